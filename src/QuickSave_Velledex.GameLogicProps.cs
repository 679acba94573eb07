/*
 * Records and restores level state through ES3 files: broken glass and cement pieces, monitor and
 * cabinet states, pickups with their transforms, and an inventory and battery record for
 * checkpoints 5 to 8. The cement, monitor, cabinet and pickup saves each scan the scene for one
 * component type and pack values into a shared array field. Each writes that array under MySave,
 * with file suffix 3, 4 or 5 for argument 1, 2 or 3. It then copies the array into a Velledex_N
 * folder under Path_to_Save when currentSaveID maps to one. The glass and cement loaders read
 * either MySave or, when Load_Custom_Level is set, the folder that Load_Custom_Slot maps to, then
 * strip components from every object whose ID is listed.
 */
using TMPro;
using UnityEngine.Rendering.PostProcessing;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Audio;
using UnityEngine.Rendering;
using UnityEngine.Video;
using UnityEngine.AI;
using Steamworks;
using XInputDotNetPure;
using com.spacepuppy.Dynamic;
using Michsky.UI.ModernUIPack;
using EZCameraShake;

public partial class QuickSave_Velledex : MonoBehaviour
{
    /// <summary>
    /// Restores broken panes by loading a list of IDs into myGlass and removing the collider,
    /// culling tag and renderer of each matching Glass object, which leaves its GameObject in the
    /// scene. idd 1, 2 and 3 select files Gl3, Gl4 and Gl5; any other value loads nothing and
    /// changes nothing.
    /// </summary>
    public void LoadGlass(int idd)
    {
        id ids;
        // Stays false when no file exists for the chosen idd. The scene is then left untouched,
        // and myGlass keeps whatever it held before.
        bool have_File_ = false;
        // A normal load reads fixed relative paths under MySave. A custom load builds the path
        // from Path_to_Save and a checkpoint folder instead.
        if(Load_Custom_Level == false)
        {
            if (idd == 1)
            {
                if (ES3.FileExists("MySave/velledex_saveGl3.txt"))
                {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySave/velledex_saveGl3.txt");
                    have_File_ = true;
                }
            }
            if (idd == 2)
            {
                if (ES3.FileExists("MySave/velledex_saveGl4.txt"))
                {
                    Debug.Log("loading glass id 2");
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySave/velledex_saveGl4.txt");
                    have_File_ = true;
                }
            }
            if (idd == 3)
            {
                if (ES3.FileExists("MySave/velledex_saveGl5.txt"))
                {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySave/velledex_saveGl5.txt");
                    have_File_ = true;
                }
            }
        }
        else
        {
            // Only the checkpoint IDs 2, 4, 7, 9, 11, 13, 15, 17, 19, 21, 24 and 25 map to a
            // folder, Velledex_1 to Velledex_12. Any other slot leaves NewP empty, so the path
            // becomes Path_to_Save followed directly by the file name.
            string NewP = "";
            if (Load_Custom_Slot == 2)
            {
                NewP = "Velledex_1";
            }
            if (Load_Custom_Slot == 4)
            {
                NewP = "Velledex_2";
            }
            if (Load_Custom_Slot == 7)
            {
                NewP = "Velledex_3";
            }
            if (Load_Custom_Slot == 9)
            {
                NewP = "Velledex_4";
            }
            if (Load_Custom_Slot == 11)
            {
                NewP = "Velledex_5";
            }
            if (Load_Custom_Slot == 13)
            {
                NewP = "Velledex_6";
            }
            if (Load_Custom_Slot == 15)
            {
                NewP = "Velledex_7";
            }
            if (Load_Custom_Slot == 17)
            {
                NewP = "Velledex_8";
            }
            if (Load_Custom_Slot == 19)
            {
                NewP = "Velledex_9";
            }
            if (Load_Custom_Slot == 21)
            {
                NewP = "Velledex_10";
            }
            if (Load_Custom_Slot == 24)
            {
                NewP = "Velledex_11";
            }
            if (Load_Custom_Slot == 25)
            {
                NewP = "Velledex_12";
            }

            if (idd == 1)
            {
                // Example: Load_Custom_Slot 9 with idd 1 gives Path_to_Save +
                // "Velledex_4/velledex_saveGl3.txt". The parts are joined with no separator of
                // their own, so Path_to_Save must end in one before the folder name.
                string path = Path_to_Save + NewP + "/velledex_saveGl3.txt";
                if (ES3.FileExists(path))
                {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", path);
                    have_File_ = true;
                }
            }
            if (idd == 2)
            {
                string path = Path_to_Save + NewP + "/velledex_saveGl4.txt";
                if (ES3.FileExists(path))
                {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", path);
                    have_File_ = true;
                }
            }
            if (idd == 3)
            {
                string path = Path_to_Save + NewP + "/velledex_saveGl5.txt";
                if (ES3.FileExists(path))
                {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", path);
                    have_File_ = true;
                }
            }
        }

        // Each Glass object is checked against every loaded entry, so the work grows as panes
        // times 590.
        if (have_File_ == true)
        {
            // Every object tagged Glass must carry an id component. GetComponent returns null
            // otherwise, and reading ids.ID then throws.
            GameObject[] Glasses = GameObject.FindGameObjectsWithTag("Glass");
            foreach (GameObject Glass1 in Glasses)
            {
                ids = Glass1.GetComponent<id>();
                // Reads entries 0 to 589, so the loaded array must hold at least 590 values.
                for (int i = 0; i < 590; i++)
                {
                    if (myGlass[i] == ids.ID)
                    {
                        // Unity delays Destroy until the end of the current frame. The collider
                        // therefore still comes back from GetComponent on the next two lines, and
                        // they reach the same GameObject through it.
                        Destroy(ids.GetComponent<Collider>());
                        Destroy(ids.GetComponent<Collider>().gameObject.GetComponent<Koenigz.PerfectCulling.PerfectCullingRendererTag>());
                        Destroy(ids.GetComponent<Collider>().gameObject.GetComponent<Renderer>());
                        i = i + 1;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Does for cement pieces what LoadGlass does for glass. It reads key BENEATH_Cement from files
    /// CementB3, CementB4 or CementB5 into myCementBreak, then also removes the Rigidbody of each
    /// listed piece. idd values other than 1 to 3 load nothing.
    /// </summary>
    public void LoadCE_Break(int idd)
    {
        id ids;
        bool have_File_ = false;
        if (Load_Custom_Level == false)
        {
            if (idd == 1)
            {
                if (ES3.FileExists("MySave/velledex_saveCementB3.txt"))
                {
                    myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySave/velledex_saveCementB3.txt");
                    have_File_ = true;
                }
            }
            if (idd == 2)
            {
                if (ES3.FileExists("MySave/velledex_saveCementB4.txt"))
                {
                    myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySave/velledex_saveCementB4.txt");
                    have_File_ = true;
                }
            }
            if (idd == 3)
            {
                if (ES3.FileExists("MySave/velledex_saveCementB5.txt"))
                {
                    myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySave/velledex_saveCementB5.txt");
                    have_File_ = true;
                }
            }
        }
        else
        {
            // Uses the same slot-to-folder mapping as LoadGlass, and an unmapped slot gives an
            // empty folder part.
            string NewP = "";
            if (Load_Custom_Slot == 2)
            {
                NewP = "Velledex_1";
            }
            if (Load_Custom_Slot == 4)
            {
                NewP = "Velledex_2";
            }
            if (Load_Custom_Slot == 7)
            {
                NewP = "Velledex_3";
            }
            if (Load_Custom_Slot == 9)
            {
                NewP = "Velledex_4";
            }
            if (Load_Custom_Slot == 11)
            {
                NewP = "Velledex_5";
            }
            if (Load_Custom_Slot == 13)
            {
                NewP = "Velledex_6";
            }
            if (Load_Custom_Slot == 15)
            {
                NewP = "Velledex_7";
            }
            if (Load_Custom_Slot == 17)
            {
                NewP = "Velledex_8";
            }
            if (Load_Custom_Slot == 19)
            {
                NewP = "Velledex_9";
            }
            if (Load_Custom_Slot == 21)
            {
                NewP = "Velledex_10";
            }
            if (Load_Custom_Slot == 24)
            {
                NewP = "Velledex_11";
            }
            if (Load_Custom_Slot == 25)
            {
                NewP = "Velledex_12";
            }

            if (idd == 1)
            {
                // Example: Load_Custom_Slot 2 with idd 3 reads Path_to_Save +
                // "Velledex_1/velledex_saveCementB5.txt". This is the file SaveCE_Break writes
                // when currentSaveID is 2 and idd is 3.
                string path = Path_to_Save + NewP + "/velledex_saveCementB3.txt";
                if (ES3.FileExists(path))
                {
                    myCementBreak = ES3.Load<int[]>("BENEATH_Cement", path);
                    have_File_ = true;
                }
            }
            if (idd == 2)
            {
                string path = Path_to_Save + NewP + "/velledex_saveCementB4.txt";
                if (ES3.FileExists(path))
                {
                    myCementBreak = ES3.Load<int[]>("BENEATH_Cement", path);
                    have_File_ = true;
                }
            }
            if (idd == 3)
            {
                string path = Path_to_Save + NewP + "/velledex_saveCementB5.txt";
                if (ES3.FileExists(path))
                {
                    myCementBreak = ES3.Load<int[]>("BENEATH_Cement", path);
                    have_File_ = true;
                }
            }
        }
       
        if (have_File_ == true)
        {
            // Finds every id component in the scene, not a tagged set. The name test below is what
            // limits the work to cement pieces.
            id[] array = Object.FindObjectsOfType<id>();
            foreach (id obj in array)
            {
                ids = obj.GetComponent<id>();
                int i = 0;
                // Reads entries 0 to 289, so the loaded array must hold at least 290 values.
                // Entries that SaveCE_Break filled with -1 match no piece unless one has ID -1.
                for (i = 0; i < 290; i++)
                {
                    // The collider test comes first, and && stops there when it is null. A piece
                    // that has already been stripped is skipped before the array entry is read.
                    if (ids.GetComponent<Collider>() && myCementBreak[i] == ids.ID && ids.GetComponent<Collider>().gameObject.name == "cement_break")
                    {
                        // The Rigidbody goes first, while the collider is still reachable. Because
                        // Destroy is deferred to the end of the frame, the later lines can still
                        // find the collider.
                        Destroy(ids.GetComponent<Collider>().gameObject.GetComponent<Rigidbody>());
                        Destroy(ids.GetComponent<Collider>());
                        Destroy(ids.GetComponent<Collider>().gameObject.GetComponent<Koenigz.PerfectCulling.PerfectCullingRendererTag>());
                        Destroy(ids.GetComponent<Collider>().gameObject.GetComponent<Renderer>());
                        i = i + 1;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Writes the IDs of the cement_break pieces that have already lost parts. IDs go into
    /// myCementBreak from index 0 in the order FindObjectsOfType returns them. The array is written
    /// for idd 1 to 3 to MySave, and also to the checkpoint folder.
    /// </summary>
    public void SaveCE_Break(int idd)
    {
        id[] array = Object.FindObjectsOfType<id>();
        id ids;
        int Saveslot = 0;
        // myCementBreak must have room for every recorded piece, because Saveslot grows by one per
        // recorded piece with no bound check.
        foreach (id obj in array)
        {
            ids = obj.GetComponent<id>();
            // Reads the GameObject's name, which must match "cement_break" exactly, the same test
            // LoadCE_Break applies on load.
            if (ids.name == "cement_break")
            {
                // In effect, a piece is recorded when it has no Collider, or has a Collider but no
                // Renderer. A piece with both is not recorded. Unity compares destroyed components
                // as equal to null, so pieces stripped by LoadCE_Break count as lacking them.
                if (obj.GetComponent<Collider>())
                {
                    if (obj.GetComponent<Renderer>())
                    {
                        if (obj.GetComponent<Renderer>() == null)
                        {
                            myCementBreak[Saveslot] = ids.ID;
                            Saveslot = Saveslot + 1;
                        }
                    }
                    else
                    {
                        myCementBreak[Saveslot] = ids.ID;
                        Saveslot = Saveslot + 1;
                    }
                }
                else
                {
                    myCementBreak[Saveslot] = ids.ID;
                    Saveslot = Saveslot + 1;
                }
            }
        }
        // Unused entries are set to -1, so no stale or zero ID is written.
        for (int k = Saveslot; k < myCementBreak.Length; k++) myCementBreak[k] = -1;

        // The MySave copy is written for every idd from 1 to 3, whatever the checkpoint.
        if (idd == 1)
        {
            ES3.Save<int[]>("BENEATH_Cement", myCementBreak, "MySave/velledex_saveCementB3.txt");
        }
        if (idd == 2)
        {
            ES3.Save<int[]>("BENEATH_Cement", myCementBreak, "MySave/velledex_saveCementB4.txt");
        }
        if (idd == 3)
        {
            ES3.Save<int[]>("BENEATH_Cement", myCementBreak, "MySave/velledex_saveCementB5.txt");
        }

        // Maps currentSaveID the same way the loaders map Load_Custom_Slot, so a save at
        // checkpoint N is the file a custom load of slot N reads. A checkpoint with no folder,
        // such as 5, gets only the MySave copy.
        string NewP = "";
        if (currentSaveID == 2)
        {
            NewP = "Velledex_1";
        }
        if (currentSaveID == 4)
        {
            NewP = "Velledex_2";
        }
        if (currentSaveID == 7)
        {
            NewP = "Velledex_3";
        }
        if (currentSaveID == 9)
        {
            NewP = "Velledex_4";
        }
        if (currentSaveID == 11)
        {
            NewP = "Velledex_5";
        }
        if (currentSaveID == 13)
        {
            NewP = "Velledex_6";
        }
        if (currentSaveID == 15)
        {
            NewP = "Velledex_7";
        }
        if (currentSaveID == 17)
        {
            NewP = "Velledex_8";
        }
        if (currentSaveID == 19)
        {
            NewP = "Velledex_9";
        }
        if (currentSaveID == 21)
        {
            NewP = "Velledex_10";
        }
        if (currentSaveID == 24)
        {
            NewP = "Velledex_11";
        }
        if (currentSaveID == 25)
        {
            NewP = "Velledex_12";
        }

        if (NewP != "")
        {
            if (idd == 1)
            {
                string path = Path_to_Save + NewP + "/velledex_saveCementB3.txt";
                ES3.Save<int[]>("BENEATH_Cement", myCementBreak, path);
            }
            if (idd == 2)
            {
                string path = Path_to_Save + NewP + "/velledex_saveCementB4.txt";
                ES3.Save<int[]>("BENEATH_Cement", myCementBreak, path);
            }
            if (idd == 3)
            {
                string path = Path_to_Save + NewP + "/velledex_saveCementB5.txt";
                ES3.Save<int[]>("BENEATH_Cement", myCementBreak, path);
            }
        }
    }

    /// <summary>
    /// Writes one ID and one flag per Monitor_Impact into mySaveMonitors, in scene order: the flag
    /// is 1 when done is true and 0 otherwise. Example: monitor 12 done and monitor 30 not done
    /// give [12, 1, 30, 0]. The array needs two entries per monitor. Unlike the cement and pickup
    /// arrays, no end marker follows the last pair.
    /// </summary>
    public void SaveMonitors(int id)
    {
        Monitor_Impact[] array = Object.FindObjectsOfType<Monitor_Impact>();
        Monitor_Impact cabinet;
        int Saveslot = 0;
        // Entry positions depend on the order FindObjectsOfType returns, so a reader has to match
        // monitors by the ID in each pair, not by position.
        foreach (Monitor_Impact obj in array)
        {
            cabinet = obj.GetComponent<Monitor_Impact>();
            mySaveMonitors[Saveslot] = cabinet.ID;
            Saveslot = Saveslot + 1;
            if (cabinet.done == true)
            {
                mySaveMonitors[Saveslot] = 1;
            }
            else
            {
                mySaveMonitors[Saveslot] = 0;
            }
            Saveslot = Saveslot + 1;
        }
        // Argument 1, 2 or 3 writes Mo3, Mo4 or Mo5. The parameter named id is an int here and has
        // nothing to do with the id component type.
        if (id == 1)
        {
            ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, "MySave/velledex_saveMo3.txt");
        }
        if (id == 2)
        {
            ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, "MySave/velledex_saveMo4.txt");
        }
        if (id == 3)
        {
            ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, "MySave/velledex_saveMo5.txt");
        }

        // Uses the same checkpoint-to-folder mapping as SaveCE_Break.
        string NewP = "";
        if (currentSaveID == 2)
        {
            NewP = "Velledex_1";
        }
        if (currentSaveID == 4)
        {
            NewP = "Velledex_2";
        }
        if (currentSaveID == 7)
        {
            NewP = "Velledex_3";
        }
        if (currentSaveID == 9)
        {
            NewP = "Velledex_4";
        }
        if (currentSaveID == 11)
        {
            NewP = "Velledex_5";
        }
        if (currentSaveID == 13)
        {
            NewP = "Velledex_6";
        }
        if (currentSaveID == 15)
        {
            NewP = "Velledex_7";
        }
        if (currentSaveID == 17)
        {
            NewP = "Velledex_8";
        }
        if (currentSaveID == 19)
        {
            NewP = "Velledex_9";
        }
        if (currentSaveID == 21)
        {
            NewP = "Velledex_10";
        }
        if (currentSaveID == 24)
        {
            NewP = "Velledex_11";
        }
        if (currentSaveID == 25)
        {
            NewP = "Velledex_12";
        }

        if (NewP != "")
        {
            if (id == 1)
            {
                string path = Path_to_Save + NewP + "/velledex_saveMo3.txt";
                ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, path);
            }
            if (id == 2)
            {
                string path = Path_to_Save + NewP + "/velledex_saveMo4.txt";
                ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, path);
            }
            if (id == 3)
            {
                string path = Path_to_Save + NewP + "/velledex_saveMo5.txt";
                ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, path);
            }
        }
    }

    /// <summary>
    /// Writes myGameLogic only when id is 1 and currentSaveID is 5, 6 or 7. Any other combination
    /// writes nothing. Entries 0 to 2 hold inventory IDs and entries 3 and 4 hold pickup flags.
    /// Entries 5 and 6 hold the two battery receivers' online flags, written at checkpoints 6 and 7
    /// only.
    /// </summary>
    public void SaveGameLogic(int id)
    {
        if(id == 1)
        {
            if (currentSaveID == 5)
            {
                // Copies the first three inventory slots as they are, so _InventoryID must hold at
                // least three entries.
                myGameLogic[0] = myPlayerManager._InventoryID[0];
                myGameLogic[1] = myPlayerManager._InventoryID[1];
                myGameLogic[2] = myPlayerManager._InventoryID[2];
                // Entry 3 is 1 once ID_CARD_1 is inactive. On load, a 1 here with 201 in slot 0
                // resends the card to INSPECT_ME1.
                if (ID_CARD_1.active == false)
                {
                    myGameLogic[3] = 1;
                }
                else
                {
                    myGameLogic[3] = 0;
                }
                
                // Unity converts a destroyed or unassigned object to false. Entry 4 is therefore 1
                // once BATTERY_1 no longer exists, whichever slot the battery went to.
                if (BATTERY_1)
                {
                    myGameLogic[4] = 0;
                }
                else
                {
                    myGameLogic[4] = 1;
                }
               
                Debug.Log("SAVING");
                Debug.Log(myGameLogic[3]);
                Debug.Log(myGameLogic[4]);
                ES3.Save<int[]>("BENEATH_Logic", myGameLogic, "MySave/Velledex_G01.txt");
            }
            // The non-short-circuit | on two bools gives the same result as ||; both comparisons
            // simply run.
            if (currentSaveID == 6 | currentSaveID == 7)
            {
                myGameLogic[0] = myPlayerManager._InventoryID[0];
                myGameLogic[1] = myPlayerManager._InventoryID[1];
                myGameLogic[2] = myPlayerManager._InventoryID[2];

                // Entries 3 and 4 are only ever set to 1 here, when the slot holds 201 or 607.
                // Otherwise they keep the value the array already held. Example: slot 0 = 607 and
                // slot 1 = -1 set entry 3 to 1 and leave entry 4 unchanged.
                if (myGameLogic[0] != -1)
                {
                    if (myGameLogic[0] == 201) // ID CARD
                    {
                        myGameLogic[3] = 1;
                    }
                    else if (myGameLogic[0] == 607) // BATTERY
                    {
                        myGameLogic[3] = 1;
                    }
                }

                if (myGameLogic[1] != -1)
                {
                    if (myGameLogic[1] == 201) // ID CARD
                    {
                        myGameLogic[4] = 1;
                    }
                    else if (myGameLogic[1] == 607) // BATTERY
                    {
                        myGameLogic[4] = 1;
                    }
                }

                // Entries 5 and 6 mirror each receiver's _BatteryOnline. LoadGameLogic uses them
                // to put the receivers back into their placed state.
                if (Battery_1R._BatteryOnline)
                {
                    myGameLogic[5] = 1;
                }
                else
                {
                    myGameLogic[5] = 0;
                }

                if (Battery_2R._BatteryOnline)
                {
                    myGameLogic[6] = 1;
                }
                else
                {
                    myGameLogic[6] = 0;
                }

                // Both checkpoints 6 and 7 write the MySave copy, so a normal load of either one
                // reads the same file.
                ES3.Save<int[]>("BENEATH_Logic", myGameLogic, "MySave/Velledex_G01.txt");
                // Checkpoint 7 also keeps a copy in Velledex_3, the folder LoadGameLogic reads for
                // a custom load of checkpoint 7.
                if (currentSaveID == 7)
                {
                    string NewP = "";

                    NewP = "Velledex_3";

                    string path = Path_to_Save + NewP + "/Velledex_G01.txt";
                    ES3.Save<int[]>("BENEATH_Logic", myGameLogic, path);
                }
               
            }
        }

    }

    /// <summary>
    /// Rebuilds the inventory and the battery puzzle from myGameLogic, and only when id is 1.
    /// currentSaveID picks the branch: 5 reads the five-entry layout, 6 and 7 read the seven-entry
    /// layout, and 8 reads no file at all. It forces the fully solved state instead.
    /// </summary>
    public void LoadGameLogic(int id)
    {
        if (id == 1)
        {
            Debug.Log("FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF");
            Debug.Log(currentSaveID);
            // Loads without checking that the file exists, and then reads entries 0 to 4. The
            // saved array must hold at least five values.
            if (currentSaveID == 5)
            {
                myGameLogic = ES3.Load<int[]>("BENEATH_Logic", "MySave/Velledex_G01.txt");
                myPlayerManager._InventoryID[0] = myGameLogic[0];
                myPlayerManager._InventoryID[1] = myGameLogic[1];
                myPlayerManager._InventoryID[2] = myGameLogic[2];
                Debug.Log(myGameLogic[0]);
                Debug.Log(myGameLogic[1]);
                Debug.Log(myGameLogic[2]);
                Debug.Log(myGameLogic[3]);
                Debug.Log(myGameLogic[4]);

                // Example: card in slot 0 (201) and battery in slot 1 (607) were saved as entry 3
                // = 1 and entry 4 = 1. Loading sends fromSaveID 1 to INSPECT_ME1, then
                // PickupBatterySlot 2 to the player, and destroys BATTERY_1.
                if (myGameLogic[3] == 1)
                {
                    if (myPlayerManager._InventoryID[0] == 201) // ID CARD
                    {
                        INSPECT_ME1.SendMessage("fromSaveID", 1);
                    }
                    else if (myPlayerManager._InventoryID[0] == 607) // BATTERY
                    {
                        myPlayer.SendMessage("PickupBatterySlot", 1);
                        Destroy(BATTERY_1);
                    }
                }

                // At checkpoint 5, entry 4 came from BATTERY_1 being gone, not from slot 1. A
                // battery held in slot 0 is therefore also handled here. Example: battery in slot
                // 0 and card never taken give entry 3 = 0 and entry 4 = 1. Slot 1 holds neither
                // 201 nor 607, so PickupBatterySlot 1 is sent.
                if (myGameLogic[4] == 1)
                {
                    if (myPlayerManager._InventoryID[1] == 201) // ID CARD
                    {
                        INSPECT_ME1.SendMessage("fromSaveID", 2);
                    }
                    else if (myPlayerManager._InventoryID[1] == 607) // BATTERY
                    {
                        myPlayer.SendMessage("PickupBatterySlot", 2);
                        Destroy(BATTERY_1);
                    }
                    else if (myPlayerManager._InventoryID[0] == 607) // BATTERY
                    {
                        myPlayer.SendMessage("PickupBatterySlot", 1);
                        Destroy(BATTERY_1);
                    }
                }
            }
            if (currentSaveID == 6 || currentSaveID == 7)
            {
                // Only checkpoint 7 reads from its Velledex_3 folder on a custom load. Checkpoint 6
                // always reads the MySave copy.
                if (currentSaveID == 7)
                {
                    if (Load_Custom_Level == false)
                    {
                        myGameLogic = ES3.Load<int[]>("BENEATH_Logic", "MySave/Velledex_G01.txt");
                    }
                    else
                    {
                        string NewP = "";
                        NewP = "Velledex_3";
                        string path = Path_to_Save + NewP + "/Velledex_G01.txt";
                        myGameLogic = ES3.Load<int[]>("BENEATH_Logic", path);
                    }
                    
                }
                else
                {
                    myGameLogic = ES3.Load<int[]>("BENEATH_Logic", "MySave/Velledex_G01.txt");
                }
                // Reads entries 0 to 6 after this point, so the loaded array must hold at least
                // seven values.
                myPlayerManager._InventoryID[0] = myGameLogic[0];
                myPlayerManager._InventoryID[1] = myGameLogic[1];
                myPlayerManager._InventoryID[2] = myGameLogic[2];
                Debug.Log("Load Logic");
                Debug.Log(myGameLogic[0]);
                Debug.Log(myGameLogic[1]);
                Debug.Log(myGameLogic[2]);
                Debug.Log(myGameLogic[3]);
                Debug.Log(myGameLogic[4]);

                // Repeats the checkpoint 5 restore for entry 3. Entry 4 gets no slot 0 fallback,
                // because SaveGameLogic at checkpoints 6 and 7 sets entry 4 from slot 1 only.
                if (myGameLogic[3] == 1)
                {
                    if (myPlayerManager._InventoryID[0] == 201) // ID CARD
                    {
                        INSPECT_ME1.SendMessage("fromSaveID", 1);
                    }
                    else if (myPlayerManager._InventoryID[0] == 607) // BATTERY
                    {
                        myPlayer.SendMessage("PickupBatterySlot", 1);
                        Destroy(BATTERY_1);
                    }
                }

                if (myGameLogic[4] == 1)
                {
                    if (myPlayerManager._InventoryID[1] == 201) // ID CARD
                    {
                        INSPECT_ME1.SendMessage("fromSaveID", 2);
                    }
                    else if (myPlayerManager._InventoryID[1] == 607) // BATTERY
                    {
                        myPlayer.SendMessage("PickupBatterySlot", 2);
                        Destroy(BATTERY_1);
                    }
                }

                // Puts receiver 1 into its placed state. It marks the receiver online, hides the
                // place trigger and animation, shows the remove and take-out objects, and turns
                // red off and green on.
                if (myGameLogic[5] == 1)
                {
                    Battery_1R._BatteryOnline = true;
                    Battery_1R_eventPlace.active = false;
                    Battery_1R_PlaceAnim.active = false;
                    Battery_1R_Remove.active = true;
                    Battery_1R_Takeout.active = true;
                    Battery_1R_red.active = false;
                    Battery_1R_green.active = true;
                }

                if (myGameLogic[6] == 1)
                {
                    // Also removes BATTERY_1 from the scene, then puts receiver 2 into the same
                    // placed state as receiver 1 above.
                    Destroy(BATTERY_1);
                    Battery_2R._BatteryOnline = true;
                    Battery_2R_eventPlace.active = false;
                    Battery_2R_PlaceAnim.active = false;
                    Battery_2R_Remove.active = true;
                    Battery_2R_Takeout.active = true;
                    Battery_2R_red.active = false;
                    Battery_2R_green.active = true;
                }
            }
            // Checkpoint 8 reads no file. It destroys both battery pickups, hides INSPECT_ME1,
            // sends fromLoad to metalTrain, and sets both receivers online with the same steps as
            // the saved case.
            if (currentSaveID == 8)
            {
                Destroy(BATTERY_1);
                Destroy(BATTERY_2);
                INSPECT_ME1.active = false;
                metalTrain.SendMessage("fromLoad");

                Battery_1R._BatteryOnline = true;
                Battery_1R_eventPlace.active = false;
                Battery_1R_PlaceAnim.active = false;
                Battery_1R_Remove.active = true;
                Battery_1R_Takeout.active = true;
                Battery_1R_red.active = false;
                Battery_1R_green.active = true;

                Battery_2R._BatteryOnline = true;
                Battery_2R_eventPlace.active = false;
                Battery_2R_PlaceAnim.active = false;
                Battery_2R_Remove.active = true;
                Battery_2R_Takeout.active = true;
                Battery_2R_red.active = false;
                Battery_2R_green.active = true;
            }
        }
    }

    /// <summary>
    /// Writes one ID and one flag per Cabinet1 into mySaveCabinets, in scene order. The flag is 1
    /// when the cabinet's GameObject tag is "Untagged" and 0 for any other tag. Example: cabinet 4
    /// untagged and cabinet 9 tagged give [4, 1, 9, 0]. The array needs two entries per cabinet,
    /// and no end marker follows the last pair.
    /// </summary>
    public void SaveLockers(int id)
    {
        Cabinet1[] array = Object.FindObjectsOfType<Cabinet1>();
        Cabinet1 cabinet;
        int Saveslot = 0;
        foreach (Cabinet1 obj in array)
        {
            cabinet = obj.GetComponent<Cabinet1>();
            mySaveCabinets[Saveslot] = cabinet.ID;
            Saveslot = Saveslot + 1;
            // Component.tag reads the tag of the GameObject, so changing that object's tag
            // elsewhere changes what is saved here.
            if (cabinet.tag == "Untagged")
                {
                mySaveCabinets[Saveslot] = 1; // 1
                }
                else
                {
                 mySaveCabinets[Saveslot] = 0; // 0
            }
            Saveslot = Saveslot + 1;
        }
        // Argument 1, 2 or 3 writes Ca3, Ca4 or Ca5 under MySave. The folder copy below follows
        // the same checkpoint mapping as the other saves.
        if (id == 1)
        {
            ES3.Save<int[]>("BENEATH_Cabinets", mySaveCabinets, "MySave/velledex_saveCa3.txt");
        }
        if (id == 2)
        {
            ES3.Save<int[]>("BENEATH_Cabinets", mySaveCabinets, "MySave/velledex_saveCa4.txt");
        }
        if (id == 3)
        {
            ES3.Save<int[]>("BENEATH_Cabinets", mySaveCabinets, "MySave/velledex_saveCa5.txt");
        }

        string NewP = "";
        if (currentSaveID == 2)
        {
            NewP = "Velledex_1";
        }
        if (currentSaveID == 4)
        {
            NewP = "Velledex_2";
        }
        if (currentSaveID == 7)
        {
            NewP = "Velledex_3";
        }
        if (currentSaveID == 9)
        {
            NewP = "Velledex_4";
        }
        if (currentSaveID == 11)
        {
            NewP = "Velledex_5";
        }
        if (currentSaveID == 13)
        {
            NewP = "Velledex_6";
        }
        if (currentSaveID == 15)
        {
            NewP = "Velledex_7";
        }
        if (currentSaveID == 17)
        {
            NewP = "Velledex_8";
        }
        if (currentSaveID == 19)
        {
            NewP = "Velledex_9";
        }
        if (currentSaveID == 21)
        {
            NewP = "Velledex_10";
        }
        if (currentSaveID == 24)
        {
            NewP = "Velledex_11";
        }
        if (currentSaveID == 25)
        {
            NewP = "Velledex_12";
        }

        if (NewP != "")
        {
            if (id == 1)
            {
                string path = Path_to_Save + NewP + "/velledex_saveCa3.txt";
                ES3.Save<int[]>("BENEATH_Cabinets", mySaveCabinets, path);
            }
            if (id == 2)
            {
                string path = Path_to_Save + NewP + "/velledex_saveCa4.txt";
                ES3.Save<int[]>("BENEATH_Cabinets", mySaveCabinets, path);
            }
            if (id == 3)
            {
                string path = Path_to_Save + NewP + "/velledex_saveCa5.txt";
                ES3.Save<int[]>("BENEATH_Cabinets", mySaveCabinets, path);
            }
        }
    }

    /// <summary>
    /// Writes eight floats per ItemsPick, in scene order: id, SaveID, world position x, y, z, then
    /// eulerAngles x, y, z. Example: the second pickup starts at entry 8, and its position sits in
    /// entries 10 to 12.
    /// </summary>
    public void SavePickups(int id)
    {
        ItemsPick[] array = Object.FindObjectsOfType<ItemsPick>();
        ItemsPick cabinet;
        int Saveslot = 0;
        foreach (ItemsPick obj in array)
        {
            cabinet = obj.GetComponent<ItemsPick>();
            // Both IDs are stored as floats, which hold whole numbers exactly only up to
            // 16,777,216 in magnitude.
            myPickups[Saveslot] = cabinet.id;
            Saveslot = Saveslot + 1;
            myPickups[Saveslot] = cabinet.SaveID;
            Saveslot = Saveslot + 1;
            myPickups[Saveslot] = cabinet.transform.position.x;
            Saveslot = Saveslot + 1;
            myPickups[Saveslot] = cabinet.transform.position.y;
            Saveslot = Saveslot + 1;
            myPickups[Saveslot] = cabinet.transform.position.z;
            Saveslot = Saveslot + 1;

            // Unity returns eulerAngles in degrees from 0 up to 360. A reader gets those values
            // back, not the angles that were set in the editor.
            myPickups[Saveslot] = cabinet.transform.eulerAngles.x;
            Saveslot = Saveslot + 1;
            myPickups[Saveslot] = cabinet.transform.eulerAngles.y;
            Saveslot = Saveslot + 1;
            myPickups[Saveslot] = cabinet.transform.eulerAngles.z;
            Saveslot = Saveslot + 1;
        }
        // Fills the rest of the array with -100 as an end marker. For example, three pickups use
        // entries 0 to 23, and entries 24 to the last one become -100. The array must hold 8
        // floats per pickup.
        for (int i = Saveslot; i < myPickups.Length; i++)
        {
            myPickups[i] = -100f;
        }
        // Saved as float[] under key BENEATH_Pickup, so it has to be loaded with the same type and
        // key.
        if (id == 1)
        {
            ES3.Save<float[]>("BENEATH_Pickup", myPickups, "MySave/velledex_Pup3.txt");
        }
        if (id == 2)
        {
            ES3.Save<float[]>("BENEATH_Pickup", myPickups, "MySave/velledex_Pup4.txt");
        }
        if (id == 3)
        {
            ES3.Save<float[]>("BENEATH_Pickup", myPickups, "MySave/velledex_Pup5.txt");
        }

        // Uses the same checkpoint-to-folder mapping as the other saves, so a custom load of slot
        // N finds this copy.
        string NewP = "";
        if (currentSaveID == 2)
        {
            NewP = "Velledex_1";
        }
        if (currentSaveID == 4)
        {
            NewP = "Velledex_2";
        }
        if (currentSaveID == 7)
        {
            NewP = "Velledex_3";
        }
        if (currentSaveID == 9)
        {
            NewP = "Velledex_4";
        }
        if (currentSaveID == 11)
        {
            NewP = "Velledex_5";
        }
        if (currentSaveID == 13)
        {
            NewP = "Velledex_6";
        }
        if (currentSaveID == 15)
        {
            NewP = "Velledex_7";
        }
        if (currentSaveID == 17)
        {
            NewP = "Velledex_8";
        }
        if (currentSaveID == 19)
        {
            NewP = "Velledex_9";
        }
        if (currentSaveID == 21)
        {
            NewP = "Velledex_10";
        }
        if (currentSaveID == 24)
        {
            NewP = "Velledex_11";
        }
        if (currentSaveID == 25)
        {
            NewP = "Velledex_12";
        }

        if (NewP != "")
        {
            if (id == 1)
            {
                string path = Path_to_Save + NewP + "/velledex_Pup3.txt";
                ES3.Save<float[]>("BENEATH_Pickup", myPickups, path);
            }
            if (id == 2)
            {
                string path = Path_to_Save + NewP + "/velledex_Pup4.txt";
                ES3.Save<float[]>("BENEATH_Pickup", myPickups, path);
            }
            if (id == 3)
            {
                string path = Path_to_Save + NewP + "/velledex_Pup5.txt";
                ES3.Save<float[]>("BENEATH_Pickup", myPickups, path);
            }
        }
    }
}
