/*
 * Turns one XML text asset into string tables and hands single strings to UI objects on request.
 * LoadLevel_ parses every level element into a dictionary built from its object children, keyed by
 * each child's name attribute, and appends that dictionary to levels. Each GetIObj handler maps an
 * integer id to one key, looks it up in levels[0] only, and pushes the result to a fixed receiver
 * with Unity's SendMessage. The asset must be loaded before any handler that reads levels runs.
 * Only the numbered-objectives handler triggers a load itself, through the loaded flag. ResetXml
 * followed by setXmlFile swaps the source asset.
 */
using UnityEngine;
using System.Xml;
using System.Xml.XPath;
using System.Collections.Generic;

/// <summary>
/// Its state is the parsed tables in levels plus the loaded flag. No method here returns a value,
/// so each lookup's result leaves only through SendMessage. Most handlers share one shape: start
/// name as an empty string, test id against a chain of separate if statements, call TryGetValue on
/// the first table, then send name to one receiver. An id that matches no branch therefore sends
/// the empty string. The handlers are private, but Unity's SendMessage reaches private methods by
/// name, so renaming one breaks any sender that still uses the old name.
/// </summary>
public class xml_Bravedex : MonoBehaviour
{
    /// <summary>
    /// Text asset whose text LoadLevel_ parses as XML. It must be assigned before the first load,
    /// because LoadLevel_ reads GameAsset.text directly. setXmlFile replaces it and parses at once.
    /// </summary>
    public TextAsset GameAsset;
    /// <summary>
    /// Receiver for document, AI, player, tip, info, objective and pickup text. Every send to it
    /// names a method that some component on this object must define; if the field was never
    /// assigned, the send throws NullReferenceException.
    /// </summary>
    public GameObject UIShow_Text = null;

    /// <summary>
    /// Receives Send_Localize_Text for help-text ids 24 to 26. The help-text router sends to it
    /// without checking whether it is active, unlike PassWordUI.
    /// </summary>
    public GameObject ID_Card1 = null;
	/// <summary>
	/// Receives Send_Localize_Text for help-text ids 12 to 14, but only while it is active in the
	/// hierarchy. While it is inactive, that text is looked up and then discarded.
	/// </summary>
	public GameObject PassWordUI = null;
	/// <summary>
	/// Receives Send_Localize_Inventory_Text for inventory ids 38 to 40. Every other inventory id
	/// goes to this component's own GameObject instead.
	/// </summary>
	public GameObject _Medallion = null;
    /// <summary>
    /// Receives Send_TextObjective. GetIObjID_NObjectives is the only handler that sends to it.
    /// </summary>
    public GameObject Objectives = null;
	/// <summary>
	/// Receives Send_Localize_DeadScreen from GetIObjID_DEAD.
	/// </summary>
	public GameObject _DeadS = null;

    string aString;

    /// <summary>
    /// Set to true at the end of LoadLevel_, so a call sets it only after every level has parsed
    /// without throwing.
    /// </summary>
    bool done;
	/// <summary>
	/// Guards Reload_xml so that it parses only once. Only Reload_xml sets it. A load through
	/// setXmlFile or a direct LoadLevel_ call leaves it false, so a later Reload_xml parses again
	/// and appends another table after index 0.
	/// </summary>
	bool loaded = false;
	float timerX;

    /// <summary>
    /// Working table for the level being parsed. LoadLevel_ points it at a fresh dictionary for
    /// each level element and stores that same instance in levels. After a load it therefore refers
    /// to the last level's table.
    /// </summary>
    Dictionary<string, string> obj;
    /// <summary>
    /// Holds one dictionary per level element, in document order. Every lookup reads index 0 only,
    /// so the first level element's text is the one shown; later levels are parsed but not read by
    /// the handlers. The list must hold at least one table before any handler that reads it runs,
    /// or levels[0] throws ArgumentOutOfRangeException.
    /// </summary>
    List<Dictionary<string, string>> levels = new List<Dictionary<string, string>>();



	/// <summary>
	/// Loads the asset once. Because loaded is set only after LoadLevel_ returns, a parse that
	/// throws leaves the flag false, and the next call tries again.
	/// </summary>
	void Reload_xml()
	{
		// After one successful parse, later calls return without touching levels, so handlers can
		// call this every time at little cost.
		if(loaded == false)
		{
			LoadLevel_();
			loaded = true;
		}
	}


    /// <summary>
    /// Swaps in a new asset and parses it immediately. LoadLevel_ appends to levels rather than
    /// replacing it, and lookups read levels[0]. The new text is therefore shown only if ResetXml
    /// has emptied the list first. Example: after one load, levels holds one table; calling this
    /// alone leaves two, and the handlers still read the first.
    /// </summary>
    void setXmlFile(TextAsset GameAssetB)
    {
        // The field is replaced before parsing, so LoadLevel_ reads the new text. If parsing
        // throws, GameAsset still refers to the new asset.
        GameAsset = GameAssetB;
        LoadLevel_();
    }

    /// <summary>
    /// Empties levels without reloading. Until a load runs again, every handler that indexes levels
    /// fails on levels[0], so this call has to be followed by setXmlFile or LoadLevel_. It does not
    /// reset loaded, so Reload_xml will not refill the list afterwards.
    /// </summary>
    void ResetXml()
    {
        levels.Clear();
    }

	/// <summary>
	/// Sends the dead-screen string. Only id 1 reads a key, and any other id sends the empty
	/// string. This handler does not load the asset itself, so a table must already be in levels.
	/// </summary>
	void GetIObjID_DEAD(int id)
	{
		string name = "";
		if (id == 1)
		{
			// If the asset has no DeadScreen object, TryGetValue returns false and sets name to
			// null. The receiver then gets null rather than the empty string.
			levels[0].TryGetValue("DeadScreen", out name);
		}
		// The message is sent whether or not the lookup found anything, so each call delivers
		// exactly one message to _DeadS.
		_DeadS.SendMessage("Send_Localize_DeadScreen", name);
	}

	/// <summary>
	/// Sends one numbered objective to Objectives. Id n from 1 to 14 reads the key _Objective n_
	/// written without spaces, so id 7 reads _Objective7_. This is the only handler that loads the
	/// asset on demand, so it can be the first call after startup; every other handler that reads
	/// levels needs a table already there.
	/// </summary>
	void GetIObjID_NObjectives(int id)
	{
		string name = "";
		// Logs the flag before and after the load attempt. On the first successful call the
		// console shows false, then true; on later calls it shows true twice.
		Debug.Log(loaded);
		// This must come before the levels[0] reads below, because on a first call it is what
		// fills the list.
		Reload_xml();
		Debug.Log(loaded);
		if (id == 1)
		{
			// The ids in this chain are distinct, so at most one lookup runs. Each lookup writes
			// name through the out parameter, replacing the initial empty string.
			levels[0].TryGetValue("_Objective1_", out name);
		}

		if (id == 2)
		{
			levels[0].TryGetValue("_Objective2_", out name);
		}

		if (id == 3)
		{
			levels[0].TryGetValue("_Objective3_", out name);
		}
		
		if (id == 4)
		{
			levels[0].TryGetValue("_Objective4_", out name);
		}

		if (id == 5)
		{
			levels[0].TryGetValue("_Objective5_", out name);
		}

		if (id == 6)
		{
			levels[0].TryGetValue("_Objective6_", out name);
		}

		if (id == 7)
		{
			levels[0].TryGetValue("_Objective7_", out name);
		}

		if (id == 8)
		{
			levels[0].TryGetValue("_Objective8_", out name);
		}

		if (id == 9)
		{
			levels[0].TryGetValue("_Objective9_", out name);
		}

		if (id == 10)
		{
			levels[0].TryGetValue("_Objective10_", out name);
		}

		if (id == 11)
		{
			levels[0].TryGetValue("_Objective11_", out name);
		}

		if (id == 12)
		{
			levels[0].TryGetValue("_Objective12_", out name);
		}

		if (id == 13)
		{
			levels[0].TryGetValue("_Objective13_", out name);
		}

		if (id == 14)
		{
			levels[0].TryGetValue("_Objective14_", out name);
		}

		// An id outside 1 to 14 sends the empty string. A matched id whose key is absent from the
		// asset sends null, because TryGetValue sets its out value to null on a miss.
		Objectives.SendMessage("Send_TextObjective", name);
	}

    /// <summary>
    /// Sends document text to UIShow_Text. Id n from 1 to 10 reads Doc_n, so id 4 reads Doc_4.
    /// Unlike GetIObjID_NObjectives it does not load the asset, so levels must already hold a
    /// table.
    /// </summary>
    void GetIObjID_DOC(int id)
    {
        string name = "";
        if (id == 1)
        {
            levels[0].TryGetValue("Doc_1", out name);
        }

        if (id == 2)
        {
            levels[0].TryGetValue("Doc_2", out name);
        }

        if (id == 3)
        {
            levels[0].TryGetValue("Doc_3", out name);
        }

        if (id == 4)
        {
            levels[0].TryGetValue("Doc_4", out name);
        }

        if (id == 5)
        {
            levels[0].TryGetValue("Doc_5", out name);
        }

        if (id == 6)
        {
            levels[0].TryGetValue("Doc_6", out name);
        }

        if (id == 7)
        {
            levels[0].TryGetValue("Doc_7", out name);
        }

        if (id == 8)
        {
            levels[0].TryGetValue("Doc_8", out name);
        }

        if (id == 9)
        {
            levels[0].TryGetValue("Doc_9", out name);
        }

        if (id == 10)
        {
            levels[0].TryGetValue("Doc_10", out name);
        }

        // Send_DOC_Text is resolved by name at run time. A rename on the receiving side is not
        // caught by the compiler; SendMessage then finds no receiver and Unity logs an error.
        UIShow_Text.SendMessage("Send_DOC_Text", name);
    }

    /// <summary>
    /// Sends an NPC line to UIShow_Text through Send_AI_Text. Ids fall in bands, each mapping onto
    /// a run of keys: 1 reads one key, 3 to 26 read farmer and crazy-talk lines, 30 to 67 read
    /// audio logs, 70 to 81 read more farmer and Nicole lines, 90 to 101 read Nicole lines, and 666
    /// blanks the line. Ids between bands, such as 2, 27 to 29 or 68, match no branch and send the
    /// empty string. The ids are distinct, so at most one lookup runs per call.
    /// </summary>
    void GetIObjID_AI(int id)
    {
        string name = "";

        if (id == 1)
        {
            // Id 1 reads Chief_1.
            levels[0].TryGetValue("Chief_1", out name);
        }

        // Ids 3 to 11 read Farmer_21 to Farmer_29, so the key number is the id plus 18. For
        // example, id 7 reads Farmer_25.
        if (id == 3)
        {
            levels[0].TryGetValue("Farmer_21", out name);
        }

        if (id == 4)
        {
            levels[0].TryGetValue("Farmer_22", out name);
        }

        if (id == 5)
        {
            levels[0].TryGetValue("Farmer_23", out name);
        }

        if (id == 6)
        {
            levels[0].TryGetValue("Farmer_24", out name);
        }

        if (id == 7)
        {
            levels[0].TryGetValue("Farmer_25", out name);
        }

        if (id == 8)
        {
            levels[0].TryGetValue("Farmer_26", out name);
        }

        if (id == 9)
        {
            levels[0].TryGetValue("Farmer_27", out name);
        }

        if (id == 10)
        {
            levels[0].TryGetValue("Farmer_28", out name);
        }

        if (id == 11)
        {
            levels[0].TryGetValue("Farmer_29", out name);
        }

        if (id == 12)
        {
            // Id 12 breaks the plus-18 pattern with Farmer_29_1. Ids 13 to 16 then resume at
            // Farmer_30, now the id plus 17, so id 15 reads Farmer_32.
            levels[0].TryGetValue("Farmer_29_1", out name);
        }

        if (id == 13)
        {
            levels[0].TryGetValue("Farmer_30", out name);
        }

        if (id == 14)
        {
            levels[0].TryGetValue("Farmer_31", out name);
        }

        if (id == 15)
        {
            levels[0].TryGetValue("Farmer_32", out name);
        }

        if (id == 16)
        {
            levels[0].TryGetValue("Farmer_33", out name);
        }

        if (id == 17)
        {
            // Ids 17 to 21 jump to Farmer_66 to Farmer_70, which is the id plus 49. For example,
            // id 19 reads Farmer_68.
            levels[0].TryGetValue("Farmer_66", out name);
        }

        if (id == 18)
        {
            levels[0].TryGetValue("Farmer_67", out name);
        }

        if (id == 19)
        {
            levels[0].TryGetValue("Farmer_68", out name);
        }

        if (id == 20)
        {
            levels[0].TryGetValue("Farmer_69", out name);
        }

        if (id == 21)
        {
            levels[0].TryGetValue("Farmer_70", out name);
        }

		if (id == 22)
		{
			// Ids 22 to 26 read UI_CRAZY_TALK1 to UI_CRAZY_TALK5, with the suffix equal to the id
			// minus 21. For example, id 24 reads UI_CRAZY_TALK3.
			levels[0].TryGetValue("UI_CRAZY_TALK1", out name);
		}

		if (id == 23)
		{
			levels[0].TryGetValue("UI_CRAZY_TALK2", out name);
		}

		if (id == 24)
		{
			levels[0].TryGetValue("UI_CRAZY_TALK3", out name);
		}

		if (id == 25)
		{
			levels[0].TryGetValue("UI_CRAZY_TALK4", out name);
		}

		if (id == 26)
		{
			levels[0].TryGetValue("UI_CRAZY_TALK5", out name);
		}

        //Use Audio Log

        if (id == 30)
        {
            // Audio log ids run from 30 to 67 as four series: 30 to 38 read Audiolog_1_1 to 1_9,
            // 39 to 47 read 2_1 to 2_9, 48 to 58 read 3_1 to 3_11, and 59 to 67 read 4_1 to 4_9.
            // Example: id 50 is two past 48, so it reads Audiolog_3_3.
            levels[0].TryGetValue("Audiolog_1_1", out name);
        }

        if (id == 31)
        {
            levels[0].TryGetValue("Audiolog_1_2", out name);
        }

        if (id == 32)
        {
            levels[0].TryGetValue("Audiolog_1_3", out name);
        }

        if (id == 33)
        {
            levels[0].TryGetValue("Audiolog_1_4", out name);
        }

        if (id == 34)
        {
            levels[0].TryGetValue("Audiolog_1_5", out name);
        }

        if (id == 35)
        {
            levels[0].TryGetValue("Audiolog_1_6", out name);
        }

        if (id == 36)
        {
            levels[0].TryGetValue("Audiolog_1_7", out name);
        }

        if (id == 37)
        {
            levels[0].TryGetValue("Audiolog_1_8", out name);
        }

        if (id == 38)
        {
            levels[0].TryGetValue("Audiolog_1_9", out name);
        }

        if (id == 39)
        {
            // Series 2 starts here at id 39. Id 44 is five past 39, so it reads Audiolog_2_6.
            levels[0].TryGetValue("Audiolog_2_1", out name);
        }

        if (id == 40)
        {
            levels[0].TryGetValue("Audiolog_2_2", out name);
        }

        if (id == 41)
        {
            levels[0].TryGetValue("Audiolog_2_3", out name);
        }

        if (id == 42)
        {
            levels[0].TryGetValue("Audiolog_2_4", out name);
        }

        if (id == 43)
        {
            levels[0].TryGetValue("Audiolog_2_5", out name);
        }

        if (id == 44)
        {
            levels[0].TryGetValue("Audiolog_2_6", out name);
        }

        if (id == 45)
        {
            levels[0].TryGetValue("Audiolog_2_7", out name);
        }

        if (id == 46)
        {
            levels[0].TryGetValue("Audiolog_2_8", out name);
        }

        if (id == 47)
        {
            levels[0].TryGetValue("Audiolog_2_9", out name);
        }

        if (id == 48)
        {
            // Series 3 has eleven entries, so it spans 48 to 58 and pushes series 4 to start at
            // 59. Example: id 57 reads Audiolog_3_10.
            levels[0].TryGetValue("Audiolog_3_1", out name);
        }

        if (id == 49)
        {
            levels[0].TryGetValue("Audiolog_3_2", out name);
        }

        if (id == 50)
        {
            levels[0].TryGetValue("Audiolog_3_3", out name);
        }

        if (id == 51)
        {
            levels[0].TryGetValue("Audiolog_3_4", out name);
        }

        if (id == 52)
        {
            levels[0].TryGetValue("Audiolog_3_5", out name);
        }

        if (id == 53)
        {
            levels[0].TryGetValue("Audiolog_3_6", out name);
        }

        if (id == 54)
        {
            levels[0].TryGetValue("Audiolog_3_7", out name);
        }

        if (id == 55)
        {
            levels[0].TryGetValue("Audiolog_3_8", out name);
        }

        if (id == 56)
        {
            levels[0].TryGetValue("Audiolog_3_9", out name);
        }

        if (id == 57)
        {
            levels[0].TryGetValue("Audiolog_3_10", out name);
        }

        if (id == 58)
        {
            levels[0].TryGetValue("Audiolog_3_11", out name);
        }

        if (id == 59)
        {
            // Series 4 starts at 59, and id 67 reads Audiolog_4_9, the last audio log id. Ids 68
            // and 69 match nothing.
            levels[0].TryGetValue("Audiolog_4_1", out name);
        }

        if (id == 60)
        {
            levels[0].TryGetValue("Audiolog_4_2", out name);
        }

        if (id == 61)
        {
            levels[0].TryGetValue("Audiolog_4_3", out name);
        }

        if (id == 62)
        {
            levels[0].TryGetValue("Audiolog_4_4", out name);
        }

        if (id == 63)
        {
            levels[0].TryGetValue("Audiolog_4_5", out name);
        }

        if (id == 64)
        {
            levels[0].TryGetValue("Audiolog_4_6", out name);
        }

        if (id == 65)
        {
            levels[0].TryGetValue("Audiolog_4_7", out name);
        }

        if (id == 66)
        {
            levels[0].TryGetValue("Audiolog_4_8", out name);
        }

        if (id == 67)
        {
            levels[0].TryGetValue("Audiolog_4_9", out name);
        }

        if (id == 70)
        {
            // Ids 70 to 73 read Farmer_17 to Farmer_20, which is the id minus 53. For example, id
            // 72 reads Farmer_19.
            levels[0].TryGetValue("Farmer_17", out name);
        }

        if (id == 71)
        {
            levels[0].TryGetValue("Farmer_18", out name);
        }

        if (id == 72)
        {
            levels[0].TryGetValue("Farmer_19", out name);
        }

        if (id == 73)
        {
            levels[0].TryGetValue("Farmer_20", out name);
        }

        if (id == 74)
        {
            // Ids 74 to 78 read Nicole_73 to Nicole_77, which is the id minus 1. For example, id
            // 76 reads Nicole_75.
            levels[0].TryGetValue("Nicole_73", out name);
        }

        if (id == 75)
        {
            levels[0].TryGetValue("Nicole_74", out name);
        }

        if (id == 76)
        {
            levels[0].TryGetValue("Nicole_75", out name);
        }

        if (id == 77)
        {
            levels[0].TryGetValue("Nicole_76", out name);
        }

        if (id == 78)
        {
            levels[0].TryGetValue("Nicole_77", out name);
        }

        if (id == 80)
        {
            // Ids 80 and 81 read the lettered variants Farmer_20b and Farmer_20c. Id 79 matches no
            // branch.
            levels[0].TryGetValue("Farmer_20b", out name);
        }

        if (id == 81)
        {
            levels[0].TryGetValue("Farmer_20c", out name);
        }

        if (id == 90)
        {
            // Ids 90 to 101 read Nicole_61 to Nicole_72, which is the id minus 29. For example, id
            // 95 reads Nicole_66.
            levels[0].TryGetValue("Nicole_61", out name);
        }

        if (id == 91)
        {
            levels[0].TryGetValue("Nicole_62", out name);
        }

        if (id == 92)
        {
            levels[0].TryGetValue("Nicole_63", out name);
        }

        if (id == 93)
        {
            levels[0].TryGetValue("Nicole_64", out name);
        }

        if (id == 94)
        {
            levels[0].TryGetValue("Nicole_65", out name);
        }

        if (id == 95)
        {
            levels[0].TryGetValue("Nicole_66", out name);
        }

        if (id == 96)
        {
            levels[0].TryGetValue("Nicole_67", out name);
        }

        if (id == 97)
        {
            levels[0].TryGetValue("Nicole_68", out name);
        }

        if (id == 98)
        {
            levels[0].TryGetValue("Nicole_69", out name);
        }

        if (id == 99)
        {
            levels[0].TryGetValue("Nicole_70", out name);
        }

        if (id == 100)
        {
            levels[0].TryGetValue("Nicole_71", out name);
        }

        if (id == 101)
        {
            levels[0].TryGetValue("Nicole_72", out name);
        }

        // Id 666 does not use name and sends four spaces instead. Every call reaches exactly one
        // of the two sends, so the receiver gets exactly one message per call.
        if (id == 666)
        {
			UIShow_Text.SendMessage("Send_AI_Text", "    ");
        }
		else
		{
			UIShow_Text.SendMessage("Send_AI_Text", name);
		}
    }


    /// <summary>
    /// Id 666 sends four spaces through Send_AI_Text2, and every other id sends the empty string
    /// held in name. It does not touch levels, so it can run before any load.
    /// </summary>
    void GetIObjID_AI2(int id)
    {
        string name = "";

        if (id == 666)
        {
            UIShow_Text.SendMessage("Send_AI_Text2", "    ");
        }
        else
        {
            UIShow_Text.SendMessage("Send_AI_Text2", name);
        }
    }

	/// <summary>
	/// Works the same way for Send_AI_Text3: four spaces for id 666, the empty string otherwise,
	/// and no access to levels.
	/// </summary>
	void GetIObjID_AI3(int id)
	{
		string name = "";
		
		if (id == 666)
		{
			UIShow_Text.SendMessage("Send_AI_Text3", "    ");
		}
		else
		{
			UIShow_Text.SendMessage("Send_AI_Text3", name);
		}
	}



    /// <summary>
    /// Sends a key-object tip through Send_Tip_Text. Id 1 reads KeyObject1, id 2 reads KeyObject2,
    /// and any other id sends the empty string.
    /// </summary>
    void GetIObjPick_Tip(int id)
    {
        string name = "";
        if (id == 1)
        {
            levels[0].TryGetValue("KeyObject1", out name);
        }

        if (id == 2)
        {
            levels[0].TryGetValue("KeyObject2", out name);
        }

        UIShow_Text.SendMessage("Send_Tip_Text", name);
    }

    /// <summary>
    /// Sends a general notice through Send_General_Text. Ids 1 to 3 read Locked, Lift_Power and
    /// Elevator_Stuck, in that order. Other ids send the empty string.
    /// </summary>
    void GetIObjID_INFO(int id)
    {
        string name = "";
        if (id == 1)
        {
            levels[0].TryGetValue("Locked", out name);
        }

        if (id == 2)
        {
            levels[0].TryGetValue("Lift_Power", out name);
        }

        if (id == 3)
        {
            levels[0].TryGetValue("Elevator_Stuck", out name);
        }
        UIShow_Text.SendMessage("Send_General_Text", name);
    }

    /// <summary>
    /// Sends an objective header or body to UIShow_Text. Id 1 reads new_objective and goes to
    /// Send_NewObjective_Text. Ids 2, 3 and 4 read objective, objective1 and objective2 and go to
    /// Send_Objectives_Text; any unmatched id also goes there, with the empty string.
    /// </summary>
    void GetIObjID_Objectives(int id)
    {
        string name = "";
        if (id == 1)
        {
            levels[0].TryGetValue("new_objective", out name);
        }

        if (id == 2)
        {
            levels[0].TryGetValue("objective", out name);
        }

        if (id == 3)
        {
            levels[0].TryGetValue("objective1", out name);
        }

        if (id == 4)
        {
            levels[0].TryGetValue("objective2", out name);
        }

        // The id 1 test is repeated after the lookups, so the receiver depends only on the id, not
        // on whether the key was found. Example: id 3 looks up objective1, fails the id 1 test,
        // and goes to Send_Objectives_Text.
        if (id == 1)
        {
            UIShow_Text.SendMessage("Send_NewObjective_Text", name);
        }
        else
        UIShow_Text.SendMessage("Send_Objectives_Text", name);
    }

    /// <summary>
    /// Follows the same pattern as GetIObjID_Objectives with two keys: id 1 reads new_objective for
    /// Send_NewObjective_Text, and id 2 reads objective for Send_Sub_Objectives_Text. Both keys are
    /// shared with GetIObjID_Objectives, so editing those XML entries changes the text shown by
    /// both handlers.
    /// </summary>
    void GetIObjID_Sub_Objectives(int id)
    {
        string name = "";
        if (id == 1)
        {
            levels[0].TryGetValue("new_objective", out name);
        }

        if (id == 2)
        {
            levels[0].TryGetValue("objective", out name);
        }

        // Any id except 1 routes to Send_Sub_Objectives_Text, including unmatched ids. For
        // example, id 3 sends the empty string there.
        if (id == 1)
        {
            UIShow_Text.SendMessage("Send_NewObjective_Text", name);
        }
        else
            UIShow_Text.SendMessage("Send_Sub_Objectives_Text", name);
    }

    /// <summary>
    /// Sends one of the player character's lines to UIShow_Text through Send_Player_Text. The bands
    /// are 1 to 27 and 30 for main and ending lines, 40 to 47 for bridge lines, 125 and 900 to 911
    /// for reactions, and 666 to blank the line. Key numbers do not follow the ids, so each mapping
    /// has to be read from its branch rather than computed. The ids are distinct, so at most one
    /// lookup runs.
    /// </summary>
    void GetIObjID_Player(int id)
    {
        string name = "";
		
        if (id == 1)
        {
            // Id 1 reads Quinn_94.
            levels[0].TryGetValue("Quinn_94", out name);
        }

        // Ids 2 to 9 read Quinn_130 to Quinn_137, which is the id plus 128. For example, id 5
        // reads Quinn_133.
        if (id == 2)
        {
            levels[0].TryGetValue("Quinn_130", out name);
        }

        if (id == 3)
        {
            levels[0].TryGetValue("Quinn_131", out name);
        }

        if (id == 4)
        {
            levels[0].TryGetValue("Quinn_132", out name);
        }

        if (id == 5)
        {
            levels[0].TryGetValue("Quinn_133", out name);
        }

        if (id == 6)
        {
            levels[0].TryGetValue("Quinn_134", out name);
        }

        if (id == 7)
        {
            levels[0].TryGetValue("Quinn_135", out name);
        }

        if (id == 8)
        {
            levels[0].TryGetValue("Quinn_136", out name);
        }

        if (id == 9)
        {
            levels[0].TryGetValue("Quinn_137", out name);
        }

		if (id == 10)
		{
			// Id 10 reads Quinn_300, outside the 130 run. Ids 11 to 14 resume at Quinn_148 to
			// Quinn_151, which is the id plus 137.
			levels[0].TryGetValue("Quinn_300", out name);
		}

		if (id == 11)
		{
			levels[0].TryGetValue("Quinn_148", out name);
		}

		if (id == 12)
		{
			levels[0].TryGetValue("Quinn_149", out name);
		}

		if (id == 13)
		{
			levels[0].TryGetValue("Quinn_150", out name);
		}

		if (id == 14)
		{
			levels[0].TryGetValue("Quinn_151", out name);
		}

        //New Ending

        if (id == 15)
        {
            // Ids 15 to 27 read lettered variants of 130 and 137. The letters are not in id order:
            // id 20 reads Quinn_137f and id 21 reads Quinn_137g, but id 22 reads Quinn_137l before
            // id 23 reads Quinn_137h. Check each branch before reusing an id.
            levels[0].TryGetValue("Quinn_130b", out name);
        }

        if (id == 16)
        {
            levels[0].TryGetValue("Quinn_130c", out name);
        }

        if (id == 17)
        {
            levels[0].TryGetValue("Quinn_130d", out name);
        }

        if (id == 18)
        {
            levels[0].TryGetValue("Quinn_137b", out name);
        }

        if (id == 19)
        {
            levels[0].TryGetValue("Quinn_137c", out name);
        }

        if (id == 20)
        {
            levels[0].TryGetValue("Quinn_137f", out name);
        }

        if (id == 21)
        {
            levels[0].TryGetValue("Quinn_137g", out name);
        }

        if (id == 22)
        {
            levels[0].TryGetValue("Quinn_137l", out name);
        }

        if (id == 23)
        {
            levels[0].TryGetValue("Quinn_137h", out name);
        }

        if (id == 24)
        {
            levels[0].TryGetValue("Quinn_137d", out name);
        }

        if (id == 25)
        {
            levels[0].TryGetValue("Quinn_137i", out name);
        }

        if (id == 26)
        {
            levels[0].TryGetValue("Quinn_137j", out name);
        }

        if (id == 27)
        {
            levels[0].TryGetValue("Quinn_137k", out name);
        }

        if (id == 30)
        {
            // Id 30 reads Quinn_137k, the same key as id 27, so both ids show the same line. Ids
            // 28 and 29 match nothing and send the empty string.
            levels[0].TryGetValue("Quinn_137k", out name);
        }

		// activation of bridge 
		if (id == 40)
		{
			// Ids 40 to 45 read Quinn_142 to Quinn_147, which is the id plus 102. Ids 46 and 47
			// read the a variants of 146 and 147.
			levels[0].TryGetValue("Quinn_142", out name);
		}
		
		if (id == 41)
		{
			levels[0].TryGetValue("Quinn_143", out name);
		}
		
		if (id == 42)
		{
			levels[0].TryGetValue("Quinn_144", out name);
		}
		
		if (id == 43)
		{
			levels[0].TryGetValue("Quinn_145", out name);
		}
		
		if (id == 44)
		{
			levels[0].TryGetValue("Quinn_146", out name);
		}
		
		if (id == 45)
		{
			levels[0].TryGetValue("Quinn_147", out name);
		}

        if (id == 46)
        {
            levels[0].TryGetValue("Quinn_146a", out name);
        }

        if (id == 47)
        {
            levels[0].TryGetValue("Quinn_147a", out name);
        }


        #region Reactions

        if (id == 125)
        {
            // Reaction ids do not follow the key numbers. Id 125 reads Quinn_React_24. Ids 900 to
            // 911 read reactions 53, 54, 31, 34, 35, 40, 41, 42, 36, 37, 38 and 39, in that order.
            // Example: id 908 reads Quinn_React_36.
            levels[0].TryGetValue("Quinn_React_24", out name);
        }

        if (id == 900)
        {
            levels[0].TryGetValue("Quinn_React_53", out name);
        }

        if (id == 901)
        {
            levels[0].TryGetValue("Quinn_React_54", out name);
        }

        if (id == 902)
        {
            levels[0].TryGetValue("Quinn_React_31", out name);
        }

        if (id == 903)
        {
            levels[0].TryGetValue("Quinn_React_34", out name);
        }

        if (id == 904)
        {
            levels[0].TryGetValue("Quinn_React_35", out name);
        }

        if (id == 905)
        {
            levels[0].TryGetValue("Quinn_React_40", out name);
        }

        if (id == 906)
        {
            levels[0].TryGetValue("Quinn_React_41", out name);
        }

        if (id == 907)
        {
            levels[0].TryGetValue("Quinn_React_42", out name);
        }

        if (id == 908)
        {
            levels[0].TryGetValue("Quinn_React_36", out name);
        }

        if (id == 909)
        {
            levels[0].TryGetValue("Quinn_React_37", out name);
        }

        if (id == 910)
        {
            levels[0].TryGetValue("Quinn_React_38", out name);
        }

        if (id == 911)
        {
            levels[0].TryGetValue("Quinn_React_39", out name);
        }

        #endregion

        // Id 666 sends four spaces instead of a value from the table, the same blanking rule as
        // the AI handler. Any other id sends name, which is empty if no branch matched or null if
        // the key was missing from the asset.
        if (id == 666)
        {
            UIShow_Text.SendMessage("Send_Player_Text", "    ");
        }
        else
        {
            UIShow_Text.SendMessage("Send_Player_Text", name);
        }
    }

    /// <summary>
    /// Sends inventory labels and item text. Ids 1 to 11 are section and stat labels, 12 to 33 are
    /// weapon name and description pairs, 34 to 37 are two detail items, 38 to 40 are medal-lock
    /// text, and 50 and 51 are single item names. Every id outside 38 to 40 goes back to this
    /// component's own GameObject; the medal-lock band goes to _Medallion.
    /// </summary>
    void GetIObjID_INVENTORY(int id)
    {
        string name = "";
        if (id == 1)
        {
            levels[0].TryGetValue("UI_WEAPONS", out name);
        }

        if (id == 2)
        {
            levels[0].TryGetValue("UI_AMMO", out name);
        }

        if (id == 3)
        {
            levels[0].TryGetValue("UI_OTHERS", out name);
        }

        if (id == 4)
        {
            levels[0].TryGetValue("UI_ACCURACY", out name);
        }

        if (id == 5)
        {
            levels[0].TryGetValue("UI_DAMAGE", out name);
        }

        if (id == 6)
        {
            levels[0].TryGetValue("UI_RECOIL", out name);
        }

        if (id == 7)
        {
            levels[0].TryGetValue("UI_RATE_FIRE", out name);
        }

        if (id == 8)
        {
            levels[0].TryGetValue("UI_RELOAD_SPEED", out name);
        }

        if (id == 9)
        {
            levels[0].TryGetValue("UI_SHELLS", out name);
        }

        if (id == 10)
        {
            levels[0].TryGetValue("UI_WEAPON_PARTS", out name);
        }

        if (id == 11)
        {
            levels[0].TryGetValue("UI_COATING_SKILLS", out name);
        }

        if (id == 12)
        {
            // From 12 to 33, each weapon takes two ids. The even id reads its _NAME key, and the
            // following odd id reads the description key, which has no suffix. Example: id 18
            // reads UI_FN_MOSS500_NAME and id 19 reads UI_FN_MOSS500.
            levels[0].TryGetValue("UI_FN_CROWBAR_NAME", out name);
        }

        if (id == 13)
        {
            levels[0].TryGetValue("UI_FN_CROWBAR", out name);
        }

        if (id == 14)
        {
            levels[0].TryGetValue("UI_FN_BERETTA_NAME", out name);
        }

        if (id == 15)
        {
            levels[0].TryGetValue("UI_FN_BERETTA", out name);
        }

        if (id == 16)
        {
            levels[0].TryGetValue("UI_FN_GLOCK_NAME", out name);
        }

        if (id == 17)
        {
            levels[0].TryGetValue("UI_FN_GLOCK", out name);
        }

        if (id == 18)
        {
            levels[0].TryGetValue("UI_FN_MOSS500_NAME", out name);
        }

        if (id == 19)
        {
            levels[0].TryGetValue("UI_FN_MOSS500", out name);
        }

        if (id == 20)
        {
            levels[0].TryGetValue("UI_FN_DOUBLE_SHOTGUN_NAME", out name);
        }

        if (id == 21)
        {
            levels[0].TryGetValue("UI_FN_DOUBLE_SHOTGUN", out name);
        }

        if (id == 22)
        {
            levels[0].TryGetValue("UI_FN_MP5_NAME", out name);
        }

        if (id == 23)
        {
            levels[0].TryGetValue("UI_FN_MP5", out name);
        }

        if (id == 24)
        {
            levels[0].TryGetValue("UI_FN_MP9_NAME", out name);
        }

        if (id == 25)
        {
            levels[0].TryGetValue("UI_FN_MP9", out name);
        }

        if (id == 26)
        {
            levels[0].TryGetValue("UI_FN_UZI_NAME", out name);
        }

        if (id == 27)
        {
            levels[0].TryGetValue("UI_FN_UZI", out name);
        }

        if (id == 28)
        {
            levels[0].TryGetValue("UI_FN_SCAR_NAME", out name);
        }

        if (id == 29)
        {
            levels[0].TryGetValue("UI_FN_SCAR", out name);
        }

        if (id == 30)
        {
            levels[0].TryGetValue("UI_FN_Ak12_NAME", out name);
        }

        if (id == 31)
        {
            levels[0].TryGetValue("UI_FN_Ak12", out name);
        }

        if (id == 32)
        {
            levels[0].TryGetValue("UI_FN_HK416_NAME", out name);
        }

        if (id == 33)
        {
            levels[0].TryGetValue("UI_FN_HK416", out name);
        }

        if (id == 34)
        {
            // Ids 34 to 37 repeat the name-then-description pairing for two detail items, this
            // time with explicit _DESCRIPTION keys.
            levels[0].TryGetValue("UI_DETAIL1_NAME", out name);
        }

        if (id == 35)
        {
            levels[0].TryGetValue("UI_DETAIL1_DESCRIPTION", out name);
        }

        if (id == 36)
        {
            levels[0].TryGetValue("UI_DETAIL2_NAME", out name);
        }

        if (id == 37)
        {
            levels[0].TryGetValue("UI_DETAIL2_DESCRIPTION", out name);
        }

        if (id == 38)
        {
			// Ids 38 to 40 are the medal-lock strings. This range must match the routing test at
			// the end of the method, which sends exactly this band to _Medallion.
			levels[0].TryGetValue("UI_MEDAL_LOCK", out name);
        }

		if (id == 39)
		{
			levels[0].TryGetValue("UI_MEDAL_LOCK2", out name);
		}

		if (id == 40)
		{
			levels[0].TryGetValue("UI_MEDAL_LOCK_DESCRIPTION", out name);
		}



        if (id == 50)
        {
            // Ids 41 to 49 match nothing. Ids 50 and 51 read the grenade and syringe names, which
            // have no description ids.
            levels[0].TryGetValue("UI_GRENADE_NAME", out name);
        }

        if (id == 51)
        {
            levels[0].TryGetValue("UI_SYRINGE_NAME", out name);
        }

		// Routing depends on the id range, not on whether a key was found. An id from 38 to 40
		// goes to _Medallion. Every other id, including unmatched ones carrying the empty string,
		// goes to this GameObject, so a component on it needs a Send_Localize_Inventory_Text
		// method or Unity reports no receiver.
		if(id >= 38 && id <= 40)
		{
			_Medallion.SendMessage ("Send_Localize_Inventory_Text", name);
		}
		else
        gameObject.SendMessage("Send_Localize_Inventory_Text", name);
    }

    /// <summary>
    /// Sends workbench text to this GameObject through Send_Localize_Workbench_Text, covering ids 1
    /// to 188 with no gaps. The ids are grouped by weapon class: assault rifles use 1 to 55,
    /// pistols 56 to 97, shotguns 98 to 139 and SMGs 140 to 188. Each class has headers, an upgrade
    /// block of NAME, DESC, STATS triplets, shop messages, the five stat labels, and paint pages.
    /// </summary>
    void GetIObjID_WORKBENCH(int id)
    {
        string name = "";

        if (id == 1)
        {
            // Ids 1 to 5 read the five shared stat labels. The same five keys are read again at 79
            // to 83, 121 to 125 and 163 to 167, so one XML edit changes the labels in every weapon
            // class.
            levels[0].TryGetValue("UI_WORKBENCH_ACCURACY", out name);
        }

        if (id == 2)
        {
            levels[0].TryGetValue("UI_WORKBENCH_DAMAGE", out name);
        }

        if (id == 3)
        {
            levels[0].TryGetValue("UI_WORKBENCH_RECOIL", out name);
        }

        if (id == 4)
        {
            levels[0].TryGetValue("UI_WORKBENCH_RATEFIRE", out name);
        }

        if (id == 5)
        {
            levels[0].TryGetValue("UI_WORKBENCH_RELOAD", out name);
        }

        if (id == 6)
        {
            levels[0].TryGetValue("UI_WORKBENCH_WEAPON_NAME", out name);
        }

        if (id == 7)
        {
            levels[0].TryGetValue("UI_WORKBENCH_WEAPON_UPGRADES", out name);
        }

        if (id == 8)
        {
            levels[0].TryGetValue("UI_WORKBENCH_WEAPON_COATINGS", out name);
        }

        if (id == 9)
        {
            // Assault upgrades occupy 9 to 23 in triplets: upgrade k starts at 9 + 3(k - 1), with
            // NAME, then DESC, then STATS. Example: id 16 is 7 past 9, which is upgrade 3 at
            // offset 1, so it reads UI_WORKBENCH_ASSAULT_UPGRADE3_DESC.
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_NAME", out name);
        }

        if (id == 10)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_DESC", out name);
        }

        if (id == 11)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_STATS", out name);
        }

        if (id == 12)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_NAME", out name);
        }

        if (id == 13)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_DESC", out name);
        }

        if (id == 14)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_STATS", out name);
        }

        if (id == 15)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_NAME", out name);
        }

        if (id == 16)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_DESC", out name);
        }

        if (id == 17)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_STATS", out name);
        }

        if (id == 18)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_NAME", out name);
        }

        if (id == 19)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_DESC", out name);
        }

        if (id == 20)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_STATS", out name);
        }

        if (id == 21)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE5_NAME", out name);
        }

        if (id == 22)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE5_DESC", out name);
        }

        if (id == 23)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE5_STATS", out name);
        }

        if (id == 24)
        {
            // Ids 24 to 28 are the assault shop messages and buttons. Ids 29 and 30 read two
            // general keys that name no weapon class.
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_NOT_ENOUGH_WEAPON_PARTS", out name);
        }

        if (id == 25)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_NOT_ENOUGH_PAINT_PARTS", out name);
        }

        if (id == 26)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_CRAFT", out name);
        }

        if (id == 27)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_BACK", out name);
        }

        if (id == 28)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_COST", out name);
        }

        if (id == 29)
        {
            levels[0].TryGetValue("UI_WORKBENCH_GENERAL_WP", out name);
        }

        if (id == 30)
        {
            levels[0].TryGetValue("UI_WORKBENCH_GENERAL_CK", out name);
        }

        if (id == 31)
        {
            // Id 31 heads the first assault rifle paint page. Ids 32 to 39 follow as NAME and DESC
            // pairs for paints 1 to 4, with even ids as names; for example, id 36 reads
            // UPGRADE3_PAINT_NAME.
            levels[0].TryGetValue("UI_WORKBENCH_SCAR_NAME", out name);
        }

        if (id == 32)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME", out name);
        }

        if (id == 33)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC", out name);
        }

        if (id == 34)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME", out name);
        }

        if (id == 35)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC", out name);
        }

        if (id == 36)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME", out name);
        }

        if (id == 37)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC", out name);
        }

        if (id == 38)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME", out name);
        }

        if (id == 39)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC", out name);
        }

        if (id == 40)
        {
            // Id 40 heads the AK12 paint page, and 41 to 46 hold three NAME and DESC pairs with an
            // _AK12 suffix. Here the odd id is the name, so id 43 reads
            // UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_AK12.
            levels[0].TryGetValue("UI_WORKBENCH_AK12_NAME", out name);
        }

        if (id == 41)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_AK12", out name);
        }

        if (id == 42)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_AK12", out name);
        }

        if (id == 43)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_AK12", out name);
        }

        if (id == 44)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_AK12", out name);
        }

        if (id == 45)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_AK12", out name);
        }

        if (id == 46)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_AK12", out name);
        }

        if (id == 47)
        {
            // Id 47 heads the HK416 page, and 48 to 55 hold four pairs with an _HK416 suffix, with
            // even ids as names. For example, id 54 reads UPGRADE4_PAINT_NAME_HK416.
            levels[0].TryGetValue("UI_WORKBENCH_HK416_NAME", out name);
        }

        if (id == 48)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_HK416", out name);
        }

        if (id == 49)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_HK416", out name);
        }

        if (id == 50)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_HK416", out name);
        }

        if (id == 51)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_HK416", out name);
        }

        if (id == 52)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_HK416", out name);
        }

        if (id == 53)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_HK416", out name);
        }

        if (id == 54)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME_HK416", out name);
        }

        if (id == 55)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC_HK416", out name);
        }

        if (id == 56)
        {
            // The pistol range starts at 56 with a header. Upgrades follow at 57 to 71 in the same
            // NAME, DESC, STATS triplets as the assault block, with upgrade k starting at 57 + 3(k
            // - 1), so id 63 is upgrade 3's name.
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_GENERAL_NAME", out name);
        }

        if (id == 57)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE1_NAME", out name);
        }

        if (id == 58)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE1_DESC", out name);
        }

        if (id == 59)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE1_STATS", out name);
        }

        if (id == 60)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE2_NAME", out name);
        }

        if (id == 61)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE2_DESC", out name);
        }

        if (id == 62)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE2_STATS", out name);
        }

        if (id == 63)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE3_NAME", out name);
        }

        if (id == 64)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE3_DESC", out name);
        }

        if (id == 65)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE3_STATS", out name);
        }

        if (id == 66)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE4_NAME", out name);
        }

        if (id == 67)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE4_DESC", out name);
        }

        if (id == 68)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE4_STATS", out name);
        }

        if (id == 69)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE5_NAME", out name);
        }

        if (id == 70)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE5_DESC", out name);
        }

        if (id == 71)
        {
            // Id 71 reads the UPGRADE5 stats key, after the UPGRADE5 name and description.
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE5_STATS", out name);
        }

        if (id == 72)
        {
            // Ids 72 to 76 are the pistol shop messages in the same order as assault ids 24 to 28.
            // Ids 77 and 78 are the pistol section headers.
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_NOT_ENOUGH_WEAPON_PARTS", out name);
        }

        if (id == 73)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_NOT_ENOUGH_PAINT_PARTS", out name);
        }

        if (id == 74)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_CRAFT", out name);
        }

        if (id == 75)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_BACK", out name);
        }

        if (id == 76)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_COST", out name);
        }

        if (id == 77)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_WEAPON_UPGRADES", out name);
        }

        if (id == 78)
        {
            levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_WEAPON_COATING", out name);
        }

        if (id == 79)
        {
            // Ids 79 to 83 read the same five stat labels as ids 1 to 5, offset by 78. For
            // example, id 81 reads UI_WORKBENCH_RECOIL.
            levels[0].TryGetValue("UI_WORKBENCH_ACCURACY", out name);
        }

        if (id == 80)
        {
            levels[0].TryGetValue("UI_WORKBENCH_DAMAGE", out name);
        }

        if (id == 81)
        {
            levels[0].TryGetValue("UI_WORKBENCH_RECOIL", out name);
        }

        if (id == 82)
        {
            levels[0].TryGetValue("UI_WORKBENCH_RATEFIRE", out name);
        }

        if (id == 83)
        {
            levels[0].TryGetValue("UI_WORKBENCH_RELOAD", out name);
        }

        if (id == 84)
        {
            // Ids 84 to 90 form the Glock paint page, a header followed by three
            // name-then-description pairs. Ids 91 to 97 repeat that shape for the Beretta with its
            // header at 91, so id 94 reads UI_PISTOL_BERETTA_UPGRADE2_PAINT_NAME.
            levels[0].TryGetValue("UI_PISTOL_PAINTING_GLOCK_NAME", out name);
        }

        if (id == 85)
        {
            levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE1_PAINT_NAME", out name);
        }

        if (id == 86)
        {
            levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE1_PAINT_DESC", out name);
        }

        if (id == 87)
        {
            levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE2_PAINT_NAME", out name);
        }

        if (id == 88)
        {
            levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE2_PAINT_DESC", out name);
        }

        if (id == 89)
        {
            levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE3_PAINT_NAME", out name);
        }

        if (id == 90)
        {
            levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE3_PAINT_DESC", out name);
        }

        if (id == 91)
        {
            levels[0].TryGetValue("UI_PISTOL_PAINTING_BERETTA_NAME", out name);
        }

        if (id == 92)
        {
            levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE1_PAINT_NAME", out name);
        }

        if (id == 93)
        {
            levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE1_PAINT_DESC", out name);
        }

        if (id == 94)
        {
            levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE2_PAINT_NAME", out name);
        }

        if (id == 95)
        {
            levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE2_PAINT_DESC", out name);
        }

        if (id == 96)
        {
            levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE3_PAINT_NAME", out name);
        }

        if (id == 97)
        {
            levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE3_PAINT_DESC", out name);
        }

        if (id == 98)
        {
            // The shotgun range starts at 98. Upgrade triplets run 99 to 113, with upgrade k at 99
            // + 3(k - 1). Ids 114 to 120 hold shop messages and headers, and 121 to 125 repeat the
            // stat labels, offset by 120 from ids 1 to 5.
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_GENERAL_NAME", out name);
        }

        if (id == 99)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE1_NAME", out name);
        }

        if (id == 100)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE1_DESC", out name);
        }

        if (id == 101)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE1_STATS", out name);
        }

        if (id == 102)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE2_NAME", out name);
        }

        if (id == 103)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE2_DESC", out name);
        }

        if (id == 104)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE2_STATS", out name);
        }

        if (id == 105)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE3_NAME", out name);
        }

        if (id == 106)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE3_DESC", out name);
        }

        if (id == 107)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE3_STATS", out name);
        }

        if (id == 108)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE4_NAME", out name);
        }

        if (id == 109)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE4_DESC", out name);
        }

        if (id == 110)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE4_STATS", out name);
        }

        if (id == 111)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE5_NAME", out name);
        }

        if (id == 112)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE5_DESC", out name);
        }

        if (id == 113)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE5_STATS", out name);
        }

        if (id == 114)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_WEAPON_PARTS", out name);
        }

        if (id == 115)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_PAINT_PARTS", out name);
        }

        if (id == 116)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_CRAFT", out name);
        }

        if (id == 117)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_BACK", out name);
        }

        if (id == 118)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_COST", out name);
        }

        if (id == 119)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_WEAPON_UPGRADES", out name);
        }

        if (id == 120)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_WEAPON_COATING", out name);
        }

        if (id == 121)
        {
            levels[0].TryGetValue("UI_WORKBENCH_ACCURACY", out name);
        }

        if (id == 122)
        {
            levels[0].TryGetValue("UI_WORKBENCH_DAMAGE", out name);
        }

        if (id == 123)
        {
            levels[0].TryGetValue("UI_WORKBENCH_RECOIL", out name);
        }

        if (id == 124)
        {
            levels[0].TryGetValue("UI_WORKBENCH_RATEFIRE", out name);
        }

        if (id == 125)
        {
            levels[0].TryGetValue("UI_WORKBENCH_RELOAD", out name);
        }

        if (id == 126)
        {
            // Ids 126 to 132 form the Moss500 paint page and 133 to 139 the double shotgun page.
            // Each is a header followed by three name-then-description pairs, so id 136 reads the
            // double shotgun UPGRADE2 name.
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_NAME", out name);
        }

        if (id == 127)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_NAME", out name);
        }

        if (id == 128)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_DESC", out name);
        }

        if (id == 129)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_NAME", out name);
        }

        if (id == 130)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_DESC", out name);
        }

        if (id == 131)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_NAME", out name);
        }

        if (id == 132)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_DESC", out name);
        }

        if (id == 133)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_NAME", out name);
        }

        if (id == 134)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_NAME", out name);
        }

        if (id == 135)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_DESC", out name);
        }

        if (id == 136)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_NAME", out name);
        }

        if (id == 137)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_DESC", out name);
        }

        if (id == 138)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_NAME", out name);
        }

        if (id == 139)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_DESC", out name);
        }

        if (id == 140)
        {
            // The SMG range starts at 140 with a name and two headers, followed by shop messages
            // at 143 to 147. Unlike the other classes, the SMG upgrade triplets come after the
            // shop messages, at 148 to 162, with upgrade k at 148 + 3(k - 1); id 159 is therefore
            // upgrade 4's STATS.
            levels[0].TryGetValue("UI_WORKBENCH_SMG_WEAPON_NAME", out name);
        }

        if (id == 141)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_WEAPON_UPGRADES", out name);
        }

        if (id == 142)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_WEAPON_COATING", out name);
        }

        if (id == 143)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_NOT_ENOUGH_WEAPON_PARTS", out name);
        }

        if (id == 144)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_NOT_ENOUGH_PAINT_PARTS", out name);
        }

        if (id == 145)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_CRAFT", out name);
        }

        if (id == 146)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_BACK", out name);
        }

        if (id == 147)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_COST", out name);
        }

        if (id == 148)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE1_NAME", out name);
        }

        if (id == 149)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE1_DESC", out name);
        }

        if (id == 150)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE1_STATS", out name);
        }

        if (id == 151)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE2_NAME", out name);
        }

        if (id == 152)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE2_DESC", out name);
        }

        if (id == 153)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE2_STATS", out name);
        }

        if (id == 154)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE3_NAME", out name);
        }

        if (id == 155)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE3_DESC", out name);
        }

        if (id == 156)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE3_STATS", out name);
        }

        if (id == 157)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE4_NAME", out name);
        }

        if (id == 158)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE4_DESC", out name);
        }

        if (id == 159)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE4_STATS", out name);
        }

        if (id == 160)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE5_NAME", out name);
        }

        if (id == 161)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE5_DESC", out name);
        }

        if (id == 162)
        {
            levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE5_STATS", out name);
        }

        if (id == 163)
        {
            // Ids 163 to 167 reuse the five stat labels, offset by 162 from ids 1 to 5.
            levels[0].TryGetValue("UI_WORKBENCH_ACCURACY", out name);
        }

        if (id == 164)
        {
            levels[0].TryGetValue("UI_WORKBENCH_DAMAGE", out name);
        }

        if (id == 165)
        {
            levels[0].TryGetValue("UI_WORKBENCH_RECOIL", out name);
        }

        if (id == 166)
        {
            levels[0].TryGetValue("UI_WORKBENCH_RATEFIRE", out name);
        }

        if (id == 167)
        {
            levels[0].TryGetValue("UI_WORKBENCH_RELOAD", out name);
        }

        if (id == 168)
        {
            // The SMG coating pages use a different key style: a header ending in _NAME_ and
            // lowercase _name and _text suffixes. Keys compare case-sensitively, so the XML must
            // match exactly. Uzi is 168 to 174, MP5 175 to 181 and MP9 182 to 188, each a header
            // followed by three name-then-text pairs.
            levels[0].TryGetValue("UI_COATING_UZI_NAME_", out name);
        }

        if (id == 169)
        {
            levels[0].TryGetValue("UI_COATING_UZI_UPGRADE1_name", out name);
        }

        if (id == 170)
        {
            levels[0].TryGetValue("UI_COATING_UZI_UPGRADE1_text", out name);
        }

        if (id == 171)
        {
            levels[0].TryGetValue("UI_COATING_UZI_UPGRADE2_name", out name);
        }

        if (id == 172)
        {
            levels[0].TryGetValue("UI_COATING_UZI_UPGRADE2_text", out name);
        }

        if (id == 173)
        {
            levels[0].TryGetValue("UI_COATING_UZI_UPGRADE3_name", out name);
        }

        if (id == 174)
        {
            levels[0].TryGetValue("UI_COATING_UZI_UPGRADE3_text", out name);
        }

        if (id == 175)
        {
            levels[0].TryGetValue("UI_COATING_MP5_NAME_", out name);
        }

        if (id == 176)
        {
            levels[0].TryGetValue("UI_COATING_MP5_UPGRADE1_name", out name);
        }

        if (id == 177)
        {
            levels[0].TryGetValue("UI_COATING_MP5_UPGRADE1_text", out name);
        }

        if (id == 178)
        {
            levels[0].TryGetValue("UI_COATING_MP5_UPGRADE2_name", out name);
        }

        if (id == 179)
        {
            levels[0].TryGetValue("UI_COATING_MP5_UPGRADE2_text", out name);
        }

        if (id == 180)
        {
            levels[0].TryGetValue("UI_COATING_MP5_UPGRADE3_name", out name);
        }

        if (id == 181)
        {
            levels[0].TryGetValue("UI_COATING_MP5_UPGRADE3_text", out name);
        }

        if (id == 182)
        {
            levels[0].TryGetValue("UI_COATING_MP9_NAME_", out name);
        }

        if (id == 183)
        {
            levels[0].TryGetValue("UI_COATING_MP9_UPGRADE1_name", out name);
        }

        if (id == 184)
        {
            levels[0].TryGetValue("UI_COATING_MP9_UPGRADE1_text", out name);
        }

        if (id == 185)
        {
            levels[0].TryGetValue("UI_COATING_MP9_UPGRADE2_name", out name);
        }

        if (id == 186)
        {
            levels[0].TryGetValue("UI_COATING_MP9_UPGRADE2_text", out name);
        }

        if (id == 187)
        {
            levels[0].TryGetValue("UI_COATING_MP9_UPGRADE3_name", out name);
        }

        if (id == 188)
        {
            levels[0].TryGetValue("UI_COATING_MP9_UPGRADE3_text", out name);
        }

        // Every id, matched or not, sends exactly one message to this GameObject. An unmatched id
        // such as 0 or 189 sends the empty string.
        gameObject.SendMessage("Send_Localize_Workbench_Text", name);
    }

    /// <summary>
    /// Sends laptop screens, prompts and pickup strings. The bands are 12 to 14 for the password
    /// prompt, 24 to 26 for the ID card, 30 to 184 for the laptop screens and the safe-code prompt,
    /// 186 and 450 for two single strings, and 300 to 911 for pickup text. The id chooses the
    /// receiver as well as the key. The block at the end sends some bands to PassWordUI, ID_Card1
    /// or UIShow_Text and everything else to this GameObject.
    /// </summary>
    void GetIObjID_HELP_TEXT(int id)
    {

        string name = "";

        if (id == 12)
        {
            // Ids 12 to 14 are the password prompt and its two result texts. They are delivered
            // only while PassWordUI is active.
            levels[0].TryGetValue("UI_PASSWORD", out name);

        }

        if (id == 13)
        {
            levels[0].TryGetValue("UI_CODE_OK", out name);

        }

        if (id == 14)
        {
            levels[0].TryGetValue("UI_CODE_BAD", out name);

        }

        if (id == 24)
        {
            // Ids 24 to 26 are the ID card texts, and the router sends them to ID_Card1.
            levels[0].TryGetValue("UI_ID_CARD", out name);

        }

        if (id == 25)
        {
            levels[0].TryGetValue("UI_CARD", out name);

        }

        if (id == 26)
        {
            // TryGetValue overwrites name on the next line either way, with the found text or with
            // null.
            name = "";
			levels[0].TryGetValue("UI_CARD_TXT", out name);

        }

        //Laptop 1 South
        if (id == 30)
        {
            // Laptop 1 uses ids 30 to 42: a title, then three logs of one header and two body
            // parts at 31 to 39, then three button labels. Log k's header is at 31 + 3(k - 1), so
            // id 37 reads LAPTOP1_UI_LOG3_TextHeader1.
            levels[0].TryGetValue("LAPTOP1_TITLE_LOGS", out name);

        }
        if (id == 31)
        {
            levels[0].TryGetValue("LAPTOP1_UI_LOG1_TextHeader1", out name);

        }
        if (id == 32)
        {
            levels[0].TryGetValue("LAPTOP1_UI_LOG1_TextBody1", out name);

        }
        if (id == 33)
        {
            levels[0].TryGetValue("LAPTOP1_UI_LOG1_TextBody2", out name);

        }
        if (id == 34)
        {
            levels[0].TryGetValue("LAPTOP1_UI_LOG2_TextHeader1", out name);

        }
        if (id == 35)
        {
            levels[0].TryGetValue("LAPTOP1_UI_LOG2_TextBody1", out name);

        }
        if (id == 36)
        {
            levels[0].TryGetValue("LAPTOP1_UI_LOG2_TextBody2", out name);

        }
        if (id == 37)
        {
            levels[0].TryGetValue("LAPTOP1_UI_LOG3_TextHeader1", out name);

        }
        if (id == 38)
        {
            levels[0].TryGetValue("LAPTOP1_UI_LOG3_TextBody1", out name);

        }
        if (id == 39)
        {
            levels[0].TryGetValue("LAPTOP1_UI_LOG3_TextBody2", out name);

        }
        if (id == 40)
        {
            levels[0].TryGetValue("LAPTOP1_UI_Button1_TextLog", out name);

        }
        if (id == 41)
        {
            levels[0].TryGetValue("LAPTOP1_UI_Button2_TextLog", out name);

        }
        if (id == 42)
        {
            levels[0].TryGetValue("LAPTOP1_UI_Button3_TextLog", out name);

        }
        //Laptop 2 West
        if (id == 45)
        {
            // Laptop 2 uses ids 45 to 66. They hold a title, two emails of header, body and
            // signature at 46 to 51, two email buttons, a security title at 54, LAPTOP2_UI1 to UI9
            // at 55 to 63, and three WEST keys at 64 to 66. In the UI run the digit is the id
            // minus 54, so id 58 reads LAPTOP2_UI4.
            levels[0].TryGetValue("LAPTOP2_TITLE_LOGS", out name);

        }
        if (id == 46)
        {
            levels[0].TryGetValue("LAPTOP2_UI_EMAIL1_TextH1", out name);

        }
        if (id == 47)
        {
            levels[0].TryGetValue("LAPTOP2_UI_EMAIL1_TextB1", out name);

        }
        if (id == 48)
        {
            levels[0].TryGetValue("LAPTOP2_UI_EMAIL1_Signature1", out name);

        }
        if (id == 49)
        {
            levels[0].TryGetValue("LAPTOP2_UI_EMAIL2_TextH2", out name);

        }
        if (id == 50)
        {
            levels[0].TryGetValue("LAPTOP2_UI_EMAIL2_TextB2", out name);

        }
        if (id == 51)
        {
            levels[0].TryGetValue("LAPTOP2_UI_EMAIL2_Signature2", out name);

        }
        if (id == 52)
        {
            levels[0].TryGetValue("LAPTOP2_UI_ButtonEmail1_TXT", out name);

        }
        if (id == 53)
        {
            levels[0].TryGetValue("LAPTOP2_UI_ButtonEmail2_TXT", out name);

        }
        if (id == 54)
        {
            levels[0].TryGetValue("LAPTOP2_SECURITY_TITLE", out name);

        }
        if (id == 55)
        {
            levels[0].TryGetValue("LAPTOP2_UI1", out name);

        }
        if (id == 56)
        {
            levels[0].TryGetValue("LAPTOP2_UI2", out name);

        }
        if (id == 57)
        {
            levels[0].TryGetValue("LAPTOP2_UI3", out name);

        }
        if (id == 58)
        {
            levels[0].TryGetValue("LAPTOP2_UI4", out name);

        }
        if (id == 59)
        {
            levels[0].TryGetValue("LAPTOP2_UI5", out name);

        }
        if (id == 60)
        {
            levels[0].TryGetValue("LAPTOP2_UI6", out name);

        }
        if (id == 61)
        {
            levels[0].TryGetValue("LAPTOP2_UI7", out name);

        }
        if (id == 62)
        {
            levels[0].TryGetValue("LAPTOP2_UI8", out name);

        }
        if (id == 63)
        {
            levels[0].TryGetValue("LAPTOP2_UI9", out name);

        }
        if (id == 64)
        {
            levels[0].TryGetValue("LAPTOP2_UI0WEST", out name);

        }
        if (id == 65)
        {
            levels[0].TryGetValue("LAPTOP2_UI1WEST", out name);

        }
        if (id == 66)
        {
            levels[0].TryGetValue("LAPTOP2_UI2WEST", out name);

        }
        //Laptop 3 East
        if (id == 67)
        {
            // Laptop 3 uses ids 67 to 71: a title and one email made of header, body, signature
            // and button.
            levels[0].TryGetValue("LAPTOP3_TITLE", out name);

        }
        if (id == 68)
        {
            levels[0].TryGetValue("LAPTOP3_UI_EMAIL1_TextH1", out name);

        }
        if (id == 69)
        {
            levels[0].TryGetValue("LAPTOP3_UI_EMAIL1_TextB1", out name);

        }
        if (id == 70)
        {
            levels[0].TryGetValue("LAPTOP3_UI_EMAIL1_Signature1", out name);

        }
        if (id == 71)
        {
            levels[0].TryGetValue("LAPTOP3_UI_ButtonEmail1_TXT", out name);

        }
        //Laptop 4 North
        if (id == 72)
        {
            // Laptop 4 uses ids 72 to 83 for its title, toggle labels, and the power and
            // authorization result texts.
            levels[0].TryGetValue("LAPTOP4_TITLE", out name);

        }
        if (id == 73)
        {
            levels[0].TryGetValue("LAPTOP4_UI_ENABLE", out name);

        }
        if (id == 74)
        {
            levels[0].TryGetValue("LAPTOP4_UI_ACTIVATE", out name);

        }
        if (id == 75)
        {
            levels[0].TryGetValue("LAPTOP4_UI_1", out name);

        }
        if (id == 76)
        {
            levels[0].TryGetValue("LAPTOP4_UI_Unlocked1", out name);

        }
        if (id == 77)
        {
            levels[0].TryGetValue("LAPTOP4_UI_Unlocked2", out name);

        }
        if (id == 78)
        {
            levels[0].TryGetValue("LAPTOP4_UI_SystemPower", out name);

        }
        if (id == 79)
        {
            levels[0].TryGetValue("LAPTOP4_UI_Authorization", out name);

        }
        if (id == 80)
        {
            levels[0].TryGetValue("LAPTOP4_UI_SystemPower_Fail", out name);

        }
        if (id == 81)
        {
            levels[0].TryGetValue("LAPTOP4_UI_SystemPowerSuccess", out name);

        }
        if (id == 82)
        {
            levels[0].TryGetValue("LAPTOP4_UI_AuthorizationSuccess", out name);

        }
        if (id == 83)
        {
            levels[0].TryGetValue("LAPTOP4_UI_AuthorizationFail", out name);

        }
        //Laptop 5 Elevator North
        if (id == 84)
        {
            // Laptop 5 uses ids 84 to 96: a title, enable and disable labels, then LAPTOP5_UI_01
            // to UI_10 at 87 to 96. The number is the id minus 86, so id 90 reads LAPTOP5_UI_04.
            levels[0].TryGetValue("LAPTOP5_TITLE", out name);

        }
        if (id == 85)
        {
            levels[0].TryGetValue("LAPTOP5_UI_ENABLE", out name);

        }
        if (id == 86)
        {
            levels[0].TryGetValue("LAPTOP5_UI_DISABLE", out name);

        }
        if (id == 87)
        {
            levels[0].TryGetValue("LAPTOP5_UI_01", out name);

        }
        if (id == 88)
        {
            levels[0].TryGetValue("LAPTOP5_UI_02", out name);

        }
        if (id == 89)
        {
            levels[0].TryGetValue("LAPTOP5_UI_03", out name);

        }
        if (id == 90)
        {
            levels[0].TryGetValue("LAPTOP5_UI_04", out name);

        }
        if (id == 91)
        {
            levels[0].TryGetValue("LAPTOP5_UI_05", out name);

        }
        if (id == 92)
        {
            levels[0].TryGetValue("LAPTOP5_UI_06", out name);

        }
        if (id == 93)
        {
            levels[0].TryGetValue("LAPTOP5_UI_07", out name);

        }
        if (id == 94)
        {
            levels[0].TryGetValue("LAPTOP5_UI_08", out name);

        }
        if (id == 95)
        {
            levels[0].TryGetValue("LAPTOP5_UI_09", out name);

        }
        if (id == 96)
        {
            levels[0].TryGetValue("LAPTOP5_UI_10", out name);

        }

        //Laptop 6 Logs East
        if (id == 97)
        {
            // Laptop 6 uses ids 97 to 113. It has a title, XU0 to XU5 at 98 to 103 (digit is the
            // id minus 98), UI_0 to UI_7 at 104 to 111 (digit is the id minus 104), and UI1 and
            // UI2 at 112 and 113. UI1 and UI2 are separate keys from UI_1 and UI_2.
            levels[0].TryGetValue("LAPTOP6_TITLE", out name);

        }
        if (id == 98)
        {
            levels[0].TryGetValue("LAPTOP6_XU0", out name);

        }
        if (id == 99)
        {
            levels[0].TryGetValue("LAPTOP6_XU1", out name);

        }
        if (id == 100)
        {
            levels[0].TryGetValue("LAPTOP6_XU2", out name);

        }
        if (id == 101)
        {
            levels[0].TryGetValue("LAPTOP6_XU3", out name);

        }
        if (id == 102)
        {
            levels[0].TryGetValue("LAPTOP6_XU4", out name);

        }
        if (id == 103)
        {
            levels[0].TryGetValue("LAPTOP6_XU5", out name);

        }
        if (id == 104)
        {
            levels[0].TryGetValue("LAPTOP6_UI_0", out name);

        }
        if (id == 105)
        {
            levels[0].TryGetValue("LAPTOP6_UI_1", out name);

        }
        if (id == 106)
        {
            levels[0].TryGetValue("LAPTOP6_UI_2", out name);

        }
        if (id == 107)
        {
            levels[0].TryGetValue("LAPTOP6_UI_3", out name);

        }
        if (id == 108)
        {
            levels[0].TryGetValue("LAPTOP6_UI_4", out name);

        }
        if (id == 109)
        {
            levels[0].TryGetValue("LAPTOP6_UI_5", out name);

        }
        if (id == 110)
        {
            levels[0].TryGetValue("LAPTOP6_UI_6", out name);

        }
        if (id == 111)
        {
            levels[0].TryGetValue("LAPTOP6_UI_7", out name);

        }
        if (id == 112)
        {
            levels[0].TryGetValue("LAPTOP6_UI1", out name);

        }
        if (id == 113)
        {
            levels[0].TryGetValue("LAPTOP6_UI2", out name);

        }
        //Laptop 7 Laptop Global
        if (id == 114)
        {
            // Laptop 7 covers ids 114 to 140: a title, four travel states, five map buttons at 119
            // to 123, five area titles at 124 to 128, six sub-labels, a record log, two text and
            // signature pairs, and a destination label. The area titles are not in button order:
            // id 125 reads the Velledex title, while the Velledex button is id 121.
            levels[0].TryGetValue("LAPTOP7_TITLE", out name);

        }
        if (id == 115)
        {
            levels[0].TryGetValue("LAPTOP7_EngineOn", out name);

        }
        if (id == 116)
        {
            levels[0].TryGetValue("LAPTOP7_AutoDocking", out name);

        }
        if (id == 117)
        {
            levels[0].TryGetValue("LAPTOP7_ExitDock", out name);

        }
        if (id == 118)
        {
            levels[0].TryGetValue("LAPTOP7_OnRoute", out name);

        }
        if (id == 119)
        {
            levels[0].TryGetValue("LAPTOP7_MAP_ButtonMivazo", out name);

        }
        if (id == 120)
        {
            levels[0].TryGetValue("LAPTOP7_MAP_ButtonIvanov", out name);

        }
        if (id == 121)
        {
            levels[0].TryGetValue("LAPTOP7_MAP_ButtonVelledex", out name);

        }
        if (id == 122)
        {
            levels[0].TryGetValue("LAPTOP7_MAP_ButtonBravedex", out name);

        }
        if (id == 123)
        {
            levels[0].TryGetValue("LAPTOP7_MAP_ButtonCysatro", out name);

        }
        //Laptop 7 In Game Starts here
        if (id == 124)
        {
            levels[0].TryGetValue("LAPTOP7_AREA_MAP_TitleMivazo", out name);

        }
        if (id == 125)
        {
            levels[0].TryGetValue("LAPTOP7_AREA_MAP_TitleVelledex", out name);

        }
        if (id == 126)
        {
            levels[0].TryGetValue("LAPTOP7_AREA_MAP_TitleIvanov", out name);

        }
        if (id == 127)
        {
            levels[0].TryGetValue("LAPTOP7_AREA_MAP_TitleBravedex", out name);

        }
        if (id == 128)
        {
            levels[0].TryGetValue("LAPTOP7_AREA_MAP_TitleCysatro", out name);

        }
        if (id == 129)
        {
            levels[0].TryGetValue("LAPTOP7_SUB_L1", out name);

        }
        if (id == 130)
        {
            levels[0].TryGetValue("LAPTOP7_SUB_L2", out name);

        }
        if (id == 131)
        {
            levels[0].TryGetValue("LAPTOP7_SUB_L3", out name);

        }
        if (id == 132)
        {
            levels[0].TryGetValue("LAPTOP7_SUB_R1", out name);

        }
        if (id == 133)
        {
            levels[0].TryGetValue("LAPTOP7_SUB_R2", out name);

        }
        if (id == 134)
        {
            levels[0].TryGetValue("LAPTOP7_SUB_R3", out name);

        }
        if (id == 135)
        {
            levels[0].TryGetValue("LAPTOP7_UI_RECORD_LOG", out name);

        }
        if (id == 136)
        {
            levels[0].TryGetValue("LAPTOP7_UI_TEXT1", out name);

        }
        if (id == 137)
        {
            levels[0].TryGetValue("LAPTOP7_UI_SIGNATURE1", out name);

        }
        if (id == 138)
        {
            levels[0].TryGetValue("LAPTOP7_UI_TEXT2", out name);

        }
        if (id == 139)
        {
            levels[0].TryGetValue("LAPTOP7_UI_SIGNATURE2", out name);

        }
        if (id == 140)
        {
            levels[0].TryGetValue("LAPTOP7_UI_DESTINATION", out name);

        }

		if (id == 142)
		{
			// Id 142 reads the safe-code prompt, and id 141 matches nothing. Like every id outside
			// the routed bands, it goes to this GameObject.
			levels[0].TryGetValue("UI_SAFE_CODE", out name);
		}

        //Laptop 8 South-West
        if (id == 150)
        {
            // Laptop 8 uses ids 150 to 159: a name, three logs of header and body at 151 to 156,
            // and three buttons. Log k's header is at 151 + 2(k - 1), so id 155 reads
            // LAPTOP8_LOG3_HEADER.
            levels[0].TryGetValue("LAPTOP8_UI_NAME", out name);

        }
        if (id == 151)
        {
            levels[0].TryGetValue("LAPTOP8_LOG1_HEADER", out name);

        }
        if (id == 152)
        {
            levels[0].TryGetValue("LAPTOP8_LOG1_BODY", out name);

        }
        if (id == 153)
        {
            levels[0].TryGetValue("LAPTOP8_LOG2_HEADER", out name);

        }
        if (id == 154)
        {
            levels[0].TryGetValue("LAPTOP8_LOG2_BODY", out name);

        }
        if (id == 155)
        {
            levels[0].TryGetValue("LAPTOP8_LOG3_HEADER", out name);

        }
        if (id == 156)
        {
            levels[0].TryGetValue("LAPTOP8_LOG3_BODY", out name);

        }
        if (id == 157)
        {
            levels[0].TryGetValue("LAPTOP8_BUTTON1", out name);

        }
        if (id == 158)
        {
            levels[0].TryGetValue("LAPTOP8_BUTTON2", out name);

        }
        if (id == 159)
        {
            levels[0].TryGetValue("LAPTOP8_BUTTON3", out name);

        }

        //LOGS Mivazo_INO
        if (id == 165)
        {
            // Ids 165 to 174 read the Laptop10 keys. The title key is all uppercase, but the other
            // keys start with Laptop10 in mixed case, and the XML name attributes must match each
            // one exactly.
            levels[0].TryGetValue("LAPTOP10_LOGS_TITLE", out name);

        }
        if (id == 166)
        {
            levels[0].TryGetValue("Laptop10_LOGS1_TextHeader", out name);

        }
        if (id == 167)
        {
            levels[0].TryGetValue("Laptop10_LOGS1_TextBody", out name);

        }
        if (id == 168)
        {
            levels[0].TryGetValue("Laptop10_LOGS2_TextHeader", out name);

        }
        if (id == 169)
        {
            levels[0].TryGetValue("Laptop10_LOGS2_TextBody", out name);

        }
        if (id == 170)
        {
            levels[0].TryGetValue("Laptop10_LOGS3_TextHeader", out name);

        }
        if (id == 171)
        {
            levels[0].TryGetValue("Laptop10_LOGS3_TextBody", out name);

        }
        if (id == 172)
        {
            levels[0].TryGetValue("Laptop10_LOGS_Button1", out name);

        }
        if (id == 173)
        {
            levels[0].TryGetValue("Laptop10_LOGS_Button2", out name);

        }
        if (id == 174)
        {
            levels[0].TryGetValue("Laptop10_LOGS_Button3", out name);

        }

        //Laptop11_LOGS_Title
        if (id == 175)
        {
            {
                // Id 175 logs a marker and then the looked-up title to the console, so a missing
                // or empty Laptop11 title is visible there.
                Debug.Log("logs name");
                levels[0].TryGetValue("Laptop11_LOGS_Title", out name);
                Debug.Log(name);
            }
        }
        if (id == 176)
        {
            // Ids 176 to 184 follow the Laptop10 layout offset by 10: three header and body pairs,
            // then three buttons. For example, id 180 reads Laptop11_LOGS3_TextHeader.
            levels[0].TryGetValue("Laptop11_LOGS1_TextHeader", out name);

        }
        if (id == 177)
        {
            levels[0].TryGetValue("Laptop11_LOGS1_TextBody", out name);

        }
        if (id == 178)
        {
            levels[0].TryGetValue("Laptop11_LOGS2_TextHeader", out name);

        }
        if (id == 179)
        {
            levels[0].TryGetValue("Laptop11_LOGS2_TextBody", out name);

        }
        if (id == 180)
        {
            levels[0].TryGetValue("Laptop11_LOGS3_TextHeader", out name);

        }
        if (id == 181)
        {
            levels[0].TryGetValue("Laptop11_LOGS3_TextBody", out name);

        }
        if (id == 182)
        {
            levels[0].TryGetValue("Laptop11_LOGS_Button1", out name);

        }
        if (id == 183)
        {
            levels[0].TryGetValue("Laptop11_LOGS_Button2", out name);

        }
        if (id == 184)
        {
            levels[0].TryGetValue("Laptop11_LOGS_Button3", out name);

        }

		if (id == 186)
		{
			// Ids 186 and 450 each read a single string and go to the default route, this
			// GameObject.
			levels[0].TryGetValue("LAPTOP7_INCOMING_TRANSMISSION", out name);
		}

		if (id == 450)
		{
			levels[0].TryGetValue("TO_SKIP", out name);
		}

		//1 Time Pickups/Hidden
		if (id == 300)
		{
			// Pickup text comes in bands of three ids, for a name, a second name and a
			// description. The bands are battery at 300 to 302, vial at 600 to 602, medal at 700
			// to 702 and treated vial at 800 to 802. The router sends each band to UIShow_Text's
			// Send_Localize_Text_fp.
			levels[0].TryGetValue("UI_BATTERY_NAME", out name);
		}
		if (id == 301)
		{
			levels[0].TryGetValue("UI_BATTERY_NAME2", out name);
		}
		if (id == 302)
		{
			levels[0].TryGetValue("UI_BATTERY_DESCRIPTION", out name);
		}

		// Times Pickup 2
		if (id == 600)
		{
			levels[0].TryGetValue("UI_VIAL_NAME", out name);
		}

		if (id == 601)
		{
			levels[0].TryGetValue("UI_VIAL_NAME2", out name);
		}

		if (id == 602)
		{
			levels[0].TryGetValue("UI_VIAL_DESCRIPTION", out name);
		}

		// Times Pickup 3
		if (id == 700)
		{
			levels[0].TryGetValue("UI_MEDAL_NAME", out name);
		}
		
		if (id == 701)
		{
			levels[0].TryGetValue("UI_MEDAL_NAME2", out name);
		}
		
		if (id == 702)
		{
			levels[0].TryGetValue("UI_MEDAL_DESCRIPTION", out name);
		}

		// Times Pickup 4
		if (id == 800)
		{
			levels[0].TryGetValue("UI_VIAL_NAME_TREATED", out name);
		}
		
		if (id == 801)
		{
			levels[0].TryGetValue("UI_VIAL_NAME2_TREATED", out name);
		}
		
		if (id == 802)
		{
			levels[0].TryGetValue("UI_VIAL_DESCRIPTION_TREATED", out name);
		}

		// 910
		if (id == 910)
		{
			// Ids 910 and 911 reuse two keys from the pickup bands, the treated vial name and the
			// medal name, but they are routed to Send_Tip_Text_Velledex instead.
			levels[0].TryGetValue("UI_VIAL_NAME_TREATED", out name);
		}
		//911
		if (id == 911)
		{
			levels[0].TryGetValue("UI_MEDAL_NAME", out name);
		}


        // After the lookup, the receiver is chosen from the id alone, in this order: 12 to 14 go
        // to PassWordUI, 24 to 26 to ID_Card1, the four pickup bands to Send_Localize_Text_fp, 910
        // and 911 to Send_Tip_Text_Velledex, and everything else to this GameObject's
        // Send_Localize_Text. Example: id 601 reads UI_VIAL_NAME2 and falls in the 600 to 602
        // band. A new id outside these ranges needs no routing change.
        if (id >= 12 && id <= 14)
        {
            // The active check applies only to this band. While PassWordUI is inactive the
            // password texts are dropped, and no other receiver gets them.
            if(PassWordUI.activeInHierarchy == true)
            PassWordUI.SendMessage("Send_Localize_Text", name);

        }else if (id >= 24 && id <= 26)
			{
				ID_Card1.SendMessage ("Send_Localize_Text", name);
			}
			else if(id >= 300 && id <= 302)
			{
				// The four pickup bands each send to the same receiver method, so a new pickup
				// band can join them by adding one more range test.
				UIShow_Text.SendMessage("Send_Localize_Text_fp", name);
			}
			else if(id >= 600 && id <= 602)
			{
				UIShow_Text.SendMessage("Send_Localize_Text_fp", name);
			}
			else if(id >= 700 && id <= 702)
			{
				UIShow_Text.SendMessage("Send_Localize_Text_fp", name);
			}
			else if(id >= 800 && id <= 802)
			{
				UIShow_Text.SendMessage("Send_Localize_Text_fp", name);
			}
			else if(id == 910)
			{
				// Ids 910 and 911 both use this method name, so the receiver gets the vial or
				// medal name as tip text.
				UIShow_Text.SendMessage("Send_Tip_Text_Velledex", name);
			}
			else if(id == 911)
			{
				UIShow_Text.SendMessage("Send_Tip_Text_Velledex", name);
			}
			else 
			{
				// The default route, also taken by unmatched ids with the empty string. A
				// component on this GameObject therefore needs a Send_Localize_Text method.
				gameObject.SendMessage("Send_Localize_Text", name);
			}
    }


    /// <summary>
    /// Parses GameAsset.text into one dictionary per level element and appends each one to levels.
    /// It is public, but it neither clears levels nor sets loaded, so repeated calls add tables
    /// after index 0, which the handlers do not read. It throws on malformed XML, on an object
    /// element without a name attribute, and on a name repeated within one level. In each case,
    /// tables added before the failure stay in levels and done is not set.
    /// </summary>
    public void LoadLevel_()
    {
        XmlDocument xmlDoc = new XmlDocument(); // xmlDoc is the new xml document.
        // XmlDocument.LoadXml parses the whole text as a single string. It throws XmlException if
        // the text is not well-formed, before any table is built.
        xmlDoc.LoadXml(GameAsset.text); // load the file.

        // GetElementsByTagName matches level elements at any depth in document order, so the first
        // one in the file becomes levels[0], the table every handler reads. A document with no
        // level element leaves levels unchanged, and if the list was empty the handlers then fail
        // on index 0.
        foreach (XmlNode level in xmlDoc.GetElementsByTagName("level"))
        {
            // Only direct children are scanned, so an object element nested deeper inside a level
            // is not picked up.
            XmlNodeList levelcontent = level.ChildNodes;

            // A fresh dictionary for each level keeps that level's keys separate, so the same name
            // may appear once in each level without clashing. Reassigning the field also leaves
            // the tables already stored in levels untouched.
            obj = new Dictionary<string, string>();
            foreach (XmlNode levelitems in levelcontent)
            {
                // Comments, whitespace text and elements with any other name are skipped, so only
                // object children contribute entries. A text node's Name is #text and never
                // matches.
                if (levelitems.Name == "object")
                {
					// Every object element must have a name attribute. Attributes["name"] returns
					// null when it is absent, and reading Value then throws
					// NullReferenceException. Names not listed in this switch are ignored, so
					// adding a string needs both a case here and a branch in one of the lookup
					// handlers. The switch compares strings exactly, including case.
					switch(levelitems.Attributes["name"].Value)
					{
					case "TO_SKIP":
						// Each case stores InnerText under the same string as its label, so the
						// dictionary key is exactly the name attribute. InnerText joins all text
						// beneath the element, including text inside nested children.
						// Dictionary.Add throws ArgumentException if a name appears twice within
						// one level, and that aborts the rest of the load.
						obj.Add("TO_SKIP", levelitems.InnerText);
						break;
                    // The order of the cases has no effect on the result, because each element is
                    // matched only by its name.
                    case "Laptop11_LOGS_Title":
                        obj.Add("Laptop11_LOGS_Title", levelitems.InnerText);
                        break;

                    case "Laptop11_LOGS1_TextHeader":
                        obj.Add("Laptop11_LOGS1_TextHeader", levelitems.InnerText);
                        break;

                    case "Laptop11_LOGS1_TextBody":
                        obj.Add("Laptop11_LOGS1_TextBody", levelitems.InnerText);
                        break;

                    case "Laptop11_LOGS2_TextHeader":
                        obj.Add("Laptop11_LOGS2_TextHeader", levelitems.InnerText);
                        break;

                    case "Laptop11_LOGS2_TextBody":
                        obj.Add("Laptop11_LOGS2_TextBody", levelitems.InnerText);
                        break;

                    case "Laptop11_LOGS3_TextHeader":
                        obj.Add("Laptop11_LOGS3_TextHeader", levelitems.InnerText);
                        break;

                    case "Laptop11_LOGS3_TextBody":
                        obj.Add("Laptop11_LOGS3_TextBody", levelitems.InnerText);
                        break;

                    case "Laptop11_LOGS_Button1":
                        obj.Add("Laptop11_LOGS_Button1", levelitems.InnerText);
                        break;

                    case "Laptop11_LOGS_Button2":
                        obj.Add("Laptop11_LOGS_Button2", levelitems.InnerText);
                        break;

                    case "Laptop11_LOGS_Button3":
                        obj.Add("Laptop11_LOGS_Button3", levelitems.InnerText);
                        break;

                    case "LAPTOP10_LOGS_TITLE":
                        obj.Add("LAPTOP10_LOGS_TITLE", levelitems.InnerText);
                        break;


                    case "Laptop10_LOGS1_TextHeader":
                        obj.Add("Laptop10_LOGS1_TextHeader", levelitems.InnerText);
                        break;

                    case "Laptop10_LOGS1_TextBody":
                        obj.Add("Laptop10_LOGS1_TextBody", levelitems.InnerText);
                        break;

                    case "Laptop10_LOGS2_TextHeader":
                        obj.Add("Laptop10_LOGS2_TextHeader", levelitems.InnerText);
                        break;

                    case "Laptop10_LOGS2_TextBody":
                        obj.Add("Laptop10_LOGS2_TextBody", levelitems.InnerText);
                        break;

                    case "Laptop10_LOGS3_TextHeader":
                        obj.Add("Laptop10_LOGS3_TextHeader", levelitems.InnerText);
                        break;

                    case "Laptop10_LOGS3_TextBody":
                        obj.Add("Laptop10_LOGS3_TextBody", levelitems.InnerText);
                        break;

                    case "Laptop10_LOGS_Button1":
                        obj.Add("Laptop10_LOGS_Button1", levelitems.InnerText);
                        break;

                    case "Laptop10_LOGS_Button2":
                        obj.Add("Laptop10_LOGS_Button2", levelitems.InnerText);
                        break;

                    case "Laptop10_LOGS_Button3":
                        obj.Add("Laptop10_LOGS_Button3", levelitems.InnerText);
                        break;

                    // The dead-screen key and the fourteen numbered objective keys below are read
                    // by GetIObjID_DEAD and GetIObjID_NObjectives.
                    case "DeadScreen":
                        obj.Add("DeadScreen", levelitems.InnerText);
                        break;
                    case "_Objective1_":
                        obj.Add("_Objective1_", levelitems.InnerText);
                        break;
                    case "_Objective2_":
                        obj.Add("_Objective2_", levelitems.InnerText);
                        break;
                    case "_Objective3_":
                        obj.Add("_Objective3_", levelitems.InnerText);
                        break;
                    case "_Objective4_":
                        obj.Add("_Objective4_", levelitems.InnerText);
                        break;
                    case "_Objective5_":
                        obj.Add("_Objective5_", levelitems.InnerText);
                        break;
                    case "_Objective6_":
                        obj.Add("_Objective6_", levelitems.InnerText);
                        break;
                    case "_Objective7_":
                        obj.Add("_Objective7_", levelitems.InnerText);
                        break;
                    case "_Objective8_":
                        obj.Add("_Objective8_", levelitems.InnerText);
                        break;
                    case "_Objective9_":
                        obj.Add("_Objective9_", levelitems.InnerText);
                        break;
                    case "_Objective10_":
                        obj.Add("_Objective10_", levelitems.InnerText);
                        break;
                    case "_Objective11_":
                        obj.Add("_Objective11_", levelitems.InnerText);
                        break;
                    case "_Objective12_":
                        obj.Add("_Objective12_", levelitems.InnerText);
                        break;
                    case "_Objective13_":
                        obj.Add("_Objective13_", levelitems.InnerText);
                        break;
                    case "_Objective14_":
                        obj.Add("_Objective14_", levelitems.InnerText);
                        break;
                    // Doc_1 to Doc_10 are read by GetIObjID_DOC, one per id.
                    case "Doc_1":
                        obj.Add("Doc_1", levelitems.InnerText);
                        break;
                    case "Doc_2":
                        obj.Add("Doc_2", levelitems.InnerText);
                        break;
                    case "Doc_3":
                        obj.Add("Doc_3", levelitems.InnerText);
                        break;
                    case "Doc_4":
                        obj.Add("Doc_4", levelitems.InnerText);
                        break;
                    case "Doc_5":
                        obj.Add("Doc_5", levelitems.InnerText);
                        break;
                    case "Doc_6":
                        obj.Add("Doc_6", levelitems.InnerText);
                        break;
                    case "Doc_7":
                        obj.Add("Doc_7", levelitems.InnerText);
                        break;
                    case "Doc_8":
                        obj.Add("Doc_8", levelitems.InnerText);
                        break;
                    case "Doc_9":
                        obj.Add("Doc_9", levelitems.InnerText);
                        break;
                    case "Doc_10":
                        obj.Add("Doc_10", levelitems.InnerText);
                        break;
                    // The keys that follow are read by the info, key-object tip and objective
                    // handlers.
                    case "Locked":
                        obj.Add("Locked", levelitems.InnerText);
                        break;
                    case "KeyObject1":
                        obj.Add("KeyObject1", levelitems.InnerText);
                        break;
                    case "KeyObject2":
                        obj.Add("KeyObject2", levelitems.InnerText);
                        break;
                    case "Lift_Power":
                        obj.Add("Lift_Power", levelitems.InnerText);
                        break;
                    case "Elevator_Stuck":
                        obj.Add("Elevator_Stuck", levelitems.InnerText);
                        break;
                    case "new_objective":
                        obj.Add("new_objective", levelitems.InnerText);
                        break;
                    case "objective":
                        obj.Add("objective", levelitems.InnerText);
                        break;
                    case "objective1":
                        obj.Add("objective1", levelitems.InnerText);
                        break;
                    case "objective2":
                        obj.Add("objective2", levelitems.InnerText);
                        break;
                    case "objective3":
                        obj.Add("objective3", levelitems.InnerText);
                        break;
                    // The four audio log series are stored here for GetIObjID_AI's ids 30 to 67.
                    case "Audiolog_1_1":
                        obj.Add("Audiolog_1_1", levelitems.InnerText);
                        break;
                    case "Audiolog_1_2":
                        obj.Add("Audiolog_1_2", levelitems.InnerText);
                        break;
                    case "Audiolog_1_3":
                        obj.Add("Audiolog_1_3", levelitems.InnerText);
                        break;
                    case "Audiolog_1_4":
                        obj.Add("Audiolog_1_4", levelitems.InnerText);
                        break;
                    case "Audiolog_1_5":
                        obj.Add("Audiolog_1_5", levelitems.InnerText);
                        break;
                    case "Audiolog_1_6":
                        obj.Add("Audiolog_1_6", levelitems.InnerText);
                        break;
                    case "Audiolog_1_7":
                        obj.Add("Audiolog_1_7", levelitems.InnerText);
                        break;
                    case "Audiolog_1_8":
                        obj.Add("Audiolog_1_8", levelitems.InnerText);
                        break;
                    case "Audiolog_1_9":
                        obj.Add("Audiolog_1_9", levelitems.InnerText);
                        break;
                    case "Audiolog_2_1":
                        obj.Add("Audiolog_2_1", levelitems.InnerText);
                        break;
                    case "Audiolog_2_2":
                        obj.Add("Audiolog_2_2", levelitems.InnerText);
                        break;
                    case "Audiolog_2_3":
                        obj.Add("Audiolog_2_3", levelitems.InnerText);
                        break;
                    case "Audiolog_2_4":
                        obj.Add("Audiolog_2_4", levelitems.InnerText);
                        break;
                    case "Audiolog_2_5":
                        obj.Add("Audiolog_2_5", levelitems.InnerText);
                        break;
                    case "Audiolog_2_6":
                        obj.Add("Audiolog_2_6", levelitems.InnerText);
                        break;
                    case "Audiolog_2_7":
                        obj.Add("Audiolog_2_7", levelitems.InnerText);
                        break;
                    case "Audiolog_2_8":
                        obj.Add("Audiolog_2_8", levelitems.InnerText);
                        break;
                    case "Audiolog_2_9":
                        obj.Add("Audiolog_2_9", levelitems.InnerText);
                        break;
                    case "Audiolog_3_1":
                        obj.Add("Audiolog_3_1", levelitems.InnerText);
                        break;
                    case "Audiolog_3_2":
                        obj.Add("Audiolog_3_2", levelitems.InnerText);
                        break;
                    case "Audiolog_3_3":
                        obj.Add("Audiolog_3_3", levelitems.InnerText);
                        break;
                    case "Audiolog_3_4":
                        obj.Add("Audiolog_3_4", levelitems.InnerText);
                        break;
                    case "Audiolog_3_5":
                        obj.Add("Audiolog_3_5", levelitems.InnerText);
                        break;
                    case "Audiolog_3_6":
                        obj.Add("Audiolog_3_6", levelitems.InnerText);
                        break;
                    case "Audiolog_3_7":
                        obj.Add("Audiolog_3_7", levelitems.InnerText);
                        break;
                    case "Audiolog_3_8":
                        obj.Add("Audiolog_3_8", levelitems.InnerText);
                        break;
                    case "Audiolog_3_9":
                        obj.Add("Audiolog_3_9", levelitems.InnerText);
                        break;
                    case "Audiolog_3_10":
                        obj.Add("Audiolog_3_10", levelitems.InnerText);
                        break;
                    case "Audiolog_3_11":
                        obj.Add("Audiolog_3_11", levelitems.InnerText);
                        break;
                    case "Audiolog_4_1":
                        obj.Add("Audiolog_4_1", levelitems.InnerText);
                        break;
                    case "Audiolog_4_2":
                        obj.Add("Audiolog_4_2", levelitems.InnerText);
                        break;
                    case "Audiolog_4_3":
                        obj.Add("Audiolog_4_3", levelitems.InnerText);
                        break;
                    case "Audiolog_4_4":
                        obj.Add("Audiolog_4_4", levelitems.InnerText);
                        break;
                    case "Audiolog_4_5":
                        obj.Add("Audiolog_4_5", levelitems.InnerText);
                        break;
                    case "Audiolog_4_6":
                        obj.Add("Audiolog_4_6", levelitems.InnerText);
                        break;
                    case "Audiolog_4_7":
                        obj.Add("Audiolog_4_7", levelitems.InnerText);
                        break;
                    case "Audiolog_4_8":
                        obj.Add("Audiolog_4_8", levelitems.InnerText);
                        break;
                    case "Audiolog_4_9":
                        obj.Add("Audiolog_4_9", levelitems.InnerText);
                        break;
					// The medal and vial keys serve the pickup bands of GetIObjID_HELP_TEXT.
					// UI_MEDAL_NAME and UI_VIAL_NAME_TREATED are also read there by ids 911 and
					// 910.
					case "UI_MEDAL_NAME":
						obj.Add("UI_MEDAL_NAME", levelitems.InnerText);
						break;
					case "UI_MEDAL_NAME2":
						obj.Add("UI_MEDAL_NAME2", levelitems.InnerText);
						break;
					case "UI_MEDAL_DESCRIPTION":
						obj.Add("UI_MEDAL_DESCRIPTION", levelitems.InnerText);
						break;
					case "UI_VIAL_NAME":
						obj.Add("UI_VIAL_NAME", levelitems.InnerText);
						break;
					case "UI_VIAL_NAME2":
						obj.Add("UI_VIAL_NAME2", levelitems.InnerText);
						break;
					case "UI_VIAL_DESCRIPTION":
						obj.Add("UI_VIAL_DESCRIPTION", levelitems.InnerText);
						break;
					case "UI_VIAL_NAME_TREATED":
						obj.Add("UI_VIAL_NAME_TREATED", levelitems.InnerText);
						break;
					case "UI_VIAL_NAME2_TREATED":
						obj.Add("UI_VIAL_NAME2_TREATED", levelitems.InnerText);
						break;
					case "UI_VIAL_DESCRIPTION_TREATED":
						obj.Add("UI_VIAL_DESCRIPTION_TREATED", levelitems.InnerText);
						break;
                    // The keys for laptop screens 1 to 8 follow, each read by one id in
                    // GetIObjID_HELP_TEXT.
                    case "LAPTOP1_TITLE_LOGS":
                        obj.Add("LAPTOP1_TITLE_LOGS", levelitems.InnerText);
                        break;
                    case "LAPTOP1_UI_LOG1_TextHeader1":
                        obj.Add("LAPTOP1_UI_LOG1_TextHeader1", levelitems.InnerText);
                        break;
                    case "LAPTOP1_UI_LOG1_TextBody1":
                        obj.Add("LAPTOP1_UI_LOG1_TextBody1", levelitems.InnerText);
                        break;
                    case "LAPTOP1_UI_LOG1_TextBody2":
                        obj.Add("LAPTOP1_UI_LOG1_TextBody2", levelitems.InnerText);
                        break;
                    case "LAPTOP1_UI_LOG2_TextHeader1":
                        obj.Add("LAPTOP1_UI_LOG2_TextHeader1", levelitems.InnerText);
                        break;
                    case "LAPTOP1_UI_LOG2_TextBody1":
                        obj.Add("LAPTOP1_UI_LOG2_TextBody1", levelitems.InnerText);
                        break;
                    case "LAPTOP1_UI_LOG2_TextBody2":
                        obj.Add("LAPTOP1_UI_LOG2_TextBody2", levelitems.InnerText);
                        break;
                    case "LAPTOP1_UI_LOG3_TextHeader1":
                        obj.Add("LAPTOP1_UI_LOG3_TextHeader1", levelitems.InnerText);
                        break;
                    case "LAPTOP1_UI_LOG3_TextBody1":
                        obj.Add("LAPTOP1_UI_LOG3_TextBody1", levelitems.InnerText);
                        break;
                    case "LAPTOP1_UI_LOG3_TextBody2":
                        obj.Add("LAPTOP1_UI_LOG3_TextBody2", levelitems.InnerText);
                        break;
                    case "LAPTOP1_UI_Button1_TextLog":
                        obj.Add("LAPTOP1_UI_Button1_TextLog", levelitems.InnerText);
                        break;
                    case "LAPTOP1_UI_Button2_TextLog":
                        obj.Add("LAPTOP1_UI_Button2_TextLog", levelitems.InnerText);
                        break;
                    case "LAPTOP1_UI_Button3_TextLog":
                        obj.Add("LAPTOP1_UI_Button3_TextLog", levelitems.InnerText);
                        break;
                    case "LAPTOP2_TITLE_LOGS":
                        obj.Add("LAPTOP2_TITLE_LOGS", levelitems.InnerText);
                        break;
                    case "LAPTOP2_UI_EMAIL1_TextH1":
                        obj.Add("LAPTOP2_UI_EMAIL1_TextH1", levelitems.InnerText);
                        break;
                    case "LAPTOP2_UI_EMAIL1_TextB1":
                        obj.Add("LAPTOP2_UI_EMAIL1_TextB1", levelitems.InnerText);
                        break;
                    case "LAPTOP2_UI_EMAIL1_Signature1":
                        obj.Add("LAPTOP2_UI_EMAIL1_Signature1", levelitems.InnerText);
                        break;
                    case "LAPTOP2_UI_EMAIL2_TextH2":
                        obj.Add("LAPTOP2_UI_EMAIL2_TextH2", levelitems.InnerText);
                        break;
                    case "LAPTOP2_UI_EMAIL2_TextB2":
                        obj.Add("LAPTOP2_UI_EMAIL2_TextB2", levelitems.InnerText);
                        break;
                    case "LAPTOP2_UI_EMAIL2_Signature2":
                        obj.Add("LAPTOP2_UI_EMAIL2_Signature2", levelitems.InnerText);
                        break;
                    case "LAPTOP2_UI_ButtonEmail1_TXT":
                        obj.Add("LAPTOP2_UI_ButtonEmail1_TXT", levelitems.InnerText);
                        break;
                    case "LAPTOP2_UI_ButtonEmail2_TXT":
                        obj.Add("LAPTOP2_UI_ButtonEmail2_TXT", levelitems.InnerText);
                        break;
                    case "LAPTOP2_SECURITY_TITLE":
                        obj.Add("LAPTOP2_SECURITY_TITLE", levelitems.InnerText);
                        break;
                    case "LAPTOP2_UI1":
                        obj.Add("LAPTOP2_UI1", levelitems.InnerText);
                        break;
                    case "LAPTOP2_UI2":
                        obj.Add("LAPTOP2_UI2", levelitems.InnerText);
                        break;
                    case "LAPTOP2_UI3":
                        obj.Add("LAPTOP2_UI3", levelitems.InnerText);
                        break;
                    case "LAPTOP2_UI4":
                        obj.Add("LAPTOP2_UI4", levelitems.InnerText);
                        break;
                    case "LAPTOP2_UI5":
                        obj.Add("LAPTOP2_UI5", levelitems.InnerText);
                        break;
                    case "LAPTOP2_UI6":
                        obj.Add("LAPTOP2_UI6", levelitems.InnerText);
                        break;
                    case "LAPTOP2_UI7":
                        obj.Add("LAPTOP2_UI7", levelitems.InnerText);
                        break;
                    case "LAPTOP2_UI8":
                        obj.Add("LAPTOP2_UI8", levelitems.InnerText);
                        break;
                    case "LAPTOP2_UI9":
                        obj.Add("LAPTOP2_UI9", levelitems.InnerText);
                        break;
                    case "LAPTOP2_UI0WEST":
                        obj.Add("LAPTOP2_UI0WEST", levelitems.InnerText);
                        break;
                    case "LAPTOP2_UI1WEST":
                        obj.Add("LAPTOP2_UI1WEST", levelitems.InnerText);
                        break;
                    case "LAPTOP2_UI2WEST":
                        obj.Add("LAPTOP2_UI2WEST", levelitems.InnerText);
                        break;
                    case "LAPTOP3_TITLE":
                        obj.Add("LAPTOP3_TITLE", levelitems.InnerText);
                        break;
                    case "LAPTOP3_UI_EMAIL1_TextH1":
                        obj.Add("LAPTOP3_UI_EMAIL1_TextH1", levelitems.InnerText);
                        break;
                    case "LAPTOP3_UI_EMAIL1_TextB1":
                        obj.Add("LAPTOP3_UI_EMAIL1_TextB1", levelitems.InnerText);
                        break;
                    case "LAPTOP3_UI_EMAIL1_Signature1":
                        obj.Add("LAPTOP3_UI_EMAIL1_Signature1", levelitems.InnerText);
                        break;
                    case "LAPTOP3_UI_ButtonEmail1_TXT":
                        obj.Add("LAPTOP3_UI_ButtonEmail1_TXT", levelitems.InnerText);
                        break;
                    case "LAPTOP4_TITLE":
                        obj.Add("LAPTOP4_TITLE", levelitems.InnerText);
                        break;
                    case "LAPTOP4_UI_ENABLE":
                        obj.Add("LAPTOP4_UI_ENABLE", levelitems.InnerText);
                        break;
                    case "LAPTOP4_UI_ACTIVATE":
                        obj.Add("LAPTOP4_UI_ACTIVATE", levelitems.InnerText);
                        break;
                    case "LAPTOP4_UI_1":
                        obj.Add("LAPTOP4_UI_1", levelitems.InnerText);
                        break;
                    case "LAPTOP4_UI_Unlocked1":
                        obj.Add("LAPTOP4_UI_Unlocked1", levelitems.InnerText);
                        break;
                    case "LAPTOP4_UI_Unlocked2":
                        obj.Add("LAPTOP4_UI_Unlocked2", levelitems.InnerText);
                        break;
                    case "LAPTOP4_UI_SystemPower":
                        obj.Add("LAPTOP4_UI_SystemPower", levelitems.InnerText);
                        break;
                    case "LAPTOP4_UI_Authorization":
                        obj.Add("LAPTOP4_UI_Authorization", levelitems.InnerText);
                        break;
                    case "LAPTOP4_UI_SystemPower_Fail":
                        obj.Add("LAPTOP4_UI_SystemPower_Fail", levelitems.InnerText);
                        break;
                    case "LAPTOP4_UI_SystemPowerSuccess":
                        obj.Add("LAPTOP4_UI_SystemPowerSuccess", levelitems.InnerText);
                        break;
                    case "LAPTOP4_UI_AuthorizationSuccess":
                        obj.Add("LAPTOP4_UI_AuthorizationSuccess", levelitems.InnerText);
                        break;
                    case "LAPTOP4_UI_AuthorizationFail":
                        obj.Add("LAPTOP4_UI_AuthorizationFail", levelitems.InnerText);
                        break;
                    case "LAPTOP5_TITLE":
                        obj.Add("LAPTOP5_TITLE", levelitems.InnerText);
                        break;
                    case "LAPTOP5_UI_ENABLE":
                        obj.Add("LAPTOP5_UI_ENABLE", levelitems.InnerText);
                        break;
                    case "LAPTOP5_UI_DISABLE":
                        obj.Add("LAPTOP5_UI_DISABLE", levelitems.InnerText);
                        break;
                    case "LAPTOP5_UI_01":
                        obj.Add("LAPTOP5_UI_01", levelitems.InnerText);
                        break;
                    case "LAPTOP5_UI_02":
                        obj.Add("LAPTOP5_UI_02", levelitems.InnerText);
                        break;
                    case "LAPTOP5_UI_03":
                        obj.Add("LAPTOP5_UI_03", levelitems.InnerText);
                        break;
                    case "LAPTOP5_UI_04":
                        obj.Add("LAPTOP5_UI_04", levelitems.InnerText);
                        break;
                    case "LAPTOP5_UI_05":
                        obj.Add("LAPTOP5_UI_05", levelitems.InnerText);
                        break;
                    case "LAPTOP5_UI_06":
                        obj.Add("LAPTOP5_UI_06", levelitems.InnerText);
                        break;
                    case "LAPTOP5_UI_07":
                        obj.Add("LAPTOP5_UI_07", levelitems.InnerText);
                        break;
                    case "LAPTOP5_UI_08":
                        obj.Add("LAPTOP5_UI_08", levelitems.InnerText);
                        break;
                    case "LAPTOP5_UI_09":
                        obj.Add("LAPTOP5_UI_09", levelitems.InnerText);
                        break;
                    case "LAPTOP5_UI_10":
                        obj.Add("LAPTOP5_UI_10", levelitems.InnerText);
                        break;
                    case "LAPTOP7_TITLE":
                        obj.Add("LAPTOP7_TITLE", levelitems.InnerText);
                        break;
                    case "LAPTOP7_EngineOn":
                        obj.Add("LAPTOP7_EngineOn", levelitems.InnerText);
                        break;
                    case "LAPTOP7_AutoDocking":
                        obj.Add("LAPTOP7_AutoDocking", levelitems.InnerText);
                        break;
                    case "LAPTOP7_ExitDock":
                        obj.Add("LAPTOP7_ExitDock", levelitems.InnerText);
                        break;
                    case "LAPTOP7_OnRoute":
                        obj.Add("LAPTOP7_OnRoute", levelitems.InnerText);
                        break;
                    case "LAPTOP7_MAP_ButtonMivazo":
                        obj.Add("LAPTOP7_MAP_ButtonMivazo", levelitems.InnerText);
                        break;
                    case "LAPTOP7_MAP_ButtonIvanov":
                        obj.Add("LAPTOP7_MAP_ButtonIvanov", levelitems.InnerText);
                        break;
                    case "LAPTOP7_MAP_ButtonVelledex":
                        obj.Add("LAPTOP7_MAP_ButtonVelledex", levelitems.InnerText);
                        break;
                    case "LAPTOP7_MAP_ButtonBravedex":
                        obj.Add("LAPTOP7_MAP_ButtonBravedex", levelitems.InnerText);
                        break;
                    case "LAPTOP7_MAP_ButtonCysatro":
                        obj.Add("LAPTOP7_MAP_ButtonCysatro", levelitems.InnerText);
                        break;
                    case "LAPTOP7_AREA_MAP_TitleMivazo":
                        obj.Add("LAPTOP7_AREA_MAP_TitleMivazo", levelitems.InnerText);
                        break;
                    case "LAPTOP7_AREA_MAP_TitleVelledex":
                        obj.Add("LAPTOP7_AREA_MAP_TitleVelledex", levelitems.InnerText);
                        break;
                    case "LAPTOP7_AREA_MAP_TitleIvanov":
                        obj.Add("LAPTOP7_AREA_MAP_TitleIvanov", levelitems.InnerText);
                        break;
                    case "LAPTOP7_AREA_MAP_TitleBravedex":
                        obj.Add("LAPTOP7_AREA_MAP_TitleBravedex", levelitems.InnerText);
                        break;
                    case "LAPTOP7_AREA_MAP_TitleCysatro":
                        obj.Add("LAPTOP7_AREA_MAP_TitleCysatro", levelitems.InnerText);
                        break;
                    case "LAPTOP7_SUB_L1":
                        obj.Add("LAPTOP7_SUB_L1", levelitems.InnerText);
                        break;
                    case "LAPTOP7_SUB_L2":
                        obj.Add("LAPTOP7_SUB_L2", levelitems.InnerText);
                        break;
                    case "LAPTOP7_SUB_L3":
                        obj.Add("LAPTOP7_SUB_L3", levelitems.InnerText);
                        break;
                    // This key sits among the LAPTOP7 keys but is read by help-text id 186, not by
                    // the Laptop 7 band at 114 to 140.
                    case "LAPTOP7_INCOMING_TRANSMISSION":
                        obj.Add("LAPTOP7_INCOMING_TRANSMISSION", levelitems.InnerText);
                        break;
                    case "LAPTOP7_SUB_R1":
                        obj.Add("LAPTOP7_SUB_R1", levelitems.InnerText);
                        break;
                    case "LAPTOP7_SUB_R2":
                        obj.Add("LAPTOP7_SUB_R2", levelitems.InnerText);
                        break;
                    case "LAPTOP7_SUB_R3":
                        obj.Add("LAPTOP7_SUB_R3", levelitems.InnerText);
                        break;
                    case "LAPTOP7_UI_RECORD_LOG":
                        obj.Add("LAPTOP7_UI_RECORD_LOG", levelitems.InnerText);
                        break;
                    case "LAPTOP7_UI_TEXT1":
                        obj.Add("LAPTOP7_UI_TEXT1", levelitems.InnerText);
                        break;
                    case "LAPTOP7_UI_SIGNATURE1":
                        obj.Add("LAPTOP7_UI_SIGNATURE1", levelitems.InnerText);
                        break;
                    case "LAPTOP7_UI_TEXT2":
                        obj.Add("LAPTOP7_UI_TEXT2", levelitems.InnerText);
                        break;
                    case "LAPTOP7_UI_SIGNATURE2":
                        obj.Add("LAPTOP7_UI_SIGNATURE2", levelitems.InnerText);
                        break;
                    case "LAPTOP7_UI_DESTINATION":
                        obj.Add("LAPTOP7_UI_DESTINATION", levelitems.InnerText);
                        break;
                    case "UI_SAFE_CODE":
                        obj.Add("UI_SAFE_CODE", levelitems.InnerText);
                        break;
                    case "LAPTOP8_UI_NAME":
                        obj.Add("LAPTOP8_UI_NAME", levelitems.InnerText);
                        break;
                    case "LAPTOP8_LOG1_HEADER":
                        obj.Add("LAPTOP8_LOG1_HEADER", levelitems.InnerText);
                        break;
                    case "LAPTOP8_LOG1_BODY":
                        obj.Add("LAPTOP8_LOG1_BODY", levelitems.InnerText);
                        break;
                    case "LAPTOP8_LOG2_HEADER":
                        obj.Add("LAPTOP8_LOG2_HEADER", levelitems.InnerText);
                        break;
                    case "LAPTOP8_LOG2_BODY":
                        obj.Add("LAPTOP8_LOG2_BODY", levelitems.InnerText);
                        break;
                    case "LAPTOP8_LOG3_HEADER":
                        obj.Add("LAPTOP8_LOG3_HEADER", levelitems.InnerText);
                        break;
                    case "LAPTOP8_LOG3_BODY":
                        obj.Add("LAPTOP8_LOG3_BODY", levelitems.InnerText);
                        break;
                    case "LAPTOP8_BUTTON1":
                        obj.Add("LAPTOP8_BUTTON1", levelitems.InnerText);
                        break;
                    case "LAPTOP8_BUTTON2":
                        obj.Add("LAPTOP8_BUTTON2", levelitems.InnerText);
                        break;
                    case "LAPTOP8_BUTTON3":
                        obj.Add("LAPTOP8_BUTTON3", levelitems.InnerText);
                        break;

                    // The player line keys, read by GetIObjID_Player. Their order here follows
                    // neither the ids nor the key numbers, which makes no difference because each
                    // element is matched by name.
                    case "Quinn_94":
                        obj.Add("Quinn_94", levelitems.InnerText);
                        break;
                    case "Quinn_130":
                        obj.Add("Quinn_130", levelitems.InnerText);
                        break;

                    case "Quinn_130b":
                        obj.Add("Quinn_130b", levelitems.InnerText);
                        break;
                    case "Quinn_130c":
                        obj.Add("Quinn_130c", levelitems.InnerText);
                        break;
                    case "Quinn_130d":
                        obj.Add("Quinn_130d", levelitems.InnerText);
                        break;
                    case "Quinn_137b":
                        obj.Add("Quinn_137b", levelitems.InnerText);
                        break;
                    case "Quinn_137c":
                        obj.Add("Quinn_137c", levelitems.InnerText);
                        break;
                    case "Quinn_137f":
                        obj.Add("Quinn_137f", levelitems.InnerText);
                        break;
                    case "Quinn_137g":
                        obj.Add("Quinn_137g", levelitems.InnerText);
                        break;
                    case "Quinn_137l":
                        obj.Add("Quinn_137l", levelitems.InnerText);
                        break;
                    case "Quinn_137h":
                        obj.Add("Quinn_137h", levelitems.InnerText);
                        break;
                    case "Quinn_137d":
                        obj.Add("Quinn_137d", levelitems.InnerText);
                        break;
                    case "Quinn_137i":
                        obj.Add("Quinn_137i", levelitems.InnerText);
                        break;
                    case "Quinn_137j":
                        obj.Add("Quinn_137j", levelitems.InnerText);
                        break;
                    case "Quinn_137k":
                        obj.Add("Quinn_137k", levelitems.InnerText);
                        break;

                    case "Quinn_142":
                        obj.Add("Quinn_142", levelitems.InnerText);
                        break;
                    case "Quinn_143":
                        obj.Add("Quinn_143", levelitems.InnerText);
                        break;
                    case "Quinn_144":
                        obj.Add("Quinn_144", levelitems.InnerText);
                        break;
                    case "Quinn_145":
                        obj.Add("Quinn_145", levelitems.InnerText);
                        break;
                    case "Quinn_146":
                        obj.Add("Quinn_146", levelitems.InnerText);
                        break;
                    case "Quinn_147":
                        obj.Add("Quinn_147", levelitems.InnerText);
                        break;
                    case "Quinn_146a":
                        obj.Add("Quinn_146a", levelitems.InnerText);
                        break;
                    case "Quinn_147a":
                        obj.Add("Quinn_147a", levelitems.InnerText);
                        break;

                        //Reactions
                    case "Quinn_React_24":
                        // The reaction keys, which GetIObjID_Player reads at ids 125 and 900 to
                        // 911.
                        obj.Add("Quinn_React_24", levelitems.InnerText);
                        break;

                    case "Quinn_React_53":
                        obj.Add("Quinn_React_53", levelitems.InnerText);
                        break;

                    case "Quinn_React_54":
                        obj.Add("Quinn_React_54", levelitems.InnerText);
                        break;

                    case "Quinn_React_31":
                        obj.Add("Quinn_React_31", levelitems.InnerText);
                        break;

                    case "Quinn_React_34":
                        obj.Add("Quinn_React_34", levelitems.InnerText);
                        break;

                    case "Quinn_React_35":
                        obj.Add("Quinn_React_35", levelitems.InnerText);
                        break;

                    case "Quinn_React_40":
                        obj.Add("Quinn_React_40", levelitems.InnerText);
                        break;

                    case "Quinn_React_41":
                        obj.Add("Quinn_React_41", levelitems.InnerText);
                        break;

                    case "Quinn_React_42":
                        obj.Add("Quinn_React_42", levelitems.InnerText);
                        break;

                    case "Quinn_React_36":
                        obj.Add("Quinn_React_36", levelitems.InnerText);
                        break;

                    case "Quinn_React_37":
                        obj.Add("Quinn_React_37", levelitems.InnerText);
                        break;

                    case "Quinn_React_38":
                        obj.Add("Quinn_React_38", levelitems.InnerText);
                        break;

                    case "Quinn_React_39":
                        obj.Add("Quinn_React_39", levelitems.InnerText);
                        break;


                    case "Quinn_131":
                        obj.Add("Quinn_131", levelitems.InnerText);
                        break;
                    case "Quinn_132":
                        obj.Add("Quinn_132", levelitems.InnerText);
                        break;
                    case "Quinn_133":
                        obj.Add("Quinn_133", levelitems.InnerText);
                        break;
                    case "Quinn_134":
                        obj.Add("Quinn_134", levelitems.InnerText);
                        break;
                    case "Quinn_135":
                        obj.Add("Quinn_135", levelitems.InnerText);
                        break;
                    case "Quinn_136":
                        obj.Add("Quinn_136", levelitems.InnerText);
                        break;
                    case "Quinn_137":
                        obj.Add("Quinn_137", levelitems.InnerText);
                        break;
                    case "Quinn_148":
                        obj.Add("Quinn_148", levelitems.InnerText);
                        break;
                    case "Quinn_149":
                        obj.Add("Quinn_149", levelitems.InnerText);
                        break;
                    case "Quinn_150":
                        obj.Add("Quinn_150", levelitems.InnerText);
                        break;
                    case "Quinn_151":
                        obj.Add("Quinn_151", levelitems.InnerText);
                        break;
                    // The Nicole, Chief, Farmer and crazy-talk keys below serve GetIObjID_AI.
                    case "Nicole_73":
                        obj.Add("Nicole_73", levelitems.InnerText);
                        break;
                    case "Nicole_74":
                        obj.Add("Nicole_74", levelitems.InnerText);
                        break;
                    case "Nicole_75":
                        obj.Add("Nicole_75", levelitems.InnerText);
                        break;
                    case "Nicole_76":
                        obj.Add("Nicole_76", levelitems.InnerText);
                        break;
                    case "Nicole_77":
                        obj.Add("Nicole_77", levelitems.InnerText);
                        break;
                    case "Quinn_300":
                        obj.Add("Quinn_300", levelitems.InnerText);
                        break;
                    case "Chief_1":
                        obj.Add("Chief_1", levelitems.InnerText);
                        break;
                    case "Farmer_17":
                        obj.Add("Farmer_17", levelitems.InnerText);
                        break;
                    case "Farmer_18":
                        obj.Add("Farmer_18", levelitems.InnerText);
                        break;
                    case "Farmer_19":
                        obj.Add("Farmer_19", levelitems.InnerText);
                        break;
                    case "Farmer_20":
                        obj.Add("Farmer_20", levelitems.InnerText);
                        break;
                    case "Farmer_20b":
                        obj.Add("Farmer_20b", levelitems.InnerText);
                        break;
                    case "Farmer_20c":
                        obj.Add("Farmer_20c", levelitems.InnerText);
                        break;
                    case "Farmer_21":
                        obj.Add("Farmer_21", levelitems.InnerText);
                        break;
                    case "Farmer_22":
                        obj.Add("Farmer_22", levelitems.InnerText);
                        break;
                    case "Farmer_23":
                        obj.Add("Farmer_23", levelitems.InnerText);
                        break;
                    case "Farmer_24":
                        obj.Add("Farmer_24", levelitems.InnerText);
                        break;
                    case "Farmer_25":
                        obj.Add("Farmer_25", levelitems.InnerText);
                        break;
                    case "Farmer_26":
                        obj.Add("Farmer_26", levelitems.InnerText);
                        break;
                    case "Farmer_27":
                        obj.Add("Farmer_27", levelitems.InnerText);
                        break;
                    case "Farmer_28":
                        obj.Add("Farmer_28", levelitems.InnerText);
                        break;
                    case "Farmer_29":
                        obj.Add("Farmer_29", levelitems.InnerText);
                        break;
                    case "Farmer_29_1":
                        obj.Add("Farmer_29_1", levelitems.InnerText);
                        break;
                    case "Farmer_30":
                        obj.Add("Farmer_30", levelitems.InnerText);
                        break;
                    case "Farmer_31":
                        obj.Add("Farmer_31", levelitems.InnerText);
                        break;
                    case "Farmer_32":
                        obj.Add("Farmer_32", levelitems.InnerText);
                        break;
                    case "Farmer_33":
                        obj.Add("Farmer_33", levelitems.InnerText);
                        break;
                    case "Farmer_66":
                        obj.Add("Farmer_66", levelitems.InnerText);
                        break;
                    case "Farmer_67":
                        obj.Add("Farmer_67", levelitems.InnerText);
                        break;
                    case "Farmer_68":
                        obj.Add("Farmer_68", levelitems.InnerText);
                        break;
                    case "Farmer_69":
                        obj.Add("Farmer_69", levelitems.InnerText);
                        break;
                    case "Farmer_70":
                        obj.Add("Farmer_70", levelitems.InnerText);
                        break;
                    case "Nicole_61":
                        obj.Add("Nicole_61", levelitems.InnerText);
                        break;
                    case "Nicole_62":
                        obj.Add("Nicole_62", levelitems.InnerText);
                        break;
                    case "Nicole_63":
                        obj.Add("Nicole_63", levelitems.InnerText);
                        break;
                    case "Nicole_64":
                        obj.Add("Nicole_64", levelitems.InnerText);
                        break;
                    case "Nicole_65":
                        obj.Add("Nicole_65", levelitems.InnerText);
                        break;
                    case "Nicole_66":
                        obj.Add("Nicole_66", levelitems.InnerText);
                        break;
                    case "Nicole_67":
                        obj.Add("Nicole_67", levelitems.InnerText);
                        break;
                    case "Nicole_68":
                        obj.Add("Nicole_68", levelitems.InnerText);
                        break;
                    case "Nicole_69":
                        obj.Add("Nicole_69", levelitems.InnerText);
                        break;
                    case "Nicole_70":
                        obj.Add("Nicole_70", levelitems.InnerText);
                        break;
                    case "Nicole_71":
                        obj.Add("Nicole_71", levelitems.InnerText);
                        break;
                    case "Nicole_72":
                        obj.Add("Nicole_72", levelitems.InnerText);
                        break;
                    case "UI_CRAZY_TALK1":
                        obj.Add("UI_CRAZY_TALK1", levelitems.InnerText);
                        break;
                    case "UI_CRAZY_TALK2":
                        obj.Add("UI_CRAZY_TALK2", levelitems.InnerText);
                        break;
                    case "UI_CRAZY_TALK3":
                        obj.Add("UI_CRAZY_TALK3", levelitems.InnerText);
                        break;
                    case "UI_CRAZY_TALK4":
                        obj.Add("UI_CRAZY_TALK4", levelitems.InnerText);
                        break;
                    case "UI_CRAZY_TALK5":
                        obj.Add("UI_CRAZY_TALK5", levelitems.InnerText);
                        break;
                    // The battery, password and ID card keys serve GetIObjID_HELP_TEXT's ids 300
                    // to 302, 12 to 14 and 24 to 26.
                    case "UI_BATTERY_NAME":
                        obj.Add("UI_BATTERY_NAME", levelitems.InnerText);
                        break;
                    case "UI_BATTERY_NAME2":
                        obj.Add("UI_BATTERY_NAME2", levelitems.InnerText);
                        break;
                    case "UI_BATTERY_DESCRIPTION":
                        obj.Add("UI_BATTERY_DESCRIPTION", levelitems.InnerText);
                        break;
                    case "UI_PASSWORD":
                        obj.Add("UI_PASSWORD", levelitems.InnerText);
                        break;
                    case "UI_CODE_OK":
                        obj.Add("UI_CODE_OK", levelitems.InnerText);
                        break;
                    case "UI_CODE_BAD":
                        obj.Add("UI_CODE_BAD", levelitems.InnerText);
                        break;
                    case "UI_ID_CARD":
                        obj.Add("UI_ID_CARD", levelitems.InnerText);
                        break;
                    case "UI_CARD":
                        obj.Add("UI_CARD", levelitems.InnerText);
                        break;
                    case "UI_CARD_TXT":
                        obj.Add("UI_CARD_TXT", levelitems.InnerText);
                        break;
					// The three medal-lock keys are read by inventory ids 38 to 40, the band
					// routed to _Medallion.
					case "UI_MEDAL_LOCK":
						obj.Add("UI_MEDAL_LOCK", levelitems.InnerText);
						break;
					case "UI_MEDAL_LOCK2":
						obj.Add("UI_MEDAL_LOCK2", levelitems.InnerText);
						break;
					case "UI_MEDAL_LOCK_DESCRIPTION":
						obj.Add("UI_MEDAL_LOCK_DESCRIPTION", levelitems.InnerText);
						break;
                    // The Laptop 6 keys. The XU, UI_ and UI forms are distinct keys, so UI_1 and
                    // UI1 hold separate text.
                    case "LAPTOP6_TITLE":
                        obj.Add("LAPTOP6_TITLE", levelitems.InnerText);
                        break;
                    case "LAPTOP6_XU0":
                        obj.Add("LAPTOP6_XU0", levelitems.InnerText);
                        break;
                    case "LAPTOP6_XU1":
                        obj.Add("LAPTOP6_XU1", levelitems.InnerText);
                        break;
                    case "LAPTOP6_XU2":
                        obj.Add("LAPTOP6_XU2", levelitems.InnerText);
                        break;
                    case "LAPTOP6_XU3":
                        obj.Add("LAPTOP6_XU3", levelitems.InnerText);
                        break;
                    case "LAPTOP6_XU4":
                        obj.Add("LAPTOP6_XU4", levelitems.InnerText);
                        break;
                    case "LAPTOP6_XU5":
                        obj.Add("LAPTOP6_XU5", levelitems.InnerText);
                        break;
                    case "LAPTOP6_UI_0":
                        obj.Add("LAPTOP6_UI_0", levelitems.InnerText);
                        break;
                    case "LAPTOP6_UI_1":
                        obj.Add("LAPTOP6_UI_1", levelitems.InnerText);
                        break;
                    case "LAPTOP6_UI_2":
                        obj.Add("LAPTOP6_UI_2", levelitems.InnerText);
                        break;
                    case "LAPTOP6_UI_3":
                        obj.Add("LAPTOP6_UI_3", levelitems.InnerText);
                        break;
                    case "LAPTOP6_UI_4":
                        obj.Add("LAPTOP6_UI_4", levelitems.InnerText);
                        break;
                    case "LAPTOP6_UI_5":
                        obj.Add("LAPTOP6_UI_5", levelitems.InnerText);
                        break;
                    case "LAPTOP6_UI_6":
                        obj.Add("LAPTOP6_UI_6", levelitems.InnerText);
                        break;
                    case "LAPTOP6_UI_7":
                        obj.Add("LAPTOP6_UI_7", levelitems.InnerText);
                        break;
                    case "LAPTOP6_UI1":
                        obj.Add("LAPTOP6_UI1", levelitems.InnerText);
                        break;
                    case "LAPTOP6_UI2":
                        obj.Add("LAPTOP6_UI2", levelitems.InnerText);
                        break;
                    // The keys for GetIObjID_INVENTORY start here, covering its labels, weapon
                    // pairs, details and the two item names.
                    case "UI_WEAPONS":
                        obj.Add("UI_WEAPONS", levelitems.InnerText);
                        break;
                    case "UI_AMMO":
                        obj.Add("UI_AMMO", levelitems.InnerText);
                        break;
                    case "UI_OTHERS":
                        obj.Add("UI_OTHERS", levelitems.InnerText);
                        break;
                    case "UI_ACCURACY":
                        obj.Add("UI_ACCURACY", levelitems.InnerText);
                        break;
                    case "UI_DAMAGE":
                        obj.Add("UI_DAMAGE", levelitems.InnerText);
                        break;
                    case "UI_RECOIL":
                        obj.Add("UI_RECOIL", levelitems.InnerText);
                        break;
                    case "UI_RATE_FIRE":
                        obj.Add("UI_RATE_FIRE", levelitems.InnerText);
                        break;
                    case "UI_RELOAD_SPEED":
                        obj.Add("UI_RELOAD_SPEED", levelitems.InnerText);
                        break;
                    case "UI_SHELLS":
                        obj.Add("UI_SHELLS", levelitems.InnerText);
                        break;
                    case "UI_WEAPON_PARTS":
                        obj.Add("UI_WEAPON_PARTS", levelitems.InnerText);
                        break;
                    case "UI_COATING_SKILLS":
                        obj.Add("UI_COATING_SKILLS", levelitems.InnerText);
                        break;
                    case "UI_FN_CROWBAR_NAME":
                        obj.Add("UI_FN_CROWBAR_NAME", levelitems.InnerText);
                        break;
                    case "UI_FN_CROWBAR":
                        obj.Add("UI_FN_CROWBAR", levelitems.InnerText);
                        break;
                    case "UI_FN_BERETTA_NAME":
                        obj.Add("UI_FN_BERETTA_NAME", levelitems.InnerText);
                        break;
                    case "UI_FN_BERETTA":
                        obj.Add("UI_FN_BERETTA", levelitems.InnerText);
                        break;
                    case "UI_FN_GLOCK_NAME":
                        obj.Add("UI_FN_GLOCK_NAME", levelitems.InnerText);
                        break;
                    case "UI_FN_GLOCK":
                        obj.Add("UI_FN_GLOCK", levelitems.InnerText);
                        break;
                    case "UI_FN_MOSS500_NAME":
                        obj.Add("UI_FN_MOSS500_NAME", levelitems.InnerText);
                        break;
                    case "UI_FN_MOSS500":
                        obj.Add("UI_FN_MOSS500", levelitems.InnerText);
                        break;
                    case "UI_FN_DOUBLE_SHOTGUN_NAME":
                        obj.Add("UI_FN_DOUBLE_SHOTGUN_NAME", levelitems.InnerText);
                        break;
                    case "UI_FN_DOUBLE_SHOTGUN":
                        obj.Add("UI_FN_DOUBLE_SHOTGUN", levelitems.InnerText);
                        break;
                    case "UI_FN_MP5_NAME":
                        obj.Add("UI_FN_MP5_NAME", levelitems.InnerText);
                        break;
                    case "UI_FN_MP5":
                        obj.Add("UI_FN_MP5", levelitems.InnerText);
                        break;
                    case "UI_FN_MP9_NAME":
                        obj.Add("UI_FN_MP9_NAME", levelitems.InnerText);
                        break;
                    case "UI_FN_MP9":
                        obj.Add("UI_FN_MP9", levelitems.InnerText);
                        break;
                    case "UI_FN_UZI_NAME":
                        obj.Add("UI_FN_UZI_NAME", levelitems.InnerText);
                        break;
                    case "UI_FN_UZI":
                        obj.Add("UI_FN_UZI", levelitems.InnerText);
                        break;
                    case "UI_FN_SCAR_NAME":
                        obj.Add("UI_FN_SCAR_NAME", levelitems.InnerText);
                        break;
                    case "UI_FN_SCAR":
                        obj.Add("UI_FN_SCAR", levelitems.InnerText);
                        break;
                    case "UI_FN_Ak12_NAME":
                        obj.Add("UI_FN_Ak12_NAME", levelitems.InnerText);
                        break;
                    case "UI_FN_Ak12":
                        obj.Add("UI_FN_Ak12", levelitems.InnerText);
                        break;
                    case "UI_FN_HK416_NAME":
                        obj.Add("UI_FN_HK416_NAME", levelitems.InnerText);
                        break;
                    case "UI_FN_HK416":
                        obj.Add("UI_FN_HK416", levelitems.InnerText);
                        break;
                    case "UI_DETAIL1_NAME":
                        obj.Add("UI_DETAIL1_NAME", levelitems.InnerText);
                        break;
                    case "UI_DETAIL1_DESCRIPTION":
                        obj.Add("UI_DETAIL1_DESCRIPTION", levelitems.InnerText);
                        break;
                    case "UI_DETAIL2_NAME":
                        obj.Add("UI_DETAIL2_NAME", levelitems.InnerText);
                        break;
                    case "UI_DETAIL2_DESCRIPTION":
                        obj.Add("UI_DETAIL2_DESCRIPTION", levelitems.InnerText);
                        break;
                    case "UI_GRENADE_NAME":
                        obj.Add("UI_GRENADE_NAME", levelitems.InnerText);
                        break;
                    case "UI_SYRINGE_NAME":
                        obj.Add("UI_SYRINGE_NAME", levelitems.InnerText);
                        break;
                    // The keys for GetIObjID_WORKBENCH start here. The five stat labels stored
                    // first are shared by four id ranges in that handler.
                    case "UI_WORKBENCH_ACCURACY":
                        obj.Add("UI_WORKBENCH_ACCURACY", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_DAMAGE":
                        obj.Add("UI_WORKBENCH_DAMAGE", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_RECOIL":
                        obj.Add("UI_WORKBENCH_RECOIL", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_RATEFIRE":
                        obj.Add("UI_WORKBENCH_RATEFIRE", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_RELOAD":
                        obj.Add("UI_WORKBENCH_RELOAD", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_WEAPON_NAME":
                        obj.Add("UI_WORKBENCH_WEAPON_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_WEAPON_UPGRADES":
                        obj.Add("UI_WORKBENCH_WEAPON_UPGRADES", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_WEAPON_COATINGS":
                        obj.Add("UI_WORKBENCH_WEAPON_COATINGS", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE1_NAME":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE1_DESC":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_DESC", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE1_STATS":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_STATS", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE2_NAME":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE2_DESC":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_DESC", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE2_STATS":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_STATS", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE3_NAME":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE3_DESC":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_DESC", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE3_STATS":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_STATS", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE4_NAME":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE4_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE4_DESC":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE4_DESC", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE4_STATS":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE4_STATS", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE5_NAME":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE5_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE5_DESC":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE5_DESC", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE5_STATS":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE5_STATS", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_NOT_ENOUGH_WEAPON_PARTS":
                        obj.Add("UI_WORKBENCH_ASSAULT_NOT_ENOUGH_WEAPON_PARTS", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_NOT_ENOUGH_PAINT_PARTS":
                        obj.Add("UI_WORKBENCH_ASSAULT_NOT_ENOUGH_PAINT_PARTS", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_CRAFT":
                        obj.Add("UI_WORKBENCH_ASSAULT_CRAFT", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_BACK":
                        obj.Add("UI_WORKBENCH_ASSAULT_BACK", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_COST":
                        obj.Add("UI_WORKBENCH_ASSAULT_COST", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_GENERAL_WP":
                        obj.Add("UI_WORKBENCH_GENERAL_WP", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_GENERAL_CK":
                        obj.Add("UI_WORKBENCH_GENERAL_CK", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SCAR_NAME":
                        obj.Add("UI_WORKBENCH_SCAR_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_AK12_NAME":
                        obj.Add("UI_WORKBENCH_AK12_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_AK12":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_AK12", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_AK12":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_AK12", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_AK12":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_AK12", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_AK12":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_AK12", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_AK12":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_AK12", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_AK12":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_AK12", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_HK416_NAME":
                        obj.Add("UI_WORKBENCH_HK416_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_HK416":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_HK416", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_HK416":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_HK416", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_HK416":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_HK416", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_HK416":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_HK416", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_HK416":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_HK416", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_HK416":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_HK416", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME_HK416":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME_HK416", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC_HK416":
                        obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC_HK416", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_PISTOLS_GENERAL_NAME":
                        obj.Add("UI_WORKBENCH_PISTOLS_GENERAL_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_PISTOLS_UPGRADE1_NAME":
                        obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE1_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_PISTOLS_UPGRADE1_DESC":
                        obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE1_DESC", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_PISTOLS_UPGRADE1_STATS":
                        obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE1_STATS", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_PISTOLS_UPGRADE2_NAME":
                        obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE2_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_PISTOLS_UPGRADE2_DESC":
                        obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE2_DESC", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_PISTOLS_UPGRADE2_STATS":
                        obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE2_STATS", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_PISTOLS_UPGRADE3_NAME":
                        obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE3_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_PISTOLS_UPGRADE3_DESC":
                        obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE3_DESC", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_PISTOLS_UPGRADE3_STATS":
                        obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE3_STATS", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_PISTOLS_UPGRADE4_NAME":
                        obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE4_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_PISTOLS_UPGRADE4_DESC":
                        obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE4_DESC", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_PISTOLS_UPGRADE4_STATS":
                        obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE4_STATS", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_PISTOLS_UPGRADE5_NAME":
                        obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE5_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_PISTOLS_UPGRADE5_DESC":
                        obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE5_DESC", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_PISTOLS_UPGRADE5_STATS":
                        obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE5_STATS", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_PISTOLS_NOT_ENOUGH_WEAPON_PARTS":
                        obj.Add("UI_WORKBENCH_PISTOLS_NOT_ENOUGH_WEAPON_PARTS", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_PISTOLS_NOT_ENOUGH_PAINT_PARTS":
                        obj.Add("UI_WORKBENCH_PISTOLS_NOT_ENOUGH_PAINT_PARTS", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_PISTOLS_CRAFT":
                        obj.Add("UI_WORKBENCH_PISTOLS_CRAFT", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_PISTOLS_BACK":
                        obj.Add("UI_WORKBENCH_PISTOLS_BACK", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_PISTOLS_COST":
                        obj.Add("UI_WORKBENCH_PISTOLS_COST", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_PISTOLS_WEAPON_UPGRADES":
                        obj.Add("UI_WORKBENCH_PISTOLS_WEAPON_UPGRADES", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_PISTOLS_WEAPON_COATING":
                        obj.Add("UI_WORKBENCH_PISTOLS_WEAPON_COATING", levelitems.InnerText);
                        break;
                    case "UI_PISTOL_PAINTING_GLOCK_NAME":
                        obj.Add("UI_PISTOL_PAINTING_GLOCK_NAME", levelitems.InnerText);
                        break;
                    case "UI_PISTOL_GLOCK_UPGRADE1_PAINT_NAME":
                        obj.Add("UI_PISTOL_GLOCK_UPGRADE1_PAINT_NAME", levelitems.InnerText);
                        break;
                    case "UI_PISTOL_GLOCK_UPGRADE1_PAINT_DESC":
                        obj.Add("UI_PISTOL_GLOCK_UPGRADE1_PAINT_DESC", levelitems.InnerText);
                        break;
                    case "UI_PISTOL_GLOCK_UPGRADE2_PAINT_NAME":
                        obj.Add("UI_PISTOL_GLOCK_UPGRADE2_PAINT_NAME", levelitems.InnerText);
                        break;
                    case "UI_PISTOL_GLOCK_UPGRADE2_PAINT_DESC":
                        obj.Add("UI_PISTOL_GLOCK_UPGRADE2_PAINT_DESC", levelitems.InnerText);
                        break;
                    case "UI_PISTOL_GLOCK_UPGRADE3_PAINT_NAME":
                        obj.Add("UI_PISTOL_GLOCK_UPGRADE3_PAINT_NAME", levelitems.InnerText);
                        break;
                    case "UI_PISTOL_GLOCK_UPGRADE3_PAINT_DESC":
                        obj.Add("UI_PISTOL_GLOCK_UPGRADE3_PAINT_DESC", levelitems.InnerText);
                        break;
                    case "UI_PISTOL_PAINTING_BERETTA_NAME":
                        obj.Add("UI_PISTOL_PAINTING_BERETTA_NAME", levelitems.InnerText);
                        break;
                    case "UI_PISTOL_BERETTA_UPGRADE1_PAINT_NAME":
                        obj.Add("UI_PISTOL_BERETTA_UPGRADE1_PAINT_NAME", levelitems.InnerText);
                        break;
                    case "UI_PISTOL_BERETTA_UPGRADE1_PAINT_DESC":
                        obj.Add("UI_PISTOL_BERETTA_UPGRADE1_PAINT_DESC", levelitems.InnerText);
                        break;
                    case "UI_PISTOL_BERETTA_UPGRADE2_PAINT_NAME":
                        obj.Add("UI_PISTOL_BERETTA_UPGRADE2_PAINT_NAME", levelitems.InnerText);
                        break;
                    case "UI_PISTOL_BERETTA_UPGRADE2_PAINT_DESC":
                        obj.Add("UI_PISTOL_BERETTA_UPGRADE2_PAINT_DESC", levelitems.InnerText);
                        break;
                    case "UI_PISTOL_BERETTA_UPGRADE3_PAINT_NAME":
                        obj.Add("UI_PISTOL_BERETTA_UPGRADE3_PAINT_NAME", levelitems.InnerText);
                        break;
                    case "UI_PISTOL_BERETTA_UPGRADE3_PAINT_DESC":
                        obj.Add("UI_PISTOL_BERETTA_UPGRADE3_PAINT_DESC", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_GENERAL_NAME":
                        obj.Add("UI_WORKBENCH_SHOTGUN_GENERAL_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_UPGRADE1_NAME":
                        obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE1_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_UPGRADE1_DESC":
                        obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE1_DESC", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_UPGRADE1_STATS":
                        obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE1_STATS", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_UPGRADE2_NAME":
                        obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE2_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_UPGRADE2_DESC":
                        obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE2_DESC", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_UPGRADE2_STATS":
                        obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE2_STATS", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_UPGRADE3_NAME":
                        obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE3_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_UPGRADE3_DESC":
                        obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE3_DESC", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_UPGRADE3_STATS":
                        obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE3_STATS", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_UPGRADE4_NAME":
                        obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE4_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_UPGRADE4_DESC":
                        obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE4_DESC", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_UPGRADE4_STATS":
                        obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE4_STATS", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_UPGRADE5_NAME":
                        obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE5_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_UPGRADE5_DESC":
                        obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE5_DESC", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_UPGRADE5_STATS":
                        obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE5_STATS", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_WEAPON_PARTS":
                        obj.Add("UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_WEAPON_PARTS", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_PAINT_PARTS":
                        obj.Add("UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_PAINT_PARTS", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_CRAFT":
                        obj.Add("UI_WORKBENCH_SHOTGUN_CRAFT", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_BACK":
                        obj.Add("UI_WORKBENCH_SHOTGUN_BACK", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_COST":
                        obj.Add("UI_WORKBENCH_SHOTGUN_COST", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_WEAPON_UPGRADES":
                        obj.Add("UI_WORKBENCH_SHOTGUN_WEAPON_UPGRADES", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_WEAPON_COATING":
                        obj.Add("UI_WORKBENCH_SHOTGUN_WEAPON_COATING", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_NAME":
                        obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_NAME":
                        obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_DESC":
                        obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_DESC", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_NAME":
                        obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_DESC":
                        obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_DESC", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_NAME":
                        obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_DESC":
                        obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_DESC", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_NAME":
                        obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_NAME":
                        obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_DESC":
                        obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_DESC", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_NAME":
                        obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_DESC":
                        obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_DESC", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_NAME":
                        obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_DESC":
                        obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_DESC", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SMG_WEAPON_NAME":
                        obj.Add("UI_WORKBENCH_SMG_WEAPON_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SMG_WEAPON_UPGRADES":
                        obj.Add("UI_WORKBENCH_SMG_WEAPON_UPGRADES", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SMG_WEAPON_COATING":
                        obj.Add("UI_WORKBENCH_SMG_WEAPON_COATING", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SMG_NOT_ENOUGH_WEAPON_PARTS":
                        obj.Add("UI_WORKBENCH_SMG_NOT_ENOUGH_WEAPON_PARTS", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SMG_NOT_ENOUGH_PAINT_PARTS":
                        obj.Add("UI_WORKBENCH_SMG_NOT_ENOUGH_PAINT_PARTS", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SMG_CRAFT":
                        obj.Add("UI_WORKBENCH_SMG_CRAFT", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SMG_BACK":
                        obj.Add("UI_WORKBENCH_SMG_BACK", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SMG_COST":
                        obj.Add("UI_WORKBENCH_SMG_COST", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SMG_UPGRADE1_NAME":
                        obj.Add("UI_WORKBENCH_SMG_UPGRADE1_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SMG_UPGRADE1_DESC":
                        obj.Add("UI_WORKBENCH_SMG_UPGRADE1_DESC", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SMG_UPGRADE1_STATS":
                        obj.Add("UI_WORKBENCH_SMG_UPGRADE1_STATS", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SMG_UPGRADE2_NAME":
                        obj.Add("UI_WORKBENCH_SMG_UPGRADE2_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SMG_UPGRADE2_DESC":
                        obj.Add("UI_WORKBENCH_SMG_UPGRADE2_DESC", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SMG_UPGRADE2_STATS":
                        obj.Add("UI_WORKBENCH_SMG_UPGRADE2_STATS", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SMG_UPGRADE3_NAME":
                        obj.Add("UI_WORKBENCH_SMG_UPGRADE3_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SMG_UPGRADE3_DESC":
                        obj.Add("UI_WORKBENCH_SMG_UPGRADE3_DESC", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SMG_UPGRADE3_STATS":
                        obj.Add("UI_WORKBENCH_SMG_UPGRADE3_STATS", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SMG_UPGRADE4_NAME":
                        obj.Add("UI_WORKBENCH_SMG_UPGRADE4_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SMG_UPGRADE4_DESC":
                        obj.Add("UI_WORKBENCH_SMG_UPGRADE4_DESC", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SMG_UPGRADE4_STATS":
                        obj.Add("UI_WORKBENCH_SMG_UPGRADE4_STATS", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SMG_UPGRADE5_NAME":
                        obj.Add("UI_WORKBENCH_SMG_UPGRADE5_NAME", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SMG_UPGRADE5_DESC":
                        obj.Add("UI_WORKBENCH_SMG_UPGRADE5_DESC", levelitems.InnerText);
                        break;
                    case "UI_WORKBENCH_SMG_UPGRADE5_STATS":
                        obj.Add("UI_WORKBENCH_SMG_UPGRADE5_STATS", levelitems.InnerText);
                        break;
                    // The coating keys mix case: a _NAME_ header with a trailing underscore and
                    // lowercase _name and _text suffixes. The XML attributes must match them
                    // exactly.
                    case "UI_COATING_UZI_NAME_":
                        obj.Add("UI_COATING_UZI_NAME_", levelitems.InnerText);
                        break;
                    case "UI_COATING_UZI_UPGRADE1_name":
                        obj.Add("UI_COATING_UZI_UPGRADE1_name", levelitems.InnerText);
                        break;
                    case "UI_COATING_UZI_UPGRADE1_text":
                        obj.Add("UI_COATING_UZI_UPGRADE1_text", levelitems.InnerText);
                        break;
                    case "UI_COATING_UZI_UPGRADE2_name":
                        obj.Add("UI_COATING_UZI_UPGRADE2_name", levelitems.InnerText);
                        break;
                    case "UI_COATING_UZI_UPGRADE2_text":
                        obj.Add("UI_COATING_UZI_UPGRADE2_text", levelitems.InnerText);
                        break;
                    case "UI_COATING_UZI_UPGRADE3_name":
                        obj.Add("UI_COATING_UZI_UPGRADE3_name", levelitems.InnerText);
                        break;
                    case "UI_COATING_UZI_UPGRADE3_text":
                        obj.Add("UI_COATING_UZI_UPGRADE3_text", levelitems.InnerText);
                        break;
                    case "UI_COATING_MP5_NAME_":
                        obj.Add("UI_COATING_MP5_NAME_", levelitems.InnerText);
                        break;
                    case "UI_COATING_MP5_UPGRADE1_name":
                        obj.Add("UI_COATING_MP5_UPGRADE1_name", levelitems.InnerText);
                        break;
                    case "UI_COATING_MP5_UPGRADE1_text":
                        obj.Add("UI_COATING_MP5_UPGRADE1_text", levelitems.InnerText);
                        break;
                    case "UI_COATING_MP5_UPGRADE2_name":
                        obj.Add("UI_COATING_MP5_UPGRADE2_name", levelitems.InnerText);
                        break;
                    case "UI_COATING_MP5_UPGRADE2_text":
                        obj.Add("UI_COATING_MP5_UPGRADE2_text", levelitems.InnerText);
                        break;
                    case "UI_COATING_MP5_UPGRADE3_name":
                        obj.Add("UI_COATING_MP5_UPGRADE3_name", levelitems.InnerText);
                        break;
                    case "UI_COATING_MP5_UPGRADE3_text":
                        obj.Add("UI_COATING_MP5_UPGRADE3_text", levelitems.InnerText);
                        break;
                    case "UI_COATING_MP9_NAME_":
                        obj.Add("UI_COATING_MP9_NAME_", levelitems.InnerText);
                        break;
                    case "UI_COATING_MP9_UPGRADE1_name":
                        obj.Add("UI_COATING_MP9_UPGRADE1_name", levelitems.InnerText);
                        break;
                    case "UI_COATING_MP9_UPGRADE1_text":
                        obj.Add("UI_COATING_MP9_UPGRADE1_text", levelitems.InnerText);
                        break;
                    case "UI_COATING_MP9_UPGRADE2_name":
                        obj.Add("UI_COATING_MP9_UPGRADE2_name", levelitems.InnerText);
                        break;
                    case "UI_COATING_MP9_UPGRADE2_text":
                        obj.Add("UI_COATING_MP9_UPGRADE2_text", levelitems.InnerText);
                        break;
                    case "UI_COATING_MP9_UPGRADE3_name":
                        obj.Add("UI_COATING_MP9_UPGRADE3_name", levelitems.InnerText);
                        break;
                    case "UI_COATING_MP9_UPGRADE3_text":
                        obj.Add("UI_COATING_MP9_UPGRADE3_text", levelitems.InnerText);
                        break;
                    


					}
                }
            }
            // The table is appended only after all its children have been read, so a level whose
            // parse throws is not added.
            levels.Add(obj);
        }

        // Reached only when every level has parsed without an exception.
        done = true;
        


    }
}
