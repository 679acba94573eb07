/*
 * Restores a saved checkpoint in the Lost City area from a numeric slot id between 80 and 103.
 * QuickLoad_ID_from_SaveSlot records the slot in shared fields and disables the player's
 * CharacterController. For eleven of those ids it then reads an int array from an ES3 file into
 * mySave. A long if/else chain keyed on the same id calls LoadData and LoadLevelData, teleports
 * and turns the player, and switches triggers, autosave points, animators, materials and audio
 * parameters to match the player's progress at that checkpoint. A second chain asks WorkBench_Save
 * to restore weapons for the same eleven ids; inventory loading, the post-load coroutine, the
 * controller re-enable and the fade then run for every id.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.Playables;
using ES3Types;
using UnityEngine.UI;
using RFLib_DotNet_2018;
using UnityEngine.Video;
using Image = UnityEngine.UI.Image;
using Steamworks;

public partial class QuickSave_Lost : MonoBehaviour
{
    /// <summary>
    /// Entry point for loading one Lost City checkpoint. The work runs in a fixed order: set flags,
    /// freeze the controller, read the save file, rebuild scene state for the checkpoint, restore
    /// weapons and inventory, start the after-load coroutine, unfreeze, fade in. Ids 80 to 103 each
    /// have a scene branch, but only eleven of them have a save file and a weapon restore. Any
    /// other id skips both chains and still runs the shared steps at the end.
    /// </summary>
    public void QuickLoad_ID_from_SaveSlot(int idSlot)
    {
        // Left unassigned here on purpose. Each scene branch sets x, y and z one by one before
        // using it, which satisfies C# definite assignment. An id with no branch never reads it.
        Vector3 playerPos;
        // Same value as idSlot. The file-loading chain and the weapon chain test idSlot, while the
        // scene chain tests myLevel, so all three agree on which checkpoint is meant.
        int myLevel = idSlot;
        // The id is logged between two marker lines so it is easy to spot in the console while
        // testing loads.
        Debug.Log("////LOAD ID////");
        Debug.Log(myLevel);
        Debug.Log("////LOAD ID////");
        // Load_Custom_Level and Load_Custom_Slot are written before anything else, so code
        // elsewhere in the class can read them as soon as this method has run and find which slot
        // was loaded.
        Load_Custom_Level = true;
        Load_Custom_Slot = idSlot;
        // currentSaveID keeps the active slot for later use by the rest of the class.
        currentSaveID = idSlot;
        // Pickups are allowed by default. Only slot 80 turns them off below, so every other id
        // leaves this true.
        canPickup = true;

        // The controller is turned off before the teleports below. An enabled CharacterController
        // keeps its own idea of the player's position and can undo a direct write to
        // transform.position. It is switched back on near the end of the method, after the move is
        // done.
        CharacterController myPlayerController = fpsPlayer.GetComponent<CharacterController>();
        myPlayerController.enabled = false;
        // Cleared for every id so that only the slot-80 branch below brings it back.
        initialTrigger.active = false;
        // Slot 80 is the only slot that re-arms initialTrigger and blocks pickups, so its
        // checkpoint comes back with that trigger armed and pickups blocked.
        if (idSlot == 80)
        {
            initialTrigger.active = true;
            // Reads the int array stored under the key "BENEATH" into mySave. Called without a
            // default value, ES3.Load throws when the file or the key is missing, so each listed
            // save file must exist before its slot is loaded.
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/LostCity/LostCity_0/save.txt");
            canPickup = false;
        }
        // The slot-to-file map is fixed: 80→LostCity_0, 82→LostCity_1, 83→LostCity_2,
        // 88→LostCity_3, 90→LostCity_4, 91→LostCity_5, 92→LostCity_6, 96→LostCity_7,
        // 98→LostCity_8, 100→LostCity_9, 102→LostCity_10. The checks are separate ifs, but each id
        // matches at most one of them.
        if (idSlot == 82)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/LostCity/LostCity_1/save.txt");
        }
        if (idSlot == 83)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/LostCity/LostCity_2/save.txt");
        }
        if (idSlot == 88)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/LostCity/LostCity_3/save.txt");
        }
        if (idSlot == 90)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/LostCity/LostCity_4/save.txt");
        }
        if (idSlot == 91)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/LostCity/LostCity_5/save.txt");
        }
        if (idSlot == 92)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/LostCity/LostCity_6/save.txt");
        }
        // Ids jump here: slot 96 maps to folder 7, skipping 93 to 95, which have scene branches
        // below but no file of their own.
        if (idSlot == 96)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/LostCity/LostCity_7/save.txt");
        }
        if (idSlot == 98)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/LostCity/LostCity_8/save.txt");
        }
        if (idSlot == 100)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/LostCity/LostCity_9/save.txt");
        }
        if (idSlot == 102)
        {
            // Ids not listed above (81, 84–87, 89, 93–95, 97, 99, 101, 103, and anything outside
            // 80–103) leave mySave holding whatever value it had before this call.
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/LostCity/LostCity_10/save.txt");
        }

        // One branch per id from 80 to 103, with no gaps. Each later checkpoint repeats the
        // earlier branches' trigger switches and adds its own. So checkpoint N switches off
        // roughly everything the player would already have passed to reach it.
        if (myLevel == 80)
        {
            // LoadData runs before LoadLevelData, and both run before the position and trigger
            // changes below. In this branch they run before any trigger is touched.
            LoadData();
            LoadLevelData(myLevel);
            // Stop_toFollow is sent before the transform is moved, and Resume_toFollow after it,
            // so whatever follows the player is paused during the jump.
            fpsPlayer.SendMessage("Stop_toFollow");
            playerPos.x = -69.13866f;
            playerPos.y = -10.35118f;
            playerPos.z = 108.7437f;
            // Safe to write directly because the CharacterController was disabled at the top of
            // the method.
            fpsPlayer.transform.position = playerPos;
            Vector3 myCamRot;
            myCamRot.x = 0f;
            // Angles outside 0–360 are accepted. Unity reduces them when it builds the rotation,
            // so −831.763 + 3·360 gives a heading of 248.237 degrees.
            myCamRot.y = -831.763f;
            myCamRot.z = 0f;
            // Assigning eulerAngles replaces the whole rotation, so pitch and roll are reset to 0
            // along with the new yaw.
            fpsPlayer.transform.eulerAngles = myCamRot;
            // _DissolveAmount is set to 1 on this shared material for checkpoints 80 to 95.
            // Checkpoint 96 sets it to 0, and checkpoints 97 and later leave it as they find it.
            _cementWall_material.SetFloat("_DissolveAmount", 1);
            // The player's own transform goes with the resume message. The new position and
            // rotation are already applied at this point.
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
            // Existing waypoints are hidden first, so only the waypoint chosen by setWaypointID
            // remains visible after showObjective.
            ObjectiveController.SendMessage("HideAllWayPoints");
            // The waypoint id climbs with the checkpoint: 80→1, 81→2, up to 88→9. Ids 89 and 91–94
            // repeat the previous value, and 96 sends none.
            ObjectiveController.SendMessage("setWaypointID", 1);
            // Objective 1 is shown only at this first checkpoint. Checkpoints 81 to 95 show 2 and
            // 97 to 103 show 4.
            ObjectiveController.SendMessage("showObjective", 1);
        }
        else if (myLevel == 81)
        {
            // Checkpoint 81 has no save file of its own, so LoadData here works with whatever
            // mySave already held when the method was called.
            LoadData();
            LoadLevelData(myLevel);
            // From this checkpoint on, the triggers the player has already passed are switched off
            // so their events do not fire again after the load.
            triggerChat3.active = false;
            // InitialTrigger is a different field from the initialTrigger cleared at the top of
            // the method, because C# names are case-sensitive.
            InitialTrigger.active = false;
            fpsPlayer.SendMessage("Stop_toFollow");
            playerPos.x = -144.7610f;
            playerPos.y = -10.25040f;
            playerPos.z = 91.57695f;
            fpsPlayer.transform.position = playerPos;
            Vector3 myCamRot;
            myCamRot.x = 0f;
            // −818.563 + 1080 gives a heading of 261.437 degrees.
            myCamRot.y = -818.563f;
            myCamRot.z = 0f;
            fpsPlayer.transform.eulerAngles = myCamRot;
            // The polvoSounds object gets _Play at every checkpoint from 81 onward but not at 80.
            polvoSounds.SendMessage("_Play");
            _cementWall_material.SetFloat("_DissolveAmount", 1);
            // _Windp1 is switched off at checkpoints 81 to 90. From 91 the branches leave it alone
            // and switch _Windp2 on.
            _Windp1.active = false;
            // AmberBeginTrigger is switched off at every checkpoint from 81. It is separate from
            // the AmberBegin object toggled at 97 and later.
            AmberBeginTrigger.active = false;
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 2);
            ObjectiveController.SendMessage("showObjective", 2);

        }
        else if (myLevel == 82)
        {
            LoadData();
            LoadLevelData(myLevel);
            triggerChat3.active = false;
            InitialTrigger.active = false;
            // trigger1Skarg is switched off at every checkpoint from 82 onward.
            trigger1Skarg.active = false;
            fpsPlayer.SendMessage("Stop_toFollow");
            playerPos.x = -266.0490f;
            playerPos.y = -10.35735f;
            playerPos.z = 149.4584f;
            fpsPlayer.transform.position = playerPos;
            polvoSounds.SendMessage("_Play");
            Vector3 myCamRot;
            myCamRot.x = 0f;
            // −816.083 + 1080 gives a heading of 263.917 degrees, the same heading checkpoint 83
            // uses.
            myCamRot.y = -816.083f;
            myCamRot.z = 0f;
            fpsPlayer.transform.eulerAngles = myCamRot;
            _cementWall_material.SetFloat("_DissolveAmount", 1);
            _Windp1.active = false;
            AmberBeginTrigger.active = false;
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 3);
            // The waypoint id moves on to 3, but the displayed objective stays 2. Checkpoints 81
            // to 95 all show objective 2 with different waypoints.
            ObjectiveController.SendMessage("showObjective", 2);
        }
        else if (myLevel == 83)
        {
            LoadData();
            LoadLevelData(myLevel);
            triggerChat3.active = false;
            // triggerChat2 joins the switched-off set from checkpoint 83.
            triggerChat2.active = false;
            InitialTrigger.active = false;
            trigger1Skarg.active = false;
            fpsPlayer.SendMessage("Stop_toFollow");
            // Checkpoint 84 places the player only a few units from this spot, at about x −377.75,
            // z 207.48, but facing a different way.
            playerPos.x = -369.92f;
            playerPos.y = -10.24100f;
            playerPos.z = 205.70000f;
            fpsPlayer.transform.position = playerPos;
            polvoSounds.SendMessage("_Play");
            Vector3 myCamRot;
            myCamRot.x = 0f;
            myCamRot.y = -816.083f;
            myCamRot.z = 0f;
            fpsPlayer.transform.eulerAngles = myCamRot;
            _cementWall_material.SetFloat("_DissolveAmount", 1);
            _Windp1.active = false;
            AmberBeginTrigger.active = false;
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 4);
            ObjectiveController.SendMessage("showObjective", 2);
        }
        else if (myLevel == 84)
        {
            LoadData();
            LoadLevelData(myLevel);
            triggerChat3.active = false;
            triggerChat2.active = false;
            InitialTrigger.active = false;
            trigger1Skarg.active = false;
            // triggerPureBlood is switched off from checkpoint 84 onward.
            triggerPureBlood.active = false;
            // _myLever gets fromSave at every checkpoint from 84, which puts the lever into its
            // saved state rather than the state it has at scene start.
            _myLever.SendMessage("fromSave");
            fpsPlayer.SendMessage("Stop_toFollow");
            playerPos.x = -377.7538f;
            playerPos.y = -10.24118f;
            playerPos.z = 207.4829f;
            fpsPlayer.transform.position = playerPos;
            polvoSounds.SendMessage("_Play");
            Vector3 myCamRot;
            myCamRot.x = 0f;
            // −986.383 + 1080 gives a heading of 93.617 degrees.
            myCamRot.y = -986.383f;
            myCamRot.z = 0f;
            fpsPlayer.transform.eulerAngles = myCamRot;
            // From 84 on, Autosave5 is switched off and Autosave6 on. Later checkpoints also
            // switch on Autosave7 and, from 97, one or two further numbered autosave objects.
            Autosave5.active = false;
            Autosave6.active = true;
            // ScaryBellTrigger2 is switched off from 84. ScaryBellTrigger1 follows at 88, 3 at 90
            // and 4 at 94.
            ScaryBellTrigger2.active = false;
            _cementWall_material.SetFloat("_DissolveAmount", 1);
            _Windp1.active = false;
            AmberBeginTrigger.active = false;
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 5);
            ObjectiveController.SendMessage("showObjective", 2);
        }
        else if (myLevel == 85)
        {
            // From this checkpoint on, the chat and initial triggers are switched off before
            // LoadData and LoadLevelData run, whereas checkpoints 80 to 84 switch them off
            // afterwards.
            triggerChat3.active = false;
            triggerChat2.active = false;
            InitialTrigger.active = false;
            LoadData();
            LoadLevelData(myLevel);
            _myLever.SendMessage("fromSave");
            fpsPlayer.SendMessage("Stop_toFollow");
            playerPos.x = -356.6250f;
            playerPos.y = -10.36800f;
            playerPos.z = 69.41801f;
            fpsPlayer.transform.position = playerPos;
            polvoSounds.SendMessage("_Play");
            Vector3 myCamRot;
            myCamRot.x = 0f;
            // −812.883 + 1080 gives a heading of 267.117 degrees.
            myCamRot.y = -812.883f;
            myCamRot.z = 0f;
            fpsPlayer.transform.eulerAngles = myCamRot;
            Autosave5.active = false;
            Autosave6.active = true;
            trigger1Skarg.active = false;
            // trigger2Skarg joins the switched-off set at 85, and trigger3Skarg at 86.
            trigger2Skarg.active = false;
            triggerPureBlood.active = false;
            _cementWall_material.SetFloat("_DissolveAmount", 1);
            ScaryBellTrigger2.active = false;
            _Windp1.active = false;
            AmberBeginTrigger.active = false;
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 6);
            ObjectiveController.SendMessage("showObjective", 2);
        }
        else if (myLevel == 86)
        {
            // triggerChat4 is switched off from checkpoint 86 onward.
            triggerChat4.active = false;
            triggerChat3.active = false;
            triggerChat2.active = false;
            InitialTrigger.active = false;
            LoadData();
            LoadLevelData(myLevel);
            _myLever.SendMessage("fromSave");
            fpsPlayer.SendMessage("Stop_toFollow");
            playerPos.x = -455.9f;
            playerPos.y = -3.931f;
            playerPos.z = 86.303f;
            fpsPlayer.transform.position = playerPos;
            polvoSounds.SendMessage("_Play");
            Vector3 myCamRot;
            myCamRot.x = 0f;
            // −718.680 + 720 gives a heading of about 1.32 degrees, close to facing straight along
            // +z.
            myCamRot.y = -718.680f;
            myCamRot.z = 0f;
            fpsPlayer.transform.eulerAngles = myCamRot;
            Autosave5.active = false;
            Autosave6.active = true;
            trigger1Skarg.active = false;
            trigger2Skarg.active = false;
            trigger3Skarg.active = false;
            triggerPureBlood.active = false;
            _cementWall_material.SetFloat("_DissolveAmount", 1);
            ScaryBellTrigger2.active = false;
            _Windp1.active = false;
            AmberBeginTrigger.active = false;
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 7);
            ObjectiveController.SendMessage("showObjective", 2);
        }
        else if (myLevel == 87)
        {
            triggerChat3.active = false;
            triggerChat2.active = false;
            triggerChat4.active = false;
            InitialTrigger.active = false;
            LoadData();
            LoadLevelData(myLevel);
            _myLever.SendMessage("fromSave");
            fpsPlayer.SendMessage("Stop_toFollow");
            playerPos.x = -390.2570f;
            playerPos.y = -4.26159f;
            playerPos.z = 181.1083f;
            fpsPlayer.transform.position = playerPos;
            polvoSounds.SendMessage("_Play");
            Vector3 myCamRot;
            myCamRot.x = 0f;
            // −742.480 + 1080 gives a heading of 337.52 degrees.
            myCamRot.y = -742.480f;
            myCamRot.z = 0f;
            fpsPlayer.transform.eulerAngles = myCamRot;
            Autosave5.active = false;
            Autosave6.active = true;
            // Autosave7 is switched on from checkpoint 87 onward.
            Autosave7.active = true;
            trigger1Skarg.active = false;
            trigger2Skarg.active = false;
            trigger3Skarg.active = false;
            triggerPureBlood.active = false;
            // _myLever2 gets the same fromSave message as _myLever, but only from checkpoint 87.
            _myLever2.SendMessage("fromSave");
            _cementWall_material.SetFloat("_DissolveAmount", 1);
            ScaryBellTrigger2.active = false;
            _Windp1.active = false;
            AmberBeginTrigger.active = false;
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 8);
            ObjectiveController.SendMessage("showObjective", 2);
        }
        else if (myLevel == 88)
        {
            triggerChat3.active = false;
            triggerChat2.active = false;
            triggerChat4.active = false;
            InitialTrigger.active = false;
            LoadData();
            LoadLevelData(myLevel);
            _myLever.SendMessage("fromSave");
            fpsPlayer.SendMessage("Stop_toFollow");
            playerPos.x = -408.4f;
            playerPos.y = -10.36f;
            playerPos.z = 328.76f;
            fpsPlayer.transform.position = playerPos;
            polvoSounds.SendMessage("_Play");
            Vector3 myCamRot;
            myCamRot.x = 0f;
            myCamRot.y = -721.180f;
            myCamRot.z = 0f;
            fpsPlayer.transform.eulerAngles = myCamRot;
            Autosave5.active = false;
            Autosave6.active = true;
            Autosave7.active = true;
            _myLever2.SendMessage("fromSave");
            trigger1Skarg.active = false;
            trigger2Skarg.active = false;
            trigger3Skarg.active = false;
            triggerPureBlood.active = false;
            // WaterAAA2 is switched on only at checkpoint 88. Checkpoints 89 and later set it
            // false.
            WaterAAA2.active = true;
            // The DroneLostCity parameter is set to 1 at checkpoints 88 to 90 and to 2 from 91
            // onward. Checkpoints before 88 do not set it.
            _TheDrone.SetParameter("DroneLostCity", 1);
            _cementWall_material.SetFloat("_DissolveAmount", 1);
            ScaryBellTrigger1.active = false;
            ScaryBellTrigger2.active = false;
            // throatSing is switched off from 88 onward, and throatSing2 as well from 91.
            throatSing.active = false;
            _Windp1.active = false;
            AmberBeginTrigger.active = false;
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 9);
            ObjectiveController.SendMessage("showObjective", 2);
        }
        else if (myLevel == 89)
        {
            triggerChat3.active = false;
            triggerChat2.active = false;
            triggerChat4.active = false;
            InitialTrigger.active = false;
            LoadData();
            LoadLevelData(myLevel);
            _myLever.SendMessage("fromSave");
            fpsPlayer.SendMessage("Stop_toFollow");
            // The integer −469 converts to float implicitly, so this is the same as −469f.
            playerPos.x = -469;
            playerPos.y = -10.13f;
            playerPos.z = 379.886f;
            fpsPlayer.transform.position = playerPos;
            polvoSounds.SendMessage("_Play");
            Vector3 myCamRot;
            myCamRot.x = 0f;
            // −854.310 + 1080 gives a heading of 225.69 degrees.
            myCamRot.y = -854.310f;
            myCamRot.z = 0f;
            fpsPlayer.transform.eulerAngles = myCamRot;
            Autosave5.active = false;
            Autosave6.active = true;
            Autosave7.active = true;
            _myLever2.SendMessage("fromSave");
            trigger1Skarg.active = false;
            trigger2Skarg.active = false;
            trigger3Skarg.active = false;
            triggerPureBlood.active = false;
            WaterAAA2.active = false;
            _cementWall_material.SetFloat("_DissolveAmount", 1);
            ScaryBellTrigger1.active = false;
            ScaryBellTrigger2.active = false;
            throatSing.active = false;
            _Windp1.active = false;
            _TheDrone.SetParameter("DroneLostCity", 1);
            AmberBeginTrigger.active = false;
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
            ObjectiveController.SendMessage("HideAllWayPoints");
            // Checkpoint 89 reuses waypoint 9 from checkpoint 88, so both show the same marker.
            ObjectiveController.SendMessage("setWaypointID", 9);
            ObjectiveController.SendMessage("showObjective", 2);
        }
        else if (myLevel == 90)
        {
            triggerChat3.active = false;
            triggerChat2.active = false;
            triggerChat4.active = false;
            InitialTrigger.active = false;
            LoadData();
            LoadLevelData(myLevel);
            _myLever.SendMessage("fromSave");
            fpsPlayer.SendMessage("Stop_toFollow");
            playerPos.x = -634.568f;
            playerPos.y = -10.1411f;
            playerPos.z = 363.676f;
            fpsPlayer.transform.position = playerPos;
            polvoSounds.SendMessage("_Play");
            Vector3 myCamRot;
            myCamRot.x = 0f;
            // −894.010 + 1080 gives a heading of 185.99 degrees, which checkpoint 91 reuses.
            myCamRot.y = -894.010f;
            myCamRot.z = 0f;
            fpsPlayer.transform.eulerAngles = myCamRot;
            Autosave5.active = false;
            Autosave6.active = true;
            Autosave7.active = true;
            _myLever2.SendMessage("fromSave");
            trigger1Skarg.active = false;
            trigger2Skarg.active = false;
            trigger3Skarg.active = false;
            triggerPureBlood.active = false;
            // triggerPureBlood2 and triggerPureBlood3 are switched off from checkpoint 90 onward.
            triggerPureBlood2.active = false;
            triggerPureBlood3.active = false;
            WaterAAA2.active = false;
            _cementWall_material.SetFloat("_DissolveAmount", 1);
            ScaryBellTrigger1.active = false;
            ScaryBellTrigger2.active = false;
            // ScaryBellTrigger3 is switched off from checkpoint 90 onward.
            ScaryBellTrigger3.active = false;
            throatSing.active = false;
            _Windp1.active = false;
            AmberBeginTrigger.active = false;
            _TheDrone.SetParameter("DroneLostCity", 1);
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 10);
            ObjectiveController.SendMessage("showObjective", 2);
        }
        else if (myLevel == 91)
        {
            triggerChat3.active = false;
            triggerChat2.active = false;
            triggerChat4.active = false;
            // triggerChat5 is switched off from checkpoint 91 onward.
            triggerChat5.active = false;
            InitialTrigger.active = false;
            LoadData();
            LoadLevelData(myLevel);
            _myLever.SendMessage("fromSave");
            fpsPlayer.SendMessage("Stop_toFollow");
            playerPos.x = -636.9120f;
            playerPos.y = -22.66118f;
            playerPos.z = 194.0505f;
            fpsPlayer.transform.position = playerPos;
            polvoSounds.SendMessage("_Play");
            Vector3 myCamRot;
            myCamRot.x = 0f;
            myCamRot.y = -894.010f;
            myCamRot.z = 0f;
            fpsPlayer.transform.eulerAngles = myCamRot;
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
            // From this checkpoint the drone parameter moves to 2 and stays there for every later
            // checkpoint.
            _TheDrone.SetParameter("DroneLostCity", 2);
            _cementWall_material.SetFloat("_DissolveAmount", 1);
            ScaryBellTrigger1.active = false;
            ScaryBellTrigger2.active = false;
            ScaryBellTrigger3.active = false;
            throatSing.active = false;
            // throatSing2 is switched off from checkpoint 91 onward.
            throatSing2.active = false;
            // _Windp2 is switched on from 91 while _Windp1 is no longer touched, so _Windp1 keeps
            // whatever state the scene or LoadData left it in.
            _Windp2.active = true;
            AmberBeginTrigger.active = false;
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 11);
            ObjectiveController.SendMessage("showObjective", 2);
        }
        else if (myLevel == 92)
        {
            triggerChat3.active = false;
            triggerChat2.active = false;
            triggerChat4.active = false;
            triggerChat5.active = false;
            InitialTrigger.active = false;
            LoadData();
            LoadLevelData(myLevel);
            _myLever.SendMessage("fromSave");
            fpsPlayer.SendMessage("Stop_toFollow");
            playerPos.x = -624.2292f;
            playerPos.y = -22.68629f;
            playerPos.z = 85.55036f;
            fpsPlayer.transform.position = playerPos;
            polvoSounds.SendMessage("_Play");
            Vector3 myCamRot;
            myCamRot.x = 0f;
            // −886.93 + 1080 gives a heading of 193.07 degrees.
            myCamRot.y = -886.93f;
            myCamRot.z = 0f;
            fpsPlayer.transform.eulerAngles = myCamRot;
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
            // trigger4Skarg and trigger5Skarg are switched off from checkpoint 92 onward.
            trigger4Skarg.active = false;
            trigger5Skarg.active = false;
            WaterAAA2.active = false;
            _TheDrone.SetParameter("DroneLostCity", 2);
            _cementWall_material.SetFloat("_DissolveAmount", 1);
            ScaryBellTrigger1.active = false;
            ScaryBellTrigger2.active = false;
            ScaryBellTrigger3.active = false;
            throatSing.active = false;
            throatSing2.active = false;
            _Windp2.active = true;
            AmberBeginTrigger.active = false;
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
            ObjectiveController.SendMessage("HideAllWayPoints");
            // Checkpoints 91 to 94 all use waypoint 11.
            ObjectiveController.SendMessage("setWaypointID", 11);
            ObjectiveController.SendMessage("showObjective", 2);
        }
        else if (myLevel == 93)
        {
            triggerChat3.active = false;
            triggerChat2.active = false;
            triggerChat4.active = false;
            triggerChat5.active = false;
            InitialTrigger.active = false;
            LoadData();
            LoadLevelData(myLevel);
            _myLever.SendMessage("fromSave");
            fpsPlayer.SendMessage("Stop_toFollow");
            playerPos.x = -651.0613f;
            playerPos.y = -20.83118f;
            playerPos.z = 15.74855f;
            fpsPlayer.transform.position = playerPos;
            polvoSounds.SendMessage("_Play");
            Vector3 myCamRot;
            myCamRot.x = 0f;
            // −916.32 + 1080 gives a heading of 163.68 degrees.
            myCamRot.y = -916.32f;
            myCamRot.z = 0f;
            fpsPlayer.transform.eulerAngles = myCamRot;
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
            // triggerPure_Skarg is switched off from checkpoint 93 onward.
            triggerPure_Skarg.active = false;
            WaterAAA2.active = false;
            _TheDrone.SetParameter("DroneLostCity", 2);
            _cementWall_material.SetFloat("_DissolveAmount", 1);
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
        else if (myLevel == 94)
        {
            triggerChat3.active = false;
            triggerChat2.active = false;
            triggerChat4.active = false;
            triggerChat5.active = false;
            InitialTrigger.active = false;
            LoadData();
            LoadLevelData(myLevel);
            _myLever.SendMessage("fromSave");
            fpsPlayer.SendMessage("Stop_toFollow");
            playerPos.x = -628.3674f;
            playerPos.y = -16.73118f;
            playerPos.z = -85.61670f;
            fpsPlayer.transform.position = playerPos;
            polvoSounds.SendMessage("_Play");
            Vector3 myCamRot;
            myCamRot.x = 0f;
            // −895.545 + 1080 gives a heading of 184.455 degrees, shared by checkpoints 94, 95 and
            // 96.
            myCamRot.y = -895.545f;
            myCamRot.z = 0f;
            fpsPlayer.transform.eulerAngles = myCamRot;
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
            // triggerPure_SkargFinal is switched off from checkpoint 94 onward.
            triggerPure_SkargFinal.active = false;
            WaterAAA2.active = false;
            _TheDrone.SetParameter("DroneLostCity", 2);
            _cementWall_material.SetFloat("_DissolveAmount", 1);
            ScaryBellTrigger1.active = false;
            ScaryBellTrigger2.active = false;
            ScaryBellTrigger3.active = false;
            // ScaryBellTrigger4 is switched off from checkpoint 94 onward.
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
        else if (myLevel == 95)
        {
            triggerChat3.active = false;
            triggerChat2.active = false;
            triggerChat4.active = false;
            triggerChat5.active = false;
            InitialTrigger.active = false;
            LoadData();
            LoadLevelData(myLevel);
            _myLever.SendMessage("fromSave");
            fpsPlayer.SendMessage("Stop_toFollow");
            playerPos.x = -635.1779f;
            playerPos.y = -0.26110f;
            playerPos.z = -191.0056f;
            fpsPlayer.transform.position = playerPos;
            polvoSounds.SendMessage("_Play");
            Vector3 myCamRot;
            myCamRot.x = 0f;
            myCamRot.y = -895.545f;
            myCamRot.z = 0f;
            fpsPlayer.transform.eulerAngles = myCamRot;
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
            _TheDrone.SetParameter("DroneLostCity", 2);
            _cementWall_material.SetFloat("_DissolveAmount", 1);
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
            // Checkpoint 95 is the last one to show objective 2, using waypoint 12.
            ObjectiveController.SendMessage("setWaypointID", 12);
            ObjectiveController.SendMessage("showObjective", 2);
        }
        else if (myLevel == 96)
        {
            triggerChat3.active = false;
            triggerChat2.active = false;
            triggerChat4.active = false;
            triggerChat5.active = false;
            InitialTrigger.active = false;
            LoadData();
            LoadLevelData(myLevel);
            _myLever.SendMessage("fromSave");
            fpsPlayer.SendMessage("Stop_toFollow");
            playerPos.x = -631.2f;
            playerPos.y = -0.173f;
            playerPos.z = -203.5f;
            fpsPlayer.transform.position = playerPos;
            polvoSounds.SendMessage("_Play");
            Vector3 myCamRot;
            myCamRot.x = 0f;
            myCamRot.y = -895.545f;
            myCamRot.z = 0f;
            fpsPlayer.transform.eulerAngles = myCamRot;
            Autosave5.active = false;
            Autosave6.active = true;
            Autosave7.active = true;
            _myLever2.SendMessage("fromSave");
            // From 96 on, every checkpoint sets the go2 bool on _RocksCinematic, shows aPlataforma
            // and sets the rock material's _DissolveAmount to 0, so the rock scene looks the same
            // in each of them.
            _RocksCinematic.SetBool("go2", true);
            aPlataforma.active = true;
            theRockDissolve.SetFloat("_DissolveAmount", 0);
            // SetFocalSize goes to myPlayer, a different object from the fpsPlayer that is moved
            // and rotated. The value 156f is the same at every checkpoint from 96 on.
            myPlayer.SendMessage("SetFocalSize", 156f);
            _TheDrone.SetParameter("DroneLostCity", 2);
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
            // DorianCinematic is switched off from checkpoint 96 onward.
            DorianCinematic.active = false;
            // Only checkpoint 96 sets the cement material to 0 instead of 1. Checkpoints after it
            // do not write this property.
            _cementWall_material.SetFloat("_DissolveAmount", 0);
            ScaryBellTrigger1.active = false;
            ScaryBellTrigger2.active = false;
            ScaryBellTrigger3.active = false;
            ScaryBellTrigger4.active = false;
            // Cement_Wall_Block is switched on at every checkpoint from 96. The three _cementWall
            // pieces are switched on only here.
            Cement_Wall_Block.active = true;
            _cementWall1.active = true;
            _cementWall2.active = true;
            _cementWall3.active = true;
            // go_fast is set at every checkpoint from 96, together with the cement wall block.
            Cement_Wall_Block_Animator.SetBool("go_fast", true);
            throatSing.active = false;
            throatSing2.active = false;
            _Windp2.active = true;
            // Monstrum is switched on only at checkpoint 96. Checkpoints 97 to 103 switch it off,
            // though they still send it _UnPause.
            Monstrum.active = true;
            wallsDown.active = false;
            AmberBeginTrigger.active = false;
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
            // The _UnPause message goes after Resume_toFollow. This branch sends nothing to
            // ObjectiveController, so the objective display keeps whatever it showed before the
            // load.
            Monstrum.SendMessage("_UnPause");
        }
        else if (myLevel == 97)
        {
            triggerChat3.active = false;
            triggerChat2.active = false;
            triggerChat4.active = false;
            triggerChat5.active = false;
            InitialTrigger.active = false;
            LoadData();
            LoadLevelData(myLevel);
            _myLever.SendMessage("fromSave");
            fpsPlayer.SendMessage("Stop_toFollow");
            playerPos.x = -602.7960f;
            playerPos.y = -0.15000f;
            playerPos.z = -199.2166f;
            fpsPlayer.transform.position = playerPos;
            polvoSounds.SendMessage("_Play");
            Vector3 myCamRot;
            myCamRot.x = 0f;
            // −980.845 + 1080 gives a heading of 99.155 degrees.
            myCamRot.y = -980.845f;
            myCamRot.z = 0f;
            fpsPlayer.transform.eulerAngles = myCamRot;
            Autosave5.active = false;
            Autosave6.active = true;
            Autosave7.active = true;
            _RocksCinematic.SetBool("go2", true);
            aPlataforma.active = true;
            theRockDissolve.SetFloat("_DissolveAmount", 0);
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
            _TheDrone.SetParameter("DroneLostCity", 2);
            Cement_Wall_Block_Animator.SetBool("go_fast", true);
            _Windp2.active = true;
            Monstrum.active = false;
            wallsDown.active = false;
            // AmberBegin and AmberEnd are separate from AmberBeginTrigger. Every checkpoint from
            // 97 hides AmberBegin and shows AmberEnd.
            AmberBegin.active = false;
            AmberEnd.active = true;
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
            Monstrum.SendMessage("_UnPause");

            // Checkpoints 97 to 102 each switch on their own numbered autosave object (17 to 22).
            // Checkpoint 99 also switches on 20, and 103 switches on none.
            Autosave17.active = true;
            // move2 is set on the moveWall animator at every checkpoint from 97.
            moveWall.SetBool("move2", true);
            // Medal_Inventory is started as a coroutine on this component, so it keeps running on
            // later frames after this method returns. Checkpoints 97 to 103 all start it.
            StartCoroutine(Medal_Inventory());
            ObjectiveController.SendMessage("HideAllWayPoints");
            // Waypoint 14 follows 12 from checkpoint 95. No branch uses 13.
            ObjectiveController.SendMessage("setWaypointID", 14);
            // Objective 4 is shown at every checkpoint from 97 to 103.
            ObjectiveController.SendMessage("showObjective", 4);
        }
        else if (myLevel == 98)
        {
            triggerChat3.active = false;
            triggerChat2.active = false;
            triggerChat4.active = false;
            triggerChat5.active = false;
            InitialTrigger.active = false;
            LoadData();
            LoadLevelData(myLevel);
            _myLever.SendMessage("fromSave");
            fpsPlayer.SendMessage("Stop_toFollow");
            playerPos.x = -524.2691f;
            playerPos.y = -0.278895f;
            playerPos.z = -177.1314f;
            fpsPlayer.transform.position = playerPos;
            polvoSounds.SendMessage("_Play");
            Vector3 myCamRot;
            myCamRot.x = 0f;
            // −699.645 + 720 gives a heading of 20.355 degrees.
            myCamRot.y = -699.645f;
            myCamRot.z = 0f;
            fpsPlayer.transform.eulerAngles = myCamRot;
            Autosave5.active = false;
            Autosave6.active = true;
            Autosave7.active = true;
            Cement_Wall_Block.active = true;
            Cement_Wall_Block_Animator.SetBool("go_fast", true);
            _RocksCinematic.SetBool("go2", true);
            aPlataforma.active = true;
            theRockDissolve.SetFloat("_DissolveAmount", 0);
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
            _TheDrone.SetParameter("DroneLostCity", 2);
            throatSing.active = false;
            throatSing2.active = false;
            _Windp2.active = true;
            Monstrum.active = false;
            wallsDown.active = false;
            AmberBegin.active = false;
            AmberEnd.active = true;
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
            Monstrum.SendMessage("_UnPause");
            // Checkpoint 98 is the only one that switches on ShowPureBlood4, alongside its own
            // autosave object.
            Autosave18.active = true;
            ShowPureBlood4.active = true;
            moveWall.SetBool("move2", true);
            StartCoroutine(Medal_Inventory());
            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 15);
            ObjectiveController.SendMessage("showObjective", 4);
        }
        else if (myLevel == 99)
        {
            triggerChat3.active = false;
            triggerChat2.active = false;
            triggerChat4.active = false;
            triggerChat5.active = false;
            InitialTrigger.active = false;
            LoadData();
            LoadLevelData(myLevel);
            _myLever.SendMessage("fromSave");
            fpsPlayer.SendMessage("Stop_toFollow");
            playerPos.x = -402.4480f;
            playerPos.y = -0.22830f;
            playerPos.z = -90.78000f;
            fpsPlayer.transform.position = playerPos;
            polvoSounds.SendMessage("_Play");
            Vector3 myCamRot;
            myCamRot.x = 0f;
            // −671.745 + 720 gives a heading of 48.255 degrees.
            myCamRot.y = -671.745f;
            myCamRot.z = 0f;
            fpsPlayer.transform.eulerAngles = myCamRot;
            Autosave5.active = false;
            Autosave6.active = true;
            Autosave7.active = true;
            Cement_Wall_Block.active = true;
            Cement_Wall_Block_Animator.SetBool("go_fast", true);
            _RocksCinematic.SetBool("go2", true);
            aPlataforma.active = true;
            theRockDissolve.SetFloat("_DissolveAmount", 0);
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
            _TheDrone.SetParameter("DroneLostCity", 2);
            throatSing.active = false;
            throatSing2.active = false;
            _Windp2.active = true;
            Monstrum.active = false;
            wallsDown.active = false;
            AmberBegin.active = false;
            AmberEnd.active = true;
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
            Monstrum.SendMessage("_UnPause");
            // Checkpoint 99 switches on two autosave objects, 19 and 20. Checkpoint 100 switches
            // on only 20.
            Autosave19.active = true;
            Autosave20.active = true;
            moveWall.SetBool("move2", true);
            StartCoroutine(Medal_Inventory());
            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 16);
            ObjectiveController.SendMessage("showObjective", 4);
        }
        else if (myLevel == 100)
        {
            triggerChat3.active = false;
            triggerChat2.active = false;
            triggerChat4.active = false;
            triggerChat5.active = false;
            InitialTrigger.active = false;
            LoadData();
            LoadLevelData(myLevel);
            _myLever.SendMessage("fromSave");
            fpsPlayer.SendMessage("Stop_toFollow");
            playerPos.x = -427.2060f;
            playerPos.y = -0.22830f;
            playerPos.z = 17.64500f;
            fpsPlayer.transform.position = playerPos;
            polvoSounds.SendMessage("_Play");
            Vector3 myCamRot;
            myCamRot.x = 0f;
            // −811.775 + 1080 gives a heading of 268.225 degrees.
            myCamRot.y = -811.775f;
            myCamRot.z = 0f;
            fpsPlayer.transform.eulerAngles = myCamRot;
            Autosave5.active = false;
            Autosave6.active = true;
            Autosave7.active = true;
            _RocksCinematic.SetBool("go2", true);
            aPlataforma.active = true;
            theRockDissolve.SetFloat("_DissolveAmount", 0);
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
            _TheDrone.SetParameter("DroneLostCity", 2);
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
            // Autosave20 is set before the follow resumes here. Other late checkpoints set their
            // autosave object after _UnPause.
            Autosave20.active = true;
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
            Monstrum.SendMessage("_UnPause");
            moveWall.SetBool("move2", true);
            StartCoroutine(Medal_Inventory());
            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 17);
            ObjectiveController.SendMessage("showObjective", 4);
        }
        else if (myLevel == 101)
        {
            triggerChat3.active = false;
            triggerChat2.active = false;
            triggerChat4.active = false;
            triggerChat5.active = false;
            InitialTrigger.active = false;
            LoadData();
            LoadLevelData(myLevel);
            _myLever.SendMessage("fromSave");
            fpsPlayer.SendMessage("Stop_toFollow");
            playerPos.x = -373.44f;
            playerPos.y = -10.368f;
            playerPos.z = 70.0943f;
            fpsPlayer.transform.position = playerPos;
            polvoSounds.SendMessage("_Play");
            Vector3 myCamRot;
            myCamRot.x = 0f;
            // −642.370 + 720 gives a heading of 77.63 degrees.
            myCamRot.y = -642.370f;
            myCamRot.z = 0f;
            fpsPlayer.transform.eulerAngles = myCamRot;
            Autosave5.active = false;
            Autosave6.active = true;
            Autosave7.active = true;
            Cement_Wall_Block.active = true;
            Cement_Wall_Block_Animator.SetBool("go_fast", true);
            _RocksCinematic.SetBool("go2", true);
            aPlataforma.active = true;
            theRockDissolve.SetFloat("_DissolveAmount", 0);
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
            _TheDrone.SetParameter("DroneLostCity", 2);
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
            Monstrum.SendMessage("_UnPause");
            // Checkpoint 101 has its own autosave object but, having no save file, keeps mySave
            // from before the call.
            Autosave21.active = true;
            moveWall.SetBool("move2", true);
            StartCoroutine(Medal_Inventory());
            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 18);
            ObjectiveController.SendMessage("showObjective", 4);
        }
        else if (myLevel == 102)
        {
            triggerChat3.active = false;
            triggerChat2.active = false;
            triggerChat4.active = false;
            triggerChat5.active = false;
            InitialTrigger.active = false;
            LoadData();
            LoadLevelData(myLevel);
            _myLever.SendMessage("fromSave");
            fpsPlayer.SendMessage("Stop_toFollow");
            playerPos.x = -286.894f;
            playerPos.y = -10.3573f;
            playerPos.z = 147.6f;
            fpsPlayer.transform.position = playerPos;
            polvoSounds.SendMessage("_Play");
            Vector3 myCamRot;
            myCamRot.x = 0f;
            // −635.64 + 720 gives a heading of 84.36 degrees.
            myCamRot.y = -635.64f;
            myCamRot.z = 0f;
            fpsPlayer.transform.eulerAngles = myCamRot;
            Autosave5.active = false;
            Autosave6.active = true;
            Autosave7.active = true;
            _RocksCinematic.SetBool("go2", true);
            aPlataforma.active = true;
            theRockDissolve.SetFloat("_DissolveAmount", 0);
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
            _TheDrone.SetParameter("DroneLostCity", 2);
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
            Monstrum.SendMessage("_UnPause");
            // Autosave22 belongs to checkpoint 102, the last slot with its own save file and
            // weapon restore.
            Autosave22.active = true;
            moveWall.SetBool("move2", true);
            StartCoroutine(Medal_Inventory());
            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 19);
            ObjectiveController.SendMessage("showObjective", 4);
        }
        else if (myLevel == 103)
        {
            triggerChat3.active = false;
            triggerChat2.active = false;
            triggerChat4.active = false;
            triggerChat5.active = false;
            InitialTrigger.active = false;
            LoadData();
            LoadLevelData(myLevel);
            _myLever.SendMessage("fromSave");
            fpsPlayer.SendMessage("Stop_toFollow");
            // The player is placed a few units from checkpoint 81's spot (−144.76, −10.25, 91.58)
            // but facing nearly the opposite way.
            playerPos.x = -147.35f;
            playerPos.y = -10.25f;
            playerPos.z = 91.71f;
            fpsPlayer.transform.position = playerPos;
            polvoSounds.SendMessage("_Play");
            Vector3 myCamRot;
            myCamRot.x = 0f;
            // −986.54 + 1080 gives a heading of 93.46 degrees.
            myCamRot.y = -986.54f;
            myCamRot.z = 0f;
            fpsPlayer.transform.eulerAngles = myCamRot;
            Autosave5.active = false;
            Autosave6.active = true;
            Autosave7.active = true;
            Cement_Wall_Block.active = true;
            Cement_Wall_Block_Animator.SetBool("go_fast", true);
            _RocksCinematic.SetBool("go2", true);
            aPlataforma.active = true;
            theRockDissolve.SetFloat("_DissolveAmount", 0);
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
            _TheDrone.SetParameter("DroneLostCity", 2);
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
            Monstrum.SendMessage("_UnPause");
            moveWall.SetBool("move2", true);
            StartCoroutine(Medal_Inventory());
            ObjectiveController.SendMessage("HideAllWayPoints");
            // Waypoint 20 is the highest id sent by this method.
            ObjectiveController.SendMessage("setWaypointID", 20);
            ObjectiveController.SendMessage("showObjective", 4);

        }


        // Weapon restore runs only after the scene branch has finished. Its ids are the eleven
        // that loaded a file above, and each argument is the file folder index plus one. For
        // example, slot 80 reads LostCity_0 and passes 1, and slot 102 reads LostCity_10 and
        // passes 11.
        if (idSlot == 80)
        {

            Debug.Log("Loading Lost City 1");
            // The number goes to LoadWeapons_LostCity as its single argument.
            WorkBench_Save.SendMessage("LoadWeapons_LostCity",1);

        }
        if (idSlot == 82)
        {

            Debug.Log("Loading Lost City 2");
            WorkBench_Save.SendMessage("LoadWeapons_LostCity",  2);
        }
        if (idSlot == 83)
        {

            Debug.Log("Loading Lost City 3");
            WorkBench_Save.SendMessage("LoadWeapons_LostCity", 3);
        }
        if (idSlot == 88)
        {
            // The log text is only diagnostic. The argument passed to LoadWeapons_LostCity is what
            // picks the data.
            Debug.Log("Loading Lost City 3");
            WorkBench_Save.SendMessage("LoadWeapons_LostCity", 4);
        }
        if (idSlot == 90)
        {
            Debug.Log("Loading Lost City 4");
            WorkBench_Save.SendMessage("LoadWeapons_LostCity", 5);
        }
        if (idSlot == 91)
        {
            Debug.Log("Loading Lost City 6");
            WorkBench_Save.SendMessage("LoadWeapons_LostCity", 6);
        }
        if (idSlot == 92)
        {
            Debug.Log("Loading Lost City 7");
            WorkBench_Save.SendMessage("LoadWeapons_LostCity", 7);
        }
        if (idSlot == 96)
        {
            Debug.Log("Loading Lost City 7");
            // Slot 96, which read folder LostCity_7, passes 8.
            WorkBench_Save.SendMessage("LoadWeapons_LostCity", 8);
        }
        if (idSlot == 98)
        {
            Debug.Log("Loading Lost City 8");
            WorkBench_Save.SendMessage("LoadWeapons_LostCity", 9);
        }
        if (idSlot == 100)
        {
            Debug.Log("Loading Lost City 9");
            WorkBench_Save.SendMessage("LoadWeapons_LostCity", 10);
        }
        if (idSlot == 102)
        {
            Debug.Log("Loading Lost City 10");
            // Slot 102 passes 11, the highest argument in this chain.
            WorkBench_Save.SendMessage("LoadWeapons_LostCity", 11);
        }
        // LoadInventory runs for every id, including those that loaded no file and have no weapon
        // restore.
        LoadInventory();
        // GameObject.Find looks up the object by name among active objects only. This destroys the
        // LoadGame_ object once the checkpoint has been rebuilt.
        Destroy(GameObject.Find("LoadGame_"));
        // QuickSave_AfterLoad starts only after every scene, weapon and inventory step above, so
        // on later frames it sees the restored state.
        StartCoroutine(QuickSave_AfterLoad());
        // The controller comes back on only now, after the teleport, so it starts from the
        // restored position.
        myPlayerController.enabled = true;
        // The fade is the last step, so the screen is still covered by black while all of the
        // restoring above happens.
        FadeOutBlack();
    }
}
