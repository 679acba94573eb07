/*
 * On Start, sends "GetIObjID_DEAD" with 1 to UI, applies a language-specific font to theText, and
 * then sends it the stored string through "UpdateText".
 */
using UnityEngine;

public class Dead : MonoBehaviour
{
    public GameObject UI;
    public player_manager myPlayer;
    public GameObject theText;
    public string myIncomingString;

    /// <summary>
    /// Language ids 7, 8 and 9 each pick a font from myPlayer; any other id leaves the current font
    /// unchanged.
    /// </summary>
    public void ChangeFont_At_Runtime(GameObject Entrada)
    {
        // Change the Font of the GameObject you send to this method
        if (myPlayer._OPTIONS_LANGUAGE_ID == 7)
            Entrada.SendMessage("setFontPro", myPlayer.RussianFontB);
        else if (myPlayer._OPTIONS_LANGUAGE_ID == 8)
            Entrada.SendMessage("setFontPro", myPlayer.ChineseFontB);
        else if (myPlayer._OPTIONS_LANGUAGE_ID == 9)
            Entrada.SendMessage("setFontPro", myPlayer.JapaneseFont);
    }

    /// <summary>
    /// Only stores the text. It reaches the screen only if this runs before Start, because Start
    /// sends it just once.
    /// </summary>
    public void Send_Localize_DeadScreen(string myText)
    {
        myIncomingString = myText;
    }

    // Use this for initialization
    private void Start()
    {
        UI.SendMessage("GetIObjID_DEAD", 1);

        ChangeFont_At_Runtime(theText);
        theText.SendMessage("UpdateText", myIncomingString);
    }
}
