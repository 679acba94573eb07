/*
 * Restores saved pickups, and saves and restores pipe smoke state, for levels 3, 4 and 5, using
 * Easy Save (ES3) float arrays under the keys "BENEATH_Pickup" and "BENEATH_Pipes". LoadPickups
 * reads an array of 8-float pickup records, hides the level's live pickups, rebuilds them from
 * prefabs and then calls LoadLockers. SavePipes walks each active PipesH and packs its ID and two
 * smoke poses into mySavePipes, then writes that array to a default file and, for some save slots,
 * to a slot copy. LoadPipes reads such an array back and matches records to pipes by ID. The pipe
 * methods share mySavePipes and the thePos and theRot fields, so loading works only while the
 * 13-float stride written by SavePipes matches the stride LoadPipes reads.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class QuickSave : MonoBehaviour
{
    /// <summary>
    /// id selects the level: 3, 4 and 5 each have a folder and a file. Any other id takes the level
    /// 5 folder but reads no file, so the method only switches the three folders on and calls
    /// LoadLockers.
    /// </summary>
    public void LoadPickups(int id)
    {
        Debug.Log("load pickups");
        GameObject myFolder;
        int i = 0;
        // Set only right after myPickups is read in this call, so the parse loop never runs on an
        // array left over from an earlier load.
        bool pickCanInstantiate = false;
        // The current level's folder is the default parent, so custom slot loads put restored
        // items under the folder that matches the id.
        myFolder = id == 3 ? myLevel3PickupFolder : (id == 4 ? myLevel4PickupFolder : myLevel5PickupFolder);
        // The default save reads per-level files from MySave/. A custom load reads the slot's
        // folder under MySaves/Mivazo/. Both need canPickup, and both need id 3, 4 or 5.
        if (Load_Custom_Level == false)
        {
            // With canPickup false, nothing is read. The method still switches all folders on at
            // the end and calls LoadLockers.
            if (canPickup == true)
            {
                if (id == 5)
                {
                    if (ES3.FileExists("MySave/mivazo_Pup5.txt"))
                    {
                        myLevel3PickupFolder.active = false;
                        myLevel4PickupFolder.active = false;
                        // Only the file's presence is checked before this read. The whole float
                        // array replaces myPickups.
                        myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySave/mivazo_Pup5.txt");
                        myFolder = myLevel5PickupFolder;
                        pickCanInstantiate = true;
                    }
                }
                else if (id == 4)
                {
                    if (ES3.FileExists("MySave/mivazo_Pup4.txt"))
                    {
                        myLevel3PickupFolder.active = false;
                        myLevel5PickupFolder.active = false;
                        myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySave/mivazo_Pup4.txt");
                        myFolder = myLevel4PickupFolder;
                        pickCanInstantiate = true;
                    }
                }
                else if (id == 3)
                {
                    if (ES3.FileExists("MySave/mivazo_Pup3.txt"))
                    {
                        myLevel4PickupFolder.active = false;
                        myLevel5PickupFolder.active = false;
                        myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySave/mivazo_Pup3.txt");
                        myFolder = myLevel3PickupFolder;
                        pickCanInstantiate = true;
                    }
                }
            }
        }
        else
        {
            if (canPickup == true)
            {
                if (id == 5)
                {
                    // Custom pickup loads only look at slots 1 and 3, each reading its own
                    // Mivazo folder. Other slot numbers leave pickCanInstantiate false and
                    // nothing is restored.
                    if (Load_Custom_Slot == 1)
                    {
                        // Unlike the default branch, custom loads switch no folders off here. The
                        // block after the if/else does that once a file has been read.
                        if (ES3.FileExists("MySaves/Mivazo/Mivazo_1/mivazo_Pup5.txt"))
                        {
                            myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Mivazo/Mivazo_1/mivazo_Pup5.txt");
                            pickCanInstantiate = true;
                        }
                    }
                    // These slot tests are separate ifs, but Load_Custom_Slot holds one value, so
                    // at most one file is read.
                    if (Load_Custom_Slot == 3)
                    {
                        if (ES3.FileExists("MySaves/Mivazo/Mivazo_3/mivazo_Pup5.txt"))
                        {
                            myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Mivazo/Mivazo_3/mivazo_Pup5.txt");
                            pickCanInstantiate = true;
                        }
                    }
                }
                else if (id == 4)
                {
                    if (Load_Custom_Slot == 1)
                    {
                        if (ES3.FileExists("MySaves/Mivazo/Mivazo_1/mivazo_Pup4.txt"))
                        {
                            myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Mivazo/Mivazo_1/mivazo_Pup4.txt");
                            pickCanInstantiate = true;
                        }
                    }
                    if (Load_Custom_Slot == 3)
                    {
                        if (ES3.FileExists("MySaves/Mivazo/Mivazo_3/mivazo_Pup4.txt"))
                        {
                            myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Mivazo/Mivazo_3/mivazo_Pup4.txt");
                            pickCanInstantiate = true;
                        }
                    }
                }
                else if (id == 3)
                {
                    if (Load_Custom_Slot == 1)
                    {
                        if (ES3.FileExists("MySaves/Mivazo/Mivazo_1/mivazo_Pup3.txt"))
                        {
                            myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Mivazo/Mivazo_1/mivazo_Pup3.txt");
                            pickCanInstantiate = true;
                        }
                    }
                    if (Load_Custom_Slot == 3)
                    {
                        if (ES3.FileExists("MySaves/Mivazo/Mivazo_3/mivazo_Pup3.txt"))
                        {
                            myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Mivazo/Mivazo_3/mivazo_Pup3.txt");
                            pickCanInstantiate = true;
                        }
                    }
                }
            }
        }
        if (pickCanInstantiate == true)
        {
            // The other levels' folders are switched off, then every active ItemsPick is switched
            // off before the saved ones are created, so items that were already collected do not
            // come back. This happens only when a save file was found. With no file the level
            // keeps its placed items.
            if (myFolder != myLevel3PickupFolder) myLevel3PickupFolder.active = false;
            if (myFolder != myLevel4PickupFolder) myLevel4PickupFolder.active = false;
            if (myFolder != myLevel5PickupFolder) myLevel5PickupFolder.active = false;
            // FindObjectsOfType returns only active objects. Items under the folders that were
            // just switched off are not found and are left as they are, so only items in myFolder,
            // or outside the three folders, are hidden.
            foreach (ItemsPick _item in FindObjectsOfType<ItemsPick>())
            {
                // The old items are hidden, not destroyed. Their own active flag stays false, so
                // they remain hidden after the folders are switched back on at the end.
                _item.gameObject.active = false;
            }

            i = 0;
            // Each record is 8 floats: type code, save ID, position x, y, z, then Euler rotation
            // x, y, z. A matching branch advances i seven times and the loop's i++ makes eight, so
            // records must sit back to back for the next type code to line up.
            for (; i < 4490 && i < myPickups.Length - 7; i++)
            {
                // A value that matches no type code is skipped one float at a time, so zero
                // padding would read as glock records (code 0). The loop stops at 4490, or
                // earlier in a shorter array, where its last whole record can start. A record
                // that starts near 4490 can read past 4490.
                if (myPickups[i] == 8) //drug 
                {
                    // Example: floats [8, 12, 1, 2, 3, 0, 90, 0] starting at i = 0 create a _Drugs
                    // copy at (1, 2, 3) with rotation (0, 90, 0), send setID 8 and setSaveID 12,
                    // and leave i at 7, so the loop's increment puts the next record at 8. setID
                    // receives the type code because id2 is read before i moves.
                    float id2 = myPickups[i];
                    i++;
                    float ts = myPickups[i];
                    // The copy is created first and posed in the same call. The position and
                    // rotation come from the following six floats.
                    GameObject drug = Instantiate(_Drugs);
                    i++;
                    var posX = myPickups[i];
                    i++;
                    var posY = myPickups[i];
                    i++;
                    var posZ = myPickups[i];
                    drug.transform.position = new Vector3(posX, posY, posZ);
                    i++;
                    var rotX = myPickups[i];
                    i++;
                    var rotY = myPickups[i];
                    i++;
                    var rotZ = myPickups[i];
                    drug.transform.eulerAngles = new Vector3(rotX, rotY, rotZ);
                    // Assigning Transform.parent keeps the world pose, so the stored values apply
                    // as world coordinates, not as offsets from the folder.
                    drug.transform.parent = myFolder.transform;
                    // SendMessage calls setID and setSaveID on the new object's components that
                    // define them. The first gets the type code and the second gets the saved ID
                    // float.
                    drug.SendMessage("setID", id2);
                    drug.SendMessage("setSaveID", ts);
                }
                else if (myPickups[i] == 0)//glock
                {

                    // Same 8-float layout as the drug record. Only the prefab and the code, 0,
                    // differ, and setID receives 0.
                    float id1 = myPickups[i];
                    i++;
                    float ts = myPickups[i];
                    GameObject glock = Instantiate(_Glock);
                    i++;
                    var posX = myPickups[i];
                    i++;
                    var posY = myPickups[i];
                    i++;
                    var posZ = myPickups[i];
                    glock.transform.position = new Vector3(posX, posY, posZ);
                    i++;
                    var rotX = myPickups[i];
                    i++;
                    var rotY = myPickups[i];
                    i++;
                    var rotZ = myPickups[i];
                    glock.transform.eulerAngles = new Vector3(rotX, rotY, rotZ);
                    glock.transform.parent = myFolder.transform;
                    glock.SendMessage("setID", id1);
                    glock.SendMessage("setSaveID", ts);
                }
                else if (myPickups[i] == 1)// shotgun
                {
                    float id2 = myPickups[i];
                    i++;
                    float ts = myPickups[i];
                    // Code 1 spawns _Shotgun. The pose and the two messages follow the shared
                    // layout.
                    GameObject shotgun2 = Instantiate(_Shotgun);
                    i++;
                    var posX = myPickups[i];
                    i++;
                    var posY = myPickups[i];
                    i++;
                    var posZ = myPickups[i];
                    shotgun2.transform.position = new Vector3(posX, posY, posZ);
                    i++;
                    var rotX = myPickups[i];
                    i++;
                    var rotY = myPickups[i];
                    i++;
                    var rotZ = myPickups[i];
                    shotgun2.transform.eulerAngles = new Vector3(rotX, rotY, rotZ);
                    shotgun2.transform.parent = myFolder.transform;
                    shotgun2.SendMessage("setID", id2);
                    shotgun2.SendMessage("setSaveID", ts);
                }
                else if (myPickups[i] == 2)//scar
                {
                    float id3 = myPickups[i];
                    i++;
                    float ts = myPickups[i];
                    // Code 2 spawns _Scar with the same pose and message steps.
                    GameObject scar = Instantiate(_Scar);
                    i++;
                    var posX = myPickups[i];
                    i++;
                    var posY = myPickups[i];
                    i++;
                    var posZ = myPickups[i];
                    scar.transform.position = new Vector3(posX, posY, posZ);
                    i++;
                    var rotX = myPickups[i];
                    i++;
                    var rotY = myPickups[i];
                    i++;
                    var rotZ = myPickups[i];
                    scar.transform.eulerAngles = new Vector3(rotX, rotY, rotZ);
                    scar.transform.parent = myFolder.transform;
                    scar.SendMessage("setID", id3);
                    scar.SendMessage("setSaveID", ts);
                }
                else if (myPickups[i] == 4)//ammo 
                {
                    float id1 = myPickups[i];
                    i++;
                    float ts = myPickups[i];
                    GameObject ammo = Instantiate(_PistolAmmo_Box);
                    i++;
                    var posX = myPickups[i];
                    i++;
                    var posY = myPickups[i];
                    i++;
                    var posZ = myPickups[i];
                    ammo.transform.position = new Vector3(posX, posY, posZ);
                    i++;
                    var rotX = myPickups[i];
                    i++;
                    var rotY = myPickups[i];
                    i++;
                    var rotZ = myPickups[i];
                    ammo.transform.eulerAngles = new Vector3(rotX, rotY, rotZ);
                    ammo.transform.parent = myFolder.transform;
                    ammo.SendMessage("setID", id1);
                    ammo.SendMessage("setSaveID", ts);
                }
                else if (myPickups[i] == 5)
                {
                    float id1 = myPickups[i];
                    i++;
                    float ts = myPickups[i];
                    // Code 5 spawns _ShotgunAmmoBox. Its record width is eight floats like all the
                    // others.
                    GameObject ammo = Instantiate(_ShotgunAmmoBox);
                    i++;
                    var posX = myPickups[i];
                    i++;
                    var posY = myPickups[i];
                    i++;
                    var posZ = myPickups[i];
                    ammo.transform.position = new Vector3(posX, posY, posZ);
                    i++;
                    var rotX = myPickups[i];
                    i++;
                    var rotY = myPickups[i];
                    i++;
                    var rotZ = myPickups[i];
                    ammo.transform.eulerAngles = new Vector3(rotX, rotY, rotZ);
                    ammo.transform.parent = myFolder.transform;
                    ammo.SendMessage("setID", id1);
                    ammo.SendMessage("setSaveID", ts);
                }
                else if (myPickups[i] == 7)// grenade
                {
                    float id1 = myPickups[i];
                    i++;
                    float ts = myPickups[i];
                    // Code 7 spawns _Grenades, and setID receives 7.
                    GameObject grenades = Instantiate(_Grenades);
                    i++;
                    var posX = myPickups[i];
                    i++;
                    var posY = myPickups[i];
                    i++;
                    var posZ = myPickups[i];
                    grenades.transform.position = new Vector3(posX, posY, posZ);
                    i++;
                    var rotX = myPickups[i];
                    i++;
                    var rotY = myPickups[i];
                    i++;
                    var rotZ = myPickups[i];
                    grenades.transform.eulerAngles = new Vector3(rotX, rotY, rotZ);
                    grenades.transform.parent = myFolder.transform;
                    grenades.SendMessage("setID", id1);
                    grenades.SendMessage("setSaveID", ts);
                }
                else if (myPickups[i] == 6)//pistol box
                {
                    float id1 = myPickups[i];
                    i++;
                    float ts = myPickups[i];
                    GameObject ammo = Instantiate(_PistolAmmo_Box);
                    i++;
                    var posX = myPickups[i];
                    i++;
                    var posY = myPickups[i];
                    i++;
                    var posZ = myPickups[i];
                    ammo.transform.position = new Vector3(posX, posY, posZ);
                    i++;
                    var rotX = myPickups[i];
                    i++;
                    var rotY = myPickups[i];
                    i++;
                    var rotZ = myPickups[i];
                    ammo.transform.eulerAngles = new Vector3(rotX, rotY, rotZ);
                    ammo.transform.parent = myFolder.transform;
                    ammo.SendMessage("setID", id1);
                    ammo.SendMessage("setSaveID", ts);
                }
                else if (myPickups[i] == 78)//parts1
                {
                    float id00 = myPickups[i];
                    i++;
                    float ts = myPickups[i];
                    // Codes 78 to 81 spawn the three weapon part prefabs and the paint prefab, and
                    // setID receives 78, 79, 80 or 81 respectively.
                    GameObject part1 = Instantiate(_Weapon_Parts_1);
                    i++;
                    var posX = myPickups[i];
                    i++;
                    var posY = myPickups[i];
                    i++;
                    var posZ = myPickups[i];
                    part1.transform.position = new Vector3(posX, posY, posZ);
                    i++;
                    var rotX = myPickups[i];
                    i++;
                    var rotY = myPickups[i];
                    i++;
                    var rotZ = myPickups[i];
                    part1.transform.eulerAngles = new Vector3(rotX, rotY, rotZ);
                    part1.transform.parent = myFolder.transform;
                    part1.SendMessage("setID", id00);
                    part1.SendMessage("setSaveID", ts);
                }
                else if (myPickups[i] == 79)//parts2
                {
                    float id00 = myPickups[i];
                    i++;
                    float ts = myPickups[i];
                    GameObject part1 = Instantiate(_Weapon_Parts_2);
                    i++;
                    var posX = myPickups[i];
                    i++;
                    var posY = myPickups[i];
                    i++;
                    var posZ = myPickups[i];
                    part1.transform.position = new Vector3(posX, posY, posZ);
                    i++;
                    var rotX = myPickups[i];
                    i++;
                    var rotY = myPickups[i];
                    i++;
                    var rotZ = myPickups[i];
                    part1.transform.eulerAngles = new Vector3(rotX, rotY, rotZ);
                    part1.transform.parent = myFolder.transform;
                    part1.SendMessage("setID", id00);
                    part1.SendMessage("setSaveID", ts);
                }
                else if (myPickups[i] == 80)//parts3
                {
                    float id00 = myPickups[i];
                    i++;
                    float ts = myPickups[i];
                    GameObject part1 = Instantiate(_Weapon_Parts_3);
                    i++;
                    var posX = myPickups[i];
                    i++;
                    var posY = myPickups[i];
                    i++;
                    var posZ = myPickups[i];
                    part1.transform.position = new Vector3(posX, posY, posZ);
                    i++;
                    var rotX = myPickups[i];
                    i++;
                    var rotY = myPickups[i];
                    i++;
                    var rotZ = myPickups[i];
                    part1.transform.eulerAngles = new Vector3(rotX, rotY, rotZ);
                    part1.transform.parent = myFolder.transform;
                    part1.SendMessage("setID", id00);
                    part1.SendMessage("setSaveID", ts);
                }
                else if (myPickups[i] == 81)//paint
                {
                    float id00 = myPickups[i];
                    i++;
                    float ts = myPickups[i];
                    GameObject part1 = Instantiate(_Paint_Parts);
                    i++;
                    var posX = myPickups[i];
                    i++;
                    var posY = myPickups[i];
                    i++;
                    var posZ = myPickups[i];
                    part1.transform.position = new Vector3(posX, posY, posZ);
                    i++;
                    var rotX = myPickups[i];
                    i++;
                    var rotY = myPickups[i];
                    i++;
                    var rotZ = myPickups[i];
                    part1.transform.eulerAngles = new Vector3(rotX, rotY, rotZ);
                    part1.transform.parent = myFolder.transform;
                    part1.SendMessage("setID", id00);
                    part1.SendMessage("setSaveID", ts);
                }
                else if (myPickups[i] == -6)//mp9
                {
                    float id1 = myPickups[i];
                    i++;
                    float ts = myPickups[i];
                    // The negative codes -6 and -9 are matched by exact float equality. Whole
                    // numbers stored as floats compare exactly, so these branches match as saved.
                    GameObject MP9 = Instantiate(_MP9);
                    i++;
                    var posX = myPickups[i];
                    i++;
                    var posY = myPickups[i];
                    i++;
                    var posZ = myPickups[i];
                    MP9.transform.position = new Vector3(posX, posY, posZ);
                    i++;
                    var rotX = myPickups[i];
                    i++;
                    var rotY = myPickups[i];
                    i++;
                    var rotZ = myPickups[i];
                    MP9.transform.eulerAngles = new Vector3(rotX, rotY, rotZ);
                    MP9.transform.parent = myFolder.transform;
                    MP9.SendMessage("setID", id1);
                    MP9.SendMessage("setSaveID", ts);
                }
                else if (myPickups[i] == -9)//mp5
                {
                    float id1 = myPickups[i];
                    i++;
                    float ts = myPickups[i];
                    GameObject MP5 = Instantiate(_MP5);
                    i++;
                    var posX = myPickups[i];
                    i++;
                    var posY = myPickups[i];
                    i++;
                    var posZ = myPickups[i];
                    MP5.transform.position = new Vector3(posX, posY, posZ);
                    i++;
                    var rotX = myPickups[i];
                    i++;
                    var rotY = myPickups[i];
                    i++;
                    var rotZ = myPickups[i];
                    MP5.transform.eulerAngles = new Vector3(rotX, rotY, rotZ);
                    MP5.transform.parent = myFolder.transform;
                    MP5.SendMessage("setID", id1);
                    MP5.SendMessage("setSaveID", ts);
                }
                else if (myPickups[i] == 9)//SMG Ammo10mm
                {
                    float id1 = myPickups[i];
                    i++;
                    float ts = myPickups[i];
                    // Code 9 spawns _SMG_10mm_Ammo and is the last case tested. After it, the
                    // loop's increment lands on the next record's type code.
                    GameObject SMG_ammo = Instantiate(_SMG_10mm_Ammo);
                    i++;
                    var posX = myPickups[i];
                    i++;
                    var posY = myPickups[i];
                    i++;
                    var posZ = myPickups[i];
                    SMG_ammo.transform.position = new Vector3(posX, posY, posZ);
                    i++;
                    var rotX = myPickups[i];
                    i++;
                    var rotY = myPickups[i];
                    i++;
                    var rotZ = myPickups[i];
                    SMG_ammo.transform.eulerAngles = new Vector3(rotX, rotY, rotZ);
                    SMG_ammo.transform.parent = myFolder.transform;
                    SMG_ammo.SendMessage("setID", id1);
                    SMG_ammo.SendMessage("setSaveID", ts);
                }
            }

        }
        // Runs on every path, so all three folders end active even when no file was read or the id
        // matched no level.
        myLevel3PickupFolder.active = true;
        myLevel4PickupFolder.active = true;
        myLevel5PickupFolder.active = true;
        // LoadLockers is called with the same id on every path, after the folders are back on.
        LoadLockers(id);
    }
    /// <summary>
    /// Packs one record per active PipesH into mySavePipes from index 0. Each record holds the pipe
    /// ID, then smoke 1's position and rotation, then smoke 2's position and rotation, with zeros
    /// for a missing smoke, so a pipe normally takes 13 floats. The array is not cleared first, so
    /// slots past the last record keep earlier values. It must hold 13 floats per pipe, or writing
    /// throws an IndexOutOfRangeException.
    /// </summary>
    public void SavePipes(int id)
    {
        // i is the write cursor shared by all pipes, so records are packed back to back in the
        // order FindObjectsOfType returns them.
        int i = 0;

        PipesH pk;
        int pipes = 0;
        // Set when a smoke that the count expects is missing. Once it is set, nothing is written
        // to disk at the end, although the loop still fills the array for the remaining pipes.
        bool canSavePipes = false;
        foreach (PipesH _package in FindObjectsOfType<PipesH>())
        {
            pk = _package.GetComponent<PipesH>();
            mySavePipes[i] = pk.ID;
            i++;
            // numSmokes is recounted from the smoke objects that still exist, and a destroyed
            // Unity object compares equal to null. A count of 1 looks only at smoke1Inst, so if
            // smoke1Inst is gone the count drops to 0.
            if(pk.numSmokes == 1)//fix for pipe bug 13-7-2021
            {
                pipes = 0;
                if (pk.smoke1Inst != null)
                {
                    pipes++;
                }
                pk.numSmokes = pipes;
            }
            else if(pk.numSmokes >= 2)
            {
                // A count of 2 or more is recounted from both smokes. Example: numSmokes 2 with
                // smoke1Inst destroyed and smoke2Inst alive becomes 1, which sends the pipe to the
                // smoke-2-only layout below.
                pipes = 0;
                if (pk.smoke1Inst != null)
                {
                    pipes++;
                }
                if (pk.smoke2Inst != null)
                {
                    pipes++;
                }
                pk.numSmokes = pipes;
            }
            // With no smoke left, all 12 pose slots are zero. LoadPipes then passes zero position
            // and rotation vectors to both smokes of that pipe.
            if (pk.numSmokes == 0)
            {
                mySavePipes[i] = 0;
                i++;
                mySavePipes[i] = 0;
                i++;
                mySavePipes[i] = 0;
                i++;
                mySavePipes[i] = 0;
                i++;
                mySavePipes[i] = 0;
                i++;
                mySavePipes[i] = 0;
                i++;
                mySavePipes[i] = 0;
                i++;
                mySavePipes[i] = 0;
                i++;
                mySavePipes[i] = 0;
                i++;
                mySavePipes[i] = 0;
                i++;
                mySavePipes[i] = 0;
                i++;
                mySavePipes[i] = 0;
                i++;
                
            }
            else if (pk.numSmokes == 1)
            {

                // smoke1Inst is tested first. When it exists, its pose fills the first six slots
                // and the zeros after the if/else fill smoke 2's six.
                if (pk.smoke1Inst)
                {
                    mySavePipes[i] = pk.smoke1Inst.transform.position.x;
                    i++;
                    mySavePipes[i] = pk.smoke1Inst.transform.position.y;
                    i++;
                    mySavePipes[i] = pk.smoke1Inst.transform.position.z;
                    i++;
                    
                    mySavePipes[i] = pk.smoke1Inst.transform.eulerAngles.x;
                    i++;
                    mySavePipes[i] = pk.smoke1Inst.transform.eulerAngles.y;
                    i++;
                    mySavePipes[i] = pk.smoke1Inst.transform.eulerAngles.z;
                    i++;
                }
                else if (pk.smoke2Inst)
                {
                    // Only smoke 2 survives: smoke 1's slots are zero and smoke 2 keeps its own.
                    for (int z = 0; z < 6; z++) { mySavePipes[i] = 0; i++; }
                    mySavePipes[i] = pk.smoke2Inst.transform.position.x;
                    i++;
                    mySavePipes[i] = pk.smoke2Inst.transform.position.y;
                    i++;
                    mySavePipes[i] = pk.smoke2Inst.transform.position.z;
                    i++;
                    mySavePipes[i] = pk.smoke2Inst.transform.eulerAngles.x;
                    i++;
                    mySavePipes[i] = pk.smoke2Inst.transform.eulerAngles.y;
                    i++;
                    mySavePipes[i] = pk.smoke2Inst.transform.eulerAngles.z;
                    i++;
                    // continue skips the six trailing zeros below, which would otherwise stretch
                    // this record to 19 floats and shift every later record. Example: pipe 42 with
                    // only smoke 2 at (1, 2, 3), rotated (0, 90, 0), gives [42, 0, 0, 0, 0, 0, 0,
                    // 1, 2, 3, 0, 90, 0].
                    continue;
                }
                else
                {
                    // Reached only when the count is 1 but neither smoke object exists. This
                    // record then gets just six zeros after its ID, and the flag blocks the disk
                    // write.
                    canSavePipes = true;
                }
                // These zeros stand for smoke 2 and complete the 13 floats after smoke 1's pose.
                mySavePipes[i] = 0;
                i++;
                mySavePipes[i] = 0;
                i++;
                mySavePipes[i] = 0;
                i++;
                mySavePipes[i] = 0;
                i++;
                mySavePipes[i] = 0;
                i++;
                mySavePipes[i] = 0;
                i++;
            }
            else if (pk.numSmokes >= 2)
            {
                // After the recount, 2 means both smokes exist, so both poses are written, smoke 1
                // first and then smoke 2.
                if (pk.smoke1Inst)
                {
                    mySavePipes[i] = pk.smoke1Inst.transform.position.x;
                    i++;
                    mySavePipes[i] = pk.smoke1Inst.transform.position.y;
                    i++;
                    mySavePipes[i] = pk.smoke1Inst.transform.position.z;
                    i++;
                    
                    mySavePipes[i] = pk.smoke1Inst.transform.eulerAngles.x;
                    i++;
                    mySavePipes[i] = pk.smoke1Inst.transform.eulerAngles.y;
                    i++;
                    mySavePipes[i] = pk.smoke1Inst.transform.eulerAngles.z;
                    i++;
                }
                else
                {
                    canSavePipes = true;
                }
                if (pk.smoke1Inst)
                {
                    mySavePipes[i] = pk.smoke2Inst.transform.position.x;
                    i++;
                    mySavePipes[i] = pk.smoke2Inst.transform.position.y;
                    i++;
                    mySavePipes[i] = pk.smoke2Inst.transform.position.z;
                    i++;

                    mySavePipes[i] = pk.smoke2Inst.transform.eulerAngles.x;
                    i++;
                    mySavePipes[i] = pk.smoke2Inst.transform.eulerAngles.y;
                    i++;
                    mySavePipes[i] = pk.smoke2Inst.transform.eulerAngles.z;
                    i++;
                }
                else
                {
                    canSavePipes = true;
                }
            }
        }

        // The write happens only while the flag stayed false, meaning every expected smoke was
        // present for every pipe.
        if (canSavePipes == false)
        {
            // The default copy goes to MySave/mivazo_savePI plus the id, which LoadPipes reads
            // when Load_Custom_Level is false. An id other than 3, 4 or 5 writes no file, neither
            // here nor in the slot block.
            if (id == 3)
            {
                ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, "MySave/mivazo_savePI3.txt");

            }
            else if (id == 4)
            {
                ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, "MySave/mivazo_savePI4.txt");

            }
            else if (id == 5)
            {
                ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, "MySave/mivazo_savePI5.txt");
            }
            // Only currentSaveID values 1, 3, 5, 7, 8, 9, 11 and 12 produce a slot copy. Any other
            // value leaves saveSlot empty and skips the second write.
            string saveSlot = "";
            if (currentSaveID == 1)
            {
                saveSlot = "Mivazo_1";
            }
            if (currentSaveID == 3)
            {
                saveSlot = "Mivazo_3";
            }
            if (currentSaveID == 5)
            {
                saveSlot = "Mivazo_5";
            }
            if (currentSaveID == 7)
            {
                saveSlot = "Mivazo_7";
            }
            if (currentSaveID == 8)
            {
                saveSlot = "Mivazo_8";
            }
            if (currentSaveID == 9)
            {
                saveSlot = "Mivazo_9";
            }
            if (currentSaveID == 11)
            {
                saveSlot = "Mivazo_11";
            }
            if (currentSaveID == 12)
            {
                saveSlot = "Mivazo_12";
            }
            // The slot path is Path_to_Save, then the slot folder, then the file name. For
            // example, slot 3 with id 4 gives Path_to_Save + "Mivazo_3/mivazo_savePI4.txt". The
            // same array is written to both the default and slot files.
            if (saveSlot != "")
            {
                if (id == 3)
                {
                    string c = Path_to_Save + saveSlot + "/mivazo_savePI3.txt";
                    ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, c);

                }
                else if (id == 4)
                {
                    string c = Path_to_Save + saveSlot + "/mivazo_savePI4.txt";
                    ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, c);

                }
                else if (id == 5)
                {
                    string c = Path_to_Save + saveSlot + "/mivazo_savePI5.txt";
                    ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, c);
                }
            }
        }
    }
    /// <summary>
    /// Fills mySavePipes from a file chosen by Load_Custom_Level, id and slot, then gives each
    /// active pipe the two smoke poses from the record whose first float equals its ID. Unlike
    /// LoadPickups, no FileExists check comes before these reads. If id or slot matches no case,
    /// mySavePipes keeps whatever it held before, for example the array packed by the last
    /// SavePipes.
    /// </summary>
    public void LoadPipes(int id)
    {
        // The default files are the same MySave paths that SavePipes writes for ids 3, 4 and 5.
        if (Load_Custom_Level == false)
        {
            if (id == 3)
            {
                mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySave/mivazo_savePI3.txt");
            }
            else if (id == 4)
            {
                mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySave/mivazo_savePI4.txt");

            }
            else if (id == 5)
            {
                mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySave/mivazo_savePI5.txt");
            }
        }
        else
        {
            if (id == 3)
            {
                // Custom loads accept slots 1, 3, 5, 7, 8, 9, 11, 12 and 14, each reading this
                // id's file from its own MySaves/Mivazo/Mivazo_N folder.
                if (Load_Custom_Slot == 1)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Mivazo/Mivazo_1/mivazo_savePI3.txt");

                }                
                if (Load_Custom_Slot == 3)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Mivazo/Mivazo_3/mivazo_savePI3.txt");

                }
                if (Load_Custom_Slot == 5)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Mivazo/Mivazo_5/mivazo_savePI3.txt");

                }
                if (Load_Custom_Slot == 7)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Mivazo/Mivazo_7/mivazo_savePI3.txt");

                }
                if (Load_Custom_Slot == 8)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Mivazo/Mivazo_8/mivazo_savePI3.txt");

                }
                if (Load_Custom_Slot == 9)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Mivazo/Mivazo_9/mivazo_savePI3.txt");

                }
                if (Load_Custom_Slot == 11)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Mivazo/Mivazo_11/mivazo_savePI3.txt");

                }
                if (Load_Custom_Slot == 12)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Mivazo/Mivazo_12/mivazo_savePI3.txt");

                }
                if (Load_Custom_Slot == 14)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Mivazo/Mivazo_14/mivazo_savePI3.txt");

                }
            }

            else if (id == 4)
            {
                if (Load_Custom_Slot == 1)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Mivazo/Mivazo_1/mivazo_savePI4.txt");

                }                
                if (Load_Custom_Slot == 3)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Mivazo/Mivazo_3/mivazo_savePI4.txt");

                }
                if (Load_Custom_Slot == 5)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Mivazo/Mivazo_5/mivazo_savePI4.txt");

                }
                if (Load_Custom_Slot == 7)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Mivazo/Mivazo_7/mivazo_savePI4.txt");

                }
                if (Load_Custom_Slot == 8)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Mivazo/Mivazo_8/mivazo_savePI4.txt");

                }
                if (Load_Custom_Slot == 9)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Mivazo/Mivazo_9/mivazo_savePI4.txt");

                }
                if (Load_Custom_Slot == 11)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Mivazo/Mivazo_11/mivazo_savePI4.txt");

                }
                if (Load_Custom_Slot == 12)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Mivazo/Mivazo_12/mivazo_savePI4.txt");

                }
                if (Load_Custom_Slot == 14)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Mivazo/Mivazo_14/mivazo_savePI4.txt");

                }
            }
            else if (id == 5)
            {
                if (Load_Custom_Slot == 1)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Mivazo/Mivazo_1/mivazo_savePI5.txt");

                }                
                if (Load_Custom_Slot == 3)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Mivazo/Mivazo_3/mivazo_savePI5.txt");

                }
                if (Load_Custom_Slot == 5)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Mivazo/Mivazo_5/mivazo_savePI5.txt");

                }
                if (Load_Custom_Slot == 7)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Mivazo/Mivazo_7/mivazo_savePI5.txt");

                }
                if (Load_Custom_Slot == 8)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Mivazo/Mivazo_8/mivazo_savePI5.txt");

                }
                if (Load_Custom_Slot == 9)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Mivazo/Mivazo_9/mivazo_savePI5.txt");

                }
                if (Load_Custom_Slot == 11)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Mivazo/Mivazo_11/mivazo_savePI5.txt");

                }
                if (Load_Custom_Slot == 12)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Mivazo/Mivazo_12/mivazo_savePI5.txt");

                }
                if (Load_Custom_Slot == 14)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Mivazo/Mivazo_14/mivazo_savePI5.txt");

                }
            }
        }
        PipesH a;
        // Every active pipe scans from record 0, so the work grows with the number of pipes times
        // the number of records.
        foreach (PipesH _pipe in FindObjectsOfType<PipesH>())
        {
            a = _pipe.GetComponent<PipesH>();
            // This checks the ID at the start of each 13-float record, stops at the first match and
            // reads the next 12 floats as two smoke transforms. The loop reads up to index 4990
            // plus 12, so the array has to be at least that long.
            for (int i2 = 0; i2 < 4990; i2 += 13)
            {
                // The ID is compared as a float with ==. A pipe whose ID is not found is left
                // untouched. Example: with records for IDs 10 and 42, pipe 42 matches at i2 = 13
                // and reads floats 14 to 25.
                if (mySavePipes[i2] == a.ID)
                {
                    // Moving i2 inside the match is safe because break leaves the loop before the
                    // 13-step stride is applied again.
                    i2++;
                    var posX = mySavePipes[i2];
                    i2++;
                    var posY = mySavePipes[i2];
                    i2++;
                    var posZ = mySavePipes[i2];
                    i2++;
                    var rotX = mySavePipes[i2];
                    i2++;
                    var rotY = mySavePipes[i2];
                    i2++;
                    var rotZ = mySavePipes[i2];
                    // thePos and theRot are shared fields filled for smoke 1 and passed on before
                    // being overwritten with smoke 2's values, so the setter calls must stay
                    // between the two fills.
                    thePos.x = posX;
                    thePos.y = posY;
                    thePos.z = posZ;
                    theRot.x = rotX;
                    theRot.y = rotY;
                    theRot.z = rotZ;
                    // Zeroed records from SavePipes reach these setters too, as position (0, 0, 0)
                    // and rotation (0, 0, 0).
                    a.SetPosSmoke1(thePos);
                    a.SetRotSmoke1(theRot);
                    i2++;
                    posX = mySavePipes[i2];
                    i2++;
                    posY = mySavePipes[i2];
                    i2++;
                    posZ = mySavePipes[i2];
                    i2++;
                    rotX = mySavePipes[i2];
                    i2++;
                    rotY = mySavePipes[i2];
                    i2++;
                    rotZ = mySavePipes[i2];
                    thePos.x = posX;
                    thePos.y = posY;
                    thePos.z = posZ;
                    theRot.x = rotX;
                    theRot.y = rotY;
                    theRot.z = rotZ;
                    a.SetPosSmoke2(thePos);
                    a.SetRotSmoke2(theRot);
                    // break ends the scan at the first match, so if two records carry the same ID,
                    // only the earlier one is used.
                    break;
                }
            }
        }
    }
}
