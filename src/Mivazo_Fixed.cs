/*
 * Fills many in-game screens with localized text by asking myUI for strings one numeric ID at a
 * time and routing each reply to the right text object. The screens include laptop emails, a dock
 * and route console, an area map, a log and two popup windows. Each Process_* method, and
 * Localize, switches on the containers it needs, then sets the shared stringID and sends
 * GetIObjID_HELP_TEXT to myUI once per ID. It switches the containers off again when done.
 * Send_Localize_Text is the receiving side: it stores the text, refreshes languageID from the
 * languageSelection component that Start caches, then uses the current stringID to pick one
 * target, swap its font for languages 7 to 9 and send it UpdateText. Routing depends only on
 * stringID, not on anything in the reply, so a reply lands on the right object only if it arrives
 * before stringID is set again.
 */
using UnityEngine;
using TMPro;

public class Mivazo_Fixed : MonoBehaviour
{
	#region FONTS
	/// <summary>
	/// Font assets for the language switch; ChangeFont_At_Runtime and ChangeFont_At_Runtime_Title
	/// read RussianFont, ChineseFont and JapaneseFont for languageID 7, 8 and 9.
	/// </summary>
	public TMP_FontAsset EnglishFontTitle;
	public TMP_FontAsset EnglishFont;
	public TMP_FontAsset JapaneseFont;
	public TMP_FontAsset RussianFont;
	public TMP_FontAsset ChineseFont;
	#endregion

	#region Language
	/// <summary>
	/// ID of the string most recently requested from myUI, written by the Process_* methods and
	/// Localize and read by Send_Localize_Text to choose a target. It starts at -1, which no branch
	/// matches, so text arriving before any request is stored in myIncomingString but shown
	/// nowhere.
	/// </summary>
	int stringID = -1;
	/// <summary>
	/// Current language number, default 1. Send_Localize_Text overwrites it from myLanguage on
	/// every call when that component exists. Only values of 0 or more let text through, and only
	/// 7, 8 and 9 change fonts; any other value leaves each target's existing font alone.
	/// </summary>
	public int languageID = 1;
	/// <summary>
	/// Assigned in Start from myUI, replacing any Inspector value; it stays null when myUI has no
	/// languageSelection, and languageID then keeps whatever value it last had.
	/// </summary>
	public languageSelection myLanguage;
	#endregion

	#region Localization UI
	/// <summary>
	/// Receiver of every GetIObjID_HELP_TEXT request, sent with the integer ID as the only
	/// argument; neither Start nor any Process_* method checks it for null, so it must be assigned
	/// in the scene.
	/// </summary>
	public GameObject myUI;

	/// <summary>
	/// Last text handed to Send_Localize_Text; it outlives the call and is the argument of every
	/// UpdateText message.
	/// </summary>
	public string myIncomingString;
	/// <summary>
	/// Target for ID 1, the first string Process_Laptop1 requests.
	/// </summary>
	public GameObject INCOMING_TRANSMISSION;

	/// <summary>
	/// Container that Process_Laptop1 switches on during its requests; the five text objects below
	/// it take IDs 2 (CCTC1_Text_Email1) through 6 (CCTC1_Email4_TXT) in declaration order.
	/// </summary>
	public GameObject CCTV_MyCameras;
	public GameObject CCTC1_Text_Email1;
	public GameObject CCTC1_Email1_TXT;
	public GameObject CCTC1_Email2_TXT;
	public GameObject CCTC1_Email3_TXT;
	public GameObject CCTC1_Email4_TXT;

	/// <summary>
	/// Laptop 2 targets for IDs 7 to 15 in declaration order, skipping Lap2_Email2_Object, which
	/// Process_Laptop2 only switches on and off around its requests.
	/// </summary>
	public GameObject Lap2_UI_TITLE_EMAILS;
	public GameObject Lap2_UI_TextHeader1;
	public GameObject Lap2_UI_TextBody1;
	public GameObject Lap2_UI_TextBody1_3;
	public GameObject Lap2_Email2_Object;
	public GameObject Lap2_UI_TextBody2;
	public GameObject Lap2_UI_TextHeader2;
	public GameObject Lap2_UI_TextBody1_2;
	public GameObject Lap2_UI_Button1;
	public GameObject Lap2_UI_Button2;

	/// <summary>
	/// Lap3_Button_Lock_Object and Lap3_UI_UNLOCKED_Object are containers toggled by
	/// Process_Laptop3; the other fields in this group take IDs 16 to 26 in declaration order.
	/// Lap3_UI_Text_Unlocked1 and Lap3_UI_Text_Unlocked2 are both toggled and written to.
	/// </summary>
	public GameObject Lap3_Button_Lock_Object;
	public GameObject Lap3_UI_LOCK;
	public GameObject Lap3_UI_Text_Locked;
	public GameObject Lap3_UI_Text_Unlocked1;
	public GameObject Lap3_UI_Text_Unlocked2;
	public GameObject Lap3_UI_BRIDGE_CONTROL;
	public GameObject Lap3_UI_UNLOCKED_Object;
	public GameObject Lap3_UI_UNLOCKED_UI_Text_Locked;
	public GameObject Lap3_UI_UNLOCKED_UI_Text_UnLocked1;
	public GameObject Lap3_UI_UNLOCKED_UI_Text_UnLocked2;
	public GameObject Lap3_UI_UNLOCKED_UI_Text_Locked1;
	public GameObject Lap3_UI_UNLOCKED_UI_Text_Locked2;
	public GameObject Lap3_UI_UNLOCKED_UI_Text_Rotate;

	/// <summary>
	/// Laptop 4 targets: 27 Lap4_UI_1_Text, 28 Lap4_UI_3_Text_Unlocked1, 29
	/// Lap4_UI_4_Text_Unlocked2, 30 Lap4_UI_Text_Storage_Terminal, 31 Lap4_UI_UNLOCK, 32
	/// Lap4_UI_LOCK; Lap4_UI_ButtonLock_Object is only toggled.
	/// </summary>
	public GameObject Lap4_UI_1_Text;
	public GameObject Lap4_UI_3_Text_Unlocked1;
	public GameObject Lap4_UI_4_Text_Unlocked2;

	public GameObject Lap4_UI_Text_Storage_Terminal;
	public GameObject Lap4_UI_UNLOCK;
	public GameObject Lap4_UI_ButtonLock_Object;
	public GameObject Lap4_UI_LOCK;

	/// <summary>
	/// Laptop 5 targets for IDs 33 to 41 in declaration order; Laptop5_EmailBody2_Object is only a
	/// container switched on by Process_Laptop5 during its requests.
	/// </summary>
	public GameObject Lap5_UI_TITLE_EMAIL;
	public GameObject Lap5_UI_Email1_TextHeader1;
	public GameObject Lap5_UI_Email1_Body1;
	public GameObject Lap5_UI_Email1_Signature;
	public GameObject Laptop5_EmailBody2_Object;
	public GameObject Lap5_UI_Email2_TextHeader1;
	public GameObject Lap5_UI_Email2_Body1;
	public GameObject Lap5_UI_Email2_Signature1;
	public GameObject Lap5_Button1_txt;
	public GameObject Lap5_Button2_txt;

	/// <summary>
	/// Lap6_Email2_Object is the container Process_Laptop6 toggles; the remaining fields take IDs
	/// 42 to 48 in declaration order, with 47 going to LAp6_Button1_Txt.
	/// </summary>
	public GameObject Lap6_Email2_Object;
	public GameObject Lap6_Title_Txt;
	public GameObject Lap6_Email1_Header1;
	public GameObject Lap6_Email1_Body1;
	public GameObject Lap6_Email2_Header1;
	public GameObject Lap6_Email2_Body1;
	public GameObject LAp6_Button1_Txt;
	public GameObject Lap6_Button2_Txt;

	/// <summary>
	/// Laptop 7 targets for IDs 49 to 56 in declaration order; Laptop7_Email1_Object and
	/// Laptop7_Email2_Object are containers toggled by Process_Laptop7 and receive no text.
	/// </summary>
	public GameObject Lap7_Title_Txt;
	public GameObject Lap7_Email1_Header1;
	public GameObject Lap7_Email1_Body1;
	public GameObject Laptop7_Email1_Object;
	public GameObject Laptop7_Email2_Object;
	public GameObject Lap7_Email2_Header1;
	public GameObject Lap7_Email2_Body1;
	public GameObject Lap7_Email2_Signature1;
	public GameObject Lap7_Button1_Txt;
	public GameObject Lap7_Button2_Txt;

	/// <summary>
	/// Lap8_UNLOCKED_STRING_OBJECT is toggled by Process_Laptop8; the five UI_LAPTOP8 fields take
	/// IDs 70 to 74 in declaration order.
	/// </summary>
	public GameObject Lap8_UNLOCKED_STRING_OBJECT;
	public GameObject UI_LAPTOP8_TEXT_TITLE;
	public GameObject UI_LAPTOP8_TEXT_UNLOCKED;
	public GameObject UI_LAPTOP8_TEXT_LOCKED;
	public GameObject UI_LAPTOP8_BUTTON1_LOCKED;
	public GameObject UI_LAPTOP8_BUTTON2_UNLOCKED;

	/// <summary>
	/// Laptop 9 targets: 75 to 79 for the email fields in declaration order, then 80 to 83 for the
	/// SECURITY title, body, OFFLINE1 and ACTIVATE, 160 for SECURITY_ACTIVATED and 84 for
	/// SECURITY_OFFLINE2. UI_LAPTOP9_SECURITY is the container Process_Laptop9 toggles.
	/// </summary>
	public GameObject UI_LAPTOP9_Header1_txt;
	public GameObject UI_LAPTOP9_Body1_txt;
	public GameObject UI_LAPTOP9_Signature_txt;
	public GameObject UI_LAPTOP9_TITLE_Emails;
	public GameObject UI_LAPTOP9_Button1_txt;
	public GameObject UI_LAPTOP9_SECURITY;
	public GameObject UI_LAPTOP9_SECURITY_TITLE;
	public GameObject UI_LAPTOP9_SECURITY_TextBody1;
	public GameObject UI_LAPTOP9_SECURITY_OFFLINE1;
	public GameObject UI_LAPTOP9_SECURITY_ACTIVATE;
	/// <summary>
	/// Switched on and off by Send_Localize_Text itself, and only around ID 160, so it ends
	/// inactive whatever its state was before.
	/// </summary>
	public GameObject UI_LAPTOP9_ACTIVATEB;
	public GameObject UI_LAPTOP9_SECURITY_ACTIVATED;
	public GameObject UI_LAPTOP9_SECURITY_OFFLINE2;

	/// <summary>
	/// Laptop 10 targets for IDs 85 to 94 in declaration order: title, three header and body pairs,
	/// then three buttons.
	/// </summary>
	public GameObject UI_LAPTOP10_LOG1_TITLE;
	public GameObject UI_LAPTOP10_LOG1_HEADER1;
	public GameObject UI_LAPTOP10_LOG1_BODY1;

	public GameObject UI_LAPTOP10_LOG2_HEADER1;
	public GameObject UI_LAPTOP10_LOG2_BODY1;

	public GameObject UI_LAPTOP10_LOG3_HEADER1;
	public GameObject UI_LAPTOP10_LOG3_BODY1;

	public GameObject UI_LAPTOP10_BUTTON1_TXT;
	public GameObject UI_LAPTOP10_BUTTON2_TXT;
	public GameObject UI_LAPTOP10_BUTTON3_TXT;

	/// <summary>
	/// Laptop 12 targets for IDs 130 to 136 in declaration order; UI_LAPTOP12_Email1 and
	/// UI_LAPTOP12_Email2 are containers that Process_Laptop12 switches on.
	/// </summary>
	public GameObject UI_LAPTOP12_TitleEmails_txt;

	public GameObject UI_LAPTOP12_Email1;
	public GameObject UI_LAPTOP12_Email1_header1_txt;
	public GameObject UI_LAPTOP12_Email1_textBody1_txt;

	public GameObject UI_LAPTOP12_Email2;
	public GameObject UI_LAPTOP12_Email2_header1_txt;
	public GameObject UI_LAPTOP12_Email2_textBody1_txt;

	public GameObject UI_LAPTOP12_Button1_txt;
	public GameObject UI_LAPTOP12_Button2_txt;
	
	/// <summary>
	/// Laptop 13 targets: 153 goes to UI_Laptop13_TextBody, 151 to UI_Laptop13_Body and 152 to
	/// UI_Laptop13_Email.
	/// </summary>
	public GameObject UI_Laptop13_TextBody;
	public GameObject UI_Laptop13_Body;
	public GameObject UI_Laptop13_Email;
	
	/// <summary>
	/// Switched on together by Process_Laptop10 for its requests and both switched off afterwards.
	/// </summary>
	public GameObject LOG2_Object;
	public GameObject LOG3_Object;

	/// <summary>
	/// Optional object; when it is assigned, Localize runs Process_Laptop11, which forces it active
	/// during the requests and then restores its earlier active state.
	/// </summary>
	public GameObject ActivateComputer11;
	/// <summary>
	/// Console targets: 95 UI_title_error, 150 UI_INCOMING_TRANSMISSION, 96 to 99 for Engine_ON,
	/// SETTING_UP_AUTODOCK, EXIT_DOCK and ON_ROUTE, 100 to 102 the right stats, 103 to 105 the left
	/// stats, 106 UI_subtitle_subname. SUB_STATS_GAMEOBJECT and TOP_PANEL_TO_ACTIVATE are
	/// containers only.
	/// </summary>
	public GameObject UI_title_error;
	public GameObject UI_INCOMING_TRANSMISSION;
	public GameObject UI_Engine_ON;
	public GameObject UI_SETTING_UP_AUTODOCK;
	public GameObject UI_EXIT_DOCK;
	public GameObject UI_ON_ROUTE;
	public GameObject SUB_STATS_GAMEOBJECT;
	public GameObject UI_RIGHT_STATS1;
	public GameObject UI_RIGHT_STATS2;
	public GameObject UI_RIGHT_STATS3;
	public GameObject UI_LEFT_STATS1;
	public GameObject UI_LEFT_STATS2;
	public GameObject UI_LEFT_STATS3;
	public GameObject TOP_PANEL_TO_ACTIVATE;
	public GameObject UI_subtitle_subname;

	/// <summary>
	/// AREA_MAP and AREA_MAPMENU are containers; the five TITLE fields take IDs 107 to 111 and the
	/// five Button fields take 112 to 116, each in declaration order.
	/// </summary>
	public GameObject AREA_MAP;
	public GameObject TITLE_MIVAZO;
	public GameObject TITLE_VELLEDEX;
	public GameObject TITLE_IVANOV;
	public GameObject TITLE_BRAVEDEX;
	public GameObject TITLE_CYSATRO;
	public GameObject AREA_MAPMENU;
	public GameObject Button_Mivazo;
	public GameObject Button_Ivanov;
	public GameObject Button_Velledex;
	public GameObject Button_Bravedex;
	public GameObject Button_Cysatro;

	/// <summary>
	/// LOG_WINDOW is a container; the title, two texts and two signatures take IDs 117 to 121 in
	/// declaration order.
	/// </summary>
	public GameObject LOG_WINDOW;
	public GameObject UI_LOG_MAIN_TITLE;
	public GameObject UI_LOG_TEXT1;
	public GameObject UI_LOG_SIGNATURE1;
	public GameObject UI_LOG_TEXT2;
	public GameObject UI_LOG_SIGNATURE2;

	/// <summary>
	/// WINDOW_DESTINATION_OBJ is a container; UI_TARGET_DESTINATION takes ID 122.
	/// </summary>
	public GameObject WINDOW_DESTINATION_OBJ;
	public GameObject UI_TARGET_DESTINATION;
	/// <summary>
	/// Window_Sanity is the container Localize checks and toggles; its title, two lines and close
	/// button take IDs 144 to 147 in declaration order.
	/// </summary>
	public GameObject Window_Sanity;
	public GameObject Window_Sanity_Title;
	public GameObject Window_Sanity_Line1;
	public GameObject Window_Sanity_Line2;
	public GameObject Window_Sanity_Close;

	/// <summary>
	/// Window_Workbench is toggled by Localize; its title takes 140, Line1 141, Line2 142, Line3
	/// 148 and Close 143. Line3 is the only target Send_Localize_Text checks for null.
	/// </summary>
	public GameObject Window_Workbench;
	public GameObject Window_Workbench_Title;
	public GameObject Window_Workbench_Line1;
	public GameObject Window_Workbench_Line2;
	public GameObject Window_Workbench_Line3;
	public GameObject Window_Workbench_Close;
	public GameObject TO_SKIP;
	#endregion
	/// <summary>
	/// Sends setFontPro with RussianFont for languageID 7, ChineseFont for 8 or JapaneseFont for 9;
	/// for any other ID nothing is sent and the object keeps its font. The mapping is the same as
	/// ChangeFont_At_Runtime.
	/// </summary>
	public void ChangeFont_At_Runtime_Title(GameObject Entrada)
	{
		if (languageID == 7)
			Entrada.SendMessage("setFontPro", RussianFont);
		else if (languageID == 8)
			Entrada.SendMessage("setFontPro", ChineseFont);
		else if (languageID == 9)
			Entrada.SendMessage("setFontPro", JapaneseFont);
	}


	/// <summary>
	/// Called by Send_Localize_Text just before every UpdateText, so the font is swapped before the
	/// text is replaced. With languageID 8, for example, ChineseFont goes out; with the default 1
	/// nothing is sent. The target must have a setFontPro receiver, since SendMessage with default
	/// options logs an error otherwise. A null Entrada only fails here for IDs 7 to 9.
	/// </summary>
	public void ChangeFont_At_Runtime(GameObject Entrada)
	{
		if (languageID == 7)
			Entrada.SendMessage("setFontPro", RussianFont);
		else if (languageID == 8)
			Entrada.SendMessage("setFontPro", ChineseFont);
		else if (languageID == 9)
			Entrada.SendMessage("setFontPro", JapaneseFont);

	}
	/// <summary>
	/// Start runs before this object's first frame, so replies handled earlier use languageID as it
	/// stands (1 unless set in the Inspector) instead of the component's value.
	/// </summary>
	void Start ()
    {
        myLanguage = myUI.GetComponent<languageSelection>();
   }
    
   
    /// <summary>
    /// Unlike the other Process_* methods, this one switches no container on or off. Each of the
    /// three IDs maps to a different target, so the request order does not change which object gets
    /// which text.
    /// </summary>
    public void Process_Laptop13()
   {
        stringID = 153;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //EMAIL BODY
		
		stringID = 151;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //TITLE EMAIL
		
        stringID = 152;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //TITLE EMAIL
    }
    
    /// <summary>
    /// Both email containers are switched on for IDs 130 to 136, but only Email2 is switched off
    /// afterwards, so UI_LAPTOP12_Email1 stays active when this method returns.
    /// </summary>
    public void Process_Laptop12()
    {
        UI_LAPTOP12_Email1.active = true;
        UI_LAPTOP12_Email2.active = true;
        stringID = 130;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //TITLE EMAIL
        stringID = 131;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //EMAIL HEADER 1
        stringID = 132;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //EMAIL BODY
        stringID = 133;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //EMAIL HEADER2
        stringID = 134;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); // EMAIL BODY 2
        stringID = 135;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //BUTTON1
        stringID = 136;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //BUTTON2
        UI_LAPTOP12_Email2.active = false;

    }

    /// <summary>
    /// Switches on eleven console, map, log and destination objects, requests IDs 95 to 122 and
    /// then 150, and switches all eleven off again. They end inactive even if some were active
    /// before. ActivateComputer11 is treated differently: its prior active state is saved and
    /// restored.
    /// </summary>
    public void Process_Laptop11()
    {
        
        UI_Engine_ON.active = true;
        UI_SETTING_UP_AUTODOCK.active = true;
        UI_EXIT_DOCK.active = true;
        UI_ON_ROUTE.active = true;
        SUB_STATS_GAMEOBJECT.active = true;
        TOP_PANEL_TO_ACTIVATE.active = true;
        AREA_MAP.active = true;
        AREA_MAPMENU.active = true;
        LOG_WINDOW.active = true;
        WINDOW_DESTINATION_OBJ.active = true;
        UI_INCOMING_TRANSMISSION.active = true;
		// Holds ActivateComputer11's active state from before this call so the end of the method
		// can put it back; it stays false when that field is unassigned.
		bool trueFalse=false;
		// Unity's bool conversion of a GameObject is false for an unassigned or destroyed object,
		// so the save and the forced activation are skipped in that case.
		if(ActivateComputer11)
		{
			if (ActivateComputer11.active==true)trueFalse=true;
			else trueFalse=false;
			ActivateComputer11.active=true;
		}
		Debug.Log(ActivateComputer11.active);

        // Requests run in order and each reply is routed while its ID is current; for instance,
        // during the request for 107 a reply goes to TITLE_MIVAZO, and during 122 to
        // UI_TARGET_DESTINATION.
        stringID = 95;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //AlERT1111   
        stringID = 96;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //ENGINE ON
        stringID = 97;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //SETTING UP AL... *
        stringID = 98;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //EXIT DOK
        stringID = 99;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //ON ROUTE
        stringID = 100;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); // RIGHT STATS1
        stringID = 101;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //RIGHT STAST2*
        stringID = 102;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //RIGHT STATS3

        stringID = 103;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //LEFT STATS1
        stringID = 104;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //LEFT STAST2
        stringID = 105;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //LEFT STATS3

        stringID = 106;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //sub title * destination
        stringID = 107;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //TITLE WINKER
        stringID = 108;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //TITLE VELLEDEX
        stringID = 109;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //TITLE IVANOV
        stringID = 110;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //TITLE BRAVEDEX
        stringID = 111;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //TITLE CYSATRO

        stringID = 112;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //BUTTON WINKER
        stringID = 113;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //BUTTON IVANOV
        stringID = 114;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //BUTTON VELLEDEX
        stringID = 115;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //BUTTON BRAVEDEX
        stringID = 116;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); // BUTTON CYSATRO

        stringID = 117;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //LOG MAIN TITTLE
        stringID = 118;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //LOG TEXT 1
        stringID = 119;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //LOG  SIGNATURE 1
        stringID = 120;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //LOG TEXT 2
        stringID = 121;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //LOG SIGNATURE 2

        stringID = 122;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //DESTINATION!

        // ID 150 targets UI_INCOMING_TRANSMISSION, which was switched on above and is still active
        // at this point.
        stringID = 150;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //SHIFT
		if (stringID == 450) {TO_SKIP.active=true;ChangeFont_At_Runtime(TO_SKIP);TO_SKIP.SendMessage("UpdateText",myIncomingString);TO_SKIP.active=false;}
        // Switch-off pass, roughly the reverse of the switch-on order; after it, all eleven
        // objects are inactive.
        WINDOW_DESTINATION_OBJ.active = false;
        LOG_WINDOW.active = false;
        AREA_MAPMENU.active = false;
        AREA_MAP.active = false;
        TOP_PANEL_TO_ACTIVATE.active = false;
        SUB_STATS_GAMEOBJECT.active = false;
        UI_Engine_ON.active = false;
        UI_SETTING_UP_AUTODOCK.active = false;
        UI_EXIT_DOCK.active = false;
        UI_ON_ROUTE.active = false;
        UI_INCOMING_TRANSMISSION.active = false;
		// Restore step: if ActivateComputer11 was inactive on entry, trueFalse is false and it
		// goes back to inactive; if it was active, it stays active.
		if(ActivateComputer11)
		{
			if (trueFalse) ActivateComputer11.active=true;
			else ActivateComputer11.active=false;
		}
    }

    /// <summary>
    /// Requests the ten Laptop 10 strings, IDs 85 to 94, while the second and third log objects are
    /// switched on, then switches both off.
    /// </summary>
    public void Process_Laptop10()
    {

        // Chained assignment: true is written to LOG3_Object.active, and that value is then
        // written to LOG2_Object.active.
        LOG2_Object.active = LOG3_Object.active = true;
        stringID = 85;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //LOG TITLE
        stringID = 86;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //LOG HEADER 1
        stringID = 87;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //LOG BODY 1
        stringID = 88;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //LOG HEADER 2
        stringID = 89;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //LOG BODY 2
        stringID = 90;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //LOG HEADER 3
        stringID = 91;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //LOG BODY 3
        stringID = 92;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //BUTTON 1
        stringID = 93;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //BUTTON 2
        stringID = 94;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //BUTTON 3
        LOG2_Object.active = LOG3_Object.active = false;
    }

    /// <summary>
    /// Keeps the security container on while IDs 75 to 84 and then 160 are requested, and switches
    /// it off at the end. The target for 160 sits behind UI_LAPTOP9_ACTIVATEB, which
    /// Send_Localize_Text toggles itself.
    /// </summary>
    public void Process_Laptop9()
    {
        UI_LAPTOP9_SECURITY.active = true;
        stringID = 75;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //EMAIL HEADER 1
        stringID = 76;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //EMAIL BODY 1
        stringID = 77;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //EMAIL SIGNATURE
        stringID = 78;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //TITLE EMAILS
        stringID = 79;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //BUTTON 1
        stringID = 80;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //SECURITY TITLE
        stringID = 81;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //SECURITY TEXT 1
        stringID = 82;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //OFFLINE BUTTON 1
        stringID = 83;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //ACTIVATE BUTTON
		stringID = 84;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //OFFLINE BUTTON 2
		// 160 lies outside the 75 to 84 run but is still requested while UI_LAPTOP9_SECURITY is
		// active.
		stringID = 160;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //ACTIVATED BUTTON
        UI_LAPTOP9_SECURITY.active = false;
    }

    /// <summary>
    /// Requests IDs 70 to 74 with Lap8_UNLOCKED_STRING_OBJECT switched on, then switches it off
    /// whatever its earlier state.
    /// </summary>
    public void Process_Laptop8()
    {
        Lap8_UNLOCKED_STRING_OBJECT.active = true;
        stringID = 70;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //TITLE
        stringID = 71;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //ALERT 1
        stringID = 72;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //ALERT 2
        stringID = 73;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //BUTTON 1
        stringID = 74;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //BUTTON 2
        Lap8_UNLOCKED_STRING_OBJECT.active = false;
    }

    /// <summary>
    /// Switches on both Laptop 7 email containers, requests IDs 49 to 56 and switches both off
    /// again.
    /// </summary>
    public void Process_Laptop7()
    {
        Laptop7_Email1_Object.active = true;
        Laptop7_Email2_Object.active = true;
        stringID = 49;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //TITLE ERROR
        stringID = 50;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //EMAIL HEADER 1
        stringID = 51;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //EMAIL BODY 1
        stringID = 52;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //EMAIL HEADER 2
        stringID = 53;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //EMAIL BODY 2
        stringID = 54;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //EMAIL SIGNATURE 3
        stringID = 55;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //EMAIL BUTTON 1
        stringID = 56;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); // EMAIL BUTTON 2
        Laptop7_Email1_Object.active = false;
        Laptop7_Email2_Object.active = false;
    }

    /// <summary>
    /// Requests IDs 42 to 48 with Lap6_Email2_Object switched on, then switches it off.
    /// </summary>
    public void Process_Laptop6()
    {
        Lap6_Email2_Object.active = true;
        stringID = 42;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //TITLE ERROR
        stringID = 43;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //EMAIL HEADER 1
        stringID = 44;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //EMAIL BODY 1
        stringID = 45;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //EMAIL HEADER 2
        stringID = 46;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //EMAIL BODY 2
        stringID = 47;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); // EMAIL BUTTON 1
        stringID = 48;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); // EMAIL BUTTON 2
        Lap6_Email2_Object.active = false;
    }

    /// <summary>
    /// Requests IDs 33 to 41 with Laptop5_EmailBody2_Object on; IDs 37 to 39 go to the second
    /// email's header, body and signature.
    /// </summary>
    public void Process_Laptop5()
    {
        Laptop5_EmailBody2_Object.active = true;
        stringID = 33;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //TITLE EMAIL
        stringID = 34;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //EMAIL HEADER 1
        stringID = 35;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //EMAIL BODY 1
        stringID = 36;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //EMAIL SIGNATURE print
        stringID = 37;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //EMAIL HEADER 2
        stringID = 38;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //EMAIL BODY 2 printmap velledex
        stringID = 39;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //EMAIL SIGNATURE 2 print
        stringID = 40;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //EMAIL BUTTON 1
        stringID = 41;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); // EMAIL BUTTON 2
        Laptop5_EmailBody2_Object.active = false;
    }

    /// <summary>
    /// Switches on the two alert texts and the lock button container, requests IDs 27 to 32 and
    /// switches the three off in reverse order. By the routing in Send_Localize_Text, 27 reaches
    /// Lap4_UI_1_Text and 30 reaches Lap4_UI_Text_Storage_Terminal.
    /// </summary>
    public void Process_Laptop4()
    {
        Lap4_UI_3_Text_Unlocked1.active = true;
        Lap4_UI_4_Text_Unlocked2.active = true;
        Lap4_UI_ButtonLock_Object.active = true;
        stringID = 27;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //STORAGE TERMINAL form
        stringID = 28;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //LOCKED FORM
        stringID = 29;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //UNLOCKED FORM
        stringID = 30;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 31;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 32;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        
        Lap4_UI_ButtonLock_Object.active = false;
        Lap4_UI_3_Text_Unlocked1.active = false;
        Lap4_UI_4_Text_Unlocked2.active = false;
    }

    /// <summary>
    /// Switches on four Laptop 3 objects, requests IDs 16 to 26 and switches the same four off in
    /// reverse order; 21 to 26 go to the fields under Lap3_UI_UNLOCKED_Object.
    /// </summary>
    public void Process_Laptop3()
    {
        Lap3_Button_Lock_Object.active = true;
        Lap3_UI_Text_Unlocked1.active = true;
        Lap3_UI_Text_Unlocked2.active = true;
        Lap3_UI_UNLOCKED_Object.active = true;
        stringID = 16;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //TITLE LOCK_AHEAD
        stringID = 17;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //SYSTEM LOCKED
        stringID = 18;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //ALERT 1
        stringID = 19;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //ALERT 2
        stringID = 20;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //UI_AHEAD

        stringID = 21;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //UNLOCK_Ahead title
        stringID = 22;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //System unlocked
        stringID = 23;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //waiting for order
        stringID = 24;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //ALERT 3( locked))
        stringID = 25;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //ALERT 4 (unlocked)
        stringID = 26;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); // Destination
        Lap3_UI_UNLOCKED_Object.active = false;
        Lap3_UI_Text_Unlocked1.active = false;
        Lap3_UI_Text_Unlocked2.active = false;
        Lap3_Button_Lock_Object.active = false;
    }

    /// <summary>
    /// Receives one string and shows it on the object chosen by the current stringID. The text is
    /// not inspected, so null or empty values pass straight into UpdateText. Handled IDs are 1 to
    /// 56, 70 to 122, 130 to 136, 140 to 148, 150 to 153 and 160; any other value, such as 60, 125
    /// or -1, changes only myIncomingString. Example: Process_Laptop5 sets 38 and languageID is 9,
    /// so Lap5_UI_Email2_Body1 gets JapaneseFont and then the text.
    /// </summary>
    public void Send_Localize_Text(string myText)
    {

		myIncomingString = myText;

		// Reading the language on every call means a change on the languageSelection component
		// applies from the next string onwards, without rerunning Start.
		if (myLanguage != null)
        languageID = myLanguage.languageID;



        // A negative languageID skips all routing, but myIncomingString has already been
        // overwritten by then.
        if (languageID >= 0)
        {
			// The checks are separate ifs rather than else-ifs, but stringID equals at most one of
			// the tested values, so at most one branch runs. Their order does not matter. Every
			// target is used without a null check except Window_Workbench_Line3, so a requested ID
			// with an unassigned target throws.
			if (stringID == 1) {ChangeFont_At_Runtime(INCOMING_TRANSMISSION); INCOMING_TRANSMISSION.SendMessage("UpdateText",myIncomingString);}  //INCOMING 
			if (stringID == 2) {ChangeFont_At_Runtime(CCTC1_Text_Email1); CCTC1_Text_Email1.SendMessage("UpdateText",myIncomingString);}  //Text CITY 
			if (stringID == 3) {ChangeFont_At_Runtime(CCTC1_Email1_TXT); CCTC1_Email1_TXT.SendMessage("UpdateText",myIncomingString);}  //Email1 CITY 
			if (stringID == 4) {ChangeFont_At_Runtime(CCTC1_Email2_TXT); CCTC1_Email2_TXT.SendMessage("UpdateText",myIncomingString);}  //Email2 CITY 
			if (stringID == 5) {ChangeFont_At_Runtime(CCTC1_Email3_TXT); CCTC1_Email3_TXT.SendMessage("UpdateText",myIncomingString);}  //Email3 CITY 
			if (stringID == 6) {ChangeFont_At_Runtime(CCTC1_Email4_TXT); CCTC1_Email4_TXT.SendMessage("UpdateText",myIncomingString);}  //Email4 CITY 
			if (stringID == 7) {ChangeFont_At_Runtime(Lap2_UI_TITLE_EMAILS); Lap2_UI_TITLE_EMAILS.SendMessage("UpdateText",myIncomingString);}  //TITLE EMAIL 
			if (stringID == 8) {ChangeFont_At_Runtime(Lap2_UI_TextHeader1); Lap2_UI_TextHeader1.SendMessage("UpdateText",myIncomingString);}  //HEADER EMAIL 1 
			if (stringID == 9) {ChangeFont_At_Runtime(Lap2_UI_TextBody1); Lap2_UI_TextBody1.SendMessage("UpdateText",myIncomingString);}  //BODY EMAIL 1 1 
			if (stringID == 10) {ChangeFont_At_Runtime(Lap2_UI_TextBody1_3); Lap2_UI_TextBody1_3.SendMessage("UpdateText",myIncomingString);}  //BODY EMAIL 1 2 
			if (stringID == 11) {ChangeFont_At_Runtime(Lap2_UI_TextBody2); Lap2_UI_TextBody2.SendMessage("UpdateText",myIncomingString);}  //DATE 
			if (stringID == 12) {ChangeFont_At_Runtime(Lap2_UI_TextHeader2); Lap2_UI_TextHeader2.SendMessage("UpdateText",myIncomingString);}  //HEADER EMAIL 2 
			if (stringID == 13) {ChangeFont_At_Runtime(Lap2_UI_TextBody1_2); Lap2_UI_TextBody1_2.SendMessage("UpdateText",myIncomingString);}  //BODY EMAIL 2 
			if (stringID == 14) {ChangeFont_At_Runtime(Lap2_UI_Button1); Lap2_UI_Button1.SendMessage("UpdateText",myIncomingString);}  //BUTTON 1
			if (stringID == 15) {ChangeFont_At_Runtime(Lap2_UI_Button2); Lap2_UI_Button2.SendMessage("UpdateText",myIncomingString);}  //BUTTON 2 
			if (stringID == 16) {ChangeFont_At_Runtime(Lap3_UI_LOCK); Lap3_UI_LOCK.SendMessage("UpdateText",myIncomingString);}  //TITLE 
			if (stringID == 17) {ChangeFont_At_Runtime(Lap3_UI_Text_Locked); Lap3_UI_Text_Locked.SendMessage("UpdateText",myIncomingString);}  //SYSTEM LOCKED 
			if (stringID == 18) {ChangeFont_At_Runtime(Lap3_UI_Text_Unlocked1); Lap3_UI_Text_Unlocked1.SendMessage("UpdateText",myIncomingString);}  //ALERT 1
			if (stringID == 19) {ChangeFont_At_Runtime(Lap3_UI_Text_Unlocked2); Lap3_UI_Text_Unlocked2.SendMessage("UpdateText",myIncomingString);}  //ALERT 2
			if (stringID == 20) {ChangeFont_At_Runtime(Lap3_UI_BRIDGE_CONTROL); Lap3_UI_BRIDGE_CONTROL.SendMessage("UpdateText",myIncomingString);}  //UI AHEAD
			if (stringID == 21) {ChangeFont_At_Runtime(Lap3_UI_UNLOCKED_UI_Text_Locked); Lap3_UI_UNLOCKED_UI_Text_Locked.SendMessage("UpdateText",myIncomingString);}  //TITLE AHEAD UNLOCKED
			if (stringID == 22) {ChangeFont_At_Runtime(Lap3_UI_UNLOCKED_UI_Text_UnLocked1); Lap3_UI_UNLOCKED_UI_Text_UnLocked1.SendMessage("UpdateText",myIncomingString);}  //SYSTEM LOCKED
			if (stringID == 23) {ChangeFont_At_Runtime(Lap3_UI_UNLOCKED_UI_Text_UnLocked2); Lap3_UI_UNLOCKED_UI_Text_UnLocked2.SendMessage("UpdateText",myIncomingString);}  //ALERT 1
			if (stringID == 24) {ChangeFont_At_Runtime(Lap3_UI_UNLOCKED_UI_Text_Locked1); Lap3_UI_UNLOCKED_UI_Text_Locked1.SendMessage("UpdateText",myIncomingString);}  //ALERT 2
			if (stringID == 25) {ChangeFont_At_Runtime(Lap3_UI_UNLOCKED_UI_Text_Locked2); Lap3_UI_UNLOCKED_UI_Text_Locked2.SendMessage("UpdateText",myIncomingString);}  //SYSTEM DEPTH
			if (stringID == 26) {ChangeFont_At_Runtime(Lap3_UI_UNLOCKED_UI_Text_Rotate); Lap3_UI_UNLOCKED_UI_Text_Rotate.SendMessage("UpdateText",myIncomingString);}  //DESTINATION

			if (stringID == 27) {ChangeFont_At_Runtime(Lap4_UI_1_Text); Lap4_UI_1_Text.SendMessage("UpdateText",myIncomingString);}  //UI DEEP_RESERVER
			if (stringID == 28) {ChangeFont_At_Runtime(Lap4_UI_3_Text_Unlocked1); Lap4_UI_3_Text_Unlocked1.SendMessage("UpdateText",myIncomingString);}  //ALERT 1
			if (stringID == 29) {ChangeFont_At_Runtime(Lap4_UI_4_Text_Unlocked2); Lap4_UI_4_Text_Unlocked2.SendMessage("UpdateText",myIncomingString);}  //ALERT 2
			if (stringID == 30) {ChangeFont_At_Runtime(Lap4_UI_Text_Storage_Terminal); Lap4_UI_Text_Storage_Terminal.SendMessage("UpdateText",myIncomingString);}  //STORAGE TERMINAL
			if (stringID == 31) {ChangeFont_At_Runtime(Lap4_UI_UNLOCK); Lap4_UI_UNLOCK.SendMessage("UpdateText",myIncomingString);}  //UNLOCK 2
			if (stringID == 32) {ChangeFont_At_Runtime(Lap4_UI_LOCK); Lap4_UI_LOCK.SendMessage("UpdateText",myIncomingString);}  //LOCK 2
			if (stringID == 33) {ChangeFont_At_Runtime(Lap5_UI_TITLE_EMAIL); Lap5_UI_TITLE_EMAIL.SendMessage("UpdateText",myIncomingString);}  //EMAIL TITLE
			if (stringID == 34) {ChangeFont_At_Runtime(Lap5_UI_Email1_TextHeader1); Lap5_UI_Email1_TextHeader1.SendMessage("UpdateText",myIncomingString);}  //HEADER EMAIL 1
			if (stringID == 35) {ChangeFont_At_Runtime(Lap5_UI_Email1_Body1); Lap5_UI_Email1_Body1.SendMessage("UpdateText",myIncomingString);}  //BODY EMAIL 1 
			if (stringID == 36) {ChangeFont_At_Runtime(Lap5_UI_Email1_Signature); Lap5_UI_Email1_Signature.SendMessage("UpdateText",myIncomingString);}  //SIGNATURE
			if (stringID == 37) {ChangeFont_At_Runtime(Lap5_UI_Email2_TextHeader1); Lap5_UI_Email2_TextHeader1.SendMessage("UpdateText",myIncomingString);}  //HEADER EMAIL 2
			if (stringID == 38) {ChangeFont_At_Runtime(Lap5_UI_Email2_Body1); Lap5_UI_Email2_Body1.SendMessage("UpdateText",myIncomingString);}  //BODY EMAIL 2
			if (stringID == 39) {ChangeFont_At_Runtime(Lap5_UI_Email2_Signature1); Lap5_UI_Email2_Signature1.SendMessage("UpdateText",myIncomingString);}  //SIGNATURE 2
			if (stringID == 40) {ChangeFont_At_Runtime(Lap5_Button1_txt); Lap5_Button1_txt.SendMessage("UpdateText",myIncomingString);}  //BUTTON 1
			if (stringID == 41) {ChangeFont_At_Runtime(Lap5_Button2_txt); Lap5_Button2_txt.SendMessage("UpdateText",myIncomingString);}  //BUTTON 2
			if (stringID == 42) {ChangeFont_At_Runtime(Lap6_Title_Txt); Lap6_Title_Txt.SendMessage("UpdateText",myIncomingString);}  //TITLE EMAIL
			if (stringID == 43) {ChangeFont_At_Runtime(Lap6_Email1_Header1); Lap6_Email1_Header1.SendMessage("UpdateText",myIncomingString);}  //HEADER EMAIL 1 
			if (stringID == 44) {ChangeFont_At_Runtime(Lap6_Email1_Body1); Lap6_Email1_Body1.SendMessage("UpdateText",myIncomingString);}  //BODY EMAIL 1
			if (stringID == 45) {ChangeFont_At_Runtime(Lap6_Email2_Header1); Lap6_Email2_Header1.SendMessage("UpdateText",myIncomingString);}  //Header
			if (stringID == 46) {ChangeFont_At_Runtime(Lap6_Email2_Body1); Lap6_Email2_Body1.SendMessage("UpdateText",myIncomingString);}  //BODY EMAIL 2
			if (stringID == 47) {ChangeFont_At_Runtime(LAp6_Button1_Txt); LAp6_Button1_Txt.SendMessage("UpdateText",myIncomingString);}  //BUTTON 1
			if (stringID == 48) {ChangeFont_At_Runtime(Lap6_Button2_Txt); Lap6_Button2_Txt.SendMessage("UpdateText",myIncomingString);}  //BUTTON 2
			if (stringID == 49) {ChangeFont_At_Runtime(Lap7_Title_Txt); Lap7_Title_Txt.SendMessage("UpdateText",myIncomingString);}  //EMAIL TITLE
			if (stringID == 50) {ChangeFont_At_Runtime(Lap7_Email1_Header1); Lap7_Email1_Header1.SendMessage("UpdateText",myIncomingString);}  //HEADER EMAIL 1
			if (stringID == 51) {ChangeFont_At_Runtime(Lap7_Email1_Body1); Lap7_Email1_Body1.SendMessage("UpdateText",myIncomingString);}  //BODY EMAIL1
			if (stringID == 52) {ChangeFont_At_Runtime(Lap7_Email2_Header1); Lap7_Email2_Header1.SendMessage("UpdateText",myIncomingString);}  //HEADER EMAIL 2
			if (stringID == 53) {ChangeFont_At_Runtime(Lap7_Email2_Body1); Lap7_Email2_Body1.SendMessage("UpdateText",myIncomingString);}  //BODY EMAIL 2
			if (stringID == 54) {ChangeFont_At_Runtime(Lap7_Email2_Signature1); Lap7_Email2_Signature1.SendMessage("UpdateText",myIncomingString);}  //SIGNATURE EMAIL 2
			if (stringID == 55) {ChangeFont_At_Runtime(Lap7_Button1_Txt); Lap7_Button1_Txt.SendMessage("UpdateText",myIncomingString);}  //BUTTON1
			if (stringID == 56) {ChangeFont_At_Runtime(Lap7_Button2_Txt); Lap7_Button2_Txt.SendMessage("UpdateText",myIncomingString);}  //BUTTON 2

			if (stringID == 70) {ChangeFont_At_Runtime(UI_LAPTOP8_TEXT_TITLE); UI_LAPTOP8_TEXT_TITLE.SendMessage("UpdateText",myIncomingString);}  //TITLE 
			if (stringID == 71) {ChangeFont_At_Runtime(UI_LAPTOP8_TEXT_UNLOCKED); UI_LAPTOP8_TEXT_UNLOCKED.SendMessage("UpdateText",myIncomingString);}  //ALERT 
			if (stringID == 72) {ChangeFont_At_Runtime(UI_LAPTOP8_TEXT_LOCKED); UI_LAPTOP8_TEXT_LOCKED.SendMessage("UpdateText",myIncomingString);}  //ALERT 2
			if (stringID == 73) {ChangeFont_At_Runtime(UI_LAPTOP8_BUTTON1_LOCKED); UI_LAPTOP8_BUTTON1_LOCKED.SendMessage("UpdateText",myIncomingString);}  //BUTTON 1
			if (stringID == 74) {ChangeFont_At_Runtime(UI_LAPTOP8_BUTTON2_UNLOCKED); UI_LAPTOP8_BUTTON2_UNLOCKED.SendMessage("UpdateText",myIncomingString);}  //BUTTON 2
			if (stringID == 75) {ChangeFont_At_Runtime(UI_LAPTOP9_Header1_txt); UI_LAPTOP9_Header1_txt.SendMessage("UpdateText",myIncomingString);}  //EMAIL OFFICE ARC.
			if (stringID == 76) {ChangeFont_At_Runtime(UI_LAPTOP9_Body1_txt); UI_LAPTOP9_Body1_txt.SendMessage("UpdateText",myIncomingString);}  //BODY 1 EMAIL
			if (stringID == 77) {ChangeFont_At_Runtime(UI_LAPTOP9_Signature_txt); UI_LAPTOP9_Signature_txt.SendMessage("UpdateText",myIncomingString);}  //SIGNATURE
			if (stringID == 78) {ChangeFont_At_Runtime(UI_LAPTOP9_TITLE_Emails); UI_LAPTOP9_TITLE_Emails.SendMessage("UpdateText",myIncomingString);}  //TITLE 
			if (stringID == 79) {ChangeFont_At_Runtime(UI_LAPTOP9_Button1_txt); UI_LAPTOP9_Button1_txt.SendMessage("UpdateText",myIncomingString);}  //BUTTON 1
			if (stringID == 80) {ChangeFont_At_Runtime(UI_LAPTOP9_SECURITY_TITLE); UI_LAPTOP9_SECURITY_TITLE.SendMessage("UpdateText",myIncomingString);}  //TITLE ALERT ROBOTS SECURITY
			if (stringID == 81) {ChangeFont_At_Runtime(UI_LAPTOP9_SECURITY_TextBody1); UI_LAPTOP9_SECURITY_TextBody1.SendMessage("UpdateText",myIncomingString);}  //TEXT 1 SECURITY
			if (stringID == 82) {ChangeFont_At_Runtime(UI_LAPTOP9_SECURITY_OFFLINE1); UI_LAPTOP9_SECURITY_OFFLINE1.SendMessage("UpdateText",myIncomingString);}  //OFFLINE BUTTON1
			if (stringID == 83) {ChangeFont_At_Runtime(UI_LAPTOP9_SECURITY_ACTIVATE); UI_LAPTOP9_SECURITY_ACTIVATE.SendMessage("UpdateText",myIncomingString);}  //button 2
			// The parent is switched on only for the font and text update of
			// UI_LAPTOP9_SECURITY_ACTIVATED, then switched off, so it ends inactive after any
			// reply for 160.
			if (stringID == 160) 
			{UI_LAPTOP9_ACTIVATEB.active=true;
			ChangeFont_At_Runtime(UI_LAPTOP9_SECURITY_ACTIVATED); UI_LAPTOP9_SECURITY_ACTIVATED.SendMessage("UpdateText",myIncomingString);
			UI_LAPTOP9_ACTIVATEB.active=false;
			}  //button 2.2
			if (stringID == 84) {ChangeFont_At_Runtime(UI_LAPTOP9_SECURITY_OFFLINE2); UI_LAPTOP9_SECURITY_OFFLINE2.SendMessage("UpdateText",myIncomingString);}  //button offline login.
			if (stringID == 85) {ChangeFont_At_Runtime(UI_LAPTOP10_LOG1_TITLE); UI_LAPTOP10_LOG1_TITLE.SendMessage("UpdateText",myIncomingString);}  //title log computer 2
			if (stringID == 86) {ChangeFont_At_Runtime(UI_LAPTOP10_LOG1_HEADER1); UI_LAPTOP10_LOG1_HEADER1.SendMessage("UpdateText",myIncomingString);}  //header log 1
			if (stringID == 87) {ChangeFont_At_Runtime(UI_LAPTOP10_LOG1_BODY1); UI_LAPTOP10_LOG1_BODY1.SendMessage("UpdateText",myIncomingString);}  //body 1
			if (stringID == 88) {ChangeFont_At_Runtime(UI_LAPTOP10_LOG2_HEADER1); UI_LAPTOP10_LOG2_HEADER1.SendMessage("UpdateText",myIncomingString);}  //header 2
			if (stringID == 89) {ChangeFont_At_Runtime(UI_LAPTOP10_LOG2_BODY1); UI_LAPTOP10_LOG2_BODY1.SendMessage("UpdateText",myIncomingString);}  //body 2
			if (stringID == 90) {ChangeFont_At_Runtime(UI_LAPTOP10_LOG3_HEADER1); UI_LAPTOP10_LOG3_HEADER1.SendMessage("UpdateText",myIncomingString);}  //header 3
			if (stringID == 91) {ChangeFont_At_Runtime(UI_LAPTOP10_LOG3_BODY1); UI_LAPTOP10_LOG3_BODY1.SendMessage("UpdateText",myIncomingString);}  //body 3
			if (stringID == 92) {ChangeFont_At_Runtime(UI_LAPTOP10_BUTTON1_TXT); UI_LAPTOP10_BUTTON1_TXT.SendMessage("UpdateText",myIncomingString);}  //button 1
			if (stringID == 93) {ChangeFont_At_Runtime(UI_LAPTOP10_BUTTON2_TXT); UI_LAPTOP10_BUTTON2_TXT.SendMessage("UpdateText",myIncomingString);}  //button 2
			if (stringID == 94) {ChangeFont_At_Runtime(UI_LAPTOP10_BUTTON3_TXT); UI_LAPTOP10_BUTTON3_TXT.SendMessage("UpdateText",myIncomingString);}  //button 3~

			// ID 150 sits out of numeric order here; as the checks are independent, its position
			// makes no difference.
			if (stringID == 150) {ChangeFont_At_Runtime(UI_INCOMING_TRANSMISSION); UI_INCOMING_TRANSMISSION.SendMessage("UpdateText",myIncomingString);}  //SHIFT
			
			if (stringID == 95) {ChangeFont_At_Runtime(UI_title_error); UI_title_error.SendMessage("UpdateText",myIncomingString);}  //ALERT 1
			if (stringID == 96) {ChangeFont_At_Runtime(UI_Engine_ON); UI_Engine_ON.SendMessage("UpdateText",myIncomingString);}  //ENGINE ON
			if (stringID == 97) {ChangeFont_At_Runtime(UI_SETTING_UP_AUTODOCK); UI_SETTING_UP_AUTODOCK.SendMessage("UpdateText",myIncomingString);}  //SETTING UP AL
			if (stringID == 98) {ChangeFont_At_Runtime(UI_EXIT_DOCK); UI_EXIT_DOCK.SendMessage("UpdateText",myIncomingString);}  //EXIT DOK
			if (stringID == 99) {ChangeFont_At_Runtime(UI_ON_ROUTE); UI_ON_ROUTE.SendMessage("UpdateText",myIncomingString);}  //ON ROUTE
			if (stringID == 100) {ChangeFont_At_Runtime(UI_RIGHT_STATS1); UI_RIGHT_STATS1.SendMessage("UpdateText",myIncomingString);}  //RIGHT STAST 1
			if (stringID == 101) {ChangeFont_At_Runtime(UI_RIGHT_STATS2); UI_RIGHT_STATS2.SendMessage("UpdateText",myIncomingString);}  //RIGHT STATS2
			if (stringID == 102) {ChangeFont_At_Runtime(UI_RIGHT_STATS3); UI_RIGHT_STATS3.SendMessage("UpdateText",myIncomingString);}  //RIGHT STAST 3
			if (stringID == 103) {ChangeFont_At_Runtime(UI_LEFT_STATS1); UI_LEFT_STATS1.SendMessage("UpdateText",myIncomingString);}  //LEFT STATS 1
			if (stringID == 104) {ChangeFont_At_Runtime(UI_LEFT_STATS2); UI_LEFT_STATS2.SendMessage("UpdateText",myIncomingString);}  //LEFT STATS 2
			if (stringID == 105) {ChangeFont_At_Runtime(UI_LEFT_STATS3); UI_LEFT_STATS3.SendMessage("UpdateText",myIncomingString);}  //LEFT STATS 3
			if (stringID == 106) {ChangeFont_At_Runtime(UI_subtitle_subname); UI_subtitle_subname.SendMessage("UpdateText",myIncomingString);}  //sub title

			if (stringID == 107) {ChangeFont_At_Runtime(TITLE_MIVAZO); TITLE_MIVAZO.SendMessage("UpdateText",myIncomingString);}  //WINKER
			if (stringID == 108) {ChangeFont_At_Runtime(TITLE_VELLEDEX); TITLE_VELLEDEX.SendMessage("UpdateText",myIncomingString);}  //VELLEDEX
			if (stringID == 109) {ChangeFont_At_Runtime(TITLE_IVANOV); TITLE_IVANOV.SendMessage("UpdateText",myIncomingString);}  //IVANOV
			if (stringID == 110) {ChangeFont_At_Runtime(TITLE_BRAVEDEX); TITLE_BRAVEDEX.SendMessage("UpdateText",myIncomingString);}  //BRAVEDEX
			if (stringID == 111) {ChangeFont_At_Runtime(TITLE_CYSATRO); TITLE_CYSATRO.SendMessage("UpdateText",myIncomingString);}  //CYSATRO
			if (stringID == 112) {ChangeFont_At_Runtime(Button_Mivazo); Button_Mivazo.SendMessage("UpdateText",myIncomingString);}  //BUTTON WINKER
			if (stringID == 113) {ChangeFont_At_Runtime(Button_Ivanov); Button_Ivanov.SendMessage("UpdateText",myIncomingString);}  //BUTTON IVANOV
			if (stringID == 114) {ChangeFont_At_Runtime(Button_Velledex); Button_Velledex.SendMessage("UpdateText",myIncomingString);}  //BUTTON VELLEDEX
			if (stringID == 115) {ChangeFont_At_Runtime(Button_Bravedex); Button_Bravedex.SendMessage("UpdateText",myIncomingString);}  //BUTTON BRAVEDEX
			if (stringID == 116) {ChangeFont_At_Runtime(Button_Cysatro); Button_Cysatro.SendMessage("UpdateText",myIncomingString);}  //BUTTON CYSATRO
			if (stringID == 117) {ChangeFont_At_Runtime(UI_LOG_MAIN_TITLE); UI_LOG_MAIN_TITLE.SendMessage("UpdateText",myIncomingString);}  //LOG MAIN TITLE
			if (stringID == 118) {ChangeFont_At_Runtime(UI_LOG_TEXT1); UI_LOG_TEXT1.SendMessage("UpdateText",myIncomingString);}  //LOG TEXT 1
			if (stringID == 119) {ChangeFont_At_Runtime(UI_LOG_SIGNATURE1); UI_LOG_SIGNATURE1.SendMessage("UpdateText",myIncomingString);}  //LOG SIGNATURE 1
			if (stringID == 120) {ChangeFont_At_Runtime(UI_LOG_TEXT2); UI_LOG_TEXT2.SendMessage("UpdateText",myIncomingString);}  //TEXT 2
			if (stringID == 121) {ChangeFont_At_Runtime(UI_LOG_SIGNATURE2); UI_LOG_SIGNATURE2.SendMessage("UpdateText",myIncomingString);}  //SIGNATURE LOG2

			if (stringID == 122) {ChangeFont_At_Runtime(UI_TARGET_DESTINATION); UI_TARGET_DESTINATION.SendMessage("UpdateText",myIncomingString);}

			if (stringID == 130) {ChangeFont_At_Runtime(UI_LAPTOP12_TitleEmails_txt); UI_LAPTOP12_TitleEmails_txt.SendMessage("UpdateText",myIncomingString);}  //title log computer 2
			if (stringID == 131) {ChangeFont_At_Runtime(UI_LAPTOP12_Email1_header1_txt); UI_LAPTOP12_Email1_header1_txt.SendMessage("UpdateText",myIncomingString);}  //header log 1
			if (stringID == 132) {ChangeFont_At_Runtime(UI_LAPTOP12_Email1_textBody1_txt); UI_LAPTOP12_Email1_textBody1_txt.SendMessage("UpdateText",myIncomingString);}  //body 1
            if (stringID == 133) {ChangeFont_At_Runtime(UI_LAPTOP12_Email2_header1_txt); UI_LAPTOP12_Email2_header1_txt.SendMessage("UpdateText",myIncomingString);}  //header 2
            if (stringID == 134) {ChangeFont_At_Runtime(UI_LAPTOP12_Email2_textBody1_txt); UI_LAPTOP12_Email2_textBody1_txt.SendMessage("UpdateText",myIncomingString);}  //body 2
            if (stringID == 135) {ChangeFont_At_Runtime(UI_LAPTOP12_Button1_txt); UI_LAPTOP12_Button1_txt.SendMessage("UpdateText",myIncomingString);}  //button 1
            if (stringID == 136) {ChangeFont_At_Runtime(UI_LAPTOP12_Button2_txt); UI_LAPTOP12_Button2_txt.SendMessage("UpdateText",myIncomingString);}  //button 2

			if (stringID == 144) {ChangeFont_At_Runtime(Window_Sanity_Title); Window_Sanity_Title.SendMessage("UpdateText",myIncomingString);}  //title window 
			if (stringID == 145) {ChangeFont_At_Runtime(Window_Sanity_Line1); Window_Sanity_Line1.SendMessage("UpdateText",myIncomingString);}  //Line1
			if (stringID == 146) {ChangeFont_At_Runtime(Window_Sanity_Line2); Window_Sanity_Line2.SendMessage("UpdateText",myIncomingString);}  //line 2
			if (stringID == 147) {ChangeFont_At_Runtime(Window_Sanity_Close); Window_Sanity_Close.SendMessage("UpdateText",myIncomingString);}  //close button

			if (stringID == 140) {ChangeFont_At_Runtime(Window_Workbench_Title); Window_Workbench_Title.SendMessage("UpdateText",myIncomingString);}  //title window 
			if (stringID == 141) {ChangeFont_At_Runtime(Window_Workbench_Line1); Window_Workbench_Line1.SendMessage("UpdateText",myIncomingString);}  //Line1
            if (stringID == 142) {ChangeFont_At_Runtime(Window_Workbench_Line2); Window_Workbench_Line2.SendMessage("UpdateText",myIncomingString);}  //line 2
            // If Window_Workbench_Line3 is unassigned or destroyed, ID 148 does nothing instead of
            // throwing like the other branches would.
            if (stringID == 148) 
            {
                if (Window_Workbench_Line3)
                {
                    ChangeFont_At_Runtime(Window_Workbench_Line3); Window_Workbench_Line3.SendMessage("UpdateText", myIncomingString);
                } //line 3
            }
			if (stringID == 143) {ChangeFont_At_Runtime(Window_Workbench_Close); Window_Workbench_Close.SendMessage("UpdateText",myIncomingString);}  //close button
			{
			
			// The Laptop 13 mapping by ID is 153 to UI_Laptop13_TextBody, 151 to UI_Laptop13_Body
			// and 152 to UI_Laptop13_Email.
			if (stringID == 153) {
                //EMAIL
				Debug.Log("aqui nos 150");
				ChangeFont_At_Runtime(UI_Laptop13_TextBody); UI_Laptop13_TextBody.SendMessage("UpdateText",myIncomingString);
			
			} 
			if (stringID == 151) {
			//TITLE EMAIL
			ChangeFont_At_Runtime(UI_Laptop13_Body); UI_Laptop13_Body.SendMessage("UpdateText",myIncomingString);
			
			}
			if (stringID == 152) {
                        //BODY EMAIL
				ChangeFont_At_Runtime(UI_Laptop13_Email); UI_Laptop13_Email.SendMessage("UpdateText",myIncomingString);
			}
			}
		}
    }
				
				
	/// <summary>
	/// Localizes the sanity and workbench windows when each is assigned, wrapping each in an on/off
	/// toggle. It then sends request 450 and finishes with the console strings through
	/// Process_Laptop11 when ActivateComputer11 is assigned. Both windows end inactive after their
	/// requests.
	/// </summary>
	void Localize ()
	{
	     // The bool conversion is false for an unassigned or destroyed window, so that window's
	     // four or five requests are skipped entirely.
	     if (Window_Sanity) 
		 {
			 Window_Sanity.active = true;
			stringID = 144;
			myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //title window 
			stringID = 145;
			myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //Line1
			stringID = 146;
			myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //line 2
			stringID = 147;
			myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //close button
			 Window_Sanity.active = false;
			
		 }
		 if (Window_Workbench) 
		 {
			 Window_Workbench.active = true;
			stringID = 140;
			myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //title window 
			stringID = 141;
			myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //Line1
			stringID = 142;
			myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //line 2
			// 148 is requested between 142 and 143, but routing is by value alone, so Line3 still
			// gets the reply for 148.
			stringID = 148;
			myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //line 3
			stringID = 143;
			myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //close button
			 Window_Workbench.active = false;
			
		 }
        // No branch in Send_Localize_Text matches 450, so a reply to this request only changes
        // myIncomingString.
        stringID = 450;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //SKIP
		// Process_Laptop11 sets stringID before each of its own requests, so the 450 left here
		// does not affect its routing.
		if (ActivateComputer11) Process_Laptop11();
	}
    
    /// <summary>
    /// Keeps CCTV_MyCameras on while IDs 1 to 6 are requested, then switches it off; ID 1 goes to
    /// INCOMING_TRANSMISSION, outside that container's group of fields.
    /// </summary>
    public void Process_Laptop1()
    {
        CCTV_MyCameras.active = true;
        stringID = 1;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //TITLE EMAIL
        stringID = 2;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //EMAIL HEADER 1
        stringID = 3;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //EMAIL BODY 1
        stringID = 4;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //EMAIL HEADER 2
        stringID = 5;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); // EMAIL BODY 2
        stringID = 6;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //EMAIL BUTTON 1
        CCTV_MyCameras.active = false;
    }
    
    

    /// <summary>
    /// Keeps the second email container on while IDs 7 to 15 are requested, then switches it off
    /// whatever its earlier state; 11 to 13 go to the fields declared after Lap2_Email2_Object.
    /// </summary>
    public void Process_Laptop2()
    {
        Lap2_Email2_Object.active = true;
        stringID = 7;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //TITLE EMAIL
        stringID = 8;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //EMAIL HEADER 1
        stringID = 9;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //EMAIL BODY 1
        stringID = 10;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //EMAIL BODY 2
        stringID = 11;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //DATE
        stringID = 12;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //EMAIL HEADER 2
        stringID = 13;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); //EMAIL BODY 2
        stringID = 14;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); // EMAIL BUTTON 1
        stringID = 15;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); // EMAIL BUTTON 2
        Lap2_Email2_Object.active = false;
    }
}
