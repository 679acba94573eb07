/*
 * Localizes the text objects of five laptop screens, plus one extra object, by requesting strings
 * one ID at a time. Each Process_Laptop method switches its screen's containers on, then for each
 * ID stores it in stringID and sends GetIObjID_HELP_TEXT with it to myUI, and finally switches the
 * containers off again. Send_Localize_Text takes an incoming string and reads the current language
 * from the languageSelection that Start found on myUI. It then routes the string to one text
 * object by whatever stringID holds at that moment, first swapping the font for languages 7, 8 and
 * 9. The shared stringID field is the only link between a request and the text it receives, so
 * each string must arrive before the next ID is assigned.
 */
using UnityEngine;
using TMPro;

public class Cysatro_Fixed : MonoBehaviour {

/// <summary>
/// Font assets for the supported scripts; only the Russian, Chinese and Japanese ones are passed on
/// by the font methods below.
/// </summary>
public TMP_FontAsset EnglishFontTitle;
public TMP_FontAsset EnglishFont;
public TMP_FontAsset JapaneseFont;
public TMP_FontAsset RussianFont;
public TMP_FontAsset ChineseFont;

/// <summary>
/// ID of the string most recently requested from myUI; Send_Localize_Text uses it to pick the
/// target object. It starts at -1, which matches no branch there.
/// </summary>
private int stringID = -1;
/// <summary>
/// Active language index, copied from myLanguage on each incoming string; while it is negative,
/// incoming strings are dropped. Only 7, 8 and 9 trigger a font change.
/// </summary>
public int languageID = -1;
/// <summary>
/// Set in Start from myUI, replacing any value assigned beforehand; it stays null if myUI has no
/// languageSelection, and then languageID is never refreshed.
/// </summary>
public languageSelection myLanguage;

/// <summary>
/// Receiver of every GetIObjID_HELP_TEXT request; Start also takes the language component from it.
/// </summary>
public GameObject myUI;

/// <summary>
/// Last string passed to Send_Localize_Text, kept after routing whether or not any branch used it.
/// </summary>
public string myIncomingString;

/// <summary>
/// Text objects of the first laptop: the title takes ID 10 and the log headers and bodies take IDs
/// 1 to 6.
/// </summary>
public GameObject Laptop1_Title;
public GameObject Laptop1_Log1Object;
public GameObject Laptop1_Log2Object;
public GameObject Laptop1_Log3Object;

public GameObject Laptop1_Log1Header;
public GameObject Laptop1_Log1Body1;
public GameObject Laptop1_Log2Header;
public GameObject Laptop1_Log2Body1;
public GameObject Laptop1_Log3Header;
public GameObject Laptop1_Log3Body1;

/// <summary>
/// Three button labels that the first laptop's pass fills through IDs 7, 8 and 9, even though two
/// of them are named for other laptops.
/// </summary>
public GameObject Laptop1_Button1;
public GameObject Laptop2_Button2;
public GameObject Laptop3_Button3;

/// <summary>
/// Second laptop text objects, reached through IDs 30 to 36.
/// </summary>
public GameObject Laptop2_Title;
public GameObject Laptop2_Log1Object;
public GameObject Laptop2_Log2Object;

public GameObject Laptop2_Log1Header;
public GameObject Laptop2_Log1Body1;
public GameObject Laptop2_Log2Header;
public GameObject Laptop2_Log2Body1;
public GameObject Laptop2_Button1_txt;
public GameObject Laptop2_Button2_txt;

/// <summary>
/// Third laptop text objects, reached through IDs 37 to 43.
/// </summary>
public GameObject Laptop3_Title;
public GameObject Laptop3_Log1Object;
public GameObject Laptop3_Log2Object;

public GameObject Laptop3_Log1Header;
public GameObject Laptop3_Log1Body1;
public GameObject Laptop3_Log2Header;
public GameObject Laptop3_Log2Body1;
public GameObject Laptop3_Button1_txt;
public GameObject Laptop3_Button2_txt;

/// <summary>
/// Fourth laptop text objects, reached through IDs 44 to 48.
/// </summary>
public GameObject Laptop4_Title;
public GameObject Laptop4_Email1_Header;
public GameObject Laptop4_Email1_Body1;
public GameObject Laptop4_Email1_Signature;
public GameObject Laptop4_Button1_txt;

/// <summary>
/// Fifth laptop text objects take IDs 50 to 78 in declaration order, skipping the five _GameObject
/// container fields, which only get switched on and off.
/// </summary>
public GameObject Laptop5_EngineON;
public GameObject Laptop5_AutoDocking;
public GameObject Laptop5_ExitDock;
public GameObject Laptop5_OnRoute;

public GameObject Laptop5_MapMenu_GameObject;
public GameObject Laptop5_ButtonMivazo;
public GameObject Laptop5_ButtonIvanov;
public GameObject Laptop5_ButtonEmersom;
public GameObject Laptop5_ButtonCysatro;
public GameObject Laptop5_ButtonLostCity;

public GameObject Laptop5_AreaMap_GameObject;
public GameObject Laptop5_TitleMivazo;
public GameObject Laptop5_TitleVelledex;
public GameObject Laptop5_TitleIvanov;
public GameObject Laptop5_TitleBravedex;
public GameObject Laptop5_TitleCysatro;
public GameObject Laptop5_TitleLostCity;

public GameObject Laptop5_SubStats_GameObject;
public GameObject Laptop5_L1;
public GameObject Laptop5_L2;
public GameObject Laptop5_L3;
public GameObject Laptop5_R1;
public GameObject Laptop5_R2;
public GameObject Laptop5_R3;

public GameObject Laptop5_LogWindow_GameObject;
public GameObject Laptop5_UI_MainTitle;
 
public GameObject Laptop5_UI_txtStats1;
public GameObject Laptop5_UI_extSign1;
public GameObject Laptop5_UI_txtStats2;
public GameObject Laptop5_UI_extSign2;

public GameObject Laptop5_DESTINATION_GameObject;
public GameObject Laptop5_UI_Question;
public GameObject Laptop5_UI_OperationalStatus;
public GameObject Laptop5_UI_INCOMING_TRANSMISSION;



/// <summary>
/// Receives string 450; Send_Localize_Text switches it on only for the duration of its own update
/// and then off again.
/// </summary>
public GameObject TO_SKIP;

/// <summary>
/// Same mapping as ChangeFont_At_Runtime: sends setFontPro with the Russian, Chinese or Japanese
/// font for language 7, 8 or 9, and sends nothing for any other ID, so the object keeps its current
/// font.
/// </summary>
public void ChangeFont_At_Runtime_Title (GameObject Entrada)
{
			if (languageID== 7)//RussianFont
					{
						Entrada.SendMessage("setFontPro",RussianFont);
  			        
				}

			if (languageID== 8)//ChineseFont
					{
						Entrada.SendMessage("setFontPro",ChineseFont);
  			        
				}
 				if (languageID== 9) //JapaneseFont
					{
						Entrada.SendMessage("setFontPro",JapaneseFont);
  			        
				}


}



/// <summary>
/// Swaps the font of Entrada before its text is replaced. The checks are separate ifs, but because
/// the IDs differ at most one fires; for example, languageID 8 sends ChineseFont and languageID 3
/// sends nothing. SendMessage calls setFontPro on Entrada's components immediately.
/// </summary>
public void ChangeFont_At_Runtime (GameObject Entrada)
{
			if (languageID== 7)//RussianFont
					{
						Entrada.SendMessage("setFontPro",RussianFont);
  			        
				}

			if (languageID== 8)//ChineseFont
					{
						Entrada.SendMessage("setFontPro",ChineseFont);
  			        
				}
 				if (languageID== 9) //JapaneseFont
					{
						Entrada.SendMessage("setFontPro",JapaneseFont);
  			        
				}


}


/// <summary>
/// Looks up the language component once; if myUI is unassigned this throws, and if myUI lacks the
/// component, myLanguage becomes null.
/// </summary>
public void Start()
{

myLanguage = myUI.GetComponent<languageSelection>();
}


/// <summary>
/// Localizes the fifth laptop, IDs 50 to 78.
/// </summary>
public void Process_Laptop5()
{

// Containers and status labels are switched on first because Unity does not deliver SendMessage to
// inactive objects, so their text objects must be active while strings arrive.
Laptop5_EngineON.active = true;
Laptop5_AutoDocking.active = true;
Laptop5_ExitDock.active = true;
Laptop5_OnRoute.active = true;

Laptop5_MapMenu_GameObject.active = true;

Laptop5_AreaMap_GameObject.active = true;

Laptop5_SubStats_GameObject.active = true;

Laptop5_LogWindow_GameObject.active = true;

Laptop5_DESTINATION_GameObject.active = true;

Laptop5_UI_INCOMING_TRANSMISSION.active = true;


// Each assignment must come before its send, since Send_Localize_Text routes by the value stringID
// holds when the string arrives: 50 goes to Laptop5_EngineON, 51 to Laptop5_AutoDocking, and so on
// up to 78 for Laptop5_UI_INCOMING_TRANSMISSION.
stringID = 50;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 51;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 52;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 53;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 54;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 55;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 56;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 57;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 58;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 59;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 60;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 61;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 62;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 63;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 64;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 65;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 66;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 67;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 68;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 69;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 70;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 71;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 72;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 73;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 74;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 75;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 76;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 77;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 78;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);

// Everything switched on above is switched off again, so the screen is hidden once its text is
// set; the order of these lines has no effect.
Laptop5_UI_INCOMING_TRANSMISSION.active = false;
Laptop5_EngineON.active = false;
Laptop5_AutoDocking.active = false;
Laptop5_ExitDock.active = false;
Laptop5_OnRoute.active = false;

Laptop5_MapMenu_GameObject.active = false;

Laptop5_AreaMap_GameObject.active = false;

Laptop5_SubStats_GameObject.active = false;

Laptop5_LogWindow_GameObject.active = false;

Laptop5_DESTINATION_GameObject.active = false;
}




/// <summary>
/// Localizes the fourth laptop with IDs 44 to 48. Unlike the other passes it toggles no object, so
/// its text objects must already be active to receive text.
/// </summary>
public void Process_Laptop4()
{

stringID = 44;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 45;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 46;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 47;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 48;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);


}



/// <summary>
/// Localizes the third laptop, keeping both log containers active during the requests.
/// </summary>
public void Process_Laptop3()
{
Laptop3_Log1Object.active = true;
Laptop3_Log2Object.active = true;


// 37 is the title, 38 to 41 are the two logs' headers and bodies, and 42 and 43 are the button
// labels.
stringID = 37;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 38;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 39;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 40;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 41;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 42;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 43;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);

Laptop3_Log1Object.active = false;
Laptop3_Log2Object.active = false;

    
}



/// <summary>
/// Receives one localized string and writes it to the object chosen by stringID. It refreshes
/// languageID from myLanguage each time, so a language change takes effect with the next string.
/// Nothing happens while languageID is negative. An ID outside 1 to 10, 30 to 48, 50 to 78 and 450
/// matches no branch, so the string is only stored in myIncomingString.
/// </summary>
public void Send_Localize_Text(string myText)
{
		myIncomingString = myText;

    	if (myLanguage!=null)
    	{
    	    languageID = myLanguage.languageID;
    	}

		if (languageID>=0) {
			
			// Each branch sets the font first and then sends UpdateText. For example, with
			// stringID 39 and languageID 9, Laptop3_Log1Body1 gets JapaneseFont and then the
			// string. The IDs are distinct, so at most one branch runs.
			if (stringID == 1) {ChangeFont_At_Runtime(Laptop1_Log1Header);Laptop1_Log1Header.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 2) {ChangeFont_At_Runtime(Laptop1_Log1Body1);Laptop1_Log1Body1.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 3) {ChangeFont_At_Runtime(Laptop1_Log2Header);Laptop1_Log2Header.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 4) {ChangeFont_At_Runtime(Laptop1_Log2Body1);Laptop1_Log2Body1.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 5) {ChangeFont_At_Runtime(Laptop1_Log3Header);Laptop1_Log3Header.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 6) {ChangeFont_At_Runtime(Laptop1_Log3Body1);Laptop1_Log3Body1.SendMessage("UpdateText",myIncomingString); }
			// IDs 7 to 9 fill button labels named for all three laptops, and all three are
			// requested by Process_Laptop1.
			if (stringID == 7) {ChangeFont_At_Runtime(Laptop1_Button1);Laptop1_Button1.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 8) {ChangeFont_At_Runtime(Laptop2_Button2);Laptop2_Button2.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 9) {ChangeFont_At_Runtime(Laptop3_Button3);Laptop3_Button3.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 10) {ChangeFont_At_Runtime(Laptop1_Title);Laptop1_Title.SendMessage("UpdateText",myIncomingString); }
			
			if (stringID == 30) {ChangeFont_At_Runtime(Laptop2_Title);Laptop2_Title.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 31) {ChangeFont_At_Runtime(Laptop2_Log1Header);Laptop2_Log1Header.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 32) {ChangeFont_At_Runtime(Laptop2_Log1Body1);Laptop2_Log1Body1.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 33) {ChangeFont_At_Runtime(Laptop2_Log2Header);Laptop2_Log2Header.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 34) {ChangeFont_At_Runtime(Laptop2_Log2Body1);Laptop2_Log2Body1.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 35) {ChangeFont_At_Runtime(Laptop2_Button1_txt);Laptop2_Button1_txt.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 36) {ChangeFont_At_Runtime(Laptop2_Button2_txt);Laptop2_Button2_txt.SendMessage("UpdateText",myIncomingString); }
			
			if (stringID == 37) {ChangeFont_At_Runtime(Laptop3_Title);Laptop3_Title.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 38) {ChangeFont_At_Runtime(Laptop3_Log1Header);Laptop3_Log1Header.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 39) {ChangeFont_At_Runtime(Laptop3_Log1Body1);Laptop3_Log1Body1.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 40) {ChangeFont_At_Runtime(Laptop3_Log2Header);Laptop3_Log2Header.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 41) {ChangeFont_At_Runtime(Laptop3_Log2Body1);Laptop3_Log2Body1.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 42) {ChangeFont_At_Runtime(Laptop3_Button1_txt);Laptop3_Button1_txt.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 43) {ChangeFont_At_Runtime(Laptop3_Button2_txt);Laptop3_Button2_txt.SendMessage("UpdateText",myIncomingString); }
			
			
			if (stringID == 44) {ChangeFont_At_Runtime(Laptop4_Title);Laptop4_Title.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 45) {ChangeFont_At_Runtime(Laptop4_Email1_Header);Laptop4_Email1_Header.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 46) {ChangeFont_At_Runtime(Laptop4_Email1_Body1);Laptop4_Email1_Body1.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 47) {ChangeFont_At_Runtime(Laptop4_Email1_Signature);Laptop4_Email1_Signature.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 48) {ChangeFont_At_Runtime(Laptop4_Button1_txt);Laptop4_Button1_txt.SendMessage("UpdateText",myIncomingString); }
			
			
			if (stringID == 50) {ChangeFont_At_Runtime(Laptop5_EngineON);Laptop5_EngineON.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 51) {ChangeFont_At_Runtime(Laptop5_AutoDocking);Laptop5_AutoDocking.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 52) {ChangeFont_At_Runtime(Laptop5_ExitDock);Laptop5_ExitDock.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 53) {ChangeFont_At_Runtime(Laptop5_OnRoute);Laptop5_OnRoute.SendMessage("UpdateText",myIncomingString); }
			
			if (stringID == 54) {ChangeFont_At_Runtime(Laptop5_ButtonMivazo);Laptop5_ButtonMivazo.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 55) {ChangeFont_At_Runtime(Laptop5_ButtonIvanov);Laptop5_ButtonIvanov.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 56) {ChangeFont_At_Runtime(Laptop5_ButtonEmersom);Laptop5_ButtonEmersom.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 57) {ChangeFont_At_Runtime(Laptop5_ButtonCysatro);Laptop5_ButtonCysatro.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 58) {ChangeFont_At_Runtime(Laptop5_ButtonLostCity);Laptop5_ButtonLostCity.SendMessage("UpdateText",myIncomingString); }
						
			if (stringID == 59) {ChangeFont_At_Runtime(Laptop5_TitleMivazo);Laptop5_TitleMivazo.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 60) {ChangeFont_At_Runtime(Laptop5_TitleVelledex);Laptop5_TitleVelledex.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 61) {ChangeFont_At_Runtime(Laptop5_TitleIvanov);Laptop5_TitleIvanov.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 62) {ChangeFont_At_Runtime(Laptop5_TitleBravedex);Laptop5_TitleBravedex.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 63) {ChangeFont_At_Runtime(Laptop5_TitleCysatro);Laptop5_TitleCysatro.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 64) {ChangeFont_At_Runtime(Laptop5_TitleLostCity);Laptop5_TitleLostCity.SendMessage("UpdateText",myIncomingString); }
				
				
			if (stringID == 65) {ChangeFont_At_Runtime(Laptop5_L1);Laptop5_L1.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 66) {ChangeFont_At_Runtime(Laptop5_L2);Laptop5_L2.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 67) {ChangeFont_At_Runtime(Laptop5_L3);Laptop5_L3.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 68) {ChangeFont_At_Runtime(Laptop5_R1);Laptop5_R1.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 69) {ChangeFont_At_Runtime(Laptop5_R2);Laptop5_R2.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 70) {ChangeFont_At_Runtime(Laptop5_R3);Laptop5_R3.SendMessage("UpdateText",myIncomingString); }
	
	
	
			if (stringID == 71) {ChangeFont_At_Runtime(Laptop5_UI_MainTitle);Laptop5_UI_MainTitle.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 72) {ChangeFont_At_Runtime(Laptop5_UI_txtStats1);Laptop5_UI_txtStats1.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 73) {ChangeFont_At_Runtime(Laptop5_UI_extSign1);Laptop5_UI_extSign1.SendMessage("UpdateText",myIncomingString); }	
			if (stringID == 74) {ChangeFont_At_Runtime(Laptop5_UI_txtStats2);Laptop5_UI_txtStats2.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 75) {ChangeFont_At_Runtime(Laptop5_UI_extSign2);Laptop5_UI_extSign2.SendMessage("UpdateText",myIncomingString); }	
			
			if (stringID == 76) {ChangeFont_At_Runtime(Laptop5_UI_Question);Laptop5_UI_Question.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 77) {ChangeFont_At_Runtime(Laptop5_UI_OperationalStatus);Laptop5_UI_OperationalStatus.SendMessage("UpdateText",myIncomingString); }
			if (stringID == 78) {ChangeFont_At_Runtime(Laptop5_UI_INCOMING_TRANSMISSION);Laptop5_UI_INCOMING_TRANSMISSION.SendMessage("UpdateText",myIncomingString); }
			
			
			// TO_SKIP is switched on just long enough for setFontPro and UpdateText to reach it,
			// then switched off, so it stays hidden afterwards.
			if (stringID == 450) {
			TO_SKIP.active = true;
			ChangeFont_At_Runtime(TO_SKIP);TO_SKIP.SendMessage("UpdateText",myIncomingString);
			TO_SKIP.active = false;
			
			
			}
			

			
	}


}



/// <summary>
/// Localizes the second laptop, IDs 30 to 36, keeping its log containers active during the
/// requests.
/// </summary>
public void Process_Laptop2()
{
Laptop2_Log1Object.active = true;
Laptop2_Log2Object.active = true;

stringID = 30;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 31;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 32;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 33;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 34;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 35;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 36;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);

Laptop2_Log1Object.active = false;
Laptop2_Log2Object.active = false;

    
}



/// <summary>
/// Requests string 450 for TO_SKIP; nothing is toggled here because Send_Localize_Text activates
/// TO_SKIP itself.
/// </summary>
void Localize()
{


stringID = 450;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);

}



/// <summary>
/// Localizes the first laptop, IDs 1 to 10, with all three log containers active; IDs 7 to 9 also
/// fill the button labels listed with it.
/// </summary>
public void Process_Laptop1()
{
Laptop1_Log1Object.active = true;
Laptop1_Log2Object.active = true;
Laptop1_Log3Object.active = true;

stringID = 1;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 2;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 3;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 4;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 5;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 6;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 7;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 8;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 9;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);
stringID = 10;  myUI.SendMessage ("GetIObjID_HELP_TEXT",stringID);

Laptop1_Log1Object.active = false;
Laptop1_Log2Object.active = false;
Laptop1_Log3Object.active = false;


    
}
}
