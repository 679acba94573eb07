/*
 * Restores and records per-floor world state for a save system that keeps progress in an int array
 * persisted with ES3. LoadLevelData replays one floor's stored objects (lights, breakables,
 * pickups, lockers, AI, game logic), then kills or activates scripted enemy groups according to
 * currentSaveID. ElevatorTravel forces a fixed story state and calls LoadLevelData(1). Both
 * QuickLoad methods read the array into mySave and keep the player's CharacterController disabled
 * while state is applied; the slot variant then starts QuickSave_AfterLoad, which writes player
 * stats into fixed indices of mySave, saves it, and saves the current floor's objects.
 * currentFloor and currentSaveID are shared fields that steer both the loading and the saving
 * side.
 */
using System;
using System.Collections;
using FMODUnity;
using UnityEngine;

public partial class QuickSave_Velledex : MonoBehaviour
{
	/// <summary>
	/// id picks floor 1, 2 or 3; any other id skips all floor work, but LoadSafe at the end still
	/// runs.
	/// </summary>
	public void LoadLevelData(int id)
	{
		if (id == 1)
		{
			// Lights are switched on through the culling object before the light, barrel, monitor
			// and pipe states are applied, and culling is re-enabled only afterwards, so these
			// four loaders run while culling is off.
			this.myCulling_lv3.SendMessage("EnableAll_Lights");
			this.LoadLights(1);
			this.LoadBarrelsExplode(1);
			this.LoadMonitors(1);
			this.LoadPipes(1);
			this.myCulling_lv3.SendMessage("EnableCulling");
			this.LoadCE_Break(1);
			this.LoadGlass(1);
			this.LoadWood(1);
			this.LoadWoodenTables(1);
			this.LoadPickups(1);
			this.LoadLockers(1);
			// LoadAI reads currentFloor and currentSaveID rather than id, so those fields must
			// already describe the floor being loaded.
			this.LoadAI(this.currentFloor, this.currentSaveID);
			// Floor 1 runs its game logic as a coroutine, while floors 2 and 3 call LoadGameLogic
			// directly, so any part of it after its first yield runs after the squad handling
			// below.
			base.StartCoroutine(this._LoadGameLogic(1));
			// Checkpoint thresholds, traced: ID 6 kills AI0, AI1 and AI2; ID 9 also activates
			// ZombieGroup1; ID 10 matches neither branch and changes nothing; ID 12 kills only
			// AI4.
			if (this.currentSaveID < 10)
			{
				if (this.currentSaveID >= 3)
				{
					this.AI0_squad.SendMessage("Kill_from_Save");
					if (this.currentSaveID >= 5)
					{
						this.AI1_squad.SendMessage("Kill_from_Save");
						this.AI2_squad.SendMessage("Kill_from_Save");
					}
					if (this.currentSaveID >= 9)
					{
						this.ZombieGroup1.active = true;
						this.ZombieGroup1.SendMessage("setState_fromSave");
					}
				}
			}
			else if (this.currentSaveID >= 11)
			{
				this.AI4_squad.SendMessage("Kill_from_Save");
			}
		}
		else if (id == 2)
		{
			this.myCulling_lv4.SendMessage("EnableAll_Lights");
			this.LoadLights(2);
			this.LoadBarrelsExplode(2);
			this.LoadMonitors(2);
			this.LoadPipes(2);
			this.myCulling_lv4.SendMessage("EnableCulling");
			this.LoadCE_Break(2);
			this.LoadGlass(2);
			this.LoadWood(2);
			this.LoadWoodenTables(2);
			this.LoadPickups(2);
			this.LoadLockers(2);
			this.LoadAI(this.currentFloor, this.currentSaveID);
			this.LoadGameLogic(2);
			Debug.Log("******************************");
			Debug.Log(this.currentSaveID);
			// Only the exact IDs 14 and 16 act here; at 14 the AI objects are activated so they
			// can receive Kill_from_Save, and shutDown_L4_AI deactivates them two seconds later,
			// while at 16 they stay active.
			if (this.currentSaveID == 14)
			{
				this.AI0_level4.active = true;
				this.AI1_level4.active = true;
				this.AI0squad_level4.SendMessage("Kill_from_Save");
				this.AI1squad_level4.SendMessage("Kill_from_Save");
				base.StartCoroutine(this.shutDown_L4_AI());
			}
			if (this.currentSaveID == 16)
			{
				this.AI4_level4.active = true;
				this.AI5_level4.active = true;
				this.AI4squad_level4.SendMessage("Kill_from_Save");
				this.AI5squad_level4.SendMessage("Kill_from_Save");
			}
		}
		else if (id == 3)
		{
			Debug.Log("loading level5");
			// Floor 3 loads the same object types as the other floors but without switching lights
			// or culling around them.
			this.LoadLights(3);
			this.LoadBarrelsExplode(3);
			this.LoadMonitors(3);
			this.LoadPipes(3);
			this.LoadCE_Break(3);
			this.LoadGlass(3);
			this.LoadWood(3);
			this.LoadWoodenTables(3);
			this.LoadPickups(3);
			this.LoadLockers(3);
			this.LoadAI(this.currentFloor, this.currentSaveID);
			this.LoadGameLogic(3);
		}
		this.LoadSafe();
	}

	/// <summary>
	/// Runs two seconds after the floor-2 load for ID 14 and hides the AI0 and AI1 objects that
	/// were activated and killed there.
	/// </summary>
	private IEnumerator shutDown_L4_AI()
	{
		yield return new WaitForSeconds(2f);
		this.AI0_level4.active = false;
		this.AI1_level4.active = false;
		yield break;
	}

	/// <summary>
	/// Same two-second pattern, hiding the AI4 and AI5 objects.
	/// </summary>
	private IEnumerator shutDown_L5_AI()
	{
		yield return new WaitForSeconds(2f);
		this.AI4_level4.active = false;
		this.AI5_level4.active = false;
		yield break;
	}

	/// <summary>
	/// Forces the state of arriving on floor 1 by elevator instead of reading it from a save file.
	/// </summary>
	public void ElevatorTravel()
	{
		this.currentFloor = 1;
		this.bigDoor1.SendMessage("fromLoadOpen");
		this.PlayFmod_6_13.active = false;
		this.Autosave25.active = true;
		// currentSaveID is 6 while LoadLevelData(1) runs, so the load kills AI0, AI1 and AI2 but
		// does not activate ZombieGroup1 (that needs 9).
		this.currentSaveID = 6;
		this.fakeBigDoor3.active = false;
		this.brotherBigDoor3.active = true;
		this.LoadLevelData(1);
		this.LoadInventory();
		this.currentFloor = 1;
		// Switched to 24 only after the level load, so the load saw checkpoint 6 but later saves
		// record 24.
		this.currentSaveID = 24;
		this.onTalk0.active = false;
		this.Portal33_Lights.active = true;
		this.checkforAutosave5.active = false;
		this.CodeDoor1.SendMessage("Enter_from_Save");
		this.RandomCreeks.SendMessage("Lets_Start");
		this.ID_CARD_1.active = false;
		this.INSPECT_ME1.active = false;
		this.Fmod_Talk1.Stop();
		this.myTrain.active = false;
		this.trigger1_trainOffline.active = false;
		this.trigger2_trainOffline.active = false;
		this.Enable_Skarg2.active = false;
		this.Enable_Skarg3.active = false;
		this.Enable_Skarg4_5.active = false;
		this.Enable_Skarg6.active = false;
		this.Enable_Skarg7.active = false;
		// Both batteries are put into the installed state: the place trigger and animation are
		// hidden, the remove and take-out objects are shown, the indicator goes from red to green,
		// and every related object loses its tag.
		this.Battery_1R._BatteryOnline = true;
		this.Battery_1R_eventPlace.active = false;
		this.Battery_1R_eventPlace.tag = "Untagged";
		this.Battery_1R_PlaceAnim.active = false;
		this.Battery_1R_PlaceAnim.tag = "Untagged";
		this.Battery_1R_Remove.active = true;
		this.Battery_1R_Remove.tag = "Untagged";
		this.Battery_1R_Takeout.active = true;
		this.Battery_1R_Takeout.tag = "Untagged";
		this.Battery_1R_red.active = false;
		this.Battery_1R_green.active = true;
		Debug.Log("treze");
		this.Battery_2R._BatteryOnline = true;
		this.Battery_2R_eventPlace.active = false;
		this.Battery_2R_eventPlace.tag = "Untagged";
		this.Battery_2R_PlaceAnim.active = false;
		this.Battery_2R_PlaceAnim.tag = "Untagged";
		this.Battery_2R_Remove.active = true;
		this.Battery_2R_Remove.tag = "Untagged";
		this.Battery_2R_Takeout.active = true;
		this.Battery_2R_Takeout.tag = "Untagged";
		this.Battery_2R_red.active = false;
		this.Battery_2R_green.active = true;
		this.BATTERY_1.active = false;
		this.BATTERY_2.active = false;
	}

	public void QuickLoad_ID_Inventory()
	{
		// The controller stays disabled until all data is applied and is switched back on at the
		// end.
		CharacterController component = this.fpsPlayer.GetComponent<CharacterController>();
		component.enabled = false;
		this.canPickup = false;
		// Replaces mySave with the array stored under key "BENEATH"; LoadData and the inventory
		// load run after this, so they see the new values.
		this.mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
		this.LoadData();
		this.WorkBench_Save.SendMessage("LoadWeapons");
		this.LoadInventory();
		// A load through this path always leaves currentSaveID at 0 and sets fromZero.
		this.currentSaveID = 0;
		this.fromZero = true;
		component.enabled = true;
	}

	public void QuickLoad_ID_Inventory_from_SaveSlot(int savelot)
	{
		CharacterController component = this.fpsPlayer.GetComponent<CharacterController>();
		component.enabled = false;
		// This path sets the custom-slot marker to -2 and reads a fixed file under
		// MySaves/Velledex.
		this.Load_Custom_Slot = -2;
		this.mySave = ES3.Load<int[]>("BENEATH", "MySaves/Velledex/Velledex_0/save.txt");
		this.LoadData();
		Debug.Log("Loading weapons emeron 16");
		this.WorkBench_Save.SendMessage("LoadWeapons_Velledex", 16);
		this.LoadInventory();
		// currentSaveID is set to 0 and then to -2, so it ends as -2 with floor 1;
		// QuickSave_AfterLoad writes these two values into mySave[1] and mySave[2].
		this.currentSaveID = 0;
		this.fromZero = true;
		this.currentSaveID = -2;
		this.currentFloor = 1;
		component.enabled = true;
		base.StartCoroutine(this.QuickSave_AfterLoad());
	}

	/// <summary>
	/// After a one-second delay, shows the save icon and writes the state just loaded back to
	/// MySave/save.txt, the file QuickLoad_ID_Inventory reads.
	/// </summary>
	private IEnumerator QuickSave_AfterLoad()
	{
		this.advance = false;
		yield return new WaitForSeconds(1f);
		this.SavingIcon.active = true;
		base.StartCoroutine(this._HideSaveIcon());
		Debug.Log("quick saving after load ******************************************");
		// Layout: 0 holds 4, 1 is the floor, 2 the save ID, 3–17 weapon ownership flags, 18–28
		// first-time flags, 29–44 ammo, health, gun and medic values, 50–51 parts, 60–64
		// timestamp, 70–71 sanity and difficulty, 90–98 counters. Other indices keep what was
		// loaded, and the array needs at least 99 entries or these writes throw.
		this.mySave[0] = 4;
		Debug.Log(this.currentFloor);
		Debug.Log(this.currentSaveID);
		this.mySave[1] = this.currentFloor;
		this.mySave[2] = this.currentSaveID;
		Debug.Log("quick saving after load ******************************************");
		// Each bool is stored as 1 when true and 0 when false.
		if (this.PlayerDetails.SmallSMG)
		{
			this.mySave[3] = 1;
		}
		else
		{
			this.mySave[3] = 0;
		}
		if (this.PlayerDetails.PistolGunP)
		{
			this.mySave[4] = 1;
		}
		else
		{
			this.mySave[4] = 0;
		}
		if (this.PlayerDetails.Glock_Active)
		{
			this.mySave[5] = 1;
		}
		else
		{
			this.mySave[5] = 0;
		}
		if (this.PlayerDetails.Beretta_Active)
		{
			this.mySave[6] = 1;
		}
		else
		{
			this.mySave[6] = 0;
		}
		if (this.PlayerDetails.Magnum_Active)
		{
			this.mySave[7] = 1;
		}
		else
		{
			this.mySave[7] = 0;
		}
		if (this.PlayerDetails.MachineGunP)
		{
			this.mySave[8] = 1;
		}
		else
		{
			this.mySave[8] = 0;
		}
		if (this.PlayerDetails.ShotGunP)
		{
			this.mySave[9] = 1;
		}
		else
		{
			this.mySave[9] = 0;
		}
		if (this.PlayerDetails.DoubleS_Active)
		{
			this.mySave[10] = 1;
		}
		else
		{
			this.mySave[10] = 0;
		}
		if (this.PlayerDetails.SingleS_Active)
		{
			this.mySave[11] = 1;
		}
		else
		{
			this.mySave[11] = 0;
		}
		if (this.PlayerDetails.Scar_Active)
		{
			this.mySave[12] = 1;
		}
		else
		{
			this.mySave[12] = 0;
		}
		if (this.PlayerDetails.HK416_Active)
		{
			this.mySave[13] = 1;
		}
		else
		{
			this.mySave[13] = 0;
		}
		if (this.PlayerDetails.AK15_Active)
		{
			this.mySave[14] = 1;
		}
		else
		{
			this.mySave[14] = 0;
		}
		if (this.PlayerDetails.MP9_Active)
		{
			this.mySave[15] = 1;
		}
		else
		{
			this.mySave[15] = 0;
		}
		if (this.PlayerDetails.MP5_Active)
		{
			this.mySave[16] = 1;
		}
		else
		{
			this.mySave[16] = 0;
		}
		if (this.PlayerDetails.Uzi_Active)
		{
			this.mySave[17] = 1;
		}
		else
		{
			this.mySave[17] = 0;
		}
		if (this.PlayerDetails.First_Time_Glock)
		{
			this.mySave[18] = 1;
		}
		else
		{
			this.mySave[18] = 0;
		}
		if (this.PlayerDetails.First_Time_Beretta)
		{
			this.mySave[19] = 1;
		}
		else
		{
			this.mySave[19] = 0;
		}
		if (this.PlayerDetails.First_Time_Magnum)
		{
			this.mySave[20] = 1;
		}
		else
		{
			this.mySave[20] = 0;
		}
		if (this.PlayerDetails.First_Time_DoubleShotgun)
		{
			this.mySave[21] = 1;
		}
		else
		{
			this.mySave[21] = 0;
		}
		if (this.PlayerDetails.First_Time_Shotgun)
		{
			this.mySave[22] = 1;
		}
		else
		{
			this.mySave[22] = 0;
		}
		if (this.PlayerDetails.First_Time_HK416)
		{
			this.mySave[23] = 1;
		}
		else
		{
			this.mySave[23] = 0;
		}
		if (this.PlayerDetails.First_Time_AK15)
		{
			this.mySave[24] = 1;
		}
		else
		{
			this.mySave[24] = 0;
		}
		if (this.PlayerDetails.First_Time_Scar)
		{
			this.mySave[25] = 1;
		}
		else
		{
			this.mySave[25] = 0;
		}
		if (this.PlayerDetails.First_Time_MP9)
		{
			this.mySave[26] = 1;
		}
		else
		{
			this.mySave[26] = 0;
		}
		if (this.PlayerDetails.First_Time_MP15)
		{
			this.mySave[27] = 1;
		}
		else
		{
			this.mySave[27] = 0;
		}
		if (this.PlayerDetails.First_Time_Uzi)
		{
			this.mySave[28] = 1;
		}
		else
		{
			this.mySave[28] = 0;
		}
		this.mySave[29] = this.PlayerDetails.MachineGun_Total_Ammo_762;
		this.mySave[30] = this.PlayerDetails.MachineGun_Current_Clip_762;
		this.mySave[31] = this.PlayerDetails.MachineGun_Total_Ammo;
		this.mySave[32] = this.PlayerDetails.MachineGun_Current_Clip;
		this.mySave[33] = this.PlayerDetails.Pistol_Total_Ammo;
		this.mySave[34] = this.PlayerDetails.Pistol_Current_Clip;
		this.mySave[35] = this.PlayerDetails.Shotgun_Total_Ammo;
		this.mySave[36] = this.PlayerDetails.Shotgun_Current_Clip;
		this.mySave[37] = this.PlayerDetails.smg9_current_clip;
		this.mySave[38] = this.PlayerDetails.smg9_total_clip;
		this.mySave[39] = this.PlayerDetails.magnum_current_clip;
		this.mySave[40] = this.PlayerDetails.magnum_total_clip;
		this.mySave[41] = this.PlayerDetails.numGrenades;
		// The cast truncates health, e.g. 73.9 is stored as 73.
		this.mySave[42] = (int)this.PlayerDetails.myHealth;
		this.mySave[43] = this.PlayerDetails.ActiveGun;
		this.mySave[44] = this.PlayerDetails.Medic_amt;
		this.mySave[50] = this.PlayerDetails._WeaponParts;
		this.mySave[51] = this.PlayerDetails._PaintParts;
		// Local time is split into separate fields, e.g. 14:05 stores 14 at index 63 and 5 at
		// index 64.
		DateTime now = DateTime.Now;
		this.mySave[60] = now.Day;
		this.mySave[61] = now.Month;
		this.mySave[62] = now.Year;
		this.mySave[63] = now.Hour;
		this.mySave[64] = now.Minute;
		this.mySave[70] = this.PlayerDetails.mySanity;
		this.mySave[71] = this.PlayerDetails.CHANGED_DIFFICULTY;
		this.mySave[90] = this.PlayerDetails._A_killedSoldiers;
		this.mySave[91] = this.PlayerDetails._A_killedZombies;
		this.mySave[92] = this.PlayerDetails._A_killedMonsters;
		this.mySave[93] = this.PlayerDetails._A_audioLogs_read;
		this.mySave[94] = this.PlayerDetails._A_weaponUpgrade;
		this.mySave[95] = this.PlayerDetails._A_weapontPaint;
		this.mySave[96] = this.PlayerDetails._A_Grenades;
		this.mySave[97] = this.PlayerDetails._A_CrowbarKills;
		this.mySave[98] = this.PlayerDetails._A_Safes;
		// The array is written before the weapon and safe saves run.
		ES3.Save<int[]>("BENEATH", this.mySave, "MySave/save.txt");
		this.WorkBench_Save.SendMessage("SaveWeapons");
		this.SaveSafe();
		// Only floor 1 switches lights and culling around the light, glass, pipe, monitor and
		// barrel saves, and only floor 1 calls SaveGameLogic.
		if (this.currentFloor == 1)
		{
			if (!this.myCulling_lv3.active)
			{
				this.myCulling_lv3.active = true;
			}
			this.myCulling_lv3.SendMessage("EnableAll_Lights");
			this.SaveLights(1);
			this.SaveGlass(1);
			this.SavePipes(1);
			this.SaveMonitors(1);
			this.SaveBarrelExplode(1);
			this.myCulling_lv3.SendMessage("EnableCulling");
			this.SaveLockers(1);
			this.SaveWood(1);
			this.SaveCE_Break(1);
			this.SaveWoodenTables(1);
			this.SavePickups(1);
			this.SaveAI(this.currentFloor, this.currentSaveID);
			this.SaveGameLogic(1);
		}
		else if (this.currentFloor == 2)
		{
			// myCulling_lv3 is activated on floors 2 and 3 as well, although it is not messaged
			// there.
			if (!this.myCulling_lv3.active)
			{
				this.myCulling_lv3.active = true;
			}
			this.SaveLights(2);
			this.SaveGlass(2);
			this.SavePipes(2);
			this.SaveMonitors(2);
			this.SaveBarrelExplode(2);
			this.SaveLockers(2);
			this.SaveWood(2);
			this.SaveCE_Break(2);
			this.SaveWoodenTables(2);
			this.SavePickups(2);
			this.SaveAI(this.currentFloor, this.currentSaveID);
		}
		else if (this.currentFloor == 3)
		{
			if (!this.myCulling_lv3.active)
			{
				this.myCulling_lv3.active = true;
			}
			this.SaveLights(3);
			this.SaveGlass(3);
			this.SavePipes(3);
			this.SaveMonitors(3);
			this.SaveBarrelExplode(3);
			this.SaveLockers(3);
			this.SaveWood(3);
			this.SaveCE_Break(3);
			this.SaveWoodenTables(3);
			this.SavePickups(3);
			this.SaveAI(this.currentFloor, this.currentSaveID);
		}
		yield break;
	}
}
