/*
 * Fills a save-slot menu each time the component is enabled: for every Cysatro slot file that
 * exists it shows that slot's button, loads the file's integer array, and writes a saved date and
 * time plus a label fetched from the myUIS object. Labels come back through Send_String into
 * myString, which OnEnable reads right after asking for them, so both depend on SendMessage
 * running the receiver before it returns. setGameID and setFloor keep a chosen id locally and pass
 * it on to the SaveSystem object by message name. Slots are handled one after another in file
 * order and share the mySave, minutos and myString fields.
 */
using UnityEngine;
using TMPro;

/// <summary>
/// Cysatro load menu for nineteen slot files, Cysatro_0 to Cysatro_18. The label index is always
/// the file number plus one.
/// </summary>
public class LoadCysatro : MonoBehaviour
{
    /// <summary>
    /// Each slot uses three objects: the button that OnEnable switches on, a _txt object that gets
    /// a font change and then the label text, and a _data object that gets the date and time line.
    /// </summary>
    public GameObject _button0;
    public GameObject _button0_txt;
    public GameObject _button0_data;
    /// <summary>
    /// Replaced by each loaded file's array in OnEnable, so this 100-element initial array only
    /// lasts until the first existing slot is read. Afterwards it holds the array of the last slot
    /// found. OnEnable reads indexes 60 to 64, so a loaded array needs at least 65 elements; a
    /// shorter one throws and ends OnEnable before any later slot.
    /// </summary>
    public int[] mySave = new int[100];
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
    /// Buttons 12 to 18 are not declared. The Cysatro_12 to Cysatro_18 files map to _button19 to
    /// _button25, and _button26 to _button30 are never used by OnEnable.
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
    /// Scratch field for the minute text, set in each slot block just before it is joined into the
    /// time. Between calls it keeps the last slot's value.
    /// </summary>
    private string minutos;

    /// <summary>
    /// Stays -1 until setGameID runs; the attribute hides it from the Inspector, but it is still
    /// public and serialized.
    /// </summary>
    [HideInInspector]
    public int gamemode_id = -1;
    /// <summary>
    /// Stays -1 until setFloor runs.
    /// </summary>
    [HideInInspector]
    public int floor_id = -1;
    /// <summary>
    /// Receives the chosen save and floor ids by message name. With Unity's default SendMessage
    /// options, a target with no matching method logs an error rather than throwing.
    /// </summary>
    public GameObject SaveSystem;
    /// <summary>
    /// Gets GetCysatro_Strings with a label number from 1 to 19 and ChangeFont_At_Runtime with each
    /// shown _txt object.
    /// </summary>
    public GameObject myUIS;

    /// <summary>
    /// Holds the last label received through Send_String. OnEnable passes whatever it holds to
    /// SetText2, so if no reply arrives for a slot, that slot shows the previous slot's label, or
    /// the serialized value for the first slot handled.
    /// </summary>
    public string myString;

    /// <summary>
    /// Stores the id first and then forwards the same value, so gamemode_id already matches by the
    /// time SaveSystem handles SetCurrent_saveID.
    /// </summary>
    public void setGameID(int id)
    {
        gamemode_id = id;
        SaveSystem.SendMessage("SetCurrent_saveID", id);
    }

    /// <summary>
    /// Works like setGameID but for the floor, sending SetCurrent_Floor. No range check is made
    /// here; any int, including -1, is stored and passed on.
    /// </summary>
    public void setFloor(int id)
    {
        floor_id = id;
        SaveSystem.SendMessage("SetCurrent_Floor", id);
    }

    /// <summary>
    /// Target of the label lookups. It only overwrites myString, so a null input is stored as null
    /// and later sent to SetText2 unchanged.
    /// </summary>
    public void Send_String(string myStringI)
    {
        myString = myStringI;
    }

    /// <summary>
    /// Runs on every enable, not just once, so reopening the menu rereads each file. It only ever
    /// switches buttons on. A button shown earlier stays visible after its file is gone, and slots
    /// without a file keep whatever state the scene gave them.
    /// </summary>
    void OnEnable()
    {
        // Cysatro files start at 0, while the Science files start at 1. Here file N lights
        // _buttonN and asks for label N+1.
        if (ES3.FileExists("MySaves/Cysatro/Cysatro_0/save.txt"))
        {
            // The button is switched on before loading. If the load or the index reads below
            // throw, the button is already visible while its texts keep their old values, and
            // OnEnable stops before any later slot.
            _button0.active = true;
            // Reads the int array stored under the key BENEATH in this slot's file; every slot
            // uses the same key.
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_0/save.txt");
            // Joins indexes 60, 61 and 62 with slashes and no padding. For example, values 5, 6
            // and 7 give 5/6/7, and 12, 6 and 7 give 12/6/7.
            string subD = mySave[60].ToString() + "/" + mySave[61].ToString() + "/" + mySave[62].ToString();

            // Pads one-digit minutes: mySave[64] = 5 becomes 05, while 42 stays 42. Every value at
            // or below 9 gets the prefix, so a negative value such as -3 comes out as 0-3.
            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64].ToString();
            }
            else
            {
                minutos = mySave[64].ToString();
            }

            // The hour at index 63 is not padded. With mySave[63] = 7 and mySave[64] = 5, this
            // gives 7:05.
            string subT = mySave[63].ToString() + ":" + minutos;
            

            // Three spaces separate date and time, so the example values above give 5/6/7   7:05.
            _button0_data.SendMessage("UpdateText", (subD + "   "+subT));
            // GetCysatro_Strings has to call Send_String before the SetText2 line below, because
            // that line reads myString straight after the call returns.
            myUIS.SendMessage("GetCysatro_Strings", 1);
            // Passes the _txt GameObject itself as the argument, so the receiver on myUIS acts on
            // that object before its text is set.
            myUIS.SendMessage("ChangeFont_At_Runtime", _button0_txt);
            // SetText2 gets the string that myString refers to at this moment, so later replies
            // that reassign myString do not change text already sent.
            _button0_txt.SendMessage("SetText2", myString);
        }

        // Same steps as slot 0, for file Cysatro_1, _button1 and label 2. Every block reloads
        // mySave, so earlier slots' data is no longer held once a later file is found.
        if (ES3.FileExists("MySaves/Cysatro/Cysatro_1/save.txt"))
        {
            _button1.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_1/save.txt");
            string subD = mySave[60].ToString() + "/" + mySave[61].ToString() + "/" + mySave[62].ToString();

            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64].ToString();
            }
            else
            {
                minutos = mySave[64].ToString();
            }

            string subT = mySave[63].ToString() + ":" + minutos;
            

            _button1_data.SendMessage("UpdateText", (subD+"   "+subT));
            myUIS.SendMessage("GetCysatro_Strings", 2);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button1_txt);
            _button1_txt.SendMessage("SetText2", myString);
        }

        // Blocks are independent: an absent file only skips its own block. If files 0 and 2 exist
        // without 1, button 1 is left untouched while buttons 0 and 2 are still filled.
        if (ES3.FileExists("MySaves/Cysatro/Cysatro_2/save.txt"))
        {
            _button2.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_2/save.txt");
            string subD = mySave[60].ToString() + "/" + mySave[61].ToString() + "/" + mySave[62].ToString();

            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64].ToString();
            }
            else
            {
                minutos = mySave[64].ToString();
            }

            string subT = mySave[63].ToString() + ":" + minutos;
            

            _button2_data.SendMessage("UpdateText", (subD+"   "+subT));
            myUIS.SendMessage("GetCysatro_Strings", 3);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button2_txt);
            _button2_txt.SendMessage("SetText2", myString);
        }

        if (ES3.FileExists("MySaves/Cysatro/Cysatro_3/save.txt"))
        {
            _button3.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_3/save.txt");
            string subD = mySave[60].ToString() + "/" + mySave[61].ToString() + "/" + mySave[62].ToString();

            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64].ToString();
            }
            else
            {
                minutos = mySave[64].ToString();
            }

            string subT = mySave[63].ToString() + ":" + minutos;
            

            _button3_data.SendMessage("UpdateText", (subD + "   "+subT));
            myUIS.SendMessage("GetCysatro_Strings", 4);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button3_txt);
            _button3_txt.SendMessage("SetText2", myString);
        }

        if (ES3.FileExists("MySaves/Cysatro/Cysatro_4/save.txt"))
        {
            _button4.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_4/save.txt");
            string subD = mySave[60].ToString() + "/" + mySave[61].ToString() + "/" + mySave[62].ToString();

            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64].ToString();
            }
            else
            {
                minutos = mySave[64].ToString();
            }

            string subT = mySave[63].ToString() + ":" + minutos;
            

            _button4_data.SendMessage("UpdateText", (subD + "   "+subT));
            myUIS.SendMessage("GetCysatro_Strings", 5);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button4_txt);
            _button4_txt.SendMessage("SetText2", myString);
        }

        if (ES3.FileExists("MySaves/Cysatro/Cysatro_5/save.txt"))
        {
            _button5.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_5/save.txt");
            string subD = mySave[60].ToString() + "/" + mySave[61].ToString() + "/" + mySave[62].ToString();

            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64].ToString();
            }
            else
            {
                minutos = mySave[64].ToString();
            }

            string subT = mySave[63].ToString() + ":" + minutos;
            

            _button5_data.SendMessage("UpdateText", (subD + "   "+subT));
            myUIS.SendMessage("GetCysatro_Strings", 6);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button5_txt);
            _button5_txt.SendMessage("SetText2", myString);
        }

        if (ES3.FileExists("MySaves/Cysatro/Cysatro_6/save.txt"))
        {
            _button6.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_6/save.txt");
            string subD = mySave[60].ToString() + "/" + mySave[61].ToString() + "/" + mySave[62].ToString();

            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64].ToString();
            }
            else
            {
                minutos = mySave[64].ToString();
            }

            string subT = mySave[63].ToString() + ":" + minutos;
            

            _button6_data.SendMessage("UpdateText", (subD + "   "+subT));
            myUIS.SendMessage("GetCysatro_Strings", 7);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button6_txt);
            _button6_txt.SendMessage("SetText2", myString);
        }

        if (ES3.FileExists("MySaves/Cysatro/Cysatro_7/save.txt"))
        {
            _button7.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_7/save.txt");
            string subD = mySave[60].ToString() + "/" + mySave[61].ToString() + "/" + mySave[62].ToString();

            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64].ToString();
            }
            else
            {
                minutos = mySave[64].ToString();
            }

            string subT = mySave[63].ToString() + ":" + minutos;
            

            _button7_data.SendMessage("UpdateText", (subD + "   "+subT));
            myUIS.SendMessage("GetCysatro_Strings", 8);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button7_txt);
            _button7_txt.SendMessage("SetText2", myString);
        }

        // For files 0 to 11, the label number is one above the file number, so file 8 asks for
        // label 9.
        if (ES3.FileExists("MySaves/Cysatro/Cysatro_8/save.txt"))
        {
            _button8.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_8/save.txt");
            string subD = mySave[60].ToString() + "/" + mySave[61].ToString() + "/" + mySave[62].ToString();

            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64].ToString();
            }
            else
            {
                minutos = mySave[64].ToString();
            }

            string subT = mySave[63].ToString() + ":" + minutos;
            

            _button8_data.SendMessage("UpdateText", (subD + "   "+subT));
            myUIS.SendMessage("GetCysatro_Strings", 9);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button8_txt);
            _button8_txt.SendMessage("SetText2", myString);
        }

        if (ES3.FileExists("MySaves/Cysatro/Cysatro_9/save.txt"))
        {
            _button9.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_9/save.txt");
            string subD = mySave[60].ToString() + "/" + mySave[61].ToString() + "/" + mySave[62].ToString();

            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64].ToString();
            }
            else
            {
                minutos = mySave[64].ToString();
            }

            string subT = mySave[63].ToString() + ":" + minutos;
            

            _button9_data.SendMessage("UpdateText", (subD + "   "+subT));
            myUIS.SendMessage("GetCysatro_Strings", 10);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button9_txt);
            _button9_txt.SendMessage("SetText2", myString);
        }

        // Paths differ only in the number after Cysatro_. If a slot was written under any other
        // path, FileExists finds nothing here and the slot is skipped.
        if (ES3.FileExists("MySaves/Cysatro/Cysatro_10/save.txt"))
        {
            _button10.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_10/save.txt");
            string subD = mySave[60].ToString() + "/" + mySave[61].ToString() + "/" + mySave[62].ToString();

            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64].ToString();
            }
            else
            {
                minutos = mySave[64].ToString();
            }

            string subT = mySave[63].ToString() + ":" + minutos;
            

            _button10_data.SendMessage("UpdateText", (subD + "   "+subT));
            myUIS.SendMessage("GetCysatro_Strings", 11);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button10_txt);
            _button10_txt.SendMessage("SetText2", myString);
        }

        if (ES3.FileExists("MySaves/Cysatro/Cysatro_11/save.txt"))
        {
            _button11.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_11/save.txt");
            string subD = mySave[60].ToString() + "/" + mySave[61].ToString() + "/" + mySave[62].ToString();

            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64].ToString();
            }
            else
            {
                minutos = mySave[64].ToString();
            }

            string subT = mySave[63].ToString() + ":" + minutos;
            

            _button11_data.SendMessage("UpdateText", (subD + "   "+subT));
            myUIS.SendMessage("GetCysatro_Strings", 12);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button11_txt);
            _button11_txt.SendMessage("SetText2", myString);
        }

        // From here on, the button number is not the file number: button = file + 7 and label =
        // file + 1. File 12 lights _button19 and asks for label 13.
        if (ES3.FileExists("MySaves/Cysatro/Cysatro_12/save.txt"))
        {
            _button19.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_12/save.txt");
            string subD = mySave[60].ToString() + "/" + mySave[61].ToString() + "/" + mySave[62].ToString();

            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64].ToString();
            }
            else
            {
                minutos = mySave[64].ToString();
            }

            string subT = mySave[63].ToString() + ":" + minutos;
            

            _button19_data.SendMessage("UpdateText", (subD + "   "+subT));
            // The label number follows the file, not the button: 13 here, not 20.
            myUIS.SendMessage("GetCysatro_Strings", 13);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button19_txt);
            _button19_txt.SendMessage("SetText2", myString);
        }

        if (ES3.FileExists("MySaves/Cysatro/Cysatro_13/save.txt"))
        {
            _button20.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_13/save.txt");
            string subD = mySave[60].ToString() + "/" + mySave[61].ToString() + "/" + mySave[62].ToString();

            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64].ToString();
            }
            else
            {
                minutos = mySave[64].ToString();
            }

            string subT = mySave[63].ToString() + ":" + minutos;
            

            _button20_data.SendMessage("UpdateText", (subD+"   "+subT));
            myUIS.SendMessage("GetCysatro_Strings", 14);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button20_txt);
            _button20_txt.SendMessage("SetText2", myString);
        }

        if (ES3.FileExists("MySaves/Cysatro/Cysatro_14/save.txt"))
        {
            _button21.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_14/save.txt");
            string subD = mySave[60].ToString() + "/" + mySave[61].ToString() + "/" + mySave[62].ToString();

            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64].ToString();
            }
            else
            {
                minutos = mySave[64].ToString();
            }

            string subT = mySave[63].ToString() + ":" + minutos;
            

            _button21_data.SendMessage("UpdateText", (subD + "   "+subT));
            myUIS.SendMessage("GetCysatro_Strings", 15);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button21_txt);
            _button21_txt.SendMessage("SetText2", myString);
        }

        if (ES3.FileExists("MySaves/Cysatro/Cysatro_15/save.txt"))
        {
            _button22.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_15/save.txt");
            string subD = mySave[60].ToString() + "/" + mySave[61].ToString() + "/" + mySave[62].ToString();

            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64].ToString();
            }
            else
            {
                minutos = mySave[64].ToString();
            }

            string subT = mySave[63].ToString() + ":" + minutos;
            

            _button22_data.SendMessage("UpdateText", (subD + "   "+subT));
            myUIS.SendMessage("GetCysatro_Strings", 16);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button22_txt);
            _button22_txt.SendMessage("SetText2", myString);
        }

        // File 16 goes to _button23 and label 17, following button = file + 7.
        if (ES3.FileExists("MySaves/Cysatro/Cysatro_16/save.txt"))
        {
            _button23.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_16/save.txt");
            string subD = mySave[60].ToString() + "/" + mySave[61].ToString() + "/" + mySave[62].ToString();

            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64].ToString();
            }
            else
            {
                minutos = mySave[64].ToString();
            }

            string subT = mySave[63].ToString() + ":" + minutos;
            

            _button23_data.SendMessage("UpdateText", (subD + "   "+subT));
            myUIS.SendMessage("GetCysatro_Strings", 17);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button23_txt);
            _button23_txt.SendMessage("SetText2", myString);
        }

        if (ES3.FileExists("MySaves/Cysatro/Cysatro_17/save.txt"))
        {
            _button24.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_17/save.txt");
            string subD = mySave[60].ToString() + "/" + mySave[61].ToString() + "/" + mySave[62].ToString();

            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64].ToString();
            }
            else
            {
                minutos = mySave[64].ToString();
            }

            string subT = mySave[63].ToString() + ":" + minutos;
            

            _button24_data.SendMessage("UpdateText", (subD+"   "+subT));
            myUIS.SendMessage("GetCysatro_Strings", 18);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button24_txt);
            _button24_txt.SendMessage("SetText2", myString);
        }

        // Last slot checked. When this file exists, mySave, minutos and myString keep this slot's
        // values after OnEnable returns.
        if (ES3.FileExists("MySaves/Cysatro/Cysatro_18/save.txt"))
        {
            _button25.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_18/save.txt");
            string subD = mySave[60].ToString() + "/" + mySave[61].ToString() + "/" + mySave[62].ToString();

            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64].ToString();
            }
            else
            {
                minutos = mySave[64].ToString();
            }

            string subT = mySave[63].ToString() + ":" + minutos;
            

            _button25_data.SendMessage("UpdateText", (subD + "   "+subT));
            myUIS.SendMessage("GetCysatro_Strings", 19);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button25_txt);
            _button25_txt.SendMessage("SetText2", myString);
        }
    }
}
