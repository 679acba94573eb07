/*
 * Saves and restores the state of props in a Velledex scene with ES3: explosive barrels, cabinets
 * and their pickups, monitors, glass, wooden boards and a safe. Barrels, cabinets and monitors use
 * a flat int array of pairs, an ID followed by a 0/1 flag. Glass and wood store a list of IDs of
 * tagged objects that have lost their Renderer, padded with -1. The safe keeps one bool at index
 * 0. Slot-numbered saves write a MySave file and, when currentSaveID maps to a Velledex_N folder,
 * a second copy under Path_to_Save; loads read from MySave or, when Load_Custom_Level is set, from
 * the folder chosen by Load_Custom_Slot, then apply the data to objects found by type or tag.
 */
using UnityEngine;

public partial class QuickSave_Velledex : MonoBehaviour
{
    /// <summary>
    /// Fills mySaveBarrelExplode with one pair per ExplosiveBarrel in the scene, then writes it.
    /// Example: barrels with IDs 5 and 8, the second one exploded, give [5, 0, 8, 1, ...]. The
    /// array must hold at least twice as many entries as there are barrels, and entries past the
    /// last pair are not written here.
    /// </summary>
    public void SaveBarrelExplode(int id)
    {
        ExplosiveBarrel temp;
        // j advances twice per barrel, so every pair starts at an even index, which is the layout
        // the loader's even-index check expects.
        int j = 0;
        foreach (var item in UnityEngine.Object.FindObjectsOfType<ExplosiveBarrel>())
        {
            temp = item.GetComponent<ExplosiveBarrel>();
            mySaveBarrelExplode[j]  = (int)temp.ID;
            j++;

            // A barrel counts as exploded only when its GameObject's name is exactly "Exploded";
            // any other name stores 0.
            if(temp.name == "Exploded")
            {
                mySaveBarrelExplode[j] = 1;
            }
            else
            {
                mySaveBarrelExplode[j] = 0;
            }
            j++;
            
        }

        // id 1, 2 and 3 pick the EB3, EB4 and EB5 files under the key BENEATH_EBarrels that
        // LoadBarrelsExplode reads back; any other id writes nothing here, and the custom-folder
        // copy below uses the same check, so it writes nothing there either.
        if (id == 1)
        {
            ES3.Save("BENEATH_EBarrels", mySaveBarrelExplode, "MySave/velledex_saveEB3.txt");
        }
        else if (id == 2)
        {
            ES3.Save("BENEATH_EBarrels", mySaveBarrelExplode, "MySave/velledex_saveEB4.txt");
        }
        else if (id == 3)
        {
            ES3.Save("BENEATH_EBarrels", mySaveBarrelExplode, "MySave/velledex_saveEB5.txt");
        }

        // Maps currentSaveID to a custom folder: 2, 4, 7, 9, 11, 13, 15, 17, 19, 21, 24 and 25
        // become Velledex_1 through Velledex_12. The checks are independent, but the values are
        // distinct, so at most one of them assigns.
        string CustomName = "";
        if(currentSaveID == 2)
        {
            CustomName = "Velledex_1";
        }
        if (currentSaveID == 4)
        {
            CustomName = "Velledex_2";
        }
        if (currentSaveID == 7)
        {
            CustomName = "Velledex_3";
        }
        if (currentSaveID == 9)
        {
            CustomName = "Velledex_4";
        }
        if (currentSaveID == 11)
        {
            CustomName = "Velledex_5";
        }
        if (currentSaveID == 13)
        {
            CustomName = "Velledex_6";
        }
        if (currentSaveID == 15)
        {
            CustomName = "Velledex_7";
        }
        if (currentSaveID == 17)
        {
            CustomName = "Velledex_8";
        }
        if (currentSaveID == 19)
        {
            CustomName = "Velledex_9";
        }
        if (currentSaveID == 21)
        {
            CustomName = "Velledex_10";
        }
        if (currentSaveID == 24)
        {
            CustomName = "Velledex_11";
        }
        if (currentSaveID == 25)
        {
            CustomName = "Velledex_12";
        }

        // The empty check keeps an unmatched currentSaveID from writing straight into
        // Path_to_Save. Example: currentSaveID 7 with id 2 writes Path_to_Save +
        // "Velledex_3/velledex_saveEB4.txt".
        if (CustomName != "")
        {
            if (id == 1)
            {
                string path_to = Path_to_Save + CustomName + "/velledex_saveEB3.txt";
                ES3.Save("BENEATH_EBarrels", mySaveBarrelExplode, path_to);
            }
            else if (id == 2)
            {
                string path_to = Path_to_Save + CustomName + "/velledex_saveEB4.txt";
                ES3.Save("BENEATH_EBarrels", mySaveBarrelExplode, path_to);
            }
            else if (id == 3)
            {
                string path_to = Path_to_Save + CustomName + "/velledex_saveEB5.txt";
                ES3.Save("BENEATH_EBarrels", mySaveBarrelExplode, path_to);
            }
        }

    }
    /// <summary>
    /// Loads the barrel pair array for slot id and replays the explosions. Load_Data stays false
    /// when the file is absent or id is outside 1 to 3. The scene is then left untouched, and
    /// mySaveBarrelExplode keeps its previous contents.
    /// </summary>
    public void LoadBarrelsExplode(int id)
    {
        bool Load_Data = false;
        ExplosiveBarrel temp;

        // Saving picks its folder from currentSaveID, while loading uses Load_Custom_Slot. Both
        // must name the same slot for a custom load to find what was saved.
        if (!Load_Custom_Level)
        {
            if (id == 1)
            {
                if (ES3.FileExists("MySave/velledex_saveEB3.txt"))
                {
                    // The loaded array replaces the field as a whole, so its length comes from the
                    // file rather than from the array held before.
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySave/velledex_saveEB3.txt");
                    Load_Data = true;
                }
            }
            else if (id == 2)
            {
                if (ES3.FileExists("MySave/velledex_saveEB4.txt"))
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySave/velledex_saveEB4.txt");
                    Load_Data = true;
                }
            }
            else if (id == 3)
            {
                if (ES3.FileExists("MySave/velledex_saveEB5.txt"))
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySave/velledex_saveEB5.txt");
                    Load_Data = true;
                }
            }
        }
        else
        {
            // If Load_Custom_Slot is not one of the twelve listed values, CustomName stays empty
            // and the path becomes Path_to_Save plus "/velledex_saveEB3.txt" (or EB4, EB5)
            // directly.
            string CustomName = "";
            if (Load_Custom_Slot == 2)
            {
                CustomName = "Velledex_1";
            }
            if (Load_Custom_Slot == 4)
            {
                CustomName = "Velledex_2";
            }
            if (Load_Custom_Slot == 7)
            {
                CustomName = "Velledex_3";
            }
            if (Load_Custom_Slot == 9)
            {
                CustomName = "Velledex_4";
            }
            if (Load_Custom_Slot == 11)
            {
                CustomName = "Velledex_5";
            }
            if (Load_Custom_Slot == 13)
            {
                CustomName = "Velledex_6";
            }
            if (Load_Custom_Slot == 15)
            {
                CustomName = "Velledex_7";
            }
            if (Load_Custom_Slot == 17)
            {
                CustomName = "Velledex_8";
            }
            if (Load_Custom_Slot == 19)
            {
                CustomName = "Velledex_9";
            }
            if (Load_Custom_Slot == 21)
            {
                CustomName = "Velledex_10";
            }
            if (Load_Custom_Slot == 24)
            {
                CustomName = "Velledex_11";
            }
            if (Load_Custom_Slot == 25)
            {
                CustomName = "Velledex_12";
            }

            // Example: Load_Custom_Slot 24 with id 3 reads Path_to_Save +
            // "Velledex_11/velledex_saveEB5.txt".
            if (id == 1)
            {
                string path_to = Path_to_Save + CustomName + "/velledex_saveEB3.txt";
                if (ES3.FileExists(path_to))
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", path_to);
                    Load_Data = true;
                }
            }
            else if (id == 2)
            {
                string path_to = Path_to_Save + CustomName + "/velledex_saveEB4.txt";
                if (ES3.FileExists(path_to))
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", path_to);
                    Load_Data = true;
                }
            }
            else if (id == 3)
            {
                string path_to = Path_to_Save + CustomName + "/velledex_saveEB5.txt";
                if (ES3.FileExists(path_to))
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", path_to);
                    Load_Data = true;
                }
            }
        }
        if (Load_Data)
        {
            // Each barrel scans the whole array, so the work grows with the number of barrels
            // times the scan length.
            foreach (var item in UnityEngine.Object.FindObjectsOfType<ExplosiveBarrel>())
            {
                temp = item.GetComponent<ExplosiveBarrel>();
                // Indices 0 to 289 are read, so the loaded array needs at least 290 entries. On a
                // match the inner i++ moves to the flag, and the loop's own i++ then lands on the
                // next ID. Example: with [5, 0, 8, 1] and a barrel of ID 8, the match is at i = 2,
                // index 3 holds 1, and setExplode is called.
                for (int i = 0; i < 290; i++)
                {
                    // Only even indices hold IDs, so flag slots are never compared against IDs.
                    if (i % 2 == 0 && mySaveBarrelExplode[i] == temp.ID)
                    {
                        i++;
                        if (mySaveBarrelExplode[i] == 1)
                        {
                            temp.setExplode();
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Loads cabinet pairs (ID, then 1 when open) for slot id. For each Cabinet1 found, it opens
    /// the cabinets that match and relinks the cabinet's pickup to the scene object carrying the
    /// same save ID.
    /// </summary>
    public void LoadLockers(int id)
    {
        bool Load_Data = false;
        Cabinet1 temp;

        // Uses the same source choice and slot mapping as LoadBarrelsExplode, with the Ca3, Ca4
        // and Ca5 files under the key BENEATH_Cabinets.
        if (!Load_Custom_Level)
        {
            if (id == 1)
            {
                if (ES3.FileExists("MySave/velledex_saveCa3.txt"))
                {
                    mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySave/velledex_saveCa3.txt");
                    Load_Data = true;
                }
            }
            else if (id == 2)
            {
                if (ES3.FileExists("MySave/velledex_saveCa4.txt"))
                {
                    mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySave/velledex_saveCa4.txt");
                    Load_Data = true;
                }
            }
            else if (id == 3)
            {
                if (ES3.FileExists("MySave/velledex_saveCa5.txt"))
                {
                    mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySave/velledex_saveCa5.txt");
                    Load_Data = true;
                }
            }
        }
        else
        {
            // An unmatched Load_Custom_Slot leaves CustomName empty, so the path falls back to
            // Path_to_Save followed directly by the file name.
            string CustomName = "";
            if (Load_Custom_Slot == 2)
            {
                CustomName = "Velledex_1";
            }
            if (Load_Custom_Slot == 4)
            {
                CustomName = "Velledex_2";
            }
            if (Load_Custom_Slot == 7)
            {
                CustomName = "Velledex_3";
            }
            if (Load_Custom_Slot == 9)
            {
                CustomName = "Velledex_4";
            }
            if (Load_Custom_Slot == 11)
            {
                CustomName = "Velledex_5";
            }
            if (Load_Custom_Slot == 13)
            {
                CustomName = "Velledex_6";
            }
            if (Load_Custom_Slot == 15)
            {
                CustomName = "Velledex_7";
            }
            if (Load_Custom_Slot == 17)
            {
                CustomName = "Velledex_8";
            }
            if (Load_Custom_Slot == 19)
            {
                CustomName = "Velledex_9";
            }
            if (Load_Custom_Slot == 21)
            {
                CustomName = "Velledex_10";
            }
            if (Load_Custom_Slot == 24)
            {
                CustomName = "Velledex_11";
            }
            if (Load_Custom_Slot == 25)
            {
                CustomName = "Velledex_12";
            }

            if (id == 1)
            {
                string path_to = Path_to_Save + CustomName + "/velledex_saveCa3.txt";
                if (ES3.FileExists(path_to))
                {
                    mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", path_to);
                    Load_Data = true;
                }
            }
            else if (id == 2)
            {
                string path_to = Path_to_Save + CustomName + "/velledex_saveCa4.txt";
                if (ES3.FileExists(path_to))
                {
                    mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", path_to);
                    Load_Data = true;
                }
            }
            else if (id == 3)
            {
                string path_to = Path_to_Save + CustomName + "/velledex_saveCa5.txt";
                if (ES3.FileExists(path_to))
                {
                    mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", path_to);
                    Load_Data = true;
                }
            }
        }

        if (Load_Data)
        {
            // A cabinet whose ID appears in more than one pair is processed once per match.
            foreach (var item in UnityEngine.Object.FindObjectsOfType<Cabinet1>())
            {
                temp = item.GetComponent<Cabinet1>();
                // Indices 0 to 189 are read, so mySaveCabinets needs at least 190 entries. After
                // the inner i++, i points at the flag of the matched ID.
                for (int i = 0; i < 190; i++)
                {

                    if (i % 2 == 0 && mySaveCabinets[i] == temp.ID)
                    {
                        i++;
                        if (mySaveCabinets[i] == 1)
                        {
                            temp.setOpen();
                        }

                        // The pickup relinking runs for every matched cabinet, open or closed, as
                        // long as pick1 is set.
                        if (temp.pick1 != null)
                        {
                            myItemPick = null;
                            // Setup_PickUp stores in myItemPick the first ItemsPick whose SaveID
                            // equals pick1_saveID.
                            Setup_PickUp(temp.pick1_saveID);
                            // myItemPick is a shared field that is cleared before Setup_PickUp
                            // runs, so it stays null when no ItemsPick matches.
                            if (myItemPick != null)
                            {
                                // A cabinet with flag 0 keeps its pickup marked InsideLocker. Any
                                // other flag releases it, while setOpen above needs a flag of
                                // exactly 1.
                                if (mySaveCabinets[i] == 0)
                                {
                                    myItemPick.InsideLocker = true;
                                }
                                else
                                {
                                    myItemPick.InsideLocker = false;
                                }
                                // pick1 now refers to the scene ItemsPick that carries the saved
                                // ID, not to whatever object it held before.
                                temp.pick1 = myItemPick;
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Returns its result only through the myItemPick field. When no ItemsPick has SaveID s_id, the
    /// field keeps its prior value, which is why LoadLockers clears it first. With duplicate
    /// SaveIDs, the first object in FindObjectsOfType's order wins.
    /// </summary>
    public void Setup_PickUp(int s_id)
    {
        bool FoundThisItemPick = false;
        ItemsPick temp;

        foreach (var item in UnityEngine.Object.FindObjectsOfType<ItemsPick>())
        {
            // After a match the remaining objects are skipped, but the loop still visits all of
            // them.
            if(!FoundThisItemPick)
            {
                temp = item.GetComponent<ItemsPick>();
                if (temp.SaveID == s_id)
                {
                    myItemPick = temp;
                    FoundThisItemPick = true;
                }
            }
        }
    }

    /// <summary>
    /// Follows the LoadBarrelsExplode pattern for Monitor_Impact, with the Mo3, Mo5 and Mo5 files
    /// replaced by Mo3, Mo4 and Mo5 under the key BENEATH_Monitors. A flag of 1 calls setDestroyed.
    /// </summary>
    public void LoadMonitors(int id)
    {
        bool Load_Data = false;
        Monitor_Impact temp;

        if (!Load_Custom_Level)
        {
            if (id == 1)
            {
                if (ES3.FileExists("MySave/velledex_saveMo3.txt"))
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySave/velledex_saveMo3.txt");
                    Load_Data = true;
                }
            }
            else if (id == 2)
            {
                if (ES3.FileExists("MySave/velledex_saveMo4.txt"))
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySave/velledex_saveMo4.txt");
                    Load_Data = true;
                }
            }
            else if (id == 3)
            {
                if (ES3.FileExists("MySave/velledex_saveMo5.txt"))
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySave/velledex_saveMo5.txt");
                    Load_Data = true;
                }
            }
        }
        else
        {
            // Same Load_Custom_Slot to Velledex_N mapping as the other loaders; an unmatched slot
            // leaves the folder part empty.
            string CustomName = "";
            if (Load_Custom_Slot == 2)
            {
                CustomName = "Velledex_1";
            }
            if (Load_Custom_Slot == 4)
            {
                CustomName = "Velledex_2";
            }
            if (Load_Custom_Slot == 7)
            {
                CustomName = "Velledex_3";
            }
            if (Load_Custom_Slot == 9)
            {
                CustomName = "Velledex_4";
            }
            if (Load_Custom_Slot == 11)
            {
                CustomName = "Velledex_5";
            }
            if (Load_Custom_Slot == 13)
            {
                CustomName = "Velledex_6";
            }
            if (Load_Custom_Slot == 15)
            {
                CustomName = "Velledex_7";
            }
            if (Load_Custom_Slot == 17)
            {
                CustomName = "Velledex_8";
            }
            if (Load_Custom_Slot == 19)
            {
                CustomName = "Velledex_9";
            }
            if (Load_Custom_Slot == 21)
            {
                CustomName = "Velledex_10";
            }
            if (Load_Custom_Slot == 24)
            {
                CustomName = "Velledex_11";
            }
            if (Load_Custom_Slot == 25)
            {
                CustomName = "Velledex_12";
            }
            // Example: Load_Custom_Slot 4 with id 1 reads Path_to_Save +
            // "Velledex_2/velledex_saveMo3.txt".
            if (id == 1)
            {
                string path_to = Path_to_Save + CustomName + "/velledex_saveMo3.txt";
                if (ES3.FileExists(path_to))
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", path_to);
                    Load_Data = true;
                }
            }
            else if (id == 2)
            {
                string path_to = Path_to_Save + CustomName + "/velledex_saveMo4.txt";
                if (ES3.FileExists(path_to))
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", path_to);
                    Load_Data = true;
                }
            }
            else if (id == 3)
            {
                string path_to = Path_to_Save + CustomName + "/velledex_saveMo5.txt";
                if (ES3.FileExists(path_to))
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", path_to);
                    Load_Data = true;
                }
            }
        }

        if (Load_Data)
        {
            foreach (var item in UnityEngine.Object.FindObjectsOfType<Monitor_Impact>())
            {
                temp = item.GetComponent<Monitor_Impact>();
                // Indices 0 to 989 are read, so mySaveMonitors needs at least 990 entries; the
                // pair stepping is the same as in the barrel loader.
                for (int i = 0; i < 990; i++)
                {
                    if (i % 2 == 0 && mySaveMonitors[i] == temp.ID)
                    {
                        i++;
                        if (mySaveMonitors[i] == 1)
                        {
                            temp.setDestroyed();
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Records the ID of each object tagged Glass that has no Renderer, then writes the list for
    /// slot idd. Example: three Glass objects, where only the second lacks a Renderer and has ID
    /// 12, give [12, -1, -1, ...]. myGlass must be at least as long as the number of such objects.
    /// </summary>
    public void SaveGlass(int idd)
    {
        id temp;
        int j = 0;
        foreach (var item in GameObject.FindGameObjectsWithTag("Glass"))
        {
            // Objects that still have a Renderer take no slot, so j counts only the panes without
            // one.
            if(item.GetComponent<Renderer>() == null)
            {
                // Every Glass object without a Renderer must carry an id component, because its ID
                // is read without a null check.
                temp = item.GetComponent<id>();
                myGlass[j] = (int)temp.ID;
                j++;
            }


        }
        // Unused entries are set to -1, so no stale or zero ID is written.
        for (int k = j; k < myGlass.Length; k++) myGlass[k] = -1;
        // idd 1, 2 and 3 pick the Gl3, Gl4 and Gl5 files; any other value writes nothing here or
        // in the custom copy below.
        if(idd == 1)
        {
            ES3.Save("BENEATH_Glass", myGlass, "MySave/velledex_saveGl3.txt");
        }
        else if (idd == 2)
        {
            ES3.Save("BENEATH_Glass", myGlass, "MySave/velledex_saveGl4.txt");
        }
        else if (idd == 3)
        {
            ES3.Save("BENEATH_Glass", myGlass, "MySave/velledex_saveGl5.txt");
        }

        // Same currentSaveID to Velledex_N mapping as in SaveBarrelExplode.
        string CustomName = "";
        if (currentSaveID == 2)
        {
            CustomName = "Velledex_1";
        }
        if (currentSaveID == 4)
        {
            CustomName = "Velledex_2";
        }
        if (currentSaveID == 7)
        {
            CustomName = "Velledex_3";
        }
        if (currentSaveID == 9)
        {
            CustomName = "Velledex_4";
        }
        if (currentSaveID == 11)
        {
            CustomName = "Velledex_5";
        }
        if (currentSaveID == 13)
        {
            CustomName = "Velledex_6";
        }
        if (currentSaveID == 15)
        {
            CustomName = "Velledex_7";
        }
        if (currentSaveID == 17)
        {
            CustomName = "Velledex_8";
        }
        if (currentSaveID == 19)
        {
            CustomName = "Velledex_9";
        }
        if (currentSaveID == 21)
        {
            CustomName = "Velledex_10";
        }
        if (currentSaveID == 24)
        {
            CustomName = "Velledex_11";
        }
        if (currentSaveID == 25)
        {
            CustomName = "Velledex_12";
        }

        // Example: currentSaveID 2 with idd 1 writes Path_to_Save +
        // "Velledex_1/velledex_saveGl3.txt".
        if (CustomName != "")
        {
            if (idd == 1)
            {
                string path_to = Path_to_Save + CustomName + "/velledex_saveGl3.txt";
                ES3.Save("BENEATH_Glass", myGlass, path_to);
            }
            else if (idd == 2)
            {
                string path_to = Path_to_Save + CustomName + "/velledex_saveGl4.txt";
                ES3.Save("BENEATH_Glass", myGlass, path_to);
            }
            else if (idd == 3)
            {
                string path_to = Path_to_Save + CustomName + "/velledex_saveGl5.txt";
                ES3.Save("BENEATH_Glass", myGlass, path_to);
            }
        }
    }

    /// <summary>
    /// Restores the safe's open state from the fixed MySave file, or hands custom levels over to
    /// LoadSafeN with Load_Custom_Slot.
    /// </summary>
    public void LoadSafe()
    {
        // mySafe converts to false when it is unassigned or its object has been destroyed, and
        // then nothing is read.
        if (mySafe)
        {
            if (!Load_Custom_Level)
            {
                if (ES3.FileExists("MySave/velledex_safes.txt"))
                {
                    mySafes = ES3.Load<bool[]>("BENEATH_Safe", "MySave/velledex_safes.txt");
                    // Only index 0 is used. A saved true calls Open_Safe_From_Save, and false
                    // leaves the safe as the scene set it. This path does not check Door_Open
                    // before opening.
                    if (mySafes[0] == true)
                    {
                        mySafe.Open_Safe_From_Save();
                    }
                }
            }
            else
            {
                // Unlike the branch above, LoadSafeN reads nothing when the door is already open.
                LoadSafeN(Load_Custom_Slot);
            }
        }
    }

    /// <summary>
    /// Reads the safes file from the custom folder chosen by val. There is no branch for val 2, so
    /// the Velledex_1 folder is never read here.
    /// </summary>
    public void LoadSafeN(int val)
    {
        if (mySafe)
        {
            // The loaded state is applied only when Door_Open is still false at the time of the
            // call.
            if (!mySafe.Door_Open)
            {
                // Each branch hard-codes the folder for one slot: 4, 7, 9, 11, 13, 15, 17, 19, 21,
                // 24 and 25 map to Velledex_2 through Velledex_12, as in the other loaders. Any
                // other val reads nothing.
                if (val == 4)
                {
                    string path_to = Path_to_Save + "Velledex_2/velledex_safes.txt";
                    if (ES3.FileExists(path_to))
                    {
                        mySafes = ES3.Load<bool[]>("BENEATH_Safe", path_to);
                        if (mySafes[0] == true)
                        {
                            mySafe.Open_Safe_From_Save();
                        }
                    }
                }
                else if (val == 7)
                {
                    string path_to = Path_to_Save + "Velledex_3/velledex_safes.txt";
                    if (ES3.FileExists(path_to))
                    {
                        mySafes = ES3.Load<bool[]>("BENEATH_Safe", path_to);
                        if (mySafes[0] == true)
                        {
                            mySafe.Open_Safe_From_Save();
                        }
                    }
                }
                else if (val == 9)
                {
                    string path_to = Path_to_Save + "Velledex_4/velledex_safes.txt";
                    if (ES3.FileExists(path_to))
                    {
                        mySafes = ES3.Load<bool[]>("BENEATH_Safe", path_to);
                        if (mySafes[0] == true)
                        {
                            mySafe.Open_Safe_From_Save();
                        }
                    }
                }
                else if (val == 11)
                {
                    string path_to = Path_to_Save + "Velledex_5/velledex_safes.txt";
                    if (ES3.FileExists(path_to))
                    {
                        mySafes = ES3.Load<bool[]>("BENEATH_Safe", path_to);
                        if (mySafes[0] == true)
                        {
                            mySafe.Open_Safe_From_Save();
                        }
                    }
                }
                else if (val == 13)
                {
                    string path_to = Path_to_Save + "Velledex_6/velledex_safes.txt";
                    if (ES3.FileExists(path_to))
                    {
                        mySafes = ES3.Load<bool[]>("BENEATH_Safe", path_to);
                        if (mySafes[0] == true)
                        {
                            mySafe.Open_Safe_From_Save();
                        }
                    }
                }
                else if (val == 15)
                {
                    string path_to = Path_to_Save + "Velledex_7/velledex_safes.txt";
                    if (ES3.FileExists(path_to))
                    {
                        mySafes = ES3.Load<bool[]>("BENEATH_Safe", path_to);
                        if (mySafes[0] == true)
                        {
                            mySafe.Open_Safe_From_Save();
                        }
                    }
                }
                else if (val == 17)
                {
                    string path_to = Path_to_Save + "Velledex_8/velledex_safes.txt";
                    if (ES3.FileExists(path_to))
                    {
                        mySafes = ES3.Load<bool[]>("BENEATH_Safe", path_to);
                        if (mySafes[0] == true)
                        {
                            mySafe.Open_Safe_From_Save();
                        }
                    }
                }
                else if (val == 19)
                {
                    string path_to = Path_to_Save + "Velledex_9/velledex_safes.txt";
                    if (ES3.FileExists(path_to))
                    {
                        mySafes = ES3.Load<bool[]>("BENEATH_Safe", path_to);
                        if (mySafes[0] == true)
                        {
                            mySafe.Open_Safe_From_Save();
                        }
                    }
                }
                else if (val == 21)
                {
                    string path_to = Path_to_Save + "Velledex_10/velledex_safes.txt";
                    if (ES3.FileExists(path_to))
                    {
                        mySafes = ES3.Load<bool[]>("BENEATH_Safe", path_to);
                        if (mySafes[0] == true)
                        {
                            mySafe.Open_Safe_From_Save();
                        }
                    }
                }
                else if (val == 24)
                {
                    string path_to = Path_to_Save + "Velledex_11/velledex_safes.txt";
                    if (ES3.FileExists(path_to))
                    {
                        mySafes = ES3.Load<bool[]>("BENEATH_Safe", path_to);
                        if (mySafes[0] == true)
                        {
                            mySafe.Open_Safe_From_Save();
                        }
                    }
                }
                else if (val == 25)
                {
                    string path_to = Path_to_Save + "Velledex_12/velledex_safes.txt";
                    if (ES3.FileExists(path_to))
                    {
                        mySafes = ES3.Load<bool[]>("BENEATH_Safe", path_to);
                        if (mySafes[0] == true)
                        {
                            mySafe.Open_Safe_From_Save();
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Writes the safe file only while the door is open, and always as true at index 0. A closed
    /// door writes nothing, so an earlier true in the file is left as it is. mySafes must already
    /// hold at least one entry.
    /// </summary>
    public void SaveSafe()
    {
        if (mySafe)
        {
            if (mySafe.Door_Open == true)
            {
                mySafes[0] = true;
                ES3.Save("BENEATH_Safe", mySafes, "MySave/velledex_safes.txt");
            }
        }
    }

    /// <summary>
    /// Slot value 16 writes to an Velledex_0 folder, which none of the load mappings read. There is
    /// no branch for 2, so nothing is written for Velledex_1.
    /// </summary>
    public void SaveSafeN(int val)
    {
        if (mySafe)
        {
            if (mySafe.Door_Open == true)
            {
                // mySafes[0] is set before the slot check, so it becomes true even when val
                // matches no branch and no file is written.
                mySafes[0] = true;
                if (val == 16)
                {
                    string path_to = Path_to_Save + "Velledex_0/velledex_safes.txt";
                    ES3.Save("BENEATH_Safe", mySafes, path_to);
                }
                else if (val == 4)
                {
                    string path_to = Path_to_Save + "Velledex_2/velledex_safes.txt";
                    ES3.Save("BENEATH_Safe", mySafes, path_to);
                }
                else if (val == 7)
                {
                    string path_to = Path_to_Save + "Velledex_3/velledex_safes.txt";
                    ES3.Save("BENEATH_Safe", mySafes, path_to);
                }
                else if (val == 9)
                {
                    string path_to = Path_to_Save + "Velledex_4/velledex_safes.txt";
                    ES3.Save("BENEATH_Safe", mySafes, path_to);
                }
                else if (val == 11)
                {
                    string path_to = Path_to_Save + "Velledex_5/velledex_safes.txt";
                    ES3.Save("BENEATH_Safe", mySafes, path_to);
                }
                else if (val == 13)
                {
                    string path_to = Path_to_Save + "Velledex_6/velledex_safes.txt";
                    ES3.Save("BENEATH_Safe", mySafes, path_to);
                }
                else if (val == 15)
                {
                    string path_to = Path_to_Save + "Velledex_7/velledex_safes.txt";
                    ES3.Save("BENEATH_Safe", mySafes, path_to);
                }
                else if (val == 17)
                {
                    string path_to = Path_to_Save + "Velledex_8/velledex_safes.txt";
                    ES3.Save("BENEATH_Safe", mySafes, path_to);
                }
                else if (val == 19)
                {
                    string path_to = Path_to_Save + "Velledex_9/velledex_safes.txt";
                    ES3.Save("BENEATH_Safe", mySafes, path_to);
                }
                else if (val == 21)
                {
                    string path_to = Path_to_Save + "Velledex_10/velledex_safes.txt";
                    ES3.Save("BENEATH_Safe", mySafes, path_to);
                }
                else if (val == 24)
                {
                    string path_to = Path_to_Save + "Velledex_11/velledex_safes.txt";
                    ES3.Save("BENEATH_Safe", mySafes, path_to);
                }
                else if (val == 25)
                {
                    string path_to = Path_to_Save + "Velledex_12/velledex_safes.txt";
                    ES3.Save("BENEATH_Safe", mySafes, path_to);
                }
            }
        }
    }


    /// <summary>
    /// Works like SaveGlass, but only for objects tagged Wood, named exactly WoodB and without a
    /// Renderer. It writes the W3, W4 and W5 files under the key BENEATH_Wood.
    /// </summary>
    public void SaveWood(int idd)
    {
        id temp;
        int j = 0;
        foreach (var item in GameObject.FindGameObjectsWithTag("Wood"))
        {
            // Wood-tagged objects with any other name are ignored here, even when their Renderer
            // is gone.
            if (item.name == "WoodB")
            {
                if (item.GetComponent<Renderer>() == null)
                {
                    temp = item.GetComponent<id>();
                    // myWood must be at least as long as the number of broken WoodB boards, since
                    // j is not bounded here.
                    myWood[j] = (int)temp.ID;
                    j++;
                }
            }


        }
        // Unused entries are set to -1, so no stale or zero ID is written.
        for (int k = j; k < myWood.Length; k++) myWood[k] = -1;

        if (idd == 1)
        {
            ES3.Save("BENEATH_Wood", myWood, "MySave/velledex_saveW3.txt");
        }
        else if (idd == 2)
        {
            ES3.Save("BENEATH_Wood", myWood, "MySave/velledex_saveW4.txt");
        }
        else if (idd == 3)
        {
            ES3.Save("BENEATH_Wood", myWood, "MySave/velledex_saveW5.txt");
        }

        // Same currentSaveID to Velledex_N mapping as in SaveBarrelExplode.
        string CustomName = "";
        if (currentSaveID == 2)
        {
            CustomName = "Velledex_1";
        }
        if (currentSaveID == 4)
        {
            CustomName = "Velledex_2";
        }
        if (currentSaveID == 7)
        {
            CustomName = "Velledex_3";
        }
        if (currentSaveID == 9)
        {
            CustomName = "Velledex_4";
        }
        if (currentSaveID == 11)
        {
            CustomName = "Velledex_5";
        }
        if (currentSaveID == 13)
        {
            CustomName = "Velledex_6";
        }
        if (currentSaveID == 15)
        {
            CustomName = "Velledex_7";
        }
        if (currentSaveID == 17)
        {
            CustomName = "Velledex_8";
        }
        if (currentSaveID == 19)
        {
            CustomName = "Velledex_9";
        }
        if (currentSaveID == 21)
        {
            CustomName = "Velledex_10";
        }
        if (currentSaveID == 24)
        {
            CustomName = "Velledex_11";
        }
        if (currentSaveID == 25)
        {
            CustomName = "Velledex_12";
        }

        // Example: currentSaveID 25 with idd 3 writes Path_to_Save +
        // "Velledex_12/velledex_saveW5.txt".
        if (CustomName != "")
        {
            if (idd == 1)
            {
                string path_to = Path_to_Save + CustomName + "/velledex_saveW3.txt";
                ES3.Save("BENEATH_Wood", myWood, path_to);
            }
            else if (idd == 2)
            {
                string path_to = Path_to_Save + CustomName + "/velledex_saveW4.txt";
                ES3.Save("BENEATH_Wood", myWood, path_to);
            }
            else if (idd == 3)
            {
                string path_to = Path_to_Save + CustomName + "/velledex_saveW5.txt";
                ES3.Save("BENEATH_Wood", myWood, path_to);
            }
        }

    }
    /// <summary>
    /// Loads the list of broken board IDs for slot id. Every Wood-tagged object whose id component
    /// matches loses its Rigidbody, Collider, culling tag and Renderer.
    /// </summary>
    public void LoadWood(int id)
    {
        id dtaa;
        bool Load_Data = false;

        // Source selection and the slot mapping work as in the other loaders, using the W3, W4 and
        // W5 files.
        if (!Load_Custom_Level)
        {
            if (id == 1)
            {
                if (ES3.FileExists("MySave/velledex_saveW3.txt"))
                {
                    Load_Data = true;
                    myWood = ES3.Load<int[]>("BENEATH_Wood", "MySave/velledex_saveW3.txt");
                }
            }
            else if (id == 2)
            {
                if (ES3.FileExists("MySave/velledex_saveW4.txt"))
                {
                    Load_Data = true;
                    myWood = ES3.Load<int[]>("BENEATH_Wood", "MySave/velledex_saveW4.txt");
                }
            }
            else if (id == 3)
            {
                if (ES3.FileExists("MySave/velledex_saveW5.txt"))
                {
                    Load_Data = true;
                    myWood = ES3.Load<int[]>("BENEATH_Wood", "MySave/velledex_saveW5.txt");
                }
            }
        }
        else
        {
            string CustomName = "";
            if (Load_Custom_Slot == 2)
            {
                CustomName = "Velledex_1";
            }
            if (Load_Custom_Slot == 4)
            {
                CustomName = "Velledex_2";
            }
            if (Load_Custom_Slot == 7)
            {
                CustomName = "Velledex_3";
            }
            if (Load_Custom_Slot == 9)
            {
                CustomName = "Velledex_4";
            }
            if (Load_Custom_Slot == 11)
            {
                CustomName = "Velledex_5";
            }
            if (Load_Custom_Slot == 13)
            {
                CustomName = "Velledex_6";
            }
            if (Load_Custom_Slot == 15)
            {
                CustomName = "Velledex_7";
            }
            if (Load_Custom_Slot == 17)
            {
                CustomName = "Velledex_8";
            }
            if (Load_Custom_Slot == 19)
            {
                CustomName = "Velledex_9";
            }
            if (Load_Custom_Slot == 21)
            {
                CustomName = "Velledex_10";
            }
            if (Load_Custom_Slot == 24)
            {
                CustomName = "Velledex_11";
            }
            if (Load_Custom_Slot == 25)
            {
                CustomName = "Velledex_12";
            }

            if (id == 1)
            {
                string path_to = Path_to_Save + CustomName + "/velledex_saveW3.txt";
                if (ES3.FileExists(path_to))
                {
                    myWood = ES3.Load<int[]>("BENEATH_Wood", path_to);
                    Load_Data = true;
                }
            }
            else if (id == 2)
            {
                string path_to = Path_to_Save + CustomName + "/velledex_saveW4.txt";
                if (ES3.FileExists(path_to))
                {
                    myWood = ES3.Load<int[]>("BENEATH_Wood", path_to);
                    Load_Data = true;
                }
            }
            else if (id == 3)
            {
                string path_to = Path_to_Save + CustomName + "/velledex_saveW5.txt";
                if (ES3.FileExists(path_to))
                {
                    myWood = ES3.Load<int[]>("BENEATH_Wood", path_to);
                    Load_Data = true;
                }
            }
        }

        if (Load_Data)
        {
            // Every Wood-tagged object is checked, not only those named WoodB as in SaveWood, so
            // any of them with a matching ID is stripped.
            foreach (var item in GameObject.FindGameObjectsWithTag("Wood"))
            {
                // Wood objects without an id component are skipped.
                dtaa = item.GetComponent<id>();

                if (dtaa != null)
                {
                    // The scan covers indices 0 to 589, so myWood must have at least 590 entries.
                    // SaveWood marks the slots past the broken boards with -1, so no board with
                    // ID 0 matches them.
                    for (int i = 0; i < 590; i++)
                    {
                        if (myWood[i] == dtaa.ID)
                        {
                            // All four removals go through the board's own Collider, so a matched
                            // board must have one. Object.Destroy is deferred to the end of the
                            // frame, so the Collider removed on the next line is still found by
                            // the lines after it. Once the Renderer is gone, SaveWood counts the
                            // board as broken on the next save.
                            Destroy(dtaa.GetComponent<Collider>().gameObject.GetComponent<Rigidbody>());
                            Destroy(dtaa.GetComponent<Collider>().gameObject.GetComponent<Collider>());
                            Destroy(dtaa.GetComponent<Collider>().gameObject.GetComponent<Koenigz.PerfectCulling.PerfectCullingRendererTag>());
                            Destroy(dtaa.GetComponent<Collider>().gameObject.GetComponent<Renderer>());
                            // The extra i++ skips the entry right after a match, so that entry is
                            // not compared with this board.
                            i++;
                        }
                    }
                }

            }
        }

    }
}
