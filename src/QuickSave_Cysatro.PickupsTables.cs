/*
 * Moves level state between the scene and Easy Save (ES3) files: loose pickups, the joints of
 * breakable wooden tables and pieces of broken cement. Each load method reads an array into a
 * shared field (myPickups, myWoodBreak or myCementBreak). It reads from a fixed MySave path or,
 * when Load_Custom_Level is set, from a Cysatro_N folder under Path_to_Save chosen by
 * Load_Custom_Slot. It changes the scene only when that file exists, reaching objects through
 * FindObjectsOfType to hide, respawn or strip them. SaveWoodenTables writes the triples that
 * LoadWoodenTables reads, both to the fixed path and to the custom folder picked by currentSaveID.
 */
using UnityEngine;
using Andtech.ProTracer;
using TMPro;
using UnityEngine.SceneManagement;

using UnityEngine.Rendering;
using UnityEngine.Rendering.PostProcessing;

public partial class QuickSave_Cysatro : MonoBehaviour
{
    /// <summary>
    /// Rebuilds the scene's pickups from the float array stored under the key "BENEATH_Pickup". If
    /// a file is found, every active ItemsPick object is hidden. One prefab instance is then
    /// spawned per record and parented under PickupFolder. The file name is the same for every
    /// call; only the folder depends on the custom-level settings.
    /// </summary>
    public void LoadPickups(int idd)
    {
        Debug.Log("load pickups");
        int i = 0;
        // Gates the whole rebuild. When no file is loaded, the scene's current pickups are left as
        // they are and myPickups is not read at all.
        bool saveFileExists = false;
        if (!Load_Custom_Level)
        {
            // When canPickup is false nothing is loaded on either branch, so the method ends
            // without touching the scene.
            if (canPickup == true)
            {
                if (ES3.FileExists("MySave/cysatro_Pup1.txt") == true)
                {
                    saveFileExists = true;
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySave/cysatro_Pup1.txt");
                }
            }
        }
        else
        {
            // If Load_Custom_Slot matches none of the slots below, Save_ID stays empty and no
            // Cysatro folder name is added to the path.
            string Save_ID = "";
            // Custom slot numbers are not contiguous. 35, 37, 40 … 61 map to the folders Cysatro_1
            // to Cysatro_18, and any other value matches no folder name.
            if (Load_Custom_Slot == 35)
            {
                Save_ID = "Cysatro_1";
            }
            if (Load_Custom_Slot == 37)
            {
                Save_ID = "Cysatro_2";
            }
            if (Load_Custom_Slot == 40)
            {
                Save_ID = "Cysatro_3";
            }
            if (Load_Custom_Slot == 41)
            {
                Save_ID = "Cysatro_4";
            }
            if (Load_Custom_Slot == 43)
            {
                Save_ID = "Cysatro_5";
            }
            if (Load_Custom_Slot == 46)
            {
                Save_ID = "Cysatro_6";
            }
            if (Load_Custom_Slot == 48)
            {
                Save_ID = "Cysatro_7";
            }
            if (Load_Custom_Slot == 49)
            {
                Save_ID = "Cysatro_8";
            }
            if (Load_Custom_Slot == 50)
            {
                Save_ID = "Cysatro_9";
            }
            if (Load_Custom_Slot == 53)
            {
                Save_ID = "Cysatro_10";
            }
            if (Load_Custom_Slot == 54)
            {
                Save_ID = "Cysatro_11";
            }
            if (Load_Custom_Slot == 55)
            {
                Save_ID = "Cysatro_12";
            }
            if (Load_Custom_Slot == 56)
            {
                Save_ID = "Cysatro_13";
            }
            if (Load_Custom_Slot == 57)
            {
                Save_ID = "Cysatro_14";
            }
            if (Load_Custom_Slot == 58)
            {
                Save_ID = "Cysatro_15";
            }
            if (Load_Custom_Slot == 59)
            {
                Save_ID = "Cysatro_16";
            }
            if (Load_Custom_Slot == 60)
            {
                Save_ID = "Cysatro_17";
            }
            if (Load_Custom_Slot == 61)
            {
                Save_ID = "Cysatro_18";
            }

            if (canPickup == true)
            {
                // Path_to_Save is joined straight to the folder name with no separator added, so
                // it must end with one. For example, "Saves/" with slot 40 gives
                // "Saves/Cysatro_3/cysatro_Pup1.txt".
                string FileTag = @Path_to_Save + Save_ID + @"/cysatro_Pup1.txt";
                if (ES3.FileExists(FileTag) == true)
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", FileTag);
                    saveFileExists = true;
                }
            }
        }

        if (saveFileExists)
        {
            // FindObjectsOfType returns only active objects, so pickups that were already inactive
            // are not included. Hiding all the live ones first makes the saved list replace what
            // is in the scene instead of adding to it.
            ItemsPick[] activeItems = FindObjectsOfType<ItemsPick>() as ItemsPick[];
            foreach (ItemsPick brks in activeItems)
            {
                brks.gameObject.active = false;
            }

            // Restarts the scan at the first record of the loaded array. If the array is shorter
            // than 8 floats, the loop body never runs and the scene is left with no visible
            // pickups.
            i = 0;
            // Each record is 8 floats: type code, save ID, position x,y,z, then Euler angles
            // x,y,z. The scan stops where the last whole record can start.
            for (; i < myPickups.Length - 7; i++)
            {
                // Type codes are compared with exact float equality, which works because they are
                // stored as whole numbers. If a value matches no code, the loop's own i++ moves on
                // by a single float and tests the next value as a code. Example record [9, 12,
                // 1.5, 0, -3, 0, 90, 0]: this spawns _10mmClip at (1.5, 0, -3) with Euler angles
                // (0, 90, 0), then calls setID(9) and setSaveID(12).
                if (myPickups[i] == 81f)
                {
                    // The type code itself is what setID receives later, so each spawned object is
                    // told which kind of pickup it is.
                    float idd1 = myPickups[i];
                    i++;
                    float idd2 = myPickups[i];
                    GameObject pickups = Instantiate(_PaintParts) as GameObject;
                    i++;
                    // After the two increments above, i points at the first of the three position
                    // floats.
                    pickups.transform.position = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 3;
                    pickups.transform.eulerAngles = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    // This adds only 2, leaving i on the last Euler angle, and the loop's i++ then
                    // reaches the next record. The steps total 1+1+3+2+1 = 8 floats per record.
                    i += 2;
                    // Assigning transform.parent keeps the world position and rotation just set,
                    // so the saved values are treated as world coordinates.
                    pickups.transform.parent = PickupFolder.transform;
                    // SendMessage calls setID on every MonoBehaviour of the new object. With
                    // Unity's default options, it logs an error if no component has that method.
                    pickups.SendMessage("setID", idd1);
                    pickups.SendMessage("setSaveID", idd2);
                }
                else if (myPickups[i] == 80f)
                {
                    float idd1 = myPickups[i];
                    i++;
                    float idd2 = myPickups[i];
                    GameObject pickups = Instantiate(_MetalScrap3) as GameObject;
                    i++;
                    pickups.transform.position = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 3;
                    pickups.transform.eulerAngles = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 2;
                    pickups.transform.parent = PickupFolder.transform;
                    pickups.SendMessage("setID", idd1);
                    pickups.SendMessage("setSaveID", idd2);
                }
                else if (myPickups[i] == 79f)
                {
                    float idd1 = myPickups[i];
                    i++;
                    float idd2 = myPickups[i];
                    GameObject pickups = Instantiate(_MetalScrap2) as GameObject;
                    i++;
                    pickups.transform.position = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 3;
                    pickups.transform.eulerAngles = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 2;
                    pickups.transform.parent = PickupFolder.transform;
                    pickups.SendMessage("setID", idd1);
                    pickups.SendMessage("setSaveID", idd2);
                }
                else if (myPickups[i] == 78f)
                {
                    float idd1 = myPickups[i];
                    i++;
                    float idd2 = myPickups[i];
                    GameObject pickups = Instantiate(_MetalScrap1) as GameObject;
                    i++;
                    pickups.transform.position = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 3;
                    pickups.transform.eulerAngles = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 2;
                    pickups.transform.parent = PickupFolder.transform;
                    pickups.SendMessage("setID", idd1);
                    pickups.SendMessage("setSaveID", idd2);
                }
                else if (myPickups[i] == 607f)
                {
                    float idd1 = myPickups[i];
                    i++;
                    float idd2 = myPickups[i];
                    GameObject pickups = Instantiate(_Battery) as GameObject;
                    i++;
                    pickups.transform.position = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 3;
                    pickups.transform.eulerAngles = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 2;
                    pickups.transform.parent = PickupFolder.transform;
                    pickups.SendMessage("setID", idd1);
                    pickups.SendMessage("setSaveID", idd2);
                }
                else if (myPickups[i] == 8f)
                {
                    float idd1 = myPickups[i];
                    i++;
                    float idd2 = myPickups[i];
                    GameObject pickups = Instantiate(_Drugs) as GameObject;
                    i++;
                    pickups.transform.position = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 3;
                    pickups.transform.eulerAngles = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 2;
                    pickups.transform.parent = PickupFolder.transform;
                    pickups.SendMessage("setID", idd1);
                    pickups.SendMessage("setSaveID", idd2);

                }
                else if (myPickups[i] == 0)
                {
                    float idd1 = myPickups[i];
                    i++;
                    float idd2 = myPickups[i];
                    GameObject pickups = Instantiate(_Glock) as GameObject;
                    i++;
                    pickups.transform.position = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 3;
                    pickups.transform.eulerAngles = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 2;
                    pickups.transform.parent = PickupFolder.transform;
                    pickups.SendMessage("setID", idd1);
                    pickups.SendMessage("setSaveID", idd2);

                }
                else if (myPickups[i] == 1)
                {
                    float idd1 = myPickups[i];
                    i++;
                    float idd2 = myPickups[i];
                    GameObject pickups = Instantiate(_Shotgun) as GameObject;
                    i++;
                    pickups.transform.position = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 3;
                    pickups.transform.eulerAngles = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 2;
                    pickups.transform.parent = PickupFolder.transform;
                    pickups.SendMessage("setID", idd1);
                    pickups.SendMessage("setSaveID", idd2);

                }
                else if (myPickups[i] == 2)
                {
                    float idd1 = myPickups[i];
                    i++;
                    float idd2 = myPickups[i];
                    GameObject pickups = Instantiate(_Scar) as GameObject;
                    i++;
                    pickups.transform.position = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 3;
                    pickups.transform.eulerAngles = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 2;
                    pickups.transform.parent = PickupFolder.transform;
                    pickups.SendMessage("setID", idd1);
                    pickups.SendMessage("setSaveID", idd2);

                }
                else if (myPickups[i] == 4)
                {
                    float idd1 = myPickups[i];
                    i++;
                    float idd2 = myPickups[i];
                    GameObject pickups = Instantiate(_PistolAmmo_Box) as GameObject;
                    i++;
                    pickups.transform.position = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 3;
                    pickups.transform.eulerAngles = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 2;
                    pickups.transform.parent = PickupFolder.transform;
                    pickups.SendMessage("setID", idd1);
                    pickups.SendMessage("setSaveID", idd2);

                }
                else if (myPickups[i] == 5)
                {
                    float idd1 = myPickups[i];
                    i++;
                    float idd2 = myPickups[i];
                    GameObject pickups = Instantiate(_ShotgunAmmoBox) as GameObject;
                    i++;
                    pickups.transform.position = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 3;
                    pickups.transform.eulerAngles = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 2;
                    pickups.transform.parent = PickupFolder.transform;
                    pickups.SendMessage("setID", idd1);
                    pickups.SendMessage("setSaveID", idd2);

                }
                else if (myPickups[i] == 7)
                {
                    float idd1 = myPickups[i];
                    i++;
                    float idd2 = myPickups[i];
                    GameObject pickups = Instantiate(_Grenades) as GameObject;
                    i++;
                    pickups.transform.position = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 3;
                    pickups.transform.eulerAngles = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 2;
                    pickups.transform.parent = PickupFolder.transform;
                    pickups.SendMessage("setID", idd1);
                    pickups.SendMessage("setSaveID", idd2);

                }
                else if (myPickups[i] == 6)
                {
                    float idd1 = myPickups[i];
                    i++;
                    float idd2 = myPickups[i];
                    GameObject pickups = Instantiate(_PistolAmmo_Box) as GameObject;
                    i++;
                    pickups.transform.position = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 3;
                    pickups.transform.eulerAngles = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 2;
                    pickups.transform.parent = PickupFolder.transform;
                    pickups.SendMessage("setID", idd1);
                    pickups.SendMessage("setSaveID", idd2);

                }
                else if (myPickups[i] == 3)
                {
                    float idd1 = myPickups[i];
                    i++;
                    float idd2 = myPickups[i];
                    GameObject pickups = Instantiate(_Machinegun_Clip) as GameObject;
                    i++;
                    pickups.transform.position = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 3;
                    pickups.transform.eulerAngles = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 2;
                    pickups.transform.parent = PickupFolder.transform;
                    pickups.SendMessage("setID", idd1);
                    pickups.SendMessage("setSaveID", idd2);
                }
                else if (myPickups[i] == 9f)
                {
                    float idd1 = myPickups[i];
                    i++;
                    float idd2 = myPickups[i];
                    GameObject pickups = Instantiate(_10mmClip) as GameObject;
                    i++;
                    pickups.transform.position = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 3;
                    pickups.transform.eulerAngles = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 2;
                    pickups.transform.parent = PickupFolder.transform;
                    pickups.SendMessage("setID", idd1);
                    pickups.SendMessage("setSaveID", idd2);
                }
                else if (myPickups[i] == -5f)
                {
                    float idd1 = myPickups[i];
                    i++;
                    float idd2 = myPickups[i];
                    GameObject pickups = Instantiate(_DoubleShotgun) as GameObject;
                    i++;
                    pickups.transform.position = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 3;
                    pickups.transform.eulerAngles = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 2;
                    pickups.transform.parent = PickupFolder.transform;
                    pickups.SendMessage("setID", idd1);
                    pickups.SendMessage("setSaveID", idd2);
                }
                else if (myPickups[i] == -10f)
                {
                    float idd1 = myPickups[i];
                    i++;
                    float idd2 = myPickups[i];
                    GameObject pickups = Instantiate(_Uzi) as GameObject;
                    i++;
                    pickups.transform.position = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 3;
                    pickups.transform.eulerAngles = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 2;
                    pickups.transform.parent = PickupFolder.transform;
                    pickups.SendMessage("setID", idd1);
                    pickups.SendMessage("setSaveID", idd2);
                }
                else if (myPickups[i] == -6f)
                {
                    float idd1 = myPickups[i];
                    i++;
                    float idd2 = myPickups[i];
                    GameObject pickups = Instantiate(_MP9) as GameObject;
                    i++;
                    pickups.transform.position = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 3;
                    pickups.transform.eulerAngles = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 2;
                    pickups.transform.parent = PickupFolder.transform;
                    pickups.SendMessage("setID", idd1);
                    pickups.SendMessage("setSaveID", idd2);
                }
                else if (myPickups[i] == -9f)
                {
                    float idd1 = myPickups[i];
                    i++;
                    float idd2 = myPickups[i];
                    GameObject pickups = Instantiate(_MP5) as GameObject;
                    i++;
                    pickups.transform.position = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 3;
                    pickups.transform.eulerAngles = new Vector3(myPickups[i], myPickups[i + 1], myPickups[i + 2]);
                    i += 2;
                    pickups.transform.parent = PickupFolder.transform;
                    pickups.SendMessage("setID", idd1);
                    pickups.SendMessage("setSaveID", idd2);
                }
            }
        }
    }

    /// <summary>
    /// Restores which joints of each wooden table were broken. idd selects one of three table
    /// files; any other value loads nothing, so the scene is left unchanged.
    /// </summary>
    public void LoadWoodenTables(int idd)
    {
        bool saveFileExists = false;
        if (!Load_Custom_Level)
        {
            if (idd == 1)
            {
                if (ES3.FileExists("MySave/cysatro_saveTb1.txt") == true)
                {
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySave/cysatro_saveTb1.txt");
                    saveFileExists = true;
                }
            }
            else if (idd == 2)
            {
                if (ES3.FileExists("MySave/cysatro_saveTb2.txt") == true)
                {
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySave/cysatro_saveTb2.txt");
                    saveFileExists = true;
                }
            }
            else if (idd == 3)
            {
                if (ES3.FileExists("MySave/cysatro_saveTb3.txt") == true)
                {
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySave/cysatro_saveTb3.txt");
                    saveFileExists = true;
                }
            }
        }
        else
        {
            // Uses the same slot-to-folder table as LoadPickups, so a given slot reads pickups and
            // tables from the same Cysatro_N folder.
            string Save_ID = "";
            if (Load_Custom_Slot == 35)
            {
                Save_ID = "Cysatro_1";
            }
            if (Load_Custom_Slot == 37)
            {
                Save_ID = "Cysatro_2";
            }
            if (Load_Custom_Slot == 40)
            {
                Save_ID = "Cysatro_3";
            }
            if (Load_Custom_Slot == 41)
            {
                Save_ID = "Cysatro_4";
            }
            if (Load_Custom_Slot == 43)
            {
                Save_ID = "Cysatro_5";
            }
            if (Load_Custom_Slot == 46)
            {
                Save_ID = "Cysatro_6";
            }
            if (Load_Custom_Slot == 48)
            {
                Save_ID = "Cysatro_7";
            }
            if (Load_Custom_Slot == 49)
            {
                Save_ID = "Cysatro_8";
            }
            if (Load_Custom_Slot == 50)
            {
                Save_ID = "Cysatro_9";
            }
            if (Load_Custom_Slot == 53)
            {
                Save_ID = "Cysatro_10";
            }
            if (Load_Custom_Slot == 54)
            {
                Save_ID = "Cysatro_11";
            }
            if (Load_Custom_Slot == 55)
            {
                Save_ID = "Cysatro_12";
            }
            if (Load_Custom_Slot == 56)
            {
                Save_ID = "Cysatro_13";
            }
            if (Load_Custom_Slot == 57)
            {
                Save_ID = "Cysatro_14";
            }
            if (Load_Custom_Slot == 58)
            {
                Save_ID = "Cysatro_15";
            }
            if (Load_Custom_Slot == 59)
            {
                Save_ID = "Cysatro_16";
            }
            if (Load_Custom_Slot == 60)
            {
                Save_ID = "Cysatro_17";
            }
            if (Load_Custom_Slot == 61)
            {
                Save_ID = "Cysatro_18";
            }

            if (idd == 1)
            {
                // Example: slot 35 with idd 1 reads Path_to_Save +
                // "Cysatro_1/cysatro_saveTb1.txt".
                string FileTag = @Path_to_Save + Save_ID + @"/cysatro_saveTb1.txt";
                if (ES3.FileExists(FileTag) == true)
                {
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", FileTag);
                    saveFileExists = true;
                }
            }
            else if (idd == 2)
            {
                string FileTag2 = @Path_to_Save + Save_ID + @"/cysatro_saveTb2.txt";
                if (ES3.FileExists(FileTag2) == true)
                {
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", FileTag2);
                    saveFileExists = true;
                }
            }
            else if (idd == 3)
            {
                string FileTag3 = @Path_to_Save + Save_ID + @"/cysatro_saveTb3.txt";
                if (ES3.FileExists(FileTag3) == true)
                {
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", FileTag3);
                    saveFileExists = true;
                }
            }
        }

        if (saveFileExists)
        {
            foreach (BreakTable brks in FindObjectsOfType<BreakTable>())
            {
                // Fetches the BreakTable again from the object found by the search. The ID and
                // joint methods below are then used through this reference.
                BreakTable id2 = brks.GetComponent<BreakTable>();
                // Visits z = 0, 3, …, 288, which is 97 triples of ID, joint1 flag and joint2 flag.
                // A match at 288 also reads indexes 289 and 290, so myWoodBreak must be at least
                // 291 long for a match that far in.
                for (int z = 0; z < 290; z += 3)
                {
                    // An ID match is tested only at triple boundaries, so a flag value is never
                    // taken for a table's ID.
                    if (myWoodBreak[z] != id2.ID)
                    {
                        continue;
                    }

                    // Moves from the ID onto the joint1 flag. A 0 here was written by
                    // SaveWoodenTables when joint1 was null, and loadJoint1 is asked to reproduce
                    // that.
                    z++;
                    if (myWoodBreak[z] == 0)
                    {
                        id2.loadJoint1();
                    }

                    // Moves onto the joint2 flag. A 1 means the joint was present, so nothing is
                    // called and the table keeps that joint.
                    z++;
                    if (myWoodBreak[z] == 0)
                    {
                        id2.loadJoint2();
                    }
                    // Jumps past the loop bound so only the first triple with this ID is used.
                    // Example: [7, 0, 1, …] for a table with ID 7 calls loadJoint1 only, then
                    // stops scanning for that table.
                    z = 1000;
                }
            }
        }
    }

    /// <summary>
    /// Records, for each table that has lost a joint, a triple of ID, joint1 flag and joint2 flag
    /// into myWoodBreak. It then writes the array to the save-slot file chosen by idd.
    /// </summary>
    public void SaveWoodenTables(int idd)
    {
        // k is the write cursor and grows by 3 per recorded table. myWoodBreak must already exist,
        // since it is filled but never created here, and slots past the last write keep whatever
        // they held before.
        int k = 0;
        foreach (BreakTable brks in FindObjectsOfType<BreakTable>())
        {
            BreakTable id2 = brks.GetComponent<BreakTable>();
            // Only BreakTable objects whose GameObject is named "rigidB" are recorded. Tables with
            // any other name are not saved and are not matched by this data on load.
            if (id2.name == "rigidB")
            {
                // Tables with both joints intact are skipped. On load they match no triple and
                // keep both joints.
                if (id2.joint1 == null || id2.joint2 == null)
                {
                    myWoodBreak[k] = id2.ID;
                    k++;
                    if (id2.joint1 == null)
                    {
                        // Flag 0 marks a missing joint and 1 a present one. LoadWoodenTables acts
                        // only on 0.
                        myWoodBreak[k] = 0;
                    }
                    else
                    {
                        myWoodBreak[k] = 1;
                    }
                    k++;
                    if (id2.joint2 == null)
                    {
                        myWoodBreak[k] = 0;
                    }
                    else
                    {
                        myWoodBreak[k] = 1;
                    }
                    k++;
                }
            }
        }


        // The fixed MySave copy is written for idd 1 to 3 whatever the custom slot is. Any other
        // idd writes nothing here.
        if (idd == 1)
        {
            ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, "MySave/cysatro_saveTb1.txt");
        }
        if (idd == 2)
        {
            ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, "MySave/cysatro_saveTb2.txt");
        }
        if (idd == 3)
        {
            ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, "MySave/cysatro_saveTb3.txt");
        }



        //CUSTOM LEVELS
        string Save_ID = "";
        // The custom folder is chosen from currentSaveID here, while the loaders use
        // Load_Custom_Slot. Both fields share the same number-to-folder table.
        if (currentSaveID == 35)
        {
            Save_ID = "Cysatro_1";
        }
        if (currentSaveID == 37)
        {
            Save_ID = "Cysatro_2";
        }
        if (currentSaveID == 40)
        {
            Save_ID = "Cysatro_3";
        }
        if (currentSaveID == 41)
        {
            Save_ID = "Cysatro_4";
        }
        if (currentSaveID == 43)
        {
            Save_ID = "Cysatro_5";
        }
        if (currentSaveID == 46)
        {
            Save_ID = "Cysatro_6";
        }
        if (currentSaveID == 48)
        {
            Save_ID = "Cysatro_7";
        }
        if (currentSaveID == 49)
        {
            Save_ID = "Cysatro_8";
        }
        if (currentSaveID == 50)
        {
            Save_ID = "Cysatro_9";
        }
        if (currentSaveID == 53)
        {
            Save_ID = "Cysatro_10";
        }
        if (currentSaveID == 54)
        {
            Save_ID = "Cysatro_11";
        }
        if (currentSaveID == 55)
        {
            Save_ID = "Cysatro_12";
        }
        if (currentSaveID == 56)
        {
            Save_ID = "Cysatro_13";
        }
        if (currentSaveID == 57)
        {
            Save_ID = "Cysatro_14";
        }
        if (currentSaveID == 58)
        {
            Save_ID = "Cysatro_15";
        }
        if (currentSaveID == 59)
        {
            Save_ID = "Cysatro_16";
        }
        if (currentSaveID == 60)
        {
            Save_ID = "Cysatro_17";
        }
        if (currentSaveID == 61)
        {
            Save_ID = "Cysatro_18";
        }

        // The custom-folder copy is written only when currentSaveID matched one of the slots
        // above. Otherwise the fixed-path file is the only one written.
        if (Save_ID != "")
        {
            if (idd == 1)
            {
                // Example: currentSaveID 43 with idd 1 writes Path_to_Save +
                // "Cysatro_5/cysatro_saveTb1.txt".
                string FileTag = @Path_to_Save + Save_ID + @"/cysatro_saveTb1.txt";
                ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, FileTag);
            }
            else if (idd == 2)
            {
                string FileTag2 = @Path_to_Save + Save_ID + @"/cysatro_saveTb2.txt";
                ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, FileTag2);
            }
            else if (idd == 3)
            {
                string FileTag3 = @Path_to_Save + Save_ID + @"/cysatro_saveTb3.txt";
                ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, FileTag3);
            }
        }
    }

    /// <summary>
    /// Strips the physics and rendering components from cement pieces whose IDs are listed in the
    /// "BENEATH_Cement" array. It activates Prep_Level2 for the duration so that objects under it
    /// can be found.
    /// </summary>
    public void LoadCE_Break(int idd)
    {
        bool saveFileExists = false;
        // Saves Prep_Level2's active state before forcing it on. FindObjectsOfType skips inactive
        // objects, so pieces under an inactive Prep_Level2 would otherwise never be matched.
        bool SceneAisActive = false;
        SceneAisActive = Prep_Level2.active;
        Prep_Level2.active = true;
        if (!Load_Custom_Level)
        {
            if (ES3.FileExists("MySave/cysatro_saveCementB1.txt") == true)
            {
                myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySave/cysatro_saveCementB1.txt");
                saveFileExists = true;
            }
        }
        else
        {
            string Save_ID = "";
            if (Load_Custom_Slot == 35)
            {
                Save_ID = "Cysatro_1";
            }
            if (Load_Custom_Slot == 37)
            {
                Save_ID = "Cysatro_2";
            }
            if (Load_Custom_Slot == 40)
            {
                Save_ID = "Cysatro_3";
            }
            if (Load_Custom_Slot == 41)
            {
                Save_ID = "Cysatro_4";
            }
            if (Load_Custom_Slot == 43)
            {
                Save_ID = "Cysatro_5";
            }
            if (Load_Custom_Slot == 46)
            {
                Save_ID = "Cysatro_6";
            }
            if (Load_Custom_Slot == 48)
            {
                Save_ID = "Cysatro_7";
            }
            if (Load_Custom_Slot == 49)
            {
                Save_ID = "Cysatro_8";
            }
            if (Load_Custom_Slot == 50)
            {
                Save_ID = "Cysatro_9";
            }
            if (Load_Custom_Slot == 53)
            {
                Save_ID = "Cysatro_10";
            }
            if (Load_Custom_Slot == 54)
            {
                Save_ID = "Cysatro_11";
            }
            if (Load_Custom_Slot == 55)
            {
                Save_ID = "Cysatro_12";
            }
            if (Load_Custom_Slot == 56)
            {
                Save_ID = "Cysatro_13";
            }
            if (Load_Custom_Slot == 57)
            {
                Save_ID = "Cysatro_14";
            }
            if (Load_Custom_Slot == 58)
            {
                Save_ID = "Cysatro_15";
            }
            if (Load_Custom_Slot == 59)
            {
                Save_ID = "Cysatro_16";
            }
            if (Load_Custom_Slot == 60)
            {
                Save_ID = "Cysatro_17";
            }
            if (Load_Custom_Slot == 61)
            {
                Save_ID = "Cysatro_18";
            }
            // The cement file name is the same for every call; only the folder depends on
            // Load_Custom_Slot.
            string FileTag = @Path_to_Save + Save_ID + @"/cysatro_saveCementB1.txt";
            if (ES3.FileExists(FileTag) == true)
            {
                myCementBreak = ES3.Load<int[]>("BENEATH_Cement", FileTag);
                saveFileExists = true;
            }
        }

        if (saveFileExists)
        {
            foreach (id brks in FindObjectsOfType<id>())
            {
                id id2 = brks.GetComponent<id>();
                // Compares each piece's ID against entries 0 to 289, so myCementBreak must hold at
                // least 290 values.
                for (int z = 0; z < 290; z++)
                {
                    {
                        // Only objects with a Collider are handled, and that collider's GameObject
                        // must also be named "cement_break" to count as a match.
                        if (id2.GetComponent<Collider>())
                        {
                            if (myCementBreak[z] == id2.ID && id2.GetComponent<Collider>().gameObject.name == "cement_break")
                            {
                                // Destroy takes effect at the end of the frame. Because of this,
                                // GetComponent<Collider>() on the following lines still returns
                                // the collider destroyed on the next line, so the order of these
                                // calls does not matter within this method.
                                Destroy(id2.GetComponent<Collider>().gameObject.GetComponent<Rigidbody>());
                                Destroy(id2.GetComponent<Collider>());
                                Destroy(id2.GetComponent<Collider>().gameObject.GetComponent<Koenigz.PerfectCulling.PerfectCullingRendererTag>());
                                Destroy(id2.GetComponent<Collider>().gameObject.GetComponent<Renderer>());
                                // Together with the loop's own increment, this skips one entry
                                // after a match. Example: a match at index 5 means the next index
                                // compared is 7.
                                z++;
                            }
                        }
                    }
                }
            }
        }
        // Puts Prep_Level2 back into the active state it had before the method forced it on.
        if (SceneAisActive)
        {
            Prep_Level2.active = true;
        }
        else
        {
            Prep_Level2.active = false;
        }
    }

}
