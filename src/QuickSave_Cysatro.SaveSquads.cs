/*
 * Saves and restores checkpoint state for this area. QuickSaveN packs the player's weapons, flags,
 * ammo, counters and local save time into the shared int array mySave and writes it with ES3 under
 * the key "BENEATH". For listed checkpoint IDs it also writes copies and messages WorkBench_Save
 * to store weapons. The _Prepare_Save coroutine runs 0.3 s later and saves per-floor world
 * objects, then calls SaveAI, which writes zombie and soldier groups through the shared float
 * array myAI under "BENEATH_AI" and decides which level stays visible. LoadAI reads those AI files
 * back from MySave/ or MySaves/Cysatro/AI_Common/, depending on Load_Custom_Level, and the short
 * coroutines switch scene objects off or send fade messages after fixed delays.
 */
using ES3Internal;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class QuickSave_Cysatro : MonoBehaviour
{
    /// <summary>
    /// Turns Portal17_Lights off 0.8 s after StartCoroutine starts it. Calling any of these
    /// IEnumerator methods directly only builds the iterator and runs nothing, so they must go
    /// through StartCoroutine.
    /// </summary>
    IEnumerator Light17_Soldiers()
    {
        yield return new WaitForSeconds(0.8f);
        Portal17_Lights.active = false;
    }
    /// <summary>
    /// Hides both card objects 1.7 s after being started, in the same frame, so neither is left
    /// showing without the other.
    /// </summary>
    IEnumerator Disable_Card()
    {
        yield return new WaitForSeconds(1.7f);
        Inspector_Card.active = false;
        Card_Pass.active = false;
    }
    /// <summary>
    /// Hides Prep_Level2 after 0.6 s. _Prepare_Save turns the same object on again when
    /// currentLevel is 50 or more.
    /// </summary>
    IEnumerator Disable_Level2()
    {
        yield return new WaitForSeconds(0.6f);
        Prep_Level2.active = false;
    }
    /// <summary>
    /// Turns Portal17_Lights on after 0.2 s, then sends fromSave to EnemySquadScript. This order
    /// means the lights are already active when the receiver runs. SendMessage with default options
    /// logs an error if no component on that object has a method of that name.
    /// </summary>
    IEnumerator shutDown_Lights_top()
    {
        yield return new WaitForSeconds(0.2f);
        Portal17_Lights.active = true;
        EnemySquadScript.SendMessage("fromSave");
    }
    /// <summary>
    /// After 0.8 s, switches off the upper area in one frame: its lights, the first group, the
    /// level root, the fourth zombie manager and the upper triggers.
    /// </summary>
    IEnumerator DisableTopLevel()
    {
        yield return new WaitForSeconds(0.8f);
        Portal17_Lights.active = false;
        Group1_topLevel.active = false;
        TopLevel.active = false;
        ZombieManager4.active = false;
        Triggers_TopLevel.active = false;
    }
    /// <summary>
    /// Hides only the first upper group after 0.8 s and leaves TopLevel and its triggers as they
    /// are.
    /// </summary>
    IEnumerator DisableGroup1()
    {
        yield return new WaitForSeconds(0.8f);
        Group1_topLevel.active = false;
    }
    /// <summary>
    /// Waits 1.4 s, longer than the other disable routines, then hides both entrance squad folders
    /// and the upper level. LoadAI turns those folders back on for IDs 49 and up.
    /// </summary>
    IEnumerator Disable_TopLevel2()
    {
        yield return new WaitForSeconds(1.4f);
        AI0_Folder_EntradaLevel2.active = false;
        AI1_Folder_EntradaLevel2.active = false;
        Group1_topLevel.active = false;
        TopLevel.active = false;
    }
    /// <summary>
    /// Mirrors DisableTopLevel for the lower area: after 0.8 s it hides both lower squad folders,
    /// the level root, the fourth zombie manager and the lower triggers.
    /// </summary>
    IEnumerator DisableLowerLevel()
    {
        yield return new WaitForSeconds(0.8f);
        AI0_Folder.active = false;
        AI1_Folder.active = false;
        LowerLevel.active = false;
        ZombieManager4.active = false;
        Triggers_Lower_Level.active = false;
    }

    /// <summary>
    /// Only ever shows ShowAI_Under. Below ID 46 it leaves the object in its current state rather
    /// than hiding it, so ID 45 changes nothing and ID 46 shows it.
    /// </summary>
    public void CheckID_AndShowAI()
    {
        Debug.Log(currentSaveID);
        if (currentSaveID >= 46)
        {
            ShowAI_Under.active = true;
        }
    }
    /// <summary>
    /// Starts theBlack's blend-out after 2 s, using whatever timer value it already holds.
    /// </summary>
    IEnumerator FadeOutBlack()
    {
        yield return new WaitForSeconds(2.0f);
        theBlack.SendMessage("BlendOut");
    }
    /// <summary>
    /// SendMessage runs its receiver at once, so the 0.1 timer is set before BlendOut starts.
    /// Swapping the two messages would make the fade use the old timer.
    /// </summary>
    IEnumerator FadingOut()
    {
        yield return new WaitForSeconds(0.4f);
        theBlack.SendMessage("setTimerf", 0.1f);
        theBlack.SendMessage("BlendOut");
    }
    /// <summary>
    /// QuickSaveN starts this right after showing SavingIcon, so the icon stays up for one second
    /// per save.
    /// </summary>
    IEnumerator _HideSaveIcon()
    {
        yield return new WaitForSeconds(1.0f);
        SavingIcon.active = false;
    }
    /// <summary>
    /// Saves only when the checkpoint is newer than the one on disk. It reloads the stored array so
    /// that slots it does not write keep their old values, compares currentSaveID with slot 2, and
    /// only then overwrites the player slots and writes the file. Example: disk holds ID 40 and
    /// currentSaveID is 41, so it saves. A second call at 41 does nothing, and so does a call at
    /// 39.
    /// </summary>
    public void QuickSaveN()
    {
        if (ES3.FileExists("MySave/save.txt") == true)
        {
            // The load replaces the mySave reference with the array from disk, so the file's
            // length decides the size. Every index written below, up to 98, must fit in that
            // array.
            mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
        }
        else
        {
            // With no save file, slot 2 of the existing array is zeroed, so any checkpoint ID
            // above 0 passes the check below.
            mySave[2] = 0;
        }
        if (currentSaveID > mySave[2])
        {
            // The icon goes up before any write, and its hide coroutine is already running whether
            // or not the writes below complete.
            SavingIcon.active = true;
            StartCoroutine(_HideSaveIcon());
            Debug.Log("quick saving");
            // Slots 0 to 2 form the header: the fixed value 7, the floor, and the checkpoint ID
            // that the next call compares against.
            mySave[0] = 7;//idSave
            mySave[1] = currentFloor;//currentScenario
            mySave[2] = currentSaveID;//currentSaveID
            // Slots 3 to 17 record which weapons the player holds, as 1 for true and 0 for false.
            if (PlayerDetails.SmallSMG == true)
            {
                mySave[3] = 1;
            }
            else
            {
                mySave[3] = 0;
            }
            if (PlayerDetails.PistolGunP == true)
            {
                mySave[4] = 1;
            }
            else
            {
                mySave[4] = 0;
            }
            if (PlayerDetails.Glock_Active == true)
            {
                mySave[5] = 1;
            }
            else
            {
                mySave[5] = 0;
            }
            if (PlayerDetails.Beretta_Active == true)
            {
                mySave[6] = 1;
            }
            else
            {
                mySave[6] = 0;
            }
            if (PlayerDetails.Magnum_Active == true)
            {
                mySave[7] = 1;
            }
            else
            {
                mySave[7] = 0;
            }
            if (PlayerDetails.MachineGunP == true)
            {
                mySave[8] = 1;
            }
            else
            {
                mySave[8] = 0;
            }
            if (PlayerDetails.ShotGunP == true)
            {
                mySave[9] = 1;
            }
            else
            {
                mySave[9] = 0;
            }
            if (PlayerDetails.DoubleS_Active == true)
            {
                mySave[10] = 1;
            }
            else
            {
                mySave[10] = 0;
            }
            if (PlayerDetails.SingleS_Active == true)
            {
                mySave[11] = 1;
            }
            else
            {
                mySave[11] = 0;
            }
            if (PlayerDetails.Scar_Active == true)
            {
                mySave[12] = 1;
            }
            else
            {
                mySave[12] = 0;
            }
            if (PlayerDetails.HK416_Active == true)
            {
                mySave[13] = 1;
            }
            else
            {
                mySave[13] = 0;
            }
            if (PlayerDetails.AK15_Active == true)
            {
                mySave[14] = 1;
            }
            else
            {
                mySave[14] = 0;
            }
            if (PlayerDetails.MP9_Active == true)
            {
                mySave[15] = 1;
            }
            else
            {
                mySave[15] = 0;
            }
            if (PlayerDetails.MP5_Active == true)
            {
                mySave[16] = 1;
            }
            else
            {
                mySave[16] = 0;
            }
            if (PlayerDetails.Uzi_Active == true)
            {
                mySave[17] = 1;
            }
            else
            {
                mySave[17] = 0;
            }
            // Slots 18 to 28 store the first-time flags in the same 1/0 form, one slot per flag in
            // the order below.
            if (PlayerDetails.First_Time_Glock == true)
            {
                mySave[18] = 1;
            }
            else
            {
                mySave[18] = 0;
            }
            if (PlayerDetails.First_Time_Beretta == true)
            {
                mySave[19] = 1;
            }
            else
            {
                mySave[19] = 0;
            }
            if (PlayerDetails.First_Time_Magnum == true)
            {
                mySave[20] = 1;
            }
            else
            {
                mySave[20] = 0;
            }
            if (PlayerDetails.First_Time_DoubleShotgun == true)
            {
                mySave[21] = 1;
            }
            else
            {
                mySave[21] = 0;
            }
            if (PlayerDetails.First_Time_Shotgun == true)
            {
                mySave[22] = 1;
            }
            else
            {
                mySave[22] = 0;
            }
            if (PlayerDetails.First_Time_HK416 == true)
            {
                mySave[23] = 1;
            }
            else
            {
                mySave[23] = 0;
            }
            if (PlayerDetails.First_Time_AK15 == true)
            {
                mySave[24] = 1;
            }
            else
            {
                mySave[24] = 0;
            }
            if (PlayerDetails.First_Time_Scar == true)
            {
                mySave[25] = 1;
            }
            else
            {
                mySave[25] = 0;
            }
            if (PlayerDetails.First_Time_MP9 == true)
            {
                mySave[26] = 1;
            }
            else
            {
                mySave[26] = 0;
            }
            if (PlayerDetails.First_Time_MP15 == true)
            {
                mySave[27] = 1;
            }
            else
            {
                mySave[27] = 0;
            }
            if (PlayerDetails.First_Time_Uzi == true)
            {
                mySave[28] = 1;
            }
            else
            {
                mySave[28] = 0;
            }
            // Slots 29 to 44 copy ammo, clips, grenades, health, the active gun and the medic
            // amount. Slots 45 to 49 are not written here and keep what was loaded.
            mySave[29] = PlayerDetails.MachineGun_Total_Ammo_762;
            mySave[30] = PlayerDetails.MachineGun_Current_Clip_762;
            mySave[31] = PlayerDetails.MachineGun_Total_Ammo;
            mySave[32] = PlayerDetails.MachineGun_Current_Clip;
            mySave[33] = PlayerDetails.Pistol_Total_Ammo;
            mySave[34] = PlayerDetails.Pistol_Current_Clip;
            mySave[35] = PlayerDetails.Shotgun_Total_Ammo;
            mySave[36] = PlayerDetails.Shotgun_Current_Clip;
            mySave[37] = PlayerDetails.smg9_current_clip;
            mySave[38] = PlayerDetails.smg9_total_clip;
            mySave[39] = PlayerDetails.magnum_current_clip;
            mySave[40] = PlayerDetails.magnum_total_clip;
            mySave[41] = PlayerDetails.numGrenades;
            // The int cast drops any fraction toward zero, so a health of 57.9 is stored as 57.
            mySave[42] = (int)PlayerDetails.myHealth;
            mySave[43] = PlayerDetails.ActiveGun;
            mySave[44] = PlayerDetails.Medic_amt;
            // Slots 50 and 51 hold the part counts. The gaps between the slot groups are left as
            // loaded.
            mySave[50] = PlayerDetails._WeaponParts;
            mySave[51] = PlayerDetails._PaintParts;
            // Local time is split into five int slots, 60 to 64, so the array stays all ints.
            // Seconds are not kept, so two saves in the same minute store the same stamp.
            System.DateTime my_time_saved = System.DateTime.Now;
            mySave[60] = my_time_saved.Day;
            mySave[61] = my_time_saved.Month;
            mySave[62] = my_time_saved.Year;
            mySave[63] = my_time_saved.Hour;
            mySave[64] = my_time_saved.Minute;
            // Sanity and the difficulty-change value go in slots 70 and 71.
            mySave[70] = PlayerDetails.mySanity;
            mySave[71] = PlayerDetails.CHANGED_DIFFICULTY;


            // SaveSafe runs before the counters in slots 90 to 98 are filled, and the file is
            // written only after both steps.
            SaveSafe();

            mySave[90] = PlayerDetails._A_killedSoldiers;
            mySave[91] = PlayerDetails._A_killedZombies;
            mySave[92] = PlayerDetails._A_killedMonsters;
            mySave[93] = PlayerDetails._A_audioLogs_read;
            mySave[94] = PlayerDetails._A_weaponUpgrade;
            mySave[95] = PlayerDetails._A_weapontPaint;
            mySave[96] = PlayerDetails._A_Grenades;
            mySave[97] = PlayerDetails._A_CrowbarKills;
            mySave[98] = PlayerDetails._A_Safes;

            // The main file is written once every slot is filled. The checkpoint copies below
            // write this same array again unchanged.
            ES3.Save("BENEATH", mySave, "MySave/save.txt");

            // Every save that passes the ID check stores workbench weapons by this argument-free
            // message, before any per-checkpoint copy.
            WorkBench_Save.SendMessage("SaveWeapons");

            Debug.Log(currentSaveID);
            Debug.Log(Path_to_Save);
            // Each listed checkpoint ID gets its own copy under Path_to_Save. The folder number
            // and the workbench slot are offset by one: ID 35 goes to Cysatro_1 with slot 2, and
            // ID 61 goes to Cysatro_18 with slot 19. IDs not listed get no copy.
            if (currentSaveID == 35)
            {
                string SAVE_PATH_TARGET = Path_to_Save + "Cysatro_1" + "/save.txt";
                ES3.Save("BENEATH", mySave, SAVE_PATH_TARGET);
                WorkBench_Save.SendMessage("SaveWeapons_Cysatro", 2);
            }
            if (currentSaveID == 37)
            {
                Debug.Log(Path_to_Save);
                string SAVE_PATH_TARGET = Path_to_Save + "Cysatro_2" + "/save.txt";
                Debug.Log(SAVE_PATH_TARGET);
                ES3.Save("BENEATH", mySave, SAVE_PATH_TARGET);
                WorkBench_Save.SendMessage("SaveWeapons_Cysatro", 3);
            }
            if (currentSaveID == 40)
            {
                string SAVE_PATH_TARGET = Path_to_Save + "Cysatro_3" + "/save.txt";
                ES3.Save("BENEATH", mySave, SAVE_PATH_TARGET);
                WorkBench_Save.SendMessage("SaveWeapons_Cysatro", 4);
            }
            if (currentSaveID == 41)
            {
                string SAVE_PATH_TARGET = Path_to_Save + "Cysatro_4" + "/save.txt";
                ES3.Save("BENEATH", mySave, SAVE_PATH_TARGET);
                WorkBench_Save.SendMessage("SaveWeapons_Cysatro", 5);
            }
            if (currentSaveID == 43)
            {
                string SAVE_PATH_TARGET = Path_to_Save + "Cysatro_5" + "/save.txt";
                ES3.Save("BENEATH", mySave, SAVE_PATH_TARGET);
                WorkBench_Save.SendMessage("SaveWeapons_Cysatro", 6);
            }
            if (currentSaveID == 46)
            {
                string SAVE_PATH_TARGET = Path_to_Save + "Cysatro_6" + "/save.txt";
                ES3.Save("BENEATH", mySave, SAVE_PATH_TARGET);
                WorkBench_Save.SendMessage("SaveWeapons_Cysatro", 7);
            }
            if (currentSaveID == 48)
            {
                string SAVE_PATH_TARGET = Path_to_Save + "Cysatro_7" + "/save.txt";
                ES3.Save("BENEATH", mySave, SAVE_PATH_TARGET);
                WorkBench_Save.SendMessage("SaveWeapons_Cysatro", 8);
            }
            if (currentSaveID == 49)
            {
                string SAVE_PATH_TARGET = Path_to_Save + "Cysatro_8" + "/save.txt";
                ES3.Save("BENEATH", mySave, SAVE_PATH_TARGET);
                WorkBench_Save.SendMessage("SaveWeapons_Cysatro", 9);
            }
            if (currentSaveID == 50)
            {
                string SAVE_PATH_TARGET = Path_to_Save + "Cysatro_9" + "/save.txt";
                ES3.Save("BENEATH", mySave, SAVE_PATH_TARGET);
                WorkBench_Save.SendMessage("SaveWeapons_Cysatro", 10);
            }
            if (currentSaveID == 53)
            {
                string SAVE_PATH_TARGET = Path_to_Save + "Cysatro_10" + "/save.txt";
                ES3.Save("BENEATH", mySave, SAVE_PATH_TARGET);
                WorkBench_Save.SendMessage("SaveWeapons_Cysatro", 11);
            }
            if (currentSaveID == 54)
            {
                string SAVE_PATH_TARGET = Path_to_Save + "Cysatro_11" + "/save.txt";
                ES3.Save("BENEATH", mySave, SAVE_PATH_TARGET);
                WorkBench_Save.SendMessage("SaveWeapons_Cysatro", 12);
            }
            if (currentSaveID == 55)
            {
                string SAVE_PATH_TARGET = Path_to_Save + "Cysatro_12" + "/save.txt";
                ES3.Save("BENEATH", mySave, SAVE_PATH_TARGET);
                WorkBench_Save.SendMessage("SaveWeapons_Cysatro", 13);
            }
            if (currentSaveID == 56)
            {
                string SAVE_PATH_TARGET = Path_to_Save + "Cysatro_13" + "/save.txt";
                ES3.Save("BENEATH", mySave, SAVE_PATH_TARGET);
                WorkBench_Save.SendMessage("SaveWeapons_Cysatro", 14);
            }
            if (currentSaveID == 57)
            {
                string SAVE_PATH_TARGET = Path_to_Save + "Cysatro_14" + "/save.txt";
                ES3.Save("BENEATH", mySave, SAVE_PATH_TARGET);
                WorkBench_Save.SendMessage("SaveWeapons_Cysatro", 15);
            }
            if (currentSaveID == 58)
            {
                string SAVE_PATH_TARGET = Path_to_Save + "Cysatro_15" + "/save.txt";
                ES3.Save("BENEATH", mySave, SAVE_PATH_TARGET);
                WorkBench_Save.SendMessage("SaveWeapons_Cysatro", 16);
            }
            if (currentSaveID == 59)
            {
                string SAVE_PATH_TARGET = Path_to_Save + "Cysatro_16" + "/save.txt";
                ES3.Save("BENEATH", mySave, SAVE_PATH_TARGET);
                WorkBench_Save.SendMessage("SaveWeapons_Cysatro", 17);
            }
            if (currentSaveID == 60)
            {
                string SAVE_PATH_TARGET = Path_to_Save + "Cysatro_17" + "/save.txt";
                ES3.Save("BENEATH", mySave, SAVE_PATH_TARGET);
                WorkBench_Save.SendMessage("SaveWeapons_Cysatro", 18);
            }
            if (currentSaveID == 61)
            {
                string SAVE_PATH_TARGET = Path_to_Save + "Cysatro_18" + "/save.txt";
                ES3.Save("BENEATH", mySave, SAVE_PATH_TARGET);
                WorkBench_Save.SendMessage("SaveWeapons_Cysatro", 19);
            }

            //************************ 80
            if (currentSaveID == 80)
            {
                // ID 80 writes to a fixed relative path instead of one under Path_to_Save, and
                // uses workbench slot 1.
                string SAVE_PATH_TARGET = "MySaves/LostCity/LostCity_0" + "/save.txt";
                ES3.Save("BENEATH", mySave, SAVE_PATH_TARGET);
                WorkBench_Save.SendMessage("SaveWeapons_LostCity", 1);
            }
            Debug.Log("Vamos gravar 2");
            // From ID 38 up, both levels are switched on before _Prepare_Save runs, so both are
            // active while their contents are saved. _Prepare_Save hides one of them afterwards.
            if (currentSaveID >= 38)
            {
                TopLevel.active = true;
                LowerLevel.active = true;
            }
            // The per-floor saves run 0.3 s later in a coroutine, so they happen in a later frame
            // than the main file write.
            StartCoroutine(_Prepare_Save(currentFloor));
        }
    }
    /// <summary>
    /// Runs the per-object save methods for the given floor in a fixed order, then SaveAI, then
    /// settles which level stays visible by currentSaveID. Example: ID 40 leaves LowerLevel on and
    /// TopLevel off. ID 46 or more shows TopLevel and hides LowerLevel. Below 38, neither is
    /// touched.
    /// </summary>
    IEnumerator _Prepare_Save(int currentFloor)
    {
        yield return new WaitForSeconds(0.3f);
        SaveLights(currentFloor);
        SaveGlass(currentFloor);
        SavePipes(currentFloor);
        SaveMonitors(currentFloor);
        SaveBarrelExplode(currentFloor);
        SaveLockers(currentFloor);
        SaveWood(currentFloor);
        SaveCE_Break(currentFloor);
        SaveWoodenTables(currentFloor);

        SavePickups(currentFloor);
        SaveHostile_Tentacles(currentFloor);
        Debug.Log("Vamos gravar 3");
        // Runs 0.3 s after QuickSaveN, so SaveAI sees currentSaveID as it is at this frame.
        SaveAI(currentFloor, currentSaveID);
        // For IDs 38 to 45, this undoes the TopLevel switch-on that QuickSaveN made before the
        // save.
        if (currentSaveID >= 38 && currentSaveID < 46)
        {
            TopLevel.active = false;
            LowerLevel.active = true;
        }
        if (currentSaveID >= 46)
        {
            TopLevel.active = true;
            LowerLevel.active = false;
        }
        // currentLevel, not currentSaveID, decides whether Prep_Level2 is shown. Disable_Level2
        // hides it again.
        if (currentLevel >= 50)
        {
            Prep_Level2.active = true;
        }
    }
    /// <summary>
    /// Restores AI groups in layers by currentSaveID: 37 and up loads the first zombie group, 42
    /// and up the fourth, 49 and up the two entrance squads, and 51 and up the two level-2 squads.
    /// IDs below 37 load nothing. Each file is read into the shared myAI array, and LoadZombieL or
    /// LoadSoldiers is called before the next file replaces myAI.
    /// </summary>
    public void LoadAI(int _currentFloor, int _currentSaveID)
    {
        Debug.Log("Nivel ID Agora");
        Debug.Log(currentSaveID);
        Debug.Log("Nivel ID Agora");
        if (currentSaveID >= 37)
        {

            //ZOMBIES
            if (!Load_Custom_Level)
            {
                if (ES3.FileExists("MySave/Cysatro_Mutant_group1.txt") == true)
                {
                    ZombieManager1.active = true;
                    myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/Cysatro_Mutant_group1.txt");
                    if (myAI != null)
                    {
                        tempZombie = ZombieManager1.GetComponent<ZombieManager>();
                        LoadZombieL(-1, tempZombie);
                    }
                    // setState_fromSave is sent whenever the file exists, even if the loaded array
                    // is null and LoadZombieL was skipped.
                    ZombieManager1.SendMessage("setState_fromSave");
                }
                else
                {
                    // In the normal run, a missing group file still enables the manager but tells
                    // it to kill everything. The custom branch has no else and leaves the manager
                    // untouched.
                    ZombieManager1.active = true;
                    ZombieManager1.SendMessage("setState_KillAll");
                }
            }
            else
            {
                if (ES3.FileExists("MySaves/Cysatro/AI_Common/Cysatro_Mutant_group1.txt") == true)
                {
                    ZombieManager1.active = true;
                    myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Cysatro/AI_Common/Cysatro_Mutant_group1.txt");
                    if (myAI != null)
                    {
                        tempZombie = ZombieManager1.GetComponent<ZombieManager>();
                        LoadZombieL(-1, tempZombie);
                    }
                    ZombieManager1.SendMessage("setState_fromSave");
                }
            }
            // Nested inside the 37 check, so for any ID of 42 or more both zombie groups are
            // restored, first group 1 and then group 4.
            if (currentSaveID >= 42)
            {
                if (!Load_Custom_Level)
                {
                    if (ES3.FileExists("MySave/Cysatro_Mutant_group4.txt") == true)
                    {
                        ZombieManager4.active = true;
                        myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/Cysatro_Mutant_group4.txt");
                        if (myAI != null)
                        {
                            tempZombie = ZombieManager4.GetComponent<ZombieManager>();
                            LoadZombieL(-1, tempZombie);
                        }
                        ZombieManager4.SendMessage("setState_fromSave");
                    }
                    else
                    {
                        ZombieManager4.active = true;
                        ZombieManager4.SendMessage("setState_KillAll");
                    }
                }
                else
                {
                    if (ES3.FileExists("MySaves/Cysatro/AI_Common/Cysatro_Mutant_group4.txt") == true)
                    {
                        ZombieManager4.active = true;
                        myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Cysatro/AI_Common/Cysatro_Mutant_group4.txt");
                        if (myAI != null)
                        {
                            tempZombie = ZombieManager4.GetComponent<ZombieManager>();
                            LoadZombieL(-1, tempZombie);
                        }
                        ZombieManager4.SendMessage("setState_fromSave");
                    }
                }
            }

            //SOLDIERS
            if (currentSaveID >= 49)
            {
                // Both entrance folders are enabled before their files are checked, so they stay
                // on even when neither file exists.
                AI0_Folder_EntradaLevel2.active = true;
                AI1_Folder_EntradaLevel2.active = true;
                if (!Load_Custom_Level)
                {
                    if (ES3.FileExists("MySave/Cysatro_AI0_Entrada2.txt") == true)
                    {
                        myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/Cysatro_AI0_Entrada2.txt");
                        if (myAI != null)
                        {
                            // myAI is reassigned for each file, so LoadSoldiers for this squad
                            // must be done with the data before the next ES3.Load replaces it.
                            tempSquadSoldiers = AI0_EntradaLevel2.GetComponent<SquadManager>();
                            LoadSoldiers(0, tempSquadSoldiers);
                        }
                    }
                    if (ES3.FileExists("MySave/Cysatro_AI1_Entrada2.txt") == true)
                    {
                        myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/Cysatro_AI1_Entrada2.txt");
                        if (myAI != null)
                        {
                            tempSquadSoldiers = AI1_EntradaLevel2.GetComponent<SquadManager>();
                            LoadSoldiers(0, tempSquadSoldiers);
                        }
                    }
                }
                else
                {
                    if (ES3.FileExists("MySaves/Cysatro/AI_Common/Cysatro_AI0_Entrada2.txt") == true)
                    {
                        myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Cysatro/AI_Common/Cysatro_AI0_Entrada2.txt");
                        if (myAI != null)
                        {
                            tempSquadSoldiers = AI0_EntradaLevel2.GetComponent<SquadManager>();
                            LoadSoldiers(0, tempSquadSoldiers);
                        }
                    }
                    if (ES3.FileExists("MySaves/Cysatro/AI_Common/Cysatro_AI1_Entrada2.txt") == true)
                    {
                        myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Cysatro/AI_Common/Cysatro_AI1_Entrada2.txt");
                        if (myAI != null)
                        {
                            tempSquadSoldiers = AI1_EntradaLevel2.GetComponent<SquadManager>();
                            LoadSoldiers(0, tempSquadSoldiers);
                        }
                    }
                }
            }
            if (currentSaveID >= 51)
            {
                // Both level-2 folders are switched on before loading, the same way as the
                // entrance folders above.
                AI2_Folder_Level2.active = true;
                AI3_Folder_Level3.active = true;
                if (!Load_Custom_Level)
                {
                    // File name and squad are offset: Cysatro_AI3_Level2 holds AI2_Level2, and
                    // Cysatro_AI4_Level2 holds AI3_Level2. This matches SaveAI and must change on
                    // both sides together.
                    if (ES3.FileExists("MySave/Cysatro_AI3_Level2.txt") == true)
                    {
                        myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/Cysatro_AI3_Level2.txt");
                        if (myAI != null)
                        {
                            tempSquadSoldiers = AI2_Level2.GetComponent<SquadManager>();
                            LoadSoldiers(0, tempSquadSoldiers);
                        }
                    }
                    if (ES3.FileExists("MySave/Cysatro_AI4_Level2.txt") == true)
                    {
                        myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/Cysatro_AI4_Level2.txt");
                        if (myAI != null)
                        {
                            tempSquadSoldiers = AI3_Level2.GetComponent<SquadManager>();
                            LoadSoldiers(0, tempSquadSoldiers);
                        }
                    }
                }
                else
                {
                    if (ES3.FileExists("MySaves/Cysatro/AI_Common/Cysatro_AI3_Level2.txt") == true)
                    {
                        myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Cysatro/AI_Common/Cysatro_AI3_Level2.txt");
                        if (myAI != null)
                        {
                            tempSquadSoldiers = AI2_Level2.GetComponent<SquadManager>();
                            LoadSoldiers(0, tempSquadSoldiers);
                        }
                    }
                    if (ES3.FileExists("MySaves/Cysatro/AI_Common/Cysatro_AI4_Level2.txt") == true)
                    {
                        myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Cysatro/AI_Common/Cysatro_AI4_Level2.txt");
                        if (myAI != null)
                        {
                            tempSquadSoldiers = AI3_Level2.GetComponent<SquadManager>();
                            LoadSoldiers(0, tempSquadSoldiers);
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Writes AI state for the group that matches the checkpoint. The exact IDs are 37, 42, 44 and
    /// 49, and the last block covers 51 and up. Any other ID writes nothing. Each group goes
    /// through the shared myAI array to a file in MySave/ and to a copy under Path_to_Save in the
    /// AI_Common folder. The count is stored at myAI[0]. Zombie groups then pass index 0 to
    /// SaveZombieL, and soldier squads pass 1 to SaveSoldiers.
    /// </summary>
    public void SaveAI(int _currentFloor, int _currentSaveID)
    {
        // g is the write position in myAI. It is reset to 0 before each squad, so every file
        // starts with its own count in slot 0.
        int g = 0;
        string SAVE_TARGET = "";
        // SAVE_TARGET is set to AI_Common here, so each of the copy checks below passes and every
        // group file is also written under Path_to_Save.
        SAVE_TARGET = "AI_Common";

        Debug.Log("Vamos gravar 4");
        Debug.Log(currentSaveID);

        //************************ 37
        if (currentSaveID == 37)
        {
            tempZombie = ZombieManager1.GetComponent<ZombieManager>();

            // Only the slots written here change. The rest of myAI keeps whatever the last load or
            // save left in it, and the whole array is written out.
            myAI[g] = tempZombie.numZombies;
            SaveZombieL(g, tempZombie);
            Debug.Log("Vamos gravar 5");
            ES3.Save("BENEATH_AI", myAI, "MySave/Cysatro_Mutant_group1.txt");
            Debug.Log(SAVE_TARGET);
            if (SAVE_TARGET != "")
            {
                string SAVE_PATH_TARGET = Path_to_Save + SAVE_TARGET + "/Cysatro_Mutant_group1.txt";
                Debug.Log(SAVE_PATH_TARGET);
                ES3.Save("BENEATH_AI", myAI, SAVE_PATH_TARGET);
            }
        }
        //************************ 42
        if (currentSaveID == 42)
        {
            // Same steps as ID 37, but for the fourth zombie manager. LoadAI reads this file back
            // for IDs 42 and up.
            tempZombie = ZombieManager4.GetComponent<ZombieManager>();

            myAI[g] = tempZombie.numZombies;
            SaveZombieL(g, tempZombie);
            ES3.Save("BENEATH_AI", myAI, "MySave/Cysatro_Mutant_group4.txt");
            if (SAVE_TARGET != "")
            {
                string SAVE_PATH_TARGET = Path_to_Save + SAVE_TARGET + "/Cysatro_Mutant_group4.txt";
                ES3.Save("BENEATH_AI", myAI, SAVE_PATH_TARGET);
            }
        }
        //************************ 44
        if (currentSaveID == 44)
        {
            g = 0;
            // The squad folders are enabled before their SquadManager components are read, and
            // they stay enabled after the save.
            AI0_Folder.active = true;
            AI1_Folder.active = true;

            tempSquadSoldiers = AI0.GetComponent<SquadManager>();

            myAI[g] = tempSquadSoldiers.numSoldiers;
            // g becomes 1, so the squad data starts after the count. Example: a squad of 4 gives
            // myAI[0] = 4, and SaveSoldiers starts at index 1.
            g++;
            SaveSoldiers(g, tempSquadSoldiers);
            ES3.Save("BENEATH_AI", myAI, "MySave/Cysatro_AI0.txt");
            if (SAVE_TARGET != "")
            {
                string SAVE_PATH_TARGET = Path_to_Save + SAVE_TARGET + "/Cysatro_AI0.txt";
                ES3.Save("BENEATH_AI", myAI, SAVE_PATH_TARGET);
            }
            // The first squad's file is already written, so resetting g lets the second squad put
            // its own count in slot 0 of the same array.
            g = 0;
            tempSquadSoldiers = AI1.GetComponent<SquadManager>();

            myAI[g] = tempSquadSoldiers.numSoldiers;
            g++;
            SaveSoldiers(g, tempSquadSoldiers);
            ES3.Save("BENEATH_AI", myAI, "MySave/Cysatro_AI1.txt");
            if (SAVE_TARGET != "")
            {
                string SAVE_PATH_TARGET = Path_to_Save + SAVE_TARGET + "/Cysatro_AI1.txt";
                ES3.Save("BENEATH_AI", myAI, SAVE_PATH_TARGET);
            }
        }
        //************************ 49
        if (currentSaveID == 49)
        {
            g = 0;
            // Same pattern as ID 44 for the entrance squads. These are the files LoadAI reads for
            // IDs 49 and up.
            AI0_Folder_EntradaLevel2.active = true;
            AI1_Folder_EntradaLevel2.active = true;

            tempSquadSoldiers = AI0_EntradaLevel2.GetComponent<SquadManager>();

            myAI[g] = tempSquadSoldiers.numSoldiers;
            g++;
            SaveSoldiers(g, tempSquadSoldiers);
            ES3.Save("BENEATH_AI", myAI, "MySave/Cysatro_AI0_Entrada2.txt");
            if (SAVE_TARGET != "")
            {
                string SAVE_PATH_TARGET = Path_to_Save + SAVE_TARGET + "/Cysatro_AI0_Entrada2.txt";
                ES3.Save("BENEATH_AI", myAI, SAVE_PATH_TARGET);
            }
            g = 0;
            tempSquadSoldiers = AI1_EntradaLevel2.GetComponent<SquadManager>();

            myAI[g] = tempSquadSoldiers.numSoldiers;
            g++;
            SaveSoldiers(g, tempSquadSoldiers);
            ES3.Save("BENEATH_AI", myAI, "MySave/Cysatro_AI1_Entrada2.txt");
            if (SAVE_TARGET != "")
            {
                string SAVE_PATH_TARGET = Path_to_Save + SAVE_TARGET + "/Cysatro_AI1_Entrada2.txt";
                ES3.Save("BENEATH_AI", myAI, SAVE_PATH_TARGET);
            }
        }
        // Unlike the exact-ID blocks, this one runs for every ID from 51 up, so each later
        // checkpoint rewrites both level-2 squad files. ID 55, for example, still takes this
        // block.
        if (currentSaveID >= 51)
        {
            g = 0;
            AI2_Folder_Level2.active = true;
            AI3_Folder_Level3.active = true;

            tempSquadSoldiers = AI2_Level2.GetComponent<SquadManager>();

            myAI[g] = tempSquadSoldiers.numSoldiers;
            g++;
            SaveSoldiers(g, tempSquadSoldiers);
            ES3.Save("BENEATH_AI", myAI, "MySave/Cysatro_AI3_Level2.txt");
            if (SAVE_TARGET != "")
            {
                string SAVE_PATH_TARGET = Path_to_Save + SAVE_TARGET + "/Cysatro_AI3_Level2.txt";
                ES3.Save("BENEATH_AI", myAI, SAVE_PATH_TARGET);
            }
            g = 0;
            tempSquadSoldiers = AI3_Level2.GetComponent<SquadManager>();

            myAI[g] = tempSquadSoldiers.numSoldiers;
            g++;
            SaveSoldiers(g, tempSquadSoldiers);
            ES3.Save("BENEATH_AI", myAI, "MySave/Cysatro_AI4_Level2.txt");
            if (SAVE_TARGET != "")
            {
                string SAVE_PATH_TARGET = Path_to_Save + SAVE_TARGET + "/Cysatro_AI4_Level2.txt";
                ES3.Save("BENEATH_AI", myAI, SAVE_PATH_TARGET);
            }
        }
    }
}
