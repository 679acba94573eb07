/*
 * Restores per-save level state for the Bauer level from ES3 files. The file is chosen by a save
 * number from 1 to 3 and, when Load_Custom_Level is set, by a slot from 1 to 10 under
 * MySaves/Bauer. LoadPickups reads a flat float array of eight-value records. When that file
 * exists, it hides the active ItemsPick objects and spawns one prefab per recognised record under
 * PickupFolder. LoadWoodenTables reads an int array of triples and calls the joint loaders of each
 * BreakTable in the scene whose triple holds zeros. Both methods read Load_Custom_Level and
 * Load_Custom_Slot, so these must be set before either call.
 */
using UnityEngine;

public partial class QuickSave_Bauer : MonoBehaviour
{
    /// <summary>
    /// Fills myPickups from the save chosen by id and the custom-level flags, then rebuilds the
    /// scene's pickups from it. An id outside 1 to 3, or a custom slot outside 1 to 10, matches no
    /// branch. In that case no file is read, myPickups keeps its earlier contents and the scene is
    /// left untouched.
    /// </summary>
    public void LoadPickups(int id)
    {
       
        Debug.Log("load pickups");
        // i is reset to 0 before the record loop, so this first value is never read. v records
        // whether a file was found and loaded, and it is the only gate for the destructive rebuild
        // below.
        int i = 0;
        bool v = false;

        // In the standard save layout, the three saves sit side by side in MySave as Bauer_Pup1 to
        // Bauer_Pup3. Each file is loaded only after ES3.FileExists confirms it.
        if (!Load_Custom_Level)
        {
            if (id == 1)
            {
                // A missing file leaves v false, so a save without pickup data keeps the scene's
                // current pickups instead of clearing them.
                if (ES3.FileExists("MySave/Bauer_Pup1.txt") == true)
                {
                    v = true;
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySave/Bauer_Pup1.txt");
                }
            }
            if (id == 2)
            {
                if (ES3.FileExists("MySave/Bauer_Pup2.txt") == true)
                {
                    v = true;
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySave/Bauer_Pup2.txt");
                }
            }
            if (id == 3)
            {
                if (ES3.FileExists("MySave/Bauer_Pup3.txt") == true)
                {
                    v = true;
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySave/Bauer_Pup3.txt");
                }
            }
        }

        // Custom levels use one folder per slot, Bauer_1 to Bauer_10, each holding its own
        // Bauer_Pup1 to Bauer_Pup3. Each test needs both the slot and the file to match.
        // Load_Custom_Slot holds one value, so at most one branch loads.
        if (Load_Custom_Level)
        {
            if (id == 1)
            {
                // For example, id 1 with Load_Custom_Slot 4 reads only
                // MySaves/Bauer/Bauer_4/Bauer_Pup1.txt. The other nine tests fail on the slot
                // compare before any file check runs.
                if (Load_Custom_Slot == 1 && ES3.FileExists("MySaves/Bauer/Bauer_1/Bauer_Pup1.txt") == true)
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Bauer/Bauer_1/Bauer_Pup1.txt");
                    v = true;
                }
                if (Load_Custom_Slot == 2 && ES3.FileExists("MySaves/Bauer/Bauer_2/Bauer_Pup1.txt") == true)
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Bauer/Bauer_2/Bauer_Pup1.txt");
                    v = true;
                }
                if (Load_Custom_Slot == 3 && ES3.FileExists("MySaves/Bauer/Bauer_3/Bauer_Pup1.txt") == true)
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Bauer/Bauer_3/Bauer_Pup1.txt");
                    v = true;
                }
                if (Load_Custom_Slot == 4 && ES3.FileExists("MySaves/Bauer/Bauer_4/Bauer_Pup1.txt") == true)
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Bauer/Bauer_4/Bauer_Pup1.txt");
                    v = true;
                }
                if (Load_Custom_Slot == 5 && ES3.FileExists("MySaves/Bauer/Bauer_5/Bauer_Pup1.txt") == true)
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Bauer/Bauer_5/Bauer_Pup1.txt");
                    v = true;
                }
                if (Load_Custom_Slot == 6 && ES3.FileExists("MySaves/Bauer/Bauer_6/Bauer_Pup1.txt") == true)
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Bauer/Bauer_6/Bauer_Pup1.txt");
                    v = true;
                }
                if (Load_Custom_Slot == 7 && ES3.FileExists("MySaves/Bauer/Bauer_7/Bauer_Pup1.txt") == true)
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Bauer/Bauer_7/Bauer_Pup1.txt");
                    v = true;
                }
                if (Load_Custom_Slot == 8 && ES3.FileExists("MySaves/Bauer/Bauer_8/Bauer_Pup1.txt") == true)
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Bauer/Bauer_8/Bauer_Pup1.txt");
                    v = true;
                }
                if (Load_Custom_Slot == 9 && ES3.FileExists("MySaves/Bauer/Bauer_9/Bauer_Pup1.txt") == true)
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Bauer/Bauer_9/Bauer_Pup1.txt");
                    v = true;
                }
                if (Load_Custom_Slot == 10 && ES3.FileExists("MySaves/Bauer/Bauer_10/Bauer_Pup1.txt") == true)
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Bauer/Bauer_10/Bauer_Pup1.txt");
                    v = true;
                }
            }
            // Same slot dispatch as above, but for the second save file, Bauer_Pup2, in each slot
            // folder.
            if (id == 2)
            {
                if (Load_Custom_Slot == 1 && ES3.FileExists("MySaves/Bauer/Bauer_1/Bauer_Pup2.txt") == true)
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Bauer/Bauer_1/Bauer_Pup2.txt");
                    v = true;
                }
                if (Load_Custom_Slot == 2 && ES3.FileExists("MySaves/Bauer/Bauer_2/Bauer_Pup2.txt") == true)
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Bauer/Bauer_2/Bauer_Pup2.txt");
                    v = true;
                }
                if (Load_Custom_Slot == 3 && ES3.FileExists("MySaves/Bauer/Bauer_3/Bauer_Pup2.txt") == true)
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Bauer/Bauer_3/Bauer_Pup2.txt");
                    v = true;
                }
                if (Load_Custom_Slot == 4 && ES3.FileExists("MySaves/Bauer/Bauer_4/Bauer_Pup2.txt") == true)
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Bauer/Bauer_4/Bauer_Pup2.txt");
                    v = true;
                }
                if (Load_Custom_Slot == 5 && ES3.FileExists("MySaves/Bauer/Bauer_5/Bauer_Pup2.txt") == true)
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Bauer/Bauer_5/Bauer_Pup2.txt");
                    v = true;
                }
                if (Load_Custom_Slot == 6 && ES3.FileExists("MySaves/Bauer/Bauer_6/Bauer_Pup2.txt") == true)
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Bauer/Bauer_6/Bauer_Pup2.txt");
                    v = true;
                }
                if (Load_Custom_Slot == 7 && ES3.FileExists("MySaves/Bauer/Bauer_7/Bauer_Pup2.txt") == true)
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Bauer/Bauer_7/Bauer_Pup2.txt");
                    v = true;
                }
                if (Load_Custom_Slot == 8 && ES3.FileExists("MySaves/Bauer/Bauer_8/Bauer_Pup2.txt") == true)
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Bauer/Bauer_8/Bauer_Pup2.txt");
                    v = true;
                }
                if (Load_Custom_Slot == 9 && ES3.FileExists("MySaves/Bauer/Bauer_9/Bauer_Pup2.txt") == true)
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Bauer/Bauer_9/Bauer_Pup2.txt");
                    v = true;
                }
                if (Load_Custom_Slot == 10 && ES3.FileExists("MySaves/Bauer/Bauer_10/Bauer_Pup2.txt") == true)
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Bauer/Bauer_10/Bauer_Pup2.txt");
                    v = true;
                }
            }
            // Same slot dispatch for the third save file, Bauer_Pup3.
            if (id == 3)
            {
                if (Load_Custom_Slot == 1 && ES3.FileExists("MySaves/Bauer/Bauer_1/Bauer_Pup3.txt") == true)
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Bauer/Bauer_1/Bauer_Pup3.txt");
                    v = true;
                }
                if (Load_Custom_Slot == 2 && ES3.FileExists("MySaves/Bauer/Bauer_2/Bauer_Pup3.txt") == true)
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Bauer/Bauer_2/Bauer_Pup3.txt");
                    v = true;
                }
                if (Load_Custom_Slot == 3 && ES3.FileExists("MySaves/Bauer/Bauer_3/Bauer_Pup3.txt") == true)
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Bauer/Bauer_3/Bauer_Pup3.txt");
                    v = true;
                }
                if (Load_Custom_Slot == 4 && ES3.FileExists("MySaves/Bauer/Bauer_4/Bauer_Pup3.txt") == true)
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Bauer/Bauer_4/Bauer_Pup3.txt");
                    v = true;
                }
                if (Load_Custom_Slot == 5 && ES3.FileExists("MySaves/Bauer/Bauer_5/Bauer_Pup3.txt") == true)
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Bauer/Bauer_5/Bauer_Pup3.txt");
                    v = true;
                }
                if (Load_Custom_Slot == 6 && ES3.FileExists("MySaves/Bauer/Bauer_6/Bauer_Pup3.txt") == true)
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Bauer/Bauer_6/Bauer_Pup3.txt");
                    v = true;
                }
                if (Load_Custom_Slot == 7 && ES3.FileExists("MySaves/Bauer/Bauer_7/Bauer_Pup3.txt") == true)
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Bauer/Bauer_7/Bauer_Pup3.txt");
                    v = true;
                }
                if (Load_Custom_Slot == 8 && ES3.FileExists("MySaves/Bauer/Bauer_8/Bauer_Pup3.txt") == true)
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Bauer/Bauer_8/Bauer_Pup3.txt");
                    v = true;
                }
                if (Load_Custom_Slot == 9 && ES3.FileExists("MySaves/Bauer/Bauer_9/Bauer_Pup3.txt") == true)
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Bauer/Bauer_9/Bauer_Pup3.txt");
                    v = true;
                }
                if (Load_Custom_Slot == 10 && ES3.FileExists("MySaves/Bauer/Bauer_10/Bauer_Pup3.txt") == true)
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Bauer/Bauer_10/Bauer_Pup3.txt");
                    v = true;
                }
            }
        }

        
        

        // Rebuilding only after a successful load keeps the scene intact when there is nothing to
        // restore. The saved array replaces the scene's pickups rather than adding to them.
        if (v)
        {
            // In Unity, FindObjectsOfType returns only active objects by default, so pickups that
            // are already inactive are neither found nor changed. Deactivating every found pickup
            // first means pickups collected before the save do not reappear. Only the records in
            // the file come back.
            ItemsPick[] objects = GameObject.FindObjectsOfType<ItemsPick>();
            foreach (ItemsPick obj in objects)
            {
                // The scene objects are hidden rather than destroyed, so they stay in memory
                // inactive while fresh copies are spawned from prefabs.
                obj.gameObject.active = false;
            }

            // Worked record: myPickups = {607, 12, 1, 2, 3, 0, 90, 0, 9, ...} spawns a battery
            // with save ID 12 at (1, 2, 3), rotated 90 degrees on y. Then i reaches 8, where the
            // value 9 starts a 10mm clip record.
            i = 0;
            // Each record is eight floats: type id, save id, position x y z, rotation x y z. A
            // record at index 0 uses slots 0 to 7 and the next one starts at 8. The last pass, at
            // i = myPickups.Length - 8, reads up to the last index.
            while (i < myPickups.Length - 7)
            {
                // Type IDs are compared as exact floats, so they must be stored as whole numbers.
                // Floats hold such values exactly, so 80 written as 80f matches. The branches are
                // tested in this order, but the IDs are all different, so only one can match.
                if (myPickups[i] == 80)//metal scrap 3
                {
                    // The type ID is kept before i moves on, because setID below needs the
                    // record's first value.
                    float my_id = myPickups[i];
                    i++;
                    float saveid = myPickups[i];
                    // Instantiate places the clone at the prefab's own transform. The next lines
                    // overwrite that with the saved position and rotation.
                    GameObject pi = Instantiate(_MetalScrap3);
                    i++;
                    // At this point i is record start + 2, so the position comes from offsets 2, 3
                    // and 4.
                    pi.transform.position = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    // After this step i is start + 4, so the rotation reads below use i + 1 to i +
                    // 3, which are offsets 5, 6 and 7.
                    i = i + 2;
                    pi.transform.eulerAngles = new Vector3(myPickups[i + 1], myPickups[i + 2], myPickups[i + 3]);
                    // This leaves i at start + 7, the record's last slot. The shared i++ at the
                    // bottom of the loop then moves it to the next record.
                    i = i + 3;
                    // Setting the parent after the position keeps the world position. Unity's
                    // parent setter preserves world space, so the saved coordinates are taken as
                    // world coordinates.
                    pi.transform.parent = PickupFolder.transform;
                    // SendMessage calls the named method on every MonoBehaviour of the spawned
                    // object. setID receives the type ID and setSaveID the per-record save ID, so
                    // the spawned pickup can be written back into a later save under the same IDs.
                    pi.SendMessage("setID", my_id);
                    pi.SendMessage("setSaveID", saveid);

                }
                else if (myPickups[i] == 79)//metal scrap 2
                {
                    // Same eight-float layout and index steps as the type 80 branch; only the
                    // prefab differs.
                    float my_id = myPickups[i];
                    i++;
                    float saveid = myPickups[i];
                    GameObject pi = Instantiate(_MetalScrap2);
                    i++;
                    pi.transform.position = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i = i + 2;
                    pi.transform.eulerAngles = new Vector3(myPickups[i + 1], myPickups[i + 2], myPickups[i + 3]);
                    i = i + 3;
                    pi.transform.parent = PickupFolder.transform;
                    pi.SendMessage("setID", my_id);
                    pi.SendMessage("setSaveID", saveid);

                }
                else if (myPickups[i] == 78)//metal scrap 1
                {
                    // Same layout as above, spawning the type 78 prefab.
                    float my_id = myPickups[i];
                    i++;
                    float saveid = myPickups[i];
                    GameObject pi = Instantiate(_MetalScrap1);
                    i++;
                    pi.transform.position = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i = i + 2;
                    pi.transform.eulerAngles = new Vector3(myPickups[i + 1], myPickups[i + 2], myPickups[i + 3]);
                    i = i + 3;
                    pi.transform.parent = PickupFolder.transform;
                    pi.SendMessage("setID", my_id);
                    pi.SendMessage("setSaveID", saveid);

                }
                else if (myPickups[i] == 607)//Battery
                {
                    // Type 607 is the only ID above 100. The branches test values, not positions,
                    // so the size of the number does not matter.
                    float my_id = myPickups[i];
                    i++;
                    float saveid = myPickups[i];
                    GameObject pi = Instantiate(_Battery);
                    i++;
                    pi.transform.position = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i = i + 2;
                    pi.transform.eulerAngles = new Vector3(myPickups[i + 1], myPickups[i + 2], myPickups[i + 3]);
                    i = i + 3;
                    pi.transform.parent = PickupFolder.transform;
                    pi.SendMessage("setID", my_id);
                    pi.SendMessage("setSaveID", saveid);

                }
                else if (myPickups[i] == 8)//Drugs
                {
                    // The drugs record uses the same eight-float layout but adds scene wiring
                    // after setID and setSaveID.
                    float my_id = myPickups[i];
                    i++;
                    float saveid = myPickups[i];
                    GameObject pi = Instantiate(_Drugs);
                    i++;
                    pi.transform.position = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i = i + 2;
                    pi.transform.eulerAngles = new Vector3(myPickups[i + 1], myPickups[i + 2], myPickups[i + 3]);
                    i = i + 3;
                    pi.transform.parent = PickupFolder.transform;
                    pi.SendMessage("setID", my_id);
                    pi.SendMessage("setSaveID", saveid);
                    // These two logs print on every drugs record loaded, alongside the "load
                    // pickups" log at the start of the method.
                    Debug.Log("drugs");
                    Debug.Log(my_id);
                    // my_id holds the value this branch matched, 8, so every loaded drugs pickup
                    // gets the four messages below.
                    if (my_id == 8)
                    {
                        // Each message hands the spawned pickup a reference held by this class.
                        // set_toActivate, set_toActivate2 and set_toActivate3 get drugs_metal,
                        // drugs_OnTriggerExplosion and drugs_Autosave7, and set_toHide gets
                        // drugs_TriggerX2. A fresh copy from a prefab has no such scene links of
                        // its own, so they are passed in here.
                        pi.SendMessage("set_toActivate", drugs_metal);
                        pi.SendMessage("set_toActivate2", drugs_OnTriggerExplosion);
                        pi.SendMessage("set_toActivate3", drugs_Autosave7);
                        pi.SendMessage("set_toHide", drugs_TriggerX2);
                    }


                }
                else if (myPickups[i] == 0)//Glock
                {
                    // Type 0 also matches a record made of zeros. Any zero at a record start
                    // spawns a Glock at the saved position.
                    float my_id = myPickups[i];
                    i++;
                    float saveid = myPickups[i];
                    GameObject pi = Instantiate(_Glock);
                    i++;
                    pi.transform.position = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i = i + 2;
                    pi.transform.eulerAngles = new Vector3(myPickups[i + 1], myPickups[i + 2], myPickups[i + 3]);
                    i = i + 3;
                    pi.transform.parent = PickupFolder.transform;
                    pi.SendMessage("setID", my_id);
                    pi.SendMessage("setSaveID", saveid);

                }
                else if (myPickups[i] == 1)//Shotgun
                {
                    // Type 1, with the same layout and index steps as the other branches.
                    float my_id = myPickups[i];
                    i++;
                    float saveid = myPickups[i];
                    GameObject pi = Instantiate(_Shotgun);
                    i++;
                    pi.transform.position = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i = i + 2;
                    pi.transform.eulerAngles = new Vector3(myPickups[i + 1], myPickups[i + 2], myPickups[i + 3]);
                    i = i + 3;
                    pi.transform.parent = PickupFolder.transform;
                    pi.SendMessage("setID", my_id);
                    pi.SendMessage("setSaveID", saveid);

                }
                else if (myPickups[i] == 2)//SCAR
                {
                    // Type 2, with the same layout and index steps.
                    float my_id = myPickups[i];
                    i++;
                    float saveid = myPickups[i];
                    GameObject pi = Instantiate(_Scar);
                    i++;
                    pi.transform.position = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i = i + 2;
                    pi.transform.eulerAngles = new Vector3(myPickups[i + 1], myPickups[i + 2], myPickups[i + 3]);
                    i = i + 3;
                    pi.transform.parent = PickupFolder.transform;
                    pi.SendMessage("setID", my_id);
                    pi.SendMessage("setSaveID", saveid);

                }
                else if (myPickups[i] == 4)//PistolAmmoBox
                {
                    // Type 4 spawns _PistolAmmo_Box.
                    float my_id = myPickups[i];
                    i++;
                    float saveid = myPickups[i];
                    GameObject pi = Instantiate(_PistolAmmo_Box);
                    i++;
                    pi.transform.position = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i = i + 2;
                    pi.transform.eulerAngles = new Vector3(myPickups[i + 1], myPickups[i + 2], myPickups[i + 3]);
                    i = i + 3;
                    pi.transform.parent = PickupFolder.transform;
                    pi.SendMessage("setID", my_id);
                    pi.SendMessage("setSaveID", saveid);

                }
                else if (myPickups[i] == 5)//ShotgunAmmoBox
                {
                    // Type 5, with the same layout and index steps.
                    float my_id = myPickups[i];
                    i++;
                    float saveid = myPickups[i];
                    GameObject pi = Instantiate(_ShotgunAmmoBox);
                    i++;
                    pi.transform.position = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i = i + 2;
                    pi.transform.eulerAngles = new Vector3(myPickups[i + 1], myPickups[i + 2], myPickups[i + 3]);
                    i = i + 3;
                    pi.transform.parent = PickupFolder.transform;
                    pi.SendMessage("setID", my_id);
                    pi.SendMessage("setSaveID", saveid);

                }
                else if (myPickups[i] == 7)//Grenades
                {
                    // Type 7, with the same layout and index steps.
                    float my_id = myPickups[i];
                    i++;
                    float saveid = myPickups[i];
                    GameObject pi = Instantiate(_Grenades);
                    i++;
                    pi.transform.position = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i = i + 2;
                    pi.transform.eulerAngles = new Vector3(myPickups[i + 1], myPickups[i + 2], myPickups[i + 3]);
                    i = i + 3;
                    pi.transform.parent = PickupFolder.transform;
                    pi.SendMessage("setID", my_id);
                    pi.SendMessage("setSaveID", saveid);

                }
                else if (myPickups[i] == 6)//PistolAmmoBox
                {
                    // Type 6 spawns the same _PistolAmmo_Box prefab as type 4. setID passes 6 to
                    // the spawned object, so it keeps its own type ID when saved again.
                    float my_id = myPickups[i];
                    i++;
                    float saveid = myPickups[i];
                    GameObject pi = Instantiate(_PistolAmmo_Box);
                    i++;
                    pi.transform.position = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i = i + 2;
                    pi.transform.eulerAngles = new Vector3(myPickups[i + 1], myPickups[i + 2], myPickups[i + 3]);
                    i = i + 3;
                    pi.transform.parent = PickupFolder.transform;
                    pi.SendMessage("setID", my_id);
                    pi.SendMessage("setSaveID", saveid);

                }
                else if (myPickups[i] == 3)//Machine_gun
                {
                    // Type 3 spawns _Machinegun_Clip, using the same layout and index steps.
                    float my_id = myPickups[i];
                    i++;
                    float saveid = myPickups[i];
                    GameObject pi = Instantiate(_Machinegun_Clip);
                    i++;
                    pi.transform.position = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i = i + 2;
                    pi.transform.eulerAngles = new Vector3(myPickups[i + 1], myPickups[i + 2], myPickups[i + 3]);
                    i = i + 3;
                    pi.transform.parent = PickupFolder.transform;
                    pi.SendMessage("setID", my_id);
                    pi.SendMessage("setSaveID", saveid);

                }
                else if (myPickups[i] == 9)//10mm clip
                {
                    // Type 9 spawns _10mmClip.
                    float my_id = myPickups[i];
                    i++;
                    float saveid = myPickups[i];
                    GameObject pi = Instantiate(_10mmClip);
                    i++;
                    pi.transform.position = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i = i + 2;
                    pi.transform.eulerAngles = new Vector3(myPickups[i + 1], myPickups[i + 2], myPickups[i + 3]);
                    i = i + 3;
                    pi.transform.parent = PickupFolder.transform;
                    pi.SendMessage("setID", my_id);
                    pi.SendMessage("setSaveID", saveid);

                }
                else if (myPickups[i] == 81)//Paint_Parts
                {
                    // Type 81 spawns _PaintParts. It is the last branch checked.
                    float my_id = myPickups[i];
                    i++;
                    float saveid = myPickups[i];
                    GameObject pi = Instantiate(_PaintParts);
                    i++;
                    pi.transform.position = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i = i + 2;
                    pi.transform.eulerAngles = new Vector3(myPickups[i + 1], myPickups[i + 2], myPickups[i + 3]);
                    i = i + 3;
                    pi.transform.parent = PickupFolder.transform;
                    pi.SendMessage("setID", my_id);
                    pi.SendMessage("setSaveID", saveid);

                }
                // This runs for every value of i. After a matched record it finishes the
                // eight-float step. If the value at i matches no branch, only this increment runs,
                // so scanning moves one float on and tests the next value as a type ID.
                i++;
            }
        }
    }
    /// <summary>
    /// Fills myWoodBreak from the save chosen by id and the custom-level flags, then replays broken
    /// table joints in the scene. Unlike LoadPickups, this method runs no ES3.FileExists check
    /// before loading. The table pass below runs even when no branch matched, and then uses
    /// whatever myWoodBreak already held.
    /// </summary>
    public void LoadWoodenTables(int id)
    {
       
        // Standard saves keep the table data in MySave as Bauer_saveTb1 to Bauer_saveTb3, under
        // the key BENEATH_Tables.
        if (!Load_Custom_Level)
        {
            if (id == 1) { myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySave/Bauer_saveTb1.txt"); }
            if (id == 2) { myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySave/Bauer_saveTb2.txt"); }
            if (id == 3) { myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySave/Bauer_saveTb3.txt"); }
        }

        // Custom levels read Bauer_saveTbN from the slot folder Bauer_S. For example, id 3 with
        // slot 10 reads MySaves/Bauer/Bauer_10/Bauer_saveTb3.txt.
        if (Load_Custom_Level)
        {
            if (id == 1)
            {
                if (Load_Custom_Slot == 1) { myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Bauer/Bauer_1/Bauer_saveTb1.txt"); }
                if (Load_Custom_Slot == 2) { myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Bauer/Bauer_2/Bauer_saveTb1.txt"); }
                if (Load_Custom_Slot == 3) { myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Bauer/Bauer_3/Bauer_saveTb1.txt"); }             
                if (Load_Custom_Slot == 4) { myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Bauer/Bauer_4/Bauer_saveTb1.txt"); }
                if (Load_Custom_Slot == 5) { myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Bauer/Bauer_5/Bauer_saveTb1.txt"); }
                if (Load_Custom_Slot == 6) { myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Bauer/Bauer_6/Bauer_saveTb1.txt"); }
                if (Load_Custom_Slot == 7) { myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Bauer/Bauer_7/Bauer_saveTb1.txt"); }
                if (Load_Custom_Slot == 8) { myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Bauer/Bauer_8/Bauer_saveTb1.txt"); }
                if (Load_Custom_Slot == 9) { myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Bauer/Bauer_9/Bauer_saveTb1.txt"); }
                if (Load_Custom_Slot == 10) { myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Bauer/Bauer_10/Bauer_saveTb1.txt"); }
            }
            if (id == 2)
            {
                if (Load_Custom_Slot == 1) { myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Bauer/Bauer_1/Bauer_saveTb2.txt"); }
                if (Load_Custom_Slot == 2) { myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Bauer/Bauer_2/Bauer_saveTb2.txt"); }
                if (Load_Custom_Slot == 3) { myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Bauer/Bauer_3/Bauer_saveTb2.txt"); }
                if (Load_Custom_Slot == 4) { myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Bauer/Bauer_4/Bauer_saveTb2.txt"); }
                if (Load_Custom_Slot == 5) { myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Bauer/Bauer_5/Bauer_saveTb2.txt"); }
                if (Load_Custom_Slot == 6) { myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Bauer/Bauer_6/Bauer_saveTb2.txt"); }
                if (Load_Custom_Slot == 7) { myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Bauer/Bauer_7/Bauer_saveTb2.txt"); }
                if (Load_Custom_Slot == 8) { myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Bauer/Bauer_8/Bauer_saveTb2.txt"); }
                if (Load_Custom_Slot == 9) { myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Bauer/Bauer_9/Bauer_saveTb2.txt"); }
                if (Load_Custom_Slot == 10) { myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Bauer/Bauer_10/Bauer_saveTb2.txt"); }
            }
            if (id == 3)
            {
                if (Load_Custom_Slot == 1) { myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Bauer/Bauer_1/Bauer_saveTb3.txt"); }
                if (Load_Custom_Slot == 2) { myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Bauer/Bauer_2/Bauer_saveTb3.txt"); }
                if (Load_Custom_Slot == 3) { myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Bauer/Bauer_3/Bauer_saveTb3.txt"); }
                if (Load_Custom_Slot == 4) { myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Bauer/Bauer_4/Bauer_saveTb3.txt"); }
                if (Load_Custom_Slot == 5) { myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Bauer/Bauer_5/Bauer_saveTb3.txt"); }
                if (Load_Custom_Slot == 6) { myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Bauer/Bauer_6/Bauer_saveTb3.txt"); }
                if (Load_Custom_Slot == 7) { myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Bauer/Bauer_7/Bauer_saveTb3.txt"); }
                if (Load_Custom_Slot == 8) { myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Bauer/Bauer_8/Bauer_saveTb3.txt"); }
                if (Load_Custom_Slot == 9) { myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Bauer/Bauer_9/Bauer_saveTb3.txt"); }
                if (Load_Custom_Slot == 10) { myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Bauer/Bauer_10/Bauer_saveTb3.txt"); }
            }
        }


        // Every active BreakTable in the scene is matched against the loaded triples by its ID.
        BreakTable[] tables = GameObject.FindObjectsOfType<BreakTable>();
        BreakTable t;
        foreach (BreakTable obj in tables)
        {
            // GetComponent looks up a BreakTable on the found component's own GameObject, and the
            // joint calls below go to that component.
            t = obj.GetComponent<BreakTable>();
            // Scanning reads up to i + 2, so with the bound of 290 myWoodBreak needs at least 291
            // entries. Each step moves by one triple, so a match starts only at a table ID slot.
            for (int i = 0; i < 290; i += 3)
            {
                // Each triple is table ID, first part flag, second part flag. A flag of 0 means
                // that part is to be loaded as broken through the table's loader.
                if (myWoodBreak[i] == t.ID)
                {
                    // The index steps inside the loop variable itself, to the first flag and then
                    // to the second.
                    i++;
                    // Worked case: triple {5, 0, 1} for the table with ID 5 calls only loadJoint1.
                    // The second flag is 1, so loadJoint2 is skipped.
                    if (myWoodBreak[i] == 0)//teil1
                    {
                        t.loadJoint1();
                    }
                    // This moves to the second flag, at offset 2 of the triple.
                    i++;
                    if (myWoodBreak[i] == 0)//teil2
                    {
                        t.loadJoint2();
                    }
                    // Setting i to 1000 ends the scan after the first matching triple, since the
                    // loop's i += 3 makes 1003, which is past 290. Later triples with the same
                    // table ID are never applied.
                    i = 1000;
                }

                
            }
        }
    }
}
