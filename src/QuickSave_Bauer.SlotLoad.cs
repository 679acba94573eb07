/*
 * Restores a saved game from one of ten numbered slots. The slot number picks an Easy Save 3 file,
 * and the integer array read from it is kept in mySave. Element 2 of that array then selects one
 * of ten hand-written branches that rebuild the scene for that save point. Each branch calls
 * LoadData, and all but the first call LoadLevelData. Each branch switches the LEVEL groups and
 * their trigger groups, turns off objects such as autosave points and triggers, and moves the
 * player between Stop_toFollow and Resume_toFollow messages. The CharacterController stays
 * disabled for the whole method, and the closing steps run after whichever branch was taken.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using DG.Tweening;
using TMPro;
using UnityEngine.UI;

public partial class QuickSave_Bauer : MonoBehaviour
{
    /// <summary>
    /// Expects idSlot from 1 to 10; another value selects no file, and mySave keeps its earlier
    /// contents when element 2 is read. The branch is chosen by mySave[2], not by idSlot, so slot 4
    /// holding a save ID of 7 restores the ID 7 state.
    /// </summary>
    public void QuickLoad_ID_from_SaveSlot(int idSlot) //call this function to load the game from that specific slot. 
    {
        // The flag and slot number are written before any loading, so they already hold the new
        // values when LoadData, LoadLevelData and the other calls below run.
        Load_Custom_Level = true;

        Load_Custom_Slot = idSlot;

        var collider = fpsPlayer.GetComponent<CharacterController>();
        // An enabled CharacterController can override a direct change to transform.position, so it
        // is turned off before the teleport and turned back on only in the closing steps.
        collider.enabled = false;

        int currenti_1 = 0;

        if (currenti_1 != 1)
        {
            // currenti_1 is still 0 at this point, so the drone starts before the slot file is
            // read, for every slot.
            Background_Drone.Play();
        }

        // Slot n reads the int array stored under the key BENEATH in
        // MySaves/Bauer/Bauer_n/save.txt. For example, idSlot 3 reads Bauer_3/save.txt.
        if (idSlot == 1)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bauer/Bauer_1/save.txt");
        }
        else if (idSlot == 2)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bauer/Bauer_2/save.txt");
        }
        else if (idSlot == 3)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bauer/Bauer_3/save.txt");
        }
        else if (idSlot == 4)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bauer/Bauer_4/save.txt");
        }
        else if (idSlot == 5)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bauer/Bauer_5/save.txt");
        }
        else if (idSlot == 6)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bauer/Bauer_6/save.txt");
        }
        else if (idSlot == 7)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bauer/Bauer_7/save.txt");
        }
        else if (idSlot == 8)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bauer/Bauer_8/save.txt");
        }
        else if (idSlot == 9)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bauer/Bauer_9/save.txt");
        }
        else if (idSlot == 10)
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bauer/Bauer_10/save.txt");
        }

        // Element 2 is the save ID that picks the branch below; branch 10 shows elements 0 and 1
        // being used as level and floor.
        currenti_1 = mySave[2];
        Debug.Log("/////////////////////");
        Debug.Log(currenti_1);
        Debug.Log("////////////////////");
        //lets define which save is this
        if (currenti_1 == 1)
        {
            // ID 1 restores the LEVEL0 area. Unlike every later branch, it neither stops the sea
            // audio nor calls LoadLevelData, and it sends Objectives_NotAllowed after loading the
            // inventory.
            LoadData();

            // Stop_toFollow is sent before position and rotation change, and Resume_toFollow, with
            // the transform, is sent after them. Every branch keeps this bracket around the
            // teleport.
            fpsPlayer.SendMessage("Stop_toFollow");

            //save pos
            Vector3 saveLocation;
            saveLocation.x = 20.38f;
            saveLocation.y = 44.81f;
            saveLocation.z = -13.16f;
            fpsPlayer.transform.position = saveLocation;

            LEVEL0.active = true;
            LEVEL0Triggers.active = true;
            LEVEL1.active = false;
            LEVEL1Triggers.active = false;
            LEVEL2.active = false;
            LEVEL2Triggers.active = false;
            LEVEL3.active = false;
            LEVEL3Triggers.active = false;

            Vector3 yRot;
            yRot.x = 0;
            // A Y angle of -540.2 degrees is the same heading as 179.8 (-540.2 + 720). x and z are
            // zero, so the player is turned about the vertical axis only.
            yRot.y = -540.2f;
            yRot.z = 0;

            fpsPlayer.transform.eulerAngles = yRot;

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            LoadInventory();

            myPlayer.SendMessage("Objectives_NotAllowed");
        }
        else if (currenti_1 == 2)
        {
            // From ID 2 onward, the four sea waves and SeaBauerEnd are stopped, and AutoSave1 and
            // myFog1 are switched off, all before LoadData runs.
            seaWave1.Stop();
            seaWave2.Stop();
            seaWave3.Stop();
            seaWave4.Stop();
            SeaBauerEnd.Stop();
            AutoSave1.active = false;
            myFog1.active = false;

            ToiletLights.active = true; //dont need to save... but leaving it here to be consistent.

            // In this branch LoadData runs before the LEVEL groups are switched, and LoadLevelData
            // comes after the switch with the save ID itself (2 here). Level data is therefore
            // applied while LEVEL1 is already active.
            LoadData();

            LEVEL0.active = false;
            LEVEL0Triggers.active = false;
            LEVEL1.active = true;
            LEVEL1Triggers.active = true;
            LEVEL2.active = false;
            LEVEL2Triggers.active = false;
            LEVEL3.active = false;
            LEVEL3Triggers.active = false;

            Wind.Stop();

            LoadLevelData(currenti_1);

            fpsPlayer.SendMessage("Stop_toFollow");
            //save pos
            Vector3 saveLocation;
            saveLocation.x = 24.549f;
            saveLocation.y = -5.429f;
            saveLocation.z = -31.689f;
            fpsPlayer.transform.position = saveLocation;

            Vector3 yRot;
            yRot.x = 0;
            // -342.901 degrees is the same heading as 17.099 (-342.901 + 360).
            yRot.y = -342.901f;
            yRot.z = 0;

            fpsPlayer.transform.eulerAngles = yRot;

            LoadInventory();

            myFog1.active = true; //need to activate again.. cause they are deactivated before loading data.. lol tightly packed code

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

        }
        else if (currenti_1 == 3)
        {
            // In IDs 3 to 7, LoadLevelData is called before the LEVEL groups are switched; IDs 2
            // and 8 to 10 call it after the switch.
            AutoSave1.active = false;
            myFog1.active = false;

            seaWave1.Stop();
            seaWave2.Stop();
            seaWave3.Stop();
            seaWave4.Stop();
            SeaBauerEnd.Stop();

            LoadData();

            LoadLevelData(currenti_1);

            // AutoSave1 is set inactive both before and after the two load calls, so it ends
            // inactive whatever those calls did to it.
            AutoSave1.active = false;
            AutoSave2.active = false;
            AutoSave3.active = false;
            WindowTip1.active = false;
            AmberSleeping.active = false;
            needHelp.active = false;

            LEVEL0.active = false;
            LEVEL0Triggers.active = false;
            LEVEL1.active = true;
            LEVEL1Triggers.active = true;
            LEVEL2.active = false;
            LEVEL2Triggers.active = false;
            LEVEL3.active = false;
            LEVEL3Triggers.active = false;

            Wind.Stop();

            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 saveLocation;
            saveLocation.x = 54.35594f;
            saveLocation.y = -6.76f;
            saveLocation.z = -3.312f;
            fpsPlayer.transform.position = saveLocation;


            Vector3 yRot;
            yRot.x = 0;
            // -358.284 degrees is the same heading as 1.716.
            yRot.y = -358.284f;
            yRot.z = 0;

            fpsPlayer.transform.eulerAngles = yRot;

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            // theCodeDoor is put into its post-entry state through Enter_from_Save, and
            // InspectSecurity is turned off; IDs 3 to 7 all do this.
            theCodeDoor.SendMessage("Enter_from_Save");
            InspectSecurity.active = false;

            PA1.active = false;

            Trigger_heyStop.active = false;
            Trigger_Talk_Death.active = false;

            // The objective UI is reset in the same three steps in every branch from ID 3: hide
            // all waypoints, set the waypoint ID, then show the objective. Here both numbers are
            // 3.
            _theObjective.SendMessage("HideAllWayPoints");
            _theObjective.SendMessage("setWaypointID",3);
            _theObjective.SendMessage("showObjective", 3);

            LoadInventory();

            myFog1.active = true;
        }
        else if (currenti_1 == 4)
        {
            AutoSave1.active = false;
            myFog1.active = false;

            seaWave1.Stop();
            seaWave2.Stop();
            seaWave3.Stop();
            seaWave4.Stop();
            SeaBauerEnd.Stop();

            LoadData();

            LoadLevelData(currenti_1);

            // From ID 4, UnlockDoor receives its UnlockDoor message right after LoadLevelData,
            // before the autosave and tip objects are hidden.
            UnlockDoor.SendMessage("UnlockDoor");

            AutoSave1.active = false;
            AutoSave2.active = false;
            AutoSave3.active = false;
            AutoSave4.active = false;
            WindowTip1.active = false;
            AmberSleeping.active = false;
            needHelp.active = false;

            // EnableDoor is sent to AutoDoor11 only when its active flag is set at the moment of
            // the check, so whether it runs depends on the state the load calls left.
            if (AutoDoor11.active) {
                AutoDoor11.SendMessage("EnableDoor");
            }

            LEVEL0.active = false;
            LEVEL0Triggers.active = false;
            LEVEL1.active = true;
            LEVEL1Triggers.active = true;
            LEVEL2.active = false;
            LEVEL2Triggers.active = false;
            LEVEL3.active = false;
            LEVEL3Triggers.active = false;

            Wind.Stop();

            if (AutoDoor11.active) {
                AutoDoor11.SendMessage("EnableDoor");
            }

            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 saveLocation;
            saveLocation.x = 7.044f;
            saveLocation.y = -5.4326f;
            saveLocation.z = -62.551f;
            fpsPlayer.transform.position = saveLocation;

            guyRunning.active = false;


            Vector3 yRot;
            yRot.x = 0;
            // -563.084 degrees is the same heading as 156.916 (-563.084 + 720).
            yRot.y = -563.084f;
            yRot.z = 0;

            // _Button1 and _DoorX6 are put into their unlocked state, and the door lights swap
            // from red to green. The same block appears in IDs 5 and 6.
            _Button1.SendMessage("Unlock_Door");
            _DoorX6.SendMessage("EnableDoor");
            _DoorX6_redLight.active = false;
            _DoorX6_greenLight.active = true;

            Comms.active = false;
            Vent1.active = true;
            // Unity's SendMessage does not reach scripts on inactive objects, so Vent1 is made
            // active just long enough to receive fromSave and is then deactivated. The same on-off
            // wrapping is used for id3 and elevator_LightsFolder.
            Vent1.SendMessage("fromSave");
            Vent1.active = false;
            VentTrigger.active = false;

            // In this branch the rotation is applied after the door and vent messages, later than
            // in IDs 1 to 3, but still before Resume_toFollow.
            fpsPlayer.transform.eulerAngles = yRot;

            theCodeDoor.SendMessage("Enter_from_Save");
            InspectSecurity.active = false;

            PA1.active = false;
            Computer1.active = false;

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            AutoDoor11.SendMessage("EnableDoor");

            Trigger_heyStop.active = false;
            Trigger_Talk_Death.active = false;

            _theObjective.SendMessage("HideAllWayPoints");
            // Both the waypoint ID and the objective number are 6 for this save point.
            _theObjective.SendMessage("setWaypointID", 6);
            _theObjective.SendMessage("showObjective", 6);

            LoadInventory();

            myFog1.active = true;
        }
        else if (currenti_1 == 5)
        {
            // ID 5 hides both myFog1 and myFog2 before loading, but only myFog2 is turned back on
            // at the end.
            AutoSave1.active = false;
            myFog1.active = false;
            myFog2.active = false;

            seaWave1.Stop();
            seaWave2.Stop();
            seaWave3.Stop();
            seaWave4.Stop();
            SeaBauerEnd.Stop();

            LoadData();

            LoadLevelData(currenti_1);

            UnlockDoor.SendMessage("UnlockDoor");

            AutoSave1.active = false;
            AutoSave2.active = false;
            AutoSave3.active = false;
            AutoSave4.active = false;
            WindowTip1.active = false;
            AmberSleeping.active = false;
            needHelp.active = false;

            if (AutoDoor11.active) {
                AutoDoor11.SendMessage("EnableDoor");
            }

            LEVEL0.active = false;
            LEVEL0Triggers.active = false;
            LEVEL1.active = true;
            LEVEL1Triggers.active = true;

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

            // The portal 17 computer state is rebuilt. portal17Lights and onComputerActivate are
            // switched on only around the UnLock_Door message to computerUI_collision. Meanwhile,
            // the locked text and unlock button are hidden, and the unlocked texts and lock button
            // are shown.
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

            // LEVEL1 is switched off only after all the messages above have been sent, and LEVEL2
            // takes its place. LEVEL3 is not touched in this branch.
            LEVEL1.active = false;
            LEVEL1Triggers.active = false;
            LEVEL2.active = true;
            LEVEL2Triggers.active = true;

            fpsPlayer.SendMessage("Stop_toFollow");

            Vector3 saveLocation;
            saveLocation.x = 18.64511f;
            saveLocation.y = -10.0283f;
            saveLocation.z = -30.684f;
            fpsPlayer.transform.position = saveLocation;

            _Button1.SendMessage("Unlock_Door");
            _DoorX6.SendMessage("EnableDoor");
            _DoorX6_redLight.active = false;
            _DoorX6_greenLight.active = true;

            Vector3 yRot;
            yRot.x = 0;
            // -683.384 degrees is the same heading as 36.616 (-683.384 + 720).
            yRot.y = -683.384f;
            yRot.z = 0;

            fpsPlayer.transform.eulerAngles = yRot;

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            Trigger_heyStop.active = false;
            Trigger_Talk_Death.active = false;

            id3.active = true;
            id3.SendMessage("DisableAll"); //all door sounds
            id3.active = false;

            LoadInventory();

            _theObjective.SendMessage("HideAllWayPoints");
            // Waypoint ID -1 is passed while objective 6 is shown. From here on the two numbers
            // differ: ID 6 uses 8 and 7, and ID 7 uses 9 and 8.
            _theObjective.SendMessage("setWaypointID", -1);
            _theObjective.SendMessage("showObjective", 6);

            myFog2.active = true;
        }
        else if (currenti_1 == 6)
        {
            // ID 6 builds on the ID 5 setup and additionally restores theCodeDoor2 and disables
            // AutoSave5 and AutoSave6, which stay disabled in ID 7.
            AutoSave1.active = false;
            myFog1.active = false;
            myFog2.active = false;

            seaWave1.Stop();
            seaWave2.Stop();
            seaWave3.Stop();
            seaWave4.Stop();
            SeaBauerEnd.Stop();

            LoadData();

            LoadLevelData(currenti_1);

            WindowTip1.active = false;
            AutoSave1.active = false;
            AutoSave2.active = false;
            AutoSave3.active = false;
            AutoSave4.active = false;
            AmberSleeping.active = false;
            needHelp.active = false;

            LEVEL0.active = false;
            LEVEL0Triggers.active = false;
            LEVEL1.active = true;
            LEVEL1Triggers.active = true;

            Wind.Stop();

            Comms.active = false;
            Vent1.active = true;
            Vent1.SendMessage("fromSave");
            Vent1.active = false;
            VentTrigger.active = false;

            // UnlockActivate is made active before UnlockDoor is messaged and left active here,
            // whereas ID 7 switches it off again after the computer message.
            UnlockActivate.active = true;
            UnlockDoor.SendMessage("UnlockDoor");
            if (AutoDoor11.active) {
                AutoDoor11.SendMessage("EnableDoor");
            }

            theCodeDoor.SendMessage("Enter_from_Save");
            InspectSecurity.active = false;

            PA1.active = false;
            Computer1.active = false;

            _Button1.SendMessage("Unlock_Door");
            _DoorX6.SendMessage("EnableDoor");
            _DoorX6_redLight.active = false;
            _DoorX6_greenLight.active = true;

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
            LEVEL1Triggers.active = false;
            guyRunning.active = false;
            LEVEL2.active = true;
            LEVEL2Triggers.active = true;

            AutoSave5.active = false;
            AutoSave6.active = false;

            fpsPlayer.SendMessage("Stop_toFollow");
            //save here

            Vector3 saveLocation;
            saveLocation.x = 13.3f;
            saveLocation.y = -10.01402f;
            saveLocation.z = -22.283f;
            fpsPlayer.transform.position = saveLocation;

            // The second code door gets the same Enter_from_Save treatment as theCodeDoor: its red
            // light goes off and its green light on. IDs 6 and 7 both do this.
            theCodeDoor2.SendMessage("Enter_from_Save");
            lightCodeRed.active = false;
            lightCodeGreen.active = true;
            onDoctor.active = false;

            Vector3 yRot;
            yRot.x = 0;
            // -449.947 degrees is the same heading as 270.053 (-449.947 + 720).
            yRot.y = -449.947f;
            yRot.z = 0;

            fpsPlayer.transform.eulerAngles = yRot;

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            Trigger_heyStop.active = false;
            Trigger_Talk_Death.active = false;

            id3.active = true;
            id3.SendMessage("DisableAll"); //all door sounds
            id3.active = false;

            _theObjective.SendMessage("HideAllWayPoints");
            _theObjective.SendMessage("setWaypointID", 8);
            _theObjective.SendMessage("showObjective", 7);

            LoadInventory();

            myFog2.active = true;
        }
        else if (currenti_1 == 7)
        {
            // ID 7 repeats the ID 6 setup, then also hides the world-switch and voice triggers and
            // activates onTriggerExplosion and EnableTrigger_atDocDead.
            AutoSave1.active = false;
            myFog1.active = false;
            myFog2.active = false;

            seaWave1.Stop();
            seaWave2.Stop();
            seaWave3.Stop();
            seaWave4.Stop();
            SeaBauerEnd.Stop();

            LoadData();

            LoadLevelData(currenti_1);

            WindowTip1.active = false;
            AutoSave1.active = false;
            AutoSave2.active = false;
            AutoSave3.active = false;
            AutoSave4.active = false;
            if (AutoDoor11.active) {
                AutoDoor11.SendMessage("EnableDoor");
            }
            AmberSleeping.active = false;
            needHelp.active = false;

            LEVEL0.active = false;
            LEVEL0Triggers.active = false;
            LEVEL1.active = true;
            LEVEL1Triggers.active = true;

            Wind.Stop();

            UnlockActivate.active = true;
            UnlockDoor.SendMessage("UnlockDoor");
            // Here onComputerActivate is switched on before UnLock_Door and stays on through the
            // vent block. portal17Lights is toggled separately below, without a second UnLock_Door
            // message.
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

            guyRunning.active = false;

            LEVEL1.active = false;
            LEVEL1Triggers.active = false;
            LEVEL2.active = true;
            LEVEL2Triggers.active = true;

            AutoSave5.active = false;
            AutoSave6.active = false;

            fpsPlayer.SendMessage("Stop_toFollow");
            //save here

            Vector3 saveLocation;
            saveLocation.x = -13.607f;
            saveLocation.y = -10.036f;
            saveLocation.z = -42.592f;
            fpsPlayer.transform.position = saveLocation;

            theCodeDoor2.SendMessage("Enter_from_Save");
            lightCodeRed.active = false;
            lightCodeGreen.active = true;
            onDoctor.active = false;
            trigger_switchWorld.active = false;
            trigger_demonicVoices.active = false;
            trigger_switchBackworld.active = false;

            onTriggerExplosion.active = true;

            Vector3 yRot;
            yRot.x = 0;
            // -339.511 degrees is the same heading as 20.489.
            yRot.y = -339.511f;
            yRot.z = 0;

            fpsPlayer.transform.eulerAngles = yRot;

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            Trigger_heyStop.active = false;
            Trigger_Talk_Death.active = false;

            id3.active = true;
            id3.SendMessage("DisableAll"); //all door sounds
            id3.active = false;

            EnableTrigger_atDocDead.active = true;

            _theObjective.SendMessage("HideAllWayPoints");
            _theObjective.SendMessage("setWaypointID", 9);
            _theObjective.SendMessage("showObjective", 8);

            LoadInventory();

            myFog2.active = true;
        }
        else if (currenti_1 == 8)
        {
            // ID 8 moves to LEVEL3, switching every other LEVEL group off before LoadLevelData.
            // IDs 8 and 9 start _PickLoot instead of calling LoadInventory.
            AutoSave1.active = false;
            myFog1.active = false;
            myFog2.active = false;

            seaWave1.Stop();
            seaWave2.Stop();
            seaWave3.Stop();
            seaWave4.Stop();
            SeaBauerEnd.Stop();

            LoadData();

            WindowTip1.active = false;

            AutoSave8.active = false;
            trigger_falling_level3.active = false;

            LEVEL0.active = false;
            LEVEL0Triggers.active = false;
            LEVEL1.active = false;
            LEVEL1Triggers.active = false;
            LEVEL2.active = false;
            LEVEL2Triggers.active = false;
            LEVEL3.active = true;
            LEVEL3Triggers.active = true;

            if (AutoDoor11.active) {
                AutoDoor11.SendMessage("EnableDoor");
            }

            LoadLevelData(currenti_1);

            fpsPlayer.SendMessage("Stop_toFollow");
            //save here

            Vector3 saveLocation;
            saveLocation.x = 55.465f;
            saveLocation.y = -19.512f;
            saveLocation.z = -34.01f;
            fpsPlayer.transform.position = saveLocation;

            Vector3 yRot;
            yRot.x = 0;
            // -451.411 degrees is the same heading as 268.589 (-451.411 + 720).
            yRot.y = -451.411f;
            yRot.z = 0;

            Wind.Stop();

            // StartPistol is sent to myPlayer in IDs 8, 9 and 10, before the rotation is applied.
            myPlayer.SendMessage("StartPistol");

            fpsPlayer.transform.eulerAngles = yRot;

            guyRunning.active = false;

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            id3.active = true;
            id3.SendMessage("DisableAll"); //all door sounds
            id3.active = false;

            Trigger_heyStop.active = false;
            Trigger_Talk_Death.active = false;
            // _PickLoot runs as a coroutine: only its part up to the first yield runs now. The
            // rest continues in later frames, after QuickSave_AfterLoad and the fade have been
            // started.
            StartCoroutine(_PickLoot());

            _theObjective.SendMessage("HideAllWayPoints");
            _theObjective.SendMessage("setWaypointID", 11);
            _theObjective.SendMessage("showObjective", 10);

            myFog3.active = true;
        }
        else if (currenti_1 == 9)
        {
            // ID 9 also hides myFog3 before loading, together with AutoSave9 and the gun tip
            // window, and turns myFog3 back on at the end.
            AutoSave1.active = false;
            myFog1.active = false;
            myFog2.active = false;
            myFog3.active = false;

            seaWave1.Stop();
            seaWave2.Stop();
            seaWave3.Stop();
            seaWave4.Stop();
            SeaBauerEnd.Stop();

            LoadData();

            AutoSave9.active = false;
            windowGunTip.active = false;

            AutoSave8.active = false;
            trigger_falling_level3.active = false;

            LEVEL0.active = false;
            LEVEL0Triggers.active = false;
            LEVEL1.active = false;
            LEVEL1Triggers.active = false;
            LEVEL2.active = false;
            LEVEL2Triggers.active = false;
            WindowTip1.active = false;

            LEVEL3.active = true;
            LEVEL3Triggers.active = true;

            Wind.Stop();

            Debug.Log("Load level data");

            LoadLevelData(currenti_1);

            // evaluateCombat is activated before fromSave is sent so that the message reaches it;
            // unlike Vent1, it is left active.
            evaluateCombat.active = true;
            evaluateCombat.SendMessage("fromSave");

            fpsPlayer.SendMessage("Stop_toFollow");
            //save here

            Vector3 saveLocation;
            saveLocation.x = 28.561f;
            saveLocation.y = -19.487f;
            saveLocation.z = 3.301f;
            fpsPlayer.transform.position = saveLocation;

            guyRunning.active = false;

            Vector3 yRot;
            yRot.x = 0;
            // -471.411 degrees is the same heading as 248.589 (-471.411 + 720).
            yRot.y = -471.411f;
            yRot.z = 0;

            if (AutoDoor11.active) {
                AutoDoor11.SendMessage("EnableDoor");
            }
            // The dialogue, soldier, radio, fire and lamp objects are switched off; ID 10 repeats
            // the same block.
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

            myPlayer.SendMessage("StartPistol");

            fpsPlayer.transform.eulerAngles = yRot;

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            Trigger_heyStop.active = false;
            Trigger_Talk_Death.active = false;

            id3.active = true;
            id3.SendMessage("DisableAll"); //all door sounds
            id3.active = false;

            _theObjective.SendMessage("HideAllWayPoints");
            _theObjective.SendMessage("setWaypointID", 11);
            _theObjective.SendMessage("showObjective", 10);

            StartCoroutine(_PickLoot());

            myFog3.active = true;
        }
        else if (currenti_1 == 10)
        {
            // ID 10, the last branch, repeats the ID 9 setup and further restores the battery,
            // energy and elevator state. It also copies mySave into the current level, floor and
            // save ID fields.
            AutoSave1.active = false;
            AutoSave9.active = false;
            AutoSave10.active = false;
            myFog1.active = false;
            myFog2.active = false;
            myFog3.active = false;

            WindowTip_Battery.active = false;

            seaWave1.Stop();
            seaWave2.Stop();
            seaWave3.Stop();
            seaWave4.Stop();
            SeaBauerEnd.Stop();

            LoadData();

            WindowTip1.active = false;
            Wind.Stop();

            AutoSave8.active = false;
            trigger_falling_level3.active = false;

            LEVEL0.active = false;
            LEVEL0Triggers.active = false;
            LEVEL1.active = false;
            LEVEL1Triggers.active = false;
            LEVEL2.active = false;
            LEVEL2Triggers.active = false;

            LEVEL3.active = true;
            LEVEL3Triggers.active = true;

            windowGunTip.active = false;

            Debug.Log("Load level data");

            LoadLevelData( currenti_1);

            evaluateCombat.active = true;
            evaluateCombat.SendMessage("fromSave");

            fpsPlayer.SendMessage("Stop_toFollow");
            //save here

            Vector3 saveLocation;
            saveLocation.x = 10.725f;
            saveLocation.y = -21.491f;
            saveLocation.z = -54.221f;
            guyRunning.active = false;
            fpsPlayer.transform.position = saveLocation;

            Vector3 yRot;
            yRot.x = 0;
            // -630.872 degrees is the same heading as 89.128 (-630.872 + 720).
            yRot.y = -630.872f;
            yRot.z = 0;

            if (AutoDoor11.active) {
                AutoDoor11.SendMessage("EnableDoor");
            }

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
            // ComputerSi is unlocked and marked activated, and the battery placement objects are
            // swapped for the removal ones. EnergyStatus is set green through its from-save
            // message.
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

            // This is the only branch in this method that copies mySave into these fields. With
            // mySave = {3, 2, 10}, for example, currentLevel becomes 3, currentFloor 2 and
            // currentSaveID 10.
            currentLevel = mySave[0];
            currentFloor = mySave[1];
            currentSaveID = mySave[2];

            myPlayer.SendMessage("StartPistol");

            fpsPlayer.transform.eulerAngles = yRot;

            // The elevator lights folder is active only while Light_On is sent to both lights, and
            // then botao_elevador receives setOnline.
            elevator_LightsFolder.active = true;
            elevator_light1.SendMessage("Light_On");
            elevator_light2.SendMessage("Light_On");
            elevator_LightsFolder.active = false;

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            botao_elevador.SendMessage("setOnline");

            Trigger_heyStop.active = false;
            Trigger_Talk_Death.active = false;

            BatteryIn1.active = false;
            BatteryIn2.active = false;

            myFog3.active = true;

            // IDs 8, 9 and 10 all end with waypoint 11 and objective 10.
            _theObjective.SendMessage("HideAllWayPoints");
            _theObjective.SendMessage("setWaypointID", 11);
            _theObjective.SendMessage("showObjective", 10);
        }

        // These closing steps run whichever branch was taken. If mySave[2] matches none of 1 to
        // 10, only the drone, the flags and these steps take effect.
        Destroy(GameObject.Find("LoadGame_"));
        QuickSave_AfterLoad();
        // The controller is re-enabled only after the teleport and QuickSave_AfterLoad, so it
        // resumes from the restored position.
        collider.enabled = true;
        // FadeOutBlack is started as a coroutine, so the fade continues over later frames after
        // this method returns.
        StartCoroutine(FadeOutBlack());
    }
}
