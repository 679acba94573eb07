/*
 * Fills the Science save menu on every enable: for each of six slot files that exists, it shows a
 * button, loads the file's integer array, writes the saved date and time and sets a label obtained
 * from myUIS. Labels arrive through Send_String into myString, which is read right after
 * GetScience_Strings returns, so the reply has to happen within that SendMessage call. setGameID
 * records the chosen slot id and passes it on to SaveSystem.
 */
using UnityEngine;
using TMPro;

public class LoadScience : MonoBehaviour
{
    public GameObject _button0;
    public GameObject _button0_txt;
    public GameObject _button0_data;
    /// <summary>
    /// Overwritten by each loaded file. Indexes 60 to 64 are read, so a shorter array throws and
    /// ends OnEnable early.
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

    private string minutos;

    /// <summary>
    /// Stays -1 until setGameID runs. Unlike the Cysatro and Sierra menus, this one has no floor
    /// id.
    /// </summary>
    [HideInInspector]
    public int gamemode_id = -1;
    /// <summary>
    /// Target of SetCurrent_saveID. setGameID calls SendMessage on it with no null check, so it has
    /// to be assigned.
    /// </summary>
    public GameObject SaveSystem;
    public GameObject myUIS;

    public string myString;

    /// <summary>
    /// Sets the field before forwarding, so it already matches when SaveSystem handles
    /// SetCurrent_saveID.
    /// </summary>
    public void setGameID(int id)
    {
        gamemode_id = id;
        SaveSystem.SendMessage("SetCurrent_saveID", id);
    }

    /// <summary>
    /// Only stores the string; OnEnable is what reads it.
    /// </summary>
    public void Send_String(string myStringI)
    {
        myString = myStringI;
    }

    /// <summary>
    /// Files are numbered from 1: Sci_N shows _button(N-1) and asks for label N. So Sci_1 goes to
    /// _button0 with label 1, and Sci_6 goes to _button5 with label 6.
    /// </summary>
    void OnEnable()
    {
        if (ES3.FileExists("MySaves/ScienceShip/Sci_1/save.txt"))
        {
            _button0.active = true;
            // Reads the array under the key BENEATH. If the file cannot be read as int[], the
            // exception stops the remaining slots.
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/ScienceShip/Sci_1/save.txt");
            string subD = mySave[60].ToString() + "/" + mySave[61].ToString() + "/" + mySave[62].ToString();

            // Same minute padding as the other menus: 3 becomes 03 and 15 stays 15, giving for
            // example 8:03 with hour 8.
            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64].ToString();
            }
            else
            {
                minutos = mySave[64].ToString();
            }

            string subT = mySave[63].ToString() + ":" + minutos;
            

            // Date and time are joined with three spaces, for example 5/6/7   8:03.
            _button0_data.SendMessage("UpdateText", (subD + "   "+subT));
            myUIS.SendMessage("GetScience_Strings", 1);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button0_txt);
            // If no reply came for this slot, myString still holds the previous slot's label.
            _button0_txt.SendMessage("SetText2", myString);
        }

        if (ES3.FileExists("MySaves/ScienceShip/Sci_2/save.txt"))
        {
            _button1.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/ScienceShip/Sci_2/save.txt");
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


            _button1_data.SendMessage("UpdateText", (subD + "   "+subT));
            myUIS.SendMessage("GetScience_Strings", 2);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button1_txt);
            _button1_txt.SendMessage("SetText2", myString);
        }

        if (ES3.FileExists("MySaves/ScienceShip/Sci_3/save.txt"))
        {
            _button2.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/ScienceShip/Sci_3/save.txt");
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
            myUIS.SendMessage("GetScience_Strings", 3);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button2_txt);
            _button2_txt.SendMessage("SetText2", myString);
        }

        // Each block is independent, so an absent Sci_3 still lets Sci_4 fill _button3.
        if (ES3.FileExists("MySaves/ScienceShip/Sci_4/save.txt"))
        {
            _button3.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/ScienceShip/Sci_4/save.txt");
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
            myUIS.SendMessage("GetScience_Strings", 4);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button3_txt);
            _button3_txt.SendMessage("SetText2", myString);
        }

        if (ES3.FileExists("MySaves/ScienceShip/Sci_5/save.txt"))
        {
            _button4.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/ScienceShip/Sci_5/save.txt");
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
            myUIS.SendMessage("GetScience_Strings", 5);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button4_txt);
            _button4_txt.SendMessage("SetText2", myString);
        }

        // Last slot checked; buttons are only ever switched on here, never off.
        if (ES3.FileExists("MySaves/ScienceShip/Sci_6/save.txt"))
        {
            _button5.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/ScienceShip/Sci_6/save.txt");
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
            myUIS.SendMessage("GetScience_Strings", 6);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button5_txt);
            _button5_txt.SendMessage("SetText2", myString);
        }
    }
}
