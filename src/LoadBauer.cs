/*
 * Fills the Bauer load window each time it becomes active. For each of eight fixed ES3 save files
 * that exists, it shows the matching button, loads the int array stored under the "BENEATH" key,
 * and formats entries 60 to 64 into an "a/b/c   h:mm" label on that slot's _data object. It then
 * asks myUIS for the slot's caption via GetBauer_Strings, applies a font to the _txt object, and
 * sets that object's text from myString, which Send_String can fill in between those calls.
 * setGameID records the chosen slot id locally and forwards it to SaveSystem.
 */
using UnityEngine;



public class LoadBauer : MonoBehaviour
{
    
    //Buttons
    public GameObject _button0;
    /// <summary>
    /// Each slot uses three objects: the button shown when its file exists, a _txt object for the
    /// caption, and a _data object that receives the formatted time through UpdateText.
    /// </summary>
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

    //Saved
    public int[] mySave = new int[100];
    /// <summary>
    /// Stays -1 until setGameID runs; OnEnable never reads it.
    /// </summary>
    public int gamemode_id = -1;

    /// <summary>
    /// Receives SetCurrent_saveID; DontDestroy declares a method of that name taking an int, so a
    /// SaveSystem carrying it keeps the id across scene loads.
    /// </summary>
    public GameObject SaveSystem;

    /// <summary>
    /// Must handle GetBauer_Strings(int) and ChangeFont_At_Runtime(GameObject), which are sent to
    /// it for every existing slot.
    /// </summary>
    public GameObject myUIS;

    /// <summary>
    /// Holds whatever caption was last passed to Send_String; it is reused unchanged if nothing
    /// updates it between slots.
    /// </summary>
    public string myString;

    /// <summary>
    /// Two-digit minute text, rebuilt for each slot before it is used.
    /// </summary>
    private string minutos;

    public void setGameID(int id)
    {
        gamemode_id = id;
        // SendMessage passes the int as its single argument.
        SaveSystem.SendMessage("SetCurrent_saveID", id);
    }

    public void Send_String(string myStringI)
    {

        // SendMessage runs synchronously, so a value handed back here during GetBauer_Strings is
        // already in myString when SetText2 is sent.
        myString = myStringI;

    }

    /// <summary>
    /// Runs every time the window is activated, so the labels are rebuilt from the files on each
    /// visit.
    /// </summary>
    void OnEnable()
    {

        // Slot files Bauer_1, 3, 4, 5, 7, 8, 9 and 10 map in that order to _button0 through
        // _button7; numbers 2 and 6 have no slot here.
        if (ES3.FileExists("MySaves/Bauer/Bauer_1/save.txt"))
        {
            // Buttons are only switched on here, never off, so a button shown on an earlier
            // activation stays visible.
            _button0.active = true;

            // Replaces the whole array, so after OnEnable mySave holds the last loaded slot's
            // data. The loaded array needs at least 65 entries, or the index reads below throw.
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bauer/Bauer_1/save.txt");



            // Entries 60, 61 and 62 are joined with slashes, unpadded; for example 1, 2 and 3 give
            // "1/2/3".
            string clockString = mySave[60].ToString() + "/" + mySave[61].ToString() + "/" + mySave[62].ToString();



            // Pads single-digit minutes: 5 becomes "05", while 10 is left as "10".
            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64].ToString();
            }
            else
            {
                minutos = mySave[64].ToString();
            }

            // The hour is not padded: hour 7 with minutes "05" gives "7:05".
            string clockString2 = mySave[63].ToString() + ":" + minutos;

            // The date and time parts are separated by three spaces.
            _button0_data.SendMessage("UpdateText", clockString + "   " + clockString2);

            // The caption index is the button index plus one; here 1 is for _button0.
            myUIS.SendMessage("GetBauer_Strings", 1);
            // The font is applied before the text is set, on the same _txt object.
            myUIS.SendMessage("ChangeFont_At_Runtime", _button0_txt);
            _button0_txt.SendMessage("SetText2", myString);

        }

        if (ES3.FileExists("MySaves/Bauer/Bauer_3/save.txt"))
        {
            _button1.active = true;

            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bauer/Bauer_3/save.txt");



            string clockString = mySave[60].ToString() + "/" + mySave[61].ToString() + "/" + mySave[62].ToString();



            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64].ToString();
            }
            else
            {
                minutos = mySave[64].ToString();
            }

            string clockString2 = mySave[63].ToString() + ":" + minutos;

            _button1_data.SendMessage("UpdateText", clockString + "   " + clockString2);

            myUIS.SendMessage("GetBauer_Strings", 2);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button1_txt);
            _button1_txt.SendMessage("SetText2", myString);

        }

        // Third slot: Bauer_4 feeds _button2 and caption index 3.
        if (ES3.FileExists("MySaves/Bauer/Bauer_4/save.txt"))
        {
            _button2.active = true;

            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bauer/Bauer_4/save.txt");



            string clockString = mySave[60].ToString() + "/" + mySave[61].ToString() + "/" + mySave[62].ToString();



            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64].ToString();
            }
            else
            {
                minutos = mySave[64].ToString();
            }

            string clockString2 = mySave[63].ToString() + ":" + minutos;

            _button2_data.SendMessage("UpdateText", clockString + "   " + clockString2);

            myUIS.SendMessage("GetBauer_Strings", 3);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button2_txt);
            _button2_txt.SendMessage("SetText2", myString);

        }

        if (ES3.FileExists("MySaves/Bauer/Bauer_5/save.txt"))
        {
            _button3.active = true;

            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bauer/Bauer_5/save.txt");



            string clockString = mySave[60].ToString() + "/" + mySave[61].ToString() + "/" + mySave[62].ToString();



            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64].ToString();
            }
            else
            {
                minutos = mySave[64].ToString();
            }

            string clockString2 = mySave[63].ToString() + ":" + minutos;

            _button3_data.SendMessage("UpdateText", clockString + "   " + clockString2);

            myUIS.SendMessage("GetBauer_Strings", 4);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button3_txt);
            _button3_txt.SendMessage("SetText2", myString);

        }

        // Fifth slot: Bauer_7 feeds _button4 and caption index 5.
        if (ES3.FileExists("MySaves/Bauer/Bauer_7/save.txt"))
        {
            _button4.active = true;

            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bauer/Bauer_7/save.txt");



            string clockString = mySave[60].ToString() + "/" + mySave[61].ToString() + "/" + mySave[62].ToString();



            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64].ToString();
            }
            else
            {
                minutos = mySave[64].ToString();
            }

            string clockString2 = mySave[63].ToString() + ":" + minutos;

            _button4_data.SendMessage("UpdateText", clockString + "   " + clockString2);

            myUIS.SendMessage("GetBauer_Strings", 5);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button4_txt);
            _button4_txt.SendMessage("SetText2", myString);

        }

        if (ES3.FileExists("MySaves/Bauer/Bauer_8/save.txt"))
        {
            _button5.active = true;

            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bauer/Bauer_8/save.txt");



            string clockString = mySave[60].ToString() + "/" + mySave[61].ToString() + "/" + mySave[62].ToString();



            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64].ToString();
            }
            else
            {
                minutos = mySave[64].ToString();
            }

            string clockString2 = mySave[63].ToString() + ":" + minutos;

            _button5_data.SendMessage("UpdateText", clockString + "   " + clockString2);

            myUIS.SendMessage("GetBauer_Strings", 6);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button5_txt);
            _button5_txt.SendMessage("SetText2", myString);

        }

        if (ES3.FileExists("MySaves/Bauer/Bauer_9/save.txt"))
        {
            _button6.active = true;

            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bauer/Bauer_9/save.txt");



            string clockString = mySave[60].ToString() + "/" + mySave[61].ToString() + "/" + mySave[62].ToString();



            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64].ToString();
            }
            else
            {
                minutos = mySave[64].ToString();
            }

            string clockString2 = mySave[63].ToString() + ":" + minutos;

            _button6_data.SendMessage("UpdateText", clockString + "   " + clockString2);

            myUIS.SendMessage("GetBauer_Strings", 7);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button6_txt);
            _button6_txt.SendMessage("SetText2", myString);

        }

        // Last slot: Bauer_10 feeds _button7 and caption index 8, and it is the data left in
        // mySave when this slot's file exists.
        if (ES3.FileExists("MySaves/Bauer/Bauer_10/save.txt"))
        {
            _button7.active = true;

            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bauer/Bauer_10/save.txt");



            string clockString = mySave[60].ToString() + "/" + mySave[61].ToString() + "/" + mySave[62].ToString();



            if (mySave[64] <= 9)
            {
                minutos = "0" + mySave[64].ToString();
            }
            else
            {
                minutos = mySave[64].ToString();
            }

            string clockString2 = mySave[63].ToString() + ":" + minutos;

            _button7_data.SendMessage("UpdateText", clockString + "   " + clockString2);

            myUIS.SendMessage("GetBauer_Strings", 8);
            myUIS.SendMessage("ChangeFont_At_Runtime", _button7_txt);
            _button7_txt.SendMessage("SetText2", myString);

        }

    }

}
