/*
 * Restores the game world for a numbered checkpoint and writes the player's progress back to
 * storage. QuickLoad_ID switches off the player's CharacterController and reads the int array
 * stored under "BENEATH" in MySave/save.txt into mySave. It applies that array through LoadData,
 * and through LoadLevelData for ids 2 to 10, then runs one branch per id that toggles level roots,
 * triggers, doors and fog and sets the player to a fixed pose. It then re-enables the controller
 * and starts a delayed fade from black. QuickSave_AfterLoad goes the other way: it packs the
 * current level, floor, save id and PlayerDetails values into fixed slots of the same array, saves
 * it under the same key and path, and for floors 2 and 3 also stores per-object state.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;


public partial class QuickSave_Bauer : MonoBehaviour {

	/// <summary>
	/// Restores checkpoint id, expected to be 1 to 10; any other id matches no branch, so only the
	/// drone and fog step, the controller toggle and the fade run. Each branch reloads mySave from
	/// disk before calling LoadData, so whatever mySave held in memory is replaced first. Branches
	/// 2 to 10 also pass id to LoadLevelData; branch 1 does not.
	/// </summary>
	public void QuickLoad_ID(int id) {


		// Cleared on every call, whatever the id, before any branch runs.
		Load_Custom_Level = false;


		// Every id except 1, including ids that match no branch below, starts Background_Drone and
		// switches playerFog off.
		if(id != 1){
			Background_Drone.Play();
			playerFog.enabled = false;
		}

		Debug.Log("/////////////// LOAD ID ////////////////////");
		Debug.Log(id);
		Debug.Log("/////////////// LOAD ID ////////////////////");


		
		// While enabled, a CharacterController can overwrite a direct transform.position write, so
		// it is switched off here and turned back on only after whichever branch runs has placed
		// the player.
		CharacterController cc = fpsPlayer.GetComponent<CharacterController>();
		
		cc.enabled = false;
		
	
		// Checkpoint 1 is the only branch that keeps LEVEL0 active, skips LoadLevelData and leaves
		// the sea, wind and fog objects as they are.
		if(id == 1){

			// Replaces mySave with the array written by QuickSave_AfterLoad; LoadData works from
			// it, so this read comes first in every branch.
			mySave = ES3.Load<int[]>("BENEATH","MySave/save.txt");

			LoadData();

				// Every branch sends Stop_toFollow to fpsPlayer before setting its position and
				// rotation, and Resume_toFollow with the player's transform afterwards; the pose
				// changes must stay between these two messages.
				fpsPlayer.SendMessage("Stop_toFollow");
				
				Vector3 my = new Vector3(20.38f, 44.81f, -13.16f);
				
				fpsPlayer.transform.position = my;
				
				// Only LEVEL0 and its trigger set stay active for checkpoint 1; LEVEL1 to LEVEL3
				// and their triggers are switched off.
				LEVEL0.active = true;
				LEVEL0Triggers.active= true;
				
				LEVEL1.active = false;
				LEVEL1Triggers.active= false;
				
				LEVEL2.active = false;
				LEVEL2Triggers.active= false;
				
				LEVEL3.active = false;
				LEVEL3Triggers.active= false;
				
				// The yaw -540.2 is the same heading as 179.8 (-540.2 + 720), because the angle is
				// turned into a rotation; pitch and roll are zeroed.
				Vector3 xx = new Vector3(0,-540.2f,0);
				fpsPlayer.transform.eulerAngles = xx;


				fpsPlayer.SendMessage("Resume_toFollow",fpsPlayer.transform);

			// Inventory is restored after LoadData has applied the save values; branches 1 to 7
			// call LoadInventory, while 8 to 10 do not.
			LoadInventory();
			


		}else if(id == 2){

			// myFog1 is off while the level is rebuilt and switched back on at the end of branches
			// 2 to 4; branches 5 to 7 do the same with myFog2 and 8 to 10 with myFog3.
			myFog1.active= false;
			AutoSave1.active = false;
			ToiletLights.active = true;


			mySave = ES3.Load<int[]>("BENEATH","MySave/save.txt");
			
			LoadData();


			// Branches 2 to 10 all stop these five sources and later Wind; branch 1 never stops
			// them.
			seaWave1.Stop();
			seaWave2.Stop();
			seaWave3.Stop();
			seaWave4.Stop();
			SeaBauerEnd.Stop();


			LEVEL0.active = false;
			LEVEL0Triggers.active= false;
			
			LEVEL1.active = true;
			LEVEL1Triggers.active= true;
			
			LEVEL2.active = false;
			LEVEL2Triggers.active= false;
			
			LEVEL3.active = false;
			LEVEL3Triggers.active= false;

			Wind.Stop();

			// Called in branches 2 to 10 with the same checkpoint id, always after LoadData.
			LoadLevelData(id);


			    fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 myposx = new Vector3(24.549f, -5.429f, -31.689f);
            fpsPlayer.transform.position = myposx;

            // -342.901 and 17.099 (-342.901 + 360) describe the same yaw.
            Vector3 next_angle_idx = new Vector3(0f, -342.901f, 0);
            fpsPlayer.transform.eulerAngles = next_angle_idx;

            LoadInventory();

            myFog1.active= true;



				fpsPlayer.SendMessage("Resume_toFollow",fpsPlayer.transform);

		

		}else if( id == 3){
			AutoSave1.active = false; myFog1.active= false;
			seaWave1.Stop();
			seaWave2.Stop();
			seaWave3.Stop();
			seaWave4.Stop();
			SeaBauerEnd.Stop();

			mySave = ES3.Load<int[]>("BENEATH","MySave/save.txt");
			
			LoadData();

			LoadLevelData( id );
			
			// Branch 3 switches off AutoSave1 to AutoSave3, branches 4 and 5 go up to AutoSave4,
			// branches 6 and 7 add AutoSave5 and AutoSave6, and branches 8 to 10 switch off only
			// AutoSave1 and AutoSave8.
			AutoSave1.active = false;
			AutoSave2.active = false;
			AutoSave3.active = false;

			WindowTip1.active = false;
			AmberSleeping.active = false;
			needHelp.active = false;

			LEVEL0.active = false;
			LEVEL0Triggers.active= false;
			
			LEVEL1.active = true;
			LEVEL1Triggers.active= true;
			
			LEVEL2.active = false;
			LEVEL2Triggers.active= false;
			
			LEVEL3.active = false;
			LEVEL3Triggers.active= false;

			Wind.Stop();

			fpsPlayer.SendMessage("Stop_toFollow");

			Vector3 my = new Vector3(54.35594f, -6.76f, -3.312f);
				fpsPlayer.transform.position = my;
				
				Vector3 xx = new Vector3(0, -358.284f, 0);
				fpsPlayer.transform.eulerAngles = xx;


			    fpsPlayer.SendMessage("Resume_toFollow",fpsPlayer.transform);


			// theCodeDoor receives Enter_from_Save in branches 3 to 7.
			theCodeDoor.SendMessage("Enter_from_Save");
			DoorTriggerAmber.enabled = false;

			InspectSecurity.active = false;
			PA1.active = false;

			Trigger_heyStop.active = false;

			Trigger_Talk_Death.active = false;

			LoadInventory();

				myFog1.active= true;
				// The objective object is cleared before a waypoint id and objective number are
				// set: 3 and 3 here, 6 and 6 in branch 4, -1 and 6 in 5, 8 and 7 in 6, 9 and 8 in
				// 7, 11 and 10 in 8 to 10. Branches 1 and 2 send no objective messages.
				_theObjective.SendMessage("HideAllWayPoints");
				_theObjective.SendMessage("setWaypointID",3);
	  							 _theObjective.SendMessage("showObjective",3);

		}else if( id == 4){

			AutoSave1.active = false; myFog1.active= false;
			seaWave1.Stop();
			seaWave2.Stop();
			seaWave3.Stop();
			seaWave4.Stop();
			SeaBauerEnd.Stop();

			mySave = ES3.Load<int[]>("BENEATH","MySave/save.txt");
			
			LoadData();

			LoadLevelData(id);

			UnlockDoor.SendMessage("UnlockDoor");

			AutoSave1.active = false;
			AutoSave2.active = false;
			AutoSave3.active = false;
			AutoSave4.active = false;

			WindowTip1.active = false;
			AmberSleeping.active = false;
			needHelp.active = false;

			LEVEL0.active = false;
			LEVEL0Triggers.active= false;
			
			LEVEL1.active = true;
			LEVEL1Triggers.active= true;
			
			LEVEL2.active = false;
			LEVEL2Triggers.active= false;
			
			LEVEL3.active = false;
			LEVEL3Triggers.active= false;

			Wind.Stop();
			guyRunning.active = false;


			fpsPlayer.SendMessage("Stop_toFollow");
				Vector3 my = new Vector3(7.044f, -5.4326f, -62.551f);
				fpsPlayer.transform.position = my;
				
				// The rotation is built here but applied only after the comms and vent changes,
				// still before Resume_toFollow; -563.084 + 720 gives a yaw of 156.916.
				Vector3 xx = new Vector3(0, -563.084f, 0);
				Comms.active = false;

				// Vent1 is switched on just long enough to receive fromSave and then switched off
				// again; the same on, message, off order recurs below for id3, onComputerActivate
				// and elevator_LightsFolder.
				Vent1.active = true;
				Vent1.SendMessage("fromSave");
				Vent1.active = false;
				VentTrigger.active = false;


				fpsPlayer.transform.eulerAngles = xx;

			// _DoorX6's red light is turned off and its green light on, matching the EnableDoor
			// message sent to it; branch 4 sends AutoDoor11 EnableDoor without checking its active
			// flag.
			_Button1.SendMessage("Unlock_Door");
			_DoorX6.SendMessage("EnableDoor");
			_DoorX6_redLight.active = false;
			_DoorX6_greenLight.active = true;
			AutoDoor11.SendMessage("EnableDoor");
			theCodeDoor.SendMessage("Enter_from_Save");

			InspectSecurity.active = false;

			PA1.active = false;

			Computer1.active = false;

			fpsPlayer.SendMessage("Resume_toFollow",fpsPlayer.transform);


			Trigger_heyStop.active = false;
			Trigger_Talk_Death.active = false;

			_theObjective.SendMessage("HideAllWayPoints");
			_theObjective.SendMessage("setWaypointID",6);
			_theObjective.SendMessage("showObjective",6);
		
			LoadInventory();
			myFog1.active= true;
			

		}else if(id == 5){

			// Branches 5 to 7 also clear myFog2 here and turn it back on at the end of the branch.
			AutoSave1.active = false; myFog1.active= false;  myFog2.active= false;
			seaWave1.Stop();
			seaWave2.Stop();
			seaWave3.Stop();
			seaWave4.Stop();
			SeaBauerEnd.Stop();

			mySave = ES3.Load<int[]>("BENEATH","MySave/save.txt");
			
			LoadData();

			LoadLevelData(id);

			UnlockDoor.SendMessage("UnlockDoor");

			AutoSave1.active = false;
			AutoSave2.active = false;
			AutoSave3.active = false;
			AutoSave4.active = false;

			WindowTip1.active = false;
			AmberSleeping.active = false;
			needHelp.active = false;

			LEVEL0.active = false;
			LEVEL0Triggers.active= false;
			
			LEVEL1.active = true;
			LEVEL1Triggers.active= true;
			
			// From branch 5 on, AutoDoor11 receives EnableDoor only when AutoDoor11.active reads
			// true.
			if(AutoDoor11.active==true){
				AutoDoor11.SendMessage("EnableDoor");
			}
			
			Wind.Stop();
			
			guyRunning.active = false;


			

				Comms.active = false;
				Vent1.active = true;
				Vent1.SendMessage("fromSave");
				Vent1.active = false;
				VentTrigger.active = false;



			theCodeDoor.SendMessage("Enter_from_Save");

			InspectSecurity.active = false;

			PA1.active = false;

			Computer1.active = false;

				// The computer screen objects are set to their unlocked look; portal17Lights and
				// onComputerActivate are on while computerUI_collision receives UnLock_Door, and
				// both are switched off again afterwards.
				portal17Lights.active = true;
				text_locked.active = false;
				text_unlocked1.active = true;
				text_unlocked2.active = true;
				button_unlock.active = false;
				button_lock.active = true;

				onComputerActivate.active = true;
				computerUI_collision.SendMessage("UnLock_Door");

				portal17Lights.active = false;
				onComputerActivate.active = false;

			// LEVEL1 is switched off only after the calls on its objects above, then LEVEL2 and
			// its triggers are activated; LEVEL3 is not changed in this branch or in branches 6
			// and 7.
			LEVEL1.active = false;
			LEVEL1Triggers.active= false;
		
				_Button1.SendMessage("Unlock_Door");
				_DoorX6.SendMessage("EnableDoor");
				_DoorX6_redLight.active = false;
				_DoorX6_greenLight.active = true;
			LEVEL2.active = true;
			LEVEL2Triggers.active= true;


			fpsPlayer.SendMessage("Stop_toFollow");

				Vector3 my = new Vector3(18.64511f, -10.0283f, -30.684f);
				fpsPlayer.transform.position = my;
				
				// -683.384 + 720 gives a yaw of 36.616 degrees.
				Vector3 xx = new Vector3(0, -683.384f, 0);
				fpsPlayer.transform.eulerAngles = xx;

			fpsPlayer.SendMessage("Resume_toFollow",fpsPlayer.transform);

			Trigger_heyStop.active = false;
			Trigger_Talk_Death.active = false;

			// id3 is activated only to receive DisableAll and is deactivated right after; branches
			// 5 to 9 repeat this, branch 10 does not.
			id3.active = true;id3.SendMessage("DisableAll");
			id3.active = false;

			LoadInventory();


			_theObjective.SendMessage("HideAllWayPoints");
			_theObjective.SendMessage("setWaypointID",-1);
			_theObjective.SendMessage("showObjective",6);


				myFog2.active= true;

		}else if( id == 6){

			AutoSave1.active = false; myFog1.active= false;  myFog2.active= false;
			seaWave1.Stop();
			seaWave2.Stop();
			seaWave3.Stop();
			seaWave4.Stop();
			SeaBauerEnd.Stop();

			mySave = ES3.Load<int[]>("BENEATH","MySave/save.txt");
			
			LoadData();

			LoadLevelData(id);
			WindowTip1.active = false;

			AutoSave1.active = false;
			AutoSave2.active = false;
			AutoSave3.active = false;
			AutoSave4.active = false;

			_Button1.SendMessage("Unlock_Door");
			_DoorX6.SendMessage("EnableDoor");
			_DoorX6_redLight.active = false;
			_DoorX6_greenLight.active = true;

			if(AutoDoor11.active==true){
				AutoDoor11.SendMessage("EnableDoor");
			}

			AmberSleeping.active = false;
			needHelp.active = false;

			LEVEL0.active = false;
			LEVEL0Triggers.active= false;
			
			LEVEL1.active = true;
			LEVEL1Triggers.active= true;
			
			Wind.Stop();


			Comms.active = false;
			Vent1.active = true;
			Vent1.SendMessage("fromSave");
			Vent1.active = false;
			VentTrigger.active = false;


			// Branches 6 and 7 activate UnlockActivate before sending UnlockDoor, which branches 4
			// and 5 send without it; branch 6 leaves it active, while branch 7 switches it off
			// after computerUI_collision has received UnLock_Door.
			UnlockActivate.active = true;
			UnlockDoor.SendMessage("UnlockDoor");


			theCodeDoor.SendMessage("Enter_from_Save");
			
			InspectSecurity.active = false;
			
			PA1.active = false;
			
			Computer1.active = false;
			
			guyRunning.active = false;
			
			portal17Lights.active = true;
			text_locked.active = false;
			text_unlocked1.active = true;
			text_unlocked2.active = true;
			button_unlock.active = false;
			button_lock.active = true;

			onComputerActivate.active = true;
			computerUI_collision.SendMessage("UnLock_Door");

			portal17Lights.active = false;
			onComputerActivate.active = false;

			LEVEL1.active = false;
			LEVEL1Triggers.active= false;
			
			LEVEL2.active = true;
			LEVEL2Triggers.active= true;


			AutoSave5.active = false;
			AutoSave6.active = false;

			fpsPlayer.SendMessage("Stop_toFollow");

				Vector3 my = new Vector3(13.3f, -10.01402f, -22.283f);
				fpsPlayer.transform.position = my;

				// theCodeDoor2 is opened from save and its light flipped from red to green, as
				// also happens in branch 7.
				theCodeDoor2.SendMessage("Enter_from_Save");
				lightCodeRed.active = false;
				lightCodeGreen.active = true;
				onDoctor.active = false;

				Vector3 xx = new Vector3(0, -449.947f, 0);
				fpsPlayer.transform.eulerAngles = xx;

			fpsPlayer.SendMessage("Resume_toFollow",fpsPlayer.transform);

			
			id3.active = true; id3.SendMessage("DisableAll");
			id3.active = false;

			Trigger_heyStop.active = false;
			Trigger_Talk_Death.active = false;

			LoadInventory();

			_theObjective.SendMessage("HideAllWayPoints");
			_theObjective.SendMessage("setWaypointID",8);
			_theObjective.SendMessage("showObjective",7);


				myFog2.active= true;


		}else if(  id == 7){

			AutoSave1.active = false; myFog1.active= false;  myFog2.active= false;
			seaWave1.Stop();
			seaWave2.Stop();
			seaWave3.Stop();
			seaWave4.Stop();
			SeaBauerEnd.Stop();

			mySave = ES3.Load<int[]>("BENEATH","MySave/save.txt");
			
			LoadData();

			LoadLevelData(id);
			WindowTip1.active = false;

			AutoSave1.active = false;
			AutoSave2.active = false;
			AutoSave3.active = false;
			AutoSave4.active = false;

			if(AutoDoor11.active==true){
				AutoDoor11.SendMessage("EnableDoor");
			}

			AmberSleeping.active = false;
			needHelp.active = false;

			LEVEL0.active = false;
			LEVEL0Triggers.active= false;
			
			LEVEL1.active = true;
			LEVEL1Triggers.active= true;
			
			Wind.Stop();

			UnlockActivate.active = true;
			UnlockDoor.SendMessage("UnlockDoor");
			
			guyRunning.active = false;


			onComputerActivate.active = true;
			computerUI_collision.SendMessage("UnLock_Door");	
			UnlockActivate.active = false;


				Comms.active = false;
				Vent1.active = true;
				Vent1.SendMessage("fromSave");
				Vent1.active = false;

			VentTrigger.active = false;
			onComputerActivate.active = false;



			theCodeDoor.SendMessage("Enter_from_Save");
			
			InspectSecurity.active = false;
			
			PA1.active = false;
			
			Computer1.active = false;
			
			portal17Lights.active = true;
			text_locked.active = false;
			text_unlocked1.active = true;
			text_unlocked2.active = true;
			button_unlock.active = false;
			button_lock.active = true;


			portal17Lights.active = false;

			LEVEL1.active = false;
			LEVEL1Triggers.active= false;
			
			LEVEL2.active = true;
			LEVEL2Triggers.active= true;


			AutoSave5.active = false;
			AutoSave6.active = false;

			fpsPlayer.SendMessage("Stop_toFollow");

				Vector3 my = new Vector3(-13.607f, -10.036f, -42.592f);
				fpsPlayer.transform.position = my;

				theCodeDoor2.SendMessage("Enter_from_Save");
				lightCodeRed.active = false;
				lightCodeGreen.active = true;
				onDoctor.active = false;

					// trigger_switchWorld, trigger_demonicVoices and trigger_switchBackworld are
					// switched off and onTriggerExplosion on, so only the last of these is active
					// after this load.
					trigger_switchWorld.active = false;
				trigger_demonicVoices.active = false;
				trigger_switchBackworld.active = false;
				onTriggerExplosion.active = true;

				Vector3 xx = new Vector3(0, -339.511f, 0);
				fpsPlayer.transform.eulerAngles = xx;

			fpsPlayer.SendMessage("Resume_toFollow",fpsPlayer.transform);

			// setVisibleID_fromSave is sent to myPlayer only in this branch.
			myPlayer.SendMessage("setVisibleID_fromSave");
			
			id3.active = true;id3.SendMessage("DisableAll");
			id3.active = false;

			Trigger_heyStop.active = false;
			Trigger_Talk_Death.active = false;

			EnableTrigger_atDocDead.active = true;

			_theObjective.SendMessage("HideAllWayPoints");
			_theObjective.SendMessage("setWaypointID",9);
			_theObjective.SendMessage("showObjective",8);

			LoadInventory();

				myFog2.active= true;

		}else if(id == 8){
			// Branches 8 to 10 activate only LEVEL3 and its triggers and skip LoadInventory;
			// branches 8 and 9 instead start _PickLoot.
			AutoSave1.active = false; myFog1.active= false;  myFog2.active= false;
			seaWave1.Stop();
			seaWave2.Stop();
			seaWave3.Stop();
			seaWave4.Stop();
			SeaBauerEnd.Stop();

			mySave = ES3.Load<int[]>("BENEATH","MySave/save.txt");
			
			LoadData();


			WindowTip1.active = false;


			AutoSave8.active = false;



			trigger_falling_level3.active = false;

			LEVEL0.active = false;
			LEVEL0Triggers.active= false;
			
			LEVEL1.active = false;
			LEVEL1Triggers.active= false;
			
			LEVEL2.active = false;
			LEVEL2Triggers.active= false;
			
			LEVEL3.active = true;
			LEVEL3Triggers.active= true;
			
			
			
			if(AutoDoor11.active==true){
				AutoDoor11.SendMessage("EnableDoor");
			}
			
			// Here LoadLevelData runs after the LEVEL roots are switched, whereas branch 3 calls
			// it before them.
			LoadLevelData(id);



			fpsPlayer.SendMessage("Stop_toFollow");
			
			Vector3 my = new Vector3(55.465f, -19.512f, -34.01f);
			guyRunning.active = false;
			fpsPlayer.transform.position = my;
			
			Vector3 xx = new Vector3(0, -451.411f, 0);

			Wind.Stop();

		// StartPistol is sent in branches 8 to 10, each time before the rotation is applied.
		myPlayer.SendMessage("StartPistol");
			
			fpsPlayer.transform.eulerAngles = xx;
			
			fpsPlayer.SendMessage("Resume_toFollow",fpsPlayer.transform);
			
			
			
			
			id3.active = true;id3.SendMessage("DisableAll");
			id3.active = false;
			
			Trigger_heyStop.active = false;
			Trigger_Talk_Death.active = false;
			
			
			// As a coroutine, PickID reaches myPlayer one second after this load returns; if this
			// component's object is deactivated in that second, the coroutine stops and the
			// message is never sent.
			StartCoroutine(_PickLoot());
			
			_theObjective.SendMessage("HideAllWayPoints");
			_theObjective.SendMessage("setWaypointID",11);
			_theObjective.SendMessage("showObjective",10);

				myFog3.active= true;


		}else if(id == 9){
			// Branches 9 and 10 also clear myFog3 here; branch 8 leaves it as it is and only
			// switches it on at the end.
			AutoSave1.active = false; myFog1.active= false;  myFog2.active= false;  myFog3.active= false;
			seaWave1.Stop();
			seaWave2.Stop();
			seaWave3.Stop();
			seaWave4.Stop();
			SeaBauerEnd.Stop();

			mySave = ES3.Load<int[]>("BENEATH","MySave/save.txt");
			
			LoadData();
			
			
			
			
			AutoSave8.active = false;
			
			
			
			
			trigger_falling_level3.active = false;
			
			LEVEL0.active = false;
			LEVEL0Triggers.active= false;
			
			LEVEL1.active = false;
			LEVEL1Triggers.active= false;
			
			LEVEL2.active = false;
			LEVEL2Triggers.active= false;
			
			WindowTip1.active = false;
			
			LEVEL3.active = true;
			LEVEL3Triggers.active= true;
			
			Wind.Stop();
			
			if(AutoDoor11.active==true){
				AutoDoor11.SendMessage("EnableDoor");
			}
			
			Debug.Log("Load level data");
			LoadLevelData(id);


			// evaluateCombat is activated and sent fromSave; unlike Vent1 and id3, it is left
			// active.
			evaluateCombat.active = true;
			evaluateCombat.SendMessage("fromSave");
			
			
			fpsPlayer.SendMessage("Stop_toFollow");
			
			Vector3 my = new Vector3(28.561f, -19.487f, 3.301f);
			fpsPlayer.transform.position = my;

			guyRunning.active = false;
			Vector3 xx = new Vector3(0, -471.411f, 0);
			
			// Branch 10 switches off this same list of tips, dialogue trigger, soldier, radio,
			// fire and lamp objects.
			windowGunTip.active = false;
			triggerTalk_diag0.active = false;
			enable_soldier1.active = false;
			move_soldier1.active = false;
			pa2.active = false;
			onRadio.active = false;
			_Fire1.active = false;
			_Fire2.active = false;
			_Fire3.active = false;
			_Fire4.active = false;
			
			LampD1.active = false;
			LampD2.active = false;
			

			Trigger_heyStop.active = false;
			Trigger_Talk_Death.active = false;
			
			myPlayer.SendMessage("StartPistol");
			
			fpsPlayer.transform.eulerAngles = xx;
			
			fpsPlayer.SendMessage("Resume_toFollow",fpsPlayer.transform);
			
			
			
			
			id3.active = true;id3.SendMessage("DisableAll");
			id3.active = false;
			
			
			
			
			StartCoroutine(_PickLoot());
			
			_theObjective.SendMessage("HideAllWayPoints");
			_theObjective.SendMessage("setWaypointID",11);
			_theObjective.SendMessage("showObjective",10);

				myFog3.active= true;

		}else if(id == 10){
			AutoSave1.active = false; myFog1.active= false;  myFog2.active= false;  myFog3.active= false;
			seaWave1.Stop();
			seaWave2.Stop();
			seaWave3.Stop();
			seaWave4.Stop();
			SeaBauerEnd.Stop();

			// WindowTip_Battery is switched off only in this branch.
			WindowTip_Battery.active = false;
			
			mySave = ES3.Load<int[]>("BENEATH","MySave/save.txt");
			
			LoadData();
			
			
			WindowTip1.active = false;
			
			Wind.Stop();

			
			AutoSave8.active = false;
			
			
			
			
			trigger_falling_level3.active = false;
			
			if(AutoDoor11.active==true){
				AutoDoor11.SendMessage("EnableDoor");
			}

			LEVEL0.active = false;
			LEVEL0Triggers.active= false;
			
			LEVEL1.active = false;
			LEVEL1Triggers.active= false;
			
			LEVEL2.active = false;
			LEVEL2Triggers.active= false;
			
			LEVEL3.active = true;
			LEVEL3Triggers.active= true;


			Debug.Log("Load level data");
			LoadLevelData(id);
			
			
			evaluateCombat.active = true;
			evaluateCombat.SendMessage("fromSave");
			
			
			fpsPlayer.SendMessage("Stop_toFollow");
			
			Vector3 my = new Vector3(10.725f, -21.491f, -54.221f);
			fpsPlayer.transform.position = my;
			
			Vector3 xx = new Vector3(0, -630.872f, 0);

			guyRunning.active = false;
			windowGunTip.active = false;
			triggerTalk_diag0.active = false;
			enable_soldier1.active = false;
			move_soldier1.active = false;
			pa2.active = false;
			onRadio.active = false;
			_Fire1.active = false;
			_Fire2.active = false;
			_Fire3.active = false;
			_Fire4.active = false;
			
			LampD1.active = false;
			LampD2.active = false;
			
			
			
			// Only branch 10 sends ComputerSi UnLock_Door and setActivated, turns PlaceBattery and
			// PlaceAnim off and RemoveBattery and RemoveAnim on, sends EnergyStatus
			// setGreen_fromSave and swaps redL for greenL.
			ComputerSi.SendMessage("UnLock_Door");
			ComputerSi.SendMessage("setActivated");
			
			LightExplode.active = true;
			PlaceBattery.active = false;
			PlaceAnim.active = false;
			RemoveBattery.active = true;
			RemoveAnim.active = true;
			
			EnergyStatus.SendMessage("setGreen_fromSave");
			
			redL.active = false;
			greenL.active = true;
			
			bateria.active = false;
			
			Amber_showup.active = false;


			
			myPlayer.SendMessage("StartPistol");
			
			fpsPlayer.transform.eulerAngles = xx;

			
			// elevator_LightsFolder is active only while both lights receive Light_On and is then
			// deactivated; botao_elevador receives setOnline after the player is resumed.
			elevator_LightsFolder.active = true;
			elevator_light1.SendMessage("Light_On");
			elevator_light2.SendMessage("Light_On");
			
			elevator_LightsFolder.active = false;
			
			fpsPlayer.SendMessage("Resume_toFollow",fpsPlayer.transform);
			
			botao_elevador.SendMessage("setOnline");
			
			
			
			
			_theObjective.SendMessage("HideAllWayPoints");
			_theObjective.SendMessage("setWaypointID",11);                           
			_theObjective.SendMessage("showObjective",10);

			
			Trigger_heyStop.active = false;
			Trigger_Talk_Death.active = false;

			BatteryIn1.active = false;
			BatteryIn2.active = false;


			myFog3.active= true;
		}



		
		// Re-enabled after every branch, and also when id matched none, so the controller resumes
		// from the newly set position.
		cc.enabled = true;
		
		

			// Started as a coroutine, so BlendOut reaches theBlack 0.8 seconds after this call
			// returns.
			StartCoroutine(FadeOutBlack());
		
		
	}



	/// <summary>
	/// Waits one second of scaled time, then sends PickID with 606 to myPlayer; branches 8 and 9
	/// start it.
	/// </summary>
	IEnumerator _PickLoot(){
		yield return new WaitForSeconds (1f);
		myPlayer.SendMessage("PickID",606);
	}



	/// <summary>
	/// WaitForSeconds uses scaled time, so with Time.timeScale at 0 it never finishes and BlendOut
	/// is not sent.
	/// </summary>
	IEnumerator FadeOutBlack(){
		yield return new WaitForSeconds(0.8f);
		theBlack.SendMessage("BlendOut");
	}
	
	
	/// <summary>
	/// Sends BlendIn at once, with no delay, unlike the two fade-out coroutines.
	/// </summary>
	public void FadingIn(){
		theBlack.SendMessage("BlendIn");
	}

	/// <summary>
	/// After 0.4 seconds, setTimerf with 0.1 is sent before BlendOut, so theBlack receives the new
	/// timer value first.
	/// </summary>
	IEnumerator FadingOut(){
		yield return new WaitForSeconds(0.4f);
		theBlack.SendMessage("setTimerf" , 0.1f);
		theBlack.SendMessage("BlendOut");
	}


	/// <summary>
	/// Hides SavingIcon one second after QuickSave_AfterLoad shows it.
	/// </summary>
	IEnumerator _HideSaveIcon(){

				yield return new WaitForSeconds(1f);
				   SavingIcon.active = false;

	}


	/// <summary>
	/// Writes into the existing mySave array in place and saves it under the key and path
	/// QuickLoad_ID reads. mySave must already hold at least 99 slots, since index 98 is written; a
	/// null or shorter array throws before anything is saved. Slots not written here, such as 45 to
	/// 49, keep their previous values.
	/// </summary>
	public void QuickSave_AfterLoad(){

		// The icon is switched on before the save, which runs within this call, and the coroutine
		// hides it a second later.
		SavingIcon.active = true;
		StartCoroutine(_HideSaveIcon());

		Debug.Log("quick saving");

		// Slots 0 to 2 record where the save was made; currentFloor and currentSaveID also choose
		// the per-object saves at the end.
		mySave[0] = currentLevel;
		mySave[1] = currentFloor;
		mySave[2] = currentSaveID;

		//SMG
		if(PlayerDetails.SmallSMG){
			// Slots 3 to 17 store one weapon flag each as 1 or 0, and slots 18 to 28 do the same
			// for the First_Time flags.
			mySave[3] = 1;
		}else{
			mySave[3] = 0;
		}
		if(PlayerDetails.PistolGunP){
			mySave[4] = 1;
		}else{
			mySave[4] = 0;
		}
		if(PlayerDetails.Glock_Active){
			mySave[5] = 1;
		}else{
			mySave[5] = 0;
		}
		//BERETTA
		if(PlayerDetails.Beretta_Active){
			mySave[6] = 1;
		}else{
			mySave[6] = 0;
		}
		//MAGNUM
		if(PlayerDetails.Magnum_Active){
			mySave[7] = 1;
		}else{
			mySave[7] = 0;
		}
		//MACHINE
		if(PlayerDetails.MachineGunP){
			mySave[8] = 1;
		}else{
			mySave[8] = 0;
		}
		//SHOTGUN
		if(PlayerDetails.ShotGunP){
			mySave[9] = 1;
		}else{
			mySave[9] = 0;
		}
		
		//DOUBLE
		if(PlayerDetails.DoubleS_Active){
			mySave[10] = 1;
		}else{
			mySave[10] = 0;
		}
		//SINGLE
		if(PlayerDetails.SingleS_Active){
			mySave[11] = 1;
		}else{
			mySave[11] = 0;
		}
		//SCAR
		if(PlayerDetails.Scar_Active){
			mySave[12] = 1;
		}else{
			mySave[12] = 0;
		}
			//HK416
		if(PlayerDetails.HK416_Active){
			mySave[13] = 1;
		}else{
			mySave[13] = 0;
		}
		//AK
		if(PlayerDetails.AK15_Active){
			mySave[14] = 1;
		}else{
			mySave[14] = 0;
		}
		//MP9
		if(PlayerDetails.MP9_Active){
			mySave[15] = 1;
		}else{
			mySave[15] = 0;
		}
		if(PlayerDetails.MP5_Active){
			mySave[16] = 1;
		}else{
			mySave[16] = 0;
		}
		//UZI
		if(PlayerDetails.Uzi_Active){
			mySave[17] = 1;
		}else{
			mySave[17] = 0;
		}
		

		if(PlayerDetails.First_Time_Glock){
			mySave[18] = 1;
		}else{
			mySave[18] = 0;
		}
		if(PlayerDetails.First_Time_Beretta){
			mySave[19] = 1;
		}else{
			mySave[19] = 0;
		}
		if(PlayerDetails.First_Time_Magnum){
			mySave[20] = 1;
		}else{
			mySave[20] = 0;
		}
		
		if(PlayerDetails.First_Time_DoubleShotgun){
			mySave[21] = 1;
		}else{
			mySave[21] = 0;
		}
		if(PlayerDetails.First_Time_Shotgun){
			mySave[22] = 1;
		}else{
			mySave[22] = 0;
		}
		if(PlayerDetails.First_Time_HK416){
			mySave[23] = 1;
		}else{
			mySave[23] = 0;
		}
		if(PlayerDetails.First_Time_AK15){
			mySave[24] = 1;
		}else{
			mySave[24] = 0;
		}
		if(PlayerDetails.First_Time_Scar){
			mySave[25] = 1;
		}else{
			mySave[25] = 0;
		}
		if(PlayerDetails.First_Time_MP9){
			mySave[26] = 1;
		}else{
			mySave[26] = 0;
		}
		if(PlayerDetails.First_Time_MP15){
			mySave[27] = 1;
		}else{
			mySave[27] = 0;
		}
		if(PlayerDetails.First_Time_Uzi){
			mySave[28] = 1;
		}else{
			mySave[28] = 0;
		}
		
		


		// Slots 29 to 44 hold ammo, clips, grenades, health, the active gun and Medic_amt; for
		// smg9 and magnum the current clip comes first, the reverse of the total-then-clip order
		// of the pairs above.
		mySave[ 29 ] = PlayerDetails.MachineGun_Total_Ammo_762;
		mySave[ 30 ] = PlayerDetails.MachineGun_Current_Clip_762;

		mySave[ 31 ] = PlayerDetails.MachineGun_Total_Ammo;
		mySave[ 32 ] = PlayerDetails.MachineGun_Current_Clip;

		mySave[ 33 ] = PlayerDetails.Pistol_Total_Ammo;
		mySave[ 34 ] = PlayerDetails.Pistol_Current_Clip;

		mySave[ 35 ] = PlayerDetails.Shotgun_Total_Ammo;
		mySave[ 36 ] = PlayerDetails.Shotgun_Current_Clip;
		
		mySave[ 37 ] = PlayerDetails.smg9_current_clip;
		mySave[ 38 ] = PlayerDetails.smg9_total_clip;
		
		mySave[ 39 ] = PlayerDetails.magnum_current_clip;
		mySave[ 40 ] = PlayerDetails.magnum_total_clip;
		
		mySave[ 41 ] = PlayerDetails.numGrenades;
		
		// The cast drops any fraction, so a health of 73.9 is stored as 73.
		mySave[ 42 ] = (int)PlayerDetails.myHealth;
		
		mySave[ 43 ] = PlayerDetails.ActiveGun;
		mySave[ 44 ] = PlayerDetails.Medic_amt;
		
		//LOOT
		mySave[ 50 ] = PlayerDetails._WeaponParts;
		mySave[ 51 ] = PlayerDetails._PaintParts;
		
		
		
        // Local time of the save goes into slots 60 to 64; Hour runs 0 to 23 and Year is the full
        // year.
        var date = System.DateTime.Now;

		mySave[ 60 ] = date.Day;
		mySave[ 61 ] = date.Month;
		mySave[ 62 ] = date.Year;		
        mySave[ 63 ] = date.Hour;
        mySave[ 64 ] = date.Minute;
		



		//statistics - beneath
		mySave[ 70 ] = PlayerDetails.mySanity;
		mySave[ 71 ] = PlayerDetails.CHANGED_DIFFICULTY;
			
		// Slots 90 to 98 hold counters copied unchanged from PlayerDetails.
		mySave[ 90 ] = PlayerDetails._A_killedSoldiers;
		mySave[ 91 ] = PlayerDetails._A_killedZombies;
		mySave[ 92 ] = PlayerDetails._A_killedMonsters;
		mySave[ 93 ] = PlayerDetails._A_audioLogs_read;
		mySave[ 94 ] = PlayerDetails._A_weaponUpgrade;
		mySave[ 95 ] = PlayerDetails._A_weapontPaint;
		mySave[ 96 ] = PlayerDetails._A_Grenades;
		mySave[ 97 ] = PlayerDetails._A_CrowbarKills;
		mySave[ 98 ] = PlayerDetails._A_Safes;
		
		

		// The array is stored before the per-object saves below run.
		ES3.Save<int[]>("BENEATH", mySave, "MySave/save.txt");



		// Floor 0 only logs; floor 2 saves pickups only when the save id is 7; floor 3 saves each
		// listed object group plus the AI, which also gets the save id; any other floor stops
		// after the array save.
		if(currentFloor == 0){

			Debug.Log("saved");

		 }else if(currentFloor == 2){
			if(currentSaveID==7){
				SavePickups( currentFloor );
			}
		}else if(currentFloor == 3){

			SaveLights( currentFloor );
			SaveGlass( currentFloor );
			SavePipes( currentFloor );
			SaveMonitors( currentFloor );
			SaveBarrelExplode( currentFloor );
			SaveLockers( currentFloor );
			SaveWood( currentFloor );
			SaveCE_Break( currentFloor );
			SaveWoodenTables( currentFloor );
			SavePickups( currentFloor );
			SaveAI( currentFloor, currentSaveID );
			
		}
		
		

	

	}

	


}
