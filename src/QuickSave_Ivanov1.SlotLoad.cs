/*
 * Restores a saved point in this level. An int array is read with Easy Save 3 into mySave, and
 * LoadData runs. LoadLevelData then replays the per-object Load* restorers, and a floor-specific
 * block moves the player and switches triggers, doors, tutorials, AI and objectives to match that
 * point. QuickLoad_ID_from_SaveSlot is the full path, with branches for slots 1 to 6 and 15.
 * QuickLoad_ID_Inventory and QuickLoad_ID_Inventory_from_SaveSlot restore data, weapons and
 * inventory without moving the player. All three turn the player's CharacterController off first
 * and back on near the end, and they share mySave, currentFloor, currentSaveID and
 * Load_Custom_Slot.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public partial class QuickSave_Ivanov1 : MonoBehaviour
{

	/// <summary>
	/// id only picks which group of restorers runs. Every Load* call receives currentFloor, not id,
	/// so the caller must set currentFloor first, as the slot-15 path does with 3. Ids other than 1
	/// to 6 and 15 do nothing. Id 1 and id 4 skip LoadAI; id 1 also skips the tentacles. The other
	/// ids call LoadAI with currentSaveID and then send follow-up messages to specific groups.
	/// </summary>
	public void LoadLevelData(int id)
	{

		//F1
		if (id == 1)		
		{	
			LoadLights(currentFloor);	
			LoadGlass(currentFloor);
			LoadPipes(currentFloor);
			LoadMonitors(currentFloor);
			LoadBarrelsExplode(currentFloor);
			LoadPickups(currentFloor);
			LoadLockers(currentFloor);
			LoadWood(currentFloor);
			LoadCE_Break(currentFloor);
			LoadWoodenTables(currentFloor);
		}


		//F2
		if (id == 2)		
		{	
			LoadLights(currentFloor);	
			LoadGlass(currentFloor);
			LoadPipes(currentFloor);
			LoadMonitors(currentFloor);
			LoadBarrelsExplode(currentFloor);
			LoadWood(currentFloor);
			LoadCE_Break(currentFloor);
			LoadWoodenTables(currentFloor);
			LoadPickups(currentFloor);
			LoadLockers(currentFloor);
			LoadHostile_Tentacles(currentFloor);
			LoadAI(currentFloor,currentSaveID);
			// These messages come after LoadAI inside the block, so the zombie groups are told to
			// refresh only after the AI restore step has run.
			ZombieGroup1.SendMessage("setState_fromSave");
			ZombieGroup2.SendMessage("setState_fromSave");
		}



		
		if (id == 3)		
		{	
			LoadLights(currentFloor);	
			LoadGlass(currentFloor);
			LoadPipes(currentFloor);
			LoadMonitors(currentFloor);
			LoadBarrelsExplode(currentFloor);
			LoadWood(currentFloor);
			LoadCE_Break(currentFloor);
			LoadWoodenTables(currentFloor);
			LoadPickups(currentFloor);
			LoadLockers(currentFloor);
			LoadHostile_Tentacles(currentFloor);
			LoadAI(currentFloor,currentSaveID);
			// Floors 3 and 15 both send Kill_from_Save to AI0 and AI_Trigger1 after LoadAI.
			AI0.SendMessage("Kill_from_Save");
			AI_Trigger1.SendMessage("Kill_from_Save");
		}
		
		

		if (id == 4)		
		{	
			LoadLights(currentFloor);	
			LoadGlass(currentFloor);
			LoadPipes(currentFloor);
			LoadMonitors(currentFloor);
			LoadBarrelsExplode(currentFloor);
			LoadWood(currentFloor);
			LoadCE_Break(currentFloor);
			LoadWoodenTables(currentFloor);
			LoadPickups(currentFloor);
			LoadLockers(currentFloor);
			LoadHostile_Tentacles(currentFloor);	
		}


		if (id == 5)		
		{	
			LoadLights(currentFloor);	
			LoadGlass(currentFloor);
			LoadPipes(currentFloor);
			LoadMonitors(currentFloor);
			LoadBarrelsExplode(currentFloor);
			LoadWood(currentFloor);
			LoadCE_Break(currentFloor);
			LoadWoodenTables(currentFloor);
			LoadPickups(currentFloor);
			LoadLockers(currentFloor);
			LoadHostile_Tentacles(currentFloor);	
			LoadAI(currentFloor,currentSaveID);
			ZombieManager4.SendMessage("setState_fromSave");
		}


		if (id == 6)		
		{	
			LoadLights(currentFloor);	
			LoadGlass(currentFloor);
			LoadPipes(currentFloor);
			LoadMonitors(currentFloor);
			LoadBarrelsExplode(currentFloor);
			LoadWood(currentFloor);
			LoadCE_Break(currentFloor);
			LoadWoodenTables(currentFloor);
			LoadPickups(currentFloor);
			LoadLockers(currentFloor);
			LoadHostile_Tentacles(currentFloor);	
			LoadAI(currentFloor,currentSaveID);
			// On the slot-6 path the caller sends Battery_fromSave to myPlayer again, so it
			// arrives twice.
			myPlayer.SendMessage("Battery_fromSave");
			ZombieManager4.SendMessage("setState_fromSave");
		}

		//---------------------------------------------------------------------------
		//															FLOOR3 Area
		//---------------------------------------------------------------------------
		if (id == 15)		
		{	
			LoadLights(currentFloor);	
			LoadGlass(currentFloor);
			LoadPipes(currentFloor);
			LoadMonitors(currentFloor);
			LoadBarrelsExplode(currentFloor);
			LoadWood(currentFloor);
			LoadCE_Break(currentFloor);
			LoadWoodenTables(currentFloor);
			LoadPickups(currentFloor);
			LoadLockers(currentFloor);
			LoadHostile_Tentacles(currentFloor);	
			LoadAI(currentFloor,currentSaveID);
			AI0.SendMessage("Kill_from_Save");
			AI_Trigger1.SendMessage("Kill_from_Save");
			ZombieManager4.SendMessage("setState_fromSave");
			// Each group is activated before it gets setState_fromSave.
			ZombieGroup1.active = true;
			ZombieGroup1.SendMessage("setState_fromSave");	
			ZombieGroup2.active = true;
			ZombieGroup2.SendMessage("setState_fromSave");			
			Azombie1.active = true;
			Azombie2.active = true;
			 // After this returns, the slot-15 caller sets ZombieGroup1 inactive. Kill_Z1 turns it
			 // back on one second later, so the group ends up active.
			 StartCoroutine(Kill_Z1());
		}
	}

	/// <summary>
	/// Waits one second of scaled time, then reactivates ZombieGroup1 and resends
	/// setState_fromSave. While Time.timeScale is 0 the wait does not finish.
	/// </summary>
	IEnumerator Kill_Z1()
	{
	yield return new WaitForSeconds(1f);
	ZombieGroup1.active = true;
	ZombieGroup1.SendMessage("setState_fromSave");	
	
	} 


///////////////////////////////////////////



	public void QuickLoad_ID_Inventory()
	{

		// Precondition: fpsPlayer must carry a CharacterController. With none, GetComponent
		// returns null, the cast keeps null, and the next line throws.
		CharacterController c = (CharacterController)fpsPlayer.GetComponent("CharacterController");
		c.enabled = false;

		// canPickup is cleared on this path. QuickLoad_ID_from_SaveSlot sets it true, and the
		// slot-restore variant leaves it unchanged.
		canPickup = false;

		// Reads from one fixed file rather than a numbered slot, and is assigned before LoadData
		// runs. Easy Save 3 throws when the file or key is absent, and then no later step here
		// runs.
		mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
		
		LoadData();

		// These three emitters get DoorStartLowpass set to 1 here, as in the floor 1 to 3
		// branches. Floors 4 and up stop them instead.
		MyRedLight1.SetParameter("DoorStartLowpass", 1);
		MyRedLight2.SetParameter("DoorStartLowpass", 1);
		sfx_Short.SetParameter("DoorStartLowpass", 1);
		
		// Each of the three load methods here restores weapons through WorkBench_Save before
		// calling LoadInventory.
		WorkBench_Save.SendMessage("LoadWeapons");
		LoadInventory();

		// Waypoints are hidden first, then waypoint 1 and objective 1 are selected, the same pair
		// that floors 1 and 2 use.
		ObjectiveController.SendMessage("HideAllWayPoints");
		ObjectiveController.SendMessage("setWaypointID", 1 );
	    ObjectiveController.SendMessage("showObjective", 1);
		
		c.enabled = true;
		
	}

	/// <summary>
	/// Only id -2 is handled: it sets Load_Custom_Slot to -2 and reads the Ivanov_0 file. Any other
	/// id reads nothing, so LoadData and LoadWeapons_Ivanov run on whatever mySave and
	/// Load_Custom_Slot already held. For example, id 3 restores the previous array, and
	/// currentSaveID still becomes -2.
	/// </summary>
	public void QuickLoad_ID_Inventory_from_SaveSlot(int id)
	{
		CharacterController c = (CharacterController)fpsPlayer.GetComponent("CharacterController");
		c.enabled = false;

		if (id == -2)
		{
			Load_Custom_Slot = -2;

			mySave = ES3.Load<int[]>("BENEATH", "MySaves/Ivanov/Ivanov_0/save.txt");
			
		}

		
		LoadData();

		MyRedLight1.SetParameter("DoorStartLowpass", 1);
		MyRedLight2.SetParameter("DoorStartLowpass", 1);
		sfx_Short.SetParameter("DoorStartLowpass", 1);


		WorkBench_Save.SendMessage("LoadWeapons_Ivanov", Load_Custom_Slot);
		LoadInventory();

		currentSaveID = -2;

		ObjectiveController.SendMessage("HideAllWayPoints");
		ObjectiveController.SendMessage("setWaypointID", 1 );
	    ObjectiveController.SendMessage("showObjective", 1);
				
		// StartCoroutine runs the coroutine up to its first yield at once, so that first part runs
		// while the controller is still off.
		StartCoroutine(QuickSave_AfterLoad());

		c.enabled = true;
		
	}





//////////

	public void QuickLoad_ID_from_SaveSlot(int idSlot)
	{

		// -1 means no floor, but idSlot overwrites it before any branch is tested.
		int newFloor = -1;

				Debug.Log("///////////////////////////////////////////////");
				Debug.Log( "Save ID");
				Debug.Log("///////////////////////////////////////////////");
				Debug.Log(idSlot);
				Debug.Log("///////////////////////////////////////////////");

		
		// Load_Custom_Slot and currentSaveID take idSlot before any file is read. LoadLevelData's
		// LoadAI calls therefore receive this slot number.
		Load_Custom_Level = true;
		Load_Custom_Slot = idSlot;
	
		currentSaveID = idSlot;
		canPickup = true;
		// The branches below teleport the player by assigning transform.position, and an enabled
		// CharacterController can override such a direct assignment. The controller is turned back
		// on only after the shared tail.
		CharacterController c = (CharacterController)fpsPlayer.GetComponent("CharacterController");
		c.enabled = false;

		///////////////////////////////////////


		if (idSlot == 1)
		{
			// Only slots 1, 3, 5 and 6 read a file here. Slots 2, 4 and 15 run their branches on
			// the array already in mySave; for example, slot 4 right after slot 3 restores from
			// Ivanov_3's data.
			mySave = ES3.Load<int[]>("BENEATH", "MySaves/Ivanov/Ivanov_1/save.txt");
			
		}

		if (idSlot == 3)
		{
			mySave = ES3.Load<int[]>("BENEATH", "MySaves/Ivanov/Ivanov_3/save.txt");
			
		}


		if (idSlot == 5)
		{
			mySave = ES3.Load<int[]>("BENEATH", "MySaves/Ivanov/Ivanov_5/save.txt");
			
		}

		if (idSlot == 6)
		{
			mySave = ES3.Load<int[]>("BENEATH", "MySaves/Ivanov/Ivanov_6/save.txt");
			
		}
		

		

		// The slot number is also the floor selector. A value with no branch skips LoadData and
		// all scene changes and goes straight to the weapon and inventory tail.
		newFloor = idSlot;

		if (newFloor == 1)		
		{	
			
			// Every branch calls LoadData before LoadLevelData.
			LoadData();

			LoadLevelData(newFloor);

			Vector3 spawnP;
			// Floor 1 sets only the position and leaves the player's rotation as the scene had it.
			spawnP.x = 26.534f;
			spawnP.y = -17.883f;
			spawnP.z = -87.213f;
			fpsPlayer.transform.position = spawnP;

			// CloseBigDoor is also turned off in floors 2 and 15, and WarningTrigger in floor 2.
			CloseBigDoor.active = false;
			WarningTrigger.active = false;
			MyRedLight1.SetParameter("DoorStartLowpass", 1);
		MyRedLight2.SetParameter("DoorStartLowpass", 1);
		sfx_Short.SetParameter("DoorStartLowpass", 1);
			
			Crowbar_tutorial.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 1 );
			ObjectiveController.SendMessage("showObjective", 1);
			
			

		     Jump_onArrival.active = false;


		}


		if (newFloor == 2)		
		{	
			LoadData();

			LoadLevelData(newFloor);

			
			Fire_Ext_tutorial.active = false;
			Crowbar_tutorial.active = false;
			OnTriggerTalk1.active = false;

			// Red indicator off and green on. Both lever objects get fromSave; floor 15 repeats
			// only Lever1's message.
			firstRed.active = false;
			firstGreen.active = true;
			Lever1Trigger.SendMessage("fromSave");
			Lever1.SendMessage("fromSave");

			// From floor 2 on, every teleport sits between Stop_toFollow and Resume_toFollow, and
			// Resume receives the player's own transform.
			fpsPlayer.SendMessage("Stop_toFollow");
			Vector3 spawnP;
			spawnP.x = 43.46288f;
			spawnP.y = -17.97f;
			spawnP.z = -130.535f;
			fpsPlayer.transform.position = spawnP;

			Vector3 spawnR;
			spawnR.x = 0;
			// Euler angles are written raw. A y of -444.322 degrees gives the same heading as
			// 275.678 (-444.322 + 720), since the rotation is stored as a quaternion.
			spawnR.y = -444.322f;
			spawnR.z = 0;
			fpsPlayer.transform.eulerAngles = spawnR;

			CloseBigDoor.active = false;
			WarningTrigger.active = false;
			
			RandomCreeks.SendMessage("Lets_Start");


		     Jump_onArrival.active = false;
		     MyRedLight1.SetParameter("DoorStartLowpass", 1);
		MyRedLight2.SetParameter("DoorStartLowpass", 1);
		sfx_Short.SetParameter("DoorStartLowpass", 1);

		     fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			//Set Objectives
		

			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 1 );
			ObjectiveController.SendMessage("showObjective", 1);
			

		}
		if (newFloor == 3)		
		{	

		
			LoadData();

			LoadLevelData(newFloor);

			fpsPlayer.SendMessage("Stop_toFollow");
			Vector3 spawnP;
			spawnP.x = 17.877f;
			spawnP.y = -16.69f;
			spawnP.z = -150.9f;
			fpsPlayer.transform.position = spawnP;

			Vector3 spawnR;
			spawnR.x = 0;
			spawnR.y = -521.922f;
			spawnR.z = 0;
			fpsPlayer.transform.eulerAngles = spawnR;

			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

			_Trigger1.active = false;
			_Trigger2.active = false;
			_CloseDoor.active = false;
			_Autosave3.active = false;

			// Floor 3 lets _keyCode handle Enter_from_Save, while floor 15 deactivates _keyCode
			// outright.
			_keyCode.SendMessage("Enter_from_Save");

			// ZombieGroup1 is turned off in floors 3 to 6 and 15. On slot 15, Kill_Z1 undoes this
			// after one second.
			ZombieGroup1.active = false;


			
			RandomCreeks.SendMessage("Lets_Start");
			MyRedLight1.SetParameter("DoorStartLowpass", 1);
		MyRedLight2.SetParameter("DoorStartLowpass", 1);
		sfx_Short.SetParameter("DoorStartLowpass", 1);
		     Close_that_Door1.active = false;
			 Close_that_Door2.active = false;
			 Close_that_Door3.active = false;

			Fire_Ext_tutorial.active = false;
			Crowbar_tutorial.active = false;
		     Jump_onArrival.active = false;
		     OnTriggerTalk1.active = false;
		     _handScanner6.SendMessage("NoObjectiveChecking");

			
			//Set Objectives
			

			ObjectiveController.SendMessage("HideAllWayPoints");
			// Floor 3 is the only branch that selects waypoint 3.
			ObjectiveController.SendMessage("setWaypointID", 3 );
			ObjectiveController.SendMessage("showObjective", 1);
			

		}

		if (newFloor == 4)		
		{	
			
			
			LoadData();
			LoadLevelData(newFloor);
			fpsPlayer.SendMessage("Stop_toFollow");
			Vector3 spawnP;
			spawnP.x = -16.872f;
			spawnP.y = -15f;
			spawnP.z = -117.71f;
			fpsPlayer.transform.position = spawnP;

			Vector3 spawnR;
			spawnR.x = 0;
			spawnR.y = -367.0f;
			spawnR.z = 0;
			fpsPlayer.transform.eulerAngles = spawnR;

			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

			ZombieManager4.active = true;
			_Autosave4.active = false;
			ZombieGroup1.active = false;
			
			RandomCreeks.SendMessage("Lets_Start");
			// From floor 4 on, the three emitters are stopped instead of being given
			// DoorStartLowpass.
			MyRedLight1.Stop();
			MyRedLight2.Stop();
			sfx_Short.Stop();
			Close_that_Door1.active = false;
			 Close_that_Door2.active = false;
			 Close_that_Door3.active = false;

			Fire_Ext_tutorial.active = false;
			Crowbar_tutorial.active = false;
			Objectives_tutorial.active = false;

			// Music restarts from the save only while demo is true; floors 5, 6 and 15 do the
			// same.
			if (demo)
			{
			    IvanovMusic.SendMessage("PlayFromSave");
			}

			 OnTriggerTalk1.active = false;
		     Jump_onArrival.active = false;
		     
			
			//Set Objectives
			

			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 4 );
			ObjectiveController.SendMessage("showObjective", 1);
			
			_handScanner6.SendMessage("NoObjectiveChecking");
		}


		if (newFloor == 5)		
		{		
			// This is the one reference here that is null-checked, so the branch still runs when
			// StartDemo_Window is unset.
			if (StartDemo_Window != null)
			{
				StartDemo_Window.active = false;
			}
			
			LoadData();
			LoadLevelData(newFloor);
			MyRedLight1.Stop();
			MyRedLight2.Stop();
			sfx_Short.Stop();
			fpsPlayer.SendMessage("Stop_toFollow");
			Vector3 spawnP;
			spawnP.x = -4.423f;
			spawnP.y = -13.312f;
			spawnP.z = -69.74f;
			fpsPlayer.transform.position = spawnP;

			Vector3 spawnR;
			spawnR.x = 0;
			spawnR.y = -384.7f;
			spawnR.z = 0;
			fpsPlayer.transform.eulerAngles = spawnR;

			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

			ZombieManager4.active = true;
			_Autosave4.active = false;
			_Autosave5.active = false;

			RandomCreeks.SendMessage("Lets_Start");
			ZombieGroup1.active = false;
			Portal12.SendMessage("HideConnection_1_delay");
		    Portal13.SendMessage("HideConnection_1_delay");
		    Decals_Group1.active = false;
		    Decals_Group2.active = false;
		    Decals_Group3.active = false;
		    Decals_Group4.active = false;
		    Decals_Group5.active = false;
		    // The real water door is swapped for its fake counterpart here and in floors 6 and 15.
		    door_to_Water_true.active = false;
		   door_to_Water_fake.active = true;
		   SET3.active = false;
		     Jump_onArrival.active = false;
			 Close_that_Door1.active = false;
			 Close_that_Door2.active = false;
			 Close_that_Door3.active = false;
			 Objectives_tutorial.active = false;
			Fire_Ext_tutorial.active = false;
			Crowbar_tutorial.active = false;

			if (demo)
			{
			    IvanovMusic.SendMessage("PlayFromSave");
			}

			 OnTriggerTalk1.active = false;
			
			//Set Objectives
		
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 4 );
			ObjectiveController.SendMessage("showObjective", 1);
			
			_handScanner6.SendMessage("NoObjectiveChecking");
		}

		if (newFloor == 6)		
		{	
			LoadData();

			LoadLevelData(newFloor);

			fpsPlayer.SendMessage("Stop_toFollow");
			Vector3 spawnP;
			spawnP.x = 14.3972f;
			spawnP.y = -16.6913f;
			spawnP.z = -107.417f;
			fpsPlayer.transform.position = spawnP;
			MyRedLight1.Stop();
			MyRedLight2.Stop();
			sfx_Short.Stop();

			Vector3 spawnR;
			spawnR.x = 0;
			spawnR.y = -528.9f;
			spawnR.z = 0;
			fpsPlayer.transform.eulerAngles = spawnR;

			// myPlayer already received Battery_fromSave inside LoadLevelData(6), so this is the
			// second delivery on this path.
			myPlayer.SendMessage("Battery_fromSave");
			EnergyStatus1.SendMessage("setRed_fromSave");
			Battery_onRemove.SendMessage("setRed_fromSave");
			Bgreen_light.active = false;
			Bred_light.active = true;


			ZombieGroup1.active = false;

			
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

			ZombieManager4.active = true;
			_Autosave4.active = false;
			_Autosave5.active = false;
			_Autosave6.active = false;

			door_to_Water_true.active = false;
		   door_to_Water_fake.active = true;

			
			RandomCreeks.SendMessage("Lets_Start");

			 Fire_Ext_tutorial.active = false;
			Crowbar_tutorial.active = false;
			Power_cell1_tutorial.active = false;
			 Objectives_tutorial.active = false;
			 Power_cell2_tutorial.active = false;
			 
			 
			
			// Batteries_Status starts before PickupBatterySlot is sent, and its code before the
			// first yield runs at once.
			StartCoroutine(Batteries_Status());
			myPlayer.SendMessage("PickupBatterySlot", 1);

			if (demo)
			{
			    IvanovMusic.SendMessage("PlayFromSave");
			}
			
			
			 OnTriggerTalk1.active = false;
		     Jump_onArrival.active = false;
			 Close_that_Door1.active = false;
			 Close_that_Door2.active = false;
			 Close_that_Door3.active = false;
			
			//Set Objectives
		

			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 4 );
			// Floor 6 is the only branch that shows objective 2 and disables
			// OnChangeObjectiveTrigger.
			ObjectiveController.SendMessage("showObjective", 2);
			OnChangeObjectiveTrigger.active = false;
			_handScanner6.SendMessage("NoObjectiveChecking");
		}

		//FLOOR3
		if (newFloor == 15)		
		{	
			LoadData();
			// Slot 15 is on floor 3. currentFloor is set to 3 after LoadData and before
			// LoadLevelData, so the id-15 block is chosen while every Load* restorer receives 3.
			currentFloor = 3;
			LoadLevelData(newFloor);
Debug.Log("frfrfrffrfr");
			fpsPlayer.SendMessage("Stop_toFollow");
			Vector3 spawnP;
			spawnP.x = -54.24171f;
			spawnP.y = -13.241116f;
			spawnP.z = -65.90266f;
			fpsPlayer.transform.position = spawnP;
			MyRedLight1.Stop();
			MyRedLight2.Stop();
			sfx_Short.Stop();

			Vector3 spawnR;
			spawnR.x = 0;
			spawnR.y = -634.6f;
			spawnR.z = 0;
			fpsPlayer.transform.eulerAngles = spawnR;

			Elevator_fromLevel1.active = true;
			Elevator_old.active = false;

			Ontrigger_inElevator1_3.active = true;

			_Door3_Static.active = false;
			_Door3_2ndPass.active = true;


			Bgreen_light.active = false;
			Bred_light.active = true;

			ZombieGroup1.active = false;
			OnTriggerTalk1.active = false;
			
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

			ZombieManager4.active = true;
			_Autosave4.active = false;
			_Autosave5.active = false;
			_Autosave6.active = false;


			Elevator_fromLevel1.active = true;
			Elevator_old.active = false;
			
			RandomCreeks.SendMessage("Lets_Start");

			Fire_Ext_tutorial.active = false;
			Crowbar_tutorial.active = false;
			Power_cell1_tutorial.active = false;
			Objectives_tutorial.active = false;
			Power_cell2_tutorial.active = false;
			
			
			 
			
		
			if (demo)
			{
			    IvanovMusic.SendMessage("PlayFromSave");
			}
			
			
			
		     Close_that_Door1.active = false;
			 Close_that_Door2.active = false;
			 Close_that_Door3.active = false;
			 _CloseDoor.active = false;

			

		     onTrigger_RestrictedArea.active = false;
		     CloseBigDoor.active = false;

		     // Each _Portal4 variant gets connection flags 6, 7 and 8 set true. _Portal9 gets flag
		     // 5, and its two siblings get flag 4.
		     _Portal4.SendMessage("SetBool_Connect6", true);  
		     _Portal4.SendMessage("SetBool_Connect7", true);
		     _Portal4.SendMessage("SetBool_Connect8", true);


		     _Portal4_1.SendMessage("SetBool_Connect6", true);  
		     _Portal4_1.SendMessage("SetBool_Connect7", true);
		     _Portal4_1.SendMessage("SetBool_Connect8", true);


		     _Portal4_2.SendMessage("SetBool_Connect6", true);  
		     _Portal4_2.SendMessage("SetBool_Connect7", true);
		     _Portal4_2.SendMessage("SetBool_Connect8", true);

		     _Portal9.SendMessage("SetBool_Connect5", true);  
		     _Portal9_1.SendMessage("SetBool_Connect4", true);  
		     _Portal9_2.SendMessage("SetBool_Connect4", true);
		     
		     
		     
		      _door6.SetBool("Open",true);
		      _door5.SetBool("Open",true);
		      
		      
		      DisablePortal0.active = false;
		      
		      showPortal4_1.active = true;
		      showPortal4_2.active = true;
		      showPortal4_3.active = true;
		      
		      
		      // All three real batteries are hidden. Of the fakes, 2 and 3 are shown and 1 stays
		      // hidden.
		      _Battery1.active = false;
		      _Battery2.active = false;
		      _Battery3.active = false;
		      
		      _Battery1fake.active = false;
		      _Battery2fake.active = true;
		      _Battery3fake.active = true;
		      
		      Original_Sub3.active = false;
		      
		      SensorBoard_Trigger.active = true;
		      Screen_Hospital3.active = true;
		      Submarine3_new.active = true;
		      MonitorBreak_aaa.active = true;
		      
		      
		      
		      door_to_Water_true.active = false;
		      door_to_Water_fake.active = true;
		      
		      
		      _tentaculo1.active = false;
		      _tentaculo2.active = false;
		      _tentaculo3.active = false;
		      _tentaculo4.active = false;
		      _tentaculo5.active = false;
		      _tentaculo6.active = false;
		      _tentaculo7.active = false;
		      
		      
		      _Trigger1.active = false;
		   	  _Trigger2.active = false;
		      _keyCode.active = false;
		      _LightRed.active = true;
		      Lever1.SendMessage("fromSave");
		      
		      
		      // Each folder is activated before its soldiers are moved and before its squad
		      // manager gets Kill_from_Save. AI2's five soldiers go to the AI1_Soldier6_Pos to
		      // AI1_Soldier10_Pos markers.
		      AI1_Folder.active = true;
		      AI1_Soldier1.transform.position = AI1_Soldier1_Pos.transform.position;
		      AI1_Soldier2.transform.position = AI1_Soldier2_Pos.transform.position;
		      AI1_Soldier3.transform.position = AI1_Soldier3_Pos.transform.position;
              AI1_Soldier4.transform.position = AI1_Soldier4_Pos.transform.position;
              AI1_Soldier5.transform.position = AI1_Soldier5_Pos.transform.position;

              AI1_SquadManager.SendMessage("Kill_from_Save");
              
              AI2_Folder.active = true;
		      AI2_Soldier1.transform.position = AI1_Soldier6_Pos.transform.position;
		      AI2_Soldier2.transform.position = AI1_Soldier7_Pos.transform.position;
		      AI2_Soldier3.transform.position = AI1_Soldier8_Pos.transform.position;
		      AI2_Soldier4.transform.position = AI1_Soldier9_Pos.transform.position;
		      AI2_Soldier5.transform.position = AI1_Soldier10_Pos.transform.position;

		      AI2_SquadManager.SendMessage("Kill_from_Save");

		      fakeJump1.active = true;
		      
		      
		    
		      
		      Jump_onArrival.active = false;
			 Jump_onExit.active = true;
			 _handScanner5.SendMessage("DeActivate_Button");
			 
			 bateriaG.active = false;
			
			//Set Objectives
			

			ObjectiveController.SendMessage("HideAllWayPoints");
			// Slot 15 selects waypoint 14 and objective 13.
			ObjectiveController.SendMessage("setWaypointID", 14 );
			ObjectiveController.SendMessage("showObjective", 13);
		}
		
		
		
			
		// Shared tail for every idSlot, including values with no branch: weapons for
		// Load_Custom_Slot, which equals idSlot, then inventory.
		WorkBench_Save.SendMessage("LoadWeapons_Ivanov", Load_Custom_Slot);
		LoadInventory();

		// GameObject.Find searches only active objects by name, and its result goes to Destroy.
		Destroy(GameObject.Find("LoadGame_"));

		// Repeats the assignment made at the top, so currentSaveID equals idSlot once the branches
		// and tail have run.
		currentSaveID = idSlot;

		StartCoroutine(QuickSave_AfterLoad());


		// The controller comes back on only after every teleport, and the fade coroutine starts
		// last.
		c.enabled = true;


		StartCoroutine(FadeOutBlack());


	}
    

}
