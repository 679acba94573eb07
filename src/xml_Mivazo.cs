/*
 * Parses an XML TextAsset of named strings into one Dictionary per level element, then answers
 * numeric text requests by sending the matching string to a UI GameObject. LoadLevel_ walks each
 * level's object children, keeps only those whose name attribute is on its fixed list, and appends
 * the resulting table to levels. Each GetIObj handler maps an int id to a key, reads that key from
 * levels[0] alone, and forwards the text with SendMessage to the object wired for that kind of
 * text. Only the numbered-objectives handler triggers the one-time load through Reload_xml, so the
 * other handlers need levels filled beforehand; ResetXml and setXmlFile swap in another asset.
 */
using UnityEngine;
using System.Xml;
using System.Collections.Generic;

/// <summary>
/// The public GameObject fields below are message targets assigned in the Inspector. Each must be
/// assigned before the handler that uses it runs, because only ToSkip is tested for null. The
/// handlers are private, so other objects reach them by method name through Unity messaging,
/// passing the int id as the single argument.
/// </summary>
public class xml_Mivazo : MonoBehaviour {

	/// <summary>
	/// Source XML for LoadLevel_. Its text is read again on every parse, so it must be assigned
	/// before the first parse or reading GameAsset.text fails. setXmlFile replaces it and parses
	/// straight away.
	/// </summary>
	public TextAsset GameAsset;

	private string aString;
	/// <summary>
	/// Set to true at the end of every LoadLevel_ pass that finishes without an exception, and
	/// never cleared in this class. It shows that some parse has completed, not which asset was
	/// parsed or whether levels still holds the result after ResetXml.
	/// </summary>
	private bool done;
	/// <summary>
	/// Guard for Reload_xml, so the asset is parsed at most once through that path. Only Reload_xml
	/// sets it. setXmlFile and ResetXml leave it alone, so after ResetXml it stays true and
	/// Reload_xml will not refill the emptied list.
	/// </summary>
	private bool loaded;
	private float timerX;
	
	/// <summary>
	/// One name-to-text table per level element, in document order. Every handler reads index 0
	/// only, so in a file with two level elements the second table is built but never consulted
	/// here. LoadLevel_ appends without clearing, so a second parse adds a table after the first
	/// instead of replacing it.
	/// </summary>
	private List<Dictionary<string, string>> levels = new List<Dictionary<string, string>>();

	/// <summary>
	/// The table LoadLevel_ is currently filling. It gets a fresh Dictionary for each level
	/// element. After a parse it still refers to the last table added, which is the same object
	/// stored at the end of levels, so changing it through this field changes that stored table.
	/// </summary>
	private Dictionary<string, string> obj;	
	
	/// <summary>
	/// Main text receiver. The AI, tip, document, tablet, general, objectives, player and
	/// enemy-info handlers send to it, each under its own method name, so some component on it must
	/// answer every one of those names. SendMessage is called without options, which means Unity
	/// logs an error when no component has the named method.
	/// </summary>
	public GameObject UIShow_Text;
	public MonoBehaviour ingameLocalization;

	/// <summary>
	/// Receives the password texts for help ids 60 to 62, but only while its active flag is set. A
	/// text requested while it is inactive is dropped, not queued, and it is not redirected to any
	/// other receiver.
	/// </summary>
	public GameObject PassWordUI;
	/// <summary>
	/// Receives the card texts for help ids 63 to 65. It is sent these without any active check.
	/// </summary>
	public GameObject ID_Card1;
	
	/// <summary>
	/// Receiver for the numbered objective texts from GetIObjID_NObjectives, under
	/// Send_TextObjective.
	/// </summary>
	public GameObject Objectives;
	/// <summary>
	/// Receiver for the death screen text from GetIObjID_DEAD.
	/// </summary>
	public GameObject _DeadS;
	
	/// <summary>
	/// Optional receiver for help id 450. When it is unassigned, GetIObjID_HELP_TEXT skips that
	/// text. When it is set, the object is switched on only for the delivery and is left inactive
	/// afterwards.
	/// </summary>
	public GameObject ToSkip;

	/// <summary>
	/// Lazy loader called only from GetIObjID_NObjectives. It parses GameAsset only while loaded is
	/// false, so every call after the first successful one does nothing.
	/// </summary>
	void Reload_xml(){
		if(loaded == false){
			LoadLevel_ ();
			// Set only after LoadLevel_ returns normally. If the parse throws, loaded stays false
			// and the next call tries the whole parse again.
			loaded = true;
		}
	}
	
	
	/// <summary>
	/// Swaps the XML source and parses it at once. The new table is appended, so the handlers keep
	/// reading the old levels[0] unless ResetXml ran first. Starting from [A], setXmlFile(B) gives
	/// [A, B] and lookups still hit A, while ResetXml followed by setXmlFile(B) gives [B]. loaded
	/// is not set here, so if Reload_xml never ran, a later objectives request parses GameAsset
	/// again and adds a second copy of B.
	/// </summary>
	void setXmlFile(TextAsset GameAssetB){
		GameAsset = GameAssetB;
		LoadLevel_ ();
	}
	
	/// <summary>
	/// Empties levels without touching loaded or GameAsset. Until LoadLevel_ or setXmlFile runs
	/// again, any handler branch that reads levels[0] throws ArgumentOutOfRangeException. levels[0]
	/// is read only inside a matching if, so an id that matches no branch still sends its empty
	/// default without error.
	/// </summary>
	void ResetXml () {
		levels.Clear();
	}

	//Dead
	void GetIObjID_DEAD(int id){
		// _OUT starts as an empty string, so any id other than 1 sends "". When id is 1 but the
		// table has no DeadScreen entry, TryGetValue overwrites _OUT with null and null is sent.
		// The other handlers behave the same way: "" for an id with no branch, null for a matched
		// id whose key is missing from the XML.
		string _OUT = "";
		
		// The death screen has a single text, so only id 1 is mapped.
		if(id==1){levels[0].TryGetValue("DeadScreen",out _OUT);}
		// Sent for every id, matched or not, so the receiver always gets a call with the looked-up
		// text, null or an empty string.
		_DeadS.SendMessage ("Send_Localize_DeadScreen",_OUT);
	}
	
	//Objectives
	void GetIObjID_NObjectives(int id){
		string _OUT = "";
		// These two logs bracket Reload_xml. On the first call the console shows False then True.
		// On every later call it shows True twice, which shows whether this call triggered the
		// load.
		Debug.Log (loaded);
		// Makes sure levels[0] exists before the lookups below on the first request. If ResetXml
		// emptied the list after that first load, loaded is still true, nothing is reparsed, and
		// the lookups below throw for ids 1 to 9.
		Reload_xml ();
		Debug.Log (loaded);
		// Ids 1 to 9 map to the nine numbered objective keys with the same number, so id 4 reads
		// the fourth. Any other id, such as 0 or 10, matches no branch and sends an empty string.
		if(id==1){levels[0].TryGetValue("_Objective1_",out _OUT);}
		if(id==2){levels[0].TryGetValue("_Objective2_",out _OUT);}
		if(id==3){levels[0].TryGetValue("_Objective3_",out _OUT);}
		if(id==4){levels[0].TryGetValue("_Objective4_",out _OUT);}
		if(id==5){levels[0].TryGetValue("_Objective5_",out _OUT);}
		if(id==6){levels[0].TryGetValue("_Objective6_",out _OUT);}
		if(id==7){levels[0].TryGetValue("_Objective7_",out _OUT);}
		if(id==8){levels[0].TryGetValue("_Objective8_",out _OUT);}
		if(id==9){levels[0].TryGetValue("_Objective9_",out _OUT);}

		// Goes to the Objectives object, not to UIShow_Text, so these objective texts and the ones
		// from GetIObjID_Objectives reach different receivers.
		Objectives.SendMessage ("Send_TextObjective",_OUT);
	}
	
	//AudioLogs
	void GetIObjID_AI(int id){
		// Each test below is a separate if with no else, so all of them are evaluated on every
		// call. No id value appears twice in this method, so at most one branch assigns _OUT. If a
		// duplicate were added, the later branch would overwrite the earlier one.
		string _OUT = "";

		// Ids 1 to 5 select the five video-log keys in order.
		if(id==1){levels[0].TryGetValue("video_log1",out _OUT);}
		if(id==2){levels[0].TryGetValue("video_log2",out _OUT);}
		if(id==3){levels[0].TryGetValue("video_log3",out _OUT);}
		if(id==4){levels[0].TryGetValue("video_log4",out _OUT);}
		if(id==5){levels[0].TryGetValue("video_log5",out _OUT);}

		// Ids 6 to 27 select a run of 22 keys that share one prefix. The key number is the id
		// minus 5, so id 10 reads entry 5 and id 27 reads entry 22.
		if(id==6){levels[0].TryGetValue("Bjorn1",out _OUT);}
		if(id==7){levels[0].TryGetValue("Bjorn2",out _OUT);}
		if(id==8){levels[0].TryGetValue("Bjorn3",out _OUT);}
		if(id==9){levels[0].TryGetValue("Bjorn4",out _OUT);}
		if(id==10){levels[0].TryGetValue("Bjorn5",out _OUT);}
		if(id==11){levels[0].TryGetValue("Bjorn6",out _OUT);}
		if(id==12){levels[0].TryGetValue("Bjorn7",out _OUT);}
		if(id==13){levels[0].TryGetValue("Bjorn8",out _OUT);}
		if(id==14){levels[0].TryGetValue("Bjorn9",out _OUT);}
		if(id==15){levels[0].TryGetValue("Bjorn10",out _OUT);}
		if(id==16){levels[0].TryGetValue("Bjorn11",out _OUT);}
		if(id==17){levels[0].TryGetValue("Bjorn12",out _OUT);}
		if(id==18){levels[0].TryGetValue("Bjorn13",out _OUT);}
		if(id==19){levels[0].TryGetValue("Bjorn14",out _OUT);}
		if(id==20){levels[0].TryGetValue("Bjorn15",out _OUT);}
		if(id==21){levels[0].TryGetValue("Bjorn16",out _OUT);}
		if(id==22){levels[0].TryGetValue("Bjorn17",out _OUT);}
		if(id==23){levels[0].TryGetValue("Bjorn18",out _OUT);}
		if(id==24){levels[0].TryGetValue("Bjorn19",out _OUT);}
		if(id==25){levels[0].TryGetValue("Bjorn20",out _OUT);}
		if(id==26){levels[0].TryGetValue("Bjorn21",out _OUT);}
		if(id==27){levels[0].TryGetValue("Bjorn22",out _OUT);}

		// Ids 28 to 45 read a second prefixed series whose suffixes are not a fixed offset of the
		// id, and some entries carry letter suffixes. Ids 35, 36, 38 and 39 fall inside this range
		// but are handled by blocks further down, so check the whole method before reusing a
		// number.
		if(id==28){levels[0].TryGetValue("Nicole_22",out _OUT);}
		if(id==29){levels[0].TryGetValue("Nicole_23",out _OUT);}
		if(id==30){levels[0].TryGetValue("Nicole_24",out _OUT);}
		if(id==31){levels[0].TryGetValue("Nicole_25a",out _OUT);}
		if(id==32){levels[0].TryGetValue("Nicole_25b",out _OUT);}
		if(id==33){levels[0].TryGetValue("Nicole_26",out _OUT);}
		if(id==34){levels[0].TryGetValue("Nicole_27a",out _OUT);}
		if(id==366){levels[0].TryGetValue("Nicole_28a",out _OUT);}
		if(id==37){levels[0].TryGetValue("Nicole_28b",out _OUT);}
		if(id==40){levels[0].TryGetValue("Nicole_30",out _OUT);}
		if(id==41){levels[0].TryGetValue("Nicole_31a",out _OUT);}
		if(id==42){levels[0].TryGetValue("Nicole_31b",out _OUT);}
		if(id==43){levels[0].TryGetValue("Nicole_32",out _OUT);}
		if(id==44){levels[0].TryGetValue("Nicole_33",out _OUT);}
		if(id==45){levels[0].TryGetValue("Nicole_34",out _OUT);}

		// Ids 46 to 50 map to five keys with a _t suffix, numbered id minus 45. For example, id 48
		// reads entry 3.
		if(id==46){levels[0].TryGetValue("Bjorn_t1",out _OUT);}
		if(id==47){levels[0].TryGetValue("Bjorn_t2",out _OUT);}
		if(id==48){levels[0].TryGetValue("Bjorn_t3",out _OUT);}
		if(id==49){levels[0].TryGetValue("Bjorn_t4",out _OUT);}
		if(id==50){levels[0].TryGetValue("Bjorn_t5",out _OUT);}

		// These appear out of numeric order. Ids 35 and 36 sit inside the range of the block above
		// but read separate keys. Their position does not matter, because at most one branch
		// matches an id.
		if(id==35){levels[0].TryGetValue("Bjorn_R1",out _OUT);}
		if(id==36){levels[0].TryGetValue("Bjorn_R2",out _OUT);}

		if(id==38){levels[0].TryGetValue("Bjorn3_5",out _OUT);}
		if(id==39){levels[0].TryGetValue("Bjorn3_6",out _OUT);}

		////// Audio logs 
		if(id==140){levels[0].TryGetValue("audiolog_1_1",out _OUT);}
		// The audio-log block covers ids 140 to 169 in four groups: 140–148 are group 1 entries
		// 1–9, 149–153 group 2 entries 1–5, 154–161 group 3 entries 1–8, and 162–169 group 4
		// entries 1–8. For example, id 157 gives 157 − 154 + 1 = 4, so group 3 entry 4.
		// GetIObjID_WORKBENCH and GetIObjID_HELP_TEXT also use ids 140 to 169 with other meanings,
		// because each handler has its own id space.
		if(id==141){levels[0].TryGetValue("audiolog_1_2",out _OUT);}
		if(id==142){levels[0].TryGetValue("audiolog_1_3",out _OUT);}
		if(id==143){levels[0].TryGetValue("audiolog_1_4",out _OUT);}
		if(id==144){levels[0].TryGetValue("audiolog_1_5",out _OUT);}
		if(id==145){levels[0].TryGetValue("audiolog_1_6",out _OUT);}
		if(id==146){levels[0].TryGetValue("audiolog_1_7",out _OUT);}
		if(id==147){levels[0].TryGetValue("audiolog_1_8",out _OUT);}
		if(id==148){levels[0].TryGetValue("audiolog_1_9",out _OUT);}
		if(id==149){levels[0].TryGetValue("audiolog_2_1",out _OUT);}
		if(id==150){levels[0].TryGetValue("audiolog_2_2",out _OUT);}
		if(id==151){levels[0].TryGetValue("audiolog_2_3",out _OUT);}
		if(id==152){levels[0].TryGetValue("audiolog_2_4",out _OUT);}
		if(id==153){levels[0].TryGetValue("audiolog_2_5",out _OUT);}
		if(id==154){levels[0].TryGetValue("audiolog_3_1",out _OUT);}
		if(id==155){levels[0].TryGetValue("audiolog_3_2",out _OUT);}
		if(id==156){levels[0].TryGetValue("audiolog_3_3",out _OUT);}
		if(id==157){levels[0].TryGetValue("audiolog_3_4",out _OUT);}
		if(id==158){levels[0].TryGetValue("audiolog_3_5",out _OUT);}
		if(id==159){levels[0].TryGetValue("audiolog_3_6",out _OUT);}
		if(id==160){levels[0].TryGetValue("audiolog_3_7",out _OUT);}
		if(id==161){levels[0].TryGetValue("audiolog_3_8",out _OUT);}
		if(id==162){levels[0].TryGetValue("audiolog_4_1",out _OUT);}
		if(id==163){levels[0].TryGetValue("audiolog_4_2",out _OUT);}
		if(id==164){levels[0].TryGetValue("audiolog_4_3",out _OUT);}
		if(id==165){levels[0].TryGetValue("audiolog_4_4",out _OUT);}
		if(id==166){levels[0].TryGetValue("audiolog_4_5",out _OUT);}
		if(id==167){levels[0].TryGetValue("audiolog_4_6",out _OUT);}
		if(id==168){levels[0].TryGetValue("audiolog_4_7",out _OUT);}
		if(id==169){levels[0].TryGetValue("audiolog_4_8",out _OUT);}


		// Ids 180 to 185 read letter-suffixed entries belonging to the series above, so those
		// series are spread over two separate id ranges.
		if(id==180){levels[0].TryGetValue("Nicole_21",out _OUT);}
		if(id==181){levels[0].TryGetValue("Bjorn7b",out _OUT);}
		if(id==182){levels[0].TryGetValue("Bjorn7c",out _OUT);}
		if(id==183){levels[0].TryGetValue("Nicole_27b",out _OUT);}
		if(id==184){levels[0].TryGetValue("Nicole_29a",out _OUT);}
		if(id==185){levels[0].TryGetValue("Nicole_29b",out _OUT);}

		// Id 666 bypasses the table. No branch above matches it, and four spaces are sent instead,
		// so the receiver gets a blank but non-empty string rather than null or "".
		if(id==666){UIShow_Text.SendMessage("Send_AI_Text","    ");}
		else{UIShow_Text.SendMessage("Send_AI_Text",_OUT);}
	}
	/// <summary>
	/// Sends to a second AI text slot, but no lookup is made. _OUT stays empty, so every id except
	/// 666 sends an empty string and 666 sends four spaces. levels is never read, so this handler
	/// works before any load and after ResetXml.
	/// </summary>
	void GetIObjID_AI2(int id){
		string _OUT = "";
		
		if(id==666){UIShow_Text.SendMessage("Send_AI_Text2","    ");}
		else{UIShow_Text.SendMessage("Send_AI_Text2",_OUT);}
	}
	
	
	/// <summary>
	/// Same shape as GetIObjID_AI2 for a third slot under Send_AI_Text3: an empty string for any
	/// id, four spaces for 666, and no dependency on loaded data.
	/// </summary>
	void GetIObjID_AI3(int id){
		string _OUT = "";
		
		if(id==666){UIShow_Text.SendMessage("Send_AI_Text3","    ");}
		else{UIShow_Text.SendMessage("Send_AI_Text3",_OUT);}
	}
	
	
	
	
	//pick Info
	void GetIObjPick_Tip(int id){
		// Ids 1 and 2 read the same two key-object entries that GetIObjID_INFO reads for ids 3 and
		// 4. The same text reaches UIShow_Text under Send_Tip_Text here and under
		// Send_General_Text there, so the receiver decides how each is shown.
		string _OUT = "";
		
		if(id==1){levels[0].TryGetValue("KeyObject1",out _OUT);}
		if(id==2){levels[0].TryGetValue("KeyObject2",out _OUT);}

		// Any id other than 1 or 2 sends an empty string under Send_Tip_Text.
		UIShow_Text.SendMessage("Send_Tip_Text",_OUT);
	}
	
	
	
	//documents
	void GetIObjID_DOC(int id){
		string _OUT = "";
		
		// Ids 1 to 7 map to the seven document keys with the same number.
		if(id==1){levels[0].TryGetValue("Doc_1",out _OUT);}
		if(id==2){levels[0].TryGetValue("Doc_2",out _OUT);}
		if(id==3){levels[0].TryGetValue("Doc_3",out _OUT);}
		if(id==4){levels[0].TryGetValue("Doc_4",out _OUT);}
		if(id==5){levels[0].TryGetValue("Doc_5",out _OUT);}
		if(id==6){levels[0].TryGetValue("Doc_6",out _OUT);}
		if(id==7){levels[0].TryGetValue("Doc_7",out _OUT);}
		// Logs the chosen text on every call. The log line is empty for an unmatched id and shows
		// Null for a matched key missing from the XML.
		Debug.Log (_OUT);
		
		UIShow_Text.SendMessage("Send_DOC_Text",_OUT);
	}
	
	
	
	//Tablet
	void GetIObjID_TABLET(int id){
		string _OUT = "";
		
		// Ids 1 and 2 read the two tablet entries. Any other id sends an empty string under
		// Send_TABLET_Text.
		if(id==1){levels[0].TryGetValue("Tablet_1",out _OUT);}
		if(id==2){levels[0].TryGetValue("Tablet_2",out _OUT);}
		
		UIShow_Text.SendMessage("Send_TABLET_Text",_OUT);
	}
	
	
	
	//Pick INFO
	void GetIObjID_INFO(int id){
		string _OUT = "";
		
		// Five general notices. Id 1 is the locked message, 2 the tool, 3 and 4 the key objects,
		// and 5 the sub-part info. The key-object texts use different ids here than in
		// GetIObjPick_Tip.
		if(id==1){levels[0].TryGetValue("Locked",out _OUT);}
		if(id==2){levels[0].TryGetValue("Tool",out _OUT);}
		if(id==3){levels[0].TryGetValue("KeyObject1",out _OUT);}
		if(id==4){levels[0].TryGetValue("KeyObject2",out _OUT);}
		if(id==5){levels[0].TryGetValue("subPart_Info",out _OUT);}

		UIShow_Text.SendMessage("Send_General_Text",_OUT);
	}
	
	
	
	//Objetivo
	void GetIObjID_Objectives(int id){
		string _OUT = "";
		
		// The key numbering does not follow the ids. Ids 3 and 4 read objective1 and objective2,
		// ids 5 and 6 skip to objective4 and objective5, and objective3 is reached only through id
		// 33. So id 5 yields objective4 here, while GetIObjID_Sub_Objectives returns objective3
		// for id 5.
		if(id==1){levels[0].TryGetValue("new_objective",out _OUT);}
		if(id==2){levels[0].TryGetValue("objective",out _OUT);}
		if(id==3){levels[0].TryGetValue("objective1",out _OUT);}
		if(id==4){levels[0].TryGetValue("objective2",out _OUT);}
		if(id==5){levels[0].TryGetValue("objective4",out _OUT);}
		if(id==6){levels[0].TryGetValue("objective5",out _OUT);}
		if(id==33){levels[0].TryGetValue("objective3",out _OUT);}
		// Logs the chosen text before it is routed, including "" for unmatched ids.
		Debug.Log (_OUT);
		// Id 1, the new-objective heading, goes to its own receiver method. Every other id,
		// including unmatched ones that carry "", goes to Send_Objectives_Text.
		if(id==1){UIShow_Text.SendMessage("Send_NewObjective_Text",_OUT);}
		else {UIShow_Text.SendMessage("Send_Objectives_Text",_OUT);}
		
	}
	
	
	//Objetivo
	void GetIObjID_Sub_Objectives(int id){
		string _OUT = "";
		
		// Sequential variant of the objectives table. Ids 1 and 2 read new_objective and
		// objective, and for n from 3 to 7 id n reads objective(n−2). For example, id 6 reads
		// objective4.
		if(id==1){levels[0].TryGetValue("new_objective",out _OUT);}
		if(id==2){levels[0].TryGetValue("objective",out _OUT);}
		if(id==3){levels[0].TryGetValue("objective1",out _OUT);}
		if(id==4){levels[0].TryGetValue("objective2",out _OUT);}
		if(id==5){levels[0].TryGetValue("objective3",out _OUT);}
		if(id==6){levels[0].TryGetValue("objective4",out _OUT);}
		if(id==7){levels[0].TryGetValue("objective5",out _OUT);}
		
		// Routed like GetIObjID_Objectives, except that non-heading texts use
		// Send_Sub_Objectives_Text, so the two handlers feed different receiver methods from the
		// same keys.
		if(id==1){UIShow_Text.SendMessage("Send_NewObjective_Text",_OUT);}
		else {UIShow_Text.SendMessage("Send_Sub_Objectives_Text",_OUT);}
		
	}
	
	
	
	//Player
	void GetIObjID_Player(int id){
		string _OUT = "";
		
		// Player lines. Ids 1 to 22 mostly follow the key series in order, but several numbers are
		// handled elsewhere in the method: id 16 is mapped in the block after id 45, and id 166
		// reads another entry. Ids 30, 31 and 40 to 46 hold further letter-suffixed entries, so
		// the mapping cannot be inferred from position.
		if(id==1){levels[0].TryGetValue("Quinn76a",out _OUT);}
		if(id==2){levels[0].TryGetValue("Quinn76b",out _OUT);}
		if(id==3){levels[0].TryGetValue("Quinn77",out _OUT);}
		if(id==4){levels[0].TryGetValue("Quinn78",out _OUT);}
		if(id==5){levels[0].TryGetValue("Quinn79",out _OUT);}
		if(id==6){levels[0].TryGetValue("Quinn80",out _OUT);}
		if(id==7){levels[0].TryGetValue("Quinn_81",out _OUT);}
		if(id==8){levels[0].TryGetValue("Quinn_82",out _OUT);}
		if(id==9){levels[0].TryGetValue("Quinn_83",out _OUT);}
		if(id==10){levels[0].TryGetValue("Quinn_84",out _OUT);}
		if(id==11){levels[0].TryGetValue("Quinn_85a",out _OUT);}
		if(id==12){levels[0].TryGetValue("Quinn_85b",out _OUT);}
		if(id==13){levels[0].TryGetValue("Quinn_86",out _OUT);}
		if(id==14){levels[0].TryGetValue("Quinn_87a",out _OUT);}
		if(id==15){levels[0].TryGetValue("Quinn_87b",out _OUT);}
		if(id==166){levels[0].TryGetValue("Quinn_88a",out _OUT);}
		if(id==17){levels[0].TryGetValue("Quinn_88b",out _OUT);}
		if(id==18){levels[0].TryGetValue("Quinn_90",out _OUT);}
		if(id==19){levels[0].TryGetValue("Quinn_91",out _OUT);}
		if(id==20){levels[0].TryGetValue("Quinn_92a",out _OUT);}
		if(id==21){levels[0].TryGetValue("Quinn_92b",out _OUT);}
		if(id==22){levels[0].TryGetValue("Quinn_93",out _OUT);}
		// Ids 30 and 31 reach two entries that LoadLevel_ lists among a different series. Where a
		// key sits in the load list has no effect on which handler reads it.
		if(id==30){levels[0].TryGetValue("Quinn_76aa",out _OUT);}
		if(id==31){levels[0].TryGetValue("Quinn_81a",out _OUT);}
		if(id==40){levels[0].TryGetValue("Quinn_80f",out _OUT);}
		if(id==41){levels[0].TryGetValue("Quinn_80i",out _OUT);}
		if(id==42){levels[0].TryGetValue("Quinn_80g",out _OUT);}
		if(id==43){levels[0].TryGetValue("Quinn_80h",out _OUT);}
		if(id==44){levels[0].TryGetValue("Quinn_89",out _OUT);}
		if(id==45){levels[0].TryGetValue("Quinn76c",out _OUT);}

		// Ids 16 and 46 are defined here, after the 40–45 block. The order of the tests does not
		// matter because at most one of them matches.
		if(id==16){levels[0].TryGetValue("Quinn_80c",out _OUT);}
		if(id==46){levels[0].TryGetValue("Quinn_80d",out _OUT);}


		// Reaction lines use id 125 and ids 900 to 911. Ids 900 to 911 do not follow the key
		// numbers: 900 reads reaction 53, while 902 reads reaction 31. Each id has to be looked up
		// here rather than derived.
		if(id==125){levels[0].TryGetValue("Quinn_React_24",out _OUT);}
		if(id==900){levels[0].TryGetValue("Quinn_React_53",out _OUT);}
		if(id==901){levels[0].TryGetValue("Quinn_React_54",out _OUT);}
		if(id==902){levels[0].TryGetValue("Quinn_React_31",out _OUT);}
		if(id==903){levels[0].TryGetValue("Quinn_React_34",out _OUT);}
		if(id==904){levels[0].TryGetValue("Quinn_React_35",out _OUT);}
		if(id==905){levels[0].TryGetValue("Quinn_React_40",out _OUT);}
		if(id==906){levels[0].TryGetValue("Quinn_React_41",out _OUT);}
		if(id==907){levels[0].TryGetValue("Quinn_React_42",out _OUT);}
		if(id==908){levels[0].TryGetValue("Quinn_React_36",out _OUT);}
		if(id==909){levels[0].TryGetValue("Quinn_React_37",out _OUT);}
		if(id==910){levels[0].TryGetValue("Quinn_React_38",out _OUT);}
		if(id==911){levels[0].TryGetValue("Quinn_React_39",out _OUT);}
	
		// Id 666 sends four spaces instead of a table text, as in GetIObjID_AI. Every other id,
		// matched or not, sends _OUT.
		if(id==666){UIShow_Text.SendMessage("Send_Player_Text","    ");}
		else{UIShow_Text.SendMessage("Send_Player_Text",_OUT);}
	}
	
	
	//Inventory
	void GetIObjID_INVENTORY(int id){
		string _OUT = "";
		
		// Ids 1 to 11 are the section headings and stat labels of the inventory screen.
		if(id==1){levels[0].TryGetValue("UI_WEAPONS",out _OUT);}
		if(id==2){levels[0].TryGetValue("UI_AMMO",out _OUT);}
		if(id==3){levels[0].TryGetValue("UI_OTHERS",out _OUT);}
		if(id==4){levels[0].TryGetValue("UI_ACCURACY",out _OUT);}
		if(id==5){levels[0].TryGetValue("UI_DAMAGE",out _OUT);}
		if(id==6){levels[0].TryGetValue("UI_RECOIL",out _OUT);}
		if(id==7){levels[0].TryGetValue("UI_RATE_FIRE",out _OUT);}
		if(id==8){levels[0].TryGetValue("UI_RELOAD_SPEED",out _OUT);}
		if(id==9){levels[0].TryGetValue("UI_SHELLS",out _OUT);}
		if(id==10){levels[0].TryGetValue("UI_WEAPON_PARTS",out _OUT);}
		if(id==11){levels[0].TryGetValue("UI_COATING_SKILLS",out _OUT);}
		
		// Ids 12 to 33 come in pairs per weapon: the even id gives the display name and the next
		// odd id its description. For example, id 20 reads one weapon's name key and id 21 that
		// weapon's description.
		if(id==12){levels[0].TryGetValue("UI_FN_CROWBAR_NAME",out _OUT);}
		if(id==13){levels[0].TryGetValue("UI_FN_CROWBAR",out _OUT);}
		if(id==14){levels[0].TryGetValue("UI_FN_BERETTA_NAME",out _OUT);}
		if(id==15){levels[0].TryGetValue("UI_FN_BERETTA",out _OUT);}
		if(id==16){levels[0].TryGetValue("UI_FN_GLOCK_NAME",out _OUT);}
		if(id==17){levels[0].TryGetValue("UI_FN_GLOCK",out _OUT);}
		
		if(id==18){levels[0].TryGetValue("UI_FN_MOSS500_NAME",out _OUT);}
		if(id==19){levels[0].TryGetValue("UI_FN_MOSS500",out _OUT);}
		if(id==20){levels[0].TryGetValue("UI_FN_DOUBLE_SHOTGUN_NAME",out _OUT);}
		if(id==21){levels[0].TryGetValue("UI_FN_DOUBLE_SHOTGUN",out _OUT);}
		
		if(id==22){levels[0].TryGetValue("UI_FN_MP5_NAME",out _OUT);}
		if(id==23){levels[0].TryGetValue("UI_FN_MP5",out _OUT);}
		if(id==24){levels[0].TryGetValue("UI_FN_MP9_NAME",out _OUT);}
		if(id==25){levels[0].TryGetValue("UI_FN_MP9",out _OUT);}
		if(id==26){levels[0].TryGetValue("UI_FN_UZI_NAME",out _OUT);}
		if(id==27){levels[0].TryGetValue("UI_FN_UZI",out _OUT);}
		
		if(id==28){levels[0].TryGetValue("UI_FN_SCAR_NAME",out _OUT);}
		if(id==29){levels[0].TryGetValue("UI_FN_SCAR",out _OUT);}
		if(id==30){levels[0].TryGetValue("UI_FN_Ak12_NAME",out _OUT);}
		if(id==31){levels[0].TryGetValue("UI_FN_Ak12",out _OUT);}
		if(id==32){levels[0].TryGetValue("UI_FN_HK416_NAME",out _OUT);}
		if(id==33){levels[0].TryGetValue("UI_FN_HK416",out _OUT);}

		// Ids 34 to 37 pair detail names and descriptions the same way, with the even id as the
		// name.
		if(id==34){levels[0].TryGetValue("UI_DETAIL1_NAME",out _OUT);}
		if(id==35){levels[0].TryGetValue("UI_DETAIL1_DESCRIPTION",out _OUT);}
		if(id==36){levels[0].TryGetValue("UI_DETAIL2_NAME",out _OUT);}
		if(id==37){levels[0].TryGetValue("UI_DETAIL2_DESCRIPTION",out _OUT);}

		// Ids 50 and 51 are two single item names. Ids 38 to 49 have no branch and send an empty
		// string.
		if(id==50){levels[0].TryGetValue("UI_GRENADE_NAME",out _OUT);}
		if(id==51){levels[0].TryGetValue("UI_SYRINGE_NAME",out _OUT);}


		// Sent to this component's own GameObject, so the receiving component must sit on the same
		// object. Any id outside the mapped ones sends an empty string.
		this.gameObject.SendMessage("Send_Localize_Inventory_Text",_OUT);
	}
	
	
	
	//Workbench
	void GetIObjID_WORKBENCH(int id){
		string _OUT = "";
		
		// Workbench labels are grouped by weapon class: ids 1–55 assault rifles, 56–97 pistols,
		// 98–139 shotguns and 140–188 submachine guns. Ids 1 to 5 read the five shared stat
		// labels. The same five keys are read again by ids 79–83, 121–125 and 163–167, so ids 2,
		// 80, 122 and 164 all send the same damage label.
		if(id==1){levels[0].TryGetValue("UI_WORKBENCH_ACCURACY",out _OUT);}
		if(id==2){levels[0].TryGetValue("UI_WORKBENCH_DAMAGE",out _OUT);}
		if(id==3){levels[0].TryGetValue("UI_WORKBENCH_RECOIL",out _OUT);}
		if(id==4){levels[0].TryGetValue("UI_WORKBENCH_RATEFIRE",out _OUT);}
		if(id==5){levels[0].TryGetValue("UI_WORKBENCH_RELOAD",out _OUT);}
		if(id==6){levels[0].TryGetValue("UI_WORKBENCH_WEAPON_NAME",out _OUT);}
		if(id==7){levels[0].TryGetValue("UI_WORKBENCH_WEAPON_UPGRADES",out _OUT);}
		if(id==8){levels[0].TryGetValue("UI_WORKBENCH_WEAPON_COATINGS",out _OUT);}
		// Rifle upgrade triples. For upgrade k from 1 to 5, id 6 + 3k is the name, 7 + 3k the
		// description and 8 + 3k the stats line. Upgrade 3 is therefore ids 15, 16 and 17, and
		// upgrade 5 is ids 21, 22 and 23.
		if(id==9){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_NAME",out _OUT);}
		if(id==10){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_DESC",out _OUT);}
		if(id==11){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_STATS",out _OUT);}
		if(id==12){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_NAME",out _OUT);}
		if(id==13){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_DESC",out _OUT);}
		if(id==14){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_STATS",out _OUT);}
		if(id==15){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_NAME",out _OUT);}
		if(id==16){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_DESC",out _OUT);}
		if(id==17){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_STATS",out _OUT);}
		if(id==18){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_NAME",out _OUT);}
		if(id==19){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_DESC",out _OUT);}
		if(id==20){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_STATS",out _OUT);}
		if(id==21){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE5_NAME",out _OUT);}
		if(id==22){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE5_DESC",out _OUT);}
		if(id==23){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE5_STATS",out _OUT);}
		// Ids 24 to 31 are the rifle crafting prompts, the cost label, two general headings and
		// the first rifle's heading.
		if(id==24){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_NOT_ENOUGH_WEAPON_PARTS",out _OUT);}
		if(id==25){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_NOT_ENOUGH_PAINT_PARTS",out _OUT);}
		if(id==26){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_CRAFT",out _OUT);}
		if(id==27){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_BACK",out _OUT);}
		if(id==28){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_COST",out _OUT);}
		if(id==29){levels[0].TryGetValue("UI_WORKBENCH_GENERAL_WP",out _OUT);}
		if(id==30){levels[0].TryGetValue("UI_WORKBENCH_GENERAL_CK",out _OUT);}
		if(id==31){levels[0].TryGetValue("UI_WORKBENCH_SCAR_NAME",out _OUT);}
		
		// Paint entries for the first rifle: ids 32 to 39 alternate name (even) and description
		// (odd) for paints 1 to 4.
		if(id==32){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME",out _OUT);}
		if(id==33){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC",out _OUT);}
		if(id==34){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME",out _OUT);}
		if(id==35){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC",out _OUT);}
		if(id==36){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME",out _OUT);}
		if(id==37){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC",out _OUT);}
		if(id==38){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME",out _OUT);}
		if(id==39){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC",out _OUT);}
		
		// The next two rifles follow at 40–46 and 47–55. Each starts with a heading id before its
		// name/description pairs, so in these groups the name ids are odd.
		if(id==40){levels[0].TryGetValue("UI_WORKBENCH_AK12_NAME",out _OUT);}
		if(id==41){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_AK12",out _OUT);}
		if(id==42){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_AK12",out _OUT);}
		if(id==43){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_AK12",out _OUT);}
		if(id==44){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_AK12",out _OUT);}
		if(id==45){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_AK12",out _OUT);}
		if(id==46){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_AK12",out _OUT);}
		
		if(id==47){levels[0].TryGetValue("UI_WORKBENCH_HK416_NAME",out _OUT);}
		if(id==48){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_HK416",out _OUT);}
		if(id==49){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_HK416",out _OUT);}
		if(id==50){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_HK416",out _OUT);}
		if(id==51){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_HK416",out _OUT);}
		if(id==52){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_HK416",out _OUT);}
		if(id==53){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_HK416",out _OUT);}
		if(id==54){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME_HK416",out _OUT);}
		if(id==55){levels[0].TryGetValue("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC_HK416",out _OUT);}
		
		
		
		///PISTOLS
		if(id==56){levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_GENERAL_NAME",out _OUT);}
		// Pistol upgrades: the name of upgrade k is 54 + 3k, its description 55 + 3k and its stats
		// 56 + 3k. Upgrade 1 is ids 57–59 and upgrade 5 is ids 69–71. Id 56 is the pistol class
		// heading.
		if(id==57){levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE1_NAME",out _OUT);}
		if(id==58){levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE1_DESC",out _OUT);}
		if(id==59){levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE1_STATS",out _OUT);}
		if(id==60){levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE2_NAME",out _OUT);}
		if(id==61){levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE2_DESC",out _OUT);}
		if(id==62){levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE2_STATS",out _OUT);}
		if(id==63){levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE3_NAME",out _OUT);}
		if(id==64){levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE3_DESC",out _OUT);}
		if(id==65){levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE3_STATS",out _OUT);}
		if(id==66){levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE4_NAME",out _OUT);}
		if(id==67){levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE4_DESC",out _OUT);}
		if(id==68){levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE4_STATS",out _OUT);}
		if(id==69){levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE5_NAME",out _OUT);}
		if(id==70){levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE5_DESC",out _OUT);}
		if(id==71){levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_UPGRADE5_STATS",out _OUT);}
		// Ids 72 to 78 are the pistol prompts. Unlike the rifle block, the upgrade and coating
		// headings come last.
		if(id==72){levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_NOT_ENOUGH_WEAPON_PARTS",out _OUT);}
		if(id==73){levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_NOT_ENOUGH_PAINT_PARTS",out _OUT);}
		if(id==74){levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_CRAFT",out _OUT);}
		if(id==75){levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_BACK",out _OUT);}
		if(id==76){levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_COST",out _OUT);}
		if(id==77){levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_WEAPON_UPGRADES",out _OUT);}
		if(id==78){levels[0].TryGetValue("UI_WORKBENCH_PISTOLS_WEAPON_COATING",out _OUT);}
		
		
		// The pistol window reuses the five shared stat keys, so these ids send the same text as
		// ids 1 to 5.
		if(id==79){levels[0].TryGetValue("UI_WORKBENCH_ACCURACY",out _OUT);}
		if(id==80){levels[0].TryGetValue("UI_WORKBENCH_DAMAGE",out _OUT);}
		if(id==81){levels[0].TryGetValue("UI_WORKBENCH_RECOIL",out _OUT);}
		if(id==82){levels[0].TryGetValue("UI_WORKBENCH_RATEFIRE",out _OUT);}
		if(id==83){levels[0].TryGetValue("UI_WORKBENCH_RELOAD",out _OUT);}
		
		// Two pistol paint groups of seven ids each, 84–90 and 91–97. Each group is a heading
		// followed by name/description pairs for paints 1 to 3.
		if(id==84){levels[0].TryGetValue("UI_PISTOL_PAINTING_GLOCK_NAME",out _OUT);}
		if(id==85){levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE1_PAINT_NAME",out _OUT);}
		if(id==86){levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE1_PAINT_DESC",out _OUT);}
		if(id==87){levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE2_PAINT_NAME",out _OUT);}
		if(id==88){levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE2_PAINT_DESC",out _OUT);}
		if(id==89){levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE3_PAINT_NAME",out _OUT);}
		if(id==90){levels[0].TryGetValue("UI_PISTOL_GLOCK_UPGRADE3_PAINT_DESC",out _OUT);}
		
		if(id==91){levels[0].TryGetValue("UI_PISTOL_PAINTING_BERETTA_NAME",out _OUT);}
		if(id==92){levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE1_PAINT_NAME",out _OUT);}
		if(id==93){levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE1_PAINT_DESC",out _OUT);}
		if(id==94){levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE2_PAINT_NAME",out _OUT);}
		if(id==95){levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE2_PAINT_DESC",out _OUT);}
		if(id==96){levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE3_PAINT_NAME",out _OUT);}
		if(id==97){levels[0].TryGetValue("UI_PISTOL_BERETTA_UPGRADE3_PAINT_DESC",out _OUT);}
		
		////// Shotguns
		
		if(id==98){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_GENERAL_NAME",out _OUT);}
		// Shotgun upgrades: the name of upgrade k is 96 + 3k, its description 97 + 3k and its
		// stats 98 + 3k, so upgrade 2 is ids 102–104. Id 98 is the shotgun class heading.
		if(id==99){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE1_NAME",out _OUT);}
		if(id==100){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE1_DESC",out _OUT);}
		if(id==101){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE1_STATS",out _OUT);}
		if(id==102){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE2_NAME",out _OUT);}
		if(id==103){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE2_DESC",out _OUT);}
		if(id==104){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE2_STATS",out _OUT);}
		if(id==105){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE3_NAME",out _OUT);}
		if(id==106){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE3_DESC",out _OUT);}
		if(id==107){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE3_STATS",out _OUT);}
		if(id==108){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE4_NAME",out _OUT);}
		if(id==109){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE4_DESC",out _OUT);}
		if(id==110){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE4_STATS",out _OUT);}
		if(id==111){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE5_NAME",out _OUT);}
		if(id==112){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE5_DESC",out _OUT);}
		if(id==113){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_UPGRADE5_STATS",out _OUT);}
		// Ids 114 to 120 are the shotgun prompts, in the same order as the pistol prompts.
		if(id==114){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_WEAPON_PARTS",out _OUT);}
		if(id==115){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_PAINT_PARTS",out _OUT);}
		if(id==116){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_CRAFT",out _OUT);}
		if(id==117){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_BACK",out _OUT);}
		if(id==118){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_COST",out _OUT);}
		if(id==119){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_WEAPON_UPGRADES",out _OUT);}
		if(id==120){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_WEAPON_COATING",out _OUT);}
		
		
		// The shotgun window reuses the five shared stat keys. Id 125 also exists in
		// GetIObjID_Player, but the two handlers do not share an id space, so the ids do not
		// clash.
		if(id==121){levels[0].TryGetValue("UI_WORKBENCH_ACCURACY",out _OUT);}
		if(id==122){levels[0].TryGetValue("UI_WORKBENCH_DAMAGE",out _OUT);}
		if(id==123){levels[0].TryGetValue("UI_WORKBENCH_RECOIL",out _OUT);}
		if(id==124){levels[0].TryGetValue("UI_WORKBENCH_RATEFIRE",out _OUT);}
		if(id==125){levels[0].TryGetValue("UI_WORKBENCH_RELOAD",out _OUT);}
		
		// Two shotgun paint groups of seven ids, 126–132 and 133–139, laid out like the pistol
		// paints.
		if(id==126){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_NAME",out _OUT);}
		if(id==127){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_NAME",out _OUT);}
		if(id==128){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_DESC",out _OUT);}
		if(id==129){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_NAME",out _OUT);}
		if(id==130){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_DESC",out _OUT);}
		if(id==131){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_NAME",out _OUT);}
		if(id==132){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_DESC",out _OUT);}
		
		if(id==133){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_NAME",out _OUT);}
		if(id==134){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_NAME",out _OUT);}
		if(id==135){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_DESC",out _OUT);}
		if(id==136){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_NAME",out _OUT);}
		if(id==137){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_DESC",out _OUT);}
		if(id==138){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_NAME",out _OUT);}
		if(id==139){levels[0].TryGetValue("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_DESC",out _OUT);}
		
		
		///////SMG
		if(id==140){levels[0].TryGetValue("UI_WORKBENCH_SMG_WEAPON_NAME",out _OUT);}
		// The submachine-gun block puts its heading and prompts first, at ids 140–147, and its
		// upgrades after them, unlike the other classes.
		if(id==141){levels[0].TryGetValue("UI_WORKBENCH_SMG_WEAPON_UPGRADES",out _OUT);}
		if(id==142){levels[0].TryGetValue("UI_WORKBENCH_SMG_WEAPON_COATING",out _OUT);}
		if(id==143){levels[0].TryGetValue("UI_WORKBENCH_SMG_NOT_ENOUGH_WEAPON_PARTS",out _OUT);}
		if(id==144){levels[0].TryGetValue("UI_WORKBENCH_SMG_NOT_ENOUGH_PAINT_PARTS",out _OUT);}
		if(id==145){levels[0].TryGetValue("UI_WORKBENCH_SMG_CRAFT",out _OUT);}
		if(id==146){levels[0].TryGetValue("UI_WORKBENCH_SMG_BACK",out _OUT);}
		if(id==147){levels[0].TryGetValue("UI_WORKBENCH_SMG_COST",out _OUT);}

		// Submachine-gun upgrades: the name of upgrade k is 145 + 3k, its description 146 + 3k and
		// its stats 147 + 3k, so upgrade 4 is ids 157–159.
		if(id==148){levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE1_NAME",out _OUT);}
		if(id==149){levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE1_DESC",out _OUT);}
		if(id==150){levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE1_STATS",out _OUT);}
		if(id==151){levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE2_NAME",out _OUT);}
		if(id==152){levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE2_DESC",out _OUT);}
		if(id==153){levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE2_STATS",out _OUT);}
		if(id==154){levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE3_NAME",out _OUT);}
		if(id==155){levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE3_DESC",out _OUT);}
		if(id==156){levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE3_STATS",out _OUT);}
		if(id==157){levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE4_NAME",out _OUT);}
		if(id==158){levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE4_DESC",out _OUT);}
		if(id==159){levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE4_STATS",out _OUT);}
		if(id==160){levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE5_NAME",out _OUT);}
		if(id==161){levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE5_DESC",out _OUT);}
		if(id==162){levels[0].TryGetValue("UI_WORKBENCH_SMG_UPGRADE5_STATS",out _OUT);}
		// Ids 163 to 167 reuse the shared stat keys again.
		if(id==163){levels[0].TryGetValue("UI_WORKBENCH_ACCURACY",out _OUT);}
		if(id==164){levels[0].TryGetValue("UI_WORKBENCH_DAMAGE",out _OUT);}
		if(id==165){levels[0].TryGetValue("UI_WORKBENCH_RECOIL",out _OUT);}
		if(id==166){levels[0].TryGetValue("UI_WORKBENCH_RATEFIRE",out _OUT);}
		if(id==167){levels[0].TryGetValue("UI_WORKBENCH_RELOAD",out _OUT);}
		
		// Three coating groups of seven ids: 168–174, 175–181 and 182–188. Each is a heading
		// followed by name/text pairs for coatings 1 to 3. These keys end in lower-case name and
		// text, and the headings end in an underscore. Keys are compared case-sensitively, so the
		// XML has to match them exactly.
		if(id==168){levels[0].TryGetValue("UI_COATING_UZI_NAME_",out _OUT);}
		if(id==169){levels[0].TryGetValue("UI_COATING_UZI_UPGRADE1_name",out _OUT);}
		if(id==170){levels[0].TryGetValue("UI_COATING_UZI_UPGRADE1_text",out _OUT);}
		if(id==171){levels[0].TryGetValue("UI_COATING_UZI_UPGRADE2_name",out _OUT);}
		if(id==172){levels[0].TryGetValue("UI_COATING_UZI_UPGRADE2_text",out _OUT);}
		if(id==173){levels[0].TryGetValue("UI_COATING_UZI_UPGRADE3_name",out _OUT);}
		if(id==174){levels[0].TryGetValue("UI_COATING_UZI_UPGRADE3_text",out _OUT);}
		
		
		if(id==175){levels[0].TryGetValue("UI_COATING_MP5_NAME_",out _OUT);}
		if(id==176){levels[0].TryGetValue("UI_COATING_MP5_UPGRADE1_name",out _OUT);}
		if(id==177){levels[0].TryGetValue("UI_COATING_MP5_UPGRADE1_text",out _OUT);}
		if(id==178){levels[0].TryGetValue("UI_COATING_MP5_UPGRADE2_name",out _OUT);}
		if(id==179){levels[0].TryGetValue("UI_COATING_MP5_UPGRADE2_text",out _OUT);}
		if(id==180){levels[0].TryGetValue("UI_COATING_MP5_UPGRADE3_name",out _OUT);}
		if(id==181){levels[0].TryGetValue("UI_COATING_MP5_UPGRADE3_text",out _OUT);}
		
		
		if(id==182){levels[0].TryGetValue("UI_COATING_MP9_NAME_",out _OUT);}
		if(id==183){levels[0].TryGetValue("UI_COATING_MP9_UPGRADE1_name",out _OUT);}
		if(id==184){levels[0].TryGetValue("UI_COATING_MP9_UPGRADE1_text",out _OUT);}
		if(id==185){levels[0].TryGetValue("UI_COATING_MP9_UPGRADE2_name",out _OUT);}
		if(id==186){levels[0].TryGetValue("UI_COATING_MP9_UPGRADE2_text",out _OUT);}
		if(id==187){levels[0].TryGetValue("UI_COATING_MP9_UPGRADE3_name",out _OUT);}
		if(id==188){levels[0].TryGetValue("UI_COATING_MP9_UPGRADE3_text",out _OUT);}





		// Sent to this GameObject like the inventory text. Any id outside 1–188 sends an empty
		// string.
		this.gameObject.SendMessage("Send_Localize_Workbench_Text",_OUT);
	}
	
	//MSG
	void GetIObjID_HELP_TEXT(int id){
		// Help and panel texts for many in-game screens. The first part maps ids to keys. The
		// routing part at the end picks the receiver from the id range alone, not from whether a
		// key matched, so an unmatched id still goes to whichever receiver owns its range.
		string _OUT = "";
		
		// Id 1 is the incoming-connection text, and id 2 is the first screen's email heading.
		if(id==1){levels[0].TryGetValue("UI_INCOMING_CONNECTION",out _OUT);}		
		////// CCTC nr2 /////
		if(id==2){levels[0].TryGetValue("UI_CCTC1_Text_Email1",out _OUT);}	
		
		// Ids 3 to 6 read four email texts in order.
		if(id==3){levels[0].TryGetValue("UI_CCTC1_Email1_TXT",out _OUT);}	
		if(id==4){levels[0].TryGetValue("UI_CCTC1_Email2_TXT",out _OUT);}	
		if(id==5){levels[0].TryGetValue("UI_CCTC1_Email3_TXT",out _OUT);}	
		if(id==6){levels[0].TryGetValue("UI_CCTC1_Email4_TXT",out _OUT);}	
		
		
		
		////// Lap2 //////
		if(id==7){levels[0].TryGetValue("Lap2_UI_TITLE_EMAILS",out _OUT);}	
		// Ids 7 to 15 belong to the second laptop screen. The ids do not follow the key order: id
		// 11 reads the second body, id 12 the second header, and id 13 another variant of the
		// first body.
		if(id==8){levels[0].TryGetValue("Lap2_UI_TextHeader1",out _OUT);}		
		if(id==9){levels[0].TryGetValue("Lap2_UI_TextBody1",out _OUT);}	
		if(id==10){levels[0].TryGetValue("Lap2_UI_TextBody1_3",out _OUT);}	

		if(id==11){levels[0].TryGetValue("Lap2_UI_TextBody2",out _OUT);}		
		if(id==12){levels[0].TryGetValue("Lap2_UI_TextHeader2",out _OUT);}	
		if(id==13){levels[0].TryGetValue("Lap2_UI_TextBody1_2",out _OUT);}	
		
		if(id==14){levels[0].TryGetValue("Lap2_UI_Button1",out _OUT);}	
		if(id==15){levels[0].TryGetValue("Lap2_UI_Button2",out _OUT);}


		////// Lap3 //////
		if(id==16){levels[0].TryGetValue("Lap3_UI_LOCK",out _OUT);}		
		// Ids 16 to 26 are the third laptop's lock and bridge texts. Ids 21 to 26 are the variants
		// shown on its unlocked screen.
		if(id==17){levels[0].TryGetValue("Lap3_UI_Text_Locked",out _OUT);}		
		if(id==18){levels[0].TryGetValue("Lap3_UI_Text_Unlocked1",out _OUT);}		
		if(id==19){levels[0].TryGetValue("Lap3_UI_Text_Unlocked2",out _OUT);}		
		if(id==20){levels[0].TryGetValue("Lap3_UI_BRIDGE_CONTROL",out _OUT);}		
		if(id==21){levels[0].TryGetValue("Lap3_UI_UNLOCKED_UI_Text_Locked",out _OUT);}		
		if(id==22){levels[0].TryGetValue("Lap3_UI_UNLOCKED_UI_Text_UnLocked1",out _OUT);}		
		if(id==23){levels[0].TryGetValue("Lap3_UI_UNLOCKED_UI_Text_UnLocked2",out _OUT);}		
		if(id==24){levels[0].TryGetValue("Lap3_UI_UNLOCKED_UI_Text_Locked1",out _OUT);}		
		if(id==25){levels[0].TryGetValue("Lap3_UI_UNLOCKED_UI_Text_Locked2",out _OUT);}		
		if(id==26){levels[0].TryGetValue("Lap3_UI_UNLOCKED_UI_Text_Rotate",out _OUT);}		


		////// Lap4 //////
		if(id==27){levels[0].TryGetValue("Lap4_UI_1_Text",out _OUT);}		
		// Ids 27 to 32 are the fourth laptop's storage-terminal texts and its lock and unlock
		// labels.
		if(id==28){levels[0].TryGetValue("Lap4_UI_3_Text_Unlocked1",out _OUT);}		
		if(id==29){levels[0].TryGetValue("Lap4_UI_3_Text_Unlocked2",out _OUT);}		
		if(id==30){levels[0].TryGetValue("Lap4_UI_Text_Storage_Terminal",out _OUT);}		
		if(id==31){levels[0].TryGetValue("Lap4_UI_UNLOCK",out _OUT);}		
		if(id==32){levels[0].TryGetValue("Lap4_UI_LOCK",out _OUT);}		
		
		
		////// Lap5 //////
		if(id==33){levels[0].TryGetValue("Lap5_UI_TITLE_EMAIL",out _OUT);}		
		// Ids 33 to 41 are the fifth laptop's title, two emails with header, body and signature,
		// and two buttons.
		if(id==34){levels[0].TryGetValue("Lap5_UI_Email1_TextHeader1",out _OUT);}		
		if(id==35){levels[0].TryGetValue("Lap5_UI_Email1_Body1",out _OUT);}		
		if(id==36){levels[0].TryGetValue("Lap5_UI_Email1_Signature",out _OUT);}		
		if(id==37){levels[0].TryGetValue("Lap5_UI_Email2_TextHeader1",out _OUT);}		
		if(id==38){levels[0].TryGetValue("Lap5_UI_Email2_Body1",out _OUT);}		
		if(id==39){levels[0].TryGetValue("Lap5_UI_Email2_Signature1",out _OUT);}		
		if(id==40){levels[0].TryGetValue("Lap5_Button1_txt",out _OUT);}		
		if(id==41){levels[0].TryGetValue("Lap5_Button2_txt",out _OUT);}		

		////// Lap6 //////
		if(id==42){levels[0].TryGetValue("Lap6_Title_Txt",out _OUT);}		
		// Ids 42 to 48 are the sixth laptop's texts. The key for id 47 starts with two capitals.
		// This lookup and the LoadLevel_ list both use that spelling, and the XML name attribute
		// must match it exactly.
		if(id==43){levels[0].TryGetValue("Lap6_Email1_Header1",out _OUT);}		
		if(id==44){levels[0].TryGetValue("Lap6_Email1_Body1",out _OUT);}		
		if(id==45){levels[0].TryGetValue("Lap6_Email2_Header1",out _OUT);}	
		if(id==46){levels[0].TryGetValue("Lap6_Email2_Body1",out _OUT);}					
		if(id==47){levels[0].TryGetValue("LAp6_Button1_Txt",out _OUT);}	
		if(id==48){levels[0].TryGetValue("Lap6_Button2_Txt",out _OUT);}
	
		
		//// Lap7 
		if(id==49){levels[0].TryGetValue("UI_LAP7_TITLE",out _OUT);}
		// Ids 49 to 56 are the seventh laptop's title, emails and buttons. Ids 57 to 59 are
		// unassigned and send an empty string to this object.
		if(id==50){levels[0].TryGetValue("UI_LAP7_EMAIL1_HEADER1",out _OUT);}
		if(id==51){levels[0].TryGetValue("UI_LAP7_EMAIL1_BODY1",out _OUT);}
		if(id==52){levels[0].TryGetValue("UI_LAP7_EMAIL2_HEADER1",out _OUT);}
		if(id==53){levels[0].TryGetValue("UI_LAP7_EMAIL2_BODY1",out _OUT);}
		if(id==54){levels[0].TryGetValue("UI_LAP7_EMAIL2_SIGNATURE",out _OUT);}
		if(id==55){levels[0].TryGetValue("UI_LAP7_BUTTON1",out _OUT);}
		if(id==56){levels[0].TryGetValue("UI_LAP7_BUTTON2",out _OUT);}
		
		
		//// puerta 
		if(id==60){levels[0].TryGetValue("UI_PASSWORD",out _OUT);}
		// Ids 60–62 (password prompts) and 63–65 (card texts) are the only help texts with their
		// own receivers, chosen by the range checks at the end.
		if(id==61){levels[0].TryGetValue("UI_CODE_OK",out _OUT);}
		if(id==62){levels[0].TryGetValue("UI_CODE_BAD",out _OUT);}
		//// ID card 
		if(id==63){levels[0].TryGetValue("UI_ID_CARD",out _OUT);}
		if(id==64){levels[0].TryGetValue("UI_CARD",out _OUT);}
		if(id==65){levels[0].TryGetValue("UI_CARD_TXT",out _OUT);}


		//// Lap8
		if(id==70){levels[0].TryGetValue("UI_LAPTOP8_TEXT_TITLE",out _OUT);}
		// Ids 70 to 74 are the eighth laptop's title, lock states and buttons.
		if(id==71){levels[0].TryGetValue("UI_LAPTOP8_TEXT_UNLOCKED",out _OUT);}
		if(id==72){levels[0].TryGetValue("UI_LAPTOP8_TEXT_LOCKED",out _OUT);}
		if(id==73){levels[0].TryGetValue("UI_LAPTOP8_BUTTON1_LOCKED",out _OUT);}
		if(id==74){levels[0].TryGetValue("UI_LAPTOP8_BUTTON2_UNLOCKED",out _OUT);}
		
		//// Lap9
		if(id==75){levels[0].TryGetValue("UI_LAPTOP9_Header1_txt",out _OUT);}
		// Ids 75 to 84 are the ninth laptop's email and security panels. Id 160 reads the
		// activated-security text. It lies outside that run but is still routed to this
		// GameObject.
		if(id==76){levels[0].TryGetValue("UI_LAPTOP9_Body1_txt",out _OUT);}
		if(id==77){levels[0].TryGetValue("UI_LAPTOP9_Signature_txt",out _OUT);}
		if(id==78){levels[0].TryGetValue("UI_LAPTOP9_TITLE_Emails",out _OUT);}
		if(id==79){levels[0].TryGetValue("UI_LAPTOP9_Button1_txt",out _OUT);}
		
		if(id==80){levels[0].TryGetValue("UI_LAPTOP9_SECURITY_TITLE",out _OUT);}
		if(id==81){levels[0].TryGetValue("UI_LAPTOP9_SECURITY_TextBody1",out _OUT);}
		if(id==82){levels[0].TryGetValue("UI_LAPTOP9_SECURITY_OFFLINE1",out _OUT);}
		if(id==83){levels[0].TryGetValue("UI_LAPTOP9_SECURITY_ACTIVATE",out _OUT);}
		if(id==160){levels[0].TryGetValue("UI_LAPTOP9_SECURITY_ACTIVATED",out _OUT);}
		if(id==84){levels[0].TryGetValue("UI_LAPTOP9_SECURITY_OFFLINE2",out _OUT);}

		//// Lap10
		if(id==85){levels[0].TryGetValue("UI_LAPTOP10_LOG1_TITLE",out _OUT);}
		if(id==86){levels[0].TryGetValue("UI_LAPTOP10_LOG1_HEADER1",out _OUT);}
		if(id==87){levels[0].TryGetValue("UI_LAPTOP10_LOG1_BODY1",out _OUT);}
		if(id==88){levels[0].TryGetValue("UI_LAPTOP10_LOG2_HEADER1",out _OUT);}
		if(id==89){levels[0].TryGetValue("UI_LAPTOP10_LOG2_BODY1",out _OUT);}
		if(id==90){levels[0].TryGetValue("UI_LAPTOP10_LOG3_HEADER1",out _OUT);}
		if(id==91){levels[0].TryGetValue("UI_LAPTOP10_LOG3_BODY1",out _OUT);}
		if(id==92){levels[0].TryGetValue("UI_LAPTOP10_BUTTON1_TXT",out _OUT);}
		if(id==93){levels[0].TryGetValue("UI_LAPTOP10_BUTTON2_TXT",out _OUT);}
		if(id==94){levels[0].TryGetValue("UI_LAPTOP10_BUTTON3_TXT",out _OUT);}
		
		
		//// EnemyKnoledge
		if(id==400){levels[0].TryGetValue("UI_SUB_NAME",out _OUT);}
		// Ids 400 to 402 are the enemy-info texts. The routing below sends them to UIShow_Text
		// under Send_Localize_Text_fp instead of to this object.
		if(id==401){levels[0].TryGetValue("UI_SUB_NAME2",out _OUT);}
		if(id==402){levels[0].TryGetValue("UI_SUB_DESCRIPTION",out _OUT);}



		//// Subtitulos
		if(id==95){levels[0].TryGetValue("UI_title_error",out _OUT);}
		
		// Ids 95 to 106 are status and subtitle lines.
		if(id==96){levels[0].TryGetValue("UI_Engine_ON",out _OUT);}
		if(id==97){levels[0].TryGetValue("UI_SETTING_UP_AUTODOCK",out _OUT);}
		if(id==98){levels[0].TryGetValue("UI_EXIT_DOCK",out _OUT);}
		if(id==99){levels[0].TryGetValue("UI_ON_ROUTE",out _OUT);}
		if(id==100){levels[0].TryGetValue("UI_RIGHT_STATS1",out _OUT);}
		if(id==101){levels[0].TryGetValue("UI_RIGHT_STATS2",out _OUT);}
		if(id==102){levels[0].TryGetValue("UI_RIGHT_STATS3",out _OUT);}
		if(id==103){levels[0].TryGetValue("UI_LEFT_STATS1",out _OUT);}
		if(id==104){levels[0].TryGetValue("UI_LEFT_STATS2",out _OUT);}
		if(id==105){levels[0].TryGetValue("UI_LEFT_STATS3",out _OUT);}
		if(id==106){levels[0].TryGetValue("UI_subtitle_subname",out _OUT);}

		
		//WorldMap
		if(id==107){levels[0].TryGetValue("TITLE_MIVAZO",out _OUT);}
		// Ids 107 to 111 are five map titles and ids 112 to 116 five map buttons. The buttons list
		// the places in a different order from the titles, so id 108 and id 113 do not refer to
		// the same place.
		if(id==108){levels[0].TryGetValue("TITLE_VELLEDEX",out _OUT);}
		if(id==109){levels[0].TryGetValue("TITLE_IVANOV",out _OUT);}
		if(id==110){levels[0].TryGetValue("TITLE_BRAVEDEX",out _OUT);}
		if(id==111){levels[0].TryGetValue("TITLE_CYSATRO",out _OUT);}
		
		if(id==112){levels[0].TryGetValue("Button_Mivazo",out _OUT);}
		if(id==113){levels[0].TryGetValue("Button_Ivanov",out _OUT);}
		if(id==114){levels[0].TryGetValue("Button_Velledex",out _OUT);}
		if(id==115){levels[0].TryGetValue("Button_Bravedex",out _OUT);}
		if(id==116){levels[0].TryGetValue("Button_Cysatro",out _OUT);}
		
		if(id==150){levels[0].TryGetValue("UI_INCOMING_TRANSMISSION",out _OUT);}
		
		
		//Log
		if(id==117){levels[0].TryGetValue("UI_LOG_MAIN_TITLE",out _OUT);}
		// Ids 117 to 122 are the log screen's title, two texts with signatures, and the
		// target-destination label.
		if(id==118){levels[0].TryGetValue("UI_LOG_TEXT1",out _OUT);}
		if(id==119){levels[0].TryGetValue("UI_LOG_SIGNATURE1",out _OUT);}
		if(id==120){levels[0].TryGetValue("UI_LOG_TEXT2",out _OUT);}
		if(id==121){levels[0].TryGetValue("UI_LOG_SIGNATURE2",out _OUT);}
		if(id==122){levels[0].TryGetValue("UI_TARGET_DESTINATION",out _OUT);}
		
		
		// Laptop12

		if(id==130){levels[0].TryGetValue("UI_LAPTOP12_TitleEmails_txt",out _OUT);}
		// Ids 130 to 136 are the twelfth laptop's title, two emails and two buttons.
		if(id==131){levels[0].TryGetValue("UI_LAPTOP12_Email1_header1_txt",out _OUT);}
		if(id==132){levels[0].TryGetValue("UI_LAPTOP12_Email1_textBody1_txt",out _OUT);}
		if(id==133){levels[0].TryGetValue("UI_LAPTOP12_Email2_header1_txt",out _OUT);}
		if(id==134){levels[0].TryGetValue("UI_LAPTOP12_Email2_textBody1_txt",out _OUT);}

		if(id==135){levels[0].TryGetValue("UI_LAPTOP12_Button1_txt",out _OUT);}
		if(id==136){levels[0].TryGetValue("UI_LAPTOP12_Button2_txt",out _OUT);}

		

		// Workbench tip panel. Its heading and first two lines are ids 140 to 142, and its close
		// label is id 143. Its third line is id 148, after the sanity ids 144 to 147, so the
		// workbench tip ids are not contiguous.
		if(id==140){levels[0].TryGetValue("UI_WORKBENCH_TIP",out _OUT);}
		if(id==141){levels[0].TryGetValue("UI_WORKBENCH_TIP_LINE1",out _OUT);}
		if(id==142){levels[0].TryGetValue("UI_WORKBENCH_TIP_LINE2",out _OUT);}
		if(id==148){levels[0].TryGetValue("UI_WORKBENCH_TIP_LINE3",out _OUT);}
		if(id==143){levels[0].TryGetValue("UI_WORKBENCH_TIP_CLOSE",out _OUT);}

		if(id==144){levels[0].TryGetValue("UI_SANITY_TIP",out _OUT);}
		if(id==145){levels[0].TryGetValue("UI_SANITY_TIP_LINE1",out _OUT);}
		if(id==146){levels[0].TryGetValue("UI_SANITY_TIP_LINE2",out _OUT);}
		if(id==147){levels[0].TryGetValue("UI_SANITY_TIP_CLOSE",out _OUT);}

		// Laptop13
		if(id==153){levels[0].TryGetValue("UI_LAPTOP13_TEXTBODY",out _OUT);}
		// The thirteenth laptop uses ids 151 to 153, with id 153 listed first and reading the
		// text-body key.
		if(id==151){levels[0].TryGetValue("UI_LAPTOP13_BODY",out _OUT);}
		if(id==152){levels[0].TryGetValue("UI_LAPTOP13_EMAIL",out _OUT);}
		
		// Id 450 is the only text delivered to ToSkip.
		if(id==450){levels[0].TryGetValue("TO_SKIP",out _OUT);}
		

		
		
		// Ids 60–62 go to PassWordUI only while its active flag is set. A password text requested
		// while the panel is hidden is lost, with no fallback to this object.
		if(id>=60 && id <=62)
		{if(PassWordUI.active == true){			
			PassWordUI.gameObject.SendMessage("Send_Localize_Text",_OUT);
			}
		}
		else if(id>=63 && id <=65)
			{ID_Card1.gameObject.SendMessage("Send_Localize_Text",_OUT);}
		else{

			// Every id outside 60–65 arrives here. Ids 400–402 go to UIShow_Text, id 450 goes to
			// ToSkip, and all other ids, including unmatched ones carrying "", go to this
			// GameObject's Send_Localize_Text.
			if(id>=400 && id <=402)
			{UIShow_Text.gameObject.SendMessage("Send_Localize_Text_fp",_OUT);
			}
			else
			{
				if(id==450){
					// When ToSkip is unassigned, the text is dropped. Because this is a separate
					// branch, it does not fall through to this object.
					if(ToSkip)
					{
							// SendMessage does not reach inactive GameObjects, so ToSkip is
							// switched on just long enough for its receiver to run and then
							// switched off. It ends inactive even if it was active before the
							// call, and its components go through their enable and disable
							// callbacks each time.
							ToSkip.active=true;
							ToSkip.gameObject.SendMessage("Send_Localize_Text",_OUT);
							ToSkip.active=false;
					}
				}
				else{
				this.gameObject.SendMessage("Send_Localize_Text",_OUT);
				}
			}
		}

	}
	
	/// <summary>
	/// Parses GameAsset into one table per level element and appends each table to levels, without
	/// clearing earlier ones. For &lt;level&gt;&lt;object
	/// name="Tablet_1"&gt;Hi&lt;/object&gt;&lt;object
	/// name="Other"&gt;x&lt;/object&gt;&lt;/level&gt;, levels gains one table holding only Tablet_1
	/// → Hi. Malformed XML makes LoadXml throw before anything is added. A failure inside a later
	/// level leaves the tables of earlier levels already appended.
	/// </summary>
	public void LoadLevel_()
	{
		XmlDocument xmlDoc = new XmlDocument();
		// With no resolver, external DTDs or entities that the text references are not fetched, so
		// the parse uses only the asset's own content.
		xmlDoc.XmlResolver = null;
		xmlDoc.LoadXml(GameAsset.text);
		
		// GetElementsByTagName matches level elements at any depth in document order, so the order
		// of tables in levels follows the file.
		XmlNodeList levelsList = xmlDoc.GetElementsByTagName("level");
		
		foreach (XmlNode levelInfo in levelsList)
		{
			// ChildNodes holds only direct children, so an object element nested inside another
			// element under a level is not read.
			XmlNodeList levelcontent = levelInfo.ChildNodes;
			// A fresh table for each level, so the same key may appear in different levels but
			// only once within a level.
			obj = new Dictionary<string, string>();
			foreach (XmlNode levelsItens in levelcontent)
			{	
				
				// Text, comment and other element nodes fail this case-sensitive name check and
				// are skipped, as is an element spelled Object.
				if(levelsItens.Name == "object")
				{	
					
					//Dead
					if(levelsItens.Attributes["name"].Value == "DeadScreen")
					{					
						// Each object element needs a name attribute: the indexer returns null
						// when it is absent, reading Value then throws, and the whole parse stops.
						// A listed name that occurs twice in one level makes Dictionary.Add throw
						// ArgumentException, with the same result.
						obj.Add("DeadScreen", levelsItens.InnerText);
					}
					
					// Only names tested in this method become keys. An object whose name is not on
					// the list is read and discarded, so a new text needs both a test here and an
					// id in one of the handlers.
					if(levelsItens.Attributes["name"].Value == "TO_SKIP")
					{					
						obj.Add("TO_SKIP", levelsItens.InnerText);
					}
					
					
					//Workbench
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_TIP")
					{					
						// The tests are not chained with else, so every test runs against each
						// object element and their order has no effect on the result. These tip
						// keys are read by GetIObjID_HELP_TEXT ids 140 to 143 and 148.
						obj.Add("UI_WORKBENCH_TIP", levelsItens.InnerText);
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_TIP_LINE1")
					{					
						obj.Add("UI_WORKBENCH_TIP_LINE1", levelsItens.InnerText);
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_TIP_LINE2")
					{					
						obj.Add("UI_WORKBENCH_TIP_LINE2", levelsItens.InnerText);
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_TIP_LINE3")
					{					
						obj.Add("UI_WORKBENCH_TIP_LINE3", levelsItens.InnerText);
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_TIP_CLOSE")
					{					
						obj.Add("UI_WORKBENCH_TIP_CLOSE", levelsItens.InnerText);
					}
					
					//Sanity
					if(levelsItens.Attributes["name"].Value == "UI_SANITY_TIP")
					{					
						// The sanity tip keys are read by help ids 144 to 147.
						obj.Add("UI_SANITY_TIP", levelsItens.InnerText);
					}
					if(levelsItens.Attributes["name"].Value == "UI_SANITY_TIP_LINE1")
					{					
						obj.Add("UI_SANITY_TIP_LINE1", levelsItens.InnerText);
					}
					if(levelsItens.Attributes["name"].Value == "UI_SANITY_TIP_LINE2")
					{					
						obj.Add("UI_SANITY_TIP_LINE2", levelsItens.InnerText);
					}
					if(levelsItens.Attributes["name"].Value == "UI_SANITY_TIP_CLOSE")
					{					
						obj.Add("UI_SANITY_TIP_CLOSE", levelsItens.InnerText);							
					}
					
					if(levelsItens.Attributes["name"].Value == "UI_INCOMING_TRANSMISSION")
					{					
						// The stored value is InnerText, the text of the element and all its
						// descendants with entity references decoded. Markup inside an object
						// element is therefore flattened into plain text. This key is read by help
						// id 150.
						obj.Add("UI_INCOMING_TRANSMISSION", levelsItens.InnerText);							
					}
					
					//Laptop13
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP13_TEXTBODY")
					{					
						// The thirteenth-laptop keys are read by help ids 151 to 153.
						obj.Add("UI_LAPTOP13_TEXTBODY", levelsItens.InnerText);
					}
					
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP13_BODY")
					{					
						obj.Add("UI_LAPTOP13_BODY", levelsItens.InnerText);
					}
					
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP13_EMAIL")
					{					
						obj.Add("UI_LAPTOP13_EMAIL", levelsItens.InnerText);
					}
					
					//Laptop12
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP12_TitleEmails_txt")
					{					
						// The twelfth-laptop keys are read by help ids 130 to 136.
						obj.Add("UI_LAPTOP12_TitleEmails_txt", levelsItens.InnerText);
					}
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP12_Email1_header1_txt")
					{					
						obj.Add("UI_LAPTOP12_Email1_header1_txt", levelsItens.InnerText);
					}
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP12_Email1_textBody1_txt")
					{					
						obj.Add("UI_LAPTOP12_Email1_textBody1_txt", levelsItens.InnerText);
					}
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP12_Email2_header1_txt")
					{					
						obj.Add("UI_LAPTOP12_Email2_header1_txt", levelsItens.InnerText);
					}
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP12_Email2_textBody1_txt")
					{					
						obj.Add("UI_LAPTOP12_Email2_textBody1_txt", levelsItens.InnerText);
					}
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP12_Button1_txt")
					{					
						obj.Add("UI_LAPTOP12_Button1_txt", levelsItens.InnerText);
					}
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP12_Button2_txt")
					{					
						obj.Add("UI_LAPTOP12_Button2_txt", levelsItens.InnerText);
					}
					
					//Objectives
					if(levelsItens.Attributes["name"].Value == "_Objective1_")
					{					
						// The nine numbered objective keys are read only by GetIObjID_NObjectives,
						// ids 1 to 9.
						obj.Add("_Objective1_", levelsItens.InnerText);
					}
					if(levelsItens.Attributes["name"].Value == "_Objective2_")
					{					
						obj.Add("_Objective2_", levelsItens.InnerText);
					}
					if(levelsItens.Attributes["name"].Value == "_Objective3_")
					{					
						obj.Add("_Objective3_", levelsItens.InnerText);
					}
					if(levelsItens.Attributes["name"].Value == "_Objective4_")
					{					
						obj.Add("_Objective4_", levelsItens.InnerText);
					}
					if(levelsItens.Attributes["name"].Value == "_Objective5_")
					{					
						obj.Add("_Objective5_", levelsItens.InnerText);
					}
					if(levelsItens.Attributes["name"].Value == "_Objective6_")
					{					
						obj.Add("_Objective6_", levelsItens.InnerText);
					}
					if(levelsItens.Attributes["name"].Value == "_Objective7_")
					{					
						obj.Add("_Objective7_", levelsItens.InnerText);
					}
					if(levelsItens.Attributes["name"].Value == "_Objective8_")
					{					
						obj.Add("_Objective8_", levelsItens.InnerText);
					}
					if(levelsItens.Attributes["name"].Value == "_Objective9_")
					{					
						obj.Add("_Objective9_", levelsItens.InnerText);
					}
					
				
				
					
					//
					//Audios
					//
					if(levelsItens.Attributes["name"].Value == "video_log1")
					{					
						// The video-log keys are read by GetIObjID_AI ids 1 to 5.
						obj.Add("video_log1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "video_log2")
					{					
						obj.Add("video_log2", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "video_log3")
					{					
						obj.Add("video_log3", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "video_log4")
					{					
						obj.Add("video_log4", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "video_log5")
					{					
						obj.Add("video_log5", levelsItens.InnerText);		
					}
					
					
					// This prefixed run is read by GetIObjID_AI ids 6 to 27. Its letter-suffixed
					// entries are ids 181 and 182, and the two half-step entries just below are
					// ids 38 and 39.
					if(levelsItens.Attributes["name"].Value == "Bjorn1")
					{					
						obj.Add("Bjorn1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Bjorn2")
					{					
						obj.Add("Bjorn2", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Bjorn3")
					{					
						obj.Add("Bjorn3", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Bjorn3_5")
					{					
						obj.Add("Bjorn3_5", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Bjorn3_6")
					{					
						obj.Add("Bjorn3_6", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Bjorn4")
					{					
						obj.Add("Bjorn4", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Bjorn5")
					{					
						obj.Add("Bjorn5", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Bjorn6")
					{					
						obj.Add("Bjorn6", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Bjorn7")
					{					
						obj.Add("Bjorn7", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Bjorn7b")
					{					
						obj.Add("Bjorn7b", levelsItens.InnerText);		
					}

	
					if(levelsItens.Attributes["name"].Value == "Bjorn7c")
					{					
						obj.Add("Bjorn7c", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Bjorn8")
					{					
						obj.Add("Bjorn8", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Bjorn9")
					{					
						obj.Add("Bjorn9", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Bjorn10")
					{					
						obj.Add("Bjorn10", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Bjorn11")
					{					
						obj.Add("Bjorn11", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Bjorn12")
					{					
						obj.Add("Bjorn12", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Bjorn13")
					{					
						obj.Add("Bjorn13", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Bjorn14")
					{					
						obj.Add("Bjorn14", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Bjorn15")
					{					
						obj.Add("Bjorn15", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Bjorn16")
					{					
						obj.Add("Bjorn16", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Bjorn17")
					{					
						obj.Add("Bjorn17", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Bjorn18")
					{					
						obj.Add("Bjorn18", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Bjorn19")
					{					
						obj.Add("Bjorn19", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Bjorn20")
					{					
						obj.Add("Bjorn20", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Bjorn21")
					{					
						obj.Add("Bjorn21", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Bjorn22")
					{					
						obj.Add("Bjorn22", levelsItens.InnerText);		
					}
					
					
					
					// These two entries are read by GetIObjID_AI ids 35 and 36.
					if(levelsItens.Attributes["name"].Value == "Bjorn_R1")
					{					
						obj.Add("Bjorn_R1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Bjorn_R2")
					{					
						obj.Add("Bjorn_R2", levelsItens.InnerText);		
					}
					
					
					//
					//Quinn
					//
					if(levelsItens.Attributes["name"].Value == "Quinn76a")
					{					
						// Start of the player-line keys read by GetIObjID_Player. They are split
						// across two places in this method, and both places feed the same table.
						obj.Add("Quinn76a", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn76b")
					{					
						obj.Add("Quinn76b", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn76c")
					{					
						obj.Add("Quinn76c", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn77")
					{					
						obj.Add("Quinn77", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn78")
					{					
						obj.Add("Quinn78", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn79")
					{					
						obj.Add("Quinn79", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn80")
					{					
						obj.Add("Quinn80", levelsItens.InnerText);		
					}
					// These letter-suffixed player entries are read by ids 40 to 44 of
					// GetIObjID_Player.
					if(levelsItens.Attributes["name"].Value == "Quinn_80f")
					{					
						obj.Add("Quinn_80f", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn_80i")
					{					
						obj.Add("Quinn_80i", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn_80g")
					{					
						obj.Add("Quinn_80g", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn_80h")
					{					
						obj.Add("Quinn_80h", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn_89")
					{					
						obj.Add("Quinn_89", levelsItens.InnerText);		
					}
					
					if(levelsItens.Attributes["name"].Value == "Quinn_81")
					{					
						obj.Add("Quinn_81", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn_82")
					{					
						obj.Add("Quinn_82", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn_83")
					{					
						obj.Add("Quinn_83", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn_84")
					{					
						obj.Add("Quinn_84", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn_85a")
					{					
						obj.Add("Quinn_85a", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn_85b")
					{					
						obj.Add("Quinn_85b", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn_86")
					{					
						obj.Add("Quinn_86", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn_87a")
					{					
						obj.Add("Quinn_87a", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn_87b")
					{					
						obj.Add("Quinn_87b", levelsItens.InnerText);		
					}
					// These two entries are read by player ids 16 and 46.
					if(levelsItens.Attributes["name"].Value == "Quinn_80c")
					{					
						obj.Add("Quinn_80c", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn_80d")
					{					
						obj.Add("Quinn_80d", levelsItens.InnerText);		
					}
					
					if(levelsItens.Attributes["name"].Value == "Quinn_React_24")
					{					
						// Reaction keys. Their numbers do not match the handler ids (125 and
						// 900–911), so the mapping lives only in GetIObjID_Player.
						obj.Add("Quinn_React_24", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn_React_53")
					{					
						obj.Add("Quinn_React_53", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn_React_54")
					{					
						obj.Add("Quinn_React_54", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn_React_31")
					{					
						obj.Add("Quinn_React_31", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn_React_34")
					{					
						obj.Add("Quinn_React_34", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn_React_35")
					{					
						obj.Add("Quinn_React_35", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn_React_40")
					{					
						obj.Add("Quinn_React_40", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn_React_41")
					{					
						obj.Add("Quinn_React_41", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn_React_42")
					{					
						obj.Add("Quinn_React_42", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn_React_36")
					{					
						obj.Add("Quinn_React_36", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn_React_37")
					{					
						obj.Add("Quinn_React_37", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn_React_38")
					{					
						obj.Add("Quinn_React_38", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn_React_39")
					{					
						obj.Add("Quinn_React_39", levelsItens.InnerText);		
					}
					
					
					
					
					
					
					// Nicole 
					if(levelsItens.Attributes["name"].Value == "Nicole_21")
					{					
						// This series is read by GetIObjID_AI ids 28 to 45, and its lettered
						// extras by ids 180 and 183 to 185.
						obj.Add("Nicole_21", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Nicole_22")
					{					
						obj.Add("Nicole_22", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Nicole_23")
					{					
						obj.Add("Nicole_23", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Nicole_24")
					{					
						obj.Add("Nicole_24", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Nicole_25a")
					{					
						obj.Add("Nicole_25a", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Nicole_25b")
					{					
						obj.Add("Nicole_25b", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Nicole_26")
					{					
						obj.Add("Nicole_26", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Nicole_27a")
					{					
						obj.Add("Nicole_27a", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Nicole_27b")
					{					
						obj.Add("Nicole_27b", levelsItens.InnerText);		
					}					
					if(levelsItens.Attributes["name"].Value == "Nicole_28a")
					{					
						obj.Add("Nicole_28a", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Nicole_28b")
					{					
						obj.Add("Nicole_28b", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Nicole_29a")
					{					
						obj.Add("Nicole_29a", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Nicole_29b")
					{					
						obj.Add("Nicole_29b", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Nicole_30")
					{					
						obj.Add("Nicole_30", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Nicole_31a")
					{					
						obj.Add("Nicole_31a", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Nicole_31b")
					{					
						obj.Add("Nicole_31b", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Nicole_32")
					{					
						obj.Add("Nicole_32", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Nicole_33")
					{					
						obj.Add("Nicole_33", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Nicole_34")
					{					
						obj.Add("Nicole_34", levelsItens.InnerText);		
					}
					
					if(levelsItens.Attributes["name"].Value == "Quinn_88a")
					{					
						// These player entries are listed among another series but are read by
						// GetIObjID_Player: ids 17 to 22, 30 and 31, and 166. Their position in
						// this list has no effect on lookups.
						obj.Add("Quinn_88a", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn_88b")
					{					
						obj.Add("Quinn_88b", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn_90")
					{					
						obj.Add("Quinn_90", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn_91")
					{					
						obj.Add("Quinn_91", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn_92a")
					{					
						obj.Add("Quinn_92a", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn_92b")
					{					
						obj.Add("Quinn_92b", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn_93")
					{					
						obj.Add("Quinn_93", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn_76aa")
					{					
						obj.Add("Quinn_76aa", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Quinn_81a")
					{					
						obj.Add("Quinn_81a", levelsItens.InnerText);		
					}
					
					
					
					
					
					// Bjorn
					if(levelsItens.Attributes["name"].Value == "Bjorn_t1")
					{					
						// The five _t keys are read by GetIObjID_AI ids 46 to 50.
						obj.Add("Bjorn_t1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Bjorn_t2")
					{					
						obj.Add("Bjorn_t2", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Bjorn_t3")
					{					
						obj.Add("Bjorn_t3", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Bjorn_t4")
					{					
						obj.Add("Bjorn_t4", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Bjorn_t5")
					{					
						obj.Add("Bjorn_t5", levelsItens.InnerText);		
					}
					
					
					
					
					
					
					
					//	
					// documents
					//
					if(levelsItens.Attributes["name"].Value == "Doc_1")
					{					
						// The document keys are read by GetIObjID_DOC ids 1 to 7.
						obj.Add("Doc_1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Doc_2")
					{					
						obj.Add("Doc_2", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Doc_3")
					{					
						obj.Add("Doc_3", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Doc_4")
					{					
						obj.Add("Doc_4", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Doc_5")
					{					
						obj.Add("Doc_5", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Doc_6")
					{					
						obj.Add("Doc_6", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Doc_7")
					{					
						obj.Add("Doc_7", levelsItens.InnerText);		
					}
					
					
					// inventory  answers
					if(levelsItens.Attributes["name"].Value == "Tool")
					{
						// These four notices are shared by GetIObjID_INFO and GetIObjPick_Tip. A
						// single stored entry serves both handlers.
						obj.Add("Tool", levelsItens.InnerText);
					}
					if(levelsItens.Attributes["name"].Value == "KeyObject1")
					{
						obj.Add("KeyObject1", levelsItens.InnerText);
					}
					if(levelsItens.Attributes["name"].Value == "KeyObject2")
					{
						obj.Add("KeyObject2", levelsItens.InnerText);
					}
					if(levelsItens.Attributes["name"].Value == "Locked")
					{					
						obj.Add("Locked", levelsItens.InnerText);		
					}
					
					
					// Tablet
					if(levelsItens.Attributes["name"].Value == "Tablet_1")
					{					
						// The tablet keys are read by GetIObjID_TABLET ids 1 and 2.
						obj.Add("Tablet_1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Tablet_2")
					{					
						obj.Add("Tablet_2", levelsItens.InnerText);		
					}
					
					/// subPart
					if(levelsItens.Attributes["name"].Value == "subPart_Info")
					{					
						// Read by GetIObjID_INFO id 5.
						obj.Add("subPart_Info", levelsItens.InnerText);		
					}
					
					//Objetives
					if(levelsItens.Attributes["name"].Value == "new_objective")
					{					
						// Both objective handlers read these seven keys, with the different id
						// mappings described at those handlers.
						obj.Add("new_objective", levelsItens.InnerText);
					}
					if(levelsItens.Attributes["name"].Value == "objective")
					{					
						obj.Add("objective", levelsItens.InnerText);
						
					}
					if(levelsItens.Attributes["name"].Value == "objective1")
					{					
						obj.Add("objective1", levelsItens.InnerText);
					}
					if(levelsItens.Attributes["name"].Value == "objective2")
					{					
						obj.Add("objective2", levelsItens.InnerText);
					}
					if(levelsItens.Attributes["name"].Value == "objective3")
					{					
						obj.Add("objective3", levelsItens.InnerText);
					}
					if(levelsItens.Attributes["name"].Value == "objective4")
					{					
						obj.Add("objective4", levelsItens.InnerText);
					}
					if(levelsItens.Attributes["name"].Value == "objective5")
					{					
						obj.Add("objective5", levelsItens.InnerText);
					}
					
					//////// CCTC nr2 ////////
					if(levelsItens.Attributes["name"].Value == "UI_INCOMING_CONNECTION")
					{					
						// The connection and email keys are read by help ids 1 to 6.
						obj.Add("UI_INCOMING_CONNECTION", levelsItens.InnerText);
						
					}
					
					if(levelsItens.Attributes["name"].Value == "UI_CCTC1_Text_Email1")
					{					
						obj.Add("UI_CCTC1_Text_Email1", levelsItens.InnerText);
					}
					
					if(levelsItens.Attributes["name"].Value == "UI_CCTC1_Email1_TXT")
					{					
						obj.Add("UI_CCTC1_Email1_TXT", levelsItens.InnerText);
					}
					if(levelsItens.Attributes["name"].Value == "UI_CCTC1_Email2_TXT")
					{					
						obj.Add("UI_CCTC1_Email2_TXT", levelsItens.InnerText);
					}
					if(levelsItens.Attributes["name"].Value == "UI_CCTC1_Email3_TXT")
					{					
						obj.Add("UI_CCTC1_Email3_TXT", levelsItens.InnerText);
					}
					if(levelsItens.Attributes["name"].Value == "UI_CCTC1_Email4_TXT")
					{					
						obj.Add("UI_CCTC1_Email4_TXT", levelsItens.InnerText);
					}
					
					
					//////// Lap2
					if(levelsItens.Attributes["name"].Value == "Lap2_UI_TITLE_EMAILS")
					{					
						// The second-laptop keys are read by help ids 7 to 15.
						obj.Add("Lap2_UI_TITLE_EMAILS", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap2_UI_TextHeader1")
					{					
						obj.Add("Lap2_UI_TextHeader1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap2_UI_TextBody1")
					{					
						obj.Add("Lap2_UI_TextBody1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap2_UI_TextBody1_3")
					{					
						obj.Add("Lap2_UI_TextBody1_3", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap2_UI_TextBody2")
					{					
						obj.Add("Lap2_UI_TextBody2", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap2_UI_TextHeader2")
					{					
						obj.Add("Lap2_UI_TextHeader2", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap2_UI_TextBody1_2")
					{					
						obj.Add("Lap2_UI_TextBody1_2", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap2_UI_Button1")
					{					
						obj.Add("Lap2_UI_Button1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap2_UI_Button2")
					{					
						obj.Add("Lap2_UI_Button2", levelsItens.InnerText);		
					}
					
					
					//////// Lap3
					if(levelsItens.Attributes["name"].Value == "Lap3_UI_LOCK")
					{					
						// The third-laptop keys are read by help ids 16 to 26.
						obj.Add("Lap3_UI_LOCK", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap3_UI_Text_Locked")
					{					
						obj.Add("Lap3_UI_Text_Locked", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap3_UI_Text_Unlocked1")
					{					
						obj.Add("Lap3_UI_Text_Unlocked1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap3_UI_Text_Unlocked2")
					{					
						obj.Add("Lap3_UI_Text_Unlocked2", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap3_UI_BRIDGE_CONTROL")
					{					
						obj.Add("Lap3_UI_BRIDGE_CONTROL", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap3_UI_UNLOCKED_UI_Text_Locked")
					{					
						obj.Add("Lap3_UI_UNLOCKED_UI_Text_Locked", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap3_UI_UNLOCKED_UI_Text_UnLocked1")
					{					
						obj.Add("Lap3_UI_UNLOCKED_UI_Text_UnLocked1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap3_UI_UNLOCKED_UI_Text_UnLocked2")
					{					
						obj.Add("Lap3_UI_UNLOCKED_UI_Text_UnLocked2", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap3_UI_UNLOCKED_UI_Text_Locked1")
					{					
						obj.Add("Lap3_UI_UNLOCKED_UI_Text_Locked1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap3_UI_UNLOCKED_UI_Text_Locked2")
					{					
						obj.Add("Lap3_UI_UNLOCKED_UI_Text_Locked2", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap3_UI_UNLOCKED_UI_Text_Rotate")
					{					
						obj.Add("Lap3_UI_UNLOCKED_UI_Text_Rotate", levelsItens.InnerText);		
					}
					
					
					//////// Lap4
					if(levelsItens.Attributes["name"].Value == "Lap4_UI_1_Text")
					{					
						// The fourth-laptop keys are read by help ids 27 to 32.
						obj.Add("Lap4_UI_1_Text", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap4_UI_3_Text_Unlocked1")
					{					
						obj.Add("Lap4_UI_3_Text_Unlocked1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap4_UI_3_Text_Unlocked2")
					{					
						obj.Add("Lap4_UI_3_Text_Unlocked2", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap4_UI_Text_Storage_Terminal")
					{					
						obj.Add("Lap4_UI_Text_Storage_Terminal", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap4_UI_UNLOCK")
					{					
						obj.Add("Lap4_UI_UNLOCK", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap4_UI_LOCK")
					{					
						obj.Add("Lap4_UI_LOCK", levelsItens.InnerText);		
					}
					
					
					
					
					
					//////// Lap5
					if(levelsItens.Attributes["name"].Value == "Lap5_UI_TITLE_EMAIL")
					{					
						// The fifth-laptop keys are read by help ids 33 to 41.
						obj.Add("Lap5_UI_TITLE_EMAIL", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap5_UI_Email1_TextHeader1")
					{					
						obj.Add("Lap5_UI_Email1_TextHeader1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap5_UI_Email1_Body1")
					{					
						obj.Add("Lap5_UI_Email1_Body1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap5_UI_Email1_Signature")
					{					
						obj.Add("Lap5_UI_Email1_Signature", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap5_UI_Email2_TextHeader1")
					{					
						obj.Add("Lap5_UI_Email2_TextHeader1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap5_UI_Email2_Body1")
					{					
						obj.Add("Lap5_UI_Email2_Body1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap5_UI_Email2_Signature1")
					{					
						obj.Add("Lap5_UI_Email2_Signature1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap5_Button1_txt")
					{					
						obj.Add("Lap5_Button1_txt", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap5_Button2_txt")
					{					
						obj.Add("Lap5_Button2_txt", levelsItens.InnerText);		
					}
					
					
					//////// Lap6
					if(levelsItens.Attributes["name"].Value == "Lap6_Title_Txt")
					{					
						// The sixth-laptop keys are read by help ids 42 to 48.
						obj.Add("Lap6_Title_Txt", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap6_Email1_Header1")
					{					
						obj.Add("Lap6_Email1_Header1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap6_Email1_Body1")
					{					
						obj.Add("Lap6_Email1_Body1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap6_Email2_Header1")
					{					
						obj.Add("Lap6_Email2_Header1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap6_Email2_Body1")
					{					
						obj.Add("Lap6_Email2_Body1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "LAp6_Button1_Txt")
					{					
						// Spelled with the same capitals as the lookup for help id 47. The
						// comparison is exact, so a name attribute spelled differently in the XML
						// is not stored.
						obj.Add("LAp6_Button1_Txt", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Lap6_Button2_Txt")
					{					
						obj.Add("Lap6_Button2_Txt", levelsItens.InnerText);		
					}
					
					////// Lap7
					if(levelsItens.Attributes["name"].Value == "UI_LAP7_TITLE")
					{					
						// The seventh-laptop keys are read by help ids 49 to 56.
						obj.Add("UI_LAP7_TITLE", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_LAP7_EMAIL1_HEADER1")
					{					
						obj.Add("UI_LAP7_EMAIL1_HEADER1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_LAP7_EMAIL1_BODY1")
					{					
						obj.Add("UI_LAP7_EMAIL1_BODY1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_LAP7_EMAIL2_HEADER1")
					{					
						obj.Add("UI_LAP7_EMAIL2_HEADER1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_LAP7_EMAIL2_BODY1")
					{					
						obj.Add("UI_LAP7_EMAIL2_BODY1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_LAP7_EMAIL2_SIGNATURE")
					{					
						obj.Add("UI_LAP7_EMAIL2_SIGNATURE", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_LAP7_BUTTON1")
					{					
						obj.Add("UI_LAP7_BUTTON1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_LAP7_BUTTON2")
					{					
						obj.Add("UI_LAP7_BUTTON2", levelsItens.InnerText);		
					}
					
					
					
					/// puerta
					if(levelsItens.Attributes["name"].Value == "UI_PASSWORD")
					{					
						// These password keys are read by help ids 60 to 62 and delivered only
						// while PassWordUI is active.
						obj.Add("UI_PASSWORD", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_CODE_OK")
					{					
						obj.Add("UI_CODE_OK", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_CODE_BAD")
					{					
						obj.Add("UI_CODE_BAD", levelsItens.InnerText);		
					}
					// ID_Card
					if(levelsItens.Attributes["name"].Value == "UI_ID_CARD")
					{					
						// These card keys are read by help ids 63 to 65 and delivered to ID_Card1.
						obj.Add("UI_ID_CARD", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_CARD")
					{					
						obj.Add("UI_CARD", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_CARD_TXT")
					{					
						obj.Add("UI_CARD_TXT", levelsItens.InnerText);		
					}
					
					
					//// Laptop8
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP8_TEXT_TITLE")
					{					
						// The eighth-laptop keys are read by help ids 70 to 74.
						obj.Add("UI_LAPTOP8_TEXT_TITLE", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP8_TEXT_UNLOCKED")
					{					
						obj.Add("UI_LAPTOP8_TEXT_UNLOCKED", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP8_TEXT_LOCKED")
					{					
						obj.Add("UI_LAPTOP8_TEXT_LOCKED", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP8_BUTTON1_LOCKED")
					{					
						obj.Add("UI_LAPTOP8_BUTTON1_LOCKED", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP8_BUTTON2_UNLOCKED")
					{					
						obj.Add("UI_LAPTOP8_BUTTON2_UNLOCKED", levelsItens.InnerText);		
					}
					
					///// Laptop9
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP9_Header1_txt")
					{					
						// The ninth-laptop email keys are read by help ids 75 to 79.
						obj.Add("UI_LAPTOP9_Header1_txt", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP9_Body1_txt")
					{					
						obj.Add("UI_LAPTOP9_Body1_txt", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP9_Signature_txt")
					{					
						obj.Add("UI_LAPTOP9_Signature_txt", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP9_TITLE_Emails")
					{					
						obj.Add("UI_LAPTOP9_TITLE_Emails", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP9_Button1_txt")
					{					
						obj.Add("UI_LAPTOP9_Button1_txt", levelsItens.InnerText);		
					}
					
					
					
					
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP9_SECURITY_TITLE")
					{					
						// The ninth-laptop security keys are read by help ids 80 to 84, and the
						// activated text by id 160.
						obj.Add("UI_LAPTOP9_SECURITY_TITLE", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP9_SECURITY_TextBody1")
					{					
						obj.Add("UI_LAPTOP9_SECURITY_TextBody1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP9_SECURITY_OFFLINE1")
					{					
						obj.Add("UI_LAPTOP9_SECURITY_OFFLINE1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP9_SECURITY_ACTIVATE")
					{					
						obj.Add("UI_LAPTOP9_SECURITY_ACTIVATE", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP9_SECURITY_ACTIVATED")
					{					
						obj.Add("UI_LAPTOP9_SECURITY_ACTIVATED", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP9_SECURITY_OFFLINE2")
					{					
						obj.Add("UI_LAPTOP9_SECURITY_OFFLINE2", levelsItens.InnerText);		
					}
					
					//// Lap-10
					
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP10_LOG1_TITLE")
					{					
						// The tenth-laptop log keys are read by help ids 85 to 94.
						obj.Add("UI_LAPTOP10_LOG1_TITLE", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP10_LOG1_HEADER1")
					{					
						obj.Add("UI_LAPTOP10_LOG1_HEADER1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP10_LOG1_BODY1")
					{					
						obj.Add("UI_LAPTOP10_LOG1_BODY1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP10_LOG2_HEADER1")
					{					
						obj.Add("UI_LAPTOP10_LOG2_HEADER1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP10_LOG2_BODY1")
					{					
						obj.Add("UI_LAPTOP10_LOG2_BODY1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP10_LOG3_HEADER1")
					{					
						obj.Add("UI_LAPTOP10_LOG3_HEADER1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP10_LOG3_BODY1")
					{					
						obj.Add("UI_LAPTOP10_LOG3_BODY1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP10_BUTTON1_TXT")
					{					
						obj.Add("UI_LAPTOP10_BUTTON1_TXT", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP10_BUTTON2_TXT")
					{					
						obj.Add("UI_LAPTOP10_BUTTON2_TXT", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_LAPTOP10_BUTTON3_TXT")
					{					
						obj.Add("UI_LAPTOP10_BUTTON3_TXT", levelsItens.InnerText);		
					}
		
		

					//// EnemyKnoledge
					if(levelsItens.Attributes["name"].Value == "UI_SUB_NAME")
					{					
						// The enemy-info keys are read by help ids 400 to 402 and routed to
						// UIShow_Text.
						obj.Add("UI_SUB_NAME", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_SUB_NAME2")
					{					
						obj.Add("UI_SUB_NAME2", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_SUB_DESCRIPTION")
					{					
						obj.Add("UI_SUB_DESCRIPTION", levelsItens.InnerText);	
		
					}
		


		
		
		
					//// Subtitulos
					if(levelsItens.Attributes["name"].Value == "UI_title_error")
					{					
						// The status and subtitle keys are read by help ids 95 to 106.
						obj.Add("UI_title_error", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_Engine_ON")
					{					
						obj.Add("UI_Engine_ON", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_SETTING_UP_AUTODOCK")
					{					
						obj.Add("UI_SETTING_UP_AUTODOCK", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_EXIT_DOCK")
					{					
						obj.Add("UI_EXIT_DOCK", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_ON_ROUTE")
					{					
						obj.Add("UI_ON_ROUTE", levelsItens.InnerText);		
					}
					
					if(levelsItens.Attributes["name"].Value == "UI_RIGHT_STATS1")
					{					
						obj.Add("UI_RIGHT_STATS1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_RIGHT_STATS2")
					{					
						obj.Add("UI_RIGHT_STATS2", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_RIGHT_STATS3")
					{					
						obj.Add("UI_RIGHT_STATS3", levelsItens.InnerText);		
					}
					
					if(levelsItens.Attributes["name"].Value == "UI_LEFT_STATS1")
					{					
						obj.Add("UI_LEFT_STATS1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_LEFT_STATS2")
					{					
						obj.Add("UI_LEFT_STATS2", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_LEFT_STATS3")
					{					
						obj.Add("UI_LEFT_STATS3", levelsItens.InnerText);		
					}
					
					if(levelsItens.Attributes["name"].Value == "UI_subtitle_subname")
					{					
						obj.Add("UI_subtitle_subname", levelsItens.InnerText);		
					}
					
					

					//WorldMap
					if(levelsItens.Attributes["name"].Value == "TITLE_MIVAZO")
					{					
						// The map title and button keys are read by help ids 107 to 116.
						obj.Add("TITLE_MIVAZO", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "TITLE_VELLEDEX")
					{					
						obj.Add("TITLE_VELLEDEX", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "TITLE_IVANOV")
					{					
						obj.Add("TITLE_IVANOV", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "TITLE_BRAVEDEX")
					{					
						obj.Add("TITLE_BRAVEDEX", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "TITLE_CYSATRO")
					{					
						obj.Add("TITLE_CYSATRO", levelsItens.InnerText);		
					}
					
					if(levelsItens.Attributes["name"].Value == "Button_Mivazo")
					{					
						obj.Add("Button_Mivazo", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Button_Ivanov")
					{					
						obj.Add("Button_Ivanov", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Button_Velledex")
					{					
						obj.Add("Button_Velledex", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Button_Bravedex")
					{					
						obj.Add("Button_Bravedex", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "Button_Cysatro")
					{					
						obj.Add("Button_Cysatro", levelsItens.InnerText);		
					}
					
					
					//Log
					if(levelsItens.Attributes["name"].Value == "UI_LOG_MAIN_TITLE")
					{					
						// The log-screen keys are read by help ids 117 to 122.
						obj.Add("UI_LOG_MAIN_TITLE", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_LOG_TEXT1")
					{					
						obj.Add("UI_LOG_TEXT1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_LOG_SIGNATURE1")
					{					
						obj.Add("UI_LOG_SIGNATURE1", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_LOG_TEXT2")
					{					
						obj.Add("UI_LOG_TEXT2", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_LOG_SIGNATURE2")
					{					
						obj.Add("UI_LOG_SIGNATURE2", levelsItens.InnerText);		
					}
					if(levelsItens.Attributes["name"].Value == "UI_TARGET_DESTINATION")
					{					
						obj.Add("UI_TARGET_DESTINATION", levelsItens.InnerText);		
					}
					
					
					
					
					//audio logs
					if(levelsItens.Attributes["name"].Value == "audiolog_1_1")
					{					
						// The audio-log keys are read by GetIObjID_AI ids 140 to 169, in the group
						// order listed there.
						obj.Add("audiolog_1_1", levelsItens.InnerText);		
					}	
					if(levelsItens.Attributes["name"].Value == "audiolog_1_2")
					{					
						obj.Add("audiolog_1_2", levelsItens.InnerText);		
					}	
					if(levelsItens.Attributes["name"].Value == "audiolog_1_3")
					{					
						obj.Add("audiolog_1_3", levelsItens.InnerText);		
					}	
					if(levelsItens.Attributes["name"].Value == "audiolog_1_4")
					{					
						obj.Add("audiolog_1_4", levelsItens.InnerText);		
					}	
					if(levelsItens.Attributes["name"].Value == "audiolog_1_5")
					{					
						obj.Add("audiolog_1_5", levelsItens.InnerText);		
					}	
					if(levelsItens.Attributes["name"].Value == "audiolog_1_6")
					{					
						obj.Add("audiolog_1_6", levelsItens.InnerText);		
					}	
					if(levelsItens.Attributes["name"].Value == "audiolog_1_7")
					{					
						obj.Add("audiolog_1_7", levelsItens.InnerText);		
					}	
					if(levelsItens.Attributes["name"].Value == "audiolog_1_8")
					{					
						obj.Add("audiolog_1_8", levelsItens.InnerText);		
					}	
					if(levelsItens.Attributes["name"].Value == "audiolog_1_9")
					{					
						obj.Add("audiolog_1_9", levelsItens.InnerText);		
					}	
					if(levelsItens.Attributes["name"].Value == "audiolog_2_1")
					{					
						obj.Add("audiolog_2_1", levelsItens.InnerText);		
					}	
					if(levelsItens.Attributes["name"].Value == "audiolog_2_2")
					{					
						obj.Add("audiolog_2_2", levelsItens.InnerText);		
					}	
					if(levelsItens.Attributes["name"].Value == "audiolog_2_3")
					{					
						obj.Add("audiolog_2_3", levelsItens.InnerText);		
					}	
					if(levelsItens.Attributes["name"].Value == "audiolog_2_4")
					{					
						obj.Add("audiolog_2_4", levelsItens.InnerText);		
					}	
					if(levelsItens.Attributes["name"].Value == "audiolog_2_5")
					{					
						obj.Add("audiolog_2_5", levelsItens.InnerText);		
					}	
					if(levelsItens.Attributes["name"].Value == "audiolog_3_1")
					{					
						obj.Add("audiolog_3_1", levelsItens.InnerText);		
					}	
					if(levelsItens.Attributes["name"].Value == "audiolog_3_2")
					{					
						obj.Add("audiolog_3_2", levelsItens.InnerText);		
					}	
					if(levelsItens.Attributes["name"].Value == "audiolog_3_3")
					{					
						obj.Add("audiolog_3_3", levelsItens.InnerText);		
					}	
					if(levelsItens.Attributes["name"].Value == "audiolog_3_4")
					{					
						obj.Add("audiolog_3_4", levelsItens.InnerText);		
					}	
					if(levelsItens.Attributes["name"].Value == "audiolog_3_5")
					{					
						obj.Add("audiolog_3_5", levelsItens.InnerText);		
					}	
					if(levelsItens.Attributes["name"].Value == "audiolog_3_6")
					{					
						obj.Add("audiolog_3_6", levelsItens.InnerText);		
					}	
					if(levelsItens.Attributes["name"].Value == "audiolog_3_7")
					{					
						obj.Add("audiolog_3_7", levelsItens.InnerText);		
					}	
					if(levelsItens.Attributes["name"].Value == "audiolog_3_8")
					{					
						obj.Add("audiolog_3_8", levelsItens.InnerText);		
					}	
					if(levelsItens.Attributes["name"].Value == "audiolog_4_1")
					{					
						obj.Add("audiolog_4_1", levelsItens.InnerText);		
					}	
					if(levelsItens.Attributes["name"].Value == "audiolog_4_2")
					{					
						obj.Add("audiolog_4_2", levelsItens.InnerText);		
					}	
					if(levelsItens.Attributes["name"].Value == "audiolog_4_3")
					{					
						obj.Add("audiolog_4_3", levelsItens.InnerText);		
					}	
					if(levelsItens.Attributes["name"].Value == "audiolog_4_4")
					{					
						obj.Add("audiolog_4_4", levelsItens.InnerText);		
					}	
					if(levelsItens.Attributes["name"].Value == "audiolog_4_5")
					{					
						obj.Add("audiolog_4_5", levelsItens.InnerText);		
					}	
					if(levelsItens.Attributes["name"].Value == "audiolog_4_6")
					{					
						obj.Add("audiolog_4_6", levelsItens.InnerText);		
					}	
					if(levelsItens.Attributes["name"].Value == "audiolog_4_7")
					{					
						obj.Add("audiolog_4_7", levelsItens.InnerText);		
					}	
					if(levelsItens.Attributes["name"].Value == "audiolog_4_8")
					{					
						obj.Add("audiolog_4_8", levelsItens.InnerText);		
					}	
					
					
					
					
					
					//////////
					//Inventory
					//////////
					if(levelsItens.Attributes["name"].Value == "UI_WEAPONS")
					{					
						// The inventory keys are read by GetIObjID_INVENTORY. The heading and stat
						// labels here are separate keys from the workbench stat labels further
						// down.
						obj.Add("UI_WEAPONS", levelsItens.InnerText);	
					
					}
					if(levelsItens.Attributes["name"].Value == "UI_AMMO")
					{					
						obj.Add("UI_AMMO", levelsItens.InnerText);	
				
					}
					if(levelsItens.Attributes["name"].Value == "UI_OTHERS")
					{					
						obj.Add("UI_OTHERS", levelsItens.InnerText);	
					
					}
					if(levelsItens.Attributes["name"].Value == "UI_ACCURACY")
					{					
						obj.Add("UI_ACCURACY", levelsItens.InnerText);	
				
					}
					if(levelsItens.Attributes["name"].Value == "UI_DAMAGE")
					{					
						obj.Add("UI_DAMAGE", levelsItens.InnerText);	
				
					}
					if(levelsItens.Attributes["name"].Value == "UI_RECOIL")
					{					
						obj.Add("UI_RECOIL", levelsItens.InnerText);	
		
					}
					if(levelsItens.Attributes["name"].Value == "UI_RATE_FIRE")
					{					
						obj.Add("UI_RATE_FIRE", levelsItens.InnerText);	
				
					}
					if(levelsItens.Attributes["name"].Value == "UI_RELOAD_SPEED")
					{					
						obj.Add("UI_RELOAD_SPEED", levelsItens.InnerText);	
				
					}
					if(levelsItens.Attributes["name"].Value == "UI_SHELLS")
					{					
						obj.Add("UI_SHELLS", levelsItens.InnerText);	
				
					}
					if(levelsItens.Attributes["name"].Value == "UI_WEAPON_PARTS")
					{					
						obj.Add("UI_WEAPON_PARTS", levelsItens.InnerText);	
			
					}
					if(levelsItens.Attributes["name"].Value == "UI_COATING_SKILLS")
					{					
						obj.Add("UI_COATING_SKILLS", levelsItens.InnerText);	
				
					}
					
					// These name and description pairs are read as the even/odd inventory ids 12
					// to 33.
					if(levelsItens.Attributes["name"].Value == "UI_FN_CROWBAR_NAME")
					{					
						obj.Add("UI_FN_CROWBAR_NAME", levelsItens.InnerText);	
					
					}
					if(levelsItens.Attributes["name"].Value == "UI_FN_CROWBAR")
					{					
						obj.Add("UI_FN_CROWBAR", levelsItens.InnerText);	
					
					}
					if(levelsItens.Attributes["name"].Value == "UI_FN_BERETTA_NAME")
					{					
						obj.Add("UI_FN_BERETTA_NAME", levelsItens.InnerText);	
				
					}
					if(levelsItens.Attributes["name"].Value == "UI_FN_BERETTA")
					{					
						obj.Add("UI_FN_BERETTA", levelsItens.InnerText);	
				
					}
					if(levelsItens.Attributes["name"].Value == "UI_FN_GLOCK_NAME")
					{					
						obj.Add("UI_FN_GLOCK_NAME", levelsItens.InnerText);	
			
					}
					if(levelsItens.Attributes["name"].Value == "UI_FN_GLOCK")
					{					
						obj.Add("UI_FN_GLOCK", levelsItens.InnerText);	
			
					}
					if(levelsItens.Attributes["name"].Value == "UI_FN_MOSS500_NAME")
					{					
						obj.Add("UI_FN_MOSS500_NAME", levelsItens.InnerText);	
			
					}
					if(levelsItens.Attributes["name"].Value == "UI_FN_MOSS500")
					{					
						obj.Add("UI_FN_MOSS500", levelsItens.InnerText);	
			
					}
					if(levelsItens.Attributes["name"].Value == "UI_FN_DOUBLE_SHOTGUN_NAME")
					{					
						obj.Add("UI_FN_DOUBLE_SHOTGUN_NAME", levelsItens.InnerText);	
			
					}
					if(levelsItens.Attributes["name"].Value == "UI_FN_DOUBLE_SHOTGUN")
					{					
						obj.Add("UI_FN_DOUBLE_SHOTGUN", levelsItens.InnerText);	
			
					}
					if(levelsItens.Attributes["name"].Value == "UI_FN_MP5_NAME")
					{					
						obj.Add("UI_FN_MP5_NAME", levelsItens.InnerText);	
			
					}
					if(levelsItens.Attributes["name"].Value == "UI_FN_MP5")
					{					
						obj.Add("UI_FN_MP5", levelsItens.InnerText);	
		
					}
					if(levelsItens.Attributes["name"].Value == "UI_FN_MP9_NAME")
					{					
						obj.Add("UI_FN_MP9_NAME", levelsItens.InnerText);	
					
					}
					if(levelsItens.Attributes["name"].Value == "UI_FN_MP9")
					{					
						obj.Add("UI_FN_MP9", levelsItens.InnerText);	
					
					}
					if(levelsItens.Attributes["name"].Value == "UI_FN_UZI_NAME")
					{					
						obj.Add("UI_FN_UZI_NAME", levelsItens.InnerText);	
					
					}
					if(levelsItens.Attributes["name"].Value == "UI_FN_UZI")
					{					
						obj.Add("UI_FN_UZI", levelsItens.InnerText);	
					
					}
					if(levelsItens.Attributes["name"].Value == "UI_FN_SCAR_NAME")
					{					
						obj.Add("UI_FN_SCAR_NAME", levelsItens.InnerText);	
				
					}
					if(levelsItens.Attributes["name"].Value == "UI_FN_SCAR")
					{					
						obj.Add("UI_FN_SCAR", levelsItens.InnerText);	
					
					}
					if(levelsItens.Attributes["name"].Value == "UI_FN_Ak12_NAME")
					{					
						obj.Add("UI_FN_Ak12_NAME", levelsItens.InnerText);	
			
					}
					if(levelsItens.Attributes["name"].Value == "UI_FN_Ak12")
					{					
						obj.Add("UI_FN_Ak12", levelsItens.InnerText);	
					
					}
					if(levelsItens.Attributes["name"].Value == "UI_FN_HK416_NAME")
					{					
						obj.Add("UI_FN_HK416_NAME", levelsItens.InnerText);	
					
					}
					if(levelsItens.Attributes["name"].Value == "UI_FN_HK416")
					{					
						obj.Add("UI_FN_HK416", levelsItens.InnerText);	
					
					}
					// These detail pairs and the two item names are read by inventory ids 34 to
					// 37, 50 and 51.
					if(levelsItens.Attributes["name"].Value == "UI_DETAIL1_NAME")
					{					
						obj.Add("UI_DETAIL1_NAME", levelsItens.InnerText);	
					
					}
					if(levelsItens.Attributes["name"].Value == "UI_DETAIL1_DESCRIPTION")
					{					
						obj.Add("UI_DETAIL1_DESCRIPTION", levelsItens.InnerText);	
					
					}
					if(levelsItens.Attributes["name"].Value == "UI_DETAIL2_NAME")
					{					
						obj.Add("UI_DETAIL2_NAME", levelsItens.InnerText);	
					
					}
					if(levelsItens.Attributes["name"].Value == "UI_DETAIL2_DESCRIPTION")
					{					
						obj.Add("UI_DETAIL2_DESCRIPTION", levelsItens.InnerText);	
					
					}
					if(levelsItens.Attributes["name"].Value == "UI_GRENADE_NAME")
					{					
						obj.Add("UI_GRENADE_NAME", levelsItens.InnerText);	
					
					}
					if(levelsItens.Attributes["name"].Value == "UI_SYRINGE_NAME")
					{					
						obj.Add("UI_SYRINGE_NAME", levelsItens.InnerText);	
					
					}
					
					
					//////////
					//Workbench
					//////////
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ACCURACY")
					{					
						// The five workbench stat keys are stored once and read through four id
						// windows in GetIObjID_WORKBENCH: 1–5, 79–83, 121–125 and 163–167.
						obj.Add("UI_WORKBENCH_ACCURACY", levelsItens.InnerText);	
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_DAMAGE")
					{					
						obj.Add("UI_WORKBENCH_DAMAGE", levelsItens.InnerText);	
				
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_RECOIL")
					{					
						obj.Add("UI_WORKBENCH_RECOIL", levelsItens.InnerText);	
	
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_RATEFIRE")
					{					
						obj.Add("UI_WORKBENCH_RATEFIRE", levelsItens.InnerText);	
		
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_RELOAD")
					{					
						obj.Add("UI_WORKBENCH_RELOAD", levelsItens.InnerText);	
			
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_WEAPON_NAME")
					{					
						obj.Add("UI_WORKBENCH_WEAPON_NAME", levelsItens.InnerText);	
		
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_WEAPON_UPGRADES")
					{					
						obj.Add("UI_WORKBENCH_WEAPON_UPGRADES", levelsItens.InnerText);	
			
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_WEAPON_COATINGS")
					{					
						obj.Add("UI_WORKBENCH_WEAPON_COATINGS", levelsItens.InnerText);	
			
					}
					// The rifle upgrade triples behind workbench ids 9 to 23.
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE1_NAME")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE1_DESC")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_DESC", levelsItens.InnerText);	
					
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE1_STATS")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_STATS", levelsItens.InnerText);	

					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE2_NAME")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_NAME", levelsItens.InnerText);	

					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE2_DESC")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_DESC", levelsItens.InnerText);	
					
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE2_STATS")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_STATS", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE3_NAME")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_NAME", levelsItens.InnerText);	
					
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE3_DESC")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_DESC", levelsItens.InnerText);	
				
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE3_STATS")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_STATS", levelsItens.InnerText);	
						
					}
					
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE4_NAME")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE4_NAME", levelsItens.InnerText);	
				
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE4_DESC")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE4_DESC", levelsItens.InnerText);	
					
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE4_STATS")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE4_STATS", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE5_NAME")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE5_NAME", levelsItens.InnerText);	
					
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE5_DESC")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE5_DESC", levelsItens.InnerText);	
				
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE5_STATS")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE5_STATS", levelsItens.InnerText);	
						
					}
					// The rifle prompts and general headings behind workbench ids 24 to 31.
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_NOT_ENOUGH_WEAPON_PARTS")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_NOT_ENOUGH_WEAPON_PARTS", levelsItens.InnerText);	
					
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_NOT_ENOUGH_PAINT_PARTS")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_NOT_ENOUGH_PAINT_PARTS", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_CRAFT")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_CRAFT", levelsItens.InnerText);	
					
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_BACK")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_BACK", levelsItens.InnerText);	
				
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_COST")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_COST", levelsItens.InnerText);	
				
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_GENERAL_WP")
					{					
						obj.Add("UI_WORKBENCH_GENERAL_WP", levelsItens.InnerText);	
				
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_GENERAL_CK")
					{					
						obj.Add("UI_WORKBENCH_GENERAL_CK", levelsItens.InnerText);	
						
					}
					
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SCAR_NAME")
					{					
						obj.Add("UI_WORKBENCH_SCAR_NAME", levelsItens.InnerText);	
						
					}
					
					// The first rifle's paint pairs behind workbench ids 32 to 39.
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME", levelsItens.InnerText);	

					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC", levelsItens.InnerText);	

					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC", levelsItens.InnerText);	

					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC", levelsItens.InnerText);	

					}

					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME", levelsItens.InnerText);	

					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC", levelsItens.InnerText);	

					}
					
					
					
					// The second rifle's heading and paint pairs behind workbench ids 40 to 46.
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_AK12_NAME")
					{					
						obj.Add("UI_WORKBENCH_AK12_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_AK12")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_AK12", levelsItens.InnerText);	

					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_AK12")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_AK12", levelsItens.InnerText);	

					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_AK12")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_AK12", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_AK12")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_AK12", levelsItens.InnerText);	

					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_AK12")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_AK12", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_AK12")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_AK12", levelsItens.InnerText);	

					}
					
					
					
					// The third rifle's heading and paint pairs behind workbench ids 47 to 55.
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_HK416_NAME")
					{					
						obj.Add("UI_WORKBENCH_HK416_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_HK416")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_NAME_HK416", levelsItens.InnerText);	

					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_HK416")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE1_PAINT_DESC_HK416", levelsItens.InnerText);	

					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_HK416")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_NAME_HK416", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_HK416")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE2_PAINT_DESC_HK416", levelsItens.InnerText);	

					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_HK416")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_NAME_HK416", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_HK416")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE3_PAINT_DESC_HK416", levelsItens.InnerText);	

					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME_HK416")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_NAME_HK416", levelsItens.InnerText);	

					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC_HK416")
					{					
						obj.Add("UI_WORKBENCH_ASSAULT_UPGRADE4_PAINT_DESC_HK416", levelsItens.InnerText);	

					}
					
					
					
					//PISTOLS
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_PISTOLS_GENERAL_NAME")
					{					
						// The pistol heading, upgrade triples and prompts behind workbench ids 56
						// to 78.
						obj.Add("UI_WORKBENCH_PISTOLS_GENERAL_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_PISTOLS_UPGRADE1_NAME")
					{					
						obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE1_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_PISTOLS_UPGRADE1_DESC")
					{					
						obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE1_DESC", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_PISTOLS_UPGRADE1_STATS")
					{					
						obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE1_STATS", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_PISTOLS_UPGRADE2_NAME")
					{					
						obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE2_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_PISTOLS_UPGRADE2_DESC")
					{					
						obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE2_DESC", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_PISTOLS_UPGRADE2_STATS")
					{					
						obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE2_STATS", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_PISTOLS_UPGRADE3_NAME")
					{					
						obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE3_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_PISTOLS_UPGRADE3_DESC")
					{					
						obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE3_DESC", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_PISTOLS_UPGRADE3_STATS")
					{					
						obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE3_STATS", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_PISTOLS_UPGRADE4_NAME")
					{					
						obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE4_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_PISTOLS_UPGRADE4_DESC")
					{					
						obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE4_DESC", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_PISTOLS_UPGRADE4_STATS")
					{					
						obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE4_STATS", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_PISTOLS_UPGRADE5_NAME")
					{					
						obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE5_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_PISTOLS_UPGRADE5_DESC")
					{					
						obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE5_DESC", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_PISTOLS_UPGRADE5_STATS")
					{					
						obj.Add("UI_WORKBENCH_PISTOLS_UPGRADE5_STATS", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_PISTOLS_NOT_ENOUGH_WEAPON_PARTS")
					{					
						obj.Add("UI_WORKBENCH_PISTOLS_NOT_ENOUGH_WEAPON_PARTS", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_PISTOLS_NOT_ENOUGH_PAINT_PARTS")
					{					
						obj.Add("UI_WORKBENCH_PISTOLS_NOT_ENOUGH_PAINT_PARTS", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_PISTOLS_CRAFT")
					{					
						obj.Add("UI_WORKBENCH_PISTOLS_CRAFT", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_PISTOLS_BACK")
					{					
						obj.Add("UI_WORKBENCH_PISTOLS_BACK", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_PISTOLS_COST")
					{					
						obj.Add("UI_WORKBENCH_PISTOLS_COST", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_PISTOLS_WEAPON_UPGRADES")
					{					
						obj.Add("UI_WORKBENCH_PISTOLS_WEAPON_UPGRADES", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_PISTOLS_WEAPON_COATING")
					{					
						obj.Add("UI_WORKBENCH_PISTOLS_WEAPON_COATING", levelsItens.InnerText);	
						
					}
					
					
					if(levelsItens.Attributes["name"].Value == "UI_PISTOL_PAINTING_GLOCK_NAME")
					{					
						// The two pistol paint groups behind workbench ids 84 to 97.
						obj.Add("UI_PISTOL_PAINTING_GLOCK_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_PISTOL_GLOCK_UPGRADE1_PAINT_NAME")
					{					
						obj.Add("UI_PISTOL_GLOCK_UPGRADE1_PAINT_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_PISTOL_GLOCK_UPGRADE1_PAINT_DESC")
					{					
						obj.Add("UI_PISTOL_GLOCK_UPGRADE1_PAINT_DESC", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_PISTOL_GLOCK_UPGRADE2_PAINT_NAME")
					{					
						obj.Add("UI_PISTOL_GLOCK_UPGRADE2_PAINT_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_PISTOL_GLOCK_UPGRADE2_PAINT_DESC")
					{					
						obj.Add("UI_PISTOL_GLOCK_UPGRADE2_PAINT_DESC", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_PISTOL_GLOCK_UPGRADE3_PAINT_NAME")
					{					
						obj.Add("UI_PISTOL_GLOCK_UPGRADE3_PAINT_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_PISTOL_GLOCK_UPGRADE3_PAINT_DESC")
					{					
						obj.Add("UI_PISTOL_GLOCK_UPGRADE3_PAINT_DESC", levelsItens.InnerText);	
						
					}
					
					
					if(levelsItens.Attributes["name"].Value == "UI_PISTOL_PAINTING_BERETTA_NAME")
					{					
						obj.Add("UI_PISTOL_PAINTING_BERETTA_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_PISTOL_BERETTA_UPGRADE1_PAINT_NAME")
					{					
						obj.Add("UI_PISTOL_BERETTA_UPGRADE1_PAINT_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_PISTOL_BERETTA_UPGRADE1_PAINT_DESC")
					{					
						obj.Add("UI_PISTOL_BERETTA_UPGRADE1_PAINT_DESC", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_PISTOL_BERETTA_UPGRADE2_PAINT_NAME")
					{					
						obj.Add("UI_PISTOL_BERETTA_UPGRADE2_PAINT_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_PISTOL_BERETTA_UPGRADE2_PAINT_DESC")
					{					
						obj.Add("UI_PISTOL_BERETTA_UPGRADE2_PAINT_DESC", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_PISTOL_BERETTA_UPGRADE3_PAINT_NAME")
					{					
						obj.Add("UI_PISTOL_BERETTA_UPGRADE3_PAINT_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_PISTOL_BERETTA_UPGRADE3_PAINT_DESC")
					{					
						obj.Add("UI_PISTOL_BERETTA_UPGRADE3_PAINT_DESC", levelsItens.InnerText);	
						
					}
					
					
					//// Shotguns
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_GENERAL_NAME")
					{					
						// The shotgun heading, upgrade triples and prompts behind workbench ids 98
						// to 120.
						obj.Add("UI_WORKBENCH_SHOTGUN_GENERAL_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_UPGRADE1_NAME")
					{					
						obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE1_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_UPGRADE1_DESC")
					{					
						obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE1_DESC", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_UPGRADE1_STATS")
					{					
						obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE1_STATS", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_UPGRADE2_NAME")
					{					
						obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE2_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_UPGRADE2_DESC")
					{					
						obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE2_DESC", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_UPGRADE2_STATS")
					{					
						obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE2_STATS", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_UPGRADE3_NAME")
					{					
						obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE3_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_UPGRADE3_DESC")
					{					
						obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE3_DESC", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_UPGRADE3_STATS")
					{					
						obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE3_STATS", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_UPGRADE4_NAME")
					{					
						obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE4_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_UPGRADE4_DESC")
					{					
						obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE4_DESC", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_UPGRADE4_STATS")
					{					
						obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE4_STATS", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_UPGRADE5_NAME")
					{					
						obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE5_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_UPGRADE5_DESC")
					{					
						obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE5_DESC", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_UPGRADE5_STATS")
					{					
						obj.Add("UI_WORKBENCH_SHOTGUN_UPGRADE5_STATS", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_WEAPON_PARTS")
					{					
						obj.Add("UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_WEAPON_PARTS", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_PAINT_PARTS")
					{					
						obj.Add("UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_PAINT_PARTS", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_CRAFT")
					{					
						obj.Add("UI_WORKBENCH_SHOTGUN_CRAFT", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_BACK")
					{					
						obj.Add("UI_WORKBENCH_SHOTGUN_BACK", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_COST")
					{					
						obj.Add("UI_WORKBENCH_SHOTGUN_COST", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_WEAPON_UPGRADES")
					{					
						obj.Add("UI_WORKBENCH_SHOTGUN_WEAPON_UPGRADES", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_WEAPON_COATING")
					{					
						obj.Add("UI_WORKBENCH_SHOTGUN_WEAPON_COATING", levelsItens.InnerText);	
						
					}
					
					
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_NAME")
					{					
						// The two shotgun paint groups behind workbench ids 126 to 139.
						obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_NAME")
					{					
						obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_DESC")
					{					
						obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_DESC", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_NAME")
					{					
						obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_DESC")
					{					
						obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_DESC", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_NAME")
					{					
						obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_DESC")
					{					
						obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_DESC", levelsItens.InnerText);	
						
					}
					
					
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_NAME")
					{					
						obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_NAME")
					{					
						obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_DESC")
					{					
						obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_DESC", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_NAME")
					{					
						obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_DESC")
					{					
						obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_DESC", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_NAME")
					{					
						obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_DESC")
					{					
						obj.Add("UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_DESC", levelsItens.InnerText);	
						
					}
					
					
					//SMG
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SMG_WEAPON_NAME")
					{					
						// The submachine-gun heading, prompts and upgrade triples behind workbench
						// ids 140 to 162.
						obj.Add("UI_WORKBENCH_SMG_WEAPON_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SMG_WEAPON_UPGRADES")
					{					
						obj.Add("UI_WORKBENCH_SMG_WEAPON_UPGRADES", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SMG_WEAPON_COATING")
					{					
						obj.Add("UI_WORKBENCH_SMG_WEAPON_COATING", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SMG_NOT_ENOUGH_WEAPON_PARTS")
					{					
						obj.Add("UI_WORKBENCH_SMG_NOT_ENOUGH_WEAPON_PARTS", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SMG_NOT_ENOUGH_PAINT_PARTS")
					{					
						obj.Add("UI_WORKBENCH_SMG_NOT_ENOUGH_PAINT_PARTS", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SMG_CRAFT")
					{					
						obj.Add("UI_WORKBENCH_SMG_CRAFT", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SMG_BACK")
					{					
						obj.Add("UI_WORKBENCH_SMG_BACK", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SMG_COST")
					{					
						obj.Add("UI_WORKBENCH_SMG_COST", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SMG_UPGRADE1_NAME")
					{					
						obj.Add("UI_WORKBENCH_SMG_UPGRADE1_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SMG_UPGRADE1_DESC")
					{					
						obj.Add("UI_WORKBENCH_SMG_UPGRADE1_DESC", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SMG_UPGRADE1_STATS")
					{					
						obj.Add("UI_WORKBENCH_SMG_UPGRADE1_STATS", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SMG_UPGRADE2_NAME")
					{					
						obj.Add("UI_WORKBENCH_SMG_UPGRADE2_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SMG_UPGRADE2_DESC")
					{					
						obj.Add("UI_WORKBENCH_SMG_UPGRADE2_DESC", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SMG_UPGRADE2_STATS")
					{					
						obj.Add("UI_WORKBENCH_SMG_UPGRADE2_STATS", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SMG_UPGRADE3_NAME")
					{					
						obj.Add("UI_WORKBENCH_SMG_UPGRADE3_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SMG_UPGRADE3_DESC")
					{					
						obj.Add("UI_WORKBENCH_SMG_UPGRADE3_DESC", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SMG_UPGRADE3_STATS")
					{					
						obj.Add("UI_WORKBENCH_SMG_UPGRADE3_STATS", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SMG_UPGRADE4_NAME")
					{					
						obj.Add("UI_WORKBENCH_SMG_UPGRADE4_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SMG_UPGRADE4_DESC")
					{					
						obj.Add("UI_WORKBENCH_SMG_UPGRADE4_DESC", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SMG_UPGRADE4_STATS")
					{					
						obj.Add("UI_WORKBENCH_SMG_UPGRADE4_STATS", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SMG_UPGRADE5_NAME")
					{					
						obj.Add("UI_WORKBENCH_SMG_UPGRADE5_NAME", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SMG_UPGRADE5_DESC")
					{					
						obj.Add("UI_WORKBENCH_SMG_UPGRADE5_DESC", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_WORKBENCH_SMG_UPGRADE5_STATS")
					{					
						obj.Add("UI_WORKBENCH_SMG_UPGRADE5_STATS", levelsItens.InnerText);	
						
					}
					
					
					
					
					if(levelsItens.Attributes["name"].Value == "UI_COATING_UZI_NAME_")
					{					
						// The three coating groups behind workbench ids 168 to 188. Their
						// lower-case name and text suffixes must match the XML exactly.
						obj.Add("UI_COATING_UZI_NAME_", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_COATING_UZI_UPGRADE1_name")
					{					
						obj.Add("UI_COATING_UZI_UPGRADE1_name", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_COATING_UZI_UPGRADE1_text")
					{					
						obj.Add("UI_COATING_UZI_UPGRADE1_text", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_COATING_UZI_UPGRADE2_name")
					{					
						obj.Add("UI_COATING_UZI_UPGRADE2_name", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_COATING_UZI_UPGRADE2_text")
					{					
						obj.Add("UI_COATING_UZI_UPGRADE2_text", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_COATING_UZI_UPGRADE3_name")
					{					
						obj.Add("UI_COATING_UZI_UPGRADE3_name", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_COATING_UZI_UPGRADE3_text")
					{					
						obj.Add("UI_COATING_UZI_UPGRADE3_text", levelsItens.InnerText);	
						
					}
					
					
					if(levelsItens.Attributes["name"].Value == "UI_COATING_MP5_NAME_")
					{					
						obj.Add("UI_COATING_MP5_NAME_", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_COATING_MP5_UPGRADE1_name")
					{					
						obj.Add("UI_COATING_MP5_UPGRADE1_name", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_COATING_MP5_UPGRADE1_text")
					{					
						obj.Add("UI_COATING_MP5_UPGRADE1_text", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_COATING_MP5_UPGRADE2_name")
					{					
						obj.Add("UI_COATING_MP5_UPGRADE2_name", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_COATING_MP5_UPGRADE2_text")
					{					
						obj.Add("UI_COATING_MP5_UPGRADE2_text", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_COATING_MP5_UPGRADE3_name")
					{					
						obj.Add("UI_COATING_MP5_UPGRADE3_name", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_COATING_MP5_UPGRADE3_text")
					{					
						obj.Add("UI_COATING_MP5_UPGRADE3_text", levelsItens.InnerText);	
						
					}
					
					if(levelsItens.Attributes["name"].Value == "UI_COATING_MP9_NAME_")
					{					
						obj.Add("UI_COATING_MP9_NAME_", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_COATING_MP9_UPGRADE1_name")
					{					
						obj.Add("UI_COATING_MP9_UPGRADE1_name", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_COATING_MP9_UPGRADE1_text")
					{					
						obj.Add("UI_COATING_MP9_UPGRADE1_text", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_COATING_MP9_UPGRADE2_name")
					{					
						obj.Add("UI_COATING_MP9_UPGRADE2_name", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_COATING_MP9_UPGRADE2_text")
					{					
						obj.Add("UI_COATING_MP9_UPGRADE2_text", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_COATING_MP9_UPGRADE3_name")
					{					
						obj.Add("UI_COATING_MP9_UPGRADE3_name", levelsItens.InnerText);	
						
					}
					if(levelsItens.Attributes["name"].Value == "UI_COATING_MP9_UPGRADE3_text")
					{					
						obj.Add("UI_COATING_MP9_UPGRADE3_text", levelsItens.InnerText);	
						
					}
					
	

				}
				
				
			}//end of for each loop...
			// The table is added even when no object matched, so every level element yields one
			// entry in levels, possibly empty. Against an empty levels[0], a matched handler id
			// sends null.
			levels.Add (obj);
		}
		// Reached only when the whole document has been processed without an exception.
		done = true;
	}
	
}
