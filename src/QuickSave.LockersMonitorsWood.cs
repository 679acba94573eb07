/*
 * Restores saved cabinet, monitor and wood state into the open scene and writes the IDs of broken
 * glass and wood pieces to disk. The chapter id (3, 4 or 5) picks the file; loads then choose the
 * main folder or a numbered slot from Load_Custom_Level and Load_Custom_Slot, while saves write
 * the main file and also a slot copy picked by currentSaveID. Cabinet and monitor data are flat
 * int arrays of ID/state pairs, and wood and glass data are flat lists of IDs. A piece counts as
 * broken when it has no Renderer: LoadWood strips the Renderer from saved pieces, and SaveWood and
 * SaveGlass collect tagged objects without one. LoadLockers finds cabinet items through
 * Setup_PickUp, which hands back its match in the myItemPick field.
 */
using UnityEngine;
using XInputDotNetPure;

/// <summary>
/// Saves and restores per-chapter world state with Easy Save 3. Chapters are 3, 4 and 5. The main
/// save lives under "MySave/" and custom-level saves under numbered "Mivazo_N" slot folders.
/// </summary>
public partial class QuickSave : MonoBehaviour
{
    private bool Load_Custom_Level = false; //Whether it's a custom level or not

    /// <summary>
    /// Flat ID/state pairs: an even index holds a cabinet ID and the next odd index holds 1 for
    /// open or 0 for closed. LoadLockers reads the first 190 entries, so a loaded array needs at
    /// least that many.
    /// </summary>
    public int[] mySaveCabinets;
    /// <summary>
    /// Same pair layout as mySaveCabinets, with 1 meaning destroyed. LoadMonitors reads the first
    /// 990 entries, so the array needs at least 990 entries.
    /// </summary>
    public int[] mySaveMonitors;
    /// <summary>
    /// IDs of broken glass pieces, written from index 0. Entries past the last broken piece are
    /// marked unused with int.MinValue.
    /// </summary>
    public int[] myGlass;
    /// <summary>
    /// Flat list of wood piece IDs, one per entry and not in pairs. SaveWood fills it from index 0
    /// and sets the rest to int.MinValue. LoadWood compares the first 590 entries.
    /// </summary>
    public int[] myWood;

    /// <summary>
    /// Joined directly to the slot name with no separator, so it must end with a path separator,
    /// e.g. "MySaves/Mivazo/" + "Mivazo_3" gives "MySaves/Mivazo/Mivazo_3".
    /// </summary>
    public string Path_to_Save;
    /// <summary>
    /// Read only when Load_Custom_Level is true. The loaders recognise slots 1, 3, 5, 7, 8, 9, 11
    /// and 12; any other value reads no file.
    /// </summary>
    private int Load_Custom_Slot = 0;

    /// <summary>
    /// Reads the cabinet file for chapter id, then opens each saved cabinet in the scene and
    /// relinks its pick1 item. Nothing in the scene changes if no file was read.
    /// </summary>
    public void LoadLockers(int id)
    {
        Cabinet1 myCabinet;
        // Set only after a file is found and read. It gates the apply pass, so a missing file, an
        // id outside 3 to 5 or an unlisted slot restores nothing and leaves the scene as it is.
        bool loaded = false;

        // The main save is read from the fixed MySave/ folder, and the file name ends in the
        // chapter number, e.g. id 4 reads mivazo_saveCa4.txt.
        if (Load_Custom_Level == false)
        {
            if (id == 3)
            {
                if (ES3.FileExists("MySave/mivazo_saveCa3.txt"))
                {
                    mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySave/mivazo_saveCa3.txt");
                    loaded = true;
                }
            }

            else if (id == 4)
            {
                if (ES3.FileExists("MySave/mivazo_saveCa4.txt"))
                {
                    mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySave/mivazo_saveCa4.txt");
                    loaded = true;
                }
            }

            else if (id == 5)
            {
                if (ES3.FileExists("MySave/mivazo_saveCa5.txt"))
                {
                    mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySave/mivazo_saveCa5.txt");
                    loaded = true;
                }
            }
        }
        else
        {
            // Slot files are read from the fixed folder MySaves/Mivazo/ and not from Path_to_Save.
            // Slot saves written by SaveGlass or SaveWood are found here only when Path_to_Save is
            // that folder.
            if (id == 3)
            {


                // These are separate ifs, not else-ifs. Load_Custom_Slot holds one value, so at
                // most one of them reads a file.
                if (Load_Custom_Slot == 1)
                {
                    if (ES3.FileExists("MySaves/Mivazo/Mivazo_1/mivazo_saveCa3.txt"))
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Mivazo/Mivazo_1/mivazo_saveCa3.txt");
                        loaded = true;
                    }
                }

                if (Load_Custom_Slot == 3)
                {
                    if (ES3.FileExists("MySaves/Mivazo/Mivazo_3/mivazo_saveCa3.txt"))
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Mivazo/Mivazo_3/mivazo_saveCa3.txt");
                        loaded = true;
                    }
                }
                if (Load_Custom_Slot == 5)
                {
                    if (ES3.FileExists("MySaves/Mivazo/Mivazo_5/mivazo_saveCa3.txt"))
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Mivazo/Mivazo_5/mivazo_saveCa3.txt");
                        loaded = true;
                    }
                }

                if (Load_Custom_Slot == 7)
                {
                    if (ES3.FileExists("MySaves/Mivazo/Mivazo_7/mivazo_saveCa3.txt"))
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Mivazo/Mivazo_7/mivazo_saveCa3.txt");
                        loaded = true;
                    }
                }

                if (Load_Custom_Slot == 8)
                {
                    if (ES3.FileExists("MySaves/Mivazo/Mivazo_8/mivazo_saveCa3.txt"))
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Mivazo/Mivazo_8/mivazo_saveCa3.txt");
                        loaded = true;
                    }
                }

                if (Load_Custom_Slot == 9)
                {
                    if (ES3.FileExists("MySaves/Mivazo/Mivazo_9/mivazo_saveCa3.txt"))
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Mivazo/Mivazo_9/mivazo_saveCa3.txt");
                        loaded = true;
                    }
                }
                
                if (Load_Custom_Slot == 11)
                {
                    if (ES3.FileExists("MySaves/Mivazo/Mivazo_11/mivazo_saveCa3.txt"))
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Mivazo/Mivazo_11/mivazo_saveCa3.txt");
                        loaded = true;
                    }
                }
                if (Load_Custom_Slot == 12)
                {
                    if (ES3.FileExists("MySaves/Mivazo/Mivazo_12/mivazo_saveCa3.txt"))
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Mivazo/Mivazo_12/mivazo_saveCa3.txt");
                        loaded = true;
                    }
                }
            }

            else if (id == 4)
            {
                if (Load_Custom_Slot == 1)
                {
                    if (ES3.FileExists("MySaves/Mivazo/Mivazo_1/mivazo_saveCa4.txt"))
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Mivazo/Mivazo_1/mivazo_saveCa4.txt");
                        loaded = true;
                    }
                }

                if (Load_Custom_Slot == 3)
                {
                    if (ES3.FileExists("MySaves/Mivazo/Mivazo_3/mivazo_saveCa4.txt"))
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Mivazo/Mivazo_3/mivazo_saveCa4.txt");
                        loaded = true;
                    }
                }
                if (Load_Custom_Slot == 5)
                {
                    if (ES3.FileExists("MySaves/Mivazo/Mivazo_5/mivazo_saveCa4.txt"))
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Mivazo/Mivazo_5/mivazo_saveCa4.txt");
                        loaded = true;
                    }
                }

                if (Load_Custom_Slot == 7)
                {
                    if (ES3.FileExists("MySaves/Mivazo/Mivazo_7/mivazo_saveCa4.txt"))
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Mivazo/Mivazo_7/mivazo_saveCa4.txt");
                        loaded = true;
                    }
                }

                if (Load_Custom_Slot == 8)
                {
                    if (ES3.FileExists("MySaves/Mivazo/Mivazo_8/mivazo_saveCa4.txt"))
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Mivazo/Mivazo_8/mivazo_saveCa4.txt");
                        loaded = true;
                    }
                }

                if (Load_Custom_Slot == 9)
                {
                    if (ES3.FileExists("MySaves/Mivazo/Mivazo_9/mivazo_saveCa4.txt"))
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Mivazo/Mivazo_9/mivazo_saveCa4.txt");
                        loaded = true;
                    }
                }

                if (Load_Custom_Slot == 11)
                {
                    if (ES3.FileExists("MySaves/Mivazo/Mivazo_11/mivazo_saveCa4.txt"))
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Mivazo/Mivazo_11/mivazo_saveCa4.txt");
                        loaded = true;
                    }
                }
                if (Load_Custom_Slot == 12)
                {
                    if (ES3.FileExists("MySaves/Mivazo/Mivazo_12/mivazo_saveCa4.txt"))
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Mivazo/Mivazo_12/mivazo_saveCa4.txt");
                        loaded = true;
                    }
                }
            }

            else if (id == 5)
            {
                if (Load_Custom_Slot == 1)
                {
                    if (ES3.FileExists("MySaves/Mivazo/Mivazo_1/mivazo_saveCa5.txt"))
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Mivazo/Mivazo_1/mivazo_saveCa5.txt");
                        loaded = true;
                    }
                }

                if (Load_Custom_Slot == 3)
                {
                    if (ES3.FileExists("MySaves/Mivazo/Mivazo_3/mivazo_saveCa5.txt"))
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Mivazo/Mivazo_3/mivazo_saveCa5.txt");
                        loaded = true;
                    }
                }
                if (Load_Custom_Slot == 5)
                {
                    if (ES3.FileExists("MySaves/Mivazo/Mivazo_5/mivazo_saveCa5.txt"))
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Mivazo/Mivazo_5/mivazo_saveCa5.txt");
                        loaded = true;
                    }
                }

                if (Load_Custom_Slot == 7)
                {
                    if (ES3.FileExists("MySaves/Mivazo/Mivazo_7/mivazo_saveCa5.txt"))
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Mivazo/Mivazo_7/mivazo_saveCa5.txt");
                        loaded = true;
                    }
                }

                if (Load_Custom_Slot == 8)
                {
                    if (ES3.FileExists("MySaves/Mivazo/Mivazo_8/mivazo_saveCa5.txt"))
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Mivazo/Mivazo_8/mivazo_saveCa5.txt");
                        loaded = true;
                    }
                }

                if (Load_Custom_Slot == 9)
                {
                    if (ES3.FileExists("MySaves/Mivazo/Mivazo_9/mivazo_saveCa5.txt"))
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Mivazo/Mivazo_9/mivazo_saveCa5.txt");
                        loaded = true;
                    }
                }

                if (Load_Custom_Slot == 11)
                {
                    if (ES3.FileExists("MySaves/Mivazo/Mivazo_11/mivazo_saveCa5.txt"))
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Mivazo/Mivazo_11/mivazo_saveCa5.txt");
                        loaded = true;
                    }
                }
                if (Load_Custom_Slot == 12)
                {
                    if (ES3.FileExists("MySaves/Mivazo/Mivazo_12/mivazo_saveCa5.txt"))
                    {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Mivazo/Mivazo_12/mivazo_saveCa5.txt");
                        loaded = true;
                    }
                }
            }
        }

        if(loaded == true)
        {

            // FindObjectsOfType returns only active objects, so an inactive cabinet keeps its
            // scene state.
            foreach (Cabinet1 Cab1 in FindObjectsOfType<Cabinet1>())
            {
                myCabinet = Cab1.GetComponent<Cabinet1>();

                // The 190 entries form 95 pairs, at indexes 0/1 through 188/189. Example: cabinet
                // ID 7 with data [12, 1, 7, 0, ...]. Index 0 holds 12, so no match. Index 1 is odd
                // and skipped. Index 2 matches, so i becomes 3; its 0 means closed, so setOpen is
                // not called and a pick1 item gets InsideLocker true. The scan resumes at index 4,
                // so a later pair with the same ID is applied as well.
                for (int i = 0; i < (5 * 38); i++) //Has to equal all cabinets array sizes.
                {
                    // Only even indexes hold an ID, so a state value is never taken for one.
                    // Bumping i moves onto the state value, and the loop's own i++ then lands on
                    // the next ID.
                    if (i % 2 == 0 && mySaveCabinets[i] == myCabinet.ID)
                    {
                        i = i + 1;

                        // Only a 1 calls setOpen. A 0 leaves the cabinet as the scene set it up,
                        // so a load never closes a cabinet that starts open.
                        if (mySaveCabinets[i] == 1) //If locker is open
                        {
                            myCabinet.setOpen();
                        }

                        // Runs only for a cabinet that already has a pick1. pick1 is then replaced
                        // by the scene item whose SaveID equals pick1_saveID. If no such item
                        // exists, pick1 and its InsideLocker flag stay as they were.
                        if(myCabinet.pick1 != null)
                        {
                            // Setup_PickUp writes into the myItemPick field. It is cleared first,
                            // so it stays null if no item has that save ID.
                            myItemPick = null;
                            Setup_PickUp(myCabinet.pick1_saveID);
                            if (myItemPick != null)
                            {
                                // InsideLocker mirrors the saved state: true for a closed locker
                                // (0) and false otherwise.
                                if (mySaveCabinets[i] == 0) //If locker is closed
                                {
                                    myItemPick.InsideLocker = true;

                                }
                                else
                                {
                                    myItemPick.InsideLocker = false;
                                }

                                myCabinet.pick1 = myItemPick;
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Scans the active ItemsPick objects in the order FindObjectsOfType returns them and stores
    /// the first one whose SaveID equals s_id in myItemPick. The method returns nothing, so callers
    /// read the result from that field.
    /// </summary>
    public void Setup_PickUp(int s_id)
    {
        ItemsPick myItem1;
        // Once set, it stops later objects with the same SaveID from replacing the first match,
        // although the loop still visits the rest.
        bool found = false;
        foreach (ItemsPick Is in FindObjectsOfType<ItemsPick>())
        {
            if (found == false)
            {
                myItem1 = Is.GetComponent<ItemsPick>();

                if (myItem1.SaveID == s_id)
                {
                    myItemPick = myItem1; //Has been found
                    found = true;
                }
            }

        }
    }



    //MONITORS
    public void LoadMonitors(int id)
    {
        // Unlike LoadLockers, no FileExists check runs before these reads; the file for the chosen
        // chapter and slot is read directly.
        if (Load_Custom_Level == false)
        {
            if (id == 3)
            {
                mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySave/mivazo_saveMo3.txt");
            }
            else if (id == 4)
            {
                mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySave/mivazo_saveMo4.txt");
            }
            else if (id == 5)
            {
                mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySave/mivazo_saveMo5.txt");
            }
        }
        else
        { 

            // Slot files come from the fixed MySaves/Mivazo/ folder. Only one of the slot ifs
            // below can match, because Load_Custom_Slot holds a single value.
            if (id == 3)
            {
                if (Load_Custom_Slot == 1)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Mivazo/Mivazo_1/mivazo_saveMo3.txt");
                }

                if (Load_Custom_Slot == 3)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Mivazo/Mivazo_3/mivazo_saveMo3.txt");
                }
                if (Load_Custom_Slot == 5)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Mivazo/Mivazo_5/mivazo_saveMo3.txt");
                }

                if (Load_Custom_Slot == 7)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Mivazo/Mivazo_7/mivazo_saveMo3.txt");
                }

                if (Load_Custom_Slot == 8)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Mivazo/Mivazo_8/mivazo_saveMo3.txt");
                }

                if (Load_Custom_Slot == 9)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Mivazo/Mivazo_9/mivazo_saveMo3.txt");
                }
                
                if (Load_Custom_Slot == 11)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Mivazo/Mivazo_11/mivazo_saveMo3.txt");
                }
                if (Load_Custom_Slot == 12)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Mivazo/Mivazo_12/mivazo_saveMo3.txt");
                }
            }

            else if (id == 4)
            {
                if (Load_Custom_Slot == 1)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Mivazo/Mivazo_1/mivazo_saveMo4.txt");
                }

                if (Load_Custom_Slot == 3)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Mivazo/Mivazo_3/mivazo_saveMo4.txt");
                }

                if (Load_Custom_Slot == 5)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Mivazo/Mivazo_5/mivazo_saveMo4.txt");
                }

                if (Load_Custom_Slot == 7)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Mivazo/Mivazo_7/mivazo_saveMo4.txt");
                }

                if (Load_Custom_Slot == 8)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Mivazo/Mivazo_8/mivazo_saveMo4.txt");
                }

                if (Load_Custom_Slot == 9)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Mivazo/Mivazo_9/mivazo_saveMo4.txt");
                }

                if (Load_Custom_Slot == 11)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Mivazo/Mivazo_11/mivazo_saveMo4.txt");
                }
                if (Load_Custom_Slot == 12)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Mivazo/Mivazo_12/mivazo_saveMo4.txt");
                }
            }

            else if (id == 5)
            {
                if (Load_Custom_Slot == 1)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Mivazo/Mivazo_1/mivazo_saveMo5.txt");
                }

                if (Load_Custom_Slot == 3)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Mivazo/Mivazo_3/mivazo_saveMo5.txt");
                }

                if (Load_Custom_Slot == 5)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Mivazo/Mivazo_5/mivazo_saveMo5.txt");
                }

                if (Load_Custom_Slot == 7)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Mivazo/Mivazo_7/mivazo_saveMo5.txt");
                }

                if (Load_Custom_Slot == 8)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Mivazo/Mivazo_8/mivazo_saveMo5.txt");
                }

                if (Load_Custom_Slot == 9)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Mivazo/Mivazo_9/mivazo_saveMo5.txt");
                }

                if (Load_Custom_Slot == 11)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Mivazo/Mivazo_11/mivazo_saveMo5.txt");
                }
                if (Load_Custom_Slot == 12)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Mivazo/Mivazo_12/mivazo_saveMo5.txt");
                }
            }
        }

        // The apply pass below runs whether or not a file was read above. With an id outside 3 to
        // 5, or an unlisted slot, it works on whatever mySaveMonitors already held.
        Monitor_Impact myMon;

        foreach (Monitor_Impact Mo1 in FindObjectsOfType<Monitor_Impact>())
        {
            myMon = Mo1.GetComponent<Monitor_Impact>();

            // Same pair scan as LoadLockers, over 495 pairs. Example: monitor ID 30 with data [30,
            // 1, ...]. Index 0 matches, i becomes 1 and holds 1, so setDestroyed is called; the
            // loop then resumes at index 2.
            for (int i = 0; i < (9 * 110); i++) //Has to equal all monitor array sizes.
            {
                if (i % 2 == 0 && mySaveMonitors[i] == myMon.ID)
                {
                    i = i + 1;

                    // Only 1 acts. A 0 leaves the monitor as it is in the scene.
                    if (mySaveMonitors[i] == 1) //If monitor is destroyed
                    {
                        myMon.setDestroyed();
                    }
                }
            }
        }
    }


    //GLASS
    public void SaveGlass(int id)
    {
        // Refers to the id component type, whose ID field becomes the saved value.
        id myId;

        // Counts broken pieces found so far. It is also the next free index in myGlass.
        int j = 0;
        // FindGameObjectsWithTag returns only active objects, so a broken piece that has been
        // deactivated is not recorded.
        foreach (GameObject o in GameObject.FindGameObjectsWithTag("Glass"))
        {
            if (o.GetComponent<Renderer>() == null) //Already destroyed?
            {
                // Any Glass object without a Renderer must carry an id component, because its ID
                // is read straight away.
                myId = o.GetComponent<id>();
                // myGlass must be at least as long as the number of broken pieces, since j is not
                // checked against its length.
                myGlass[j] = myId.ID;
                j++;
            }
        }
        // Entries past the broken pieces found now are marked unused, so no piece matches them.
        for (int k = j; k < myGlass.Length; k++)
        {
            myGlass[k] = int.MinValue;
        }

        // The main-folder file is written for chapter 3, 4 or 5 no matter which slot is active.
        // For any other id neither this write nor the slot write below happens, and only the
        // in-memory array changes.
        if (id == 3)
        {
            ES3.Save<int[]>("BENEATH_Glass", myGlass, "MySave/mivazo_saveGl3.txt");
        }
        else if (id == 4)
        {
            ES3.Save<int[]>("BENEATH_Glass", myGlass, "MySave/mivazo_saveGl4.txt");
        }
        else if (id == 5)
        {
            ES3.Save<int[]>("BENEATH_Glass", myGlass, "MySave/mivazo_saveGl5.txt");
        }


        //CUSTOM LEVELS SAVES

        string Save_Slot = "";
        // Maps currentSaveID to a slot folder name. IDs outside 1, 3, 5, 7, 8, 9, 11 and 12 leave
        // Save_Slot empty.
        if (currentSaveID == 1)
        {
            Save_Slot = "Mivazo_1";
        }

        if (currentSaveID == 3)
        {
            Save_Slot = "Mivazo_3";
        }
        if (currentSaveID == 5)
        {
            Save_Slot = "Mivazo_5";
        }
        if (currentSaveID == 7)
        {
            Save_Slot = "Mivazo_7";
        }
        if (currentSaveID == 8)
        {
            Save_Slot = "Mivazo_8";
        }
        if (currentSaveID == 9)
        {
            Save_Slot = "Mivazo_9";
        }
        if (currentSaveID == 11)
        {
            Save_Slot = "Mivazo_11";
        }
        if (currentSaveID == 12)
        {
            Save_Slot = "Mivazo_12";
        }

        // An empty Save_Slot skips the slot copy, so only the main file above was written.
        if (Save_Slot != "")
        {
            if (id == 3)
            {
                // Example: Path_to_Save "MySaves/Mivazo/", currentSaveID 8 and id 3 give
                // "MySaves/Mivazo/Mivazo_8/mivazo_saveGl3.txt".
                string path_Save = Path_to_Save + Save_Slot + "/mivazo_saveGl3.txt";
                ES3.Save<int[]>("BENEATH_Glass", myGlass, path_Save);
            }

            else if (id == 4)
            {
                string path_Save = Path_to_Save + Save_Slot + "/mivazo_saveGl4.txt";
                ES3.Save<int[]>("BENEATH_Glass", myGlass, path_Save);
            }

            else if (id == 5)
            {
                string path_Save = Path_to_Save + Save_Slot + "/mivazo_saveGl5.txt";
                ES3.Save<int[]>("BENEATH_Glass", myGlass, path_Save);
            }
        }
    }


    //WOOD
    public void SaveWood(int id)
    {
        // Same flow as SaveGlass, but over objects tagged Wood, with the myWood array, the
        // BENEATH_Wood key and mivazo_saveW files.
        id myId;

        int j = 0;
        // Only active Wood objects are found. LoadWood removes the Renderer, and that missing
        // Renderer is what marks a piece as broken here.
        foreach (GameObject o in GameObject.FindGameObjectsWithTag("Wood"))
        {
            if (o.GetComponent<Renderer>() == null) //Already destroyed?
            {
                myId = o.GetComponent<id>();
                // myWood must be at least as long as the number of broken pieces.
                myWood[j] = myId.ID;
                j++;
            }
        }
        // Entries past the broken pieces found now are marked unused, so no piece matches them.
        for (int k = j; k < myWood.Length; k++)
        {
            myWood[k] = int.MinValue;
        }

        // The main-folder copy is written first, and then the slot copy is written below when
        // currentSaveID names a slot.
        if (id == 3)
        {
            ES3.Save<int[]>("BENEATH_Wood", myWood, "MySave/mivazo_saveW3.txt");
        }
        else if (id == 4)
        {
            ES3.Save<int[]>("BENEATH_Wood", myWood, "MySave/mivazo_saveW4.txt");
        }
        else if (id == 5)
        {
            ES3.Save<int[]>("BENEATH_Wood", myWood, "MySave/mivazo_saveW5.txt");
        }

        //CUSTOM LEVELS SAVES

        string Save_Slot = "";
        // Uses the same slot list as SaveGlass. An unlisted currentSaveID leaves Save_Slot empty,
        // and the slot write is skipped.
        if (currentSaveID == 1)
        {
            Save_Slot = "Mivazo_1";
        }

        if (currentSaveID == 3)
        {
            Save_Slot = "Mivazo_3";
        }
        if (currentSaveID == 5)
        {
            Save_Slot = "Mivazo_5";
        }
        if (currentSaveID == 7)
        {
            Save_Slot = "Mivazo_7";
        }
        if (currentSaveID == 8)
        {
            Save_Slot = "Mivazo_8";
        }
        if (currentSaveID == 9)
        {
            Save_Slot = "Mivazo_9";
        }
        if (currentSaveID == 11)
        {
            Save_Slot = "Mivazo_11";
        }
        if (currentSaveID == 12)
        {
            Save_Slot = "Mivazo_12";
        }

        if (Save_Slot != "")
        {
            if (id == 3)
            {
                // Example: Path_to_Save "MySaves/Mivazo/", currentSaveID 12 and id 3 give
                // "MySaves/Mivazo/Mivazo_12/mivazo_saveW3.txt".
                string path_Save = Path_to_Save + Save_Slot + "/mivazo_saveW3.txt";
                ES3.Save<int[]>("BENEATH_Wood", myWood, path_Save);
            }

            else if (id == 4)
            {
                string path_Save = Path_to_Save + Save_Slot + "/mivazo_saveW4.txt";
                ES3.Save<int[]>("BENEATH_Wood", myWood, path_Save);
            }

            else if (id == 5)
            {
                string path_Save = Path_to_Save + Save_Slot + "/mivazo_saveW5.txt";
                ES3.Save<int[]>("BENEATH_Wood", myWood, path_Save);
            }
        }
    }

    /// <summary>
    /// Reads the wood ID list for chapter id, then strips physics and rendering from each active
    /// Wood object whose ID appears in it. This turns it into the broken state that SaveWood later
    /// detects.
    /// </summary>
    public void LoadWood(int id)
    {

        // There is no FileExists check before these reads. As in LoadMonitors, an unmatched id or
        // slot leaves myWood as it was, and the pass below still runs on it.
        if (Load_Custom_Level == false)
        {
            if (id == 3)
            {
                myWood = ES3.Load<int[]>("BENEATH_Wood", "MySave/mivazo_saveW3.txt");
            }
            else if (id == 4)
            {
                myWood = ES3.Load<int[]>("BENEATH_Wood", "MySave/mivazo_saveW4.txt");
            }
            else if (id == 5)
            {
                myWood = ES3.Load<int[]>("BENEATH_Wood", "MySave/mivazo_saveW5.txt");
            }
        }
        else
        {
            // Slot files are read from the fixed MySaves/Mivazo/ folder, and at most one slot if
            // matches.
            if (id == 3)
            {


                if (Load_Custom_Slot == 1)
                {
                    myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Mivazo/Mivazo_1/mivazo_saveW3.txt");
                }

                if (Load_Custom_Slot == 3)
                {
                    myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Mivazo/Mivazo_3/mivazo_saveW3.txt");
                }
                if (Load_Custom_Slot == 5)
                {
                    myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Mivazo/Mivazo_5/mivazo_saveW3.txt");
                }

                if (Load_Custom_Slot == 7)
                {
                    myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Mivazo/Mivazo_7/mivazo_saveW3.txt");
                }

                if (Load_Custom_Slot == 8)
                {
                    myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Mivazo/Mivazo_8/mivazo_saveW3.txt");
                }

                if (Load_Custom_Slot == 9)
                {
                    myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Mivazo/Mivazo_9/mivazo_saveW3.txt");
                }

                if (Load_Custom_Slot == 11)
                {
                    myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Mivazo/Mivazo_11/mivazo_saveW3.txt");
                }
                if (Load_Custom_Slot == 12)
                {
                    myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Mivazo/Mivazo_12/mivazo_saveW3.txt");
                }
            }

            else if (id == 4)
            {
                if (Load_Custom_Slot == 1)
                {
                    myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Mivazo/Mivazo_1/mivazo_saveW4.txt");
                }

                if (Load_Custom_Slot == 3)
                {
                    myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Mivazo/Mivazo_3/mivazo_saveW4.txt");
                }
                if (Load_Custom_Slot == 5)
                {
                    myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Mivazo/Mivazo_5/mivazo_saveW4.txt");
                }

                if (Load_Custom_Slot == 7)
                {
                    myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Mivazo/Mivazo_7/mivazo_saveW4.txt");
                }

                if (Load_Custom_Slot == 8)
                {
                    myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Mivazo/Mivazo_8/mivazo_saveW4.txt");
                }

                if (Load_Custom_Slot == 9)
                {
                    myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Mivazo/Mivazo_9/mivazo_saveW4.txt");
                }

                if (Load_Custom_Slot == 11)
                {
                    myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Mivazo/Mivazo_11/mivazo_saveW4.txt");
                }
                if (Load_Custom_Slot == 12)
                {
                    myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Mivazo/Mivazo_12/mivazo_saveW4.txt");
                }
            }
            else if (id == 5)
            {
                if (Load_Custom_Slot == 1)
                {
                    myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Mivazo/Mivazo_1/mivazo_saveW5.txt");
                }

                if (Load_Custom_Slot == 3)
                {
                    myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Mivazo/Mivazo_3/mivazo_saveW5.txt");
                }
                if (Load_Custom_Slot == 5)
                {
                    myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Mivazo/Mivazo_5/mivazo_saveW5.txt");
                }

                if (Load_Custom_Slot == 7)
                {
                    myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Mivazo/Mivazo_7/mivazo_saveW5.txt");
                }

                if (Load_Custom_Slot == 8)
                {
                    myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Mivazo/Mivazo_8/mivazo_saveW5.txt");
                }

                if (Load_Custom_Slot == 9)
                {
                    myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Mivazo/Mivazo_9/mivazo_saveW5.txt");
                }

                if (Load_Custom_Slot == 11)
                {
                    myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Mivazo/Mivazo_11/mivazo_saveW5.txt");
                }
                if (Load_Custom_Slot == 12)
                {
                    myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Mivazo/Mivazo_12/mivazo_saveW5.txt");
                }
            }
        }



        id myObjId;

        // Only active objects tagged Wood are visited. Objects without an id component are skipped
        // by the null check below.
        foreach (GameObject o in GameObject.FindGameObjectsWithTag("Wood"))
        {
            myObjId = o.GetComponent<id>();

            if (myObjId != null)
            {
                // Every index is compared, because entries here are single IDs and not pairs.
                // Example: a piece with ID 40 and myWood [3, 40, 41, int.MinValue, ...]. Index 1
                // matches and the components are removed.
                for (int i = 0; i < (5 * 118); i++) //Has to equal all wood array sizes.
                {
                    if (myWood[i] == myObjId.ID)
                    {
                        // Unity's Destroy takes effect at the end of the frame, so the Collider
                        // passed to Destroy on the next line is still found by the GetComponent
                        // calls after it. Each matched piece must have a Collider, because each of
                        // these lines reaches its GameObject through that Collider.
                        Destroy(myObjId.GetComponent<Collider>().gameObject.GetComponent<Rigidbody>());
                        Destroy(myObjId.GetComponent<Collider>());
                        Destroy(myObjId.GetComponent<Collider>().gameObject.GetComponent<Koenigz.PerfectCulling.PerfectCullingRendererTag>());
                        // Removing the Renderer is what SaveWood checks, so a piece restored as
                        // broken here is written as broken again on the next save.
                        Destroy(myObjId.GetComponent<Collider>().gameObject.GetComponent<Renderer>());
                        // This skips the entry right after a match for the current piece. It
                        // changes the result only when that entry repeats the same ID.
                        i = i + 1;
                    }
                }
            }
        }
    }
}
