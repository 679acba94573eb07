/*
 * Restores and stores level state through ES3 files: the pickups lying in a level, and which
 * wooden tables have lost joints. For level ids 3, 4 and 5, each loader picks one file and stops
 * if it is absent. Without Load_Custom_Level the file is a fixed one under MySave/; with it, the
 * file sits in the slot folder chosen by Load_Custom_Slot. LoadPickups reads a float array of
 * 8-value records and replaces the scene's ItemsPick objects with prefab instances.
 * LoadWoodenTables reads an int array of (ID, joint1, joint2) triples and calls loadJoint1 or
 * loadJoint2 on matching BreakTable objects, while SaveWoodenTables builds and writes that same
 * triple array. Both loaders replace myPickups or myWoodBreak with the loaded array, and it stays
 * that way after the call.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class QuickSave_Ivanov1 : MonoBehaviour
{


    /// <summary>
    /// Chooses the file source for both loaders: false reads the fixed files under MySave/, true
    /// reads the slot folder picked by Load_Custom_Slot. Defaults to false.
    /// </summary>
    bool Load_Custom_Level;
    /// <summary>
    /// Triples of (table ID, joint1 flag, joint2 flag), where a flag of 0 means that joint was gone
    /// at save time and 1 means it was present; 300 entries give room for 100 triples.
    /// SaveWoodenTables fills it in place, while LoadWoodenTables swaps in whatever array the file
    /// holds.
    /// </summary>
    public int[] myWoodBreak = new int[300];
    /// <summary>
    /// Flat list of 8-float pickup records: type code, save ID, position x, y, z, then Euler
    /// rotation x, y, z. At 400 floats it holds 50 records; LoadPickups replaces the whole array
    /// with the loaded one before parsing, so its length after a load is that of the saved array.
    /// </summary>
    public float[] myPickups = new float[400];

    /// <summary>
    /// Root of the slot folders SaveWoodenTables writes into; the loaders use literal paths
    /// instead, which agree with this root only while it keeps this default value.
    /// </summary>
    public string Path_to_Save = "MySaves/Ivanov/";
    /// <summary>
    /// Slot folder number used when Load_Custom_Level is true; only 1, 3, 5 and 6 map to a folder,
    /// so at the default -1 the custom branches of both loaders read nothing.
    /// </summary>
    int Load_Custom_Slot = -1;
    /// <summary>
    /// Tested only in the non-custom branch of LoadPickups; when false there, no file is read and
    /// the scene's pickups stay as they are.
    /// </summary>
    public bool canPickup = true; //protection from loading after reloaded lifes
    /// <summary>
    /// Rebuilds the level's pickups from a saved record array for level id 3, 4 or 5; any other id
    /// reads no file and changes nothing. The scene is only touched after a file has actually been
    /// loaded.
    /// </summary>
    public void LoadPickups(int id)
    {
        Debug.Log("load pickups");
        // a is the read cursor into myPickups; check turns true only when an array has been
        // loaded, and it gates every change to the scene below.
        int a = 0; bool check = false;

        if (!Load_Custom_Level)
        {
            if (canPickup)
            {
                // Each id has its own file name, ivanov_Pup3, 4 or 5, all read under the key
                // BENEATH_Pickup; a missing file leaves check false and the method ends with the
                // scene unchanged.
                if (id == 3)
                {
                    if (ES3.FileExists("MySave/ivanov_Pup3.txt"))
                    {
                        // The loaded array replaces myPickups outright, whatever its length.
                        check = true; myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySave/ivanov_Pup3.txt");
                    }
                }
                else if (id == 4)
                {
                    if (ES3.FileExists("MySave/ivanov_Pup4.txt"))
                    {
                        check = true; myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySave/ivanov_Pup4.txt");
                    }
                }
                else if (id == 5)
                {
                    if (ES3.FileExists("MySave/ivanov_Pup5.txt"))
                    {
                        check = true; myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySave/ivanov_Pup5.txt");
                    }
                }
            }
        }
        else
        { //custom save loading
            // Custom saves: the id picks the file name and Load_Custom_Slot picks the folder
            // Ivanov_1, 3, 5 or 6. The slot tests are separate ifs rather than an else chain, but
            // since the slot holds a single value at most one of them can load.
            if (id == 3)
            {
                if (Load_Custom_Slot == 1)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_1/ivanov_Pup3.txt"))
                    {
                        myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Ivanov/Ivanov_1/ivanov_Pup3.txt");
                        check = true;
                    }
                }
                if (Load_Custom_Slot == 3)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_3/ivanov_Pup3.txt"))
                    {
                        myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Ivanov/Ivanov_3/ivanov_Pup3.txt");
                        check = true;
                    }
                }
                if (Load_Custom_Slot == 5)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_5/ivanov_Pup3.txt"))
                    {
                        myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Ivanov/Ivanov_5/ivanov_Pup3.txt");
                        check = true;
                    }
                }
                if (Load_Custom_Slot == 6)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_6/ivanov_Pup3.txt"))
                    {
                        myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Ivanov/Ivanov_6/ivanov_Pup3.txt");
                        check = true;
                    }
                }
            }
            else if (id == 4)
            {
                // Same slot lookup as for id 3, reading ivanov_Pup4 from the chosen folder.
                if (Load_Custom_Slot == 1)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_1/ivanov_Pup4.txt"))
                    {
                        myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Ivanov/Ivanov_1/ivanov_Pup4.txt");
                        check = true;
                    }
                }
                if (Load_Custom_Slot == 3)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_3/ivanov_Pup4.txt"))
                    {
                        myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Ivanov/Ivanov_3/ivanov_Pup4.txt");
                        check = true;
                    }
                }
                if (Load_Custom_Slot == 5)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_5/ivanov_Pup4.txt"))
                    {
                        myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Ivanov/Ivanov_5/ivanov_Pup4.txt");
                        check = true;
                    }
                }
                if (Load_Custom_Slot == 6)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_6/ivanov_Pup4.txt"))
                    {
                        myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Ivanov/Ivanov_6/ivanov_Pup4.txt");
                        check = true;
                    }
                }
            }
            else if (id == 5)
            {
                // Same slot lookup again, reading ivanov_Pup5.
                if (Load_Custom_Slot == 1)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_1/ivanov_Pup5.txt"))
                    {
                        myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Ivanov/Ivanov_1/ivanov_Pup5.txt");
                        check = true;
                    }
                }
                if (Load_Custom_Slot == 3)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_3/ivanov_Pup5.txt"))
                    {
                        myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Ivanov/Ivanov_3/ivanov_Pup5.txt");
                        check = true;
                    }
                }
                if (Load_Custom_Slot == 5)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_5/ivanov_Pup5.txt"))
                    {
                        myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Ivanov/Ivanov_5/ivanov_Pup5.txt");
                        check = true;
                    }
                }
                if (Load_Custom_Slot == 6)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_6/ivanov_Pup5.txt"))
                    {
                        myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Ivanov/Ivanov_6/ivanov_Pup5.txt");
                        check = true;
                    }
                }
            }

        }




        // Reached only with a loaded array; otherwise the pickups already in the scene keep their
        // state.
        if (check)
        {
            // Hides every active ItemsPick instead of destroying it. This runs before the spawn
            // loop, so instances created below are never caught by it; FindObjectsOfType skips
            // inactive objects, so pickups hidden by an earlier load simply stay hidden.
            foreach (ItemsPick pickup in FindObjectsOfType(typeof(ItemsPick)))
            {
                pickup.gameObject.active = false;
            }

            a = 0;
            // Walks the array one 8-float record at a time: each branch advances a by 7 and the
            // loop step adds the eighth. The bound a < Length - 7 lets a record start only where
            // all 8 floats fit; for 400 floats the last start is 392, whose rotation z sits at
            // 399. A shorter loaded array just yields fewer records.
            for (a = 0; a < myPickups.Length - 7; a++)
            {
                // Record type is matched by exact float equality, which holds because the codes
                // are whole numbers that a float stores exactly. Example record {81, 12, 1, 0, 5,
                // 0, 90, 0} spawns _PaintParts at (1, 0, 5), rotated (0, 90, 0), with save ID 12.
                if (myPickups[a] == 81)
                {
                    // The type code itself is what later goes to setID; the next slot is the save
                    // ID.
                    float myID = myPickups[a]; a++;
                    float saveID = myPickups[a];
                    // The order of the a++ steps in every branch must match the order the record
                    // was written in; one step more or less would shift every later field and
                    // misalign all following records.
                    GameObject newDot = Instantiate(_PaintParts) as GameObject;
                    a++;
                    Vector3 pos;
                    // Position takes record slots 2 to 4.
                    pos.x = myPickups[a]; a++;
                    pos.y = myPickups[a]; a++;
                    pos.z = myPickups[a];
                    // This a++ moves the cursor to slot 5, the first rotation value.
                    newDot.transform.position = pos; a++;
                    Vector3 rot;
                    rot.x = myPickups[a]; a++;
                    rot.y = myPickups[a]; a++;
                    rot.z = myPickups[a];
                    // eulerAngles is in degrees, so the stored rotation values are read as
                    // degrees.
                    newDot.transform.eulerAngles = rot;
                    // Assigning transform.parent keeps the world position and rotation set just
                    // above, so the pickup stays where the record put it.
                    newDot.transform.parent = PickupFolder.transform;
                    // SendMessage calls setID and setSaveID on the new object's components,
                    // passing the floats unchanged; with its default options Unity logs an error
                    // if no component has a matching method.
                    newDot.SendMessage("setID", myID); newDot.SendMessage("setSaveID", saveID);
                }
                else if (myPickups[a] == 80)
                {
                    float myID = myPickups[a]; a++;
                    float saveID = myPickups[a];
                    // Codes 80, 79 and 78 select _MetalScrap3, _MetalScrap2 and _MetalScrap1
                    // respectively; the record layout is identical in every branch.
                    GameObject newDot = Instantiate(_MetalScrap3) as GameObject;
                    a++;
                    Vector3 pos;
                    pos.x = myPickups[a]; a++;
                    pos.y = myPickups[a]; a++;
                    pos.z = myPickups[a];
                    newDot.transform.position = pos; a++;
                    Vector3 rot;
                    rot.x = myPickups[a]; a++;
                    rot.y = myPickups[a]; a++;
                    rot.z = myPickups[a];
                    newDot.transform.eulerAngles = rot;
                    newDot.transform.parent = PickupFolder.transform;
                    newDot.SendMessage("setID", myID); newDot.SendMessage("setSaveID", saveID);
                }
                else if (myPickups[a] == 79)
                {
                    float myID = myPickups[a]; a++;
                    float saveID = myPickups[a];
                    GameObject newDot = Instantiate(_MetalScrap2) as GameObject;
                    a++;
                    Vector3 pos;
                    pos.x = myPickups[a]; a++;
                    pos.y = myPickups[a]; a++;
                    pos.z = myPickups[a];
                    newDot.transform.position = pos; a++;
                    Vector3 rot;
                    rot.x = myPickups[a]; a++;
                    rot.y = myPickups[a]; a++;
                    rot.z = myPickups[a];
                    newDot.transform.eulerAngles = rot;
                    newDot.transform.parent = PickupFolder.transform;
                    newDot.SendMessage("setID", myID); newDot.SendMessage("setSaveID", saveID);
                }
                else if (myPickups[a] == 78)
                {
                    float myID = myPickups[a]; a++;
                    float saveID = myPickups[a];
                    GameObject newDot = Instantiate(_MetalScrap1) as GameObject;
                    a++;
                    Vector3 pos;
                    pos.x = myPickups[a]; a++;
                    pos.y = myPickups[a]; a++;
                    pos.z = myPickups[a];
                    newDot.transform.position = pos; a++;
                    Vector3 rot;
                    rot.x = myPickups[a]; a++;
                    rot.y = myPickups[a]; a++;
                    rot.z = myPickups[a];
                    newDot.transform.eulerAngles = rot;
                    newDot.transform.parent = PickupFolder.transform;
                    newDot.SendMessage("setID", myID); newDot.SendMessage("setSaveID", saveID);
                }
                else if (myPickups[a] == 607)
                {
                    float myID = myPickups[a]; a++;
                    float saveID = myPickups[a];
                    // Code 607 is the only code above 81 handled by this chain.
                    GameObject newDot = Instantiate(_Battery) as GameObject;
                    a++;
                    Vector3 pos;
                    pos.x = myPickups[a]; a++;
                    pos.y = myPickups[a]; a++;
                    pos.z = myPickups[a];
                    newDot.transform.position = pos; a++;
                    Vector3 rot;
                    rot.x = myPickups[a]; a++;
                    rot.y = myPickups[a]; a++;
                    rot.z = myPickups[a];
                    newDot.transform.eulerAngles = rot;
                    newDot.transform.parent = PickupFolder.transform;
                    newDot.SendMessage("setID", myID); newDot.SendMessage("setSaveID", saveID);
                }
                else if (myPickups[a] == 8)
                {
                    float myID = myPickups[a]; a++;
                    float saveID = myPickups[a];
                    GameObject newDot = Instantiate(_Drugs) as GameObject;
                    a++;
                    Vector3 pos;
                    pos.x = myPickups[a]; a++;
                    pos.y = myPickups[a]; a++;
                    pos.z = myPickups[a];
                    newDot.transform.position = pos; a++;
                    Vector3 rot;
                    rot.x = myPickups[a]; a++;
                    rot.y = myPickups[a]; a++;
                    rot.z = myPickups[a];
                    newDot.transform.eulerAngles = rot;
                    newDot.transform.parent = PickupFolder.transform;
                    newDot.SendMessage("setID", myID); newDot.SendMessage("setSaveID", saveID);
                }
                else if (myPickups[a] == 0)
                {
                    float myID = myPickups[a]; a++;
                    float saveID = myPickups[a];
                    // Codes 0 to 9 map as follows: 0 _Glock, 1 _Shotgun, 2 _Scar, 3
                    // _Machinegun_Clip, 4 _PistolAmmo_Box, 5 _ShotgunAmmoBox, 6 _PistolAmmo_Box, 7
                    // _Grenades, 8 _Drugs, 9 _10mmClip. Each value matches exactly one branch, so
                    // the order of the branches does not affect the result.
                    GameObject newDot = Instantiate(_Glock) as GameObject;
                    a++;
                    Vector3 pos;
                    pos.x = myPickups[a]; a++;
                    pos.y = myPickups[a]; a++;
                    pos.z = myPickups[a];
                    newDot.transform.position = pos; a++;
                    Vector3 rot;
                    rot.x = myPickups[a]; a++;
                    rot.y = myPickups[a]; a++;
                    rot.z = myPickups[a];
                    newDot.transform.eulerAngles = rot;
                    newDot.transform.parent = PickupFolder.transform;
                    newDot.SendMessage("setID", myID); newDot.SendMessage("setSaveID", saveID);
                }
                else if (myPickups[a] == 1)
                {
                    float myID = myPickups[a]; a++;
                    float saveID = myPickups[a];
                    GameObject newDot = Instantiate(_Shotgun) as GameObject;
                    a++;
                    Vector3 pos;
                    pos.x = myPickups[a]; a++;
                    pos.y = myPickups[a]; a++;
                    pos.z = myPickups[a];
                    newDot.transform.position = pos; a++;
                    Vector3 rot;
                    rot.x = myPickups[a]; a++;
                    rot.y = myPickups[a]; a++;
                    rot.z = myPickups[a];
                    newDot.transform.eulerAngles = rot;
                    newDot.transform.parent = PickupFolder.transform;
                    newDot.SendMessage("setID", myID); newDot.SendMessage("setSaveID", saveID);
                }
                else if (myPickups[a] == 2)
                {
                    float myID = myPickups[a]; a++;
                    float saveID = myPickups[a];
                    GameObject newDot = Instantiate(_Scar) as GameObject;
                    a++;
                    Vector3 pos;
                    pos.x = myPickups[a]; a++;
                    pos.y = myPickups[a]; a++;
                    pos.z = myPickups[a];
                    newDot.transform.position = pos; a++;
                    Vector3 rot;
                    rot.x = myPickups[a]; a++;
                    rot.y = myPickups[a]; a++;
                    rot.z = myPickups[a];
                    newDot.transform.eulerAngles = rot;
                    newDot.transform.parent = PickupFolder.transform;
                    newDot.SendMessage("setID", myID); newDot.SendMessage("setSaveID", saveID);
                }
                else if (myPickups[a] == 4)
                {
                    float myID = myPickups[a]; a++;
                    float saveID = myPickups[a];
                    GameObject newDot = Instantiate(_PistolAmmo_Box) as GameObject;
                    a++;
                    Vector3 pos;
                    pos.x = myPickups[a]; a++;
                    pos.y = myPickups[a]; a++;
                    pos.z = myPickups[a];
                    newDot.transform.position = pos; a++;
                    Vector3 rot;
                    rot.x = myPickups[a]; a++;
                    rot.y = myPickups[a]; a++;
                    rot.z = myPickups[a];
                    newDot.transform.eulerAngles = rot;
                    newDot.transform.parent = PickupFolder.transform;
                    newDot.SendMessage("setID", myID); newDot.SendMessage("setSaveID", saveID);
                }
                else if (myPickups[a] == 5)
                {
                    float myID = myPickups[a]; a++;
                    float saveID = myPickups[a];
                    GameObject newDot = Instantiate(_ShotgunAmmoBox) as GameObject;
                    a++;
                    Vector3 pos;
                    pos.x = myPickups[a]; a++;
                    pos.y = myPickups[a]; a++;
                    pos.z = myPickups[a];
                    newDot.transform.position = pos; a++;
                    Vector3 rot;
                    rot.x = myPickups[a]; a++;
                    rot.y = myPickups[a]; a++;
                    rot.z = myPickups[a];
                    newDot.transform.eulerAngles = rot;
                    newDot.transform.parent = PickupFolder.transform;
                    newDot.SendMessage("setID", myID); newDot.SendMessage("setSaveID", saveID);
                }
                else if (myPickups[a] == 7)
                {
                    float myID = myPickups[a]; a++;
                    float saveID = myPickups[a];
                    GameObject newDot = Instantiate(_Grenades) as GameObject;
                    a++;
                    Vector3 pos;
                    pos.x = myPickups[a]; a++;
                    pos.y = myPickups[a]; a++;
                    pos.z = myPickups[a];
                    newDot.transform.position = pos; a++;
                    Vector3 rot;
                    rot.x = myPickups[a]; a++;
                    rot.y = myPickups[a]; a++;
                    rot.z = myPickups[a];
                    newDot.transform.eulerAngles = rot;
                    newDot.transform.parent = PickupFolder.transform;
                    newDot.SendMessage("setID", myID); newDot.SendMessage("setSaveID", saveID);
                }
                else if (myPickups[a] == 6)
                {
                    float myID = myPickups[a]; a++;
                    float saveID = myPickups[a];
                    // Same prefab as code 4; the two differ only in the myID passed through setID,
                    // which is 6 here.
                    GameObject newDot = Instantiate(_PistolAmmo_Box) as GameObject;
                    a++;
                    Vector3 pos;
                    pos.x = myPickups[a]; a++;
                    pos.y = myPickups[a]; a++;
                    pos.z = myPickups[a];
                    newDot.transform.position = pos; a++;
                    Vector3 rot;
                    rot.x = myPickups[a]; a++;
                    rot.y = myPickups[a]; a++;
                    rot.z = myPickups[a];
                    newDot.transform.eulerAngles = rot;
                    newDot.transform.parent = PickupFolder.transform;
                    newDot.SendMessage("setID", myID); newDot.SendMessage("setSaveID", saveID);
                }
                else if (myPickups[a] == 3)
                {
                    float myID = myPickups[a]; a++;
                    float saveID = myPickups[a];
                    GameObject newDot = Instantiate(_Machinegun_Clip) as GameObject;
                    a++;
                    Vector3 pos;
                    pos.x = myPickups[a]; a++;
                    pos.y = myPickups[a]; a++;
                    pos.z = myPickups[a];
                    newDot.transform.position = pos; a++;
                    Vector3 rot;
                    rot.x = myPickups[a]; a++;
                    rot.y = myPickups[a]; a++;
                    rot.z = myPickups[a];
                    newDot.transform.eulerAngles = rot;
                    newDot.transform.parent = PickupFolder.transform;
                    newDot.SendMessage("setID", myID); newDot.SendMessage("setSaveID", saveID);
                }
                else if (myPickups[a] == 9)
                {
                    float myID = myPickups[a]; a++;
                    float saveID = myPickups[a];
                    GameObject newDot = Instantiate(_10mmClip) as GameObject;
                    a++;
                    Vector3 pos;
                    pos.x = myPickups[a]; a++;
                    pos.y = myPickups[a]; a++;
                    pos.z = myPickups[a];
                    newDot.transform.position = pos; a++;
                    Vector3 rot;
                    rot.x = myPickups[a]; a++;
                    rot.y = myPickups[a]; a++;
                    rot.z = myPickups[a];
                    newDot.transform.eulerAngles = rot;
                    newDot.transform.parent = PickupFolder.transform;
                    newDot.SendMessage("setID", myID); newDot.SendMessage("setSaveID", saveID);
                }
                else if (myPickups[a] == -8)
                {
                    float myID = myPickups[a]; a++;
                    float saveID = myPickups[a];
                    // Negative codes select further weapons: -8 _Beretta, -2 _HK416, -3 _AK15, -10
                    // _UZI, -6 _MP9, -9 _MP5.
                    GameObject newDot = Instantiate(_Beretta) as GameObject;
                    a++;
                    Vector3 pos;
                    pos.x = myPickups[a]; a++;
                    pos.y = myPickups[a]; a++;
                    pos.z = myPickups[a];
                    newDot.transform.position = pos; a++;
                    Vector3 rot;
                    rot.x = myPickups[a]; a++;
                    rot.y = myPickups[a]; a++;
                    rot.z = myPickups[a];
                    newDot.transform.eulerAngles = rot;
                    newDot.transform.parent = PickupFolder.transform;
                    newDot.SendMessage("setID", myID); newDot.SendMessage("setSaveID", saveID);
                }
                else if (myPickups[a] == -2)
                {
                    float myID = myPickups[a]; a++;
                    float saveID = myPickups[a];
                    GameObject newDot = Instantiate(_HK416) as GameObject;
                    a++;
                    Vector3 pos;
                    pos.x = myPickups[a]; a++;
                    pos.y = myPickups[a]; a++;
                    pos.z = myPickups[a];
                    newDot.transform.position = pos; a++;
                    Vector3 rot;
                    rot.x = myPickups[a]; a++;
                    rot.y = myPickups[a]; a++;
                    rot.z = myPickups[a];
                    newDot.transform.eulerAngles = rot;
                    newDot.transform.parent = PickupFolder.transform;
                    newDot.SendMessage("setID", myID); newDot.SendMessage("setSaveID", saveID);
                }
                else if (myPickups[a] == -3)
                {
                    float myID = myPickups[a]; a++;
                    float saveID = myPickups[a];
                    GameObject newDot = Instantiate(_AK15) as GameObject;
                    a++;
                    Vector3 pos;
                    pos.x = myPickups[a]; a++;
                    pos.y = myPickups[a]; a++;
                    pos.z = myPickups[a];
                    newDot.transform.position = pos; a++;
                    Vector3 rot;
                    rot.x = myPickups[a]; a++;
                    rot.y = myPickups[a]; a++;
                    rot.z = myPickups[a];
                    newDot.transform.eulerAngles = rot;
                    newDot.transform.parent = PickupFolder.transform;
                    newDot.SendMessage("setID", myID); newDot.SendMessage("setSaveID", saveID);
                }
                else if (myPickups[a] == -10)
                {
                    float myID = myPickups[a]; a++;
                    float saveID = myPickups[a];
                    GameObject newDot = Instantiate(_UZI) as GameObject;
                    a++;
                    Vector3 pos;
                    pos.x = myPickups[a]; a++;
                    pos.y = myPickups[a]; a++;
                    pos.z = myPickups[a];
                    newDot.transform.position = pos; a++;
                    Vector3 rot;
                    rot.x = myPickups[a]; a++;
                    rot.y = myPickups[a]; a++;
                    rot.z = myPickups[a];
                    newDot.transform.eulerAngles = rot;
                    newDot.transform.parent = PickupFolder.transform;
                    newDot.SendMessage("setID", myID); newDot.SendMessage("setSaveID", saveID);
                }
                else if (myPickups[a] == -6)
                {
                    float myID = myPickups[a]; a++;
                    float saveID = myPickups[a];
                    GameObject newDot = Instantiate(_MP9) as GameObject;
                    a++;
                    Vector3 pos;
                    pos.x = myPickups[a]; a++;
                    pos.y = myPickups[a]; a++;
                    pos.z = myPickups[a];
                    newDot.transform.position = pos; a++;
                    Vector3 rot;
                    rot.x = myPickups[a]; a++;
                    rot.y = myPickups[a]; a++;
                    rot.z = myPickups[a];
                    newDot.transform.eulerAngles = rot;
                    newDot.transform.parent = PickupFolder.transform;
                    newDot.SendMessage("setID", myID); newDot.SendMessage("setSaveID", saveID);
                }
                else if (myPickups[a] == -9)
                {
                    float myID = myPickups[a]; a++;
                    float saveID = myPickups[a];
                    GameObject newDot = Instantiate(_MP5) as GameObject;
                    a++;
                    Vector3 pos;
                    pos.x = myPickups[a]; a++;
                    pos.y = myPickups[a]; a++;
                    pos.z = myPickups[a];
                    newDot.transform.position = pos; a++;
                    Vector3 rot;
                    rot.x = myPickups[a]; a++;
                    rot.y = myPickups[a]; a++;
                    rot.z = myPickups[a];
                    newDot.transform.eulerAngles = rot;
                    newDot.transform.parent = PickupFolder.transform;
                    newDot.SendMessage("setID", myID); newDot.SendMessage("setSaveID", saveID);

                }
                else
                {
                    // Records of any other type, and the -100 filler, are skipped whole.
                    a += 7;
                }
            }

        }
    }

    /// <summary>
    /// Restores broken joints on the scene's BreakTable objects for level id 3, 4 or 5. File choice
    /// mirrors LoadPickups, but with the key BENEATH_Tables and the ivanov_saveTb file names, and
    /// canPickup is not consulted. If no file exists, no table is changed.
    /// </summary>
    public void LoadWoodenTables(int id)
    {
        // Holds the component of the table currently being matched.
        BreakTable find;
        bool check = false;

        if (!Load_Custom_Level)
        {
            // A missing file for the id leaves check false, so nothing below runs.
            if (id == 3)
            {
                if (ES3.FileExists("MySave/ivanov_saveTb3.txt"))
                {
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySave/ivanov_saveTb3.txt"); check = true;
                }
            }
            else if (id == 4)
            {
                if (ES3.FileExists("MySave/ivanov_saveTb4.txt"))
                {
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySave/ivanov_saveTb4.txt"); check = true;
                }
            }
            else if (id == 5)
            {
                if (ES3.FileExists("MySave/ivanov_saveTb5.txt"))
                {
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySave/ivanov_saveTb5.txt"); check = true;
                }
            }
        }
        else //if custom save loading
        {
            // Folder from Load_Custom_Slot, file name from id; as in LoadPickups, at most one slot
            // test can match.
            if (id == 3)
            {
                if (Load_Custom_Slot == 1)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_1/ivanov_saveTb3.txt"))
                    {
                        myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Ivanov/Ivanov_1/ivanov_saveTb3.txt"); check = true;
                    }
                }
                if (Load_Custom_Slot == 3)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_3/ivanov_saveTb3.txt"))
                    {
                        myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Ivanov/Ivanov_3/ivanov_saveTb3.txt"); check = true;
                    }
                }
                if (Load_Custom_Slot == 5)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_5/ivanov_saveTb3.txt"))
                    {
                        myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Ivanov/Ivanov_5/ivanov_saveTb3.txt"); check = true;
                    }
                }
                if (Load_Custom_Slot == 6)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_6/ivanov_saveTb3.txt"))
                    {
                        myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Ivanov/Ivanov_6/ivanov_saveTb3.txt"); check = true;
                    }
                }
            }
            else if (id == 4)
            {
                // Same slot lookup, reading ivanov_saveTb4.
                if (Load_Custom_Slot == 1)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_1/ivanov_saveTb4.txt"))
                    {
                        myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Ivanov/Ivanov_1/ivanov_saveTb4.txt"); check = true;
                    }
                }
                if (Load_Custom_Slot == 3)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_3/ivanov_saveTb4.txt"))
                    {
                        myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Ivanov/Ivanov_3/ivanov_saveTb4.txt"); check = true;
                    }
                }
                if (Load_Custom_Slot == 5)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_5/ivanov_saveTb4.txt"))
                    {
                        myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Ivanov/Ivanov_5/ivanov_saveTb4.txt"); check = true;
                    }
                }
                if (Load_Custom_Slot == 6)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_6/ivanov_saveTb4.txt"))
                    {
                        myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Ivanov/Ivanov_6/ivanov_saveTb4.txt"); check = true;
                    }
                }
            }
            else if (id == 5)
            {
                // Same slot lookup, reading ivanov_saveTb5.
                if (Load_Custom_Slot == 1)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_1/ivanov_saveTb5.txt"))
                    {
                        myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Ivanov/Ivanov_1/ivanov_saveTb5.txt"); check = true;
                    }
                }
                if (Load_Custom_Slot == 3)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_3/ivanov_saveTb5.txt"))
                    {
                        myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Ivanov/Ivanov_3/ivanov_saveTb5.txt"); check = true;
                    }
                }
                if (Load_Custom_Slot == 5)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_5/ivanov_saveTb5.txt"))
                    {
                        myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Ivanov/Ivanov_5/ivanov_saveTb5.txt"); check = true;
                    }
                }
                if (Load_Custom_Slot == 6)
                {
                    if (ES3.FileExists("MySaves/Ivanov/Ivanov_6/ivanov_saveTb5.txt"))
                    {
                        myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Ivanov/Ivanov_6/ivanov_saveTb5.txt"); check = true;
                    }
                }
            }
        }
        // Only a loaded array is applied; without one every table keeps its current joints.
        if (check)
        {
            // For each active BreakTable the triples are scanned for its ID. GetComponent returns
            // the first BreakTable on that same object.
            foreach (BreakTable breakWood in FindObjectsOfType(typeof(BreakTable)))
            {
                find = breakWood.GetComponent<BreakTable>();
                // Examines triples starting at 0, 3 and so on up to 288, the first 97 triples;
                // with a 300-entry array as written by SaveWoodenTables, every index read here is
                // in range.
                for (int a = 0; a < 290; a += 3)
                {
                    // The value is compared only against the start of each triple, so a flag
                    // value never matches a table ID.
                    if (myWoodBreak[a] == find.ID)
                    {
                        // Steps onto the joint1 flag. A 0 means that joint was missing when saved,
                        // so loadJoint1 brings the table to that state. Example: triple {12, 0, 1}
                        // on a table with ID 12 calls loadJoint1 only.
                        a++;
                        if (myWoodBreak[a] == 0)
                        {
                            find.loadJoint1();
                        }
                        // Steps onto the joint2 flag, handled the same way.
                        a++;
                        if (myWoodBreak[a] == 0)
                        {
                            find.loadJoint2();
                        }
                        // Pushing a past the bound ends the scan at the first matching triple; the
                        // loop's a += 3 makes it 1003, still past 290. If an ID were stored twice,
                        // only its first triple would count.
                        a = 1000;
                    }
                }
            }

        }
    }


    /// <summary>
    /// Records which tables have lost a joint and writes the array for level id 3, 4 or 5. It
    /// collects broken tables first, pads the rest of the array, then saves it to the MySave/ file
    /// and, when currentSaveID is 1, 3, 5 or 6, to that slot folder as well. For any other id no
    /// file is written, yet myWoodBreak is still rewritten.
    /// </summary>
    public void SaveWoodenTables(int id)
    {
        BreakTable find;
        // Write cursor; it grows by 3 for each recorded table, so the 300-entry array has room for
        // 100 tables.
        int a = 0;
        // Only active BreakTable objects are found, so tables that are inactive at save time are
        // not recorded.
        foreach (BreakTable breakWood in FindObjectsOfType(typeof(BreakTable)))
        {
            find = breakWood.GetComponent<BreakTable>();
            // Only tables whose GameObject is named rigidB are stored; any other table is skipped
            // even when broken.
            if (find.name == "rigidB")
            {
                // Tables with both joints present are left out, since the loader only acts on
                // missing joints; a table is recorded as soon as either joint is null.
                if (find.joint1 == null || find.joint2 == null)
                {
                    // Entries past the last triple written here are reset after the loop.
                    myWoodBreak[a] = find.ID;
                    a++;
                    // 0 for a missing joint and 1 for a present one, matching the test against 0
                    // in LoadWoodenTables.
                    if (find.joint1 == null) myWoodBreak[a] = 0; else myWoodBreak[a] = 1;
                    a++;
                    if (find.joint2 == null) myWoodBreak[a] = 0; else myWoodBreak[a] = 1;
                    a++;

                }
            }
        }
        // Unused triples are written as ID 0 with both joints intact, so they break nothing.
        for (int b = a; b < myWoodBreak.Length; b++) myWoodBreak[b] = (b - a) % 3 == 0 ? 0 : 1;



        // The MySave/ copy is written on every save with id 3, 4 or 5, whatever currentSaveID is;
        // these are the files the non-custom loaders read.
        if (id == 3) ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, "MySave/ivanov_saveTb3.txt");
        if (id == 4) ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, "MySave/ivanov_saveTb4.txt");
        if (id == 5) ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, "MySave/ivanov_saveTb5.txt");

        // Stays empty unless currentSaveID is one of the four slot numbers, and an empty value
        // skips the slot copy below.
        string myPath = "";

        if (currentSaveID == 1) myPath = "Ivanov_1";
        if (currentSaveID == 3) myPath = "Ivanov_3";
        if (currentSaveID == 5) myPath = "Ivanov_5";
        if (currentSaveID == 6) myPath = "Ivanov_6";

        // Example: with Path_to_Save at its default, currentSaveID 3 and id 4 give
        // MySaves/Ivanov/Ivanov_3/ivanov_saveTb4.txt, the file LoadWoodenTables reads for slot 3
        // and id 4.
        if (myPath != "")
        {
            if (id == 3)
            {
                string myFilePath = Path_to_Save + myPath + "/ivanov_saveTb3.txt";
                ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, myFilePath);
            }
            else if (id == 4)
            {
                string myFilePath = Path_to_Save + myPath + "/ivanov_saveTb4.txt";
                ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, myFilePath);
            }
            else if (id == 5)
            {
                string myFilePath = Path_to_Save + myPath + "/ivanov_saveTb5.txt";
                ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, myFilePath);
            }
        }
    }
}
