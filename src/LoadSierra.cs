/*
 * Fills the Sierra save menu on every enable. It checks four slot files, Sierra_0 to Sierra_3, in
 * order, and for each one present it shows its button, writes the saved date and time and sets a
 * label fetched from myUIS. Labels come back through Send_String into myString before SetText2
 * reads it. setGameID and setFloor store an id and forward it to SaveSystem.
 */
using UnityEngine;
using TMPro;

public class LoadSierra : MonoBehaviour
{
    public GameObject _button0;
    public GameObject _button0_txt;
    public GameObject _button0_data;
    /// <summary>
    /// Replaced by every loaded file. At least 65 elements are needed for the reads at indexes 60
    /// to 64.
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

    private string minutos;

    [HideInInspector]
    public int gamemode_id = -1;
    /// <summary>
    /// Stays -1 until setFloor runs, which also passes it on with SetCurrent_Floor.
    /// </summary>
    [HideInInspector]
    public int floor_id = -1;
    public GameObject SaveSystem;
    /// <summary>
    /// Gets GetSierra_Strings with labels 1 to 4 and ChangeFont_At_Runtime with each shown _txt
    /// object.
    /// </summary>
    public GameObject myUIS;

    public string myString;

    public void setGameID(int id)
    {
        gamemode_id = id;
        SaveSystem.SendMessage("SetCurrent_saveID", id);
    }

    /// <summary>
    /// Stores and then forwards the floor id, so floor_id already matches by the time SaveSystem
    /// handles the message.
    /// </summary>
    public void setFloor(int id)
    {
        floor_id = id;
        SaveSystem.SendMessage("SetCurrent_Floor", id);
    }

    public void Send_String(string myStringI)
    {
        myString = myStringI;
    }

    /// <summary>
    /// File N shows _buttonN and asks for label N+1, so Sierra_3 ends at _button3 with label 4.
    /// </summary>
    void OnEnable()
    {
        if (ES3.FileExists("MySaves/Sierra/Sierra_0/save.txt"))
        {
            _button0.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Sierra/Sierra_0/save.txt");
            string subD = mySave[60].ToString() + "/" + mySave[61].ToString() + "/" + mySave[62].ToString();

            // Minute values of 9 or less get a leading zero: hour 10 with minute 0 gives 10:00.
            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64].ToString();
            }
            else
            {
                minutos = mySave[64].ToString();
            }

            string subT = mySave[63].ToString() + ":" + minutos;
            

            // Date, three spaces, then time, for example 5/6/7   10:00.
            _button0_data.SendMessage("UpdateText", (subD+"   "+subT));
            myUIS.SendMessage("GetSierra_Strings", 1);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button0_txt);
            // Whatever myString holds is sent, including the previous slot's label when no reply
            // came.
            _button0_txt.SendMessage("SetText2", myString);
        }

        if (ES3.FileExists("MySaves/Sierra/Sierra_1/save.txt"))
        {
            _button1.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Sierra/Sierra_1/save.txt");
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
            myUIS.SendMessage("GetSierra_Strings", 2);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button1_txt);
            _button1_txt.SendMessage("SetText2", myString);
        }

        if (ES3.FileExists("MySaves/Sierra/Sierra_2/save.txt"))
        {
            _button2.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Sierra/Sierra_2/save.txt");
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
            

            _button2_data.SendMessage("UpdateText", (subD + "   "+subT));
            myUIS.SendMessage("GetSierra_Strings", 3);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button2_txt);
            _button2_txt.SendMessage("SetText2", myString);
        }

        // Last slot checked. If this file exists, mySave holds its array after OnEnable returns.
        if (ES3.FileExists("MySaves/Sierra/Sierra_3/save.txt"))
        {
            _button3.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Sierra/Sierra_3/save.txt");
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
            myUIS.SendMessage("GetSierra_Strings", 4);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button3_txt);
            _button3_txt.SendMessage("SetText2", myString);
        }
    }
}
