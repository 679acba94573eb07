/*
 * Pushes localized strings into a fixed set of TextMeshPro UI elements and swaps their fonts for
 * some languages. Localize, Process_Laptop1 and Process_Laptop2 each switch on a group of panels.
 * For each text slot they store its number in stringID and send GetIObjID_HELP_TEXT with it to
 * myUI, then switch the panels off again. Send_Localize_Text receives a string, refreshes
 * languageID from myLanguage, and uses the shared stringID field to pick the one element that gets
 * it: the element's font is set first, then it is sent UpdateText. Because the target comes from
 * stringID rather than an argument, a string only reaches the right element if it arrives while
 * its ID is still the current value, which the synchronous SendMessage call allows if myUI answers
 * through Send_Localize_Text during that call.
 */
using UnityEngine;


using TMPro;

public class Ivanov3_FixedLoc : MonoBehaviour
{
    /// <summary>
    /// Only the Russian, Chinese and Japanese fonts are read by the font-switching methods below;
    /// the two English fields are not referenced in this class.
    /// </summary>
    public TMP_FontAsset EnglishFontTitle;
	public TMP_FontAsset EnglishFont;
	public TMP_FontAsset JapaneseFont;
	public TMP_FontAsset RussianFont;
	public TMP_FontAsset ChineseFont;
	/// <summary>
	/// Assigned in Start from myUI; if that lookup finds nothing it stays null, and
	/// Send_Localize_Text then keeps the last languageID instead of refreshing it.
	/// </summary>
	public languageSelection myLanguage;
	/// <summary>
	/// Switched on only while Localize requests IDs 1 to 6, and off again afterwards.
	/// </summary>
	public GameObject WelcomeBeneath_Window;




	/// <summary>
	/// Used for title-style slots (IDs 1, 7 and 28). Its language-to-font mapping is currently the
	/// same as ChangeFont_At_Runtime, so the two can diverge later without touching the callers.
	/// </summary>
	public void ChangeFont_At_Runtime_Title(GameObject Entrada)
	{
		// languageID 7 maps to RussianFont, 8 to ChineseFont and 9 to JapaneseFont. Any other
		// value sends nothing, so the element keeps whatever font it already has. For example,
		// with languageID 1 no setFontPro message is sent.
		if(languageID==7)
		{
			Entrada.gameObject.SendMessage("setFontPro",RussianFont);
		}

        else if(languageID==8)
		{
			Entrada.gameObject.SendMessage("setFontPro",ChineseFont);
		}

		else if(languageID==9)
		{
			Entrada.gameObject.SendMessage("setFontPro",JapaneseFont);
		}
		

	
	}

		/// <summary>
		/// Font switch for ordinary text slots. It sends setFontPro to the element so the receiver
		/// can apply the TMP font before the text update that always follows it in
		/// Send_Localize_Text.
		/// </summary>
		public void ChangeFont_At_Runtime(GameObject Entrada)
	{
		if(languageID==7)
		{
			Entrada.gameObject.SendMessage("setFontPro",RussianFont);
		}

        else if(languageID==8)
		{
			Entrada.gameObject.SendMessage("setFontPro",ChineseFont);
		}

		else if(languageID==9)
		{
			Entrada.gameObject.SendMessage("setFontPro",JapaneseFont);
		}
		

	
	}


	/// <summary>
	/// Target of every GetIObjID_HELP_TEXT request and the object Start reads languageSelection
	/// from, so it must be assigned before Start runs.
	/// </summary>
	public GameObject myUI;
	/// <summary>
	/// Holds only the most recent string passed to Send_Localize_Text; each call overwrites it.
	/// </summary>
	public string myIncomingString;

	/// <summary>
	/// Each of these text objects is paired with one stringID in Send_Localize_Text and receives
	/// setFontPro and UpdateText messages there.
	/// </summary>
	public GameObject _title;
	public GameObject _line1;
	public GameObject _holdPullback_txt;
	public GameObject _releaseSwing_txt;
	public GameObject _mastering_txt;
	public GameObject _continue_txt;
	public GameObject FireExtintor_Window;
	public GameObject FireExtintor_Titulo;
	public GameObject FireExtintor_Line1;
	public GameObject FireExtintor_Line2;
	public GameObject FireExtintor_Line3;
	public GameObject FireExtintor_Close;
	public GameObject Objectives_Window;
	public GameObject Objectives_Title;
	public GameObject Objectives_Line1;
	public GameObject Objectives_Mastering;
	public GameObject Objectives_Close;
	public GameObject LOGS_TITLES;
	public GameObject Log1_button1;
	public GameObject Log1;
	public GameObject Log1_TextHeader;
	public GameObject Log1_TextBody;
	public GameObject Log1_button2;
	public GameObject Log2;
	public GameObject Log2_TextHeader;
	public GameObject Log2_TextBody;
	public GameObject Log1_button3;
	public GameObject Log3;
	public GameObject Log3_TextHeader;
	public GameObject Log3_TextBody;
	public GameObject Log1_button4;
	public GameObject Log4;
	public GameObject Log4_TextHeader;
	public GameObject Log4_TextBody;
	public GameObject UI_EngineOn;
	public GameObject UI_AutoDocking;
	public GameObject UI_ExitDock;
	public GameObject UI_OnRoute;
	public GameObject UI_Subtitle_Subname1;
	public GameObject UI_INCOMING_TRANSMISSION;
	public GameObject MapMenu_Object;
	public GameObject UI_ButtonMivazo_txt;
	public GameObject UI_ButtonIvanov_txt;
	public GameObject UI_ButtonVelledex_txt;
	public GameObject UI_ButtonBravedex_txt;
	public GameObject UI_ButtonCysatro_txt;
	public GameObject TopPanel_toActivate;
	public GameObject UI_Subtitle_subname;
	public GameObject UI_Subtitle_status;
	public GameObject AreaMap_Object;
	public GameObject UI_Title_Mivazo;
	public GameObject UI_Title_Velledex;
	public GameObject UI_Title_Ivanov;
	public GameObject UI_Title_Bravedex;
	public GameObject UI_Title_Cysatro;
	public GameObject SubStats_Object;
	public GameObject UI_LeftStats1;
	public GameObject UI_LeftStats2;
	public GameObject UI_LeftStats3;
	public GameObject UI_RightStats1;
	public GameObject UI_RightStats2;
	public GameObject UI_RightStats3;
	public GameObject LogWindow_Object;
	public GameObject UI_Sub_MainTitle;
	public GameObject UI_Sub_UI_Text1;
	public GameObject UI_Sub_Signature1;
	public GameObject UI_Sub_UI_Text2;
	public GameObject UI_Sub_Signature2;
	public GameObject SetDestination_Object;
	public GameObject UI_Destination_TitleWindow;

	/// <summary>
	/// Starts at -1, which matches no branch in Send_Localize_Text. A string arriving before any
	/// request therefore updates no element.
	/// </summary>
	int stringID=-1;
	/// <summary>
	/// Default 1 matches no font branch. It is overwritten from myLanguage on each
	/// Send_Localize_Text call when myLanguage is set.
	/// </summary>
	public int languageID = 1;
	// Start is called before the first frame update
	public void Start()
    {
		// Runs once at startup, so the languageSelection on myUI is looked up only once.
		myLanguage = myUI.GetComponent<languageSelection>();
    }

	/// <summary>
	/// The parent panels and the four status texts are switched on before the requests because
	/// Unity does not deliver SendMessage to inactive objects. Every object activated here is
	/// deactivated again at the end, so the panels end up hidden but already filled with text.
	/// </summary>
	public void Process_Laptop2()
	{
		UI_EngineOn.active = true;
		UI_AutoDocking.active = true;
		UI_ExitDock.active = true;
		UI_OnRoute.active =true;
		MapMenu_Object.active = true;
		TopPanel_toActivate.active = true;
		AreaMap_Object.active = true;
		SubStats_Object.active = true;
		LogWindow_Object.active = true;
		SetDestination_Object.active = true;
		UI_INCOMING_TRANSMISSION.active = true;
		
		// Each pair sets the slot number, then requests its text. If myUI answers synchronously,
		// Send_Localize_Text sees this exact stringID and routes the string to the matching
		// element.
		stringID = 52;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		stringID = 53;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		stringID = 54;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		stringID = 55;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		stringID = 56;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		stringID = 57;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		stringID = 58;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		stringID = 59;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		stringID = 60;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		// ID 61 is not requested here, so UI_Subtitle_subname is not refreshed by this method.
		stringID = 62;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		stringID = 63;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		stringID = 64;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		stringID = 65;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		stringID = 66;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		stringID = 67;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		stringID = 68;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		stringID = 69;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		stringID = 70;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		stringID = 71;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		stringID = 72;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		stringID = 73;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		stringID = 74;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		stringID = 75;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		stringID = 76;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		stringID = 77;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		stringID = 78;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		// IDs 210 and 211 are routed to UI_Subtitle_Subname1 and UI_INCOMING_TRANSMISSION in
		// Send_Localize_Text.
		stringID = 210;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		stringID = 211;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		
		// The panels go off in a different order than they came on. Since all requests have
		// already returned, the order only affects the final visible state, which is all hidden.
		MapMenu_Object.active = false;
		TopPanel_toActivate.active = false;
		AreaMap_Object.active = false;
		SubStats_Object.active = false;
		LogWindow_Object.active = false;
		SetDestination_Object.active = false;
		
		UI_EngineOn.active = false;
		UI_AutoDocking.active = false;
		UI_ExitDock.active = false;
		UI_OnRoute.active =false;
		UI_INCOMING_TRANSMISSION.active = false;
	}

		/// <summary>
		/// The element updated is chosen by the stringID field, not by anything in myText. At most
		/// one branch matches, because the IDs compared are all distinct. For example, with
		/// stringID 16 and languageID 8, Objectives_Line1 gets ChineseFont through setFontPro and
		/// then the text through UpdateText.
		/// </summary>
		public void Send_Localize_Text(string myText)
	{
		myIncomingString = myText;

       // Re-reads the language on every call, so a language change takes effect for the next
       // string received without any reset.
       if (myLanguage!=null) 
        {
		languageID = myLanguage.languageID;
		}

		// A negative languageID skips everything below, including the final FireExtintor_Window
		// deactivation, and the incoming string is stored but not shown.
		if(languageID>=0)
		{


		
			// The deactivation at the end of this method runs on every call. IDs 8 to 11 switch
			// FireExtintor_Window back on first, so its contents are active while they are
			// updated.
			if(stringID>=8 && stringID<=11)
            {
            FireExtintor_Window.active = true;
            }


			// Font change precedes UpdateText in every branch, so text is laid out with the new
			// font.
			if(stringID==1)
			{
			ChangeFont_At_Runtime_Title(_title);
			_title.SendMessage("UpdateText",myIncomingString);
			}

		if(stringID==2)
			{
			ChangeFont_At_Runtime(_line1);
			_line1.SendMessage("UpdateText",myIncomingString);
			}

		if(stringID==3)
			{
			ChangeFont_At_Runtime(_holdPullback_txt);
			_holdPullback_txt.SendMessage("UpdateText",myIncomingString);
			}

		if(stringID==4)
			{
			ChangeFont_At_Runtime(_releaseSwing_txt);
			_releaseSwing_txt.SendMessage("UpdateText",myIncomingString);
			}

		if(stringID==5)
			{
			ChangeFont_At_Runtime(_mastering_txt);
			_mastering_txt.SendMessage("UpdateText",myIncomingString);
			}

		if(stringID==6)
			{
			ChangeFont_At_Runtime(_continue_txt);
			_continue_txt.SendMessage("UpdateText",myIncomingString);
			}
		

		if(stringID==7)
			{
			ChangeFont_At_Runtime_Title(FireExtintor_Titulo);
			FireExtintor_Titulo.SendMessage("UpdateText",myIncomingString);
			}

		if(stringID==8)
			{
			ChangeFont_At_Runtime(FireExtintor_Line1);
			FireExtintor_Line1.SendMessage("UpdateText",myIncomingString);
			}

		if(stringID==9)
			{
			ChangeFont_At_Runtime(FireExtintor_Line2);
			FireExtintor_Line2.SendMessage("UpdateText",myIncomingString);
			}

		if(stringID==10)
			{
			ChangeFont_At_Runtime(FireExtintor_Line3);
			FireExtintor_Line3.SendMessage("UpdateText",myIncomingString);
			}

		if(stringID==11)
			{
			ChangeFont_At_Runtime(FireExtintor_Close);
			FireExtintor_Close.SendMessage("UpdateText",myIncomingString);
			}

		

		if(stringID==15)
			{
			ChangeFont_At_Runtime_Title(Objectives_Title);
			Objectives_Title.SendMessage("UpdateText",myIncomingString);
			}
			
		if(stringID==16)
			{
			ChangeFont_At_Runtime(Objectives_Line1);
			Objectives_Line1.SendMessage("UpdateText",myIncomingString);
			}

		if(stringID==17)
			{
			ChangeFont_At_Runtime(Objectives_Mastering);
			Objectives_Mastering.SendMessage("UpdateText",myIncomingString);
			}

		if(stringID==18)
			{
			ChangeFont_At_Runtime(Objectives_Close);
			Objectives_Close.SendMessage("UpdateText",myIncomingString);
			}



		if(stringID==20)
			{
			ChangeFont_At_Runtime(Log1_TextHeader);
			Log1_TextHeader.SendMessage("UpdateText",myIncomingString);
			}

		if(stringID==21)
			{
			ChangeFont_At_Runtime(Log1_TextBody);
			Log1_TextBody.SendMessage("UpdateText",myIncomingString);
			}

		if(stringID==22)
			{
			ChangeFont_At_Runtime(Log2_TextHeader);
			Log2_TextHeader.SendMessage("UpdateText",myIncomingString);
			}

		if(stringID==23)
			{
			ChangeFont_At_Runtime(Log2_TextBody);
			Log2_TextBody.SendMessage("UpdateText",myIncomingString);
			}

		if(stringID==24)
			{
			ChangeFont_At_Runtime(Log3_TextHeader);
			Log3_TextHeader.SendMessage("UpdateText",myIncomingString);
			}

		if(stringID==25)
			{
			ChangeFont_At_Runtime(Log3_TextBody);
			Log3_TextBody.SendMessage("UpdateText",myIncomingString);
			}

		if(stringID==26)
			{
			ChangeFont_At_Runtime(Log4_TextHeader);
			Log4_TextHeader.SendMessage("UpdateText",myIncomingString);
			}

		if(stringID==27)
			{
			ChangeFont_At_Runtime(Log4_TextBody);
			Log4_TextBody.SendMessage("UpdateText",myIncomingString);
			}

		if(stringID==28)
			{
			ChangeFont_At_Runtime_Title(LOGS_TITLES);
			LOGS_TITLES.SendMessage("UpdateText",myIncomingString);
			}

		if(stringID==29)
			{
			ChangeFont_At_Runtime(Log1_button1);
			Log1_button1.SendMessage("UpdateText",myIncomingString);
			}

		if(stringID==30)
			{
			ChangeFont_At_Runtime(Log1_button2);
			Log1_button2.SendMessage("UpdateText",myIncomingString);
			}

		if(stringID==31)
			{
			ChangeFont_At_Runtime(Log1_button3);
			Log1_button3.SendMessage("UpdateText",myIncomingString);
			}

		if(stringID==32)
			{
			ChangeFont_At_Runtime(Log1_button4);
			Log1_button4.SendMessage("UpdateText",myIncomingString);
			}


		// IDs 52 to 78 and 210 to 211 belong to Process_Laptop2's requests. ID 61 also has a
		// branch but is not requested by any method here.
		if(stringID==52)
		{
		ChangeFont_At_Runtime(UI_EngineOn);
		UI_EngineOn.SendMessage("UpdateText",myIncomingString);
		}

		if(stringID==53)
		{
		ChangeFont_At_Runtime(UI_AutoDocking);
		UI_AutoDocking.SendMessage("UpdateText",myIncomingString);
		}

		if(stringID==54)
		{
		ChangeFont_At_Runtime(UI_ExitDock);
		UI_ExitDock.SendMessage("UpdateText",myIncomingString);
		}

		if(stringID==55)
		{
		ChangeFont_At_Runtime(UI_OnRoute);
		UI_OnRoute.SendMessage("UpdateText",myIncomingString);
		}

		if(stringID==56)
		{
		ChangeFont_At_Runtime(UI_ButtonMivazo_txt);
		UI_ButtonMivazo_txt.SendMessage("UpdateText",myIncomingString);
		}

		if(stringID==57)
		{
		ChangeFont_At_Runtime(UI_ButtonIvanov_txt);
		UI_ButtonIvanov_txt.SendMessage("UpdateText",myIncomingString);
		}

		if(stringID==58)
		{
		ChangeFont_At_Runtime(UI_ButtonVelledex_txt);
		UI_ButtonVelledex_txt.SendMessage("UpdateText",myIncomingString);
		}

		if(stringID==59)
		{
		ChangeFont_At_Runtime(UI_ButtonBravedex_txt);
		UI_ButtonBravedex_txt.SendMessage("UpdateText",myIncomingString);
		}

		if(stringID==60)
		{
		ChangeFont_At_Runtime(UI_ButtonCysatro_txt);
		UI_ButtonCysatro_txt.SendMessage("UpdateText",myIncomingString);
		}

		if(stringID==61)
		{
		ChangeFont_At_Runtime(UI_Subtitle_subname);
		UI_Subtitle_subname.SendMessage("UpdateText",myIncomingString);
		}

		if(stringID==62)
		{
		ChangeFont_At_Runtime(UI_Title_Mivazo);
		UI_Title_Mivazo.SendMessage("UpdateText",myIncomingString);
		}

		if(stringID==63)
		{
		ChangeFont_At_Runtime(UI_Title_Velledex);
		UI_Title_Velledex.SendMessage("UpdateText",myIncomingString);
		}

		if(stringID==64)
		{
		ChangeFont_At_Runtime(UI_Title_Ivanov);
		UI_Title_Ivanov.SendMessage("UpdateText",myIncomingString);
		}

		if(stringID==65)
		{
		ChangeFont_At_Runtime(UI_Title_Bravedex);
		UI_Title_Bravedex.SendMessage("UpdateText",myIncomingString);
		}

		if(stringID==66)
		{
		ChangeFont_At_Runtime(UI_Title_Cysatro);
		UI_Title_Cysatro.SendMessage("UpdateText",myIncomingString);
		}

		if(stringID==67)
		{
		ChangeFont_At_Runtime(UI_LeftStats1);
		UI_LeftStats1.SendMessage("UpdateText",myIncomingString);
		}

		if(stringID==68)
		{
		ChangeFont_At_Runtime(UI_LeftStats2);
		UI_LeftStats2.SendMessage("UpdateText",myIncomingString);
		}

		if(stringID==69)
		{
		ChangeFont_At_Runtime(UI_LeftStats3);
		UI_LeftStats3.SendMessage("UpdateText",myIncomingString);
		}

		if(stringID==70)
		{
		ChangeFont_At_Runtime(UI_RightStats1);
		UI_RightStats1.SendMessage("UpdateText",myIncomingString);
		}

		if(stringID==71)
		{
		ChangeFont_At_Runtime(UI_RightStats2);
		UI_RightStats2.SendMessage("UpdateText",myIncomingString);
		}

		if(stringID==72)
		{
		ChangeFont_At_Runtime(UI_RightStats3);
		UI_RightStats3.SendMessage("UpdateText",myIncomingString);
		}

		if(stringID==73)
		{
		ChangeFont_At_Runtime(UI_Sub_MainTitle);
		UI_Sub_MainTitle.SendMessage("UpdateText",myIncomingString);
		}

		if(stringID==74)
		{
		ChangeFont_At_Runtime(UI_Sub_UI_Text1);
		UI_Sub_UI_Text1.SendMessage("UpdateText",myIncomingString);
		}

		if(stringID==75)
		{
		ChangeFont_At_Runtime(UI_Sub_Signature1);
		UI_Sub_Signature1.SendMessage("UpdateText",myIncomingString);
		}

		if(stringID==76)
		{
		ChangeFont_At_Runtime(UI_Sub_UI_Text2);
		UI_Sub_UI_Text2.SendMessage("UpdateText",myIncomingString);
		}

		if(stringID==77)
		{
		ChangeFont_At_Runtime(UI_Sub_Signature2);
		UI_Sub_Signature2.SendMessage("UpdateText",myIncomingString);
		}

		if(stringID==78)
		{
		ChangeFont_At_Runtime(UI_Destination_TitleWindow);
		UI_Destination_TitleWindow.SendMessage("UpdateText",myIncomingString);
		}

		// IDs 210 and 211 are outside the contiguous 52–78 block but are handled the same way.
		if(stringID==210)
		{
		ChangeFont_At_Runtime(UI_Subtitle_Subname1);
		UI_Subtitle_Subname1.SendMessage("UpdateText",myIncomingString);
		}

		if(stringID==211)
		{
		ChangeFont_At_Runtime(UI_INCOMING_TRANSMISSION);
		UI_INCOMING_TRANSMISSION.SendMessage("UpdateText",myIncomingString);
		}


		// Runs after every routed string, whatever its ID. For example, a string for ID 52 also
		// leaves FireExtintor_Window off.
		FireExtintor_Window.active = false;
		
		}
	
	}
	
	/// <summary>
	/// Requests IDs 1–6, 7–11 and 15–18 in three groups, opening each window only while its group
	/// is requested and closing it afterwards.
	/// </summary>
	private void Localize()
	{
	// The welcome window is opened so its text elements can receive messages during IDs 1 to 6.
	WelcomeBeneath_Window.active = true;
	stringID = 1;
	myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
	stringID = 2;
	myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
	stringID = 3;
	myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
	stringID = 4;
	myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
	stringID = 5;
	myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
	stringID = 6;
	myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);

	WelcomeBeneath_Window.active = false;

	// Open while ID 7 is handled. Send_Localize_Text closes it after each string, and IDs 8 to 11
	// reopen it themselves.
	FireExtintor_Window.active = true;

	stringID = 7;
	myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
	stringID = 8;
	myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
	stringID = 9;
	myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
	stringID = 10;
	myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
	stringID = 11;
	myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);

	// Closed explicitly, since after ID 11 the window may already be off; setting it false again
	// is harmless.
	FireExtintor_Window.active = false;

	// IDs 12 to 14 and 19 are skipped; the objectives window only covers 15 to 18.
	Objectives_Window.active = true;

	stringID = 15;
	myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
	stringID = 16;
	myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
	stringID = 17;
	myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
	stringID = 18;
	myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);

	Objectives_Window.active = false;
	}


	/// <summary>
	/// Opens all four log panels so every header and body can receive text, requests IDs 20 to 32,
	/// then leaves only Log1 visible.
	/// </summary>
	public void Process_Laptop1()
	{	
		
		
		// All four must be active during the requests because only active objects receive
		// SendMessage.
		Log1.active = true;
		Log2.active = true;
		Log3.active = true;
		Log4.active = true;

		Debug.Log("Process Laptop");
		
		stringID = 20;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		stringID = 21;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		stringID = 22;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		stringID = 23;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		stringID = 24;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		stringID = 25;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		stringID = 26;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		stringID = 27;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		stringID = 28;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);

		stringID = 29;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);

		stringID = 30;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		stringID = 31;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);
		stringID = 32;
		myUI.SendMessage("GetIObjID_HELP_TEXT",stringID);

		// Log1 stays open as the default shown entry, and Log2 to Log4 are hidden again after
		// their text has been filled.
		Log1.active = true;
		Log2.active = false;
		Log3.active = false;
		Log4.active = false;
	}


}
