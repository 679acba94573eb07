/*
 * Restores a saved checkpoint chosen by a numeric id and rebuilds the scene to match that point of
 * play. QuickLoad_ID_from_SaveSlot works in three stages in a fixed order. It first loads the id's
 * int array into mySave for ids that have a save file. It then runs the one branch of a long
 * else-if chain that matches the id, which switches GameObjects on or off, sends named messages,
 * starts coroutines, places the player and sets the waypoint and objective. Last, it picks the
 * id's weapon set and runs shared inventory, cleanup and fade-in steps. The player's
 * CharacterController stays disabled from near the start until those final steps, and several
 * class fields are left set for the rest of the partial class to read.
 */
using UnityEngine;
using UnityEngine.Video;
using RayFire;

public partial class QuickSave_Cysatro : MonoBehaviour
{
    /// <summary>
    /// Entry point for loading a checkpoint by id. Only ids 35 to 61 reach a scene branch, and each
    /// of those 27 ids has exactly one. Any other id still sets the load flags, toggles the
    /// controller off and on, runs LoadInventory, destroys the LoadGame_ object and starts the
    /// post-load and fade coroutines. Such an id moves nothing and loads no file or weapon set. All
    /// work is synchronous except the coroutines, whose code runs up to its first yield during the
    /// StartCoroutine call and continues on later frames, after this method has returned.
    /// </summary>
    public void QuickLoad_ID_from_SaveSlot(int idSlot)
    {
        // value is a local copy of idSlot. Nothing in the method changes it, and it is reassigned
        // from idSlot again before the branch chain and before the weapon stage, so all three
        // stages test the same number.
        int value = idSlot;

        // Three log lines print a marker, the raw id and the marker again, so a load can be found
        // in the console even when the id matches no branch and nothing else is logged.
        Debug.Log("////LOAD ID////");
        Debug.Log(value);
        Debug.Log("////LOAD ID////");

        // These two fields are set before any checks, so they are true and equal to idSlot for
        // every call, including out-of-range ids. Other code in the class can use them to tell a
        // slot load from another kind of start while this load is still in progress.
        Load_Custom_Level = true;
        Load_Custom_Slot = idSlot;

        //disable character controller
        CharacterController controller = fpsPlayer.GetComponent<CharacterController>();
        // The controller stays disabled until near the end of the method, so each branch's direct
        // writes to fpsPlayer.transform.position and eulerAngles land while the
        // CharacterController is off. If fpsPlayer has no CharacterController, GetComponent
        // returns null and this line throws. In that case only the two flags above have changed,
        // and the controller-enable at the end is never reached.
        controller.enabled = false;

        // currentSaveID takes the requested id whether or not a save file, branch or weapon set
        // exists for it, so an id such as 36 or 70 is still recorded here.
        currentSaveID = idSlot;
        // canPickup is reset to true on every call before the id checks. Only id 35 sets it back
        // to false below, so every other id leaves this call with canPickup true.
        canPickup = true;
        // Each id that has a save file reads from its own Cysatro_N folder, with N counting up in
        // id order: 35→1, 37→2, 40→3, 41→4, on to 60→17 and 61→18. Ids 36, 38, 39, 42, 44, 45, 47,
        // 51 and 52 load no file here, so mySave keeps whatever array it held before this call.
        // ES3.Load without a default value throws when the file or the "BENEATH" key is missing,
        // which stops the load before the controller is re-enabled.
        if (idSlot == 35)
        {
            // ES3.Load reads the value stored under the key "BENEATH" from the given file path and
            // replaces the mySave field with the loaded int array.
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_1/save.txt");
            // Id 35 is the only case in the method that turns canPickup off. Branch 37 sets it
            // true again, but it is already true there from the reset above.
            canPickup = false;

        }
        // These are separate if statements, not an else-if chain, but each compares against a
        // different constant, so at most one file load runs per call.
        if (idSlot == 37)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_2/save.txt");
           

        }
        if (idSlot == 40)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_3/save.txt");


        }
        if (idSlot == 41)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_4/save.txt");


        }
        if (idSlot == 43)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_5/save.txt");


        }
        if (idSlot == 46)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_6/save.txt");


        }
        if (idSlot == 48)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_7/save.txt");


        }
        if (idSlot == 49)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_8/save.txt");


        }
        if (idSlot == 50)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_9/save.txt");


        }
        if (idSlot == 53)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_10/save.txt");


        }
        if (idSlot == 54)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_11/save.txt");


        }
        if (idSlot == 55)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_12/save.txt");


        }

        if (idSlot == 56)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_13/save.txt");


        }
        if (idSlot == 57)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_14/save.txt");


        }
        if (idSlot == 58)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_15/save.txt");


        }
        if (idSlot == 59)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_16/save.txt");


        }
        if (idSlot == 60)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_17/save.txt");


        }

        if (idSlot == 61)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Cysatro/Cysatro_18/save.txt");


        }

       

        // The scene stage is a single else-if chain over 35 to 61, so exactly one branch runs for
        // an id in that range and none runs outside it.
        value = idSlot;
        if(value == 35)
        {
           // Branch 35 is the only one that calls LoadData before changing any GameObject. It is
           // also the only branch that calls LoadInventory itself; the shared LoadInventory call
           // at the end of the method runs as well, so this id loads inventory twice.
           LoadData();
            // LoadLevelData is passed the checkpoint id itself, not the Cysatro_N file number.
            LoadLevelData(value);
            
            // talkTrigger1 is switched off in every branch of the chain, at different points
            // relative to LoadData. So no checkpoint in 35 to 61 leaves it active.
            talkTrigger1.active = false;

            // Stop_toFollow is sent before the player is moved, and Resume_toFollow is sent with
            // the new transform only after position and rotation are set. Every branch keeps this
            // stop, teleport, resume order.
            fpsPlayer.SendMessage("Stop_toFollow");

            // The Vector3 is filled field by field before use. C# requires all three fields of a
            // struct local to be assigned before it is read, and x, y and z are all set before the
            // assignment.
            Vector3 tempV3;

            tempV3.x = 37.766f;
            tempV3.y = -17.943f;
            tempV3.z = -87.811f;

            // This puts the player at the checkpoint's world position directly, with no movement
            // or collision step, which is why the CharacterController was disabled earlier.
            fpsPlayer.transform.position = tempV3;

            Vector3 tempV3_a;

            // Only yaw is set; x and z stay 0 so the player stands upright. Unity wraps Euler
            // angles, so 569.413 is the same heading as 569.413 − 360 = 209.413 degrees.
            tempV3_a.x = 0.0f;
            tempV3_a.y = 569.413f;
            tempV3_a.z = 0.0f;

            fpsPlayer.transform.eulerAngles = tempV3_a;
           
            
            // Inventory is loaded after the teleport here, and the _PlaceVial coroutine starts
            // right after. So the coroutine's first synchronous part sees the player already at
            // the checkpoint.
            LoadInventory();
            StartCoroutine(_PlaceVial());
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            // BigDoor_toTrain_Button receives fromLoadOpen in all 27 branches. SendMessage invokes
            // the named method on the scripts attached to that GameObject.
            BigDoor_toTrain_Button.SendMessage("fromLoadOpen");

            // Doc_to_read_1 gets SetObjective_false in every branch, and every branch also
            // switches off ChangeOBJ_too1.
            Doc_to_read_1.SendMessage("SetObjective_false");

            StartCoroutine(_PlaceVial());
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            ChangeOBJ_too1.active = false;

            // Each branch ends with this same three-message sequence: hide all waypoints, then set
            // a waypoint id, then show an objective. For 35 the pair is waypoint 2 and objective
            // 2. The numbers never decrease along the chain, from waypoint 2 at id 35 to waypoint
            // 34 at id 61.
            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 2);
            ObjectiveController.SendMessage("showObjective", 2);
        }
        else if(value == 36)
        {
            // Id 36 has no save file, so the mySave used here is left from an earlier call.
            // LoadData runs first, then Group1_topLevel is switched on. Branch 37 and later switch
            // that group on before LoadData instead.
            LoadData();
            LoadLevelData(value);
            Group1_topLevel.active = true;

            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 tempV3;

            // Checkpoint 36 places the player at x −132.981, the most negative x in the chain.
            tempV3.x = -132.981f;
            tempV3.y = -19.6921f;
            tempV3.z = -93.755f;

            fpsPlayer.transform.position = tempV3;

            // PA1 is switched off in 36 and every later branch; PA2, PA3 and PA4 join it from 39,
            // 48 and 50 on.
            PA1.active = false;

            Vector3 tempV3_a;

            tempV3_a.x = 0.0f;
            // 392.713 degrees wraps to 392.713 − 360 = 32.713 degrees of yaw.
            tempV3_a.y = 392.713f;
            tempV3_a.z = 0.0f;

            fpsPlayer.transform.eulerAngles = tempV3_a;

            // _Dialog1 is switched off from 36 on. Later branches add _Dialog2 from 39, _Dialog5
            // from 42, _Dialog3 from 52 and _Dialog4 from 55.
            _Dialog1.active = false;

            StartCoroutine(_PlaceVial());
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            talkTrigger1.active = false;

            BigDoor_toTrain_Button.SendMessage("fromLoadOpen");

            Doc_to_read_1.SendMessage("SetObjective_false");

            ChangeOBJ_too1.active = false;
            ChangeOBJ_too2.active = false;

            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 4);
            // Ids 36 and 37 share waypoint 4 and objective 3, so loading either one shows the same
            // objective state.
            ObjectiveController.SendMessage("showObjective", 3);
        }
        else if (value == 37)
        {
            // From 37 on, Group1_topLevel is activated before LoadData and LoadLevelData run, so
            // those two calls see the group already active.
            Group1_topLevel.active = true;

            // canPickup is already true here from the reset at the top of the method. This line
            // leaves the value unchanged.
            canPickup = true;
            LoadData();
            LoadLevelData(value);

            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 checkpointPos;

            // Checkpoint 37 sits near checkpoint 36 but at y −17.984 rather than −19.6921.
            checkpointPos.x = -109.0886f;
            checkpointPos.y = -17.9840f;
            checkpointPos.z = -79.3080f;

            fpsPlayer.transform.position = checkpointPos;

            talkTrigger1.active = false;

            PA1.active = false;

            _Dialog1.active = false;


            Vector3 checkpointPos_a;

            checkpointPos_a.x = 0.0f;
            // 382.283 degrees wraps to 22.283 degrees.
            checkpointPos_a.y = 382.2830f;
            checkpointPos_a.z = 0.0f;

            fpsPlayer.transform.eulerAngles = checkpointPos_a;

            // checkMutantsStatus receives fromSave from branch 37 onward, in every later branch
            // and always after the player has been rotated. Ids 35 and 36 never send it.
            checkMutantsStatus.SendMessage("fromSave");

            StartCoroutine(_PlaceVial());
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

          

            BigDoor_toTrain_Button.SendMessage("fromLoadOpen");

            Doc_to_read_1.SendMessage("SetObjective_false");

            ChangeOBJ_too1.active = false;
            ChangeOBJ_too2.active = false;

            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 4);
            ObjectiveController.SendMessage("showObjective", 3);
        }
        else if (value == 38)
        {
            // Branch 38 is the first to activate TopLevel, LowerLevel and both trigger groups
            // before loading. Every later branch repeats this block before LoadData and
            // LoadLevelData.
            Group1_topLevel.active = true;

            TopLevel.active = true;
            LowerLevel.active = true;

            Triggers_TopLevel.active = true;
            Triggers_Lower_Level.active = true;

            LoadData();
            LoadLevelData(value);

            talkTrigger1.active = false;

            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 checkpointPos;

            checkpointPos.x = -105.8872f;
            // Checkpoint 38 has y −34.80217, about 17 units below checkpoints 36 and 37, which
            // matches the elevator being placed low further down in this branch.
            checkpointPos.y = -34.80217f;
            checkpointPos.z = -71.20666f;

            fpsPlayer.transform.position = checkpointPos;

            Vector3 checkpointPos_a;

            checkpointPos_a.x = 0.0f;
            // 560.783 degrees wraps to 200.783 degrees.
            checkpointPos_a.y = 560.7830f;
            checkpointPos_a.z = 0.0f;

            fpsPlayer.transform.eulerAngles = checkpointPos_a;

            checkMutantsStatus.SendMessage("fromSave");

            PA1.active = false;

            LowerLevel.active = true;
            PlayDrone1.active = false;

            // transform.position returns a Vector3 copy, so a single component cannot be assigned
            // on it directly. The code copies the position, changes only y to −35.49912 and writes
            // it back, which keeps the elevator's x and z as they are.
            Vector3 currentPos = theElevator.transform.position;
            currentPos.y = -35.49912f;

            theElevator.transform.position = currentPos;
            // The Open clip plays on myElevatorA once the elevator has been moved, so it plays at
            // the lowered position.
            myElevatorA.Play("Open");

            // Ids 38 to 45 pair the lowered elevator with IM_DOWN. From 46 on, the elevator is not
            // moved and the button gets IM_UP instead.
            BOTAO_ELEVADOR.SendMessage("IM_DOWN");
            // Both tentacle objects inside the elevator are switched off in every branch from 38
            // on.
            tentaculo_dentro_elevador1.active = false;
            tentaculo_dentro_elevador2.active = false;

            Triggers_Lower_Level.active = true;

            // The DisableTopLevel coroutine starts after TopLevel was activated at 287. Any part
            // of it after its first yield runs on later frames, after this method has returned.
            // Ids 38 to 45 start this coroutine, and 46 and later start DisableLowerLevel instead.
            StartCoroutine(DisableTopLevel());

            StartCoroutine(_PlaceVial());
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            _Dialog1.active = false;

            BigDoor_toTrain_Button.SendMessage("fromLoadOpen");

            Doc_to_read_1.SendMessage("SetObjective_false");

            ChangeOBJ_too1.active = false;
            ChangeOBJ_too2.active = false;

            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 6);
            // Waypoint 6 with objective 3. The objective number stays 3 from 36 through 39.
            ObjectiveController.SendMessage("showObjective", 3);
        }
        else if (value == 39)
        {
            // Branch 39 repeats 38 and additionally switches off PA2, both _Event0 tentacle
            // triggers and _Dialog2.
            Group1_topLevel.active = true;

            TopLevel.active = true;
            LowerLevel.active = true;

            Triggers_TopLevel.active = true;
            Triggers_Lower_Level.active = true;

            LoadData();
            LoadLevelData(value);

            // PA2 and PA1 are switched off right after LoadLevelData, so those objects are
            // inactive for the rest of this method whatever state the load gave them.
            PA2.active = false;
            PA1.active = false;

            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 checkpointPos;

            checkpointPos.x = -88.2996f;
            checkpointPos.y = -37.5923f;
            checkpointPos.z = -39.8376f;

            fpsPlayer.transform.position = checkpointPos;

            talkTrigger1.active = false;

            Vector3 checkpointPos_a;

            checkpointPos_a.x = 0.0f;
            // 321.683 degrees is already below 360 and needs no wrapping.
            checkpointPos_a.y = 321.6830f;
            checkpointPos_a.z = 0.0f;

            fpsPlayer.transform.eulerAngles = checkpointPos_a;

            checkMutantsStatus.SendMessage("fromSave");

            PlayDrone1.active = false;

            LowerLevel.active = true;

            Vector3 currentPos = theElevator.transform.position;
            currentPos.y = -35.49912f;

            theElevator.transform.position = currentPos;
            myElevatorA.Play("Open");

            BOTAO_ELEVADOR.SendMessage("IM_DOWN");
            tentaculo_dentro_elevador1.active = false;
            tentaculo_dentro_elevador2.active = false;

            // Both tentacle event objects are switched off together, from 39 on. Neither trigger
            // is left active on its own in any later checkpoint.
            _Event0_ShowTentacles.active = false;
            _Event0_HideTentacles.active = false;

            Triggers_Lower_Level.active = true;

            StartCoroutine(DisableTopLevel());

            StartCoroutine(_PlaceVial());
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            _Dialog1.active = false;
            _Dialog2.active = false;

            BigDoor_toTrain_Button.SendMessage("fromLoadOpen");

            Doc_to_read_1.SendMessage("SetObjective_false");

            ChangeOBJ_too1.active = false;
            ChangeOBJ_too2.active = false;

            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 7);
            // Waypoint 7 with objective 3. Id 40 keeps waypoint 7 but moves to objective 4.
            ObjectiveController.SendMessage("showObjective", 3);
        }
        else if (value == 40)
        {
            // From 40 on, talkTrigger2 is switched off first in each branch, before any group is
            // activated.
            talkTrigger2.active = false;

            Group1_topLevel.active = true;

            TopLevel.active = true;
            LowerLevel.active = true;

            Triggers_TopLevel.active = true;
            Triggers_Lower_Level.active = true;

            LoadData();
            LoadLevelData(value);

            PA2.active = false;
            PA1.active = false;

            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 checkpointPos;

            checkpointPos.x = -102.9f;
            checkpointPos.y = -37.19f;
            // Checkpoint 40 differs from 39 mainly in z: −24.45 against −39.8376.
            checkpointPos.z = -24.45f;

            fpsPlayer.transform.position = checkpointPos;

            talkTrigger1.active = false;

            Vector3 checkpointPos_a;

            checkpointPos_a.x = 0.0f;
            // 305.5 degrees needs no wrapping.
            checkpointPos_a.y = 305.5f;
            checkpointPos_a.z = 0.0f;

            fpsPlayer.transform.eulerAngles = checkpointPos_a;

            checkMutantsStatus.SendMessage("fromSave");

            LowerLevel.active = true;
            PlayDrone1.active = false;

            Vector3 currentPos = theElevator.transform.position;
            currentPos.y = -35.49912f;

            theElevator.transform.position = currentPos;
            myElevatorA.Play("Open");

            BOTAO_ELEVADOR.SendMessage("IM_DOWN");
            tentaculo_dentro_elevador1.active = false;
            tentaculo_dentro_elevador2.active = false;

            _Event0_ShowTentacles.active = false;
            _Event0_HideTentacles.active = false;

            Triggers_Lower_Level.active = true;

            StartCoroutine(DisableTopLevel());

            StartCoroutine(_PlaceVial());
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            _Dialog1.active = false;
            _Dialog2.active = false;

            BigDoor_toTrain_Button.SendMessage("fromLoadOpen");

            Doc_to_read_1.SendMessage("SetObjective_false");

            ChangeOBJ_too1.active = false;
            ChangeOBJ_too2.active = false;
            // ChangeOBJ_too3 joins ChangeOBJ_too1 and ChangeOBJ_too2 from 40 on. All three stay
            // off in every later branch.
            ChangeOBJ_too3.active = false;

            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 7);
            ObjectiveController.SendMessage("showObjective", 4);
        }
        else if (value == 41)
        {
            // Branch 41 repeats 40 with a different position and heading and moves to waypoint 10.
            talkTrigger2.active = false;

            Group1_topLevel.active = true;

            TopLevel.active = true;
            LowerLevel.active = true;

            Triggers_TopLevel.active = true;
            Triggers_Lower_Level.active = true;

            LoadData();
            LoadLevelData(value);

            PA2.active = false;
            PA1.active = false;

            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 checkpointPos;

            checkpointPos.x = -72.15f;
            checkpointPos.y = -37.42f;
            checkpointPos.z = -11.08f;

            fpsPlayer.transform.position = checkpointPos;

            Vector3 checkpointPos_a;

            checkpointPos_a.x = 0.0f;
            // 529.2 degrees wraps to 169.2 degrees.
            checkpointPos_a.y = 529.2f;
            checkpointPos_a.z = 0.0f;

            fpsPlayer.transform.eulerAngles = checkpointPos_a;

            checkMutantsStatus.SendMessage("fromSave");

            talkTrigger1.active = false;

            LowerLevel.active = true;
            PlayDrone1.active = false;

            Vector3 currentPos = theElevator.transform.position;
            currentPos.y = -35.49912f;

            theElevator.transform.position = currentPos;
            myElevatorA.Play("Open");

            BOTAO_ELEVADOR.SendMessage("IM_DOWN");
            tentaculo_dentro_elevador1.active = false;
            tentaculo_dentro_elevador2.active = false;

            _Event0_ShowTentacles.active = false;
            _Event0_HideTentacles.active = false;

            Triggers_Lower_Level.active = true;

            StartCoroutine(DisableTopLevel());

            StartCoroutine(_PlaceVial());
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            _Dialog1.active = false;
            _Dialog2.active = false;


            BigDoor_toTrain_Button.SendMessage("fromLoadOpen");

            Doc_to_read_1.SendMessage("SetObjective_false");

            ChangeOBJ_too1.active = false;
            ChangeOBJ_too2.active = false;
            ChangeOBJ_too3.active = false;

            ObjectiveController.SendMessage("HideAllWayPoints");
            // Waypoint 10 with objective 4 is used only by id 41.
            ObjectiveController.SendMessage("setWaypointID", 10);
            ObjectiveController.SendMessage("showObjective", 4);
        }

        else if (value == 42)
        {
            // Branch 42 is the first to activate ZombieManager4 and its six child objects before
            // loading. The parent is activated first, then Z1 to Z6. Every later branch repeats
            // the same seven activations.
            talkTrigger2.active = false;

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

            LoadData();
            LoadLevelData(value);

            // ventOpen is activated immediately before it receives fromSave. Change2Cement and
            // Alavanca_Activar follow the same activate-then-message order below, from 43 on in
            // Alavanca_Activar's case.
            ventOpen.active = true;
            ventOpen.SendMessage("fromSave");

            // pipe2_AnimationEvent is switched off in 42 and every later branch.
            pipe2_AnimationEvent.active = false;

            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 checkpointPos;

            checkpointPos.x = -70.79f;
            checkpointPos.y = -40.59f;
            // Checkpoint 42 places the player at y −40.59, the lowest position in the chain after
            // checkpoint 43's −40.61.
            checkpointPos.z = -4.564f;

            fpsPlayer.transform.position = checkpointPos;

            PA2.active = false;
            PA1.active = false;


            Vector3 checkpointPos_a;

            checkpointPos_a.x = 0.0f;
            // 319.8 degrees needs no wrapping.
            checkpointPos_a.y = 319.8f;
            checkpointPos_a.z = 0.0f;

            fpsPlayer.transform.eulerAngles = checkpointPos_a;

            checkMutantsStatus.SendMessage("fromSave");

            talkTrigger1.active = false;

            LowerLevel.active = true;
            PlayDrone1.active = false;

            Vector3 currentPos = theElevator.transform.position;
            currentPos.y = -35.49912f;

            theElevator.transform.position = currentPos;
            myElevatorA.Play("Open");

            BOTAO_ELEVADOR.SendMessage("IM_DOWN");
            tentaculo_dentro_elevador1.active = false;
            tentaculo_dentro_elevador2.active = false;

            _Event0_ShowTentacles.active = false;
            _Event0_HideTentacles.active = false;

            Triggers_Lower_Level.active = true;

            // Change2Cement is activated, DisableTopLevel starts, and only then does Change2Cement
            // receive fromSave. So the message arrives after the coroutine's first synchronous
            // part has run.
            Change2Cement.active = true;
            StartCoroutine(DisableTopLevel());
            Change2Cement.SendMessage("fromSave");

          

            // Branch 42 activates Alavanca_Activar but sends it no fromSave. Branches 43 and later
            // send that message right after activating it.
            Alavanca_Activar.active = true;
            StartCoroutine(_PlaceVial());
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            _Dialog1.active = false;
            _Dialog2.active = false;
            _Dialog5.active = false;
            BigDoor_toTrain_Button.SendMessage("fromLoadOpen");

            Doc_to_read_1.SendMessage("SetObjective_false");

            ChangeOBJ_too1.active = false;
            ChangeOBJ_too2.active = false;
            ChangeOBJ_too3.active = false;

            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 13);
            // Waypoint 13 with objective 3. The objective drops back from 4 to 3 at this
            // checkpoint.
            ObjectiveController.SendMessage("showObjective", 3);
        }
        else if (value == 43)
        {
            // Branch 43 adds spider, AI and event objects on top of 42 and is the first branch to
            // activate an Autosave trigger.
            talkTrigger2.active = false;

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

            LoadData();
            LoadLevelData(value);

            ventOpen.active = true;
            ventOpen.SendMessage("fromSave");

            pipe2_AnimationEvent.active = false;

            PA2.active = false;
            PA1.active = false;

            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 checkpointPos;

            checkpointPos.x = -106.9f;
            checkpointPos.y = -40.61f;
            checkpointPos.z = -10.4f;

            fpsPlayer.transform.position = checkpointPos;

            talkTrigger1.active = false;

            Vector3 checkpointPos_a;

            checkpointPos_a.x = 0.0f;
            // 544 degrees wraps to 184 degrees.
            checkpointPos_a.y = 544.0f;
            checkpointPos_a.z = 0.0f;

            fpsPlayer.transform.eulerAngles = checkpointPos_a;

            checkMutantsStatus.SendMessage("fromSave");

            PlayDrone1.active = false;

            LowerLevel.active = true;

            Vector3 currentPos = theElevator.transform.position;
            currentPos.y = -35.49912f;

            theElevator.transform.position = currentPos;
            myElevatorA.Play("Open");

            BOTAO_ELEVADOR.SendMessage("IM_DOWN");
            tentaculo_dentro_elevador1.active = false;
            tentaculo_dentro_elevador2.active = false;

            _Event0_ShowTentacles.active = false;
            _Event0_HideTentacles.active = false;

            Triggers_Lower_Level.active = true;

            Change2Cement.active = true;
            StartCoroutine(DisableTopLevel());
            Change2Cement.SendMessage("fromSave");



            Alavanca_Activar.active = true;
            // Alavanca_Activar now receives fromSave right after activation, which 42 does not
            // send.
            Alavanca_Activar.SendMessage("fromSave");

            // showAI0 is true only for checkpoint 43; 44 and every later branch switch it off.
            showAI0.active = true;
            SpiderAssets.active = true;
            _Event1_ShowFakeElevator_Burning.active = true;
            StartSpiderGenerator.active = true;
            // Autosave10 is switched on. From here, most later branches switch off earlier
            // Autosave objects and switch on one new one, so loading a later checkpoint does not
            // leave the earlier autosave triggers active.
            Autosave10.active = true;
            StartCoroutine(_PlaceVial());
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            _Dialog1.active = false;
            _Dialog2.active = false;
            _Dialog5.active = false;
            BigDoor_toTrain_Button.SendMessage("fromLoadOpen");

            Doc_to_read_1.SendMessage("SetObjective_false");

            ChangeOBJ_too1.active = false;
            ChangeOBJ_too2.active = false;
            ChangeOBJ_too3.active = false;

            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 14);
            // Waypoint 14 with objective 2 is shared by ids 43 and 44.
            ObjectiveController.SendMessage("showObjective", 2);
        }

        else if (value == 44)
        {
            // Branch 44 activates AI0_Folder and AI1_Folder before LoadData. That pair stays
            // active in every later branch.
            talkTrigger2.active = false;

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

            talkTrigger1.active = false;


            LoadData();
            LoadLevelData(value);

            ventOpen.active = true;
            ventOpen.SendMessage("fromSave");

            pipe2_AnimationEvent.active = false;

            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 checkpointPos;

            checkpointPos.x = -75.19f;
            checkpointPos.y = -37.69f;
            checkpointPos.z = -68.31f;

            // PlayDrone1 is switched off between building and applying the position. The ordering
            // has no effect on the teleport, because PlayDrone1 is a separate object.
            PlayDrone1.active = false;

            fpsPlayer.transform.position = checkpointPos;

            Vector3 checkpointPos_a;

            checkpointPos_a.x = 0.0f;
            // 534 degrees wraps to 174 degrees.
            checkpointPos_a.y = 534.0f;
            checkpointPos_a.z = 0.0f;

            fpsPlayer.transform.eulerAngles = checkpointPos_a;

            checkMutantsStatus.SendMessage("fromSave");

            LowerLevel.active = true;

            _Event0_ShowTentacles.active = false;
            _Event0_HideTentacles.active = false;

            Vector3 currentPos = theElevator.transform.position;
            currentPos.y = -35.49912f;

            theElevator.transform.position = currentPos;
            myElevatorA.Play("Open");

            BOTAO_ELEVADOR.SendMessage("IM_DOWN");
            tentaculo_dentro_elevador1.active = false;
            tentaculo_dentro_elevador2.active = false;

            // _Event1_ShowFakeElevator_Burning is switched on in 43 and 44 only; later branches do
            // not touch it.
            _Event1_ShowFakeElevator_Burning.active = true;

            Triggers_Lower_Level.active = true;

            Change2Cement.active = true;
            StartCoroutine(DisableTopLevel());
            Change2Cement.SendMessage("fromSave");



            Alavanca_Activar.active = true;
            Alavanca_Activar.SendMessage("fromSave");

            SpiderAssets.active = true;
            StartSpiderGenerator.active = true;
            // showAI0 was true in checkpoint 43 and is switched off from here on.
            showAI0.active = false;

            // Autosave11 is switched on, but Autosave10 is not switched off in this branch.
            // Autosave10 keeps whatever state it already had in the scene.
            Autosave11.active = true;
            StartCoroutine(_PlaceVial());
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            BigDoor_toTrain_Button.SendMessage("fromLoadOpen");

            Doc_to_read_1.SendMessage("SetObjective_false");
            _Dialog1.active = false;
            _Dialog2.active = false;
            _Dialog5.active = false;


            ChangeOBJ_too1.active = false;
            ChangeOBJ_too2.active = false;
            ChangeOBJ_too3.active = false;

            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 14);
            // Ids 43 and 44 both end on waypoint 14 and objective 2.
            ObjectiveController.SendMessage("showObjective", 2);
        }
        else if (value == 45)
        {
            // Branch 45 is the last branch with the lowered elevator and DisableTopLevel. From 46
            // on, both change.
            talkTrigger2.active = false;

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


            LoadData();
            LoadLevelData(value);

            PlayDrone1.active = false;

            ventOpen.active = true;
            ventOpen.SendMessage("fromSave");

            pipe2_AnimationEvent.active = false;

            talkTrigger1.active = false;

            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 checkpointPos;

            checkpointPos.x = -104.0f;
            // y −34.8 matches the level where the lowered elevator sits at −35.49912.
            checkpointPos.y = -34.8f;
            checkpointPos.z = -68.18f;

            fpsPlayer.transform.position = checkpointPos;

            _Event0_ShowTentacles.active = false;
            _Event0_HideTentacles.active = false;

            Vector3 checkpointPos_a;

            checkpointPos_a.x = 0.0f;
            // 405 degrees wraps to 45 degrees.
            checkpointPos_a.y = 405.0f;
            checkpointPos_a.z = 0.0f;

            fpsPlayer.transform.eulerAngles = checkpointPos_a;

            checkMutantsStatus.SendMessage("fromSave");

            LowerLevel.active = true;

            Vector3 currentPos = theElevator.transform.position;
            currentPos.y = -35.49912f;

            theElevator.transform.position = currentPos;
            myElevatorA.Play("Open");

            BOTAO_ELEVADOR.SendMessage("IM_DOWN");
            tentaculo_dentro_elevador1.active = false;
            tentaculo_dentro_elevador2.active = false;

            Triggers_Lower_Level.active = true;

            Change2Cement.active = true;
            StartCoroutine(DisableTopLevel());
            Change2Cement.SendMessage("fromSave");



            Alavanca_Activar.active = true;
            Alavanca_Activar.SendMessage("fromSave");

            showAI0.active = false;

           

            // Autosave12 is the trigger activated for checkpoint 45.
            Autosave12.active = true;
            SpiderAssets.active = true;
            StartSpiderGenerator.active = true;


            StartCoroutine(_PlaceVial());
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            BigDoor_toTrain_Button.SendMessage("fromLoadOpen");

            Doc_to_read_1.SendMessage("SetObjective_false");

            _Dialog1.active = false;
            _Dialog2.active = false;
            _Dialog5.active = false;
            ChangeOBJ_too1.active = false;
            ChangeOBJ_too2.active = false;
            ChangeOBJ_too3.active = false;

            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 15);
            // Waypoint 15 with objective 2.
            ObjectiveController.SendMessage("showObjective", 2);
        }

        else if (value == 46)
        {
            // From 46 on, the elevator is not moved, the button gets IM_UP, and DisableLowerLevel
            // replaces DisableTopLevel. This matches the checkpoints now sitting around y −20 to
            // −25 instead of −35 to −40.
            talkTrigger2.active = false;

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


            LoadData();
            LoadLevelData(value);

            _Event0_ShowTentacles.active = false;
            _Event0_HideTentacles.active = false;

            ventOpen.active = true;
            ventOpen.SendMessage("fromSave");

            pipe2_AnimationEvent.active = false;

            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 checkpointPos;

            checkpointPos.x = -93.0f;
            checkpointPos.y = -19.74f;
            // Checkpoint 46 is at y −19.74, back near the upper-level height of checkpoints 35 to
            // 37.
            checkpointPos.z = -98.6f;

            fpsPlayer.transform.position = checkpointPos;


            PlayDrone1.active = false;


            Vector3 checkpointPos_a;

            checkpointPos_a.x = 0.0f;
            // 450 degrees wraps to 90 degrees.
            checkpointPos_a.y = 450f;
            checkpointPos_a.z = 0.0f;

            fpsPlayer.transform.eulerAngles = checkpointPos_a;

            checkMutantsStatus.SendMessage("fromSave");

            talkTrigger1.active = false;

            LowerLevel.active = true;

         
            // Only the Open clip plays. theElevator's position is left where the scene or earlier
            // code put it, unlike in 38 to 45.
            myElevatorA.Play("Open");

            // IM_UP is sent instead of IM_DOWN, and every branch from 46 on keeps this.
            BOTAO_ELEVADOR.SendMessage("IM_UP");
            tentaculo_dentro_elevador1.active = false;
            tentaculo_dentro_elevador2.active = false;

            Triggers_Lower_Level.active = true;

            Change2Cement.active = true;
            // DisableLowerLevel is started after LowerLevel and Triggers_Lower_Level were switched
            // on earlier in this branch. As with DisableTopLevel, any part after its first yield
            // runs on later frames.
            StartCoroutine(DisableLowerLevel());
            Change2Cement.SendMessage("fromSave");



            Alavanca_Activar.active = true;
            Alavanca_Activar.SendMessage("fromSave");

            showAI0.active = false;


            SpiderAssets.active = true;
            StartSpiderGenerator.active = true;

            // Autosave13 is switched on for checkpoint 46, while SpiderAssets and
            // StartSpiderGenerator are still on.
            Autosave13.active = true;

            StartCoroutine(_PlaceVial());
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            BigDoor_toTrain_Button.SendMessage("fromLoadOpen");

            Doc_to_read_1.SendMessage("SetObjective_false");

            _Dialog1.active = false;
            _Dialog2.active = false;
            _Dialog5.active = false;
            ChangeOBJ_too1.active = false;
            ChangeOBJ_too2.active = false;
            ChangeOBJ_too3.active = false;

            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 17);
            // Waypoint 17 with objective 2 is shared by ids 46, 47 and 48.
            ObjectiveController.SendMessage("showObjective", 2);
        }

        else if (value == 47)
        {
            // Branch 47 switches SpiderAssets and StartSpiderGenerator off, and they stay off in
            // every later branch. It is also the first branch to activate
            // Enable_AIO_EntradaLevel2.
            talkTrigger2.active = false;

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


            LoadData();
            LoadLevelData(value);

            ventOpen.active = true;
            ventOpen.SendMessage("fromSave");

            pipe2_AnimationEvent.active = false;

            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 checkpointPos;

            // Checkpoint 47 is the first with a positive x (23.8). The later checkpoints move
            // further into positive x.
            checkpointPos.x = 23.8f;
            checkpointPos.y = -19.5539f;
            checkpointPos.z = -99.3190f;

            fpsPlayer.transform.position = checkpointPos;


            Vector3 checkpointPos_a;

            checkpointPos_a.x = 0.0f;
            // 424 degrees wraps to 64 degrees.
            checkpointPos_a.y = 424f;
            checkpointPos_a.z = 0.0f;

            fpsPlayer.transform.eulerAngles = checkpointPos_a;

            checkMutantsStatus.SendMessage("fromSave");

            talkTrigger1.active = false;

            _Event0_ShowTentacles.active = false;
            _Event0_HideTentacles.active = false;

            LowerLevel.active = true;
            PlayDrone1.active = false;

            myElevatorA.Play("Open");

            BOTAO_ELEVADOR.SendMessage("IM_UP");
            tentaculo_dentro_elevador1.active = false;
            tentaculo_dentro_elevador2.active = false;

            Triggers_Lower_Level.active = true;

            Change2Cement.active = true;
            StartCoroutine(DisableLowerLevel());
            Change2Cement.SendMessage("fromSave");



            Alavanca_Activar.active = true;
            Alavanca_Activar.SendMessage("fromSave");

            showAI0.active = false;


            SpiderAssets.active = false;
            StartSpiderGenerator.active = false;


            // Enable_AIO_EntradaLevel2 is on only in 47 and 48, and 49 and later switch it off
            // again.
            Enable_AIO_EntradaLevel2.active = true;

            // Autosave14 is on only for checkpoint 47. Branch 48 and every later branch switch it
            // off.
            Autosave14.active = true;

            StartCoroutine(_PlaceVial());
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            BigDoor_toTrain_Button.SendMessage("fromLoadOpen");

            Doc_to_read_1.SendMessage("SetObjective_false");
            _Dialog1.active = false;
            _Dialog2.active = false;
            _Dialog5.active = false;
            ChangeOBJ_too1.active = false;
            ChangeOBJ_too2.active = false;
            ChangeOBJ_too3.active = false;

            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 17);
            ObjectiveController.SendMessage("showObjective", 2);
        }
        else if (value == 48)
        {
            // Branch 48 adds PA3 to the switched-off PA objects and moves the active autosave from
            // Autosave14 to Autosave15.
            talkTrigger2.active = false;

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
            // PA3 is switched off here and in every later branch.
            PA3.active = false;

            AI0_Folder.active = true;
            AI1_Folder.active = true;


            LoadData();
            LoadLevelData(value);

            ventOpen.active = true;
            ventOpen.SendMessage("fromSave");

            pipe2_AnimationEvent.active = false;

            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 checkpointPos;

            checkpointPos.x = 140.74f;
            checkpointPos.y = -19.7485f;
            checkpointPos.z = -99.6767f;

            fpsPlayer.transform.position = checkpointPos;

            Vector3 checkpointPos_a;

            checkpointPos_a.x = 0.0f;
            // 448 degrees wraps to 88 degrees.
            checkpointPos_a.y = 448f;
            checkpointPos_a.z = 0.0f;

            fpsPlayer.transform.eulerAngles = checkpointPos_a;

            checkMutantsStatus.SendMessage("fromSave");

            talkTrigger1.active = false;

            LowerLevel.active = true;

            _Event0_ShowTentacles.active = false;
            _Event0_HideTentacles.active = false;

            myElevatorA.Play("Open");

            BOTAO_ELEVADOR.SendMessage("IM_UP");
            tentaculo_dentro_elevador1.active = false;
            tentaculo_dentro_elevador2.active = false;

            PlayDrone1.active = false;

            Triggers_Lower_Level.active = true;

            Change2Cement.active = true;
            StartCoroutine(DisableLowerLevel());
            Change2Cement.SendMessage("fromSave");



            Alavanca_Activar.active = true;
            Alavanca_Activar.SendMessage("fromSave");

            showAI0.active = false;


            SpiderAssets.active = false;
            StartSpiderGenerator.active = false;


            Enable_AIO_EntradaLevel2.active = true;

            // Autosave14 is turned off before Autosave15 is turned on.
            Autosave14.active = false;

            Autosave15.active = true;

            StartCoroutine(_PlaceVial());
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            BigDoor_toTrain_Button.SendMessage("fromLoadOpen");

            Doc_to_read_1.SendMessage("SetObjective_false");

            _Dialog1.active = false;
            _Dialog2.active = false;
            _Dialog5.active = false;
            ChangeOBJ_too1.active = false;
            ChangeOBJ_too2.active = false;
            ChangeOBJ_too3.active = false;

            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 17);
            ObjectiveController.SendMessage("showObjective", 2);
        }

        else if (value == 49)
        {
            // Branch 49 switches off Enable_AIO_EntradaLevel2 and Autosave14 but activates no new
            // autosave. It is the first branch to start shutDown_Lights_top and to message
            // buttonOpenBigDoor.
            talkTrigger2.active = false;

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
            PA3.active = false;

            AI0_Folder.active = true;
            AI1_Folder.active = true;


            LoadData();
            LoadLevelData(value);

            ventOpen.active = true;
            ventOpen.SendMessage("fromSave");

            pipe2_AnimationEvent.active = false;

            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 checkpointPos;

            checkpointPos.x = 162.3629f;
            checkpointPos.y = -17.96194f;
            checkpointPos.z = -77.0654f;

            fpsPlayer.transform.position = checkpointPos;

            Vector3 checkpointPos_a;

            checkpointPos_a.x = 0.0f;
            // 360.055 degrees wraps to 0.055 degrees, almost exactly the zero heading.
            checkpointPos_a.y = 360.055f;
            checkpointPos_a.z = 0.0f;

            fpsPlayer.transform.eulerAngles = checkpointPos_a;

            checkMutantsStatus.SendMessage("fromSave");

            talkTrigger1.active = false;

            LowerLevel.active = true;

            _Event0_ShowTentacles.active = false;
            _Event0_HideTentacles.active = false;

            myElevatorA.Play("Open");

            BOTAO_ELEVADOR.SendMessage("IM_UP");
            tentaculo_dentro_elevador1.active = false;
            tentaculo_dentro_elevador2.active = false;

            PlayDrone1.active = false;

            Triggers_Lower_Level.active = true;

            Change2Cement.active = true;
            StartCoroutine(DisableLowerLevel());
            Change2Cement.SendMessage("fromSave");



            Alavanca_Activar.active = true;
            Alavanca_Activar.SendMessage("fromSave");

            showAI0.active = false;


            SpiderAssets.active = false;
            StartSpiderGenerator.active = false;


            // Set to false here after 47 and 48 set it true, and every later branch keeps it
            // false.
            Enable_AIO_EntradaLevel2.active = false;

            Autosave14.active = false;


            // shutDown_Lights_top starts here and in every later branch. It runs alongside
            // _PlaceVial and DisableLowerLevel, with no ordering between them beyond the order of
            // these StartCoroutine calls.
            StartCoroutine(shutDown_Lights_top());

            // buttonOpenBigDoor gets fromLoadOpen from 49 on, in addition to
            // BigDoor_toTrain_Button, which every branch messages.
            buttonOpenBigDoor.SendMessage("fromLoadOpen");

            StartCoroutine(_PlaceVial());
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            BigDoor_toTrain_Button.SendMessage("fromLoadOpen");

            Doc_to_read_1.SendMessage("SetObjective_false");

            _Dialog1.active = false;
            _Dialog2.active = false;
            _Dialog5.active = false;
            ChangeOBJ_too1.active = false;
            ChangeOBJ_too2.active = false;
            ChangeOBJ_too3.active = false;

            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 18);
            // Waypoint 18 with objective 2.
            ObjectiveController.SendMessage("showObjective", 2);
        }

        else if (value == 50)
        {
            // Branch 50 is the first to switch off the Level 2 AI and alert objects at its very
            // start. It then activates Prep_Level2 and sends Activate_Button to both _Button1_L2
            // and _Button2_L2 before loading.
            talkTrigger2.active = false;

            EnableAI3_Level2.active = false;
            onAlertSquads.active = false;
            showRunningSoldiers.active = false;
            ifBelow2.active = false;
            EnableAI4_Level2.active = false;

            Group1_topLevel.active = true;

            TopLevel.active = true;
            LowerLevel.active = true;

            // Prep_Level2 is activated before LoadData, and it stays active in every branch from
            // here to 61.
            Prep_Level2.active = true;

            Triggers_TopLevel.active = true;
            Triggers_Lower_Level.active = true;

            ZombieManager4.active = true;
            ZombieManager4_Z1.active = true;
            ZombieManager4_Z2.active = true;
            ZombieManager4_Z3.active = true;
            ZombieManager4_Z4.active = true;
            ZombieManager4_Z5.active = true;
            ZombieManager4_Z6.active = true;

            // Both Level 2 buttons receive Activate_Button before LoadData and LoadLevelData in 50
            // to 58. Branches 59 to 61 send it near the end instead, after the loads.
            _Button1_L2.SendMessage("Activate_Button");
            _Button2_L2.SendMessage("Activate_Button");

            AI0_Folder.active = true;
            AI1_Folder.active = true;

            PA1.active = false;
            PA2.active = false;
            PA3.active = false;
            // PA4 joins PA1 to PA3 as switched off, in 50 and every later branch.
            PA4.active = false;

            LoadData();
            LoadLevelData(value);

            ventOpen.active = true;
            ventOpen.SendMessage("fromSave");

            pipe2_AnimationEvent.active = false;

            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 checkpointPos;

            checkpointPos.x = 136.599f;
            // y −25.04 is reused by checkpoints 52 and 59 as well.
            checkpointPos.y =  -25.04f;
            checkpointPos.z = -66.5359f;

            fpsPlayer.transform.position = checkpointPos;

            talkTrigger1.active = false;

            Vector3 checkpointPos_a;

            checkpointPos_a.x = 0.0f;
            // 587.54 degrees wraps to 227.54 degrees.
            checkpointPos_a.y = 587.54f;
            checkpointPos_a.z = 0.0f;

            fpsPlayer.transform.eulerAngles = checkpointPos_a;

            checkMutantsStatus.SendMessage("fromSave");

            LowerLevel.active = true;

            _Event0_ShowTentacles.active = false;
            _Event0_HideTentacles.active = false;


            myElevatorA.Play("Open");

            BOTAO_ELEVADOR.SendMessage("IM_UP");
            tentaculo_dentro_elevador1.active = false;
            tentaculo_dentro_elevador2.active = false;

            PlayDrone1.active = false;

            Triggers_Lower_Level.active = true;

            Change2Cement.active = true;
            StartCoroutine(DisableLowerLevel());
            Change2Cement.SendMessage("fromSave");



            Alavanca_Activar.active = true;
            Alavanca_Activar.SendMessage("fromSave");

            showAI0.active = false;


            SpiderAssets.active = false;
            StartSpiderGenerator.active = false;


            Enable_AIO_EntradaLevel2.active = false;

            // Autosave14, 15 and 16 are switched off and none is switched on, so checkpoint 50
            // leaves no Autosave trigger from this list active.
            Autosave14.active = false;
            Autosave15.active = false;
            Autosave16.active = false;

            StartCoroutine(_PlaceVial());

            StartCoroutine(shutDown_Lights_top());

            // Disable_TopLevel2 starts here and again in 51 and 52. From 53 on it is replaced by
            // Disable_Level2.
            StartCoroutine(Disable_TopLevel2());

            buttonOpenBigDoor.SendMessage("fromLoadOpen");
            // _Event1_ShowWorkerHide is switched off from 50 on.
            _Event1_ShowWorkerHide.active = false;



            // Resume_toFollow comes after several coroutines have already been started in this
            // branch. Their synchronous parts have therefore run by the time following resumes.
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            BigDoor_toTrain_Button.SendMessage("fromLoadOpen");

            Doc_to_read_1.SendMessage("SetObjective_false");

            _Dialog1.active = false;
            _Dialog2.active = false;
            _Dialog5.active = false;
            ChangeOBJ_too1.active = false;
            ChangeOBJ_too2.active = false;
            ChangeOBJ_too3.active = false;

            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 20);
            // Waypoint 20 with objective 2.
            ObjectiveController.SendMessage("showObjective", 2);
        }

        else if (value == 51)
        {
            // Branch 51 repeats 50 and additionally switches off both grenade triggers,
            // _Event1_ShowWorkerMaca and showRunningSoldier3, which stay off in later branches.
            talkTrigger2.active = false;

            EnableAI3_Level2.active = false;
            onAlertSquads.active = false;
            showRunningSoldiers.active = false;
            ifBelow2.active = false;
            EnableAI4_Level2.active = false;

            Group1_topLevel.active = true;

            TopLevel.active = true;
            LowerLevel.active = true;

            Prep_Level2.active = true;

            Triggers_TopLevel.active = true;
            Triggers_Lower_Level.active = true;

            ZombieManager4.active = true;
            ZombieManager4_Z1.active = true;
            ZombieManager4_Z2.active = true;
            ZombieManager4_Z3.active = true;
            ZombieManager4_Z4.active = true;
            ZombieManager4_Z5.active = true;
            ZombieManager4_Z6.active = true;

            _Button1_L2.SendMessage("Activate_Button");
            _Button2_L2.SendMessage("Activate_Button");

            AI0_Folder.active = true;
            AI1_Folder.active = true;

            PA1.active = false;
            PA2.active = false;
            PA3.active = false;
            PA4.active = false;

            LoadData();
            LoadLevelData(value);

            ventOpen.active = true;
            ventOpen.SendMessage("fromSave");

            pipe2_AnimationEvent.active = false;

            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 checkpointPos;

            checkpointPos.x = 132.435f;
            checkpointPos.y = -25.017f;
            checkpointPos.z = -44.382f;

            fpsPlayer.transform.position = checkpointPos;

            talkTrigger1.active = false;

            Vector3 checkpointPos_a;

            checkpointPos_a.x = 0.0f;
            // 350.64 degrees needs no wrapping.
            checkpointPos_a.y = 350.640f;
            checkpointPos_a.z = 0.0f;

            fpsPlayer.transform.eulerAngles = checkpointPos_a;

            checkMutantsStatus.SendMessage("fromSave");

            _Event0_ShowTentacles.active = false;
            _Event0_HideTentacles.active = false;

            LowerLevel.active = true;

            PlayDrone1.active = false;

            myElevatorA.Play("Open");

            BOTAO_ELEVADOR.SendMessage("IM_UP");
            tentaculo_dentro_elevador1.active = false;
            tentaculo_dentro_elevador2.active = false;

            Triggers_Lower_Level.active = true;

            Change2Cement.active = true;
            StartCoroutine(DisableLowerLevel());
            Change2Cement.SendMessage("fromSave");



            Alavanca_Activar.active = true;
            Alavanca_Activar.SendMessage("fromSave");

            showAI0.active = false;


            SpiderAssets.active = false;
            StartSpiderGenerator.active = false;


            Enable_AIO_EntradaLevel2.active = false;

            Autosave14.active = false;
            Autosave15.active = false;
            Autosave16.active = false;
            // Autosave17 is added to the switched-off list; again no autosave is switched on.
            Autosave17.active = false;

            triggerGrenade1.active = false;
            triggerGrenade2.active = false;
            _Event1_ShowWorkerMaca.active = false;
            showRunningSoldier3.active = false;

            StartCoroutine(_PlaceVial());

            StartCoroutine(shutDown_Lights_top());

            StartCoroutine(Disable_TopLevel2());

            buttonOpenBigDoor.SendMessage("fromLoadOpen");
            _Event1_ShowWorkerHide.active = false;



            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            BigDoor_toTrain_Button.SendMessage("fromLoadOpen");

            Doc_to_read_1.SendMessage("SetObjective_false");

            _Dialog1.active = false;
            _Dialog2.active = false;
            _Dialog5.active = false;
            ChangeOBJ_too1.active = false;
            ChangeOBJ_too2.active = false;
            ChangeOBJ_too3.active = false;

            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 21);
            // Waypoint 21 with objective 2.
            ObjectiveController.SendMessage("showObjective", 2);
        }

        else if (value == 52)
        {
            // Branch 52 turns off PlayDrone2 as well, and is the first to start DisableGroup1,
            // _GetKeyCode and Disable_Card.
            talkTrigger2.active = false;

            EnableAI3_Level2.active = false;
            onAlertSquads.active = false;
            showRunningSoldiers.active = false;
            ifBelow2.active = false;
            EnableAI4_Level2.active = false;

            Group1_topLevel.active = true;

            TopLevel.active = true;
            LowerLevel.active = true;

            Prep_Level2.active = true;

            Triggers_TopLevel.active = true;
            Triggers_Lower_Level.active = true;

            ZombieManager4.active = true;
            ZombieManager4_Z1.active = true;
            ZombieManager4_Z2.active = true;
            ZombieManager4_Z3.active = true;
            ZombieManager4_Z4.active = true;
            ZombieManager4_Z5.active = true;
            ZombieManager4_Z6.active = true;

            _Button1_L2.SendMessage("Activate_Button");
            _Button2_L2.SendMessage("Activate_Button");

            AI0_Folder.active = true;
            AI1_Folder.active = true;

            PA1.active = false;
            PA2.active = false;
            PA3.active = false;
            PA4.active = false;

            LoadData();
            LoadLevelData(value);

            ventOpen.active = true;
            ventOpen.SendMessage("fromSave");

            pipe2_AnimationEvent.active = false;

            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 checkpointPos;

            checkpointPos.x = 167.5451f;
            checkpointPos.y = -25.04f;
            checkpointPos.z =  -14.5372f;

            fpsPlayer.transform.position = checkpointPos;

            talkTrigger1.active = false;

            Vector3 checkpointPos_a;

            checkpointPos_a.x = 0.0f;
            // 559.64 degrees wraps to 199.64 degrees.
            checkpointPos_a.y = 559.640f;
            checkpointPos_a.z = 0.0f;

            fpsPlayer.transform.eulerAngles = checkpointPos_a;

            checkMutantsStatus.SendMessage("fromSave");

            _Event0_ShowTentacles.active = false;
            _Event0_HideTentacles.active = false;

            PlayDrone1.active = false;
            PlayDrone2.active = false;

            LowerLevel.active = true;

            myElevatorA.Play("Open");

            BOTAO_ELEVADOR.SendMessage("IM_UP");
            tentaculo_dentro_elevador1.active = false;
            tentaculo_dentro_elevador2.active = false;

            Triggers_Lower_Level.active = true;

            Change2Cement.active = true;
            StartCoroutine(DisableLowerLevel());
            Change2Cement.SendMessage("fromSave");



            Alavanca_Activar.active = true;
            Alavanca_Activar.SendMessage("fromSave");

            showAI0.active = false;


            SpiderAssets.active = false;
            StartSpiderGenerator.active = false;


            Enable_AIO_EntradaLevel2.active = false;

            Autosave14.active = false;
            Autosave15.active = false;
            Autosave16.active = false;
            Autosave17.active = false;
            Autosave18.active = false;
            // Autosave19 is switched on after Autosave14 to 18 are switched off. Autosave19 is the
            // active autosave for checkpoint 52.
            Autosave19.active = true;
            triggerGrenade1.active = false;
            triggerGrenade2.active = false;
            showRunningSoldier3.active = false;

            // _Event2_ShowWorker_TargetRange is switched off from 52 on.
            _Event2_ShowWorker_TargetRange.active = false;

            StartCoroutine(shutDown_Lights_top());

            StartCoroutine(Disable_TopLevel2());

            // DisableGroup1 starts in 52 and every later branch. Group1_topLevel was activated
            // near the start of this branch, so the coroutine begins with that group active.
            StartCoroutine(DisableGroup1());
            _Event1_ShowWorkerMaca.active = false;

            StartCoroutine(_PlaceVial());

            // _GetKeyCode is started only in 52 and 53. Disable_Card starts here and in every
            // later branch.
            StartCoroutine(_GetKeyCode());
            StartCoroutine(Disable_Card());

            buttonOpenBigDoor.SendMessage("fromLoadOpen");
            _Event1_ShowWorkerHide.active = false;



            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            BigDoor_toTrain_Button.SendMessage("fromLoadOpen");

            Doc_to_read_1.SendMessage("SetObjective_false");

            _Dialog1.active = false;
            _Dialog2.active = false;
            _Dialog3.active = false;
            _Dialog5.active = false;
            ChangeOBJ_too1.active = false;
            ChangeOBJ_too2.active = false;
            ChangeOBJ_too3.active = false;

            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 23);
            // Waypoint 23 with objective 1, the lowest objective number in the chain, shared with
            // id 53.
            ObjectiveController.SendMessage("showObjective", 1);
        }

        else if (value == 53)
        {
            // Branch 53 switches to Disable_Level2 in place of Disable_TopLevel2 and activates
            // SPIDERS2. It is the only branch that activates SPIDERS2; 54 and later switch it off.
            talkTrigger2.active = false;

            EnableAI3_Level2.active = false;
            onAlertSquads.active = false;
            showRunningSoldiers.active = false;
            ifBelow2.active = false;
            EnableAI4_Level2.active = false;

            Group1_topLevel.active = true;

            TopLevel.active = true;
            LowerLevel.active = true;

            Prep_Level2.active = true;

            Triggers_TopLevel.active = true;
            Triggers_Lower_Level.active = true;

            ZombieManager4.active = true;
            ZombieManager4_Z1.active = true;
            ZombieManager4_Z2.active = true;
            ZombieManager4_Z3.active = true;
            ZombieManager4_Z4.active = true;
            ZombieManager4_Z5.active = true;
            ZombieManager4_Z6.active = true;

            _Button1_L2.SendMessage("Activate_Button");
            _Button2_L2.SendMessage("Activate_Button");

            AI0_Folder.active = true;
            AI1_Folder.active = true;

            PA1.active = false;
            PA2.active = false;
            PA3.active = false;
            PA4.active = false;

            LoadData();
            LoadLevelData(value);

            ventOpen.active = true;
            ventOpen.SendMessage("fromSave");

            pipe2_AnimationEvent.active = false;

            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 checkpointPos;

            checkpointPos.x = 160.2829f;
            checkpointPos.y = -17.9610f;
            checkpointPos.z = -73.7670f;

            fpsPlayer.transform.position = checkpointPos;

            _Event0_ShowTentacles.active = false;
            _Event0_HideTentacles.active = false;

            Vector3 checkpointPos_a;

            checkpointPos_a.x = 0.0f;
            // 525.12 degrees wraps to 165.12 degrees.
            checkpointPos_a.y = 525.1200f;
            checkpointPos_a.z = 0.0f;

            fpsPlayer.transform.eulerAngles = checkpointPos_a;

            checkMutantsStatus.SendMessage("fromSave");

            talkTrigger1.active = false;

            LowerLevel.active = true;

            PlayDrone1.active = false;
            PlayDrone2.active = false;

            myElevatorA.Play("Open");

            BOTAO_ELEVADOR.SendMessage("IM_UP");
            tentaculo_dentro_elevador1.active = false;
            tentaculo_dentro_elevador2.active = false;

            Triggers_Lower_Level.active = true;

            Change2Cement.active = true;
            StartCoroutine(DisableLowerLevel());
            Change2Cement.SendMessage("fromSave");



            Alavanca_Activar.active = true;
            Alavanca_Activar.SendMessage("fromSave");

            showAI0.active = false;


            SpiderAssets.active = false;
            StartSpiderGenerator.active = false;


            Enable_AIO_EntradaLevel2.active = false;

            Autosave14.active = false;
            Autosave15.active = false;
            Autosave16.active = false;
            Autosave17.active = false;
            Autosave18.active = false;
            // Autosave19 from checkpoint 52 is switched off here, along with 14 to 18, and none is
            // activated.
            Autosave19.active = false;
            triggerGrenade1.active = false;
            triggerGrenade2.active = false;
            showRunningSoldier3.active = false;

            _Event2_ShowWorker_TargetRange.active = false;

            StartCoroutine(shutDown_Lights_top());

            // Disable_Level2 is started in 53, 54, 55, 60 and 61. Branches 56 to 59 start neither
            // it nor Disable_TopLevel2.
            StartCoroutine(Disable_Level2());

            StartCoroutine(DisableGroup1());

            // SPIDERS2 is activated just before _PlaceVial starts, so the coroutine's first
            // synchronous part runs with it active.
            SPIDERS2.active = true;
            StartCoroutine(_PlaceVial());

            StartCoroutine(_GetKeyCode());
            StartCoroutine(Disable_Card());
            _Event1_ShowWorkerHide.active = false;


            buttonOpenBigDoor.SendMessage("fromLoadOpen");
            _Event1_ShowWorkerMaca.active = false;



            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            BigDoor_toTrain_Button.SendMessage("fromLoadOpen");

            Doc_to_read_1.SendMessage("SetObjective_false");

            _Dialog1.active = false;
            _Dialog2.active = false;
            _Dialog3.active = false;
            _Dialog5.active = false;
            ChangeOBJ_too1.active = false;
            ChangeOBJ_too2.active = false;
            ChangeOBJ_too3.active = false;

            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 25);
            // Waypoint 25 with objective 1.
            ObjectiveController.SendMessage("showObjective", 1);
        }

        else if (value == 54)
        {
            // Branch 54 is the first to open the caverns door through bigDoor_Caverns and to start
            // Light17_Soldiers. It is also the first after 51 with no _GetKeyCode.
            talkTrigger2.active = false;

            EnableAI3_Level2.active = false;
            onAlertSquads.active = false;
            showRunningSoldiers.active = false;
            ifBelow2.active = false;
            EnableAI4_Level2.active = false;

            Group1_topLevel.active = true;

            TopLevel.active = true;
            LowerLevel.active = true;

            Prep_Level2.active = true;

            Triggers_TopLevel.active = true;
            Triggers_Lower_Level.active = true;

            ZombieManager4.active = true;
            ZombieManager4_Z1.active = true;
            ZombieManager4_Z2.active = true;
            ZombieManager4_Z3.active = true;
            ZombieManager4_Z4.active = true;
            ZombieManager4_Z5.active = true;
            ZombieManager4_Z6.active = true;

            _Button1_L2.SendMessage("Activate_Button");
            _Button2_L2.SendMessage("Activate_Button");

            AI0_Folder.active = true;
            AI1_Folder.active = true;

            PA1.active = false;
            PA2.active = false;
            PA3.active = false;
            PA4.active = false;

            LoadData();
            LoadLevelData(value);


           // ventOpen activation and its fromSave message come right after LoadLevelData, the same
           // order as in 42 to 53.
           ventOpen.active = true;
            ventOpen.SendMessage("fromSave");

            pipe2_AnimationEvent.active = false;

            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 checkpointPos;

            checkpointPos.x = 49.83f;
            checkpointPos.y = -18.07f;
            checkpointPos.z = -75.14f;

            fpsPlayer.transform.position = checkpointPos;

            _Event0_ShowTentacles.active = false;
            _Event0_HideTentacles.active = false;

            Vector3 checkpointPos_a;

            checkpointPos_a.x = 0.0f;
            // −0.207 degrees is stored as 360 − 0.207 = 359.793 degrees, so this heading is almost
            // the same as checkpoint 49's 0.055.
            checkpointPos_a.y = -0.2070f;
            checkpointPos_a.z = 0.0f;

            fpsPlayer.transform.eulerAngles = checkpointPos_a;

            checkMutantsStatus.SendMessage("fromSave");

            talkTrigger1.active = false;

            LowerLevel.active = true;
            PlayDrone1.active = false;
            PlayDrone2.active = false;
            myElevatorA.Play("Open");

            BOTAO_ELEVADOR.SendMessage("IM_UP");
            tentaculo_dentro_elevador1.active = false;
            tentaculo_dentro_elevador2.active = false;

            Triggers_Lower_Level.active = true;

            Change2Cement.active = true;
            StartCoroutine(DisableLowerLevel());
            Change2Cement.SendMessage("fromSave");



            Alavanca_Activar.active = true;
            Alavanca_Activar.SendMessage("fromSave");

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
            // Autosave20 is added to the switched-off list, and none is turned on.
            Autosave20.active = false;
            triggerGrenade1.active = false;
            triggerGrenade2.active = false;
            showRunningSoldier3.active = false;

            _Event2_ShowWorker_TargetRange.active = false;

            StartCoroutine(shutDown_Lights_top());
            _Event1_ShowWorkerMaca.active = false;
          

            StartCoroutine(Disable_Level2());
            StartCoroutine(Disable_Card());

            StartCoroutine(DisableGroup1());

            // SPIDERS2 is switched off here and in every later branch, after 53 had switched it
            // on.
            SPIDERS2.active = false;
            // Animator.speed multiplies playback rate, so at 10 the Open transition plays ten
            // times faster. The speed is set before SetBool so the door's Open state starts at
            // that rate.
            bigDoor_Caverns.speed = 10.0f;
            bigDoor_Caverns.SetBool("Open", true);

            // Light17_Soldiers is started in 54 and every later branch, though the call sits at a
            // different point in each.
            StartCoroutine(Light17_Soldiers());

            StartCoroutine(_PlaceVial());

            buttonOpenBigDoor.SendMessage("fromLoadOpen");
            _Event1_ShowWorkerHide.active = false;



            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            BigDoor_toTrain_Button.SendMessage("fromLoadOpen");

            Doc_to_read_1.SendMessage("SetObjective_false");

            _Dialog1.active = false;
            _Dialog2.active = false;
            _Dialog3.active = false;
            _Dialog5.active = false;
            ChangeOBJ_too1.active = false;
            ChangeOBJ_too2.active = false;
            ChangeOBJ_too3.active = false;

            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 26);
            // Waypoint 26 with objective 5. Objective 5 holds through 57.
            ObjectiveController.SendMessage("showObjective", 5);
        }

        else if (value == 55)
        {
            // Branch 55 is the first to activate Passage_level1_level2. It does not activate
            // Level3, which 56 to 58 add. Here PA1 to PA4 are switched off after LoadData rather
            // than before it.
            talkTrigger2.active = false;

            EnableAI3_Level2.active = false;
            onAlertSquads.active = false;
            showRunningSoldiers.active = false;
            ifBelow2.active = false;
            EnableAI4_Level2.active = false;

            Group1_topLevel.active = true;

            TopLevel.active = true;
            LowerLevel.active = true;

            Prep_Level2.active = true;

            Triggers_TopLevel.active = true;
            Triggers_Lower_Level.active = true;

            ZombieManager4.active = true;
            ZombieManager4_Z1.active = true;
            ZombieManager4_Z2.active = true;
            ZombieManager4_Z3.active = true;
            ZombieManager4_Z4.active = true;
            ZombieManager4_Z5.active = true;
            ZombieManager4_Z6.active = true;


            

            Passage_level1_level2.active = true;

            AI0_Folder.active = true;
            AI1_Folder.active = true;

            _Button1_L2.SendMessage("Activate_Button");
            _Button2_L2.SendMessage("Activate_Button");

            LoadData();
            LoadLevelData(value);

            PA1.active = false;
            PA2.active = false;
            PA3.active = false;
            PA4.active = false;


            ventOpen.active = true;
            ventOpen.SendMessage("fromSave");

            pipe2_AnimationEvent.active = false;

            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 checkpointPos;

            checkpointPos.x = 91.766f;
            checkpointPos.y = -15.5306f;
            // Checkpoint 55 has z 10.633, the only positive z in the chain.
            checkpointPos.z =  10.633f;

            fpsPlayer.transform.position = checkpointPos;

            _Event0_ShowTentacles.active = false;
            _Event0_HideTentacles.active = false;

            // From 55 on, _CysatroDrone1 is stopped and _CysatroDrone2 is played in the same step,
            // so only the second one is left playing.
            _CysatroDrone1.Stop();
            _CysatroDrone2.Play();

            Vector3 checkpointPos_a;

            checkpointPos_a.x = 0.0f;
            // 454.683 degrees wraps to 94.683 degrees.
            checkpointPos_a.y = 454.683f;
            checkpointPos_a.z = 0.0f;

            fpsPlayer.transform.eulerAngles = checkpointPos_a;

            checkMutantsStatus.SendMessage("fromSave");

            talkTrigger1.active = false;

            LowerLevel.active = true;

            PlayDrone1.active = false;
            PlayDrone2.active = false;
            // Drone2Drone is switched off from 55 on, along with PlayDrone1 and PlayDrone2.
            Drone2Drone.active = false;

            myElevatorA.Play("Open");

            BOTAO_ELEVADOR.SendMessage("IM_UP");
            tentaculo_dentro_elevador1.active = false;
            tentaculo_dentro_elevador2.active = false;

            Triggers_Lower_Level.active = true;

            Change2Cement.active = true;
            StartCoroutine(DisableLowerLevel());
            Change2Cement.SendMessage("fromSave");



            Alavanca_Activar.active = true;
            Alavanca_Activar.SendMessage("fromSave");

            showAI0.active = false;


            SpiderAssets.active = false;
            StartSpiderGenerator.active = false;


            Enable_AIO_EntradaLevel2.active = false;
            _Event2_ShowWorker_TargetRange.active = false;

            Autosave14.active = false;
            Autosave15.active = false;
            Autosave16.active = false;
            Autosave17.active = false;
            Autosave18.active = false;
            Autosave19.active = false;
            Autosave20.active = false;
            Autosave21.active = false;
            // Autosave22 is switched on after 14 to 21 are switched off; Autosave22 is the active
            // autosave for checkpoint 55.
            Autosave22.active = true;


            // stoneDoor receives fromSave from 55 on, without being activated first. Unlike
            // ventOpen, its active state is left as it is.
            stoneDoor.SendMessage("fromSave");

            _Event1_ShowWorkerMaca.active = false;

            // The Show and Hide trigger pairs for Group2_1, Group2_2 and Group3 are all switched
            // off, along with both larva manager triggers. The same block appears in every branch
            // from 55 to 61.
            Show_Group2_1.active = false;
            Hide_Group2_1.active = false;

            Show_Group2_2.active = false;
            Hide_Group2_2.active = false;

            Show_Group3.active = false;
            Hide_Group3.active = false;

            Show_LarvaManager2.active = false;
            Show_LarvaManager3.active = false;

            // Group5 is switched on from 55 on, after the show and hide triggers above are turned
            // off.
            Group5.active = true;

            // theBrigde receives OpenDoor in 55 and every later branch.
            theBrigde.SendMessage("OpenDoor");

            triggerGrenade1.active = false;
            triggerGrenade2.active = false;
            showRunningSoldier3.active = false;

            StartCoroutine(shutDown_Lights_top());


            StartCoroutine(Disable_Level2());
            StartCoroutine(DisableGroup1());

            SPIDERS2.active = false;
            bigDoor_Caverns.speed = 10.0f;
            bigDoor_Caverns.SetBool("Open", true);

            StartCoroutine(Light17_Soldiers());

            buttonOpenBigDoor.SendMessage("fromLoadOpen");

            StartCoroutine(_PlaceVial());
            _Event1_ShowWorkerHide.active = false;



            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            BigDoor_toTrain_Button.SendMessage("fromLoadOpen");

            Doc_to_read_1.SendMessage("SetObjective_false");

            _Dialog1.active = false;
            _Dialog2.active = false;
            _Dialog3.active = false;
            _Dialog4.active = false;
            _Dialog5.active = false;
            ChangeOBJ_too1.active = false;
            ChangeOBJ_too2.active = false;
            ChangeOBJ_too3.active = false;

            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 28);
            // Waypoint 28 with objective 5 is shared by ids 55 and 56.
            ObjectiveController.SendMessage("showObjective", 5);
        }

        else if (value == 56)
        {
            // Branch 56 adds Level3 before loading and switches off POLVO and switches on
            // SubWayDown near the end. It starts neither Disable_Level2 nor Disable_TopLevel2.
            talkTrigger2.active = false;

            EnableAI3_Level2.active = false;
            onAlertSquads.active = false;
            showRunningSoldiers.active = false;
            ifBelow2.active = false;
            EnableAI4_Level2.active = false;

            Group1_topLevel.active = true;

            TopLevel.active = true;
            LowerLevel.active = true;

            Prep_Level2.active = true;

            Triggers_TopLevel.active = true;
            Triggers_Lower_Level.active = true;

            ZombieManager4.active = true;
            ZombieManager4_Z1.active = true;
            ZombieManager4_Z2.active = true;
            ZombieManager4_Z3.active = true;
            ZombieManager4_Z4.active = true;
            ZombieManager4_Z5.active = true;
            ZombieManager4_Z6.active = true;

            _Button1_L2.SendMessage("Activate_Button");
            _Button2_L2.SendMessage("Activate_Button");

            // Level3 is active before LoadData only in 56, 57 and 58; 59 to 61 set it false at the
            // same point.
            Level3.active = true;

            Passage_level1_level2.active = true;

            AI0_Folder.active = true;
            AI1_Folder.active = true;

            PA1.active = false;
            PA2.active = false;
            PA3.active = false;
            PA4.active = false;

            LoadData();
            LoadLevelData(value);

           // Drone2Drone is switched off again right after loading, so the loaded state cannot
           // leave it on.
           Drone2Drone.active = false;

            ventOpen.active = true;
            ventOpen.SendMessage("fromSave");

            pipe2_AnimationEvent.active = false;

            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 checkpointPos;

            checkpointPos.x =  201.9215f;
            // y −25.071 sits at the same level as checkpoints 50 to 52.
            checkpointPos.y = -25.071f;
            checkpointPos.z = -16.0807f;

            fpsPlayer.transform.position = checkpointPos;

            _CysatroDrone1.Stop();
            _CysatroDrone2.Play();

            Vector3 checkpointPos_a;

            checkpointPos_a.x = 0.0f;
            // 475.418 degrees wraps to 115.418 degrees.
            checkpointPos_a.y = 475.418f;
            checkpointPos_a.z = 0.0f;

            fpsPlayer.transform.eulerAngles = checkpointPos_a;

            checkMutantsStatus.SendMessage("fromSave");

            talkTrigger1.active = false;

            _Event0_ShowTentacles.active = false;
            _Event0_HideTentacles.active = false;

            LowerLevel.active = true;

            PlayDrone1.active = false;
            PlayDrone2.active = false;

            myElevatorA.Play("Open");

            BOTAO_ELEVADOR.SendMessage("IM_UP");
            tentaculo_dentro_elevador1.active = false;
            tentaculo_dentro_elevador2.active = false;

            _Event1_ShowWorkerMaca.active = false;
            _Event2_ShowWorker_TargetRange.active = false;

           

            Triggers_Lower_Level.active = true;

            Change2Cement.active = true;
            StartCoroutine(DisableLowerLevel());
            Change2Cement.SendMessage("fromSave");



            Alavanca_Activar.active = true;
            Alavanca_Activar.SendMessage("fromSave");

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
            // Autosave23 is switched on for checkpoint 56 after 14 to 22 are switched off.
            Autosave23.active = true;


            stoneDoor.SendMessage("fromSave");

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

            triggerGrenade1.active = false;
            triggerGrenade2.active = false;
            showRunningSoldier3.active = false;

            StartCoroutine(shutDown_Lights_top());
            StartCoroutine(Disable_Card());


            StartCoroutine(DisableGroup1());

            SPIDERS2.active = false;
            bigDoor_Caverns.speed = 10.0f;
            bigDoor_Caverns.SetBool("Open", true);

            StartCoroutine(Light17_Soldiers());

            buttonOpenBigDoor.SendMessage("fromLoadOpen");
            // POLVO is switched off from 56 on.
            POLVO.active = false;
            _Event1_ShowWorkerHide.active = false;
            StartCoroutine(_PlaceVial());
            // SubWayDown is switched on from 56 on and stays on through 61.
            SubWayDown.active = true;


            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            BigDoor_toTrain_Button.SendMessage("fromLoadOpen");

            Doc_to_read_1.SendMessage("SetObjective_false");

            _Dialog1.active = false;
            _Dialog2.active = false;
            _Dialog3.active = false;
            _Dialog4.active = false;
            _Dialog5.active = false;
            ChangeOBJ_too1.active = false;
            ChangeOBJ_too2.active = false;
            ChangeOBJ_too3.active = false;

            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 28);
            ObjectiveController.SendMessage("showObjective", 5);
        }

        else if (value == 57)
        {
            // Branch 57 switches off talkTrigger3 and Kirilov_Beacon_Trigger at the start, and
            // later switches off PlayDrone3 and KarmacheGroup. It activates no Autosave trigger.
            talkTrigger2.active = false;
            talkTrigger3.active = false;

            EnableAI3_Level2.active = false;
            onAlertSquads.active = false;
            showRunningSoldiers.active = false;
            ifBelow2.active = false;
            Kirilov_Beacon_Trigger.active = false;
            EnableAI4_Level2.active = false;

            Group1_topLevel.active = true;

            TopLevel.active = true;
            LowerLevel.active = true;

            Prep_Level2.active = true;

            Triggers_TopLevel.active = true;
            Triggers_Lower_Level.active = true;

            ZombieManager4.active = true;
            ZombieManager4_Z1.active = true;
            ZombieManager4_Z2.active = true;
            ZombieManager4_Z3.active = true;
            ZombieManager4_Z4.active = true;
            ZombieManager4_Z5.active = true;
            ZombieManager4_Z6.active = true;

            _Button1_L2.SendMessage("Activate_Button");
            _Button2_L2.SendMessage("Activate_Button");

            AI0_Folder.active = true;
            AI1_Folder.active = true;

            Level3.active = true;

            LoadData();
            LoadLevelData(value);

            PA1.active = false;
            PA2.active = false;
            PA3.active = false;
            PA4.active = false;


            ventOpen.active = true;
            ventOpen.SendMessage("fromSave");

            pipe2_AnimationEvent.active = false;

            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 checkpointPos;

            checkpointPos.x = 313.4100f;
            // y −35.017 and x 313.41 put checkpoint 57 at the far positive end of the map's x
            // range used here.
            checkpointPos.y = -35.0170f;
            checkpointPos.z = -8.0404f;
            // Drone2Drone is switched off while the position is being built. The teleport on the
            // next line is unaffected.
            Drone2Drone.active = false;
            fpsPlayer.transform.position = checkpointPos;

            talkTrigger1.active = false;

            _CysatroDrone1.Stop();
            _CysatroDrone2.Play();

            Vector3 checkpointPos_a;

            checkpointPos_a.x = 0.0f;
            // 536.728 degrees wraps to 176.728 degrees.
            checkpointPos_a.y = 536.7280f;
            checkpointPos_a.z = 0.0f;

            fpsPlayer.transform.eulerAngles = checkpointPos_a;

            checkMutantsStatus.SendMessage("fromSave");

            _Event0_ShowTentacles.active = false;
            _Event0_HideTentacles.active = false;

            LowerLevel.active = true;

            myElevatorA.Play("Open");

            BOTAO_ELEVADOR.SendMessage("IM_UP");
            tentaculo_dentro_elevador1.active = false;
            tentaculo_dentro_elevador2.active = false;

            _Event2_ShowWorker_TargetRange.active = false;
           PlayDrone1.active = false;
            PlayDrone2.active = false;
            PlayDrone3.active = false;


            Triggers_Lower_Level.active = true;

            Change2Cement.active = true;
            StartCoroutine(DisableLowerLevel());
            Change2Cement.SendMessage("fromSave");



            Alavanca_Activar.active = true;
            Alavanca_Activar.SendMessage("fromSave");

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
            // Autosave23 joins the switched-off list, so no autosave from 14 to 23 stays active at
            // checkpoint 57.
            Autosave23.active = false;


            stoneDoor.SendMessage("fromSave");

            _Event1_ShowWorkerMaca.active = false;
            _Event1_ShowWorkerHide.active = false;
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

            triggerGrenade1.active = false;
            triggerGrenade2.active = false;

            showRunningSoldier3.active = false;

            StartCoroutine(shutDown_Lights_top());
            StartCoroutine(Disable_Card());


            StartCoroutine(DisableGroup1());

            SPIDERS2.active = false;
            bigDoor_Caverns.speed = 10.0f;
            bigDoor_Caverns.SetBool("Open", true);

            StartCoroutine(Light17_Soldiers());

            // KarmacheGroup is switched off from 57 on.
            KarmacheGroup.active = false;

           
          

            buttonOpenBigDoor.SendMessage("fromLoadOpen");
            POLVO.active = false;
            StartCoroutine(_PlaceVial());
            SubWayDown.active = true;

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            BigDoor_toTrain_Button.SendMessage("fromLoadOpen");

            Doc_to_read_1.SendMessage("SetObjective_false");

            _Dialog1.active = false;
            _Dialog2.active = false;
            _Dialog3.active = false;
            _Dialog4.active = false;
            _Dialog5.active = false;
            ChangeOBJ_too1.active = false;
            ChangeOBJ_too2.active = false;
            ChangeOBJ_too3.active = false;

            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 29);
            // Waypoint 29 with objective 5.
            ObjectiveController.SendMessage("showObjective", 5);
        }

        else if (value == 58)
        {
            // Branch 58 starts the Kirilov part: stoneDoor_kirilov is switched on, GateDoor6 and
            // both Kirilov squad triggers are switched off, and karmack2 to karmack4 are all
            // switched on.
            talkTrigger2.active = false;
            talkTrigger3.active = false;

            EnableAI3_Level2.active = false;
            onAlertSquads.active = false;
            showRunningSoldiers.active = false;
            ifBelow2.active = false;
            EnableAI4_Level2.active = false;

            Group1_topLevel.active = true;

            TopLevel.active = true;
            LowerLevel.active = true;

            Prep_Level2.active = true;

            _Button1_L2.SendMessage("Activate_Button");
            _Button2_L2.SendMessage("Activate_Button"); 

            Level3.active = true;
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

            LoadData();
            LoadLevelData(value);

            // The drone audio swap runs right after loading in 58 to 61, earlier than in 55 to 57.
            _CysatroDrone1.Stop();
            _CysatroDrone2.Play();

            ventOpen.active = true;
            ventOpen.SendMessage("fromSave");

            pipe2_AnimationEvent.active = false;
            Drone2Drone.active = false;

            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 checkpointPos;

            checkpointPos.x =  313.9888f;
            checkpointPos.y =  -37.21473f;
            checkpointPos.z =  -21.53134f;

            fpsPlayer.transform.position = checkpointPos;

            Vector3 checkpointPos_a;

            checkpointPos_a.x = 0.0f;
            // 356.828 degrees needs no wrapping.
            checkpointPos_a.y = 356.8280f;
            checkpointPos_a.z = 0.0f;

            fpsPlayer.transform.eulerAngles = checkpointPos_a;

            checkMutantsStatus.SendMessage("fromSave");

            talkTrigger1.active = false;

            _Event0_ShowTentacles.active = false;
            _Event0_HideTentacles.active = false;
            _Event2_ShowWorker_TargetRange.active = false;
            LowerLevel.active = true;

            PlayDrone1.active = false;
            PlayDrone2.active = false;
            PlayDrone3.active = false;

            myElevatorA.Play("Open");

            BOTAO_ELEVADOR.SendMessage("IM_UP");
            tentaculo_dentro_elevador1.active = false;
            tentaculo_dentro_elevador2.active = false;

            Triggers_Lower_Level.active = true;

            Change2Cement.active = true;
            StartCoroutine(DisableLowerLevel());
            Change2Cement.SendMessage("fromSave");



            Alavanca_Activar.active = true;
            Alavanca_Activar.SendMessage("fromSave");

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


            stoneDoor.SendMessage("fromSave");

            _Event1_ShowWorkerMaca.active = false;
            _Event1_ShowWorkerHide.active = false;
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

            triggerGrenade1.active = false;
            triggerGrenade2.active = false;
            showRunningSoldier3.active = false;

            StartCoroutine(shutDown_Lights_top());
            StartCoroutine(Disable_Card());


            StartCoroutine(DisableGroup1());

            SPIDERS2.active = false;
            bigDoor_Caverns.speed = 10.0f;
            bigDoor_Caverns.SetBool("Open", true);
            KarmacheGroup.active = false;
            buttonOpenBigDoor.SendMessage("fromLoadOpen");
            POLVO.active = false;
            // stoneDoor_kirilov is activated and GateDoor6 deactivated from 58 on, in the same
            // order each time.
            stoneDoor_kirilov.active = true;
            GateDoor6.active = false;

            // Both the enable and disable squad triggers for Kirilov are switched off, so neither
            // fires after loading checkpoints 58 to 61.
            EnableSquadKirilov.active = false;
            DisableSquadKirilov.active = false;

            // The karmack objects are switched off one more per checkpoint. 58 has karmack2 to 4
            // on, 59 turns off karmack2, 60 turns off karmack2 and 3, and 61 turns off all three.
            karmack2.active = true;
            karmack3.active = true;
            karmack4.active = true;

            // Autosave25 is on only for checkpoint 58; 59 and later switch it off.
            Autosave25.active = true;

            StartCoroutine(_PlaceVial());
            StartCoroutine(Light17_Soldiers());

            SubWayDown.active = true;

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            BigDoor_toTrain_Button.SendMessage("fromLoadOpen");

            Doc_to_read_1.SendMessage("SetObjective_false");

            _Dialog1.active = false;
            _Dialog2.active = false;
            _Dialog3.active = false;
            _Dialog4.active = false;
            _Dialog5.active = false;
            ChangeOBJ_too1.active = false;
            ChangeOBJ_too2.active = false;
            ChangeOBJ_too3.active = false;

            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 31);
            // Waypoint 31 with objective 7. Objective 7 holds through 61.
            ObjectiveController.SendMessage("showObjective", 7);
        }

        else if (value == 59)
        {
            // Branch 59 sets Level3 to false before loading, activates AI0_Folder_EntradaLevel2,
            // and messages Cao2 and EnemySquadScript. It is the one branch that finally leaves
            // TopLevel inactive.
            talkTrigger2.active = false;
            talkTrigger3.active = false;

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

            LoadData();
            LoadLevelData(value);

            Drone2Drone.active = false;

            ventOpen.active = true;
            ventOpen.SendMessage("fromSave");

            pipe2_AnimationEvent.active = false;

            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 checkpointPos;

            checkpointPos.x = 133.3277f;
            // Checkpoint 59 returns to y −25.04, the level of checkpoints 50 and 52.
            checkpointPos.y = -25.04f;
            checkpointPos.z = -47.28f;

            fpsPlayer.transform.position = checkpointPos;

            talkTrigger1.active = false;

            _CysatroDrone1.Stop();
            _CysatroDrone2.Play();

            Vector3 checkpointPos_a;

            checkpointPos_a.x = 0.0f;
            // 240.928 degrees needs no wrapping.
            checkpointPos_a.y = 240.928f;
            checkpointPos_a.z = 0.0f;

            fpsPlayer.transform.eulerAngles = checkpointPos_a;

            checkMutantsStatus.SendMessage("fromSave");

            _Event1_ShowWorkerMaca.active = false;

            LowerLevel.active = true;

            _Event0_ShowTentacles.active = false;
            _Event0_HideTentacles.active = false;


            myElevatorA.Play("Open");

            BOTAO_ELEVADOR.SendMessage("IM_UP");
            tentaculo_dentro_elevador1.active = false;
            tentaculo_dentro_elevador2.active = false;

            _Event2_ShowWorker_TargetRange.active = false;


            PlayDrone1.active = false;
            PlayDrone2.active = false;
            PlayDrone3.active = false;

            Triggers_Lower_Level.active = true;

            Change2Cement.active = true;
            StartCoroutine(DisableLowerLevel());
            Change2Cement.SendMessage("fromSave");



            Alavanca_Activar.active = true;
            Alavanca_Activar.SendMessage("fromSave");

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
            // Autosave26 is switched on after 14 to 25 are switched off; Autosave25 is also set
            // false again further down.
            Autosave26.active = true;


            stoneDoor.SendMessage("fromSave");


            _Event1_ShowWorkerHide.active = false;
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

            triggerGrenade1.active = false;
            triggerGrenade2.active = false;

            TopLevel.active = true;
            showRunningSoldier3.active = false;

            StartCoroutine(shutDown_Lights_top());

            StartCoroutine(Disable_Card());


            StartCoroutine(DisableGroup1());

            SPIDERS2.active = false;
            bigDoor_Caverns.speed = 10.0f;
            bigDoor_Caverns.SetBool("Open", true);

            StartCoroutine(Light17_Soldiers());

            KarmacheGroup.active = false;

            buttonOpenBigDoor.SendMessage("fromLoadOpen");
            POLVO.active = false;
            stoneDoor_kirilov.active = true;
            GateDoor6.active = false;

            EnableSquadKirilov.active = false;
            DisableSquadKirilov.active = false;

            // karmack2 is switched off here, leaving karmack3 and karmack4 on for checkpoint 59.
            karmack2.active = false;
            karmack3.active = true;
            karmack4.active = true;
            // Cao2 receives Start_3D_AmbientNoises in 59 and 60 only.
            Cao2.SendMessage("Start_3D_AmbientNoises");

            Autosave25.active = false;

            // AI0_Folder_EntradaLevel2 is activated only in branch 59.
            AI0_Folder_EntradaLevel2.active = true;

            // EnemySquadScript receives fromSave only in branch 59.
            EnemySquadScript.SendMessage("fromSave");

            // The two Level 2 buttons get Activate_Button here, after the loads, instead of before
            // LoadData as in 50 to 58.
            _Button1_L2.SendMessage("Activate_Button");
            _Button2_L2.SendMessage("Activate_Button");

            StartCoroutine(_PlaceVial());

            // Traced through this branch, TopLevel goes true at 2985, true again at 3129, and
            // false here. Checkpoint 59 is the only one of 38 to 61 that ends with TopLevel
            // inactive.
            TopLevel.active = false;

            SubWayDown.active = true;

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            _Dialog1.active = false;
            _Dialog2.active = false;
            _Dialog3.active = false;
            _Dialog4.active = false;
            _Dialog5.active = false;
            BigDoor_toTrain_Button.SendMessage("fromLoadOpen");

            Doc_to_read_1.SendMessage("SetObjective_false");
            ChangeOBJ_too1.active = false;
            ChangeOBJ_too2.active = false;
            ChangeOBJ_too3.active = false;

            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 32);
            // Waypoint 32 with objective 7.
            ObjectiveController.SendMessage("showObjective", 7);
        }
        else if (value == 60)
        {
            // Branch 60 follows 59 but turns karmack3 off too, brings back Disable_Level2, and
            // does not message EnemySquadScript.
            talkTrigger2.active = false;
            talkTrigger3.active = false;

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

            LoadData();
            LoadLevelData(value);

            _CysatroDrone1.Stop();
            _CysatroDrone2.Play();

            ventOpen.active = true;
            ventOpen.SendMessage("fromSave");

            pipe2_AnimationEvent.active = false;
            Drone2Drone.active = false;

            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 checkpointPos;

            checkpointPos.x = 161.1955f;
            // Checkpoint 60 is close to checkpoint 53 (x 160.2829, z −73.767), differing by under
            // 1 unit in x and 0.006 in z.
            checkpointPos.y = -17.9610f;
            checkpointPos.z = -73.7730f;

            fpsPlayer.transform.position = checkpointPos;

            Vector3 checkpointPos_a;

            checkpointPos_a.x = 0.0f;
            // 532.228 degrees wraps to 172.228 degrees.
            checkpointPos_a.y = 532.2280f;
            checkpointPos_a.z = 0.0f;

            fpsPlayer.transform.eulerAngles = checkpointPos_a;

            checkMutantsStatus.SendMessage("fromSave");

            talkTrigger1.active = false;

            _Event1_ShowWorkerHide.active = false;

            LowerLevel.active = true;

            _Event0_ShowTentacles.active = false;
            _Event0_HideTentacles.active = false;

            _Event2_ShowWorker_TargetRange.active = false;

            myElevatorA.Play("Open");

            BOTAO_ELEVADOR.SendMessage("IM_UP");
            tentaculo_dentro_elevador1.active = false;
            tentaculo_dentro_elevador2.active = false;

            PlayDrone1.active = false;
            PlayDrone2.active = false;
            PlayDrone3.active = false;

            Triggers_Lower_Level.active = true;

            Change2Cement.active = true;
            StartCoroutine(DisableLowerLevel());
            Change2Cement.SendMessage("fromSave");



            Alavanca_Activar.active = true;
            Alavanca_Activar.SendMessage("fromSave");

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
            // Autosave27 is the active autosave for checkpoint 60, after 14 to 26 are switched
            // off.
            Autosave27.active = true;


            stoneDoor.SendMessage("fromSave");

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

            triggerGrenade1.active = false;
            triggerGrenade2.active = false;

            showRunningSoldier3.active = false;

            StartCoroutine(shutDown_Lights_top());

            StartCoroutine(Disable_Level2());

            StartCoroutine(Disable_Card());


            StartCoroutine(DisableGroup1());

            SPIDERS2.active = false;
            bigDoor_Caverns.speed = 10.0f;
            bigDoor_Caverns.SetBool("Open", true);

           

            KarmacheGroup.active = false;

            buttonOpenBigDoor.SendMessage("fromLoadOpen");
            POLVO.active = false;
            stoneDoor_kirilov.active = true;
            GateDoor6.active = false;

            EnableSquadKirilov.active = false;
            DisableSquadKirilov.active = false;

            // With karmack2 and karmack3 off, karmack4 is the only one of the three left on at
            // checkpoint 60.
            karmack2.active = false;
            karmack3.active = false;
            karmack4.active = true;

            Autosave25.active = false;

            _Button1_L2.SendMessage("Activate_Button");
            _Button2_L2.SendMessage("Activate_Button");
            StartCoroutine(_PlaceVial());

            SubWayDown.active = true;
            // Cao2 gets Start_3D_AmbientNoises after SubWayDown is switched on.
            Cao2.SendMessage("Start_3D_AmbientNoises");
           

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            BigDoor_toTrain_Button.SendMessage("fromLoadOpen");

            Doc_to_read_1.SendMessage("SetObjective_false");

            _Dialog1.active = false;
            _Dialog2.active = false;
            _Dialog3.active = false;
            _Dialog4.active = false;
            _Dialog5.active = false;
            ChangeOBJ_too1.active = false;
            ChangeOBJ_too2.active = false;
            ChangeOBJ_too3.active = false;

            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 33);
            // Waypoint 33 with objective 7.
            ObjectiveController.SendMessage("showObjective", 7);
        }
        else if (value == 61)
        {
            // Branch 61 is the last checkpoint. It turns all three karmack objects off and leaves
            // every Autosave trigger from 14 to 27 switched off.
            talkTrigger2.active = false;
            talkTrigger3.active = false;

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

            LoadData();
            LoadLevelData(value);

            _CysatroDrone1.Stop();
            _CysatroDrone2.Play();

            ventOpen.active = true;
            ventOpen.SendMessage("fromSave");

            pipe2_AnimationEvent.active = false;
            Drone2Drone.active = false;

            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 checkpointPos;

            checkpointPos.x = 37.9610f;
            checkpointPos.y = -17.9621f;
            // Checkpoint 61 lies close to checkpoint 35, about 0.2 units off in x and 1 unit in z.
            checkpointPos.z = -88.8572f;

            fpsPlayer.transform.position = checkpointPos;

            talkTrigger1.active = false;

            Vector3 checkpointPos_a;

            checkpointPos_a.x = 0.0f;
            // 349.928 degrees needs no wrapping.
            checkpointPos_a.y = 349.9280f;
            checkpointPos_a.z = 0.0f;

            fpsPlayer.transform.eulerAngles = checkpointPos_a;

            checkMutantsStatus.SendMessage("fromSave");

            _Event1_ShowWorkerHide.active = false;

            LowerLevel.active = true;

            _Event0_ShowTentacles.active = false;
            _Event0_HideTentacles.active = false;

            _Event2_ShowWorker_TargetRange.active = false;

            myElevatorA.Play("Open");

            BOTAO_ELEVADOR.SendMessage("IM_UP");
            tentaculo_dentro_elevador1.active = false;
            tentaculo_dentro_elevador2.active = false;

            PlayDrone1.active = false;
            PlayDrone2.active = false;
            PlayDrone3.active = false;

            Triggers_Lower_Level.active = true;

            Change2Cement.active = true;
            StartCoroutine(DisableLowerLevel());
            Change2Cement.SendMessage("fromSave");



            Alavanca_Activar.active = true;
            Alavanca_Activar.SendMessage("fromSave");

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
            // Autosave27 from checkpoint 60 is switched off, so no autosave from this list is
            // active after loading 61.
            Autosave27.active = false;


            stoneDoor.SendMessage("fromSave");

            _Event1_ShowWorkerMaca.active = false;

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

            triggerGrenade1.active = false;
            triggerGrenade2.active = false;
            showRunningSoldier3.active = false;

            StartCoroutine(shutDown_Lights_top());
            StartCoroutine(Disable_Level2());
            StartCoroutine(Disable_Card());


            StartCoroutine(DisableGroup1());

            SPIDERS2.active = false;
            bigDoor_Caverns.speed = 10.0f;
            bigDoor_Caverns.SetBool("Open", true);

            KarmacheGroup.active = false;

            buttonOpenBigDoor.SendMessage("fromLoadOpen");
            POLVO.active = false;
            stoneDoor_kirilov.active = true;
            GateDoor6.active = false;

            EnableSquadKirilov.active = false;
            DisableSquadKirilov.active = false;

            // karmack2, karmack3 and karmack4 are all off, the end of the one-per-checkpoint
            // sequence that started at 58.
            karmack2.active = false;
            karmack3.active = false;
            karmack4.active = false;

            StartCoroutine(_PlaceVial());

            _Button1_L2.SendMessage("Activate_Button");
            _Button2_L2.SendMessage("Activate_Button");
            SubWayDown.active = true;


            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            BigDoor_toTrain_Button.SendMessage("fromLoadOpen");

            Doc_to_read_1.SendMessage("SetObjective_false");

            _Dialog1.active = false;
            _Dialog2.active = false;
            _Dialog3.active = false;
            _Dialog4.active = false;
            _Dialog5.active = false;
            ChangeOBJ_too1.active = false;
            ChangeOBJ_too2.active = false;
            ChangeOBJ_too3.active = false;

            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 34);
            // Waypoint 34 with objective 7, the highest waypoint number in the chain.
            ObjectiveController.SendMessage("showObjective", 7);
        }

    


        // The weapon stage checks the same ids that have save files, again with independent if
        // statements, so at most one weapon set loads.
        value = idSlot;
        // The weapon set number is one higher than the Cysatro_N file number for the same id. 35
        // reads Cysatro_1 and weapon set 2, 53 reads Cysatro_10 and set 11, and 61 reads
        // Cysatro_18 and set 19. Ids without a save file get no weapon load. This runs after the
        // branch chain, so the weapon set is applied after LoadData and LoadLevelData have already
        // run for the slot.
        if (value == 35)
        {
            // The log text only tags the console output. The number passed in the SendMessage
            // below is what decides the weapon set.
            Debug.Log("Loading Cysatro 35");
            // WorkBench_Save receives LoadWeapons_Cysatro with the set number as its single
            // argument. SendMessage passes that int through as the method's parameter.
            WorkBench_Save.SendMessage("LoadWeapons_Cysatro", 2);
        }
        if (value == 37)
        {
            Debug.Log("Loading Cysatro 35");
            WorkBench_Save.SendMessage("LoadWeapons_Cysatro", 3);
        }
        if (value == 40)
        {
            Debug.Log("Loading Cysatro 40");
            WorkBench_Save.SendMessage("LoadWeapons_Cysatro", 4);
        }
        if (value == 41)
        {
            Debug.Log("Loading Cysatro 40");
            WorkBench_Save.SendMessage("LoadWeapons_Cysatro", 5);
        }
        if (value == 43)
        {
            Debug.Log("Loading Cysatro 40");
            WorkBench_Save.SendMessage("LoadWeapons_Cysatro", 6);
        }
        if (value == 46)
        {
            Debug.Log("Loading Cysatro 40");
            WorkBench_Save.SendMessage("LoadWeapons_Cysatro", 7);
        }
        if (value == 48)
        {
            Debug.Log("Loading Cysatro 40");
            WorkBench_Save.SendMessage("LoadWeapons_Cysatro", 8);
        }
        if (value == 49)
        {
            Debug.Log("Loading Cysatro 49");
            WorkBench_Save.SendMessage("LoadWeapons_Cysatro", 9);
        }
        if (value == 50)
        {
            Debug.Log("Loading Cysatro 49");
            WorkBench_Save.SendMessage("LoadWeapons_Cysatro", 10);
        }
        if (value == 53)
        {
            Debug.Log("Loading Cysatro 53");
            WorkBench_Save.SendMessage("LoadWeapons_Cysatro", 11);
        }
        if (value == 54)
        {
            Debug.Log("Loading Cysatro 53");
            WorkBench_Save.SendMessage("LoadWeapons_Cysatro", 12);
        }
        if (value == 55)
        {
            Debug.Log("Loading Cysatro 53");
            WorkBench_Save.SendMessage("LoadWeapons_Cysatro", 13);
        }
        if (value == 56)
        {
            Debug.Log("Loading Cysatro 56");
            WorkBench_Save.SendMessage("LoadWeapons_Cysatro", 14);
        }
        if (value == 57)
        {
            Debug.Log("Loading Cysatro 57");
            WorkBench_Save.SendMessage("LoadWeapons_Cysatro", 15);
        }
        if (value == 58)
        {
            Debug.Log("Loading Cysatro 58");
            WorkBench_Save.SendMessage("LoadWeapons_Cysatro", 16);
        }
        if (value == 59)
        {
            Debug.Log("Loading Cysatro 58");
            WorkBench_Save.SendMessage("LoadWeapons_Cysatro", 17);
        }
        if (value == 60)
        {
            Debug.Log("Loading Cysatro 60");
            WorkBench_Save.SendMessage("LoadWeapons_Cysatro", 18);
        }
        if (value == 61)
        {
            Debug.Log("Loading Cysatro 61");
            WorkBench_Save.SendMessage("LoadWeapons_Cysatro", 19);
        }
        // LoadInventory runs for every id, after the weapon set. For id 35 it is the second call,
        // after the one inside branch 35.
        LoadInventory();
        // GameObject.Find only returns an active object with that exact name. Destroy removes it
        // at the end of the current frame, so it still exists during the remaining lines of this
        // method.
        Destroy(GameObject.Find("LoadGame_"));
        // QuickSave_AfterLoad starts after inventory and weapons have been loaded and before the
        // controller is re-enabled. Its code after the first yield runs on later frames, when the
        // controller is already on.
        StartCoroutine(QuickSave_AfterLoad());
        // The CharacterController comes back on only here, after every teleport and scene change.
        // Any exception earlier in the method, such as a missing save file or a null scene
        // reference, returns before this line and leaves it disabled.
        controller.enabled = true;
        // FadeOutBlack is the last coroutine started, so the fade begins only after all scene
        // changes above have been applied.
        StartCoroutine(FadeOutBlack());
       



    }

}
