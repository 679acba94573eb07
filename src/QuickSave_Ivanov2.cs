/*
 * Saves and restores one level's progress through ES3. Player weapons, ammo, health and counters
 * travel in the 100-int mySave array, and each kind of world object (lights, glass, wood, cement,
 * tables, barrels, monitors, pipes, cabinets, pickups, soldier squads, a safe) travels in its own
 * array and file. QuickLoad_ID_from_SaveSlot sets Load_Custom_Level and Load_Custom_Slot, and the
 * loaders reached through LoadLevelData read them to choose between MySave/ and a slot folder.
 * Every load runs LoadData before LoadInventory, which equips from the flags LoadData copied.
 * QuickSaveN, QuickSaveN_noCheck and QuickSave_AfterLoad write everything back, keyed by
 * currentSaveID.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Holds the scene objects each checkpoint switches on or off. Each saver and its loader must use
/// the same ES3 key (BENEATH, BENEATH_AI, BENEATH_Glass and so on) and the same file name, or the
/// load finds nothing.
/// </summary>
public class QuickSave_Ivanov2 : MonoBehaviour {

	public player_manager myPlayerManager;
	/// <summary>
	/// Shown at the start of each save and hidden again by _HideSaveIcon one second later.
	/// </summary>
	public GameObject SavingIcon;
	
	public GameObject theBlack;
	
	/// <summary>
	/// The load paths switch on LEVEL1, its two culling objects and the level pickup folder before
	/// any saved data is applied to them.
	/// </summary>
	public GameObject LEVEL1;
	public GameObject myCulling_lv1;
	public GameObject myCulling_lv1_TRIGGERS;
		
	public GameObject myLevel1PickupFolder;
	
	public GameObject myPlayer;
	/// <summary>
	/// Teleported to each checkpoint's spawn point. Its CharacterController is switched off for the
	/// whole load and switched on again at the end.
	/// </summary>
	public GameObject fpsPlayer;
	public GameObject myUI;
		
	/// <summary>
	/// Player record: [0] level, [1] floor, [2] save ID, [3]–[28] weapon and first-pickup flags as
	/// 1 or 0, [29]–[44] ammo, grenades, health, active gun and medkits, [50]–[51] parts, [60]–[64]
	/// save date and time, [70] sanity, [71] CHANGED_DIFFICULTY, [90]–[98] the _A_ counters. An ES3
	/// load replaces the whole array with the one in the file.
	/// </summary>
	public int[] mySave = new int[100]; 
	/// <summary>
	/// Triples of light ID, damaged flag (1 or 0) and LightHit, so the 600 slots hold 200 lights.
	/// </summary>
	public int[] mySaveLights = new int[600]; 
	/// <summary>
	/// Pairs of barrel ID and exploded flag. The 300 slots give room for 150 barrels.
	/// </summary>
	public int[] mySaveBarrelExplode = new int[300]; 
	/// <summary>
	/// Pairs of cabinet ID and open flag. The 200 slots give room for 100 cabinets.
	/// </summary>
	public int[] mySaveCabinets = new int[200]; 	 
	/// <summary>
	/// Pairs of monitor ID and done flag. The 1000 slots give room for 500 monitors.
	/// </summary>
	public int[] mySaveMonitors = new int[1000]; 
	/// <summary>
	/// One 13-float record per pipe: the ID, then the position and Euler angles of smoke 1, then
	/// those of smoke 2, with zeros where a smoke is gone. The 5000 slots hold 384 pipes. IDs
	/// stored as floats compare exactly for whole numbers up to 16,777,216.
	/// </summary>
	public float[] mySavePipes = new float[5000]; 		
		
	/// <summary>
	/// Cement pieces, glass and wood hold a flat list of the IDs of pieces that are already broken.
	/// The savers mark the slots past the current count unused with int.MinValue, which no ID
	/// matches.
	/// </summary>
	public int[] myCementBreak = new int[300];
	public int[] myGlass = new int[1000];
	public int[] myWoodd = new int[1200];
	/// <summary>
	/// Wooden tables are saved as triples of ID, joint1 present and joint2 present, and only for
	/// tables that have lost at least one joint. The slots past them are marked with int.MinValue.
	/// </summary>
	public int[] myWoodBreak = new int[300];
	/// <summary>
	/// Squad record shared by the soldier and zombie methods. Slot 0 holds numSoldiers. Then each
	/// soldier present takes 6 floats (position and Euler angles), or each zombie takes 7 (the same
	/// plus a dead flag). The array is reused for every squad.
	/// </summary>
	public float[] myAI = new float[200];
	public int[] myGameLogic = new int[20];
	
	/// <summary>
	/// Checkpoint number that the load and save paths branch on. Slot-folder copies are written
	/// only for 2, 3, 4 and 31. QuickSaveN compares this value with the stored mySave[2].
	/// </summary>
	public int currentSaveID;
	/// <summary>
	/// Passed to LoadAI and SaveAI, which only log it. QuickSaveN stores it in mySave[1].
	/// </summary>
	public int currentFloor;
	/// <summary>
	/// QuickSaveN stores it in mySave[0]. Every loader sets it to 3.
	/// </summary>
	public int currentLevel;
	
	/// <summary>
	/// One 8-float record per pickup: ItemsPick.id, SaveID, position and Euler angles. The 400
	/// slots hold 50 pickups, and SavePickups fills the rest with -100.
	/// </summary>
	public float[] myPickups = new float[400];
	
	/// <summary>
	/// Prefabs that LoadPickups instantiates when it rebuilds the saved pickups. The type code
	/// stored first in each record picks the prefab.
	/// </summary>
	public GameObject _Drugs;
	public GameObject _Glock;
	public GameObject _Beretta;
	public GameObject _Shotgun;
	public GameObject _DoubleShotgun;
	public GameObject _Scar;
	public GameObject _HK416;
	public GameObject _AK15;
	public GameObject _PistolAmmo_Box;
	public GameObject _ShotgunAmmoBox;
	public GameObject _SMG_10mm_Ammo;
	public GameObject _Scar_Ammo;	
	public GameObject _Grenades;
	public GameObject _Weapon_Parts1;
	public GameObject _Weapon_Parts2;
	public GameObject _Weapon_Parts3;
	public GameObject _PaintParts;
	
	public GameObject _Uzi;
	public GameObject _MP9;
	public GameObject _MP5;
	/// <summary>
	/// Every player field that goes into mySave is read from and written to this player_manager.
	/// </summary>
	public player_manager PlayerDetails;
	
	/// <summary>
	/// Every checkpoint branch switches off onStartL and stops the elevator start sound.
	/// </summary>
	public GameObject onStartL;
	public FMODUnity.StudioEventEmitter _elevatorStart;
	
	public GameObject Squad1;
	public GameObject AI0_Folder;
	public GameObject Squad_Manager0;
	
	public GameObject AI1_Folder;
	public GameObject Squad_Manager1;
	
	public GameObject handScanner6;
	public GameObject onOpenDoors;
	public GameObject AI_Talk0;
	
	public GameObject CloseDoorv1;
	public GameObject Security1;
	public GameObject Security2;
	public GameObject Security3;
	public GameObject Blake;
	
	public GameObject Squad2_Folder;
	public GameObject AI0_2;
	public GameObject AI0_2_squad;
	public GameObject AI_Trigger1;
	public GameObject AI_Trigger1_squad;
	public GameObject AI_Trigger2;
	public GameObject AI_Trigger2_squad;
		
	public GameObject AI_Trigger4;
	public GameObject AI_Trigger4_squad;
	public GameObject AI_Trigger3;
	public GameObject AI_Trigger3_squad;
	public GameObject myVent;
	public GameObject myVentTrigger;
	
	public GameObject Portal16Lights;
	
	public GameObject AI_EnableTrigger1;
	public GameObject AI_EnableTrigger2;
	public GameObject AI_EnableTrigger3;
	public GameObject AI_EnableTrigger4;
	public GameObject AI_EnableTrigger5;
	public GameObject AI_EnableTrigger6;
	public GameObject AI_EnableTrigger7;
	
	/// <summary>
	/// Checkpoint 31 shows ElevatorAnimated2 playing its Open clip. The other checkpoints show
	/// ElevatorStatic, and ElevatorAnimated is switched off in all of them.
	/// </summary>
	public GameObject ElevatorAnimated;
	public GameObject ElevatorAnimated2;
	public Animation Elevator2Anim;
	public GameObject ElevatorStatic;
	
	public GameObject theBlackB;
	public GameObject OpenDoor_2ndPass;
	public GameObject securityChief2;
	
	public GameObject _door10;
	public GameObject Blake2;
	public GameObject TalkChief1;
	public GameObject TalkChief2;
	public GameObject TalkBlake;
	public GameObject TalkBlake2;
	public GameObject WeaponsDown2;
	public GameObject WeaponsDown_1st;
	public GameObject WeaponsUp_1st;
	
	public GameObject CloseDoor;
	public GameObject CloseDoor2ndPass;
	
	public GameObject fakeElevatorButton;
	public GameObject realElevatorButton;
	
	public GameObject BreakGlass1;
	public GameObject BreakGlass2;
	public GameObject BreakGlass3;
	
	public GameObject _Dialog;
	public GameObject DropDead;
	public GameObject PlayWhispers;
	
	/// <summary>
	/// Only element 0 is used. It is true once a save found the safe door open, and SaveSafe never
	/// writes false.
	/// </summary>
	public bool[] mySafes = new bool[10];
	/// <summary>
	/// Safe whose Door_Open is saved and whose Open_Safe_From_Save is called on load. Each safe
	/// method tests this reference before using it, so with none assigned they do nothing.
	/// </summary>
	public KeyCode_ mySafe;
	
	/// <summary>
	/// Slot picked by QuickLoad_ID_from_SaveSlot, or -2 from the inventory loader. The per-kind
	/// loaders only have file branches for 2, 3, 4 and 31, so the default -1 selects none of them.
	/// </summary>
	int Load_Custom_Slot = -1;
	/// <summary>
	/// Set to true by QuickLoad_ID_from_SaveSlot and never cleared in this class. After a slot
	/// load, every later load by this instance reads slot or AI_Common files instead of MySave/.
	/// </summary>
	bool Load_Custom_Level;
	bool preloaded_5done;
	
	public GameObject ObjectiveController;
	public GameObject WorkBench_Save;
	/// <summary>
	/// Prefix for the slot copies the savers write. The loaders write the same folder out as
	/// literal paths, so both sides agree only while this keeps its default value.
	/// </summary>
	public string Path_to_Save = "MySaves/Ivanov/";
		
	/// <summary>
	/// QuickSaveN writes only when this value is greater than the stored mySave[2], unless the
	/// stored mySave[0] is 1.
	/// </summary>
	public void SetSaveID(int id)
	{
		currentSaveID = id;
	}
	/// <summary>
	/// QuickSaveN and QuickSaveN_noCheck store this in mySave[1].
	/// </summary>
	public void SetSaveFloor(int id)
	{
		currentFloor = id;
	}
	/// <summary>
	/// QuickSaveN and QuickSaveN_noCheck store this in mySave[0].
	/// </summary>
	public void SetSaveLevel(int id)
	{
		currentLevel = id;
	}
	
	/// <summary>
	/// Reloads the scene by name. LoadScene only finds it if the scene is listed in the build
	/// settings.
	/// </summary>
	public void QuickLoad()
	{
		SceneManager.LoadScene("ivanov_level2_IDs");
	}
		
	/// <summary>
	/// Copies mySave into PlayerDetails. A slot holding 1 sets a flag and any other value clears
	/// it. Numeric slots are copied straight across. The date slots 60–64 and slot 71 are written
	/// by the savers but not read here.
	/// </summary>
	void LoadData()
	{
		// Slots 3–17 hold the weapon ownership and active flags and 18–28 the first-pickup flags.
		// Every saver in this class writes them in this same order.
		if (mySave[3]==1)
		{
			PlayerDetails.SmallSMG = true;
		} else
		{
			PlayerDetails.SmallSMG = false;
		}
		
		if (mySave[4]==1)
		{
			PlayerDetails.PistolGunP = true;
		} else
		{
			PlayerDetails.PistolGunP = false;
		}
		if (mySave[5]==1)
		{
			PlayerDetails.Glock_Active = true;
		} else
		{
			PlayerDetails.Glock_Active = false;
		}
		if (mySave[6]==1)
		{
			PlayerDetails.Beretta_Active = true;
		} else
		{
			PlayerDetails.Beretta_Active = false;
		}
		if (mySave[7]==1)
		{
			PlayerDetails.Magnum_Active = true;
		} else
		{
			PlayerDetails.Magnum_Active = false;
		}
		
		if (mySave[8]==1)
		{
			PlayerDetails.MachineGunP = true;
		} else
		{
			PlayerDetails.MachineGunP = false;
		}
		
		if (mySave[9]==1)
		{
			PlayerDetails.ShotGunP = true;
		} else
		{
			PlayerDetails.ShotGunP = false;
		}
		if (mySave[10]==1)
		{
			PlayerDetails.DoubleS_Active = true;
		} else
		{
			PlayerDetails.DoubleS_Active = false;
		}
		if (mySave[11]==1)
		{
			PlayerDetails.SingleS_Active = true;
		} else
		{
			PlayerDetails.SingleS_Active = false;
		}
		if (mySave[12]==1)
		{
			PlayerDetails.Scar_Active = true;
		} else
		{
			PlayerDetails.Scar_Active = false;
		}
		if (mySave[13]==1)
		{
			PlayerDetails.HK416_Active = true;
		} else
		{
			PlayerDetails.HK416_Active = false;
		}
		if (mySave[14]==1)
		{
			PlayerDetails.AK15_Active = true;
		} else
		{
			PlayerDetails.AK15_Active = false;
		}
		
		if (mySave[15]==1)
		{
			PlayerDetails.MP9_Active = true;
		} else
		{
			PlayerDetails.MP9_Active = false;
		}
		if (mySave[16]==1)
		{
			PlayerDetails.MP5_Active = true;
		} else
		{
			PlayerDetails.MP5_Active = false;
		}
		if (mySave[17]==1)
		{
			PlayerDetails.Uzi_Active = true;
		} else
		{
			PlayerDetails.Uzi_Active = false;
		}
		
		if (mySave[18]==1)
		{
			PlayerDetails.First_Time_Glock = true;
		} else
		{
			PlayerDetails.First_Time_Glock = false;
		}
		if (mySave[19]==1)
		{
			PlayerDetails.First_Time_Beretta = true;
		} else
		{
			PlayerDetails.First_Time_Beretta = false;
		}
		if (mySave[20]==1)
		{
			PlayerDetails.First_Time_Magnum = true;
		} else
		{
			PlayerDetails.First_Time_Magnum = false;
		}
		if (mySave[21]==1)
		{
			PlayerDetails.First_Time_DoubleShotgun = true;
		} else
		{
			PlayerDetails.First_Time_DoubleShotgun = false;
		}
		if (mySave[22]==1)
		{
			PlayerDetails.First_Time_Shotgun = true;
		} else
		{
			PlayerDetails.First_Time_Shotgun = false;
		}
		if (mySave[23]==1)
		{
			PlayerDetails.First_Time_HK416 = true;
		} else
		{
			PlayerDetails.First_Time_HK416 = false;
		}
		if (mySave[24]==1)
		{
			PlayerDetails.First_Time_AK15 = true;
		} else
		{
			PlayerDetails.First_Time_AK15 = false;
		}
		if (mySave[25]==1)
		{
			PlayerDetails.First_Time_Scar = true;
		} else
		{
			PlayerDetails.First_Time_Scar = false;
		}
		if (mySave[26]==1)
		{
			PlayerDetails.First_Time_MP9 = true;
		} else
		{
			PlayerDetails.First_Time_MP9 = false;
		}
		if (mySave[27]==1)
		{
			PlayerDetails.First_Time_MP15 = true;
		} else
		{
			PlayerDetails.First_Time_MP15 = false;
		}
		if (mySave[28]==1)
		{
			PlayerDetails.First_Time_Uzi = true;
		} else
		{
			PlayerDetails.First_Time_Uzi = false;
		}
	
		// The _762 ammo pair is shown only by LoadInventory's AK15 branch. The plain MachineGun
		// pair below is shown by the Scar and HK416 branches.
		PlayerDetails.MachineGun_Total_Ammo_762 = mySave[29];
		PlayerDetails.MachineGun_Current_Clip_762 = mySave[30];
		
		PlayerDetails.MachineGun_Total_Ammo = mySave[31];
		PlayerDetails.MachineGun_Current_Clip = mySave[32];
		
		PlayerDetails.Pistol_Total_Ammo = mySave[33];
		PlayerDetails.Pistol_Current_Clip = mySave[34];
		
		PlayerDetails.Shotgun_Total_Ammo = mySave[35];
		PlayerDetails.Shotgun_Current_Clip = mySave[36];
		
		PlayerDetails.smg9_current_clip = mySave[37];
		PlayerDetails.smg9_total_clip = mySave[38];
		PlayerDetails.magnum_current_clip = mySave[39];
		PlayerDetails.magnum_total_clip = mySave[40];
		PlayerDetails.numGrenades = mySave[41];
		// Health is saved with an (int) cast, so a fraction is lost. For example, 57.8 saved comes
		// back as 57.
		PlayerDetails.myHealth = mySave[42];
		PlayerDetails.ActiveGun = mySave[43];
		PlayerDetails.Medic_amt = mySave[44];
		PlayerDetails._WeaponParts = mySave[50];
		PlayerDetails._PaintParts = mySave[51];
		
		PlayerDetails.mySanity = mySave[70];
		
		// ActiveGun -2 only shows the knife here. LoadInventory has no branch for -2, so this is
		// the only equip step it gets.
		if (PlayerDetails.ActiveGun == -2)
		{
			PlayerDetails.Knife.active = true;
		}
		// Crowbar and knife are granted on every load, whatever the save held.
		PlayerDetails.CrowbarP = true;
		PlayerDetails.hasKnife = true;
		
		
		PlayerDetails._A_killedSoldiers = mySave[90];
		PlayerDetails._A_killedZombies = mySave[91];
		PlayerDetails._A_killedMonsters = mySave[92];
		PlayerDetails._A_audioLogs_read = mySave[93];
		PlayerDetails._A_weaponUpgrade = mySave[94];
		PlayerDetails._A_weapontPaint = mySave[95];
		PlayerDetails._A_Grenades = mySave[96];
		PlayerDetails._A_CrowbarKills = mySave[97];
		PlayerDetails._A_Safes = mySave[98];
		
		// Sent last, once myHealth already holds the loaded value.
		myPlayer.SendMessage("AdjustHealth_Shader");
	}
	
	/// <summary>
	/// Equips the weapon named by the ActiveGun value LoadData restored: 0 pistols, 1 shotguns, 2
	/// rifles, 4 small SMGs. Any other value equips nothing. Within a group the first active flag,
	/// in the order tested, wins, and with none set nothing is shown. Each branch sets a negative
	/// fire timer, zeroes pickingWtime, sends clip and reserve counts as strings to the two ammo
	/// texts, shows the model and icon, and starts an idle animation.
	/// </summary>
	void LoadInventory()
	{
		// The double-barrel is tested first, so a save with both shotgun flags set equips the
		// double-barrel.
		if (PlayerDetails.ActiveGun==1)
		{
			if (PlayerDetails.DoubleS_Active)
			{
			
				string tempA="";
				PlayerDetails.ShotGunTimer =-1.4f;
				PlayerDetails.ActiveGun = 1;
				
				if (!PlayerDetails.myAmmo.active)
				{
					PlayerDetails.myAmmo.active = true;
				}
				PlayerDetails.pickingWtime = 0f;
				// Both shotgun kinds share Shotgun_Current_Clip and Shotgun_Total_Ammo.
				tempA = PlayerDetails.Shotgun_Current_Clip.ToString();
				PlayerDetails.myAmmo.SendMessage("UpdateText",tempA);
				tempA = PlayerDetails.Shotgun_Total_Ammo.ToString();
				PlayerDetails.myTotalAmmo.SendMessage("UpdateText",tempA);
				
				PlayerDetails._DoubleBarrelShotgun.active = true; 
				PlayerDetails.double_shotgun_icon.active = true;
				PlayerDetails._DoubleBarrelShotgun_Animation.Play("Shot_Idle");
			} else if (PlayerDetails.SingleS_Active)
			{
				string tempA="";
				PlayerDetails.ShotGunTimer =-1.4f;
				PlayerDetails.ActiveGun = 1;
				
				if (!PlayerDetails.myAmmo.active)
				{
					PlayerDetails.myAmmo.active = true;
				}
				PlayerDetails.pickingWtime = 0f;
				tempA = PlayerDetails.Shotgun_Current_Clip.ToString();
				PlayerDetails.myAmmo.SendMessage("UpdateText",tempA);
				tempA = PlayerDetails.Shotgun_Total_Ammo.ToString();
				PlayerDetails.myTotalAmmo.SendMessage("UpdateText",tempA);
				PlayerDetails._Shotgun.active = true;
				PlayerDetails.shotgun_icon.active = true;
				
				PlayerDetails._Shotgun.SendMessage("EquipFlash");
				PlayerDetails._Shotgun.SendMessage("Equip_Addon1");
				PlayerDetails._Shotgun.SendMessage("Equip_Addon2");
				PlayerDetails.Shotgun_Shoot.Play("ShotEmpty");
				
			}
		} else if (PlayerDetails.ActiveGun==0)
		{
			
			// Order is Glock, then Beretta, then Magnum. Glock and Beretta show the Pistol
			// counters.
			if (PlayerDetails.Glock_Active)
			{
				string tempA="";
				PlayerDetails.PistolGunTimer =-1f;
				PlayerDetails.ActiveGun = 0;
				if (!PlayerDetails.myAmmo.active)
				{
					PlayerDetails.myAmmo.active = true;
				}
				PlayerDetails.pickingWtime = 0f;
				tempA = PlayerDetails.Pistol_Current_Clip.ToString();
				PlayerDetails.myAmmo.SendMessage("UpdateText",tempA);
				tempA = PlayerDetails.Pistol_Total_Ammo.ToString();
				PlayerDetails.myTotalAmmo.SendMessage("UpdateText",tempA);
				PlayerDetails._Pistol.active = true;
				PlayerDetails.pistol_icon.active = true;
				PlayerDetails.Pistolgun_Shoot.Play("ShotEmpty");
			} else if (PlayerDetails.Beretta_Active)
			{
				string tempA="";
				PlayerDetails.PistolGunTimer =-1f;
				PlayerDetails.ActiveGun = 0;
				if (!PlayerDetails.myAmmo.active)
				{
					PlayerDetails.myAmmo.active = true;
				}
				PlayerDetails.pickingWtime = 0f;
				tempA = PlayerDetails.Pistol_Current_Clip.ToString();
				PlayerDetails.myAmmo.SendMessage("UpdateText",tempA);
				tempA = PlayerDetails.Pistol_Total_Ammo.ToString();
				PlayerDetails.myTotalAmmo.SendMessage("UpdateText",tempA);
				
				PlayerDetails._Beretta.active = true;
				PlayerDetails._Beretta_Animation.CrossFade("Idle", 0.3f);
				
			} else if (PlayerDetails.Magnum_Active)
			{
				string tempA="";
				PlayerDetails.PistolGunTimer =-1f;
				PlayerDetails.ActiveGun = 0;
				if (!PlayerDetails.myAmmo.active)
				{
					PlayerDetails.myAmmo.active = true;
				}
				PlayerDetails.pickingWtime = 0f;
				// The Magnum shows its own magnum_current_clip and magnum_total_clip instead of
				// the Pistol pair.
				tempA = PlayerDetails.magnum_current_clip.ToString();
				PlayerDetails.myAmmo.SendMessage("UpdateText",tempA);
				tempA = PlayerDetails.magnum_total_clip.ToString();
				PlayerDetails.myTotalAmmo.SendMessage("UpdateText",tempA);
				PlayerDetails._Magnum.active = true;
				PlayerDetails.pistol_Magnum.active = true;
				PlayerDetails._Magnum_Animation.CrossFade("Idle", 0.3f);
				
			}
			
		} else if (PlayerDetails.ActiveGun==2)
		{
			// Rifles also need MachineGunP. With it false, nothing is equipped even if a rifle
			// flag is set.
			if (PlayerDetails.MachineGunP)
			{
				if (PlayerDetails.Scar_Active)
				{
					string tempA="";
					
					
					// weapon556 and weapon772 mark which ammo pair is live: Scar and HK416 use
					// 556, AK15 uses 772 with the _762 counters.
					PlayerDetails.weapon556 = true;
					PlayerDetails.weapon772 = false;
					PlayerDetails._Machinegun.active = true;
					PlayerDetails.MachineGunTimer =-1.8f;
					PlayerDetails.ActiveGun = 2;
					if (!PlayerDetails.myAmmo.active)
					{
						PlayerDetails.myAmmo.active = true;
					}
					PlayerDetails.pickingWtime = 0f;
					tempA = PlayerDetails.MachineGun_Current_Clip.ToString();
					PlayerDetails.myAmmo.SendMessage("UpdateText",tempA);
					tempA = PlayerDetails.MachineGun_Total_Ammo.ToString();
					PlayerDetails.myTotalAmmo.SendMessage("UpdateText",tempA);
					PlayerDetails.smg_icon.active = true;
					
					PlayerDetails.newPistol_Idle.Play("RifleAimBasicIdle");
					
				} else if (PlayerDetails.HK416_Active)
				{
					string tempA="";
					
					PlayerDetails.weapon556 = true;
					PlayerDetails.weapon772 = false;
					
					PlayerDetails._Machinegun_HK416.active = true;
					PlayerDetails.MachineGunTimer =-1.8f;
					PlayerDetails.ActiveGun = 2;
					if (!PlayerDetails.myAmmo.active)
					{
						PlayerDetails.myAmmo.active = true;
					}
					PlayerDetails.pickingWtime = 0f;
					tempA = PlayerDetails.MachineGun_Current_Clip.ToString();
					PlayerDetails.myAmmo.SendMessage("UpdateText",tempA);
					tempA = PlayerDetails.MachineGun_Total_Ammo.ToString();
					PlayerDetails.myTotalAmmo.SendMessage("UpdateText",tempA);
					PlayerDetails.hk416_icon.active = true;
					PlayerDetails.HK416_Animation.Play("RifleAimBasicIdle");
					
				} else if (PlayerDetails.AK15_Active)
				{
					string tempA="";
					
					PlayerDetails.weapon556 = false;
					PlayerDetails.weapon772 = true;
					
					PlayerDetails._Machinegun_AK12.active = true;
					PlayerDetails.MachineGunTimer =-1.8f;
					PlayerDetails.ActiveGun = 2;
					if (!PlayerDetails.myAmmo.active)
					{
						PlayerDetails.myAmmo.active = true;
					}
					PlayerDetails.pickingWtime = 0f;
					// AK15 is the only rifle that shows the _762 counters.
					tempA = PlayerDetails.MachineGun_Current_Clip_762.ToString();
					PlayerDetails.myAmmo.SendMessage("UpdateText",tempA);
					tempA = PlayerDetails.MachineGun_Total_Ammo_762.ToString();
					PlayerDetails.myTotalAmmo.SendMessage("UpdateText",tempA);
					PlayerDetails.ak15_icon.active = true;
					PlayerDetails.AK12_Animation.Play("RifleAimBasicIdle");
					
				}
			}
			
		} else if (PlayerDetails.ActiveGun==4)
		{
			// Uzi, MP5 and MP9 need SmallSMG. All three show smg9_current_clip and
			// smg9_total_clip.
			if (PlayerDetails.SmallSMG)
			{
				if (PlayerDetails.Uzi_Active)
				{
				
					string tempA="";
					PlayerDetails.ActiveGun = 4;
					PlayerDetails.smallSMGGunTimer =-1f;
					if (!PlayerDetails.myAmmo.active)
					{
						PlayerDetails.myAmmo.active = true;
					}
					PlayerDetails.pickingWtime = 0f;
					tempA = PlayerDetails.smg9_current_clip.ToString();
					PlayerDetails.myAmmo.SendMessage("UpdateText",tempA);
					tempA = PlayerDetails.smg9_total_clip.ToString();
					PlayerDetails.myTotalAmmo.SendMessage("UpdateText",tempA);
					PlayerDetails.Uzi_icon.active = true;
					PlayerDetails._Uzi.active = true;
					// The Uzi idle is queued behind any clip already playing. The MP5 and MP9
					// cross-fade at once.
					PlayerDetails._Uzi_Animation.CrossFadeQueued("Idle", 0.3f);
					
				} else if (PlayerDetails.MP5_Active)
				{
				
					string tempA="";
					PlayerDetails.ActiveGun = 4;
					PlayerDetails.smallSMGGunTimer =-1f;
					if (!PlayerDetails.myAmmo.active)
					{
						PlayerDetails.myAmmo.active = true;
					}
					PlayerDetails.pickingWtime = 0f;
					tempA = PlayerDetails.smg9_current_clip.ToString();
					PlayerDetails.myAmmo.SendMessage("UpdateText",tempA);
					tempA = PlayerDetails.smg9_total_clip.ToString();
					PlayerDetails.myTotalAmmo.SendMessage("UpdateText",tempA);
					
					PlayerDetails.MP15_icon.active = true;
					PlayerDetails._Mp5.active = true;
					PlayerDetails._Mp5_Animation.CrossFade("Idle", 0.3f);
					
				} else if (PlayerDetails.MP9_Active)
				{
					string tempA="";
					PlayerDetails.ActiveGun = 4;
					PlayerDetails.smallSMGGunTimer =-1f;
					if (!PlayerDetails.myAmmo.active)
					{
						PlayerDetails.myAmmo.active = true;
					}
					PlayerDetails.pickingWtime = 0f;
					tempA = PlayerDetails.smg9_current_clip.ToString();
					PlayerDetails.myAmmo.SendMessage("UpdateText",tempA);
					tempA = PlayerDetails.smg9_total_clip.ToString();
					PlayerDetails.myTotalAmmo.SendMessage("UpdateText",tempA);
					PlayerDetails.MP9_icon.active = true;
					PlayerDetails._Mp9.active = true;
					PlayerDetails._Mp9_Animation.CrossFade("Idle", 0.3f);					
				}
			}
		}
	}
		
	/// <summary>
	/// Restores only the player: LoadLevelData is never called, so world objects keep their scene
	/// state. With id -2 the record comes from the Ivanov_7 folder. Any other id keeps whatever
	/// mySave already holds. currentSaveID becomes Load_Custom_Slot, which is -1 unless id was -2
	/// or an earlier slot load set it, and QuickSave_AfterLoad then saves under that ID.
	/// </summary>
	public void QuickLoad_ID_Inventory_from_SaveSlot(int id)
	{
		Debug.Log("/////////////////////////////////////////QuickLoad_ID_Inventory_from_SaveSlot///////////////////////////////////////////////");
		Debug.Log(id);
		Debug.Log("/////////////////////////////////////////QuickLoad_ID_Inventory_from_SaveSlot///////////////////////////////////////////////");
		
		LEVEL1.active = true;
		myCulling_lv1.active = true;
		myCulling_lv1_TRIGGERS.active = true;
		myLevel1PickupFolder.active = true;
		// canPickup stays false afterwards, so any later LoadPickups in this instance skips its
		// file until another load sets it true.
		canPickup = false;		
		
		// The controller is off for the whole method and switched back on just before the fade
		// starts.
		CharacterController cc = fpsPlayer.GetComponent<CharacterController>();
		cc.enabled = false;
				
		if (id==-2)
		{
			Load_Custom_Slot = -2;
			mySave = ES3.Load<int[]>("BENEATH", "MySaves/Ivanov/Ivanov_7/save.txt");
		}
		
		// LoadData fills PlayerDetails before LoadInventory reads ActiveGun and the weapon flags.
		LoadData();
		currentFloor = 2;
		fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
		WorkBench_Save.SendMessage("LoadWeapons_Ivanov", 7);
		LoadInventory();
		// GameObject.Find only returns active objects, so an inactive LoadGame_ is not removed.
		Destroy(GameObject.Find("LoadGame_"));
		
		// Level 3 and floor 2 are the values QuickSave_AfterLoad also writes into mySave[0] and
		// mySave[1].
		currentLevel = 3;
		currentFloor = 2;
		currentSaveID = Load_Custom_Slot;
		
		ObjectiveController.SendMessage("HideAllWayPoints");
		ObjectiveController.SendMessage("setWaypointID", 1);
		ObjectiveController.SendMessage("showObjective", 3);
		// The save runs one second later, using currentSaveID as set above.
		StartCoroutine(QuickSave_AfterLoad());
		
		cc.enabled = true;
		StartCoroutine(FadeOutBlack());
	}
	
	/// <summary>
	/// Only id 2 restores world objects. Every id reaches LoadSafe. Load_Custom_Level,
	/// Load_Custom_Slot and currentSaveID must already be set, since the loaders choose their files
	/// from them.
	/// </summary>
	public void LoadLevelData(int id)
	{
		if (id==2)
		{
			// Lights, barrels, monitors and pipes load between EnableAll_Lights and EnableCulling.
			// FindObjectsOfType and FindGameObjectsWithTag return only active objects, so anything
			// inactive at that moment keeps its scene state.
			myCulling_lv1.SendMessage("EnableAll_Lights");
			LoadLights(2);
			LoadBarrelsExplode(2);
			LoadMonitors(2);
			LoadPipes(2);
			myCulling_lv1.SendMessage("EnableCulling");
			LoadCE_Break(2);
			LoadGlass(2);
			LoadWood(2);
			LoadWoodenTables(2);
			// LoadPickups runs before LoadLockers. It may deactivate the scene's own pickups and
			// instantiate saved copies, and the cabinet pass then links each cabinet to whichever
			// pickups are active at that point.
			LoadPickups(2);
			LoadLockers(2);
			// LoadAI sets _AI1–_AI4 when it finds each trigger squad's file. The block below reads
			// those flags, so it must stay after this call.
			LoadAI(currentFloor, currentSaveID);
			LoadGameLogic(2);
			Debug.Log("Loading LEVEL 2 ******************************");
			
			// For any save ID of 2 or more, including 31, the first two squads and their folders
			// are switched on and both managers are sent Kill_from_Save.
			if (currentSaveID>=2)
			{
				Squad1.active = true;
				AI0_Folder.active = true;
				AI1_Folder.active = true;
				Squad_Manager0.SendMessage("Kill_from_Save");
				Squad_Manager1.SendMessage("Kill_from_Save");
			}
			// A trigger squad is switched on and sent Kill_from_Save only if its _AI flag is set.
			// That happens when LoadAI found its file in this or an earlier load, since nothing
			// here clears the flags.
			if (currentSaveID==4 || currentSaveID==31)
			{
				Squad2_Folder.active = true;
				AI0_2.active = true;
				AI0_2_squad.SendMessage("Kill_from_Save");
				if (_AI1)
				{
					AI_Trigger1.active = true;
					AI_Trigger1_squad.SendMessage("Kill_from_Save");
				}
				if (_AI2)
				{
					AI_Trigger2.active = true;
					AI_Trigger2_squad.SendMessage("Kill_from_Save");
				}
				if (_AI4)
				{
					AI_Trigger4.active = true;
					AI_Trigger4_squad.SendMessage("Kill_from_Save");
				}
				if (_AI3)
				{
					AI_Trigger3.active = true;
					AI_Trigger3_squad.SendMessage("Kill_from_Save");
				}
				
			}
			
		}
		
		// Runs for every id, including ids that restore no other world data.
		LoadSafe();
	}
	
	/// <summary>
	/// Player-only load from MySave/save.txt. Unlike the slot variant, it equips before sending
	/// LoadWeapons and starts no save afterwards. The world is not restored.
	/// </summary>
	public void QuickLoad_ID_Inventory()
	{
		Debug.Log("/////////////////////////////////////////QuickLoad_ID_Inventory///////////////////////////////////////////////");
		Debug.Log("/////////////////////////////////////////QuickLoad_ID_Inventory///////////////////////////////////////////////");
		
		CharacterController cc = fpsPlayer.GetComponent<CharacterController>();
		cc.enabled = false;
		
		LEVEL1.active = true;
		myCulling_lv1.active = true;
		myCulling_lv1_TRIGGERS.active = true;
		myLevel1PickupFolder.active = true;
		canPickup = false;
		// The record always comes from the main file here, whatever Load_Custom_Level holds.
		mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
		
		
		LoadData();
		currentLevel = 3;
		currentFloor = 2;
		LoadInventory();
		// Here LoadWeapons follows LoadInventory. The slot variant sends its weapons message
		// before LoadInventory.
		WorkBench_Save.SendMessage("LoadWeapons");
		
		fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
		
		ObjectiveController.SendMessage("HideAllWayPoints");
		ObjectiveController.SendMessage("setWaypointID", 1);
		ObjectiveController.SendMessage("showObjective", 3);
		
		cc.enabled = true;
		StartCoroutine(FadeOutBlack());
	}
	
	/// <summary>
	/// Loads a checkpoint from its slot folder: 2 → Ivanov_8, 3 → Ivanov_9, 4 → Ivanov_10, 31 →
	/// Ivanov_14. Slot 1 has a scene branch but no file, so it replays whatever mySave holds. After
	/// the scene is set up it restores weapons and inventory, then starts QuickSave_AfterLoad,
	/// which copies the loaded state into the MySave/ files.
	/// </summary>
	public void QuickLoad_ID_from_SaveSlot(int idSlot)
	{
		Vector3 temp;
		int id = -1;
		
		Debug.Log("/////////////////////////////////////////QuickLoad_ID_from_SaveSlot///////////////////////////////////////////////");
		Debug.Log(id);
		Debug.Log("/////////////////////////////////////////QuickLoad_ID_from_SaveSlot///////////////////////////////////////////////");
		
		// The controller is disabled before the player's transform is written, since an enabled
		// CharacterController can undo a direct position change.
		CharacterController cc = fpsPlayer.GetComponent<CharacterController>();
		cc.enabled = false;
		// Both fields must be set before LoadLevelData, whose loaders read them to choose slot
		// files over MySave/.
		Load_Custom_Level = true;
		Load_Custom_Slot = idSlot;
	
		if (idSlot==2)
		{
			mySave = ES3.Load<int[]>("BENEATH", "MySaves/Ivanov/Ivanov_8/save.txt");
			// canPickup true lets LoadPickups replace the scene's pickups with the saved ones. For
			// slot 1 it keeps its previous value.
			canPickup = true;
		}
		if (idSlot==3)
		{
			mySave = ES3.Load<int[]>("BENEATH", "MySaves/Ivanov/Ivanov_9/save.txt");
			canPickup = true;
		}
		if (idSlot==4)
		{
			mySave = ES3.Load<int[]>("BENEATH", "MySaves/Ivanov/Ivanov_10/save.txt");
			canPickup = true;
		}
		if (idSlot==31)
		{
			mySave = ES3.Load<int[]>("BENEATH", "MySaves/Ivanov/Ivanov_14/save.txt");
			canPickup = true;
		}
		
		id = idSlot;
		
		currentLevel = 3;
		currentFloor = 2;
		currentSaveID = idSlot;
		// Each checkpoint branch: stop the start elevator, switch on the level roots, LoadData,
		// teleport and turn the player, set the floor, LoadLevelData(2), then set the story
		// objects and objective for that point. Later checkpoints switch off more of the earlier
		// scripted objects.
		if (id==1)
		{
			onStartL.active = false;
			_elevatorStart.Stop();
		
			LEVEL1.active = true;
			myCulling_lv1.active = true;
			myCulling_lv1_TRIGGERS.active = true;
			myLevel1PickupFolder.active = true;
			
			LoadData();
			
			// Following stops while the player is teleported and resumes once the level data is
			// loaded.
			fpsPlayer.SendMessage("Stop_toFollow");
			
			// Fixed spawn point and heading for checkpoint 1. QuickLoad_ID uses the same values.
			temp.x = -48.12186f;
			temp.y = -1.242377f;
			temp.z = -71.56672f;
			fpsPlayer.transform.position=temp;
		
			Vector3 temp1;
			temp1.x = 0f;
			temp1.y = 65.943f;
       		 temp1.z = 0f;
			fpsPlayer.transform.eulerAngles = temp1;
			
			// The floor only reaches LoadAI, which logs it. This method uses 2 for checkpoints 1
			// and 31 and 1 for 2–4.
			currentFloor = 2;
			LoadLevelData(2);
			
			ElevatorAnimated.active = false;
			ElevatorStatic.active = true;
			
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 1);
			ObjectiveController.SendMessage("showObjective", 3);
			
		} else if (id==2)
		{
			onStartL.active = false;
			_elevatorStart.Stop();
			
			LEVEL1.active = true;
			myCulling_lv1.active = true;
			myCulling_lv1_TRIGGERS.active = true;
			myLevel1PickupFolder.active = true;
			// BreakGlass1–3, onOpenDoors and AI_Talk0 are switched off for this and every later
			// checkpoint.
			BreakGlass1.active = false;
			BreakGlass2.active = false;
			BreakGlass3.active = false;
			onOpenDoors.active = false;
			AI_Talk0.active = false;
			LoadData();
			fpsPlayer.SendMessage("Stop_toFollow");
			temp.x = -40.59332f;
			temp.y = -1.242377f;
			temp.z = -80.23997f;
			fpsPlayer.transform.position=temp;
		
			Vector3 temp1;
			temp1.x = 0f;
			temp1.y = -83.657f;
      		temp1.z = 0f;
			fpsPlayer.transform.eulerAngles = temp1;
			
			currentFloor = 1;
			LoadLevelData(2);
			
			ElevatorAnimated.active = false;
			ElevatorStatic.active = true;
			handScanner6.SendMessage("fromLoadOpen");
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			
			ObjectiveController.SendMessage("HideAllWayPoints");
			// Objective settings per checkpoint: 1 and 2 show objective 3 with waypoints 1 and 2,
			// 3 and 4 show objective 4 with waypoint 4, and 31 shows objective 6 with waypoint 2.
			ObjectiveController.SendMessage("setWaypointID", 2);
			ObjectiveController.SendMessage("showObjective", 3);
		} else if (id==3)
		{
			onStartL.active = false;
			_elevatorStart.Stop();
			
			LEVEL1.active = true;
			myCulling_lv1.active = true;
			myCulling_lv1_TRIGGERS.active = true;
			myLevel1PickupFolder.active = true;
			BreakGlass1.active = false;
			BreakGlass2.active = false;
			BreakGlass3.active = false;
			onOpenDoors.active = false;
			AI_Talk0.active = false;
			LoadData();
			fpsPlayer.SendMessage("Stop_toFollow");
			temp.x = -81.0912f;
			temp.y = -1.24237f;
			temp.z = -88.2101f;
			fpsPlayer.transform.position=temp;
		
			Vector3 temp1;
			temp1.x = 0f;
			temp1.y = -158.674f;
      		temp1.z = 0f;
			fpsPlayer.transform.eulerAngles = temp1;
			
			currentFloor = 1;
			LoadLevelData(2);
			ElevatorAnimated.active = false;
			ElevatorStatic.active = true;
			// From checkpoint 3 on, the first security group and Squad1 are switched off.
			// LoadLevelData had just switched Squad1 on for save IDs of 2 or more.
			CloseDoorv1.active = false;
			Security1.active = false;
			Security2.active = false;
			Security3.active = false;
			Blake.active = false;
			Squad1.active = false;
			handScanner6.SendMessage("fromLoadOpen");
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 4);
			ObjectiveController.SendMessage("showObjective", 4);
			
		} else if (id==4)
		{
			
			onStartL.active = false;
			_elevatorStart.Stop();
			
			LEVEL1.active = true;
			myCulling_lv1.active = true;
			myCulling_lv1_TRIGGERS.active = true;
			myLevel1PickupFolder.active = true;
			BreakGlass1.active = false;
			BreakGlass2.active = false;
			BreakGlass3.active = false;
			onOpenDoors.active = false;
			AI_Talk0.active = false;
			LoadData();
			fpsPlayer.SendMessage("Stop_toFollow");
			temp.x = -141.36f;
			temp.y = 0.6973f;
			temp.z = -153.93f;
			fpsPlayer.transform.position=temp;
		
			Vector3 temp1;
			temp1.x = 0f;
			temp1.y = -174.57f;
      		temp1.z = 0f;
			fpsPlayer.transform.eulerAngles = temp1;
			
			currentFloor = 1;
			LoadLevelData(2);
			// Checkpoints 4 and 31 switch on Portal16Lights and the vent.
			Portal16Lights.active = true;
			
			// myVent is switched on only around the fromSave message and switched off again
			// further down. myVentTrigger stays off.
			myVent.active = true;
			myVentTrigger.active = false;
			
			Squad1.active = false;
			
			ElevatorAnimated.active = false;
			ElevatorStatic.active = true;
			CloseDoorv1.active = false;
			Security1.active = false;
			Security2.active = false;
			Blake.active = false;
			myVent.SendMessage("fromSave");
			handScanner6.SendMessage("fromLoadOpen");
			
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			
			myVent.active = false;
			// All seven AI enable triggers stay off from checkpoint 4 on.
			AI_EnableTrigger1.active = false;
			AI_EnableTrigger2.active = false;
		 	AI_EnableTrigger3.active = false;
			AI_EnableTrigger4.active = false;
			AI_EnableTrigger5.active = false;
			AI_EnableTrigger6.active = false;
			AI_EnableTrigger7.active = false;
				
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 4);
			ObjectiveController.SendMessage("showObjective", 4);
		} else if (id==31)
		{
			onStartL.active = false;
			_elevatorStart.Stop();
			
			LEVEL1.active = true;
			myCulling_lv1.active = true;
			myCulling_lv1_TRIGGERS.active = true;
			myLevel1PickupFolder.active = true;
			BreakGlass1.active = false;
			BreakGlass2.active = false;
			BreakGlass3.active = false;
			onOpenDoors.active = false;
			AI_Talk0.active = false;
			LoadData();
			fpsPlayer.SendMessage("Stop_toFollow");
			temp.x = -148.204f;
			temp.y = 0.868f;
			temp.z = -122.626f;
			fpsPlayer.transform.position=temp;
		
			Vector3 temp1;
			temp1.x = 0f;
			temp1.y = 4f;
      		temp1.z = 0f;
			fpsPlayer.transform.eulerAngles = temp1;
			
			currentFloor = 2;
			LoadLevelData(2);
			Portal16Lights.active = true;
			
			myVent.active = true;
			myVentTrigger.active = false;
			
			Squad1.active = false;
			
			ElevatorAnimated.active = false;
			// Checkpoint 31 shows the second animated elevator, opened with its Open clip, where
			// the other checkpoints show ElevatorStatic.
			ElevatorAnimated2.active = true;
			Elevator2Anim.Play("Open");
			CloseDoorv1.active = false;
			Security1.active = false;
			Security2.active = true;
			
			securityChief2.active = true;
			
			Blake.active = false;
			myVent.SendMessage("fromSave");
			
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			
			myVent.active = false;
			OpenDoor_2ndPass.active = true;
			AI_EnableTrigger1.active = false;
			AI_EnableTrigger2.active = false;
		 	AI_EnableTrigger3.active = false;
			AI_EnableTrigger4.active = false;
			AI_EnableTrigger5.active = false;
			AI_EnableTrigger6.active = false;
			AI_EnableTrigger7.active = false;
			
			_door10.SendMessage("EnableDoor");
			Blake2.active = true;
			TalkChief1.active = false;
			TalkChief2.active = false;
			TalkBlake.active = false;
			TalkBlake2.active = true;
			WeaponsDown2.active = true;
			// The flash drive pickup is replayed on the player through Pickup_FlashDrive.
			myPlayer.SendMessage("Pickup_FlashDrive");
			
			DropDead.active = false;
			PlayWhispers.active = false;
			CloseDoor.active = false;
			WeaponsDown_1st.active = false;
			WeaponsUp_1st.active = false;
			CloseDoor2ndPass.active = true;
			_Dialog.active = true;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 2);
			ObjectiveController.SendMessage("showObjective", 6);
		}
		// The weapon messages use the same slot-to-folder numbers as the save file. Slot 1 sends
		// none.
		if (idSlot==2)
		{
			WorkBench_Save.SendMessage("LoadWeapons_Ivanov", 8);
		}
		if (idSlot==3)
		{
			WorkBench_Save.SendMessage("LoadWeapons_Ivanov", 9);
		}
		if (idSlot==4)
		{
			WorkBench_Save.SendMessage("LoadWeapons_Ivanov", 10);
		}
		if (idSlot==31)
		{
			WorkBench_Save.SendMessage("LoadWeapons_Ivanov", 14);
		}
		
		// LoadInventory runs after the branch's LoadData has restored ActiveGun and the weapon
		// flags.
		LoadInventory();
		Destroy(GameObject.Find("LoadGame_"));
		// From here on, MySave/ holds this slot's state.
		StartCoroutine(QuickSave_AfterLoad());
		
		cc.enabled = true;
		StartCoroutine(FadeOutBlack());
	}
	
	/// <summary>
	/// Writes the loaded state back one second after a load. Unity defers Destroy to the end of the
	/// frame, so saving at once would still find the renderers that LoadGlass, LoadWood and
	/// LoadCE_Break removed, and those pieces would drop out of the broken lists. Unlike QuickSaveN
	/// it always saves, fixes mySave[0] and mySave[1] at 3 and 2, writes no slot copy of save.txt,
	/// and calls only SaveSafe.
	/// </summary>
	IEnumerator QuickSave_AfterLoad()
	{
		// advance is cleared but not read again in this coroutine.
		advance = false;
		
		// WaitForSeconds counts scaled time, so with Time.timeScale at 0 the save waits until time
		// runs again.
		yield return new WaitForSeconds(1f);
		
		
		Debug.Log(currentSaveID);
		Debug.Log(mySave[2]);
		Debug.Log(mySave[0]);
		
		// _HideSaveIcon hides the icon again one second later.
		SavingIcon.active = true;
		StartCoroutine(_HideSaveIcon());
		
			Debug.Log("quick saving");
			
			mySave[0] = 3;
			mySave[1] = 2;
			mySave[2] = currentSaveID;
		
			// Slots 3–28 mirror LoadData, each flag stored as 1 or 0.
			if (PlayerDetails.SmallSMG)
			{
				mySave[3]=1;
			} else
			{
				mySave[3]=0;
			}
			
			if (PlayerDetails.PistolGunP)
			{
				mySave[4]=1;
			} else
			{
				mySave[4]=0;
			}
			
			if (PlayerDetails.Glock_Active)
			{
				mySave[5]=1;
			} else
			{
				mySave[5]=0;
			}
			
			if (PlayerDetails.Beretta_Active)
			{
				mySave[6]=1;
			} else
			{
				mySave[6]=0;
			}
			
			if (PlayerDetails.Magnum_Active)
			{
				mySave[7]=1;
			} else
			{
				mySave[7]=0;
			}
			
			if (PlayerDetails.MachineGunP)
			{
				mySave[8]=1;
			} else
			{
				mySave[8]=0;
			}
			
			if (PlayerDetails.ShotGunP)
			{
				mySave[9]=1;
			} else
			{
				mySave[9]=0;
			}
			if (PlayerDetails.DoubleS_Active)
			{
				mySave[10]=1;
			} else
			{
				mySave[10]=0;
			}
			if (PlayerDetails.SingleS_Active)
			{
				mySave[11]=1;
			} else
			{
				mySave[11]=0;
			}
			if (PlayerDetails.Scar_Active)
			{
				mySave[12]=1;
			} else
			{
				mySave[12]=0;
			}
			if (PlayerDetails.HK416_Active)
			{
				mySave[13]=1;
			} else
			{
				mySave[13]=0;
			}
			if (PlayerDetails.AK15_Active)
			{
				mySave[14]=1;
			} else
			{
				mySave[14]=0;
			}
			
			if (PlayerDetails.MP9_Active)
			{
				mySave[15]=1;
			} else
			{
				mySave[15]=0;
			}
			if (PlayerDetails.MP5_Active)
			{
				mySave[16]=1;
			} else
			{
				mySave[16]=0;
			}
			if (PlayerDetails.Uzi_Active)
			{
				mySave[17]=1;
			} else
			{
				mySave[17]=0;
			}
			
			if (PlayerDetails.First_Time_Glock)
			{
				mySave[18]=1;
			} else
			{
				mySave[18]=0;
			}
			if (PlayerDetails.First_Time_Beretta)
			{
				mySave[19]=1;
			} else
			{
				mySave[19]=0;
			}
			if (PlayerDetails.First_Time_Magnum)
			{
				mySave[20]=1;
			} else
			{
				mySave[20]=0;
			}
			if (PlayerDetails.First_Time_DoubleShotgun)
			{
				mySave[21]=1;
			} else
			{
				mySave[21]=0;
			}
			if (PlayerDetails.First_Time_Shotgun)
			{
				mySave[22]=1;
			} else
			{
				mySave[22]=0;
			}
			if (PlayerDetails.First_Time_HK416)
			{
				mySave[23]=1;
			} else
			{
				mySave[23]=0;
			}
			if (PlayerDetails.First_Time_AK15)
			{
				mySave[24]=1;
			} else
			{
				mySave[24]=0;
			}
			if (PlayerDetails.First_Time_Scar)
			{
				mySave[25]=1;
			} else
			{
				mySave[25]=0;
			}
			if (PlayerDetails.First_Time_MP9)
			{
				mySave[26]=1;
			} else
			{
				mySave[26]=0;
			}
			if (PlayerDetails.First_Time_MP15)
			{
				mySave[27]=1;
			} else
			{
				mySave[27]=0;
			}
			if (PlayerDetails.First_Time_Uzi)
			{
				mySave[28]=1;
			} else
			{
				mySave[28]=0;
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
			// The (int) cast drops any fraction of health.
			mySave[42] = (int)PlayerDetails.myHealth;
			mySave[43] = PlayerDetails.ActiveGun;
			mySave[44] = PlayerDetails.Medic_amt;
			mySave[50] = PlayerDetails._WeaponParts;
			mySave[51] = PlayerDetails._PaintParts;
			
		
			// Day, month, year, hour and minute of the local clock. No loader in this class reads
			// them.
			System.DateTime localDate = System.DateTime.Now;
			mySave[60] = localDate.Day;
			mySave[61] = localDate.Month;
			mySave[62] = localDate.Year;
			mySave[63] = localDate.Hour;
			mySave[64] = localDate.Minute;
			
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
		
			// Only the main file is written here. The world savers below add slot copies when
			// currentSaveID is 2, 3, 4 or 31.
			ES3.Save<int[]>("BENEATH", mySave, "MySave/save.txt");
			
			WorkBench_Save.SendMessage("SaveWeapons");
			SaveSafe();
			// Same order as QuickSaveN: lights, glass, pipes, monitors and barrels are saved
			// between EnableAll_Lights and EnableCulling, so only objects active then are
			// recorded.
			myCulling_lv1.SendMessage("EnableAll_Lights");
			SaveLights(2);
			SaveGlass(2);
			SavePipes(2);
			SaveMonitors(2);
			SaveBarrelExplode(2);
			myCulling_lv1.SendMessage("EnableCulling");
			SaveLockers(2);
			SaveWood(2);
			SaveCE_Break(2);
			SaveWoodenTables(2);
			SavePickups(2);
			// currentSaveID decides which squads SaveAI writes. The floor argument is only logged.
			SaveAI(currentFloor, currentSaveID);
			SaveGameLogic(2);
	}
	
	/// <summary>
	/// Loads a checkpoint from the MySave/ files. Each branch reads MySave/save.txt itself and sets
	/// canPickup. The floor is 1 for checkpoint 1 and 2 otherwise. Load_Custom_Level is left
	/// unchanged, so the loaders read MySave/ only if no slot load ran earlier in this instance. No
	/// save follows this load.
	/// </summary>
	public void QuickLoad_ID(int id)
	{
		Debug.Log("/////////////////////////////////////////LOAD ID///////////////////////////////////////////////");
		Debug.Log(id);
		Debug.Log("/////////////////////////////////////////LOAD ID///////////////////////////////////////////////");
		
		currentSaveID = id;
		currentLevel = 3;
		currentFloor = 2;
		
		CharacterController cc = fpsPlayer.GetComponent<CharacterController>();
		cc.enabled = false;
		Vector3 temp;
		
		if (id==1)
		{
			// Checkpoint 1 keeps the scene's own pickups, because canPickup false makes
			// LoadPickups skip its file.
			canPickup = false;
			onStartL.active = false;
			_elevatorStart.Stop();
		
			LEVEL1.active = true;
			myCulling_lv1.active = true;
			myCulling_lv1_TRIGGERS.active = true;
			myLevel1PickupFolder.active = true;
			
			
			// mySave is read inside each branch. An id outside 1, 2, 3, 4 and 31 reads nothing and
			// goes straight to weapons and LoadInventory with the array as it was.
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			
			fpsPlayer.SendMessage("Stop_toFollow");
			
			temp.x = -48.12186f;
			temp.y = -1.242377f;
			temp.z = -71.56672f;
			fpsPlayer.transform.position=temp;
		
			Vector3 temp1;
			temp1.x = 0f;
			temp1.y = 65.943f;
       		 temp1.z = 0f;
			fpsPlayer.transform.eulerAngles = temp1;
			
			currentFloor = 1;
			LoadLevelData(2);
			
			ElevatorAnimated.active = false;
			ElevatorStatic.active = true;
			
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 1);
			ObjectiveController.SendMessage("showObjective", 3);
			
		} else if (id==2)
		{
			// From checkpoint 2 on, saved pickups replace the scene's own.
			canPickup = true;
			onStartL.active = false;
			_elevatorStart.Stop();
			
			LEVEL1.active = true;
			myCulling_lv1.active = true;
			myCulling_lv1_TRIGGERS.active = true;
			myLevel1PickupFolder.active = true;
			BreakGlass1.active = false;
			BreakGlass2.active = false;
			BreakGlass3.active = false;
			onOpenDoors.active = false;
			AI_Talk0.active = false;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			fpsPlayer.SendMessage("Stop_toFollow");
			temp.x = -40.59332f;
			temp.y = -1.242377f;
			temp.z = -80.23997f;
			fpsPlayer.transform.position=temp;
		
			Vector3 temp1;
			temp1.x = 0f;
			temp1.y = -83.657f;
      		temp1.z = 0f;
			fpsPlayer.transform.eulerAngles = temp1;
			
			// The floor value only reaches LoadAI's log.
			currentFloor = 2;
			LoadLevelData(2);
			
			ElevatorAnimated.active = false;
			ElevatorStatic.active = true;
			handScanner6.SendMessage("fromLoadOpen");
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 2);
			ObjectiveController.SendMessage("showObjective", 3);
		} else if (id==3)
		{
			
			canPickup = true;
			onStartL.active = false;
			_elevatorStart.Stop();
			
			LEVEL1.active = true;
			myCulling_lv1.active = true;
			myCulling_lv1_TRIGGERS.active = true;
			myLevel1PickupFolder.active = true;
			BreakGlass1.active = false;
			BreakGlass2.active = false;
			BreakGlass3.active = false;
			onOpenDoors.active = false;
			AI_Talk0.active = false;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			fpsPlayer.SendMessage("Stop_toFollow");
			temp.x = -81.0912f;
			temp.y = -1.24237f;
			temp.z = -88.2101f;
			fpsPlayer.transform.position=temp;
		
			Vector3 temp1;
			temp1.x = 0f;
			temp1.y = -158.674f;
      		temp1.z = 0f;
			fpsPlayer.transform.eulerAngles = temp1;
			
			currentFloor = 2;
			LoadLevelData(2);
			ElevatorAnimated.active = false;
			ElevatorStatic.active = true;
			CloseDoorv1.active = false;
			Security1.active = false;
			Security2.active = false;
			Security3.active = false;
			Blake.active = false;
			Squad1.active = false;
			handScanner6.SendMessage("fromLoadOpen");
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 4);
			ObjectiveController.SendMessage("showObjective", 4);
				
		} else if (id==4)
		{
			canPickup = true;
			onStartL.active = false;
			_elevatorStart.Stop();
			
			LEVEL1.active = true;
			myCulling_lv1.active = true;
			myCulling_lv1_TRIGGERS.active = true;
			myLevel1PickupFolder.active = true;
			BreakGlass1.active = false;
			BreakGlass2.active = false;
			BreakGlass3.active = false;
			onOpenDoors.active = false;
			AI_Talk0.active = false;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			fpsPlayer.SendMessage("Stop_toFollow");
			temp.x = -141.36f;
			temp.y = 0.6973f;
			temp.z = -153.93f;
			fpsPlayer.transform.position=temp;
		
			Vector3 temp1;
			temp1.x = 0f;
			temp1.y = -174.57f;
      		temp1.z = 0f;
			fpsPlayer.transform.eulerAngles = temp1;
			
			currentFloor = 2;
			LoadLevelData(2);
			Portal16Lights.active = true;
			
			myVent.active = true;
			myVentTrigger.active = false;
			
			Squad1.active = false;
			
			ElevatorAnimated.active = false;
			ElevatorStatic.active = true;
			CloseDoorv1.active = false;
			Security1.active = false;
			Security2.active = false;
			Blake.active = false;
			myVent.SendMessage("fromSave");
			handScanner6.SendMessage("fromLoadOpen");
			
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			
			myVent.active = false;
			AI_EnableTrigger1.active = false;
			AI_EnableTrigger2.active = false;
		 	AI_EnableTrigger3.active = false;
			AI_EnableTrigger4.active = false;
			AI_EnableTrigger5.active = false;
			AI_EnableTrigger6.active = false;
			AI_EnableTrigger7.active = false;
		
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 4);
			ObjectiveController.SendMessage("showObjective", 4);
		
		} else if (id==31)
		{
			canPickup = true;
			onStartL.active = false;
			_elevatorStart.Stop();
			
			LEVEL1.active = true;
			myCulling_lv1.active = true;
			myCulling_lv1_TRIGGERS.active = true;
			myLevel1PickupFolder.active = true;
			BreakGlass1.active = false;
			BreakGlass2.active = false;
			BreakGlass3.active = false;
			onOpenDoors.active = false;
			AI_Talk0.active = false;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			fpsPlayer.SendMessage("Stop_toFollow");
			temp.x = -148.204f;
			temp.y = 0.868f;
			temp.z = -122.626f;
			fpsPlayer.transform.position=temp;
		
			Vector3 temp1;
			temp1.x = 0f;
			temp1.y = 4f;
      		temp1.z = 0f;
			fpsPlayer.transform.eulerAngles = temp1;
			
			currentFloor = 2;
			LoadLevelData(2);
			Portal16Lights.active = true;
			
			myVent.active = true;
			myVentTrigger.active = false;
			
			Squad1.active = false;
			
			ElevatorAnimated.active = false;
			ElevatorAnimated2.active = true;
			Elevator2Anim.Play("Open");
			CloseDoorv1.active = false;
			Security1.active = false;
			Security2.active = true;
			
			securityChief2.active = true;
			
			Blake.active = false;
			myVent.SendMessage("fromSave");
			
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			
			myVent.active = false;
			OpenDoor_2ndPass.active = true;
			AI_EnableTrigger1.active = false;
			AI_EnableTrigger2.active = false;
		 	AI_EnableTrigger3.active = false;
			AI_EnableTrigger4.active = false;
			AI_EnableTrigger5.active = false;
			AI_EnableTrigger6.active = false;
			AI_EnableTrigger7.active = false;
			
			_door10.SendMessage("EnableDoor");
			Blake2.active = true;
			TalkChief1.active = false;
			TalkChief2.active = false;
			TalkBlake.active = false;
			TalkBlake2.active = true;
			WeaponsDown2.active = true;
			myPlayer.SendMessage("Pickup_FlashDrive");
			DropDead.active = false;
			PlayWhispers.active = false;
			CloseDoor.active = false;
			WeaponsDown_1st.active = false;
			WeaponsUp_1st.active = false;
			CloseDoor2ndPass.active = true;
			_Dialog.active = true;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 2);
			ObjectiveController.SendMessage("showObjective", 6);
		}
		// Sent once after every branch, with no slot number.
		WorkBench_Save.SendMessage("LoadWeapons");
		
		LoadInventory();
		
		cc.enabled = true;
		StartCoroutine(FadeOutBlack());
	}
	
	/// <summary>
	/// Waits 0.8 seconds of scaled time after the load finishes, then sends BlendOut to theBlackB.
	/// </summary>
	IEnumerator FadeOutBlack()
	{
		
		yield return new WaitForSeconds(0.8f);
		theBlackB.SendMessage("BlendOut");
	}
	
	
	/// <summary>
	/// Writes a triple for each table that lost a joint. Example: table 12 without joint1 but with
	/// joint2 writes 12, 0, 1. Tables with both joints are not written at all. Only BreakTable
	/// components on objects named rigidB are considered. The 300 slots hold 100 tables.
	/// </summary>
	public void SaveWoodenTables(int id)
	{
		int index = 0;
		BreakTable myItem;
		string tempPath;
		foreach (BreakTable foundObject in FindObjectsOfType<BreakTable>()) 
		{
			myItem = foundObject.GetComponent<BreakTable>();
			if (myItem.name=="rigidB")
			{
				// The null tests are also true for a joint object that has been destroyed, through
				// Unity's overloaded equality.
				if (myItem.joint1==null || myItem.joint2==null)
				{
					myWoodBreak[index] = myItem.ID;
					index++;
					
					if (myItem.joint1==null)
					{
						myWoodBreak[index] = 0;
					} else
					{
						myWoodBreak[index] = 1;
					}
					index++;
					if (myItem.joint2==null)
					{
						myWoodBreak[index] = 0;
					} else
					{
						myWoodBreak[index] = 1;
					}
					index++;
				}
			}
		}
		// Entries past the broken pieces found now are marked unused, so no piece matches them.
		for (int k = index; k < myWoodBreak.Length; k++)
		{
			myWoodBreak[k] = int.MinValue;
		}
		// Written to MySave/ always, and again to the slot folder when currentSaveID is 2, 3, 4 or
		// 31. The other world savers follow the same pattern.
		ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, "MySave/IVA2_saveTB2.txt");
		
		tempPath = "";
		if (currentSaveID==2) { tempPath = "Ivanov_8"; }
		if (currentSaveID==3) { tempPath = "Ivanov_9"; }
		if (currentSaveID==4) { tempPath = "Ivanov_10"; }
		if (currentSaveID==31) { tempPath = "Ivanov_14"; }
		
		if (tempPath!="")
		{
			string p = Path_to_Save+tempPath+"/IVA2_saveTB2.txt";
			ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, p);
		}			
	}
	
	/// <summary>
	/// Each flag records that LoadAI found that trigger squad's file. LoadLevelData reads them to
	/// switch those squads on. Nothing here resets them.
	/// </summary>
	public bool _AI1;
	public bool _AI2;
	public bool _AI3;
	public bool _AI4;
	
	/// <summary>
	/// Each caller sets this to the squad it is working on. LoadSoldiers writes transforms through
	/// it rather than through its own argument.
	/// </summary>
	SquadManager tempSquad;
	/// <summary>
	/// Reads 6 floats for each soldier that is non-null on mySquad, starting after the count in
	/// slot 0. Example with Soldier1 and Soldier3 present: slots 1–3 (position) and 4–6 (angles) go
	/// to Soldier1, and slots 7–12 to Soldier3. The stored count is not read, so the layout matches
	/// only when the same soldiers are present as at save time.
	/// </summary>
	public void LoadSoldiers(int _currentAI, SquadManager mySquad)
	{
		Vector3 temp;
		Vector3 temp2;
		// Skips slot 0, where SaveAI put numSoldiers.
		_currentAI = _currentAI + 1;
		if (mySquad.Soldier1!=null)
		{
			
			temp.x = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp.y = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp.z = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.x = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.y = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.z = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			
			// These writes reach the same soldier as mySquad's only because every caller sets
			// tempSquad to that squad first.
			tempSquad.Soldier1.transform.position = temp;;
			tempSquad.Soldier1.transform.eulerAngles = temp2;;
			
		}
		if (mySquad.Soldier2!=null)
		{
			
			temp.x =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp.y =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp.z =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.x = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.y = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.z = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			
			tempSquad.Soldier2.transform.position = temp;;
			tempSquad.Soldier2.transform.eulerAngles = temp2;;
			
		}
		if (mySquad.Soldier3!=null)
		{
			
			temp.x =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp.y =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp.z =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.x = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.y = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.z = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			
			tempSquad.Soldier3.transform.position = temp;;
			tempSquad.Soldier3.transform.eulerAngles = temp2;;
			
		}
		if (mySquad.Soldier4!=null)
		{
			
			temp.x =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp.y =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp.z =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.x = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.y = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.z = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			
			tempSquad.Soldier4.transform.position = temp;;
			tempSquad.Soldier4.transform.eulerAngles = temp2;;
			
		}
		if (mySquad.Soldier5!=null)
		{
			
			temp.x =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp.y =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp.z =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.x = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.y = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.z = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			
			tempSquad.Soldier5.transform.position = temp;;
			tempSquad.Soldier5.transform.eulerAngles = temp2;;
			
		}
		
	}
	
	/// <summary>
	/// Restores squad positions for save ID 2 (two squads), or for 4 and 31 (the AIsq0 squad and up
	/// to four trigger squads). Load_Custom_Level selects MySave/ or the shared AI_Common folder,
	/// so slot loads have no AI files of their own. A trigger squad is restored only if its file
	/// exists, and then its _AI flag is set for LoadLevelData.
	/// </summary>
	public void LoadAI(int _currentFloor, int _currentSaveID)
	{
		Debug.Log("///////////////////////current AI level/////////////////////////////////");
		Debug.Log(_currentSaveID);
		Debug.Log(_currentFloor);
		Debug.Log("///////////////////////current AI level/////////////////////////////////");
		
		// Squad1 and both AI folders are switched on before positions are applied.
		if (_currentSaveID==2)
		{
			Squad1.active = true;
			AI0_Folder.active = true;
			AI1_Folder.active = true;
			
			if (!Load_Custom_Level)
			{
				myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/AI2_Ivanov2_sq1.txt");
			} else
			{
				myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Ivanov/AI_Common/AI2_Ivanov2_sq1.txt");
			}
			// A null array skips the squad. Otherwise values are read from slot 1 on.
			if (myAI!=null)
			{
				tempSquad = Squad_Manager0.GetComponent<SquadManager>();
				LoadSoldiers(0, tempSquad);
			}
			if (!Load_Custom_Level)
			{
				myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/AI2_Ivanov2_sq2.txt");
			} else
			{
				myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Ivanov/AI_Common/AI2_Ivanov2_sq2.txt");
			}
			
			if (myAI!=null)
			{
				tempSquad = Squad_Manager1.GetComponent<SquadManager>();
				LoadSoldiers(0, tempSquad);
				
			}
		}
		if (_currentSaveID==4 || _currentSaveID==31)
		{
			
			// AI0_2 is active only while its squad is positioned and is switched off at the end of
			// this block. LoadLevelData switches it on again afterwards.
			Squad2_Folder.active = true;
			AI0_2.active = true;
			if (!Load_Custom_Level)
			{
				// In the main-save branch the AIsq0 file is loaded only when it exists.
				if (ES3.FileExists("MySave/AI2_Ivanov2_AIsq0.txt"))
				{
					myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/AI2_Ivanov2_AIsq0.txt");
				}
			} else
			{
				myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Ivanov/AI_Common/AI2_Ivanov2_AIsq0.txt");
			}
			if (myAI!=null)
			{
				tempSquad = AI0_2_squad.GetComponent<SquadManager>();
				LoadSoldiers(0, tempSquad);
			}
			AI0_2.active = false;
			
			
			if (!Load_Custom_Level)
			{
				if (ES3.FileExists("MySave/AI2_Ivanov2_AI_tr1.txt"))
				{	
					// The trigger is switched on, and _AI1 set, only when the file exists. The
					// trigger is switched off again after the check either way.
					AI_Trigger1.active = true;
					_AI1 = true;
					myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/AI2_Ivanov2_AI_tr1.txt");
					if (myAI!=null)
					{
						tempSquad = AI_Trigger1_squad.GetComponent<SquadManager>();
						LoadSoldiers(0, tempSquad);
					}
				}
			} else
			{
				if (ES3.FileExists("MySaves/Ivanov/AI_Common/AI2_Ivanov2_AI_tr1.txt"))
				{	
					AI_Trigger1.active = true;
					_AI1 = true;
					myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Ivanov/AI_Common/AI2_Ivanov2_AI_tr1.txt");
					if (myAI!=null)
					{
						tempSquad = AI_Trigger1_squad.GetComponent<SquadManager>();
						LoadSoldiers(0, tempSquad);
					}
				}
			}
			// The trigger squads that follow repeat this pattern in the order 2, 4, 3.
			AI_Trigger1.active = false;
			
			if (!Load_Custom_Level)
			{
				if (ES3.FileExists("MySave/AI2_Ivanov2_AI_tr2.txt"))
				{
					AI_Trigger2.active = true;
					_AI2 = true;
					myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/AI2_Ivanov2_AI_tr2.txt");
					if (myAI!=null)
					{
						tempSquad = AI_Trigger2_squad.GetComponent<SquadManager>();
						LoadSoldiers(0, tempSquad);
					}
				}
			} else
			{
				if (ES3.FileExists("MySaves/Ivanov/AI_Common/AI2_Ivanov2_AI_tr2.txt"))
				{
					AI_Trigger2.active = true;
					_AI2 = true;
					myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Ivanov/AI_Common/AI2_Ivanov2_AI_tr2.txt");
					if (myAI!=null)
					{
						tempSquad = AI_Trigger2_squad.GetComponent<SquadManager>();
						LoadSoldiers(0, tempSquad);
					}
				}
			}
			AI_Trigger2.active = false;
			
			if (!Load_Custom_Level)
			{
				if (ES3.FileExists("MySave/AI2_Ivanov2_AI_tr4.txt"))
				{
					AI_Trigger4.active = true;
					_AI4 = true;
					myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/AI2_Ivanov2_AI_tr4.txt");
					if (myAI!=null)
					{
						tempSquad = AI_Trigger4_squad.GetComponent<SquadManager>();
						LoadSoldiers(0, tempSquad);
					}
				}
			} else
			{
				if (ES3.FileExists("MySaves/Ivanov/AI_Common/AI2_Ivanov2_AI_tr4.txt"))
				{
					AI_Trigger4.active = true;
					_AI4 = true;
					myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Ivanov/AI_Common/AI2_Ivanov2_AI_tr4.txt");
					if (myAI!=null)
					{
						tempSquad = AI_Trigger4_squad.GetComponent<SquadManager>();
						LoadSoldiers(0, tempSquad);
					}
				}
			}
			AI_Trigger4.active = false;
			
			if (!Load_Custom_Level)
			{
				if (ES3.FileExists("MySave/AI2_Ivanov2_AI_tr3.txt"))
				{
					AI_Trigger3.active = true;
					_AI3 = true;
					myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/AI2_Ivanov2_AI_tr3.txt");
					if (myAI!=null)
					{
						tempSquad = AI_Trigger3_squad.GetComponent<SquadManager>();
						LoadSoldiers(0, tempSquad);
					}
				}
			} else
			{
				if (ES3.FileExists("MySaves/Ivanov/AI_Common/AI2_Ivanov2_AI_tr3.txt"))
				{
					AI_Trigger3.active = true;
					_AI3 = true;
					myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Ivanov/AI_Common/AI2_Ivanov2_AI_tr3.txt");
					if (myAI!=null)
					{
						tempSquad = AI_Trigger3_squad.GetComponent<SquadManager>();
						LoadSoldiers(0, tempSquad);
					}
				}
			}
			AI_Trigger3.active = false;
		}
	}
	/// <summary>
	/// Writes 6 floats for each non-null soldier from Soldier1 to Soldier5, starting at _currentAI,
	/// which SaveAI passes as 1. Absent soldiers leave no gap: with Soldier2 null, Soldier3 takes
	/// slots 7–12. A full squad fills slots 1–30 of the 200.
	/// </summary>
	public void SaveSoldiers(int _currentAI, SquadManager _mySquad)
	{
		if (_mySquad.Soldier1!=null)
		{
			// World position and Euler angles, the same values LoadSoldiers writes back.
			myAI[_currentAI] = _mySquad.Soldier1.transform.position.x;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Soldier1.transform.position.y;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Soldier1.transform.position.z;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Soldier1.transform.eulerAngles.x;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Soldier1.transform.eulerAngles.y;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Soldier1.transform.eulerAngles.z;
			_currentAI = _currentAI + 1;
			
			
		}
		if (_mySquad.Soldier2!=null)
		{
			myAI[_currentAI] = _mySquad.Soldier2.transform.position.x;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Soldier2.transform.position.y;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Soldier2.transform.position.z;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Soldier2.transform.eulerAngles.x;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Soldier2.transform.eulerAngles.y;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Soldier2.transform.eulerAngles.z;
			_currentAI = _currentAI + 1;
			
		}
		if (_mySquad.Soldier3!=null)
		{
			myAI[_currentAI] = _mySquad.Soldier3.transform.position.x;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Soldier3.transform.position.y;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Soldier3.transform.position.z;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Soldier3.transform.eulerAngles.x;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Soldier3.transform.eulerAngles.y;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Soldier3.transform.eulerAngles.z;
			_currentAI = _currentAI + 1;
			
		}
		if (_mySquad.Soldier4!=null)
		{
			myAI[_currentAI] = _mySquad.Soldier4.transform.position.x;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Soldier4.transform.position.y;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Soldier4.transform.position.z;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Soldier4.transform.eulerAngles.x;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Soldier4.transform.eulerAngles.y;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Soldier4.transform.eulerAngles.z;
			_currentAI = _currentAI + 1;
			
		}
		if (_mySquad.Soldier5!=null)
		{
			myAI[_currentAI] = _mySquad.Soldier5.transform.position.x;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Soldier5.transform.position.y;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Soldier5.transform.position.z;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Soldier5.transform.eulerAngles.x;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Soldier5.transform.eulerAngles.y;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Soldier5.transform.eulerAngles.z;
			_currentAI = _currentAI + 1;
			
		}
		
	}
	/// <summary>
	/// Writes one file per squad for currentSaveID 2 (two squads) or 4 (AIsq0 plus each trigger
	/// squad whose trigger is active). Other IDs, 31 included, write nothing. The arguments are
	/// only logged. Each file goes to MySave/ and to AI_Common, the folder LoadAI reads for slot
	/// loads.
	/// </summary>
	public void SaveAI(int _currentFloor, int _currentSaveID)
	{
		int _currentAI = 0;
		Debug.Log("gravar aqui");
		Debug.Log(_currentFloor);
		Debug.Log(_currentSaveID);
		
		string _tPath = "";
		// The AI copy always goes to AI_Common, so all slots share one set of AI files.
		_tPath = "AI_Common";
		
		if (currentSaveID==2)
		{
			Squad1.active = true;
			AI0_Folder.active = true;
			
			_currentAI=0;
			tempSquad = Squad_Manager0.GetComponent<SquadManager>();
			// The count is stored in slot 0 as a float. LoadSoldiers skips it.
			myAI[_currentAI] = tempSquad.numSoldiers;
			_currentAI = _currentAI + 1;
			SaveSoldiers(_currentAI, tempSquad);
			// myAI is reused for each squad without being cleared, so slots past a smaller squad
			// still hold the previous squad's numbers. LoadSoldiers only reads as far as the
			// soldiers present.
			ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/AI2_Ivanov2_sq1.txt");
			if (_tPath!="")
			{
				string p = Path_to_Save+_tPath+"/AI2_Ivanov2_sq1.txt";
				ES3.Save<float[]>("BENEATH_AI", myAI, p);
			}
			
			AI1_Folder.active = true;
			
			_currentAI=0;
			tempSquad = Squad_Manager1.GetComponent<SquadManager>();
			myAI[_currentAI] = tempSquad.numSoldiers;
			_currentAI = _currentAI + 1;
			SaveSoldiers(_currentAI, tempSquad);
			ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/AI2_Ivanov2_sq2.txt");
			
			if (_tPath!="")
			{
				string p = Path_to_Save+_tPath+"/AI2_Ivanov2_sq2.txt";
				ES3.Save<float[]>("BENEATH_AI", myAI, p);
			}
		}
		
		if (currentSaveID==4)
		{
			Squad2_Folder.active = true;
			AI0_2.active = true;
			
			_currentAI=0;
			tempSquad = AI0_2_squad.GetComponent<SquadManager>();
			myAI[_currentAI] = tempSquad.numSoldiers;
			_currentAI = _currentAI + 1;
			SaveSoldiers(_currentAI, tempSquad);
			ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/AI2_Ivanov2_AIsq0.txt");
			if (_tPath!="")
			{
				string p = Path_to_Save+_tPath+"/AI2_Ivanov2_AIsq0.txt";
				ES3.Save<float[]>("BENEATH_AI", myAI, p);
			}
			
			
			// A trigger squad is saved only while its trigger object is active. LoadAI then treats
			// the file's existence as the sign to switch that trigger on.
			if (AI_Trigger1.active)
			{
				_currentAI=0;
				tempSquad = AI_Trigger1_squad.GetComponent<SquadManager>();
				myAI[_currentAI] = tempSquad.numSoldiers;
				_currentAI = _currentAI + 1;
				SaveSoldiers(_currentAI, tempSquad);
				ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/AI2_Ivanov2_AI_tr1.txt");
				if (_tPath!="")
				{
					string p = Path_to_Save+_tPath+"/AI2_Ivanov2_AI_tr1.txt";
					ES3.Save<float[]>("BENEATH_AI", myAI, p);
				}
			}
			if (AI_Trigger2.active)
			{
				_currentAI=0;
				tempSquad = AI_Trigger2_squad.GetComponent<SquadManager>();
				myAI[_currentAI] = tempSquad.numSoldiers;
				_currentAI = _currentAI + 1;
				SaveSoldiers(_currentAI, tempSquad);
				ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/AI2_Ivanov2_AI_tr2.txt");
				if (_tPath!="")
				{
					string p = Path_to_Save+_tPath+"/AI2_Ivanov2_AI_tr2.txt";
					ES3.Save<float[]>("BENEATH_AI", myAI, p);
				}
			}
			if (AI_Trigger4.active)
			{
				_currentAI=0;
				tempSquad = AI_Trigger4_squad.GetComponent<SquadManager>();
				myAI[_currentAI] = tempSquad.numSoldiers;
				_currentAI = _currentAI + 1;
				SaveSoldiers(_currentAI, tempSquad);
				ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/AI2_Ivanov2_AI_tr4.txt");
				if (_tPath!="")
				{
					string p = Path_to_Save+_tPath+"/AI2_Ivanov2_AI_tr4.txt";
					ES3.Save<float[]>("BENEATH_AI", myAI, p);
				}
			}
			if (AI_Trigger3.active)
			{
				_currentAI=0;
				tempSquad = AI_Trigger3_squad.GetComponent<SquadManager>();
				myAI[_currentAI] = tempSquad.numSoldiers;
				_currentAI = _currentAI + 1;
				SaveSoldiers(_currentAI, tempSquad);
				ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/AI2_Ivanov2_AI_tr3.txt");
				if (_tPath!="")
				{
					string p = Path_to_Save+_tPath+"/AI2_Ivanov2_AI_tr3.txt";
					ES3.Save<float[]>("BENEATH_AI", myAI, p);
				}
			}
		}
		
		
	}
	
	/// <summary>
	/// Restores broken joints. The search loop covers 290 of the 300 slots and is ended by setting
	/// i past the limit. Slot 31 reads from the Ivanov_14 folder.
	/// </summary>
	public void LoadWoodenTables(int id)
	{
		int index = 0;
		BreakTable myItem;
		
		bool tempLoadState = false;
		// Main loads read MySave/. Slot loads pick the folder from Load_Custom_Slot. If the file
		// is absent, tempLoadState stays false and tables keep their scene state.
		if (!Load_Custom_Level)
		{
			if (ES3.FileExists("MySave/IVA2_saveTB2.txt"))
			{
				tempLoadState = true;
				myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySave/IVA2_saveTB2.txt");
			}
		} else
		{
			if (Load_Custom_Slot == 2 && ES3.FileExists("MySaves/Ivanov/Ivanov_8/IVA2_saveTB2.txt"))
			{
				tempLoadState = true;
				myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Ivanov/Ivanov_8/IVA2_saveTB2.txt");
			}
			if (Load_Custom_Slot == 3 && ES3.FileExists("MySaves/Ivanov/Ivanov_9/IVA2_saveTB2.txt"))
			{
				tempLoadState = true;
				myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Ivanov/Ivanov_9/IVA2_saveTB2.txt");
			}
			if (Load_Custom_Slot == 4 && ES3.FileExists("MySaves/Ivanov/Ivanov_10/IVA2_saveTB2.txt"))
			{
				tempLoadState = true;
				myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Ivanov/Ivanov_10/IVA2_saveTB2.txt");
			}
			if (Load_Custom_Slot == 31 && ES3.FileExists("MySaves/Ivanov/Ivanov_14/IVA2_saveTB2.txt"))
			{
				tempLoadState = true;
				myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Ivanov/Ivanov_14/IVA2_saveTB2.txt");
			}
		}
		if (tempLoadState)
		{
			foreach (BreakTable foundObject in FindObjectsOfType<BreakTable>()) 
			{
				myItem = foundObject.GetComponent<BreakTable>();
				for (int i=0; i<290; i++)
				{
					// Only slots at multiples of 3 hold IDs. Example: the record 12, 0, 1 in slots
					// 0–2 calls loadJoint1 on table 12 and leaves joint2 in place.
					if (i%3==0 && myWoodBreak[i]==myItem.ID)
					{
						i = i + 1;
						if (myWoodBreak[i]==0) { myItem.loadJoint1(); }
						i = i + 1;
						if (myWoodBreak[i]==0) { myItem.loadJoint2(); }
						i=1000;
					}
				}
			}
		}
	}
	
	
	/// <summary>
	/// Writes one pair per active ExplosiveBarrel: its ID, then 1 if the barrel's object is named
	/// Exploded, else 0.
	/// </summary>
	public void SaveBarrelExplode(int id)
	{
		int index = 0;
		ExplosiveBarrel myItem;
		string tempPath;
		foreach (ExplosiveBarrel foundObject in FindObjectsOfType<ExplosiveBarrel>()) 
		{
			myItem = foundObject.GetComponent<ExplosiveBarrel>();
			mySaveBarrelExplode[index] = myItem.ID;
			index++;
			if (myItem.name=="Exploded")
			{
				mySaveBarrelExplode[index] = 1;
			} else
			{
				mySaveBarrelExplode[index] = 0;
			}
		
			index++;
			
		}
		
		// The key BENEATH_EBarrels must match the one LoadBarrelsExplode uses.
		ES3.Save<int[]>("BENEATH_EBarrels", mySaveBarrelExplode, "MySave/IVA2_saveEB2.txt");
		
		tempPath = "";
		if (currentSaveID==2) { tempPath = "Ivanov_8"; }
		if (currentSaveID==3) { tempPath = "Ivanov_9"; }
		if (currentSaveID==4) { tempPath = "Ivanov_10"; }
		if (currentSaveID==31) { tempPath = "Ivanov_14"; }
		
		if (tempPath!="")
		{
			string p = Path_to_Save+tempPath+"/IVA2_saveEB2.txt";
			ES3.Save<int[]>("BENEATH_EBarrels", mySaveBarrelExplode, p);
		}
	}
	/// <summary>
	/// Reads the barrel pairs and calls setExplode on each barrel whose flag is 1. Barrels with
	/// flag 0 are left as they are, so no barrel is reset by a load.
	/// </summary>
	public void LoadBarrelsExplode(int id)
	{
		int index = 0;
		ExplosiveBarrel myItem;
		
		
		bool tempLoadState = false;
		if (!Load_Custom_Level)
		{
			if (ES3.FileExists("MySave/IVA2_saveEB2.txt"))
			{
				tempLoadState = true;
				mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySave/IVA2_saveEB2.txt");
			}
		} else
		{
			if (Load_Custom_Slot == 2 && ES3.FileExists("MySaves/Ivanov/Ivanov_8/IVA2_saveEB2.txt"))
			{
				tempLoadState = true;
				mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Ivanov/Ivanov_8/IVA2_saveEB2.txt");
			}
			if (Load_Custom_Slot == 3 && ES3.FileExists("MySaves/Ivanov/Ivanov_9/IVA2_saveEB2.txt"))
			{
				tempLoadState = true;
				mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Ivanov/Ivanov_9/IVA2_saveEB2.txt");
			}
			if (Load_Custom_Slot == 4 && ES3.FileExists("MySaves/Ivanov/Ivanov_10/IVA2_saveEB2.txt"))
			{
				tempLoadState = true;
				mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Ivanov/Ivanov_10/IVA2_saveEB2.txt");
			}
			if (Load_Custom_Slot == 31 && ES3.FileExists("MySaves/Ivanov/Ivanov_14/IVA2_saveEB2.txt"))
			{
				tempLoadState = true;
				mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Ivanov/Ivanov_14/IVA2_saveEB2.txt");
			}
		}
		if (tempLoadState)
		{
			
			foreach (ExplosiveBarrel foundObject in FindObjectsOfType<ExplosiveBarrel>()) 
			{
				myItem = foundObject.GetComponent<ExplosiveBarrel>();
				// The scan does not stop at a match and steps by one, but only even slots hold IDs,
				// so a flag value is never taken as a match.
				for (int i=0; i<290; i++)
				{
					if (i%2==0 && mySaveBarrelExplode[i]==myItem.ID)
					{
						
						i = i + 1;
						if (mySaveBarrelExplode[i]==1) { myItem.setExplode(); }
						
						
					}
				}
			}
		}
	}
	/// <summary>
	/// Main loads read MySave/ivanov_safes.txt directly. Slot loads hand Load_Custom_Slot to
	/// LoadSafeN.
	/// </summary>
	public void LoadSafe()
	{
		if (this.mySafe)
		{
			if (!Load_Custom_Level)
			{
				if (ES3.FileExists("MySave/ivanov_safes.txt"))
				{
					mySafes = ES3.Load<bool[]>("BENEATH_Safe", "MySave/ivanov_safes.txt");
	
					if (mySafes[0])
					{
						this.mySafe.Open_Safe_From_Save();
					}
				}
			} else
			{
				LoadSafeN(Load_Custom_Slot);
			}
		}
	}
	
	/// <summary>
	/// Only acts while the door is still closed in the scene, so a safe saved open is opened from
	/// the slot file.
	/// </summary>
	public void LoadSafeN(int val)
	{
		if (this.mySafe)
		{
			if (!this.mySafe.Door_Open)
			{
				string p = "";
				// Slot numbers map to the same folders as everywhere else in this class. Any other
				// value does nothing.
				if (val==2)
				{
					p = Path_to_Save+"Ivanov_8/ivanov_safes.txt";
					if (ES3.FileExists(p))
					{
						mySafes = ES3.Load<bool[]>("BENEATH_Safe", p);
		
						if (mySafes[0])
						{
							this.mySafe.Open_Safe_From_Save();
						}
					}
				} else if (val==3)
				{
					p = Path_to_Save+"Ivanov_9/ivanov_safes.txt";
					if (ES3.FileExists(p))
					{
						mySafes = ES3.Load<bool[]>("BENEATH_Safe", p);
		
						if (mySafes[0])
						{
							this.mySafe.Open_Safe_From_Save();
						}
					}
				} else if (val==4)
				{
					p = Path_to_Save+"Ivanov_10/ivanov_safes.txt";
					if (ES3.FileExists(p))
					{
						mySafes = ES3.Load<bool[]>("BENEATH_Safe", p);
		
						if (mySafes[0])
						{
							this.mySafe.Open_Safe_From_Save();
						}
					}
				} else if (val==31)
				{
					p = Path_to_Save+"Ivanov_14/ivanov_safes.txt";
					if (ES3.FileExists(p))
					{
						mySafes = ES3.Load<bool[]>("BENEATH_Safe", p);
		
						if (mySafes[0])
						{
							this.mySafe.Open_Safe_From_Save();
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Writes only when the door is open, and then always true, so a closed safe leaves any earlier
	/// file untouched.
	/// </summary>
	public void SaveSafe()
	{
		if (this.mySafe)
		{
			if (this.mySafe.Door_Open)
			{
				mySafes[0] = true;
				ES3.Save<bool[]>("BENEATH_Safe", mySafes, "MySave/ivanov_safes.txt");
			}
		}
	}
	/// <summary>
	/// Slot copy of SaveSafe for 2, 3, 4 and 31. QuickSaveN calls it with currentSaveID.
	/// </summary>
	public void SaveSafeN(int val)
	{
		if (this.mySafe)
		{
			if (this.mySafe.Door_Open)
			{
				mySafes[0] = true;
				string p = "";
				if (val==2)
				{
					p = Path_to_Save+"Ivanov_8/ivanov_safes.txt";
					ES3.Save<bool[]>("BENEATH_Safe", mySafes, p);
				} else if (val==3)
				{
					p = Path_to_Save+"Ivanov_9/ivanov_safes.txt";
					ES3.Save<bool[]>("BENEATH_Safe", mySafes, p);
				} else if (val==4)
				{
					p = Path_to_Save+"Ivanov_10/ivanov_safes.txt";
					ES3.Save<bool[]>("BENEATH_Safe", mySafes, p);
				} else if (val==31)
				{
					p = Path_to_Save+"Ivanov_14/ivanov_safes.txt";
					ES3.Save<bool[]>("BENEATH_Safe", mySafes, p);
				}
			}
		}
	}
	
	
	/// <summary>
	/// Restores cabinets from ID and open-flag pairs, calling setOpen for flag 1. A cabinet with a
	/// pick1 is relinked to the active ItemsPick whose SaveID equals pick1_saveID. That item's
	/// InsideLocker is set true for a closed cabinet and false for an open one.
	/// </summary>
	public void LoadLockers(int id)
	{
		int index = 0;
		Cabinet1 myItem;
		
		bool tempLoadState = false;
		
		if (!Load_Custom_Level)
		{
			if (ES3.FileExists("MySave/IVA2_saveLOK2.txt"))
			{
				
				tempLoadState = true;
				mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySave/IVA2_saveLOK2.txt");
		
			}
		} else
		{
			if (Load_Custom_Slot == 2 && ES3.FileExists("MySaves/Ivanov/Ivanov_8/IVA2_saveLOK2.txt"))
			{
				mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Ivanov/Ivanov_8/IVA2_saveLOK2.txt");
				tempLoadState = true;
			}
			if (Load_Custom_Slot == 3 && ES3.FileExists("MySaves/Ivanov/Ivanov_9/IVA2_saveLOK2.txt"))
			{
				mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Ivanov/Ivanov_9/IVA2_saveLOK2.txt");
				tempLoadState = true;
			}
			if (Load_Custom_Slot == 4 && ES3.FileExists("MySaves/Ivanov/Ivanov_10/IVA2_saveLOK2.txt"))
			{
				mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Ivanov/Ivanov_10/IVA2_saveLOK2.txt");
				tempLoadState = true;
			}
			if (Load_Custom_Slot == 31 && ES3.FileExists("MySaves/Ivanov/Ivanov_14/IVA2_saveLOK2.txt"))
			{
				mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Ivanov/Ivanov_14/IVA2_saveLOK2.txt");
				tempLoadState = true;
			}
		}
		
		if (tempLoadState)
		{
			foreach (Cabinet1 foundObject in FindObjectsOfType<Cabinet1>()) 
			{
				myItem = foundObject.GetComponent<Cabinet1>();
				
				// IDs sit at even slots. After a match, i points at the flag and the loop's ++
				// moves on to the next ID. The search covers 190 of the 200 slots.
				for (int i=0; i<190; i++)
				{
					if (i%2==0 && mySaveCabinets[i]==myItem.ID)
					{
						
						i = i + 1;
						// The flag slot is read again below: 0 (closed) keeps the linked pickup
						// inside the locker.
						if (mySaveCabinets[i]==1) { myItem.setOpen(); }
						
						if (myItem.pick1!=null)
						{
							myItemPick = null;
							Setup_PickUp(myItem.pick1_saveID);
							// myItemPick is cleared first, so a miss leaves it null and never
							// reuses the previous item.
							if (myItemPick!=null)
							{
								if (mySaveCabinets[i]==0)
								{
									myItemPick.InsideLocker = true;
								} else
								{
									myItemPick.InsideLocker = false;
								}
								myItem.pick1 = myItemPick;
							}
						}
					
					}
				}
			}
		}
	} 
	ItemsPick myItemPick;
	/// <summary>
	/// Scans every active ItemsPick and keeps the first whose SaveID equals s_id. state stops later
	/// matches from replacing it. With no match, myItemPick is left as it was, which is why
	/// LoadLockers clears it before the call.
	/// </summary>
	public void Setup_PickUp(int s_id)
	{
		ItemsPick myItem;
		bool state = false;
		foreach (ItemsPick foundObject in FindObjectsOfType<ItemsPick>()) 
		{
			if (!state)
			{
				myItem = foundObject.GetComponent<ItemsPick>();
				if (myItem.SaveID==s_id)
				{
					myItemPick = myItem;
					state = true;
				}
			}
		}
	}
	
	
	/// <summary>
	/// Calls setDestroyed on each monitor whose saved flag is 1. IDs are at even slots, and 990 of
	/// the 1000 slots are searched.
	/// </summary>
	public void LoadMonitors(int id)
	{
		int index = 0;
		Monitor_Impact myItem;
		
		
		bool tempLoadState = false;
		if (!Load_Custom_Level)
		{
			if (ES3.FileExists("MySave/IVA2_saveMO2.txt"))
			{
				mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySave/IVA2_saveMO2.txt");
				tempLoadState = true;
			}
		} else
		{
			if (Load_Custom_Slot == 2 && ES3.FileExists("MySaves/Ivanov/Ivanov_8/IVA2_saveMO2.txt"))
			{
				tempLoadState = true;
				mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Ivanov/Ivanov_8/IVA2_saveMO2.txt");
			}
			if (Load_Custom_Slot == 3 && ES3.FileExists("MySaves/Ivanov/Ivanov_9/IVA2_saveMO2.txt"))
			{
				tempLoadState = true;
				mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Ivanov/Ivanov_9/IVA2_saveMO2.txt");
			}
			if (Load_Custom_Slot == 4 && ES3.FileExists("MySaves/Ivanov/Ivanov_10/IVA2_saveMO2.txt"))
			{
				tempLoadState = true;
				mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Ivanov/Ivanov_10/IVA2_saveMO2.txt");
			}
			if (Load_Custom_Slot == 31 && ES3.FileExists("MySaves/Ivanov/Ivanov_14/IVA2_saveMO2.txt"))
			{
				tempLoadState = true;
				mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Ivanov/Ivanov_14/IVA2_saveMO2.txt");
			}
		}
		if (tempLoadState)
		{
			foreach (Monitor_Impact foundObject in FindObjectsOfType<Monitor_Impact>()) 
			{
				myItem = foundObject.GetComponent<Monitor_Impact>();
				for (int i=0; i<990; i++)
				{
					if (i%2==0 && mySaveMonitors[i]==myItem.ID)
					{
						i = i + 1;
						if (mySaveMonitors[i]==1) { myItem.setDestroyed(); }
					}
				}
			}
		}
	}
	/// <summary>
	/// Lists the ID of every active Glass-tagged object that no longer has a Renderer, read from
	/// its id component. A pane without a Renderer is what counts as broken here.
	/// </summary>
	public void SaveGlass(int id)
	{
		id temp;
		int index = 0;
		string tempPath;
		foreach (GameObject foundObject in GameObject.FindGameObjectsWithTag("Glass")) 
		{
			
			if (foundObject.GetComponent<Renderer>()==null)
			{
				
				temp = foundObject.GetComponent<id>();
				// Room for 1000 IDs.
				myGlass[index] = temp.ID;
			
				index = index + 1;
			}
		}
		// Entries past the broken pieces found now are marked unused, so no piece matches them.
		for (int k = index; k < myGlass.Length; k++)
		{
			myGlass[k] = int.MinValue;
		}
			ES3.Save<int[]>("BENEATH_Glass", myGlass, "MySave/IVA2_saveG2.txt");
		
		tempPath = "";
		if (currentSaveID==2) { tempPath = "Ivanov_8"; }
		if (currentSaveID==3) { tempPath = "Ivanov_9"; }
		if (currentSaveID==4) { tempPath = "Ivanov_10"; }
		if (currentSaveID==31) { tempPath = "Ivanov_14"; }
		
		if (tempPath!="")
		{
			
			string p = Path_to_Save+tempPath+"/IVA2_saveG2.txt";
			ES3.Save<int[]>("BENEATH_Glass", myGlass, p);
		}
	}
	
	/// <summary>
	/// Same scheme as SaveGlass for objects tagged Wood, into the 1200 slots of myWoodd.
	/// </summary>
	public void SaveWood(int id)
	{
		id temp;
		int index = 0;
		string tempPath;
		foreach (GameObject foundObject in GameObject.FindGameObjectsWithTag("Wood")) 
		{
			if (foundObject.GetComponent<Renderer>()==null)
			{
				temp = foundObject.GetComponent<id>();
				myWoodd[index] = temp.ID;
			
				index = index + 1;
			}
		}
		// Entries past the broken pieces found now are marked unused, so no piece matches them.
		for (int k = index; k < myWoodd.Length; k++)
		{
			myWoodd[k] = int.MinValue;
		}
		ES3.Save<int[]>("BENEATH_Wood", myWoodd, "MySave/IVA2_saveWW2.txt");
		
		tempPath = "";
		if (currentSaveID==2) { tempPath = "Ivanov_8"; }
		if (currentSaveID==3) { tempPath = "Ivanov_9"; }
		if (currentSaveID==4) { tempPath = "Ivanov_10"; }
		if (currentSaveID==31) { tempPath = "Ivanov_14"; }
		
		if (tempPath!="")
		{
			
			string p = Path_to_Save+tempPath+"/IVA2_saveWW2.txt";
			ES3.Save<int[]>("BENEATH_Wood", myWoodd, p);
		}
	}
	
	
	/// <summary>
	/// Removes the Rigidbody, Collider, culling tag and Renderer from each Wood-tagged piece whose
	/// ID is listed. Without its Renderer, SaveWood lists the piece again on the next save. The
	/// main file and slots 2, 3 and 4 are read without an existence check. Slot 31 checks first and
	/// skips restoring when its file is absent.
	/// </summary>
	public void LoadWood(int id)
	{
		id temp;
		bool tempCan = false;
		if (!Load_Custom_Level)
		{
			tempCan = true;
			myWoodd = ES3.Load<int[]>("BENEATH_Wood", "MySave/IVA2_saveWW2.txt");
		} else
		{
			tempCan = true;
			if (Load_Custom_Slot == 2)
			{
				myWoodd = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Ivanov/Ivanov_8/IVA2_saveWW2.txt");
			}
			if (Load_Custom_Slot == 3)
			{
				myWoodd = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Ivanov/Ivanov_9/IVA2_saveWW2.txt");
			}
			if (Load_Custom_Slot == 4)
			{
				myWoodd = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Ivanov/Ivanov_10/IVA2_saveWW2.txt");
			}
			if (Load_Custom_Slot == 31)
			{
				tempCan = ES3.FileExists("MySaves/Ivanov/Ivanov_14/IVA2_saveWW2.txt");
				if (tempCan) { myWoodd = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Ivanov/Ivanov_14/IVA2_saveWW2.txt"); }
				
			}
		}
		
		if (tempCan)
		{
			foreach (GameObject foundObject in GameObject.FindGameObjectsWithTag("Wood")) 
			{
					temp = foundObject.GetComponent<id>();
					if (temp!=null)
					{
						// Every slot up to 1190 is compared, not just certain positions. A piece
						// listed twice is stripped twice.
						for (int i=0; i<1190; i++)
						{
							if (myWoodd[i]==temp.ID)
							{
								
								
								// Destroy takes effect at the end of the frame, so
								// GetComponent<Collider>() in the next calls still returns the
								// collider and reaches its GameObject.
								Destroy(temp.GetComponent<Collider>().gameObject.GetComponent<Rigidbody>());
								Destroy(temp.GetComponent<Collider>());
								Destroy(temp.GetComponent<Collider>().gameObject.GetComponent<Koenigz.PerfectCulling.PerfectCullingRendererTag>());
								Destroy(temp.GetComponent<Collider>().gameObject.GetComponent<Renderer>());
								i = i + 1;
							}
						}
					}
			}
		}
	}
	
	
	/// <summary>
	/// Same as LoadWood for Glass-tagged objects, except that the piece is renamed todelete, keeps
	/// its Rigidbody, and each file is checked for existence first.
	/// </summary>
	public void LoadGlass(int id)
	{
		id temp;
		bool tempCan = false;
		if (!Load_Custom_Level)
		{
			if (ES3.FileExists("MySave/IVA2_saveG2.txt"))
			{
				tempCan = true;
				myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySave/IVA2_saveG2.txt");
			}
		} else
		{
			if (Load_Custom_Slot == 2 && ES3.FileExists("MySaves/Ivanov/Ivanov_8/IVA2_saveG2.txt"))
			{
				tempCan = true;
				myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Ivanov/Ivanov_8/IVA2_saveG2.txt");
			}
			if (Load_Custom_Slot == 3 && ES3.FileExists("MySaves/Ivanov/Ivanov_9/IVA2_saveG2.txt"))
			{
				tempCan = true;
				myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Ivanov/Ivanov_9/IVA2_saveG2.txt");
			}
			if (Load_Custom_Slot == 4 && ES3.FileExists("MySaves/Ivanov/Ivanov_10/IVA2_saveG2.txt"))
			{
				tempCan = true;
				myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Ivanov/Ivanov_10/IVA2_saveG2.txt");
			}
			if (Load_Custom_Slot == 31 && ES3.FileExists("MySaves/Ivanov/Ivanov_14/IVA2_saveG2.txt"))
			{
				tempCan = true;
				myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Ivanov/Ivanov_14/IVA2_saveG2.txt");
			}
		}
		
		
		if (tempCan)
		{
			foreach (GameObject foundObject in GameObject.FindGameObjectsWithTag("Glass")) 
			{
					temp = foundObject.GetComponent<id>();
					
					// All 990 slots are compared for each pane, and the int.MinValue filler never
					// stops the scan early.
					for (int i=0; i<990; i++)
					{
						if (myGlass[i]==temp.ID)
						{
							
							temp.name="todelete";
							Destroy(temp.GetComponent<Collider>());
							Destroy(temp.GetComponent<Collider>().gameObject.GetComponent<Koenigz.PerfectCulling.PerfectCullingRendererTag>());
							Destroy(temp.GetComponent<Collider>().gameObject.GetComponent<Renderer>());
							i = i + 1;
						}
					}
			}
		}
	}
	/// <summary>
	/// Strips listed pieces, matching every active id component by its ID alone. The cement_break
	/// name test only applies when saving. The main file and slots 2–4 are read without an
	/// existence check, slot 31 with one.
	/// </summary>
	public void LoadCE_Break(int id)
	{
		id temp;
		bool tempCan = false;
		if (!Load_Custom_Level)
		{
			tempCan = true;
			myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySave/IVA2_saveCementB.txt");
		} else
		{
			tempCan = true;
			if (Load_Custom_Slot == 2)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Ivanov/Ivanov_8/IVA2_saveCementB.txt");
			}
			if (Load_Custom_Slot == 3)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Ivanov/Ivanov_9/IVA2_saveCementB.txt");
			}
			if (Load_Custom_Slot == 4)
			{
				myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Ivanov/Ivanov_10/IVA2_saveCementB.txt");
			}
			if (Load_Custom_Slot == 31)
			{
				tempCan = ES3.FileExists("MySaves/Ivanov/Ivanov_14/IVA2_saveCementB.txt");
				if (tempCan) { myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Ivanov/Ivanov_14/IVA2_saveCementB.txt"); }
			}
		}
		
		
		if (tempCan)
		{
			foreach (id foundObject in FindObjectsOfType<id>()) 
			{
					temp = foundObject.GetComponent<id>();
					
					// Searches 290 of the 300 slots.
					for (int i=0; i<290; i++)
					{
						if (myCementBreak[i]==temp.ID)
						{
							Destroy(temp.GetComponent<Collider>().gameObject.GetComponent<Rigidbody>());
							Destroy(temp.GetComponent<Collider>());
							Destroy(temp.GetComponent<Collider>().gameObject.GetComponent<Koenigz.PerfectCulling.PerfectCullingRendererTag>());
							Destroy(temp.GetComponent<Collider>().gameObject.GetComponent<Renderer>());
						
							i = i + 1;
						}
					}
			}
		}
	}
	/// <summary>
	/// Lists the ID of each active object named cement_break whose object no longer has a Renderer.
	/// The array has 300 slots.
	/// </summary>
	public void SaveCE_Break(int id)
	{
		id temp;
		int index = 0;
		string tempPath;
		foreach (id foundObject in FindObjectsOfType<id>()) 
		{
				temp = foundObject.GetComponent<id>();
				if (temp.name=="cement_break" && foundObject.GetComponent<Renderer>()==null)
				{
				myCementBreak[index] = temp.ID;
		
				index = index + 1;
				}
		}
		// Entries past the broken pieces found now are marked unused, so no piece matches them.
		for (int k = index; k < myCementBreak.Length; k++)
		{
			myCementBreak[k] = int.MinValue;
		}
		ES3.Save<int[]>("BENEATH_Cement", myCementBreak, "MySave/IVA2_saveCementB.txt");
		
		tempPath = "";
		if (currentSaveID==2) { tempPath = "Ivanov_8"; }
		if (currentSaveID==3) { tempPath = "Ivanov_9"; }
		if (currentSaveID==4) { tempPath = "Ivanov_10"; }
		if (currentSaveID==31) { tempPath = "Ivanov_14"; }
		
		if (tempPath!="")
		{
			string p = Path_to_Save+tempPath+"/IVA2_saveCementB.txt";
			ES3.Save<int[]>("BENEATH_Cement", myCementBreak, p);
		}
	}
	
	/// <summary>
	/// Writes the ID and done flag of each active Monitor_Impact.
	/// </summary>
	public void SaveMonitors(int id)
	{
		int index = 0;
		Monitor_Impact myItem;
		string tempPath;
		foreach (Monitor_Impact foundObject in FindObjectsOfType<Monitor_Impact>()) 
		{
			myItem = foundObject.GetComponent<Monitor_Impact>();
			mySaveMonitors[index] = myItem.ID;
			index++;
			
			if (myItem.done) { mySaveMonitors[index] = 1; }
			else { mySaveMonitors[index] = 0; }
			index++;
			
		}
		ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, "MySave/IVA2_saveMO2.txt");
		
		tempPath = "";
		if (currentSaveID==2) { tempPath = "Ivanov_8"; }
		if (currentSaveID==3) { tempPath = "Ivanov_9"; }
		if (currentSaveID==4) { tempPath = "Ivanov_10"; }
		if (currentSaveID==31) { tempPath = "Ivanov_14"; }
		
		if (tempPath!="")
		{
			string p = Path_to_Save+tempPath+"/IVA2_saveMO2.txt";
			ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, p);
		}
	}
	
	public void SaveGameLogic(int id)
	{
	}
	
	public void LoadGameLogic(int id)
	{
	}
	
	/// <summary>
	/// A cabinet counts as open when its tag is Untagged, which stores flag 1. Any other tag stores
	/// 0.
	/// </summary>
	public void SaveLockers(int id)
	{
		int index = 0;
		Cabinet1 myItem;
		string tempPath;
		foreach (Cabinet1 foundObject in FindObjectsOfType<Cabinet1>()) 
		{
			myItem = foundObject.GetComponent<Cabinet1>();
			mySaveCabinets[index] = myItem.ID;
			index++;
		
			if (myItem.tag=="Untagged")
			{
				mySaveCabinets[index] = 1;
			} else
			{
				mySaveCabinets[index] = 0;
			}
			index++;
			
		}
		ES3.Save<int[]>("BENEATH_Cabinets", mySaveCabinets, "MySave/IVA2_saveLOK2.txt");
		
		tempPath = "";
		if (currentSaveID==2) { tempPath = "Ivanov_8"; }
		if (currentSaveID==3) { tempPath = "Ivanov_9"; }
		if (currentSaveID==4) { tempPath = "Ivanov_10"; }
		if (currentSaveID==31) { tempPath = "Ivanov_14"; }
		
		if (tempPath!="")
		{
			string p = Path_to_Save+tempPath+"/IVA2_saveLOK2.txt";
			ES3.Save<int[]>("BENEATH_Cabinets", mySaveCabinets, p);
		}
	}
	
	/// <summary>
	/// Writes each active ItemsPick as 8 floats. Inactive pickups, such as those LoadPickups
	/// switched off, are not found and not saved.
	/// </summary>
	public void SavePickups(int id)
	{
		int index = 0;
		string tempPath;
		ItemsPick myItem;
		foreach (ItemsPick foundObject in FindObjectsOfType<ItemsPick>()) 
		{
			myItem = foundObject.GetComponent<ItemsPick>();
			
			// The first float picks the prefab in LoadPickups. Whole numbers below 16,777,216
			// survive the conversion to float exactly.
			myPickups[index] = myItem.id;
			index++;
			myPickups[index] = myItem.SaveID;
			index++;
			myPickups[index] = myItem.transform.position.x;
			index++;
			myPickups[index] = myItem.transform.position.y;
			index++;
			myPickups[index] = myItem.transform.position.z;
			index++;
			myPickups[index] = myItem.transform.eulerAngles.x;
			index++;
			myPickups[index] = myItem.transform.eulerAngles.y;
			index++;
			myPickups[index] = myItem.transform.eulerAngles.z;
			index++;
			
		}
		// Fills the rest with -100 so no record is read past the end. The bound is the array
		// length, so this loop stops at the end of myPickups.
		for (int m=index; m<myPickups.Length; m++)
		{
			myPickups[m] = -100;
		}
		ES3.Save<float[]>("BENEATH_Pickup", myPickups, "MySave/IVA2_savePup2.txt");
		
		tempPath = "";
		if (currentSaveID==2) { tempPath = "Ivanov_8"; }
		if (currentSaveID==3) { tempPath = "Ivanov_9"; }
		if (currentSaveID==4) { tempPath = "Ivanov_10"; }
		if (currentSaveID==31) { tempPath = "Ivanov_14"; }
		
		if (tempPath!="")
		{
			string p = Path_to_Save+tempPath+"/IVA2_savePup2.txt";
			ES3.Save<float[]>("BENEATH_Pickup", myPickups, p);
		}
	}
	/// <summary>
	/// Gate for LoadPickups. The two inventory loaders and checkpoint 1 of QuickLoad_ID clear it.
	/// QuickLoad_ID's other checkpoints and slot loads for 2, 3, 4 and 31 set it.
	/// </summary>
	public bool canPickup = true;
	/// <summary>
	/// When allowed and a file is found, switches off every active ItemsPick and rebuilds the set
	/// from the saved records. Each copy is parented to myLevel1PickupFolder and sent setID and
	/// setSaveID. Type codes: 0 Glock, 1 Shotgun, 2 Scar, 3 Scar ammo, 4 and 6 pistol ammo box, 5
	/// shotgun ammo, 7 grenades, 8 drugs, 9 10mm SMG ammo, 78–80 weapon parts 1–3, 81 paint parts,
	/// -2 HK416, -3 AK15, -6 MP9, -8 Beretta, -9 MP5, -10 Uzi.
	/// </summary>
	public void LoadPickups(int id)
	{
		Debug.Log("load pickups");
		int index = 0;
		bool tempCan = false;
		if (!Load_Custom_Level)
		{
			// canPickup is checked first, so while it is false the file is not even looked for.
			if (canPickup && ES3.FileExists("MySave/IVA2_savePup2.txt"))
			{
				tempCan = true;
				myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySave/IVA2_savePup2.txt");
			}
		} else
		{
			if (canPickup)
			{
				if (Load_Custom_Slot == 2 && ES3.FileExists("MySaves/Ivanov/Ivanov_8/IVA2_savePup2.txt"))
				{
					myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Ivanov/Ivanov_8/IVA2_savePup2.txt");
					tempCan = true;
				}
				if (Load_Custom_Slot == 3 && ES3.FileExists("MySaves/Ivanov/Ivanov_9/IVA2_savePup2.txt"))
				{
					myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Ivanov/Ivanov_9/IVA2_savePup2.txt");
					tempCan = true;
				}
				if (Load_Custom_Slot == 4 && ES3.FileExists("MySaves/Ivanov/Ivanov_10/IVA2_savePup2.txt"))
				{
					myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Ivanov/Ivanov_10/IVA2_savePup2.txt");
					tempCan = true;
				}
				if (Load_Custom_Slot == 31 && ES3.FileExists("MySaves/Ivanov/Ivanov_14/IVA2_savePup2.txt"))
				{
					myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Ivanov/Ivanov_14/IVA2_savePup2.txt");
					tempCan = true;
				}
			}
		}
		
		if (tempCan)
		{
			foreach (ItemsPick foundObject in FindObjectsOfType<ItemsPick>()) 
			{
				// The scene's own pickups are only deactivated, not destroyed. Once inactive, they
				// drop out of later FindObjectsOfType scans, including those in SavePickups and
				// Setup_PickUp.
				foundObject.gameObject.active = false;
			}
			
			index = 0;
			// Each branch moves index through seven fields, and the loop's own ++ moves it onto
			// the next record. Records with no branch are skipped whole the same way.
			for (; index<myPickups.Length-7; index++)
			{
				// Example: the record 8, 17, x, y, z, rx, ry, rz at index 0 creates a _Drugs copy
				// at that spot, sent ID 8 and save ID 17. After the branch index is 7, and the
				// loop moves it to 8.
				if (myPickups[index]==8)
				{
					float tempID;
					float tempSID;
					tempID = myPickups[index];
					index++;
					tempSID = myPickups[index];
					
				
					GameObject tempW = Instantiate(_Drugs) as GameObject;
					index++;
					Vector3 temp;
					temp.x = myPickups[index];
					index++;
					temp.y = myPickups[index];
					index++;
					temp.z = myPickups[index];
					tempW.transform.position = temp;
					index++;
					Vector3 temp1;
					temp1.x = myPickups[index];
					index++;
					temp1.y = myPickups[index];
					index++;
					temp1.z = myPickups[index];
					tempW.transform.eulerAngles = temp1;
					tempW.transform.parent = myLevel1PickupFolder.transform;
					// The values are sent as floats, after the copy is placed and parented.
					tempW.SendMessage("setID",tempID);
					tempW.SendMessage("setSaveID",tempSID);
					
				} else if (myPickups[index]==0)
				{
					float tempID;
					float tempSID;
					tempID = myPickups[index];
					index++;
					tempSID = myPickups[index];
					
					GameObject tempW = Instantiate(_Glock) as GameObject;
					index++;
					Vector3 temp;
					temp.x = myPickups[index];
					index++;
					temp.y = myPickups[index];
					index++;
					temp.z = myPickups[index];
					tempW.transform.position = temp;
					index++;
					Vector3 temp1;
					temp1.x = myPickups[index];
					index++;
					temp1.y = myPickups[index];
					index++;
					temp1.z = myPickups[index];
					tempW.transform.eulerAngles = temp1;
					tempW.transform.parent = myLevel1PickupFolder.transform;
					tempW.SendMessage("setID",tempID);
					tempW.SendMessage("setSaveID",tempSID);
					
				} else if (myPickups[index]==1)
				{
					float tempID;
					float tempSID;
					tempID = myPickups[index];
					index++;
					tempSID = myPickups[index];
					
					GameObject tempW = Instantiate(_Shotgun) as GameObject;
					index++;
					Vector3 temp;
					temp.x = myPickups[index];
					index++;
					temp.y = myPickups[index];
					index++;
					temp.z = myPickups[index];
					tempW.transform.position = temp;
					index++;
					Vector3 temp1;
					temp1.x = myPickups[index];
					index++;
					temp1.y = myPickups[index];
					index++;
					temp1.z = myPickups[index];
					tempW.transform.eulerAngles = temp1;
					tempW.transform.parent = myLevel1PickupFolder.transform;
					tempW.SendMessage("setID",tempID);
					tempW.SendMessage("setSaveID",tempSID);
					
				} else if (myPickups[index]==2)
				{
					float tempID;
					float tempSID;
					tempID = myPickups[index];
					index++;
					tempSID = myPickups[index];
					GameObject tempW = Instantiate(_Scar) as GameObject;
					index++;
					Vector3 temp;
					temp.x = myPickups[index];
					index++;
					temp.y = myPickups[index];
					index++;
					temp.z = myPickups[index];
					tempW.transform.position = temp;
					index++;
					Vector3 temp1;
					temp1.x = myPickups[index];
					index++;
					temp1.y = myPickups[index];
					index++;
					temp1.z = myPickups[index];
					tempW.transform.eulerAngles = temp1;
					tempW.transform.parent = myLevel1PickupFolder.transform;
					tempW.SendMessage("setID",tempID);
					tempW.SendMessage("setSaveID",tempSID);
					
				} else if (myPickups[index]==4)
				{
					float tempID;
					float tempSID;
					tempID = myPickups[index];
					index++;
					tempSID = myPickups[index];
					GameObject tempW = Instantiate(_PistolAmmo_Box) as GameObject;
					index++;
					Vector3 temp;
					temp.x = myPickups[index];
					index++;
					temp.y = myPickups[index];
					index++;
					temp.z = myPickups[index];
					tempW.transform.position = temp;
					index++;
					Vector3 temp1;
					temp1.x = myPickups[index];
					index++;
					temp1.y = myPickups[index];
					index++;
					temp1.z = myPickups[index];
					tempW.transform.eulerAngles = temp1;
					tempW.transform.parent = myLevel1PickupFolder.transform;
					tempW.SendMessage("setID",tempID);
					tempW.SendMessage("setSaveID",tempSID);
					
				} else if (myPickups[index]==5)
				{
					float tempID;
					float tempSID;
					tempID = myPickups[index];
					index++;
					tempSID = myPickups[index];
					GameObject tempW = Instantiate(_ShotgunAmmoBox) as GameObject;
					index++;
					Vector3 temp;
					temp.x = myPickups[index];
					index++;
					temp.y = myPickups[index];
					index++;
					temp.z = myPickups[index];
					tempW.transform.position = temp;
					index++;
					Vector3 temp1;
					temp1.x = myPickups[index];
					index++;
					temp1.y = myPickups[index];
					index++;
					temp1.z = myPickups[index];
					tempW.transform.eulerAngles = temp1;
					tempW.transform.parent = myLevel1PickupFolder.transform;
					tempW.SendMessage("setID",tempID);
					tempW.SendMessage("setSaveID",tempSID);
					
				} else if (myPickups[index]==3)
				{
					float tempID;
					float tempSID;
					tempID = myPickups[index];
					index++;
					tempSID = myPickups[index];
					GameObject tempW = Instantiate(_Scar_Ammo) as GameObject;
					index++;
					Vector3 temp;
					temp.x = myPickups[index];
					index++;
					temp.y = myPickups[index];
					index++;
					temp.z = myPickups[index];
					tempW.transform.position = temp;
					index++;
					Vector3 temp1;
					temp1.x = myPickups[index];
					index++;
					temp1.y = myPickups[index];
					index++;
					temp1.z = myPickups[index];
					tempW.transform.eulerAngles = temp1;
					tempW.transform.parent = myLevel1PickupFolder.transform;
					tempW.SendMessage("setID",tempID);
					tempW.SendMessage("setSaveID",tempSID);
					
				} else if (myPickups[index]==7)
				{
					float tempID;
					float tempSID;
					tempID = myPickups[index];
					index++;
					tempSID = myPickups[index];
					GameObject tempW = Instantiate(_Grenades) as GameObject;
					index++;
					Vector3 temp;
					temp.x = myPickups[index];
					index++;
					temp.y = myPickups[index];
					index++;
					temp.z = myPickups[index];
					tempW.transform.position = temp;
					index++;
					Vector3 temp1;
					temp1.x = myPickups[index];
					index++;
					temp1.y = myPickups[index];
					index++;
					temp1.z = myPickups[index];
					tempW.transform.eulerAngles = temp1;
					tempW.transform.parent = myLevel1PickupFolder.transform;
					tempW.SendMessage("setID",tempID);
					tempW.SendMessage("setSaveID",tempSID);
					
				} else if (myPickups[index]==6)
				{
					float tempID;
					float tempSID;
					tempID = myPickups[index];
					index++;
					tempSID = myPickups[index];
					// Code 6 uses the pistol ammo box prefab, the same one as code 4.
					GameObject tempW = Instantiate(_PistolAmmo_Box) as GameObject;
					index++;
					Vector3 temp;
					temp.x = myPickups[index];
					index++;
					temp.y = myPickups[index];
					index++;
					temp.z = myPickups[index];
					tempW.transform.position = temp;
					index++;
					Vector3 temp1;
					temp1.x = myPickups[index];
					index++;
					temp1.y = myPickups[index];
					index++;
					temp1.z = myPickups[index];
					tempW.transform.eulerAngles = temp1;
					tempW.transform.parent = myLevel1PickupFolder.transform;
					tempW.SendMessage("setID",tempID);
					tempW.SendMessage("setSaveID",tempSID);
					
				} else if (myPickups[index]==78)
				{
					float tempID;
					float tempSID;
					tempID = myPickups[index];
					index++;
					tempSID = myPickups[index];
					GameObject tempW = Instantiate(_Weapon_Parts1) as GameObject;
					index++;
					Vector3 temp;
					temp.x = myPickups[index];
					index++;
					temp.y = myPickups[index];
					index++;
					temp.z = myPickups[index];
					tempW.transform.position = temp;
					index++;
					Vector3 temp1;
					temp1.x = myPickups[index];
					index++;
					temp1.y = myPickups[index];
					index++;
					temp1.z = myPickups[index];
					tempW.transform.eulerAngles = temp1;
					tempW.transform.parent = myLevel1PickupFolder.transform;
					tempW.SendMessage("setID",tempID);
					tempW.SendMessage("setSaveID",tempSID);
				} else if (myPickups[index]==79)
				{
					float tempID;
					float tempSID;
					tempID = myPickups[index];
					index++;
					tempSID = myPickups[index];
					GameObject tempW = Instantiate(_Weapon_Parts2) as GameObject;
					index++;
					Vector3 temp;
					temp.x = myPickups[index];
					index++;
					temp.y = myPickups[index];
					index++;
					temp.z = myPickups[index];
					tempW.transform.position = temp;
					index++;
					Vector3 temp1;
					temp1.x = myPickups[index];
					index++;
					temp1.y = myPickups[index];
					index++;
					temp1.z = myPickups[index];
					tempW.transform.eulerAngles = temp1;
					tempW.transform.parent = myLevel1PickupFolder.transform;
					tempW.SendMessage("setID",tempID);
					tempW.SendMessage("setSaveID",tempSID);
				} else if (myPickups[index]==80)
				{
					float tempID;
					float tempSID;
					tempID = myPickups[index];
					index++;
					tempSID = myPickups[index];
					GameObject tempW = Instantiate(_Weapon_Parts3) as GameObject;
					index++;
					Vector3 temp;
					temp.x = myPickups[index];
					index++;
					temp.y = myPickups[index];
					index++;
					temp.z = myPickups[index];
					tempW.transform.position = temp;
					index++;
					Vector3 temp1;
					temp1.x = myPickups[index];
					index++;
					temp1.y = myPickups[index];
					index++;
					temp1.z = myPickups[index];
					tempW.transform.eulerAngles = temp1;
					tempW.transform.parent = myLevel1PickupFolder.transform;
					tempW.SendMessage("setID",tempID);
					tempW.SendMessage("setSaveID",tempSID);
				} else if (myPickups[index]==81)
				{
					float tempID;
					float tempSID;
					tempID = myPickups[index];
					index++;
					tempSID = myPickups[index];
					GameObject tempW = Instantiate(_PaintParts) as GameObject;
					index++;
					Vector3 temp;
					temp.x = myPickups[index];
					index++;
					temp.y = myPickups[index];
					index++;
					temp.z = myPickups[index];
					tempW.transform.position = temp;
					index++;
					Vector3 temp1;
					temp1.x = myPickups[index];
					index++;
					temp1.y = myPickups[index];
					index++;
					temp1.z = myPickups[index];
					tempW.transform.eulerAngles = temp1;
					tempW.transform.parent = myLevel1PickupFolder.transform;
					tempW.SendMessage("setID",tempID);
					tempW.SendMessage("setSaveID",tempSID);
				} else if (myPickups[index]==9)
				{
					float tempID;
					float tempSID;
					tempID = myPickups[index];
					index++;
					tempSID = myPickups[index];
					GameObject tempW = Instantiate(_SMG_10mm_Ammo) as GameObject;
					index++;
					Vector3 temp;
					temp.x = myPickups[index];
					index++;
					temp.y = myPickups[index];
					index++;
					temp.z = myPickups[index];
					tempW.transform.position = temp;
					index++;
					Vector3 temp1;
					temp1.x = myPickups[index];
					index++;
					temp1.y = myPickups[index];
					index++;
					temp1.z = myPickups[index];
					tempW.transform.eulerAngles = temp1;
					tempW.transform.parent = myLevel1PickupFolder.transform;
					tempW.SendMessage("setID",tempID);
					tempW.SendMessage("setSaveID",tempSID);
					
				} else if (myPickups[index]==-2) // hk416
				{
					float tempID;
					float tempSID;
					tempID = myPickups[index];
					index++;
					tempSID = myPickups[index];
					GameObject tempW = Instantiate(_HK416) as GameObject;
					
					index++;
					Vector3 temp2;
					temp2.x = myPickups[index];
					index++;
					temp2.y = myPickups[index];
					index++;
					temp2.z = myPickups[index];
					tempW.transform.position = temp2;
					index++;
					Vector3 temp1;
					temp1.x = myPickups[index];
					index++;
					temp1.y = myPickups[index];
					index++;
					temp1.z = myPickups[index];
					tempW.transform.eulerAngles = temp1;
					tempW.transform.parent = myLevel1PickupFolder.transform;
					tempW.SendMessage("setID",tempID);
					tempW.SendMessage("setSaveID",tempSID);
				} else if (myPickups[index]==-3) //ak15c
				{
					float tempID;
					float tempSID;
					tempID = myPickups[index];
					index++;
					tempSID = myPickups[index];
					GameObject tempW = Instantiate(_AK15) as GameObject;
					index++;
					Vector3 temp;
					temp.x = myPickups[index];
					index++;
					temp.y = myPickups[index];
					index++;
					temp.z = myPickups[index];
					tempW.transform.position = temp;
					index++;
					Vector3 temp1;
					temp1.x = myPickups[index];
					index++;
					temp1.y = myPickups[index];
					index++;
					temp1.z = myPickups[index];
					tempW.transform.eulerAngles = temp1;
					tempW.transform.parent = myLevel1PickupFolder.transform;
					tempW.SendMessage("setID",tempID);
					tempW.SendMessage("setSaveID",tempSID);
				} else if (myPickups[index]==-8)
				{
					float tempID;
					float tempSID;
					tempID = myPickups[index];
					index++;
					tempSID = myPickups[index];
					GameObject tempW = Instantiate(_Beretta) as GameObject;
					index++;
					Vector3 temp;
					temp.x = myPickups[index];
					index++;
					temp.y = myPickups[index];
					index++;
					temp.z = myPickups[index];
					tempW.transform.position = temp;
					index++;
					Vector3 temp1;
					temp1.x = myPickups[index];
					index++;
					temp1.y = myPickups[index];
					index++;
					temp1.z = myPickups[index];
					tempW.transform.eulerAngles = temp1;
					tempW.transform.parent = myLevel1PickupFolder.transform;
					tempW.SendMessage("setID",tempID);
					tempW.SendMessage("setSaveID",tempSID);
				} else if (myPickups[index]==-10)
				{
					float tempID;
					float tempSID;
					tempID = myPickups[index];
					index++;
					tempSID = myPickups[index];
					GameObject tempW = Instantiate(_Uzi) as GameObject;
					index++;
					Vector3 temp;
					temp.x = myPickups[index];
					index++;
					temp.y = myPickups[index];
					index++;
					temp.z = myPickups[index];
					tempW.transform.position = temp;
					index++;
					Vector3 temp1;
					temp1.x = myPickups[index];
					index++;
					temp1.y = myPickups[index];
					index++;
					temp1.z = myPickups[index];
					tempW.transform.eulerAngles = temp1;
					tempW.transform.parent = myLevel1PickupFolder.transform;
					tempW.SendMessage("setID",tempID);
					tempW.SendMessage("setSaveID",tempSID);
				} else if (myPickups[index]==-6)
				{
					float tempID;
					float tempSID;
					tempID = myPickups[index];
					index++;
					tempSID = myPickups[index];
					GameObject tempW = Instantiate(_MP9) as GameObject;
					index++;
					Vector3 temp;
					temp.x = myPickups[index];
					index++;
					temp.y = myPickups[index];
					index++;
					temp.z = myPickups[index];
					tempW.transform.position = temp;
					index++;
					Vector3 temp1;
					temp1.x = myPickups[index];
					index++;
					temp1.y = myPickups[index];
					index++;
					temp1.z = myPickups[index];
					tempW.transform.eulerAngles = temp1;
					tempW.transform.parent = myLevel1PickupFolder.transform;
					tempW.SendMessage("setID",tempID);
					tempW.SendMessage("setSaveID",tempSID);
				} else if (myPickups[index]==-9)
				{
					float tempID;
					float tempSID;
					tempID = myPickups[index];
					index++;
					tempSID = myPickups[index];
					GameObject tempW = Instantiate(_MP5) as GameObject;
					index++;
					Vector3 temp;
					temp.x = myPickups[index];
					index++;
					temp.y = myPickups[index];
					index++;
					temp.z = myPickups[index];
					tempW.transform.position = temp;
					index++;
					Vector3 temp1;
					temp1.x = myPickups[index];
					index++;
					temp1.y = myPickups[index];
					index++;
					temp1.z = myPickups[index];
					tempW.transform.eulerAngles = temp1;
					tempW.transform.parent = myLevel1PickupFolder.transform;
					tempW.SendMessage("setID",tempID);
					tempW.SendMessage("setSaveID",tempSID);
				} else
				{
					// Records of any other type, and the -100 filler, are skipped whole.
					index = index + 7;
				}
			}
		}
	}
	
	
	
	
	/// <summary>
	/// LoadZombieL writes through this field, so it must point at the same ZombieManager that is
	/// passed to it.
	/// </summary>
	ZombieManager tempZombie; 
	/// <summary>
	/// Reads 7 floats for each non-null zombie from Z1 to Z12, after skipping slot 0: local
	/// position, Euler angles, then the dead flag, sent as setDead. Example with Z1 and Z2 present:
	/// Z1 uses slots 1–7 and Z2 slots 8–14.
	/// </summary>
	public void LoadZombieL(int _currentAI, ZombieManager mySquad)
	{
		Vector3 temp;
		Vector3 temp2;
		_currentAI = _currentAI + 1;
		if (mySquad.Z1!=null)
		{
			
			temp.x = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp.y = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp.z = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.x = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.y = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.z = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			
			// Zombies use localPosition, relative to each zombie's parent, while soldiers use
			// world positions.
			tempZombie.Z1.transform.localPosition = temp;
			tempZombie.Z1.transform.eulerAngles = temp2;
			// The dead flag follows the six transform floats, and the index steps past it after
			// the message.
			tempZombie.Z1.SendMessage("setDead",myAI[_currentAI]);
			_currentAI = _currentAI+1;
			
		}
		if (mySquad.Z2!=null)
		{
			
			temp.x =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp.y =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp.z =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.x = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.y = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.z = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			
			tempZombie.Z2.transform.localPosition = temp;
			tempZombie.Z2.transform.eulerAngles = temp2;;
			tempZombie.Z2.SendMessage("setDead",myAI[_currentAI]);
			_currentAI = _currentAI+1;
		}
		if (mySquad.Z3!=null)
		{
			
			temp.x =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp.y =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp.z =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.x = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.y = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.z = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			
			tempZombie.Z3.transform.localPosition = temp;
			tempZombie.Z3.transform.eulerAngles = temp2;;
			tempZombie.Z3.SendMessage("setDead",myAI[_currentAI]);
			_currentAI = _currentAI+1;
			
		}
		if (mySquad.Z4!=null)
		{
			
			temp.x =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp.y =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp.z =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.x = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.y = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.z = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			
			tempZombie.Z4.transform.localPosition = temp;
			tempZombie.Z4.transform.eulerAngles = temp2;;
			tempZombie.Z4.SendMessage("setDead",myAI[_currentAI]);
			_currentAI = _currentAI+1;
			
		}
		if (mySquad.Z5!=null)
		{
			
			temp.x =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp.y =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp.z =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.x = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.y = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.z = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			
			tempZombie.Z5.transform.localPosition = temp;
			tempZombie.Z5.transform.eulerAngles = temp2;;
			tempZombie.Z5.SendMessage("setDead",myAI[_currentAI]);
			_currentAI = _currentAI+1;
			
		}
		if (mySquad.Z6!=null)
		{
			
			temp.x =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp.y =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp.z =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.x = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.y = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.z = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			
			tempZombie.Z6.transform.localPosition = temp;
			tempZombie.Z6.transform.eulerAngles = temp2;;
			tempZombie.Z6.SendMessage("setDead",myAI[_currentAI]);
			_currentAI = _currentAI+1;
			
		}
		if (mySquad.Z7!=null)
		{
			
			temp.x =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp.y =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp.z =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.x = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.y = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.z = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			
			tempZombie.Z7.transform.localPosition = temp;
			tempZombie.Z7.transform.eulerAngles = temp2;;
			tempZombie.Z7.SendMessage("setDead",myAI[_currentAI]);
			_currentAI = _currentAI+1;
			
		}
		if (mySquad.Z8!=null)
		{
			
			temp.x =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp.y =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp.z =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.x = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.y = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.z = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			
			tempZombie.Z8.transform.localPosition = temp;
			tempZombie.Z8.transform.eulerAngles = temp2;;
			tempZombie.Z8.SendMessage("setDead",myAI[_currentAI]);
			_currentAI = _currentAI+1;
			
		}
		if (mySquad.Z9!=null)
		{
			
			temp.x =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp.y =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp.z =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.x = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.y = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.z = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			
			tempZombie.Z9.transform.localPosition = temp;
			tempZombie.Z9.transform.eulerAngles = temp2;;
			tempZombie.Z9.SendMessage("setDead",myAI[_currentAI]);
			_currentAI = _currentAI+1;
			
		}
		if (mySquad.Z10!=null)
		{
			
			temp.x =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp.y =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp.z =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.x = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.y = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.z = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			
			tempZombie.Z10.transform.localPosition = temp;
			tempZombie.Z10.transform.eulerAngles = temp2;;
			tempZombie.Z10.SendMessage("setDead",myAI[_currentAI]);
			_currentAI = _currentAI+1;
			
		}
		if (mySquad.Z11!=null)
		{
			
			temp.x =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp.y =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp.z =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.x = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.y = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.z = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			
			tempZombie.Z11.transform.localPosition = temp;
			tempZombie.Z11.transform.eulerAngles = temp2;;
			tempZombie.Z11.SendMessage("setDead",myAI[_currentAI]);
			_currentAI = _currentAI+1;
			
		}
		if (mySquad.Z12!=null)
		{
			
			temp.x =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp.y =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp.z =  myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.x = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.y = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			temp2.z = myAI[_currentAI];
			_currentAI = _currentAI + 1;
			
			tempZombie.Z12.transform.localPosition = temp;
			tempZombie.Z12.transform.eulerAngles = temp2;;
			tempZombie.Z12.SendMessage("setDead",myAI[_currentAI]);
			_currentAI = _currentAI+1;
			
		}
		
	}
	/// <summary>
	/// Writes 7 floats for each non-null zombie from _currentAI on: local position, Euler angles,
	/// then 1 if the zombie is named Dead or Dead2, else 0. Twelve zombies take 84 slots.
	/// </summary>
	public void SaveZombieL(int _currentAI, ZombieManager _mySquad)
	{
		if (_mySquad.Z1!=null)
		{
			
			myAI[_currentAI] = _mySquad.Z1.transform.localPosition.x;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z1.transform.localPosition.y;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z1.transform.localPosition.z;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z1.transform.eulerAngles.x;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z1.transform.eulerAngles.y;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z1.transform.eulerAngles.z;
			_currentAI = _currentAI + 1;
			
			//save Dead
			if (_mySquad.Z1.name=="Dead" || _mySquad.Z1.name=="Dead2")
			{
				// The death state is taken from the object's name, so a zombie renamed to anything
				// else counts as alive.
				myAI[_currentAI] = 1;
			} else
			{
				myAI[_currentAI] = 0;
			}
			_currentAI = _currentAI + 1;
		}
		if (_mySquad.Z2!=null)
		{
			
			myAI[_currentAI] = _mySquad.Z2.transform.localPosition.x;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z2.transform.localPosition.y;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z2.transform.localPosition.z;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z2.transform.eulerAngles.x;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z2.transform.eulerAngles.y;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z2.transform.eulerAngles.z;
			_currentAI = _currentAI + 1;
			//save Dead
			if (_mySquad.Z2.name=="Dead" || _mySquad.Z2.name=="Dead2")
			{
				myAI[_currentAI] = 1;
			} else
			{
				myAI[_currentAI] = 0;
			}
			_currentAI = _currentAI + 1;
			
		}
		if (_mySquad.Z3!=null)
		{
			myAI[_currentAI] = _mySquad.Z3.transform.localPosition.x;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z3.transform.localPosition.y;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z3.transform.localPosition.z;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z3.transform.eulerAngles.x;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z3.transform.eulerAngles.y;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z3.transform.eulerAngles.z;
			_currentAI = _currentAI + 1;
			//save Dead
			if (_mySquad.Z3.name=="Dead" || _mySquad.Z3.name=="Dead2")
			{
				myAI[_currentAI] = 1;
			} else
			{
				myAI[_currentAI] = 0;
			}
			_currentAI = _currentAI + 1;
			
		}
		if (_mySquad.Z4!=null)
		{
			
			myAI[_currentAI] = _mySquad.Z4.transform.localPosition.x;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z4.transform.localPosition.y;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z4.transform.localPosition.z;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z4.transform.eulerAngles.x;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z4.transform.eulerAngles.y;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z4.transform.eulerAngles.z;
			_currentAI = _currentAI + 1;
			//save Dead
			if (_mySquad.Z4.name=="Dead" || _mySquad.Z4.name=="Dead2")
			{
				myAI[_currentAI] = 1;
			} else
			{
				myAI[_currentAI] = 0;
			}
			_currentAI = _currentAI + 1;
			
		}
		if (_mySquad.Z5!=null)
		{
			
			myAI[_currentAI] = _mySquad.Z5.transform.localPosition.x;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z5.transform.localPosition.y;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z5.transform.localPosition.z;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z5.transform.eulerAngles.x;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z5.transform.eulerAngles.y;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z5.transform.eulerAngles.z;
			_currentAI = _currentAI + 1;
			//save Dead
			if (_mySquad.Z5.name=="Dead" || _mySquad.Z5.name=="Dead2")
			{
				myAI[_currentAI] = 1;
			} else
			{
				myAI[_currentAI] = 0;
			}
			_currentAI = _currentAI + 1;
			
		}
		if (_mySquad.Z6!=null)
		{
			
			myAI[_currentAI] = _mySquad.Z6.transform.localPosition.x;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z6.transform.localPosition.y;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z6.transform.localPosition.z;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z6.transform.eulerAngles.x;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z6.transform.eulerAngles.y;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z6.transform.eulerAngles.z;
			_currentAI = _currentAI + 1;
			//save Dead
			if (_mySquad.Z6.name=="Dead" || _mySquad.Z6.name=="Dead2")
			{
				myAI[_currentAI] = 1;
			} else
			{
				myAI[_currentAI] = 0;
			}
			_currentAI = _currentAI + 1;
			
		}
		if (_mySquad.Z7!=null)
		{
			
			myAI[_currentAI] = _mySquad.Z7.transform.localPosition.x;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z7.transform.localPosition.y;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z7.transform.localPosition.z;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z7.transform.eulerAngles.x;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z7.transform.eulerAngles.y;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z7.transform.eulerAngles.z;
			_currentAI = _currentAI + 1;
			//save Dead
			if (_mySquad.Z7.name=="Dead" || _mySquad.Z7.name=="Dead2")
			{
				myAI[_currentAI] = 1;
			} else
			{
				myAI[_currentAI] = 0;
			}
			_currentAI = _currentAI + 1;
			
		}
		if (_mySquad.Z8!=null)
		{
			
			myAI[_currentAI] = _mySquad.Z8.transform.localPosition.x;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z8.transform.localPosition.y;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z8.transform.localPosition.z;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z8.transform.eulerAngles.x;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z8.transform.eulerAngles.y;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z8.transform.eulerAngles.z;
			_currentAI = _currentAI + 1;
			//save Dead
			if (_mySquad.Z8.name=="Dead" || _mySquad.Z8.name=="Dead2")
			{
				myAI[_currentAI] = 1;
			} else
			{
				myAI[_currentAI] = 0;
			}
			_currentAI = _currentAI + 1;
			
		}
		if (_mySquad.Z9!=null)
		{
			
			myAI[_currentAI] = _mySquad.Z9.transform.localPosition.x;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z9.transform.localPosition.y;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z9.transform.localPosition.z;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z9.transform.eulerAngles.x;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z9.transform.eulerAngles.y;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z9.transform.eulerAngles.z;
			_currentAI = _currentAI + 1;
			//save Dead
			if (_mySquad.Z9.name=="Dead" || _mySquad.Z9.name=="Dead2")
			{
				myAI[_currentAI] = 1;
			} else
			{
				myAI[_currentAI] = 0;
			}
			_currentAI = _currentAI + 1;
			
		}
		if (_mySquad.Z10!=null)
		{
			
			myAI[_currentAI] = _mySquad.Z10.transform.localPosition.x;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z10.transform.localPosition.y;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z10.transform.localPosition.z;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z10.transform.eulerAngles.x;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z10.transform.eulerAngles.y;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z10.transform.eulerAngles.z;
			_currentAI = _currentAI + 1;
			//save Dead
			if (_mySquad.Z10.name=="Dead" || _mySquad.Z10.name=="Dead2")
			{
				myAI[_currentAI] = 1;
			} else
			{
				myAI[_currentAI] = 0;
			}
			_currentAI = _currentAI + 1;
			
		}
		if (_mySquad.Z11!=null)
		{
			
			myAI[_currentAI] = _mySquad.Z11.transform.localPosition.x;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z11.transform.localPosition.y;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z11.transform.localPosition.z;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z11.transform.eulerAngles.x;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z11.transform.eulerAngles.y;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z11.transform.eulerAngles.z;
			_currentAI = _currentAI + 1;
			//save Dead
			if (_mySquad.Z11.name=="Dead" || _mySquad.Z11.name=="Dead2")
			{
				myAI[_currentAI] = 1;
			} else
			{
				myAI[_currentAI] = 0;
			}
			_currentAI = _currentAI + 1;
			
		}
		if (_mySquad.Z12!=null)
		{
			
			myAI[_currentAI] = _mySquad.Z12.transform.localPosition.x;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z12.transform.localPosition.y;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z12.transform.localPosition.z;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z12.transform.eulerAngles.x;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z12.transform.eulerAngles.y;
			_currentAI = _currentAI + 1;
			myAI[_currentAI] = _mySquad.Z12.transform.eulerAngles.z;
			_currentAI = _currentAI + 1;
			//save Dead
			if (_mySquad.Z12.name=="Dead" || _mySquad.Z12.name=="Dead2")
			{
				myAI[_currentAI] = 1;
			} else
			{
				myAI[_currentAI] = 0;
			}
			_currentAI = _currentAI + 1;
			
		}
		
	}
	
	
	
	/// <summary>
	/// Writes one 13-float record per active PipesH. numSmokes is first recounted from the smoke
	/// instances still alive and written back to the pipe. Example: pipe 40 whose smoke 1 is gone
	/// writes 40, six zeros, then smoke 2's six values.
	/// </summary>
	public void SavePipes(int id)
	{
		PipesH myItem;
		int index = 0;
		// The files are written only if this stays false.
		bool temStateSave = false;
		
		
		
		int numNotes = 0;
		foreach (PipesH foundObject in FindObjectsOfType<PipesH>()) 
		{
			myItem = foundObject.GetComponent<PipesH>();
			// Each ID sits at a multiple of 13, which LoadPipes relies on when searching.
			mySavePipes[index] = myItem.ID;
			Debug.Log(myItem.ID);
			index++;
			
			// Recount example: a pipe that had 2 smokes, one of them destroyed, now has numSmokes
			// 1, which selects the one-smoke layout below.
			if (myItem.numSmokes==1)
			{
				numNotes = 0;
				if (myItem.smoke1Inst!=null)
				{
					numNotes++;
				}
				myItem.numSmokes = numNotes;
			} else if (myItem.numSmokes>=2)
			{
				numNotes = 0;
				if (myItem.smoke1Inst!=null)
				{
					numNotes++;
				}
				if (myItem.smoke2Inst!=null)
				{
					numNotes++;
				}
				myItem.numSmokes = numNotes;
			}
			// A pipe with no smoke left writes twelve zeros, which LoadPipes passes on as zero
			// positions and angles.
			if (myItem.numSmokes==0)
			{
				mySavePipes[index] = 0;
				index++;
				mySavePipes[index] = 0;
				index++;
				mySavePipes[index] = 0;
				index++;
				mySavePipes[index] = 0;
				index++;
				mySavePipes[index] = 0;
				index++;
				mySavePipes[index] = 0;
				index++;
				
				mySavePipes[index] = 0;
				index++;
				mySavePipes[index] = 0;
				index++;
				mySavePipes[index] = 0;
				index++;
				mySavePipes[index] = 0;
				index++;
				mySavePipes[index] = 0;
				index++;
				mySavePipes[index] = 0;
				index++;
				
			} else if (myItem.numSmokes==1)
			{
				// Smoke 1 present: its six values go first, and the six zeros below fill smoke 2's
				// part.
				if (myItem.smoke1Inst!=null)
				{
					mySavePipes[index] = myItem.smoke1Inst.transform.position.x;
					index++;
					mySavePipes[index] = myItem.smoke1Inst.transform.position.y;
					index++;
					mySavePipes[index] = myItem.smoke1Inst.transform.position.z;
					index++;
					
					mySavePipes[index] = myItem.smoke1Inst.transform.eulerAngles.x;
					index++;
					mySavePipes[index] = myItem.smoke1Inst.transform.eulerAngles.y;
					index++;
					mySavePipes[index] = myItem.smoke1Inst.transform.eulerAngles.z;
					index++;
				} else if (myItem.smoke2Inst!=null)
				{
					// Only smoke 2 survives: smoke 1's slots are zero and smoke 2 keeps its own.
					for (int z=0; z<6; z++) { mySavePipes[index] = 0; index++; }
					mySavePipes[index] = myItem.smoke2Inst.transform.position.x;
					index++;
					mySavePipes[index] = myItem.smoke2Inst.transform.position.y;
					index++;
					mySavePipes[index] = myItem.smoke2Inst.transform.position.z;
					index++;
					mySavePipes[index] = myItem.smoke2Inst.transform.eulerAngles.x;
					index++;
					mySavePipes[index] = myItem.smoke2Inst.transform.eulerAngles.y;
					index++;
					mySavePipes[index] = myItem.smoke2Inst.transform.eulerAngles.z;
					index++;
					// continue skips the six zeros below, which only the smoke-1 case needs.
					continue;
				} else
				{
					temStateSave = true;
				}
				
					
					mySavePipes[index] = 0;
					index++;
					mySavePipes[index] = 0;
					index++;
					mySavePipes[index] = 0;
					index++;
					
					mySavePipes[index] = 0;
					index++;
					mySavePipes[index] = 0;
					index++;
					mySavePipes[index] = 0;
					index++;
			} else if (myItem.numSmokes>=2)
			{
				// After the recount this branch means both smokes are present: smoke 1, then smoke
				// 2.
				if (myItem.smoke1Inst!=null)
				{
					mySavePipes[index] = myItem.smoke1Inst.transform.position.x;
					index++;
					mySavePipes[index] = myItem.smoke1Inst.transform.position.y;
					index++;
					mySavePipes[index] = myItem.smoke1Inst.transform.position.z;
					index++;
					
					mySavePipes[index] = myItem.smoke1Inst.transform.eulerAngles.x;
					index++;
					mySavePipes[index] = myItem.smoke1Inst.transform.eulerAngles.y;
					index++;
					mySavePipes[index] = myItem.smoke1Inst.transform.eulerAngles.z;
					index++;
				} else
				{
					temStateSave = true;
				}
				if (myItem.smoke2Inst!=null)
				{
					mySavePipes[index] = myItem.smoke2Inst.transform.position.x;
					index++;
					mySavePipes[index] = myItem.smoke2Inst.transform.position.y;
					index++;
					mySavePipes[index] = myItem.smoke2Inst.transform.position.z;
					index++;
					
					mySavePipes[index] = myItem.smoke2Inst.transform.eulerAngles.x;
					index++;
					mySavePipes[index] = myItem.smoke2Inst.transform.eulerAngles.y;
					index++;
					mySavePipes[index] = myItem.smoke2Inst.transform.eulerAngles.z;
					index++;
				} else
				{
					temStateSave = true;
				}
				
			}
			
			
			
		}
		// One flagged pipe keeps the whole pass, main file and slot copy, from being written.
		if (!temStateSave)
		{
		
			ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, "MySave/IVA2_savePI2.txt");
			string tempPath;
			
			tempPath = "";
			if (currentSaveID==2) { tempPath = "Ivanov_8"; }
			if (currentSaveID==3) { tempPath = "Ivanov_9"; }
			if (currentSaveID==4) { tempPath = "Ivanov_10"; }
			if (currentSaveID==31) { tempPath = "Ivanov_14"; }
		
			if (tempPath!="")
			{
				string p = Path_to_Save+tempPath+"/IVA2_savePI2.txt";
				ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, p);
			}
		}
	}
	
	/// <summary>
	/// Scratch vectors reused for each smoke in LoadPipes.
	/// </summary>
	Vector3 thePos;
	Vector3 theRot;
	/// <summary>
	/// For each active PipesH, finds the record whose ID sits at a multiple of 13 and applies both
	/// smokes' positions and angles, zeros included. After a match, i rests on the record's last
	/// slot, so the loop's ++ lands on the next record's start.
	/// </summary>
	public void LoadPipes(int id)
	{
		PipesH myItem;
		bool tempLoadState = false;
		if (!Load_Custom_Level)
		{
			if (ES3.FileExists("MySave/IVA2_savePI2.txt"))
			{
				tempLoadState = true;
				mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySave/IVA2_savePI2.txt");
			}
		} else
		{
			if (Load_Custom_Slot == 2 && ES3.FileExists("MySaves/Ivanov/Ivanov_8/IVA2_savePI2.txt"))
			{
				tempLoadState = true;
				mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Ivanov/Ivanov_8/IVA2_savePI2.txt");
			}
			if (Load_Custom_Slot == 3 && ES3.FileExists("MySaves/Ivanov/Ivanov_9/IVA2_savePI2.txt"))
			{
				tempLoadState = true;
				mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Ivanov/Ivanov_9/IVA2_savePI2.txt");
			}
			if (Load_Custom_Slot == 4 && ES3.FileExists("MySaves/Ivanov/Ivanov_10/IVA2_savePI2.txt"))
			{
				tempLoadState = true;
				mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Ivanov/Ivanov_10/IVA2_savePI2.txt");
			}
			if (Load_Custom_Slot == 31 && ES3.FileExists("MySaves/Ivanov/Ivanov_14/IVA2_savePI2.txt"))
			{
				tempLoadState = true;
				mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Ivanov/Ivanov_14/IVA2_savePI2.txt");
			}
		}
		
		if (tempLoadState)
		{
			foreach (PipesH foundObject in FindObjectsOfType<PipesH>()) 
		{
				myItem = foundObject.GetComponent<PipesH>();
				
		
				// Searches 4990 of the 5000 slots.
				for (int i=0; i<4990; i++)
				{
					if (i%13==0 && mySavePipes[i]==myItem.ID)
					{
						i=i + 1;
						thePos.x = mySavePipes[i];
						i=i + 1;
						thePos.y = mySavePipes[i];
						i=i + 1;
						thePos.z = mySavePipes[i];
						i=i + 1;
						theRot.x = mySavePipes[i];
						i=i + 1;
						theRot.y = mySavePipes[i];
						i=i + 1;
						theRot.z = mySavePipes[i];
						// Smoke 1 is set before the index moves on to smoke 2's six values.
						myItem.SetPosSmoke1(thePos);
						myItem.SetRotSmoke1(theRot);
						i=i + 1;
						
						thePos.x = mySavePipes[i];
						i=i + 1;
						thePos.y = mySavePipes[i];
						i=i + 1;
						thePos.z = mySavePipes[i];
						i=i + 1;
						theRot.x = mySavePipes[i];
						i=i + 1;
						theRot.y = mySavePipes[i];
						i=i + 1;
						theRot.z = mySavePipes[i];
						myItem.SetPosSmoke2(thePos);
						myItem.SetRotSmoke2(theRot);
					}
				}
				
			}
		}
	}
	
	/// <summary>
	/// For each active LightsBlow-tagged object that has DynaLights, writes its ID, damaged flag
	/// and LightHit. Tagged objects without the component leave no gap.
	/// </summary>
	public void SaveLights(int id)
	{
		DynaLights myObj;
		int index = 0;
		
		
		string tempPath;
		foreach (GameObject foundObject in GameObject.FindGameObjectsWithTag("LightsBlow")) 
		{
			// Objects without DynaLights are skipped.
			myObj = foundObject.GetComponent<DynaLights>();
			
			if (myObj!=null)
			{
				mySaveLights[index] = myObj.ID;
				
				index = index + 1;
				
				// Damaged is stored as 1 or 0, and LoadLights turns it back into setDamage(true)
				// or setDamage(false).
				if (myObj.Damaged) { mySaveLights[index] = 1; 
				} else  { mySaveLights[index] = 0; }
				index = index + 1;
				
				mySaveLights[index] = myObj.LightHit;
				index = index + 1;
	 		}
		}
		ES3.Save<int[]>("BENEATH_Lights", mySaveLights, "MySave/IVA2_saveL2.txt");
		
		tempPath = "";
		if (currentSaveID==2) { tempPath = "Ivanov_8"; }
		if (currentSaveID==3) { tempPath = "Ivanov_9"; }
		if (currentSaveID==4) { tempPath = "Ivanov_10"; }
		if (currentSaveID==31) { tempPath = "Ivanov_14"; }
		
		if (tempPath!="")
		{
			string p = Path_to_Save+tempPath+"/IVA2_saveL2.txt";
			ES3.Save<int[]>("BENEATH_Lights", mySaveLights, p);
		}
	}
	/// <summary>
	/// Applies setDamage and setHit from each light's matching triple. IDs sit at multiples of 3,
	/// and 590 of the 600 slots are searched.
	/// </summary>
	public void LoadLights(int id)
	{
		DynaLights myObj;
		
		bool tempLoadState = false;
		if (!Load_Custom_Level)
		{
			if (ES3.FileExists("MySave/IVA2_saveL2.txt"))
			{
				mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySave/IVA2_saveL2.txt");
				tempLoadState = true;
			}
		} else
		{
			// The folder comes from currentSaveID here. The other loaders use Load_Custom_Slot,
			// and slot 31 maps to Ivanov_14.
			string tempPath = "";
			if (currentSaveID==2) { tempPath = "Ivanov_8"; }
			if (currentSaveID==3) { tempPath = "Ivanov_9"; }
			if (currentSaveID==4) { tempPath = "Ivanov_10"; }
			if (currentSaveID==31) { tempPath = "Ivanov_14"; }
		
			string p = Path_to_Save+tempPath+"/IVA2_saveL2.txt";
			if (ES3.FileExists(p))
			{
				mySaveLights = ES3.Load<int[]>("BENEATH_Lights", p);
				tempLoadState = true;
			}
		}
		
		if (tempLoadState)
		{
			foreach (GameObject foundObject in GameObject.FindGameObjectsWithTag("LightsBlow")) 
			{
				myObj = foundObject.GetComponent<DynaLights>();
				if (myObj!=null)
				{
					
					for (int i=0; i<590; i++)
					{
						if (i%3==0 && mySaveLights[i]==myObj.ID)
						{
							i = i + 1;
							if (mySaveLights[i]==1) 
							{
								myObj.setDamage(true); 
							} else  
							{
								myObj.setDamage(false); 
							}
							i = i + 1;
							
							myObj.setHit(mySaveLights[i]);
							
							// i = 1000 ends the search at the first match.
							i = 1000;
						}
					}	
				}
			}
		}
	}
	
	
	
	/// <summary>
	/// Hides the saving icon one second of scaled time after a save shows it.
	/// </summary>
	IEnumerator _HideSaveIcon()
	{
		yield return new WaitForSeconds(1f);
		SavingIcon.active = false;
	}
	
	/// <summary>
	/// Outcome of the last save check: true when QuickSaveN wrote, and always true after
	/// QuickSaveN_noCheck.
	/// </summary>
	public bool advance;
	/// <summary>
	/// Saves only when moving forward. It reads the stored save and writes if currentSaveID is
	/// greater than the stored mySave[2], or if the stored mySave[0] is 1. Example: stored ID 3
	/// with current 4 saves, current 2 does not. It writes save.txt, weapons and the safe to
	/// MySave/, slot copies for 2, 3, 4 and 31, then every world saver.
	/// </summary>
	public void QuickSaveN()
	{
		advance = false;
		
		
		// The stored record is loaded into mySave itself, so the comparison reads what the last
		// save wrote.
		if (ES3.FileExists("MySave/save.txt"))
		{
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
		} else
		{
			// With no file, mySave keeps its in-memory contents except slot 2, so any positive
			// currentSaveID passes the test below.
			mySave[2] = 0;
		}
		// Equal IDs do not save, so repeating a checkpoint does not rewrite it.
		if (currentSaveID > mySave[2])
		{
			advance = true;
		}
		// A stored level of 1 lets the save through regardless of the IDs.
		if (mySave[0]==1)
		{
			advance = true;
		}
		
		
		
		
		Debug.Log(advance);
		if (advance==true)
		{
			SavingIcon.active = true;
			StartCoroutine(_HideSaveIcon());
			
			// Header slots: level, floor, checkpoint. The next call compares slot 2.
			mySave[0] = currentLevel;
			mySave[1] = currentFloor;
			mySave[2] = currentSaveID;
		
			if (PlayerDetails.SmallSMG)
			{
				mySave[3]=1;
			} else
			{
				mySave[3]=0;
			}
			
			if (PlayerDetails.PistolGunP)
			{
				mySave[4]=1;
			} else
			{
				mySave[4]=0;
			}
			
			if (PlayerDetails.Glock_Active)
			{
				mySave[5]=1;
			} else
			{
				mySave[5]=0;
			}
			
			if (PlayerDetails.Beretta_Active)
			{
				mySave[6]=1;
			} else
			{
				mySave[6]=0;
			}
			
			if (PlayerDetails.Magnum_Active)
			{
				mySave[7]=1;
			} else
			{
				mySave[7]=0;
			}
			
			if (PlayerDetails.MachineGunP)
			{
				mySave[8]=1;
			} else
			{
				mySave[8]=0;
			}
			
			if (PlayerDetails.ShotGunP)
			{
				mySave[9]=1;
			} else
			{
				mySave[9]=0;
			}
			if (PlayerDetails.DoubleS_Active)
			{
				mySave[10]=1;
			} else
			{
				mySave[10]=0;
			}
			if (PlayerDetails.SingleS_Active)
			{
				mySave[11]=1;
			} else
			{
				mySave[11]=0;
			}
			if (PlayerDetails.Scar_Active)
			{
				mySave[12]=1;
			} else
			{
				mySave[12]=0;
			}
			if (PlayerDetails.HK416_Active)
			{
				mySave[13]=1;
			} else
			{
				mySave[13]=0;
			}
			if (PlayerDetails.AK15_Active)
			{
				mySave[14]=1;
			} else
			{
				mySave[14]=0;
			}
			
			if (PlayerDetails.MP9_Active)
			{
				mySave[15]=1;
			} else
			{
				mySave[15]=0;
			}
			if (PlayerDetails.MP5_Active)
			{
				mySave[16]=1;
			} else
			{
				mySave[16]=0;
			}
			if (PlayerDetails.Uzi_Active)
			{
				mySave[17]=1;
			} else
			{
				mySave[17]=0;
			}
			
			if (PlayerDetails.First_Time_Glock)
			{
				mySave[18]=1;
			} else
			{
				mySave[18]=0;
			}
			if (PlayerDetails.First_Time_Beretta)
			{
				mySave[19]=1;
			} else
			{
				mySave[19]=0;
			}
			if (PlayerDetails.First_Time_Magnum)
			{
				mySave[20]=1;
			} else
			{
				mySave[20]=0;
			}
			if (PlayerDetails.First_Time_DoubleShotgun)
			{
				mySave[21]=1;
			} else
			{
				mySave[21]=0;
			}
			if (PlayerDetails.First_Time_Shotgun)
			{
				mySave[22]=1;
			} else
			{
				mySave[22]=0;
			}
			if (PlayerDetails.First_Time_HK416)
			{
				mySave[23]=1;
			} else
			{
				mySave[23]=0;
			}
			if (PlayerDetails.First_Time_AK15)
			{
				mySave[24]=1;
			} else
			{
				mySave[24]=0;
			}
			if (PlayerDetails.First_Time_Scar)
			{
				mySave[25]=1;
			} else
			{
				mySave[25]=0;
			}
			if (PlayerDetails.First_Time_MP9)
			{
				mySave[26]=1;
			} else
			{
				mySave[26]=0;
			}
			if (PlayerDetails.First_Time_MP15)
			{
				mySave[27]=1;
			} else
			{
				mySave[27]=0;
			}
			if (PlayerDetails.First_Time_Uzi)
			{
				mySave[28]=1;
			} else
			{
				mySave[28]=0;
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
			mySave[42] = (int)PlayerDetails.myHealth;
			mySave[43] = PlayerDetails.ActiveGun;
			mySave[44] = PlayerDetails.Medic_amt;
			mySave[50] = PlayerDetails._WeaponParts;
			mySave[51] = PlayerDetails._PaintParts;
			
		
			System.DateTime localDate = System.DateTime.Now;
			mySave[60] = localDate.Day;
			mySave[61] = localDate.Month;
			mySave[62] = localDate.Year;
			mySave[63] = localDate.Hour;
			mySave[64] = localDate.Minute;
			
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
			
			// Main file first, then weapons and the safe, before the slot copies.
			ES3.Save<int[]>("BENEATH", mySave, "MySave/save.txt");
			
			WorkBench_Save.SendMessage("SaveWeapons");
			SaveSafe();
			
			// Slot copy: save.txt, weapons numbered like the folder, and the safe file, in the
			// folders the loaders read.
			if (currentSaveID==2)
			{
				ES3.Save<int[]>("BENEATH", mySave, Path_to_Save+"Ivanov_8/save.txt");
				WorkBench_Save.SendMessage("SaveWeapons_Ivanov", 8);
				SaveSafeN(currentSaveID);
			}
			if (currentSaveID==3)
			{
				ES3.Save<int[]>("BENEATH", mySave, Path_to_Save+"Ivanov_9/save.txt");
				WorkBench_Save.SendMessage("SaveWeapons_Ivanov", 9);
				SaveSafeN(currentSaveID);
			}
			if (currentSaveID==4)
			{
				ES3.Save<int[]>("BENEATH", mySave, Path_to_Save+"Ivanov_10/save.txt");
				WorkBench_Save.SendMessage("SaveWeapons_Ivanov", 10);
				SaveSafeN(currentSaveID);
			}
			if (currentSaveID==31)
			{
				ES3.Save<int[]>("BENEATH", mySave, Path_to_Save+"Ivanov_14/save.txt");
				WorkBench_Save.SendMessage("SaveWeapons_Ivanov", 14);
				SaveSafeN(currentSaveID);
			}
			
			
			// World savers run in the same order as in QuickSave_AfterLoad. Those between the two
			// culling messages only record objects active at that moment.
			myCulling_lv1.SendMessage("EnableAll_Lights");
			SaveLights(2);
			SaveGlass(2);
			SavePipes(2);
			SaveMonitors(2);
			SaveBarrelExplode(2);
			myCulling_lv1.SendMessage("EnableCulling");
			SaveLockers(2);
			SaveWood(2);
			SaveCE_Break(2);
			SaveWoodenTables(2);
			SavePickups(2);
			// currentSaveID decides which squads are written.
			SaveAI(currentFloor, currentSaveID);
			SaveGameLogic(2);
		}
	}
	
	/// <summary>
	/// Same record as QuickSaveN, but it always writes. Its slot copy of save.txt and weapons goes
	/// to Ivanov_15 whatever currentSaveID is, and it calls no SaveSafeN. The world savers still
	/// choose their slot folder from currentSaveID.
	/// </summary>
	public void QuickSaveN_noCheck()
	{
		advance = false;
		
		
		if (ES3.FileExists("MySave/save.txt"))
		{
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
		} else
		{
			mySave[2] = 0;
		}
		
		Debug.Log(currentSaveID);
		Debug.Log(mySave[2]);
		Debug.Log(mySave[0]);
		
		// No check: the stored record is loaded and logged, then overwritten whatever it holds.
		advance = true;
		
		Debug.Log(advance);
		if (advance==true)
		{
			SavingIcon.active = true;
			StartCoroutine(_HideSaveIcon());
			Debug.Log("quick saving");
			
			mySave[0] = currentLevel;
			mySave[1] = currentFloor;
			mySave[2] = currentSaveID;
		
			if (PlayerDetails.SmallSMG)
			{
				mySave[3]=1;
			} else
			{
				mySave[3]=0;
			}
			
			if (PlayerDetails.PistolGunP)
			{
				mySave[4]=1;
			} else
			{
				mySave[4]=0;
			}
			
			if (PlayerDetails.Glock_Active)
			{
				mySave[5]=1;
			} else
			{
				mySave[5]=0;
			}
			
			if (PlayerDetails.Beretta_Active)
			{
				mySave[6]=1;
			} else
			{
				mySave[6]=0;
			}
			
			if (PlayerDetails.Magnum_Active)
			{
				mySave[7]=1;
			} else
			{
				mySave[7]=0;
			}
			
			if (PlayerDetails.MachineGunP)
			{
				mySave[8]=1;
			} else
			{
				mySave[8]=0;
			}
			
			if (PlayerDetails.ShotGunP)
			{
				mySave[9]=1;
			} else
			{
				mySave[9]=0;
			}
			if (PlayerDetails.DoubleS_Active)
			{
				mySave[10]=1;
			} else
			{
				mySave[10]=0;
			}
			if (PlayerDetails.SingleS_Active)
			{
				mySave[11]=1;
			} else
			{
				mySave[11]=0;
			}
			if (PlayerDetails.Scar_Active)
			{
				mySave[12]=1;
			} else
			{
				mySave[12]=0;
			}
			if (PlayerDetails.HK416_Active)
			{
				mySave[13]=1;
			} else
			{
				mySave[13]=0;
			}
			if (PlayerDetails.AK15_Active)
			{
				mySave[14]=1;
			} else
			{
				mySave[14]=0;
			}
			
			if (PlayerDetails.MP9_Active)
			{
				mySave[15]=1;
			} else
			{
				mySave[15]=0;
			}
			if (PlayerDetails.MP5_Active)
			{
				mySave[16]=1;
			} else
			{
				mySave[16]=0;
			}
			if (PlayerDetails.Uzi_Active)
			{
				mySave[17]=1;
			} else
			{
				mySave[17]=0;
			}
			
			if (PlayerDetails.First_Time_Glock)
			{
				mySave[18]=1;
			} else
			{
				mySave[18]=0;
			}
			if (PlayerDetails.First_Time_Beretta)
			{
				mySave[19]=1;
			} else
			{
				mySave[19]=0;
			}
			if (PlayerDetails.First_Time_Magnum)
			{
				mySave[20]=1;
			} else
			{
				mySave[20]=0;
			}
			if (PlayerDetails.First_Time_DoubleShotgun)
			{
				mySave[21]=1;
			} else
			{
				mySave[21]=0;
			}
			if (PlayerDetails.First_Time_Shotgun)
			{
				mySave[22]=1;
			} else
			{
				mySave[22]=0;
			}
			if (PlayerDetails.First_Time_HK416)
			{
				mySave[23]=1;
			} else
			{
				mySave[23]=0;
			}
			if (PlayerDetails.First_Time_AK15)
			{
				mySave[24]=1;
			} else
			{
				mySave[24]=0;
			}
			if (PlayerDetails.First_Time_Scar)
			{
				mySave[25]=1;
			} else
			{
				mySave[25]=0;
			}
			if (PlayerDetails.First_Time_MP9)
			{
				mySave[26]=1;
			} else
			{
				mySave[26]=0;
			}
			if (PlayerDetails.First_Time_MP15)
			{
				mySave[27]=1;
			} else
			{
				mySave[27]=0;
			}
			if (PlayerDetails.First_Time_Uzi)
			{
				mySave[28]=1;
			} else
			{
				mySave[28]=0;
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
			mySave[42] = (int)PlayerDetails.myHealth;
			mySave[43] = PlayerDetails.ActiveGun;
			mySave[44] = PlayerDetails.Medic_amt;
			mySave[50] = PlayerDetails._WeaponParts;
			mySave[51] = PlayerDetails._PaintParts;
			
		
			System.DateTime localDate = System.DateTime.Now;
			mySave[60] = localDate.Day;
			mySave[61] = localDate.Month;
			mySave[62] = localDate.Year;
			mySave[63] = localDate.Hour;
			mySave[64] = localDate.Minute;
			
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
			
			ES3.Save<int[]>("BENEATH", mySave, "MySave/save.txt");
			
			WorkBench_Save.SendMessage("SaveWeapons");
	
			// No loader in this class reads the Ivanov_15 folder.
			ES3.Save<int[]>("BENEATH", mySave, Path_to_Save+"Ivanov_15/save.txt");
			WorkBench_Save.SendMessage("SaveWeapons_Ivanov", 15);
	
			
			// Only the MySave/ safe file is written here.
			SaveSafe();
			
			myCulling_lv1.SendMessage("EnableAll_Lights");
			SaveLights(2);
			SaveGlass(2);
			SavePipes(2);
			SaveMonitors(2);
			SaveBarrelExplode(2);
			myCulling_lv1.SendMessage("EnableCulling");
			SaveLockers(2);
			SaveWood(2);
			SaveCE_Break(2);
			SaveWoodenTables(2);
			SavePickups(2);
			SaveAI(currentFloor, currentSaveID);
			SaveGameLogic(2);
		}
	}
	
	
}
