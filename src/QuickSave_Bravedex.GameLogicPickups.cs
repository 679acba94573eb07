/*
 * Saves and restores per-level world state through ES3: the on/off state of four pipe objects, the
 * ID and tag flag of each active cabinet, and the item id, save id and world pose of each active
 * pickup. Each save method scans the live scene and packs what it finds into a flat array field.
 * It writes that array to a fixed file chosen by the level id, then writes it again under a slot
 * folder when currentSaveID maps to one. LoadPickups reverses the pickup packing: it reads the
 * array from the fixed file or from a custom slot folder, deactivates the scene's pickups and
 * rebuilds them from the saved records. The arrays are shared fields, so a load replaces the array
 * that a later save writes into.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.SceneManagement;

public partial class QuickSave_Bravedex : MonoBehaviour
{

    /// <summary>
    /// Cabinet records as pairs: the cabinet ID, then 1 if the cabinet's tag is "Untagged" or 0
    /// otherwise. SaveLockers fills from index 0 and never clears what follows, so entries past the
    /// last pair keep whatever values they held before.
    /// </summary>
    public int[] mySaveCabinets = new int[200];
    /// <summary>
    /// Game-logic flags. Only indices 0 to 3 are used here, holding the active state of Pipe1 to
    /// Pipe4 as 1 or 0.
    /// </summary>
    public int[] myGameLogic = new int[20];
    /// <summary>
    /// Flat pickup records of 8 floats each: item id, SaveID, position x/y/z, euler x/y/z.
    /// SavePickups writes through its last index, so it must hold 8 entries per pickup.
    /// </summary>
    public float[] myPickups = new float[400];
    /// <summary>
    /// Gates the file reads in LoadPickups. When false, neither the fixed file nor the slot file is
    /// read and haveFile stays false, so the scene's pickups are left as they are.
    /// </summary>
    public bool canPickup = true;

    /// <summary>
    /// Records pipe states only for level id 2 while currentSaveID is 12; any other combination
    /// writes nothing. Each of the first four entries becomes 1 if its pipe is active and 0 if not.
    /// The whole array is then written under the key "BENEATH_Logic", which LoadGameLogic reads
    /// back with the same key and path.
    /// </summary>
    public void SaveGameLogic(int id)
    {
        if(id == 2)
        {
            if(currentSaveID == 12)
            {
                if(Pipe1.active == false)
                {
                    myGameLogic[0] = 0;
                }
                else
                {
                    myGameLogic[0] = 1;
                }
                if(Pipe2.active == false)
                {
                    myGameLogic[1] = 0;
                }
                else
                {
                    myGameLogic[1] = 1;
                }
                if(Pipe3.active == false)
                {
                    myGameLogic[2] = 0;
                }
                else
                {
                    myGameLogic[2] = 1;
                }
                if(Pipe4.active == false)
                {
                    myGameLogic[3] = 0;
                }
                else
                {
                    myGameLogic[3] = 1;
                }
                // Entries 4 to 19 are saved as they stand, since nothing in this method assigns
                // them.
                ES3.Save<int[]>("BENEATH_Logic", myGameLogic, "MySave/Bravedex_G01.txt");
            }
        }
    }
    /// <summary>
    /// Mirrors SaveGameLogic under the same id and currentSaveID conditions, so only level id 2
    /// with currentSaveID 12 restores anything. When the file is missing, the pipes keep their
    /// current state.
    /// </summary>
    public void LoadGameLogic(int id)
    {
        if (id == 2)
        {
            if (currentSaveID == 12)
            {
                if (ES3.FileExists("MySave/Bravedex_G01.txt") == true)
                {
                    // Replaces the field with the loaded array rather than copying into it, so the
                    // next SaveGameLogic writes into this array.
                    myGameLogic = ES3.Load<int[]>("BENEATH_Logic", "MySave/Bravedex_G01.txt");

                    // Any nonzero entry activates its pipe; only an exact 0 hides it. Since
                    // SaveGameLogic writes only 0 or 1, a round trip gives back the saved state.
                    if(myGameLogic[0] == 0)
                    {
                        Pipe1.active = false;
                    }
                    else
                    {
                        Pipe1.active = true;
                    }
                    if (myGameLogic[1] == 0)
                    {
                        Pipe2.active = false;
                    }
                    else
                    {
                        Pipe2.active = true;
                    }
                    if (myGameLogic[2] == 0)
                    {
                        Pipe3.active = false;
                    }
                    else
                    {
                        Pipe3.active = true;
                    }
                    if (myGameLogic[3] == 0)
                    {
                        Pipe4.active = false;
                    }
                    else
                    {
                        Pipe4.active = true;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Walks each Cabinet1 that FindObjectsOfType returns, which by Unity's default covers only
    /// active objects, and writes two entries per cabinet. Example: cabinets with IDs 5 and 9,
    /// where only the second has a tag other than "Untagged", give 5, 1, 9, 0 at indices 0 to 3.
    /// The array goes to a fixed file by level id and again into the slot folder picked from
    /// currentSaveID.
    /// </summary>
    public void SaveLockers(int id)
    {
        var allLLock = FindObjectsOfType<Cabinet1>();
        int i = 0;
        Cabinet1 caninet;
        // Two entries are written per cabinet found, so the array must hold twice as many entries
        // as there are active cabinets.
        foreach (Cabinet1 item in allLLock)
        {
            caninet = item.GetComponent<Cabinet1>();
            mySaveCabinets[i] = caninet.ID;
            i++;
            // Apart from its ID, the tag is the only state kept for a cabinet: "Untagged" saves as
            // 1 and any other tag as 0.
            if (caninet.tag == "Untagged")
            {
                mySaveCabinets[i] = 1;
            }
            else
            {
                mySaveCabinets[i] = 0;
            }
            // After this step i points at the next cabinet's ID slot, so cabinet k occupies
            // indices 2k and 2k+1.
            i++;
        }
        // Level ids 1, 2 and 3 write saveCa3, saveCa4 and saveCa5. Other ids skip this write and
        // also match no branch in the slot write below, so nothing is saved for them.
        if (id == 1)
        {
            ES3.Save<int[]>("BENEATH_Cabinets", mySaveCabinets, "MySave/bravedex_saveCa3.txt");
        }
        else if (id == 2)
        {
            ES3.Save<int[]>("BENEATH_Cabinets", mySaveCabinets, "MySave/bravedex_saveCa4.txt");
        }
        else if (id == 3)
        {
            ES3.Save<int[]>("BENEATH_Cabinets", mySaveCabinets, "MySave/bravedex_saveCa5.txt");
        }

        // Maps currentSaveID onto a slot folder: 4, 6, 8, 9, 10, 11, 12, 13, 14, 15, 17, 19 and 21
        // give Bravedex_1 to Bravedex_13 in that order. The checks are separate ifs, but the
        // values are distinct, so at most one matches. Any other value leaves the string empty.
        string theSlot = "";
        if (currentSaveID == 4)
        {
            theSlot = "Bravedex_1";
        }
        if (currentSaveID == 6)
        {
            theSlot = "Bravedex_2";
        }
        if (currentSaveID == 8)
        {
            theSlot = "Bravedex_3";
        }
        if (currentSaveID == 9)
        {
            theSlot = "Bravedex_4";
        }
        if (currentSaveID == 10)
        {
            theSlot = "Bravedex_5";
        }
        if (currentSaveID == 11)
        {
            theSlot = "Bravedex_6";
        }
        if (currentSaveID == 12)
        {
            theSlot = "Bravedex_7";
        }
        if (currentSaveID == 13)
        {
            theSlot = "Bravedex_8";
        }
        if (currentSaveID == 14)
        {
            theSlot = "Bravedex_9";
        }
        if (currentSaveID == 15)
        {
            theSlot = "Bravedex_10";
        }
        if (currentSaveID == 17)
        {
            theSlot = "Bravedex_11";
        }
        if (currentSaveID == 19)
        {
            theSlot = "Bravedex_12";
        }
        if (currentSaveID == 21)
        {
            theSlot = "Bravedex_13";
        }
        // An empty slot skips the second copy, leaving only the fixed-file save. Example: with
        // currentSaveID 12 and id 2, the second copy goes to Path_to_Save +
        // "Bravedex_7/bravedex_saveCa4.txt".
        if (theSlot != "")
        {
            //save current slot save
            if (id == 1)
            {
                var thePath = Path_to_Save + theSlot + "/bravedex_saveCa3.txt";
                ES3.Save<int[]>("BENEATH_Cabinets", mySaveCabinets, thePath);
            }
            //save current slot save
            else if (id == 2)
            {
                var thePath = Path_to_Save + theSlot + "/bravedex_saveCa4.txt";
                ES3.Save<int[]>("BENEATH_Cabinets", mySaveCabinets, thePath);
            }
            //save current slot save
            else if (id == 3)
            {
                var thePath = Path_to_Save + theSlot + "/bravedex_saveCa5.txt";
                ES3.Save<int[]>("BENEATH_Cabinets", mySaveCabinets, thePath);
            }
        }
    }
    /// <summary>
    /// Writes one 8-float record per active ItemsPick, in the order FindObjectsOfType returns them,
    /// then pads the rest. It saves under the key "BENEATH_Pickup", first to a fixed file by level
    /// id and then into the slot folder from currentSaveID. LoadPickups reads the same key and file
    /// names, so the record layout and the names must stay in step on both sides.
    /// </summary>
    public void SavePickups(int id)
    {
        var allPick = FindObjectsOfType<ItemsPick>();

        int i = 0;
        ItemsPick Pickups;
        // Pickup k occupies indices 8k to 8k+7. Its first value sits at 8k, which is where
        // LoadPickups expects to find an id.
        foreach (ItemsPick item in allPick)
        {
            Pickups = item.GetComponent<ItemsPick>();
            // LoadPickups picks a prefab by comparing this value for exact float equality, so a
            // value that matches none of its branches is not rebuilt as an item.
            myPickups[i] = Pickups.id;
            i++;
            myPickups[i] = Pickups.SaveID;
            i++;
            // Position and rotation are taken in world space, which matches how LoadPickups
            // assigns them to the new object before parenting it.
            myPickups[i] = item.transform.position.x;
            i++;
            myPickups[i] = item.transform.position.y;
            i++;
            myPickups[i] = item.transform.position.z;
            i++;
            // Unity reports eulerAngles in the range 0 to 360 degrees, so stored rotations fall in
            // that range.
            myPickups[i] = item.transform.eulerAngles.x;
            i++;
            myPickups[i] = item.transform.eulerAngles.y;
            i++;
            myPickups[i] = item.transform.eulerAngles.z;
            i++;

        }
        // Pads every unused slot with -100, which matches no item id in LoadPickups, so the reader
        // steps past it one float at a time. For example, 3 items fill indices 0 to 23, and 24 to
        // the last one become -100.
        for (int a = i; a < myPickups.Length; a++)
        {
            myPickups[a] = -100;
        }

        // Same id-to-file mapping as the cabinets: level ids 1, 2 and 3 write Pup3, Pup4 and Pup5,
        // and any other id writes no fixed file.
        if (id == 1)
        {
            ES3.Save<float[]>("BENEATH_Pickup", myPickups, "MySave/bravedex_Pup3.txt");
        }
        else if (id == 2)
        {
            ES3.Save<float[]>("BENEATH_Pickup", myPickups, "MySave/bravedex_Pup4.txt");
        }
        else if (id == 3)
        {
            ES3.Save<float[]>("BENEATH_Pickup", myPickups, "MySave/bravedex_Pup5.txt");
        }

        // Same currentSaveID-to-folder table as SaveLockers and the custom-load branch of
        // LoadPickups. A change to one must be matched in the others, or saves and loads will look
        // in different folders.
        string theSlot = "";
        if (currentSaveID == 4)
        {
            theSlot = "Bravedex_1";
        }
        if (currentSaveID == 6)
        {
            theSlot = "Bravedex_2";
        }
        if (currentSaveID == 8)
        {
            theSlot = "Bravedex_3";
        }
        if (currentSaveID == 9)
        {
            theSlot = "Bravedex_4";
        }
        if (currentSaveID == 10)
        {
            theSlot = "Bravedex_5";
        }
        if (currentSaveID == 11)
        {
            theSlot = "Bravedex_6";
        }
        if (currentSaveID == 12)
        {
            theSlot = "Bravedex_7";
        }
        if (currentSaveID == 13)
        {
            theSlot = "Bravedex_8";
        }
        if (currentSaveID == 14)
        {
            theSlot = "Bravedex_9";
        }
        if (currentSaveID == 15)
        {
            theSlot = "Bravedex_10";
        }
        if (currentSaveID == 17)
        {
            theSlot = "Bravedex_11";
        }
        if (currentSaveID == 19)
        {
            theSlot = "Bravedex_12";

        }
        if (currentSaveID == 21)
        {
            theSlot = "Bravedex_13";

        }
        // With an empty slot nothing more is written, so the pickups exist only in the fixed file
        // for that level.
        if (theSlot != "")
        {
            //save current slot save
            if (id == 1)
            {
                var thePath = Path_to_Save + theSlot + "/bravedex_Pup3.txt";
                ES3.Save<float[]>("BENEATH_Pickup", myPickups, thePath);
            }
            //save current slot save
            else if (id == 2)
            {
                var thePath = Path_to_Save + theSlot + "/bravedex_Pup4.txt";
                ES3.Save<float[]>("BENEATH_Pickup", myPickups, thePath);
            }
            //save current slot save
            else if (id == 3)
            {
                var thePath = Path_to_Save + theSlot + "/bravedex_Pup5.txt";
                ES3.Save<float[]>("BENEATH_Pickup", myPickups, thePath);
            }
        }

    }

    /// <summary>
    /// Restores pickups for level id 1, 2 or 3. It first fills myPickups from a file: the fixed
    /// file when Load_Custom_Level is false, or the slot folder from Load_Custom_Slot when it is
    /// true, and canPickup must be true either way. Only when a file was read does it touch the
    /// scene, deactivating existing pickups and instantiating one prefab per saved record under
    /// that level's pickup folder.
    /// </summary>
    public void LoadPickups(int id)
    {
        Debug.Log("load pickups");
        // Stays null unless a file loads; only the code guarded by haveFile uses it.
        Transform CurrentLevelPickupArea = null;
        int i = 0;
        // Set only after a successful read, so a missing file, a false canPickup or an id outside
        // 1 to 3 leaves the scene's pickups untouched.
        bool haveFile = false;


        // Load_Custom_Level selects the source: false reads MySave/bravedex_PupN.txt directly,
        // true reads from a slot folder under Path_to_Save.
        if (Load_Custom_Level == false)
        {
            if (canPickup)
            {
                if (id == 3)
                {
                    if (ES3.FileExists("MySave/bravedex_Pup5.txt") == true)
                    {
                        myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySave/bravedex_Pup5.txt");
                        haveFile = true;
                    }
                }
                else if (id == 2)
                {
                    if (ES3.FileExists("MySave/bravedex_Pup4.txt") == true)
                    {
                        myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySave/bravedex_Pup4.txt");
                        haveFile = true;
                    }
                }
                else if (id == 1)
                {
                    if (ES3.FileExists("MySave/bravedex_Pup3.txt") == true)
                    {
                        myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySave/bravedex_Pup3.txt");
                        haveFile = true;
                    }
                }
            }
            
        }
        else
        {
            // Same folder table as the save methods, keyed here by Load_Custom_Slot instead of
            // currentSaveID. An unmapped value leaves the string empty, so the path becomes
            // Path_to_Save followed directly by the file name and its leading slash.
            string theSlot = "";
            if (Load_Custom_Slot == 4)
            {
                theSlot = "Bravedex_1";
            }
            if (Load_Custom_Slot == 6)
            {
                theSlot = "Bravedex_2";
            }
            if (Load_Custom_Slot == 8)
            {
                theSlot = "Bravedex_3";
            }
            if (Load_Custom_Slot == 9)
            {
                theSlot = "Bravedex_4";
            }
            if (Load_Custom_Slot == 10)
            {
                theSlot = "Bravedex_5";
            }
            if (Load_Custom_Slot == 11)
            {
                theSlot = "Bravedex_6";
            }
            if (Load_Custom_Slot == 12)
            {
                theSlot = "Bravedex_7";
            }
            if (Load_Custom_Slot == 13)
            {
                theSlot = "Bravedex_8";
            }
            if (Load_Custom_Slot == 14)
            {
                theSlot = "Bravedex_9";
            }
            if (Load_Custom_Slot == 15)
            {
                theSlot = "Bravedex_10";
            }
            if (Load_Custom_Slot == 17)
            {
                theSlot = "Bravedex_11";
            }
            if (Load_Custom_Slot == 19)
            {
                theSlot = "Bravedex_12";
            }
            if (Load_Custom_Slot == 21)
            {
                theSlot = "Bravedex_13";
            }
            if (canPickup)
            {
                if (id == 1)
                {
                    // Builds the same path SavePickups used for its slot copy, so this finds that
                    // file when Load_Custom_Slot equals the currentSaveID in effect at save time.
                    var thePath = Path_to_Save + theSlot + "/bravedex_Pup3.txt";

                    if (ES3.FileExists(thePath) == true)
                    {
                        // The loaded array replaces myPickups outright, so its length sets the
                        // loop bound below and the size of the array the next SavePickups writes
                        // into.
                        myPickups = ES3.Load<float[]>("BENEATH_Pickup", thePath);
                        haveFile = true;
                    }
                }
                else if (id == 2)
                {
                    var thePath = Path_to_Save + theSlot + "/bravedex_Pup4.txt";
                    if (ES3.FileExists(thePath) == true)
                    {
                        myPickups = ES3.Load<float[]>("BENEATH_Pickup", thePath);
                        haveFile = true;
                    }
                }
                else if (id == 3)
                {
                    var thePath = Path_to_Save + theSlot + "/bravedex_Pup5.txt";
                    if (ES3.FileExists(thePath) == true)
                    {
                        myPickups = ES3.Load<float[]>("BENEATH_Pickup", thePath);
                        haveFile = true;
                    }
                }
            }
        }
        
        

        if (haveFile == true)
        {

            // Chooses the parent for rebuilt pickups: id 1 gives myLevel3PickupFolder, 2 gives
            // myLevel4PickupFolder and 3 gives myLevel5PickupFolder. Only ids 1 to 3 can set
            // haveFile.
            CurrentLevelPickupArea = myLevel3PickupFolder.transform;
            if (id == 1)
            {
                CurrentLevelPickupArea = myLevel3PickupFolder.transform;
            }
            else if (id == 2)
            {
                CurrentLevelPickupArea = myLevel4PickupFolder.transform;
            }
            else if (id == 3)
            {
                CurrentLevelPickupArea = myLevel5PickupFolder.transform;
            }
            //hide all carry objects
            var allPup = FindObjectsOfType<ItemsPick>();
            // Deactivates rather than destroys, so the scene's own pickups stay in the hierarchy
            // but inactive. Pickups that are already inactive are not returned by
            // FindObjectsOfType and stay as they are.
            foreach (ItemsPick item in allPup)
            {
                // Pickups with id 607 stay active here, and their saved records are skipped below,
                // so they keep their placement in the scene rather than a saved one.
                if (item.gameObject.GetComponent<ItemsPick>().id != 607)
                {
                    item.gameObject.SetActive(false);
                }

            }
            //show carry objects
            i = 0;
            // Reads records only while the start index is below 4490. A record that starts there
            // or later is not restored, since the last starting index reached is 4489. A record
            // must also start early enough for its full 8-float read to stay inside the array.
            while (i < (4490) && i < myPickups.Length - 7)
            {
                // Each matching branch reads the record's 8 floats. It advances i by 7 while
                // reading, and the shared step at the bottom of the loop supplies the eighth, so i
                // lands on the next record's id. Example: a record at index 8 with id 8 is read
                // from 8 to 15, and the loop resumes at 16.
                if (myPickups[i] == 8)
                {
                    // Holds the matched id so it can still be passed to setID after the index has
                    // moved past it.
                    float Load_id = myPickups[i];
                    i++;
                    float Load_idSave = myPickups[i];
                    // The copy starts with the prefab's own pose; the position and rotation from
                    // the record replace it below.
                    var newPickup = Instantiate(_Drugs) as GameObject;
                    i++;
                    Vector3 newload;
                    newload.x = myPickups[i];
                    i++;
                    newload.y = myPickups[i];
                    i++;
                    newload.z = myPickups[i];
                    // Position is applied before rotation and parenting, using the world-space
                    // values SavePickups stored.
                    newPickup.transform.position = newload;
                    i++;
                    Vector3 rotat;
                    rotat.x = myPickups[i];
                    i++;
                    rotat.y = myPickups[i];
                    i++;
                    rotat.z = myPickups[i];
                    newPickup.transform.eulerAngles = rotat;
                    // Assigning transform.parent keeps the world position and rotation just set,
                    // so the saved world-space values still hold after parenting.
                    newPickup.transform.parent = CurrentLevelPickupArea;
                    // SendMessage invokes setID and then setSaveID on the new object's components,
                    // passing both values as floats.
                    newPickup.SendMessage("setID", Load_id);
                    newPickup.SendMessage("setSaveID", Load_idSave);
                }
                else if (myPickups[i] == 0)
                {
                    // Id 0 builds the prefab in _Glock. This and each branch below repeat the same
                    // 8-float read, differing only in the prefab they instantiate.
                    float Load_id = myPickups[i];
                    i++;
                    float Load_idSave = myPickups[i];
                    var newPickup = Instantiate(_Glock) as GameObject;
                    i++;
                    Vector3 newload;
                    newload.x = myPickups[i];
                    i++;
                    newload.y = myPickups[i];
                    i++;
                    newload.z = myPickups[i];
                    newPickup.transform.position = newload;
                    i++;
                    Vector3 rotat;
                    rotat.x = myPickups[i];
                    i++;
                    rotat.y = myPickups[i];
                    i++;
                    rotat.z = myPickups[i];
                    newPickup.transform.eulerAngles = rotat;
                    newPickup.transform.parent = CurrentLevelPickupArea;
                    newPickup.SendMessage("setID", Load_id);
                    newPickup.SendMessage("setSaveID", Load_idSave);
                }
                else if (myPickups[i] == 1)
                {
                    float Load_id = myPickups[i];
                    i++;
                    float Load_idSave = myPickups[i];
                    var newPickup = Instantiate(_Shotgun) as GameObject;
                    i++;
                    Vector3 newload;
                    newload.x = myPickups[i];
                    i++;
                    newload.y = myPickups[i];
                    i++;
                    newload.z = myPickups[i];
                    newPickup.transform.position = newload;
                    i++;
                    Vector3 rotat;
                    rotat.x = myPickups[i];
                    i++;
                    rotat.y = myPickups[i];
                    i++;
                    rotat.z = myPickups[i];
                    newPickup.transform.eulerAngles = rotat;
                    newPickup.transform.parent = CurrentLevelPickupArea;
                    newPickup.SendMessage("setID", Load_id);
                    newPickup.SendMessage("setSaveID", Load_idSave);
                }
                else if (myPickups[i] == 2)
                {
                    float Load_id = myPickups[i];
                    i++;
                    float Load_idSave = myPickups[i];
                    var newPickup = Instantiate(_Scar) as GameObject;
                    i++;
                    Vector3 newload;
                    newload.x = myPickups[i];
                    i++;
                    newload.y = myPickups[i];
                    i++;
                    newload.z = myPickups[i];
                    newPickup.transform.position = newload;
                    i++;
                    Vector3 rotat;
                    rotat.x = myPickups[i];
                    i++;
                    rotat.y = myPickups[i];
                    i++;
                    rotat.z = myPickups[i];
                    newPickup.transform.eulerAngles = rotat;
                    newPickup.transform.parent = CurrentLevelPickupArea;
                    newPickup.SendMessage("setID", Load_id);
                    newPickup.SendMessage("setSaveID", Load_idSave);
                }
                else if (myPickups[i] == 4)
                {
                    // Ids 4 and 6 both instantiate _PistolAmmo_Box; the two differ only in the id
                    // then passed through setID.
                    float Load_id = myPickups[i];
                    i++;
                    float Load_idSave = myPickups[i];
                    var newPickup = Instantiate(_PistolAmmo_Box) as GameObject;
                    i++;
                    Vector3 newload;
                    newload.x = myPickups[i];
                    i++;
                    newload.y = myPickups[i];
                    i++;
                    newload.z = myPickups[i];
                    newPickup.transform.position = newload;
                    i++;
                    Vector3 rotat;
                    rotat.x = myPickups[i];
                    i++;
                    rotat.y = myPickups[i];
                    i++;
                    rotat.z = myPickups[i];
                    newPickup.transform.eulerAngles = rotat;
                    newPickup.transform.parent = CurrentLevelPickupArea;
                    newPickup.SendMessage("setID", Load_id);
                    newPickup.SendMessage("setSaveID", Load_idSave);
                }
                else if (myPickups[i] == 5)
                {
                    float Load_id = myPickups[i];
                    i++;
                    float Load_idSave = myPickups[i];
                    var newPickup = Instantiate(_ShotgunAmmoBox) as GameObject;
                    i++;
                    Vector3 newload;
                    newload.x = myPickups[i];
                    i++;
                    newload.y = myPickups[i];
                    i++;
                    newload.z = myPickups[i];
                    newPickup.transform.position = newload;
                    i++;
                    Vector3 rotat;
                    rotat.x = myPickups[i];
                    i++;
                    rotat.y = myPickups[i];
                    i++;
                    rotat.z = myPickups[i];
                    newPickup.transform.eulerAngles = rotat;
                    newPickup.transform.parent = CurrentLevelPickupArea;
                    newPickup.SendMessage("setID", Load_id);
                    newPickup.SendMessage("setSaveID", Load_idSave);
                }
                else if (myPickups[i] == 7)
                {
                    float Load_id = myPickups[i];
                    i++;
                    float Load_idSave = myPickups[i];
                    var newPickup = Instantiate(_Grenades) as GameObject;
                    i++;
                    Vector3 newload;
                    newload.x = myPickups[i];
                    i++;
                    newload.y = myPickups[i];
                    i++;
                    newload.z = myPickups[i];
                    newPickup.transform.position = newload;
                    i++;
                    Vector3 rotat;
                    rotat.x = myPickups[i];
                    i++;
                    rotat.y = myPickups[i];
                    i++;
                    rotat.z = myPickups[i];
                    newPickup.transform.eulerAngles = rotat;
                    newPickup.transform.parent = CurrentLevelPickupArea;
                    newPickup.SendMessage("setID", Load_id);
                    newPickup.SendMessage("setSaveID", Load_idSave);
                }
                else if (myPickups[i] == 6)
                {
                    float Load_id = myPickups[i];
                    i++;
                    float Load_idSave = myPickups[i];
                    var newPickup = Instantiate(_PistolAmmo_Box) as GameObject;
                    i++;
                    Vector3 newload;
                    newload.x = myPickups[i];
                    i++;
                    newload.y = myPickups[i];
                    i++;
                    newload.z = myPickups[i];
                    newPickup.transform.position = newload;
                    i++;
                    Vector3 rotat;
                    rotat.x = myPickups[i];
                    i++;
                    rotat.y = myPickups[i];
                    i++;
                    rotat.z = myPickups[i];
                    newPickup.transform.eulerAngles = rotat;
                    newPickup.transform.parent = CurrentLevelPickupArea;
                    newPickup.SendMessage("setID", Load_id);
                    newPickup.SendMessage("setSaveID", Load_idSave);
                }
                else if (myPickups[i] == -8)
                {
                    // Negative ids are ordinary matches like any other. Only values that match no
                    // branch, such as the -100 padding, fall through to the single step.
                    float Load_id = myPickups[i];
                    i++;
                    float Load_idSave = myPickups[i];
                    var newPickup = Instantiate(_Beretta) as GameObject;
                    i++;
                    Vector3 newload;
                    newload.x = myPickups[i];
                    i++;
                    newload.y = myPickups[i];
                    i++;
                    newload.z = myPickups[i];
                    newPickup.transform.position = newload;
                    i++;
                    Vector3 rotat;
                    rotat.x = myPickups[i];
                    i++;
                    rotat.y = myPickups[i];
                    i++;
                    rotat.z = myPickups[i];
                    newPickup.transform.eulerAngles = rotat;
                    newPickup.transform.parent = CurrentLevelPickupArea;
                    newPickup.SendMessage("setID", Load_id);
                    newPickup.SendMessage("setSaveID", Load_idSave);
                }
                else if (myPickups[i] == 9)
                {
                    float Load_id = myPickups[i];
                    i++;
                    float Load_idSave = myPickups[i];
                    var newPickup = Instantiate(_Smg10mm_Ammo) as GameObject;
                    i++;
                    Vector3 newload;
                    newload.x = myPickups[i];
                    i++;
                    newload.y = myPickups[i];
                    i++;
                    newload.z = myPickups[i];
                    newPickup.transform.position = newload;
                    i++;
                    Vector3 rotat;
                    rotat.x = myPickups[i];
                    i++;
                    rotat.y = myPickups[i];
                    i++;
                    rotat.z = myPickups[i];
                    newPickup.transform.eulerAngles = rotat;
                    newPickup.transform.parent = CurrentLevelPickupArea;
                    newPickup.SendMessage("setID", Load_id);
                    newPickup.SendMessage("setSaveID", Load_idSave);
                }
                else if (myPickups[i] == 78)
                {
                    // Ids 78 to 81 are matched like the rest, each to its own prefab, with the
                    // same record layout.
                    float Load_id = myPickups[i];
                    i++;
                    float Load_idSave = myPickups[i];
                    var newPickup = Instantiate(_Weapon_Parts1) as GameObject;
                    i++;
                    Vector3 newload;
                    newload.x = myPickups[i];
                    i++;
                    newload.y = myPickups[i];
                    i++;
                    newload.z = myPickups[i];
                    newPickup.transform.position = newload;
                    i++;
                    Vector3 rotat;
                    rotat.x = myPickups[i];
                    i++;
                    rotat.y = myPickups[i];
                    i++;
                    rotat.z = myPickups[i];
                    newPickup.transform.eulerAngles = rotat;
                    newPickup.transform.parent = CurrentLevelPickupArea;
                    newPickup.SendMessage("setID", Load_id);
                    newPickup.SendMessage("setSaveID", Load_idSave);
                }
                else if (myPickups[i] == 79)
                {
                    float Load_id = myPickups[i];
                    i++;
                    float Load_idSave = myPickups[i];
                    var newPickup = Instantiate(_Weapon_Parts2) as GameObject;
                    i++;
                    Vector3 newload;
                    newload.x = myPickups[i];
                    i++;
                    newload.y = myPickups[i];
                    i++;
                    newload.z = myPickups[i];
                    newPickup.transform.position = newload;
                    i++;
                    Vector3 rotat;
                    rotat.x = myPickups[i];
                    i++;
                    rotat.y = myPickups[i];
                    i++;
                    rotat.z = myPickups[i];
                    newPickup.transform.eulerAngles = rotat;
                    newPickup.transform.parent = CurrentLevelPickupArea;
                    newPickup.SendMessage("setID", Load_id);
                    newPickup.SendMessage("setSaveID", Load_idSave);
                }
                else if (myPickups[i] == 80)
                {
                    float Load_id = myPickups[i];
                    i++;
                    float Load_idSave = myPickups[i];
                    var newPickup = Instantiate(_Weapon_Parts3) as GameObject;
                    i++;
                    Vector3 newload;
                    newload.x = myPickups[i];
                    i++;
                    newload.y = myPickups[i];
                    i++;
                    newload.z = myPickups[i];
                    newPickup.transform.position = newload;
                    i++;
                    Vector3 rotat;
                    rotat.x = myPickups[i];
                    i++;
                    rotat.y = myPickups[i];
                    i++;
                    rotat.z = myPickups[i];
                    newPickup.transform.eulerAngles = rotat;
                    newPickup.transform.parent = CurrentLevelPickupArea;
                    newPickup.SendMessage("setID", Load_id);
                    newPickup.SendMessage("setSaveID", Load_idSave);
                }
                else if (myPickups[i] == 81)
                {
                    float Load_id = myPickups[i];
                    i++;
                    float Load_idSave = myPickups[i];
                    var newPickup = Instantiate(_PaintParts) as GameObject;
                    i++;
                    Vector3 newload;
                    newload.x = myPickups[i];
                    i++;
                    newload.y = myPickups[i];
                    i++;
                    newload.z = myPickups[i];
                    newPickup.transform.position = newload;
                    i++;
                    Vector3 rotat;
                    rotat.x = myPickups[i];
                    i++;
                    rotat.y = myPickups[i];
                    i++;
                    rotat.z = myPickups[i];
                    newPickup.transform.eulerAngles = rotat;
                    newPickup.transform.parent = CurrentLevelPickupArea;
                    newPickup.SendMessage("setID", Load_id);
                    newPickup.SendMessage("setSaveID", Load_idSave);
                }
                else if (myPickups[i] == -2)
                {
                    float Load_id = myPickups[i];
                    i++;
                    float Load_idSave = myPickups[i];
                    var newPickup = Instantiate(_HK416) as GameObject;
                    i++;
                    Vector3 newload;
                    newload.x = myPickups[i];
                    i++;
                    newload.y = myPickups[i];
                    i++;
                    newload.z = myPickups[i];
                    newPickup.transform.position = newload;
                    i++;
                    Vector3 rotat;
                    rotat.x = myPickups[i];
                    i++;
                    rotat.y = myPickups[i];
                    i++;
                    rotat.z = myPickups[i];
                    newPickup.transform.eulerAngles = rotat;
                    newPickup.transform.parent = CurrentLevelPickupArea;
                    newPickup.SendMessage("setID", Load_id);
                    newPickup.SendMessage("setSaveID", Load_idSave);
                }
                else if (myPickups[i] == -3)
                {
                    float Load_id = myPickups[i];
                    i++;
                    float Load_idSave = myPickups[i];
                    var newPickup = Instantiate(_AK15) as GameObject;
                    i++;
                    Vector3 newload;
                    newload.x = myPickups[i];
                    i++;
                    newload.y = myPickups[i];
                    i++;
                    newload.z = myPickups[i];
                    newPickup.transform.position = newload;
                    i++;
                    Vector3 rotat;
                    rotat.x = myPickups[i];
                    i++;
                    rotat.y = myPickups[i];
                    i++;
                    rotat.z = myPickups[i];
                    newPickup.transform.eulerAngles = rotat;
                    newPickup.transform.parent = CurrentLevelPickupArea;
                    newPickup.SendMessage("setID", Load_id);
                    newPickup.SendMessage("setSaveID", Load_idSave);
                }
                else if (myPickups[i] == -10)
                {
                    float Load_id = myPickups[i];
                    i++;
                    float Load_idSave = myPickups[i];
                    var newPickup = Instantiate(_Uzi) as GameObject;
                    i++;
                    Vector3 newload;
                    newload.x = myPickups[i];
                    i++;
                    newload.y = myPickups[i];
                    i++;
                    newload.z = myPickups[i];
                    newPickup.transform.position = newload;
                    i++;
                    Vector3 rotat;
                    rotat.x = myPickups[i];
                    i++;
                    rotat.y = myPickups[i];
                    i++;
                    rotat.z = myPickups[i];
                    newPickup.transform.eulerAngles = rotat;
                    newPickup.transform.parent = CurrentLevelPickupArea;
                    newPickup.SendMessage("setID", Load_id);
                    newPickup.SendMessage("setSaveID", Load_idSave);
                }
                else if (myPickups[i] == -6)
                {
                    float Load_id = myPickups[i];
                    i++;
                    float Load_idSave = myPickups[i];
                    var newPickup = Instantiate(_MP9) as GameObject;
                    i++;
                    Vector3 newload;
                    newload.x = myPickups[i];
                    i++;
                    newload.y = myPickups[i];
                    i++;
                    newload.z = myPickups[i];
                    newPickup.transform.position = newload;
                    i++;
                    Vector3 rotat;
                    rotat.x = myPickups[i];
                    i++;
                    rotat.y = myPickups[i];
                    i++;
                    rotat.z = myPickups[i];
                    newPickup.transform.eulerAngles = rotat;
                    newPickup.transform.parent = CurrentLevelPickupArea;
                    newPickup.SendMessage("setID", Load_id);
                    newPickup.SendMessage("setSaveID", Load_idSave);
                }
                else if (myPickups[i] == -9)
                {
                    float Load_id = myPickups[i];
                    i++;
                    float Load_idSave = myPickups[i];
                    var newPickup = Instantiate(_MP5) as GameObject;
                    i++;
                    Vector3 newload;
                    newload.x = myPickups[i];
                    i++;
                    newload.y = myPickups[i];
                    i++;
                    newload.z = myPickups[i];
                    newPickup.transform.position = newload;
                    i++;
                    Vector3 rotat;
                    rotat.x = myPickups[i];
                    i++;
                    rotat.y = myPickups[i];
                    i++;
                    rotat.z = myPickups[i];
                    newPickup.transform.eulerAngles = rotat;
                    newPickup.transform.parent = CurrentLevelPickupArea;
                    newPickup.SendMessage("setID", Load_id);
                    newPickup.SendMessage("setSaveID", Load_idSave);
                }
                else if (myPickups[i] == -5)
                {
                    float Load_id = myPickups[i];
                    i++;
                    float Load_idSave = myPickups[i];
                    var newPickup = Instantiate(_DoubleShotgun) as GameObject;
                    i++;
                    Vector3 newload;
                    newload.x = myPickups[i];
                    i++;
                    newload.y = myPickups[i];
                    i++;
                    newload.z = myPickups[i];
                    newPickup.transform.position = newload;
                    i++;
                    Vector3 rotat;
                    rotat.x = myPickups[i];
                    i++;
                    rotat.y = myPickups[i];
                    i++;
                    rotat.z = myPickups[i];
                    newPickup.transform.eulerAngles = rotat;
                    newPickup.transform.parent = CurrentLevelPickupArea;
                    newPickup.SendMessage("setID", Load_id);
                    newPickup.SendMessage("setSaveID", Load_idSave);
                }
                else if (myPickups[i] == 607)
                {
                    // Id 607 records are consumed without creating anything: seven steps here plus
                    // the loop's own step skip all 8 floats, so the next read starts at the
                    // following record.
                    i++;
                    i++;
                    i++;
                    i++;
                    i++;
                    i++;
                    i++;

                }
                // Shared step: completes the 8-float advance after a matched or skipped record.
                // When the value matches no branch, it moves just one float forward, which is how
                // the padding is walked.
                i++;

            }

        }
    }

}
