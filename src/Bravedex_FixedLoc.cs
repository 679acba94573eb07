/*
 * Fills the text of a set of in-game laptop screens, a safe-code label and one extra label with
 * localized strings, and swaps each target's font for the chosen language. Each Process_ method
 * walks a fixed block of string ids. For each id it stores the id in stringID and sends a
 * GetIObjID_HELP_TEXT message to myUI, and Send_Localize_Text routes the returned text to the one
 * GameObject tied to the current stringID. Routing reads the shared stringID field rather than a
 * parameter, so each reply has to be handled before the next id is stored. Container objects are
 * switched on around the requests because Unity does not deliver SendMessage calls to inactive
 * objects.
 */
using UnityEngine;
using UnityEngine.UI;
using Com.LuisPedroFonseca.ProCamera2D;
using TMPro;



/// <summary>
/// Every GameObject field below is an inspector reference. Each text target is tied to one fixed id
/// in a branch of Send_Localize_Text, and the Process_ method that owns that id range decides which
/// containers are active while the target is filled. To add a target, add a field, add a branch for
/// an id with no branch, and add a request for that id in the matching Process_ method.
/// </summary>
public class Bravedex_FixedLoc : MonoBehaviour
{
	/// <summary>
	/// Font assets handed to text targets through a setFontPro message. The font methods below map
	/// language ids 7, 8 and 9 to the Russian, Chinese and Japanese assets.
	/// </summary>
	public TMP_FontAsset  EnglishFontTitle;
	public TMP_FontAsset  EnglishFont;
	public TMP_FontAsset  JapaneseFont;
	public TMP_FontAsset  RussianFont;
	public TMP_FontAsset  ChineseFont;
	
  /// <summary>
  /// Set in Start from myUI, so it is null before Start runs or when myUI has no languageSelection
  /// component. While it is null, Send_Localize_Text keeps whatever languageID already holds.
  /// </summary>
  public languageSelection myLanguage;
  /// <summary>
  /// Receives every GetIObjID_HELP_TEXT request. It must be assigned before Start, which reads its
  /// languageSelection component, and before any Process_ method, each of which sends it messages
  /// directly.
  /// </summary>
  public GameObject myUI;
  /// <summary>
  /// Holds the last text passed to Send_Localize_Text and keeps it after the call. Every UpdateText
  /// message in that method sends this field's value rather than the parameter.
  /// </summary>
  public string myIncomingString;
	/// <summary>
	/// Overwritten from myLanguage on each Send_Localize_Text call. The default of -1 fails that
	/// method's languageID &gt;= 0 test, so while no languageSelection supplies a value every reply
	/// is dropped. For example, a reply arriving at stringID 31 leaves LAPTOP1_UI_LOG1_TextHeader1
	/// unchanged.
	/// </summary>
	public int languageID=-1;
  /// <summary>
  /// Id of the request in flight, shared by every Process_ method and by Send_Localize_Text. Its
  /// starting -1 matches no branch, so a reply that arrives before any request changes no text.
  /// After a run it keeps the last id sent, for example 184 after Process_Laptop11.
  /// </summary>
  private int stringID = -1;


    /// <summary>
    /// Laptop1 text targets take ids 30 to 42 in field order, from the title through the three
    /// button labels. The three LOG_OBJECT fields get no text and are only switched on and off by
    /// Process_Laptop1.
    /// </summary>
    public GameObject LAPTOP1_TITLE_LOGS;
    public GameObject LAPTOP1_LOG1_OBJECT;
    public GameObject LAPTOP1_LOG2_OBJECT;
    public GameObject LAPTOP1_LOG3_OBJECT;
    public GameObject LAPTOP1_UI_LOG1_TextHeader1;
    public GameObject LAPTOP1_UI_LOG1_TextBody1;
    public GameObject LAPTOP1_UI_LOG1_TextBody2;
    public GameObject LAPTOP1_UI_LOG2_TextHeader1;
    public GameObject LAPTOP1_UI_LOG2_TextBody1;
    public GameObject LAPTOP1_UI_LOG2_TextBody2;
    public GameObject LAPTOP1_UI_LOG3_TextHeader1;
    public GameObject LAPTOP1_UI_LOG3_TextBody1;
    public GameObject LAPTOP1_UI_LOG3_TextBody2;
    public GameObject LAPTOP1_UI_Button1_TextLog;
    public GameObject LAPTOP1_UI_Button2_TextLog;
    public GameObject LAPTOP1_UI_Button3_TextLog;


    /// <summary>
    /// Laptop2 text targets take ids 45 to 66 in field order. The email, security, right-frame and
    /// east-button objects are skipped, because they receive no text and are only toggled.
    /// LAPTOP2_UI5 is id 59 even though it is declared after the frame objects.
    /// </summary>
    public GameObject LAPTOP2_TITLE_LOGS;
    public GameObject LAPTOP2_EMAIL1_OBJECT;
    public GameObject LAPTOP2_EMAIL2_OBJECT;
    public GameObject LAPTOP2_UI_EMAIL1_TextH1;
    public GameObject LAPTOP2_UI_EMAIL1_TextB1;
    public GameObject LAPTOP2_UI_EMAIL1_Signature1;
    public GameObject LAPTOP2_UI_EMAIL2_TextH2;
    public GameObject LAPTOP2_UI_EMAIL2_TextB2;
    public GameObject LAPTOP2_UI_EMAIL2_Signature2;
    public GameObject LAPTOP2_UI_ButtonEmail1_TXT;
    public GameObject LAPTOP2_UI_ButtonEmail2_TXT;
    public GameObject LAPTOP2_SECURITY_OBJECT;
    public GameObject LAPTOP2_SECURITY_TITLE;
    public GameObject LAPTOP2_UI1;
    public GameObject LAPTOP2_UI2;
    public GameObject LAPTOP2_UI3;
    public GameObject LAPTOP2_UI4;
    public GameObject LAPTOP2_SECURITY_RIGHT_FRAME_B;
    public GameObject LAPTOP2_SECURITY_RIGHT_FRAME_UNLOCKED;
    public GameObject LAPTOP2_UI5;
    public GameObject LAPTOP2_UI6;
    public GameObject LAPTOP2_UI7;
    public GameObject LAPTOP2_SECURITY_EAST_BUTTON_1;
    public GameObject LAPTOP2_UI8;
    public GameObject LAPTOP2_UI9;
    public GameObject LAPTOP2_UI0WEST;
    public GameObject LAPTOP2_UI1WEST;
    public GameObject LAPTOP2_UI2WEST;


    /// <summary>
    /// Laptop3 text targets take ids 67 to 71 in field order.
    /// </summary>
    public GameObject LAPTOP3_TITLE;
    public GameObject LAPTOP3_UI_EMAIL1_TextH1;
    public GameObject LAPTOP3_UI_EMAIL1_TextB1;
    public GameObject LAPTOP3_UI_EMAIL1_Signature1;
    public GameObject LAPTOP3_UI_ButtonEmail1_TXT;

    /// <summary>
    /// Laptop4 text targets take ids 72 to 83 in field order. The two _GAMEOBJECT fields are
    /// skipped because they are only toggled by Process_Laptop4.
    /// </summary>
    public GameObject LAPTOP4_TITLE;
    public GameObject LAPTOP4_EnableButton_GAMEOBJECT;
    public GameObject LAPTOP4_UI_ENABLE;
    public GameObject LAPTOP4_ActivatePIPE_GAMEOBJECT;
    public GameObject LAPTOP4_UI_ACTIVATE;
    public GameObject LAPTOP4_UI_1;
    public GameObject LAPTOP4_UI_Unlocked1;
    public GameObject LAPTOP4_UI_Unlocked2;
    public GameObject LAPTOP4_UI_SystemPower;
    public GameObject LAPTOP4_UI_Authorization;
    public GameObject LAPTOP4_UI_SystemPower_Fail;
    public GameObject LAPTOP4_UI_SystemPowerSuccess;
    public GameObject LAPTOP4_UI_AuthorizationSuccess;
    public GameObject LAPTOP4_UI_AuthorizationFail;


    /// <summary>
    /// Laptop5 text targets take ids 84 to 96, with LAPTOP5_UI_09 and LAPTOP5_UI_10 as 95 and 96.
    /// LAPTOP5_UI_HOLDER_ACTIVE and the enable-button object get no text. The holder, UI_09 and
    /// UI_10 are also switched on and off by Send_Localize_Text around every reply.
    /// </summary>
    public GameObject LAPTOP5_TITLE;
    public GameObject LAPTOP5_EnableButton_GAMEOBJECT;
    public GameObject LAPTOP5_UI_ENABLE;
    public GameObject LAPTOP5_UI_DISABLE;
    public GameObject LAPTOP5_UI_01;
    public GameObject LAPTOP5_UI_02;
    public GameObject LAPTOP5_UI_03;
    public GameObject LAPTOP5_UI_04;
    public GameObject LAPTOP5_UI_05;
    public GameObject LAPTOP5_UI_06;
    public GameObject LAPTOP5_UI_07;
    public GameObject LAPTOP5_UI_HOLDER_ACTIVE;
    public GameObject LAPTOP5_UI_08;
    public GameObject LAPTOP5_UI_09;
    public GameObject LAPTOP5_UI_10;


    /// <summary>
    /// Laptop6 targets take ids 97 to 113. LAPTOP6_UI_0 to LAPTOP6_UI_7 (ids 104 to 111) and
    /// LAPTOP6_UI1, LAPTOP6_UI2 (ids 112, 113) are separate targets despite their similar names.
    /// LAPTOP6_SECURITY_TITLE gets no text here and is only toggled.
    /// </summary>
    public GameObject LAPTOP6_TITLE;
    public GameObject LAPTOP6_EMAIL1_GAMEOBJECT;
    public GameObject LAPTOP6_EMAIL2_GAMEOBJECT;
    public GameObject LAPTOP6_XU0;
    public GameObject LAPTOP6_XU1;
    public GameObject LAPTOP6_XU2;
    public GameObject LAPTOP6_XU3;
    public GameObject LAPTOP6_XU4;
    public GameObject LAPTOP6_XU5;
    public GameObject LAPTOP6_SECURITY_GAMEOBJECT;
    public GameObject LAPTOP6_SECURITY_TITLE;
    public GameObject LAPTOP6_UI_0;
    public GameObject LAPTOP6_UI_1;
    public GameObject LAPTOP6_UI_2;
    public GameObject LAPTOP6_UI_3;
    public GameObject LAPTOP6_RIGHTFRAME_UNLOCKED;
    public GameObject LAPTOP6_UI_4;
    public GameObject LAPTOP6_UI_5;
    public GameObject LAPTOP6_UI_6;
    public GameObject LAPTOP6_UI_7;
    public GameObject LAPTOP6_UI1;
    public GameObject LAPTOP6_UI2;
	

    /// <summary>
    /// Laptop7 targets take ids 114 to 140, plus 186 for LAPTOP7_INCOMING_TRANSMISSION. The four
    /// status objects from EngineOn to OnRoute are both text targets and objects toggled by
    /// Process_Laptop7. The five _GAMEOBJECT panels are only toggled.
    /// </summary>
    public GameObject LAPTOP7_TITLE;
    public GameObject LAPTOP7_EngineOn;
    public GameObject LAPTOP7_AutoDocking;
    public GameObject LAPTOP7_ExitDock;
    public GameObject LAPTOP7_OnRoute;
    public GameObject LAPTOP7_INCOMING_TRANSMISSION;
    public GameObject LAPTOP7_MAP_MENU_GAMEOBJECT;
    public GameObject LAPTOP7_MAP_ButtonMivazo;
    public GameObject LAPTOP7_MAP_ButtonIvanov;
    public GameObject LAPTOP7_MAP_ButtonVelledex;
    public GameObject LAPTOP7_MAP_ButtonBravedex;
    public GameObject LAPTOP7_MAP_ButtonCysatro;
    public GameObject LAPTOP7_AREA_MAP_GAMEOBJECT;
    public GameObject LAPTOP7_AREA_MAP_TitleMivazo;
    public GameObject LAPTOP7_AREA_MAP_TitleVelledex;
    public GameObject LAPTOP7_AREA_MAP_TitleIvanov;
    public GameObject LAPTOP7_AREA_MAP_TitleBravedex;
    public GameObject LAPTOP7_AREA_MAP_TitleCysatro;
    public GameObject LAPTOP7_SUB_STATS_GAMEOBJECT;
    public GameObject LAPTOP7_SUB_L1;
    public GameObject LAPTOP7_SUB_L2;
    public GameObject LAPTOP7_SUB_L3;
    public GameObject LAPTOP7_SUB_R1;
    public GameObject LAPTOP7_SUB_R2;
    public GameObject LAPTOP7_SUB_R3;
    public GameObject LAPTOP7_LOG_WINDOW_GAMEOBJECT;
    public GameObject LAPTOP7_UI_RECORD_LOG;
    public GameObject LAPTOP7_UI_TEXT1;
    public GameObject LAPTOP7_UI_SIGNATURE1;
    public GameObject LAPTOP7_UI_TEXT2;
    public GameObject LAPTOP7_UI_SIGNATURE2;
    public GameObject LAPTOP7_DESTINATION_GAMEOBJECT;
    public GameObject LAPTOP7_UI_DESTINATION;	
	
	/// <summary>
	/// Filled from id 142 through Process_Safe. That method does not change this object's active
	/// state, so the object receives its font and text only if it is already active.
	/// </summary>
	public GameObject UI_SAFE_CODE;
	
	
    /// <summary>
    /// Laptop8 targets take ids 150 to 159 in field order. LAPTOP8_LOG1 to LAPTOP8_LOG3 are skipped
    /// because they are only toggled by Process_Laptop8.
    /// </summary>
    public GameObject LAPTOP8_UI_NAME;
    public GameObject LAPTOP8_LOG1;
    public GameObject LAPTOP8_LOG1_HEADER;
    public GameObject LAPTOP8_LOG1_BODY;
    public GameObject LAPTOP8_LOG2;
    public GameObject LAPTOP8_LOG2_HEADER;
    public GameObject LAPTOP8_LOG2_BODY;
    public GameObject LAPTOP8_LOG3;
    public GameObject LAPTOP8_LOG3_HEADER;
    public GameObject LAPTOP8_LOG3_BODY;
    public GameObject LAPTOP8_BUTTON1;
    public GameObject LAPTOP8_BUTTON2;
    public GameObject LAPTOP8_BUTTON3;
	
    /// <summary>
    /// Not touched by Process_Laptop2. Send_Localize_Text switches it on before every reply and off
    /// after, so it ends inactive after any reply, whatever its state before.
    /// </summary>
    public GameObject Laptop2_Emails;

    /// <summary>
    /// Laptop10 targets take ids 165 to 174 in field order, skipping the three LOG_GAMEOBJECT
    /// holders, which are only toggled.
    /// </summary>
    public GameObject Laptop10_LOGS_Title;
    public GameObject Laptop10_LOG1_GAMEOBJECT;
    public GameObject Laptop10_LOG2_GAMEOBJECT;
    public GameObject Laptop10_LOG3_GAMEOBJECT;
    public GameObject Laptop10_LOGS1_TextHeader;
    public GameObject Laptop10_LOGS1_TextBody;
    public GameObject Laptop10_LOGS2_TextHeader;
    public GameObject Laptop10_LOGS2_TextBody;
    public GameObject Laptop10_LOGS3_TextHeader;
    public GameObject Laptop10_LOGS3_TextBody;
    public GameObject Laptop10_LOGS_Button1;
    public GameObject Laptop10_LOGS_Button2;
    public GameObject Laptop10_LOGS_Button3;


    /// <summary>
    /// Laptop11 targets take ids 175 to 184 in field order, skipping the three LOG_GAMEOBJECT
    /// holders in the same way as Laptop10.
    /// </summary>
    public GameObject Laptop11_LOGS_Title;
    public GameObject Laptop11_LOG1_GAMEOBJECT;
    public GameObject Laptop11_LOG2_GAMEOBJECT;
    public GameObject Laptop11_LOG3_GAMEOBJECT;
    public GameObject Laptop11_LOGS1_TextHeader;
    public GameObject Laptop11_LOGS1_TextBody;
    public GameObject Laptop11_LOGS2_TextHeader;
    public GameObject Laptop11_LOGS2_TextBody;
    public GameObject Laptop11_LOGS3_TextHeader;
    public GameObject Laptop11_LOGS3_TextBody;
    public GameObject Laptop11_LOGS_Button1;
    public GameObject Laptop11_LOGS_Button2;
    public GameObject Laptop11_LOGS_Button3;

	/// <summary>
	/// Filled from id 450, which Localize requests. Its branch in Send_Localize_Text activates it
	/// only for its two messages.
	/// </summary>
	public GameObject TO_SKIP;

	/// <summary>
	/// Uses the same language-to-font mapping as ChangeFont_At_Runtime. Any languageID other than
	/// 7, 8 or 9 sends nothing, and the target keeps the font it already has.
	/// </summary>
	public void ChangeFont_At_Runtime_Title(GameObject Entrada)
	{
		
		// The three tests are separate ifs, but languageID holds a single value, so at most one
		// setFontPro message goes out per call.
		if (languageID == 7)
		{
			
			Entrada.SendMessage("setFontPro", RussianFont);
		
		}

		if (languageID == 8)
		{
			
			Entrada.SendMessage("setFontPro", ChineseFont);
 
		}

		if (languageID == 9)
		{
			
			Entrada.SendMessage("setFontPro", JapaneseFont);
		}
		
	}	
	
	/// <summary>
	/// Every branch of Send_Localize_Text calls this just before its UpdateText message, so the
	/// font is already in place when the new text arrives. Entrada must be assigned, because
	/// SendMessage is called on it directly. SendMessage with no options requires a receiver, so an
	/// Entrada with no component handling setFontPro makes Unity log an error.
	/// </summary>
	public void ChangeFont_At_Runtime(GameObject Entrada)
	{
		
		// Worked case: with languageID 8 this test and the one for 9 fail, the middle test passes,
		// and only ChineseFont is sent. With languageID 0 no test passes and no message goes out.
		if (languageID == 7)
		{
			
			Entrada.SendMessage("setFontPro", RussianFont);
		
		}

		if (languageID == 8)
		{
			
			Entrada.SendMessage("setFontPro", ChineseFont);
 
		}

		if (languageID == 9)
		{
			
			Entrada.SendMessage("setFontPro", JapaneseFont);
		}
		
	}




	/// <summary>
	/// Unity calls Start once before this component's first frame update. A Process_ call made
	/// earlier finds myLanguage null, and replies then use the inspector value of languageID.
	/// </summary>
	void Start ()
  {
    // GetComponent returns null when myUI has no languageSelection, and Send_Localize_Text
    // tolerates that. An unassigned myUI makes this line throw instead.
    myLanguage = myUI.GetComponent<languageSelection>();
  }
	
	
    /// <summary>
    /// Requests ids 175 to 184 one after another, and each reply fills one Laptop11 target in
    /// Send_Localize_Text. The three log holders are switched on first so that any target beneath
    /// them is active while its messages are sent.
    /// </summary>
    public void Process_Laptop11()
    {
        Laptop11_LOG1_GAMEOBJECT.active = true;
        Laptop11_LOG2_GAMEOBJECT.active = true;
        Laptop11_LOG3_GAMEOBJECT.active = true;


        //GetIObjID_HELP_TEXT


        stringID = 175;
        // stringID must be stored before each request because Send_Localize_Text picks its target
        // from this field, not from the message argument. Unity runs SendMessage receivers
        // synchronously, which keeps a reply paired with the id set just before it. Swapping the
        // assignment and the send would put the text for 176 onto the object for 175.
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 176;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		
        stringID = 177;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 178;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 179;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 180;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 181;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 182;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 183;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 184;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);


        // Only LOG2 and LOG3 are switched off, so LOG1 stays active after the call even if it was
        // inactive before. LOG2 and LOG3 end inactive regardless of their earlier state.
        Laptop11_LOG2_GAMEOBJECT.active = false;
        Laptop11_LOG3_GAMEOBJECT.active = false;
    }

    /// <summary>
    /// Ids 165 to 174 belong to Laptop10. All three logs are opened for the update, and LOG2 and
    /// LOG3 are hidden again, so LOG1 stays showing.
    /// </summary>
    public void Process_Laptop10()
    {
        Laptop10_LOG1_GAMEOBJECT.active = true;
        Laptop10_LOG2_GAMEOBJECT.active = true;
        Laptop10_LOG3_GAMEOBJECT.active = true;


        //GetIObjID_HELP_TEXT


        stringID = 165;
        // Each id only has to be stored before its own request. Send_Localize_Text treats every
        // reply independently, so the order between ids does not change the result.
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 166;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 167;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 168;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 169;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 170;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 171;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 172;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 173;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 174;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        Laptop10_LOG2_GAMEOBJECT.active = false;
        Laptop10_LOG3_GAMEOBJECT.active = false;
    }




    /// <summary>
    /// Requests ids 150 to 159 for the Laptop8 name, log headers, log bodies and buttons. Unlike
    /// Laptop10 and Laptop11, all three log objects are switched off at the end, so none of them is
    /// active afterwards, whatever was active before.
    /// </summary>
    public void Process_Laptop8()
    {
        LAPTOP8_LOG1.active = true;
        LAPTOP8_LOG2.active = true;
        LAPTOP8_LOG3.active = true;

        //GetIObjID_HELP_TEXT


        stringID = 150;
        // Id 150 fills LAPTOP8_UI_NAME, which is not among the three holders toggled here.
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 151;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 152;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 153;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 154;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 155;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);




        stringID = 156;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 157;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 158;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 159;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        // Ends with all three logs inactive, including any that were active when the method was
        // called.
        LAPTOP8_LOG1.active = false;
        LAPTOP8_LOG2.active = false;
        LAPTOP8_LOG3.active = false;
    }






    /// <summary>
    /// Requests ids 114 to 140 and then 186 while ten Laptop7 objects are switched on. All ten end
    /// inactive after the call, whatever their state before.
    /// </summary>
    public void Process_Laptop7()
    {
        LAPTOP7_EngineOn.active = true;
        LAPTOP7_AutoDocking.active = true;
        LAPTOP7_ExitDock.active = true;
        LAPTOP7_OnRoute.active = true;
        LAPTOP7_MAP_MENU_GAMEOBJECT.active = true;
        LAPTOP7_AREA_MAP_GAMEOBJECT.active = true;
        LAPTOP7_SUB_STATS_GAMEOBJECT.active = true;
        LAPTOP7_LOG_WINDOW_GAMEOBJECT.active = true;
        LAPTOP7_DESTINATION_GAMEOBJECT.active = true;
        LAPTOP7_INCOMING_TRANSMISSION.active = true;


        //GetIObjID_HELP_TEXT
        stringID = 114;
        // The requests run in id order from 114. The four status objects switched on above are
        // themselves targets of ids 115 to 118, so they are active when their messages arrive.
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
        stringID = 137;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 138;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 139;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 140;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		
        // Id 186 lies outside the 114 to 140 block but feeds LAPTOP7_INCOMING_TRANSMISSION. It is
        // requested last, while that object is still active from the start of the method.
        stringID = 186;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
		
		
        // The transmission object is switched off on its own line before the other nine. The
        // result is the same: every object activated at the start ends inactive.
        LAPTOP7_INCOMING_TRANSMISSION.active = false;
		
        LAPTOP7_EngineOn.active = false;
        LAPTOP7_AutoDocking.active = false;
        LAPTOP7_ExitDock.active = false;
        LAPTOP7_OnRoute.active = false;
        LAPTOP7_MAP_MENU_GAMEOBJECT.active = false;
        LAPTOP7_AREA_MAP_GAMEOBJECT.active = false;
        LAPTOP7_SUB_STATS_GAMEOBJECT.active = false;
        LAPTOP7_LOG_WINDOW_GAMEOBJECT.active = false;
        LAPTOP7_DESTINATION_GAMEOBJECT.active = false;
    }





    /// <summary>
    /// Requests ids 97 to 113 for the Laptop6 title, the XU fields and the UI fields. Five holders
    /// are switched on for the duration and off again afterwards.
    /// </summary>
    public void Process_Laptop6()
    {
        LAPTOP6_EMAIL1_GAMEOBJECT.active = true;
        LAPTOP6_EMAIL2_GAMEOBJECT.active = true;

        // LAPTOP6_SECURITY_TITLE is switched on and off with the holders but has no id of its own
        // in Send_Localize_Text.
        LAPTOP6_SECURITY_GAMEOBJECT.active = true;
        LAPTOP6_SECURITY_TITLE.active = true;
        LAPTOP6_RIGHTFRAME_UNLOCKED.active = true;

        //GetIObjID_HELP_TEXT
        stringID = 97;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 98;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 99;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 100;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 101;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 102;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 103;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 104;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 105;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 106;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 107;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 108;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 109;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 110;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 111;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 112;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 113;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        LAPTOP6_EMAIL1_GAMEOBJECT.active = false;
        LAPTOP6_EMAIL2_GAMEOBJECT.active = false;
        LAPTOP6_SECURITY_GAMEOBJECT.active = false;
        LAPTOP6_SECURITY_TITLE.active = false;
        LAPTOP6_RIGHTFRAME_UNLOCKED.active = false;
    }

    /// <summary>
    /// Requests ids 84 to 96 for the Laptop5 title, the enable and disable labels and UI_01 to
    /// UI_10. LAPTOP5_UI_09 and LAPTOP5_UI_10 are not toggled here because Send_Localize_Text
    /// switches them around every reply.
    /// </summary>
    public void Process_Laptop5()
    {
        LAPTOP5_EnableButton_GAMEOBJECT.active = true;
        LAPTOP5_UI_03.active = true;
        LAPTOP5_UI_04.active = true;
        LAPTOP5_UI_05.active = true;
        LAPTOP5_UI_06.active = true;
        LAPTOP5_UI_07.active = true;
        LAPTOP5_UI_08.active = true;
        // Send_Localize_Text also switches this holder on before each reply and off after it, so
        // it is active while every Laptop5 text arrives.
        LAPTOP5_UI_HOLDER_ACTIVE.active = true;

        //GetIObjID_HELP_TEXT
        stringID = 84;
        // The first request fills LAPTOP5_TITLE, which is not in the toggled set, so it is reached
        // only if it is already active.
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 85;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 86;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 87;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 88;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 89;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 90;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 91;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 92;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 93;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 94;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 95;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 96;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        LAPTOP5_EnableButton_GAMEOBJECT.active = false;
        LAPTOP5_UI_03.active = false;
        LAPTOP5_UI_04.active = false;
        LAPTOP5_UI_05.active = false;
        LAPTOP5_UI_06.active = false;
        LAPTOP5_UI_07.active = false;
        LAPTOP5_UI_HOLDER_ACTIVE.active = false;
    }

    /// <summary>
    /// Requests ids 72 to 83 for the Laptop4 targets while four holders and labels are forced on.
    /// LAPTOP4_UI_SystemPowerSuccess is returned to the state it had on entry. Every other object
    /// switched on here ends inactive.
    /// </summary>
    public void Process_Laptop4()
    {
        // crazy records whether LAPTOP4_UI_SystemPowerSuccess was active before this method forced
        // it on.
        bool crazy = false;
        LAPTOP4_EnableButton_GAMEOBJECT.active = true;
        LAPTOP4_ActivatePIPE_GAMEOBJECT.active = true;
        LAPTOP4_UI_Unlocked1.active = true;
        LAPTOP4_UI_Unlocked2.active = true;
        // This read has to come before the next line; reading after it would always give true and
        // leave the object active.
        crazy = LAPTOP4_UI_SystemPowerSuccess.active;
        LAPTOP4_UI_SystemPowerSuccess.active = true;
        LAPTOP4_UI_AuthorizationSuccess.active = true;

        //GetIObjID_HELP_TEXT
        stringID = 72;
        // Ids 72 to 83 follow the Laptop4 field order, from LAPTOP4_TITLE through
        // LAPTOP4_UI_AuthorizationFail.
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 73;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 74;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 75;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 76;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 77;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 78;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 79;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 80;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 81;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 82;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 83;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        LAPTOP4_UI_Unlocked1.active = false;
        LAPTOP4_UI_Unlocked2.active = false;
        // Worked case: if LAPTOP4_UI_SystemPowerSuccess was inactive on entry, crazy is false and
        // the object is switched back off. If it was active, crazy is true and it stays on.
        // Because crazy is a bool, exactly one branch runs.
        if (crazy == true)
        {
            LAPTOP4_UI_SystemPowerSuccess.active = true;
        }

        else if (crazy == false)
        {
            LAPTOP4_UI_SystemPowerSuccess.active = false;
        }
        // LAPTOP4_UI_AuthorizationSuccess, unlike SystemPowerSuccess, is forced off even if it was
        // active before the call.
        LAPTOP4_UI_AuthorizationSuccess.active = false;
        LAPTOP4_ActivatePIPE_GAMEOBJECT.active = false;
        LAPTOP4_EnableButton_GAMEOBJECT.active = false;
    }


    /// <summary>
    /// Requests ids 67 to 71 for the Laptop3 title, email header, body, signature and button,
    /// without toggling anything. The five targets receive their messages only if they are already
    /// active.
    /// </summary>
    public void Process_Laptop3()
    {

        //GetIObjID_HELP_TEXT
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
    }

    /// <summary>
    /// Requests ids 45 to 66 for the Laptop2 targets while six email, security and frame objects
    /// are switched on. Laptop2_Emails is handled by Send_Localize_Text instead of here.
    /// </summary>
    public void Process_Laptop2()
    {
        LAPTOP2_EMAIL1_OBJECT.active = true;
        LAPTOP2_EMAIL2_OBJECT.active = true;
        LAPTOP2_SECURITY_OBJECT.active = true;
        LAPTOP2_SECURITY_RIGHT_FRAME_UNLOCKED.active = true;
        LAPTOP2_SECURITY_EAST_BUTTON_1.active = true;
        LAPTOP2_SECURITY_RIGHT_FRAME_B.active = true;

        //GetIObjID_HELP_TEXT
        stringID = 45;
        // Ids 45 to 66 cover the title, both emails, the two email buttons, the security title,
        // UI1 to UI9 and the three WEST labels.
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 46;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 47;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 48;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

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



        // All six objects activated at the start are switched off again, beginning with
        // LAPTOP2_SECURITY_RIGHT_FRAME_B.
        LAPTOP2_SECURITY_RIGHT_FRAME_B.active = false;

        LAPTOP2_EMAIL1_OBJECT.active = false;
        LAPTOP2_EMAIL2_OBJECT.active = false;
        LAPTOP2_SECURITY_OBJECT.active = false;
        LAPTOP2_SECURITY_RIGHT_FRAME_UNLOCKED.active = false;
        LAPTOP2_SECURITY_EAST_BUTTON_1.active = false;


        // LAPTOP2_UI5, the target of id 59, is switched on after the others close, so it is active
        // after the call whatever its state before.
        LAPTOP2_UI5.active = true;
    }

    /// <summary>
    /// Requests ids 30 to 42 for the Laptop1 title, the three logs' header and body texts and the
    /// three button labels. The three log objects are switched on for the duration and all three
    /// end inactive.
    /// </summary>
    public void Process_Laptop1()
    {
        LAPTOP1_LOG1_OBJECT.active = true;
        LAPTOP1_LOG2_OBJECT.active = true;
        LAPTOP1_LOG3_OBJECT.active = true;

        //GetIObjID_HELP_TEXT
        stringID = 30;
        // Id 30 fills LAPTOP1_TITLE_LOGS, which is not among the three toggled log objects.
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
        stringID = 42;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        LAPTOP1_LOG1_OBJECT.active = false;
        LAPTOP1_LOG2_OBJECT.active = false;
        LAPTOP1_LOG3_OBJECT.active = false;
    }


    /// <summary>
    /// This is the reply handler for GetIObjID_HELP_TEXT. The incoming text goes to the single
    /// object mapped to the current stringID; at most one branch matches. Ids with no branch are
    /// ignored. These include 43, 44, 141, 143 to 149, 160 to 164, 185 and 187 to
    /// 449. The Laptop2 email and Laptop5 holders are opened before the dispatch and closed after
    /// it, whatever the id.
    /// </summary>
    public void Send_Localize_Text(string myText)
  {
    // Every branch below sends this stored copy. The field keeps the last text after the call
    // returns.
    myIncomingString = myText;
        // A GameObject converts to false when it is unassigned or destroyed, so a missing holder
        // is skipped here without an exception. The text targets in the branches are used directly
        // and must be assigned once their ids can arrive.
        if (Laptop2_Emails)
        {
            Laptop2_Emails.active = true;
        }

        // These three Laptop5 objects are activated on every reply, not only for Laptop5 ids. They
        // are therefore active during any Laptop5 branch, including ids 95 and 96, which target
        // LAPTOP5_UI_09 and LAPTOP5_UI_10 themselves.
        if (LAPTOP5_UI_HOLDER_ACTIVE)
        {
            LAPTOP5_UI_HOLDER_ACTIVE.active = true;
        }

        if (LAPTOP5_UI_09)
        {
            LAPTOP5_UI_09.active = true;
        }

        if (LAPTOP5_UI_10)
        {
            LAPTOP5_UI_10.active = true;
        }


        // languageID is refreshed on every reply, so a language chosen in languageSelection after
        // Start applies from the next text onward. When myLanguage is null, the previous value
        // stays.
        if (myLanguage != null)
        {
            languageID = myLanguage.languageID;
        }


        // Any negative languageID, such as the default -1, skips every branch. The holders above
        // and below are still switched on and then off.
        if (languageID >= 0)
        {

                // Each branch sends the font change and then the UpdateText message to the same
                // object. For example, stringID 31 with languageID 7 sends RussianFont and then
                // the text to LAPTOP1_UI_LOG1_TextHeader1. With languageID 0 only the text is
                // sent.
                if (stringID == 30)
                {
					
					ChangeFont_At_Runtime(LAPTOP1_TITLE_LOGS);
                    LAPTOP1_TITLE_LOGS.SendMessage("UpdateText", myIncomingString);
                }

                if (stringID == 31)
                {
					
					ChangeFont_At_Runtime(LAPTOP1_UI_LOG1_TextHeader1);
                    LAPTOP1_UI_LOG1_TextHeader1.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 32)
                {
					ChangeFont_At_Runtime(LAPTOP1_UI_LOG1_TextBody1);
                    LAPTOP1_UI_LOG1_TextBody1.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 33)
                {
					ChangeFont_At_Runtime(LAPTOP1_UI_LOG1_TextBody2);
                    LAPTOP1_UI_LOG1_TextBody2.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 34)
                {
					ChangeFont_At_Runtime(LAPTOP1_UI_LOG2_TextHeader1);
                    LAPTOP1_UI_LOG2_TextHeader1.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 35)
                {
					ChangeFont_At_Runtime(LAPTOP1_UI_LOG2_TextBody1);
                    LAPTOP1_UI_LOG2_TextBody1.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 36)
                {
					ChangeFont_At_Runtime(LAPTOP1_UI_LOG2_TextBody2);
                    LAPTOP1_UI_LOG2_TextBody2.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 37)
                {
					ChangeFont_At_Runtime(LAPTOP1_UI_LOG3_TextHeader1);
                    LAPTOP1_UI_LOG3_TextHeader1.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 38)
                {
					ChangeFont_At_Runtime(LAPTOP1_UI_LOG3_TextBody1);
                    LAPTOP1_UI_LOG3_TextBody1.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 39)
                {
					ChangeFont_At_Runtime(LAPTOP1_UI_LOG3_TextBody2);
                    LAPTOP1_UI_LOG3_TextBody2.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 40)
                {
					ChangeFont_At_Runtime(LAPTOP1_UI_Button1_TextLog);
                    LAPTOP1_UI_Button1_TextLog.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 41)
                {
					ChangeFont_At_Runtime(LAPTOP1_UI_Button2_TextLog);
                    LAPTOP1_UI_Button2_TextLog.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 42)
                {
					ChangeFont_At_Runtime(LAPTOP1_UI_Button3_TextLog);
                    LAPTOP1_UI_Button3_TextLog.SendMessage("UpdateText", myIncomingString);
                }
                // Ids 45 to 66 are the Laptop2 targets. Laptop2_Emails has just been switched on
                // at the top of this method while they arrive.
                if (stringID == 45)
                {
					ChangeFont_At_Runtime(LAPTOP2_TITLE_LOGS);
                    LAPTOP2_TITLE_LOGS.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 46)
                {
					ChangeFont_At_Runtime(LAPTOP2_UI_EMAIL1_TextH1);
                    LAPTOP2_UI_EMAIL1_TextH1.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 47)
                {
					ChangeFont_At_Runtime(LAPTOP2_UI_EMAIL1_TextB1);
                    LAPTOP2_UI_EMAIL1_TextB1.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 48)
                {
					ChangeFont_At_Runtime(LAPTOP2_UI_EMAIL1_Signature1);
                    LAPTOP2_UI_EMAIL1_Signature1.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 49)
                {
					ChangeFont_At_Runtime(LAPTOP2_UI_EMAIL2_TextH2);
                    LAPTOP2_UI_EMAIL2_TextH2.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 50)
                {
					ChangeFont_At_Runtime(LAPTOP2_UI_EMAIL2_TextB2);
                    LAPTOP2_UI_EMAIL2_TextB2.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 51)
                {
					ChangeFont_At_Runtime(LAPTOP2_UI_EMAIL2_Signature2);
                    LAPTOP2_UI_EMAIL2_Signature2.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 52)
                {
					ChangeFont_At_Runtime(LAPTOP2_UI_ButtonEmail1_TXT);
                    LAPTOP2_UI_ButtonEmail1_TXT.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 53)
                {
					ChangeFont_At_Runtime(LAPTOP2_UI_ButtonEmail2_TXT);
                    LAPTOP2_UI_ButtonEmail2_TXT.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 54)
                {
					ChangeFont_At_Runtime(LAPTOP2_SECURITY_TITLE);
                    LAPTOP2_SECURITY_TITLE.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 55)
                {
					ChangeFont_At_Runtime(LAPTOP2_UI1);
                    LAPTOP2_UI1.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 56)
                {
					ChangeFont_At_Runtime(LAPTOP2_UI2);
                    LAPTOP2_UI2.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 57)
                {
					ChangeFont_At_Runtime(LAPTOP2_UI3);
                    LAPTOP2_UI3.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 58)
                {
					ChangeFont_At_Runtime(LAPTOP2_UI4);
                    LAPTOP2_UI4.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 59)
                {
					ChangeFont_At_Runtime(LAPTOP2_UI5);
                    LAPTOP2_UI5.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 60)
                {
					ChangeFont_At_Runtime(LAPTOP2_UI6);
                    LAPTOP2_UI6.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 61)
                {
					ChangeFont_At_Runtime(LAPTOP2_UI7);
                    LAPTOP2_UI7.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 62)
                {
					ChangeFont_At_Runtime(LAPTOP2_UI8);
                    LAPTOP2_UI8.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 63)
                {
					ChangeFont_At_Runtime(LAPTOP2_UI9);
                    LAPTOP2_UI9.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 64)
                {
					ChangeFont_At_Runtime(LAPTOP2_UI0WEST);
                    LAPTOP2_UI0WEST.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 65)
                {
					ChangeFont_At_Runtime(LAPTOP2_UI1WEST);
                    LAPTOP2_UI1WEST.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 66)
                {
					ChangeFont_At_Runtime(LAPTOP2_UI2WEST);
                    LAPTOP2_UI2WEST.SendMessage("UpdateText", myIncomingString);
                }
                // Ids 67 to 71 are the Laptop3 targets, requested by Process_Laptop3 without any
                // toggling.
                if (stringID == 67)
                {
					ChangeFont_At_Runtime(LAPTOP3_TITLE);
                    LAPTOP3_TITLE.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 68)
                {
					ChangeFont_At_Runtime(LAPTOP3_UI_EMAIL1_TextH1);
                    LAPTOP3_UI_EMAIL1_TextH1.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 69)
                {
					ChangeFont_At_Runtime(LAPTOP3_UI_EMAIL1_TextB1);
                    LAPTOP3_UI_EMAIL1_TextB1.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 70)
                {
					ChangeFont_At_Runtime(LAPTOP3_UI_EMAIL1_Signature1);
                    LAPTOP3_UI_EMAIL1_Signature1.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 71)
                {
					ChangeFont_At_Runtime(LAPTOP3_UI_ButtonEmail1_TXT);
                    LAPTOP3_UI_ButtonEmail1_TXT.SendMessage("UpdateText", myIncomingString);
                }
                // Ids 72 to 83 are the Laptop4 targets. Ids 76, 77, 81 and 82 fill objects that
                // Process_Laptop4 switched on just before requesting them.
                if (stringID == 72)
                {
					ChangeFont_At_Runtime(LAPTOP4_TITLE);
                    LAPTOP4_TITLE.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 73)
                {
					ChangeFont_At_Runtime(LAPTOP4_UI_ENABLE);
                    LAPTOP4_UI_ENABLE.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 74)
                {
					ChangeFont_At_Runtime(LAPTOP4_UI_ACTIVATE);
                    LAPTOP4_UI_ACTIVATE.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 75)
                {
					ChangeFont_At_Runtime(LAPTOP4_UI_1);
                    LAPTOP4_UI_1.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 76)
                {
					ChangeFont_At_Runtime(LAPTOP4_UI_Unlocked1);
                    LAPTOP4_UI_Unlocked1.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 77)
                {
					ChangeFont_At_Runtime(LAPTOP4_UI_Unlocked2);
                    LAPTOP4_UI_Unlocked2.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 78)
                {
					ChangeFont_At_Runtime(LAPTOP4_UI_SystemPower);
                    LAPTOP4_UI_SystemPower.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 79)
                {
					ChangeFont_At_Runtime(LAPTOP4_UI_Authorization);
                    LAPTOP4_UI_Authorization.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 80)
                {
					ChangeFont_At_Runtime(LAPTOP4_UI_SystemPower_Fail);
                    LAPTOP4_UI_SystemPower_Fail.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 81)
                {
					ChangeFont_At_Runtime(LAPTOP4_UI_SystemPowerSuccess);
                    LAPTOP4_UI_SystemPowerSuccess.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 82)
                {
					ChangeFont_At_Runtime(LAPTOP4_UI_AuthorizationSuccess);
                    LAPTOP4_UI_AuthorizationSuccess.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 83)
                {
					ChangeFont_At_Runtime(LAPTOP4_UI_AuthorizationFail);
                    LAPTOP4_UI_AuthorizationFail.SendMessage("UpdateText", myIncomingString);
                }
                // Ids 84 to 96 are the Laptop5 targets.
                if (stringID == 84)
                {
					ChangeFont_At_Runtime(LAPTOP5_TITLE);
                    LAPTOP5_TITLE.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 85)
                {
					ChangeFont_At_Runtime(LAPTOP5_UI_ENABLE);
                    LAPTOP5_UI_ENABLE.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 86)
                {
					ChangeFont_At_Runtime(LAPTOP5_UI_DISABLE);
                    LAPTOP5_UI_DISABLE.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 87)
                {
                    // Only ids 87 and 88 also write a line to the Unity console. Their font and
                    // text are sent the same way as in every other branch.
                    Debug.Log("changing 1");
					ChangeFont_At_Runtime(LAPTOP5_UI_01);
                    LAPTOP5_UI_01.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 88)
                {
                    Debug.Log("changing 2");
					ChangeFont_At_Runtime(LAPTOP5_UI_02);
                    LAPTOP5_UI_02.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 89)
                {
					ChangeFont_At_Runtime(LAPTOP5_UI_03);
                    LAPTOP5_UI_03.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 90)
                {
					ChangeFont_At_Runtime(LAPTOP5_UI_04);
                    LAPTOP5_UI_04.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 91)
                {
					ChangeFont_At_Runtime(LAPTOP5_UI_05);
                    LAPTOP5_UI_05.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 92)
                {
					ChangeFont_At_Runtime(LAPTOP5_UI_06);
                    LAPTOP5_UI_06.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 93)
                {
					ChangeFont_At_Runtime(LAPTOP5_UI_07);
                    LAPTOP5_UI_07.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 94)
                {
					ChangeFont_At_Runtime(LAPTOP5_UI_08);
                    LAPTOP5_UI_08.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 95)
                {
					ChangeFont_At_Runtime(LAPTOP5_UI_09);
                    LAPTOP5_UI_09.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 96)
                {
					ChangeFont_At_Runtime(LAPTOP5_UI_10);
                    LAPTOP5_UI_10.SendMessage("UpdateText", myIncomingString);
                }
                // Ids 97 to 113 are the Laptop6 targets, the XU fields first and then the UI
                // fields.
                if (stringID == 97)
                {
					ChangeFont_At_Runtime(LAPTOP6_TITLE);
                    LAPTOP6_TITLE.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 98)
                {
					ChangeFont_At_Runtime(LAPTOP6_XU0);
                    LAPTOP6_XU0.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 99)
                {
					ChangeFont_At_Runtime(LAPTOP6_XU1);
                    LAPTOP6_XU1.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 100)
                {
					ChangeFont_At_Runtime(LAPTOP6_XU2);
                    LAPTOP6_XU2.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 101)
                {
					ChangeFont_At_Runtime(LAPTOP6_XU3);
                    LAPTOP6_XU3.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 102)
                {
					ChangeFont_At_Runtime(LAPTOP6_XU4);
                    LAPTOP6_XU4.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 103)
                {
					ChangeFont_At_Runtime(LAPTOP6_XU5);
                    LAPTOP6_XU5.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 104)
                {
					ChangeFont_At_Runtime(LAPTOP6_UI_0);
                    LAPTOP6_UI_0.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 105)
                {
					ChangeFont_At_Runtime(LAPTOP6_UI_1);
                    LAPTOP6_UI_1.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 106)
                {
					ChangeFont_At_Runtime(LAPTOP6_UI_2);
                    LAPTOP6_UI_2.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 107)
                {
					ChangeFont_At_Runtime(LAPTOP6_UI_3);
                    LAPTOP6_UI_3.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 108)
                {
					ChangeFont_At_Runtime(LAPTOP6_UI_4);
                    LAPTOP6_UI_4.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 109)
                {
					ChangeFont_At_Runtime(LAPTOP6_UI_5);
                    LAPTOP6_UI_5.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 110)
                {
					ChangeFont_At_Runtime(LAPTOP6_UI_6);
                    LAPTOP6_UI_6.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 111)
                {
					ChangeFont_At_Runtime(LAPTOP6_UI_7);
                    LAPTOP6_UI_7.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 112)
                {
					ChangeFont_At_Runtime(LAPTOP6_UI1);
                    LAPTOP6_UI1.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 113)
                {
					ChangeFont_At_Runtime(LAPTOP6_UI2);
                    LAPTOP6_UI2.SendMessage("UpdateText", myIncomingString);
                }
                // Ids 114 to 140 are the Laptop7 targets. The status, map button, area title,
                // sub-stats and log texts follow in field order.
                if (stringID == 114)
                {
					ChangeFont_At_Runtime(LAPTOP7_TITLE);
                    LAPTOP7_TITLE.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 115)
                {
					ChangeFont_At_Runtime(LAPTOP7_EngineOn);
                    LAPTOP7_EngineOn.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 116)
                {
					ChangeFont_At_Runtime(LAPTOP7_AutoDocking);
                    LAPTOP7_AutoDocking.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 117)
                {
					ChangeFont_At_Runtime(LAPTOP7_ExitDock);
                    LAPTOP7_ExitDock.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 118)
                {
					ChangeFont_At_Runtime(LAPTOP7_OnRoute);
                    LAPTOP7_OnRoute.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 119)
                {
					ChangeFont_At_Runtime(LAPTOP7_MAP_ButtonMivazo);
                    LAPTOP7_MAP_ButtonMivazo.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 120)
                {
					ChangeFont_At_Runtime(LAPTOP7_MAP_ButtonIvanov);
                    LAPTOP7_MAP_ButtonIvanov.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 121)
                {
					ChangeFont_At_Runtime(LAPTOP7_MAP_ButtonVelledex);
                    LAPTOP7_MAP_ButtonVelledex.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 122)
                {
					ChangeFont_At_Runtime(LAPTOP7_MAP_ButtonBravedex);
                    LAPTOP7_MAP_ButtonBravedex.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 123)
                {
					ChangeFont_At_Runtime(LAPTOP7_MAP_ButtonCysatro);
                    LAPTOP7_MAP_ButtonCysatro.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 124)
                {
					ChangeFont_At_Runtime(LAPTOP7_AREA_MAP_TitleMivazo);
                    LAPTOP7_AREA_MAP_TitleMivazo.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 125)
                {
					ChangeFont_At_Runtime(LAPTOP7_AREA_MAP_TitleVelledex);
                    LAPTOP7_AREA_MAP_TitleVelledex.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 126)
                {
					ChangeFont_At_Runtime(LAPTOP7_AREA_MAP_TitleIvanov);
                    LAPTOP7_AREA_MAP_TitleIvanov.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 127)
                {
					ChangeFont_At_Runtime(LAPTOP7_AREA_MAP_TitleBravedex);
                    LAPTOP7_AREA_MAP_TitleBravedex.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 128)
                {
					ChangeFont_At_Runtime(LAPTOP7_AREA_MAP_TitleCysatro);
                    LAPTOP7_AREA_MAP_TitleCysatro.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 129)
                {
					ChangeFont_At_Runtime(LAPTOP7_SUB_L1);
                    LAPTOP7_SUB_L1.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 130)
                {
					ChangeFont_At_Runtime(LAPTOP7_SUB_L2);
                    LAPTOP7_SUB_L2.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 131)
                {
					ChangeFont_At_Runtime(LAPTOP7_SUB_L3);
                    LAPTOP7_SUB_L3.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 132)
                {
					ChangeFont_At_Runtime(LAPTOP7_SUB_R1);
                    LAPTOP7_SUB_R1.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 133)
                {
					ChangeFont_At_Runtime(LAPTOP7_SUB_R2);
                    LAPTOP7_SUB_R2.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 134)
                {
					ChangeFont_At_Runtime(LAPTOP7_SUB_R3);
                    LAPTOP7_SUB_R3.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 135)
                {
					ChangeFont_At_Runtime(LAPTOP7_UI_RECORD_LOG);
                    LAPTOP7_UI_RECORD_LOG.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 136)
                {
					ChangeFont_At_Runtime(LAPTOP7_UI_TEXT1);
                    LAPTOP7_UI_TEXT1.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 137)
                {
					ChangeFont_At_Runtime(LAPTOP7_UI_SIGNATURE1);
                    LAPTOP7_UI_SIGNATURE1.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 138)
                {
					ChangeFont_At_Runtime(LAPTOP7_UI_TEXT2);
                    LAPTOP7_UI_TEXT2.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 139)
                {
					ChangeFont_At_Runtime(LAPTOP7_UI_SIGNATURE2);
                    LAPTOP7_UI_SIGNATURE2.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 140)
                {
					ChangeFont_At_Runtime(LAPTOP7_UI_DESTINATION);
                    LAPTOP7_UI_DESTINATION.SendMessage("UpdateText", myIncomingString);
                }


                // Id 142 is requested by Process_Safe.
                if (stringID == 142)
                {
					ChangeFont_At_Runtime(UI_SAFE_CODE);
                    UI_SAFE_CODE.SendMessage("UpdateText", myIncomingString);
                }
				
                // Ids 150 to 159 are the Laptop8 targets.
                if (stringID == 150)
                {
					ChangeFont_At_Runtime(LAPTOP8_UI_NAME);
                    LAPTOP8_UI_NAME.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 151)
                {
					ChangeFont_At_Runtime(LAPTOP8_LOG1_HEADER);
                    LAPTOP8_LOG1_HEADER.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 152)
                {
					ChangeFont_At_Runtime(LAPTOP8_LOG1_BODY);
                    LAPTOP8_LOG1_BODY.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 153)
                {
					ChangeFont_At_Runtime(LAPTOP8_LOG2_HEADER);
                    LAPTOP8_LOG2_HEADER.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 154)
                {
					ChangeFont_At_Runtime(LAPTOP8_LOG2_BODY);
                    LAPTOP8_LOG2_BODY.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 155)
                {
					ChangeFont_At_Runtime(LAPTOP8_LOG3_HEADER);
                    LAPTOP8_LOG3_HEADER.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 156)
                {
					ChangeFont_At_Runtime(LAPTOP8_LOG3_BODY);
                    LAPTOP8_LOG3_BODY.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 157)
                {
					ChangeFont_At_Runtime(LAPTOP8_BUTTON1);
                    LAPTOP8_BUTTON1.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 158)
                {
					ChangeFont_At_Runtime(LAPTOP8_BUTTON2);
                    LAPTOP8_BUTTON2.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 159)
                {
					ChangeFont_At_Runtime(LAPTOP8_BUTTON3);
                    LAPTOP8_BUTTON3.SendMessage("UpdateText", myIncomingString);
                }



                // Ids 165 to 174 are the Laptop10 targets.
                if (stringID == 165)
                {
					ChangeFont_At_Runtime(Laptop10_LOGS_Title);
                    Laptop10_LOGS_Title.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 166)
                {
					ChangeFont_At_Runtime(Laptop10_LOGS1_TextHeader);
                    Laptop10_LOGS1_TextHeader.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 167)
                {
					ChangeFont_At_Runtime(Laptop10_LOGS1_TextBody);
                    Laptop10_LOGS1_TextBody.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 168)
                {
					ChangeFont_At_Runtime(Laptop10_LOGS2_TextHeader);
                    Laptop10_LOGS2_TextHeader.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 169)
                {
					ChangeFont_At_Runtime(Laptop10_LOGS2_TextBody);
                    Laptop10_LOGS2_TextBody.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 170)
                {
					ChangeFont_At_Runtime(Laptop10_LOGS3_TextHeader);
                    Laptop10_LOGS3_TextHeader.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 171)
                {
					ChangeFont_At_Runtime(Laptop10_LOGS3_TextBody);
                    Laptop10_LOGS3_TextBody.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 172)
                {
					ChangeFont_At_Runtime(Laptop10_LOGS_Button1);
                    Laptop10_LOGS_Button1.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 173)
                {
					ChangeFont_At_Runtime(Laptop10_LOGS_Button2);
                    Laptop10_LOGS_Button2.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 174)
                {
					ChangeFont_At_Runtime(Laptop10_LOGS_Button3);
                    Laptop10_LOGS_Button3.SendMessage("UpdateText", myIncomingString);
                }
                // Ids 175 to 184 are the Laptop11 targets.
                if (stringID == 175)
                {
					ChangeFont_At_Runtime(Laptop11_LOGS_Title);
                    Laptop11_LOGS_Title.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 176)
                {
					ChangeFont_At_Runtime(Laptop11_LOGS1_TextHeader);
                    Laptop11_LOGS1_TextHeader.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 177)
                {
					ChangeFont_At_Runtime(Laptop11_LOGS1_TextBody);
                    Laptop11_LOGS1_TextBody.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 178)
                {
					ChangeFont_At_Runtime(Laptop11_LOGS2_TextHeader);
                    Laptop11_LOGS2_TextHeader.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 179)
                {
					ChangeFont_At_Runtime(Laptop11_LOGS2_TextBody);
                    Laptop11_LOGS2_TextBody.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 180)
                {
					ChangeFont_At_Runtime(Laptop11_LOGS3_TextHeader);
                    Laptop11_LOGS3_TextHeader.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 181)
                {
					ChangeFont_At_Runtime(Laptop11_LOGS3_TextBody);
                    Laptop11_LOGS3_TextBody.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 182)
                {
					ChangeFont_At_Runtime(Laptop11_LOGS_Button1);
                    Laptop11_LOGS_Button1.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 183)
                {
					ChangeFont_At_Runtime(Laptop11_LOGS_Button2);
                    Laptop11_LOGS_Button2.SendMessage("UpdateText", myIncomingString);
                }
                if (stringID == 184)
                {
					ChangeFont_At_Runtime(Laptop11_LOGS_Button3);
                    Laptop11_LOGS_Button3.SendMessage("UpdateText", myIncomingString);
                }
                // Id 186 is requested last by Process_Laptop7, while LAPTOP7_INCOMING_TRANSMISSION
                // is still switched on there.
                if (stringID == 186)
                {
					ChangeFont_At_Runtime(LAPTOP7_INCOMING_TRANSMISSION);
                    LAPTOP7_INCOMING_TRANSMISSION.SendMessage("UpdateText", myIncomingString);
                }
				
				
				
				
				// TO_SKIP is the only target this method activates itself. It is switched on so
				// both messages reach it, then switched off, so it ends inactive even if it was
				// active before.
				if (stringID == 450)
                {
					TO_SKIP.active = true;
					ChangeFont_At_Runtime(TO_SKIP);
                    TO_SKIP.SendMessage("UpdateText", myIncomingString);
					TO_SKIP.active = false;
                }
				
				
				

        }




        // Closing the holders after the branches means they end inactive after every reply,
        // including replies whose id matched nothing and replies skipped by a negative languageID.
        if (Laptop2_Emails)
        {
            Laptop2_Emails.active = false;
        }


        if (LAPTOP5_UI_HOLDER_ACTIVE)
        {
            LAPTOP5_UI_HOLDER_ACTIVE.active = false;
        }

        // LAPTOP5_UI_09 and LAPTOP5_UI_10 end inactive after every reply, even just after
        // receiving their own text through ids 95 and 96.
        if (LAPTOP5_UI_09)
        {
            LAPTOP5_UI_09.active = false;
        }

        if (LAPTOP5_UI_10)
        {
            LAPTOP5_UI_10.active = false;
        }

    }


	
    /// <summary>
    /// Requests id 450 through the same stringID route, and Send_Localize_Text sends that text to
    /// TO_SKIP. stringID is left at 450 afterwards.
    /// </summary>
    private void Localize()
    {
		stringID = 450;
		myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    }


    /// <summary>
    /// Requests id 142 for UI_SAFE_CODE without toggling anything, so the target must already be
    /// active to receive the font and text.
    /// </summary>
    public void Process_Safe()
    {
        //GetIObjID_HELP_TEXT
        stringID = 142;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    }

}
