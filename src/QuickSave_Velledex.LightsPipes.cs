using System.Collections;
using UnityEngine;

/// <summary>
/// The members that the other QuickSave_Velledex pieces call and none of them holds: lights,
/// pipes, the zombie-squad writer and the save-icon timer. Modelled on the twin
/// QuickSave_Bravedex, with this class's file names (velledex_save*3/4/5.txt for levels 1, 2, 3)
/// and its Velledex_N checkpoint folders under Path_to_Save.
/// </summary>
public partial class QuickSave_Velledex : MonoBehaviour
{
    /// <summary>
    /// Writes three ints per active "LightsBlow" lamp (ID, damaged flag 1 or 0, hit count) to
    /// MySave/velledex_saveL3/4/5.txt for level id 1, 2 or 3, and a copy to the checkpoint folder
    /// when currentSaveID maps to one. Lamps hidden by culling are not found, so callers enable
    /// all lights first where culling applies.
    /// </summary>
    public void SaveLights(int id)
    {
        DynaLights script;
        int c = 0;
        foreach (GameObject obj in GameObject.FindGameObjectsWithTag("LightsBlow"))
        {
            script = obj.GetComponent<DynaLights>();
            if (script)
            {
                mySaveLights[c] = script.ID;
                c++;
                mySaveLights[c] = script.Damaged ? 1 : 0;
                c++;
                mySaveLights[c] = script.LightHit;
                c++;
            }
        }

        if (id != 1 && id != 2 && id != 3)
        {
            return;
        }
        string file = "/velledex_saveL" + (id + 2) + ".txt";
        ES3.Save<int[]>("BENEATH_Lights", mySaveLights, "MySave" + file);

        string slotFile = SlotFile(currentSaveID, file);
        if (slotFile != "")
        {
            ES3.Save<int[]>("BENEATH_Lights", mySaveLights, slotFile);
        }
    }

    /// <summary>
    /// Reads the lamp records written by SaveLights for level id 1, 2 or 3 (from the checkpoint
    /// folder picked by Load_Custom_Slot when Load_Custom_Level is set) and applies each lamp's
    /// first record through setDamage and setHit. Without a file no lamp is touched.
    /// </summary>
    public void LoadLights(int id)
    {
        if (id != 1 && id != 2 && id != 3)
        {
            return;
        }
        string file = "/velledex_saveL" + (id + 2) + ".txt";
        string path = "MySave" + file;
        if (Load_Custom_Level)
        {
            path = SlotFile(Load_Custom_Slot, file);
        }
        if (path == "" || !ES3.FileExists(path))
        {
            return;
        }
        mySaveLights = ES3.Load<int[]>("BENEATH_Lights", path);

        DynaLights script;
        foreach (GameObject obj in GameObject.FindGameObjectsWithTag("LightsBlow"))
        {
            script = obj.GetComponent<DynaLights>();
            if (script)
            {
                // The bound of 590 keeps the two reads after a match inside the 600 entries.
                for (int i = 0; i < 590; i++)
                {
                    if (i % 3 == 0 && mySaveLights[i] == script.ID)
                    {
                        i++;
                        script.setDamage(mySaveLights[i] == 1);
                        i++;
                        script.setHit(mySaveLights[i]);
                        i = 1000;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Writes 13 floats per PipesH: its ID, then smoke 1 and smoke 2 as world position and
    /// eulerAngles (zeros for a missing smoke), to MySave/velledex_savePI3/4/5.txt for level id
    /// 1, 2 or 3 and to the checkpoint folder when currentSaveID maps to one. numSmokes is
    /// recounted from the live smoke instances. If a pipe still has smoke 2 but lost smoke 1, smoke
    /// 1's slots are zeros and smoke 2 keeps its own.
    /// </summary>
    public void SavePipes(int id)
    {
        int i = 0;
        bool notYet = false;
        foreach (PipesH pk in FindObjectsOfType<PipesH>())
        {
            mySavePipes[i] = pk.ID;
            i++;

            int count = 0;
            if (pk.numSmokes >= 1 && pk.smoke1Inst)
            {
                count++;
            }
            if (pk.numSmokes >= 2 && pk.smoke2Inst)
            {
                count++;
            }
            if (pk.numSmokes >= 1)
            {
                pk.numSmokes = count;
            }
            GameObject[] smokes = { count >= 1 ? pk.smoke1Inst : null, count >= 2 || (count == 1 && !pk.smoke1Inst) ? pk.smoke2Inst : null };
            foreach (GameObject s in smokes)
            {
                Vector3 pos = s ? s.transform.position : Vector3.zero;
                Vector3 rot = s ? s.transform.eulerAngles : Vector3.zero;
                mySavePipes[i] = pos.x; i++;
                mySavePipes[i] = pos.y; i++;
                mySavePipes[i] = pos.z; i++;
                mySavePipes[i] = rot.x; i++;
                mySavePipes[i] = rot.y; i++;
                mySavePipes[i] = rot.z; i++;
            }
        }

        if (notYet || (id != 1 && id != 2 && id != 3))
        {
            return;
        }
        string file = "/velledex_savePI" + (id + 2) + ".txt";
        ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, "MySave" + file);

        string slotFile = SlotFile(currentSaveID, file);
        if (slotFile != "")
        {
            ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, slotFile);
        }
    }

    /// <summary>
    /// Reads the pipe records written by SavePipes for level id 1, 2 or 3 (from the checkpoint
    /// folder picked by Load_Custom_Slot when Load_Custom_Level is set). Each pipe finds its ID in
    /// the first 4990 floats and takes the next twelve as smoke 1 and smoke 2. Without a file no
    /// pipe is touched.
    /// </summary>
    public void LoadPipes(int id)
    {
        if (id != 1 && id != 2 && id != 3)
        {
            return;
        }
        string file = "/velledex_savePI" + (id + 2) + ".txt";
        string path = "MySave" + file;
        if (Load_Custom_Level)
        {
            path = SlotFile(Load_Custom_Slot, file);
        }
        if (path == "" || !ES3.FileExists(path))
        {
            return;
        }
        mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", path);

        foreach (PipesH pk in FindObjectsOfType<PipesH>())
        {
            for (int c = 0; c < 4990 && c + 12 < mySavePipes.Length; c++)
            {
                if (c % 13 == 0 && mySavePipes[c] == pk.ID)
                {
                    thePos = new Vector3(mySavePipes[c + 1], mySavePipes[c + 2], mySavePipes[c + 3]);
                    theRot = new Vector3(mySavePipes[c + 4], mySavePipes[c + 5], mySavePipes[c + 6]);
                    pk.SetPosSmoke1(thePos);
                    pk.SetRotSmoke1(theRot);
                    thePos = new Vector3(mySavePipes[c + 7], mySavePipes[c + 8], mySavePipes[c + 9]);
                    theRot = new Vector3(mySavePipes[c + 10], mySavePipes[c + 11], mySavePipes[c + 12]);
                    pk.SetPosSmoke2(thePos);
                    pk.SetRotSmoke2(theRot);
                    // The twelve values just read are not tested as IDs.
                    c += 12;
                }
            }
        }
    }

    /// <summary>
    /// Writes one zombie squad into myAI from _currentAI on, seven floats per present member in
    /// Z1 to Z12 order: localPosition x y z, eulerAngles x y z, then 1 if the member is named
    /// "Dead" or "Dead2", else 0. Null members take no slots. SaveAI passes 0 after storing the
    /// count there, so Z1 overwrites the count; LoadZombieL(-1, ...) reads Z1 from index 0 too.
    /// </summary>
    public void SaveZombieL(int _currentAI, ZombieManager _mySquad)
    {
        GameObject[] members = { _mySquad.Z1, _mySquad.Z2, _mySquad.Z3, _mySquad.Z4, _mySquad.Z5, _mySquad.Z6,
            _mySquad.Z7, _mySquad.Z8, _mySquad.Z9, _mySquad.Z10, _mySquad.Z11, _mySquad.Z12 };
        foreach (GameObject z in members)
        {
            if (z != null)
            {
                myAI[_currentAI] = z.transform.localPosition.x; _currentAI++;
                myAI[_currentAI] = z.transform.localPosition.y; _currentAI++;
                myAI[_currentAI] = z.transform.localPosition.z; _currentAI++;
                myAI[_currentAI] = z.transform.eulerAngles.x; _currentAI++;
                myAI[_currentAI] = z.transform.eulerAngles.y; _currentAI++;
                myAI[_currentAI] = z.transform.eulerAngles.z; _currentAI++;
                myAI[_currentAI] = (z.name == "Dead" || z.name == "Dead2") ? 1 : 0; _currentAI++;
            }
        }
    }

    /// <summary>
    /// Hides the saving icon one second after a save shows it.
    /// </summary>
    IEnumerator _HideSaveIcon()
    {
        yield return new WaitForSeconds(1f);
        SavingIcon.active = false;
    }

    /// <summary>
    /// The file's path in the checkpoint folder of a save id: ids 2, 4, 7, 9, 11, 13, 15, 17, 19,
    /// 21, 24 and 25 have the folders Velledex_1 to Velledex_12; any other id has none ("").
    /// </summary>
    string SlotFile(int saveID, string file)
    {
        int[] slots = { 2, 4, 7, 9, 11, 13, 15, 17, 19, 21, 24, 25 };
        int n = System.Array.IndexOf(slots, saveID);
        return n >= 0 ? Path_to_Save + "Velledex_" + (n + 1) + file : "";
    }
}
