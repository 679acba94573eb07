/*
 * Pushes localized strings and language-specific fonts into a fixed set of UI objects for three
 * laptop screens and some shared HUD elements. Each Process_Laptop method switches on the objects
 * its screen needs. For every string ID it sets the shared stringID field and sends
 * GetIObjID_HELP_TEXT to myUI, then switches those objects off again. Send_Localize_Text receives
 * a string and picks its target from stringID alone, so it has to run while stringID still holds
 * the matching request. Before it writes a target's text, ChangeFont_At_Runtime swaps the font
 * when languageID is 7, 8 or 9. Start fetches the languageSelection component on myUI, which
 * supplies languageID.
 */
using TMPro;
using UnityEngine;

public class Sierra_FixedLoc : MonoBehaviour
{
    /// <summary>
    /// Font assets sent to targets with the setFontPro message; ChangeFont_At_Runtime chooses among
    /// RussianFont, ChineseFont and JapaneseFont.
    /// </summary>
    public TMP_FontAsset EnglishFontTitle;
    public TMP_FontAsset EnglishFont;
    public TMP_FontAsset JapaneseFont;

    public TMP_FontAsset RussianFont;
    public TMP_FontAsset ChineseFont;
    /// <summary>
    /// ID of the most recent text request, starting at -1, which matches no branch in
    /// Send_Localize_Text. Each Process_Laptop method assigns it just before sending a request, and
    /// Send_Localize_Text reads it to choose a target, so this field is the only link between a
    /// request and the text that answers it.
    /// </summary>
    int stringID = -1;
    /// <summary>
    /// Refreshed from myLanguage on each Send_Localize_Text call. -1 blocks all text updates; 7, 8
    /// and 9 select the Russian, Chinese and Japanese fonts; any other non-negative value updates
    /// text but keeps the target's current font.
    /// </summary>
    public int languageID = -1;
    /// <summary>
    /// Overwritten in Start with the languageSelection on myUI; if myUI has none it becomes null,
    /// and languageID then keeps whatever value it already had.
    /// </summary>
    public languageSelection myLanguage;

    /// <summary>
    /// Receives the GetIObjID_HELP_TEXT requests with a string ID, and carries the
    /// languageSelection component read in Start.
    /// </summary>
    public GameObject myUI;
    /// <summary>
    /// Most recent text passed to Send_Localize_Text; it is not cleared after use.
    /// </summary>
    public string myIncomingString;

    /// <summary>
    /// Text targets for IDs 30-37, the set Process_Laptop1 requests.
    /// </summary>
    public GameObject UI_Subtitle_subname;
    public GameObject UI_Title_Mivazo;
    public GameObject UI_Title_Velledex;
    public GameObject UI_Title_Ivanov;
    public GameObject UI_Title_Bravedex;
    public GameObject UI_Title_Cysatro;
    public GameObject UI_PROXIMITY_ALERT;
    public GameObject UI_BRACE_IMPACT;

    /// <summary>
    /// Both receive the text for ID 90; Send_Localize_Text switches the second one on only for the
    /// length of that update.
    /// </summary>
    public GameObject UI_INCOMING_TRANSMISSION;
    public GameObject UI_INCOMING_TRANSMISSION2;

    /// <summary>
    /// Laptop2 text targets for IDs 38-59, mixed with container objects that Process_Laptop2 and
    /// Process_Laptop3 toggle around their requests.
    /// </summary>
    public GameObject UI_LAPTOP2_UI_TITLE_ACCESS;
    public GameObject UI_LAPTOP2_UI_EMAIL1_GAMEOBJECT;
    public GameObject UI_LAPTOP2_UI_EMAIL2_GAMEOBJECT;
    public GameObject UI_LAPTOP2_UI_EMAIL_TEXT_HEADER1;
    public GameObject UI_LAPTOP2_UI_EMAIL_TEXT_BODY1;
    public GameObject UI_LAPTOP2_UI_EMAIL_TEXT_SIGNATURE1;
    public GameObject UI_LAPTOP2_UI_EMAIL_TEXT_HEADER2;
    public GameObject UI_LAPTOP2_UI_EMAIL_TEXT_BODY2;
    public GameObject UI_LAPTOP2_UI_EMAIL_TEXT_SIGNATURE2;
    public GameObject UI_LAPTOP2_UI_BUTTON_TEXT_EMAIL1;
    public GameObject UI_LAPTOP2_UI_BUTTON_TEXT_EMAIL2;
    public GameObject UI_LAPTOP2_UI_SECURITY_GAMEOBJECT;
    public GameObject UI_LAPTOP2_UI_SECURITY_TITLE_ACCESS;
    public GameObject UI_LAPTOP2_UI_SECURITY_WEST_SECTION;
    public GameObject UI_LAPTOP2_UI_SECURITY_WEST_SECTION_UNLOCKED;
    public GameObject UI_LAPTOP2_UI_SECURITY_WEST_SECTION_UNRESTRICTED;

    public GameObject UI_LAPTOP2_UI_SECURITY_EAST_SECTION;
    public GameObject UI_LAPTOP2_UI_SECURITY_EAST_SECTION_LOCKED0;
    public GameObject UI_LAPTOP2_UI_SECURITY_EAST_SECTION_RESTRICTED;

    public GameObject UI_LAPTOP2_UI_SECURITY_EAST_SECTION_LOCKED;

    public GameObject UI_LAPTOP2_UI_SECURITY_EAST_SECTION_UNLOCKED_GAMEOBJECT;
    public GameObject UI_LAPTOP2_UI_SECURITY_EAST_SECTION____LOCKED;
    public GameObject UI_LAPTOP2_UI_SECURITY_EAST_SECTION_UNLOCKED____LOCKED;
    public GameObject UI_LAPTOP2_UI_SECURITY_EAST_SECTION_UNRESTRICTED____LOCKED;
    public GameObject UI_LAPTOP2_UI_SECURITY_EAST_SECTION_BOTAO_GAMEOBJECT;
    public GameObject UI_LAPTOP2_UI_SECURITY_EAST_SECTION_LOCKED____LOCKED;
    public GameObject UI_LAPTOP2_UI_TEXT_ACCESS5;
    /// <summary>
    /// Laptop3 text targets for IDs 60-86, plus the AREA_MAP, SUBSTATS, LOGWINDOW and
    /// SETDESTINATION containers that Process_Laptop3 switches on while it requests text.
    /// </summary>
    public GameObject UI_LAPTOP3_Engine_On;
    public GameObject UI_LAPTOP3_Auto_Docking;
    public GameObject UI_LAPTOP3_Exit_Dock;
    public GameObject UI_LAPTOP3_OnRoute;
    public GameObject UI_LAPTOP3_Button_Mivazo;
    public GameObject UI_LAPTOP3_Button_Ivanov;
    public GameObject UI_LAPTOP3_Button_Velledex;
    public GameObject UI_LAPTOP3_Button_Bravedex;
    public GameObject UI_LAPTOP3_Button_Cysatro;
    public GameObject UI_LAPTOP3_AREA_MAP_GAMEOBJECT;
    public GameObject UI_LAPTOP3_AREA_MAP_Title_Mivazo;
    public GameObject UI_LAPTOP3_AREA_MAP_Title_Ivanov;
    public GameObject UI_LAPTOP3_AREA_MAP_Title_Velledex;
    public GameObject UI_LAPTOP3_AREA_MAP_Title_Bravedex;
    public GameObject UI_LAPTOP3_AREA_MAP_Title_Cysatro;

    public GameObject UI_LAPTOP3_SUBSTATS_GAMEOBJECT;
    public GameObject UI_LAPTOP3_L1;
    public GameObject UI_LAPTOP3_L2;
    public GameObject UI_LAPTOP3_L3;
    public GameObject UI_LAPTOP3_R1;
    public GameObject UI_LAPTOP3_R2;
    public GameObject UI_LAPTOP3_R3;

    public GameObject UI_LAPTOP3_LOGWINDOW_GAMEOBJECT;
    public GameObject UI_LAPTOP3_LOGWINDOW_MAIN_TITLE;
    public GameObject UI_LAPTOP3_LOGWINDOW_LEFT_TEXT1;
    public GameObject UI_LAPTOP3_LOGWINDOW_LEFT_SIGNATURE1;
    public GameObject UI_LAPTOP3_LOGWINDOW_LEFT_TEXT2;
    public GameObject UI_LAPTOP3_LOGWINDOW_LEFT_SIGNATURE2;

    public GameObject UI_LAPTOP3_SETDESTINATION_GAMEOBJECT;
    public GameObject UI_LAPTOP3_DESTINATION_UI_QUESTION;
    public GameObject UI_LAPTOP3_DESTINATION_UI_SUBTITLE_NAME;

    /// <summary>
    /// Switched on at the start of Send_Localize_Text and off at its end, whatever state they were
    /// in before the call.
    /// </summary>
    public GameObject TOP_PANEL_TO;
    public GameObject AREA_MAP;

    /// <summary>
    /// Handled like the two fields above: active only while Send_Localize_Text runs.
    /// </summary>
    public GameObject Hud_Elements_RightFrame_Unlocked;
    public GameObject Hud_Elements_RightFrame_East_Locked;
    public GameObject MAP_MENU;

    /// <summary>
    /// Same mapping as ChangeFont_At_Runtime: 7 sends RussianFont, 8 ChineseFont and 9 JapaneseFont
    /// to Entrada as setFontPro, and any other languageID sends nothing. The values are exclusive,
    /// so at most one message goes out.
    /// </summary>
    public void ChangeFont_At_Runtime_Title(GameObject Entrada)
    {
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
    /// Swaps the font on Entrada before its text changes. For example, languageID 8 sends
    /// setFontPro with ChineseFont, while 0 or 3 match no branch and Entrada keeps its font.
    /// SendMessage does not reach inactive objects, so Entrada has to be active for the swap to
    /// land.
    /// </summary>
    public void ChangeFont_At_Runtime(GameObject Entrada)
    {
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
    /// Runs once before the first Update. Afterwards myLanguage points at myUI's languageSelection,
    /// and Send_Localize_Text can copy languageID from it.
    /// </summary>
    void Start()
    {
        myLanguage = myUI.GetComponent<languageSelection>();
    }

    /// <summary>
    /// Switches on ten objects, requests IDs 60-86 and then 90 from myUI one at a time, and
    /// switches the same ten off again. That keeps them active only while the requests run.
    /// </summary>
    public void Process_Laptop3()
    {
        UI_LAPTOP3_Engine_On.active = true;
        UI_LAPTOP3_Auto_Docking.active = true;
        UI_LAPTOP3_Exit_Dock.active = true;
        UI_LAPTOP3_OnRoute.active = true;
        UI_INCOMING_TRANSMISSION2.active = true;

        UI_LAPTOP3_AREA_MAP_GAMEOBJECT.active = true;
        UI_LAPTOP3_SUBSTATS_GAMEOBJECT.active = true;
        UI_LAPTOP3_LOGWINDOW_GAMEOBJECT.active = true;
        UI_LAPTOP3_SETDESTINATION_GAMEOBJECT.active = true;
        UI_LAPTOP2_UI_SECURITY_EAST_SECTION_BOTAO_GAMEOBJECT.active = true;

        // Each line sets stringID before sending, because Send_Localize_Text reads only that field
        // to choose a target. SendMessage runs its receivers immediately, so any reply made during
        // the call still sees this ID rather than the next one.
        stringID = 60; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 61; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 62; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 63; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 64; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 65; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 66; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 67; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 68; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 69; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 70; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 71; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 72; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 73; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 74; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 75; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 76; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 77; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 78; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 79; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 80; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 81; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 82; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 83; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 84; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 85; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 86; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        // ID 90 targets both incoming-transmission objects. If its reply arrives during this call,
        // Send_Localize_Text has already switched UI_INCOMING_TRANSMISSION2 off, and the
        // assignment below makes sure it ends inactive either way.
        stringID = 90; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        UI_LAPTOP2_UI_SECURITY_EAST_SECTION_BOTAO_GAMEOBJECT.active = false;
        UI_LAPTOP3_AREA_MAP_GAMEOBJECT.active = false;
        UI_LAPTOP3_SUBSTATS_GAMEOBJECT.active = false;
        UI_LAPTOP3_LOGWINDOW_GAMEOBJECT.active = false;
        UI_INCOMING_TRANSMISSION2.active = false;
        UI_LAPTOP3_SETDESTINATION_GAMEOBJECT.active = false;
        UI_LAPTOP3_Engine_On.active = false;
        UI_LAPTOP3_Auto_Docking.active = false;
        UI_LAPTOP3_Exit_Dock.active = false;
        UI_LAPTOP3_OnRoute.active = false;
    }

    /// <summary>
    /// Handles the email-screen strings 38-46 and the security-screen strings 47-59.
    /// </summary>
    public void Process_Laptop2()
    {
        // Switches on the security object and the unlocked east-section object before the
        // requests. Afterwards the security object is set active once more and stays on, while the
        // east-section object goes back off.
        UI_LAPTOP2_UI_SECURITY_GAMEOBJECT.active = true;
        UI_LAPTOP2_UI_SECURITY_EAST_SECTION_UNLOCKED_GAMEOBJECT.active = true;

        // Same request pattern as Process_Laptop3: assign stringID, then send. There is no ID 90
        // request here, so the incoming-transmission text is left as it was.
        stringID = 38; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 39; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 40; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 41; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 42; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 43; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 44; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 45; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 46; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 47; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 48; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 49; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 50; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 51; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 52; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 53; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 54; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 55; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 56; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 57; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 58; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 59; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        UI_LAPTOP2_UI_SECURITY_GAMEOBJECT.active = true;
        UI_LAPTOP2_UI_SECURITY_EAST_SECTION_UNLOCKED_GAMEOBJECT.active = false;
    }
    /// <summary>
    /// Requests IDs 30-37 and then 90 with the alert, top-panel and incoming-transmission objects
    /// switched on.
    /// </summary>
    public void Process_Laptop1()
    {
        // Send_Localize_Text switches the first three on and off again around every reply, so they
        // end inactive either way. UI_INCOMING_TRANSMISSION is switched on here and never switched
        // off in this method.
        UI_PROXIMITY_ALERT.active = true;
        UI_BRACE_IMPACT.active = true;
        TOP_PANEL_TO.active = true;
        UI_INCOMING_TRANSMISSION.active = true;

        stringID = 30; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 31; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 32; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 33; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 34; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 35; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 36; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 37; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 90; myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        UI_PROXIMITY_ALERT.active = false;
        UI_BRACE_IMPACT.active = false;
        TOP_PANEL_TO.active = false;
    }


    /// <summary>
    /// Applies myText to the object chosen by stringID. It switches on seven shared objects and
    /// refreshes languageID. When languageID is non-negative, it runs the single branch whose ID
    /// equals stringID, sending the font first and then UpdateText. At the end it switches the same
    /// seven objects off.
    /// </summary>
    public void Send_Localize_Text(string myText)
    {
        UI_PROXIMITY_ALERT.active = true;
        UI_BRACE_IMPACT.active = true;
        TOP_PANEL_TO.active = true;
        // Switching these on means that any target which is one of them, or sits beneath them, is
        // active when its messages arrive.
        AREA_MAP.active = true; 
        myIncomingString = myText;
        Hud_Elements_RightFrame_Unlocked.active = true;
        Hud_Elements_RightFrame_East_Locked.active = true;
        MAP_MENU.active = true;

        // Without a languageSelection, languageID keeps its previous value: an inspector-set one,
        // one from an earlier call, or the initial -1.
        if (myLanguage != null)
        {
            languageID = myLanguage.languageID;
        }

        // A negative languageID skips every text and font update until it becomes non-negative,
        // but the activation before and after this block still happens.
        if (languageID >= 0)
        {
            // Each if compares stringID with a different constant, so at most one branch runs per
            // call. An ID with no branch, such as -1 or 87, changes no text. Example: languageID 7
            // and stringID 36 give UI_PROXIMITY_ALERT the Russian font, then the string.
            if (stringID == 30)
            {
                ChangeFont_At_Runtime(UI_Subtitle_subname);
                UI_Subtitle_subname.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 31)
            {
                ChangeFont_At_Runtime(UI_Title_Mivazo);
                UI_Title_Mivazo.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 32)
            {
                ChangeFont_At_Runtime(UI_Title_Velledex);
                UI_Title_Velledex.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 33)
            {
                ChangeFont_At_Runtime(UI_Title_Ivanov);
                UI_Title_Ivanov.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 34)
            {
                ChangeFont_At_Runtime(UI_Title_Bravedex);
                UI_Title_Bravedex.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 35)
            {
                ChangeFont_At_Runtime(UI_Title_Cysatro);
                UI_Title_Cysatro.SendMessage("UpdateText", myIncomingString);
            }
            // IDs 36 and 37 target objects this method switched on above, so they are active when
            // the font and text arrive.
            if (stringID == 36)
            {
                ChangeFont_At_Runtime(UI_PROXIMITY_ALERT);
                UI_PROXIMITY_ALERT.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 37)
            {
                ChangeFont_At_Runtime(UI_BRACE_IMPACT);
                UI_BRACE_IMPACT.SendMessage("UpdateText", myIncomingString);
            }
            // IDs 38-46 cover the laptop2 title, two email headers, bodies and signatures, and the
            // two email button labels.
            if (stringID == 38)
            {
                ChangeFont_At_Runtime(UI_LAPTOP2_UI_TITLE_ACCESS);
                UI_LAPTOP2_UI_TITLE_ACCESS.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 39)
            {
                ChangeFont_At_Runtime(UI_LAPTOP2_UI_EMAIL_TEXT_HEADER1);
                UI_LAPTOP2_UI_EMAIL_TEXT_HEADER1.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 40)
            {
                ChangeFont_At_Runtime(UI_LAPTOP2_UI_EMAIL_TEXT_BODY1);
                UI_LAPTOP2_UI_EMAIL_TEXT_BODY1.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 41)
            {
                ChangeFont_At_Runtime(UI_LAPTOP2_UI_EMAIL_TEXT_SIGNATURE1);
                UI_LAPTOP2_UI_EMAIL_TEXT_SIGNATURE1.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 42)
            {
                ChangeFont_At_Runtime(UI_LAPTOP2_UI_EMAIL_TEXT_HEADER2);
                UI_LAPTOP2_UI_EMAIL_TEXT_HEADER2.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 43)
            {
                ChangeFont_At_Runtime(UI_LAPTOP2_UI_EMAIL_TEXT_BODY2);
                UI_LAPTOP2_UI_EMAIL_TEXT_BODY2.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 44)
            {
                ChangeFont_At_Runtime(UI_LAPTOP2_UI_EMAIL_TEXT_SIGNATURE2);
                UI_LAPTOP2_UI_EMAIL_TEXT_SIGNATURE2.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 45)
            {
                ChangeFont_At_Runtime(UI_LAPTOP2_UI_BUTTON_TEXT_EMAIL1);
                UI_LAPTOP2_UI_BUTTON_TEXT_EMAIL1.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 46)
            {
                ChangeFont_At_Runtime(UI_LAPTOP2_UI_BUTTON_TEXT_EMAIL2);
                UI_LAPTOP2_UI_BUTTON_TEXT_EMAIL2.SendMessage("UpdateText", myIncomingString);
            }
            // IDs 47-59 go to the security screen, whose container Process_Laptop2 keeps active
            // while these requests run.
            if (stringID == 47)
            {
                ChangeFont_At_Runtime(UI_LAPTOP2_UI_SECURITY_TITLE_ACCESS);
                UI_LAPTOP2_UI_SECURITY_TITLE_ACCESS.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 48)
            {
                ChangeFont_At_Runtime(UI_LAPTOP2_UI_SECURITY_WEST_SECTION);
                UI_LAPTOP2_UI_SECURITY_WEST_SECTION.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 49)
            {
                ChangeFont_At_Runtime(UI_LAPTOP2_UI_SECURITY_WEST_SECTION_UNLOCKED);
                UI_LAPTOP2_UI_SECURITY_WEST_SECTION_UNLOCKED.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 50)
            {
                ChangeFont_At_Runtime(UI_LAPTOP2_UI_SECURITY_WEST_SECTION_UNRESTRICTED);
                UI_LAPTOP2_UI_SECURITY_WEST_SECTION_UNRESTRICTED.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 51)
            {
                ChangeFont_At_Runtime(UI_LAPTOP2_UI_SECURITY_EAST_SECTION);
                UI_LAPTOP2_UI_SECURITY_EAST_SECTION.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 52)
            {
                ChangeFont_At_Runtime(UI_LAPTOP2_UI_SECURITY_EAST_SECTION_LOCKED0);
                UI_LAPTOP2_UI_SECURITY_EAST_SECTION_LOCKED0.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 53)
            {
                ChangeFont_At_Runtime(UI_LAPTOP2_UI_SECURITY_EAST_SECTION_RESTRICTED);
                UI_LAPTOP2_UI_SECURITY_EAST_SECTION_RESTRICTED.SendMessage("UpdateText", myIncomingString);
            }
                        // ID 54 targets the plain LOCKED field; ID 52 uses the separate LOCKED0
                        // field.
                        if (stringID == 54)
            {
                ChangeFont_At_Runtime(UI_LAPTOP2_UI_SECURITY_EAST_SECTION_LOCKED);
                UI_LAPTOP2_UI_SECURITY_EAST_SECTION_LOCKED.SendMessage("UpdateText", myIncomingString);
            }
            // IDs 55-58 use the fields with four underscores before LOCKED, which are distinct
            // from the single-underscore LOCKED fields used for 52 and 54.
            if (stringID == 55)
            {
                ChangeFont_At_Runtime(UI_LAPTOP2_UI_SECURITY_EAST_SECTION____LOCKED);
                UI_LAPTOP2_UI_SECURITY_EAST_SECTION____LOCKED.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 56)
            {
                ChangeFont_At_Runtime(UI_LAPTOP2_UI_SECURITY_EAST_SECTION_UNLOCKED____LOCKED);
                UI_LAPTOP2_UI_SECURITY_EAST_SECTION_UNLOCKED____LOCKED.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 57)
            {
                ChangeFont_At_Runtime(UI_LAPTOP2_UI_SECURITY_EAST_SECTION_UNRESTRICTED____LOCKED);
                UI_LAPTOP2_UI_SECURITY_EAST_SECTION_UNRESTRICTED____LOCKED.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 58)
            {
                ChangeFont_At_Runtime(UI_LAPTOP2_UI_SECURITY_EAST_SECTION_LOCKED____LOCKED);
                UI_LAPTOP2_UI_SECURITY_EAST_SECTION_LOCKED____LOCKED.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 59)
            {
                ChangeFont_At_Runtime(UI_LAPTOP2_UI_TEXT_ACCESS5);
                UI_LAPTOP2_UI_TEXT_ACCESS5.SendMessage("UpdateText", myIncomingString);
            }

            // IDs 60-63 are the four status labels that Process_Laptop3 switches on before
            // requesting them.
            if (stringID == 60)
            {
                ChangeFont_At_Runtime(UI_LAPTOP3_Engine_On);
                UI_LAPTOP3_Engine_On.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 61)
            {
                ChangeFont_At_Runtime(UI_LAPTOP3_Auto_Docking);
                UI_LAPTOP3_Auto_Docking.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 62)
            {
                ChangeFont_At_Runtime(UI_LAPTOP3_Exit_Dock);
                UI_LAPTOP3_Exit_Dock.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 63)
            {
                ChangeFont_At_Runtime(UI_LAPTOP3_OnRoute);
                UI_LAPTOP3_OnRoute.SendMessage("UpdateText", myIncomingString);
            }
            // IDs 64-68 are button labels and 69-73 are area-map titles. Both groups follow the
            // same name order: Mivazo, Ivanov, Velledex, Bravedex, Cysatro.
            if (stringID == 64)
            {
                ChangeFont_At_Runtime(UI_LAPTOP3_Button_Mivazo);
                UI_LAPTOP3_Button_Mivazo.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 65)
            {
                ChangeFont_At_Runtime(UI_LAPTOP3_Button_Ivanov);
                UI_LAPTOP3_Button_Ivanov.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 66)
            {
                ChangeFont_At_Runtime(UI_LAPTOP3_Button_Velledex);
                UI_LAPTOP3_Button_Velledex.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 67)
            {
                ChangeFont_At_Runtime(UI_LAPTOP3_Button_Bravedex);
                UI_LAPTOP3_Button_Bravedex.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 68)
            {
                ChangeFont_At_Runtime(UI_LAPTOP3_Button_Cysatro);
                UI_LAPTOP3_Button_Cysatro.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 69)
            {
                ChangeFont_At_Runtime(UI_LAPTOP3_AREA_MAP_Title_Mivazo);
                UI_LAPTOP3_AREA_MAP_Title_Mivazo.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 70)
            {
                ChangeFont_At_Runtime(UI_LAPTOP3_AREA_MAP_Title_Ivanov);
                UI_LAPTOP3_AREA_MAP_Title_Ivanov.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 71)
            {
                ChangeFont_At_Runtime(UI_LAPTOP3_AREA_MAP_Title_Velledex);
                UI_LAPTOP3_AREA_MAP_Title_Velledex.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 72)
            {
                ChangeFont_At_Runtime(UI_LAPTOP3_AREA_MAP_Title_Bravedex);
                UI_LAPTOP3_AREA_MAP_Title_Bravedex.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 73)
            {
                ChangeFont_At_Runtime(UI_LAPTOP3_AREA_MAP_Title_Cysatro);
                UI_LAPTOP3_AREA_MAP_Title_Cysatro.SendMessage("UpdateText", myIncomingString);
            }
            // IDs 74-79 fill L1-L3, then R1-R3.
            if (stringID == 74)
            {
                ChangeFont_At_Runtime(UI_LAPTOP3_L1);
                UI_LAPTOP3_L1.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 75)
            {
                ChangeFont_At_Runtime(UI_LAPTOP3_L2);
                UI_LAPTOP3_L2.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 76)
            {
                ChangeFont_At_Runtime(UI_LAPTOP3_L3);
                UI_LAPTOP3_L3.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 77)
            {
                ChangeFont_At_Runtime(UI_LAPTOP3_R1);
                UI_LAPTOP3_R1.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 78)
            {
                ChangeFont_At_Runtime(UI_LAPTOP3_R2);
                UI_LAPTOP3_R2.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 79)
            {
                ChangeFont_At_Runtime(UI_LAPTOP3_R3);
                UI_LAPTOP3_R3.SendMessage("UpdateText", myIncomingString);
            }

            // IDs 80-84 fill the log window, and 85 and 86 fill the set-destination prompt.
            if (stringID == 80)
            {
                ChangeFont_At_Runtime(UI_LAPTOP3_LOGWINDOW_MAIN_TITLE);
                UI_LAPTOP3_LOGWINDOW_MAIN_TITLE.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 81)
            {
                ChangeFont_At_Runtime(UI_LAPTOP3_LOGWINDOW_LEFT_TEXT1);
                UI_LAPTOP3_LOGWINDOW_LEFT_TEXT1.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 82)
            {
                ChangeFont_At_Runtime(UI_LAPTOP3_LOGWINDOW_LEFT_SIGNATURE1);
                UI_LAPTOP3_LOGWINDOW_LEFT_SIGNATURE1.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 83)
            {
                ChangeFont_At_Runtime(UI_LAPTOP3_LOGWINDOW_LEFT_TEXT2);
                UI_LAPTOP3_LOGWINDOW_LEFT_TEXT2.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 84)
            {
                ChangeFont_At_Runtime(UI_LAPTOP3_LOGWINDOW_LEFT_SIGNATURE2);
                UI_LAPTOP3_LOGWINDOW_LEFT_SIGNATURE2.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 85)
            {
                ChangeFont_At_Runtime(UI_LAPTOP3_DESTINATION_UI_QUESTION);
                UI_LAPTOP3_DESTINATION_UI_QUESTION.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 86)
            {
                ChangeFont_At_Runtime(UI_LAPTOP3_DESTINATION_UI_SUBTITLE_NAME);
                UI_LAPTOP3_DESTINATION_UI_SUBTITLE_NAME.SendMessage("UpdateText", myIncomingString);
            }

            // ID 90 writes the same string to both incoming-transmission objects. The second is
            // switched on only for its own font and text messages and off right after, so it ends
            // inactive even if it was active before. The first is not toggled here and must
            // already be active to receive them.
            if (stringID == 90)
            {
                UI_INCOMING_TRANSMISSION2.active = true;
                ChangeFont_At_Runtime(UI_INCOMING_TRANSMISSION);
                UI_INCOMING_TRANSMISSION.SendMessage("UpdateText", myIncomingString);
                ChangeFont_At_Runtime(UI_INCOMING_TRANSMISSION2);
                UI_INCOMING_TRANSMISSION2.SendMessage("UpdateText", myIncomingString);
                UI_INCOMING_TRANSMISSION2.active = false;
            }
        }

        // These seven assignments undo the activation at the top of the method whatever the
        // objects' earlier state was. Code that needs them visible afterwards must switch them on
        // again.
        Hud_Elements_RightFrame_Unlocked.active = false;
        Hud_Elements_RightFrame_East_Locked.active = false;
    
        UI_PROXIMITY_ALERT.active = false;
        UI_BRACE_IMPACT.active = false;
        TOP_PANEL_TO.active = false;
        AREA_MAP.active = false;
        MAP_MENU.active = false;
    }
}
