/*
 * Saves and restores three kinds of level state for the Bauer slots: smoke placements on PipesH
 * objects, the damage state of lights tagged "LightsBlow", and the removal of glass pieces whose
 * IDs are listed. Each kind lives in one shared array field (mySavePipes, mySaveLights, myGlass)
 * that is filled from or written to an ES3 file, and scene objects are matched to records by their
 * ID, not by the order in which they are found. Loaders pick the file from Load_Custom_Level, the
 * id argument and Load_Custom_Slot. Savers write the same array twice: once to the main-game file
 * and once into the folder that currentSaveID selects under Path_to_Save. Light saving and loading
 * first send "EnableAll_Lights" to myCulling3 and send "EnableCulling" back afterwards.
 */
using UnityEngine;
using DG.Tweening;
using Michsky.UI.ModernUIPack;
using Koenigz.PerfectCulling;
using MoreMountains.NiceVibrations;

public partial class QuickSave_Bauer : MonoBehaviour
{
    /// <summary>
    /// Loads the pipe record array for slot id into mySavePipes, then pushes two smoke positions
    /// and rotations into every PipesH that has a matching record. The array is replaced as a
    /// whole, so if no branch below matches, the scan runs over whatever mySavePipes already held.
    /// </summary>
    public void LoadPipes(int id)
    {
        // In the main game the file is picked by id alone, for example id 3 reads
        // "MySave/Bauer_savePI3.txt". Any id other than 1, 2 or 3 loads nothing.
        if (Load_Custom_Level == false) //main game load no mod.
        {

            if (id == 1)
            {
                mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySave/" + "Bauer_savePI1.txt");
            }
            if (id == 2)
            {
                mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySave/" + "Bauer_savePI2.txt");
            }
            if (id == 3)
            {
                mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySave/" + "Bauer_savePI3.txt");
            }
        }
        // Mod saves add a folder chosen by Load_Custom_Slot. For example, id 2 with slot 7 reads
        // "MySaves/Bauer/Bauer_7/Bauer_savePI2.txt". Slot values outside 1 to 10 load nothing.
        if (Load_Custom_Level == true) //load mod save.
        {

            if (id == 1)
            {
                if (Load_Custom_Slot == 1)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Bauer/" + "Bauer_1/" + "Bauer_savePI1.txt");
                }
                if (Load_Custom_Slot == 2)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Bauer/" + "Bauer_2/" + "Bauer_savePI1.txt");
                }
                if (Load_Custom_Slot == 3)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Bauer/" + "Bauer_3/" + "Bauer_savePI1.txt");
                }
                if (Load_Custom_Slot == 4)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Bauer/" + "Bauer_4/" + "Bauer_savePI1.txt");
                }
                if (Load_Custom_Slot == 5)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Bauer/" + "Bauer_5/" + "Bauer_savePI1.txt");
                }
                if (Load_Custom_Slot == 6)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Bauer/" + "Bauer_6/" + "Bauer_savePI1.txt");
                }

                if (Load_Custom_Slot == 7)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Bauer/" + "Bauer_7/" + "Bauer_savePI1.txt");
                }
                if (Load_Custom_Slot == 8)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Bauer/" + "Bauer_8/" + "Bauer_savePI1.txt");
                }
                if (Load_Custom_Slot == 9)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Bauer/" + "Bauer_9/" + "Bauer_savePI1.txt");
                }
                if (Load_Custom_Slot == 10)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Bauer/" + "Bauer_10/" + "Bauer_savePI1.txt");
                }
            }
            // Same ten slot folders as for id 1; only the file name changes to Bauer_savePI2.txt.
            if (id == 2)
            {

                if (Load_Custom_Slot == 1)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Bauer/" + "Bauer_1/" + "Bauer_savePI2.txt");
                }
                if (Load_Custom_Slot == 2)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Bauer/" + "Bauer_2/" + "Bauer_savePI2.txt");
                }
                if (Load_Custom_Slot == 3)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Bauer/" + "Bauer_3/" + "Bauer_savePI2.txt");
                }
                if (Load_Custom_Slot == 4)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Bauer/" + "Bauer_4/" + "Bauer_savePI2.txt");
                }
                if (Load_Custom_Slot == 5)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Bauer/" + "Bauer_5/" + "Bauer_savePI2.txt");
                }
                if (Load_Custom_Slot == 6)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Bauer/" + "Bauer_6/" + "Bauer_savePI2.txt");
                }

                if (Load_Custom_Slot == 7)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Bauer/" + "Bauer_7/" + "Bauer_savePI2.txt");
                }
                if (Load_Custom_Slot == 8)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Bauer/" + "Bauer_8/" + "Bauer_savePI2.txt");
                }
                if (Load_Custom_Slot == 9)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Bauer/" + "Bauer_9/" + "Bauer_savePI2.txt");
                }
                if (Load_Custom_Slot == 10)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Bauer/" + "Bauer_10/" + "Bauer_savePI2.txt");
                }
            }
            // Same ten slot folders again, reading Bauer_savePI3.txt.
            if (id == 3)
            {

                if (Load_Custom_Slot == 1)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Bauer/" + "Bauer_1/" + "Bauer_savePI3.txt");
                }
                if (Load_Custom_Slot == 2)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Bauer/" + "Bauer_2/" + "Bauer_savePI3.txt");
                }
                if (Load_Custom_Slot == 3)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Bauer/" + "Bauer_3/" + "Bauer_savePI3.txt");
                }
                if (Load_Custom_Slot == 4)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Bauer/" + "Bauer_4/" + "Bauer_savePI3.txt");
                }
                if (Load_Custom_Slot == 5)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Bauer/" + "Bauer_5/" + "Bauer_savePI3.txt");
                }
                if (Load_Custom_Slot == 6)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Bauer/" + "Bauer_6/" + "Bauer_savePI3.txt");
                }

                if (Load_Custom_Slot == 7)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Bauer/" + "Bauer_7/" + "Bauer_savePI3.txt");
                }
                if (Load_Custom_Slot == 8)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Bauer/" + "Bauer_8/" + "Bauer_savePI3.txt");
                }
                if (Load_Custom_Slot == 9)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Bauer/" + "Bauer_9/" + "Bauer_savePI3.txt");
                }
                if (Load_Custom_Slot == 10)
                {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Bauer/" + "Bauer_10/" + "Bauer_savePI3.txt");
                }
            }
        }
  
        // For each pipe the scan walks indices 0 to 4989 but only acts at record starts that leave
        // room for all 13 floats. The last start that passes is 4966 (13 × 382), because 4966 + 12
        // = 4978 is below 4990, while 4979 + 12 = 4991 is not. That gives 383 records, so at most
        // 383 pipes fit in this layout.
        PipesH pipR;
        //Get All PipeHs.
        foreach (PipesH item in FindObjectsOfType(typeof(PipesH)))
        {
   
            // pipR is the PipesH fetched from item's GameObject, and its ID is what the record
            // start is compared against.
            pipR = item.GetComponent<PipesH>();

            //Loop them to retreive correct values.
            for (int i = 0; i < 4990; i++)
            {
                // Only record starts (every 13th float) hold an ID.
                if (i % 13 == 0 && i + 12 < 4990 && mySavePipes[i] == pipR.ID)
                {
                    //1st loc.
                    i++;
                    // A match at start s reads smoke 1 from s+1 to s+6 (position x, y, z, then
                    // rotation x, y, z) and smoke 2 from s+7 to s+12. For the third record, s =
                    // 26: smoke 1 is at 27 to 32 and smoke 2 at 33 to 38. The values pass through
                    // the shared thePos and theRot fields.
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
                    // These calls run for every matched pipe. A record saved with fewer smokes
                    // still passes its zeroed position and rotation here.
                    pipR.SetPosSmoke1(thePos);
                    pipR.SetRotSmoke1(theRot);


                    // Second half of the record, which SavePipes fills from smoke2Inst, or with
                    // zeros when fewer than two smokes exist.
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
                    pipR.SetPosSmoke2(thePos);
                    pipR.SetRotSmoke2(theRot);
                    // Stop after the first matching record so unused trailing entries are not applied.
                    i = 4990;
                }
            }



          
        }
       
    }

    /// <summary>
    /// Flattens every PipesH in the scene into 13-float records in mySavePipes, then writes the
    /// array to the main-game file for slot id and to the mod folder for currentSaveID. Records
    /// follow the order in which FindObjectsOfType returns the pipes. That order does not matter,
    /// because LoadPipes searches for each pipe by ID.
    /// </summary>
    public void SavePipes(int id)
    {
        PipesH pip;
        // Write cursor into mySavePipes. It starts each call at 0, so the first pipe's record
        // overwrites indices 0 to 12 and the third pipe's record starts at 26. Entries past the
        // last record written are not cleared and keep whatever the array held before.
        int loc = 0;
        //Get All PipeHs.
        foreach (PipesH item in FindObjectsOfType(typeof(PipesH)))
        {

            pip = item.GetComponent<PipesH>();

            

            //Set Index number and index to save array.
            mySavePipes[loc] = pip.ID;
            // The ID takes one slot. Each of the three numSmokes branches below then writes
            // exactly 12 floats, which keeps every record start at a multiple of 13 as LoadPipes
            // expects.
            loc++;


            //Set 1st floats. vec3
            if (pip.numSmokes == 0)
            {
                //None set.
                mySavePipes[loc] = 0;
                loc++;
                mySavePipes[loc] = 0;
                loc++;
                mySavePipes[loc] = 0;
                loc++;
                //Rot
                mySavePipes[loc] = 0;
                loc++;
                mySavePipes[loc] = 0;
                loc++;
                mySavePipes[loc] = 0;
                loc++;
                //2nd 1
                mySavePipes[loc] = 0;
                loc++;
                mySavePipes[loc] = 0;
                loc++;
                mySavePipes[loc] = 0;
                loc++;
                //Rot
                mySavePipes[loc] = 0;
                loc++;
                mySavePipes[loc] = 0;
                loc++;
                mySavePipes[loc] = 0;
                loc++;
            }
            else if (pip.numSmokes == 1)
            {
                //1set. 
                mySavePipes[loc] = pip.smoke1Inst.transform.position.x;
                // Smoke 1 is stored as a world-space position followed by eulerAngles. Unity
                // reports each euler angle in degrees from 0 to 360.
                loc++;
                mySavePipes[loc] = pip.smoke1Inst.transform.position.y;
                loc++;
                mySavePipes[loc] = pip.smoke1Inst.transform.position.z;
                loc++;
                //Rot
                mySavePipes[loc] = pip.smoke1Inst.transform.eulerAngles.x;
                loc++;
                mySavePipes[loc] = pip.smoke1Inst.transform.eulerAngles.y;
                loc++;
                mySavePipes[loc] = pip.smoke1Inst.transform.eulerAngles.z;
                loc++;
                //2nd 1 default.
                mySavePipes[loc] = 0;
                // With one smoke, the smoke 2 half is zero-filled so the record still spans 13
                // floats.
                loc++;
                mySavePipes[loc] = 0;
                loc++;
                mySavePipes[loc] = 0;
                loc++;
                //Rot
                mySavePipes[loc] = 0;
                loc++;
                mySavePipes[loc] = 0;
                loc++;
                mySavePipes[loc] = 0;
                loc++;
            }
            else if (pip.numSmokes == 2)
            {
            
                //1set. 
                mySavePipes[loc] = pip.smoke1Inst.transform.position.x;
                loc++;
                mySavePipes[loc] = pip.smoke1Inst.transform.position.y;
                loc++;
                mySavePipes[loc] = pip.smoke1Inst.transform.position.z;
                loc++;
                //Rot
                mySavePipes[loc] = pip.smoke1Inst.transform.eulerAngles.x;
                loc++;
                mySavePipes[loc] = pip.smoke1Inst.transform.eulerAngles.y;
                loc++;
                mySavePipes[loc] = pip.smoke1Inst.transform.eulerAngles.z;
                loc++;
                //2nd 1 
                mySavePipes[loc] = pip.smoke2Inst.transform.position.x;
                // Both smokes present: smoke2Inst fills floats 7 to 12 of the record in the same
                // position-then-rotation order.
                loc++;
                mySavePipes[loc] = pip.smoke2Inst.transform.position.y;
                loc++;
                mySavePipes[loc] = pip.smoke2Inst.transform.position.z;
                loc++;
                //Rot
                mySavePipes[loc] = pip.smoke2Inst.transform.eulerAngles.x;
                loc++;
                mySavePipes[loc] = pip.smoke2Inst.transform.eulerAngles.y;
                loc++;
                mySavePipes[loc] = pip.smoke2Inst.transform.eulerAngles.z;
                loc++;
            }
        }

        //Store values.
        if (id == 1)
        {
            // Main-game copy, keyed "BENEATH_Pipes" like the loader. An id other than 1, 2 or 3
            // skips this write and the mod write below.
            ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, "MySave/" + "Bauer_savePI1.txt");
        }
        else if (id == 2)
        {
            ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, "MySave/" + "Bauer_savePI2.txt");
        }
        else if (id == 3)
        {
            ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, "MySave/" + "Bauer_savePI3.txt");
        }


        //MOD SAVE//

        //Store values.
        string CurrentSaveFolder = "";
        // The mod folder comes from currentSaveID, not from Load_Custom_Slot, which the loaders
        // use. Only values 1 to 10 assign a folder name.
        if (currentSaveID == 1)
        {
            CurrentSaveFolder = "Bauer_1";
        }
        if (currentSaveID == 2)
        {
            CurrentSaveFolder = "Bauer_2";
        }
        if (currentSaveID == 3)
        {
            CurrentSaveFolder = "Bauer_3";
        }
        if (currentSaveID == 4)
        {
            CurrentSaveFolder = "Bauer_4";
        }
        if (currentSaveID == 5)
        {
            CurrentSaveFolder = "Bauer_5";
        }
        if (currentSaveID == 6)
        {
            CurrentSaveFolder = "Bauer_6";
        }

        if (currentSaveID == 7)
        {
            CurrentSaveFolder = "Bauer_7";
        }
        if (currentSaveID == 8)
        {
            CurrentSaveFolder = "Bauer_8";
        }
        if (currentSaveID == 9)
        {
            CurrentSaveFolder = "Bauer_9";
        }
        if (currentSaveID == 10)
        {
            CurrentSaveFolder = "Bauer_10";
        }

        if (id == 1)
        {
            // The mod copy is written on every call, in addition to the main-game copy above. The
            // path is built from Path_to_Save, the folder and the slot-specific file name.
            string FilePath = Path_to_Save + CurrentSaveFolder + "/Bauer_savePI1.txt";
            ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, FilePath);
        }
        else if (id == 2)
        {

            string FilePath = Path_to_Save + CurrentSaveFolder + "/Bauer_savePI2.txt";

            ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, FilePath);

        }
        else if (id == 3)
        {
            string FilePath = Path_to_Save + CurrentSaveFolder + "/Bauer_savePI3.txt";

            ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, FilePath);
        }

    }

    /// <summary>
    /// Records every light tagged "LightsBlow" that has a DynaLights component as three ints (ID,
    /// damaged flag, LightHit) in mySaveLights. It then writes the array to the main-game file and
    /// to the mod folder for currentSaveID.
    /// </summary>
    public void SaveLights(int id)
    {

        DynaLights dynaLight;
        // Write cursor that advances by 3 per light. For example, the second light's record fills
        // indices 3, 4 and 5. Entries past the last light are left as they were.
        int timesG = 0;
        //Re-enable all lights so we can save.
        myCulling3.SendMessage("EnableAll_Lights");
        //Get all Lights in scene.
        GameObject[] DynaLight = GameObject.FindGameObjectsWithTag("LightsBlow");
        Debug.Log("Lets save lights");

        foreach (GameObject item in DynaLight)
        {
            dynaLight = item.GetComponent<DynaLights>();
            // Tagged objects without DynaLights are skipped and take no record space, so the
            // record starts stay at multiples of 3.
            if (dynaLight)
            {
                // Logs each saved light's ID.
                Debug.Log(dynaLight.ID);
                //Store unquie item number
                mySaveLights[timesG] = dynaLight.ID;
                timesG++;

                //Boolean is damaged.
                if (dynaLight.Damaged == true)
                {
                    // The bool is stored as 1 or 0 because the array holds ints.
                    mySaveLights[timesG] = 1;
                }
                else
                {
                    mySaveLights[timesG] = 0;
                }
                timesG++;


                //Store what bullet hit light.
                mySaveLights[timesG] = dynaLight.LightHit;
                // The third int carries LightHit unchanged; LoadLights hands it back through
                // setHit.
                timesG++;

            }
        }

        // Culling is restored once the array is filled; the file writes below use only the array.
        Debug.Log("lights saved");
        //Put all back
        myCulling3.SendMessage("EnableCulling");

        if (id == 1)
        {
            // Main-game copy keyed "BENEATH_Lights". As with pipes, an id outside 1 to 3 writes
            // neither this copy nor the mod copy.
            ES3.Save<int[]>("BENEATH_Lights", mySaveLights, "MySave/" + "Bauer_saveL1.txt");
        }
        else if (id == 2)
        {
            ES3.Save<int[]>("BENEATH_Lights", mySaveLights, "MySave/" + "Bauer_saveL2.txt");
        }
        else if (id == 3)
        {
            ES3.Save<int[]>("BENEATH_Lights", mySaveLights, "MySave/" + "Bauer_saveL3.txt");
        }

        //MOD SAVE//

        //Store values.
        string CurrentSaveFolder = "";
        // Same currentSaveID-to-folder mapping as in SavePipes; only 1 to 10 set a folder name.
        if (currentSaveID == 1)
        {
            CurrentSaveFolder = "Bauer_1";
        }
        if (currentSaveID == 2)
        {
            CurrentSaveFolder = "Bauer_2";
        }
        if (currentSaveID == 3)
        {
            CurrentSaveFolder = "Bauer_3";
        }
        if (currentSaveID == 4)
        {
            CurrentSaveFolder = "Bauer_4";
        }
        if (currentSaveID == 5)
        {
            CurrentSaveFolder = "Bauer_5";
        }
        if (currentSaveID == 6)
        {
            CurrentSaveFolder = "Bauer_6";
        }

        if (currentSaveID == 7)
        {
            CurrentSaveFolder = "Bauer_7";
        }
        if (currentSaveID == 8)
        {
            CurrentSaveFolder = "Bauer_8";
        }
        if (currentSaveID == 9)
        {
            CurrentSaveFolder = "Bauer_9";
        }
        if (currentSaveID == 10)
        {
            CurrentSaveFolder = "Bauer_10";
        }

        if (id == 1)
        {
            // Mod copy for slot id inside the selected folder, written on every call.
            string FilePath = Path_to_Save + CurrentSaveFolder + "/Bauer_saveL1.txt";
            ES3.Save<int[]>("BENEATH_Lights", mySaveLights, FilePath);
        }
        else if (id == 2)
        {

            string FilePath = Path_to_Save + CurrentSaveFolder + "/Bauer_saveL2.txt";
            ES3.Save<int[]>("BENEATH_Lights", mySaveLights, FilePath);
        }
        else if (id == 3)
        {
            string FilePath = Path_to_Save + CurrentSaveFolder + "/Bauer_saveL3.txt";
            ES3.Save<int[]>("BENEATH_Lights", mySaveLights, FilePath);
        }
    }

    /// <summary>
    /// Loads mySaveLights for slot id and applies each saved damage flag and hit value to the
    /// matching DynaLights. The file is chosen the same way as in LoadPipes, with the file names
    /// Bauer_saveL1 to Bauer_saveL3.
    /// </summary>
    public void LoadLights(int id)
    {
        if (Load_Custom_Level == false) //load normally.
        {

            if (id == 1)
            {
                // Main-game path keyed by id alone; unmatched ids leave mySaveLights unchanged.
                mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySave/" + "Bauer_saveL1.txt");
            }
            else if (id == 2)
            {
                mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySave/" + "Bauer_saveL2.txt");
            }
            else if (id == 3)
            {
                mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySave/" + "Bauer_saveL3.txt");
            }
        }
        else
        {

            if (id == 1)
            {
                // Load_Custom_Slot picks one of ten mod folders, for example slot 4 with id 1
                // reads "MySaves/Bauer/Bauer_4/Bauer_saveL1.txt".
                if (Load_Custom_Slot == 1)
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySaves/Bauer/" + "Bauer_1/" + "Bauer_saveL1.txt");
                }
                if (Load_Custom_Slot == 2)
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySaves/Bauer/" + "Bauer_2/" + "Bauer_saveL1.txt");
                }
                if (Load_Custom_Slot == 3)
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySaves/Bauer/" + "Bauer_3/" + "Bauer_saveL1.txt");
                }
                if (Load_Custom_Slot == 4)
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySaves/Bauer/" + "Bauer_4/" + "Bauer_saveL1.txt");
                }
                if (Load_Custom_Slot == 5)
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySaves/Bauer/" + "Bauer_5/" + "Bauer_saveL1.txt");
                }
                if (Load_Custom_Slot == 6)
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySaves/Bauer/" + "Bauer_6/" + "Bauer_saveL1.txt");
                }
                if (Load_Custom_Slot == 7)
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySaves/Bauer/" + "Bauer_7/" + "Bauer_saveL1.txt");
                }
                if (Load_Custom_Slot == 8)
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySaves/Bauer/" + "Bauer_8/" + "Bauer_saveL1.txt");
                }
                if (Load_Custom_Slot == 9)
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySaves/Bauer/" + "Bauer_9/" + "Bauer_saveL1.txt");
                }
                if (Load_Custom_Slot == 10)
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySaves/Bauer/" + "Bauer_10/" + "Bauer_saveL1.txt");
                }
            }
            else if (id == 2)
            {

                // Same ten folders for id 2, reading Bauer_saveL2.txt.
                if (Load_Custom_Slot == 1)
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySaves/Bauer/" + "Bauer_1/" + "Bauer_saveL2.txt");
                }
                if (Load_Custom_Slot == 2)
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySaves/Bauer/" + "Bauer_2/" + "Bauer_saveL2.txt");
                }
                if (Load_Custom_Slot == 3)
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySaves/Bauer/" + "Bauer_3/" + "Bauer_saveL2.txt");
                }
                if (Load_Custom_Slot == 4)
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySaves/Bauer/" + "Bauer_4/" + "Bauer_saveL2.txt");
                }
                if (Load_Custom_Slot == 5)
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySaves/Bauer/" + "Bauer_5/" + "Bauer_saveL2.txt");
                }
                if (Load_Custom_Slot == 6)
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySaves/Bauer/" + "Bauer_6/" + "Bauer_saveL2.txt");
                }
                if (Load_Custom_Slot == 7)
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySaves/Bauer/" + "Bauer_7/" + "Bauer_saveL2.txt");
                }
                if (Load_Custom_Slot == 8)
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySaves/Bauer/" + "Bauer_8/" + "Bauer_saveL2.txt");
                }
                if (Load_Custom_Slot == 9)
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySaves/Bauer/" + "Bauer_9/" + "Bauer_saveL2.txt");
                }
                if (Load_Custom_Slot == 10)
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySaves/Bauer/" + "Bauer_10/" + "Bauer_saveL2.txt");
                }
            }
            else if (id == 3)
            {

                // Same ten folders for id 3, reading Bauer_saveL3.txt.
                if (Load_Custom_Slot == 1)
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySaves/Bauer/" + "Bauer_1/" + "Bauer_saveL3.txt");
                }
                if (Load_Custom_Slot == 2)
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySaves/Bauer/" + "Bauer_2/" + "Bauer_saveL3.txt");
                }
                if (Load_Custom_Slot == 3)
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySaves/Bauer/" + "Bauer_3/" + "Bauer_saveL3.txt");
                }
                if (Load_Custom_Slot == 4)
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySaves/Bauer/" + "Bauer_4/" + "Bauer_saveL3.txt");
                }
                if (Load_Custom_Slot == 5)
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySaves/Bauer/" + "Bauer_5/" + "Bauer_saveL3.txt");
                }
                if (Load_Custom_Slot == 6)
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySaves/Bauer/" + "Bauer_6/" + "Bauer_saveL3.txt");
                }
                if (Load_Custom_Slot == 7)
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySaves/Bauer/" + "Bauer_7/" + "Bauer_saveL3.txt");
                }
                if (Load_Custom_Slot == 8)
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySaves/Bauer/" + "Bauer_8/" + "Bauer_saveL3.txt");
                }
                if (Load_Custom_Slot == 9)
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySaves/Bauer/" + "Bauer_9/" + "Bauer_saveL3.txt");
                }
                if (Load_Custom_Slot == 10)
                {
                    mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySaves/Bauer/" + "Bauer_10/" + "Bauer_saveL3.txt");
                }
            }
        }

        Debug.Log("Enabling All Lights 1");
        //Re-enable all lights so we can load.
        myCulling3.SendMessage("EnableAll_Lights");

        Debug.Log("Enabling All Lights 2");

        DynaLights dynaLight;
        //Get all Lights in scene.
        GameObject[] DynaLight = GameObject.FindGameObjectsWithTag("LightsBlow");
        // Each light searches the whole array for its own ID, so lights may appear in any order
        // relative to how they were saved.
        foreach (GameObject item in DynaLight)
        {
            dynaLight = item.GetComponent<DynaLights>();
            if (dynaLight)
            {
                // Record starts checked are 0, 3, …, 588, or 197 records. A match at 588 reads its
                // flag and hit value from indices 589 and 590.
                for (int i = 0; i < 590; i++)
                {
                    // Only record starts (every 3rd int) hold an ID.
                    if (i % 3 == 0 && mySaveLights[i] == dynaLight.ID)
                    {
                        //Store unquie item number
                        i++;
                        //Boolean is damaged.
                        if (mySaveLights[i] == 1)
                        {
                            // Only a stored 1 marks the light damaged; any other value is passed
                            // as false.
                            dynaLight.setDamage(true);
                        }
                        else
                        {
                            dynaLight.setDamage(false);
                        }
                        i++;
                        //What hit us.
                        dynaLight.setHit(mySaveLights[i]);
                        // Setting i past 590 ends the scan after the first matching record for
                        // this light.
                        i = 1000;
                    }
                }

            }
        }

        Debug.Log("Enabling Culling 1");
        //Put all back
        myCulling3.SendMessage("EnableCulling");
        Debug.Log("Enabling Culling 2");

    }

    /// <summary>
    /// Loads myGlass for slot id and strips the collider, PerfectCullingRendererTag and Renderer
    /// from every "Glass" object whose ID appears in the array. The file is chosen like the other
    /// loaders, with the file names Bauer_saveGl1 to Bauer_saveGl3. The GameObjects themselves are
    /// not destroyed.
    /// </summary>
    public void LoadGlass(int id)
    {
        if (Load_Custom_Level == false) //load normally
        {

            if (id == 1)
            {
                myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySave/" + "Bauer_saveGl1.txt");
            }
            else if (id == 2)
            {
                myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySave/" + "Bauer_saveGl2.txt");
            }
            else if (id == 3)
            {
                myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySave/" + "Bauer_saveGl3.txt");
            }
        }
        else //load from mod.
        {

            if (id == 1)
            {

                if (Load_Custom_Slot == 1)
                {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Bauer/" + "Bauer_1/" + "Bauer_saveGl1.txt");
                }
                if (Load_Custom_Slot == 2)
                {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Bauer/" + "Bauer_2/" + "Bauer_saveGl1.txt");
                }
                if (Load_Custom_Slot == 3)
                {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Bauer/" + "Bauer_3/" + "Bauer_saveGl1.txt");
                }
                if (Load_Custom_Slot == 4)
                {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Bauer/" + "Bauer_4/" + "Bauer_saveGl1.txt");
                }
                if (Load_Custom_Slot == 5)
                {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Bauer/" + "Bauer_5/" + "Bauer_saveGl1.txt");
                }
                if (Load_Custom_Slot == 6)
                {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Bauer/" + "Bauer_6/" + "Bauer_saveGl1.txt");
                }
                if (Load_Custom_Slot == 7)
                {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Bauer/" + "Bauer_7/" + "Bauer_saveGl1.txt");
                }
                if (Load_Custom_Slot == 8)
                {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Bauer/" + "Bauer_8/" + "Bauer_saveGl1.txt");
                }
                if (Load_Custom_Slot == 9)
                {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Bauer/" + "Bauer_9/" + "Bauer_saveGl1.txt");
                }
                if (Load_Custom_Slot == 10)
                {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Bauer/" + "Bauer_10/" + "Bauer_saveGl1.txt");
                }
            }
            else if (id == 2)
            {
                if (Load_Custom_Slot == 1)
                {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Bauer/" + "Bauer_1/" + "Bauer_saveGl2.txt");
                }
                if (Load_Custom_Slot == 2)
                {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Bauer/" + "Bauer_2/" + "Bauer_saveGl2.txt");
                }
                if (Load_Custom_Slot == 3)
                {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Bauer/" + "Bauer_3/" + "Bauer_saveGl2.txt");
                }
                if (Load_Custom_Slot == 4)
                {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Bauer/" + "Bauer_4/" + "Bauer_saveGl2.txt");
                }
                if (Load_Custom_Slot == 5)
                {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Bauer/" + "Bauer_5/" + "Bauer_saveGl2.txt");
                }
                if (Load_Custom_Slot == 6)
                {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Bauer/" + "Bauer_6/" + "Bauer_saveGl2.txt");
                }
                if (Load_Custom_Slot == 7)
                {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Bauer/" + "Bauer_7/" + "Bauer_saveGl2.txt");
                }
                if (Load_Custom_Slot == 8)
                {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Bauer/" + "Bauer_8/" + "Bauer_saveGl2.txt");
                }
                if (Load_Custom_Slot == 9)
                {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Bauer/" + "Bauer_9/" + "Bauer_saveGl2.txt");
                }
                if (Load_Custom_Slot == 10)
                {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Bauer/" + "Bauer_10/" + "Bauer_saveGl2.txt");
                }
            }
            else if (id == 3)
            {
                if (Load_Custom_Slot == 1)
                {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Bauer/" + "Bauer_1/" + "Bauer_saveGl3.txt");
                }
                if (Load_Custom_Slot == 2)
                {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Bauer/" + "Bauer_2/" + "Bauer_saveGl3.txt");
                }
                if (Load_Custom_Slot == 3)
                {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Bauer/" + "Bauer_3/" + "Bauer_saveGl3.txt");
                }
                if (Load_Custom_Slot == 4)
                {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Bauer/" + "Bauer_4/" + "Bauer_saveGl3.txt");
                }
                if (Load_Custom_Slot == 5)
                {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Bauer/" + "Bauer_5/" + "Bauer_saveGl3.txt");
                }
                if (Load_Custom_Slot == 6)
                {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Bauer/" + "Bauer_6/" + "Bauer_saveGl3.txt");
                }
                if (Load_Custom_Slot == 7)
                {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Bauer/" + "Bauer_7/" + "Bauer_saveGl3.txt");
                }
                if (Load_Custom_Slot == 8)
                {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Bauer/" + "Bauer_8/" + "Bauer_saveGl3.txt");
                }
                if (Load_Custom_Slot == 9)
                {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Bauer/" + "Bauer_9/" + "Bauer_saveGl3.txt");
                }
                if (Load_Custom_Slot == 10)
                {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Bauer/" + "Bauer_10/" + "Bauer_saveGl3.txt");
                }
            }
        }

        Glasser glas;
        //Get all glass in scene.
        GameObject[] GlassS = GameObject.FindGameObjectsWithTag("Glass");
        foreach (GameObject item in GlassS)
        {
            glas = item.GetComponent<Glasser>();
            // Unlike pipes and lights, myGlass has no record stride. Every index from 0 to 589 is
            // compared directly against the Glasser's ID.
            for (int i = 0; i < 590; i++)
            {
                if (myGlass[i] == glas.ID)
                {
                    // Destroy is carried out at the end of the frame, so the collider is still
                    // returned by the GetComponent<Collider>() calls on the next two lines. Those
                    // calls use it only to get back to the same GameObject.
                    Destroy(glas.gameObject.GetComponent<Collider>());
                    Destroy(glas.gameObject.GetComponent<Collider>().gameObject.GetComponent<PerfectCullingRendererTag>());
                    // Removing the Renderer hides the glass, while its GameObject and Glasser stay
                    // in place.
                    Destroy(glas.gameObject.GetComponent<Collider>().gameObject.GetComponent<Renderer>());

                    // This only skips the next index; the scan continues, so a later entry with
                    // the same ID runs these Destroy calls again.
                    i++;
                }
            }
        }
    }
}
