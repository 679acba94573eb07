/*
 * Loads a table of localized strings from an XML text asset and answers numbered text requests by
 * sending the matching string to other GameObjects. LoadLevel_ turns every level element into a
 * dictionary keyed by the name attribute of each object child, then appends it to levels. Each
 * GetIObj method maps an int id to one key, reads that key from levels[0] only, and forwards the
 * result with SendMessage to a target picked by the method and sometimes by id range. Loading must
 * come before any lookup: only the two objective lookups load on demand through Reload_xml,
 * guarded by the loaded flag, while the others index levels[0] directly. An id with no branch
 * sends an empty string, while a mapped id whose key is absent from the XML sends null.
 */
using UnityEngine;
using System.Xml;
using System.Collections.Generic;



/// <summary>
/// Every lookup method takes one int and returns nothing. Its only output is a single SendMessage
/// call made on every path, including unmapped ids. Unity's SendMessage calls the named method on
/// every MonoBehaviour attached to the target GameObject. With the default options it logs an error
/// when no component there has a method of that name, so each target object below must carry a
/// receiver for the message name it is sent.
/// </summary>
public class xml_Science5 : MonoBehaviour {
	/// <summary>
	/// Source of the XML that LoadLevel_ parses. It can be set in the Inspector or replaced by
	/// setXmlFile. It must be assigned before any load, because LoadLevel_ reads GameAsset.text
	/// directly and a null asset throws a NullReferenceException there.
	/// </summary>
	public TextAsset GameAsset;
	/// <summary>
	/// Receives five kinds of text under different message names: Send_AI_Text, Send_Tip_Text,
	/// Send_General_Text, Send_NewObjective_Text or Send_Objectives_Text, and Send_Player_Text. It
	/// therefore needs components that implement all of them.
	/// </summary>
	public GameObject UIShow_Text;
	/// <summary>
	/// Receives Send_Localize_Inventory_Text only for inventory ids 38 to 42. Other inventory ids
	/// go elsewhere.
	/// </summary>
	public GameObject PickupTool;
	/// <summary>
	/// Receives Send_Localize_Visor_Text for help-text ids 15 and 16 only.
	/// </summary>
	public GameObject myVisor;
	/// <summary>
	/// Receives Send_Localize_Inventory_Text for inventory ids 52 and 53 only. The same two strings
	/// reach mySaveObj through GetIObjID_INVENTORY_fromSave under a different message name.
	/// </summary>
	public GameObject TalkChris;
	/// <summary>
	/// Target of GetIObjID_NObjectives, which sends it the numbered _ObjectiveN_ strings through
	/// Send_TextObjective.
	/// </summary>
	public GameObject Objectives;
	/// <summary>
	/// Target of GetIObjID_DEAD, which sends the DeadScreen string through
	/// Send_Localize_DeadScreen.
	/// </summary>
	public GameObject _DeadS;
	/// <summary>
	/// Target of GetIObjID_INVENTORY_fromSave, which sends it the UI_SLOT3_NAME2 strings through
	/// Send_Localize_Inventory_Text_toSave.
	/// </summary>
	public GameObject mySaveObj;
	public GameObject UI;

	string aString;
	/// <summary>
	/// Set to true at the end of a LoadLevel_ run that finishes without throwing. ResetXml does not
	/// set it back to false.
	/// </summary>
	bool done;
	/// <summary>
	/// Guards Reload_xml so the XML is parsed at most once through that path. Only Reload_xml sets
	/// it. ResetXml and setXmlFile leave it unchanged, so the flag can say true while levels is
	/// empty.
	/// </summary>
	bool loaded;

	float timerX;

	/// <summary>
	/// Dictionary for the level element being parsed. LoadLevel_ gives it a fresh instance for each
	/// level, so after loading it refers to the table of the last level, while levels keeps
	/// references to all of them.
	/// </summary>
	Dictionary<string, string> obj;
	/// <summary>
	/// One string table per level element, in document order, appended across calls to LoadLevel_.
	/// Every lookup reads only index 0, so later entries are held but never read. An empty list
	/// makes levels[0] throw ArgumentOutOfRangeException in any lookup.
	/// </summary>
	private List<Dictionary<string,string>> levels=new List<Dictionary<string,string>>();

	/// <summary>
	/// Lazy load for the objective lookups. loaded is set only after LoadLevel_ returns, so if
	/// parsing throws, the flag stays false and the next call tries again. A throw in a later
	/// level, such as a duplicate key, leaves the earlier levels already appended. A retry then
	/// appends them again behind the first copies, and index 0 still holds the first copy.
	/// </summary>
	void Reload_xml(){
		if (loaded == false) {
			LoadLevel_ (); 
			loaded = true;
		}
	}

	/// <summary>
	/// Swaps in a new asset and parses it at once. LoadLevel_ appends rather than replaces, and
	/// lookups read index 0, so the new asset's strings only become visible if ResetXml emptied the
	/// list first. It also leaves loaded as it was: if this runs before any Reload_xml, the next
	/// objective lookup parses the current asset again and appends a second table behind this one.
	/// </summary>
	void setXmlFile(TextAsset GameAssetB){
		GameAsset = GameAssetB;
		LoadLevel_ ();
	}

	/// <summary>
	/// Empties levels but leaves loaded alone. If Reload_xml has already run once, it will not
	/// refill the list. Until setXmlFile or LoadLevel_ runs again, every lookup throws on
	/// levels[0].
	/// </summary>
	void ResetXml(){
		levels.Clear ();
	}

	/// <summary>
	/// Only id 1 is mapped, to DeadScreen. Any other id sends an empty string to _DeadS. This
	/// method does not call Reload_xml, so levels must already hold a table.
	/// </summary>
	void GetIObjID_DEAD(int id)
	{		
		// Starts as empty, so an id with no branch sends "". When an id is mapped but its key was
		// never stored, TryGetValue overwrites this with null, so receivers can get either value.
		string aSendString = "";
		if(id==1){ levels[0].TryGetValue("DeadScreen", out aSendString); }

		// Exactly one message goes out per call, whether or not a key was found.
		_DeadS.SendMessage ("Send_Localize_DeadScreen", aSendString);
	}

	/// <summary>
	/// Ids 1 to 9 map in order to _Objective1_ through _Objective9_; for example, id 4 reads
	/// _Objective4_. Any other id sends "". It is one of two lookups that call Reload_xml, so it
	/// works even when nothing has been loaded yet.
	/// </summary>
	void GetIObjID_NObjectives(int id)
	{		
		string aSendString = "";
		// Logs the loaded flag before and after Reload_xml. On the first call this prints False
		// then True, and on later calls True twice. If loading throws, the second log line is
		// never reached.
		Debug.Log (loaded);
		Reload_xml ();
		Debug.Log (loaded);
		// Each id is checked by its own if rather than else-if. The ids in this chain are
		// distinct, so at most one TryGetValue runs and the order of the checks does not change
		// the result.
		if(id==1){levels[0].TryGetValue("_Objective1_", out aSendString);}	
		if(id==2){ levels[0].TryGetValue("_Objective2_", out aSendString); }	
		if(id==3){ levels[0].TryGetValue("_Objective3_", out aSendString); }	
		if(id==4){ levels[0].TryGetValue("_Objective4_", out aSendString); }
		if(id==5){ levels[0].TryGetValue("_Objective5_", out aSendString); }	
		if(id==6){ levels[0].TryGetValue("_Objective6_", out aSendString); }	
		if(id==7){ levels[0].TryGetValue("_Objective7_", out aSendString); }	
		if(id==8){ levels[0].TryGetValue("_Objective8_", out aSendString); }
		if(id==9){ levels[0].TryGetValue("_Objective9_", out aSendString); }
		// Goes to the Objectives object, not UIShow_Text. GetIObjID_Objectives handles a different
		// set of objective keys and sends them to UIShow_Text.
		Objectives.SendMessage ("Send_TextObjective", aSendString);
	}

	/// <summary>
	/// The id-to-key mapping is not sequential. Ids 1-8 give Chris_1..Chris_8, 9-22 give
	/// Amber_1..Amber_14, 35-39 give Chris1..Chris5, 40-48 the Heli keys, 49-67 continue
	/// Chris_9..Chris_24 with a/b variants, 70-72 give _AM1.._AM3, 80-83 four single keys, and 90
	/// gives Chris_13b. Ids in the gaps (23-34, 68-69, 73-79, 84-89, above 90) send "". There is no
	/// on-demand load here.
	/// </summary>
	void GetIObjID_AI(int id)
	{		
		string aSendString = "";
		// Within 1-8 the key number equals the id; for example, id 6 reads Chris_6. The numbering
		// resumes at id 49, and suffixed keys take their own ids: 54 reads Chris_14, 55 Chris_15a,
		// 56 Chris_15b, 57 Chris_16.
		if(id==1){ levels[0].TryGetValue("Chris_1", out aSendString); }	
		if(id==2){ levels[0].TryGetValue("Chris_2", out aSendString); }	
		if(id==3){ levels[0].TryGetValue("Chris_3", out aSendString); }	
		if(id==4){ levels[0].TryGetValue("Chris_4", out aSendString); }
		if(id==5){ levels[0].TryGetValue("Chris_5", out aSendString); }	
		if(id==6){ levels[0].TryGetValue("Chris_6", out aSendString); }	
		if(id==7){ levels[0].TryGetValue("Chris_7", out aSendString); }	
		if(id==8){ levels[0].TryGetValue("Chris_8", out aSendString); }	
		// Chris_9 is read for id 49, not 9. Id 9 is mapped to Amber_1 further down. Adding a key
		// here means picking an id no other branch of this method uses, or the message carries
		// whichever value the later branch assigns.
		if(id==49){ levels[0].TryGetValue("Chris_9", out aSendString); }	
		if(id==50){ levels[0].TryGetValue("Chris_10", out aSendString); }	
		if(id==51){ levels[0].TryGetValue("Chris_11", out aSendString); }	
		if(id==52){ levels[0].TryGetValue("Chris_12", out aSendString); }
		if(id==53){ levels[0].TryGetValue("Chris_13", out aSendString); }	
		// Chris_13b is read for id 90, outside the 49-67 run where its neighbours Chris_13 (53)
		// and Chris_14 (54) sit.
		if(id==90){ levels[0].TryGetValue("Chris_13b", out aSendString); }	
		if(id==54){ levels[0].TryGetValue("Chris_14", out aSendString); }	
		if(id==55){ levels[0].TryGetValue("Chris_15a", out aSendString); }	
		if(id==56){ levels[0].TryGetValue("Chris_15b", out aSendString); }	
		if(id==57){ levels[0].TryGetValue("Chris_16", out aSendString); }
		if(id==58){ levels[0].TryGetValue("Chris_17", out aSendString); }	
		if(id==59){ levels[0].TryGetValue("Chris_18", out aSendString); }	
		if(id==60){ levels[0].TryGetValue("Chris_19", out aSendString); }	
		if(id==61){ levels[0].TryGetValue("Chris_20", out aSendString); }	
		if(id==62){ levels[0].TryGetValue("Chris_21", out aSendString); }
		// The a and b variants each take an id of their own: 63 and 64 read Chris_22a and
		// Chris_22b, 65 and 66 read Chris_23a and Chris_23b, and 67 reads Chris_24.
		if(id==63){ levels[0].TryGetValue("Chris_22a", out aSendString); }	
		if(id==64){ levels[0].TryGetValue("Chris_22b", out aSendString); }	
		if(id==65){ levels[0].TryGetValue("Chris_23a", out aSendString); }	
		if(id==66){ levels[0].TryGetValue("Chris_23b", out aSendString); }	
		if(id==67){ levels[0].TryGetValue("Chris_24", out aSendString); }
		// Amber_n is read for id n + 8. For example, id 9 gives Amber_1, id 15 gives Amber_7, and
		// id 22 gives Amber_14.
		if(id==9){ levels[0].TryGetValue("Amber_1", out aSendString); }	
		if(id==10){ levels[0].TryGetValue("Amber_2", out aSendString); }	
		if(id==11){ levels[0].TryGetValue("Amber_3", out aSendString); }	
		if(id==12){ levels[0].TryGetValue("Amber_4", out aSendString); }
		if(id==13){ levels[0].TryGetValue("Amber_5", out aSendString); }	
		if(id==14){ levels[0].TryGetValue("Amber_6", out aSendString); }	
		if(id==15){ levels[0].TryGetValue("Amber_7", out aSendString); }	
		if(id==16){ levels[0].TryGetValue("Amber_8", out aSendString); }
		if(id==17){ levels[0].TryGetValue("Amber_9", out aSendString); }	
		if(id==18){ levels[0].TryGetValue("Amber_10", out aSendString); }	
		if(id==19){ levels[0].TryGetValue("Amber_11", out aSendString); }	
		if(id==20){ levels[0].TryGetValue("Amber_12", out aSendString); }
		if(id==21){ levels[0].TryGetValue("Amber_13", out aSendString); }	
		if(id==22){ levels[0].TryGetValue("Amber_14", out aSendString); }	

		// These keys are written Chris1..Chris5 with no underscore. They are distinct dictionary
		// entries from Chris_1..Chris_5 read for ids 1-5, and each spelling needs its own object
		// element in the XML.
		if(id==35){ levels[0].TryGetValue("Chris1", out aSendString); }
		if(id==36){ levels[0].TryGetValue("Chris2", out aSendString); }	
		if(id==37){ levels[0].TryGetValue("Chris3", out aSendString); }	
		if(id==38){ levels[0].TryGetValue("Chris4", out aSendString); }
		if(id==39){ levels[0].TryGetValue("Chris5", out aSendString); }

		// Ids 40-43 read Heli_1..Heli_4, 44-46 read Heli5_1..Heli5_3, 47 reads Heli6 and 48 reads
		// Heli7. The fourth Heli5 key, Heli5_4, is read for id 81 further down.
		if(id==40){ levels[0].TryGetValue("Heli_1", out aSendString); }
		if(id==41){ levels[0].TryGetValue("Heli_2", out aSendString); }
		if(id==42){ levels[0].TryGetValue("Heli_3", out aSendString); }
		if(id==43){ levels[0].TryGetValue("Heli_4", out aSendString); }
		if(id==44){ levels[0].TryGetValue("Heli5_1", out aSendString); }
		if(id==45){ levels[0].TryGetValue("Heli5_2", out aSendString); }
		if(id==46){ levels[0].TryGetValue("Heli5_3", out aSendString); }
		if(id==47){ levels[0].TryGetValue("Heli6", out aSendString); }
		if(id==48){ levels[0].TryGetValue("Heli7", out aSendString); }

		// Ids 70, 71 and 72 read _AM1, _AM2 and _AM3. Id 80 below reads _Fight.
		if(id==70){ levels[0].TryGetValue("_AM1", out aSendString); }
		if(id==71){ levels[0].TryGetValue("_AM2", out aSendString); }
		if(id==72){ levels[0].TryGetValue("_AM3", out aSendString); }

		if(id==80){ levels[0].TryGetValue("_Fight", out aSendString); }

		// Three keys placed after the main runs: 81 reads Heli5_4, 82 reads Chris2_5, and 83 reads
		// emptyAI. As with every branch, the key must also appear as a case in LoadLevel_'s
		// switch, or it is never stored and the lookup sends null.
		if(id==81){ levels[0].TryGetValue("Heli5_4", out aSendString); }
		if(id==82){ levels[0].TryGetValue("Chris2_5", out aSendString); }
		if(id==83){ levels[0].TryGetValue("emptyAI", out aSendString); }
		// Sent as Send_AI_Text. UIShow_Text also receives tip, info, objective and player text
		// from the other lookups under other message names.
		UIShow_Text.SendMessage ("Send_AI_Text", aSendString);
	}

	/// <summary>
	/// Ids 1 and 2 read KeyObject1 and KeyObject2. GetIObjID_INFO reads the same two keys for ids 3
	/// and 4, but this method sends them as Send_Tip_Text instead of Send_General_Text. Any other
	/// id sends "".
	/// </summary>
	void GetIObjPick_Tip(int id)
	{		
		string aSendString = "";
		if(id==1){ levels[0].TryGetValue("KeyObject1", out aSendString); }	
		if(id==2){ levels[0].TryGetValue("KeyObject2", out aSendString); }	
		UIShow_Text.SendMessage ("Send_Tip_Text", aSendString);
	}

	/// <summary>
	/// Ids 1-4 read Locked, Tool, KeyObject1 and KeyObject2. Any other id sends "" as
	/// Send_General_Text. There is no on-demand load here.
	/// </summary>
	void GetIObjID_INFO(int id)
	{		
		string aSendString = "";
		if(id==1){ levels[0].TryGetValue("Locked", out aSendString); }	
		if(id==2){ levels[0].TryGetValue("Tool", out aSendString); }	
		if(id==3){ levels[0].TryGetValue("KeyObject1", out aSendString); }	
		if(id==4){ levels[0].TryGetValue("KeyObject2", out aSendString); }	
		UIShow_Text.SendMessage ("Send_General_Text", aSendString);
	}

	/// <summary>
	/// Loads on demand through Reload_xml, like GetIObjID_NObjectives. Ids 1-7 map to seven
	/// objective keys. The id order is not the order of the cases in LoadLevel_: id 4 reads
	/// get_lounge and id 5 reads get_help.
	/// </summary>
	void GetIObjID_Objectives(int id)
	{		
		string aSendString = "";
		Reload_xml ();
		if(id==1){ levels[0].TryGetValue("new_objective", out aSendString); }	
		if(id==2){ levels[0].TryGetValue("objective", out aSendString); }	
		if(id==3){ levels[0].TryGetValue("find_amber", out aSendString); }	
		if(id==4){ levels[0].TryGetValue("get_lounge", out aSendString); }	
		if(id==5){ levels[0].TryGetValue("get_help", out aSendString); }	
		if(id==6){ levels[0].TryGetValue("fix_antena", out aSendString); }	
		if(id==7){ levels[0].TryGetValue("escape_ship", out aSendString); }	

		// Only id 1 goes out as Send_NewObjective_Text. Ids 2-7 go out as Send_Objectives_Text,
		// and so does any unmapped id, which carries "".
		if (id == 1) {
			UIShow_Text.SendMessage ("Send_NewObjective_Text", aSendString);
		} else 
			UIShow_Text.SendMessage ("Send_Objectives_Text", aSendString);
	}
	/// <summary>
	/// Ids 1-11 read Quinn_1..Quinn_11, 12-14 read Quinn_12a..Quinn_12c, and 15-16 read Quinn_13a
	/// and Quinn_13b. From 17 to 25 the key number trails the id by three: id 17 reads Quinn_14 and
	/// id 20 reads Quinn_17. There is no on-demand load here.
	/// </summary>
	void GetIObjID_Player(int id)
	{		
		string aSendString = "";
		if(id==1){ levels[0].TryGetValue("Quinn_1", out aSendString); }	
		if(id==2){ levels[0].TryGetValue("Quinn_2", out aSendString); }	
		if(id==3){ levels[0].TryGetValue("Quinn_3", out aSendString); }	
		if(id==4){ levels[0].TryGetValue("Quinn_4", out aSendString); }
		if(id==5){ levels[0].TryGetValue("Quinn_5", out aSendString); }	
		if(id==6){ levels[0].TryGetValue("Quinn_6", out aSendString); }	
		if(id==7){ levels[0].TryGetValue("Quinn_7", out aSendString); }	
		if(id==8){ levels[0].TryGetValue("Quinn_8", out aSendString); }
		if(id==9){ levels[0].TryGetValue("Quinn_9", out aSendString); }	
		if(id==10){ levels[0].TryGetValue("Quinn_10", out aSendString); }	
		if(id==11){ levels[0].TryGetValue("Quinn_11", out aSendString); }	
		if(id==12){ levels[0].TryGetValue("Quinn_12a", out aSendString); }
		if(id==13){ levels[0].TryGetValue("Quinn_12b", out aSendString); }	
		if(id==14){ levels[0].TryGetValue("Quinn_12c", out aSendString); }	
		if(id==15){ levels[0].TryGetValue("Quinn_13a", out aSendString); }	
		if(id==16){ levels[0].TryGetValue("Quinn_13b", out aSendString); }	
		if(id==17){ levels[0].TryGetValue("Quinn_14", out aSendString); }
		if(id==18){ levels[0].TryGetValue("Quinn_15", out aSendString); }	
		if(id==19){ levels[0].TryGetValue("Quinn_16", out aSendString); }	
		if(id==20){ levels[0].TryGetValue("Quinn_17", out aSendString); }	
		if(id==21){ levels[0].TryGetValue("Quinn_18", out aSendString); }	
		if(id==22){ levels[0].TryGetValue("Quinn_19", out aSendString); }
		if(id==23){ levels[0].TryGetValue("Quinn_20", out aSendString); }	
		if(id==24){ levels[0].TryGetValue("Quinn_21", out aSendString); }	
		if(id==25){ levels[0].TryGetValue("Quinn_22", out aSendString); }

		// Ids 29-40 match their key numbers exactly; for example, id 33 reads Quinn_33. Ids 41-48
		// jump back to Quinn_23..Quinn_28b, and 49 reads Quinn_19c. Ids 26-28 have no branch and
		// send "".
		if(id==29){ levels[0].TryGetValue("Quinn_29", out aSendString); }	
		if(id==30){ levels[0].TryGetValue("Quinn_30", out aSendString); }	
		if(id==31){ levels[0].TryGetValue("Quinn_31", out aSendString); }	
		if(id==32){ levels[0].TryGetValue("Quinn_32", out aSendString); }
		if(id==33){ levels[0].TryGetValue("Quinn_33", out aSendString); }	
		if(id==34){ levels[0].TryGetValue("Quinn_34", out aSendString); }	
		if(id==35){ levels[0].TryGetValue("Quinn_35", out aSendString); }	
		if(id==36){ levels[0].TryGetValue("Quinn_36", out aSendString); }
		if(id==37){ levels[0].TryGetValue("Quinn_37", out aSendString); }	
		if(id==38){ levels[0].TryGetValue("Quinn_38", out aSendString); }	
		if(id==39){ levels[0].TryGetValue("Quinn_39", out aSendString); }	
		if(id==40){ levels[0].TryGetValue("Quinn_40", out aSendString); }	
		if(id==41){ levels[0].TryGetValue("Quinn_23", out aSendString); }
		if(id==42){ levels[0].TryGetValue("Quinn_24", out aSendString); }	
		if(id==43){ levels[0].TryGetValue("Quinn_25", out aSendString); }	
		if(id==44){ levels[0].TryGetValue("Quinn_26a", out aSendString); }	
		if(id==45){ levels[0].TryGetValue("Quinn_26b", out aSendString); }	
		if(id==46){ levels[0].TryGetValue("Quinn_27", out aSendString); }
		if(id==47){ levels[0].TryGetValue("Quinn_28a", out aSendString); }	
		if(id==48){ levels[0].TryGetValue("Quinn_28b", out aSendString); }	
		if(id==49){ levels[0].TryGetValue("Quinn_19c", out aSendString); }	

		// _QN1 is read for id 70 and _QN2 for id 72. Id 71 has no branch and sends "".
		if(id==70){ levels[0].TryGetValue("_QN1", out aSendString); }
		if(id==72){ levels[0].TryGetValue("_QN2", out aSendString); }	

		// Ids 80-84 read suffixed variants of existing lines: Quinn_19b, Quinn_34a, Quinn_35b,
		// Quinn_39b and Quinn_39c. Their plain forms sit under other ids (Quinn_19 at 22, Quinn_34
		// at 34).
		if(id==80){ levels[0].TryGetValue("Quinn_19b", out aSendString); }	
		if(id==81){ levels[0].TryGetValue("Quinn_34a", out aSendString); }
		if(id==82){ levels[0].TryGetValue("Quinn_35b", out aSendString); }	
		if(id==83){ levels[0].TryGetValue("Quinn_39b", out aSendString); }	
		if(id==84){ levels[0].TryGetValue("Quinn_39c", out aSendString); }

		// Reaction keys. Id 125 reads Quinn_React_24, and ids 900-911 read twelve more Quinn_React
		// keys whose numbers do not follow id order: 900 reads React_53, 902 reads React_31, and
		// 908 reads React_36.
		if(id==125){ levels[0].TryGetValue("Quinn_React_24", out aSendString); }
		if(id==900){ levels[0].TryGetValue("Quinn_React_53", out aSendString); }
		if(id==901){ levels[0].TryGetValue("Quinn_React_54", out aSendString); }
		if(id==902){ levels[0].TryGetValue("Quinn_React_31", out aSendString); }
		if(id==903){ levels[0].TryGetValue("Quinn_React_34", out aSendString); }
		if(id==904){ levels[0].TryGetValue("Quinn_React_35", out aSendString); }
		if(id==905){ levels[0].TryGetValue("Quinn_React_40", out aSendString); }
		if(id==906){ levels[0].TryGetValue("Quinn_React_41", out aSendString); }
		if(id==907){ levels[0].TryGetValue("Quinn_React_42", out aSendString); }
		if(id==908){ levels[0].TryGetValue("Quinn_React_36", out aSendString); }
		if(id==909){ levels[0].TryGetValue("Quinn_React_37", out aSendString); }
		if(id==910){ levels[0].TryGetValue("Quinn_React_38", out aSendString); }
		if(id==911){ levels[0].TryGetValue("Quinn_React_39", out aSendString); }
		// Sent as Send_Player_Text to UIShow_Text. For ids outside every listed value, such as 0,
		// 26 or 500, the message carries "".
		UIShow_Text.SendMessage ("Send_Player_Text", aSendString);
	}	
	/// <summary>
	/// Reads the same two keys as GetIObjID_INVENTORY does for ids 52 and 53. It sends them to
	/// mySaveObj as Send_Localize_Inventory_Text_toSave instead of to TalkChris. Any other id sends
	/// "". There is no on-demand load here.
	/// </summary>
	void GetIObjID_INVENTORY_fromSave(int id) {
		string aSendString = "";
		if(id==52){ levels[0].TryGetValue("UI_SLOT3_NAME2", out aSendString); }	
		if(id==53){ levels[0].TryGetValue("UI_SLOT3_NAME2_DESC", out aSendString); }	
		mySaveObj.SendMessage ("Send_Localize_Inventory_Text_toSave", aSendString);
	}

	/// <summary>
	/// Ids 1-4 are the flares panel, 5-7 the presents strings, 8-9 the antenna strings, 10-14 the
	/// interactions panel, and 15-16 two visor status strings. Any other id sends "".
	/// </summary>
	void GetIObjID_HELP_TEXT(int id)
	{		
		string aSendString = "";
		if(id==1){ levels[0].TryGetValue("UI_FLARES_TITLE", out aSendString); }	
		if(id==2){ levels[0].TryGetValue("UI_FLARES_LINE1", out aSendString); }	
		if(id==3){ levels[0].TryGetValue("UI_FLARES_LINE2", out aSendString); }	
		if(id==4){ levels[0].TryGetValue("UI_FLARES_CLOSE", out aSendString); }	
		if(id==5){ levels[0].TryGetValue("UI_PRESENTS", out aSendString); }	
		if(id==6){ levels[0].TryGetValue("UI_PRESENTS2", out aSendString); }	
		if(id==7){ levels[0].TryGetValue("UI_PRESENTS3", out aSendString); }	
		if(id==8){ levels[0].TryGetValue("UI_ANTENA1", out aSendString); }	
		if(id==9){ levels[0].TryGetValue("UI_ANTENA2", out aSendString); }	

		if(id==10){ levels[0].TryGetValue("UI_INTERACTIONS_TITLE", out aSendString); }	
		if(id==11){ levels[0].TryGetValue("UI_INTERACTIONS_LINE1", out aSendString); }	
		if(id==12){ levels[0].TryGetValue("UI_INTERACTIONS_LINE2", out aSendString); }	
		if(id==13){ levels[0].TryGetValue("UI_INTERACTIONS_LINE3", out aSendString); }	
		if(id==14){ levels[0].TryGetValue("UI_INTERACTIONS_CLOSE", out aSendString); }	

		if(id==15){ levels[0].TryGetValue("UI_ERROR", out aSendString); }	
		if(id==16){ levels[0].TryGetValue("UI_COMMUNICATIONS_OK", out aSendString); }

		// The two visor strings go to myVisor. Every other id, mapped or not, goes to this
		// component's own GameObject as Send_Localize_Text, so a component on that object has to
		// implement that method. base.gameObject is the same object as gameObject.
		if (id == 15 || id == 16)
			myVisor.SendMessage ("Send_Localize_Visor_Text", aSendString);
		else
			base.gameObject.SendMessage ("Send_Localize_Text", aSendString);
	}

	/// <summary>
	/// Ids 1-11 are category and stat labels. Ids 12-33 are weapon pairs with the name on the even
	/// id and the description on the odd one: 12 is the crowbar name and 13 the crowbar text. Then
	/// come 34-37 for the two details, 38-41 medallion and wrench, 42 a slot name, 50-51 grenade
	/// and syringe, and 52-53 another slot name and description. Ids 43-49 have no branch.
	/// </summary>
	void GetIObjID_INVENTORY(int id)
	{		
		string aSendString = "";
		if(id==1){ levels[0].TryGetValue("UI_WEAPONS", out aSendString); }	
		if(id==2){ levels[0].TryGetValue("UI_AMMO", out aSendString); }	
		if(id==3){ levels[0].TryGetValue("UI_OTHERS", out aSendString); }	
		if(id==4){ levels[0].TryGetValue("UI_ACCURACY", out aSendString); }	
		if(id==5){ levels[0].TryGetValue("UI_DAMAGE", out aSendString); }	
		if(id==6){ levels[0].TryGetValue("UI_RECOIL", out aSendString); }	

		if(id==7){ levels[0].TryGetValue("UI_RATE_FIRE", out aSendString); }	
		if(id==8){ levels[0].TryGetValue("UI_RELOAD_SPEED", out aSendString); }	
		if(id==9){ levels[0].TryGetValue("UI_SHELLS", out aSendString); }	
		if(id==10){ levels[0].TryGetValue("UI_WEAPON_PARTS", out aSendString); }	
		if(id==11){ levels[0].TryGetValue("UI_COATING_SKILLS", out aSendString); }	
		if(id==12){ levels[0].TryGetValue("UI_FN_CROWBAR_NAME", out aSendString); }	
		if(id==13){ levels[0].TryGetValue("UI_FN_CROWBAR", out aSendString); }	
		if(id==14){ levels[0].TryGetValue("UI_FN_BERETTA_NAME", out aSendString); }	
		if(id==15){ levels[0].TryGetValue("UI_FN_BERETTA", out aSendString); }	
		if(id==16){ levels[0].TryGetValue("UI_FN_GLOCK_NAME", out aSendString); }
		if(id==17){ levels[0].TryGetValue("UI_FN_GLOCK", out aSendString); }
		if(id==18){ levels[0].TryGetValue("UI_FN_MOSS500_NAME", out aSendString); }	
		if(id==19){ levels[0].TryGetValue("UI_FN_MOSS500", out aSendString); }	
		if(id==20){ levels[0].TryGetValue("UI_FN_DOUBLE_SHOTGUN_NAME", out aSendString); }	
		if(id==21){ levels[0].TryGetValue("UI_FN_DOUBLE_SHOTGUN", out aSendString); }	
		if(id==22){ levels[0].TryGetValue("UI_FN_MP5_NAME", out aSendString); }	
		if(id==23){ levels[0].TryGetValue("UI_FN_MP5", out aSendString); }	
		if(id==24){ levels[0].TryGetValue("UI_FN_MP9_NAME", out aSendString); }	
		if(id==25){ levels[0].TryGetValue("UI_FN_MP9", out aSendString); }	
		if(id==26){ levels[0].TryGetValue("UI_FN_UZI_NAME", out aSendString); }	
		if(id==27){ levels[0].TryGetValue("UI_FN_UZI", out aSendString); }	
		if(id==28){ levels[0].TryGetValue("UI_FN_SCAR_NAME", out aSendString); }	
		if(id==29){ levels[0].TryGetValue("UI_FN_SCAR", out aSendString); }
		// The Ak12 keys use a lowercase k, unlike UI_WORKBENCH_AK12_NAME in the workbench lookup.
		// The switch compares strings exactly, so the XML name attributes must use the same casing
		// for each.
		if(id==30){ levels[0].TryGetValue("UI_FN_Ak12_NAME", out aSendString); }	
		if(id==31){ levels[0].TryGetValue("UI_FN_Ak12", out aSendString); }	
		if(id==32){ levels[0].TryGetValue("UI_FN_HK416_NAME", out aSendString); }	
		if(id==33){ levels[0].TryGetValue("UI_FN_HK416", out aSendString); }	
		if(id==34){ levels[0].TryGetValue("UI_DETAIL1_NAME", out aSendString); }	
		if(id==35){ levels[0].TryGetValue("UI_DETAIL1_DESCRIPTION", out aSendString); }	
		if(id==36){ levels[0].TryGetValue("UI_DETAIL2_NAME", out aSendString); }	
		if(id==37){ levels[0].TryGetValue("UI_DETAIL2_DESCRIPTION", out aSendString); }	
		if(id==38){ levels[0].TryGetValue("UI_MEDALLION", out aSendString); }	
		if(id==39){ levels[0].TryGetValue("UI_MEDALLION2", out aSendString); }	
		if(id==40){ levels[0].TryGetValue("UI_WRENCH", out aSendString); }	
		if(id==41){ levels[0].TryGetValue("UI_WRENCH2", out aSendString); }	
		if(id==42){ levels[0].TryGetValue("UI_SLOT3_NAME", out aSendString); }
		if(id==50){ levels[0].TryGetValue("UI_GRENADE_NAME", out aSendString); }
		if(id==51){ levels[0].TryGetValue("UI_SYRINGE_NAME", out aSendString); }
		if(id==52){ levels[0].TryGetValue("UI_SLOT3_NAME2", out aSendString); }	
		if(id==53){ levels[0].TryGetValue("UI_SLOT3_NAME2_DESC", out aSendString); }	

		// Routing depends on id range, not on whether a key was found. Ids 38-42 go to PickupTool,
		// 52-53 to TalkChris, and everything else goes to this object, including the "" from
		// unmapped ids 43-49. For example, id 40 reads UI_WRENCH and goes to PickupTool, while id
		// 50 reads UI_GRENADE_NAME and goes to this object.
		if (id >= 38 && id <= 42)
			PickupTool.SendMessage ("Send_Localize_Inventory_Text", aSendString);
		else if (id >= 52 && id <= 53) 
			TalkChris.SendMessage ("Send_Localize_Inventory_Text", aSendString);
		else
			base.gameObject.SendMessage ("Send_Localize_Inventory_Text", aSendString);
	}

	/// <summary>
	/// Every id from 1 to 188 is mapped, and any other id sends "". Ids 1-55 cover assault rifles:
	/// shared labels and upgrades first, then paint entries for SCAR (31-39), AK12 (40-46) and
	/// HK416 (47-55). Ids 56-97 cover pistols, 98-139 shotguns, and 140-188 SMGs. All of it goes to
	/// this object. There is no on-demand load here.
	/// </summary>
	void GetIObjID_WORKBENCH(int id)
	{		
		string aSendString = "";
		if(id==1){ levels[0].TryGetValue("UI_WORKBENCH_ACCURACY", out aSendString); }	
		if(id==2){ levels[0].TryGetValue("UI_WORKBENCH_DAMAGE", out aSendString); }	
		if(id==3){ levels[0].TryGetValue("UI_WORKBENCH_RECOIL", out aSendString); }	
		if(id==4){ levels[0].TryGetValue("UI_WORKBENCH_RATEFIRE", out aSendString); }	
		if(id==5){ levels[0].TryGetValue("UI_WORKBENCH_RELOAD", out aSendString); }	
		if(id==6){ levels[0].TryGetValue("UI_WORKBENCH_WEAPON_NAME", out aSendString); }	
		if(id==7){ levels[0].TryGetValue("UI_WORKBENCH_WEAPON_UPGRADES", out aSendString); }	
		if(id==8){ levels[0].TryGetValue("UI_WORKBENCH_WEAPON_COATINGS", out aSendString); }	
		// Each assault upgrade n takes three consecutive ids starting at 9 + 3(n - 1), in the
		// order name, desc, stats. For upgrade 3 that gives 9 + 6 = 15, so ids 15, 16 and 17.
		if(id==9){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_NAME", out aSendString); }	
		if(id==10){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_DESC", out aSendString); }	
		if(id==11){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_STATS", out aSendString); }	
		if(id==12){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_NAME", out aSendString); }	
		if(id==13){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_DESC", out aSendString); }	
		if(id==14){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_STATS", out aSendString); }	
		if(id==15){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_NAME", out aSendString); }	
		if(id==16){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_DESC", out aSendString); }	
		if(id==17){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_STATS", out aSendString); }	
		if(id==18){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_NAME", out aSendString); }	
		if(id==19){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_DESC", out aSendString); }	
		if(id==20){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_STATS", out aSendString); }
		if(id==21){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE5_NAME", out aSendString); }	
		if(id==22){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE5_DESC", out aSendString); }	
		if(id==23){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE5_STATS", out aSendString); }	
		// Ids 24-30 are the crafting screen strings for the assault group: the two not-enough
		// messages, craft, back, cost, and the two general keys.
		if(id==24){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_NOT_ENOUGH_WEAPON_PARTS", out aSendString); }	
		if(id==25){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_NOT_ENOUGH_PAINT_PARTS", out aSendString); }	
		if(id==26){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_CRAFT", out aSendString); }	
		if(id==27){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_BACK", out aSendString); }	
		if(id==28){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_COST", out aSendString); }	
		if(id==29){ levels[0].TryGetValue("UI_WORKBENCH_GENERAL_WP", out aSendString); }	
		if(id==30){ levels[0].TryGetValue("UI_WORKBENCH_GENERAL_CK", out aSendString); }
		if(id==31){ levels[0].TryGetValue("UI_WORKBENCH_SCAR_NAME", out aSendString); }
		// The SCAR paint keys carry no weapon suffix, while the AK12 and HK416 keys end in _AK12
		// or _HK416. SCAR and HK416 each have four paint upgrades, and AK12 has three.
		if(id==32){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME", out aSendString); }
		if(id==33){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC", out aSendString); }
		if(id==34){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME", out aSendString); }
		if(id==35){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC", out aSendString); }
		if(id==36){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME", out aSendString); }
		if(id==37){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC", out aSendString); }
		if(id==38){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME", out aSendString); }
		if(id==39){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC", out aSendString); }

		if(id==40){ levels[0].TryGetValue("UI_WORKBENCH_AK12_NAME", out aSendString); }
		if(id==41){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_AK12", out aSendString); }
		if(id==42){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_AK12", out aSendString); }
		if(id==43){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_AK12", out aSendString); }
		if(id==44){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_AK12", out aSendString); }
		if(id==45){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_AK12", out aSendString); }
		if(id==46){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_AK12", out aSendString); }

		if(id==47){ levels[0].TryGetValue("UI_WORKBENCH_HK416_NAME", out aSendString); }
		if(id==48){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_HK416", out aSendString); }
		if(id==49){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_HK416", out aSendString); }
		if(id==50){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_HK416", out aSendString); }
		if(id==51){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_HK416", out aSendString); }
		if(id==52){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_HK416", out aSendString); }
		if(id==53){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_HK416", out aSendString); }
		if(id==54){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME_HK416", out aSendString); }
		if(id==55){ levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC_HK416", out aSendString); }

		if(id==56){ levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_GENERAL_NAME", out aSendString); }
		// Pistol upgrade n follows the assault pattern shifted to start at 57. Upgrade n is at 57
		// + 3(n - 1); for example, upgrade 4 is ids 66, 67 and 68.
		if(id==57){ levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE1_NAME", out aSendString); }
		if(id==58){ levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE1_DESC", out aSendString); }
		if(id==59){ levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE1_STATS", out aSendString); }
		if(id==60){ levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE2_NAME", out aSendString); }
		if(id==61){ levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE2_DESC", out aSendString); }
		if(id==62){ levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE2_STATS", out aSendString); }
		if(id==63){ levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE3_NAME", out aSendString); }
		if(id==64){ levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE3_DESC", out aSendString); }
		if(id==65){ levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE3_STATS", out aSendString); }
		if(id==66){ levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE4_NAME", out aSendString); }
		if(id==67){ levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE4_DESC", out aSendString); }
		if(id==68){ levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE4_STATS", out aSendString); }
		if(id==69){ levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE5_NAME", out aSendString); }
		if(id==70){ levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE5_DESC", out aSendString); }
		if(id==71){ levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE5_STATS", out aSendString); }	
		if(id==72){ levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_NOT_ENOUGH_WEAPON_PARTS", out aSendString); }	
		if(id==73){ levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_NOT_ENOUGH_PAINT_PARTS", out aSendString); }	
		if(id==74){ levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_CRAFT", out aSendString); }	
		if(id==75){ levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_BACK", out aSendString); }	
		if(id==76){ levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_COST", out aSendString); }	
		if(id==77){ levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_WEAPON_UPGRADES", out aSendString); }	
		if(id==78){ levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_WEAPON_COATING", out aSendString); }

		// Ids 79-83 read the same five keys as ids 1-5. Ids 121-125 and 163-167 repeat them again,
		// so one XML entry for each stat label serves all four weapon groups.
		if(id==79){ levels[0].TryGetValue("UI_WORKBENCH_ACCURACY", out aSendString); }
		if(id==80){ levels[0].TryGetValue("UI_WORKBENCH_DAMAGE", out aSendString); }	
		if(id==81){ levels[0].TryGetValue("UI_WORKBENCH_RECOIL", out aSendString); }	
		if(id==82){ levels[0].TryGetValue("UI_WORKBENCH_RATEFIRE", out aSendString); }	
		if(id==83){ levels[0].TryGetValue("UI_WORKBENCH_RELOAD", out aSendString); }	
		// Glock paint entries sit at 84-90 and Beretta at 91-97: a name id followed by three
		// name/desc pairs. These keys start with UI_PISTOL rather than UI_WORKBENCH.
		if(id==84){ levels[0].TryGetValue("UI_PISTOL_PAINTING_GLOCK_NAME", out aSendString); }
		if(id==85){ levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE1_PAINT_NAME", out aSendString); }	
		if(id==86){ levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE1_PAINT_DESC", out aSendString); }	
		if(id==87){ levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE2_PAINT_NAME", out aSendString); }	
		if(id==88){ levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE2_PAINT_DESC", out aSendString); }
		if(id==89){ levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE3_PAINT_NAME", out aSendString); }	
		if(id==90){ levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE3_PAINT_DESC", out aSendString); }

		if(id==91){ levels[0].TryGetValue("UI_PISTOL_PAINTING_BERETTA_NAME", out aSendString); }
		if(id==92){ levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE1_PAINT_NAME", out aSendString); }	
		if(id==93){ levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE1_PAINT_DESC", out aSendString); }	
		if(id==94){ levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE2_PAINT_NAME", out aSendString); }	
		if(id==95){ levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE2_PAINT_DESC", out aSendString); }
		if(id==96){ levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE3_PAINT_NAME", out aSendString); }	
		if(id==97){ levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE3_PAINT_DESC", out aSendString); }
	
		if(id==98){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_GENERAL_NAME", out aSendString); }	
		// Shotgun upgrade n is at 99 + 3(n - 1); for example, upgrade 5 is ids 111, 112 and 113.
		// The crafting strings follow at 114-120.
		if(id==99){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE1_NAME", out aSendString); }	
		if(id==100){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE1_DESC", out aSendString); }	
		if(id==101){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE1_STATS", out aSendString); }	
		if(id==102){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE2_NAME", out aSendString); }	
		if(id==103){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE2_DESC", out aSendString); }	
		if(id==104){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE2_STATS", out aSendString); }	
		if(id==105){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE3_NAME", out aSendString); }	
		if(id==106){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE3_DESC", out aSendString); }	
		if(id==107){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE3_STATS", out aSendString); }	
		if(id==108){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE4_NAME", out aSendString); }	
		if(id==109){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE4_DESC", out aSendString); }	
		if(id==110){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE4_STATS", out aSendString); }	
		if(id==111){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE5_NAME", out aSendString); }	
		if(id==112){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE5_DESC", out aSendString); }	
		if(id==113){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE5_STATS", out aSendString); }	
		if(id==114){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_WEAPON_PARTS", out aSendString); }	
		if(id==115){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_PAINT_PARTS", out aSendString); }	
		if(id==116){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_CRAFT", out aSendString); }	
		if(id==117){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_BACK", out aSendString); }	
		if(id==118){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_COST", out aSendString); }	
		if(id==119){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_WEAPON_UPGRADES", out aSendString); }	
		if(id==120){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_WEAPON_COATING", out aSendString); }

		// The same five shared stat-label keys as ids 1-5, reached here for the shotgun group.
		if(id==121){ levels[0].TryGetValue("UI_WORKBENCH_ACCURACY", out aSendString); }
		if(id==122){ levels[0].TryGetValue("UI_WORKBENCH_DAMAGE", out aSendString); }	
		if(id==123){ levels[0].TryGetValue("UI_WORKBENCH_RECOIL", out aSendString); }	
		if(id==124){ levels[0].TryGetValue("UI_WORKBENCH_RATEFIRE", out aSendString); }	
		if(id==125){ levels[0].TryGetValue("UI_WORKBENCH_RELOAD", out aSendString); }	

		// Moss500 paint uses 126-132 and the double shotgun 133-139, each as a name id followed by
		// three name/desc pairs.
		if(id==126){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_NAME", out aSendString); }	
		if(id==127){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_NAME", out aSendString); }	
		if(id==128){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_DESC", out aSendString); }	
		if(id==129){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_NAME", out aSendString); }	
		if(id==130){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_DESC", out aSendString); }	
		if(id==131){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_NAME", out aSendString); }	
		if(id==132){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_DESC", out aSendString); }
		if(id==133){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_NAME", out aSendString); }	
		if(id==134){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_NAME", out aSendString); }
		if(id==135){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_DESC", out aSendString); }	
		if(id==136){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_NAME", out aSendString); }	
		if(id==137){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_DESC", out aSendString); }	
		if(id==138){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_NAME", out aSendString); }	
		if(id==139){ levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_DESC", out aSendString); }	

		// The SMG group orders things differently. Name, upgrades and coating headings are at
		// 140-142, and the crafting strings at 143-147 come before the upgrades. Upgrade n is then
		// at 148 + 3(n - 1), so upgrade 5 is 160, 161 and 162.
		if(id==140){ levels[0].TryGetValue("UI_WORKBENCH_SMG_WEAPON_NAME", out aSendString); }	
		if(id==141){ levels[0].TryGetValue("UI_WORKBENCH_SMG_WEAPON_UPGRADES", out aSendString); }	
		if(id==142){ levels[0].TryGetValue("UI_WORKBENCH_SMG_WEAPON_COATING", out aSendString); }

		if(id==143){ levels[0].TryGetValue("UI_WORKBENCH_SMG_NOT_ENOUGH_WEAPON_PARTS", out aSendString); }	
		if(id==144){ levels[0].TryGetValue("UI_WORKBENCH_SMG_NOT_ENOUGH_PAINT_PARTS", out aSendString); }	
		if(id==145){ levels[0].TryGetValue("UI_WORKBENCH_SMG_CRAFT", out aSendString); }	
		if(id==146){ levels[0].TryGetValue("UI_WORKBENCH_SMG_BACK", out aSendString); }	
		if(id==147){ levels[0].TryGetValue("UI_WORKBENCH_SMG_COST", out aSendString); }	
		if(id==148){ levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE1_NAME", out aSendString); }	
		if(id==149){ levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE1_DESC", out aSendString); }	
		if(id==150){ levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE1_STATS", out aSendString); }	
		if(id==151){ levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE2_NAME", out aSendString); }	
		if(id==152){ levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE2_DESC", out aSendString); }	
		if(id==153){ levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE2_STATS", out aSendString); }	
		if(id==154){ levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE3_NAME", out aSendString); }	
		if(id==155){ levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE3_DESC", out aSendString); }	
		if(id==156){ levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE3_STATS", out aSendString); }	
		if(id==157){ levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE4_NAME", out aSendString); }	
		if(id==158){ levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE4_DESC", out aSendString); }	
		if(id==159){ levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE4_STATS", out aSendString); }	
		if(id==160){ levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE5_NAME", out aSendString); }	
		if(id==161){ levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE5_DESC", out aSendString); }	
		if(id==162){ levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE5_STATS", out aSendString); }

		// The same five shared stat-label keys as ids 1-5, reached here for the SMG group.
		if(id==163){ levels[0].TryGetValue("UI_WORKBENCH_ACCURACY", out aSendString); }
		if(id==164){ levels[0].TryGetValue("UI_WORKBENCH_DAMAGE", out aSendString); }	
		if(id==165){ levels[0].TryGetValue("UI_WORKBENCH_RECOIL", out aSendString); }	
		if(id==166){ levels[0].TryGetValue("UI_WORKBENCH_RATEFIRE", out aSendString); }	
		if(id==167){ levels[0].TryGetValue("UI_WORKBENCH_RELOAD", out aSendString); }	

		// The coating keys end the title key with a trailing underscore (NAME_) and use lowercase
		// name and text suffixes. They must be written exactly like this in the XML, because
		// lookups and the switch compare strings exactly.
		if(id==168){ levels[0].TryGetValue("UI_COATING_UZI_NAME_", out aSendString); }	
		if(id==169){ levels[0].TryGetValue("UI_COATING_UZI_UPGRADE1_name", out aSendString); }	
		if(id==170){ levels[0].TryGetValue("UI_COATING_UZI_UPGRADE1_text", out aSendString); }	
		if(id==171){ levels[0].TryGetValue("UI_COATING_UZI_UPGRADE2_name", out aSendString); }	
		if(id==172){ levels[0].TryGetValue("UI_COATING_UZI_UPGRADE2_text", out aSendString); }	
		if(id==173){ levels[0].TryGetValue("UI_COATING_UZI_UPGRADE3_name", out aSendString); }	
		if(id==174){ levels[0].TryGetValue("UI_COATING_UZI_UPGRADE3_text", out aSendString); }

		if(id==175){ levels[0].TryGetValue("UI_COATING_MP5_NAME_", out aSendString); }	
		if(id==176){ levels[0].TryGetValue("UI_COATING_MP5_UPGRADE1_name", out aSendString); }	
		if(id==177){ levels[0].TryGetValue("UI_COATING_MP5_UPGRADE1_text", out aSendString); }	
		if(id==178){ levels[0].TryGetValue("UI_COATING_MP5_UPGRADE2_name", out aSendString); }	
		if(id==179){ levels[0].TryGetValue("UI_COATING_MP5_UPGRADE2_text", out aSendString); }	
		if(id==180){ levels[0].TryGetValue("UI_COATING_MP5_UPGRADE3_name", out aSendString); }	
		if(id==181){ levels[0].TryGetValue("UI_COATING_MP5_UPGRADE3_text", out aSendString); }

		if(id==182){ levels[0].TryGetValue("UI_COATING_MP9_NAME_", out aSendString); }	
		if(id==183){ levels[0].TryGetValue("UI_COATING_MP9_UPGRADE1_name", out aSendString); }	
		if(id==184){ levels[0].TryGetValue("UI_COATING_MP9_UPGRADE1_text", out aSendString); }	
		if(id==185){ levels[0].TryGetValue("UI_COATING_MP9_UPGRADE2_name", out aSendString); }	
		if(id==186){ levels[0].TryGetValue("UI_COATING_MP9_UPGRADE2_text", out aSendString); }	
		if(id==187){ levels[0].TryGetValue("UI_COATING_MP9_UPGRADE3_name", out aSendString); }	
		if(id==188){ levels[0].TryGetValue("UI_COATING_MP9_UPGRADE3_text", out aSendString); }


		// One message name for all 188 ids. The receiver on this object gets no id, so it can only
		// tell strings apart by the order of its own requests.
		base.gameObject.SendMessage ("Send_Localize_Workbench_Text", aSendString);
	}


	/// <summary>
	/// Parses the whole asset on each run and appends one table per level element to levels, never
	/// replacing earlier tables. LoadXml throws XmlException on malformed text before anything is
	/// added. It can be called directly, through Reload_xml, or through setXmlFile.
	/// </summary>
	public void LoadLevel_() {
		XmlDocument levelDocument = new XmlDocument ();
		levelDocument.LoadXml (GameAsset.text);

		// GetElementsByTagName returns level elements at any depth, in document order. The list
		// holds only elements, matching the XmlElement loop variable. If there is no level element
		// at all, levels stays empty and later lookups throw on levels[0].
		foreach (XmlElement levelDocumentNode in levelDocument.GetElementsByTagName("level")) {
			// ChildNodes covers direct children only, so object elements nested deeper inside a
			// level are not read. Whitespace, text and comment nodes appear here too, with names
			// such as #text and #comment.
			XmlNodeList levelNodes = levelDocumentNode.ChildNodes;         

			// A fresh dictionary for each level keeps the tables apart. Reusing one instance would
			// make every entry in levels the same object and would turn repeated names across
			// levels into duplicate-key errors.
			obj = new Dictionary<string, string>();

			foreach (XmlNode levelNode in levelNodes) {
				// The name test is exact and case-sensitive. Any other child element is skipped,
				// and so are the non-element nodes.
				if (levelNode.Name == "object") {
					// An object element without a name attribute makes Attributes["name"] null,
					// and .Value then throws NullReferenceException, ending the load. A name that
					// matches no case below falls out of the switch and is dropped. Adding a
					// string therefore needs both a case here and a branch in the matching lookup.
					switch(levelNode.Attributes ["name"].Value){

						case "DeadScreen":
							// InnerText joins all descendant text, so <object name="Tool">Use
							// <b>it</b></object> stores "Use it". Dictionary.Add throws
							// ArgumentException if the same name appears twice in one level, which
							// aborts the load for that level and the ones after it.
							obj.Add ("DeadScreen", levelNode.InnerText); 
							break;
						case "_Objective1_":
							obj.Add ("_Objective1_", levelNode.InnerText); 
							break;
						case "_Objective2_":
							obj.Add ("_Objective2_", levelNode.InnerText); 
							break;
						case "_Objective3_":
							obj.Add ("_Objective3_", levelNode.InnerText); 
							break;
						case "_Objective4_":
							obj.Add ("_Objective4_", levelNode.InnerText); 
							break;
						case "_Objective5_":
							obj.Add ("_Objective5_", levelNode.InnerText); 
							break;
						case "_Objective6_":
							obj.Add ("_Objective6_", levelNode.InnerText); 
							break;
						case "_Objective7_":
							obj.Add ("_Objective7_", levelNode.InnerText);
							break;
						case "_Objective8_":
							obj.Add ("_Objective8_", levelNode.InnerText); 
							break;
						case "_Objective9_":
							obj.Add ("_Objective9_", levelNode.InnerText); 
							break;

						// Help-panel and visor strings read by GetIObjID_HELP_TEXT ids 10-16.
						case "UI_INTERACTIONS_TITLE":
							obj.Add ("UI_INTERACTIONS_TITLE", levelNode.InnerText); 
							break;
						case "UI_INTERACTIONS_LINE1":
							obj.Add ("UI_INTERACTIONS_LINE1", levelNode.InnerText); 
							break;
						case "UI_INTERACTIONS_LINE2":
							obj.Add ("UI_INTERACTIONS_LINE2", levelNode.InnerText); 
							break;
						case "UI_INTERACTIONS_LINE3":
							obj.Add ("UI_INTERACTIONS_LINE3", levelNode.InnerText); 
							break;
						case "UI_INTERACTIONS_CLOSE":
							obj.Add ("UI_INTERACTIONS_CLOSE", levelNode.InnerText); 
							break;
						case "UI_ERROR":
							obj.Add ("UI_ERROR", levelNode.InnerText); 
							break;
						case "UI_COMMUNICATIONS_OK":
							obj.Add ("UI_COMMUNICATIONS_OK", levelNode.InnerText); 
							break;


						// Player lines. The cases are not in the order of the ids that read them;
						// for example, Quinn_19b is id 80 and Quinn_19c is id 49. Order has no
						// effect, since a switch matches by value.
						case "Quinn_1":
							obj.Add ("Quinn_1", levelNode.InnerText);
							break;
						case "Quinn_2":
							obj.Add ("Quinn_2", levelNode.InnerText);
							break;
						case "Quinn_3":
							obj.Add ("Quinn_3", levelNode.InnerText);
							break;
						case "Quinn_4":
							obj.Add ("Quinn_4", levelNode.InnerText);
							break;
						case "Quinn_5":
							obj.Add ("Quinn_5", levelNode.InnerText);
							break;
						case "Quinn_6":
							obj.Add ("Quinn_6", levelNode.InnerText);
							break;
						case "Quinn_7":
							obj.Add ("Quinn_7", levelNode.InnerText);
							break;
						case "Quinn_8":
							obj.Add ("Quinn_8", levelNode.InnerText);
							break;
						case "Quinn_9":
							obj.Add ("Quinn_9", levelNode.InnerText);
							break;
						case "Quinn_10":
							obj.Add ("Quinn_10", levelNode.InnerText);
							break;
						case "Quinn_11":
							obj.Add ("Quinn_11", levelNode.InnerText);
							break;
						case "Quinn_12a":
							obj.Add ("Quinn_12a", levelNode.InnerText);
							break;
						case "Quinn_12b":
							obj.Add ("Quinn_12b", levelNode.InnerText);
							break;
						case "Quinn_12c":
							obj.Add ("Quinn_12c", levelNode.InnerText);
							break;
						case "Quinn_13a":
							obj.Add ("Quinn_13a", levelNode.InnerText);
							break;
						case "Quinn_13b":
							obj.Add ("Quinn_13b", levelNode.InnerText);
							break;
						case "Quinn_14":
							obj.Add ("Quinn_14", levelNode.InnerText);
							break;
						case "Quinn_15":
							obj.Add ("Quinn_15", levelNode.InnerText);
							break;
						case "Quinn_16":
							obj.Add ("Quinn_16", levelNode.InnerText);
							break;
						case "Quinn_17":
							obj.Add ("Quinn_17", levelNode.InnerText);
							break;
						case "Quinn_18":
							obj.Add ("Quinn_18", levelNode.InnerText);
							break;
						case "Quinn_19":
							obj.Add ("Quinn_19", levelNode.InnerText);
							break;
						case "Quinn_19b":
							obj.Add ("Quinn_19b", levelNode.InnerText);
							break;
						case "Quinn_34a":
							obj.Add ("Quinn_34a", levelNode.InnerText);
							break;
						case "Quinn_35b":
							obj.Add ("Quinn_35b", levelNode.InnerText);
							break;
						case "Quinn_39b":
							obj.Add ("Quinn_39b", levelNode.InnerText);
							break;
						case "Quinn_39c":
							obj.Add ("Quinn_39c", levelNode.InnerText);
							break;

						// Reaction lines read by GetIObjID_Player id 125 and ids 900-911.
						case "Quinn_React_24":
							obj.Add ("Quinn_React_24", levelNode.InnerText);
							break;
						case "Quinn_React_53":
							obj.Add ("Quinn_React_53", levelNode.InnerText);
							break;
						case "Quinn_React_54":
							obj.Add ("Quinn_React_54", levelNode.InnerText);
							break;
						case "Quinn_React_31":
							obj.Add ("Quinn_React_31", levelNode.InnerText);
							break;
						case "Quinn_React_34":
							obj.Add ("Quinn_React_34", levelNode.InnerText);
							break;
						case "Quinn_React_35":
							obj.Add ("Quinn_React_35", levelNode.InnerText);
							break;
						case "Quinn_React_40":
							obj.Add ("Quinn_React_40", levelNode.InnerText);
							break;
						case "Quinn_React_41":
							obj.Add ("Quinn_React_41", levelNode.InnerText);
							break;
						case "Quinn_React_42":
							obj.Add ("Quinn_React_42", levelNode.InnerText);
							break;
						case "Quinn_React_36":
							obj.Add ("Quinn_React_36", levelNode.InnerText);
							break;
						case "Quinn_React_37":
							obj.Add ("Quinn_React_37", levelNode.InnerText);
							break;
						case "Quinn_React_38":
							obj.Add ("Quinn_React_38", levelNode.InnerText);
							break;
						case "Quinn_React_39":
							obj.Add ("Quinn_React_39", levelNode.InnerText);
							break;
						case "Quinn_19c":
							obj.Add ("Quinn_19c", levelNode.InnerText);
							break;
						case "Quinn_20":
							obj.Add ("Quinn_20", levelNode.InnerText);
							break;
						case "Quinn_21":
							obj.Add ("Quinn_21", levelNode.InnerText);
							break;
						case "Quinn_22":
							obj.Add ("Quinn_22", levelNode.InnerText);
							break;
						case "Quinn_23":
							obj.Add ("Quinn_23", levelNode.InnerText);
							break;
						case "Quinn_24":
							obj.Add ("Quinn_24", levelNode.InnerText);
							break;
						case "Quinn_25":
							obj.Add ("Quinn_25", levelNode.InnerText);
							break;
						case "Quinn_26a":
							obj.Add ("Quinn_26a", levelNode.InnerText);
							break;
						case "Quinn_26b":
							obj.Add ("Quinn_26b", levelNode.InnerText);
							break;
						case "Quinn_27":
							obj.Add ("Quinn_27", levelNode.InnerText);
							break;
						case "Quinn_28a":
							obj.Add ("Quinn_28a", levelNode.InnerText);
							break;
						case "Quinn_28b":
							obj.Add ("Quinn_28b", levelNode.InnerText);
							break;
						case "Quinn_29":
							obj.Add ("Quinn_29", levelNode.InnerText);
							break;
						case "Quinn_30":
							obj.Add ("Quinn_30", levelNode.InnerText);
							break;
						case "Quinn_31":
							obj.Add ("Quinn_31", levelNode.InnerText);
							break;
						case "Quinn_32":
							obj.Add ("Quinn_32", levelNode.InnerText);
							break;
						case "Quinn_33":
							obj.Add ("Quinn_33", levelNode.InnerText);
							break;
						case "Quinn_34":
							obj.Add ("Quinn_34", levelNode.InnerText);
							break;
						case "Quinn_35":
							obj.Add ("Quinn_35", levelNode.InnerText);
							break;
						case "Quinn_36":
							obj.Add ("Quinn_36", levelNode.InnerText);
							break;
						case "Quinn_37":
							obj.Add ("Quinn_37", levelNode.InnerText);
							break;
						case "Quinn_38":
							obj.Add ("Quinn_38", levelNode.InnerText);
							break;
						case "Quinn_39":
							obj.Add ("Quinn_39", levelNode.InnerText);
							break;
						case "Quinn_40":
							obj.Add ("Quinn_40", levelNode.InnerText);
							break;

						// Lines read by GetIObjID_AI ids 1-8 and 49-67, plus Chris_13b at id 90.
						case "Chris_1":
							obj.Add ("Chris_1", levelNode.InnerText);
							break;
						case "Chris_2":
							obj.Add ("Chris_2", levelNode.InnerText);
							break;
						case "Chris_3":
							obj.Add ("Chris_3", levelNode.InnerText);
							break;
						case "Chris_4":
							obj.Add ("Chris_4", levelNode.InnerText);
							break;
						case "Chris_5":
							obj.Add ("Chris_5", levelNode.InnerText);
							break;
						case "Chris_6":
							obj.Add ("Chris_6", levelNode.InnerText);
							break;
						case "Chris_7":
							obj.Add ("Chris_7", levelNode.InnerText);
							break;
						case "Chris_8":
							obj.Add ("Chris_8", levelNode.InnerText);
							break;
						case "Chris_9":
							obj.Add ("Chris_9", levelNode.InnerText);
							break;
						case "Chris_10":
							obj.Add ("Chris_10", levelNode.InnerText);
							break;
						case "Chris_11":
							obj.Add ("Chris_11", levelNode.InnerText);
							break;
						case "Chris_12":
							obj.Add ("Chris_12", levelNode.InnerText);
							break;
						case "Chris_13":
							obj.Add ("Chris_13", levelNode.InnerText);
							break;
						case "Chris_13b":
							obj.Add ("Chris_13b", levelNode.InnerText);
							break;
						case "Chris_14":
							obj.Add ("Chris_14", levelNode.InnerText);
							break;
						case "Chris_15a":
							obj.Add ("Chris_15a", levelNode.InnerText);
							break;
						case "Chris_15b":
							obj.Add ("Chris_15b", levelNode.InnerText);
							break;
						case "Chris_16":
							obj.Add ("Chris_16", levelNode.InnerText);
							break;
						case "Chris_17":
							obj.Add ("Chris_17", levelNode.InnerText);
							break;
						case "Chris_18":
							obj.Add ("Chris_18", levelNode.InnerText);
							break;
						case "Chris_19":
							obj.Add ("Chris_19", levelNode.InnerText);
							break;
						case "Chris_20":
							obj.Add ("Chris_20", levelNode.InnerText);
							break;
						case "Chris_21":
							obj.Add ("Chris_21", levelNode.InnerText);
							break;
						case "Chris_22a":
							obj.Add ("Chris_22a", levelNode.InnerText);
							break;
						case "Chris_22b":
							obj.Add ("Chris_22b", levelNode.InnerText);
							break;
						case "Chris_23a":
							obj.Add ("Chris_23a", levelNode.InnerText);
							break;
						case "Chris_23b":
							obj.Add ("Chris_23b", levelNode.InnerText);
							break;
						case "Chris_24":
							obj.Add ("Chris_24", levelNode.InnerText);
							break;

						// The underscore-free Chris keys plus Chris2_5 and emptyAI, read by
						// GetIObjID_AI ids 35-39, 82 and 83.
						case "Chris1":
							obj.Add ("Chris1", levelNode.InnerText);
							break;
						case "Chris2":
							obj.Add ("Chris2", levelNode.InnerText);
							break;
						case "Chris2_5":
							obj.Add ("Chris2_5", levelNode.InnerText);
							break;
						case "emptyAI":
							obj.Add ("emptyAI", levelNode.InnerText);
							break;
						case "Chris3":
							obj.Add ("Chris3", levelNode.InnerText);
							break;
						case "Chris4":
							obj.Add ("Chris4", levelNode.InnerText);
							break;
						case "Chris5":
							obj.Add ("Chris5", levelNode.InnerText);
							break;

						// Helicopter lines, read by GetIObjID_AI ids 40-48 and 81.
						case "Heli_1":
							obj.Add ("Heli_1", levelNode.InnerText);
							break;
						case "Heli_2":
							obj.Add ("Heli_2", levelNode.InnerText);
							break;
						case "Heli_3":
							obj.Add ("Heli_3", levelNode.InnerText);
							break;
						case "Heli_4":
							obj.Add ("Heli_4", levelNode.InnerText);
							break;
						case "Heli5_1":
							obj.Add ("Heli5_1", levelNode.InnerText);
							break;
						case "Heli5_2":
							obj.Add ("Heli5_2", levelNode.InnerText);
							break;
						case "Heli5_3":
							obj.Add ("Heli5_3", levelNode.InnerText);
							break;
						case "Heli5_4":
							obj.Add ("Heli5_4", levelNode.InnerText);
							break;
						case "Heli6":
							obj.Add ("Heli6", levelNode.InnerText);
							break;
						case "Heli7":
							obj.Add ("Heli7", levelNode.InnerText);
							break;

						// Amber_1..Amber_14, read by GetIObjID_AI ids 9-22.
						case "Amber_1":
							obj.Add ("Amber_1", levelNode.InnerText);
							break;
						case "Amber_2":
							obj.Add ("Amber_2", levelNode.InnerText);
							break;
						case "Amber_3":
							obj.Add ("Amber_3", levelNode.InnerText);
							break;
						case "Amber_4":
							obj.Add ("Amber_4", levelNode.InnerText);
							break;
						case "Amber_5":
							obj.Add ("Amber_5", levelNode.InnerText);
							break;
						case "Amber_6":
							obj.Add ("Amber_6", levelNode.InnerText);
							break;
						case "Amber_7":
							obj.Add ("Amber_7", levelNode.InnerText);
							break;
						case "Amber_8":
							obj.Add ("Amber_8", levelNode.InnerText);
							break;
						case "Amber_9":
							obj.Add ("Amber_9", levelNode.InnerText);
							break;
						case "Amber_10":
							obj.Add ("Amber_10", levelNode.InnerText);
							break;
						case "Amber_11":
							obj.Add ("Amber_11", levelNode.InnerText);
							break;
						case "Amber_12":
							obj.Add ("Amber_12", levelNode.InnerText);
							break;
						case "Amber_13":
							obj.Add ("Amber_13", levelNode.InnerText);
							break;
						case "Amber_14":
							obj.Add ("Amber_14", levelNode.InnerText);
							break;
						
						// Short keys: _AM1.._AM3 and _Fight are read by GetIObjID_AI (70-72, 80),
						// and _QN1 and _QN2 by GetIObjID_Player (70, 72).
						case "_AM1":
							obj.Add ("_AM1", levelNode.InnerText);
							break;
						case "_AM2":
							obj.Add ("_AM2", levelNode.InnerText);
							break;
						case "_AM3":
							obj.Add ("_AM3", levelNode.InnerText);
							break;

						case "_QN1":
							obj.Add ("_QN1", levelNode.InnerText);
							break;
						case "_QN2":
							obj.Add ("_QN2", levelNode.InnerText);
							break;

						case "_Fight":
							obj.Add ("_Fight", levelNode.InnerText);
							break;


						// Read by GetIObjID_INFO. KeyObject1 and KeyObject2 are also read by
						// GetIObjPick_Tip, so one XML entry each serves both.
						case "Locked":
							obj.Add ("Locked", levelNode.InnerText);
							break;
						case "Tool":
							obj.Add ("Tool", levelNode.InnerText);
							break;
						case "KeyObject1":
							obj.Add ("KeyObject1", levelNode.InnerText);
							break;
						case "KeyObject2":
							obj.Add ("KeyObject2", levelNode.InnerText);
							break;

						// Objective texts read by GetIObjID_Objectives ids 1-7.
						case "new_objective":
							obj.Add ("new_objective", levelNode.InnerText);
							break;
						case "objective":
							obj.Add ("objective", levelNode.InnerText);
							break;
						case "find_amber":
							obj.Add ("find_amber", levelNode.InnerText);
							break;
						case "get_help":
							obj.Add ("get_help", levelNode.InnerText);
							break;
						case "get_lounge":
							obj.Add ("get_lounge", levelNode.InnerText);
							break;
						case "fix_antena":
							obj.Add ("fix_antena", levelNode.InnerText);
							break;
						case "escape_ship":
							obj.Add ("escape_ship", levelNode.InnerText);
							break;

						// Help-panel strings read by GetIObjID_HELP_TEXT ids 1-9.
						case "UI_FLARES_TITLE":
							obj.Add ("UI_FLARES_TITLE", levelNode.InnerText);
							break;
						case "UI_FLARES_LINE1":
							obj.Add ("UI_FLARES_LINE1", levelNode.InnerText);
							break;
						case "UI_FLARES_LINE2":
							obj.Add ("UI_FLARES_LINE2", levelNode.InnerText);
							break;
						case "UI_FLARES_CLOSE":
							obj.Add ("UI_FLARES_CLOSE", levelNode.InnerText);
							break;
						case "UI_PRESENTS":
							obj.Add ("UI_PRESENTS", levelNode.InnerText);
							break;
						case "UI_PRESENTS2":
							obj.Add ("UI_PRESENTS2", levelNode.InnerText);
							break;
						case "UI_PRESENTS3":
							obj.Add ("UI_PRESENTS3", levelNode.InnerText);
							break;
						case "UI_ANTENA1":
							obj.Add ("UI_ANTENA1", levelNode.InnerText);
							break;
						case "UI_ANTENA2":
							obj.Add ("UI_ANTENA2", levelNode.InnerText);
							break;
						// Inventory labels read by GetIObjID_INVENTORY ids 1-11.
						case "UI_WEAPONS":
							obj.Add ("UI_WEAPONS", levelNode.InnerText);
							break;
						case "UI_AMMO":
							obj.Add ("UI_AMMO", levelNode.InnerText);
							break;
						case "UI_OTHERS":
							obj.Add ("UI_OTHERS", levelNode.InnerText);
							break;
						case "UI_ACCURACY":
							obj.Add ("UI_ACCURACY", levelNode.InnerText);
							break;
						case "UI_DAMAGE":
							obj.Add ("UI_DAMAGE", levelNode.InnerText);
							break;
						case "UI_RECOIL":
							obj.Add ("UI_RECOIL", levelNode.InnerText);
							break;
						
						case "UI_RATE_FIRE":
							obj.Add ("UI_RATE_FIRE", levelNode.InnerText);
							break;
						case "UI_RELOAD_SPEED":
							obj.Add ("UI_RELOAD_SPEED", levelNode.InnerText);
							break;
						case "UI_SHELLS":
							obj.Add ("UI_SHELLS", levelNode.InnerText);
							break;
						case "UI_WEAPON_PARTS":
							obj.Add ("UI_WEAPON_PARTS", levelNode.InnerText);
							break;
						case "UI_COATING_SKILLS":
							obj.Add ("UI_COATING_SKILLS", levelNode.InnerText);
							break;
						// Weapon name and description pairs read by GetIObjID_INVENTORY ids 12-33.
						case "UI_FN_CROWBAR_NAME":
							obj.Add ("UI_FN_CROWBAR_NAME", levelNode.InnerText);
							break;
						case "UI_FN_CROWBAR":
							obj.Add ("UI_FN_CROWBAR", levelNode.InnerText);
							break;
						case "UI_FN_BERETTA_NAME":
							obj.Add ("UI_FN_BERETTA_NAME", levelNode.InnerText);
							break;
						case "UI_FN_BERETTA":
							obj.Add ("UI_FN_BERETTA", levelNode.InnerText);
							break;
						case "UI_FN_GLOCK_NAME":
							obj.Add ("UI_FN_GLOCK_NAME", levelNode.InnerText);
							break;
						case "UI_FN_GLOCK":
							obj.Add ("UI_FN_GLOCK", levelNode.InnerText);
							break;
						case "UI_FN_MOSS500_NAME":
							obj.Add ("UI_FN_MOSS500_NAME", levelNode.InnerText);
							break;
						case "UI_FN_MOSS500":
							obj.Add ("UI_FN_MOSS500", levelNode.InnerText);
							break;
						case "UI_FN_DOUBLE_SHOTGUN_NAME":
							obj.Add ("UI_FN_DOUBLE_SHOTGUN_NAME", levelNode.InnerText);
							break;
						case "UI_FN_DOUBLE_SHOTGUN":
							obj.Add ("UI_FN_DOUBLE_SHOTGUN", levelNode.InnerText);
							break;
						case "UI_FN_MP5_NAME":
							obj.Add ("UI_FN_MP5_NAME", levelNode.InnerText);
							break;
						case "UI_FN_MP5":
							obj.Add ("UI_FN_MP5", levelNode.InnerText);
							break;
						case "UI_FN_MP9_NAME":
							obj.Add ("UI_FN_MP9_NAME", levelNode.InnerText);
							break;
						case "UI_FN_MP9":
							obj.Add ("UI_FN_MP9", levelNode.InnerText);
							break;
						case "UI_FN_UZI_NAME":
							obj.Add ("UI_FN_UZI_NAME", levelNode.InnerText);
							break;
						case "UI_FN_UZI":
							obj.Add ("UI_FN_UZI", levelNode.InnerText);
							break;
						case "UI_FN_SCAR_NAME":
							obj.Add ("UI_FN_SCAR_NAME", levelNode.InnerText);
							break;
						case "UI_FN_SCAR":
							obj.Add ("UI_FN_SCAR", levelNode.InnerText);
							break;
						case "UI_FN_Ak12_NAME":
							obj.Add ("UI_FN_Ak12_NAME", levelNode.InnerText);
							break;
						case "UI_FN_Ak12":
							obj.Add ("UI_FN_Ak12", levelNode.InnerText);
							break;
						case "UI_FN_HK416_NAME":
							obj.Add ("UI_FN_HK416_NAME", levelNode.InnerText);
							break;
						case "UI_FN_HK416":
							obj.Add ("UI_FN_HK416", levelNode.InnerText);
							break;
						
						// Detail, grenade, syringe and slot strings read by GetIObjID_INVENTORY.
						// The two UI_SLOT3_NAME2 keys are also read by
						// GetIObjID_INVENTORY_fromSave.
						case "UI_DETAIL1_NAME":
							obj.Add ("UI_DETAIL1_NAME", levelNode.InnerText);
							break;
						case "UI_DETAIL1_DESCRIPTION":
							obj.Add ("UI_DETAIL1_DESCRIPTION", levelNode.InnerText);
							break;
						case "UI_DETAIL2_NAME":
							obj.Add ("UI_DETAIL2_NAME", levelNode.InnerText);
							break;
						case "UI_DETAIL2_DESCRIPTION":
							obj.Add ("UI_DETAIL2_DESCRIPTION", levelNode.InnerText);
							break;
						case "UI_GRENADE_NAME":
							obj.Add ("UI_GRENADE_NAME", levelNode.InnerText);
							break;
						case "UI_SYRINGE_NAME":
							obj.Add ("UI_SYRINGE_NAME", levelNode.InnerText);
							break;
						case "UI_SLOT3_NAME":
							obj.Add ("UI_SLOT3_NAME", levelNode.InnerText);
							break;						
						case "UI_SLOT3_NAME2":
							obj.Add ("UI_SLOT3_NAME2", levelNode.InnerText);
							break;						
						case "UI_SLOT3_NAME2_DESC":
							obj.Add ("UI_SLOT3_NAME2_DESC", levelNode.InnerText);
							break;

						// Workbench strings from here to the coating keys feed
						// GetIObjID_WORKBENCH. The five stat-label keys just below are stored once
						// and read under four different ids each.
						case "UI_WORKBENCH_ACCURACY":
							obj.Add ("UI_WORKBENCH_ACCURACY", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_DAMAGE":
							obj.Add ("UI_WORKBENCH_DAMAGE", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_RECOIL":
							obj.Add ("UI_WORKBENCH_RECOIL", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_RATEFIRE":
							obj.Add ("UI_WORKBENCH_RATEFIRE", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_RELOAD":
							obj.Add ("UI_WORKBENCH_RELOAD", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_WEAPON_NAME":
							obj.Add ("UI_WORKBENCH_WEAPON_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_WEAPON_UPGRADES":
							obj.Add ("UI_WORKBENCH_WEAPON_UPGRADES", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_WEAPON_COATINGS":
							obj.Add ("UI_WORKBENCH_WEAPON_COATINGS", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE1_NAME":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE1_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE1_DESC":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE1_DESC", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE1_STATS":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE1_STATS", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE2_NAME":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE2_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE2_DESC":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE2_DESC", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE2_STATS":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE2_STATS", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE3_NAME":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE3_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE3_DESC":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE3_DESC", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE3_STATS":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE3_STATS", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE4_NAME":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE4_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE4_DESC":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE4_DESC", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE4_STATS":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE4_STATS", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE5_NAME":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE5_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE5_DESC":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE5_DESC", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE5_STATS":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE5_STATS", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_NOT_ENOUGH_WEAPON_PARTS":
							obj.Add ("UI_WORKBENCH_ASSAULT_NOT_ENOUGH_WEAPON_PARTS", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_NOT_ENOUGH_PAINT_PARTS":
							obj.Add ("UI_WORKBENCH_ASSAULT_NOT_ENOUGH_PAINT_PARTS", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_CRAFT":
							obj.Add ("UI_WORKBENCH_ASSAULT_CRAFT", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_BACK":
							obj.Add ("UI_WORKBENCH_ASSAULT_BACK", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_COST":
							obj.Add ("UI_WORKBENCH_ASSAULT_COST", levelNode.InnerText);
							break;						
						case "UI_WORKBENCH_GENERAL_WP":
							obj.Add ("UI_WORKBENCH_GENERAL_WP", levelNode.InnerText);
							break;						
						case "UI_WORKBENCH_GENERAL_CK":
							obj.Add ("UI_WORKBENCH_GENERAL_CK", levelNode.InnerText);
							break;						
						case "UI_WORKBENCH_SCAR_NAME":
							obj.Add ("UI_WORKBENCH_SCAR_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC", levelNode.InnerText);
							break;

						// AK12 and HK416 paint keys, read by workbench ids 40-55.
						case "UI_WORKBENCH_AK12_NAME":
							obj.Add ("UI_WORKBENCH_AK12_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_AK12":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_AK12", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_AK12":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_AK12", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_AK12":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_AK12", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_AK12":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_AK12", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_AK12":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_AK12", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_AK12":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_AK12", levelNode.InnerText);
							break;

						case "UI_WORKBENCH_HK416_NAME":
							obj.Add ("UI_WORKBENCH_HK416_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_HK416":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_HK416", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_HK416":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_HK416", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_HK416":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_HK416", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_HK416":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_HK416", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_HK416":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_HK416", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_HK416":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_HK416", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME_HK416":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME_HK416", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC_HK416":
							obj.Add ("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC_HK416", levelNode.InnerText);
							break;
						// Pistol workbench strings, read by ids 56-78.
						case "UI_WORKBENCH_PISTOLS_GENERAL_NAME":
							obj.Add ("UI_WORKBENCH_PISTOLS_GENERAL_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_PISTOLS_UPGRADE1_NAME":
							obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE1_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_PISTOLS_UPGRADE1_DESC":
							obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE1_DESC", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_PISTOLS_UPGRADE1_STATS":
							obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE1_STATS", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_PISTOLS_UPGRADE2_NAME":
							obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE2_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_PISTOLS_UPGRADE2_DESC":
							obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE2_DESC", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_PISTOLS_UPGRADE2_STATS":
							obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE2_STATS", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_PISTOLS_UPGRADE3_NAME":
							obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE3_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_PISTOLS_UPGRADE3_DESC":
							obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE3_DESC", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_PISTOLS_UPGRADE3_STATS":
							obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE3_STATS", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_PISTOLS_UPGRADE4_NAME":
							obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE4_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_PISTOLS_UPGRADE4_DESC":
							obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE4_DESC", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_PISTOLS_UPGRADE4_STATS":
							obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE4_STATS", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_PISTOLS_UPGRADE5_NAME":
							obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE5_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_PISTOLS_UPGRADE5_DESC":
							obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE5_DESC", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_PISTOLS_UPGRADE5_STATS":
							obj.Add ("UI_WORKBENCH_PISTOLS_UPGRADE5_STATS", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_PISTOLS_NOT_ENOUGH_WEAPON_PARTS":
							obj.Add ("UI_WORKBENCH_PISTOLS_NOT_ENOUGH_WEAPON_PARTS", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_PISTOLS_NOT_ENOUGH_PAINT_PARTS":
							obj.Add ("UI_WORKBENCH_PISTOLS_NOT_ENOUGH_PAINT_PARTS", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_PISTOLS_CRAFT":
							obj.Add ("UI_WORKBENCH_PISTOLS_CRAFT", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_PISTOLS_BACK":
							obj.Add ("UI_WORKBENCH_PISTOLS_BACK", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_PISTOLS_COST":
							obj.Add ("UI_WORKBENCH_PISTOLS_COST", levelNode.InnerText);
							break;						
						case "UI_WORKBENCH_PISTOLS_WEAPON_UPGRADES":
							obj.Add ("UI_WORKBENCH_PISTOLS_WEAPON_UPGRADES", levelNode.InnerText);
							break;						
						case "UI_WORKBENCH_PISTOLS_WEAPON_COATING":
							obj.Add ("UI_WORKBENCH_PISTOLS_WEAPON_COATING", levelNode.InnerText);
							break;						
						// Glock and Beretta paint strings, read by workbench ids 84-97.
						case "UI_PISTOL_PAINTING_GLOCK_NAME":
							obj.Add ("UI_PISTOL_PAINTING_GLOCK_NAME", levelNode.InnerText);
							break;
						case "UI_PISTOL_GLOCK_UPGRADE1_PAINT_NAME":
							obj.Add ("UI_PISTOL_GLOCK_UPGRADE1_PAINT_NAME", levelNode.InnerText);
							break;
						case "UI_PISTOL_GLOCK_UPGRADE1_PAINT_DESC":
							obj.Add ("UI_PISTOL_GLOCK_UPGRADE1_PAINT_DESC", levelNode.InnerText);
							break;
						case "UI_PISTOL_GLOCK_UPGRADE2_PAINT_NAME":
							obj.Add ("UI_PISTOL_GLOCK_UPGRADE2_PAINT_NAME", levelNode.InnerText);
							break;
						case "UI_PISTOL_GLOCK_UPGRADE2_PAINT_DESC":
							obj.Add ("UI_PISTOL_GLOCK_UPGRADE2_PAINT_DESC", levelNode.InnerText);
							break;
						case "UI_PISTOL_GLOCK_UPGRADE3_PAINT_NAME":
							obj.Add ("UI_PISTOL_GLOCK_UPGRADE3_PAINT_NAME", levelNode.InnerText);
							break;
						case "UI_PISTOL_GLOCK_UPGRADE3_PAINT_DESC":
							obj.Add ("UI_PISTOL_GLOCK_UPGRADE3_PAINT_DESC", levelNode.InnerText);
							break;

						case "UI_PISTOL_PAINTING_BERETTA_NAME":
							obj.Add ("UI_PISTOL_PAINTING_BERETTA_NAME", levelNode.InnerText);
							break;
						case "UI_PISTOL_BERETTA_UPGRADE1_PAINT_NAME":
							obj.Add ("UI_PISTOL_BERETTA_UPGRADE1_PAINT_NAME", levelNode.InnerText);
							break;
						case "UI_PISTOL_BERETTA_UPGRADE1_PAINT_DESC":
							obj.Add ("UI_PISTOL_BERETTA_UPGRADE1_PAINT_DESC", levelNode.InnerText);
							break;
						case "UI_PISTOL_BERETTA_UPGRADE2_PAINT_NAME":
							obj.Add ("UI_PISTOL_BERETTA_UPGRADE2_PAINT_NAME", levelNode.InnerText);
							break;
						case "UI_PISTOL_BERETTA_UPGRADE2_PAINT_DESC":
							obj.Add ("UI_PISTOL_BERETTA_UPGRADE2_PAINT_DESC", levelNode.InnerText);
							break;
						case "UI_PISTOL_BERETTA_UPGRADE3_PAINT_NAME":
							obj.Add ("UI_PISTOL_BERETTA_UPGRADE3_PAINT_NAME", levelNode.InnerText);
							break;
						case "UI_PISTOL_BERETTA_UPGRADE3_PAINT_DESC":
							obj.Add ("UI_PISTOL_BERETTA_UPGRADE3_PAINT_DESC", levelNode.InnerText);
							break;

						// Shotgun workbench strings, read by ids 98-120.
						case "UI_WORKBENCH_SHOTGUN_GENERAL_NAME":
							obj.Add ("UI_WORKBENCH_SHOTGUN_GENERAL_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SHOTGUN_UPGRADE1_NAME":
							obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE1_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SHOTGUN_UPGRADE1_DESC":
							obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE1_DESC", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SHOTGUN_UPGRADE1_STATS":
							obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE1_STATS", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SHOTGUN_UPGRADE2_NAME":
							obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE2_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SHOTGUN_UPGRADE2_DESC":
							obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE2_DESC", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SHOTGUN_UPGRADE2_STATS":
							obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE2_STATS", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SHOTGUN_UPGRADE3_NAME":
							obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE3_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SHOTGUN_UPGRADE3_DESC":
							obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE3_DESC", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SHOTGUN_UPGRADE3_STATS":
							obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE3_STATS", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SHOTGUN_UPGRADE4_NAME":
							obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE4_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SHOTGUN_UPGRADE4_DESC":
							obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE4_DESC", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SHOTGUN_UPGRADE4_STATS":
							obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE4_STATS", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SHOTGUN_UPGRADE5_NAME":
							obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE5_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SHOTGUN_UPGRADE5_DESC":
							obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE5_DESC", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SHOTGUN_UPGRADE5_STATS":
							obj.Add ("UI_WORKBENCH_SHOTGUN_UPGRADE5_STATS", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_WEAPON_PARTS":
							obj.Add ("UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_WEAPON_PARTS", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_PAINT_PARTS":
							obj.Add ("UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_PAINT_PARTS", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SHOTGUN_CRAFT":
							obj.Add ("UI_WORKBENCH_SHOTGUN_CRAFT", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SHOTGUN_BACK":
							obj.Add ("UI_WORKBENCH_SHOTGUN_BACK", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SHOTGUN_COST":
							obj.Add ("UI_WORKBENCH_SHOTGUN_COST", levelNode.InnerText);
							break;						
						case "UI_WORKBENCH_SHOTGUN_WEAPON_UPGRADES":
							obj.Add ("UI_WORKBENCH_SHOTGUN_WEAPON_UPGRADES", levelNode.InnerText);
							break;						
						case "UI_WORKBENCH_SHOTGUN_WEAPON_COATING":
							obj.Add ("UI_WORKBENCH_SHOTGUN_WEAPON_COATING", levelNode.InnerText);
							break;

						// Moss500 and double-shotgun paint strings, read by workbench ids 126-139.
						case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_NAME":
							obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_NAME":
							obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_DESC":
							obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_DESC", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_NAME":
							obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_DESC":
							obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_DESC", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_NAME":
							obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_DESC":
							obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_DESC", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_NAME":
							obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_NAME":
							obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_DESC":
							obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_DESC", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_NAME":
							obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_DESC":
							obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_DESC", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_NAME":
							obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_DESC":
							obj.Add ("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_DESC", levelNode.InnerText);
							break;

						// SMG workbench strings, read by ids 140-162.
						case "UI_WORKBENCH_SMG_WEAPON_NAME":
							obj.Add ("UI_WORKBENCH_SMG_WEAPON_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SMG_WEAPON_UPGRADES":
							obj.Add ("UI_WORKBENCH_SMG_WEAPON_UPGRADES", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SMG_WEAPON_COATING":
							obj.Add ("UI_WORKBENCH_SMG_WEAPON_COATING", levelNode.InnerText);
							break;

						case "UI_WORKBENCH_SMG_NOT_ENOUGH_WEAPON_PARTS":
							obj.Add ("UI_WORKBENCH_SMG_NOT_ENOUGH_WEAPON_PARTS", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SMG_NOT_ENOUGH_PAINT_PARTS":
							obj.Add ("UI_WORKBENCH_SMG_NOT_ENOUGH_PAINT_PARTS", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SMG_CRAFT":
							obj.Add ("UI_WORKBENCH_SMG_CRAFT", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SMG_BACK":
							obj.Add ("UI_WORKBENCH_SMG_BACK", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SMG_COST":
							obj.Add ("UI_WORKBENCH_SMG_COST", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SMG_UPGRADE1_NAME":
							obj.Add ("UI_WORKBENCH_SMG_UPGRADE1_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SMG_UPGRADE1_DESC":
							obj.Add ("UI_WORKBENCH_SMG_UPGRADE1_DESC", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SMG_UPGRADE1_STATS":
							obj.Add ("UI_WORKBENCH_SMG_UPGRADE1_STATS", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SMG_UPGRADE2_NAME":
							obj.Add ("UI_WORKBENCH_SMG_UPGRADE2_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SMG_UPGRADE2_DESC":
							obj.Add ("UI_WORKBENCH_SMG_UPGRADE2_DESC", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SMG_UPGRADE2_STATS":
							obj.Add ("UI_WORKBENCH_SMG_UPGRADE2_STATS", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SMG_UPGRADE3_NAME":
							obj.Add ("UI_WORKBENCH_SMG_UPGRADE3_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SMG_UPGRADE3_DESC":
							obj.Add ("UI_WORKBENCH_SMG_UPGRADE3_DESC", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SMG_UPGRADE3_STATS":
							obj.Add ("UI_WORKBENCH_SMG_UPGRADE3_STATS", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SMG_UPGRADE4_NAME":
							obj.Add ("UI_WORKBENCH_SMG_UPGRADE4_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SMG_UPGRADE4_DESC":
							obj.Add ("UI_WORKBENCH_SMG_UPGRADE4_DESC", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SMG_UPGRADE4_STATS":
							obj.Add ("UI_WORKBENCH_SMG_UPGRADE4_STATS", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SMG_UPGRADE5_NAME":
							obj.Add ("UI_WORKBENCH_SMG_UPGRADE5_NAME", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SMG_UPGRADE5_DESC":
							obj.Add ("UI_WORKBENCH_SMG_UPGRADE5_DESC", levelNode.InnerText);
							break;
						case "UI_WORKBENCH_SMG_UPGRADE5_STATS":
							obj.Add ("UI_WORKBENCH_SMG_UPGRADE5_STATS", levelNode.InnerText);
							break;

						// Uzi, MP5 and MP9 coating strings, read by workbench ids 168-188.
						case "UI_COATING_UZI_NAME_":
							obj.Add ("UI_COATING_UZI_NAME_", levelNode.InnerText);
							break;
						case "UI_COATING_UZI_UPGRADE1_name":
							obj.Add ("UI_COATING_UZI_UPGRADE1_name", levelNode.InnerText);
							break;
						case "UI_COATING_UZI_UPGRADE1_text":
							obj.Add ("UI_COATING_UZI_UPGRADE1_text", levelNode.InnerText);
							break;
						case "UI_COATING_UZI_UPGRADE2_name":
							obj.Add ("UI_COATING_UZI_UPGRADE2_name", levelNode.InnerText);
							break;
						case "UI_COATING_UZI_UPGRADE2_text":
							obj.Add ("UI_COATING_UZI_UPGRADE2_text", levelNode.InnerText);
							break;
						case "UI_COATING_UZI_UPGRADE3_name":
							obj.Add ("UI_COATING_UZI_UPGRADE3_name", levelNode.InnerText);
							break;
						case "UI_COATING_UZI_UPGRADE3_text":
							obj.Add ("UI_COATING_UZI_UPGRADE3_text", levelNode.InnerText);
							break;

						case "UI_COATING_MP5_NAME_":
							obj.Add ("UI_COATING_MP5_NAME_", levelNode.InnerText);
							break;
						case "UI_COATING_MP5_UPGRADE1_name":
							obj.Add ("UI_COATING_MP5_UPGRADE1_name", levelNode.InnerText);
							break;
						case "UI_COATING_MP5_UPGRADE1_text":
							obj.Add ("UI_COATING_MP5_UPGRADE1_text", levelNode.InnerText);
							break;
						case "UI_COATING_MP5_UPGRADE2_name":
							obj.Add ("UI_COATING_MP5_UPGRADE2_name", levelNode.InnerText);
							break;
						case "UI_COATING_MP5_UPGRADE2_text":
							obj.Add ("UI_COATING_MP5_UPGRADE2_text", levelNode.InnerText);
							break;
						case "UI_COATING_MP5_UPGRADE3_name":
							obj.Add ("UI_COATING_MP5_UPGRADE3_name", levelNode.InnerText);
							break;
						case "UI_COATING_MP5_UPGRADE3_text":
							obj.Add ("UI_COATING_MP5_UPGRADE3_text", levelNode.InnerText);
							break;

						case "UI_COATING_MP9_NAME_":
							obj.Add ("UI_COATING_MP9_NAME_", levelNode.InnerText);
							break;
						case "UI_COATING_MP9_UPGRADE1_name":
							obj.Add ("UI_COATING_MP9_UPGRADE1_name", levelNode.InnerText);
							break;
						case "UI_COATING_MP9_UPGRADE1_text":
							obj.Add ("UI_COATING_MP9_UPGRADE1_text", levelNode.InnerText);
							break;
						case "UI_COATING_MP9_UPGRADE2_name":
							obj.Add ("UI_COATING_MP9_UPGRADE2_name", levelNode.InnerText);
							break;
						case "UI_COATING_MP9_UPGRADE2_text":
							obj.Add ("UI_COATING_MP9_UPGRADE2_text", levelNode.InnerText);
							break;
						case "UI_COATING_MP9_UPGRADE3_name":
							obj.Add ("UI_COATING_MP9_UPGRADE3_name", levelNode.InnerText);
							break;
						case "UI_COATING_MP9_UPGRADE3_text":
							obj.Add ("UI_COATING_MP9_UPGRADE3_text", levelNode.InnerText);
							break;

						// Medallion and wrench strings, read by GetIObjID_INVENTORY ids 38-41. The
						// result goes to PickupTool.
						case "UI_MEDALLION":
							obj.Add ("UI_MEDALLION", levelNode.InnerText);
							break;
						case "UI_MEDALLION2":
							obj.Add ("UI_MEDALLION2", levelNode.InnerText);
							break;
						case "UI_WRENCH":
							obj.Add ("UI_WRENCH", levelNode.InnerText);
							break;
						case "UI_WRENCH2":
							obj.Add ("UI_WRENCH2", levelNode.InnerText);
							break;

				}

			}
			}

			// The table is added only after all of its children are read. A level whose parse
			// threw is never appended, while levels already finished in the same call stay in the
			// list.
			levels.Add (obj);
		}			
		 
		// Reached only when every level parsed without an exception.
		done = true;
	}

}
