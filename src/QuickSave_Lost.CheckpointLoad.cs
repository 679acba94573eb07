/*
 * Restores the scene to one of the checkpoints numbered 80 to 103 after a saved game is loaded.
 * QuickLoad_ID first turns off the player's CharacterController. One if/else branch per id then
 * reloads the int array stored under "BENEATH" into mySave and hands control to LoadData and
 * LoadLevelData. The branch moves and turns the player, then switches triggers, objects, animator
 * flags, material floats and an audio parameter to match how far play had got. A shared tail
 * restores weapons and inventory, turns the controller back on and fades the screen, leaving the
 * fields mySave and canPickup set once the call returns.
 */
using UnityEngine;

public partial class QuickSave_Lost : MonoBehaviour
{
	/// <summary>
	/// The id selects the checkpoint. An id outside 80 to 103 matches no branch, so only the lines
	/// before and after the chain run: initialTrigger ends up inactive, mySave keeps whatever it
	/// held, and the player stays where it was. Weapons, inventory, the controller and the fade are
	/// still handled. For example, QuickLoad_ID(79) skips every block and goes straight to the
	/// LoadWeapons message.
	/// </summary>
	public void QuickLoad_ID(int id)
	{
		// Cleared before the chain so it is off for every checkpoint. Only the id 80 branch
		// switches it back on, and InitialTrigger further down is a separate field.
		initialTrigger.active = false;
		// The two pairs of log calls only print the id to the console, before and after the
		// controller is disabled; they do not affect the load.
		Debug.Log("LOAD ID");
		Debug.Log(id);
		// The CharacterController on fpsPlayer is disabled for the whole load because, while
		// enabled, it can override a direct write to transform.position. It is re-enabled only at
		// the very end, after the chosen branch has placed the player.
		CharacterController component = fpsPlayer.GetComponent<CharacterController>();
		component.enabled = false;
		Debug.Log("FROM SAVE");
		Debug.Log(id);
		// Id 80 is the only branch that sets canPickup to false and re-enables initialTrigger. It
		// also leaves out the polvoSounds, lever and trigger changes that the higher ids add.
		if (id == 80)
		{
			initialTrigger.active = true;
			canPickup = false;
			// Reads the int array saved under key "BENEATH" in MySave/save.txt and stores it in
			// mySave. Only then are LoadData and LoadLevelData called, so both run with the field
			// already refreshed from disk. Every branch repeats this read, LoadData, LoadLevelData
			// sequence in the same order.
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			// LoadLevelData receives the same id that chose this branch, so anything it does per
			// checkpoint is keyed to the values 80 to 103.
			LoadLevelData(id);
			// Stop_toFollow is sent before the player is moved and Resume_toFollow after it, with
			// the moved transform as argument, so the transform handed over already holds the
			// checkpoint position and rotation. SendMessage without options requires a receiver
			// and logs an error if no component on fpsPlayer has a method of that name.
			fpsPlayer.SendMessage("Stop_toFollow");
			// The vector starts from default (0,0,0) and each axis is filled in. Assigned to
			// transform.position, these numbers are the world-space spot for checkpoint 80.
			Vector3 vector = default(Vector3);
			vector.x = -69.13866f;
			vector.y = -10.35118f;
			vector.z = 108.7437f;
			fpsPlayer.transform.position = vector;
			// Only the yaw is set; pitch and roll are zero. Angles past a full turn wrap around
			// when turned into a rotation, so -831.763 faces the same way as -831.763 + 3 × 360 =
			// 248.237 degrees.
			Vector3 eulerAngles = default(Vector3);
			eulerAngles.x = 0f;
			eulerAngles.y = -831.763f;
			eulerAngles.z = 0f;
			fpsPlayer.transform.eulerAngles = eulerAngles;
			// Sets the shader float _DissolveAmount on _cementWall_material to 1. Branches 80 to
			// 95 all set 1, id 96 sets 0, and ids 97 to 103 do not touch the material, so it keeps
			// the last value it was given.
			_cementWall_material.SetFloat("_DissolveAmount", 1f);
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			// Every branch that sends objective messages uses the same order: HideAllWayPoints,
			// then setWaypointID, then showObjective. Here the waypoint is 1 and the objective is
			// 1; ids 81 to 95 send objective 2, 97 to 103 send objective 4, and 96 sends none of
			// the three.
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 1);
			ObjectiveController.SendMessage("showObjective", 1);
		}
		else if (id == 81)
		{
			// From 81 on, every branch turns triggerChat3 and InitialTrigger off and sets
			// canPickup to true.
			triggerChat3.active = false;
			InitialTrigger.active = false;
			canPickup = true;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			LoadLevelData(id);
			fpsPlayer.SendMessage("Stop_toFollow");
			Vector3 vector2 = default(Vector3);
			vector2.x = -144.761f;
			vector2.y = -10.2504f;
			vector2.z = 91.57695f;
			fpsPlayer.transform.position = vector2;
			Vector3 eulerAngles2 = default(Vector3);
			eulerAngles2.x = 0f;
			eulerAngles2.y = -818.563f;
			eulerAngles2.z = 0f;
			fpsPlayer.transform.eulerAngles = eulerAngles2;
			_cementWall_material.SetFloat("_DissolveAmount", 1f);
			// polvoSounds gets the _Play message in every branch from 81 upward; id 80 does not
			// send it.
			polvoSounds.SendMessage("_Play");
			// Branches 81 to 90 switch _Windp1 off. From 91 on they leave _Windp1 untouched and
			// switch _Windp2 on instead. AmberBeginTrigger is switched off in 81 to 96, while 97
			// to 103 handle AmberBegin and AmberEnd instead.
			_Windp1.active = false;
			AmberBeginTrigger.active = false;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			ObjectiveController.SendMessage("HideAllWayPoints");
			// Checkpoint 81 points at waypoint 2 and objective 2.
			ObjectiveController.SendMessage("setWaypointID", 2);
			ObjectiveController.SendMessage("showObjective", 2);
		}
		else if (id == 82)
		{
			triggerChat3.active = false;
			InitialTrigger.active = false;
			canPickup = true;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			LoadLevelData(id);
			// Each branch lists every trigger to disable up to its own checkpoint; none relies on
			// a lower branch having run first. trigger1Skarg is off from 82, triggerPureBlood from
			// 84, trigger2Skarg from 85 and trigger3Skarg from 86. The list keeps growing up to id
			// 94, and 95 to 103 repeat the full list.
			trigger1Skarg.active = false;
			fpsPlayer.SendMessage("Stop_toFollow");
			Vector3 vector3 = default(Vector3);
			vector3.x = -266.049f;
			vector3.y = -10.35735f;
			vector3.z = 149.4584f;
			fpsPlayer.transform.position = vector3;
			polvoSounds.SendMessage("_Play");
			_cementWall_material.SetFloat("_DissolveAmount", 1f);
			Vector3 eulerAngles3 = default(Vector3);
			eulerAngles3.x = 0f;
			eulerAngles3.y = -816.083f;
			eulerAngles3.z = 0f;
			fpsPlayer.transform.eulerAngles = eulerAngles3;
			_Windp1.active = false;
			AmberBeginTrigger.active = false;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			ObjectiveController.SendMessage("HideAllWayPoints");
			// Checkpoint 82 sends waypoint 3, still with objective 2.
			ObjectiveController.SendMessage("setWaypointID", 3);
			ObjectiveController.SendMessage("showObjective", 2);
		}
		else if (id == 83)
		{
			triggerChat3.active = false;
			// triggerChat2 joins the disabled chat triggers from 83 and stays in every later
			// branch.
			triggerChat2.active = false;
			InitialTrigger.active = false;
			canPickup = true;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			LoadLevelData(id);
			trigger1Skarg.active = false;
			fpsPlayer.SendMessage("Stop_toFollow");
			Vector3 vector4 = default(Vector3);
			vector4.x = -369.92f;
			vector4.y = -10.241f;
			vector4.z = 205.7f;
			fpsPlayer.transform.position = vector4;
			polvoSounds.SendMessage("_Play");
			Vector3 eulerAngles4 = default(Vector3);
			eulerAngles4.x = 0f;
			eulerAngles4.y = -816.083f;
			eulerAngles4.z = 0f;
			fpsPlayer.transform.eulerAngles = eulerAngles4;
			_Windp1.active = false;
			AmberBeginTrigger.active = false;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			_cementWall_material.SetFloat("_DissolveAmount", 1f);
			ObjectiveController.SendMessage("HideAllWayPoints");
			// Checkpoint 83 sends waypoint 4.
			ObjectiveController.SendMessage("setWaypointID", 4);
			ObjectiveController.SendMessage("showObjective", 2);
		}
		else if (id == 84)
		{
			triggerChat3.active = false;
			triggerChat2.active = false;
			InitialTrigger.active = false;
			canPickup = true;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			LoadLevelData(id);
			trigger1Skarg.active = false;
			// triggerPureBlood is first switched off here at 84 and in every later branch.
			// triggerPureBlood2 and triggerPureBlood3 join at 90.
			triggerPureBlood.active = false;
			// From 84 upward every branch sends fromSave to _myLever, after LoadData and
			// LoadLevelData. _myLever2 receives the same message from 87 on.
			_myLever.SendMessage("fromSave");
			fpsPlayer.SendMessage("Stop_toFollow");
			Vector3 vector5 = default(Vector3);
			vector5.x = -377.7538f;
			vector5.y = -10.24118f;
			vector5.z = 207.4829f;
			fpsPlayer.transform.position = vector5;
			polvoSounds.SendMessage("_Play");
			Vector3 eulerAngles5 = default(Vector3);
			eulerAngles5.x = 0f;
			eulerAngles5.y = -986.383f;
			eulerAngles5.z = 0f;
			fpsPlayer.transform.eulerAngles = eulerAngles5;
			// From 84 on Autosave5 is switched off and Autosave6 on, and Autosave7 is added from
			// 87. Later ids switch on one or two more numbered Autosave objects of their own.
			Autosave5.active = false;
			Autosave6.active = true;
			// ScaryBellTrigger2 is off from 84. ScaryBellTrigger1 joins at 88, ScaryBellTrigger3
			// at 90 and ScaryBellTrigger4 at 94.
			ScaryBellTrigger2.active = false;
			_cementWall_material.SetFloat("_DissolveAmount", 1f);
			_Windp1.active = false;
			AmberBeginTrigger.active = false;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			ObjectiveController.SendMessage("HideAllWayPoints");
			// Checkpoint 84 sends waypoint 5.
			ObjectiveController.SendMessage("setWaypointID", 5);
			ObjectiveController.SendMessage("showObjective", 2);
		}
		else if (id == 85)
		{
			triggerChat3.active = false;
			triggerChat2.active = false;
			InitialTrigger.active = false;
			canPickup = true;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			LoadLevelData(id);
			_myLever.SendMessage("fromSave");
			fpsPlayer.SendMessage("Stop_toFollow");
			Vector3 vector6 = default(Vector3);
			vector6.x = -356.625f;
			vector6.y = -10.368f;
			vector6.z = 69.41801f;
			fpsPlayer.transform.position = vector6;
			polvoSounds.SendMessage("_Play");
			Vector3 eulerAngles6 = default(Vector3);
			eulerAngles6.x = 0f;
			eulerAngles6.y = -812.883f;
			eulerAngles6.z = 0f;
			fpsPlayer.transform.eulerAngles = eulerAngles6;
			Autosave5.active = false;
			Autosave6.active = true;
			trigger1Skarg.active = false;
			// trigger2Skarg is first disabled at 85, alongside trigger1Skarg and triggerPureBlood.
			trigger2Skarg.active = false;
			triggerPureBlood.active = false;
			_cementWall_material.SetFloat("_DissolveAmount", 1f);
			ScaryBellTrigger2.active = false;
			_Windp1.active = false;
			AmberBeginTrigger.active = false;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			ObjectiveController.SendMessage("HideAllWayPoints");
			// Checkpoint 85 sends waypoint 6.
			ObjectiveController.SendMessage("setWaypointID", 6);
			ObjectiveController.SendMessage("showObjective", 2);
		}
		else if (id == 86)
		{
			triggerChat3.active = false;
			triggerChat2.active = false;
			// triggerChat4 is disabled from 86 on, and triggerChat5 from 91.
			triggerChat4.active = false;
			InitialTrigger.active = false;
			canPickup = true;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			LoadLevelData(id);
			_myLever.SendMessage("fromSave");
			fpsPlayer.SendMessage("Stop_toFollow");
			Vector3 vector7 = default(Vector3);
			vector7.x = -455.9f;
			vector7.y = -3.931f;
			vector7.z = 86.303f;
			fpsPlayer.transform.position = vector7;
			polvoSounds.SendMessage("_Play");
			Vector3 eulerAngles7 = default(Vector3);
			eulerAngles7.x = 0f;
			eulerAngles7.y = -718.68f;
			eulerAngles7.z = 0f;
			fpsPlayer.transform.eulerAngles = eulerAngles7;
			Autosave5.active = false;
			Autosave6.active = true;
			trigger1Skarg.active = false;
			trigger2Skarg.active = false;
			// trigger3Skarg joins the disabled list at 86.
			trigger3Skarg.active = false;
			triggerPureBlood.active = false;
			_cementWall_material.SetFloat("_DissolveAmount", 1f);
			ScaryBellTrigger2.active = false;
			_Windp1.active = false;
			AmberBeginTrigger.active = false;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			ObjectiveController.SendMessage("HideAllWayPoints");
			// Checkpoint 86 sends waypoint 7.
			ObjectiveController.SendMessage("setWaypointID", 7);
			ObjectiveController.SendMessage("showObjective", 2);
		}
		else if (id == 87)
		{
			triggerChat3.active = false;
			triggerChat2.active = false;
			triggerChat4.active = false;
			InitialTrigger.active = false;
			canPickup = true;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			LoadLevelData(id);
			_myLever.SendMessage("fromSave");
			fpsPlayer.SendMessage("Stop_toFollow");
			Vector3 vector8 = default(Vector3);
			vector8.x = -390.257f;
			vector8.y = -4.26159f;
			vector8.z = 181.1083f;
			fpsPlayer.transform.position = vector8;
			polvoSounds.SendMessage("_Play");
			Vector3 eulerAngles8 = default(Vector3);
			eulerAngles8.x = 0f;
			eulerAngles8.y = -742.48f;
			eulerAngles8.z = 0f;
			fpsPlayer.transform.eulerAngles = eulerAngles8;
			Autosave5.active = false;
			Autosave6.active = true;
			// Autosave7 is switched on from 87 in every later branch.
			Autosave7.active = true;
			trigger1Skarg.active = false;
			trigger2Skarg.active = false;
			trigger3Skarg.active = false;
			triggerPureBlood.active = false;
			// _myLever2 first receives fromSave here. Like _myLever, it gets the message after the
			// save data has been loaded.
			_myLever2.SendMessage("fromSave");
			_cementWall_material.SetFloat("_DissolveAmount", 1f);
			ScaryBellTrigger2.active = false;
			_Windp1.active = false;
			AmberBeginTrigger.active = false;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			ObjectiveController.SendMessage("HideAllWayPoints");
			// Checkpoint 87 sends waypoint 8.
			ObjectiveController.SendMessage("setWaypointID", 8);
			ObjectiveController.SendMessage("showObjective", 2);
		}
		else if (id == 88)
		{
			canPickup = true;
			triggerChat3.active = false;
			triggerChat4.active = false;
			triggerChat2.active = false;
			InitialTrigger.active = false;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			LoadLevelData(id);
			_myLever.SendMessage("fromSave");
			fpsPlayer.SendMessage("Stop_toFollow");
			Vector3 vector9 = default(Vector3);
			vector9.x = -408.4f;
			vector9.y = -10.36f;
			vector9.z = 328.76f;
			fpsPlayer.transform.position = vector9;
			polvoSounds.SendMessage("_Play");
			Vector3 eulerAngles9 = default(Vector3);
			eulerAngles9.x = 0f;
			eulerAngles9.y = -721.18f;
			eulerAngles9.z = 0f;
			fpsPlayer.transform.eulerAngles = eulerAngles9;
			Autosave5.active = false;
			Autosave6.active = true;
			Autosave7.active = true;
			_myLever2.SendMessage("fromSave");
			trigger1Skarg.active = false;
			trigger2Skarg.active = false;
			trigger3Skarg.active = false;
			triggerPureBlood.active = false;
			// WaterAAA2 is switched on only for id 88; every branch from 89 on switches it off.
			WaterAAA2.active = true;
			// The DroneLostCity parameter of _TheDrone is set to 1 in branches 88 to 90 and to 2
			// in every branch from 91 on. Branches 80 to 87 do not set it.
			_TheDrone.SetParameter("DroneLostCity", 1f);
			_cementWall_material.SetFloat("_DissolveAmount", 1f);
			// ScaryBellTrigger1 is first disabled here at 88.
			ScaryBellTrigger1.active = false;
			ScaryBellTrigger2.active = false;
			// throatSing is off from 88, and throatSing2 is added from 91.
			throatSing.active = false;
			_Windp1.active = false;
			AmberBeginTrigger.active = false;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			ObjectiveController.SendMessage("HideAllWayPoints");
			// Checkpoint 88 sends waypoint 9. Id 89 sends the same waypoint, so two checkpoints
			// share it.
			ObjectiveController.SendMessage("setWaypointID", 9);
			ObjectiveController.SendMessage("showObjective", 2);
		}
		else if (id == 89)
		{
			canPickup = true;
			triggerChat3.active = false;
			triggerChat2.active = false;
			triggerChat4.active = false;
			InitialTrigger.active = false;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			LoadLevelData(id);
			_myLever.SendMessage("fromSave");
			fpsPlayer.SendMessage("Stop_toFollow");
			Vector3 vector10 = default(Vector3);
			vector10.x = -469f;
			vector10.y = -10.13f;
			vector10.z = 379.886f;
			fpsPlayer.transform.position = vector10;
			polvoSounds.SendMessage("_Play");
			Vector3 eulerAngles10 = default(Vector3);
			eulerAngles10.x = 0f;
			eulerAngles10.y = -854.31f;
			eulerAngles10.z = 0f;
			fpsPlayer.transform.eulerAngles = eulerAngles10;
			Autosave5.active = false;
			Autosave6.active = true;
			Autosave7.active = true;
			_myLever2.SendMessage("fromSave");
			trigger1Skarg.active = false;
			trigger2Skarg.active = false;
			trigger3Skarg.active = false;
			triggerPureBlood.active = false;
			WaterAAA2.active = false;
			_cementWall_material.SetFloat("_DissolveAmount", 1f);
			ScaryBellTrigger1.active = false;
			ScaryBellTrigger2.active = false;
			throatSing.active = false;
			_Windp1.active = false;
			_TheDrone.SetParameter("DroneLostCity", 1f);
			AmberBeginTrigger.active = false;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			ObjectiveController.SendMessage("HideAllWayPoints");
			// Same waypoint 9 as checkpoint 88.
			ObjectiveController.SendMessage("setWaypointID", 9);
			ObjectiveController.SendMessage("showObjective", 2);
		}
		else if (id == 90)
		{
			canPickup = true;
			triggerChat3.active = false;
			triggerChat2.active = false;
			triggerChat4.active = false;
			InitialTrigger.active = false;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			LoadLevelData(id);
			_myLever.SendMessage("fromSave");
			fpsPlayer.SendMessage("Stop_toFollow");
			Vector3 vector11 = default(Vector3);
			vector11.x = -634.568f;
			vector11.y = -10.1411f;
			vector11.z = 363.676f;
			fpsPlayer.transform.position = vector11;
			polvoSounds.SendMessage("_Play");
			Vector3 eulerAngles11 = default(Vector3);
			eulerAngles11.x = 0f;
			eulerAngles11.y = -894.01f;
			eulerAngles11.z = 0f;
			fpsPlayer.transform.eulerAngles = eulerAngles11;
			Autosave5.active = false;
			Autosave6.active = true;
			Autosave7.active = true;
			_myLever2.SendMessage("fromSave");
			trigger1Skarg.active = false;
			trigger2Skarg.active = false;
			trigger3Skarg.active = false;
			triggerPureBlood.active = false;
			// triggerPureBlood2 and triggerPureBlood3 join at 90.
			triggerPureBlood2.active = false;
			triggerPureBlood3.active = false;
			WaterAAA2.active = false;
			_cementWall_material.SetFloat("_DissolveAmount", 1f);
			ScaryBellTrigger1.active = false;
			ScaryBellTrigger2.active = false;
			// ScaryBellTrigger3 is added to the disabled bells from 90.
			ScaryBellTrigger3.active = false;
			throatSing.active = false;
			_Windp1.active = false;
			AmberBeginTrigger.active = false;
			_TheDrone.SetParameter("DroneLostCity", 1f);
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			ObjectiveController.SendMessage("HideAllWayPoints");
			// Checkpoint 90 sends waypoint 10.
			ObjectiveController.SendMessage("setWaypointID", 10);
			ObjectiveController.SendMessage("showObjective", 2);
		}
		else if (id == 91)
		{
			canPickup = true;
			triggerChat3.active = false;
			triggerChat2.active = false;
			triggerChat4.active = false;
			triggerChat5.active = false;
			InitialTrigger.active = false;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			LoadLevelData(id);
			_myLever.SendMessage("fromSave");
			fpsPlayer.SendMessage("Stop_toFollow");
			Vector3 vector12 = default(Vector3);
			vector12.x = -636.912f;
			vector12.y = -22.66118f;
			vector12.z = 194.0505f;
			fpsPlayer.transform.position = vector12;
			polvoSounds.SendMessage("_Play");
			Vector3 eulerAngles12 = default(Vector3);
			eulerAngles12.x = 0f;
			eulerAngles12.y = -894.01f;
			eulerAngles12.z = 0f;
			fpsPlayer.transform.eulerAngles = eulerAngles12;
			Autosave5.active = false;
			Autosave6.active = true;
			Autosave7.active = true;
			_myLever2.SendMessage("fromSave");
			trigger1Skarg.active = false;
			trigger2Skarg.active = false;
			trigger3Skarg.active = false;
			triggerPureBlood.active = false;
			triggerPureBlood2.active = false;
			triggerPureBlood3.active = false;
			WaterAAA2.active = false;
			// From 91 the DroneLostCity parameter takes 2 instead of 1.
			_TheDrone.SetParameter("DroneLostCity", 2f);
			_cementWall_material.SetFloat("_DissolveAmount", 1f);
			ScaryBellTrigger1.active = false;
			ScaryBellTrigger2.active = false;
			ScaryBellTrigger3.active = false;
			throatSing.active = false;
			throatSing2.active = false;
			// _Windp2 is switched on from 91 while _Windp1 is no longer set, so _Windp1 keeps
			// whatever state the scene or earlier code left it in.
			_Windp2.active = true;
			AmberBeginTrigger.active = false;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			ObjectiveController.SendMessage("HideAllWayPoints");
			// Checkpoints 91, 92, 93 and 94 all send waypoint 11.
			ObjectiveController.SendMessage("setWaypointID", 11);
			ObjectiveController.SendMessage("showObjective", 2);
		}
		else if (id == 92)
		{
			canPickup = true;
			triggerChat3.active = false;
			triggerChat2.active = false;
			triggerChat4.active = false;
			triggerChat5.active = false;
			InitialTrigger.active = false;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			LoadLevelData(id);
			_myLever.SendMessage("fromSave");
			fpsPlayer.SendMessage("Stop_toFollow");
			Vector3 vector13 = default(Vector3);
			vector13.x = -624.2292f;
			vector13.y = -22.68629f;
			vector13.z = 85.55036f;
			fpsPlayer.transform.position = vector13;
			polvoSounds.SendMessage("_Play");
			Vector3 eulerAngles13 = default(Vector3);
			eulerAngles13.x = 0f;
			eulerAngles13.y = -886.93f;
			eulerAngles13.z = 0f;
			fpsPlayer.transform.eulerAngles = eulerAngles13;
			Autosave5.active = false;
			Autosave6.active = true;
			Autosave7.active = true;
			_myLever2.SendMessage("fromSave");
			trigger1Skarg.active = false;
			trigger2Skarg.active = false;
			trigger3Skarg.active = false;
			triggerPureBlood.active = false;
			triggerPureBlood2.active = false;
			triggerPureBlood3.active = false;
			// trigger4Skarg and trigger5Skarg join the disabled list at 92.
			trigger4Skarg.active = false;
			trigger5Skarg.active = false;
			WaterAAA2.active = false;
			_TheDrone.SetParameter("DroneLostCity", 2f);
			_cementWall_material.SetFloat("_DissolveAmount", 1f);
			ScaryBellTrigger1.active = false;
			ScaryBellTrigger2.active = false;
			ScaryBellTrigger3.active = false;
			throatSing.active = false;
			throatSing2.active = false;
			_Windp2.active = true;
			AmberBeginTrigger.active = false;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 11);
			ObjectiveController.SendMessage("showObjective", 2);
		}
		else if (id == 93)
		{
			canPickup = true;
			triggerChat3.active = false;
			triggerChat2.active = false;
			triggerChat4.active = false;
			triggerChat5.active = false;
			InitialTrigger.active = false;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			LoadLevelData(id);
			_myLever.SendMessage("fromSave");
			fpsPlayer.SendMessage("Stop_toFollow");
			Vector3 vector14 = default(Vector3);
			vector14.x = -651.0613f;
			vector14.y = -20.83118f;
			vector14.z = 15.74855f;
			fpsPlayer.transform.position = vector14;
			polvoSounds.SendMessage("_Play");
			Vector3 eulerAngles14 = default(Vector3);
			eulerAngles14.x = 0f;
			eulerAngles14.y = -916.32f;
			eulerAngles14.z = 0f;
			fpsPlayer.transform.eulerAngles = eulerAngles14;
			Autosave5.active = false;
			Autosave6.active = true;
			Autosave7.active = true;
			_myLever2.SendMessage("fromSave");
			trigger1Skarg.active = false;
			trigger2Skarg.active = false;
			trigger3Skarg.active = false;
			triggerPureBlood.active = false;
			triggerPureBlood2.active = false;
			triggerPureBlood3.active = false;
			trigger4Skarg.active = false;
			trigger5Skarg.active = false;
			// triggerPure_Skarg is disabled from 93.
			triggerPure_Skarg.active = false;
			WaterAAA2.active = false;
			_TheDrone.SetParameter("DroneLostCity", 2f);
			_cementWall_material.SetFloat("_DissolveAmount", 1f);
			ScaryBellTrigger1.active = false;
			ScaryBellTrigger2.active = false;
			ScaryBellTrigger3.active = false;
			throatSing.active = false;
			throatSing2.active = false;
			_Windp2.active = true;
			AmberBeginTrigger.active = false;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 11);
			ObjectiveController.SendMessage("showObjective", 2);
		}
		else if (id == 94)
		{
			canPickup = true;
			triggerChat3.active = false;
			triggerChat2.active = false;
			triggerChat4.active = false;
			triggerChat5.active = false;
			InitialTrigger.active = false;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			LoadLevelData(id);
			_myLever.SendMessage("fromSave");
			fpsPlayer.SendMessage("Stop_toFollow");
			Vector3 vector15 = default(Vector3);
			vector15.x = -628.3674f;
			vector15.y = -16.73118f;
			vector15.z = -85.6167f;
			fpsPlayer.transform.position = vector15;
			polvoSounds.SendMessage("_Play");
			Vector3 eulerAngles15 = default(Vector3);
			eulerAngles15.x = 0f;
			eulerAngles15.y = -895.545f;
			eulerAngles15.z = 0f;
			fpsPlayer.transform.eulerAngles = eulerAngles15;
			Autosave5.active = false;
			Autosave6.active = true;
			Autosave7.active = true;
			_myLever2.SendMessage("fromSave");
			trigger1Skarg.active = false;
			trigger2Skarg.active = false;
			trigger3Skarg.active = false;
			triggerPureBlood.active = false;
			triggerPureBlood2.active = false;
			triggerPureBlood3.active = false;
			trigger4Skarg.active = false;
			trigger5Skarg.active = false;
			triggerPure_Skarg.active = false;
			// triggerPure_SkargFinal is disabled from 94, completing the trigger list that 95 to
			// 103 repeat in full.
			triggerPure_SkargFinal.active = false;
			WaterAAA2.active = false;
			_TheDrone.SetParameter("DroneLostCity", 2f);
			_cementWall_material.SetFloat("_DissolveAmount", 1f);
			ScaryBellTrigger1.active = false;
			ScaryBellTrigger2.active = false;
			ScaryBellTrigger3.active = false;
			// ScaryBellTrigger4 joins the disabled bells from 94.
			ScaryBellTrigger4.active = false;
			throatSing.active = false;
			throatSing2.active = false;
			_Windp2.active = true;
			AmberBeginTrigger.active = false;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			ObjectiveController.SendMessage("HideAllWayPoints");
			ObjectiveController.SendMessage("setWaypointID", 11);
			ObjectiveController.SendMessage("showObjective", 2);
		}
		else if (id == 95)
		{
			canPickup = true;
			triggerChat3.active = false;
			triggerChat2.active = false;
			triggerChat4.active = false;
			triggerChat5.active = false;
			InitialTrigger.active = false;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			LoadLevelData(id);
			_myLever.SendMessage("fromSave");
			fpsPlayer.SendMessage("Stop_toFollow");
			Vector3 vector16 = default(Vector3);
			vector16.x = -635.1779f;
			vector16.y = -0.2611f;
			vector16.z = -191.0056f;
			fpsPlayer.transform.position = vector16;
			polvoSounds.SendMessage("_Play");
			Vector3 eulerAngles16 = default(Vector3);
			eulerAngles16.x = 0f;
			eulerAngles16.y = -895.545f;
			eulerAngles16.z = 0f;
			fpsPlayer.transform.eulerAngles = eulerAngles16;
			Autosave5.active = false;
			Autosave6.active = true;
			Autosave7.active = true;
			_myLever2.SendMessage("fromSave");
			trigger1Skarg.active = false;
			trigger2Skarg.active = false;
			trigger3Skarg.active = false;
			triggerPureBlood.active = false;
			triggerPureBlood2.active = false;
			triggerPureBlood3.active = false;
			trigger4Skarg.active = false;
			trigger5Skarg.active = false;
			triggerPure_Skarg.active = false;
			triggerPure_SkargFinal.active = false;
			WaterAAA2.active = false;
			_TheDrone.SetParameter("DroneLostCity", 2f);
			_cementWall_material.SetFloat("_DissolveAmount", 1f);
			ScaryBellTrigger1.active = false;
			ScaryBellTrigger2.active = false;
			ScaryBellTrigger3.active = false;
			ScaryBellTrigger4.active = false;
			throatSing.active = false;
			throatSing2.active = false;
			_Windp2.active = true;
			AmberBeginTrigger.active = false;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			ObjectiveController.SendMessage("HideAllWayPoints");
			// Checkpoint 95 sends waypoint 12, the last waypoint before the jump to 14 at id 97.
			ObjectiveController.SendMessage("setWaypointID", 12);
			ObjectiveController.SendMessage("showObjective", 2);
		}
		else if (id == 96)
		{
			canPickup = true;
			triggerChat3.active = false;
			triggerChat2.active = false;
			triggerChat4.active = false;
			triggerChat5.active = false;
			InitialTrigger.active = false;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			LoadLevelData(id);
			_myLever.SendMessage("fromSave");
			fpsPlayer.SendMessage("Stop_toFollow");
			Vector3 vector17 = default(Vector3);
			vector17.x = -631.2f;
			vector17.y = -0.173f;
			vector17.z = -203.5f;
			fpsPlayer.transform.position = vector17;
			polvoSounds.SendMessage("_Play");
			Vector3 eulerAngles17 = default(Vector3);
			eulerAngles17.x = 0f;
			eulerAngles17.y = -895.545f;
			eulerAngles17.z = 0f;
			fpsPlayer.transform.eulerAngles = eulerAngles17;
			Autosave5.active = false;
			Autosave6.active = true;
			Autosave7.active = true;
			_myLever2.SendMessage("fromSave");
			// From 96 on, every branch sets the animator bool go2 on _RocksCinematic, activates
			// aPlataforma, sets _DissolveAmount to 0 on theRockDissolve and sends SetFocalSize
			// with 156 to myPlayer. Ids 97 to 103 repeat these same four steps.
			_RocksCinematic.SetBool("go2", true);
			aPlataforma.active = true;
			theRockDissolve.SetFloat("_DissolveAmount", 0f);
			myPlayer.SendMessage("SetFocalSize", 156f);
			_TheDrone.SetParameter("DroneLostCity", 2f);
			trigger1Skarg.active = false;
			trigger2Skarg.active = false;
			trigger3Skarg.active = false;
			triggerPureBlood.active = false;
			triggerPureBlood2.active = false;
			triggerPureBlood3.active = false;
			trigger4Skarg.active = false;
			trigger5Skarg.active = false;
			triggerPure_Skarg.active = false;
			triggerPure_SkargFinal.active = false;
			WaterAAA2.active = false;
			// DorianCinematic is switched off from 96 in every later branch.
			DorianCinematic.active = false;
			ScaryBellTrigger1.active = false;
			ScaryBellTrigger2.active = false;
			ScaryBellTrigger3.active = false;
			ScaryBellTrigger4.active = false;
			// Id 96 is the only branch that sets _DissolveAmount on _cementWall_material to 0 and
			// activates _cementWall1, _cementWall2 and _cementWall3.
			_cementWall_material.SetFloat("_DissolveAmount", 0f);
			_cementWall1.active = true;
			_cementWall2.active = true;
			_cementWall3.active = true;
			// Cement_Wall_Block is activated with its animator bool go_fast set to true in every
			// branch from 96 to 103.
			Cement_Wall_Block.active = true;
			Cement_Wall_Block_Animator.SetBool("go_fast", true);
			throatSing.active = false;
			throatSing2.active = false;
			_Windp2.active = true;
			// Monstrum is activated before the player is released, and _UnPause is sent to it
			// after Resume_toFollow.
			Monstrum.active = true;
			// wallsDown is switched off from 96 on.
			wallsDown.active = false;
			AmberBeginTrigger.active = false;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			// Branch 96 ends here without any ObjectiveController messages.
			Monstrum.SendMessage("_UnPause");
		}
		else if (id == 97)
		{
			canPickup = true;
			triggerChat3.active = false;
			triggerChat2.active = false;
			triggerChat5.active = false;
			triggerChat4.active = false;
			InitialTrigger.active = false;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			LoadLevelData(id);
			_myLever.SendMessage("fromSave");
			fpsPlayer.SendMessage("Stop_toFollow");
			Vector3 vector18 = default(Vector3);
			vector18.x = -602.796f;
			vector18.y = -0.15f;
			vector18.z = -199.2166f;
			fpsPlayer.transform.position = vector18;
			polvoSounds.SendMessage("_Play");
			Vector3 eulerAngles18 = default(Vector3);
			eulerAngles18.x = 0f;
			eulerAngles18.y = -980.845f;
			eulerAngles18.z = 0f;
			fpsPlayer.transform.eulerAngles = eulerAngles18;
			Autosave5.active = false;
			Autosave6.active = true;
			Autosave7.active = true;
			_RocksCinematic.SetBool("go2", true);
			aPlataforma.active = true;
			theRockDissolve.SetFloat("_DissolveAmount", 0f);
			myPlayer.SendMessage("SetFocalSize", 156f);
			Cement_Wall_Block.active = true;
			_myLever2.SendMessage("fromSave");
			trigger1Skarg.active = false;
			trigger2Skarg.active = false;
			trigger3Skarg.active = false;
			triggerPureBlood.active = false;
			triggerPureBlood2.active = false;
			triggerPureBlood3.active = false;
			trigger4Skarg.active = false;
			trigger5Skarg.active = false;
			triggerPure_Skarg.active = false;
			triggerPure_SkargFinal.active = false;
			WaterAAA2.active = false;
			DorianCinematic.active = false;
			ScaryBellTrigger1.active = false;
			ScaryBellTrigger2.active = false;
			ScaryBellTrigger3.active = false;
			ScaryBellTrigger4.active = false;
			throatSing.active = false;
			throatSing2.active = false;
			_TheDrone.SetParameter("DroneLostCity", 2f);
			Cement_Wall_Block_Animator.SetBool("go_fast", true);
			_Windp2.active = true;
			Monstrum.active = false;
			wallsDown.active = false;
			// From 97, AmberBegin is switched off and AmberEnd on, in place of the
			// AmberBeginTrigger change used by lower ids.
			AmberBegin.active = false;
			AmberEnd.active = true;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			Monstrum.SendMessage("_UnPause");
			// Each checkpoint from 97 switches on its own numbered Autosave: 97 uses Autosave17,
			// 98 Autosave18, 99 both Autosave19 and Autosave20, 100 Autosave20, 101 Autosave21 and
			// 102 Autosave22; 103 adds none.
			Autosave17.active = true;
			// The animator bool move2 on moveWall is set to true in every branch from 97 to 103.
			moveWall.SetBool("move2", true);
			// Medal_fromSave is activated only for id 97. Medal_Inventory is started as a
			// coroutine in every branch from 97 to 103. StartCoroutine runs it up to its first
			// yield immediately, so any remaining steps can still run after QuickLoad_ID and
			// FadeOutBlack have returned.
			Medal_fromSave.active = true;
			StartCoroutine(Medal_Inventory());
			ObjectiveController.SendMessage("HideAllWayPoints");
			// Checkpoint 97 sends waypoint 14 and objective 4. The waypoint then rises by one per
			// id, up to 20 at id 103.
			ObjectiveController.SendMessage("setWaypointID", 14);
			ObjectiveController.SendMessage("showObjective", 4);
		}
		else if (id == 98)
		{
			canPickup = true;
			triggerChat3.active = false;
			triggerChat2.active = false;
			triggerChat4.active = false;
			triggerChat5.active = false;
			InitialTrigger.active = false;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			LoadLevelData(id);
			_myLever.SendMessage("fromSave");
			fpsPlayer.SendMessage("Stop_toFollow");
			Vector3 vector19 = default(Vector3);
			vector19.x = -524.2691f;
			vector19.y = -0.278895f;
			vector19.z = -177.1314f;
			fpsPlayer.transform.position = vector19;
			polvoSounds.SendMessage("_Play");
			Vector3 eulerAngles19 = default(Vector3);
			eulerAngles19.x = 0f;
			eulerAngles19.y = -699.645f;
			eulerAngles19.z = 0f;
			fpsPlayer.transform.eulerAngles = eulerAngles19;
			Autosave5.active = false;
			Autosave6.active = true;
			Autosave7.active = true;
			Cement_Wall_Block.active = true;
			Cement_Wall_Block_Animator.SetBool("go_fast", true);
			_RocksCinematic.SetBool("go2", true);
			aPlataforma.active = true;
			theRockDissolve.SetFloat("_DissolveAmount", 0f);
			myPlayer.SendMessage("SetFocalSize", 156f);
			_myLever2.SendMessage("fromSave");
			trigger1Skarg.active = false;
			trigger2Skarg.active = false;
			trigger3Skarg.active = false;
			triggerPureBlood.active = false;
			triggerPureBlood2.active = false;
			triggerPureBlood3.active = false;
			trigger4Skarg.active = false;
			trigger5Skarg.active = false;
			triggerPure_Skarg.active = false;
			triggerPure_SkargFinal.active = false;
			WaterAAA2.active = false;
			DorianCinematic.active = false;
			ScaryBellTrigger1.active = false;
			ScaryBellTrigger2.active = false;
			ScaryBellTrigger3.active = false;
			ScaryBellTrigger4.active = false;
			_TheDrone.SetParameter("DroneLostCity", 2f);
			throatSing.active = false;
			throatSing2.active = false;
			_Windp2.active = true;
			Monstrum.active = false;
			wallsDown.active = false;
			AmberBegin.active = false;
			AmberEnd.active = true;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			Monstrum.SendMessage("_UnPause");
			Autosave18.active = true;
			// ShowPureBlood4 is switched on only for checkpoint 98.
			ShowPureBlood4.active = true;
			moveWall.SetBool("move2", true);
			StartCoroutine(Medal_Inventory());
			ObjectiveController.SendMessage("HideAllWayPoints");
			// Checkpoint 98 sends waypoint 15.
			ObjectiveController.SendMessage("setWaypointID", 15);
			ObjectiveController.SendMessage("showObjective", 4);
		}
		else if (id == 99)
		{
			canPickup = true;
			triggerChat3.active = false;
			triggerChat2.active = false;
			triggerChat4.active = false;
			triggerChat5.active = false;
			InitialTrigger.active = false;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			LoadLevelData(id);
			_myLever.SendMessage("fromSave");
			fpsPlayer.SendMessage("Stop_toFollow");
			Vector3 vector20 = default(Vector3);
			vector20.x = -402.448f;
			vector20.y = -0.2283f;
			vector20.z = -90.78f;
			fpsPlayer.transform.position = vector20;
			polvoSounds.SendMessage("_Play");
			Vector3 eulerAngles20 = default(Vector3);
			eulerAngles20.x = 0f;
			eulerAngles20.y = -671.745f;
			eulerAngles20.z = 0f;
			fpsPlayer.transform.eulerAngles = eulerAngles20;
			Autosave5.active = false;
			Autosave6.active = true;
			Autosave7.active = true;
			Cement_Wall_Block.active = true;
			Cement_Wall_Block_Animator.SetBool("go_fast", true);
			_RocksCinematic.SetBool("go2", true);
			aPlataforma.active = true;
			theRockDissolve.SetFloat("_DissolveAmount", 0f);
			myPlayer.SendMessage("SetFocalSize", 156f);
			_myLever2.SendMessage("fromSave");
			trigger1Skarg.active = false;
			trigger2Skarg.active = false;
			trigger3Skarg.active = false;
			triggerPureBlood.active = false;
			triggerPureBlood2.active = false;
			triggerPureBlood3.active = false;
			trigger4Skarg.active = false;
			trigger5Skarg.active = false;
			triggerPure_Skarg.active = false;
			triggerPure_SkargFinal.active = false;
			WaterAAA2.active = false;
			DorianCinematic.active = false;
			ScaryBellTrigger1.active = false;
			ScaryBellTrigger2.active = false;
			ScaryBellTrigger3.active = false;
			ScaryBellTrigger4.active = false;
			_TheDrone.SetParameter("DroneLostCity", 2f);
			throatSing.active = false;
			throatSing2.active = false;
			_Windp2.active = true;
			Monstrum.active = false;
			wallsDown.active = false;
			AmberBegin.active = false;
			AmberEnd.active = true;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			Monstrum.SendMessage("_UnPause");
			Autosave19.active = true;
			Autosave20.active = true;
			moveWall.SetBool("move2", true);
			StartCoroutine(Medal_Inventory());
			ObjectiveController.SendMessage("HideAllWayPoints");
			// Checkpoint 99 sends waypoint 16.
			ObjectiveController.SendMessage("setWaypointID", 16);
			ObjectiveController.SendMessage("showObjective", 4);
		}
		else if (id == 100)
		{
			canPickup = true;
			triggerChat3.active = false;
			triggerChat2.active = false;
			triggerChat4.active = false;
			triggerChat5.active = false;
			InitialTrigger.active = false;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			LoadLevelData(id);
			_myLever.SendMessage("fromSave");
			fpsPlayer.SendMessage("Stop_toFollow");
			Vector3 vector21 = default(Vector3);
			vector21.x = -427.206f;
			vector21.y = -0.2283f;
			vector21.z = 17.645f;
			fpsPlayer.transform.position = vector21;
			polvoSounds.SendMessage("_Play");
			Vector3 eulerAngles21 = default(Vector3);
			eulerAngles21.x = 0f;
			eulerAngles21.y = -811.775f;
			eulerAngles21.z = 0f;
			fpsPlayer.transform.eulerAngles = eulerAngles21;
			Autosave5.active = false;
			Autosave6.active = true;
			Autosave7.active = true;
			_RocksCinematic.SetBool("go2", true);
			aPlataforma.active = true;
			theRockDissolve.SetFloat("_DissolveAmount", 0f);
			myPlayer.SendMessage("SetFocalSize", 156f);
			_myLever2.SendMessage("fromSave");
			Cement_Wall_Block.active = true;
			Cement_Wall_Block_Animator.SetBool("go_fast", true);
			trigger1Skarg.active = false;
			trigger2Skarg.active = false;
			trigger3Skarg.active = false;
			triggerPureBlood.active = false;
			triggerPureBlood2.active = false;
			triggerPureBlood3.active = false;
			trigger4Skarg.active = false;
			trigger5Skarg.active = false;
			triggerPure_Skarg.active = false;
			triggerPure_SkargFinal.active = false;
			WaterAAA2.active = false;
			DorianCinematic.active = false;
			_TheDrone.SetParameter("DroneLostCity", 2f);
			ScaryBellTrigger1.active = false;
			ScaryBellTrigger2.active = false;
			ScaryBellTrigger3.active = false;
			ScaryBellTrigger4.active = false;
			throatSing.active = false;
			throatSing2.active = false;
			_Windp2.active = true;
			Monstrum.active = false;
			wallsDown.active = false;
			AmberBegin.active = false;
			Autosave20.active = true;
			AmberEnd.active = true;
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			Monstrum.SendMessage("_UnPause");
			moveWall.SetBool("move2", true);
			StartCoroutine(Medal_Inventory());
			ObjectiveController.SendMessage("HideAllWayPoints");
			// Checkpoint 100 sends waypoint 17.
			ObjectiveController.SendMessage("setWaypointID", 17);
			ObjectiveController.SendMessage("showObjective", 4);
		}
		else if (id == 101)
		{
			canPickup = true;
			triggerChat3.active = false;
			triggerChat2.active = false;
			triggerChat4.active = false;
			triggerChat5.active = false;
			InitialTrigger.active = false;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			LoadLevelData(id);
			_myLever.SendMessage("fromSave");
			fpsPlayer.SendMessage("Stop_toFollow");
			Vector3 vector22 = default(Vector3);
			vector22.x = -373.44f;
			vector22.y = -10.368f;
			vector22.z = 70.0943f;
			fpsPlayer.transform.position = vector22;
			polvoSounds.SendMessage("_Play");
			Vector3 eulerAngles22 = default(Vector3);
			eulerAngles22.x = 0f;
			eulerAngles22.y = -642.37f;
			eulerAngles22.z = 0f;
			fpsPlayer.transform.eulerAngles = eulerAngles22;
			Autosave5.active = false;
			Autosave6.active = true;
			Autosave7.active = true;
			Cement_Wall_Block.active = true;
			Cement_Wall_Block_Animator.SetBool("go_fast", true);
			_RocksCinematic.SetBool("go2", true);
			aPlataforma.active = true;
			theRockDissolve.SetFloat("_DissolveAmount", 0f);
			myPlayer.SendMessage("SetFocalSize", 156f);
			_myLever2.SendMessage("fromSave");
			trigger1Skarg.active = false;
			trigger2Skarg.active = false;
			trigger3Skarg.active = false;
			triggerPureBlood.active = false;
			triggerPureBlood2.active = false;
			triggerPureBlood3.active = false;
			trigger4Skarg.active = false;
			trigger5Skarg.active = false;
			triggerPure_Skarg.active = false;
			triggerPure_SkargFinal.active = false;
			WaterAAA2.active = false;
			DorianCinematic.active = false;
			ScaryBellTrigger1.active = false;
			ScaryBellTrigger2.active = false;
			ScaryBellTrigger3.active = false;
			ScaryBellTrigger4.active = false;
			throatSing.active = false;
			throatSing2.active = false;
			_Windp2.active = true;
			Monstrum.active = false;
			wallsDown.active = false;
			AmberBegin.active = false;
			AmberEnd.active = true;
			_TheDrone.SetParameter("DroneLostCity", 2f);
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			Monstrum.SendMessage("_UnPause");
			Autosave21.active = true;
			moveWall.SetBool("move2", true);
			StartCoroutine(Medal_Inventory());
			ObjectiveController.SendMessage("HideAllWayPoints");
			// Checkpoint 101 sends waypoint 18.
			ObjectiveController.SendMessage("setWaypointID", 18);
			ObjectiveController.SendMessage("showObjective", 4);
		}
		else if (id == 102)
		{
			canPickup = true;
			triggerChat3.active = false;
			triggerChat2.active = false;
			triggerChat4.active = false;
			triggerChat5.active = false;
			InitialTrigger.active = false;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			LoadLevelData(id);
			_myLever.SendMessage("fromSave");
			fpsPlayer.SendMessage("Stop_toFollow");
			Vector3 vector23 = default(Vector3);
			vector23.x = -286.894f;
			vector23.y = -10.3573f;
			vector23.z = 147.6f;
			fpsPlayer.transform.position = vector23;
			polvoSounds.SendMessage("_Play");
			Vector3 eulerAngles23 = default(Vector3);
			eulerAngles23.x = 0f;
			eulerAngles23.y = -635.64f;
			eulerAngles23.z = 0f;
			fpsPlayer.transform.eulerAngles = eulerAngles23;
			Autosave5.active = false;
			Autosave6.active = true;
			Autosave7.active = true;
			_RocksCinematic.SetBool("go2", true);
			aPlataforma.active = true;
			theRockDissolve.SetFloat("_DissolveAmount", 0f);
			myPlayer.SendMessage("SetFocalSize", 156f);
			_myLever2.SendMessage("fromSave");
			Cement_Wall_Block.active = true;
			Cement_Wall_Block_Animator.SetBool("go_fast", true);
			trigger1Skarg.active = false;
			trigger2Skarg.active = false;
			trigger3Skarg.active = false;
			triggerPureBlood.active = false;
			triggerPureBlood2.active = false;
			triggerPureBlood3.active = false;
			trigger4Skarg.active = false;
			trigger5Skarg.active = false;
			triggerPure_Skarg.active = false;
			triggerPure_SkargFinal.active = false;
			WaterAAA2.active = false;
			DorianCinematic.active = false;
			ScaryBellTrigger1.active = false;
			ScaryBellTrigger2.active = false;
			ScaryBellTrigger3.active = false;
			ScaryBellTrigger4.active = false;
			throatSing.active = false;
			throatSing2.active = false;
			_Windp2.active = true;
			Monstrum.active = false;
			wallsDown.active = false;
			AmberBegin.active = false;
			AmberEnd.active = true;
			_TheDrone.SetParameter("DroneLostCity", 2f);
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			Monstrum.SendMessage("_UnPause");
			Autosave22.active = true;
			moveWall.SetBool("move2", true);
			StartCoroutine(Medal_Inventory());
			ObjectiveController.SendMessage("HideAllWayPoints");
			// Checkpoint 102 sends waypoint 19.
			ObjectiveController.SendMessage("setWaypointID", 19);
			ObjectiveController.SendMessage("showObjective", 4);
		}
		else if (id == 103)
		{
			canPickup = true;
			triggerChat3.active = false;
			triggerChat2.active = false;
			triggerChat4.active = false;
			triggerChat5.active = false;
			InitialTrigger.active = false;
			mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
			LoadData();
			LoadLevelData(id);
			_myLever.SendMessage("fromSave");
			fpsPlayer.SendMessage("Stop_toFollow");
			Vector3 vector24 = default(Vector3);
			vector24.x = -147.35f;
			vector24.y = -10.25f;
			vector24.z = 91.71f;
			fpsPlayer.transform.position = vector24;
			polvoSounds.SendMessage("_Play");
			Vector3 eulerAngles24 = default(Vector3);
			eulerAngles24.x = 0f;
			eulerAngles24.y = -986.54f;
			eulerAngles24.z = 0f;
			fpsPlayer.transform.eulerAngles = eulerAngles24;
			Autosave5.active = false;
			Autosave6.active = true;
			Autosave7.active = true;
			Cement_Wall_Block.active = true;
			Cement_Wall_Block_Animator.SetBool("go_fast", true);
			_RocksCinematic.SetBool("go2", true);
			aPlataforma.active = true;
			theRockDissolve.SetFloat("_DissolveAmount", 0f);
			myPlayer.SendMessage("SetFocalSize", 156f);
			_myLever2.SendMessage("fromSave");
			trigger1Skarg.active = false;
			trigger2Skarg.active = false;
			trigger3Skarg.active = false;
			triggerPureBlood.active = false;
			triggerPureBlood2.active = false;
			triggerPureBlood3.active = false;
			trigger4Skarg.active = false;
			trigger5Skarg.active = false;
			triggerPure_Skarg.active = false;
			triggerPure_SkargFinal.active = false;
			WaterAAA2.active = false;
			DorianCinematic.active = false;
			ScaryBellTrigger1.active = false;
			ScaryBellTrigger2.active = false;
			ScaryBellTrigger3.active = false;
			ScaryBellTrigger4.active = false;
			throatSing.active = false;
			throatSing2.active = false;
			_Windp2.active = true;
			Monstrum.active = false;
			wallsDown.active = false;
			AmberBegin.active = false;
			AmberEnd.active = true;
			_TheDrone.SetParameter("DroneLostCity", 2f);
			fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
			Monstrum.SendMessage("_UnPause");
			moveWall.SetBool("move2", true);
			StartCoroutine(Medal_Inventory());
			ObjectiveController.SendMessage("HideAllWayPoints");
			// Checkpoint 103, the highest id handled, sends waypoint 20.
			ObjectiveController.SendMessage("setWaypointID", 20);
			ObjectiveController.SendMessage("showObjective", 4);
		}
		// The tail runs for every id, matched or not. For a matched id, LoadWeapons and
		// LoadInventory come after that branch's LoadData and LoadLevelData, so they run after
		// mySave has been refreshed.
		WorkBench_Save.SendMessage("LoadWeapons");
		LoadInventory();
		// The controller is turned back on only after the branch has written the new position and
		// rotation. It therefore starts from the checkpoint spot rather than the pre-load one.
		component.enabled = true;
		// The fade comes last, once every object, trigger and objective above has been set for the
		// checkpoint.
		FadeOutBlack();
	}
}
