/*
 * Packs squad members and pipe smoke transforms into flat float arrays for a save slot, and reads
 * them back. LoadZombieL and SaveZombieL walk the twelve ZombieManager slots, Z1 through Z12, and
 * use seven floats in the shared myAI buffer for each member that is present. Neither returns its
 * final index, so the caller tracks where each squad begins. SavePipes writes one thirteen-float
 * record per PipesH found in the scene into mySavePipes and stores the whole array with ES3 under
 * the key BENEATH_Pipes, in MySave and, when currentSaveID maps to one, again in a mission folder.
 * LoadPipes reads that key back from one of the two places, chosen by Load_Custom_Level, and
 * matches records to pipes by ID rather than by position.
 */
using UnityEngine;
using TMPro;

public partial class QuickSave_Bravedex : MonoBehaviour
{
    /// <summary>
    /// Restores each present squad member from seven consecutive floats of myAI: local position x,
    /// y, z, then Euler angles x, y, z, then a dead flag that is handed to the member's setDead
    /// through SendMessage. Presence is tested on mySquad, but the transforms written and the
    /// messages sent belong to the members of tempZombie, so tempZombie must refer to the squad
    /// being restored before the call. Because _currentAI is passed by value, the advanced index is
    /// lost on return.
    /// </summary>
    public void LoadZombieL(int _currentAI, ZombieManager mySquad)
    {
        // pos and rot are reused for every member; each present member overwrites all six
        // components before they are applied, so nothing from one member carries into the next.
        Vector3 pos;
        Vector3 rot;
        // A null slot reads nothing and does not advance the index. The saved squad must have the
        // same members present, or every later record shifts.
        // The index is advanced once before the first read, whether or not Z1 is present, so the
        // first present member starts one float past _currentAI.
        _currentAI++;
        // As Unity objects, squad members compare equal to null once destroyed, so a member
        // destroyed since the save counts as absent here just like an empty slot.
        if(mySquad.Z1 != null)
        {
            // With _currentAI passed as 100 and only Z1 and Z3 present, Z1 reads indices 101 to
            // 107 and Z3 reads 108 to 114, while Z2 takes no slots at all.
            pos.x = myAI[_currentAI];
            _currentAI++;
            pos.y = myAI[_currentAI];
            _currentAI++;
            pos.z = myAI[_currentAI];
            _currentAI++;

            rot.x = myAI[_currentAI];
            _currentAI++;
            rot.y = myAI[_currentAI];
            _currentAI++;
            rot.z = myAI[_currentAI];
            _currentAI++;
            // Position goes in as localPosition, relative to the parent, while rotation goes in
            // through eulerAngles in world space, the same pairing SaveZombieL captured.
            tempZombie.Z1.transform.localPosition = pos;
            tempZombie.Z1.transform.eulerAngles = rot;
            // SendMessage with no options requires a receiver, so a member with no setDead method
            // makes Unity log an error; the value sent is the stored flag as a float, 1 or 0 when
            // written by SaveZombieL.
            tempZombie.Z1.SendMessage("setDead", myAI[_currentAI]);
            // This last increment steps past the flag, so the next present member starts on a
            // fresh seven-float record.
            _currentAI++;
        }

        // Z2 through Z12 repeat the Z1 block with the same layout; the order of these checks fixes
        // the order of records and has to match the order SaveZombieL writes them in.
        if (mySquad.Z2 != null)
        {
            pos.x = myAI[_currentAI];
            _currentAI++;
            pos.y = myAI[_currentAI];
            _currentAI++;
            pos.z = myAI[_currentAI];
            _currentAI++;

            rot.x = myAI[_currentAI];
            _currentAI++;
            rot.y = myAI[_currentAI];
            _currentAI++;
            rot.z = myAI[_currentAI];
            _currentAI++;
            tempZombie.Z2.transform.localPosition = pos;
            tempZombie.Z2.transform.eulerAngles = rot;
            tempZombie.Z2.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;
        }

        if (mySquad.Z3 != null)
        {
            pos.x = myAI[_currentAI];
            _currentAI++;
            pos.y = myAI[_currentAI];
            _currentAI++;
            pos.z = myAI[_currentAI];
            _currentAI++;

            rot.x = myAI[_currentAI];
            _currentAI++;
            rot.y = myAI[_currentAI];
            _currentAI++;
            rot.z = myAI[_currentAI];
            _currentAI++;
            tempZombie.Z3.transform.localPosition = pos;
            tempZombie.Z3.transform.eulerAngles = rot;
            tempZombie.Z3.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;
        }

        if (mySquad.Z4 != null)
        {
            pos.x = myAI[_currentAI];
            _currentAI++;
            pos.y = myAI[_currentAI];
            _currentAI++;
            pos.z = myAI[_currentAI];
            _currentAI++;

            rot.x = myAI[_currentAI];
            _currentAI++;
            rot.y = myAI[_currentAI];
            _currentAI++;
            rot.z = myAI[_currentAI];
            _currentAI++;
            tempZombie.Z4.transform.localPosition = pos;
            tempZombie.Z4.transform.eulerAngles = rot;
            tempZombie.Z4.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;
        }

        if (mySquad.Z5 != null)
        {
            pos.x = myAI[_currentAI];
            _currentAI++;
            pos.y = myAI[_currentAI];
            _currentAI++;
            pos.z = myAI[_currentAI];
            _currentAI++;

            rot.x = myAI[_currentAI];
            _currentAI++;
            rot.y = myAI[_currentAI];
            _currentAI++;
            rot.z = myAI[_currentAI];
            _currentAI++;
            tempZombie.Z5.transform.localPosition = pos;
            tempZombie.Z5.transform.eulerAngles = rot;
            tempZombie.Z5.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;
        }

        if (mySquad.Z6 != null)
        {
            pos.x = myAI[_currentAI];
            _currentAI++;
            pos.y = myAI[_currentAI];
            _currentAI++;
            pos.z = myAI[_currentAI];
            _currentAI++;

            rot.x = myAI[_currentAI];
            _currentAI++;
            rot.y = myAI[_currentAI];
            _currentAI++;
            rot.z = myAI[_currentAI];
            _currentAI++;
            tempZombie.Z6.transform.localPosition = pos;
            tempZombie.Z6.transform.eulerAngles = rot;
            tempZombie.Z6.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;
        }

        if (mySquad.Z7 != null)
        {
            pos.x = myAI[_currentAI];
            _currentAI++;
            pos.y = myAI[_currentAI];
            _currentAI++;
            pos.z = myAI[_currentAI];
            _currentAI++;

            rot.x = myAI[_currentAI];
            _currentAI++;
            rot.y = myAI[_currentAI];
            _currentAI++;
            rot.z = myAI[_currentAI];
            _currentAI++;
            tempZombie.Z7.transform.localPosition = pos;
            tempZombie.Z7.transform.eulerAngles = rot;
            tempZombie.Z7.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;
        }

        if (mySquad.Z8 != null)
        {
            pos.x = myAI[_currentAI];
            _currentAI++;
            pos.y = myAI[_currentAI];
            _currentAI++;
            pos.z = myAI[_currentAI];
            _currentAI++;

            rot.x = myAI[_currentAI];
            _currentAI++;
            rot.y = myAI[_currentAI];
            _currentAI++;
            rot.z = myAI[_currentAI];
            _currentAI++;
            tempZombie.Z8.transform.localPosition = pos;
            tempZombie.Z8.transform.eulerAngles = rot;
            tempZombie.Z8.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;
        }

        if (mySquad.Z9 != null)
        {
            pos.x = myAI[_currentAI];
            _currentAI++;
            pos.y = myAI[_currentAI];
            _currentAI++;
            pos.z = myAI[_currentAI];
            _currentAI++;

            rot.x = myAI[_currentAI];
            _currentAI++;
            rot.y = myAI[_currentAI];
            _currentAI++;
            rot.z = myAI[_currentAI];
            _currentAI++;
            tempZombie.Z9.transform.localPosition = pos;
            tempZombie.Z9.transform.eulerAngles = rot;
            tempZombie.Z9.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;
        }

        if (mySquad.Z10 != null)
        {
            pos.x = myAI[_currentAI];
            _currentAI++;
            pos.y = myAI[_currentAI];
            _currentAI++;
            pos.z = myAI[_currentAI];
            _currentAI++;

            rot.x = myAI[_currentAI];
            _currentAI++;
            rot.y = myAI[_currentAI];
            _currentAI++;
            rot.z = myAI[_currentAI];
            _currentAI++;
            tempZombie.Z10.transform.localPosition = pos;
            tempZombie.Z10.transform.eulerAngles = rot;
            tempZombie.Z10.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;
        }

        if (mySquad.Z11 != null)
        {
            pos.x = myAI[_currentAI];
            _currentAI++;
            pos.y = myAI[_currentAI];
            _currentAI++;
            pos.z = myAI[_currentAI];
            _currentAI++;

            rot.x = myAI[_currentAI];
            _currentAI++;
            rot.y = myAI[_currentAI];
            _currentAI++;
            rot.z = myAI[_currentAI];
            _currentAI++;
            tempZombie.Z11.transform.localPosition = pos;
            tempZombie.Z11.transform.eulerAngles = rot;
            tempZombie.Z11.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;
        }

        // Z12 is the last slot read; with all twelve present the method consumes 84 floats, from
        // _currentAI + 1 through _currentAI + 84.
        if (mySquad.Z12 != null)
        {
            pos.x = myAI[_currentAI];
            _currentAI++;
            pos.y = myAI[_currentAI];
            _currentAI++;
            pos.z = myAI[_currentAI];
            _currentAI++;

            rot.x = myAI[_currentAI];
            _currentAI++;
            rot.y = myAI[_currentAI];
            _currentAI++;
            rot.z = myAI[_currentAI];
            _currentAI++;
            tempZombie.Z12.transform.localPosition = pos;
            tempZombie.Z12.transform.eulerAngles = rot;
            tempZombie.Z12.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;
        }
    }

    /// <summary>
    /// Writes seven floats per present member, starting exactly at _currentAI with no leading skip,
    /// in the same Z1 to Z12 order that LoadZombieL reads. Like the load, it returns nothing and
    /// changes only its own copy of _currentAI, so the caller works out where the next squad
    /// begins, for example 100 plus seven per present member.
    /// </summary>
    public void SaveZombieL(int _currentAI, ZombieManager _mySquad)
    {
        // Starting at 100 with Z1 and Z3 present, Z1 fills 100 to 106 and Z3 fills 107 to 113;
        // LoadZombieL starts one past its argument, so it reads those same floats when given 99.
        if (_mySquad.Z1 != null)
        {
            myAI[_currentAI] = _mySquad.Z1.transform.localPosition.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z1.transform.localPosition.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z1.transform.localPosition.z;
            _currentAI++;

            // eulerAngles is the world rotation, which Unity reports with each component in the
            // range 0 to 360 degrees; the values are stored as reported.
            myAI[_currentAI] = _mySquad.Z1.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z1.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z1.transform.eulerAngles.z;
            _currentAI++;

            // The flag is 1 only when the GameObject name equals Dead or Dead2 exactly; the
            // comparison is case sensitive, so any other name, including one with an added suffix,
            // stores 0.
            if (_mySquad.Z1.name == "Dead" || _mySquad.Z1.name == "Dead2")
            {
                myAI[_currentAI] = 1;
            }
            else
            {
                myAI[_currentAI] = 0;
            }
            _currentAI++;
        }
        //Z2
        if (_mySquad.Z2 != null)
        {
            myAI[_currentAI] = _mySquad.Z2.transform.localPosition.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z2.transform.localPosition.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z2.transform.localPosition.z;
            _currentAI++;

            myAI[_currentAI] = _mySquad.Z2.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z2.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z2.transform.eulerAngles.z;
            _currentAI++;

            if (_mySquad.Z2.name == "Dead" || _mySquad.Z2.name == "Dead2")
            {
                myAI[_currentAI] = 1;
            }
            else
            {
                myAI[_currentAI] = 0;
            }
            _currentAI++;
        }
        //Z3
        if (_mySquad.Z3 != null)
        {
            myAI[_currentAI] = _mySquad.Z3.transform.localPosition.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z3.transform.localPosition.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z3.transform.localPosition.z;
            _currentAI++;

            myAI[_currentAI] = _mySquad.Z3.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z3.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z3.transform.eulerAngles.z;
            _currentAI++;

            if (_mySquad.Z3.name == "Dead" || _mySquad.Z3.name == "Dead2")
            {
                myAI[_currentAI] = 1;
            }
            else
            {
                myAI[_currentAI] = 0;
            }
            _currentAI++;
        }
        //Z4
        if (_mySquad.Z4 != null)
        {
            myAI[_currentAI] = _mySquad.Z4.transform.localPosition.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z4.transform.localPosition.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z4.transform.localPosition.z;
            _currentAI++;

            myAI[_currentAI] = _mySquad.Z4.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z4.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z4.transform.eulerAngles.z;
            _currentAI++;

            if (_mySquad.Z4.name == "Dead" || _mySquad.Z4.name == "Dead2")
            {
                myAI[_currentAI] = 1;
            }
            else
            {
                myAI[_currentAI] = 0;
            }
            _currentAI++;
        }
        //Z5
        if (_mySquad.Z5 != null)
        {
            myAI[_currentAI] = _mySquad.Z5.transform.localPosition.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z5.transform.localPosition.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z5.transform.localPosition.z;
            _currentAI++;

            myAI[_currentAI] = _mySquad.Z5.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z5.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z5.transform.eulerAngles.z;
            _currentAI++;

            if (_mySquad.Z5.name == "Dead" || _mySquad.Z5.name == "Dead2")
            {
                myAI[_currentAI] = 1;
            }
            else
            {
                myAI[_currentAI] = 0;
            }
            _currentAI++;
        }
        //Z6
        if (_mySquad.Z6 != null)
        {
            myAI[_currentAI] = _mySquad.Z6.transform.localPosition.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z6.transform.localPosition.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z6.transform.localPosition.z;
            _currentAI++;

            myAI[_currentAI] = _mySquad.Z6.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z6.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z6.transform.eulerAngles.z;
            _currentAI++;

            if (_mySquad.Z6.name == "Dead" || _mySquad.Z6.name == "Dead2")
            {
                myAI[_currentAI] = 1;
            }
            else
            {
                myAI[_currentAI] = 0;
            }
            _currentAI++;
        }
        //Z7
        if (_mySquad.Z7 != null)
        {
            myAI[_currentAI] = _mySquad.Z7.transform.localPosition.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z7.transform.localPosition.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z7.transform.localPosition.z;
            _currentAI++;

            myAI[_currentAI] = _mySquad.Z7.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z7.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z7.transform.eulerAngles.z;
            _currentAI++;

            if (_mySquad.Z7.name == "Dead" || _mySquad.Z7.name == "Dead2")
            {
                myAI[_currentAI] = 1;
            }
            else
            {
                myAI[_currentAI] = 0;
            }
            _currentAI++;
        }
        //Z8
        if (_mySquad.Z8 != null)
        {
            myAI[_currentAI] = _mySquad.Z8.transform.localPosition.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z8.transform.localPosition.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z8.transform.localPosition.z;
            _currentAI++;

            myAI[_currentAI] = _mySquad.Z8.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z8.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z8.transform.eulerAngles.z;
            _currentAI++;

            if (_mySquad.Z8.name == "Dead" || _mySquad.Z8.name == "Dead2")
            {
                myAI[_currentAI] = 1;
            }
            else
            {
                myAI[_currentAI] = 0;
            }
            _currentAI++;
        }
        //Z9
        if (_mySquad.Z9 != null)
        {
            myAI[_currentAI] = _mySquad.Z9.transform.localPosition.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z9.transform.localPosition.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z9.transform.localPosition.z;
            _currentAI++;

            myAI[_currentAI] = _mySquad.Z9.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z9.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z9.transform.eulerAngles.z;
            _currentAI++;

            if (_mySquad.Z9.name == "Dead" || _mySquad.Z9.name == "Dead2")
            {
                myAI[_currentAI] = 1;
            }
            else
            {
                myAI[_currentAI] = 0;
            }
            _currentAI++;
        }
        //Z10
        if (_mySquad.Z10 != null)
        {
            myAI[_currentAI] = _mySquad.Z10.transform.localPosition.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z10.transform.localPosition.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z10.transform.localPosition.z;
            _currentAI++;

            myAI[_currentAI] = _mySquad.Z10.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z10.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z10.transform.eulerAngles.z;
            _currentAI++;

            if (_mySquad.Z10.name == "Dead" || _mySquad.Z10.name == "Dead2")
            {
                myAI[_currentAI] = 1;
            }
            else
            {
                myAI[_currentAI] = 0;
            }
            _currentAI++;
        }
        //Z11
        if (_mySquad.Z11 != null)
        {
            myAI[_currentAI] = _mySquad.Z11.transform.localPosition.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z11.transform.localPosition.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z11.transform.localPosition.z;
            _currentAI++;

            myAI[_currentAI] = _mySquad.Z11.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z11.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z11.transform.eulerAngles.z;
            _currentAI++;

            if (_mySquad.Z11.name == "Dead" || _mySquad.Z11.name == "Dead2")
            {
                myAI[_currentAI] = 1;
            }
            else
            {
                myAI[_currentAI] = 0;
            }
            _currentAI++;
        }
        //Z12
        if (_mySquad.Z12 != null)
        {
            // Z12 closes the squad; with all twelve present the writes cover 84 floats, _currentAI
            // through _currentAI + 83, and myAI must be long enough to hold them.
            myAI[_currentAI] = _mySquad.Z12.transform.localPosition.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z12.transform.localPosition.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z12.transform.localPosition.z;
            _currentAI++;

            myAI[_currentAI] = _mySquad.Z12.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z12.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z12.transform.eulerAngles.z;
            _currentAI++;

            if (_mySquad.Z12.name == "Dead" || _mySquad.Z12.name == "Dead2")
            {
                myAI[_currentAI] = 1;
            }
            else
            {
                myAI[_currentAI] = 0;
            }
            _currentAI++;
        }
    }

    //PIPES SAVE VARIABLES
    public void SavePipes(int id)
    {
        // Each pipe gets a thirteen-float record: its ID, smoke 1 position and Euler angles, then
        // smoke 2 position and Euler angles, with zeros standing in for a smoke that no longer
        // exists. Records are packed from index 0 in the order FindObjectsOfType returns them, and
        // Unity does not guarantee that order, which is why LoadPipes looks records up by ID.
        PipesH tempPipes;

        // numSave is the next free slot; after n full records it equals 13n, so ten pipes occupy
        // indices 0 through 129. Slots past the last record keep whatever mySavePipes held before
        // this call and are saved along with the new ones.
        int numSave = 0;
        int notYetExistSmoker = 0;
        // Once any pipe sets NotYetExit it stays set for the rest of the loop and cancels both
        // file writes at the end, although the records already placed in mySavePipes remain in
        // memory.
        bool NotYetExit = false;
        //Save Pipes'
        PipesH[] allPipes = FindObjectsOfType<PipesH>();
        // FindObjectsOfType without its include-inactive argument skips pipes on inactive
        // GameObjects, so those pipes get no record and keep no saved smokes.
        foreach (PipesH p in allPipes)
        {
            // p is already a PipesH, so this returns a PipesH from the same GameObject; when that
            // GameObject carries only one, it is p itself.
            tempPipes = p.GetComponent<PipesH>();
            // The ID is stored as a float, and LoadPipes later compares it with exact float
            // equality.
            mySavePipes[numSave] = tempPipes.ID;
            numSave += 1;

            // The stored count is recomputed from the smoke objects that still exist and written
            // back to the component, so saving also changes numSmokes in the live scene. With a
            // count of 1 only smoke1Inst is consulted: if only smoke2Inst exists the count becomes
            // 0 and the record is all zeros.
            if (tempPipes.numSmokes == 1)
            {
                notYetExistSmoker = 0;
                // The implicit bool test on a Unity object is false both for null and for a
                // destroyed object, so a destroyed smoke is counted as gone.
                if (tempPipes.smoke1Inst)
                    notYetExistSmoker += 1;

                tempPipes.numSmokes = notYetExistSmoker;
            }
            else if (tempPipes.numSmokes >= 2)
            {
                // For a count of 2 or more, the new count is how many of the two smoke objects
                // exist, 0 to 2; a count of 5 with both present becomes 2.
                notYetExistSmoker = 0;
                if (tempPipes.smoke1Inst)
                    notYetExistSmoker += 1;
                if (tempPipes.smoke2Inst)
                    notYetExistSmoker += 1;

                tempPipes.numSmokes = notYetExistSmoker;
            }

            // After the recount the count is 0, 1 or 2, unless it was negative to begin with; a
            // negative count matches none of the three branches, so that pipe gets only its ID
            // slot.
            if (tempPipes.numSmokes == 0)
            {
                //No Rot & Pos smoke
                mySavePipes[numSave] = 0;
                numSave += 1;
                mySavePipes[numSave] = 0;
                numSave += 1;
                mySavePipes[numSave] = 0;
                numSave += 1;
                mySavePipes[numSave] = 0;
                numSave += 1;
                mySavePipes[numSave] = 0;
                numSave += 1;
                mySavePipes[numSave] = 0;
                numSave += 1;
                mySavePipes[numSave] = 0;
                numSave += 1;
                mySavePipes[numSave] = 0;
                numSave += 1;
                mySavePipes[numSave] = 0;
                numSave += 1;
                mySavePipes[numSave] = 0;
                numSave += 1;
                mySavePipes[numSave] = 0;
                numSave += 1;
                mySavePipes[numSave] = 0;
                numSave += 1;
            }
            else if (tempPipes.numSmokes == 1)
            {
                // With one surviving smoke, whichever exists lands in its own six-float half:
                // smoke 1 in record slots 1 to 6, smoke 2 in slots 7 to 12.
                if (tempPipes.smoke1Inst)
                {
                    // Smoke transforms are saved in world space through position and eulerAngles,
                    // unlike the squad members' local positions.
                    mySavePipes[numSave] = tempPipes.smoke1Inst.transform.position.x;
                    numSave += 1;
                    mySavePipes[numSave] = tempPipes.smoke1Inst.transform.position.y;
                    numSave += 1;
                    mySavePipes[numSave] = tempPipes.smoke1Inst.transform.position.z;
                    numSave += 1;
                    mySavePipes[numSave] = tempPipes.smoke1Inst.transform.eulerAngles.x;
                    numSave += 1;
                    mySavePipes[numSave] = tempPipes.smoke1Inst.transform.eulerAngles.y;
                    numSave += 1;
                    mySavePipes[numSave] = tempPipes.smoke1Inst.transform.eulerAngles.z;
                    numSave += 1;
                }
                else if (tempPipes.smoke2Inst)
                {
                    // Only smoke 2 survives: smoke 1's slots are zero and smoke 2 keeps its own.
                    for (int z = 0; z < 6; z++) { mySavePipes[numSave] = 0; numSave += 1; }
                    mySavePipes[numSave] = tempPipes.smoke2Inst.transform.position.x;
                    numSave += 1;
                    mySavePipes[numSave] = tempPipes.smoke2Inst.transform.position.y;
                    numSave += 1;
                    mySavePipes[numSave] = tempPipes.smoke2Inst.transform.position.z;
                    numSave += 1;
                    mySavePipes[numSave] = tempPipes.smoke2Inst.transform.eulerAngles.x;
                    numSave += 1;
                    mySavePipes[numSave] = tempPipes.smoke2Inst.transform.eulerAngles.y;
                    numSave += 1;
                    mySavePipes[numSave] = tempPipes.smoke2Inst.transform.eulerAngles.z;
                    numSave += 1;
                    // continue skips the six trailing zeros below, which complete the smoke 1
                    // path; without it this record would grow to nineteen floats and push every
                    // later ID off a multiple of 13.
                    continue;
                }
                else
                {
                    // After the recount this branch implies smoke1Inst or smoke2Inst exists. If
                    // neither does, the flag blocks every write below for this call.
                    NotYetExit = true;
                }

                //No Rot & Pos smoke
                mySavePipes[numSave] = 0;
                // After smoke 1 is written, these six zeros fill smoke 2's half and complete the
                // thirteen floats; in the flagged path only seven floats are written for this
                // pipe.
                numSave += 1;
                mySavePipes[numSave] = 0;
                numSave += 1;
                mySavePipes[numSave] = 0;
                numSave += 1;
                mySavePipes[numSave] = 0;
                numSave += 1;
                mySavePipes[numSave] = 0;
                numSave += 1;
                mySavePipes[numSave] = 0;
                numSave += 1;
            }
            else if (tempPipes.numSmokes >= 2)
            {
                // With a count of 2 both smokes exist after the recount and are written back to
                // back; an absent one writes nothing for its half and sets the flag, which cancels
                // the file writes.
                if (tempPipes.smoke1Inst)
                {
                    mySavePipes[numSave] = tempPipes.smoke1Inst.transform.position.x;
                    numSave += 1;
                    mySavePipes[numSave] = tempPipes.smoke1Inst.transform.position.y;
                    numSave += 1;
                    mySavePipes[numSave] = tempPipes.smoke1Inst.transform.position.z;
                    numSave += 1;
                    mySavePipes[numSave] = tempPipes.smoke1Inst.transform.eulerAngles.x;
                    numSave += 1;
                    mySavePipes[numSave] = tempPipes.smoke1Inst.transform.eulerAngles.y;
                    numSave += 1;
                    mySavePipes[numSave] = tempPipes.smoke1Inst.transform.eulerAngles.z;
                    numSave += 1;
                }
                else
                {
                    NotYetExit = true;
                }
                if (tempPipes.smoke2Inst)
                {
                    mySavePipes[numSave] = tempPipes.smoke2Inst.transform.position.x;
                    numSave += 1;
                    mySavePipes[numSave] = tempPipes.smoke2Inst.transform.position.y;
                    numSave += 1;
                    mySavePipes[numSave] = tempPipes.smoke2Inst.transform.position.z;
                    numSave += 1;
                    mySavePipes[numSave] = tempPipes.smoke2Inst.transform.eulerAngles.x;
                    numSave += 1;
                    mySavePipes[numSave] = tempPipes.smoke2Inst.transform.eulerAngles.y;
                    numSave += 1;
                    mySavePipes[numSave] = tempPipes.smoke2Inst.transform.eulerAngles.z;
                    numSave += 1;
                }
                else
                {
                    NotYetExit = true;
                }
            }
        }

        // The full mySavePipes array is stored, not just the numSave slots filled in this call.
        if (!NotYetExit)
        {
            // id 1, 2 and 3 select bravedex_savePI3.txt, bravedex_savePI4.txt and
            // bravedex_savePI5.txt; any other id writes nothing, neither here nor in the mission
            // folder below.
            if (id == 1)
            {
                ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, "MySave/bravedex_savePI3.txt");
            }
            else if (id == 2)
            {
                ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, "MySave/bravedex_savePI4.txt");
            }
            else if (id == 3)
            {
                ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, "MySave/bravedex_savePI5.txt");
            }


            //Bravedex Save Pipes
            string temp_Mission = "";
            // currentSaveID picks a mission folder for a second copy: 4, 6 and 8 give Bravedex_1
            // to Bravedex_3, 9 to 15 give Bravedex_4 to Bravedex_10, and 17, 19 and 21 give
            // Bravedex_11 to Bravedex_13. Any other value leaves the name empty.
            if (currentSaveID == 4)
            {
                temp_Mission = "Bravedex_1";
            }
            if (currentSaveID == 6)
            {
                temp_Mission = "Bravedex_2";
            }
            if (currentSaveID == 8)
            {
                temp_Mission = "Bravedex_3";
            }
            if (currentSaveID == 9)
            {
                temp_Mission = "Bravedex_4";
            }
            if (currentSaveID == 10)
            {
                temp_Mission = "Bravedex_5";
            }
            if (currentSaveID == 11)
            {
                temp_Mission = "Bravedex_6";
            }
            if (currentSaveID == 12)
            {
                temp_Mission = "Bravedex_7";
            }
            if (currentSaveID == 13)
            {
                temp_Mission = "Bravedex_8";
            }
            if (currentSaveID == 14)
            {
                temp_Mission = "Bravedex_9";
            }
            if (currentSaveID == 15)
            {
                temp_Mission = "Bravedex_10";
            }
            if (currentSaveID == 17)
            {
                temp_Mission = "Bravedex_11";
            }
            if (currentSaveID == 19)
            {
                temp_Mission = "Bravedex_12";
            }
            if (currentSaveID == 21)
            {
                temp_Mission = "Bravedex_13";
            }

            // An empty folder name skips the second copy, so only the MySave file is written.
            if (temp_Mission != "")
            {
                if (id == 1)
                {
                    // The path joins Path_to_Save, the folder name and the same file name as the
                    // MySave copy; no separator is added between Path_to_Save and the folder name.
                    string tempPath = Path_to_Save + temp_Mission + "/bravedex_savePI3.txt";

                    ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, tempPath);
                }
                else if (id == 2)
                {
                    string tempPath = Path_to_Save + temp_Mission + "/bravedex_savePI4.txt";

                    ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, tempPath);
                }
                else if (id == 3)
                {
                    string tempPath = Path_to_Save + temp_Mission + "/bravedex_savePI5.txt";

                    ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, tempPath);
                }
            }
        }
    }
    /// <summary>
    /// Loads mySavePipes from the MySave file for id 1 to 3, or, when Load_Custom_Level is set,
    /// from the mission folder that Load_Custom_Slot selects, then pushes each pipe's two saved
    /// smoke transforms to it. If the chosen file does not exist, or id is not 1 to 3, exist stays
    /// false and both mySavePipes and every pipe are left as they were.
    /// </summary>
    public void LoadPipes(int id)
    {
        bool exist = false;
        PipesH tempPipes;
        // A custom level reads from the mission folder instead of MySave, whereas SavePipes writes
        // to both places.
        if (!Load_Custom_Level)
        {
            if (id == 1)
            {
                // Checking FileExists first keeps an absent save from reaching ES3.Load; the
                // loaded array replaces mySavePipes, so its length becomes whatever length was
                // saved.
                if (ES3.FileExists("MySave/bravedex_savePI3.txt"))
                {
                    exist = true;
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySave/bravedex_savePI3.txt");
                }
            }
            else if (id == 2)
            {
                if (ES3.FileExists("MySave/bravedex_savePI4.txt"))
                {
                    exist = true;
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySave/bravedex_savePI4.txt");
                }
            }
            else if (id == 3)
            {
                if (ES3.FileExists("MySave/bravedex_savePI5.txt"))
                {
                    exist = true;
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySave/bravedex_savePI5.txt");
                }
            }
        }
        else
        {
            //Bravedex Load Pipes
            string temp_Mission = "";
            // Load_Custom_Slot uses the same slot-to-folder table as currentSaveID in SavePipes;
            // the two tables have to stay in step or a save lands in a folder this load never
            // reads.
            if (Load_Custom_Slot == 4)
            {
                temp_Mission = "Bravedex_1";
            }
            if (Load_Custom_Slot == 6)
            {
                temp_Mission = "Bravedex_2";
            }
            if (Load_Custom_Slot == 8)
            {
                temp_Mission = "Bravedex_3";
            }
            if (Load_Custom_Slot == 9)
            {
                temp_Mission = "Bravedex_4";
            }
            if (Load_Custom_Slot == 10)
            {
                temp_Mission = "Bravedex_5";
            }
            if (Load_Custom_Slot == 11)
            {
                temp_Mission = "Bravedex_6";
            }
            if (Load_Custom_Slot == 12)
            {
                temp_Mission = "Bravedex_7";
            }
            if (Load_Custom_Slot == 13)
            {
                temp_Mission = "Bravedex_8";
            }
            if (Load_Custom_Slot == 14)
            {
                temp_Mission = "Bravedex_9";
            }
            if (Load_Custom_Slot == 15)
            {
                temp_Mission = "Bravedex_10";
            }
            if (Load_Custom_Slot == 17)
            {
                temp_Mission = "Bravedex_11";
            }
            if (Load_Custom_Slot == 19)
            {
                temp_Mission = "Bravedex_12";
            }
            if (Load_Custom_Slot == 21)
            {
                temp_Mission = "Bravedex_13";
            }

            // Unlike SavePipes, an empty folder name is not skipped: an unmapped slot builds
            // Path_to_Save followed directly by the file name with its leading slash, and the load
            // goes ahead if that file exists.
            if (id == 1)
            {
                string tempPath = Path_to_Save + temp_Mission + "/bravedex_savePI3.txt";
                if (ES3.FileExists(tempPath))
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", tempPath);
                    exist = true;
                }
            }
            else if (id == 2)
            {
                string tempPath = Path_to_Save + temp_Mission + "/bravedex_savePI4.txt";
                if (ES3.FileExists(tempPath))
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", tempPath);
                    exist = true;
                }
            }
            else if (id == 3)
            {
                string tempPath = Path_to_Save + temp_Mission + "/bravedex_savePI5.txt";
                if (ES3.FileExists(tempPath))
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", tempPath);
                    exist = true;
                }
            }
        }

        // Each pipe scans the record starts in the buffer for a float equal to its ID, then reads
        // the next twelve values as the two smokes.
        if (exist)
        {
            // Pipes are looked up again here, so a pipe with no saved record keeps its current
            // smokes, and a record whose ID matches no pipe in the scene is ignored.
            PipesH[] allPipes = FindObjectsOfType<PipesH>();
            foreach (PipesH p in allPipes)
            {
                tempPipes = p.GetComponent<PipesH>();
                // c runs below 4990, so the record starts checked are 0, 13, up to 4979, which
                // makes 384 of them. Because the && short-circuits, a scan with no match reads
                // only those starts and needs at least 4980 floats, while a match at 4979 reads up
                // to index 4991 and needs 4992. IDs only sit at multiples of 13 while every
                // earlier record is exactly thirteen floats long.
                for (int c = 0; c < 4990; c++)
                {
                    // Only the first value of each thirteen-float record is compared with the ID,
                    // and the scan stops at the first match.
                    if (c % 13 == 0 && mySavePipes[c] == tempPipes.ID)
                    {
                        // From here c is advanced by hand through the twelve smoke values; the
                        // break below leaves the loop, so the loop's own c++ never runs after a
                        // match.
                        c += 1;
                        // thePos and theRot are shared across pipes, but every component is
                        // overwritten before each Set call, so nothing carries over from the
                        // previous pipe.
                        thePos.x = mySavePipes[c];
                        c += 1;
                        thePos.y = mySavePipes[c];
                        c += 1;
                        thePos.z = mySavePipes[c];
                        c += 1;
                        theRot.x = mySavePipes[c];
                        c += 1;
                        theRot.y = mySavePipes[c];
                        c += 1;
                        theRot.z = mySavePipes[c];
                        // A smoke saved as absent arrives here as a zero position and zero
                        // rotation and is passed on like any other value; the record itself does
                        // not mark it as absent.
                        tempPipes.SetPosSmoke1(thePos);
                        tempPipes.SetRotSmoke1(theRot);
                        c += 1;
                        // Smoke 2 comes from record slots 7 to 12; for the record starting at 26,
                        // that is indices 33 to 38.
                        thePos.x = mySavePipes[c];
                        c += 1;
                        thePos.y = mySavePipes[c];
                        c += 1;
                        thePos.z = mySavePipes[c];
                        c += 1;
                        theRot.x = mySavePipes[c];
                        c += 1;
                        theRot.y = mySavePipes[c];
                        c += 1;
                        theRot.z = mySavePipes[c];
                        tempPipes.SetPosSmoke2(thePos);
                        tempPipes.SetRotSmoke2(theRot);
                        // Stopping at the first match means that when two records carry the same
                        // ID, only the earlier one is applied.
                        break;
                    }
                }
            }
        }
    }
}
