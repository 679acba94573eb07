/*
 * Restores a quick-load checkpoint: for a slot number it reads a saved int array from the matching
 * Easy Save file, rebuilds the scene for that point of play by switching many GameObjects on and
 * off and sending them messages, moves and turns the player, and then restores weapons and
 * inventory. Every branch follows the same order: it selects one floor's culling, trigger and
 * pickup groups, calls LoadData, sends Stop_toFollow to the player, writes the position and yaw,
 * calls LoadLevelData for the floor, sets story objects, sends Resume_toFollow and points the
 * objective controller at a waypoint and an objective. The player's CharacterController stays
 * disabled from the start of the load until the shared tail, which also starts the after-load
 * coroutine and the fade from black. The method shares state with the rest of the partial class
 * through fields such as mySave, canPickup, currentSaveID, currentFloor and the Load_Custom_*
 * pair.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Andtech.ProTracer;
using UnityEngine.AI;
using Rewired;
using static Workbench;
using static ItemListContains;
using UnityEngine.UI;
using ES3Types;
using Spine;
using Spine.Unity;
using GameKit.Dependencies.Utilities.Types;
using SmoothShakeFree;
using DG.Tweening;
using DggCam;

public partial class QuickSave_Velledex : MonoBehaviour
{

	/// <summary>
	/// Accepts slot numbers 1 to 25, and each has its own branch below. Any other value runs no
	/// branch, but it still sets the Load_Custom_* fields and currentSaveID, turns OnTriggerTalk1
	/// off and runs the whole tail: LoadInventory, the destroy and both coroutines. All of it runs
	/// synchronously within one call except the parts of the two coroutines after their first
	/// yield.
	/// </summary>
	public void QuickLoad_ID_from_SaveSlot(int idSlot)
	{

		// A scratch vector reused in every branch, first for the world position and then for the
		// Euler rotation, so all three components are assigned before each use.
		var posVar = new Vector3();
		// Starts at -1 and takes idSlot's value below, so the log just after prints -1. The branch
		// chain tests this copy, while the file table and the weapon table test idSlot, and the
		// two hold the same number from the assignment onward.
		int my_saveSlot = -1;

		Debug.Log("/////////////////////////////////////////QuickLoad_ID_from_SaveSlot///////////////////////////////////////////////");
		Debug.Log(my_saveSlot);
		Debug.Log("/////////////////////////////////////////QuickLoad_ID_from_SaveSlot///////////////////////////////////////////////");

		// Switched off for every slot before any branch runs, including numbers with no branch.
		OnTriggerTalk1.active = false;

        // Set before any branch calls LoadData or LoadLevelData, so anything those read from these
        // fields already holds this load's values.
        Load_Custom_Level = true;
        Load_Custom_Slot = idSlot;

        // Fetched once and disabled for the whole load, then re-enabled as the last synchronous
        // step. While it is disabled, the transform.position writes in the branches move the body
        // directly; with an enabled CharacterController in Unity, a direct teleport can be
        // overwritten by the controller's own position.
        CharacterController controller = fpsPlayer.GetComponent<CharacterController>();
        controller.enabled = false;

        // Set to the requested slot up front. Slot 25's branch changes it to 6 and later back to
        // 25, and slot 24's branch assigns 24 again, which leaves it unchanged.
        currentSaveID = idSlot;

        my_saveSlot = idSlot;
        // Defaults to true for every load and is cleared only for slots 2, 13 and 19 on the lines
        // below; slots without a save file keep true.
        canPickup = true;
        // Twelve slots load mySave from their own file under the key BENEATH, with file numbers
        // rising with the slot: 2 reads Velledex_1, 4 reads Velledex_2, and so on up to 25 reading
        // Velledex_12. Slots such as 1, 3, 5 or 6 load nothing here, so mySave keeps whatever
        // array it already held. ES3.Load with no default value throws when the file or key is
        // absent, which would skip every later line, including re-enabling the controller.
        if (idSlot == 2) { mySave = ES3.Load<int[]>("BENEATH", "MySaves/Velledex/Velledex_1/save.txt"); canPickup = false; }
        // Slot 4 maps to the second file. Worked example: for idSlot 4, only this test is true, so
        // mySave comes from Velledex_2 and canPickup stays true.
        if (idSlot == 4) { mySave = ES3.Load<int[]>("BENEATH", "MySaves/Velledex/Velledex_2/save.txt"); }
        if (idSlot == 7) { mySave = ES3.Load<int[]>("BENEATH", "MySaves/Velledex/Velledex_3/save.txt"); }
        if (idSlot == 9) { mySave = ES3.Load<int[]>("BENEATH", "MySaves/Velledex/Velledex_4/save.txt"); }
        if (idSlot == 11) { mySave = ES3.Load<int[]>("BENEATH", "MySaves/Velledex/Velledex_5/save.txt"); }
        // Like slots 2 and 19, slot 13 also clears canPickup after reading its file, Velledex_6.
        if (idSlot == 13) { mySave = ES3.Load<int[]>("BENEATH", "MySaves/Velledex/Velledex_6/save.txt"); canPickup = false; }
        if (idSlot == 15) { mySave = ES3.Load<int[]>("BENEATH", "MySaves/Velledex/Velledex_7/save.txt"); }
        if (idSlot == 17) { mySave = ES3.Load<int[]>("BENEATH", "MySaves/Velledex/Velledex_8/save.txt"); }
        if (idSlot == 19) { mySave = ES3.Load<int[]>("BENEATH", "MySaves/Velledex/Velledex_9/save.txt"); canPickup = false; }
        if (idSlot == 21) { mySave = ES3.Load<int[]>("BENEATH", "MySaves/Velledex/Velledex_10/save.txt"); }
        // Slots 24 and 25 are consecutive and map to files 11 and 12, while 22 and 23 between them
        // have no file.
        if (idSlot == 24) { mySave = ES3.Load<int[]>("BENEATH", "MySaves/Velledex/Velledex_11/save.txt"); }
        if (idSlot == 25) { mySave = ES3.Load<int[]>("BENEATH", "MySaves/Velledex/Velledex_12/save.txt"); }


        // One branch per checkpoint. Slots 1 to 12 and 25 rebuild the first floor (lv3 groups,
        // currentFloor 1, LoadLevelData(1)), slots 13 to 18 the second (lv4, floor 2) and slots 19
        // to 24 the third (lv5, floor 3). Within a floor, a higher slot tends to repeat the
        // previous slot's switches and add more, so each checkpoint is the earlier scene plus
        // further finished events.
        if (my_saveSlot == 1)
		{
			// The other two floors' culling roots, trigger folders and pickup folders are switched
			// off first and this floor's are switched on, so one floor's set is active before
			// LoadData runs.
			myCulling_lv4.active = false;
			myCulling_lv5.active = false;
			myCulling_lv4_TRIGGERS.active = false;
			myCulling_lv5_TRIGGERS.active = false;
			myLevel4PickupFolder.active = false;
			myLevel5PickupFolder.active = false;

			myCulling_lv3.active = true;
			myCulling_lv3_TRIGGERS.active = true;
			myLevel3PickupFolder.active = true;

			// LoadData runs after the floor groups are chosen and before the player is moved, and
			// every branch keeps this order.
			LoadData();

			// Sent in slots 1 to 13 and 25. Unity's SendMessage calls the named method on every
			// script of the target GameObject and, with the default option, logs an error when
			// none has it.
			bigDoor1.SendMessage("fromLoadOpen");

			// Every branch wraps its position and rotation writes between this Stop_toFollow and a
			// later Resume_toFollow that passes the player's transform.
			fpsPlayer.SendMessage("Stop_toFollow");
			// The position is written in world space as a whole vector. Each component of posVar
			// is set again because the vector was reused.
			posVar.x = 36.68073f;
			posVar.y = -17.96217f;
			posVar.z = -89.1662f;
			fpsPlayer.transform.position = posVar;

			// Only the yaw is set. Unity stores rotations as quaternions, so -2007.614 degrees is
			// the same as -2007.614 + 6 × 360 = 152.386 degrees, and reading eulerAngles back
			// gives 152.386.
			posVar.x = 0;
			posVar.y = -2007.614f;
			posVar.z = 0;
			fpsPlayer.transform.eulerAngles = posVar;

			 // Set before LoadLevelData so the field and the argument agree on floor 1. In slot 1
			 // this also comes before Lets_Start.
			 currentFloor = 1;
			RandomCreeks.SendMessage("Lets_Start");
			LoadLevelData(1);
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			// Every branch ends by hiding all waypoints and then choosing a waypoint ID and an
			// objective number. Across slots 1 to 25 the waypoint runs
			// 1,1,1,2,3,3,3,3,4,5,6,6,8,9,10,11,12,13,15,16,17,19,19,19,20 and the objective
			// 1,1,4,2,2,2,2,3,4,4,5,5,5,5,5,5,5,5,7,7,9,9,9,9,10.
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 1);
			ObjectiveController.SendMessage("showObjective", 1);
		}
		else if (my_saveSlot == 2)
		{
			myCulling_lv4.active = false;
			myCulling_lv5.active = false;
			myCulling_lv4_TRIGGERS.active = false;
			myCulling_lv5_TRIGGERS.active = false;
			myLevel4PickupFolder.active = false;
			myLevel5PickupFolder.active = false;

			myCulling_lv3.active = true;
			myCulling_lv3_TRIGGERS.active = true;
			myLevel3PickupFolder.active = true;

			LoadData();
			 // From slot 2 on, currentFloor is set right after LoadData instead of after the
			 // teleport, but it still comes before LoadLevelData.
			 currentFloor = 1;
			bigDoor1.SendMessage("fromLoadOpen");


			fpsPlayer.SendMessage("Stop_toFollow");
			posVar.x = 110.4226f;
			posVar.y = -19.3542f;
			posVar.z = -103.095f;
			fpsPlayer.transform.position = posVar;

			posVar.x = 0;
			posVar.y = -2066.014f;
			posVar.z = 0;
			fpsPlayer.transform.eulerAngles = posVar;

			// Slot 2 is the first checkpoint that disables an autosave object and enables AI0.
			// Later first-floor slots extend the list to Autosave4 and then Autosave5.
			Autosave1.active = false;
			AI0.active = true;
			_Dialog1.active = false;
			LoadLevelData(1);
			RandomCreeks.SendMessage("Lets_Start");
			 // Slot 2 is the only branch that plays HorrorTrain_Stinger.
			 HorrorTrain_Stinger.Play();
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 1);
			ObjectiveController.SendMessage("showObjective", 1);
		}
		else if (my_saveSlot == 3)
		{
			myCulling_lv4.active = false;
			myCulling_lv5.active = false;
			myCulling_lv4_TRIGGERS.active = false;
			myCulling_lv5_TRIGGERS.active = false;
			myLevel4PickupFolder.active = false;
			myLevel5PickupFolder.active = false;

			myCulling_lv3.active = true;
			myCulling_lv3_TRIGGERS.active = true;
			myLevel3PickupFolder.active = true;

			// Switched off before LoadData here and in every later branch.
			OnTrigger_ChangeObjective.active = false;
			LoadData();
			 currentFloor = 1;
			bigDoor1.SendMessage("fromLoadOpen");

			fpsPlayer.SendMessage("Stop_toFollow");
			posVar.x = 150.27f;
			posVar.y = -17.893f;
			posVar.z = -92.27f;
			fpsPlayer.transform.position = posVar;

			posVar.x = 0;
			posVar.y = -2074f;
			posVar.z = 0;
			fpsPlayer.transform.eulerAngles = posVar;

			Autosave1.active = false;
			// Sent in slot 3 only, after the teleport.
			bigDoor2.SendMessage("fromLoadOpen");
			AI0.active = true;
			LoadLevelData(1);
			RandomCreeks.SendMessage("Lets_Start");
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			// Fmod_Talk1 is stopped in slots 3 to 12 and 25.
			Fmod_Talk1.Stop();
			_Dialog1.active = false;

			// setWaypoint1_1 is switched off in every branch from slot 3 on, just before the
			// objective calls.
			setWaypoint1_1.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 1);
			ObjectiveController.SendMessage("showObjective", 4);
		}
		else if (my_saveSlot == 4)
		{
			myCulling_lv4.active = false;
			myCulling_lv5.active = false;
			// Enabled here before LoadData and sent fromSave further down. Unity does not deliver
			// SendMessage to inactive objects, so the activation has to come before the message.
			ventOnCollision.active = true;
			myCulling_lv4_TRIGGERS.active = false;
			myCulling_lv5_TRIGGERS.active = false;
			myLevel4PickupFolder.active = false;
			myLevel5PickupFolder.active = false;

			myCulling_lv3.active = true;
			myCulling_lv3_TRIGGERS.active = true;
			myLevel3PickupFolder.active = true;

			OnTrigger_ChangeObjective.active = false;
			LoadData();

			bigDoor1.SendMessage("fromLoadOpen");

			fpsPlayer.SendMessage("Stop_toFollow");
			 currentFloor = 1;

			posVar.x = 185.5288f;
			posVar.y = -19.44158f;
			posVar.z = -77.0429f;
			fpsPlayer.transform.position = posVar;

			posVar.x = 0;
			posVar.y = -2018.1f;
			posVar.z = 0;
			fpsPlayer.transform.eulerAngles = posVar;

			// Slot 4 disables Autosave1 to Autosave4, and slots 5 to 12 and 25 add Autosave5.
			PlayFmod_6_13.active = false;
			Autosave1.active = false;
			Autosave2.active = false;
			Autosave3.active = false;
			Autosave4.active = false;
			_Dialog1.active = false;
			AI0.active = true;
			LoadLevelData(1);

			Take_a_peek.active = false;

			onTalk0.active = false;
			// CloseDoorT receives setDone in slots 4 and 5 only.
			CloseDoorT.SendMessage("setDone");

			// Portal33_Lights is switched on in slots 4 to 12 and 25.
			Portal33_Lights.active = true;

			RandomCreeks.SendMessage("Lets_Start");

			// This works only because ventOnCollision was switched on at the top of the branch.
			ventOnCollision.SendMessage("fromSave");

			Fmod_Talk1.Stop();

			setWaypoint1_1.active = false;

			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 2);
			ObjectiveController.SendMessage("showObjective", 2);
		}
		else if (my_saveSlot == 5)
		{
			myCulling_lv4.active = false;
			myCulling_lv5.active = false;
			ventOnCollision.active = true;
			myCulling_lv4_TRIGGERS.active = false;
			myCulling_lv5_TRIGGERS.active = false;
			OnTrigger_ChangeObjective.active = false;
			myLevel4PickupFolder.active = false;
			myLevel5PickupFolder.active = false;

			myCulling_lv3.active = true;
			myCulling_lv3_TRIGGERS.active = true;
			myLevel3PickupFolder.active = true;

			LoadData();
			 currentFloor = 1;
			bigDoor1.SendMessage("fromLoadOpen");

			fpsPlayer.SendMessage("Stop_toFollow");
			posVar.x = 187.39f;
			posVar.y = -21.76f;
			posVar.z = -91.75f;
			fpsPlayer.transform.position = posVar;

			posVar.x = 0;
			posVar.y = -1896f;
			posVar.z = 0;
			fpsPlayer.transform.eulerAngles = posVar;

			Take_a_peek.active = false;

			OnTriggerShowRun.active = false;
			// Slot 5 is the only branch that switches ShowWorker_Run on. From slot 6 on, both it
			// and OnTriggerShowRun are off.
			ShowWorker_Run.active = true;

			PlayFmod_6_13.active = false;
			Autosave1.active = false;
			Autosave2.active = false;
			Autosave3.active = false;
			Autosave4.active = false;
			Autosave5.active = false;

			// bigDoor3 is opened in slot 5 only.
			bigDoor3.SendMessage("fromLoadOpen");
			CloseDoorT.SendMessage("setDone");

			LoadLevelData(1);
			_Dialog1.active = false;
			onTalk0.active = false;

			Portal33_Lights.active = true;

			checkforAutosave5.active = false;

			RandomCreeks.SendMessage("Lets_Start");

			ventOnCollision.SendMessage("fromSave");

			Fmod_Talk1.Stop();

			setWaypoint1_1.active = false;
			// From slot 5 on, every first-floor branch shows brotherBigDoor3 in place of
			// fakeBigDoor3.
			fakeBigDoor3.active = false;
			brotherBigDoor3.active = true;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 3);
			ObjectiveController.SendMessage("showObjective", 2);
		}
		else if (my_saveSlot == 6)
		{
			myCulling_lv4.active = false;
			myCulling_lv5.active = false;
			ventOnCollision.active = true;
			myCulling_lv4_TRIGGERS.active = false;
			myCulling_lv5_TRIGGERS.active = false;
			OnTrigger_ChangeObjective.active = false;
			myLevel4PickupFolder.active = false;
			myLevel5PickupFolder.active = false;

			myCulling_lv3.active = true;
			myCulling_lv3_TRIGGERS.active = true;
			myLevel3PickupFolder.active = true;

			LoadData();
			 currentFloor = 1;
			bigDoor1.SendMessage("fromLoadOpen");

			fpsPlayer.SendMessage("Stop_toFollow");
			posVar.x = 125.0106f;
			posVar.y = -17.9691f;
			posVar.z = -76.9139f;
			fpsPlayer.transform.position = posVar;

			posVar.x = 0;
			posVar.y = -2150.119f;
			posVar.z = 0;
			fpsPlayer.transform.eulerAngles = posVar;

			Take_a_peek.active = false;

			OnTriggerShowRun.active = false;
			ShowWorker_Run.active = false;

			// The ambient pair is swapped, CementAmbient off and CaveAmbient on, in slots 6 and 7
			// only.
			CementAmbient.active = false;
			CaveAmbient.active = true;

			PlayFmod_6_13.active = false;
			Autosave1.active = false;
			Autosave2.active = false;
			Autosave3.active = false;
			Autosave4.active = false;
			Autosave5.active = false;

			fakeBigDoor3.active = false;
			brotherBigDoor3.active = true;
			LoadLevelData(1);
			_Dialog1.active = false;
			onTalk0.active = false;

			Portal33_Lights.active = true;

			checkforAutosave5.active = false;

			// CodeDoor1 receives Enter_from_Save in slots 6 to 12 and 25.
			CodeDoor1.SendMessage("Enter_from_Save");

			RandomCreeks.SendMessage("Lets_Start");

			ventOnCollision.SendMessage("fromSave");

			// ID_CARD_1 and INSPECT_ME1 are switched off in slots 6 to 12 and 25.
			ID_CARD_1.active = false;

			INSPECT_ME1.active = false;

			Fmod_Talk1.Stop();
			// _Stinger1 is switched off in every branch from slot 6 on. Some branches switch it
			// off twice, and the second write changes nothing.
			_Stinger1.active = false;

			setWaypoint1_1.active = false;

			brotherBigDoor3.active = true;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 3);
			ObjectiveController.SendMessage("showObjective", 2);
		}
		else if (my_saveSlot == 7)
		{
			myCulling_lv4.active = false;
			myCulling_lv5.active = false;
			ventOnCollision.active = true;
			myCulling_lv4_TRIGGERS.active = false;
			myCulling_lv5_TRIGGERS.active = false;
			OnTrigger_ChangeObjective.active = false;
			myLevel4PickupFolder.active = false;
			myLevel5PickupFolder.active = false;

			myCulling_lv3.active = true;
			myCulling_lv3_TRIGGERS.active = true;
			myLevel3PickupFolder.active = true;


			LoadData();
			 currentFloor = 1;
			bigDoor1.SendMessage("fromLoadOpen");

			fpsPlayer.SendMessage("Stop_toFollow");
			posVar.x = 141.4655f;
			posVar.y = -18.024f;
			posVar.z = -17.24475f;
			fpsPlayer.transform.position = posVar;

			posVar.x = 0;
			posVar.y = -2162.519f;
			posVar.z = 0;
			fpsPlayer.transform.eulerAngles = posVar;

			OnTriggerShowRun.active = false;
			ShowWorker_Run.active = false;

			PlayFmod_6_13.active = false;
			Autosave1.active = false;
			Autosave2.active = false;
			Autosave3.active = false;
			Autosave4.active = false;
			Autosave5.active = false;

			fakeBigDoor3.active = false;
			brotherBigDoor3.active = true;
			LoadLevelData(1);
			_Dialog1.active = false;
			onTalk0.active = false;

			Portal33_Lights.active = true;

			checkforAutosave5.active = false;

			CodeDoor1.SendMessage("Enter_from_Save");

			RandomCreeks.SendMessage("Lets_Start");

			ventOnCollision.SendMessage("fromSave");
			CementAmbient.active = false;
			CaveAmbient.active = true;

			ID_CARD_1.active = false;

			INSPECT_ME1.active = false;

			Fmod_Talk1.Stop();
			_Stinger1.active = false;
			Take_a_peek.active = false;
			setWaypoint1_1.active = false;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 3);
			ObjectiveController.SendMessage("showObjective", 2);
		}
		else if (my_saveSlot == 8)
		{
			myCulling_lv4.active = false;
			myCulling_lv5.active = false;
			ventOnCollision.active = true;
		
			myCulling_lv4_TRIGGERS.active = false;
			myCulling_lv5_TRIGGERS.active = false;
			OnTrigger_ChangeObjective.active = false;

			myLevel4PickupFolder.active = false;
			myLevel5PickupFolder.active = false;

			myCulling_lv3.active = true;
			myCulling_lv3_TRIGGERS.active = true;
			myLevel3PickupFolder.active = true;

			LoadData();
			 currentFloor = 1;
			bigDoor1.SendMessage("fromLoadOpen");

			fpsPlayer.SendMessage("Stop_toFollow");
			posVar.x = 127.9643f;
			posVar.y = -18.08907f;
			posVar.z = -100.3651f;
			fpsPlayer.transform.position = posVar;

			posVar.x = 0;
			posVar.y = -1895.119f;
			posVar.z = 0;
			fpsPlayer.transform.eulerAngles = posVar;

			PlayFmod_6_13.active = false;
			Autosave1.active = false;
			Autosave2.active = false;
			Autosave3.active = false;
			Autosave4.active = false;
			Autosave5.active = false;

			fakeBigDoor3.active = false;
			brotherBigDoor3.active = true;
			LoadLevelData(1);
			_Dialog1.active = false;
			// The two train-offline triggers are off in slots 8 to 12 and 25.
			trigger1_trainOffline.active = false;
			trigger2_trainOffline.active = false;
			OnTriggerShowRun.active = false;
			ShowWorker_Run.active = false;
		

			onTalk0.active = false;

			Portal33_Lights.active = true;

			checkforAutosave5.active = false;

			CodeDoor1.SendMessage("Enter_from_Save");

			RandomCreeks.SendMessage("Lets_Start");

			ventOnCollision.SendMessage("fromSave");

			// The five Enable_Skarg objects are switched off in slot 8 only.
			Enable_Skarg2.active = false;
			Enable_Skarg3.active = false;
			Enable_Skarg4_5.active = false;
			Enable_Skarg6.active = false;
			Enable_Skarg7.active = false;
			Take_a_peek.active = false;
			ID_CARD_1.active = false;

			INSPECT_ME1.active = false;

			// onSanity is switched off in every branch from slot 8 on.
			onSanity.active = false;

			Fmod_Talk1.Stop();
			_Stinger1.active = false;
			// SHOW_POLVO_COMBAT is switched off in every branch from slot 8 on, and slot 12 does
			// it twice.
			SHOW_POLVO_COMBAT.active = false;

			setWaypoint1_1.active = false;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 3);
			ObjectiveController.SendMessage("showObjective", 3);
		}
		else if (my_saveSlot == 9)
		{
			// OnTrigger_ChangeObjective2 is first switched off here and stays off in every later
			// branch.
			OnTrigger_ChangeObjective.active = false;
			OnTrigger_ChangeObjective2.active = false;

			myCulling_lv4.active = false;
			myCulling_lv5.active = false;
			ventOnCollision.active = true;
			myCulling_lv4_TRIGGERS.active = false;
			myCulling_lv5_TRIGGERS.active = false;
			OnTrigger_ChangeObjective.active = false;

			myLevel4PickupFolder.active = false;
			myLevel5PickupFolder.active = false;

			myCulling_lv3.active = true;
			myCulling_lv3_TRIGGERS.active = true;
			myLevel3PickupFolder.active = true;

			LoadData();
			 currentFloor = 1;
			bigDoor1.SendMessage("fromLoadOpen");

			fpsPlayer.SendMessage("Stop_toFollow");
			posVar.x = -62.2119f;
			posVar.y = -17.9621f;
			posVar.z = -95.601f;


			fpsPlayer.transform.position = posVar;

			posVar.x = 0;
			posVar.y = -1820.21f;
			posVar.z = 0;

			fpsPlayer.transform.eulerAngles = posVar;
			PlayFmod_6_13.active = false;
			Autosave1.active = false;
			Autosave2.active = false;
			Autosave3.active = false;
			Autosave4.active = false;
			Autosave5.active = false;

			fakeBigDoor3.active = false;
			brotherBigDoor3.active = true;
			LoadLevelData(1);
			trigger1_trainOffline.active = false;
			trigger2_trainOffline.active = false;
			OnTriggerShowRun.active = false;
			ShowWorker_Run.active = false;
			onTalk0.active = false;

			Portal33_Lights.active = true;

			checkforAutosave5.active = false;
			_Dialog1.active = false;

			CodeDoor1.SendMessage("Enter_from_Save");

			RandomCreeks.SendMessage("Lets_Start");

			ventOnCollision.SendMessage("fromSave");

			ID_CARD_1.active = false;

			INSPECT_ME1.active = false;

			Fmod_Talk1.Stop();

			// The train button is deactivated and the train gets fromSave. Its Animator then plays
			// at 100 times normal speed with the Move bool set, so any state that Move leads to
			// runs a 3-second clip in 0.03 seconds.
			TrainButton.SendMessage("DeActivate_ButtonTrain");
			myTrain.SendMessage("fromSave");
			myTrainAnimator.speed = 100;
			Take_a_peek.active = false;
			myTrainAnimator.SetBool("Move", true);

			// In slot 9 the live zombie group is replaced by its dead version. From slot 10 on,
			// both are off.
			ZombieGroup1.active = false;
			ZombieGroup1_Dead.active = true;
			SHOW_POLVO_COMBAT.active = false;
			// AI0 to AI2 are off from slot 9 on, and slot 10 adds AI4.
			AI0.active = false;
			AI1.active = false;
			AI2.active = false;

			onSanity.active = false;
			_Stinger1.active = false;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			// HideDoor_ is started in slots 9 to 12 only, after Resume_toFollow has been sent. It
			// runs up to its first yield before the next line executes.
			StartCoroutine(HideDoor_());
			setWaypoint1_1.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 4);
			ObjectiveController.SendMessage("showObjective", 4);
		}
		else if (my_saveSlot == 10)
		{
			myCulling_lv4.active = false;
			myCulling_lv5.active = false;
			ventOnCollision.active = true;
			myCulling_lv4_TRIGGERS.active = false;
			myCulling_lv5_TRIGGERS.active = false;
			myLevel4PickupFolder.active = false;
			myLevel5PickupFolder.active = false;
			OnTrigger_ChangeObjective.active = false;
			myCulling_lv3.active = true;
			myCulling_lv3_TRIGGERS.active = true;
			myLevel3PickupFolder.active = true;
			OnTrigger_ChangeObjective.active = false;
			OnTrigger_ChangeObjective2.active = false;
			LoadData();
			 currentFloor = 1;
			bigDoor1.SendMessage("fromLoadOpen");

			fpsPlayer.SendMessage("Stop_toFollow");
			posVar.x = -41.866f;
			posVar.y = -17.8719f;
			posVar.z = -53.914f;

			fpsPlayer.transform.position = posVar;

			posVar.x = 0;
			posVar.y = -1850.3f;
			posVar.z = 0;

			fpsPlayer.transform.eulerAngles = posVar;
			PlayFmod_6_13.active = false;
			Autosave1.active = false;
			Autosave2.active = false;
			Autosave3.active = false;
			Autosave4.active = false;
			Autosave5.active = false;

			fakeBigDoor3.active = false;
			brotherBigDoor3.active = true;
			OnTriggerShowRun.active = false;
			ShowWorker_Run.active = false;
			LoadLevelData(1);
			trigger1_trainOffline.active = false;
			trigger2_trainOffline.active = false;
			// TerrainE1 is switched off in slots 10 to 24. Slot 25 does not touch it.
			TerrainE1.active = false;
			onTalk0.active = false;

			Portal33_Lights.active = true;

			checkforAutosave5.active = false;
			_Dialog1.active = false;

			CodeDoor1.SendMessage("Enter_from_Save");

			RandomCreeks.SendMessage("Lets_Start");

			ventOnCollision.SendMessage("fromSave");

			ID_CARD_1.active = false;

			INSPECT_ME1.active = false;

			Fmod_Talk1.Stop();

			// From slot 10 on, the train object is switched off rather than restored as in slot 9.
			myTrain.active = false;
			Take_a_peek.active = false;

			ZombieGroup1.active = false;
			ZombieGroup1_Dead.active = false;
			SHOW_POLVO_COMBAT.active = false;
			AI0.active = false;
			AI1.active = false;
			AI2.active = false;
			AI4.active = true;
			// PA1 is off from slot 10 on, PA2 from slot 11 and PA3 from slot 14, in every later
			// branch.
			PA1.active = false;

			onSanity.active = false;


			// In slot 10 only, the two AI4 soldiers are moved to the world positions of sxp1 and
			// sxp2, after AI4 was activated above.
			AI4_Soldier1.transform.position = sxp1.transform.position;
			AI4_Soldier2.transform.position = sxp2.transform.position;

			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			_Stinger1.active = false;
			StartCoroutine(HideDoor_());
			setWaypoint1_1.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 5);
			ObjectiveController.SendMessage("showObjective", 4);
		}
		else if (my_saveSlot == 11)
		{
			myCulling_lv4.active = false;
			myCulling_lv5.active = false;
			ventOnCollision.active = true;
			myCulling_lv4_TRIGGERS.active = false;
			myCulling_lv5_TRIGGERS.active = false;
			myLevel4PickupFolder.active = false;
			myLevel5PickupFolder.active = false;
			OnTrigger_ChangeObjective.active = false;
			myCulling_lv3.active = true;
			myCulling_lv3_TRIGGERS.active = true;
			myLevel3PickupFolder.active = true;
			OnTrigger_ChangeObjective.active = false;
			OnTrigger_ChangeObjective2.active = false;
			LoadData();
			 currentFloor = 1;
			bigDoor1.SendMessage("fromLoadOpen");

			fpsPlayer.SendMessage("Stop_toFollow");
			posVar.x = -76.559f;
			posVar.y = -14.4f;
			posVar.z = -9.099f;

			fpsPlayer.transform.position = posVar;

			posVar.x = 0;
			posVar.y = -182.428f;
			posVar.z = 0;

			fpsPlayer.transform.eulerAngles = posVar;
			PlayFmod_6_13.active = false;
			Autosave1.active = false;
			Autosave2.active = false;
			Autosave3.active = false;
			Autosave4.active = false;
			Autosave5.active = false;

			fakeBigDoor3.active = false;
			brotherBigDoor3.active = true;
			OnTriggerShowRun.active = false;
			ShowWorker_Run.active = false;
			AI0.active = false;
			AI1.active = false;
			AI2.active = false;
			AI4.active = true;
			PA1.active = false;
			PA2.active = false;
			LoadLevelData(1);
			_Dialog1.active = false;
			trigger1_trainOffline.active = false;
			trigger2_trainOffline.active = false;
			TerrainE1.active = false;
			onTalk0.active = false;

			Portal33_Lights.active = true;

			checkforAutosave5.active = false;

			CodeDoor1.SendMessage("Enter_from_Save");

			RandomCreeks.SendMessage("Lets_Start");

			ventOnCollision.SendMessage("fromSave");

			ID_CARD_1.active = false;

			INSPECT_ME1.active = false;

			Fmod_Talk1.Stop();
			Take_a_peek.active = false;
			myTrain.active = false;
			// _BigDoor4 and _BigDoor5 are opened in slots 11 and 12.
			_BigDoor4.SendMessage("fromLoadOpen");
			_BigDoor5.SendMessage("fromLoadOpen");

			ZombieGroup1.active = false;
			ZombieGroup1_Dead.active = false;
			SHOW_POLVO_COMBAT.active = false;
			_Stinger1.active = false;
			onSanity.active = false;

			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			StartCoroutine(HideDoor_());
			// ClimbLadders_Event is switched off in every branch from slot 11 on.
			ClimbLadders_Event.active = false;

			// The reset is sent only when Computer_Level3 is active, because SendMessage does not
			// reach inactive objects. The same guarded reset appears in every branch from slot 11
			// on.
			if (Computer_Level3.active)
			{	//reset
				Computer_Level3.SendMessage("SetObjective_false");
			}

			setWaypoint1_1.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 6);
			ObjectiveController.SendMessage("showObjective", 5);
		}
		else if (my_saveSlot == 12)
		{
			// Every branch from slot 12 on starts by stopping _Drone1 and playing _Drone2.
			_Drone1.Stop();
			_Drone2.Play();


			myCulling_lv4.active = false;
			myCulling_lv5.active = false;
			ventOnCollision.active = true;
			myCulling_lv4_TRIGGERS.active = false;
			myCulling_lv5_TRIGGERS.active = false;
			OnTrigger_ChangeObjective.active = false;
			myLevel4PickupFolder.active = false;
			myLevel5PickupFolder.active = false;
			myCulling_lv3.active = true;
			myCulling_lv3_TRIGGERS.active = true;
			myLevel3PickupFolder.active = true;
			OnTrigger_ChangeObjective.active = false;
			OnTrigger_ChangeObjective2.active = false;
			LoadData();
			 currentFloor = 1;
			bigDoor1.SendMessage("fromLoadOpen");

			fpsPlayer.SendMessage("Stop_toFollow");
			posVar.x = -49.79118f;
			posVar.y = -17.88853f;
			posVar.z = -1.24284f;

			fpsPlayer.transform.position = posVar;

			posVar.x = 0;
			posVar.y = -1807.729f;
			posVar.z = 0;

			fpsPlayer.transform.eulerAngles = posVar;

			PA1.active = false;
			PA2.active = false;
			PlayFmod_6_13.active = false;
			Autosave1.active = false;
			Autosave2.active = false;
			Autosave3.active = false;
			Autosave4.active = false;
			Autosave5.active = false;

			fakeBigDoor3.active = false;
			brotherBigDoor3.active = true;
			OnTriggerShowRun.active = false;
			ShowWorker_Run.active = false;
			AI0.active = false;
			AI1.active = false;
			AI2.active = false;
			AI4.active = true;
			LoadLevelData(1);
			trigger1_trainOffline.active = false;
			trigger2_trainOffline.active = false;
			TerrainE1.active = false;
			onTalk0.active = false;

			Portal33_Lights.active = true;

			checkforAutosave5.active = false;

			CodeDoor1.SendMessage("Enter_from_Save");

			RandomCreeks.SendMessage("Lets_Start");

			ventOnCollision.SendMessage("fromSave");

			ID_CARD_1.active = false;

			INSPECT_ME1.active = false;

			Fmod_Talk1.Stop();

			ClimbLadders_Event.active = false;
			myTrain.active = false;
			_BigDoor4.SendMessage("fromLoadOpen");
			_BigDoor5.SendMessage("fromLoadOpen");
			_Dialog1.active = false;

			ZombieGroup1.active = false;
			ZombieGroup1_Dead.active = false;
			Portal1_Content.active = true;
			SHOW_POLVO_COMBAT.active = false;
			// DoorLab3 is enabled in slot 12 only.
			DoorLab3.SendMessage("EnableDoor");

			Take_a_peek.active = false;
			// The two lab stations are left in opposite states. ZombieLab keeps its place
			// animation, its place event and the red light on, and Bat keeps its remove and
			// take-out objects and the green light on.
			ZombieLab_Energy.active = false;
			ZombieLab_EventRemove.active = false;
			ZombieLab_TakeOut2.active = false;
			ZombieLab_LightRed.active = true;
			ZombieLab_LightGreen.active = false;
			ZombieLab_PlaceAnim.active = true;
			ZombieLab_OnEventPlace.active = true;

			// Portal19Lights is switched on here and off again further down, so it ends inactive
			// when the branch returns. Scripts on it receive OnEnable and then OnDisable during
			// this call.
			Portal19Lights.active = true;

			// All three lab lights are turned off and all four lab doors are opened through their
			// fromSave entry.
			Lab_light1.SendMessage("Light_Off");
			Lab_light2.SendMessage("Light_Off");
			Lab_light3.SendMessage("Light_Off");

			Lab_Door_to_Open1.SendMessage("OpenDoor_fromSave");
			Lab_Door_to_Open2.SendMessage("OpenDoor_fromSave");
			Lab_Door_to_Open3.SendMessage("OpenDoor_fromSave");
			Lab_Door_to_Open4.SendMessage("OpenDoor_fromSave");

			Bat_EventPlace.active = false;
			Bat_PlaceAnim.active = false;
			Bat_onRemove.active = true;
			Bat_TakeOut2.active = true;
			Bat_Red.active = false;
			Bat_Green.active = true;

			_Stinger1.active = false;
			Portal19Lights.active = false;
			
			SHOW_POLVO_COMBAT.active = false;
			// goDown_Button receives Power_Online in slot 12 only.
			goDown_Button.SendMessage("Power_Online");
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			StartCoroutine(HideDoor_());
			onSanity.active = false;

			if (Computer_Level3.active)
			{	//reset
				Computer_Level3.SendMessage("SetObjective_false");
			}
			setWaypoint1_1.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 6);
			ObjectiveController.SendMessage("showObjective", 5);
		}
		else if (my_saveSlot == 13)
		{
			_Drone1.Stop();
			_Drone2.Play();


			// Second floor: lv3 and lv5 culling and triggers go off and lv4 comes on.
			// myLevel3PickupFolder is not touched in slots 13 to 18, so it keeps the state it had
			// before this call.
			myCulling_lv3.active = false;
			myCulling_lv5.active = false;
			TerrainE1.active = false;
			myCulling_lv5_TRIGGERS.active = false;
			myCulling_lv3_TRIGGERS.active = false;

			OnTrigger_ChangeObjective.active = false;
			myLevel4PickupFolder.active = true;
			myLevel5PickupFolder.active = false;
			OnTrigger_ChangeObjective.active = false;
			OnTrigger_ChangeObjective2.active = false;

			myCulling_lv4.active = true;
			myCulling_lv4_TRIGGERS.active = true;
			myLevel4PickupFolder.active = true;
			LoadData();

			bigDoor1.SendMessage("fromLoadOpen");

			fpsPlayer.SendMessage("Stop_toFollow");
			posVar.x = -66.63f;
			posVar.y = -30.24f;
			posVar.z = 6.82f;

			fpsPlayer.transform.position = posVar;
			PA1.active = false;
			PA2.active = false;

			posVar.x = 0;
			posVar.y = -1993f;
			posVar.z = 0;

			fpsPlayer.transform.eulerAngles = posVar;
			 // currentFloor becomes 2, matching the LoadLevelData(2) call below, in slots 13 to
			 // 18.
			 currentFloor = 2;
			RandomCreeks.SendMessage("Lets_Start");
			LoadLevelData(2);
			OnTriggerShowRun.active = false;
			ShowWorker_Run.active = false;

			Take_a_peek.active = false;

			SHOW_POLVO_COMBAT.active = false;

			// Portal1_Content is on in slots 13 to 16 and off in 17 and 18, and in all of them Up
			// is off and Dn is on.
			Portal1_Content.active = true;
			Portal1_ContentUp.active = false;
			Portal1_ContentDn.active = true;

			_Stinger1.active = false;
			_Dialog1.active = false;
			onSanity.active = false;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			if (Computer_Level3.active)
			{	//reset
				Computer_Level3.SendMessage("SetObjective_false");
			}

			ClimbLadders_Event.active = false;

			setWaypoint1_1.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 8);
			ObjectiveController.SendMessage("showObjective", 5);
		}
		else if (my_saveSlot == 14)
		{
			_Drone1.Stop();
			_Drone2.Play();


			myCulling_lv3.active = false;
			myCulling_lv5.active = false;
			TerrainE1.active = false;
			myCulling_lv5_TRIGGERS.active = false;
			myCulling_lv3_TRIGGERS.active = false;
			OnTrigger_ChangeObjective.active = false;
			myLevel4PickupFolder.active = true;
			myLevel5PickupFolder.active = false;
			OnTrigger_ChangeObjective.active = false;
			OnTrigger_ChangeObjective2.active = false;

			myCulling_lv4.active = true;
			myCulling_lv4_TRIGGERS.active = true;
			myLevel4PickupFolder.active = true;
			LoadData();


			// Slots 14 to 24 send neither fromLoadOpen to bigDoor1 nor Lets_Start to RandomCreeks.
			// Slot 13 is the last second-floor branch that sends both.
			fpsPlayer.SendMessage("Stop_toFollow");
			posVar.x = -63.1f;
			posVar.y = -28.33f;
			posVar.z = -35.4f;

			fpsPlayer.transform.position = posVar;

			posVar.x = 0;
			posVar.y = -1862f;
			posVar.z = 0;

			fpsPlayer.transform.eulerAngles = posVar;
			 currentFloor = 2;
			LoadLevelData(2);

			PA1.active = false;
			PA2.active = false;
			PA3.active = false;
			Take_a_peek.active = false;

			OnTriggerShowRun.active = false;
			ShowWorker_Run.active = false;

			// KeyCode_L4 and Lever_L4 are restored in slots 14 to 18.
			KeyCode_L4.SendMessage("Enter_from_Save");

			Lever_L4.SendMessage("fromSave");
			// Nicole_1 is off from slot 14, and Nicole_2 from slot 16, through slot 18.
			Nicole_1.active = false;

			// ElectricShock is switched off in slots 14 to 22 and in 24. Slots 23 and 25 do not
			// touch it.
			ElectricShock.active = false;

			Portal1_Content.active = true;
			Portal1_ContentUp.active = false;
			Portal1_ContentDn.active = true;

			_Stinger1.active = false;

			SHOW_POLVO_COMBAT.active = false;

			ClimbLadders_Event.active = false;

			// From slot 14 on, every branch hides both typing workers and Worker_Typing and shows
			// Worker_Sit_Dead.
			HideTyping_guy1.active = false;
			HideTyping_guy2.active = false;
			Worker_Typing.active = false;
			_Dialog1.active = false;
			Worker_Sit_Dead.active = true;
			if (Computer_Level3.active)
			{	//reset
				Computer_Level3.SendMessage("SetObjective_false");
			}

			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			setWaypoint1_1.active = false;
			onSanity.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 9);
			ObjectiveController.SendMessage("showObjective", 5);
		}
		else if (my_saveSlot == 15)
		{
			_Drone1.Stop();
			_Drone2.Play();


			myCulling_lv3.active = false;
			myCulling_lv5.active = false;
			TerrainE1.active = false;
			myCulling_lv5_TRIGGERS.active = false;
			myCulling_lv3_TRIGGERS.active = false;

			myLevel4PickupFolder.active = true;
			myLevel5PickupFolder.active = false;
			OnTrigger_ChangeObjective.active = false;
			OnTrigger_ChangeObjective2.active = false;

			myCulling_lv4.active = true;
			myCulling_lv4_TRIGGERS.active = true;
			myLevel4PickupFolder.active = true;
			OnTrigger_ChangeObjective.active = false;
			LoadData();


			fpsPlayer.SendMessage("Stop_toFollow");
			posVar.x = -101.9299f;
			posVar.y = -30.3979f;
			posVar.z = -17.95751f;

			fpsPlayer.transform.position = posVar;

			posVar.x = 0;
			posVar.y = -1899.4f;
			posVar.z = 0;

			fpsPlayer.transform.eulerAngles = posVar;
			 currentFloor = 2;
			LoadLevelData(2);
			ElectricShock.active = false;
			// PA_All_Units is switched off in slots 15 to 18.
			PA_All_Units.active = false;

			// AI0_Enable and AI1_Enable are switched off in slot 15 only.
			AI0_Enable.active = false;
			AI1_Enable.active = false;

			KeyCode_L4.SendMessage("Enter_from_Save");

			Lever_L4.SendMessage("fromSave");
			Nicole_1.active = false;

			PA1.active = false;
			PA2.active = false;
			PA3.active = false;

			Take_a_peek.active = false;

			OnTriggerShowRun.active = false;
			ShowWorker_Run.active = false;

			Portal1_Content.active = true;
			Portal1_ContentUp.active = false;
			Portal1_ContentDn.active = true;
			_Stinger1.active = false;
			if (Computer_Level3.active)
			{	//reset
				Computer_Level3.SendMessage("SetObjective_false");
			}
			HideTyping_guy1.active = false;
			HideTyping_guy2.active = false;
			Worker_Typing.active = false;
			Worker_Sit_Dead.active = true;
			// Worker_Run_Tunnels is switched off in every branch from slot 15 on.
			Worker_Run_Tunnels.active = false;

			SHOW_POLVO_COMBAT.active = false;

			ClimbLadders_Event.active = false;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			_Dialog1.active = false;
			setWaypoint1_1.active = false;
			onSanity.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 10);
			ObjectiveController.SendMessage("showObjective", 5);
		}
		else if (my_saveSlot == 16)
		{
			_Drone1.Stop();
			_Drone2.Play();


			myCulling_lv3.active = false;
			myCulling_lv5.active = false;
			TerrainE1.active = false;
			myCulling_lv5_TRIGGERS.active = false;
			myCulling_lv3_TRIGGERS.active = false;

			myLevel4PickupFolder.active = true;
			myLevel5PickupFolder.active = false;
			OnTrigger_ChangeObjective.active = false;

			myCulling_lv4.active = true;
			myCulling_lv4_TRIGGERS.active = true;
			myLevel4PickupFolder.active = true;
			OnTrigger_ChangeObjective.active = false;
			OnTrigger_ChangeObjective2.active = false;
			LoadData();


			fpsPlayer.SendMessage("Stop_toFollow");
			PA1.active = false;
			PA2.active = false;
			PA3.active = false;

			posVar.x = -139.4565f;
			posVar.y = -30.31193f;
			posVar.z = -17.21318f;

			fpsPlayer.transform.position = posVar;

			posVar.x = 0;
			posVar.y = -1897.2f;
			posVar.z = 0;

			fpsPlayer.transform.eulerAngles = posVar;
			 currentFloor = 2;
			LoadLevelData(2);
			ElectricShock.active = false;
			// Door9_Off receives EnableDoor in slots 16 to 18.
			Door9_Off.SendMessage("EnableDoor");
			PA_All_Units.active = false;
			Take_a_peek.active = false;

			OnTriggerShowRun.active = false;
			ShowWorker_Run.active = false;

			KeyCode_L4.SendMessage("Enter_from_Save");

			Lever_L4.SendMessage("fromSave");
			Nicole_1.active = false;
			Nicole_2.active = false;

			Portal1_Content.active = true;
			Portal1_ContentUp.active = false;
			Portal1_ContentDn.active = true;
			_Stinger1.active = false;

			SHOW_POLVO_COMBAT.active = false;

			Worker_Run_Tunnels.active = false;

			HideTyping_guy1.active = false;
			HideTyping_guy2.active = false;
			Worker_Typing.active = false;
			Worker_Sit_Dead.active = true;
			_Dialog1.active = false;
			onSanity.active = false;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			if (Computer_Level3.active)
			{	//reset
				Computer_Level3.SendMessage("SetObjective_false");
			}

			ClimbLadders_Event.active = false;

			setWaypoint1_1.active = false;
			// In slot 16 only, porta6 is disabled and Portal5 switched off.
			porta6.SendMessage("DisableDoor");
			Portal5.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 11);
			ObjectiveController.SendMessage("showObjective", 5);
		}
		else if (my_saveSlot == 17)
		{
			_Drone1.Stop();
			_Drone2.Play();


			myCulling_lv3.active = false;
			myCulling_lv5.active = false;
			TerrainE1.active = false;
			myCulling_lv5_TRIGGERS.active = false;
			myCulling_lv3_TRIGGERS.active = false;
			OnTrigger_ChangeObjective.active = false;
			myLevel4PickupFolder.active = true;
			myLevel5PickupFolder.active = false;
			PA1.active = false;
			PA2.active = false;
			PA3.active = false;
			myCulling_lv4.active = true;
			myCulling_lv4_TRIGGERS.active = true;
			myLevel4PickupFolder.active = true;
			OnTrigger_ChangeObjective.active = false;
			OnTrigger_ChangeObjective2.active = false;
			LoadData();


			fpsPlayer.SendMessage("Stop_toFollow");
			ElectricShock.active = false;

			posVar.x = -219.958f;
			posVar.y = -34.986f;
			posVar.z = -32.702f;

			fpsPlayer.transform.position = posVar;

			posVar.x = 0;
			posVar.y = -1823.2f;
			posVar.z = 0;

			fpsPlayer.transform.eulerAngles = posVar;
			 currentFloor = 2;
			LoadLevelData(2);

			// FallingGuy_17 is enabled in slot 17 only.
			FallingGuy_17.active = true;

			Door9_Off.SendMessage("EnableDoor");
			PA_All_Units.active = false;
			Take_a_peek.active = false;

			OnTriggerShowRun.active = false;
			ShowWorker_Run.active = false;

			KeyCode_L4.SendMessage("Enter_from_Save");

			Lever_L4.SendMessage("fromSave");
			Nicole_1.active = false;
			Nicole_2.active = false;

			Portal1_Content.active = false;
			Portal1_ContentUp.active = false;
			Portal1_ContentDn.active = true;
			_Stinger1.active = false;
			Worker_Run_Tunnels.active = false;

			HideTyping_guy1.active = false;
			HideTyping_guy2.active = false;
			Worker_Typing.active = false;
			Worker_Sit_Dead.active = true;
			SHOW_POLVO_COMBAT.active = false;
			_Dialog1.active = false;
			if (Computer_Level3.active)
			{	//reset
				Computer_Level3.SendMessage("SetObjective_false");
			}

			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			ClimbLadders_Event.active = false;

			setWaypoint1_1.active = false;
			onSanity.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 12);
			ObjectiveController.SendMessage("showObjective", 5);
		}
		else if (my_saveSlot == 18)
		{
			_Drone1.Stop();
			_Drone2.Play();


			myCulling_lv3.active = false;
			myCulling_lv5.active = false;
			TerrainE1.active = false;
			myCulling_lv5_TRIGGERS.active = false;
			myCulling_lv3_TRIGGERS.active = false;
			OnTrigger_ChangeObjective.active = false;
			myLevel4PickupFolder.active = true;
			myLevel5PickupFolder.active = false;
			PA1.active = false;
			PA2.active = false;
			PA3.active = false;
			ElectricShock.active = false;


			myCulling_lv4.active = true;
			myCulling_lv4_TRIGGERS.active = true;
			myLevel4PickupFolder.active = true;
			OnTrigger_ChangeObjective.active = false;
			OnTrigger_ChangeObjective2.active = false;
			LoadData();


			fpsPlayer.SendMessage("Stop_toFollow");
			posVar.x = -228.3632f;
			posVar.y = -34.7722f;
			posVar.z = -17.1983f;

			fpsPlayer.transform.position = posVar;

			posVar.x = 0;
			posVar.y = -1834f;
			posVar.z = 0;

			fpsPlayer.transform.eulerAngles = posVar;
			 currentFloor = 2;
			LoadLevelData(2);

			Take_a_peek.active = false;
			Door9_Off.SendMessage("EnableDoor");
			PA_All_Units.active = false;

			OnTriggerShowRun.active = false;
			ShowWorker_Run.active = false;

			KeyCode_L4.SendMessage("Enter_from_Save");

			Lever_L4.SendMessage("fromSave");
			Nicole_1.active = false;
			Nicole_2.active = false;

			Portal1_Content.active = false;
			Portal1_ContentUp.active = false;
			Portal1_ContentDn.active = true;

			// Slot 18 restores the console room: it switches Portal24_Lights on, unlocks the
			// console's door and swaps its first UI for the second.
			Portal24_Lights.active = true;



			ComputerConsole.SendMessage("UnlockDoor");

			ComputerConsoleUI1.active = false;
			ComputerConsoleUI2.active = true;
			_Stinger1.active = false;
			Worker_Run_Tunnels.active = false;
			HideTyping_guy1.active = false;
			HideTyping_guy2.active = false;
			Worker_Typing.active = false;
			Worker_Sit_Dead.active = true;
			ClimbLadders_Event.active = false;


			// Switch_to_Heightmap receives fromSave in slot 18 only.
			Switch_to_Heightmap.SendMessage("fromSave");

			Amber1_Radio.active = false;
			_Stinger1.active = false;
			_Dialog1.active = false;
			// _Dialog2 is switched off in every branch from slot 18 on.
			_Dialog2.active = false;
			SHOW_POLVO_COMBAT.active = false;


			if (Computer_Level3.active)
			{	//reset
				Computer_Level3.SendMessage("SetObjective_false");
			}

			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			setWaypoint1_1.active = false;
			onSanity.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 13);
			ObjectiveController.SendMessage("showObjective", 5);
		}
		else if (my_saveSlot == 19)
		{
			_Drone1.Stop();
			_Drone2.Play();


			// Third floor: lv3 and lv4 culling and triggers go off and lv5 comes on. Unlike the
			// second-floor branches, slots 19 to 24 switch myLevel3PickupFolder on alongside lv5's
			// folder and turn lv4's off.
			TerrainE1.active = false;
			myCulling_lv3.active = false;
			myCulling_lv4.active = false;
			PA1.active = false;
			PA2.active = false;
			PA3.active = false;
			myCulling_lv3_TRIGGERS.active = false;
			myCulling_lv4_TRIGGERS.active = false;
			// OnTrigger_ChangeObjective3 is switched off in slots 19 to 25.
			OnTrigger_ChangeObjective3.active = false;
			myLevel3PickupFolder.active = true;
			myLevel4PickupFolder.active = false;
			OnTrigger_ChangeObjective.active = false;
			OnTrigger_ChangeObjective2.active = false;

			myCulling_lv5.active = true;
			myCulling_lv5_TRIGGERS.active = true;
			myLevel5PickupFolder.active = true;

			ElectricShock.active = false;

			LoadData();


			fpsPlayer.SendMessage("Stop_toFollow");
			posVar.x = -134.0724f;
			posVar.y = -50.81f;
			posVar.z = 69.36343f;

			fpsPlayer.transform.position = posVar;
			Take_a_peek.active = false;
			OnTriggerShowRun.active = false;
			ShowWorker_Run.active = false;

			posVar.x = 0;
			posVar.y = -2074f;
			posVar.z = 0;

			fpsPlayer.transform.eulerAngles = posVar;
			 // currentFloor becomes 3 before LoadLevelData(3) in slots 19 to 24.
			 currentFloor = 3;
			LoadLevelData(3);

			ClimbLadders_Event.active = false;
			Worker_Run_Tunnels.active = false;
			HideTyping_guy1.active = false;
			HideTyping_guy2.active = false;
			Worker_Typing.active = false;
			Worker_Sit_Dead.active = true;

			// Sent to myPlayer, not fpsPlayer, in every branch from slot 19 on, and always before
			// Resume_toFollow except in slot 25, where it comes just before it.
			myPlayer.SendMessage("Pickup_Vial_from_Save");

			_Stinger1.active = false;
			SHOW_POLVO_COMBAT.active = false;
			if (Computer_Level3.active)
			{	//reset
				Computer_Level3.SendMessage("SetObjective_false");
			}
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			_Dialog1.active = false;
			_Dialog2.active = false;
			onSanity.active = false;

			setWaypoint1_1.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 15);
			ObjectiveController.SendMessage("showObjective", 7);
		}
		else if (my_saveSlot == 20)
		{

			_Drone1.Stop();
			_Drone2.Play();

			TerrainE1.active = false;
			_Stinger1.active = false;
			myCulling_lv3.active = false;
			myCulling_lv4.active = false;
			OnTrigger_ChangeObjective.active = false;
			OnTrigger_ChangeObjective2.active = false;
			myCulling_lv3_TRIGGERS.active = false;
			myCulling_lv4_TRIGGERS.active = false;
			PA1.active = false;
			PA2.active = false;
			PA3.active = false;
			myLevel3PickupFolder.active = true;
			myLevel4PickupFolder.active = false;
			OnTrigger_ChangeObjective3.active = false;
			myCulling_lv5.active = true;
			myCulling_lv5_TRIGGERS.active = true;
			myLevel5PickupFolder.active = true;

			ElectricShock.active = false;

			LoadData();
			// AIL5 is enabled in slot 20 only, right after LoadData.
			AIL5.active = true;

			fpsPlayer.SendMessage("Stop_toFollow");
			posVar.x = -137.7655f;
			posVar.y = -45.995f;
			posVar.z = 110.6947f;

			fpsPlayer.transform.position = posVar;
			Take_a_peek.active = false;
			OnTriggerShowRun.active = false;
			ShowWorker_Run.active = false;

			posVar.x = 0;
			posVar.y = -1864.8f;
			posVar.z = 0;

			fpsPlayer.transform.eulerAngles = posVar;
			 currentFloor = 3;
			LoadLevelData(3);
			// Amber2_Radio and both quake objects are switched off in slots 20 to 24.
			Amber2_Radio.active = false;
			_Quake1.active = false;
			_Quake2.active = false;

			_Stinger1.active = false;
			Worker_Run_Tunnels.active = false;
			HideTyping_guy1.active = false;
			HideTyping_guy2.active = false;
			Worker_Typing.active = false;
			Worker_Sit_Dead.active = true;
			SHOW_POLVO_COMBAT.active = false;
			_Dialog1.active = false;
			_Dialog2.active = false;
			if (Computer_Level3.active)
			{	//reset
				Computer_Level3.SendMessage("SetObjective_false");
			}
			myPlayer.SendMessage("Pickup_Vial_from_Save");

			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			ClimbLadders_Event.active = false;
			// Earthquake_Comment is switched off in slots 20 to 25.
			Earthquake_Comment.active = false;
			setWaypoint1_1.active = false;
			onSanity.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 16);
			ObjectiveController.SendMessage("showObjective", 7);
		}
		else if (my_saveSlot == 21)
		{

			_Drone1.Stop();
			_Drone2.Play();

			TerrainE1.active = false;
			myCulling_lv3.active = false;
			myCulling_lv4.active = false;
			OnTrigger_ChangeObjective.active = false;
			OnTrigger_ChangeObjective2.active = false;
			myCulling_lv3_TRIGGERS.active = false;
			myCulling_lv4_TRIGGERS.active = false;

			OnTrigger_ChangeObjective3.active = false;
			myLevel3PickupFolder.active = true;
			myLevel4PickupFolder.active = false;
			PA1.active = false;
			PA2.active = false;
			PA3.active = false;
			myCulling_lv5.active = true;
			myCulling_lv5_TRIGGERS.active = true;
			myLevel5PickupFolder.active = true;

			ElectricShock.active = false;
			LoadData();


			fpsPlayer.SendMessage("Stop_toFollow");
			posVar.x = -134.3165f;
			posVar.y = -48.899f;
			posVar.z = 145.9217f;

			fpsPlayer.transform.position = posVar;
			Take_a_peek.active = false;
			OnTriggerShowRun.active = false;
			ShowWorker_Run.active = false;

			posVar.x = 0;
			posVar.y = -2070.502f;
			posVar.z = 0;

			fpsPlayer.transform.eulerAngles = posVar;
			 currentFloor = 3;
			LoadLevelData(3);

			Amber2_Radio.active = false;
			_Quake1.active = false;
			_Quake2.active = false;
			_Stinger1.active = false;
			_Stinger1.active = false;

			Worker_Run_Tunnels.active = false;
			HideTyping_guy1.active = false;
			HideTyping_guy2.active = false;
			Worker_Typing.active = false;
			Worker_Sit_Dead.active = true;
			SHOW_POLVO_COMBAT.active = false;
			_Dialog1.active = false;
			_Dialog2.active = false;
			onSanity.active = false;

			if (Computer_Level3.active)
			{	//reset
				Computer_Level3.SendMessage("SetObjective_false");
			}

			myPlayer.SendMessage("Pickup_Vial_from_Save");

			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			ClimbLadders_Event.active = false;
			Earthquake_Comment.active = false;
			setWaypoint1_1.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 17);
			ObjectiveController.SendMessage("showObjective", 9);
		}


		else if (my_saveSlot == 22)
		{


			_Drone1.Stop();
			_Drone2.Play();


			// From slot 22 on, DeadWorkerTrigger replaces JumpWorkerTrigger, slot 25 included.
			JumpWorkerTrigger.active = false;
			DeadWorkerTrigger.active = true;

			TerrainE1.active = false;
			myCulling_lv3.active = false;
			myCulling_lv4.active = false;
			OnTrigger_ChangeObjective3.active = false;
			myCulling_lv3_TRIGGERS.active = false;
			myCulling_lv4_TRIGGERS.active = false;
			PA1.active = false;
			PA2.active = false;
			PA3.active = false;
			myLevel3PickupFolder.active = true;
			myLevel4PickupFolder.active = false;
			OnTrigger_ChangeObjective.active = false;
			OnTrigger_ChangeObjective2.active = false;

			myCulling_lv5.active = true;
			myCulling_lv5_TRIGGERS.active = true;
			myLevel5PickupFolder.active = true;

			ElectricShock.active = false;


			LoadData();


			fpsPlayer.SendMessage("Stop_toFollow");
			posVar.x = -79.15f;
			posVar.y = -46.29f;
			posVar.z = 185.32f;

			fpsPlayer.transform.position = posVar;
			Take_a_peek.active = false;
			OnTriggerShowRun.active = false;
			ShowWorker_Run.active = false;

			posVar.x = 0;
			// The yaw -360.814 equals -360.814 + 720 = 359.186 degrees, which is the value
			// eulerAngles reads back.
			posVar.y = -360.814f;
			posVar.z = 0;

			fpsPlayer.transform.eulerAngles = posVar;
			 currentFloor = 3;
			LoadLevelData(3);
			Amber2_Radio.active = false;
			_Quake1.active = false;
			_Quake2.active = false;
			_Stinger1.active = false;
			ClimbLadders_Event.active = false;

			_Stinger1.active = false;
			Worker_Run_Tunnels.active = false;
			HideTyping_guy1.active = false;
			HideTyping_guy2.active = false;
			Worker_Typing.active = false;
			Worker_Sit_Dead.active = true;
			_Dialog1.active = false;
			_Dialog2.active = false;
			onSanity.active = false;
			SHOW_POLVO_COMBAT.active = false;

			Earthquake_Comment.active = false;
			myPlayer.SendMessage("Pickup_Vial_from_Save");
			if (Computer_Level3.active)
			{	//reset
				Computer_Level3.SendMessage("SetObjective_false");
			}

			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);


			setWaypoint1_1.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 19);
			ObjectiveController.SendMessage("showObjective", 9);
		}

		else if (my_saveSlot == 23)
		{

			_Drone1.Stop();
			_Drone2.Play();


			TerrainE1.active = false;
			myCulling_lv3.active = false;
			myCulling_lv4.active = false;
			OnTrigger_ChangeObjective.active = false;
			OnTrigger_ChangeObjective2.active = false;
			myCulling_lv3_TRIGGERS.active = false;
			myCulling_lv4_TRIGGERS.active = false;
			OnTrigger_ChangeObjective3.active = false;
			myLevel3PickupFolder.active = true;
			myLevel4PickupFolder.active = false;
			PA1.active = false;
			PA2.active = false;
			PA3.active = false;
			myCulling_lv5.active = true;
			myCulling_lv5_TRIGGERS.active = true;
			myLevel5PickupFolder.active = true;


			LoadData();


			fpsPlayer.SendMessage("Stop_toFollow");
			JumpWorkerTrigger.active = false;
			DeadWorkerTrigger.active = true;


			// _onShock2 replaces _onShock1 in slots 23 to 25.
			_onShock1.active = false;
			_onShock2.active = true;

			Take_a_peek.active = false;
			OnTriggerShowRun.active = false;
			ShowWorker_Run.active = false;

			posVar.x = -85.28123f;
			posVar.y = -48.1194f;
			posVar.z = 242.1296f;

			fpsPlayer.transform.position = posVar;
			// vent_Velledex is switched on here and off again further down, where vent_Velledex1
			// replaces it.
			vent_Velledex.active = true;

			posVar.x = 0;
			posVar.y = -2046.214f;
			posVar.z = 0;

			fpsPlayer.transform.eulerAngles = posVar;
			 currentFloor = 3;
			LoadLevelData(3);
			Amber2_Radio.active = false;
			_Quake1.active = false;
			_Quake2.active = false;


			_Dialog1.active = false;

			// localPosition returns a copy of the struct, so y is changed on the copy and the
			// whole vector written back. x and z keep their values and only the height becomes
			// -30.42 in the parent's space, in slots 23 and 24.
			Vector3 tempPosition = theWater.transform.localPosition;
			tempPosition.y = -30.42f;
			theWater.transform.localPosition = tempPosition;

			// PIPE1_ and PIPE2_ receive fromSave in slots 23 and 24.
			PIPE1_.SendMessage("fromSave");
			PIPE2_.SendMessage("fromSave");

			ClimbLadders_Event.active = false;

			myPlayer.SendMessage("Pickup_Vial_from_Save");

			vent_Velledex.active = false;
			vent_Velledex1.active = true;
			Worker_Run_Tunnels.active = false;
			HideTyping_guy1.active = false;
			HideTyping_guy2.active = false;
			Worker_Typing.active = false;
			Worker_Sit_Dead.active = true;
			// Plays the clip state named "Take 001" at 30 times its normal speed, so a 1.5-second
			// take lasts 0.05 seconds. This happens in slots 23 and 24, right after vent_Velledex1
			// is enabled.
			vent_Velledex1A["Take 001"].speed = 30;

			_Stinger1.active = false;
			_Dialog2.active = false;

			onSanity.active = false;
			SHOW_POLVO_COMBAT.active = false;
			Earthquake_Comment.active = false;

			if (Computer_Level3.active)
			{	//reset
				Computer_Level3.SendMessage("SetObjective_false");
			}
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

			setWaypoint1_1.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 19);
			ObjectiveController.SendMessage("showObjective", 9);
		}
		else if (my_saveSlot == 24)
		{

			_Drone1.Stop();
			_Drone2.Play();

			// Slot 24 sets currentFloor to 3 before LoadData, while slots 19 to 23 set it only
			// after the teleport. Both orders reach LoadLevelData(3) with floor 3.
			currentFloor = 3;
			currentSaveID = 24;
			TerrainE1.active = false;
			myCulling_lv4.active = false;
			OnTrigger_ChangeObjective.active = false;
			OnTrigger_ChangeObjective2.active = false;
			myCulling_lv3_TRIGGERS.active = false;
			myCulling_lv4_TRIGGERS.active = false;
			PA1.active = false;
			PA2.active = false;
			PA3.active = false;
			myLevel3PickupFolder.active = true;
			myLevel4PickupFolder.active = false;
			OnTrigger_ChangeObjective3.active = false;
			myCulling_lv5.active = true;
			myCulling_lv5_TRIGGERS.active = true;
			myLevel5PickupFolder.active = true;

			_onShock1.active = false;
			_onShock2.active = true;

			LoadData();


			fpsPlayer.SendMessage("Stop_toFollow");
			posVar.x = -24.85584f;
			posVar.y = -44.14949f;
			posVar.z = 227.0884f;

			fpsPlayer.transform.position = posVar;
			// As in slot 23, this object is switched off again further down, where vent_Velledex1
			// replaces it.
			vent_Velledex.active = true;
			OnTriggerShowRun.active = false;
			ShowWorker_Run.active = false;

			posVar.x = 0;
			posVar.y = -1809.114f;
			posVar.z = 0;

			fpsPlayer.transform.eulerAngles = posVar;
			 currentFloor = 3;
			LoadLevelData(3);
			Amber2_Radio.active = false;
			_Quake1.active = false;
			_Quake2.active = false;

			Take_a_peek.active = false;
			_Dialog1.active = false;

			Vector3 tempPosition = theWater.transform.localPosition;
			tempPosition.y = -30.42f;
			theWater.transform.localPosition = tempPosition;

			JumpWorkerTrigger.active = false;
			DeadWorkerTrigger.active = true;
			PIPE1_.SendMessage("fromSave");
			PIPE2_.SendMessage("fromSave");

			ClimbLadders_Event.active = false;
			Worker_Run_Tunnels.active = false;
			HideTyping_guy1.active = false;
			HideTyping_guy2.active = false;
			Worker_Typing.active = false;
			Worker_Sit_Dead.active = true;
			vent_Velledex.active = false;
			vent_Velledex1.active = true;
			vent_Velledex1A["Take 001"].speed = 30;
			_Stinger1.active = false;

			SHOW_POLVO_COMBAT.active = false;
			// Activated before the fromSave message below, the same activate-then-message order
			// used for ventOnCollision.
			Vent19_onCollision.active = true;

			Portal19_Lights.active = true;

			// PinHeadScare receives fromSave in slots 24 and 25.
			PinHeadScare.SendMessage("fromSave");

			Vent19_onCollision.SendMessage("fromSave");

			myPlayer.SendMessage("Pickup_Vial_from_Save");
			if (Computer_Level3.active)
			{	//reset
				Computer_Level3.SendMessage("SetObjective_false");
			}
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			_Dialog2.active = false;
			onSanity.active = false;
			setWaypoint1_1.active = false;
			Earthquake_Comment.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 19);
			ObjectiveController.SendMessage("showObjective", 9);
		}
		else if (my_saveSlot == 25)
		{

			_Drone1.Stop();
			_Drone2.Play();

			// Slot 25 returns to the first floor. currentSaveID is 6 from here until it is set
			// back to 25 near the end of the branch, so LoadData and ElevatorTravel both run while
			// it reads 6.
			ButtonElevatorUp.SendMessage("fromSave");
			currentFloor = 1;
			currentSaveID = 6;
			myCulling_lv4.active = false;
			myCulling_lv5.active = false;
			ventOnCollision.active = true;
			myCulling_lv4_TRIGGERS.active = false;
			myCulling_lv5_TRIGGERS.active = false;
			PA1.active = false;
			PA2.active = false;
			PA3.active = false;
			myLevel4PickupFolder.active = false;
			myLevel5PickupFolder.active = false;
			OnTrigger_ChangeObjective3.active = false;
			myCulling_lv3.active = true;
			myCulling_lv3_TRIGGERS.active = true;
			myLevel3PickupFolder.active = true;
			_onShock1.active = false;
			_onShock2.active = true;
			OnTrigger_ChangeObjective.active = false;
			OnTrigger_ChangeObjective2.active = false;
			LoadData();
			 currentFloor = 1;
			bigDoor1.SendMessage("fromLoadOpen");

			fpsPlayer.SendMessage("Stop_toFollow");
			JumpWorkerTrigger.active = false;
			DeadWorkerTrigger.active = true;

			// ElevatorTravel runs after Stop_toFollow and before the teleport, and it appears in
			// slot 25 only.
			ElevatorTravel();

			OnTriggerShowRun.active = false;
			ShowWorker_Run.active = false;
			Take_a_peek.active = false;

			posVar.x = 49.52797f;
			posVar.y = -17.98217f;
			posVar.z = -93.56718f;

			fpsPlayer.transform.position = posVar;

			posVar.x = 0;
			posVar.y = -1875.658f;
			posVar.z = 0;

			fpsPlayer.transform.eulerAngles = posVar;

			_Dialog1.active = false;

			PlayFmod_6_13.active = false;
			Autosave1.active = false;
			Autosave2.active = false;
			Autosave3.active = false;
			Autosave4.active = false;
			Autosave5.active = false;

			fakeBigDoor3.active = false;
			brotherBigDoor3.active = true;
			LoadLevelData(1);
			onTalk0.active = false;

			Portal33_Lights.active = true;

			checkforAutosave5.active = false;

			CodeDoor1.SendMessage("Enter_from_Save");

			RandomCreeks.SendMessage("Lets_Start");

			ventOnCollision.SendMessage("fromSave");

			ID_CARD_1.active = false;

			INSPECT_ME1.active = false;

			Fmod_Talk1.Stop();
			 currentFloor = 1;
			// Restores the requested slot number before the tail runs.
			currentSaveID = 25;
			_Dialog2.active = false;
			trigger1_trainOffline.active = false;
			trigger2_trainOffline.active = false;
			myTrain.active = false;
			_Stinger1.active = false;


			Worker_Run_Tunnels.active = false;
			HideTyping_guy1.active = false;
			HideTyping_guy2.active = false;
			Worker_Typing.active = false;
			Worker_Sit_Dead.active = true;
			ClimbLadders_Event.active = false;
			SHOW_POLVO_COMBAT.active = false;
			// goDownSubTrigger is switched on in slot 25 only.
			goDownSubTrigger.active = true;

			myPlayer.SendMessage("Pickup_Vial_from_Save");

			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

			if (Computer_Level3.active)
			{	//reset
				Computer_Level3.SendMessage("SetObjective_false");
			}

			PinHeadScare.SendMessage("fromSave");
			setWaypoint1_1.active = false;
			Earthquake_Comment.active = false;
			onSanity.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 20);
			ObjectiveController.SendMessage("showObjective", 10);
		}

		// Everything below runs for every slot, whether or not a branch matched.
		Debug.Log(idSlot);

		// The workbench index is 16 more than the save file number: slot 2 (Velledex_1) sends 17,
		// slot 11 (Velledex_5) sends 21 and slot 25 (Velledex_12) sends 28. Slots without a save
		// file send no weapon message.
		if (idSlot == 2) { Debug.Log("Loading velledex 17"); WorkBench_Save.SendMessage("LoadWeapons_Velledex", 17); }
		if (idSlot == 4) { Debug.Log("Loading velledex 17"); WorkBench_Save.SendMessage("LoadWeapons_Velledex", 18); }
		if (idSlot == 7) { Debug.Log("Loading velledex 17"); WorkBench_Save.SendMessage("LoadWeapons_Velledex", 19); }
		if (idSlot == 9) { Debug.Log("Loading velledex 17"); WorkBench_Save.SendMessage("LoadWeapons_Velledex", 20); }
		if (idSlot == 11) { Debug.Log("Loading velledex 21"); WorkBench_Save.SendMessage("LoadWeapons_Velledex", 21); }
		if (idSlot == 13) { Debug.Log("Loading velledex 22"); WorkBench_Save.SendMessage("LoadWeapons_Velledex", 22); }
		if (idSlot == 15) { Debug.Log("Loading velledex 22"); WorkBench_Save.SendMessage("LoadWeapons_Velledex", 23); }
		if (idSlot == 17) { Debug.Log("Loading velledex 22"); WorkBench_Save.SendMessage("LoadWeapons_Velledex", 24); }
		if (idSlot == 19) { Debug.Log("Loading velledex 25"); WorkBench_Save.SendMessage("LoadWeapons_Velledex", 25); }
		if (idSlot == 21) { Debug.Log("Loading velledex 21"); WorkBench_Save.SendMessage("LoadWeapons_Velledex", 26); }
		if (idSlot == 24) { Debug.Log("Loading velledex 25"); WorkBench_Save.SendMessage("LoadWeapons_Velledex", 27); }
		if (idSlot == 25) { Debug.Log("Loading velledex 25"); WorkBench_Save.SendMessage("LoadWeapons_Velledex", 28); }

		// Runs after the weapon message for every slot, once mySave has been loaded or left as it
		// was.
		LoadInventory();
		// GameObject.Find matches active objects by name. Destroy takes effect at the end of the
		// current frame, so the object still exists for the rest of this method.
		Destroy(GameObject.Find("LoadGame_"));
		// StartCoroutine runs QuickSave_AfterLoad up to its first yield immediately, so that first
		// part runs while the controller is still disabled.
		StartCoroutine(QuickSave_AfterLoad());
		// Closes the window opened at the top. The player's new position and yaw were already
		// written in the branch.
		controller.enabled = true;
		// Started last, after the controller is back on. Like the coroutine above, it runs up to
		// its first yield during this call.
		StartCoroutine(FadeOutBlack());
	}

}
