/*
 * Writes a quick save as a coroutine: after a one-second wait it shows the saving icon, copies the
 * player's flags, ammo, counts and stats from PlayerDetails into fixed slots of the shared int
 * array mySave, and writes that array to disk with Easy Save 3. It then asks the workbench object
 * to save weapon upgrades and runs a chain of per-floor save helpers chosen by currentFloor. The
 * array slots act as a fixed layout, so code that reads this save must use the same index for each
 * value.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;

public partial class QuickSave_Bravedex : MonoBehaviour {

    /// <summary>
    /// Must be run with StartCoroutine; called as a plain method it only builds the enumerator and
    /// nothing below executes.
    /// </summary>
    private IEnumerator QuickSave_AfterLoad() {
        // advance is cleared before the wait, so it is already false during the one-second delay.
        advance = false;
        yield return new WaitForSeconds(1.0f);
        SavingIcon.active = true;
        // The hide coroutine runs on its own, so the save below goes on without waiting for the
        // icon to hide.
        StartCoroutine (_HideSaveIcon());
        Debug.Log("QUICK SAVING AFTER LOAD");

        // Slot 0 gets the constant 5, and slots 1 and 2 record the floor and save slot that the
        // per-floor saves below also use.
        mySave[0] = 5;
        mySave[1] = currentFloor; //SET CURRENT FLOOR IN SAVE FILE
        mySave[2] = currentSaveID;
        Debug.Log(mySave[0]);
        Debug.Log(mySave[1]);
        Debug.Log(mySave[2]);
        Debug.Log("QUICK SAVING AFTER LOAD");

        //WEAPONS UNLOCKED
        if (PlayerDetails.SmallSMG == true) {
            // Slots 3 to 28 store one flag each as 1 for true and 0 for false; this order is the
            // save layout and must not shift.
            mySave[3] = 1;
        } else {
            mySave[3] = 0;
        }
        if (PlayerDetails.PistolGunP == true) {
            mySave[4] = 1;
        } else {
            mySave[4] = 0;
        }
        if (PlayerDetails.Glock_Active == true) {
            mySave[5] = 1;
        } else {
            mySave[5] = 0;
        }
        if (PlayerDetails.Beretta_Active == true) {
            mySave[6] = 1;
        } else {
            mySave[6] = 0;
        }
                if (PlayerDetails.Magnum_Active == true) {
            mySave[7] = 1;
        } else {
            mySave[7] = 0;
        }



        if (PlayerDetails.MachineGunP == true) {
            mySave[8] = 1;
        } else {
            mySave[8] = 0;
        }
        if (PlayerDetails.ShotGunP == true) {
            mySave[9] = 1;
        } else {
            mySave[9] = 0;
        }
        //New Weapons
        if (PlayerDetails.DoubleS_Active == true) {
            mySave[10] = 1;
        } else {
            mySave[10] = 0;
        }
        if (PlayerDetails.SingleS_Active == true) {
            mySave[11] = 1;
        } else {
            mySave[11] = 0;
        }
        if (PlayerDetails.Scar_Active == true) {
            mySave[12] = 1;
        } else {
            mySave[12] = 0;
        }
        if (PlayerDetails.HK416_Active == true) {
            mySave[13] = 1;
        } else {
            mySave[13] = 0;
        }
        if (PlayerDetails.AK15_Active == true) {
            mySave[14] = 1;
        } else {
            mySave[14] = 0;
        }
        if (PlayerDetails.MP9_Active == true) {
            mySave[15] = 1;
        } else {
            mySave[15] = 0;
        }
        if (PlayerDetails.MP5_Active == true) {
            mySave[16] = 1;
        } else {
            mySave[16] = 0;
        }
        if (PlayerDetails.Uzi_Active == true) {
            mySave[17] = 1;
        } else {
            mySave[17] = 0;
        }
        if (PlayerDetails.First_Time_Glock == true) {
            mySave[18] = 1;
        } else {
            mySave[18] = 0;
        }
        if (PlayerDetails.First_Time_Beretta == true) {
            mySave[19] = 1;
        } else {
            mySave[19] = 0;
        }
        if (PlayerDetails.First_Time_Magnum == true) {
            mySave[20] = 1;
        } else {
            mySave[20] = 0;
        }
        if (PlayerDetails.First_Time_DoubleShotgun == true) {
            mySave[21] = 1;
        } else {
            mySave[21] = 0;
        }
        if (PlayerDetails.First_Time_Shotgun == true) {
            mySave[22] = 1;
        } else {
            mySave[22] = 0;
        }
        if (PlayerDetails.First_Time_HK416 == true) {
            mySave[23] = 1;
        } else {
            mySave[23] = 0;
        }
        if (PlayerDetails.First_Time_AK15 == true) {
            mySave[24] = 1;
        } else {
            mySave[24] = 0;
        }
        if (PlayerDetails.First_Time_Scar == true) {
            mySave[25] = 1;
        } else {
            mySave[25] = 0;
        }
        if (PlayerDetails.First_Time_MP9 == true) {
            mySave[26] = 1;
        } else {
            mySave[26] = 0;
        }
        if (PlayerDetails.First_Time_MP15 == true) {
            mySave[27] = 1;
        } else {
            mySave[27] = 0;
        }
        if (PlayerDetails.First_Time_Uzi == true) {
            mySave[28] = 1;
        } else {
            mySave[28] = 0;
        }
        // Slots 29 to 44 hold raw ammo, clip and inventory counts copied unchanged.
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
        // The cast drops any fraction rather than rounding, so a health of 57.9 is saved as 57.
        mySave[42] = (int) PlayerDetails.myHealth;
        mySave[43] = PlayerDetails.ActiveGun;
        mySave[44] = PlayerDetails.Medic_amt;
        // Slots 45 to 49, 52 to 69, 72 to 89 and 99 onward are not written here, so they keep
        // whatever mySave already held when it is written out.
        mySave[50] = PlayerDetails._WeaponParts;
        mySave[51] = PlayerDetails._PaintParts;

        mySave[70] = PlayerDetails.mySanity;
        mySave[71] = PlayerDetails.CHANGED_DIFFICULTY;
        // SaveSafe runs after slots 0 to 71 are filled but before slots 90 to 98 are set, and any
        // slot it writes in mySave is included in the file below.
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
        // The whole array is written under the key "BENEATH" in MySave/save.txt, so it must be
        // complete before this call; the workbench and floor saves run after it.
        ES3.Save<int[]>("BENEATH", mySave, "MySave/save.txt");



        //Saves Weapon Upgrades//
        WorkBench_Save.SendMessage("SaveWeapons");

       //5 SAVE FUNCTIONS HERE TO SAVE GLASS AND LIGHTS

       if (currentFloor == 1) {
            // Lights, glass, pipes, monitors and exploding barrels are saved between
            // EnableAll_Lights and EnableCulling on the floor's culling object, so those five
            // saves run while it is in that state.
            myCulling_lv3.SendMessage("EnableAll_Lights");
            SaveLights(1);
            SaveGlass(1);
            SavePipes(1);
            SaveMonitors(1);
            SaveBarrelExplode(1);
            myCulling_lv3.SendMessage("EnableCulling");



            // These saves run after culling is turned back on. SaveAI gets both the floor and the
            // save slot, while the other helpers get only the floor number.
            SaveLockers(1);
            SaveWood(1);
            SaveCE_Break(1);
            SaveWoodenTables(1);
            SavePickups(1);
            SaveAI(currentFloor, currentSaveID);
            SaveGameLogic(1);
        } else if (currentFloor == 2){
            // Floor 2 repeats the floor 1 sequence but uses myCulling_lv4.
            myCulling_lv4.SendMessage("EnableAll_Lights");
            SaveLights(2);
            SaveGlass(2);
            SavePipes(2);
            SaveMonitors(2);
            SaveBarrelExplode(2);
             myCulling_lv4.SendMessage("EnableCulling");

            SaveLockers(2);
            SaveWood(2);
            SaveCE_Break(2);
            SaveWoodenTables(2);
            SavePickups(2);
            SaveAI(currentFloor, currentSaveID);
            SaveGameLogic(2);
        } else if (currentFloor == 3){
            // Floor 3 uses myCulling_lv5 and ends with SaveAI. When currentFloor is not 1, 2 or 3,
            // the coroutine skips every per-floor save.
            myCulling_lv5.SendMessage("EnableAll_Lights");
            SaveLights(3);
            SaveGlass(3);
            SavePipes(3);
            SaveMonitors(3);
            SaveBarrelExplode(3);
             myCulling_lv5.SendMessage("EnableCulling");

            SaveLockers(3);
            SaveWood(3);
            SaveCE_Break(3);
            SaveWoodenTables(3);
            SavePickups(3);
            SaveAI(currentFloor, currentSaveID);
        }
        
           
    }



}
