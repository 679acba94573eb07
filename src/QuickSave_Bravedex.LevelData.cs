/*
 * Restores a saved game by turning level objects on or off, reading an int array from the
 * "BENEATH" key with ES3 into mySave, moving the player to a fixed spawn point and reloading
 * inventory and weapons. LoadLevelData replays the saved state of each object type for level 1, 2
 * or 3 and then brings back enemy groups by save-id thresholds. Both quick-load methods fix id at
 * -10 and follow the same path: they turn off the player's CharacterController, reset the level
 * objects, teleport the player, run the loaders, turn the controller back on and start a fade from
 * black.
 */
using UnityEngine;
using UnityEngine.PostProcessing;
using DG.Tweening;
using UnityEngine.SceneManagement;

public partial class QuickSave_Bravedex : MonoBehaviour
{
    /// <summary>
    /// Only ids 1, 2 and 3 restore world state; any other id runs just LoadSafe. LoadAI reads the
    /// currentFloor and currentSaveID fields, not id, so callers must set those fields first.
    /// </summary>
    public void LoadLevelData(int id)
    {
        if (id == 1)
        {
            // All lights are switched on before their saved state is applied, so LoadLights sees
            // every light. Culling is only re-enabled after the light, barrel, monitor and pipe
            // states are set. Lockers load after the pickups, so they link the placed pickups.
            myCulling_lv3.SendMessage("EnableAll_Lights");
            LoadLights(1);
            LoadBarrelsExplode(1);
            LoadMonitors(1);
            LoadPipes(1);

            myCulling_lv3.SendMessage("EnableCulling");
            LoadCE_Break(1);
            LoadGlass(1);
            LoadWood(1);
            LoadWoodenTables(1);
            LoadPickups(1);
            LoadLockers(1);
            LoadAI(currentFloor, currentSaveID);
            LoadGameLogic(1);
        }
        else if (id == 2)
        {
            myCulling_lv4.SendMessage("EnableAll_Lights");
            LoadLights(2);
            LoadBarrelsExplode(2);            
            LoadMonitors(2);
            LoadPipes(2);

            myCulling_lv4.SendMessage("EnableCulling");            
            LoadCE_Break(2);
            LoadGlass(2);
            LoadWood(2);
            LoadWoodenTables(2);
            LoadPickups(2);
            LoadLockers(2);
            LoadAI(currentFloor, currentSaveID);
            // The thresholds add up. For example, save id 11 brings back AI0_squad and
            // ZombieGroup1, and save id 12 also brings back ZombieGroup4. Each object is set
            // active before it gets its from-save message.
            if (currentSaveID >= 11)
            {
                AI0_squad.active = true;
                AI0_squad.SendMessage("Kill_from_Save");

                ZombieGroup1.active = true;
                ZombieGroup1.SendMessage("setState_fromSave");

                if(currentSaveID >= 12)
                {
                    ZombieGroup4.active = true;
                    ZombieGroup4.SendMessage("setState_fromSave");
                }
            }
            LoadGameLogic(2);            
        }
        else if (id == 3)
        {
            myCulling_lv5.SendMessage("EnableAll_Lights");
            LoadLights(3);
            LoadBarrelsExplode(3);
            LoadMonitors(3);
            LoadPipes(3);

            myCulling_lv5.SendMessage("EnableCulling");
            LoadCE_Break(3);
            LoadGlass(3);
            LoadWood(3);
            LoadWoodenTables(3);
            LoadPickups(3);
            LoadLockers(3);
            LoadAI(currentFloor, currentSaveID);
            // For level 3, LoadGameLogic runs before the save-id reactivations below, while level
            // 2 runs it after them.
            LoadGameLogic(3);
            if(currentSaveID >= 16)
            {
                ZombieManager6.active = true;
                ZombieManager6.SendMessage("setState_fromSave");

                ZombieManager7.active = true;
                ZombieManager7.SendMessage("setState_fromSave");

                // Each deeper block needs a higher save id (18, 20, 22), so save id 20 restores
                // ZombieManager7, ZombieManager8 with its groups, and both AI5 and AI6 squads.
                if(currentSaveID >= 18)
                {
                    ZombieManager8.active = true;
                    ZombieManager8_Group1.active = true;
                    ZombieManager8_Group2.active = true;
                    ZombieManager8.SendMessage("setState_fromSave");

                    if(currentSaveID >= 20)
                    {
                        AI5.active = true;
                        AI6.active = true;
                        AI5_Squad.active = true;
                        AI5_Squad.SendMessage("Kill_from_Save");

                        AI6_Squad.active = true;
                        AI6_Squad.SendMessage("Kill_from_Save");

                        if (currentSaveID >= 22)
                        {
                            AI3IT.active = true;
                            AI4IT.active = true;
                            AI3IT_Squad.SendMessage("Kill_from_Save");
                            AI4IT_Squad.SendMessage("Kill_from_Save");
                        }
                    }
                }
            }
        }

        // LoadSafe runs for every id, including ids outside 1 to 3.
        LoadSafe();
    }

    public void QuickLoad_ID_Inventory()
    {
        // id is a constant -10, so the branch below always runs.
        int id = -10;

        Debug.Log("////load id////");
        Debug.Log(id);
        Debug.Log("////load id////");

        currentSaveID = id;
        // The controller stays off while the transform is set directly, because an enabled
        // CharacterController can overwrite a teleported position. It is turned back on at the end
        // of the method.
        CharacterController myCharacter = fpsPlayer.GetComponent<CharacterController>();
        myCharacter.enabled = false;

        if (id == -10)
        {
            canPickup = false;
            LEVEL5.active = true;
            LEVEL4.active = false;
            LEVEL3.active = false;
            myCulling_lv4.active = false;
            myCulling_lv5.active = false;
            myCulling_lv4_TRIGGERS.active = false;
            myCulling_lv5_TRIGGERS.active = false;
            myLevel4PickupFolder.active = false;
            myLevel5PickupFolder.active = false;

            myCulling_lv3.active = true;
            myCulling_lv3_TRIGGERS.active = true;
            myLevel3PickupFolder.active = true;
            // mySave is assigned here, before LoadData is called.
            mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
            LoadData();
            // Following stops before the teleport and resumes after it, using the player's new
            // transform.
            fpsPlayer.SendMessage("Stop_toFollow");
            Vector3 tempPosition;
            tempPosition.x = 28.66162f;
            tempPosition.y = -20.134f;
            tempPosition.z = -63.801f;
            fpsPlayer.transform.position = tempPosition;

            Vector3 TempRotation;
            TempRotation.x = 0;
            // Unity wraps this angle: -1580.557 + 5 × 360 = 219.443 degrees of yaw.
            TempRotation.y = -1580.557f;
            TempRotation.z = 0;
            fpsPlayer.transform.eulerAngles = TempRotation;
            currentFloor = 1;           
            
            // Here the inventory loads before the weapons. The save-slot variant does the reverse
            // and calls LoadInventory after LoadWeapons_Bravedex.
            LoadInventory();

            Autosave1.active = false;
            Autosave101.active = false;
            myPlayer.SendMessage("Pickup_Vial_from_Save");
            myPlayer.SendMessage("Pickup_Medalion_From_Save_under");
            RandomCreeks.SendMessage("Lets_Start");
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
        }

        // This call and the fade run whether or not the id branch ran.
        WorkBench_Save.SendMessage("LoadWeapons");
        myCharacter.enabled = true;
        StartCoroutine(FadeOutBlack());
    }

    public void QuickLoad_ID_Inventory_from_SaveSlot(int id)
    {
        // The id argument is overwritten, so every caller loads the Bravedex_0 slot whatever it
        // passes.
        id = -10;

        if (id == -10)
        {
            // Load_Custom_Slot is passed to LoadWeapons_Bravedex below, so it must be set before
            // that call.
            Load_Custom_Slot = -10;
            // The slot variant reads a different path from QuickLoad_ID_Inventory, the Bravedex_0
            // folder instead of "MySave/save.txt".
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Bravedex/Bravedex_0/save.txt");
        }

        CharacterController myCharacter = fpsPlayer.GetComponent<CharacterController>();
        myCharacter.enabled = false;

        // currentSaveID is set before LoadData and the loaders run, and again at the end of the
        // method.
        currentSaveID = id;


        if (id == -10)
        {
            canPickup = false;
            LEVEL5.active = true;
            LEVEL4.active = false;
            LEVEL3.active = false;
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
            fpsPlayer.SendMessage("Stop_toFollow");
            Vector3 tempPosition;
            tempPosition.x = 28.66162f;
            tempPosition.y = -20.134f;
            tempPosition.z = -63.801f;
            fpsPlayer.transform.position = tempPosition;

            Vector3 tempRotation;
            tempRotation.x = 0;
            tempRotation.y = -1580.557f;
            tempRotation.z = 0;
            fpsPlayer.transform.eulerAngles = tempRotation;
            currentFloor = 1;           
            Autosave1.active = false;
            Autosave101.active = false;

            myPlayer.SendMessage("Pickup_Vial_from_Save");
            myPlayer.SendMessage("Pickup_Medalion_From_Save_under");
            RandomCreeks.SendMessage("Lets_Start");
            
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
        }
        
        // Load_Custom_Slot is sent as the message argument, so weapons come from the same slot as
        // mySave.
        WorkBench_Save.SendMessage("LoadWeapons_Bravedex", Load_Custom_Slot);
        LoadInventory();

        // These fields are set again after all loaders have run, so they end at -10 and floor 1
        // whatever the loaders did to them.
        currentSaveID = -10;
        currentFloor = 1;

        myCharacter.enabled = true;
        // QuickSave_AfterLoad and FadeOutBlack both start in this frame and run side by side as
        // coroutines.
        StartCoroutine(QuickSave_AfterLoad());        
        StartCoroutine(FadeOutBlack());
    }
}
