/*
 * Builds the Bravedex load list from save files on disk, and forwards a chosen game mode and floor
 * to a separate save object. OnEnable runs one fixed sequence for each of 24 slot paths: check the
 * file with ES3, load it as an int array, format a date and a time from five of its entries, and
 * push the texts to that slot's objects through SendMessage. Each slot's label comes from a round
 * trip: the script asks myUIS for a string, myUIS is expected to reply through Send_String, and
 * the stored myString is then sent to the label. The fields mySave, minutos and myString are
 * shared by every slot and overwritten in turn, so each slot must finish its steps before the next
 * one starts.
 */
using UnityEngine;

/// <summary>
/// Fills the load menu for the Bravedex saves. Each time the object is enabled, every slot folder
/// from Bravedex_0 to Bravedex_23 is checked. Each slot found gets its button, its date and time text,
/// and a localized label in the current font.
/// </summary>
public class LoadBravedex : MonoBehaviour
{

    /// <summary>
    /// Each slot uses three objects: the button itself, which is only switched on here; the _txt
    /// object, which gets its font changed and then receives the label through SetText2; and the
    /// _data object, which receives the date and time through UpdateText. Fields _button0 to
    /// _button11 serve save slots 0 to 11, one to one.
    /// </summary>
    public GameObject _button0;
    public GameObject _button0_txt;
    public GameObject _button0_data;
    public GameObject _button1;
    public GameObject _button1_txt;
    public GameObject _button1_data;
    public GameObject _button2;
    public GameObject _button2_txt;
    public GameObject _button2_data;
    public GameObject _button3;
    public GameObject _button3_txt;
    public GameObject _button3_data;
    public GameObject _button4;
    public GameObject _button4_txt;
    public GameObject _button4_data;
    public GameObject _button5;
    public GameObject _button5_txt;
    public GameObject _button5_data;
    public GameObject _button6;
    public GameObject _button6_txt;
    public GameObject _button6_data;
    public GameObject _button7;
    public GameObject _button7_txt;
    public GameObject _button7_data;
    public GameObject _button8;
    public GameObject _button8_txt;
    public GameObject _button8_data;
    public GameObject _button9;
    public GameObject _button9_txt;
    public GameObject _button9_data;
    public GameObject _button10;
    public GameObject _button10_txt;
    public GameObject _button10_data;
    public GameObject _button11;
    public GameObject _button11_txt;
    public GameObject _button11_data;
    /// <summary>
    /// The numbering jumps here: _button19 to _button30 serve save slots 12 to 23, so slot n uses
    /// the fields numbered n + 7 (slot 12 uses _button19, slot 23 uses _button30). Any Inspector
    /// wiring or new slot has to follow this offset.
    /// </summary>
    public GameObject _button19;
    public GameObject _button19_txt;
    public GameObject _button19_data;
    public GameObject _button20;
    public GameObject _button20_txt;
    public GameObject _button20_data;
    public GameObject _button21;
    public GameObject _button21_txt;
    public GameObject _button21_data;
    public GameObject _button22;
    public GameObject _button22_txt;
    public GameObject _button22_data;
    public GameObject _button23;
    public GameObject _button23_txt;
    public GameObject _button23_data;
    public GameObject _button24;
    public GameObject _button24_txt;
    public GameObject _button24_data;
    public GameObject _button25;
    public GameObject _button25_txt;
    public GameObject _button25_data;
    public GameObject _button26;
    public GameObject _button26_txt;
    public GameObject _button26_data;
    public GameObject _button27;
    public GameObject _button27_txt;
    public GameObject _button27_data;
    public GameObject _button28;
    public GameObject _button28_txt;
    public GameObject _button28_data;
    public GameObject _button29;
    public GameObject _button29_txt;
    public GameObject _button29_data;
    public GameObject _button30;
    public GameObject _button30_txt;
    public GameObject _button30_data;


    /// <summary>
    /// Holds the int array of the slot being read. Each ES3.Load replaces the whole array, so the
    /// 100-element array created here is not what gets indexed. After OnEnable it holds the last
    /// slot found, or keeps its previous value if no slot file exists. Every loaded array needs at
    /// least 65 entries, since indices 60 to 64 are read.
    /// </summary>
    public int[] mySave = new int[100];
    /// <summary>
    /// Two-digit minutes text for the slot being processed; shared by all slots and rewritten
    /// before each use.
    /// </summary>
    string minutos;
    /// <summary>
    /// Both ids stay -1 until setGameID or setFloor stores a value; nothing in this class reads
    /// them back.
    /// </summary>
    public int gamemode_id = -1;
    public int floor_id = -1;
    /// <summary>
    /// Receiver of the SetCurrent_saveID and SetCurrent_Floor messages; it must be assigned before
    /// either setter is called.
    /// </summary>
    public GameObject SaveSystem;

    /// <summary>
    /// Stores the id locally, then forwards the same id to SaveSystem. SendMessage calls the
    /// matching method on SaveSystem's components synchronously, and with the default options Unity
    /// logs an error if no component there has SetCurrent_saveID.
    /// </summary>
    public void setGameID(int id)
    {
        gamemode_id = id;
        SaveSystem.SendMessage("SetCurrent_saveID", id);
    }

    /// <summary>
    /// Same pattern as setGameID: keeps the floor id here and forwards it to SaveSystem as
    /// SetCurrent_Floor in the same call.
    /// </summary>
    public void setFloor(int id)
    {
        floor_id = id;
        SaveSystem.SendMessage("SetCurrent_Floor", id);
    }

    /// <summary>
    /// Supplies the slot labels and fonts; it must handle GetBravedex_Strings and
    /// ChangeFont_At_Runtime, and answer the first by calling Send_String on this object.
    /// </summary>
    public GameObject myUIS;
    /// <summary>
    /// Last label delivered by Send_String. It is not cleared between slots, so if myUIS does not
    /// reply for a slot, that slot's label repeats the one before it, or is null for the first slot
    /// shown.
    /// </summary>
    public string myString;

    /// <summary>
    /// This is the callback target for the label text. myUIS is expected to call it while handling
    /// GetBravedex_Strings, and the value stays until the next call.
    /// </summary>
    public void Send_String(string myStringI)
    {
        myString = myStringI;
    }

    /// <summary>
    /// Runs each time this component or its GameObject becomes enabled, so the list is rebuilt
    /// whenever the menu is shown. Slots are visited in order 0 to 23, each behind its own
    /// FileExists check, so a missing slot is skipped without touching the others. Buttons are only
    /// switched on here, never off, so a button whose file is absent keeps whatever active state it
    /// already had.
    /// </summary>
    void OnEnable()
    {
        // Slot 0 is the template for the 24 blocks below; they differ only in the file path, the
        // three button fields and the label index.
        if (ES3.FileExists("MySaves/Bravedex/Bravedex_0/save.txt"))
        {
            // The button is switched on before its file is loaded, so if the load or the indexing
            // fails, the button stays visible with its old texts.
            _button0.SetActive(true);
            // Reads the array stored under the key "BENEATH" in this slot's file; every slot uses
            // the same key, and only the file path changes.
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bravedex/Bravedex_0/save.txt");
            // Entries 60, 61 and 62 are joined with slashes in that order and without padding, so
            // values 4, 9 and 7 give "4/9/7".
            string save_datatext = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            // Minutes get two digits: only values of 9 or less get a leading zero, so 5 becomes
            // "05" while 12 is used as it is.
            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }
            else
            {
                minutos = "" + mySave[64];
            }
            // Entry 63 is written unpadded before the colon, so entries 7 and 5 give "7:05", and
            // 14 and 30 give "14:30".
            string save_datatext2 = mySave[63] + ":" + minutos;
            // Three spaces separate the two parts, giving for example "4/9/7   7:05".
            _button0_data.SendMessage("UpdateText", save_datatext + "   " + save_datatext2);

            // The label index is the slot number plus one, so slot 0 asks for 1 and slot 23 asks
            // for 24. SendMessage runs synchronously, so if myUIS replies through Send_String
            // during this call, myString is already set when SetText2 runs two lines below; moving
            // SetText2 above this line would send the previous slot's label instead.
            myUIS.SendMessage("GetBravedex_Strings", 1);
            // Passes the label object itself, so myUIS can apply the current font to it before its
            // text is set.
            myUIS.SendMessage("ChangeFont_At_Runtime", _button0_txt);
            _button0_txt.SendMessage("SetText2", myString);
        }

        // Slot 1 repeats the slot 0 steps with the _button1 fields and label index 2.
        if (ES3.FileExists("MySaves/Bravedex/Bravedex_1/save.txt"))
        {
            _button1.SetActive(true);
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bravedex/Bravedex_1/save.txt");
            string save_datatext = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }
            else
            {
                minutos = "" + mySave[64];
            }
            string save_datatext2 = mySave[63] + ":" + minutos;
            _button1_data.SendMessage("UpdateText", save_datatext + "   " + save_datatext2);

            myUIS.SendMessage("GetBravedex_Strings", 2);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button1_txt);
            _button1_txt.SendMessage("SetText2", myString);
        }
        // Slot 2 uses the _button2 fields and label index 3; the same pattern holds up to slot 11.
        if (ES3.FileExists("MySaves/Bravedex/Bravedex_2/save.txt"))
        {
            _button2.SetActive(true);
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bravedex/Bravedex_2/save.txt");
            string save_datatext = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }
            else
            {
                minutos = "" + mySave[64];
            }
            string save_datatext2 = mySave[63] + ":" + minutos;
            _button2_data.SendMessage("UpdateText", save_datatext + "   " + save_datatext2);

            myUIS.SendMessage("GetBravedex_Strings", 3);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button2_txt);
            _button2_txt.SendMessage("SetText2", myString);
        }
        if (ES3.FileExists("MySaves/Bravedex/Bravedex_3/save.txt"))
        {
            _button3.SetActive(true);
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bravedex/Bravedex_3/save.txt");
            string save_datatext = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }
            else
            {
                minutos = "" + mySave[64];
            }
            string save_datatext2 = mySave[63] + ":" + minutos;
            _button3_data.SendMessage("UpdateText", save_datatext + "   " + save_datatext2);

            myUIS.SendMessage("GetBravedex_Strings", 4);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button3_txt);
            _button3_txt.SendMessage("SetText2", myString);
        }
        if (ES3.FileExists("MySaves/Bravedex/Bravedex_4/save.txt"))
        {
            _button4.SetActive(true);
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bravedex/Bravedex_4/save.txt");
            string save_datatext = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }
            else
            {
                minutos = "" + mySave[64];
            }
            string save_datatext2 = mySave[63] + ":" + minutos;
            _button4_data.SendMessage("UpdateText", save_datatext + "   " + save_datatext2);

            myUIS.SendMessage("GetBravedex_Strings", 5);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button4_txt);
            _button4_txt.SendMessage("SetText2", myString);
        }
        // Slot 5 uses the _button5 fields and asks for label 6.
        if (ES3.FileExists("MySaves/Bravedex/Bravedex_5/save.txt"))
        {
            _button5.SetActive(true);
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bravedex/Bravedex_5/save.txt");
            string save_datatext = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }
            else
            {
                minutos = "" + mySave[64];
            }
            string save_datatext2 = mySave[63] + ":" + minutos;
            _button5_data.SendMessage("UpdateText", save_datatext + "   " + save_datatext2);

            myUIS.SendMessage("GetBravedex_Strings", 6);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button5_txt);
            _button5_txt.SendMessage("SetText2", myString);

        }
        if (ES3.FileExists("MySaves/Bravedex/Bravedex_6/save.txt"))
        {
            _button6.SetActive(true);
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bravedex/Bravedex_6/save.txt");
            string save_datatext = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }
            else
            {
                minutos = "" + mySave[64];
            }
            string save_datatext2 = mySave[63] + ":" + minutos;
            _button6_data.SendMessage("UpdateText", save_datatext + "   " + save_datatext2);

            myUIS.SendMessage("GetBravedex_Strings", 7);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button6_txt);
            _button6_txt.SendMessage("SetText2", myString);

        }
        // Slot 7 uses the _button7 fields and asks for label 8.
        if (ES3.FileExists("MySaves/Bravedex/Bravedex_7/save.txt"))
        {
            _button7.SetActive(true);
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bravedex/Bravedex_7/save.txt");
            string save_datatext = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }
            else
            {
                minutos = "" + mySave[64];
            }
            string save_datatext2 = mySave[63] + ":" + minutos;
            _button7_data.SendMessage("UpdateText", save_datatext + "   " + save_datatext2);

            myUIS.SendMessage("GetBravedex_Strings", 8);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button7_txt);
            _button7_txt.SendMessage("SetText2", myString);

        }
        if (ES3.FileExists("MySaves/Bravedex/Bravedex_8/save.txt"))
        {
            _button8.SetActive(true);
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bravedex/Bravedex_8/save.txt");
            string save_datatext = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }
            else
            {
                minutos = "" + mySave[64];
            }
            string save_datatext2 = mySave[63] + ":" + minutos;
            _button8_data.SendMessage("UpdateText", save_datatext + "   " + save_datatext2);

            myUIS.SendMessage("GetBravedex_Strings", 9);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button8_txt);
            _button8_txt.SendMessage("SetText2", myString);

        }
        if (ES3.FileExists("MySaves/Bravedex/Bravedex_9/save.txt"))
        {
            _button9.SetActive(true);
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bravedex/Bravedex_9/save.txt");
            string save_datatext = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }
            else
            {
                minutos = "" + mySave[64];
            }
            string save_datatext2 = mySave[63] + ":" + minutos;
            _button9_data.SendMessage("UpdateText", save_datatext + "   " + save_datatext2);

            myUIS.SendMessage("GetBravedex_Strings", 10);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button9_txt);
            _button9_txt.SendMessage("SetText2", myString);

        }
        // Slot 10 uses the _button10 fields and asks for label 11.
        if (ES3.FileExists("MySaves/Bravedex/Bravedex_10/save.txt"))
        {
            _button10.SetActive(true);
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bravedex/Bravedex_10/save.txt");
            string save_datatext = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }
            else
            {
                minutos = "" + mySave[64];
            }
            string save_datatext2 = mySave[63] + ":" + minutos;
            _button10_data.SendMessage("UpdateText", save_datatext + "   " + save_datatext2);

            myUIS.SendMessage("GetBravedex_Strings", 11);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button10_txt);
            _button10_txt.SendMessage("SetText2", myString);

        }
        // Slot 11 is the last slot whose field number matches its slot number; it asks for label
        // 12.
        if (ES3.FileExists("MySaves/Bravedex/Bravedex_11/save.txt"))
        {
            _button11.SetActive(true);
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bravedex/Bravedex_11/save.txt");
            string save_datatext = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }
            else
            {
                minutos = "" + mySave[64];
            }
            string save_datatext2 = mySave[63] + ":" + minutos;
            _button11_data.SendMessage("UpdateText", save_datatext + "   " + save_datatext2);

            myUIS.SendMessage("GetBravedex_Strings", 12);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button11_txt);
            _button11_txt.SendMessage("SetText2", myString);

        }
        // Slot 12 is the first to use the offset fields: it drives _button19 and its _txt and
        // _data objects, and asks for label 13, so the label index still follows the slot number,
        // not the field number.
        if (ES3.FileExists("MySaves/Bravedex/Bravedex_12/save.txt"))
        {
            _button19.SetActive(true);
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bravedex/Bravedex_12/save.txt");
            string save_datatext = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }
            else
            {
                minutos = "" + mySave[64];
            }
            string save_datatext2 = mySave[63] + ":" + minutos;
            _button19_data.SendMessage("UpdateText", save_datatext + "   " + save_datatext2);

            myUIS.SendMessage("GetBravedex_Strings", 13);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button19_txt);
            _button19_txt.SendMessage("SetText2", myString);

        }
        // Slot 13 drives _button20 and asks for label 14.
        if (ES3.FileExists("MySaves/Bravedex/Bravedex_13/save.txt"))
        {
            _button20.SetActive(true);
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bravedex/Bravedex_13/save.txt");
            string save_datatext = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }
            else
            {
                minutos = "" + mySave[64];
            }
            string save_datatext2 = mySave[63] + ":" + minutos;
            _button20_data.SendMessage("UpdateText", save_datatext + "   " + save_datatext2);

            myUIS.SendMessage("GetBravedex_Strings", 14);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button20_txt);
            _button20_txt.SendMessage("SetText2", myString);

        }
        // Slot 14 drives _button21 and asks for label 15.
        if (ES3.FileExists("MySaves/Bravedex/Bravedex_14/save.txt"))
        {
            _button21.SetActive(true);
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bravedex/Bravedex_14/save.txt");
            string save_datatext = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }
            else
            {
                minutos = "" + mySave[64];
            }
            string save_datatext2 = mySave[63] + ":" + minutos;
            _button21_data.SendMessage("UpdateText", save_datatext + "   " + save_datatext2);

            myUIS.SendMessage("GetBravedex_Strings", 15);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button21_txt);
            _button21_txt.SendMessage("SetText2", myString);

        }
        if (ES3.FileExists("MySaves/Bravedex/Bravedex_15/save.txt"))
        {
            _button22.SetActive(true);
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bravedex/Bravedex_15/save.txt");
            string save_datatext = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }
            else
            {
                minutos = "" + mySave[64];
            }
            string save_datatext2 = mySave[63] + ":" + minutos;
            _button22_data.SendMessage("UpdateText", save_datatext + "   " + save_datatext2);

            myUIS.SendMessage("GetBravedex_Strings", 16);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button22_txt);
            _button22_txt.SendMessage("SetText2", myString);

        }
        // Slot 16 drives _button23 and asks for label 17.
        if (ES3.FileExists("MySaves/Bravedex/Bravedex_16/save.txt"))
        {
            _button23.SetActive(true);
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bravedex/Bravedex_16/save.txt");
            string save_datatext = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }
            else
            {
                minutos = "" + mySave[64];
            }
            string save_datatext2 = mySave[63] + ":" + minutos;
            _button23_data.SendMessage("UpdateText", save_datatext + "   " + save_datatext2);

            myUIS.SendMessage("GetBravedex_Strings", 17);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button23_txt);
            _button23_txt.SendMessage("SetText2", myString);

        }
        if (ES3.FileExists("MySaves/Bravedex/Bravedex_17/save.txt"))
        {
            _button24.SetActive(true);
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bravedex/Bravedex_17/save.txt");
            string save_datatext = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }
            else
            {
                minutos = "" + mySave[64];
            }
            string save_datatext2 = mySave[63] + ":" + minutos;
            _button24_data.SendMessage("UpdateText", save_datatext + "   " + save_datatext2);

            myUIS.SendMessage("GetBravedex_Strings", 18);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button24_txt);
            _button24_txt.SendMessage("SetText2", myString);

        }
        // Slot 18 drives _button25 and asks for label 19.
        if (ES3.FileExists("MySaves/Bravedex/Bravedex_18/save.txt"))
        {
            _button25.SetActive(true);
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bravedex/Bravedex_18/save.txt");
            string save_datatext = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }
            else
            {
                minutos = "" + mySave[64];
            }
            string save_datatext2 = mySave[63] + ":" + minutos;
            _button25_data.SendMessage("UpdateText", save_datatext + "   " + save_datatext2);

            myUIS.SendMessage("GetBravedex_Strings", 19);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button25_txt);
            _button25_txt.SendMessage("SetText2", myString);

        }
        if (ES3.FileExists("MySaves/Bravedex/Bravedex_19/save.txt"))
        {
            _button26.SetActive(true);
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bravedex/Bravedex_19/save.txt");
            string save_datatext = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }
            else
            {
                minutos = "" + mySave[64];
            }
            string save_datatext2 = mySave[63] + ":" + minutos;
            _button26_data.SendMessage("UpdateText", save_datatext + "   " + save_datatext2);

            myUIS.SendMessage("GetBravedex_Strings", 20);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button26_txt);
            _button26_txt.SendMessage("SetText2", myString);

        }
        // Slot 20 drives _button27 and asks for label 21.
        if (ES3.FileExists("MySaves/Bravedex/Bravedex_20/save.txt"))
        {
            _button27.SetActive(true);
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bravedex/Bravedex_20/save.txt");
            string save_datatext = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }
            else
            {
                minutos = "" + mySave[64];
            }
            string save_datatext2 = mySave[63] + ":" + minutos;
            _button27_data.SendMessage("UpdateText", save_datatext + "   " + save_datatext2);

            myUIS.SendMessage("GetBravedex_Strings", 21);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button27_txt);
            _button27_txt.SendMessage("SetText2", myString);

        }
        // Slot 21 drives _button28 and asks for label 22.
        if (ES3.FileExists("MySaves/Bravedex/Bravedex_21/save.txt"))
        {
            _button28.SetActive(true);
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bravedex/Bravedex_21/save.txt");
            string save_datatext = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }
            else
            {
                minutos = "" + mySave[64];
            }
            string save_datatext2 = mySave[63] + ":" + minutos;
            _button28_data.SendMessage("UpdateText", save_datatext + "   " + save_datatext2);

            myUIS.SendMessage("GetBravedex_Strings", 22);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button28_txt);
            _button28_txt.SendMessage("SetText2", myString);

        }
        // Slot 22 drives _button29 and asks for label 23.
        if (ES3.FileExists("MySaves/Bravedex/Bravedex_22/save.txt"))
        {
            _button29.SetActive(true);
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bravedex/Bravedex_22/save.txt");
            string save_datatext = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }
            else
            {
                minutos = "" + mySave[64];
            }
            string save_datatext2 = mySave[63] + ":" + minutos;
            _button29_data.SendMessage("UpdateText", save_datatext + "   " + save_datatext2);

            myUIS.SendMessage("GetBravedex_Strings", 23);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button29_txt);
            _button29_txt.SendMessage("SetText2", myString);
        }
        // Slot 23 is the last one checked: it drives _button30 and asks for label 24, and no file
        // beyond Bravedex_23 is looked for.
        if (ES3.FileExists("MySaves/Bravedex/Bravedex_23/save.txt"))
        {
            _button30.SetActive(true);
            // After this load mySave keeps the slot 23 array until the next OnEnable or another
            // write to the public field.
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bravedex/Bravedex_23/save.txt");
            string save_datatext = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }
            else
            {
                minutos = "" + mySave[64];
            }
            string save_datatext2 = mySave[63] + ":" + minutos;
            _button30_data.SendMessage("UpdateText", save_datatext + "   " + save_datatext2);

            // As in every block, the string request comes before the font change and SetText2, so
            // the label sent to _button30_txt is whatever myUIS returned for index 24.
            myUIS.SendMessage("GetBravedex_Strings", 24);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button30_txt);
            _button30_txt.SendMessage("SetText2", myString);
        }


    }
}
