using System.Collections;
using UnityEngine;

/// <summary>
/// The save buffers and the members that the other QuickSave pieces call and none of them holds:
/// LoadLights, FadeOutBlack and QuickSave_AfterLoad. Modelled on the twins QuickSave1 (buffer
/// sizes) and QuickSaveW (same Mivazo file naming), with this class's chapters 3, 4 and 5.
/// </summary>
public partial class QuickSave : MonoBehaviour
{
    /// <summary>
    /// Player state by fixed slot, read by LoadData and written by QuickSave_AfterLoad. LoadData
    /// reads up to index 98.
    /// </summary>
    public int[] mySave = new int[100];
    /// <summary>
    /// Three ints per light: ID, damaged flag (1 or 0), hit count. LoadLights scans 590 entries
    /// and reads two past a match.
    /// </summary>
    public int[] mySaveLights = new int[600];
    /// <summary>
    /// ID and exploded-flag pairs; LoadBarrelsExplode scans the first 290 entries.
    /// </summary>
    public int[] mySaveBarrelExplode = new int[300];
    /// <summary>
    /// Pipe records of 13 floats; LoadPipes reads up to index 4990 plus 12.
    /// </summary>
    public float[] mySavePipes = new float[5000];
    /// <summary>
    /// Table records of ID and two joint flags; LoadWoodenTables scans the first 290 entries.
    /// </summary>
    public int[] myWoodBreak = new int[300];
    /// <summary>
    /// Squad records: the soldier count at index 0, then six floats per soldier.
    /// </summary>
    public float[] myAI = new float[200];

    /// <summary>
    /// Set by QuickLoad_ID_from_SaveSlot: true for every slot but 1.
    /// </summary>
    private bool canPickup = true;

    /// <summary>
    /// Restores the tagged "LightsBlow" lamps of chapter id (3, 4 or 5) from the three-int records
    /// in mivazo_saveL3/4/5.txt, under "MySave/" or, in custom-level mode, under the slot folder
    /// picked by Load_Custom_Slot. The chapter's culling object first enables all lights so that
    /// culled lamps are found, then culling is switched back on. If the file is missing, or the id
    /// or slot is unknown, no lamp is touched.
    /// </summary>
    public void LoadLights(int id)
    {
        if (id != 3 && id != 4 && id != 5)
        {
            return;
        }

        string file = "mivazo_saveL" + id + ".txt";
        string path = "";
        if (Load_Custom_Level == false)
        {
            path = "MySave/" + file;
        }
        else if (Load_Custom_Slot == 1 || Load_Custom_Slot == 3 || Load_Custom_Slot == 5 || Load_Custom_Slot == 7
            || Load_Custom_Slot == 8 || Load_Custom_Slot == 9 || Load_Custom_Slot == 11 || Load_Custom_Slot == 12)
        {
            path = "MySaves/Mivazo/Mivazo_" + Load_Custom_Slot + "/" + file;
        }

        if (path == "" || !ES3.FileExists(path))
        {
            return;
        }
        mySaveLights = ES3.Load<int[]>("BENEATH_Lights", path);

        GameObject culling = myCulling_lv3;
        if (id == 4)
        {
            culling = myCulling_lv4;
        }
        else if (id == 5)
        {
            culling = myCulling_lv5;
        }
        culling.SendMessage("EnableAll_Lights");

        DynaLights script;
        foreach (GameObject obj in GameObject.FindGameObjectsWithTag("LightsBlow"))
        {
            script = obj.GetComponent<DynaLights>();
            if (script)
            {
                // Only the first int of each [ID, damaged, hit] triple holds an ID.
                for (int i = 0; i < 590; i += 3)
                {
                    if (mySaveLights[i] == script.ID)
                    {
                        i++;
                        script.setDamage(mySaveLights[i] == 1);
                        i++;
                        script.setHit(mySaveLights[i]);
                        // Only the first record of this lamp is applied.
                        i = 1000;
                    }
                }
            }
        }

        culling.SendMessage("EnableCulling");
    }

    /// <summary>
    /// The black screen fades out 0.8 seconds after a slot load, once the restored objects have
    /// settled.
    /// </summary>
    IEnumerator FadeOutBlack()
    {
        yield return new WaitForSeconds(0.8f);
        theBlack.SendMessage("BlendOut");
    }

    /// <summary>
    /// Re-saves the state just restored by QuickLoad_ID_from_SaveSlot: the player state goes to
    /// mySave in the slot layout LoadData reads back (0 level, 1 floor, 2 save ID, 3 to 28 weapon
    /// and first-pickup flags as 1 or 0, 29 to 44 ammo, grenades, health, active gun and medics,
    /// 50 and 51 parts, 60 to 64 the date, 70 to 72 sanity and difficulties, 90 to 98 statistics)
    /// and is written to "MySave/save.txt"; the workbench weapons are saved; then, for floor 3, 4
    /// or 5, the Save methods of this class write that chapter's world state (they add the slot
    /// copy themselves when currentSaveID is a slot).
    /// </summary>
    public void QuickSave_AfterLoad()
    {
        Debug.Log("quick saving after load");

        mySave[0] = currentLevel;
        mySave[1] = currentFloor;
        mySave[2] = currentSaveID;

        mySave[3] = PlayerDetails.SmallSMG ? 1 : 0;
        mySave[4] = PlayerDetails.PistolGunP ? 1 : 0;
        mySave[5] = PlayerDetails.Glock_Active ? 1 : 0;
        mySave[6] = PlayerDetails.Beretta_Active ? 1 : 0;
        mySave[7] = PlayerDetails.Magnum_Active ? 1 : 0;
        mySave[8] = PlayerDetails.MachineGunP ? 1 : 0;
        mySave[9] = PlayerDetails.ShotGunP ? 1 : 0;
        mySave[10] = PlayerDetails.DoubleS_Active ? 1 : 0;
        mySave[11] = PlayerDetails.SingleS_Active ? 1 : 0;
        mySave[12] = PlayerDetails.Scar_Active ? 1 : 0;
        mySave[13] = PlayerDetails.HK416_Active ? 1 : 0;
        mySave[14] = PlayerDetails.AK15_Active ? 1 : 0;
        mySave[15] = PlayerDetails.MP9_Active ? 1 : 0;
        mySave[16] = PlayerDetails.MP5_Active ? 1 : 0;
        mySave[17] = PlayerDetails.Uzi_Active ? 1 : 0;

        mySave[18] = PlayerDetails.First_Time_Glock ? 1 : 0;
        mySave[19] = PlayerDetails.First_Time_Beretta ? 1 : 0;
        mySave[20] = PlayerDetails.First_Time_Magnum ? 1 : 0;
        mySave[21] = PlayerDetails.First_Time_DoubleShotgun ? 1 : 0;
        mySave[22] = PlayerDetails.First_Time_Shotgun ? 1 : 0;
        mySave[23] = PlayerDetails.First_Time_HK416 ? 1 : 0;
        mySave[24] = PlayerDetails.First_Time_AK15 ? 1 : 0;
        mySave[25] = PlayerDetails.First_Time_Scar ? 1 : 0;
        mySave[26] = PlayerDetails.First_Time_MP9 ? 1 : 0;
        mySave[27] = PlayerDetails.First_Time_MP15 ? 1 : 0;
        mySave[28] = PlayerDetails.First_Time_Uzi ? 1 : 0;

        mySave[29] = PlayerDetails.MachineGun_Total_Ammo_762;
        mySave[30] = PlayerDetails.MachineGun_Current_Clip_762;
        mySave[31] = PlayerDetails.MachineGun_Total_Ammo;
        mySave[32] = PlayerDetails.MachineGun_Current_Clip;
        mySave[33] = PlayerDetails.Pistol_Total_Ammo;
        mySave[34] = PlayerDetails.Pistol_Current_Clip;
        mySave[35] = PlayerDetails.Shotgun_Total_Ammo;
        mySave[36] = PlayerDetails.Shotgun_Current_Clip;
        // The smg9 and magnum pairs keep the current clip first, as LoadData reads them.
        mySave[37] = PlayerDetails.smg9_current_clip;
        mySave[38] = PlayerDetails.smg9_total_clip;
        mySave[39] = PlayerDetails.magnum_current_clip;
        mySave[40] = PlayerDetails.magnum_total_clip;
        mySave[41] = PlayerDetails.numGrenades;
        mySave[42] = (int)PlayerDetails.myHealth;
        mySave[43] = PlayerDetails.ActiveGun;
        mySave[44] = PlayerDetails.Medic_amt;

        mySave[50] = PlayerDetails._WeaponParts;
        mySave[51] = PlayerDetails._PaintParts;

        System.DateTime dt = System.DateTime.Now;
        mySave[(int)save_locations.current_day] = dt.Day;
        mySave[(int)save_locations.current_month] = dt.Month;
        mySave[(int)save_locations.current_year] = dt.Year;
        mySave[(int)save_locations.current_hour] = dt.Hour;
        mySave[(int)save_locations.current_minute] = dt.Minute;

        mySave[70] = PlayerDetails.mySanity;
        mySave[71] = PlayerDetails.CHANGED_DIFFICULTY;
        mySave[72] = PlayerDetails.OPTIONS_DIFFICULTY;

        mySave[90] = PlayerDetails._A_killedSoldiers;
        mySave[91] = PlayerDetails._A_killedZombies;
        mySave[92] = PlayerDetails._A_killedMonsters;
        mySave[93] = PlayerDetails._A_audioLogs_read;
        mySave[94] = PlayerDetails._A_weaponUpgrade;
        mySave[95] = PlayerDetails._A_weapontPaint;
        mySave[96] = PlayerDetails._A_Grenades;
        mySave[97] = PlayerDetails._A_CrowbarKills;
        mySave[98] = PlayerDetails._A_Safes;

        ES3.Save<int[]>("BENEATH", mySave, "MySave/save.txt");

        WorkBench_Save.SendMessage("SaveWeapons");

        if (currentFloor == 3 || currentFloor == 4 || currentFloor == 5)
        {
            SaveBarrelExplode(currentFloor);
            SaveLockers(currentFloor);
            SaveMonitors(currentFloor);
            SavePipes(currentFloor);
            SaveCE_Break(currentFloor);
            SaveGlass(currentFloor);
            SaveWood(currentFloor);
            SavePickups(currentFloor);
            SaveAI(currentFloor, currentSaveID);
            SaveGameLogic(currentFloor);
        }
    }
}
