/*
 * Turns a text asset holding XML into tables of localized strings and hands single strings to UI
 * objects on request. LoadLevel_ parses every level element into a dictionary keyed by the name
 * attribute of its object children, and appends each dictionary to the shared levels list. Each
 * GetIObj method maps an integer id to one key and reads that key from levels[0] only. It then
 * forwards the result through Unity's SendMessage, under a fixed message name, to an
 * inspector-assigned GameObject or to this component's own object. A load must come before any
 * lookup, and only GetIObjID_NObjectives starts one itself, through the one-shot Reload_xml guard.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Every GameObject field below is a SendMessage target set in the inspector. A lookup whose target
/// is unassigned looks up its string and then throws at the send. The lookup methods are private,
/// so code outside the class can reach them only by name through Unity messaging such as
/// SendMessage.
/// </summary>
public class xml_Sierra : MonoBehaviour {

	/// <summary>
	/// LoadLevel_ reads GameAsset.text, so this must be assigned and hold well-formed XML before
	/// any load. The parser expects level elements, each with object children that carry a name
	/// attribute and hold the text as content.
	/// </summary>
	public TextAsset GameAsset;

	/// <summary>
	/// Receives most of the lookup results, each kind under its own message name: dialogue lines,
	/// tips, general info, objectives, player lines, document text, item pick-up texts and the tip
	/// sent for help id 800.
	/// </summary>
	public GameObject UIShow_Text;

	/// <summary>
	/// Receives help-text ids 24 to 26 as Send_Localize_Text, with no check of its active state.
	/// </summary>
	public GameObject ID_Card1;

	/// <summary>
	/// Receives help-text ids 12 to 14, but only while its active flag is set. When it is inactive,
	/// those ids send nothing to any object.
	/// </summary>
	public GameObject PassWordUI;

	/// <summary>
	/// Receives the six numbered objective strings from GetIObjID_NObjectives as
	/// Send_TextObjective.
	/// </summary>
	public GameObject Objectives;

	/// <summary>
	/// Receives the single death-screen string from GetIObjID_DEAD as Send_Localize_DeadScreen.
	/// </summary>
	public GameObject _DeadS;
	string aString ;

	/// <summary>
	/// LoadLevel_ sets this to true once all level elements have been parsed without an exception.
	/// </summary>
	bool done = false;
	/// <summary>
	/// Holds one dictionary per level element, in document order. Every lookup reads index 0 only,
	/// so later entries are stored but not read by this class, whether they are further levels from
	/// the same asset or levels from a second load. The list is empty until a load runs, and
	/// indexing it then throws ArgumentOutOfRangeException.
	/// </summary>
	List<Dictionary<string,string>> levels=new List<Dictionary<string,string>>();
	/// <summary>
	/// Only Reload_xml sets this, and only after a load returns. setXmlFile, ResetXml and direct
	/// calls to LoadLevel_ leave it as it was.
	/// </summary>
	bool loaded = false;
	float timerX = 0;
	
	/// <summary>
	/// Working dictionary for the level being parsed. LoadLevel_ replaces it for each level
	/// element, so after a load it refers to the same dictionary as the last entry in levels.
	/// </summary>
	Dictionary<string,string> obj;
	
	/// <summary>
	/// Loads at most once through this path. loaded is set only after LoadLevel_ returns, so a load
	/// that throws (malformed XML, missing GameAsset) leaves the flag false, and the next call
	/// tries again.
	/// </summary>
	void Reload_xml(){
		if (!loaded){
			LoadLevel_();
			// Setting the flag after the load keeps a failed load retryable. Moving this line
			// above LoadLevel_ would make a single failure permanent for this component.
			loaded=true;
		}
	}

	/// <summary>
	/// Swaps the source asset and parses it at once, appending its levels after any already stored.
	/// Lookups read only levels[0], so the new text takes effect only if the list was empty, for
	/// example after ResetXml. This method does not set loaded, so a later Reload_xml can parse the
	/// same asset again. Starting empty, one setXmlFile with a one-level asset gives a count of 1.
	/// The first GetIObjID_NObjectives then raises it to 2, and levels[0] stays the first
	/// dictionary.
	/// </summary>
	void setXmlFile(TextAsset GameAssetB) {
		GameAsset = GameAssetB;
		LoadLevel_();
	}

	/// <summary>
	/// Empties the parsed tables but keeps loaded as it was. If loaded is already true, Reload_xml
	/// will not refill the list, so every lookup that reads levels then throws on levels[0] until
	/// setXmlFile or LoadLevel_ runs again.
	/// </summary>
	void ResetXml() {
		levels.Clear();
	}

	/// <summary>
	/// Sends the death-screen text. Only id 1 looks anything up. Any other id, including 0, sends
	/// an empty string. The method does not call Reload_xml, so it needs an earlier load.
	/// </summary>
	void GetIObjID_DEAD(int id){//0 OFF
		// value starts as an empty string, so an id with no matching branch sends "". When a
		// branch runs but the key is absent, TryGetValue sets value to null. An unmatched id and a
		// missing key therefore reach the receiver differently. The same holds for every lookup
		// method below.
		string value=""; bool Qi;
		if(id==1){
			Qi=levels[0].TryGetValue("DeadScreen",out value);
		}
		// This uses SendMessage's default options, which require a receiver. If no component on
		// _DeadS has this method, Unity logs an error instead of dropping the call silently.
		_DeadS.SendMessage("Send_Localize_DeadScreen",value);		
	}

	/// <summary>
	/// Sends one of six numbered objective strings. Ids 1 to 6 pick the key with the same digit, so
	/// id 4 reads "_Objective4_". Any other id sends an empty string. This is the only lookup that
	/// loads the XML on demand.
	/// </summary>
	void GetIObjID_NObjectives(int id){//0 OFF
		string value=""; bool Qi;
		// These two logs print the loaded flag before and after the guard: False then True on the
		// first call, True and True on later calls.
		Debug.Log (loaded);
		// This must run before the index below. On a fresh component levels is empty, and
		// levels[0] would throw without a load.
		Reload_xml();
		Debug.Log (loaded);
		if(id==1){
			// Worked example: id 3 with the key present sends its text, id 3 with the key missing
			// from the XML sends null, and id 7 skips all branches and sends "".
			Qi=levels[0].TryGetValue("_Objective1_",out value);
		}
		if(id==2){
			Qi=levels[0].TryGetValue("_Objective2_",out value);
		}
		if(id==3){
			Qi=levels[0].TryGetValue("_Objective3_",out value);
		}
		if(id==4){
			Qi=levels[0].TryGetValue("_Objective4_",out value);
		}
		if(id==5){
			Qi=levels[0].TryGetValue("_Objective5_",out value);
		}
		if(id==6){
			Qi=levels[0].TryGetValue("_Objective6_",out value);
		}
		// Ids outside 1 to 6 still reach this send, carrying the initial empty string.
		Objectives.SendMessage("Send_TextObjective",value);		
	}

	/// <summary>
	/// Sends a dialogue line to UIShow_Text as Send_AI_Text. Ids map to keys in four runs. Ids 1 to
	/// 11 read the first prefix with numbers 46 to 56 (id plus 45). Ids 41 to 44 continue that
	/// prefix at 57 to 60 (id plus 16). Ids 12 to 27 read a second prefix with numbers 1 to 16 (id
	/// minus 11). Ids 28 to 32 read a third prefix with the suffixes 7a to 7e. Id 666 clears the
	/// line, and any other id sends an empty string.
	/// </summary>
	void GetIObjID_AI(int id){//0 OFF
		string value=""; bool Qi;
		// Each id is tested against every branch with separate ifs, not else-if. At most one
		// branch matches, so the order of the blocks does not change the result. Reordering or
		// adding a branch is safe as long as no two branches test the same id.
		if(id==1){
			Qi=levels[0].TryGetValue("Nicole_46",out value);
		}
		if(id==2){
			Qi=levels[0].TryGetValue("Nicole_47",out value);
		}
		if(id==3){
			Qi=levels[0].TryGetValue("Nicole_48",out value);
		}
		if(id==4){
			Qi=levels[0].TryGetValue("Nicole_49",out value);
		}
		if(id==5){
			Qi=levels[0].TryGetValue("Nicole_50",out value);
		}
		if(id==6){
			Qi=levels[0].TryGetValue("Nicole_51",out value);
		}
		if(id==7){
			Qi=levels[0].TryGetValue("Nicole_52",out value);
		}
		if(id==8){
			Qi=levels[0].TryGetValue("Nicole_53",out value);
		}
		if(id==9){
			Qi=levels[0].TryGetValue("Nicole_54",out value);
		}
		if(id==10){
			Qi=levels[0].TryGetValue("Nicole_55",out value);
		}
		if(id==11){
			Qi=levels[0].TryGetValue("Nicole_56",out value);
		}
		// Ids 41 to 44 sit out of numeric order here but are simply further keys of the first run.
		// Ids 33 to 40, and every id from 45 upward except 666, match nothing.
		if(id==41){
			Qi=levels[0].TryGetValue("Nicole_57",out value);
		}
		if(id==42){
			Qi=levels[0].TryGetValue("Nicole_58",out value);
		}
		if(id==43){
			Qi=levels[0].TryGetValue("Nicole_59",out value);
		}
		if(id==44){
			Qi=levels[0].TryGetValue("Nicole_60",out value);
		}
		if(id==12){
			// Worked example: id 20 falls in the run that starts here and reads key number 20 − 11
			// = 9 of the second prefix.
			Qi=levels[0].TryGetValue("Farmer_1",out value);
		}
		if(id==13){
			Qi=levels[0].TryGetValue("Farmer_2",out value);
		}
		if(id==14){
			Qi=levels[0].TryGetValue("Farmer_3",out value);
		}
		if(id==15){
			Qi=levels[0].TryGetValue("Farmer_4",out value);
		}
		if(id==16){
			Qi=levels[0].TryGetValue("Farmer_5",out value);
		}
		if(id==17){
			Qi=levels[0].TryGetValue("Farmer_6",out value);
		}
		if(id==18){
			Qi=levels[0].TryGetValue("Farmer_7",out value);
		}
		if(id==19){
			Qi=levels[0].TryGetValue("Farmer_8",out value);
		}
		if(id==20){
			Qi=levels[0].TryGetValue("Farmer_9",out value);
		}
		if(id==21){
			Qi=levels[0].TryGetValue("Farmer_10",out value);
		}
		if(id==22){
			Qi=levels[0].TryGetValue("Farmer_11",out value);
		}
		if(id==23){
			Qi=levels[0].TryGetValue("Farmer_12",out value);
		}
		if(id==24){
			Qi=levels[0].TryGetValue("Farmer_13",out value);
		}
		if(id==25){
			Qi=levels[0].TryGetValue("Farmer_14",out value);
		}
		if(id==26){
			Qi=levels[0].TryGetValue("Farmer_15",out value);
		}
		if(id==27){
			Qi=levels[0].TryGetValue("Farmer_16",out value);
		}
		// Ids 28 to 32 map to letter suffixes in order: 28 gives a, 30 gives c and 32 gives e.
		if(id==28){
			Qi=levels[0].TryGetValue("Kirilov_7a",out value);
		}
		if(id==29){
			Qi=levels[0].TryGetValue("Kirilov_7b",out value);
		}
		if(id==30){
			Qi=levels[0].TryGetValue("Kirilov_7c",out value);
		}
		if(id==31){
			Qi=levels[0].TryGetValue("Kirilov_7d",out value);
		}
		if(id==32){
			Qi=levels[0].TryGetValue("Kirilov_7e",out value);
		}

		// This test runs only after all lookups. That has no effect on the result, because 666
		// matches none of them. For a clear request the receiver gets four spaces, not an empty
		// string, and the early return skips the normal send below.
		if(id==666){
			UIShow_Text.SendMessage("Send_AI_Text","    ");
			return;
		}
		// Unmatched ids send "". A matched id whose key is missing from the XML sends null.
		UIShow_Text.SendMessage("Send_AI_Text",value);		
	}

	/// <summary>
	/// Has no key lookups. Every id other than 666 sends an empty string as Send_AI_Text2, and 666
	/// sends four spaces. It never reads levels, so it works even before any load.
	/// </summary>
	void GetIObjID_AI2(int id){//0 OFF
		string value=""; bool Qi;
		if(id==666){
			UIShow_Text.SendMessage("Send_AI_Text2","    ");
			return;
		}
		UIShow_Text.SendMessage("Send_AI_Text2",value);		
	}

	/// <summary>
	/// Same shape as GetIObjID_AI2, under Send_AI_Text3: four spaces for 666, an empty string for
	/// every other id, and no dependence on a load.
	/// </summary>
	void GetIObjID_AI3(int id){//0 OFF
		string value=""; bool Qi;
		if(id==666){
			UIShow_Text.SendMessage("Send_AI_Text3","    ");
			return;
		}
		UIShow_Text.SendMessage("Send_AI_Text3",value);		
	}


	/// <summary>
	/// Sends a tip naming one of two key objects. Id 1 reads "KeyObject1", id 2 reads "KeyObject2",
	/// and any other id sends an empty string as Send_Tip_Text.
	/// </summary>
	void GetIObjPick_Tip(int id){//0 OFF_
		string value=""; bool Qi;
		if(id==1){
			Qi=levels[0].TryGetValue("KeyObject1",out value);
		}
		if(id==2){
			Qi=levels[0].TryGetValue("KeyObject2",out value);
		}
		// As in the other lookups, the send happens even when no branch matched.
		UIShow_Text.SendMessage("Send_Tip_Text",value);		
	}

	/// <summary>
	/// Sends general info text as Send_General_Text. Ids 3 and 4 read the same two keys as tip ids
	/// 1 and 2, so one string can reach the screen through either channel. Ids outside 1 to 5 send
	/// an empty string.
	/// </summary>
	void GetIObjID_INFO(int id){//0 OFF_
		string value=""; bool Qi;
		if(id==1){
			Qi=levels[0].TryGetValue("Locked",out value);
		}
		if(id==2){
			Qi=levels[0].TryGetValue("Tool",out value);
		}
		if(id==3){
			Qi=levels[0].TryGetValue("KeyObject1",out value);
		}
		if(id==4){
			Qi=levels[0].TryGetValue("KeyObject2",out value);
		}
		if(id==5){
			// Id 5 reads the sub-part info key, which the XML stores next to the objective keys.
			Qi=levels[0].TryGetValue("subPart_Info",out value);
		}
		UIShow_Text.SendMessage("Send_General_Text",value);		
	}

	/// <summary>
	/// Looks up one of four objective keys and then picks the message by id, not by key. Id 1 goes
	/// out as Send_NewObjective_Text, and every other id, matched or not, goes out as
	/// Send_Objectives_Text. For example, id 3 sends the "objective1" text and id 9 sends an empty
	/// string, both as Send_Objectives_Text.
	/// </summary>
	void GetIObjID_Objectives(int id){//0 OFF_
		string value=""; bool Qi;
		if(id==1){
			Qi=levels[0].TryGetValue("new_objective",out value);
		}
		if(id==2){
			Qi=levels[0].TryGetValue("objective",out value);
		}
		if(id==3){
			Qi=levels[0].TryGetValue("objective1",out value);
		}
		if(id==4){
			Qi=levels[0].TryGetValue("objective2",out value);
		}
		// This second test on id must stay in step with the lookups above. If the id that reads
		// "new_objective" changed without a matching change here, that text would go out under the
		// regular objective message.
		if(id==1){
			UIShow_Text.SendMessage("Send_NewObjective_Text",value);		
		}
		else {UIShow_Text.SendMessage("Send_Objectives_Text",value);}
	}

	/// <summary>
	/// Shares the keys of GetIObjID_Objectives for ids 1 and 2, but sends every id other than 1 as
	/// Send_Sub_Objectives_Text. Id 2 sends the "objective" text, and ids from 3 upward send an
	/// empty string.
	/// </summary>
	void GetIObjID_Sub_Objectives(int id){//0 OFF_
		string value=""; bool Qi;
		if(id==1){
			Qi=levels[0].TryGetValue("new_objective",out value);
		}
		if(id==2){
			Qi=levels[0].TryGetValue("objective",out value);
		}
		// The routing here repeats the pattern above: the message is chosen by id alone.
		if(id==1){
			UIShow_Text.SendMessage("Send_NewObjective_Text",value);		
		}
		else {UIShow_Text.SendMessage("Send_Sub_Objectives_Text",value);}
	}

	/// <summary>
	/// Sends a player line to UIShow_Text as Send_Player_Text. Ids 1 to 16 read keys numbered id +
	/// 111, so id 1 gives 112 and id 16 gives 127. Id 17 reads a named variant. Ids 18 and 19
	/// resume the numbering at 128 and 129. Ids 20 to 27 read suffixed variants. Id 125 and ids 900
	/// to 911 read reaction keys whose numbers do not follow the id. Id 666 clears the line.
	/// </summary>
	void GetIObjID_Player(int id){//0 OFF_
		string value=""; bool Qi;
		if(id==1){
			Qi=levels[0].TryGetValue("Quinn_112",out value);
		}
		if(id==2){
			Qi=levels[0].TryGetValue("Quinn_113",out value);
		}
		if(id==3){
			Qi=levels[0].TryGetValue("Quinn_114",out value);
		}
		if(id==4){
			Qi=levels[0].TryGetValue("Quinn_115",out value);
		}
		if(id==5){
			Qi=levels[0].TryGetValue("Quinn_116",out value); }
		if(id==6){
			Qi=levels[0].TryGetValue("Quinn_117",out value);
		}
		if(id==7){
			Qi=levels[0].TryGetValue("Quinn_118",out value);
		}
		if(id==8){
			Qi=levels[0].TryGetValue("Quinn_119",out value);
		}
		if(id==9){
			Qi=levels[0].TryGetValue("Quinn_120",out value);
		}
		if(id==10){
			Qi=levels[0].TryGetValue("Quinn_121",out value);
		}
		if(id==11){
			Qi=levels[0].TryGetValue("Quinn_122",out value);
		}
		if(id==12){
			Qi=levels[0].TryGetValue("Quinn_123",out value);
		}
		if(id==13){
			Qi=levels[0].TryGetValue("Quinn_124",out value);
		}
		if(id==14){
			Qi=levels[0].TryGetValue("Quinn_125",out value);
		}
		if(id==15){
			Qi=levels[0].TryGetValue("Quinn_126",out value);
		}
		if(id==16){
			Qi=levels[0].TryGetValue("Quinn_127",out value);
		}
		if(id==17){
			// Id 17 breaks the numeric pattern. The key after 127 is a named line, and the next
			// numbered key, 128, belongs to id 18.
			Qi=levels[0].TryGetValue("Quinn_shit",out value);
		}
		if(id==18){
			Qi=levels[0].TryGetValue("Quinn_128",out value);
		}
		if(id==19){
			Qi=levels[0].TryGetValue("Quinn_129",out value);
		}
		if(id==20){
			// Ids 20 to 27 read variants of earlier lines: 20 a variant of 129, 21 a lettered 55,
			// 22 a variant of 118, 23 of 125, and 24 to 27 four variants of 127.
			Qi=levels[0].TryGetValue("Quinn_129b",out value);
		}
		if(id==21){
			Qi=levels[0].TryGetValue("Quinn_55x",out value);
		}
		if(id==22){
			Qi=levels[0].TryGetValue("Quinn_118b",out value);
		}
		if(id==23){
			Qi=levels[0].TryGetValue("Quinn_125b",out value);
		}
		if(id==24){
			Qi=levels[0].TryGetValue("Quinn_127b",out value);
		}
		if(id==25){
			Qi=levels[0].TryGetValue("Quinn_127c",out value);
		}
		if(id==26){
			Qi=levels[0].TryGetValue("Quinn_127d",out value);
		}
		if(id==27){
			Qi=levels[0].TryGetValue("Quinn_127e",out value);
		}
		// Id 125 is not part of the 1 to 27 sequence and reads a reaction key. Ids 28 to 124, and
		// 126 to 899 apart from 666, match nothing and send an empty string.
		if(id==125){
			Qi=levels[0].TryGetValue("Quinn_React_24",out value);
		}
		// Ids 900 to 911 read reaction keys in a fixed, non-sequential order. 900 and 901 give 53
		// and 54, 902 gives 31, 903 to 905 give 34, 35 and 40, 906 and 907 give 41 and 42, and 908
		// to 911 give 36 to 39.
		if(id==900){
			Qi=levels[0].TryGetValue("Quinn_React_53",out value);
		}
		if(id==901){
			Qi=levels[0].TryGetValue("Quinn_React_54",out value);
		}
		if(id==902){
			Qi=levels[0].TryGetValue("Quinn_React_31",out value);
		}
		if(id==903){
			Qi=levels[0].TryGetValue("Quinn_React_34",out value);
		}
		if(id==904){
			Qi=levels[0].TryGetValue("Quinn_React_35",out value);
		}
		if(id==905){
			Qi=levels[0].TryGetValue("Quinn_React_40",out value);
		}
		if(id==906){
			Qi=levels[0].TryGetValue("Quinn_React_41",out value);
		}
		if(id==907){
			Qi=levels[0].TryGetValue("Quinn_React_42",out value);
		}
		if(id==908){
			Qi=levels[0].TryGetValue("Quinn_React_36",out value);
		}
		if(id==909){
			Qi=levels[0].TryGetValue("Quinn_React_37",out value);
		}
		if(id==910){
			Qi=levels[0].TryGetValue("Quinn_React_38",out value);
		}
		if(id==911){
			Qi=levels[0].TryGetValue("Quinn_React_39",out value);
		}
		// Same clear rule as GetIObjID_AI: send four spaces, then return without the normal send.
		if(id==666){
			UIShow_Text.SendMessage("Send_Player_Text","    ");
			return;
		}
		// A missing key sends null here, and an unmatched id sends "", following the initial value
		// of value.
		UIShow_Text.SendMessage("Send_Player_Text",value);		
	}

	/// <summary>
	/// Sends inventory text to this component's own GameObject as Send_Localize_Inventory_Text, so
	/// the receiver must be another component on the same object. Ids 1 to 37 run in order through
	/// menu labels, stat labels, counters, and then name/description pairs. Ids 50 and 51 read two
	/// item names. Ids 0, 38 to 49 and anything above 51 send an empty string.
	/// </summary>
	void GetIObjID_INVENTORY(int id){//0 OFF
		string value=""; bool Qi;

		//This is for InventoryMenusFN script
		//main menu trigger
		if(id==1){
			// Id 1 reads the first menu tab label. Ids 2 and 3 read the next two tab labels,
			// despite the comments above them.
			Qi=levels[0].TryGetValue("UI_WEAPONS",out value);
		}
		//weapon 2 menu
		if(id==2){
			Qi=levels[0].TryGetValue("UI_AMMO",out value);
		}
		//weapon 3 menu
		if(id==3){
			Qi=levels[0].TryGetValue("UI_OTHERS",out value);
		}
		//weapon 4 menu
		if(id==4){
			// Ids 4 to 8 read stat labels that are separate keys from the workbench stat labels,
			// so the inventory and workbench screens can word them differently.
			Qi=levels[0].TryGetValue("UI_ACCURACY",out value);
		}
		//weapon 5 menu
		if(id==5){
			Qi=levels[0].TryGetValue("UI_DAMAGE",out value);
		}
		//weapon 6 menu
		if(id==6){
			Qi=levels[0].TryGetValue("UI_RECOIL",out value);
		}
		//weapon 7 menu
		if(id==7){
			Qi=levels[0].TryGetValue("UI_RATE_FIRE",out value);
		}
		//weapon 8 menu
		if(id==8){
			Qi=levels[0].TryGetValue("UI_RELOAD_SPEED",out value);
		}
		//Rounds Loaded
		if(id==9){
			// Ids 9 to 11 read counter labels for loaded rounds, weapon parts and coatings.
			Qi=levels[0].TryGetValue("UI_SHELLS",out value);
		}
		//Weapon Parts
		if(id==10){
			Qi=levels[0].TryGetValue("UI_WEAPON_PARTS",out value);
		}
		//Weapon Coating
		if(id==11){
			Qi=levels[0].TryGetValue("UI_COATING_SKILLS",out value);
		}
		//Crowbar Name
		if(id==12){
			// Ids 12 to 33 come in pairs. Each even id reads a _NAME key, and the following odd id
			// reads the matching description key. For example, 18 and 19 read one shotgun's name
			// and text.
			Qi=levels[0].TryGetValue("UI_FN_CROWBAR_NAME",out value);
		}
		//Crowbar Description
		if(id==13){
			Qi=levels[0].TryGetValue("UI_FN_CROWBAR",out value);
		}
		//Pistol Name
		if(id==14){
			Qi=levels[0].TryGetValue("UI_FN_BERETTA_NAME",out value);
		}
		//Pistol Description
		if(id==15){
			Qi=levels[0].TryGetValue("UI_FN_BERETTA",out value);
		}
		//Pistol2 Name
		if(id==16){
			Qi=levels[0].TryGetValue("UI_FN_GLOCK_NAME",out value);
		}
		//Pistol2 Description
		if(id==17){
			Qi=levels[0].TryGetValue("UI_FN_GLOCK",out value);
		}
		//Shotgun Name
		if(id==18){
			Qi=levels[0].TryGetValue("UI_FN_MOSS500_NAME",out value);
		}
		//Shotgun Description
		if(id==19){
			Qi=levels[0].TryGetValue("UI_FN_MOSS500",out value);
		}
		//Shotgun2 Name
		if(id==20){
			Qi=levels[0].TryGetValue("UI_FN_DOUBLE_SHOTGUN_NAME",out value);
		}
		//Shotgun2 Description
		if(id==21){
			Qi=levels[0].TryGetValue("UI_FN_DOUBLE_SHOTGUN",out value);
		}
		//SMG Name
		if(id==22){
			Qi=levels[0].TryGetValue("UI_FN_MP5_NAME",out value);
		}
		//SMG Description 
		if(id==23){
			Qi=levels[0].TryGetValue("UI_FN_MP5",out value);
		}
		//SMG2 Name
		if(id==24){
			Qi=levels[0].TryGetValue("UI_FN_MP9_NAME",out value);
		}
		//SMG2 Description 
		if(id==25){
			Qi=levels[0].TryGetValue("UI_FN_MP9",out value);
		}
		//SMG3 Name
		if(id==26){
			Qi=levels[0].TryGetValue("UI_FN_UZI_NAME",out value);
		}
		//SMG3 Description 
		if(id==27){
			Qi=levels[0].TryGetValue("UI_FN_UZI",out value);
		}
		//Rifle Name
		if(id==28){
			Qi=levels[0].TryGetValue("UI_FN_SCAR_NAME",out value);
		}
		//Rifle Description
		if(id==29){
			Qi=levels[0].TryGetValue("UI_FN_SCAR",out value);
		}
		//Rifle2 Name
		if(id==30){
			Qi=levels[0].TryGetValue("UI_FN_Ak12_NAME",out value);
		}
		//Rifle2 Description
		if(id==31){
			Qi=levels[0].TryGetValue("UI_FN_Ak12",out value);
		}
		//Rifle3 Name
		if(id==32){
			Qi=levels[0].TryGetValue("UI_FN_HK416_NAME",out value);
		}
		//Rifle3 Description
		if(id==33){
			Qi=levels[0].TryGetValue("UI_FN_HK416",out value);
		}
		//Item Detail1 Name
		if(id==34){
			// Ids 34 to 37 are two item-detail name/description pairs in the same even/odd pattern
			// as the weapon pairs.
			Qi=levels[0].TryGetValue("UI_DETAIL1_NAME",out value);
		}
		//Item Detail1 Decription
		if(id==35){
			Qi=levels[0].TryGetValue("UI_DETAIL1_DESCRIPTION",out value);
		}
		//Item Detail2 Name
		if(id==36){
			Qi=levels[0].TryGetValue("UI_DETAIL2_NAME",out value);
		}
		//Item Detail2 Decription
		if(id==37){
			Qi=levels[0].TryGetValue("UI_DETAIL2_DESCRIPTION",out value);
		}
		//Grenade Name
		if(id==50){
			// The jump from 37 to 50 leaves ids 38 to 49 unmatched, so they send an empty string
			// rather than failing.
			Qi=levels[0].TryGetValue("UI_GRENADE_NAME",out value);
		}
		//Medikit Name
		if(id==51){
			Qi=levels[0].TryGetValue("UI_SYRINGE_NAME",out value);
		}

		// gameObject is the object this script sits on, so unlike most lookups this result does
		// not go to an inspector field. If nothing on this object handles the message, Unity logs
		// an error under the default send options.
		gameObject.SendMessage("Send_Localize_Inventory_Text",value);
	}
	
	//WORKBENCH CALL
	
	void GetIObjID_WORKBENCH(int id){//0 OFF
		// Sends workbench text to this object as Send_Localize_Workbench_Text for ids 1 to 188,
		// grouped by screen. Ids 1 to 55 are the rifle screens, 56 to 97 the pistol screens, 98 to
		// 139 the shotgun screens, and 140 to 188 the SMG screens and their coating menu. Every
		// other id sends an empty string.
		string value=""; bool Qi;
		//Assault Rifle
		//Accuracy Text
		if(id==1){
			// Ids 1 to 5 read the five stat labels. Ids 79 to 83, 121 to 125 and 163 to 167 read
			// the same keys again, so all four ranges return the same strings. Editing one of
			// these keys changes that label on every weapon screen.
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ACCURACY",out value);
		}
		//Damage Text
		if(id==2){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_DAMAGE",out value);
		}
		//Stability Text
		if(id==3){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_RECOIL",out value);
		}
		//Rate Fire Text
		if(id==4){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_RATEFIRE",out value);
		}
		//Reload Speed Text
		if(id==5){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_RELOAD",out value);
		}
		//Weapon Title Text
		if(id==6){
			// Ids 6 to 8 read the rifle screen's title and section headings under unprefixed
			// WEAPON keys. The other screens use their own prefixed headings.
			Qi=levels[0].TryGetValue("UI_WORKBENCH_WEAPON_NAME",out value);
		}
		//Weapon Upgrades Text
		if(id==7){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_WEAPON_UPGRADES",out value);
		}
		//Weapon Coatings Text
		if(id==8){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_WEAPON_COATINGS",out value);
		}
		//Upgrade 1 Name
		if(id==9){
			// Upgrades 1 to 5 take three consecutive ids each (name, then description, then
			// stats), starting at 9. The name of upgrade k is id 9 + 3(k − 1), so upgrade 4's name
			// is id 18 and its stats id 20.
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_NAME",out value);
		}
		//Upgrade 1 Description
		if(id==10){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_DESC",out value);
		}
		//Upgrade 1 Stats
		if(id==11){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_STATS",out value);
		}
		//Upgrade 2 Name
		if(id==12){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_NAME",out value);
		}
		//Upgrade 2 Description
		if(id==13){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_DESC",out value);
		}
		//Upgrade 2 Stats
		if(id==14){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_STATS",out value);
		}
		//Upgrade 3 Name
		if(id==15){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_NAME",out value);
		}
		//Upgrade 3 Description
		if(id==16){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_DESC",out value);
		}
		//Upgrade 3 Stats
		if(id==17){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_STATS",out value);
		}
		//Upgrade 4 Name
		if(id==18){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_NAME",out value);
		}
		//Upgrade 4 Description
		if(id==19){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_DESC",out value);
		}
		//Upgrade 4 Stats
		if(id==20){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_STATS",out value);
		}
		//Upgrade 5 Name
		if(id==21){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE5_NAME",out value);
		}
		//Upgrade 5 Description
		if(id==22){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE5_DESC",out value);
		}
		//Upgrade 5 Stats
		if(id==23){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE5_STATS",out value);
		}
		//Not Enough Weapon Parts Text
		if(id==24){
			// Ids 24 to 28 are the rifle screen's shortage, craft, back and cost labels. The
			// pistol, shotgun and SMG screens read their own copies under their own prefixes.
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_NOT_ENOUGH_WEAPON_PARTS",out value);
		}
		//Not Enough Paint Parts Text
		if(id==25){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_NOT_ENOUGH_PAINT_PARTS",out value);
		}
		//Craft Text
		if(id==26){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_CRAFT",out value);
		}
		//Return Text
		if(id==27){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_BACK",out value);
		}
		//Cost Text
		if(id==28){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_COST",out value);
		}
		//Weapon Parts Text
		if(id==29){
			// Ids 29 and 30 read general counter labels that no other screen duplicates, even
			// though they sit inside the rifle range.
			Qi=levels[0].TryGetValue("UI_WORKBENCH_GENERAL_WP",out value);
		}
		//Coating Kits Text
		if(id==30){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_GENERAL_CK",out value);
		}
		//Scar Title Text
		if(id==31){
			// Ids 31 to 55 cover paint options for three rifles. Each rifle has a title id
			// followed by name/description pairs: the first rifle four pairs (32 to 39), the
			// second three (41 to 46) and the third four (48 to 55).
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SCAR_NAME",out value);
		}
		//Upgrade 1 Scar Name
		if(id==32){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME",out value);
		}
		//Upgrade 1 Scar Description
		if(id==33){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC",out value);
		}
		//Upgrade 2 Scar Name
		if(id==34){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME",out value);
		}
		//Upgrade 2 Scar Description
		if(id==35){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC",out value);
		}
		//Upgrade 3 Scar Name
		if(id==36){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME",out value);
		}
		//Upgrade 3 Scar Description
		if(id==37){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC",out value);
		}
		//Upgrade 4 Scar Name
		if(id==38){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME",out value);
		}
		//Upgrade 4 Scar Description
		if(id==39){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC",out value);
		}
		//Ak12 Title Text
		if(id==40){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_AK12_NAME",out value);
		}
		//Upgrade 1 Ak12 Name
		if(id==41){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_AK12",out value);
		}
		//Upgrade 1 Ak12 Description
		if(id==42){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_AK12",out value);
		}
		//Upgrade 2 Ak12 Name
		if(id==43){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_AK12",out value);
		}
		//Upgrade 2 Ak12 Description
		if(id==44){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_AK12",out value);
		}
		//Upgrade 3 Ak12 Name
		if(id==45){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_AK12",out value);
		}
		//Upgrade 3 Ak12 Description
		if(id==46){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_AK12",out value);
		}
		//Hk416 Title Text
		if(id==47){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_HK416_NAME",out value);
		}
		//Upgrade 1 Hk416 Name
		if(id==48){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_HK416",out value);
		}
		//Upgrade 1 Hk416 Description
		if(id==49){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_HK416",out value);
		}
		//Upgrade 2 Hk416 Name
		if(id==50){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_HK416",out value);
		}
		//Upgrade 2 Hk416 Description
		if(id==51){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_HK416",out value);
		}
		//Upgrade 3 Hk416 Name
		if(id==52){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_HK416",out value);
		}
		//Upgrade 3 Hk416 Description
		if(id==53){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_HK416",out value);
		}
		//Upgrade 4 Hk416 Name
		if(id==54){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME_HK416",out value);
		}
		//Upgrade 4 Hk416 Description
		if(id==55){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC_HK416",out value);
		}
		//Beretta Title Text
		if(id==56){
			// Pistol ids follow the rifle layout, shifted. The title is at 56, and upgrades 1 to 5
			// are triples from 57, so upgrade k's name is 57 + 3(k − 1) and upgrade 5's stats land
			// on 71. Ids 72 to 78 then read the shortage, craft, back, cost and section labels.
			Qi=levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_GENERAL_NAME",out value);
		}
		//Upgrade 1 Beretta Name
		if(id==57){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE1_NAME",out value);
		}
		//Upgrade 1 Beretta Description
		if(id==58){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE1_DESC",out value);
		}
		//Upgrade 1 Beretta Stats
		if(id==59){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE1_STATS",out value);
		}
		//Upgrade 2 Beretta Name
		if(id==60){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE2_NAME",out value);
		}
		//Upgrade 2 Beretta Description
		if(id==61){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE2_DESC",out value);
		}
		//Upgrade 2 Beretta Stats
		if(id==62){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE2_STATS",out value);
		}
		//Upgrade 3 Beretta Name
		if(id==63){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE3_NAME",out value);
		}
		//Upgrade 3 Beretta Description
		if(id==64){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE3_DESC",out value);
		}
		//Upgrade 3 Beretta Stats
		if(id==65){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE3_STATS",out value);
		}
		//Upgrade 4 Beretta Name
		if(id==66){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE4_NAME",out value);
		}
		//Upgrade 4 Beretta Description
		if(id==67){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE4_DESC",out value);
		}
		//Upgrade 4 Beretta Stats
		if(id==68){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE4_STATS",out value);
		}
		//Upgrade 5 Beretta Name
		if(id==69){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE5_NAME",out value);
		}
		//Upgrade 5 Beretta Description
		if(id==70){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE5_DESC",out value);
		}
		//Upgrade 5 Beretta Stats
		if(id==71){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE5_STATS",out value);
		}
		//Not Enough Weapon Parts Text
		if(id==72){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_NOT_ENOUGH_WEAPON_PARTS",out value);
		}
		//Not Enough Paint Parts Text
		if(id==73){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_NOT_ENOUGH_PAINT_PARTS",out value);
		}
		//Craft Text
		if(id==74){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_CRAFT",out value);
		}
		//Return Text
		if(id==75){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_BACK",out value);
		}
		//Cost Text
		if(id==76){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_COST",out value);
		}
		//Weapon Upgrades Text
		if(id==77){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_WEAPON_UPGRADES",out value);
		}
		//Weapon Coatings Text
		if(id==78){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_WEAPON_COATING",out value);
		}
		//Accuracy Text
		if(id==79){
			// These five ids return exactly what ids 1 to 5 return.
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ACCURACY",out value);
		}
		//Damage Text
		if(id==80){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_DAMAGE",out value);
		}
		//Stability Text
		if(id==81){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_RECOIL",out value);
		}
		//Rate Fire Text
		if(id==82){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_RATEFIRE",out value);
		}
		//Reload Speed Text
		if(id==83){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_RELOAD",out value);
		}
		//Paint Glock Text
		if(id==84){
			// Ids 84 to 97 hold paint options for two pistols, each as a title followed by three
			// name/description pairs: 84 to 90 and 91 to 97.
			Qi=levels[0].TryGetValue("UI_PISTOL_PAINTING_GLOCK_NAME",out value);
		}
		//Paint Glock Upgrade 1 Name
		if(id==85){
			Qi=levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE1_PAINT_NAME",out value);
		}
		//Paint Glock Upgrade 1 Description
		if(id==86){
			Qi=levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE1_PAINT_DESC",out value);
		}
		//Paint Glock Upgrade 2 Name
		if(id==87){
			Qi=levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE2_PAINT_NAME",out value);
		}
		//Paint Glock Upgrade 2 Description
		if(id==88){
			Qi=levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE2_PAINT_DESC",out value);
		}
		//Paint Glock Upgrade 3 Name
		if(id==89){
			Qi=levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE3_PAINT_NAME",out value);
		}
		//Paint Glock Upgrade 3 Description
		if(id==90){
			Qi=levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE3_PAINT_DESC",out value);
		}
		//Paint Beretta Text
		if(id==91){
			Qi=levels[0].TryGetValue("UI_PISTOL_PAINTING_BERETTA_NAME",out value);
		}
		//Paint Beretta Upgrade 1 Name
		if(id==92){
			Qi=levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE1_PAINT_NAME",out value);
		}
		//Paint Beretta Upgrade 1 Description
		if(id==93){
			Qi=levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE1_PAINT_DESC",out value);
		}
		//Paint Beretta Upgrade 2 Name
		if(id==94){
			Qi=levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE2_PAINT_NAME",out value);
		}
		//Paint Beretta Upgrade 2 Description
		if(id==95){
			Qi=levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE2_PAINT_DESC",out value);
		}
		//Paint Beretta Upgrade 3 Name
		if(id==96){
			Qi=levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE3_PAINT_NAME",out value);
		}
		//Paint Beretta Upgrade 3 Description
		if(id==97){
			Qi=levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE3_PAINT_DESC",out value);
		}
		//MOSS500 Title Text
		if(id==98){
			// Shotgun ids mirror the pistol block 42 higher. The title is at 98, upgrade triples
			// run from 99 to 113, labels from 114 to 120, stat labels from 121 to 125, and two
			// paint sets from 126 to 132 and 133 to 139. For example, pistol id 71 plus 42 gives
			// shotgun id 113, the upgrade 5 stats.
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_GENERAL_NAME",out value);
		}
		//Upgrade 1 MOSS500 Name
		if(id==99){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE1_NAME",out value);
		}
		//Upgrade 1 MOSS500 Description
		if(id==100){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE1_DESC",out value);
		}
		//Upgrade 1 MOSS500 Stats
		if(id==101){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE1_STATS",out value);
		}
		//Upgrade 2 MOSS500 Name
		if(id==102){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE2_NAME",out value);
		}
		//Upgrade 2 MOSS500 Description
		if(id==103){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE2_DESC",out value);
		}
		//Upgrade 2 MOSS500 Stats
		if(id==104){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE2_STATS",out value);
		}
		//Upgrade 3 MOSS500 Name
		if(id==105){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE3_NAME",out value);
		}
		//Upgrade 3 MOSS500 Description
		if(id==106){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE3_DESC",out value);
		}
		//Upgrade 3 MOSS500 Stats
		if(id==107){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE3_STATS",out value);
		}
		//Upgrade 4 MOSS500 Name
		if(id==108){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE4_NAME",out value);
		}
		//Upgrade 4 MOSS500 Description
		if(id==109){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE4_DESC",out value);
		}
		//Upgrade 4 MOSS500 Stats
		if(id==110){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE4_STATS",out value);
		}
		//Upgrade 5 MOSS500 Name
		if(id==111){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE5_NAME",out value);
		}
		//Upgrade 5 MOSS500 Description
		if(id==112){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE5_DESC",out value);
		}
		//Upgrade 5 MOSS500 Stats
		if(id==113){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE5_STATS",out value);
		}
		//Not Enough Weapon Parts Text
		if(id==114){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_WEAPON_PARTS",out value);
		}
		//Not Enough Paint Parts Text
		if(id==115){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_PAINT_PARTS",out value);
		}
		//Craft Text
		if(id==116){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_CRAFT",out value);
		}
		//Return Text
		if(id==117){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_BACK",out value);
		}
		//Cost Text
		if(id==118){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_COST",out value);
		}
		//Weapon Upgrades Text
		if(id==119){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_WEAPON_UPGRADES",out value);
		}
		//Weapon Coating Text
		if(id==120){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_WEAPON_COATING",out value);
		}
		//Accuracy Text
		if(id==121){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ACCURACY",out value);
		}
		//Damage Text
		if(id==122){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_DAMAGE",out value);
		}
		//Stability Text
		if(id==123){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_RECOIL",out value);
		}
		//Rate Fire Text
		if(id==124){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_RATEFIRE",out value);
		}
		//Reload Speed Text
		if(id==125){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_RELOAD",out value);
		}
		//Paint MOSS500 Text
		if(id==126){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_NAME",out value);
		}
		//Paint MOSS500 Upgrade 1 Name
		if(id==127){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_NAME",out value);
		}
		//Paint MOSS500 Upgrade 1 Description
		if(id==128){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_DESC",out value);
		}
		//Paint MOSS500 Upgrade 2 Name
		if(id==129){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_NAME",out value);
		}
		//Paint MOSS500 Upgrade 2 Description
		if(id==130){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_DESC",out value);
		}
		//Paint MOSS500 Upgrade 3 Name
		if(id==131){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_NAME",out value);
		}
		//Paint MOSS500 Upgrade 3 Description
		if(id==132){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_DESC",out value);
		}
		//Paint Double Shotgun Text
		if(id==133){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_NAME",out value);
		}
		//Paint Double Shotgun Upgrade 1 Name
		if(id==134){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_NAME",out value);
		}
		//Paint Double Shotgun Upgrade 1 Description
		if(id==135){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_DESC",out value);
		}
		//Paint Double Shotgun Upgrade 2 Name
		if(id==136){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_NAME",out value);
		}
		//Paint Double Shotgun Upgrade 2 Description
		if(id==137){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_DESC",out value);
		}
		//Paint Double Shotgun Upgrade 3 Name
		if(id==138){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_NAME",out value);
		}
		//Paint Double Shotgun Upgrade 3 Description
		if(id==139){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_DESC",out value);
		}
		//MP5 Title Text
		if(id==140){
			// The SMG block orders things differently. The title and section labels come first
			// (140 to 147), and the five upgrade triples follow from 148. Upgrade k's name is
			// therefore 148 + 3(k − 1), and upgrade 5's stats sit at 162.
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SMG_WEAPON_NAME",out value);
		}
		//MP5 Weapon Upgrades Text
		if(id==141){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SMG_WEAPON_UPGRADES",out value);
		}
		//MP5 Weapon Coating Text
		if(id==142){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SMG_WEAPON_COATING",out value);
		}
		//MP5 Not Enough Weapon Parts Text
		if(id==143){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SMG_NOT_ENOUGH_WEAPON_PARTS",out value);
		}
		//MP5 Not Enough Paint Parts Text
		if(id==144){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SMG_NOT_ENOUGH_PAINT_PARTS",out value);
		}
		//MP5 Craft Text
		if(id==145){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SMG_CRAFT",out value);
		}
		//MP5 Return Text
		if(id==146){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SMG_BACK",out value);
		}
		//MP5 Cost Text
		if(id==147){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SMG_COST",out value);
		}
		//MP5 Upgrade 1 Name
		if(id==148){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE1_NAME",out value);
		}
		//MP5 Upgrade 1 Description
		if(id==149){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE1_DESC",out value);
		}
		//MP5 Upgrade 1 Stats
		if(id==150){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE1_STATS",out value);
		}
		//MP5 Upgrade 2 Name
		if(id==151){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE2_NAME",out value);
		}
		//MP5 Upgrade 2 Description
		if(id==152){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE2_DESC",out value);
		}
		//MP5 Upgrade 2 Stats
		if(id==153){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE2_STATS",out value);
		}
		//MP5 Upgrade 3 Name
		if(id==154){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE3_NAME",out value);
		}
		//MP5 Upgrade 3 Description
		if(id==155){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE3_DESC",out value);
		}
		//MP5 Upgrade 3 Stats
		if(id==156){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE3_STATS",out value);
		}
		//MP5 Upgrade 4 Name
		if(id==157){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE4_NAME",out value);
		}
		//MP5 Upgrade 4 Description
		if(id==158){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE4_DESC",out value);
		}
		//MP5 Upgrade 4 Stats
		if(id==159){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE4_STATS",out value);
		}
		//MP5 Upgrade 5 Name
		if(id==160){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE5_NAME",out value);
		}
		//MP5 Upgrade 5 Description
		if(id==161){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE5_DESC",out value);
		}
		//MP5 Upgrade 5 Stats
		if(id==162){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE5_STATS",out value);
		}
		//Accuracy Text
		if(id==163){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_ACCURACY",out value);
		}
		//Damage Text
		if(id==164){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_DAMAGE",out value);
		}
		//Stability Text
		if(id==165){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_RECOIL",out value);
		}
		//Rate Fire Text
		if(id==166){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_RATEFIRE",out value);
		}
		//Reload Speed Text
		if(id==167){
			Qi=levels[0].TryGetValue("UI_WORKBENCH_RELOAD",out value);
		}
		//Coating UZI Text
		if(id==168){
			// The coating menu keys use another naming scheme: a title key ending in an
			// underscore, then lowercase _name and _text suffixes. Three guns take seven ids each
			// (168 to 174, 175 to 181 and 182 to 188), with 168, 175 and 182 as the titles.
			Qi=levels[0].TryGetValue("UI_COATING_UZI_NAME_",out value);
		}
		//Coating UZI Upgrade 1 Name
		if(id==169){
			Qi=levels[0].TryGetValue("UI_COATING_UZI_UPGRADE1_name",out value);
		}
		//Coating UZI Upgrade 1 Description
		if(id==170){
			Qi=levels[0].TryGetValue("UI_COATING_UZI_UPGRADE1_text",out value);
		}
		//Coating UZI Upgrade 2 Name
		if(id==171){
			Qi=levels[0].TryGetValue("UI_COATING_UZI_UPGRADE2_name",out value);
		}
		//Coating UZI Upgrade 2 Description
		if(id==172){
			Qi=levels[0].TryGetValue("UI_COATING_UZI_UPGRADE2_text",out value);
		}
		//Coating UZI Upgrade 3 Name
		if(id==173){
			Qi=levels[0].TryGetValue("UI_COATING_UZI_UPGRADE3_name",out value);
		}
		//Coating UZI Upgrade 3 Description
		if(id==174){
			Qi=levels[0].TryGetValue("UI_COATING_UZI_UPGRADE3_text",out value);
		}
		//Coating MP5 Text
		if(id==175){
			Qi=levels[0].TryGetValue("UI_COATING_MP5_NAME_",out value);
		}
		//Coating MP5 Upgrade 1 Name
		if(id==176){
			Qi=levels[0].TryGetValue("UI_COATING_MP5_UPGRADE1_name",out value);
		}
		//Coating MP5 Upgrade 1 Description
		if(id==177){
			Qi=levels[0].TryGetValue("UI_COATING_MP5_UPGRADE1_text",out value);
		}
		//Coating MP5 Upgrade 2 Name
		if(id==178){
			Qi=levels[0].TryGetValue("UI_COATING_MP5_UPGRADE2_name",out value);
		}
		//Coating MP5 Upgrade 2 Description
		if(id==179){
			Qi=levels[0].TryGetValue("UI_COATING_MP5_UPGRADE2_text",out value);
		}
		//Coating MP5 Upgrade 3 Name
		if(id==180){
			Qi=levels[0].TryGetValue("UI_COATING_MP5_UPGRADE3_name",out value);
		}
		//Coating MP5 Upgrade 3 Description
		if(id==181){
			Qi=levels[0].TryGetValue("UI_COATING_MP5_UPGRADE3_text",out value);
		}
		//Coating MP9 Text
		if(id==182){
			Qi=levels[0].TryGetValue("UI_COATING_MP9_NAME_",out value);
		}
		//Coating MP9 Upgrade 1 Name
		if(id==183){
			Qi=levels[0].TryGetValue("UI_COATING_MP9_UPGRADE1_name",out value);
		}
		//Coating MP9 Upgrade 1 Description
		if(id==184){
			Qi=levels[0].TryGetValue("UI_COATING_MP9_UPGRADE1_text",out value);
		}
		//Coating MP9 Upgrade 2 Name
		if(id==185){
			Qi=levels[0].TryGetValue("UI_COATING_MP9_UPGRADE2_name",out value);
		}
		//Coating MP9 Upgrade 2 Description
		if(id==186){
			Qi=levels[0].TryGetValue("UI_COATING_MP9_UPGRADE2_text",out value);
		}
		//Coating MP9 Upgrade 3 Name
		if(id==187){
			Qi=levels[0].TryGetValue("UI_COATING_MP9_UPGRADE3_name",out value);
		}
		//Coating MP9 Upgrade 3 Description
		if(id==188){
			Qi=levels[0].TryGetValue("UI_COATING_MP9_UPGRADE3_text",out value);
		}
		
		// Sent to this object, as in the inventory lookup. Id 0 and ids above 188 arrive as an
		// empty string.
		gameObject.SendMessage("Send_Localize_Workbench_Text",value);

	}


	void GetIObjID_HELP_TEXT(int id){//0 OFF
		// Looks up help and screen text, then chooses the receiver by id range: the keypad panel,
		// the card panel, UIShow_Text for pick-up and tip texts, or this object for everything
		// else. Ids with no lookup fall through to the final branch and send an empty string to
		// this object.
		string value=""; bool Qi;

		//For Bathroom Keycode
		if(id==12){
			// Ids 12 to 14 read the keypad prompt and its two result texts. They are the only ids
			// sent to PassWordUI.
			Qi=levels[0].TryGetValue("UI_PASSWORD",out value);
		}

		if(id==13){
			Qi=levels[0].TryGetValue("UI_CODE_OK",out value);
		}

		if(id==14){
			Qi=levels[0].TryGetValue("UI_CODE_BAD",out value);
		}

		//For Mivazo Id Card
		//Title Card Text
		if(id==24){
			// Ids 24 to 26 read the card title, button and request texts, which are routed below
			// to ID_Card1.
			Qi=levels[0].TryGetValue("UI_ID_CARD",out value);
		}
		//Buttoncard Text
		if(id==25){
			Qi=levels[0].TryGetValue("UI_CARD",out value);
		}

		//Textcard Text :Connection Request
		if(id==26){
			Qi=levels[0].TryGetValue("UI_CARD_TXT",out value);
		}

		//For Title +Subtitle Screen
		if(id==30){
			// Ids 30 to 35 read a subtitle and five title strings. The routing below has no branch
			// for them, so they go to this object.
			Qi=levels[0].TryGetValue("UI_Subtitle_subname",out value);
		}
		if(id==31){
			Qi=levels[0].TryGetValue("UI_Title_Mivazo",out value);
		}
		if(id==32){
			Qi=levels[0].TryGetValue("UI_Title_Velledex",out value);
		}
		if(id==33){
			Qi=levels[0].TryGetValue("UI_Title_Ivanov",out value);
		}
		if(id==34){
			Qi=levels[0].TryGetValue("UI_Title_Bravedex",out value);
		}
		if(id==35){
			Qi=levels[0].TryGetValue("UI_Title_Cysatro",out value);
		}

		//Player Walking a lot
		if(id==36){
			// Ids 36 and 37 read two alert texts and also take the fallback route to this object.
			Qi=levels[0].TryGetValue("UI_PROXIMITY_ALERT",out value);
		}

		//Player getting Hit
		if(id==37){
			Qi=levels[0].TryGetValue("UI_BRACE_IMPACT",out value);
		}

		//For Laptop1
		if(id==38){
			// Ids 38 to 59 read keys with the UI_LAPTOP2_ prefix: an access title, two email sets
			// of header, body and signature (39 to 44), and two button labels (45, 46).
			Qi=levels[0].TryGetValue("UI_LAPTOP2_UI_TITLE_ACCESS",out value);
		}
		if(id==39){
			Qi=levels[0].TryGetValue("UI_LAPTOP2_UI_EMAIL_TEXT_HEADER1",out value);
		}
		if(id==40){
			Qi=levels[0].TryGetValue("UI_LAPTOP2_UI_EMAIL_TEXT_BODY1",out value);
		}
		if(id==41){
			Qi=levels[0].TryGetValue("UI_LAPTOP2_UI_EMAIL_TEXT_SIGNATURE1",out value);
		}
		if(id==42){
			Qi=levels[0].TryGetValue("UI_LAPTOP2_UI_EMAIL_TEXT_HEADER2",out value);
		}
		if(id==43){
			Qi=levels[0].TryGetValue("UI_LAPTOP2_UI_EMAIL_TEXT_BODY2",out value);
		}
		if(id==44){
			Qi=levels[0].TryGetValue("UI_LAPTOP2_UI_EMAIL_TEXT_SIGNATURE2",out value);
		}
		if(id==45){
			Qi=levels[0].TryGetValue("UI_LAPTOP2_UI_BUTTON_TEXT_EMAIL1",out value);
		}
		if(id==46){
			Qi=levels[0].TryGetValue("UI_LAPTOP2_UI_BUTTON_TEXT_EMAIL2",out value);
		}
		if(id==47){
			Qi=levels[0].TryGetValue("UI_LAPTOP2_UI_SECURITY_TITLE_ACCESS",out value);
		}
		if(id==48){
			// Ids 47 to 58 read security title and section state labels, and 59 a final access
			// text. Several keys differ only by a run of underscores, so they must match the XML
			// names character for character.
			Qi=levels[0].TryGetValue("UI_LAPTOP2_UI_SECURITY_WEST_SECTION",out value);
		}
		if(id==49){
			Qi=levels[0].TryGetValue("UI_LAPTOP2_UI_SECURITY_WEST_SECTION_UNLOCKED",out value);
		}
		if(id==50){
			Qi=levels[0].TryGetValue("UI_LAPTOP2_UI_SECURITY_WEST_SECTION_UNRESTRICTED",out value);
		}
		if(id==51){
			Qi=levels[0].TryGetValue("UI_LAPTOP2_UI_SECURITY_EAST_SECTION",out value);
		}
		if(id==52){
			Qi=levels[0].TryGetValue("UI_LAPTOP2_UI_SECURITY_EAST_SECTION_LOCKED0",out value);
		}
		if(id==53){
			Qi=levels[0].TryGetValue("UI_LAPTOP2_UI_SECURITY_EAST_SECTION_RESTRICTED",out value);
		}
		if(id==54){
			Qi=levels[0].TryGetValue("UI_LAPTOP2_UI_SECURITY_EAST_SECTION_LOCKED",out value);
		}
		if(id==55){
			Qi=levels[0].TryGetValue("UI_LAPTOP2_UI_SECURITY_EAST_SECTION____LOCKED",out value);
		}
		if(id==56){
			Qi=levels[0].TryGetValue("UI_LAPTOP2_UI_SECURITY_EAST_SECTION_UNLOCKED____LOCKED",out value);
		}
		if(id==57){
			Qi=levels[0].TryGetValue("UI_LAPTOP2_UI_SECURITY_EAST_SECTION_UNRESTRICTED____LOCKED",out value);
		}
		if(id==58){
			Qi=levels[0].TryGetValue("UI_LAPTOP2_UI_SECURITY_EAST_SECTION_LOCKED____LOCKED",out value);
		}
		if(id==59){
			Qi=levels[0].TryGetValue("UI_LAPTOP2_UI_TEXT_ACCESS5",out value);
		}

		//For Laptop3
		if(id==60){
			// Ids 60 to 86 read UI_LAPTOP3_ keys: four status lines, five buttons (64 to 68), five
			// map titles (69 to 73) in the same order as the buttons, six positional labels (74 to
			// 79), a log window title with two text/signature pairs (80 to 84), and a destination
			// question and subtitle (85, 86).
			Qi=levels[0].TryGetValue("UI_LAPTOP3_Engine_On",out value);
		}
		if(id==61){
			Qi=levels[0].TryGetValue("UI_LAPTOP3_Auto_Docking",out value);
		}
		if(id==62){
			Qi=levels[0].TryGetValue("UI_LAPTOP3_Exit_Dock",out value);
		}
		if(id==63){
			Qi=levels[0].TryGetValue("UI_LAPTOP3_OnRoute",out value);
		}
		if(id==64){
			Qi=levels[0].TryGetValue("UI_LAPTOP3_Button_Mivazo",out value);
		}
		if(id==65){
			Qi=levels[0].TryGetValue("UI_LAPTOP3_Button_Ivanov",out value);
		}
		if(id==66){
			Qi=levels[0].TryGetValue("UI_LAPTOP3_Button_Velledex",out value);
		}
		if(id==67){
			Qi=levels[0].TryGetValue("UI_LAPTOP3_Button_Bravedex",out value);
		}
		if(id==68){
			Qi=levels[0].TryGetValue("UI_LAPTOP3_Button_Cysatro",out value);
		}
		if(id==69){
			Qi=levels[0].TryGetValue("UI_LAPTOP3_AREA_MAP_Title_Mivazo",out value);
		}
		if(id==70){
			Qi=levels[0].TryGetValue("UI_LAPTOP3_AREA_MAP_Title_Ivanov",out value);
		}
		if(id==71){
			Qi=levels[0].TryGetValue("UI_LAPTOP3_AREA_MAP_Title_Velledex",out value);
		}
		if(id==72){
			Qi=levels[0].TryGetValue("UI_LAPTOP3_AREA_MAP_Title_Bravedex",out value);
		}
		if(id==73){
			Qi=levels[0].TryGetValue("UI_LAPTOP3_AREA_MAP_Title_Cysatro",out value);
		}
		if(id==74){
			Qi=levels[0].TryGetValue("UI_LAPTOP3_L1",out value);
		}
		if(id==75){
			Qi=levels[0].TryGetValue("UI_LAPTOP3_L2",out value);
		}
		if(id==76){
			Qi=levels[0].TryGetValue("UI_LAPTOP3_L3",out value);
		}
		if(id==77){
			Qi=levels[0].TryGetValue("UI_LAPTOP3_R1",out value);
		}
		if(id==78){
			Qi=levels[0].TryGetValue("UI_LAPTOP3_R2",out value);
		}
		if(id==79){
			Qi=levels[0].TryGetValue("UI_LAPTOP3_R3",out value);
		}
		if(id==80){
			Qi=levels[0].TryGetValue("UI_LAPTOP3_LOGWINDOW_MAIN_TITLE",out value);
		}
		if(id==81){
			Qi=levels[0].TryGetValue("UI_LAPTOP3_LOGWINDOW_LEFT_TEXT1",out value);
		}
		if(id==82){
			Qi=levels[0].TryGetValue("UI_LAPTOP3_LOGWINDOW_LEFT_SIGNATURE1",out value);
		}
		if(id==83){
			Qi=levels[0].TryGetValue("UI_LAPTOP3_LOGWINDOW_LEFT_TEXT2",out value);
		}
		if(id==84){
			Qi=levels[0].TryGetValue("UI_LAPTOP3_LOGWINDOW_LEFT_SIGNATURE2",out value);
		}
		if(id==85){
			Qi=levels[0].TryGetValue("UI_LAPTOP3_DESTINATION_UI_QUESTION",out value);
		}
		if(id==86){
			Qi=levels[0].TryGetValue("UI_LAPTOP3_DESTINATION_UI_SUBTITLE_NAME",out value);
		}

		//For Incoming
		if(id==90){
			// Id 90 reads the incoming-transmission text. Ids 87 to 89 and 91 to 299 have no
			// lookup.
			Qi=levels[0].TryGetValue("UI_INCOMING_TRANSMISSION",out value);
		}


		//For Item Pick-up Cut-scenes
		//Battery
		if(id==300){
			// Pick-up texts use three ids per item at hundreds offsets: +0 a name, +1 a second
			// name and +2 a description. The items sit at 300, 600 and 700, and all nine ids go to
			// UIShow_Text as Send_Localize_Text_fp.
			Qi=levels[0].TryGetValue("UI_BATTERY_NAME",out value);
		}
		if(id==301){
			Qi=levels[0].TryGetValue("UI_BATTERY_NAME2",out value);
		}
		if(id==302){
			Qi=levels[0].TryGetValue("UI_BATTERY_DESCRIPTION",out value);
		}

		//Vial
		if(id==600){
			Qi=levels[0].TryGetValue("UI_VIAL_NAME",out value);
		}
		if(id==601){
			Qi=levels[0].TryGetValue("UI_VIAL_NAME2",out value);
		}
		if(id==602){
			Qi=levels[0].TryGetValue("UI_VIAL_DESCRIPTION",out value);
		}

		//Medal
		if(id==700){
			Qi=levels[0].TryGetValue("UI_MEDAL_NAME",out value);
		}
		if(id==701){
			Qi=levels[0].TryGetValue("UI_MEDAL_NAME2",out value);
		}
		if(id==702){
			Qi=levels[0].TryGetValue("UI_MEDAL_DESCRIPTION",out value);
		}

		//Restart Buzz
		if(id==800){
			// Id 800 reads the same key as id 700 but is routed below to a different message on
			// UIShow_Text, so both show one string.
			Qi=levels[0].TryGetValue("UI_MEDAL_NAME",out value);
		}

		//For Bathroom Keycode
		//Trigger Inputs
		if(id >= 12 && id <= 14){
			// The ranges are tested in an else-if chain, so each id reaches one receiver or none.
			// For 12 to 14 the inner active check has no else. With PassWordUI inactive, the chain
			// is already committed to this branch, nothing is sent, and the method ends.
			if(PassWordUI.active){
				PassWordUI.SendMessage("Send_Localize_Text",value);
				return;
			}
		}
		//For Mivazo Id Card
		//Title Card/Buttoncard/TextCard triggers
		else if(id >= 24 && id <= 26){
			// Sent whatever the card object's state, because this branch has no active check.
			ID_Card1.SendMessage("Send_Localize_Text",value);
		}
		//For Item Pick-up Cut-scenes
		//Battery
		else if(id >= 300 && id <= 302){
			// The three pick-up ranges send the same message to the same object. They are separate
			// branches only because the ranges are not contiguous.
			UIShow_Text.SendMessage("Send_Localize_Text_fp",value);
		}
		//Vial
		else if(id >= 600 && id <= 602){
			UIShow_Text.SendMessage("Send_Localize_Text_fp",value);
		}
		//Medal
		else if(id >= 700 && id <= 702){
			UIShow_Text.SendMessage("Send_Localize_Text_fp",value);
		}

		//Restart Buzz UI
		else if(id == 800){
			// Id 800 uses a tip message on UIShow_Text instead of the pick-up message used for 700
			// to 702.
			UIShow_Text.SendMessage("Send_Tip_Text_Velledex",value);
		}
		else{
			// Fallback for all other ids, including 30 to 90 and any id with no lookup. The text
			// goes to this object as Send_Localize_Text, the same message name that the keypad and
			// card panels receive.
			gameObject.SendMessage("Send_Localize_Text",value);
		}

	}



	void GetIObjID_DOC(int id){//0 OFF_
		// Sends document text as Send_DOC_Text. Only id 1 reads a key, and every other id sends an
		// empty string.
		string value=""; bool Qi;
		if(id==1){
			Qi=levels[0].TryGetValue("Doc_1",out value);
		}
		UIShow_Text.SendMessage("Send_DOC_Text",value);		
	}


	/// <summary>
	/// Parses GameAsset and appends one dictionary per level element to levels. It never clears the
	/// list, so repeated calls add more entries while levels[0] stays the first one added. Being
	/// public, it can be called directly, which neither checks nor sets the loaded flag.
	/// </summary>
	public void LoadLevel_() {

		XmlDocument doc = new XmlDocument();
		// XmlDocument.LoadXml throws XmlException when the text is not well formed. Parsing
		// finishes before the loop, so nothing is added to levels in that case. A null GameAsset
		// throws before parsing.
		doc.LoadXml (GameAsset.text);
		
		// GetElementsByTagName matches level elements at any depth, in document order. Their order
		// in the file therefore decides which one becomes levels[0].
		foreach (XmlNode lvl in doc.GetElementsByTagName("level")){
			
			// ChildNodes holds direct children only, so object elements nested deeper inside a
			// level are not read.
			XmlNodeList childnodes = lvl.ChildNodes;
			
			// A fresh dictionary for each level keeps keys from different levels apart, so the
			// same name may appear once in every level without a clash.
			obj = new Dictionary<string,string>();
			
			foreach (XmlNode node in childnodes) {
				
				// Only elements named exactly "object" are read, and comments and other element
				// names are skipped. With XmlDocument's default whitespace handling, formatting
				// whitespace between elements does not appear among these children.
				if (node.Name == "object")
				{
					// Each object element must carry a name attribute. Attributes["name"] is null
					// when it is missing, and reading .Value then throws. The switch has no
					// default, so names it does not list are dropped without notice, and names
					// must match in exact case.
					switch (node.Attributes["name"].Value)
					{
					case "DeadScreen": 
						// Each case adds its own name as the key and the element's InnerText,
						// which joins all descendant text, as the value. Dictionary.Add throws
						// ArgumentException if one level has a second object with the same listed
						// name. That ends the load, and earlier levels stay in the list. A key
						// read by a lookup but with no case here is never stored, so that lookup
						// sends null.
						obj.Add ("DeadScreen", node.InnerText);
						break;
					case "UI_INCOMING_TRANSMISSION": 
						// Read by help id 90.
						obj.Add ("UI_INCOMING_TRANSMISSION", node.InnerText);
						break;
					case "Doc_1": 
						// Read by GetIObjID_DOC id 1.
						obj.Add ("Doc_1", node.InnerText);
						break;
					case "_Objective1_": 
						// Keys for GetIObjID_NObjectives ids 1 to 6.
						obj.Add ("_Objective1_", node.InnerText);
						break;
					case "_Objective2_": 
						obj.Add ("_Objective2_", node.InnerText);
						break;
					case "_Objective3_": 
						obj.Add ("_Objective3_", node.InnerText);
						break;
					case "_Objective4_": 
						obj.Add ("_Objective4_", node.InnerText);
						break;
					case "_Objective5_": 
						obj.Add ("_Objective5_", node.InnerText);
						break;
					case "_Objective6_": 
						obj.Add ("_Objective6_", node.InnerText);
						break;
					case "Nicole_46": 
						// Dialogue keys for AI ids 1 to 11, with 57 to 60 below serving ids 41 to
						// 44.
						obj.Add ("Nicole_46", node.InnerText);
						break;
					case "Nicole_47": 
						obj.Add ("Nicole_47", node.InnerText);
						break;
					case "Nicole_48": 
						obj.Add ("Nicole_48", node.InnerText);
						break;
					case "Nicole_49": 
						obj.Add ("Nicole_49", node.InnerText);
						break;
					case "Nicole_50": 
						obj.Add ("Nicole_50", node.InnerText);
						break;
					case "Nicole_51": 
						obj.Add ("Nicole_51", node.InnerText);
						break;
					case "Nicole_52": 
						obj.Add ("Nicole_52", node.InnerText);
						break;
					case "Nicole_53": 
						obj.Add ("Nicole_53", node.InnerText);
						break;
					case "Nicole_54": 
						obj.Add ("Nicole_54", node.InnerText);
						break;
					case "Nicole_55": 
						obj.Add ("Nicole_55", node.InnerText);
						break;
					case "Nicole_56": 
						obj.Add ("Nicole_56", node.InnerText);
						break;
					case "Nicole_57": 
						obj.Add ("Nicole_57", node.InnerText);
						break;
					case "Nicole_58": 
						obj.Add ("Nicole_58", node.InnerText);
						break;
					case "Nicole_59": 
						obj.Add ("Nicole_59", node.InnerText);
						break;
					case "Nicole_60": 
						obj.Add ("Nicole_60", node.InnerText);
						break;
					case "Farmer_1": 
						// Keys for AI ids 12 to 27.
						obj.Add ("Farmer_1", node.InnerText);
						break;
					case "Farmer_2": 
						obj.Add ("Farmer_2", node.InnerText);
						break;
					case "Farmer_3": 
						obj.Add ("Farmer_3", node.InnerText);
						break;
					case "Farmer_4": 
						obj.Add ("Farmer_4", node.InnerText);
						break;
					case "Farmer_5": 
						obj.Add ("Farmer_5", node.InnerText);
						break;
					case "Farmer_6": 
						obj.Add ("Farmer_6", node.InnerText);
						break;
					case "Farmer_7": 
						obj.Add ("Farmer_7", node.InnerText);
						break;
					case "Farmer_8": 
						obj.Add ("Farmer_8", node.InnerText);
						break;
					case "Farmer_9": 
						obj.Add ("Farmer_9", node.InnerText);
						break;
					case "Farmer_10": 
						obj.Add ("Farmer_10", node.InnerText);
						break;
					case "Farmer_11": 
						obj.Add ("Farmer_11", node.InnerText);
						break;
					case "Farmer_12": 
						obj.Add ("Farmer_12", node.InnerText);
						break;
					case "Farmer_13": 
						obj.Add ("Farmer_13", node.InnerText);
						break;
					case "Farmer_14": 
						obj.Add ("Farmer_14", node.InnerText);
						break;
					case "Farmer_15": 
						obj.Add ("Farmer_15", node.InnerText);
						break;
					case "Farmer_16": 
						obj.Add ("Farmer_16", node.InnerText);
						break;
					case "Quinn_112": 
						// Player line keys for ids 1 to 27. The cases are not in id order, which
						// does not matter because each name is matched exactly.
						obj.Add ("Quinn_112", node.InnerText);
						break; 
					case "Quinn_113": 
						obj.Add ("Quinn_113", node.InnerText);
						break;
					case "Quinn_114": 
						obj.Add ("Quinn_114", node.InnerText);
						break; 
					case "Quinn_115": 
						obj.Add ("Quinn_115", node.InnerText);
						break;
					case "Quinn_116": 
						obj.Add ("Quinn_116", node.InnerText);
						break; 
					case "Quinn_117": 
						obj.Add ("Quinn_117", node.InnerText);
						break;
					case "Quinn_118": 
						obj.Add ("Quinn_118", node.InnerText);
						break; 
					case "Quinn_118b": 
						obj.Add ("Quinn_118b", node.InnerText);
						break; 
					case "Quinn_119": 
						obj.Add ("Quinn_119", node.InnerText);
						break; 
					case "Quinn_120": 
						obj.Add ("Quinn_120", node.InnerText);
						break;
					case "Quinn_121": 
						obj.Add ("Quinn_121", node.InnerText);
						break; 
					case "Quinn_122": 
						obj.Add ("Quinn_122", node.InnerText);
						break;
					case "Quinn_123": 
						obj.Add ("Quinn_123", node.InnerText);
						break; 
					case "Quinn_124": 
						obj.Add ("Quinn_124", node.InnerText);
						break;
					case "Quinn_125": 
						obj.Add ("Quinn_125", node.InnerText);
						break;
					case "Quinn_126": 
						obj.Add ("Quinn_126", node.InnerText);
						break; 
					case "Quinn_127": 
						obj.Add ("Quinn_127", node.InnerText);
						break; 
					case "Quinn_shit": 
						obj.Add ("Quinn_shit", node.InnerText);
						break;
					case "Quinn_125b": 
						obj.Add ("Quinn_125b", node.InnerText);
						break;
					case "Quinn_127b": 
						obj.Add ("Quinn_127b", node.InnerText);
						break;
					case "Quinn_127c": 
						obj.Add ("Quinn_127c", node.InnerText);
						break;
					case "Quinn_127d": 
						obj.Add ("Quinn_127d", node.InnerText);
						break;
					case "Quinn_127e": 
						obj.Add ("Quinn_127e", node.InnerText);
						break;
					case "Quinn_React_24": 
						// Reaction keys for player id 125 and ids 900 to 911.
						obj.Add ("Quinn_React_24", node.InnerText);
						break;
					case "Quinn_React_53": 
						obj.Add ("Quinn_React_53", node.InnerText);
						break;
					case "Quinn_React_54": 
						obj.Add ("Quinn_React_54", node.InnerText);
						break;
					case "Quinn_React_31": 
						obj.Add ("Quinn_React_31", node.InnerText);
						break;
					case "Quinn_React_34": 
						obj.Add ("Quinn_React_34", node.InnerText);
						break;
					case "Quinn_React_35": 
						obj.Add ("Quinn_React_35", node.InnerText);
						break;
					case "Quinn_React_40": 
						obj.Add ("Quinn_React_40", node.InnerText);
						break;
					case "Quinn_React_41": 
						obj.Add ("Quinn_React_41", node.InnerText);
						break;
					case "Quinn_React_42": 
						obj.Add ("Quinn_React_42", node.InnerText);
						break;
					case "Quinn_React_36": 
						obj.Add ("Quinn_React_36", node.InnerText);
						break;
					case "Quinn_React_37": 
						obj.Add ("Quinn_React_37", node.InnerText);
						break;
					case "Quinn_React_38": 
						obj.Add ("Quinn_React_38", node.InnerText);
						break;
					case "Quinn_React_39": 
						obj.Add ("Quinn_React_39", node.InnerText);
						break;							
						
					case "Quinn_128": 
						obj.Add ("Quinn_128", node.InnerText);
						break;
					case "Quinn_129": 
						obj.Add ("Quinn_129", node.InnerText);
						break;
					case "Quinn_129b": 
						obj.Add ("Quinn_129b", node.InnerText);
						break;
					case "Quinn_55x": 
						obj.Add ("Quinn_55x", node.InnerText);
						break;
					case "Kirilov_7a": 
						// Keys for AI ids 28 to 32.
						obj.Add ("Kirilov_7a", node.InnerText);
						break;
					case "Kirilov_7b": 
						obj.Add ("Kirilov_7b", node.InnerText);
						break;
					case "Kirilov_7c": 
						obj.Add ("Kirilov_7c", node.InnerText);
						break;
					case "Kirilov_7d": 
						obj.Add ("Kirilov_7d", node.InnerText);
						break;
					case "Kirilov_7e": 
						obj.Add ("Kirilov_7e", node.InnerText);
						break;
					//For Cut-scenes Item Pick-ups
					case "UI_MEDAL_NAME": 
						// Medal keys for help ids 700 to 702. "UI_MEDAL_NAME" also serves id 800.
						obj.Add ("UI_MEDAL_NAME", node.InnerText);
						break;
					case "UI_MEDAL_NAME2": 
						obj.Add ("UI_MEDAL_NAME2", node.InnerText);
						break;
					case "UI_MEDAL_DESCRIPTION": 
						obj.Add ("UI_MEDAL_DESCRIPTION", node.InnerText);
						break;
					// The battery keys are read by help ids 300 to 302.
					case "UI_BATTERY_NAME":
						obj.Add ("UI_BATTERY_NAME", node.InnerText);
						break;
					case "UI_BATTERY_NAME2":
						obj.Add ("UI_BATTERY_NAME2", node.InnerText);
						break;
					case "UI_BATTERY_DESCRIPTION":
						obj.Add ("UI_BATTERY_DESCRIPTION", node.InnerText);
						break;
					case "UI_VIAL_NAME": 
						obj.Add ("UI_VIAL_NAME", node.InnerText);
						break;
					case "UI_VIAL_NAME2": 
						obj.Add ("UI_VIAL_NAME2", node.InnerText);
						break;
					case "UI_VIAL_DESCRIPTION": 
						obj.Add ("UI_VIAL_DESCRIPTION", node.InnerText);
						break;

					//For Title and Subtitles
					case "UI_Subtitle_subname": 
						// Title keys for help ids 30 to 35.
						obj.Add ("UI_Subtitle_subname", node.InnerText);
						break;
					case "UI_Title_Mivazo": 
						obj.Add ("UI_Title_Mivazo", node.InnerText);
						break;
					case "UI_Title_Velledex": 
						obj.Add ("UI_Title_Velledex", node.InnerText);
						break;
					case "UI_Title_Ivanov": 
						obj.Add ("UI_Title_Ivanov", node.InnerText);
						break;
					case "UI_Title_Bravedex": 
						obj.Add ("UI_Title_Bravedex", node.InnerText);
						break;
					case "UI_Title_Cysatro": 
						obj.Add ("UI_Title_Cysatro", node.InnerText);
						break;

					case "UI_PROXIMITY_ALERT": 
						// Keys for help ids 36 and 37.
						obj.Add ("UI_PROXIMITY_ALERT", node.InnerText);
						break;
					case "UI_BRACE_IMPACT": 
						obj.Add ("UI_BRACE_IMPACT", node.InnerText);
						break;

					//For Bathroom Keycode
					case "UI_PASSWORD":
						// Keypad keys for help ids 12 to 14.
						obj.Add ("UI_PASSWORD", node.InnerText);
						break;
					case "UI_CODE_OK":
						obj.Add ("UI_CODE_OK", node.InnerText);
						break;
					case "UI_CODE_BAD":
						obj.Add ("UI_CODE_BAD", node.InnerText);
						break;

					//For Mivazo Id Card
					case "UI_ID_CARD":
						// Card keys for help ids 24 to 26.
						obj.Add ("UI_ID_CARD", node.InnerText);
						break;
					case "UI_CARD":
						obj.Add ("UI_CARD", node.InnerText);
						break;
					case "UI_CARD_TXT":
						obj.Add ("UI_CARD_TXT", node.InnerText);
						break;

					case "Security1": 
						obj.Add ("Security1", node.InnerText);
						break;

					//For Laptop1
					case "UI_LAPTOP2_UI_TITLE_ACCESS": 
						// Keys for help ids 38 to 59. The underscore runs in some names must match
						// the lookup strings exactly.
						obj.Add ("UI_LAPTOP2_UI_TITLE_ACCESS", node.InnerText);
						break;					
					case "UI_LAPTOP2_UI_EMAIL_TEXT_HEADER1": 
						obj.Add ("UI_LAPTOP2_UI_EMAIL_TEXT_HEADER1", node.InnerText);
						break;
					case "UI_LAPTOP2_UI_EMAIL_TEXT_BODY1": 
						obj.Add ("UI_LAPTOP2_UI_EMAIL_TEXT_BODY1", node.InnerText);
						break;
					case "UI_LAPTOP2_UI_EMAIL_TEXT_SIGNATURE1": 
						obj.Add ("UI_LAPTOP2_UI_EMAIL_TEXT_SIGNATURE1", node.InnerText);
						break;
					case "UI_LAPTOP2_UI_EMAIL_TEXT_HEADER2": 
						obj.Add ("UI_LAPTOP2_UI_EMAIL_TEXT_HEADER2", node.InnerText);
						break;					
					case "UI_LAPTOP2_UI_EMAIL_TEXT_BODY2": 
						obj.Add ("UI_LAPTOP2_UI_EMAIL_TEXT_BODY2", node.InnerText);
						break;
					case "UI_LAPTOP2_UI_EMAIL_TEXT_SIGNATURE2": 
						obj.Add ("UI_LAPTOP2_UI_EMAIL_TEXT_SIGNATURE2", node.InnerText);
						break;
					case "UI_LAPTOP2_UI_BUTTON_TEXT_EMAIL1": 
						obj.Add ("UI_LAPTOP2_UI_BUTTON_TEXT_EMAIL1", node.InnerText);
						break;
					case "UI_LAPTOP2_UI_BUTTON_TEXT_EMAIL2": 
						obj.Add ("UI_LAPTOP2_UI_BUTTON_TEXT_EMAIL2", node.InnerText);
						break;
					case "UI_LAPTOP2_UI_SECURITY_TITLE_ACCESS": 
						obj.Add ("UI_LAPTOP2_UI_SECURITY_TITLE_ACCESS", node.InnerText);
						break;
					case "UI_LAPTOP2_UI_SECURITY_WEST_SECTION": 
						obj.Add ("UI_LAPTOP2_UI_SECURITY_WEST_SECTION", node.InnerText);
						break;
					case "UI_LAPTOP2_UI_SECURITY_WEST_SECTION_UNLOCKED": 
						obj.Add ("UI_LAPTOP2_UI_SECURITY_WEST_SECTION_UNLOCKED", node.InnerText);
						break;
					case "UI_LAPTOP2_UI_SECURITY_WEST_SECTION_UNRESTRICTED": 
						obj.Add ("UI_LAPTOP2_UI_SECURITY_WEST_SECTION_UNRESTRICTED", node.InnerText);
						break;
					case "UI_LAPTOP2_UI_SECURITY_EAST_SECTION": 
						obj.Add ("UI_LAPTOP2_UI_SECURITY_EAST_SECTION", node.InnerText);
						break;
					case "UI_LAPTOP2_UI_SECURITY_EAST_SECTION_LOCKED0": 
						obj.Add ("UI_LAPTOP2_UI_SECURITY_EAST_SECTION_LOCKED0", node.InnerText);
						break;
					case "UI_LAPTOP2_UI_SECURITY_EAST_SECTION_RESTRICTED": 
						obj.Add ("UI_LAPTOP2_UI_SECURITY_EAST_SECTION_RESTRICTED", node.InnerText);
						break;
					case "UI_LAPTOP2_UI_SECURITY_EAST_SECTION_LOCKED": 
						obj.Add ("UI_LAPTOP2_UI_SECURITY_EAST_SECTION_LOCKED", node.InnerText);
						break;
					case "UI_LAPTOP2_UI_SECURITY_EAST_SECTION____LOCKED": 
						obj.Add ("UI_LAPTOP2_UI_SECURITY_EAST_SECTION____LOCKED", node.InnerText);
						break;
					case "UI_LAPTOP2_UI_SECURITY_EAST_SECTION_UNLOCKED____LOCKED": 
						obj.Add ("UI_LAPTOP2_UI_SECURITY_EAST_SECTION_UNLOCKED____LOCKED", node.InnerText);
						break;
					case "UI_LAPTOP2_UI_SECURITY_EAST_SECTION_UNRESTRICTED____LOCKED": 
						obj.Add ("UI_LAPTOP2_UI_SECURITY_EAST_SECTION_UNRESTRICTED____LOCKED", node.InnerText);
						break;
					case "UI_LAPTOP2_UI_SECURITY_EAST_SECTION_LOCKED____LOCKED": 
						obj.Add ("UI_LAPTOP2_UI_SECURITY_EAST_SECTION_LOCKED____LOCKED", node.InnerText);
						break;
					case "UI_LAPTOP2_UI_TEXT_ACCESS5": 
						obj.Add ("UI_LAPTOP2_UI_TEXT_ACCESS5", node.InnerText);
						break;

					//For Laptop3
					case "UI_LAPTOP3_Engine_On": 
						// Keys for help ids 60 to 86.
						obj.Add ("UI_LAPTOP3_Engine_On", node.InnerText);
						break;
					case "UI_LAPTOP3_Auto_Docking": 
						obj.Add ("UI_LAPTOP3_Auto_Docking", node.InnerText);
						break;
					case "UI_LAPTOP3_Exit_Dock": 
						obj.Add ("UI_LAPTOP3_Exit_Dock", node.InnerText);
						break;
					case "UI_LAPTOP3_OnRoute": 
						obj.Add ("UI_LAPTOP3_OnRoute", node.InnerText);
						break;
					case "UI_LAPTOP3_Button_Mivazo": 
						obj.Add ("UI_LAPTOP3_Button_Mivazo", node.InnerText);
						break;
					case "UI_LAPTOP3_Button_Ivanov": 
						obj.Add ("UI_LAPTOP3_Button_Ivanov", node.InnerText);
						break;
					case "UI_LAPTOP3_Button_Velledex": 
						obj.Add ("UI_LAPTOP3_Button_Velledex", node.InnerText);
						break;
					case "UI_LAPTOP3_Button_Bravedex": 
						obj.Add ("UI_LAPTOP3_Button_Bravedex", node.InnerText);
						break;
					case "UI_LAPTOP3_Button_Cysatro": 
						obj.Add ("UI_LAPTOP3_Button_Cysatro", node.InnerText);
						break;
					case "UI_LAPTOP3_AREA_MAP_Title_Mivazo": 
						obj.Add ("UI_LAPTOP3_AREA_MAP_Title_Mivazo", node.InnerText);
						break;
					case "UI_LAPTOP3_AREA_MAP_Title_Ivanov": 
						obj.Add ("UI_LAPTOP3_AREA_MAP_Title_Ivanov", node.InnerText);
						break;
					case "UI_LAPTOP3_AREA_MAP_Title_Velledex": 
						obj.Add ("UI_LAPTOP3_AREA_MAP_Title_Velledex", node.InnerText);
						break;
					case "UI_LAPTOP3_AREA_MAP_Title_Bravedex": 
						obj.Add ("UI_LAPTOP3_AREA_MAP_Title_Bravedex", node.InnerText);
						break;
					case "UI_LAPTOP3_AREA_MAP_Title_Cysatro": 
						obj.Add ("UI_LAPTOP3_AREA_MAP_Title_Cysatro", node.InnerText);
						break;
					case "UI_LAPTOP3_L1": 
						obj.Add ("UI_LAPTOP3_L1", node.InnerText);
						break;
					case "UI_LAPTOP3_L2": 
						obj.Add ("UI_LAPTOP3_L2", node.InnerText);
						break;
					case "UI_LAPTOP3_L3": 
						obj.Add ("UI_LAPTOP3_L3", node.InnerText);
						break;
					case "UI_LAPTOP3_R1": 
						obj.Add ("UI_LAPTOP3_R1", node.InnerText);
						break;
					case "UI_LAPTOP3_R2": 
						obj.Add ("UI_LAPTOP3_R2", node.InnerText);
						break;
					case "UI_LAPTOP3_R3": 
						obj.Add ("UI_LAPTOP3_R3", node.InnerText);
						break;
					case "UI_LAPTOP3_LOGWINDOW_MAIN_TITLE": 
						obj.Add ("UI_LAPTOP3_LOGWINDOW_MAIN_TITLE", node.InnerText);
						break;
					case "UI_LAPTOP3_LOGWINDOW_LEFT_TEXT1": 
						obj.Add ("UI_LAPTOP3_LOGWINDOW_LEFT_TEXT1", node.InnerText);
						break;
					case "UI_LAPTOP3_LOGWINDOW_LEFT_SIGNATURE1": 
						obj.Add ("UI_LAPTOP3_LOGWINDOW_LEFT_SIGNATURE1", node.InnerText);
						break;
					case "UI_LAPTOP3_LOGWINDOW_LEFT_TEXT2": 
						obj.Add ("UI_LAPTOP3_LOGWINDOW_LEFT_TEXT2", node.InnerText);
						break;
					case "UI_LAPTOP3_LOGWINDOW_LEFT_SIGNATURE2": 
						obj.Add ("UI_LAPTOP3_LOGWINDOW_LEFT_SIGNATURE2", node.InnerText);
						break;
					case "UI_LAPTOP3_DESTINATION_UI_QUESTION": 
						obj.Add ("UI_LAPTOP3_DESTINATION_UI_QUESTION", node.InnerText);
						break;
					case "UI_LAPTOP3_DESTINATION_UI_SUBTITLE_NAME": 
						obj.Add ("UI_LAPTOP3_DESTINATION_UI_SUBTITLE_NAME", node.InnerText);
						break;
					
					// "Tool", "KeyObject1" and "KeyObject2" are read by the tip and info lookups.
					case "Tool":
						obj.Add ("Tool", node.InnerText);
						break;
					case "KeyObject1":
						obj.Add ("KeyObject1", node.InnerText);
						break;
					case "KeyObject2":
						obj.Add ("KeyObject2", node.InnerText);
						break;
					case "Locked": 
						obj.Add ("Locked", node.InnerText);
						break;

					case "subPart_Info": 
						// Read by GetIObjID_INFO id 5. The objective keys that follow serve the
						// two objective lookups.
						obj.Add ("subPart_Info", node.InnerText);
						break;
					case "new_objective": 
						obj.Add ("new_objective", node.InnerText);
						break;
					case "objective": 
						obj.Add ("objective", node.InnerText);
						break;
					case "objective1": 
						obj.Add ("objective1", node.InnerText);
						break;
					case "objective2": 
						obj.Add ("objective2", node.InnerText);
						break;
					case "objective3": 
						obj.Add ("objective3", node.InnerText);
						break;
					case "UI_WEAPONS": 
						// Inventory labels for inventory ids 1 to 11.
						obj.Add ("UI_WEAPONS", node.InnerText);
						break;
					case "UI_AMMO": 
						obj.Add ("UI_AMMO", node.InnerText);
						break;
					case "UI_OTHERS": 
						obj.Add ("UI_OTHERS", node.InnerText);
						break;
					case "UI_ACCURACY": 
						obj.Add ("UI_ACCURACY", node.InnerText);
						break;
					case "UI_DAMAGE": 
						obj.Add ("UI_DAMAGE", node.InnerText);
						break;
					case "UI_RECOIL": 
						obj.Add ("UI_RECOIL", node.InnerText);
						break;
					case "UI_RATE_FIRE": 
						obj.Add ("UI_RATE_FIRE", node.InnerText);
						break;
					case "UI_RELOAD_SPEED": 
						obj.Add ("UI_RELOAD_SPEED", node.InnerText);
						break;
					case "UI_SHELLS": 
						obj.Add ("UI_SHELLS", node.InnerText);
						break;

					case "UI_WEAPON_PARTS": 
						obj.Add ("UI_WEAPON_PARTS", node.InnerText);
						break;
					case "UI_COATING_SKILLS": 
						obj.Add ("UI_COATING_SKILLS", node.InnerText);
						break;

					//Melee Crowbar
					case "UI_FN_CROWBAR_NAME": 
						// Weapon name/description pairs for inventory ids 12 to 33.
						obj.Add ("UI_FN_CROWBAR_NAME", node.InnerText);
						break;
					case "UI_FN_CROWBAR": 
						obj.Add ("UI_FN_CROWBAR", node.InnerText);
						break;
						//Pistol
					case "UI_FN_BERETTA_NAME": 
						obj.Add ("UI_FN_BERETTA_NAME", node.InnerText);
						break;
					case "UI_FN_BERETTA": 
						obj.Add ("UI_FN_BERETTA", node.InnerText);
						break;	
						//Pistol2
					case "UI_FN_GLOCK_NAME": 
						obj.Add ("UI_FN_GLOCK_NAME", node.InnerText);
						break;
					case "UI_FN_GLOCK": 
						obj.Add ("UI_FN_GLOCK", node.InnerText);
						break;	
						//Shotgun
					case "UI_FN_MOSS500_NAME": 
						obj.Add ("UI_FN_MOSS500_NAME", node.InnerText);
						break;
					case "UI_FN_MOSS500": 
						obj.Add ("UI_FN_MOSS500", node.InnerText);
						break;
						//Shotgun2
					case "UI_FN_DOUBLE_SHOTGUN_NAME": 
						obj.Add ("UI_FN_DOUBLE_SHOTGUN_NAME", node.InnerText);
						break;
					case "UI_FN_DOUBLE_SHOTGUN": 
						obj.Add ("UI_FN_DOUBLE_SHOTGUN", node.InnerText);
						break;

						//SMG
					case "UI_FN_MP5_NAME": 
						obj.Add ("UI_FN_MP5_NAME", node.InnerText);
						break;
					case "UI_FN_MP5": 
						obj.Add ("UI_FN_MP5", node.InnerText);
						break;
						//SMG2
					case "UI_FN_MP9_NAME": 
						obj.Add ("UI_FN_MP9_NAME", node.InnerText);
						break;
					case "UI_FN_MP9": 
						obj.Add ("UI_FN_MP9", node.InnerText);
						break;
						//SMG3
					case "UI_FN_UZI_NAME": 
						obj.Add ("UI_FN_UZI_NAME", node.InnerText);
						break;
					case "UI_FN_UZI": 
						obj.Add ("UI_FN_UZI", node.InnerText);
						break;
						//Assaut Rifle1
					case "UI_FN_SCAR_NAME": 
						obj.Add ("UI_FN_SCAR_NAME", node.InnerText);
						break;
					case "UI_FN_SCAR": 
						obj.Add ("UI_FN_SCAR", node.InnerText);
						break;
						//Assaut Rifle2
					case "UI_FN_Ak12_NAME": 
						obj.Add ("UI_FN_Ak12_NAME", node.InnerText);
						break;
					case "UI_FN_Ak12": 
						obj.Add ("UI_FN_Ak12", node.InnerText);
						break;
						//Assaut Rifle3
					case "UI_FN_HK416_NAME": 
						obj.Add ("UI_FN_HK416_NAME", node.InnerText);
						break;
					case "UI_FN_HK416": 
						obj.Add ("UI_FN_HK416", node.InnerText);
						break;

						//Item Detail 1
					case "UI_DETAIL1_NAME": 
						// Keys for inventory ids 34 to 37, 50 and 51.
						obj.Add ("UI_DETAIL1_NAME", node.InnerText);
						break;
					case "UI_DETAIL1_DESCRIPTION": 
						obj.Add ("UI_DETAIL1_DESCRIPTION", node.InnerText);
						break;
						//Item Detail 2
					case "UI_DETAIL2_NAME": 
						obj.Add ("UI_DETAIL2_NAME", node.InnerText);
						break;
					case "UI_DETAIL2_DESCRIPTION": 
						obj.Add ("UI_DETAIL2_DESCRIPTION", node.InnerText);
						break;
						//Grenade
					case "UI_GRENADE_NAME": 
						obj.Add ("UI_GRENADE_NAME", node.InnerText);
						break;
						//Medikit
					case "UI_SYRINGE_NAME": 
						obj.Add ("UI_SYRINGE_NAME", node.InnerText);
						break;					

//WORKBENCH

						//ASSAULT RIFLE-----
					case "UI_WORKBENCH_ACCURACY": 
						// Stat label keys. Each is read by four workbench ids: 1, 79, 121 and 163
						// for the first, and so on up to the fifth.
						obj.Add ("UI_WORKBENCH_ACCURACY", node.InnerText);
						break;
					case "UI_WORKBENCH_DAMAGE": 
						obj.Add ("UI_WORKBENCH_DAMAGE", node.InnerText);
						break;
					case "UI_WORKBENCH_RECOIL": 
						obj.Add ("UI_WORKBENCH_RECOIL", node.InnerText);
						break;
					case "UI_WORKBENCH_RATEFIRE": 
						obj.Add ("UI_WORKBENCH_RATEFIRE", node.InnerText);
						break;
					case "UI_WORKBENCH_RELOAD": 
						obj.Add ("UI_WORKBENCH_RELOAD", node.InnerText);
						break;							
					case "UI_WORKBENCH_WEAPON_NAME": 
						obj.Add ("UI_WORKBENCH_WEAPON_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_WEAPON_UPGRADES": 
						obj.Add ("UI_WORKBENCH_WEAPON_UPGRADES", node.InnerText);
						break;
					case "UI_WORKBENCH_WEAPON_COATINGS": 
						obj.Add ("UI_WORKBENCH_WEAPON_COATINGS", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE1_NAME": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE1_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE1_DESC": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE1_DESC", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE1_STATS": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE1_STATS", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE2_NAME": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE2_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE2_DESC": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE2_DESC", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE2_STATS": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE2_STATS", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE3_NAME": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE3_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE3_DESC": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE3_DESC", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE3_STATS": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE3_STATS", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE4_NAME": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE4_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE4_DESC": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE4_DESC", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE4_STATS": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE4_STATS", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE5_NAME": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE5_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE5_DESC": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE5_DESC", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE5_STATS": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE5_STATS", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_NOT_ENOUGH_WEAPON_PARTS": 
						obj.Add ("UI_WORKBENCH_ASSAULT_NOT_ENOUGH_WEAPON_PARTS", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_NOT_ENOUGH_PAINT_PARTS": 
						obj.Add ("UI_WORKBENCH_ASSAULT_NOT_ENOUGH_PAINT_PARTS", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_CRAFT": 
						obj.Add ("UI_WORKBENCH_ASSAULT_CRAFT", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_BACK": 
						obj.Add ("UI_WORKBENCH_ASSAULT_BACK", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_COST": 
						obj.Add ("UI_WORKBENCH_ASSAULT_COST", node.InnerText);
						break;
					case "UI_WORKBENCH_GENERAL_WP": 
						// Shared counter labels read by workbench ids 29 and 30.
						obj.Add ("UI_WORKBENCH_GENERAL_WP", node.InnerText);
						break;
					case "UI_WORKBENCH_GENERAL_CK": 
						obj.Add ("UI_WORKBENCH_GENERAL_CK", node.InnerText);
						break;							
					case "UI_WORKBENCH_SCAR_NAME": 
						obj.Add ("UI_WORKBENCH_SCAR_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME": 
						// Rifle paint keys for workbench ids 32 to 55. The two suffixed sets that
						// follow serve the second and third rifle.
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC", node.InnerText);
						break;
					case "UI_WORKBENCH_AK12_NAME": 
						obj.Add ("UI_WORKBENCH_AK12_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_AK12": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_AK12", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_AK12": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_AK12", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_AK12": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_AK12", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_AK12": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_AK12", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_AK12": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_AK12", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_AK12": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_AK12", node.InnerText);
						break;
					case "UI_WORKBENCH_HK416_NAME": 
						obj.Add ("UI_WORKBENCH_HK416_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_HK416": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_HK416", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_HK416": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_HK416", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_HK416": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_HK416", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_HK416": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_HK416", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_HK416": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_HK416", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_HK416": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_HK416", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME_HK416": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME_HK416", node.InnerText);
						break;
					case "UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC_HK416": 
						obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC_HK416", node.InnerText);
						break;		
						
						//PISTOL-----
					case "UI_WORKBENCH_PISTOLS_GENERAL_NAME": 
						// Keys for workbench ids 56 to 83.
						obj.Add ("UI_WORKBENCH_PISTOLS_GENERAL_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_UPGRADE1_NAME": 
						obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE1_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_UPGRADE1_DESC": 
						obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE1_DESC", node.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_UPGRADE1_STATS": 
						obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE1_STATS", node.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_UPGRADE2_NAME": 
						obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE2_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_UPGRADE2_DESC": 
						obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE2_DESC", node.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_UPGRADE2_STATS": 
						obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE2_STATS", node.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_UPGRADE3_NAME": 
						obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE3_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_UPGRADE3_DESC": 
						obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE3_DESC", node.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_UPGRADE3_STATS": 
						obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE3_STATS", node.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_UPGRADE4_NAME": 
						obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE4_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_UPGRADE4_DESC": 
						obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE4_DESC", node.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_UPGRADE4_STATS": 
						obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE4_STATS", node.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_UPGRADE5_NAME": 
						obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE5_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_UPGRADE5_DESC": 
						obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE5_DESC", node.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_UPGRADE5_STATS": 
						obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE5_STATS", node.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_NOT_ENOUGH_WEAPON_PARTS": 
						obj.Add ("UI_WORKBENCH_PISTOLS_NOT_ENOUGH_WEAPON_PARTS", node.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_NOT_ENOUGH_PAINT_PARTS": 
						obj.Add ("UI_WORKBENCH_PISTOLS_NOT_ENOUGH_PAINT_PARTS", node.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_CRAFT": 
						obj.Add ("UI_WORKBENCH_PISTOLS_CRAFT", node.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_BACK": 
						obj.Add ("UI_WORKBENCH_PISTOLS_BACK", node.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_COST": 
						obj.Add ("UI_WORKBENCH_PISTOLS_COST", node.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_WEAPON_UPGRADES": 
						obj.Add ("UI_WORKBENCH_PISTOLS_WEAPON_UPGRADES", node.InnerText);
						break;
					case "UI_WORKBENCH_PISTOLS_WEAPON_COATING": 
						obj.Add ("UI_WORKBENCH_PISTOLS_WEAPON_COATING", node.InnerText);
						break;
					case "UI_PISTOL_PAINTING_GLOCK_NAME": 
						// Pistol paint keys for workbench ids 84 to 97.
						obj.Add ("UI_PISTOL_PAINTING_GLOCK_NAME", node.InnerText);
						break;
					case "UI_PISTOL_GLOCK_UPGRADE1_PAINT_NAME": 
						obj.Add ("UI_PISTOL_GLOCK_UPGRADE1_PAINT_NAME", node.InnerText);
						break;
					case "UI_PISTOL_GLOCK_UPGRADE1_PAINT_DESC": 
						obj.Add ("UI_PISTOL_GLOCK_UPGRADE1_PAINT_DESC", node.InnerText);
						break;
					case "UI_PISTOL_GLOCK_UPGRADE2_PAINT_NAME": 
						obj.Add ("UI_PISTOL_GLOCK_UPGRADE2_PAINT_NAME", node.InnerText);
						break;
					case "UI_PISTOL_GLOCK_UPGRADE2_PAINT_DESC": 
						obj.Add ("UI_PISTOL_GLOCK_UPGRADE2_PAINT_DESC", node.InnerText);
						break;
					case "UI_PISTOL_GLOCK_UPGRADE3_PAINT_NAME": 
						obj.Add ("UI_PISTOL_GLOCK_UPGRADE3_PAINT_NAME", node.InnerText);
						break;
					case "UI_PISTOL_GLOCK_UPGRADE3_PAINT_DESC": 
						obj.Add ("UI_PISTOL_GLOCK_UPGRADE3_PAINT_DESC", node.InnerText);
						break;
					case "UI_PISTOL_PAINTING_BERETTA_NAME": 
						obj.Add ("UI_PISTOL_PAINTING_BERETTA_NAME", node.InnerText);
						break;
					case "UI_PISTOL_BERETTA_UPGRADE1_PAINT_NAME": 
						obj.Add ("UI_PISTOL_BERETTA_UPGRADE1_PAINT_NAME", node.InnerText);
						break;
					case "UI_PISTOL_BERETTA_UPGRADE1_PAINT_DESC": 
						obj.Add ("UI_PISTOL_BERETTA_UPGRADE1_PAINT_DESC", node.InnerText);
						break;
					case "UI_PISTOL_BERETTA_UPGRADE2_PAINT_NAME": 
						obj.Add ("UI_PISTOL_BERETTA_UPGRADE2_PAINT_NAME", node.InnerText);
						break;
					case "UI_PISTOL_BERETTA_UPGRADE2_PAINT_DESC": 
						obj.Add ("UI_PISTOL_BERETTA_UPGRADE2_PAINT_DESC", node.InnerText);
						break;
					case "UI_PISTOL_BERETTA_UPGRADE3_PAINT_NAME": 
						obj.Add ("UI_PISTOL_BERETTA_UPGRADE3_PAINT_NAME", node.InnerText);
						break;
					case "UI_PISTOL_BERETTA_UPGRADE3_PAINT_DESC": 
						obj.Add ("UI_PISTOL_BERETTA_UPGRADE3_PAINT_DESC", node.InnerText);
						break;
						
						//SHOTGUN-----
					case "UI_WORKBENCH_SHOTGUN_GENERAL_NAME": 
						// Keys for workbench ids 98 to 139.
						obj.Add ("UI_WORKBENCH_SHOTGUN_GENERAL_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_UPGRADE1_NAME": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE1_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_UPGRADE1_DESC": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE1_DESC", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_UPGRADE1_STATS": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE1_STATS", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_UPGRADE2_NAME": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE2_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_UPGRADE2_DESC": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE2_DESC", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_UPGRADE2_STATS": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE2_STATS", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_UPGRADE3_NAME": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE3_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_UPGRADE3_DESC": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE3_DESC", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_UPGRADE3_STATS": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE3_STATS", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_UPGRADE4_NAME": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE4_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_UPGRADE4_DESC": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE4_DESC", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_UPGRADE4_STATS": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE4_STATS", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_UPGRADE5_NAME": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE5_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_UPGRADE5_DESC": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE5_DESC", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_UPGRADE5_STATS": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE5_STATS", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_WEAPON_PARTS": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_WEAPON_PARTS", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_PAINT_PARTS": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_PAINT_PARTS", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_CRAFT": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_CRAFT", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_BACK": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_BACK", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_COST": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_COST", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_WEAPON_UPGRADES": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_WEAPON_UPGRADES", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_WEAPON_COATING": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_WEAPON_COATING", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_NAME": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_NAME": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_DESC": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_DESC", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_NAME": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_DESC": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_DESC", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_NAME": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_DESC": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_DESC", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_NAME": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_NAME": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_DESC": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_DESC", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_NAME": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_DESC": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_DESC", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_NAME": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_DESC": 
						obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_DESC", node.InnerText);
						break;
						
						//SMG-----
					case "UI_WORKBENCH_SMG_WEAPON_NAME": 
						// Keys for workbench ids 140 to 162.
						obj.Add ("UI_WORKBENCH_SMG_WEAPON_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_SMG_WEAPON_UPGRADES": 
						obj.Add ("UI_WORKBENCH_SMG_WEAPON_UPGRADES", node.InnerText);
						break;
					case "UI_WORKBENCH_SMG_WEAPON_COATING": 
						obj.Add ("UI_WORKBENCH_SMG_WEAPON_COATING", node.InnerText);
						break;
					case "UI_WORKBENCH_SMG_NOT_ENOUGH_WEAPON_PARTS": 
						obj.Add ("UI_WORKBENCH_SMG_NOT_ENOUGH_WEAPON_PARTS", node.InnerText);
						break;
					case "UI_WORKBENCH_SMG_NOT_ENOUGH_PAINT_PARTS": 
						obj.Add ("UI_WORKBENCH_SMG_NOT_ENOUGH_PAINT_PARTS", node.InnerText);
						break;
					case "UI_WORKBENCH_SMG_CRAFT": 
						obj.Add ("UI_WORKBENCH_SMG_CRAFT", node.InnerText);
						break;
					case "UI_WORKBENCH_SMG_BACK": 
						obj.Add ("UI_WORKBENCH_SMG_BACK", node.InnerText);
						break;
					case "UI_WORKBENCH_SMG_COST": 
						obj.Add ("UI_WORKBENCH_SMG_COST", node.InnerText);
						break;
					case "UI_WORKBENCH_SMG_UPGRADE1_NAME": 
						obj.Add ("UI_WORKBENCH_SMG_UPGRADE1_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_SMG_UPGRADE1_DESC": 
						obj.Add ("UI_WORKBENCH_SMG_UPGRADE1_DESC", node.InnerText);
						break;
					case "UI_WORKBENCH_SMG_UPGRADE1_STATS": 
						obj.Add ("UI_WORKBENCH_SMG_UPGRADE1_STATS", node.InnerText);
						break;
					case "UI_WORKBENCH_SMG_UPGRADE2_NAME": 
						obj.Add ("UI_WORKBENCH_SMG_UPGRADE2_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_SMG_UPGRADE2_DESC": 
						obj.Add ("UI_WORKBENCH_SMG_UPGRADE2_DESC", node.InnerText);
						break;
					case "UI_WORKBENCH_SMG_UPGRADE2_STATS": 
						obj.Add ("UI_WORKBENCH_SMG_UPGRADE2_STATS", node.InnerText);
						break;
					case "UI_WORKBENCH_SMG_UPGRADE3_NAME": 
						obj.Add ("UI_WORKBENCH_SMG_UPGRADE3_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_SMG_UPGRADE3_DESC": 
						obj.Add ("UI_WORKBENCH_SMG_UPGRADE3_DESC", node.InnerText);
						break;
					case "UI_WORKBENCH_SMG_UPGRADE3_STATS": 
						obj.Add ("UI_WORKBENCH_SMG_UPGRADE3_STATS", node.InnerText);
						break;
					case "UI_WORKBENCH_SMG_UPGRADE4_NAME": 
						obj.Add ("UI_WORKBENCH_SMG_UPGRADE4_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_SMG_UPGRADE4_DESC": 
						obj.Add ("UI_WORKBENCH_SMG_UPGRADE4_DESC", node.InnerText);
						break;
					case "UI_WORKBENCH_SMG_UPGRADE4_STATS": 
						obj.Add ("UI_WORKBENCH_SMG_UPGRADE4_STATS", node.InnerText);
						break;
					case "UI_WORKBENCH_SMG_UPGRADE5_NAME": 
						obj.Add ("UI_WORKBENCH_SMG_UPGRADE5_NAME", node.InnerText);
						break;
					case "UI_WORKBENCH_SMG_UPGRADE5_DESC": 
						obj.Add ("UI_WORKBENCH_SMG_UPGRADE5_DESC", node.InnerText);
						break;
					case "UI_WORKBENCH_SMG_UPGRADE5_STATS": 
						obj.Add ("UI_WORKBENCH_SMG_UPGRADE5_STATS", node.InnerText);
						break;

						//COATING_MENU-----
					case "UI_COATING_UZI_NAME_": 
						// Coating keys for workbench ids 168 to 188. The lowercase _name and _text
						// suffixes must match the lookup strings exactly.
						obj.Add ("UI_COATING_UZI_NAME_", node.InnerText);
						break;
					case "UI_COATING_UZI_UPGRADE1_name": 
						obj.Add ("UI_COATING_UZI_UPGRADE1_name", node.InnerText);
						break;
					case "UI_COATING_UZI_UPGRADE1_text": 
						obj.Add ("UI_COATING_UZI_UPGRADE1_text", node.InnerText);
						break;
					case "UI_COATING_UZI_UPGRADE2_name": 
						obj.Add ("UI_COATING_UZI_UPGRADE2_name", node.InnerText);
						break;
					case "UI_COATING_UZI_UPGRADE2_text": 
						obj.Add ("UI_COATING_UZI_UPGRADE2_text", node.InnerText);
						break;
					case "UI_COATING_UZI_UPGRADE3_name": 
						obj.Add ("UI_COATING_UZI_UPGRADE3_name", node.InnerText);
						break;
					case "UI_COATING_UZI_UPGRADE3_text": 
						obj.Add ("UI_COATING_UZI_UPGRADE3_text", node.InnerText);
						break;
					case "UI_COATING_MP5_NAME_": 
						obj.Add ("UI_COATING_MP5_NAME_", node.InnerText);
						break;
					case "UI_COATING_MP5_UPGRADE1_name": 
						obj.Add ("UI_COATING_MP5_UPGRADE1_name", node.InnerText);
						break;
					case "UI_COATING_MP5_UPGRADE1_text": 
						obj.Add ("UI_COATING_MP5_UPGRADE1_text", node.InnerText);
						break;
					case "UI_COATING_MP5_UPGRADE2_name": 
						obj.Add ("UI_COATING_MP5_UPGRADE2_name", node.InnerText);
						break;
					case "UI_COATING_MP5_UPGRADE2_text": 
						obj.Add ("UI_COATING_MP5_UPGRADE2_text", node.InnerText);
						break;
					case "UI_COATING_MP5_UPGRADE3_name": 
						obj.Add ("UI_COATING_MP5_UPGRADE3_name", node.InnerText);
						break;
					case "UI_COATING_MP5_UPGRADE3_text": 
						obj.Add ("UI_COATING_MP5_UPGRADE3_text", node.InnerText);
						break;
					case "UI_COATING_MP9_NAME_": 
						obj.Add ("UI_COATING_MP9_NAME_", node.InnerText);
						break;
					case "UI_COATING_MP9_UPGRADE1_name": 
						obj.Add ("UI_COATING_MP9_UPGRADE1_name", node.InnerText);
						break;
					case "UI_COATING_MP9_UPGRADE1_text": 
						obj.Add ("UI_COATING_MP9_UPGRADE1_text", node.InnerText);
						break;
					case "UI_COATING_MP9_UPGRADE2_name": 
						obj.Add ("UI_COATING_MP9_UPGRADE2_name", node.InnerText);
						break;
					case "UI_COATING_MP9_UPGRADE2_text": 
						obj.Add ("UI_COATING_MP9_UPGRADE2_text", node.InnerText);
						break;
					case "UI_COATING_MP9_UPGRADE3_name": 
						obj.Add ("UI_COATING_MP9_UPGRADE3_name", node.InnerText);
						break;
					case "UI_COATING_MP9_UPGRADE3_text": 
						obj.Add ("UI_COATING_MP9_UPGRADE3_text", node.InnerText);
						break;
					}
					
				}
			}
			
			// A level's dictionary is added only after all of its children are read. A level that
			// throws partway through is not added, while earlier levels stay in the list.
			levels.Add(obj);
			
		}
		// Set only after every level has been parsed. An exception above leaves it unchanged.
		done = true;
	}
}
