/*
 * Applies translated strings and language-specific fonts to the labels of a flare window, three
 * presentation lines, two antenna labels, an interaction window and a puzzle visor. Localize walks
 * ids 1 to 16 in order: for each it sets stringID and sends GetIObjID_HELP_TEXT to myUI, and it
 * keeps each window active only around the ids that window owns. Send_Localize_Text, directly or
 * through its Visor wrapper, routes each incoming string by the current stringID, sets the font
 * through ChangeFont_At_Runtime and sends UpdateText to the matching object. languageID comes from
 * the languageSelection that Start takes from myUI.
 */
using UnityEngine;
using TMPro;
using System.Security.Cryptography;


public class Science_FixedLoc : MonoBehaviour
{
    public TMP_FontAsset EnglishFontTitle;
    public TMP_FontAsset EnglishFont;
    public TMP_FontAsset JapaneseFont;
    public TMP_FontAsset RussianFont;
    public TMP_FontAsset ChineseFont;
    
    public languageSelection myLanguage;
    public GameObject myUI;

    public string myIncomingString;
    /// <summary>
    /// Refreshed from myLanguage on each text update; only the values 7, 8 and 9 change fonts.
    /// </summary>
    public int languageID = 1;
    /// <summary>
    /// Routing key shared by Localize and Send_Localize_Text. It is -1 before the first request, so
    /// text that arrives earlier goes nowhere.
    /// </summary>
    private int stringID = -1;


    public void ChangeFont_At_Runtime_Title(GameObject Entrada)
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

    /// <summary>
    /// Sends at most one setFontPro: language 7 passes RussianFont, 8 ChineseFont and 9
    /// JapaneseFont, and any other value sends nothing.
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
        // Null if myUI lacks a languageSelection; languageID then keeps its last value.
        myLanguage = myUI.GetComponent<languageSelection>();
    } 


    /// <summary>The puzzle visor's texts (ids 15 and 16), which the text table sends apart: the Visor branch below.</summary>
    public void Send_Localize_Visor_Text(string myText) { Send_Localize_Text(myText); }

    /// <summary>
    /// Has no id parameter, so the string is routed correctly only while stringID still holds the
    /// id Localize just requested. Ids 1 to 16 each have a branch; any other id only stores the
    /// string.
    /// </summary>
    public void Send_Localize_Text(string myText)
    {
        myIncomingString = myText;

        if (myLanguage != null)
        {
            languageID = myLanguage.languageID;
        }

        if (languageID >= 0)
        {
            //Para FONT_LabelsLAP2 ID=1,2,3,4
            if (stringID == 1)
            {
                // For ids 1–7, the string and the target object are also printed to the Unity
                // console before the update.
                ChangeFont_At_Runtime(Flares_Titulo);
                print(myIncomingString);
                print(Flares_Titulo);
                Flares_Titulo.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 2)
            {
                ChangeFont_At_Runtime(Flares_Line1);
                print(myIncomingString);
                print(Flares_Line1);
                Flares_Line1.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 3)
            {
                ChangeFont_At_Runtime(Flares_Line2);
                print(myIncomingString);
                print(Flares_Line2);
                Flares_Line2.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 4)
            {
                ChangeFont_At_Runtime(Flares_Close);
                print(myIncomingString);
                print(Flares_Close);
                Flares_Close.SendMessage("UpdateText", myIncomingString);
            }
            //Para FONT_LabelsHISTO1 ID=5,6,7
            if (stringID == 5)
            {
                ChangeFont_At_Runtime(Line_Presents);
                print(myIncomingString);
                print(Line_Presents);
                Line_Presents.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 6)
            {
                ChangeFont_At_Runtime(Line_Presents2);
                print(myIncomingString);
                print(Line_Presents2);
                Line_Presents2.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 7)
            {
                ChangeFont_At_Runtime(Line_Presents3);
                print(myIncomingString);
                print(Line_Presents3);
                Line_Presents3.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 8)
            {
                // Ids 8 and 9 fill UI_Antena1 and UI_Antena2, and Localize requests them while
                // Antena1 is active.
                ChangeFont_At_Runtime(UI_Antena1);
                UI_Antena1.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 9)
            {
                ChangeFont_At_Runtime(UI_Antena2);
                UI_Antena2.SendMessage("UpdateText", myIncomingString);
            }
            //Para FONT_DINAMIC_SCIE4 ID=10,11,12,13,14,15,16
            if (stringID == 10)
            {
                ChangeFont_At_Runtime(Interactions_Title);
                Interactions_Title.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 11)
            {
                ChangeFont_At_Runtime(Interactions_Line1);
                Interactions_Line1.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 12)
            {
                ChangeFont_At_Runtime(Interactions_Line2);
                Interactions_Line2.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 13)
            {
                ChangeFont_At_Runtime(Interactions_Line3);
                Interactions_Line3.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 14)
            {
                ChangeFont_At_Runtime(Interactions_Close);
                Interactions_Close.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 15)
            {
                // Ids 15 and 16 both write to Visor. When both arrive in Localize's order, the
                // text for 16 replaces the text for 15.
                ChangeFont_At_Runtime(Visor);
                Visor.SendMessage("UpdateText", myIncomingString);
            }
            if (stringID == 16)
            {
                ChangeFont_At_Runtime(Visor);
                Visor.SendMessage("UpdateText", myIncomingString);
            }
        }


    }

    /// <summary>
    /// The order matters: each window is switched on before its ids are requested and off
    /// afterward, because SendMessage skips inactive objects. Flares_Window covers ids 1–4,
    /// Interactions_Window ids 10–14 and Puzzle_boxReal ids 15–16. The three presentation lines and
    /// Antena1 stay on for the whole run and are hidden at the end.
    /// </summary>
    private void Localize()
    {
        //Titles
        Line_Presents.active = true;
        Line_Presents2.active = true;
        Line_Presents3.active = true;
        Antena1.active = true;
        Flares_Window.active = true;
        stringID = 1;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 2;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 3;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 4;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        Flares_Window.active = false;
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
        //NPC 1
        Interactions_Window.active = true;
        stringID = 10;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 11;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 12;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 13;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 14;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        Interactions_Window.active = false;
        Puzzle_boxReal.active = true;
        stringID = 15;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        stringID = 16;
        myUI.SendMessage("GetIObjID_HELP_TEXT", stringID);
        Puzzle_boxReal.active = false;
        Line_Presents.active = false;
        Line_Presents2.active = false;
        Line_Presents3.active = false;
        Antena1.active = false;

    }
    /// <summary>
    /// Shown only while ids 1–4 are requested.
    /// </summary>
    public GameObject Flares_Window;
    public GameObject Flares_Titulo;
    public GameObject Flares_Line1;
    public GameObject Flares_Line2;
    public GameObject Flares_Close;
    public GameObject Line_Presents;
    public GameObject Line_Presents2;
    public GameObject Line_Presents3;

    /// <summary>
    /// Shown only while ids 10–14 are requested.
    /// </summary>
    public GameObject Interactions_Window;
    public GameObject Interactions_Title;
    public GameObject Interactions_Line1;
    public GameObject Interactions_Line2;
    public GameObject Interactions_Line3;
    public GameObject Interactions_Close;
    public GameObject Antena1;
    public GameObject UI_Antena1;
    public GameObject UI_Antena2;
    /// <summary>
    /// Active only while ids 15 and 16 are requested.
    /// </summary>
    public GameObject Puzzle_boxReal;

    /// <summary>
    /// The single target for both id 15 and id 16.
    /// </summary>
    public GameObject Visor;
}
