/*
 * Restores saved pickups and zombie squad states into the running scene from float arrays held on
 * this component. LoadPickups chooses a save file from the level id and from whether a custom slot
 * is being loaded, and loads it into myPickups. It then shows one of three level pickup folders
 * and deactivates the pickups already in the scene. Finally it walks myPickups in fixed
 * eight-value records, instantiating one prefab per record. LoadZombieL reads seven-value records
 * from myAI into the present members Z1 to Z12 of a ZombieManager. myAI is only read here, so it
 * must already hold data before that call.
 */
using UnityEngine;

public partial class QuickSave_Velledex : MonoBehaviour
{
    /// <summary>
    /// Rebuilds the pickups of one level from a save. id 1, 2 and 3 select files velledex_Pup3,
    /// velledex_Pup4 and velledex_Pup5 and the matching level 3, 4 or 5 folder. If canPickup is
    /// false, if id is outside 1 to 3, or if the chosen file does not exist, hasSave stays false.
    /// The method then returns with every pickup in the scene and the folder states untouched.
    /// </summary>
    public void LoadPickups(int id)
    {
        Debug.Log("load pickups");
        Debug.Log(id);

        // Assigned only inside the hasSave block. It becomes the parent of every pickup spawned
        // below.
        Transform tempSpawn;
        // Record cursor for myPickups. It is moved by the for loop's own increment and also by the
        // increments inside each record branch, so both together set the step per record.
        int i = 0;

        // The only gate for the scene rebuild below. It turns true only when a file for the
        // requested id was found and loaded.
        bool hasSave = false;

        // The false branch reads fixed relative paths under MySave. The true branch reads per-slot
        // folders under Path_to_Save.
        if (Load_Custom_Level == false)
        {
            // With canPickup false, nothing is loaded here, and the same check guards the
            // custom-slot branch.
            if (canPickup == true)
            {
                // Example: id 2 skips this test and takes the next one, reading
                // MySave/velledex_Pup4.txt and showing only the level 4 folder.
                if (id == 1)
                {

                    // Only the file's existence is checked, not that it contains the
                    // BENEATH_Pickup key.
                    if (ES3.FileExists("MySave/velledex_Pup3.txt") == true)
                    {
                        hasSave = true;
                        // Replaces the whole myPickups array with the saved one. The rebuild loop
                        // reads only this array.
                        myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySave/velledex_Pup3.txt");
                        // Exactly one of the three folders is left active. This runs before
                        // FindObjectsOfType below, which returns only active objects, so pickups
                        // inside the two hidden folders are not visited there.
                        myLevel3PickupFolder.active = true;
                        myLevel4PickupFolder.active = false;
                        myLevel5PickupFolder.active = false;
                    }
                }
                else if (id == 2)
                {

                    if (ES3.FileExists("MySave/velledex_Pup4.txt") == true)
                    {
                        hasSave = true;
                        myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySave/velledex_Pup4.txt");
                        myLevel3PickupFolder.active = false;
                        myLevel4PickupFolder.active = true;
                        myLevel5PickupFolder.active = false;
                    }
                }
                else if (id == 3)
                {

                    if (ES3.FileExists("MySave/velledex_Pup5.txt") == true)
                    {
                        hasSave = true;
                        myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySave/velledex_Pup5.txt");
                        myLevel3PickupFolder.active = false;
                        myLevel4PickupFolder.active = false;
                        myLevel5PickupFolder.active = true;

                    }
                }
            }
        }
        else
        {
            // Stays empty when Load_Custom_Slot matches none of the values below. The path is then
            // Path_to_Save joined directly to "/velledex_Pup3.txt" or its siblings.
            string tempPath = "";

            // Slot numbers map to folders Velledex_1 through Velledex_12: 2, 4, 7, 9, 11, 13, 15,
            // 17, 19, 21, 24 and 25 in that order. The tests are separate ifs, but the values
            // differ, so at most one matches. Example: slot 24 gives "Velledex_11".
            if (Load_Custom_Slot == 2)
            {
                tempPath = "Velledex_1";
            }
            if (Load_Custom_Slot == 4)
            {
                tempPath = "Velledex_2";
            }
            if (Load_Custom_Slot == 7)
            {
                tempPath = "Velledex_3";
            }
            if (Load_Custom_Slot == 9)
            {
                tempPath = "Velledex_4";
            }
            if (Load_Custom_Slot == 11)
            {
                tempPath = "Velledex_5";
            }
            if (Load_Custom_Slot == 13)
            {
                tempPath = "Velledex_6";
            }
            if (Load_Custom_Slot == 15)
            {
                tempPath = "Velledex_7";
            }
            if (Load_Custom_Slot == 17)
            {
                tempPath = "Velledex_8";
            }
            if (Load_Custom_Slot == 19)
            {
                tempPath = "Velledex_9";
            }
            if (Load_Custom_Slot == 21)
            {
                tempPath = "Velledex_10";
            }
            if (Load_Custom_Slot == 24)
            {
                tempPath = "Velledex_11";
            }
            if (Load_Custom_Slot == 25)
            {
                tempPath = "Velledex_12";
            }

            // Same selection as the built-in branch, but each path is built by plain string
            // joining. No separator is inserted between Path_to_Save and tempPath, so any
            // separator has to be part of Path_to_Save itself.
            if (canPickup == true)
            {
                if (id == 1)
                {
                    // Example: with Load_Custom_Slot 4 and id 2, the path is Path_to_Save +
                    // "Velledex_2/velledex_Pup4.txt".
                    string tempLoadpath = Path_to_Save + tempPath + "/velledex_Pup3.txt";
                    // A missing file for this slot leaves hasSave false, and the scene keeps its
                    // current pickups.
                    if (ES3.FileExists(tempLoadpath) == true)
                    {
                        myPickups = ES3.Load<float[]>("BENEATH_Pickup", tempLoadpath);
                        hasSave = true;
                        myLevel3PickupFolder.active = true;
                        myLevel4PickupFolder.active = false;
                        myLevel5PickupFolder.active = false;
                    }
                }
                // A separate if rather than else-if. Since id holds one value, at most one of the
                // three blocks runs.
                if (id == 2)
                {
                    // Example: with slot 9 this is Path_to_Save + "Velledex_4/velledex_Pup4.txt".
                    string tempLoadpath = Path_to_Save + tempPath + "/velledex_Pup4.txt";
                    if (ES3.FileExists(tempLoadpath) == true)
                    {
                        myPickups = ES3.Load<float[]>("BENEATH_Pickup", tempLoadpath);
                        hasSave = true;
                        myLevel3PickupFolder.active = false;
                        myLevel4PickupFolder.active = true;
                        myLevel5PickupFolder.active = false;
                    }
                }
                // Level 5 counterpart, reading velledex_Pup5 and showing only the level 5 folder.
                if (id == 3)
                {
                    string tempLoadpath = Path_to_Save + tempPath + "/velledex_Pup5.txt";
                    if (ES3.FileExists(tempLoadpath) == true)
                    {
                        myPickups = ES3.Load<float[]>("BENEATH_Pickup", tempLoadpath);
                        hasSave = true;
                        myLevel3PickupFolder.active = false;
                        myLevel4PickupFolder.active = false;
                        myLevel5PickupFolder.active = true;
                    }
                }
            }
        }

        // Reached with hasSave true only after a file for id 1, 2 or 3 was loaded. The folder
        // chosen below therefore always matches the folder made active above.
        if (hasSave == true)
        {
            // A default so tempSpawn is definitely assigned. The branches below pick the folder
            // for the actual id.
            tempSpawn = myLevel3PickupFolder.transform;
            if (id == 1)
            {
                tempSpawn = myLevel3PickupFolder.transform;
            }
            else if (id == 2)
            {
                tempSpawn = myLevel4PickupFolder.transform;
            }
            else if (id == 3)
            {
                tempSpawn = myLevel5PickupFolder.transform;
            }

            // FindObjectsOfType searches the whole scene, not just tempSpawn. It returns only
            // active objects, so pickups already inactive, including those in the two folders
            // hidden above, are not in this list.
            ItemsPick[] allPickups = FindObjectsOfType(typeof(ItemsPick)) as ItemsPick[];
            foreach (ItemsPick mytemp in allPickups)
            {
                // Fetches the first ItemsPick on the same GameObject, which supplies the id tested
                // next.
                ItemsPick itemTemp = mytemp.gameObject.GetComponent<ItemsPick>();
                // Scene pickups whose id is 607 or 102 stay active. Saved records of type 607 or
                // 102 are skipped further down without spawning anything.
                if (itemTemp.id != 607 && itemTemp.id != 102)
                {
                    // Deactivated, not destroyed. This happens before the spawning loop, so
                    // pickups created from the save are never caught by it.
                    mytemp.gameObject.active = false;
                }
            }

            // Each record is eight floats: type, save id, position x y z, and rotation x y z. A
            // branch advances i by seven, and the loop adds the eighth. The bound keeps i + 7
            // inside the array. Example: with 16 values the loop runs for i = 0 and i = 8, and
            // stops at 16 because 16 < 9 is false.
            for (i = 0; i < myPickups.Length - 7; i++)
            {
                // Record types are compared as floats against whole numbers, so the saved type
                // codes must be stored as exact integers. Type 8 spawns _Drugs.
                if (myPickups[i] == 8)
                {
                    // The value sent as the pickup id is the record's type code itself, here 8.
                    float tempPickID = myPickups[i];
                    i++;
                    float tempSavePickID = myPickups[i];
                    // The clone appears at the prefab's own pose and is moved onto the saved pose
                    // right after.
                    GameObject Spawn5 = Instantiate(_Drugs);
                    i++;
                    Vector3 vPlace;
                    vPlace.x = myPickups[i];
                    i++;
                    vPlace.y = myPickups[i];
                    i++;
                    vPlace.z = myPickups[i];
                    // Sets a world-space position, unlike the zombie loader below, which uses
                    // localPosition.
                    Spawn5.transform.position = vPlace;
                    i++;
                    Vector3 vRot;
                    vRot.x = myPickups[i];
                    i++;
                    vRot.y = myPickups[i];
                    i++;
                    vRot.z = myPickups[i];
                    Spawn5.transform.eulerAngles = vRot;
                    // The parent is set after the world pose. Unity's parent setter keeps the
                    // world position and rotation by default, so the saved pose survives
                    // reparenting.
                    Spawn5.transform.parent = tempSpawn;
                    // SendMessage calls a method of this name on the clone's components and passes
                    // the float. The save id follows as a separate message.
                    Spawn5.SendMessage("setID", tempPickID);
                    Spawn5.SendMessage("setSaveID", tempSavePickID);

                }
                else if (myPickups[i] == 0)
                {
                    // Type 0 spawns _Glock using the same eight-value layout. After reading the
                    // rotation z at offset 7, the loop increment moves i to the next record.
                    float tempPickID = myPickups[i];
                    i++;
                    float tempSavePickID = myPickups[i];
                    GameObject Spawn5 = Instantiate(_Glock);
                    i++;
                    Vector3 vPlace;
                    vPlace.x = myPickups[i];
                    i++;
                    vPlace.y = myPickups[i];
                    i++;
                    vPlace.z = myPickups[i];
                    Spawn5.transform.position = vPlace;
                    i++;
                    Vector3 vRot;
                    vRot.x = myPickups[i];
                    i++;
                    vRot.y = myPickups[i];
                    i++;
                    vRot.z = myPickups[i];
                    Spawn5.transform.eulerAngles = vRot;
                    Spawn5.transform.parent = tempSpawn;
                    Spawn5.SendMessage("setID", tempPickID);
                    Spawn5.SendMessage("setSaveID", tempSavePickID);

                }
                else if (myPickups[i] == 1)
                {
                    // Type 1 spawns _Shotgun, and its type code 1 is what setID receives.
                    float tempPickID = myPickups[i];
                    i++;
                    float tempSavePickID = myPickups[i];
                    GameObject Spawn5 = Instantiate(_Shotgun);
                    i++;
                    Vector3 vPlace;
                    vPlace.x = myPickups[i];
                    i++;
                    vPlace.y = myPickups[i];
                    i++;
                    vPlace.z = myPickups[i];
                    Spawn5.transform.position = vPlace;
                    i++;
                    Vector3 vRot;
                    vRot.x = myPickups[i];
                    i++;
                    vRot.y = myPickups[i];
                    i++;
                    vRot.z = myPickups[i];
                    Spawn5.transform.eulerAngles = vRot;
                    Spawn5.transform.parent = tempSpawn;
                    Spawn5.SendMessage("setID", tempPickID);
                    Spawn5.SendMessage("setSaveID", tempSavePickID);

                }
                else if (myPickups[i] == 2)
                {
                    // Type 2 spawns _Scar with the same read order: save id, then position, then
                    // rotation.
                    float tempPickID = myPickups[i];
                    i++;
                    float tempSavePickID = myPickups[i];
                    GameObject Spawn5 = Instantiate(_Scar);
                    i++;
                    Vector3 vPlace;
                    vPlace.x = myPickups[i];
                    i++;
                    vPlace.y = myPickups[i];
                    i++;
                    vPlace.z = myPickups[i];
                    Spawn5.transform.position = vPlace;
                    i++;
                    Vector3 vRot;
                    vRot.x = myPickups[i];
                    i++;
                    vRot.y = myPickups[i];
                    i++;
                    vRot.z = myPickups[i];
                    Spawn5.transform.eulerAngles = vRot;
                    Spawn5.transform.parent = tempSpawn;
                    Spawn5.SendMessage("setID", tempPickID);
                    Spawn5.SendMessage("setSaveID", tempSavePickID);

                }
                else if (myPickups[i] == 4)
                {
                    // Type 4 spawns _PistolAmmo_Box. Type 6 below spawns the same prefab, but each
                    // keeps its own type code for setID.
                    float tempPickID = myPickups[i];
                    i++;
                    float tempSavePickID = myPickups[i];
                    GameObject Spawn5 = Instantiate(_PistolAmmo_Box);
                    i++;
                    Vector3 vPlace;
                    vPlace.x = myPickups[i];
                    i++;
                    vPlace.y = myPickups[i];
                    i++;
                    vPlace.z = myPickups[i];
                    Spawn5.transform.position = vPlace;
                    i++;
                    Vector3 vRot;
                    vRot.x = myPickups[i];
                    i++;
                    vRot.y = myPickups[i];
                    i++;
                    vRot.z = myPickups[i];
                    Spawn5.transform.eulerAngles = vRot;
                    Spawn5.transform.parent = tempSpawn;
                    Spawn5.SendMessage("setID", tempPickID);
                    Spawn5.SendMessage("setSaveID", tempSavePickID);
                }
                else if (myPickups[i] == 5)
                {
                    // Type 5 spawns _ShotgunAmmoBox.
                    float tempPickID = myPickups[i];
                    i++;
                    float tempSavePickID = myPickups[i];
                    GameObject Spawn5 = Instantiate(_ShotgunAmmoBox);
                    i++;
                    Vector3 vPlace;
                    vPlace.x = myPickups[i];
                    i++;
                    vPlace.y = myPickups[i];
                    i++;
                    vPlace.z = myPickups[i];
                    Spawn5.transform.position = vPlace;
                    i++;
                    Vector3 vRot;
                    vRot.x = myPickups[i];
                    i++;
                    vRot.y = myPickups[i];
                    i++;
                    vRot.z = myPickups[i];
                    Spawn5.transform.eulerAngles = vRot;
                    Spawn5.transform.parent = tempSpawn;
                    Spawn5.SendMessage("setID", tempPickID);
                    Spawn5.SendMessage("setSaveID", tempSavePickID);
                }
                else if (myPickups[i] == 7)
                {

                    // Type 7 spawns _Grenades.
                    float tempPickID = myPickups[i];
                    i++;
                    float tempSavePickID = myPickups[i];
                    GameObject Spawn5 = Instantiate(_Grenades);
                    i++;
                    Vector3 vPlace;
                    vPlace.x = myPickups[i];
                    i++;
                    vPlace.y = myPickups[i];
                    i++;
                    vPlace.z = myPickups[i];
                    Spawn5.transform.position = vPlace;
                    i++;
                    Vector3 vRot;
                    vRot.x = myPickups[i];
                    i++;
                    vRot.y = myPickups[i];
                    i++;
                    vRot.z = myPickups[i];
                    Spawn5.transform.eulerAngles = vRot;
                    Spawn5.transform.parent = tempSpawn;
                    Spawn5.SendMessage("setID", tempPickID);
                    Spawn5.SendMessage("setSaveID", tempSavePickID);
                }
                else if (myPickups[i] == 6)
                {

                    // Type 6 also spawns _PistolAmmo_Box, sending 6 rather than 4 to setID.
                    float tempPickID = myPickups[i];
                    i++;
                    float tempSavePickID = myPickups[i];
                    GameObject Spawn5 = Instantiate(_PistolAmmo_Box);
                    i++;
                    Vector3 vPlace;
                    vPlace.x = myPickups[i];
                    i++;
                    vPlace.y = myPickups[i];
                    i++;
                    vPlace.z = myPickups[i];
                    Spawn5.transform.position = vPlace;
                    i++;
                    Vector3 vRot;
                    vRot.x = myPickups[i];
                    i++;
                    vRot.y = myPickups[i];
                    i++;
                    vRot.z = myPickups[i];
                    Spawn5.transform.eulerAngles = vRot;
                    Spawn5.transform.parent = tempSpawn;
                    Spawn5.SendMessage("setID", tempPickID);
                    Spawn5.SendMessage("setSaveID", tempSavePickID);
                }
                else if (myPickups[i] == -8)
                {

                    // Type -8 spawns _Beretta. Negative codes go through the same float comparison
                    // as positive ones.
                    float tempPickID = myPickups[i];
                    i++;
                    float tempSavePickID = myPickups[i];
                    GameObject Spawn5 = Instantiate(_Beretta);
                    i++;
                    Vector3 vPlace;
                    vPlace.x = myPickups[i];
                    i++;
                    vPlace.y = myPickups[i];
                    i++;
                    vPlace.z = myPickups[i];
                    Spawn5.transform.position = vPlace;
                    i++;
                    Vector3 vRot;
                    vRot.x = myPickups[i];
                    i++;
                    vRot.y = myPickups[i];
                    i++;
                    vRot.z = myPickups[i];
                    Spawn5.transform.eulerAngles = vRot;
                    Spawn5.transform.parent = tempSpawn;
                    Spawn5.SendMessage("setID", tempPickID);
                    Spawn5.SendMessage("setSaveID", tempSavePickID);
                }
                else if (myPickups[i] == 9)
                {

                    // Type 9 spawns _SMG_10mm_Ammo. Type 78 below spawns the same prefab.
                    float tempPickID = myPickups[i];
                    i++;
                    float tempSavePickID = myPickups[i];
                    GameObject Spawn5 = Instantiate(_SMG_10mm_Ammo);
                    i++;
                    Vector3 vPlace;
                    vPlace.x = myPickups[i];
                    i++;
                    vPlace.y = myPickups[i];
                    i++;
                    vPlace.z = myPickups[i];
                    Spawn5.transform.position = vPlace;
                    i++;
                    Vector3 vRot;
                    vRot.x = myPickups[i];
                    i++;
                    vRot.y = myPickups[i];
                    i++;
                    vRot.z = myPickups[i];
                    Spawn5.transform.eulerAngles = vRot;
                    Spawn5.transform.parent = tempSpawn;
                    Spawn5.SendMessage("setID", tempPickID);
                    Spawn5.SendMessage("setSaveID", tempSavePickID);
                }
                else if (myPickups[i] == 78)
                {

                    // Type 78 spawns _SMG_10mm_Ammo with 78 passed to setID.
                    float tempPickID = myPickups[i];
                    i++;
                    float tempSavePickID = myPickups[i];
                    GameObject Spawn5 = Instantiate(_SMG_10mm_Ammo);
                    i++;
                    Vector3 vPlace;
                    vPlace.x = myPickups[i];
                    i++;
                    vPlace.y = myPickups[i];
                    i++;
                    vPlace.z = myPickups[i];
                    Spawn5.transform.position = vPlace;
                    i++;
                    Vector3 vRot;
                    vRot.x = myPickups[i];
                    i++;
                    vRot.y = myPickups[i];
                    i++;
                    vRot.z = myPickups[i];
                    Spawn5.transform.eulerAngles = vRot;
                    Spawn5.transform.parent = tempSpawn;
                    Spawn5.SendMessage("setID", tempPickID);
                    Spawn5.SendMessage("setSaveID", tempSavePickID);
                }
                else if (myPickups[i] == 79)
                {

                    // Type 79 spawns _Weapon_Parts2.
                    float tempPickID = myPickups[i];
                    i++;
                    float tempSavePickID = myPickups[i];
                    GameObject Spawn5 = Instantiate(_Weapon_Parts2);
                    i++;
                    Vector3 vPlace;
                    vPlace.x = myPickups[i];
                    i++;
                    vPlace.y = myPickups[i];
                    i++;
                    vPlace.z = myPickups[i];
                    Spawn5.transform.position = vPlace;
                    i++;
                    Vector3 vRot;
                    vRot.x = myPickups[i];
                    i++;
                    vRot.y = myPickups[i];
                    i++;
                    vRot.z = myPickups[i];
                    Spawn5.transform.eulerAngles = vRot;
                    Spawn5.transform.parent = tempSpawn;
                    Spawn5.SendMessage("setID", tempPickID);
                    Spawn5.SendMessage("setSaveID", tempSavePickID);
                }
                else if (myPickups[i] == 80)
                {

                    // Type 80 spawns _Weapon_Parts3.
                    float tempPickID = myPickups[i];
                    i++;
                    float tempSavePickID = myPickups[i];
                    GameObject Spawn5 = Instantiate(_Weapon_Parts3);
                    i++;
                    Vector3 vPlace;
                    vPlace.x = myPickups[i];
                    i++;
                    vPlace.y = myPickups[i];
                    i++;
                    vPlace.z = myPickups[i];
                    Spawn5.transform.position = vPlace;
                    i++;
                    Vector3 vRot;
                    vRot.x = myPickups[i];
                    i++;
                    vRot.y = myPickups[i];
                    i++;
                    vRot.z = myPickups[i];
                    Spawn5.transform.eulerAngles = vRot;
                    Spawn5.transform.parent = tempSpawn;
                    Spawn5.SendMessage("setID", tempPickID);
                    Spawn5.SendMessage("setSaveID", tempSavePickID);
                }
                else if (myPickups[i] == 81)
                {

                    // Type 81 spawns _PaintParts.
                    float tempPickID = myPickups[i];
                    i++;
                    float tempSavePickID = myPickups[i];
                    GameObject Spawn5 = Instantiate(_PaintParts);
                    i++;
                    Vector3 vPlace;
                    vPlace.x = myPickups[i];
                    i++;
                    vPlace.y = myPickups[i];
                    i++;
                    vPlace.z = myPickups[i];
                    Spawn5.transform.position = vPlace;
                    i++;
                    Vector3 vRot;
                    vRot.x = myPickups[i];
                    i++;
                    vRot.y = myPickups[i];
                    i++;
                    vRot.z = myPickups[i];
                    Spawn5.transform.eulerAngles = vRot;
                    Spawn5.transform.parent = tempSpawn;
                    Spawn5.SendMessage("setID", tempPickID);
                    Spawn5.SendMessage("setSaveID", tempSavePickID);
                }
                else if (myPickups[i] == -2)
                {
                    // Type -2 spawns _HK416.
                    float tempPickID = myPickups[i];
                    i++;
                    float tempSavePickID = myPickups[i];
                    GameObject Spawn5 = Instantiate(_HK416);
                    i++;
                    Vector3 vPlace;
                    vPlace.x = myPickups[i];
                    i++;
                    vPlace.y = myPickups[i];
                    i++;
                    vPlace.z = myPickups[i];
                    Spawn5.transform.position = vPlace;
                    i++;
                    Vector3 vRot;
                    vRot.x = myPickups[i];
                    i++;
                    vRot.y = myPickups[i];
                    i++;
                    vRot.z = myPickups[i];
                    Spawn5.transform.eulerAngles = vRot;
                    Spawn5.transform.parent = tempSpawn;
                    Spawn5.SendMessage("setID", tempPickID);
                    Spawn5.SendMessage("setSaveID", tempSavePickID);
                }
                else if (myPickups[i] == -3)
                {
                    // Type -3 spawns _AK15.
                    float tempPickID = myPickups[i];
                    i++;
                    float tempSavePickID = myPickups[i];
                    GameObject Spawn5 = Instantiate(_AK15);
                    i++;
                    Vector3 vPlace;
                    vPlace.x = myPickups[i];
                    i++;
                    vPlace.y = myPickups[i];
                    i++;
                    vPlace.z = myPickups[i];
                    Spawn5.transform.position = vPlace;
                    i++;
                    Vector3 vRot;
                    vRot.x = myPickups[i];
                    i++;
                    vRot.y = myPickups[i];
                    i++;
                    vRot.z = myPickups[i];
                    Spawn5.transform.eulerAngles = vRot;
                    Spawn5.transform.parent = tempSpawn;
                    Spawn5.SendMessage("setID", tempPickID);
                    Spawn5.SendMessage("setSaveID", tempSavePickID);
                }
                else if (myPickups[i] == -10)
                {

                    // Type -10 spawns _UZI.
                    float tempPickID = myPickups[i];
                    i++;
                    float tempSavePickID = myPickups[i];
                    GameObject Spawn5 = Instantiate(_UZI);
                    i++;
                    Vector3 vPlace;
                    vPlace.x = myPickups[i];
                    i++;
                    vPlace.y = myPickups[i];
                    i++;
                    vPlace.z = myPickups[i];
                    Spawn5.transform.position = vPlace;
                    i++;
                    Vector3 vRot;
                    vRot.x = myPickups[i];
                    i++;
                    vRot.y = myPickups[i];
                    i++;
                    vRot.z = myPickups[i];
                    Spawn5.transform.eulerAngles = vRot;
                    Spawn5.transform.parent = tempSpawn;
                    Spawn5.SendMessage("setID", tempPickID);
                    Spawn5.SendMessage("setSaveID", tempSavePickID);
                }
                else if (myPickups[i] == -6)
                {
                    // Type -6 spawns _MP9.
                    float tempPickID = myPickups[i];
                    i++;
                    float tempSavePickID = myPickups[i];
                    GameObject Spawn5 = Instantiate(_MP9);
                    i++;
                    Vector3 vPlace;
                    vPlace.x = myPickups[i];
                    i++;
                    vPlace.y = myPickups[i];
                    i++;
                    vPlace.z = myPickups[i];
                    Spawn5.transform.position = vPlace;
                    i++;
                    Vector3 vRot;
                    vRot.x = myPickups[i];
                    i++;
                    vRot.y = myPickups[i];
                    i++;
                    vRot.z = myPickups[i];
                    Spawn5.transform.eulerAngles = vRot;
                    Spawn5.transform.parent = tempSpawn;
                    Spawn5.SendMessage("setID", tempPickID);
                    Spawn5.SendMessage("setSaveID", tempSavePickID);
                }
                else if (myPickups[i] == -9)
                {

                    // Type -9 spawns _MP5.
                    float tempPickID = myPickups[i];
                    i++;
                    float tempSavePickID = myPickups[i];
                    GameObject Spawn5 = Instantiate(_MP5);
                    i++;
                    Vector3 vPlace;
                    vPlace.x = myPickups[i];
                    i++;
                    vPlace.y = myPickups[i];
                    i++;
                    vPlace.z = myPickups[i];
                    Spawn5.transform.position = vPlace;
                    i++;
                    Vector3 vRot;
                    vRot.x = myPickups[i];
                    i++;
                    vRot.y = myPickups[i];
                    i++;
                    vRot.z = myPickups[i];
                    Spawn5.transform.eulerAngles = vRot;
                    Spawn5.transform.parent = tempSpawn;
                    Spawn5.SendMessage("setID", tempPickID);
                    Spawn5.SendMessage("setSaveID", tempSavePickID);
                }
                else if (myPickups[i] == 607)
                {
                    // A type 607 record spawns nothing. The seven increments plus the loop's one
                    // step over its full eight values, keeping i aligned with the next record.
                    i++;
                    i++;
                    i++;
                    i++;
                    i++;
                    i++;
                    i++;
                }
                else if (myPickups[i] == -4)
                {
                    // Type -4 spawns _AK_Ammo.
                    float tempPickID = myPickups[i];
                    i++;
                    float tempSavePickID = myPickups[i];
                    GameObject Spawn5 = Instantiate(_AK_Ammo);
                    i++;
                    Vector3 vPlace;
                    vPlace.x = myPickups[i];
                    i++;
                    vPlace.y = myPickups[i];
                    i++;
                    vPlace.z = myPickups[i];
                    Spawn5.transform.position = vPlace;
                    i++;
                    Vector3 vRot;
                    vRot.x = myPickups[i];
                    i++;
                    vRot.y = myPickups[i];
                    i++;
                    vRot.z = myPickups[i];
                    Spawn5.transform.eulerAngles = vRot;
                    Spawn5.transform.parent = tempSpawn;
                    Spawn5.SendMessage("setID", tempPickID);
                    Spawn5.SendMessage("setSaveID", tempSavePickID);
                }
                else if (myPickups[i] == 102)
                {
                    // A type 102 record is skipped like 607, matching the scene pickups with id
                    // 102 that were left active above.
                    i++;
                    i++;
                    i++;
                    i++;
                    i++;
                    i++;
                    i++;
                }
                else
                {
                    // Records of any other type, and the -100 filler, are skipped whole.
                    i += 7;
                }
            }
        }
    }
    /// <summary>
    /// Applies saved state to a squad's members Z1 to Z12 in fixed order, reading from myAI
    /// starting just after _currentAI. Each present member consumes seven values: local position x
    /// y z, rotation x y z, and a value sent as setDead. Null members consume none, so the saved
    /// data must list exactly the members present, in this order.
    /// </summary>
    public void LoadZombieL(int _currentAI, ZombieManager mySquad)
    {
        // Reused for every member. Each block assigns all three components before use, so no value
        // carries over between members.
        Vector3 vPlace;
        Vector3 vRot;
        // The value at the incoming index is stepped over before the first member is read,
        // whether or not Z1 is present. The first present member's seven values therefore start
        // one slot later than the passed index. Example: an incoming index of 10 reads Z1 from
        // slots 11 through 17.
        _currentAI++;
        if (mySquad.Z1 != null)
        {
            // Reads the position, then the rotation. The seventh value is left for setDead after
            // the pose is applied.
            vPlace.x = myAI[_currentAI];
            _currentAI++;
            vPlace.y = myAI[_currentAI];
            _currentAI++;
            vPlace.z = myAI[_currentAI];
            _currentAI++;
            vRot.x = myAI[_currentAI];
            _currentAI++;
            vRot.y = myAI[_currentAI];
            _currentAI++;
            vRot.z = myAI[_currentAI];
            _currentAI++;
            // The position is applied in the parent's local space, while eulerAngles sets a
            // world-space rotation.
            mySquad.Z1.transform.localPosition =vPlace;
            mySquad.Z1.transform.eulerAngles = vRot;
            // The value after the rotation is passed unchanged through SendMessage, and the zombie
            // decides how to interpret it.
            mySquad.Z1.SendMessage("setDead", myAI[_currentAI]);
            // _currentAI now points at the first value of the next present member.
            _currentAI++;
        }
        // Continuing the example of an incoming index of 10: if Z1 is present, Z2 reads slots 18
        // through 24. If Z1 is null, Z2 starts at 11 instead.
        if (mySquad.Z2 != null)
        {
            vPlace.x = myAI[_currentAI];
            _currentAI++;
            vPlace.y = myAI[_currentAI];
            _currentAI++;
            vPlace.z = myAI[_currentAI];
            _currentAI++;
            vRot.x = myAI[_currentAI];
            _currentAI++;
            vRot.y = myAI[_currentAI];
            _currentAI++;
            vRot.z = myAI[_currentAI];
            _currentAI++;
            mySquad.Z2.transform.localPosition = vPlace;
            mySquad.Z2.transform.eulerAngles = vRot;
            mySquad.Z2.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;
        }
        // With every earlier member present and an incoming index of 10, Z3 reads slots 25 through
        // 31. Each earlier null member shifts the start down by seven.
        if (mySquad.Z3 != null)
        {
            vPlace.x = myAI[_currentAI];
            _currentAI++;
            vPlace.y = myAI[_currentAI];
            _currentAI++;
            vPlace.z = myAI[_currentAI];
            _currentAI++;
            vRot.x = myAI[_currentAI];
            _currentAI++;
            vRot.y = myAI[_currentAI];
            _currentAI++;
            vRot.z = myAI[_currentAI];
            _currentAI++;
            mySquad.Z3.transform.localPosition= vPlace;
            mySquad.Z3.transform.eulerAngles = vRot;
            mySquad.Z3.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;
        }
        // Z4 reads slots 32 through 38 when Z1 to Z3 are all present, starting from index 10.
        if (mySquad.Z4 != null)
        {
            vPlace.x = myAI[_currentAI];
            _currentAI++;
            vPlace.y = myAI[_currentAI];
            _currentAI++;
            vPlace.z = myAI[_currentAI];
            _currentAI++;
            vRot.x = myAI[_currentAI];
            _currentAI++;
            vRot.y = myAI[_currentAI];
            _currentAI++;
            vRot.z = myAI[_currentAI];
            _currentAI++;
            mySquad.Z4.transform.localPosition = vPlace;
            mySquad.Z4.transform.eulerAngles = vRot;
            mySquad.Z4.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;
        }
        // Z5 starts at slot 39 under the same assumption, and each member adds seven.
        if (mySquad.Z5 != null)
        {
            vPlace.x = myAI[_currentAI];
            _currentAI++;
            vPlace.y = myAI[_currentAI];
            _currentAI++;
            vPlace.z = myAI[_currentAI];
            _currentAI++;
            vRot.x = myAI[_currentAI];
            _currentAI++;
            vRot.y = myAI[_currentAI];
            _currentAI++;
            vRot.z = myAI[_currentAI];
            _currentAI++;
            mySquad.Z5.transform.localPosition= vPlace;
            mySquad.Z5.transform.eulerAngles = vRot;
            mySquad.Z5.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;
        }
        // Z6 starts at slot 46 when all earlier members are present and the incoming index is 10.
        if (mySquad.Z6 != null)
        {
            vPlace.x = myAI[_currentAI];
            _currentAI++;
            vPlace.y = myAI[_currentAI];
            _currentAI++;
            vPlace.z = myAI[_currentAI];
            _currentAI++;
            vRot.x = myAI[_currentAI];
            _currentAI++;
            vRot.y = myAI[_currentAI];
            _currentAI++;
            vRot.z = myAI[_currentAI];
            _currentAI++;
            mySquad.Z6.transform.localPosition= vPlace;
            mySquad.Z6.transform.eulerAngles = vRot;
            mySquad.Z6.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;
        }
        // Z7 starts at slot 53 in the same all-present example.
        if (mySquad.Z7 != null)
        {
            vPlace.x = myAI[_currentAI];
            _currentAI++;
            vPlace.y = myAI[_currentAI];
            _currentAI++;
            vPlace.z = myAI[_currentAI];
            _currentAI++;
            vRot.x = myAI[_currentAI];
            _currentAI++;
            vRot.y = myAI[_currentAI];
            _currentAI++;
            vRot.z = myAI[_currentAI];
            _currentAI++;
            mySquad.Z7.transform.localPosition= vPlace;
            mySquad.Z7.transform.eulerAngles = vRot;
            mySquad.Z7.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;
        }
        // Z8 starts at slot 60 in the same example.
        if (mySquad.Z8 != null)
        {
            vPlace.x = myAI[_currentAI];
            _currentAI++;
            vPlace.y = myAI[_currentAI];
            _currentAI++;
            vPlace.z = myAI[_currentAI];
            _currentAI++;
            vRot.x = myAI[_currentAI];
            _currentAI++;
            vRot.y = myAI[_currentAI];
            _currentAI++;
            vRot.z = myAI[_currentAI];
            _currentAI++;
            mySquad.Z8.transform.localPosition= vPlace;
            mySquad.Z8.transform.eulerAngles = vRot;
            mySquad.Z8.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;
        }
        // Z9 starts at slot 67 in the same example.
        if (mySquad.Z9 != null)
        {
            vPlace.x = myAI[_currentAI];
            _currentAI++;
            vPlace.y = myAI[_currentAI];
            _currentAI++;
            vPlace.z = myAI[_currentAI];
            _currentAI++;
            vRot.x = myAI[_currentAI];
            _currentAI++;
            vRot.y = myAI[_currentAI];
            _currentAI++;
            vRot.z = myAI[_currentAI];
            _currentAI++;
            mySquad.Z9.transform.localPosition= vPlace;
            mySquad.Z9.transform.eulerAngles = vRot;
            mySquad.Z9.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;
        }
        // Z10 starts at slot 74 in the same example.
        if (mySquad.Z10 != null)
        {
            vPlace.x = myAI[_currentAI];
            _currentAI++;
            vPlace.y = myAI[_currentAI];
            _currentAI++;
            vPlace.z = myAI[_currentAI];
            _currentAI++;
            vRot.x = myAI[_currentAI];
            _currentAI++;
            vRot.y = myAI[_currentAI];
            _currentAI++;
            vRot.z = myAI[_currentAI];
            _currentAI++;
            mySquad.Z10.transform.localPosition= vPlace;
            mySquad.Z10.transform.eulerAngles = vRot;
            mySquad.Z10.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;
        }
        // Z11 starts at slot 81 in the same example.
        if (mySquad.Z11 != null)
        {
            vPlace.x = myAI[_currentAI];
            _currentAI++;
            vPlace.y = myAI[_currentAI];
            _currentAI++;
            vPlace.z = myAI[_currentAI];
            _currentAI++;
            vRot.x = myAI[_currentAI];
            _currentAI++;
            vRot.y = myAI[_currentAI];
            _currentAI++;
            vRot.z = myAI[_currentAI];
            _currentAI++;
            mySquad.Z11.transform.localPosition= vPlace;
            mySquad.Z11.transform.eulerAngles = vRot;
            mySquad.Z11.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;
        }
        // Z12 reads slots 88 through 94 in the same example. A full squad therefore uses 85 slots
        // from the incoming index, counting the one stepped over at the start.
        if (mySquad.Z12 != null)
        {
            vPlace.x = myAI[_currentAI];
            _currentAI++;
            vPlace.y = myAI[_currentAI];
            _currentAI++;
            vPlace.z = myAI[_currentAI];
            _currentAI++;
            vRot.x = myAI[_currentAI];
            _currentAI++;
            vRot.y = myAI[_currentAI];
            _currentAI++;
            vRot.z = myAI[_currentAI];
            _currentAI++;
            mySquad.Z12.transform.localPosition= vPlace;
            mySquad.Z12.transform.eulerAngles = vRot;
            mySquad.Z12.SendMessage("setDead", myAI[_currentAI]);
            // _currentAI is an int passed by value, so the position reached here is not seen by
            // the caller. Any caller moving to the next squad has to compute its own offset.
            _currentAI++;
        }
    }
}
