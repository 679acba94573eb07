/*
 * Restores and records per-object level state for explosive barrels, monitors, pipes, tentacles
 * and lights, using ES3 files chosen by a numeric id of 3, 4 or 5. Each loader first picks one
 * file: the fixed MySave copy, or a copy under a numbered Ivanov folder when Load_Custom_Level is
 * set. It fills the matching shared array (mySaveBarrelExplode, mySaveMonitors, mySavePipes or
 * mySaveLights), then walks each matching scene object and matches it to a record by ID. The
 * savers work the other way, writing flat fixed-width records into those arrays before saving, and
 * most also write a second copy under Path_to_Save when currentSaveID names a folder. Record
 * widths are two ints for barrels, monitors and tentacles, three ints for lights, and one ID plus
 * twelve floats for pipes.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using Steamworks;
using Andtech.ProTracer;

public partial class QuickSave_Ivanov1 : MonoBehaviour
{
	/// <summary>
	/// Picks the Ivanov_1, Ivanov_3, Ivanov_5 or Ivanov_6 folder for the second copy written by
	/// SaveMonitors, SavePipes and SaveLights, and the folder LoadLights reads in custom mode; any
	/// other value makes those savers skip their second copy.
	/// </summary>
	public int currentSaveID;

    /// <summary>
    /// Marks barrels exploded from saved pairs of ID and flag. The id picks the file (3, 4 or 5;
    /// other values load nothing), and in custom mode Load_Custom_Slot also picks one of four
    /// folders (1, 3, 5 or 6). When no file is found the barrels are left as they are, yet both
    /// lights and culling messages are still sent.
    /// </summary>
    public void LoadBarrelsExplode(int id)
	{
        ExplosiveBarrel E_Barrels;
        // Stays false unless a file was loaded, so the scan below only runs on an array filled by
        // this call.
        bool found = false;
        // Sent before FindObjectsOfType, which in Unity skips inactive objects by default, and
        // paired with EnableCulling at the end of the method.
        myCulling.SendMessage("EnableAll_Lights");
        if (!Load_Custom_Level)
		{
            // ES3.FileExists guards each load, so a missing file leaves mySaveBarrelExplode as it
            // was and found false.
            if (id == 3)
            {
                if (ES3.FileExists("MySave/ivanov_saveEB3.txt"))
                {
                    // The loaded array replaces mySaveBarrelExplode as a whole; its length is
                    // whatever was saved to that file.
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySave/ivanov_saveEB3.txt");
                    found = true;
                }
            }
            else if (id == 4)
            {
                if (ES3.FileExists("MySave/ivanov_saveEB4.txt"))
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySave/ivanov_saveEB4.txt");
                    found = true;
                }
            }
            else if (id == 5)
            {
                if (ES3.FileExists("MySave/ivanov_saveEB5.txt"))
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySave/ivanov_saveEB5.txt");
                    found = true;
                }
            }
        }
		else
		{
            // In custom mode the folder comes from Load_Custom_Slot; the four slot tests are
            // separate ifs, but only one can match, and a slot outside 1, 3, 5 and 6 leaves found
            // false.
            if (id == 3)
            {
                if (Load_Custom_Slot == 1)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_1/ivanov_saveEB3.txt"))
                    {
                        mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Ivanov/Ivanov_1/ivanov_saveEB3.txt");
                        found = true;
                    }
                }
                if (Load_Custom_Slot == 3)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_3/ivanov_saveEB3.txt"))
                    {
                        mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Ivanov/Ivanov_3/ivanov_saveEB3.txt");
                        found = true;
                    }
                }
                if (Load_Custom_Slot == 5)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_5/ivanov_saveEB3.txt"))
                    {
                        mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Ivanov/Ivanov_5/ivanov_saveEB3.txt");
                        found = true;
                    }
                }
                if (Load_Custom_Slot == 6)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_6/ivanov_saveEB3.txt"))
                    {
                        mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Ivanov/Ivanov_6/ivanov_saveEB3.txt");
                        found = true;
                    }
                }
            }
            else if (id == 4)
            {
                if (Load_Custom_Slot == 1)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_1/ivanov_saveEB4.txt"))
                    {
                        mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Ivanov/Ivanov_1/ivanov_saveEB4.txt");
                        found = true;
                    }
                }
                if (Load_Custom_Slot == 3)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_3/ivanov_saveEB4.txt"))
                    {
                        mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Ivanov/Ivanov_3/ivanov_saveEB4.txt");
                        found = true;
                    }
                }
                if (Load_Custom_Slot == 5)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_5/ivanov_saveEB4.txt"))
                    {
                        mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Ivanov/Ivanov_5/ivanov_saveEB4.txt");
                        found = true;
                    }
                }
                if (Load_Custom_Slot == 6)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_6/ivanov_saveEB4.txt"))
                    {
                        mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Ivanov/Ivanov_6/ivanov_saveEB4.txt");
                        found = true;
                    }
                }
            }
            else if (id == 5)
            {
                if (Load_Custom_Slot == 1)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_1/ivanov_saveEB5.txt"))
                    {
                        mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Ivanov/Ivanov_1/ivanov_saveEB5.txt");
                        found = true;
                    }
                }
                if (Load_Custom_Slot == 3)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_3/ivanov_saveEB5.txt"))
                    {
                        mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Ivanov/Ivanov_3/ivanov_saveEB5.txt");
                        found = true;
                    }
                }
                if (Load_Custom_Slot == 5)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_5/ivanov_saveEB5.txt"))
                    {
                        mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Ivanov/Ivanov_5/ivanov_saveEB5.txt");
                        found = true;
                    }
                }
                if (Load_Custom_Slot == 6)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_6/ivanov_saveEB5.txt"))
                    {
                        mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Ivanov/Ivanov_6/ivanov_saveEB5.txt");
                        found = true;
                    }
                }
            }
        }
      
        if (found)
        {
            // Every barrel in the scene is tested against the whole array, so the work grows with
            // the barrel count times 290 slots.
            foreach (ExplosiveBarrel Barrels in FindObjectsOfType<ExplosiveBarrel>())
            {
                E_Barrels = Barrels.GetComponent<ExplosiveBarrel>();

                // Scans (30 * 9) + 20 = 290 slots, that is 145 pairs; the last record start tested
                // is 288, so a match there reads its flag from slot 289 and the array needs at
                // least 290 entries.
                for (int n = 0; n < (30 * 9) + 20; n++)
                {
                    // Only record starts (even slots) are compared with the barrel ID, so a flag
                    // value never matches an ID. The scan does not stop after a match.
                    if (n % 2 == 0 && mySaveBarrelExplode[n] == E_Barrels.ID)
                    {
                        // Steps onto the flag slot; the loop's own n++ then lands on the next even
                        // slot, keeping pairs aligned. Example: an ID at slot 4 matches, its flag
                        // is read at 5, and the next test is at 6.
                        n++;
                        if (mySaveBarrelExplode[n] == 1)
                        {
                            // Only a flag of exactly 1 sets the barrel exploded; any other value
                            // leaves it unchanged, so this method never turns an exploded barrel
                            // back.
                            E_Barrels.setExplode();
                        }
                    }
                }
            }
        }
        // Sent whether or not a file was found, pairing with the EnableAll_Lights message at the
        // start.
        myCulling.SendMessage("EnableCulling");
    }

    /// <summary>
    /// Marks monitors destroyed from the ID and state pairs written by SaveMonitors. The file
    /// choice follows LoadBarrelsExplode, with the Mo files and the BENEATH_Monitors key, but no
    /// lights or culling messages are sent.
    /// </summary>
    public void LoadMonitors(int id)
    {
        Monitor_Impact Monitor;
        bool found = false;
        if (!Load_Custom_Level)
        {
            if (id == 3)
            {
                if (ES3.FileExists("MySave/ivanov_saveMo3.txt"))
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySave/ivanov_saveMo3.txt");
                    found = true;
                }
            }
            else if (id == 4)
            {
                if (ES3.FileExists("MySave/ivanov_saveMo4.txt"))
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySave/ivanov_saveMo4.txt");
                    found = true;
                }
            }
            else if (id == 5)
            {
                if (ES3.FileExists("MySave/ivanov_saveMo5.txt"))
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySave/ivanov_saveMo5.txt");
                    found = true;
                }
            }
        }
        else
        {
            if (id == 3)
            {
                if (Load_Custom_Slot == 1)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_1/ivanov_saveMo3.txt"))
                    {
                        mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Ivanov/Ivanov_1/ivanov_saveMo3.txt");
                        found = true;
                    }
                }
                if (Load_Custom_Slot == 3)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_3/ivanov_saveMo3.txt"))
                    {
                        mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Ivanov/Ivanov_3/ivanov_saveMo3.txt");
                        found = true;
                    }
                }
                if (Load_Custom_Slot == 5)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_5/ivanov_saveMo3.txt"))
                    {
                        mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Ivanov/Ivanov_5/ivanov_saveMo3.txt");
                        found = true;
                    }
                }
                if (Load_Custom_Slot == 6)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_6/ivanov_saveMo3.txt"))
                    {
                        mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Ivanov/Ivanov_6/ivanov_saveMo3.txt");
                        found = true;
                    }
                }
            }
            else if (id == 4)
            {
                if (Load_Custom_Slot == 1)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_1/ivanov_saveMo4.txt"))
                    {
                        mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Ivanov/Ivanov_1/ivanov_saveMo4.txt");
                        found = true;
                    }
                }
                if (Load_Custom_Slot == 3)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_3/ivanov_saveMo4.txt"))
                    {
                        mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Ivanov/Ivanov_3/ivanov_saveMo4.txt");
                        found = true;
                    }
                }
                if (Load_Custom_Slot == 5)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_5/ivanov_saveMo4.txt"))
                    {
                        mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Ivanov/Ivanov_5/ivanov_saveMo4.txt");
                        found = true;
                    }
                }
                if (Load_Custom_Slot == 6)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_6/ivanov_saveMo4.txt"))
                    {
                        mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Ivanov/Ivanov_6/ivanov_saveMo4.txt");
                        found = true;
                    }
                }
            }
            else if (id == 5)
            {
                if (Load_Custom_Slot == 1)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_1/ivanov_saveMo5.txt"))
                    {
                        mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Ivanov/Ivanov_1/ivanov_saveMo5.txt");
                        found = true;
                    }
                }
                if (Load_Custom_Slot == 3)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_3/ivanov_saveMo5.txt"))
                    {
                        mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Ivanov/Ivanov_3/ivanov_saveMo5.txt");
                        found = true;
                    }
                }
                if (Load_Custom_Slot == 5)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_5/ivanov_saveMo5.txt"))
                    {
                        mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Ivanov/Ivanov_5/ivanov_saveMo5.txt");
                        found = true;
                    }
                }
                if (Load_Custom_Slot == 6)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_6/ivanov_saveMo5.txt"))
                    {
                        mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Ivanov/Ivanov_6/ivanov_saveMo5.txt");
                        found = true;
                    }
                }
            }
        }

        if (found) 
        {
            foreach (Monitor_Impact Monitors in FindObjectsOfType<Monitor_Impact>()) 
            {
                Monitor = Monitors.GetComponent<Monitor_Impact>();

                // Scans 45 * 22 = 990 slots, that is 495 ID and state pairs, for every monitor;
                // matching continues past a hit, so a later pair with the same ID is applied as
                // well.
                for (int n = 0; n < 45 * 22; n++) 
                {
                    if (n % 2 == 0 && mySaveMonitors[n] == Monitor.ID) 
                    {
                        // Moves to the state slot; with the loop's increment the next test falls
                        // on the next even slot.
                        n++;
                        if (mySaveMonitors[n] == 1)//state
                        {
                            // A state of 1 destroys the monitor; 0 or any other value leaves it as
                            // the scene has it.
                            Monitor.setDestroyed();
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Writes one pair of ID and done flag per monitor into mySaveMonitors from slot 0, in the
    /// order FindObjectsOfType returns them. Slots past the last pair keep whatever the array held
    /// before and are saved too. The array needs two slots per monitor. Example: monitors with IDs
    /// 7 (done) and 9 (not done) give 7, 1, 9, 0.
    /// </summary>
    public void SaveMonitors(int id)
    {
        Monitor_Impact Monitor;
        int n = 0;
        foreach (Monitor_Impact Monitors in FindObjectsOfType<Monitor_Impact>())
        {
            Monitor = Monitors.GetComponent<Monitor_Impact>();
            mySaveMonitors[n] = Monitor.ID;
            n++;
            // done is stored as 1, which LoadMonitors reads back as destroyed; anything else is
            // stored as 0.
            if (Monitor.done)
            {
                mySaveMonitors[n] = 1;
                n++;
            }
            else
            {
                mySaveMonitors[n] = 0;
                n++;
            }
        }

        // The MySave copy is written only for ids 3, 4 and 5; any other id writes no file at all.
        if (id == 3)
        {
            ES3.Save("BENEATH_Monitors", mySaveMonitors, "MySave/ivanov_saveMo3.txt");
        }
        else if (id == 4)
        {
            ES3.Save("BENEATH_Monitors", mySaveMonitors, "MySave/ivanov_saveMo4.txt");
        }
        else if (id == 5)
        {
            ES3.Save("BENEATH_Monitors", mySaveMonitors, "MySave/ivanov_saveMo5.txt");
        }

        // The second copy goes under Path_to_Save in the folder named by currentSaveID, while
        // LoadMonitors reads custom files from literal MySaves/Ivanov paths chosen by
        // Load_Custom_Slot.
        string Load_MapPath = "";

        if (currentSaveID == 1) 
        {
            Load_MapPath = "Ivanov_1";
        }

        if (currentSaveID == 3)
        {
            Load_MapPath = "Ivanov_3";
        }

        if (currentSaveID == 5)
        {
            Load_MapPath = "Ivanov_5";
        }

        if (currentSaveID == 6)
        {
            Load_MapPath = "Ivanov_6";
        }

        // An unmatched currentSaveID skips only this second copy; the MySave copy above is already
        // written.
        if (Load_MapPath != "") 
        {
            if (id == 3)
            {
                string file = Path_to_Save + Load_MapPath + "/ivanov_saveMo3.txt";
                ES3.Save("BENEATH_Monitors", mySaveMonitors, file);
            }
            else if (id == 4)
            {
                string file = Path_to_Save + Load_MapPath + "/ivanov_saveMo4.txt";
                ES3.Save("BENEATH_Monitors", mySaveMonitors, file);
            }
            else if (id == 5)
            {
                string file = Path_to_Save + Load_MapPath + "/ivanov_saveMo5.txt";
                ES3.Save("BENEATH_Monitors", mySaveMonitors, file);
            }
        }
    }

    /// <summary>
    /// Restores the position and rotation of each pipe's two smoke objects from 13-float records:
    /// the ID, then position and Euler angles for smoke 1, then the same six values for smoke 2.
    /// File choice follows the other loaders, using the PI files and the BENEATH_Pipes key.
    /// </summary>
    public void LoadPipes(int id)
    {
        PipesH Pipess;
        bool found = false;

        // Pipe files load as float arrays because a record holds its ID alongside coordinates and
        // angles.
        if (!Load_Custom_Level)
		{
            if (id == 3)
            {
                if (ES3.FileExists("MySave/ivanov_savePI3.txt"))
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySave/ivanov_savePI3.txt");
                    found = true;
                }
            }
            else if (id == 4)
            {
                if (ES3.FileExists("MySave/ivanov_savePI4.txt"))
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySave/ivanov_savePI4.txt");
                    found = true;
                }
            }
            else if (id == 5)
            {
                if (ES3.FileExists("MySave/ivanov_savePI5.txt"))
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySave/ivanov_savePI5.txt");
                    found = true;
                }
            }
        }
		else
		{
            if (id == 3)
            {
                if (Load_Custom_Slot == 1)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_1/ivanov_savePI3.txt"))
                    {
                        mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Ivanov/Ivanov_1/ivanov_savePI3.txt");
                        found = true;
                    }
                }
                if (Load_Custom_Slot == 3)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_3/ivanov_savePI3.txt"))
                    {
                        mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Ivanov/Ivanov_3/ivanov_savePI3.txt");
                        found = true;
                    }
                }
                if (Load_Custom_Slot == 5)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_5/ivanov_savePI3.txt"))
                    {
                        mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Ivanov/Ivanov_5/ivanov_savePI3.txt");
                        found = true;
                    }
                }
                if (Load_Custom_Slot == 6)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_6/ivanov_savePI3.txt"))
                    {
                        mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Ivanov/Ivanov_6/ivanov_savePI3.txt");
                        found = true;
                    }
                }
            }
            else if (id == 4)
            {
                if (Load_Custom_Slot == 1)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_1/ivanov_savePI4.txt"))
                    {
                        mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Ivanov/Ivanov_1/ivanov_savePI4.txt");
                        found = true;
                    }
                }
                if (Load_Custom_Slot == 3)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_3/ivanov_savePI4.txt"))
                    {
                        mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Ivanov/Ivanov_3/ivanov_savePI4.txt");
                        found = true;
                    }
                }
                if (Load_Custom_Slot == 5)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_5/ivanov_savePI4.txt"))
                    {
                        mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Ivanov/Ivanov_5/ivanov_savePI4.txt");
                        found = true;
                    }
                }
                if (Load_Custom_Slot == 6)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_6/ivanov_savePI4.txt"))
                    {
                        mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Ivanov/Ivanov_6/ivanov_savePI4.txt");
                        found = true;
                    }
                }
            }
            else if (id == 5)
            {
                if (Load_Custom_Slot == 1)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_1/ivanov_savePI5.txt"))
                    {
                        mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Ivanov/Ivanov_1/ivanov_savePI5.txt");
                        found = true;
                    }
                }
                if (Load_Custom_Slot == 3)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_3/ivanov_savePI5.txt"))
                    {
                        mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Ivanov/Ivanov_3/ivanov_savePI5.txt");
                        found = true;
                    }
                }
                if (Load_Custom_Slot == 5)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_5/ivanov_savePI5.txt"))
                    {
                        mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Ivanov/Ivanov_5/ivanov_savePI5.txt");
                        found = true;
                    }
                }
                if (Load_Custom_Slot == 6)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_6/ivanov_savePI5.txt"))
                    {
                        mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Ivanov/Ivanov_6/ivanov_savePI5.txt");
                        found = true;
                    }
                }
            }
        }
      
        if (found)
        {
            foreach (PipesH Pipes in FindObjectsOfType<PipesH>())
            {
                Pipess = Pipes.GetComponent<PipesH>();
                // Steps from one record start to the next (0, 13, 26, ...) below (25 * 200) - 10 =
                // 4990; the last start tested is 13 * 383 = 4979, and a match there reads up to
                // slot 4991.
                for (int n = 0; n < (25 * 200) - 10; n += 13)
                {
                    // Only record starts are compared with the pipe ID, and the scan stops at the
                    // first match.
                    if (mySavePipes[n] == Pipess.ID)
                    {
                        // From here n walks through the twelve values; it needs no realigning
                        // because the loop breaks after this record.
                        n++;

                        // thePos and theRot are shared class fields, overwritten for each smoke of
                        // each pipe, so after the load they hold only the last values read.
                        thePos.x = mySavePipes[n]; n++;
                        thePos.y = mySavePipes[n]; n++;
                        thePos.z = mySavePipes[n]; n++;
                        theRot.x = mySavePipes[n]; n++;
                        theRot.y = mySavePipes[n]; n++;
                        theRot.z = mySavePipes[n];

                        // Position and rotation are applied as read, including the zeros SavePipes
                        // writes for a missing smoke.
                        Pipess.SetPosSmoke1(thePos);
                        Pipess.SetRotSmoke1(theRot);
                        n++;

                        thePos.x = mySavePipes[n]; n++;
                        thePos.y = mySavePipes[n]; n++;
                        thePos.z = mySavePipes[n]; n++;
                        theRot.x = mySavePipes[n]; n++;
                        theRot.y = mySavePipes[n]; n++;
                        theRot.z = mySavePipes[n];

                        // Smoke 2 comes from record slots 7 to 12, after the ID and smoke 1's six
                        // values.
                        Pipess.SetPosSmoke2(thePos);
                        Pipess.SetRotSmoke2(theRot);
                        break;
                    }
                }
            }
        }
    }

    public void LoadHostile_Tentacles(int id) 
    {
    }

    /// <summary>
    /// Writes one pair of ID and Dead flag per object tagged Tentacles into myTentacles, reading
    /// each through its CDistance component, and saves only to the MySave file for ids 3, 4 or 5;
    /// unlike the other savers it writes no second copy under Path_to_Save.
    /// </summary>
    public void SaveHostile_Tentacles(int id)
    {
        CDistance Dista;
        int n = 0;

        // Sent before FindGameObjectsWithTag, which returns only active objects, and paired with
        // EnableCulling after the save.
        myCulling.SendMessage("EnableAll_Lights");
        // The array is filled from slot 0 on each call; slots past the last pair keep their
        // earlier contents and are saved with it.
        foreach (GameObject g in GameObject.FindGameObjectsWithTag("Tentacles"))
        {
            Dista = g.GetComponent<CDistance>();
           
            myTentacles[n] = Dista.ID;
            n++;

            // Dead is stored as 1 and alive as 0.
            if (Dista.Dead)
            {
                myTentacles[n] = 1;
                n++;
            }
            else 
            {
                myTentacles[n] = 0;
                n++;
            }
        }

        if (id == 3)
        {
            ES3.Save("BENEATH_H_Tentacles", myTentacles, "MySave/ivanov_saveTent3.txt");
        }
        else if (id == 4)
        {
            ES3.Save("BENEATH_H_Tentacles", myTentacles, "MySave/ivanov_saveTent4.txt");
        }
        else if (id == 5)
        {
            ES3.Save("BENEATH_H_Tentacles", myTentacles, "MySave/ivanov_saveTent5.txt");
        }

        myCulling.SendMessage("EnableCulling");
    }

    /// <summary>
    /// Writes one 13-float record per pipe into mySavePipes from slot 0: the ID, then position and
    /// Euler angles of smoke 1 and smoke 2, with zeros for a missing smoke. It first recounts each
    /// pipe's live smokes and stores the count back into numSmokes, changing the pipe's own state.
    /// If any pipe lacks a smoke it is expected to have, DidFailedSave stops every file write, so
    /// files from an earlier save stay unchanged.
    /// </summary>
    public void SavePipes(int id)
    {
        PipesH Pipess;
        int n = 0;
        int numSmokes = 0;
        bool DidFailedSave = false;
        // Records follow FindObjectsOfType order; LoadPipes matches by ID, so the order need not
        // match between save and load.
        foreach (PipesH Pipes in FindObjectsOfType<PipesH>())
        {
            Pipess = Pipes.GetComponent<PipesH>();

            // IDs share the float array with the coordinates; LoadPipes compares them against each
            // pipe's ID at every 13th slot.
            mySavePipes[n] = Pipess.ID;
            n++;

            // A count of 1 rechecks only smoke1Inst, so a pipe that had one smoke and lost it
            // drops to 0 and is saved as all zeros.
            if (Pipess.numSmokes == 1)
            {
                numSmokes = 0;
                if (Pipess.smoke1Inst != null)
                {
                    numSmokes = numSmokes + 1;
                }
                Pipess.numSmokes = numSmokes;
            }
            else if (Pipess.numSmokes >= 2)
            {
                // A count of 2 or more rechecks both smokes, so it can fall to 1 or 0, and the new
                // value picks the branch below. Example: numSmokes 2 with smoke1Inst gone becomes
                // 1, and smoke 2 is saved in its own slots.
                numSmokes = 0;
                if (Pipess.smoke1Inst != null)
                {
                    numSmokes = numSmokes + 1;
                }
                if (Pipess.smoke2Inst != null)
                {
                    numSmokes = numSmokes + 1;
                }
                Pipess.numSmokes = numSmokes;
            }

            // With no live smoke, twelve zeros keep the record 13 slots long so LoadPipes' stride
            // stays aligned.
            if (Pipess.numSmokes == 0)
            {
                mySavePipes[n] = 0; n++; mySavePipes[n] = 0; n++;
                mySavePipes[n] = 0; n++; mySavePipes[n] = 0; n++;
                mySavePipes[n] = 0; n++; mySavePipes[n] = 0; n++;
                mySavePipes[n] = 0; n++; mySavePipes[n] = 0; n++;
                mySavePipes[n] = 0; n++; mySavePipes[n] = 0; n++;
                mySavePipes[n] = 0; n++; mySavePipes[n] = 0; n++;
            }
            else if (Pipess.numSmokes == 1)
            {
                // Under numSmokes 1, the surviving smoke may be smoke 1 or, for a two-smoke pipe,
                // smoke 2; the final else is reached only if neither compares as alive.
                if (Pipess.smoke1Inst)
                {
                    mySavePipes[n] = Pipess.smoke1Inst.transform.position.x; n++;
                    mySavePipes[n] = Pipess.smoke1Inst.transform.position.y; n++;
                    mySavePipes[n] = Pipess.smoke1Inst.transform.position.z; n++; 
                    mySavePipes[n] = Pipess.smoke1Inst.transform.eulerAngles.x; n++;
                    mySavePipes[n] = Pipess.smoke1Inst.transform.eulerAngles.y; n++;
                    mySavePipes[n] = Pipess.smoke1Inst.transform.eulerAngles.z; n++;
                }
                else if (Pipess.smoke2Inst)
                {
                    // Only smoke 2 survives: smoke 1 slots are zero and smoke 2 keeps its own slots.
                    mySavePipes[n] = 0; n++; mySavePipes[n] = 0; n++;
                    mySavePipes[n] = 0; n++; mySavePipes[n] = 0; n++;
                    mySavePipes[n] = 0; n++; mySavePipes[n] = 0; n++;
                    mySavePipes[n] = Pipess.smoke2Inst.transform.position.x; n++;
                    mySavePipes[n] = Pipess.smoke2Inst.transform.position.y; n++;
                    mySavePipes[n] = Pipess.smoke2Inst.transform.position.z; n++;
                    mySavePipes[n] = Pipess.smoke2Inst.transform.eulerAngles.x; n++;
                    mySavePipes[n] = Pipess.smoke2Inst.transform.eulerAngles.y; n++;
                    mySavePipes[n] = Pipess.smoke2Inst.transform.eulerAngles.z; n++;
                    // continue skips the trailing zero block, because smoke 2's six slots are
                    // already filled.
                    continue;
                }
                else
                {
                    DidFailedSave = true;
                }
                // Reached after smoke 1 is written, or after a failure, and fills smoke 2's six
                // slots with zeros; on failure the record is only seven slots long, but
                // DidFailedSave then blocks the save.
                mySavePipes[n] = 0; n++; mySavePipes[n] = 0; n++;
                mySavePipes[n] = 0; n++; mySavePipes[n] = 0; n++;
                mySavePipes[n] = 0; n++; mySavePipes[n] = 0; n++;
            }
            else if (Pipess.numSmokes >= 2)
            {
                // After the recount, 2 or more means both smokes compared non-null with !=; a
                // smoke missing here sets DidFailedSave and writes none of its six slots.
                if (Pipess.smoke1Inst)
                {
                    mySavePipes[n] = Pipess.smoke1Inst.transform.position.x; n++;
                    mySavePipes[n] = Pipess.smoke1Inst.transform.position.y; n++;
                    mySavePipes[n] = Pipess.smoke1Inst.transform.position.z; n++;
                    mySavePipes[n] = Pipess.smoke1Inst.transform.eulerAngles.x; n++;
                    mySavePipes[n] = Pipess.smoke1Inst.transform.eulerAngles.y; n++;
                    mySavePipes[n] = Pipess.smoke1Inst.transform.eulerAngles.z; n++;
                }
                else
                {
                    DidFailedSave = true;
                }
                if (Pipess.smoke2Inst)
                {
                    mySavePipes[n] = Pipess.smoke2Inst.transform.position.x; n++;
                    mySavePipes[n] = Pipess.smoke2Inst.transform.position.y; n++;
                    mySavePipes[n] = Pipess.smoke2Inst.transform.position.z; n++;
                    mySavePipes[n] = Pipess.smoke2Inst.transform.eulerAngles.x; n++;
                    mySavePipes[n] = Pipess.smoke2Inst.transform.eulerAngles.y; n++;
                    mySavePipes[n] = Pipess.smoke2Inst.transform.eulerAngles.z; n++;
                }
                else
                {
                    DidFailedSave = true;
                }
            }
        }

        // When any record failed, every file write below is skipped, although mySavePipes itself
        // has already been overwritten.
        if (!DidFailedSave)
        {
            if (id == 3)
            {
                ES3.Save("BENEATH_Pipes", mySavePipes, "MySave/ivanov_savePI3.txt");
            }
            else if (id == 4)
            {
                ES3.Save("BENEATH_Pipes", mySavePipes, "MySave/ivanov_savePI4.txt");
            }
            else if (id == 5)
            {
                ES3.Save("BENEATH_Pipes", mySavePipes, "MySave/ivanov_savePI5.txt");
            }

            // As in SaveMonitors, the folder for the second copy follows currentSaveID, and an
            // unmatched value skips only this copy.
            string Load_MapPath = "";

            if (currentSaveID == 1)
            {
                Load_MapPath = "Ivanov_1";
            }

            if (currentSaveID == 3)
            {
                Load_MapPath = "Ivanov_3";
            }

            if (currentSaveID == 5)
            {
                Load_MapPath = "Ivanov_5";
            }

            if (currentSaveID == 6)
            {
                Load_MapPath = "Ivanov_6";
            }

            if (Load_MapPath != "")
            {
                if (id == 3)
                {
                    string file = Path_to_Save + Load_MapPath + "/ivanov_savePI3.txt";
                    ES3.Save("BENEATH_Pipes", mySavePipes, file);
                }
                else if (id == 4)
                {
                    string file = Path_to_Save + Load_MapPath + "/ivanov_savePI4.txt";
                    ES3.Save("BENEATH_Pipes", mySavePipes, file);
                }
                else if (id == 5)
                {
                    string file = Path_to_Save + Load_MapPath + "/ivanov_savePI5.txt";
                    ES3.Save("BENEATH_Pipes", mySavePipes, file);
                }
            }
        }
    }

    /// <summary>
    /// Writes one record of three ints per LightsBlow-tagged object that has a DynaLights
    /// component: its ID, Damaged as 1 or 0, and LightHit. Objects without the component are
    /// skipped and use no slots. Example: light 12, damaged, with a hit value of 3, gives 12, 1, 3.
    /// </summary>
    public void SaveLights(int id)
    {
        DynaLights Lights;
        int n = 0;

        // Sent before the tag search, which returns only active objects, and paired with
        // EnableCulling once the walk ends.
        myCulling.SendMessage("EnableAll_Lights");
        // Records follow the tag search's order; LoadLights matches by ID, so that order need not
        // be stable between save and load.
        foreach (GameObject g in GameObject.FindGameObjectsWithTag("LightsBlow"))
        {
            Lights = g.GetComponent<DynaLights>();

            if (Lights) 
            {
                mySaveLights[n] = Lights.ID;
                n++;

                if (Lights.Damaged)
                {
                    mySaveLights[n] = 1;
                    n++;
                }
                else
                {
                    mySaveLights[n] = 0;
                    n++;
                }

                mySaveLights[n] = Lights.LightHit;
                n++;
            }
        }

        // Culling is restored once the scene walk ends; the writes that follow only use the filled
        // array.
        myCulling.SendMessage("EnableCulling");
        if (id == 3)
        {
            ES3.Save("BENEATH_Lights", mySaveLights, "MySave/ivanov_saveL3.txt");
        }
        else if (id == 4)
        {
            ES3.Save("BENEATH_Lights", mySaveLights, "MySave/ivanov_saveL4.txt");
        }
        else if (id == 5)
        {
            ES3.Save("BENEATH_Lights", mySaveLights, "MySave/ivanov_saveL5.txt");
        }

        string Load_MapPath = "";

        if (currentSaveID == 1)
        {
            Load_MapPath = "Ivanov_1";
        }

        if (currentSaveID == 3)
        {
            Load_MapPath = "Ivanov_3";
        }

        if (currentSaveID == 5)
        {
            Load_MapPath = "Ivanov_5";
        }

        if (currentSaveID == 6)
        {
            Load_MapPath = "Ivanov_6";
        }

        if (Load_MapPath != "")
        {
            // These id tests are separate ifs rather than an else-if chain, but id has one value,
            // so at most one second copy is written.
            if (id == 3)
            {
                string file = Path_to_Save + Load_MapPath + "/ivanov_saveL3.txt";
                ES3.Save("BENEATH_Lights", mySaveLights, file);
            }

            if (id == 4)
            {
                string file = Path_to_Save + Load_MapPath + "/ivanov_saveL4.txt";
                ES3.Save("BENEATH_Lights", mySaveLights, file);
            }

            if (id == 5)
            {
                string file = Path_to_Save + Load_MapPath + "/ivanov_saveL5.txt";
                ES3.Save("BENEATH_Lights", mySaveLights, file);
            }
        }
    }

    /// <summary>
    /// Restores each light's damage flag and hit value from the triples written by SaveLights. In
    /// custom mode it builds the path from Path_to_Save and currentSaveID, the folders SaveLights
    /// writes its second copy to, rather than the literal MySaves paths and Load_Custom_Slot used
    /// by the other loaders. The lights and culling messages are sent only when a file was loaded.
    /// </summary>
    public void LoadLights(int id)
    {
        Debug.Log("Load Lights");
        Debug.Log(id);

        DynaLights Lightss;
        bool found = false;
        if (!Load_Custom_Level)
        {
            if (id == 5)
            {
                if (ES3.FileExists("MySave/ivanov_saveL5.txt"))
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySave/ivanov_saveL5.txt");
                    found = true;
                }
            }
            else if (id == 4)
            {
                if (ES3.FileExists("MySave/ivanov_saveL4.txt"))
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySave/ivanov_saveL4.txt");
                    found = true;
                }
            }
            else if (id == 3)
            {
                if (ES3.FileExists("MySave/ivanov_saveL3.txt"))
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySave/ivanov_saveL3.txt");
                    found = true;
                }
            }
        }
        else 
        {
            // The folder follows currentSaveID exactly as in SaveLights, so a custom load reads
            // the copy SaveLights wrote for the same currentSaveID and id.
            string path_for_Save = "";

            if (currentSaveID == 1)
            {
                path_for_Save = "Ivanov_1";
            }

            if (currentSaveID == 3)
            {
                path_for_Save = "Ivanov_3";
            }

            if (currentSaveID == 5)
            {
                path_for_Save = "Ivanov_5";
            }

            if (currentSaveID == 6)
            {
                path_for_Save = "Ivanov_6";
            }

            if (id == 5)
            {
                string file = Path_to_Save + path_for_Save + "/ivanov_saveL5.txt";
                if (ES3.FileExists(file))
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", file);
                    found = true;
                }
            }
            else if (id == 4)
            {
                string file = Path_to_Save + path_for_Save + "/ivanov_saveL4.txt";
                if (ES3.FileExists(file))
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", file);
                    found = true;
                }
            }
            else if (id == 3)
            {
                string file = Path_to_Save + path_for_Save + "/ivanov_saveL3.txt";
                if (ES3.FileExists(file))
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", file);
                    found = true;
                }
            }
        }

        if (found)
        {
            Debug.Log("Enabling All Lights 1");
            // Sent before the tag search, which returns only active objects.
            myCulling.SendMessage("EnableAll_Lights");
            Debug.Log("Enabling All Lights 2");
            foreach (GameObject g in GameObject.FindGameObjectsWithTag("LightsBlow"))
            {
                Lightss = g.GetComponent<DynaLights>();

                if (Lightss)
                {
                    // Scans (25 * 20) + 90 = 590 slots; the last record start tested is 588, so a
                    // match there reads up to slot 590.
                    for (int n = 0; n < (25 * 20) + 90; n++)
                    {
                        // Only record starts (every third slot) are compared with the ID, so a
                        // damaged flag or hit value is never read as a light's record.
                        if (n % 3 == 0 && mySaveLights[n] == Lightss.ID)
                        {
                            n++;

                            // Damage is set both ways here, so unlike the barrel and monitor
                            // loaders a saved 0 clears the damaged state.
                            if (mySaveLights[n] == 1)
                            {
                                Lightss.setDamage(true);
                            }
                            else
                            {
                                Lightss.setDamage(false);
                            }

                            // The third slot holds the saved LightHit, passed to setHit unchanged.
                            n++;
                            Lightss.setHit(mySaveLights[n]);

                            // Setting n past the 590 bound ends the scan, so only the first
                            // matching triple is applied to each light.
                            n = 1000;
                        }
                    }
                }
            }
            Debug.Log("Enabling Culling 1");
            // Culling is restored only on this found branch; with no file loaded, neither message
            // is sent.
            myCulling.SendMessage("EnableCulling");
            Debug.Log("Enabling Culling 2");
        }
    }
}
