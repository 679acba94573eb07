/*
 * Restores a level's saved state after a quick load. LoadLevelData picks a block of per-floor
 * loaders by the checkpoint id it is given. It then adds enemy-manager and AI setup that grows
 * with currentSaveID, and always ends in LoadSafe. QuickLoad_ID_Inventory reads the save array and
 * restores data, inventory and workbench weapons. It then pins the checkpoint to save id 34 on
 * floor 3, resets objective waypoints and hands off to the after-load coroutine. Several steps are
 * delayed with coroutines, so they land a fraction of a second after the call returns.
 */
using UnityEngine;
using System.Collections;

public partial class QuickSave_Cysatro : MonoBehaviour
{
	/// <summary>
	/// Branches on id, but every loader reads the currentFloor field and the nested thresholds read
	/// the currentSaveID field rather than id, so both fields must be set before this is called. An
	/// id outside 35 to 61 matches no branch, and only LoadSafe runs.
	/// </summary>
	public void LoadLevelData(int id)
	{
		// The earliest checkpoint handled here restores the environment, pickups and lockers but
		// no tentacles or AI. In this branch pickups and lockers are restored before wood,
		// breakables and tables, unlike every later branch.
		if(id == 35)
		{
			LoadLights(currentFloor);
			LoadGlass(currentFloor);
			LoadPipes(currentFloor);
			LoadMonitors(currentFloor);
			LoadBarrelsExplode(currentFloor);
			
			// Pickups are restored only when PickupFolder tests true. In the other branches this
			// check sits between the tables and the lockers.
			if(PickupFolder)
			{
				LoadPickups(currentFloor);
			}
			
			LoadLockers(currentFloor);
			LoadWood(currentFloor);
			LoadCE_Break(currentFloor);
			LoadWoodenTables(currentFloor);
		}
		else if(id == 36)
		{
			LoadLights(currentFloor);
			LoadGlass(currentFloor);
			LoadPipes(currentFloor);
			LoadMonitors(currentFloor);
			LoadBarrelsExplode(currentFloor);
			LoadWood(currentFloor);
			LoadCE_Break(currentFloor);
			LoadWoodenTables(currentFloor);
			
			if(PickupFolder)
			{
				LoadPickups(currentFloor);
			}
			
			LoadLockers(currentFloor);
			// From id 36 on, tentacles and AI are restored as well. LoadAI also receives
			// currentSaveID along with the floor.
			LoadHostile_Tentacles(currentFloor);
			LoadAI(currentFloor, currentSaveID);
		}
		else if(id == 37)
		{
			LoadLights(currentFloor);
			LoadGlass(currentFloor);
			LoadPipes(currentFloor);
			LoadMonitors(currentFloor);
			LoadBarrelsExplode(currentFloor);
			LoadWood(currentFloor);
			LoadCE_Break(currentFloor);
			LoadWoodenTables(currentFloor);
			
			if(PickupFolder)
			{
				LoadPickups(currentFloor);
			}
			
			LoadLockers(currentFloor);
			LoadHostile_Tentacles(currentFloor);
			// From id 37 on, ZombieManager1 is activated before LoadAI runs, so it is already
			// active when its state message is sent below.
			ZombieManager1.active = true;
			
			LoadAI(currentFloor, currentSaveID);
			// Only saves at checkpoint 37 or later restore the manager's state. With a lower
			// currentSaveID the manager is activated but gets no setState_fromSave.
			if(currentSaveID >= 37)
			{
				ZombieManager1.SendMessage("setState_fromSave");
			}
		}
		else if(id == 38)
		{
			LoadLights(currentFloor);
			LoadGlass(currentFloor);
			LoadPipes(currentFloor);
			LoadMonitors(currentFloor);
			LoadBarrelsExplode(currentFloor);
			LoadWood(currentFloor);
			LoadCE_Break(currentFloor);
			LoadWoodenTables(currentFloor);
			
			if(PickupFolder)
			{
				LoadPickups(currentFloor);
			}
			
			LoadLockers(currentFloor);
			LoadHostile_Tentacles(currentFloor);
			ZombieManager1.active = true;
			
			LoadAI(currentFloor, currentSaveID);
			if(currentSaveID >= 37)
			{
				ZombieManager1.SendMessage("setState_fromSave");
			}
		}
		else if(id == 39)
		{
			LoadLights(currentFloor);
			LoadGlass(currentFloor);
			LoadPipes(currentFloor);
			LoadMonitors(currentFloor);
			LoadBarrelsExplode(currentFloor);
			LoadWood(currentFloor);
			LoadCE_Break(currentFloor);
			LoadWoodenTables(currentFloor);
			
			if(PickupFolder)
			{
				LoadPickups(currentFloor);
			}
			
			LoadLockers(currentFloor);
			LoadHostile_Tentacles(currentFloor);
			ZombieManager1.active = true;
			
			LoadAI(currentFloor, currentSaveID);
			if(currentSaveID >= 37)
			{
				ZombieManager1.SendMessage("setState_fromSave");
			}
		}
		else if(id == 40)
		{
			LoadLights(currentFloor);
			LoadGlass(currentFloor);
			LoadPipes(currentFloor);
			LoadMonitors(currentFloor);
			LoadBarrelsExplode(currentFloor);
			LoadWood(currentFloor);
			LoadCE_Break(currentFloor);
			LoadWoodenTables(currentFloor);
			
			if(PickupFolder)
			{
				LoadPickups(currentFloor);
			}
			
			LoadLockers(currentFloor);
			LoadHostile_Tentacles(currentFloor);
			ZombieManager1.active = true;
			
			LoadAI(currentFloor, currentSaveID);
			if(currentSaveID >= 37)
			{
				ZombieManager1.SendMessage("setState_fromSave");
			}
		}
		else if(id == 41)
		{
			LoadLights(currentFloor);
			LoadGlass(currentFloor);
			LoadPipes(currentFloor);
			LoadMonitors(currentFloor);
			LoadBarrelsExplode(currentFloor);
			LoadWood(currentFloor);
			LoadCE_Break(currentFloor);
			LoadWoodenTables(currentFloor);
			
			if(PickupFolder)
			{
				LoadPickups(currentFloor);
			}
			
			LoadLockers(currentFloor);
			LoadHostile_Tentacles(currentFloor);
			ZombieManager1.active = true;
			
			LoadAI(currentFloor, currentSaveID);
			if(currentSaveID >= 37)
			{
				ZombieManager1.SendMessage("setState_fromSave");
			}
		}
		else if(id == 42)
		{
			LoadLights(currentFloor);
			LoadGlass(currentFloor);
			LoadPipes(currentFloor);
			LoadMonitors(currentFloor);
			LoadBarrelsExplode(currentFloor);
			LoadWood(currentFloor);
			LoadCE_Break(currentFloor);
			LoadWoodenTables(currentFloor);
			
			if(PickupFolder)
			{
				LoadPickups(currentFloor);
			}
			
			LoadLockers(currentFloor);
			LoadHostile_Tentacles(currentFloor);
			ZombieManager1.active = true;
			
			LoadAI(currentFloor, currentSaveID);
			if(currentSaveID >= 37)
			{
				ZombieManager1.SendMessage("setState_fromSave");
				
				// This check is nested under the 37 check, so ZombieManager4 is restored only when
				// currentSaveID is at least 42. ZombieManager1 has always been restored first.
				if(currentSaveID >= 42)
				{
					ZombieManager4.SendMessage("setState_fromSave");
				}
			}
		}
		else if(id == 43)
		{
			LoadLights(currentFloor);
			LoadGlass(currentFloor);
			LoadPipes(currentFloor);
			LoadMonitors(currentFloor);
			LoadBarrelsExplode(currentFloor);
			LoadWood(currentFloor);
			LoadCE_Break(currentFloor);
			LoadWoodenTables(currentFloor);
			
			if(PickupFolder)
			{
				LoadPickups(currentFloor);
			}
			
			LoadLockers(currentFloor);
			LoadHostile_Tentacles(currentFloor);
			ZombieManager1.active = true;
			
			LoadAI(currentFloor, currentSaveID);
			if(currentSaveID >= 37)
			{
				ZombieManager1.SendMessage("setState_fromSave");
				
				if(currentSaveID >= 42)
				{
					ZombieManager4.SendMessage("setState_fromSave");
				}
			}
		}
		else if(id == 44)
		{
			LoadLights(currentFloor);
			LoadGlass(currentFloor);
			LoadPipes(currentFloor);
			LoadMonitors(currentFloor);
			LoadBarrelsExplode(currentFloor);
			LoadWood(currentFloor);
			LoadCE_Break(currentFloor);
			LoadWoodenTables(currentFloor);
			
			if(PickupFolder)
			{
				LoadPickups(currentFloor);
			}
			
			LoadLockers(currentFloor);
			LoadHostile_Tentacles(currentFloor);
			ZombieManager1.active = true;
			
			LoadAI(currentFloor, currentSaveID);
			if(currentSaveID >= 37)
			{
				ZombieManager1.SendMessage("setState_fromSave");
				
				if(currentSaveID >= 42)
				{
					ZombieManager4.SendMessage("setState_fromSave");
					
					// With currentSaveID 44 or more, the first two AIs' folders are activated and
					// then the AIs are told to die, so they come back already killed. Example: id
					// 45 with currentSaveID 45 restores both managers and kills AI0 and AI1.
					if(currentSaveID >= 44)
					{
						// The folders are switched on first, and only then are the kill messages
						// sent.
						AI0_Folder.active = true;
						AI1_Folder.active = true;
						
						AI0.SendMessage("Kill_from_Save");
						AI1.SendMessage("Kill_from_Save");
					}
				}
			}
		}
		else if(id == 45)
		{
			LoadLights(currentFloor);
			LoadGlass(currentFloor);
			LoadPipes(currentFloor);
			LoadMonitors(currentFloor);
			LoadBarrelsExplode(currentFloor);
			LoadWood(currentFloor);
			LoadCE_Break(currentFloor);
			LoadWoodenTables(currentFloor);
			
			if(PickupFolder)
			{
				LoadPickups(currentFloor);
			}
			
			LoadLockers(currentFloor);
			LoadHostile_Tentacles(currentFloor);
			ZombieManager1.active = true;
			
			LoadAI(currentFloor, currentSaveID);
			if(currentSaveID >= 37)
			{
				ZombieManager1.SendMessage("setState_fromSave");
				
				if(currentSaveID >= 42)
				{
					ZombieManager4.SendMessage("setState_fromSave");
					
					if(currentSaveID >= 44)
					{
						AI0_Folder.active = true;
						AI1_Folder.active = true;
						
						AI0.SendMessage("Kill_from_Save");
						AI1.SendMessage("Kill_from_Save");
					}
				}
			}
		}
		else if(id == 46)
		{
			LoadLights(currentFloor);
			LoadGlass(currentFloor);
			LoadPipes(currentFloor);
			LoadMonitors(currentFloor);
			LoadBarrelsExplode(currentFloor);
			LoadWood(currentFloor);
			LoadCE_Break(currentFloor);
			LoadWoodenTables(currentFloor);
			
			if(PickupFolder)
			{
				LoadPickups(currentFloor);
			}
			
			LoadLockers(currentFloor);
			LoadHostile_Tentacles(currentFloor);
			ZombieManager1.active = true;
			
			LoadAI(currentFloor, currentSaveID);
			if(currentSaveID >= 37)
			{
				ZombieManager1.SendMessage("setState_fromSave");
				
				if(currentSaveID >= 42)
				{
					ZombieManager4.SendMessage("setState_fromSave");
					
					if(currentSaveID >= 44)
					{
						AI0_Folder.active = true;
						AI1_Folder.active = true;
						
						AI0.SendMessage("Kill_from_Save");
						AI1.SendMessage("Kill_from_Save");
					}
				}
			}
		}
		else if(id == 47 || id == 48)
		{
			LoadLights(currentFloor);
			LoadGlass(currentFloor);
			LoadPipes(currentFloor);
			LoadMonitors(currentFloor);
			LoadBarrelsExplode(currentFloor);
			LoadWood(currentFloor);
			LoadCE_Break(currentFloor);
			LoadWoodenTables(currentFloor);
			
			if(PickupFolder)
			{
				LoadPickups(currentFloor);
			}
			
			LoadLockers(currentFloor);
			LoadHostile_Tentacles(currentFloor);
			ZombieManager1.active = true;
			
			LoadAI(currentFloor, currentSaveID);
			if(currentSaveID >= 37)
			{
				ZombieManager1.SendMessage("setState_fromSave");
				
				if(currentSaveID >= 42)
				{
					ZombieManager4.SendMessage("setState_fromSave");
					
					if(currentSaveID >= 44)
					{
						AI0_Folder.active = true;
						AI1_Folder.active = true;
						
						AI0.SendMessage("Kill_from_Save");
						AI1.SendMessage("Kill_from_Save");
					}
				}
			}
		}
		else if(id == 49)
		{
			LoadLights(currentFloor);
			LoadGlass(currentFloor);
			LoadPipes(currentFloor);
			LoadMonitors(currentFloor);
			LoadBarrelsExplode(currentFloor);
			LoadWood(currentFloor);
			LoadCE_Break(currentFloor);
			LoadWoodenTables(currentFloor);
			
			if(PickupFolder)
			{
				LoadPickups(currentFloor);
			}
			
			LoadLockers(currentFloor);
			LoadHostile_Tentacles(currentFloor);
			ZombieManager1.active = true;
			
			LoadAI(currentFloor, currentSaveID);
			if(currentSaveID >= 37)
			{
				ZombieManager1.SendMessage("setState_fromSave");
				
				if(currentSaveID >= 42)
				{
					ZombieManager4.SendMessage("setState_fromSave");
					
					if(currentSaveID >= 44)
					{
						AI0_Folder.active = true;
						AI1_Folder.active = true;
						
						AI0.SendMessage("Kill_from_Save");
						AI1.SendMessage("Kill_from_Save");
					}
					
					// This check is a sibling of the 44 check, not nested in it. Any value of 49
					// also passes 44, so the entrance pair is killed on top of AI0 and AI1.
					// Example: currentSaveID 49 kills AI0, AI1, AI0_EntradaLevel2 and
					// AI1_EntradaLevel2.
					if(currentSaveID >= 49)
					{
						AI0_Folder_EntradaLevel2.active = true;
						AI1_Folder_EntradaLevel2.active = true;
						
						AI0_EntradaLevel2.SendMessage("Kill_from_Save");
						AI1_EntradaLevel2.SendMessage("Kill_from_Save");
					}
				}
			}
		}
		else if(id == 50 || id == 51 || id == 52 || id == 53 || id == 54 || id == 55 || id == 56 || id == 57 || id == 58 || id == 59 || id == 60 || id == 61)
		{
			LoadLights(currentFloor);
			LoadGlass(currentFloor);
			LoadPipes(currentFloor);
			LoadMonitors(currentFloor);
			LoadBarrelsExplode(currentFloor);
			LoadWood(currentFloor);
			LoadCE_Break(currentFloor);
			LoadWoodenTables(currentFloor);
			
			if(PickupFolder)
			{
				LoadPickups(currentFloor);
			}
			
			LoadLockers(currentFloor);
			LoadHostile_Tentacles(currentFloor);
			ZombieManager1.active = true;
			
			LoadAI(currentFloor, currentSaveID);
			if(currentSaveID >= 37)
			{
				ZombieManager1.SendMessage("setState_fromSave");
				
				if(currentSaveID >= 42)
				{
					ZombieManager4.SendMessage("setState_fromSave");
					
					if(currentSaveID >= 44)
					{
						AI0_Folder.active = true;
						AI1_Folder.active = true;
						
						AI0.SendMessage("Kill_from_Save");
						AI1.SendMessage("Kill_from_Save");
					}
					
					if(currentSaveID >= 49)
					{
						AI0_Folder_EntradaLevel2.active = true;
						AI1_Folder_EntradaLevel2.active = true;
						
						AI0_EntradaLevel2.SendMessage("Kill_from_Save");
						AI1_EntradaLevel2.SendMessage("Kill_from_Save");
					}
					
					// Ids 50 to 61 share one body. At currentSaveID 50 or more all three kill
					// groups run, so six AIs are restored as dead.
					if(currentSaveID >= 50)
					{
						AI2_Folder_Level2.active = true;
						AI3_Folder_Level3.active = true;
						
						AI2_Level2.SendMessage("Kill_from_Save");
						AI3_Level2.SendMessage("Kill_from_Save");
					}
				}
			}
		}
		
		// Runs after whichever branch matched, and also when none did.
		LoadSafe();
	}
		
	/// <summary>
	/// Entry point for the quick load. The player's CharacterController is off from the first step
	/// until the last, so any repositioning made during loading is not contended by the controller.
	/// </summary>
	public void QuickLoad_ID_Inventory()
	{
		CharacterController c = fpsPlayer.GetComponent<CharacterController>();
		c.enabled = false;
		// ES3 reads the int array stored under the key BENEATH in MySave/save.txt into mySave.
		// This happens before LoadData and LoadInventory run.
		mySave = ES3.Load<int[]>("BENEATH", "MySave"+"/"+"save.txt");
		LoadData();
		LoadInventory();
		// The coroutine waits 0.2 s, so the vial pickup happens after this method has returned and
		// the controller is back on.
		StartCoroutine(_PlaceVial());
		
		WorkBench_Save.SendMessage("LoadWeapons");
		// These fixed values (checkpoint 34, floor 3) are set after the loaders and the workbench.
		// They are what the rest of the load and any later LoadLevelData call see.
		currentSaveID = 34;
		currentFloor = 3;
		
		// ChangeOBJ_too1 is hidden first. All waypoints are then hidden before waypoint 1 is
		// chosen and objective 1 is shown, so the waypoint choice is applied after everything was
		// hidden.
		ChangeOBJ_too1.active = false;
		ObjectiveController.SendMessage("HideAllWayPoints");
		ObjectiveController.SendMessage("setWaypointID", 1);
		ObjectiveController.SendMessage("showObjective", 1);
		
		// StartCoroutine runs the coroutine's code up to its first yield right away, before the
		// controller is re-enabled. The rest runs in later frames.
		StartCoroutine(QuickSave_AfterLoad());
		// Re-enabled in the same frame, before either delayed coroutine resumes.
		c.enabled = true;
	}
	
	IEnumerator _PlaceVial()
	{
		// Waits 0.2 s of scaled game time. The pickup message is delayed further if Time.timeScale
		// is lowered, and never arrives while it is 0.
		yield return new WaitForSeconds(0.2f);
		myPlayer.SendMessage("Pickup_Vial_Treated");
	}
	
	/// <summary>
	/// Waits 0.6 s of scaled time, then sends fromSaveID with the argument 2 to Inspector_Card.
	/// </summary>
	IEnumerator _GetKeyCode()
	{
		yield return new WaitForSeconds(0.6f);
		Inspector_Card.SendMessage("fromSaveID", 2);
	}
	
	/// <summary>
	/// Starts both coroutines in the same frame, so they run side by side rather than one after the
	/// other.
	/// </summary>
	public void Cysatro_Alarms()
	{
		StartCoroutine(shutDown_Lights_top());
		StartCoroutine(Light17_Soldiers());
	}
}
