/*
 * Quick-saves the player after a load: a coroutine waits one second, shows the saving icon, and
 * packs the player's state into fixed slots of the shared int array mySave. That state covers
 * weapon ownership, first-time flags, ammo, health, items, parts, the clock, sanity and
 * statistics. The array is written with ES3 under the key "BENEATH" to MySave/save.txt. The
 * workbench object is then asked to save weapons, and on floor 1 the preparation coroutine is
 * started. Slots not assigned here (such as 45–49, 52–59, 65–69 and 72–89) keep whatever mySave
 * already held, so a loader reading them gets stale or default values.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public partial class QuickSave_Cysatro : MonoBehaviour
{
    /// <summary>
    /// Must be run with StartCoroutine; the whole save happens on the frame after the one-second
    /// wait ends, not when the coroutine is started.
    /// </summary>
    IEnumerator QuickSave_AfterLoad()
    {
        // WaitForSeconds uses scaled time, so while Time.timeScale is 0 the coroutine never
        // resumes and nothing is saved.
        yield return new WaitForSeconds(1.0f);
        // The icon is shown here, and _HideSaveIcon runs alongside as its own coroutine rather
        // than waiting for the save to finish.
        SavingIcon.active = true;
        StartCoroutine(_HideSaveIcon());
        Debug.Log("quick saving");

        //---> Passar Condições em variáveis
        mySave[0] = 7; //Opção Que Indica o Save/
        // Slots 1 and 2 hold the floor and save ID; both values also pick the floor-1 branch at
        // the end of this method.
        mySave[1] = currentFloor;
        mySave[2] = currentSaveID;

        //SMG9 Check/
        if (PlayerDetails.SmallSMG)
        {
            // Each ownership flag becomes 1 for true and 0 for false; slots 3–17 follow this fixed
            // order, and whatever reads the file must use the same indices.
            mySave[3] = 1;
        }
        else
        {
            mySave[3] = 0;
        }

        //Glock 17 Check/
        if (PlayerDetails.PistolGunP)
        {
            mySave[4] = 1;
        }
        else
        {
            mySave[4] = 0;
        }

        //Glock 18 Check/
        if (PlayerDetails.Glock_Active)
        {
            mySave[5] = 1;
        }
        else
        {
            mySave[5] = 0;
        }

        //Beretta Check/
        if (PlayerDetails.Beretta_Active)
        {
            mySave[6] = 1;
        }
        else
        {
            mySave[6] = 0;
        }

        //Magnum Check/s
        if (PlayerDetails.Magnum_Active)
        {
            mySave[7] = 1;
        }
        else
        {
            mySave[7] = 0;
        }

        //Machine Gun Check/
        if (PlayerDetails.MachineGunP)
        {
            mySave[8] = 1;
        }
        else
        {
            mySave[8] = 0;
        }

        //Shotgun Check/
        if (PlayerDetails.ShotGunP)
        {
            mySave[9] = 1;
        }
        else
        {
            mySave[9] = 0;
        }

        //Double Shotgun Check/
        if (PlayerDetails.DoubleS_Active)
        {
            mySave[10] = 1;
        }
        else
        {
            mySave[10] = 0;
        }

        //Single Shotgun Check/
        if (PlayerDetails.SingleS_Active)
        {
            mySave[11] = 1;
        }
        else
        {
            mySave[11] = 0;
        }

        //Scar Default Check/
        if (PlayerDetails.Scar_Active)
        {
            mySave[12] = 1;
        }
        else
        {
            mySave[12] = 0;
        }

        //HK416 Check
        if (PlayerDetails.HK416_Active)
        {
            mySave[13] = 1;
        }
        else
        {
            mySave[13] = 0;
        }

        //AK15 Check/
        if (PlayerDetails.AK15_Active)
        {
            mySave[14] = 1;
        }
        else
        {
            mySave[14] = 0;
        }

        //MP9 Check/
        if (PlayerDetails.MP9_Active)
        {
            mySave[15] = 1;
        }
        else
        {
            mySave[15] = 0;
        }

        //MP5 Check/
        if (PlayerDetails.MP5_Active)
        {
            mySave[16] = 1;
        }
        else
        {
            mySave[16] = 0;
        }

        //Uzi Check/
        if (PlayerDetails.Uzi_Active)
        {
            mySave[17] = 1;
        }
        else
        {
            mySave[17] = 0;
        }

        //Glock17 Check
        if (PlayerDetails.First_Time_Glock)
        {
            // Slots 18–28 store the First_Time flags in the same 1/0 form, in their own order,
            // which is not the same as the ownership order above.
            mySave[18] = 1;
        }
        else
        {
            mySave[18] = 0;
        }

        //Beretta Check
        if (PlayerDetails.First_Time_Beretta)
        {
            mySave[19] = 1;
        }
        else
        {
            mySave[19] = 0;
        }

        //Magnum Check/
        if (PlayerDetails.First_Time_Magnum)
        {
            mySave[20] = 1;
        }
        else
        {
            mySave[20] = 0;
        }

        //Double Shotgun Check/
        if (PlayerDetails.First_Time_DoubleShotgun)
        {
            mySave[21] = 1;
        }
        else
        {
            mySave[21] = 0;
        }

        //Shotgun Check/
        if (PlayerDetails.First_Time_Shotgun)
        {
            mySave[22] = 1;
        }
        else
        {
            mySave[22] = 0;
        }

        //HK416 Check
        if (PlayerDetails.First_Time_HK416)
        {
            mySave[23] = 1;
        }
        else
        {
            mySave[23] = 0;
        }

        //AK15 Check
        if (PlayerDetails.First_Time_AK15)
        {
            mySave[24] = 1;
        }
        else
        {
            mySave[24] = 0;
        }

        //Scar Check
        if (PlayerDetails.First_Time_Scar)
        {
            mySave[25] = 1;
        }
        else
        {
            mySave[25] = 0;
        }

        //MP9 Check
        if (PlayerDetails.First_Time_MP9)
        {
            mySave[26] = 1;
        }
        else
        {
            mySave[26] = 0;
        }

        //MP15 Check
        if (PlayerDetails.First_Time_MP15)
        {
            mySave[27] = 1;
        }
        else
        {
            mySave[27] = 0;
        }

        //Uzi Check
        if (PlayerDetails.First_Time_Uzi)
        {
            mySave[28] = 1;
        }
        else
        {
            mySave[28] = 0;
        }

        //Munição Machine Gun
        mySave[29] = PlayerDetails.MachineGun_Total_Ammo_762;
        // For the machine gun, pistol and shotgun pairs, the total comes first and the current
        // clip second.
        mySave[30] = PlayerDetails.MachineGun_Current_Clip_762;

        //Munição Machine Gun 5.56mm
        mySave[31] = PlayerDetails.MachineGun_Total_Ammo;
        mySave[32] = PlayerDetails.MachineGun_Current_Clip;

        //Munição Handgun
        mySave[33] = PlayerDetails.Pistol_Total_Ammo;
        mySave[34] = PlayerDetails.Pistol_Current_Clip;

        //Munição Shotgun
        mySave[35] = PlayerDetails.Shotgun_Total_Ammo;
        mySave[36] = PlayerDetails.Shotgun_Current_Clip;

        //Munição SMG
        mySave[37] = PlayerDetails.smg9_current_clip;
        // For the SMG and magnum pairs the order is reversed, with the current clip first and the
        // total second, so slots 37/38 and 39/40 must not be read like 29/30.
        mySave[38] = PlayerDetails.smg9_total_clip;

        //Munição Magnum
        mySave[39] = PlayerDetails.magnum_current_clip;
        mySave[40] = PlayerDetails.magnum_total_clip;

        //Granadas
        mySave[41] = PlayerDetails.numGrenades;

        //Vida Inteira
        mySave[42] = (int)PlayerDetails.myHealth;

        //Arma Atual
        mySave[43] = PlayerDetails.ActiveGun;

        //Quantidade de Medkits
        mySave[44] = PlayerDetails.Medic_amt;

        //---> Partes de Armas adquiridas (Mira e Silenciador)
        mySave[50] = PlayerDetails._WeaponParts;

        //---> Pintura de Arma Adquirida
        mySave[51] = PlayerDetails._PaintParts;

        //----> SYSTEM_DATE
        DateTime dateTime = DateTime.Now;

        // The local clock is stored field by field without seconds; a save at 14:05 on 3 March
        // stores Day 3, Month 3, the year, Hour 14 and Minute 5.
        mySave[60] = dateTime.Day;
        mySave[61] = dateTime.Month;
        mySave[62] = dateTime.Year;
        mySave[63] = dateTime.Hour;
        mySave[64] = dateTime.Minute;

        //----> SANITY_LEVEL
        mySave[70] = PlayerDetails.mySanity;
        //----> MODO_DE_JOGO_ANTIGO
        mySave[71] = PlayerDetails.CHANGED_DIFFICULTY;

        //SAFES_SAVE//
        SaveSafe();

        //----> Estatisticas Atuais
        mySave[90] = PlayerDetails._A_killedSoldiers;
        // Slots 90–98 hold the running statistics counters, copied as they stand.
        mySave[91] = PlayerDetails._A_killedZombies;
        mySave[92] = PlayerDetails._A_killedMonsters;
        mySave[93] = PlayerDetails._A_audioLogs_read;
        mySave[94] = PlayerDetails._A_weaponUpgrade;
        mySave[95] = PlayerDetails._A_weapontPaint;
        mySave[96] = PlayerDetails._A_Grenades;
        mySave[97] = PlayerDetails._A_CrowbarKills;
        mySave[98] = PlayerDetails._A_Safes;

        // Indices up to 98 are written above, so mySave must have at least 99 elements; a shorter
        // array throws before this write. The call replaces the whole array stored under this key
        // in the file.
        ES3.Save<int[]>("BENEATH", mySave, "MySave/save.txt");

        //---> Save Player Weapons/Armas
        WorkBench_Save.SendMessage("SaveWeapons");

        // The floor-1 branch runs only after the ES3 write and the SaveWeapons message have
        // already been issued.
        if (currentFloor == 1)
        {
            Debug.Log("Vamos gravar 2");
            // Save IDs of 38 or higher set both TopLevel and LowerLevel active before preparation
            // starts; lower IDs leave their state unchanged.
            if (currentSaveID >= 38)
            {
                TopLevel.active = true;
                LowerLevel.active = true;
            }
            // currentFloor is always 1 at this point, so the coroutine always receives 1.
            StartCoroutine(_Prepare_Save(currentFloor));
        }
    }
}
