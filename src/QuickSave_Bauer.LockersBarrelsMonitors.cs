/*
 * Saves and restores the state of cabinets, explosive barrels and monitors in the current scene
 * for numbered save ids. Each kind has its own shared int array field, laid out as pairs: an
 * object ID at an even index and a 0/1 status right after it. Loaders choose a file by the save id
 * (1–3). When Load_Custom_Level is set, they also use Load_Custom_Slot (1–10) to pick a per-slot
 * folder under MySaves/Bauer. They then fill the array and walk every matching component in the
 * scene, applying each status by ID. Savers build the pairs from the scene and write the same
 * array twice: to a fixed MySave file and to a folder under Path_to_Save chosen by currentSaveID.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using MEC;
using UnityEngine.UI;
using TMPro;

public partial class QuickSave_Bauer : MonoBehaviour
{
    /// <summary>
    /// Restores cabinet open state and re-links each cabinet's pickup from the cabinet array for
    /// save id 1–3. Nothing in the scene changes unless a matching file exists. The key
    /// "BENEATH_Cabinets" must be the one the array was saved under.
    /// </summary>
    public void LoadLockers(int id)
    {
        // Becomes true only when a cabinet file was found and loaded. When no branch loads, the
        // scene pass below is skipped, so cabinets keep their current state and mySaveCabinets
        // keeps whatever it held before.
        bool stop;
        Cabinet1 myLocker;
        stop = false;

        // The non-custom path reads the fixed file for the id, e.g. id 2 reads
        // "MySave/Bauer_saveCa2.txt".
        if (Load_Custom_Level == false)
        {
            if (id == 1)
            {
                // The existence check lets a missing file leave stop false instead of calling
                // ES3.Load on a path with no file.
                if (ES3.FileExists("MySave/Bauer_saveCa1.txt") == true)
                {
                    mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySave/Bauer_saveCa1.txt");
                    stop = true;
                }
            }

            if (id == 2)
            {
                if (ES3.FileExists("MySave/Bauer_saveCa2.txt") == true)
                {
                    mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySave/Bauer_saveCa2.txt");
                    stop = true;
                }
            }
            if (id == 3)
            {
                if (ES3.FileExists("MySave/Bauer_saveCa3.txt") == true)
                {
                    mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySave/Bauer_saveCa3.txt");
                    stop = true;
                }
            }
        }
        else
        {

            // The custom path is "MySaves/Bauer/Bauer_{slot}/Bauer_saveCa{id}.txt", e.g. slot 7
            // with id 1 reads "MySaves/Bauer/Bauer_7/Bauer_saveCa1.txt". An id outside 1–3 or a
            // slot outside 1–10 matches no branch, so stop stays false and nothing is applied.
            if (id == 1)
            {

                if (Load_Custom_Slot == 1)
                {
                    if (ES3.FileExists("MySaves/Bauer/Bauer_1/Bauer_saveCa1.txt") == true)
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Bauer/Bauer_1/Bauer_saveCa1.txt");
                        stop = true;
                    }

                }

                if (Load_Custom_Slot == 2)
                {
                    if (ES3.FileExists("MySaves/Bauer/Bauer_2/Bauer_saveCa1.txt") == true)
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Bauer/Bauer_2/Bauer_saveCa1.txt");
                        stop = true;
                    }

                }

                if (Load_Custom_Slot == 3)
                {
                    if (ES3.FileExists("MySaves/Bauer/Bauer_3/Bauer_saveCa1.txt") == true)
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Bauer/Bauer_3/Bauer_saveCa1.txt");
                        stop = true;
                    }

                }

                if (Load_Custom_Slot == 4)
                {
                    if (ES3.FileExists("MySaves/Bauer/Bauer_4/Bauer_saveCa1.txt") == true)
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Bauer/Bauer_4/Bauer_saveCa1.txt");
                        stop = true;
                    }

                }
                if (Load_Custom_Slot == 5)
                {
                    if (ES3.FileExists("MySaves/Bauer/Bauer_5/Bauer_saveCa1.txt") == true)
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Bauer/Bauer_5/Bauer_saveCa1.txt");
                        stop = true;
                    }

                }
                if (Load_Custom_Slot == 6)
                {
                    if (ES3.FileExists("MySaves/Bauer/Bauer_6/Bauer_saveCa1.txt") == true)
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Bauer/Bauer_6/Bauer_saveCa1.txt");
                        stop = true;
                    }

                }
                if (Load_Custom_Slot == 7)
                {
                    if (ES3.FileExists("MySaves/Bauer/Bauer_7/Bauer_saveCa1.txt") == true)
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Bauer/Bauer_7/Bauer_saveCa1.txt");
                        stop = true;
                    }

                }
                if (Load_Custom_Slot == 8)
                {
                    if (ES3.FileExists("MySaves/Bauer/Bauer_8/Bauer_saveCa1.txt") == true)
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Bauer/Bauer_8/Bauer_saveCa1.txt");
                        stop = true;
                    }

                }
                if (Load_Custom_Slot == 9)
                {
                    if (ES3.FileExists("MySaves/Bauer/Bauer_9/Bauer_saveCa1.txt") == true)
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Bauer/Bauer_9/Bauer_saveCa1.txt");
                        stop = true;
                    }

                }

                if (Load_Custom_Slot == 10)
                {
                    if (ES3.FileExists("MySaves/Bauer/Bauer_10/Bauer_saveCa1.txt") == true)
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Bauer/Bauer_10/Bauer_saveCa1.txt");
                        stop = true;
                    }

                }
            }

            // Same slot-to-folder choice as for id 1, reading the Bauer_saveCa2.txt file in that
            // folder.
            if (id == 2)
            {

                if (Load_Custom_Slot == 1)
                {
                    if (ES3.FileExists("MySaves/Bauer/Bauer_1/Bauer_saveCa2.txt") == true)
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Bauer/Bauer_1/Bauer_saveCa2.txt");
                        stop = true;
                    }

                }

                if (Load_Custom_Slot == 2)
                {
                    if (ES3.FileExists("MySaves/Bauer/Bauer_2/Bauer_saveCa2.txt") == true)
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Bauer/Bauer_2/Bauer_saveCa2.txt");
                        stop = true;
                    }

                }

                if (Load_Custom_Slot == 3)
                {
                    if (ES3.FileExists("MySaves/Bauer/Bauer_3/Bauer_saveCa2.txt") == true)
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Bauer/Bauer_3/Bauer_saveCa2.txt");
                        stop = true;
                    }

                }

                if (Load_Custom_Slot == 4)
                {
                    if (ES3.FileExists("MySaves/Bauer/Bauer_4/Bauer_saveCa2.txt") == true)
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Bauer/Bauer_4/Bauer_saveCa2.txt");
                        stop = true;
                    }

                }
                if (Load_Custom_Slot == 5)
                {
                    if (ES3.FileExists("MySaves/Bauer/Bauer_5/Bauer_saveCa2.txt") == true)
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Bauer/Bauer_5/Bauer_saveCa2.txt");
                        stop = true;
                    }

                }
                if (Load_Custom_Slot == 6)
                {
                    if (ES3.FileExists("MySaves/Bauer/Bauer_6/Bauer_saveCa2.txt") == true)
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Bauer/Bauer_6/Bauer_saveCa2.txt");
                        stop = true;
                    }

                }
                if (Load_Custom_Slot == 7)
                {
                    if (ES3.FileExists("MySaves/Bauer/Bauer_7/Bauer_saveCa2.txt") == true)
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Bauer/Bauer_7/Bauer_saveCa2.txt");
                        stop = true;
                    }

                }
                if (Load_Custom_Slot == 8)
                {
                    if (ES3.FileExists("MySaves/Bauer/Bauer_8/Bauer_saveCa2.txt") == true)
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Bauer/Bauer_8/Bauer_saveCa2.txt");
                        stop = true;
                    }

                }
                if (Load_Custom_Slot == 9)
                {
                    if (ES3.FileExists("MySaves/Bauer/Bauer_9/Bauer_saveCa2.txt") == true)
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Bauer/Bauer_9/Bauer_saveCa2.txt");
                        stop = true;
                    }

                }

                if (Load_Custom_Slot == 10)
                {
                    if (ES3.FileExists("MySaves/Bauer/Bauer_10/Bauer_saveCa2.txt") == true)
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Bauer/Bauer_10/Bauer_saveCa2.txt");
                        stop = true;
                    }

                }
            }

            // Same slot-to-folder choice again, reading Bauer_saveCa3.txt.
            if (id == 3)
            {
                if (Load_Custom_Slot == 1)
                {
                    if (ES3.FileExists("MySaves/Bauer/Bauer_1/Bauer_saveCa3.txt") == true)
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Bauer/Bauer_1/Bauer_saveCa3.txt");
                        stop = true;
                    }

                }

                if (Load_Custom_Slot == 2)
                {
                    if (ES3.FileExists("MySaves/Bauer/Bauer_2/Bauer_saveCa3.txt") == true)
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Bauer/Bauer_2/Bauer_saveCa3.txt");
                        stop = true;
                    }

                }

                if (Load_Custom_Slot == 3)
                {
                    if (ES3.FileExists("MySaves/Bauer/Bauer_3/Bauer_saveCa3.txt") == true)
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Bauer/Bauer_3/Bauer_saveCa3.txt");
                        stop = true;
                    }

                }

                if (Load_Custom_Slot == 4)
                {
                    if (ES3.FileExists("MySaves/Bauer/Bauer_4/Bauer_saveCa3.txt") == true)
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Bauer/Bauer_4/Bauer_saveCa3.txt");
                        stop = true;
                    }

                }
                if (Load_Custom_Slot == 5)
                {
                    if (ES3.FileExists("MySaves/Bauer/Bauer_5/Bauer_saveCa3.txt") == true)
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Bauer/Bauer_5/Bauer_saveCa3.txt");
                        stop = true;
                    }

                }
                if (Load_Custom_Slot == 6)
                {
                    if (ES3.FileExists("MySaves/Bauer/Bauer_6/Bauer_saveCa3.txt") == true)
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Bauer/Bauer_6/Bauer_saveCa3.txt");
                        stop = true;
                    }

                }
                if (Load_Custom_Slot == 7)
                {
                    if (ES3.FileExists("MySaves/Bauer/Bauer_7/Bauer_saveCa3.txt") == true)
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Bauer/Bauer_7/Bauer_saveCa3.txt");
                        stop = true;
                    }

                }
                if (Load_Custom_Slot == 8)
                {
                    if (ES3.FileExists("MySaves/Bauer/Bauer_8/Bauer_saveCa3.txt") == true)
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Bauer/Bauer_8/Bauer_saveCa3.txt");
                        stop = true;
                    }

                }
                if (Load_Custom_Slot == 9)
                {
                    if (ES3.FileExists("MySaves/Bauer/Bauer_9/Bauer_saveCa3.txt") == true)
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Bauer/Bauer_9/Bauer_saveCa3.txt");
                        stop = true;
                    }

                }

                if (Load_Custom_Slot == 10)
                {
                    if (ES3.FileExists("MySaves/Bauer/Bauer_10/Bauer_saveCa3.txt") == true)
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Bauer/Bauer_10/Bauer_saveCa3.txt");
                        stop = true;
                    }

                }
            }
        }

        // The array is applied only after a successful load, so a stale array from an earlier call
        // is never pushed onto the scene.
        if (stop == true)
        {

            // Object.FindObjectsOfType returns only active loaded objects, so inactive cabinets
            // are not restored. Matching is by ID, so the scene order need not match the saved
            // order.
            foreach (Cabinet1 g in FindObjectsOfType(typeof(Cabinet1)))
            {
                myLocker = g.GetComponent<Cabinet1>();

                // Indexes 0–189 are read, so the loaded array must hold at least 190 entries.
                // Every pair in that range is checked, so an ID saved more than once is applied
                // once per entry. A cabinet whose ID has no entry is left as it is.
                for (int i = 0; i < 190; i++)
                {
                    // The even-index test keeps a status value from being read as an ID. Example:
                    // array [7,1,12,0,…] with cabinet ID 12. At i=0, 7≠12. At i=1, the odd index
                    // is skipped, so the status 1 is not read as an ID. At i=2 the ID matches, and
                    // i steps to 3, where the status is 0.
                    if (i % 2 == 0 && mySaveCabinets[i] == myLocker.ID)
                    {
                        // Moves onto the status slot of the matched pair. The loop's own increment
                        // then lands on the next even index, so the status slot is never re-read
                        // as an ID.
                        i++;
                        // Status 1 opens the cabinet. Status 0 does not call anything, so a
                        // cabinet already open in the scene stays open.
                        if (mySaveCabinets[i] == 1)
                        {
                            myLocker.setOpen();
                        }

                        // Only cabinets that already reference a pickup have it looked up again by
                        // its save ID.
                        if (myLocker.pick1 != null)
                        {

                            // Setup_PickUp assigns myItemPick only on a match. Clearing it first
                            // makes a failed lookup leave null here, rather than the previous
                            // cabinet's pickup being attached to this one.
                            myItemPick = null;
                            Setup_PickUp(myLocker.pick1_saveID);

                            // When no ItemsPick in the scene has that save ID, pick1 and the
                            // item's flag are left untouched.
                            if (myItemPick != null)
                            {
                                // The item's InsideLocker flag follows the cabinet's saved state:
                                // closed (0) means true, open (1) means false.
                                if (mySaveCabinets[i] == 0)
                                {
                                    myItemPick.InsideLocker = true;
                                }
                                else
                                {
                                    myItemPick.InsideLocker = false;
                                }

                                // pick1 is pointed at the instance the search found, which is the
                                // first active ItemsPick with pick1_saveID, not necessarily the
                                // object it referenced before.
                                myLocker.pick1 = myItemPick;
                            }
                            

                            
                        }
                    }
                }



            }
        }
    }

    /// <summary>
    /// Finds the first active ItemsPick whose SaveID equals s_id and hands it back through the
    /// myItemPick field instead of a return value. When nothing matches, myItemPick keeps its
    /// previous value, so callers must clear it beforehand.
    /// </summary>
    public void Setup_PickUp(int s_id)
    {
        ItemsPick myGet;
        bool stop;

        stop = false;
        foreach (ItemsPick f in FindObjectsOfType(typeof(ItemsPick)))
        {
            // Once a match is found, stop makes later objects with the same SaveID be ignored; the
            // loop still visits the rest without acting.
            if (stop == false)
            {
                myGet = f.GetComponent<ItemsPick>();
                if (myGet.SaveID == s_id)
                {
                    myItemPick = myGet;
                    stop = true;
                }
            }
        }
    }

    /// <summary>
    /// Records each active barrel's ID and exploded state into mySaveBarrelExplode, then writes the
    /// array twice: to the fixed MySave file for id 1–3 and to the currentSaveID folder under
    /// Path_to_Save. LoadBarrelsExplode reads the array back under the same key "BENEATH_EBarrels".
    /// </summary>
    public void SaveBarrelExplode(int id)
    {

        ExplosiveBarrel myExplode;
        // spot is the write cursor and advances by two per barrel. The k-th barrel found puts its
        // ID at 2k and its state at 2k+1, so the array needs room for twice the barrel count.
        // Entries past the last written pair are left as they were and are saved with the rest.
        int spot = 0;

        string save_place;
        string end_place;

        foreach (ExplosiveBarrel eb in FindObjectsOfType(typeof(ExplosiveBarrel)))
        {
            myExplode = eb.GetComponent<ExplosiveBarrel>();

            mySaveBarrelExplode[spot] = myExplode.ID;
            spot++;

            // The exploded state is read from the GameObject name, an exact, case-sensitive
            // comparison with "Exploded". Any other name saves 0.
            if (myExplode.name == "Exploded")
            {
                mySaveBarrelExplode[spot] = 1;
            }
            else
            {
                mySaveBarrelExplode[spot] = 0;
            }
            spot++;

        }

        // The first copy goes to the fixed file for the id, e.g. id 3 writes
        // "MySave/Bauer_saveEB3.txt".
        if (id == 1)
        {
            ES3.Save<int[]>("BENEATH_EBarrels", mySaveBarrelExplode, "MySave/Bauer_saveEB1.txt");
        }

        if (id == 2)
        {
            ES3.Save<int[]>("BENEATH_EBarrels", mySaveBarrelExplode, "MySave/Bauer_saveEB2.txt");
        }

        if (id == 3)
        {
            ES3.Save<int[]>("BENEATH_EBarrels", mySaveBarrelExplode, "MySave/Bauer_saveEB3.txt");
        }

        // Folder name for the second copy, taken from currentSaveID; e.g. 8 gives "Bauer_8".
        save_place = "";

        if (currentSaveID == 1)
        {
            save_place = "Bauer_1";
        }

        if (currentSaveID == 3)
        {
            save_place = "Bauer_3";
        }

        if (currentSaveID == 4)
        {
            save_place = "Bauer_4";
        }

        if (currentSaveID == 5)
        {
            save_place = "Bauer_5";
        }

        if (currentSaveID == 7)
        {
            save_place = "Bauer_7";
        }

        if (currentSaveID == 8)
        {
            save_place = "Bauer_8";
        }

        if (currentSaveID == 9)
        {
            save_place = "Bauer_9";
        }

        if (currentSaveID == 10)
        {
            save_place = "Bauer_10";
        }

        // The second copy's path joins Path_to_Save, the folder and the file name. With
        // currentSaveID 4 and id 2 it is Path_to_Save + "Bauer_4/Bauer_saveEB2.txt". Path_to_Save
        // needs its own trailing separator, because only the file part adds a slash.
        if (id == 1)
        {
            end_place = Path_to_Save + save_place + "/Bauer_saveEB1.txt";

            ES3.Save<int[]>("BENEATH_EBarrels", mySaveBarrelExplode, end_place);
        }

        if (id == 2)
        {
            end_place = Path_to_Save + save_place + "/Bauer_saveEB2.txt";

            ES3.Save<int[]>("BENEATH_EBarrels", mySaveBarrelExplode, end_place);
        }

        if (id == 3)
        {
            end_place = Path_to_Save + save_place + "/Bauer_saveEB3.txt";

            ES3.Save<int[]>("BENEATH_EBarrels", mySaveBarrelExplode, end_place);
        }


    }

    /// <summary>
    /// Loads the barrel array for save id 1–3 and explodes every active barrel whose saved status
    /// is 1. Unlike the cabinet loader, there is no file-existence check before ES3.Load. When no
    /// branch matches, the pass below runs over the array already held in the field.
    /// </summary>
    public void LoadBarrelsExplode(int id)
    {
        if (Load_Custom_Level == false)
        {
            // The fixed file for the id is read, e.g. "MySave/Bauer_saveEB1.txt" for id 1.
            if (id == 1)
            {
                mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySave/Bauer_saveEB1.txt");
            }

            if (id == 2)
            {
                mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySave/Bauer_saveEB2.txt");
            }
            if (id == 3)
            {
                mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySave/Bauer_saveEB3.txt");
            }
        }
        else
        {

            // The custom path is "MySaves/Bauer/Bauer_{slot}/Bauer_saveEB{id}.txt", with the slot
            // taken from Load_Custom_Slot (1–10).
            if (id == 1)
            {
                if (Load_Custom_Slot == 1)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Bauer/Bauer_1/Bauer_saveEB1.txt");
                }

                if (Load_Custom_Slot == 2)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Bauer/Bauer_2/Bauer_saveEB1.txt");
                }

                if (Load_Custom_Slot == 3)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Bauer/Bauer_3/Bauer_saveEB1.txt");
                }

                if (Load_Custom_Slot == 4)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Bauer/Bauer_4/Bauer_saveEB1.txt");
                }


                if (Load_Custom_Slot == 5)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Bauer/Bauer_5/Bauer_saveEB1.txt");
                }


                if (Load_Custom_Slot == 6)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Bauer/Bauer_6/Bauer_saveEB1.txt");
                }

                if (Load_Custom_Slot == 7)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Bauer/Bauer_7/Bauer_saveEB1.txt");
                }


                if (Load_Custom_Slot == 8)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Bauer/Bauer_8/Bauer_saveEB1.txt");
                }


                if (Load_Custom_Slot == 9)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Bauer/Bauer_9/Bauer_saveEB1.txt");
                }


                if (Load_Custom_Slot == 10)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Bauer/Bauer_10/Bauer_saveEB1.txt");
                }

            }

            // Same slot-to-folder choice, reading Bauer_saveEB2.txt.
            if (id == 2)
            {
                if (Load_Custom_Slot == 1)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Bauer/Bauer_1/Bauer_saveEB2.txt");
                }

                if (Load_Custom_Slot == 2)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Bauer/Bauer_2/Bauer_saveEB2.txt");
                }

                if (Load_Custom_Slot == 3)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Bauer/Bauer_3/Bauer_saveEB2.txt");
                }

                if (Load_Custom_Slot == 4)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Bauer/Bauer_4/Bauer_saveEB2.txt");
                }


                if (Load_Custom_Slot == 5)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Bauer/Bauer_5/Bauer_saveEB2.txt");
                }


                if (Load_Custom_Slot == 6)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Bauer/Bauer_6/Bauer_saveEB2.txt");
                }

                if (Load_Custom_Slot == 7)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Bauer/Bauer_7/Bauer_saveEB2.txt");
                }


                if (Load_Custom_Slot == 8)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Bauer/Bauer_8/Bauer_saveEB2.txt");
                }


                if (Load_Custom_Slot == 9)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Bauer/Bauer_9/Bauer_saveEB2.txt");
                }


                if (Load_Custom_Slot == 10)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Bauer/Bauer_10/Bauer_saveEB2.txt");
                }
            }

            // Same slot-to-folder choice, reading Bauer_saveEB3.txt.
            if (id == 3)
            {
                if (Load_Custom_Slot == 1)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Bauer/Bauer_1/Bauer_saveEB3.txt");
                }

                if (Load_Custom_Slot == 2)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Bauer/Bauer_2/Bauer_saveEB3.txt");
                }

                if (Load_Custom_Slot == 3)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Bauer/Bauer_3/Bauer_saveEB3.txt");
                }

                if (Load_Custom_Slot == 4)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Bauer/Bauer_4/Bauer_saveEB3.txt");
                }


                if (Load_Custom_Slot == 5)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Bauer/Bauer_5/Bauer_saveEB3.txt");
                }


                if (Load_Custom_Slot == 6)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Bauer/Bauer_6/Bauer_saveEB3.txt");
                }

                if (Load_Custom_Slot == 7)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Bauer/Bauer_7/Bauer_saveEB3.txt");
                }


                if (Load_Custom_Slot == 8)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Bauer/Bauer_8/Bauer_saveEB3.txt");
                }


                if (Load_Custom_Slot == 9)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Bauer/Bauer_9/Bauer_saveEB3.txt");
                }


                if (Load_Custom_Slot == 10)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Bauer/Bauer_10/Bauer_saveEB3.txt");
                }
            }
        }

        ExplosiveBarrel myExplode;

        // Each active barrel scans the whole array for its ID, so the order FindObjectsOfType
        // returns does not have to match the order SaveBarrelExplode wrote.
        foreach (ExplosiveBarrel eb in FindObjectsOfType(typeof(ExplosiveBarrel)))
        {
            myExplode = eb.GetComponent<ExplosiveBarrel>();

            // Indexes 0–289 are read, so the array must hold at least 290 entries.
            for (int i = 0; i < 290; i++)
            {
                // Same pair matching as for cabinets: the even-index test keeps a 0/1 status from
                // being taken as ID 0 or 1, and the inner increment moves onto the status slot.
                if (i % 2 == 0 && mySaveBarrelExplode[i] == myExplode.ID)
                {
                    i++;
                    if (mySaveBarrelExplode[i] == 1)
                    {
                        // Only status 1 triggers setExplode. Status 0, or no entry at all, leaves
                        // the barrel as it is in the scene rather than resetting it.
                        myExplode.setExplode();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Loads the monitor array for save id 1–3 and calls setDestroyed on every active monitor whose
    /// saved status is 1. The file choice follows the same fixed-file and custom-slot scheme as the
    /// barrel loader, under the key "BENEATH_Monitors".
    /// </summary>
    public void LoadMonitors(int id)
    {
        if (Load_Custom_Level == false)
        {
            // The fixed file is read, e.g. id 1 reads "MySave/Bauer_saveMo1.txt", with no
            // existence check first.
            if (id == 1)
            {
                mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySave/Bauer_saveMo1.txt");
            }

            if (id == 2)
            {
                mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySave/Bauer_saveMo2.txt");
            }

            if (id == 3)
            {
                mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySave/Bauer_saveMo3.txt");
            }
        }
        else
        {
            // The custom path is "MySaves/Bauer/Bauer_{slot}/Bauer_saveMo{id}.txt" for
            // Load_Custom_Slot 1–10.
            if (id == 1)
            {
                if (Load_Custom_Slot == 1)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Bauer/Bauer_1/Bauer_saveMo1.txt");
                }

                if (Load_Custom_Slot == 2)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Bauer/Bauer_2/Bauer_saveMo1.txt");
                }
                if (Load_Custom_Slot == 3)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Bauer/Bauer_3/Bauer_saveMo1.txt");
                }

                if (Load_Custom_Slot == 4)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Bauer/Bauer_4/Bauer_saveMo1.txt");
                }

                if (Load_Custom_Slot == 5)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Bauer/Bauer_5/Bauer_saveMo1.txt");
                }

                if (Load_Custom_Slot == 6)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Bauer/Bauer_6/Bauer_saveMo1.txt");
                }

                if (Load_Custom_Slot == 7)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Bauer/Bauer_7/Bauer_saveMo1.txt");
                }

                if (Load_Custom_Slot == 8)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Bauer/Bauer_8/Bauer_saveMo1.txt");
                }

                if (Load_Custom_Slot == 9)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Bauer/Bauer_9/Bauer_saveMo1.txt");
                }

                if (Load_Custom_Slot == 10)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Bauer/Bauer_10/Bauer_saveMo1.txt");
                }
            }

            // Same slot-to-folder choice, reading Bauer_saveMo2.txt.
            if (id == 2)
            {
                if (Load_Custom_Slot == 1)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Bauer/Bauer_1/Bauer_saveMo2.txt");
                }

                if (Load_Custom_Slot == 2)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Bauer/Bauer_2/Bauer_saveMo2.txt");
                }

                if (Load_Custom_Slot == 3)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Bauer/Bauer_3/Bauer_saveMo2.txt");
                }

                if (Load_Custom_Slot == 4)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Bauer/Bauer_4/Bauer_saveMo2.txt");
                }

                if (Load_Custom_Slot == 5)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Bauer/Bauer_5/Bauer_saveMo2.txt");
                }

                if (Load_Custom_Slot == 6)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Bauer/Bauer_6/Bauer_saveMo2.txt");
                }

                if (Load_Custom_Slot == 7)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Bauer/Bauer_7/Bauer_saveMo2.txt");
                }

                if (Load_Custom_Slot == 8)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Bauer/Bauer_8/Bauer_saveMo2.txt");
                }

                if (Load_Custom_Slot == 9)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Bauer/Bauer_9/Bauer_saveMo2.txt");
                }

                if (Load_Custom_Slot == 10)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Bauer/Bauer_10/Bauer_saveMo2.txt");
                }
            }

            // Same slot-to-folder choice, reading Bauer_saveMo3.txt.
            if (id == 3)
            {
                if (Load_Custom_Slot == 1)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Bauer/Bauer_1/Bauer_saveMo3.txt");
                }

                if (Load_Custom_Slot == 2)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Bauer/Bauer_2/Bauer_saveMo3.txt");
                }

                if (Load_Custom_Slot == 3)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Bauer/Bauer_3/Bauer_saveMo3.txt");
                }

                if (Load_Custom_Slot == 4)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Bauer/Bauer_4/Bauer_saveMo3.txt");
                }

                if (Load_Custom_Slot == 5)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Bauer/Bauer_5/Bauer_saveMo3.txt");
                }

                if (Load_Custom_Slot == 6)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Bauer/Bauer_6/Bauer_saveMo3.txt");
                }

                if (Load_Custom_Slot == 7)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Bauer/Bauer_7/Bauer_saveMo3.txt");
                }

                if (Load_Custom_Slot == 8)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Bauer/Bauer_8/Bauer_saveMo3.txt");
                }

                if (Load_Custom_Slot == 9)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Bauer/Bauer_9/Bauer_saveMo3.txt");
                }

                if (Load_Custom_Slot == 10)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Bauer/Bauer_10/Bauer_saveMo3.txt");
                }
            }
        }

        Monitor_Impact myMonitor;

        // Matching is by ID, so monitors may be found in any order.
        foreach (Monitor_Impact mi in FindObjectsOfType(typeof(Monitor_Impact)))
        {

            myMonitor = mi.GetComponent<Monitor_Impact>();

            // Indexes 0–989 are read, so the monitor array must hold at least 990 entries.
            for (int i = 0; i < 990; i++)
            {
                // Same even-index ID match as the other loaders; i steps onto the status, and the
                // loop increment then reaches the next ID.
                if (i % 2 == 0 && mySaveMonitors[i] == myMonitor.ID)
                {
                    i++;
                    if (mySaveMonitors[i] == 1)
                    {
                        // A monitor is destroyed only for status 1; with status 0 or no entry it
                        // is left as it is.
                        myMonitor.setDestroyed();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Records each active monitor's ID and its done flag into mySaveMonitors, then writes the
    /// array to the fixed MySave file and to the currentSaveID folder under Path_to_Save, using the
    /// key LoadMonitors reads.
    /// </summary>
    public void SaveMonitors(int id)
    {

        Monitor_Impact myMonitor;
        // Write cursor, advanced twice per monitor: the k-th monitor found takes index 2k for its
        // ID and 2k+1 for its state. The array must be large enough for all monitors in the scene.
        int spot = 0;

        string save_place;
        string end_place;

        foreach (Monitor_Impact mi in FindObjectsOfType(typeof(Monitor_Impact)))
        {

            myMonitor = mi.GetComponent<Monitor_Impact>();

            mySaveMonitors[spot] = myMonitor.ID;
            spot++;

            // The done flag becomes 1 and anything else becomes 0, which is the value LoadMonitors
            // compares against.
            if (myMonitor.done == true)
            {
                mySaveMonitors[spot] = 1;
            }
            else
            {
                mySaveMonitors[spot] = 0;
            }
            spot++;

        }

        // First copy: the fixed file for the id, e.g. id 1 writes "MySave/Bauer_saveMo1.txt".
        if (id == 1)
        {
            ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, "MySave/Bauer_saveMo1.txt");
        }

        if (id == 2)
        {
            ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, "MySave/Bauer_saveMo2.txt");
        }

        if (id == 3)
        {
            ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, "MySave/Bauer_saveMo3.txt");
        }

        // Folder for the second copy, taken from currentSaveID in the same way as for barrels;
        // e.g. 10 gives "Bauer_10".
        save_place = "";

        if (currentSaveID == 1)
        {
            save_place = "Bauer_1";
        }

        if (currentSaveID == 3)
        {
            save_place = "Bauer_3";
        }

        if (currentSaveID == 4)
        {
            save_place = "Bauer_4";
        }

        if (currentSaveID == 5)
        {
            save_place = "Bauer_5";
        }

        if (currentSaveID == 7)
        {
            save_place = "Bauer_7";
        }

        if (currentSaveID == 8)
        {
            save_place = "Bauer_8";
        }

        if (currentSaveID == 9)
        {
            save_place = "Bauer_9";
        }

        if (currentSaveID == 10)
        {
            save_place = "Bauer_10";
        }

        // Second copy: Path_to_Save + folder + file, e.g. currentSaveID 5 and id 1 give
        // Path_to_Save + "Bauer_5/Bauer_saveMo1.txt".
        if (id == 1)
        {
            end_place = Path_to_Save + save_place + "/Bauer_saveMo1.txt";

            ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, end_place);
        }

        if (id == 2)
        {
            end_place = Path_to_Save + save_place + "/Bauer_saveMo2.txt";

            ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, end_place);
        }

        if (id == 3)
        {
            end_place = Path_to_Save + save_place + "/Bauer_saveMo3.txt";

            ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, end_place);
        }

    }

}
