/*
 * Saves and restores parts of a level's state through the ES3 save system: which breakable tables
 * have lost joints, which explosive barrels have blown up, and the positions and rotations of
 * soldier squads and zombie groups. Each save writes a fixed MySave file and, where the save point
 * maps to a slot folder, a second copy under Path_to_Save. Each load reads one of those two
 * places, depending on Load_Custom_Level. The shared arrays myWoodBreak, myAI and
 * mySaveBarrelExplode serve as buffers for every save and load, and tempSquad and tempZombie carry
 * the component being handled into the per-squad helpers. Records written by SaveAI/SaveSoldiers
 * and by SaveWoodenTables use exactly the layouts that LoadAI/LoadSoldiers and LoadWoodenTables
 * read back.
 */
using UnityEngine;
using System.Collections;

public partial class QuickSave_Bravedex : MonoBehaviour {

	/// <summary>
	/// Coroutine, so it runs only when started through StartCoroutine. After a two-second wait it
	/// sends BlendOut by name to theBlack, which reaches any BlendOut method on that object's
	/// components.
	/// </summary>
	IEnumerator FadeOutBlack () {
        yield return new WaitForSeconds(2);
        theBlack.SendMessage("BlendOut");
    }

    /// <summary>
    /// Records each table named rigidB that has lost at least one joint as a triplet of ID, joint1
    /// flag and joint2 flag, then stores the buffer under the key BENEATH_Tables. The id picks the
    /// file: 1 to Tb3, 2 to Tb4, 3 to Tb5. Any other id writes nothing. A table with both joints
    /// still present leaves no entry, so LoadWoodenTables leaves it as it is.
    /// </summary>
    public void SaveWoodenTables(int id)
    {
        BreakTable tempBarrelExplode;
        // Write index into myWoodBreak, advancing by three per recorded table. The array is not
        // resized here, so it must already hold three slots for every broken table in the scene.
        int i = 0;
        // FindObjectsOfType returns only active objects, so tables on inactive objects are not
        // recorded.
        foreach (BreakTable barrelExplodeMove in FindObjectsOfType(typeof(BreakTable)))
        {
            tempBarrelExplode = barrelExplodeMove.GetComponent<BreakTable>();

            // name is the GameObject's name, so only tables whose object is called rigidB are
            // considered.
            if (tempBarrelExplode.name == "rigidB" && (tempBarrelExplode.joint1 == null || tempBarrelExplode.joint2 == null))
            {
                myWoodBreak[i] = tempBarrelExplode.ID;
                i++;
                // Flag 0 means the joint is gone and 1 means it is still there; LoadWoodenTables
                // breaks a joint only where the flag is 0. Example: ID 7 with joint1 missing and
                // joint2 present is stored as 7, 0, 1.
                if (tempBarrelExplode.joint1 == null)
                {
                    myWoodBreak[i] = 0;
                }
                else { myWoodBreak[i] = 1; }
                i++;

                if (tempBarrelExplode.joint2 == null)
                {
                    myWoodBreak[i] = 0;
                }
                else { myWoodBreak[i] = 1; }
                i++;
            }
        }

        // The MySave copy is written first; the slot copy below stores the same buffer under the
        // same key.
        if (id == 1)
        {
            ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, "MySave/bravedex_saveTb3.txt");
        }
        if (id == 2)
        {
            ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, "MySave/bravedex_saveTb4.txt");
        }
        if (id == 3)
        {
            ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, "MySave/bravedex_saveTb5.txt");
        }

        // Maps the save point to a slot folder: 4, 6 and 8 give Bravedex_1 to 3, 9 through 15 give
        // Bravedex_4 to 10, and 17, 19 and 21 give Bravedex_11 to 13. Any other value leaves
        // shortType empty and skips the second copy. LoadWoodenTables uses the same table keyed by
        // Load_Custom_Slot, so a copy saved at save point N is read back when the custom slot is
        // N.
        string shortType = "";
        if (currentSaveID == 4) { shortType = "Bravedex_1"; }
        if (currentSaveID == 6) { shortType = "Bravedex_2"; }
        if (currentSaveID == 8) { shortType = "Bravedex_3"; }
        if (currentSaveID == 9) { shortType = "Bravedex_4"; }
        if (currentSaveID == 10) { shortType = "Bravedex_5"; }
        if (currentSaveID == 11) { shortType = "Bravedex_6"; }
        if (currentSaveID == 12) { shortType = "Bravedex_7"; }
        if (currentSaveID == 13) { shortType = "Bravedex_8"; }
        if (currentSaveID == 14) { shortType = "Bravedex_9"; }
        if (currentSaveID == 15) { shortType = "Bravedex_10"; }
        if (currentSaveID == 17) { shortType = "Bravedex_11"; }
        if (currentSaveID == 19) { shortType = "Bravedex_12"; }
        if (currentSaveID == 21) { shortType = "Bravedex_13"; }

        if (shortType != "")
        {
            if (id == 1)
            {
                // Example: currentSaveID 12 and id 1 give Path_to_Save +
                // Bravedex_7/bravedex_saveTb3.txt.
                string auxPath = Path_to_Save + shortType + "/bravedex_saveTb3.txt"; ;
                ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, auxPath);
            }
            if (id == 2)
            {
                string auxPath = Path_to_Save + shortType + "/bravedex_saveTb4.txt"; ;
                ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, auxPath);
            }
            if (id == 3)
            {
                string auxPath = Path_to_Save + shortType + "/bravedex_saveTb5.txt"; ;
                ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, auxPath);
            }
        }
    }

    /// <summary>
    /// Applies saved positions and Euler rotations from myAI to a squad's soldiers; myAI must
    /// already hold the record SaveAI wrote. Index 0 holds the soldier count and is skipped, then
    /// six floats are read for each non-null soldier slot, in order 1 to 5. The count is not used,
    /// so the record lines up only if the same slots are non-null as when it was saved. Writes go
    /// to the shared tempSquad field; each caller in LoadAI assigns tempSquad and passes that same
    /// squad.
    /// </summary>
    public void LoadSoldiers(int _currentAI, SquadManager mySquad)
    {

            // Steps past the count slot. LoadAI passes 0, so soldier data starts at index 1,
            // matching SaveAI, which writes the count at 0 and starts SaveSoldiers at 1.
            _currentAI++;

            if (mySquad.Soldier1 != null)
            {
                // Example: with soldiers 1 and 3 present, soldier 1 reads indices 1 to 6 (position
                // x, y, z, then rotation x, y, z) and soldier 3 reads 7 to 12, because the absent
                // soldier 2 consumes nothing.
                Vector3 pos1;
            pos1.x = myAI[_currentAI];
                _currentAI++;
            pos1.y = myAI[_currentAI];
                _currentAI++;
            pos1.z = myAI[_currentAI];
                _currentAI++;
            Vector3 euler1;
            euler1.x = myAI[_currentAI];
                _currentAI++;
            euler1.y = myAI[_currentAI];
                _currentAI++;
            euler1.z = myAI[_currentAI];
                _currentAI++;

            // position and eulerAngles are world-space, the same space SaveSoldiers read them
            // from.
            tempSquad.Soldier1.transform.position = pos1;
            tempSquad.Soldier1.transform.eulerAngles = euler1;
            }

          // No skip here, because _currentAI already points past the count and any six values
          // read for soldier 1.
          if (mySquad.Soldier2 != null)
            {
                Vector3 pos2;
                pos2.x = myAI[_currentAI];
                _currentAI++;
                pos2.y = myAI[_currentAI];
                _currentAI++;
                pos2.z = myAI[_currentAI];
                _currentAI++;
                Vector3 euler2;
                euler2.x = myAI[_currentAI];
                _currentAI++;
                euler2.y = myAI[_currentAI];
                _currentAI++;
                euler2.z = myAI[_currentAI];
                _currentAI++;
            tempSquad.Soldier2.transform.position = pos2;
            tempSquad.Soldier2.transform.eulerAngles = euler2;
            }

            if (mySquad.Soldier3 != null)
            {
                Vector3 pos3;
                pos3.x = myAI[_currentAI];
                _currentAI++;
                pos3.y = myAI[_currentAI];
                _currentAI++;
                pos3.z = myAI[_currentAI];
                _currentAI++;
                Vector3 euler3;
                euler3.x = myAI[_currentAI];
                _currentAI++;
                euler3.y = myAI[_currentAI];
                _currentAI++;
                euler3.z = myAI[_currentAI];
                _currentAI++;
            tempSquad.Soldier3.transform.position = pos3;
            tempSquad.Soldier3.transform.eulerAngles = euler3;
            }

            if (mySquad.Soldier4 != null)
            {
                Vector3 pos4;
                pos4.x = myAI[_currentAI];
                _currentAI++;
                pos4.y = myAI[_currentAI];
                _currentAI++;
                pos4.z = myAI[_currentAI];
                _currentAI++;
                Vector3 euler4;
                euler4.x = myAI[_currentAI];
                _currentAI++;
                euler4.y = myAI[_currentAI];
                _currentAI++;
                euler4.z = myAI[_currentAI];
                _currentAI++;
            tempSquad.Soldier4.transform.position = pos4;
            tempSquad.Soldier4.transform.eulerAngles = euler4;
            }

            // Soldier 5 is the last slot. A full squad fills indices 1 to 30, so myAI needs at
            // least 31 entries.
            if (mySquad.Soldier5 != null)
            {
                Vector3 pos5;
                pos5.x = myAI[_currentAI];
                _currentAI++;
                pos5.y = myAI[_currentAI];
                _currentAI++;
                pos5.z = myAI[_currentAI];
                _currentAI++;
                Vector3 euler5;
                euler5.x = myAI[_currentAI];
                _currentAI++;
                euler5.y = myAI[_currentAI];
                _currentAI++;
                euler5.z = myAI[_currentAI];
                _currentAI++;
            tempSquad.Soldier5.transform.position = pos5;
            tempSquad.Soldier5.transform.eulerAngles = euler5;
            }
    }

    /// <summary>
    /// Reactivates the AI squads and zombie groups that a save point has reached on a floor, and
    /// restores their state from saved files. Groups unlock by nested save ID thresholds, so a
    /// higher save ID includes every group of the lower ones. Each file is read into the shared
    /// myAI buffer and handed at once to LoadSoldiers or LoadZombieL, before the next load
    /// overwrites it. Load_Custom_Level chooses between the MySave files and the AI_Common folder
    /// under MySaves/Bravedex.
    /// </summary>
    public void LoadAI(int _currentFloor, int _currentSaveID)
    {
        //Load AI and zombie
        if (_currentFloor == 2)
        {
            // Example: floor 2 with save ID 12 turns on AI0_squad, ZombieGroup1 and ZombieGroup4,
            // but not ZombieManager5, which needs 13.
            if (_currentSaveID >= 11)
            {
                AI0_squad.active = true;
                // The squad is positioned only when its file exists and loads to a non-null array.
                // Otherwise it is still activated and its soldiers keep their scene placement.
                if(Load_Custom_Level == false) {if (ES3.FileExists("MySave/AI0_Bravedex_PlatoonL1.txt") == true) { myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/AI0_Bravedex_PlatoonL1.txt"); if (myAI != null) { tempSquad = AI0_squad.GetComponent<SquadManager>(); LoadSoldiers(0, tempSquad); } } } else {if (ES3.FileExists("MySaves/Bravedex/AI_Common/AI0_Bravedex_PlatoonL1.txt") == true) { myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Bravedex/AI_Common/AI0_Bravedex_PlatoonL1.txt"); if (myAI != null) { tempSquad = AI0_squad.GetComponent<SquadManager>(); LoadSoldiers(0, tempSquad); } } }

                ZombieGroup1.active = true;
                // ZombieGroup1 always receives setState_KillAll. When the file exists,
                // setState_fromSave follows it, after LoadZombieL has applied the loaded data.
                if (Load_Custom_Level == false) { if (ES3.FileExists("MySave/Bravedex_ZGroup1.txt") == true) { myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/Bravedex_ZGroup1.txt"); if (myAI != null) { tempZombie = ZombieGroup1.GetComponent<ZombieManager>(); LoadZombieL(-1, tempZombie); } ZombieGroup1.SendMessage("setState_KillAll"); ZombieGroup1.SendMessage("setState_fromSave"); } else { ZombieGroup1.SendMessage("setState_KillAll"); } } else { if (ES3.FileExists("MySaves/Bravedex/AI_Common/Bravedex_ZGroup1.txt") == true) { myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Bravedex/AI_Common/Bravedex_ZGroup1.txt"); if (myAI != null) { tempZombie = ZombieGroup1.GetComponent<ZombieManager>(); LoadZombieL(-1, tempZombie); } ZombieGroup1.SendMessage("setState_KillAll"); ZombieGroup1.SendMessage("setState_fromSave"); } else { ZombieGroup1.SendMessage("setState_KillAll"); } }

                if (_currentSaveID >= 12)
                {
                    ZombieGroup4.active = true;
                    // Unlike ZombieGroup1, ZombieGroup4 receives no setState_KillAll, and with no
                    // file it gets no message at all.
                    if (Load_Custom_Level == false) { if (ES3.FileExists("MySave/Bravedex_ZGroup2.txt") == true) { myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/Bravedex_ZGroup2.txt"); if (myAI != null) { tempZombie = ZombieGroup4.GetComponent<ZombieManager>(); LoadZombieL(-1, tempZombie); } ZombieGroup4.SendMessage("setState_fromSave"); } } else { if (ES3.FileExists("MySaves/Bravedex/AI_Common/Bravedex_ZGroup2.txt") == true) { myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Bravedex/AI_Common/Bravedex_ZGroup2.txt"); if (myAI != null) { tempZombie = ZombieGroup4.GetComponent<ZombieManager>(); LoadZombieL(-1, tempZombie); } ZombieGroup4.SendMessage("setState_fromSave"); } }

                    // ZombieManager5 reads Bravedex_ZGroup3, so object and file numbers differ;
                    // SaveAI uses the same pairing, and both must change together.
                    if(_currentSaveID >= 13) { ZombieManager5.active = true; if (Load_Custom_Level == false) { if (ES3.FileExists("MySave/Bravedex_ZGroup3.txt") == true) { myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/Bravedex_ZGroup3.txt"); if (myAI != null) { tempZombie = ZombieManager5.GetComponent<ZombieManager>(); LoadZombieL(-1, tempZombie); } ZombieManager5.SendMessage("setState_fromSave"); } } else { if (ES3.FileExists("MySaves/Bravedex/AI_Common/Bravedex_ZGroup3.txt") == true) { myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Bravedex/AI_Common/Bravedex_ZGroup3.txt"); if (myAI != null) { tempZombie = ZombieManager5.GetComponent<ZombieManager>(); LoadZombieL(-1, tempZombie); } ZombieManager5.SendMessage("setState_fromSave"); } } }
                    
                }
            }
        }
        if (_currentFloor == 3)
        {
            if (_currentSaveID >= 16)
            {
                // Z61 and Z62 are switched on here and again before ZombieManager7; the second
                // assignment changes nothing.
                Z61.active = true;
                Z62.active = true;
                ZombieManager6.active = true;
                // Floor 3 loads run without an ES3.FileExists check, so they rely on SaveAI having
                // written these files at this save point. setState_fromSave is sent even when the
                // loaded array is null.
                if (Load_Custom_Level == false) { myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/Bravedex_ZGroup6.txt"); } else { myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Bravedex/AI_Common/Bravedex_ZGroup6.txt"); }
                if (myAI != null) { tempZombie = ZombieManager6.GetComponent<ZombieManager>(); LoadZombieL(-1, tempZombie); }
                ZombieManager6.SendMessage("setState_fromSave");


                ZombieManager7.active = true;
                Z61.active = true;
                Z62.active = true;
                if (Load_Custom_Level == false) { myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/Bravedex_ZGroup7.txt"); } else { myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Bravedex/AI_Common/Bravedex_ZGroup7.txt"); }
                if (myAI != null) { tempZombie = ZombieManager7.GetComponent<ZombieManager>(); LoadZombieL(-1, tempZombie); }
                ZombieManager7.SendMessage("setState_fromSave");

                if(_currentSaveID >= 18)
                {
                    // ZombieManager8 and both its groups are turned on together. SaveAI also turns
                    // the two groups on when it saves this point.
                    ZombieManager8.active = true;
                    ZombieManager8_Group1.active = true;
                    ZombieManager8_Group2.active = true;
                    if (Load_Custom_Level == false) { myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/Bravedex_ZGroup8.txt"); } else { myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Bravedex/AI_Common/Bravedex_ZGroup8.txt"); }
                    if (myAI != null) { tempZombie = ZombieManager8.GetComponent<ZombieManager>(); LoadZombieL(-1, tempZombie); }
                    ZombieManager8.SendMessage("setState_fromSave");

                    if(_currentSaveID >= 20)
                    {
                        // Positions go to the SquadManager components on AI5_Squad and AI6_Squad,
                        // read from PlatoonL5 and PlatoonL6 in that order.
                        AI5.active = true;
                        AI6.active = true;
                        AI5_Squad.active = true;
                        if (Load_Custom_Level == false) { myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/AI3_Bravedex_PlatoonL5.txt"); } else { myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Bravedex/AI_Common/AI3_Bravedex_PlatoonL5.txt"); }
                        if (myAI != null) { tempSquad = AI5_Squad.GetComponent<SquadManager>(); LoadSoldiers(0, tempSquad); }
                        AI6_Squad.active = true;
                        if (Load_Custom_Level == false) { myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/AI3_Bravedex_PlatoonL6.txt"); } else { myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Bravedex/AI_Common/AI3_Bravedex_PlatoonL6.txt"); }
                        if (myAI != null) { tempSquad = AI6_Squad.GetComponent<SquadManager>(); LoadSoldiers(0, tempSquad); }

                        if (_currentSaveID >= 22)
                        {
                            // The objects activated are AI3IT and AI4IT, while the SquadManager is
                            // taken from AI3IT_Squad and AI4IT_Squad.
                            AI3IT.active = true;
                            if (Load_Custom_Level == false) { myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/AI3IT_Bravedex_Platoon.txt"); } else { myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Bravedex/AI_Common/AI3IT_Bravedex_Platoon.txt"); }
                            if (myAI != null) { tempSquad = AI3IT_Squad.GetComponent<SquadManager>(); LoadSoldiers(0, tempSquad); }
                            AI4IT.active = true;
                            if (Load_Custom_Level == false) { myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/AI4IT_Bravedex_Platoon.txt"); } else { myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Bravedex/AI_Common/AI4IT_Bravedex_Platoon.txt"); }
                            if (myAI != null) { tempSquad = AI4IT_Squad.GetComponent<SquadManager>(); LoadSoldiers(0, tempSquad); }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Writes six floats for each non-null soldier into myAI, starting at _currentAI: world
    /// position x, y, z, then Euler x, y, z, in slot order 1 to 5. This is exactly the layout
    /// LoadSoldiers reads. The index is passed by value, so the caller's counter does not move;
    /// each caller saves myAI right after, so it never needs the final index.
    /// </summary>
    public void SaveSoldiers(int _currentAI, SquadManager _mySquad)
    {
        
            if (_mySquad.Soldier1 != null)
            {
                // Example: with _currentAI 1 and only soldier 2 present, its six values land at
                // indices 1 to 6.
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
    /// Writes each AI squad and zombie group that the floor and save point have reached, one file
    /// per group under the key BENEATH_AI, using the thresholds and file names LoadAI reads. Each
    /// group reuses myAI: its count goes to index 0, SaveSoldiers or SaveZombieL fills the rest,
    /// and the buffer is saved before the next group overwrites it. Every file is written twice,
    /// once to MySave and once under Path_to_Save in the AI_Common folder.
    /// </summary>
    public void SaveAI(int _currentFloor, int _currentSaveID)
    {
        int currentAI;
        // Logs to the console on every call, then logs the floor and save ID.
        Debug.Log("gravar aqui");

        Debug.Log(_currentFloor);
        Debug.Log(_currentSaveID);

        string shortType = "";
        // shortType is fixed to AI_Common, so each shortType check below passes and the second
        // copy is always written.
        shortType = "AI_Common";
        if (_currentFloor == 2)
        {
            if (_currentSaveID >= 11)
            {
                // save soldiers
                currentAI = 0;
                tempSquad = AI0_squad.GetComponent<SquadManager>();
                // The count is stored as a float because myAI is a float array. LoadSoldiers skips
                // it rather than reading it.
                myAI[currentAI] = tempSquad.numSoldiers;
                currentAI++;

                // Soldier data begins at index 1 after the count, so a full squad of five fills
                // indices 0 to 30.
                SaveSoldiers(currentAI, tempSquad);

                ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/AI0_Bravedex_PlatoonL1.txt");
                if (shortType != "") { string auxPath = Path_to_Save + shortType + "/AI0_Bravedex_PlatoonL1.txt"; ES3.Save<float[]>("BENEATH_AI", myAI, auxPath); }

                // Save Zombies 

                currentAI = 0;
                tempZombie = ZombieGroup1.GetComponent<ZombieManager>();
                // Zombie records also hold their count at index 0, but SaveZombieL receives 0
                // rather than 1. LoadAI reads these files with LoadZombieL(-1, ...).
                myAI[currentAI] = tempZombie.numZombies;
                SaveZombieL(currentAI, tempZombie);
                ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/Bravedex_ZGroup1.txt");
                if (shortType != "") { string auxPath = Path_to_Save + shortType + "/Bravedex_ZGroup1.txt"; ES3.Save<float[]>("BENEATH_AI", myAI, auxPath); }


                // This threshold, and every nested one below including the floor 3 checks,
                // compares the currentSaveID field rather than the _currentSaveID parameter. Only
                // the outer floor 2 check uses the parameter.
                if (currentSaveID >= 12)
                {
                    currentAI = 0;
                    tempZombie = ZombieGroup4.GetComponent<ZombieManager>();
                    myAI[currentAI] = tempZombie.numZombies;
                    SaveZombieL(currentAI, tempZombie);
                    ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/Bravedex_ZGroup2.txt");
                    if (shortType != "") { string auxPath = Path_to_Save + shortType + "/Bravedex_ZGroup2.txt"; ES3.Save<float[]>("BENEATH_AI", myAI, auxPath); }

                    if (currentSaveID >= 13)
                    {
                        currentAI = 0;
                        tempZombie = ZombieManager5.GetComponent<ZombieManager>();
                        myAI[currentAI] = tempZombie.numZombies;
                        SaveZombieL(currentAI, tempZombie);
                        ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/Bravedex_ZGroup3.txt");
                        if (shortType != "") { string auxPath = Path_to_Save + shortType + "/Bravedex_ZGroup3.txt"; ES3.Save<float[]>("BENEATH_AI", myAI, auxPath); }
                    }
                    
                }

            }
        }
        if (_currentFloor == 3)
        {
            // Floor 3 saves groups 6 and 7 at 16, group 8 at 18, squads L5 and L6 at 20, and the
            // IT squads at 22, matching LoadAI's nesting.
            if (currentSaveID >= 16)
            {
                currentAI = 0;
                tempZombie = ZombieManager6.GetComponent<ZombieManager>();
                myAI[currentAI] = tempZombie.numZombies;
                SaveZombieL(currentAI, tempZombie);
                ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/Bravedex_ZGroup6.txt");
                if (shortType != "") { string auxPath = Path_to_Save + shortType + "/Bravedex_ZGroup6.txt"; ES3.Save<float[]>("BENEATH_AI", myAI, auxPath); }


                currentAI = 0;
                tempZombie = ZombieManager7.GetComponent<ZombieManager>();
                myAI[currentAI] = tempZombie.numZombies;
                SaveZombieL(currentAI, tempZombie);
                ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/Bravedex_ZGroup7.txt");
                if (shortType != "") { string auxPath = Path_to_Save + shortType + "/Bravedex_ZGroup7.txt"; ES3.Save<float[]>("BENEATH_AI", myAI, auxPath); }

                if (currentSaveID >= 18)
                {
                    // Saving this point also turns on both ZombieManager8 groups in the scene, not
                    // only their data.
                    ZombieManager8_Group1.active = true;
                    ZombieManager8_Group2.active = true;
                    currentAI = 0;
                    tempZombie = ZombieManager8.GetComponent<ZombieManager>();
                    myAI[currentAI] = tempZombie.numZombies;
                    SaveZombieL(currentAI, tempZombie);
                    ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/Bravedex_ZGroup8.txt");
                    if (shortType != "") { string auxPath = Path_to_Save + shortType + "/Bravedex_ZGroup8.txt"; ES3.Save<float[]>("BENEATH_AI", myAI, auxPath); }

                    if (currentSaveID >= 20)
                    {
                        // save soldiers
                        currentAI = 0;
                        // Each squad's count goes to index 0 and its soldiers from index 1, the
                        // same layout as floor 2's AI0 squad.
                        tempSquad = AI5_Squad.GetComponent<SquadManager>();
                        myAI[currentAI] = tempSquad.numSoldiers;
                        currentAI++;

                        SaveSoldiers(currentAI, tempSquad);

                        ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/AI3_Bravedex_PlatoonL5.txt");
                        if (shortType != "") { string auxPath = Path_to_Save + shortType + "/AI3_Bravedex_PlatoonL5.txt"; ES3.Save<float[]>("BENEATH_AI", myAI, auxPath); }



                        // save soldiers
                        currentAI = 0;
                        tempSquad = AI6_Squad.GetComponent<SquadManager>();
                        myAI[currentAI] = tempSquad.numSoldiers;
                        currentAI++;

                        SaveSoldiers(currentAI, tempSquad);

                        ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/AI3_Bravedex_PlatoonL6.txt");
                        if (shortType != "") { string auxPath = Path_to_Save + shortType + "/AI3_Bravedex_PlatoonL6.txt"; ES3.Save<float[]>("BENEATH_AI", myAI, auxPath); }


                        if (currentSaveID >= 22)
                        {
                            // save AI  IT SOLDIER
                            currentAI = 0;
                            // The IT squads are read from AI3IT_Squad and AI4IT_Squad, the same
                            // components LoadAI positions.
                            tempSquad = AI3IT_Squad.GetComponent<SquadManager>();
                            myAI[currentAI] = tempSquad.numSoldiers;
                            currentAI++;

                            SaveSoldiers(currentAI, tempSquad);

                            ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/AI3IT_Bravedex_Platoon.txt");
                            if (shortType != "") { string auxPath = Path_to_Save + shortType + "/AI3IT_Bravedex_Platoon.txt"; ES3.Save<float[]>("BENEATH_AI", myAI, auxPath); }

                            currentAI = 0;
                            tempSquad = AI4IT_Squad.GetComponent<SquadManager>();
                            myAI[currentAI] = tempSquad.numSoldiers;
                            currentAI++;

                            SaveSoldiers(currentAI, tempSquad);
                            ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/AI4IT_Bravedex_Platoon.txt");
                            if (shortType != "") { string auxPath = Path_to_Save + shortType + "/AI4IT_Bravedex_Platoon.txt"; ES3.Save<float[]>("BENEATH_AI", myAI, auxPath); }
                        }
                    }
                        
                }

            }

        }
    }

    /// <summary>
    /// Restores broken table joints from the triplet record that SaveWoodenTables wrote. The id
    /// picks Tb3, Tb4 or Tb5, and Load_Custom_Level picks either the MySave file or the slot folder
    /// chosen by Load_Custom_Slot. Without a matching file, myWoodBreak is left unchanged and no
    /// table is touched.
    /// </summary>
    public void LoadWoodenTables(int id)
    {
        BreakTable tempBarrelExplode;
        // Set only when a file was found and loaded. Nothing is applied for an id outside 1 to 3
        // or when the file is missing.
        bool existfile = false;

        if (Load_Custom_Level == false)
        {
            if (id == 1)
            {
                if (ES3.FileExists("MySave/bravedex_saveTb3.txt") == true)
                {
                    existfile = true;
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySave/bravedex_saveTb3.txt");
                }
            }
            if (id == 2)
            {
                if (ES3.FileExists("MySave/bravedex_saveTb4.txt") == true)
                {
                    existfile = true;
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySave/bravedex_saveTb4.txt");
                }
            }
            if (id == 3)
            {
                if (ES3.FileExists("MySave/bravedex_saveTb5.txt") == true)
                {
                    existfile = true;
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySave/bravedex_saveTb5.txt");
                }
            }
        }
        else
        {
            // Uses the same save-point-to-folder table as SaveWoodenTables, keyed here by
            // Load_Custom_Slot.
            string shortType = "";
            if (Load_Custom_Slot == 4) { shortType = "Bravedex_1"; }
            if (Load_Custom_Slot == 6) { shortType = "Bravedex_2"; }
            if (Load_Custom_Slot == 8) { shortType = "Bravedex_3"; }
            if (Load_Custom_Slot == 9) { shortType = "Bravedex_4"; }
            if (Load_Custom_Slot == 10) { shortType = "Bravedex_5"; }
            if (Load_Custom_Slot == 11) { shortType = "Bravedex_6"; }
            if (Load_Custom_Slot == 12) { shortType = "Bravedex_7"; }
            if (Load_Custom_Slot == 13) { shortType = "Bravedex_8"; }
            if (Load_Custom_Slot == 14) { shortType = "Bravedex_9"; }
            if (Load_Custom_Slot == 15) { shortType = "Bravedex_10"; }
            if (Load_Custom_Slot == 17) { shortType = "Bravedex_11"; }
            if (Load_Custom_Slot == 19) { shortType = "Bravedex_12"; }
            if (Load_Custom_Slot == 21) { shortType = "Bravedex_13"; }

            if (id == 1)
            {
                string auxPath = Path_to_Save + shortType + "/bravedex_saveTb3.txt";
                if (ES3.FileExists(auxPath) == true)
                {
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", auxPath);
                    existfile = true;
                }
            }
            if (id == 2)
            {
                string auxPath = Path_to_Save + shortType + "/bravedex_saveTb4.txt";
                if (ES3.FileExists(auxPath) == true)
                {
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", auxPath);
                    existfile = true;
                }
            }
            if (id == 3)
            {
                string auxPath = Path_to_Save + shortType + "/bravedex_saveTb5.txt";
                if (ES3.FileExists(auxPath) == true)
                {
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", auxPath);
                    existfile = true;
                }
            }

        }

        
        // Every active BreakTable is looked up, whatever its name. Tables absent from the record
        // are left as they are.
        if (existfile)
        {
            foreach (BreakTable barrelExplodeMove in FindObjectsOfType(typeof(BreakTable)))
            {
                tempBarrelExplode = barrelExplodeMove.GetComponent<BreakTable>();

                // Walks the record one triplet at a time. The i + 2 bound keeps all three reads of
                // a triplet inside the array, and i < 290 limits the search to the first 97
                // triplets (i = 0 to 288).
                for (int i = 0; i < 290 && i + 2 < myWoodBreak.Length; i += 3)
                {
                    // Example: with the record 7, 0, 1, 12, 1, 0, table ID 12 matches at i = 3. i
                    // becomes 4 (flag 1, joint1 kept), then 5 (flag 0, loadJoint2 called).
                    if (myWoodBreak[i] == tempBarrelExplode.ID)
                    {
                        i++;
                        if(myWoodBreak[i] == 0) { tempBarrelExplode.loadJoint1(); }
                        i++;
                        if (myWoodBreak[i] == 0) { tempBarrelExplode.loadJoint2(); }
                        // Ends the scan after the first match. The loop's i += 3 makes i 1003,
                        // which fails i < 290, so a later duplicate of the same ID is ignored.
                        i = 1000;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Records each active ExplosiveBarrel as a pair of ID and exploded flag, then saves the buffer
    /// under BENEATH_EBarrels to EB3, EB4 or EB5 by id. Unlike the tables, every barrel is written,
    /// so mySaveBarrelExplode needs two slots per barrel. A second copy goes to the slot folder
    /// when currentSaveID maps to one, using the same table as the wooden tables.
    /// </summary>
    public void SaveBarrelExplode(int id)
    {
        ExplosiveBarrel tempBarrelExplode;
        int i = 0;
        foreach (ExplosiveBarrel barrelExplodeMove in FindObjectsOfType(typeof(ExplosiveBarrel)))
        {
            tempBarrelExplode = barrelExplodeMove.GetComponent<ExplosiveBarrel>();

            mySaveBarrelExplode[i] = tempBarrelExplode.ID;
            i++;

            // A barrel counts as exploded only when its GameObject is named Exploded. Example:
            // barrel 3 exploded and barrel 5 intact give 3, 1, 5, 0.
            if (tempBarrelExplode.name == "Exploded")
            {
                mySaveBarrelExplode[i] = 1;
            }
            else
            {
                mySaveBarrelExplode[i] = 0;
            }
            i++;
            
        }

        // Only ids 1 to 3 write the MySave file, and the slot copy below tests the same three ids.
        if (id == 1)
        {
            ES3.Save<int[]>("BENEATH_EBarrels", mySaveBarrelExplode, "MySave/bravedex_saveEB3.txt");
        }
        else if (id == 2)
        {
            ES3.Save<int[]>("BENEATH_EBarrels", mySaveBarrelExplode, "MySave/bravedex_saveEB4.txt");
        }
        else if (id == 3)
        {
            ES3.Save<int[]>("BENEATH_EBarrels", mySaveBarrelExplode, "MySave/bravedex_saveEB5.txt");
        }


        string shortType = "";
        if (currentSaveID == 4) { shortType = "Bravedex_1"; }
        if (currentSaveID == 6) { shortType = "Bravedex_2"; }
        if (currentSaveID == 8) { shortType = "Bravedex_3"; }
        if (currentSaveID == 9) { shortType = "Bravedex_4"; }
        if (currentSaveID == 10) { shortType = "Bravedex_5"; }
        if (currentSaveID == 11) { shortType = "Bravedex_6"; }
        if (currentSaveID == 12) { shortType = "Bravedex_7"; }
        if (currentSaveID == 13) { shortType = "Bravedex_8"; }
        if (currentSaveID == 14) { shortType = "Bravedex_9"; }
        if (currentSaveID == 15) { shortType = "Bravedex_10"; }
        if (currentSaveID == 17) { shortType = "Bravedex_11"; }
        if (currentSaveID == 19) { shortType = "Bravedex_12"; }
        if (currentSaveID == 21) { shortType = "Bravedex_13"; }

        // Example: currentSaveID 21 and id 3 write Path_to_Save +
        // Bravedex_13/bravedex_saveEB5.txt.
        if (shortType != "")
        {
            if (id == 1)
            {
                string auxPath = Path_to_Save + shortType + "/bravedex_saveEB3.txt"; ;
                ES3.Save<int[]>("BENEATH_EBarrels", mySaveBarrelExplode, auxPath);
            }
            if (id == 2)
            {
                string auxPath = Path_to_Save + shortType + "/bravedex_saveEB4.txt"; ;
                ES3.Save<int[]>("BENEATH_EBarrels", mySaveBarrelExplode, auxPath);
            }
            if (id == 3)
            {
                string auxPath = Path_to_Save + shortType + "/bravedex_saveEB5.txt"; ;
                ES3.Save<int[]>("BENEATH_EBarrels", mySaveBarrelExplode, auxPath);
            }
        }
        
    }
}
