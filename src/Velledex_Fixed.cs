/*
 * Localizes the text of a set of laptop screens and a safe code display. Each Process_ method
 * walks a fixed range of text IDs: it stores each ID in stringID and sends it to myUI as a
 * GetIObjID_HELP_TEXT message. Send_Localize_Text takes a translated string and gives it to the
 * one text object tied to whatever stringID holds at that moment, swapping the font first for
 * Russian, Chinese or Japanese. stringID is the only link between a request and the text that
 * arrives, so text for an ID must be delivered before the next ID is set. Several screens have
 * their containers switched on while their texts are written and switched off afterwards.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;
/// <summary>
/// All font assets and UI objects are public fields set from outside this code, and none is looked
/// up at runtime. An unassigned one fails with an exception when its ID is processed or its
/// container is toggled.
/// </summary>
public class Velledex_Fixed : MonoBehaviour {

	public TMP_FontAsset EnglishFontTitle;
	public TMP_FontAsset EnglishFont;
    /// <summary>
    /// Read by ChangeFont_At_Runtime and ChangeFont_At_Runtime_Title when languageID is 9. ID 7
    /// picks RussianFont and 8 picks ChineseFont.
    /// </summary>
    public TMP_FontAsset JapaneseFont;
    public TMP_FontAsset RussianFont;	
	public TMP_FontAsset ChineseFont;
	/// <summary>
	/// Starting language, numbered as in the list below. Send_Localize_Text overwrites it from
	/// myLanguage whenever that reference is set, so this value only counts while myLanguage is
	/// null. A negative value, from either source, makes Send_Localize_Text write nothing.
	/// </summary>
	public int languageID = 1;

	// 0 = ENGLISH
	// 1 = GERMAN
	// 2 = ITALIAN
	// 3 = FRENCH
	// 4 = DUTCH
	// 5 = POLISH
	// 6 = SPANISH
	// 7 = RUSSIAN
	// 8 = CHINESE
	// 9 = JAPANESE

	public languageSelection myLanguage;	//Pointer to the LanguageSelection script
	public GameObject myUI;	//Pointer to the game object on which you want to set up a listening script
	/// <summary>
	/// Shared by the request and reply halves. Each Process_ method writes an ID here just before
	/// messaging myUI, and Send_Localize_Text reads it to choose its target. The starting value -1
	/// matches no branch, so text that arrives before any request is stored but not shown.
	/// </summary>
	private int stringID = -1;	//ID of the text string to replace (set it on the main game script, e.g. myUI)
	/// <summary>
	/// Overwritten on every call to Send_Localize_Text and then forwarded from this field, so it
	/// holds the most recent string whether or not its ID matched.
	/// </summary>
	public string myIncomingString;		//Placeholder for the incoming text

	/// <summary>
	/// Targets of the setFontPro and UpdateText messages. Each is tied to one ID in
	/// Send_Localize_Text: for example, 1 goes to this title and 142 to UI_Laptop2_Button4_txt.
	/// </summary>
	public GameObject UI_Laptop1_Title;
	public GameObject UI_Laptop1_button1;
	public GameObject UI_Laptop1_button2;
	public GameObject UI_Laptop1_button3;
	public GameObject UI_Laptop2_Title;
	public GameObject UI_Laptop2_Log1_GameObject;
	public GameObject UI_Laptop2_Log2_GameObject;
	public GameObject UI_Laptop2_Log3_GameObject;
	public GameObject UI_Laptop2_Log4_GameObject;
	public GameObject UI_Laptop2_Log1_Header;
	public GameObject UI_Laptop2_Log1_Body;
	public GameObject UI_Laptop2_Log2_Header;
	public GameObject UI_Laptop2_Log2_Body;
	public GameObject UI_Laptop2_Log3_Header;
	public GameObject UI_Laptop2_Log3_Body;
	public GameObject UI_Laptop2_Log4_Header;
	public GameObject UI_Laptop2_Log4_Body;
	public GameObject UI_Laptop2_Button1_txt;
	public GameObject UI_Laptop2_Button2_txt;
	public GameObject UI_Laptop2_Button3_txt;
	public GameObject UI_Laptop2_Button4_txt;
	public GameObject UI_Laptop3_Title;
	public GameObject UI_Laptop3_button1;
	public GameObject UI_Laptop3_button2;
	public GameObject UI_Laptop3_button3;
	/// <summary>
	/// Written for IDs 47 and 48, which are requested only by the delayed coroutine started by
	/// Process_Code.
	/// </summary>
	public GameObject UI_MaintenanceCode;
	public GameObject UI_DontTrust;
	public GameObject UI_Laptop4_Title;
	public GameObject UI_Laptop4_Log1_GameObject;
	public GameObject UI_Laptop4_Log2_GameObject;
	public GameObject UI_Laptop4_Log3_GameObject;
	public GameObject UI_Laptop4_Log1_Header;
	public GameObject UI_Laptop4_Log1_Body;
	public GameObject UI_Laptop4_Log2_Header;
	public GameObject UI_Laptop4_Log2_Body;
	public GameObject UI_Laptop4_Log3_Header;
	public GameObject UI_Laptop4_Log3_Body;
	public GameObject UI_Laptop4_Button1_txt;
	public GameObject UI_Laptop4_Button2_txt;
	public GameObject UI_Laptop4_Button3_txt;
	public GameObject UI_Laptop5_Title;
	public GameObject UI_Text_WEST_SECTION;
	public GameObject UI_Text_WEST_UNLOCKED;
	public GameObject UI_Text_WEST_unrestricted;
	public GameObject UI_Text_EAST_SECTION;
	public GameObject UI_Text_EAST_LOCKED;
	public GameObject UI_Text_EAST_restricted;
	public GameObject UI_Text_EAST_Button_LOCKED;
	/// <summary>
	/// Not given text itself. Process_Laptop5 switches it on for the duration of its requests and
	/// off again.
	/// </summary>
	public GameObject UI_HUD_Right_Frame_UNLOCKED_HIDDEN;
	public GameObject UI_Hidden_Text_EAST_SECTION;
	public GameObject UI_Hidden_Text_EAST_LOCKED;
	public GameObject UI_Hidden_Text_EAST_restricted;
	public GameObject UI_Text_East_Button__HIDDEN;
	public GameObject UI_Hidden_Text_EAST_LOCKED_Hidden;
	public GameObject UI_Laptop5_Button_General;
	public GameObject UI_Laptop6_Title;
	public GameObject UI_Laptop6_button1;
	public GameObject UI_Laptop6_button2;
	public GameObject UI_Laptop6_button3;
	/// <summary>
	/// The first four Laptop7 objects are text targets (IDs 110 to 113) and are also among the
	/// objects Process_Laptop7 switches on while writing.
	/// </summary>
	public GameObject UI_Laptop7_EngineON;
	public GameObject UI_Laptop7_AutoDocking;
	public GameObject UI_Laptop7_ExitDock;
	public GameObject UI_Laptop7_OnRoute;
	/// <summary>
	/// Containers with no ID of their own; Process_Laptop7 toggles them around its requests.
	/// </summary>
	public GameObject UI_Laptop7_MAP_MENU_GAMEOBJECT;
	public GameObject UI_Laptop7_ButtonMivazo_txt;
	public GameObject UI_Laptop7_ButtonIvanov_txt;
	public GameObject UI_Laptop7_ButtonVelledex_txt;
    public GameObject UI_Laptop7_ButtonBravedex_txt;
    public GameObject UI_Laptop7_ButtonCysatro_txt;
	public GameObject UI_Laptop7_UI_Subtitle_subname_txt;
	public GameObject UI_Laptop7_AREAMAP_GAMEOBJECT;
	public GameObject UI_Laptop7_TitleMivazo_txt;
	public GameObject UI_Laptop7_TitleIvanov_txt;
	public GameObject UI_Laptop7_TitleVelledex_txt;
    public GameObject UI_Laptop7_TitleBravedex_txt;
    public GameObject UI_Laptop7_TitleCysatro_txt;
	public GameObject UI_Laptop7_SUBSTATS_GAMEOBJECT;
	public GameObject UI_Laptop7_L1_txt;
	public GameObject UI_Laptop7_L2_txt;
	public GameObject UI_Laptop7_L3_txt;
	public GameObject UI_Laptop7_R1_txt;
	public GameObject UI_Laptop7_R2_txt;
	public GameObject UI_Laptop7_R3_txt;
	public GameObject UI_Laptop7_LOGWINDOW_GAMEOBJECT;
	public GameObject UI_Laptop7_UI_RECORD_LOG;
	public GameObject UI_Laptop7_UI_TEXT1;
	public GameObject UI_Laptop7_UI_SIGNATURE1;
	public GameObject UI_Laptop7_UI_TEXT2;
	public GameObject UI_Laptop7_UI_SIGNATURE2;
	public GameObject UI_Laptop7_SETDESTINATION_GAMEOBJECT;
	public GameObject UI_Laptop7_UI_DESTINATION;
	/// <summary>
	/// Target of ID 140, requested by Process_Safe.
	/// </summary>
	public GameObject UI_SAFE_CODE;


	/// <summary>
	/// Sends setFontPro to the given object with the font for the current languageID: 7 gives
	/// RussianFont, 8 ChineseFont and 9 JapaneseFont. Any other value, including 0 to 6, sends
	/// nothing, and the font is left as it is. Its body is the same as ChangeFont_At_Runtime.
	/// </summary>
	public void ChangeFont_At_Runtime_Title (GameObject Entrada)
    {
		if (languageID == 7) 
		{
			// SendMessage reaches every component on Entrada that has a setFontPro method. With
			// the default options, Unity logs an error if no component has one.
			Entrada.SendMessage("setFontPro", RussianFont);
		} else if (languageID == 8) 
		{
			Entrada.SendMessage("setFontPro", ChineseFont);
		} else if (languageID == 9) 
		{
			Entrada.SendMessage("setFontPro", JapaneseFont);
		}
	}

	/// <summary>
	/// Called by every branch of Send_Localize_Text before the text itself is sent, so the font is
	/// changed before UpdateText arrives. It reads languageID as Send_Localize_Text has just
	/// refreshed it; called on its own, it uses whatever value was last stored.
	/// </summary>
	public void ChangeFont_At_Runtime (GameObject Entrada)
    {	
		if (languageID == 7) 
		{
			Entrada.SendMessage("setFontPro", RussianFont);
		} else if (languageID == 8) 
		{
			Entrada.SendMessage("setFontPro", ChineseFont);
		} else if (languageID == 9) 
		{
			Entrada.SendMessage("setFontPro", JapaneseFont);
		}
	}

	public void Start () 
	{	
		// Replaces any myLanguage assigned beforehand with the component found on myUI. If myUI
		// has no such component the result is null, and Send_Localize_Text falls back to the
		// stored languageID.
		myLanguage = myUI.GetComponent<languageSelection>();						//Store a pointer to the languageSelection game object
	}

	/// <summary>
	/// Requests IDs 110 to 136 in order, one message each, with the Laptop7 panels switched on for
	/// the whole run. SendMessage runs its receivers before returning, so text delivered while a
	/// request is handled still finds stringID unchanged and the panels active.
	/// </summary>
	public void Process_Laptop7 ()
    {
		// Unity does not deliver SendMessage to inactive objects, and an object under an inactive
		// parent counts as inactive. These objects, and any text objects beneath them, are
		// therefore switched on before any text is written.
		UI_Laptop7_EngineON.active = true;
		UI_Laptop7_AutoDocking.active = true;
		UI_Laptop7_ExitDock.active = true;
		UI_Laptop7_OnRoute.active = true;
		UI_Laptop7_MAP_MENU_GAMEOBJECT.active = true;
		UI_Laptop7_AREAMAP_GAMEOBJECT.active = true;
		UI_Laptop7_SUBSTATS_GAMEOBJECT.active = true;
		UI_Laptop7_LOGWINDOW_GAMEOBJECT.active = true;
		UI_Laptop7_SETDESTINATION_GAMEOBJECT.active = true;

		// Each assignment must stay directly before its own SendMessage; moving it would make
		// Send_Localize_Text route that ID's text to another object. For example, ID 119 reaches
		// UI_Laptop7_UI_Subtitle_subname_txt and ID 131 reaches UI_Laptop7_UI_RECORD_LOG.
		stringID = 110;
		// myUI is the target of every request and, through Start, the source of myLanguage. If it
		// is unassigned, the first request throws.
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 111;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 112;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 113;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 114;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 115;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 116;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 117;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 118;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 119;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 120;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 121;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 122;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 123;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 124;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 125;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 126;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 127;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 128;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 129;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 130;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 131;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 132;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 133;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 134;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 135;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 136;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

		// Restores the hidden state once all 27 IDs have been sent. The four text objects for IDs
		// 110 to 113 are switched off too, so none of these objects stays active after the call.
		UI_Laptop7_SETDESTINATION_GAMEOBJECT.active = false;
		UI_Laptop7_LOGWINDOW_GAMEOBJECT.active = false;
		UI_Laptop7_SUBSTATS_GAMEOBJECT.active = false;
		UI_Laptop7_AREAMAP_GAMEOBJECT.active = false;
		UI_Laptop7_MAP_MENU_GAMEOBJECT.active = false;
		UI_Laptop7_EngineON.active = false;
		UI_Laptop7_AutoDocking.active = false;
		UI_Laptop7_ExitDock.active = false;
		UI_Laptop7_OnRoute.active = false;
	}

	/// <summary>
	/// Requests the Laptop6 title and three buttons, IDs 72 to 75. Nothing is toggled, so these
	/// objects must already be active for the text messages to reach them.
	/// </summary>
	public void Process_Laptop6 ()
    {
		stringID = 72;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 73;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 74;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 75;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
	}

	/// <summary>
	/// Requests IDs 59 to 71 for the Laptop5 section texts while the two hidden objects are
	/// switched on. IDs 67 to 70 target the UI_Hidden_ objects.
	/// </summary>
	public void Process_Laptop5 ()
    {
		UI_HUD_Right_Frame_UNLOCKED_HIDDEN.active = true;
		UI_Text_East_Button__HIDDEN.active = true;

		stringID = 59;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 60;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 61;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 62;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 63;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 64;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 65;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 66;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 67;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 68;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 69;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 70;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 71;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

		// Both are switched off again whatever their state was before the call.
		UI_HUD_Right_Frame_UNLOCKED_HIDDEN.active = false;
		UI_Text_East_Button__HIDDEN.active = false;
	}

	/// <summary>
	/// Requests IDs 49 to 58 for the Laptop4 title, three log header and body pairs and three
	/// buttons, with the three log containers active for the duration.
	/// </summary>
	public void Process_Laptop4 ()
	{
		UI_Laptop4_Log1_GameObject.active = true;
		UI_Laptop4_Log2_GameObject.active = true;
		UI_Laptop4_Log3_GameObject.active = true;

		stringID = 49;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 50;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 51;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 52;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 53;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 54;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 55;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 56;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 57;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 58;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

		// All three logs end inactive, whichever was showing before.
		UI_Laptop4_Log1_GameObject.active = false;
		UI_Laptop4_Log2_GameObject.active = false;
		UI_Laptop4_Log3_GameObject.active = false;
	}
	
	/// <summary>
	/// Coroutine run by Process_Code; after a pause it requests IDs 47 and 48. stringID is set
	/// again after the wait, so requests made by other methods during the pause do not change which
	/// objects receive these two texts.
	/// </summary>
	IEnumerator _Pcode ()
	{
		// WaitForSeconds counts scaled time, so the pause stretches with Time.timeScale and does
		// not end while it is zero. The coroutine also stops if this GameObject is deactivated or
		// destroyed first.
		yield return new WaitForSeconds(1.7f);

		stringID = 47;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 48;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
	}
	/// <summary>
	/// Returns at once; the two texts are requested about 1.7 seconds of game time later. Calling
	/// it twice starts two independent coroutines, and each one requests both IDs.
	/// </summary>
	public void Process_Code () 
  	{
    	StartCoroutine (_Pcode ());
	}

	/// <summary>
	/// Requests IDs 43 to 46 for the Laptop3 title and three buttons, with no objects toggled.
	/// </summary>
	public void Process_Laptop3 ()
    {
		stringID = 43;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 44;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 45;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 46;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
	}

	/// <summary>
	/// Requests IDs 30 to 41 and then 142 for the fourth button text. ID 42 is skipped and has no
	/// branch in Send_Localize_Text.
	/// </summary>
	public void Process_Laptop2 ()
    {	
		// All four logs are switched on so that each header and body can receive its text.
		UI_Laptop2_Log1_GameObject.active = true;
		UI_Laptop2_Log2_GameObject.active = true;
		UI_Laptop2_Log3_GameObject.active = true;
		UI_Laptop2_Log4_GameObject.active = true;

		stringID = 30;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 31;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 32;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 33;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 34;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 35;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 36;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 37;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 38;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 39;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 40;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 41;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 142;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

		// Unlike the other screens, this leaves Log1 active afterwards and hides only Logs 2 to 4,
		// so the first log stays shown.
		UI_Laptop2_Log1_GameObject.active = true;
		UI_Laptop2_Log2_GameObject.active = false;
		UI_Laptop2_Log3_GameObject.active = false;
		UI_Laptop2_Log4_GameObject.active = false;
	}


	/// <summary>
	/// Takes a translated string and writes it to the object tied to the current stringID. It first
	/// refreshes languageID from myLanguage. For a matching ID it sends setFontPro and then
	/// UpdateText, so the font is set before the text. The branches are separate ifs that test
	/// distinct values, so at most one runs, and an ID with no branch, such as -1, 42 or 137,
	/// leaves every object untouched. Example: after Process_Safe sets 140, a call here sends the
	/// string to UI_SAFE_CODE.
	/// </summary>
	public void Send_Localize_Text(string myText)
    {
		// Stored before any check, so even text that matches no ID replaces the previous value.
		myIncomingString = myText;
		// A null myLanguage keeps the last languageID, which starts at 1.
		if (myLanguage != null) {
			languageID = myLanguage.languageID;
		}
		// A negative language ID skips all branches, but the string is still kept in
		// myIncomingString.
		if (languageID >= 0) {

			// IDs 1 to 4 are requested by Process_Laptop1.
			if (stringID == 1)
            {
				ChangeFont_At_Runtime(UI_Laptop1_Title);
				UI_Laptop1_Title.SendMessage("UpdateText", myIncomingString);
            }
			if (stringID == 2)
			{
				ChangeFont_At_Runtime(UI_Laptop1_button1);
				UI_Laptop1_button1.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 3)
			{
				ChangeFont_At_Runtime(UI_Laptop1_button2);
				UI_Laptop1_button2.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 4)
			{
				ChangeFont_At_Runtime(UI_Laptop1_button3);
				UI_Laptop1_button3.SendMessage("UpdateText", myIncomingString);
			}

			// IDs 30 to 41 and 142 are requested by Process_Laptop2.
			if (stringID == 30)
			{
				ChangeFont_At_Runtime(UI_Laptop2_Title);
				UI_Laptop2_Title.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 31)
			{
				ChangeFont_At_Runtime(UI_Laptop2_Log1_Header);
				UI_Laptop2_Log1_Header.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 32)
			{
				ChangeFont_At_Runtime(UI_Laptop2_Log1_Body);
				UI_Laptop2_Log1_Body.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 33)
			{
				ChangeFont_At_Runtime(UI_Laptop2_Log2_Header);
				UI_Laptop2_Log2_Header.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 34)
			{
				ChangeFont_At_Runtime(UI_Laptop2_Log2_Body);
				UI_Laptop2_Log2_Body.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 35)
			{
				ChangeFont_At_Runtime(UI_Laptop2_Log3_Header);
				UI_Laptop2_Log3_Header.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 36)
			{
				ChangeFont_At_Runtime(UI_Laptop2_Log3_Body);
				UI_Laptop2_Log3_Body.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 37)
			{
				ChangeFont_At_Runtime(UI_Laptop2_Log4_Header);
				UI_Laptop2_Log4_Header.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 38)
			{
				ChangeFont_At_Runtime(UI_Laptop2_Log4_Body);
				UI_Laptop2_Log4_Body.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 39)
			{
				ChangeFont_At_Runtime(UI_Laptop2_Button1_txt);
				UI_Laptop2_Button1_txt.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 40)
			{
				ChangeFont_At_Runtime(UI_Laptop2_Button2_txt);
				UI_Laptop2_Button2_txt.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 41)
			{
				ChangeFont_At_Runtime(UI_Laptop2_Button3_txt);
				UI_Laptop2_Button3_txt.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 142)
			{
				ChangeFont_At_Runtime(UI_Laptop2_Button4_txt);
				UI_Laptop2_Button4_txt.SendMessage("UpdateText", myIncomingString);
			}
	
			// IDs 43 to 46 come from Process_Laptop3, and 47 and 48 come from the delayed
			// coroutine.
			if (stringID == 43)
			{
				ChangeFont_At_Runtime(UI_Laptop3_Title);
				UI_Laptop3_Title.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 44)
			{
				ChangeFont_At_Runtime(UI_Laptop3_button1);
				UI_Laptop3_button1.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 45)
			{
				ChangeFont_At_Runtime(UI_Laptop3_button2);
				UI_Laptop3_button2.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 46)
			{
				ChangeFont_At_Runtime(UI_Laptop3_button3);
				UI_Laptop3_button3.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 47)
			{
				ChangeFont_At_Runtime(UI_MaintenanceCode);
				UI_MaintenanceCode.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 48)
			{
				ChangeFont_At_Runtime(UI_DontTrust);
				UI_DontTrust.SendMessage("UpdateText", myIncomingString);
			}

			// IDs 49 to 58 come from Process_Laptop4, which keeps the log containers active while
			// they are written.
			if (stringID == 49)
			{
				ChangeFont_At_Runtime(UI_Laptop4_Title);
				UI_Laptop4_Title.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 50)
			{
				ChangeFont_At_Runtime(UI_Laptop4_Log1_Header);
				UI_Laptop4_Log1_Header.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 51)
			{
				ChangeFont_At_Runtime(UI_Laptop4_Log1_Body);
				UI_Laptop4_Log1_Body.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 52)
			{
				ChangeFont_At_Runtime(UI_Laptop4_Log2_Header);
				UI_Laptop4_Log2_Header.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 53)
			{
				ChangeFont_At_Runtime(UI_Laptop4_Log2_Body);
				UI_Laptop4_Log2_Body.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 54)
			{
				ChangeFont_At_Runtime(UI_Laptop4_Log3_Header);
				UI_Laptop4_Log3_Header.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 55)
			{
				ChangeFont_At_Runtime(UI_Laptop4_Log3_Body);
				UI_Laptop4_Log3_Body.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 56)
			{
				ChangeFont_At_Runtime(UI_Laptop4_Button1_txt);
				UI_Laptop4_Button1_txt.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 57)
			{
				ChangeFont_At_Runtime(UI_Laptop4_Button2_txt);
				UI_Laptop4_Button2_txt.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 58)
			{
				ChangeFont_At_Runtime(UI_Laptop4_Button3_txt);
				UI_Laptop4_Button3_txt.SendMessage("UpdateText", myIncomingString);
			}

			// IDs 59 to 71 come from Process_Laptop5.
			if (stringID == 59)
			{
				ChangeFont_At_Runtime(UI_Laptop5_Title);
				UI_Laptop5_Title.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 60)
			{
				ChangeFont_At_Runtime(UI_Text_WEST_SECTION);
				UI_Text_WEST_SECTION.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 61)
			{
				ChangeFont_At_Runtime(UI_Text_WEST_UNLOCKED);
				UI_Text_WEST_UNLOCKED.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 62)
			{
				ChangeFont_At_Runtime(UI_Text_WEST_unrestricted);
				UI_Text_WEST_unrestricted.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 63)
			{
				ChangeFont_At_Runtime(UI_Text_EAST_SECTION);
				UI_Text_EAST_SECTION.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 64)
			{
				ChangeFont_At_Runtime(UI_Text_EAST_LOCKED);
				UI_Text_EAST_LOCKED.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 65)
			{
				ChangeFont_At_Runtime(UI_Text_EAST_restricted);
				UI_Text_EAST_restricted.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 66)
			{
				ChangeFont_At_Runtime(UI_Text_EAST_Button_LOCKED);
				UI_Text_EAST_Button_LOCKED.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 67)
			{
				ChangeFont_At_Runtime(UI_Hidden_Text_EAST_SECTION);
				UI_Hidden_Text_EAST_SECTION.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 68)
			{
				ChangeFont_At_Runtime(UI_Hidden_Text_EAST_LOCKED);
				UI_Hidden_Text_EAST_LOCKED.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 69)
			{
				ChangeFont_At_Runtime(UI_Hidden_Text_EAST_restricted);
				UI_Hidden_Text_EAST_restricted.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 70)
			{
				ChangeFont_At_Runtime(UI_Hidden_Text_EAST_LOCKED_Hidden);
				UI_Hidden_Text_EAST_LOCKED_Hidden.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 71)
			{
				ChangeFont_At_Runtime(UI_Laptop5_Button_General);
				UI_Laptop5_Button_General.SendMessage("UpdateText", myIncomingString);
			}

			// IDs 72 to 75 come from Process_Laptop6.
			if (stringID == 72)
			{
				ChangeFont_At_Runtime(UI_Laptop6_Title);
				UI_Laptop6_Title.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 73)
			{
				ChangeFont_At_Runtime(UI_Laptop6_button1);
				UI_Laptop6_button1.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 74)
			{
				ChangeFont_At_Runtime(UI_Laptop6_button2);
				UI_Laptop6_button2.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 75)
			{
				ChangeFont_At_Runtime(UI_Laptop6_button3);
				UI_Laptop6_button3.SendMessage("UpdateText", myIncomingString);
			}

			// IDs 110 to 136 come from Process_Laptop7, which keeps their panels active while they
			// are written.
			if (stringID == 110)
			{
				ChangeFont_At_Runtime(UI_Laptop7_EngineON);
				UI_Laptop7_EngineON.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 111)
			{
				ChangeFont_At_Runtime(UI_Laptop7_AutoDocking);
				UI_Laptop7_AutoDocking.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 112)
			{
				ChangeFont_At_Runtime(UI_Laptop7_ExitDock);
				UI_Laptop7_ExitDock.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 113)
			{
				ChangeFont_At_Runtime(UI_Laptop7_OnRoute);
				UI_Laptop7_OnRoute.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 114)
			{
				ChangeFont_At_Runtime(UI_Laptop7_ButtonMivazo_txt);
				UI_Laptop7_ButtonMivazo_txt.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 115)
			{
				ChangeFont_At_Runtime(UI_Laptop7_ButtonIvanov_txt);
				UI_Laptop7_ButtonIvanov_txt.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 116)
			{
				ChangeFont_At_Runtime(UI_Laptop7_ButtonVelledex_txt);
				UI_Laptop7_ButtonVelledex_txt.SendMessage("UpdateText", myIncomingString);
			}
		    if (stringID == 117)
            {
				ChangeFont_At_Runtime(UI_Laptop7_ButtonBravedex_txt);
				UI_Laptop7_ButtonBravedex_txt.SendMessage("UpdateText", myIncomingString);
			}

		    if (stringID == 118)
		    {
				ChangeFont_At_Runtime(UI_Laptop7_ButtonCysatro_txt);
				UI_Laptop7_ButtonCysatro_txt.SendMessage("UpdateText", myIncomingString);
			}
		
		    if (stringID == 119)
			{
				ChangeFont_At_Runtime(UI_Laptop7_UI_Subtitle_subname_txt);
				UI_Laptop7_UI_Subtitle_subname_txt.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 120)
			{
				ChangeFont_At_Runtime(UI_Laptop7_TitleMivazo_txt);
				UI_Laptop7_TitleMivazo_txt.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 121)
			{
				ChangeFont_At_Runtime(UI_Laptop7_TitleIvanov_txt);
				UI_Laptop7_TitleIvanov_txt.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 122)
			{
				ChangeFont_At_Runtime(UI_Laptop7_TitleVelledex_txt);
				UI_Laptop7_TitleVelledex_txt.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 123)
			{
				ChangeFont_At_Runtime(UI_Laptop7_TitleBravedex_txt);
				UI_Laptop7_TitleBravedex_txt.SendMessage("UpdateText", myIncomingString);
			}
            if (stringID == 124)
            {
				ChangeFont_At_Runtime(UI_Laptop7_TitleCysatro_txt);
				UI_Laptop7_TitleCysatro_txt.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 125)
			{
				ChangeFont_At_Runtime(UI_Laptop7_L1_txt);
				UI_Laptop7_L1_txt.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 126)
			{
				ChangeFont_At_Runtime(UI_Laptop7_L2_txt);
				UI_Laptop7_L2_txt.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 127)
			{
				ChangeFont_At_Runtime(UI_Laptop7_L3_txt);
				UI_Laptop7_L3_txt.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 128)
			{
				ChangeFont_At_Runtime(UI_Laptop7_R1_txt);
				UI_Laptop7_R1_txt.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 129)
			{
				ChangeFont_At_Runtime(UI_Laptop7_R2_txt);
				UI_Laptop7_R2_txt.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 130)
			{
				ChangeFont_At_Runtime(UI_Laptop7_R3_txt);
				UI_Laptop7_R3_txt.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 131)
			{
				ChangeFont_At_Runtime(UI_Laptop7_UI_RECORD_LOG);
				UI_Laptop7_UI_RECORD_LOG.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 132)
			{
				ChangeFont_At_Runtime(UI_Laptop7_UI_TEXT1);
				UI_Laptop7_UI_TEXT1.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 133)
			{
				ChangeFont_At_Runtime(UI_Laptop7_UI_SIGNATURE1);
				UI_Laptop7_UI_SIGNATURE1.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 134)
			{
				ChangeFont_At_Runtime(UI_Laptop7_UI_TEXT2);
				UI_Laptop7_UI_TEXT2.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 135)
			{
				ChangeFont_At_Runtime(UI_Laptop7_UI_SIGNATURE2);
				UI_Laptop7_UI_SIGNATURE2.SendMessage("UpdateText", myIncomingString);
			}
			if (stringID == 136)
			{
				ChangeFont_At_Runtime(UI_Laptop7_UI_DESTINATION);
				UI_Laptop7_UI_DESTINATION.SendMessage("UpdateText", myIncomingString);
			}
			// ID 140 is requested only by Process_Safe.
			if (stringID == 140)
			{
				ChangeFont_At_Runtime(UI_SAFE_CODE);
				UI_SAFE_CODE.SendMessage("UpdateText", myIncomingString);
			}

		}
	}


	/// <summary>
	/// Requests the single ID 140 for UI_SAFE_CODE; nothing is toggled.
	/// </summary>
	public void Process_Safe ()
	{
		stringID = 140;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
	}

	/// <summary>
	/// Requests IDs 1 to 4 for the Laptop1 title and three buttons, in that order, with no objects
	/// toggled.
	/// </summary>
	public void Process_Laptop1 ()
    {
		stringID = 1;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 2;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 3;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		stringID = 4;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
	}

}
