/*
 * Loads a table of localized strings from an XML text asset and answers numeric text requests by
 * sending the matching string to UI objects through Unity's SendMessage. LoadLevel_ turns every
 * level element into a dictionary from name to text and appends it to levels. Each GetIObjID_
 * handler reads only levels[0], maps its integer id to a fixed key with TryGetValue, and forwards
 * the result to a receiver GameObject under a fixed method name. At least one dictionary must be
 * loaded before a handler indexes levels[0]. setXmlFile loads directly, and only the objectives
 * handler triggers a lazy load through Reload_xml.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using System.Xml;
using UnityEngine.EventSystems;

/// <summary>
/// Acts as the lookup hub between the parsed XML table and the receiving UI objects. The public
/// fields are serialized by Unity, so the asset and the receivers can be set in the Inspector. The
/// handlers take a single int, which matches what a SendMessage call with one argument delivers.
/// None of them returns a value; each result leaves only as a message to another object.
/// </summary>
public class xml_LostCity : MonoBehaviour {

	/// <summary>
	/// XML source whose text LoadLevel_ parses. It must be assigned before any load, either in the
	/// Inspector or through setXmlFile, because LoadLevel_ reads GameAsset.text with no null check.
	/// Replacing it has no effect on dictionaries that are already in levels.
	/// </summary>
	public TextAsset GameAsset;
	/// <summary>
	/// Receiver for Send_Localize_DeadScreen, which is sent by GetIObjID_DEAD. If this object has
	/// no component defining that method, Unity's default SendMessage options log an error for the
	/// missing receiver.
	/// </summary>
	public GameObject _DeadS;
	/// <summary>
	/// Shared receiver for most of the text handlers. It receives Send_AI_Text, Send_AI_Text2,
	/// Send_AI_Text3, Send_Tip_Text, Send_General_Text, Send_NewObjective_Text,
	/// Send_Objectives_Text, Send_Sub_Objectives_Text and Send_Player_Text. It therefore needs a
	/// component that implements every one of those methods.
	/// </summary>
	public GameObject UIShow_Text;
	/// <summary>
	/// Receives inventory text for ids 54 and 55 only, and only while its active flag is true. See
	/// the routing at the end of GetIObjID_INVENTORY.
	/// </summary>
	public GameObject theMedallion;
	/// <summary>
	/// Second receiver for inventory ids 54 and 55, under the same active check as theMedallion.
	/// When both objects are active, both receive the same string.
	/// </summary>
	public GameObject theMedallion2;
	/// <summary>
	/// Receiver for Send_TextObjective, which is sent by GetIObjID_NObjectives.
	/// </summary>
	public GameObject Objectives;

	/// <summary>
	/// Holds one dictionary per level element, in the order the elements appear in the XML. Every
	/// handler reads index 0 only, so later entries are never consulted here. Entries are only
	/// appended; the list empties only through ResetXml.
	/// </summary>
	private List<Dictionary<string, string>> levels = new List<Dictionary<string, string>> ();
	string aString;
	private bool done = false;
	/// <summary>
	/// Guard for Reload_xml. It turns true only after a successful LoadLevel_ call made through
	/// Reload_xml. setXmlFile and direct LoadLevel_ calls leave it unchanged, and ResetXml does not
	/// clear it.
	/// </summary>
	private bool loaded = false;
	private float timerX = 0;
	/// <summary>
	/// Scratch reference that LoadLevel_ replaces with a fresh dictionary for each level element.
	/// After a load it still points at the dictionary of the last level processed, which is the
	/// same object stored at the end of levels.
	/// </summary>
	Dictionary<string, string> obj;

	/// <summary>
	/// Swaps in a new asset and parses it at once. levels is not cleared first, so if a table is
	/// already loaded, the new dictionaries are appended after it and every handler keeps reading
	/// levels[0] from the earlier asset. To make the new asset the one that is read, call ResetXml
	/// before this method.
	/// </summary>
	void setXmlFile(TextAsset GameAssetB) {
		GameAsset = GameAssetB;
		LoadLevel_ ();
	}

	/// <summary>
	/// Lazy loader used by GetIObjID_NObjectives. It runs LoadLevel_ at most once while loaded
	/// stays true. The flag is set only after LoadLevel_ returns, so a parse that throws leaves it
	/// false and the next call tries again. If setXmlFile already loaded the table, this still
	/// performs its own load and appends a second dictionary at index 1, which leaves levels[0]
	/// unchanged.
	/// </summary>
	void Reload_xml () {
		if (loaded == false) {
			LoadLevel_ ();
			loaded = true;
		}
	}

	/// <summary>
	/// Empties levels but leaves loaded as it is. Once loaded is true, Reload_xml will not refill
	/// the list. Any handler that then indexes levels[0] throws ArgumentOutOfRangeException until
	/// setXmlFile or LoadLevel_ runs again.
	/// </summary>
	void ResetXml () {
		levels.Clear();
	}


//	Objects 
	void GetIObjID_DEAD(int id){
		// The empty default is what gets sent when id is not 1. When id is 1 but the table has no
		// DeadScreen entry, TryGetValue overwrites the variable with null, so the receiver gets
		// null rather than an empty string.
		string aString_DEAD = "";

		if (id == 1){ // DEAD PLAYER
			levels [0].TryGetValue ("DeadScreen", out aString_DEAD);
		}

		// SendMessage calls Send_Localize_DeadScreen on every component of _DeadS that defines it.
		// The string is passed as the single argument.
		_DeadS.SendMessage ("Send_Localize_DeadScreen",aString_DEAD);
	}

//	Objects 
	void GetIObjID_NObjectives(int id){
		// Starts empty so that ids outside 1 to 5 send an empty string. A matched id whose key is
		// missing from the table sends null instead, because TryGetValue assigns the default value
		// on a miss.
		string aString_O = "";
		// Logs the flag before and after the lazy load. On the first call the two logs read False
		// and then True. On later calls both read True.
		Debug.Log (loaded);
		// Only this handler loads the table on demand. Every other handler assumes levels already
		// holds a dictionary and throws if it is empty.
		Reload_xml ();
		Debug.Log (loaded);

		// Ids 1 to 5 map to the key with the same digit. For example, id 3 reads _Objective3_.
		// Each comparison is evaluated, but the five values are distinct, so at most one lookup
		// happens.
		if (id == 1){
			levels [0].TryGetValue ("_Objective1_", out aString_O);
		} 
		if (id == 2){
			levels [0].TryGetValue ("_Objective2_", out aString_O);
		} 
		if (id == 3){
			levels [0].TryGetValue ("_Objective3_", out aString_O);
		} 
		if (id == 4){
			levels [0].TryGetValue ("_Objective4_", out aString_O);
		} 
		if (id == 5){
			levels [0].TryGetValue ("_Objective5_", out aString_O);
		} 



		// The result goes to the Objectives object, not to UIShow_Text, unlike most handlers.
		Objectives.SendMessage ("Send_TextObjective",aString_O);
	}


//	Objects 
	void GetIObjID_AI(int id){
		// Maps an id to a dialogue or log key and sends it to UIShow_Text as Send_AI_Text. The
		// groups are: -1 for one key, 1 to 14 for a numbered series, 40 to 101 for four log
		// series, and 102 to 115 for further keys. Ids 15 to 39 and anything else unmapped send an
		// empty string. Every id value in this chain appears once, so a call performs at most one
		// lookup even though every if is tested.
		string aString_AI = "";

		// The only negative id in this handler. Its key is stored by LoadLevel_ with no underscore
		// before the number.
		if (id == -1){ // Door Computer
			levels [0].TryGetValue ("Amber35", out aString_AI);
		} 
		// Research Station  -----------------------------------
		if (id == 1){ // Computer Nicole_98
			// Ids 1 to 14 walk the numbered series in order, including the _1 and _2 sub-entries.
			// For example, id 6 reads the 102_1 entry and id 9 reads the 103_1 entry.
			levels [0].TryGetValue ("Nicole_98", out aString_AI);
		} 			
		if (id == 2){ // Computer Nicole_99
			levels [0].TryGetValue ("Nicole_99", out aString_AI);
		} 
		if (id == 3){ // Computer Nicole_100
			levels [0].TryGetValue ("Nicole_100", out aString_AI);
		} 
		if (id == 4){ // Computer Nicole_101
			levels [0].TryGetValue ("Nicole_101", out aString_AI);
		} 
		if (id == 5){ // Computer Nicole_102
			levels [0].TryGetValue ("Nicole_102", out aString_AI);
		} 
		if (id == 6){ // Computer Nicole_102_1
			levels [0].TryGetValue ("Nicole_102_1", out aString_AI);
		} 
		if (id == 7){ // Computer Nicole_102_2
			levels [0].TryGetValue ("Nicole_102_2", out aString_AI);
		} 
		if (id == 8){ // Computer Nicole_103
			levels [0].TryGetValue ("Nicole_103", out aString_AI);
		} 
		if (id == 9){ // Computer Nicole_103_1
			levels [0].TryGetValue ("Nicole_103_1", out aString_AI);
		} 
		if (id == 10){ // Computer Nicole_103_2   *********** Hablar con Nicole
			levels [0].TryGetValue ("Nicole_103_2", out aString_AI);
		} 
		if (id == 11){ // Computer Nicole_104 
			levels [0].TryGetValue ("Nicole_104", out aString_AI);
		} 
		if (id == 12){ // Computer Nicole_104_1 
			levels [0].TryGetValue ("Nicole_104_1", out aString_AI);
		} 
		if (id == 13){ // Computer Nicole_105 
			levels [0].TryGetValue ("Nicole_105", out aString_AI);
		} 
		if (id == 14){ // Computer Nicole_105_1 
			levels [0].TryGetValue ("Nicole_105_1", out aString_AI);
		} 
		// --------- Research Station - Audiologs	
		if (id == 40){ // Audiolog_1_1  
			// Ids 40 to 54 select Audiolog_1_(id minus 39). For example, id 40 gives Audiolog_1_1
			// and id 54 gives Audiolog_1_15.
			levels [0].TryGetValue ("Audiolog_1_1", out aString_AI);
		} 
		if (id == 41){ // Audiolog_1_2  
			levels [0].TryGetValue ("Audiolog_1_2", out aString_AI);
		} 
		if (id == 42){ // Audiolog_1_3  
			levels [0].TryGetValue ("Audiolog_1_3", out aString_AI);
		} 
		if (id == 43){ // Audiolog_1_4  
			levels [0].TryGetValue ("Audiolog_1_4", out aString_AI);
		} 
		if (id == 44){ // Audiolog_1_5  
			levels [0].TryGetValue ("Audiolog_1_5", out aString_AI);
		} 
		if (id == 45){ // Audiolog_1_6  
			levels [0].TryGetValue ("Audiolog_1_6", out aString_AI);
		} 
		if (id == 46){ // Audiolog_1_7  
			levels [0].TryGetValue ("Audiolog_1_7", out aString_AI);
		} 
		if (id == 47){ // Audiolog_1_8  
			levels [0].TryGetValue ("Audiolog_1_8", out aString_AI);
		} 
		if (id == 48){ // Audiolog_1_9  
			levels [0].TryGetValue ("Audiolog_1_9", out aString_AI);
		} 
		if (id == 49){ // Audiolog_1_10  
			levels [0].TryGetValue ("Audiolog_1_10", out aString_AI);
		} 
		if (id == 50){ // Audiolog_1_11  
			levels [0].TryGetValue ("Audiolog_1_11", out aString_AI);
		} 
		if (id == 51){ // Audiolog_1_12  
			levels [0].TryGetValue ("Audiolog_1_12", out aString_AI);
		} 
		if (id == 52){ // Audiolog_1_13  
			levels [0].TryGetValue ("Audiolog_1_13", out aString_AI);
		} 
		if (id == 53){ // Audiolog_1_14  
			levels [0].TryGetValue ("Audiolog_1_14", out aString_AI);
		} 
		if (id == 54){ // Audiolog_1_15  
			levels [0].TryGetValue ("Audiolog_1_15", out aString_AI);
		} 

		// Ids 55 to 68 select Audiolog_2_(id minus 54). For example, id 55 gives Audiolog_2_1 and
		// id 68 gives Audiolog_2_14.
		if (id == 55){ // Audiolog_2_1  
			levels [0].TryGetValue ("Audiolog_2_1", out aString_AI);
		} 
		if (id == 56){ // Audiolog_2_2  
			levels [0].TryGetValue ("Audiolog_2_2", out aString_AI);
		} 
		if (id == 57){ // Audiolog_2_3  
			levels [0].TryGetValue ("Audiolog_2_3", out aString_AI);
		} 
		if (id == 58){ // Audiolog_2_4  
			levels [0].TryGetValue ("Audiolog_2_4", out aString_AI);
		} 
		if (id == 59){ // Audiolog_2_5  
			levels [0].TryGetValue ("Audiolog_2_5", out aString_AI);
		} 
		if (id == 60){ // Audiolog_2_6  
			levels [0].TryGetValue ("Audiolog_2_6", out aString_AI);
		} 
		if (id == 61){ // Audiolog_2_7  
			levels [0].TryGetValue ("Audiolog_2_7", out aString_AI);
		} 
		if (id == 62){ // Audiolog_2_8  
			levels [0].TryGetValue ("Audiolog_2_8", out aString_AI);
		} 
		if (id == 63){ // Audiolog_2_9  
			levels [0].TryGetValue ("Audiolog_2_9", out aString_AI);
		} 
		if (id == 64){ // Audiolog_2_10  
			levels [0].TryGetValue ("Audiolog_2_10", out aString_AI);
		} 
		if (id == 65){ // Audiolog_2_11  
			levels [0].TryGetValue ("Audiolog_2_11", out aString_AI);
		} 
		if (id == 66){ // Audiolog_2_12  
			levels [0].TryGetValue ("Audiolog_2_12", out aString_AI);
		} 
		if (id == 67){ // Audiolog_2_13  
			levels [0].TryGetValue ("Audiolog_2_13", out aString_AI);
		} 
		if (id == 68){ // Audiolog_2_14  
			levels [0].TryGetValue ("Audiolog_2_14", out aString_AI);
		} 

		// Ids 69 to 84 select Audiolog_3_(id minus 68). For example, id 69 gives Audiolog_3_1 and
		// id 84 gives Audiolog_3_16.
		if (id == 69){ // Audiolog_3_1  
			levels [0].TryGetValue ("Audiolog_3_1", out aString_AI);
		} 
		if (id == 70){ // Audiolog_3_2  
			levels [0].TryGetValue ("Audiolog_3_2", out aString_AI);
		} 
		if (id == 71){ // Audiolog_3_3  
			levels [0].TryGetValue ("Audiolog_3_3", out aString_AI);
		} 
		if (id == 72){ // Audiolog_3_4  
			levels [0].TryGetValue ("Audiolog_3_4", out aString_AI);
		} 
		if (id == 73){ // Audiolog_3_5  
			levels [0].TryGetValue ("Audiolog_3_5", out aString_AI);
		} 
		if (id == 74){ // Audiolog_3_6  
			levels [0].TryGetValue ("Audiolog_3_6", out aString_AI);
		} 
		if (id == 75){ // Audiolog_3_7  
			levels [0].TryGetValue ("Audiolog_3_7", out aString_AI);
		} 
		if (id == 76){ // Audiolog_3_8  
			levels [0].TryGetValue ("Audiolog_3_8", out aString_AI);
		} 
		if (id == 77){ // Audiolog_3_9  
			levels [0].TryGetValue ("Audiolog_3_9", out aString_AI);
		} 
		if (id == 78){ // Audiolog_3_10  
			levels [0].TryGetValue ("Audiolog_3_10", out aString_AI);
		} 
		if (id == 79){ // Audiolog_3_11  
			levels [0].TryGetValue ("Audiolog_3_11", out aString_AI);
		} 
		if (id == 80){ // Audiolog_3_12  
			levels [0].TryGetValue ("Audiolog_3_12", out aString_AI);
		} 
		if (id == 81){ // Audiolog_3_13  
			levels [0].TryGetValue ("Audiolog_3_13", out aString_AI);
		} 
		if (id == 82){ // Audiolog_3_14  
			levels [0].TryGetValue ("Audiolog_3_14", out aString_AI);
		} 
		if (id == 83){ // Audiolog_3_15  
			levels [0].TryGetValue ("Audiolog_3_15", out aString_AI);
		} 
		if (id == 84){ // Audiolog_3_16  
			levels [0].TryGetValue ("Audiolog_3_16", out aString_AI);
		} 

		// Ids 85 to 101 select Audiolog_4_(id minus 84). For example, id 85 gives Audiolog_4_1 and
		// id 101 gives Audiolog_4_17. This is the last numbered log group.
		if (id == 85){ // Audiolog_4_1  
			levels [0].TryGetValue ("Audiolog_4_1", out aString_AI);
		} 
		if (id == 86){ // Audiolog_4_2  
			levels [0].TryGetValue ("Audiolog_4_2", out aString_AI);
		} 
		if (id == 87){ // Audiolog_4_3  
			levels [0].TryGetValue ("Audiolog_4_3", out aString_AI);
		} 
		if (id == 88){ // Audiolog_4_4  
			levels [0].TryGetValue ("Audiolog_4_4", out aString_AI);
		} 
		if (id == 89){ // Audiolog_4_5  
			levels [0].TryGetValue ("Audiolog_4_5", out aString_AI);
		} 
		if (id == 90){ // Audiolog_4_6  
			levels [0].TryGetValue ("Audiolog_4_6", out aString_AI);
		} 
		if (id == 91){ // Audiolog_4_7  
			levels [0].TryGetValue ("Audiolog_4_7", out aString_AI);
		} 
		if (id == 92){ // Audiolog_4_8  
			levels [0].TryGetValue ("Audiolog_4_8", out aString_AI);
		} 
		if (id == 93){ // Audiolog_4_9  
			levels [0].TryGetValue ("Audiolog_4_9", out aString_AI);
		} 
		if (id == 94){ // Audiolog_4_10  
			levels [0].TryGetValue ("Audiolog_4_10", out aString_AI);
		} 
		if (id == 95){ // Audiolog_4_11  
			levels [0].TryGetValue ("Audiolog_4_11", out aString_AI);
		} 
		if (id == 96){ // Audiolog_4_12  
			levels [0].TryGetValue ("Audiolog_4_12", out aString_AI);
		} 
		if (id == 97){ // Audiolog_4_13  
			levels [0].TryGetValue ("Audiolog_4_13", out aString_AI);
		} 
		if (id == 98){ // Audiolog_4_14  
			levels [0].TryGetValue ("Audiolog_4_14", out aString_AI);
		} 
		if (id == 99){ // Audiolog_4_15  
			levels [0].TryGetValue ("Audiolog_4_15", out aString_AI);
		} 
		if (id == 100){ // Audiolog_4_16  
			levels [0].TryGetValue ("Audiolog_4_16", out aString_AI);
		} 
		if (id == 101){ // Audiolog_4_17  
			levels [0].TryGetValue ("Audiolog_4_17", out aString_AI);
		} 
		// --------- Research Station - Amber Section 
		if (id == 102){ 
			// Ids 102 to 107 read the keys numbered 36 to 41 of one series (id minus 66). Ids 108
			// to 111 read the keys numbered 53 to 56 of another series (id minus 55). Id 112
			// returns to the first series with key 42.
			levels [0].TryGetValue ("Amber_36", out aString_AI);
		}
		if (id == 103){ 
			levels [0].TryGetValue ("Amber_37", out aString_AI);
		}
		if (id == 104){ 
			levels [0].TryGetValue ("Amber_38", out aString_AI);
		}
		if (id == 105){ 
			levels [0].TryGetValue ("Amber_39", out aString_AI);
		}
		if (id == 106){ 
			levels [0].TryGetValue ("Amber_40", out aString_AI);
		}
		if (id == 107){ 
			levels [0].TryGetValue ("Amber_41", out aString_AI);
		}
		if (id == 108){ 
			levels [0].TryGetValue ("Farmer_53", out aString_AI);
		}
		if (id == 109){ 
			levels [0].TryGetValue ("Farmer_54", out aString_AI);
		}
		if (id == 110){ 
			levels [0].TryGetValue ("Farmer_55", out aString_AI);
		}
		if (id == 111){ 
			levels [0].TryGetValue ("Farmer_56", out aString_AI);
		}
		if (id == 112){ 
			levels [0].TryGetValue ("Amber_42", out aString_AI);
		}
		// Interaction with Farmer
		if (id == 113){ 
			// Ids 113 to 115 read the lettered variants (36b, 101b, 101c). These keys are stored
			// separately from their unlettered counterparts.
			levels [0].TryGetValue ("Amber_36b", out aString_AI);
		}
		if (id == 114){ 
			levels [0].TryGetValue ("Nicole_101b", out aString_AI);
		}
		if (id == 115){ 
			levels [0].TryGetValue ("Nicole_101c", out aString_AI);
		}

		// The value 666 matches no lookup above, so the sentinel sends four spaces instead of the
		// empty string. The receiver therefore gets a non-empty whitespace value whenever 666 is
		// passed.
		if (id == 666){
			UIShow_Text.SendMessage ("Send_AI_Text","    ");
		} else {
			// Every other id, mapped or not, sends the looked-up value. That value is the empty
			// default, the stored text, or null if the key is missing from the table.
			UIShow_Text.SendMessage ("Send_AI_Text",aString_AI);
		}
	}

	/// <summary>
	/// Performs no table lookup and does not touch levels. It sends four spaces for 666 and
	/// otherwise sends its initial empty string, using Send_AI_Text2 on UIShow_Text.
	/// </summary>
	void GetIObjID_AI2(int id){
		string aString_AI = "";

		if (id == 666){
			UIShow_Text.SendMessage ("Send_AI_Text2","    ");
		} else {
			UIShow_Text.SendMessage ("Send_AI_Text2",aString_AI);
		}
	}

	/// <summary>
	/// Same shape as GetIObjID_AI2, but the message goes to Send_AI_Text3.
	/// </summary>
	void GetIObjID_AI3(int id){
		string aString_AI = "";

		if (id == 666){
			UIShow_Text.SendMessage ("Send_AI_Text3","    ");
		} else {
			UIShow_Text.SendMessage ("Send_AI_Text3",aString_AI);
		}
	}

	/// <summary>
	/// Ids 1 and 2 read the same two keys as GetIObjID_INFO ids 3 and 4. The text goes out as
	/// Send_Tip_Text rather than Send_General_Text, so the same entry can reach two different
	/// display methods.
	/// </summary>
	void GetIObjPick_Tip(int id){
		string aString__ = "";

		if (id == 1){ // Key 1
			levels [0].TryGetValue ("KeyObject1", out aString__);
		}

		if (id == 2){ // Key 2
			levels [0].TryGetValue ("KeyObject2", out aString__);
		}

		UIShow_Text.SendMessage ("Send_Tip_Text",aString__);
	}

//	Objects 
	void GetIObjID_INFO(int id){
		// Ids 1 to 5 map to the entries for lock, tool, the two key objects and subPart_Info. Any
		// other id sends an empty string through Send_General_Text.
		string aString_INFO = "";

		if (id == 1){ // Lock
			levels [0].TryGetValue ("Locked", out aString_INFO);
		}
		if (id == 2){ // Tool Object
			levels [0].TryGetValue ("Tool", out aString_INFO);
		}
		if (id == 3){ // KeyObject 1
			levels [0].TryGetValue ("KeyObject1", out aString_INFO);
		}
		if (id == 4){ // KeyObject 2
			levels [0].TryGetValue ("KeyObject2", out aString_INFO);
		}

		// The subPart_Info entry is stored by LoadLevel_ alongside the objective keys. This
		// handler is the one that reads it.
		if (id == 5){ // subPart_Info
			levels [0].TryGetValue ("subPart_Info", out aString_INFO);
		}
		
		// Runs for every id, so an unmapped id still updates the receiver, with an empty string.
		UIShow_Text.SendMessage ("Send_General_Text",aString_INFO);
	}
	
//	Objects 
	void GetIObjID_Objectives(int id){
		// Ids 1 to 4 map to new_objective, objective, objective1 and objective2. The choice of
		// receiver method depends only on the id, not on the lookup result.
		string aString_Y = "";

		if (id == 1){ 
			levels [0].TryGetValue ("new_objective", out aString_Y);
		}
		if (id == 2){ 
			levels [0].TryGetValue ("objective", out aString_Y);
		}
		if (id == 3){ 
			levels [0].TryGetValue ("objective1", out aString_Y);
		}
		if (id == 4){ 
			levels [0].TryGetValue ("objective2", out aString_Y);
		}

		// Id 1 alone goes to Send_NewObjective_Text. Every other value goes to
		// Send_Objectives_Text, including unmapped ids such as 7, which carry an empty string.
		if (id == 1){ 
			UIShow_Text.SendMessage ("Send_NewObjective_Text",aString_Y);
		} else {
			UIShow_Text.SendMessage ("Send_Objectives_Text",aString_Y);
		}

	}

//	Objects 
	void GetIObjID_Sub_Objectives(int id){
		// Reads the same two keys as ids 1 and 2 of GetIObjID_Objectives. Non-1 ids are sent as
		// Send_Sub_Objectives_Text instead.
		string aString_Y = "";

		if (id == 1){ 
			levels [0].TryGetValue ("new_objective", out aString_Y);
		}
		if (id == 2){ 
			levels [0].TryGetValue ("objective", out aString_Y);
		}

		// As in GetIObjID_Objectives, id 1 is routed to the new-objective display. Anything else,
		// including unmapped ids, goes to the sub-objective method.
		if (id == 1){ 
			UIShow_Text.SendMessage ("Send_NewObjective_Text",aString_Y);
		} else {
			UIShow_Text.SendMessage ("Send_Sub_Objectives_Text",aString_Y);
		}
	}

//	Help - Texts  ********* Demo Exclusive ******
	void GetIObjID_HELP_TEXT(int id){
		// Ids 1 to 6 read Demo1 to Demo6 and id 10 reads the transmission entry. Ids 7 to 9 and
		// all others send an empty string.
		string aString_DEMO = "";
		
		if (id == 1){ // Demo1
			levels [0].TryGetValue ("Demo1", out aString_DEMO);
		}
		if (id == 2){ // Demo2
			levels [0].TryGetValue ("Demo2", out aString_DEMO);
		}
		if (id == 3){ // Demo3
			levels [0].TryGetValue ("Demo3", out aString_DEMO);
		}
		if (id == 4){ // Demo4
			levels [0].TryGetValue ("Demo4", out aString_DEMO);
		}
		if (id == 5){ // Demo5
			levels [0].TryGetValue ("Demo5", out aString_DEMO);
		}
		if (id == 6){ // Demo6
			levels [0].TryGetValue ("Demo6", out aString_DEMO);
		}
		if (id == 10){ // Incoming transmission
			levels [0].TryGetValue ("L_INCOMING_TRANSMISSION", out aString_DEMO);
		}

		// Sends to this component's own GameObject. Any component on the same object that defines
		// Send_Localize_Text receives the text.
		gameObject.SendMessage ("Send_Localize_Text", aString_DEMO);
	}

//	Objects 
	void GetIObjID_INVENTORY(int id){
		// Maps ids to inventory labels and item texts. Ids 54 and 55 go to the two medallion
		// objects and every other id goes to this GameObject. The values used are 1 to 37, 50, 51,
		// 54 and 55, each once, so at most one lookup runs.
		string aString_INV = "";
		
		if (id == 1){ // InventoryList-
			// Ids 1 to 10 are the column and stat labels, each read straight from its own key.
			levels [0].TryGetValue ("UI_WEAPONS", out aString_INV);
		}
		if (id == 2){ // InventoryList-
			levels [0].TryGetValue ("UI_AMMO", out aString_INV);
		}
		if (id == 3){ // InventoryList-
			levels [0].TryGetValue ("UI_OTHERS", out aString_INV);
		}
		if (id == 4){ // InventoryList-
			levels [0].TryGetValue ("UI_ACCURACY", out aString_INV);
		}
		if (id == 5){ // InventoryList-
			levels [0].TryGetValue ("UI_DAMAGE", out aString_INV);
		}
		if (id == 6){ // InventoryList-
			levels [0].TryGetValue ("UI_RECOIL", out aString_INV);
		}
		if (id == 7){ // InventoryList-
			levels [0].TryGetValue ("UI_RATE_FIRE", out aString_INV);
		}
		if (id == 8){ // InventoryList-
			levels [0].TryGetValue ("UI_RELOAD_SPEED", out aString_INV);
		}
		if (id == 9){ // InventoryList-
			levels [0].TryGetValue ("UI_SHELLS", out aString_INV);
		}
		if (id == 10){ // InventoryList-
			levels [0].TryGetValue ("UI_WEAPON_PARTS", out aString_INV);
		}


		// Pistols ------------------------
		if (id == 11){ // InventoryList-
			// Id 11 is a single heading. From 12 to 33 the ids come in pairs: the even id reads
			// the _NAME key and the following odd id reads the matching text key. For example, 14
			// and 15 form one pair, and 32 and 33 form the last.
			levels [0].TryGetValue ("UI_COATING_SKILLS", out aString_INV);
		}
		if (id == 12){ // InventoryList-
			levels [0].TryGetValue ("UI_FN_CROWBAR_NAME", out aString_INV);
		}

		if (id == 13){ // InventoryList-
			levels [0].TryGetValue ("UI_FN_CROWBAR", out aString_INV);
		}
		if (id == 14){ // InventoryList-
			levels [0].TryGetValue ("UI_FN_BERETTA_NAME", out aString_INV);
		}
		if (id == 15){ // InventoryList-
			levels [0].TryGetValue ("UI_FN_BERETTA", out aString_INV);
		}
		if (id == 16){ // InventoryList-
			levels [0].TryGetValue ("UI_FN_GLOCK_NAME", out aString_INV);
		}
		if (id == 17){ // InventoryList-
			levels [0].TryGetValue ("UI_FN_GLOCK", out aString_INV);
		}
		if (id == 18){ // InventoryList-
			levels [0].TryGetValue ("UI_FN_MOSS500_NAME", out aString_INV);
		}
		if (id == 19){ // InventoryList-
			levels [0].TryGetValue ("UI_FN_MOSS500", out aString_INV);
		}
		if (id == 20){ // InventoryList-
			levels [0].TryGetValue ("UI_FN_DOUBLE_SHOTGUN_NAME", out aString_INV);
		}
		if (id == 21){ // InventoryList-
			levels [0].TryGetValue ("UI_FN_DOUBLE_SHOTGUN", out aString_INV);
		}
		if (id == 22){ // InventoryList-
			levels [0].TryGetValue ("UI_FN_MP5_NAME", out aString_INV);
		}
		if (id == 23){ // InventoryList-
			levels [0].TryGetValue ("UI_FN_MP5", out aString_INV);
		}
		if (id == 24){ // InventoryList-
			levels [0].TryGetValue ("UI_FN_MP9_NAME", out aString_INV);
		}
		if (id == 25){ // InventoryList-
			levels [0].TryGetValue ("UI_FN_MP9", out aString_INV);
		}
		if (id == 26){ // InventoryList-
			levels [0].TryGetValue ("UI_FN_UZI_NAME", out aString_INV);
		}
		if (id == 27){ // InventoryList-
			levels [0].TryGetValue ("UI_FN_UZI", out aString_INV);
		}
		if (id == 28){ // InventoryList-
			levels [0].TryGetValue ("UI_FN_SCAR_NAME", out aString_INV);
		}
		if (id == 29){ // InventoryList-
			levels [0].TryGetValue ("UI_FN_SCAR", out aString_INV);
		}
		if (id == 30){ // InventoryList-
			levels [0].TryGetValue ("UI_FN_Ak12_NAME", out aString_INV);
		}
		if (id == 31){ // InventoryList-
			levels [0].TryGetValue ("UI_FN_Ak12", out aString_INV);
		}

		if (id == 32){ // InventoryList-
			levels [0].TryGetValue ("UI_FN_HK416_NAME", out aString_INV);
		}
		if (id == 33){ // InventoryList-
			levels [0].TryGetValue ("UI_FN_HK416", out aString_INV);
		}
	
		// Ids 34 to 37 continue the pairing with two detail entries, each given as a _NAME key and
		// then a _DESCRIPTION key.
		if (id == 34){ // InventoryList-
			levels [0].TryGetValue ("UI_DETAIL1_NAME", out aString_INV);
		}
		if (id == 35){ // InventoryList-
			levels [0].TryGetValue ("UI_DETAIL1_DESCRIPTION", out aString_INV);
		}
		if (id == 36){ // InventoryList-
			levels [0].TryGetValue ("UI_DETAIL2_NAME", out aString_INV);
		}
		if (id == 37){ // InventoryList-
			levels [0].TryGetValue ("UI_DETAIL2_DESCRIPTION", out aString_INV);
		}

		// Ids 50 and 51 are single name entries with no matching description id.
		if (id == 50){ // InventoryList-
			levels [0].TryGetValue ("UI_GRENADE_NAME", out aString_INV);
		}
		if (id == 51){ // InventoryList-
			levels [0].TryGetValue ("UI_SYRINGE_NAME", out aString_INV);
		}

		// Ids 54 and 55 hold the third detail entry. They are the only ids that skip this
		// GameObject and are routed to the medallions below.
		if (id == 54){ // InventoryList-
			levels [0].TryGetValue ("UI_DETAIL3_NAME", out aString_INV);
		}
		if (id == 55){ // InventoryList-
			levels [0].TryGetValue ("UI_DETAIL3_DESCRIPTION", out aString_INV);
		}

		// Medallions 
		if (id == 54 || id == 55){
			
			// Each medallion receives the text only while its active flag is true. If neither is
			// active, the string is dropped and nothing is sent anywhere.
			if (theMedallion.active == true) { 
				theMedallion.SendMessage ("Send_Localize_Inventory_Text", aString_INV);
			} 
			
			if (theMedallion2.active == true) { 
				theMedallion2.SendMessage ("Send_Localize_Inventory_Text", aString_INV);
			} 
			
		} else { 	
			// All ids other than 54 and 55 reach here, including unmapped ids, which carry an
			// empty string.
			gameObject.SendMessage ("Send_Localize_Inventory_Text", aString_INV);
		}
		
	}



//	Objects 
	void GetIObjID_WORKBENCH(int id){
		// Maps ids 1 to 188 to workbench texts and sends them to this GameObject as
		// Send_Localize_Workbench_Text. The ids fall into weapon-class blocks: 1 to 55 for the
		// first class and its three coating sets, 56 to 97 for the second class and two coating
		// sets, 98 to 139 for the third, and 140 to 188 for the fourth. Each id value occurs once
		// in the chain, so at most one lookup runs.
		string aString_WORK = "";


		if (id == 1){ // Workbench- Pistols
			// Ids 1 to 5 read the five shared stat labels. The same five keys are read again by
			// ids 79 to 83, 121 to 125 and 163 to 167. For example, ids 2, 80, 122 and 164 all
			// return the UI_WORKBENCH_DAMAGE text.
			levels [0].TryGetValue ("UI_WORKBENCH_ACCURACY", out aString_WORK);
		}
		if (id == 2){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_DAMAGE", out aString_WORK);
		}
		if (id == 3){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_RECOIL", out aString_WORK);
		}
		if (id == 4){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_RATEFIRE", out aString_WORK);
		}
		if (id == 5){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_RELOAD", out aString_WORK);
		}
		if (id == 6){ // Workbench- (Name)
			// Ids 6 to 8 are the shared headers for weapon name, upgrades and coatings. Later
			// blocks use their own prefixed header keys instead of these.
			levels [0].TryGetValue ("UI_WORKBENCH_WEAPON_NAME", out aString_WORK);
		}
		if (id == 7){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_WEAPON_UPGRADES", out aString_WORK);
		}
		if (id == 8){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_WEAPON_COATINGS", out aString_WORK);
		}
		if (id == 9){ // Workbench- 
			// Ids 9 to 23 cover five upgrades with three keys each. The upgrade number is (id
			// minus 9) divided by 3, plus 1. The remainder 0, 1 or 2 selects NAME, DESC or STATS.
			// For example, id 14 gives 5 / 3 + 1 = 2 with remainder 2, which is the UPGRADE2_STATS
			// key.
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE1_NAME", out aString_WORK);
		}
		if (id == 10){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE1_DESC", out aString_WORK);
		}
		if (id == 11){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE1_STATS", out aString_WORK);
		}
		if (id == 12){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE2_NAME", out aString_WORK);
		}
		if (id == 13){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE2_DESC", out aString_WORK);
		}
		if (id == 14){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE2_STATS", out aString_WORK);
		}
		if (id == 15){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE3_NAME", out aString_WORK);
		}
		if (id == 16){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE3_DESC", out aString_WORK);
		}
		if (id == 17){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE3_STATS", out aString_WORK);
		}
		if (id == 18){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE4_NAME", out aString_WORK);
		}
		if (id == 19){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE4_DESC", out aString_WORK);
		}
		if (id == 20){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE4_STATS", out aString_WORK);
		}
		if (id == 21){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE5_NAME", out aString_WORK);
		}
		if (id == 22){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE5_DESC", out aString_WORK);
		}
		if (id == 23){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE5_STATS", out aString_WORK);
		}
		if (id == 24){ // Workbench- 
			// Ids 24 to 28 are the block's messages and buttons. Ids 29 and 30 read the two
			// GENERAL keys, which carry no weapon-class prefix.
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_NOT_ENOUGH_WEAPON_PARTS", out aString_WORK);
		}
		if (id == 25){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_NOT_ENOUGH_PAINT_PARTS", out aString_WORK);
		}
		if (id == 26){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_CRAFT", out aString_WORK);
		}
		if (id == 27){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_BACK", out aString_WORK);
		}
		if (id == 28){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_COST", out aString_WORK);
		}
		if (id == 29){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_GENERAL_WP", out aString_WORK);
		}
		if (id == 30){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_GENERAL_CK", out aString_WORK);
		}
		// Assault SCAR -----
		if (id == 31){ // Workbench- SCAR Name
			// Ids 31 to 39 hold a title and then four coating pairs. For an even id the pair
			// number is (id minus 30) / 2 and the key is the NAME key; the next odd id is the DESC
			// key. For example, id 36 is the PAINT_NAME of upgrade 3 and id 37 is its PAINT_DESC.
			levels [0].TryGetValue ("UI_WORKBENCH_SCAR_NAME", out aString_WORK);
		}
		if (id == 32){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME", out aString_WORK);
		}
		if (id == 33){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC", out aString_WORK);
		}
		if (id == 34){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME", out aString_WORK);
		}
		if (id == 35){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC", out aString_WORK);
		}
		if (id == 36){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME", out aString_WORK);
		}
		if (id == 37){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC", out aString_WORK);
		}
		if (id == 38){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME", out aString_WORK);
		}
		if (id == 39){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC", out aString_WORK);
		}

		// Assault AK12 --------------
		if (id == 40){ // Workbench- AK12 Name
			// Ids 40 to 46 hold a title and then three coating pairs, using the same keys as the
			// previous set with a weapon suffix added. Id 41 starts the first pair.
			levels [0].TryGetValue ("UI_WORKBENCH_AK12_NAME", out aString_WORK);
		}
		if (id == 41){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_AK12", out aString_WORK);
		}
		if (id == 42){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_AK12", out aString_WORK);
		}
		if (id == 43){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_AK12", out aString_WORK);
		}
		if (id == 44){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_AK12", out aString_WORK);
		}
		if (id == 45){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_AK12", out aString_WORK);
		}
		if (id == 46){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_AK12", out aString_WORK);
		}

		// Assault HK416 --------------
		if (id == 47){ // Workbench- HK416 Name
			// Ids 47 to 55 hold a title and four suffixed coating pairs. Id 55 is the last id of
			// the first weapon class.
			levels [0].TryGetValue ("UI_WORKBENCH_HK416_NAME", out aString_WORK);
		}
		if (id == 48){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_HK416", out aString_WORK);
		}
		if (id == 49){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_HK416", out aString_WORK);
		}
		if (id == 50){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_HK416", out aString_WORK);
		}
		if (id == 51){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_HK416", out aString_WORK);
		}
		if (id == 52){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_HK416", out aString_WORK);
		}
		if (id == 53){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_HK416", out aString_WORK);
		}
		if (id == 54){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME_HK416", out aString_WORK);
		}
		if (id == 55){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC_HK416", out aString_WORK);
		}

		// PISTOLS

		// Pistol - General ---------------
		if (id == 56){ // Workbench- Name
			// Id 56 is the title for the second class. Ids 57 to 71 are five NAME/DESC/STATS
			// triples, with the upgrade number equal to (id minus 57) / 3 + 1. For example, id 59
			// gives 2 / 3 + 1 = 1 with remainder 2, which is UPGRADE1_STATS.
			levels [0].TryGetValue ("UI_WORKBENCH_PISTOLS_GENERAL_NAME", out aString_WORK);
		}
		if (id == 57){ // Workbench- name
			levels [0].TryGetValue ("UI_WORKBENCH_PISTOLS_UPGRADE1_NAME", out aString_WORK);
		}
		if (id == 58){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_PISTOLS_UPGRADE1_DESC", out aString_WORK);
		}
		if (id == 59){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_PISTOLS_UPGRADE1_STATS", out aString_WORK);
		}
		if (id == 60){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_PISTOLS_UPGRADE2_NAME", out aString_WORK);
		}
		if (id == 61){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_PISTOLS_UPGRADE2_DESC", out aString_WORK);
		}
		if (id == 62){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_PISTOLS_UPGRADE2_STATS", out aString_WORK);
		}
		if (id == 63){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_PISTOLS_UPGRADE3_NAME", out aString_WORK);
		}
		if (id == 64){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_PISTOLS_UPGRADE3_DESC", out aString_WORK);
		}
		if (id == 65){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_PISTOLS_UPGRADE3_STATS", out aString_WORK);
		}
		if (id == 66){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_PISTOLS_UPGRADE4_NAME", out aString_WORK);
		}
		if (id == 67){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_PISTOLS_UPGRADE4_DESC", out aString_WORK);
		}
		if (id == 68){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_PISTOLS_UPGRADE4_STATS", out aString_WORK);
		}
		if (id == 69){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_PISTOLS_UPGRADE5_NAME", out aString_WORK);
		}
		if (id == 70){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_PISTOLS_UPGRADE5_DESC", out aString_WORK);
		}
		if (id == 71){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_PISTOLS_UPGRADE5_STATS", out aString_WORK);
		}
		if (id == 72){ // Workbench- 
			// Ids 72 to 78 are this class's messages, buttons, cost and headers. Their keys carry
			// the class prefix, unlike ids 6 to 8.
			levels [0].TryGetValue ("UI_WORKBENCH_PISTOLS_NOT_ENOUGH_WEAPON_PARTS", out aString_WORK);
		}
		if (id == 73){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_PISTOLS_NOT_ENOUGH_PAINT_PARTS", out aString_WORK);
		}
		if (id == 74){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_PISTOLS_CRAFT", out aString_WORK);
		}
		if (id == 75){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_PISTOLS_BACK", out aString_WORK);
		}
		if (id == 76){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_PISTOLS_COST", out aString_WORK);
		}
		if (id == 77){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_PISTOLS_WEAPON_UPGRADES", out aString_WORK);
		}
		if (id == 78){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_PISTOLS_WEAPON_COATING", out aString_WORK);
		}
		if (id == 79){ // Workbench- 
			// These five ids reuse the shared stat labels from ids 1 to 5 rather than keys of
			// their own.
			levels [0].TryGetValue ("UI_WORKBENCH_ACCURACY", out aString_WORK);
		}
		if (id == 80){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_DAMAGE", out aString_WORK);
		}
		if (id == 81){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_RECOIL", out aString_WORK);
		}
		if (id == 82){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_RATEFIRE", out aString_WORK);
		}
		if (id == 83){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_RELOAD", out aString_WORK);
		}

		// Glock 
		if (id == 84){ // Workbench- Name
			// Ids 84 to 90 hold a title and then three coating pairs. Even ids read the NAME key
			// and odd ids read the DESC key.
			levels [0].TryGetValue ("UI_PISTOL_PAINTING_GLOCK_NAME", out aString_WORK);
		}
		if (id == 85){ // Workbench- Name
			levels [0].TryGetValue ("UI_PISTOL_GLOCK_UPGRADE1_PAINT_NAME", out aString_WORK);
		}
		if (id == 86){ // Workbench- Name
			levels [0].TryGetValue ("UI_PISTOL_GLOCK_UPGRADE1_PAINT_DESC", out aString_WORK);
		}
		if (id == 87){ // Workbench- Name
			levels [0].TryGetValue ("UI_PISTOL_GLOCK_UPGRADE2_PAINT_NAME", out aString_WORK);
		}
		if (id == 88){ // Workbench- Name
			levels [0].TryGetValue ("UI_PISTOL_GLOCK_UPGRADE2_PAINT_DESC", out aString_WORK);
		}
		if (id == 89){ // Workbench- Name
			levels [0].TryGetValue ("UI_PISTOL_GLOCK_UPGRADE3_PAINT_NAME", out aString_WORK);
		}
		if (id == 90){ // Workbench- Name
			levels [0].TryGetValue ("UI_PISTOL_GLOCK_UPGRADE3_PAINT_DESC", out aString_WORK);
		}
		// Beretta ----------------
		if (id == 91){ // Workbench- Name
			// Ids 91 to 97 follow the same layout as 84 to 90 for the second coating set of this
			// class.
			levels [0].TryGetValue ("UI_PISTOL_PAINTING_BERETTA_NAME", out aString_WORK);
		}
		if (id == 92){ // Workbench- Name
			levels [0].TryGetValue ("UI_PISTOL_BERETTA_UPGRADE1_PAINT_NAME", out aString_WORK);
		}
		if (id == 93){ // Workbench- Name
			levels [0].TryGetValue ("UI_PISTOL_BERETTA_UPGRADE1_PAINT_DESC", out aString_WORK);
		}
		if (id == 94){ // Workbench- Name
			levels [0].TryGetValue ("UI_PISTOL_BERETTA_UPGRADE2_PAINT_NAME", out aString_WORK);
		}
		if (id == 95){ // Workbench- Name
			levels [0].TryGetValue ("UI_PISTOL_BERETTA_UPGRADE2_PAINT_DESC", out aString_WORK);
		}
		if (id == 96){ // Workbench- Name
			levels [0].TryGetValue ("UI_PISTOL_BERETTA_UPGRADE3_PAINT_NAME", out aString_WORK);
		}
		if (id == 97){ // Workbench- Name
			levels [0].TryGetValue ("UI_PISTOL_BERETTA_UPGRADE3_PAINT_DESC", out aString_WORK);
		}

		// Shotguns -------------
		// Shotguns - General ---------------
		if (id == 98){ // Workbench- Name
			// Id 98 is the title for the third class. Ids 99 to 113 are five triples, with the
			// upgrade number equal to (id minus 99) / 3 + 1. For example, id 104 gives 5 / 3 + 1 =
			// 2 with remainder 2, which is UPGRADE2_STATS.
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_GENERAL_NAME", out aString_WORK);
		}
		if (id == 99){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_UPGRADE1_NAME", out aString_WORK);
		}
		if (id == 100){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_UPGRADE1_DESC", out aString_WORK);
		}
		if (id == 101){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_UPGRADE1_STATS", out aString_WORK);
		}
		if (id == 102){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_UPGRADE2_NAME", out aString_WORK);
		}
		if (id == 103){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_UPGRADE2_DESC", out aString_WORK);
		}
		if (id == 104){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_UPGRADE2_STATS", out aString_WORK);
		}
		if (id == 105){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_UPGRADE3_NAME", out aString_WORK);
		}
		if (id == 106){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_UPGRADE3_DESC", out aString_WORK);
		}
		if (id == 107){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_UPGRADE3_STATS", out aString_WORK);
		}
		if (id == 108){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_UPGRADE4_NAME", out aString_WORK);
		}
		if (id == 109){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_UPGRADE4_DESC", out aString_WORK);
		}
		if (id == 110){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_UPGRADE4_STATS", out aString_WORK);
		}
		if (id == 111){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_UPGRADE5_NAME", out aString_WORK);
		}
		if (id == 112){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_UPGRADE5_DESC", out aString_WORK);
		}
		if (id == 113){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_UPGRADE5_STATS", out aString_WORK);
		}
		if (id == 114){ // Workbench- 
			// Ids 114 to 120 are this class's messages, buttons, cost and headers, in the same
			// order as ids 72 to 78.
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_WEAPON_PARTS", out aString_WORK);
		}
		if (id == 115){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_PAINT_PARTS", out aString_WORK);
		}
		if (id == 116){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_CRAFT", out aString_WORK);
		}
		if (id == 117){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_BACK", out aString_WORK);
		}
		if (id == 118){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_COST", out aString_WORK);
		}
		if (id == 119){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_WEAPON_UPGRADES", out aString_WORK);
		}
		if (id == 120){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_WEAPON_COATING", out aString_WORK);
		}
		if (id == 121){ // Workbench- 
			// These five ids again read the shared stat labels, matching ids 1 to 5.
			levels [0].TryGetValue ("UI_WORKBENCH_ACCURACY", out aString_WORK);
		}
		if (id == 122){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_DAMAGE", out aString_WORK);
		}
		if (id == 123){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_RECOIL", out aString_WORK);
		}
		if (id == 124){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_RATEFIRE", out aString_WORK);
		}
		if (id == 125){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_RELOAD", out aString_WORK);
		}
		
		// Pumpgun Moss500 ----------------
		if (id == 126){ // Workbench- Name
			// Ids 126 to 132 hold a title and then three coating pairs. Here the odd id reads the
			// NAME key and the following even id reads the DESC key, so 127 and 128 form the first
			// pair.
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_NAME", out aString_WORK);
		}
		if (id == 127){ // Workbench- name
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_NAME", out aString_WORK);
		}
		if (id == 128){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_DESC", out aString_WORK);
		}
		if (id == 129){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_NAME", out aString_WORK);
		}
		if (id == 130){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_DESC", out aString_WORK);
		}
		if (id == 131){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_NAME", out aString_WORK);
		}
		if (id == 132){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_DESC", out aString_WORK);
		}

		// Pumpgun Double Shotgun ----------------
		if (id == 133){ // Workbench- Name
			// Ids 133 to 139 follow the layout of 126 to 132 for the second coating set. Here the
			// even id reads the NAME key, so 134 and 135 form the first pair.
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_NAME", out aString_WORK);
		}
		if (id == 134){ // Workbench- name
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_NAME", out aString_WORK);
		}
		if (id == 135){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_DESC", out aString_WORK);
		}
		if (id == 136){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_NAME", out aString_WORK);
		}
		if (id == 137){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_DESC", out aString_WORK);
		}
		if (id == 138){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_NAME", out aString_WORK);
		}
		if (id == 139){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_DESC", out aString_WORK);
		}
		
		// SMG -------------
		// SMG - General ---------------
		if (id == 140){ // Workbench- Name
			// Id 140 is the fourth class title. Ids 141 to 147 are its headers, messages, buttons
			// and cost. The order differs from the earlier classes because the headers come first.
			levels [0].TryGetValue ("UI_WORKBENCH_SMG_WEAPON_NAME", out aString_WORK);
		}
		if (id == 141){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SMG_WEAPON_UPGRADES", out aString_WORK);
		}
		if (id == 142){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SMG_WEAPON_COATING", out aString_WORK);
		}
		if (id == 143){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SMG_NOT_ENOUGH_WEAPON_PARTS", out aString_WORK);
		}
		if (id == 144){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SMG_NOT_ENOUGH_PAINT_PARTS", out aString_WORK);
		}
		if (id == 145){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SMG_CRAFT", out aString_WORK);
		}
		if (id == 146){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SMG_BACK", out aString_WORK);
		}
		if (id == 147){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SMG_COST", out aString_WORK);
		}
		if (id == 148){ // Workbench- 
			// Ids 148 to 162 are five triples, with the upgrade number equal to (id minus 148) / 3
			// + 1. For example, id 153 gives 5 / 3 + 1 = 2 with remainder 2, which is
			// UPGRADE2_STATS.
			levels [0].TryGetValue ("UI_WORKBENCH_SMG_UPGRADE1_NAME", out aString_WORK);
		}
		if (id == 149){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SMG_UPGRADE1_DESC", out aString_WORK);
		}
		if (id == 150){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SMG_UPGRADE1_STATS", out aString_WORK);
		}
		if (id == 151){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SMG_UPGRADE2_NAME", out aString_WORK);
		}
		if (id == 152){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SMG_UPGRADE2_DESC", out aString_WORK);
		}
		if (id == 153){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SMG_UPGRADE2_STATS", out aString_WORK);
		}
		if (id == 154){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SMG_UPGRADE3_NAME", out aString_WORK);
		}
		if (id == 155){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SMG_UPGRADE3_DESC", out aString_WORK);
		}
		if (id == 156){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SMG_UPGRADE3_STATS", out aString_WORK);
		}
		if (id == 157){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SMG_UPGRADE4_NAME", out aString_WORK);
		}
		if (id == 158){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SMG_UPGRADE4_DESC", out aString_WORK);
		}
		if (id == 159){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SMG_UPGRADE4_STATS", out aString_WORK);
		}
		if (id == 160){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SMG_UPGRADE5_NAME", out aString_WORK);
		}
		if (id == 161){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SMG_UPGRADE5_DESC", out aString_WORK);
		}
		if (id == 162){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_SMG_UPGRADE5_STATS", out aString_WORK);
		}
		if (id == 163){ // Workbench- 
			// These five ids are the last reuse of the shared stat labels from ids 1 to 5.
			levels [0].TryGetValue ("UI_WORKBENCH_ACCURACY", out aString_WORK);
		}
		if (id == 164){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_DAMAGE", out aString_WORK);
		}
		if (id == 165){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_RECOIL", out aString_WORK);
		}
		if (id == 166){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_RATEFIRE", out aString_WORK);
		}
		if (id == 167){ // Workbench- 
			levels [0].TryGetValue ("UI_WORKBENCH_RELOAD", out aString_WORK);
		}

		// SMG Uzi ----------------
		if (id == 168){ // Workbench- Name
			// Ids 168 to 174 hold a title and then three coating pairs. These keys end in
			// lowercase name and text, and the title key ends in an underscore. Lookups are
			// case-sensitive, so the XML names must match exactly.
			levels [0].TryGetValue ("UI_COATING_UZI_NAME_", out aString_WORK);
		}
		if (id == 169){ // Workbench- Name
			levels [0].TryGetValue ("UI_COATING_UZI_UPGRADE1_name", out aString_WORK);
		}
		if (id == 170){ // Workbench- Name
			levels [0].TryGetValue ("UI_COATING_UZI_UPGRADE1_text", out aString_WORK);
		}
		if (id == 171){ // Workbench- Name
			levels [0].TryGetValue ("UI_COATING_UZI_UPGRADE2_name", out aString_WORK);
		}
		if (id == 172){ // Workbench- Name
			levels [0].TryGetValue ("UI_COATING_UZI_UPGRADE2_text", out aString_WORK);
		}
		if (id == 173){ // Workbench- Name
			levels [0].TryGetValue ("UI_COATING_UZI_UPGRADE3_name", out aString_WORK);
		}
		if (id == 174){ // Workbench- Name
			levels [0].TryGetValue ("UI_COATING_UZI_UPGRADE3_text", out aString_WORK);
		}
		// SMG MP5 ----------------
		if (id == 175){ // Workbench- Name
			// Ids 175 to 181 repeat the layout of 168 to 174 for the second coating set of this
			// class.
			levels [0].TryGetValue ("UI_COATING_MP5_NAME_", out aString_WORK);
		}
		if (id == 176){ // Workbench- Name
			levels [0].TryGetValue ("UI_COATING_MP5_UPGRADE1_name", out aString_WORK);
		}
		if (id == 177){ // Workbench- Name
			levels [0].TryGetValue ("UI_COATING_MP5_UPGRADE1_text", out aString_WORK);
		}
		if (id == 178){ // Workbench- Name
			levels [0].TryGetValue ("UI_COATING_MP5_UPGRADE2_name", out aString_WORK);
		}
		if (id == 179){ // Workbench- Name
			levels [0].TryGetValue ("UI_COATING_MP5_UPGRADE2_text", out aString_WORK);
		}
		if (id == 180){ // Workbench- Name
			levels [0].TryGetValue ("UI_COATING_MP5_UPGRADE3_name", out aString_WORK);
		}
		if (id == 181){ // Workbench- Name
			levels [0].TryGetValue ("UI_COATING_MP5_UPGRADE3_text", out aString_WORK);
		}
		// SMG MP9 ----------------
		if (id == 182){ // Workbench- Name
			// Ids 182 to 188 are the last coating set. Id 188 is the highest id this handler maps.
			levels [0].TryGetValue ("UI_COATING_MP9_NAME_", out aString_WORK);
		}
		if (id == 183){ // Workbench- Name
			levels [0].TryGetValue ("UI_COATING_MP9_UPGRADE1_name", out aString_WORK);
		}
		if (id == 184){ // Workbench- Name
			levels [0].TryGetValue ("UI_COATING_MP9_UPGRADE1_text", out aString_WORK);
		}
		if (id == 185){ // Workbench- Name
			levels [0].TryGetValue ("UI_COATING_MP9_UPGRADE2_name", out aString_WORK);
		}
		if (id == 186){ // Workbench- Name
			levels [0].TryGetValue ("UI_COATING_MP9_UPGRADE2_text", out aString_WORK);
		}
		if (id == 187){ // Workbench- Name
			levels [0].TryGetValue ("UI_COATING_MP9_UPGRADE3_name", out aString_WORK);
		}
		if (id == 188){ // Workbench- Name
			levels [0].TryGetValue ("UI_COATING_MP9_UPGRADE3_text", out aString_WORK);
		}


		// Sends to this GameObject. Unmapped ids such as 0 or 189 still send, and they carry an
		// empty string.
		gameObject.SendMessage ("Send_Localize_Workbench_Text", aString_WORK);
	}


	//	Objects 
	void GetIObjID_Player(int id){
		// Maps ids to the player's lines and sends them to UIShow_Text as Send_Player_Text. The
		// used values are -3 to -1, 1 to 15, 20 to 27, 30 to 38, 125 and 900 to 911, each once.
		// 666 is a sentinel for four spaces.
		string aString_PLAYER = "";

		if (id == -3){ // Boss Quinn
			// The negative ids -3, -2 and -1 read keys 172, 173 and 173b. The order of the numbers
			// follows the ids from lowest to highest.
			levels [0].TryGetValue ("Quinn_172", out aString_PLAYER);
		}
		if (id == -2){ // Boss Quinn
			levels [0].TryGetValue ("Quinn_173", out aString_PLAYER);
		}
		if (id == -1){ // Body 
			levels [0].TryGetValue ("Quinn_173b", out aString_PLAYER);
		}

		if (id == 1){ // Body 
			// Ids 1 to 15 read the numbered keys 174 to 188, so the key number is id plus 173. For
			// example, id 8 reads key 181.
			levels [0].TryGetValue ("Quinn_174", out aString_PLAYER);
		}
		if (id == 2){ // Path to Huevo 
			levels [0].TryGetValue ("Quinn_175", out aString_PLAYER);
		}
		if (id == 3){ // Path to medallion 
			levels [0].TryGetValue ("Quinn_176", out aString_PLAYER);
		}
		if (id == 4){ // Path to medallion 
			levels [0].TryGetValue ("Quinn_177", out aString_PLAYER);
		}
		if (id == 5){ // Quinn Bookshelf 
			levels [0].TryGetValue ("Quinn_178", out aString_PLAYER);
		}
		if (id == 6){ // Quinn Bookshelf 
			levels [0].TryGetValue ("Quinn_179", out aString_PLAYER);
		}
		if (id == 7){ // Quinn Bookshelf 
			levels [0].TryGetValue ("Quinn_180", out aString_PLAYER);
		}
		if (id == 8){ // Quinn Photo  
			levels [0].TryGetValue ("Quinn_181", out aString_PLAYER);
		}
		if (id == 9){ // Quinn Photo  
			levels [0].TryGetValue ("Quinn_182", out aString_PLAYER);
		}
		if (id == 10){ // Quinn Photo  
			levels [0].TryGetValue ("Quinn_183", out aString_PLAYER);
		}
		if (id == 11){ // Quinn Photo  
			levels [0].TryGetValue ("Quinn_184", out aString_PLAYER);
		}
		if (id == 12){ // Quinn Photo  
			levels [0].TryGetValue ("Quinn_185", out aString_PLAYER);
		}
		if (id == 13){ // Quinn Photo  
			levels [0].TryGetValue ("Quinn_186", out aString_PLAYER);
		}
		if (id == 14){ // Quinn Photo  
			levels [0].TryGetValue ("Quinn_187", out aString_PLAYER);
		}
		if (id == 15){ // Quinn Photo  
			levels [0].TryGetValue ("Quinn_188", out aString_PLAYER);
		}

		if (id == 20){ //yum du flashlight
			// Id 20 reads key 189, and ids 21 to 27 read its lettered variants b to h in order.
			levels [0].TryGetValue ("Quinn_189", out aString_PLAYER);
		}
		if (id == 21){ // Dust 
			levels [0].TryGetValue ("Quinn_189b", out aString_PLAYER);
		}
		if (id == 22){ // Dust 
			levels [0].TryGetValue ("Quinn_189c", out aString_PLAYER);
		}
		if (id == 23){ // Warning 
			levels [0].TryGetValue ("Quinn_189d", out aString_PLAYER);
		}
		if (id == 24){ // Quinn - workbench 1
			levels [0].TryGetValue ("Quinn_189e", out aString_PLAYER);
		}
		if (id == 25){ // Quinn - workbench 2
			levels [0].TryGetValue ("Quinn_189f", out aString_PLAYER);
		}
		if (id == 26){ // Quinn - workbench 3
			levels [0].TryGetValue ("Quinn_189g", out aString_PLAYER);
		}
		if (id == 27){ // Quinn - workbench 3
			levels [0].TryGetValue ("Quinn_189h", out aString_PLAYER);
		}

		if (id == 30){ // Body 
			// Ids 30 to 38 read scattered lettered variants: 173c, then 178b and 178d to 178i,
			// then 179a. The lettered variant 178c is not among them.
			levels [0].TryGetValue ("Quinn_173c", out aString_PLAYER);
		}
		if (id == 31){ // Quinn after shelves
			levels [0].TryGetValue ("Quinn_178b", out aString_PLAYER);
		}
		if (id == 32){ // Quinn after shelves
			levels [0].TryGetValue ("Quinn_178d", out aString_PLAYER);
		}
		if (id == 33){ // Quinn after shelves
			levels [0].TryGetValue ("Quinn_178e", out aString_PLAYER);
		}
		if (id == 34){ // Quinn after shelves
			levels [0].TryGetValue ("Quinn_178f", out aString_PLAYER);
		}
		if (id == 35){ // Quinn after shelves
			levels [0].TryGetValue ("Quinn_178g", out aString_PLAYER);
		}
		if (id == 36){ // Quinn after shelves
			levels [0].TryGetValue ("Quinn_178h", out aString_PLAYER);
		}
		if (id == 37){ // Body 
			levels [0].TryGetValue ("Quinn_178i", out aString_PLAYER);
		}
		if (id == 38){ // Body 
			levels [0].TryGetValue ("Quinn_179a", out aString_PLAYER);
		}

		// Quinn React 
		if (id == 125){ // Body 
			// The reaction keys are not in numeric order. 125 reads suffix 24, 900 and 901 read 53
			// and 54, 902 reads 31, and 903 to 911 read 34, 35, 40, 41, 42, 36, 37, 38 and 39.
			levels [0].TryGetValue ("Quinn_React_24", out aString_PLAYER);
		}
		if (id == 900){ // Body 
			levels [0].TryGetValue ("Quinn_React_53", out aString_PLAYER);
		}
		if (id == 901){ // Body 
			levels [0].TryGetValue ("Quinn_React_54", out aString_PLAYER);
		}
		if (id == 902){ // Body 
			levels [0].TryGetValue ("Quinn_React_31", out aString_PLAYER);
		}
		if (id == 903){ // Body 
			levels [0].TryGetValue ("Quinn_React_34", out aString_PLAYER);
		}
		if (id == 904){ // Body 
			levels [0].TryGetValue ("Quinn_React_35", out aString_PLAYER);
		}
		if (id == 905){ // Body 
			levels [0].TryGetValue ("Quinn_React_40", out aString_PLAYER);
		}
		if (id == 906){ // Body 
			levels [0].TryGetValue ("Quinn_React_41", out aString_PLAYER);
		}
		if (id == 907){ // Body 
			levels [0].TryGetValue ("Quinn_React_42", out aString_PLAYER);
		}
		if (id == 908){ // Body 
			levels [0].TryGetValue ("Quinn_React_36", out aString_PLAYER);
		}
		if (id == 909){ // Body 
			levels [0].TryGetValue ("Quinn_React_37", out aString_PLAYER);
		}
		if (id == 910){ // Body 
			levels [0].TryGetValue ("Quinn_React_38", out aString_PLAYER);
		}
		if (id == 911){ // Body 
			levels [0].TryGetValue ("Quinn_React_39", out aString_PLAYER);
		}

		// As in GetIObjID_AI, 666 bypasses the lookup and sends four spaces. Every other id sends
		// the lookup result, which may be empty or null.
		if (id == 666){
			UIShow_Text.SendMessage ("Send_Player_Text","    ");
		} else {
			UIShow_Text.SendMessage ("Send_Player_Text",aString_PLAYER);
		}

	}

	/// <summary>
	/// Parses GameAsset into dictionaries and appends one per level element to levels. It does not
	/// clear levels or set loaded, and a second call appends a second set. A malformed document
	/// makes LoadXml throw an XmlException before anything is added. A failure part way through
	/// leaves the dictionaries of earlier levels already in the list.
	/// </summary>
	public void LoadLevel_()
	{

		System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
		// LoadXml parses the whole string into an in-memory DOM. The XmlDocument is discarded when
		// this method ends, and only the extracted strings are kept.
		doc.LoadXml (GameAsset.text);
		// GetElementsByTagName finds level elements at any depth, in document order. Their
		// position determines their index in levels, and only the first one is ever read by the
		// handlers.
		XmlNodeList levelsList = doc.GetElementsByTagName ("level");
		
		foreach (XmlNode leveLInfo in levelsList) {
			XmlNodeList LevelContents = leveLInfo.ChildNodes;
			// A new dictionary per level keeps entries from different levels separate. The same
			// name can therefore appear once in each level without a clash.
			obj = new Dictionary<string,string>();
			
			// ChildNodes holds only direct children, so object elements nested deeper inside a
			// level are not collected.
			foreach (XmlNode levelItens in LevelContents) {
				
				// Text, comment and other non-object child nodes are skipped by this name check.
				// Every object element must carry a name attribute; without one,
				// Attributes["name"] returns null and reading .Value throws
				// NullReferenceException, which ends the load.
				if (levelItens.Name == "object"){
					// Each object element is compared against every listed name in turn. A name
					// that matches none of them is silently ignored. A name repeated inside one
					// level makes Dictionary.Add throw ArgumentException. The comparisons use
					// ordinal string equality, so case and spelling must match exactly.
					if (levelItens.Attributes ["name"].Value == "DeadScreen") {
						// InnerText joins the text of all descendant nodes with entities decoded.
						// Leading and trailing whitespace in the XML is kept in the stored value.
						obj.Add ("DeadScreen", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "L_INCOMING_TRANSMISSION") {
						// Stored under the same key that GetIObjID_HELP_TEXT id 10 reads.
						// DeadScreen above is read by GetIObjID_DEAD id 1.
						obj.Add ("L_INCOMING_TRANSMISSION", levelItens.InnerText);
					}
					// Objectives ---------------
					if (levelItens.Attributes ["name"].Value == "_Objective1_") {
						// The five entries here feed GetIObjID_NObjectives ids 1 to 5.
						obj.Add ("_Objective1_", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "_Objective2_") {
						obj.Add ("_Objective2_", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "_Objective3_") {
						obj.Add ("_Objective3_", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "_Objective4_") {
						obj.Add ("_Objective4_", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "_Objective5_") {
						obj.Add ("_Objective5_", levelItens.InnerText);
					}

					// Missing Texts ---------
					if (levelItens.Attributes ["name"].Value == "Amber35") {
						// This group feeds GetIObjID_AI. The key without an underscore is id -1,
						// keys 36 to 41 are ids 102 to 107, 42 is id 112, and 36b is id 113.
						obj.Add ("Amber35", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Amber_36") { 
						obj.Add ("Amber_36", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Amber_36b") { 
						obj.Add ("Amber_36b", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Amber_37") {
						obj.Add ("Amber_37", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Amber_38") { 
						obj.Add ("Amber_38", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Amber_39") { 
						obj.Add ("Amber_39", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Amber_40") { 
						obj.Add ("Amber_40", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Amber_41") { 
						obj.Add ("Amber_41", levelItens.InnerText);
					}

					// These four entries feed GetIObjID_AI ids 108 to 111 in numeric order.
					if (levelItens.Attributes ["name"].Value == "Farmer_53") { 
						obj.Add ("Farmer_53", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Farmer_54") { 
						obj.Add ("Farmer_54", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Farmer_55") { 
						obj.Add ("Farmer_55", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Farmer_56") { 
						obj.Add ("Farmer_56", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Amber_42") { 
						obj.Add ("Amber_42", levelItens.InnerText);
					}

					// Keys 187 and 188 serve GetIObjID_Player ids 14 and 15. Key 189 and its
					// variants b to h serve ids 20 to 27.
					if (levelItens.Attributes ["name"].Value == "Quinn_187") {
						obj.Add ("Quinn_187", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Quinn_188") { 
						obj.Add ("Quinn_188", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Quinn_189") { 
						obj.Add ("Quinn_189", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Quinn_189b") { 
						obj.Add ("Quinn_189b", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Quinn_189c") { 
						obj.Add ("Quinn_189c", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Quinn_189d") { 
						obj.Add ("Quinn_189d", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Quinn_189e") { 
						obj.Add ("Quinn_189e", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Quinn_189f") { 
						obj.Add ("Quinn_189f", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Quinn_189g") { 
						obj.Add ("Quinn_189g", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Quinn_189h") { 
						obj.Add ("Quinn_189h", levelItens.InnerText);
					}

					// This series feeds GetIObjID_AI ids 1 to 14. The 101b and 101c variants are
					// read by ids 114 and 115 instead of falling inside the 1 to 14 run.
					if (levelItens.Attributes ["name"].Value == "Nicole_98") {
						obj.Add ("Nicole_98", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Nicole_99") { 
						obj.Add ("Nicole_99", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Nicole_100") { 
						obj.Add ("Nicole_100", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Nicole_101") { 
						obj.Add ("Nicole_101", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Nicole_101b") { 
						obj.Add ("Nicole_101b", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Nicole_101c") { 
						obj.Add ("Nicole_101c", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Nicole_102") { 
						obj.Add ("Nicole_102", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Nicole_102_1") { 
						obj.Add ("Nicole_102_1", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Nicole_102_2") { 
						obj.Add ("Nicole_102_2", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Nicole_103") { 
						obj.Add ("Nicole_103", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Nicole_103_1") { 
						obj.Add ("Nicole_103_1", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Nicole_103_2") { 
						obj.Add ("Nicole_103_2", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Nicole_104") { 
						obj.Add ("Nicole_104", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Nicole_104_1") { 
						obj.Add ("Nicole_104_1", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Nicole_105") { 
						obj.Add ("Nicole_105", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Nicole_105_1") { 
						obj.Add ("Nicole_105_1", levelItens.InnerText);
					}

					// Keys 172 to 180 and their lettered variants are read by GetIObjID_Player.
					// The plain numbers map to ids -3, -2 and 1 to 7, and the variants to -1 and
					// 30 to 38.
					if (levelItens.Attributes ["name"].Value == "Quinn_172") { 
						obj.Add ("Quinn_172", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Quinn_173") { 
						obj.Add ("Quinn_173", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Quinn_173b") { 
						obj.Add ("Quinn_173b", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Quinn_173c") { 
						obj.Add ("Quinn_173c", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Quinn_174") { 
						obj.Add ("Quinn_174", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Quinn_175") { 
						obj.Add ("Quinn_175", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Quinn_176") { 
						obj.Add ("Quinn_176", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Quinn_177") { 
						obj.Add ("Quinn_177", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Quinn_178") { 
						obj.Add ("Quinn_178", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Quinn_178b") { 
						obj.Add ("Quinn_178b", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Quinn_178d") { 
						obj.Add ("Quinn_178d", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Quinn_178e") { 
						obj.Add ("Quinn_178e", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Quinn_178f") { 
						obj.Add ("Quinn_178f", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Quinn_178g") { 
						obj.Add ("Quinn_178g", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Quinn_178h") { 
						obj.Add ("Quinn_178h", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Quinn_178i") { 
						obj.Add ("Quinn_178i", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Quinn_179") { 
						obj.Add ("Quinn_179", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Quinn_179a") { 
						obj.Add ("Quinn_179a", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Quinn_180") { 
						obj.Add ("Quinn_180", levelItens.InnerText);
					}
					// Quinn REact
					if (levelItens.Attributes["name"].Value == "Quinn_React_24") {
						// The reaction entries are read only through GetIObjID_Player ids 125 and
						// 900 to 911.
						obj.Add("Quinn_React_24", levelItens.InnerText);
					}
					if (levelItens.Attributes["name"].Value == "Quinn_React_53") {
						obj.Add("Quinn_React_53", levelItens.InnerText);
					}
					if (levelItens.Attributes["name"].Value == "Quinn_React_54") {
						obj.Add("Quinn_React_54", levelItens.InnerText);
					}
					if (levelItens.Attributes["name"].Value == "Quinn_React_31") {
						obj.Add("Quinn_React_31", levelItens.InnerText);
					}
					if (levelItens.Attributes["name"].Value == "Quinn_React_34") {
						obj.Add("Quinn_React_34", levelItens.InnerText);
					}
					if (levelItens.Attributes["name"].Value == "Quinn_React_35") {
						obj.Add("Quinn_React_35", levelItens.InnerText);
					}
					if (levelItens.Attributes["name"].Value == "Quinn_React_40") {
						obj.Add("Quinn_React_40", levelItens.InnerText);
					}
					if (levelItens.Attributes["name"].Value == "Quinn_React_41") {
						obj.Add("Quinn_React_41", levelItens.InnerText);
					}
					if (levelItens.Attributes["name"].Value == "Quinn_React_42") {
						obj.Add("Quinn_React_42", levelItens.InnerText);
					}
					if (levelItens.Attributes["name"].Value == "Quinn_React_36") {
						obj.Add("Quinn_React_36", levelItens.InnerText);
					}
					if (levelItens.Attributes["name"].Value == "Quinn_React_37") {
						obj.Add("Quinn_React_37", levelItens.InnerText);
					}
					if (levelItens.Attributes["name"].Value == "Quinn_React_38") {
						obj.Add("Quinn_React_38", levelItens.InnerText);
					}
					if (levelItens.Attributes["name"].Value == "Quinn_React_39") {
						obj.Add("Quinn_React_39", levelItens.InnerText);
					}



					// Keys 181 to 186 complete the 174 to 188 run read by GetIObjID_Player ids 8
					// to 13.
					if (levelItens.Attributes ["name"].Value == "Quinn_181") { 
						obj.Add ("Quinn_181", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Quinn_182") { 
						obj.Add ("Quinn_182", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Quinn_183") { 
						obj.Add ("Quinn_183", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Quinn_184") { 
						obj.Add ("Quinn_184", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Quinn_185") { 
						obj.Add ("Quinn_185", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Quinn_186") { 
						obj.Add ("Quinn_186", levelItens.InnerText);
					}

					// Messages General Objects ----
					if (levelItens.Attributes ["name"].Value == "Locked") {
						// These four entries serve GetIObjID_INFO ids 1 to 4. The two key-object
						// entries are also read by GetIObjID_Pick_Tip ids 1 and 2.
						obj.Add ("Locked", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Tool") {
						obj.Add ("Tool", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "KeyObject1") {
						obj.Add ("KeyObject1", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "KeyObject2") {
						obj.Add ("KeyObject2", levelItens.InnerText);
					}

					// Logs -----
					if (levelItens.Attributes ["name"].Value == "Audiolog_1_1") {
						// The first log series. GetIObjID_AI reads it with ids 40 to 54.
						obj.Add ("Audiolog_1_1", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_1_2") { 
						obj.Add ("Audiolog_1_2", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_1_3") { 
						obj.Add ("Audiolog_1_3", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_1_4") { 
						obj.Add ("Audiolog_1_4", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_1_5") { 
						obj.Add ("Audiolog_1_5", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_1_6") { 
						obj.Add ("Audiolog_1_6", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_1_7") { 
						obj.Add ("Audiolog_1_7", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_1_8") { 
						obj.Add ("Audiolog_1_8", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_1_9") { 
						obj.Add ("Audiolog_1_9", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_1_10") { 
						obj.Add ("Audiolog_1_10", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_1_11") { 
						obj.Add ("Audiolog_1_11", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_1_12") { 
						obj.Add ("Audiolog_1_12", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_1_13") { 
						obj.Add ("Audiolog_1_13", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_1_14") { 
						obj.Add ("Audiolog_1_14", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_1_15") { 
						obj.Add ("Audiolog_1_15", levelItens.InnerText);
					}

					// The second log series. GetIObjID_AI reads it with ids 55 to 68.
					if (levelItens.Attributes ["name"].Value == "Audiolog_2_1") {
						obj.Add ("Audiolog_2_1", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_2_2") { 
						obj.Add ("Audiolog_2_2", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_2_3") { 
						obj.Add ("Audiolog_2_3", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_2_4") { 
						obj.Add ("Audiolog_2_4", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_2_5") { 
						obj.Add ("Audiolog_2_5", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_2_6") { 
						obj.Add ("Audiolog_2_6", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_2_7") { 
						obj.Add ("Audiolog_2_7", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_2_8") { 
						obj.Add ("Audiolog_2_8", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_2_9") { 
						obj.Add ("Audiolog_2_9", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_2_10") { 
						obj.Add ("Audiolog_2_10", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_2_11") { 
						obj.Add ("Audiolog_2_11", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_2_12") { 
						obj.Add ("Audiolog_2_12", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_2_13") { 
						obj.Add ("Audiolog_2_13", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_2_14") { 
						obj.Add ("Audiolog_2_14", levelItens.InnerText);
					}

					// The third log series. GetIObjID_AI reads it with ids 69 to 84.
					if (levelItens.Attributes ["name"].Value == "Audiolog_3_1") {
						obj.Add ("Audiolog_3_1", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_3_2") { 
						obj.Add ("Audiolog_3_2", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_3_3") { 
						obj.Add ("Audiolog_3_3", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_3_4") { 
						obj.Add ("Audiolog_3_4", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_3_5") { 
						obj.Add ("Audiolog_3_5", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_3_6") { 
						obj.Add ("Audiolog_3_6", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_3_7") { 
						obj.Add ("Audiolog_3_7", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_3_8") { 
						obj.Add ("Audiolog_3_8", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_3_9") { 
						obj.Add ("Audiolog_3_9", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_3_10") { 
						obj.Add ("Audiolog_3_10", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_3_11") { 
						obj.Add ("Audiolog_3_11", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_3_12") { 
						obj.Add ("Audiolog_3_12", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_3_13") { 
						obj.Add ("Audiolog_3_13", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_3_14") { 
						obj.Add ("Audiolog_3_14", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_3_15") { 
						obj.Add ("Audiolog_3_15", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_3_16") { 
						obj.Add ("Audiolog_3_16", levelItens.InnerText);
					}

					// The fourth log series. GetIObjID_AI reads it with ids 85 to 101.
					if (levelItens.Attributes ["name"].Value == "Audiolog_4_1") {
						obj.Add ("Audiolog_4_1", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_4_2") { 
						obj.Add ("Audiolog_4_2", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_4_3") { 
						obj.Add ("Audiolog_4_3", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_4_4") { 
						obj.Add ("Audiolog_4_4", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_4_5") { 
						obj.Add ("Audiolog_4_5", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_4_6") { 
						obj.Add ("Audiolog_4_6", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_4_7") { 
						obj.Add ("Audiolog_4_7", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_4_8") { 
						obj.Add ("Audiolog_4_8", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_4_9") { 
						obj.Add ("Audiolog_4_9", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_4_10") { 
						obj.Add ("Audiolog_4_10", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_4_11") { 
						obj.Add ("Audiolog_4_11", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_4_12") { 
						obj.Add ("Audiolog_4_12", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_4_13") { 
						obj.Add ("Audiolog_4_13", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_4_14") { 
						obj.Add ("Audiolog_4_14", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_4_15") { 
						obj.Add ("Audiolog_4_15", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_4_16") { 
						obj.Add ("Audiolog_4_16", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Audiolog_4_17") { 
						obj.Add ("Audiolog_4_17", levelItens.InnerText);
					}

					// Demo Only 
					if (levelItens.Attributes ["name"].Value == "Demo1") { 
						// Demo1 to Demo6 serve GetIObjID_HELP_TEXT ids 1 to 6.
						obj.Add ("Demo1", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Demo2") { 
						obj.Add ("Demo2", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Demo3") { 
						obj.Add ("Demo3", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Demo4") { 
						obj.Add ("Demo4", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Demo5") { 
						obj.Add ("Demo5", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "Demo6") { 
						obj.Add ("Demo6", levelItens.InnerText);
					}

					// Objectives 
					if (levelItens.Attributes ["name"].Value == "subPart_Info") {
						// subPart_Info is read by GetIObjID_INFO id 5. It is stored in this group
						// but routed through the info handler.
						obj.Add ("subPart_Info", levelItens.InnerText);
					}

					// new_objective and objective are read by both objective handlers with ids 1
					// and 2. objective1 and objective2 are read by GetIObjID_Objectives ids 3 and
					// 4.
					if (levelItens.Attributes ["name"].Value == "new_objective") {
						obj.Add ("new_objective", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "objective") {
						obj.Add ("objective", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "objective1") {
						obj.Add ("objective1", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "objective2") {
						obj.Add ("objective2", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "objective3") {
						obj.Add ("objective3", levelItens.InnerText);
					}

					// Buffs 
					if (levelItens.Attributes ["name"].Value == "UI_WEAPONS") {
						// These ten label entries serve GetIObjID_INVENTORY ids 1 to 10.
						obj.Add ("UI_WEAPONS", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_AMMO") {
						obj.Add ("UI_AMMO", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_OTHERS") {
						obj.Add ("UI_OTHERS", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_ACCURACY") {
						obj.Add ("UI_ACCURACY", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_DAMAGE") {
						obj.Add ("UI_DAMAGE", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_RECOIL") {
						obj.Add ("UI_RECOIL", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_RATE_FIRE") {
						obj.Add ("UI_RATE_FIRE", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_RELOAD_SPEED") {
						obj.Add ("UI_RELOAD_SPEED", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_SHELLS") {
						obj.Add ("UI_SHELLS", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WEAPON_PARTS") {
						obj.Add ("UI_WEAPON_PARTS", levelItens.InnerText);
					}


					// Pistols & Shotgun -----
					if (levelItens.Attributes ["name"].Value == "UI_COATING_SKILLS") {
						// The heading plus the name/text pairs here serve GetIObjID_INVENTORY ids
						// 11 to 33. The detail pairs that follow cover ids 34 to 37.
						obj.Add ("UI_COATING_SKILLS", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_FN_CROWBAR_NAME") {
						obj.Add ("UI_FN_CROWBAR_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_FN_CROWBAR") {
						obj.Add ("UI_FN_CROWBAR", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_FN_BERETTA_NAME") {
						obj.Add ("UI_FN_BERETTA_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_FN_BERETTA") {
						obj.Add ("UI_FN_BERETTA", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_FN_GLOCK_NAME") {
						obj.Add ("UI_FN_GLOCK_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_FN_GLOCK") {
						obj.Add ("UI_FN_GLOCK", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_FN_MOSS500_NAME") {
						obj.Add ("UI_FN_MOSS500_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_FN_MOSS500") {
						obj.Add ("UI_FN_MOSS500", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_FN_DOUBLE_SHOTGUN_NAME") {
						obj.Add ("UI_FN_DOUBLE_SHOTGUN_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_FN_DOUBLE_SHOTGUN") {
						obj.Add ("UI_FN_DOUBLE_SHOTGUN", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_FN_MP5_NAME") {
						obj.Add ("UI_FN_MP5_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_FN_MP5") {
						obj.Add ("UI_FN_MP5", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_FN_MP9_NAME") {
						obj.Add ("UI_FN_MP9_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_FN_MP9") {
						obj.Add ("UI_FN_MP9", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_FN_UZI_NAME") {
						obj.Add ("UI_FN_UZI_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_FN_UZI") {
						obj.Add ("UI_FN_UZI", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_FN_SCAR_NAME") {
						obj.Add ("UI_FN_SCAR_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_FN_SCAR") {
						obj.Add ("UI_FN_SCAR", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_FN_Ak12_NAME") {
						obj.Add ("UI_FN_Ak12_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_FN_Ak12") {
						obj.Add ("UI_FN_Ak12", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_FN_HK416_NAME") {
						obj.Add ("UI_FN_HK416_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_FN_HK416") {
						obj.Add ("UI_FN_HK416", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_DETAIL1_NAME") {
						obj.Add ("UI_DETAIL1_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_DETAIL1_DESCRIPTION") {
						obj.Add ("UI_DETAIL1_DESCRIPTION", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_DETAIL2_NAME") {
						obj.Add ("UI_DETAIL2_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_DETAIL2_DESCRIPTION") {
						obj.Add ("UI_DETAIL2_DESCRIPTION", levelItens.InnerText);
					}

					// Grenade ---------
					if (levelItens.Attributes ["name"].Value == "UI_GRENADE_NAME") {
						// These two name entries serve GetIObjID_INVENTORY ids 50 and 51.
						obj.Add ("UI_GRENADE_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_SYRINGE_NAME") {
						obj.Add ("UI_SYRINGE_NAME", levelItens.InnerText);
					}

					// Medallion 
					if (levelItens.Attributes ["name"].Value == "UI_DETAIL3_NAME") {
						// These two entries serve inventory ids 54 and 55, the only inventory text
						// that is sent to the medallion objects.
						obj.Add ("UI_DETAIL3_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_DETAIL3_DESCRIPTION") {
						obj.Add ("UI_DETAIL3_DESCRIPTION", levelItens.InnerText);
					}

					// Workbench 
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ACCURACY") {
						// The stat labels and shared headers here are read by GetIObjID_WORKBENCH
						// ids 1 to 8. The five stat labels are read again by ids 79 to 83, 121 to
						// 125 and 163 to 167.
						obj.Add ("UI_WORKBENCH_ACCURACY", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_DAMAGE") {
						obj.Add ("UI_WORKBENCH_DAMAGE", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_RECOIL") {
						obj.Add ("UI_WORKBENCH_RECOIL", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_RATEFIRE") {
						obj.Add ("UI_WORKBENCH_RATEFIRE", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_RELOAD") {
						obj.Add ("UI_WORKBENCH_RELOAD", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_WEAPON_NAME") {
						obj.Add ("UI_WORKBENCH_WEAPON_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_WEAPON_UPGRADES") {
						obj.Add ("UI_WORKBENCH_WEAPON_UPGRADES", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_WEAPON_COATINGS") {
						obj.Add ("UI_WORKBENCH_WEAPON_COATINGS", levelItens.InnerText);
					}
					// The upgrade triples, messages and GENERAL entries of the first weapon class
					// map to workbench ids 9 to 30.
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE1_NAME") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE1_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE1_DESC") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE1_DESC", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE1_STATS") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE1_STATS", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE2_NAME") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE2_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE2_DESC") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE2_DESC", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE2_STATS") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE2_STATS", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE3_NAME") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE3_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE3_DESC") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE3_DESC", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE3_STATS") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE3_STATS", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE4_NAME") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE4_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE4_DESC") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE4_DESC", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE4_STATS") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE4_STATS", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE5_NAME") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE5_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE5_DESC") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE5_DESC", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE5_STATS") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE5_STATS", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_NOT_ENOUGH_WEAPON_PARTS") {
						obj.Add ("UI_WORKBENCH_ASSAULT_NOT_ENOUGH_WEAPON_PARTS", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_NOT_ENOUGH_PAINT_PARTS") {
						obj.Add ("UI_WORKBENCH_ASSAULT_NOT_ENOUGH_PAINT_PARTS", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_CRAFT") {
						obj.Add ("UI_WORKBENCH_ASSAULT_CRAFT", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_BACK") {
						obj.Add ("UI_WORKBENCH_ASSAULT_BACK", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_COST") {
						obj.Add ("UI_WORKBENCH_ASSAULT_COST", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_GENERAL_WP") {
						obj.Add ("UI_WORKBENCH_GENERAL_WP", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_GENERAL_CK") {
						obj.Add ("UI_WORKBENCH_GENERAL_CK", levelItens.InnerText);
					}

					// Assault SCAR ---------------
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SCAR_NAME") {
						// The first coating set maps to workbench ids 31 to 39.
						obj.Add ("UI_WORKBENCH_SCAR_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC", levelItens.InnerText);
					}


					// Assault AK12 ---------------
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_AK12_NAME") {
						// The suffixed set maps to workbench ids 40 to 46.
						obj.Add ("UI_WORKBENCH_AK12_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_AK12") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_AK12", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_AK12") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_AK12", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_AK12") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_AK12", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_AK12") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_AK12", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_AK12") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_AK12", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_AK12") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_AK12", levelItens.InnerText);
					}

					// Assault HK416 ---------------
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_HK416_NAME") {
						// The second suffixed set maps to workbench ids 47 to 55.
						obj.Add ("UI_WORKBENCH_HK416_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_HK416") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_HK416", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_HK416") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_HK416", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_HK416") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_HK416", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_HK416") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_HK416", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_HK416") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_HK416", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_HK416") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_HK416", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME_HK416") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME_HK416", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC_HK416") {
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC_HK416", levelItens.InnerText);
					}


					// PISTOLS ------------------

					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_PISTOLS_GENERAL_NAME") {
						// The second class title, its triples and its messages map to workbench
						// ids 56 to 78.
						obj.Add ("UI_WORKBENCH_PISTOLS_GENERAL_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_PISTOLS_UPGRADE1_NAME") {
						obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE1_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_PISTOLS_UPGRADE1_DESC") {
						obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE1_DESC", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_PISTOLS_UPGRADE1_STATS") {
						obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE1_STATS", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_PISTOLS_UPGRADE2_NAME") {
						obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE2_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_PISTOLS_UPGRADE2_DESC") {
						obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE2_DESC", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_PISTOLS_UPGRADE2_STATS") {
						obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE2_STATS", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_PISTOLS_UPGRADE3_NAME") {
						obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE3_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_PISTOLS_UPGRADE3_DESC") {
						obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE3_DESC", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_PISTOLS_UPGRADE3_STATS") {
						obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE3_STATS", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_PISTOLS_UPGRADE4_NAME") {
						obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE4_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_PISTOLS_UPGRADE4_DESC") {
						obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE4_DESC", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_PISTOLS_UPGRADE4_STATS") {
						obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE4_STATS", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_PISTOLS_UPGRADE5_NAME") {
						obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE5_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_PISTOLS_UPGRADE5_DESC") {
						obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE5_DESC", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_PISTOLS_UPGRADE5_STATS") {
						obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE5_STATS", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_PISTOLS_NOT_ENOUGH_WEAPON_PARTS") {
						obj.Add ("UI_WORKBENCH_PISTOLS_NOT_ENOUGH_WEAPON_PARTS", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_PISTOLS_NOT_ENOUGH_PAINT_PARTS") {
						obj.Add ("UI_WORKBENCH_PISTOLS_NOT_ENOUGH_PAINT_PARTS", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_PISTOLS_CRAFT") {
						obj.Add ("UI_WORKBENCH_PISTOLS_CRAFT", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_PISTOLS_BACK") {
						obj.Add ("UI_WORKBENCH_PISTOLS_BACK", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_PISTOLS_COST") {
						obj.Add ("UI_WORKBENCH_PISTOLS_COST", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_PISTOLS_WEAPON_UPGRADES") {
						obj.Add ("UI_WORKBENCH_PISTOLS_WEAPON_UPGRADES", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_PISTOLS_WEAPON_COATING") {
						obj.Add ("UI_WORKBENCH_PISTOLS_WEAPON_COATING", levelItens.InnerText);
					}

					// Glock 
					if (levelItens.Attributes ["name"].Value == "UI_PISTOL_PAINTING_GLOCK_NAME") {
						// The first coating set of the second class maps to workbench ids 84 to
						// 90.
						obj.Add ("UI_PISTOL_PAINTING_GLOCK_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_PISTOL_GLOCK_UPGRADE1_PAINT_NAME") {
						obj.Add ("UI_PISTOL_GLOCK_UPGRADE1_PAINT_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_PISTOL_GLOCK_UPGRADE1_PAINT_DESC") {
						obj.Add ("UI_PISTOL_GLOCK_UPGRADE1_PAINT_DESC", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_PISTOL_GLOCK_UPGRADE2_PAINT_NAME") {
						obj.Add ("UI_PISTOL_GLOCK_UPGRADE2_PAINT_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_PISTOL_GLOCK_UPGRADE2_PAINT_DESC") {
						obj.Add ("UI_PISTOL_GLOCK_UPGRADE2_PAINT_DESC", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_PISTOL_GLOCK_UPGRADE3_PAINT_NAME") {
						obj.Add ("UI_PISTOL_GLOCK_UPGRADE3_PAINT_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_PISTOL_GLOCK_UPGRADE3_PAINT_DESC") {
						obj.Add ("UI_PISTOL_GLOCK_UPGRADE3_PAINT_DESC", levelItens.InnerText);
					}

					// Beretta 
					if (levelItens.Attributes ["name"].Value == "UI_PISTOL_PAINTING_BERETTA_NAME") {
						// The second coating set of the second class maps to workbench ids 91 to
						// 97.
						obj.Add ("UI_PISTOL_PAINTING_BERETTA_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_PISTOL_BERETTA_UPGRADE1_PAINT_NAME") {
						obj.Add ("UI_PISTOL_BERETTA_UPGRADE1_PAINT_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_PISTOL_BERETTA_UPGRADE1_PAINT_DESC") {
						obj.Add ("UI_PISTOL_BERETTA_UPGRADE1_PAINT_DESC", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_PISTOL_BERETTA_UPGRADE2_PAINT_NAME") {
						obj.Add ("UI_PISTOL_BERETTA_UPGRADE2_PAINT_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_PISTOL_BERETTA_UPGRADE2_PAINT_DESC") {
						obj.Add ("UI_PISTOL_BERETTA_UPGRADE2_PAINT_DESC", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_PISTOL_BERETTA_UPGRADE3_PAINT_NAME") {
						obj.Add ("UI_PISTOL_BERETTA_UPGRADE3_PAINT_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_PISTOL_BERETTA_UPGRADE3_PAINT_DESC") {
						obj.Add ("UI_PISTOL_BERETTA_UPGRADE3_PAINT_DESC", levelItens.InnerText);
					}

					//  SHOTGUNS ------------------
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_GENERAL_NAME") {
						// The third class title, its triples and its messages map to workbench ids
						// 98 to 120.
						obj.Add ("UI_WORKBENCH_SHOTGUN_GENERAL_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_UPGRADE1_NAME") {
						obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE1_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_UPGRADE1_DESC") {
						obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE1_DESC", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_UPGRADE1_STATS") {
						obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE1_STATS", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_UPGRADE2_NAME") {
						obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE2_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_UPGRADE2_DESC") {
						obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE2_DESC", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_UPGRADE2_STATS") {
						obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE2_STATS", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_UPGRADE3_NAME") {
						obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE3_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_UPGRADE3_DESC") {
						obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE3_DESC", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_UPGRADE3_STATS") {
						obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE3_STATS", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_UPGRADE4_NAME") {
						obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE4_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_UPGRADE4_DESC") {
						obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE4_DESC", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_UPGRADE4_STATS") {
						obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE4_STATS", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_UPGRADE5_NAME") {
						obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE5_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_UPGRADE5_DESC") {
						obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE5_DESC", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_UPGRADE5_STATS") {
						obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE5_STATS", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_WEAPON_PARTS") {
						obj.Add ("UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_WEAPON_PARTS", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_PAINT_PARTS") {
						obj.Add ("UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_PAINT_PARTS", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_CRAFT") {
						obj.Add ("UI_WORKBENCH_SHOTGUN_CRAFT", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_BACK") {
						obj.Add ("UI_WORKBENCH_SHOTGUN_BACK", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_COST") {
						obj.Add ("UI_WORKBENCH_SHOTGUN_COST", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_WEAPON_UPGRADES") {
						obj.Add ("UI_WORKBENCH_SHOTGUN_WEAPON_UPGRADES", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_WEAPON_COATING") {
						obj.Add ("UI_WORKBENCH_SHOTGUN_WEAPON_COATING", levelItens.InnerText);
					}

					// Pump Noss500 Paint -----------
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_NAME") {
						// This coating set maps to workbench ids 126 to 132.
						obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_NAME") {
						obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_DESC") {
						obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_DESC", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_NAME") {
						obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_DESC") {
						obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_DESC", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_NAME") {
						obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_DESC") {
						obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_DESC", levelItens.InnerText);
					}

					// Double Shotgun Paint -----------
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_NAME") {
						// The last coating set of the third class maps to workbench ids 133 to
						// 139.
						obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_NAME") {
						obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_DESC") {
						obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_DESC", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_NAME") {
						obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_DESC") {
						obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_DESC", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_NAME") {
						obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_DESC") {
						obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_DESC", levelItens.InnerText);
					}


					//  SMG  ------------------
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SMG_WEAPON_NAME") {
						// The fourth class headers, messages and triples map to workbench ids 140
						// to 162.
						obj.Add ("UI_WORKBENCH_SMG_WEAPON_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SMG_WEAPON_UPGRADES") {
						obj.Add ("UI_WORKBENCH_SMG_WEAPON_UPGRADES", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SMG_WEAPON_COATING") {
						obj.Add ("UI_WORKBENCH_SMG_WEAPON_COATING", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SMG_NOT_ENOUGH_WEAPON_PARTS") {
						obj.Add ("UI_WORKBENCH_SMG_NOT_ENOUGH_WEAPON_PARTS", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SMG_NOT_ENOUGH_PAINT_PARTS") {
						obj.Add ("UI_WORKBENCH_SMG_NOT_ENOUGH_PAINT_PARTS", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SMG_CRAFT") {
						obj.Add ("UI_WORKBENCH_SMG_CRAFT", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SMG_BACK") {
						obj.Add ("UI_WORKBENCH_SMG_BACK", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SMG_COST") {
						obj.Add ("UI_WORKBENCH_SMG_COST", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SMG_UPGRADE1_NAME") {
						obj.Add ("UI_WORKBENCH_SMG_UPGRADE1_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SMG_UPGRADE1_DESC") {
						obj.Add ("UI_WORKBENCH_SMG_UPGRADE1_DESC", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SMG_UPGRADE1_STATS") {
						obj.Add ("UI_WORKBENCH_SMG_UPGRADE1_STATS", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SMG_UPGRADE2_NAME") {
						obj.Add ("UI_WORKBENCH_SMG_UPGRADE2_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SMG_UPGRADE2_DESC") {
						obj.Add ("UI_WORKBENCH_SMG_UPGRADE2_DESC", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SMG_UPGRADE2_STATS") {
						obj.Add ("UI_WORKBENCH_SMG_UPGRADE2_STATS", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SMG_UPGRADE3_NAME") {
						obj.Add ("UI_WORKBENCH_SMG_UPGRADE3_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SMG_UPGRADE3_DESC") {
						obj.Add ("UI_WORKBENCH_SMG_UPGRADE3_DESC", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SMG_UPGRADE3_STATS") {
						obj.Add ("UI_WORKBENCH_SMG_UPGRADE3_STATS", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SMG_UPGRADE4_NAME") {
						obj.Add ("UI_WORKBENCH_SMG_UPGRADE4_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SMG_UPGRADE4_DESC") {
						obj.Add ("UI_WORKBENCH_SMG_UPGRADE4_DESC", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SMG_UPGRADE4_STATS") {
						obj.Add ("UI_WORKBENCH_SMG_UPGRADE4_STATS", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SMG_UPGRADE5_NAME") {
						obj.Add ("UI_WORKBENCH_SMG_UPGRADE5_NAME", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SMG_UPGRADE5_DESC") {
						obj.Add ("UI_WORKBENCH_SMG_UPGRADE5_DESC", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_WORKBENCH_SMG_UPGRADE5_STATS") {
						obj.Add ("UI_WORKBENCH_SMG_UPGRADE5_STATS", levelItens.InnerText);
					}

					// Coatings
					if (levelItens.Attributes ["name"].Value == "UI_COATING_UZI_NAME_") {
						// These coating keys mix an uppercase stem with lowercase name and text
						// endings. The XML attribute must use the same case, because the
						// comparison here is ordinal. They map to workbench ids 168 to 174.
						obj.Add ("UI_COATING_UZI_NAME_", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_COATING_UZI_UPGRADE1_name") {
						obj.Add ("UI_COATING_UZI_UPGRADE1_name", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_COATING_UZI_UPGRADE1_text") {
						obj.Add ("UI_COATING_UZI_UPGRADE1_text", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_COATING_UZI_UPGRADE2_name") {
						obj.Add ("UI_COATING_UZI_UPGRADE2_name", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_COATING_UZI_UPGRADE2_text") {
						obj.Add ("UI_COATING_UZI_UPGRADE2_text", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_COATING_UZI_UPGRADE3_name") {
						obj.Add ("UI_COATING_UZI_UPGRADE3_name", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_COATING_UZI_UPGRADE3_text") {
						obj.Add ("UI_COATING_UZI_UPGRADE3_text", levelItens.InnerText);
					}
					// SMG MP5 ----------------
					if (levelItens.Attributes ["name"].Value == "UI_COATING_MP5_NAME_") {
						// This set maps to workbench ids 175 to 181, with the same casing rule as
						// the previous set.
						obj.Add ("UI_COATING_MP5_NAME_", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_COATING_MP5_UPGRADE1_name") {
						obj.Add ("UI_COATING_MP5_UPGRADE1_name", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_COATING_MP5_UPGRADE1_text") {
						obj.Add ("UI_COATING_MP5_UPGRADE1_text", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_COATING_MP5_UPGRADE2_name") {
						obj.Add ("UI_COATING_MP5_UPGRADE2_name", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_COATING_MP5_UPGRADE2_text") {
						obj.Add ("UI_COATING_MP5_UPGRADE2_text", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_COATING_MP5_UPGRADE3_name") {
						obj.Add ("UI_COATING_MP5_UPGRADE3_name", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_COATING_MP5_UPGRADE3_text") {
						obj.Add ("UI_COATING_MP5_UPGRADE3_text", levelItens.InnerText);
					}
					// SMG MP9 ----------------
					if (levelItens.Attributes ["name"].Value == "UI_COATING_MP9_NAME_") {
						// This set maps to workbench ids 182 to 188, the last entries this parser
						// recognizes.
						obj.Add ("UI_COATING_MP9_NAME_", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_COATING_MP9_UPGRADE1_name") {
						obj.Add ("UI_COATING_MP9_UPGRADE1_name", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_COATING_MP9_UPGRADE1_text") {
						obj.Add ("UI_COATING_MP9_UPGRADE1_text", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_COATING_MP9_UPGRADE2_name") {
						obj.Add ("UI_COATING_MP9_UPGRADE2_name", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_COATING_MP9_UPGRADE2_text") {
						obj.Add ("UI_COATING_MP9_UPGRADE2_text", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_COATING_MP9_UPGRADE3_name") {
						obj.Add ("UI_COATING_MP9_UPGRADE3_name", levelItens.InnerText);
					}
					if (levelItens.Attributes ["name"].Value == "UI_COATING_MP9_UPGRADE3_text") {
						obj.Add ("UI_COATING_MP9_UPGRADE3_text", levelItens.InnerText);
					}

				}	
			}
			
			// The level's dictionary is appended even if no object matched, so a level with no
			// known names still takes a slot. If the first level is empty, every handler's lookups
			// miss.
			levels.Add (obj);
		}
		// Reached only when every level parsed without throwing. An exception anywhere above skips
		// this assignment.
		done = true;
	}
}
