/*
 * Saves and restores per-object scene state (monitors, pipe smoke, lights, tentacles and broken
 * glass) as flat numeric arrays written and read with ES3. Each save method finds objects by
 * component type or tag, packs a fixed-width record keyed by the object's ID into a preallocated
 * array, and writes it to a slot file under MySave/. Every kind except tentacles also writes a
 * copy into a per-level folder under Path_to_Save, chosen from currentSaveID. Each load method
 * reads either the slot file or, when Load_Custom_Level is set, the per-level folder picked by
 * Load_Custom_Slot, then matches records to live objects by ID. The light and tentacle searches
 * run between EnableAll_Lights and EnableCulling messages sent to myCulling, and a record layout
 * changed in a Save method has to change in its Load method too.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using DG.Tweening;
using UnityEngine.UI;

public partial class QuickSave_Cysatro : MonoBehaviour
{
    public int[] mySave = new int[100];
    /// <summary>
    /// Holds (ID, damaged flag, hit value) triples. SaveLights stops filling at index 590 and
    /// LoadLights searches only that far, so the rest of the 900 ints is never written here.
    /// </summary>
    public int[] mySaveLights = new int[900];

    public int[] mySaveBarrelExplode = new int[300];

    public int[] mySaveCabinets = new int[200];

    /// <summary>
    /// Holds (ID, done flag) pairs, so it has room for 500 monitors.
    /// </summary>
    public int[] mySaveMonitors = new int[1000];

    /// <summary>
    /// Holds 13-float pipe records: the ID, then position and Euler angles for smoke 1, then the
    /// same for smoke 2. 5000 floats fit 384 whole records.
    /// </summary>
    public float[] mySavePipes = new float[5000];
    public int[] myCementBreak = new int[300];
    /// <summary>
    /// Holds (ID, dead flag) pairs, room for 50 tentacles.
    /// </summary>
    public int[] myTentacles = new int[100];

    /// <summary>
    /// Holds the IDs of broken glass pieces, packed from index 0, with the remainder filled with
    /// int.MinValue by SaveGlass.
    /// </summary>
    public int[] myGlass = new int[600];

    public int[] myWood = new int[600];

    public int[] myWoodBreak = new int[300];

    public float[] myAI = new float[200];

    public int[] myGameLogic = new int[20];

    public float[] myPickups = new float[4000];

    public bool[] mySafes = new bool[10];
    /// <summary>
    /// Picks the per-level folder for custom loads. It starts at -1, which is not in the
    /// currentSaveID-to-folder table.
    /// </summary>
    private int Load_Custom_Slot = -1;


    /// <summary>
    /// Root folder for the per-level copies. Each level writes to a subfolder such as Cysatro_1.
    /// </summary>
    public string Path_to_Save = "MySaves/Cysatro/";
    public bool canPickup = true;


    /// <summary>
    /// Writes one (ID, done) pair per Monitor_Impact in whatever order FindObjectsOfType returns
    /// them, so a pair's position carries no meaning and only the ID ties it back to a monitor.
    /// Entries after the last pair keep whatever the array held before this call.
    /// </summary>
    public void SaveMonitors(int idd)
    {
        Monitor_Impact a;

        int j = 0;

        foreach (Monitor_Impact GO in FindObjectsOfType<Monitor_Impact>())
        {
            a = GO.GetComponent<Monitor_Impact>();

            // Example: monitors with IDs 7 (done) and 9 (not done) give 7, 1, 9, 0 in the first
            // four ints.
            mySaveMonitors[j] = a.ID;
            j++;

            if (a.done)
                mySaveMonitors[j] = 1;
            else
                mySaveMonitors[j] = 0;

            j++;
        }

        // idd selects slot file 1, 2 or 3. Any other value writes no file at all, here or in the
        // per-level copy below.
        if (idd == 1)
            ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, "MySave/cysatro_saveMo1.txt");
        else if (idd == 2)
            ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, "MySave/cysatro_saveMo2.txt");
        else if (idd == 3)
            ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, "MySave/cysatro_saveMo3.txt");

        string s = "";

        // Maps currentSaveID to a level folder name. IDs outside this table give no folder, so
        // only the slot file is written. For example, currentSaveID 43 with idd 2 also writes
        // MySaves/Cysatro/Cysatro_5/cysatro_saveMo2.txt under the default Path_to_Save. The same
        // table appears in every method here and must stay identical in the save and load paths,
        // or copies are written to one folder and looked for in another.
        if (currentSaveID == 35)
            s = "Cysatro_1";
        if (currentSaveID == 37)
            s = "Cysatro_2";
        if (currentSaveID == 40)
            s = "Cysatro_3";
        if (currentSaveID == 41)
            s = "Cysatro_4";
        if (currentSaveID == 43)
            s = "Cysatro_5";
        if (currentSaveID == 46)
            s = "Cysatro_6";
        if (currentSaveID == 48)
            s = "Cysatro_7";
        if (currentSaveID == 49)
            s = "Cysatro_8";
        if (currentSaveID == 50)
            s = "Cysatro_9";
        if (currentSaveID == 53)
            s = "Cysatro_10";
        if (currentSaveID == 54)
            s = "Cysatro_11";
        if (currentSaveID == 55)
            s = "Cysatro_12";
        if (currentSaveID == 56)
            s = "Cysatro_13";
        if (currentSaveID == 57)
            s = "Cysatro_14";
        if (currentSaveID == 58)
            s = "Cysatro_15";
        if (currentSaveID == 59)
            s = "Cysatro_16";
        if (currentSaveID == 60)
            s = "Cysatro_17";
        if (currentSaveID == 61)
            s = "Cysatro_18";

        if (s != "")
        {
            if (idd == 1)
                ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, Path_to_Save + s + "/cysatro_saveMo1.txt");
            else if (idd == 2)
                ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, Path_to_Save + s + "/cysatro_saveMo2.txt");
            else if (idd == 3)
                ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, Path_to_Save + s + "/cysatro_saveMo3.txt");
        }
    }

    /// <summary>
    /// Writes one 13-float record per PipesH: its ID, then six values (position x, y, z and Euler
    /// angles x, y, z) for each of two smoke slots, with zeros in a slot that has no smoke
    /// instance. The fixed width is what lets LoadPipes step through records 13 at a time.
    /// </summary>
    public void SavePipes(int idd)
    {
        PipesH a;

        int j = 0;
        int h;
        bool anyMissing = false;

        foreach (PipesH GO in FindObjectsOfType<PipesH>())
        {
            a = GO.GetComponent<PipesH>();

            mySavePipes[j] = a.ID;
            j++;

            // Recounts numSmokes from the smoke instances that still exist and writes the count
            // back to the component. Unity's null comparison treats a destroyed object as null, so
            // a destroyed smoke drops out of the count. With numSmokes 1 only smoke1Inst is
            // checked; with 2 or more both are.
            if (a.numSmokes == 1)
            {
                h = 0;

                if (a.smoke1Inst != null)
                    h++;

                a.numSmokes = h;
            }
            else if (a.numSmokes >= 2)
            {
                h = 0;

                if (a.smoke1Inst != null)
                    h++;

                if (a.smoke2Inst != null)
                    h++;

                a.numSmokes = h;
            }

            // No surviving smoke: both six-value slots are written as zeros.
            if (a.numSmokes == 0)
            {
                mySavePipes[j] = 0;
                j++;
                mySavePipes[j] = 0;
                j++;
                mySavePipes[j] = 0;
                j++;
                mySavePipes[j] = 0;
                j++;
                mySavePipes[j] = 0;
                j++;
                mySavePipes[j] = 0;
                j++;
                mySavePipes[j] = 0;
                j++;
                mySavePipes[j] = 0;
                j++;
                mySavePipes[j] = 0;
                j++;
                mySavePipes[j] = 0;
                j++;
                mySavePipes[j] = 0;
                j++;
                mySavePipes[j] = 0;
                j++;
            }
            else if (a.numSmokes == 1)
            {
                // With a count of 1, an existing smoke 1 fills the first slot, and the six zeros
                // after this if-chain fill the second.
                if (a.smoke1Inst)
                {
                    mySavePipes[j] = a.smoke1Inst.transform.position.x;
                    j++;
                    mySavePipes[j] = a.smoke1Inst.transform.position.y;
                    j++;
                    mySavePipes[j] = a.smoke1Inst.transform.position.z;
                    j++;
                    mySavePipes[j] = a.smoke1Inst.transform.eulerAngles.x;
                    j++;
                    mySavePipes[j] = a.smoke1Inst.transform.eulerAngles.y;
                    j++;
                    mySavePipes[j] = a.smoke1Inst.transform.eulerAngles.z;
                    j++;
                }
                else if (a.smoke2Inst)
                {
                    // Only smoke 2 survives: smoke 1's slots are zero and smoke 2 keeps its own.
                    for (int z = 0; z < 6; z++) { mySavePipes[j] = 0; j++; }
                    mySavePipes[j] = a.smoke2Inst.transform.position.x;
                    j++;
                    mySavePipes[j] = a.smoke2Inst.transform.position.y;
                    j++;
                    mySavePipes[j] = a.smoke2Inst.transform.position.z;
                    j++;
                    mySavePipes[j] = a.smoke2Inst.transform.eulerAngles.x;
                    j++;
                    mySavePipes[j] = a.smoke2Inst.transform.eulerAngles.y;
                    j++;
                    mySavePipes[j] = a.smoke2Inst.transform.eulerAngles.z;
                    j++;
                    continue;
                }
                else anyMissing = true;

                // Six zeros for the second slot after smoke 1 was written above, keeping the
                // record at 13 floats.
                mySavePipes[j] = 0;
                j++;
                mySavePipes[j] = 0;
                j++;
                mySavePipes[j] = 0;
                j++;
                mySavePipes[j] = 0;
                j++;
                mySavePipes[j] = 0;
                j++;
                mySavePipes[j] = 0;
                j++;
            }
            else if (a.numSmokes >= 2)
            {
                // A count of 2 or more after the recount means both smoke instances exist, so each
                // fills its own slot.
                if (a.smoke1Inst)
                {
                    mySavePipes[j] = a.smoke1Inst.transform.position.x;
                    j++;
                    mySavePipes[j] = a.smoke1Inst.transform.position.y;
                    j++;
                    mySavePipes[j] = a.smoke1Inst.transform.position.z;
                    j++;
                    mySavePipes[j] = a.smoke1Inst.transform.eulerAngles.x;
                    j++;
                    mySavePipes[j] = a.smoke1Inst.transform.eulerAngles.y;
                    j++;
                    mySavePipes[j] = a.smoke1Inst.transform.eulerAngles.z;
                    j++;
                }
                else anyMissing = true;

                if (a.smoke2Inst)
                {
                    mySavePipes[j] = a.smoke2Inst.transform.position.x;
                    j++;
                    mySavePipes[j] = a.smoke2Inst.transform.position.y;
                    j++;
                    mySavePipes[j] = a.smoke2Inst.transform.position.z;
                    j++;
                    mySavePipes[j] = a.smoke2Inst.transform.eulerAngles.x;
                    j++;
                    mySavePipes[j] = a.smoke2Inst.transform.eulerAngles.y;
                    j++;
                    mySavePipes[j] = a.smoke2Inst.transform.eulerAngles.z;
                    j++;
                }
                else anyMissing = true;
            }
        }

        // The arrays are written only while anyMissing is still false. A record shorter than 13
        // floats would shift every record after it out of LoadPipes' 13-float stride.
        if (anyMissing == false)
        {
            if (idd == 1)
                ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, "MySave/cysatro_savePI1.txt");
            else if (idd == 2)
                ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, "MySave/cysatro_savePI2.txt");
            else if (idd == 3)
                ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, "MySave/cysatro_savePI3.txt");

            string s = "";

            // Same currentSaveID-to-folder table as in SaveMonitors.
            if (currentSaveID == 35)
                s = "Cysatro_1";
            if (currentSaveID == 37)
                s = "Cysatro_2";
            if (currentSaveID == 40)
                s = "Cysatro_3";
            if (currentSaveID == 41)
                s = "Cysatro_4";
            if (currentSaveID == 43)
                s = "Cysatro_5";
            if (currentSaveID == 46)
                s = "Cysatro_6";
            if (currentSaveID == 48)
                s = "Cysatro_7";
            if (currentSaveID == 49)
                s = "Cysatro_8";
            if (currentSaveID == 50)
                s = "Cysatro_9";
            if (currentSaveID == 53)
                s = "Cysatro_10";
            if (currentSaveID == 54)
                s = "Cysatro_11";
            if (currentSaveID == 55)
                s = "Cysatro_12";
            if (currentSaveID == 56)
                s = "Cysatro_13";
            if (currentSaveID == 57)
                s = "Cysatro_14";
            if (currentSaveID == 58)
                s = "Cysatro_15";
            if (currentSaveID == 59)
                s = "Cysatro_16";
            if (currentSaveID == 60)
                s = "Cysatro_17";
            if (currentSaveID == 61)
                s = "Cysatro_18";

            if (s != "")
            {
                if (idd == 1)
                    ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, Path_to_Save + s + "/cysatro_savePI1.txt");
                else if (idd == 2)
                    ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, Path_to_Save + s + "/cysatro_savePI2.txt");
                else if (idd == 3)
                    ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, Path_to_Save + s + "/cysatro_savePI3.txt");
            }
        }
    }

    /// <summary>
    /// Scratch vectors filled by LoadPipes. Vector3 is a struct, so each SetPos/SetRot call
    /// receives a copy, and reusing them for smoke 2 leaves smoke 1's values untouched.
    /// </summary>
    private Vector3 thePos;
    private Vector3 theRot;

    /// <summary>
    /// Reads the pipe array for slot idd, then restores each PipesH's two smoke positions and
    /// rotations from the record whose first float equals its ID. If the file is missing or idd is
    /// not 1 to 3, gotData stays false, no pipe is touched and mySavePipes keeps its previous
    /// contents.
    /// </summary>
    public void LoadPipes(int idd)
    {
        PipesH a;
        bool gotData = false;

        // Load_Custom_Level chooses the source: the slot file under MySave/ when false, the
        // per-level folder under Path_to_Save when true.
        if (!Load_Custom_Level)
        {
            if (idd == 1)
            {
                if (ES3.FileExists("MySave/cysatro_savePI1.txt"))
                {
                    gotData = true;
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySave/cysatro_savePI1.txt");
                }
            }
            else if (idd == 2)
            {
                if (ES3.FileExists("MySave/cysatro_savePI2.txt"))
                {
                    gotData = true;
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySave/cysatro_savePI2.txt");
                }
            }
            else if (idd == 3)
            {
                if (ES3.FileExists("MySave/cysatro_savePI3.txt"))
                {
                    gotData = true;
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySave/cysatro_savePI3.txt");
                }
            }
        }
        else
        {
            // Same folder table as the save methods, keyed by Load_Custom_Slot instead of
            // currentSaveID. For example, slot 61 with idd 3 reads
            // MySaves/Cysatro/Cysatro_18/cysatro_savePI3.txt under the default Path_to_Save.
            string s = "";

            if (Load_Custom_Slot == 35)
                s = "Cysatro_1";
            if (Load_Custom_Slot == 37)
                s = "Cysatro_2";
            if (Load_Custom_Slot == 40)
                s = "Cysatro_3";
            if (Load_Custom_Slot == 41)
                s = "Cysatro_4";
            if (Load_Custom_Slot == 43)
                s = "Cysatro_5";
            if (Load_Custom_Slot == 46)
                s = "Cysatro_6";
            if (Load_Custom_Slot == 48)
                s = "Cysatro_7";
            if (Load_Custom_Slot == 49)
                s = "Cysatro_8";
            if (Load_Custom_Slot == 50)
                s = "Cysatro_9";
            if (Load_Custom_Slot == 53)
                s = "Cysatro_10";
            if (Load_Custom_Slot == 54)
                s = "Cysatro_11";
            if (Load_Custom_Slot == 55)
                s = "Cysatro_12";
            if (Load_Custom_Slot == 56)
                s = "Cysatro_13";
            if (Load_Custom_Slot == 57)
                s = "Cysatro_14";
            if (Load_Custom_Slot == 58)
                s = "Cysatro_15";
            if (Load_Custom_Slot == 59)
                s = "Cysatro_16";
            if (Load_Custom_Slot == 60)
                s = "Cysatro_17";
            if (Load_Custom_Slot == 61)
                s = "Cysatro_18";

            if (idd == 1)
            {
                if (ES3.FileExists(Path_to_Save + s + "/cysatro_savePI1.txt"))
                {
                    gotData = true;
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", Path_to_Save + s + "/cysatro_savePI1.txt");
                }
            }
            else if (idd == 2)
            {
                if (ES3.FileExists(Path_to_Save + s + "/cysatro_savePI2.txt"))
                {
                    gotData = true;
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", Path_to_Save + s + "/cysatro_savePI2.txt");
                }
            }
            else if (idd == 3)
            {
                if (ES3.FileExists(Path_to_Save + s + "/cysatro_savePI3.txt"))
                {
                    gotData = true;
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", Path_to_Save + s + "/cysatro_savePI3.txt");
                }
            }
        }

        // The loop bound uses the loaded array's length, so a shorter file is read only up to its
        // last whole 13-float record.
        if (gotData)
        {
            foreach (PipesH GO in FindObjectsOfType<PipesH>())
            {
                a = GO.GetComponent<PipesH>();

                int i;
                // The search compares the first float of each 13-float record with a.ID and stops
                // at the first match. It then reads the 12 values after it: six for smoke 1, then six for
                // smoke 2.
                for (i = 0; i + 12 < mySavePipes.Length; i += 13)
                {
                    // The int ID is converted to float for this comparison, which is exact for IDs
                    // up to 16,777,216 in magnitude. Example: a pipe whose record is the second
                    // one matches at index 13, takes smoke 1 from indices 14 to 19 and smoke 2
                    // from 20 to 25.
                    if (mySavePipes[i] == a.ID)
                    {
                        i++;

                        thePos.x = mySavePipes[i];
                        i++;
                        thePos.y = mySavePipes[i];
                        i++;
                        thePos.z = mySavePipes[i];
                        i++;

                        theRot.x = mySavePipes[i];
                        i++;
                        theRot.y = mySavePipes[i];
                        i++;
                        theRot.z = mySavePipes[i];

                        a.SetPosSmoke1(thePos);
                        a.SetRotSmoke1(theRot);
                        i++;

                        thePos.x = mySavePipes[i];
                        i++;
                        thePos.y = mySavePipes[i];
                        i++;
                        thePos.z = mySavePipes[i];
                        i++;

                        theRot.x = mySavePipes[i];
                        i++;
                        theRot.y = mySavePipes[i];
                        i++;
                        theRot.z = mySavePipes[i];

                        // Zeros written for a missing smoke at save time are passed to these
                        // setters like any other position and rotation.
                        a.SetPosSmoke2(thePos);
                        a.SetRotSmoke2(theRot);
                        // break leaves the search once the pipe is restored, so the changes to i
                        // inside the body never reach the loop step.
                        break;
                    }
                }
            }
        }
    }

    public void LoadHostile_Tentacles(int id)
    {
    }

    /// <summary>
    /// Writes (ID, dead flag) pairs for every object tagged Tentacles, only to a slot file. id 3, 4
    /// or 5 picks the file, any other value writes nothing, and no per-level copy is made.
    /// </summary>
    public void SaveHostile_Tentacles(int id)
    {
        CDistance a;

        int j = 0;

        // FindGameObjectsWithTag returns only active objects, and the search below runs between
        // this EnableAll_Lights message and the EnableCulling message at the end.
        myCulling.SendMessage("EnableAll_Lights");

        foreach (GameObject GO in GameObject.FindGameObjectsWithTag("Tentacles"))
        {
            a = GO.GetComponent<CDistance>();

            // Example: tentacles with IDs 3 (dead) and 8 (alive) give 3, 1, 8, 0.
            myTentacles[j] = a.ID;
            j++;

            if (a.Dead == true)
                myTentacles[j] = 1;
            else
                myTentacles[j] = 0;

            j++;
        }

        if (id == 3)
            ES3.Save<int[]>("BENEATH_H_Tentacles", myTentacles, "MySave/cysatro_saveTent3.txt");
        else if (id == 4)
            ES3.Save<int[]>("BENEATH_H_Tentacles", myTentacles, "MySave/cysatro_saveTent4.txt");
        else if (id == 5)
            ES3.Save<int[]>("BENEATH_H_Tentacles", myTentacles, "MySave/cysatro_saveTent5.txt");

        myCulling.SendMessage("EnableCulling");
    }

    /// <summary>
    /// Writes an (ID, damaged flag, hit value) triple for each LightsBlow-tagged object that has a
    /// DynaLights component; objects without one are skipped without using a slot. The j &lt; 590
    /// check runs before each triple, so the last triple can start at 588 and end at 590, giving at
    /// most 197 lights. Lights beyond that are left out of the file.
    /// </summary>
    public void SaveLights(int id)
    {
        DynaLights a;

        int j = 0;

        myCulling.SendMessage("EnableAll_Lights");

        // The tag search runs after EnableAll_Lights and before EnableCulling, and
        // FindGameObjectsWithTag returns only objects active at that moment.
        GameObject[] lights = GameObject.FindGameObjectsWithTag("LightsBlow");
        Debug.Log("Lets save lights");

        foreach (GameObject GO in lights)
        {
            a = GO.GetComponent<DynaLights>();

            if (a != null && j < 590)
            {

                Debug.Log(a.ID);
                mySaveLights[j] = a.ID;
                j++;

                if (a.Damaged)
                    mySaveLights[j] = 1;
                else
                    mySaveLights[j] = 0;

                j++;

                // LoadLights hands this value back to setHit unchanged.
                mySaveLights[j] = a.LightHit;
                j++;
            }
        }
        Debug.Log("lights saved");
        // EnableCulling is sent before the files are written. The array is already filled by then,
        // so the write does not read the scene again.
        myCulling.SendMessage("EnableCulling");

        // Same slot and folder rules as SaveMonitors: id 1 to 3 picks the file, and currentSaveID
        // picks the per-level copy.
        if (id == 1)
            ES3.Save<int[]>("BENEATH_Lights", mySaveLights, "MySave/cysatro_saveL1.txt");
        else if (id == 2)
            ES3.Save<int[]>("BENEATH_Lights", mySaveLights, "MySave/cysatro_saveL2.txt");
        else if (id == 3)
            ES3.Save<int[]>("BENEATH_Lights", mySaveLights, "MySave/cysatro_saveL3.txt");

        string s = "";

        if (currentSaveID == 35)
            s = "Cysatro_1";
        if (currentSaveID == 37)
            s = "Cysatro_2";
        if (currentSaveID == 40)
            s = "Cysatro_3";
        if (currentSaveID == 41)
            s = "Cysatro_4";
        if (currentSaveID == 43)
            s = "Cysatro_5";
        if (currentSaveID == 46)
            s = "Cysatro_6";
        if (currentSaveID == 48)
            s = "Cysatro_7";
        if (currentSaveID == 49)
            s = "Cysatro_8";
        if (currentSaveID == 50)
            s = "Cysatro_9";
        if (currentSaveID == 53)
            s = "Cysatro_10";
        if (currentSaveID == 54)
            s = "Cysatro_11";
        if (currentSaveID == 55)
            s = "Cysatro_12";
        if (currentSaveID == 56)
            s = "Cysatro_13";
        if (currentSaveID == 57)
            s = "Cysatro_14";
        if (currentSaveID == 58)
            s = "Cysatro_15";
        if (currentSaveID == 59)
            s = "Cysatro_16";
        if (currentSaveID == 60)
            s = "Cysatro_17";
        if (currentSaveID == 61)
            s = "Cysatro_18";

        if (s != "")
        {
            if (id == 1)
                ES3.Save<int[]>("BENEATH_Lights", mySaveLights, Path_to_Save + s + "/cysatro_saveL1.txt");
            else if (id == 2)
                ES3.Save<int[]>("BENEATH_Lights", mySaveLights, Path_to_Save + s + "/cysatro_saveL2.txt");
            else if (id == 3)
                ES3.Save<int[]>("BENEATH_Lights", mySaveLights, Path_to_Save + s + "/cysatro_saveL3.txt");
        }
    }

    /// <summary>
    /// Reads the light array for slot idd. For each LightsBlow object with DynaLights, it finds the
    /// triple whose first int is its ID and restores its damaged flag and hit value.
    /// EnableAll_Lights and EnableCulling are sent whether or not a file was found.
    /// </summary>
    public void LoadLights(int idd)
    {
        DynaLights a;
        bool gotData = false;

        // Same source choice as LoadPipes: the MySave slot file, or the per-level folder from
        // Load_Custom_Slot when Load_Custom_Level is set.
        if (!Load_Custom_Level)
        {
            if (idd == 1)
            {
                if (ES3.FileExists("MySave/cysatro_saveL1.txt"))
                {
                    gotData = true;
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySave/cysatro_saveL1.txt");
                }
            }
            else if (idd == 2)
            {
                if (ES3.FileExists("MySave/cysatro_saveL2.txt"))
                {
                    gotData = true;
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySave/cysatro_saveL2.txt");
                }
            }
            else if (idd == 3)
            {
                if (ES3.FileExists("MySave/cysatro_saveL3.txt"))
                {
                    gotData = true;
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySave/cysatro_saveL3.txt");
                }
            }
        }
        else
        {
            string s = "";

            if (Load_Custom_Slot == 35)
                s = "Cysatro_1";
            if (Load_Custom_Slot == 37)
                s = "Cysatro_2";
            if (Load_Custom_Slot == 40)
                s = "Cysatro_3";
            if (Load_Custom_Slot == 41)
                s = "Cysatro_4";
            if (Load_Custom_Slot == 43)
                s = "Cysatro_5";
            if (Load_Custom_Slot == 46)
                s = "Cysatro_6";
            if (Load_Custom_Slot == 48)
                s = "Cysatro_7";
            if (Load_Custom_Slot == 49)
                s = "Cysatro_8";
            if (Load_Custom_Slot == 50)
                s = "Cysatro_9";
            if (Load_Custom_Slot == 53)
                s = "Cysatro_10";
            if (Load_Custom_Slot == 54)
                s = "Cysatro_11";
            if (Load_Custom_Slot == 55)
                s = "Cysatro_12";
            if (Load_Custom_Slot == 56)
                s = "Cysatro_13";
            if (Load_Custom_Slot == 57)
                s = "Cysatro_14";
            if (Load_Custom_Slot == 58)
                s = "Cysatro_15";
            if (Load_Custom_Slot == 59)
                s = "Cysatro_16";
            if (Load_Custom_Slot == 60)
                s = "Cysatro_17";
            if (Load_Custom_Slot == 61)
                s = "Cysatro_18";

            if (idd == 1)
            {
                if (ES3.FileExists(Path_to_Save + s + "/cysatro_saveL1.txt"))
                {
                    gotData = true;
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", Path_to_Save + s + "/cysatro_saveL1.txt");
                }
            }
            else if (idd == 2)
            {
                if (ES3.FileExists(Path_to_Save + s + "/cysatro_saveL2.txt"))
                {
                    gotData = true;
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", Path_to_Save + s + "/cysatro_saveL2.txt");
                }
            }
            else if (idd == 3)
            {
                if (ES3.FileExists(Path_to_Save + s + "/cysatro_saveL3.txt"))
                {
                    gotData = true;
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", Path_to_Save + s + "/cysatro_saveL3.txt");
                }
            }
        }
        Debug.Log("Enabling All Lights 1");
        // EnableAll_Lights is sent before the tag search below, in the same order as SaveLights.
        // FindGameObjectsWithTag returns only active objects.
        myCulling.SendMessage("EnableAll_Lights");
        Debug.Log("Enabling All Lights 2");
        // Lights with no matching ID in the first 590 entries keep their current state.
        if (gotData)
        {
            foreach (GameObject GO in GameObject.FindGameObjectsWithTag("LightsBlow"))
            {
                a = GO.GetComponent<DynaLights>();

                if (a != null)
                {
                    int i;

                    // Only the first 590 entries are searched, matching the cap used when saving,
                    // and only the first int of each triple, which holds the ID.
                    for (i = 0; i < 590; i += 3)
                    {
                        // Example: a saved prefix 4, 1, 2, 9, 0, 0 makes the light with ID 9 match
                        // at index 3, get setDamage(false) from index 4 and setHit(0) from index
                        // 5.
                        if (mySaveLights[i] == a.ID)
                        {
                            i++;

                            if (mySaveLights[i] == 1)
                                a.setDamage(true);
                            else
                                a.setDamage(false);

                            i++;

                            a.setHit(mySaveLights[i]);
                            // Setting i to 1000 puts it past the 590 bound, so the search ends
                            // after the first match.
                            i = 1000;
                        }
                    }
                }
            }
        }
        Debug.Log("Enabling Culling 1");
        // EnableCulling is sent after the lights are restored, mirroring the order in SaveLights.
        myCulling.SendMessage("EnableCulling");
        Debug.Log("Enabling Culling 2");
    }

    /// <summary>
    /// Reads the Gl1 file whatever idd is. Then, for each Glass-tagged object, it removes the
    /// collider, culling tag and renderer when that object's id component ID appears among the
    /// first 590 entries of myGlass. SaveGlass treats a Glass object with no Renderer as broken, so
    /// pieces removed here are saved as broken again on the next save.
    /// </summary>
    public void LoadGlass(int idd)
    {
        id a;
        bool gotData = false;

        // idd is not used; the slot file name is fixed to Gl1 in both the MySave and per-level
        // paths.
        if (!Load_Custom_Level)
        {
            if (ES3.FileExists("MySave/cysatro_saveGl1.txt"))
            {
                gotData = true;
                myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySave/cysatro_saveGl1.txt");
            }
        }
        else
        {
            string s = "";

            if (Load_Custom_Slot == 35)
                s = "Cysatro_1";
            if (Load_Custom_Slot == 37)
                s = "Cysatro_2";
            if (Load_Custom_Slot == 40)
                s = "Cysatro_3";
            if (Load_Custom_Slot == 41)
                s = "Cysatro_4";
            if (Load_Custom_Slot == 43)
                s = "Cysatro_5";
            if (Load_Custom_Slot == 46)
                s = "Cysatro_6";
            if (Load_Custom_Slot == 48)
                s = "Cysatro_7";
            if (Load_Custom_Slot == 49)
                s = "Cysatro_8";
            if (Load_Custom_Slot == 50)
                s = "Cysatro_9";
            if (Load_Custom_Slot == 53)
                s = "Cysatro_10";
            if (Load_Custom_Slot == 54)
                s = "Cysatro_11";
            if (Load_Custom_Slot == 55)
                s = "Cysatro_12";
            if (Load_Custom_Slot == 56)
                s = "Cysatro_13";
            if (Load_Custom_Slot == 57)
                s = "Cysatro_14";
            if (Load_Custom_Slot == 58)
                s = "Cysatro_15";
            if (Load_Custom_Slot == 59)
                s = "Cysatro_16";
            if (Load_Custom_Slot == 60)
                s = "Cysatro_17";
            if (Load_Custom_Slot == 61)
                s = "Cysatro_18";

            if (ES3.FileExists(Path_to_Save + s + "/cysatro_saveGl1.txt"))
            {
                gotData = true;
                myGlass = ES3.Load<int[]>("BENEATH_Glass", Path_to_Save + s + "/cysatro_saveGl1.txt");
            }
        }

        if (gotData)
        {
            foreach (GameObject GO in GameObject.FindGameObjectsWithTag("Glass"))
            {
                a = GO.GetComponent<id>();

                int i;

                for (i = 0; i < 590; i++)
                {
                    // Example: with myGlass starting 12, 40 and then int.MinValue entries, a piece
                    // with ID 40 matches at index 1.
                    if (myGlass[i] == a.ID)
                    {
                        // Unity applies Destroy at the end of the frame, so
                        // a.GetComponent<Collider>() still finds the collider on the next two
                        // lines and reaches the same GameObject to remove the culling tag and
                        // renderer.
                        Destroy(a.GetComponent<Collider>());
                        Destroy(a.GetComponent<Collider>().gameObject.GetComponent<Koenigz.PerfectCulling.PerfectCullingRendererTag>());
                        Destroy(a.GetComponent<Collider>().gameObject.GetComponent<Renderer>());

                        i++;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Records the ID of every Glass-tagged object that has no Renderer, packed from index 0, then
    /// writes the array to the Gl1 slot file and its per-level copy; idd is not used. A Renderer
    /// destroyed earlier in the same frame still counts as present, since Unity applies Destroy at
    /// the end of the frame.
    /// </summary>
    public void SaveGlass(int idd)
    {
        id a;

        int j = 0;
        foreach (GameObject GO in GameObject.FindGameObjectsWithTag("Glass"))
        {
            // Example: three Glass objects where the second and third, with IDs 12 and 40, have no
            // Renderer give myGlass = 12, 40, then int.MinValue to the end. At most 600 IDs fit,
            // and LoadGlass searches only the first 590.
            if (GO.GetComponent<Renderer>() == null)
            {
                a = GO.GetComponent<id>();

                myGlass[j] = a.ID;
                j++;
            }
        }
        // Entries past the broken pieces found now are marked unused, so no piece matches them.
        for (int k = j; k < myGlass.Length; k++)
        {
            myGlass[k] = int.MinValue;
        }

        // The slot file is written on every call, with no check on idd, unlike the other save
        // methods.
        ES3.Save<int[]>("BENEATH_Glass", myGlass, "MySave/cysatro_saveGl1.txt");

        string s = "";

        if (currentSaveID == 35)
            s = "Cysatro_1";
        if (currentSaveID == 37)
            s = "Cysatro_2";
        if (currentSaveID == 40)
            s = "Cysatro_3";
        if (currentSaveID == 41)
            s = "Cysatro_4";
        if (currentSaveID == 43)
            s = "Cysatro_5";
        if (currentSaveID == 46)
            s = "Cysatro_6";
        if (currentSaveID == 48)
            s = "Cysatro_7";
        if (currentSaveID == 49)
            s = "Cysatro_8";
        if (currentSaveID == 50)
            s = "Cysatro_9";
        if (currentSaveID == 53)
            s = "Cysatro_10";
        if (currentSaveID == 54)
            s = "Cysatro_11";
        if (currentSaveID == 55)
            s = "Cysatro_12";
        if (currentSaveID == 56)
            s = "Cysatro_13";
        if (currentSaveID == 57)
            s = "Cysatro_14";
        if (currentSaveID == 58)
            s = "Cysatro_15";
        if (currentSaveID == 59)
            s = "Cysatro_16";
        if (currentSaveID == 60)
            s = "Cysatro_17";
        if (currentSaveID == 61)
            s = "Cysatro_18";

        // The per-level copy uses the same currentSaveID table as SaveMonitors.
        if (s != "")
        {
            ES3.Save<int[]>("BENEATH_Glass", myGlass, Path_to_Save + s + "/cysatro_saveGl1.txt");
        }
    }
}
