/*
 * Fills a load-game window with one entry per Ivanov save file that exists, each time this object
 * is enabled. OnEnable checks a fixed list of save paths in order. For each file it finds, it
 * shows the matching button, loads the file's int array, and writes a date and time from that
 * array into the button's data label. It then asks myUIS for a text and a font for the button's
 * text label. That text arrives in the shared myString field, which Send_String sets, and is
 * pushed on with SetText2. setGameID and setFloor store a choice here and forward it to SaveSystem
 * by SendMessage.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using DevionGames.UIWidgets;
public class LoadIvanov : MonoBehaviour
	{
     /// <summary>
     /// Slot 0 uses three objects: the root made active when its save file exists, the label that
     /// gets the slot text through SetText2, and the object that gets the date and time through
     /// UpdateText. Every later triple has the same roles, and each one OnEnable reaches for an
     /// existing file must be assigned in the Inspector.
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
     /// Button numbering jumps from 11 to 19 here; _button19 through _button23 serve the folders
     /// Ivanov_14 through Ivanov_18 in OnEnable.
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



    /// <summary>
    /// Replaced by every ES3.Load in OnEnable, so after enabling it holds the array of the last
    /// save file found, or the initial 100 zeros if none was found; indices 60 to 62 form the date,
    /// 63 goes before the colon and 64, zero-padded, after it.
    /// </summary>
    public int[] mySave = new int[100];
    /// <summary>
    /// Stays -1 until setGameID is called; nothing in this class reads it back.
    /// </summary>
    public int gamemode_id = -1;
    /// <summary>
    /// Stays -1 until setFloor is called; like gamemode_id, it is only written here.
    /// </summary>
    public int floor_id = -1;
    /// <summary>
    /// Holds the two-character text after the colon; each block in OnEnable sets it again before
    /// building its time string, so no value carries over between slots.
    /// </summary>
    string minutos;

    /// <summary>
    /// Receives SetCurrent_saveID and SetCurrent_Floor through SendMessage; with the default
    /// options Unity logs an error if no component on that object handles the message.
    /// </summary>
    public GameObject SaveSystem;
    /// <summary>
    /// Receives GetIvanov_Strings and ChangeFont_At_Runtime once for every save file OnEnable
    /// finds.
    /// </summary>
    public GameObject myUIS;
    /// <summary>
    /// The text SetText2 applies to each slot label; Send_String is the only method in this class
    /// that writes it.
    /// </summary>
    public string myString;

    /// <summary>
    /// Stores the id and forwards the same value to SaveSystem; SendMessage runs the receiving
    /// handler before returning, so SaveSystem has the value by the time this method ends.
    /// </summary>
    public void setGameID(int id)
    {
        gamemode_id = id;
        SaveSystem.SendMessage("SetCurrent_saveID", id);

    }

    /// <summary>
    /// Same pattern as setGameID, for the floor: store locally, then forward to SaveSystem under
    /// SetCurrent_Floor.
    /// </summary>
    public void setFloor(int id)
    {
        floor_id = id;
        SaveSystem.SendMessage("SetCurrent_Floor", id);
    }

    /// <summary>
    /// OnEnable reads myString right after asking myUIS for a slot's string, so whatever value this
    /// method has stored at that moment is what appears on the label.
    /// </summary>
    public void Send_String(string myStringI)
    {
        myString = myStringI;
    }


    //Ao abrir a janela, busca o Save na pasta e exibe os detalhes na tela//
    private void OnEnable()
    {

        // Each block below handles one save path and runs only if that file exists. Nothing in
        // this method hides a button, so a missing file leaves its button in whatever active state
        // it already had. The blocks are independent and run in this fixed order.
        if (ES3.FileExists("MySaves/Ivanov/Ivanov_0/save.txt") == true)
        {
           
            // Shows this slot's button; it stays shown after the method returns, even on a later
            // enable where the file is gone, unless something else hides it.
            _button0.active = true;
            // Reads the value stored under the key "BENEATH" in that file as an int array; the
            // array needs at least 65 elements because indices 60 to 64 are read next.
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Ivanov/Ivanov_0/save.txt");
            string myDate;
            // Joins the three values with slashes and no padding, e.g. 1, 2 and 3 become "1/2/3".
            myDate = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            // Pads only the value after the colon: 5 becomes "05" and 42 stays "42". The value
            // before the colon is never padded, so 9 and 5 show as "9:05".
            if(mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }else{ minutos = mySave[64].ToString(); }

            string myTime;
            myTime = mySave[63] + ":" + minutos;
            // Date and time are separated by three spaces, e.g. "1/2/3   9:05".
            _button0_data.SendMessage("UpdateText", myDate + "   " + myTime);
            // The number sent is this slot's text index. It rises by one per block in order, from
            // 1 to 17, whatever the folder or button number is.
            myUIS.SendMessage("GetIvanov_Strings",1);
            // Passes the label GameObject itself as the argument, so myUIS works on that exact
            // object.
            myUIS.SendMessage("ChangeFont_At_Runtime",_button0_txt);
            // Sends whatever myString holds after the two calls above; unless Send_String ran in
            // between, this is the text left from an earlier slot or call.
            _button0_txt.SendMessage("SetText2", myString);
        }
        if (ES3.FileExists("MySaves/Ivanov/Ivanov_1/save.txt") == true)
        {
            _button1.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Ivanov/Ivanov_1/save.txt");
            string myDate;
            myDate = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if(mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }else{ minutos = mySave[64].ToString(); }

            string myTime;
            myTime = mySave[63] + ":" + minutos;
           
            _button1_data.SendMessage("UpdateText", myDate + "   " + myTime);
            myUIS.SendMessage("GetIvanov_Strings",2);
            myUIS.SendMessage("ChangeFont_At_Runtime",_button1_txt);
            _button1_txt.SendMessage("SetText2", myString);
        }
        // From here folder numbers run ahead of button numbers: Ivanov_3 lights _button2 and asks
        // for string 3. Changing a slot means editing its path in both ES3 calls, its three button
        // fields and its string index together.
        if (ES3.FileExists("MySaves/Ivanov/Ivanov_3/save.txt") == true)
        {
            _button2.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Ivanov/Ivanov_3/save.txt");
            string myDate;
            myDate = mySave[60] + "/" + mySave[61] + "/" + mySave[62];

            if(mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }else{ minutos = mySave[64].ToString(); }

            string myTime;
            myTime = mySave[63] + ":" + minutos;
            _button2_data.SendMessage("UpdateText", myDate + "   " + myTime);
            myUIS.SendMessage("GetIvanov_Strings",3);
            myUIS.SendMessage("ChangeFont_At_Runtime",_button2_txt);
            _button2_txt.SendMessage("SetText2", myString);
        }
        // Ivanov_5 maps to _button3 and string 4; the same offsets continue for the next blocks.
        if (ES3.FileExists("MySaves/Ivanov/Ivanov_5/save.txt") == true)
        {
            _button3.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Ivanov/Ivanov_5/save.txt");
            string myDate;
            myDate = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if(mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }else{ minutos = mySave[64].ToString(); }
            string myTime;
            myTime = mySave[63] + ":" + minutos;
            _button3_data.SendMessage("UpdateText", myDate + "   " + myTime);
            myUIS.SendMessage("GetIvanov_Strings",4);
            myUIS.SendMessage("ChangeFont_At_Runtime",_button3_txt);
            _button3_txt.SendMessage("SetText2", myString);
        }
        if (ES3.FileExists("MySaves/Ivanov/Ivanov_6/save.txt") == true)
        {
            _button4.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Ivanov/Ivanov_6/save.txt");
            string myDate;
            myDate = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if(mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }else{ minutos = mySave[64].ToString(); }
            string myTime;
            myTime = mySave[63] + ":" + minutos;
            _button4_data.SendMessage("UpdateText", myDate + "   " + myTime);
            myUIS.SendMessage("GetIvanov_Strings",5);
            myUIS.SendMessage("ChangeFont_At_Runtime",_button4_txt);
            _button4_txt.SendMessage("SetText2", myString);
        }
        if (ES3.FileExists("MySaves/Ivanov/Ivanov_7/save.txt") == true)
        {
            _button5.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Ivanov/Ivanov_7/save.txt");
            string myDate;
            myDate = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if(mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }else{ minutos = mySave[64].ToString(); }
            string myTime;
            myTime = mySave[63] + ":" + minutos;
            _button5_data.SendMessage("UpdateText", myDate + "   " + myTime);
            myUIS.SendMessage("GetIvanov_Strings",6);
            myUIS.SendMessage("ChangeFont_At_Runtime",_button5_txt);
            _button5_txt.SendMessage("SetText2", myString);
        }
        if (ES3.FileExists("MySaves/Ivanov/Ivanov_8/save.txt") == true)
        {
            _button6.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Ivanov/Ivanov_8/save.txt");
            string myDate;
            myDate = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if(mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }else{ minutos = mySave[64].ToString(); }
            string myTime;
            myTime = mySave[63] + ":" + minutos;
            _button6_data.SendMessage("UpdateText", myDate + "   " + myTime);
            myUIS.SendMessage("GetIvanov_Strings",7);
            myUIS.SendMessage("ChangeFont_At_Runtime",_button6_txt);
            _button6_txt.SendMessage("SetText2", myString);
        }
        if (ES3.FileExists("MySaves/Ivanov/Ivanov_9/save.txt") == true)
        {
            _button7.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Ivanov/Ivanov_9/save.txt");
            string myDate;
            myDate = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if(mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }else{ minutos = mySave[64].ToString(); }
            string myTime;
            myTime = mySave[63] + ":" + minutos;
            _button7_data.SendMessage("UpdateText", myDate + "   " + myTime);
            myUIS.SendMessage("GetIvanov_Strings",8);
            myUIS.SendMessage("ChangeFont_At_Runtime",_button7_txt);
            _button7_txt.SendMessage("SetText2", myString);
        }
        // Ivanov_10 feeds _button8 with string 9.
        if (ES3.FileExists("MySaves/Ivanov/Ivanov_10/save.txt") == true)
        {
            _button8.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Ivanov/Ivanov_10/save.txt");
            string myDate;
            myDate = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if(mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }else{ minutos = mySave[64].ToString(); }
            string myTime;
            myTime = mySave[63] + ":" + minutos;
            _button8_data.SendMessage("UpdateText", myDate + "   " + myTime);
            myUIS.SendMessage("GetIvanov_Strings",9);
            myUIS.SendMessage("ChangeFont_At_Runtime",_button8_txt);
            _button8_txt.SendMessage("SetText2", myString);
        }
        if (ES3.FileExists("MySaves/Ivanov/Ivanov_11/save.txt") == true)
        {
            _button9.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Ivanov/Ivanov_11/save.txt");
            string myDate;
            myDate = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if(mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }else{ minutos = mySave[64].ToString(); }
            string myTime;
            myTime = mySave[63] + ":" + minutos;
            _button9_data.SendMessage("UpdateText", myDate + "   "  + myTime);
            myUIS.SendMessage("GetIvanov_Strings",10);
            myUIS.SendMessage("ChangeFont_At_Runtime",_button9_txt);
            _button9_txt.SendMessage("SetText2", myString);
        }
        if (ES3.FileExists("MySaves/Ivanov/Ivanov_12/save.txt") == true)
        {
            _button10.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Ivanov/Ivanov_12/save.txt");
            string myDate;
            myDate = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if(mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }else{ minutos = mySave[64].ToString(); }
            string myTime;
            myTime = mySave[63] + ":" + minutos;
            _button10_data.SendMessage("UpdateText", myDate + "   "+ myTime);
            myUIS.SendMessage("GetIvanov_Strings",11);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button10_txt);
            _button10_txt.SendMessage("SetText2", myString);
        }
        if (ES3.FileExists("MySaves/Ivanov/Ivanov_13/save.txt") == true)
        {
            _button11.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Ivanov/Ivanov_13/save.txt");
            string myDate;
            myDate = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if(mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }else{ minutos = mySave[64].ToString(); }
            string myTime;
            myTime = mySave[63] + ":" + minutos;
            _button11_data.SendMessage("UpdateText", myDate + "   " + myTime);
            myUIS.SendMessage("GetIvanov_Strings",12);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button11_txt);
            _button11_txt.SendMessage("SetText2", myString);
        }
        // Ivanov_14 uses _button19, the first button after the numbering jump, and asks for string
        // 13.
        if (ES3.FileExists("MySaves/Ivanov/Ivanov_14/save.txt") == true)
        {
            _button19.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Ivanov/Ivanov_14/save.txt");
            string myDate;
            myDate = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if(mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }else{ minutos = mySave[64].ToString(); }
            string myTime;
            myTime = mySave[63] + ":" + minutos;
            _button19_data.SendMessage("UpdateText", myDate + "   " + myTime);
            myUIS.SendMessage("GetIvanov_Strings",13);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button19_txt);
            _button19_txt.SendMessage("SetText2", myString);
        }
        if (ES3.FileExists("MySaves/Ivanov/Ivanov_15/save.txt") == true)
        {
            _button20.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Ivanov/Ivanov_15/save.txt");
            string myDate;
            myDate = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if(mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }else{ minutos = mySave[64].ToString(); }
            string myTime;
            myTime = mySave[63] + ":" + minutos;
            _button20_data.SendMessage("UpdateText", myDate + "   " + myTime);
            myUIS.SendMessage("GetIvanov_Strings",14);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button20_txt);
            _button20_txt.SendMessage("SetText2", myString);
        }
        if (ES3.FileExists("MySaves/Ivanov/Ivanov_16/save.txt") == true)
        {
            _button21.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Ivanov/Ivanov_16/save.txt");
            string myDate;
            myDate = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if(mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }else{ minutos = mySave[64].ToString(); }
            string myTime;
            myTime = mySave[63] + ":" + minutos;
            _button21_data.SendMessage("UpdateText", myDate + "   " + myTime);
            myUIS.SendMessage("GetIvanov_Strings",15);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button21_txt);
            _button21_txt.SendMessage("SetText2", myString);
        }
        if (ES3.FileExists("MySaves/Ivanov/Ivanov_17/save.txt") == true)
        {
            _button22.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Ivanov/Ivanov_17/save.txt");
            string myDate;
            myDate = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if(mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }else{ minutos = mySave[64].ToString(); }
            string myTime;
            myTime = mySave[63] + ":" + minutos;
            _button22_data.SendMessage("UpdateText", myDate + "   " + myTime);
            myUIS.SendMessage("GetIvanov_Strings",16);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button22_txt);
            _button22_txt.SendMessage("SetText2", myString);
        }
        // Last path checked: Ivanov_18 with _button23 and string 17. A save in any folder not
        // listed in this method never appears in the window.
        if (ES3.FileExists("MySaves/Ivanov/Ivanov_18/save.txt") == true)
        {
            _button23.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Ivanov/Ivanov_18/save.txt");
            string myDate;
            myDate = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if(mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }else{ minutos = mySave[64].ToString(); }
            string myTime;
            myTime = mySave[63] + ":" + minutos;
            _button23_data.SendMessage("UpdateText", myDate + "   " + myTime);
            myUIS.SendMessage("GetIvanov_Strings",17);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button23_txt);
            _button23_txt.SendMessage("SetText2", myString);
        }

    }

}
