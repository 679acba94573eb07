/*
 * Saves and restores three kinds of level state in ES3 files: where each soldier of certain squads
 * stands and faces, which joints of wooden tables are broken, and which explosive barrels have
 * exploded. Each kind lives in a flat numeric array held as a class field (myAI, myWoodBreak,
 * mySaveBarrelExplode). A load method fills that array from a file chosen by level number and save
 * slot, then walks it to update matching scene objects. A save method fills the array from the
 * scene and writes it out. Load_Custom_Level and Load_Custom_Slot move loads from the MySave
 * folder to per-slot folders under MySaves/Mivazo, and saves also write a second copy under
 * Path_to_Save. SaveAI writes into myAI without allocating it, and LoadAI leaves myAI non-null
 * when it returns.
 */
using System.Linq;
using System.IO;	// Para poder ler arquivos
using TMPro;	//Gerenciar nomes em UI
using UnityEngine;
using UnityEngine.SceneManagement;
using System;   //Para poder usar nos Attributes
using DistantLands.Cozy;

public partial class QuickSave : MonoBehaviour
{
    /*Method for Load the Soldiers position*/

    public void LoadSoldiers(int _currentAI, SquadManager mySquad)
    { 
        // Both vectors are reused for every soldier and filled one component at a time from myAI.
        // Each block sets all six components before applying them, so no value carries over from
        // the previous soldier.
        Vector3 soldierPos;
        Vector3 soldierRot;


        // Steps past the count at index 0 before the first read, whether or not Soldier1 is
        // present. This is why callers pass 0 here while SaveSoldiers is passed 1.
        _currentAI++;
        // Only non-null soldiers use up values, and a null slot leaves no gap, so the data is
        // packed. Loading must see the same set of non-null soldiers that SaveSoldiers saw, or
        // every later soldier reads another soldier's numbers. Example: with Soldier2 null,
        // Soldier3's block starts at index 7, right after Soldier1's values at 1 to 6.
        if (mySquad.Soldier1 != null)
        {
            // Each soldier's layout is position x, y, z and then Euler angles x, y, z. Starting at
            // index 1 with all five present, Soldier1 reads 1 to 6, Soldier2 7 to 12, Soldier3 13
            // to 18, Soldier4 19 to 24 and Soldier5 25 to 30.
            soldierPos.x = myAI[_currentAI];
            _currentAI++;
            soldierPos.y = myAI[_currentAI];
            _currentAI++;
            soldierPos.z = myAI[_currentAI];
            _currentAI++;
            soldierRot.x = myAI[_currentAI]; 
            _currentAI++;
            soldierRot.y = myAI[_currentAI];
            _currentAI++;
            soldierRot.z = myAI[_currentAI];
            // The sixth increment leaves the index on Soldier2's first value. Every block reads
            // first and then increments, so every slot advances by exactly six.
            _currentAI++;

            // The null test reads mySquad, but the transforms written belong to tempSquad. Every
            // call in LoadAI assigns tempSquad to the same SquadManager just before calling, so
            // both name one squad.
            tempSquad.Soldier1.transform.position = soldierPos;
            tempSquad.Soldier1.transform.eulerAngles = soldierRot;          
        }

        if (mySquad.Soldier2 != null)
        {
            soldierPos.x = myAI[_currentAI];
            _currentAI++;
            soldierPos.y = myAI[_currentAI];
            _currentAI++;
            soldierPos.z = myAI[_currentAI];
            _currentAI++;
            soldierRot.x = myAI[_currentAI];
            _currentAI++;
            soldierRot.y = myAI[_currentAI];
            _currentAI++;
            soldierRot.z = myAI[_currentAI];
            _currentAI++;

            // Rotation is set through eulerAngles, the same property SaveSoldiers reads, so the
            // stored angles are applied in the form they were saved.
            tempSquad.Soldier2.transform.position = soldierPos;
            tempSquad.Soldier2.transform.eulerAngles = soldierRot;
        }

        if (mySquad.Soldier3 != null)
        {
            soldierPos.x = myAI[_currentAI];
            _currentAI++;
            soldierPos.y = myAI[_currentAI];
            _currentAI++;
            soldierPos.z = myAI[_currentAI];
            _currentAI++;
            soldierRot.x = myAI[_currentAI];
            _currentAI++;
            soldierRot.y = myAI[_currentAI];
            _currentAI++;
            soldierRot.z = myAI[_currentAI];
            _currentAI++;

            tempSquad.Soldier3.transform.position = soldierPos;
            tempSquad.Soldier3.transform.eulerAngles = soldierRot;
        }

        if (mySquad.Soldier4 != null)
        {
            soldierPos.x = myAI[_currentAI];
            _currentAI++;
            soldierPos.y = myAI[_currentAI];
            _currentAI++;
            soldierPos.z = myAI[_currentAI];
            _currentAI++;
            soldierRot.x = myAI[_currentAI];
            _currentAI++;
            soldierRot.y = myAI[_currentAI];
            _currentAI++;
            soldierRot.z = myAI[_currentAI];
            _currentAI++;

            tempSquad.Soldier4.transform.position = soldierPos;
            tempSquad.Soldier4.transform.eulerAngles = soldierRot;
        }

        if (mySquad.Soldier5 != null)
        {
            soldierPos.x = myAI[_currentAI];
            _currentAI++;
            soldierPos.y = myAI[_currentAI];
            _currentAI++;
            soldierPos.z = myAI[_currentAI];
            _currentAI++;
            soldierRot.x = myAI[_currentAI];
            _currentAI++;
            soldierRot.y = myAI[_currentAI];
            _currentAI++;
            soldierRot.z = myAI[_currentAI];
            _currentAI++;

            // Index 0 and any slot past the last present soldier are never read here. With all
            // five soldiers present, the last value read is index 30.
            tempSquad.Soldier5.transform.position = soldierPos;
            tempSquad.Soldier5.transform.eulerAngles = soldierRot;
        }
    }

    /* Method for LOAD the AI IN THE LEVEL (by ID) -> AS PLAYER HAS BEEN CLEARED FROM THE LEVEL */
    // *******************************************
    //            MÉTODO USADO ///////////////////
    // *******************************************

    public void LoadAI(int _currentFloor, int _currentSaveID)
    {
        // Only these floor and save-ID pairs restore squads: floor 3 with save 12, floor 4 with
        // save 8, 9 or 10, and floor 5 with save 5. Any other pair loads no file and reaches the
        // null check at the end with myAI as it was before the call.
        if (_currentFloor == 3)
        {
            if (_currentSaveID == 12)
            {
                // Load_Custom_Level picks the folder. Normal play reads MySave, and custom levels
                // read the AI_Common folder under MySaves/Mivazo. Both use the same key,
                // BENEATH_AI.
                if (Load_Custom_Level == false)
                {
                    // The floor 3 files are loaded without an ES3.FileExists check, unlike the
                    // normal-play paths on floors 4 and 5.
                    myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/AI_3_Platoon1.txt");
                }
                else
                {
                  
                    myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Mivazo/AI_Common/AI_3_Platoon1.txt");
                }

                // Each platoon file overwrites myAI, so each squad is positioned right after its
                // own load and before the next file replaces the array. On floor 3 a null array
                // only skips positioning; no kill message is sent.
                if (myAI != null)
                {
                    tempSquad = AI_lv3_1.GetComponent<SquadManager>();
                    // The start of 0 becomes 1 inside LoadSoldiers, which skips the soldier count
                    // stored at index 0.
                    LoadSoldiers(0, tempSquad);
                }
                
                // The second platoon reuses myAI, so nothing from the first platoon's array is
                // needed after this point.
                if (Load_Custom_Level == false)
                {
                    myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/AI_3_Platoon2.txt");
                }
                else
                {
                   
                    myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Mivazo/AI_Common/AI_3_Platoon2.txt");
                }

                if (myAI != null)
                {
                    tempSquad = AI_lv3_2.GetComponent<SquadManager>();
                    LoadSoldiers(0, tempSquad);
                }
            }
        }

        // Saves 9 and 10 restore three squads. Save 8 restores only the first two, and
        // AiLab1_squad is touched only for 9 and 10.
        if (_currentFloor == 4)
        {
            if (_currentSaveID == 9 || _currentSaveID == 10)
            {
                if (Load_Custom_Level == false)
                {
                    // Outside custom levels the file is checked first. When it is absent, myAI
                    // is cleared so the null test below removes this squad.
                    if (ES3.FileExists("MySave/AI_4_Platoon.txt"))
                    {
                        // The file is loaded only after the FileExists check passes. On custom
                        // levels the AI_Common file is loaded directly below without that check.
                        myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/AI_4_Platoon.txt");
                    }
                    else
                    {
                        myAI = null;
                    }
                }
                else
                {
                   
                    myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Mivazo/AI_Common/AI_4_Platoon.txt");
                }
                
                // A non-null array positions AI_SquadManager's soldiers. A null one means the
                // normal-play file was absent, and the squad is sent a kill message instead.
                if (myAI != null)
                {
                    tempSquad = AI_SquadManager.GetComponent<SquadManager>();
                    LoadSoldiers(0, tempSquad);
                }
                else
                {
                    Debug.Log("Killing from save 1");
                    tempSquad = AI_SquadManager.GetComponent<SquadManager>();
                    // The implicit bool test of a UnityEngine.Object is false when GetComponent
                    // found no SquadManager, so the message goes out only when the component
                    // exists.
                    if (tempSquad)
                    {
                        // SendMessage calls a method named Kill_from_Save on the scripts of the
                        // squad's GameObject. That happens in place of positioning whenever this
                        // squad's file was not found.
                        tempSquad.SendMessage("Kill_from_Save");
                    }
                }

                // Same pattern for the second platoon file. myAI is reset to null when the file is
                // absent, so a value left from the first platoon cannot be taken as this squad's
                // data.
                if (Load_Custom_Level == false)
                {
                    if (ES3.FileExists("MySave/AI_4_Platoon2.txt"))
                    {
                        myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/AI_4_Platoon2.txt");
                    }
                    else
                    {
                        myAI = null;
                    }
                }
                else
                {
                   
                    myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Mivazo/AI_Common/AI_4_Platoon2.txt");
                }

                if (myAI != null)
                {
                    tempSquad = AI2_SquadManager.GetComponent<SquadManager>();
                    LoadSoldiers(0, tempSquad);
                }
                else
                {
                    // The kill message in this branch goes to the AI2_SquadManager squad, whose
                    // file was missing.
                    tempSquad = AI2_SquadManager.GetComponent<SquadManager>();
                    if (tempSquad)
                    {
                        tempSquad.SendMessage("Kill_from_Save");
                    }
                }

                // Third squad, backed by the L1 file. SaveAI writes this file only when called
                // with save 9.
                if (Load_Custom_Level == false)
                {
                    if (ES3.FileExists("MySave/AI_4_PlatoonL1.txt"))
                    {
                        myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/AI_4_PlatoonL1.txt");
                    }
                    else
                    {
                        myAI = null;
                    }
                }
                else
                {
                  
                    myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Mivazo/AI_Common/AI_4_PlatoonL1.txt");
                }
                
                // On a null array AiLab1_squad gets the kill message, just as the two platoons
                // above do.
                if (myAI != null)
                {
                    tempSquad = AiLab1_squad.GetComponent<SquadManager>();
                    LoadSoldiers(0, tempSquad);
                }
                else
                {
                    tempSquad = AiLab1_squad.GetComponent<SquadManager>();
                    if (tempSquad)
                    {
                        tempSquad.SendMessage("Kill_from_Save");
                    }
                }
            }
            else
            {
                // Save 8 repeats the first two platoon loads of saves 9 and 10 and leaves
                // AiLab1_squad untouched.
                if (_currentSaveID == 8)
                {
                    if (Load_Custom_Level == false)
                    {
                        if (ES3.FileExists("MySave/AI_4_Platoon.txt"))
                        {
                            myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/AI_4_Platoon.txt");
                        }
                        else
                        {
                            myAI = null;
                        }
                    }
                    else
                    {
                      
                        myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Mivazo/AI_Common/AI_4_Platoon.txt");
                    }

                    if (myAI != null)
                    {
                        tempSquad = AI_SquadManager.GetComponent<SquadManager>();
                        LoadSoldiers(0, tempSquad);
                    }
                    else
                    {
                        tempSquad = AI_SquadManager.GetComponent<SquadManager>();
                        if (tempSquad)
                        {
                            tempSquad.SendMessage("Kill_from_Save");
                        }
                    }

                    // As above, a missing Platoon2 file clears myAI so that AI2_SquadManager is
                    // killed rather than positioned from the first platoon's numbers.
                    if (Load_Custom_Level == false)
                    {
                        if (ES3.FileExists("MySave/AI_4_Platoon2.txt"))
                        {
                            myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/AI_4_Platoon2.txt");
                        }
                        else
                        {
                            myAI = null;
                        }
                    }
                    else
                    {
                     
                        myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Mivazo/AI_Common/AI_4_Platoon2.txt");
                    }
                   
                    if (myAI != null)
                    {
                        tempSquad = AI2_SquadManager.GetComponent<SquadManager>();
                        LoadSoldiers(0, tempSquad);
                    }
                    else
                    {
                        Debug.Log("Killing from save 2");
                        tempSquad = AI2_SquadManager.GetComponent<SquadManager>();
                        if (tempSquad)
                        {
                            tempSquad.SendMessage("Kill_from_Save");
                        }
                    }
                }
            }
        }

        if (_currentFloor == 5)
        {
            // Floor 5 save 5 maps the lv5_5_AI5Platoon file onto the AI4Platoon squad. SaveAI
            // writes the same file from the same squad.
            if (_currentSaveID == 5)
            {
                if (Load_Custom_Level == false)
                {
                    // Absence of the file clears myAI, which leads to the kill branch below.
                    if (ES3.FileExists("MySave/lv5_5_AI5Platoon.txt"))
                        {
                            myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/lv5_5_AI5Platoon.txt");
                        }
                    else
                    {
                        myAI = null;
                    }
                }
                else
                {
                 
                    myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Mivazo/AI_Common/lv5_5_AI5Platoon.txt");
                }

                if (myAI != null)
                {
                    // As on the other floors, tempSquad is set before LoadSoldiers, because
                    // LoadSoldiers writes to tempSquad's soldiers.
                    tempSquad = AI4Platoon.GetComponent<SquadManager>();
                    LoadSoldiers(0, tempSquad);
                }
                else
                {
                    Debug.Log("Killing from save 3");
                    tempSquad = AI4Platoon.GetComponent<SquadManager>();
                    if (tempSquad)
                    {
                        tempSquad.SendMessage("Kill_from_Save");
                    }
                }
            }
        }

        // A missing file leaves myAI null. SaveAI writes into it, so it gets an empty buffer back.
        if (myAI == null)
        {
            // One squad needs at most 31 entries: the count at index 0 plus six values for each of
            // five soldiers. A buffer of 200 holds that with room to spare.
            myAI = new float[200];
        }
    }

    // Método para Salvar soldados
    public void SaveSoldiers(int _currentAI, SquadManager _mySquad)
    {
        // Mirror of LoadSoldiers. It writes six floats per non-null soldier in the same order,
        // advances six each time and leaves no gap for null slots. Callers pass 1 so the count at
        // index 0 is not overwritten. _currentAI is passed by value, so the final index is not
        // returned. Slots past the last written one keep whatever myAI already held.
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

        // Example: with all five soldiers and a start of 1, Soldier2's values land at 7 to 12 and
        // the final write, Soldier5's z angle, lands at index 30.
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
    /// Fills myAI with one squad at a time and saves each squad twice: once to a fixed MySave path
    /// and once under Path_to_Save followed by folderScope. The same buffer serves every squad, so
    /// it must hold at least 31 entries. LoadAI's fallback gives it 200 when no file was found.
    /// </summary>
    public void SaveAI(int _currentFloor, int _currentSaveID)
    {
        int currentAI = 0;
        string folderScope = "";
        // folderScope is always AI_Common at this point, so every common-folder branch below runs.
        folderScope = "AI_Common";

        Debug.Log(currentSaveID);
        Debug.Log(folderScope);

        if (_currentFloor == 3)
        {
            if (_currentSaveID == 12)
            {
                currentAI = 0;
                tempSquad = AI_lv3_1.GetComponent<SquadManager>();
                // numSoldiers goes into index 0, which LoadSoldiers steps past. SaveSoldiers then
                // starts at index 1.
                myAI[currentAI] = tempSquad.numSoldiers;
                currentAI++;
                SaveSoldiers(currentAI, tempSquad);
                // Both saves for this squad happen before myAI is refilled for AI_lv3_2.
                ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/AI_3_Platoon1.txt");

                //Saves for Common folder *******************************************************
                if (folderScope != "")
                {
                    string fileLocation = "";
                    // The second copy's path is Path_to_Save, then the folder name, then the same
                    // file name as the MySave copy.
                    fileLocation = Path_to_Save + folderScope + "/AI_3_Platoon1.txt";
                    ES3.Save<float[]>("BENEATH_AI", myAI, fileLocation);
                }


                // currentAI is reset to 0 so the second squad's count overwrites the first squad's
                // count at index 0.
                currentAI = 0;
                tempSquad = AI_lv3_2.GetComponent<SquadManager>();
                myAI[currentAI] = tempSquad.numSoldiers;
                currentAI++;
                SaveSoldiers(currentAI, tempSquad);
                ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/AI_3_Platoon2.txt");

                //Saves for Common folder *******************************************************
                if (folderScope != "")
                {
                    string fileLocation = "";
                    fileLocation = Path_to_Save + folderScope + "/AI_3_Platoon2.txt";
                    ES3.Save<float[]>("BENEATH_AI", myAI, fileLocation);
                }
            }
        }

        // Save 9 writes only the L1 file for AiLab1_squad, and save 8 writes the two platoon
        // files. Save 10, which LoadAI also reads, has no branch here.
        if (_currentFloor == 4)
        {
            if (_currentSaveID == 9)
            {
                // AiLab1_squad's data goes to AI_4_PlatoonL1, the file LoadAI reads into that same
                // squad.
                currentAI = 0;
                tempSquad = AiLab1_squad.GetComponent<SquadManager>();
                myAI[currentAI] = tempSquad.numSoldiers;
                currentAI++;
                SaveSoldiers(currentAI, tempSquad);
                ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/AI_4_PlatoonL1.txt");

                Debug.Log(folderScope);

                //Saves for Common folder *******************************************************
                if (folderScope != "")
                {
                    string fileLocation = "";
                    fileLocation = Path_to_Save + folderScope + "/AI_4_PlatoonL1.txt";
                    Debug.Log("E aqui vou gravar!");

                    Debug.Log(fileLocation);
                    ES3.Save<float[]>("BENEATH_AI", myAI, fileLocation);
                }
            }

            if (_currentSaveID == 8)
            {
                // Save 8 writes AI_SquadManager to AI_4_Platoon and AI2_SquadManager to
                // AI_4_Platoon2, matching the squads LoadAI restores from those files.
                currentAI = 0;
                tempSquad = AI_SquadManager.GetComponent<SquadManager>();
                myAI[currentAI] = tempSquad.numSoldiers;
                currentAI++;
                SaveSoldiers(currentAI, tempSquad);
                ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/AI_4_Platoon.txt");

                //Saves for Common folder *******************************************************
                if (folderScope != "")
                {
                    string fileLocation = "";
                    fileLocation = Path_to_Save + folderScope + "/AI_4_Platoon.txt";
                    ES3.Save<float[]>("BENEATH_AI", myAI, fileLocation);
                }

                // The second squad overwrites only index 0 and its own soldier slots. Example: if
                // the first squad had five soldiers and this one has three, indexes 19 to 30 still
                // hold the first squad's values when this file is saved. LoadSoldiers never reads
                // them, because it stops after the three present soldiers.
                currentAI = 0;
                tempSquad = AI2_SquadManager.GetComponent<SquadManager>();
                myAI[currentAI] = tempSquad.numSoldiers;
                currentAI++;
                SaveSoldiers(currentAI, tempSquad);
                ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/AI_4_Platoon2.txt");

                //Saves for Common folder *******************************************************
                if (folderScope != "")
                {
                    string fileLocation = "";
                    fileLocation = Path_to_Save + folderScope + "/AI_4_Platoon2.txt";
                    ES3.Save<float[]>("BENEATH_AI", myAI, fileLocation);
                }         
            }
        }

        if (_currentFloor == 5)
        {
            if (_currentSaveID == 5)
            {
                // Floor 5 save 5 stores AI4Platoon in lv5_5_AI5Platoon, the file LoadAI reads back
                // into AI4Platoon.
                currentAI = 0;
                currentAI = 0;
                tempSquad = AI4Platoon.GetComponent<SquadManager>();
                myAI[currentAI] = tempSquad.numSoldiers;
                currentAI++;
                SaveSoldiers(currentAI, tempSquad);
                ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/lv5_5_AI5Platoon.txt");

                //Saves for Common folder *******************************************************                
                if (folderScope != "")
                {                    
                    string fileLocation = "";
                    fileLocation = Path_to_Save + folderScope + "/lv5_5_AI5Platoon.txt";
                    ES3.Save<float[]>("BENEATH_AI", myAI, fileLocation);
                }
            }
        }
    }

    // *******************************************
    //   QUICK SAVE
    // *******************************************

    public void LoadWoodenTables(int id)
    {
        // Reads table states for level id 3, 4 or 5 into myWoodBreak. Any other id, or a custom
        // slot outside the listed set, loads nothing, and the scan below then runs on whatever the
        // array held before.
        if (Load_Custom_Level == false)
        {
            if (id == 3)
            {
                // Normal play keeps one file per level in MySave, named by the level id.
                myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySave/mivazo_saveTb3.txt");

            }
            else
            {
                if (id == 4)
                {
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySave/mivazo_saveTb4.txt");
                }
                else
                {
                    if (id == 5)
                    {
                        myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySave/mivazo_saveTb5.txt");
                    }
                }
            }
        }
        else
        {
            // Custom levels read from per-slot folders. Only slots 1, 3, 5, 7, 8, 9, 11 and 12
            // have a path, the same set SaveBarrelExplode maps to Mivazo_N folders. Any other
            // slot leaves the array unchanged.
            if (id == 3)
            {
                if (Load_Custom_Slot == 1)
                {
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Mivazo/Mivazo_1/mivazo_saveTb3.txt");
                }
                if (Load_Custom_Slot == 3)
                {
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Mivazo/Mivazo_3/mivazo_saveTb3.txt");
                }
                if (Load_Custom_Slot == 5)
                {
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Mivazo/Mivazo_5/mivazo_saveTb3.txt");
                }
                if (Load_Custom_Slot == 7)
                {
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Mivazo/Mivazo_7/mivazo_saveTb3.txt");
                }
                if (Load_Custom_Slot == 8)
                {
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Mivazo/Mivazo_8/mivazo_saveTb3.txt");
                }
                if (Load_Custom_Slot == 9)
                {
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Mivazo/Mivazo_9/mivazo_saveTb3.txt");
                }
                if (Load_Custom_Slot == 11)
                {
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Mivazo/Mivazo_11/mivazo_saveTb3.txt");
                }
                if (Load_Custom_Slot == 12)
                {
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Mivazo/Mivazo_12/mivazo_saveTb3.txt");
                }
            }
            else
            {
                if (id == 4)
                {
                    if (Load_Custom_Slot == 1)
                    {
                        myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Mivazo/Mivazo_1/mivazo_saveTb4.txt");
                    }
                    if (Load_Custom_Slot == 3)
                    {
                        myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Mivazo/Mivazo_3/mivazo_saveTb4.txt");
                    }
                    if (Load_Custom_Slot == 5)
                    {
                        myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Mivazo/Mivazo_5/mivazo_saveTb4.txt");
                    }
                    if (Load_Custom_Slot == 7)
                    {
                        myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Mivazo/Mivazo_7/mivazo_saveTb4.txt");
                    }
                    if (Load_Custom_Slot == 8)
                    {
                        myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Mivazo/Mivazo_8/mivazo_saveTb4.txt");
                    }
                    if (Load_Custom_Slot == 9)
                    {
                        myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Mivazo/Mivazo_9/mivazo_saveTb4.txt");
                    }
                    if (Load_Custom_Slot == 11)
                    {
                        myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Mivazo/Mivazo_11/mivazo_saveTb4.txt");
                    }
                    if (Load_Custom_Slot == 12)
                    {
                        myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Mivazo/Mivazo_12/mivazo_saveTb4.txt");
                    }
                }
                else
                {
                    if (id == 5)
                    {
                        if (Load_Custom_Slot == 1)
                        {
                            myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Mivazo/Mivazo_1/mivazo_saveTb5.txt");
                        }
                        if (Load_Custom_Slot == 3)
                        {
                            myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Mivazo/Mivazo_3/mivazo_saveTb5.txt");
                        }
                        if (Load_Custom_Slot == 5)
                        {
                            myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Mivazo/Mivazo_5/mivazo_saveTb5.txt");
                        }
                        if (Load_Custom_Slot == 7)
                        {
                            myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Mivazo/Mivazo_7/mivazo_saveTb5.txt");
                        }
                        if (Load_Custom_Slot == 8)
                        {
                            myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Mivazo/Mivazo_8/mivazo_saveTb5.txt");
                        }
                        if (Load_Custom_Slot == 9)
                        {
                            myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Mivazo/Mivazo_9/mivazo_saveTb5.txt");
                        }
                        if (Load_Custom_Slot == 11)
                        {
                            myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Mivazo/Mivazo_11/mivazo_saveTb5.txt");
                        }
                        if (Load_Custom_Slot == 12)
                        {
                            myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Mivazo/Mivazo_12/mivazo_saveTb5.txt");
                        }
                    }
                }
            }
        }


        // FindObjectsOfType returns only active BreakTable components, so inactive tables are not
        // restored.
        BreakTable[] matches = UnityEngine.Object.FindObjectsOfType<BreakTable>();
        BreakTable objScript;

        // Each table searches the whole array for its own ID. The order of tables in the scene
        // does not have to match the order of the saved triples.
        foreach (BreakTable thisObj in matches)
        {
            objScript = thisObj.GetComponent<BreakTable>();

            // Find the ID

            for (int i = 0; i < 290; i += 3)
            {
                // Only the first entry of each triple holds a table ID, so a flag value is never
                // taken for an ID.
                if (myWoodBreak[i] == objScript.ID)
                {
                    // Each triple is ID, first-joint flag, second-joint flag. Example: a match at
                    // index 6 moves to 7 for the first joint and to 8 for the second. The scan
                    // starts triples at 0, 3, up to 288, so 97 tables can be found.
                    i++;

                    // A flag of 0 calls loadJoint1. Any other value leaves that joint alone.
                    if (myWoodBreak[i] == 0)
                    {
                        objScript.loadJoint1();
                    }
                    i++;
                    // The second flag is checked on its own, so a table can have either joint,
                    // both or neither handled.
                    if (myWoodBreak[i] == 0)
                    {
                        objScript.loadJoint2();
                    }

                    // Setting i to 1000 ends the scan after the first match, because the loop's i
                    // += 3 then fails the i < 290 test. Only the first triple with this ID is
                    // used.
                    i = 1000;
                }
            }
        }
    }

    /// <summary>
    /// Records every active barrel as its ID followed by 1 if its GameObject is named Exploded,
    /// else 0. It then writes the array to the MySave file for level id and to a per-slot folder
    /// chosen by the currentSaveID field. Example: barrels with IDs 7 and 12, where only 12's
    /// GameObject is named Exploded, give 7, 0, 12, 1 at indexes 0 to 3.
    /// </summary>
    public void SaveBarrelExplode(int id)
    {
        // Varrer cada objeto que há
        // Salvar a estrutura da seguinte forma:
        // # ID, para cada objeto
        // Ex: <'id', 'id', 'id', ..>

        var matches = UnityEngine.Object.FindObjectsOfType<ExplosiveBarrel>();

        ExplosiveBarrel objScript;

        // countItens moves by two per barrel, so mySaveBarrelExplode must have room for twice the
        // number of barrels. Entries past that keep their earlier contents and are saved with
        // them.
        int countItens = 0;

        foreach (ExplosiveBarrel thisObj in matches)
        {
            //Find all objects, register them into array element
            objScript = thisObj.GetComponent<ExplosiveBarrel>();

            // ID, para cada objeto
            mySaveBarrelExplode[countItens] = objScript.ID;
            countItens++;
            // The exploded state comes only from an exact match of the GameObject's name with
            // Exploded.
            if (thisObj.name == "Exploded")
            {
                mySaveBarrelExplode[countItens] = 1;
            }
            else
            {
                mySaveBarrelExplode[countItens] = 0;
            }
            countItens++;
        }

        // Only ids 3, 4 and 5 have a file here. The per-slot save below checks the same ids, so
        // any other id writes nothing at all.
        if (id == 3)
        {
            ES3.Save<int[]>("BENEATH_EBarrels", mySaveBarrelExplode, "MySave/mivazo_saveEB3.txt");
        }
        else
        {

            if (id == 4)
            {
                ES3.Save<int[]>("BENEATH_EBarrels", mySaveBarrelExplode, "MySave/mivazo_saveEB4.txt");
            }
            else
            {
                if (id == 5)
                {
                    ES3.Save<int[]>("BENEATH_EBarrels", mySaveBarrelExplode, "MySave/mivazo_saveEB5.txt");
                }
            }
        }

        // The slot comes from the currentSaveID field, not from id. Slots other than 1, 3, 5, 7,
        // 8, 9, 11 and 12 leave folderScope empty and skip the second save.
        string folderScope = "";

        // Scope for Mivazo_1
        if (currentSaveID == 1)
        {
            folderScope = "Mivazo_1";
        }

        if (currentSaveID == 3)
        {
            folderScope = "Mivazo_3";
        }

        if (currentSaveID == 5)
        {
            folderScope = "Mivazo_5";
        }

        if (currentSaveID == 7)
        {
            folderScope = "Mivazo_7";
        }

        if (currentSaveID == 8)
        {
            folderScope = "Mivazo_8";
        }

        if (currentSaveID == 9)
        {
            folderScope = "Mivazo_9";
        }

        if (currentSaveID == 11)
        {
            folderScope = "Mivazo_11";
        }

        if (currentSaveID == 12)
        {
            folderScope = "Mivazo_12";
        }

        // Section to save Barrel Explode for Custom Levels

        if (folderScope != "")
        {
            // The per-slot copy uses the same file name as the MySave copy, under Path_to_Save and
            // the slot's folder.
            if (id == 3)
            {
                string fileLocation = "";
                fileLocation = Path_to_Save + folderScope + "/mivazo_saveEB3.txt";
                ES3.Save<int[]>("BENEATH_EBarrels", mySaveBarrelExplode, fileLocation);
            }
            else
            {
                if (id == 4)
                {
                    string fileLocation = "";
                    fileLocation = Path_to_Save + folderScope + "/mivazo_saveEB4.txt";
                    ES3.Save<int[]>("BENEATH_EBarrels", mySaveBarrelExplode, fileLocation);
                }
                else
                {
                    if (id == 5)
                    {
                        string fileLocation = "";

                        fileLocation = Path_to_Save + folderScope + "/mivazo_saveEB5.txt";
                        ES3.Save<int[]>("BENEATH_EBarrels", mySaveBarrelExplode, fileLocation);
                    }
                }
            }
        }
    }

    // *******************************************
    //   QUICK LOAD
    // *******************************************

    public void LoadBarrelsExplode(int id)
    {
        // Chooses the file the same way LoadWoodenTables does, using the EB files and the
        // BENEATH_EBarrels key. Any other id, or an unlisted custom slot, keeps the previous array
        // for the scan below.
        if (Load_Custom_Level == false)
        {
            if (id == 3)
            {

                mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySave/mivazo_saveEB3.txt");
            }
            else
            {
                if (id == 4)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySave/mivazo_saveEB4.txt");
                }
                else
                {
                    if (id == 5)
                    {
                        mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySave/mivazo_saveEB5.txt");
                    }
                }
            }
        }
        else
        {
            if (id == 3)
            {
                // The slot folders match the names SaveBarrelExplode builds from currentSaveID.
                if (Load_Custom_Slot == 1)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Mivazo/Mivazo_1/mivazo_saveEB3.txt");
                }
                if (Load_Custom_Slot == 3)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Mivazo/Mivazo_3/mivazo_saveEB3.txt");
                }
                if (Load_Custom_Slot == 5)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Mivazo/Mivazo_5/mivazo_saveEB3.txt");
                }
                if (Load_Custom_Slot == 7)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Mivazo/Mivazo_7/mivazo_saveEB3.txt");
                }
                if (Load_Custom_Slot == 8)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Mivazo/Mivazo_8/mivazo_saveEB3.txt");
                }
                if (Load_Custom_Slot == 9)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Mivazo/Mivazo_9/mivazo_saveEB3.txt");
                }
                if (Load_Custom_Slot == 11)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Mivazo/Mivazo_11/mivazo_saveEB3.txt");
                }
                if (Load_Custom_Slot == 12)
                {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Mivazo/Mivazo_12/mivazo_saveEB3.txt");
                }
            }
            else
            {
                if (id == 4)
                {
                    if (Load_Custom_Slot == 1)
                    {
                        mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Mivazo/Mivazo_1/mivazo_saveEB4.txt");
                    }
                    if (Load_Custom_Slot == 3)
                    {
                        mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Mivazo/Mivazo_3/mivazo_saveEB4.txt");
                    }
                    if (Load_Custom_Slot == 5)
                    {
                        mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Mivazo/Mivazo_5/mivazo_saveEB4.txt");
                    }
                    if (Load_Custom_Slot == 7)
                    {
                        mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Mivazo/Mivazo_7/mivazo_saveEB4.txt");
                    }
                    if (Load_Custom_Slot == 8)
                    {
                        mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Mivazo/Mivazo_8/mivazo_saveEB4.txt");
                    }
                    if (Load_Custom_Slot == 9)
                    {
                        mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Mivazo/Mivazo_9/mivazo_saveEB4.txt");
                    }
                    if (Load_Custom_Slot == 11)
                    {
                        mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Mivazo/Mivazo_11/mivazo_saveEB4.txt");
                    }
                    if (Load_Custom_Slot == 12)
                    {
                        mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Mivazo/Mivazo_12/mivazo_saveEB4.txt");
                    }
                }
                else
                {
                    if (id == 5)
                    {
                        if (Load_Custom_Slot == 1)
                        {
                            mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Mivazo/Mivazo_1/mivazo_saveEB5.txt");
                        }
                        if (Load_Custom_Slot == 3)
                        {
                            mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Mivazo/Mivazo_3/mivazo_saveEB5.txt");
                        }
                        if (Load_Custom_Slot == 5)
                        {
                            mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Mivazo/Mivazo_5/mivazo_saveEB5.txt");
                        }
                        if (Load_Custom_Slot == 7)
                        {
                            mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Mivazo/Mivazo_7/mivazo_saveEB5.txt");
                        }
                        if (Load_Custom_Slot == 8)
                        {
                            mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Mivazo/Mivazo_8/mivazo_saveEB5.txt");
                        }
                        if (Load_Custom_Slot == 9)
                        {
                            mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Mivazo/Mivazo_9/mivazo_saveEB5.txt");
                        }
                        if (Load_Custom_Slot == 11)
                        {
                            mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Mivazo/Mivazo_11/mivazo_saveEB5.txt");
                        }
                        if (Load_Custom_Slot == 12)
                        {
                            mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Mivazo/Mivazo_12/mivazo_saveEB5.txt");
                        }
                    }
                }
            }
        }

        // As with the tables, only active ExplosiveBarrel components are found and restored.
        ExplosiveBarrel[] matches = UnityEngine.Object.FindObjectsOfType<ExplosiveBarrel>();

        ExplosiveBarrel objScript;

        foreach (ExplosiveBarrel thisObj in matches)
        {
            objScript = thisObj.GetComponent<ExplosiveBarrel>();

            // Find the ID

            for (int i = 0; i < 290; i++)
            {
                // Requiring an even index keeps a 0 or 1 flag from being compared as an ID. Even
                // indexes 0 to 288 are compared, so up to 145 pairs are searched. Example: ID 12
                // at index 2 has its flag at index 3.
                if (i % 2 == 0 && mySaveBarrelExplode[i] == objScript.ID)
                {
                    // i moves onto the flag, and the loop's own i++ then lands on the next even
                    // index. The scan does not stop after a match, so a later pair with the same
                    // ID is checked too.
                    i++;

                    // Only a flag of 1 calls setExplode. A 0 leaves the barrel as it is in the
                    // scene.
                    if (mySaveBarrelExplode[i] == 1)
                    {
                        objScript.setExplode();
                    }
                }
            }
        }
    }
}
