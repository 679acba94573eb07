/*
 * Writes and restores checkpoint saves through the ES3 library. QuickSaveN reads the existing main
 * save and decides whether the current checkpoint may overwrite it. If so, it packs player state
 * into the fixed-index int array mySave and writes it to the main save file, plus a per-checkpoint
 * folder copy for mapped checkpoint IDs. It then asks other objects to save weapons and calls the
 * per-floor object savers. SaveLights and LoadLights are one such saver pair: lights are flattened
 * into triples in mySaveLights and matched back by ID.
 */
using UnityEngine;
using System.Collections;
using System;

public partial class QuickSave_Bravedex : MonoBehaviour
{
/// <summary>
/// Checkpoint number LoadLights uses to pick a Bravedex folder when Load_Custom_Level is set; the
/// default -1 matches no entry in the folder table, so the folder name stays empty.
/// </summary>
private int Load_Custom_Slot = -1;
/// <summary>
/// Root for the per-checkpoint copies; a folder name and a file name are appended, e.g.
/// "MySaves/Bravedex/" + "Bravedex_3" + "/bravedex_saveL2.txt".
/// </summary>
public string Path_to_Save = "MySaves/Bravedex/";

/// <summary>
/// Main save record with a fixed meaning per index set in QuickSaveN: 0 level, 1 floor, 2
/// checkpoint ID, 3 to 28 weapon flags, 29 to 44 ammo and status, 50 and 51 parts, 60 to 64 save
/// time, 70 and 71, 90 to 98 counters. Indices must stay stable for existing save files to read
/// correctly.
/// </summary>
public int[] mySave = new int[100];
/// <summary>
/// Flat light records of three ints each (ID, damaged flag, LightHit), so 600 entries hold 200
/// lights.
/// </summary>
public int[] mySaveLights = new int[600];
public int[] mySaveBarrelExplode = new int[300];
public int[] mySaveMonitors = new int[1000];
public float[] mySavePipes = new float[5000];
public int[] myCementBreak = new int[300];
public int[] myGlass = new int[1000];
public int[] myWoodd = new int[1200];
public int[] myWoodBreak = new int[300];
public float[] myAI = new float[200];
public bool[] mySafes = new bool[10];

/// <summary>
/// Records are written in scene-search order; LoadLights finds each light by ID, so that order does
/// not matter when reading back.
/// </summary>
public void SaveLights(int id)
{
	DynaLights hit;
	GameObject[] _Lights;
	_Lights = GameObject.FindGameObjectsWithTag ("LightsBlow");
	int zz = 0;
	// Each light with a DynaLights component adds three entries; e.g. the second such light fills
	// indices 3, 4 and 5. Tagged objects without the component add nothing and do not advance zz.
	foreach (GameObject obj in _Lights) {
		hit = obj.GetComponent<DynaLights>();
		if (hit) {
			mySaveLights[zz] = hit.ID;
			zz++;

			// Stored as 1 or 0 because the array is int; LoadLights treats only 1 as damaged.
			if (hit.Damaged) {
				mySaveLights[zz] = 1;		
			}else{
				mySaveLights[zz] = 0;
			}
			zz++;

			mySaveLights[zz] = hit.LightHit;
			zz++;

		}
	}

	// The slot id picks the file; an id other than 1, 2 or 3 writes no slot file.
	if (id == 1) {
		ES3.Save<int[]>("BENEATH_Lights", mySaveLights, "MySave/bravedex_saveL1.txt");	
	} else if (id == 2) {
		ES3.Save<int[]>("BENEATH_Lights", mySaveLights, "MySave/bravedex_saveL2.txt");	
	} else if (id == 3) {
		ES3.Save<int[]>("BENEATH_Lights", mySaveLights, "MySave/bravedex_saveL3.txt");	
	}

    // Only these checkpoint IDs get a numbered Bravedex folder. Any other ID leaves the name empty
    // and skips the copy.
    string _foldername = "";
    if(currentSaveID == 4) {
     _foldername = "Bravedex_1";
    } 
   if(currentSaveID == 6) {
     _foldername = "Bravedex_2";
    } 
   if(currentSaveID == 8) {
     _foldername = "Bravedex_3";
    } 
   if(currentSaveID == 9) {
     _foldername = "Bravedex_4";
    } 
   if(currentSaveID == 10) {
     _foldername = "Bravedex_5";
    } 
   if(currentSaveID == 11) {
     _foldername = "Bravedex_6";
    } 
   if(currentSaveID == 12) {
     _foldername = "Bravedex_7";
    } 
   if(currentSaveID == 13) {
     _foldername = "Bravedex_8";
    } 
   if(currentSaveID == 14) {
     _foldername = "Bravedex_9";
    } 
   if(currentSaveID == 15) {
     _foldername = "Bravedex_10";
    } 
   if(currentSaveID == 17) {
     _foldername = "Bravedex_11";
    } 
   if(currentSaveID == 19) {
     _foldername = "Bravedex_12";
    } 
   if(currentSaveID == 21) {
     _foldername = "Bravedex_13";
    } 

    // The same array is written a second time into the checkpoint folder, using the same file
    // names as the slot files so LoadLights can read either location with the same id.
    if(_foldername != "") {

		if (id == 1) {
			string _file_path = Path_to_Save+_foldername+"/bravedex_saveL1.txt";
			ES3.Save<int[]>("BENEATH_Lights", mySaveLights, _file_path);	
		} else if (id == 2) {
			string _file_path = Path_to_Save+_foldername+"/bravedex_saveL2.txt";
			ES3.Save<int[]>("BENEATH_Lights", mySaveLights, _file_path);	
		} else if (id == 3) {
			string _file_path = Path_to_Save+_foldername+"/bravedex_saveL3.txt";
			ES3.Save<int[]>("BENEATH_Lights", mySaveLights, _file_path);	
		}
	
   }
}

/// <summary>
/// Fills mySaveLights from either the slot file or a Bravedex folder copy, then pushes damage and
/// hit values back onto lights found by tag. If the chosen file does not exist, the lights are left
/// untouched.
/// </summary>
public void LoadLights(int id)
{
	

	DynaLights hit;

	GameObject[] _Lights;

	bool found_file = false;

	// Load_Custom_Level switches the source from the plain slot file to the folder copy keyed by
	// Load_Custom_Slot.
	if (!Load_Custom_Level) {
		if (id == 1) {
			if (ES3.FileExists ("MySave/bravedex_saveL1.txt")) {
				mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySave/bravedex_saveL1.txt");
				found_file = true;
			}
		} else if (id == 2) {
			if (ES3.FileExists ("MySave/bravedex_saveL2.txt")) {
				mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySave/bravedex_saveL2.txt");
				found_file = true;
			}
		} else if (id == 3) {
			if (ES3.FileExists ("MySave/bravedex_saveL3.txt")) {
				mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySave/bravedex_saveL3.txt");
				found_file = true;
			}
		}
	} else {
		// Same checkpoint-to-folder table as SaveLights, so a copy written at checkpoint 8 is read
		// back from Bravedex_3. With no match the path becomes Path_to_Save followed directly by
		// "/bravedex_saveL1.txt" (or L2, L3).
		string _foldername = "";
		if (Load_Custom_Slot == 4) {
			_foldername = "Bravedex_1";
		}
		if (Load_Custom_Slot == 6) {
			_foldername = "Bravedex_2";
		}
		if (Load_Custom_Slot == 8) {
			_foldername = "Bravedex_3";
		}
		if (Load_Custom_Slot == 9) {
			_foldername = "Bravedex_4";
		}
		if (Load_Custom_Slot == 10) {
			_foldername = "Bravedex_5";
		}
		if (Load_Custom_Slot == 11) {
			_foldername = "Bravedex_6";
		}
		if (Load_Custom_Slot == 12) {
			_foldername = "Bravedex_7";
		}
		if (Load_Custom_Slot == 13) {
			_foldername = "Bravedex_8";
		}
		if (Load_Custom_Slot == 14) {
			_foldername = "Bravedex_9";
		}
		if (Load_Custom_Slot == 15) {
			_foldername = "Bravedex_10";
		}
		if (Load_Custom_Slot == 17) {
			_foldername = "Bravedex_11";
		}
		if (Load_Custom_Slot == 19) {
			_foldername = "Bravedex_12";
		}
		if (Load_Custom_Slot == 21) {
			_foldername = "Bravedex_13";
		}
		if (id == 1) {
			string _file_path = Path_to_Save + _foldername + "/bravedex_saveL1.txt";
			if (ES3.FileExists (_file_path)) {
				mySaveLights = ES3.Load<int[]>("BENEATH_Lights", _file_path);
				found_file = true;
			}
		} else if (id == 2) {
			string _file_path = Path_to_Save + _foldername + "/bravedex_saveL2.txt";
			if (ES3.FileExists (_file_path)) {
				mySaveLights = ES3.Load<int[]>("BENEATH_Lights", _file_path);
				found_file = true;
			}
		} else if (id == 3) {
			string _file_path = Path_to_Save + _foldername + "/bravedex_saveL3.txt";
			if (ES3.FileExists (_file_path)) {
				mySaveLights = ES3.Load<int[]>("BENEATH_Lights", _file_path);
				found_file = true;
			}
		}
	}

	// FindGameObjectsWithTag returns only active objects, so only lights active at this moment are
	// restored.
	if (found_file) {

	_Lights = GameObject.FindGameObjectsWithTag ("LightsBlow");
	foreach (GameObject obj in _Lights) {

		hit = obj.GetComponent<DynaLights>();
		if (hit) {
			// Steps over triples by their first entry; i stays below 590, so the last triple
			// checked starts at 588 and reads up to index 590.
			for (int i=0;i<590;i+=3) {

				if (mySaveLights[i] == hit.ID) {
					// Inside a match, i is advanced by hand to the flag and then to the hit value
					// of the same triple.
					i++;
					if (mySaveLights[i] == 1) {
					hit.setDamage(true);
					} else {
						hit.setDamage(false);
					}
					i++;
					hit.setHit(mySaveLights[i]);

					// Ends the scan after the first match: the following i += 3 gives 1003, which
					// fails i < 590.
					i=1000;

				}
			}
		  }

	    }
	}
}

/// <summary>
/// Started by QuickSaveN so the save icon stays visible for one second of scaled game time before
/// being hidden.
/// </summary>
IEnumerator _HideSaveIcon() {
yield return new WaitForSeconds(1f);
  SavingIcon.active = false;
}

public void QuickSaveN () {

    // Reset on every call; only the checks below can set it.
    advance = false;

	// The stored record is loaded first so its checkpoint ID can be compared. If no file exists,
	// only index 2 is zeroed and the rest of mySave keeps its current values.
	if (ES3.FileExists ("MySave/save.txt")) {
		mySave = ES3.Load<int[]> ("BENEATH", "MySave/save.txt");
	} else {
      mySave[2] = 0;
	}

	Debug.Log (currentSaveID);
	Debug.Log (mySave[2]);
	Debug.Log (mySave[0]);
 

	// A save overwrites only when it is further along: with stored ID 8, currentSaveID 9 saves but
	// 6 does not. A stored level of 1 or the special flag also forces the save.
	if (currentSaveID > mySave[2]) {
		advance = true;
	}
	if(mySave[0] == 1 || special) {
    advance = true;
  }
	Debug.Log (advance);
  if (advance) {

   SavingIcon.active = true;

   StartCoroutine(_HideSaveIcon());

  // Indices assigned from here on are rewritten from current state; values loaded above survive
  // only in indices not set here or by SaveSafe.
  mySave[0] = currentLevel;
  mySave[1] = currentFloor;
  mySave[2] = currentSaveID;

  // Each bool becomes 1 or 0 at its own index, from 3 through 28.
  if(PlayerDetails.SmallSMG == true) { 
     mySave[3] = 1; 
  } else {
     mySave[3] = 0;
  }

  if(PlayerDetails.PistolGunP == true) { 
     mySave[4] = 1; 
  } else {
     mySave[4] = 0;
  }

  if(PlayerDetails.Glock_Active == true) { 
     mySave[5] = 1; 
  } else {
     mySave[5] = 0;
  }

  if(PlayerDetails.Beretta_Active == true) { 
     mySave[6] = 1; 
  } else {
     mySave[6] = 0;
  }

  if(PlayerDetails.Magnum_Active == true) { 
     mySave[7] = 1; 
  } else {
     mySave[7] = 0;
  }

  if(PlayerDetails.MachineGunP == true) { 
     mySave[8] = 1; 
  } else {
     mySave[8] = 0;
  }

  if(PlayerDetails.ShotGunP == true) { 
     mySave[9] = 1; 
  } else {
     mySave[9] = 0;
  }

  if(PlayerDetails.DoubleS_Active == true) { 
     mySave[10] = 1; 
  } else {
     mySave[10] = 0;
  }

  if(PlayerDetails.SingleS_Active == true) { 
     mySave[11] = 1; 
  } else {
     mySave[11] = 0;
  }

  if(PlayerDetails.Scar_Active == true) { 
     mySave[12] = 1; 
  } else {
     mySave[12] = 0;
  }

  if(PlayerDetails.HK416_Active == true) { 
     mySave[13] = 1; 
  } else {
     mySave[13] = 0;
  }

  if(PlayerDetails.AK15_Active == true) { 
     mySave[14] = 1; 
  } else {
     mySave[14] = 0;
  }

  if(PlayerDetails.MP9_Active == true) { 
     mySave[15] = 1; 
  } else {
     mySave[15] = 0;
  }
  if(PlayerDetails.MP5_Active == true) { 
     mySave[16] = 1; 
  } else {
     mySave[16] = 0;
  }
  if(PlayerDetails.Uzi_Active == true) { 
     mySave[17] = 1; 
  } else {
     mySave[17] = 0;
  }

  if(PlayerDetails.First_Time_Glock == true) { 
     mySave[18] = 1; 
  } else {
     mySave[18] = 0;
  }

  if(PlayerDetails.First_Time_Beretta == true) { 
     mySave[19] = 1; 
  } else {
     mySave[19] = 0;
  }

  if(PlayerDetails.First_Time_Magnum == true) { 
     mySave[20] = 1; 
  } else {
     mySave[20] = 0;
  }

  if(PlayerDetails.First_Time_DoubleShotgun == true) { 
     mySave[21] = 1; 
  } else {
     mySave[21] = 0;
  }

  if(PlayerDetails.First_Time_Shotgun == true) { 
     mySave[22] = 1; 
  } else {
     mySave[22] = 0;
  }

  if(PlayerDetails.First_Time_HK416 == true) { 
     mySave[23] = 1; 
  } else {
     mySave[23] = 0;
  }

  if(PlayerDetails.First_Time_AK15 == true) { 
     mySave[24] = 1; 
  } else {
     mySave[24] = 0;
  }

  if(PlayerDetails.First_Time_Scar == true) { 
     mySave[25] = 1; 
  } else {
     mySave[25] = 0;
  }

  if(PlayerDetails.First_Time_MP9 == true) { 
     mySave[26] = 1; 
  } else {
     mySave[26] = 0;
  }
  if(PlayerDetails.First_Time_MP15 == true) { 
     mySave[27] = 1; 
  } else {
     mySave[27] = 0;
  }
  if(PlayerDetails.First_Time_Uzi == true) { 
     mySave[28] = 1; 
  } else {
     mySave[28] = 0;
  }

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
  // Health is cast to int, so any fractional part is dropped before storing.
  mySave[42] = (int)PlayerDetails.myHealth;

  mySave[43] = PlayerDetails.ActiveGun;

  mySave[44] = PlayerDetails.Medic_amt;

  mySave[50] = PlayerDetails._WeaponParts;
  mySave[51] = PlayerDetails._PaintParts;

  // Local time is stored as separate day, month, year, hour and minute values at 60 to 64.
  DateTime time = DateTime.Now;
  mySave[60] = time.Day;
  mySave[61] = time.Month;
  mySave[62] = time.Year;
  mySave[63] = time.Hour;
  mySave[64] = time.Minute;

  mySave[70] = PlayerDetails.mySanity;

  mySave[71] = PlayerDetails.CHANGED_DIFFICULTY;

  // Runs before mySave is written below, so any change it makes to mySave is included in the saved
  // file.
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

	// The main save file is written on every advancing save; the folder copies below are extra.
	ES3.Save<int[]>("BENEATH", mySave, "MySave/save.txt");

    // Sent before any folder copy; each mapped checkpoint then writes its own record copy and
    // sends a numbered SaveWeapons_Bravedex message, e.g. checkpoint 9 writes Bravedex_4/save.txt
    // and sends 4.
    WorkBench_Save.SendMessage("SaveWeapons");

    if(currentSaveID == 4) {
    string _file_path = Path_to_Save+"Bravedex_1"+"/save.txt";
	ES3.Save<int[]>("BENEATH", mySave, _file_path);
    WorkBench_Save.SendMessage("SaveWeapons_Bravedex", 1);
    }

    if(currentSaveID == 6) {
    string _file_path = Path_to_Save+"Bravedex_2"+"/save.txt";
	ES3.Save<int[]>("BENEATH", mySave, _file_path);
    WorkBench_Save.SendMessage("SaveWeapons_Bravedex", 2);
    }

    if(currentSaveID == 8) {
    string _file_path = Path_to_Save+"Bravedex_3"+"/save.txt";
	ES3.Save<int[]>("BENEATH", mySave, _file_path);
    WorkBench_Save.SendMessage("SaveWeapons_Bravedex", 3);
    }

    if(currentSaveID == 9) {
    string _file_path = Path_to_Save+"Bravedex_4"+"/save.txt";
	ES3.Save<int[]>("BENEATH", mySave, _file_path);
    WorkBench_Save.SendMessage("SaveWeapons_Bravedex", 4);
    }

    if(currentSaveID == 10) {
    string _file_path = Path_to_Save+"Bravedex_5"+"/save.txt";
	ES3.Save<int[]>("BENEATH", mySave, _file_path);
    WorkBench_Save.SendMessage("SaveWeapons_Bravedex", 5);
    }

    if(currentSaveID == 11) {
    string _file_path = Path_to_Save+"Bravedex_6"+"/save.txt";
	ES3.Save<int[]>("BENEATH", mySave, _file_path);
    WorkBench_Save.SendMessage("SaveWeapons_Bravedex", 6);
    }

    if(currentSaveID == 12) {
    string _file_path = Path_to_Save+"Bravedex_7"+"/save.txt";
	ES3.Save<int[]>("BENEATH", mySave, _file_path);
    WorkBench_Save.SendMessage("SaveWeapons_Bravedex", 7);
    }

    if(currentSaveID == 13) {
    string _file_path = Path_to_Save+"Bravedex_8"+"/save.txt";
	ES3.Save<int[]>("BENEATH", mySave, _file_path);
    WorkBench_Save.SendMessage("SaveWeapons_Bravedex", 8);
    }
    if(currentSaveID == 14) {
    string _file_path = Path_to_Save+"Bravedex_9"+"/save.txt";
	ES3.Save<int[]>("BENEATH", mySave, _file_path);
    WorkBench_Save.SendMessage("SaveWeapons_Bravedex", 9);
    }
    if(currentSaveID == 15) {
    string _file_path = Path_to_Save+"Bravedex_10"+"/save.txt";
	ES3.Save<int[]>("BENEATH", mySave, _file_path);
    WorkBench_Save.SendMessage("SaveWeapons_Bravedex", 10);
    }
    if(currentSaveID == 17) {
    string _file_path = Path_to_Save+"Bravedex_11"+"/save.txt";
	ES3.Save<int[]>("BENEATH", mySave, _file_path);
    WorkBench_Save.SendMessage("SaveWeapons_Bravedex", 11);
    }
    if(currentSaveID == 19) {
    string _file_path = Path_to_Save+"Bravedex_12"+"/save.txt";
	ES3.Save<int[]>("BENEATH", mySave, _file_path);
    WorkBench_Save.SendMessage("SaveWeapons_Bravedex", 12);
    }
    if(currentSaveID == 21) {
    string _file_path = Path_to_Save+"Bravedex_13"+"/save.txt";
	ES3.Save<int[]>("BENEATH", mySave, _file_path);
    WorkBench_Save.SendMessage("SaveWeapons_Bravedex", 13);
    }

      // Checkpoint 34 writes into the Cysatro save tree instead of a Bravedex folder.
      if(currentSaveID == 34) {
    string _file_path = "MySaves/Cysatro/Cysatro_0/save.txt";
	ES3.Save<int[]>("BENEATH", mySave, _file_path);
     WorkBench_Save.SendMessage("SaveWeapons_Cysatro", 1);
    }


  // The floor selects the culling object and the slot id for every saver; a floor other than 1, 2
  // or 3 saves no scene objects. Lights, glass, pipes, monitors and barrels are saved between
  // EnableAll_Lights and EnableCulling, since the tag search in SaveLights skips inactive objects.
  if(currentFloor == 1) {

  myCulling_lv3.SendMessage("EnableAll_Lights");
  SaveLights(1);
   SaveGlass(1);
   SavePipes(1);
   SaveMonitors(1);
   SaveBarrelExplode(1);
  myCulling_lv3.SendMessage("EnableCulling");
  SaveLockers(1);
   SaveWood(1);
  SaveCE_Break(1);
  SaveWoodenTables(1);
  SavePickups(1);
  // SaveAI receives the floor and checkpoint ID instead of a slot id.
  SaveAI(currentFloor,currentSaveID);
  SaveGameLogic(1);

  } else if(currentFloor == 2) {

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
  SaveAI(currentFloor,currentSaveID);
  SaveGameLogic(2);

  } else if(currentFloor == 3) {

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
  SaveAI(currentFloor,currentSaveID);

  }

 }

}

/// <summary>
/// The save that ButtonElevatorUp_2 sends before it loads LoadBravedex1 (checkpoint 30, floor 5):
/// QuickSaveN without the advance test, since the scene it loads resumes from this save.
/// </summary>
public void QuickSave_Special () {
  // Makes QuickSaveN save even when the checkpoint ID is not higher than the stored one; cleared
  // right after so later calls use the normal test.
  special = true;
  QuickSaveN();
  special = false;
}
/// <summary>
/// Read by QuickSaveN's advance check; stays false except while QuickSave_Special runs.
/// </summary>
bool special;

}
