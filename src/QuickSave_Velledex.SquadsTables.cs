/*
 * Saves and restores per-level state through the ES3 library: which breakable wooden tables have
 * lost joints, and the position and rotation of each AI squad soldier, with zombie groups handed
 * to separate zombie routines. SaveWoodenTables and SaveAI fill a shared buffer (myWoodBreak or
 * myAI) and write it under the key BENEATH_Tables or BENEATH_AI to a fixed MySave file, plus a
 * second copy in a folder under Path_to_Save. LoadWoodenTables and LoadAI read one of those copies
 * back, chosen by Load_Custom_Level, and apply it to scene objects. The flat arrays carry no field
 * names, so save and load must walk objects in the same fixed order. Two short coroutines hide a
 * door and fade out a black overlay after fixed delays.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class QuickSave_Velledex : MonoBehaviour
{
    /// <summary>
    /// Coroutine, so it only runs when passed to StartCoroutine. After a 0.6 second wait it
    /// switches _TrainDoor off through its active property.
    /// </summary>
    IEnumerator HideDoor_()
    {
        // WaitForSeconds counts scaled time, so while Time.timeScale is 0 the door stays visible
        // until time resumes.
        yield return new WaitForSeconds(0.6f);
        _TrainDoor.active = false;
    }

    /// <summary>
    /// Coroutine, started with StartCoroutine: after 0.8 seconds of scaled time it asks theBlack to
    /// run a method named BlendOut.
    /// </summary>
    IEnumerator FadeOutBlack()
    {
        yield return new WaitForSeconds(0.8f);
        // SendMessage calls BlendOut on each script attached to theBlack's GameObject that defines
        // it; with the default options Unity logs an error when none does.
        theBlack.SendMessage("BlendOut");
    }

    /// <summary>
    /// Records each broken wooden table into myWoodBreak as a triple of table ID, joint1 flag and
    /// joint2 flag, where 0 means that joint is null and 1 means it still exists. Only tables named
    /// rigidB with at least one null joint get a triple, and the rest of the array is padded. id 1,
    /// 2 or 3 picks the file velledex_saveTb3, Tb4 or Tb5; any other id writes no file. myWoodBreak
    /// needs three slots per broken table, otherwise indexing throws.
    /// </summary>
    public void SaveWoodenTables(int id)
    {
        BreakTable temp;
        // Next free slot in myWoodBreak. It grows by 3 per recorded table, so every table ID lands
        // on an index divisible by 3, which is what LoadWoodenTables scans for.
        int tempInt = 0;

        // FindObjectsOfType returns only active objects by default, so tables on inactive objects
        // are not recorded. The order of results does not matter, because the loader matches
        // triples by ID rather than by position.
        foreach (BreakTable bt in FindObjectsOfType<BreakTable>())
        {
            temp = bt.GetComponent<BreakTable>();

            // The name compared is the GameObject's name, so only objects named exactly rigidB are
            // recorded, whatever else carries a BreakTable.
            if (temp.name == "rigidB")
            {

                // A table with both joints present is skipped, so untouched tables take no space.
                // Example: joint1 gone and joint2 present writes ID, 0, 1.
                if (temp.joint1 == null|| temp.joint2 == null)
                {

                    myWoodBreak[tempInt] = temp.ID;
                    tempInt++;

                    // Flag 0 is what LoadWoodenTables reacts to; a 1 leaves that joint alone on
                    // load.
                    if (temp.joint1 == null)
                        myWoodBreak[tempInt] = 0;
                    else
                        myWoodBreak[tempInt] = 1;
                    tempInt++;

                    if (temp.joint2 == null)
                        myWoodBreak[tempInt] = 0;
                    else
                        myWoodBreak[tempInt] = 1;
                    tempInt++;

                }
            }
        }
        // Unused triples are written as ID 0 with both joints intact, so they break nothing.
        for (int b = tempInt; b < myWoodBreak.Length; b++) myWoodBreak[b] = (b - tempInt) % 3 == 0 ? 0 : 1;

        // The fixed MySave copy is written for id 1 to 3 whatever the current save slot is.
        if (id == 1)
            ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, "MySave/velledex_saveTb3.txt");

        if (id == 2)
            ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, "MySave/velledex_saveTb4.txt");

        if (id == 3)
            ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, "MySave/velledex_saveTb5.txt");



        //custom save slot
        string save;
        // Only twelve save point numbers map to a slot folder, Velledex_1 to Velledex_12; for any
        // other currentSaveID save stays empty and the slot copy is skipped. Example:
        // currentSaveID 9 gives Velledex_4, 24 gives Velledex_11.
        save = "";

        if (currentSaveID == 2)
            save = "Velledex_1";

        if (currentSaveID == 4)
            save = "Velledex_2";

        if (currentSaveID == 7)
            save = "Velledex_3";

        if (currentSaveID == 9)
            save = "Velledex_4";

        if (currentSaveID == 11)
            save = "Velledex_5";

        if (currentSaveID == 13)
            save = "Velledex_6";

        if (currentSaveID == 15)
            save = "Velledex_7";

        if (currentSaveID == 17)
            save = "Velledex_8";

        if (currentSaveID == 19)
            save = "Velledex_9";

        if (currentSaveID == 21)
            save = "Velledex_10";

        if (currentSaveID == 24)
            save = "Velledex_11";

        if (currentSaveID == 25)
            save = "Velledex_12";


        // The slot copy goes to Path_to_Save, then the folder name, then the same file name as the
        // fixed copy; with id 2 and currentSaveID 24 that is Path_to_Save +
        // "Velledex_11/velledex_saveTb4.txt". LoadWoodenTables builds the same path from
        // Load_Custom_Slot.
        if (save != "")
        {

            if (id == 1)
            {
                string myPath = Path_to_Save + save + "/velledex_saveTb3.txt";

                ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, myPath);
            }

            if (id == 2)
            {
                string myPath = Path_to_Save + save + "/velledex_saveTb4.txt";

                ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, myPath);
            }

            if (id == 3)
            {
                string myPath = Path_to_Save + save + "/velledex_saveTb5.txt";

                ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, myPath);
            }
        }

    }



    /// <summary>
    /// Restores position and Euler rotation of each present soldier from myAI, which the caller
    /// must already have loaded. The layout written by SaveAI and SaveSoldiers is the soldier count
    /// at index 0, which is not read here, then six floats per soldier that was present at save
    /// time: position x, y, z, then Euler angles x, y, z. Example: with Soldier1 and Soldier3
    /// present, Soldier1 reads 1 to 6 and Soldier3 reads 7 to 12. Transforms are written through
    /// the tempSquad field, which each caller in this file sets to the squad it passes as mySquad.
    /// </summary>
    public void LoadSoldiers(int _currentAI, SquadManager mySquad)
    {

        // Soldiers are read in the same order and with the same null checks SaveSoldiers used. If
        // a soldier that was null at save time is present now, every later soldier reads shifted
        // values.
        // The increment happens once, before the first block, whether or not Soldier1 is
        // present. The later blocks keep reading from wherever the index has reached.
        _currentAI += 1;
        if (mySquad.Soldier1 != null)
        {
            Vector3 myPos;

            // If myAI is shorter than the offsets the present soldiers reach, indexing here
            // throws.
            myPos.x = myAI[_currentAI];
            _currentAI++;

            myPos.y = myAI[_currentAI];
            _currentAI++;

            myPos.z = myAI[_currentAI];
            _currentAI++;

            Vector3 myRot;
            myRot.x = myAI[_currentAI];
            _currentAI++;

            myRot.y = myAI[_currentAI];
            _currentAI++;

            myRot.z = myAI[_currentAI];
            _currentAI++;

            // The saved angles are the values transform.eulerAngles reported, each from 0 to 360,
            // and are applied back unchanged.
            tempSquad.Soldier1.transform.position = myPos;
            tempSquad.Soldier1.transform.eulerAngles = myRot;

        }

        if (mySquad.Soldier2 != null)
        {

            Vector3 myPos;

            myPos.x = myAI[_currentAI];
            _currentAI++;

            myPos.y = myAI[_currentAI];
            _currentAI++;

            myPos.z = myAI[_currentAI];
            _currentAI++;

            Vector3 myRot;
            myRot.x = myAI[_currentAI];
            _currentAI++;

            myRot.y = myAI[_currentAI];
            _currentAI++;

            myRot.z = myAI[_currentAI];
            _currentAI++;

            tempSquad.Soldier2.transform.position = myPos;
            tempSquad.Soldier2.transform.eulerAngles = myRot;

        }

        if (mySquad.Soldier3 != null)
        {

            Vector3 myPos;

            myPos.x = myAI[_currentAI];
            _currentAI++;

            myPos.y = myAI[_currentAI];
            _currentAI++;

            myPos.z = myAI[_currentAI];
            _currentAI++;

            Vector3 myRot;
            myRot.x = myAI[_currentAI];
            _currentAI++;

            myRot.y = myAI[_currentAI];
            _currentAI++;

            myRot.z = myAI[_currentAI];
            _currentAI++;

            tempSquad.Soldier3.transform.position = myPos;
            tempSquad.Soldier3.transform.eulerAngles = myRot;

        }

        if (mySquad.Soldier4 != null)
        {

            Vector3 myPos;

            myPos.x = myAI[_currentAI];
            _currentAI++;

            myPos.y = myAI[_currentAI];
            _currentAI++;

            myPos.z = myAI[_currentAI];
            _currentAI++;

            Vector3 myRot;
            myRot.x = myAI[_currentAI];
            _currentAI++;

            myRot.y = myAI[_currentAI];
            _currentAI++;

            myRot.z = myAI[_currentAI];
            _currentAI++;

            tempSquad.Soldier4.transform.position = myPos;
            tempSquad.Soldier4.transform.eulerAngles = myRot;

        }

        if (mySquad.Soldier5 != null)
        {
            Vector3 myPos;

            myPos.x = myAI[_currentAI];
            _currentAI++;

            myPos.y = myAI[_currentAI];
            _currentAI++;

            myPos.z = myAI[_currentAI];
            _currentAI++;

            Vector3 myRot;
            myRot.x = myAI[_currentAI];
            _currentAI++;

            myRot.y = myAI[_currentAI];
            _currentAI++;

            myRot.z = myAI[_currentAI];
            _currentAI++;

            tempSquad.Soldier5.transform.position = myPos;
            tempSquad.Soldier5.transform.eulerAngles = myRot;
        }
    }


    /// <summary>
    /// Rebuilds the AI for a floor and save point: it activates squad objects, loads each squad's
    /// float array into myAI and replays it with LoadSoldiers, or, for zombie groups, with
    /// LoadZombieL followed by a setState_fromSave message. Each file is read only if
    /// ES3.FileExists finds it. With Load_Custom_Level false the fixed MySave files are read; with
    /// it true, the copies under MySaves/Velledex/AI_Common. Every load overwrites myAI, so it
    /// holds only the last file read when the method returns. Floors other than 1, 2 and 3 do
    /// nothing.
    /// </summary>
    public void LoadAI(int _currentFloor, int _currentSaveID)
    {

        Debug.Log("current AI level");

        Debug.Log(_currentSaveID);

        if (_currentFloor == 1)
        {

            // Floor 1 splits by save point: below 10 restores AI0, AI1 and AI2, while 10 and above
            // restores AI4 and ZombieGroup2.
            if (_currentSaveID < 10)
            {                //platoon
                // AI0 is switched on before the file check, so it is active at save point 3 and
                // above even when no save file exists.
                if (_currentSaveID >= 3)
                {
                    AI0.active = true;
                    // The two branches differ only in which directory the same file name is read
                    // from.
                    if (!Load_Custom_Level)
                    {


                        if (ES3.FileExists("MySave/AI0_Velledex_PlatoonL1.txt"))
                        {
                            myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/AI0_Velledex_PlatoonL1.txt");

                            // LoadSoldiers is reached only with a non-null array, and is given 0
                            // so its own first increment skips the soldier count.
                            if (myAI != null)
                            {
                                tempSquad = AI0_squad.GetComponent<SquadManager>();
                                LoadSoldiers(0, tempSquad);
                            }
                        }

                    }
                    else
                    {
                        if (ES3.FileExists("MySaves/Velledex/AI_Common/AI0_Velledex_PlatoonL1.txt"))
                        {
                            myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Velledex/AI_Common/AI0_Velledex_PlatoonL1.txt");

                            if (myAI != null)
                            {
                                tempSquad = AI0_squad.GetComponent<SquadManager>();
                                LoadSoldiers(0, tempSquad);
                            }
                        }
                    }



                    // This check and the ZombieGroup1 check read the field currentSaveID rather
                    // than the _currentSaveID argument. From 5 on, AI1 and AI2 are activated and
                    // fed PlatoonL2 and PlatoonL3, the files SaveAI writes at save point 5.
                    if (currentSaveID >= 5)
                    {
                        AI1.active = true;
                        AI2.active = true;
                        if (!Load_Custom_Level)
                        {
                            if (ES3.FileExists("MySave/AI0_Velledex_PlatoonL2.txt"))
                            {
                                myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/AI0_Velledex_PlatoonL2.txt");

                                if (myAI != null)
                                {
                                    tempSquad = AI1_squad.GetComponent<SquadManager>();
                                    LoadSoldiers(0, tempSquad);
                                }
                            }
                        }
                        else
                        {
                            if (ES3.FileExists("MySaves/Velledex/AI_Common/AI0_Velledex_PlatoonL2.txt"))
                            {
                                myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Velledex/AI_Common/AI0_Velledex_PlatoonL2.txt");

                                if (myAI != null)
                                {
                                    tempSquad = AI1_squad.GetComponent<SquadManager>();
                                    LoadSoldiers(0, tempSquad);
                                }
                            }

                        }

                        if (!Load_Custom_Level)
                        {

                            if (ES3.FileExists("MySave/AI0_Velledex_PlatoonL3.txt"))
                            {
                                myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/AI0_Velledex_PlatoonL3.txt");

                                if (myAI != null)
                                {
                                    tempSquad = AI2_squad.GetComponent<SquadManager>();
                                    LoadSoldiers(0, tempSquad);
                                }
                            }
                        }
                        else
                        {
                            if (ES3.FileExists("MySaves/Velledex/AI_Common/AI0_Velledex_PlatoonL3.txt"))
                            {
                                myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Velledex/AI_Common/AI0_Velledex_PlatoonL3.txt");

                                if (myAI != null)
                                {
                                    tempSquad = AI2_squad.GetComponent<SquadManager>();
                                    LoadSoldiers(0, tempSquad);
                                }
                            }

                        }
                    }


                    // From 9 on ZombieGroup1 is switched off. SaveAI writes velledex_ZGroup1 at
                    // save point 9, but this method never reads that file.
                    if (currentSaveID >= 9)
                    {
                        ZombieGroup1.active = false;
                    }







                }
            }
            else
            {

                //level2
                if (_currentSaveID >= 11)
                {

                    if (!Load_Custom_Level)
                    {


                        // Unlike the squads below save point 10, AI4 is activated only when its
                        // save file exists.
                        if (ES3.FileExists("MySave/AI0_Velledex_PlatoonL4.txt"))
                        {
                            AI4.active = true;
                            myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/AI0_Velledex_PlatoonL4.txt");

                            if (myAI != null)
                            {
                                tempSquad = AI4_squad.GetComponent<SquadManager>();
                                LoadSoldiers(0, tempSquad);
                            }
                        }

                    }
                    else
                    {
                        if (ES3.FileExists("MySaves/Velledex/AI_Common/AI0_Velledex_PlatoonL4.txt"))
                        {
                            AI4.active = true;
                            myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Velledex/AI_Common/AI0_Velledex_PlatoonL4.txt");

                            if (myAI != null)
                            {
                                tempSquad = AI4_squad.GetComponent<SquadManager>();
                                LoadSoldiers(0, tempSquad);
                            }
                        }

                    }




                }

                // Only save point 12 restores ZombieGroup2, the point at which SaveAI writes
                // velledex_ZGroup2. The group is activated first, LoadZombieL is given -1 where
                // squads are given 0, and setState_fromSave is sent after the data is applied,
                // even when the loaded array was null.
                if (_currentSaveID == 12)
                {
                    if (!Load_Custom_Level)
                    {

                        if (ES3.FileExists("MySave/velledex_ZGroup2.txt"))
                        {
                            ZombieGroup2.active = true;

                            myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/velledex_ZGroup2.txt");

                            if (myAI != null)
                            {
                                tempZombie = ZombieGroup2.GetComponent<ZombieManager>();

                                LoadZombieL(-1, tempZombie);
                            }

                            ZombieGroup2.SendMessage("setState_fromSave");
                        }

                    }
                    else
                    {
                        if (ES3.FileExists("MySaves/Velledex/AI_Common/velledex_ZGroup2.txt"))
                        {
                            ZombieGroup2.active = true;

                            myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Velledex/AI_Common/velledex_ZGroup2.txt");

                            if (myAI != null)
                            {
                                tempZombie = ZombieGroup2.GetComponent<ZombieManager>();

                                LoadZombieL(-1, tempZombie);
                            }

                            ZombieGroup2.SendMessage("setState_fromSave");
                        }

                    }

                }




            }
        }
        else if (_currentFloor == 2)
        {
            // On floor 2, save points 14 and 15 both restore the two squads SaveAI writes only at
            // 14, so at 15 the files written at 14 are read again.
            if (_currentSaveID == 14 || _currentSaveID == 15)
            {
                AI1squad_level4.active = true;
                AI0squad_level4.active = true;

                if (!Load_Custom_Level)
                {


                    if (ES3.FileExists("MySave/AI0_Velledex_L2PlatoonL0.txt"))
                    {
                        myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/AI0_Velledex_L2PlatoonL0.txt");

                        if (myAI != null)
                        {
                            tempSquad = AI0squad_level4.GetComponent<SquadManager>();
                            LoadSoldiers(0, tempSquad);
                        }
                    }
                }
                else
                {
                    if (ES3.FileExists("MySaves/Velledex/AI_Common/AI0_Velledex_L2PlatoonL0.txt"))
                    {
                        myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Velledex/AI_Common/AI0_Velledex_L2PlatoonL0.txt");

                        if (myAI != null)
                        {
                            tempSquad = AI0squad_level4.GetComponent<SquadManager>();
                            LoadSoldiers(0, tempSquad);
                        }
                    }
                }




                if (!Load_Custom_Level)
                {

                    if (ES3.FileExists("MySave/AI0_Velledex_L2PlatoonL1.txt"))
                    {
                        myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/AI0_Velledex_L2PlatoonL1.txt");

                        if (myAI != null)
                        {
                            tempSquad = AI1squad_level4.GetComponent<SquadManager>();
                            LoadSoldiers(0, tempSquad);
                        }
                    }
                }
                else
                {
                    if (ES3.FileExists("MySaves/Velledex/AI_Common/AI0_Velledex_L2PlatoonL1.txt"))
                    {
                        myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Velledex/AI_Common/AI0_Velledex_L2PlatoonL1.txt");

                        if (myAI != null)
                        {
                            tempSquad = AI1squad_level4.GetComponent<SquadManager>();
                            LoadSoldiers(0, tempSquad);
                        }
                    }

                }

            }
            else if (_currentSaveID == 16)
            {

                // AI4_level4 and AI5_level4 are the objects activated, while the data goes into
                // AI4squad_level4 and AI5squad_level4; L2PlatoonL3 feeds the first and L2PlatoonL4
                // the second, matching SaveAI.
                AI4_level4.active = true;
                AI5_level4.active = true;

                if (!Load_Custom_Level)
                {

                    if (ES3.FileExists("MySave/AI0_Velledex_L2PlatoonL3.txt"))
                    {
                        myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/AI0_Velledex_L2PlatoonL3.txt");

                        if (myAI != null)
                        {
                            tempSquad = AI4squad_level4.GetComponent<SquadManager>();
                            LoadSoldiers(0, tempSquad);
                        }
                    }
                }
                else
                {
                    if (ES3.FileExists("MySaves/Velledex/AI_Common/AI0_Velledex_L2PlatoonL3.txt"))
                    {
                        myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Velledex/AI_Common/AI0_Velledex_L2PlatoonL3.txt");

                        if (myAI != null)
                        {
                            tempSquad = AI4squad_level4.GetComponent<SquadManager>();
                            LoadSoldiers(0, tempSquad);
                        }
                    }

                }



                if (!Load_Custom_Level)
                {

                    if (ES3.FileExists("MySave/AI0_Velledex_L2PlatoonL4.txt"))
                    {
                        myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/AI0_Velledex_L2PlatoonL4.txt");

                        if (myAI != null)
                        {
                            tempSquad = AI5squad_level4.GetComponent<SquadManager>();
                            LoadSoldiers(0, tempSquad);
                        }
                    }
                }
                else
                {
                    if (ES3.FileExists("MySaves/Velledex/AI_Common/AI0_Velledex_L2PlatoonL4.txt"))
                    {
                        myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Velledex/AI_Common/AI0_Velledex_L2PlatoonL4.txt");

                        if (myAI != null)
                        {
                            tempSquad = AI5squad_level4.GetComponent<SquadManager>();
                            LoadSoldiers(0, tempSquad);
                        }
                    }

                }




            }
        }
        else if (_currentFloor == 3)
        {
            // Every save point from 23 on restores ZombieGroup3 from the file SaveAI writes at 23,
            // in the same order as ZombieGroup2: activate, apply, then setState_fromSave.
            if (_currentSaveID >= 23)
            {
                if (!Load_Custom_Level)
                {

                    if (ES3.FileExists("MySave/velledex_ZGroup3.txt"))
                    {
                        ZombieGroup3.active = true;

                        myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/velledex_ZGroup3.txt");

                        if (myAI != null)
                        {
                            tempZombie = ZombieGroup3.GetComponent<ZombieManager>();

                            LoadZombieL(-1, tempZombie);
                        }

                        ZombieGroup3.SendMessage("setState_fromSave");
                    }

                }
                else
                {
                    if (ES3.FileExists("MySaves/Velledex/AI_Common/velledex_ZGroup3.txt"))
                    {
                        ZombieGroup3.active = true;

                        myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Velledex/AI_Common/velledex_ZGroup3.txt");

                        if (myAI != null)
                        {
                            tempZombie = ZombieGroup3.GetComponent<ZombieManager>();

                            LoadZombieL(-1, tempZombie);
                        }

                        ZombieGroup3.SendMessage("setState_fromSave");
                    }

                }
            }
        }

    }

    #region SAVESKILL

    /// <summary>
    /// Writes six floats per non-null soldier into myAI from _currentAI on: position x, y, z, then
    /// transform.eulerAngles x, y, z. Null soldiers are skipped with no gap left. SaveAI passes 1,
    /// having stored the soldier count at 0. Example: with Soldier2 null, Soldier1 fills 1 to 6 and
    /// Soldier3 fills 7 to 12. A full squad needs 1 + 6 × 5 = 31 floats in myAI, otherwise indexing
    /// throws.
    /// </summary>
    public void SaveSoldiers(int _currentAI, SquadManager _mySquad)
    {

        // Soldier1 to Soldier5 are written in this fixed order, which LoadSoldiers reads back in
        // the same order.
        if (_mySquad.Soldier1 != null)
        {

            myAI[_currentAI] = _mySquad.Soldier1.transform.position.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier1.transform.position.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier1.transform.position.z;
            _currentAI++;

            myAI[_currentAI] = _mySquad.Soldier1.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier1.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier1.transform.eulerAngles.z;
            _currentAI++;
        }

        if (_mySquad.Soldier2 != null)
        {

            myAI[_currentAI] = _mySquad.Soldier2.transform.position.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier2.transform.position.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier2.transform.position.z;
            _currentAI++;

            myAI[_currentAI] = _mySquad.Soldier2.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier2.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier2.transform.eulerAngles.z;
            _currentAI++;
        }
        if (_mySquad.Soldier3 != null)
        {

            myAI[_currentAI] = _mySquad.Soldier3.transform.position.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier3.transform.position.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier3.transform.position.z;
            _currentAI++;

            myAI[_currentAI] = _mySquad.Soldier3.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier3.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier3.transform.eulerAngles.z;
            _currentAI++;

        }
        if (_mySquad.Soldier4 != null)
        {

            myAI[_currentAI] = _mySquad.Soldier4.transform.position.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier4.transform.position.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier4.transform.position.z;
            _currentAI++;

            myAI[_currentAI] = _mySquad.Soldier4.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier4.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier4.transform.eulerAngles.z;
            _currentAI++;

        }
        if (_mySquad.Soldier5 != null)
        {

            myAI[_currentAI] = _mySquad.Soldier5.transform.position.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier5.transform.position.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier5.transform.position.z;
            _currentAI++;

            myAI[_currentAI] = _mySquad.Soldier5.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier5.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier5.transform.eulerAngles.z;
            _currentAI++;
        }



    }


    /// <summary>
    /// Captures AI state at chosen save points. A squad record is built in the shared myAI buffer
    /// as the soldier count at index 0 followed by SaveSoldiers data. It is written under the key
    /// BENEATH_AI to a fixed MySave file and to a copy under Path_to_Save. Zombie groups store
    /// their count at index 0 and leave the rest to SaveZombieL. Floor and save point pairs not
    /// listed below write nothing.
    /// </summary>
    public void SaveAI(int _currentFloor, int _currentSaveID)
    {


        string save;
        int tempInt = 0;

        save = "";

        // save is always AI_Common here, so every save != "" test below passes and the second copy
        // always goes to Path_to_Save + "AI_Common/" followed by the file name.
        save = "AI_Common";

        Debug.Log("gravar aqui");
        Debug.Log(_currentFloor);
        Debug.Log(_currentSaveID);

        //gravar platoons
        if (_currentFloor == 1)
        {
            // Floor 1 below save point 10: 3 stores AI0 only, 5 stores AI0, AI1 and AI2, and 9
            // stores ZombieGroup1.
            if (_currentSaveID < 10)
            {
                //platoon
                if (_currentSaveID == 3)
                {
                    tempInt = 0;
                    tempSquad = AI0_squad.GetComponent<SquadManager>();
                    // The soldier count is stored in the float array at index 0; LoadSoldiers
                    // skips it by starting one past the index it is given.
                    myAI[tempInt] = tempSquad.numSoldiers;
                    tempInt++;
                    // myAI is not cleared before reuse, so entries past the last live soldier keep
                    // values from the previous squad or file. The loader reads only as many
                    // entries as the soldiers present at load require.
                    SaveSoldiers(tempInt, tempSquad);

                    // The buffer is written to disk before the next squad overwrites it, so the
                    // order of fill and save inside each block matters.
                    ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/AI0_Velledex_PlatoonL1.txt");

                    if (save != "")
                    {
                        string myPath = Path_to_Save + save + "/AI0_Velledex_PlatoonL1.txt";
                        ES3.Save<float[]>("BENEATH_AI", myAI, myPath);
                    }

                }
                else if (_currentSaveID == 5)
                {

                    // Save point 5 rewrites PlatoonL1 and adds PlatoonL2 and PlatoonL3, each squad
                    // starting again at index 0.
                    tempInt = 0;
                    tempSquad = AI0_squad.GetComponent<SquadManager>();
                    myAI[tempInt] = tempSquad.numSoldiers;
                    tempInt++;
                    SaveSoldiers(tempInt, tempSquad);
                    ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/AI0_Velledex_PlatoonL1.txt");

                    if (save != "")
                    {
                        string myPath = Path_to_Save + save + "/AI0_Velledex_PlatoonL1.txt";
                        ES3.Save<float[]>("BENEATH_AI", myAI, myPath);
                    }

                    tempInt = 0;
                    tempSquad = AI1_squad.GetComponent<SquadManager>();
                    myAI[tempInt] = tempSquad.numSoldiers;
                    tempInt++;
                    SaveSoldiers(tempInt, tempSquad);
                    ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/AI0_Velledex_PlatoonL2.txt");

                    if (save != "")
                    {
                        string myPath = Path_to_Save + save + "/AI0_Velledex_PlatoonL2.txt";
                        ES3.Save<float[]>("BENEATH_AI", myAI, myPath);
                    }

                    tempInt = 0;
                    tempSquad = AI2_squad.GetComponent<SquadManager>();
                    myAI[tempInt] = tempSquad.numSoldiers;
                    tempInt++;
                    SaveSoldiers(tempInt, tempSquad);
                    ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/AI0_Velledex_PlatoonL3.txt");

                    if (save != "")
                    {
                        string myPath = Path_to_Save + save + "/AI0_Velledex_PlatoonL3.txt";
                        ES3.Save<float[]>("BENEATH_AI", myAI, myPath);
                    }

                }
                else if (_currentSaveID == 9)
                {
                    tempInt = 0;
                    tempZombie = ZombieGroup1.GetComponent<ZombieManager>();
                    // The zombie count also goes to index 0, but SaveZombieL is given 0 rather
                    // than 1, and LoadAI pairs it with LoadZombieL(-1, …); those two index
                    // conventions must stay matched.
                    myAI[tempInt] = tempZombie.numZombies;


                    SaveZombieL(tempInt, tempZombie);

                    ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/velledex_ZGroup1.txt");

                    if (save != "")
                    {
                        string myPath = Path_to_Save + save + "/velledex_ZGroup1.txt";
                        ES3.Save<float[]>("BENEATH_AI", myAI, myPath);
                    }
                }
            }
            else
            {
                // Floor 1 at save point 10 and above: 11 stores AI4's squad as PlatoonL4, 12
                // stores ZombieGroup2.
                if (_currentSaveID == 11)
                {
                    tempInt = 0;
                    tempSquad = AI4_squad.GetComponent<SquadManager>();
                    myAI[tempInt] = tempSquad.numSoldiers;
                    tempInt++;
                    SaveSoldiers(tempInt, tempSquad);
                    ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/AI0_Velledex_PlatoonL4.txt");

                    if (save != "")
                    {
                        string myPath = Path_to_Save + save + "/AI0_Velledex_PlatoonL4.txt";
                        ES3.Save<float[]>("BENEATH_AI", myAI, myPath);
                    }

                }
                else if (_currentSaveID == 12)
                {
                    tempInt = 0;
                    tempZombie = ZombieGroup2.GetComponent<ZombieManager>();
                    myAI[tempInt] = tempZombie.numZombies;


                    SaveZombieL(tempInt, tempZombie);

                    ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/velledex_ZGroup2.txt");

                    if (save != "")
                    {
                        string myPath = Path_to_Save + save + "/velledex_ZGroup2.txt";
                        ES3.Save<float[]>("BENEATH_AI", myAI, myPath);
                    }
                }
            }
        }
        else if (_currentFloor == 2)
        {
            // Floor 2 stores both level4 squads at 14, as L2PlatoonL0 and L2PlatoonL1; LoadAI
            // restores them at 14 and at 15.
            if (_currentSaveID == 14)
            {
                tempInt = 0;
                tempSquad = AI0squad_level4.GetComponent<SquadManager>();
                myAI[tempInt] = tempSquad.numSoldiers;

                tempInt++;
                SaveSoldiers(tempInt, tempSquad);
                ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/AI0_Velledex_L2PlatoonL0.txt");

                if (save != "")
                {
                    string myPath = Path_to_Save + save + "/AI0_Velledex_L2PlatoonL0.txt";
                    ES3.Save<float[]>("BENEATH_AI", myAI, myPath);
                }
                tempInt = 0;
                tempSquad = AI1squad_level4.GetComponent<SquadManager>();
                myAI[tempInt] = tempSquad.numSoldiers;
                tempInt++;
                SaveSoldiers(tempInt, tempSquad);
                ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/AI0_Velledex_L2PlatoonL1.txt");

                if (save != "")
                {
                    string myPath = Path_to_Save + save + "/AI0_Velledex_L2PlatoonL1.txt";
                    ES3.Save<float[]>("BENEATH_AI", myAI, myPath);
                }

            }
            // Save point 16 stores AI4squad_level4 as L2PlatoonL3, then AI5squad_level4 as
            // L2PlatoonL4, reusing the same buffer in turn.
            if (_currentSaveID == 16)
            {
                tempInt = 0;
                tempSquad = AI4squad_level4.GetComponent<SquadManager>();
                myAI[tempInt] = tempSquad.numSoldiers;
                tempInt++;
                SaveSoldiers(tempInt, tempSquad);
                ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/AI0_Velledex_L2PlatoonL3.txt");

                if (save != "")
                {
                    string myPath = Path_to_Save + save + "/AI0_Velledex_L2PlatoonL3.txt";
                    ES3.Save<float[]>("BENEATH_AI", myAI, myPath);
                }

                tempInt = 0;
                tempSquad = AI5squad_level4.GetComponent<SquadManager>();
                myAI[tempInt] = tempSquad.numSoldiers;
                tempInt++;
                SaveSoldiers(tempInt, tempSquad);
                ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/AI0_Velledex_L2PlatoonL4.txt");

                if (save != "")
                {
                    string myPath = Path_to_Save + save + "/AI0_Velledex_L2PlatoonL4.txt";
                    ES3.Save<float[]>("BENEATH_AI", myAI, myPath);
                }

            }
        }
        else if (_currentFloor == 3)
        {
            // Floor 3 stores ZombieGroup3 only at save point 23; LoadAI reads it back at 23 and
            // every later save point.
            if (_currentSaveID == 23)
            {
                tempInt = 0;
                tempZombie = ZombieGroup3.GetComponent<ZombieManager>();
                myAI[tempInt] = tempZombie.numZombies;


                SaveZombieL(tempInt, tempZombie);

                ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/velledex_ZGroup3.txt");

                if (save != "")
                {
                    string myPath = Path_to_Save + save + "/velledex_ZGroup3.txt";
                    ES3.Save<float[]>("BENEATH_AI", myAI, myPath);
                }
            }
        }
    }

    #endregion

    #region LOADSKILL


    /// <summary>
    /// Reads the table-break record picked by id (1, 2 or 3 for velledex_saveTb3, Tb4 or Tb5) and
    /// breaks the matching joints on scene tables. Without a custom level it reads the fixed MySave
    /// file; with one, the folder under Path_to_Save mapped from Load_Custom_Slot, using the same
    /// twelve numbers as SaveWoodenTables. Nothing is applied when the file is missing or id is not
    /// 1 to 3, so tables keep their scene state.
    /// </summary>
    public void LoadWoodenTables(int id)
    {
        BreakTable temp;

        // Set only after a successful load; it gates the apply step, so a myWoodBreak left from an
        // earlier call is not replayed when no file was found.
        bool load = false;

        // Load_Custom_Level picks the source directory only; the file names match those
        // SaveWoodenTables writes.
        if (!Load_Custom_Level)
        {
            if (id == 1)
            {
                if (ES3.FileExists("MySave/velledex_saveTb3.txt"))
                {
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySave/velledex_saveTb3.txt");
                    load = true;
                }
            }
            else if (id == 2)
            {
                if (ES3.FileExists("MySave/velledex_saveTb4.txt"))
                {
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySave/velledex_saveTb4.txt");
                    load = true;
                }

            }
            else if (id == 3)
            {
                if (ES3.FileExists("MySave/velledex_saveTb5.txt"))
                {
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySave/velledex_saveTb5.txt");
                    load = true;
                }

            }
        }
        else
        {
            //custom save

            string save;
            save = "";

            // An unmapped Load_Custom_Slot leaves save empty, giving Path_to_Save followed
            // directly by /velledex_saveTbN.txt; if no file exists there, load stays false.
            if (Load_Custom_Slot == 2)
                save = "Velledex_1";

            if (Load_Custom_Slot == 4)
                save = "Velledex_2";

            if (Load_Custom_Slot == 7)
                save = "Velledex_3";

            if (Load_Custom_Slot == 9)
                save = "Velledex_4";

            if (Load_Custom_Slot == 11)
                save = "Velledex_5";

            if (Load_Custom_Slot == 13)
                save = "Velledex_6";

            if (Load_Custom_Slot == 15)
                save = "Velledex_7";

            if (Load_Custom_Slot == 17)
                save = "Velledex_8";

            if (Load_Custom_Slot == 19)
                save = "Velledex_9";

            if (Load_Custom_Slot == 21)
                save = "Velledex_10";

            if (Load_Custom_Slot == 24)
                save = "Velledex_11";

            if (Load_Custom_Slot == 25)
                save = "Velledex_12";


            if (id == 1)
            {
                string myPath = Path_to_Save + save + "/velledex_saveTb3.txt";
                if (ES3.FileExists(myPath))
                {
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", myPath);
                    load = true;
                }
            }
            else if (id == 2)
            {
                string myPath = Path_to_Save + save + "/velledex_saveTb4.txt";
                if (ES3.FileExists(myPath))
                {
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", myPath);
                    load = true;
                }

            }
            else if (id == 3)
            {
                string myPath = Path_to_Save + save + "/velledex_saveTb5.txt";
                if (ES3.FileExists(myPath))
                {
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", myPath);
                    load = true;
                }
            }
        }

        // Applying happens only once a file has been read, after the source branch above has
        // finished.
        if (load)
        {
            // Each active BreakTable is looked up in the record; tables with no triple, such as
            // untouched ones, are left as they are.
            foreach (BreakTable bt in FindObjectsOfType<BreakTable>())
            {
                temp = bt.GetComponent<BreakTable>();

                // Only positions below 290 are tested as triple starts, so triples stored further
                // on are never applied, and the loaded array must cover every index the scan
                // reaches.
                for (int ii = 0; ii < 290; ii++)
                {
                    // ii % 3 == 0 limits the ID comparison to the first entry of each triple, so a
                    // flag of 0 or 1 is never taken for a table ID. Example: with 7, 0, 1, 12, 1,
                    // 0, table 7 calls loadJoint1 only and table 12 calls loadJoint2 only.
                    if (ii % 3 == 0 && myWoodBreak[ii] == temp.ID)
                    {
                        // The two increments step ii onto the joint1 flag and then the joint2 flag
                        // of the matched triple.
                        ii++;
                        if (myWoodBreak[ii] == 0)
                            temp.loadJoint1();

                        ii++;
                        if (myWoodBreak[ii] == 0)
                            temp.loadJoint2();

                        // Setting ii to 1000 ends the scan for this table after its first matching
                        // triple, so a duplicate ID later in the array is ignored.
                        ii = 1000;
                    }
                }
            }
        }

    }



    #endregion
}
