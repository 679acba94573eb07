/*
 * Loads localized text from an XML asset into string dictionaries and forwards single strings to
 * UI objects on request. LoadLevel_ parses GameAsset, turns each level element into one dictionary
 * from an object's name attribute to its inner text, and appends that dictionary to levels; every
 * lookup method then reads only levels[0]. Each GetIObj method maps an integer id to one fixed key
 * through a run of if tests, then passes the result by Unity's SendMessage to a receiver chosen
 * per method and, for help text, per id range. Only the two objective methods load on demand
 * through Reload_xml; the rest need levels filled beforehand.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Xml;

/// <summary>
/// Each lookup is a private method taking one int, so other objects reach it by name, for example
/// through Unity's SendMessage, which also invokes non-public methods. Receivers are either
/// GameObjects assigned in the Inspector or, for inventory, workbench and default help text, this
/// component's own GameObject. In that second case any component defining the named method gets the
/// string.
/// </summary>
public class xml_Bauer : MonoBehaviour
{
    /// <summary>
    /// Source XML, read through its text property each time LoadLevel_ runs. It has to be assigned
    /// before the first load because LoadLevel_ dereferences it directly. Replacing it in the
    /// Inspector changes nothing already parsed; setXmlFile swaps it and parses at once.
    /// </summary>
    public TextAsset GameAsset;
    private string aString;
    /// <summary>
    /// Receiver for most text: the three AI dialogue channels, player lines, pickup tips, general
    /// info, both objective messages and the battery names of help ids 300 to 302. With Unity's
    /// default RequireReceiver option, a SendMessage whose method no component on it defines is
    /// reported as an error.
    /// </summary>
    public GameObject UIShow_Text;
    /// <summary>
    /// First of two password-screen receivers for help ids 12 to 14; it gets the string only while
    /// its active flag reads true at send time.
    /// </summary>
    public GameObject PassWordUI;
    /// <summary>
    /// Second password-screen receiver, tested separately from the first, so both, one or neither
    /// may receive the same string. Both fields are read on every send in that range, so both need
    /// an assignment.
    /// </summary>
    public GameObject PassWordUI2;
    /// <summary>
    /// Gets help ids 24 to 26, the UI_ID_CARD, UI_CARD and UI_CARD_TXT keys, through
    /// Send_Localize_Text.
    /// </summary>
    public GameObject ID_Card1;
    /// <summary>
    /// Gets help ids 65 to 67, the UI_DOCTOR_ keys, through Send_Localize_Text.
    /// </summary>
    public GameObject ID_Card2;
    /// <summary>
    /// Receiver of GetIObjID_NObjectives, messaged as Send_TextObjective.
    /// </summary>
    public GameObject Objectives;
    /// <summary>
    /// Receiver of GetIObjID_DEAD, messaged as Send_Localize_DeadScreen.
    /// </summary>
    public GameObject _DeadS;
    /// <summary>
    /// Set true at the very end of LoadLevel_, after every level dictionary has been appended; an
    /// exception while parsing leaves it at its previous value.
    /// </summary>
    private bool done;
    /// <summary>
    /// Guard used only by Reload_xml. setXmlFile and direct LoadLevel_ calls do not set it, so
    /// after either of those a first Reload_xml still parses again and appends one more dictionary
    /// behind the existing ones.
    /// </summary>
    private bool loaded = false;
    private float timerX = 0.0f;

    /// <summary>
    /// Lazy load for the two objective methods. The flag is set only after LoadLevel_ returns, so a
    /// parse that throws leaves it false and the next call retries. Once a load succeeds, later
    /// calls skip parsing, which keeps levels from growing by one dictionary per objective request.
    /// </summary>
    void Reload_xml()
    {
        if (loaded == false)
        {
            LoadLevel_();
            loaded = true;
        }
    }

    /// <summary>
    /// Swaps the source and parses it immediately. LoadLevel_ appends rather than replaces, so
    /// lookups keep reading whatever sits at index 0. Example: with file A loaded, setXmlFile(B)
    /// leaves levels.Count at 2 with A first, and all text still comes from A; calling ResetXml
    /// beforehand makes B's dictionary index 0. It does not touch loaded.
    /// </summary>
    void setXmlFile(TextAsset GameAssetB)
    {

        GameAsset = GameAssetB;
        LoadLevel_();
    }

    /// <summary>
    /// Empties the list without reloading. Until LoadLevel_ runs again, every lookup that reads
    /// levels[0] throws ArgumentOutOfRangeException. loaded keeps its value, so if Reload_xml
    /// already ran it will not refill the list; setXmlFile or LoadLevel_ has to.
    /// </summary>
    void ResetXml()
    {
        levels.Clear();
    }
    /// <summary>
    /// Dictionary being filled by LoadLevel_. A new one is created for each level element and that
    /// same reference is stored in levels, so after a load this field aliases the last level's
    /// entry and changes made through it show up there.
    /// </summary>
    Dictionary<string, string> obj;
    /// <summary>
    /// One dictionary per level element, in document order, accumulated across every load since the
    /// last ResetXml. The lookups in this class index only 0, so with several level elements or
    /// several loads, later dictionaries are stored but never consulted here.
    /// </summary>
    private List<Dictionary<string, string>> levels = new List<Dictionary<string, string>>();
    /// <summary>
    /// Death-screen text, mapped only for id 1; any other id forwards the empty string. There is no
    /// Reload_xml call, so levels must already hold a dictionary or levels[0] throws.
    /// </summary>
    void GetIObjID_DEAD(int id)

    {
        // The empty start value is what an id with no matching branch sends. A matching branch
        // replaces it even on a miss, because TryGetValue sets its out argument to
        // default(string), null, when the key is absent. Id 1 against a file without DeadScreen
        // therefore sends null, not "".
        string holder = "";

        if (id == 1)
        {
            levels[0].TryGetValue("DeadScreen", out holder);
        }
        // Sent whatever holder ended as: the text, "" for ids other than 1, or null for a missing
        // key.
        _DeadS.SendMessage("Send_Localize_DeadScreen", holder);
    }
    /// <summary>
    /// Numbered objective texts: ids 1 to 11 read _Objective1_ to _Objective11_, and the result
    /// goes to Objectives as Send_TextObjective. Unlike most lookups it loads on demand, so it
    /// works before any explicit load as long as GameAsset is assigned. Ids outside 1 to 11 forward
    /// "".
    /// </summary>
    void GetIObjID_NObjectives(int id)

    {
        string holder = "";

        // Logs the flag around the lazy load. The first call prints False then True and every
        // later call prints True twice, unless a parse failure keeps the flag False.
        Debug.Log(loaded);
        // Has to come before the first levels[0] read; on an empty list that read would throw.
        Reload_xml();
        Debug.Log(loaded);
        // Independent ifs, not else-if: all eleven tests run, but the ids differ, so at most one
        // assigns holder. Example: id 3 fails the first two tests, reads _Objective3_, then fails
        // the remaining eight, leaving holder as that text.
        if (id == 1)
        {
            levels[0].TryGetValue("_Objective1_", out holder);
        }
        if (id == 2)
        {
            levels[0].TryGetValue("_Objective2_", out holder);
        }
        if (id == 3)
        {
            levels[0].TryGetValue("_Objective3_", out holder);
        }
        if (id == 4)
        {
            levels[0].TryGetValue("_Objective4_", out holder);
        }
        if (id == 5)
        {
            levels[0].TryGetValue("_Objective5_", out holder);
        }
        if (id == 6)
        {
            levels[0].TryGetValue("_Objective6_", out holder);
        }
        if (id == 7)
        {
            levels[0].TryGetValue("_Objective7_", out holder);
        }
        if (id == 8)
        {
            levels[0].TryGetValue("_Objective8_", out holder);
        }
        if (id == 9)
        {
            levels[0].TryGetValue("_Objective9_", out holder);
        }
        if (id == 10)
        {
            levels[0].TryGetValue("_Objective10_", out holder);
        }
        // _Objective11_ is the highest; id 12 or anything above falls through every test and sends
        // "".
        if (id == 11)
        {
            levels[0].TryGetValue("_Objective11_", out holder);
        }
        // Objectives gets the text, "" for an unmapped id, or null when a mapped id's key is
        // missing from the first level.
        Objectives.SendMessage("Send_TextObjective", holder);
    }
/// <summary>
/// Main dialogue lookup, sent to UIShow_Text as Send_AI_Text. Ids neither start at 1 nor follow key
/// numbers, and they run in blocks: 18–56 for the first speakers, 58–72 video logs, 73–103 later
/// lines and audio-log keys, 200–211 and 250–267 further blocks, plus 471 and 501 for two
/// sub-lines. Ids between the blocks, such as 57, 104–199 or 212–249, send "". There is no
/// Reload_xml call, and 666 clears the line instead of reading a key.
/// </summary>
void GetIObjID_AI (int id)

    {
        string holder = "";

        // Amber_18 to Amber_23 sit on ids 18 to 23, the only stretch in this method where the id
        // equals the number in the key.
        if (id == 18)
        {
            levels[0].TryGetValue("Amber_18", out holder);
        }

        if (id == 19)
        {
            levels[0].TryGetValue("Amber_19", out holder);
        }

        if (id == 20)
        {
            levels[0].TryGetValue("Amber_20", out holder);
        }

        if (id == 21)
        {
            levels[0].TryGetValue("Amber_21", out holder);
        }

        if (id == 22)
        {
            levels[0].TryGetValue("Amber_22", out holder);
        }

        if (id == 23)
        {
            levels[0].TryGetValue("Amber_23", out holder);
        }

        // From here the id and the key number part ways: Doc_n is read with id 23 + n, so Doc_1 is
        // 24 and Doc_7 is 30.
        if (id == 24)
        {
            levels[0].TryGetValue("Doc_1", out holder);
        }

        if (id == 25)
        {
            levels[0].TryGetValue("Doc_2", out holder);
        }

        if (id == 26)
        {
            levels[0].TryGetValue("Doc_3", out holder);
        }

        if (id == 27)
        {
            levels[0].TryGetValue("Doc_4", out holder);
        }

        if (id == 28)
        {
            levels[0].TryGetValue("Doc_5", out holder);
        }

        if (id == 29)
        {
            levels[0].TryGetValue("Doc_6", out holder);
        }

        if (id == 30)
        {
            levels[0].TryGetValue("Doc_7", out holder);
        }
        // Soldier1 to Soldier11 occupy ids 31 to 41, Soldier_n at 30 + n; Soldier5, for instance,
        // is id 35.
        if (id == 31)
        {
            levels[0].TryGetValue("Soldier1", out holder);
        }

        if (id == 32)
        {
            levels[0].TryGetValue("Soldier2", out holder);
        }

        if (id == 33)
        {
            levels[0].TryGetValue("Soldier3", out holder);
        }

        if (id == 34)
        {
            levels[0].TryGetValue("Soldier4", out holder);
        }

        if (id == 35)
        {
            levels[0].TryGetValue("Soldier5", out holder);
        }

        if (id == 36)
        {
            levels[0].TryGetValue("Soldier6", out holder);
        }

        if (id == 37)
        {
            levels[0].TryGetValue("Soldier7", out holder);
        }
        // Soldier8 to Soldier11 (ids 38 to 41) are tested only in this method; GetIObjID_AI2 stops
        // at 36 and GetIObjID_AI3 at 37.
        if (id == 38)
        {
            levels[0].TryGetValue("Soldier8", out holder);
        }

        if (id == 39)
        {
            levels[0].TryGetValue("Soldier9", out holder);
        }

        if (id == 40)
        {
            levels[0].TryGetValue("Soldier10", out holder);
        }

        if (id == 41)
        {
            levels[0].TryGetValue("Soldier11", out holder);
        }

        // Nicole_1 to Nicole_11 use ids 42 to 52, Nicole_n at 41 + n, so Nicole_6 is 47 and
        // Nicole_9 is 50.
        if (id == 42)
        {
            levels[0].TryGetValue("Nicole_1", out holder);
        }

        if (id == 43)
        {
            levels[0].TryGetValue("Nicole_2", out holder);
        }

        if (id == 44)
        {
            levels[0].TryGetValue("Nicole_3", out holder);
        }

        if (id == 45)
        {
            levels[0].TryGetValue("Nicole_4", out holder);
        }

        if (id == 46)
        {
            levels[0].TryGetValue("Nicole_5", out holder);
        }

        if (id == 47)
        {
            levels[0].TryGetValue("Nicole_6", out holder);
        }
        // 471 is 47 with a 1 appended and holds the sub-line Nicole_6_1 next to Nicole_6; 501
        // below does the same for Nicole_9_1. As integers they sit far from 47 and 50, so the
        // sender must pass 471 or 501 literally.
        if (id == 471)
        {
            levels[0].TryGetValue("Nicole_6_1", out holder);
        }
        if (id == 48)
        {
            levels[0].TryGetValue("Nicole_7", out holder);
        }

        if (id == 49)
        {
            levels[0].TryGetValue("Nicole_8", out holder);
        }

        if (id == 50)
        {
            levels[0].TryGetValue("Nicole_9", out holder);
        }
        if (id == 501)
        {
            levels[0].TryGetValue("Nicole_9_1", out holder);
        }
        if (id == 51)
        {
            levels[0].TryGetValue("Nicole_10", out holder);
        }

        if (id == 52)
        {
            levels[0].TryGetValue("Nicole_11", out holder);
        }
        // Ids 53 to 56 return to soldier keys with suffixes: 53 Soldier5_1, 54 Soldier6_48, 55
        // Soldier5_2, 56 Soldier5_3. Nothing tests 57, so that id sends "".
        if (id == 53)
        {
            levels[0].TryGetValue("Soldier5_1", out holder);
        }
        if (id == 54)
        {
            levels[0].TryGetValue("Soldier6_48", out holder);
        }
        if (id == 55)
        {
            levels[0].TryGetValue("Soldier5_2", out holder);
        }
        if (id == 56)
        {
            levels[0].TryGetValue("Soldier5_3", out holder);
        }
      

        // video_log1 to video_log15 take ids 58 to 72, video_log_n at 57 + n, so video_log15 is
        // 72.
        if (id == 58)
        {
            levels[0].TryGetValue("video_log1", out holder);
        }
        if (id == 59)
        {
            levels[0].TryGetValue("video_log2", out holder);
        }
        if (id == 60)
        {
            levels[0].TryGetValue("video_log3", out holder);
        }
        if (id == 61)
        {
            levels[0].TryGetValue("video_log4", out holder);
        }
        if (id == 62)
        {
            levels[0].TryGetValue("video_log5", out holder);
        }
        if (id == 63)
        {
            levels[0].TryGetValue("video_log6", out holder);
        }
        if (id == 64)
        {
            levels[0].TryGetValue("video_log7", out holder);
        }
        if (id == 65)
        {
            levels[0].TryGetValue("video_log8", out holder);
        }
        if (id == 66)
        {
            levels[0].TryGetValue("video_log9", out holder);
        }
        if (id == 67)
        {
            levels[0].TryGetValue("video_log10", out holder);
        }
        if (id == 68)
        {
            levels[0].TryGetValue("video_log11", out holder);
        }
        if (id == 69)
        {
            levels[0].TryGetValue("video_log12", out holder);
        }
        if (id == 70)
        {
            levels[0].TryGetValue("video_log13", out holder);
        }
        if (id == 71)
        {
            levels[0].TryGetValue("video_log14", out holder);
        }
        if (id == 72)
        {
            levels[0].TryGetValue("video_log15", out holder);
        }
        // Ids 73 to 78 read Amber_24, 25, 26, 27, 30 and 31. Keys 28 and 29 have no id, so the key
        // numbers jump while the ids stay consecutive.
        if (id == 73)
        {
            levels[0].TryGetValue("Amber_24", out holder);
        }
        if (id == 74)
        {
            levels[0].TryGetValue("Amber_25", out holder);
        }
        if (id == 75)
        {
            levels[0].TryGetValue("Amber_26", out holder);
        }
        if (id == 76)
        {
            levels[0].TryGetValue("Amber_27", out holder);
        }
        if (id == 77)
        {
            levels[0].TryGetValue("Amber_30", out holder);
        }
        if (id == 78)
        {
            levels[0].TryGetValue("Amber_31", out holder);
        }
        // Ids 79 to 93 mix speakers. Nicole_15 to Nicole_19 come first, with the 18a/18b split at
        // 82 and 83. Kirilov_1 and Kirilov_2 sit at 85 and 86 and Nicole_20 at 87, then the lower
        // Nicole_12 to Nicole_14a at 88 to 92 and Nicole_radio1 at 93. GetIObjID_AI2 and
        // GetIObjID_AI3 repeat this 73–93 block unchanged.
        if (id == 79)
        {
            levels[0].TryGetValue("Nicole_15", out holder);
        }
        if (id == 80)
        {
            levels[0].TryGetValue("Nicole_16", out holder);
        }
        if (id == 81)
        {
            levels[0].TryGetValue("Nicole_17", out holder);
        }
        if (id == 82)
        {
            levels[0].TryGetValue("Nicole_18a", out holder);
        }
        if (id == 83)
        {
            levels[0].TryGetValue("Nicole_18b", out holder);
        }
        if (id == 84)
        {
            levels[0].TryGetValue("Nicole_19", out holder);
        }
        if (id == 85)
        {
            levels[0].TryGetValue("Kirilov_1", out holder);
        }
        if (id == 86)
        {
            levels[0].TryGetValue("Kirilov_2", out holder);
        }
        if (id == 87)
        {
            levels[0].TryGetValue("Nicole_20", out holder);
        }
        if (id == 88)
        {
            levels[0].TryGetValue("Nicole_12", out holder);
        }
        if (id == 89)
        {
            levels[0].TryGetValue("Nicole_13", out holder);
        }
        if (id == 90)
        {
            levels[0].TryGetValue("Nicole_13a", out holder);
        }
        if (id == 91)
        {
            levels[0].TryGetValue("Nicole_14", out holder);
        }
        if (id == 92)
        {
            levels[0].TryGetValue("Nicole_14a", out holder);
        }
        if (id == 93)
        {
            levels[0].TryGetValue("Nicole_radio1", out holder);
        }
        // Ids 94 to 103 read audio-log UI keys in a different group order than their names:
        // UI_Audiolog2_1 to 2_4 at 94–97, UI_Audiolog1_1 to 1_3 at 98–100, and UI_Audiolog3_1 to
        // 3_3 at 101–103.
        if (id == 94)
        {
            levels[0].TryGetValue("UI_Audiolog2_1", out holder);
        }
        if (id == 95)
        {
            levels[0].TryGetValue("UI_Audiolog2_2", out holder);
        }
        if (id == 96)
        {
            levels[0].TryGetValue("UI_Audiolog2_3", out holder);
        }
        if (id == 97)
        {
            levels[0].TryGetValue("UI_Audiolog2_4", out holder);
        }
        if (id == 98)
        {
            levels[0].TryGetValue("UI_Audiolog1_1", out holder);
        }
        if (id == 99)
        {
            levels[0].TryGetValue("UI_Audiolog1_2", out holder);
        }
        if (id == 100)
        {
            levels[0].TryGetValue("UI_Audiolog1_3", out holder);
        }
        if (id == 101)
        {
            levels[0].TryGetValue("UI_Audiolog3_1", out holder);
        }
        if (id == 102)
        {
            levels[0].TryGetValue("UI_Audiolog3_2", out holder);
        }
        if (id == 103)
        {
            levels[0].TryGetValue("UI_Audiolog3_3", out holder);
        }
        // A separate block starts at 200, after a gap in which 104 to 199 send "". It holds
        // Farmer_62 to Farmer_65 on 200–203, Amber_53 on 204, Amber_43 to Amber_45 on 205–207,
        // then Nicole_17b, Nicole_13b and Nicole_11b on 208–210.
        if (id == 200)
        {
            levels[0].TryGetValue("Farmer_62", out holder);
        }
        if (id == 201)
        {
            levels[0].TryGetValue("Farmer_63", out holder);
        }
        if (id == 202)
        {
            levels[0].TryGetValue("Farmer_64", out holder);
        }
        if (id == 203)
        {
            levels[0].TryGetValue("Farmer_65", out holder);
        }
        if (id == 204)
        {
            levels[0].TryGetValue("Amber_53", out holder);
        }
        if (id == 205)
        {
            levels[0].TryGetValue("Amber_43", out holder);
        }
        if (id == 206)
        {
            levels[0].TryGetValue("Amber_44", out holder);
        }
        if (id == 207)
        {
            levels[0].TryGetValue("Amber_45", out holder);
        }
        if (id == 208)
        {
            levels[0].TryGetValue("Nicole_17b", out holder);
        }
        if (id == 209)
        {
            levels[0].TryGetValue("Nicole_13b", out holder);
        }
        if (id == 210)
        {
            levels[0].TryGetValue("Nicole_11b", out holder);
        }
		// Amber_49 at 211 closes this block; 212 to 249 have no branch.
		if (id == 211)
        {
            levels[0].TryGetValue("Amber_49", out holder);
        }
		// From 250: Farmer_66 to Farmer_72 on 250–256, then the lettered Farmer_72b to Farmer_72e
		// on 257–260.
		if (id == 250)
        {
            levels[0].TryGetValue("Farmer_66", out holder);
        }
		if (id == 251)
        {
            levels[0].TryGetValue("Farmer_67", out holder);
        }
		if (id == 252)
        {
            levels[0].TryGetValue("Farmer_68", out holder);
        }
		if (id == 253)
        {
            levels[0].TryGetValue("Farmer_69", out holder);
        }
		if (id == 254)
        {
            levels[0].TryGetValue("Farmer_70", out holder);
        }
		if (id == 255)
        {
            levels[0].TryGetValue("Farmer_71", out holder);
        }
		if (id == 256)
        {
            levels[0].TryGetValue("Farmer_72", out holder);
        }
		if (id == 257)
        {
            levels[0].TryGetValue("Farmer_72b", out holder);
        }
		if (id == 258)
        {
            levels[0].TryGetValue("Farmer_72c", out holder);
        }
		if (id == 259)
        {
            levels[0].TryGetValue("Farmer_72d", out holder);
        }
		if (id == 260)
        {
            levels[0].TryGetValue("Farmer_72e", out holder);
        }
		// The block continues with earlier key numbers: Farmer_60, Farmer_61, Farmer_61b and
		// Farmer_61c on 261–264, Amber_47 and Amber_48 on 265–266, and Farmer_73 last at 267.
		if (id == 261)
        {
            levels[0].TryGetValue("Farmer_60", out holder);
        }
		if (id == 262)
        {
            levels[0].TryGetValue("Farmer_61", out holder);
        }
		if (id == 263)
        {
            levels[0].TryGetValue("Farmer_61b", out holder);
        }
		if (id == 264)
        {
            levels[0].TryGetValue("Farmer_61c", out holder);
        }
		if (id == 265)
        {
            levels[0].TryGetValue("Amber_47", out holder);
        }
		if (id == 266)
        {
            levels[0].TryGetValue("Amber_48", out holder);
        }
		if (id == 267)
        {
            levels[0].TryGetValue("Farmer_73", out holder);
        }
		// 666 skips the dictionary: it sends four spaces and returns before the general send. No
		// branch above tests 666, so nothing is read from levels and this id works even before any
		// load. The receiver gets a blank but non-empty string, distinct from the "" that unmapped
		// ids produce.
		if (id == 666)
        {
            UIShow_Text.SendMessage("Send_AI_Text", "    ");
			return;
		} 
			// Reached for every id except 666. It forwards the text, "" for ids with no branch, or
			// null when a mapped key is missing from levels[0].
			UIShow_Text.SendMessage("Send_AI_Text", holder);


    }
	/// <summary>
	/// Second dialogue channel, sent to UIShow_Text as Send_AI_Text2. For the ids it tests it uses
	/// the same keys as GetIObjID_AI, but it covers only 18–36, 53–56 and 73–93. Nicole_1 to
	/// Nicole_11 (42–52), the video logs, the audio logs and the 200-range blocks all send "" here.
	/// 666 again sends four spaces without reading levels, and there is no Reload_xml call.
	/// </summary>
	void GetIObjID_AI2 (int id)

    {
        string holder = "";

        if (id == 18)
        {
            levels[0].TryGetValue("Amber_18", out holder);
        }

        if (id == 19)
        {
            levels[0].TryGetValue("Amber_19", out holder);
        }

        if (id == 20)
        {
            levels[0].TryGetValue("Amber_20", out holder);
        }

        if (id == 21)
        {
            levels[0].TryGetValue("Amber_21", out holder);
        }

        if (id == 22)
        {
            levels[0].TryGetValue("Amber_22", out holder);
        }

        if (id == 23)
        {
            levels[0].TryGetValue("Amber_23", out holder);
        }

        // Doc_1 to Doc_7 keep the ids 24 to 30 used by GetIObjID_AI.
        if (id == 24)
        {
            levels[0].TryGetValue("Doc_1", out holder);
        }

        if (id == 25)
        {
            levels[0].TryGetValue("Doc_2", out holder);
        }

        if (id == 26)
        {
            levels[0].TryGetValue("Doc_3", out holder);
        }

        if (id == 27)
        {
            levels[0].TryGetValue("Doc_4", out holder);
        }

        if (id == 28)
        {
            levels[0].TryGetValue("Doc_5", out holder);
        }

        if (id == 29)
        {
            levels[0].TryGetValue("Doc_6", out holder);
        }

        if (id == 30)
        {
            levels[0].TryGetValue("Doc_7", out holder);
        }
        if (id == 31)
        {
            levels[0].TryGetValue("Soldier1", out holder);
        }

        if (id == 32)
        {
            levels[0].TryGetValue("Soldier2", out holder);
        }

        if (id == 33)
        {
            levels[0].TryGetValue("Soldier3", out holder);
        }

        if (id == 34)
        {
            levels[0].TryGetValue("Soldier4", out holder);
        }

        if (id == 35)
        {
            levels[0].TryGetValue("Soldier5", out holder);
        }

        // Soldier6 at 36 is the last plain soldier here. Example: id 35 returns Soldier5 as in
        // GetIObjID_AI, while id 40, which is Soldier10 there, matches nothing in this method and
        // sends "".
        if (id == 36)
        {
            levels[0].TryGetValue("Soldier6", out holder);
        }
        if (id == 53)
        {
            levels[0].TryGetValue("Soldier5_1", out holder);
        }
        if (id == 54)
        {
            levels[0].TryGetValue("Soldier6_48", out holder);
        }
        if (id == 55)
        {
            levels[0].TryGetValue("Soldier5_2", out holder);
        }
        if (id == 56)
        {
            levels[0].TryGetValue("Soldier5_3", out holder);
        }
      
        // Ids 73 to 93 repeat GetIObjID_AI key for key, Amber_24 through Nicole_radio1.
        if (id == 73)
        {
            levels[0].TryGetValue("Amber_24", out holder);
        }
        if (id == 74)
        {
            levels[0].TryGetValue("Amber_25", out holder);
        }
        if (id == 75)
        {
            levels[0].TryGetValue("Amber_26", out holder);
        }
        if (id == 76)
        {
            levels[0].TryGetValue("Amber_27", out holder);
        }
        if (id == 77)
        {
            levels[0].TryGetValue("Amber_30", out holder);
        }
        if (id == 78)
        {
            levels[0].TryGetValue("Amber_31", out holder);
        }
        if (id == 79)
        {
            levels[0].TryGetValue("Nicole_15", out holder);
        }
        if (id == 80)
        {
            levels[0].TryGetValue("Nicole_16", out holder);
        }
        if (id == 81)
        {
            levels[0].TryGetValue("Nicole_17", out holder);
        }
        if (id == 82)
        {
            levels[0].TryGetValue("Nicole_18a", out holder);
        }
        if (id == 83)
        {
            levels[0].TryGetValue("Nicole_18b", out holder);
        }
        if (id == 84)
        {
            levels[0].TryGetValue("Nicole_19", out holder);
        }
        if (id == 85)
        {
            levels[0].TryGetValue("Kirilov_1", out holder);
        }
        if (id == 86)
        {
            levels[0].TryGetValue("Kirilov_2", out holder);
        }
        if (id == 87)
        {
            levels[0].TryGetValue("Nicole_20", out holder);
        }
        if (id == 88)
        {
            levels[0].TryGetValue("Nicole_12", out holder);
        }
        if (id == 89)
        {
            levels[0].TryGetValue("Nicole_13", out holder);
        }
        if (id == 90)
        {
            levels[0].TryGetValue("Nicole_13a", out holder);
        }
        if (id == 91)
        {
            levels[0].TryGetValue("Nicole_14", out holder);
        }
        if (id == 92)
        {
            levels[0].TryGetValue("Nicole_14a", out holder);
        }
        if (id == 93)
        {
            levels[0].TryGetValue("Nicole_radio1", out holder);
        }
        // Clearing value for this channel: four spaces to Send_AI_Text2 and a return before the
        // general send, without touching levels.
        if (id == 666)
        {
            UIShow_Text.SendMessage("Send_AI_Text2", "    ");
			return;
		} 
			// Sends the text, "" for uncovered ids, or null for a missing key, all on the
			// Send_AI_Text2 channel.
			UIShow_Text.SendMessage("Send_AI_Text2", holder);

    }

	/// <summary>
	/// Third dialogue channel, sent as Send_AI_Text3. It covers 18–37 and 73–93, which is one
	/// soldier more than GetIObjID_AI2 but none of the suffixed soldier ids 53–56. Example: id 55
	/// gives Soldier5_2 through the first two channels and "" here. 666 clears with four spaces,
	/// and there is no Reload_xml call.
	/// </summary>
	void GetIObjID_AI3 (int id)

    {
        string holder = "";

        if (id == 18)
        {
            levels[0].TryGetValue("Amber_18", out holder);
        }

        if (id == 19)
        {
            levels[0].TryGetValue("Amber_19", out holder);
        }

        if (id == 20)
        {
            levels[0].TryGetValue("Amber_20", out holder);
        }

        if (id == 21)
        {
            levels[0].TryGetValue("Amber_21", out holder);
        }

        if (id == 22)
        {
            levels[0].TryGetValue("Amber_22", out holder);
        }

        if (id == 23)
        {
            levels[0].TryGetValue("Amber_23", out holder);
        }

        if (id == 24)
        {
            levels[0].TryGetValue("Doc_1", out holder);
        }

        if (id == 25)
        {
            levels[0].TryGetValue("Doc_2", out holder);
        }

        if (id == 26)
        {
            levels[0].TryGetValue("Doc_3", out holder);
        }

        if (id == 27)
        {
            levels[0].TryGetValue("Doc_4", out holder);
        }

        if (id == 28)
        {
            levels[0].TryGetValue("Doc_5", out holder);
        }

        if (id == 29)
        {
            levels[0].TryGetValue("Doc_6", out holder);
        }

        if (id == 30)
        {
            levels[0].TryGetValue("Doc_7", out holder);
        }
        if (id == 31)
        {
            levels[0].TryGetValue("Soldier1", out holder);
        }

        if (id == 32)
        {
            levels[0].TryGetValue("Soldier2", out holder);
        }

        if (id == 33)
        {
            levels[0].TryGetValue("Soldier3", out holder);
        }

        if (id == 34)
        {
            levels[0].TryGetValue("Soldier4", out holder);
        }

        if (id == 35)
        {
            levels[0].TryGetValue("Soldier5", out holder);
        }

        if (id == 36)
        {
            levels[0].TryGetValue("Soldier6", out holder);
        }

        // Soldier7 at 37 is tested here but not in GetIObjID_AI2; ids 38 up to 72 have no branch
        // in this method.
        if (id == 37)
        {
            levels[0].TryGetValue("Soldier7", out holder);
        }

        // Same 73–93 block as the other two channels, unchanged.
        if (id == 73)
        {
            levels[0].TryGetValue("Amber_24", out holder);
        }
        if (id == 74)
        {
            levels[0].TryGetValue("Amber_25", out holder);
        }
        if (id == 75)
        {
            levels[0].TryGetValue("Amber_26", out holder);
        }
        if (id == 76)
        {
            levels[0].TryGetValue("Amber_27", out holder);
        }
        if (id == 77)
        {
            levels[0].TryGetValue("Amber_30", out holder);
        }
        if (id == 78)
        {
            levels[0].TryGetValue("Amber_31", out holder);
        }
        if (id == 79)
        {
            levels[0].TryGetValue("Nicole_15", out holder);
        }
        if (id == 80)
        {
            levels[0].TryGetValue("Nicole_16", out holder);
        }
        if (id == 81)
        {
            levels[0].TryGetValue("Nicole_17", out holder);
        }
        if (id == 82)
        {
            levels[0].TryGetValue("Nicole_18a", out holder);
        }
        if (id == 83)
        {
            levels[0].TryGetValue("Nicole_18b", out holder);
        }
        if (id == 84)
        {
            levels[0].TryGetValue("Nicole_19", out holder);
        }
        if (id == 85)
        {
            levels[0].TryGetValue("Kirilov_1", out holder);
        }
        if (id == 86)
        {
            levels[0].TryGetValue("Kirilov_2", out holder);
        }
        if (id == 87)
        {
            levels[0].TryGetValue("Nicole_20", out holder);
        }
        if (id == 88)
        {
            levels[0].TryGetValue("Nicole_12", out holder);
        }
        if (id == 89)
        {
            levels[0].TryGetValue("Nicole_13", out holder);
        }
        if (id == 90)
        {
            levels[0].TryGetValue("Nicole_13a", out holder);
        }
        if (id == 91)
        {
            levels[0].TryGetValue("Nicole_14", out holder);
        }
        if (id == 92)
        {
            levels[0].TryGetValue("Nicole_14a", out holder);
        }
        if (id == 93)
        {
            levels[0].TryGetValue("Nicole_radio1", out holder);
        }
      
        // Four spaces to Send_AI_Text3 and an early return; levels is not read for this id.
        if (id == 666)
        {
            UIShow_Text.SendMessage("Send_AI_Text3", "    ");
			return;
		} 
			// Forwards the text, "", or null to the third channel.
			UIShow_Text.SendMessage("Send_AI_Text3", holder);


    }
/// <summary>
/// Pickup tips: id 1 reads KeyObject1 and id 2 reads KeyObject2, the same keys GetIObjID_INFO reads
/// with ids 3 and 4, but here they go to UIShow_Text as Send_Tip_Text. Any other id sends "", and
/// there is no 666 case here.
/// </summary>
void GetIObjPick_Tip (int id)

    {
        string holder = "";

        if (id == 1)
        {
            levels[0].TryGetValue("KeyObject1", out holder);
        }
        if (id == 2)
        {
            levels[0].TryGetValue("KeyObject2", out holder);
        }
       
			// Sends even when holder is "" or null; there is no early exit.
			UIShow_Text.SendMessage("Send_Tip_Text", holder);


    }
    /// <summary>
    /// General info line on UIShow_Text as Send_General_Text: 1 Locked, 2 Tool, 3 KeyObject1, 4
    /// KeyObject2. Other ids send "".
    /// </summary>
    void GetIObjID_INFO (int id)

    {
        string holder = "";

        if (id == 1)
        {
            levels[0].TryGetValue("Locked", out holder);
        }
        if (id == 2)
        {
            levels[0].TryGetValue("Tool", out holder);
        }
        if (id == 3)
        {
            levels[0].TryGetValue("KeyObject1", out holder);
        }

        if (id == 4)
        {
            levels[0].TryGetValue("KeyObject2", out holder);
        }

			// One send for all ids; KeyObject1 and KeyObject2 reach a different receiver method
			// here than through GetIObjPick_Tip.
			UIShow_Text.SendMessage("Send_General_Text", holder);


    }
	/// <summary>
	/// Objective headings and texts, loaded on demand like GetIObjID_NObjectives. Ids 1 to 11 map
	/// to named keys, and the receiver method depends on the id: 1 goes to Send_NewObjective_Text,
	/// every other id, mapped or not, to Send_Objectives_Text. Example: id 7 reads _escape and is
	/// sent through Send_Objectives_Text; id 12 sends "" along the same path.
	/// </summary>
	void GetIObjID_Objectives (int id)

    {
        string holder = "";
		
		// Runs before the first levels[0] read, so this method does not depend on an earlier
		// explicit load.
		Reload_xml();

        // Id 1 reads the new_objective heading and id 2 the objective heading; 3 to 11 read
        // specific objectives.
        if (id == 1)
        {
            levels[0].TryGetValue("new_objective", out holder);
        }
        if (id == 2)
        {
            levels[0].TryGetValue("objective", out holder);
        }
        if (id == 3)
        {
            levels[0].TryGetValue("_findHelp", out holder);
        }

        if (id == 4)
        {
            levels[0].TryGetValue("_findRadio", out holder);
        }
        if (id == 5)
        {
            levels[0].TryGetValue("_findHelp_lower", out holder);
        }

        if (id == 6)
        {
            levels[0].TryGetValue("_findHelp_Amber", out holder);
        }
        // _escape is id 7 and _reach is id 8, although the switch in LoadLevel_ registers _reach
        // first. Registration order has no effect because lookups go by key.
        if (id == 7)
        {
            levels[0].TryGetValue("_escape", out holder);
        }

        if (id == 8)
        {
            levels[0].TryGetValue("_reach", out holder);
        }
        if (id == 9)
        {
            levels[0].TryGetValue("_unlock_elevator", out holder);
        }

        if (id == 10)
        {
            levels[0].TryGetValue("_activate_elevator", out holder);
        }
        if (id == 11)
        {
            levels[0].TryGetValue("_getBack_Elevator", out holder);
        }
		// Second test of id 1: the first only fetched the text, and this one chooses the receiver
		// and returns, so id 1 never also reaches Send_Objectives_Text.
		if (id == 1)
        {
			UIShow_Text.SendMessage("Send_NewObjective_Text", holder);
			return;
		}
			UIShow_Text.SendMessage("Send_Objectives_Text", holder);


    }
/// <summary>
/// Player-character lines, sent to UIShow_Text as Send_Player_Text, without Reload_xml. Ids 42 to
/// 55 mostly match Quinn_42 to Quinn_55. From 59 on, ids and key numbers drift, several keys sit on
/// ids far from their number, and 900–911 read reaction keys. Ids with no branch, such as 44–46,
/// 56, 85–89, 107–120 or 126–899, send "". 666 clears with four spaces.
/// </summary>
void GetIObjID_Player (int id)

    {
        string holder = "";

        // Only 42, 43 and 47 to 55 match their key number directly. Quinn_44 to Quinn_46 are read
        // with ids 76 to 78 instead, so 44 to 46 here send "".
        if (id == 42)
        {
            levels[0].TryGetValue("Quinn_42", out holder);
        }
        if (id == 43)
        {
            levels[0].TryGetValue("Quinn_43", out holder);
        }
        if (id == 47)
        {
            levels[0].TryGetValue("Quinn_47", out holder);
        }
        if (id == 48)
        {
            levels[0].TryGetValue("Quinn_48", out holder);
        }
        if (id == 49)
        {
            levels[0].TryGetValue("Quinn_49", out holder);
        }
        if (id == 50)
        {
            levels[0].TryGetValue("Quinn_50", out holder);
        }
        if (id == 51)
        {
            levels[0].TryGetValue("Quinn_51", out holder);
        }
        if (id == 52)
        {
            levels[0].TryGetValue("Quinn_52", out holder);
        }
        if (id == 53)
        {
            levels[0].TryGetValue("Quinn_53", out holder);
        }
        if (id == 54)
        {
            levels[0].TryGetValue("Quinn_54", out holder);
        }
        if (id == 55)
        {
            levels[0].TryGetValue("Quinn_55", out holder);
        }
        if (id == 57)
        {
            levels[0].TryGetValue("Quinn_57", out holder);
        }
        if (id == 58)
        {
            levels[0].TryGetValue("Quinn_58", out holder);
        }
        // Id 59 reads Quinn_58_8, and from 60 each id reads an earlier number: 60 Quinn_59, 61 and
        // 62 Quinn_60a and Quinn_60b, 63 and 64 Quinn_61a and Quinn_61b, 65 Quinn_62, 66 Quinn_63.
        if (id == 59)
        {
            levels[0].TryGetValue("Quinn_58_8", out holder);
        }
        if (id == 60)
        {
            levels[0].TryGetValue("Quinn_59", out holder);
        }
        if (id == 61)
        {
            levels[0].TryGetValue("Quinn_60a", out holder);
        }
        if (id == 62)
        {
            levels[0].TryGetValue("Quinn_60b", out holder);
        }
        if (id == 63)
        {
            levels[0].TryGetValue("Quinn_61a", out holder);
        }
        if (id == 64)
        {
            levels[0].TryGetValue("Quinn_61b", out holder);
        }
        if (id == 65)
        {
            levels[0].TryGetValue("Quinn_62", out holder);
        }
        if (id == 66)
        {
            levels[0].TryGetValue("Quinn_63", out holder);
        }
        // 67 reads Quinn_66, and there is no Quinn_67 branch. From 68 to 75 the ids match key
        // numbers again, Quinn_68 to Quinn_75.
        if (id == 67)
        {
            levels[0].TryGetValue("Quinn_66", out holder);
        }
        if (id == 68)
        {
            levels[0].TryGetValue("Quinn_68", out holder);
        }
        if (id == 69)
        {
            levels[0].TryGetValue("Quinn_69", out holder);
        }
        if (id == 70)
        {
            levels[0].TryGetValue("Quinn_70", out holder);
        }
        if (id == 71)
        {
            levels[0].TryGetValue("Quinn_71", out holder);
        }
        if (id == 72)
        {
            levels[0].TryGetValue("Quinn_72", out holder);
        }
        if (id == 73)
        {
            levels[0].TryGetValue("Quinn_73", out holder);
        }
        if (id == 74)
        {
            levels[0].TryGetValue("Quinn_74", out holder);
        }
        if (id == 75)
        {
            levels[0].TryGetValue("Quinn_75", out holder);
        }
        // 76 to 78 hold Quinn_44 to Quinn_46, and 79 and 80 hold Quinn_64 and Quinn_65, keys
        // skipped in the earlier run. Example: to show Quinn_45, send 77, not 45.
        if (id == 76)
        {
            levels[0].TryGetValue("Quinn_44", out holder);
        }
        if (id == 77)
        {
            levels[0].TryGetValue("Quinn_45", out holder);
        }
        if (id == 78)
        {
            levels[0].TryGetValue("Quinn_46", out holder);
        }
        if (id == 79)
        {
            levels[0].TryGetValue("Quinn_64", out holder);
        }
        if (id == 80)
        {
            levels[0].TryGetValue("Quinn_65", out holder);
        }
        // 81 is the radio line; 82 to 84 read Quinn_196, Quinn_197 and Quinn_198. 85 to 89 have no
        // branch.
        if (id == 81)
        {
            levels[0].TryGetValue("Quinn_radio1", out holder);
        }
        if (id == 82)
        {
            levels[0].TryGetValue("Quinn_196", out holder);
        }
        if (id == 83)
        {
            levels[0].TryGetValue("Quinn_197", out holder);
        }
        if (id == 84)
        {
            levels[0].TryGetValue("Quinn_198", out holder);
        }
        // From 90 the ids select lettered variants: 90 Quinn_55x, 91 and 92 Quinn_43c and
        // Quinn_43d, 93 and 94 Quinn_55b and Quinn_55c, 95 Quinn_56, 96 Quinn_46a.
        if (id == 90)
        {
            levels[0].TryGetValue("Quinn_55x", out holder);
        }
        if (id == 91)
        {
            levels[0].TryGetValue("Quinn_43c", out holder);
        }
        if (id == 92)
        {
            levels[0].TryGetValue("Quinn_43d", out holder);
        }
        if (id == 93)
        {
            levels[0].TryGetValue("Quinn_55b", out holder);
        }
        if (id == 94)
        {
            levels[0].TryGetValue("Quinn_55c", out holder);
        }
        if (id == 95)
        {
            levels[0].TryGetValue("Quinn_56", out holder);
        }
        if (id == 96)
        {
            levels[0].TryGetValue("Quinn_46a", out holder);
        }
        // 97 to 101 read the Quinn_75 variants in the order f, e, c, d, b, not alphabetically.
        if (id == 97)
        {
            levels[0].TryGetValue("Quinn_75f", out holder);
        }
        if (id == 98)
        {
            levels[0].TryGetValue("Quinn_75e", out holder);
        }
        if (id == 99)
        {
            levels[0].TryGetValue("Quinn_75c", out holder);
        }
        if (id == 100)
        {
            levels[0].TryGetValue("Quinn_75d", out holder);
        }
        if (id == 101)
        {
            levels[0].TryGetValue("Quinn_75b", out holder);
        }
        // 102 reads Quinn_51b and 103 Quinn_64b, then 104 Quinn_React_2, 105 Quinn_195 and 106
        // Quinn_196b.
        if (id == 102)
        {
            levels[0].TryGetValue("Quinn_51b", out holder);
        }
        if (id == 103)
        {
            levels[0].TryGetValue("Quinn_64b", out holder);
        }
        if (id == 104)
        {
            levels[0].TryGetValue("Quinn_React_2", out holder);
        }
        if (id == 105)
        {
            levels[0].TryGetValue("Quinn_195", out holder);
        }

        if (id == 106)
        {
            levels[0].TryGetValue("Quinn_196b", out holder);
        }
        // After a gap at 107 to 120, ids 121 to 124 read Quinn_196c, 196d, 196e and 196g (there is
        // no 196f), and 125 reads Quinn_React_24.
        if (id == 121)
        {
            levels[0].TryGetValue("Quinn_196c", out holder);
        }
        if (id == 122)
        {
            levels[0].TryGetValue("Quinn_196d", out holder);
        }
        if (id == 123)
        {
            levels[0].TryGetValue("Quinn_196e", out holder);
        }
        if (id == 124)
        {
            levels[0].TryGetValue("Quinn_196g", out holder);
        }
        if (id == 125)
        {
            levels[0].TryGetValue("Quinn_React_24", out holder);
        }
        // 900 to 911 read reaction keys in a fixed but unsorted order: 53, 54, 31, 34, 35, 40, 41,
        // 42, 36, 37, 38, 39. Example: id 908 gives Quinn_React_36.
        if (id == 900)
        {
            levels[0].TryGetValue("Quinn_React_53", out holder);
        }
        if (id == 901)
        {
            levels[0].TryGetValue("Quinn_React_54", out holder);
        }
        if (id == 902)
        {
            levels[0].TryGetValue("Quinn_React_31", out holder);
        }
        if (id == 903)
        {
            levels[0].TryGetValue("Quinn_React_34", out holder);
        }
        if (id == 904)
        {
            levels[0].TryGetValue("Quinn_React_35", out holder);
        }
        if (id == 905)
        {
            levels[0].TryGetValue("Quinn_React_40", out holder);
        }
        if (id == 906)
        {
            levels[0].TryGetValue("Quinn_React_41", out holder);
        }
        if (id == 907)
        {
            levels[0].TryGetValue("Quinn_React_42", out holder);
        }
        if (id == 908)
        {
            levels[0].TryGetValue("Quinn_React_36", out holder);
        }
        if (id == 909)
        {
            levels[0].TryGetValue("Quinn_React_37", out holder);
        }
        if (id == 910)
        {
            levels[0].TryGetValue("Quinn_React_38", out holder);
        }
        if (id == 911)
        {
            levels[0].TryGetValue("Quinn_React_39", out holder);
        }
        // Clears the player line with four spaces and returns; nothing is read from levels for
        // this id.
        if (id == 666)
        {
            UIShow_Text.SendMessage("Send_Player_Text", "    ");
            return;
        }
        // Sends the text, "" for an unmapped id, or null when the key is absent from the first
        // level.
        UIShow_Text.SendMessage("Send_Player_Text", holder);


    }
/// <summary>
/// Labels for laptop screens, emails, cards, tip, battery and combat windows. After the lookup the
/// receiver depends on the id range: 12–14 the password screens, 24–26 ID_Card1, 65–67 ID_Card2,
/// 300–302 UIShow_Text as Send_Localize_Text_fp, and any other id this component's own GameObject.
/// There is no Reload_xml call. Ids without a branch, such as 11, 15–19, 32–34, 68–69, 74–79,
/// 134–139 or 144–299, still take the default route carrying "".
/// </summary>
void GetIObjID_HELP_TEXT (int id)

    {
        string holder = "";

        // 1 to 9 are the first laptop's two emails: 1 the list label, 2–4 the header, body and
        // signature of the first, 5–7 those of the second, and 8 and 9 their entry labels.
        if (id == 1)
        {
            levels[0].TryGetValue("UI_EMAIL1", out holder);
        }
        if (id == 2)
        {
            levels[0].TryGetValue("UI_EMAIL1_HEADER", out holder);
        }

        if (id == 3)
        {
            levels[0].TryGetValue("UI_EMAIL1_BODY", out holder);
        }

        if (id == 4)
        {
            levels[0].TryGetValue("UI_EMAIL1_SIGNATURE", out holder);
        }

        if (id == 5)
        {
            levels[0].TryGetValue("UI_EMAIL2_HEADER", out holder);
        }

        if (id == 6)
        {
            levels[0].TryGetValue("UI_EMAIL2_BODY", out holder);
        }

        if (id == 7)
        {
            levels[0].TryGetValue("UI_EMAIL2_SIGNATURE", out holder);
        }

        if (id == 8)
        {
            levels[0].TryGetValue("UI_EMAIL1_LAP1_TXT", out holder);
        }
        if (id == 9)
        {
            levels[0].TryGetValue("UI_EMAIL2_LAP1_TXT", out holder);
        }

        // 10 reads UI_LOCKED; 11 has no branch.
        if (id == 10)
        {
            levels[0].TryGetValue("UI_LOCKED", out holder);
        }

        // 12 to 14 are the password prompt and its two results. The range check below sends these
        // to the password screens, not to this GameObject.
        if (id == 12)
        {
            levels[0].TryGetValue("UI_PASSWORD", out holder);
        }
        if (id == 13)
        {
            levels[0].TryGetValue("UI_CODE_OK", out holder);
        }

        if (id == 14)
        {
            levels[0].TryGetValue("UI_CODE_BAD", out holder);
        }
        // 20 to 23 are the second laptop's email screen: title, header, body and one button label.
        if (id == 20)
        {
            levels[0].TryGetValue("UI_LAP_EMAIL2", out holder);
        }

        if (id == 21)
        {
            levels[0].TryGetValue("UI_LAP_EMAIL2_HEADER", out holder);
        }

        if (id == 22)
        {
            levels[0].TryGetValue("UI_LAP_EMAIL2_BODY", out holder);
        }

        if (id == 23)
        {
            levels[0].TryGetValue("UI_LAP_EMAIL2_BUTTON1_TXT", out holder);
        }
        // 24 to 26 are the card texts that are routed to ID_Card1 below.
        if (id == 24)
        {
            levels[0].TryGetValue("UI_ID_CARD", out holder);
        }
        if (id == 25)
        {
            levels[0].TryGetValue("UI_CARD", out holder);
        }

        if (id == 26)
        {
            levels[0].TryGetValue("UI_CARD_TXT", out holder);
        }
        // 27 to 31 are the tip window name, three lines and close label; 143 reads the same close
        // key.
        if (id == 27)
        {
            levels[0].TryGetValue("UI_TIP_WINDOW_NAME", out holder);
        }
        if (id == 28)
        {
            levels[0].TryGetValue("UI_TIP_WINDOW_LINE1", out holder);
        }
        if (id == 29)
        {
            levels[0].TryGetValue("UI_TIP_WINDOW_LINE2", out holder);
        }
        if (id == 30)
        {
            levels[0].TryGetValue("UI_TIP_WINDOW_LINE3", out holder);
        }
        if (id == 31)
        {
            levels[0].TryGetValue("UI_TIP_WINDOW_CLOSE", out holder);
        }

        // 35 to 43 are the third laptop: an email list label, two emails of header, body and
        // signature each (36–38, 39–41), and two button labels.
        if (id == 35)
        {
            levels[0].TryGetValue("UI_LAPTOP3_EMAILS", out holder);
        }
        if (id == 36)
        {
            levels[0].TryGetValue("UI_LAPTOP3_EMAIL1_HEADER", out holder);
        }
        if (id == 37)
        {
            levels[0].TryGetValue("UI_LAPTOP3_EMAIL1_BODY", out holder);
        }
        if (id == 38)
        {
            levels[0].TryGetValue("UI_LAPTOP3_EMAIL1_SIGNATURE", out holder);
        }
        if (id == 39)
        {
            levels[0].TryGetValue("UI_LAPTOP3_EMAIL2_HEADER", out holder);
        }
        if (id == 40)
        {
            levels[0].TryGetValue("UI_LAPTOP3_EMAIL2_BODY", out holder);
        }
        if (id == 41)
        {
            levels[0].TryGetValue("UI_LAPTOP3_EMAIL2_SIGNATURE", out holder);
        }
        if (id == 42)
        {
            levels[0].TryGetValue("UI_LAPTOP3_BUTTON1_TXT", out holder);
        }
        if (id == 43)
        {
            levels[0].TryGetValue("UI_LAPTOP3_BUTTON2_TXT", out holder);
        }
        // 44 to 55 are the fourth laptop's security screen: west section states 45–47, east
        // section states 48–50, buttons 51–52 and three hidden labels 53–55.
        if (id == 44)
        {
            levels[0].TryGetValue("UI_LAPTOP4_SECURITY_NAME", out holder);
        }
        if (id == 45)
        {
            levels[0].TryGetValue("UI_LAPTOP4_WEST_SECTION", out holder);
        }
        if (id == 46)
        {
            levels[0].TryGetValue("UI_LAPTOP4_WEST_SECTION_UNLOCKED", out holder);
        }
        if (id == 47)
        {
            levels[0].TryGetValue("UI_LAPTOP4_WEST_SECTION_UNRESTRICTED", out holder);
        }
        if (id == 48)
        {
            levels[0].TryGetValue("UI_LAPTOP4_EAST_SECTION", out holder);
        }
        if (id == 49)
        {
            levels[0].TryGetValue("UI_LAPTOP4_EAST_LOCKED", out holder);
        }
        if (id == 50)
        {
            levels[0].TryGetValue("UI_LAPTOP4_EAST_SECTION_RESTRICTED", out holder);
        }
        if (id == 51)
        {
            levels[0].TryGetValue("UI_LAPTOP4_BUTTON1_TXT", out holder);
        }
        if (id == 52)
        {
            levels[0].TryGetValue("UI_LAPTOP4_BUTTON2_UI", out holder);
        }
        if (id == 53)
        {
            levels[0].TryGetValue("UI_LAPTOP4_UI_HIDDEN1", out holder);
        }
        if (id == 54)
        {
            levels[0].TryGetValue("UI_LAPTOP4_UI_HIDDEN2", out holder);
        }
        if (id == 55)
        {
            levels[0].TryGetValue("UI_LAPTOP4_UI_HIDDEN3", out holder);
        }
        // 56 to 59 plus 132 and 133 are the fifth laptop text and button states. 132 and 133 are
        // tested between 57 and 58; order among these ifs does not matter because each id matches
        // one branch only.
        if (id == 56)
        {
            levels[0].TryGetValue("UI_LAPTOP5_TXT", out holder);
        }
        if (id == 57)
        {
            levels[0].TryGetValue("UI_LAPTOP5_button_UNLOCKED", out holder);
        }
        if (id == 132)
        {
            levels[0].TryGetValue("UI_LAPTOP5_button_UNLOCKED1", out holder);
        }
        if (id == 133)
        {
            levels[0].TryGetValue("UI_LAPTOP5_button_UNLOCKED2", out holder);
        }
        if (id == 58)
        {
            levels[0].TryGetValue("UI_LAPTOP5_button_LOCKED", out holder);
        }
        if (id == 59)
        {
            levels[0].TryGetValue("UI_LAPTOP5_button_EXIT", out holder);
        }
        // 60 to 64 are the sixth laptop's four button labels and its title.
        if (id == 60)
        {
            levels[0].TryGetValue("UI_LAPTOP6_button1_TXT", out holder);
        }
        if (id == 61)
        {
            levels[0].TryGetValue("UI_LAPTOP6_button2_TXT", out holder);
        }
        if (id == 62)
        {
            levels[0].TryGetValue("UI_LAPTOP6_button3_TXT", out holder);
        }
        if (id == 63)
        {
            levels[0].TryGetValue("UI_LAPTOP6_button4_TXT", out holder);
        }
        if (id == 64)
        {
            levels[0].TryGetValue("UI_LAPTOP6_TITLE_TXT", out holder);
        }
        // 65 to 67 are the UI_DOCTOR_ texts that are routed to ID_Card2 below.
        if (id == 65)
        {
            levels[0].TryGetValue("UI_DOCTOR_CARD", out holder);
        }
        if (id == 66)
        {
            levels[0].TryGetValue("UI_DOCTOR_PASS", out holder);
        }
        if (id == 67)
        {
            levels[0].TryGetValue("UI_DOCTOR_CARD_NAME", out holder);
        }
        // 70 to 73 are the seventh laptop's three log texts and its title; 74 to 79 have no
        // branch.
        if (id == 70)
        {
            levels[0].TryGetValue("UI_LAPTOP7_TEXT_LOG1", out holder);
        }
        if (id == 71)
        {
            levels[0].TryGetValue("UI_LAPTOP7_TEXT_LOG2", out holder);
        }
        if (id == 72)
        {
            levels[0].TryGetValue("UI_LAPTOP7_TEXT_LOG3", out holder);
        }
        if (id == 73)
        {
            levels[0].TryGetValue("UI_LAPTOP7_TEXT_TITLE", out holder);
        }
        // 80 to 99 are the eighth laptop: three emails (80–86), their list entries and title
        // (87–90), east-section states (91–94), right-frame states (95–97), and an access title
        // and text (98–99).
        if (id == 80)
        {
            levels[0].TryGetValue("UI_LAPTOP8_Email1_Header1", out holder);
        }
        if (id == 81)
        {
            levels[0].TryGetValue("UI_LAPTOP8_Email1_TextBody1", out holder);
        }
        if (id == 82)
        {
            levels[0].TryGetValue("UI_LAPTOP8_Email1_Signature", out holder);
        }
        if (id == 83)
        {
            levels[0].TryGetValue("UI_LAPTOP8_Email2_Header1", out holder);
        }
        if (id == 84)
        {
            levels[0].TryGetValue("UI_LAPTOP8_Email2_Body1", out holder);
        }
        if (id == 85)
        {
            levels[0].TryGetValue("UI_LAPTOP8_Email3_Header1", out holder);
        }
        if (id == 86)
        {
            levels[0].TryGetValue("UI_LAPTOP8_Email3_Body1", out holder);
        }
        if (id == 87)
        {
            levels[0].TryGetValue("UI_LAPTOP8_TEXT_EMAIL1", out holder);
        }
        if (id == 88)
        {
            levels[0].TryGetValue("UI_LAPTOP8_TEXT_EMAIL2", out holder);
        }
        if (id == 89)
        {
            levels[0].TryGetValue("UI_LAPTOP8_TEXT_EMAIL3", out holder);
        }
        if (id == 90)
        {
            levels[0].TryGetValue("UI_LAPTOP8_TEXT_TITLE", out holder);
        }
        if (id == 91)
        {
            levels[0].TryGetValue("UI_LAPTOP8_TEXT_EAST_SECTION", out holder);
        }
        if (id == 92)
        {
            levels[0].TryGetValue("UI_LAPTOP8_TEXT_EAST_LOCKED", out holder);
        }
        if (id == 93)
        {
            levels[0].TryGetValue("UI_LAPTOP8_TEXT_EAST_RESTRICTED", out holder);
        }
        if (id == 94)
        {
            levels[0].TryGetValue("UI_LAPTOP8_TEXT_EAST_LOCKED1", out holder);
        }
        if (id == 95)
        {
            levels[0].TryGetValue("UI8_Security_RightFrame_EAST_SECTION", out holder);
        }
        if (id == 96)
        {
            levels[0].TryGetValue("UI8_Security_RightFrame_EAST_SECTION_LOCKED", out holder);
        }
        if (id == 97)
        {
            levels[0].TryGetValue("UI8_Security_RightFrame_EAST_restricted", out holder);
        }
        if (id == 98)
        {
            levels[0].TryGetValue("UI_LAPTOP8_TEXT_SECURITY_TITLE_ACCESS", out holder);
        }
        if (id == 99)
        {
            levels[0].TryGetValue("UI_LAPTOP8_TEXT_SECURITY_TEXT_ACCESS1", out holder);
        }
        // 100 to 117 are the ventilation screen. They cover status labels 100–105, a sublevel and
        // three areas with interior variants 106–112, and suspend, exit, post-suspend and warning
        // texts 113–116. The control name is 117.
        if (id == 100)
        {
            levels[0].TryGetValue("UI_LAPTOP9_VENTILATION_status", out holder);
        }
        if (id == 101)
        {
            levels[0].TryGetValue("UI_LAPTOP9_VENTILATION_status1", out holder);
        }
        if (id == 102)
        {
            levels[0].TryGetValue("UI_LAPTOP9_VENTILATION_status2", out holder);
        }
        if (id == 103)
        {
            levels[0].TryGetValue("UI_LAPTOP9_VENTILATION_status_Warning", out holder);
        }
        if (id == 104)
        {
            levels[0].TryGetValue("UI_LAPTOP9_VENTILATION_status_Danger", out holder);
        }
        if (id == 105)
        {
            levels[0].TryGetValue("UI_LAPTOP9_VENTILATION_status6", out holder);
        }
        if (id == 106)
        {
            levels[0].TryGetValue("UI_LAPTOP9_VENTILATION_SubLevel3", out holder);
        }
        if (id == 107)
        {
            levels[0].TryGetValue("UI_LAPTOP9_VENTILATION_Area_3A", out holder);
        }
        if (id == 108)
        {
            levels[0].TryGetValue("UI_LAPTOP9_VENTILATION_Area_3B", out holder);
        }
        if (id == 109)
        {
            levels[0].TryGetValue("UI_LAPTOP9_VENTILATION_Area_3C", out holder);
        }
        if (id == 110)
        {
            levels[0].TryGetValue("UI_LAPTOP9_VENTILATION_Area_3A_Interior", out holder);
        }
        if (id == 111)
        {
            levels[0].TryGetValue("UI_LAPTOP9_VENTILATION_Area_3B_Interior", out holder);
        }
        if (id == 112)
        {
            levels[0].TryGetValue("UI_LAPTOP9_VENTILATION_Area_3C_Interior", out holder);
        }
        if (id == 113)
        {
            levels[0].TryGetValue("UI_LAPTOP9_VENTILATION_SUSPEND", out holder);
        }
        if (id == 114)
        {
            levels[0].TryGetValue("UI_LAPTOP9_VENTILATION_EXIT", out holder);
        }
        if (id == 115)
        {
            levels[0].TryGetValue("UI_LAPTOP9_VENTILATION_AFTER_CLICKING_SUSPEND", out holder);
        }
        if (id == 116)
        {
            levels[0].TryGetValue("UI_LAPTOP9_VENTILATION_STATUS_WARNING1", out holder);
        }
        if (id == 117)
        {
            levels[0].TryGetValue("UI_LAPTOP9_VENTILATION_CONTROL_NAME", out holder);
        }
        // 118 to 121 are the tenth laptop's lift and substation texts. 121 here is unrelated to
        // any 121 in other methods, because each method has its own id table.
        if (id == 118)
        {
            levels[0].TryGetValue("UI_LAPTOP10_DEPTH_LIFT", out holder);
        }
        if (id == 119)
        {
            levels[0].TryGetValue("UI_LAPTOP10_LIFT_NO_POWER", out holder);
        }
        if (id == 120)
        {
            levels[0].TryGetValue("UI_LAPTOP10_TEXT_LIFT", out holder);
        }
        if (id == 121)
        {
            levels[0].TryGetValue("UI_LAPTOP10_SUBSTATION", out holder);
        }
        // 122 to 126 are the battery window title, three lines and close label.
        if (id == 122)
        {
            levels[0].TryGetValue("UI_WindowBattery_title", out holder);
        }
        if (id == 123)
        {
            levels[0].TryGetValue("UI_WindowBattery_line1", out holder);
        }
        if (id == 124)
        {
            levels[0].TryGetValue("UI_WindowBattery_line2", out holder);
        }
        if (id == 125)
        {
            levels[0].TryGetValue("UI_WindowBattery_line3", out holder);
        }
        if (id == 126)
        {
            levels[0].TryGetValue("UI_WindowBattery_close", out holder);
        }
        // 127 is a note; 128 to 131 are the elevator screen texts.
        if (id == 127)
        {
            levels[0].TryGetValue("UI_NOTE1", out holder);
        }
        if (id == 128)
        {
            levels[0].TryGetValue("UI_LAPTOP11_DEPTH_ELEVATOR", out holder);
        }
        if (id == 129)
        {
            levels[0].TryGetValue("UI_LAPTOP11_DEPTH_ELEVATOR_ACTIVATE", out holder);
        }
        if (id == 130)
        {
            levels[0].TryGetValue("UI_LAPTOP11_DEPTH_ELEVATOR_ACTIVATED", out holder);
        }
        if (id == 131)
        {
            levels[0].TryGetValue("UI_LAPTOP11_DEPTH_ELEVATOR_EXIT", out holder);
        }
		// 300 to 302 are the battery name, second name and description, the only help ids sent to
		// UIShow_Text.
		if (id == 300)
        {
            levels[0].TryGetValue("UI_BATTERY_NAME", out holder);
        }
		if (id == 301)
        {
            levels[0].TryGetValue("UI_BATTERY_NAME2", out holder);
        }
		if (id == 302)
        {
            levels[0].TryGetValue("UI_BATTERY_DESCRIPTION", out holder);
        }
		// 140 to 142 are the combat window name and two lines. 143 reuses UI_TIP_WINDOW_CLOSE, the
		// same text id 31 reads.
		if (id == 140)
        {
            levels[0].TryGetValue("UI_COMBAT_WINDOW_NAME", out holder);
        }
		if (id == 141)
        {
            levels[0].TryGetValue("UI_COMBAT_WINDOW_LINE1", out holder);
        }
		if (id == 142)
        {
            levels[0].TryGetValue("UI_COMBAT_WINDOW_LINE2", out holder);
        }
		if (id == 143)
        {
            levels[0].TryGetValue("UI_TIP_WINDOW_CLOSE", out holder);
        }
		
// Receiver choice by range. This first branch has no return of its own but is part of the else-if
// chain, so a password id never also reaches the default send.
if (id >= 12 && id <= 14)
        {
        // Reads each screen's active flag at send time. If both are true, both receive the string;
        // if neither is, ids 12 to 14 send nothing at all.
        if(PassWordUI.active == true)
        {
        PassWordUI.SendMessage("Send_Localize_Text", holder);
        }
		if(PassWordUI2.active == true)
        {
        PassWordUI2.SendMessage("Send_Localize_Text", holder);
        }
		} 
		else if (id >= 24 && id <= 26){
			// Card ids go only to ID_Card1, with the same method name used by the default route.
			ID_Card1.SendMessage("Send_Localize_Text", holder);
			return;
		}
		else if (id >= 65 && id <= 67){
			// The second card's ids 65 to 67 go to ID_Card2.
			ID_Card2.SendMessage("Send_Localize_Text", holder);
			return;
		}
		else if (id >= 300 && id <= 302){
			// Battery ids 300 to 302 use a distinct method name, Send_Localize_Text_fp, on
			// UIShow_Text.
			UIShow_Text.SendMessage("Send_Localize_Text_fp", holder);
			return;
		}
		else {
        // Default route, which includes unmapped ids. The message goes to this component's own
        // GameObject, so a component beside this one that defines Send_Localize_Text receives it.
        gameObject.SendMessage("Send_Localize_Text", holder);


    }
	}
	


/// <summary>
/// Inventory labels, sent to this component's own GameObject as Send_Localize_Inventory_Text. Ids
/// 1–11 read section and stat labels, 12–33 weapon name and description pairs, 34–37 two detail
/// items, and 50 and 51 two consumables. 38–49 and anything else send "". There is no Reload_xml
/// call.
/// </summary>
void GetIObjID_INVENTORY (int id)

    {
        string holder = "";

		        // 1 to 3 are section labels, 4 to 8 stat labels and 9 to 11 three further labels.
		        // The stat keys here, UI_ACCURACY and so on, are separate file entries from the
		        // UI_WORKBENCH_ ones that GetIObjID_WORKBENCH reads.
		        if (id == 1)
        {
            levels[0].TryGetValue("UI_WEAPONS", out holder);
        }
		 if (id == 2)
        {
            levels[0].TryGetValue("UI_AMMO", out holder);
        }
		         if (id == 3)
        {
            levels[0].TryGetValue("UI_OTHERS", out holder);
        }
		         if (id == 4)
        {
            levels[0].TryGetValue("UI_ACCURACY", out holder);
        }
		         if (id == 5)
        {
            levels[0].TryGetValue("UI_DAMAGE", out holder);
        }
		         if (id == 6)
        {
            levels[0].TryGetValue("UI_RECOIL", out holder);
        }
		         if (id == 7)
        {
            levels[0].TryGetValue("UI_RATE_FIRE", out holder);
        }
		         if (id == 8)
        {
            levels[0].TryGetValue("UI_RELOAD_SPEED", out holder);
        }
		         if (id == 9)
        {
            levels[0].TryGetValue("UI_SHELLS", out holder);
        }
		         if (id == 10)
        {
            levels[0].TryGetValue("UI_WEAPON_PARTS", out holder);
        }
		         if (id == 11)
        {
            levels[0].TryGetValue("UI_COATING_SKILLS", out holder);
        }
		         // From 12 to 33 the ids come in pairs: the even id reads the name key and the
		         // following odd id the description, from 12/13 for the first weapon up to 32/33
		         // for the last. Example: id 20 reads UI_FN_DOUBLE_SHOTGUN_NAME and 21 its
		         // description.
		         if (id == 12)
        {
            levels[0].TryGetValue("UI_FN_CROWBAR_NAME", out holder);
        }
		         if (id == 13)
        {
            levels[0].TryGetValue("UI_FN_CROWBAR", out holder);
        }
		         if (id == 14)
        {
            levels[0].TryGetValue("UI_FN_BERETTA_NAME", out holder);
        }
		         if (id == 15)
        {
            levels[0].TryGetValue("UI_FN_BERETTA", out holder);
        }
		         if (id == 16)
        {
            levels[0].TryGetValue("UI_FN_GLOCK_NAME", out holder);
        }
		         if (id == 17)
        {
            levels[0].TryGetValue("UI_FN_GLOCK", out holder);
        }
		         if (id == 18)
        {
            levels[0].TryGetValue("UI_FN_MOSS500_NAME", out holder);
        }
		         if (id == 19)
        {
            levels[0].TryGetValue("UI_FN_MOSS500", out holder);
        }
		         if (id == 20)
        {
            levels[0].TryGetValue("UI_FN_DOUBLE_SHOTGUN_NAME", out holder);
        }
		         if (id == 21)
        {
            levels[0].TryGetValue("UI_FN_DOUBLE_SHOTGUN", out holder);
        }
		         if (id == 22)
        {
            levels[0].TryGetValue("UI_FN_MP5_NAME", out holder);
        }
		         if (id == 23)
        {
            levels[0].TryGetValue("UI_FN_MP5", out holder);
        }
		         if (id == 24)
        {
            levels[0].TryGetValue("UI_FN_MP9_NAME", out holder);
        }
		         if (id == 25)
        {
            levels[0].TryGetValue("UI_FN_MP9", out holder);
        }
		         if (id == 26)
        {
            levels[0].TryGetValue("UI_FN_UZI_NAME", out holder);
        }
		         if (id == 27)
        {
            levels[0].TryGetValue("UI_FN_UZI", out holder);
        }
		         if (id == 28)
        {
            levels[0].TryGetValue("UI_FN_SCAR_NAME", out holder);
        }
		         if (id == 29)
        {
            levels[0].TryGetValue("UI_FN_SCAR", out holder);
        }
		         if (id == 30)
        {
            levels[0].TryGetValue("UI_FN_Ak12_NAME", out holder);
        }
		         if (id == 31)
        {
            levels[0].TryGetValue("UI_FN_Ak12", out holder);
        }
		         if (id == 32)
        {
            levels[0].TryGetValue("UI_FN_HK416_NAME", out holder);
        }
		         if (id == 33)
        {
            levels[0].TryGetValue("UI_FN_HK416", out holder);
        }
		         // 34 to 37 are two detail items, each a name followed by a description.
		         if (id == 34)
        {
            levels[0].TryGetValue("UI_DETAIL1_NAME", out holder);
        }
		         if (id == 35)
        {
            levels[0].TryGetValue("UI_DETAIL1_DESCRIPTION", out holder);
        }
		         if (id == 36)
        {
            levels[0].TryGetValue("UI_DETAIL2_NAME", out holder);
        }
		         if (id == 37)
        {
            levels[0].TryGetValue("UI_DETAIL2_DESCRIPTION", out holder);
        }


		
				// 50 and 51 stand apart after a gap; 38 to 49 have no branch.
				if (id == 50)
        {
            levels[0].TryGetValue("UI_GRENADE_NAME", out holder);
        }
		
				if (id == 51)
        {
            levels[0].TryGetValue("UI_SYRINGE_NAME", out holder);
        }
        // Sends holder regardless of outcome: the text, "" or null.
        gameObject.SendMessage("Send_Localize_Inventory_Text", holder);


    }
	/// <summary>
	/// Workbench labels for each weapon class, sent to this component's own GameObject as
	/// Send_Localize_Workbench_Text. Ids 1 to 188 each map once; 0, negatives and anything above
	/// 188 send "". The five stat labels recur at 1–5, 79–83, 121–125 and 163–167, all reading the
	/// same UI_WORKBENCH_ACCURACY, DAMAGE, RECOIL, RATEFIRE and RELOAD keys. There is no Reload_xml
	/// call.
	/// </summary>
	void GetIObjID_WORKBENCH (int id)

    {
        string holder = "";

		        // 1 to 5 are the shared stat labels; 6 to 8 are the weapon-name and section labels
		        // of the assault screen.
		        if (id == 1)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ACCURACY", out holder);
        }
		if (id == 2)
        {
            levels[0].TryGetValue("UI_WORKBENCH_DAMAGE", out holder);
        }
				if (id == 3)
        {
            levels[0].TryGetValue("UI_WORKBENCH_RECOIL", out holder);
        }
				if (id == 4)
        {
            levels[0].TryGetValue("UI_WORKBENCH_RATEFIRE", out holder);
        }
				if (id == 5)
        {
            levels[0].TryGetValue("UI_WORKBENCH_RELOAD", out holder);
        }
				if (id == 6)
        {
            levels[0].TryGetValue("UI_WORKBENCH_WEAPON_NAME", out holder);
        }
				if (id == 7)
        {
            levels[0].TryGetValue("UI_WORKBENCH_WEAPON_UPGRADES", out holder);
        }
				if (id == 8)
        {
            levels[0].TryGetValue("UI_WORKBENCH_WEAPON_COATINGS", out holder);
        }
				// 9 to 23 hold five assault upgrades of three keys each: name, description and
				// stats. Upgrade k starts at 6 + 3k. Example: upgrade 4 is ids 18, 19 and 20.
				if (id == 9)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_NAME", out holder);
        }
				if (id == 10)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_DESC", out holder);
        }
				if (id == 11)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_STATS", out holder);
        }
				if (id == 12)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_NAME", out holder);
        }
				if (id == 13)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_DESC", out holder);
        }
				if (id == 14)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_STATS", out holder);
        }
				if (id == 15)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_NAME", out holder);
        }
				if (id == 16)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_DESC", out holder);
        }
				if (id == 17)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_STATS", out holder);
        }
				if (id == 18)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_NAME", out holder);
        }
				if (id == 19)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_DESC", out holder);
        }
				if (id == 20)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_STATS", out holder);
        }
				if (id == 21)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE5_NAME", out holder);
        }
				if (id == 22)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE5_DESC", out holder);
        }
				if (id == 23)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE5_STATS", out holder);
        }
				// 24 to 28 are the assault screen's not-enough-parts messages and its craft, back
				// and cost labels; 29 and 30 are two general labels.
				if (id == 24)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_NOT_ENOUGH_WEAPON_PARTS", out holder);
        }
				if (id == 25)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_NOT_ENOUGH_PAINT_PARTS", out holder);
        }
				if (id == 26)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_CRAFT", out holder);
        }
						if (id == 27)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_BACK", out holder);
        }
						if (id == 28)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_COST", out holder);
        }
						if (id == 29)
        {
            levels[0].TryGetValue("UI_WORKBENCH_GENERAL_WP", out holder);
        }
				
				if (id == 30)
        {
            levels[0].TryGetValue("UI_WORKBENCH_GENERAL_CK", out holder);
        }
				
				// 31 to 39 are the first rifle's name and four coatings. Coating k is named at 30
				// + 2k and described at 31 + 2k, so coating 3 is 36 and 37.
				if (id == 31)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SCAR_NAME", out holder);
        }
				
				if (id == 32)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME", out holder);
        }
				
				if (id == 33)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC", out holder);
        }
				
				if (id == 34)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME", out holder);
        }
				
				if (id == 35)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC", out holder);
        }
				
				if (id == 36)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME", out holder);
        }
				
				if (id == 37)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC", out holder);
        }
				
				if (id == 38)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME", out holder);
        }
				
				if (id == 39)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC", out holder);
        }
				
				
				// 40 to 46 are the second rifle: its name, then three coatings, with coating k
				// named at 39 + 2k.
				if (id == 40)
        {
            levels[0].TryGetValue("UI_WORKBENCH_AK12_NAME", out holder);
        }
				
				if (id == 41)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_AK12", out holder);
        }
				
				if (id == 42)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_AK12", out holder);
        }
				
				if (id == 43)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_AK12", out holder);
        }
				
				if (id == 44)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_AK12", out holder);
        }
				
				if (id == 45)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_AK12", out holder);
        }
				
				if (id == 46)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_AK12", out holder);
        }
				
				
				
				// 47 to 55 are the third rifle with four coatings, coating k named at 46 + 2k;
				// coating 4 is 54 and 55.
				if (id == 47)
        {
            levels[0].TryGetValue("UI_WORKBENCH_HK416_NAME", out holder);
        }
				
				if (id == 48)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_HK416", out holder);
        }
				
				if (id == 49)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_HK416", out holder);
        }
				
				if (id == 50)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_HK416", out holder);
        }
				
				if (id == 51)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_HK416", out holder);
        }
				
				if (id == 52)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_HK416", out holder);
        }
				
				if (id == 53)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_HK416", out holder);
        }
				
				if (id == 54)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME_HK416", out holder);
        }
				
				if (id == 55)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC_HK416", out holder);
        }
				
				
				
				// 56 to 78 are the pistol screen. 56 is the general name. 57–71 are five upgrades,
				// upgrade k named at 54 + 3k, so upgrade 5 is 69, 70 and 71. 72–78 are the
				// messages and the craft, back, cost and section labels.
				if (id == 56)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_GENERAL_NAME", out holder);
        }
				
				if (id == 57)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE1_NAME", out holder);
        }
				
				if (id == 58)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE1_DESC", out holder);
        }
				
				if (id == 59)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE1_STATS", out holder);
        }
				
				if (id == 60)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE2_NAME", out holder);
        }
				
				if (id == 61)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE2_DESC", out holder);
        }
				
				if (id == 62)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE2_STATS", out holder);
        }
				
				if (id == 63)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE3_NAME", out holder);
        }
				
				if (id == 64)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE3_DESC", out holder);
        }
				
				if (id == 65)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE3_STATS", out holder);
        }
				
				if (id == 66)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE4_NAME", out holder);
        }
				
				if (id == 67)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE4_DESC", out holder);
        }
				
				if (id == 68)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE4_STATS", out holder);
        }
				
				if (id == 69)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE5_NAME", out holder);
        }
				
				if (id == 70)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE5_DESC", out holder);
        }
				
				if (id == 71)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE5_STATS", out holder);
        }
				
				if (id == 72)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_NOT_ENOUGH_WEAPON_PARTS", out holder);
        }
				
				
				
				if (id == 73)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_NOT_ENOUGH_PAINT_PARTS", out holder);
        }
				
				if (id == 74)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_CRAFT", out holder);
        }
				
				if (id == 75)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_BACK", out holder);
        }
				
				if (id == 76)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_COST", out holder);
        }
				
				if (id == 77)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_WEAPON_UPGRADES", out holder);
        }
				
				if (id == 78)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_WEAPON_COATING", out holder);
        }
				
				
				
					// 79 to 83 repeat the shared stat labels for the pistol screen.
					if (id == 79)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ACCURACY", out holder);
        }
		if (id == 80)
        {
            levels[0].TryGetValue("UI_WORKBENCH_DAMAGE", out holder);
        }
				if (id == 81)
        {
            levels[0].TryGetValue("UI_WORKBENCH_RECOIL", out holder);
        }
				if (id == 82)
        {
            levels[0].TryGetValue("UI_WORKBENCH_RATEFIRE", out holder);
        }
				if (id == 83)
        {
            levels[0].TryGetValue("UI_WORKBENCH_RELOAD", out holder);
        }
				
				
				// 84 to 97 are two pistols' coatings, each a name followed by three
				// name/description pairs. 84–90 belong to the first pistol, coating k named at 83
				// + 2k, and 91–97 to the second, coating k named at 90 + 2k.
				if (id == 84)
        {
            levels[0].TryGetValue("UI_PISTOL_PAINTING_GLOCK_NAME", out holder);
        }
				
				if (id == 85)
        {
            levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE1_PAINT_NAME", out holder);
        }
				
				if (id == 86)
        {
            levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE1_PAINT_DESC", out holder);
        }
				
				if (id == 87)
        {
            levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE2_PAINT_NAME", out holder);
        }
				
				if (id == 88)
        {
            levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE2_PAINT_DESC", out holder);
        }
				
				if (id == 89)
        {
            levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE3_PAINT_NAME", out holder);
        }
				
				if (id == 90)
        {
            levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE3_PAINT_DESC", out holder);
        }
				
				if (id == 91)
        {
            levels[0].TryGetValue("UI_PISTOL_PAINTING_BERETTA_NAME", out holder);
        }
				
				if (id == 92)
        {
            levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE1_PAINT_NAME", out holder);
        }
				
				if (id == 93)
        {
            levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE1_PAINT_DESC", out holder);
        }
				
				if (id == 94)
        {
            levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE2_PAINT_NAME", out holder);
        }
				
				if (id == 95)
        {
            levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE2_PAINT_DESC", out holder);
        }
				
				if (id == 96)
        {
            levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE3_PAINT_NAME", out holder);
        }
				
				if (id == 97)
        {
            levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE3_PAINT_DESC", out holder);
        }
				
				
				
				
				
				// 98 to 120 are the shotgun screen: the general name at 98, five upgrades at
				// 99–113 with upgrade k named at 96 + 3k, then messages and labels at 114–120 in
				// the same order as the pistol ones.
				if (id == 98)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_GENERAL_NAME", out holder);
        }
				
				if (id == 99)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE1_NAME", out holder);
        }
				
				if (id == 100)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE1_DESC", out holder);
        }
				
				if (id == 101)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE1_STATS", out holder);
        }
				
				if (id == 102)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE2_NAME", out holder);
        }
				
				if (id == 103)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE2_DESC", out holder);
        }
				
				if (id == 104)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE2_STATS", out holder);
        }
				
				if (id == 105)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE3_NAME", out holder);
        }
				
				if (id == 106)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE3_DESC", out holder);
        }
				
				if (id == 107)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE3_STATS", out holder);
        }
				
				if (id == 108)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE4_NAME", out holder);
        }
				
				if (id == 109)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE4_DESC", out holder);
        }
				
				if (id == 110)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE4_STATS", out holder);
        }
				
				if (id == 111)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE5_NAME", out holder);
        }
				
				if (id == 112)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE5_DESC", out holder);
        }
				
				if (id == 113)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE5_STATS", out holder);
        }
				
				
				if (id == 114)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_WEAPON_PARTS", out holder);
        }
				
				if (id == 115)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_PAINT_PARTS", out holder);
        }
				
				if (id == 116)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_CRAFT", out holder);
        }
				
				if (id == 117)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_BACK", out holder);
        }
				
				if (id == 118)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_COST", out holder);
        }
				
				if (id == 119)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_WEAPON_UPGRADES", out holder);
        }
				
				if (id == 120)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_WEAPON_COATING", out holder);
        }
				
				
				// 121 to 125 are the shared stat labels again, for shotguns.
				if (id == 121)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ACCURACY", out holder);
        }
		if (id == 122)
        {
            levels[0].TryGetValue("UI_WORKBENCH_DAMAGE", out holder);
        }
				if (id == 123)
        {
            levels[0].TryGetValue("UI_WORKBENCH_RECOIL", out holder);
        }
				if (id == 124)
        {
            levels[0].TryGetValue("UI_WORKBENCH_RATEFIRE", out holder);
        }
				if (id == 125)
        {
            levels[0].TryGetValue("UI_WORKBENCH_RELOAD", out holder);
        }
				
				
				
							// 126 to 139 are two shotguns' coatings: 126–132 with coating k named
							// at 125 + 2k, and 133–139 with coating k named at 132 + 2k.
							if (id == 126)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_NAME", out holder);
        }
				
				if (id == 127)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_NAME", out holder);
        }
				
				if (id == 128)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_DESC", out holder);
        }
				
				if (id == 129)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_NAME", out holder);
        }
				
				if (id == 130)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_DESC", out holder);
        }
				
				if (id == 131)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_NAME", out holder);
        }
				
				if (id == 132)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_DESC", out holder);
        }
				
				
				
				if (id == 133)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_NAME", out holder);
        }
				
				if (id == 134)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_NAME", out holder);
        }
				
				if (id == 135)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_DESC", out holder);
        }
				
				if (id == 136)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_NAME", out holder);
        }
				
				if (id == 137)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_DESC", out holder);
        }
				
				if (id == 138)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_NAME", out holder);
        }
				
				if (id == 139)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_DESC", out holder);
        }
				
				
				
				// 140 to 147 are the SMG screen, in a different order from the other classes: the
				// name, upgrades and coating labels come first (140–142), then the messages and
				// the craft, back and cost labels (143–147).
				if (id == 140)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_WEAPON_NAME", out holder);
        }
				
				
				if (id == 141)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_WEAPON_UPGRADES", out holder);
        }
				
				if (id == 142)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_WEAPON_COATING", out holder);
        }
				
				
				
				if (id == 143)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_NOT_ENOUGH_WEAPON_PARTS", out holder);
        }
				
				if (id == 144)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_NOT_ENOUGH_PAINT_PARTS", out holder);
        }
				
				if (id == 145)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_CRAFT", out holder);
        }
				
				if (id == 146)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_BACK", out holder);
        }
				
				if (id == 147)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_COST", out holder);
        }
				
				
				
				// 148 to 162 are five upgrades for that class, upgrade k named at 145 + 3k;
				// upgrade 5 is 160, 161 and 162.
				if (id == 148)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE1_NAME", out holder);
        }
				
				if (id == 149)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE1_DESC", out holder);
        }
				
				if (id == 150)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE1_STATS", out holder);
        }
				
				if (id == 151)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE2_NAME", out holder);
        }
				
				if (id == 152)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE2_DESC", out holder);
        }
				
				if (id == 153)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE2_STATS", out holder);
        }
				
				
				if (id == 154)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE3_NAME", out holder);
        }
				
				if (id == 155)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE3_DESC", out holder);
        }
				
				if (id == 156)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE3_STATS", out holder);
        }
				
				
				if (id == 157)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE4_NAME", out holder);
        }
				
				if (id == 158)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE4_DESC", out holder);
        }
				
				if (id == 159)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE4_STATS", out holder);
        }
				
				
				if (id == 160)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE5_NAME", out holder);
        }
				
				if (id == 161)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE5_DESC", out holder);
        }
				
				if (id == 162)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE5_STATS", out holder);
        }
				
				
				
				
				
				
				// 163 to 167 are the shared stat labels a fourth time.
				if (id == 163)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ACCURACY", out holder);
        }
		if (id == 164)
        {
            levels[0].TryGetValue("UI_WORKBENCH_DAMAGE", out holder);
        }
				if (id == 165)
        {
            levels[0].TryGetValue("UI_WORKBENCH_RECOIL", out holder);
        }
				if (id == 166)
        {
            levels[0].TryGetValue("UI_WORKBENCH_RATEFIRE", out holder);
        }
				if (id == 167)
        {
            levels[0].TryGetValue("UI_WORKBENCH_RELOAD", out holder);
        }
				
				
				
				// 168 to 188 are three SMG coating groups of seven ids each. Weapon w (0, 1, 2)
				// starts with its name at 168 + 7w, followed by coating k's name and text at start
				// + 2k − 1 and start + 2k. For example, the second weapon's coating 3 is 180 and
				// 181.
				if (id == 168)
        {
            levels[0].TryGetValue("UI_COATING_UZI_NAME_", out holder);
        }
				
				if (id == 169)
        {
            levels[0].TryGetValue("UI_COATING_UZI_UPGRADE1_name", out holder);
        }
				
				if (id == 170)
        {
            levels[0].TryGetValue("UI_COATING_UZI_UPGRADE1_text", out holder);
        }
				
				if (id == 171)
        {
            levels[0].TryGetValue("UI_COATING_UZI_UPGRADE2_name", out holder);
        }
				
				if (id == 172)
        {
            levels[0].TryGetValue("UI_COATING_UZI_UPGRADE2_text", out holder);
        }
				
				if (id == 173)
        {
            levels[0].TryGetValue("UI_COATING_UZI_UPGRADE3_name", out holder);
        }
				
				if (id == 174)
        {
            levels[0].TryGetValue("UI_COATING_UZI_UPGRADE3_text", out holder);
        }
				
				if (id == 175)
        {
            levels[0].TryGetValue("UI_COATING_MP5_NAME_", out holder);
        }
				
				if (id == 176)
        {
            levels[0].TryGetValue("UI_COATING_MP5_UPGRADE1_name", out holder);
        }
				
				if (id == 177)
        {
            levels[0].TryGetValue("UI_COATING_MP5_UPGRADE1_text", out holder);
        }
				
				if (id == 178)
        {
            levels[0].TryGetValue("UI_COATING_MP5_UPGRADE2_name", out holder);
        }
				
				if (id == 179)
        {
            levels[0].TryGetValue("UI_COATING_MP5_UPGRADE2_text", out holder);
        }
				
				if (id == 180)
        {
            levels[0].TryGetValue("UI_COATING_MP5_UPGRADE3_name", out holder);
        }
				
				if (id == 181)
        {
            levels[0].TryGetValue("UI_COATING_MP5_UPGRADE3_text", out holder);
        }
				
				if (id == 182)
        {
            levels[0].TryGetValue("UI_COATING_MP9_NAME_", out holder);
        }
				
				if (id == 183)
        {
            levels[0].TryGetValue("UI_COATING_MP9_UPGRADE1_name", out holder);
        }
				
				if (id == 184)
        {
            levels[0].TryGetValue("UI_COATING_MP9_UPGRADE1_text", out holder);
        }
				
				if (id == 185)
        {
            levels[0].TryGetValue("UI_COATING_MP9_UPGRADE2_name", out holder);
        }
				
				if (id == 186)
        {
            levels[0].TryGetValue("UI_COATING_MP9_UPGRADE2_text", out holder);
        }
				
				if (id == 187)
        {
            levels[0].TryGetValue("UI_COATING_MP9_UPGRADE3_name", out holder);
        }
				
				if (id == 188)
        {
            levels[0].TryGetValue("UI_COATING_MP9_UPGRADE3_text", out holder);
        }
				
        // Sends holder to this component's own GameObject whatever the outcome.
        gameObject.SendMessage("Send_Localize_Workbench_Text", holder);


    }
/// <summary>
/// Parses GameAsset and appends one dictionary per level element to levels, without clearing it
/// first. Parse errors surface as exceptions: XmlException for malformed text,
/// NullReferenceException for a missing GameAsset or an object element without a name attribute,
/// and ArgumentException for two objects with the same name in one level. Names not listed in the
/// switch are dropped, so a new text needs a case here and a branch in a lookup method.
/// </summary>
public void LoadLevel_()

	{
		// A fresh document per call; nothing from earlier loads is reused.
		XmlDocument doc = new XmlDocument ();
		// Parses the whole asset text at once; malformed XML throws here, before levels changes.
		doc.LoadXml (GameAsset.text);
		// GetElementsByTagName finds level elements at any depth, in document order, and each
		// becomes a separate dictionary. With one level element the lookups see all of it; with
		// several, they read only the first level of the first load.
		foreach(XmlNode level in doc.GetElementsByTagName ("level"))
		{
			// ChildNodes holds only direct children, including text and comment nodes; objects
			// nested deeper inside a level are not seen.
			XmlNodeList levelContent = level.ChildNodes;
			// A new dictionary per level, so entries from one level never merge into another. A
			// level with no recognised objects still adds an empty dictionary, and mapped lookups
			// then send null.
			obj = new Dictionary<string, string>();
			foreach (XmlNode levelItems in levelContent)
			{
				// Filters on the node's qualified name, case-sensitively. Whitespace and comment
				// nodes (#text, #comment) are skipped, as is any differently named element,
				// including Object or a prefixed object.
				if(levelItems.Name == "object")
				{
					// The name attribute is required. When it is absent the indexer returns null
					// and reading Value throws, which aborts the whole load without adding the
					// current level's dictionary.
					string declaration = levelItems.Attributes["name"].Value;
					// Each case adds under its own label, so the switch acts as an allow-list with
					// no default: a name outside it adds nothing. Within one level, a listed name
					// that appears twice makes Add throw.
					switch(declaration)
					{
                        // DeadScreen is read by GetIObjID_DEAD for id 1. The UI_LAPTOP5 and
                        // UI_COMBAT keys that follow feed help ids 132, 133 and 140 to 142.
                        case "DeadScreen":
							// InnerText concatenates all descendant text, so markup inside an
							// object element is flattened into plain text.
							obj.Add("DeadScreen", levelItems.InnerText);
							break;
						
						case "UI_LAPTOP5_button_UNLOCKED1":
							obj.Add("UI_LAPTOP5_button_UNLOCKED1", levelItems.InnerText);
							break;
						
						case "UI_LAPTOP5_button_UNLOCKED2":
							obj.Add("UI_LAPTOP5_button_UNLOCKED2", levelItems.InnerText);
							break;
						
                        case "UI_COMBAT_WINDOW_NAME":
							obj.Add("UI_COMBAT_WINDOW_NAME", levelItems.InnerText);
							break;
						
						case "UI_COMBAT_WINDOW_LINE1":
							obj.Add("UI_COMBAT_WINDOW_LINE1", levelItems.InnerText);
							break;
						
						case "UI_COMBAT_WINDOW_LINE2":
							obj.Add("UI_COMBAT_WINDOW_LINE2", levelItems.InnerText);
							break;
						
						 // _Objective1_ to _Objective11_, read by GetIObjID_NObjectives with ids 1
						 // to 11.
						 case "_Objective1_":
							obj.Add("_Objective1_", levelItems.InnerText);
							break;
						case "_Objective2_":
							obj.Add("_Objective2_", levelItems.InnerText);
							break;
						case "_Objective3_":
							obj.Add("_Objective3_", levelItems.InnerText);
							break;
						case "_Objective4_":
							obj.Add("_Objective4_", levelItems.InnerText);
							break;
						case "_Objective5_":
							obj.Add("_Objective5_", levelItems.InnerText);
							break;
						case "_Objective6_":
							obj.Add("_Objective6_", levelItems.InnerText);
							break;
						case "_Objective7_":
							obj.Add("_Objective7_", levelItems.InnerText);
							break;
						case "_Objective8_":
							obj.Add("_Objective8_", levelItems.InnerText);
							break;
						case "_Objective9_":
							obj.Add("_Objective9_", levelItems.InnerText);
							break;
						case "_Objective10_":
							obj.Add("_Objective10_", levelItems.InnerText);
							break;
						case "_Objective11_":
							obj.Add("_Objective11_", levelItems.InnerText);
							break;	

						
						// The Quinn_196 family plus Quinn_197 and Quinn_198, read by
						// GetIObjID_Player with ids 82–84, 106 and 121–124.
						case "Quinn_196":
							obj.Add("Quinn_196", levelItems.InnerText);
							break;
						
						case "Quinn_196b":
							obj.Add("Quinn_196b", levelItems.InnerText);
							break;
						
						case "Quinn_196c":
							obj.Add("Quinn_196c", levelItems.InnerText);
							break;
						
						case "Quinn_196d":
							obj.Add("Quinn_196d", levelItems.InnerText);
							break;
						
						
						case "Quinn_196e":
							obj.Add("Quinn_196e", levelItems.InnerText);
							break;
						
						
						case "Quinn_196g":
							obj.Add("Quinn_196g", levelItems.InnerText);
							break;
						
						
						case "Quinn_197":
							obj.Add("Quinn_197", levelItems.InnerText);
							break;
						
						
						
						case "Quinn_198":
							obj.Add("Quinn_198", levelItems.InnerText);
							break;
						
						
						
						
						
						// Quinn_React_24 is player id 125; the React keys after it feed player ids
						// 900 to 911.
						case "Quinn_React_24":
							obj.Add("Quinn_React_24", levelItems.InnerText);
							break;
						
						
						
						
						
						case "Quinn_React_53":
							obj.Add("Quinn_React_53", levelItems.InnerText);
							break;
						
						
						case "Quinn_React_54":
							obj.Add("Quinn_React_54", levelItems.InnerText);
							break;
						
						
						case "Quinn_React_31":
							obj.Add("Quinn_React_31", levelItems.InnerText);
							break;
						
						
						case "Quinn_React_34":
							obj.Add("Quinn_React_34", levelItems.InnerText);
							break;
						
						
						case "Quinn_React_35":
							obj.Add("Quinn_React_35", levelItems.InnerText);
							break;
						
						
						case "Quinn_React_40":
							obj.Add("Quinn_React_40", levelItems.InnerText);
							break;
						
						
						case "Quinn_React_41":
							obj.Add("Quinn_React_41", levelItems.InnerText);
							break;
						
						
						case "Quinn_React_42":
							obj.Add("Quinn_React_42", levelItems.InnerText);
							break;
						
						
						case "Quinn_React_36":
							obj.Add("Quinn_React_36", levelItems.InnerText);
							break;
						
						
						case "Quinn_React_37":
							obj.Add("Quinn_React_37", levelItems.InnerText);
							break;
						
						
						case "Quinn_React_38":
							obj.Add("Quinn_React_38", levelItems.InnerText);
							break;
						
						
						case "Quinn_React_39":
							obj.Add("Quinn_React_39", levelItems.InnerText);
							break;
						
						
						// Farmer_62 to Farmer_65 and Amber_53 feed GetIObjID_AI ids 200 to 204.
						case "Farmer_62":
							obj.Add("Farmer_62", levelItems.InnerText);
							break;
						
						
						case "Farmer_63":
							obj.Add("Farmer_63", levelItems.InnerText);
							break;
						
						
						case "Farmer_64":
							obj.Add("Farmer_64", levelItems.InnerText);
							break;
						
						
						case "Farmer_65":
							obj.Add("Farmer_65", levelItems.InnerText);
							break;
						
						
						case "Amber_53":
							obj.Add("Amber_53", levelItems.InnerText);
							break;
						
						// Start of the main player block, read by GetIObjID_Player, which lists
						// the id for each key. Several ids differ from the number in the key; for
						// example, Quinn_44 is id 76.
						case "Quinn_42":
							obj.Add("Quinn_42", levelItems.InnerText);
							break;
						
						case "Quinn_43":
							obj.Add("Quinn_43", levelItems.InnerText);
							break;
						
						case "Quinn_43c":
							obj.Add("Quinn_43c", levelItems.InnerText);
							break;
						
						case "Quinn_43d":
							obj.Add("Quinn_43d", levelItems.InnerText);
							break;
						
						case "Quinn_44":
							obj.Add("Quinn_44", levelItems.InnerText);
							break;
						
						case "Quinn_45":
							obj.Add("Quinn_45", levelItems.InnerText);
							break;
						
						case "Quinn_46":
							obj.Add("Quinn_46", levelItems.InnerText);
							break;
						
						case "Quinn_47":
							obj.Add("Quinn_47", levelItems.InnerText);
							break;
						
						case "Quinn_48":
							obj.Add("Quinn_48", levelItems.InnerText);
							break;
						
						case "Quinn_49":
							obj.Add("Quinn_49", levelItems.InnerText);
							break;
						
						case "Quinn_50":
							obj.Add("Quinn_50", levelItems.InnerText);
							break;
						
						case "Quinn_51":
							obj.Add("Quinn_51", levelItems.InnerText);
							break;
						
						case "Quinn_51b":
							obj.Add("Quinn_51b", levelItems.InnerText);
							break;
						
						case "Quinn_52":
							obj.Add("Quinn_52", levelItems.InnerText);
							break;
						
						case "Quinn_53":
							obj.Add("Quinn_53", levelItems.InnerText);
							break;
						
						case "Quinn_54":
							obj.Add("Quinn_54", levelItems.InnerText);
							break;
						
						case "Quinn_55":
							obj.Add("Quinn_55", levelItems.InnerText);
							break;
						
						case "Quinn_55b":
							obj.Add("Quinn_55b", levelItems.InnerText);
							break;
						
						case "Quinn_55c":
							obj.Add("Quinn_55c", levelItems.InnerText);
							break;
						
						case "Quinn_56":
							obj.Add("Quinn_56", levelItems.InnerText);
							break;
						
						case "Quinn_46a":
							obj.Add("Quinn_46a", levelItems.InnerText);
							break;
						
						case "Quinn_75f":
							obj.Add("Quinn_75f", levelItems.InnerText);
							break;
						
						case "Quinn_75e":
							obj.Add("Quinn_75e", levelItems.InnerText);
							break;
						
						case "Quinn_75c":
							obj.Add("Quinn_75c", levelItems.InnerText);
							break;
						
						case "Quinn_75d":
							obj.Add("Quinn_75d", levelItems.InnerText);
							break;
						
						case "Quinn_75b":
							obj.Add("Quinn_75b", levelItems.InnerText);
							break;
							
						// Further player keys through Quinn_75 and Quinn_55x; Quinn_React_2 and
						// Quinn_195 here are player ids 104 and 105.
						case "Quinn_57":
							obj.Add("Quinn_57", levelItems.InnerText);
							break;	
						case "Quinn_58":
							obj.Add("Quinn_58", levelItems.InnerText);
							break;	
						case "Quinn_58_8":
							obj.Add("Quinn_58_8", levelItems.InnerText);
							break;	
						case "Quinn_59":
							obj.Add("Quinn_59", levelItems.InnerText);
							break;	
						case "Quinn_60a":
							obj.Add("Quinn_60a", levelItems.InnerText);
							break;	
						case "Quinn_60b":
							obj.Add("Quinn_60b", levelItems.InnerText);
							break;	
						case "Quinn_61a":
							obj.Add("Quinn_61a", levelItems.InnerText);
							break;	
						case "Quinn_61b":
							obj.Add("Quinn_61b", levelItems.InnerText);
							break;	
						case "Quinn_62":
							obj.Add("Quinn_62", levelItems.InnerText);
							break;	
						case "Quinn_63":
							obj.Add("Quinn_63", levelItems.InnerText);
							break;	
						case "Quinn_64":
							obj.Add("Quinn_64", levelItems.InnerText);
							break;	
						case "Quinn_64b":
							obj.Add("Quinn_64b", levelItems.InnerText);
							break;	
						case "Quinn_React_2":
							obj.Add("Quinn_React_2", levelItems.InnerText);
							break;	
						case "Quinn_195":
							obj.Add("Quinn_195", levelItems.InnerText);
							break;	
						case "Quinn_65":
							obj.Add("Quinn_65", levelItems.InnerText);
							break;	
						case "Quinn_66":
							obj.Add("Quinn_66", levelItems.InnerText);
							break;	
						case "Quinn_68":
							obj.Add("Quinn_68", levelItems.InnerText);
							break;	
						case "Quinn_69":
							obj.Add("Quinn_69", levelItems.InnerText);
							break;	
						case "Quinn_70":
							obj.Add("Quinn_70", levelItems.InnerText);
							break;	
						case "Quinn_71":
							obj.Add("Quinn_71", levelItems.InnerText);
							break;	
						case "Quinn_72":
							obj.Add("Quinn_72", levelItems.InnerText);
							break;	
						case "Quinn_73":
							obj.Add("Quinn_73", levelItems.InnerText);
							break;	
						case "Quinn_74":
							obj.Add("Quinn_74", levelItems.InnerText);
							break;	
						case "Quinn_75":
							obj.Add("Quinn_75", levelItems.InnerText);
							break;							
						case "Quinn_55x":
							obj.Add("Quinn_55x", levelItems.InnerText);
							break;	
						
						// Keys shared by the three dialogue channels: Amber_18 to Amber_23 and
						// Doc_1 to Doc_7 (ids 18–30). Amber_43 to Amber_45 are used only by
						// GetIObjID_AI, at 205–207.
						case "Amber_18":
							obj.Add("Amber_18", levelItems.InnerText);
							break;	
						case "Amber_19":
							obj.Add("Amber_19", levelItems.InnerText);
							break;	
						case "Amber_20":
							obj.Add("Amber_20", levelItems.InnerText);
							break;	
						case "Amber_21":
							obj.Add("Amber_21", levelItems.InnerText);
							break;	
						case "Amber_22":
							obj.Add("Amber_22", levelItems.InnerText);
							break;	
						case "Amber_23":
							obj.Add("Amber_23", levelItems.InnerText);
							break;	
						case "Amber_43":
							obj.Add("Amber_43", levelItems.InnerText);
							break;	
						case "Amber_44":
							obj.Add("Amber_44", levelItems.InnerText);
							break;	
						case "Amber_45":
							obj.Add("Amber_45", levelItems.InnerText);
							break;	
						case "Doc_1":
							obj.Add("Doc_1", levelItems.InnerText);
							break;	
						case "Doc_2":
							obj.Add("Doc_2", levelItems.InnerText);
							break;	
						case "Doc_3":
							obj.Add("Doc_3", levelItems.InnerText);
							break;	
						case "Doc_4":
							obj.Add("Doc_4", levelItems.InnerText);
							break;	
						case "Doc_5":
							obj.Add("Doc_5", levelItems.InnerText);
							break;	
						case "Doc_6":
							obj.Add("Doc_6", levelItems.InnerText);
							break;	
						case "Doc_7":
							obj.Add("Doc_7", levelItems.InnerText);
							break;	
							
						// Soldier keys. The plain ones feed ids 31–41 of GetIObjID_AI, with fewer
						// in the other channels; the suffixed ones feed ids 53–56.
						case "Soldier1":
							obj.Add("Soldier1", levelItems.InnerText);
							break;	
						case "Soldier2":
							obj.Add("Soldier2", levelItems.InnerText);
							break;	
						case "Soldier3":
							obj.Add("Soldier3", levelItems.InnerText);
							break;	
						case "Soldier4":
							obj.Add("Soldier4", levelItems.InnerText);
							break;	
						case "Soldier5":
							obj.Add("Soldier5", levelItems.InnerText);
							break;	
						case "Soldier6":
							obj.Add("Soldier6", levelItems.InnerText);
							break;	
						case "Soldier7":
							obj.Add("Soldier7", levelItems.InnerText);
							break;	
						case "Soldier8":
							obj.Add("Soldier8", levelItems.InnerText);
							break;	
						case "Soldier9":
							obj.Add("Soldier9", levelItems.InnerText);
							break;	
						case "Soldier10":
							obj.Add("Soldier10", levelItems.InnerText);
							break;	
						case "Soldier11":
							obj.Add("Soldier11", levelItems.InnerText);
							break;	
						case "Soldier5_1":
							obj.Add("Soldier5_1", levelItems.InnerText);
							break;	
						case "Soldier6_48":
							obj.Add("Soldier6_48", levelItems.InnerText);
							break;	
						case "Soldier5_2":
							obj.Add("Soldier5_2", levelItems.InnerText);
							break;	
						case "Soldier5_3":
							obj.Add("Soldier5_3", levelItems.InnerText);
							break;	
							
						// Nicole_1 to Nicole_10, including the two _1 sub-lines read through ids
						// 471 and 501 in GetIObjID_AI.
						case "Nicole_1":
							obj.Add("Nicole_1", levelItems.InnerText);
							break;	
						case "Nicole_2":
							obj.Add("Nicole_2", levelItems.InnerText);
							break;	
						case "Nicole_3":
							obj.Add("Nicole_3", levelItems.InnerText);
							break;	
						case "Nicole_4":
							obj.Add("Nicole_4", levelItems.InnerText);
							break;	
						case "Nicole_5":
							obj.Add("Nicole_5", levelItems.InnerText);
							break;	
						case "Nicole_6":
							obj.Add("Nicole_6", levelItems.InnerText);
							break;	
						case "Nicole_6_1":
							obj.Add("Nicole_6_1", levelItems.InnerText);
							break;	
						case "Nicole_7":
							obj.Add("Nicole_7", levelItems.InnerText);
							break;	
						case "Nicole_8":
							obj.Add("Nicole_8", levelItems.InnerText);
							break;	
						case "Nicole_9":
							obj.Add("Nicole_9", levelItems.InnerText);
							break;	
						case "Nicole_9_1":
							obj.Add("Nicole_9_1", levelItems.InnerText);
							break;	
						case "Nicole_10":
							obj.Add("Nicole_10", levelItems.InnerText);
							break;	
							
						// Nicole_11 and Nicole_11b (ids 52 and 210), Amber_49 (211), and Farmer_60
						// to Farmer_61c with Amber_47 and Amber_48 (261–266) in GetIObjID_AI.
						case "Nicole_11":
							obj.Add("Nicole_11", levelItems.InnerText);
							break;	
						case "Nicole_11b":
							obj.Add("Nicole_11b", levelItems.InnerText);
							break;	
						case "Amber_49":
							obj.Add("Amber_49", levelItems.InnerText);
							break;	
						case "Farmer_60":
							obj.Add("Farmer_60", levelItems.InnerText);
							break;	
						case "Farmer_61":
							obj.Add("Farmer_61", levelItems.InnerText);
							break;	
						case "Farmer_61b":
							obj.Add("Farmer_61b", levelItems.InnerText);
							break;	
						case "Farmer_61c":
							obj.Add("Farmer_61c", levelItems.InnerText);
							break;	
						case "Amber_47":
							obj.Add("Amber_47", levelItems.InnerText);
							break;	
						case "Amber_48":
							obj.Add("Amber_48", levelItems.InnerText);
							break;							
						// Farmer_66 to Farmer_73 together with Farmer_72b to Farmer_72e, read by
						// GetIObjID_AI ids 250–260 and 267.
						case "Farmer_66":
							obj.Add("Farmer_66", levelItems.InnerText);
							break;					
						case "Farmer_67":
							obj.Add("Farmer_67", levelItems.InnerText);
							break;					
						case "Farmer_68":
							obj.Add("Farmer_68", levelItems.InnerText);
							break;					
						case "Farmer_69":
							obj.Add("Farmer_69", levelItems.InnerText);
							break;					
						case "Farmer_70":
							obj.Add("Farmer_70", levelItems.InnerText);
							break;					
						case "Farmer_71":
							obj.Add("Farmer_71", levelItems.InnerText);
							break;					
						case "Farmer_72":
							obj.Add("Farmer_72", levelItems.InnerText);
							break;					
						case "Farmer_73":
							obj.Add("Farmer_73", levelItems.InnerText);
							break;					
							case "Farmer_72b":
							obj.Add("Farmer_72b", levelItems.InnerText);
							break;					
							case "Farmer_72c":
							obj.Add("Farmer_72c", levelItems.InnerText);
							break;					
							case "Farmer_72d":
							obj.Add("Farmer_72d", levelItems.InnerText);
							break;					
							case "Farmer_72e":
							obj.Add("Farmer_72e", levelItems.InnerText);
							break;					
							
							
							// video_log1 to video_log15, GetIObjID_AI ids 58–72.
							case "video_log1":
							obj.Add("video_log1", levelItems.InnerText);
							break;					
							case "video_log2":
							obj.Add("video_log2", levelItems.InnerText);
							break;					
							case "video_log3":
							obj.Add("video_log3", levelItems.InnerText);
							break;					
							case "video_log4":
							obj.Add("video_log4", levelItems.InnerText);
							break;					
							case "video_log5":
							obj.Add("video_log5", levelItems.InnerText);
							break;					
							case "video_log6":
							obj.Add("video_log6", levelItems.InnerText);
							break;					
							case "video_log7":
							obj.Add("video_log7", levelItems.InnerText);
							break;					
							case "video_log8":
							obj.Add("video_log8", levelItems.InnerText);
							break;					
							case "video_log9":
							obj.Add("video_log9", levelItems.InnerText);
							break;					
							case "video_log10":
							obj.Add("video_log10", levelItems.InnerText);
							break;					
							case "video_log11":
							obj.Add("video_log11", levelItems.InnerText);
							break;					
							case "video_log12":
							obj.Add("video_log12", levelItems.InnerText);
							break;					
							case "video_log13":
							obj.Add("video_log13", levelItems.InnerText);
							break;					
							case "video_log14":
							obj.Add("video_log14", levelItems.InnerText);
							break;					
							case "video_log15":
							obj.Add("video_log15", levelItems.InnerText);
							break;						
							
							
							
							
							// Amber_24 to Amber_31, ids 73–78 in all three dialogue channels.
							case "Amber_24":
							obj.Add("Amber_24", levelItems.InnerText);
							break;						
							case "Amber_25":
							obj.Add("Amber_25", levelItems.InnerText);
							break;						
							case "Amber_26":
							obj.Add("Amber_26", levelItems.InnerText);
							break;						
							case "Amber_27":
							obj.Add("Amber_27", levelItems.InnerText);
							break;						
							case "Amber_30":
							obj.Add("Amber_30", levelItems.InnerText);
							break;						
							case "Amber_31":
							obj.Add("Amber_31", levelItems.InnerText);
							break;						
							
							// Nicole_15 to Nicole_19 with 17b, 18a and 18b; the 17b variant is
							// reached only through GetIObjID_AI id 208.
							case "Nicole_15":
							obj.Add("Nicole_15", levelItems.InnerText);
							break;							
							case "Nicole_16":
							obj.Add("Nicole_16", levelItems.InnerText);
							break;							
							case "Nicole_17":
							obj.Add("Nicole_17", levelItems.InnerText);
							break;							
							case "Nicole_17b":
							obj.Add("Nicole_17b", levelItems.InnerText);
							break;							
							case "Nicole_18a":
							obj.Add("Nicole_18a", levelItems.InnerText);
							break;							
							case "Nicole_18b":
							obj.Add("Nicole_18b", levelItems.InnerText);
							break;							
							case "Nicole_19":
							obj.Add("Nicole_19", levelItems.InnerText);
							break;							
							
							// Nicole_12 to Nicole_14a (ids 88–92); Nicole_13b is reached only
							// through GetIObjID_AI id 209.
							case "Nicole_12":
							obj.Add("Nicole_12", levelItems.InnerText);
							break;							
							case "Nicole_13":
							obj.Add("Nicole_13", levelItems.InnerText);
							break;							
							case "Nicole_13a":
							obj.Add("Nicole_13a", levelItems.InnerText);
							break;							
							case "Nicole_13b":
							obj.Add("Nicole_13b", levelItems.InnerText);
							break;							
							case "Nicole_14":
							obj.Add("Nicole_14", levelItems.InnerText);
							break;							
							case "Nicole_14a":
							obj.Add("Nicole_14a", levelItems.InnerText);
							break;							
							
							// Kirilov_1, Kirilov_2 and Nicole_20 are ids 85–87 in the three
							// channels.
							case "Kirilov_1":
							obj.Add("Kirilov_1", levelItems.InnerText);
							break;							
							case "Kirilov_2":
							obj.Add("Kirilov_2", levelItems.InnerText);
							break;							
							case "Nicole_20":
							obj.Add("Nicole_20", levelItems.InnerText);
							break;							
							
							
							// Radio lines: Nicole_radio1 is dialogue id 93 and Quinn_radio1 is
							// player id 81.
							case "Nicole_radio1":
							obj.Add("Nicole_radio1", levelItems.InnerText);
							break;						
							
							case "Quinn_radio1":
							obj.Add("Quinn_radio1", levelItems.InnerText);
							break;						
							
						// Password prompt and results, help ids 12–14, which go to the password
						// screens.
						case "UI_PASSWORD":
							obj.Add("UI_PASSWORD", levelItems.InnerText);
							break;								
							
						case "UI_CODE_OK":
							obj.Add("UI_CODE_OK", levelItems.InnerText);
							break;								
							
						case "UI_CODE_BAD":
							obj.Add("UI_CODE_BAD", levelItems.InnerText);
							break;	
							
							
						// The first laptop's email keys, help ids 1 to 9.
						case "UI_EMAIL1":
							obj.Add("UI_EMAIL1", levelItems.InnerText);
							break;							
							
						case "UI_EMAIL1_HEADER":
							obj.Add("UI_EMAIL1_HEADER", levelItems.InnerText);
							break;							
							
						case "UI_EMAIL1_BODY":
							obj.Add("UI_EMAIL1_BODY", levelItems.InnerText);
							break;							
							
							
						case "UI_EMAIL1_SIGNATURE":
							obj.Add("UI_EMAIL1_SIGNATURE", levelItems.InnerText);
							break;						
							
							
						case "UI_EMAIL2_HEADER":
							obj.Add("UI_EMAIL2_HEADER", levelItems.InnerText);
							break;						
							
							
						case "UI_EMAIL2_BODY":
							obj.Add("UI_EMAIL2_BODY", levelItems.InnerText);
							break;						
							
							
						case "UI_EMAIL2_SIGNATURE":
							obj.Add("UI_EMAIL2_SIGNATURE", levelItems.InnerText);
							break;						
							
							
						case "UI_EMAIL1_LAP1_TXT":
							obj.Add("UI_EMAIL1_LAP1_TXT", levelItems.InnerText);
							break;						
							
							
						case "UI_EMAIL2_LAP1_TXT":
							obj.Add("UI_EMAIL2_LAP1_TXT", levelItems.InnerText);
							break;						
							
							
						// UI_LOCKED is help id 10 and is distinct from the Locked key that
						// GetIObjID_INFO reads.
						case "UI_LOCKED":
							obj.Add("UI_LOCKED", levelItems.InnerText);
							break;
							
							
						// Second laptop email keys, help ids 20 to 23.
						case "UI_LAP_EMAIL2":
							obj.Add("UI_LAP_EMAIL2", levelItems.InnerText);
							break;						
							
							
						case "UI_LAP_EMAIL2_HEADER":
							obj.Add("UI_LAP_EMAIL2_HEADER", levelItems.InnerText);
							break;						
							
							
						case "UI_LAP_EMAIL2_BODY":
							obj.Add("UI_LAP_EMAIL2_BODY", levelItems.InnerText);
							break;						
							
							
						case "UI_LAP_EMAIL2_BUTTON1_TXT":
							obj.Add("UI_LAP_EMAIL2_BUTTON1_TXT", levelItems.InnerText);
							break;						
							
							
						// Card keys for help ids 24 to 26, delivered to ID_Card1.
						case "UI_ID_CARD":
							obj.Add("UI_ID_CARD", levelItems.InnerText);
							break;						
							
							
						case "UI_CARD":
							obj.Add("UI_CARD", levelItems.InnerText);
							break;						
							
							
						case "UI_CARD_TXT":
							obj.Add("UI_CARD_TXT", levelItems.InnerText);
							break;							
					
						// Tip window keys, help ids 27 to 31; the close label is also id 143.
						case "UI_TIP_WINDOW_NAME":
							obj.Add("UI_TIP_WINDOW_NAME", levelItems.InnerText);
							break;													
					
						case "UI_TIP_WINDOW_LINE1":
							obj.Add("UI_TIP_WINDOW_LINE1", levelItems.InnerText);
							break;						
					
						case "UI_TIP_WINDOW_LINE2":
							obj.Add("UI_TIP_WINDOW_LINE2", levelItems.InnerText);
							break;					
					
						case "UI_TIP_WINDOW_LINE3":
							obj.Add("UI_TIP_WINDOW_LINE3", levelItems.InnerText);
							break;					
					
						case "UI_TIP_WINDOW_CLOSE":
							obj.Add("UI_TIP_WINDOW_CLOSE", levelItems.InnerText);
							break;					
							
						// Third laptop keys, help ids 35 to 43.
						case "UI_LAPTOP3_EMAILS":
							obj.Add("UI_LAPTOP3_EMAILS", levelItems.InnerText);
							break;					
							
						case "UI_LAPTOP3_EMAIL1_HEADER":
							obj.Add("UI_LAPTOP3_EMAIL1_HEADER", levelItems.InnerText);
							break;					
							
						case "UI_LAPTOP3_EMAIL1_BODY":
							obj.Add("UI_LAPTOP3_EMAIL1_BODY", levelItems.InnerText);
							break;					
							
						case "UI_LAPTOP3_EMAIL1_SIGNATURE":
							obj.Add("UI_LAPTOP3_EMAIL1_SIGNATURE", levelItems.InnerText);
							break;					
							
						case "UI_LAPTOP3_EMAIL2_HEADER":
							obj.Add("UI_LAPTOP3_EMAIL2_HEADER", levelItems.InnerText);
							break;					
							
						case "UI_LAPTOP3_EMAIL2_BODY":
							obj.Add("UI_LAPTOP3_EMAIL2_BODY", levelItems.InnerText);
							break;					
							
						case "UI_LAPTOP3_EMAIL2_SIGNATURE":
							obj.Add("UI_LAPTOP3_EMAIL2_SIGNATURE", levelItems.InnerText);
							break;					
							
						case "UI_LAPTOP3_BUTTON1_TXT":
							obj.Add("UI_LAPTOP3_BUTTON1_TXT", levelItems.InnerText);
							break;					
							
						case "UI_LAPTOP3_BUTTON2_TXT":
							obj.Add("UI_LAPTOP3_BUTTON2_TXT", levelItems.InnerText);
							break;	

							
							
						// Fourth laptop security screen keys, help ids 44 to 55.
						case "UI_LAPTOP4_SECURITY_NAME":
							obj.Add("UI_LAPTOP4_SECURITY_NAME", levelItems.InnerText);
							break;						
							
							
						case "UI_LAPTOP4_WEST_SECTION":
							obj.Add("UI_LAPTOP4_WEST_SECTION", levelItems.InnerText);
							break;						
							
							
						case "UI_LAPTOP4_WEST_SECTION_UNLOCKED":
							obj.Add("UI_LAPTOP4_WEST_SECTION_UNLOCKED", levelItems.InnerText);
							break;						
							
							
						case "UI_LAPTOP4_WEST_SECTION_UNRESTRICTED":
							obj.Add("UI_LAPTOP4_WEST_SECTION_UNRESTRICTED", levelItems.InnerText);
							break;						
							
							
						case "UI_LAPTOP4_EAST_SECTION":
							obj.Add("UI_LAPTOP4_EAST_SECTION", levelItems.InnerText);
							break;						
							
							
						case "UI_LAPTOP4_EAST_LOCKED":
							obj.Add("UI_LAPTOP4_EAST_LOCKED", levelItems.InnerText);
							break;						
							
							
						case "UI_LAPTOP4_EAST_SECTION_RESTRICTED":
							obj.Add("UI_LAPTOP4_EAST_SECTION_RESTRICTED", levelItems.InnerText);
							break;						
							
							
						case "UI_LAPTOP4_BUTTON1_TXT":
							obj.Add("UI_LAPTOP4_BUTTON1_TXT", levelItems.InnerText);
							break;						
							
							
						case "UI_LAPTOP4_BUTTON2_UI":
							obj.Add("UI_LAPTOP4_BUTTON2_UI", levelItems.InnerText);
							break;						
							
							
						case "UI_LAPTOP4_UI_HIDDEN1":
							obj.Add("UI_LAPTOP4_UI_HIDDEN1", levelItems.InnerText);
							break;						
							
						case "UI_LAPTOP4_UI_HIDDEN2":
							obj.Add("UI_LAPTOP4_UI_HIDDEN2", levelItems.InnerText);
							break;						
							
						case "UI_LAPTOP4_UI_HIDDEN3":
							obj.Add("UI_LAPTOP4_UI_HIDDEN3", levelItems.InnerText);
							break;	
							
						// Audio-log keys read by GetIObjID_AI ids 94 to 103, where group 2 comes
						// first.
						case "UI_Audiolog2_1":
							obj.Add("UI_Audiolog2_1", levelItems.InnerText);
							break;	
						
						case "UI_Audiolog2_2":
							obj.Add("UI_Audiolog2_2", levelItems.InnerText);
							break;	
						
						case "UI_Audiolog2_3":
							obj.Add("UI_Audiolog2_3", levelItems.InnerText);
							break;	
						
						case "UI_Audiolog2_4":
							obj.Add("UI_Audiolog2_4", levelItems.InnerText);
							break;	
						
						case "UI_Audiolog1_1":
							obj.Add("UI_Audiolog1_1", levelItems.InnerText);
							break;	
						
						case "UI_Audiolog1_2":
							obj.Add("UI_Audiolog1_2", levelItems.InnerText);
							break;	
						
						case "UI_Audiolog1_3":
							obj.Add("UI_Audiolog1_3", levelItems.InnerText);
							break;	
						
						case "UI_Audiolog3_1":
							obj.Add("UI_Audiolog3_1", levelItems.InnerText);
							break;	
						
						case "UI_Audiolog3_2":
							obj.Add("UI_Audiolog3_2", levelItems.InnerText);
							break;	
						
						case "UI_Audiolog3_3":
							obj.Add("UI_Audiolog3_3", levelItems.InnerText);
							break;	
							
						// Fifth and sixth laptop keys, help ids 56–64; the two UNLOCKED1/2
						// variants registered at the top of this switch are ids 132 and 133.
						case "UI_LAPTOP5_TXT":
							obj.Add("UI_LAPTOP5_TXT", levelItems.InnerText);
							break;	
						
						case "UI_LAPTOP5_button_UNLOCKED":
							obj.Add("UI_LAPTOP5_button_UNLOCKED", levelItems.InnerText);
							break;	
							
						case "UI_LAPTOP5_button_LOCKED":
							obj.Add("UI_LAPTOP5_button_LOCKED", levelItems.InnerText);
							break;	
							
						case "UI_LAPTOP5_button_EXIT":
							obj.Add("UI_LAPTOP5_button_EXIT", levelItems.InnerText);
							break;	
							
						case "UI_LAPTOP6_button1_TXT":
							obj.Add("UI_LAPTOP6_button1_TXT", levelItems.InnerText);
							break;	
							
						case "UI_LAPTOP6_button2_TXT":
							obj.Add("UI_LAPTOP6_button2_TXT", levelItems.InnerText);
							break;	
							
						case "UI_LAPTOP6_button3_TXT":
							obj.Add("UI_LAPTOP6_button3_TXT", levelItems.InnerText);
							break;	
						
						case "UI_LAPTOP6_button4_TXT":
							obj.Add("UI_LAPTOP6_button4_TXT", levelItems.InnerText);
							break;	
							
						case "UI_LAPTOP6_TITLE_TXT":
							obj.Add("UI_LAPTOP6_TITLE_TXT", levelItems.InnerText);
							break;	
							
						// Doctor card keys, help ids 65–67, delivered to ID_Card2.
						case "UI_DOCTOR_CARD":
							obj.Add("UI_DOCTOR_CARD", levelItems.InnerText);
							break;	
							
						case "UI_DOCTOR_PASS":
							obj.Add("UI_DOCTOR_PASS", levelItems.InnerText);
							break;	
							
						case "UI_DOCTOR_CARD_NAME":
							obj.Add("UI_DOCTOR_CARD_NAME", levelItems.InnerText);
							break;	
							
							
						// Seventh laptop keys, help ids 70–73.
						case "UI_LAPTOP7_TEXT_LOG1":
							obj.Add("UI_LAPTOP7_TEXT_LOG1", levelItems.InnerText);
							break;	
						
						case "UI_LAPTOP7_TEXT_LOG2":
							obj.Add("UI_LAPTOP7_TEXT_LOG2", levelItems.InnerText);
							break;	
						
						case "UI_LAPTOP7_TEXT_LOG3":
							obj.Add("UI_LAPTOP7_TEXT_LOG3", levelItems.InnerText);
							break;	
						
						case "UI_LAPTOP7_TEXT_TITLE":
							obj.Add("UI_LAPTOP7_TEXT_TITLE", levelItems.InnerText);
							break;	
						
						// Eighth laptop keys, help ids 80–99, including the UI8_ right-frame keys
						// at 95–97.
						case "UI_LAPTOP8_Email1_Header1":
							obj.Add("UI_LAPTOP8_Email1_Header1", levelItems.InnerText);
							break;	
						
						case "UI_LAPTOP8_Email1_TextBody1":
							obj.Add("UI_LAPTOP8_Email1_TextBody1", levelItems.InnerText);
							break;	
						
						case "UI_LAPTOP8_Email1_Signature":
							obj.Add("UI_LAPTOP8_Email1_Signature", levelItems.InnerText);
							break;	
						
						case "UI_LAPTOP8_Email2_Header1":
							obj.Add("UI_LAPTOP8_Email2_Header1", levelItems.InnerText);
							break;	
						
						case "UI_LAPTOP8_Email2_Body1":
							obj.Add("UI_LAPTOP8_Email2_Body1", levelItems.InnerText);
							break;	
						
						case "UI_LAPTOP8_Email3_Header1":
							obj.Add("UI_LAPTOP8_Email3_Header1", levelItems.InnerText);
							break;	
						
						case "UI_LAPTOP8_Email3_Body1":
							obj.Add("UI_LAPTOP8_Email3_Body1", levelItems.InnerText);
							break;	
						
						case "UI_LAPTOP8_TEXT_EMAIL1":
							obj.Add("UI_LAPTOP8_TEXT_EMAIL1", levelItems.InnerText);
							break;	
						
						case "UI_LAPTOP8_TEXT_EMAIL2":
							obj.Add("UI_LAPTOP8_TEXT_EMAIL2", levelItems.InnerText);
							break;	
						
						case "UI_LAPTOP8_TEXT_EMAIL3":
							obj.Add("UI_LAPTOP8_TEXT_EMAIL3", levelItems.InnerText);
							break;	
						
						case "UI_LAPTOP8_TEXT_TITLE":
							obj.Add("UI_LAPTOP8_TEXT_TITLE", levelItems.InnerText);
							break;	
						
						case "UI_LAPTOP8_TEXT_EAST_SECTION":
							obj.Add("UI_LAPTOP8_TEXT_EAST_SECTION", levelItems.InnerText);
							break;	
						
						case "UI_LAPTOP8_TEXT_EAST_LOCKED":
							obj.Add("UI_LAPTOP8_TEXT_EAST_LOCKED", levelItems.InnerText);
							break;	
							
						case "UI_LAPTOP8_TEXT_EAST_RESTRICTED":
							obj.Add("UI_LAPTOP8_TEXT_EAST_RESTRICTED", levelItems.InnerText);
							break;	
							
						case "UI_LAPTOP8_TEXT_EAST_LOCKED1":
							obj.Add("UI_LAPTOP8_TEXT_EAST_LOCKED1", levelItems.InnerText);
							break;	
							
						case "UI8_Security_RightFrame_EAST_SECTION":
							obj.Add("UI8_Security_RightFrame_EAST_SECTION", levelItems.InnerText);
							break;	
							
						case "UI8_Security_RightFrame_EAST_SECTION_LOCKED":
							obj.Add("UI8_Security_RightFrame_EAST_SECTION_LOCKED", levelItems.InnerText);
							break;	
						
						case "UI8_Security_RightFrame_EAST_restricted":
							obj.Add("UI8_Security_RightFrame_EAST_restricted", levelItems.InnerText);
							break;	
						
						case "UI_LAPTOP8_TEXT_SECURITY_TITLE_ACCESS":
							obj.Add("UI_LAPTOP8_TEXT_SECURITY_TITLE_ACCESS", levelItems.InnerText);
							break;	
							
						case "UI_LAPTOP8_TEXT_SECURITY_TEXT_ACCESS1":
							obj.Add("UI_LAPTOP8_TEXT_SECURITY_TEXT_ACCESS1", levelItems.InnerText);
							break;	
							
						// Ventilation screen keys, help ids 100–117.
						case "UI_LAPTOP9_VENTILATION_status":
							obj.Add("UI_LAPTOP9_VENTILATION_status", levelItems.InnerText);
							break;	
							
						case "UI_LAPTOP9_VENTILATION_status1":
							obj.Add("UI_LAPTOP9_VENTILATION_status1", levelItems.InnerText);
							break;	
							
						case "UI_LAPTOP9_VENTILATION_status2":
							obj.Add("UI_LAPTOP9_VENTILATION_status2", levelItems.InnerText);
							break;	
							
						case "UI_LAPTOP9_VENTILATION_status_Warning":
							obj.Add("UI_LAPTOP9_VENTILATION_status_Warning", levelItems.InnerText);
							break;	
							
						case "UI_LAPTOP9_VENTILATION_status_Danger":
							obj.Add("UI_LAPTOP9_VENTILATION_status_Danger", levelItems.InnerText);
							break;	
							
						case "UI_LAPTOP9_VENTILATION_status6":
							obj.Add("UI_LAPTOP9_VENTILATION_status6", levelItems.InnerText);
							break;	
							
						case "UI_LAPTOP9_VENTILATION_SubLevel3":
							obj.Add("UI_LAPTOP9_VENTILATION_SubLevel3", levelItems.InnerText);
							break;	
							
						case "UI_LAPTOP9_VENTILATION_Area_3A":
							obj.Add("UI_LAPTOP9_VENTILATION_Area_3A", levelItems.InnerText);
							break;	
							
						case "UI_LAPTOP9_VENTILATION_Area_3B":
							obj.Add("UI_LAPTOP9_VENTILATION_Area_3B", levelItems.InnerText);
							break;	
							
						case "UI_LAPTOP9_VENTILATION_Area_3C":
							obj.Add("UI_LAPTOP9_VENTILATION_Area_3C", levelItems.InnerText);
							break;	
							
						case "UI_LAPTOP9_VENTILATION_Area_3A_Interior":
							obj.Add("UI_LAPTOP9_VENTILATION_Area_3A_Interior", levelItems.InnerText);
							break;	
							
						case "UI_LAPTOP9_VENTILATION_Area_3B_Interior":
							obj.Add("UI_LAPTOP9_VENTILATION_Area_3B_Interior", levelItems.InnerText);
							break;	
							
						case "UI_LAPTOP9_VENTILATION_Area_3C_Interior":
							obj.Add("UI_LAPTOP9_VENTILATION_Area_3C_Interior", levelItems.InnerText);
							break;	
							
						case "UI_LAPTOP9_VENTILATION_SUSPEND":
							obj.Add("UI_LAPTOP9_VENTILATION_SUSPEND", levelItems.InnerText);
							break;	
							
						case "UI_LAPTOP9_VENTILATION_EXIT":
							obj.Add("UI_LAPTOP9_VENTILATION_EXIT", levelItems.InnerText);
							break;	
							
						case "UI_LAPTOP9_VENTILATION_AFTER_CLICKING_SUSPEND":
							obj.Add("UI_LAPTOP9_VENTILATION_AFTER_CLICKING_SUSPEND", levelItems.InnerText);
							break;	
							
						case "UI_LAPTOP9_VENTILATION_STATUS_WARNING1":
							obj.Add("UI_LAPTOP9_VENTILATION_STATUS_WARNING1", levelItems.InnerText);
							break;	
							
						case "UI_LAPTOP9_VENTILATION_CONTROL_NAME":
							obj.Add("UI_LAPTOP9_VENTILATION_CONTROL_NAME", levelItems.InnerText);
							break;	
							
						// Tenth laptop keys, help ids 118–121.
						case "UI_LAPTOP10_DEPTH_LIFT":
							obj.Add("UI_LAPTOP10_DEPTH_LIFT", levelItems.InnerText);
							break;	
							
						case "UI_LAPTOP10_LIFT_NO_POWER":
							obj.Add("UI_LAPTOP10_LIFT_NO_POWER", levelItems.InnerText);
							break;	
							
						case "UI_LAPTOP10_TEXT_LIFT":
							obj.Add("UI_LAPTOP10_TEXT_LIFT", levelItems.InnerText);
							break;	
							
						case "UI_LAPTOP10_SUBSTATION":
							obj.Add("UI_LAPTOP10_SUBSTATION", levelItems.InnerText);
							break;	
						
						// UI_NOTE1 is help id 127. The three UI_BATTERY_ keys after it are ids
						// 300–302, sent to UIShow_Text instead of this GameObject.
						case "UI_NOTE1":
							obj.Add("UI_NOTE1", levelItems.InnerText);
							break;	
						
						case "UI_BATTERY_NAME":
							obj.Add("UI_BATTERY_NAME", levelItems.InnerText);
							break;	
						
						case "UI_BATTERY_NAME2":
							obj.Add("UI_BATTERY_NAME2", levelItems.InnerText);
							break;	
						
						case "UI_BATTERY_DESCRIPTION":
							obj.Add("UI_BATTERY_DESCRIPTION", levelItems.InnerText);
							break;	
						
						// Battery window keys, help ids 122–126.
						case "UI_WindowBattery_title":
							obj.Add("UI_WindowBattery_title", levelItems.InnerText);
							break;	
							
						case "UI_WindowBattery_line1":
							obj.Add("UI_WindowBattery_line1", levelItems.InnerText);
							break;
							
						case "UI_WindowBattery_line2":
							obj.Add("UI_WindowBattery_line2", levelItems.InnerText);
							break;
							
						case "UI_WindowBattery_line3":
							obj.Add("UI_WindowBattery_line3", levelItems.InnerText);
							break;
						
						case "UI_WindowBattery_close":
							obj.Add("UI_WindowBattery_close", levelItems.InnerText);
							break;
							
							
						// Elevator screen keys, help ids 128–131.
						case "UI_LAPTOP11_DEPTH_ELEVATOR":
							obj.Add("UI_LAPTOP11_DEPTH_ELEVATOR", levelItems.InnerText);
							break;
							
							
						case "UI_LAPTOP11_DEPTH_ELEVATOR_ACTIVATE":
							obj.Add("UI_LAPTOP11_DEPTH_ELEVATOR_ACTIVATE", levelItems.InnerText);
							break;
							
							
						case "UI_LAPTOP11_DEPTH_ELEVATOR_ACTIVATED":
							obj.Add("UI_LAPTOP11_DEPTH_ELEVATOR_ACTIVATED", levelItems.InnerText);
							break;
							
							
						case "UI_LAPTOP11_DEPTH_ELEVATOR_EXIT":
							obj.Add("UI_LAPTOP11_DEPTH_ELEVATOR_EXIT", levelItems.InnerText);
							break;						
							
							
							
							

							
							// Keys for GetIObjID_INFO (ids 1–4) and for GetIObjPick_Tip, which
							// reads KeyObject1 and KeyObject2 as ids 1 and 2.
							case "Locked":
							obj.Add("Locked", levelItems.InnerText);
							break;						
							
							case "Tool":
							obj.Add("Tool", levelItems.InnerText);
							break;						
							
							case "KeyObject1":
							obj.Add("KeyObject1", levelItems.InnerText);
							break;						
							
							case "KeyObject2":
							obj.Add("KeyObject2", levelItems.InnerText);
							break;						
							
							
							
							// Objective keys for GetIObjID_Objectives ids 1–11; _reach precedes
							// _escape here, the reverse of their ids 8 and 7.
							case "new_objective":
							obj.Add("new_objective", levelItems.InnerText);
							break;						
							
							case "objective":
							obj.Add("objective", levelItems.InnerText);
							break;						
							
							case "_findHelp":
							obj.Add("_findHelp", levelItems.InnerText);
							break;						
							
							case "_findRadio":
							obj.Add("_findRadio", levelItems.InnerText);
							break;					
							
							case "_findHelp_lower":
							obj.Add("_findHelp_lower", levelItems.InnerText);
							break;						
							
							case "_findHelp_Amber":
							obj.Add("_findHelp_Amber", levelItems.InnerText);
							break;						
							
							case "_reach":
							obj.Add("_reach", levelItems.InnerText);
							break;						
							
							case "_escape":
							obj.Add("_escape", levelItems.InnerText);
							break;						
							
							case "_unlock_elevator":
							obj.Add("_unlock_elevator", levelItems.InnerText);
							break;						
							
							case "_activate_elevator":
							obj.Add("_activate_elevator", levelItems.InnerText);
							break;						
							
							case "_getBack_Elevator":
							obj.Add("_getBack_Elevator", levelItems.InnerText);
							break;	
							
							
							//inv
							
							case "UI_WEAPONS":
							// Inventory keys for GetIObjID_INVENTORY begin here; UI_WEAPONS is id
							// 1.
							obj.Add("UI_WEAPONS", levelItems.InnerText);
							break;	
							
							
							
										// Section and stat labels, inventory ids 2–11.
										case "UI_AMMO":
							obj.Add("UI_AMMO", levelItems.InnerText);
							break;	
										
										case "UI_OTHERS":
							obj.Add("UI_OTHERS", levelItems.InnerText);
							break;	
										
										case "UI_ACCURACY":
							obj.Add("UI_ACCURACY", levelItems.InnerText);
							break;	
										
										case "UI_DAMAGE":
							obj.Add("UI_DAMAGE", levelItems.InnerText);
							break;	
										
										case "UI_RECOIL":
							obj.Add("UI_RECOIL", levelItems.InnerText);
							break;	
										
										case "UI_RATE_FIRE":
							obj.Add("UI_RATE_FIRE", levelItems.InnerText);
							break;	
										
										case "UI_RELOAD_SPEED":
							obj.Add("UI_RELOAD_SPEED", levelItems.InnerText);
							break;	
										
										case "UI_SHELLS":
							obj.Add("UI_SHELLS", levelItems.InnerText);
							break;	
							
							
							
										case "UI_WEAPON_PARTS":
							obj.Add("UI_WEAPON_PARTS", levelItems.InnerText);
							break;	
							
							
							
										case "UI_COATING_SKILLS":
							obj.Add("UI_COATING_SKILLS", levelItems.InnerText);
							break;	
							
										// Weapon name and description pairs, inventory ids 12–33,
										// with the even id reading the _NAME key.
										case "UI_FN_CROWBAR_NAME":
							obj.Add("UI_FN_CROWBAR_NAME", levelItems.InnerText);
							break;	
							
										case "UI_FN_CROWBAR":
							obj.Add("UI_FN_CROWBAR", levelItems.InnerText);
							break;	
							
										case "UI_FN_BERETTA_NAME":
							obj.Add("UI_FN_BERETTA_NAME", levelItems.InnerText);
							break;	
							
										case "UI_FN_BERETTA":
							obj.Add("UI_FN_BERETTA", levelItems.InnerText);
							break;	
										
										case "UI_FN_GLOCK_NAME":
							obj.Add("UI_FN_GLOCK_NAME", levelItems.InnerText);
							break;	
										
										case "UI_FN_GLOCK":
							obj.Add("UI_FN_GLOCK", levelItems.InnerText);
							break;	
										
										case "UI_FN_MOSS500_NAME":
							obj.Add("UI_FN_MOSS500_NAME", levelItems.InnerText);
							break;	
										
										case "UI_FN_MOSS500":
							obj.Add("UI_FN_MOSS500", levelItems.InnerText);
							break;	
										
										case "UI_FN_DOUBLE_SHOTGUN_NAME":
							obj.Add("UI_FN_DOUBLE_SHOTGUN_NAME", levelItems.InnerText);
							break;	
										
										case "UI_FN_DOUBLE_SHOTGUN":
							obj.Add("UI_FN_DOUBLE_SHOTGUN", levelItems.InnerText);
							break;	
										
										case "UI_FN_MP5_NAME":
							obj.Add("UI_FN_MP5_NAME", levelItems.InnerText);
							break;	
										
										case "UI_FN_MP5":
							obj.Add("UI_FN_MP5", levelItems.InnerText);
							break;	
										
										case "UI_FN_MP9_NAME":
							obj.Add("UI_FN_MP9_NAME", levelItems.InnerText);
							break;	
										
										case "UI_FN_MP9":
							obj.Add("UI_FN_MP9", levelItems.InnerText);
							break;	
										
										case "UI_FN_UZI_NAME":
							obj.Add("UI_FN_UZI_NAME", levelItems.InnerText);
							break;	
										
										case "UI_FN_UZI":
							obj.Add("UI_FN_UZI", levelItems.InnerText);
							break;	
										
										case "UI_FN_SCAR_NAME":
							obj.Add("UI_FN_SCAR_NAME", levelItems.InnerText);
							break;	
										
										case "UI_FN_SCAR":
							obj.Add("UI_FN_SCAR", levelItems.InnerText);
							break;	
										
										case "UI_FN_Ak12_NAME":
							obj.Add("UI_FN_Ak12_NAME", levelItems.InnerText);
							break;	
										
										case "UI_FN_Ak12":
							obj.Add("UI_FN_Ak12", levelItems.InnerText);
							break;	
										
										case "UI_FN_HK416_NAME":
							obj.Add("UI_FN_HK416_NAME", levelItems.InnerText);
							break;	
										
										case "UI_FN_HK416":
							obj.Add("UI_FN_HK416", levelItems.InnerText);
							break;	
										
										// Detail items, inventory ids 34–37.
										case "UI_DETAIL1_NAME":
							obj.Add("UI_DETAIL1_NAME", levelItems.InnerText);
							break;	
										
										case "UI_DETAIL1_DESCRIPTION":
							obj.Add("UI_DETAIL1_DESCRIPTION", levelItems.InnerText);
							break;	
										
										case "UI_DETAIL2_NAME":
							obj.Add("UI_DETAIL2_NAME", levelItems.InnerText);
							break;	
										
										case "UI_DETAIL2_DESCRIPTION":
							obj.Add("UI_DETAIL2_DESCRIPTION", levelItems.InnerText);
							break;	
										
											
							
							
							
							
										// Consumables, inventory ids 50 and 51.
										case "UI_GRENADE_NAME":
							obj.Add("UI_GRENADE_NAME", levelItems.InnerText);
							break;	
							
							
							
										case "UI_SYRINGE_NAME":
							obj.Add("UI_SYRINGE_NAME", levelItems.InnerText);
							break;	
							
							
							
							//CRAFT
					
							case "UI_WORKBENCH_ACCURACY":
							// Workbench keys begin here. These five shared stat labels are read by
							// four different id groups of GetIObjID_WORKBENCH, so a change to
							// their text affects every weapon class.
							obj.Add("UI_WORKBENCH_ACCURACY", levelItems.InnerText);
							break;	
							
							case "UI_WORKBENCH_DAMAGE":
							obj.Add("UI_WORKBENCH_DAMAGE", levelItems.InnerText);
							break;	
							
							case "UI_WORKBENCH_RECOIL":
							obj.Add("UI_WORKBENCH_RECOIL", levelItems.InnerText);
							break;	
							
							
							case "UI_WORKBENCH_RATEFIRE":
							obj.Add("UI_WORKBENCH_RATEFIRE", levelItems.InnerText);
							break;	
							
							case "UI_WORKBENCH_RELOAD":
							obj.Add("UI_WORKBENCH_RELOAD", levelItems.InnerText);
							break;	
							
							
							
							// Assault screen labels and its five upgrades, workbench ids 6–23.
							case "UI_WORKBENCH_WEAPON_NAME":
							obj.Add("UI_WORKBENCH_WEAPON_NAME", levelItems.InnerText);
							break;	
							
							
							case "UI_WORKBENCH_WEAPON_UPGRADES":
							obj.Add("UI_WORKBENCH_WEAPON_UPGRADES", levelItems.InnerText);
							break;	
							
							case "UI_WORKBENCH_WEAPON_COATINGS":
							obj.Add("UI_WORKBENCH_WEAPON_COATINGS", levelItems.InnerText);
							break;	
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE1_NAME":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_NAME", levelItems.InnerText);
							break;	
							
							
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE1_DESC":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_DESC", levelItems.InnerText);
							break;	
							
							
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE1_STATS":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_STATS", levelItems.InnerText);
							break;	
							
							
							
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE2_NAME":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_NAME", levelItems.InnerText);
							break;	
							
							
							
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE2_DESC":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_DESC", levelItems.InnerText);
							break;	
							
							
							
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE2_STATS":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_STATS", levelItems.InnerText);
							break;	
							
							
							
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE3_NAME":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_NAME", levelItems.InnerText);
							break;	
							
							
							
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE3_DESC":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_DESC", levelItems.InnerText);
							break;	
							
							
							
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE3_STATS":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_STATS", levelItems.InnerText);
							break;	
							
							
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE4_NAME":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE4_NAME", levelItems.InnerText);
							break;	
							
							
							
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE4_DESC":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE4_DESC", levelItems.InnerText);
							break;	
							
							
							
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE4_STATS":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE4_STATS", levelItems.InnerText);
							break;	
							
							
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE5_NAME":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE5_NAME", levelItems.InnerText);
							break;	
							
							
							
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE5_DESC":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE5_DESC", levelItems.InnerText);
							break;	
							
							
							
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE5_STATS":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE5_STATS", levelItems.InnerText);
							break;	
							
							
							
							
							// Assault messages and labels (24–28) and the two general labels
							// (29–30).
							case "UI_WORKBENCH_ASSAULT_NOT_ENOUGH_WEAPON_PARTS":
							obj.Add("UI_WORKBENCH_ASSAULT_NOT_ENOUGH_WEAPON_PARTS", levelItems.InnerText);
							break;	
							
							
							
							
							case "UI_WORKBENCH_ASSAULT_NOT_ENOUGH_PAINT_PARTS":
							obj.Add("UI_WORKBENCH_ASSAULT_NOT_ENOUGH_PAINT_PARTS", levelItems.InnerText);
							break;	
							
							
							
							
							case "UI_WORKBENCH_ASSAULT_CRAFT":
							obj.Add("UI_WORKBENCH_ASSAULT_CRAFT", levelItems.InnerText);
							break;	
							
							
							
							case "UI_WORKBENCH_ASSAULT_BACK":
							obj.Add("UI_WORKBENCH_ASSAULT_BACK", levelItems.InnerText);
							break;	
							
							
							
							
							case "UI_WORKBENCH_ASSAULT_COST":
							obj.Add("UI_WORKBENCH_ASSAULT_COST", levelItems.InnerText);
							break;	
							
							
							
							
							case "UI_WORKBENCH_GENERAL_WP":
							obj.Add("UI_WORKBENCH_GENERAL_WP", levelItems.InnerText);
							break;							
							
							case "UI_WORKBENCH_GENERAL_CK":
							obj.Add("UI_WORKBENCH_GENERAL_CK", levelItems.InnerText);
							break;							
							
							
							
							// First rifle coatings, workbench ids 31–39.
							case "UI_WORKBENCH_SCAR_NAME":
							obj.Add("UI_WORKBENCH_SCAR_NAME", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME", levelItems.InnerText);
							break;				
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC", levelItems.InnerText);
							break;				
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME", levelItems.InnerText);
							break;				
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC", levelItems.InnerText);
							break;				
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME", levelItems.InnerText);
							break;				
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC", levelItems.InnerText);
							break;				
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME", levelItems.InnerText);
							break;				
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC", levelItems.InnerText);
							break;				
							
							
							
							
							// Second rifle coatings, ids 40–46.
							case "UI_WORKBENCH_AK12_NAME":
							obj.Add("UI_WORKBENCH_AK12_NAME", levelItems.InnerText);
							break;				
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_AK12":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_AK12", levelItems.InnerText);
							break;				
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_AK12":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_AK12", levelItems.InnerText);
							break;				
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_AK12":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_AK12", levelItems.InnerText);
							break;				
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_AK12":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_AK12", levelItems.InnerText);
							break;				
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_AK12":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_AK12", levelItems.InnerText);
							break;				
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_AK12":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_AK12", levelItems.InnerText);
							break;				
							
							
							
							
							
							// Third rifle coatings, ids 47–55.
							case "UI_WORKBENCH_HK416_NAME":
							obj.Add("UI_WORKBENCH_HK416_NAME", levelItems.InnerText);
							break;				
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_HK416":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_HK416", levelItems.InnerText);
							break;				
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_HK416":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_HK416", levelItems.InnerText);
							break;				
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_HK416":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_HK416", levelItems.InnerText);
							break;				
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_HK416":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_HK416", levelItems.InnerText);
							break;				
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_HK416":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_HK416", levelItems.InnerText);
							break;				
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_HK416":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_HK416", levelItems.InnerText);
							break;				
							
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME_HK416":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME_HK416", levelItems.InnerText);
							break;				
							
							
							
							case "UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC_HK416":
							obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC_HK416", levelItems.InnerText);
							break;				
							
							
							
							
							
							// Pistol screen keys, workbench ids 56–78.
							case "UI_WORKBENCH_PISTOLS_GENERAL_NAME":
							obj.Add("UI_WORKBENCH_PISTOLS_GENERAL_NAME", levelItems.InnerText);
							break;				
							
							
							
							case "UI_WORKBENCH_PISTOLS_UPGRADE1_NAME":
							obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE1_NAME", levelItems.InnerText);
							break;				
							
							
							case "UI_WORKBENCH_PISTOLS_UPGRADE1_DESC":
							obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE1_DESC", levelItems.InnerText);
							break;				
							
							
							
							case "UI_WORKBENCH_PISTOLS_UPGRADE1_STATS":
							obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE1_STATS", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_PISTOLS_UPGRADE2_NAME":
							obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE2_NAME", levelItems.InnerText);
							break;				
							
							
							case "UI_WORKBENCH_PISTOLS_UPGRADE2_DESC":
							obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE2_DESC", levelItems.InnerText);
							break;				
							
							
							case "UI_WORKBENCH_PISTOLS_UPGRADE2_STATS":
							obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE2_STATS", levelItems.InnerText);
							break;				
							
							
							
							case "UI_WORKBENCH_PISTOLS_UPGRADE3_NAME":
							obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE3_NAME", levelItems.InnerText);
							break;				
							
							
							case "UI_WORKBENCH_PISTOLS_UPGRADE3_DESC":
							obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE3_DESC", levelItems.InnerText);
							break;				
							
							
							
							case "UI_WORKBENCH_PISTOLS_UPGRADE3_STATS":
							obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE3_STATS", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_PISTOLS_UPGRADE4_NAME":
							obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE4_NAME", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_PISTOLS_UPGRADE4_DESC":
							obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE4_DESC", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_PISTOLS_UPGRADE4_STATS":
							obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE4_STATS", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_PISTOLS_UPGRADE5_NAME":
							obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE5_NAME", levelItems.InnerText);
							break;				
							
							
							
							case "UI_WORKBENCH_PISTOLS_UPGRADE5_DESC":
							obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE5_DESC", levelItems.InnerText);
							break;				
							
							
							
							case "UI_WORKBENCH_PISTOLS_UPGRADE5_STATS":
							obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE5_STATS", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_PISTOLS_NOT_ENOUGH_WEAPON_PARTS":
							obj.Add("UI_WORKBENCH_PISTOLS_NOT_ENOUGH_WEAPON_PARTS", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_PISTOLS_NOT_ENOUGH_PAINT_PARTS":
							obj.Add("UI_WORKBENCH_PISTOLS_NOT_ENOUGH_PAINT_PARTS", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_PISTOLS_CRAFT":
							obj.Add("UI_WORKBENCH_PISTOLS_CRAFT", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_PISTOLS_BACK":
							obj.Add("UI_WORKBENCH_PISTOLS_BACK", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_PISTOLS_COST":
							obj.Add("UI_WORKBENCH_PISTOLS_COST", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_PISTOLS_WEAPON_UPGRADES":
							obj.Add("UI_WORKBENCH_PISTOLS_WEAPON_UPGRADES", levelItems.InnerText);
							break;				
							
							
							
							
							
							
							case "UI_WORKBENCH_PISTOLS_WEAPON_COATING":
							obj.Add("UI_WORKBENCH_PISTOLS_WEAPON_COATING", levelItems.InnerText);
							break;				
							
							
							
							
							
							// First pistol coatings, ids 84–90.
							case "UI_PISTOL_PAINTING_GLOCK_NAME":
							obj.Add("UI_PISTOL_PAINTING_GLOCK_NAME", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_PISTOL_GLOCK_UPGRADE1_PAINT_NAME":
							obj.Add("UI_PISTOL_GLOCK_UPGRADE1_PAINT_NAME", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_PISTOL_GLOCK_UPGRADE1_PAINT_DESC":
							obj.Add("UI_PISTOL_GLOCK_UPGRADE1_PAINT_DESC", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_PISTOL_GLOCK_UPGRADE2_PAINT_NAME":
							obj.Add("UI_PISTOL_GLOCK_UPGRADE2_PAINT_NAME", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_PISTOL_GLOCK_UPGRADE2_PAINT_DESC":
							obj.Add("UI_PISTOL_GLOCK_UPGRADE2_PAINT_DESC", levelItems.InnerText);
							break;				
							
							
							
							
							
							case "UI_PISTOL_GLOCK_UPGRADE3_PAINT_NAME":
							obj.Add("UI_PISTOL_GLOCK_UPGRADE3_PAINT_NAME", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_PISTOL_GLOCK_UPGRADE3_PAINT_DESC":
							obj.Add("UI_PISTOL_GLOCK_UPGRADE3_PAINT_DESC", levelItems.InnerText);
							break;				
							
							
							
							
							// Second pistol coatings, ids 91–97.
							case "UI_PISTOL_PAINTING_BERETTA_NAME":
							obj.Add("UI_PISTOL_PAINTING_BERETTA_NAME", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_PISTOL_BERETTA_UPGRADE1_PAINT_NAME":
							obj.Add("UI_PISTOL_BERETTA_UPGRADE1_PAINT_NAME", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_PISTOL_BERETTA_UPGRADE1_PAINT_DESC":
							obj.Add("UI_PISTOL_BERETTA_UPGRADE1_PAINT_DESC", levelItems.InnerText);
							break;				
							
							
							
							case "UI_PISTOL_BERETTA_UPGRADE2_PAINT_NAME":
							obj.Add("UI_PISTOL_BERETTA_UPGRADE2_PAINT_NAME", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_PISTOL_BERETTA_UPGRADE2_PAINT_DESC":
							obj.Add("UI_PISTOL_BERETTA_UPGRADE2_PAINT_DESC", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_PISTOL_BERETTA_UPGRADE3_PAINT_NAME":
							obj.Add("UI_PISTOL_BERETTA_UPGRADE3_PAINT_NAME", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_PISTOL_BERETTA_UPGRADE3_PAINT_DESC":
							obj.Add("UI_PISTOL_BERETTA_UPGRADE3_PAINT_DESC", levelItems.InnerText);
							break;		
							
							
							
							// Shotgun screen keys, ids 98–120.
							case "UI_WORKBENCH_SHOTGUN_GENERAL_NAME":
							obj.Add("UI_WORKBENCH_SHOTGUN_GENERAL_NAME", levelItems.InnerText);
							break;				
							
							
							
							case "UI_WORKBENCH_SHOTGUN_UPGRADE1_NAME":
							obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE1_NAME", levelItems.InnerText);
							break;				
							
							
							
							case "UI_WORKBENCH_SHOTGUN_UPGRADE1_DESC":
							obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE1_DESC", levelItems.InnerText);
							break;				
							
							
							
							case "UI_WORKBENCH_SHOTGUN_UPGRADE1_STATS":
							obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE1_STATS", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_SHOTGUN_UPGRADE2_NAME":
							obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE2_NAME", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_SHOTGUN_UPGRADE2_DESC":
							obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE2_DESC", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_SHOTGUN_UPGRADE2_STATS":
							obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE2_STATS", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_SHOTGUN_UPGRADE3_NAME":
							obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE3_NAME", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_SHOTGUN_UPGRADE3_DESC":
							obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE3_DESC", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_SHOTGUN_UPGRADE3_STATS":
							obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE3_STATS", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_SHOTGUN_UPGRADE4_NAME":
							obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE4_NAME", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_SHOTGUN_UPGRADE4_DESC":
							obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE4_DESC", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_SHOTGUN_UPGRADE4_STATS":
							obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE4_STATS", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_SHOTGUN_UPGRADE5_NAME":
							obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE5_NAME", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_SHOTGUN_UPGRADE5_DESC":
							obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE5_DESC", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_SHOTGUN_UPGRADE5_STATS":
							obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE5_STATS", levelItems.InnerText);
							break;				
							
							
							
							case "UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_WEAPON_PARTS":
							obj.Add("UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_WEAPON_PARTS", levelItems.InnerText);
							break;				
							
							
							
							
							
							
							case "UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_PAINT_PARTS":
							obj.Add("UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_PAINT_PARTS", levelItems.InnerText);
							break;				
							
							
							
							
							
							case "UI_WORKBENCH_SHOTGUN_CRAFT":
							obj.Add("UI_WORKBENCH_SHOTGUN_CRAFT", levelItems.InnerText);
							break;				
							
							
							
							
							
							
							case "UI_WORKBENCH_SHOTGUN_BACK":
							obj.Add("UI_WORKBENCH_SHOTGUN_BACK", levelItems.InnerText);
							break;				
							
							
							
							
							
							
							case "UI_WORKBENCH_SHOTGUN_COST":
							obj.Add("UI_WORKBENCH_SHOTGUN_COST", levelItems.InnerText);
							break;				
							
							
							
							
							
							
							case "UI_WORKBENCH_SHOTGUN_WEAPON_UPGRADES":
							obj.Add("UI_WORKBENCH_SHOTGUN_WEAPON_UPGRADES", levelItems.InnerText);
							break;				
							
							
							
							
							
							case "UI_WORKBENCH_SHOTGUN_WEAPON_COATING":
							obj.Add("UI_WORKBENCH_SHOTGUN_WEAPON_COATING", levelItems.InnerText);
							break;				
							
							
							
							
							
							
							
							// First shotgun coatings, ids 126–132.
							case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_NAME":
							obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_NAME", levelItems.InnerText);
							break;				
							
							
							
							case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_NAME":
							obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_NAME", levelItems.InnerText);
							break;				
							
							
							
							case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_DESC":
							obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_DESC", levelItems.InnerText);
							break;				
							
							
							
							case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_NAME":
							obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_NAME", levelItems.InnerText);
							break;				
							
							
							
							case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_DESC":
							obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_DESC", levelItems.InnerText);
							break;				
							
							
							
							case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_NAME":
							obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_NAME", levelItems.InnerText);
							break;				
							
							
							
							case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_DESC":
							obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_DESC", levelItems.InnerText);
							break;				
							
							
							
							// Second shotgun coatings, ids 133–139.
							case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_NAME":
							obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_NAME", levelItems.InnerText);
							break;				
							
							
							
							case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_NAME":
							obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_NAME", levelItems.InnerText);
							break;				
							
							
							
							case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_DESC":
							obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_DESC", levelItems.InnerText);
							break;				
							
							
							
							case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_NAME":
							obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_NAME", levelItems.InnerText);
							break;				
							
							
							
							case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_DESC":
							obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_DESC", levelItems.InnerText);
							break;				
							
							
							
							case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_NAME":
							obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_NAME", levelItems.InnerText);
							break;				
							
							
							
							case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_DESC":
							obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_DESC", levelItems.InnerText);
							break;					
							
							
							
							// SMG screen keys, ids 140–147.
							case "UI_WORKBENCH_SMG_WEAPON_NAME":
							obj.Add("UI_WORKBENCH_SMG_WEAPON_NAME", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_SMG_WEAPON_UPGRADES":
							obj.Add("UI_WORKBENCH_SMG_WEAPON_UPGRADES", levelItems.InnerText);
							break;				
							
							
							
							case "UI_WORKBENCH_SMG_WEAPON_COATING":
							obj.Add("UI_WORKBENCH_SMG_WEAPON_COATING", levelItems.InnerText);
							break;				
							
							
							
							
							
							case "UI_WORKBENCH_SMG_NOT_ENOUGH_WEAPON_PARTS":
							obj.Add("UI_WORKBENCH_SMG_NOT_ENOUGH_WEAPON_PARTS", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_SMG_NOT_ENOUGH_PAINT_PARTS":
							obj.Add("UI_WORKBENCH_SMG_NOT_ENOUGH_PAINT_PARTS", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_SMG_CRAFT":
							obj.Add("UI_WORKBENCH_SMG_CRAFT", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_SMG_BACK":
							obj.Add("UI_WORKBENCH_SMG_BACK", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_SMG_COST":
							obj.Add("UI_WORKBENCH_SMG_COST", levelItems.InnerText);
							break;				
							
							
							
							
							
							
							// SMG upgrades, ids 148–162.
							case "UI_WORKBENCH_SMG_UPGRADE1_NAME":
							obj.Add("UI_WORKBENCH_SMG_UPGRADE1_NAME", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_SMG_UPGRADE1_DESC":
							obj.Add("UI_WORKBENCH_SMG_UPGRADE1_DESC", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_SMG_UPGRADE1_STATS":
							obj.Add("UI_WORKBENCH_SMG_UPGRADE1_STATS", levelItems.InnerText);
							break;				
							
							
							
							
							
							
							case "UI_WORKBENCH_SMG_UPGRADE2_NAME":
							obj.Add("UI_WORKBENCH_SMG_UPGRADE2_NAME", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_SMG_UPGRADE2_DESC":
							obj.Add("UI_WORKBENCH_SMG_UPGRADE2_DESC", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_SMG_UPGRADE2_STATS":
							obj.Add("UI_WORKBENCH_SMG_UPGRADE2_STATS", levelItems.InnerText);
							break;				
							
							
							
							
							
							case "UI_WORKBENCH_SMG_UPGRADE3_NAME":
							obj.Add("UI_WORKBENCH_SMG_UPGRADE3_NAME", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_SMG_UPGRADE3_DESC":
							obj.Add("UI_WORKBENCH_SMG_UPGRADE3_DESC", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_SMG_UPGRADE3_STATS":
							obj.Add("UI_WORKBENCH_SMG_UPGRADE3_STATS", levelItems.InnerText);
							break;				
							
							
							
							
							
							case "UI_WORKBENCH_SMG_UPGRADE4_NAME":
							obj.Add("UI_WORKBENCH_SMG_UPGRADE4_NAME", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_SMG_UPGRADE4_DESC":
							obj.Add("UI_WORKBENCH_SMG_UPGRADE4_DESC", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_SMG_UPGRADE4_STATS":
							obj.Add("UI_WORKBENCH_SMG_UPGRADE4_STATS", levelItems.InnerText);
							break;				
							
							
							
							
							
							case "UI_WORKBENCH_SMG_UPGRADE5_NAME":
							obj.Add("UI_WORKBENCH_SMG_UPGRADE5_NAME", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_SMG_UPGRADE5_DESC":
							obj.Add("UI_WORKBENCH_SMG_UPGRADE5_DESC", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_WORKBENCH_SMG_UPGRADE5_STATS":
							obj.Add("UI_WORKBENCH_SMG_UPGRADE5_STATS", levelItems.InnerText);
							break;				
							
							
							
							// Coating keys for ids 168–174, the first of three groups. The
							// trailing underscore in the _NAME_ keys and the lower-case name/text
							// suffixes must match the XML exactly, because both the switch and the
							// dictionary compare case-sensitively.
							case "UI_COATING_UZI_NAME_":
							obj.Add("UI_COATING_UZI_NAME_", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_COATING_UZI_UPGRADE1_name":
							obj.Add("UI_COATING_UZI_UPGRADE1_name", levelItems.InnerText);
							break;				
							
							
							
							case "UI_COATING_UZI_UPGRADE1_text":
							obj.Add("UI_COATING_UZI_UPGRADE1_text", levelItems.InnerText);
							break;				
							
							
							
							case "UI_COATING_UZI_UPGRADE2_name":
							obj.Add("UI_COATING_UZI_UPGRADE2_name", levelItems.InnerText);
							break;				
							
							
							case "UI_COATING_UZI_UPGRADE2_text":
							obj.Add("UI_COATING_UZI_UPGRADE2_text", levelItems.InnerText);
							break;				
							
							
							case "UI_COATING_UZI_UPGRADE3_name":
							obj.Add("UI_COATING_UZI_UPGRADE3_name", levelItems.InnerText);
							break;				
							
							
							case "UI_COATING_UZI_UPGRADE3_text":
							obj.Add("UI_COATING_UZI_UPGRADE3_text", levelItems.InnerText);
							break;				
							
							
							
							
							
							// Second coating group, ids 175–181.
							case "UI_COATING_MP5_NAME_":
							obj.Add("UI_COATING_MP5_NAME_", levelItems.InnerText);
							break;				
							
							
							
							case "UI_COATING_MP5_UPGRADE1_name":
							obj.Add("UI_COATING_MP5_UPGRADE1_name", levelItems.InnerText);
							break;				
							
							
							
							case "UI_COATING_MP5_UPGRADE1_text":
							obj.Add("UI_COATING_MP5_UPGRADE1_text", levelItems.InnerText);
							break;				
							
							
							
							case "UI_COATING_MP5_UPGRADE2_name":
							obj.Add("UI_COATING_MP5_UPGRADE2_name", levelItems.InnerText);
							break;				
							
							
							
							case "UI_COATING_MP5_UPGRADE2_text":
							obj.Add("UI_COATING_MP5_UPGRADE2_text", levelItems.InnerText);
							break;				
							
							
							
							case "UI_COATING_MP5_UPGRADE3_name":
							obj.Add("UI_COATING_MP5_UPGRADE3_name", levelItems.InnerText);
							break;				
							
							
							
							case "UI_COATING_MP5_UPGRADE3_text":
							obj.Add("UI_COATING_MP5_UPGRADE3_text", levelItems.InnerText);
							break;				
							
							
							
							
							
							// Third coating group, ids 182–188, the last keys registered.
							case "UI_COATING_MP9_NAME_":
							obj.Add("UI_COATING_MP9_NAME_", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_COATING_MP9_UPGRADE1_name":
							obj.Add("UI_COATING_MP9_UPGRADE1_name", levelItems.InnerText);
							break;				
							
							
							
							case "UI_COATING_MP9_UPGRADE1_text":
							obj.Add("UI_COATING_MP9_UPGRADE1_text", levelItems.InnerText);
							break;				
							
							
							
							case "UI_COATING_MP9_UPGRADE2_name":
							obj.Add("UI_COATING_MP9_UPGRADE2_name", levelItems.InnerText);
							break;				
							
							
							
							case "UI_COATING_MP9_UPGRADE2_text":
							obj.Add("UI_COATING_MP9_UPGRADE2_text", levelItems.InnerText);
							break;				
							
							
							
							
							case "UI_COATING_MP9_UPGRADE3_name":
							obj.Add("UI_COATING_MP9_UPGRADE3_name", levelItems.InnerText);
							break;				
							
							
							
							case "UI_COATING_MP9_UPGRADE3_text":
							obj.Add("UI_COATING_MP9_UPGRADE3_text", levelItems.InnerText);
							break;				


					}
					
					
				}
			}
			// The dictionary is added only after all of its level's children are processed. An
			// exception partway through a level leaves that level out, while earlier levels from
			// the same call stay in levels.
			levels.Add(obj);
		}
		// Reached only when every level parsed without throwing.
		done = true;
	}
}
