/*
 * Serves localized UI and dialogue text in a Unity scene. LoadLevel_ parses the XML in GameAsset
 * into one string dictionary per level element. Each GetIObjID_ method maps a numeric id to a
 * fixed key, looks the key up in the first dictionary, and pushes the result to a target
 * GameObject with SendMessage. Every lookup reads levels[0], so a load must have produced at least
 * one level before any lookup runs. The shared field aString carries the text from lookup to send
 * within one call.
 */
using System.Xml;
using System.Collections.Generic;

using UnityEngine;

/// <summary>
/// None of the lookup methods returns a value. Their only output is a SendMessage call to another
/// GameObject. Because they are private, they can only be reached from outside by name, through
/// Unity's SendMessage, which also invokes private methods. A key reaches a caller only if two
/// things hold: LoadLevel_'s switch stores it, and some GetIObjID_ method maps an id to it. Adding
/// a string therefore needs edits in both places.
/// </summary>
public class xml_Ivanov : MonoBehaviour {
	/// <summary>
	/// XML source that LoadLevel_ reads through its text property. It must be assigned before any
	/// load, or reading GameAsset.text fails and no dictionary is built. setXmlFile replaces it at
	/// runtime and reloads at once.
	/// </summary>
	public TextAsset GameAsset;
	/// <summary>
	/// Main receiver of looked-up text. It gets document, AI, player, tip, general, objective and
	/// _fp messages, each under its own method name. It must carry components that implement those
	/// names, or Unity reports a missing receiver for each send.
	/// </summary>
	public GameObject UIShow_Text;
	/// <summary>
	/// Receives Send_Localize_Text only from GetIObjID_HELP_TEXT, and only for ids 12 to 14, the
	/// password prompt and the code accepted or rejected strings.
	/// </summary>
	public GameObject PassWordUI;
	public GameObject UI_Menu_Text;
	/// <summary>
	/// Receives Send_TextObjective from GetIObjID_NObjectives. That is the one lookup path that
	/// loads the XML on demand before reading.
	/// </summary>
	public GameObject Objectives;
	/// <summary>
	/// Receives Send_Localize_DeadScreen from GetIObjID_DEAD.
	/// </summary>
	public GameObject _DeadS;
	/// <summary>
	/// Target for the TO_SKIP string, GetIObjID_HELP_TEXT id 450. It is switched on only for the
	/// duration of the send and left inactive afterwards.
	/// </summary>
	public GameObject toSKIP;

	/// <summary>
	/// Scratch string shared by all lookup methods. Each method first resets it to "" and then
	/// overwrites it with TryGetValue. A lookup that misses sets it to null, because TryGetValue
	/// assigns default(string) on failure. So a receiver can get "" (id matched no branch), null
	/// (key absent from the level) or the stored text.
	/// </summary>
	private string aString;
		
	/// <summary>
	/// Set to true once LoadLevel_ has walked the whole document and added every level. An
	/// exception during parsing leaves it unchanged.
	/// </summary>
	private bool done;
	/// <summary>
	/// Guard used only by Reload_xml. It becomes true after the first successful LoadLevel_ through
	/// that path. ResetXml does not clear it.
	/// </summary>
	private bool loaded;
	
	private float timerX;
	
	/// <summary>
	/// Working dictionary that LoadLevel_ fills for the current level element. It is replaced with
	/// a fresh instance for each level, so after a load it still refers to the last level's
	/// dictionary, the same object as the last entry in levels.
	/// </summary>
	private Dictionary<string, string> obj;
	/// <summary>
	/// One dictionary per level element, in document order. Every lookup reads only index 0, so
	/// later entries are stored but never consulted. Indexing an empty list throws
	/// ArgumentOutOfRangeException, which is why a load must precede any GetIObjID_ call.
	/// </summary>
	private List<Dictionary<string, string>> levels = new List<Dictionary<string, string>>();
	
	/// <summary>
	/// Loads at most once through this path. The flag is set only after LoadLevel_ returns, so if
	/// parsing throws, loaded stays false and the next call retries. After ResetXml, this method
	/// will not reload, because loaded is still true, and levels[0] then throws.
	/// </summary>
	void Reload_xml(){
		if(!loaded){
			LoadLevel_();
			
			loaded = true;
		}
	}
	
	/// <summary>
	/// Swaps the XML source and parses it immediately, without the loaded guard. LoadLevel_ appends
	/// to levels rather than replacing it, and lookups read index 0. So the new file's strings are
	/// only seen if ResetXml has emptied the list first. Example: with one level already loaded,
	/// calling setXmlFile alone leaves levels with two entries, and lookups keep returning the old
	/// text.
	/// </summary>
	void setXmlFile(TextAsset GameAssetB){
		GameAsset = GameAssetB;
		
		LoadLevel_();
	}
	
	/// <summary>
	/// Empties the level list so that the next LoadLevel_ puts its first level at index 0. Until
	/// something reloads, every lookup method throws on levels[0].
	/// </summary>
	void ResetXml(){
		levels.Clear();
	}
	
	/// <summary>
	/// Only id 1 reads a key, DeadScreen. Any other id sends the empty string set on the first
	/// line. Unlike GetIObjID_NObjectives, this does not call Reload_xml, so the XML must already
	/// be loaded.
	/// </summary>
	void GetIObjID_DEAD (int id) {
		aString = "";
		
		if (id==1){
	    	
			// If the first level has no DeadScreen entry, TryGetValue writes null into aString,
			// and null is what _DeadS receives.
			levels[0].TryGetValue("DeadScreen",out aString);
		}
		
		// The send happens for every id, so the receiver is always called, even when no key was
		// looked up.
		_DeadS.SendMessage ("Send_Localize_DeadScreen",aString);
	}
	
	/// <summary>
	/// Ids 1 to 11 map directly to keys _Objective1_ to _Objective11_, so id n reads _Objectiven_.
	/// Example: id 7 reads _Objective7_. The if blocks are independent rather than else-if, so
	/// every condition is tested. Because the ids are distinct, at most one lookup runs. Ids
	/// outside 1 to 11 send "".
	/// </summary>
	void GetIObjID_NObjectives (int id) {
		aString = "";
		
		// Placed before the first levels[0] access, so this is the one lookup that works even if
		// nothing has loaded the XML yet. It loads only if loaded is still false.
		Reload_xml();
		
		if (id==1){
	    	
			levels[0].TryGetValue("_Objective1_",out aString);
		}
		
		if (id==2){
	    	
			levels[0].TryGetValue("_Objective2_",out aString);		
		}
	
		if (id==3){
	    	
			levels[0].TryGetValue("_Objective3_",out aString);		
		}
		
		if (id==4){
	    	
			levels[0].TryGetValue("_Objective4_",out aString);		
		}
		
		if (id==5){
	    	
			levels[0].TryGetValue("_Objective5_",out aString);		
		}
		
		if (id==6){
	    	
			levels[0].TryGetValue("_Objective6_",out aString);		
		}
		
		if (id==7){
	    	
			levels[0].TryGetValue("_Objective7_",out aString);		
		}
		
		if (id==8){
	    	
			levels[0].TryGetValue("_Objective8_",out aString);		
		}
		
		if (id==9){
	    	
			levels[0].TryGetValue("_Objective9_",out aString);		
		}
		
		if (id==10){
	    	
			levels[0].TryGetValue("_Objective10_",out aString);		
		}
		
		if (id==11){
	    	
			levels[0].TryGetValue("_Objective11_",out aString);		
		}
		
		// Sent for every id, including ones with no branch. The receiver therefore gets "", null
		// or the objective text.
		Objectives.SendMessage ("Send_TextObjective",aString);
	}
	
	/// <summary>
	/// Ids 1 to 7 map to keys Doc_1 to Doc_7. The result goes to UIShow_Text as Send_DOC_Text. Any
	/// other id sends "". Requires levels to be populated beforehand, since Reload_xml is not
	/// called here.
	/// </summary>
	void GetIObjID_DOC (int id) {
		aString = "";
		
		if (id==1){
	    	
			levels[0].TryGetValue("Doc_1",out aString);
		}
		
		if (id==2){
	    	
			levels[0].TryGetValue("Doc_2",out aString);		
		}
	
		if (id==3){
	    	
			levels[0].TryGetValue("Doc_3",out aString);		
		}
		
		if (id==4){
	    	
			levels[0].TryGetValue("Doc_4",out aString);		
		}
		
		if (id==5){
	    	
			levels[0].TryGetValue("Doc_5",out aString);		
		}
		
		if (id==6){
	    	
			levels[0].TryGetValue("Doc_6",out aString);		
		}
		
		if (id==7){
	    	
			levels[0].TryGetValue("Doc_7",out aString);		
		}
		
		// One send per call regardless of whether a branch matched. Callers wanting nothing shown
		// must rely on the receiver's handling of "" or null.
		UIShow_Text.SendMessage ("Send_DOC_Text",aString);
	}

	/// <summary>
	/// Maps dialogue ids to speaker keys in several blocks. The numbering follows no single
	/// formula, and several ranges have gaps. Ids without a branch, such as 39, 40, 70, 71, 74 to
	/// 78 or 95 to 98, send "". Id 666 is handled separately at the end and never reads the table.
	/// </summary>
	void GetIObjID_AI (int id) {
		aString = "";
		
		if (id==1){
	    	
			// Ids 1 to 6 map to Chief_1 to Chief_6 (key number equals id).
			levels[0].TryGetValue("Chief_1",out aString);
		}
		
		if (id==2){
	    	
			levels[0].TryGetValue("Chief_2",out aString);		
		}
	
		if (id==3){
	    	
			levels[0].TryGetValue("Chief_3",out aString);		
		}
		
		if (id==4){
	    	
			levels[0].TryGetValue("Chief_4",out aString);		
		}
		
		if (id==5){
	    	
			levels[0].TryGetValue("Chief_5",out aString);		
		}
		
		if (id==6){
	    	
			levels[0].TryGetValue("Chief_6",out aString);		
		}
		
		if (id==7){
	    	
			// Ids 7 to 20 map to Blake_1 to Blake_14, key number id minus 6. Example: id 10 reads
			// Blake_4.
			levels[0].TryGetValue("Blake_1",out aString);		
		}
		
		if (id==8){
	    	
			levels[0].TryGetValue("Blake_2",out aString);		
		}
		
		if (id==9){
	    	
			levels[0].TryGetValue("Blake_3",out aString);		
		}
		
		if (id==10){
	    	
			levels[0].TryGetValue("Blake_4",out aString);		
		}
		
		if (id==11){
	    	
			levels[0].TryGetValue("Blake_5",out aString);		
		}
		
		if (id==12){
	    	
			levels[0].TryGetValue("Blake_6",out aString);		
		}
		
		if (id==13){
	    	
			levels[0].TryGetValue("Blake_7",out aString);		
		}
		
		if (id==14){
	    	
			levels[0].TryGetValue("Blake_8",out aString);		
		}
		
		if (id==15){
	    	
			levels[0].TryGetValue("Blake_9",out aString);		
		}
		
		if (id==16){
	    	
			levels[0].TryGetValue("Blake_10",out aString);		
		}
		
		if (id==17){
	    	
			levels[0].TryGetValue("Blake_11",out aString);		
		}
		
		if (id==18){
	    	
			levels[0].TryGetValue("Blake_12",out aString);		
		}
		
		if (id==19){
	    	
			levels[0].TryGetValue("Blake_13",out aString);		
		}
		
		if (id==20){
	    	
			levels[0].TryGetValue("Blake_14",out aString);		
		}
		
		if (id==21){
	    	
			// Id 21 is Chief_7, placed between the two Blake runs. The decimal-style Chief_7_5
			// sits at id 99 further down.
			levels[0].TryGetValue("Chief_7",out aString);		
		}
		
		if (id==22){
	    	
			// Id 22 reads Blake_15, id 23 reads Security1, and ids 24 to 30 continue the Blake run
			// as Blake_16 to Blake_22, key number id minus 8. Example: id 27 reads Blake_19.
			levels[0].TryGetValue("Blake_15",out aString);		
		}
		
		if (id==23){
	    	
			levels[0].TryGetValue("Security1",out aString);		
		}
		
		if (id==24){
	    	
			levels[0].TryGetValue("Blake_16",out aString);		
		}
		
		if (id==25){
	    	
			levels[0].TryGetValue("Blake_17",out aString);		
		}
		
		if (id==26){
	    	
			levels[0].TryGetValue("Blake_18",out aString);		
		}
		
		if (id==27){
	    	
			levels[0].TryGetValue("Blake_19",out aString);		
		}
		
		if (id==28){
	    	
			levels[0].TryGetValue("Blake_20",out aString);		
		}
		
		if (id==29){
	    	
			levels[0].TryGetValue("Blake_21",out aString);		
		}
		
		if (id==30){
	    	
			levels[0].TryGetValue("Blake_22",out aString);		
		}
		
		if (id==31){
	    	
			// Ids 31 to 38 map to Audiolog_1_1 to Audiolog_1_8, second number id minus 30.
			// Example: id 35 reads Audiolog_1_5.
			levels[0].TryGetValue("Audiolog_1_1",out aString);		
		}
		
		if (id==32){
	    	
			levels[0].TryGetValue("Audiolog_1_2",out aString);		
		}
		
		if (id==33){
	    	
			levels[0].TryGetValue("Audiolog_1_3",out aString);		
		}
		
		if (id==34){
	    	
			levels[0].TryGetValue("Audiolog_1_4",out aString);		
		}
		
		if (id==35){
	    	
			levels[0].TryGetValue("Audiolog_1_5",out aString);		
		}
		
		if (id==36){
	    	
			levels[0].TryGetValue("Audiolog_1_6",out aString);		
		}
		
		if (id==37){
	    	
			levels[0].TryGetValue("Audiolog_1_7",out aString);		
		}
		
		if (id==38){
	    	
			levels[0].TryGetValue("Audiolog_1_8",out aString);		
		}
		
		if (id==41){
	    	
			// Ids 41 to 49 map to Audiolog_2_1 to Audiolog_2_9, second number id minus 40. Ids 39
			// and 40 have no branch and send "".
			levels[0].TryGetValue("Audiolog_2_1",out aString);		
		}
		
		if (id==42){
	    	
			levels[0].TryGetValue("Audiolog_2_2",out aString);		
		}
		
		if (id==43){
	    	
			levels[0].TryGetValue("Audiolog_2_3",out aString);		
		}
		
		if (id==44){
	    	
			levels[0].TryGetValue("Audiolog_2_4",out aString);		
		}
		
		if (id==45){
	    	
			levels[0].TryGetValue("Audiolog_2_5",out aString);		
		}
		
		if (id==46){
	    	
			levels[0].TryGetValue("Audiolog_2_6",out aString);		
		}
		
		if (id==47){
	    	
			levels[0].TryGetValue("Audiolog_2_7",out aString);		
		}
		
		if (id==48){
	    	
			levels[0].TryGetValue("Audiolog_2_8",out aString);		
		}
		
		if (id==49){
	    	
			levels[0].TryGetValue("Audiolog_2_9",out aString);		
		}
		
		if (id==50){
	    	
			// Ids 50 to 59 map to Audiolog_3_1 to Audiolog_3_10, second number id minus 49.
			// Example: id 59 reads Audiolog_3_10.
			levels[0].TryGetValue("Audiolog_3_1",out aString);		
		}
		
		if (id==51){
	    	
			levels[0].TryGetValue("Audiolog_3_2",out aString);		
		}
		
		if (id==52){
	    	
			levels[0].TryGetValue("Audiolog_3_3",out aString);		
		}
		
		if (id==53){
	    	
			levels[0].TryGetValue("Audiolog_3_4",out aString);		
		}
		
		if (id==54){
	    	
			levels[0].TryGetValue("Audiolog_3_5",out aString);		
		}
		
		if (id==55){
	    	
			levels[0].TryGetValue("Audiolog_3_6",out aString);		
		}
		
		if (id==56){
	    	
			levels[0].TryGetValue("Audiolog_3_7",out aString);		
		}
		
		if (id==57){
	    	
			levels[0].TryGetValue("Audiolog_3_8",out aString);		
		}
		
		if (id==58){
	    	
			levels[0].TryGetValue("Audiolog_3_9",out aString);		
		}
		
		if (id==59){
	    	
			levels[0].TryGetValue("Audiolog_3_10",out aString);		
		}
		
		if (id==60){
	    	
			// Ids 60 to 69 map to Audiolog_4_1 to Audiolog_4_10, second number id minus 59.
			// Example: id 64 reads Audiolog_4_5.
			levels[0].TryGetValue("Audiolog_4_1",out aString);		
		}
		
		if (id==61){
	    	
			levels[0].TryGetValue("Audiolog_4_2",out aString);		
		}
		
		if (id==62){
	    	
			levels[0].TryGetValue("Audiolog_4_3",out aString);		
		}
		
		if (id==63){
	    	
			levels[0].TryGetValue("Audiolog_4_4",out aString);		
		}
		
		if (id==64){
	    	
			levels[0].TryGetValue("Audiolog_4_5",out aString);		
		}
		
		if (id==65){
	    	
			levels[0].TryGetValue("Audiolog_4_6",out aString);		
		}
		
		if (id==66){
	    	
			levels[0].TryGetValue("Audiolog_4_7",out aString);		
		}
		
		if (id==67){
	    	
			levels[0].TryGetValue("Audiolog_4_8",out aString);		
		}
		
		if (id==68){
	    	
			levels[0].TryGetValue("Audiolog_4_9",out aString);		
		}
		
		if (id==69){
	    	
			levels[0].TryGetValue("Audiolog_4_10",out aString);		
		}
		
		if (id==72){
	    	
			// Ids 72 and 73 read Blake_O21 and Blake_O22. The O-prefixed keys are separate entries
			// from Blake_21 and Blake_22 at ids 29 and 30.
			levels[0].TryGetValue("Blake_O21",out aString);		
		}
		
		if (id==73){
	    	
			levels[0].TryGetValue("Blake_O22",out aString);		
		}
		
		if (id==79){
	    	
			// Nicole keys are spread over ids 79 to 88 with gaps: 79 to 35, 80 to 36, 83 to 37a,
			// 84 to 37b, 85 to 38, 87 to 39, 88 to 40. Ids 81, 82, 86 and 89 send "".
			levels[0].TryGetValue("Nicole_35",out aString);		
		}
		
		if (id==80){
	    	
			levels[0].TryGetValue("Nicole_36",out aString);		
		}
		
		if (id==83){
	    	
			levels[0].TryGetValue("Nicole_37a",out aString);		
		}
		
		if (id==84){
	    	
			levels[0].TryGetValue("Nicole_37b",out aString);		
		}
		
		if (id==85){
	    	
			levels[0].TryGetValue("Nicole_38",out aString);		
		}
		
		if (id==87){
	    	
			levels[0].TryGetValue("Nicole_39",out aString);		
		}
		
		if (id==88){
	    	
			levels[0].TryGetValue("Nicole_40",out aString);		
		}
		
		if (id==90){
	    	
			// Ids 90 to 94 map to Blake_Pitch1 to Blake_Pitch5, pitch number id minus 89.
			levels[0].TryGetValue("Blake_Pitch1",out aString);		
		}
		
		if (id==91){
	    	
			levels[0].TryGetValue("Blake_Pitch2",out aString);		
		}
		
		if (id==92){
	    	
			levels[0].TryGetValue("Blake_Pitch3",out aString);		
		}
		
		if (id==93){
	    	
			levels[0].TryGetValue("Blake_Pitch4",out aString);		
		}
		
		if (id==94){
	    	
			levels[0].TryGetValue("Blake_Pitch5",out aString);		
		}
		
		if (id==99){
	    	
			// Id 99 reads Chief_7_5.
			levels[0].TryGetValue("Chief_7_5",out aString);		
		}
		
		// Id 666 bypasses the table and sends a string of four spaces rather than "". This blanks
		// the AI line with visible whitespace. Because the else also sends, each call makes
		// exactly one send either way.
		if (id==666){
	    	
			UIShow_Text.SendMessage ("Send_AI_Text","    ");
		  return;	
		}
		else{
		// Normal path. It carries the looked-up text, or "" or null when the id or key is missing.
		UIShow_Text.SendMessage ("Send_AI_Text",aString);
		}
	}
	
	/// <summary>
	/// Reads no keys. It always sends "" to Send_AI_Text2, except for id 666, which sends four
	/// spaces. The id only picks between those two values.
	/// </summary>
	void GetIObjID_AI2 (int id) {
		aString = "";
		
		if (id==666){
	    	
			UIShow_Text.SendMessage ("Send_AI_Text2","    ");
		  return;	
		}
		else{
		UIShow_Text.SendMessage ("Send_AI_Text2",aString);
		}
	}
	
	/// <summary>
	/// Same structure as GetIObjID_AI2, aimed at Send_AI_Text3: four spaces for id 666, "" for
	/// every other id.
	/// </summary>
	void GetIObjID_AI3 (int id) {
		aString = "";
		
		if (id==666){
	    	
			UIShow_Text.SendMessage ("Send_AI_Text3","    ");
		  return;	
		}
		else{
		UIShow_Text.SendMessage ("Send_AI_Text3",aString);
		}
	}
	
	/// <summary>
	/// Ids 1 and 2 read KeyObject1 and KeyObject2 and send them as Send_Tip_Text. The same keys are
	/// also served by GetIObjID_INFO ids 3 and 4, under a different receiver method.
	/// </summary>
	void GetIObjPick_Tip (int id) {
		aString = "";
		
		if (id==1){
	    	
			levels[0].TryGetValue("KeyObject1",out aString);
		}
		
		if (id==2){
	    	
			levels[0].TryGetValue("KeyObject2",out aString);		
		}
		
		UIShow_Text.SendMessage ("Send_Tip_Text",aString);
	}
	
	/// <summary>
	/// Ids 1 to 5 read Locked, Tool, KeyObject1, KeyObject2 and subPart_Info. The result is sent as
	/// Send_General_Text. Any other id sends "".
	/// </summary>
	void GetIObjID_INFO (int id) {
		aString = "";
		
		if (id==1){
	    	
			levels[0].TryGetValue("Locked",out aString);
		}
		
		if (id==2){
	    	
			levels[0].TryGetValue("Tool",out aString);		
		}
		
		if (id==3){
	    	
			// Shares its key with GetIObjID_Pick_Tip id 1, so editing KeyObject1 in the XML
			// changes both the tip and the general message.
			levels[0].TryGetValue("KeyObject1",out aString);		
		}
		
		if (id==4){
	    	
			levels[0].TryGetValue("KeyObject2",out aString);		
		}
		
		if (id==5){
	    	
			levels[0].TryGetValue("subPart_Info",out aString);		
		}
		
		UIShow_Text.SendMessage ("Send_General_Text",aString);
	}
	
	/// <summary>
	/// Looks up one of four keys: id 1 new_objective, 2 objective, 3 objective1, 4 objective2. It
	/// then routes on the id. Id 1 goes to Send_NewObjective_Text; every other id, including
	/// unmatched ones, goes to Send_Objectives_Text. Example: id 3 sends objective1's text as
	/// Send_Objectives_Text.
	/// </summary>
	void GetIObjID_Objectives (int id) {
		aString = "";
		
		if (id==1){
	    	
			levels[0].TryGetValue("new_objective",out aString);
		}
		
		if (id==2){
	    	
			levels[0].TryGetValue("objective",out aString);		
		}
		
		if (id==3){
	    	
			levels[0].TryGetValue("objective1",out aString);		
		}
		
		if (id==4){
	    	
			levels[0].TryGetValue("objective2",out aString);		
		}
		
		// Second test of id 1, after the lookup, picks the receiver method. The return keeps the
		// general send below from also firing.
		if (id==1){
	    	UIShow_Text.SendMessage ("Send_NewObjective_Text",aString);
		    return; 
		}
		
		// Reached for ids 2 to 4 with text, and for any other id with "".
		UIShow_Text.SendMessage ("Send_Objectives_Text",aString);
	}
	
	/// <summary>
	/// Same pattern as GetIObjID_Objectives, with only two keys. Id 1 sends new_objective as
	/// Send_NewObjective_Text. Id 2 sends objective, and any other id sends "", both as
	/// Send_Sub_Objectives_Text.
	/// </summary>
	void GetIObjID_Sub_Objectives (int id) {
		aString = "";
		
		if (id==1){
	    	
			levels[0].TryGetValue("new_objective",out aString);
		}
		
		if (id==2){
	    	
			levels[0].TryGetValue("objective",out aString);		
		}
		
		// The early return keeps id 1 from also producing a Send_Sub_Objectives_Text message.
		if (id==1){
	    	UIShow_Text.SendMessage ("Send_NewObjective_Text",aString);
		    return; 
		}
		
		UIShow_Text.SendMessage ("Send_Sub_Objectives_Text",aString);
	}
	
	/// <summary>
	/// Largest lookup table. It covers demo texts, logs, the password UI, several laptop screens,
	/// dock and route UI, the communication panel and pickup strings. All if blocks run in sequence
	/// and the ids are distinct, so at most one key is read. After the table, a second chain
	/// chooses the receiver by id range; the first matching range returns.
	/// </summary>
	void GetIObjID_HELP_TEXT (int id) {
		aString = "";
		
		if (id==1){
	    	
			// Ids 1 to 11 read Demo1 to Demo11. Demo12 to Demo15 continue at ids 15 to 18 (key
			// number id minus 3), because ids 12 to 14 are taken by the password strings.
			levels[0].TryGetValue("Demo1",out aString);
		}
		
		if (id==2){
	    	
			levels[0].TryGetValue("Demo2",out aString);		
		}
		
		if (id==3){
	    	
			levels[0].TryGetValue("Demo3",out aString);		
		}
		
		if (id==4){
	    	
			levels[0].TryGetValue("Demo4",out aString);		
		}
		
		if (id==5){
	    	
			levels[0].TryGetValue("Demo5",out aString);		
		}
		
		if (id==6){
	    	
			levels[0].TryGetValue("Demo6",out aString);		
		}
		
		if (id==7){
	    	
			levels[0].TryGetValue("Demo7",out aString);		
		}
		
		if (id==8){
	    	
			levels[0].TryGetValue("Demo8",out aString);		
		}
		
		if (id==9){
	    	
			levels[0].TryGetValue("Demo9",out aString);		
		}
		
		if (id==10){
	    	
			levels[0].TryGetValue("Demo10",out aString);		
		}
		
		if (id==11){
	    	
			levels[0].TryGetValue("Demo11",out aString);		
		}
		
	  if (id==12){
	    	
			// Ids 12 to 14, UI_PASSWORD, UI_CODE_OK and UI_CODE_BAD, are the only ones routed to
			// PassWordUI by the range check near the end.
			levels[0].TryGetValue("UI_PASSWORD",out aString);		
		}
		
		if (id==13){
	    	
			levels[0].TryGetValue("UI_CODE_OK",out aString);		
		}
		
		if (id==14){
	    	
			levels[0].TryGetValue("UI_CODE_BAD",out aString);		
		}
		
		if (id==15){
	    	
			levels[0].TryGetValue("Demo12",out aString);		
		}
		
		if (id==16){
	    	
			levels[0].TryGetValue("Demo13",out aString);		
		}
		
		if (id==17){
	    	
			levels[0].TryGetValue("Demo14",out aString);		
		}
		
		if (id==18){
	    	
			levels[0].TryGetValue("Demo15",out aString);		
		}

		if (id==20){
	    	
			// Log entries come in header/text pairs. Log n's header is at id 20 + 2(n-1) and its
			// text one above. Example: id 24 reads Log3_Header and id 25 reads Log3_Text. Id 19
			// has no branch and sends "".
			levels[0].TryGetValue("Log1_Header",out aString);		
		}
		
		if (id==21){
	    	
			levels[0].TryGetValue("Log1_Text",out aString);		
		}

		if (id==22){
	    	
			levels[0].TryGetValue("Log2_Header",out aString);		
		}
		
		if (id==23){
	    	
			levels[0].TryGetValue("Log2_Text",out aString);		
		}

		if (id==24){
	    	
			levels[0].TryGetValue("Log3_Header",out aString);		
		}
		
		if (id==25){
	    	
			levels[0].TryGetValue("Log3_Text",out aString);		
		}

		if (id==26){
	    	
			levels[0].TryGetValue("Log4_Header",out aString);		
		}
		
		if (id==27){
	    	
			levels[0].TryGetValue("Log4_Text",out aString);		
		}

		if (id==28){
	    	
			// Id 28 is the logs title. Ids 29 to 32 are Log_Button1 to Log_Button4, button number
			// id minus 28.
			levels[0].TryGetValue("Logs_Title",out aString);		
		}
		
		if (id==29){
	    	
			levels[0].TryGetValue("Log_Button1",out aString);		
		}

		if (id==30){
	    	
			levels[0].TryGetValue("Log_Button2",out aString);		
		}
		
		if (id==31){
	    	
			levels[0].TryGetValue("Log_Button3",out aString);		
		}

		if (id==32){
	    	
			levels[0].TryGetValue("Log_Button4",out aString);		
		}

	  // laptop 1
		
		if (id==33){
	    	
			// Laptop 1 block. Id 33 is the title. Log n's header is at 34 + 2(n-1) with its body
			// one above, for n 1 to 4. Example: id 38 reads UI_LAPTOP1_LOG3_HEADER1 and id 39 its
			// body.
			levels[0].TryGetValue("UI_LAPTOP1_TITLE",out aString);		
		}
		
		if (id==34){
	    	
			levels[0].TryGetValue("UI_LAPTOP1_LOG1_HEADER1",out aString);		
		}
		
		if (id==35){
	    	
			levels[0].TryGetValue("UI_LAPTOP1_LOG1_BODY1",out aString);		
		}
	
	    if (id==36){
	    	
			levels[0].TryGetValue("UI_LAPTOP1_LOG2_HEADER1",out aString);		
		}
		
		if (id==37){
	    	
			levels[0].TryGetValue("UI_LAPTOP1_LOG2_BODY1",out aString);		
		}
		
	    if (id==38){
	    	
			levels[0].TryGetValue("UI_LAPTOP1_LOG3_HEADER1",out aString);		
		}
		
		if (id==39){
	    	
			levels[0].TryGetValue("UI_LAPTOP1_LOG3_BODY1",out aString);		
		}
		
		if (id==40){
	    	
			levels[0].TryGetValue("UI_LAPTOP1_LOG4_HEADER1",out aString);		
		}
		
		if (id==41){
	    	
			levels[0].TryGetValue("UI_LAPTOP1_LOG4_BODY1",out aString);		
		}
		
		if (id==42){
	    	
			// Ids 42 to 45 are the laptop 1 buttons, button number id minus 41.
			levels[0].TryGetValue("UI_LAPTOP1_BUTTON1",out aString);		
		}
		
		if (id==43){
	    	
			levels[0].TryGetValue("UI_LAPTOP1_BUTTON2",out aString);		
		}
		
		if (id==44){
	    	
			levels[0].TryGetValue("UI_LAPTOP1_BUTTON3",out aString);		
		}
		
		if (id==45){
	    	
			levels[0].TryGetValue("UI_LAPTOP1_BUTTON4",out aString);		
		}
		
		if (id==46){
	    	
			// Ids 46 to 51 are antenna and system status lines: two retracted lines, system not
			// set, two functional lines, then system set.
			levels[0].TryGetValue("UI_LAPTOP1_ANTENA_RETRACTED1",out aString);		
		}
		
		if (id==47){
	    	
			levels[0].TryGetValue("UI_LAPTOP1_ANTENA_RETRACTED2",out aString);		
		}
		
		if (id==48){
	    	
			levels[0].TryGetValue("UI_LAPTOP1_SYSTEM_NOT_SET",out aString);		
		}
		
		if (id==49){
	    	
			levels[0].TryGetValue("UI_LAPTOP1_ANTENA_FUNCTIONAL1",out aString);		
		}
		
		if (id==50){
	    	
			levels[0].TryGetValue("UI_LAPTOP1_ANTENA_FUNCTIONAL2",out aString);		
		}
		
		if (id==51){
	    	
			levels[0].TryGetValue("UI_LAPTOP1_SYSTEM_SET",out aString);		
		}
		
		// recharges and exit from dock
		
		if (id==52){
	    	
			// Ids 52 to 55 cover engine on, auto docking, exit dock and on route, in that order.
			levels[0].TryGetValue("UI_EngineOn",out aString);		
		}
		
		if (id==53){
	    	
			levels[0].TryGetValue("UI_AutoDocking",out aString);		
		}
		
		if (id==54){
	    	
			levels[0].TryGetValue("UI_ExitDock",out aString);		
		}
		
		if (id==55){
	    	
			levels[0].TryGetValue("UI_OnRoute",out aString);		
		}
		
		if (id==56){
	    	
			// Ids 56 to 60 are button labels and ids 62 to 66 are window titles. The title order
			// (Mivazo, Velledex, Ivanov, Bravedex, Cysatro) differs from the button order (Mivazo,
			// Ivanov, Velledex, Bravedex, Cysatro), so the offset between a button and its title
			// is not constant.
			levels[0].TryGetValue("UI_ButtonMivazo_txt",out aString);		
		}
		
		if (id==57){
	    	
			levels[0].TryGetValue("UI_ButtonIvanov_txt",out aString);		
		}
		
		if (id==58){
	    	
			levels[0].TryGetValue("UI_ButtonVelledex_txt",out aString);		
		}
		
		if (id==59){
	    	
			levels[0].TryGetValue("UI_ButtonBravedex_txt",out aString);		
		}
		
		if (id==60){
	    	
			levels[0].TryGetValue("UI_ButtonCysatro_txt",out aString);		
		}
		
		if (id==61){
	    	
			// UI_Subtitle_Subname is also read by id 210 further down. Both ids show the same text
			// through the default receiver.
			levels[0].TryGetValue("UI_Subtitle_Subname",out aString);		
		}
		
		if (id==62){
	    	
			levels[0].TryGetValue("UI_Title_Mivazo",out aString);		
		}
		
		if (id==63){
	    	
			levels[0].TryGetValue("UI_Title_Velledex",out aString);		
		}
		
		if (id==64){
	    	
			levels[0].TryGetValue("UI_Title_Ivanov",out aString);		
		}
		
		if (id==65){
	    	
			levels[0].TryGetValue("UI_Title_Bravedex",out aString);		
		}
		
		if (id==66){
	    	
			levels[0].TryGetValue("UI_Title_Cysatro",out aString);		
		}
		
		if (id==67){
	    	
			// Ids 67 to 69 read UI_LeftStats1 to 3 and ids 70 to 72 read UI_RightStats1 to 3.
			levels[0].TryGetValue("UI_LeftStats1",out aString);		
		}
		
		if (id==68){
	    	
			levels[0].TryGetValue("UI_LeftStats2",out aString);		
		}
		
		if (id==69){
	    	
			levels[0].TryGetValue("UI_LeftStats3",out aString);		
		}
		
		if (id==70){
	    	
			levels[0].TryGetValue("UI_RightStats1",out aString);		
		}
		
		if (id==71){
	    	
			levels[0].TryGetValue("UI_RightStats2",out aString);		
		}
		
		if (id==72){
	    	
			levels[0].TryGetValue("UI_RightStats3",out aString);		
		}
		
		// communication panel
		
		if (id==73){
	    	
			// Communication panel, ids 73 to 78: main title, then text and signature pairs for two
			// messages, then the destination window title.
			levels[0].TryGetValue("UI_Sub_MainTitle",out aString);		
		}
		
		if (id==74){
	    	
			levels[0].TryGetValue("UI_Sub_UI_Text1",out aString);		
		}
		
		if (id==75){
	    	
			levels[0].TryGetValue("UI_Sub_Signature1",out aString);		
		}
		
		if (id==76){
	    	
			levels[0].TryGetValue("UI_Sub_UI_Text2",out aString);		
		}
		
		if (id==77){
	    	
			levels[0].TryGetValue("UI_Sub_Signature2",out aString);		
		}
		
		if (id==78){
	    	
			levels[0].TryGetValue("UI_Destination_TitleWindow",out aString);		
		}
		
		// laptop E-mail
		
		if (id==100){
	    	
			// Laptop 13 block, starting at id 100 after a gap (79 to 99 send ""). Emails are
			// header/body/signature triples: email n's header is at 101 + 3(n-1). Example: id 107
			// reads UI_LAPTOP13_EMAIL3_HEADER1 and id 109 its signature.
			levels[0].TryGetValue("UI_LAPTOP13_TITLE_EMAIL",out aString);		
		}
		
		if (id==101){
	    	
			levels[0].TryGetValue("UI_LAPTOP13_EMAIL1_HEADER1",out aString);		
		}
		
		if (id==102){
	    	
			levels[0].TryGetValue("UI_LAPTOP13_EMAIL1_BODY1",out aString);		
		}
		
		if (id==103){
	    	
			levels[0].TryGetValue("UI_LAPTOP13_EMAIL1_SIGNATURE1",out aString);		
		}
		
		if (id==104){
	    	
			levels[0].TryGetValue("UI_LAPTOP13_EMAIL2_HEADER1",out aString);		
		}
		
		if (id==105){
	    	
			levels[0].TryGetValue("UI_LAPTOP13_EMAIL2_BODY1",out aString);		
		}
		
		if (id==106){
	    	
			levels[0].TryGetValue("UI_LAPTOP13_EMAIL2_SIGNATURE1",out aString);		
		}
		
		if (id==107){
	    	
			levels[0].TryGetValue("UI_LAPTOP13_EMAIL3_HEADER1",out aString);		
		}
		
		if (id==108){
	    	
			levels[0].TryGetValue("UI_LAPTOP13_EMAIL3_BODY1",out aString);		
		}
		
		if (id==109){
	    	
			levels[0].TryGetValue("UI_LAPTOP13_EMAIL3_SIGNATURE1",out aString);		
		}
		
		if (id==110){
	    	
			// Ids 110 to 112 are the laptop 13 buttons, button number id minus 109.
			levels[0].TryGetValue("UI_LAPTOP13_BUTTON1",out aString);		
		}
		
		if (id==111){
	    	
			levels[0].TryGetValue("UI_LAPTOP13_BUTTON2",out aString);		
		}
		
		if (id==112){
	    	
			levels[0].TryGetValue("UI_LAPTOP13_BUTTON3",out aString);		
		}
		
		// laptop 14
		
		if (id==114){
	    	
			// Laptop 14 block. Id 114 is the title. Log n's header is at 115 + 2(n-1) with its
			// body one above, for n 1 to 4. Id 113 has no branch.
			levels[0].TryGetValue("UI_LAPTOP14_TITLE_EMAIL",out aString);		
		}
		
		if (id==115){
	    	
			levels[0].TryGetValue("UI_LAPTOP14_LOG1_HEADER",out aString);		
		}
		
		if (id==116){
	    	
			levels[0].TryGetValue("UI_LAPTOP14_LOG1_BODY",out aString);		
		}
		
		if (id==117){
	    	
			levels[0].TryGetValue("UI_LAPTOP14_LOG2_HEADER",out aString);		
		}
		
		if (id==118){
	    	
			levels[0].TryGetValue("UI_LAPTOP14_LOG2_BODY",out aString);		
		}
		
		if (id==119){
	    	
			levels[0].TryGetValue("UI_LAPTOP14_LOG3_HEADER",out aString);		
		}
		
		if (id==120){
	    	
			levels[0].TryGetValue("UI_LAPTOP14_LOG3_BODY",out aString);		
		}
		
		if (id==121){
	    	
			levels[0].TryGetValue("UI_LAPTOP14_LOG4_HEADER",out aString);		
		}
		
		if (id==122){
	    	
			levels[0].TryGetValue("UI_LAPTOP14_LOG4_BODY",out aString);		
		}
		
		if (id==123){
	    	
			// Ids 123 to 126 are the laptop 14 log buttons, log number id minus 122.
			levels[0].TryGetValue("UI_LAPTOP14_LOG1_button_txt",out aString);		
		}
		
		if (id==124){
	    	
			levels[0].TryGetValue("UI_LAPTOP14_LOG2_button_txt",out aString);		
		}
		
		if (id==125){
	    	
			levels[0].TryGetValue("UI_LAPTOP14_LOG3_button_txt",out aString);		
		}
		
		if (id==126){
	    	
			levels[0].TryGetValue("UI_LAPTOP14_LOG4_button_txt",out aString);		
		}
		
		// laptop 15
		if (id==130){
	    	
			// Laptop 15 block, ids 130 to 135: title, one log's header, body and signature, then
			// two buttons. Ids 127 to 129 have no branch.
			levels[0].TryGetValue("UI_LAPTOP15_TITLE_txt",out aString);		
		}
		
		if (id==131){
	    	
			levels[0].TryGetValue("UI_LAPTOP15_LOG1_HEADER_txt",out aString);		
		}
		
		if (id==132){
	    	
			levels[0].TryGetValue("UI_LAPTOP15_LOG1_BODY_txt",out aString);		
		}
		
		if (id==133){
	    	
			levels[0].TryGetValue("UI_LAPTOP15_LOG1_SIGNATUREtxt",out aString);		
		}
		
		if (id==134){
	    	
			levels[0].TryGetValue("UI_LAPTOP15_LOG1_Button1_txt",out aString);		
		}
		
		if (id==135){
	    	
			levels[0].TryGetValue("UI_LAPTOP15_LOG1_Button2_txt",out aString);		
		}
		
		// laptop 16
		if (id==140){
	    	
			// Laptop 16 block. Id 140 is the title. Log n's header is at 141 + 2(n-1), for n 1 to
			// 4. Ids 149 to 152 are buttons 1 to 4 (button number id minus 148).
			levels[0].TryGetValue("UI_LAPTOP16_TITLE_txt",out aString);		
		}
		
		if (id==141){
	    	
			levels[0].TryGetValue("UI_LAPTOP16_LOG1_HEADER_txt",out aString);		
		}
		
		if (id==142){
	    	
			levels[0].TryGetValue("UI_LAPTOP16_LOG1_BODY_txt",out aString);		
		}
		
		if (id==143){
	    	
			levels[0].TryGetValue("UI_LAPTOP16_LOG2_HEADER_txt",out aString);		
		}
		
		if (id==144){
	    	
			levels[0].TryGetValue("UI_LAPTOP16_LOG2_BODY_txt",out aString);		
		}
		
		if (id==145){
	    	
			levels[0].TryGetValue("UI_LAPTOP16_LOG3_HEADER_txt",out aString);		
		}
		
		if (id==146){
	    	
			levels[0].TryGetValue("UI_LAPTOP16_LOG3_BODY_txt",out aString);		
		}
		
		if (id==147){
	    	
			levels[0].TryGetValue("UI_LAPTOP16_LOG4_HEADER_txt",out aString);		
		}
		
		if (id==148){
	    	
			levels[0].TryGetValue("UI_LAPTOP16_LOG4_BODY_txt",out aString);		
		}
		
		if (id==149){
	    	
			levels[0].TryGetValue("UI_LAPTOP16_BUTTON1_TXT",out aString);		
		}
		
		if (id==150){
	    	
			levels[0].TryGetValue("UI_LAPTOP16_BUTTON2_TXT",out aString);		
		}
		
		if (id==151){
	    	
			levels[0].TryGetValue("UI_LAPTOP16_BUTTON3_TXT",out aString);		
		}
		
		if (id==152){
	    	
			levels[0].TryGetValue("UI_LAPTOP16_BUTTON4_TXT",out aString);		
		}
		
	  // BATTERY AND FD
		
		if (id==200){
	    	
			// Ids 200 to 204 read Flares1 to Flares5 (number id minus 199). Ids 205 to 208 read
			// Oxy1 to Oxy4 (number id minus 204). All of these fall through to the default
			// receiver.
			levels[0].TryGetValue("Flares1",out aString);		
		}
		
		if (id==201){
	    	
			levels[0].TryGetValue("Flares2",out aString);		
		}
		
		if (id==202){
	    	
			levels[0].TryGetValue("Flares3",out aString);		
		}
		
		if (id==203){
	    	
			levels[0].TryGetValue("Flares4",out aString);		
		}
		
		if (id==204){
	    	
			levels[0].TryGetValue("Flares5",out aString);		
		}
		
		if (id==205){
	    	
			levels[0].TryGetValue("Oxy1",out aString);		
		}
		
		if (id==206){
	    	
			levels[0].TryGetValue("Oxy2",out aString);		
		}
		
		if (id==207){
	    	
			levels[0].TryGetValue("Oxy3",out aString);		
		}
		
		if (id==208){
	    	
			levels[0].TryGetValue("Oxy4",out aString);		
		}
		
	  if (id==210){
	    	
			// Same key as id 61, so both ids send identical text through the default receiver.
			levels[0].TryGetValue("UI_Subtitle_Subname",out aString);		
		}
		
	  if (id==211){
	    	
			levels[0].TryGetValue("UI_INCOMING_TRANSMISSION",out aString);		
		}
		
		// TO_SKIP
		if (id==450){
	    	
			// This key is looked up here, but its delivery is handled by the id 450 branch in the
			// routing section below.
			levels[0].TryGetValue("TO_SKIP",out aString);		
		}
		
		// battery strings
		
		if (id==300){
	    	
			// Ids 300 to 302 read battery name, second name and description. The range check below
			// sends them as Send_Localize_Text_fp rather than through the default receiver.
			levels[0].TryGetValue("UI_BATTERY_NAME",out aString);		
		}
		
		if (id==301){
	    	
			levels[0].TryGetValue("UI_BATTERY_NAME2",out aString);		
		}
		
		if (id==302){
	    	
			levels[0].TryGetValue("UI_BATTERY_DESCRIPTION",out aString);		
		}
		
		//FD strings
		
		if (id==500){
	    	
			// Ids 500 to 502 read the flash drive name, second name and description. Like the
			// battery strings, they go to Send_Localize_Text_fp.
			levels[0].TryGetValue("UI_FLASHDRIVE_NAME",out aString);		
		}
		
		if (id==501){
	    	
			levels[0].TryGetValue("UI_FLASHDRIVE_NAME2",out aString);		
		}
		
		if (id==502){
	    	
			levels[0].TryGetValue("UI_FLASHDRIVE_DESCRIPTION",out aString);		
		}
		
		//XP3
		
		if (id==700){
	    	
			// Id 700 reads the same key as id 500 but is routed differently: to Send_Tip_Text
			// instead of Send_Localize_Text_fp. One string can thus appear as a tip and as a
			// pickup label.
			levels[0].TryGetValue("UI_FLASHDRIVE_NAME",out aString);		
		}
		
		// Routing starts here, after the lookup. Each range returns after its send, so exactly one
		// receiver is called per id. Ids 12 to 14 go to PassWordUI, 300 to 302 and 500 to 502 to
		// UIShow_Text's _fp method, 700 to the tip method, and 450 to toSKIP. Everything else
		// falls to this object's own Send_Localize_Text.
		if (id>=12 && id<=14){
	    	
			PassWordUI.SendMessage ("Send_Localize_Text",aString);
      return;
		}
		
		// battery strings
		if ( id>=300 && id<=302) {
			// Battery range. Both this and the flash drive range below use the same receiver
			// method, so the receiver cannot tell them apart except by text.
			UIShow_Text.SendMessage ("Send_Localize_Text_fp",aString);
      return;
		}
		
		//FD strings
		if (id>=500 && id<=502) {
			UIShow_Text.SendMessage ("Send_Localize_Text_fp",aString);
      return;
		}
		
		//XP3
		if (id==700) {
			// Id 700 is the only HELP_TEXT id that ends up as a tip message.
			UIShow_Text.SendMessage ("Send_Tip_Text",aString);
      return;
		}
		
		// TO_SKIP
    if (id==450){
    	// Unity does not deliver SendMessage to inactive GameObjects. The object is therefore
    	// switched on for the send and off again within the same call, so it receives the text but
    	// stays hidden. If it was active before the call, it is still inactive afterwards.
    	toSKIP.SetActive(true);
      toSKIP.SendMessage ("Send_Localize_Text",aString);
    	toSKIP.SetActive(false);
    return;
		}
		
		// Default route for every id not caught above, including ids with no lookup branch, which
		// send "". The message goes to this component's own GameObject. This class has no
		// Send_Localize_Text method, so another component on the same object must implement it.
		this.gameObject.SendMessage ("Send_Localize_Text",aString);
	}
	
	/// <summary>
	/// Maps ids to inventory labels and weapon texts and sends the result to this GameObject as
	/// Send_Localize_Inventory_Text. Ids 1 to 11 are general labels (weapons, ammo, others, five
	/// stat names, shells, weapon parts, coating skills).
	/// </summary>
	void GetIObjID_INVENTORY (int id) {
		aString = "";
		
		if (id==1){
	    	
			levels[0].TryGetValue("UI_WEAPONS",out aString);		
		}
		
		if (id==2){
	    	
			levels[0].TryGetValue("UI_AMMO",out aString);		
		}
		
		if (id==3){
	    	
			levels[0].TryGetValue("UI_OTHERS",out aString);		
		}
		
		if (id==4){
	    	
			levels[0].TryGetValue("UI_ACCURACY",out aString);		
		}
		
		if (id==5){
	    	
			levels[0].TryGetValue("UI_DAMAGE",out aString);		
		}
		
		if (id==6){
	    	
			levels[0].TryGetValue("UI_RECOIL",out aString);		
		}
		
		if (id==7){
	    	
			levels[0].TryGetValue("UI_RATE_FIRE",out aString);		
		}
		
		if (id==8){
	    	
			levels[0].TryGetValue("UI_RELOAD_SPEED",out aString);		
		}
		
		if (id==9){
	    	
			levels[0].TryGetValue("UI_SHELLS",out aString);		
		}
		
		if (id==10){
	    	
			levels[0].TryGetValue("UI_WEAPON_PARTS",out aString);		
		}
		
		if (id==11){
	    	
			levels[0].TryGetValue("UI_COATING_SKILLS",out aString);		
		}
		
		if (id==12){
	    	
			// Ids 12 to 33 are name/description pairs for eleven weapons. The even id reads the
			// _NAME key and the following odd id the description key. Example: id 18 reads
			// UI_FN_MOSS500_NAME and id 19 reads UI_FN_MOSS500.
			levels[0].TryGetValue("UI_FN_CROWBAR_NAME",out aString);		
		}
		
		if (id==13){
	    	
			levels[0].TryGetValue("UI_FN_CROWBAR",out aString);		
		}
		
		if (id==14){
	    	
			levels[0].TryGetValue("UI_FN_BERETTA_NAME",out aString);		
		}
		
		if (id==15){
	    	
			levels[0].TryGetValue("UI_FN_BERETTA",out aString);		
		}
		
		if (id==16){
	    	
			levels[0].TryGetValue("UI_FN_GLOCK_NAME",out aString);		
		}
		
		if (id==17){
	    	
			levels[0].TryGetValue("UI_FN_GLOCK",out aString);		
		}
		
		if (id==18){
	    	
			levels[0].TryGetValue("UI_FN_MOSS500_NAME",out aString);		
		}
		
		if (id==19){
	    	
			levels[0].TryGetValue("UI_FN_MOSS500",out aString);		
		}
		
		if (id==20){
	    	
			levels[0].TryGetValue("UI_FN_DOUBLE_SHOTGUN_NAME",out aString);		
		}
		
		if (id==21){
	    	
			levels[0].TryGetValue("UI_FN_DOUBLE_SHOTGUN",out aString);		
		}
		
		if (id==22){
	    	
			levels[0].TryGetValue("UI_FN_MP5_NAME",out aString);		
		}
		
		if (id==23){
	    	
			levels[0].TryGetValue("UI_FN_MP5",out aString);		
		}
		
		if (id==24){
	    	
			levels[0].TryGetValue("UI_FN_MP9_NAME",out aString);		
		}
		
		if (id==25){
	    	
			levels[0].TryGetValue("UI_FN_MP9",out aString);		
		}
		
		if (id==26){
	    	
			levels[0].TryGetValue("UI_FN_UZI_NAME",out aString);		
		}
		
		if (id==27){
	    	
			levels[0].TryGetValue("UI_FN_UZI",out aString);		
		}
		
		if (id==28){
	    	
			levels[0].TryGetValue("UI_FN_SCAR_NAME",out aString);		
		}
		
		if (id==29){
	    	
			levels[0].TryGetValue("UI_FN_SCAR",out aString);		
		}
		
		if (id==30){
	    	
			levels[0].TryGetValue("UI_FN_Ak12_NAME",out aString);		
		}
		
		if (id==31){
	    	
			levels[0].TryGetValue("UI_FN_Ak12",out aString);		
		}
		
		if (id==32){
	    	
			levels[0].TryGetValue("UI_FN_HK416_NAME",out aString);		
		}
		
		if (id==33){
	    	
			levels[0].TryGetValue("UI_FN_HK416",out aString);		
		}
		
		if (id==34){
	    	
			// Ids 34 to 37 are name/description pairs for two detail items.
			levels[0].TryGetValue("UI_DETAIL1_NAME",out aString);		
		}
		
		if (id==35){
	    	
			levels[0].TryGetValue("UI_DETAIL1_DESCRIPTION",out aString);		
		}
		
		if (id==36){
	    	
			levels[0].TryGetValue("UI_DETAIL2_NAME",out aString);		
		}
		
		if (id==37){
	    	
			levels[0].TryGetValue("UI_DETAIL2_DESCRIPTION",out aString);		
		}
		
		if (id==50){
	    	
			// Ids 50 and 51 read the grenade and syringe names. Ids 38 to 49 have no branch and
			// send "".
			levels[0].TryGetValue("UI_GRENADE_NAME",out aString);		
		}
		
		if (id==51){
	    	
			levels[0].TryGetValue("UI_SYRINGE_NAME",out aString);		
		}
		
		// Sent for every id to components on this same GameObject. Nothing in this class handles
		// the message itself.
		this.gameObject.SendMessage ("Send_Localize_Inventory_Text",aString);
	}
	
	/// <summary>
	/// Workbench text table covering assault rifles, pistols, shotguns and SMGs. Each weapon class
	/// repeats a similar layout of upgrade triples, button and cost strings, stat labels and
	/// coating names. The result is always sent to this GameObject as Send_Localize_Workbench_Text.
	/// </summary>
	void GetIObjID_WORKBENCH (int id) {
		aString = "";
		
		// Ids 1 to 5 are the five stat labels. The same five keys are reread at ids 79 to 83, 121
		// to 125 and 163 to 167, so each weapon section has its own ids for identical text.
		if (id==1){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ACCURACY",out aString);		
		}
		
		if (id==2){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_DAMAGE",out aString);		
		}
		
		if (id==3){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_RECOIL",out aString);		
		}
		
		if (id==4){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_RATEFIRE",out aString);		
		}
		
		if (id==5){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_RELOAD",out aString);		
		}
		
		if (id==6){
	    	
			// Ids 6 to 8 read the weapon name, upgrades and coatings headings.
			levels[0].TryGetValue("UI_WORKBENCH_WEAPON_NAME",out aString);		
		}
		
		if (id==7){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_WEAPON_UPGRADES",out aString);		
		}
		
		if (id==8){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_WEAPON_COATINGS",out aString);		
		}
		
		if (id==9){
	    	
			// Assault upgrades come as name/description/stats triples. Upgrade n's name is at 9 +
			// 3(n-1), for n 1 to 5. Example: id 17 is 9 + 3·2 + 2, so it reads
			// UI_WORKBENCH_ASSAULT_UPGRADE3_STATS.
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_NAME",out aString);		
		}
		
		if (id==10){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_DESC",out aString);		
		}
		
		if (id==11){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_STATS",out aString);		
		}
		
		if (id==12){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_NAME",out aString);		
		}
		
		if (id==13){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_DESC",out aString);		
		}
		
		if (id==14){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_STATS",out aString);		
		}
		
		if (id==15){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_NAME",out aString);		
		}
		
		if (id==16){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_DESC",out aString);		
		}
		
		if (id==17){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_STATS",out aString);		
		}
		
		if (id==18){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_NAME",out aString);		
		}
		
		if (id==19){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_DESC",out aString);		
		}
		
		if (id==20){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_STATS",out aString);		
		}
		
		if (id==21){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE5_NAME",out aString);		
		}
		
		if (id==22){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE5_DESC",out aString);		
		}
		
		if (id==23){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE5_STATS",out aString);		
		}
		
		if (id==24){
	    	
			// Ids 24 to 28 are the assault section's messages and buttons: two not-enough-parts
			// warnings, craft, back and cost. Ids 29 and 30 are two general workbench strings, and
			// id 31 is the SCAR name.
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_NOT_ENOUGH_WEAPON_PARTS",out aString);		
		}
		
		if (id==25){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_NOT_ENOUGH_PAINT_PARTS",out aString);		
		}
		
		if (id==26){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_CRAFT",out aString);		
		}
		
		if (id==27){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_BACK",out aString);		
		}
		
		if (id==28){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_COST",out aString);		
		}
		
		if (id==29){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_GENERAL_WP",out aString);		
		}
		
		if (id==30){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_GENERAL_CK",out aString);		
		}
		
		if (id==31){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SCAR_NAME",out aString);		
		}
		
		if (id==32){
	    	
			// Assault paint options for the SCAR come in name/description pairs: paint n's name is
			// at 32 + 2(n-1), for n 1 to 4. Example: id 36 reads UPGRADE3_PAINT_NAME.
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME",out aString);		
		}
		
		if (id==33){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC",out aString);		
		}
		
		if (id==34){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME",out aString);		
		}
		
		if (id==35){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC",out aString);		
		}
		
		if (id==36){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME",out aString);		
		}
		
		if (id==37){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC",out aString);		
		}
		
		if (id==38){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME",out aString);		
		}
		
		if (id==39){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC",out aString);		
		}
		
		if (id==40){
	    	
			// Id 40 is the AK12 name. Ids 41 to 46 are its three paint options as name/description
			// pairs, using the _AK12-suffixed keys.
			levels[0].TryGetValue("UI_WORKBENCH_AK12_NAME",out aString);		
		}
		
		if (id==41){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_AK12",out aString);		
		}
		
		if (id==42){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_AK12",out aString);		
		}
		
		if (id==43){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_AK12",out aString);		
		}
		
		if (id==44){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_AK12",out aString);		
		}
		
		if (id==45){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_AK12",out aString);		
		}
		
		if (id==46){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_AK12",out aString);		
		}
		
		if (id==47){
	    	
			// Id 47 is the HK416 name. Ids 48 to 55 are its four paint options as name/description
			// pairs, using the _HK416-suffixed keys.
			levels[0].TryGetValue("UI_WORKBENCH_HK416_NAME",out aString);		
		}
		
		if (id==48){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_HK416",out aString);		
		}
		
		if (id==49){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_HK416",out aString);		
		}
		
		if (id==50){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_HK416",out aString);		
		}
		
		if (id==51){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_HK416",out aString);		
		}
		
		if (id==52){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_HK416",out aString);		
		}
		
		if (id==53){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_HK416",out aString);		
		}
		
		if (id==54){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME_HK416",out aString);		
		}
		
		if (id==55){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC_HK416",out aString);		
		}
		
		// Pistols
		if (id==56){
	    	
			// Pistol section. Id 56 is the section name. Upgrade n's name/description/stats triple
			// starts at 57 + 3(n-1), for n 1 to 5. Example: id 66 reads
			// UI_WORKBENCH_PISTOLS_UPGRADE4_NAME.
			levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_GENERAL_NAME",out aString);		
		}
		
		if (id==57){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE1_NAME",out aString);		
		}
		
		if (id==58){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE1_DESC",out aString);		
		}
		
		if (id==59){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE1_STATS",out aString);		
		}
		
		if (id==60){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE2_NAME",out aString);		
		}
		
		if (id==61){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE2_DESC",out aString);		
		}
		
		if (id==62){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE2_STATS",out aString);		
		}
		
		if (id==63){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE3_NAME",out aString);		
		}
		
		if (id==64){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE3_DESC",out aString);		
		}
		
		if (id==65){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE3_STATS",out aString);		
		}
		
		if (id==66){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE4_NAME",out aString);		
		}
		
		if (id==67){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE4_DESC",out aString);		
		}
		
		if (id==68){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE4_STATS",out aString);		
		}
		
		if (id==69){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE5_NAME",out aString);		
		}
		
		if (id==70){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE5_DESC",out aString);		
		}
		
		if (id==71){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE5_STATS",out aString);		
		}
		
		if (id==72){
	    	
			// Ids 72 to 78 are the pistol section's two warnings, craft, back, cost, and the
			// upgrades and coating headings.
			levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_NOT_ENOUGH_WEAPON_PARTS",out aString);		
		}
		
		if (id==73){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_NOT_ENOUGH_PAINT_PARTS",out aString);		
		}
		
		if (id==74){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_CRAFT",out aString);		
		}
		
		if (id==75){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_BACK",out aString);		
		}
		
		if (id==76){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_COST",out aString);		
		}
		
		if (id==77){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_WEAPON_UPGRADES",out aString);		
		}
		
		if (id==78){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_WEAPON_COATING",out aString);		
		}
		
		if (id==79){
	    	
			// Ids 79 to 83 reread the shared stat label keys of ids 1 to 5 for the pistol screen.
			levels[0].TryGetValue("UI_WORKBENCH_ACCURACY",out aString);		
		}
		
		if (id==80){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_DAMAGE",out aString);		
		}
		
		if (id==81){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_RECOIL",out aString);		
		}
		
		if (id==82){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_RATEFIRE",out aString);		
		}
		
		if (id==83){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_RELOAD",out aString);		
		}
		
		if (id==84){
	    	
			// Id 84 is the Glock painting name, with its three paint options at 85 to 90 as
			// name/description pairs. Id 91 is the Beretta painting name, with its options at 92
			// to 97 in the same layout.
			levels[0].TryGetValue("UI_PISTOL_PAINTING_GLOCK_NAME",out aString);		
		}
		
		if (id==85){
	    	
			levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE1_PAINT_NAME",out aString);		
		}
		
		if (id==86){
	    	
			levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE1_PAINT_DESC",out aString);		
		}
		
		if (id==87){
	    	
			levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE2_PAINT_NAME",out aString);		
		}
		
		if (id==88){
	    	
			levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE2_PAINT_DESC",out aString);		
		}


		if (id==89){
	    	
			levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE3_PAINT_NAME",out aString);		
		}
		
		if (id==90){
	    	
			levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE3_PAINT_DESC",out aString);		
		}

		if (id==91){
	    	
			levels[0].TryGetValue("UI_PISTOL_PAINTING_BERETTA_NAME",out aString);		
		}
		
		if (id==92){
	    	
			levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE1_PAINT_NAME",out aString);		
		}
		
		if (id==93){
	    	
			levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE1_PAINT_DESC",out aString);		
		}
		
		if (id==94){
	    	
			levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE2_PAINT_NAME",out aString);		
		}
		
		if (id==95){
	    	
			levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE2_PAINT_DESC",out aString);		
		}


		if (id==96){
	    	
			levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE3_PAINT_NAME",out aString);		
		}
		
		if (id==97){
	    	
			levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE3_PAINT_DESC",out aString);		
		}

		// Shotgun
		if (id==98){
	    	
			// Shotgun section. Id 98 is the section name. Upgrade n's triple starts at 99 +
			// 3(n-1), for n 1 to 5. Example: id 111 reads UI_WORKBENCH_SHOTGUN_UPGRADE5_NAME.
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_GENERAL_NAME",out aString);		
		}
		
		if (id==99){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE1_NAME",out aString);		
		}
		
		if (id==100){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE1_DESC",out aString);		
		}
		
		if (id==101){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE1_STATS",out aString);		
		}
		
		if (id==102){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE2_NAME",out aString);		
		}
		
		if (id==103){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE2_DESC",out aString);		
		}
		
		if (id==104){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE2_STATS",out aString);		
		}
		
		if (id==105){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE3_NAME",out aString);		
		}
		
		if (id==106){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE3_DESC",out aString);		
		}
		
		if (id==107){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE3_STATS",out aString);		
		}
		
		if (id==108){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE4_NAME",out aString);		
		}
		
		if (id==109){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE4_DESC",out aString);		
		}
		
		if (id==110){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE4_STATS",out aString);		
		}
		
		if (id==111){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE5_NAME",out aString);		
		}
		
		if (id==112){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE5_DESC",out aString);		
		}
		
		if (id==113){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE5_STATS",out aString);		
		}
		
		if (id==114){
	    	
			// Ids 114 to 120 mirror the pistol layout of ids 72 to 78 with shotgun keys. Ids 121
			// to 125 again reread the shared stat labels.
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_WEAPON_PARTS",out aString);		
		}
		
		if (id==115){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_PAINT_PARTS",out aString);		
		}
		
		if (id==116){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_CRAFT",out aString);		
		}
		
		if (id==117){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_BACK",out aString);		
		}
		
		if (id==118){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_COST",out aString);		
		}
		
		if (id==119){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_WEAPON_UPGRADES",out aString);		
		}
		
		if (id==120){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_WEAPON_COATING",out aString);				
		}
		
		if (id==121){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_ACCURACY",out aString);				
		}
		
		if (id==122){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_DAMAGE",out aString);				
		}
		
		if (id==123){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_RECOIL",out aString);				
		}
		
		if (id==124){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_RATEFIRE",out aString);				
		}
		
		if (id==125){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_RELOAD",out aString);		
		}
		
		if (id==126){
	    	
			// Id 126 is the MOSS500 paint name with three options at 127 to 132. Id 133 is the
			// double shotgun paint name with three options at 134 to 139. Both use
			// name/description pairs.
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_NAME",out aString);		
		}
		
		if (id==127){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_NAME",out aString);		
		}
		
		if (id==128){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_DESC",out aString);		
		}
		
		if (id==129){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_NAME",out aString);		
		}
		
		if (id==130){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_DESC",out aString);		
		}
		
		if (id==131){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_NAME",out aString);		
		}
		
		if (id==132){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_DESC",out aString);		
		}
		
		if (id==133){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_NAME",out aString);		
		}
		
		if (id==134){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_NAME",out aString);		
		}
		
		if (id==135){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_DESC",out aString);		
		}
		
		if (id==136){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_NAME",out aString);		
		}
		
		if (id==137){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_DESC",out aString);		
		}
		
		if (id==138){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_NAME",out aString);		
		}
		
		if (id==139){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_DESC",out aString);		
		}
		
		// smg
		if (id==140){
	    	
			// SMG section. The layout differs from the other classes: ids 140 to 147 hold name,
			// headings, warnings, craft, back and cost before the upgrades, instead of after them.
			levels[0].TryGetValue("UI_WORKBENCH_SMG_WEAPON_NAME",out aString);		
		}
		
		if (id==141){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SMG_WEAPON_UPGRADES",out aString);		
		}
		
		if (id==142){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SMG_WEAPON_COATING",out aString);		
		}
		
		if (id==143){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SMG_NOT_ENOUGH_WEAPON_PARTS",out aString);		
		}
		
		if (id==144){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SMG_NOT_ENOUGH_PAINT_PARTS",out aString);		
		}
		
		if (id==145){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SMG_CRAFT",out aString);		
		}
		
		if (id==146){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SMG_BACK",out aString);		
		}
		
		if (id==147){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SMG_COST",out aString);		
		}
		
		if (id==148){
	    	
			// SMG upgrade n's triple starts at 148 + 3(n-1), for n 1 to 5. Example: id 157 reads
			// UI_WORKBENCH_SMG_UPGRADE4_NAME.
			levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE1_NAME",out aString);		
		}
		
		if (id==149){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE1_DESC",out aString);		
		}
		
		if (id==150){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE1_STATS",out aString);		
		}
		
		if (id==151){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE2_NAME",out aString);		
		}
		
		if (id==152){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE2_DESC",out aString);		
		}
		
		if (id==153){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE2_STATS",out aString);		
		}
		
		if (id==154){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE3_NAME",out aString);		
		}
		
		if (id==155){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE3_DESC",out aString);		
		}
		
		if (id==156){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE3_STATS",out aString);		
		}
		
		if (id==157){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE4_NAME",out aString);		
		}
		
		if (id==158){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE4_DESC",out aString);		
		}
		
		if (id==159){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE4_STATS",out aString);		
		}
		
		if (id==160){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE5_NAME",out aString);		
		}
		
		if (id==161){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE5_DESC",out aString);		
		}
		
		if (id==162){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE5_STATS",out aString);		
		}
		
		if (id==163){
	    	
			// Ids 163 to 167 reread the shared stat labels for the SMG screen.
			levels[0].TryGetValue("UI_WORKBENCH_ACCURACY",out aString);		
		}
		
		if (id==164){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_DAMAGE",out aString);		
		}
		
		if (id==165){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_RECOIL",out aString);		
		}
		
		if (id==166){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_RATEFIRE",out aString);		
		}
		
		if (id==167){
	    	
			levels[0].TryGetValue("UI_WORKBENCH_RELOAD",out aString);		
		}
		
		if (id==168){
	    	
			// SMG coatings use blocks of seven ids per weapon, starting at 168 (UZI), 175 (MP5)
			// and 182 (MP9). Within a block, offset 0 is the weapon name and upgrade n's name and
			// text sit at offsets 1 + 2(n-1) and 2 + 2(n-1). Example: id 178 is offset 3 in the
			// MP5 block, so it reads UI_COATING_MP5_UPGRADE2_name.
			levels[0].TryGetValue("UI_COATING_UZI_NAME_",out aString);		
		}
		
		if (id==169){
	    	
			levels[0].TryGetValue("UI_COATING_UZI_UPGRADE1_name",out aString);		
		}
		
		if (id==170){
	    	
			levels[0].TryGetValue("UI_COATING_UZI_UPGRADE1_text",out aString);		
		}
		
		if (id==171){
	    	
			levels[0].TryGetValue("UI_COATING_UZI_UPGRADE2_name",out aString);		
		}
		
		if (id==172){
	    	
			levels[0].TryGetValue("UI_COATING_UZI_UPGRADE2_text",out aString);		
		}
		
		if (id==173){
	    	
			levels[0].TryGetValue("UI_COATING_UZI_UPGRADE3_name",out aString);		
		}
		
		if (id==174){
	    	
			levels[0].TryGetValue("UI_COATING_UZI_UPGRADE3_text",out aString);		
		}
		
		if (id==175){
	    	
			levels[0].TryGetValue("UI_COATING_MP5_NAME_",out aString);		
		}
		
		if (id==176){
	    	
			levels[0].TryGetValue("UI_COATING_MP5_UPGRADE1_name",out aString);		
		}
		
		if (id==177){
	    	
			levels[0].TryGetValue("UI_COATING_MP5_UPGRADE1_text",out aString);		
		}
		
		if (id==178){
	    	
			levels[0].TryGetValue("UI_COATING_MP5_UPGRADE2_name",out aString);		
		}
		
		if (id==179){
	    	
			levels[0].TryGetValue("UI_COATING_MP5_UPGRADE2_text",out aString);		
		}
		
		if (id==180){
	    	
			levels[0].TryGetValue("UI_COATING_MP5_UPGRADE3_name",out aString);		
		}
		
		if (id==181){
	    	
			levels[0].TryGetValue("UI_COATING_MP5_UPGRADE3_text",out aString);		
		}
		
		if (id==182){
	    	
			levels[0].TryGetValue("UI_COATING_MP9_NAME_",out aString);		
		}
		
		if (id==183){
	    	
			levels[0].TryGetValue("UI_COATING_MP9_UPGRADE1_name",out aString);		
		}
		
		if (id==184){
	    	
			levels[0].TryGetValue("UI_COATING_MP9_UPGRADE1_text",out aString);		
		}
		
		if (id==185){
	    	
			levels[0].TryGetValue("UI_COATING_MP9_UPGRADE2_name",out aString);		
		}
		
		if (id==186){
	    	
			levels[0].TryGetValue("UI_COATING_MP9_UPGRADE2_text",out aString);		
		}
		
		if (id==187){
	    	
			levels[0].TryGetValue("UI_COATING_MP9_UPGRADE3_name",out aString);		
		}
		
		if (id==188){
	    	
			levels[0].TryGetValue("UI_COATING_MP9_UPGRADE3_text",out aString);		
		}
		
		// Sent once per call to this GameObject. Ids above 188 or in no branch deliver "".
		this.gameObject.SendMessage ("Send_Localize_Workbench_Text",aString);
	}
	
	/// <summary>
	/// Player-line lookup, sent to UIShow_Text as Send_Player_Text. Id 666 sends four spaces
	/// instead of a looked-up line, as in GetIObjID_AI.
	/// </summary>
	void GetIObjID_Player (int id) {
		aString = "";
		
		if (id==1){
	    	
			// Ids 1 to 7 map to Quinn_94 to Quinn_100, key number id plus 93. Ids 8 and 9 read
			// Quinn_101a and 101b, and ids 10 and 11 read Quinn_200 and Quinn_201.
			levels[0].TryGetValue("Quinn_94",out aString);
		}
		
		if (id==2){
	    	
			levels[0].TryGetValue("Quinn_95",out aString);		
		}
	
		if (id==3){
	    	
			levels[0].TryGetValue("Quinn_96",out aString);		
		}
		
		if (id==4){
	    	
			levels[0].TryGetValue("Quinn_97",out aString);		
		}
		
		if (id==5){
	    	
			levels[0].TryGetValue("Quinn_98",out aString);		
		}
		
		if (id==6){
	    	
			levels[0].TryGetValue("Quinn_99",out aString);		
		}
		
		if (id==7){
	    	
			levels[0].TryGetValue("Quinn_100",out aString);		
		}
		
		if (id==8){
	    	
			levels[0].TryGetValue("Quinn_101a",out aString);		
		}
		
		if (id==9){
	    	
			levels[0].TryGetValue("Quinn_101b",out aString);		
		}
		
		if (id==10){
	    	
			levels[0].TryGetValue("Quinn_200",out aString);		
		}
		
		if (id==11){
	    	
			levels[0].TryGetValue("Quinn_201",out aString);		
		}
		
		if (id==76){
	    	
			// Ids 76 to 78 read Quinn_104a to c, ids 81 and 82 read Quinn_105a and b, id 86 reads
			// Quinn_106, and ids 89 and 90 read Quinn_107a and b. The ids in between have no
			// branch.
			levels[0].TryGetValue("Quinn_104a",out aString);		
		}
		
		if (id==77){
	    	
			levels[0].TryGetValue("Quinn_104b",out aString);		
		}
		
		if (id==78){
	    	
			levels[0].TryGetValue("Quinn_104c",out aString);		
		}
		
		if (id==81){
	    	
			levels[0].TryGetValue("Quinn_105a",out aString);		
		}
		
		if (id==82){
	    	
			levels[0].TryGetValue("Quinn_105b",out aString);		
		}
		
		if (id==86){
	    	
			levels[0].TryGetValue("Quinn_106",out aString);		
		}
		
		if (id==89){
	    	
			levels[0].TryGetValue("Quinn_107a",out aString);		
		}
		
		if (id==90){
	    	
			levels[0].TryGetValue("Quinn_107b",out aString);		
		}
		
		if (id==100){
	    	
			// Ids 100 to 103 continue the 101 series with suffixes c to f, picking up after ids 8
			// and 9.
			levels[0].TryGetValue("Quinn_101c",out aString);		
		}
		
		if (id==101){
	    	
			levels[0].TryGetValue("Quinn_101d",out aString);		
		}
		
		if (id==102){
	    	
			levels[0].TryGetValue("Quinn_101e",out aString);		
		}
		
		if (id==103){
	    	
			levels[0].TryGetValue("Quinn_101f",out aString);		
		}
		
		if (id==125){
	    	
			levels[0].TryGetValue("Quinn_React_24",out aString);		
		}
		
		if (id==900){
	    	
			// Reaction lines at ids 900 to 911 do not follow the key numbers in order: 900 and 901
			// are React_53 and 54, 902 to 904 are 31, 34 and 35, 905 to 907 are 40 to 42, and 908
			// to 911 are 36 to 39. Id 125 separately reads React_24.
			levels[0].TryGetValue("Quinn_React_53",out aString);		
		}
		
		if (id==901){
	    	
			levels[0].TryGetValue("Quinn_React_54",out aString);		
		}
		
		if (id==902){
	    	
			levels[0].TryGetValue("Quinn_React_31",out aString);		
		}
		
		if (id==903){
	    	
			levels[0].TryGetValue("Quinn_React_34",out aString);		
		}
		
		if (id==904){
	    	
			levels[0].TryGetValue("Quinn_React_35",out aString);		
		}
		
		if (id==905){
	    	
			levels[0].TryGetValue("Quinn_React_40",out aString);		
		}
		
		if (id==906){
	    	
			levels[0].TryGetValue("Quinn_React_41",out aString);		
		}
		
		if (id==907){
	    	
			levels[0].TryGetValue("Quinn_React_42",out aString);		
		}
		
		if (id==908){
	    	
			levels[0].TryGetValue("Quinn_React_36",out aString);		
		}
		
		if (id==909){
	    	
			levels[0].TryGetValue("Quinn_React_37",out aString);		
		}
		
		if (id==910){
	    	
			levels[0].TryGetValue("Quinn_React_38",out aString);		
		}
		
		if (id==911){
	    	
			levels[0].TryGetValue("Quinn_React_39",out aString);		
		}
		
		// Whitespace clear for id 666. The early return and the else mean exactly one send happens
		// per call.
		if (id==666){
	    	
			UIShow_Text.SendMessage ("Send_Player_Text","    ");
		  return;	
		}
		else{
		UIShow_Text.SendMessage ("Send_Player_Text",aString);
		}
	}

	/// <summary>
	/// Parses GameAsset's XML and appends one dictionary per level element to levels. An object
	/// child contributes its inner text under its name attribute, but only if that name appears in
	/// the switch below; unknown names are skipped. Example: a level containing an object named
	/// Doc_1 with text Hello yields a dictionary entry Doc_1 to Hello, which GetIObjID_DOC(1) then
	/// sends.
	/// </summary>
	public void LoadLevel_(){
		XmlDocument xml = new XmlDocument();
		// A null resolver stops XmlDocument from fetching external DTDs or entities while parsing,
		// so only the asset's own text is read.
		xml.XmlResolver = null;
		
		// Throws XmlException on malformed text. In that case nothing is added to levels and done
		// is not set.
		xml.LoadXml(GameAsset.text);
		
		// GetElementsByTagName finds level elements at any depth in document order, so nested or
		// sibling levels all become separate dictionaries, in the order they appear.
		foreach (XmlElement node in xml.GetElementsByTagName("level")) {
			// ChildNodes includes text, whitespace and comment nodes as well as elements. The Name
			// check below keeps only children named object. Deeper descendants are not visited, so
			// an object element must be a direct child of its level.
			XmlNodeList itemNodes = node.ChildNodes;
			// A fresh dictionary per level keeps keys from different levels apart. The same name
			// may appear once in each level without conflict.
			obj = new Dictionary<string, string>();
			
			foreach (XmlNode itemNode in itemNodes) {
				
				if(itemNode.Name=="object"){
					// Every object child must have a name attribute. If it is missing,
					// Attributes["name"] returns null and reading Value throws, ending the load
					// partway through. The match is exact and case-sensitive, so a name differing
					// only in case is silently skipped.
					switch(itemNode.Attributes["name"].Value){
					  case "TO_SKIP":
						// Each case stores InnerText, the concatenated text of the element and all
						// its descendants. Dictionary.Add throws ArgumentException if the same
						// name occurs twice within one level; that aborts the load, leaves the
						// current level unadded and leaves done false.
						obj.Add("TO_SKIP",itemNode.InnerText);
						break;
					  case "Flares1":
						obj.Add("Flares1",itemNode.InnerText);
						break;
					  case "Flares2":
						obj.Add("Flares2",itemNode.InnerText);
						break;
					  case "Flares3":
						obj.Add("Flares3",itemNode.InnerText);
						break;
					  case "Flares4":
						obj.Add("Flares4",itemNode.InnerText);
						break;
					  case "Flares5":
						obj.Add("Flares5",itemNode.InnerText);
						break;
					  case "Oxy1":
						obj.Add("Oxy1",itemNode.InnerText);
						break;
					  case "Oxy2":
						obj.Add("Oxy2",itemNode.InnerText);
						break;
					  case "Oxy3":
						obj.Add("Oxy3",itemNode.InnerText);
						break;
					  case "Oxy4":
						obj.Add("Oxy4",itemNode.InnerText);
						break;
					case "DeadScreen":
						obj.Add("DeadScreen",itemNode.InnerText);
						break;
					case "_Objective1_":
						obj.Add("_Objective1_",itemNode.InnerText);
						break;
					case "_Objective2_":
						obj.Add("_Objective2_",itemNode.InnerText);
						break;
					case "_Objective3_":
						obj.Add("_Objective3_",itemNode.InnerText);
						break;
					case "_Objective4_":
						obj.Add("_Objective4_",itemNode.InnerText);
						break;
					case "_Objective5_":
						obj.Add("_Objective5_",itemNode.InnerText);
						break;
					case "_Objective6_":
						obj.Add("_Objective6_",itemNode.InnerText);
						break;
					case "_Objective7_":
						obj.Add("_Objective7_",itemNode.InnerText);
						break;
					case "_Objective8_":
						obj.Add("_Objective8_",itemNode.InnerText);
						break;
					case "_Objective9_":
						obj.Add("_Objective9_",itemNode.InnerText);
						break;
					case "_Objective10_":
						obj.Add("_Objective10_",itemNode.InnerText);
						break;
					case "_Objective11_":
						obj.Add("_Objective11_",itemNode.InnerText);
						break;
					  // The order of cases has no effect on the result, because each name matches
					  // at most one case. Speaker keys are interleaved here, but lookups address
					  // them only by name.
					  case "Chief_1":
						obj.Add("Chief_1",itemNode.InnerText);
						break;
					  case "Chief_2":
		        obj.Add("Chief_2",itemNode.InnerText);
						break;
					  case "Quinn_94":
		        obj.Add("Quinn_94",itemNode.InnerText);
						break;
					  case "Chief_3":
						obj.Add("Chief_3",itemNode.InnerText);
						break;
					  case "Quinn_95":
		        obj.Add("Quinn_95",itemNode.InnerText);
						break;
					  case "Chief_4":
						obj.Add("Chief_4",itemNode.InnerText);
						break;
					  case "Quinn_96":
		        obj.Add("Quinn_96",itemNode.InnerText);
						break;
					  case "Chief_5":
						obj.Add("Chief_5",itemNode.InnerText);
						break;
					  case "Chief_6":
						obj.Add("Chief_6",itemNode.InnerText);
						break;
					  case "Blake_1":
						obj.Add("Blake_1",itemNode.InnerText);
						break;
					  case "Blake_2":
						obj.Add("Blake_2",itemNode.InnerText);
						break;
					  case "Quinn_97":
		        obj.Add("Quinn_97",itemNode.InnerText);
						break;
					  case "Blake_3":
						obj.Add("Blake_3",itemNode.InnerText);
						break;
					  case "Blake_4":
						obj.Add("Blake_4",itemNode.InnerText);
						break;
					  case "Blake_5":
						obj.Add("Blake_5",itemNode.InnerText);
						break;
					  case "Blake_6":
						obj.Add("Blake_6",itemNode.InnerText);
						break;
					  case "Blake_7":
						obj.Add("Blake_7",itemNode.InnerText);
						break;
					  case "Quinn_98":
		        obj.Add("Quinn_98",itemNode.InnerText);
						break;
					  case "Blake_8":
						obj.Add("Blake_8",itemNode.InnerText);
						break;
					  case "Blake_9":
						obj.Add("Blake_9",itemNode.InnerText);
						break;
					  case "Quinn_99":
		        obj.Add("Quinn_99",itemNode.InnerText);
						break;
					  case "Blake_10":
						obj.Add("Blake_10",itemNode.InnerText);
						break;
					  case "Blake_11":
						obj.Add("Blake_11",itemNode.InnerText);
						break;
					  case "Blake_12":
						obj.Add("Blake_12",itemNode.InnerText);
						break;
					  case "Quinn_100":
		        obj.Add("Quinn_100",itemNode.InnerText);
						break;
					  case "Blake_13":
						obj.Add("Blake_13",itemNode.InnerText);
						break;
					  case "Blake_14":
						obj.Add("Blake_14",itemNode.InnerText);
						break;
					  case "Chief_7":
						obj.Add("Chief_7",itemNode.InnerText);
						break;
					  case "Chief_7_5":
						obj.Add("Chief_7_5",itemNode.InnerText);
						break;
					  case "Quinn_101a":
		        obj.Add("Quinn_101a",itemNode.InnerText);
						break;
					  case "Quinn_101b":
		        obj.Add("Quinn_101b",itemNode.InnerText);
						break;
					  case "Blake_15":
						obj.Add("Blake_15",itemNode.InnerText);
						break;
					  case "Quinn_104a":
		        obj.Add("Quinn_104a",itemNode.InnerText);
						break;
					  case "Quinn_104b":
		        obj.Add("Quinn_104b",itemNode.InnerText);
						break;
					  case "Quinn_104c":
		        obj.Add("Quinn_104c",itemNode.InnerText);
						break;
					  case "Nicole_35":
						obj.Add("Nicole_35",itemNode.InnerText);
						break;
					  case "Nicole_36":
						obj.Add("Nicole_36",itemNode.InnerText);
						break;
					  case "Quinn_105a":
		        obj.Add("Quinn_105a",itemNode.InnerText);
						break;
					  case "Quinn_105b":
		        obj.Add("Quinn_105b",itemNode.InnerText);
						break;
					  case "Nicole_37a":
						obj.Add("Nicole_37a",itemNode.InnerText);
						break;
					  case "Nicole_37b":
						obj.Add("Nicole_37b",itemNode.InnerText);
						break;
					  case "Nicole_38":
						obj.Add("Nicole_38",itemNode.InnerText);
						break;
					  case "Quinn_106":
		        obj.Add("Quinn_106",itemNode.InnerText);
						break;
					  case "Nicole_39":
						obj.Add("Nicole_39",itemNode.InnerText);
						break;
					  case "Nicole_40":
						obj.Add("Nicole_40",itemNode.InnerText);
						break;
					  case "Quinn_107a":
		        obj.Add("Quinn_107a",itemNode.InnerText);
						break;
					  case "Quinn_107b":
		        obj.Add("Quinn_107b",itemNode.InnerText);
						break;
					  case "Quinn_101c":
		        obj.Add("Quinn_101c",itemNode.InnerText);
						break;
					  case "Quinn_101d":
		        obj.Add("Quinn_101d",itemNode.InnerText);
						break;
					  case "Quinn_101e":
		        obj.Add("Quinn_101e",itemNode.InnerText);
						break;
					  case "Quinn_101f":
		        obj.Add("Quinn_101f",itemNode.InnerText);
						break;
					  case "Quinn_React_24":
		        obj.Add("Quinn_React_24",itemNode.InnerText);
						break;
					  case "Quinn_React_53":
		        obj.Add("Quinn_React_53",itemNode.InnerText);
						break;
					  case "Quinn_React_54":
		        obj.Add("Quinn_React_54",itemNode.InnerText);
						break;
					  case "Quinn_React_31":
		        obj.Add("Quinn_React_31",itemNode.InnerText);
						break;
					  case "Quinn_React_34":
		        obj.Add("Quinn_React_34",itemNode.InnerText);
						break;
					  case "Quinn_React_35":
		        obj.Add("Quinn_React_35",itemNode.InnerText);
						break;
					  case "Quinn_React_40":
		        obj.Add("Quinn_React_40",itemNode.InnerText);
						break;
					  case "Quinn_React_41":
		        obj.Add("Quinn_React_41",itemNode.InnerText);
						break;
					  case "Quinn_React_42":
		        obj.Add("Quinn_React_42",itemNode.InnerText);
						break;
					  case "Quinn_React_36":
		        obj.Add("Quinn_React_36",itemNode.InnerText);
						break;
					  case "Quinn_React_37":
		        obj.Add("Quinn_React_37",itemNode.InnerText);
						break;
					  case "Quinn_React_38":
		        obj.Add("Quinn_React_38",itemNode.InnerText);
						break;
					  case "Quinn_React_39":
		        obj.Add("Quinn_React_39",itemNode.InnerText);
						break;
					  case "Quinn_200":
		        obj.Add("Quinn_200",itemNode.InnerText);
						break;
					  case "Blake_16":
						obj.Add("Blake_16",itemNode.InnerText);
						break;
					  case "Blake_17":
						obj.Add("Blake_17",itemNode.InnerText);
						break;
					  case "Quinn_201":
		        obj.Add("Quinn_201",itemNode.InnerText);
						break;
					  case "Blake_18":
						obj.Add("Blake_18",itemNode.InnerText);
						break;
					  case "Blake_19":
						obj.Add("Blake_19",itemNode.InnerText);
						break;
					  case "Blake_20":
						obj.Add("Blake_20",itemNode.InnerText);
						break;
					  case "Blake_21":
						obj.Add("Blake_21",itemNode.InnerText);
						break;
					  case "Blake_22":
						obj.Add("Blake_22",itemNode.InnerText);
						break;
					  case "Blake_O21":
						obj.Add("Blake_O21",itemNode.InnerText);
						break;
					  case "Blake_O22":
						obj.Add("Blake_O22",itemNode.InnerText);
						break;
					  case "Security1":
						obj.Add("Security1",itemNode.InnerText);
						break;
					  case "Locked":
						obj.Add("Locked",itemNode.InnerText);
						break;
					  case "Tool":
						obj.Add("Tool",itemNode.InnerText);
						break;
					  case "KeyObject1":
						obj.Add("KeyObject1",itemNode.InnerText);
						break;
					  case "KeyObject2":
						obj.Add("KeyObject2",itemNode.InnerText);
						break;
					  case "Audiolog_1_1":
						obj.Add("Audiolog_1_1",itemNode.InnerText);
						break;
					  case "Audiolog_1_2":
						obj.Add("Audiolog_1_2",itemNode.InnerText);
						break;
					  case "Audiolog_1_3":
						obj.Add("Audiolog_1_3",itemNode.InnerText);
						break;
					  case "Audiolog_1_4":
						obj.Add("Audiolog_1_4",itemNode.InnerText);
						break;
					  case "Audiolog_1_5":
						obj.Add("Audiolog_1_5",itemNode.InnerText);
						break;
					  case "Audiolog_1_6":
						obj.Add("Audiolog_1_6",itemNode.InnerText);
						break;
					  case "Audiolog_1_7":
						obj.Add("Audiolog_1_7",itemNode.InnerText);
						break;
					  case "Audiolog_1_8":
						obj.Add("Audiolog_1_8",itemNode.InnerText);
						break;
					  case "Audiolog_2_1":
						obj.Add("Audiolog_2_1",itemNode.InnerText);
						break;
					  case "Audiolog_2_2":
						obj.Add("Audiolog_2_2",itemNode.InnerText);
						break;
					  case "Audiolog_2_3":
						obj.Add("Audiolog_2_3",itemNode.InnerText);
						break;
					  case "Audiolog_2_4":
						obj.Add("Audiolog_2_4",itemNode.InnerText);
						break;
					  case "Audiolog_2_5":
						obj.Add("Audiolog_2_5",itemNode.InnerText);
						break;
					  case "Audiolog_2_6":
						obj.Add("Audiolog_2_6",itemNode.InnerText);
						break;
					  case "Audiolog_2_7":
						obj.Add("Audiolog_2_7",itemNode.InnerText);
						break;
					  case "Audiolog_2_8":
						obj.Add("Audiolog_2_8",itemNode.InnerText);
						break;
					  case "Audiolog_2_9":
						obj.Add("Audiolog_2_9",itemNode.InnerText);
						break;
					  case "Audiolog_3_1":
						obj.Add("Audiolog_3_1",itemNode.InnerText);
						break;
					  case "Audiolog_3_2":
						obj.Add("Audiolog_3_2",itemNode.InnerText);
						break;
					  case "Audiolog_3_3":
						obj.Add("Audiolog_3_3",itemNode.InnerText);
						break;
					  case "Audiolog_3_4":
						obj.Add("Audiolog_3_4",itemNode.InnerText);
						break;
					  case "Audiolog_3_5":
						obj.Add("Audiolog_3_5",itemNode.InnerText);
						break;
					  case "Audiolog_3_6":
						obj.Add("Audiolog_3_6",itemNode.InnerText);
						break;
					  case "Audiolog_3_7":
						obj.Add("Audiolog_3_7",itemNode.InnerText);
						break;
					  case "Audiolog_3_8":
						obj.Add("Audiolog_3_8",itemNode.InnerText);
						break;
					  case "Audiolog_3_9":
						obj.Add("Audiolog_3_9",itemNode.InnerText);
						break;
					  case "Audiolog_3_10":
						obj.Add("Audiolog_3_10",itemNode.InnerText);
						break;
					  case "Audiolog_4_1":
						obj.Add("Audiolog_4_1",itemNode.InnerText);
						break;
					  case "Audiolog_4_2":
						obj.Add("Audiolog_4_2",itemNode.InnerText);
						break;
					  case "Audiolog_4_3":
						obj.Add("Audiolog_4_3",itemNode.InnerText);
						break;
					  case "Audiolog_4_4":
						obj.Add("Audiolog_4_4",itemNode.InnerText);
						break;
					  case "Audiolog_4_5":
						obj.Add("Audiolog_4_5",itemNode.InnerText);
						break;
					  case "Audiolog_4_6":
						obj.Add("Audiolog_4_6",itemNode.InnerText);
						break;
					  case "Audiolog_4_7":
						obj.Add("Audiolog_4_7",itemNode.InnerText);
						break;
					  case "Audiolog_4_8":
						obj.Add("Audiolog_4_8",itemNode.InnerText);
						break;
					  case "Audiolog_4_9":
						obj.Add("Audiolog_4_9",itemNode.InnerText);
						break;
					  case "Audiolog_4_10":
						obj.Add("Audiolog_4_10",itemNode.InnerText);
						break;
					  case "Blake_Pitch1":
						obj.Add("Blake_Pitch1",itemNode.InnerText);
						break;
					  case "Blake_Pitch2":
						obj.Add("Blake_Pitch2",itemNode.InnerText);
						break;
					  case "Blake_Pitch3":
						obj.Add("Blake_Pitch3",itemNode.InnerText);
						break;
					  case "Blake_Pitch4":
						obj.Add("Blake_Pitch4",itemNode.InnerText);
						break;
					  case "Blake_Pitch5":
						obj.Add("Blake_Pitch5",itemNode.InnerText);
						break;
					  case "Doc_1":
						obj.Add("Doc_1",itemNode.InnerText);
						break;
					  case "Doc_2":
						obj.Add("Doc_2",itemNode.InnerText);
						break;
					  case "Doc_3":
						obj.Add("Doc_3",itemNode.InnerText);
						break;
					  case "Doc_4":
						obj.Add("Doc_4",itemNode.InnerText);
						break;
					  case "Doc_5":
						obj.Add("Doc_5",itemNode.InnerText);
						break;
					  case "Doc_6":
						obj.Add("Doc_6",itemNode.InnerText);
						break;
					  case "Doc_7":
						obj.Add("Doc_7",itemNode.InnerText);
						break;
					  case "Demo1":
						obj.Add("Demo1",itemNode.InnerText);
						break;
					  case "Demo2":
						obj.Add("Demo2",itemNode.InnerText);
						break;
					  case "Demo3":
						obj.Add("Demo3",itemNode.InnerText);
						break;
					  case "Demo4":
						obj.Add("Demo4",itemNode.InnerText);
						break;
					  case "Demo5":
						obj.Add("Demo5",itemNode.InnerText);
						break;
					  case "Demo6":
						obj.Add("Demo6",itemNode.InnerText);
						break;
					  case "Demo7":
						obj.Add("Demo7",itemNode.InnerText);
						break;
					  case "Demo8":
						obj.Add("Demo8",itemNode.InnerText);
						break;
					  case "Demo9":
						obj.Add("Demo9",itemNode.InnerText);
						break;
					  case "Demo10":
						obj.Add("Demo10",itemNode.InnerText);
						break;
					  case "Demo11":
						obj.Add("Demo11",itemNode.InnerText);
						break;
					  case "Demo12":
						obj.Add("Demo12",itemNode.InnerText);
						break;
					  case "Demo13":
						obj.Add("Demo13",itemNode.InnerText);
						break;
					  case "Demo14":
						obj.Add("Demo14",itemNode.InnerText);
						break;
					  case "Demo15":
						obj.Add("Demo15",itemNode.InnerText);
						break;
						// LOCALIZATION
					  case "Log1_Header":
						// Log and password keys stored here are read by GetIObjID_HELP_TEXT ids 12
						// to 14 and 20 to 32. The password strings end up at PassWordUI.
						obj.Add("Log1_Header",itemNode.InnerText);
						break;
					  case "Log1_Text":
						obj.Add("Log1_Text",itemNode.InnerText);
						break;
					  case "Log2_Header":
						obj.Add("Log2_Header",itemNode.InnerText);
						break;
					  case "Log2_Text":
						obj.Add("Log2_Text",itemNode.InnerText);
						break;
					  case "Log3_Header":
						obj.Add("Log3_Header",itemNode.InnerText);
						break;
					  case "Log3_Text":
						obj.Add("Log3_Text",itemNode.InnerText);
						break;
					  case "Log4_Header":
						obj.Add("Log4_Header",itemNode.InnerText);
						break;
					  case "Log4_Text":
						obj.Add("Log4_Text",itemNode.InnerText);
						break;
					  case "Logs_Title":
						obj.Add("Logs_Title",itemNode.InnerText);
						break;
					  case "Log_Button1":
						obj.Add("Log_Button1",itemNode.InnerText);
						break;
					  case "Log_Button2":
						obj.Add("Log_Button2",itemNode.InnerText);
						break;
					  case "Log_Button3":
						obj.Add("Log_Button3",itemNode.InnerText);
						break;
					  case "Log_Button4":
						obj.Add("Log_Button4",itemNode.InnerText);
						break;
					  case "UI_PASSWORD":
						obj.Add("UI_PASSWORD",itemNode.InnerText);
						break;
					  case "UI_CODE_OK":
						obj.Add("UI_CODE_OK",itemNode.InnerText);
						break;
					  case "UI_CODE_BAD":
						obj.Add("UI_CODE_BAD",itemNode.InnerText);
						break;
					  case "UI_LAPTOP1_TITLE":
						obj.Add("UI_LAPTOP1_TITLE",itemNode.InnerText);
						break;
					  case "UI_LAPTOP1_LOG1_HEADER1":
						obj.Add("UI_LAPTOP1_LOG1_HEADER1",itemNode.InnerText);
						break;
					  case "UI_LAPTOP1_LOG1_BODY1":
						obj.Add("UI_LAPTOP1_LOG1_BODY1",itemNode.InnerText);
						break;
					  case "UI_LAPTOP1_LOG2_HEADER1":
						obj.Add("UI_LAPTOP1_LOG2_HEADER1",itemNode.InnerText);
						break;
					  case "UI_LAPTOP1_LOG2_BODY1":
						obj.Add("UI_LAPTOP1_LOG2_BODY1",itemNode.InnerText);
						break;
					  case "UI_LAPTOP1_LOG3_HEADER1":
						obj.Add("UI_LAPTOP1_LOG3_HEADER1",itemNode.InnerText);
						break;
					  case "UI_LAPTOP1_LOG3_BODY1":
						obj.Add("UI_LAPTOP1_LOG3_BODY1",itemNode.InnerText);
						break;
					  case "UI_LAPTOP1_LOG4_HEADER1":
						obj.Add("UI_LAPTOP1_LOG4_HEADER1",itemNode.InnerText);
						break;
					  case "UI_LAPTOP1_LOG4_BODY1":
						obj.Add("UI_LAPTOP1_LOG4_BODY1",itemNode.InnerText);
						break;
					  case "UI_LAPTOP1_BUTTON1":
						obj.Add("UI_LAPTOP1_BUTTON1",itemNode.InnerText);
						break;
					  case "UI_LAPTOP1_BUTTON2":
						obj.Add("UI_LAPTOP1_BUTTON2",itemNode.InnerText);
						break;
					  case "UI_LAPTOP1_BUTTON3":
						obj.Add("UI_LAPTOP1_BUTTON3",itemNode.InnerText);
						break;
					  case "UI_LAPTOP1_BUTTON4":
						obj.Add("UI_LAPTOP1_BUTTON4",itemNode.InnerText);
						break;
					  case "UI_LAPTOP1_ANTENA_RETRACTED1":
						obj.Add("UI_LAPTOP1_ANTENA_RETRACTED1",itemNode.InnerText);
						break;
					  case "UI_LAPTOP1_ANTENA_RETRACTED2":
						obj.Add("UI_LAPTOP1_ANTENA_RETRACTED2",itemNode.InnerText);
						break;
					  case "UI_LAPTOP1_SYSTEM_NOT_SET":
						obj.Add("UI_LAPTOP1_SYSTEM_NOT_SET",itemNode.InnerText);
						break;
					  case "UI_LAPTOP1_ANTENA_FUNCTIONAL1":
						obj.Add("UI_LAPTOP1_ANTENA_FUNCTIONAL1",itemNode.InnerText);
						break;
					  case "UI_LAPTOP1_ANTENA_FUNCTIONAL2":
						obj.Add("UI_LAPTOP1_ANTENA_FUNCTIONAL2",itemNode.InnerText);
						break;
					  case "UI_LAPTOP1_SYSTEM_SET":
						obj.Add("UI_LAPTOP1_SYSTEM_SET",itemNode.InnerText);
						break;
					  case "UI_LAPTOP13_TITLE_EMAIL":
						obj.Add("UI_LAPTOP13_TITLE_EMAIL",itemNode.InnerText);
						break;
					  case "UI_LAPTOP13_EMAIL1_HEADER1":
						obj.Add("UI_LAPTOP13_EMAIL1_HEADER1",itemNode.InnerText);
						break;
					  case "UI_LAPTOP13_EMAIL1_BODY1":
						obj.Add("UI_LAPTOP13_EMAIL1_BODY1",itemNode.InnerText);
						break;
					  case "UI_LAPTOP13_EMAIL1_SIGNATURE1":
						obj.Add("UI_LAPTOP13_EMAIL1_SIGNATURE1",itemNode.InnerText);
						break;
					  case "UI_LAPTOP13_EMAIL2_HEADER1":
						obj.Add("UI_LAPTOP13_EMAIL2_HEADER1",itemNode.InnerText);
						break;
					  case "UI_LAPTOP13_EMAIL2_BODY1":
						obj.Add("UI_LAPTOP13_EMAIL2_BODY1",itemNode.InnerText);
						break;
					  case "UI_LAPTOP13_EMAIL2_SIGNATURE1":
						obj.Add("UI_LAPTOP13_EMAIL2_SIGNATURE1",itemNode.InnerText);
						break;
					  case "UI_LAPTOP13_EMAIL3_HEADER1":
						obj.Add("UI_LAPTOP13_EMAIL3_HEADER1",itemNode.InnerText);
						break;
					  case "UI_LAPTOP13_EMAIL3_BODY1":
						obj.Add("UI_LAPTOP13_EMAIL3_BODY1",itemNode.InnerText);
						break;
					  case "UI_LAPTOP13_EMAIL3_SIGNATURE1":
						obj.Add("UI_LAPTOP13_EMAIL3_SIGNATURE1",itemNode.InnerText);
						break;
					  case "UI_LAPTOP13_BUTTON1":
						obj.Add("UI_LAPTOP13_BUTTON1",itemNode.InnerText);
						break;
					  case "UI_LAPTOP13_BUTTON2":
						obj.Add("UI_LAPTOP13_BUTTON2",itemNode.InnerText);
						break;
					  case "UI_LAPTOP13_BUTTON3":
						obj.Add("UI_LAPTOP13_BUTTON3",itemNode.InnerText);
						break;
						
						// laptop 14
					  case "UI_LAPTOP14_TITLE_EMAIL":
						obj.Add("UI_LAPTOP14_TITLE_EMAIL",itemNode.InnerText);
						break;
					  case "UI_LAPTOP14_LOG1_HEADER":
						obj.Add("UI_LAPTOP14_LOG1_HEADER",itemNode.InnerText);
						break;
					  case "UI_LAPTOP14_LOG1_BODY":
						obj.Add("UI_LAPTOP14_LOG1_BODY",itemNode.InnerText);
						break;
					  case "UI_LAPTOP14_LOG2_HEADER":
						obj.Add("UI_LAPTOP14_LOG2_HEADER",itemNode.InnerText);
						break;
					  case "UI_LAPTOP14_LOG2_BODY":
						obj.Add("UI_LAPTOP14_LOG2_BODY",itemNode.InnerText);
						break;
					  case "UI_LAPTOP14_LOG3_HEADER":
						obj.Add("UI_LAPTOP14_LOG3_HEADER",itemNode.InnerText);
						break;
					  case "UI_LAPTOP14_LOG3_BODY":
						obj.Add("UI_LAPTOP14_LOG3_BODY",itemNode.InnerText);
						break;
					  case "UI_LAPTOP14_LOG4_HEADER":
						obj.Add("UI_LAPTOP14_LOG4_HEADER",itemNode.InnerText);
						break;
					  case "UI_LAPTOP14_LOG4_BODY":
						obj.Add("UI_LAPTOP14_LOG4_BODY",itemNode.InnerText);
						break;
					  case "UI_LAPTOP14_LOG1_button_txt":
						obj.Add("UI_LAPTOP14_LOG1_button_txt",itemNode.InnerText);
						break;
					  case "UI_LAPTOP14_LOG2_button_txt":
						obj.Add("UI_LAPTOP14_LOG2_button_txt",itemNode.InnerText);
						break;
					  case "UI_LAPTOP14_LOG3_button_txt":
						obj.Add("UI_LAPTOP14_LOG3_button_txt",itemNode.InnerText);
						break;
					  case "UI_LAPTOP14_LOG4_button_txt":
						obj.Add("UI_LAPTOP14_LOG4_button_txt",itemNode.InnerText);
						break;
						
						// laptop 15
					  case "UI_LAPTOP15_TITLE_txt":
						obj.Add("UI_LAPTOP15_TITLE_txt",itemNode.InnerText);
						break;
					  case "UI_LAPTOP15_LOG1_HEADER_txt":
						obj.Add("UI_LAPTOP15_LOG1_HEADER_txt",itemNode.InnerText);
						break;
					  case "UI_LAPTOP15_LOG1_BODY_txt":
						obj.Add("UI_LAPTOP15_LOG1_BODY_txt",itemNode.InnerText);
						break;
					  case "UI_LAPTOP15_LOG1_SIGNATUREtxt":
						obj.Add("UI_LAPTOP15_LOG1_SIGNATUREtxt",itemNode.InnerText);
						break;
					  case "UI_LAPTOP15_LOG1_Button1_txt":
						obj.Add("UI_LAPTOP15_LOG1_Button1_txt",itemNode.InnerText);
						break;
					  case "UI_LAPTOP15_LOG1_Button2_txt":
						obj.Add("UI_LAPTOP15_LOG1_Button2_txt",itemNode.InnerText);
						break;
						
						// laptop 16
					  case "UI_LAPTOP16_TITLE_txt":
						obj.Add("UI_LAPTOP16_TITLE_txt",itemNode.InnerText);
						break;
					  case "UI_LAPTOP16_LOG1_HEADER_txt":
						obj.Add("UI_LAPTOP16_LOG1_HEADER_txt",itemNode.InnerText);
						break;
					  case "UI_LAPTOP16_LOG1_BODY_txt":
						obj.Add("UI_LAPTOP16_LOG1_BODY_txt",itemNode.InnerText);
						break;
					  case "UI_LAPTOP16_LOG2_HEADER_txt":
						obj.Add("UI_LAPTOP16_LOG2_HEADER_txt",itemNode.InnerText);
						break;
					  case "UI_LAPTOP16_LOG2_BODY_txt":
						obj.Add("UI_LAPTOP16_LOG2_BODY_txt",itemNode.InnerText);
						break;
					  case "UI_LAPTOP16_LOG3_HEADER_txt":
						obj.Add("UI_LAPTOP16_LOG3_HEADER_txt",itemNode.InnerText);
						break;
					  case "UI_LAPTOP16_LOG3_BODY_txt":
						obj.Add("UI_LAPTOP16_LOG3_BODY_txt",itemNode.InnerText);
						break;
					  case "UI_LAPTOP16_LOG4_HEADER_txt":
						obj.Add("UI_LAPTOP16_LOG4_HEADER_txt",itemNode.InnerText);
						break;
					  case "UI_LAPTOP16_LOG4_BODY_txt":
						obj.Add("UI_LAPTOP16_LOG4_BODY_txt",itemNode.InnerText);
						break;
					  case "UI_LAPTOP16_BUTTON1_TXT":
						obj.Add("UI_LAPTOP16_BUTTON1_TXT",itemNode.InnerText);
						break;
					  case "UI_LAPTOP16_BUTTON2_TXT":
						obj.Add("UI_LAPTOP16_BUTTON2_TXT",itemNode.InnerText);
						break;
					  case "UI_LAPTOP16_BUTTON3_TXT":
						obj.Add("UI_LAPTOP16_BUTTON3_TXT",itemNode.InnerText);
						break;
					  case "UI_LAPTOP16_BUTTON4_TXT":
						obj.Add("UI_LAPTOP16_BUTTON4_TXT",itemNode.InnerText);
						break;
						
						// battery strings
					  case "UI_BATTERY_NAME":
						obj.Add("UI_BATTERY_NAME",itemNode.InnerText);
						break;
					  case "UI_BATTERY_NAME2":
						obj.Add("UI_BATTERY_NAME2",itemNode.InnerText);
						break;
					  case "UI_BATTERY_DESCRIPTION":
						obj.Add("UI_BATTERY_DESCRIPTION",itemNode.InnerText);
						break;
						
						// FD strings
					  case "UI_FLASHDRIVE_NAME":
						// The flash drive name stored here serves two lookups, HELP_TEXT ids 500
						// and 700. They deliver it to different receiver methods.
						obj.Add("UI_FLASHDRIVE_NAME",itemNode.InnerText);
						break;
					  case "UI_FLASHDRIVE_NAME2":
						obj.Add("UI_FLASHDRIVE_NAME2",itemNode.InnerText);
						break;
					  case "UI_FLASHDRIVE_DESCRIPTION":
						obj.Add("UI_FLASHDRIVE_DESCRIPTION",itemNode.InnerText);
						break;
						
						// recharges and exit from dock
					  case "UI_EngineOn":
						obj.Add("UI_EngineOn",itemNode.InnerText);
						break;
					  case "UI_AutoDocking":
						obj.Add("UI_AutoDocking",itemNode.InnerText);
						break;
					  case "UI_ExitDock":
						obj.Add("UI_ExitDock",itemNode.InnerText);
						break;
						
						// Signal
					  case "UI_INCOMING_TRANSMISSION":
						obj.Add("UI_INCOMING_TRANSMISSION",itemNode.InnerText);
						break;
					  case "UI_OnRoute":
						obj.Add("UI_OnRoute",itemNode.InnerText);
						break;
					  case "UI_ButtonMivazo_txt":
						obj.Add("UI_ButtonMivazo_txt",itemNode.InnerText);
						break;
					  case "UI_ButtonIvanov_txt":
						obj.Add("UI_ButtonIvanov_txt",itemNode.InnerText);
						break;
					  case "UI_ButtonVelledex_txt":
						obj.Add("UI_ButtonVelledex_txt",itemNode.InnerText);
						break;
					  case "UI_ButtonBravedex_txt":
						obj.Add("UI_ButtonBravedex_txt",itemNode.InnerText);
						break;
					  case "UI_ButtonCysatro_txt":
						obj.Add("UI_ButtonCysatro_txt",itemNode.InnerText);
						break;
					  // Stored once per level, but read by two HELP_TEXT ids, 61 and 210.
					  case "UI_Subtitle_Subname":
						obj.Add("UI_Subtitle_Subname",itemNode.InnerText);
						break;
					  case "UI_Title_Mivazo":
						obj.Add("UI_Title_Mivazo",itemNode.InnerText);
						break;
					  case "UI_Title_Velledex":
						obj.Add("UI_Title_Velledex",itemNode.InnerText);
						break;
					  case "UI_Title_Ivanov":
						obj.Add("UI_Title_Ivanov",itemNode.InnerText);
						break;
					  case "UI_Title_Bravedex":
						obj.Add("UI_Title_Bravedex",itemNode.InnerText);
						break;
					  case "UI_Title_Cysatro":
						obj.Add("UI_Title_Cysatro",itemNode.InnerText);
						break;
					  case "UI_LeftStats1":
						obj.Add("UI_LeftStats1",itemNode.InnerText);
						break;
					  case "UI_LeftStats2":
						obj.Add("UI_LeftStats2",itemNode.InnerText);
						break;
					  case "UI_LeftStats3":
						obj.Add("UI_LeftStats3",itemNode.InnerText);
						break;
					  case "UI_RightStats1":
						obj.Add("UI_RightStats1",itemNode.InnerText);
						break;
					  case "UI_RightStats2":
						obj.Add("UI_RightStats2",itemNode.InnerText);
						break;
					  case "UI_RightStats3":
						obj.Add("UI_RightStats3",itemNode.InnerText);
						break;
						
						// communication panel
					  case "UI_Sub_MainTitle":
						obj.Add("UI_Sub_MainTitle",itemNode.InnerText);
						break;
					  case "UI_Sub_UI_Text1":
						obj.Add("UI_Sub_UI_Text1",itemNode.InnerText);
						break;
					  case "UI_Sub_Signature1":
						obj.Add("UI_Sub_Signature1",itemNode.InnerText);
						break;
					  case "UI_Sub_UI_Text2":
						obj.Add("UI_Sub_UI_Text2",itemNode.InnerText);
						break;
					  case "UI_Sub_Signature2":
						obj.Add("UI_Sub_Signature2",itemNode.InnerText);
						break;
					  case "UI_Destination_TitleWindow":
						obj.Add("UI_Destination_TitleWindow",itemNode.InnerText);
						break;
					  case "subPart_Info":
						obj.Add("subPart_Info",itemNode.InnerText);
						break;
					  case "new_objective":
						obj.Add("new_objective",itemNode.InnerText);
						break;
					  case "objective":
						obj.Add("objective",itemNode.InnerText);
						break;
						
					  //TIME TRIAL OBJECTIVES
					  case "objective1":
						// objective1 and objective2 are what GetIObjID_Objectives returns for ids
						// 3 and 4.
						obj.Add("objective1",itemNode.InnerText);
						break;
					  case "objective2":
						obj.Add("objective2",itemNode.InnerText);
						break;
					  case "objective3":
						obj.Add("objective3",itemNode.InnerText);
						break;
						
				      //INVENTORY STRINGS
					  case "UI_WEAPONS":
						obj.Add("UI_WEAPONS",itemNode.InnerText);
						break;
					  case "UI_AMMO":
						obj.Add("UI_AMMO",itemNode.InnerText);
						break;
					  case "UI_OTHERS":
						obj.Add("UI_OTHERS",itemNode.InnerText);
						break;
					  case "UI_ACCURACY":
						obj.Add("UI_ACCURACY",itemNode.InnerText);
						break;
					  case "UI_DAMAGE":
						obj.Add("UI_DAMAGE",itemNode.InnerText);
						break;
					  case "UI_RECOIL":
						obj.Add("UI_RECOIL",itemNode.InnerText);
						break;
					  case "UI_RATE_FIRE":
						obj.Add("UI_RATE_FIRE",itemNode.InnerText);
						break;
					  case "UI_RELOAD_SPEED":
						obj.Add("UI_RELOAD_SPEED",itemNode.InnerText);
						break;
					  case "UI_SHELLS":
						obj.Add("UI_SHELLS",itemNode.InnerText);
						break;
					  case "UI_WEAPON_PARTS":
						obj.Add("UI_WEAPON_PARTS",itemNode.InnerText);
						break;
					  case "UI_COATING_SKILLS":
						obj.Add("UI_COATING_SKILLS",itemNode.InnerText);
						break;
					  case "UI_FN_CROWBAR_NAME":
						obj.Add("UI_FN_CROWBAR_NAME",itemNode.InnerText);
						break;
					  case "UI_FN_CROWBAR":
						obj.Add("UI_FN_CROWBAR",itemNode.InnerText);
						break;
					  case "UI_FN_BERETTA_NAME":
						obj.Add("UI_FN_BERETTA_NAME",itemNode.InnerText);
						break;
					  case "UI_FN_BERETTA":
						obj.Add("UI_FN_BERETTA",itemNode.InnerText);
						break;
					  case "UI_FN_GLOCK_NAME":
						obj.Add("UI_FN_GLOCK_NAME",itemNode.InnerText);
						break;
					  case "UI_FN_GLOCK":
						obj.Add("UI_FN_GLOCK",itemNode.InnerText);
						break;
					  case "UI_FN_MOSS500_NAME":
						obj.Add("UI_FN_MOSS500_NAME",itemNode.InnerText);
						break;
					  case "UI_FN_MOSS500":
						obj.Add("UI_FN_MOSS500",itemNode.InnerText);
						break;
					  case "UI_FN_DOUBLE_SHOTGUN_NAME":
						obj.Add("UI_FN_DOUBLE_SHOTGUN_NAME",itemNode.InnerText);
						break;
					  case "UI_FN_DOUBLE_SHOTGUN":
						obj.Add("UI_FN_DOUBLE_SHOTGUN",itemNode.InnerText);
						break;
					  case "UI_FN_MP5_NAME":
						obj.Add("UI_FN_MP5_NAME",itemNode.InnerText);
						break;
					  case "UI_FN_MP5":
						obj.Add("UI_FN_MP5",itemNode.InnerText);
						break;
					  case "UI_FN_MP9_NAME":
						obj.Add("UI_FN_MP9_NAME",itemNode.InnerText);
						break;
					  case "UI_FN_MP9":
						obj.Add("UI_FN_MP9",itemNode.InnerText);
						break;
					  case "UI_FN_UZI_NAME":
						obj.Add("UI_FN_UZI_NAME",itemNode.InnerText);
						break;
					  case "UI_FN_UZI":
						obj.Add("UI_FN_UZI",itemNode.InnerText);
						break;
					  case "UI_FN_SCAR_NAME":
						obj.Add("UI_FN_SCAR_NAME",itemNode.InnerText);
						break;
					  case "UI_FN_SCAR":
						obj.Add("UI_FN_SCAR",itemNode.InnerText);
						break;
					  case "UI_FN_Ak12_NAME":
						obj.Add("UI_FN_Ak12_NAME",itemNode.InnerText);
						break;
					  case "UI_FN_Ak12":
						obj.Add("UI_FN_Ak12",itemNode.InnerText);
						break;
					  case "UI_FN_HK416_NAME":
						obj.Add("UI_FN_HK416_NAME",itemNode.InnerText);
						break;
					  case "UI_FN_HK416":
						obj.Add("UI_FN_HK416",itemNode.InnerText);
						break;
					  case "UI_DETAIL1_NAME":
						obj.Add("UI_DETAIL1_NAME",itemNode.InnerText);
						break;
					  case "UI_DETAIL1_DESCRIPTION":
						obj.Add("UI_DETAIL1_DESCRIPTION",itemNode.InnerText);
						break;
					  case "UI_DETAIL2_NAME":
						obj.Add("UI_DETAIL2_NAME",itemNode.InnerText);
						break;
					  case "UI_DETAIL2_DESCRIPTION":
						obj.Add("UI_DETAIL2_DESCRIPTION",itemNode.InnerText);
						break;
					  case "UI_GRENADE_NAME":
						obj.Add("UI_GRENADE_NAME",itemNode.InnerText);
						break;
					  case "UI_SYRINGE_NAME":
						obj.Add("UI_SYRINGE_NAME",itemNode.InnerText);
						break;
						
						////WORKBENCH
					  case "UI_WORKBENCH_ACCURACY":
						// These five stat label keys are read by GetIObjID_WORKBENCH at four id
						// ranges each (1 to 5, 79 to 83, 121 to 125, 163 to 167), so one XML entry
						// feeds every weapon section.
						obj.Add("UI_WORKBENCH_ACCURACY",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_DAMAGE":
						obj.Add("UI_WORKBENCH_DAMAGE",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_RECOIL":
						obj.Add("UI_WORKBENCH_RECOIL",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_RATEFIRE":
						obj.Add("UI_WORKBENCH_RATEFIRE",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_RELOAD":
						obj.Add("UI_WORKBENCH_RELOAD",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_WEAPON_NAME":
						obj.Add("UI_WORKBENCH_WEAPON_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_WEAPON_UPGRADES":
						obj.Add("UI_WORKBENCH_WEAPON_UPGRADES",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_WEAPON_COATINGS":
						obj.Add("UI_WORKBENCH_WEAPON_COATINGS",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE1_NAME":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE1_DESC":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_DESC",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE1_STATS":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_STATS",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE2_NAME":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE2_DESC":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_DESC",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE2_STATS":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_STATS",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE3_NAME":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE3_DESC":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_DESC",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE3_STATS":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_STATS",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE4_NAME":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE4_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE4_DESC":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE4_DESC",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE4_STATS":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE4_STATS",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE5_NAME":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE5_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE5_DESC":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE5_DESC",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE5_STATS":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE5_STATS",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_NOT_ENOUGH_WEAPON_PARTS":
						obj.Add("UI_WORKBENCH_ASSAULT_NOT_ENOUGH_WEAPON_PARTS",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_NOT_ENOUGH_PAINT_PARTS":
						obj.Add("UI_WORKBENCH_ASSAULT_NOT_ENOUGH_PAINT_PARTS",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_CRAFT":
						obj.Add("UI_WORKBENCH_ASSAULT_CRAFT",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_BACK":
						obj.Add("UI_WORKBENCH_ASSAULT_BACK",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_COST":
						obj.Add("UI_WORKBENCH_ASSAULT_COST",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_GENERAL_WP":
						obj.Add("UI_WORKBENCH_GENERAL_WP",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_GENERAL_CK":
						obj.Add("UI_WORKBENCH_GENERAL_CK",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SCAR_NAME":
						obj.Add("UI_WORKBENCH_SCAR_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC",itemNode.InnerText);
						break;
						
					   ///AK12
					  case "UI_WORKBENCH_AK12_NAME":
						obj.Add("UI_WORKBENCH_AK12_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_AK12":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_AK12",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_AK12":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_AK12",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_AK12":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_AK12",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_AK12":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_AK12",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_AK12":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_AK12",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_AK12":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_AK12",itemNode.InnerText);
						break;
						
					   ///HK416
					  case "UI_WORKBENCH_HK416_NAME":
						obj.Add("UI_WORKBENCH_HK416_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_HK416":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_HK416",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_HK416":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_HK416",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_HK416":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_HK416",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_HK416":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_HK416",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_HK416":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_HK416",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_HK416":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_HK416",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME_HK416":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME_HK416",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC_HK416":
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC_HK416",itemNode.InnerText);
						break;
						
						// Pistols
					  case "UI_WORKBENCH_PISTOLS_GENERAL_NAME":
						obj.Add("UI_WORKBENCH_PISTOLS_GENERAL_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_PISTOLS_UPGRADE1_NAME":
						obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE1_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_PISTOLS_UPGRADE1_DESC":
						obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE1_DESC",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_PISTOLS_UPGRADE1_STATS":
						obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE1_STATS",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_PISTOLS_UPGRADE2_NAME":
						obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE2_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_PISTOLS_UPGRADE2_DESC":
						obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE2_DESC",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_PISTOLS_UPGRADE2_STATS":
						obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE2_STATS",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_PISTOLS_UPGRADE3_NAME":
						obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE3_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_PISTOLS_UPGRADE3_DESC":
						obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE3_DESC",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_PISTOLS_UPGRADE3_STATS":
						obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE3_STATS",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_PISTOLS_UPGRADE4_NAME":
						obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE4_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_PISTOLS_UPGRADE4_DESC":
						obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE4_DESC",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_PISTOLS_UPGRADE4_STATS":
						obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE4_STATS",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_PISTOLS_UPGRADE5_NAME":
						obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE5_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_PISTOLS_UPGRADE5_DESC":
						obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE5_DESC",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_PISTOLS_UPGRADE5_STATS":
						obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE5_STATS",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_PISTOLS_NOT_ENOUGH_WEAPON_PARTS":
						obj.Add("UI_WORKBENCH_PISTOLS_NOT_ENOUGH_WEAPON_PARTS",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_PISTOLS_NOT_ENOUGH_PAINT_PARTS":
						obj.Add("UI_WORKBENCH_PISTOLS_NOT_ENOUGH_PAINT_PARTS",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_PISTOLS_CRAFT":
						obj.Add("UI_WORKBENCH_PISTOLS_CRAFT",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_PISTOLS_BACK":
						obj.Add("UI_WORKBENCH_PISTOLS_BACK",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_PISTOLS_COST":
						obj.Add("UI_WORKBENCH_PISTOLS_COST",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_PISTOLS_WEAPON_UPGRADES":
						obj.Add("UI_WORKBENCH_PISTOLS_WEAPON_UPGRADES",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_PISTOLS_WEAPON_COATING":
						obj.Add("UI_WORKBENCH_PISTOLS_WEAPON_COATING",itemNode.InnerText);
						break;
					  case "UI_PISTOL_PAINTING_GLOCK_NAME":
						obj.Add("UI_PISTOL_PAINTING_GLOCK_NAME",itemNode.InnerText);
						break;
					  case "UI_PISTOL_GLOCK_UPGRADE1_PAINT_NAME":
						obj.Add("UI_PISTOL_GLOCK_UPGRADE1_PAINT_NAME",itemNode.InnerText);
						break;
					  case "UI_PISTOL_GLOCK_UPGRADE1_PAINT_DESC":
						obj.Add("UI_PISTOL_GLOCK_UPGRADE1_PAINT_DESC",itemNode.InnerText);
						break;
					  case "UI_PISTOL_GLOCK_UPGRADE2_PAINT_NAME":
						obj.Add("UI_PISTOL_GLOCK_UPGRADE2_PAINT_NAME",itemNode.InnerText);
						break;
					  case "UI_PISTOL_GLOCK_UPGRADE2_PAINT_DESC":
						obj.Add("UI_PISTOL_GLOCK_UPGRADE2_PAINT_DESC",itemNode.InnerText);
						break;
					  case "UI_PISTOL_GLOCK_UPGRADE3_PAINT_NAME":
						obj.Add("UI_PISTOL_GLOCK_UPGRADE3_PAINT_NAME",itemNode.InnerText);
						break;
					  case "UI_PISTOL_GLOCK_UPGRADE3_PAINT_DESC":
						obj.Add("UI_PISTOL_GLOCK_UPGRADE3_PAINT_DESC",itemNode.InnerText);
						break;
					  case "UI_PISTOL_PAINTING_BERETTA_NAME":
						obj.Add("UI_PISTOL_PAINTING_BERETTA_NAME",itemNode.InnerText);
						break;
					  case "UI_PISTOL_BERETTA_UPGRADE1_PAINT_NAME":
						obj.Add("UI_PISTOL_BERETTA_UPGRADE1_PAINT_NAME",itemNode.InnerText);
						break;
					  case "UI_PISTOL_BERETTA_UPGRADE1_PAINT_DESC":
						obj.Add("UI_PISTOL_BERETTA_UPGRADE1_PAINT_DESC",itemNode.InnerText);
						break;
					  case "UI_PISTOL_BERETTA_UPGRADE2_PAINT_NAME":
						obj.Add("UI_PISTOL_BERETTA_UPGRADE2_PAINT_NAME",itemNode.InnerText);
						break;
					  case "UI_PISTOL_BERETTA_UPGRADE2_PAINT_DESC":
						obj.Add("UI_PISTOL_BERETTA_UPGRADE2_PAINT_DESC",itemNode.InnerText);
						break;					
					  case "UI_PISTOL_BERETTA_UPGRADE3_PAINT_NAME":
						obj.Add("UI_PISTOL_BERETTA_UPGRADE3_PAINT_NAME",itemNode.InnerText);
						break;
					  case "UI_PISTOL_BERETTA_UPGRADE3_PAINT_DESC":
						obj.Add("UI_PISTOL_BERETTA_UPGRADE3_PAINT_DESC",itemNode.InnerText);
						break;
						
						// Shotgun
					  case "UI_WORKBENCH_SHOTGUN_GENERAL_NAME":
						obj.Add("UI_WORKBENCH_SHOTGUN_GENERAL_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_UPGRADE1_NAME":
						obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE1_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_UPGRADE1_DESC":
						obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE1_DESC",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_UPGRADE1_STATS":
						obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE1_STATS",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_UPGRADE2_NAME":
						obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE2_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_UPGRADE2_DESC":
						obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE2_DESC",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_UPGRADE2_STATS":
						obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE2_STATS",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_UPGRADE3_NAME":
						obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE3_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_UPGRADE3_DESC":
						obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE3_DESC",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_UPGRADE3_STATS":
						obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE3_STATS",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_UPGRADE4_NAME":
						obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE4_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_UPGRADE4_DESC":
						obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE4_DESC",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_UPGRADE4_STATS":
						obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE4_STATS",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_UPGRADE5_NAME":
						obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE5_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_UPGRADE5_DESC":
						obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE5_DESC",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_UPGRADE5_STATS":
						obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE5_STATS",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_WEAPON_PARTS":
						obj.Add("UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_WEAPON_PARTS",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_PAINT_PARTS":
						obj.Add("UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_PAINT_PARTS",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_CRAFT":
						obj.Add("UI_WORKBENCH_SHOTGUN_CRAFT",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_BACK":
						obj.Add("UI_WORKBENCH_SHOTGUN_BACK",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_COST":
						obj.Add("UI_WORKBENCH_SHOTGUN_COST",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_WEAPON_UPGRADES":
						obj.Add("UI_WORKBENCH_SHOTGUN_WEAPON_UPGRADES",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_WEAPON_COATING":
						obj.Add("UI_WORKBENCH_SHOTGUN_WEAPON_COATING",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_NAME":
						obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_NAME":
						obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_DESC":
						obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_DESC",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_NAME":
						obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_DESC":
						obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_DESC",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_NAME":
						obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_DESC":
						obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_DESC",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_NAME":
						obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_NAME":
						obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_DESC":
						obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_DESC",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_NAME":
						obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_DESC":
						obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_DESC",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_NAME":
						obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_DESC":
						obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_DESC",itemNode.InnerText);
						break;
						
						// smg
					  case "UI_WORKBENCH_SMG_WEAPON_NAME":
						obj.Add("UI_WORKBENCH_SMG_WEAPON_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SMG_WEAPON_UPGRADES":
						obj.Add("UI_WORKBENCH_SMG_WEAPON_UPGRADES",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SMG_WEAPON_COATING":
						obj.Add("UI_WORKBENCH_SMG_WEAPON_COATING",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SMG_NOT_ENOUGH_WEAPON_PARTS":
						obj.Add("UI_WORKBENCH_SMG_NOT_ENOUGH_WEAPON_PARTS",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SMG_NOT_ENOUGH_PAINT_PARTS":
						obj.Add("UI_WORKBENCH_SMG_NOT_ENOUGH_PAINT_PARTS",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SMG_CRAFT":
						obj.Add("UI_WORKBENCH_SMG_CRAFT",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SMG_BACK":
						obj.Add("UI_WORKBENCH_SMG_BACK",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SMG_COST":
						obj.Add("UI_WORKBENCH_SMG_COST",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SMG_UPGRADE1_NAME":
						obj.Add("UI_WORKBENCH_SMG_UPGRADE1_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SMG_UPGRADE1_DESC":
						obj.Add("UI_WORKBENCH_SMG_UPGRADE1_DESC",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SMG_UPGRADE1_STATS":
						obj.Add("UI_WORKBENCH_SMG_UPGRADE1_STATS",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SMG_UPGRADE2_NAME":
						obj.Add("UI_WORKBENCH_SMG_UPGRADE2_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SMG_UPGRADE2_DESC":
						obj.Add("UI_WORKBENCH_SMG_UPGRADE2_DESC",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SMG_UPGRADE2_STATS":
						obj.Add("UI_WORKBENCH_SMG_UPGRADE2_STATS",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SMG_UPGRADE3_NAME":
						obj.Add("UI_WORKBENCH_SMG_UPGRADE3_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SMG_UPGRADE3_DESC":
						obj.Add("UI_WORKBENCH_SMG_UPGRADE3_DESC",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SMG_UPGRADE3_STATS":
						obj.Add("UI_WORKBENCH_SMG_UPGRADE3_STATS",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SMG_UPGRADE4_NAME":
						obj.Add("UI_WORKBENCH_SMG_UPGRADE4_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SMG_UPGRADE4_DESC":
						obj.Add("UI_WORKBENCH_SMG_UPGRADE4_DESC",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SMG_UPGRADE4_STATS":
						obj.Add("UI_WORKBENCH_SMG_UPGRADE4_STATS",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SMG_UPGRADE5_NAME":
						obj.Add("UI_WORKBENCH_SMG_UPGRADE5_NAME",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SMG_UPGRADE5_DESC":
						obj.Add("UI_WORKBENCH_SMG_UPGRADE5_DESC",itemNode.InnerText);
						break;
					  case "UI_WORKBENCH_SMG_UPGRADE5_STATS":
						obj.Add("UI_WORKBENCH_SMG_UPGRADE5_STATS",itemNode.InnerText);
						break;
					  // Coating keys mix an uppercase _NAME_ suffix for the weapon title with
					  // lowercase _name and _text suffixes for options. Because matching is
					  // case-sensitive, the XML must use these exact spellings.
					  case "UI_COATING_UZI_NAME_":
						obj.Add("UI_COATING_UZI_NAME_",itemNode.InnerText);
						break;
					  case "UI_COATING_UZI_UPGRADE1_name":
						obj.Add("UI_COATING_UZI_UPGRADE1_name",itemNode.InnerText);
						break;
					  case "UI_COATING_UZI_UPGRADE1_text":
						obj.Add("UI_COATING_UZI_UPGRADE1_text",itemNode.InnerText);
						break;
					  case "UI_COATING_UZI_UPGRADE2_name":
						obj.Add("UI_COATING_UZI_UPGRADE2_name",itemNode.InnerText);
						break;
					  case "UI_COATING_UZI_UPGRADE2_text":
						obj.Add("UI_COATING_UZI_UPGRADE2_text",itemNode.InnerText);
						break;
					  case "UI_COATING_UZI_UPGRADE3_name":
						obj.Add("UI_COATING_UZI_UPGRADE3_name",itemNode.InnerText);
						break;
					  case "UI_COATING_UZI_UPGRADE3_text":
						obj.Add("UI_COATING_UZI_UPGRADE3_text",itemNode.InnerText);
						break;
					  case "UI_COATING_MP5_NAME_":
						obj.Add("UI_COATING_MP5_NAME_",itemNode.InnerText);
						break;
					  case "UI_COATING_MP5_UPGRADE1_name":
						obj.Add("UI_COATING_MP5_UPGRADE1_name",itemNode.InnerText);
						break;
					  case "UI_COATING_MP5_UPGRADE1_text":
						obj.Add("UI_COATING_MP5_UPGRADE1_text",itemNode.InnerText);
						break;
					  case "UI_COATING_MP5_UPGRADE2_name":
						obj.Add("UI_COATING_MP5_UPGRADE2_name",itemNode.InnerText);
						break;
					  case "UI_COATING_MP5_UPGRADE2_text":
						obj.Add("UI_COATING_MP5_UPGRADE2_text",itemNode.InnerText);
						break;
					  case "UI_COATING_MP5_UPGRADE3_name":
						obj.Add("UI_COATING_MP5_UPGRADE3_name",itemNode.InnerText);
						break;
					  case "UI_COATING_MP5_UPGRADE3_text":
						obj.Add("UI_COATING_MP5_UPGRADE3_text",itemNode.InnerText);
						break;
					  case "UI_COATING_MP9_NAME_":
						obj.Add("UI_COATING_MP9_NAME_",itemNode.InnerText);
						break;
					  case "UI_COATING_MP9_UPGRADE1_name":
						obj.Add("UI_COATING_MP9_UPGRADE1_name",itemNode.InnerText);
						break;
					  case "UI_COATING_MP9_UPGRADE1_text":
						obj.Add("UI_COATING_MP9_UPGRADE1_text",itemNode.InnerText);
						break;
					  case "UI_COATING_MP9_UPGRADE2_name":
						obj.Add("UI_COATING_MP9_UPGRADE2_name",itemNode.InnerText);
						break;
					  case "UI_COATING_MP9_UPGRADE2_text":
						obj.Add("UI_COATING_MP9_UPGRADE2_text",itemNode.InnerText);
						break;
					  case "UI_COATING_MP9_UPGRADE3_name":
						obj.Add("UI_COATING_MP9_UPGRADE3_name",itemNode.InnerText);
						break;
					  case "UI_COATING_MP9_UPGRADE3_text":
						obj.Add("UI_COATING_MP9_UPGRADE3_text",itemNode.InnerText);
						break;
				}
			}
		}
			// The level's dictionary is added even if no child matched, so a level with no
			// recognized objects still occupies its index. If it is the first level, every lookup
			// then misses.
			levels.Add(obj); 
		}	
		// Reached only when every level parsed without an exception.
		done = true;
	}		
}
