using UnityEngine;
using TMPro;

/// <summary>
/// The HUD's text object, which the chapters' text tables (xml_*) call UIShow_Text: each table looks
/// up a line in the chosen language and sends it here, and each kind of line shows on its own text
/// field. The tables clear a field with a string of spaces. The speakers' lines (AI 1 to 3 and the
/// player) follow the subtitles option that the Main Camera keeps (set_Subtitles).
/// </summary>
public class UIShow_Text : MonoBehaviour
{
    public TextMeshProUGUI AI_Text;
    public TextMeshProUGUI AI_Text2;
    public TextMeshProUGUI AI_Text3;
    public TextMeshProUGUI Player_Text;
    public TextMeshProUGUI Tip_Text;
    public TextMeshProUGUI Tip_Text_Velledex;
    public TextMeshProUGUI General_Text;
    public TextMeshProUGUI NewObjective_Text;
    public TextMeshProUGUI Objectives_Text;
    public TextMeshProUGUI Sub_Objectives_Text;
    public TextMeshProUGUI DOC_Text;
    public TextMeshProUGUI TABLET_Text;
    /// <summary>The first-person item card (battery, vial, medallion, flash drive).</summary>
    public TextMeshProUGUI Localize_Text_fp;

    private player_manager myPlayerManager;

    void Awake()
    {
        myPlayerManager = Object.FindObjectOfType<player_manager>();
    }

    /// <summary>A speaker's line shows only with subtitles on; with them off its field stays empty.</summary>
    void Subtitle(TextMeshProUGUI line, string text)
    {
        line.text = myPlayerManager && myPlayerManager._OPTIONS_SUBTITLES == 0 ? "" : text;
    }

    public void Send_AI_Text(string text) { Subtitle(AI_Text, text); }
    public void Send_AI_Text2(string text) { Subtitle(AI_Text2, text); }
    public void Send_AI_Text3(string text) { Subtitle(AI_Text3, text); }
    public void Send_Player_Text(string text) { Subtitle(Player_Text, text); }

    public void Send_Tip_Text(string text) { Tip_Text.text = text; }
    public void Send_Tip_Text_Velledex(string text) { Tip_Text_Velledex.text = text; }
    public void Send_General_Text(string text) { General_Text.text = text; }
    public void Send_NewObjective_Text(string text) { NewObjective_Text.text = text; }
    public void Send_Objectives_Text(string text) { Objectives_Text.text = text; }
    public void Send_Sub_Objectives_Text(string text) { Sub_Objectives_Text.text = text; }
    public void Send_DOC_Text(string text) { DOC_Text.text = text; }
    public void Send_TABLET_Text(string text) { TABLET_Text.text = text; }
    public void Send_Localize_Text_fp(string text) { Localize_Text_fp.text = text; }
}
