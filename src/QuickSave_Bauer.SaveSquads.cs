/*
 * Writes the player's progress into the int array mySave and stores it with ES3 under the key
 * "BENEATH", both in a fixed file and in a per-slot folder under Path_to_Save, then saves the
 * objects of the current floor. QuickSaveN is the entry point: it compares currentSaveID with the
 * save ID already on disk and writes only when progress moves forward or no level has been
 * recorded yet. On floor 3 it calls SaveAI, which stores squad soldier transforms as a flat float
 * array through SaveSoldiers; LoadAI and LoadSoldiers read that same layout back, so the two pairs
 * must agree slot by slot. SavePickups stores every ItemsPick in the scene as eight floats each.
 */
using UnityEngine;
using System;
using System.Xml.Serialization;

public partial class QuickSave_Bauer : MonoBehaviour {

	public void QuickSaveN() {
		// The flag starts false on every call, so a save happens only if one of the two checks
		// below sets it.
		advance = false;
		if (ES3.FileExists("MySave/save.txt")) {
			// The array on disk replaces mySave, so any slots this method does not write keep the
			// values from the last save.
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
		} else {
			// With no save file, clearing slot 2 lets any positive currentSaveID pass the next
			// check. The other slots keep whatever mySave already held in memory.
			mySave [2] = 0;
		}


		// Example: if the stored ID is 5, currentSaveID 3 is skipped and 7 is saved. An equal ID
		// is skipped too.
		if (currentSaveID > mySave[2]) {
			advance = true;
		}

		// Slot 0 holds the level, so a zero there means no level has been recorded and the save
		// goes ahead whatever the ID.
		if (mySave [0] == 0) {
			advance = true;
		}

		if (advance) {

			// The icon is shown before the write. _HideSaveIcon runs as a coroutine, so it does
			// not block the save below.
			SavingIcon.active = true;
			StartCoroutine (_HideSaveIcon ());
			Debug.Log ("quick saving");
			// Slots 0 to 2 hold level, floor and save ID. Slot 2 is the value that later calls
			// compare against.
			mySave [0] = currentLevel;
			mySave [1] = currentFloor;
			mySave [2] = currentSaveID;

			// Slots 3 to 28 each hold 1 or 0 for one flag, in the order of the checks below.
			if (PlayerDetails.SmallSMG) {
				mySave [3] = 1;
			} else {
				mySave [3] = 0;
			}

			if (PlayerDetails.PistolGunP) {
				mySave [4] = 1;
			} else {
				mySave [4] = 0;
			}

			if (PlayerDetails.Glock_Active) {
				mySave [5] = 1;
			} else {
				mySave [5] = 0;
			}

			if (PlayerDetails.Beretta_Active) {
				mySave [6] = 1;
			} else {
				mySave [6] = 0;
			}

			if (PlayerDetails.Magnum_Active) {
				mySave [7] = 1;
			} else {
				mySave [7] = 0;
			}

			if (PlayerDetails.MachineGunP) {
				mySave [8] = 1;
			} else {
				mySave [8] = 0;
			}

			if (PlayerDetails.ShotGunP) {
				mySave [9] = 1;
			} else {
				mySave [9] = 0;
			}

			if (PlayerDetails.DoubleS_Active) {
				mySave [10] = 1;
			} else {
				mySave [10] = 0;
			}

			if (PlayerDetails.SingleS_Active) {
				mySave [11] = 1;
			} else {
				mySave [11] = 0;
			}

			if (PlayerDetails.Scar_Active) {
				mySave [12] = 1;
			} else {
				mySave [12] = 0;
			}

			if (PlayerDetails.HK416_Active) {
				mySave [13] = 1;
			} else {
				mySave [13] = 0;
			}

			if (PlayerDetails.AK15_Active) {
				mySave [14] = 1;
			} else {
				mySave [14] = 0;
			}

			if (PlayerDetails.MP9_Active) {
				mySave [15] = 1;
			} else {
				mySave [15] = 0;
			}

			if (PlayerDetails.MP5_Active) {
				mySave [16] = 1;
			} else {
				mySave [16] = 0;
			}

			if (PlayerDetails.Uzi_Active) {
				mySave [17] = 1;
			} else {
				mySave [17] = 0;
			}

			if (PlayerDetails.First_Time_Glock) {
				mySave [18] = 1;
			} else {
				mySave [18] = 0;
			}

			if (PlayerDetails.First_Time_Beretta) {
				mySave [19] = 1;
			} else {
				mySave [19] = 0;
			}

			if (PlayerDetails.First_Time_Magnum) {
				mySave [20] = 1;
			} else {
				mySave [20] = 0;
			}

			if (PlayerDetails.First_Time_DoubleShotgun) {
				mySave [21] = 1;
			} else {
				mySave [21] = 0;
			}

			if (PlayerDetails.First_Time_Shotgun) {
				mySave [22] = 1;
			} else {
				mySave [22] = 0;
			}

			if (PlayerDetails.First_Time_HK416) {
				mySave [23] = 1;
			} else {
				mySave [23] = 0;
			}

			if (PlayerDetails.First_Time_AK15) {
				mySave [24] = 1;
			} else {
				mySave [24] = 0;
			}

			if (PlayerDetails.First_Time_Scar) {
				mySave [25] = 1;
			} else {
				mySave [25] = 0;
			}

			if (PlayerDetails.First_Time_MP9) {
				mySave [26] = 1;
			} else {
				mySave [26] = 0;
			}

			if (PlayerDetails.First_Time_MP15) {
				mySave [27] = 1;
			} else {
				mySave [27] = 0;
			}

			if (PlayerDetails.First_Time_Uzi) {
				mySave [28] = 1;
			} else {
				mySave [28] = 0;
			}


			// Slots 29 to 44 copy counts straight from PlayerDetails.
			mySave [29] = PlayerDetails.MachineGun_Total_Ammo_762;
			mySave [30] = PlayerDetails.MachineGun_Current_Clip_762;
			mySave [31] = PlayerDetails.MachineGun_Total_Ammo;
			mySave [32] = PlayerDetails.MachineGun_Current_Clip;
			mySave [33] = PlayerDetails.Pistol_Total_Ammo;
			mySave [34] = PlayerDetails.Pistol_Current_Clip;
			mySave [35] = PlayerDetails.Shotgun_Total_Ammo;
			mySave [36] = PlayerDetails.Shotgun_Current_Clip;
			mySave [37] = PlayerDetails.smg9_current_clip;
			mySave [38] = PlayerDetails.smg9_total_clip;
			mySave [39] = PlayerDetails.magnum_current_clip;
			mySave [40] = PlayerDetails.magnum_total_clip;
			mySave [41] = PlayerDetails.numGrenades;
			// The int cast drops any fractional part of the health value, so 57.9 is stored as 57.
			mySave [42] = (int)PlayerDetails.myHealth;
			mySave [43] = PlayerDetails.ActiveGun;
			mySave [44] = PlayerDetails.Medic_amt;
			// Slots 45 to 49, 52 to 59, 65 to 69 and 72 to 89 are not written here and carry over
			// from the loaded array.
			mySave [50] = PlayerDetails._WeaponParts;
			mySave [51] = PlayerDetails._PaintParts;

			// The local date and time are stored in slots 60 to 64, to the minute, with no
			// seconds.
			DateTime time = DateTime.Now;
		
			mySave [60] = time.Day;
			mySave [61] = time.Month;
			mySave [62] = time.Year;
			mySave [63] = time.Hour;
			mySave [64] = time.Minute;

			mySave [70] = PlayerDetails.mySanity;
			mySave [71] = PlayerDetails.CHANGED_DIFFICULTY;

			mySave [90] = PlayerDetails._A_killedSoldiers;
			mySave [91] = PlayerDetails._A_killedZombies;
			mySave [92] = PlayerDetails._A_killedMonsters;
			mySave [93] = PlayerDetails._A_audioLogs_read;
			mySave [94] = PlayerDetails._A_weaponUpgrade;
			mySave [95] = PlayerDetails._A_weapontPaint;
			mySave [96] = PlayerDetails._A_Grenades;
			mySave [97] = PlayerDetails._A_CrowbarKills;
			mySave [98] = PlayerDetails._A_Safes;

			// The fixed file is written on every forward save. The per-slot copy below exists only
			// for the IDs listed.
			ES3.Save<int[]> ("BENEATH", mySave, "MySave/save.txt");

			// IDs with no branch here, such as 2 and 6, get only the fixed file.
			if (currentSaveID == 1) {
				string a = Path_to_Save + "Bauer_1/save.txt";
				ES3.Save<int[]> ("BENEATH", mySave, a);
			} else if (currentSaveID == 3) {
				string a = Path_to_Save + "Bauer_3/save.txt";
				ES3.Save<int[]> ("BENEATH", mySave, a);
			} else if (currentSaveID == 4) {
				string a = Path_to_Save + "Bauer_4/save.txt";
				ES3.Save<int[]> ("BENEATH", mySave, a);
			} else if (currentSaveID == 5) {
				string a = Path_to_Save + "Bauer_5/save.txt";
				ES3.Save<int[]> ("BENEATH", mySave, a);
			} else if (currentSaveID == 7) {
				string a = Path_to_Save + "Bauer_7/save.txt";
				ES3.Save<int[]> ("BENEATH", mySave, a);
			} else if (currentSaveID == 8) {
				string a = Path_to_Save + "Bauer_8/save.txt";
				ES3.Save<int[]> ("BENEATH", mySave, a);
			} else if (currentSaveID == 9) {
				string a = Path_to_Save + "Bauer_9/save.txt";
				ES3.Save<int[]> ("BENEATH", mySave, a);
			} else if (currentSaveID == 10) {
				string a = Path_to_Save + "Bauer_10/save.txt";
				ES3.Save<int[]> ("BENEATH", mySave, a);
			}


			// On floor 0 only the player array is saved, and no floor objects.
			if (currentFloor == 0) {
				Debug.Log ("saved");
				return;
			}

			// On floor 2, pickups are saved only when the save ID is 7.
			if (currentFloor == 2) {
				if (currentSaveID == 7) {
					SavePickups (currentFloor);	
				}
			}
			// On floor 3 every object kind is saved. SaveAI then acts only when the save ID is 9.
			if (currentFloor == 3) {
				SaveLights (currentFloor);
				SaveGlass (currentFloor);
				SavePipes (currentFloor);
				SaveMonitors (currentFloor);
				SaveBarrelExplode (currentFloor);
				SaveLockers (currentFloor);
				SaveWood (currentFloor);
				SaveCE_Break (currentFloor);
				SaveWoodenTables (currentFloor);
				SavePickups (currentFloor);
				SaveAI (currentFloor, currentSaveID);
			}
		}
	}


	/// <summary>
	/// Restores squad soldier positions only on floor 3 with save ID 9 or 10, reading the layout
	/// that SaveAI writes.
	/// </summary>
	public void LoadAI(int _currentFloor,int _currentSaveID){
		if (_currentFloor == 3) {
			if (_currentSaveID == 9 || _currentSaveID == 10) {
				// Without a custom level the fixed file is read. With one, the Bauer_9 folder is
				// read even when the ID is 10.
				if (!Load_Custom_Level) {
					if (ES3.FileExists ("MySave/Bauer_AI0.txt")) {
						// The AI objects are switched on as soon as the file exists, even if the
						// load then returns null.
						AI0Folder.active = true;
						AI0.active = true;
						AI0_Solo.active = true;
						myAI = ES3.Load<float[]> ("BENEATH_AI", "MySave/Bauer_AI0.txt");
						if (myAI != null) {
							// LoadSoldiers null-checks its parameter but moves the soldiers
							// through tempSquadSoldiers, so both must refer to this same
							// component.
							tempSquadSoldiers = AI0.GetComponent<SquadManager> ();
							LoadSoldiers (0, tempSquadSoldiers);
						}
					}
				} else {
					string a = "";
					a = "Bauer_9";

					string v = Path_to_Save + a + "/Bauer_AI0.txt";
					if (ES3.FileExists (v)) {
						AI0Folder.active = true;
						AI0.active = true;
						AI0_Solo.active = true;
						myAI = ES3.Load<float[]> ("BENEATH_AI", v);
						if (myAI != null) {
							tempSquadSoldiers = AI0.GetComponent<SquadManager> ();
							LoadSoldiers (0, tempSquadSoldiers);
						}
					}
				}
			}
		}

	}

	/// <summary>
	/// Saves the AI only on floor 3 with save ID 9, to the fixed file and to the Bauer_9 folder.
	/// </summary>
	public void SaveAI(int _currentFloor,int _currentSaveID){
		int _currentAI = 0;
		if (_currentFloor == 3) {
			if (_currentSaveID == 9) {
				Debug.Log ("Saving AI");
				_currentAI = 0;
				AI0Folder.active = true;

				//Set the first ai array to the numOfSoldiers
				tempSquadSoldiers = AI0.GetComponent<SquadManager> ();
				// Slot 0 holds the squad count. With five soldiers at six floats each, myAI needs
				// at least 31 slots.
				myAI [_currentAI] = tempSquadSoldiers.numSoldiers;
				_currentAI++;
				// Soldier data starts at index 1, right after the count.
				SaveSoldiers (_currentAI, tempSquadSoldiers);

				ES3.Save<float[]> ("BENEATH_AI", myAI, "MySave/Bauer_AI0.txt");	
				string a = "";
				a = "Bauer_9";

				string v = Path_to_Save + a + "/Bauer_AI0.txt";
				ES3.Save<float[]> ("BENEATH_AI", myAI, v);	
			}
		}
	}

	/// <summary>
	/// Reads six floats per present soldier (position xyz, then rotation xyz) starting after index
	/// 0.
	/// </summary>
	public void LoadSoldiers(int _currentAI,SquadManager mySquad){
		Vector3 _pos, _rotation;
		// The first read is preceded by an increment so that index 0, which holds the squad count
		// written by SaveAI, is skipped whether or not Soldier1 is present. Position x of the
		// first present soldier is therefore read from index 1.
		_currentAI++;
		// Absent soldiers take no slots, so the same soldiers must be non-null at load as at save,
		// or the values shift onto the wrong soldier.
		if (mySquad.Soldier1 != null) {
			_pos.x = myAI [_currentAI];
			_currentAI++;
			_pos.y = myAI [_currentAI];
			_currentAI++;
			_pos.z = myAI [_currentAI];
			_currentAI++;
			_rotation.x = myAI [_currentAI];
			_currentAI++;
			_rotation.y = myAI [_currentAI];
			_currentAI++;
			_rotation.z = myAI [_currentAI];
			_currentAI++;


			// Rotation is applied as euler angles in degrees, the same form SaveSoldiers reads
			// from eulerAngles.
			tempSquadSoldiers.Soldier1.transform.position = _pos;
			tempSquadSoldiers.Soldier1.transform.eulerAngles = _rotation;

		}
		if (mySquad.Soldier2 != null) {
			_pos.x = myAI [_currentAI];
			_currentAI++;
			_pos.y = myAI [_currentAI];
			_currentAI++;
			_pos.z = myAI [_currentAI];
			_currentAI++;
			_rotation.x = myAI [_currentAI];
			_currentAI++;
			_rotation.y = myAI [_currentAI];
			_currentAI++;
			_rotation.z = myAI [_currentAI];
			_currentAI++;

			tempSquadSoldiers.Soldier2.transform.position = _pos;
			tempSquadSoldiers.Soldier2.transform.eulerAngles = _rotation;
		}
		if (mySquad.Soldier3 != null) {
			_pos.x = myAI [_currentAI];
			_currentAI++;
			_pos.y = myAI [_currentAI];
			_currentAI++;
			_pos.z = myAI [_currentAI];
			_currentAI++;
			_rotation.x = myAI [_currentAI];
			_currentAI++;
			_rotation.y = myAI [_currentAI];
			_currentAI++;
			_rotation.z = myAI [_currentAI];
			_currentAI++;

			tempSquadSoldiers.Soldier3.transform.position = _pos;
			tempSquadSoldiers.Soldier3.transform.eulerAngles = _rotation;
		}
		if (mySquad.Soldier4 != null) {
			_pos.x = myAI [_currentAI];
			_currentAI++;
			_pos.y = myAI [_currentAI];
			_currentAI++;
			_pos.z = myAI [_currentAI];
			_currentAI++;
			_rotation.x = myAI [_currentAI];
			_currentAI++;
			_rotation.y = myAI [_currentAI];
			_currentAI++;
			_rotation.z = myAI [_currentAI];
			_currentAI++;

			tempSquadSoldiers.Soldier4.transform.position = _pos;
			tempSquadSoldiers.Soldier4.transform.eulerAngles = _rotation;
		}
		if (mySquad.Soldier5 != null) {
			_pos.x = myAI [_currentAI];
			_currentAI++;
			_pos.y = myAI [_currentAI];
			_currentAI++;
			_pos.z = myAI [_currentAI];
			_currentAI++;
			_rotation.x = myAI [_currentAI];
			_currentAI++;
			_rotation.y = myAI [_currentAI];
			_currentAI++;
			_rotation.z = myAI [_currentAI];
			_currentAI++;

			tempSquadSoldiers.Soldier5.transform.position = _pos;
			tempSquadSoldiers.Soldier5.transform.eulerAngles = _rotation;
		}
	}

	/// <summary>
	/// Writes six floats per non-null soldier, packed with no gaps.
	/// </summary>
	public void SaveSoldiers(int _currentAI,SquadManager _mySquad){
		// Example: with only Soldier1 and Soldier3 set, Soldier1 fills slots 1 to 6 and Soldier3
		// fills 7 to 12.
		if (_mySquad.Soldier1 != null) {
			myAI [_currentAI] = _mySquad.Soldier1.transform.position.x;
			_currentAI++;

			myAI [_currentAI] = _mySquad.Soldier1.transform.position.y;
			_currentAI++;

			myAI [_currentAI] = _mySquad.Soldier1.transform.position.z;
			_currentAI++;

			myAI [_currentAI] = _mySquad.Soldier1.transform.eulerAngles.x;
			_currentAI++;
			myAI [_currentAI] = _mySquad.Soldier1.transform.eulerAngles.y;
			_currentAI++;
			myAI [_currentAI] = _mySquad.Soldier1.transform.eulerAngles.z;
			_currentAI++;
		}
		if (_mySquad.Soldier2 != null) {
			myAI [_currentAI] = _mySquad.Soldier2.transform.position.x;
			_currentAI++;

			myAI [_currentAI] = _mySquad.Soldier2.transform.position.y;
			_currentAI++;

			myAI [_currentAI] = _mySquad.Soldier2.transform.position.z;
			_currentAI++;

			myAI [_currentAI] = _mySquad.Soldier2.transform.eulerAngles.x;
			_currentAI++;
			myAI [_currentAI] = _mySquad.Soldier2.transform.eulerAngles.y;
			_currentAI++;
			myAI [_currentAI] = _mySquad.Soldier2.transform.eulerAngles.z;
			_currentAI++;
		}
		if (_mySquad.Soldier3 != null) {
			myAI [_currentAI] = _mySquad.Soldier3.transform.position.x;
			_currentAI++;

			myAI [_currentAI] = _mySquad.Soldier3.transform.position.y;
			_currentAI++;

			myAI [_currentAI] = _mySquad.Soldier3.transform.position.z;
			_currentAI++;

			myAI [_currentAI] = _mySquad.Soldier3.transform.eulerAngles.x;
			_currentAI++;
			myAI [_currentAI] = _mySquad.Soldier3.transform.eulerAngles.y;
			_currentAI++;
			myAI [_currentAI] = _mySquad.Soldier3.transform.eulerAngles.z;
			_currentAI++;
		}
		if (_mySquad.Soldier4 != null) {
			myAI [_currentAI] = _mySquad.Soldier4.transform.position.x;
			_currentAI++;

			myAI [_currentAI] = _mySquad.Soldier4.transform.position.y;
			_currentAI++;

			myAI [_currentAI] = _mySquad.Soldier4.transform.position.z;
			_currentAI++;

			myAI [_currentAI] = _mySquad.Soldier4.transform.eulerAngles.x;
			_currentAI++;
			myAI [_currentAI] = _mySquad.Soldier4.transform.eulerAngles.y;
			_currentAI++;
			myAI [_currentAI] = _mySquad.Soldier4.transform.eulerAngles.z;
			_currentAI++;
		}
		if (_mySquad.Soldier5 != null) {
			myAI [_currentAI] = _mySquad.Soldier5.transform.position.x;
			_currentAI++;

			myAI [_currentAI] = _mySquad.Soldier5.transform.position.y;
			_currentAI++;

			myAI [_currentAI] = _mySquad.Soldier5.transform.position.z;
			_currentAI++;

			myAI [_currentAI] = _mySquad.Soldier5.transform.eulerAngles.x;
			_currentAI++;
			myAI [_currentAI] = _mySquad.Soldier5.transform.eulerAngles.y;
			_currentAI++;
			myAI [_currentAI] = _mySquad.Soldier5.transform.eulerAngles.z;
			_currentAI++;
		}
	}


	/// <summary>
	/// Flattens every ItemsPick in the scene into myPickups, then saves it to a fixed file and a
	/// per-slot folder chosen by id.
	/// </summary>
	public void SavePickups(int id) {
		
		//Save Pickups
		ItemsPick itempick;
		int pos = 0;
		foreach (var item in FindObjectsOfType(typeof(ItemsPick)))
		{
			// The found object is cast to Component so that the ItemsPick on its GameObject can be
			// fetched.
			itempick = (item as Component).gameObject.GetComponent<ItemsPick> ();
				// Each item takes eight slots: id, SaveID, position xyz and rotation xyz. With
				// three items, the second item's SaveID sits at index 9 and pos ends at 24.
				myPickups [pos] = itempick.id;
			pos ++;
			myPickups [pos] = itempick.SaveID;
			pos ++;
				myPickups [pos] = itempick.transform.position.x;
			pos ++;
					myPickups [pos] = itempick.transform.position.y;
			pos ++;
					myPickups [pos] = itempick.transform.position.z;
			pos ++;
					myPickups [pos] = itempick.transform.eulerAngles.x;
			pos ++;
					myPickups [pos] = itempick.transform.eulerAngles.y;
			pos ++;
					myPickups [pos] = itempick.transform.eulerAngles.z;
			pos ++;
		}


			// Every slot after the last item, up to the end of the array, is filled with -100, so a
			// shorter list does not leave entries from an earlier save behind. Each item takes 8
			// floats, so the array must hold 8 floats per item.
			for (int i = pos; i < myPickups.Length; i++) {
				myPickups [i] = -100;
			}
		// QuickSaveN passes the floor number as id. Ids other than 1 to 3 write no file in either
		// location.
		if (id == 1) {
			ES3.Save<float[]> ("BENEATH_Pickup", myPickups, "MySave/Bauer_Pup1.txt");
		} else if(id == 2){
			ES3.Save<float[]> ("BENEATH_Pickup", myPickups, "MySave/Bauer_Pup2.txt");
		} else if(id == 3){
			ES3.Save<float[]> ("BENEATH_Pickup", myPickups, "MySave/Bauer_Pup3.txt");
		}

		// Maps the save ID to its folder name, using the same set of IDs as QuickSaveN.
		string a = "";
		if (currentSaveID == 1) {
			a = "Bauer_1";
		}
		if (currentSaveID == 3) {
			a = "Bauer_3";
		}
		if (currentSaveID == 4) {
			a = "Bauer_4";
		}
		if (currentSaveID == 5) {
			a = "Bauer_5";
		}
		if (currentSaveID == 7) {
			a = "Bauer_7";
		}
		if (currentSaveID == 8) {
			a = "Bauer_8";
		}
		if (currentSaveID == 9) {
			a = "Bauer_9";
		}
		if (currentSaveID == 10) {
			a = "Bauer_10";
		}
		// Each floor has its own pickup file inside the slot folder, alongside that slot's
		// save.txt.
		if (id == 1) {
			string v = Path_to_Save + a + "/Bauer_Pup1.txt";
			ES3.Save<float[]> ("BENEATH_Pickup", myPickups, v);	
		}
		else if(id == 2){
			string v = Path_to_Save + a + "/Bauer_Pup2.txt";
			ES3.Save<float[]> ("BENEATH_Pickup", myPickups, v);	
		}
		else if(id == 3){
			string v = Path_to_Save + a + "/Bauer_Pup3.txt";
			ES3.Save<float[]> ("BENEATH_Pickup", myPickups, v);	
		}
	}

}
