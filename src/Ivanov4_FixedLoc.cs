/*
 * Applies translated strings and, for some languages, a replacement TextMeshPro font to the texts
 * of three laptop screens and one skip prompt. A Process_Laptop method switches on that screen's
 * containers. For each text id in its block, it stores the id in stringID and sends
 * GetIObjID_HELP_TEXT with the id to myUI. Send_Localize_Text takes no id: it routes the string it
 * receives by whatever stringID holds at that moment, sets the font through ChangeFont_At_Runtime
 * and sends UpdateText to the matching object. Start fetches the languageSelection on myUI, and
 * that component supplies languageID on every text update.
 */
using UnityEngine;
using TMPro;
using System.Security.Cryptography;


public class Ivanov4_FixedLoc : MonoBehaviour
{
    /// <summary>
    /// Font assets set in the Inspector; the font switch methods pass them as the argument of
    /// setFontPro.
    /// </summary>
    public TMP_FontAsset EnglishFontTitle;
    public TMP_FontAsset EnglishFont;
    public TMP_FontAsset JapaneseFont;
    public TMP_FontAsset RussianFont;
    public TMP_FontAsset ChineseFont;
    
    /// <summary>
    /// Source of the current language. Start replaces any value set in the Inspector with the
    /// languageSelection component on myUI.
    /// </summary>
    public languageSelection myLanguage;
    /// <summary>
    /// Receives every GetIObjID_HELP_TEXT request. It must be assigned before Start runs, because
    /// Start calls GetComponent on it.
    /// </summary>
    public GameObject myUI;

    /// <summary>
    /// Holds the last text handed to Send_Localize_Text, in addition to forwarding it to a text
    /// object.
    /// </summary>
    public string myIncomingString;
    /// <summary>
    /// Cached language id, overwritten from myLanguage on every Send_Localize_Text call, so the
    /// default of 1 only lasts while myLanguage is null. Values 7, 8 and 9 select a replacement
    /// font; any other value leaves fonts unchanged.
    /// </summary>
    public int languageID = 1;
    /// <summary>
    /// Id of the text most recently requested from myUI, used by Send_Localize_Text as its routing
    /// key. The initial -1 matches no branch, so a string arriving before any request is stored but
    /// applied nowhere.
    /// </summary>
    private int stringID = -1;


    /// <summary>
    /// Uses the same language-to-font mapping as ChangeFont_At_Runtime: it sends setFontPro to the
    /// given object only for language ids 7, 8 and 9.
    /// </summary>
    public void ChangeFont_At_Runtime_Title(GameObject Entrada)
    {
        // The three checks are separate ifs, but languageID can match at most one, so at most one
        // setFontPro message goes out. Id 7 passes RussianFont.
        if (languageID == 7)
        {
            //Korean
            Entrada.SendMessage("setFontPro", RussianFont);
        }

        if (languageID == 8)
        {
            //Chinese
            Entrada.SendMessage("setFontPro", ChineseFont);
        }

        if (languageID == 9)
        {
            //Japanese
            Entrada.SendMessage("setFontPro", JapaneseFont);
        }
    }

    /// <summary>
    /// Send_Localize_Text calls this before each UpdateText, and SendMessage runs synchronously, so
    /// the font message reaches the object ahead of the new string. Example: with languageID 8 the
    /// target gets setFontPro with ChineseFont; with languageID 1 nothing is sent and the object
    /// keeps its current font.
    /// </summary>
    public void ChangeFont_At_Runtime(GameObject Entrada)
    {
        if (languageID == 7)
        {
            //Korean
            Entrada.SendMessage("setFontPro", RussianFont);
        }

        if (languageID == 8)
        {
            //Chinese
            Entrada.SendMessage("setFontPro", ChineseFont);
        }

        if (languageID == 9)
        {
            //Japanese
            Entrada.SendMessage("setFontPro", JapaneseFont);
        }

    }

    // Start is called before the first frame update
    public void Start()
    {
        // If myUI has no languageSelection, GetComponent returns null and Send_Localize_Text keeps
        // using the stored languageID.
        myLanguage = myUI.GetComponent<languageSelection>();
    } 

    /// <summary>
    /// Requests ids 114 through 126, thirteen in all. Send_Localize_Text maps each of these ids to
    /// one UI_LAPTOP14 text object.
    /// </summary>
    public void Process_Laptop14()
    {
        // The four log objects stay on while the texts are requested and applied. Unity's
        // SendMessage skips inactive objects, so a target that is active only under these objects
        // would otherwise miss its font and text messages.
        UI_LAPTOP14_LOG1.active = true;
        UI_LAPTOP14_LOG2.active = true;
        UI_LAPTOP14_LOG3.active = true;
        UI_LAPTOP14_LOG4.active = true;

        // Each assignment must come right before its send, because Send_Localize_Text reads
        // stringID rather than an argument to decide where text goes. Example: while stringID is
        // 114, a string passed in lands on UI_LAPTOP14_TITLE_EMAIL.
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
        // Hides all four log objects again once the whole block of ids has been sent.
        UI_LAPTOP14_LOG1.active = false;
        UI_LAPTOP14_LOG2.active = false;
        UI_LAPTOP14_LOG3.active = false;
        UI_LAPTOP14_LOG4.active = false;
    }
    

    /// <summary>
    /// Follows the same pattern for ids 100 through 112, which go to the UI_LAPTOP13 objects, with
    /// the three email containers switched on during the requests.
    /// </summary>
    public void Process_Laptop13()
    {
        UI_LAPTOP13_EMAIL1.active = true;
        UI_LAPTOP13_EMAIL2.active = true;
        UI_LAPTOP13_EMAIL3.active = true;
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
        // The final state shows EMAIL1 and hides EMAIL2 and EMAIL3, whatever was visible before
        // the call.
        UI_LAPTOP13_EMAIL1.active = true;
        UI_LAPTOP13_EMAIL2.active = false;
        UI_LAPTOP13_EMAIL3.active = false;
    }

    /// <summary>
    /// Takes a translated string and applies it to the object chosen by stringID; the string
    /// carries no id of its own. It first refreshes languageID, then, if that is not negative, runs
    /// one chain of id checks in which at most one branch matches. Any id outside 33–45, 100–112,
    /// 114–126 and 450 (for example 113) leaves the string stored but shown nowhere.
    /// </summary>
    public void Send_Localize_Text(string myText)
    {
        myIncomingString = myText;

        // Without a languageSelection the last known languageID is kept, starting from 1.
        if (myLanguage != null)
        {
            languageID = myLanguage.languageID;
        }

        // A negative languageID skips every font change and text update, although the string is
        // still kept in myIncomingString.
        if (languageID >= 0)
        {
            //Para FONT_LibraryUITEXTLAP1 ID=33,34,35,36,37,38,39,40,41,42,43,44,45
            if (stringID==33)
            {
                // Ids 33–45 match Process_Laptop1's sends one to one, in the same order, from the
                // title through the four log header and body pairs to the four buttons.
                ChangeFont_At_Runtime(UI_LAPTOP1_TITLE);
                UI_LAPTOP1_TITLE.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 34)
            {
                ChangeFont_At_Runtime(UI_LAPTOP1_LOG1_HEADER1);
                UI_LAPTOP1_LOG1_HEADER1.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 35)
            {
                ChangeFont_At_Runtime(UI_LAPTOP1_LOG1_BODY1);
                UI_LAPTOP1_LOG1_BODY1.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 36)
            {
                ChangeFont_At_Runtime(UI_LAPTOP1_LOG2_HEADER1);
                UI_LAPTOP1_LOG2_HEADER1.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 37)
            {
                ChangeFont_At_Runtime(UI_LAPTOP1_LOG2_BODY1);
                UI_LAPTOP1_LOG2_BODY1.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 38)
            {
                ChangeFont_At_Runtime(UI_LAPTOP1_LOG3_HEADER1);
                UI_LAPTOP1_LOG3_HEADER1.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 39)
            {
                ChangeFont_At_Runtime(UI_LAPTOP1_LOG3_BODY1);
                UI_LAPTOP1_LOG3_BODY1.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 40)
            {
                ChangeFont_At_Runtime(UI_LAPTOP1_LOG4_HEADER1);
                UI_LAPTOP1_LOG4_HEADER1.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 41)
            {
                ChangeFont_At_Runtime(UI_LAPTOP1_LOG4_BODY1);
                UI_LAPTOP1_LOG4_BODY1.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 42)
            {
                ChangeFont_At_Runtime(UI_LAPTOP1_BUTTON1);
                UI_LAPTOP1_BUTTON1.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 43)
            {
                ChangeFont_At_Runtime(UI_LAPTOP1_BUTTON2);
                UI_LAPTOP1_BUTTON2.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 44)
            {
                ChangeFont_At_Runtime(UI_LAPTOP1_BUTTON3);
                UI_LAPTOP1_BUTTON3.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 45)
            {
                ChangeFont_At_Runtime(UI_LAPTOP1_BUTTON4);
                UI_LAPTOP1_BUTTON4.SendMessage("UpdateText", myIncomingString);
            }
            //Para FONT_LibraryUITEXTLAP13 #100-112
            
            if (stringID == 100)
            {
                // Ids 100–112 match Process_Laptop13's sends: the title, then a header, body and
                // signature for each of three emails, then three buttons.
                ChangeFont_At_Runtime(UI_LAPTOP13_TITLE_EMAIL);
                UI_LAPTOP13_TITLE_EMAIL.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 101)
            {
                ChangeFont_At_Runtime(UI_LAPTOP13_EMAIL1_HEADER1);
                UI_LAPTOP13_EMAIL1_HEADER1.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 102)
            {
                ChangeFont_At_Runtime(UI_LAPTOP13_EMAIL1_BODY1);
                UI_LAPTOP13_EMAIL1_BODY1.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 103)
            {
                ChangeFont_At_Runtime(UI_LAPTOP13_EMAIL1_SIGNATURE1);
                UI_LAPTOP13_EMAIL1_SIGNATURE1.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 104)
            {
                ChangeFont_At_Runtime(UI_LAPTOP13_EMAIL2_HEADER1);
                UI_LAPTOP13_EMAIL2_HEADER1.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 105)
            {
                ChangeFont_At_Runtime(UI_LAPTOP13_EMAIL2_BODY1);
                UI_LAPTOP13_EMAIL2_BODY1.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 106)
            {
                ChangeFont_At_Runtime(UI_LAPTOP13_EMAIL2_SIGNATURE1);
                UI_LAPTOP13_EMAIL2_SIGNATURE1.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 107)
            {
                ChangeFont_At_Runtime(UI_LAPTOP13_EMAIL3_HEADER1);
                UI_LAPTOP13_EMAIL3_HEADER1.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 108)
            {
                ChangeFont_At_Runtime(UI_LAPTOP13_EMAIL3_BODY1);
                UI_LAPTOP13_EMAIL3_BODY1.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 109)
            {
                ChangeFont_At_Runtime(UI_LAPTOP13_EMAIL3_SIGNATURE1);
                UI_LAPTOP13_EMAIL3_SIGNATURE1.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 110)
            {
                ChangeFont_At_Runtime(UI_LAPTOP13_BUTTON1);
                UI_LAPTOP13_BUTTON1.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 111)
            {
                ChangeFont_At_Runtime(UI_LAPTOP13_BUTTON2);
                UI_LAPTOP13_BUTTON2.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 112)
            {
                ChangeFont_At_Runtime(UI_LAPTOP13_BUTTON3);
                UI_LAPTOP13_BUTTON3.SendMessage("UpdateText", myIncomingString);
            }
            //Para FONT_LibraryUITEXTLAP14 #114-126
            
            if (stringID == 114)
            {
                // Ids 114–126 match Process_Laptop14's sends: the title, four log header and body
                // pairs, then four button labels.
                ChangeFont_At_Runtime(UI_LAPTOP14_TITLE_EMAIL);
                UI_LAPTOP14_TITLE_EMAIL.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 115)
            {
                ChangeFont_At_Runtime(UI_LAPTOP14_LOG1_HEADER);
                UI_LAPTOP14_LOG1_HEADER.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 116)
            {
                ChangeFont_At_Runtime(UI_LAPTOP14_LOG1_BODY);
                UI_LAPTOP14_LOG1_BODY.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 117)
            {
                ChangeFont_At_Runtime(UI_LAPTOP14_LOG2_HEADER);
                UI_LAPTOP14_LOG2_HEADER.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 118)
            {
                ChangeFont_At_Runtime(UI_LAPTOP14_LOG2_BODY);
                UI_LAPTOP14_LOG2_BODY.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 119)
            {
                ChangeFont_At_Runtime(UI_LAPTOP14_LOG3_HEADER);
                UI_LAPTOP14_LOG3_HEADER.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 120)
            {
                ChangeFont_At_Runtime(UI_LAPTOP14_LOG3_BODY);
                UI_LAPTOP14_LOG3_BODY.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 121)
            {
                ChangeFont_At_Runtime(UI_LAPTOP14_LOG4_HEADER);
                UI_LAPTOP14_LOG4_HEADER.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 122)
            {
                ChangeFont_At_Runtime(UI_LAPTOP14_LOG4_BODY);
                UI_LAPTOP14_LOG4_BODY.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 123)
            {
                ChangeFont_At_Runtime(UI_LAPTOP14_LOG1_button_txt);
                UI_LAPTOP14_LOG1_button_txt.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 124)
            {
                ChangeFont_At_Runtime(UI_LAPTOP14_LOG2_button_txt);
                UI_LAPTOP14_LOG2_button_txt.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 125)
            {
                ChangeFont_At_Runtime(UI_LAPTOP14_LOG3_button_txt);
                UI_LAPTOP14_LOG3_button_txt.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 126)
            {
                ChangeFont_At_Runtime(UI_LAPTOP14_LOG4_button_txt);
                UI_LAPTOP14_LOG4_button_txt.SendMessage("UpdateText", myIncomingString);
            }
            //Para VFX_Library #004
            if (stringID == 450)
            {
                // TO_SKIP is active only while its font and text messages are delivered. After
                // every id 450 update it is left hidden.
                TO_SKIP.active = true;
                ChangeFont_At_Runtime(TO_SKIP);
                TO_SKIP.SendMessage("UpdateText", myIncomingString);
                TO_SKIP.active = false;
            }
        }


    }

    private void Localize()
    {
        // Makes a single request for id 450; a string that then reaches Send_Localize_Text is
        // written into TO_SKIP.
        stringID = 450;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);

    }

    /// <summary>
    /// Containers that Process_Laptop1 switches around its requests.
    /// </summary>
    public GameObject Log1_GameObject;
    public GameObject Log2_GameObject;
    public GameObject Log3_GameObject;
    public GameObject Log4_GameObject;

    /// <summary>
    /// Targets for ids 33–45 in id order. With Unity's default SendMessage options, an object with
    /// no component answering UpdateText, or setFontPro for languages 7–9, produces an error.
    /// </summary>
    public GameObject UI_LAPTOP1_TITLE;
    public GameObject UI_LAPTOP1_LOG1_HEADER1;
    public GameObject UI_LAPTOP1_LOG1_BODY1;

    public GameObject UI_LAPTOP1_LOG2_HEADER1;
    public GameObject UI_LAPTOP1_LOG2_BODY1;

    public GameObject UI_LAPTOP1_LOG3_HEADER1;
    public GameObject UI_LAPTOP1_LOG3_BODY1;

    public GameObject UI_LAPTOP1_LOG4_HEADER1;
    public GameObject UI_LAPTOP1_LOG4_BODY1;
    public GameObject UI_LAPTOP1_BUTTON1;
    public GameObject UI_LAPTOP1_BUTTON2;
    public GameObject UI_LAPTOP1_BUTTON3;
    public GameObject UI_LAPTOP1_BUTTON4;

    /// <summary>
    /// UI_LAPTOP13_EMAIL1 to EMAIL3 are the containers switched by Process_Laptop13; the other
    /// fields here are the text targets for ids 100–112.
    /// </summary>
    public GameObject UI_LAPTOP13_TITLE_EMAIL;
    public GameObject UI_LAPTOP13_EMAIL1;
    public GameObject UI_LAPTOP13_EMAIL1_HEADER1;
    public GameObject UI_LAPTOP13_EMAIL1_BODY1;
    public GameObject UI_LAPTOP13_EMAIL1_SIGNATURE1;
    public GameObject UI_LAPTOP13_EMAIL2;
    public GameObject UI_LAPTOP13_EMAIL2_HEADER1;
    public GameObject UI_LAPTOP13_EMAIL2_BODY1;
    public GameObject UI_LAPTOP13_EMAIL2_SIGNATURE1;
    public GameObject UI_LAPTOP13_EMAIL3;
    public GameObject UI_LAPTOP13_EMAIL3_HEADER1;
    public GameObject UI_LAPTOP13_EMAIL3_BODY1;
    public GameObject UI_LAPTOP13_EMAIL3_SIGNATURE1;
    public GameObject UI_LAPTOP13_BUTTON1;
    public GameObject UI_LAPTOP13_BUTTON2;
    public GameObject UI_LAPTOP13_BUTTON3;


    /// <summary>
    /// UI_LAPTOP14_LOG1 to LOG4 are toggled by Process_Laptop14; the remaining fields are the
    /// targets for ids 114–126.
    /// </summary>
    public GameObject UI_LAPTOP14_TITLE_EMAIL;
    public GameObject UI_LAPTOP14_LOG1;
    public GameObject UI_LAPTOP14_LOG1_HEADER;
    public GameObject UI_LAPTOP14_LOG1_BODY;
    public GameObject UI_LAPTOP14_LOG2;
    public GameObject UI_LAPTOP14_LOG2_HEADER;
    public GameObject UI_LAPTOP14_LOG2_BODY;
    public GameObject UI_LAPTOP14_LOG3;
    public GameObject UI_LAPTOP14_LOG3_HEADER;
    public GameObject UI_LAPTOP14_LOG3_BODY;
    public GameObject UI_LAPTOP14_LOG4;
    public GameObject UI_LAPTOP14_LOG4_HEADER;
    public GameObject UI_LAPTOP14_LOG4_BODY;
    public GameObject UI_LAPTOP14_LOG1_button_txt;
    public GameObject UI_LAPTOP14_LOG2_button_txt;
    public GameObject UI_LAPTOP14_LOG3_button_txt;
    public GameObject UI_LAPTOP14_LOG4_button_txt;

    /// <summary>
    /// Target for id 450, kept hidden except while its text is being applied.
    /// </summary>
    public GameObject TO_SKIP;

    /// <summary>
    /// Requests ids 33 through 45 while the four log objects are active.
    /// </summary>
    public void Process_Laptop1()
    {
        Log1_GameObject.active = true;
        Log2_GameObject.active = true;
        Log3_GameObject.active = true;
        Log4_GameObject.active = true;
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
        stringID = 43;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 44;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 45;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        // Afterward Log1 to Log3 are hidden and Log4_GameObject stays active.
        Log1_GameObject.active = false;
        Log2_GameObject.active = false;
        Log3_GameObject.active = false;
        Log4_GameObject.active = true;
    }

  

}
