/*
 * Builds a quick save as a flat int array after a load and writes it to disk with Easy Save 3,
 * then asks other savers to store their own state. QuickSave_AfterLoad waits, shows the saving
 * icon, copies player state from PlayerDetails into fixed slots of the shared mySave array, saves
 * that array, and finally triggers the workbench weapon save and the per-floor saves for
 * currentFloor. Readers must use the same slot numbers, so moving any value breaks existing save
 * files. Medal_Inventory is a separate delayed coroutine that turns on Medal_fromSave and tells it
 * to restore from the save.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class QuickSave_Lost : MonoBehaviour
{
    /// <summary>
    /// Runs as a coroutine; mySave must already hold at least 99 elements, since slots up to 98 are
    /// written, and slots not written here keep whatever they held before.
    /// </summary>
    IEnumerator QuickSave_AfterLoad()
    {

        // The one-second delay means the snapshot reflects state a second after the coroutine
        // starts, not at the moment it was started.
        yield return new WaitForSeconds(1f);
        SavingIcon.active = true;
        StartCoroutine(_HideSaveIcon());
        Debug.Log("quick saving");

        // Slot 0 always receives 9, slot 1 the floor and slot 2 the save ID.
        mySave[0] = 9;
        mySave[1] = currentFloor;
        mySave[2] = currentSaveID;

        // Slots 3 to 17 store each weapon's bool as 1 for true and 0 for false, one slot per
        // weapon in the order below.
        if (PlayerDetails.SmallSMG)
        {
            mySave[3] = 1;
        } 
        else
        {
            mySave[3] = 0;
        }

        if (PlayerDetails.PistolGunP)
        {
            mySave[4] = 1;
        }
        else
        {
            mySave[4] = 0;
        }


        if (PlayerDetails.Glock_Active)
        {
            mySave[5] = 1;
        }
        else
        {
            mySave[5] = 0;
        }

        if (PlayerDetails.Beretta_Active)
        {
            mySave[6] = 1;
        }
        else
        {
            mySave[6] = 0;
        }

        if (PlayerDetails.Magnum_Active)
        {
            mySave[7] = 1;
        }
        else
        {
            mySave[7] = 0;
        }

        if (PlayerDetails.MachineGunP)
        {
            mySave[8] = 1;
        }
        else
        {
            mySave[8] = 0;
        }

        if (PlayerDetails.ShotGunP)
        {
            mySave[9] = 1;
        }
        else
        {
            mySave[9] = 0;
        }

        if (PlayerDetails.DoubleS_Active)
        {
            mySave[10] = 1;
        }
        else
        {
            mySave[10] = 0;
        }

        if (PlayerDetails.SingleS_Active)
        {
            mySave[11] = 1;
        }
        else
        {
            mySave[11] = 0;
        }

        if (PlayerDetails.Scar_Active)
        {
            mySave[12] = 1;
        }
        else
        {
            mySave[12] = 0;
        }


        if (PlayerDetails.HK416_Active)
        {
            mySave[13] = 1;
        }
        else
        {
            mySave[13] = 0;
        }


        if (PlayerDetails.AK15_Active)
        {
            mySave[14] = 1;
        }
        else
        {
            mySave[14] = 0;
        }


        if (PlayerDetails.MP9_Active)
        {
            mySave[15] = 1;
        }
        else
        {
            mySave[15] = 0;
        }


        if (PlayerDetails.MP5_Active)
        {
            mySave[16] = 1;
        }
        else
        {
            mySave[16] = 0;
        }

        if (PlayerDetails.Uzi_Active)
        {
            mySave[17] = 1;
        }
        else
        {
            mySave[17] = 0;
        }

        // Slots 18 to 28 store the First_Time flags with the same 1/0 encoding.
        if (PlayerDetails.First_Time_Glock)
        {
            mySave[18] = 1;
        }
        else
        {
            mySave[18] = 0;
        }

        if (PlayerDetails.First_Time_Beretta)
        {
            mySave[19] = 1;
        }
        else
        {
            mySave[19] = 0;
        }

        if (PlayerDetails.First_Time_Magnum)
        {
            mySave[20] = 1;
        }
        else
        {
            mySave[20] = 0;
        }

        if (PlayerDetails.First_Time_DoubleShotgun)
        {
            mySave[21] = 1;
        }
        else
        {
            mySave[21] = 0;
        }

        if (PlayerDetails.First_Time_Shotgun)
        {
            mySave[22] = 1;
        }
        else
        {
            mySave[22] = 0;
        }

        if (PlayerDetails.First_Time_HK416)
        {
            mySave[23] = 1;
        }
        else
        {
            mySave[23] = 0;
        }

        if (PlayerDetails.First_Time_AK15)
        {
            mySave[24] = 1;
        }
        else
        {
            mySave[24] = 0;
        }

        if (PlayerDetails.First_Time_Scar)
        {
            mySave[25] = 1;
        }
        else
        {
            mySave[25] = 0;
        }

        if (PlayerDetails.First_Time_MP9)
        {
            mySave[26] = 1;
        }
        else
        {
            mySave[26] = 0;
        }

        if (PlayerDetails.First_Time_MP15)
        {
            mySave[27] = 1;
        }
        else
        {
            mySave[27] = 0;
        }

        if (PlayerDetails.First_Time_Uzi)
        {
            mySave[28] = 1;
        }
        else
        {
            mySave[28] = 0;
        }


        // Ammo is stored in pairs from slot 29 to 40; the first four pairs put the total before
        // the clip, but the smg9 and magnum pairs put the current clip first, so a reader must
        // match this order.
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
        // The cast drops any fractional part, so a health of 57.9 is stored as 57.
        mySave[42] = (int)PlayerDetails.myHealth;
        mySave[43] = PlayerDetails.ActiveGun;
        mySave[44] = PlayerDetails.Medic_amt;

        // Slots 45 to 49 are skipped here, as are 52 to 59, 65 to 69 and 72 to 89.
        mySave[50] = PlayerDetails._WeaponParts;
        mySave[51] = PlayerDetails._PaintParts;

        // Local time is split into five slots with no seconds, so 14:05 is stored as 14 in slot 63
        // and 5 in slot 64.
        System.DateTime timeNow = System.DateTime.Now;

        mySave[60] = timeNow.Day;
        mySave[61] = timeNow.Month;
        mySave[62] = timeNow.Year;
        mySave[63] = timeNow.Hour;
        mySave[64] = timeNow.Minute;

        mySave[70] = PlayerDetails.mySanity; //sanity 
        mySave[71] = PlayerDetails.CHANGED_DIFFICULTY; //CHANGED_DIFFICULTY

        // Slots 90 to 98 hold the running counters in the order listed.
        mySave[90] = PlayerDetails._A_killedSoldiers;
        mySave[91] = PlayerDetails._A_killedZombies;
        mySave[92] = PlayerDetails._A_killedMonsters;
        mySave[93] = PlayerDetails._A_audioLogs_read;
        mySave[94] = PlayerDetails._A_weaponUpgrade;
        mySave[95] = PlayerDetails._A_weapontPaint; //A_weapontPaint
        mySave[96] = PlayerDetails._A_Grenades;
        mySave[97] = PlayerDetails._A_CrowbarKills;
        mySave[98] = PlayerDetails._A_Safes;

        // The whole array is written under one key, so each quick save replaces the previous array
        // in that file.
        ES3.Save<int[]>("BENEATH", mySave, "MySave/save.txt");

        // These steps run only after the array is written, so the weapon and per-floor data are
        // saved after the main snapshot; each Save method takes the current floor to store state
        // for that floor.
        WorkBench_Save.SendMessage("SaveWeapons");
        SaveBarrelExplode(currentFloor);
        SaveWood(currentFloor);
        SaveCE_Break(currentFloor);
        SavePickups(currentFloor);
        SaveStatues(currentFloor);


    }

    /// <summary>
    /// Waits 0.6 seconds, then activates Medal_fromSave before sending it fromSave, since an
    /// inactive object would not receive the message.
    /// </summary>
    IEnumerator Medal_Inventory()
    {
        yield return new WaitForSeconds(.6f);
        Medal_fromSave.active = true;
        Medal_fromSave.SendMessage("fromSave");

    }

}
