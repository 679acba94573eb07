/*
 * Restores the game from a numbered quick-save slot by rebuilding the scene by hand for that point
 * in play. It records the slot in shared fields and reads that slot's int array into mySave with
 * Easy Save 3. It then runs one branch per slot id that calls the class's loaders (LoadData,
 * LoadLevelData, LoadAI, LoadGameLogic), turns floor and trigger objects on or off, fast-forwards
 * doors and vents, messages scene scripts, moves the player and resets the objective display.
 * Every call, whatever the id, ends in a shared tail that restores weapons and inventory, runs
 * QuickSave_AfterLoad and fades in from black. The player's CharacterController stays disabled
 * from before the branch until after that tail, so the position writes take effect.
 */
using UnityEngine;

public partial class QuickSave : MonoBehaviour
{
    /// <summary>
    /// Entry point for loading a slot. The loaders it calls read mySave, so the file read comes
    /// before the dispatch. Within each branch the order follows a pattern: floor objects are
    /// switched on before loaders and messages that act on them, and the player's follow behaviour
    /// is stopped before the teleport and resumed after it.
    /// </summary>
    public void QuickLoad_ID_from_SaveSlot(int idSlot)
    {
        // Set to idSlot before the dispatch, so -1 never selects a branch. Ids 1 to 13 each have a
        // branch. Any other value, zero or negative included, skips the branches and runs only the
        // shared tail.
        int mySaveID = -1;
        // Marks the load in shared fields. Load_Custom_Slot is read again at the end, when the
        // workbench restores weapons for the same slot.
        Load_Custom_Level = true;
        Load_Custom_Slot = idSlot;

        // currentSaveID ends up equal to idSlot for every call.
        currentSaveID = Load_Custom_Slot;


        // Prints the slot id between two separator lines in the Unity console.
        Debug.Log("***********************************");
        Debug.Log(currentSaveID);
        Debug.Log("***********************************");
        // Pickups are allowed by default for every slot. Only the slot 1 branch turns this back
        // off, just below.
        canPickup = true;


        // While a CharacterController is enabled, a direct write to transform.position can be
        // overridden by the controller. Turning it off here, and back on only at the very end,
        // lets the teleports in the branches stick.
        CharacterController charControl = fpsPlayer.GetComponent<CharacterController>();
        charControl.enabled = false;

        // Only slots 1, 3, 5, 7, 8, 9, 11, 12 and 13 read a file into mySave. For slots 2, 4, 6
        // and 10, mySave keeps whatever it held before this call. Slot 14 has no branch below,
        // so it only gets the shared tail.
        if (idSlot == 1)
        {
            // Slot 1 is the only load that leaves canPickup false.
            canPickup = false;

            // Easy Save 3 reads the int array stored under the key "BENEATH" in this file. Slot 1
            // reads from its own folder, unlike the other slots.
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bauer/Bauer_10/save.txt");
        }
        else if (idSlot == 3)
        {
            // From here on, the file path for slot N is MySaves/Mivazo/Mivazo_N/save.txt. For
            // example, slot 7 reads Mivazo_7.
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Mivazo/Mivazo_3/save.txt");
        }
        else if (idSlot == 5)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Mivazo/Mivazo_5/save.txt");
        }
        else if (idSlot == 7)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Mivazo/Mivazo_7/save.txt");
        }
        else if (idSlot == 8)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Mivazo/Mivazo_8/save.txt");
        }
        else if (idSlot == 9)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Mivazo/Mivazo_9/save.txt");
        }
        else if (idSlot == 11)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Mivazo/Mivazo_11/save.txt");
        }
        else if (idSlot == 12)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Mivazo/Mivazo_12/save.txt");
        }
        else if (idSlot == 13)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Mivazo/Mivazo_13/save.txt");
        }
        
        
        
        // The branches below compare this copy, which always equals idSlot, against the ids 1 to
        // 13.
        mySaveID = idSlot;

        if (mySaveID == 1)
        {
            // Slot 1 restores only what LoadData restores, then places the player. It calls no
            // level, AI or game-logic loader, and it leaves currentFloor as it was.
            LoadData();

            // World-space spawn point for this save. Each branch builds its own vector, and most
            // also set a fixed Y rotation.
            Vector3 myTestVector3 = new Vector3(3.084f , 5.367f , -58.238f);

            // Slots 1 to 10 all switch these two objects off. Slots 11 to 13 leave them alone.
            AI1.active = false;
            UNDER.active = false;

            fpsPlayer.transform.position = myTestVector3;

            // Each branch resets the objective UI in the same order: hide all waypoints, set the
            // waypoint id, then show an objective index. Slot 1 sends -1 for both values.
            _theObjective.SendMessage("HideAllWayPoints");
            _theObjective.SendMessage("setWaypointID", -1);
            _theObjective.SendMessage("showObjective", -1);
        }
        else if (mySaveID == 2)
        {
            // Slot 2 has no file read of its own in this call, so LoadData works on whatever
            // mySave already holds.
            LoadData();
            Vector3 myTestVector3 = new Vector3(-75.9f, 7.37f, -9.84f);

            External_Elevator.active = false;
            ventBlock.active = true;

            AI1.active = false;
            UNDER.active = false;

            fpsPlayer.transform.position = myTestVector3;
            // currentFloor is set before LoadPickups(5), and this is the only branch that calls
            // LoadPickups.
            currentFloor = 5;
            LoadPickups(5);

            _theObjective.SendMessage("HideAllWayPoints");
            _theObjective.SendMessage("setWaypointID", -1);
            _theObjective.SendMessage("showObjective", 1);
        }
        else if (mySaveID == 3)
        {
            // From slot 3 on, LoadLevelData runs before LoadData in the floor 5 branches (slots 3
            // to 5).
            LoadLevelData(5);
            LoadData();


            Vector3 myTestVector3 = new Vector3(-86.47f, 7.308f, 23.3F);

            AI1.active = false;
            UNDER.active = false;
            
            External_Elevator.active = false;
            
            fpsPlayer.transform.position = myTestVector3;

            
            // The Animator is sped up to 30x and started on its state, so the bridge reaches its
            // end pose almost at once. The bool parameter is then set to match the state the save
            // represents. The same three-step pattern is used on the doors below.
            RotatingBridge.speed = 30.0f;
            RotatingBridge.Play("rotateBridge");
            RotatingBridge.SetBool("Start", true);
            
            ventBlock.active = true;
            
            door_to_storage.speed =30.0f;
            door_to_storage.Play("bigDoor_open");
            door_to_storage.SetBool("Open", true);     
           
           
            // Switches off the objects for events that already took place before this save point.
            Autosave3_Triggers.active = false;
            SoldierDragged.active = false;
            SkargAnimContentor.active = false;
           
            door_to_storage2.speed =30.0f;        
            door_to_storage2.Play("bigDoor_open");
            door_to_storage2.SetBool("Open", true);
           
            // Each computer script gets its own named message. SendMessage calls the method of
            // that name on every script of the target object.
            onComputerScript1.SendMessage("fromSave1");
            onComputerScript2.SendMessage("fromSave2");
            
            windowSanityTip.active = false;
            
            // Portal22_Decals and onComputerScript3 are turned on before onComputerScript3
            // receives "fromSave". Both are turned off again a few lines further down, together
            // with the three computer objects.
            Portal22_Decals.active = true;
            onComputerScript3.active = true;
            onComputerScript3.SendMessage("fromSave");
            
            windowSanityTip.active = false;

            onComputer1.active = false;
            onComputer2.active = false;
            onComputer3.active = false;
            Portal22_Decals.active = false;
            onComputerScript3.active = false;
            currentFloor = 5;
            
            
            windowWorkbenchTip.active = false;

            _theObjective.SendMessage("HideAllWayPoints");
            _theObjective.SendMessage("setWaypointID", 4);
            _theObjective.SendMessage("showObjective", 2);
        }
        else if (mySaveID == 4)
        {
            // Slot 4 repeats slot 3's restoration and adds the follow stop/resume pair, the
            // rotation and the triggerTalk_Diag1 shutdown.
            LoadLevelData(5);
            LoadData();


            // The follow behaviour is halted before the player is teleported. It is resumed near
            // the end of the branch with the player's transform as its argument.
            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 myTestVector3 = new Vector3(-49.93f, 7.59f, 21.841f);

            AI1.active = false;
            UNDER.active = false;

            External_Elevator.active = false;

            fpsPlayer.transform.position = myTestVector3;
            windowSanityTip.active = false;

            // Unity normalises Euler angles, so a Y of -638 gives the same heading as -638 + 720 =
            // 82 degrees. The other branches use the same kind of value (for example, -669.7 gives
            // 50.3).
            Vector3 eulerRot;
            eulerRot.x = 0;
            eulerRot.y = -638f;
            eulerRot.z = 0;
            fpsPlayer.transform.eulerAngles = eulerRot;

            RotatingBridge.speed = 30.0f;
            RotatingBridge.Play("rotateBridge");
            RotatingBridge.SetBool("Start", true);

            External_Elevator.active = false;

            door_to_storage.speed = 30.0f;
            door_to_storage.Play("bigDoor_open");
            door_to_storage.SetBool("Open", true);


            Autosave3_Triggers.active = false;
            SoldierDragged.active = false;
            SkargAnimContentor.active = false;

            door_to_storage2.speed = 30.0f;
            door_to_storage2.Play("bigDoor_open");
            door_to_storage2.SetBool("Open", true);

            onComputerScript1.SendMessage("fromSave1");
            onComputerScript2.SendMessage("fromSave2");
            windowWorkbenchTip.active = false;

            Portal22_Decals.active = true;
            onComputerScript3.active = true;
            onComputerScript3.SendMessage("fromSave");
            
            windowSanityTip.active = false;


            onComputer1.active = false;
            onComputer2.active = false;
            onComputer3.active = false;
            Portal22_Decals.active = false;
            onComputerScript3.active = false;
            triggerTalk_Diag1.active = false;


            // Resuming the duo
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
            currentFloor = 5;
            _theObjective.SendMessage("HideAllWayPoints");
            _theObjective.SendMessage("setWaypointID", 4);
            _theObjective.SendMessage("showObjective", 2);

        }
        else if (mySaveID == 5)
        {
            // Slot 5 disables the soldier dialogue before any loader runs.
            talkDialog_Soldiers.active = false;
            LoadLevelData(5);
            LoadData();
            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 myTestVector3 = new Vector3(-1.921f, 5.329f, -3.489f);

            AI1.active = false;
            UNDER.active = false;

            External_Elevator.active = false;
            // AI4 is switched on before LoadAI and before its platoon gets "Kill_from_Save". The
            // same sequence is used for the other squads: activate the object, then message it.
            AI4.active = true;

            // The (first, second) pairs used are (5,5) for slots 5 and 6, (4,8) for slots 8 and 9,
            // (4,9) for slot 10, and (3,12) for slots 12 and 13. The first value always equals the
            // floor that branch sets.
            LoadAI(5, 5);
            AI4Platoon.SendMessage("Kill_from_Save");

            fpsPlayer.transform.position = myTestVector3;

            Vector3 eulerRot;
            eulerRot.x = 0;
            eulerRot.y = -669.7f;
            eulerRot.z = 0;
            fpsPlayer.transform.eulerAngles = eulerRot;
            windowSanityTip.active = false;

            RotatingBridge.speed = 30.0f;
            RotatingBridge.Play("rotateBridge");
            RotatingBridge.SetBool("Start", true);


            door_to_storage.speed = 30.0f;
            door_to_storage.Play("bigDoor_open");
            door_to_storage.SetBool("Open", true);


            Autosave3_Triggers.active = false;
            SoldierDragged.active = false;
            SkargAnimContentor.active = false;

            door_to_storage2.speed = 30.0f;
            door_to_storage2.Play("bigDoor_open");
            door_to_storage2.SetBool("Open", true);

            onComputerScript1.SendMessage("fromSave1");
            onComputerScript2.SendMessage("fromSave2");

            Portal22_Decals.active = true;
            onComputerScript3.active = true;
            onComputerScript3.SendMessage("fromSave");
            
            windowSanityTip.active = false;
            

            onComputer1.active = false;
            onComputer2.active = false;
            onComputer3.active = false;
            Portal22_Decals.active = false;
            onComputerScript3.active = false;
            triggerTalk_Diag1.active = false;


            // Resuming the duo
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            // Slot 5 is the only branch that turns this object on.
            LEVEL5_4_.active = true;
            currentFloor = 5;
            
            windowWorkbenchTip.active = false;

            _theObjective.SendMessage("HideAllWayPoints");
            _theObjective.SendMessage("setWaypointID", 5);
            _theObjective.SendMessage("showObjective", 2);
        }
        else if (mySaveID == 6)
        {
            // Slot 6 is where the load moves from floor 5 to floor 4. It restores the floor 5
            // state first, then swaps LEVEL5 and its triggers for LEVEL4 and its triggers, and
            // ends with currentFloor = 4.
            Debug.Log("id = 6");
            LoadData();
            External_Elevator.active = false;

            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 myTestVector3 = new Vector3(-13.347f, -1.906f, 5.766f);

            AI1.active = false;
            UNDER.active = false;

            AI4.active = true;
            LoadAI(5, 5);
            AI4Platoon.SendMessage("Kill_from_Save");
            windowSanityTip.active = false;

            fpsPlayer.transform.position = myTestVector3;

            Vector3 eulerRot;
            eulerRot.x = 0;
            eulerRot.y = -904.49f;
            eulerRot.z = 0;
            fpsPlayer.transform.eulerAngles = eulerRot;

            RotatingBridge.speed = 30.0f;
            RotatingBridge.Play("rotateBridge");
            RotatingBridge.SetBool("Start", true);

            door_to_storage.speed = 30.0f;
            door_to_storage.Play("bigDoor_open");
            door_to_storage.SetBool("Open", true);


            Autosave3_Triggers.active = false;
            SoldierDragged.active = false;
            SkargAnimContentor.active = false;

            door_to_storage2.speed = 30.0f;
            door_to_storage2.Play("bigDoor_open");
            door_to_storage2.SetBool("Open", true);

            onComputerScript1.SendMessage("fromSave1");
            onComputerScript2.SendMessage("fromSave2");

            Portal22_Decals.active = true;
            onComputerScript3.active = true;
            onComputerScript3.SendMessage("fromSave");


            onComputer1.active = false;
            onComputer2.active = false;
            onComputer3.active = false;
            Portal22_Decals.active = false;
            onComputerScript3.active = false;
            triggerTalk_Diag1.active = false;


            // Resuming the duo
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
            // The floor swap runs after the floor 5 doors and computers have been set, and before
            // LoadLevelData(4).
            LEVEL5.active = false;

            LEVEL4.active = true;
            LEVEL4_TRIGGERS.active = true;

            LEVEL5_TRIGGERS.active = false;

            // LoadLevelData(4) is called only after LEVEL4 and its triggers are active. preloadLv5
            // is turned on right after.
            LoadLevelData(4);
            preloadLv5.active = true;

            AutoSaveTriggers_lv5.active = false;
            currentFloor = 4;
            
            windowWorkbenchTip.active = false;

            windowSanityTip.active = false;
            _theObjective.SendMessage("HideAllWayPoints");
            _theObjective.SendMessage("setWaypointID", 7);
            _theObjective.SendMessage("showObjective", 2);
        }
        else if (mySaveID == 7)
        {
            // Slot 7 follows slot 6's floor 4 path without the AI4 load. It also turns off the
            // tentacle trigger and two audio objects, and it adds LoadGameLogic(4).
            LoadData();
            
            fpsPlayer.SendMessage("Stop_toFollow");


            Vector3 myTestVector3 = new Vector3(-12.689f, -1.75f, -29.208f);

            AI1.active = false;
            UNDER.active = false;

            External_Elevator.active = false;

            fpsPlayer.transform.position = myTestVector3;

            Vector3 eulerRot;
            eulerRot.x = 0;
            eulerRot.y = -803.92f;
            eulerRot.z = 0;
            fpsPlayer.transform.eulerAngles = eulerRot;

            RotatingBridge.speed = 30.0f;
            RotatingBridge.Play("rotateBridge");
            RotatingBridge.SetBool("Start", true);


            door_to_storage.speed = 30.0f;
            door_to_storage.Play("bigDoor_open");
            door_to_storage.SetBool("Open", true);
            
            
            Autosave3_Triggers.active = false;
            SoldierDragged.active = false;
            SkargAnimContentor.active = false;

            door_to_storage2.speed = 30.0f;
            door_to_storage2.Play("bigDoor_open");
            door_to_storage2.SetBool("Open", true);

            onComputerScript1.SendMessage("fromSave1");
            onComputerScript2.SendMessage("fromSave2");
            
            windowSanityTip.active = false;

            Portal22_Decals.active = true;
            onComputerScript3.active = true;
            onComputerScript3.SendMessage("fromSave");


            onComputer1.active = false;
            onComputer2.active = false;
            onComputer3.active = false;
            Portal22_Decals.active = false;
            onComputerScript3.active = false;
            triggerTalk_Diag1.active = false;


            // Resuming the duo
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
            LEVEL5.active = false;

            LEVEL4.active = true;
            LEVEL4_TRIGGERS.active = true;

            LEVEL5_TRIGGERS.active = false;
            // From slot 7 on, every branch turns this trigger off.
            showTentacleTrigger.active = false;

            preloadLv5.active = true;
            AutoSaveTriggers_lv5.active = false;

            Ambient_MoodSweetner.active = false;
            Stinger_WaterTunnel.active = false;
            
            windowWorkbenchTip.active = false;

            windowSanityTip.active = false;

            // In slots 7 to 10, LoadGameLogic runs before LoadLevelData for the same floor.
            LoadGameLogic(4);
            LoadLevelData(4);
            currentFloor = 4;
            _theObjective.SendMessage("HideAllWayPoints");
            _theObjective.SendMessage("setWaypointID", 7);
            _theObjective.SendMessage("showObjective", 2);
        }    
        else if (mySaveID == 8)
        {
            // Slot 8 extends slot 7 with the floor 4 squads, the turret lock, the exit door and
            // the exit hand scanner.
            LoadData();

            fpsPlayer.SendMessage("Stop_toFollow");


            Vector3 myTestVector3 = new Vector3(-38.439f, -1.75f, -14.367f);

            AI1.active = false;
            UNDER.active = false;

            External_Elevator.active = false;

            fpsPlayer.transform.position = myTestVector3;

            Vector3 eulerRot;
            eulerRot.x = 0;
            eulerRot.y = -716.45f;
            eulerRot.z = 0;
            fpsPlayer.transform.eulerAngles = eulerRot;

            RotatingBridge.speed = 30.0f;
            RotatingBridge.Play("rotateBridge");
            RotatingBridge.SetBool("Start", true);


            door_to_storage.speed = 30.0f;
            door_to_storage.Play("bigDoor_open");
            door_to_storage.SetBool("Open", true);
            
            
            
            Autosave3_Triggers.active = false;
            SoldierDragged.active = false;
            SkargAnimContentor.active = false;

            door_to_storage2.speed = 30.0f;
            door_to_storage2.Play("bigDoor_open");
            door_to_storage2.SetBool("Open", true);

            onComputerScript1.SendMessage("fromSave1");
            onComputerScript2.SendMessage("fromSave2");

            Portal22_Decals.active = true;
            onComputerScript3.active = true;
            onComputerScript3.SendMessage("fromSave");
            windowSanityTip.active = false;

            onComputer1.active = false;
            onComputer2.active = false;
            onComputer3.active = false;
            Portal22_Decals.active = false;
            onComputerScript3.active = false;
            triggerTalk_Diag1.active = false;



            // Resuming the duo
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
            LEVEL5.active = false;

            LEVEL4.active = true;
            LEVEL4_TRIGGERS.active = true;

            LEVEL5_TRIGGERS.active = false;

            // ActivateAI2 is switched off, both squads are activated and told "Kill_from_Save",
            // and only then does LoadAI(4, 8) run.
            ActivateAI2.active = false;
            AI_.active = true;
            AI_SquadManager.SendMessage("Kill_from_Save");
            AI2_.active = true;
            AI2_SquadManager.SendMessage("Kill_from_Save");
            LoadAI(4, 8);

            // Sends the turret controller its lock message.
            shutdown_Turrets.SendMessage("LockSentry_Gun");
            showTentacleTrigger.active = false;

            // Fast-forwards the exit door to open, using the same speed, Play and SetBool pattern
            // as the storage doors.
            Door_to_Exit.speed = 30.0f;
            Door_to_Exit.Play("open_B_door");
            Door_to_Exit.SetBool("Open", true);

            // Puts the exit hand scanner into its done state.
            handScannerExit.SendMessage("SetDone");


            preloadLv5.active = true;
            AutoSaveTriggers_lv5.active = false;

            Ambient_MoodSweetner.active = false;
            Stinger_WaterTunnel.active = false;

            LoadGameLogic(4);
            
            windowWorkbenchTip.active = false;

            LoadLevelData(4);

            windowSanityTip.active = false;
            currentFloor = 4;
            _theObjective.SendMessage("HideAllWayPoints");
            _theObjective.SendMessage("setWaypointID", 8);
            _theObjective.SendMessage("showObjective", 2);
        }
        else if (mySaveID == 9)
        {
            // Slot 9 is slot 8's state plus the vent, the lab lights, the Bjorn object, the
            // dialogue and the lab scanners.
            LoadData();

            fpsPlayer.SendMessage("Stop_toFollow");


            Vector3 myTestVector3 = new Vector3(-70.875f, -1.758f, 1.932f);

            AI1.active = false;
            UNDER.active = false;

            External_Elevator.active = false;

            fpsPlayer.transform.position = myTestVector3;

            Vector3 eulerRot;
            eulerRot.x = 0;
            eulerRot.y = -827.52f;
            eulerRot.z = 0;
            fpsPlayer.transform.eulerAngles = eulerRot;

            RotatingBridge.speed = 30.0f;
            RotatingBridge.Play("rotateBridge");
            RotatingBridge.SetBool("Start", true);


            door_to_storage.speed = 30.0f;
            door_to_storage.Play("bigDoor_open");
            door_to_storage.SetBool("Open", true);


            Autosave3_Triggers.active = false;
            SoldierDragged.active = false;
            SkargAnimContentor.active = false;

            door_to_storage2.speed = 30.0f;
            door_to_storage2.Play("bigDoor_open");
            door_to_storage2.SetBool("Open", true);

            onComputerScript1.SendMessage("fromSave1");
            onComputerScript2.SendMessage("fromSave2");

            // The legacy Animation component's indexer returns the AnimationState for clip "Take
            // 001". Its speed is raised before Play so the vent animation finishes almost at once.
            myAnimationVent["Take 001"].speed = 30.0f;
            myAnimationVent.Play("Take 001");

            Portal22_Decals.active = true;
            onComputerScript3.active = true;
            onComputerScript3.SendMessage("fromSave");


            onComputer1.active = false;
            onComputer2.active = false;
            onComputer3.active = false;
            Portal22_Decals.active = false;
            onComputerScript3.active = false;
            triggerTalk_Diag1.active = false;

            // Resuming the duo
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
            LEVEL5.active = false;

            LEVEL4.active = true;
            LEVEL4_TRIGGERS.active = true;

            LEVEL5_TRIGGERS.active = false;

            ActivateAI2.active = false;
            AI_.active = true;
            AI_SquadManager.SendMessage("Kill_from_Save");
            AI2_.active = true;
            AI2_SquadManager.SendMessage("Kill_from_Save");
            LoadAI(4, 8);

            shutdown_Turrets.SendMessage("LockSentry_Gun");
            showTentacleTrigger.active = false;

            Door_to_Exit.speed = 30.0f;
            Door_to_Exit.Play("open_B_door");
            Door_to_Exit.SetBool("Open", true);

            handScannerExit.SendMessage("SetDone");


            preloadLv5.active = true;
            AutoSaveTriggers_lv5.active = false;

            Ambient_MoodSweetner.active = false;
            Stinger_WaterTunnel.active = false;

            LoadGameLogic(4);

            windowSanityTip.active = false;

            LoadLevelData(4);

            // WarningLabVO is the one object this method checks for null before use. Slot 10
            // repeats the same guard.
            if(WarningLabVO!=null)
            {
                WarningLabVO.active = false;
            }
            LabVent.active = false;
            metalV.active = true;
            ventTrigger.active = false;

            // _Bjorn1 is activated before it receives "fromSave". AutoSave10 is switched on
            // between the two steps.
            _Bjorn1.active = true;
            AutoSave10.active = true;
            _Bjorn1.SendMessage("fromSave");


            // LIGHTS
            lightsOutLab.active = true;
            showTentacleTrigger.active = false;
            _Dialog_1.active = true;

            handScannerExit.SendMessage("SetDone");
            // The lab and second exit scanners are armed with "Activate_Button", while the first
            // exit scanner is set done.
            handScanner_Lab2.SendMessage("Activate_Button");
            handScannerExit2.SendMessage("Activate_Button");
            currentFloor = 4;
            windowWorkbenchTip.active = false;

            windowSanityTip.active = false;

            _theObjective.SendMessage("HideAllWayPoints");
            _theObjective.SendMessage("setWaypointID", 10);
            _theObjective.SendMessage("showObjective", 3);
        }
        else if (mySaveID == 10)
        {
            // Slot 10 has no file read of its own in this call. Its order differs from the other
            // branches: the player is moved late, after the light and vent changes, and several
            // objects are turned on and later off again within the branch.
            LoadData();
            // LEVEL5 is on only during this branch's early steps and is turned off again just
            // after the teleport.
            LEVEL5.active = true;

            External_Elevator.active = false;

            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 myTestVector3 = new Vector3(-9.716f, -1.845f, 1.8f);

            AI1.active = false;
            UNDER.active = false;

            // onComputerScript3 is active when it receives "fromSave" below, and it is switched
            // off again after the lab lights are restored.
            onComputerScript3.active = true;

            Vector3 eulerRot;
            eulerRot.x = 0;
            eulerRot.y = -627.8f;
            eulerRot.z = 0;
            fpsPlayer.transform.eulerAngles = eulerRot;

            RotatingBridge.speed = 30.0f;
            RotatingBridge.Play("rotateBridge");
            RotatingBridge.SetBool("Start", true);

            door_to_storage.speed = 30.0f;
            door_to_storage.Play("bigDoor_open");
            door_to_storage.SetBool("Open", true);


            Autosave3_Triggers.active = false;
            SoldierDragged.active = false;
            SkargAnimContentor.active = false;

            door_to_storage2.speed = 30.0f;
            door_to_storage2.Play("bigDoor_open");
            door_to_storage2.SetBool("Open", true);

            Portal22_Decals.active = true;
            onComputerScript1.SendMessage("fromSave1");
            onComputerScript2.SendMessage("fromSave2");
            onComputerScript3.SendMessage("fromSave");

            LEVEL4.active = true;
            LEVEL4_TRIGGERS.active = true;
          
            // The four portal light objects and LightsOut2 are on while LightsOut2 gets
            // "fromSave". The portal lights are turned off again further down.
            Portal20_Lights.active = true;
            Portal21_Lights.active = true;
            Portal22_Lights.active = true;
            Portal24_Lights.active = true;
            LightsOut2.active = true;
            LightsOut2.SendMessage("fromSave");
            windowSanityTip.active = false;

            lightsOutLab.active = true;
            lightsOutLab.SendMessage("fromSave");
            onComputer1.active = false;
            onComputer2.active = false;
            onComputer3.active = false;
            Portal22_Decals.active = false;
            onComputerScript3.active = false;
            triggerTalk_Diag1.active = false;
            
            windowWorkbenchTip.active = false;


            myAnimationVent["Take 001"].speed = 30.0f;
            myAnimationVent.Play("Take 001");
            LabVent.active = false;
            metalV.active = true;
            ventTrigger.active = false;

            shutdown_Turrets.SendMessage("LockSentry_Gun");


            Portal20_Lights.active = false;
            Portal21_Lights.active = false;
            Portal22_Lights.active = false;
            Portal24_Lights.active = false;


            // The teleport happens here, after the light and vent restoration. The
            // CharacterController is still disabled at this point.
            fpsPlayer.transform.position = myTestVector3;
            LEVEL5.active = false;
            LEVEL5_TRIGGERS.active = false;



            ActivateAI2.active = false;
            // AI_, AI2_ and AILab1 are activated and messaged before LoadAI(4, 9). All three are
            // switched off again near the end of the branch.
            AI_.active = true;
            AI_SquadManager.SendMessage("Kill_from_Save");
            AI2_.active = true;
            AI2_SquadManager.SendMessage("Kill_from_Save");
            AILab1.active = true;
            AiLab1_squad.SendMessage("Kill_from_Save");

            // Resuming the duo
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            Door_to_Lab.speed = 30.0f;
            Door_to_Lab.Play("open_B_door");
            Door_to_Lab.SetBool("Open", true);

            Portal22_Decals.active = true;

            // Runs with the lab door and both floor 4 squads already handled.
            LoadAI(4, 9);

            Door_to_Exit.speed = 30.0f;
            Door_to_Exit.Play("open_B_door");
            Door_to_Exit.SetBool("Open", true);

            handScannerExit.SendMessage("SetDone");
            // Differs from slot 9: the lab scanner is set done here instead of armed, and the
            // tunnel scanner gets "fromLoadOpen".
            handScanner_Lab2.SendMessage("SetDone");
            handScannerExit2.SendMessage("Activate_Button");

            handScanner_Tunel.SendMessage("fromLoadOpen");


            preloadLv5.active = true;
            AutoSaveTriggers_lv5.active = false;
            if(WarningLabVO!=null)
            {
                WarningLabVO.active = false;
            }
            LoadGameLogic(4);
            LoadLevelData(4);

            // The floor 4 alarm and the four AI triggers are switched on only in slot 10.
            _lv4Alarm.active = true;
            showTentacleTrigger.active = false;

            aitrigger1.active = true;
            aitrigger2.active = true;
            aitrigger3.active = true;
            aitrigger4.active = true;


            Ambient_MoodSweetner.active = false;
            Stinger_WaterTunnel.active = false;

            showTentacleTrigger.active = false;
            // Turns off the three squad objects that were activated for their messages and LoadAI
            // above.
            AILab1.active = false;
            AI_.active = false;
            AI2_.active = false;


            // Slot 10 is the only branch that turns off PA1 and PA2.
            PA1.active = false;
            PA2.active = false;
            currentFloor = 4;
            windowSanityTip.active = false;


            _theObjective.SendMessage("HideAllWayPoints");
            _theObjective.SendMessage("setWaypointID", 11);
            _theObjective.SendMessage("showObjective", 3);
        }
        else if (mySaveID == 11)
        {

            // Slot 11 moves to floor 3. It switches floors 4 and 5 and their triggers off, and
            // LEVEL3 on, before LoadData. It calls no level, AI or game-logic loader.
            LEVEL4.active = false;
            LEVEL5.active = false;

            LEVEL4_TRIGGERS.active = false;
            LEVEL5_TRIGGERS.active = false;

            LEVEL3.active = true;
            LoadData();

            External_Elevator.active = false;
            // VENT_4_3 is turned on only in this branch.
            VENT_4_3.active = true;
            LEVEL3_TRIGGERS.active = true;
            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 myTestVector3 = new Vector3(19.167f, -7.118f, -23.96f);

            Vector3 eulerRot;
            eulerRot.x = 0;
            eulerRot.y = -652.3f;
            eulerRot.z = 0;
            fpsPlayer.transform.eulerAngles = eulerRot;
            windowWorkbenchTip.active = false;

            fpsPlayer.transform.position = myTestVector3;

            // Resuming the duo
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
            currentFloor = 3;

            windowSanityTip.active = false;
            _theObjective.SendMessage("HideAllWayPoints");
            _theObjective.SendMessage("setWaypointID", 13);
            _theObjective.SendMessage("showObjective", 3);
        }
        else if (mySaveID == 12)
        {
            // Marks slot 12 in the console.
            Debug.Log("AQUIIIIIIIIIIIIIIIIIIIIIIIIIIIIIII");

            LEVEL4.active = false;
            LEVEL5.active = false;

            LEVEL4_TRIGGERS.active = false;
            LEVEL5_TRIGGERS.active = false;

            LEVEL3.active = true;
            LoadData();

            External_Elevator.active = false;

            LEVEL3_TRIGGERS.active = true;
            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 myTestVector3 = new Vector3(30.067f, -9.63f, -64.673f);
            Vector3 eulerRot;
            eulerRot.x = 0;
            eulerRot.y = -672.39f;
            eulerRot.z = 0;
            fpsPlayer.transform.eulerAngles = eulerRot;

            fpsPlayer.transform.position = myTestVector3;

            // Each floor 3 squad object is activated before its AI receives "Kill_from_Save".
            LV3_Squad1.active = true;
            AI_lv3_1.SendMessage("Kill_from_Save");

            LV3_Squad2.active = true;
            AI_lv3_2.SendMessage("Kill_from_Save");
            showTentacleTrigger.active = false;

            lv3_AiTalk.active = false;

            // Floor 3 loaders run in the order game logic, level data, then LoadAI(3, 12). Slot 13
            // uses the same order and the same arguments.
            LoadGameLogic(3);
            LoadLevelData(3);
            LoadAI(3, 12);

            Octopuss_trigger.active = false;
            BarrelTrigger.active = false;
            currentFloor = 3;

            windowSanityTip.active = false;
            _theObjective.SendMessage("HideAllWayPoints");
            _theObjective.SendMessage("setWaypointID", 14);
            _theObjective.SendMessage("showObjective", 3);
            windowWorkbenchTip.active = false;
            // Resuming the duo
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
        }
        else if (mySaveID == 13)
        {

            // Slot 13 repeats slot 12's floor 3 setup from a different spawn point, and adds the
            // room vent.
            LEVEL4.active = false;
            LEVEL5.active = false;

            LEVEL4_TRIGGERS.active = false;
            LEVEL5_TRIGGERS.active = false;

            LEVEL3.active = true;
            LoadData();

            External_Elevator.active = false;

            LEVEL3_TRIGGERS.active = true;
            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 myTestVector3 = new Vector3(39.1924f, -9.6199f, -38.71f);


            Vector3 eulerRot;
            eulerRot.x = 0;
            eulerRot.y = -714.3f;
            eulerRot.z = 0;
            fpsPlayer.transform.eulerAngles = eulerRot;

            fpsPlayer.transform.position = myTestVector3;

            LV3_Squad1.active = true;
            AI_lv3_1.SendMessage("Kill_from_Save");

            LV3_Squad2.active = true;
            AI_lv3_2.SendMessage("Kill_from_Save");
            // Plays the room vent clip at 30x so it reaches its end state, then disables the
            // trigger that would start it again.
            roomVent["Take 001"].speed = 30.0f;
            roomVent.Play("Take 001");
            roomVentTrigger.active = false;

            lv3_AiTalk.active = false;

            LoadGameLogic(3);
            LoadLevelData(3);
            LoadAI(3, 12);
            windowWorkbenchTip.active = false;
            showTentacleTrigger.active = false;
            BarrelTrigger.active = false;
            Octopuss_trigger.active = false;

            _theObjective.SendMessage("HideAllWayPoints");
            _theObjective.SendMessage("setWaypointID", 14);
            _theObjective.SendMessage("showObjective", 3);
            windowSanityTip.active = false;
            currentFloor = 3;
            // Resuming the duo
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
        }

        // Shared tail, run after any branch or none. The workbench object receives the slot number
        // so it can restore that slot's weapons.
        WorkBench_Save.SendMessage("LoadWeapons_Mivazo", Load_Custom_Slot);
        // Inventory is restored after weapons, and after mySave has been read or left unchanged
        // for this slot.
        LoadInventory();
        // GameObject.Find returns the first active object with this exact name, and that object is
        // destroyed here.
        Destroy(GameObject.Find("LoadGame_"));

        // Runs while the CharacterController is still disabled.
        QuickSave_AfterLoad();

        // The controller is re-enabled only after every position write and after
        // QuickSave_AfterLoad.
        charControl.enabled = true;
        // The fade from black runs as a coroutine over later frames, so this method returns before
        // the fade finishes.
        StartCoroutine(FadeOutBlack());
    }
}
