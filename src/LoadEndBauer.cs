/*
 * For each of two EndBauer save folders that has a save file, OnEnable shows that slot's button,
 * writes the saved date and time to its data object, asks myUIS for the slot's title and font, and
 * then writes the title held in myString to the text object. setGameID and setFloor keep an id and
 * pass it on to SaveSystem.
 */
using UnityEngine;
using UnityEngine.UI;

public class LoadEndBauer : MonoBehaviour
{

	public GameObject _button0;
	public GameObject _button0_txt;
	public GameObject _button0_data;
	/// <summary>
	/// Replaced by each loaded array, so after OnEnable it holds the values of the last slot whose
	/// file exists.
	/// </summary>
	public int [] mySave = new int [100];
	public int gamemode_id = -1;
	public int floor_id = -1;

	public GameObject _button1;
	public GameObject _button1_txt;
	public GameObject _button1_data;
	string minutos;

	public GameObject SaveSystem;

	public GameObject myUIS;
	public string myString;

	public void setGameID(int id)
    {
		gamemode_id = id;
		SaveSystem.SendMessage("SetCurrent_saveID", id);
	}

	public void setFloor(int id)
    {
		floor_id = id;
		SaveSystem.SendMessage("SetCurrent_Floor", id);


	}

	/// <summary>
	/// Only stores the title; it reaches the screen when OnEnable next sends SetText2.
	/// </summary>
	public void Send_String(string myStringI)
    {
        myString = myStringI;
    }

    /// <summary>
    /// Buttons are only switched on here, so a slot without save.txt keeps whatever active state
    /// its button already had.
    /// </summary>
    private void OnEnable()
	{
        if (ES3.FileExists("MySaves/EndBauer/EndBauer_0/save.txt"))
        {
            _button0.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/EndBauer/EndBauer_0/save.txt");
            
            string timeText = mySave[(int)save_locations.current_year].ToString() + "/" + mySave[(int)save_locations.current_month].ToString() + "/" + mySave[(int)save_locations.current_day].ToString();
            // Only the minute is padded: hour 8 and minute 5 give "8:05", and minute 42 gives
            // "8:42".
            if (mySave[(int)save_locations.current_minute] <= 9)
            {
                minutos = "0" + mySave[(int)save_locations.current_minute].ToString();
            }
            else
            {
                minutos = mySave[(int)save_locations.current_minute].ToString();
            }
            string time2Text = mySave[(int)save_locations.current_hour].ToString() + ":" + minutos;
            _button0_data.SendMessage("UpdateText", timeText + "   " + time2Text);
            
            // Sends the folder number plus one, so folder 0 is slot 1. SendMessage runs at once,
            // so myString must be set through Send_String before this call returns.
            myUIS.SendMessage("GetEndBauer_Strings", 1);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button0_txt);
            _button0_txt.SendMessage("SetText2", myString);
        }

        if (ES3.FileExists("MySaves/EndBauer/EndBauer_1/save.txt"))
        {
            _button1.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/EndBauer/EndBauer_1/save.txt");
            
            string timeText = mySave[(int)save_locations.current_year].ToString() + "/" + mySave[(int)save_locations.current_month].ToString() + "/" + mySave[(int)save_locations.current_day].ToString();
            if (mySave[(int)save_locations.current_minute] <= 9)
            {
                minutos = "0" + mySave[(int)save_locations.current_minute].ToString();
            }
            else
            {
                minutos = mySave[(int)save_locations.current_minute].ToString();
            }
            string time2Text = mySave[(int)save_locations.current_hour].ToString() + ":" + minutos;
            _button1_data.SendMessage("UpdateText", timeText + "   " + time2Text);
            
            myUIS.SendMessage("GetEndBauer_Strings", 2);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button1_txt);
            _button1_txt.SendMessage("SetText2", myString);
        }
    }
}
