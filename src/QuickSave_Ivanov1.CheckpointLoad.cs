/*
 * Restores the game from a numbered checkpoint and writes the player's state into a shared int
 * array on disk. QuickLoad_ID turns off the player's CharacterController and reloads mySave from
 * MySave/save.txt. It then calls LoadData and LoadLevelData, moves and turns the player, and
 * switches scene objects on or off for the chosen checkpoint. After that it points the objective
 * display at the right waypoint, restores weapons and inventory, turns the controller back on and
 * starts a delayed fade from black. The two QuickSaveN methods go the other way: they copy
 * currentLevel, currentFloor, currentSaveID and PlayerDetails values into fixed slots of mySave,
 * then write it to two files.
 */
using UnityEngine;
using System.Diagnostics;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class QuickSave_Ivanov1: MonoBehaviour{
	
	/// <summary>
	/// Only ids 1 to 6 and 15 have a branch. Any other id skips the checkpoint setup and does not
	/// reload mySave, but it still reaches the shared tail that loads weapons and inventory,
	/// re-enables the controller and fades in.
	/// </summary>
	public void QuickLoad_ID (int id)
	{
		UnityEngine.Debug.Log ("///////////////////////////////////////////////");
		UnityEngine.Debug.Log ("Save ID");
		UnityEngine.Debug.Log ("///////////////////////////////////////////////");
		UnityEngine.Debug.Log (id);
		UnityEngine.Debug.Log ("///////////////////////////////////////////////");
		// In Unity, a CharacterController that is enabled can override a direct transform.position
		// change. Turning it off here lets each branch place the player reliably, and it stays off
		// until the whole setup is done.
		fpsPlayer.GetComponent<CharacterController>().enabled=false;
		
		if(id==1){
			// Every branch sets canPickup to true, reloads mySave and calls LoadData before it
			// calls LoadLevelData(id).
			canPickup=true;
			// Reads back the int array that the save methods below write under the same key and
			// path. It is in mySave before LoadData and LoadLevelData(id) run.
			mySave = ES3.Load<int[]>("BENEATH","MySave/save.txt");
			LoadData ();
			LoadLevelData (id);
			// This position is set while the controller is off (see the line that disables it).
			Vector3 newPos=new Vector3(26.534f,-17.883f,-87.213f);
			fpsPlayer.transform.position=newPos;
			CloseBigDoor.active=false;
			WarningTrigger.active=false;
			// Branches 1 to 3 set DoorStartLowpass to 1 on these three objects. Branches 4, 5, 6
			// and 15 call Stop on the same objects instead.
			MyRedLight1.SetParameter("DoorStartLowpass", 1f);
			MyRedLight2.SetParameter("DoorStartLowpass", 1f);
			sfx_Short.SetParameter("DoorStartLowpass", 1f);
			// The check means a missing or destroyed Crowbar_tutorial does not stop the rest of
			// branch 1. The other branches use it without a check.
			if(Crowbar_tutorial){
				Crowbar_tutorial.active=false;
			}
			// Each branch runs this same three-message sequence: hide all waypoints, choose a
			// waypoint, show an objective. The (waypoint, objective) pairs are 1→(1,1), 2→(1,1),
			// 3→(3,1), 4→(4,1), 5→(4,1), 6→(4,2) and 15→(14,13).
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 1);
			ObjectiveController.SendMessage("showObjective",1);	
			Jump_onArrival.active=false;
		}
		else if(id==2){
			canPickup=true;
			mySave = ES3.Load<int[]>("BENEATH","MySave/save.txt");
			LoadData ();
			LoadLevelData (id);
			Fire_Ext_tutorial.active=false;
			Crowbar_tutorial.active=false;
			OnTriggerTalk1.active=false;
			firstRed.active=false;
			firstGreen.active=true;
			// The lever and its trigger each get fromSave, so both receivers can put themselves in
			// the state for a loaded game.
			Lever1Trigger.SendMessage("fromSave");
			Lever1.SendMessage("fromSave");
			// Stop_toFollow comes before the player is moved, and Resume_toFollow comes after it
			// with the player's own transform. Branches 2 to 6 and 15 all use this pair.
			fpsPlayer.SendMessage("Stop_toFollow");
			Vector3 newPos=new Vector3(43.46288f,-17.97f,-130.535f);
			fpsPlayer.transform.position=newPos;
			// Unity stores Euler angles normalised to 0–360, so reading the angle back gives
			// -444.322 + 720 = 275.678 rather than the value written here.
			Vector3 newRot=new Vector3(0,-444.322f,0);
			fpsPlayer.transform.eulerAngles=newRot;
			CloseBigDoor.active=false;
			WarningTrigger.active=false;
			// Lets_Start goes to RandomCreeks in every branch except id 1.
			RandomCreeks.SendMessage("Lets_Start");
			MyRedLight1.SetParameter("DoorStartLowpass", 1f);
			MyRedLight2.SetParameter("DoorStartLowpass", 1f);
			sfx_Short.SetParameter("DoorStartLowpass", 1f);
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 1);
			ObjectiveController.SendMessage("showObjective",1);	
			Jump_onArrival.active=false;
		}
		else if(id==3){
			canPickup=true;
			mySave = ES3.Load<int[]>("BENEATH","MySave/save.txt");
			LoadData ();
			LoadLevelData (id);
			fpsPlayer.SendMessage("Stop_toFollow");
			Vector3 newPos=new Vector3(17.877f,-16.69f,-150.9f);
			fpsPlayer.transform.position=newPos;
			OnTriggerTalk1.active=false;
			Vector3 newRot=new Vector3(0,-521.922f,0);
			fpsPlayer.transform.eulerAngles=newRot;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			_Trigger1.active=false;
			_Trigger2.active=false;
			_CloseDoor.active=false;
			_Autosave3.active=false;
			// Branch 3 tells the keypad it is entered from a save. Branch 15 turns the keypad
			// object off instead.
			_keyCode.SendMessage("Enter_from_Save");
			ZombieGroup1.active=false;
			RandomCreeks.SendMessage("Lets_Start");
			MyRedLight1.SetParameter("DoorStartLowpass", 1f);
			MyRedLight2.SetParameter("DoorStartLowpass", 1f);
			sfx_Short.SetParameter("DoorStartLowpass", 1f);
			Fire_Ext_tutorial.active=false;
			Crowbar_tutorial.active=false;
			Jump_onArrival.active=false;
			Close_that_Door1.active=false;
			Close_that_Door2.active=false;
			Close_that_Door3.active=false;
			// Branches 3, 4, 5, 6 and 15 all send NoObjectiveChecking to the sixth hand scanner.
			_handScanner6.SendMessage("NoObjectiveChecking");
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 3);
			ObjectiveController.SendMessage("showObjective",1);	
		}
		else if(id==4){
			canPickup=true;
			mySave = ES3.Load<int[]>("BENEATH","MySave/save.txt");
			LoadData ();
			LoadLevelData (id);
			fpsPlayer.SendMessage("Stop_toFollow");
			Vector3 newPos=new Vector3(-16.872f,-15f,-117.71f);
			fpsPlayer.transform.position=newPos;
			OnTriggerTalk1.active=false;
			Vector3 newRot=new Vector3(0,-367f,0);
			fpsPlayer.transform.eulerAngles=newRot;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			// ZombieManager4 is switched on in branches 4, 5, 6 and 15, and ZombieGroup1 is
			// switched off.
			ZombieManager4.active=true;
			_Autosave4.active=false;
			ZombieGroup1.active=false;
			RandomCreeks.SendMessage("Lets_Start");
			// From checkpoint 4 on, these three objects are stopped rather than given the
			// DoorStartLowpass parameter.
			MyRedLight1.Stop();
			MyRedLight2.Stop();
			sfx_Short.Stop();
			Fire_Ext_tutorial.active=false;
			Crowbar_tutorial.active=false;
			Objectives_tutorial.active=false;
			// PlayFromSave is only sent to IvanovMusic when demo is true. The same check appears
			// in branches 5, 6 and 15.
			if(demo){IvanovMusic.SendMessage("PlayFromSave");}
			Close_that_Door1.active=false;
			Close_that_Door2.active=false;
			Close_that_Door3.active=false;
			Jump_onArrival.active=false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 4);
			ObjectiveController.SendMessage("showObjective",1);	
			_handScanner6.SendMessage("NoObjectiveChecking");
		}
		else if(id==5){
			// This is the only null check on StartDemo_Window, so branch 5 goes on when that field
			// is empty.
			if(StartDemo_Window!=null){ StartDemo_Window.active=false;}
			canPickup=true;
			mySave = ES3.Load<int[]>("BENEATH","MySave/save.txt");
			LoadData ();
			LoadLevelData (id);
			MyRedLight1.Stop();
			MyRedLight2.Stop();
			sfx_Short.Stop();
			fpsPlayer.SendMessage("Stop_toFollow");
			Vector3 newPos=new Vector3(-4.423f,-13.312f,-69.74f);
			fpsPlayer.transform.position=newPos;
			OnTriggerTalk1.active=false;
			Vector3 newRot=new Vector3(0,-384.7f,0);
			fpsPlayer.transform.eulerAngles=newRot;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			ZombieManager4.active=true;
			_Autosave4.active=false;
			_Autosave5.active=false;
			RandomCreeks.SendMessage("Lets_Start");
			ZombieGroup1.active=false;
			// HideConnection_1_delay is sent to both portals. The name suggests the receivers act
			// after a delay, but their code decides that.
			Portal12.SendMessage("HideConnection_1_delay");
			Portal13.SendMessage("HideConnection_1_delay");
			Decals_Group1.active=false;
			Decals_Group2.active=false;
			Decals_Group3.active=false;
			Decals_Group4.active=false;
			Decals_Group5.active=false;
			// Branches 5, 6 and 15 hide the true water door and show the fake one.
			door_to_Water_true.active=false;
			door_to_Water_fake.active=true;
			SET3.active=false;
			Objectives_tutorial.active=false;
			Fire_Ext_tutorial.active=false;
			Crowbar_tutorial.active=false;
			if(demo){IvanovMusic.SendMessage("PlayFromSave");}
			Jump_onArrival.active=false;
			Close_that_Door1.active=false;
			Close_that_Door2.active=false;
			Close_that_Door3.active=false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 4);
			ObjectiveController.SendMessage("showObjective",1);	
			_handScanner6.SendMessage("NoObjectiveChecking");
		}
		else if(id==6){
			canPickup=true;
			mySave = ES3.Load<int[]>("BENEATH","MySave/save.txt");
			LoadData ();
			LoadLevelData (id);
			fpsPlayer.SendMessage("Stop_toFollow");
			Vector3 newPos=new Vector3(14.3972f,-16.6913f,-107.417f);
			fpsPlayer.transform.position=newPos;
			MyRedLight1.Stop();
			MyRedLight2.Stop();
			sfx_Short.Stop();
			Vector3 newRot=new Vector3(0,-528.9f,0);
			fpsPlayer.transform.eulerAngles=newRot;
			OnTriggerTalk1.active=false;
			// Battery_fromSave goes to myPlayer, and both energy displays get setRed_fromSave.
			// After that the green battery light is turned off and the red one on.
			myPlayer.SendMessage("Battery_fromSave");
			EnergyStatus1.SendMessage("setRed_fromSave");
			Battery_onRemove.SendMessage("setRed_fromSave");
			Bgreen_light.active=false;
			Bred_light.active=true;
			ZombieGroup1.active=false;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			ZombieManager4.active=true;
			_Autosave4.active=false;
			_Autosave5.active=false;
			_Autosave6.active=false;
			door_to_Water_true.active=false;
			door_to_Water_fake.active=true;
			RandomCreeks.SendMessage("Lets_Start");
			Fire_Ext_tutorial.active=false;
			Crowbar_tutorial.active=false;
			Power_cell1_tutorial.active=false;
			Objectives_tutorial.active=false;
			Power_cell2_tutorial.active=false;
			// The battery event objects are toggled 1.5 s later (see Batteries_Status), not during
			// this frame.
			StartCoroutine(Batteries_Status());
			// PickupBatterySlot is sent with slot 1 in branch 6 only.
			myPlayer.SendMessage("PickupBatterySlot",1);
			if(demo){IvanovMusic.SendMessage("PlayFromSave");}
			Close_that_Door1.active=false;
			Close_that_Door2.active=false;
			Close_that_Door3.active=false;
			Jump_onArrival.active=false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 4);
			// Checkpoint 6 is the only branch that shows objective 2 with waypoint 4.
			ObjectiveController.SendMessage("showObjective",2);	
			OnChangeObjectiveTrigger.active=false;
			_handScanner6.SendMessage("NoObjectiveChecking");
		}
		else if(id==15){
			canPickup=true;
			mySave = ES3.Load<int[]>("BENEATH","MySave/save.txt");
			LoadData ();
			// currentFloor is set after LoadData and before LoadLevelData(id). That makes it 3 for
			// the rest of branch 15, including during that call.
			currentFloor=3;
			LoadLevelData (id);
			fpsPlayer.SendMessage("Stop_toFollow");
			Vector3 newPos=new Vector3(-54.24171f,-13.24112f,-65.90266f);
			fpsPlayer.transform.position=newPos;
			MyRedLight1.Stop();
			MyRedLight2.Stop();
			sfx_Short.Stop();
			OnTriggerTalk1.active=false;
			Vector3 newRot=new Vector3(0,-634.6f,0);
			fpsPlayer.transform.eulerAngles=newRot;
			Elevator_fromLevel1.active=true;
			Elevator_old.active=false;
			Ontrigger_inElevator1_3.active=true;
			_Door3_Static.active=false;
			_Door3_2ndPass.active=true;
			Bgreen_light.active=false;
			Bred_light.active=true;
			ZombieGroup1.active=false;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			ZombieManager4.active=true;
			_Autosave4.active=false;
			_Autosave5.active=false;
			_Autosave6.active=false;
			Elevator_fromLevel1.active=true;
			Elevator_old.active=false;
			RandomCreeks.SendMessage("Lets_Start");
			Fire_Ext_tutorial.active=false;
			Crowbar_tutorial.active=false;
			Power_cell1_tutorial.active=false;
			Objectives_tutorial.active=false;
			Power_cell2_tutorial.active=false;
			if(demo){IvanovMusic.SendMessage("PlayFromSave");}
			Close_that_Door1.active=false;
			Close_that_Door2.active=false;
			Close_that_Door3.active=false;
			_LightRed.active=true;
			_CloseDoor.active=false;
			onTrigger_RestrictedArea.active=false;
			CloseBigDoor.active=false;
			// This first round of portal messages sets Connect6 on the _Portal4 objects, Connect5
			// on _Portal9 and Connect4 on _Portal9_1 and _Portal9_2.
			_Portal4.SendMessage("SetBool_Connect6", true);
			_Portal4_1.SendMessage("SetBool_Connect6", true);
			_Portal4_2.SendMessage("SetBool_Connect6", true);
			_Portal9.SendMessage("SetBool_Connect5", true);
			_Portal9_1.SendMessage("SetBool_Connect4", true);
			_Portal9_2.SendMessage("SetBool_Connect4", true);	
			// Doors 5 and 6 get their Open flag set to true.
			_door6.SetBool("Open",true);
			_door5.SetBool("Open",true);
			DisablePortal0.active=false;
			showPortal4_1.active=true;
			showPortal4_2.active=true;
			showPortal4_3.active=true;
			
			// All three real batteries are hidden. Fake batteries 2 and 3 are shown, while fake
			// battery 1 stays hidden.
			_Battery1.active=false;
			_Battery2.active=false;
			_Battery3.active=false;
			_Battery1fake.active=false;
			_Battery2fake.active=true;
			_Battery3fake.active=true;
			Original_Sub3.active=false;
			SensorBoard_Trigger.active=true;
			Screen_Hospital3.active=true;
			Submarine3_new.active=true;
			MonitorBreak_aaa.active=true;
			door_to_Water_true.active=false;
			door_to_Water_fake.active=true;
			_tentaculo1.active=false;
			_tentaculo2.active=false;
			_tentaculo3.active=false;
			_tentaculo4.active=false;
			_tentaculo5.active=false;
			_tentaculo6.active=false;
			_tentaculo7.active=false;
			_Trigger1.active=false;
			_Trigger2.active=false;
			_keyCode.active=false;
			
			Lever1.SendMessage("fromSave");
			AI1_Folder.active=true;
			// The squad folder is switched on first so its soldiers are active. Each soldier is
			// moved onto its marker, and only then does the squad manager get Kill_from_Save.
			AI1_Soldier1.transform.position=AI1_Soldier1_Pos.transform.position;
						AI1_Soldier2.transform.position=AI1_Soldier2_Pos.transform.position;
						AI1_Soldier3.transform.position=AI1_Soldier3_Pos.transform.position;
						AI1_Soldier4.transform.position=AI1_Soldier4_Pos.transform.position;
						AI1_Soldier5.transform.position=AI1_Soldier5_Pos.transform.position;
			AI1_SquadManager.SendMessage("Kill_from_Save");
			
			AI2_Folder.active=true;
			// The second squad's five soldiers use the AI1_Soldier6 to AI1_Soldier10 markers.
			AI2_Soldier1.transform.position=AI1_Soldier6_Pos.transform.position;
						AI2_Soldier2.transform.position=AI1_Soldier7_Pos.transform.position;
						AI2_Soldier3.transform.position=AI1_Soldier8_Pos.transform.position;
						AI2_Soldier4.transform.position=AI1_Soldier9_Pos.transform.position;
						AI2_Soldier5.transform.position=AI1_Soldier10_Pos.transform.position;
			AI2_SquadManager.SendMessage("Kill_from_Save");
			_handScanner5.SendMessage("DeActivate_Button");
			_handScanner6.SendMessage("NoObjectiveChecking");
			OnChangeObjectiveTrigger.active=false;
			bateriaG.active=false;
			fakeJump1.active=true;
			Jump_onArrival.active=false;
			Jump_onExit.active=true;
			// The second round adds Connect7 and Connect8 to the three _Portal4 objects. It
			// repeats Connect6, which was already sent above.
			_Portal4.SendMessage("SetBool_Connect6", true);
				_Portal4.SendMessage("SetBool_Connect7", true);
					_Portal4.SendMessage("SetBool_Connect8", true);
			_Portal4_1.SendMessage("SetBool_Connect6", true);
				_Portal4_1.SendMessage("SetBool_Connect7", true);
					_Portal4_1.SendMessage("SetBool_Connect8", true);
			_Portal4_2.SendMessage("SetBool_Connect6", true);
				_Portal4_2.SendMessage("SetBool_Connect7", true);
					_Portal4_2.SendMessage("SetBool_Connect8", true);	
			// Portal9, Portal9_1 and Portal9_2 are separate fields from _Portal9, _Portal9_1 and
			// _Portal9_2. Each of the three gets Connect5, Connect6 and Connect7.
			Portal9.SendMessage("SetBool_Connect5", true);
			Portal9_1.SendMessage("SetBool_Connect5", true);
			Portal9_2.SendMessage("SetBool_Connect5", true);
			
			Portal9.SendMessage("SetBool_Connect6", true);
			Portal9_1.SendMessage("SetBool_Connect6", true);
			Portal9_2.SendMessage("SetBool_Connect6", true);
			
			
			Portal9.SendMessage("SetBool_Connect7", true);
			Portal9_1.SendMessage("SetBool_Connect7", true);
			Portal9_2.SendMessage("SetBool_Connect7", true);
			
			OnTriggerTalk1.active=false;
			
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 14);
			ObjectiveController.SendMessage("showObjective",13);	
		}
		// This tail runs for every id, including ids with no branch. Weapons come from the
		// workbench first, then the inventory.
		WorkBench_Save.SendMessage("LoadWeapons");
		LoadInventory();
		
		// The controller is turned back on only after all placement and scene changes have been
		// made.
		fpsPlayer.GetComponent<CharacterController>().enabled=true;
		// The black overlay starts blending out 0.8 s after this point (see FadeOutBlack).
		StartCoroutine(FadeOutBlack());
	}
	
	/// <summary>
	/// Waits 1.5 s, then turns on the place-event and place-animation objects for the two red
	/// batteries and the green one. It turns off their remove-event and take-out objects.
	/// </summary>
	IEnumerator Batteries_Status() {
		yield return new UnityEngine.WaitForSeconds(1.5f);
		Battery1_red_EventPlace.active=true;
						Battety1_red_PlaceAnim.active =true;
 
						Battery1_red_EventRemove.active=false;
						Battery1_red_TakeOut.active=false;	

						Battery2_red_EventPlace.active=true;
						Battety2_red_PlaceAnim.active =true;
 
						Battery2_red_EventRemove.active=false;
						Battery2_red_TakeOut.active=false;	

						Battery3_green_EventPlace.active=true;
						Battety3_green_PlaceAnim.active =true;
 
						Battery3_green_EventRemove.active=false;
						Battery3_green_TakeOut.active=false;	
	}
	/// <summary>
	/// Waits 0.8 s and then sends BlendOut to theBlack, with no change to its timer.
	/// </summary>
	IEnumerator FadeOutBlack () { 
		yield return new UnityEngine.WaitForSeconds(0.8f);
			theBlack.SendMessage("BlendOut"); 
	}
	/// <summary>
	/// Waits 0.4 s, then sets theBlack's timer to 0.1 before sending BlendOut. This is the quicker
	/// of the two fades.
	/// </summary>
	IEnumerator FadingOut () { 
		yield return new UnityEngine.WaitForSeconds(0.4f);
			theBlack.SendMessage("setTimerf",0.1f); 
			theBlack.SendMessage("BlendOut"); 
	}
	/// <summary>
	/// Hides the save icon 1 s after it was shown by a save method.
	/// </summary>
	IEnumerator _HideSaveIcon(){
		yield return new UnityEngine.WaitForSeconds(1f);
			SavingIcon.active=false;
	}
	
	/// <summary>
	/// Packs the current level, floor, save id and PlayerDetails values into mySave at fixed
	/// indices. It writes the array to MySave/save.txt and to a second file, and asks the workbench
	/// to save weapons for each.
	/// </summary>
	public void QuickSaveN_changeLevel(){
		// Loading the existing file first means any slot this method does not write keeps its
		// stored value. These slots are 45–49, 52–59, 65–69 and 72–89.
		if(ES3.FileExists("MySave/save.txt")){
		mySave = ES3.Load<int[]>("BENEATH","MySave/save.txt");
		}else{ mySave[2]=0;}
		
		// The icon is shown now and hidden one second later by _HideSaveIcon, even though the save
		// itself finishes in this call.
		SavingIcon.active=true;
		StartCoroutine(_HideSaveIcon());
			
		UnityEngine.Debug.Log ("quick saving");
			
		// mySave needs at least 99 elements, because the highest index written is 98.
		mySave [0] = currentLevel;
		mySave [1] = currentFloor;
			
			mySave [2] = currentSaveID;
			
			// Bool fields are stored as 1 for true and 0 for false. Slots 3–28 all use this rule.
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
			
			/////////
			if (PlayerDetails.Glock_Active) {mySave [5] = 1;} else {mySave [5] = 0;}
			if (PlayerDetails.Beretta_Active) {mySave [6] = 1;} else {mySave [6] = 0;}
			if (PlayerDetails.Magnum_Active) {mySave [7] = 1;} else {mySave [7] = 0;}
			//////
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
			
			////////
			
			if (PlayerDetails.DoubleS_Active) {mySave [10] = 1;} else {mySave [10] = 0;}
			if (PlayerDetails.SingleS_Active) {mySave [11] = 1;} else {mySave [11] = 0;}
			if (PlayerDetails.Scar_Active) {mySave [12] = 1;} else {mySave [12] = 0;}
			if (PlayerDetails.HK416_Active) {mySave [13] = 1;} else {mySave [13] = 0;}
			if (PlayerDetails.AK15_Active) {mySave [14] = 1;} else {mySave [14] = 0;}
			if (PlayerDetails.MP9_Active) {mySave [15] = 1;} else {mySave [15] = 0;}
			if (PlayerDetails.MP5_Active) {mySave [16] = 1;} else {mySave [16] = 0;}
			if (PlayerDetails.Uzi_Active) {mySave [17] = 1;} else {mySave [17] = 0;}
			
			/////////
			
			if (PlayerDetails.First_Time_Glock) {mySave [18] = 1;} else {mySave [18] = 0;}
			if (PlayerDetails.First_Time_Beretta) {mySave [19] = 1;} else {mySave [19] = 0;}
			if (PlayerDetails.First_Time_Magnum) {mySave [20] = 1;} else {mySave [20] = 0;}
			if (PlayerDetails.First_Time_DoubleShotgun) {mySave [21] = 1;} else {mySave [21] = 0;}
			if (PlayerDetails.First_Time_Shotgun) {mySave [22] = 1;} else {mySave [22] = 0;}
			if (PlayerDetails.First_Time_HK416) {mySave [23] = 1;} else {mySave [23] = 0;}
			if (PlayerDetails.First_Time_AK15) {mySave [24] = 1;} else {mySave [24] = 0;}
			if (PlayerDetails.First_Time_Scar) {mySave [25] = 1;} else {mySave [25] = 0;}
			if (PlayerDetails.First_Time_MP9) {mySave [26] = 1;} else {mySave [26] = 0;}
			if (PlayerDetails.First_Time_MP15) {mySave [27] = 1;} else {mySave [27] = 0;}
			if (PlayerDetails.First_Time_Uzi) {mySave [28] = 1;} else {mySave [28] = 0;}
			/////////
			
			mySave [29] = PlayerDetails.MachineGun_Total_Ammo_762;
			mySave [30] = PlayerDetails.MachineGun_Current_Clip_762;

			// For slots 29–36 each pair is stored as total ammo first, then current clip.
			mySave [31] = PlayerDetails.MachineGun_Total_Ammo;
			mySave [32] = PlayerDetails.MachineGun_Current_Clip;

			mySave [33] = PlayerDetails.Pistol_Total_Ammo;
			mySave [34] = PlayerDetails.Pistol_Current_Clip;

			mySave [35] = PlayerDetails.Shotgun_Total_Ammo;
			mySave [36] = PlayerDetails.Shotgun_Current_Clip;
			
			// For slots 37–40 the order is reversed: current clip first, then total.
			mySave [37] = PlayerDetails.smg9_current_clip;
			mySave [38] = PlayerDetails.smg9_total_clip;
			mySave [39] = PlayerDetails.magnum_current_clip;
			mySave [40] = PlayerDetails.magnum_total_clip;
			
			mySave [41] = PlayerDetails.numGrenades;
			// The cast drops the fraction, so a health of 37.9 is stored as 37.
			mySave [42] = (int)PlayerDetails.myHealth;
			mySave [43] = PlayerDetails.ActiveGun;
			
			
			
			mySave [44] = PlayerDetails.Medic_amt;
			
			// Slots 45–49 are skipped here, so they keep whatever the loaded file held.
			mySave [50] = PlayerDetails._WeaponParts;
			mySave [51] = PlayerDetails._PaintParts;
			////////////
			System.DateTime myDate = System.DateTime.Now;
			
				// The save time is stored as separate fields in slots 60–64. For example, a save
				// at 14:05 stores 14 in slot 63 and 5 in slot 64.
				mySave [60] = myDate.Day;
				mySave [61] = myDate.Month;
				mySave [62] = myDate.Year;
				mySave [63] = myDate.Hour;
				mySave [64] = myDate.Minute;
			
			// Sanity goes in slot 70 and the difficulty value in slot 71.
			mySave [70] = PlayerDetails.mySanity;
			
			
				mySave [71] = PlayerDetails.CHANGED_DIFFICULTY;
				
			// Slots 90–98 hold the nine running tallies, from soldiers killed through safes.
			mySave [90] = PlayerDetails._A_killedSoldiers;
			mySave [91] = PlayerDetails._A_killedZombies;
			mySave [92] = PlayerDetails._A_killedMonsters;
			mySave [93] = PlayerDetails._A_audioLogs_read;
			mySave [94] = PlayerDetails._A_weaponUpgrade;
			mySave [95] = PlayerDetails._A_weapontPaint;
			mySave [96] = PlayerDetails._A_Grenades;
			mySave [97] = PlayerDetails._A_CrowbarKills;
			mySave [98] = PlayerDetails._A_Safes;
			
			// The main file is written before SaveWeapons is sent, so both the array and the
			// workbench save happen in the same call.
			ES3.Save<int[]> ("BENEATH", mySave, "MySave/save.txt");
			
			WorkBench_Save.SendMessage("SaveWeapons");
			
			// The path is plain string concatenation, so Path_to_Save needs its own trailing
			// separator. If it held "Saves/", the file would be Saves/Ivanov_7/save.txt.
			string gameDataFileName = Path_to_Save+"Ivanov_7/save.txt";
			ES3.Save<int[]> ("BENEATH", mySave,gameDataFileName);
					// The second copy's weapons are saved through SaveWeapons_Ivanov with 7, which
					// matches the Ivanov_7 folder above.
					WorkBench_Save.SendMessage("SaveWeapons_Ivanov",7);
		
	}
	
	/// <summary>
	/// This does the same as QuickSaveN_changeLevel with the same index layout. The only difference
	/// is the second destination: it writes to the fixed Velledex_0 path instead of a path built
	/// from Path_to_Save, and saves weapons through SaveWeapons_Velledex with 16.
	/// </summary>
	public void QuickSaveN_changeLevel_16(){
	
		// Loads the existing file first, as in QuickSaveN_changeLevel, so slots outside the
		// written ranges keep their stored values.
		if(ES3.FileExists("MySave/save.txt")){
		mySave = ES3.Load<int[]>("BENEATH","MySave/save.txt");
		}else{ mySave[2]=0;}
		SavingIcon.active=true;
		StartCoroutine(_HideSaveIcon());
			
		UnityEngine.Debug.Log ("quick saving");
			
		mySave [0] = currentLevel;
		mySave [1] = currentFloor;
			
			mySave [2] = currentSaveID;
			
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
			
			/////////
			if (PlayerDetails.Glock_Active) {mySave [5] = 1;} else {mySave [5] = 0;}
			if (PlayerDetails.Beretta_Active) {mySave [6] = 1;} else {mySave [6] = 0;}
			if (PlayerDetails.Magnum_Active) {mySave [7] = 1;} else {mySave [7] = 0;}
			//////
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
			
			////////
			
			if (PlayerDetails.DoubleS_Active) {mySave [10] = 1;} else {mySave [10] = 0;}
			if (PlayerDetails.SingleS_Active) {mySave [11] = 1;} else {mySave [11] = 0;}
			if (PlayerDetails.Scar_Active) {mySave [12] = 1;} else {mySave [12] = 0;}
			if (PlayerDetails.HK416_Active) {mySave [13] = 1;} else {mySave [13] = 0;}
			if (PlayerDetails.AK15_Active) {mySave [14] = 1;} else {mySave [14] = 0;}
			if (PlayerDetails.MP9_Active) {mySave [15] = 1;} else {mySave [15] = 0;}
			if (PlayerDetails.MP5_Active) {mySave [16] = 1;} else {mySave [16] = 0;}
			if (PlayerDetails.Uzi_Active) {mySave [17] = 1;} else {mySave [17] = 0;}
			
			/////////
			
			if (PlayerDetails.First_Time_Glock) {mySave [18] = 1;} else {mySave [18] = 0;}
			if (PlayerDetails.First_Time_Beretta) {mySave [19] = 1;} else {mySave [19] = 0;}
			if (PlayerDetails.First_Time_Magnum) {mySave [20] = 1;} else {mySave [20] = 0;}
			if (PlayerDetails.First_Time_DoubleShotgun) {mySave [21] = 1;} else {mySave [21] = 0;}
			if (PlayerDetails.First_Time_Shotgun) {mySave [22] = 1;} else {mySave [22] = 0;}
			if (PlayerDetails.First_Time_HK416) {mySave [23] = 1;} else {mySave [23] = 0;}
			if (PlayerDetails.First_Time_AK15) {mySave [24] = 1;} else {mySave [24] = 0;}
			if (PlayerDetails.First_Time_Scar) {mySave [25] = 1;} else {mySave [25] = 0;}
			if (PlayerDetails.First_Time_MP9) {mySave [26] = 1;} else {mySave [26] = 0;}
			if (PlayerDetails.First_Time_MP15) {mySave [27] = 1;} else {mySave [27] = 0;}
			if (PlayerDetails.First_Time_Uzi) {mySave [28] = 1;} else {mySave [28] = 0;}
			/////////
			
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
			mySave [42] = (int)PlayerDetails.myHealth;
			mySave [43] = PlayerDetails.ActiveGun;
			
			
			
			mySave [44] = PlayerDetails.Medic_amt;
			
			mySave [50] = PlayerDetails._WeaponParts;
			mySave [51] = PlayerDetails._PaintParts;
			////////////
			System.DateTime myDate = System.DateTime.Now;
			
				mySave [60] = myDate.Day;
				mySave [61] = myDate.Month;
				mySave [62] = myDate.Year;
				mySave [63] = myDate.Hour;
				mySave [64] = myDate.Minute;
			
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
			
			// The main write is the same as in QuickSaveN_changeLevel, and so is the plain
			// SaveWeapons message that follows it.
			ES3.Save<int[]> ("BENEATH", mySave, "MySave/save.txt");
			
			WorkBench_Save.SendMessage("SaveWeapons");
			
			// This path starts with MySaves, not MySave, so it is a different file from the one
			// written above.
			string gameDataFileName = "MySaves/Velledex/Velledex_0/save.txt";
			ES3.Save<int[]> ("BENEATH", mySave,gameDataFileName);
					WorkBench_Save.SendMessage("SaveWeapons_Velledex",16);
		
	}
}
