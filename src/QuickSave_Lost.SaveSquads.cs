/*
 * Writes the player's progress into an integer array and saves it with Easy Save (ES3), and
 * restores or records enemy transforms in a float array. Both quick-save methods first load the
 * existing array from "MySave/save.txt", so any slot they do not write keeps its previous value,
 * and then fill fixed indices from PlayerDetails. QuickSaveN writes only when the checkpoint ID
 * has advanced, and then also copies the array to per-checkpoint folders and calls the per-floor
 * save helpers. The soldier and zombie helpers walk myAI from a start index, one fixed-size block
 * per non-null member, so a load has to meet the same members in the same order as the save.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Rendering.PostProcessing;
using System;

public partial class QuickSave_Lost : MonoBehaviour {
	
	/// <summary>
	/// Waits 1.5 seconds and then ends; it changes no state.
	/// </summary>
	IEnumerator Batteries_Status() {
		yield return new WaitForSeconds(1.5f);
	}
	
	/// <summary>
	/// Starts the fade as a coroutine so the 0.4 second delay in FadingOut does not block the
	/// caller.
	/// </summary>
	public void FadeOutBlack() {
		StartCoroutine(FadingOut());
	}
	
	IEnumerator FadingOut() {
		yield return new WaitForSeconds(.4f);
		// SendMessage runs synchronously, so setTimerf with 0.1 has finished on theBlack before
		// BlendOut is sent on the next line.
		theBlack.SendMessage("setTimerf",.1f);
		theBlack.SendMessage("BlendOut");
	}
	/// <summary>
	/// Started each time the save icon is shown; each run hides the icon one second after its own
	/// start, so a second save within that second is hidden by the first run.
	/// </summary>
	IEnumerator _HideSaveIcon() {
		yield return new WaitForSeconds(1);
		// Runs after the one second delay and hides the icon that the save methods turned on.
		SavingIcon.active = false;
	}
	
	//beat the level and transition to another level
	
	public void QuickSaveN_changeLevel() {
		
		
		// Loading first keeps the slots this method does not write (for example 45 to 49, 52 to 59
		// and 72 to 89) as they were in the last save. With no file, the current array is kept and
		// only slot 2 is reset to 0.
		if(ES3.FileExists("MySave/save.txt")) {
			mySave = ES3.Load<int[]>("BENEATH","MySave/save.txt");
		}else{
			mySave[2] = 0;
		}
		
		
		
		
		// This method saves without comparing currentSaveID to the stored checkpoint, unlike
		// QuickSaveN, so a level change always overwrites the main save.
		SavingIcon.active = true;
		StartCoroutine(_HideSaveIcon());
		//save the current level the player was on
		Debug.Log("quick saving");
		
		// Slots 0 to 2 hold level, floor and checkpoint ID, and the rest of the array follows a
		// fixed index layout that must match whatever reads this file.
		mySave[0] = currentLevel;//save current level
		mySave[1] = currentFloor;//save current floor
		//the player is playing through a floor
			mySave[2] = currentSaveID;//save at which point in the game the player left off
			
			
			//this here saves the possible weapons and if the player has pickup those weapons already
			if(PlayerDetails.SmallSMG) {
				// Slots 3 to 28 each hold a flag, 1 when the matching PlayerDetails boolean is
				// true and 0 when false, for example SmallSMG true gives mySave[3] = 1.
				mySave[3] = 1;
			}else{
				mySave[3] = 0;
			}
			
			if(PlayerDetails.PistolGunP) {
				mySave[4] = 1;
			}else{
				mySave[4] = 0;
			}
			
			if(PlayerDetails.Glock_Active) {
				mySave[5] = 1;
			}else{
				mySave[5] = 0;
			}
			
			
			
			if(PlayerDetails.Beretta_Active) {
				mySave[6] = 1;
			}else{
				mySave[6] = 0;
			}
			
			if(PlayerDetails.Magnum_Active) {
				mySave[7] = 1;
			}else{
				mySave[7] = 0;
			}
			
			if(PlayerDetails.MachineGunP) {
				mySave[8] = 1;
			}else{
				mySave[8] = 0;
			}
			
			if(PlayerDetails.ShotGunP) {
				mySave[9] = 1;
			}else{
				mySave[9] = 0;
			}
			
			if(PlayerDetails.DoubleS_Active) {
				mySave[10] = 1;
			}else{
				mySave[10] = 0;
			}
			
			if(PlayerDetails.SingleS_Active) {
				mySave[11] = 1;
			}else{
				mySave[11] = 0;
			}
			
			if(PlayerDetails.Scar_Active) {
				mySave[12] = 1;
			}else{
				mySave[12] = 0;
			}
			
			if(PlayerDetails.HK416_Active) {
				mySave[13] = 1;
			}else{
				mySave[13] = 0;
			}
			
			if(PlayerDetails.AK15_Active) {
				mySave[14] = 1;
			}else{
				mySave[14] = 0;
			}
			
			if(PlayerDetails.MP9_Active) {
				mySave[15] = 1;
			}else{
				mySave[15] = 0;
			}
			
			if(PlayerDetails.MP5_Active) {
				mySave[16] = 1;
			}else{
				mySave[16] = 0;
			}
			
			if(PlayerDetails.Uzi_Active) {
				mySave[17] = 1;
			}else{
				mySave[17] = 0;
			}
			
			if(PlayerDetails.First_Time_Glock) {
				mySave[18] = 1;
			}else{
				mySave[18] = 0;
			}
			
			if(PlayerDetails.First_Time_Beretta) {
				mySave[19] = 1;
			}else{
				mySave[19] = 0;
			}
			
			if(PlayerDetails.First_Time_Magnum) {
				mySave[20] = 1;
			}else{
				mySave[20] = 0;
			}
			
			if(PlayerDetails.First_Time_DoubleShotgun) {
				mySave[21] = 1;
			}else{
				mySave[21] = 0;
			}
			
			if(PlayerDetails.First_Time_Shotgun) {
				mySave[22] = 1;
			}else{
				mySave[22] = 0;
			}
			
			if(PlayerDetails.First_Time_HK416) {
				mySave[23] = 1;
			}else{
				mySave[23] = 0;
			}
			
			if(PlayerDetails.First_Time_AK15) {
				mySave[24] = 1;
			}else{
				mySave[24] = 0;
			}
			
			if(PlayerDetails.First_Time_Scar) {
				mySave[25] = 1;
			}else{
				mySave[25] = 0;
			}
			
			if(PlayerDetails.First_Time_MP9) {
				mySave[26] = 1;
			}else{
				mySave[26] = 0;
			}
			
			if(PlayerDetails.First_Time_MP15) {
				mySave[27] = 1;
			}else{
				mySave[27] = 0;
			}
			
			if(PlayerDetails.First_Time_Uzi) {
				mySave[28] = 1;
			}else{
				mySave[28] = 0;
			}
			
			// Slots 29 to 40 hold ammo as pairs per weapon group; the order inside a pair is total
			// then clip for the machine guns, pistol and shotgun, but clip then total for smg9 and
			// magnum.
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
			// If myHealth is a float, the cast drops the fraction toward zero, so 37.8 is stored
			// as 37.
			mySave[42] = (int) PlayerDetails.myHealth;
			
			mySave[43] = PlayerDetails.ActiveGun;
			mySave[44] = PlayerDetails.Medic_amt;
			


			mySave[50] = PlayerDetails._WeaponParts;
			mySave[51] = PlayerDetails._PaintParts;
			
			//REAL WORLD TIME
			DateTime time_now = DateTime.Now;
			// Local time from DateTime.Now, split into day, month, full year, hour (0 to 23) and
			// minute across slots 60 to 64.
			mySave[60] = time_now.Day;
			mySave[61] = time_now.Month;
			mySave[62] = time_now.Year;   
			mySave[63] = time_now.Hour;
			mySave[64] = time_now.Minute;
			
			
			//SANITY BARRIER
			mySave[70] = PlayerDetails.mySanity;
			// Slots 70 and 71 hold sanity and the difficulty flag as integers.
			mySave[71] = PlayerDetails.CHANGED_DIFFICULTY;
			
			
			// Slots 90 to 98 hold the running counters from PlayerDetails, one per slot.
			mySave[90] = PlayerDetails._A_killedSoldiers;
			mySave[91] = PlayerDetails._A_killedZombies;
			mySave[92] = PlayerDetails._A_killedMonsters;
			mySave[93] = PlayerDetails._A_audioLogs_read;
			mySave[94] = PlayerDetails._A_weaponUpgrade;
			mySave[95] = PlayerDetails._A_weapontPaint;
			mySave[96] = PlayerDetails._A_Grenades;
			mySave[97] = PlayerDetails._A_CrowbarKills;
			mySave[98] = PlayerDetails._A_Safes;
			
			// Saves the whole array under the key "BENEATH"; the load at the top of the method
			// uses the same key and path, and both must stay in step.
			ES3.Save<int[]>("BENEATH", mySave, "MySave/save.txt");

			// SendMessage calls SaveWeapons on the components of WorkBench_Save; by Unity's
			// default options it logs an error if no component has that method.
			WorkBench_Save.SendMessage("SaveWeapons");
		
	}
	
	/// <summary>
	/// Saves when a checkpoint is reached, but only if it is later than the one on disk. Besides
	/// the main file it may write a copy for a Lost City or EndBauer checkpoint and then stores
	/// per-floor object state.
	/// </summary>
	public void QuickSaveN() {
		
		// With no save file, slot 2 is set to 0 so the check below passes for any positive
		// currentSaveID, for example 5 > 0.
		if(ES3.FileExists("MySave/save.txt")) {
			mySave = ES3.Load<int[]>("BENEATH","MySave/save.txt");
		}else{
			mySave[2] = 0;
		}
		
		
		
		
		// Strictly greater: with 84 stored, reaching checkpoint 83 or 84 again writes nothing, so
		// going back through earlier checkpoints cannot roll the save back.
		if(currentSaveID > mySave[2]) {
			SavingIcon.active = true;
			StartCoroutine(_HideSaveIcon());
			//save the current level the player was on
			Debug.Log("quick saving");
			
			mySave[0] = currentLevel;//save current level
			mySave[1] = currentFloor;//save current floor
			//the player is playing through a floor
				mySave[2] = currentSaveID;//save at which point in the game the player left off
				
				
				//this here saves the possible weapons and if the player has pickup those weapons already
				if(PlayerDetails.SmallSMG) {
					// Slots 3 to 28 follow the same 1 or 0 flag layout as QuickSaveN_changeLevel;
					// any change here has to be made in both methods.
					mySave[3] = 1;
				}else{
					mySave[3] = 0;
				}
				
				if(PlayerDetails.PistolGunP) {
					mySave[4] = 1;
				}else{
					mySave[4] = 0;
				}
				
				if(PlayerDetails.Glock_Active) {
					mySave[5] = 1;
				}else{
					mySave[5] = 0;
				}
				
				
				
				if(PlayerDetails.Beretta_Active) {
					mySave[6] = 1;
				}else{
					mySave[6] = 0;
				}
				
				if(PlayerDetails.Magnum_Active) {
					mySave[7] = 1;
				}else{
					mySave[7] = 0;
				}
				
				if(PlayerDetails.MachineGunP) {
					mySave[8] = 1;
				}else{
					mySave[8] = 0;
				}
				
				if(PlayerDetails.ShotGunP) {
					mySave[9] = 1;
				}else{
					mySave[9] = 0;
				}
				
				if(PlayerDetails.DoubleS_Active) {
					mySave[10] = 1;
				}else{
					mySave[10] = 0;
				}
				
				if(PlayerDetails.SingleS_Active) {
					mySave[11] = 1;
				}else{
					mySave[11] = 0;
				}
				
				if(PlayerDetails.Scar_Active) {
					mySave[12] = 1;
				}else{
					mySave[12] = 0;
				}
				
				if(PlayerDetails.HK416_Active) {
					mySave[13] = 1;
				}else{
					mySave[13] = 0;
				}
				
				if(PlayerDetails.AK15_Active) {
					mySave[14] = 1;
				}else{
					mySave[14] = 0;
				}
				
				if(PlayerDetails.MP9_Active) {
					mySave[15] = 1;
				}else{
					mySave[15] = 0;
				}
				
				if(PlayerDetails.MP5_Active) {
					mySave[16] = 1;
				}else{
					mySave[16] = 0;
				}
				
				if(PlayerDetails.Uzi_Active) {
					mySave[17] = 1;
				}else{
					mySave[17] = 0;
				}
				
				if(PlayerDetails.First_Time_Glock) {
					mySave[18] = 1;
				}else{
					mySave[18] = 0;
				}
				
				if(PlayerDetails.First_Time_Beretta) {
					mySave[19] = 1;
				}else{
					mySave[19] = 0;
				}
				
				if(PlayerDetails.First_Time_Magnum) {
					mySave[20] = 1;
				}else{
					mySave[20] = 0;
				}
				
				if(PlayerDetails.First_Time_DoubleShotgun) {
					mySave[21] = 1;
				}else{
					mySave[21] = 0;
				}
				
				if(PlayerDetails.First_Time_Shotgun) {
					mySave[22] = 1;
				}else{
					mySave[22] = 0;
				}
				
				if(PlayerDetails.First_Time_HK416) {
					mySave[23] = 1;
				}else{
					mySave[23] = 0;
				}
				
				if(PlayerDetails.First_Time_AK15) {
					mySave[24] = 1;
				}else{
					mySave[24] = 0;
				}
				
				if(PlayerDetails.First_Time_Scar) {
					mySave[25] = 1;
				}else{
					mySave[25] = 0;
				}
				
				if(PlayerDetails.First_Time_MP9) {
					mySave[26] = 1;
				}else{
					mySave[26] = 0;
				}
				
				if(PlayerDetails.First_Time_MP15) {
					mySave[27] = 1;
				}else{
					mySave[27] = 0;
				}
				
				if(PlayerDetails.First_Time_Uzi) {
					mySave[28] = 1;
				}else{
					mySave[28] = 0;
				}
				
				// Ammo pairs in slots 29 to 40, in the same order as the level change save.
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
				// Same truncating cast as in the level change save, so a health of 0.9 is stored
				// as 0.
				mySave[42] = (int) PlayerDetails.myHealth;
				
				mySave[43] = PlayerDetails.ActiveGun;
				mySave[44] = PlayerDetails.Medic_amt;
				


				mySave[50] = PlayerDetails._WeaponParts;
				mySave[51] = PlayerDetails._PaintParts;
				
				//REAL WORLD TIME
				DateTime time_now = DateTime.Now;
				// Timestamp of this save in local time, in slots 60 to 64.
				mySave[60] = time_now.Day;
				mySave[61] = time_now.Month;
				mySave[62] = time_now.Year;   
				mySave[63] = time_now.Hour;
				mySave[64] = time_now.Minute;
				
				
				//SANITY BARRIER
				mySave[70] = PlayerDetails.mySanity;
				mySave[71] = PlayerDetails.CHANGED_DIFFICULTY;
				
				
				mySave[90] = PlayerDetails._A_killedSoldiers;
				mySave[91] = PlayerDetails._A_killedZombies;
				mySave[92] = PlayerDetails._A_killedMonsters;
				mySave[93] = PlayerDetails._A_audioLogs_read;
				mySave[94] = PlayerDetails._A_weaponUpgrade;
				mySave[95] = PlayerDetails._A_weapontPaint;
				mySave[96] = PlayerDetails._A_Grenades;
				mySave[97] = PlayerDetails._A_CrowbarKills;
				mySave[98] = PlayerDetails._A_Safes;
				
				// The main file is written before the checkpoint copies below, so each copy holds
				// exactly the same array.
				ES3.Save<int[]>("BENEATH", mySave, "MySave/save.txt");
				
				WorkBench_Save.SendMessage("SaveWeapons");
				
				
				// Each listed checkpoint ID writes a copy to Path_to_Save plus
				// "LostCity_n/save.txt" and sends SaveWeapons_LostCity the value n plus 1, for
				// example ID 82 gives folder LostCity_1 and argument 2. IDs that are not listed,
				// such as 84, produce no copy.
				if(currentSaveID == 82) {
					string tempPath = Path_to_Save+"LostCity_1/save.txt";
					ES3.Save<int[]>("BENEATH", mySave, tempPath);
					WorkBench_Save.SendMessage("SaveWeapons_LostCity",2);
				}
				if(currentSaveID == 83) {
					string tempPath = Path_to_Save+"LostCity_2/save.txt";
					ES3.Save<int[]>("BENEATH", mySave, tempPath);
					WorkBench_Save.SendMessage("SaveWeapons_LostCity",3);
				}
				if(currentSaveID == 88) {
					string tempPath = Path_to_Save+"LostCity_3/save.txt";
					ES3.Save<int[]>("BENEATH", mySave, tempPath);
					WorkBench_Save.SendMessage("SaveWeapons_LostCity",4);
				}
				if(currentSaveID == 90) {
					string tempPath = Path_to_Save+"LostCity_4/save.txt";
					ES3.Save<int[]>("BENEATH", mySave, tempPath);
					WorkBench_Save.SendMessage("SaveWeapons_LostCity",5);
				}
				if(currentSaveID == 91) {
					string tempPath = Path_to_Save+"LostCity_5/save.txt";
					ES3.Save<int[]>("BENEATH", mySave, tempPath);
					WorkBench_Save.SendMessage("SaveWeapons_LostCity",6);
				}
				if(currentSaveID == 92) {
					string tempPath = Path_to_Save+"LostCity_6/save.txt";
					ES3.Save<int[]>("BENEATH", mySave, tempPath);
					WorkBench_Save.SendMessage("SaveWeapons_LostCity",7);
				}
				if(currentSaveID == 96) {
					string tempPath = Path_to_Save+"LostCity_7/save.txt";
					ES3.Save<int[]>("BENEATH", mySave, tempPath);
					WorkBench_Save.SendMessage("SaveWeapons_LostCity",8);
				}
				if(currentSaveID == 98) {
					string tempPath = Path_to_Save+"LostCity_8/save.txt";
					ES3.Save<int[]>("BENEATH", mySave, tempPath);
					WorkBench_Save.SendMessage("SaveWeapons_LostCity",9);
				}
				if(currentSaveID == 100) {
					string tempPath = Path_to_Save+"LostCity_9/save.txt";
					ES3.Save<int[]>("BENEATH", mySave, tempPath);
					WorkBench_Save.SendMessage("SaveWeapons_LostCity",10);
				}
				if(currentSaveID == 102) {
					string tempPath = Path_to_Save+"LostCity_10/save.txt";
					ES3.Save<int[]>("BENEATH", mySave, tempPath);
					WorkBench_Save.SendMessage("SaveWeapons_LostCity",11);
				}
				
				
				
				// This path does not start with Path_to_Save, unlike the Lost City copies, so it
				// is resolved by ES3 on its own.
				if(currentSaveID == 200) {
					string tempPath = "MySaves/EndBauer/EndBauer_0/save.txt";
					ES3.Save<int[]>("BENEATH", mySave, tempPath);
					WorkBench_Save.SendMessage("SaveWeapons_EndBauer",1);
				}
				
				
				// These per-floor saves take currentFloor and run only after a save that passed
				// the checkpoint check, not on a level change.
				SaveBarrelExplode(currentFloor);
				SaveWood(currentFloor);
				SaveCE_Break(currentFloor);
				SavePickups(currentFloor);
				SaveStatues(currentFloor);
				
				SaveAI(currentFloor,currentSaveID);
			
		}
		
	}
	
	
	/// <summary>
	/// Writes both arguments to the Unity console and changes no state.
	/// </summary>
	public void LoadAI(int _currentFloor, int _currentSaveID) {
		Debug.Log(_currentFloor);
		Debug.Log(_currentSaveID);
	}
	/// <summary>
	/// Has an empty body, so the SaveAI call at the end of QuickSaveN stores nothing.
	/// </summary>
	public void SaveAI(int _currentFloor, int _currentSaveID) {
		
	}
	
	
	
	/// <summary>
	/// Reads blocks of six myAI values (position x, y, z, then Euler x, y, z) for each of Soldier1
	/// to Soldier5 that is non-null on mySquad, in that order, so a missing soldier takes no space
	/// in the sequence. The first block increments the index once before its first read. _currentAI
	/// is passed by value, so the position reached is not returned to the caller.
	/// </summary>
	public void LoadSoldiers(int _currentAI, SquadManager mySquad) {
		Vector3 tempPos, tempEul;
		if(mySquad.Soldier1!=null) {
			_currentAI++;
			tempPos.x = myAI[_currentAI];
			_currentAI++;
			tempPos.y = myAI[_currentAI];
			_currentAI++;
			tempPos.z = myAI[_currentAI];
			_currentAI++;
			
			tempEul.x = myAI[_currentAI];
			_currentAI++;
			tempEul.y = myAI[_currentAI];
			_currentAI++;
			tempEul.z = myAI[_currentAI];
			_currentAI++;
			
			// The values are applied to tempSquadSoldiers, while the null checks above are made on
			// mySquad.
			tempSquadSoldiers.Soldier1.transform.position = tempPos;
			tempSquadSoldiers.Soldier1.transform.eulerAngles = tempEul;
		}
		if(mySquad.Soldier2!=null) {
			tempPos.x = myAI[_currentAI];
			_currentAI++;
			tempPos.y = myAI[_currentAI];
			_currentAI++;
			tempPos.z = myAI[_currentAI];
			_currentAI++;
			
			tempEul.x = myAI[_currentAI];
			_currentAI++;
			tempEul.y = myAI[_currentAI];
			_currentAI++;
			tempEul.z = myAI[_currentAI];
			_currentAI++;
			
			tempSquadSoldiers.Soldier2.transform.position = tempPos;
			tempSquadSoldiers.Soldier2.transform.eulerAngles = tempEul;
		}
		if(mySquad.Soldier3!=null) {
			tempPos.x = myAI[_currentAI];
			_currentAI++;
			tempPos.y = myAI[_currentAI];
			_currentAI++;
			tempPos.z = myAI[_currentAI];
			_currentAI++;
			
			tempEul.x = myAI[_currentAI];
			_currentAI++;
			tempEul.y = myAI[_currentAI];
			_currentAI++;
			tempEul.z = myAI[_currentAI];
			_currentAI++;
			
			tempSquadSoldiers.Soldier3.transform.position = tempPos;
			tempSquadSoldiers.Soldier3.transform.eulerAngles = tempEul;
		}
		if(mySquad.Soldier4!=null) {
			tempPos.x = myAI[_currentAI];
			_currentAI++;
			tempPos.y = myAI[_currentAI];
			_currentAI++;
			tempPos.z = myAI[_currentAI];
			_currentAI++;
			
			tempEul.x = myAI[_currentAI];
			_currentAI++;
			tempEul.y = myAI[_currentAI];
			_currentAI++;
			tempEul.z = myAI[_currentAI];
			_currentAI++;
			
			tempSquadSoldiers.Soldier4.transform.position = tempPos;
			tempSquadSoldiers.Soldier4.transform.eulerAngles = tempEul;
		}
		
		if(mySquad.Soldier5!=null) {
			tempPos.x = myAI[_currentAI];
			_currentAI++;
			tempPos.y = myAI[_currentAI];
			_currentAI++;
			tempPos.z = myAI[_currentAI];
			_currentAI++;
			
			tempEul.x = myAI[_currentAI];
			_currentAI++;
			tempEul.y = myAI[_currentAI];
			_currentAI++;
			tempEul.z = myAI[_currentAI];
			_currentAI++;
			
			tempSquadSoldiers.Soldier5.transform.position = tempPos;
			tempSquadSoldiers.Soldier5.transform.eulerAngles = tempEul;
		}
	}
	/// <summary>
	/// Writes six floats for each non-null soldier, position x, y, z and then Euler angles x, y, z,
	/// starting at _currentAI. For example, with Soldier2 null, Soldier3's block starts at
	/// _currentAI + 6. Because the index is a value parameter, the caller must work out for itself
	/// where the next free slot is. Unity returns eulerAngles in degrees from 0 to 360, so an angle
	/// of -90 is stored as 270.
	/// </summary>
	public void SaveSoldiers(int _currentAI, SquadManager _mySquad) {
		
		if(_mySquad.Soldier1!=null) {
			// myAI has to be large enough for six entries per present soldier from the start
			// index; a short array throws IndexOutOfRangeException part way through and leaves the
			// earlier slots already written.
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
		if(_mySquad.Soldier2!=null) {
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
		if(_mySquad.Soldier3!=null) {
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
		if(_mySquad.Soldier4!=null) {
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
		if(_mySquad.Soldier5!=null) {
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
	
	//////////ZOMBIES///////////
	public void LoadZombie(int _currentAI, ZombieManager mySquad) {
		// Reads seven myAI values for each non-null zombie Z1 to Z12 in order: position x, y, z,
		// Euler x, y, z, then one value passed to setDead. As with the soldiers, the first block
		// increments the index before its first read, and null members take no space. For example,
		// with Z1 and Z2 present and a start index of 0, Z2 starts at index 8.
		Vector3 tempPos, tempEul;
		if(mySquad.Z1!=null) {
			_currentAI++;
			tempPos.x = myAI[_currentAI];
			_currentAI++;
			tempPos.y = myAI[_currentAI];
			_currentAI++;
			tempPos.z = myAI[_currentAI];
			_currentAI++;
			
			tempEul.x = myAI[_currentAI];
			_currentAI++;
			tempEul.y = myAI[_currentAI];
			_currentAI++;
			tempEul.z = myAI[_currentAI];
			_currentAI++;
			
			// Position is set before rotation; each is assigned as a whole Vector3 built from the
			// values just read.
			tempSquad.Z1.transform.position = tempPos;
			
			tempSquad.Z1.transform.eulerAngles = tempEul;
			
			// The seventh value is read at the current index and the index is moved past it only
			// afterwards, so the next zombie starts right after it.
			tempSquad.Z1.SendMessage("setDead",myAI[_currentAI]);
			_currentAI++;
		}
		if(mySquad.Z2!=null) {
			tempPos.x = myAI[_currentAI];
			_currentAI++;
			tempPos.y = myAI[_currentAI];
			_currentAI++;
			tempPos.z = myAI[_currentAI];
			_currentAI++;
			
			tempEul.x = myAI[_currentAI];
			_currentAI++;
			tempEul.y = myAI[_currentAI];
			_currentAI++;
			tempEul.z = myAI[_currentAI];
			_currentAI++;
			
			tempSquad.Z2.transform.position = tempPos;
			
			tempSquad.Z2.transform.eulerAngles = tempEul;
			
			// Same as for Z1, the value after the rotation goes to setDead, which by Unity's
			// defaults logs an error if no component on Z2 has that method.
			tempSquad.Z2.SendMessage("setDead",myAI[_currentAI]);
			_currentAI++;
		}
		if(mySquad.Z3!=null) {
			tempPos.x = myAI[_currentAI];
			_currentAI++;
			tempPos.y = myAI[_currentAI];
			_currentAI++;
			tempPos.z = myAI[_currentAI];
			_currentAI++;
			
			tempEul.x = myAI[_currentAI];
			_currentAI++;
			tempEul.y = myAI[_currentAI];
			_currentAI++;
			tempEul.z = myAI[_currentAI];
			_currentAI++;
			
			tempSquad.Z3.transform.position = tempPos;
			
			tempSquad.Z3.transform.eulerAngles = tempEul;
			
			// Each later zombie block repeats the seven value step, so adding a member means
			// adding one more block here and keeping the save side in the same order.
			tempSquad.Z3.SendMessage("setDead",myAI[_currentAI]);
			_currentAI++;
		}
		
		if(mySquad.Z4!=null) {
			tempPos.x = myAI[_currentAI];
			_currentAI++;
			tempPos.y = myAI[_currentAI];
			_currentAI++;
			tempPos.z = myAI[_currentAI];
			_currentAI++;
			
			tempEul.x = myAI[_currentAI];
			_currentAI++;
			tempEul.y = myAI[_currentAI];
			_currentAI++;
			tempEul.z = myAI[_currentAI];
			_currentAI++;
			
			tempSquad.Z4.transform.position = tempPos;
			
			tempSquad.Z4.transform.eulerAngles = tempEul;
			
			tempSquad.Z4.SendMessage("setDead",myAI[_currentAI]);
			_currentAI++;
		}
		if(mySquad.Z5!=null) {
			tempPos.x = myAI[_currentAI];
			_currentAI++;
			tempPos.y = myAI[_currentAI];
			_currentAI++;
			tempPos.z = myAI[_currentAI];
			_currentAI++;
			
			tempEul.x = myAI[_currentAI];
			_currentAI++;
			tempEul.y = myAI[_currentAI];
			_currentAI++;
			tempEul.z = myAI[_currentAI];
			_currentAI++;
			
			tempSquad.Z5.transform.position = tempPos;
			
			tempSquad.Z5.transform.eulerAngles = tempEul;
			
			tempSquad.Z5.SendMessage("setDead",myAI[_currentAI]);
			_currentAI++;
		}
		if(mySquad.Z6!=null) {
			tempPos.x = myAI[_currentAI];
			_currentAI++;
			tempPos.y = myAI[_currentAI];
			_currentAI++;
			tempPos.z = myAI[_currentAI];
			_currentAI++;
			
			tempEul.x = myAI[_currentAI];
			_currentAI++;
			tempEul.y = myAI[_currentAI];
			_currentAI++;
			tempEul.z = myAI[_currentAI];
			_currentAI++;
			
			tempSquad.Z6.transform.position = tempPos;
			
			tempSquad.Z6.transform.eulerAngles = tempEul;
			
			tempSquad.Z6.SendMessage("setDead",myAI[_currentAI]);
			_currentAI++;
		}
		if(mySquad.Z7!=null) {
			tempPos.x = myAI[_currentAI];
			_currentAI++;
			tempPos.y = myAI[_currentAI];
			_currentAI++;
			tempPos.z = myAI[_currentAI];
			_currentAI++;
			
			tempEul.x = myAI[_currentAI];
			_currentAI++;
			tempEul.y = myAI[_currentAI];
			_currentAI++;
			tempEul.z = myAI[_currentAI];
			_currentAI++;
			
			tempSquad.Z7.transform.position = tempPos;
			
			tempSquad.Z7.transform.eulerAngles = tempEul;
			
			tempSquad.Z7.SendMessage("setDead",myAI[_currentAI]);
			_currentAI++;
		}
		if(mySquad.Z8!=null) {
			tempPos.x = myAI[_currentAI];
			_currentAI++;
			tempPos.y = myAI[_currentAI];
			_currentAI++;
			tempPos.z = myAI[_currentAI];
			_currentAI++;
			
			tempEul.x = myAI[_currentAI];
			_currentAI++;
			tempEul.y = myAI[_currentAI];
			_currentAI++;
			tempEul.z = myAI[_currentAI];
			_currentAI++;
			
			tempSquad.Z8.transform.position = tempPos;
			
			tempSquad.Z8.transform.eulerAngles = tempEul;
			
			tempSquad.Z8.SendMessage("setDead",myAI[_currentAI]);
			_currentAI++;
		}
		if(mySquad.Z9!=null) {
			tempPos.x = myAI[_currentAI];
			_currentAI++;
			tempPos.y = myAI[_currentAI];
			_currentAI++;
			tempPos.z = myAI[_currentAI];
			_currentAI++;
			
			tempEul.x = myAI[_currentAI];
			_currentAI++;
			tempEul.y = myAI[_currentAI];
			_currentAI++;
			tempEul.z = myAI[_currentAI];
			_currentAI++;
			
			tempSquad.Z9.transform.position = tempPos;
			
			tempSquad.Z9.transform.eulerAngles = tempEul;
			
			tempSquad.Z9.SendMessage("setDead",myAI[_currentAI]);
			_currentAI++;
		}
		if(mySquad.Z10!=null) {
			tempPos.x = myAI[_currentAI];
			_currentAI++;
			tempPos.y = myAI[_currentAI];
			_currentAI++;
			tempPos.z = myAI[_currentAI];
			_currentAI++;
			
			tempEul.x = myAI[_currentAI];
			_currentAI++;
			tempEul.y = myAI[_currentAI];
			_currentAI++;
			tempEul.z = myAI[_currentAI];
			_currentAI++;
			
			tempSquad.Z10.transform.position = tempPos;
			
			tempSquad.Z10.transform.eulerAngles = tempEul;
			
			tempSquad.Z10.SendMessage("setDead",myAI[_currentAI]);
			_currentAI++;
		}
		if(mySquad.Z11!=null) {
			tempPos.x = myAI[_currentAI];
			_currentAI++;
			tempPos.y = myAI[_currentAI];
			_currentAI++;
			tempPos.z = myAI[_currentAI];
			_currentAI++;
			
			tempEul.x = myAI[_currentAI];
			_currentAI++;
			tempEul.y = myAI[_currentAI];
			_currentAI++;
			tempEul.z = myAI[_currentAI];
			_currentAI++;
			
			tempSquad.Z11.transform.position = tempPos;
			
			tempSquad.Z11.transform.eulerAngles = tempEul;
			
			tempSquad.Z11.SendMessage("setDead",myAI[_currentAI]);
			_currentAI++;
		}
		if(mySquad.Z12!=null) {
			tempPos.x = myAI[_currentAI];
			_currentAI++;
			tempPos.y = myAI[_currentAI];
			_currentAI++;
			tempPos.z = myAI[_currentAI];
			_currentAI++;
			
			tempEul.x = myAI[_currentAI];
			_currentAI++;
			tempEul.y = myAI[_currentAI];
			_currentAI++;
			tempEul.z = myAI[_currentAI];
			_currentAI++;
			
			tempSquad.Z12.transform.position = tempPos;
			
			tempSquad.Z12.transform.eulerAngles = tempEul;
			
			// Z12 is the last member read; anything written to myAI after its block is not read by
			// this method.
			tempSquad.Z12.SendMessage("setDead",myAI[_currentAI]);
			_currentAI++;
		}
		
	}
}
