/*
 * Restores the scene for one numbered checkpoint, 35 through 61, when a saved game is resumed.
 * QuickLoad_ID stores the id and turns off the player's CharacterController. It then runs the one
 * if-block whose constant equals the id: the block reloads the int array stored under BENEATH,
 * calls LoadData and LoadLevelData, switches scene objects on or off, messages scripts so they
 * take their loaded state, places and turns the player, and sets the objective waypoint. After
 * that, weapons and inventory reload, the controller comes back on and a fade starts. Each later
 * block repeats most of the previous block's settings and adds its own.
 */
using UnityEngine;

public partial class QuickSave_Cysatro : MonoBehaviour
{
	/// <summary>
	/// Entry point for a checkpoint load; id selects the block to run. The checks are separate ifs
	/// rather than else-if, but their constants are all different and no block changes id, so at
	/// most one block runs. An id outside 35..61 matches none of them. In that case mySave, the
	/// player's position and the scene stay as they were, but the id is still stored, and the
	/// weapon, inventory, controller and fade steps at the end still run. Coroutines started here
	/// only run up to their first yield during this call; the rest runs on later frames.
	/// </summary>
	public void QuickLoad_ID (int id)
	{
			// The rule lines frame the id in the Unity console so that a load stands out among
			// other log output. None of these four calls changes game state.
			Debug.Log ("///////////////////////////////////////////////////////////");
			Debug.Log ("Save ID");
			Debug.Log (id);
			Debug.Log ("///////////////////////////////////////////////////////////");
			// Assigned before any branch, so currentSaveID holds the requested id even when no
			// block below matches it and nothing else is restored.
			currentSaveID = id;

			// GetComponent gives no controller when the player object has no CharacterController,
			// and the next line would then throw before any checkpoint data is loaded.
			CharacterController cc = fpsPlayer.GetComponent<CharacterController> ();
			// The controller stays off through every teleport below and is switched back on only
			// after the whole load. While enabled, a CharacterController can move the player on
			// its own between the writes to transform.position, so keeping it off until the end
			// keeps the restored spot from being overridden.
			cc.enabled = false;

		// Earliest checkpoint handled here, with the smallest setup. Later blocks keep almost
		// every step seen here and add the objects that are opened, cleared or enabled at their
		// own stage of the level.
		if (id == 35) {
			// Pickups are turned off only at checkpoint 35. Every other block, 36 through 61, sets
			// canPickup to true.
			canPickup = false;
			// Easy Save reads the value stored under the key BENEATH in MySave/save.txt as an int
			// array. Every block replaces mySave this way before it calls LoadData and
			// LoadLevelData, so both of those calls run after the array has been refreshed from
			// the file.
			mySave = ES3.Load <int[]> ("BENEATH", "MySave/save.txt");
			LoadData ();
			// The checkpoint id is passed on unchanged, so LoadLevelData gets the same number that
			// selected this block.
			LoadLevelData (id);
			// talkTrigger1 is switched off in every block, from 35 to 61.
			talkTrigger1.active = false;
			//inicio SETUP DA POSIÇÃO DO PLAYER
			fpsPlayer.SendMessage ("Stop_toFollow");
			// The move is bracketed by Stop_toFollow before and Resume_toFollow after, both sent
			// to the player's own components, and every block keeps that order. fpsPos has no
			// initializer, and C# accepts its use because Vector3 is a struct whose x, y and z are
			// all assigned before it is read.
			Vector3 fpsPos;
			fpsPos.x=37.766f;
			fpsPos.y=-17.943f;
			fpsPos.z=-87.811f;
			// The position is written straight to the transform, which only takes effect cleanly
			// because the CharacterController was turned off at the top of the method.
			fpsPlayer.transform.position = fpsPos;
			Vector3 camRot;
			camRot.x=0;
			// Yaw values above 360 wrap around. Unity stores the rotation as a quaternion, so
			// 569.413 gives the same heading as 569.413 - 360 = 209.413, and reading eulerAngles
			// back returns the wrapped value.
			camRot.y=569.413f;
			camRot.z=0;
			// The whole eulerAngles vector is replaced, so any pitch or roll the player had before
			// the load is set to zero and the player starts level.
			fpsPlayer.transform.eulerAngles=camRot;
			//fim SETUP DA POSIÇÃO DO PLAYER
			BigDoor_toTrain_Button.SendMessage("fromLoadOpen");
			Doc_to_read_1.SendMessage ("SetObjective_false");
			// _PlaceVial is started in every block. Because it is a coroutine, only the part
			// before its first yield runs during this call.
			StartCoroutine (_PlaceVial ());
			// The player's own transform is passed as the message argument. This call always comes
			// after the position and yaw have been written.
			fpsPlayer.SendMessage ("Resume_toFollow", fpsPlayer.transform);
			// ChangeOBJ_too1 is disabled at every checkpoint. ChangeOBJ_too2 joins it from 36 and
			// ChangeOBJ_too3 from 40.
			ChangeOBJ_too1.active=false;

			// The objective controller is always driven in this order: hide every waypoint, set
			// the active waypoint id, then show an objective number. Here that is waypoint 2 with
			// objective 2. The pairs vary by block; for example, 41 uses waypoint 10 with
			// objective 4.
			ObjectiveController.SendMessage ("HideAllWayPoints");
			ObjectiveController.SendMessage ("setWaypointID",2);
			ObjectiveController.SendMessage ("showObjective",2);

		}

		// Checkpoint 36 is the first to turn pickups on and activate Group1_topLevel. It also
		// starts clearing PA1, the first dialog and ChangeOBJ_too2, which every later block keeps
		// off.
		if (id == 36) {
			canPickup = true;
			mySave = ES3.Load <int[]> ("BENEATH", "MySave/save.txt");
			LoadData ();
			LoadLevelData (id);
			// Group1_topLevel is enabled in every block from 36 onward, before the block's other
			// setup that follows LoadLevelData.
			Group1_topLevel.active=true;
			talkTrigger1.active = false;
			fpsPlayer.SendMessage ("Stop_toFollow");
			Vector3 fpsPos;
			// Position and yaw differ for each checkpoint. Every block follows the same pattern:
			// assign x, y and z, then write the result to transform.position.
			fpsPos.x=-132.981f;
			fpsPos.y=-19.6921f;
			fpsPos.z=-93.755f;
			fpsPlayer.transform.position = fpsPos;
			// PA1 is off from 36 on. PA2 joins at 39, PA3 at 48 and PA4 at 50, so a later
			// checkpoint also switches off every earlier one.
			PA1.active=false;
			Vector3 camRot;
			camRot.x=0;
			// 392.713 wraps to 32.713 degrees of yaw.
			camRot.y=392.713f;
			camRot.z=0;
			fpsPlayer.transform.eulerAngles=camRot;


			// _Dialog1 is off from 36. _Dialog2 joins from 39, _Dialog5 from 42, _Dialog3 from 52
			// and _Dialog4 from 55.
			_Dialog1.active=false;
			StartCoroutine (_PlaceVial ());
			fpsPlayer.SendMessage ("Resume_toFollow", fpsPlayer.transform);
			BigDoor_toTrain_Button.SendMessage("fromLoadOpen");
			Doc_to_read_1.SendMessage ("SetObjective_false");
			ChangeOBJ_too1.active=false;
			ChangeOBJ_too2.active=false;

			ObjectiveController.SendMessage ("HideAllWayPoints");
			// Waypoint 4 with objective 3, the same pair that checkpoint 37 sets.
			ObjectiveController.SendMessage ("setWaypointID",4);
			ObjectiveController.SendMessage ("showObjective",3);




		}



		// Checkpoint 37 is the first block to message checkMutantsStatus. It keeps 36's waypoint
		// and objective and places the player somewhere else.
		if (id == 37) {
			// Here mySave is read before Group1_topLevel and canPickup are set, an order that
			// differs from block 36. The read still comes before LoadData.
			mySave = ES3.Load <int[]> ("BENEATH", "MySave/save.txt");
			Group1_topLevel.active=true;
			canPickup = true;
			LoadData ();
			LoadLevelData (id);
			//inicio SETUP DA POSIÇÃO DO PLAYER
			fpsPlayer.SendMessage ("Stop_toFollow");
			Vector3 fpsPos;
			fpsPos.x=-109.0886f;
			fpsPos.y=-17.984f;
			fpsPos.z=-79.308f;
			fpsPlayer.transform.position = fpsPos;
			talkTrigger1.active = false;
			PA1.active=false;
			_Dialog1.active=false;
			Vector3 camRot;
			camRot.x=0;
			camRot.y=382.283f;
			camRot.z=0;
			fpsPlayer.transform.eulerAngles=camRot;
			// checkMutantsStatus receives fromSave in every block from 37 to 61, always right
			// after the player's yaw has been written.
			checkMutantsStatus.SendMessage("fromSave");
			StartCoroutine (_PlaceVial ());
			fpsPlayer.SendMessage ("Resume_toFollow", fpsPlayer.transform);
			BigDoor_toTrain_Button.SendMessage("fromLoadOpen");
			Doc_to_read_1.SendMessage ("SetObjective_false");
			ChangeOBJ_too1.active=false;
			ChangeOBJ_too2.active=false;

			ObjectiveController.SendMessage ("HideAllWayPoints");
			ObjectiveController.SendMessage ("setWaypointID",4);
			ObjectiveController.SendMessage ("showObjective",3);
		}

		// Checkpoint 38 is the first to use the elevator. It activates both levels and their
		// trigger groups, puts the elevator at the bottom and starts DisableTopLevel. Blocks 38 to
		// 45 all follow this elevator-down pattern.
		if (id == 38) {
			canPickup = true;
			mySave = ES3.Load <int[]> ("BENEATH", "MySave/save.txt");
			Group1_topLevel.active=true;
			// TopLevel, LowerLevel and both trigger groups are activated before LoadData and
			// LoadLevelData in every block from 38 onward.
			TopLevel.active=true;
			LowerLevel.active=true;
			Triggers_TopLevel.active=true;
			Triggers_Lower_Level.active=true;
			LoadData ();
			LoadLevelData (id);

			//inicio SETUP DA POSIÇÃO DO PLAYER
			fpsPlayer.SendMessage ("Stop_toFollow");
			Vector3 fpsPos;
			fpsPos.x=-105.8872f;
			fpsPos.y=-34.80217f;
			fpsPos.z=-71.20666f;
			// The player is placed at y -34.80217, which is 0.69695 above the height of -35.49912
			// that the elevator is moved to a few lines below.
			fpsPlayer.transform.position = fpsPos;
			talkTrigger1.active = false;
			Vector3 camRot;
			camRot.x=0;
			camRot.y=560.783f;
			camRot.z=0;
			fpsPlayer.transform.eulerAngles=camRot;
			checkMutantsStatus.SendMessage("fromSave");
			PA1.active=false;
			LowerLevel.active=true;
			// PlayDrone1 is off from 38. PlayDrone2 joins at 52 and PlayDrone3 at 57.
			PlayDrone1.active=false;
			// transform.position returns a copy of the Vector3, so the code copies it, changes
			// only y and writes it back. The elevator keeps its x and z and ends at height
			// -35.49912. Assigning to the y of theElevator.transform.position directly would not
			// compile, because it would change a temporary copy.
			Vector3 fpsElevPos = theElevator.transform.position;
			fpsElevPos.y=(-35.49912f);
			theElevator.transform.position = fpsElevPos;
			// myElevatorA plays Open in every block from 38 on. That covers both the checkpoints
			// that move the elevator down and the later ones that leave it where the scene has it.
			myElevatorA.Play("Open");
			// IM_DOWN is sent in 38 to 45, the blocks that move the elevator to the bottom. From
			// 46 on, the button receives IM_UP instead and the elevator is not moved.
			BOTAO_ELEVADOR.SendMessage ("IM_DOWN");	
			// Both tentacle objects inside the elevator are turned off in every block from 38
			// onward.
			tentaculo_dentro_elevador1.active=false;
			tentaculo_dentro_elevador2.active=false;
			_Dialog1.active=false;
			Triggers_Lower_Level.active=true;

			// DisableTopLevel runs as a coroutine and is started after TopLevel and
			// Triggers_TopLevel were activated earlier in this block. Blocks 38 to 45 start it;
			// from 46 on, blocks start DisableLowerLevel instead.
			StartCoroutine (DisableTopLevel());

			StartCoroutine (_PlaceVial ());
			fpsPlayer.SendMessage ("Resume_toFollow", fpsPlayer.transform);
			BigDoor_toTrain_Button.SendMessage("fromLoadOpen");
			Doc_to_read_1.SendMessage ("SetObjective_false");
			ChangeOBJ_too1.active=false;
			ChangeOBJ_too2.active=false;

			ObjectiveController.SendMessage ("HideAllWayPoints");
			ObjectiveController.SendMessage ("setWaypointID",6);
			ObjectiveController.SendMessage ("showObjective",3);
		}

		// Checkpoint 39 adds PA2, the second dialog and the two tentacle event objects to the
		// cleared set, and keeps the elevator at the bottom with IM_DOWN.
		if (id == 39) {
			canPickup = true;
			mySave = ES3.Load <int[]> ("BENEATH", "MySave/save.txt");
			Group1_topLevel.active=true;
			TopLevel.active=true;
			LowerLevel.active=true;
			Triggers_TopLevel.active=true;
			Triggers_Lower_Level.active=true;
			LoadData ();
			LoadLevelData (id);
			PA2.active=false;
			PA1.active=false;
			//inicio SETUP DA POSIÇÃO DO PLAYER
			fpsPlayer.SendMessage ("Stop_toFollow");
			Vector3 fpsPos;
			fpsPos.x=-88.2996f;
			fpsPos.y=-37.5923f;
			fpsPos.z=-39.8376f;
			// Player height is -37.5923 here, 2.09318 below the elevator's -35.49912.
			fpsPlayer.transform.position = fpsPos;
			talkTrigger1.active = false;
			Vector3 camRot;
			camRot.x=0;
			camRot.y=321.683f;
			camRot.z=0;
			fpsPlayer.transform.eulerAngles=camRot;
			checkMutantsStatus.SendMessage("fromSave");
			PlayDrone1.active=false;
			LowerLevel.active=true;
			Vector3 fpsElevPos = theElevator.transform.position;
			fpsElevPos.y=(-35.49912f);
			theElevator.transform.position = fpsElevPos;
			myElevatorA.Play("Open");
			BOTAO_ELEVADOR.SendMessage ("IM_DOWN");	
			tentaculo_dentro_elevador1.active=false;
			tentaculo_dentro_elevador2.active=false;
			// Both tentacle event objects are disabled in every block from 39 on.
			_Event0_ShowTentacles.active = false;
			_Event0_HideTentacles.active = false;
			_Dialog1.active=false;
			_Dialog2.active=false;
			Triggers_Lower_Level.active=true;
			StartCoroutine (DisableTopLevel());
			StartCoroutine (_PlaceVial ());
			fpsPlayer.SendMessage ("Resume_toFollow", fpsPlayer.transform);
			BigDoor_toTrain_Button.SendMessage("fromLoadOpen");
			Doc_to_read_1.SendMessage ("SetObjective_false");
			ChangeOBJ_too1.active=false;
			ChangeOBJ_too2.active=false;

			ObjectiveController.SendMessage ("HideAllWayPoints");
			ObjectiveController.SendMessage ("setWaypointID",7);
			ObjectiveController.SendMessage ("showObjective",3);




		}
		
		// Checkpoint 40 disables talkTrigger2, which stays off in every later block, and adds
		// ChangeOBJ_too3 to the cleared objects. It is also the first block to show objective 4.
		if (id == 40) {
			canPickup = true;
			talkTrigger2.active=false;
			mySave = ES3.Load <int[]> ("BENEATH", "MySave/save.txt");
			Group1_topLevel.active=true;
			TopLevel.active=true;
			LowerLevel.active=true;
			Triggers_TopLevel.active=true;
			Triggers_Lower_Level.active=true;
			LoadData ();
			LoadLevelData (id);
			PA2.active=false;
			PA1.active=false;
			//inicio SETUP DA POSIÇÃO DO PLAYER

			fpsPlayer.SendMessage ("Stop_toFollow");
			Vector3 fpsPos;
			fpsPos.x=-102.9f;
			fpsPos.y=-37.19f;
			fpsPos.z=-24.45f;
			talkTrigger1.active=false;
			// talkTrigger1 is switched off between building fpsPos and writing it. That ordering
			// has no effect on the position that is applied.
			fpsPlayer.transform.position = fpsPos;
			Vector3 camRot;
			camRot.x=0;
			camRot.y=305.5f;
			camRot.z=0;
			fpsPlayer.transform.eulerAngles=camRot;
			checkMutantsStatus.SendMessage("fromSave");
			_Dialog1.active=false;
			_Dialog2.active=false;
			LowerLevel.active=true;
			PlayDrone1.active=false;
			Vector3 fpsElevPos = theElevator.transform.position;
			fpsElevPos.y=(-35.49912f);
			theElevator.transform.position = fpsElevPos;
			myElevatorA.Play("Open");
			BOTAO_ELEVADOR.SendMessage ("IM_DOWN");	
			tentaculo_dentro_elevador1.active=false;
			tentaculo_dentro_elevador2.active=false;
			_Event0_ShowTentacles.active = false;
			_Event0_HideTentacles.active = false;
			Triggers_Lower_Level.active=true;
			StartCoroutine (DisableTopLevel());
			StartCoroutine (_PlaceVial ());
			fpsPlayer.SendMessage ("Resume_toFollow", fpsPlayer.transform);
			BigDoor_toTrain_Button.SendMessage("fromLoadOpen");
			Doc_to_read_1.SendMessage ("SetObjective_false");
			ChangeOBJ_too1.active=false;
			ChangeOBJ_too2.active=false;
			ChangeOBJ_too3.active=false;

			ObjectiveController.SendMessage ("HideAllWayPoints");
			ObjectiveController.SendMessage ("setWaypointID",7);
			// Objective 4 at waypoint 7. Checkpoint 39 showed objective 3 at the same waypoint.
			ObjectiveController.SendMessage ("showObjective",4);



		}
		// Checkpoint 41 repeats 40's object setup. Its player position, yaw and waypoint 10 are
		// what set it apart.
		if (id == 41) {
			canPickup = true;
			talkTrigger2.active=false;
			mySave = ES3.Load <int[]> ("BENEATH", "MySave/save.txt");
			Group1_topLevel.active=true;
			TopLevel.active=true;
			LowerLevel.active=true;
			Triggers_TopLevel.active=true;
			Triggers_Lower_Level.active=true;
			LoadData ();
			LoadLevelData (id);
			PA2.active=false;
			PA1.active=false;
			//inicio SETUP DA POSIÇÃO DO PLAYER

			fpsPlayer.SendMessage ("Stop_toFollow");
			Vector3 fpsPos;
			fpsPos.x=-72.15f;
			fpsPos.y=-37.42f;
			fpsPos.z=-11.08f;
			fpsPlayer.transform.position = fpsPos;
			talkTrigger1.active=false;
			Vector3 camRot;
			camRot.x=0;
			// 529.2 wraps to 169.2 degrees.
			camRot.y=529.2f;
			camRot.z=0;
			fpsPlayer.transform.eulerAngles=camRot;
			checkMutantsStatus.SendMessage("fromSave");
			_Dialog1.active=false;
			_Dialog2.active=false;
			LowerLevel.active=true;
			PlayDrone1.active=false;
			Vector3 fpsElevPos = theElevator.transform.position;
			fpsElevPos.y=(-35.49912f);
			theElevator.transform.position = fpsElevPos;
			myElevatorA.Play("Open");
			BOTAO_ELEVADOR.SendMessage ("IM_DOWN");	
			tentaculo_dentro_elevador1.active=false;
			tentaculo_dentro_elevador2.active=false;
			_Event0_ShowTentacles.active = false;
			_Event0_HideTentacles.active = false;
			Triggers_Lower_Level.active=true;
			StartCoroutine (DisableTopLevel());
			StartCoroutine (_PlaceVial ());
			fpsPlayer.SendMessage ("Resume_toFollow", fpsPlayer.transform);
			BigDoor_toTrain_Button.SendMessage("fromLoadOpen");
			Doc_to_read_1.SendMessage ("SetObjective_false");
			ChangeOBJ_too1.active=false;
			ChangeOBJ_too2.active=false;
			ChangeOBJ_too3.active=false;

			ObjectiveController.SendMessage ("HideAllWayPoints");
			ObjectiveController.SendMessage ("setWaypointID",10);
			ObjectiveController.SendMessage ("showObjective",4);




		}


		// Checkpoint 42 brings in the ZombieManager4 group, the open vent, Change2Cement and
		// Alavanca_Activar, and clears the fifth dialog. Every later block repeats these steps.
		if (id == 42) {
			canPickup = true;
			talkTrigger2.active=false;
			mySave = ES3.Load <int[]> ("BENEATH", "MySave/save.txt");
			Group1_topLevel.active=true;
			TopLevel.active=true;
			LowerLevel.active=true;
			Triggers_TopLevel.active=true;
			Triggers_Lower_Level.active=true;
			// The manager and its six Z objects are activated before LoadData and LoadLevelData in
			// every block from 42 to 61.
			ZombieManager4.active=true;
			ZombieManager4_Z1.active=true;
			ZombieManager4_Z2.active=true;
			ZombieManager4_Z3.active=true;
			ZombieManager4_Z4.active=true;
			ZombieManager4_Z5.active=true;
			ZombieManager4_Z6.active=true;
			LoadData ();
			LoadLevelData (id);
			// ventOpen is made active before it is sent fromSave, and every block from 42 on keeps
			// that order. Those same blocks also switch pipe2_AnimationEvent off.
			ventOpen.active=true;
			ventOpen.SendMessage ("fromSave");
			pipe2_AnimationEvent.active=false;
			//inicio SETUP DA POSIÇÃO DO PLAYER

			fpsPlayer.SendMessage ("Stop_toFollow");
			Vector3 fpsPos;
			fpsPos.x=-70.79f;
			fpsPos.y=-40.59f;
			fpsPos.z=-4.564f;
			fpsPlayer.transform.position = fpsPos;
			PA2.active=false;
			PA1.active=false;
			Vector3 camRot;
			camRot.x=0;
			camRot.y=319.8f;
			camRot.z=0;
			fpsPlayer.transform.eulerAngles=camRot;
			checkMutantsStatus.SendMessage("fromSave");
			talkTrigger1.active=false;
			_Dialog1.active=false;
			_Dialog2.active=false;
			_Dialog5.active=false;
			LowerLevel.active=true;
			PlayDrone1.active=false;
			Vector3 fpsElevPos = theElevator.transform.position;
			fpsElevPos.y=(-35.49912f);
			theElevator.transform.position = fpsElevPos;
			myElevatorA.Play("Open");
			BOTAO_ELEVADOR.SendMessage ("IM_DOWN");	
			tentaculo_dentro_elevador1.active=false;
			tentaculo_dentro_elevador2.active=false;
			_Event0_ShowTentacles.active = false;
			_Event0_HideTentacles.active = false;
			Triggers_Lower_Level.active=true;
			// Change2Cement is activated, then the top or lower level coroutine is started, and
			// only then does Change2Cement receive fromSave. Every block from 42 on uses this
			// three-step order.
			Change2Cement.active=true;
			StartCoroutine (DisableTopLevel());
			Change2Cement.SendMessage ("fromSave");
			// Alavanca_Activar is only activated here. From 43 on, each block also sends it
			// fromSave right after activating it.
			Alavanca_Activar.active=true;
			StartCoroutine (_PlaceVial ());
			fpsPlayer.SendMessage ("Resume_toFollow", fpsPlayer.transform);
			BigDoor_toTrain_Button.SendMessage("fromLoadOpen");
			Doc_to_read_1.SendMessage ("SetObjective_false");
			ChangeOBJ_too1.active=false;
			ChangeOBJ_too2.active=false;
			ChangeOBJ_too3.active=false;

			ObjectiveController.SendMessage ("HideAllWayPoints");
			ObjectiveController.SendMessage ("setWaypointID",13);
			// Waypoint 13 with objective 3.
			ObjectiveController.SendMessage ("showObjective",3);



		}
		// Checkpoint 43 enables SpiderAssets, StartSpiderGenerator, showAI0, the burning fake
		// elevator and Autosave10, on top of everything 42 sets.
		if (id == 43) {
			canPickup = true;
			talkTrigger2.active=false;
			mySave = ES3.Load <int[]> ("BENEATH", "MySave/save.txt");
			Group1_topLevel.active=true;
			TopLevel.active=true;
			LowerLevel.active=true;
			Triggers_TopLevel.active=true;
			Triggers_Lower_Level.active=true;
			ZombieManager4.active=true;
			ZombieManager4_Z1.active=true;
			ZombieManager4_Z2.active=true;
			ZombieManager4_Z3.active=true;
			ZombieManager4_Z4.active=true;
			ZombieManager4_Z5.active=true;
			ZombieManager4_Z6.active=true;
			LoadData ();
			LoadLevelData (id);
			ventOpen.active=true;
			ventOpen.SendMessage ("fromSave");
			pipe2_AnimationEvent.active=false;
			//inicio SETUP DA POSIÇÃO DO PLAYER
			PA2.active=false;
			PA1.active=false;
			fpsPlayer.SendMessage ("Stop_toFollow");
			Vector3 fpsPos;
			fpsPos.x=-106.9f;
			fpsPos.y=-40.61f;
			fpsPos.z=-10.4f;
			// Player height is -40.61, about 5.11 below the elevator's bottom position of
			// -35.49912.
			fpsPlayer.transform.position = fpsPos;
			Vector3 camRot;
			camRot.x=0;
			camRot.y=544f;
			camRot.z=0;
			fpsPlayer.transform.eulerAngles=camRot;
			checkMutantsStatus.SendMessage("fromSave");
			talkTrigger1.active=false;
			PlayDrone1.active=false;
			LowerLevel.active=true;
			_Dialog1.active=false;
			_Dialog2.active=false;
			_Dialog5.active=false;
			Vector3 fpsElevPos = theElevator.transform.position;
			fpsElevPos.y=(-35.49912f);
			theElevator.transform.position = fpsElevPos;
			myElevatorA.Play("Open");
			BOTAO_ELEVADOR.SendMessage ("IM_DOWN");	
			tentaculo_dentro_elevador1.active=false;
			tentaculo_dentro_elevador2.active=false;
			_Event0_ShowTentacles.active = false;
			_Event0_HideTentacles.active = false;
			Triggers_Lower_Level.active=true;
			Change2Cement.active=true;
			StartCoroutine (DisableTopLevel());
			Change2Cement.SendMessage ("fromSave");
			Alavanca_Activar.active=true;
			Alavanca_Activar.SendMessage ("fromSave");
			// showAI0 is turned on only in this block. Blocks 44 onward turn it off.
			showAI0.active=true;
			SpiderAssets.active=true;
			_Event1_ShowFakeElevator_Burning.active=true;
			StartSpiderGenerator.active=true;
			// Checkpoints 43 to 48 each enable their own Autosave object, 10 through 15 in order.
			// From 48 on, blocks also switch off Autosave14 and the higher numbers below their own
			// stage.
			Autosave10.active=true;
			StartCoroutine (_PlaceVial ());
			fpsPlayer.SendMessage ("Resume_toFollow", fpsPlayer.transform);
			BigDoor_toTrain_Button.SendMessage("fromLoadOpen");
			Doc_to_read_1.SendMessage ("SetObjective_false");
			ChangeOBJ_too1.active=false;
			ChangeOBJ_too2.active=false;
			ChangeOBJ_too3.active=false;

			ObjectiveController.SendMessage ("HideAllWayPoints");
			ObjectiveController.SendMessage ("setWaypointID",14);
			// Objective 2 at waypoint 14, the same pair that 44 uses.
			ObjectiveController.SendMessage ("showObjective",2);

		}


		// Checkpoint 44 activates AI0_Folder and AI1_Folder before the data loads and turns
		// showAI0 off again, while the spider objects stay on. Autosave11 is enabled.
		if (id == 44) {
			canPickup = true;
			talkTrigger2.active=false;
			mySave = ES3.Load <int[]> ("BENEATH", "MySave/save.txt");
			Group1_topLevel.active=true;
			TopLevel.active=true;
			LowerLevel.active=true;
			Triggers_TopLevel.active=true;
			Triggers_Lower_Level.active=true;
			ZombieManager4.active=true;
			ZombieManager4_Z1.active=true;
			ZombieManager4_Z2.active=true;
			ZombieManager4_Z3.active=true;
			ZombieManager4_Z4.active=true;
			ZombieManager4_Z5.active=true;
			ZombieManager4_Z6.active=true;
			PA1.active=false;
			PA2.active=false;
			// AI0_Folder and AI1_Folder are active in every block from 44 to 61.
			AI0_Folder.active=true;
			AI1_Folder.active=true;
			LoadData ();
			LoadLevelData (id);
			ventOpen.active=true;
			ventOpen.SendMessage ("fromSave");
			pipe2_AnimationEvent.active=false;
			fpsPlayer.SendMessage ("Stop_toFollow");
			Vector3 fpsPos;
			fpsPos.x=-75.19f;
			fpsPos.y=-37.69f;
			fpsPos.z=-68.31f;
			PlayDrone1.active=false;
			fpsPlayer.transform.position = fpsPos;
			Vector3 camRot;
			camRot.x=0;
			camRot.y=534f;
			camRot.z=0;
			fpsPlayer.transform.eulerAngles=camRot;
			checkMutantsStatus.SendMessage("fromSave");
			talkTrigger1.active=false;
			_Dialog1.active=false;
			_Dialog2.active=false;
			_Dialog5.active=false;
			LowerLevel.active=true;
			_Event0_ShowTentacles.active = false;
			_Event0_HideTentacles.active = false;
			Vector3 fpsElevPos = theElevator.transform.position;
			fpsElevPos.y=(-35.49912f);
			theElevator.transform.position = fpsElevPos;
			myElevatorA.Play("Open");
			BOTAO_ELEVADOR.SendMessage ("IM_DOWN");	
			tentaculo_dentro_elevador1.active=false;
			tentaculo_dentro_elevador2.active=false;
			// The burning fake elevator is turned on only at checkpoints 43 and 44.
			_Event1_ShowFakeElevator_Burning.active=true;
			Triggers_Lower_Level.active=true;
			Change2Cement.active=true;
			StartCoroutine (DisableTopLevel());
			Change2Cement.SendMessage ("fromSave");
			Alavanca_Activar.active=true;
			Alavanca_Activar.SendMessage ("fromSave");
			SpiderAssets.active=true;
			StartSpiderGenerator.active=true;
			showAI0.active=false;
			Autosave11.active=true;
			StartCoroutine (_PlaceVial ());
			fpsPlayer.SendMessage ("Resume_toFollow", fpsPlayer.transform);
			BigDoor_toTrain_Button.SendMessage("fromLoadOpen");
			Doc_to_read_1.SendMessage ("SetObjective_false");
			ChangeOBJ_too1.active=false;
			ChangeOBJ_too2.active=false;
			ChangeOBJ_too3.active=false;

			ObjectiveController.SendMessage ("HideAllWayPoints");
			ObjectiveController.SendMessage ("setWaypointID",14);
			ObjectiveController.SendMessage ("showObjective",2);
		}

		// Checkpoint 45 uses the same objects as 44, with Autosave12 instead of Autosave11 and
		// waypoint 15 instead of 14.
		if (id == 45) {
			canPickup = true;
			talkTrigger2.active=false;
			mySave = ES3.Load <int[]> ("BENEATH", "MySave/save.txt");
			Group1_topLevel.active=true;
			TopLevel.active=true;
			LowerLevel.active=true;
			Triggers_TopLevel.active=true;
			Triggers_Lower_Level.active=true;
			ZombieManager4.active=true;
			ZombieManager4_Z1.active=true;
			ZombieManager4_Z2.active=true;
			ZombieManager4_Z3.active=true;
			ZombieManager4_Z4.active=true;
			ZombieManager4_Z5.active=true;
			ZombieManager4_Z6.active=true;
			PA1.active=false;
			PA2.active=false;
			AI0_Folder.active=true;
			AI1_Folder.active=true;
			LoadData ();
			LoadLevelData (id);
			PlayDrone1.active=false;
			ventOpen.active=true;
			ventOpen.SendMessage ("fromSave");
			pipe2_AnimationEvent.active=false;
			fpsPlayer.SendMessage ("Stop_toFollow");
			Vector3 fpsPos;
			fpsPos.x=-104f;
			fpsPos.y=-34.8f;
			fpsPos.z=-68.18f;
			// Player height is -34.8, 0.69912 above the elevator's -35.49912, almost the same
			// offset checkpoint 38 uses.
			fpsPlayer.transform.position = fpsPos;
			_Event0_ShowTentacles.active = false;
			_Event0_HideTentacles.active = false;
			Vector3 camRot;
			camRot.x=0;
			// 405 wraps to 45 degrees.
			camRot.y=405f;
			camRot.z=0;
			fpsPlayer.transform.eulerAngles=camRot;
			checkMutantsStatus.SendMessage("fromSave");
			talkTrigger1.active=false;
			LowerLevel.active=true;
			_Dialog1.active=false;
			_Dialog2.active=false;
			_Dialog5.active=false;
			Vector3 fpsElevPos = theElevator.transform.position;
			fpsElevPos.y=(-35.49912f);
			theElevator.transform.position = fpsElevPos;
			myElevatorA.Play("Open");
			BOTAO_ELEVADOR.SendMessage ("IM_DOWN");	
			tentaculo_dentro_elevador1.active=false;
			tentaculo_dentro_elevador2.active=false;
			Triggers_Lower_Level.active=true;
			Change2Cement.active=true;
			StartCoroutine (DisableTopLevel());
			Change2Cement.SendMessage ("fromSave");
			Alavanca_Activar.active=true;
			Alavanca_Activar.SendMessage ("fromSave");
			showAI0.active=false;
			Autosave12.active=true;
			SpiderAssets.active=true;
			StartSpiderGenerator.active=true;
			StartCoroutine (_PlaceVial ());
			fpsPlayer.SendMessage ("Resume_toFollow", fpsPlayer.transform);
			BigDoor_toTrain_Button.SendMessage("fromLoadOpen");
			Doc_to_read_1.SendMessage ("SetObjective_false");
			ChangeOBJ_too1.active=false;
			ChangeOBJ_too2.active=false;
			ChangeOBJ_too3.active=false;

			ObjectiveController.SendMessage ("HideAllWayPoints");
			ObjectiveController.SendMessage ("setWaypointID",15);
			ObjectiveController.SendMessage ("showObjective",2);

		}

		// Checkpoint 46 is the first with the elevator up. There is no elevator move, the button
		// receives IM_UP, and DisableLowerLevel runs instead of DisableTopLevel. Every block
		// through 61 keeps this pattern. Autosave13 is enabled.
		if (id == 46) {
			canPickup = true;
			talkTrigger2.active=false;
			mySave = ES3.Load <int[]> ("BENEATH", "MySave/save.txt");
			Group1_topLevel.active=true;
			TopLevel.active=true;
			LowerLevel.active=true;
			Triggers_TopLevel.active=true;
			Triggers_Lower_Level.active=true;

			ZombieManager4.active=true;
			ZombieManager4_Z1.active=true;
			ZombieManager4_Z2.active=true;
			ZombieManager4_Z3.active=true;
			ZombieManager4_Z4.active=true;
			ZombieManager4_Z5.active=true;
			ZombieManager4_Z6.active=true;
			PA1.active=false;
			PA2.active=false;
			AI0_Folder.active=true;
			AI1_Folder.active=true;
			LoadData ();
			LoadLevelData (id);
			_Event0_ShowTentacles.active = false;
			_Event0_HideTentacles.active = false;
			ventOpen.active=true;
			ventOpen.SendMessage ("fromSave");
			pipe2_AnimationEvent.active=false;
			fpsPlayer.SendMessage ("Stop_toFollow");
			Vector3 fpsPos;
			fpsPos.x=-93f;
			fpsPos.y=-19.74f;
			fpsPos.z=-98.6f;
			fpsPlayer.transform.position = fpsPos;
			PlayDrone1.active=false;
			Vector3 camRot;
			camRot.x=0;
			// 450 wraps to 90 degrees.
			camRot.y=450;
			camRot.z=0;
			fpsPlayer.transform.eulerAngles=camRot;
			checkMutantsStatus.SendMessage("fromSave");
			LowerLevel.active=true;
			myElevatorA.Play("Open");
			// From here on the button receives IM_UP, and theElevator's transform is not written,
			// so it stays at whatever height the scene gives it.
			BOTAO_ELEVADOR.SendMessage ("IM_UP");	
			tentaculo_dentro_elevador1.active=false;
			tentaculo_dentro_elevador2.active=false;
			Triggers_Lower_Level.active=true;
			Change2Cement.active=true;
			// DisableLowerLevel is started after LowerLevel was set active earlier in this block,
			// in every block from 46 on.
			StartCoroutine (DisableLowerLevel());
			Change2Cement.SendMessage ("fromSave");
			Alavanca_Activar.active=true;
			Alavanca_Activar.SendMessage ("fromSave");
			showAI0.active=false;
			SpiderAssets.active=true;
			StartSpiderGenerator.active=true;
			_Dialog1.active=false;
			_Dialog2.active=false;
			_Dialog5.active=false;
			Autosave13.active=true;
			talkTrigger1.active=false;
			StartCoroutine (_PlaceVial ());
			fpsPlayer.SendMessage ("Resume_toFollow", fpsPlayer.transform);
			BigDoor_toTrain_Button.SendMessage("fromLoadOpen");
			Doc_to_read_1.SendMessage ("SetObjective_false");
			ChangeOBJ_too1.active=false;
			ChangeOBJ_too2.active=false;
			ChangeOBJ_too3.active=false;

			ObjectiveController.SendMessage ("HideAllWayPoints");
			ObjectiveController.SendMessage ("setWaypointID", 17);
			ObjectiveController.SendMessage ("showObjective", 2);


		}
		// Checkpoint 47 turns the spider objects off and enables Enable_AIO_EntradaLevel2 and
		// Autosave14. The player is placed at positive x for the first time since 35.
		if (id == 47) {
			canPickup = true;
			talkTrigger2.active = false;
			mySave = ES3.Load <int[]> ("BENEATH", "MySave/save.txt");
			Group1_topLevel.active = true;
			TopLevel.active = true;
			LowerLevel.active = true;
			Triggers_TopLevel.active = true;
			Triggers_Lower_Level.active = true;
			ZombieManager4.active = true;
			ZombieManager4_Z1.active = true;
			ZombieManager4_Z2.active = true;
			ZombieManager4_Z3.active = true;
			ZombieManager4_Z4.active = true;
			ZombieManager4_Z5.active = true;
			ZombieManager4_Z6.active = true;
			PA1.active = false;
			PA2.active = false;
			AI0_Folder.active = true;
			AI1_Folder.active = true;
			LoadData ();
			LoadLevelData (id);
			ventOpen.active=true;
			ventOpen.SendMessage ("fromSave");
			pipe2_AnimationEvent.active=false;
			fpsPlayer.SendMessage ("Stop_toFollow");
			Vector3 fpsPos;
			fpsPos.x=23.8f;
			fpsPos.y=-19.5539f;
			fpsPos.z=-99.319f;
			fpsPlayer.transform.position = fpsPos;
			Vector3 camRot;
			camRot.x=0;
			// 424 wraps to 64 degrees.
			camRot.y=424;
			camRot.z=0;
			fpsPlayer.transform.eulerAngles=camRot;
			checkMutantsStatus.SendMessage("fromSave");
			_Event0_ShowTentacles.active = false;
			_Event0_HideTentacles.active = false;
			LowerLevel.active = true;
			PlayDrone1.active = false;
			myElevatorA.Play("Open");
			BOTAO_ELEVADOR.SendMessage ("IM_UP");	
			tentaculo_dentro_elevador1.active=false;
			tentaculo_dentro_elevador2.active=false;
			Triggers_Lower_Level.active=true;
			Change2Cement.active=true;
			StartCoroutine (DisableLowerLevel());
			Change2Cement.SendMessage ("fromSave");
			Alavanca_Activar.active=true;
			Alavanca_Activar.SendMessage ("fromSave");
			showAI0.active=false;
			// SpiderAssets and StartSpiderGenerator are on only from 43 to 46, and off from this
			// block onward.
			SpiderAssets.active=false;
			StartSpiderGenerator.active=false;
			// Enable_AIO_EntradaLevel2 is on only at 47 and 48. Blocks 49 onward turn it off.
			Enable_AIO_EntradaLevel2.active=true;
			Autosave14.active=true;
			StartCoroutine (_PlaceVial ());
			fpsPlayer.SendMessage ("Resume_toFollow", fpsPlayer.transform);
			BigDoor_toTrain_Button.SendMessage("fromLoadOpen");
			Doc_to_read_1.SendMessage ("SetObjective_false");
			_Dialog1.active=false;
			_Dialog2.active=false;
			_Dialog5.active=false;
			talkTrigger1.active=false;
			ChangeOBJ_too1.active=false;
			ChangeOBJ_too2.active=false;
			ChangeOBJ_too3.active=false;

			ObjectiveController.SendMessage ("HideAllWayPoints");
			ObjectiveController.SendMessage ("setWaypointID", 17);
			ObjectiveController.SendMessage ("showObjective", 2);
		}

		// Checkpoint 48 adds PA3 to the cleared objects and moves from Autosave14 to Autosave15.
		if (id == 48) {
			canPickup = true;
			talkTrigger2.active=false;
			mySave = ES3.Load <int[]> ("BENEATH", "MySave/save.txt");
			Group1_topLevel.active=true;
			TopLevel.active=true;
			LowerLevel.active=true;
			Triggers_TopLevel.active=true;
			Triggers_Lower_Level.active=true;
			ZombieManager4.active=true;
			ZombieManager4_Z1.active=true;
			ZombieManager4_Z2.active=true;
			ZombieManager4_Z3.active=true;
			ZombieManager4_Z4.active=true;
			ZombieManager4_Z5.active=true;
			ZombieManager4_Z6.active=true;
			PA1.active = false;
			PA2.active = false;
			PA3.active=false;
			AI0_Folder.active=true;
			AI1_Folder.active=true;
			LoadData ();
			LoadLevelData (id);
			ventOpen.active=true;
			ventOpen.SendMessage ("fromSave");
			pipe2_AnimationEvent.active=false;
			fpsPlayer.SendMessage ("Stop_toFollow");
			Vector3 fpsPos;
			fpsPos.x=140.74f;
			fpsPos.y=-19.7485f;
			fpsPos.z=-99.6767f;
			fpsPlayer.transform.position = fpsPos;
			Vector3 camRot;
			camRot.x=0;
			camRot.y=448;
			camRot.z=0;
			fpsPlayer.transform.eulerAngles=camRot;
			checkMutantsStatus.SendMessage("fromSave");
			LowerLevel.active = true;
			_Event0_ShowTentacles.active = false;
			_Event0_HideTentacles.active = false;
			myElevatorA.Play("Open");
			BOTAO_ELEVADOR.SendMessage ("IM_UP");	
			tentaculo_dentro_elevador1.active=false;
			tentaculo_dentro_elevador2.active=false;
			PlayDrone1.active=false;
			Triggers_Lower_Level.active=true;
			Change2Cement.active=true;
			StartCoroutine (DisableLowerLevel());
			Change2Cement.SendMessage ("fromSave");
			Alavanca_Activar.active=true;
			Alavanca_Activar.SendMessage ("fromSave");
			showAI0.active=false;
			SpiderAssets.active=false;
			StartSpiderGenerator.active=false;
			Enable_AIO_EntradaLevel2.active=true;
			// Autosave14 is turned off before Autosave15 is turned on, so this checkpoint's own
			// autosave is the only one of the two left active.
			Autosave14.active=false;
			Autosave15.active=true;
			StartCoroutine (_PlaceVial ());
			fpsPlayer.SendMessage ("Resume_toFollow", fpsPlayer.transform);
			BigDoor_toTrain_Button.SendMessage("fromLoadOpen");
			Doc_to_read_1.SendMessage ("SetObjective_false");
			_Dialog1.active=false;
			_Dialog2.active=false;
			_Dialog5.active=false;
			ChangeOBJ_too1.active=false;
			ChangeOBJ_too2.active=false;
			ChangeOBJ_too3.active=false;
			talkTrigger1.active=false;

			ObjectiveController.SendMessage ("HideAllWayPoints");
			ObjectiveController.SendMessage ("setWaypointID", 17);
			ObjectiveController.SendMessage ("showObjective", 2);


		}

		// Checkpoint 49 starts shutDown_Lights_top and sends fromLoadOpen to buttonOpenBigDoor.
		// Both steps repeat in every later block. This block enables no Autosave object.
		if (id == 49) {
			canPickup = true;
			talkTrigger2.active=false;
			mySave = ES3.Load <int[]> ("BENEATH", "MySave/save.txt");
			Group1_topLevel.active=true;
			TopLevel.active=true;
			LowerLevel.active=true;
			Triggers_TopLevel.active=true;
			Triggers_Lower_Level.active=true;
			ZombieManager4.active=true;
			ZombieManager4_Z1.active=true;
			ZombieManager4_Z2.active=true;
			ZombieManager4_Z3.active=true;
			ZombieManager4_Z4.active=true;
			ZombieManager4_Z5.active=true;
			ZombieManager4_Z6.active=true;
			PA1.active=false;
			PA2.active=false;
			PA3.active = false;
			AI0_Folder.active=true;
			AI1_Folder.active=true;
			LoadData ();
			LoadLevelData (id);
			ventOpen.active=true;
			ventOpen.SendMessage ("fromSave");
			pipe2_AnimationEvent.active=false;
			fpsPlayer.SendMessage ("Stop_toFollow");
			Vector3 fpsPos;
			fpsPos.x=162.3629f;
			fpsPos.y=-17.96194f;
			fpsPos.z=-77.0654f;
			fpsPlayer.transform.position = fpsPos;
			Vector3 camRot;
			camRot.x=0;
			// 360.055 wraps to 0.055, which faces almost exactly along +z, Unity's forward
			// direction at zero yaw.
			camRot.y=360.055f;
			camRot.z=0;
			fpsPlayer.transform.eulerAngles=camRot;
			checkMutantsStatus.SendMessage("fromSave");
			LowerLevel.active = true;
			_Event0_ShowTentacles.active = false;
			_Event0_HideTentacles.active = false;
			myElevatorA.Play("Open");
			BOTAO_ELEVADOR.SendMessage ("IM_UP");	
			tentaculo_dentro_elevador1.active=false;
			tentaculo_dentro_elevador2.active=false;
			PlayDrone1.active=false;
			Triggers_Lower_Level.active=true;
			Change2Cement.active=true;
			StartCoroutine (DisableLowerLevel());
			Change2Cement.SendMessage ("fromSave");
			Alavanca_Activar.active=true;
			Alavanca_Activar.SendMessage ("fromSave");
			showAI0.active=false;
			SpiderAssets.active=false;
			StartSpiderGenerator.active=false;
			Enable_AIO_EntradaLevel2.active=false;
			Autosave14.active=false;
			// shutDown_Lights_top is started in every block from 49 to 61.
			StartCoroutine (shutDown_Lights_top());
			buttonOpenBigDoor.SendMessage("fromLoadOpen");
			StartCoroutine (_PlaceVial ());
			fpsPlayer.SendMessage ("Resume_toFollow", fpsPlayer.transform);
			BigDoor_toTrain_Button.SendMessage("fromLoadOpen");
			Doc_to_read_1.SendMessage ("SetObjective_false");
			_Dialog1.active=false;
			_Dialog2.active=false;
			_Dialog5.active=false;
			talkTrigger1.active=false;
			ChangeOBJ_too1.active=false;
			ChangeOBJ_too2.active=false;
			ChangeOBJ_too3.active=false;

			ObjectiveController.SendMessage ("HideAllWayPoints");
			ObjectiveController.SendMessage ("setWaypointID", 18);
			// Waypoint 18 with objective 2.
			ObjectiveController.SendMessage ("showObjective", 2);


		
		}

		// Checkpoint 50 opens level 2. It activates Prep_Level2, switches off five level 2 AI and
		// alert objects, sends Activate_Button to both level 2 buttons and clears PA4. The
		// Disable_TopLevel2 coroutine starts here.
		if (id == 50) {
			canPickup = true;
			talkTrigger2.active=false;
			mySave = ES3.Load <int[]> ("BENEATH", "MySave/save.txt");
			// EnableAI3_Level2, onAlertSquads, showRunningSoldiers, ifBelow2 and EnableAI4_Level2
			// are off in every block from 50 on.
			EnableAI3_Level2.active=false;
			onAlertSquads.active=false;
			showRunningSoldiers.active=false;
			ifBelow2.active=false;
			EnableAI4_Level2.active=false;
			Group1_topLevel.active=true;
			TopLevel.active=true;
			LowerLevel.active=true;
			Prep_Level2.active=true;
			Triggers_TopLevel.active=true;
			Triggers_Lower_Level.active=true;
			ZombieManager4.active=true;
			ZombieManager4_Z1.active=true;
			ZombieManager4_Z2.active=true;
			ZombieManager4_Z3.active=true;
			ZombieManager4_Z4.active=true;
			ZombieManager4_Z5.active=true;
			ZombieManager4_Z6.active=true;
			// Both buttons are messaged in every block from 50. In 50 to 58 this happens before
			// LoadData; in 59 to 61 it happens only near the end of the block.
			_Button1_L2.SendMessage ("Activate_Button");
			_Button2_L2.SendMessage ("Activate_Button");
			AI0_Folder.active=true;
			AI1_Folder.active=true;
			PA1.active = false;
			PA2.active = false;
			PA3.active=false;
			PA4.active=false;
			LoadData ();
			LoadLevelData (id);
			ventOpen.active=true;
			ventOpen.SendMessage ("fromSave");
			pipe2_AnimationEvent.active=false;
			fpsPlayer.SendMessage ("Stop_toFollow");
			Vector3 fpsPos;
			fpsPos.x=136.599f;
			fpsPos.y=-25.04f;
			fpsPos.z=-66.5359f;
			fpsPlayer.transform.position = fpsPos;
			Vector3 camRot;
			camRot.x=0;
			// 587.54 wraps to 227.54 degrees.
			camRot.y=587.54f;
			camRot.z=0;
			fpsPlayer.transform.eulerAngles=camRot;
			checkMutantsStatus.SendMessage("fromSave");
			LowerLevel.active = true;
			_Event0_ShowTentacles.active = false;
			_Event0_HideTentacles.active = false;
			myElevatorA.Play("Open");
			BOTAO_ELEVADOR.SendMessage ("IM_UP");	
			tentaculo_dentro_elevador1.active=false;
			tentaculo_dentro_elevador2.active=false;
			PlayDrone1.active=false;
			Triggers_Lower_Level.active=true;
			Change2Cement.active=true;
			StartCoroutine (DisableLowerLevel());
			Change2Cement.SendMessage ("fromSave");
			Alavanca_Activar.active=true;
			Alavanca_Activar.SendMessage ("fromSave");
			showAI0.active=false;
			SpiderAssets.active=false;
			StartSpiderGenerator.active=false;
			Enable_AIO_EntradaLevel2.active=false;
			Autosave14.active=false;
			Autosave15.active=false;
			// Autosave14 to 16 are all off here, and no Autosave object is turned on.
			Autosave16.active=false;
			StartCoroutine (_PlaceVial ());
			StartCoroutine (shutDown_Lights_top());
			// Disable_TopLevel2 is started only by 50, 51 and 52. From 53 the blocks use
			// Disable_Level2, except 56 to 59, which start neither.
			StartCoroutine (Disable_TopLevel2());
			buttonOpenBigDoor.SendMessage("fromLoadOpen");
			// _Event1_ShowWorkerHide is off in every block from 50 on.
			_Event1_ShowWorkerHide.active=false;
			fpsPlayer.SendMessage ("Resume_toFollow", fpsPlayer.transform);
			BigDoor_toTrain_Button.SendMessage("fromLoadOpen");
			Doc_to_read_1.SendMessage ("SetObjective_false");
			_Dialog1.active=false;
			_Dialog2.active=false;
			_Dialog5.active=false;
			talkTrigger1.active=false;
			ChangeOBJ_too1.active=false;
			ChangeOBJ_too2.active=false;
			ChangeOBJ_too3.active=false;

			ObjectiveController.SendMessage ("HideAllWayPoints");
			ObjectiveController.SendMessage ("setWaypointID", 20);
			ObjectiveController.SendMessage ("showObjective", 2);



		}
		// Checkpoint 51 adds the two grenade triggers, _Event1_ShowWorkerMaca and the third
		// running soldier to the cleared set, and turns Autosave17 off.
		if (id == 51) {
			canPickup = true;
			talkTrigger2.active=false;
			mySave = ES3.Load <int[]> ("BENEATH", "MySave/save.txt");
			EnableAI3_Level2.active=false;
			onAlertSquads.active=false;
			showRunningSoldiers.active=false;
			ifBelow2.active=false;
			EnableAI4_Level2.active=false;
			Group1_topLevel.active=true;
			TopLevel.active=true;
			LowerLevel.active=true;
			Prep_Level2.active=true;
			Triggers_TopLevel.active=true;
			Triggers_Lower_Level.active=true;
			ZombieManager4.active=true;
			ZombieManager4_Z1.active=true;
			ZombieManager4_Z2.active=true;
			ZombieManager4_Z3.active=true;
			ZombieManager4_Z4.active=true;
			ZombieManager4_Z5.active=true;
			ZombieManager4_Z6.active=true;
			_Button1_L2.SendMessage ("Activate_Button");
			_Button2_L2.SendMessage ("Activate_Button");
			AI0_Folder.active=true;
			AI1_Folder.active=true;
			PA1.active = false;
			PA2.active = false;
			PA3.active=false;
			PA4.active=false;
			LoadData ();
			LoadLevelData (id);
			ventOpen.active=true;
			ventOpen.SendMessage ("fromSave");
			pipe2_AnimationEvent.active=false;
			fpsPlayer.SendMessage ("Stop_toFollow");
			Vector3 fpsPos;
			fpsPos.x=132.435f;
			fpsPos.y=-25.017f;
			fpsPos.z=-44.382f;
			fpsPlayer.transform.position = fpsPos;
			Vector3 camRot;
			camRot.x = 0;
			camRot.y = 350.640f;
			camRot.z = 0;
			fpsPlayer.transform.eulerAngles = camRot;
			checkMutantsStatus.SendMessage ("fromSave");
			_Event0_ShowTentacles.active = false;
			_Event0_HideTentacles.active = false;
			LowerLevel.active = true;
			PlayDrone1.active = false;
			myElevatorA.Play ("Open");
			BOTAO_ELEVADOR.SendMessage ("IM_UP");	
			tentaculo_dentro_elevador1.active = false;
			tentaculo_dentro_elevador2.active = false;
			talkTrigger1.active = false;
			Triggers_Lower_Level.active = true;
			Change2Cement.active = true;
			StartCoroutine (DisableLowerLevel ());
			Change2Cement.SendMessage ("fromSave");
			Alavanca_Activar.active = true;
			Alavanca_Activar.SendMessage ("fromSave");
			showAI0.active = false;
			SpiderAssets.active = false;
			StartSpiderGenerator.active = false;
			Enable_AIO_EntradaLevel2.active = false;
			Autosave14.active = false;
			Autosave15.active = false;
			Autosave16.active = false;
			Autosave17.active = false;
			// triggerGrenade1 and triggerGrenade2 are off in every block from 51 on.
			triggerGrenade1.active=false;
			triggerGrenade2.active=false;
			_Event1_ShowWorkerMaca.active = false;
			showRunningSoldier3.active = false;
			StartCoroutine (_PlaceVial ());
			StartCoroutine (shutDown_Lights_top ());
			StartCoroutine (Disable_TopLevel2 ());
			buttonOpenBigDoor.SendMessage("fromLoadOpen");
			_Event1_ShowWorkerHide.active = false;
			fpsPlayer.SendMessage ("Resume_toFollow", fpsPlayer.transform);
			BigDoor_toTrain_Button.SendMessage("fromLoadOpen");
			Doc_to_read_1.SendMessage ("SetObjective_false");
			_Dialog1.active=false;
			_Dialog2.active=false;
			_Dialog5.active=false;
			ChangeOBJ_too1.active=false;
			ChangeOBJ_too2.active=false;
			ChangeOBJ_too3.active=false;

			ObjectiveController.SendMessage ("HideAllWayPoints");
			ObjectiveController.SendMessage ("setWaypointID", 21);
			ObjectiveController.SendMessage ("showObjective", 2);


		}
		// Checkpoint 52 also clears PlayDrone2, the target-range event and the third dialog. It
		// enables Autosave19 and starts DisableGroup1, _GetKeyCode and Disable_Card.
		if (id == 52) {
			canPickup = true;
			talkTrigger2.active=false;
			mySave = ES3.Load <int[]> ("BENEATH", "MySave/save.txt");
			EnableAI3_Level2.active=false;
			onAlertSquads.active=false;
			showRunningSoldiers.active=false;
			ifBelow2.active=false;
			EnableAI4_Level2.active=false;
			Group1_topLevel.active=true;
			TopLevel.active=true;
			LowerLevel.active=true;
			Prep_Level2.active=true;
			Triggers_TopLevel.active=true;
			Triggers_Lower_Level.active=true;
			ZombieManager4.active=true;
			ZombieManager4_Z1.active=true;
			ZombieManager4_Z2.active=true;
			ZombieManager4_Z3.active=true;
			ZombieManager4_Z4.active=true;
			ZombieManager4_Z5.active=true;
			ZombieManager4_Z6.active=true;
			_Button1_L2.SendMessage ("Activate_Button");
			_Button2_L2.SendMessage ("Activate_Button");
			AI0_Folder.active=true;
			AI1_Folder.active=true;
			PA1.active = false;
			PA2.active = false;
			PA3.active=false;
			PA4.active=false;
			LoadData ();
			LoadLevelData (id);
			ventOpen.active=true;
			ventOpen.SendMessage ("fromSave");
			pipe2_AnimationEvent.active=false;
			fpsPlayer.SendMessage ("Stop_toFollow");
			Vector3 fpsPos;
			fpsPos.x=167.5451f;
			fpsPos.y=-25.04f;
			fpsPos.z=-14.5372f;
			fpsPlayer.transform.position = fpsPos;
			Vector3 camRot;
			camRot.x=0;
			camRot.y=559.640f;
			camRot.z=0;
			fpsPlayer.transform.eulerAngles=camRot;
			checkMutantsStatus.SendMessage("fromSave");
			_Event0_ShowTentacles.active = false;
			_Event0_HideTentacles.active = false;
			talkTrigger1.active=false;
			PlayDrone1.active=false;
			PlayDrone2.active=false;
			LowerLevel.active=true;
			myElevatorA.Play("Open");
			BOTAO_ELEVADOR.SendMessage ("IM_UP");	
			tentaculo_dentro_elevador1.active=false;
			tentaculo_dentro_elevador2.active=false;
			Triggers_Lower_Level.active=true;
			Change2Cement.active=true;
			StartCoroutine (DisableLowerLevel());
			Change2Cement.SendMessage ("fromSave");
			Alavanca_Activar.active=true;
			Alavanca_Activar.SendMessage ("fromSave");
			showAI0.active=false;
			SpiderAssets.active=false;
			StartSpiderGenerator.active=false;
			Enable_AIO_EntradaLevel2.active=false;
			Autosave14.active=false;
			Autosave15.active=false;
			Autosave16.active=false;
			Autosave17.active=false;
			Autosave18.active=false;
			// Of Autosave14 to 19, only Autosave19 is left on.
			Autosave19.active=true;
			triggerGrenade1.active=false;
			triggerGrenade2.active=false;
			showRunningSoldier3.active = false;
			_Event2_ShowWorker_TargetRange.active = false;
			StartCoroutine (shutDown_Lights_top());
			StartCoroutine (Disable_TopLevel2());
			// DisableGroup1 is started by every block from 52 to 61, after Group1_topLevel was
			// made active near the top of the block.
			StartCoroutine (DisableGroup1());
			_Event1_ShowWorkerMaca.active=false;
			StartCoroutine (_PlaceVial ());
			// _GetKeyCode is started only in 52 and 53. Disable_Card is started in every block
			// from 52 on except 55.
			StartCoroutine (_GetKeyCode ());
			StartCoroutine (Disable_Card ());
			buttonOpenBigDoor.SendMessage("fromLoadOpen");
			_Event1_ShowWorkerHide.active = false;
			fpsPlayer.SendMessage ("Resume_toFollow", fpsPlayer.transform);
			BigDoor_toTrain_Button.SendMessage("fromLoadOpen");
			Doc_to_read_1.SendMessage ("SetObjective_false");
			_Dialog1.active=false;
			_Dialog2.active=false;
			_Dialog3.active=false;
			_Dialog5.active=false;
			ChangeOBJ_too1.active=false;
			ChangeOBJ_too2.active=false;
			ChangeOBJ_too3.active=false;

			ObjectiveController.SendMessage ("HideAllWayPoints");
			ObjectiveController.SendMessage ("setWaypointID", 23);
			// Objective 1 at waypoint 23. Checkpoint 53 keeps objective 1.
			ObjectiveController.SendMessage ("showObjective", 1);



		}
		// Checkpoint 53 switches from Disable_TopLevel2 to Disable_Level2, turns off all Autosave
		// objects from 14 to 19, and enables SPIDERS2.
		if (id == 53) {
			canPickup = true;
			talkTrigger2.active=false;
			mySave = ES3.Load <int[]> ("BENEATH", "MySave/save.txt");
			EnableAI3_Level2.active=false;
			onAlertSquads.active=false;
			showRunningSoldiers.active=false;
			ifBelow2.active=false;
			EnableAI4_Level2.active=false;
			Group1_topLevel.active=true;
			TopLevel.active=true;
			LowerLevel.active=true;
			Prep_Level2.active=true;
			Triggers_TopLevel.active=true;
			Triggers_Lower_Level.active=true;
			ZombieManager4.active=true;
			ZombieManager4_Z1.active=true;
			ZombieManager4_Z2.active=true;
			ZombieManager4_Z3.active=true;
			ZombieManager4_Z4.active=true;
			ZombieManager4_Z5.active=true;
			ZombieManager4_Z6.active=true;
			_Button1_L2.SendMessage ("Activate_Button");
			_Button2_L2.SendMessage ("Activate_Button");
			AI0_Folder.active=true;
			AI1_Folder.active=true;
			PA1.active = false;
			PA2.active = false;
			PA3.active=false;
			PA4.active=false;
			LoadData ();
			LoadLevelData (id);
			ventOpen.active=true;
			ventOpen.SendMessage ("fromSave");
			pipe2_AnimationEvent.active=false;
			//inicio SETUP DA POSIÇÃO DO PLAYER
			fpsPlayer.SendMessage ("Stop_toFollow");
			Vector3 fpsPos;
			fpsPos.x=160.2829f;
			fpsPos.y=-17.961f;
			fpsPos.z=-73.767f;
			fpsPlayer.transform.position = fpsPos;
			Vector3 camRot;
			camRot.x=0;
			camRot.y=525.120f;
			camRot.z=0;
			_Event0_ShowTentacles.active = false;
			_Event0_HideTentacles.active = false;
			talkTrigger1.active=false;
			fpsPlayer.transform.eulerAngles=camRot;
			checkMutantsStatus.SendMessage("fromSave");
			LowerLevel.active=true;
			PlayDrone1.active=false;
			PlayDrone2.active=false;
			myElevatorA.Play("Open");
			BOTAO_ELEVADOR.SendMessage ("IM_UP");	
			tentaculo_dentro_elevador1.active=false;
			tentaculo_dentro_elevador2.active=false;
			Triggers_Lower_Level.active=true;
			Change2Cement.active=true;
			StartCoroutine (DisableLowerLevel());
			Change2Cement.SendMessage ("fromSave");
			Alavanca_Activar.active=true;
			Alavanca_Activar.SendMessage ("fromSave");
			showAI0.active=false;
			SpiderAssets.active=false;
			StartSpiderGenerator.active=false;
			Enable_AIO_EntradaLevel2.active=false;
			Autosave14.active=false;
			Autosave15.active=false;
			Autosave16.active=false;
			Autosave17.active=false;
			Autosave18.active=false;
			Autosave19.active=false;
			triggerGrenade1.active=false;
			triggerGrenade2.active=false;
			showRunningSoldier3.active = false;
			_Event2_ShowWorker_TargetRange.active = false;
			StartCoroutine (shutDown_Lights_top());
			StartCoroutine (Disable_Level2());
			StartCoroutine (DisableGroup1());
			// SPIDERS2 is turned on only here. Blocks 54 and later turn it off.
			SPIDERS2.active=true;
			StartCoroutine (_PlaceVial ());
			StartCoroutine (_GetKeyCode ());
			StartCoroutine (Disable_Card ());
			_Event1_ShowWorkerHide.active = false;
			buttonOpenBigDoor.SendMessage("fromLoadOpen");
			_Event1_ShowWorkerMaca.active=false;
			fpsPlayer.SendMessage ("Resume_toFollow", fpsPlayer.transform);
			BigDoor_toTrain_Button.SendMessage("fromLoadOpen");
			Doc_to_read_1.SendMessage ("SetObjective_false");
			_Dialog1.active=false;
			_Dialog2.active=false;
			_Dialog3.active=false;
			_Dialog5.active=false;
			ChangeOBJ_too1.active=false;
			ChangeOBJ_too2.active=false;
			ChangeOBJ_too3.active=false;

			ObjectiveController.SendMessage ("HideAllWayPoints");
			ObjectiveController.SendMessage ("setWaypointID", 25);
			ObjectiveController.SendMessage ("showObjective", 1);

		}

		// Checkpoint 54 opens the cavern door and starts Light17_Soldiers. It does not start
		// _GetKeyCode, and Autosave20 is turned off.
		if (id == 54) {
			canPickup = true;
			talkTrigger2.active=false;
			mySave = ES3.Load <int[]> ("BENEATH", "MySave/save.txt");
			EnableAI3_Level2.active=false;
			onAlertSquads.active=false;
			showRunningSoldiers.active=false;
			ifBelow2.active=false;
			EnableAI4_Level2.active=false;
			Group1_topLevel.active=true;
			TopLevel.active=true;
			LowerLevel.active=true;
			Prep_Level2.active=true;
			Triggers_TopLevel.active=true;
			Triggers_Lower_Level.active=true;
			ZombieManager4.active=true;
			ZombieManager4_Z1.active=true;
			ZombieManager4_Z2.active=true;
			ZombieManager4_Z3.active=true;
			ZombieManager4_Z4.active=true;
			ZombieManager4_Z5.active=true;
			ZombieManager4_Z6.active=true;
			_Button1_L2.SendMessage ("Activate_Button");
			_Button2_L2.SendMessage ("Activate_Button");
			AI0_Folder.active=true;
			AI1_Folder.active=true;
			PA1.active = false;
			PA2.active = false;
			PA3.active=false;
			PA4.active=false;
			LoadData ();
			LoadLevelData (id);
			ventOpen.active=true;
			ventOpen.SendMessage ("fromSave");
			pipe2_AnimationEvent.active=false;
			fpsPlayer.SendMessage ("Stop_toFollow");
			Vector3 fpsPos;
			fpsPos.x=49.83f;
			fpsPos.y=-18.07f;
			fpsPos.z=-75.14f;
			fpsPlayer.transform.position = fpsPos;
			_Event0_ShowTentacles.active = false;
			_Event0_HideTentacles.active = false;
			Vector3 camRot;
			camRot.x=0;
			// -0.207 gives the same heading as 359.793.
			camRot.y=-0.207f;
			camRot.z=0;
			fpsPlayer.transform.eulerAngles=camRot;
			checkMutantsStatus.SendMessage("fromSave");
			talkTrigger1.active=false;
			LowerLevel.active=true;
			PlayDrone1.active=false;
			PlayDrone2.active=false;
			myElevatorA.Play("Open");
			BOTAO_ELEVADOR.SendMessage ("IM_UP");	
			tentaculo_dentro_elevador1.active=false;
			tentaculo_dentro_elevador2.active=false;
			Triggers_Lower_Level.active=true;
			Change2Cement.active=true;
			StartCoroutine (DisableLowerLevel());
			Change2Cement.SendMessage ("fromSave");
			Alavanca_Activar.active=true;
			Alavanca_Activar.SendMessage ("fromSave");
			showAI0.active=false;
			SpiderAssets.active=false;
			StartSpiderGenerator.active=false;
			Enable_AIO_EntradaLevel2.active=false;
			Autosave14.active=false;
			Autosave15.active=false;
			Autosave16.active=false;
			Autosave17.active=false;
			Autosave18.active=false;
			Autosave19.active=false;
			Autosave20.active=false;
			triggerGrenade1.active=false;
			triggerGrenade2.active=false;
			showRunningSoldier3.active = false;
			_Event2_ShowWorker_TargetRange.active = false;
			StartCoroutine (shutDown_Lights_top());
			_Event1_ShowWorkerMaca.active=false;
			StartCoroutine (Disable_Level2());
			StartCoroutine (Disable_Card ());
			StartCoroutine (DisableGroup1());
			SPIDERS2.active=false;
			// speed is set to 10 before the Open bool is set. With Unity's Animator, a speed of 10
			// plays states ten times faster, so a 2-second clip would take 0.2 seconds. Blocks 54
			// to 61 repeat these two lines.
			bigDoor_Caverns.speed = 10;
			bigDoor_Caverns.SetBool ("Open", true);
			// Light17_Soldiers is started only in 54 to 59.
			StartCoroutine (Light17_Soldiers());
			StartCoroutine (_PlaceVial ());
			buttonOpenBigDoor.SendMessage("fromLoadOpen");
			_Event1_ShowWorkerHide.active = false;
			fpsPlayer.SendMessage ("Resume_toFollow", fpsPlayer.transform);
			_Dialog1.active=false;
			_Dialog2.active=false;
			_Dialog3.active=false;
			_Dialog5.active=false;
			BigDoor_toTrain_Button.SendMessage("fromLoadOpen");
			Doc_to_read_1.SendMessage ("SetObjective_false");
			ChangeOBJ_too1.active=false;
			ChangeOBJ_too2.active=false;
			ChangeOBJ_too3.active=false;

			ObjectiveController.SendMessage ("HideAllWayPoints");
			ObjectiveController.SendMessage ("setWaypointID", 26);
			// Objective 5 at waypoint 26. Checkpoints 55 to 57 keep objective 5.
			ObjectiveController.SendMessage ("showObjective", 5);




		}

		// Checkpoint 55 activates Passage_level1_level2 and Group5, swaps the drones, opens the
		// bridge, sends fromSave to the stone door, hides the group 2 and 3 show/hide triggers and
		// enables Autosave22.
		if (id == 55) {
			canPickup = true;
			talkTrigger2.active=false;
			mySave = ES3.Load <int[]> ("BENEATH", "MySave/save.txt");
			EnableAI3_Level2.active=false;
			onAlertSquads.active=false;
			showRunningSoldiers.active=false;
			ifBelow2.active=false;
			EnableAI4_Level2.active=false;
			Group1_topLevel.active=true;
			TopLevel.active=true;
			LowerLevel.active=true;
			Prep_Level2.active=true;
			Triggers_TopLevel.active=true;
			Triggers_Lower_Level.active=true;
			ZombieManager4.active=true;
			ZombieManager4_Z1.active=true;
			ZombieManager4_Z2.active=true;
			ZombieManager4_Z3.active=true;
			ZombieManager4_Z4.active=true;
			ZombieManager4_Z5.active=true;
			ZombieManager4_Z6.active=true;
			// Passage_level1_level2 is activated only in 55 and 56.
			Passage_level1_level2.active=true;
			AI0_Folder.active=true;
			AI1_Folder.active=true;
			_Button1_L2.SendMessage ("Activate_Button");
			_Button2_L2.SendMessage ("Activate_Button");
			LoadData ();
			LoadLevelData (id);
			PA1.active = false;
			PA2.active = false;
			PA3.active=false;
			PA4.active=false;
			ventOpen.active=true;
			ventOpen.SendMessage ("fromSave");
			pipe2_AnimationEvent.active=false;
			fpsPlayer.SendMessage ("Stop_toFollow");
			Vector3 fpsPos;
			fpsPos.x=91.766f;
			fpsPos.y=-15.5306f;
			fpsPos.z=10.633f;
			fpsPlayer.transform.position = fpsPos;
			_Event0_ShowTentacles.active = false;
			_Event0_HideTentacles.active = false;
			// From 55 on, every block calls Stop on _CysatroDrone1 and Play on _CysatroDrone2, in
			// that order.
			_CysatroDrone1.Stop();
			_CysatroDrone2.Play();
			Vector3 camRot;
			camRot.x=0;
			camRot.y=454.683f;
			camRot.z=0;
			fpsPlayer.transform.eulerAngles=camRot;
			checkMutantsStatus.SendMessage("fromSave");
			talkTrigger1.active=false;
			LowerLevel.active=true;
			PlayDrone1.active=false;
			PlayDrone2.active=false;
			Drone2Drone.active=false;
			myElevatorA.Play("Open");
			BOTAO_ELEVADOR.SendMessage ("IM_UP");	
			tentaculo_dentro_elevador1.active=false;
			tentaculo_dentro_elevador2.active=false;
			Triggers_Lower_Level.active=true;
			Change2Cement.active=true;
			StartCoroutine (DisableLowerLevel());
			Change2Cement.SendMessage ("fromSave");
			Alavanca_Activar.active=true;
			Alavanca_Activar.SendMessage ("fromSave");
			showAI0.active=false;
			SpiderAssets.active=false;
			StartSpiderGenerator.active=false;
			Enable_AIO_EntradaLevel2.active=false;
			_Event2_ShowWorker_TargetRange.active = false;
			Autosave14.active=false;
			Autosave15.active=false;
			Autosave16.active=false;
			Autosave17.active=false;
			Autosave18.active=false;
			Autosave19.active=false;
			Autosave20.active=false;
			Autosave21.active=false;
			Autosave22.active=true;
			// stoneDoor receives fromSave in every block from 55 on.
			stoneDoor.SendMessage ("fromSave");
			_Event1_ShowWorkerMaca.active=false;
			// The six show and hide objects for groups 2 and 3 and the two larva manager objects
			// are off in every block from 55 on.
			Show_Group2_1.active=false;
			Hide_Group2_1.active=false;
			Show_Group2_2.active=false;
			Hide_Group2_2.active=false;
			Show_Group3.active=false;
			Hide_Group3.active=false;
			Show_LarvaManager2.active=false;
			Show_LarvaManager3.active=false;
			Group5.active=true;
			// theBrigde receives OpenDoor in every block from 55 on, right after Group5 is
			// activated.
			theBrigde.SendMessage("OpenDoor");
			triggerGrenade1.active=false;
			triggerGrenade2.active=false;
			showRunningSoldier3.active = false;
			StartCoroutine (shutDown_Lights_top());
			StartCoroutine (Disable_Level2());
			StartCoroutine (DisableGroup1());
			SPIDERS2.active=false;
			bigDoor_Caverns.speed = 10;
			bigDoor_Caverns.SetBool ("Open", true);
			StartCoroutine (Light17_Soldiers());
			buttonOpenBigDoor.SendMessage("fromLoadOpen");
			StartCoroutine (_PlaceVial ());
			_Event1_ShowWorkerHide.active = false;
			fpsPlayer.SendMessage ("Resume_toFollow", fpsPlayer.transform);
			_Dialog1.active=false;
			_Dialog2.active=false;
			_Dialog3.active=false;
			_Dialog4.active=false;
			_Dialog5.active=false;
			BigDoor_toTrain_Button.SendMessage("fromLoadOpen");
			Doc_to_read_1.SendMessage ("SetObjective_false");
			ChangeOBJ_too1.active=false;
			ChangeOBJ_too2.active=false;
			ChangeOBJ_too3.active=false;

			ObjectiveController.SendMessage ("HideAllWayPoints");
			ObjectiveController.SendMessage ("setWaypointID", 28);
			ObjectiveController.SendMessage ("showObjective", 5);


		}
		// Checkpoint 56 activates Level3, disables POLVO, enables SubWayDown and Autosave23, and
		// starts neither Disable_Level2 nor Disable_TopLevel2.
		if (id == 56) {
			canPickup = true;
			talkTrigger2.active=false;
			mySave = ES3.Load <int[]> ("BENEATH", "MySave/save.txt");
			EnableAI3_Level2.active=false;
			onAlertSquads.active=false;
			showRunningSoldiers.active=false;
			ifBelow2.active=false;
			EnableAI4_Level2.active=false;
			Group1_topLevel.active=true;
			TopLevel.active=true;
			LowerLevel.active=true;
			Prep_Level2.active=true;
			Triggers_TopLevel.active=true;
			Triggers_Lower_Level.active=true;
			ZombieManager4.active=true;
			ZombieManager4_Z1.active=true;
			ZombieManager4_Z2.active=true;
			ZombieManager4_Z3.active=true;
			ZombieManager4_Z4.active=true;
			ZombieManager4_Z5.active=true;
			ZombieManager4_Z6.active=true;
			_Button1_L2.SendMessage ("Activate_Button");
			_Button2_L2.SendMessage ("Activate_Button");
			// Level3 is on at 56, 57 and 58, and off from 59.
			Level3.active=true;
			Passage_level1_level2.active=true;
			AI0_Folder.active=true;
			AI1_Folder.active=true;
			PA1.active = false;
			PA2.active = false;
			PA3.active=false;
			PA4.active=false;
			LoadData ();
			LoadLevelData (id);
			Drone2Drone.active=false;
			ventOpen.active=true;
			ventOpen.SendMessage ("fromSave");
			pipe2_AnimationEvent.active=false;
			fpsPlayer.SendMessage ("Stop_toFollow");
			Vector3 fpsPos;
			fpsPos.x=201.9215f;
			fpsPos.y=-25.071f;
			fpsPos.z=-16.0807f;
			fpsPlayer.transform.position = fpsPos;
			_CysatroDrone1.Stop();
			_CysatroDrone2.Play();
			Vector3 camRot;
			camRot.x=0;
			camRot.y=475.418f;
			camRot.z=0;
			fpsPlayer.transform.eulerAngles=camRot;
			checkMutantsStatus.SendMessage("fromSave");
			talkTrigger1.active=false;
			_Event0_ShowTentacles.active = false;
			_Event0_HideTentacles.active = false;
			LowerLevel.active=true;
			PlayDrone1.active=false;
			PlayDrone2.active=false;
			myElevatorA.Play("Open");
			BOTAO_ELEVADOR.SendMessage ("IM_UP");	
			tentaculo_dentro_elevador1.active=false;
			tentaculo_dentro_elevador2.active=false;
			_Event1_ShowWorkerMaca.active=false;
			_Event2_ShowWorker_TargetRange.active=false;
			Triggers_Lower_Level.active=true;
			Change2Cement.active=true;
			StartCoroutine (DisableLowerLevel());
			Change2Cement.SendMessage ("fromSave");
			Alavanca_Activar.active=true;
			Alavanca_Activar.SendMessage ("fromSave");
			showAI0.active=false;
			SpiderAssets.active=false;
			StartSpiderGenerator.active=false;
			Enable_AIO_EntradaLevel2.active=false;
			Autosave14.active=false;
			Autosave15.active=false;
			Autosave16.active=false;
			Autosave17.active=false;
			Autosave18.active=false;
			Autosave19.active=false;
			Autosave20.active=false;
			Autosave21.active=false;
			Autosave22.active=false;
			Autosave23.active=true;
			stoneDoor.SendMessage ("fromSave");
			Show_Group2_1.active=false;
			Hide_Group2_1.active=false;
			Show_Group2_2.active=false;
			Hide_Group2_2.active=false;
			Show_Group3.active=false;
			Hide_Group3.active=false;
			Show_LarvaManager2.active=false;
			Show_LarvaManager3.active=false;
			Group5.active=true;
			theBrigde.SendMessage("OpenDoor");
			triggerGrenade1.active=false;
			triggerGrenade2.active=false;
			showRunningSoldier3.active = false;
			StartCoroutine (shutDown_Lights_top());
			StartCoroutine (Disable_Card ());
			StartCoroutine (DisableGroup1());
			SPIDERS2.active=false;
			bigDoor_Caverns.speed = 10;
			bigDoor_Caverns.SetBool ("Open", true);
			StartCoroutine (Light17_Soldiers());
			buttonOpenBigDoor.SendMessage("fromLoadOpen");
			// POLVO is off in every block from 56 on.
			POLVO.active=false;
			_Event1_ShowWorkerHide.active = false;
			StartCoroutine (_PlaceVial ());
			// SubWayDown is on in every block from 56 on.
			SubWayDown.active=true;
			fpsPlayer.SendMessage ("Resume_toFollow", fpsPlayer.transform);
			BigDoor_toTrain_Button.SendMessage("fromLoadOpen");
			Doc_to_read_1.SendMessage ("SetObjective_false");
			_Dialog1.active=false;
			_Dialog2.active=false;
			_Dialog3.active=false;
			_Dialog4.active=false;
			_Dialog5.active=false;
			ChangeOBJ_too1.active=false;
			ChangeOBJ_too2.active=false;
			ChangeOBJ_too3.active=false;

			ObjectiveController.SendMessage ("HideAllWayPoints");
			ObjectiveController.SendMessage ("setWaypointID", 28);
			ObjectiveController.SendMessage ("showObjective", 5);

		}

		// Checkpoint 57 also clears talkTrigger3, Kirilov_Beacon_Trigger, PlayDrone3 and
		// KarmacheGroup, and turns off Autosave14 through 23 without enabling a new one.
		if (id == 57) {
			canPickup = true;
			talkTrigger2.active=false;
			talkTrigger3.active=false;
			mySave = ES3.Load <int[]> ("BENEATH", "MySave/save.txt");
			EnableAI3_Level2.active=false;
			onAlertSquads.active=false;
			showRunningSoldiers.active=false;
			ifBelow2.active=false;
			Kirilov_Beacon_Trigger.active=false;
			EnableAI4_Level2.active=false;
			Group1_topLevel.active=true;
			TopLevel.active=true;
			LowerLevel.active=true;
			Prep_Level2.active=true;
			Triggers_TopLevel.active=true;
			Triggers_Lower_Level.active=true;
			ZombieManager4.active=true;
			ZombieManager4_Z1.active=true;
			ZombieManager4_Z2.active=true;
			ZombieManager4_Z3.active=true;
			ZombieManager4_Z4.active=true;
			ZombieManager4_Z5.active=true;
			ZombieManager4_Z6.active=true;
			_Button1_L2.SendMessage ("Activate_Button");
			_Button2_L2.SendMessage ("Activate_Button");
			AI0_Folder.active=true;
			AI1_Folder.active=true;
			Level3.active=true;
			LoadData ();
			LoadLevelData (id);
			PA1.active = false;
			PA2.active = false;
			PA3.active=false;
			PA4.active=false;
			ventOpen.active=true;
			ventOpen.SendMessage ("fromSave");
			pipe2_AnimationEvent.active=false;
			fpsPlayer.SendMessage ("Stop_toFollow");
			Vector3 fpsPos;
			fpsPos.x=313.41f;
			fpsPos.y=-35.017f;
			fpsPos.z=-8.0404f;
			Drone2Drone.active=false;
			fpsPlayer.transform.position = fpsPos;
			_CysatroDrone1.Stop();
			_CysatroDrone2.Play();
			Vector3 camRot;
			camRot.x=0;
			// 536.728 wraps to 176.728 degrees.
			camRot.y=536.728f;
			camRot.z=0;
			fpsPlayer.transform.eulerAngles=camRot;
			checkMutantsStatus.SendMessage("fromSave");
			talkTrigger1.active=false;
			_Event0_ShowTentacles.active = false;
			_Event0_HideTentacles.active = false;
			LowerLevel.active=true;
			myElevatorA.Play("Open");
			BOTAO_ELEVADOR.SendMessage ("IM_UP");	
			tentaculo_dentro_elevador1.active=false;
			tentaculo_dentro_elevador2.active=false;
			_Event2_ShowWorker_TargetRange.active=false;
			PlayDrone1.active=false;
			PlayDrone2.active=false;
			PlayDrone3.active=false;
			Triggers_Lower_Level.active=true;
			Change2Cement.active=true;
			StartCoroutine (DisableLowerLevel());
			Change2Cement.SendMessage ("fromSave");
			Alavanca_Activar.active=true;
			Alavanca_Activar.SendMessage ("fromSave");
			showAI0.active=false;
			SpiderAssets.active=false;
			StartSpiderGenerator.active=false;
			Enable_AIO_EntradaLevel2.active=false;
			Autosave14.active=false;
			Autosave15.active=false;
			Autosave16.active=false;
			Autosave17.active=false;
			Autosave18.active=false;
			Autosave19.active=false;
			Autosave20.active=false;
			Autosave21.active=false;
			Autosave22.active=false;
			Autosave23.active=false;
			stoneDoor.SendMessage ("fromSave");
			_Event1_ShowWorkerMaca.active=false;
			_Event1_ShowWorkerHide.active=false;
			Show_Group2_1.active=false;
			Hide_Group2_1.active=false;
			Show_Group2_2.active=false;
			Hide_Group2_2.active=false;
			Show_Group3.active=false;
			Hide_Group3.active=false;
			Show_LarvaManager2.active=false;
			Show_LarvaManager3.active=false;
			Group5.active=true;
			theBrigde.SendMessage("OpenDoor");
			triggerGrenade1.active=false;
			triggerGrenade2.active=false;
			showRunningSoldier3.active = false;
			StartCoroutine (shutDown_Lights_top());
			StartCoroutine (Disable_Card ());
			StartCoroutine (DisableGroup1());
			SPIDERS2.active=false;
			bigDoor_Caverns.speed = 10;
			bigDoor_Caverns.SetBool ("Open", true);
			StartCoroutine (Light17_Soldiers());
			// KarmacheGroup is off in every block from 57 on.
			KarmacheGroup.active=false;
			buttonOpenBigDoor.SendMessage("fromLoadOpen");
			POLVO.active=false;
			StartCoroutine (_PlaceVial ());
			SubWayDown.active=true;
			fpsPlayer.SendMessage ("Resume_toFollow", fpsPlayer.transform);
			BigDoor_toTrain_Button.SendMessage("fromLoadOpen");
			Doc_to_read_1.SendMessage ("SetObjective_false");
			_Dialog1.active=false;
			_Dialog2.active=false;
			_Dialog3.active=false;
			_Dialog4.active=false;
			_Dialog5.active=false;
			ChangeOBJ_too1.active=false;
			ChangeOBJ_too2.active=false;
			ChangeOBJ_too3.active=false;

			ObjectiveController.SendMessage ("HideAllWayPoints");
			ObjectiveController.SendMessage ("setWaypointID", 29);
			ObjectiveController.SendMessage ("showObjective", 5);

		}
		// Checkpoint 58 sets up the Kirilov area. The Kirilov stone door is enabled, GateDoor6 and
		// both squad toggles are off, all three karmack objects are on, and Autosave25 is enabled.
		// Objective 7 appears for the first time.
		if (id == 58) {
			canPickup = true;
			talkTrigger2.active=false;
			talkTrigger3.active=false;
			mySave = ES3.Load <int[]> ("BENEATH", "MySave/save.txt");
			EnableAI3_Level2.active=false;
			onAlertSquads.active=false;
			showRunningSoldiers.active=false;
			ifBelow2.active=false;
			EnableAI4_Level2.active=false;
			Group1_topLevel.active=true;
			TopLevel.active=true;
			LowerLevel.active=true;
			Prep_Level2.active=true;
			_Button1_L2.SendMessage ("Activate_Button");
			_Button2_L2.SendMessage ("Activate_Button");
			Level3.active=true;
			Kirilov_Beacon_Trigger.active=false;
			Triggers_TopLevel.active=true;
			Triggers_Lower_Level.active=true;
			ZombieManager4.active=true;
			ZombieManager4_Z1.active=true;
			ZombieManager4_Z2.active=true;
			ZombieManager4_Z3.active=true;
			ZombieManager4_Z4.active=true;
			ZombieManager4_Z5.active=true;
			ZombieManager4_Z6.active=true;
			Kirilov_Beacon_Trigger.active=false;
			AI0_Folder.active=true;
			AI1_Folder.active=true;
			PA1.active = false;
			PA2.active = false;
			PA3.active=false;
			PA4.active=false;
			LoadData ();
			LoadLevelData (id);
			_CysatroDrone1.Stop();
			_CysatroDrone2.Play();
			ventOpen.active=true;
			ventOpen.SendMessage ("fromSave");
			pipe2_AnimationEvent.active=false;
			Drone2Drone.active=false;
			fpsPlayer.SendMessage ("Stop_toFollow");
			Vector3 fpsPos;
			fpsPos.x=313.9888f;
			fpsPos.y=-37.21473f;
			fpsPos.z=-21.53134f;
			fpsPlayer.transform.position = fpsPos;
			Vector3 camRot;
			camRot.x=0;
			camRot.y=356.828f;
			camRot.z=0;
			fpsPlayer.transform.eulerAngles=camRot;
			checkMutantsStatus.SendMessage("fromSave");
			talkTrigger1.active=false;
			_Event0_ShowTentacles.active = false;
			_Event0_HideTentacles.active = false;
			_Event2_ShowWorker_TargetRange.active=false;
			LowerLevel.active=true;
			PlayDrone1.active=false;
			PlayDrone2.active=false;
			PlayDrone3.active=false;
			myElevatorA.Play("Open");
			BOTAO_ELEVADOR.SendMessage ("IM_UP");	
			tentaculo_dentro_elevador1.active=false;
			tentaculo_dentro_elevador2.active=false;
			Triggers_Lower_Level.active=true;
			Change2Cement.active=true;
			StartCoroutine (DisableLowerLevel());
			Change2Cement.SendMessage ("fromSave");
			Alavanca_Activar.active=true;
			Alavanca_Activar.SendMessage ("fromSave");
			showAI0.active=false;
			SpiderAssets.active=false;
			StartSpiderGenerator.active=false;
			Enable_AIO_EntradaLevel2.active=false;
			Autosave14.active=false;
			Autosave15.active=false;
			Autosave16.active=false;
			Autosave17.active=false;
			Autosave18.active=false;
			Autosave19.active=false;
			Autosave20.active=false;
			Autosave21.active=false;
			Autosave22.active=false;
			Autosave23.active=false;
			Autosave24.active=false;
			stoneDoor.SendMessage ("fromSave");
			_Event1_ShowWorkerMaca.active=false;
			_Event1_ShowWorkerHide.active=false;
			Show_Group2_1.active=false;
			Hide_Group2_1.active=false;
			Show_Group2_2.active=false;
			Hide_Group2_2.active=false;
			Show_Group3.active=false;
			Hide_Group3.active=false;
			Show_LarvaManager2.active=false;
			Show_LarvaManager3.active=false;
			Group5.active=true;
			theBrigde.SendMessage("OpenDoor");
			triggerGrenade1.active=false;
			triggerGrenade2.active=false;
			showRunningSoldier3.active = false;
			StartCoroutine (shutDown_Lights_top());
			StartCoroutine (Disable_Card ());
			StartCoroutine (DisableGroup1());
			SPIDERS2.active=false;
			bigDoor_Caverns.speed = 10;
			bigDoor_Caverns.SetBool ("Open", true);
			KarmacheGroup.active=false;
			buttonOpenBigDoor.SendMessage("fromLoadOpen");
			POLVO.active=false;
			stoneDoor_kirilov.active=true;
			GateDoor6.active=false;
			EnableSquadKirilov.active=false;
			DisableSquadKirilov.active=false;
			// karmack2 to 4 are all on here. Checkpoint 59 turns off karmack2, 60 turns off
			// karmack2 and 3, and 61 turns off all three.
			karmack2.active=true;
			karmack3.active=true;
			karmack4.active=true;
			Autosave25.active=true;
			StartCoroutine (_PlaceVial ());
			StartCoroutine (Light17_Soldiers());
			SubWayDown.active=true;
			fpsPlayer.SendMessage ("Resume_toFollow", fpsPlayer.transform);
			_Dialog1.active=false;
			_Dialog2.active=false;
			_Dialog3.active=false;
			_Dialog4.active=false;
			_Dialog5.active=false;
			BigDoor_toTrain_Button.SendMessage("fromLoadOpen");
			Doc_to_read_1.SendMessage ("SetObjective_false");
			ChangeOBJ_too1.active=false;
			ChangeOBJ_too2.active=false;
			ChangeOBJ_too3.active=false;

			ObjectiveController.SendMessage ("HideAllWayPoints");
			ObjectiveController.SendMessage ("setWaypointID", 31);
			ObjectiveController.SendMessage ("showObjective", 7);
		}



		// Checkpoint 59 puts the player back on level 2 and turns Level3 off. It enables
		// AI0_Folder_EntradaLevel2 and Autosave26 and sends fromSave to EnemySquadScript.
		if (id == 59) {
			canPickup = true;
			talkTrigger2.active=false;
			talkTrigger3.active=false;
			mySave = ES3.Load <int[]> ("BENEATH", "MySave/save.txt");
			EnableAI3_Level2.active=false;
			onAlertSquads.active=false;
			showRunningSoldiers.active=false;
			ifBelow2.active=false;
			EnableAI4_Level2.active=false;
			Group1_topLevel.active=true;
			TopLevel.active=true;
			LowerLevel.active=true;
			Prep_Level2.active=true;
			// Level3 is false here and stays false in 60 and 61.
			Level3.active=false;
			Kirilov_Beacon_Trigger.active=false;
			Triggers_TopLevel.active=true;
			Triggers_Lower_Level.active=true;
			ZombieManager4.active=true;
			ZombieManager4_Z1.active=true;
			ZombieManager4_Z2.active=true;
			ZombieManager4_Z3.active=true;
			ZombieManager4_Z4.active=true;
			ZombieManager4_Z5.active=true;
			ZombieManager4_Z6.active=true;
			Kirilov_Beacon_Trigger.active=false;
			AI0_Folder.active=true;
			AI1_Folder.active=true;
			PA1.active = false;
			PA2.active = false;
			PA3.active=false;
			PA4.active=false;
			LoadData ();
			LoadLevelData (id);
			Drone2Drone.active=false;
			ventOpen.active=true;
			ventOpen.SendMessage ("fromSave");
			pipe2_AnimationEvent.active=false;
			fpsPlayer.SendMessage ("Stop_toFollow");
			Vector3 fpsPos;
			fpsPos.x=133.3277f;
			fpsPos.y=-25.04f;
			fpsPos.z=-47.28f;
			fpsPlayer.transform.position = fpsPos;
			_CysatroDrone1.Stop();
			_CysatroDrone2.Play();
			Vector3 camRot;
			camRot.x=0;
			// 240.928 is already inside 0..360, so it is applied as written.
			camRot.y=240.928f;
			camRot.z=0;
			fpsPlayer.transform.eulerAngles=camRot;
			checkMutantsStatus.SendMessage("fromSave");
			talkTrigger1.active=false;
			_Event1_ShowWorkerMaca.active=false;
			LowerLevel.active=true;
			_Event0_ShowTentacles.active = false;
			_Event0_HideTentacles.active = false;
			myElevatorA.Play("Open");
			BOTAO_ELEVADOR.SendMessage ("IM_UP");	
			tentaculo_dentro_elevador1.active=false;
			tentaculo_dentro_elevador2.active=false;
			_Event2_ShowWorker_TargetRange.active=false;
			PlayDrone1.active=false;
			PlayDrone2.active=false;
			PlayDrone3.active=false;
			Triggers_Lower_Level.active=true;
			Change2Cement.active=true;
			StartCoroutine (DisableLowerLevel());
			Change2Cement.SendMessage ("fromSave");
			Alavanca_Activar.active=true;
			Alavanca_Activar.SendMessage ("fromSave");
			showAI0.active=false;
			SpiderAssets.active=false;
			StartSpiderGenerator.active=false;
			Enable_AIO_EntradaLevel2.active=false;
			Autosave14.active=false;
			Autosave15.active=false;
			Autosave16.active=false;
			Autosave17.active=false;
			Autosave18.active=false;
			Autosave19.active=false;
			Autosave20.active=false;
			Autosave21.active=false;
			Autosave22.active=false;
			Autosave23.active=false;
			Autosave24.active=false;
			Autosave25.active=false;
			Autosave26.active=true;
			stoneDoor.SendMessage ("fromSave");
			_Event1_ShowWorkerHide.active=false;
			Show_Group2_1.active=false;
			Hide_Group2_1.active=false;
			Show_Group2_2.active=false;
			Hide_Group2_2.active=false;
			Show_Group3.active=false;
			Hide_Group3.active=false;
			Show_LarvaManager2.active=false;
			Show_LarvaManager3.active=false;
			Group5.active=true;
			theBrigde.SendMessage("OpenDoor");
			triggerGrenade1.active=false;
			triggerGrenade2.active=false;
			// TopLevel is set true again here, and set false near the end of this block.
			TopLevel.active=true;
			showRunningSoldier3.active = false;
			StartCoroutine (shutDown_Lights_top());
			StartCoroutine (Disable_Card ());
			StartCoroutine (DisableGroup1());
			SPIDERS2.active=false;
			bigDoor_Caverns.speed = 10;
			bigDoor_Caverns.SetBool ("Open", true);
			StartCoroutine (Light17_Soldiers());
			KarmacheGroup.active=false;
			buttonOpenBigDoor.SendMessage("fromLoadOpen");
			POLVO.active=false;
			stoneDoor_kirilov.active=true;
			GateDoor6.active=false;
			EnableSquadKirilov.active=false;
			DisableSquadKirilov.active=false;
			karmack2.active=false;
			karmack3.active=true;
			karmack4.active=true;
			// Cao2 receives Start_3D_AmbientNoises only in 59 and 60.
			Cao2.SendMessage ("Start_3D_AmbientNoises");
			_Dialog1.active=false;
			_Dialog2.active=false;
			_Dialog3.active=false;
			_Dialog4.active=false;
			_Dialog5.active=false;
			// Autosave25 is written false a second time in this block. Autosave26 stays the only
			// one of these left on.
			Autosave25.active=false;
			AI0_Folder_EntradaLevel2.active=true;
			// EnemySquadScript is messaged only in this block, after AI0_Folder_EntradaLevel2 was
			// activated.
			EnemySquadScript.SendMessage ("fromSave");
			_Button1_L2.SendMessage ("Activate_Button");
			_Button2_L2.SendMessage ("Activate_Button");
			StartCoroutine (_PlaceVial ());
			// The last assignment wins. TopLevel was set true twice earlier in this block and ends
			// inactive, for checkpoint 59 only; 60 and 61 leave it active.
			TopLevel.active=false;
			SubWayDown.active=true;
			fpsPlayer.SendMessage ("Resume_toFollow", fpsPlayer.transform);
			BigDoor_toTrain_Button.SendMessage("fromLoadOpen");
			Doc_to_read_1.SendMessage ("SetObjective_false");
			ChangeOBJ_too1.active=false;
			ChangeOBJ_too2.active=false;
			ChangeOBJ_too3.active=false;

			ObjectiveController.SendMessage ("HideAllWayPoints");
			ObjectiveController.SendMessage ("setWaypointID", 32);
			ObjectiveController.SendMessage ("showObjective", 7);
		}
		// Checkpoint 60 brings back Disable_Level2, drops Light17_Soldiers, enables Autosave27 and
		// keeps only karmack4 on.
		if (id == 60) {
			canPickup = true;
			talkTrigger2.active = false;
			talkTrigger3.active = false;
			mySave = ES3.Load <int[]> ("BENEATH", "MySave/save.txt");
			EnableAI3_Level2.active = false;
			onAlertSquads.active = false;
			showRunningSoldiers.active = false;
			ifBelow2.active = false;
			EnableAI4_Level2.active = false;
			Group1_topLevel.active = true;
			TopLevel.active = true;
			LowerLevel.active = true;
			Prep_Level2.active = true;
			Level3.active = false;
			Kirilov_Beacon_Trigger.active = false;
			Triggers_TopLevel.active = true;
			Triggers_Lower_Level.active = true;
			ZombieManager4.active = true;
			ZombieManager4_Z1.active = true;
			ZombieManager4_Z2.active = true;
			ZombieManager4_Z3.active = true;
			ZombieManager4_Z4.active = true;
			ZombieManager4_Z5.active = true;
			ZombieManager4_Z6.active = true;
			Kirilov_Beacon_Trigger.active = false;
			AI0_Folder.active = true;
			AI1_Folder.active = true;
			PA1.active = false;
			PA2.active = false;
			PA3.active = false;
			PA4.active = false;
			LoadData ();
			LoadLevelData (id);
			_CysatroDrone1.Stop();
			_CysatroDrone2.Play();
			ventOpen.active = true;
			ventOpen.SendMessage ("fromSave");
			pipe2_AnimationEvent.active = false;
			Drone2Drone.active = false;
			//inicio SETUP DA POSIÇÃO DO PLAYER
			fpsPlayer.SendMessage ("Stop_toFollow");
			Vector3 fpsPos;
			fpsPos.x = 161.1955f;
			fpsPos.y = -17.961f;
			fpsPos.z = -73.773f;
			fpsPlayer.transform.position = fpsPos;
			Vector3 camRot;
			camRot.x = 0;
			// 532.228 wraps to 172.228 degrees.
			camRot.y = 532.228f;
			camRot.z = 0;
			fpsPlayer.transform.eulerAngles = camRot;
			checkMutantsStatus.SendMessage ("fromSave");
			talkTrigger1.active = false;
			_Event1_ShowWorkerHide.active = false;
			LowerLevel.active = true;
			_Event0_ShowTentacles.active = false;
			_Event0_HideTentacles.active = false;
			_Event2_ShowWorker_TargetRange.active = false;
			myElevatorA.Play ("Open");
			BOTAO_ELEVADOR.SendMessage ("IM_UP");	
			tentaculo_dentro_elevador1.active = false;
			tentaculo_dentro_elevador2.active = false;
			PlayDrone1.active = false;
			PlayDrone2.active = false;
			PlayDrone3.active = false;
			Triggers_Lower_Level.active = true;
			Change2Cement.active = true;
			StartCoroutine (DisableLowerLevel ());
			Change2Cement.SendMessage ("fromSave");
			Alavanca_Activar.active = true;
			Alavanca_Activar.SendMessage ("fromSave");
			showAI0.active = false;
			SpiderAssets.active = false;
			StartSpiderGenerator.active = false;
			Enable_AIO_EntradaLevel2.active = false;
			Autosave14.active = false;
			Autosave15.active = false;
			Autosave16.active = false;
			Autosave17.active = false;
			Autosave18.active = false;
			Autosave19.active = false;
			Autosave20.active = false;
			Autosave21.active = false;
			Autosave22.active = false;
			Autosave23.active = false;
			Autosave24.active = false;
			Autosave25.active = false;
			Autosave26.active = false;
			Autosave27.active = true;
			stoneDoor.SendMessage ("fromSave");
			_Event1_ShowWorkerMaca.active = false;
			Drone2Drone.active = false;
			Show_Group2_1.active = false;
			Hide_Group2_1.active = false;
			Show_Group2_2.active = false;
			Hide_Group2_2.active = false;
			Show_Group3.active = false;
			Hide_Group3.active = false;
			Show_LarvaManager2.active = false;
			Show_LarvaManager3.active = false;
			Group5.active = true;
			theBrigde.SendMessage("OpenDoor");
			triggerGrenade1.active=false;
			triggerGrenade2.active=false;
			showRunningSoldier3.active = false;
			StartCoroutine (shutDown_Lights_top ());
			StartCoroutine (Disable_Level2 ());
			StartCoroutine (Disable_Card ());
			StartCoroutine (DisableGroup1 ());
			SPIDERS2.active = false;
			bigDoor_Caverns.speed = 10;
			bigDoor_Caverns.SetBool ("Open", true);
			KarmacheGroup.active = false;
			buttonOpenBigDoor.SendMessage("fromLoadOpen");
			POLVO.active = false;
			stoneDoor_kirilov.active = true;
			GateDoor6.active = false;
			EnableSquadKirilov.active = false;
			DisableSquadKirilov.active = false;
			karmack2.active = false;
			karmack3.active = false;
			karmack4.active = true;
			Autosave25.active=false;
			_Button1_L2.SendMessage ("Activate_Button");
			_Button2_L2.SendMessage ("Activate_Button");
			StartCoroutine (_PlaceVial ());
			SubWayDown.active = true;
			Cao2.SendMessage ("Start_3D_AmbientNoises");
			fpsPlayer.SendMessage ("Resume_toFollow", fpsPlayer.transform);
			_Dialog1.active=false;
			_Dialog2.active=false;
			_Dialog3.active=false;
			_Dialog4.active=false;
			_Dialog5.active=false;
			BigDoor_toTrain_Button.SendMessage("fromLoadOpen");
			Doc_to_read_1.SendMessage ("SetObjective_false");
			ChangeOBJ_too1.active=false;
			ChangeOBJ_too2.active=false;
			ChangeOBJ_too3.active=false;

			ObjectiveController.SendMessage ("HideAllWayPoints");
			ObjectiveController.SendMessage ("setWaypointID", 33);
			ObjectiveController.SendMessage ("showObjective", 7);




		}

		// Checkpoint 61 is the last one handled. It enables no Autosave object and turns off all
		// three karmack objects.
		if (id == 61) {
			canPickup = true;
			talkTrigger2.active=false;
			talkTrigger3.active=false;
			mySave = ES3.Load <int[]> ("BENEATH", "MySave/save.txt");
			EnableAI3_Level2.active=false;
			onAlertSquads.active=false;
			showRunningSoldiers.active=false;
			ifBelow2.active=false;
			EnableAI4_Level2.active=false;
			Group1_topLevel.active=true;
			TopLevel.active=true;
			LowerLevel.active=true;
			Prep_Level2.active=true;
			Level3.active=false;
			Kirilov_Beacon_Trigger.active=false;
			Triggers_TopLevel.active=true;
			Triggers_Lower_Level.active=true;
			ZombieManager4.active=true;
			ZombieManager4_Z1.active=true;
			ZombieManager4_Z2.active=true;
			ZombieManager4_Z3.active=true;
			ZombieManager4_Z4.active=true;
			ZombieManager4_Z5.active=true;
			ZombieManager4_Z6.active=true;
			Kirilov_Beacon_Trigger.active=false;
			AI0_Folder.active=true;
			AI1_Folder.active=true;
			PA1.active = false;
			PA2.active = false;
			PA3.active=false;
			PA4.active=false;
			LoadData ();
			LoadLevelData (id);
			_CysatroDrone1.Stop();
			_CysatroDrone2.Play();
			ventOpen.active=true;
			ventOpen.SendMessage ("fromSave");
			pipe2_AnimationEvent.active=false;
			Drone2Drone.active=false;
			fpsPlayer.SendMessage ("Stop_toFollow");
			Vector3 fpsPos;
			// This spot is close to checkpoint 35's. x differs by 0.195, y by 0.019 and z by
			// 1.046, which puts them about 1.06 units apart. The yaw differs: 349.928 here against
			// 209.413 at 35.
			fpsPos.x=37.961f;
			fpsPos.y=-17.9621f;
			fpsPos.z=-88.8572f;
			fpsPlayer.transform.position = fpsPos;
			Vector3 camRot;
			camRot.x=0;
			camRot.y=349.928f;
			camRot.z=0;
			fpsPlayer.transform.eulerAngles=camRot;
			checkMutantsStatus.SendMessage("fromSave");
			talkTrigger1.active=false;
			_Event1_ShowWorkerHide.active=false;
			LowerLevel.active=true;
			_Event0_ShowTentacles.active = false;
			_Event0_HideTentacles.active = false;
			_Event2_ShowWorker_TargetRange.active=false;
			myElevatorA.Play("Open");
			BOTAO_ELEVADOR.SendMessage ("IM_UP");	
			tentaculo_dentro_elevador1.active=false;
			tentaculo_dentro_elevador2.active=false;
			PlayDrone1.active=false;
			PlayDrone2.active=false;
			PlayDrone3.active=false;
			Triggers_Lower_Level.active=true;
			Change2Cement.active=true;
			StartCoroutine (DisableLowerLevel());
			Change2Cement.SendMessage ("fromSave");
			Alavanca_Activar.active=true;
			Alavanca_Activar.SendMessage ("fromSave");
			showAI0.active=false;
			SpiderAssets.active=false;
			StartSpiderGenerator.active=false;
			Enable_AIO_EntradaLevel2.active=false;
			Autosave14.active=false;
			Autosave15.active=false;
			Autosave16.active=false;
			Autosave17.active=false;
			Autosave18.active=false;
			Autosave19.active=false;
			Autosave20.active=false;
			Autosave21.active=false;
			Autosave22.active=false;
			Autosave23.active=false;
			Autosave24.active=false;
			Autosave25.active=false;
			Autosave26.active=false;
			Autosave27.active=false;
			stoneDoor.SendMessage ("fromSave");
			_Event1_ShowWorkerMaca.active=false;
			_Dialog1.active=false;
			_Dialog2.active=false;
			_Dialog3.active=false;
			_Dialog4.active=false;
			_Dialog5.active=false;
			Show_Group2_1.active=false;
			Hide_Group2_1.active=false;
			Show_Group2_2.active=false;
			Hide_Group2_2.active=false;
			Show_Group3.active=false;
			Hide_Group3.active=false;
			Show_LarvaManager2.active=false;
			Show_LarvaManager3.active=false;
			Group5.active=true;
			theBrigde.SendMessage("OpenDoor");
			triggerGrenade1.active=false;
			triggerGrenade2.active=false;
			showRunningSoldier3.active = false;
			StartCoroutine (shutDown_Lights_top());
			StartCoroutine (Disable_Level2());
			StartCoroutine (Disable_Card ());
			StartCoroutine (DisableGroup1());
			SPIDERS2.active=false;
			bigDoor_Caverns.speed = 10;
			bigDoor_Caverns.SetBool ("Open", true);
			KarmacheGroup.active=false;
			buttonOpenBigDoor.SendMessage("fromLoadOpen");
			POLVO.active=false;
			stoneDoor_kirilov.active=true;
			GateDoor6.active=false;
			EnableSquadKirilov.active=false;
			DisableSquadKirilov.active=false;
			karmack2.active=false;
			karmack3.active=false;
			karmack4.active=false;
			StartCoroutine (_PlaceVial ());
			_Button1_L2.SendMessage ("Activate_Button");
			_Button2_L2.SendMessage ("Activate_Button");
			SubWayDown.active=true;
			fpsPlayer.SendMessage ("Resume_toFollow", fpsPlayer.transform);
			BigDoor_toTrain_Button.SendMessage("fromLoadOpen");
			Doc_to_read_1.SendMessage ("SetObjective_false");
			ChangeOBJ_too1.active=false;
			ChangeOBJ_too2.active=false;
			ChangeOBJ_too3.active=false;

			ObjectiveController.SendMessage ("HideAllWayPoints");
			ObjectiveController.SendMessage ("setWaypointID", 34);
			// Waypoint 34 with objective 7. 34 is the highest waypoint id set anywhere in this
			// method.
			ObjectiveController.SendMessage ("showObjective", 7);

		}
			
		// Runs for every id, matched or not. WorkBench_Save receives LoadWeapons only after the
		// checkpoint block, so it runs once that block has set up the scene and data.
		WorkBench_Save.SendMessage ("LoadWeapons");

		// LoadInventory is the last load step before the controller is re-enabled.
		LoadInventory ();

		// The controller comes back on only now, after any teleport above, so the player resumes
		// at the restored spot.
		cc.enabled = true;

		// FadeOutBlack is started last. As a coroutine, only its part before the first yield runs
		// before QuickLoad_ID returns.
		StartCoroutine (FadeOutBlack ());
	}
}
