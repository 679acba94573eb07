/*
 * Restores a saved checkpoint, chosen by an integer id, by rebuilding the scene around the player.
 * QuickLoad_ID turns off the player's CharacterController, then runs one branch per id from 1 to
 * 25. Each branch switches the culling, trigger and pickup groups for one floor, reloads the save
 * array and calls LoadData and LoadLevelData, and moves and turns the player. It also toggles the
 * story objects for that point and sends the objective controller a waypoint and an objective.
 * After the branch, weapons and inventory are reloaded, the controller is turned back on and a
 * fade coroutine starts. Most scene objects are driven by SendMessage method names, so each
 * receiver must have a method with that exact name.
 */
using Andtech.ProTracer;

using System;
using System.Timers;

using DG.Tweening;

using TMPro;
using XInputDotNetPure;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Rendering;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.Rendering.PostProcessing;

using Random = UnityEngine.Random;

public partial class QuickSave_Velledex : MonoBehaviour
{
	/// <summary>
	/// Works in three phases. Shared setup, then the single if/else branch whose id matches, then a
	/// shared tail that always runs. The branches don't fall through, and an id outside 1–25
	/// matches none of them. In that case currentSaveID is still set and the tail still runs. The
	/// player is not moved, mySave is not reloaded and no level data is applied, yet weapons and
	/// inventory are reloaded and the fade still starts. The method returns nothing; its result is
	/// the changed scene state.
	/// </summary>
	public void QuickLoad_ID(int id)
	{
		// The id is written to the log between two marker lines, so the loaded checkpoint can be
		// found in the console output.
		Debug.Log("////load id/////////////////////////");
		Debug.Log(id);
		Debug.Log("////load id///////////////////////");
		// Set before any branch, so currentSaveID holds the requested id even when no branch
		// matches. Branches 24 and 25 assign it again further down.
		currentSaveID = id;
		// This trigger is switched off for every id, because it sits outside the branches.
		OnTriggerTalk1.active = false;
		// fpsPlayer must carry a CharacterController, or component is null and the next line
		// throws before anything else is restored. The same reference is re-enabled in the tail,
		// so the player moves under physics again only once the whole branch has finished.
		CharacterController component = fpsPlayer.GetComponent<CharacterController>();
		// While a CharacterController is enabled, it can overwrite a position written straight to
		// transform.position. It is disabled here so that the teleports in the branches stick.
		component.enabled = false;
		// Left unassigned on purpose. Every branch writes x, y and z before reading it, and C#
		// treats a struct local as assigned once all three fields are written. An unmatched id
		// never reads it.
		Vector3 position;
		// Branches 1 to 12 and 25 restore floor 1 (currentFloor 1, LoadLevelData(1)). Branches 13
		// to 18 restore floor 2, and 19 to 24 restore floor 3. Each later branch repeats the early
		// setup lines and adds the objects for the story steps already passed.
		if (id == 1)
		{
			// canPickup is false for ids 1, 2, 13, 19 and 20, and true for every other branch.
			canPickup = false;
			// The level 4 and level 5 culling groups, their triggers and their pickup folders are
			// turned off before the level 3 set is turned on. After this, only the floor-1
			// geometry is live.
			myCulling_lv4.active = false;
			myCulling_lv5.active = false;
			myCulling_lv4_TRIGGERS.active = false;
			myCulling_lv5_TRIGGERS.active = false;
			myLevel4PickupFolder.active = false;
			myLevel5PickupFolder.active = false;
			myCulling_lv3.active = true;
			myCulling_lv3_TRIGGERS.active = true;
			myLevel3PickupFolder.active = true;
			// Easy Save loads the int array stored under the key "BENEATH" in "MySave/save.txt".
			// Every branch reloads it here, right before LoadData, so LoadData always runs after a
			// fresh read. Without a default value ES3.Load throws when the file or key is missing,
			// and the rest of the branch and the tail are then skipped.
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			// Called in every branch only after mySave has been reassigned, and before the player
			// is moved or LoadLevelData runs.
			LoadData();
			// Sent in ids 1 to 13 and 25 so the first big door is already open. Branches 14 to 24
			// don't send it.
			bigDoor1.SendMessage("fromLoadOpen");
			// The same two messages bracket the teleport in every branch. Stop_toFollow is sent
			// before transform.position changes, and Resume_toFollow is sent afterwards with the
			// player's transform as its argument.
			fpsPlayer.SendMessage("Stop_toFollow");
			position.x = 36.68073f;
			position.y = -17.96217f;
			position.z = -89.1662f;
			// Written straight to the transform, which works only because the CharacterController
			// was disabled above.
			fpsPlayer.transform.position = position;
			// Only the Y (yaw) angle is set. Unity keeps the rotation as a quaternion, so any
			// multiple of 360 drops out. For example, -2007.614 + 6 × 360 = 152.386 degrees, so
			// the player faces the same way as with 152.386.
			fpsPlayer.transform.eulerAngles = new Vector3(0f, -2007.614f, 0f);
			// The floor number always matches the argument passed to LoadLevelData in the same
			// branch: 1 here, 2 for ids 13–18, 3 for ids 19–24.
			currentFloor = 1;
			// Started in ids 1 to 13 and 25. Floors 2 and 3 beyond id 13 never send Lets_Start
			// from here.
			RandomCreeks.SendMessage("Lets_Start");
			LoadLevelData(1);
			// Sent only after the position and rotation are final, so whatever receives
			// Resume_toFollow gets the new transform.
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			setWaypoint1_1.active = false;
			// The order matters. All waypoints are hidden first, then one waypoint id is chosen,
			// then an objective index is shown. If setWaypointID came before HideAllWayPoints, the
			// chosen waypoint could be hidden again.
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 1);
			// The two numbers are independent. Id 3 pairs waypoint 1 with objective 4, while id 9
			// pairs waypoint 4 with objective 4.
			ObjectiveController.SendMessage("showObjective", 1);
		}
		else if (id == 2)
		{
			canPickup = false;
			myCulling_lv4.active = false;
			myCulling_lv5.active = false;
			myCulling_lv4_TRIGGERS.active = false;
			myCulling_lv5_TRIGGERS.active = false;
			myLevel4PickupFolder.active = false;
			myLevel5PickupFolder.active = false;
			myCulling_lv3.active = true;
			myCulling_lv3_TRIGGERS.active = true;
			myLevel3PickupFolder.active = true;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			currentFloor = 1;
			bigDoor1.SendMessage("fromLoadOpen");
			fpsPlayer.SendMessage("Stop_toFollow");
			position.x = 110.4226f;
			position.y = -19.3542f;
			position.z = -103.095f;
			fpsPlayer.transform.position = position;
			fpsPlayer.transform.eulerAngles = new Vector3(0f, -2066.014f, 0f);
			// From id 2 on, the autosave triggers that lie before the checkpoint are turned off,
			// so walking through them again can't write a new save. The list grows with the id:
			// Autosave1 from id 2, Autosave2–4 from id 4, Autosave5 from id 5.
			Autosave1.active = false;
			// AI0 is switched on here and in ids 3 and 4. Ids 9 to 12 switch it off.
			AI0.active = true;
			LoadLevelData(1);
			RandomCreeks.SendMessage("Lets_Start");
			_Dialog1.active = false;
			// Only branch 2 plays this stinger directly on load.
			HorrorTrain_Stinger.Play();
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			setWaypoint1_1.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 1);
			ObjectiveController.SendMessage("showObjective", 1);
		}
		else if (id == 3)
		{
			// From id 3 onward, this trigger is turned off so it can't fire again after the
			// checkpoint. OnTrigger_ChangeObjective2 joins it from id 9, and
			// OnTrigger_ChangeObjective3 from id 19.
			OnTrigger_ChangeObjective.active = false;
			canPickup = true;
			myCulling_lv4.active = false;
			myCulling_lv5.active = false;
			myCulling_lv4_TRIGGERS.active = false;
			myCulling_lv5_TRIGGERS.active = false;
			myLevel4PickupFolder.active = false;
			myLevel5PickupFolder.active = false;
			myCulling_lv3.active = true;
			myCulling_lv3_TRIGGERS.active = true;
			myLevel3PickupFolder.active = true;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			currentFloor = 1;
			bigDoor1.SendMessage("fromLoadOpen");
			fpsPlayer.SendMessage("Stop_toFollow");
			position.x = 150.27f;
			position.y = -17.893f;
			position.z = -92.27f;
			fpsPlayer.transform.position = position;
			fpsPlayer.transform.eulerAngles = new Vector3(0f, -2074f, 0f);
			Autosave1.active = false;
			// Only branch 3 opens the second big door from load.
			bigDoor2.SendMessage("fromLoadOpen");
			AI0.active = true;
			LoadLevelData(1);
			RandomCreeks.SendMessage("Lets_Start");
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			// From id 3, any playing Fmod_Talk1 event is stopped so that dialogue from before the
			// load doesn't carry over.
			Fmod_Talk1.Stop();
			_Dialog1.active = false;
			setWaypoint1_1.active = false;
			// Repeats the previous line. Setting active to false twice leaves the same state.
			setWaypoint1_1.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 1);
			// The waypoint id is 1 here, the same as ids 1 and 2, but the objective shown moves on
			// to 4.
			ObjectiveController.SendMessage("showObjective", 4);
		}
		else if (id == 4)
		{
			OnTrigger_ChangeObjective.active = false;
			canPickup = true;
			myCulling_lv4.active = false;
			myCulling_lv5.active = false;
			// ventOnCollision is activated before the LoadLevelData call and the later fromSave
			// message. A GameObject that is inactive doesn't run the scripts that receive messages
			// in the usual way, so the order matters. Ids 4 to 12 and 25 repeat this pattern.
			ventOnCollision.active = true;
			myCulling_lv4_TRIGGERS.active = false;
			myCulling_lv5_TRIGGERS.active = false;
			myLevel4PickupFolder.active = false;
			myLevel5PickupFolder.active = false;
			myCulling_lv3.active = true;
			myCulling_lv3_TRIGGERS.active = true;
			myLevel3PickupFolder.active = true;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			bigDoor1.SendMessage("fromLoadOpen");
			fpsPlayer.SendMessage("Stop_toFollow");
			currentFloor = 1;
			// World coordinates for the spawn point of this checkpoint, applied through the
			// position local as in the other branches.
			position.x = 185.5288f;
			position.y = -19.44158f;
			position.z = -77.0429f;
			fpsPlayer.transform.position = position;
			// Yaw -2018.1 wraps to 141.9 degrees (-2018.1 + 2160).
			fpsPlayer.transform.eulerAngles = new Vector3(0f, -2018.1f, 0f);
			// Turned off from id 4 on, together with onTalk0, so these event triggers don't start
			// again behind the player.
			PlayFmod_6_13.active = false;
			Autosave1.active = false;
			Autosave2.active = false;
			Autosave3.active = false;
			Autosave4.active = false;
			AI0.active = true;
			LoadLevelData(1);
			Take_a_peek.active = false;
			onTalk0.active = false;
			// Only ids 4 and 5 send setDone to CloseDoorT.
			CloseDoorT.SendMessage("setDone");
			// Portal33_Lights is turned on in ids 4 to 12 and in 25.
			Portal33_Lights.active = true;
			RandomCreeks.SendMessage("Lets_Start");
			// Sent after ventOnCollision was activated earlier in the branch and after
			// LoadLevelData, so fromSave runs on an active object with the level data already
			// applied.
			ventOnCollision.SendMessage("fromSave");
			Fmod_Talk1.Stop();
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			_Dialog1.active = false;
			setWaypoint1_1.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			// From id 4 the waypoint advances to 2, then 3 from id 5.
			ObjectiveController.SendMessage("setWaypointID", 2);
			ObjectiveController.SendMessage("showObjective", 2);
		}
		else if (id == 5)
		{
			OnTrigger_ChangeObjective.active = false;
			canPickup = true;
			myCulling_lv4.active = false;
			myCulling_lv5.active = false;
			ventOnCollision.active = true;
			myCulling_lv4_TRIGGERS.active = false;
			myCulling_lv5_TRIGGERS.active = false;
			myLevel4PickupFolder.active = false;
			myLevel5PickupFolder.active = false;
			myCulling_lv3.active = true;
			myCulling_lv3_TRIGGERS.active = true;
			myLevel3PickupFolder.active = true;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			currentFloor = 1;
			bigDoor1.SendMessage("fromLoadOpen");
			fpsPlayer.SendMessage("Stop_toFollow");
			position.x = 187.39f;
			position.y = -21.76f;
			position.z = -91.75f;
			fpsPlayer.transform.position = position;
			fpsPlayer.transform.eulerAngles = new Vector3(0f, -1896f, 0f);
			Take_a_peek.active = false;
			OnTriggerShowRun.active = false;
			// Id 5 is the only branch that sets ShowWorker_Run to true. Every later branch sets it
			// to false together with OnTriggerShowRun.
			ShowWorker_Run.active = true;
			PlayFmod_6_13.active = false;
			Autosave1.active = false;
			Autosave2.active = false;
			Autosave3.active = false;
			Autosave4.active = false;
			Autosave5.active = false;
			// Only id 5 opens the third big door by message. Later floor-1 ids instead hide
			// fakeBigDoor3 and show brotherBigDoor3.
			bigDoor3.SendMessage("fromLoadOpen");
			CloseDoorT.SendMessage("setDone");
			LoadLevelData(1);
			onTalk0.active = false;
			Portal33_Lights.active = true;
			checkforAutosave5.active = false;
			RandomCreeks.SendMessage("Lets_Start");
			ventOnCollision.SendMessage("fromSave");
			Fmod_Talk1.Stop();
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			_Dialog1.active = false;
			setWaypoint1_1.active = false;
			// The fake door is swapped for its counterpart. Ids 5 to 12 and 25 make the same pair
			// of assignments, always with the fake turned off and the other turned on.
			fakeBigDoor3.active = false;
			brotherBigDoor3.active = true;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 3);
			ObjectiveController.SendMessage("showObjective", 2);
		}
		else if (id == 6)
		{
			OnTrigger_ChangeObjective.active = false;
			canPickup = true;
			myCulling_lv4.active = false;
			myCulling_lv5.active = false;
			ventOnCollision.active = true;
			myCulling_lv4_TRIGGERS.active = false;
			myCulling_lv5_TRIGGERS.active = false;
			myLevel4PickupFolder.active = false;
			myLevel5PickupFolder.active = false;
			myCulling_lv3.active = true;
			myCulling_lv3_TRIGGERS.active = true;
			myLevel3PickupFolder.active = true;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			currentFloor = 1;
			bigDoor1.SendMessage("fromLoadOpen");
			fpsPlayer.SendMessage("Stop_toFollow");
			position.x = 125.0106f;
			position.y = -17.9691f;
			position.z = -76.9139f;
			fpsPlayer.transform.position = position;
			fpsPlayer.transform.eulerAngles = new Vector3(0f, -2150.119f, 0f);
			Take_a_peek.active = false;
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
			// Ids 6 and 7 swap the cement ambience for the cave ambience. Other branches don't
			// touch either object.
			CementAmbient.active = false;
			CaveAmbient.active = true;
			onTalk0.active = false;
			Portal33_Lights.active = true;
			checkforAutosave5.active = false;
			// Sent in ids 6 to 12 and 25 to set the code-locked door to its after-save state. The
			// same branches also turn off ID_CARD_1 and INSPECT_ME1.
			CodeDoor1.SendMessage("Enter_from_Save");
			RandomCreeks.SendMessage("Lets_Start");
			ventOnCollision.SendMessage("fromSave");
			// Ids 6 to 12 and 25 hide the card and its inspect object.
			ID_CARD_1.active = false;
			INSPECT_ME1.active = false;
			Fmod_Talk1.Stop();
			_Dialog1.active = false;
			// _Stinger1 is turned off in every branch from id 6 on. Ids 21, 22 and 18 set it
			// twice, with the same result.
			_Stinger1.active = false;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			setWaypoint1_1.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 3);
			ObjectiveController.SendMessage("showObjective", 2);
		}
		else if (id == 7)
		{
			OnTrigger_ChangeObjective.active = false;
			canPickup = true;
			myCulling_lv4.active = false;
			myCulling_lv5.active = false;
			ventOnCollision.active = true;
			myCulling_lv4_TRIGGERS.active = false;
			myCulling_lv5_TRIGGERS.active = false;
			myLevel4PickupFolder.active = false;
			myLevel5PickupFolder.active = false;
			myCulling_lv3.active = true;
			myCulling_lv3_TRIGGERS.active = true;
			myLevel3PickupFolder.active = true;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			currentFloor = 1;
			bigDoor1.SendMessage("fromLoadOpen");
			fpsPlayer.SendMessage("Stop_toFollow");
			position.x = 141.4655f;
			position.y = -18.024f;
			position.z = -17.24475f;
			fpsPlayer.transform.position = position;
			fpsPlayer.transform.eulerAngles = new Vector3(0f, -2162.519f, 0f);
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
			onTalk0.active = false;
			Portal33_Lights.active = true;
			checkforAutosave5.active = false;
			CodeDoor1.SendMessage("Enter_from_Save");
			RandomCreeks.SendMessage("Lets_Start");
			ventOnCollision.SendMessage("fromSave");
			ID_CARD_1.active = false;
			INSPECT_ME1.active = false;
			CementAmbient.active = false;
			CaveAmbient.active = true;
			Fmod_Talk1.Stop();
			_Stinger1.active = false;
			Take_a_peek.active = false;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			_Dialog1.active = false;
			setWaypoint1_1.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 3);
			ObjectiveController.SendMessage("showObjective", 2);
		}
		else if (id == 8)
		{
			OnTrigger_ChangeObjective.active = false;
			canPickup = true;
			myCulling_lv4.active = false;
			myCulling_lv5.active = false;
			ventOnCollision.active = true;
			myCulling_lv4_TRIGGERS.active = false;
			myCulling_lv5_TRIGGERS.active = false;
			myLevel4PickupFolder.active = false;
			myLevel5PickupFolder.active = false;
			myCulling_lv3.active = true;
			myCulling_lv3_TRIGGERS.active = true;
			myLevel3PickupFolder.active = true;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			currentFloor = 1;
			bigDoor1.SendMessage("fromLoadOpen");
			fpsPlayer.SendMessage("Stop_toFollow");
			position.x = 127.9643f;
			position.y = -18.08907f;
			position.z = -100.3651f;
			fpsPlayer.transform.position = position;
			fpsPlayer.transform.eulerAngles = new Vector3(0f, -1895.119f, 0f);
			PlayFmod_6_13.active = false;
			Autosave1.active = false;
			Autosave2.active = false;
			Autosave3.active = false;
			Autosave4.active = false;
			Autosave5.active = false;
			fakeBigDoor3.active = false;
			brotherBigDoor3.active = true;
			LoadLevelData(1);
			// From id 8, both train-offline triggers are turned off. Ids 9 to 12 and 25 repeat
			// this.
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
			// Only branch 8 turns off the Enable_Skarg triggers.
			Enable_Skarg2.active = false;
			Enable_Skarg3.active = false;
			Enable_Skarg4_5.active = false;
			Enable_Skarg6.active = false;
			Enable_Skarg7.active = false;
			Take_a_peek.active = false;
			ID_CARD_1.active = false;
			INSPECT_ME1.active = false;
			Fmod_Talk1.Stop();
			_Dialog1.active = false;
			// onSanity is turned off in every branch from id 8 on.
			onSanity.active = false;
			_Stinger1.active = false;
			// SHOW_POLVO_COMBAT is switched off in every branch from id 8 to id 25.
			SHOW_POLVO_COMBAT.active = false;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			setWaypoint1_1.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 3);
			// The objective advances to 3 while the waypoint stays at 3, as in ids 5 to 7.
			ObjectiveController.SendMessage("showObjective", 3);
		}
		else if (id == 9)
		{
			OnTrigger_ChangeObjective.active = false;
			// From id 9, the second objective-change trigger is also turned off.
			OnTrigger_ChangeObjective2.active = false;
			canPickup = true;
			myCulling_lv4.active = false;
			myCulling_lv5.active = false;
			ventOnCollision.active = true;
			myCulling_lv4_TRIGGERS.active = false;
			myCulling_lv5_TRIGGERS.active = false;
			myLevel4PickupFolder.active = false;
			myLevel5PickupFolder.active = false;
			myCulling_lv3.active = true;
			myCulling_lv3_TRIGGERS.active = true;
			myLevel3PickupFolder.active = true;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			currentFloor = 1;
			bigDoor1.SendMessage("fromLoadOpen");
			fpsPlayer.SendMessage("Stop_toFollow");
			position.x = -62.2119f;
			position.y = -17.9621f;
			position.z = -95.601f;
			fpsPlayer.transform.position = position;
			fpsPlayer.transform.eulerAngles = new Vector3(0f, -1820.21f, 0f);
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
			CodeDoor1.SendMessage("Enter_from_Save");
			RandomCreeks.SendMessage("Lets_Start");
			ventOnCollision.SendMessage("fromSave");
			ID_CARD_1.active = false;
			INSPECT_ME1.active = false;
			Fmod_Talk1.Stop();
			// Only id 9 deactivates the train button and sends fromSave to the train.
			TrainButton.SendMessage("DeActivate_ButtonTrain");
			myTrain.SendMessage("fromSave");
			// Animator.speed multiplies playback. At 100, the Move state set on the next line runs
			// a hundred times faster than normal. This value is set only in branch 9 and is not
			// reset here.
			myTrainAnimator.speed = 100f;
			Take_a_peek.active = false;
			myTrainAnimator.SetBool("Move", true);
			// Id 9 shows the dead version of the first zombie group. Ids 10 to 12 turn both
			// versions off.
			ZombieGroup1.active = false;
			ZombieGroup1_Dead.active = true;
			SHOW_POLVO_COMBAT.active = false;
			// AI0, AI1 and AI2 are turned off from id 9 to id 12.
			AI0.active = false;
			AI1.active = false;
			AI2.active = false;
			_Dialog1.active = false;
			_Stinger1.active = false;
			onSanity.active = false;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			// StartCoroutine runs HideDoor_ up to its first yield now and continues over later
			// frames. Ids 9 to 12 start it, so it can still be running when FadeOutBlack starts in
			// the tail.
			StartCoroutine(HideDoor_());
			setWaypoint1_1.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 4);
			// Waypoint 4 and objective 4. Id 10 keeps objective 4 but moves the waypoint to 5.
			ObjectiveController.SendMessage("showObjective", 4);
		}
		else if (id == 10)
		{
			OnTrigger_ChangeObjective.active = false;
			OnTrigger_ChangeObjective2.active = false;
			canPickup = true;
			myCulling_lv4.active = false;
			myCulling_lv5.active = false;
			ventOnCollision.active = true;
			myCulling_lv4_TRIGGERS.active = false;
			myCulling_lv5_TRIGGERS.active = false;
			myLevel4PickupFolder.active = false;
			myLevel5PickupFolder.active = false;
			myCulling_lv3.active = true;
			myCulling_lv3_TRIGGERS.active = true;
			myLevel3PickupFolder.active = true;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			currentFloor = 1;
			bigDoor1.SendMessage("fromLoadOpen");
			fpsPlayer.SendMessage("Stop_toFollow");
			position.x = -41.866f;
			position.y = -17.8719f;
			position.z = -53.914f;
			fpsPlayer.transform.position = position;
			fpsPlayer.transform.eulerAngles = new Vector3(0f, -1850.3f, 0f);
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
			// TerrainE1 is turned off in ids 10 to 24. Id 25 leaves it alone.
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
			// From id 10 the train object is turned off entirely. Ids 11, 12 and 25 do the same.
			myTrain.active = false;
			Take_a_peek.active = false;
			ZombieGroup1.active = false;
			ZombieGroup1_Dead.active = false;
			SHOW_POLVO_COMBAT.active = false;
			AI0.active = false;
			AI1.active = false;
			AI2.active = false;
			// AI4 is turned on in ids 10, 11 and 12.
			AI4.active = true;
			// PA1 is turned off in every branch from id 10 on. PA2 joins from id 11, and PA3 from
			// id 14.
			PA1.active = false;
			onSanity.active = false;
			// Only branch 10 moves the two soldiers, copying the world positions of sxp1 and sxp2.
			AI4_Soldier1.transform.position = sxp1.transform.position;
			AI4_Soldier2.transform.position = sxp2.transform.position;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			_Stinger1.active = false;
			StartCoroutine(HideDoor_());
			_Dialog1.active = false;
			setWaypoint1_1.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 5);
			ObjectiveController.SendMessage("showObjective", 4);
		}
		else if (id == 11)
		{
			OnTrigger_ChangeObjective.active = false;
			OnTrigger_ChangeObjective2.active = false;
			canPickup = true;
			myCulling_lv4.active = false;
			myCulling_lv5.active = false;
			ventOnCollision.active = true;
			myCulling_lv4_TRIGGERS.active = false;
			myCulling_lv5_TRIGGERS.active = false;
			myLevel4PickupFolder.active = false;
			myLevel5PickupFolder.active = false;
			myCulling_lv3.active = true;
			myCulling_lv3_TRIGGERS.active = true;
			myLevel3PickupFolder.active = true;
			OnTrigger_ChangeObjective.active = false;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			currentFloor = 1;
			bigDoor1.SendMessage("fromLoadOpen");
			fpsPlayer.SendMessage("Stop_toFollow");
			position.x = -76.559f;
			position.y = -14.4f;
			position.z = -9.099f;
			fpsPlayer.transform.position = position;
			fpsPlayer.transform.eulerAngles = new Vector3(0f, -182.428f, 0f);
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
			// Ids 11 and 12 open the fourth and fifth big doors from load.
			_BigDoor4.SendMessage("fromLoadOpen");
			_BigDoor5.SendMessage("fromLoadOpen");
			ZombieGroup1.active = false;
			ZombieGroup1_Dead.active = false;
			SHOW_POLVO_COMBAT.active = false;
			_Stinger1.active = false;
			onSanity.active = false;
			// ClimbLadders_Event is turned off in most branches from id 11 on. Branch 19 doesn't
			// touch it.
			ClimbLadders_Event.active = false;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			// SetObjective_false is sent only if Computer_Level3 is active at this moment. Ids 11
			// to 25 make the same guarded call.
			if (Computer_Level3.active)
			{
				Computer_Level3.SendMessage("SetObjective_false");
			}
			StartCoroutine(HideDoor_());
			_Dialog1.active = false;
			setWaypoint1_1.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 6);
			// Waypoint 6 with objective 5 for ids 11 and 12. Objective 5 stays through id 18.
			ObjectiveController.SendMessage("showObjective", 5);
		}
		else if (id == 12)
		{
			canPickup = true;
			// From id 12 to id 25, _Drone1 is stopped and _Drone2 is started, so the second drone
			// plays after any of those loads.
			_Drone1.Stop();
			_Drone2.Play();
			OnTrigger_ChangeObjective.active = false;
			OnTrigger_ChangeObjective2.active = false;
			myCulling_lv4.active = false;
			myCulling_lv5.active = false;
			ventOnCollision.active = true;
			myCulling_lv4_TRIGGERS.active = false;
			myCulling_lv5_TRIGGERS.active = false;
			myLevel4PickupFolder.active = false;
			myLevel5PickupFolder.active = false;
			myCulling_lv3.active = true;
			myCulling_lv3_TRIGGERS.active = true;
			myLevel3PickupFolder.active = true;
			OnTrigger_ChangeObjective.active = false;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			currentFloor = 1;
			bigDoor1.SendMessage("fromLoadOpen");
			fpsPlayer.SendMessage("Stop_toFollow");
			position.x = -49.79118f;
			position.y = -17.88853f;
			position.z = -1.24284f;
			fpsPlayer.transform.position = position;
			fpsPlayer.transform.eulerAngles = new Vector3(0f, -1807.729f, 0f);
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
			ClimbLadders_Event.active = false;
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
			myTrain.active = false;
			_BigDoor4.SendMessage("fromLoadOpen");
			_BigDoor5.SendMessage("fromLoadOpen");
			ZombieGroup1.active = false;
			ZombieGroup1_Dead.active = false;
			Portal1_Content.active = true;
			SHOW_POLVO_COMBAT.active = false;
			// Only branch 12 sends EnableDoor to DoorLab3.
			DoorLab3.SendMessage("EnableDoor");
			onSanity.active = false;
			Take_a_peek.active = false;
			// Only branch 12 sets the two lab stations: the ZombieLab set is shown placed with a
			// red light, and the Bat set is shown removed with a green light. Each set toggles its
			// place, remove and light objects together.
			ZombieLab_Energy.active = false;
			ZombieLab_EventRemove.active = false;
			ZombieLab_TakeOut2.active = false;
			ZombieLab_LightRed.active = true;
			ZombieLab_LightGreen.active = false;
			ZombieLab_PlaceAnim.active = true;
			ZombieLab_OnEventPlace.active = true;
			_Dialog1.active = false;
			Portal19Lights.active = true;
			// Only id 12 sends Light_Off to the three lab lights and OpenDoor_fromSave to the four
			// lab doors.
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
			// Portal19Lights was set to true above and is now set to false, so it ends this branch
			// inactive.
			Portal19Lights.active = false;
			SHOW_POLVO_COMBAT.active = false;
			// Only branch 12 sends Power_Online to goDown_Button.
			goDown_Button.SendMessage("Power_Online");
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			if (Computer_Level3.active)
			{
				Computer_Level3.SendMessage("SetObjective_false");
			}
			StartCoroutine(HideDoor_());
			setWaypoint1_1.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 6);
			ObjectiveController.SendMessage("showObjective", 5);
		}
		else if (id == 13)
		{
			// Ids 13 to 18 restore floor 2. They turn on the level 4 culling group, its triggers
			// and its pickup folder, and turn off levels 3 and 5.
			canPickup = false;
			_Drone1.Stop();
			_Drone2.Play();
			// For floor 2, the level 3 and level 5 groups are turned off first, then level 4 is
			// turned on.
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
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			bigDoor1.SendMessage("fromLoadOpen");
			fpsPlayer.SendMessage("Stop_toFollow");
			position.x = -66.63f;
			position.y = -30.24f;
			position.z = 6.82f;
			fpsPlayer.transform.position = position;
			PA1.active = false;
			PA2.active = false;
			fpsPlayer.transform.eulerAngles = new Vector3(0f, -1993f, 0f);
			currentFloor = 2;
			RandomCreeks.SendMessage("Lets_Start");
			// With currentFloor at 2, LoadLevelData(2) gets the same value. Id 13 still opens
			// bigDoor1 and starts RandomCreeks, which ids 14 to 24 don't do.
			LoadLevelData(2);
			OnTriggerShowRun.active = false;
			ShowWorker_Run.active = false;
			Take_a_peek.active = false;
			SHOW_POLVO_COMBAT.active = false;
			Portal1_Content.active = true;
			// In ids 13 to 18 the down variant of Portal1's content is shown and the up variant is
			// hidden.
			Portal1_ContentUp.active = false;
			Portal1_ContentDn.active = true;
			_Stinger1.active = false;
			_Dialog1.active = false;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			if (Computer_Level3.active)
			{
				Computer_Level3.SendMessage("SetObjective_false");
			}
			ClimbLadders_Event.active = false;
			onSanity.active = false;
			setWaypoint1_1.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			// Waypoint 8 with objective 5. The waypoint id then rises by one per branch through id
			// 18 (9, 10, 11, 12, 13).
			ObjectiveController.SendMessage("setWaypointID", 8);
			ObjectiveController.SendMessage("showObjective", 5);
		}
		else if (id == 14)
		{
			canPickup = true;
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
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			fpsPlayer.SendMessage("Stop_toFollow");
			position.x = -63.1f;
			position.y = -28.33f;
			position.z = -35.4f;
			fpsPlayer.transform.position = position;
			fpsPlayer.transform.eulerAngles = new Vector3(0f, -1862f, 0f);
			currentFloor = 2;
			LoadLevelData(2);
			PA1.active = false;
			PA2.active = false;
			PA3.active = false;
			Take_a_peek.active = false;
			OnTriggerShowRun.active = false;
			ShowWorker_Run.active = false;
			// Ids 14 to 18 send Enter_from_Save to KeyCode_L4 and fromSave to Lever_L4.
			KeyCode_L4.SendMessage("Enter_from_Save");
			Lever_L4.SendMessage("fromSave");
			// Nicole_1 is turned off from id 14 to id 18, and Nicole_2 from id 16.
			Nicole_1.active = false;
			ElectricShock.active = false;
			Portal1_Content.active = true;
			Portal1_ContentUp.active = false;
			Portal1_ContentDn.active = true;
			_Stinger1.active = false;
			SHOW_POLVO_COMBAT.active = false;
			_Dialog1.active = false;
			// From id 14 to id 25, both typing workers and the typing worker are hidden and
			// Worker_Sit_Dead is shown.
			HideTyping_guy1.active = false;
			HideTyping_guy2.active = false;
			Worker_Typing.active = false;
			Worker_Sit_Dead.active = true;
			ClimbLadders_Event.active = false;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			if (Computer_Level3.active)
			{
				Computer_Level3.SendMessage("SetObjective_false");
			}
			setWaypoint1_1.active = false;
			onSanity.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 9);
			ObjectiveController.SendMessage("showObjective", 5);
		}
		else if (id == 15)
		{
			canPickup = true;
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
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			fpsPlayer.SendMessage("Stop_toFollow");
			position.x = -101.9299f;
			position.y = -30.3979f;
			position.z = -17.95751f;
			fpsPlayer.transform.position = position;
			fpsPlayer.transform.eulerAngles = new Vector3(0f, -1899.4f, 0f);
			currentFloor = 2;
			LoadLevelData(2);
			ElectricShock.active = false;
			// Ids 15 to 18 turn off PA_All_Units. Only branch 15 also turns off AI0_Enable and
			// AI1_Enable.
			PA_All_Units.active = false;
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
			_Dialog1.active = false;
			HideTyping_guy1.active = false;
			HideTyping_guy2.active = false;
			Worker_Typing.active = false;
			Worker_Sit_Dead.active = true;
			// Worker_Run_Tunnels is turned off in every branch from id 15 through 25.
			Worker_Run_Tunnels.active = false;
			SHOW_POLVO_COMBAT.active = false;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			if (Computer_Level3.active)
			{
				Computer_Level3.SendMessage("SetObjective_false");
			}
			ClimbLadders_Event.active = false;
			setWaypoint1_1.active = false;
			onSanity.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 10);
			ObjectiveController.SendMessage("showObjective", 5);
		}
		else if (id == 16)
		{
			canPickup = true;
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
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			fpsPlayer.SendMessage("Stop_toFollow");
			PA1.active = false;
			PA2.active = false;
			PA3.active = false;
			position.x = -139.4565f;
			position.y = -30.31193f;
			position.z = -17.21318f;
			fpsPlayer.transform.position = position;
			fpsPlayer.transform.eulerAngles = new Vector3(0f, -1897.2f, 0f);
			currentFloor = 2;
			LoadLevelData(2);
			ElectricShock.active = false;
			// Ids 16 to 18 send EnableDoor to Door9_Off.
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
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			if (Computer_Level3.active)
			{
				Computer_Level3.SendMessage("SetObjective_false");
			}
			ClimbLadders_Event.active = false;
			onSanity.active = false;
			setWaypoint1_1.active = false;
			// Only branch 16 disables porta6 and hides Portal5.
			porta6.SendMessage("DisableDoor");
			Portal5.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 11);
			ObjectiveController.SendMessage("showObjective", 5);
		}
		else if (id == 17)
		{
			canPickup = true;
			_Drone1.Stop();
			_Drone2.Play();
			myCulling_lv3.active = false;
			myCulling_lv5.active = false;
			TerrainE1.active = false;
			OnTrigger_ChangeObjective.active = false;
			OnTrigger_ChangeObjective2.active = false;
			myCulling_lv5_TRIGGERS.active = false;
			myCulling_lv3_TRIGGERS.active = false;
			myLevel4PickupFolder.active = true;
			myLevel5PickupFolder.active = false;
			OnTrigger_ChangeObjective.active = false;
			PA1.active = false;
			PA2.active = false;
			PA3.active = false;
			myCulling_lv4.active = true;
			myCulling_lv4_TRIGGERS.active = true;
			myLevel4PickupFolder.active = true;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			fpsPlayer.SendMessage("Stop_toFollow");
			ElectricShock.active = false;
			position.x = -219.958f;
			position.y = -34.986f;
			position.z = -32.702f;
			fpsPlayer.transform.position = position;
			fpsPlayer.transform.eulerAngles = new Vector3(0f, -1823.2f, 0f);
			currentFloor = 2;
			LoadLevelData(2);
			// Only branch 17 turns on FallingGuy_17.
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
			// Ids 17 and 18 hide Portal1_Content. Ids 12 to 16 show it.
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
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			if (Computer_Level3.active)
			{
				Computer_Level3.SendMessage("SetObjective_false");
			}
			ClimbLadders_Event.active = false;
			onSanity.active = false;
			setWaypoint1_1.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 12);
			ObjectiveController.SendMessage("showObjective", 5);
		}
		else if (id == 18)
		{
			canPickup = true;
			_Drone1.Stop();
			_Drone2.Play();
			myCulling_lv3.active = false;
			myCulling_lv5.active = false;
			TerrainE1.active = false;
			OnTrigger_ChangeObjective.active = false;
			OnTrigger_ChangeObjective2.active = false;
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
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			fpsPlayer.SendMessage("Stop_toFollow");
			position.x = -228.3632f;
			position.y = -34.7722f;
			position.z = -17.1983f;
			fpsPlayer.transform.position = position;
			fpsPlayer.transform.eulerAngles = new Vector3(0f, -1834f, 0f);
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
			Portal24_Lights.active = true;
			// Only branch 18 unlocks through ComputerConsole, switches ComputerConsoleUI1 to
			// ComputerConsoleUI2, shows Portal24_Lights and sends fromSave to Switch_to_Heightmap.
			ComputerConsole.SendMessage("UnlockDoor");
			ComputerConsoleUI1.active = false;
			ComputerConsoleUI2.active = true;
			_Stinger1.active = false;
			Worker_Run_Tunnels.active = false;
			HideTyping_guy1.active = false;
			HideTyping_guy2.active = false;
			Worker_Typing.active = false;
			Worker_Sit_Dead.active = true;
			// _Dialog2 is turned off in every branch from id 18 to 25.
			_Dialog2.active = false;
			Switch_to_Heightmap.SendMessage("fromSave");
			Amber1_Radio.active = false;
			_Stinger1.active = false;
			SHOW_POLVO_COMBAT.active = false;
			_Dialog1.active = false;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			if (Computer_Level3.active)
			{
				Computer_Level3.SendMessage("SetObjective_false");
			}
			ClimbLadders_Event.active = false;
			onSanity.active = false;
			setWaypoint1_1.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 13);
			ObjectiveController.SendMessage("showObjective", 5);
		}
		else if (id == 19)
		{
			// Ids 19 to 24 restore floor 3. Level 5 culling, triggers and pickups are turned on,
			// level 3 and level 4 culling are turned off, and canPickup is false for 19 and 20.
			canPickup = false;
			_Drone1.Stop();
			_Drone2.Play();
			TerrainE1.active = false;
			myCulling_lv3.active = false;
			myCulling_lv4.active = false;
			PA1.active = false;
			PA2.active = false;
			PA3.active = false;
			myCulling_lv3_TRIGGERS.active = false;
			myCulling_lv4_TRIGGERS.active = false;
			OnTrigger_ChangeObjective.active = false;
			OnTrigger_ChangeObjective2.active = false;
			// On floor 3, the level 3 pickup folder is left active while the level 4 folder is
			// turned off.
			myLevel3PickupFolder.active = true;
			myLevel4PickupFolder.active = false;
			OnTrigger_ChangeObjective3.active = false;
			myCulling_lv5.active = true;
			myCulling_lv5_TRIGGERS.active = true;
			myLevel5PickupFolder.active = true;
			ElectricShock.active = false;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			fpsPlayer.SendMessage("Stop_toFollow");
			position.x = -134.0724f;
			position.y = -50.81f;
			position.z = 69.36343f;
			fpsPlayer.transform.position = position;
			Take_a_peek.active = false;
			OnTriggerShowRun.active = false;
			ShowWorker_Run.active = false;
			fpsPlayer.transform.eulerAngles = new Vector3(0f, -2074f, 0f);
			// currentFloor 3 pairs with LoadLevelData(3).
			currentFloor = 3;
			LoadLevelData(3);
			_Dialog2.active = false;
			Worker_Run_Tunnels.active = false;
			HideTyping_guy1.active = false;
			HideTyping_guy2.active = false;
			Worker_Typing.active = false;
			Worker_Sit_Dead.active = true;
			// This message goes to myPlayer, not fpsPlayer. It is sent in every branch from 19 to
			// 25.
			myPlayer.SendMessage("Pickup_Vial_from_Save");
			_Stinger1.active = false;
			SHOW_POLVO_COMBAT.active = false;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			if (Computer_Level3.active)
			{
				Computer_Level3.SendMessage("SetObjective_false");
			}
			_Dialog1.active = false;
			setWaypoint1_1.active = false;
			onSanity.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 15);
			// Waypoint 15 with objective 7. Id 20 moves to waypoint 16 with the same objective.
			ObjectiveController.SendMessage("showObjective", 7);
		}
		else if (id == 20)
		{
			canPickup = false;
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
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			// Only branch 20 turns on AIL5.
			AIL5.active = true;
			fpsPlayer.SendMessage("Stop_toFollow");
			position.x = -137.7655f;
			position.y = -45.995f;
			position.z = 110.6947f;
			fpsPlayer.transform.position = position;
			Take_a_peek.active = false;
			OnTriggerShowRun.active = false;
			ShowWorker_Run.active = false;
			fpsPlayer.transform.eulerAngles = new Vector3(0f, -1864.8f, 0f);
			currentFloor = 3;
			LoadLevelData(3);
			ClimbLadders_Event.active = false;
			Amber2_Radio.active = false;
			// Ids 20 to 24 turn off Amber2_Radio and both quake objects.
			_Quake1.active = false;
			_Quake2.active = false;
			_Stinger1.active = false;
			Worker_Run_Tunnels.active = false;
			HideTyping_guy1.active = false;
			HideTyping_guy2.active = false;
			Worker_Typing.active = false;
			Worker_Sit_Dead.active = true;
			SHOW_POLVO_COMBAT.active = false;
			_Dialog2.active = false;
			myPlayer.SendMessage("Pickup_Vial_from_Save");
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			if (Computer_Level3.active)
			{
				Computer_Level3.SendMessage("SetObjective_false");
			}
			_Dialog1.active = false;
			setWaypoint1_1.active = false;
			onSanity.active = false;
			// Earthquake_Comment is turned off in every branch from id 20 on, including 25.
			Earthquake_Comment.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 16);
			ObjectiveController.SendMessage("showObjective", 7);
		}
		else if (id == 21)
		{
			canPickup = true;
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
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			fpsPlayer.SendMessage("Stop_toFollow");
			position.x = -134.3165f;
			position.y = -48.899f;
			position.z = 145.9217f;
			fpsPlayer.transform.position = position;
			Take_a_peek.active = false;
			OnTriggerShowRun.active = false;
			ShowWorker_Run.active = false;
			fpsPlayer.transform.eulerAngles = new Vector3(0f, -2070.502f, 0f);
			currentFloor = 3;
			LoadLevelData(3);
			Amber2_Radio.active = false;
			_Quake1.active = false;
			_Quake2.active = false;
			_Stinger1.active = false;
			_Stinger1.active = false;
			_Dialog2.active = false;
			Worker_Run_Tunnels.active = false;
			HideTyping_guy1.active = false;
			HideTyping_guy2.active = false;
			Worker_Typing.active = false;
			Worker_Sit_Dead.active = true;
			SHOW_POLVO_COMBAT.active = false;
			myPlayer.SendMessage("Pickup_Vial_from_Save");
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			if (Computer_Level3.active)
			{
				Computer_Level3.SendMessage("SetObjective_false");
			}
			ClimbLadders_Event.active = false;
			_Dialog1.active = false;
			setWaypoint1_1.active = false;
			onSanity.active = false;
			Earthquake_Comment.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 17);
			// From id 21 the objective moves to 9 and stays there through id 24.
			ObjectiveController.SendMessage("showObjective", 9);
		}
		else if (id == 22)
		{
			canPickup = true;
			_Drone1.Stop();
			_Drone2.Play();
			// Ids 22 to 25 hide JumpWorkerTrigger and show DeadWorkerTrigger.
			JumpWorkerTrigger.active = false;
			DeadWorkerTrigger.active = true;
			TerrainE1.active = false;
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
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			fpsPlayer.SendMessage("Stop_toFollow");
			position.x = -79.15f;
			position.y = -46.29f;
			position.z = 185.32f;
			fpsPlayer.transform.position = position;
			Take_a_peek.active = false;
			OnTriggerShowRun.active = false;
			ShowWorker_Run.active = false;
			// Yaw -360.814 wraps to 359.186 degrees (-360.814 + 720).
			fpsPlayer.transform.eulerAngles = new Vector3(0f, -360.814f, 0f);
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
			_Dialog2.active = false;
			myPlayer.SendMessage("Pickup_Vial_from_Save");
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			if (Computer_Level3.active)
			{
				Computer_Level3.SendMessage("SetObjective_false");
			}
			ClimbLadders_Event.active = false;
			_Dialog1.active = false;
			onSanity.active = false;
			Earthquake_Comment.active = false;
			setWaypoint1_1.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 19);
			// Ids 22, 23 and 24 all use waypoint 19 with objective 9.
			ObjectiveController.SendMessage("showObjective", 9);
		}
		else if (id == 23)
		{
			canPickup = true;
			_Drone1.Stop();
			_Drone2.Play();
			TerrainE1.active = false;
			myCulling_lv3.active = false;
			myCulling_lv4.active = false;
			myCulling_lv3_TRIGGERS.active = false;
			myCulling_lv4_TRIGGERS.active = false;
			OnTrigger_ChangeObjective.active = false;
			OnTrigger_ChangeObjective2.active = false;
			myLevel3PickupFolder.active = true;
			myLevel4PickupFolder.active = false;
			PA1.active = false;
			PA2.active = false;
			PA3.active = false;
			myCulling_lv5.active = true;
			myCulling_lv5_TRIGGERS.active = true;
			myLevel5PickupFolder.active = true;
			OnTrigger_ChangeObjective3.active = false;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			fpsPlayer.SendMessage("Stop_toFollow");
			JumpWorkerTrigger.active = false;
			DeadWorkerTrigger.active = true;
			// Ids 23 to 25 hide _onShock1 and show _onShock2.
			_onShock1.active = false;
			_onShock2.active = true;
			Take_a_peek.active = false;
			OnTriggerShowRun.active = false;
			ShowWorker_Run.active = false;
			position.x = -85.28123f;
			position.y = -48.1194f;
			position.z = 242.1296f;
			fpsPlayer.transform.position = position;
			// Enabled here and turned off again later in this branch, when `vent_Velledex1`
			// replaces it.
			vent_Velledex.active = true;
			fpsPlayer.transform.eulerAngles = new Vector3(0f, -2046.214f, 0f);
			currentFloor = 3;
			LoadLevelData(3);
			Amber2_Radio.active = false;
			_Quake1.active = false;
			_Quake2.active = false;
			Earthquake_Comment.active = false;
			// Only the local Y of the water is set, to -30.42. The x and z components are copied
			// from its current local position. Ids 23 and 24 do this.
			theWater.transform.localPosition = new Vector3(theWater.transform.localPosition.x, -30.42f, theWater.transform.localPosition.z);
			// Ids 23 and 24 send fromSave to both pipes, after the water has been moved.
			PIPE1_.SendMessage("fromSave");
			PIPE2_.SendMessage("fromSave");
			_Dialog1.active = false;
			myPlayer.SendMessage("Pickup_Vial_from_Save");
			vent_Velledex.active = false;
			// vent_Velledex is turned off and vent_Velledex1 turned on in ids 23 and 24.
			vent_Velledex1.active = true;
			Worker_Run_Tunnels.active = false;
			HideTyping_guy1.active = false;
			HideTyping_guy2.active = false;
			Worker_Typing.active = false;
			Worker_Sit_Dead.active = true;
			// The Animation indexer returns the state named "Take 001" on vent_Velledex1A. Speed
			// 30 plays that clip thirty times faster than normal. The state must exist on that
			// component, or the indexer returns null and this line throws.
			vent_Velledex1A["Take 001"].speed = 30f;
			_Stinger1.active = false;
			_Dialog2.active = false;
			SHOW_POLVO_COMBAT.active = false;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			if (Computer_Level3.active)
			{
				Computer_Level3.SendMessage("SetObjective_false");
			}
			ClimbLadders_Event.active = false;
			onSanity.active = false;
			setWaypoint1_1.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 19);
			ObjectiveController.SendMessage("showObjective", 9);
		}
		else if (id == 24)
		{
			canPickup = true;
			_Drone1.Stop();
			_Drone2.Play();
			currentFloor = 3;
			// Repeats the value already stored from the parameter at the top, since this branch
			// runs only when id is 24.
			currentSaveID = 24;
			TerrainE1.active = false;
			myCulling_lv3.active = false;
			OnTrigger_ChangeObjective.active = false;
			OnTrigger_ChangeObjective2.active = false;
			myCulling_lv4.active = false;
			OnTrigger_ChangeObjective3.active = false;
			myCulling_lv3_TRIGGERS.active = false;
			myCulling_lv4_TRIGGERS.active = false;
			PA1.active = false;
			PA2.active = false;
			PA3.active = false;
			myLevel3PickupFolder.active = true;
			myLevel4PickupFolder.active = false;
			myCulling_lv5.active = true;
			myCulling_lv5_TRIGGERS.active = true;
			myLevel5PickupFolder.active = true;
			_onShock1.active = false;
			_onShock2.active = true;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			fpsPlayer.SendMessage("Stop_toFollow");
			position.x = -24.85584f;
			position.y = -44.14949f;
			position.z = 227.0884f;
			fpsPlayer.transform.position = position;
			vent_Velledex.active = true;
			OnTriggerShowRun.active = false;
			ShowWorker_Run.active = false;
			fpsPlayer.transform.eulerAngles = new Vector3(0f, -1809.114f, 0f);
			currentFloor = 3;
			LoadLevelData(3);
			Amber2_Radio.active = false;
			_Quake1.active = false;
			_Quake2.active = false;
			Take_a_peek.active = false;
			theWater.transform.localPosition = new Vector3(theWater.transform.localPosition.x, -30.42f, theWater.transform.localPosition.z);
			JumpWorkerTrigger.active = false;
			DeadWorkerTrigger.active = true;
			PIPE1_.SendMessage("fromSave");
			PIPE2_.SendMessage("fromSave");
			_Dialog1.active = false;
			Worker_Run_Tunnels.active = false;
			HideTyping_guy1.active = false;
			HideTyping_guy2.active = false;
			Worker_Typing.active = false;
			Worker_Sit_Dead.active = true;
			vent_Velledex.active = false;
			vent_Velledex1.active = true;
			vent_Velledex1A["Take 001"].speed = 30f;
			_Stinger1.active = false;
			_Dialog2.active = false;
			SHOW_POLVO_COMBAT.active = false;
			// Only branch 24 activates Vent19_onCollision and Portal19_Lights. The fromSave
			// message further down is sent after the object has been activated.
			Vent19_onCollision.active = true;
			Portal19_Lights.active = true;
			Earthquake_Comment.active = false;
			Vent19_onCollision.SendMessage("fromSave");
			myPlayer.SendMessage("Pickup_Vial_from_Save");
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			if (Computer_Level3.active)
			{
				Computer_Level3.SendMessage("SetObjective_false");
			}
			ClimbLadders_Event.active = false;
			// Ids 24 and 25 send fromSave to PinHeadScare.
			PinHeadScare.SendMessage("fromSave");
			setWaypoint1_1.active = false;
			onSanity.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 19);
			ObjectiveController.SendMessage("showObjective", 9);
		}
		else if (id == 25)
		{
			// Branch 25 returns to floor 1 with the floor-1 culling set. It also keeps the floor-3
			// and later changes (drones, shock objects, dead worker, vial pickup), because this
			// checkpoint comes after them.
			_Drone1.Stop();
			_Drone2.Play();
			canPickup = true;
			// Only branch 25 sends fromSave to ButtonElevatorUp.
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
			OnTrigger_ChangeObjective.active = false;
			OnTrigger_ChangeObjective2.active = false;
			myCulling_lv3.active = true;
			myCulling_lv3_TRIGGERS.active = true;
			myLevel3PickupFolder.active = true;
			_onShock1.active = false;
			_onShock2.active = true;
			OnTrigger_ChangeObjective3.active = false;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			currentFloor = 1;
			bigDoor1.SendMessage("fromLoadOpen");
			fpsPlayer.SendMessage("Stop_toFollow");
			JumpWorkerTrigger.active = false;
			DeadWorkerTrigger.active = true;
			// ElevatorTravel runs before the player is moved, while the CharacterController is
			// still disabled.
			ElevatorTravel();
			OnTriggerShowRun.active = false;
			ShowWorker_Run.active = false;
			Take_a_peek.active = false;
			position.x = 49.52797f;
			position.y = -17.98217f;
			position.z = -93.56718f;
			fpsPlayer.transform.position = position;
			fpsPlayer.transform.eulerAngles = new Vector3(0f, -1875.658f, 0f);
			Earthquake_Comment.active = false;
			ClimbLadders_Event.active = false;
			PlayFmod_6_13.active = false;
			Autosave1.active = false;
			Autosave2.active = false;
			Autosave3.active = false;
			Autosave4.active = false;
			Autosave5.active = false;
			fakeBigDoor3.active = false;
			brotherBigDoor3.active = true;
			// Branch 25 uses floor 1's level data, matching the currentFloor value of 1 it sets
			// several times.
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
			// The branch ends with currentSaveID at 25, the same as the parameter, and that value
			// is left after the method.
			currentSaveID = 25;
			_Dialog2.active = false;
			_Dialog1.active = false;
			trigger1_trainOffline.active = false;
			trigger2_trainOffline.active = false;
			myTrain.active = false;
			_Stinger1.active = false;
			Worker_Run_Tunnels.active = false;
			HideTyping_guy1.active = false;
			HideTyping_guy2.active = false;
			Worker_Typing.active = false;
			Worker_Sit_Dead.active = true;
			// Only branch 25 turns on goDownSubTrigger.
			goDownSubTrigger.active = true;
			PinHeadScare.SendMessage("fromSave");
			SHOW_POLVO_COMBAT.active = false;
			myPlayer.SendMessage("Pickup_Vial_from_Save");
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			if (Computer_Level3.active)
			{
				Computer_Level3.SendMessage("SetObjective_false");
			}
			setWaypoint1_1.active = false;
			onSanity.active = false;
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 20);
			// Waypoint 20 with objective 10, the highest pair in the method.
			ObjectiveController.SendMessage("showObjective", 10);
		}
		// The tail runs after every id, matched or not. Weapons are reloaded through
		// WorkBench_Save after the branch has finished its own LoadData and LoadLevelData calls.
		WorkBench_Save.SendMessage("LoadWeapons");
		// The inventory is reloaded after the weapons. For an unmatched id, mySave has not been
		// refreshed, so it holds whatever it held before this call.
		LoadInventory();
		// The controller is re-enabled only after all teleports and scene changes, so it starts
		// from the restored position.
		component.enabled = true;
		// The fade begins last. Because it is a coroutine, it runs over later frames, after this
		// method has returned.
		StartCoroutine(FadeOutBlack());
	}
}
