/*
 * Shows the save-slot buttons for thirteen Velledex save folders each time the object is enabled.
 * OnEnable checks folders 0 to 12 in order. For each folder that has a save file, it switches on
 * the matching button and loads the saved int array into mySave. It then writes the stored date
 * and time to the button's data object and asks myUIS for that slot's title, which arrives through
 * Send_String. Finally it sends a font change and the title to the button's text object. setGameID
 * and setFloor store an id and forward it to SaveSystem.
 */
using UnityEngine;
using UnityEngine.UI;

public class LoadVelledex : MonoBehaviour
{

	/// <summary>
	/// Each slot uses three objects: the button that is switched on, a _txt object that gets the
	/// title through SetText2, and a _data object that gets the date and time through UpdateText.
	/// </summary>
	public GameObject _button0;
	public GameObject _button0_txt;
	public GameObject _button0_data;
	/// <summary>
	/// Overwritten by every load, so each block reads only the slot it just loaded, and afterwards
	/// the field holds the last existing slot's values. Entries are read at save_locations indices,
	/// so a loaded array shorter than those throws IndexOutOfRangeException and the later slots are
	/// not filled.
	/// </summary>
	public int [] mySave = new int [100];
	/// <summary>
	/// Stays -1 until setGameID is called; the same id is sent on to SaveSystem.
	/// </summary>
	public int gamemode_id = -1;
	public int floor_id = -1;

	/// <summary>
	/// _button1 to _button11 follow the same three-object pattern for folders 1 to 11.
	/// </summary>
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
	/// The numbering jumps from 11 to 19. _button19 is the button for save folder Velledex_12, so
	/// field numbers are not slot numbers past this point.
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
	/// Minute text with a leading zero when needed, shared by all slot blocks and rebuilt in each
	/// one before use.
	/// </summary>
	string minutos;
	/// <summary>
	/// Receives SetCurrent_saveID and SetCurrent_Floor. SendMessage calls every matching method on
	/// that object's components, and with the default options it logs an error when there is no
	/// receiver.
	/// </summary>
	public GameObject SaveSystem;
	/// <summary>
	/// Receives a slot number from 1 to 13 through GetVelledex_Strings and a text object through
	/// ChangeFont_At_Runtime, once each per existing slot.
	/// </summary>
	public GameObject myUIS;
    /// <summary>
    /// Set from outside through Send_String. The title shown on each button is read from here right
    /// after GetVelledex_Strings, so that handler has to call Send_String back before SendMessage
    /// returns.
    /// </summary>
    public string myString;

	/// <summary>
	/// Stores the id and sends it unchanged to SaveSystem. SendMessage runs the receiver at once,
	/// so SaveSystem has the new id when this returns.
	/// </summary>
	public void setGameID(int id)
    {
		gamemode_id = id;
		SaveSystem.SendMessage("SetCurrent_saveID", id);
	}

	/// <summary>
	/// Same pattern as setGameID, for the floor id sent as SetCurrent_Floor.
	/// </summary>
	public void setFloor(int id)
    {
		floor_id = id;
		SaveSystem.SendMessage("SetCurrent_Floor", id);


	}

	/// <summary>
	/// Only stores the text; it appears on screen when OnEnable next sends SetText2, not when this
	/// is called.
	/// </summary>
	public void Send_String(string myStringI)
    {
        myString = myStringI;
    }
    
    /// <summary>
    /// Runs on every enable, so a slot saved since the last visit appears when the menu is shown
    /// again. Buttons are only switched on here: a folder with no save.txt leaves its button in
    /// whatever active state it already had.
    /// </summary>
    private void OnEnable()
	{
        // Each block is guarded by ES3.FileExists on its own path, so a missing folder is skipped
        // and the next folder is still checked.
        if (ES3.FileExists("MySaves/Velledex/Velledex_0/save.txt"))
        {
            // Setting active to true has the same effect as SetActive(true). Because it comes
            // before the load, the button stays visible even if the load below throws.
            _button0.active = true;
            // Reads the int array stored under the key "BENEATH" in that file; the key and path
            // must match what the saving side wrote.
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Velledex/Velledex_0/save.txt");

            // Month and day are not padded, so month 3 and day 7 show as 3 and 7, not 03 and 07.
            string timeText = mySave[(int)save_locations.current_year].ToString() + "/" + mySave[(int)save_locations.current_month].ToString() + "/" + mySave[(int)save_locations.current_day].ToString();
            // Only the minute is padded: hour 8 with minute 5 gives "8:05", minute 42 gives
            // "8:42", and the hour stays "8", not "08".
            if (mySave[(int)save_locations.current_minute] <= 9)
            {
                minutos = "0" + mySave[(int)save_locations.current_minute].ToString();
            }
            else
            {
                minutos = mySave[(int)save_locations.current_minute].ToString();
            }
            string time2Text = mySave[(int)save_locations.current_hour].ToString() + ":" + minutos;
            // The date and time are joined with three spaces into a single string for the data
            // object.
            _button0_data.SendMessage("UpdateText", timeText + "   " + time2Text);

            // The number sent is the folder number plus one, here 1 for folder 0, and it tells
            // myUIS which slot the title is for.
            myUIS.SendMessage("GetVelledex_Strings", 1);
            // The text object itself is passed, so myUIS can change its font before the title is
            // set on it.
            myUIS.SendMessage("ChangeFont_At_Runtime", _button0_txt);
            // Uses whatever myString holds now. If GetVelledex_Strings does not call Send_String,
            // the previous slot's title is shown here.
            _button0_txt.SendMessage("SetText2", myString);
        }

        // Same steps as folder 0, for folder 1 with _button1 and slot number 2.
        if (ES3.FileExists("MySaves/Velledex/Velledex_1/save.txt"))
        {
            _button1.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Velledex/Velledex_1/save.txt");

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

            myUIS.SendMessage("GetVelledex_Strings", 2);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button1_txt);
            _button1_txt.SendMessage("SetText2", myString);
        }

        // Folder 2 on _button2 sends slot number 3, following the folder-plus-one rule.
        if (ES3.FileExists("MySaves/Velledex/Velledex_2/save.txt"))
        {
            _button2.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Velledex/Velledex_2/save.txt");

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
            _button2_data.SendMessage("UpdateText", timeText + "   " + time2Text);

            myUIS.SendMessage("GetVelledex_Strings", 3);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button2_txt);
            _button2_txt.SendMessage("SetText2", myString);
        }

        if (ES3.FileExists("MySaves/Velledex/Velledex_3/save.txt"))
        {
            _button3.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Velledex/Velledex_3/save.txt");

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
            _button3_data.SendMessage("UpdateText", timeText + "   " + time2Text);

            myUIS.SendMessage("GetVelledex_Strings", 4);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button3_txt);
            _button3_txt.SendMessage("SetText2", myString);
        }

        if (ES3.FileExists("MySaves/Velledex/Velledex_4/save.txt"))
        {
            _button4.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Velledex/Velledex_4/save.txt");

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
            _button4_data.SendMessage("UpdateText", timeText + "   " + time2Text);

            myUIS.SendMessage("GetVelledex_Strings", 5);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button4_txt);
            _button4_txt.SendMessage("SetText2", myString);
        }

        // From here to folder 11, each block differs from folder 0 only in its path, its button
        // fields and the slot number sent.
        if (ES3.FileExists("MySaves/Velledex/Velledex_5/save.txt"))
        {
            _button5.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Velledex/Velledex_5/save.txt");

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
            _button5_data.SendMessage("UpdateText", timeText + "   " + time2Text);

            myUIS.SendMessage("GetVelledex_Strings", 6);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button5_txt);
            _button5_txt.SendMessage("SetText2", myString);
        }

        if (ES3.FileExists("MySaves/Velledex/Velledex_6/save.txt"))
        {
            _button6.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Velledex/Velledex_6/save.txt");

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
            _button6_data.SendMessage("UpdateText", timeText + "   " + time2Text);

            myUIS.SendMessage("GetVelledex_Strings", 7);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button6_txt);
            _button6_txt.SendMessage("SetText2", myString);
        }

        if (ES3.FileExists("MySaves/Velledex/Velledex_7/save.txt"))
        {
            _button7.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Velledex/Velledex_7/save.txt");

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
            _button7_data.SendMessage("UpdateText", timeText + "   " + time2Text);

            myUIS.SendMessage("GetVelledex_Strings", 8);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button7_txt);
            _button7_txt.SendMessage("SetText2", myString);
        }

        if (ES3.FileExists("MySaves/Velledex/Velledex_8/save.txt"))
        {
            _button8.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Velledex/Velledex_8/save.txt");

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
            _button8_data.SendMessage("UpdateText", timeText + "   " + time2Text);

            myUIS.SendMessage("GetVelledex_Strings", 9);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button8_txt);
            _button8_txt.SendMessage("SetText2", myString);
        }

        if (ES3.FileExists("MySaves/Velledex/Velledex_9/save.txt"))
        {
            _button9.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Velledex/Velledex_9/save.txt");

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
            _button9_data.SendMessage("UpdateText", timeText + "   " + time2Text);

            myUIS.SendMessage("GetVelledex_Strings", 10);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button9_txt);
            _button9_txt.SendMessage("SetText2", myString);
        }

        // Folder 10 sends slot number 11, still following the folder-plus-one rule.
        if (ES3.FileExists("MySaves/Velledex/Velledex_10/save.txt"))
        {
            _button10.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Velledex/Velledex_10/save.txt");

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
            _button10_data.SendMessage("UpdateText", timeText + "   " + time2Text);

            myUIS.SendMessage("GetVelledex_Strings", 11);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button10_txt);
            _button10_txt.SendMessage("SetText2", myString);
        }

        // Folder 11 is the last folder whose button field number matches its folder number.
        if (ES3.FileExists("MySaves/Velledex/Velledex_11/save.txt"))
        {
            _button11.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Velledex/Velledex_11/save.txt");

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
            _button11_data.SendMessage("UpdateText", timeText + "   " + time2Text);

            myUIS.SendMessage("GetVelledex_Strings", 12);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button11_txt);
            _button11_txt.SendMessage("SetText2", myString);
        }

        // Folder 12 is shown on _button19 and sends slot number 13, so here the field number, the
        // folder number and the slot number all differ.
        if (ES3.FileExists("MySaves/Velledex/Velledex_12/save.txt"))
        {
            _button19.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Velledex/Velledex_12/save.txt");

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
            _button19_data.SendMessage("UpdateText", timeText + "   " + time2Text);

            // 13 is the highest slot number this class sends to GetVelledex_Strings.
            myUIS.SendMessage("GetVelledex_Strings", 13);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button19_txt);
            // After this, myString still holds the last title received, and the next OnEnable
            // starts with that value.
            _button19_txt.SendMessage("SetText2", myString);
        }
    }
}
