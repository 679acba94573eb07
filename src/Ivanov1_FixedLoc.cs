/*
 * Fills fixed UI texts on laptop screens and two help windows with localized strings, and swaps
 * their fonts per language. A Process_ or Localize method sets stringID to an id and asks myUI for
 * that id's text through the GetIObjID_HELP_TEXT message. Send_Localize_Text then sends the
 * incoming string to the widget that stringID names, first a font via setFontPro and then the text
 * via UpdateText. stringID is the only link between a request and its answer, so a reply has to
 * reach Send_Localize_Text before the next id is set. The language comes from the
 * languageSelection on myUI, fetched in Start, so texts arriving before Start use the inspector or
 * default languageID.
 */
using UnityEngine;
using TMPro;


public class Ivanov1_FixedLoc : MonoBehaviour
{

	public TMP_FontAsset EnglishFontTitle;
	public TMP_FontAsset EnglishFont;
	/// <summary>
	/// Sent for languageID 9; RussianFont and ChineseFont go out for 7 and 8.
	/// </summary>
	public TMP_FontAsset JapaneseFont;
	public TMP_FontAsset RussianFont;
	public TMP_FontAsset ChineseFont;
	/// <summary>
	/// Set in Start from myUI; while non-null, its languageID replaces the local languageID on
	/// every incoming text.
	/// </summary>
	public languageSelection myLanguage;
	public GameObject myUI;

	/// <summary>
	/// Id of the text last requested, which Send_Localize_Text matches against fixed ids. At its
	/// start value of -1 no id matches, so text arriving before any request is stored but shown
	/// nowhere.
	/// </summary>
	int stringID = -1;
	/// <summary>
	/// Language code used to pick a font: 7, 8 and 9 select the Russian, Chinese and Japanese
	/// fonts, and other values, including the default 1, leave fonts untouched. It is overwritten
	/// from myLanguage when that is set.
	/// </summary>
	public int languageID = 1;

	/// <summary>
	/// Last text received; it is kept after being forwarded.
	/// </summary>
	public string myIncomingString;

		/// <summary>
		/// Text widgets and the windows or log panels that hold them. Each text widget is tied to
		/// one id in Send_Localize_Text, and the containers are only switched on and off around
		/// requests.
		/// </summary>
		public GameObject UI_LAPTOP1_ANTENA_RETRACTED1;
        public GameObject UI_LAPTOP1_ANTENA_RETRACTED2;
        public GameObject UI_LAPTOP1_SYSTEM_NOT_SET;
        public GameObject UI_LAPTOP1_ANTENA_FUNCTIONAL1;
        public GameObject UI_LAPTOP1_ANTENA_FUNCTIONAL2;
        public GameObject UI_LAPTOP1_SYSTEM_SET;
        public GameObject UI_LAPTOP15_TITLE_txt;
        public GameObject UI_LAPTOP15_LOG1;
        public GameObject UI_LAPTOP15_LOG1_HEADER_txt;
        public GameObject UI_LAPTOP15_LOG1_BODY_txt;
        public GameObject UI_LAPTOP15_LOG1_SIGNATUREtxt;
        public GameObject UI_LAPTOP15_LOG1_Button1_txt;
        public GameObject UI_LAPTOP15_LOG1_Button2_txt;
        public GameObject UI_LAPTOP16_TITLE_txt;
        public GameObject UI_LAPTOP16_LOG1;
        public GameObject UI_LAPTOP16_LOG1_HEADER_txt;
        public GameObject UI_LAPTOP16_LOG1_BODY_txt;
        public GameObject UI_LAPTOP16_LOG2;
        public GameObject UI_LAPTOP16_LOG2_HEADER_txt;
        public GameObject UI_LAPTOP16_LOG2_BODY_txt;
        public GameObject UI_LAPTOP16_LOG3;
        public GameObject UI_LAPTOP16_LOG3_HEADER_txt;
        public GameObject UI_LAPTOP16_LOG3_BODY_txt;
        public GameObject UI_LAPTOP16_LOG4;
        public GameObject UI_LAPTOP16_LOG4_HEADER_txt;
        public GameObject UI_LAPTOP16_LOG4_BODY_txt;
        public GameObject UI_LAPTOP16_BUTTON1_TXT;
        public GameObject UI_LAPTOP16_BUTTON2_TXT;
        public GameObject UI_LAPTOP16_BUTTON3_TXT;
        public GameObject UI_LAPTOP16_BUTTON4_TXT;
        public GameObject UI_WindowFlares;
        public GameObject UI_WindowFlares_Title;
        public GameObject UI_WindowFlares_Line1;
        public GameObject UI_WindowFlares_Line2;
        public GameObject UI_WindowFlares_Line3;
        public GameObject UI_WindowFlares_Close;
        public GameObject UI_WindowOxygen;
        public GameObject UI_WindowOxy_Title;
        public GameObject UI_WindowOxy_Line1;
        public GameObject UI_WindowOxy_Line2;
        public GameObject UI_WindowOxy_Close;

	/// <summary>
	/// Sends setFontPro with the font for languageID 7, 8 or 9 to every script on Entrada and
	/// returns after the first match. Any other languageID sends nothing, so the widget keeps its
	/// current font. Its logic matches ChangeFont_At_Runtime line for line.
	/// </summary>
	public void ChangeFont_At_Runtime_Title(GameObject Entrada)
	{
	  if (languageID == 7){
	  Entrada.SendMessage("setFontPro", RussianFont);
	  return;
	  }

	  if (languageID == 8){
	  Entrada.SendMessage("setFontPro", ChineseFont);
	  return;
	  }

	  if (languageID == 9){
	  Entrada.SendMessage("setFontPro", JapaneseFont);
	  return;
	  }
	}

	/// <summary>
	/// Called by Send_Localize_Text before each UpdateText so the font suits the text. Unity's
	/// SendMessage with default options logs an error if no script on the object has a setFontPro
	/// method.
	/// </summary>
	public void ChangeFont_At_Runtime(GameObject Entrada)
	{
	  if (languageID == 7){
	  Entrada.SendMessage("setFontPro", RussianFont);
	  return;
	  }

	  if (languageID == 8){
	  Entrada.SendMessage("setFontPro", ChineseFont);
	  return;
	  }

	  if (languageID == 9){
	  Entrada.SendMessage("setFontPro", JapaneseFont);
	  return;
	  }
	}

	/// <summary>
	/// Caches the languageSelection on myUI; if there is none, the field stays null and languageID
	/// keeps its inspector or default value.
	/// </summary>
	public void Start () {
	
    myLanguage = myUI.GetComponent<languageSelection>();
	
	}
	
	/// <summary>
	/// Answer side of a request: stores myText, refreshes languageID, then sends font and text to
	/// the single widget whose id equals stringID. For example, with stringID 201 and languageID 8,
	/// UI_WindowFlares_Line1 gets setFontPro with ChineseFont and then UpdateText with myText. An
	/// id outside the listed ones, such as -1, goes no further than storing the text.
	/// </summary>
	public void Send_Localize_Text(string myText) 
	{
    
	myIncomingString = myText;
	
	// Reading the language on each call picks up any change made since Start.
	if (myLanguage != null){languageID = myLanguage.languageID;}
	
	// A negative language code skips both the font and the text update.
	if (languageID >= 0)
	{
			// Ids come in blocks: 46 to 51 for laptop 1, 130 to 135 for laptop 15, 140 to 152 for
			// laptop 16, 200 to 204 for the flares window and 205 to 208 for the oxygen window. A
			// new widget needs both a line here and a request in the matching requesting method.
			if (stringID == 46){ this.ChangeFont_At_Runtime(UI_LAPTOP1_ANTENA_RETRACTED1);UI_LAPTOP1_ANTENA_RETRACTED1.SendMessage("UpdateText", myIncomingString);}
            if (stringID == 47) { this.ChangeFont_At_Runtime(UI_LAPTOP1_ANTENA_RETRACTED2); UI_LAPTOP1_ANTENA_RETRACTED2.SendMessage("UpdateText", myIncomingString); }
            if (stringID == 48) { this.ChangeFont_At_Runtime(UI_LAPTOP1_SYSTEM_NOT_SET); UI_LAPTOP1_SYSTEM_NOT_SET.SendMessage("UpdateText", myIncomingString); }
            if (stringID == 49) { this.ChangeFont_At_Runtime(UI_LAPTOP1_ANTENA_FUNCTIONAL1); UI_LAPTOP1_ANTENA_FUNCTIONAL1.SendMessage("UpdateText", myIncomingString); }
            if (stringID == 50) { this.ChangeFont_At_Runtime(UI_LAPTOP1_ANTENA_FUNCTIONAL2); UI_LAPTOP1_ANTENA_FUNCTIONAL2.SendMessage("UpdateText", myIncomingString); }
            if (stringID == 51) { this.ChangeFont_At_Runtime(UI_LAPTOP1_SYSTEM_SET); UI_LAPTOP1_SYSTEM_SET.SendMessage("UpdateText", myIncomingString); }
            if (stringID == 130) { this.ChangeFont_At_Runtime(UI_LAPTOP15_TITLE_txt); UI_LAPTOP15_TITLE_txt.SendMessage("UpdateText", myIncomingString); }
            if (stringID == 131) { this.ChangeFont_At_Runtime(UI_LAPTOP15_LOG1_HEADER_txt); UI_LAPTOP15_LOG1_HEADER_txt.SendMessage("UpdateText", myIncomingString); }
            if (stringID == 132) { this.ChangeFont_At_Runtime(UI_LAPTOP15_LOG1_BODY_txt); UI_LAPTOP15_LOG1_BODY_txt.SendMessage("UpdateText", myIncomingString); }
            if (stringID == 133) { this.ChangeFont_At_Runtime(UI_LAPTOP15_LOG1_SIGNATUREtxt); UI_LAPTOP15_LOG1_SIGNATUREtxt.SendMessage("UpdateText", myIncomingString); }
            if (stringID == 134) { this.ChangeFont_At_Runtime(UI_LAPTOP15_LOG1_Button1_txt); UI_LAPTOP15_LOG1_Button1_txt.SendMessage("UpdateText", myIncomingString); }
            if (stringID == 135) { this.ChangeFont_At_Runtime(UI_LAPTOP15_LOG1_Button2_txt); UI_LAPTOP15_LOG1_Button2_txt.SendMessage("UpdateText", myIncomingString); }
            if (stringID == 140) { this.ChangeFont_At_Runtime(UI_LAPTOP16_TITLE_txt); UI_LAPTOP16_TITLE_txt.SendMessage("UpdateText", myIncomingString); }
            if (stringID == 141) { this.ChangeFont_At_Runtime(UI_LAPTOP16_LOG1_HEADER_txt); UI_LAPTOP16_LOG1_HEADER_txt.SendMessage("UpdateText", myIncomingString); }
            if (stringID == 142) { this.ChangeFont_At_Runtime(UI_LAPTOP16_LOG1_BODY_txt); UI_LAPTOP16_LOG1_BODY_txt.SendMessage("UpdateText", myIncomingString); }
            if (stringID == 143) { this.ChangeFont_At_Runtime(UI_LAPTOP16_LOG2_HEADER_txt); UI_LAPTOP16_LOG2_HEADER_txt.SendMessage("UpdateText", myIncomingString); }
            if (stringID == 144) { this.ChangeFont_At_Runtime(UI_LAPTOP16_LOG2_BODY_txt); UI_LAPTOP16_LOG2_BODY_txt.SendMessage("UpdateText", myIncomingString); }
            if (stringID == 145) { this.ChangeFont_At_Runtime(UI_LAPTOP16_LOG3_HEADER_txt); UI_LAPTOP16_LOG3_HEADER_txt.SendMessage("UpdateText", myIncomingString); }
            if (stringID == 146) { this.ChangeFont_At_Runtime(UI_LAPTOP16_LOG3_BODY_txt); UI_LAPTOP16_LOG3_BODY_txt.SendMessage("UpdateText", myIncomingString); }
            if (stringID == 147) { this.ChangeFont_At_Runtime(UI_LAPTOP16_LOG4_HEADER_txt); UI_LAPTOP16_LOG4_HEADER_txt.SendMessage("UpdateText", myIncomingString); }
            if (stringID == 148) { this.ChangeFont_At_Runtime(UI_LAPTOP16_LOG4_BODY_txt); UI_LAPTOP16_LOG4_BODY_txt.SendMessage("UpdateText", myIncomingString); }
            if (stringID == 149) { this.ChangeFont_At_Runtime(UI_LAPTOP16_BUTTON1_TXT); UI_LAPTOP16_BUTTON1_TXT.SendMessage("UpdateText", myIncomingString); }
            if (stringID == 150) { this.ChangeFont_At_Runtime(UI_LAPTOP16_BUTTON2_TXT); UI_LAPTOP16_BUTTON2_TXT.SendMessage("UpdateText", myIncomingString); }
            if (stringID == 151) { this.ChangeFont_At_Runtime(UI_LAPTOP16_BUTTON3_TXT); UI_LAPTOP16_BUTTON3_TXT.SendMessage("UpdateText", myIncomingString); }
            if (stringID == 152) { this.ChangeFont_At_Runtime(UI_LAPTOP16_BUTTON4_TXT); UI_LAPTOP16_BUTTON4_TXT.SendMessage("UpdateText", myIncomingString); }
            if (stringID == 200) { this.ChangeFont_At_Runtime(UI_WindowFlares_Title); UI_WindowFlares_Title.SendMessage("UpdateText", myIncomingString); }
            if (stringID == 201) { this.ChangeFont_At_Runtime(UI_WindowFlares_Line1); UI_WindowFlares_Line1.SendMessage("UpdateText", myIncomingString); }
            if (stringID == 202) { this.ChangeFont_At_Runtime(UI_WindowFlares_Line2); UI_WindowFlares_Line2.SendMessage("UpdateText", myIncomingString); }
            if (stringID == 203) { this.ChangeFont_At_Runtime(UI_WindowFlares_Line3); UI_WindowFlares_Line3.SendMessage("UpdateText", myIncomingString); }
            if (stringID == 204) { this.ChangeFont_At_Runtime(UI_WindowFlares_Close); UI_WindowFlares_Close.SendMessage("UpdateText", myIncomingString); }
            if (stringID == 205) { this.ChangeFont_At_Runtime(UI_WindowOxy_Title); UI_WindowOxy_Title.SendMessage("UpdateText", myIncomingString); }
            if (stringID == 206) { this.ChangeFont_At_Runtime(UI_WindowOxy_Line1); UI_WindowOxy_Line1.SendMessage("UpdateText", myIncomingString); }
            if (stringID == 207) { this.ChangeFont_At_Runtime(UI_WindowOxy_Line2); UI_WindowOxy_Line2.SendMessage("UpdateText", myIncomingString); }
            if (stringID == 208) { this.ChangeFont_At_Runtime(UI_WindowOxy_Close); UI_WindowOxy_Close.SendMessage("UpdateText", myIncomingString); }

	
	}

	}

/// <summary>
/// Requests the texts of both help windows, ids 200 to 208, handling one window at a time.
/// </summary>
void Localize()
{
    // Unity does not deliver SendMessage to inactive objects, so the window is switched on while
    // its widgets receive font and text.
    UI_WindowFlares.active = true;
    stringID = 200; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    stringID = 201; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    stringID = 202; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    stringID = 203; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    stringID = 204; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    // Leaves the window inactive, whatever its state was before the call.
    UI_WindowFlares.active = false;

    // Same pattern for the oxygen window, which holds ids 205 to 208.
    UI_WindowOxygen.active = true;
    stringID = 205; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    stringID = 206; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    stringID = 207; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    stringID = 208; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    UI_WindowOxygen.active = false;
}

/// <summary>
/// Requests ids 130 to 135 with LOG1 active, then hides LOG1 again. Only LOG1 is toggled here; the
/// title widget keeps whatever state it had.
/// </summary>
public void Process_Laptop15()
{
    UI_LAPTOP15_LOG1.active = true;
    stringID = 130; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    stringID = 131; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    stringID = 132; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    stringID = 133; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    stringID = 134; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    stringID = 135; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    UI_LAPTOP15_LOG1.active = false;
}

/// <summary>
/// Activates all four log panels so their headers and bodies can be updated, then requests ids 140
/// to 152 in order. Afterwards it hides all four panels, including any that were open before the
/// call.
/// </summary>
public void Process_Laptop16()
{
    UI_LAPTOP16_LOG1.active = true;
    UI_LAPTOP16_LOG2.active = true;
    UI_LAPTOP16_LOG3.active = true;
    UI_LAPTOP16_LOG4.active = true;
    stringID = 140; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    stringID = 141; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    stringID = 142; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    stringID = 143; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    stringID = 144; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    stringID = 145; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    stringID = 146; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    stringID = 147; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    stringID = 148; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    stringID = 149; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    stringID = 150; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    stringID = 151; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    stringID = 152; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    UI_LAPTOP16_LOG1.active = false;
    UI_LAPTOP16_LOG2.active = false;
    UI_LAPTOP16_LOG3.active = false;
    UI_LAPTOP16_LOG4.active = false;
}

/// <summary>
/// Requests ids 46 to 51. Only the functional-antenna and system-set widgets are switched on for
/// the duration and off afterwards; the retracted and not-set widgets keep whatever state they had.
/// </summary>
public void Process_Laptop1()
{
    UI_LAPTOP1_ANTENA_FUNCTIONAL1.active = true;
    UI_LAPTOP1_ANTENA_FUNCTIONAL2.active = true;
    UI_LAPTOP1_SYSTEM_SET.active = true;
    stringID = 46; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    stringID = 47; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    stringID = 48; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    stringID = 49; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    stringID = 50; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    stringID = 51; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    UI_LAPTOP1_ANTENA_FUNCTIONAL1.active = false;
    UI_LAPTOP1_ANTENA_FUNCTIONAL2.active = false;
    UI_LAPTOP1_SYSTEM_SET.active = false;
}

}
