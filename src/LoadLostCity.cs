/*
 * Fills a load-game window with one entry per LostCity save file found, each time this object is
 * enabled. OnEnable checks LostCity_0 through LostCity_9 in order. For each file that exists, it
 * shows the button with the same number and puts the date and time from the loaded int array in
 * that button's data label. It then asks myUIS for a text and a font for the text label, and sends
 * the label the text held in myString. setGameID and setFloor store a choice and pass it on to
 * SaveSystem.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using DevionGames.UIWidgets;
public class LoadLostCity : MonoBehaviour
	{
     /// <summary>
     /// Slot 0 uses three objects: the root made active when LostCity_0 exists, the label that gets
     /// the slot text through SetText2, and the object that gets the date and time through
     /// UpdateText; the nine later triples match this layout.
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



    /// <summary>
    /// Replaced by each ES3.Load in OnEnable, so it ends up holding the last save found, or 100
    /// zeros if none; only indices 60 to 64 are read.
    /// </summary>
    public int[] mySave = new int[100];
    public int gamemode_id = -1;
    public int floor_id = -1;
    /// <summary>
    /// The text after the colon; every block sets it again before use.
    /// </summary>
    string minutos;

    /// <summary>
    /// Target of SetCurrent_saveID and SetCurrent_Floor.
    /// </summary>
    public GameObject SaveSystem;
    /// <summary>
    /// Receives GetLostCity_Strings and ChangeFont_At_Runtime for each save file found.
    /// </summary>
    public GameObject myUIS;
    /// <summary>
    /// Text pushed to each label by SetText2; only Send_String writes it here.
    /// </summary>
    public string myString;

    /// <summary>
    /// Stores the id, which stays -1 until this is called, and forwards it to SaveSystem, whose
    /// handler runs before SendMessage returns.
    /// </summary>
    public void setGameID(int id)
    {
        gamemode_id = id;
        SaveSystem.SendMessage("SetCurrent_saveID", id);

    }

    /// <summary>
    /// Same as setGameID, for the floor under SetCurrent_Floor.
    /// </summary>
    public void setFloor(int id)
    {
        floor_id = id;
        SaveSystem.SendMessage("SetCurrent_Floor", id);
    }

    /// <summary>
    /// Whatever this has stored when OnEnable reaches SetText2 becomes that slot's label text.
    /// </summary>
    public void Send_String(string myStringI)
    {
        myString = myStringI;
    }


    //Ao abrir a janela, busca o Save na pasta e exibe os detalhes na tela//
    private void OnEnable()
    {

        // Here the numbers line up: LostCity_n shows _button n and asks for string n + 1. Each
        // block runs only if its file exists, and a missing file leaves its button as it was.
        if (ES3.FileExists("MySaves/LostCity/LostCity_0/save.txt") == true)
        {
           
            _button0.active = true;
            // Loads the int array stored under "BENEATH"; it needs at least 65 elements for the
            // reads of indices 60 to 64.
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/LostCity/LostCity_0/save.txt");
            string myDate;
            // Unpadded values joined by slashes, e.g. 1, 2 and 3 give "1/2/3".
            myDate = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            // Values up to 9 get a leading zero (7 becomes "07"); larger ones are used as they
            // are.
            if(mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }else{ minutos = mySave[64].ToString(); }

            string myTime;
            myTime = mySave[63] + ":" + minutos;
            // Three spaces separate date and time, e.g. "1/2/3   9:07".
            _button0_data.SendMessage("UpdateText", myDate + "   " + myTime);
            // String index for this slot, always one more than its button number.
            myUIS.SendMessage("GetLostCity_Strings",1);
            // Sends the label object itself so myUIS acts on it.
            myUIS.SendMessage("ChangeFont_At_Runtime",_button0_txt);
            // Uses myString as it stands now; if Send_String has not run since the previous slot,
            // that slot's text is repeated.
            _button0_txt.SendMessage("SetText2", myString);
        }
        if (ES3.FileExists("MySaves/LostCity/LostCity_1/save.txt") == true)
        {
            _button1.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/LostCity/LostCity_1/save.txt");
            string myDate;
            myDate = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if(mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }else{ minutos = mySave[64].ToString(); }

            string myTime;
            myTime = mySave[63] + ":" + minutos;
           
            _button1_data.SendMessage("UpdateText", myDate + "   " + myTime);
            myUIS.SendMessage("GetLostCity_Strings",2);
            myUIS.SendMessage("ChangeFont_At_Runtime",_button1_txt);
            _button1_txt.SendMessage("SetText2", myString);
        }
        if (ES3.FileExists("MySaves/LostCity/LostCity_2/save.txt") == true)
        {
            _button2.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/LostCity/LostCity_2/save.txt");
            string myDate;
            myDate = mySave[60] + "/" + mySave[61] + "/" + mySave[62];

            if(mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }else{ minutos = mySave[64].ToString(); }

            string myTime;
            myTime = mySave[63] + ":" + minutos;
            _button2_data.SendMessage("UpdateText", myDate + "   " + myTime);
            myUIS.SendMessage("GetLostCity_Strings",3);
            myUIS.SendMessage("ChangeFont_At_Runtime",_button2_txt);
            _button2_txt.SendMessage("SetText2", myString);
        }
        if (ES3.FileExists("MySaves/LostCity/LostCity_3/save.txt") == true)
        {
            _button3.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/LostCity/LostCity_3/save.txt");
            string myDate;
            myDate = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if(mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }else{ minutos = mySave[64].ToString(); }
            string myTime;
            myTime = mySave[63] + ":" + minutos;
            _button3_data.SendMessage("UpdateText", myDate + "   " + myTime);
            myUIS.SendMessage("GetLostCity_Strings",4);
            myUIS.SendMessage("ChangeFont_At_Runtime",_button3_txt);
            _button3_txt.SendMessage("SetText2", myString);
        }
        if (ES3.FileExists("MySaves/LostCity/LostCity_4/save.txt") == true)
        {
            _button4.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/LostCity/LostCity_4/save.txt");
            string myDate;
            myDate = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if(mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }else{ minutos = mySave[64].ToString(); }
            string myTime;
            myTime = mySave[63] + ":" + minutos;
            _button4_data.SendMessage("UpdateText", myDate + "   " + myTime);
            myUIS.SendMessage("GetLostCity_Strings",5);
            myUIS.SendMessage("ChangeFont_At_Runtime",_button4_txt);
            _button4_txt.SendMessage("SetText2", myString);
        }
        if (ES3.FileExists("MySaves/LostCity/LostCity_5/save.txt") == true)
        {
            _button5.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/LostCity/LostCity_5/save.txt");
            string myDate;
            myDate = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if(mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }else{ minutos = mySave[64].ToString(); }
            string myTime;
            myTime = mySave[63] + ":" + minutos;
            _button5_data.SendMessage("UpdateText", myDate + "   " + myTime);
            myUIS.SendMessage("GetLostCity_Strings",6);
            myUIS.SendMessage("ChangeFont_At_Runtime",_button5_txt);
            _button5_txt.SendMessage("SetText2", myString);
        }
        if (ES3.FileExists("MySaves/LostCity/LostCity_6/save.txt") == true)
        {
            _button6.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/LostCity/LostCity_6/save.txt");
            string myDate;
            myDate = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if(mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }else{ minutos = mySave[64].ToString(); }
            string myTime;
            myTime = mySave[63] + ":" + minutos;
            _button6_data.SendMessage("UpdateText", myDate + "   " + myTime);
            myUIS.SendMessage("GetLostCity_Strings",7);
            myUIS.SendMessage("ChangeFont_At_Runtime",_button6_txt);
            _button6_txt.SendMessage("SetText2", myString);
        }
        if (ES3.FileExists("MySaves/LostCity/LostCity_7/save.txt") == true)
        {
            _button7.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/LostCity/LostCity_7/save.txt");
            string myDate;
            myDate = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if(mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }else{ minutos = mySave[64].ToString(); }
            string myTime;
            myTime = mySave[63] + ":" + minutos;
            _button7_data.SendMessage("UpdateText", myDate + "   " + myTime);
            myUIS.SendMessage("GetLostCity_Strings",8);
            myUIS.SendMessage("ChangeFont_At_Runtime",_button7_txt);
            _button7_txt.SendMessage("SetText2", myString);
        }
        if (ES3.FileExists("MySaves/LostCity/LostCity_8/save.txt") == true)
        {
            _button8.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/LostCity/LostCity_8/save.txt");
            string myDate;
            myDate = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if(mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }else{ minutos = mySave[64].ToString(); }
            string myTime;
            myTime = mySave[63] + ":" + minutos;
            _button8_data.SendMessage("UpdateText", myDate + "   " + myTime);
            myUIS.SendMessage("GetLostCity_Strings",9);
            myUIS.SendMessage("ChangeFont_At_Runtime",_button8_txt);
            _button8_txt.SendMessage("SetText2", myString);
        }
        // Last slot checked: LostCity_9 with string 10; higher folder numbers are never looked up.
        if (ES3.FileExists("MySaves/LostCity/LostCity_9/save.txt") == true)
        {
            _button9.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/LostCity/LostCity_9/save.txt");
            string myDate;
            myDate = mySave[60] + "/" + mySave[61] + "/" + mySave[62];
            if(mySave[64] <= 9)
            {
                minutos = "0" + mySave[64];
            }else{ minutos = mySave[64].ToString(); }
            string myTime;
            myTime = mySave[63] + ":" + minutos;
            _button9_data.SendMessage("UpdateText", myDate + "   "  + myTime);
            myUIS.SendMessage("GetLostCity_Strings",10);
            myUIS.SendMessage("ChangeFont_At_Runtime",_button9_txt);
            _button9_txt.SendMessage("SetText2", myString);
        }

    }

}
