/*
 * Copies the player's state into the shared int array mySave, writes it with ES3 under the key
 * "BENEATH", then saves scene objects and enemy squads for floor 3, and restores those squads on
 * load. QuickSaveN reads the save already on disk and writes only when currentSaveID is higher.
 * QuickSave_AfterLoad waits one second and then writes without that check. Both fill the same slot
 * layout and finish by calling the per-category Save methods and SaveAI. SaveAI and LoadAI share
 * the float array myAI: slot 0 holds a squad count, and the later slots hold six floats per
 * present member, written by SaveSoldiers and read back by LoadSoldiers in the same order.
 */
using UnityEngine;
using System.Collections;

public partial class QuickSave_Ivanov1 : MonoBehaviour
{
    /// <summary>
    /// Writes a quick save only when currentSaveID is greater than the save ID in slot 2 of the
    /// file on disk, so reaching an earlier save point again keeps later progress. Example: the
    /// disk holds ID 3; a call with currentSaveID 3 writes nothing, and a call with 5 writes
    /// everything below.
    /// </summary>
    public void QuickSaveN()
    {

        // When the file exists, the loaded array replaces mySave entirely. Slots this method never
        // assigns (45 to 49, 52 to 59, 65 to 69, 72 to 89) are therefore written back with the
        // values already on disk.
        if (ES3.FileExists("MySave/save.txt") == true)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
        }
        else
        {
            // With no file, slot 2 is zeroed so that any positive currentSaveID passes the check
            // below; the other slots keep whatever mySave held in memory.
            mySave[2] = 0;
        }
        //Save only if ID is newer
        if (currentSaveID > mySave[2])
        { //CHECK IF REAL SAVE APPROVED
            //BeginningSave
            SavingIcon.active = true;
            // _HideSaveIcon runs as its own coroutine, so the save continues in this same frame
            // while the icon is shown.
            StartCoroutine(_HideSaveIcon());
            Debug.Log("quick saving");
            // Slot 2 receives the new ID, which the next call compares against. Slot 1 gets
            // currentFloor before the method forces that field to 3 further down.
            mySave[0] = currentLevel;
            mySave[1] = currentFloor;
            mySave[2] = currentSaveID;
            // Slots 3 to 17 store each ownership flag as 1 or 0 because the array holds ints;
            // whatever reads this array must use the same indexes.
            if (PlayerDetails.SmallSMG == true) { mySave[3] = 1; }
            else { mySave[3] = 0; }
            if (PlayerDetails.PistolGunP == true) { mySave[4] = 1; }
            else { mySave[4] = 0; }
            if (PlayerDetails.Glock_Active == true) { mySave[5] = 1; }
            else { mySave[5] = 0; }
            if (PlayerDetails.Beretta_Active == true) { mySave[6] = 1; }
            else { mySave[6] = 0; }
            if (PlayerDetails.Magnum_Active == true) { mySave[7] = 1; }
            else { mySave[7] = 0; }
            if (PlayerDetails.MachineGunP == true) { mySave[8] = 1; }
            else { mySave[8] = 0; }
            if (PlayerDetails.ShotGunP == true) { mySave[9] = 1; }
            else { mySave[9] = 0; }
            if (PlayerDetails.DoubleS_Active == true) { mySave[10] = 1; }
            else { mySave[10] = 0; }
            if (PlayerDetails.SingleS_Active == true) { mySave[11] = 1; }
            else { mySave[11] = 0; }
            if (PlayerDetails.Scar_Active == true) { mySave[12] = 1; }
            else { mySave[12] = 0; }
            if (PlayerDetails.HK416_Active == true) { mySave[13] = 1; }
            else { mySave[13] = 0; }
            if (PlayerDetails.AK15_Active == true) { mySave[14] = 1; }
            else { mySave[14] = 0; }
            if (PlayerDetails.MP9_Active == true) { mySave[15] = 1; }
            else { mySave[15] = 0; }
            if (PlayerDetails.MP5_Active == true) { mySave[16] = 1; }
            else { mySave[16] = 0; }
            if (PlayerDetails.Uzi_Active == true) { mySave[17] = 1; }
            else { mySave[17] = 0; }
            //FIRST WEAPON TIME
            if (PlayerDetails.First_Time_Glock == true) { mySave[18] = 1; }
            else { mySave[18] = 0; }
            // Slots 18 to 28 hold the first-time flags as 1 or 0. Their weapon order differs from
            // slots 3 to 17 (for example Scar is 12 there but 25 here), so each index must be
            // matched on its own.
            if (PlayerDetails.First_Time_Beretta == true) { mySave[19] = 1; }
            else { mySave[19] = 0; }
            if (PlayerDetails.First_Time_Magnum == true) { mySave[20] = 1; }
            else { mySave[20] = 0; }
            if (PlayerDetails.First_Time_DoubleShotgun == true) { mySave[21] = 1; }
            else { mySave[21] = 0; }
            if (PlayerDetails.First_Time_Shotgun == true) { mySave[22] = 1; }
            else { mySave[22] = 0; }
            if (PlayerDetails.First_Time_HK416 == true) { mySave[23] = 1; }
            else { mySave[23] = 0; }
            if (PlayerDetails.First_Time_AK15 == true) { mySave[24] = 1; }
            else { mySave[24] = 0; }
            if (PlayerDetails.First_Time_Scar == true) { mySave[25] = 1; }
            else { mySave[25] = 0; }
            if (PlayerDetails.First_Time_MP9 == true) { mySave[26] = 1; }
            else { mySave[26] = 0; }
            if (PlayerDetails.First_Time_MP15 == true) { mySave[27] = 1; }
            else { mySave[27] = 0; }
            if (PlayerDetails.First_Time_Uzi == true) { mySave[28] = 1; }
            else { mySave[28] = 0; }
            //end First Time Weapons Save
            mySave[29] = PlayerDetails.MachineGun_Total_Ammo_762;
            // The 762 and plain machine gun pairs (29 to 32) and the pistol and shotgun pairs (33
            // to 36) store total then clip. The smg9 and magnum pairs (37 to 40) store clip then
            // total, so a reader must not assume one order.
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
            // The int cast drops any fractional part of the health value, so 57.9 is stored as 57.
            mySave[42] = (int)PlayerDetails.myHealth;
            mySave[43] = PlayerDetails.ActiveGun;
            mySave[44] = PlayerDetails.Medic_amt;

            // Slots 45 to 49 are skipped; part counts go to 50 and 51.
            mySave[50] = PlayerDetails._WeaponParts;
            mySave[51] = PlayerDetails._PaintParts;

			//save date
			System.DateTime _myDate = System.DateTime.Now;
			// Slots 60 to 64 record local time at the moment of saving: day 1 to 31, month 1 to
			// 12, four-digit year, hour 0 to 23 and minute 0 to 59. Seconds are not kept.
			mySave[60] = _myDate.Day;
			mySave[61] = _myDate.Month;
			mySave[62] = _myDate.Year;
			mySave[63] = _myDate.Hour;
			mySave[64] = _myDate.Minute;

			// Sanity goes to slot 70, and difficulty goes to slot 71 next.
			mySave[70] = PlayerDetails.mySanity;
            //hard mode for 1.1
            mySave[71] = PlayerDetails.CHANGED_DIFFICULTY;

            //ACHIEVEMENTS
            mySave[90] = PlayerDetails._A_killedSoldiers;
            // Slots 90 to 98 carry the achievement counters, so these totals come back with the
            // rest of the save.
            mySave[91] = PlayerDetails._A_killedZombies;
            mySave[92] = PlayerDetails._A_killedMonsters;
            mySave[93] = PlayerDetails._A_audioLogs_read;
            mySave[94] = PlayerDetails._A_weaponUpgrade;
            mySave[95] = PlayerDetails._A_weapontPaint;
            mySave[96] = PlayerDetails._A_Grenades;
            mySave[97] = PlayerDetails._A_CrowbarKills;
            mySave[98] = PlayerDetails._A_Safes;

            // The working save is written before any copy, so the ID comparison on the next call
            // already sees this save.
            ES3.Save("BENEATH", mySave, "MySave/save.txt");

            // SendMessage calls a method named SaveWeapons on the components of WorkBench_Save;
            // with default options Unity logs an error if none of them has it.
            WorkBench_Save.SendMessage("SaveWeapons");
            //NOW SAVE TO IVANOV ORIGINAL FOLDER
            if (currentSaveID == 1)
            {
                // Only IDs 1, 3, 5 and 6 also write the same array into a per-ID folder under
                // Path_to_Save and pass the ID to SaveWeapons_Ivanov. Any other ID, such as 2,
                // gets only the working save.
                string _pathToSaveG = Path_to_Save + "Ivanov_1/save.txt";
                ES3.Save("BENEATH", mySave, _pathToSaveG);
                WorkBench_Save.SendMessage("SaveWeapons_Ivanov", currentSaveID);
            }
            if (currentSaveID == 3)
            {
                string _pathToSaveG = Path_to_Save + "Ivanov_3/save.txt";
                ES3.Save("BENEATH", mySave, _pathToSaveG);
                WorkBench_Save.SendMessage("SaveWeapons_Ivanov", currentSaveID);
            }
            if (currentSaveID == 5)
            {
                string _pathToSaveG = Path_to_Save + "Ivanov_5/save.txt";
                ES3.Save("BENEATH", mySave, _pathToSaveG);
                WorkBench_Save.SendMessage("SaveWeapons_Ivanov", currentSaveID);
            }
            if (currentSaveID == 6)
            {
                string _pathToSaveG = Path_to_Save + "Ivanov_6/save.txt";
                ES3.Save("BENEATH", mySave, _pathToSaveG);
                WorkBench_Save.SendMessage("SaveWeapons_Ivanov", currentSaveID);
            }

            //only do this if inside Ivanov
            currentFloor = 3;//or it resets to 0
            // currentFloor was set to 3 on the line above, so this branch always runs and every
            // Save call receives 3.
            if (currentFloor == 3)
            {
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
                // SaveAI runs last and uses currentSaveID to choose which squad files to write.
                SaveAI(currentFloor, currentSaveID);
            }

        }
    }

    /// <summary>
    /// Coroutine form of QuickSaveN for use after a load. It waits one second, then writes with no
    /// file read and no save-ID comparison, so it always overwrites the working save. Slots it does
    /// not assign keep the in-memory values of mySave.
    /// </summary>
    IEnumerator QuickSave_AfterLoad()
    {
        //wait for player to load before saving again
        yield return new WaitForSeconds(1);
        //BeginningSave
        SavingIcon.active = true;
        StartCoroutine(_HideSaveIcon());
        Debug.Log("quick saving");
        // Level and floor are fixed at 3 here rather than copied from currentLevel and
        // currentFloor.
        mySave[0] = 3;
        mySave[1] = 3;
        mySave[2] = currentSaveID;

        Debug.Log("*********************************");
        Debug.Log(currentSaveID);

        // From here to slot 98 the layout matches QuickSaveN index for index; a change in one must
        // be repeated in the other, or loads will read the wrong slots.
        if (PlayerDetails.SmallSMG == true) { mySave[3] = 1; }
        else { mySave[3] = 0; }
        if (PlayerDetails.PistolGunP == true) { mySave[4] = 1; }
        else { mySave[4] = 0; }
        if (PlayerDetails.Glock_Active == true) { mySave[5] = 1; }
        else { mySave[5] = 0; }
        if (PlayerDetails.Beretta_Active == true) { mySave[6] = 1; }
        else { mySave[6] = 0; }
        if (PlayerDetails.Magnum_Active == true) { mySave[7] = 1; }
        else { mySave[7] = 0; }
        if (PlayerDetails.MachineGunP == true) { mySave[8] = 1; }
        else { mySave[8] = 0; }
        if (PlayerDetails.ShotGunP == true) { mySave[9] = 1; }
        else { mySave[9] = 0; }
        if (PlayerDetails.DoubleS_Active == true) { mySave[10] = 1; }
        else { mySave[10] = 0; }
        if (PlayerDetails.SingleS_Active == true) { mySave[11] = 1; }
        else { mySave[11] = 0; }
        if (PlayerDetails.Scar_Active == true) { mySave[12] = 1; }
        else { mySave[12] = 0; }
        if (PlayerDetails.HK416_Active == true) { mySave[13] = 1; }
        else { mySave[13] = 0; }
        if (PlayerDetails.AK15_Active == true) { mySave[14] = 1; }
        else { mySave[14] = 0; }
        if (PlayerDetails.MP9_Active == true) { mySave[15] = 1; }
        else { mySave[15] = 0; }
        if (PlayerDetails.MP5_Active == true) { mySave[16] = 1; }
        else { mySave[16] = 0; }
        if (PlayerDetails.Uzi_Active == true) { mySave[17] = 1; }
        else { mySave[17] = 0; }
        //FIRST WEAPON TIME
        if (PlayerDetails.First_Time_Glock == true) { mySave[18] = 1; }
        else { mySave[18] = 0; }
        if (PlayerDetails.First_Time_Beretta == true) { mySave[19] = 1; }
        else { mySave[19] = 0; }
        if (PlayerDetails.First_Time_Magnum == true) { mySave[20] = 1; }
        else { mySave[20] = 0; }
        if (PlayerDetails.First_Time_DoubleShotgun == true) { mySave[21] = 1; }
        else { mySave[21] = 0; }
        if (PlayerDetails.First_Time_Shotgun == true) { mySave[22] = 1; }
        else { mySave[22] = 0; }
        if (PlayerDetails.First_Time_HK416 == true) { mySave[23] = 1; }
        else { mySave[23] = 0; }
        if (PlayerDetails.First_Time_AK15 == true) { mySave[24] = 1; }
        else { mySave[24] = 0; }
        if (PlayerDetails.First_Time_Scar == true) { mySave[25] = 1; }
        else { mySave[25] = 0; }
        if (PlayerDetails.First_Time_MP9 == true) { mySave[26] = 1; }
        else { mySave[26] = 0; }
        if (PlayerDetails.First_Time_MP15 == true) { mySave[27] = 1; }
        else { mySave[27] = 0; }
        if (PlayerDetails.First_Time_Uzi == true) { mySave[28] = 1; }
        else { mySave[28] = 0; }
        //end First Time Weapons Save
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
        mySave[42] = (int)PlayerDetails.myHealth;
        mySave[43] = PlayerDetails.ActiveGun;
        mySave[44] = PlayerDetails.Medic_amt;

        mySave[50] = PlayerDetails._WeaponParts;
        mySave[51] = PlayerDetails._PaintParts;

		//save date
		System.DateTime _myDate = System.DateTime.Now;
		mySave[60] = _myDate.Day;
		mySave[61] = _myDate.Month;
		mySave[62] = _myDate.Year;
		mySave[63] = _myDate.Hour;
		mySave[64] = _myDate.Minute;

		mySave[70] = PlayerDetails.mySanity;
        //DIFFIULTY 1.1 -1 EASY *0 NORMAL, 1 HARD
        mySave[71] = PlayerDetails.CHANGED_DIFFICULTY;
        //ACHIEVEMENTS
        mySave[90] = PlayerDetails._A_killedSoldiers;
        mySave[91] = PlayerDetails._A_killedZombies;
        mySave[92] = PlayerDetails._A_killedMonsters;
        mySave[93] = PlayerDetails._A_audioLogs_read;
        mySave[94] = PlayerDetails._A_weaponUpgrade;
        mySave[95] = PlayerDetails._A_weapontPaint;
        mySave[96] = PlayerDetails._A_Grenades;
        mySave[97] = PlayerDetails._A_CrowbarKills;
        mySave[98] = PlayerDetails._A_Safes;

        // Unlike QuickSaveN, no per-ID folder copy is written and SaveWeapons_Ivanov is not sent.
        ES3.Save("BENEATH", mySave, "MySave/save.txt");

        WorkBench_Save.SendMessage("SaveWeapons");

        //only do this if inside Ivanov
        currentFloor = 3;//or it resets to 0
        // As in QuickSaveN, the floor is forced to 3 first, so this branch always runs.
        if (currentFloor == 3)
        {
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
            SaveAI(currentFloor, currentSaveID);
        }
    }

    /// <summary>
    /// Restores squads written by SaveAI, on floor 3 only. For each group of the given save ID it
    /// activates the objects and loads a float array into myAI. The array then goes to LoadZombie
    /// or LoadSoldiers starting at index 0. Zombie groups are then sent setState_fromSave whether
    /// or not anything loaded. IDs other than 2, 3, 5, 6 and 15 do nothing.
    /// </summary>
    public void LoadAI(int _currentFloor, int _currentSaveID)
	{
		Debug.Log(_currentFloor);
		Debug.Log(_currentSaveID);

		// Ivanov Level 1-1
		if (_currentFloor == 3)
		{
			if (_currentSaveID == 2)
			{
				ZombieGroup1.active = true;
				ZombieGroup2.active = true;
				// Load_Custom_Level chooses between the working MySave file and the fixed
				// MySaves/Ivanov/AI_Common path. That path is a literal string, while SaveAI
				// builds its copy from Path_to_Save.
				if (Load_Custom_Level == false)
				{
					myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/ZGroup1.txt");
				}
				else
				{
					myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Ivanov/AI_Common/ZGroup1.txt");
				}
				// A null array only skips positioning the zombies; setState_fromSave below is
				// still sent.
				if (myAI != null)
				{
					tempSquad = ZombieGroup1.GetComponent<ZombieManager>();
					LoadZombie(0, tempSquad);
				}
				ZombieGroup1.SendMessage("setState_fromSave");//live around here
				if (Load_Custom_Level == false)
				{
					myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/ZGroup2.txt");
				}
				else
				{
					myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Ivanov/AI_Common/ZGroup2.txt");
				}
				if (myAI != null)
				{
					tempSquad = ZombieGroup2.GetComponent<ZombieManager>();
					LoadZombie(0, tempSquad);
				}
				ZombieGroup2.SendMessage("setState_fromSave");//live around here
			}

			// Close TO charging station
			else if (_currentSaveID == 3)
			{
				// turn on the soldiers
				AI0Folder.active = true;
				// ID 3 restores two soldier squads, AI0 and AI_Trigger1, each from its own file.
				// The soldiers are not sent setState_fromSave.
				AI_Trigger1_Folder.active = true;
				AI0.active = true;
				AI_Trigger1.active = true;
				if (Load_Custom_Level == false)
				{
					myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/ivanov_AI0.txt");
				}
				else
				{
					myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Ivanov/AI_Common/ivanov_AI0.txt");
				}
				if (myAI != null)
				{
					// tempSquadSoldiers must be set before LoadSoldiers runs, because that method
					// null-checks its parameter but moves the soldiers of this field.
					tempSquadSoldiers = AI0.GetComponent<SquadManager>();
					LoadSoldiers(0, tempSquadSoldiers);
				}
				//v1.0.5
				if (Load_Custom_Level == false)
				{
					myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/ivanov_AI_Trigger1.txt");
				}
				else
				{
					myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Ivanov/AI_Common/ivanov_AI_Trigger1.txt");
				}
				if (myAI != null)
				{
					tempSquadSoldiers = AI_Trigger1.GetComponent<SquadManager>();
					// SaveAI may have filled the Trigger1 file from AI_Trigger2, but the data is
					// always applied to AI_Trigger1 here.
					LoadSoldiers(0, tempSquadSoldiers);
				}
			}

			else if (_currentSaveID == 5 || _currentSaveID == 6)
			{
				// IDs 5 and 6 both read ZGroup4, while SaveAI writes that file only for ID 5.
				ZombieManager4.active = true;
				if (Load_Custom_Level == false)
				{
					myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/ZGroup4.txt");
				}
				else
				{
					Debug.Log("Load Custom AI");
					myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Ivanov/AI_Common/ZGroup4.txt");
					Debug.Log(myAI);
				}
				if (myAI != null)
				{
					Debug.Log("Loading zombie guys");
					tempSquad = ZombieManager4.GetComponent<ZombieManager>();
					LoadZombie(0, tempSquad);
				}
				ZombieManager4.SendMessage("setState_fromSave");//live around here
			}
			//v1.0.7
			else if (_currentSaveID == 15)
			{
				// turn on the zombies
				ZombieGroup1.active = true;
				ZombieGroup2.active = true;
				if (Load_Custom_Level == false)
				{
					// For ID 15, the existence check means a missing working file skips ES3.Load
					// instead of reaching it; in custom mode the load is attempted without a
					// check.
					if (ES3.FileExists("MySave/ZGroup1.txt") == true)
					{
						myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/ZGroup1.txt");
					}
				}
				else
				{
					myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Ivanov/AI_Common/ZGroup1.txt");
				}
				if (myAI != null)
				{
					tempSquad = ZombieGroup1.GetComponent<ZombieManager>();
					LoadZombie(0, tempSquad);
				}
				ZombieGroup1.SendMessage("setState_fromSave");//live around here
				// A skipped load leaves myAI holding the previous group's array, which is
				// non-null. Without this flag, ZGroup1's data would be applied to ZombieGroup2. In
				// custom mode the flag is always true.
				bool _hasGroupFile = Load_Custom_Level || ES3.FileExists("MySave/ZGroup2.txt");
				if (Load_Custom_Level == false)
				{
					if (ES3.FileExists("MySave/ZGroup2.txt") == true)
					{
						myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/ZGroup2.txt");
					}
				}
				else
				{
					myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Ivanov/AI_Common/ZGroup2.txt");
				}
				if (myAI != null && _hasGroupFile)
				{
					tempSquad = ZombieGroup2.GetComponent<ZombieManager>();
					LoadZombie(0, tempSquad);
				}
				ZombieGroup2.SendMessage("setState_fromSave");//live around here

				ZombieManager4.active = true;
				// The flag is recomputed for each group, so one missing file only affects its own
				// group.
				_hasGroupFile = Load_Custom_Level || ES3.FileExists("MySave/ZGroup4.txt");
				if (Load_Custom_Level == false)
				{
					if (ES3.FileExists("MySave/ZGroup4.txt") == true)
					{
						myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/ZGroup4.txt");
					}
				}
				else
				{
					myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Ivanov/AI_Common/ZGroup4.txt");
				}
				if (myAI != null && _hasGroupFile)
				{
					tempSquad = ZombieManager4.GetComponent<ZombieManager>();
					LoadZombie(0, tempSquad);
				}
				ZombieManager4.SendMessage("setState_fromSave");//live around here


				//turn on soldiers
				AI0Folder.active = true;
				// ID 15 also restores both soldier squads from the same files as ID 3, with the
				// same stale-array guard.
				AI_Trigger1_Folder.active = true;
				AI0.active = true;
				AI_Trigger1.active = true;
				_hasGroupFile = Load_Custom_Level || ES3.FileExists("MySave/ivanov_AI0.txt");
				if (Load_Custom_Level == false)
				{
					if (ES3.FileExists("MySave/ivanov_AI0.txt") == true)
					{
						myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/ivanov_AI0.txt");
					}
				}
				else
				{
					myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Ivanov/AI_Common/ivanov_AI0.txt");
				}
				if (myAI != null && _hasGroupFile)
				{
					tempSquadSoldiers = AI0.GetComponent<SquadManager>();
					LoadSoldiers(0, tempSquadSoldiers);
				}
				//v1.0.5
				_hasGroupFile = Load_Custom_Level || ES3.FileExists("MySave/ivanov_AI_Trigger1.txt");
				if (Load_Custom_Level == false)
				{
					if (ES3.FileExists("MySave/ivanov_AI_Trigger1.txt") == true)
					{
						myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/ivanov_AI_Trigger1.txt");
					}
				}
				else
				{
					myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Ivanov/AI_Common/ivanov_AI_Trigger1.txt");
				}
				if (myAI != null && _hasGroupFile)
				{
					tempSquadSoldiers = AI_Trigger1.GetComponent<SquadManager>();
					LoadSoldiers(0, tempSquadSoldiers);
				}
			}
		}
	}

    /// <summary>
    /// Writes squad positions for save IDs 2, 3 and 5 on floor 3; any other ID writes nothing. For
    /// each group, slot 0 of myAI gets the member count and a helper fills from index 1. The array
    /// is then saved to the MySave file and copied under Path_to_Save plus AI_Common. myAI is
    /// reused without clearing, so slots past what a later group writes still hold earlier values.
    /// </summary>
    public void SaveAI(int _currentFloor, int _currentSaveID)
    {
        int ID_AI = 0;
        string SaveCaseAdd = "";
        // SaveCaseAdd is fixed to AI_Common, so every non-empty check below passes and the copy is
        // always written.
        SaveCaseAdd = "AI_Common";
        //Level 1
        if (_currentFloor == 3)
        {
            if (_currentSaveID == 2)
            {
                Debug.Log("gravo aqui1");
                ID_AI = 0;
                ZombieGroup1.active = true;
                ZombieGroup2.active = true;
                tempSquad = ZombieGroup1.GetComponent<ZombieManager>();

                // The count goes into slot 0 as a float, and member data starts at slot 1, which
                // is why ID_AI is incremented before SaveZombie.
                myAI[ID_AI] = tempSquad.numZombies;
                ID_AI++;
                SaveZombie(ID_AI, tempSquad);
                ES3.Save("BENEATH_AI", myAI, "MySave/ZGroup1.txt");
                if (SaveCaseAdd != "")
                {
                    string _pathToSaveG = Path_to_Save + SaveCaseAdd + "/ZGroup1.txt";
                    ES3.Save("BENEATH_AI", myAI, _pathToSaveG);
                }

                // The index is reset so the second group overwrites the same array from slot 0.
                ID_AI = 0;
                tempSquad = ZombieGroup2.GetComponent<ZombieManager>();

                myAI[ID_AI] = tempSquad.numZombies;
                ID_AI++;
                SaveZombie(ID_AI, tempSquad);
                ES3.Save("BENEATH_AI", myAI, "MySave/ZGroup2.txt");
                if (SaveCaseAdd != "")
                {
                    string _pathToSaveG = Path_to_Save + SaveCaseAdd + "/ZGroup2.txt";
                    ES3.Save("BENEATH_AI", myAI, _pathToSaveG);
                }
            }
            else if (_currentSaveID == 3)
            {
                // ID 3 saves AI0 into ivanov_AI0, which LoadAI reads back for IDs 3 and 15.
                ID_AI = 0;
                //Save Soldiers
                Debug.Log("gravo aqui2");
                tempSquadSoldiers = AI0.GetComponent<SquadManager>();
                myAI[ID_AI] = tempSquadSoldiers.numSoldiers;
                ID_AI++;
                SaveSoldiers(ID_AI, tempSquadSoldiers);
                ES3.Save("BENEATH_AI", myAI, "MySave/ivanov_AI0.txt");
                if (SaveCaseAdd != "")
                {
                    string _pathToSaveG = Path_to_Save + SaveCaseAdd + "/ivanov_AI0.txt";
                    ES3.Save("BENEATH_AI", myAI, _pathToSaveG);
                }
                ID_AI = 0;
                //Save Soldiers
                if (AI_Trigger1.active == true)
                {
                    // When AI_Trigger1 is inactive, AI_Trigger2's soldiers are saved instead,
                    // still under the ivanov_AI_Trigger1 file name.
                    tempSquadSoldiers = AI_Trigger1.GetComponent<SquadManager>();
                }
                else
                {
                    tempSquadSoldiers = AI_Trigger2.GetComponent<SquadManager>();
                }
                myAI[ID_AI] = tempSquadSoldiers.numSoldiers;
                ID_AI++;
                SaveSoldiers(ID_AI, tempSquadSoldiers);
                ES3.Save("BENEATH_AI", myAI, "MySave/ivanov_AI_Trigger1.txt");
                if (SaveCaseAdd != "")
                {
                    string _pathToSaveG = Path_to_Save + SaveCaseAdd + "/ivanov_AI_Trigger1.txt";
                    ES3.Save("BENEATH_AI", myAI, _pathToSaveG);
                }
            }
            else if (_currentSaveID == 5)
            {
                Debug.Log("gravo aqui3");
                ID_AI = 0;
                // ZombieManager4 is activated before its data is read, as the two zombie groups
                // are for ID 2.
                ZombieManager4.active = true;
                tempSquad = ZombieManager4.GetComponent<ZombieManager>();

                myAI[ID_AI] = tempSquad.numZombies;
                ID_AI++;
                SaveZombie(ID_AI, tempSquad);
                ES3.Save("BENEATH_AI", myAI, "MySave/ZGroup4.txt");
                if (SaveCaseAdd != "")
                {
                    string _pathToSaveG = Path_to_Save + SaveCaseAdd + "/ZGroup4.txt";
                    ES3.Save("BENEATH_AI", myAI, _pathToSaveG);
                }
            }
        }
    }

    /// <summary>
    /// Reads back the layout SaveSoldiers wrote: six floats per soldier (position x, y, z, then
    /// Euler angles x, y, z) for each of Soldier1 to Soldier5 that is non-null on mySquad. Blocks
    /// are packed with no gap for null soldiers, so the null pattern at load must match the one at
    /// save. Slot 0's count is never read. Example: Soldier1 null and Soldier2 present means
    /// Soldier2 reads slots 1 to 6.
    /// </summary>
    public void LoadSoldiers(int _currentAI, SquadManager mySquad)
    {
        Vector3 tempPos, tempRot;

        // The index is passed in as 0, so this first step moves past the count slot, whether or
        // not Soldier1 is present. Soldier1's six values come from slots 1 to 6, and the index
        // ends at 7, where Soldier2's block starts.
        _currentAI++;
        if (mySquad.Soldier1 != null)
        {
            tempPos.x = myAI[_currentAI];
            _currentAI++;
            tempPos.y = myAI[_currentAI];
            _currentAI++;
            tempPos.z = myAI[_currentAI];
            _currentAI++;
            tempRot.x = myAI[_currentAI];
            _currentAI++;
            tempRot.y = myAI[_currentAI];
            _currentAI++;
            tempRot.z = myAI[_currentAI];
            _currentAI++;
            // Position is set before rotation. Both go to tempSquadSoldiers rather than mySquad,
            // so the caller must have pointed that field at the same squad, as LoadAI does.
            tempSquadSoldiers.Soldier1.transform.position = tempPos;
            tempSquadSoldiers.Soldier1.transform.eulerAngles = tempRot;
        }
        // Each later block starts where the previous present soldier ended; with Soldier1 present,
        // this block reads slots 7 to 12.
        if (mySquad.Soldier2 != null)
        {
            tempPos.x = myAI[_currentAI];
            _currentAI++;
            tempPos.y = myAI[_currentAI];
            _currentAI++;
            tempPos.z = myAI[_currentAI];
            _currentAI++;
            tempRot.x = myAI[_currentAI];
            _currentAI++;
            tempRot.y = myAI[_currentAI];
            _currentAI++;
            tempRot.z = myAI[_currentAI];
            _currentAI++;
            tempSquadSoldiers.Soldier2.transform.position = tempPos;
            tempSquadSoldiers.Soldier2.transform.eulerAngles = tempRot;
        }
        if (mySquad.Soldier3 != null)
        {
            tempPos.x = myAI[_currentAI];
            _currentAI++;
            tempPos.y = myAI[_currentAI];
            _currentAI++;
            tempPos.z = myAI[_currentAI];
            _currentAI++;
            tempRot.x = myAI[_currentAI];
            _currentAI++;
            tempRot.y = myAI[_currentAI];
            _currentAI++;
            tempRot.z = myAI[_currentAI];
            _currentAI++;
            tempSquadSoldiers.Soldier3.transform.position = tempPos;
            tempSquadSoldiers.Soldier3.transform.eulerAngles = tempRot;
        }
        if (mySquad.Soldier4 != null)
        {
            tempPos.x = myAI[_currentAI];
            _currentAI++;
            tempPos.y = myAI[_currentAI];
            _currentAI++;
            tempPos.z = myAI[_currentAI];
            _currentAI++;
            tempRot.x = myAI[_currentAI];
            _currentAI++;
            tempRot.y = myAI[_currentAI];
            _currentAI++;
            tempRot.z = myAI[_currentAI];
            _currentAI++;
            tempSquadSoldiers.Soldier4.transform.position = tempPos;
            tempSquadSoldiers.Soldier4.transform.eulerAngles = tempRot;
        }
        // With all five soldiers present, this block reads slots 25 to 30, the last a full squad
        // uses.
        if (mySquad.Soldier5 != null)
        {
            tempPos.x = myAI[_currentAI];
            _currentAI++;
            tempPos.y = myAI[_currentAI];
            _currentAI++;
            tempPos.z = myAI[_currentAI];
            _currentAI++;
            tempRot.x = myAI[_currentAI];
            _currentAI++;
            tempRot.y = myAI[_currentAI];
            _currentAI++;
            tempRot.z = myAI[_currentAI];
            _currentAI++;
            tempSquadSoldiers.Soldier5.transform.position = tempPos;
            tempSquadSoldiers.Soldier5.transform.eulerAngles = tempRot;
        }
    }

    /// <summary>
    /// Writes six floats per non-null soldier starting at _currentAI, which SaveAI passes as 1
    /// after storing numSoldiers in slot 0. Null soldiers take no space, so the count in slot 0 and
    /// the number of blocks written need not agree. eulerAngles returns 0 to 360 degrees, so a y
    /// rotation of -90 is stored as 270, which gives the same orientation when set back.
    /// </summary>
    public void SaveSoldiers(int _currentAI, SquadManager _mySquad)
    {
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
        // The Soldier5 block ends at slot 30 when all five are present, so myAI needs at least 31
        // elements for a full squad.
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
}
