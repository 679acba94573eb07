/*
 * Puts translated text and a matching font onto the in-game screens, notes and info cards, one
 * text object at a time. Each Process_ method, and Localize, first sets the shared stringID field
 * and then sends GetIObjID_HELP_TEXT with that ID to myUI. The text for that ID comes back through
 * Send_Localize_Text, which picks the target object by the current stringID and sends it
 * setFontPro and then UpdateText. Because Send_Localize_Text reads stringID rather than taking it
 * as an argument, each reply must arrive before the next ID is assigned. SendMessage runs its
 * receivers synchronously, so this holds when the reply is made during that call. Containers are
 * switched on around the requests and off again afterwards, because SendMessage does not reach
 * inactive objects.
 */
using UnityEngine;
using TMPro;

public class Bauer_FixedLoc : MonoBehaviour
{
    public TMP_FontAsset EnglishFontTitle;
    public TMP_FontAsset EnglishFont;
    /// <summary>
    /// JapaneseFont, RussianFont and ChineseFont are sent to a text object when languageID is 9, 7
    /// and 8 respectively. For any other ID no font message goes out, so the object keeps the font
    /// it already has.
    /// </summary>
    public TMP_FontAsset JapaneseFont;
    public TMP_FontAsset RussianFont;
    public TMP_FontAsset ChineseFont;

    /// <summary>
    /// Every Process_ method and Localize write this field, and Send_Localize_Text reads it, so it
    /// is the only link between a request and the object its reply updates. Send_Localize_Text
    /// sends a reply only to the branch whose number equals this field, so a reply that arrives
    /// while it is still -1 updates no object.
    /// </summary>
    private int stringID = -1; //main switch, we start with -1 as no value!
    /// <summary>
    /// Holds 1 until Send_Localize_Text copies the value from myLanguage, which it does on every
    /// call when myLanguage exists. The values 7, 8 and 9 switch fonts. A negative value makes
    /// Send_Localize_Text skip every branch, so no object gets text.
    /// </summary>
    public int languageID = 1;
    /// <summary>
    /// Set once in Start from the component on myUI. If myUI carries no languageSelection this
    /// stays null, and languageID keeps whatever value it last had.
    /// </summary>
    public languageSelection myLanguage;

    //UIMAIN INTERFACE - Update, GetIObjID_HELP, UI Template
    public GameObject myUI;

    /// <summary>
    /// Holds the most recent text passed to Send_Localize_Text. It is stored even when no branch
    /// matches, so after an unmatched ID it shows text that went nowhere.
    /// </summary>
    public string myIncomingString;

    //title EMAILS
    public GameObject Computer1_TitleEmails;

    //EMAIL 1
    public GameObject Computer1_Email1_Object;
    /// <summary>
    /// Targets for IDs 2, 3 and 4. The email 2 trio below takes IDs 5, 6 and 7, and the title above
    /// takes ID 1. Their containers, the two Email_Object fields, are toggled by Process_Laptop1.
    /// </summary>
    public GameObject Computer1_Email1_Header;
    public GameObject Computer1_Email1_Text;
    public GameObject Computer1_Email1_Signature;

    //EMAIL 2
    public GameObject Computer1_Email2_Object;
    public GameObject Computer1_Email2_Header;
    public GameObject Computer1_Email2_Text;
    public GameObject Computer1_Email2_Signature;

    //BUTTONS FOR E-MAIL
    public GameObject Computer1_button1_txt;
    /// <summary>
    /// Computer1_button1_txt takes ID 8 and this one ID 9, both requested by Process_Laptop1.
    /// </summary>
    public GameObject Computer1_button2_txt;

    //Locked feedbacks
    public GameObject UI_Locked_Button;
    /// <summary>
    /// UI_Locked1 takes ID 10. UI_Locked_Button is only switched on and off around that request in
    /// Process_Button1 and never receives text itself.
    /// </summary>
    public GameObject UI_Locked1;

    //BIG SCREENS - Update, GetIObjID_HELP, UI Template
    //Step 1 - Mission Text / Entrance map
    public GameObject Computer2_TitleEmails;
    /// <summary>
    /// Computer2_TitleEmails and the three fields from here down take IDs 20 to 23, requested by
    /// Process_Laptop2.
    /// </summary>
    public GameObject Computer2_Email1_Header;
    public GameObject Computer2_Email1_Text;
    public GameObject Computer2_button1_txt;
    //Step 2
    public GameObject WindowCardTip;
    //Step3
    public GameObject WindowTipo_CardTitle;
    /// <summary>
    /// The tip-card texts, from WindowTipo_CardTitle through WindowTipo_CardClose, take IDs 27 to
    /// 31. WindowCardTip is their container, activated around those requests only in Localize.
    /// </summary>
    public GameObject WindowTipo_CardLine1;
    public GameObject WindowTipo_CardLine2;
    public GameObject WindowTipo_CardLine3;
    public GameObject WindowTipo_CardClose;



    //----------------------------------------------BUREAU DU DIRECTHEUR
    //EMAIL 1
    public GameObject Computer3_TitleEmails;

    /// <summary>
    /// Computer3_Email1 and Computer3_Email2 are containers that Process_Laptop3 toggles. The
    /// header, body and signature fields of email 1 take IDs 36 to 38, and those of email 2 take 39
    /// to 41.
    /// </summary>
    public GameObject Computer3_Email1;
    public GameObject Computer3_Email1_Header;
    public GameObject Computer3_Email1_Body;
    public GameObject Computer3_Email1_Signature;

    //EMAIL 2
    public GameObject Computer3_Email2;
    public GameObject Computer3_Email2_Header;
    public GameObject Computer3_Email2_Body;
    public GameObject Computer3_Email2_Signature;

    /// <summary>
    /// Buttons take IDs 42 and 43.
    /// </summary>
    public GameObject Computer3_Button1_txt;
    public GameObject Computer3_Button2_txt;

    //BIG SCREEN - WEST SECTION - EAST SECTION--
    public GameObject Computer3_SecurityWindow;

    /// <summary>
    /// The security window texts take IDs 44 to 50 in declaration order, from the access title
    /// through East_Section_Restricted. The security button below takes 51 and
    /// Computer3_TextLocked_UI1 takes 52.
    /// </summary>
    public GameObject Computer3_SecurityWindow_Title_Access;
    public GameObject Computer3_Security_West_Section;
    public GameObject Computer3_Security_West_Section_Unlocked;
    public GameObject Computer3_Security_West_Section_Unrestricted;

    public GameObject Computer3_Security_East_Section;
    public GameObject Computer3_Security_East_Section_Locked;
    public GameObject Computer3_Security_East_Section_Restricted;

    public GameObject Computer3_TextLocked_UI1;

    /// <summary>
    /// Only toggled, never written. The three right-frame East_Section texts below take IDs 53 to
    /// 55, and this object is activated around those requests in Process_Laptop3.
    /// </summary>
    public GameObject Computer3_hud_right_frame_unlocked;
    public GameObject Computer3_hud_right_frame_East_Section;
    public GameObject Computer3_hud_right_frame_East_Section_Locked;
    public GameObject Computer3_hud_right_frame_East_Section_Restricted;

    public GameObject Computer3_Security_Button1_txt; //hack

    //----------------------------------------------COMPUTER 4

    public GameObject Computer5_txt;
    /// <summary>
    /// Computer5_txt takes ID 56 and this one 57. Computer5_lock_txt and Computer5_exit_txt take 58
    /// and 59. The _1 and _2 variants take 132 and 133 and are switched on only for the moment
    /// their text is written.
    /// </summary>
    public GameObject Computer5_unlock_txt;
    public GameObject Computer5_unlock_txt_1; //hack
    public GameObject Computer5_unlock_txt_2; //hack

    /// <summary>
    /// Container switched on and off around the ID 56 to 59, 132 and 133 requests in
    /// Process_Laptop4. It receives no text itself.
    /// </summary>
    public GameObject Computer_ButtonLock_Object;

    public GameObject Computer5_lock_txt;
    public GameObject Computer5_exit_txt;

    //---------------------------------------------COMPUTER 5
    public GameObject UI_LAPTOP6_button1_TXT;

    /// <summary>
    /// The four UI_LAPTOP6 button texts take IDs 60 to 63 and the title takes 64. They are
    /// requested by Process_Laptop5, not Process_Laptop6.
    /// </summary>
    public GameObject UI_LAPTOP6_button2_TXT;
    public GameObject UI_LAPTOP6_button3_TXT;
    public GameObject UI_LAPTOP6_button4_TXT;
    public GameObject UI_LAPTOP6_TITLE_TXT;

    //---------------------------------------------COMPUTER 6
    public GameObject UI_LAPTOP7_TEXT_LOG1;

    /// <summary>
    /// The UI_LAPTOP7 logs take IDs 70 to 72 and the title takes 73. They are requested by
    /// Process_Laptop6.
    /// </summary>
    public GameObject UI_LAPTOP7_TEXT_LOG2;
    public GameObject UI_LAPTOP7_TEXT_LOG3;
    public GameObject UI_LAPTOP7_TEXT_TITLE;

    //---------------------------------------------COMPUTER 8
    //EMAIL 1
    public GameObject Laptop8_Email1_Object;

    /// <summary>
    /// For Laptop8, email 1 header, body and signature take IDs 80 to 82, email 2 header and body
    /// take 83 and 84, and email 3 header and body take 85 and 86. The three Email_Object
    /// containers are toggled in Process_Laptop8.
    /// </summary>
    public GameObject Laptop8_Email1_Header1;
    public GameObject Laptop8_Email1_Body1;
    public GameObject Laptop8_Email1_Signature;

    //EMAIL 2
    public GameObject Laptop8_Email2_Object;
    public GameObject Laptop8_Email2_Header1;
    public GameObject Laptop8_Email2_Body1;

    //EMAIL 3
    public GameObject Laptop8_Email3_Object;
    public GameObject Laptop8_Email3_Header1;
    public GameObject Laptop8_Email3_Body1;

    //BUTTONS Emails
    public GameObject Laptop8_Text_Email1;
    /// <summary>
    /// Laptop8_Text_Email1 to Laptop8_Text_Email3 take IDs 87 to 89, and the title takes 90.
    /// </summary>
    public GameObject Laptop8_Text_Email2;
    public GameObject Laptop8_Text_Email3;
    public GameObject Laptop8_Text_Email_TITLE;

    //This is the section that shows/hides the content....only the titles loads on center screen!
    public GameObject Laptop8_Security_Object;//This is the object that shows u the data on center

    /// <summary>
    /// East section texts take IDs 91 to 94, with Laptop8_Text_East_Locked1 last at 94.
    /// </summary>
    public GameObject Laptop8_Text_East_Section;
    public GameObject Laptop8_Text_East_Locked;
    public GameObject Laptop8_Text_East_restricted;
    public GameObject Laptop8_Text_East_Locked1; //hack

    //Right hud frame....or is it left  ??? Maybe because it is at the left of the UI section?
    public GameObject Laptop8_Security_Hud_RightFrame;
    /// <summary>
    /// Right-frame texts take IDs 95 to 97. Laptop8_Security_Hud_RightFrame is their container,
    /// toggled in Process_Laptop8.
    /// </summary>
    public GameObject Laptop8_Security_RightFrame_EAST_SECTION;
    public GameObject Laptop8_Security_RightFrame_EAST_SECTION_LOCKED;
    public GameObject Laptop8_Security_RightFrame_EAST_restricted;

    //Titles for east and west

    public GameObject Laptop8_Security_TITLE_Access;
    public GameObject Laptop8_Security_Text_Access1;

    //---------------------------------------COMPUTER 9

    public GameObject UI_LAPTOP9_VENTILATION_status;

    /// <summary>
    /// The eighteen ventilation texts take IDs 100 to 117 in declaration order, from
    /// UI_LAPTOP9_VENTILATION_status through CONTROL_NAME. Process_Laptop9 requests them all.
    /// </summary>
    public GameObject UI_LAPTOP9_VENTILATION_status1;
    public GameObject UI_LAPTOP9_VENTILATION_status2;
    public GameObject UI_LAPTOP9_VENTILATION_status_Warning;
    public GameObject UI_LAPTOP9_VENTILATION_status_Danger;
    public GameObject UI_LAPTOP9_VENTILATION_status6;
    public GameObject UI_LAPTOP9_VENTILATION_SubLevel3;
    public GameObject UI_LAPTOP9_VENTILATION_Area_3A;
    public GameObject UI_LAPTOP9_VENTILATION_Area_3B;
    public GameObject UI_LAPTOP9_VENTILATION_Area_3C;
    public GameObject UI_LAPTOP9_VENTILATION_Area_3A_Interior;
    public GameObject UI_LAPTOP9_VENTILATION_Area_3B_Interior;
    public GameObject UI_LAPTOP9_VENTILATION_Area_3C_Interior;
    public GameObject UI_LAPTOP9_VENTILATION_SUSPEND;
    public GameObject UI_LAPTOP9_VENTILATION_EXIT;
    public GameObject UI_LAPTOP9_VENTILATION_AFTER_CLICKING_SUSPEND;
    public GameObject UI_LAPTOP9_VENTILATION_STATUS_WARNING1;
    public GameObject UI_LAPTOP9_VENTILATION_CONTROL_NAME;

    //----------------------- PC10
    public GameObject UI_LAPTOP10_DEPTH_LIFT;

    /// <summary>
    /// UI_LAPTOP10_DEPTH_LIFT takes ID 118, and the three fields here take 119 to 121, requested by
    /// Process_Laptop10.
    /// </summary>
    public GameObject UI_LAPTOP10_LIFT_NO_POWER;
    public GameObject UI_LAPTOP10_TEXT_LIFT;
    public GameObject UI_LAPTOP10_SUBSTATION;

    //Battery window Card
    public GameObject WindowBattery;

    /// <summary>
    /// The battery card lines take IDs 122 to 126 from title to close, with WindowBattery as their
    /// container in Localize. Note1_TXT takes ID 127 and is filled by Process_Note_TXT_1.
    /// </summary>
    public GameObject WindowBattery_title;
    public GameObject WindowBattery_line1;
    public GameObject WindowBattery_line2;
    public GameObject WindowBattery_line3;
    public GameObject WindowBattery_close;
    public GameObject Note1_TXT;

    //----------------------- PC11
    public GameObject UI_LAPTOP11_DEPTH_ELEVATOR;

    /// <summary>
    /// The elevator texts take IDs 128 to 131 from DEPTH_ELEVATOR to EXIT. ObjectActivated, below,
    /// is switched on around those requests in Process_Laptop11.
    /// </summary>
    public GameObject UI_LAPTOP11_DEPTH_ELEVATOR_ACTIVATE;
    public GameObject UI_LAPTOP11_DEPTH_ELEVATOR_ACTIVATED;
    public GameObject UI_LAPTOP11_DEPTH_ELEVATOR_EXIT;

    //W
    public GameObject ObjectW;

    public GameObject ObjectActivated;

    //COMBAT WINDOW INFO
    public GameObject WindowCombat;

    /// <summary>
    /// The combat card lines take IDs 140 to 143 from title to close. WindowCombat is their
    /// container, activated around the requests in Localize.
    /// </summary>
    public GameObject WindowCombat_title;
    public GameObject WindowCombat_line1;
    public GameObject WindowCombat_line2;
    public GameObject WindowCombat_close;

    /// <summary>
    /// Sends RussianFont for languageID 7, ChineseFont for 8 and JapaneseFont for 9. Any other
    /// value sends nothing. It applies the same rule as ChangeFont_At_Runtime, and a null Entrada
    /// throws before any message is sent.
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
    /// Chooses the font from languageID alone, not from the text. For example, with languageID 8
    /// the object is sent ChineseFont, while with 1 or 3 it is left as it is. setFontPro must be
    /// handled by a component on Entrada, or Unity reports that the message had no receiver.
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

    public void Start()
    {
        // Resolved once, so swapping the component on myUI later is not picked up. If it is
        // missing, the null check in Send_Localize_Text keeps the last known languageID.
        myLanguage = myUI.GetComponent<languageSelection>();
    }

    //ALL THIS IS CALLED BY UIMAIN/GetDetectedIobj with the corresponding stringID from ID_HELP_TEXT!
    public void Send_Localize_Text(string myText)
    {
        // Stored before any check, so even a reply that matches no branch, or arrives while
        // languageID is negative, overwrites the previous text here.
        myIncomingString = myText;

        if (myLanguage != null)
        {
            // Re-read on every reply, so a language change made through myUI takes effect on the
            // next text that comes in, without re-running Start.
            languageID = myLanguage.languageID;
        }

        // Only a negative languageID stops the routing below. Zero and every positive value
        // proceed, and the font step simply does nothing for IDs other than 7, 8 and 9.
        if (languageID >= 0) //Any of these
        {
            //------------------------------------------------------------------COMPUTER 1 ------------------------------------------
            if (stringID == 1)
            {
                // Every branch does the same two steps: font first, then text, on one object. The
                // tests are separate ifs rather than else-ifs, but stringID holds one value, so at
                // most one branch runs. IDs with no branch, such as 11 to 19, 24 to 26, 32 to 35
                // and 134 to 139, leave every object unchanged. An unassigned target field throws
                // here.
                ChangeFont_At_Runtime(Computer1_TitleEmails);
                Computer1_TitleEmails.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 2)
            {
                ChangeFont_At_Runtime(Computer1_Email1_Header);
                Computer1_Email1_Header.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 3)
            {
                ChangeFont_At_Runtime(Computer1_Email1_Text);
                Computer1_Email1_Text.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 4)
            {
                ChangeFont_At_Runtime(Computer1_Email1_Signature);
                Computer1_Email1_Signature.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 5)
            {
                ChangeFont_At_Runtime(Computer1_Email2_Header);
                Computer1_Email2_Header.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 6)
            {
                ChangeFont_At_Runtime(Computer1_Email2_Text);
                Computer1_Email2_Text.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 7)
            {
                ChangeFont_At_Runtime(Computer1_Email2_Signature);
                Computer1_Email2_Signature.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 8)
            {
                ChangeFont_At_Runtime(Computer1_button1_txt);
                Computer1_button1_txt.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 9)
            {
                ChangeFont_At_Runtime(Computer1_button2_txt);
                Computer1_button2_txt.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 10)
            {
                // The only ID that writes into UI_Locked1. It is requested solely by
                // Process_Button1, which activates UI_Locked_Button first so the message can reach
                // its text.
                ChangeFont_At_Runtime(UI_Locked1);
                UI_Locked1.SendMessage("UpdateText", myIncomingString);
            }
            //----------------------------------------------------------------COMPUTER 2
            if (stringID == 20)
            {
                // IDs 20 to 23 are requested by Process_Laptop2, which activates nothing first.
                // These objects receive text only if they are already active at that moment.
                ChangeFont_At_Runtime(Computer2_TitleEmails);
                Computer2_TitleEmails.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 21)
            {
                ChangeFont_At_Runtime(Computer2_Email1_Header);
                Computer2_Email1_Header.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 22)
            {
                ChangeFont_At_Runtime(Computer2_Email1_Text);
                Computer2_Email1_Text.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 23)
            {
                ChangeFont_At_Runtime(Computer2_button1_txt);
                Computer2_button1_txt.SendMessage("UpdateText", myIncomingString);
            }

            //-------------------------------------------------------------TIP CARD -----------------------------------
            if (stringID == 27)
            {
                // IDs 27 to 31 are requested only from Localize, while WindowCardTip is held
                // active.
                ChangeFont_At_Runtime(WindowTipo_CardTitle);
                WindowTipo_CardTitle.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 28)
            {
                ChangeFont_At_Runtime(WindowTipo_CardLine1);
                WindowTipo_CardLine1.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 29)
            {
                ChangeFont_At_Runtime(WindowTipo_CardLine2);
                WindowTipo_CardLine2.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 30)
            {
                ChangeFont_At_Runtime(WindowTipo_CardLine3);
                WindowTipo_CardLine3.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 31)
            {
                ChangeFont_At_Runtime(WindowTipo_CardClose);
                WindowTipo_CardClose.SendMessage("UpdateText", myIncomingString);
            }

            //-------------------------------------------------------------COMPUTER 3 -----------------------------------
            if (stringID == 36)
            {
                // IDs 36 to 55 come from one call to Process_Laptop3, which activates both emails,
                // the security window and the unlocked right frame for the duration.
                ChangeFont_At_Runtime(Computer3_Email1_Header);
                Computer3_Email1_Header.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 37)
            {
                ChangeFont_At_Runtime(Computer3_Email1_Body);
                Computer3_Email1_Body.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 38)
            {
                ChangeFont_At_Runtime(Computer3_Email1_Signature);
                Computer3_Email1_Signature.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 39)
            {
                ChangeFont_At_Runtime(Computer3_Email2_Header);
                Computer3_Email2_Header.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 40)
            {
                ChangeFont_At_Runtime(Computer3_Email2_Body);
                Computer3_Email2_Body.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 41)
            {
                ChangeFont_At_Runtime(Computer3_Email2_Signature);
                Computer3_Email2_Signature.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 42)
            {
                ChangeFont_At_Runtime(Computer3_Button1_txt);
                Computer3_Button1_txt.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 43)
            {
                ChangeFont_At_Runtime(Computer3_Button2_txt);
                Computer3_Button2_txt.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 44)
            {
                // IDs 44 to 55 cover the security window, its button, the locked feedback line and
                // the right-frame East section. Each branch maps to exactly one field, so
                // renumbering one here means changing the matching request in Process_Laptop3.
                ChangeFont_At_Runtime(Computer3_SecurityWindow_Title_Access);
                Computer3_SecurityWindow_Title_Access.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 45)
            {
                ChangeFont_At_Runtime(Computer3_Security_West_Section);
                Computer3_Security_West_Section.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 46)
            {
                ChangeFont_At_Runtime(Computer3_Security_West_Section_Unlocked);
                Computer3_Security_West_Section_Unlocked.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 47)
            {
                ChangeFont_At_Runtime(Computer3_Security_West_Section_Unrestricted);
                Computer3_Security_West_Section_Unrestricted.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 48)
            {
                ChangeFont_At_Runtime(Computer3_Security_East_Section);
                Computer3_Security_East_Section.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 49)
            {
                ChangeFont_At_Runtime(Computer3_Security_East_Section_Locked);
                Computer3_Security_East_Section_Locked.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 50)
            {
                ChangeFont_At_Runtime(Computer3_Security_East_Section_Restricted);
                Computer3_Security_East_Section_Restricted.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 51)
            {
                ChangeFont_At_Runtime(Computer3_Security_Button1_txt);
                Computer3_Security_Button1_txt.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 52)
            {
                ChangeFont_At_Runtime(Computer3_TextLocked_UI1);
                Computer3_TextLocked_UI1.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 53)
            {
                // The right-frame East texts, IDs 53 to 55, are reachable while
                // Computer3_hud_right_frame_unlocked is active, which Process_Laptop3 arranges
                // around these requests.
                ChangeFont_At_Runtime(Computer3_hud_right_frame_East_Section);
                Computer3_hud_right_frame_East_Section.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 54)
            {
                ChangeFont_At_Runtime(Computer3_hud_right_frame_East_Section_Locked);
                Computer3_hud_right_frame_East_Section_Locked.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 55)
            {
                ChangeFont_At_Runtime(Computer3_hud_right_frame_East_Section_Restricted);
                Computer3_hud_right_frame_East_Section_Restricted.SendMessage("UpdateText", myIncomingString);
            }

            //----------------------------------------------------------------COMPUTER 4
            if (stringID == 56)
            {
                // The object names say Computer5, but IDs 56 to 59 are requested by
                // Process_Laptop4 under Computer_ButtonLock_Object.
                ChangeFont_At_Runtime(Computer5_txt);
                Computer5_txt.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 57)
            {
                ChangeFont_At_Runtime(Computer5_unlock_txt);
                Computer5_unlock_txt.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 58)
            {
                ChangeFont_At_Runtime(Computer5_lock_txt);
                Computer5_lock_txt.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 59)
            {
                ChangeFont_At_Runtime(Computer5_exit_txt);
                Computer5_exit_txt.SendMessage("UpdateText", myIncomingString);
            }

            //----------------------------------------------------COMPUTER 5
            if (stringID == 60)
            {
                // The UI_LAPTOP6 texts, IDs 60 to 64, are requested by Process_Laptop5 with no
                // activation around them.
                ChangeFont_At_Runtime(UI_LAPTOP6_button1_TXT);
                UI_LAPTOP6_button1_TXT.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 61)
            {
                ChangeFont_At_Runtime(UI_LAPTOP6_button2_TXT);
                UI_LAPTOP6_button2_TXT.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 62)
            {
                ChangeFont_At_Runtime(UI_LAPTOP6_button3_TXT);
                UI_LAPTOP6_button3_TXT.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 63)
            {
                ChangeFont_At_Runtime(UI_LAPTOP6_button4_TXT);
                UI_LAPTOP6_button4_TXT.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 64)
            {
                ChangeFont_At_Runtime(UI_LAPTOP6_TITLE_TXT);
                UI_LAPTOP6_TITLE_TXT.SendMessage("UpdateText", myIncomingString);
            }
            //----------------------------------------------------COMPUTER 6
            if (stringID == 70)
            {
                // The UI_LAPTOP7 texts, IDs 70 to 73, are requested by Process_Laptop6 with no
                // activation around them.
                ChangeFont_At_Runtime(UI_LAPTOP7_TEXT_LOG1);
                UI_LAPTOP7_TEXT_LOG1.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 71)
            {
                ChangeFont_At_Runtime(UI_LAPTOP7_TEXT_LOG2);
                UI_LAPTOP7_TEXT_LOG2.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 72)
            {
                ChangeFont_At_Runtime(UI_LAPTOP7_TEXT_LOG3);
                UI_LAPTOP7_TEXT_LOG3.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 73)
            {
                ChangeFont_At_Runtime(UI_LAPTOP7_TEXT_TITLE);
                UI_LAPTOP7_TEXT_TITLE.SendMessage("UpdateText", myIncomingString);
            }

            //---------------------------------------------COMPUTER 8
            if (stringID == 80)
            {
                // IDs 80 to 99 all come from Process_Laptop8, in ascending order, while the three
                // email objects, the security object and its right-frame HUD are active.
                ChangeFont_At_Runtime(Laptop8_Email1_Header1);
                Laptop8_Email1_Header1.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 81)
            {
                ChangeFont_At_Runtime(Laptop8_Email1_Body1);
                Laptop8_Email1_Body1.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 82)
            {
                ChangeFont_At_Runtime(Laptop8_Email1_Signature);
                Laptop8_Email1_Signature.SendMessage("UpdateText", myIncomingString);
            }

            //----------------------
            if (stringID == 83)
            {
                ChangeFont_At_Runtime(Laptop8_Email2_Header1);
                Laptop8_Email2_Header1.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 84)
            {
                ChangeFont_At_Runtime(Laptop8_Email2_Body1);
                Laptop8_Email2_Body1.SendMessage("UpdateText", myIncomingString);
            }

            //-------------
            if (stringID == 85)
            {
                ChangeFont_At_Runtime(Laptop8_Email3_Header1);
                Laptop8_Email3_Header1.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 86)
            {
                ChangeFont_At_Runtime(Laptop8_Email3_Body1);
                Laptop8_Email3_Body1.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 87)
            {
                ChangeFont_At_Runtime(Laptop8_Text_Email1);
                Laptop8_Text_Email1.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 88)
            {
                ChangeFont_At_Runtime(Laptop8_Text_Email2);
                Laptop8_Text_Email2.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 89)
            {
                ChangeFont_At_Runtime(Laptop8_Text_Email3);
                Laptop8_Text_Email3.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 90)
            {
                ChangeFont_At_Runtime(Laptop8_Text_Email_TITLE);
                Laptop8_Text_Email_TITLE.SendMessage("UpdateText", myIncomingString);
            }

            //-----
            if (stringID == 91)
            {
                // IDs 91 to 94 fill the east-section labels shown in the centre security object.
                // Laptop8_Text_East_Locked1 at 94 is a second locked label alongside
                // Laptop8_Text_East_Locked at 92.
                ChangeFont_At_Runtime(Laptop8_Text_East_Section);
                Laptop8_Text_East_Section.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 92)
            {
                ChangeFont_At_Runtime(Laptop8_Text_East_Locked);
                Laptop8_Text_East_Locked.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 93)
            {
                ChangeFont_At_Runtime(Laptop8_Text_East_restricted);
                Laptop8_Text_East_restricted.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 94)
            {
                ChangeFont_At_Runtime(Laptop8_Text_East_Locked1);
                Laptop8_Text_East_Locked1.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 95)
            {
                ChangeFont_At_Runtime(Laptop8_Security_RightFrame_EAST_SECTION);
                Laptop8_Security_RightFrame_EAST_SECTION.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 96)
            {
                ChangeFont_At_Runtime(Laptop8_Security_RightFrame_EAST_SECTION_LOCKED);
                Laptop8_Security_RightFrame_EAST_SECTION_LOCKED.SendMessage("UpdateText", myIncomingString);
            }

            //--
            if (stringID == 97)
            {
                ChangeFont_At_Runtime(Laptop8_Security_RightFrame_EAST_restricted);
                Laptop8_Security_RightFrame_EAST_restricted.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 98)
            {
                ChangeFont_At_Runtime(Laptop8_Security_TITLE_Access);
                Laptop8_Security_TITLE_Access.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 99)
            {
                ChangeFont_At_Runtime(Laptop8_Security_Text_Access1);
                Laptop8_Security_Text_Access1.SendMessage("UpdateText", myIncomingString);
            }

            //----------------------COMPUTER 9
            if (stringID == 100)
            {
                // IDs 100 to 117 come from Process_Laptop9. Only EXIT, AFTER_CLICKING_SUSPEND and
                // STATUS_WARNING1 are activated around the requests, so the other ventilation
                // texts must already be active to receive theirs.
                ChangeFont_At_Runtime(UI_LAPTOP9_VENTILATION_status);
                UI_LAPTOP9_VENTILATION_status.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 101)
            {
                ChangeFont_At_Runtime(UI_LAPTOP9_VENTILATION_status1);
                UI_LAPTOP9_VENTILATION_status1.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 102)
            {
                ChangeFont_At_Runtime(UI_LAPTOP9_VENTILATION_status2);
                UI_LAPTOP9_VENTILATION_status2.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 103)
            {
                ChangeFont_At_Runtime(UI_LAPTOP9_VENTILATION_status_Warning);
                UI_LAPTOP9_VENTILATION_status_Warning.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 104)
            {
                ChangeFont_At_Runtime(UI_LAPTOP9_VENTILATION_status_Danger);
                UI_LAPTOP9_VENTILATION_status_Danger.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 105)
            {
                ChangeFont_At_Runtime(UI_LAPTOP9_VENTILATION_status6);
                UI_LAPTOP9_VENTILATION_status6.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 106)
            {
                ChangeFont_At_Runtime(UI_LAPTOP9_VENTILATION_SubLevel3);
                UI_LAPTOP9_VENTILATION_SubLevel3.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 107)
            {
                ChangeFont_At_Runtime(UI_LAPTOP9_VENTILATION_Area_3A);
                UI_LAPTOP9_VENTILATION_Area_3A.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 108)
            {
                ChangeFont_At_Runtime(UI_LAPTOP9_VENTILATION_Area_3B);
                UI_LAPTOP9_VENTILATION_Area_3B.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 109)
            {
                ChangeFont_At_Runtime(UI_LAPTOP9_VENTILATION_Area_3C);
                UI_LAPTOP9_VENTILATION_Area_3C.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 110)
            {
                ChangeFont_At_Runtime(UI_LAPTOP9_VENTILATION_Area_3A_Interior);
                UI_LAPTOP9_VENTILATION_Area_3A_Interior.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 111)
            {
                ChangeFont_At_Runtime(UI_LAPTOP9_VENTILATION_Area_3B_Interior);
                UI_LAPTOP9_VENTILATION_Area_3B_Interior.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 112)
            {
                ChangeFont_At_Runtime(UI_LAPTOP9_VENTILATION_Area_3C_Interior);
                UI_LAPTOP9_VENTILATION_Area_3C_Interior.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 113)
            {
                ChangeFont_At_Runtime(UI_LAPTOP9_VENTILATION_SUSPEND);
                UI_LAPTOP9_VENTILATION_SUSPEND.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 114)
            {
                ChangeFont_At_Runtime(UI_LAPTOP9_VENTILATION_EXIT);
                UI_LAPTOP9_VENTILATION_EXIT.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 115)
            {
                ChangeFont_At_Runtime(UI_LAPTOP9_VENTILATION_AFTER_CLICKING_SUSPEND);
                UI_LAPTOP9_VENTILATION_AFTER_CLICKING_SUSPEND.SendMessage("UpdateText", myIncomingString);
            }
            //----------
            if (stringID == 116)
            {
                // STATUS_WARNING1 is one of the three objects Process_Laptop9 turns on just for
                // this update and turns off afterwards.
                ChangeFont_At_Runtime(UI_LAPTOP9_VENTILATION_STATUS_WARNING1);
                UI_LAPTOP9_VENTILATION_STATUS_WARNING1.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 117)
            {
                ChangeFont_At_Runtime(UI_LAPTOP9_VENTILATION_CONTROL_NAME);
                UI_LAPTOP9_VENTILATION_CONTROL_NAME.SendMessage("UpdateText", myIncomingString);
            }

            //--------------------------------COMPUTER10

            if (stringID == 118)
            {
                // IDs 118 to 121 are requested by Process_Laptop10 with no activation around them.
                ChangeFont_At_Runtime(UI_LAPTOP10_DEPTH_LIFT);
                UI_LAPTOP10_DEPTH_LIFT.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 119)
            {
                ChangeFont_At_Runtime(UI_LAPTOP10_LIFT_NO_POWER);
                UI_LAPTOP10_LIFT_NO_POWER.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 120)
            {
                ChangeFont_At_Runtime(UI_LAPTOP10_TEXT_LIFT);
                UI_LAPTOP10_TEXT_LIFT.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 121)
            {
                ChangeFont_At_Runtime(UI_LAPTOP10_SUBSTATION);
                UI_LAPTOP10_SUBSTATION.SendMessage("UpdateText", myIncomingString);
            }

            //--------------------------------COMPUTER10 - Battery Card

            if (stringID == 122)
            {
                // IDs 122 to 126 come from Localize while WindowBattery is active. The battery
                // note text that follows is requested separately.
                ChangeFont_At_Runtime(WindowBattery_title);
                WindowBattery_title.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 123)
            {
                ChangeFont_At_Runtime(WindowBattery_line1);
                WindowBattery_line1.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 124)
            {
                ChangeFont_At_Runtime(WindowBattery_line2);
                WindowBattery_line2.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 125)
            {
                ChangeFont_At_Runtime(WindowBattery_line3);
                WindowBattery_line3.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 126)
            {
                ChangeFont_At_Runtime(WindowBattery_close);
                WindowBattery_close.SendMessage("UpdateText", myIncomingString);
            }

            //-----------------Note 1

            if (stringID == 127)
            {
                // ID 127 is requested by Process_Note_TXT_1 alone.
                ChangeFont_At_Runtime(Note1_TXT);
                Note1_TXT.SendMessage("UpdateText", myIncomingString);
            }

            //--------------------------------COMPUTER11

            if (stringID == 128)
            {
                // IDs 128 to 131 come from Process_Laptop11, which keeps ObjectActivated on while
                // they are requested.
                ChangeFont_At_Runtime(UI_LAPTOP11_DEPTH_ELEVATOR);
                UI_LAPTOP11_DEPTH_ELEVATOR.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 129)
            {
                ChangeFont_At_Runtime(UI_LAPTOP11_DEPTH_ELEVATOR_ACTIVATE);
                UI_LAPTOP11_DEPTH_ELEVATOR_ACTIVATE.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 130)
            {
                ChangeFont_At_Runtime(UI_LAPTOP11_DEPTH_ELEVATOR_ACTIVATED);
                UI_LAPTOP11_DEPTH_ELEVATOR_ACTIVATED.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 131)
            {
                ChangeFont_At_Runtime(UI_LAPTOP11_DEPTH_ELEVATOR_EXIT);
                UI_LAPTOP11_DEPTH_ELEVATOR_EXIT.SendMessage("UpdateText", myIncomingString);
            }

            //------Computer5-----hack

            if (stringID == 132)
            {
                // Unlike the other branches, this one activates the target itself. SendMessage
                // skips inactive objects, so it is switched on for the font and text messages and
                // then off again. The text stays set and the object is left hidden, whatever its
                // state was before.
                Computer5_unlock_txt_1.SetActive(true);
                ChangeFont_At_Runtime(Computer5_unlock_txt_1);
                // With languageID 7, for example, RussianFont is applied here while the object is
                // briefly active, and then the reply text is applied.
                Computer5_unlock_txt_1.SendMessage("UpdateText", myIncomingString);
                Computer5_unlock_txt_1.SetActive(false);
            }

            // The same activate, update and deactivate sequence as ID 132, applied to
            // Computer5_unlock_txt_2.
            if (stringID == 133)
            {
                Computer5_unlock_txt_2.SetActive(true);
                ChangeFont_At_Runtime(Computer5_unlock_txt_2);
                Computer5_unlock_txt_2.SendMessage("UpdateText", myIncomingString);
                Computer5_unlock_txt_2.SetActive(false);
            }

            //----------------------

            //COMBAT WINDOW card

            if (stringID == 140)
            {
                // IDs 140 to 143 come from Localize while WindowCombat is active.
                ChangeFont_At_Runtime(WindowCombat_title);
                WindowCombat_title.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 141)
            {
                ChangeFont_At_Runtime(WindowCombat_line1);
                WindowCombat_line1.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 142)
            {
                ChangeFont_At_Runtime(WindowCombat_line2);
                WindowCombat_line2.SendMessage("UpdateText", myIncomingString);
            }

            if (stringID == 143)
            {
                ChangeFont_At_Runtime(WindowCombat_close);
                WindowCombat_close.SendMessage("UpdateText", myIncomingString);
            }
        }
    }

    private void Localize()
    {
        //COMBAT WINDOW

        WindowCombat.SetActive(true);

        // Each card follows the same pattern: activate the container, assign each ID and request
        // its text, then deactivate. Assigning and requesting must stay paired in this order,
        // because the reply is routed by whatever stringID holds when it arrives.
        stringID = 140;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 141;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 142;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 143;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        // The combat card ends hidden whether or not it was shown before Localize ran. The tip
        // card and battery card below end the same way.
        WindowCombat.SetActive(false);

        //TIP CARD WINDOW
        WindowCardTip.SetActive(true);

        // IDs 27 to 31 fill the tip card in the order title, three lines, close.
        stringID = 27;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 28;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 29;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 30;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 31;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        WindowCardTip.SetActive(false);

        //Battery Card

        WindowBattery.SetActive(true);

        // IDs 122 to 126 fill the battery card in the same title, three lines, close order.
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

        WindowBattery.SetActive(false);
    }

    public void Process_Note_TXT_1()//MainUI_StarterAssets ->  ObjType_NOTEBOOK
    {
        // Nothing is activated around this request, so Note1_TXT must already be active for the
        // reply to reach it.
        stringID = 127;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID); // Battery Note
    }

    /// <summary>
    /// Notes 2 to 6: the chapter's strings hold the text of note 1 alone (UI_NOTE1), so these
    /// notes keep the text the scene gives them.
    /// </summary>
    public void Process_Note_TXT_2() { }
    public void Process_Note_TXT_3() { }
    public void Process_Note_TXT_4() { }
    public void Process_Note_TXT_5() { }
    public void Process_Note_TXT_6() { }

    public void Process_Button1() //Delta status verify
    {
        // Activated only for the ID 10 request and then hidden again, so UI_Locked1 keeps the
        // translated text while its container stays off until other code shows it.
        UI_Locked_Button.SetActive(true);

        stringID = 10;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        UI_Locked_Button.SetActive(false);
    }

    public void Process_Laptop1()
    {
        // Both email containers are switched on so every text under them can receive its message
        // during the nine requests below.
        Computer1_Email1_Object.SetActive(true);
        Computer1_Email2_Object.SetActive(true);

        stringID = 1;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 2;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 3;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 4;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 5;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 6;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 7;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 8;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 9;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        // Leaves email 1 visible and email 2 hidden, whatever their earlier state. This is the
        // only Process_ method here that does not turn off everything it turned on.
        Computer1_Email1_Object.SetActive(true);
        Computer1_Email2_Object.SetActive(false);
    }

    public void Process_Laptop2()
    {
        // No containers are toggled here, so the four Computer2 texts receive their text only if
        // they are already active.
        stringID = 20;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 21;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 22;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 23;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    }

    public void Process_Laptop3()//Direktor PC
    {
        // Both emails, the security window and the unlocked right frame are switched on for the
        // twenty requests from ID 36 to ID 55.
        Computer3_Email1.SetActive(true);
        Computer3_Email2.SetActive(true);
        Computer3_SecurityWindow.SetActive(true);
        Computer3_hud_right_frame_unlocked.SetActive(true);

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

        stringID = 43;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 44;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 45;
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

        // All four objects activated above end hidden, even if one was showing before the call.
        Computer3_hud_right_frame_unlocked.SetActive(false);

        Computer3_Email1.SetActive(false);
        Computer3_Email2.SetActive(false);
        Computer3_SecurityWindow.SetActive(false);
    }

    public void Process_Laptop4()
    {
        // The lock container stays active across all six requests, including 132 and 133, whose
        // targets also switch themselves on and off.
        Computer_ButtonLock_Object.SetActive(true);

        stringID = 56;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 57;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 58;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 59;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        //hack
        stringID = 132;
        // IDs 132 and 133 are out of numeric order here but follow the same set-then-send pairing.
        // Each reply lands on a Computer5_unlock_txt variant that ends inactive.
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 133;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        Computer_ButtonLock_Object.SetActive(false);
    }

    public void Process_Laptop5()
    {
        // Fills the UI_LAPTOP6 targets, IDs 60 to 64, with no activation, so they must already be
        // active.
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
    }

    public void Process_Laptop6()
    {
        // Fills the UI_LAPTOP7 targets, IDs 70 to 73, likewise with no activation.
        stringID = 70;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 71;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 72;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 73;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    }

    public void Process_Laptop8()
    {
        // Five containers are switched on before the twenty requests from ID 80 to ID 99.
        Laptop8_Email1_Object.SetActive(true);
        Laptop8_Email2_Object.SetActive(true);
        Laptop8_Email3_Object.SetActive(true);
        Laptop8_Security_Object.SetActive(true);
        Laptop8_Security_Hud_RightFrame.SetActive(true);

        stringID = 80;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 81;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 82;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 83;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 84;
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

        stringID = 97;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 98;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 99;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        // The same five containers are switched off, in reverse order, once ID 99 has been
        // requested.
        Laptop8_Security_Hud_RightFrame.SetActive(false);
        Laptop8_Security_Object.SetActive(false);
        Laptop8_Email1_Object.SetActive(false);
        Laptop8_Email2_Object.SetActive(false);
        Laptop8_Email3_Object.SetActive(false);
    }

    public void Process_Laptop9()
    {
        // Only these three ventilation objects are toggled. The other fifteen texts for IDs 100 to
        // 117 must already be active in the hierarchy when this method runs.
        UI_LAPTOP9_VENTILATION_EXIT.SetActive(true);
        UI_LAPTOP9_VENTILATION_AFTER_CLICKING_SUSPEND.SetActive(true);
        UI_LAPTOP9_VENTILATION_STATUS_WARNING1.SetActive(true);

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

        stringID = 114;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 115;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 116;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 117;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        // The three objects end inactive, including any that were showing before the call.
        UI_LAPTOP9_VENTILATION_EXIT.SetActive(false);
        UI_LAPTOP9_VENTILATION_AFTER_CLICKING_SUSPEND.SetActive(false);
        UI_LAPTOP9_VENTILATION_STATUS_WARNING1.SetActive(false);
    }

    public void Process_Laptop10()
    {
        // IDs 118 to 121 are requested with nothing toggled, so the Laptop10 texts must already be
        // active.
        stringID = 118;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 119;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 120;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 121;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
    }

    public void Process_Laptop11()
    {
        // ObjectActivated is on only while IDs 128 to 131 are requested, and it ends inactive
        // whatever its state was before.
        ObjectActivated.SetActive(true);

        stringID = 128;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 129;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 130;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        stringID = 131;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

        ObjectActivated.SetActive(false);
    }
}
