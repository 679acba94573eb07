/*
 * Saves and restores a level's progress. Player weapons, ammo and counters go into mySave at fixed
 * indexes, and world state (lights, breakables, barrels, monitors, lockers, tables, pipes,
 * pickups, enemy groups) goes into one array per kind. Each array is written with ES3 under
 * MySave/, and most are also copied into a numbered folder for save IDs 10, 11 and 13. QuickSaveN
 * and QuickSave_AfterLoad run the savers. QuickLoad_ID reads the MySave files and
 * QuickLoad_ID_from_SaveSlot reads a numbered folder; both set up scene objects by save ID, call
 * LoadData, usually teleport the player and run LoadLevelData, then call LoadInventory and fade
 * in.
 */
using System.Collections;
using UnityEngine.SceneManagement;

public class QuickSave_Ivanov_1 : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Slot number given to QuickLoad_ID_from_SaveSlot. The world loaders compare it with 10, 11
    /// and 13 to pick the Ivanov_16, Ivanov_17 or Ivanov_18 folder. It stays -1 until that method
    /// runs. While Load_Custom_Level is true, any value other than those three matches no branch,
    /// so those loaders read no file and leave their objects as the scene built them.
    /// </summary>
    private int Load_Custom_Slot = -1;

    /// <summary>
    /// Folder prefix for the numbered copies. Savers append a folder name straight onto it, as in
    /// "MySaves/Ivanov/" + "Ivanov_16" + "/save.txt", so it must end with a slash. Most loaders
    /// spell out "MySaves/Ivanov/..." literally instead of reading this field, so saved copies are
    /// found again only while it keeps that value. LoadLights is the loader that builds its path
    /// from it.
    /// </summary>
    public string Path_to_Save = "MySaves/Ivanov/";
    public player_manager myPlayerManager;
    /// <summary>
    /// Switched on when a save actually runs and switched off one second later by _HideSaveIcon.
    /// </summary>
    public UnityEngine.GameObject SavingIcon;
    /// <summary>
    /// Overlay that receives BlendOut 0.8 seconds after a load method returns, through
    /// FadeOutBlack.
    /// </summary>
    public UnityEngine.GameObject theBlack;
    /// <summary>
    /// Level root, switched on by each ID branch of the loaders before LoadData and LoadLevelData,
    /// so the objects the world loaders search for are active by then.
    /// </summary>
    public UnityEngine.GameObject LEVEL1;
    /// <summary>
    /// Culling object. It receives EnableAll_Lights before lights and several other kinds are saved
    /// or loaded, and EnableCulling once those are done. Unity's FindObjectsOfType and
    /// FindGameObjectsWithTag skip inactive objects, so anything still switched off at that moment
    /// is neither recorded nor restored.
    /// </summary>
    public UnityEngine.GameObject myCulling_lv1;
    public UnityEngine.GameObject myCulling_lv1_TRIGGERS;
    /// <summary>
    /// Parent for the pickups that LoadPickups re-creates from the saved list. The load branches
    /// activate it before the world is restored.
    /// </summary>
    public UnityEngine.GameObject myLevel1PickupFolder;
    [UnityEngine.SerializeField]
    public UnityEngine.GameObject onSanity;
    /// <summary>
    /// Receives AdjustHealth_Shader at the end of LoadData, and Pickup_FlashDrive_fromSave in the
    /// load branches.
    /// </summary>
    public UnityEngine.GameObject myPlayer;
    /// <summary>
    /// Player rig moved by the load branches. Its CharacterController is disabled for the whole
    /// load. It gets Stop_toFollow before a teleport, and Resume_toFollow with its own transform
    /// once the world has been restored.
    /// </summary>
    public UnityEngine.GameObject fpsPlayer;
    public UnityEngine.GameObject myUI;
    /// <summary>
    /// Save point number. It selects the load branch, which AI groups are saved and restored, and
    /// whether copies go to numbered folders: 10 maps to Ivanov_16, 11 to Ivanov_17 and 13 to
    /// Ivanov_18. QuickSaveN writes only when this exceeds the stored mySave[2], or when mySave[0]
    /// is 1.
    /// </summary>
    public int currentSaveID;
    /// <summary>
    /// Floor and level are stored at mySave[1] and mySave[0]. The load branches set the floor to 1,
    /// and the slot loader also sets the level to 3.
    /// </summary>
    public int currentFloor;
    public int currentLevel;

    /// <summary>
    /// Prefabs that LoadPickups instantiates, chosen by the type code stored as the first float of
    /// each pickup record; _PistolAmmo_Box is used for both codes 4 and 6.
    /// </summary>
    public UnityEngine.GameObject _Drugs;
    public UnityEngine.GameObject _Glock;
    public UnityEngine.GameObject _Beretta;
    public UnityEngine.GameObject _Shotgun;
    public UnityEngine.GameObject _DoubleShotgun;
    public UnityEngine.GameObject _Scar;
    public UnityEngine.GameObject _HK416;
    public UnityEngine.GameObject _AK15;
    public UnityEngine.GameObject _PistolAmmo_Box;
    public UnityEngine.GameObject _ShotgunAmmoBox;
    public UnityEngine.GameObject _SmgAmmo;
    public UnityEngine.GameObject _Grenades;
    public UnityEngine.GameObject _Weapon_Parts1;
    public UnityEngine.GameObject _Weapon_Parts2;
    public UnityEngine.GameObject _Weapon_Parts3;
    public UnityEngine.GameObject _PaintParts;
    public UnityEngine.GameObject _Uzi;
    public UnityEngine.GameObject _MP5;
    public UnityEngine.GameObject _MP9;
   
    /// <summary>
    /// Player state source and target. LoadData writes it from mySave, LoadInventory equips from
    /// its flags and counters, and QuickSaveN and QuickSave_AfterLoad read it back into mySave.
    /// </summary>
    public player_manager PlayerDetails;

    public UnityEngine.GameObject onStartL;
    /// <summary>
    /// Elevator sound emitter, stopped by the load branches for save ID 9 and above.
    /// </summary>
    public FMODUnity.StudioEventEmitter _elevatorStart;
    public UnityEngine.GameObject ZombieGroup1;
    public UnityEngine.GameObject ZombieSquad1;

    /// <summary>
    /// OnBeginElevator and onStartTrigger are switched off by the branches for IDs 10 and up. Most
    /// branches from 9 switch ElevatorAnimated off and ElevatorStatic on.
    /// </summary>
    public UnityEngine.GameObject OnBeginElevator;
    public UnityEngine.GameObject ElevatorAnimated;
    public UnityEngine.GameObject ElevatorStatic;
    public UnityEngine.GameObject theBlackB;

    /// <summary>
    /// Portals 2, 4 and 5 are switched on by the branches for IDs 10 and up, before LoadLevelData
    /// runs.
    /// </summary>
    public UnityEngine.GameObject Portal2;
    public UnityEngine.GameObject Portal4;
    public UnityEngine.GameObject Portal5;

    public UnityEngine.GameObject onStartTrigger;
    /// <summary>
    /// LarvaManager1 and LarvaManager2 may be switched on by LoadAI or by a branch. The branches
    /// from 11 on switch them off again two seconds later through LateShutdowns.
    /// </summary>
    public UnityEngine.GameObject LarvaManager1;
    /// <summary>
    /// In branches from 10 on, the first hand scanner gets fromLoadOpen and later
    /// NoObjectiveChecking, and aAlavanca gets fromSave.
    /// </summary>
    public UnityEngine.GameObject _handScanner;
    public UnityEngine.GameObject aAlavanca;

    /// <summary>
    /// Groups restored by LoadAI for save IDs 11 and up. ZombieGroup4 is switched on together with
    /// its two subgroups, Z4_Group1 and Z4_Group2.
    /// </summary>
    public UnityEngine.GameObject LarvaManager2;
    public UnityEngine.GameObject ZombieGroup4;
    public UnityEngine.GameObject Z4_Group1;
    public UnityEngine.GameObject Z4_Group2;
    public UnityEngine.GameObject ZombieGroup5;
    
    /// <summary>
    /// Battery puzzle objects. Branches from 11 on hide both batteries and both sockets' place and
    /// anim objects, show the remove and takeout objects, swap red lights off for green ones, and
    /// send fromLoadOpen to _handScanner7.
    /// </summary>
    public UnityEngine.GameObject _handScanner7;
    public UnityEngine.GameObject _bateria1;
    public UnityEngine.GameObject _bateria2;
    public UnityEngine.GameObject Bateria5_Place;
    public UnityEngine.GameObject Bateria5_Anim;
    public UnityEngine.GameObject Bateria5_Remove;
    public UnityEngine.GameObject Bateria5_takeout2;
    public UnityEngine.GameObject Bateria5_Red;
    public UnityEngine.GameObject Bateria5_Green;
    public UnityEngine.GameObject Bateria6_Place;
    public UnityEngine.GameObject Bateria6_Anim;
    public UnityEngine.GameObject Bateria6_Remove;
    public UnityEngine.GameObject Bateria6_takeout2;
    public UnityEngine.GameObject Bateria6_Red;
    public UnityEngine.GameObject Bateria6_Green;
    /// <summary>
    /// Soldier folders and squads. For save IDs 12 and up, LoadAI places the squad members, then
    /// LoadLevelData switches both folders on and sends Kill_from_Save to each squad.
    /// </summary>
    public UnityEngine.GameObject AI0_Folder;
    public UnityEngine.GameObject AI0_Squad;
    public UnityEngine.GameObject AI1_Folder;
    public UnityEngine.GameObject AI1_Squad;

    /// <summary>
    /// Set by branches from 12 on: Portal19_Lights and theVent are switched on, theVent is told
    /// fromSave, and its trigger and collision objects are switched off.
    /// </summary>
    public UnityEngine.GameObject Portal19_Lights;
    public UnityEngine.GameObject theVent;
    public UnityEngine.GameObject theVent_onTrigger;
    public UnityEngine.GameObject theVent_onCollision;
    /// <summary>
    /// From save ID 13 on, Button_2 receives Unlock_Door and pipe2_onAnimationEvent is switched
    /// off.
    /// </summary>
    public UnityEngine.GameObject pipe2_onAnimationEvent;
    public UnityEngine.GameObject Button_2;

    /// <summary>
    /// Switched on in the ID 14 branches and off in ID 15, where EnableLarva3 is also switched off
    /// and StaticElevatorx and AnimatedElevatorx swap.
    /// </summary>
    public UnityEngine.GameObject LarvaManager3;
    public UnityEngine.GameObject EnableLarva3;
    public UnityEngine.GameObject StaticElevatorx;
    public UnityEngine.GameObject AnimatedElevatorx;

    /// <summary>
    /// Receives fromSave only in the ID 15 branches, together with Alavanca3 and Alavanca4.
    /// </summary>
    public UnityEngine.GameObject usbKeyEvent;
    public UnityEngine.GameObject Alavanca3;
    public UnityEngine.GameObject Alavanca4;
    /// <summary>
    /// _Stinger2 is switched off in branches from 10 on, and _Stinger3 in the ID 15 branches.
    /// </summary>
    public UnityEngine.GameObject _Stinger2;
    public UnityEngine.GameObject _Stinger3;

    /// <summary>
    /// Holds weapon data. When saving it receives SaveWeapons, plus SaveWeapons_Ivanov with a
    /// folder number; before LoadInventory it receives LoadWeapons or LoadWeapons_Ivanov.
    /// </summary>
    public UnityEngine.GameObject WorkBench_Save;
    /// <summary>
    /// Objective display. Each branch sends HideAllWayPoints first, then setWaypointID and
    /// showObjective with the numbers fixed for that save ID.
    /// </summary>
    public UnityEngine.GameObject ObjectiveController;
    
    public UnityEngine.GameObject theDocumentR;
    /// <summary>
    /// In the later branches FallingMetalP is switched off and fakeFallingMetal on, either before
    /// or after LoadLevelData depending on the branch.
    /// </summary>
    public UnityEngine.GameObject FallingMetalP;
    public UnityEngine.GameObject fakeFallingMetal;

    /// <summary>
    /// Switched off by the load branches for save IDs 10 and up.
    /// </summary>
    public UnityEngine.GameObject _CustomEvent;

    /// <summary>
    /// Becomes true once QuickLoad_ID_from_SaveSlot has run. From then on every world loader, and
    /// LoadAI, reads the numbered-folder or AI_Common files instead of MySave. Nothing in this file
    /// sets it back to false, so a later QuickLoad_ID in the same instance still reads the folder
    /// copies.
    /// </summary>
    bool Load_Custom_Level = false;

    /// <summary>
    /// Tip windows, switched off by the ID 14 and ID 15 branches.
    /// </summary>
    public UnityEngine.GameObject windowOxygenTip;
    public UnityEngine.GameObject windowFlaretip;

    private bool preloaded_5done;
    /// <summary>
    /// LoadSoldiers, LoadZombieL and LoadLarvaL null-check the squad passed in but move the units
    /// through these fields. Callers must set the matching field to that same component first, as
    /// LoadAI does.
    /// </summary>
    private SquadManager tempSquad;
    public bool _AI1;
    public bool _AI2;
    public bool _AI3;
    public bool _AI4;
    private ZombieManager tempZombie;
    private LarvaManager tempLarva;
    /// <summary>
    /// Result slot for Setup_PickUp. It is left untouched when no active pickup has the requested
    /// SaveID, which is why LoadLockers clears it before each call.
    /// </summary>
    private ItemsPick myItemPick;
    /// <summary>
    /// Scratch vectors that LoadPipes fills. The load branches and the AI loaders declare locals
    /// with the same names, which hide these fields.
    /// </summary>
    private UnityEngine.Vector3 thePos;
    private UnityEngine.Vector3 theRot;
    /// <summary>
    /// Decision flag of QuickSaveN. QuickSave_AfterLoad clears it and then saves without reading
    /// it.
    /// </summary>
    public bool advance;

    /// <summary>
    /// Player record layout: 0 level, 1 floor, 2 save ID, 3-17 owned-weapon flags, 18-28 first-time
    /// flags, 29-41 ammo and grenades, 42 health, 43 active weapon group, 44 medic count, 50-51
    /// weapon and paint parts, 60-64 local day, month, year, hour and minute of the save, 70
    /// sanity, 71 difficulty, and 90-98 kill and collection counters.
    /// </summary>
    public int[] mySave = new int[100];
    /// <summary>
    /// Lamp records of three ints each: ID, damaged flag, hit value. The 600 ints hold 200 lamps,
    /// and LoadLights looks for record starts below 590.
    /// </summary>
    public int[] mySaveLights = new int[600];
    /// <summary>
    /// Barrel pairs: the ID, then 1 if the barrel has exploded. The 300 ints hold 150 barrels, and
    /// LoadBarrelsExplode scans indexes below 290.
    /// </summary>
    public int[] mySaveBarrelExplode = new int[300];
    /// <summary>
    /// Locker pairs: the ID, then 1 if the locker is open. The 200 ints hold 100 lockers, and
    /// LoadLockers scans indexes below 190.
    /// </summary>
    public int[] mySaveCabinets = new int[200];
    /// <summary>
    /// Monitor pairs: the ID, then 1 if the monitor is destroyed. The array holds 500 monitors, and
    /// LoadMonitors scans indexes below 990.
    /// </summary>
    public int[] mySaveMonitors = new int[1000];
    /// <summary>
    /// Flat list of broken cement IDs, padded with int.MinValue. LoadCE_Break compares only the
    /// first 290 entries.
    /// </summary>
    public int[] myCementBreak = new int[300];
    /// <summary>
    /// Flat list of broken glass IDs, padded with int.MinValue. LoadGlass compares only the first
    /// 590 entries.
    /// </summary>
    public int[] myGlass = new int[1000];
    /// <summary>
    /// Flat list of broken wood IDs, padded with int.MinValue. LoadWood compares only the first
    /// 1190 entries.
    /// </summary>
    public int[] myWoodd = new int[1200];
    /// <summary>
    /// Broken-table triples: ID, joint1 flag, joint2 flag, where 0 means the joint is gone. The
    /// rest of the array is padded with int.MinValue.
    /// </summary>
    public int[] myWoodBreak = new int[300];
    public int[] myGameLogic = new int[20];

    /// <summary>
    /// Sets currentSaveID. QuickSaveN compares this value with the stored ID, and the savers use it
    /// to pick the numbered folder for their copies.
    /// </summary>
    public void SetSaveID(int id)
    {
        currentSaveID = id;
    }
    /// <summary>
    /// Sets the floor that the save routines store at mySave[1].
    /// </summary>
    public void SetSaveFloor(int id)
    {
        currentFloor = id;
    }
    /// <summary>
    /// Sets the level stored at mySave[0]. A stored level of 1 makes the next QuickSaveN write,
    /// whatever the save ID comparison says.
    /// </summary>
    public void SetSaveLevel(int id)
    {
        currentLevel = id;
    }
    /// <summary>
    /// Reloads the scene by name. This rebuilds the component with its inspector values, so every
    /// field set at runtime, including Load_Custom_Level, starts over.
    /// </summary>
    public void QuickLoad()
    {
        SceneManager.LoadScene("ivanov_level1_IDs");
    }
    /// <summary>
    /// Copies the player record from mySave into PlayerDetails, so mySave must already hold a
    /// loaded record. A flag slot becomes true only when it is exactly 1, so 0 or 2 both give
    /// false; counts are copied as stored. LoadInventory relies on the ActiveGun value and owned
    /// flags set here, so it must run afterwards.
    /// </summary>
    void LoadData()
    {
        // Indexes 3 to 17 are the owned-weapon flags, in the same order the save routines write
        // them.
        if (mySave[3] == 1)
        {
            PlayerDetails.SmallSMG = true;
        }
        else
        {
            PlayerDetails.SmallSMG = false;
        }
        if (mySave[4] == 1)
        {
            PlayerDetails.PistolGunP = true;
        }
        else
        {
            PlayerDetails.PistolGunP = false;
        }
        if (mySave[5] == 1)
        {
            PlayerDetails.Glock_Active = true;
        }
        else
        {
            PlayerDetails.Glock_Active = false;
        }
        if (mySave[6] == 1)
        {
            PlayerDetails.Beretta_Active = true;
        }
        else
        {
            PlayerDetails.Beretta_Active = false;
        }
        if (mySave[7] == 1)
        {
            PlayerDetails.Magnum_Active = true;
        }
        else
        {
            PlayerDetails.Magnum_Active = false;
        }
        if (mySave[8] == 1)
        {
            PlayerDetails.MachineGunP = true;
        }
        else
        {
            PlayerDetails.MachineGunP = false;
        }
        if (mySave[9] == 1)
        {
            PlayerDetails.ShotGunP = true;
        }
        else
        {
            PlayerDetails.ShotGunP = false;
        }
        if (mySave[10] == 1)
        {
            PlayerDetails.DoubleS_Active = true;
        }
        else
        {
            PlayerDetails.DoubleS_Active = false;
        }
        if (mySave[11] == 1)
        {
            PlayerDetails.SingleS_Active = true;
        }
        else
        {
            PlayerDetails.SingleS_Active = false;
        }
        if (mySave[12] == 1)
        {
            PlayerDetails.Scar_Active = true;
        }
        else
        {
            PlayerDetails.Scar_Active = false;
        }
        if (mySave[13] == 1)
        {
            PlayerDetails.HK416_Active = true;
        }
        else
        {
            PlayerDetails.HK416_Active = false;
        }
        if (mySave[14] == 1)
        {
            PlayerDetails.AK15_Active = true;
        }
        else
        {
            PlayerDetails.AK15_Active = false;
        }
        if (mySave[15] == 1)
        {
            PlayerDetails.MP9_Active = true;
        }
        else
        {
            PlayerDetails.MP9_Active = false;
        }
        if (mySave[16] == 1)
        {
            PlayerDetails.MP5_Active = true;
        }
        else
        {
            PlayerDetails.MP5_Active = false;
        }
        if (mySave[17] == 1)
        {
            PlayerDetails.Uzi_Active = true;
        }
        else
        {
            PlayerDetails.Uzi_Active = false;
        }

        // Indexes 18 to 28 restore one first-time flag per weapon.
        if (mySave[18] == 1)
        {
            PlayerDetails.First_Time_Glock = true;
        }
        else
        {
            PlayerDetails.First_Time_Glock = false;
        }
        if (mySave[19] == 1)
        {
            PlayerDetails.First_Time_Beretta = true;
        }
        else
        {
            PlayerDetails.First_Time_Beretta = false;
        }
        if (mySave[20] == 1)
        {
            PlayerDetails.First_Time_Magnum = true;
        }
        else
        {
            PlayerDetails.First_Time_Magnum = false;
        }
        if (mySave[21] == 1)
        {
            PlayerDetails.First_Time_DoubleShotgun = true;
        }
        else
        {
            PlayerDetails.First_Time_DoubleShotgun = false;
        }
        if (mySave[22] == 1)
        {
            PlayerDetails.First_Time_Shotgun = true;
        }
        else
        {
            PlayerDetails.First_Time_Shotgun = false;
        }
        if (mySave[23] == 1)
        {
            PlayerDetails.First_Time_HK416 = true;
        }
        else
        {
            PlayerDetails.First_Time_HK416 = false;
        }
        if (mySave[24] == 1)
        {
            PlayerDetails.First_Time_AK15 = true;
        }
        else
        {
            PlayerDetails.First_Time_AK15 = false;
        }
        if (mySave[25] == 1)
        {
            PlayerDetails.First_Time_Scar = true;
        }
        else
        {
            PlayerDetails.First_Time_Scar = false;
        }
        if (mySave[26] == 1)
        {
            PlayerDetails.First_Time_MP9 = true;
        }
        else
        {
            PlayerDetails.First_Time_MP9 = false;
        }
        if (mySave[27] == 1)
        {
            PlayerDetails.First_Time_MP15 = true;
        }
        else
        {
            PlayerDetails.First_Time_MP15 = false;
        }
        if (mySave[28] == 1)
        {
            PlayerDetails.First_Time_Uzi = true;
        }
        else
        {
            PlayerDetails.First_Time_Uzi = false;
        }


        // Ammo counts are copied unchanged; for example, mySave[33] = 48 puts 48 into
        // Pistol_Total_Ammo. The 7.62 rifle counters sit at 29 and 30, before the other rifle
        // counters at 31 and 32.
        PlayerDetails.MachineGun_Total_Ammo_762 = mySave[29];
        PlayerDetails.MachineGun_Current_Clip_762 = mySave[30];
        PlayerDetails.MachineGun_Total_Ammo = mySave[31];
        PlayerDetails.MachineGun_Current_Clip = mySave[32];
        PlayerDetails.Pistol_Total_Ammo = mySave[33];
        PlayerDetails.Pistol_Current_Clip = mySave[34];
        PlayerDetails.Shotgun_Total_Ammo = mySave[35];
        PlayerDetails.Shotgun_Current_Clip = mySave[36];
        PlayerDetails.smg9_current_clip = mySave[37];
        PlayerDetails.smg9_total_clip = mySave[38];
        PlayerDetails.magnum_current_clip = mySave[39];
        PlayerDetails.magnum_total_clip = mySave[40];
        PlayerDetails.numGrenades = mySave[41];
        // Health was stored through an int cast, so a value of 57.8 at save time comes back as 57.
        PlayerDetails.myHealth = mySave[42];
        // ActiveGun picks the group that LoadInventory equips: 0 pistols, 1 shotguns, 2 rifles, 4
        // SMGs.
        PlayerDetails.ActiveGun = mySave[43];

        PlayerDetails.Medic_amt = mySave[44];
        // Weapon parts and paint parts are stored at 50 and 51; indexes 45 to 49 are not read.
        PlayerDetails._WeaponParts = mySave[50];
        PlayerDetails._PaintParts = mySave[51];

        // Sanity is stored at index 70.
        PlayerDetails.mySanity = mySave[70];


        // The crowbar and knife are granted on every load, whatever the record holds.
        PlayerDetails.CrowbarP = true;
        PlayerDetails.hasKnife = true;

        // Kill and collection counters at 90 to 98, in the order the save routines write them.
        PlayerDetails._A_killedSoldiers = mySave[90];
        PlayerDetails._A_killedZombies = mySave[91];
        PlayerDetails._A_killedMonsters = mySave[92];
        PlayerDetails._A_audioLogs_read = mySave[93];
        PlayerDetails._A_weaponUpgrade = mySave[94];
        PlayerDetails._A_weapontPaint = mySave[95];
        PlayerDetails._A_Grenades = mySave[96];
        PlayerDetails._A_CrowbarKills = mySave[97];
        PlayerDetails._A_Safes = mySave[98];


        // Difficulty setting, stored at index 71.
        PlayerDetails.CHANGED_DIFFICULTY = mySave[71];

        // Refreshes the health display once myHealth holds its saved value.
        myPlayer.SendMessage("AdjustHealth_Shader");
    }

    /// <summary>
    /// Equips the weapon of the group stored in ActiveGun and sets the ammo counters to that
    /// weapon's clip and reserve. Within a group, the first owned weapon in the else-if order wins:
    /// double before single shotgun, Glock before Beretta before Magnum, Scar before HK416 before
    /// AK15, Uzi before MP5 before MP9. If no weapon of the group is owned, or ActiveGun is any
    /// other value such as 3, nothing is equipped.
    /// </summary>
    void LoadInventory()
    {
        UnityEngine.Debug.Log("LOAD INVENTORY");
        UnityEngine.Debug.Log(PlayerDetails.ActiveGun);
        if (PlayerDetails.ActiveGun == 1)
        {
            if (PlayerDetails.DoubleS_Active)
            {
                string giveme = "";
                // Each equip branch sets its group's timer to a negative value and resets
                // pickingWtime to 0 before updating the counters.
                PlayerDetails.ShotGunTimer = -1.4f;
                PlayerDetails.ActiveGun = 1;
                // The ammo counter is made visible before its text is set.
                if (!PlayerDetails.myAmmo.active)
                {
                    PlayerDetails.myAmmo.active = true;
                }
                PlayerDetails.pickingWtime = 0.0f;
                // Both shotguns show the same shared shotgun clip and reserve counters.
                giveme = PlayerDetails.Shotgun_Current_Clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", giveme);
                giveme = PlayerDetails.Shotgun_Total_Ammo.ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", giveme);

                PlayerDetails._DoubleBarrelShotgun.active = true;
                PlayerDetails.double_shotgun_icon.active = true;

                // The double shotgun plays Shot_Idle on its own animation. The single shotgun
                // below plays ShotEmpty instead.
                PlayerDetails._DoubleBarrelShotgun_Animation.Play("Shot_Idle");
            }
            else if (PlayerDetails.SingleS_Active)
            {
                string giveme = "";
                PlayerDetails.ShotGunTimer = -1.4f;
                PlayerDetails.ActiveGun = 1;
                if (!PlayerDetails.myAmmo.active)
                {
                    PlayerDetails.myAmmo.active = true;
                }
                PlayerDetails.pickingWtime = 0.0f;
                giveme = PlayerDetails.Shotgun_Current_Clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", giveme);
                giveme = PlayerDetails.Shotgun_Total_Ammo.ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", giveme);

                // Only the single shotgun receives EquipFlash and the two Equip_Addon messages.
                PlayerDetails._Shotgun.active = true;
                PlayerDetails.shotgun_icon.active = true;

                PlayerDetails._Shotgun.SendMessage("EquipFlash");
                PlayerDetails._Shotgun.SendMessage("Equip_Addon1");
                PlayerDetails._Shotgun.SendMessage("Equip_Addon2");


                // ShotEmpty is played on the single shotgun's shooting animation.
                PlayerDetails.Shotgun_Shoot.Play("ShotEmpty");
            }
        }
        else if (PlayerDetails.ActiveGun == 0)
        {
            if (PlayerDetails.Glock_Active)
            {
                string giveme = "";
                PlayerDetails.PistolGunTimer = -1.0f;
                PlayerDetails.ActiveGun = 0;
                if (!PlayerDetails.myAmmo.active)
                {
                    PlayerDetails.myAmmo.active = true;
                }
                PlayerDetails.pickingWtime = 0.0f;
                // The Glock and Beretta share the pistol counters; the Magnum branch below shows
                // the magnum counters instead.
                giveme = PlayerDetails.Pistol_Current_Clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", giveme);
                giveme = PlayerDetails.Pistol_Total_Ammo.ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", giveme);

                PlayerDetails._Pistol.active = true;
                PlayerDetails.pistol_icon.active = true;

                // The Glock plays ShotEmpty, while the Beretta and Magnum cross-fade to Idle over
                // 0.3 seconds.
                PlayerDetails.Pistolgun_Shoot.Play("ShotEmpty");
            }
            else if (PlayerDetails.Beretta_Active)
            {
                string giveme = "";
                PlayerDetails.PistolGunTimer = -1.0f;
                PlayerDetails.ActiveGun = 0;
                if (!PlayerDetails.myAmmo.active)
                {
                    PlayerDetails.myAmmo.active = true;
                }
                PlayerDetails.pickingWtime = 0.0f;
                giveme = PlayerDetails.Pistol_Current_Clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", giveme);
                giveme = PlayerDetails.Pistol_Total_Ammo.ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", giveme);

                PlayerDetails._Beretta.active = true;
                PlayerDetails._Beretta_Animation.CrossFade("Idle", 0.3f);
            }
            else if (PlayerDetails.Magnum_Active)
            {
                string giveme = "";
                PlayerDetails.PistolGunTimer = -1.0f;
                PlayerDetails.ActiveGun = 0;
                if (!PlayerDetails.myAmmo.active)
                {
                    PlayerDetails.myAmmo.active = true;
                }
                PlayerDetails.pickingWtime = 0.0f;
                giveme = PlayerDetails.magnum_current_clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", giveme);
                giveme = PlayerDetails.magnum_total_clip.ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", giveme);

                PlayerDetails._Magnum.active = true;
                PlayerDetails.pistol_Magnum.active = true;
                PlayerDetails._Magnum_Animation.CrossFade("Idle", 0.3f);
            }
        }
        else if (PlayerDetails.ActiveGun == 2)
        {
            // A rifle is equipped only when MachineGunP is set as well as that rifle's own flag.
            if (PlayerDetails.MachineGunP)
            {
                if (PlayerDetails.Scar_Active)
                {
                    string giveme = "";
                    // The Scar and HK416 set weapon556 and show the MachineGun counters. The AK15
                    // sets weapon772 and shows the 762 counters.
                    PlayerDetails.weapon556 = true;
                    PlayerDetails.weapon772 = false;
                    PlayerDetails._Machinegun.active = true;
                    PlayerDetails.MachineGunTimer = -1.8f;
                    PlayerDetails.ActiveGun = 2;
                    if (!PlayerDetails.myAmmo.active)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }
                    PlayerDetails.pickingWtime = 0.0f;
                    giveme = PlayerDetails.MachineGun_Current_Clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", giveme);
                    giveme = PlayerDetails.MachineGun_Total_Ammo.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", giveme);

                    PlayerDetails.smg_icon.active = true;

                    // The Scar plays its idle clip on newPistol_Idle; the HK416 and AK15 use their
                    // own animation fields.
                    PlayerDetails.newPistol_Idle.Play("RifleAimBasicIdle");
                }
                else if (PlayerDetails.HK416_Active)
                {
                    string giveme = "";
                    PlayerDetails.weapon556 = true;
                    PlayerDetails.weapon772 = false;

                    // Each rifle switches on its own model object and icon, and sets
                    // MachineGunTimer to the same value.
                    PlayerDetails._Machinegun_HK416.active = true;
                    PlayerDetails.MachineGunTimer = -1.8f;
                    PlayerDetails.ActiveGun = 2;
                    if (!PlayerDetails.myAmmo.active)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }
                    PlayerDetails.pickingWtime = 0.0f;
                    giveme = PlayerDetails.MachineGun_Current_Clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", giveme);
                    giveme = PlayerDetails.MachineGun_Total_Ammo.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", giveme);

                    PlayerDetails.hk416_icon.active = true;
                    PlayerDetails.HK416_Animation.Play("RifleAimBasicIdle");
                }
                else if (PlayerDetails.AK15_Active)
                {
                    string giveme = "";
                    PlayerDetails.weapon556 = false;
                    PlayerDetails.weapon772 = true;

                    PlayerDetails._Machinegun_AK12.active = true;
                    PlayerDetails.MachineGunTimer = -1.8f;
                    PlayerDetails.ActiveGun = 2;
                    if (!PlayerDetails.myAmmo.active)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }
                    PlayerDetails.pickingWtime = 0.0f;
                    giveme = PlayerDetails.MachineGun_Current_Clip_762.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", giveme);
                    giveme = PlayerDetails.MachineGun_Total_Ammo_762.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", giveme);

                    PlayerDetails.ak15_icon.active = true;
                    PlayerDetails.AK12_Animation.Play("RifleAimBasicIdle");
                }
            }
           
        }
        else if (PlayerDetails.ActiveGun == 4) //SMG
        {
            // An SMG is equipped only when SmallSMG is set as well as its own flag, and all three
            // SMGs show the smg9 counters.
            if (PlayerDetails.SmallSMG)
            {
                if (PlayerDetails.Uzi_Active)
                {
                    string giveme = "";
                    PlayerDetails.ActiveGun = 4;
                    PlayerDetails.smallSMGGunTimer = -1.0f;
                    if (!PlayerDetails.myAmmo.active)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }
                    PlayerDetails.pickingWtime = 0.0f;
                    giveme = PlayerDetails.smg9_current_clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", giveme);
                    giveme = PlayerDetails.smg9_total_clip.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", giveme);

                    PlayerDetails.Uzi_icon.active = true;

                    PlayerDetails._Uzi.active = true;
                    // The Uzi queues its idle cross-fade behind any clip already playing, while
                    // the MP5 and MP9 start their cross-fade at once.
                    PlayerDetails._Uzi_Animation.CrossFadeQueued("Idle", 0.3f);
                }
                else if (PlayerDetails.MP5_Active)
                {
                    string giveme = "";
                    PlayerDetails.ActiveGun = 4;
                    PlayerDetails.smallSMGGunTimer = -1.0f;
                    if (!PlayerDetails.myAmmo.active)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }
                    PlayerDetails.pickingWtime = 0.0f;
                    giveme = PlayerDetails.smg9_current_clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", giveme);
                    giveme = PlayerDetails.smg9_total_clip.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", giveme);

                    PlayerDetails.MP15_icon.active = true;

                    PlayerDetails._Mp5.active = true;
                    PlayerDetails._Mp5_Animation.CrossFade("Idle", 0.3f);
                  
                }
                else if (PlayerDetails.MP9_Active)
                {
                    string giveme = "";
                    PlayerDetails.ActiveGun = 4;
                    PlayerDetails.smallSMGGunTimer = -1.0f;
                    if (!PlayerDetails.myAmmo.active)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }
                    PlayerDetails.pickingWtime = 0.0f;
                    giveme = PlayerDetails.smg9_current_clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", giveme);
                    giveme = PlayerDetails.smg9_total_clip.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", giveme);

                    PlayerDetails.MP9_icon.active = true;

                    PlayerDetails._Mp9.active = true;
                    PlayerDetails._Mp9_Animation.CrossFade("Idle", 0.3f);
                  
                }
            }
        }
    }

   
    /// <summary>
    /// Restores the world after LoadData. Lights, barrels, monitors and pipes are restored while
    /// the culling object has every light enabled. Culling then resumes, and cement, glass, wood,
    /// tables and pickups follow, with lockers restored from inside LoadPickups. The loaders
    /// receive id but only pass it on; which file each reads depends on Load_Custom_Level and
    /// Load_Custom_Slot.
    /// </summary>
    public void LoadLevelData(int id)
    {
        // All lights are enabled first, because the tag and type searches in the next four loaders
        // only see active objects.
        myCulling_lv1.SendMessage("EnableAll_Lights");
        LoadLights(id);
        LoadBarrelsExplode(id);
        LoadMonitors(id);
        LoadPipes(id);
        myCulling_lv1.SendMessage("EnableCulling");
        LoadCE_Break(id);
        LoadGlass(id);
        LoadWood(id);
        LoadWoodenTables(id);

        // Pickups are rebuilt before lockers, because LoadLockers, called at the end of
        // LoadPickups, binds each locker to a re-created pickup by its SaveID.
        LoadPickups(id);

        // The AI groups are chosen from currentFloor and currentSaveID, not from id.
        LoadAI(currentFloor, currentSaveID);



        LoadGameLogic(id);
        UnityEngine.Debug.Log("Loading LEVEL 1 ******************************");

        // For save IDs 12 and up, both soldier folders are switched on again and each squad
        // receives Kill_from_Save, after LoadAI has already placed its members.
        if (currentSaveID >= 12)
        {
            AI0_Folder.active = true;
            AI1_Folder.active = true;

            AI0_Squad.SendMessage("Kill_from_Save");
            AI1_Squad.SendMessage("Kill_from_Save");
        }
    }

    /// <summary>
    /// Waits two seconds of scaled game time, then switches off ZombieGroup1 and both larva
    /// managers, which LoadAI or the branch may have just switched on. It runs as a coroutine of
    /// this component, so deactivating this object before then cancels it.
    /// </summary>
    private System.Collections.IEnumerator LateShutdowns()
    {
        yield return new UnityEngine.WaitForSeconds(2.0f);
      
        ZombieGroup1.active = false;
        LarvaManager1.active = false;
        LarvaManager2.active = false;     
    }

    /// <summary>
    /// Loads from a numbered save folder: slot -10 reads Ivanov_15, 10 reads Ivanov_16, 11 reads
    /// Ivanov_17 and 13 reads Ivanov_18. It sets Load_Custom_Level and Load_Custom_Slot so the
    /// world loaders read the same folder, runs the branch for the slot, loads weapons, equips and
    /// fades in. For slots 9, 12, 14 and 15 no record file is read here, so LoadData works on
    /// whatever mySave already holds.
    /// </summary>
    public void QuickLoad_ID_from_SaveSlot(int idSlot)
    {
        int _currentSaveID = 0;
        UnityEngine.Debug.Log("/////////////////////////////////////////LOAD ID///////////////////////////////////////////////");
        UnityEngine.Debug.Log(_currentSaveID);
        UnityEngine.Debug.Log("/////////////////////////////////////////LOAD ID///////////////////////////////////////////////");
    
        // The controller is disabled while the player is moved, because an enabled
        // CharacterController can override direct writes to transform.position. It is switched
        // back on near the end of this method.
        UnityEngine.CharacterController fpsPlayerCollider = fpsPlayer.GetComponent<UnityEngine.CharacterController>();
        fpsPlayerCollider.enabled = false;
        currentSaveID = _currentSaveID;
        Load_Custom_Level = true;
        Load_Custom_Slot = idSlot;
        // Pickups are restored unless the slot is -10, which turns this off so that LoadPickups
        // keeps the scene's own pickups.
        canPickup = true;
        if (idSlot == -10)
        {
            // The key must match the one QuickSaveN writes. Slot -10 reads folder 15, and slots
            // 10, 11 and 13 read 16, 17 and 18.
            mySave = ES3.Load<int[]>("BENEATH",   "MySaves/Ivanov/Ivanov_15/save.txt");
            canPickup = false;
        }
        if (idSlot == 10)
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Ivanov/Ivanov_16/save.txt");
        if (idSlot == 11)
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Ivanov/Ivanov_17/save.txt");
        if (idSlot == 13)
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Ivanov/Ivanov_18/save.txt");


        // From here on the slot number serves as the save ID, and level and floor are fixed at 3
        // and 1 before the branch runs.
        _currentSaveID = idSlot;
        currentLevel = 3;
        currentFloor = 1;
        //level 1 onwards
        currentSaveID = idSlot;

        // Slot -10 loads as save ID 9 but, unlike the ID 9 branch, neither moves the player nor
        // calls LoadLevelData. It only restores the player record, the flash drive and the
        // objectives.
        if (_currentSaveID == -10) //Dev Ivanov 15
        {
            _currentSaveID = 9;
            currentSaveID = 9;
            LEVEL1.active = true;
            myCulling_lv1.active = true;
            myCulling_lv1_TRIGGERS.active = true;
            myLevel1PickupFolder.active = true;

            LoadData();

            currentFloor = 1;
            myPlayer.SendMessage("Pickup_FlashDrive_fromSave");
            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 1);
            ObjectiveController.SendMessage("showObjective", 8);

        }
        else if (_currentSaveID == 9) // DEV IVANOV 16
        {

            // Save ID 9: stops the elevator sound, restores the player record, teleports to the
            // elevator position, restores the world and shows the static elevator.
            _elevatorStart.Stop();
            LEVEL1.active = true;
            myCulling_lv1.active = true;
            myCulling_lv1_TRIGGERS.active = true;
            myLevel1PickupFolder.active = true;

            LoadData();

            // The rig is told Stop_toFollow before the position jumps, and Resume_toFollow once
            // the world has been restored.
            fpsPlayer.SendMessage("Stop_toFollow");
            UnityEngine.Vector3 thePos;
            thePos.x = 128.969f;
            thePos.y = -11.901f;
            thePos.z = -95.44f;
            fpsPlayer.transform.position = thePos;
            UnityEngine.Vector3 theRot;
            theRot.x = 0.0f;
            // Euler angles wrap every 360 degrees, so -1530.541 gives the same heading as 269.459
            // (-1530.541 + 5 × 360).
            theRot.y = -1530.541f;
            theRot.z = 0.0f;
            fpsPlayer.transform.eulerAngles = theRot;

            currentFloor = 1;
            // LoadLevelData runs after LoadData and after the teleport. Load_Custom_Level is
            // already true, so it reads the folder chosen by Load_Custom_Slot.
            LoadLevelData(1);
            ElevatorAnimated.active = false;
            ElevatorStatic.active = true;

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
            myPlayer.SendMessage("Pickup_FlashDrive_fromSave");
            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 1);
            ObjectiveController.SendMessage("showObjective", 8);
        }
        else if (_currentSaveID == 10)//LEVEL1 AREA2 -IVANOV_17
        {
            // Save ID 10 starts by switching off the start trigger and the beginning elevator
            // object. The stinger, the custom event and the sanity object are also switched off
            // later in this branch.
            onStartTrigger.active = false;
            OnBeginElevator.active = false;


            _elevatorStart.Stop();
            LEVEL1.active = true;
            myCulling_lv1.active = true;
            myCulling_lv1_TRIGGERS.active = true;
            myLevel1PickupFolder.active = true;

            _Stinger2.active = false;

            LoadData();

            fpsPlayer.SendMessage("Stop_toFollow");
            UnityEngine.Vector3 thePos;

            thePos.x = 104.292f;
            thePos.y = -11.9538f;
            thePos.z = -97.52029f;
            fpsPlayer.transform.position = thePos;
            UnityEngine.Vector3 theRot;
            theRot.x = 0.0f;
            theRot.y = -1553.341f;
            theRot.z = 0.0f;
            fpsPlayer.transform.eulerAngles = theRot;


            currentFloor = 1;

            // Portals 2, 4 and 5 are switched on before the world is restored.
            Portal2.active = true;
            Portal4.active = true;
            Portal5.active = true;

            LoadLevelData(1);
            _CustomEvent.active = false;
            // After the world is restored, the hand scanner opens from the load and the lever is
            // set from the save. The elevator then swaps to its static version and LarvaManager1
            // is switched on.
            _handScanner.SendMessage("fromLoadOpen");
            aAlavanca.SendMessage("fromSave");

            ElevatorAnimated.active = false;
            ElevatorStatic.active = true;
            LarvaManager1.active = true;
            onSanity.active = false;

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            myPlayer.SendMessage("Pickup_FlashDrive_fromSave");

            // Objective checking on the hand scanner is turned off, then waypoint 2 and objective
            // 8 are shown.
            _handScanner.SendMessage("NoObjectiveChecking");
            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 2);
            ObjectiveController.SendMessage("showObjective", 8);
        }
        else if (_currentSaveID == 11)//LEVEL1 AREA2 -IVANOV_17
        {
            // Save ID 11 repeats the ID 10 setup and also resolves both battery sockets and the
            // second hand scanner.
            onStartTrigger.active = false;
            OnBeginElevator.active = false;


            _elevatorStart.Stop();
            LEVEL1.active = true;
            myCulling_lv1.active = true;
            myCulling_lv1_TRIGGERS.active = true;
            myLevel1PickupFolder.active = true;

            _Stinger2.active = false;

            LoadData();

            fpsPlayer.SendMessage("Stop_toFollow");
            UnityEngine.Vector3 thePos;

            thePos.x = 50.06f;
            thePos.y = -15.05f;
            thePos.z = -95.27f;
            fpsPlayer.transform.position = thePos;
            UnityEngine.Vector3 theRot;
            theRot.x = 0.0f;
            theRot.y = -1532.0f;
            theRot.z = 0.0f;
            fpsPlayer.transform.eulerAngles = theRot;

            currentFloor = 1;

            Portal2.active = true;
            Portal4.active = true;
            Portal5.active = true;

            LoadLevelData(1);

            _handScanner.SendMessage("fromLoadOpen");
            aAlavanca.SendMessage("fromSave");

            ElevatorAnimated.active = false;
            ElevatorStatic.active = true;
            LarvaManager1.active = true;
            _bateria1.active = false;
            _bateria2.active = false;
            _handScanner7.SendMessage("fromLoadOpen");

            // Each battery socket is shown as finished: place and anim objects hidden, remove and
            // takeout objects shown, red light off and green light on.
            Bateria5_Place.active = false;
            Bateria5_Anim.active = false;
            Bateria5_Remove.active = true;

            Bateria5_takeout2.active = true;
            Bateria5_Red.active = false;
            Bateria5_Green.active = true;

            Bateria6_Place.active = false;
            Bateria6_Anim.active = false;
            Bateria6_Remove.active = true;

            Bateria6_takeout2.active = true;
            Bateria6_Red.active = false;
            Bateria6_Green.active = true;

            _CustomEvent.active = false;

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
            // LateShutdowns switches ZombieGroup1 and both larva managers off two seconds after
            // this load.
            StartCoroutine(LateShutdowns());

            onSanity.active = false;
            myPlayer.SendMessage("Pickup_FlashDrive_fromSave");

            _handScanner.SendMessage("NoObjectiveChecking");
            _handScanner7.SendMessage("NoObjectiveChecking");
            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 3);
            ObjectiveController.SendMessage("showObjective", 8);
        }
        else if (_currentSaveID == 12)//LEVEL1 AREA3 -IVANOV_17
        {
            // Save ID 12 adds the falling metal swap, the Portal19 lights and the opened vent to
            // the ID 11 setup.
            onStartTrigger.active = false;
            OnBeginElevator.active = false;


            _elevatorStart.Stop();
            LEVEL1.active = true;
            myCulling_lv1.active = true;
            myCulling_lv1_TRIGGERS.active = true;
            myLevel1PickupFolder.active = true;
            _Stinger2.active = false;

            LoadData();

            fpsPlayer.SendMessage("Stop_toFollow");
            UnityEngine.Vector3 thePos;

            thePos.x = 30.12871f;
            thePos.y = -12.17972f;
            thePos.z = -148.6249f;
            fpsPlayer.transform.position = thePos;
            UnityEngine.Vector3 theRot;
            theRot.x = 0.0f;
            theRot.y = -1664.0f;
            theRot.z = 0.0f;
            fpsPlayer.transform.eulerAngles = theRot;

            currentFloor = 1;
            // In this branch the metal swap happens before LoadLevelData; in the ID 13 branch it
            // happens afterwards.
            FallingMetalP.active = false;
            fakeFallingMetal.active = true;

            Portal2.active = true;
            Portal4.active = true;
            Portal5.active = true;

            LoadLevelData(1);

            _handScanner.SendMessage("fromLoadOpen");
            aAlavanca.SendMessage("fromSave");

            ElevatorAnimated.active = false;
            ElevatorStatic.active = true;
            LarvaManager1.active = true;
            _bateria1.active = false;
            _bateria2.active = false;
            _handScanner7.SendMessage("fromLoadOpen");

            Bateria5_Place.active = false;
            Bateria5_Anim.active = false;
            Bateria5_Remove.active = true;

            Bateria5_takeout2.active = true;
            Bateria5_Red.active = false;
            Bateria5_Green.active = true;

            Bateria6_Place.active = false;
            Bateria6_Anim.active = false;
            Bateria6_Remove.active = true;

            Bateria6_takeout2.active = true;
            Bateria6_Red.active = false;
            Bateria6_Green.active = true;

            Portal19_Lights.active = true;

            // The vent is activated before it receives fromSave, then its trigger and collision
            // objects are switched off.
            theVent.active = true;
            theVent.SendMessage("fromSave");
            theVent_onTrigger.active = false;
            theVent_onCollision.active = false;

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
            StartCoroutine(LateShutdowns());
          
            _CustomEvent.active = false;

            myPlayer.SendMessage("Pickup_FlashDrive_fromSave");
            _Stinger2.active = false;
            onSanity.active = false;
            // The document and both scanners stop objective checking, then waypoint 4 and
            // objective 9 are shown.
            theDocumentR.SendMessage("NoObjectiveChecking");
            _handScanner.SendMessage("NoObjectiveChecking");
            _handScanner7.SendMessage("NoObjectiveChecking");
            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 4);
            ObjectiveController.SendMessage("showObjective", 9);
        }
        //IVAN LEVEL1 - D
        else if (_currentSaveID == 13)
        {
            // Save ID 13 adds the Button_2 door unlock and switches off pipe2_onAnimationEvent, on
            // top of the ID 12 setup.
            onStartTrigger.active = false;
            OnBeginElevator.active = false;


            _elevatorStart.Stop();
            LEVEL1.active = true;
            myCulling_lv1.active = true;
            myCulling_lv1_TRIGGERS.active = true;
            myLevel1PickupFolder.active = true;
            _Stinger2.active = false;

            LoadData();

            fpsPlayer.SendMessage("Stop_toFollow");
            UnityEngine.Vector3 thePos;

            thePos.x = 26.521f;
            thePos.y = -15.05f;
            thePos.z = -87.66f;
            fpsPlayer.transform.position = thePos;
            UnityEngine.Vector3 theRot;
            theRot.x = 0.0f;
            theRot.y = -1484f;
            theRot.z = 0.0f;
            fpsPlayer.transform.eulerAngles = theRot;


            currentFloor = 1;

            Portal2.active = true;
            Portal4.active = true;
            Portal5.active = true;

            LoadLevelData(1);

            FallingMetalP.active = false;
            fakeFallingMetal.active = true;

            _handScanner.SendMessage("fromLoadOpen");
            aAlavanca.SendMessage("fromSave");

            ElevatorAnimated.active = false;
            ElevatorStatic.active = true;
            LarvaManager1.active = true;
            _bateria1.active = false;
            _bateria2.active = false;
            _handScanner7.SendMessage("fromLoadOpen");

            Bateria5_Place.active = false;
            Bateria5_Anim.active = false;
            Bateria5_Remove.active = true;

            Bateria5_takeout2.active = true;
            Bateria5_Red.active = false;
            Bateria5_Green.active = true;

            Bateria6_Place.active = false;
            Bateria6_Anim.active = false;
            Bateria6_Remove.active = true;

            Bateria6_takeout2.active = true;
            Bateria6_Red.active = false;
            Bateria6_Green.active = true;

            Portal19_Lights.active = true;

            theVent.active = true;
            theVent.SendMessage("fromSave");
            theVent_onTrigger.active = false;
            theVent_onCollision.active = false;

            Button_2.SendMessage("Unlock_Door");
            pipe2_onAnimationEvent.active = false;
            _CustomEvent.active = false;

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
            StartCoroutine(LateShutdowns());

            myPlayer.SendMessage("Pickup_FlashDrive_fromSave");

            onSanity.active = false;
            theDocumentR.SendMessage("NoObjectiveChecking");
            _handScanner.SendMessage("NoObjectiveChecking");
            _handScanner7.SendMessage("NoObjectiveChecking");
            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 5);
            ObjectiveController.SendMessage("showObjective", 10);
        }
        //IVAN LEVEL2 - A
        else if (_currentSaveID == 14)
        {
            // Save ID 14 teleports to a different spot, switches LarvaManager3 on and hides both
            // tip windows, on top of the ID 13 setup.
            onStartTrigger.active = false;
            OnBeginElevator.active = false;


            _elevatorStart.Stop();
            LEVEL1.active = true;
            myCulling_lv1.active = true;
            myCulling_lv1_TRIGGERS.active = true;
            myLevel1PickupFolder.active = true;
            _Stinger2.active = false;

            LoadData();

            fpsPlayer.SendMessage("Stop_toFollow");
            UnityEngine.Vector3 thePos;

            thePos.x = -137.214f;
            thePos.y = -15.418f;
            thePos.z = -122.871f;
            fpsPlayer.transform.position = thePos;
            UnityEngine.Vector3 theRot;
            theRot.x = 0.0f;
            theRot.y = -1530.54f;
            theRot.z = 0.0f;
            fpsPlayer.transform.eulerAngles = theRot;

            currentFloor = 1;
            FallingMetalP.active = false;
            fakeFallingMetal.active = true;

            Portal2.active = true;
            Portal4.active = true;
            Portal5.active = true;

            LoadLevelData(1);

            _handScanner.SendMessage("fromLoadOpen");
            aAlavanca.SendMessage("fromSave");

            ElevatorAnimated.active = false;
            ElevatorStatic.active = true;
            LarvaManager1.active = true;
            _bateria1.active = false;
            _bateria2.active = false;
            _handScanner7.SendMessage("fromLoadOpen");

            Bateria5_Place.active = false;
            Bateria5_Anim.active = false;
            Bateria5_Remove.active = true;

            Bateria5_takeout2.active = true;
            Bateria5_Red.active = false;
            Bateria5_Green.active = true;

            Bateria6_Place.active = false;
            Bateria6_Anim.active = false;
            Bateria6_Remove.active = true;

            Bateria6_takeout2.active = true;
            Bateria6_Red.active = false;
            Bateria6_Green.active = true;

            Portal19_Lights.active = true;

            theVent.active = true;
            theVent.SendMessage("fromSave");
            theVent_onTrigger.active = false;
            theVent_onCollision.active = false;

            Button_2.SendMessage("Unlock_Door");
            pipe2_onAnimationEvent.active = false;
            // LarvaManager3 is switched on in this branch; the ID 15 branch switches it and
            // EnableLarva3 off.
            LarvaManager3.active = true;

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
            StartCoroutine(LateShutdowns());

            myPlayer.SendMessage("Pickup_FlashDrive_fromSave");

            theDocumentR.SendMessage("NoObjectiveChecking");
            _handScanner.SendMessage("NoObjectiveChecking");
            _handScanner7.SendMessage("NoObjectiveChecking");

            _CustomEvent.active = false;
            windowOxygenTip.active = false;
            windowFlaretip.active = false;
            onSanity.active = false;
            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 6);
            ObjectiveController.SendMessage("showObjective", 11);
        }
        //IVAN LEVEL2 - B
        else if (_currentSaveID == 15)
        {
            // Save ID 15 also hides _Stinger3, switches both third-larva objects off, swaps in the
            // animated second elevator, and restores the USB key and two levers.
            onStartTrigger.active = false;
            OnBeginElevator.active = false;


            _elevatorStart.Stop();
            LEVEL1.active = true;
            myCulling_lv1.active = true;
            myCulling_lv1_TRIGGERS.active = true;
            myLevel1PickupFolder.active = true;
            _Stinger2.active = false;
            _Stinger3.active = false;

            LoadData();

            fpsPlayer.SendMessage("Stop_toFollow");
            UnityEngine.Vector3 thePos;

            thePos.x = 26.39443f;
            thePos.y = -14.94396f;
            thePos.z = -87.84565f;
            fpsPlayer.transform.position = thePos;
            UnityEngine.Vector3 theRot;
            theRot.x = 0.0f;
            theRot.y = -1652.34f;
            theRot.z = 0.0f;
            fpsPlayer.transform.eulerAngles = theRot;

            currentFloor = 1;
            FallingMetalP.active = false;
            fakeFallingMetal.active = true;

            Portal2.active = true;
            Portal4.active = true;
            Portal5.active = true;

            LoadLevelData(1);

            _handScanner.SendMessage("fromLoadOpen");
            aAlavanca.SendMessage("fromSave");

            ElevatorAnimated.active = false;
            ElevatorStatic.active = true;
            LarvaManager1.active = true;
            _bateria1.active = false;
            _bateria2.active = false;
            _handScanner7.SendMessage("fromLoadOpen");

            Bateria5_Place.active = false;
            Bateria5_Anim.active = false;
            Bateria5_Remove.active = true;

            Bateria5_takeout2.active = true;
            Bateria5_Red.active = false;
            Bateria5_Green.active = true;

            Bateria6_Place.active = false;
            Bateria6_Anim.active = false;
            Bateria6_Remove.active = true;

            Bateria6_takeout2.active = true;
            Bateria6_Red.active = false;
            Bateria6_Green.active = true;

            Portal19_Lights.active = true;

            theVent.active = true;
            theVent.SendMessage("fromSave");
            theVent_onTrigger.active = false;
            theVent_onCollision.active = false;

            Button_2.SendMessage("Unlock_Door");
            pipe2_onAnimationEvent.active = false;
            LarvaManager3.active = false;
            EnableLarva3.active = false;

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            // The second elevator pair is set the opposite way to the first pair: static off,
            // animated on.
            StaticElevatorx.active = false;
            AnimatedElevatorx.active = true;

            StartCoroutine(LateShutdowns());
            // The USB key event and levers 3 and 4 each receive fromSave, after LateShutdowns has
            // been started.
            usbKeyEvent.SendMessage("fromSave");
            Alavanca3.SendMessage("fromSave");
            Alavanca4.SendMessage("fromSave");

            _CustomEvent.active = false;

            theDocumentR.SendMessage("NoObjectiveChecking");
            _handScanner.SendMessage("NoObjectiveChecking");
            _handScanner7.SendMessage("NoObjectiveChecking");

            windowOxygenTip.active = false;
            windowFlaretip.active = false;
            onSanity.active = false;
            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 9);
            ObjectiveController.SendMessage("showObjective", 13);
        }
        // Workbench weapons are loaded from the same folder number the record came from. Slots 9,
        // 12, 14 and 15 send nothing, so the workbench keeps whatever data it already had.
        if (idSlot == -10)
            WorkBench_Save.SendMessage("LoadWeapons_Ivanov", 15);
        if (idSlot == 10)
            WorkBench_Save.SendMessage("LoadWeapons_Ivanov", 16);
        if (idSlot == 11)
            WorkBench_Save.SendMessage("LoadWeapons_Ivanov", 17);
        if (idSlot == 13) //Iv18 active
            WorkBench_Save.SendMessage("LoadWeapons_Ivanov", 18);
        // Equipping runs only after LoadData and the workbench load, since it reads ActiveGun and
        // the owned flags.
        LoadInventory();


        UnityEngine.Object.Destroy(UnityEngine.GameObject.Find("LoadGame_")); //removes prior levels gameplay logic pickup in memory from loading
        // One second later, QuickSave_AfterLoad writes the loaded state back to the MySave files.
        // The world savers also copy to the numbered folder when the save ID is 10, 11 or 13.
        StartCoroutine(QuickSave_AfterLoad());

        // The controller is switched back on after the teleport, and the overlay starts blending
        // out 0.8 seconds later.
        fpsPlayerCollider.enabled = true;
        StartCoroutine(FadeOutBlack());
    }
    /// <summary>
    /// Restores only the player record and weapons from MySave/save.txt, treating the save as ID 9.
    /// The level objects are switched on, but there is no teleport, no world restore and no
    /// pickup-folder activation.
    /// </summary>
    public void QuickLoad_ID_Inventory()
    {
        // The fixed ID 9 is the value a later QuickSaveN compares against.
        currentSaveID = 9;
        UnityEngine.CharacterController fpsPlayerCollider = fpsPlayer.GetComponent<UnityEngine.CharacterController>();
        fpsPlayerCollider.enabled = false;

        LEVEL1.active = true;
        myCulling_lv1.active = true;
        myCulling_lv1_TRIGGERS.active = true;
        mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
        LoadData();

        currentFloor = 1;
        myPlayer.SendMessage("Pickup_FlashDrive_fromSave");
        // Sends plain LoadWeapons with no folder number, before equipping.
        WorkBench_Save.SendMessage("LoadWeapons");
        LoadInventory();
        fpsPlayerCollider.enabled = true;
        StartCoroutine(FadeOutBlack());
    }
    /// <summary>
    /// Loads from the main MySave files. It follows the same ID table as
    /// QuickLoad_ID_from_SaveSlot, but each branch reads MySave/save.txt itself, Load_Custom_Level
    /// is left as it is, and workbench weapons come from plain LoadWeapons. An ID with no branch
    /// reads no file, so LoadInventory equips from whatever PlayerDetails already holds. Pickups
    /// are kept for IDs -10 and 9 and restored for 10 to 15.
    /// </summary>
    public void QuickLoad_ID(int id)
    {
        UnityEngine.Debug.Log("/////////////////////////////////////////LOAD ID///////////////////////////////////////////////");
        UnityEngine.Debug.Log(id);
        UnityEngine.Debug.Log("/////////////////////////////////////////LOAD ID///////////////////////////////////////////////");
        currentSaveID = id;
        UnityEngine.CharacterController fpsPlayerCollider = fpsPlayer.GetComponent<UnityEngine.CharacterController>();
        fpsPlayerCollider.enabled = false;
        // ID -10 restores the player record as ID 9, without a teleport or a world restore.
        if (id == -10) //Dev  autosave
        {
            canPickup = false;
            id = 9;
            currentSaveID = 9;
            LEVEL1.active = true;
            myCulling_lv1.active = true;
            myCulling_lv1_TRIGGERS.active = true;
            myLevel1PickupFolder.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
            LoadData();

            currentFloor = 1;
            myPlayer.SendMessage("Pickup_FlashDrive_fromSave");
            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 1);
            ObjectiveController.SendMessage("showObjective", 8);
        }
        else
        {
            // ID 9 teleports and restores the world, but unlike the slot loader's ID 9 branch it
            // leaves the elevator objects unchanged.
            if (id == 9) //id is 9 because levels folder are named -9 and stuff starts on level2
            {
                canPickup = false;
                _elevatorStart.Stop();
                LEVEL1.active = true;
                myCulling_lv1.active = true;
                myCulling_lv1_TRIGGERS.active = true;
                myLevel1PickupFolder.active = true;
                // The main record is read inside each branch, after the first scene switches and
                // before LoadData.
                mySave = ES3.Load<int[]>("BENEATH","MySave/save.txt");
                LoadData();
              
                fpsPlayer.SendMessage("Stop_toFollow");
                UnityEngine.Vector3 thePos;
                thePos.x = 128.969f;
                thePos.y = -11.901f;
                thePos.z = -95.44f;
                fpsPlayer.transform.position = thePos;
                UnityEngine.Vector3 theRot;
                theRot.x = 0.0f;
                theRot.y = -1530.541f;
                theRot.z = 0.0f;
                fpsPlayer.transform.eulerAngles = theRot;

                currentFloor = 1;
                LoadLevelData(1);
                fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
                myPlayer.SendMessage("Pickup_FlashDrive_fromSave");
                ObjectiveController.SendMessage("HideAllWayPoints");
                ObjectiveController.SendMessage("setWaypointID", 1);
                ObjectiveController.SendMessage("showObjective", 8);
            }
            else if (id == 10)//LEVEL1 AREA2 -IVANOV_16
            {
                // IDs 10 to 15 turn canPickup on so that LoadPickups rebuilds the saved pickups.
                canPickup = true;
                onStartTrigger.active = false;
                OnBeginElevator.active = false;
                _elevatorStart.Stop();
                LEVEL1.active = true;
                myCulling_lv1.active = true;
                myCulling_lv1_TRIGGERS.active = true;
                myLevel1PickupFolder.active = true;
                _Stinger2.active = false;
                mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
                LoadData();
                
                fpsPlayer.SendMessage("Stop_toFollow");
                UnityEngine.Vector3 thePos;
                thePos.x = 104.292f;
                thePos.y = -11.9538f;
                thePos.z = -97.52029f;
                fpsPlayer.transform.position = thePos;
                UnityEngine.Vector3 theRot;
                theRot.x = 0.0f;
                theRot.y = -1553.341f;
                theRot.z = 0.0f;
                fpsPlayer.transform.eulerAngles = theRot;


                currentFloor = 1;
                Portal2.active = true;
                Portal4.active = true;
                Portal5.active = true;
                LoadLevelData(1);
                _handScanner.SendMessage("fromLoadOpen");
                aAlavanca.SendMessage("fromSave");

                ElevatorAnimated.active = false;
                ElevatorStatic.active = true;
                LarvaManager1.active = true;


                fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
                
                myPlayer.SendMessage("Pickup_FlashDrive_fromSave");
                onSanity.active = false;
                _CustomEvent.active = false;
                _handScanner.SendMessage("NoObjectiveChecking");
                ObjectiveController.SendMessage("HideAllWayPoints");
                ObjectiveController.SendMessage("setWaypointID", 2);
                ObjectiveController.SendMessage("showObjective", 8);
            }
            else if (id == 11) //DEV Iv17
            {
                // ID 11 here also swaps the falling metal after LoadLevelData, which the slot
                // loader's ID 11 branch does not do.
                canPickup = true;
                onStartTrigger.active = false;
                OnBeginElevator.active = false;
                _elevatorStart.Stop();
                LEVEL1.active = true;
                myCulling_lv1.active = true;
                myCulling_lv1_TRIGGERS.active = true;
                myLevel1PickupFolder.active = true;
                _Stinger2.active = false;
                mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
                LoadData();

                fpsPlayer.SendMessage("Stop_toFollow");
                UnityEngine.Vector3 thePos;

                thePos.x = 50.06f;
                thePos.y = -15.05f;
                thePos.z = -95.27f;
                fpsPlayer.transform.position = thePos;
                UnityEngine.Vector3 theRot;
                theRot.x = 0.0f;
                theRot.y = -1532.0f;
                theRot.z = 0.0f;
                fpsPlayer.transform.eulerAngles = theRot;

                
                currentFloor = 1;
                Portal2.active = true;
                Portal4.active = true;
                Portal5.active = true;
                LoadLevelData(1);
                _handScanner.SendMessage("fromLoadOpen");
                aAlavanca.SendMessage("fromSave");

                ElevatorAnimated.active = false;
                ElevatorStatic.active = true;
                LarvaManager1.active = true;
                _bateria1.active = false;
                _bateria2.active = false;
                _handScanner7.SendMessage("fromLoadOpen");
                FallingMetalP.active = false;
                fakeFallingMetal.active = true;
                Bateria5_Place.active = false;
                Bateria5_Anim.active = false;
                Bateria5_Remove.active = true;

                Bateria5_takeout2.active = true;
                Bateria5_Red.active = false;
                Bateria5_Green.active = true;

                Bateria6_Place.active = false;
                Bateria6_Anim.active = false;
                Bateria6_Remove.active = true;

                Bateria6_takeout2.active = true;
                Bateria6_Red.active = false;
                Bateria6_Green.active = true;

                fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
                StartCoroutine(LateShutdowns());

                _CustomEvent.active = false;

                myPlayer.SendMessage("Pickup_FlashDrive_fromSave");
                onSanity.active = false;

                _handScanner.SendMessage("NoObjectiveChecking");
                _handScanner7.SendMessage("NoObjectiveChecking");

                ObjectiveController.SendMessage("HideAllWayPoints");
                ObjectiveController.SendMessage("setWaypointID", 3);
                ObjectiveController.SendMessage("showObjective", 8);
            }
            else if (id == 12) //DEV level1 area3 Iv18
            {
                canPickup = true;
                onStartTrigger.active = false;
                OnBeginElevator.active = false;
                _elevatorStart.Stop();
                LEVEL1.active = true;
                myCulling_lv1.active = true;
                myCulling_lv1_TRIGGERS.active = true;
                myLevel1PickupFolder.active = true;
                _Stinger2.active = false;
                mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
                LoadData();

                fpsPlayer.SendMessage("Stop_toFollow");
                UnityEngine.Vector3 thePos;

                thePos.x = 30.12871f;
                thePos.y = -12.17972f;
                thePos.z = -148.6249f;
                fpsPlayer.transform.position = thePos;
                UnityEngine.Vector3 theRot;
                theRot.x = 0.0f;
                theRot.y = -1664.0f;
                theRot.z = 0.0f;
                fpsPlayer.transform.eulerAngles = theRot;

               
                currentFloor = 1;
                Portal2.active = true;
                Portal4.active = true;
                Portal5.active = true;
                LoadLevelData(1);
                _handScanner.SendMessage("fromLoadOpen");
                aAlavanca.SendMessage("fromSave");

                ElevatorAnimated.active = false;
                ElevatorStatic.active = true;
                LarvaManager1.active = true;
                _bateria1.active = false;
                _bateria2.active = false;
                _handScanner7.SendMessage("fromLoadOpen");

                Bateria5_Place.active = false;
                Bateria5_Anim.active = false;
                Bateria5_Remove.active = true;

                Bateria5_takeout2.active = true;
                Bateria5_Red.active = false;
                Bateria5_Green.active = true;

                Bateria6_Place.active = false;
                Bateria6_Anim.active = false;
                Bateria6_Remove.active = true;

                Bateria6_takeout2.active = true;
                Bateria6_Red.active = false;
                Bateria6_Green.active = true;

                Portal19_Lights.active = true;

                theVent.active = true;
                theVent.SendMessage("fromSave");
                theVent_onTrigger.active = false;
                theVent_onCollision.active = false;
                // In this loader the metal swap for ID 12 comes after LoadLevelData, whereas the
                // slot loader does it before.
                FallingMetalP.active = false;
                fakeFallingMetal.active = true;

                fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
                StartCoroutine(LateShutdowns());
               
                _CustomEvent.active = false;
                myPlayer.SendMessage("Pickup_FlashDrive_fromSave");
                _Stinger2.active = false;
                onSanity.active = false;
                theDocumentR.SendMessage("NoObjectiveChecking");
                _handScanner.SendMessage("NoObjectiveChecking");
                _handScanner7.SendMessage("NoObjectiveChecking");
                ObjectiveController.SendMessage("HideAllWayPoints");
                ObjectiveController.SendMessage("setWaypointID", 4);
                ObjectiveController.SendMessage("showObjective", 9);
            }

            else if (id == 13) //DEV level1 area4 Iv19
            {
                // ID 13 adds the door unlock and switches off the pipe object, on top of the ID 12
                // setup, then shows waypoint 5 and objective 10.
                canPickup = true;
                onStartTrigger.active = false;
                OnBeginElevator.active = false;
                _elevatorStart.Stop();
                LEVEL1.active = true;
                myCulling_lv1.active = true;
                myCulling_lv1_TRIGGERS.active = true;
                myLevel1PickupFolder.active = true;
                _Stinger2.active = false;
                mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
                LoadData();

                fpsPlayer.SendMessage("Stop_toFollow");
                UnityEngine.Vector3 thePos;

                thePos.x = 26.521f;
                thePos.y = -15.05f;
                thePos.z = -87.66f;
                fpsPlayer.transform.position = thePos;
                UnityEngine.Vector3 theRot;
                theRot.x = 0.0f;
                theRot.y = -1484.0f;
                theRot.z = 0.0f;
                fpsPlayer.transform.eulerAngles = theRot;


                currentFloor = 1;
                Portal2.active = true;
                Portal4.active = true;
                Portal5.active = true;
                LoadLevelData(1);
                _handScanner.SendMessage("fromLoadOpen");
                aAlavanca.SendMessage("fromSave");

                ElevatorAnimated.active = false;
                ElevatorStatic.active = true;
                LarvaManager1.active = true;
                _bateria1.active = false;
                _bateria2.active = false;
                _handScanner7.SendMessage("fromLoadOpen");

                FallingMetalP.active = false;
                fakeFallingMetal.active = true;
                Bateria5_Place.active = false;
                Bateria5_Anim.active = false;
                Bateria5_Remove.active = true;

                Bateria5_takeout2.active = true;
                Bateria5_Red.active = false;
                Bateria5_Green.active = true;

                Bateria6_Place.active = false;
                Bateria6_Anim.active = false;
                Bateria6_Remove.active = true;

                Bateria6_takeout2.active = true;
                Bateria6_Red.active = false;
                Bateria6_Green.active = true;

                Portal19_Lights.active = true;

                theVent.active = true;
                theVent.SendMessage("fromSave");
                theVent_onTrigger.active = false;
                theVent_onCollision.active = false;

                Button_2.SendMessage("Unlock_Door");
                pipe2_onAnimationEvent.active = false;
                _CustomEvent.active = false;

                fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
                StartCoroutine(LateShutdowns());

                myPlayer.SendMessage("Pickup_FlashDrive_fromSave");
                onSanity.active = false;

                theDocumentR.SendMessage("NoObjectiveChecking");
                _handScanner.SendMessage("NoObjectiveChecking");
                _handScanner7.SendMessage("NoObjectiveChecking");

                ObjectiveController.SendMessage("HideAllWayPoints");
                ObjectiveController.SendMessage("setWaypointID", 5);
                ObjectiveController.SendMessage("showObjective", 10);
            }
            else if (id == 14) //DEV  Iv19
            {
                // ID 14 switches LarvaManager3 on and hides both tip windows, then shows waypoint
                // 6 and objective 11.
                canPickup = true;
                onStartTrigger.active = false;
                OnBeginElevator.active = false;
                _elevatorStart.Stop();
                LEVEL1.active = true;
                myCulling_lv1.active = true;
                myCulling_lv1_TRIGGERS.active = true;
                myLevel1PickupFolder.active = true;
                _Stinger2.active = false;
                mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
                LoadData();

                fpsPlayer.SendMessage("Stop_toFollow");
                UnityEngine.Vector3 thePos;
                thePos.x = -137.214f;
                thePos.y = -15.418f;
                thePos.z = -122.871f;
                fpsPlayer.transform.position = thePos;
                UnityEngine.Vector3 theRot;
                theRot.x = 0.0f;
                theRot.y = -1530.54f;
                theRot.z = 0.0f;
                fpsPlayer.transform.eulerAngles = theRot;


                currentFloor = 1;
                Portal2.active = true;
                Portal4.active = true;
                Portal5.active = true;
                LoadLevelData(1);

                _handScanner.SendMessage("fromLoadOpen");
                aAlavanca.SendMessage("fromSave");

                ElevatorAnimated.active = false;
                ElevatorStatic.active = true;
                LarvaManager1.active = true;
                _bateria1.active = false;
                _bateria2.active = false;
                _handScanner7.SendMessage("fromLoadOpen");

                FallingMetalP.active = false;
                fakeFallingMetal.active = true;
                Bateria5_Place.active = false;
                Bateria5_Anim.active = false;
                Bateria5_Remove.active = true;

                Bateria5_takeout2.active = true;
                Bateria5_Red.active = false;
                Bateria5_Green.active = true;

                Bateria6_Place.active = false;
                Bateria6_Anim.active = false;
                Bateria6_Remove.active = true;

                Bateria6_takeout2.active = true;
                Bateria6_Red.active = false;
                Bateria6_Green.active = true;

                Portal19_Lights.active = true;

                theVent.active = true;
                theVent.SendMessage("fromSave");
                theVent_onTrigger.active = false;
                theVent_onCollision.active = false;

                Button_2.SendMessage("Unlock_Door");
                pipe2_onAnimationEvent.active = false;
                onSanity.active = false;
                LarvaManager3.active = true;

                fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
                StartCoroutine(LateShutdowns());
                myPlayer.SendMessage("Pickup_FlashDrive_fromSave");

                windowOxygenTip.active = false;windowFlaretip.active = false;

                _CustomEvent.active = false;

                theDocumentR.SendMessage("NoObjectiveChecking");
                _handScanner.SendMessage("NoObjectiveChecking");
                _handScanner7.SendMessage("NoObjectiveChecking");
                ObjectiveController.SendMessage("HideAllWayPoints");
                ObjectiveController.SendMessage("setWaypointID", 6);
                ObjectiveController.SendMessage("showObjective", 11);
            }
            else if (id == 15) //DEV AREA1 level2
            {
                // ID 15 swaps the second elevator pair, switches the third-larva objects off and
                // restores the USB key and levers, then shows waypoint 9 and objective 13.
                canPickup = true;
                onStartTrigger.active = false;
                OnBeginElevator.active = false;
                _elevatorStart.Stop();
                LEVEL1.active = true;
                myCulling_lv1.active = true;
                myCulling_lv1_TRIGGERS.active = true;
                myLevel1PickupFolder.active = true;
                _Stinger2.active = false;
                _Stinger3.active = false;
                mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
                LoadData();

                fpsPlayer.SendMessage("Stop_toFollow");
                UnityEngine.Vector3 thePos;

                thePos.x = 26.39443f;
                thePos.y = -14.94396f;
                thePos.z = -87.84565f;
                fpsPlayer.transform.position = thePos;
                UnityEngine.Vector3 theRot;
                theRot.x = 0.0f;
                theRot.y = -1652.34f;
                theRot.z = 0.0f;
                fpsPlayer.transform.eulerAngles = theRot;

                currentFloor = 1;
                Portal2.active = true;
                Portal4.active = true;
                Portal5.active = true;
                LoadLevelData(1);
                _handScanner.SendMessage("fromLoadOpen");
                aAlavanca.SendMessage("fromSave");

                ElevatorAnimated.active = false;
                ElevatorStatic.active = true;
                LarvaManager1.active = true;
                _bateria1.active = false;
                _bateria2.active = false;
                _handScanner7.SendMessage("fromLoadOpen");

                FallingMetalP.active = false;
                fakeFallingMetal.active = true;
                Bateria5_Place.active = false;
                Bateria5_Anim.active = false;
                Bateria5_Remove.active = true;

                Bateria5_takeout2.active = true;
                Bateria5_Red.active = false;
                Bateria5_Green.active = true;

                Bateria6_Place.active = false;
                Bateria6_Anim.active = false;
                Bateria6_Remove.active = true;

                Bateria6_takeout2.active = true;
                Bateria6_Red.active = false;
                Bateria6_Green.active = true;

                Portal19_Lights.active = true;

                theVent.active = true;
                theVent.SendMessage("fromSave");
                theVent_onTrigger.active = false;
                theVent_onCollision.active = false;

                Button_2.SendMessage("Unlock_Door");
                pipe2_onAnimationEvent.active = false;
                LarvaManager3.active = false;
                EnableLarva3.active = false;

                fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

                StaticElevatorx.active = false;
                AnimatedElevatorx.active = true;

                StartCoroutine(LateShutdowns());
                usbKeyEvent.SendMessage("fromSave");
                Alavanca3.SendMessage("fromSave");
                Alavanca4.SendMessage("fromSave");

                theDocumentR.SendMessage("NoObjectiveChecking");
                _handScanner.SendMessage("NoObjectiveChecking");
                _handScanner7.SendMessage("NoObjectiveChecking");

                _CustomEvent.active = false;
                windowOxygenTip.active = false;
                windowFlaretip.active = false;
                onSanity.active = false;

                ObjectiveController.SendMessage("HideAllWayPoints");
                ObjectiveController.SendMessage("setWaypointID", 9);
                ObjectiveController.SendMessage("showObjective", 13);
            }
        }
        // The workbench load and equip run for every ID, including IDs that have no branch above.
        WorkBench_Save.SendMessage("LoadWeapons");
        LoadInventory();
        UnityEngine.Debug.Log("set under water false");
        fpsPlayerCollider.enabled = true;
        StartCoroutine(FadeOutBlack());
    }
    /// <summary>
    /// Waits 0.8 seconds, then tells the black overlay to BlendOut, so the first frames after a
    /// load stay covered.
    /// </summary>
    private System.Collections.IEnumerator FadeOutBlack()
    {
        yield return new UnityEngine.WaitForSeconds(0.8f);
        theBlack.SendMessage("BlendOut");
    }



    //***********************************SAVING LOGIC

    
    public void SaveWoodenTables(int id)
    {
        // Records breakable tables named rigidB that have lost a joint, three ints each: the ID,
        // then one flag per joint, 0 when that joint is null and 1 when it remains. For example,
        // table 42 with joint1 broken writes 42, 0, 1. Intact tables are not written, and the rest
        // of the array is padded, so the 300 ints hold 100 broken tables.
        BreakTable thisCrate;

        int currentDataSlot = 0;
        foreach (BreakTable o in UnityEngine.Object.FindObjectsOfType<BreakTable>())
        {

            thisCrate = o.GetComponent<BreakTable>();


            // Only tables whose object is named rigidB are checked; other BreakTable objects are
            // not recorded here.
            if (thisCrate.name == "rigidB")
            {
                //if either are null. then its broken.
                if (thisCrate.joint1 == null || thisCrate.joint2 == null)
                {
                    //save it
                    myWoodBreak[currentDataSlot] = thisCrate.ID;
                    currentDataSlot++;

                    // A 0 marks a joint that is already gone and a 1 a joint still attached.
                    // LoadWoodenTables breaks only the joints marked 0.
                    if (thisCrate.joint1 == null)
                    {
                        myWoodBreak[currentDataSlot] = 0;
                    }
                    else
                    {
                        myWoodBreak[currentDataSlot] = 1;
                    }

                    currentDataSlot++;

                    if (thisCrate.joint2 == null)
                    {
                        myWoodBreak[currentDataSlot] = 0;
                    }
                    else
                    {
                        myWoodBreak[currentDataSlot] = 1;
                    }

                    currentDataSlot++;
                }
            }
        }


        // Entries past the broken pieces found now are marked unused, so no piece matches them.
        for (int k = currentDataSlot; k < myWoodBreak.Length; k++)
        {
            myWoodBreak[k] = int.MinValue;
        }
        // The MySave file is written on every call, and the folder copy follows for IDs 10, 11 and
        // 13.
        ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, "MySave/IVA1_saveTB2.txt");

        string replaceName = "";

        if (currentSaveID == 10)
        {
            replaceName = "Ivanov_16";
        }
        if (currentSaveID == 11)
        {
            replaceName = "Ivanov_17";
        }
        if (currentSaveID == 13)
        {
            replaceName = "Ivanov_18";
        }

        // Any other save ID leaves replaceName empty and skips the copy.
        if (replaceName != "")
        {
            string path = this.Path_to_Save + replaceName;
            path = path + "/IVA1_saveTB2.txt";
            ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, path);
        }
    }
    /// <summary>
    /// Moves a soldier squad to the positions held in myAI. The caller passes 0, the index before
    /// the data: myAI[0] holds the soldier count, and the first soldier starts at index 1, matching
    /// SaveAI. Each non-null soldier uses six floats, position xyz then euler xyz, so soldier 1
    /// reads 1-6 and soldier 2 reads 7-12. A soldier that is null now but existed at save time
    /// shifts every later soldier onto the wrong values.
    /// </summary>
    public void LoadSoldiers(int _currentAI, SquadManager mySquad)
    {
        UnityEngine.Vector3 thePos;
        UnityEngine.Vector3 theRot;

        _currentAI++;
        if (mySquad.Soldier1 != null)
        {
            thePos.x = myAI[_currentAI];
            _currentAI++;
            thePos.y = myAI[_currentAI];
            _currentAI++;
            thePos.z = myAI[_currentAI];
            _currentAI++;
            theRot.x = myAI[_currentAI];
            _currentAI++;
            theRot.y = myAI[_currentAI];
            _currentAI++;
            theRot.z = myAI[_currentAI];
            _currentAI++;
            // The values are applied through tempSquad, which LoadAI has just set to mySquad's
            // component.
            tempSquad.Soldier1.transform.position = thePos;
            tempSquad.Soldier1.transform.eulerAngles = theRot;
        }

        if (mySquad.Soldier2 != null)
        {
            thePos.x = myAI[_currentAI];
            _currentAI++;
            thePos.y = myAI[_currentAI];
            _currentAI++;
            thePos.z = myAI[_currentAI];
            _currentAI++;
            theRot.x = myAI[_currentAI];
            _currentAI++;
            theRot.y = myAI[_currentAI];
            _currentAI++;
            theRot.z = myAI[_currentAI];
            _currentAI++;
            tempSquad.Soldier2.transform.position = thePos;
            tempSquad.Soldier2.transform.eulerAngles= theRot;
        }
        if (mySquad.Soldier3 != null)
        {
            thePos.x = myAI[_currentAI];
            _currentAI++;
            thePos.y = myAI[_currentAI];
            _currentAI++;
            thePos.z = myAI[_currentAI];
            _currentAI++;
            theRot.x = myAI[_currentAI];
            _currentAI++;
            theRot.y = myAI[_currentAI];
            _currentAI++;
            theRot.z = myAI[_currentAI];
            _currentAI++;
            tempSquad.Soldier3.transform.position = thePos;
            tempSquad.Soldier3.transform.eulerAngles= theRot;
        }
        if (mySquad.Soldier4 != null)
        {
            thePos.x = myAI[_currentAI];
            _currentAI++;
            thePos.y = myAI[_currentAI];
            _currentAI++;
            thePos.z = myAI[_currentAI];
            _currentAI++;
            theRot.x = myAI[_currentAI];
            _currentAI++;
            theRot.y = myAI[_currentAI];
            _currentAI++;
            theRot.z = myAI[_currentAI];
            _currentAI++;
            tempSquad.Soldier4.transform.position = thePos;
            tempSquad.Soldier4.transform.eulerAngles = theRot;
        }
        if (mySquad.Soldier5 != null)
        {
            thePos.x = myAI[_currentAI];
            _currentAI++;
            thePos.y = myAI[_currentAI];
            _currentAI++;
            thePos.z = myAI[_currentAI];
            _currentAI++;
            theRot.x = myAI[_currentAI];
            _currentAI++;
            theRot.y = myAI[_currentAI];
            _currentAI++;
            theRot.z = myAI[_currentAI];
            _currentAI++;
            tempSquad.Soldier5.transform.position = thePos;
            tempSquad.Soldier5.transform.eulerAngles = theRot;
        }
    }
    /// <summary>
    /// Restores enemy groups by save ID, cumulatively: zombie group 1 from 10; both larva groups
    /// and zombie groups 4 and 5 from 11; both soldier squads while currentSaveID is 12 or more.
    /// Each group whose file exists is switched on, its floats are read into the shared myAI buffer
    /// and its units placed. Zombie and larva groups then receive setState_fromSave. Files come
    /// from MySave unless Load_Custom_Level is set, in which case they come from
    /// MySaves/Ivanov/AI_Common.
    /// </summary>
    public void LoadAI(int _currentFloor, int _currentSaveID)
    {
        UnityEngine.Debug.Log("///////////////////////current AI level/////////////////////////////////");
        UnityEngine.Debug.Log(_currentSaveID);
        UnityEngine.Debug.Log(_currentFloor);

        UnityEngine.Debug.Log("///////////////////////current AI level/////////////////////////////////");

        // The tests use >=, so a later save ID also restores every group saved at earlier IDs.
        if (_currentSaveID >= 10)
        {
            if (!Load_Custom_Level)
            {
                if (ES3.FileExists("MySave/Iva1_ZGroupL1_G1.txt"))
                {
                    ZombieGroup1.active = true;
                    myAI = ES3.Load<float[]>("BENEATH_AI",   "MySave/Iva1_ZGroupL1_G1.txt");
                    if (myAI != null)
                    {
                        tempZombie = ZombieSquad1.GetComponent<ZombieManager>();
                        // LoadZombieL increments its index before reading, so passing -1 starts it
                        // at index 0, where SaveAI's first zombie overwrote the count.
                        LoadZombieL(-1, tempZombie);
                    }
                    // The group receives its state message whenever its file exists, even if the
                    // load returned null.
                    ZombieSquad1.SendMessage("setState_fromSave");
                }
            }
            else
            {
                // The slot loader reads the AI_Common copies, which SaveAI writes next to each
                // MySave file.
                if (ES3.FileExists("MySaves/Ivanov/AI_Common/Iva1_ZGroupL1_G1.txt"))
                {
                    ZombieGroup1.active = true;
                    myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Ivanov/AI_Common/Iva1_ZGroupL1_G1.txt");
                    if (myAI != null)
                    {
                        tempZombie = ZombieSquad1.GetComponent<ZombieManager>();
                        LoadZombieL(-1, tempZombie);
                    }
                    ZombieSquad1.SendMessage("setState_fromSave");
                }
            }
        }
        if (_currentSaveID >= 11)
        {
            //LARVA GROUP 1
            if (!Load_Custom_Level)
            {
                // Each larva and zombie group follows the same steps: check the file, switch the
                // group on, read into myAI, place the units through the temp field, then send
                // setState_fromSave.
                if (ES3.FileExists("MySave/Iva1_Larva_group1.txt"))
                {
                    LarvaManager1.active = true;
                    myAI = ES3.Load<float[]>("BENEATH_AI",   "MySave/Iva1_Larva_group1.txt");
                    if (myAI != null)
                    {
                        tempLarva = LarvaManager1.GetComponent<LarvaManager>();
                        LoadLarvaL(-1, tempLarva);
                    }
                    LarvaManager1.SendMessage("setState_fromSave");
                }
            }
            else
            {
                if (ES3.FileExists("MySaves/Ivanov/AI_Common/Iva1_Larva_group1.txt"))
                {
                    LarvaManager1.active = true;
                    myAI = ES3.Load<float[]>("BENEATH_AI","MySaves/Ivanov/AI_Common/Iva1_Larva_group1.txt");
                    if (myAI != null)
                    {
                        tempLarva = LarvaManager1.GetComponent<LarvaManager>();
                        LoadLarvaL(-1, tempLarva);
                    }
                    LarvaManager1.SendMessage("setState_fromSave");
                }
            }
            //LARVA GROUP2
            if (!Load_Custom_Level)
            {
                if (ES3.FileExists("MySave/Iva1_Larva_group2.txt"))
                {
                    LarvaManager2.active = true;
                    myAI = ES3.Load<float[]>("BENEATH_AI",   "MySave/Iva1_Larva_group2.txt");
                    if (myAI != null)
                    {
                        tempLarva = LarvaManager2.GetComponent<LarvaManager>();
                        LoadLarvaL(-1, tempLarva);
                    }
                    LarvaManager2.SendMessage("setState_fromSave");
                }
            }
            else
            {
                if (ES3.FileExists("MySaves/Ivanov/AI_Common/Iva1_Larva_group2.txt"))
                {
                    LarvaManager2.active = true;
                    myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Ivanov/AI_Common/Iva1_Larva_group2.txt");
                    if (myAI != null)
                    {
                        tempLarva = LarvaManager2.GetComponent<LarvaManager>();
                        LoadLarvaL(-1, tempLarva);
                    }
                    LarvaManager2.SendMessage("setState_fromSave");
                }
            }
            //ZOMBIE GROUP4
            if (!Load_Custom_Level)
            {
                if (ES3.FileExists("MySave/Iva1_ZGroupL1_G4.txt"))
                {
                    // Group 4 switches on its two subgroups together with the parent, before its
                    // units are placed.
                    ZombieGroup4.active = true;
                    Z4_Group1.active = true;
                    Z4_Group2.active = true;
                    myAI = ES3.Load<float[]>("BENEATH_AI",   "MySave/Iva1_ZGroupL1_G4.txt");
                    if (myAI != null)
                    {
                        tempZombie = ZombieGroup4.GetComponent<ZombieManager>();
                        LoadZombieL(-1, tempZombie);
                    }
                    ZombieGroup4.SendMessage("setState_fromSave");
                }
            }
            else
            {
                if (ES3.FileExists("MySaves/Ivanov/AI_Common/Iva1_ZGroupL1_G4.txt"))
                {
                    ZombieGroup4.active = true;
                    Z4_Group1.active = true;
                    Z4_Group2.active = true;
                    myAI = ES3.Load<float[]>("BENEATH_AI","MySaves/Ivanov/AI_Common/Iva1_ZGroupL1_G4.txt");
                    if (myAI != null)
                    {
                        tempZombie = ZombieGroup4.GetComponent<ZombieManager>();
                        LoadZombieL(-1, tempZombie);
                    }
                    ZombieGroup4.SendMessage("setState_fromSave");
                }
            }
            //ZOMBIE GROUP5
            if (!Load_Custom_Level)
            {
                if (ES3.FileExists("MySave/Iva1_ZGroupL1_G5.txt"))
                {
                    ZombieGroup5.active = true;
                    myAI = ES3.Load<float[]>("BENEATH_AI",   "MySave/Iva1_ZGroupL1_G5.txt");
                    if (myAI != null)
                    {
                        tempZombie = ZombieGroup5.GetComponent<ZombieManager>();
                        LoadZombieL(-1, tempZombie);
                    }
                    ZombieGroup5.SendMessage("setState_fromSave");
                }
            }
            else
            {
                if (ES3.FileExists("MySaves/Ivanov/AI_Common/Iva1_ZGroupL1_G5.txt"))
                {
                    ZombieGroup5.active = true;
                    myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Ivanov/AI_Common/Iva1_ZGroupL1_G5.txt");
                    if (myAI != null)
                    {
                        tempZombie = ZombieGroup5.GetComponent<ZombieManager>();
                        LoadZombieL(-1, tempZombie);
                    }
                    ZombieGroup5.SendMessage("setState_fromSave");
                }
            }

            //SOLDIER GROUP1 AND GROUP2
            if (currentSaveID >= 12)
            {
                // This threshold reads the field currentSaveID rather than the parameter.
                // LoadLevelData passes that same field, so the two agree on that path.
                AI0_Folder.active = true;
                AI1_Folder.active = true;

                if (!Load_Custom_Level)
                {
                    // Squad 1 reads AI1_IVA1_sq1 and squad 2 reads AI1_IVA2_sq1. Each read
                    // replaces myAI before its LoadSoldiers call.
                    if (ES3.FileExists("MySave/AI1_IVA1_sq1.txt"))
                    {
                        myAI = ES3.Load<float[]>("BENEATH_AI",   "MySave/AI1_IVA1_sq1.txt");
                        if (myAI != null)
                        {
                            tempSquad = AI0_Squad.GetComponent<SquadManager>();
                            // LoadSoldiers(0) begins at index 1, skipping the soldier count that
                            // SaveAI stored at 0.
                            LoadSoldiers(0, tempSquad);
                        }
                    }
                }
                else
                {
                    if (ES3.FileExists("MySaves/Ivanov/AI_Common/AI1_IVA1_sq1.txt"))
                    {
                        myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Ivanov/AI_Common/AI1_IVA1_sq1.txt");
                        if (myAI != null)
                        {
                            tempSquad = AI0_Squad.GetComponent<SquadManager>();
                            LoadSoldiers(0, tempSquad);
                        }
                    }
                }
                if (!Load_Custom_Level)
                {
                    if (ES3.FileExists("MySave/AI1_IVA2_sq1.txt"))
                    {
                        myAI = ES3.Load<float[]>("BENEATH_AI",   "MySave/AI1_IVA2_sq1.txt");
                        if (myAI != null)
                        {
                            tempSquad = AI1_Squad.GetComponent<SquadManager>();
                            LoadSoldiers(0, tempSquad);
                        }
                    }
                }
                else
                {
                    if (ES3.FileExists("MySaves/Ivanov/AI_Common/AI1_IVA2_sq1.txt"))
                    {
                        myAI = ES3.Load<float[]>("BENEATH_AI","MySaves/Ivanov/AI_Common/AI1_IVA2_sq1.txt");
                        if (myAI != null)
                        {
                            tempSquad = AI1_Squad.GetComponent<SquadManager>();
                            LoadSoldiers(0, tempSquad);
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Writes six floats per non-null soldier into myAI, starting at _currentAI: world position
    /// xyz, then euler xyz. SaveAI passes 1, so index 0 keeps the soldier count. Five soldiers fill
    /// indexes 1 to 30.
    /// </summary>
    public void SaveSoldiers(int _currentAI, SquadManager _mySquad)
    {
        if (_mySquad.Soldier1 != null)
        {
            myAI[_currentAI] = _mySquad.Soldier1.transform.position.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier1.transform.position.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier1.transform.position.z;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier1.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier1.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier1.transform.eulerAngles.z;
            _currentAI++;
        }
        if (_mySquad.Soldier2 != null)
        {
            myAI[_currentAI] = _mySquad.Soldier2.transform.position.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier2.transform.position.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier2.transform.position.z;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier2.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier2.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier2.transform.eulerAngles.z;
            _currentAI++;
        }
        if (_mySquad.Soldier3 != null)
        {
            myAI[_currentAI] = _mySquad.Soldier3.transform.position.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier3.transform.position.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier3.transform.position.z;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier3.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier3.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier3.transform.eulerAngles.z;
            _currentAI++;
        }
        if (_mySquad.Soldier4 != null)
        {
            myAI[_currentAI] = _mySquad.Soldier4.transform.position.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier4.transform.position.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier4.transform.position.z;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier4.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier4.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier4.transform.eulerAngles.z;
            _currentAI++;
        }
        if (_mySquad.Soldier5 != null)
        {
            myAI[_currentAI] = _mySquad.Soldier5.transform.position.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier5.transform.position.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier5.transform.position.z;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier5.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier5.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier5.transform.eulerAngles.z;
            _currentAI++;
        }
    }
    /// <summary>
    /// Saves enemy groups into myAI and writes each to MySave, and also to the AI_Common folder
    /// under Path_to_Save, since replaceName is fixed. Zombie group 1 is saved for IDs 10 and up,
    /// the larva groups and zombie groups 4 and 5 only at exactly 11, and the soldier squads only
    /// at exactly 12. LoadAI reads each group from those IDs onward, so later saves leave the files
    /// written at those points. The parameters are only logged; the tests read currentSaveID.
    /// </summary>
    public void SaveAI(int _currentFloor, int _currentSaveID)
    {
        int currentAI = 0;
        UnityEngine.Debug.Log("gravar aqui");
        UnityEngine.Debug.Log(_currentFloor);
        UnityEngine.Debug.Log(_currentSaveID);
        string replaceName = "";

        replaceName = "AI_Common";
        if (currentSaveID >= 10)
        {
            currentAI = 0;
            // Groups are switched on before they are read, and they stay on after the save.
            ZombieGroup1.active = true;
            tempZombie = ZombieSquad1.GetComponent<ZombieManager>();
            // The count goes to index 0, but SaveZombieL is also given 0, so the first zombie's x
            // value overwrites it. The loaders start at index 0 to match.
            myAI[currentAI] = tempZombie.numZombies;

            SaveZombieL(currentAI, tempZombie);
            // Each group writes the whole 200-float buffer, then writes the same buffer to its
            // AI_Common copy.
            ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/Iva1_ZGroupL1_G1.txt");

            if (replaceName != "")
            {
                // With the default prefix this gives
                // MySaves/Ivanov/AI_Common/Iva1_ZGroupL1_G1.txt, the path LoadAI reads when
                // Load_Custom_Level is set.
                string path = Path_to_Save + replaceName;
                path = path + "/Iva1_ZGroupL1_G1.txt";
                ES3.Save<float[]>("BENEATH_AI", myAI, path);
            }
        }

        if (currentSaveID == 11)
        {
            //LARVA GROUP1
            currentAI = 0;
            // Each group starts again at index 0 of the same buffer. Values past its last unit
            // remain from the previous group and go into the file too, but the loaders read only
            // as many units as are non-null.
            LarvaManager1.active = true;
            tempLarva = LarvaManager1.GetComponent<LarvaManager>();
            myAI[currentAI] = tempLarva.numLarvas;
            SaveLarvas(currentAI, tempLarva);
            ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/Iva1_Larva_group1.txt");
            if (replaceName != "")
            {
                string path = Path_to_Save+replaceName;
                path = path + "/Iva1_Larva_group1.txt";
                ES3.Save<float[]>("BENEATH_AI", myAI, path);
            }
            //LARVA GROUP2
            currentAI = 0;
            LarvaManager2.active = true;
            tempLarva = LarvaManager2.GetComponent<LarvaManager>();
            myAI[currentAI] = tempLarva.numLarvas;

            SaveLarvas(currentAI, tempLarva);
            ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/Iva1_Larva_group2.txt");

            if (replaceName != "")
            {
                string path = Path_to_Save + replaceName;
                path = path + "/Iva1_Larva_group2.txt";
                ES3.Save<float[]>("BENEATH_AI", myAI, path);
            }
            //ZOMBIE GROUP4
            currentAI = 0;
            ZombieGroup4.active = true;
            Z4_Group1.active = true;
            Z4_Group2.active = true;
            tempZombie = ZombieGroup4.GetComponent<ZombieManager>();
            myAI[currentAI] = tempZombie.numZombies;

            SaveZombieL(currentAI, tempZombie);
            ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/Iva1_ZGroupL1_G4.txt");

            if (replaceName != "")
            {
                string path = Path_to_Save + replaceName;
                path = path + "/Iva1_ZGroupL1_G4.txt";
                ES3.Save<float[]>("BENEATH_AI", myAI, path);
            }
            //ZOMBIE GROUP5
            currentAI = 0;
            ZombieGroup5.active = true;
            tempZombie = ZombieGroup5.GetComponent<ZombieManager>();
            myAI[currentAI] = tempZombie.numZombies;

            SaveZombieL(currentAI, tempZombie);
            ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/Iva1_ZGroupL1_G5.txt");

            if (replaceName != "")
            {
                string path = Path_to_Save + replaceName;
                path = path + "/Iva1_ZGroupL1_G5.txt";
                ES3.Save<float[]>("BENEATH_AI", myAI, path);
            }
        }
        //SOLDIER GROUP1 AND GROUP2
        if (currentSaveID == 12)
        {
            // Both soldier folders are switched on before their squads are read.
            AI0_Folder.active = true;
            AI1_Folder.active = true;

            currentAI = 0;
            tempSquad = AI0_Squad.GetComponent<SquadManager>();
            // The count written here stays at index 0, because currentAI is advanced to 1 before
            // SaveSoldiers writes.
            myAI[currentAI] = tempSquad.numSoldiers;
            currentAI++;
            SaveSoldiers(currentAI, tempSquad);
            ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/AI1_IVA1_sq1.txt");

            if (replaceName != "")
            {
                string path = Path_to_Save + replaceName;
                path = path + "/AI1_IVA1_sq1.txt";
                ES3.Save<float[]>("BENEATH_AI", myAI,path);
            }


            currentAI = 0;
            tempSquad = AI1_Squad.GetComponent<SquadManager>();
            myAI[currentAI] = tempSquad.numSoldiers;
            currentAI++;
            SaveSoldiers(currentAI, tempSquad);
            ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/AI1_IVA2_sq1.txt");

            if (replaceName != "")
            {
                string path = Path_to_Save+replaceName;
                path = path + "/AI1_IVA2_sq1.txt";
               
                ES3.Save<float[]>("BENEATH_AI", myAI,path);
            }
        }
    }
    /// <summary>
    /// Reads the table file from MySave or, when Load_Custom_Level is set, from the folder matching
    /// Load_Custom_Slot. For each BreakTable it looks for a record start (an index divisible by
    /// three) holding its ID. On a match the two following flags are read, and each 0 calls
    /// loadJoint1 or loadJoint2; for example, 42, 0, 1 calls only loadJoint1 on table 42. Starts up
    /// to 288 are checked, which covers 97 records.
    /// </summary>
    public void LoadWoodenTables(int id)
    {

        BreakTable thisTable;
        bool readyToLoad = false;
        if (!Load_Custom_Level)
        {
            if (ES3.FileExists("MySave/IVA1_saveTB2.txt"))
            {
                readyToLoad = true;
                myWoodBreak = ES3.Load<int[]>("BENEATH_Tables",   "MySave/IVA1_saveTB2.txt");
            }
        }
        else
        {
            // Slot 10 reads Ivanov_16, 11 reads Ivanov_17 and 13 reads Ivanov_18. Any other slot
            // reads nothing, and the tables stay as the scene built them.
            if (Load_Custom_Slot == 10)
            {
                if (ES3.FileExists("MySaves/Ivanov/Ivanov_16/IVA1_saveTB2.txt"))
                {
                    readyToLoad = true;
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables","MySaves/Ivanov/Ivanov_16/IVA1_saveTB2.txt");
                }
            }

            if (Load_Custom_Slot == 11)
            {
                if (ES3.FileExists("MySaves/Ivanov/Ivanov_17/IVA1_saveTB2.txt"))
                {
                    readyToLoad = true;
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Ivanov/Ivanov_17/IVA1_saveTB2.txt");
                }
            }
            if (Load_Custom_Slot == 13)
            {
                if (ES3.FileExists("MySaves/Ivanov/Ivanov_18/IVA1_saveTB2.txt"))
                {
                    readyToLoad = true;
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Ivanov/Ivanov_18/IVA1_saveTB2.txt");
                }
            }
        }

        if (readyToLoad)
        {
            foreach (BreakTable c in UnityEngine.Object.FindObjectsOfType<BreakTable>())
            {
                thisTable = c.GetComponent<BreakTable>();
                #region LagOutbreak
                for (int i = 0; i < 290; i++)
                {
                    // Flags sit at positions 3k + 1 and 3k + 2, so only record starts can be
                    // matched against a table ID.
                    if (i % 3 == 0 && myWoodBreak[i] == thisTable.ID)
                    {
                        i++;

                        if (myWoodBreak[i] == 0)
                        {
                            thisTable.loadJoint1();
                        }

                        i++;

                        if (myWoodBreak[i] == 0)
                        {
                            thisTable.loadJoint2();
                        }

                        // Setting i to 1000 leaves the loop after the first matching record.
                        i = 1000;
                    }
                }
                #endregion
            }


        }
    }
    /// <summary>
    /// Records every barrel found as a pair: its ID, then 1 when its object is named Exploded and 0
    /// otherwise. At most 150 barrels fit in the 300 ints. The MySave file is written, then copied
    /// for IDs 10, 11 and 13.
    /// </summary>
    public void SaveBarrelExplode(int id)
    {
        ExplosiveBarrel thisBarrel;

        int currentDataSlot = 0;
        foreach (ExplosiveBarrel o in UnityEngine.Object.FindObjectsOfType<ExplosiveBarrel>())
        {

            thisBarrel = o.GetComponent<ExplosiveBarrel>();

            //save it
            mySaveBarrelExplode[currentDataSlot] = thisBarrel.ID;
            currentDataSlot++;

            // The exploded state is read from the object's name.
            if (thisBarrel.name == "Exploded")
            {
                mySaveBarrelExplode[currentDataSlot] = 1;
            }
            else
            {
                mySaveBarrelExplode[currentDataSlot] = 0;
            }

            currentDataSlot++;
        }


        ES3.Save<int[]>("BENEATH_EBarrels", mySaveBarrelExplode, "MySave/IVA1_saveEB1.txt");

        string replaceName = "";

        if (currentSaveID == 10)
        {
            replaceName = "Ivanov_16";
        }
        if (currentSaveID == 11)
        {
            replaceName = "Ivanov_17";
        }
        if (currentSaveID == 13)
        {
            replaceName = "Ivanov_18";
        }

        if (replaceName != "")
        {
            // With save ID 11 this gives MySaves/Ivanov/Ivanov_17/IVA1_saveEB1.txt under the
            // default prefix, the file LoadBarrelsExplode reads for slot 11.
            string path = this.Path_to_Save + replaceName;
            path = path + "/IVA1_saveEB1.txt";
            ES3.Save<int[]>("BENEATH_EBarrels", mySaveBarrelExplode, path);
        }
    }
    /// <summary>
    /// Reads the barrel pairs from MySave or the slot folder. For each barrel it scans the even
    /// indexes below 290 for the barrel's ID, and a following 1 calls setExplode.
    /// </summary>
    public void LoadBarrelsExplode(int id)
    {

        ExplosiveBarrel thisBarrel;
        bool readyToLoad = false;
        if (!Load_Custom_Level)
        {
            if (ES3.FileExists("MySave/IVA1_saveEB1.txt"))
            {
                readyToLoad = true;
                mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels",   "MySave/IVA1_saveEB1.txt");
            }
        }
        else
        {
            // Only slots 10, 11 and 13 have a barrel file; any other slot leaves readyToLoad
            // false.
            if (Load_Custom_Slot == 10)
            {
                if (ES3.FileExists("MySaves/Ivanov/Ivanov_16/IVA1_saveEB1.txt"))
                {
                    readyToLoad = true;
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels","MySaves/Ivanov/Ivanov_16/IVA1_saveEB1.txt");
                }
            }

            if (Load_Custom_Slot == 11)
            {
                if (ES3.FileExists("MySaves/Ivanov/Ivanov_17/IVA1_saveEB1.txt"))
                {
                    readyToLoad = true;
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels","MySaves/Ivanov/Ivanov_17/IVA1_saveEB1.txt");
                }
            }
            if (Load_Custom_Slot == 13)
            {
                if (ES3.FileExists("MySaves/Ivanov/Ivanov_18/IVA1_saveEB1.txt"))
                {
                    readyToLoad = true;
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels","MySaves/Ivanov/Ivanov_18/IVA1_saveEB1.txt");
                }
            }
        }

        if (readyToLoad)
        {
            foreach (ExplosiveBarrel c in UnityEngine.Object.FindObjectsOfType<ExplosiveBarrel>())
            {
                thisBarrel = c.GetComponent<ExplosiveBarrel>();

                #region LagOutbreak
                // The scan does not stop at the first match, so every record start holding this ID
                // with a following 1 triggers setExplode. Flag slots are never compared.
                for (int i = 0; i < 290; i++)
                {
                    if (i % 2 == 0 && mySaveBarrelExplode[i] == thisBarrel.ID)
                    {
                        i++;

                        if (mySaveBarrelExplode[i] == 1)
                        {
                            thisBarrel.setExplode();
                        }
                    }
                }
                #endregion
            }


        }
    }
    /// <summary>
    /// Restores locker state; LoadPickups calls this after rebuilding pickups. Each even index
    /// below 190 holding a locker's ID is followed by its open flag, and 1 calls setOpen. If the
    /// locker has pick1, the re-created pickup with the same SaveID is found and bound to it,
    /// marked InsideLocker when the locker was closed. The scan does not stop at the first match.
    /// </summary>
    public void LoadLockers(int id)
    {
        Cabinet1 thisLocker;

        bool readyToLoad = false;


        if (!Load_Custom_Level)
        {
            if (ES3.FileExists("MySave/IVA1_saveLOK1.txt"))
            {
                mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets",   "MySave/IVA1_saveLOK1.txt");
                readyToLoad = true;
            }
        }
        else
        {

            // Slots 10, 11 and 13 read Ivanov_16, 17 and 18; any other slot leaves the lockers
            // untouched.
            if (Load_Custom_Slot == 10)
            {
                if (ES3.FileExists("MySaves/Ivanov/Ivanov_16/IVA1_saveLOK1.txt"))
                {
                    mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets","MySaves/Ivanov/Ivanov_16/IVA1_saveLOK1.txt");
                    readyToLoad = true;
                }
            }

            if (Load_Custom_Slot == 11)
            {
                if (ES3.FileExists("MySaves/Ivanov/Ivanov_17/IVA1_saveLOK1.txt"))
                {
                    mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Ivanov/Ivanov_17/IVA1_saveLOK1.txt");
                    readyToLoad = true;
                }
            }
            if (Load_Custom_Slot == 13)
            {
                if (ES3.FileExists("MySaves/Ivanov/Ivanov_18/IVA1_saveLOK1.txt"))
                {
                    mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Ivanov/Ivanov_18/IVA1_saveLOK1.txt");
                    readyToLoad = true;
                }
            }
        }

        if (readyToLoad)
        {
            foreach (Cabinet1 c in UnityEngine.Object.FindObjectsOfType<Cabinet1>())
            {
                thisLocker = c.GetComponent<Cabinet1>();

                #region LagOutbreak
                for (int i = 0; i < 190; i++)
                {
                    // Only even indexes are record starts, so an open flag of 1 is not mistaken
                    // for locker ID 1.
                    if (i % 2 == 0 && mySaveCabinets[i] == thisLocker.ID)
                    {
                        i++;

                        if (mySaveCabinets[i] == 1)
                        {
                            thisLocker.setOpen();
                        }

                        // i now points at the open flag, which is used both for setOpen above and
                        // for InsideLocker below.
                        if (thisLocker.pick1 != null)
                        {
                            // The result is cleared first, so a failed lookup leaves pick1 as it
                            // was instead of taking the previous locker's pickup.
                            myItemPick = null;
                            Setup_PickUp(thisLocker.pick1_saveID);

                            if (myItemPick != null)
                            {
                                if (mySaveCabinets[i] == 0)
                                {
                                    myItemPick.InsideLocker = true;
                                }
                                else
                                {
                                    myItemPick.InsideLocker = false;
                                }
                                thisLocker.pick1 = myItemPick;
                            }
                        }



                    }
                }
                #endregion

            }




        }
    }
    /// <summary>
    /// Finds the first active ItemsPick whose SaveID equals s_id and stores it in myItemPick; isSet
    /// makes later matches ignored. FindObjectsOfType does not return inactive objects, so the
    /// originals that LoadPickups deactivated are skipped and the re-created copies are found.
    /// </summary>
    public void Setup_PickUp(int s_id)
    {
        ItemsPick thisPickup;
        bool isSet = false;
        foreach (ItemsPick c in UnityEngine.Object.FindObjectsOfType<ItemsPick>())
        {
            if (!isSet)
            {
                thisPickup = c.GetComponent<ItemsPick>();
                if (thisPickup.SaveID == s_id)
                {
                    myItemPick = thisPickup;
                    isSet = true;
                }
            }
        }
    }
    /// <summary>
    /// Reads the monitor pairs, then for each Monitor_Impact scans the even indexes below 990 for
    /// its ID; a following 1 calls setDestroyed.
    /// </summary>
    public void LoadMonitors(int id)
    {
        Monitor_Impact thisMonitor;

        bool readyToLoad = false;


        if (!Load_Custom_Level)
        {
            if (ES3.FileExists("MySave/IVA1_saveMO2.txt"))
            {
                readyToLoad = true;
                mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors",   "MySave/IVA1_saveMO2.txt");
            }
        }
        else
        {
            // Only slots 10, 11 and 13 name a monitor file; any other slot reads nothing.
            if (Load_Custom_Slot == 10)
            {
                if (ES3.FileExists("MySaves/Ivanov/Ivanov_16/IVA1_saveMO2.txt"))
                {
                    readyToLoad = true;
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors","MySaves/Ivanov/Ivanov_16/IVA1_saveMO2.txt");
                }
            }
            if (Load_Custom_Slot == 11)
            {
                if (ES3.FileExists("MySaves/Ivanov/Ivanov_17/IVA1_saveMO2.txt"))
                {
                    readyToLoad = true;
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Ivanov/Ivanov_17/IVA1_saveMO2.txt");
                }
            }
            if (Load_Custom_Slot == 13)
            {
                if (ES3.FileExists("MySaves/Ivanov/Ivanov_18/IVA1_saveMO2.txt"))
                {
                    readyToLoad = true;
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Ivanov/Ivanov_18/IVA1_saveMO2.txt");
                }
            }
        }

        if (readyToLoad)
        {
            foreach (Monitor_Impact c in UnityEngine.Object.FindObjectsOfType<Monitor_Impact>())
            {
                thisMonitor = c.GetComponent<Monitor_Impact>();

                #region LagOutbreak
                for (int i = 0; i < 990; i++)
                {
                    if (i % 2 == 0 && mySaveMonitors[i] == thisMonitor.ID)
                    {
                        // Each match moves i onto the flag, and the loop's own increment then
                        // moves on to the next record start.
                        i++;

                        if (mySaveMonitors[i] == 1)
                        {
                            thisMonitor.setDestroyed();
                        }
                    }
                }
                #endregion
            }

        }
    }
    /// <summary>
    /// A Glass-tagged object with no Renderer counts as broken, and the ID from its id component
    /// goes into the list. LoadGlass removes the Renderer from restored pieces, so they are written
    /// again on the next save. The list holds at most 1000 IDs.
    /// </summary>
    public void SaveGlass(int id)
    {
        id thisPart;

        int currentSlot = 0;

        foreach (UnityEngine.GameObject g in UnityEngine.GameObject.FindGameObjectsWithTag("Glass"))
        {
            if (g.GetComponent<UnityEngine.Renderer>() == null)
            {
                thisPart = g.GetComponent<id>();

                myGlass[currentSlot] = thisPart.ID;
                currentSlot++;
            }
        }

        // Entries past the broken pieces found now are marked unused, so no piece matches them.
        for (int k = currentSlot; k < myGlass.Length; k++)
        {
            myGlass[k] = int.MinValue;
        }
        ES3.Save<int[]>("BENEATH_Glass", myGlass, "MySave/IVA1_saveG1.txt");

        string replaceName = "";

        if (currentSaveID == 10)
        {
            replaceName = "Ivanov_16";
        }
        if (currentSaveID == 11)
        {
            replaceName = "Ivanov_17";
        }
        if (currentSaveID == 13)
        {
            replaceName = "Ivanov_18";
        }

        if (replaceName != "")
        {
            string path = Path_to_Save + replaceName;
            path = path + "/IVA1_saveG1.txt";

            ES3.Save<int[]>("BENEATH_Glass", myGlass, path);
        }


    }
    /// <summary>
    /// Same rule as glass, for parts tagged "Wood", including the numbered-folder copies.
    /// </summary>
    public void SaveWood(int id)
    {
        // A wood piece counts as broken when its Renderer is gone, which is how LoadWood leaves
        // restored pieces.
        id thisPart;

        int currentSlot = 0;

        foreach (UnityEngine.GameObject g in UnityEngine.GameObject.FindGameObjectsWithTag("Wood"))
        {
            if (g.GetComponent<UnityEngine.Renderer>() == null)
            {
                thisPart = g.GetComponent<id>();

                myWoodd[currentSlot] = thisPart.ID;
                currentSlot++;
            }
        }

        // Entries past the broken pieces found now are marked unused, so no piece matches them.
        for (int k = currentSlot; k < myWoodd.Length; k++)
        {
            myWoodd[k] = int.MinValue;
        }
        // The copy paths are built by direct concatenation; for ID 10 with the default prefix this
        // gives MySaves/Ivanov/Ivanov_16/IVA1_saveWW2.txt, the path LoadWood reads for slot 10.
        ES3.Save<int[]>("BENEATH_Wood", myWoodd, "MySave/IVA1_saveWW2.txt");

        if (currentSaveID == 10)
        {
            ES3.Save<int[]>("BENEATH_Wood", myWoodd, Path_to_Save + "Ivanov_16/IVA1_saveWW2.txt");
        }
        if (currentSaveID == 11)
        {
            ES3.Save<int[]>("BENEATH_Wood", myWoodd, Path_to_Save + "Ivanov_17/IVA1_saveWW2.txt");
        }
        if (currentSaveID == 13)
        {
            ES3.Save<int[]>("BENEATH_Wood", myWoodd, Path_to_Save + "Ivanov_18/IVA1_saveWW2.txt");
        }
    }
    /// <summary>
    /// Reads the broken wood IDs, then checks every Wood-tagged object that has an id component
    /// against the first 1190 entries. A match loses its Rigidbody, Collider, culling tag and
    /// Renderer. Unity defers Object.Destroy until the end of the frame, so
    /// GetComponent&lt;Collider&gt;() still finds the collider on the lines after it was destroyed.
    /// </summary>
    public void LoadWood(int id)
    {
        id thisPart;
        bool readyToLoad = false;

        if (!Load_Custom_Level)
        {
            if (ES3.FileExists("MySave/IVA1_saveWW2.txt"))
            {
                readyToLoad = true;
                myWoodd = ES3.Load<int[]>("BENEATH_Wood",   "MySave/IVA1_saveWW2.txt");
            }
        }
        else
        {

            // Slots 10, 11 and 13 read Ivanov_16, 17 and 18; any other slot leaves the wood
            // intact.
            if (Load_Custom_Slot == 10)
            {
                if (ES3.FileExists("MySaves/Ivanov/Ivanov_16/IVA1_saveWW2.txt"))
                {
                    readyToLoad = true;
                    myWoodd = ES3.Load<int[]>("BENEATH_Wood","MySaves/Ivanov/Ivanov_16/IVA1_saveWW2.txt");
                }
            }

            if (Load_Custom_Slot == 11)
            {
                if (ES3.FileExists("MySaves/Ivanov/Ivanov_17/IVA1_saveWW2.txt"))
                {
                    readyToLoad = true;
                    myWoodd = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Ivanov/Ivanov_17/IVA1_saveWW2.txt");
                }
            }
            if (Load_Custom_Slot == 13)
            {
                if (ES3.FileExists("MySaves/Ivanov/Ivanov_18/IVA1_saveWW2.txt"))
                {
                    readyToLoad = true;
                    myWoodd = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Ivanov/Ivanov_18/IVA1_saveWW2.txt");
                }
            }
        }
        if (readyToLoad)
        {
            foreach (UnityEngine.GameObject g in UnityEngine.GameObject.FindGameObjectsWithTag("Wood"))
            {
                thisPart = g.GetComponent<id>();
                if (thisPart != null)
                {
                    for (int w = 0; w < 1190; w++)
                    {
                        if (myWoodd[w] == thisPart.ID)
                        {
                            // Removing the Renderer is what the wood saver tests, so the piece is
                            // recorded as broken again on the next save.
                            UnityEngine.Object.Destroy(thisPart.GetComponent<UnityEngine.Collider>().gameObject.GetComponent<UnityEngine.Rigidbody>());
                            UnityEngine.Object.Destroy(thisPart.GetComponent<UnityEngine.Collider>());
                            UnityEngine.Object.Destroy(thisPart.GetComponent<UnityEngine.Collider>().gameObject.GetComponent<Koenigz.PerfectCulling.PerfectCullingRendererTag>());
                            UnityEngine.Object.Destroy(thisPart.GetComponent<UnityEngine.Collider>().gameObject.GetComponent<UnityEngine.Renderer>());
                            // After a match the scan skips the next entry and carries on.
                            w++;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Works like LoadWood without the Rigidbody step, for Glass-tagged objects and the first 590
    /// entries; IDs stored past index 589 are not compared.
    /// </summary>
    public void LoadGlass(int id)
    {

        id thisPart;

        bool readyToLoad = false;

        if (!Load_Custom_Level)
        {
            if (ES3.FileExists("MySave/IVA1_saveG1.txt"))
            {
                readyToLoad = true;
                myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySave/IVA1_saveG1.txt");
            }
        }
        else
        {

            if (Load_Custom_Slot == 10)
            {
                if (ES3.FileExists("MySaves/Ivanov/Ivanov_16/IVA1_saveG1.txt"))
                {
                    readyToLoad = true;
                    myGlass = ES3.Load<int[]>("BENEATH_Glass","MySaves/Ivanov/Ivanov_16/IVA1_saveG1.txt");
                }
            }

            if (Load_Custom_Slot == 11)
            {
                if (ES3.FileExists("MySaves/Ivanov/Ivanov_17/IVA1_saveG1.txt"))
                {
                    readyToLoad = true;
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Ivanov/Ivanov_17/IVA1_saveG1.txt");
                }
            }
            if (Load_Custom_Slot == 13)
            {
                if (ES3.FileExists("MySaves/Ivanov/Ivanov_18/IVA1_saveG1.txt"))
                {
                    readyToLoad = true;
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Ivanov/Ivanov_18/IVA1_saveG1.txt");
                }
            }
        }


        if (readyToLoad)
        {
            // Each Glass-tagged object is expected to carry the id component, because thisPart is
            // used without a null check.
            foreach (UnityEngine.GameObject g in UnityEngine.GameObject.FindGameObjectsWithTag("Glass"))
            {
                thisPart = g.GetComponent<id>();

                #region LagOutbreak
                for (int i = 0; i < 590; i++)
                {
                    if (myGlass[i] == thisPart.ID)
                    {
                        UnityEngine.Object.Destroy(thisPart.GetComponent<UnityEngine.Collider>());
                        UnityEngine.Object.Destroy(thisPart.GetComponent<UnityEngine.Collider>().gameObject.GetComponent<Koenigz.PerfectCulling.PerfectCullingRendererTag>());
                        UnityEngine.Object.Destroy(thisPart.GetComponent<UnityEngine.Collider>().gameObject.GetComponent<UnityEngine.Renderer>());
                        i++;

                    }
                }
                #endregion
            }


        }
    }
    /// <summary>
    /// Restores broken cement. Every object with an id component is compared with the first 290
    /// entries, whatever its name or tag, so these IDs must not collide with IDs on other objects.
    /// A match loses its Rigidbody, Collider, culling tag and Renderer.
    /// </summary>
    public void LoadCE_Break(int id)//wall breaks
    {
        id thisPart;

        bool readyToLoad = false;

        if (!Load_Custom_Level)
        {
            if (ES3.FileExists("MySave/IVA1_saveCementB.txt"))
            {
                readyToLoad = true;
                myCementBreak = ES3.Load<int[]>("BENEATH_Cement",   "MySave/IVA1_saveCementB.txt");
            }
        }
        else
        {
            // Slots 10, 11 and 13 read Ivanov_16, 17 and 18; any other slot reads nothing.
            if (Load_Custom_Slot == 10)
            {
                if (ES3.FileExists("MySaves/Ivanov/Ivanov_16/IVA1_saveCementB.txt"))
                {
                    readyToLoad = true;
                    myCementBreak = ES3.Load<int[]>("BENEATH_Cement","MySaves/Ivanov/Ivanov_16/IVA1_saveCementB.txt");
                }
            }

            if (Load_Custom_Slot == 11)
            {
                if (ES3.FileExists("MySaves/Ivanov/Ivanov_17/IVA1_saveCementB.txt"))
                {
                    readyToLoad = true;
                    myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Ivanov/Ivanov_17/IVA1_saveCementB.txt");
                }
            }
            if (Load_Custom_Slot == 13)
            {
                if (ES3.FileExists("MySaves/Ivanov/Ivanov_18/IVA1_saveCementB.txt"))
                {
                    readyToLoad = true;
                    myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Ivanov/Ivanov_18/IVA1_saveCementB.txt");
                }
            }
        }

        if (readyToLoad)
        {
            foreach (id c in UnityEngine.Object.FindObjectsOfType<id>())
            {
                thisPart = c.GetComponent<id>();

                #region LagOutbreak
                for (int i = 0; i < 290; i++)
                {
                    if (myCementBreak[i] == thisPart.ID)
                    {
                        UnityEngine.Object.Destroy(thisPart.GetComponent<UnityEngine.Collider>().gameObject.GetComponent<UnityEngine.Rigidbody>());
                        UnityEngine.Object.Destroy(thisPart.GetComponent<UnityEngine.Collider>());
                        UnityEngine.Object.Destroy(thisPart.GetComponent<UnityEngine.Collider>().gameObject.GetComponent<Koenigz.PerfectCulling.PerfectCullingRendererTag>());
                        UnityEngine.Object.Destroy(thisPart.GetComponent<UnityEngine.Collider>().gameObject.GetComponent<UnityEngine.Renderer>());
                        i++;

                    }
                }
                #endregion
            }
        }
    }
    /// <summary>
    /// Collects the IDs of objects named cement_break whose Renderer is gone, which is how
    /// LoadCE_Break leaves them; up to 300 fit.
    /// </summary>
    public void SaveCE_Break(int id)
    {
        id thisPart;


        int currentSlot = 0;

        foreach (id c in UnityEngine.Object.FindObjectsOfType<id>())
        {
            thisPart = c.GetComponent<id>();

            // The name and the missing Renderer together mark a piece of cement as broken.
            if (thisPart.name == "cement_break" && (c.GetComponent<UnityEngine.Renderer>() == null))
            {

                myCementBreak[currentSlot] = thisPart.ID;
                currentSlot++;

            }
        }

        // Entries past the broken pieces found now are marked unused, so no piece matches them.
        for (int k = currentSlot; k < myCementBreak.Length; k++)
        {
            myCementBreak[k] = int.MinValue;
        }
        ES3.Save<int[]>("BENEATH_Cement", myCementBreak, "MySave/IVA1_saveCementB.txt");

        if (currentSaveID == 10)
        {
            ES3.Save<int[]>("BENEATH_Cement", myCementBreak, Path_to_Save + "Ivanov_16/IVA1_saveCementB.txt");
        }
        if (currentSaveID == 11)
        {
            ES3.Save<int[]>("BENEATH_Cement", myCementBreak, Path_to_Save + "Ivanov_17/IVA1_saveCementB.txt");
        }
        if (currentSaveID == 13)
        {
            ES3.Save<int[]>("BENEATH_Cement", myCementBreak, Path_to_Save + "Ivanov_18/IVA1_saveCementB.txt");
        }
    }
    /// <summary>
    /// Records every monitor as a pair: its ID, then 1 when its done flag is set. Up to 500
    /// monitors fit in the 1000 ints.
    /// </summary>
    public void SaveMonitors(int id)
    {
        Monitor_Impact thisMonitor;


        int currentDataSlot = 0;
        foreach (Monitor_Impact o in UnityEngine.Object.FindObjectsOfType<Monitor_Impact>())
        {

            thisMonitor = o.GetComponent<Monitor_Impact>();


            //save it
            mySaveMonitors[currentDataSlot] = thisMonitor.ID;
            currentDataSlot++;

            // Monitor state is taken from its done field.
            if (thisMonitor.done)
            {
                mySaveMonitors[currentDataSlot] = 1;
            }
            else
            {
                mySaveMonitors[currentDataSlot] = 0;
            }

            currentDataSlot++;
        }


        ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, "MySave/IVA1_saveMO2.txt");

        string replaceName = "";

        if (currentSaveID == 10)
        {
            replaceName = "Ivanov_16";
        }
        if (currentSaveID == 11)
        {
            replaceName = "Ivanov_17";
        }
        if (currentSaveID == 13)
        {
            replaceName = "Ivanov_18";
        }

        if (replaceName != "")
        {
            string path = Path_to_Save + replaceName;
            path = path + "/IVA1_saveMO2.txt";
          
            ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, path);
        }
    }
    /// <summary>
    /// Empty. It is called last by each save, so it currently stores nothing.
    /// </summary>
    public void SaveGameLogic(int id)
    {
    }
    /// <summary>
    /// Empty. LoadLevelData calls it, so it currently restores nothing.
    /// </summary>
    public void LoadGameLogic(int id)
    {
    }
    /// <summary>
    /// Records every locker as a pair: its ID, then 1 when its tag is Untagged, which LoadLockers
    /// treats as open, and 0 otherwise. Up to 100 lockers fit.
    /// </summary>
    public void SaveLockers(int id)
    {
        Cabinet1 thisLocker;


        int currentDataSlot = 0;
        foreach (Cabinet1 o in UnityEngine.Object.FindObjectsOfType<Cabinet1>())
        {

            thisLocker = o.GetComponent<Cabinet1>();

            //save it
            mySaveCabinets[currentDataSlot] = thisLocker.ID;
            currentDataSlot++;

            // The open state is read from the tag, not from a field.
            if (thisLocker.tag == "Untagged")
            {
                mySaveCabinets[currentDataSlot] = 1;
            }
            else
            {
                mySaveCabinets[currentDataSlot] = 0;
            }

            currentDataSlot++;
        }


        ES3.Save<int[]>("BENEATH_Cabinets", mySaveCabinets, "MySave/IVA1_saveLOK1.txt");

        string replaceName = "";

        if (currentSaveID == 10)
        {
            replaceName = "Ivanov_16";
        }
        if (currentSaveID == 11)
        {
            replaceName = "Ivanov_17";
        }
        if (currentSaveID == 13)
        {
            replaceName = "Ivanov_18";
        }

        if (replaceName != "")
        {
            string path = Path_to_Save + replaceName;
            path = path + "/IVA1_saveLOK1.txt";
            ES3.Save<int[]>("BENEATH_Cabinets", mySaveCabinets, path);
        }
    }

    /// <summary>
    /// Pickup records of eight floats each: type code, SaveID, world position xyz, euler xyz. The
    /// 400 floats hold 50 pickups, and unused floats are set to -100.
    /// </summary>
    public float[] myPickups = new float[400];
    /// <summary>
    /// When false, LoadPickups reads nothing and the scene's own pickups stay. The loaders turn it
    /// off for IDs -10 and 9.
    /// </summary>
    public bool canPickup = true;
    /// <summary>
    /// Records every active ItemsPick as an eight-float record, then pads the rest with -100 so the
    /// loader skips it. For example, a type 0 pickup with SaveID 12 at (1, 2, 3) facing 90 degrees
    /// writes 0, 12, 1, 2, 3, 0, 90, 0.
    /// </summary>
    public void SavePickups(int id)
    {
        ItemsPick currentPickUp;

        int currentDataSlot = 0;
        foreach (ItemsPick o in UnityEngine.Object.FindObjectsOfType<ItemsPick>())
        {
            currentPickUp = o.GetComponent<ItemsPick>();

            // The id field is the type code that LoadPickups switches on; SaveID is what lockers
            // use to find their pickup.
            myPickups[currentDataSlot] = currentPickUp.id;
            currentDataSlot++;

            myPickups[currentDataSlot] = currentPickUp.SaveID;
            currentDataSlot++;

            myPickups[currentDataSlot] = o.transform.position.x;
            currentDataSlot++;
            myPickups[currentDataSlot] = o.transform.position.y;
            currentDataSlot++;
            myPickups[currentDataSlot] = o.transform.position.z;
            currentDataSlot++;
            myPickups[currentDataSlot] = o.transform.eulerAngles.x;
            currentDataSlot++;
            myPickups[currentDataSlot] = o.transform.eulerAngles.y;
            currentDataSlot++;
            myPickups[currentDataSlot] = o.transform.eulerAngles.z;
            currentDataSlot++;
        }

        // The tail is filled with -100, a code that no branch of LoadPickups matches.
        for (int i = currentDataSlot; i < myPickups.Length; i++)
        {
            myPickups[i] = -100f;
        }

        ES3.Save<float[]>("BENEATH_Pickup", myPickups,   "MySave/IVA1_savePup2.txt");

        string replaceName = "";

        if (currentSaveID == 10)
        {
            replaceName = "Ivanov_16";
        }
        if (currentSaveID == 11)
        {
            replaceName = "Ivanov_17";
        }
        if (currentSaveID == 13)
        {
            replaceName = "Ivanov_18";
        }

        if (replaceName != "")
        {
            string path = Path_to_Save + replaceName;
            path = path + "/IVA1_savePup2.txt";
          
            ES3.Save<float[]>("BENEATH_Pickup", myPickups, path);
        }
    }
    /// <summary>
    /// Rebuilds loose pickups from the saved list when canPickup allows it and the file exists.
    /// Every active pickup except type 607 is deactivated. Then each record creates the prefab for
    /// its type code, places it, parents it under myLevel1PickupFolder and sends setID and
    /// setSaveID. LoadLockers runs afterwards, so lockers bind to the re-created pickups. When no
    /// file is read, neither pickups nor lockers change.
    /// </summary>
    public void LoadPickups(int id)
    {
        UnityEngine.Debug.Log("load pickups");


        bool readyToLoad = false;


        // The main file is read only when canPickup is also true.
        if (!Load_Custom_Level)
        {
            if (canPickup && ES3.FileExists("MySave/IVA1_savePup2.txt"))
            {
                readyToLoad = true;
                myPickups = ES3.Load<float[]>("BENEATH_Pickup",   "MySave/IVA1_savePup2.txt");

            }

        }
        else if (canPickup)
        {

            // Slots 10, 11 and 13 read Ivanov_16, 17 and 18; any other slot leaves readyToLoad
            // false.
            if (Load_Custom_Slot == 10)
            {
                if (ES3.FileExists("MySaves/Ivanov/Ivanov_16/IVA1_savePup2.txt"))
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup","MySaves/Ivanov/Ivanov_16/IVA1_savePup2.txt");
                    readyToLoad = true;
                }
            }

            if (Load_Custom_Slot == 11)
            {
                if (ES3.FileExists("MySaves/Ivanov/Ivanov_17/IVA1_savePup2.txt"))
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Ivanov/Ivanov_17/IVA1_savePup2.txt");
                    readyToLoad = true;
                }
            }
            if (Load_Custom_Slot == 13)
            {
                if (ES3.FileExists("MySaves/Ivanov/Ivanov_18/IVA1_savePup2.txt"))
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Ivanov/Ivanov_18/IVA1_savePup2.txt");
                    readyToLoad = true;
                }
            }
        }
      

        if (readyToLoad == true)

        {
            foreach (ItemsPick c in UnityEngine.Object.FindObjectsOfType<ItemsPick>())
            {

                // Type 607 pickups stay in place, and their saved records fall to the skip branch
                // below, so they are not created twice.
                if (c.gameObject.GetComponent<ItemsPick>().id != 607)
                {
                    // Deactivated originals stay in the scene but are no longer found by
                    // FindObjectsOfType, so Setup_PickUp and the next SavePickups ignore them.
                    c.gameObject.active = false;
                }
            }
            // Each record is eight floats: a branch advances i by seven and the loop adds one. The
            // bound Length - 7 keeps the last read inside the array; with 400 floats, the last
            // start checked is 392.
            for (int i = 0; i < myPickups.Length - 7; i++)
            {
                // Codes are compared as the floats SavePickups stored, so a code saved as 8
                // matches 8 here.
                if (myPickups[i] == 8)
                {
                    //drugz
                    float pickupID = myPickups[i];
                    i++;

                    float saveID = myPickups[i];
                    // The new copy's position and rotation are overwritten from the record just
                    // below.
                    UnityEngine.GameObject tempO1 = UnityEngine.Object.Instantiate(_Drugs);
                    i++;

                    UnityEngine.Vector3 thePos;
                    thePos.x = myPickups[i];
                    i++;
                    thePos.y = myPickups[i];
                    i++;
                    thePos.z = myPickups[i];

                    tempO1.transform.position = thePos;
                    i++;

                    UnityEngine.Vector3 theRot;
                    theRot.x = myPickups[i];
                    i++;
                    theRot.y = myPickups[i];
                    i++;
                    theRot.z = myPickups[i];

                    tempO1.transform.eulerAngles = theRot;

                    // Setting the parent keeps the world position just assigned.
                    tempO1.transform.parent = myLevel1PickupFolder.transform;
                    tempO1.SendMessage("setID", pickupID);
                    tempO1.SendMessage("setSaveID", saveID);
                }
                else if (myPickups[i] == 0)
                {
                    //glock
                    float pickupID = myPickups[i];
                    i++;
                    float saveID = myPickups[i];
                    UnityEngine.GameObject tempO1 = UnityEngine.Object.Instantiate(_Glock);
                    i++;
                    UnityEngine.Vector3 thePos;
                    thePos.x = myPickups[i];
                    i++;
                    thePos.y = myPickups[i];
                    i++;
                    thePos.z = myPickups[i];

                    tempO1.transform.position = thePos;
                    i++;

                    UnityEngine.Vector3 theRot;
                    theRot.x = myPickups[i];
                    i++;
                    theRot.y = myPickups[i];
                    i++;
                    theRot.z = myPickups[i];

                    tempO1.transform.eulerAngles = theRot;

                    tempO1.transform.parent = myLevel1PickupFolder.transform;
                    tempO1.SendMessage("setID", pickupID);
                    tempO1.SendMessage("setSaveID", saveID);
                }
                else if (myPickups[i] == 1)
                {
                    float pickupID = myPickups[i];
                    i++;
                    float saveID = myPickups[i];

                    UnityEngine.GameObject tempO1 = UnityEngine.Object.Instantiate(_Shotgun);
                    i++;


                    UnityEngine.Vector3 thePos;
                    thePos.x = myPickups[i];
                    i++;
                    thePos.y = myPickups[i];
                    i++;
                    thePos.z = myPickups[i];

                    tempO1.transform.position = thePos;
                    i++;

                    UnityEngine.Vector3 theRot;
                    theRot.x = myPickups[i];
                    i++;
                    theRot.y = myPickups[i];
                    i++;
                    theRot.z = myPickups[i];

                    tempO1.transform.eulerAngles = theRot;

                    tempO1.transform.parent = myLevel1PickupFolder.transform;
                    tempO1.SendMessage("setID", pickupID);
                    tempO1.SendMessage("setSaveID", saveID);


                }
                else if (myPickups[i] == 2)
                {
                    float pickupID = myPickups[i];
                    i++;
                    float saveID = myPickups[i];
                    UnityEngine.GameObject tempO1 = UnityEngine.Object.Instantiate(_Scar);
                    i++;


                    UnityEngine.Vector3 thePos;
                    thePos.x = myPickups[i];
                    i++;
                    thePos.y = myPickups[i];
                    i++;
                    thePos.z = myPickups[i];

                    tempO1.transform.position = thePos;
                    i++;

                    UnityEngine.Vector3 theRot;
                    theRot.x = myPickups[i];
                    i++;
                    theRot.y = myPickups[i];
                    i++;
                    theRot.z = myPickups[i];

                    tempO1.transform.eulerAngles = theRot;

                    tempO1.transform.parent = myLevel1PickupFolder.transform;
                    tempO1.SendMessage("setID", pickupID);
                    tempO1.SendMessage("setSaveID", saveID);
                }
                else if (myPickups[i] == 4)
                {
                    float pickupID = myPickups[i];
                    i++;
                    float saveID = myPickups[i];
                    UnityEngine.GameObject tempO1 = UnityEngine.Object.Instantiate(_PistolAmmo_Box);
                    i++;


                    UnityEngine.Vector3 thePos;
                    thePos.x = myPickups[i];
                    i++;
                    thePos.y = myPickups[i];
                    i++;
                    thePos.z = myPickups[i];

                    tempO1.transform.position = thePos;
                    i++;

                    UnityEngine.Vector3 theRot;
                    theRot.x = myPickups[i];
                    i++;
                    theRot.y = myPickups[i];
                    i++;
                    theRot.z = myPickups[i];

                    tempO1.transform.eulerAngles = theRot;

                    tempO1.transform.parent = myLevel1PickupFolder.transform;
                    tempO1.SendMessage("setID", pickupID);
                    tempO1.SendMessage("setSaveID", saveID);

                }
                else if (myPickups[i] == 5)
                {
                    float pickupID = myPickups[i];
                    i++;
                    float saveID = myPickups[i];
                    UnityEngine.GameObject tempO1 = UnityEngine.Object.Instantiate(_ShotgunAmmoBox);
                    i++;


                    UnityEngine.Vector3 thePos;
                    thePos.x = myPickups[i];
                    i++;
                    thePos.y = myPickups[i];
                    i++;
                    thePos.z = myPickups[i];

                    tempO1.transform.position = thePos;
                    i++;

                    UnityEngine.Vector3 theRot;
                    theRot.x = myPickups[i];
                    i++;
                    theRot.y = myPickups[i];
                    i++;
                    theRot.z = myPickups[i];

                    tempO1.transform.eulerAngles = theRot;

                    tempO1.transform.parent = myLevel1PickupFolder.transform;
                    tempO1.SendMessage("setID", pickupID);
                    tempO1.SendMessage("setSaveID", saveID);

                }


                else if (myPickups[i] == 7)
                {
                    float pickupID = myPickups[i];
                    i++;
                    float saveID = myPickups[i];
                    UnityEngine.GameObject tempO1 = UnityEngine.Object.Instantiate(_Grenades);
                    i++;


                    UnityEngine.Vector3 thePos;
                    thePos.x = myPickups[i];
                    i++;
                    thePos.y = myPickups[i];
                    i++;
                    thePos.z = myPickups[i];

                    tempO1.transform.position = thePos;
                    i++;

                    UnityEngine.Vector3 theRot;
                    theRot.x = myPickups[i];
                    i++;
                    theRot.y = myPickups[i];
                    i++;
                    theRot.z = myPickups[i];

                    tempO1.transform.eulerAngles = theRot;

                    tempO1.transform.parent = myLevel1PickupFolder.transform;
                    tempO1.SendMessage("setID", pickupID);
                    tempO1.SendMessage("setSaveID", saveID);

                }
                else if (myPickups[i] == 6)
                {
                    //glockammo

                    float pickupID = myPickups[i];
                    // Code 6 also uses the pistol ammo prefab, the same as code 4.
                    i++;
                    float saveID = myPickups[i];
                    UnityEngine.GameObject tempO1 = UnityEngine.Object.Instantiate(_PistolAmmo_Box);
                    i++;


                    UnityEngine.Vector3 thePos;
                    thePos.x = myPickups[i];
                    i++;
                    thePos.y = myPickups[i];
                    i++;
                    thePos.z = myPickups[i];

                    tempO1.transform.position = thePos;
                    i++;

                    UnityEngine.Vector3 theRot;
                    theRot.x = myPickups[i];
                    i++;
                    theRot.y = myPickups[i];
                    i++;
                    theRot.z = myPickups[i];

                    tempO1.transform.eulerAngles = theRot;

                    tempO1.transform.parent = myLevel1PickupFolder.transform;
                    tempO1.SendMessage("setID", pickupID);
                    tempO1.SendMessage("setSaveID", saveID);
                }
                else if (myPickups[i] == 78)
                {
                    float pickupID = myPickups[i];
                    i++;
                    float saveID = myPickups[i];
                    UnityEngine.GameObject tempO1 = UnityEngine.Object.Instantiate(_Weapon_Parts1);
                    i++;


                    UnityEngine.Vector3 thePos;
                    thePos.x = myPickups[i];
                    i++;
                    thePos.y = myPickups[i];
                    i++;
                    thePos.z = myPickups[i];

                    tempO1.transform.position = thePos;
                    i++;

                    UnityEngine.Vector3 theRot;
                    theRot.x = myPickups[i];
                    i++;
                    theRot.y = myPickups[i];
                    i++;
                    theRot.z = myPickups[i];

                    tempO1.transform.eulerAngles = theRot;

                    tempO1.transform.parent = myLevel1PickupFolder.transform;
                    tempO1.SendMessage("setID", pickupID);
                    tempO1.SendMessage("setSaveID", saveID);

                }
                else if (myPickups[i] == 79)
                {
                    float pickupID = myPickups[i];
                    i++;
                    float saveID = myPickups[i];
                    UnityEngine.GameObject tempO1 = UnityEngine.Object.Instantiate(_Weapon_Parts2);
                    i++;


                    UnityEngine.Vector3 thePos;
                    thePos.x = myPickups[i];
                    i++;
                    thePos.y = myPickups[i];
                    i++;
                    thePos.z = myPickups[i];

                    tempO1.transform.position = thePos;
                    i++;

                    UnityEngine.Vector3 theRot;
                    theRot.x = myPickups[i];
                    i++;
                    theRot.y = myPickups[i];
                    i++;
                    theRot.z = myPickups[i];

                    tempO1.transform.eulerAngles = theRot;

                    tempO1.transform.parent = myLevel1PickupFolder.transform;
                    tempO1.SendMessage("setID", pickupID);
                    tempO1.SendMessage("setSaveID", saveID);

                }
                else if (myPickups[i] == 80)
                {
                    float pickupID = myPickups[i];
                    i++;
                    float saveID = myPickups[i];
                    UnityEngine.GameObject tempO1 = UnityEngine.Object.Instantiate(_Weapon_Parts3);
                    i++;


                    UnityEngine.Vector3 thePos;
                    thePos.x = myPickups[i];
                    i++;
                    thePos.y = myPickups[i];
                    i++;
                    thePos.z = myPickups[i];

                    tempO1.transform.position = thePos;
                    i++;

                    UnityEngine.Vector3 theRot;
                    theRot.x = myPickups[i];
                    i++;
                    theRot.y = myPickups[i];
                    i++;
                    theRot.z = myPickups[i];

                    tempO1.transform.eulerAngles = theRot;

                    tempO1.transform.parent = myLevel1PickupFolder.transform;
                    tempO1.SendMessage("setID", pickupID);
                    tempO1.SendMessage("setSaveID", saveID);

                }
                else if (myPickups[i] == 81)
                {
                    float pickupID = myPickups[i];
                    i++;
                    float saveID = myPickups[i];
                    UnityEngine.GameObject tempO1 = UnityEngine.Object.Instantiate(_PaintParts);
                    i++;


                    UnityEngine.Vector3 thePos;
                    thePos.x = myPickups[i];
                    i++;
                    thePos.y = myPickups[i];
                    i++;
                    thePos.z = myPickups[i];

                    tempO1.transform.position = thePos;
                    i++;

                    UnityEngine.Vector3 theRot;
                    theRot.x = myPickups[i];
                    i++;
                    theRot.y = myPickups[i];
                    i++;
                    theRot.z = myPickups[i];

                    tempO1.transform.eulerAngles = theRot;

                    tempO1.transform.parent = myLevel1PickupFolder.transform;
                    tempO1.SendMessage("setID", pickupID);
                    tempO1.SendMessage("setSaveID", saveID);

                }
                else if (myPickups[i] == 9)
                {
                    float pickupID = myPickups[i];
                    i++;
                    float saveID = myPickups[i];
                    UnityEngine.GameObject tempO1 = UnityEngine.Object.Instantiate(_SmgAmmo);
                    i++;


                    UnityEngine.Vector3 thePos;
                    thePos.x = myPickups[i];
                    i++;
                    thePos.y = myPickups[i];
                    i++;
                    thePos.z = myPickups[i];

                    tempO1.transform.position = thePos;
                    i++;

                    UnityEngine.Vector3 theRot;
                    theRot.x = myPickups[i];
                    i++;
                    theRot.y = myPickups[i];
                    i++;
                    theRot.z = myPickups[i];

                    tempO1.transform.eulerAngles = theRot;

                    tempO1.transform.parent = myLevel1PickupFolder.transform;
                    tempO1.SendMessage("setID", pickupID);
                    tempO1.SendMessage("setSaveID", saveID);
                }
                else if (myPickups[i] == -8)
                {
                    float pickupID = myPickups[i];
                    i++;
                    float saveID = myPickups[i];
                    UnityEngine.GameObject tempO1 = UnityEngine.Object.Instantiate(_Beretta);
                    i++;


                    UnityEngine.Vector3 thePos;
                    thePos.x = myPickups[i];
                    i++;
                    thePos.y = myPickups[i];
                    i++;
                    thePos.z = myPickups[i];

                    tempO1.transform.position = thePos;
                    i++;

                    UnityEngine.Vector3 theRot;
                    theRot.x = myPickups[i];
                    i++;
                    theRot.y = myPickups[i];
                    i++;
                    theRot.z = myPickups[i];

                    tempO1.transform.eulerAngles = theRot;

                    tempO1.transform.parent = myLevel1PickupFolder.transform;
                    tempO1.SendMessage("setID", pickupID);
                    tempO1.SendMessage("setSaveID", saveID);


                }
                else if (myPickups[i] == -2)
                {
                    float pickupID = myPickups[i];
                    i++;
                    float saveID = myPickups[i];
                    UnityEngine.GameObject tempO1 = UnityEngine.Object.Instantiate(_HK416);
                    i++;


                    UnityEngine.Vector3 thePos;
                    thePos.x = myPickups[i];
                    i++;
                    thePos.y = myPickups[i];
                    i++;
                    thePos.z = myPickups[i];

                    tempO1.transform.position = thePos;
                    i++;

                    UnityEngine.Vector3 theRot;
                    theRot.x = myPickups[i];
                    i++;
                    theRot.y = myPickups[i];
                    i++;
                    theRot.z = myPickups[i];

                    tempO1.transform.eulerAngles = theRot;

                    tempO1.transform.parent = myLevel1PickupFolder.transform;
                    tempO1.SendMessage("setID", pickupID);
                    tempO1.SendMessage("setSaveID", saveID);


                }
                else if (myPickups[i] == -3)
                {
                    float pickupID = myPickups[i];
                    i++;
                    float saveID = myPickups[i];
                    UnityEngine.GameObject tempO1 = UnityEngine.Object.Instantiate(_AK15);
                    i++;


                    UnityEngine.Vector3 thePos;
                    thePos.x = myPickups[i];
                    i++;
                    thePos.y = myPickups[i];
                    i++;
                    thePos.z = myPickups[i];

                    tempO1.transform.position = thePos;
                    i++;

                    UnityEngine.Vector3 theRot;
                    theRot.x = myPickups[i];
                    i++;
                    theRot.y = myPickups[i];
                    i++;
                    theRot.z = myPickups[i];

                    tempO1.transform.eulerAngles = theRot;

                    tempO1.transform.parent = myLevel1PickupFolder.transform;
                    tempO1.SendMessage("setID", pickupID);
                    tempO1.SendMessage("setSaveID", saveID);


                }
                else if (myPickups[i] == -10)
                {
                    float pickupID = myPickups[i];
                    i++;
                    float saveID = myPickups[i];
                    UnityEngine.GameObject tempO1 = UnityEngine.Object.Instantiate(_Uzi);
                    i++;


                    UnityEngine.Vector3 thePos;
                    thePos.x = myPickups[i];
                    i++;
                    thePos.y = myPickups[i];
                    i++;
                    thePos.z = myPickups[i];

                    tempO1.transform.position = thePos;
                    i++;

                    UnityEngine.Vector3 theRot;
                    theRot.x = myPickups[i];
                    i++;
                    theRot.y = myPickups[i];
                    i++;
                    theRot.z = myPickups[i];

                    tempO1.transform.eulerAngles = theRot;

                    tempO1.transform.parent = myLevel1PickupFolder.transform;
                    tempO1.SendMessage("setID", pickupID);
                    tempO1.SendMessage("setSaveID", saveID);


                }
                else if (myPickups[i] == -6)
                {
                    float pickupID = myPickups[i];
                    i++;
                    float saveID = myPickups[i];
                    UnityEngine.GameObject tempO1 = UnityEngine.Object.Instantiate(_MP9);
                    i++;


                    UnityEngine.Vector3 thePos;
                    thePos.x = myPickups[i];
                    i++;
                    thePos.y = myPickups[i];
                    i++;
                    thePos.z = myPickups[i];

                    tempO1.transform.position = thePos;
                    i++;

                    UnityEngine.Vector3 theRot;
                    theRot.x = myPickups[i];
                    i++;
                    theRot.y = myPickups[i];
                    i++;
                    theRot.z = myPickups[i];

                    tempO1.transform.eulerAngles = theRot;

                    tempO1.transform.parent = myLevel1PickupFolder.transform;
                    tempO1.SendMessage("setID", pickupID);
                    tempO1.SendMessage("setSaveID", saveID);


                }
                else if (myPickups[i] == -9)
                {
                    float pickupID = myPickups[i];
                    i++;
                    float saveID = myPickups[i];
                    UnityEngine.GameObject tempO1 = UnityEngine.Object.Instantiate(_MP5);
                    i++;


                    UnityEngine.Vector3 thePos;
                    thePos.x = myPickups[i];
                    i++;
                    thePos.y = myPickups[i];
                    i++;
                    thePos.z = myPickups[i];

                    tempO1.transform.position = thePos;
                    i++;

                    UnityEngine.Vector3 theRot;
                    theRot.x = myPickups[i];
                    i++;
                    theRot.y = myPickups[i];
                    i++;
                    theRot.z = myPickups[i];

                    tempO1.transform.eulerAngles = theRot;

                    tempO1.transform.parent = myLevel1PickupFolder.transform;
                    tempO1.SendMessage("setID", pickupID);
                    tempO1.SendMessage("setSaveID", saveID);


                }
                else
                {
                    // Records of any other type, and the -100 filler, are skipped whole.
                    i += 7;
                }
            }
          
        // Lockers are restored only when a pickup file was read.
        LoadLockers(id);
        }
    }
    /// <summary>
    /// Shared float buffer for every AI group. SaveAI and LoadAI refill it one group at a time, so
    /// a group's data is valid only until the next group is processed. The 200 floats fit twelve
    /// seven-float units, or one count plus five six-float soldiers.
    /// </summary>
    public float[] myAI = new float[200];
    /// <summary>
    /// Places up to twelve larvae from myAI. Callers pass -1, so the increment starts reading at 0.
    /// Each non-null larva uses seven floats: local position xyz, euler xyz, and a dead flag passed
    /// to setDead. When Z1 and Z2 exist, Z3 reads indexes 14 to 20. A larva that is null now but
    /// existed at save time shifts every later larva onto the wrong values.
    /// </summary>
    public void LoadLarvaL(int _currentAI, LarvaManager myLarva)
    {
        UnityEngine.Vector3 thePos;
        UnityEngine.Vector3 theRot;

        _currentAI++;
        if (myLarva.Z1 != null)
        {
            thePos.x = myAI[_currentAI];
            _currentAI++;
            thePos.y = myAI[_currentAI];
            _currentAI++;
            thePos.z = myAI[_currentAI];
            _currentAI++;
            theRot.x = myAI[_currentAI];
            _currentAI++;
            theRot.y = myAI[_currentAI];
            _currentAI++;
            theRot.z = myAI[_currentAI];
            _currentAI++;
            // Position is set as local, the way SaveLarvas read it, while rotation uses world
            // euler angles.
            tempLarva.Z1.transform.localPosition=thePos;
            tempLarva.Z1.transform.eulerAngles = theRot;

            tempLarva.Z1.SendMessage("setDead", myAI[_currentAI]); _currentAI++;
        }

        if (myLarva.Z2 != null)
        {
            thePos.x = myAI[_currentAI];
            _currentAI++;
            thePos.y = myAI[_currentAI];
            _currentAI++;
            thePos.z = myAI[_currentAI];
            _currentAI++;
            theRot.x = myAI[_currentAI];
            _currentAI++;
            theRot.y = myAI[_currentAI];
            _currentAI++;
            theRot.z = myAI[_currentAI];
            _currentAI++;
            tempLarva.Z2.transform.localPosition=thePos;
            tempLarva.Z2.transform.eulerAngles= theRot;
            tempLarva.Z2.SendMessage("setDead", myAI[_currentAI]); _currentAI++;
        }
        if (myLarva.Z3 != null)
        {
            thePos.x = myAI[_currentAI];
            _currentAI++;
            thePos.y = myAI[_currentAI];
            _currentAI++;
            thePos.z = myAI[_currentAI];
            _currentAI++;
            theRot.x = myAI[_currentAI];
            _currentAI++;
            theRot.y = myAI[_currentAI];
            _currentAI++;
            theRot.z = myAI[_currentAI];
            _currentAI++;
            tempLarva.Z3.transform.localPosition=thePos;
            tempLarva.Z3.transform.eulerAngles= theRot;
            tempLarva.Z3.SendMessage("setDead", myAI[_currentAI]); _currentAI++;
        }
        if (myLarva.Z4 != null)
        {
            thePos.x = myAI[_currentAI];
            _currentAI++;
            thePos.y = myAI[_currentAI];
            _currentAI++;
            thePos.z = myAI[_currentAI];
            _currentAI++;
            theRot.x = myAI[_currentAI];
            _currentAI++;
            theRot.y = myAI[_currentAI];
            _currentAI++;
            theRot.z = myAI[_currentAI];
            _currentAI++;
            tempLarva.Z4.transform.localPosition=thePos;
            tempLarva.Z4.transform.eulerAngles= theRot;
            tempLarva.Z4.SendMessage("setDead", myAI[_currentAI]); _currentAI++;
        }
        if (myLarva.Z5 != null)
        {
            thePos.x = myAI[_currentAI];
            _currentAI++;
            thePos.y = myAI[_currentAI];
            _currentAI++;
            thePos.z = myAI[_currentAI];
            _currentAI++;
            theRot.x = myAI[_currentAI];
            _currentAI++;
            theRot.y = myAI[_currentAI];
            _currentAI++;
            theRot.z = myAI[_currentAI];
            _currentAI++;
            tempLarva.Z5.transform.localPosition=thePos;
            tempLarva.Z5.transform.eulerAngles= theRot;
            tempLarva.Z5.SendMessage("setDead", myAI[_currentAI]); _currentAI++;
        }
        if (myLarva.Z6 != null)
        {
            thePos.x = myAI[_currentAI];
            _currentAI++;
            thePos.y = myAI[_currentAI];
            _currentAI++;
            thePos.z = myAI[_currentAI];
            _currentAI++;
            theRot.x = myAI[_currentAI];
            _currentAI++;
            theRot.y = myAI[_currentAI];
            _currentAI++;
            theRot.z = myAI[_currentAI];
            _currentAI++;
            tempLarva.Z6.transform.localPosition=thePos;
            tempLarva.Z6.transform.eulerAngles = theRot;
            tempLarva.Z6.SendMessage("setDead", myAI[_currentAI]); _currentAI++;
        }
        if (myLarva.Z7 != null)
        {
            thePos.x = myAI[_currentAI];
            _currentAI++;
            thePos.y = myAI[_currentAI];
            _currentAI++;
            thePos.z = myAI[_currentAI];
            _currentAI++;
            theRot.x = myAI[_currentAI];
            _currentAI++;
            theRot.y = myAI[_currentAI];
            _currentAI++;
            theRot.z = myAI[_currentAI];
            _currentAI++;
            tempLarva.Z7.transform.localPosition=thePos;
            tempLarva.Z7.transform.eulerAngles = theRot;
            tempLarva.Z7.SendMessage("setDead", myAI[_currentAI]); _currentAI++;
        }
        if (myLarva.Z8 != null)
        {
            thePos.x = myAI[_currentAI];
            _currentAI++;
            thePos.y = myAI[_currentAI];
            _currentAI++;
            thePos.z = myAI[_currentAI];
            _currentAI++;
            theRot.x = myAI[_currentAI];
            _currentAI++;
            theRot.y = myAI[_currentAI];
            _currentAI++;
            theRot.z = myAI[_currentAI];
            _currentAI++;
            tempLarva.Z8.transform.localPosition=thePos;
            tempLarva.Z8.transform.eulerAngles = theRot;
            tempLarva.Z8.SendMessage("setDead", myAI[_currentAI]); _currentAI++;
        }
        if (myLarva.Z9 != null)
        {
            thePos.x = myAI[_currentAI];
            _currentAI++;
            thePos.y = myAI[_currentAI];
            _currentAI++;
            thePos.z = myAI[_currentAI];
            _currentAI++;
            theRot.x = myAI[_currentAI];
            _currentAI++;
            theRot.y = myAI[_currentAI];
            _currentAI++;
            theRot.z = myAI[_currentAI];
            _currentAI++;
            tempLarva.Z9.transform.localPosition=thePos;
            tempLarva.Z9.transform.eulerAngles= theRot;
            tempLarva.Z9.SendMessage("setDead", myAI[_currentAI]); _currentAI++;
        }
        if (myLarva.Z10 != null)
        {
            thePos.x = myAI[_currentAI];
            _currentAI++;
            thePos.y = myAI[_currentAI];
            _currentAI++;
            thePos.z = myAI[_currentAI];
            _currentAI++;
            theRot.x = myAI[_currentAI];
            _currentAI++;
            theRot.y = myAI[_currentAI];
            _currentAI++;
            theRot.z = myAI[_currentAI];
            _currentAI++;
            tempLarva.Z10.transform.localPosition=thePos;
            tempLarva.Z10.transform.eulerAngles= theRot;
            tempLarva.Z10.SendMessage("setDead", myAI[_currentAI]); _currentAI++;
        }
        if (myLarva.Z11 != null)
        {
            thePos.x = myAI[_currentAI];
            _currentAI++;
            thePos.y = myAI[_currentAI];
            _currentAI++;
            thePos.z = myAI[_currentAI];
            _currentAI++;
            theRot.x = myAI[_currentAI];
            _currentAI++;
            theRot.y = myAI[_currentAI];
            _currentAI++;
            theRot.z = myAI[_currentAI];
            _currentAI++;
            tempLarva.Z11.transform.localPosition=thePos;
            tempLarva.Z11.transform.eulerAngles = theRot;
            tempLarva.Z11.SendMessage("setDead", myAI[_currentAI]); _currentAI++;
        }
        if (myLarva.Z12 != null)
        {
            thePos.x = myAI[_currentAI];
            _currentAI++;
            thePos.y = myAI[_currentAI];
            _currentAI++;
            thePos.z = myAI[_currentAI];
            _currentAI++;
            theRot.x = myAI[_currentAI];
            _currentAI++;
            theRot.y = myAI[_currentAI];
            _currentAI++;
            theRot.z = myAI[_currentAI];
            _currentAI++;
            tempLarva.Z12.transform.localPosition=thePos;
            tempLarva.Z12.transform.eulerAngles= theRot;
            tempLarva.Z12.SendMessage("setDead", myAI[_currentAI]); _currentAI++;
        }
    }
    /// <summary>
    /// Uses the same seven-float layout for zombies: local position, world euler angles and the
    /// dead flag sent with setDead. A starting index of -1 reads Z1 from indexes 0 to 6.
    /// </summary>
    public void LoadZombieL(int _currentAI, ZombieManager mySquad)
    {
        UnityEngine.Vector3 thePos;
        UnityEngine.Vector3 theRot;

        _currentAI++;
        if (mySquad.Z1 != null)
        {
            thePos.x = myAI[_currentAI];
            _currentAI++;
            thePos.y = myAI[_currentAI];
            _currentAI++;
            thePos.z = myAI[_currentAI];
            _currentAI++;
            theRot.x = myAI[_currentAI];
            _currentAI++;
            theRot.y = myAI[_currentAI];
            _currentAI++;
            theRot.z = myAI[_currentAI];
            _currentAI++;
            tempZombie.Z1.transform.localPosition=thePos;
            tempZombie.Z1.transform.eulerAngles= theRot;
            tempZombie.Z1.SendMessage("setDead", myAI[_currentAI]); _currentAI++;
        }

        if (mySquad.Z2 != null)
        {
            thePos.x = myAI[_currentAI];
            _currentAI++;
            thePos.y = myAI[_currentAI];
            _currentAI++;
            thePos.z = myAI[_currentAI];
            _currentAI++;
            theRot.x = myAI[_currentAI];
            _currentAI++;
            theRot.y = myAI[_currentAI];
            _currentAI++;
            theRot.z = myAI[_currentAI];
            _currentAI++;
            tempZombie.Z2.transform.localPosition=thePos;
            tempZombie.Z2.transform.eulerAngles= theRot;
            tempZombie.Z2.SendMessage("setDead", myAI[_currentAI]); _currentAI++;
        }
        if (mySquad.Z3 != null)
        {
            thePos.x = myAI[_currentAI];
            _currentAI++;
            thePos.y = myAI[_currentAI];
            _currentAI++;
            thePos.z = myAI[_currentAI];
            _currentAI++;
            theRot.x = myAI[_currentAI];
            _currentAI++;
            theRot.y = myAI[_currentAI];
            _currentAI++;
            theRot.z = myAI[_currentAI];
            _currentAI++;
            tempZombie.Z3.transform.localPosition=thePos;
            tempZombie.Z3.transform.eulerAngles = theRot;
            tempZombie.Z3.SendMessage("setDead", myAI[_currentAI]); _currentAI++;
        }
        if (mySquad.Z4 != null)
        {
            thePos.x = myAI[_currentAI];
            _currentAI++;
            thePos.y = myAI[_currentAI];
            _currentAI++;
            thePos.z = myAI[_currentAI];
            _currentAI++;
            theRot.x = myAI[_currentAI];
            _currentAI++;
            theRot.y = myAI[_currentAI];
            _currentAI++;
            theRot.z = myAI[_currentAI];
            _currentAI++;
            tempZombie.Z4.transform.localPosition=thePos;
            tempZombie.Z4.transform.eulerAngles= theRot;
            tempZombie.Z4.SendMessage("setDead", myAI[_currentAI]); _currentAI++;
        }
        if (mySquad.Z5 != null)
        {
            thePos.x = myAI[_currentAI];
            _currentAI++;
            thePos.y = myAI[_currentAI];
            _currentAI++;
            thePos.z = myAI[_currentAI];
            _currentAI++;
            theRot.x = myAI[_currentAI];
            _currentAI++;
            theRot.y = myAI[_currentAI];
            _currentAI++;
            theRot.z = myAI[_currentAI];
            _currentAI++;
            tempZombie.Z5.transform.localPosition=thePos;
            tempZombie.Z5.transform.eulerAngles= theRot;
            tempZombie.Z5.SendMessage("setDead", myAI[_currentAI]); _currentAI++;
        }

        if (mySquad.Z6 != null)
        {
            thePos.x = myAI[_currentAI];
            _currentAI++;
            thePos.y = myAI[_currentAI];
            _currentAI++;
            thePos.z = myAI[_currentAI];
            _currentAI++;
            theRot.x = myAI[_currentAI];
            _currentAI++;
            theRot.y = myAI[_currentAI];
            _currentAI++;
            theRot.z = myAI[_currentAI];
            _currentAI++;
            tempZombie.Z6.transform.localPosition=thePos;
            tempZombie.Z6.transform.eulerAngles= theRot;
            tempZombie.Z6.SendMessage("setDead", myAI[_currentAI]); _currentAI++;
        }
        if (mySquad.Z7 != null)
        {
            thePos.x = myAI[_currentAI];
            _currentAI++;
            thePos.y = myAI[_currentAI];
            _currentAI++;
            thePos.z = myAI[_currentAI];
            _currentAI++;
            theRot.x = myAI[_currentAI];
            _currentAI++;
            theRot.y = myAI[_currentAI];
            _currentAI++;
            theRot.z = myAI[_currentAI];
            _currentAI++;
            tempZombie.Z7.transform.localPosition=thePos;
            tempZombie.Z7.transform.eulerAngles = theRot;
            tempZombie.Z7.SendMessage("setDead", myAI[_currentAI]); _currentAI++;
        }
        if (mySquad.Z8 != null)
        {
            thePos.x = myAI[_currentAI];
            _currentAI++;
            thePos.y = myAI[_currentAI];
            _currentAI++;
            thePos.z = myAI[_currentAI];
            _currentAI++;
            theRot.x = myAI[_currentAI];
            _currentAI++;
            theRot.y = myAI[_currentAI];
            _currentAI++;
            theRot.z = myAI[_currentAI];
            _currentAI++;
            tempZombie.Z8.transform.localPosition=thePos;
            tempZombie.Z8.transform.eulerAngles = theRot;
            tempZombie.Z8.SendMessage("setDead", myAI[_currentAI]); _currentAI++;
        }
        if (mySquad.Z9 != null)
        {
            thePos.x = myAI[_currentAI];
            _currentAI++;
            thePos.y = myAI[_currentAI];
            _currentAI++;
            thePos.z = myAI[_currentAI];
            _currentAI++;
            theRot.x = myAI[_currentAI];
            _currentAI++;
            theRot.y = myAI[_currentAI];
            _currentAI++;
            theRot.z = myAI[_currentAI];
            _currentAI++;
            tempZombie.Z9.transform.localPosition=thePos;
            tempZombie.Z9.transform.eulerAngles= theRot;
            tempZombie.Z9.SendMessage("setDead", myAI[_currentAI]); _currentAI++;
        }
        if (mySquad.Z10 != null)
        {
            thePos.x = myAI[_currentAI];
            _currentAI++;
            thePos.y = myAI[_currentAI];
            _currentAI++;
            thePos.z = myAI[_currentAI];
            _currentAI++;
            theRot.x = myAI[_currentAI];
            _currentAI++;
            theRot.y = myAI[_currentAI];
            _currentAI++;
            theRot.z = myAI[_currentAI];
            _currentAI++;
            tempZombie.Z10.transform.localPosition=thePos;
            tempZombie.Z10.transform.eulerAngles= theRot;
            tempZombie.Z10.SendMessage("setDead", myAI[_currentAI]); _currentAI++;
        }
        if (mySquad.Z11 != null)
        {
            thePos.x = myAI[_currentAI];
            _currentAI++;
            thePos.y = myAI[_currentAI];
            _currentAI++;
            thePos.z = myAI[_currentAI];
            _currentAI++;
            theRot.x = myAI[_currentAI];
            _currentAI++;
            theRot.y = myAI[_currentAI];
            _currentAI++;
            theRot.z = myAI[_currentAI];
            _currentAI++;
            tempZombie.Z11.transform.localPosition=thePos;
            tempZombie.Z11.transform.eulerAngles= theRot;
            tempZombie.Z11.SendMessage("setDead", myAI[_currentAI]); _currentAI++;
        }
        if (mySquad.Z12 != null)
        {
            thePos.x = myAI[_currentAI];
            _currentAI++;
            thePos.y = myAI[_currentAI];
            _currentAI++;
            thePos.z = myAI[_currentAI];
            _currentAI++;
            theRot.x = myAI[_currentAI];
            _currentAI++;
            theRot.y = myAI[_currentAI];
            _currentAI++;
            theRot.z = myAI[_currentAI];
            _currentAI++;
            tempZombie.Z12.transform.localPosition=thePos;
            tempZombie.Z12.transform.eulerAngles= theRot;
            tempZombie.Z12.SendMessage("setDead", myAI[_currentAI]); _currentAI++;
        }
    }
    /// <summary>
    /// Writes seven floats per non-null zombie, starting at _currentAI: local position xyz, world
    /// euler xyz, then 1 if its object is named Dead or Dead2 and 0 otherwise. For example, a dead
    /// Z1 written from 0 fills 0 to 5 with its transform and 6 with 1, and Z2 starts at 7.
    /// </summary>
    public void SaveZombieL(int _currentAI, ZombieManager _mySquad)
    {
        if (_mySquad.Z1 != null)
        {
            myAI[_currentAI] = _mySquad.Z1.transform.localPosition.x; _currentAI++;
            myAI[_currentAI] = _mySquad.Z1.transform.localPosition.y; _currentAI++;
            myAI[_currentAI] = _mySquad.Z1.transform.localPosition.z; _currentAI++;
            myAI[_currentAI] = _mySquad.Z1.transform.eulerAngles.x; _currentAI++;
            myAI[_currentAI] = _mySquad.Z1.transform.eulerAngles.y; _currentAI++;
            myAI[_currentAI] = _mySquad.Z1.transform.eulerAngles.z; _currentAI++;
            if ((_mySquad.Z1.name == "Dead") || (_mySquad.Z1.name == "Dead2"))
            {
                myAI[_currentAI] = 1; _currentAI++;
            }
            else
            {
                myAI[_currentAI] = 0; _currentAI++;
            }

        }

        if (_mySquad.Z2 != null)
        {
            myAI[_currentAI] = _mySquad.Z2.transform.localPosition.x; _currentAI++;
            myAI[_currentAI] = _mySquad.Z2.transform.localPosition.y; _currentAI++;
            myAI[_currentAI] = _mySquad.Z2.transform.localPosition.z; _currentAI++;
            myAI[_currentAI] = _mySquad.Z2.transform.eulerAngles.x; _currentAI++;
            myAI[_currentAI] = _mySquad.Z2.transform.eulerAngles.y; _currentAI++;
            myAI[_currentAI] = _mySquad.Z2.transform.eulerAngles.z; _currentAI++;
            if ((_mySquad.Z2.name == "Dead") || (_mySquad.Z2.name == "Dead2"))
            {
                myAI[_currentAI] = 1; _currentAI++;
            }
            else
            {
                myAI[_currentAI] = 0; _currentAI++;
            }

        }
        if (_mySquad.Z3 != null)
        {
            myAI[_currentAI] = _mySquad.Z3.transform.localPosition.x; _currentAI++;
            myAI[_currentAI] = _mySquad.Z3.transform.localPosition.y; _currentAI++;
            myAI[_currentAI] = _mySquad.Z3.transform.localPosition.z; _currentAI++;
            myAI[_currentAI] = _mySquad.Z3.transform.eulerAngles.x; _currentAI++;
            myAI[_currentAI] = _mySquad.Z3.transform.eulerAngles.y; _currentAI++;
            myAI[_currentAI] = _mySquad.Z3.transform.eulerAngles.z; _currentAI++;
            if ((_mySquad.Z3.name == "Dead") || (_mySquad.Z3.name == "Dead2"))
            {
                myAI[_currentAI] = 1; _currentAI++;
            }
            else
            {
                myAI[_currentAI] = 0; _currentAI++;
            }
        }
        if (_mySquad.Z4 != null)
        {
            myAI[_currentAI] = _mySquad.Z4.transform.localPosition.x; _currentAI++;
            myAI[_currentAI] = _mySquad.Z4.transform.localPosition.y; _currentAI++;
            myAI[_currentAI] = _mySquad.Z4.transform.localPosition.z; _currentAI++;
            myAI[_currentAI] = _mySquad.Z4.transform.eulerAngles.x; _currentAI++;
            myAI[_currentAI] = _mySquad.Z4.transform.eulerAngles.y; _currentAI++;
            myAI[_currentAI] = _mySquad.Z4.transform.eulerAngles.z; _currentAI++;
            if ((_mySquad.Z4.name == "Dead") || (_mySquad.Z4.name == "Dead2"))
            {
                myAI[_currentAI] = 1; _currentAI++;
            }
            else
            {
                myAI[_currentAI] = 0; _currentAI++;
            }
        }
        if (_mySquad.Z5 != null)
        {
            myAI[_currentAI] = _mySquad.Z5.transform.localPosition.x; _currentAI++;
            myAI[_currentAI] = _mySquad.Z5.transform.localPosition.y; _currentAI++;
            myAI[_currentAI] = _mySquad.Z5.transform.localPosition.z; _currentAI++;
            myAI[_currentAI] = _mySquad.Z5.transform.eulerAngles.x; _currentAI++;
            myAI[_currentAI] = _mySquad.Z5.transform.eulerAngles.y; _currentAI++;
            myAI[_currentAI] = _mySquad.Z5.transform.eulerAngles.z; _currentAI++;
            if ((_mySquad.Z5.name == "Dead") || (_mySquad.Z5.name == "Dead2"))
            {
                myAI[_currentAI] = 1; _currentAI++;
            }
            else
            {
                myAI[_currentAI] = 0; _currentAI++;
            }
        }

        if (_mySquad.Z6 != null)
        {
            myAI[_currentAI] = _mySquad.Z6.transform.localPosition.x; _currentAI++;
            myAI[_currentAI] = _mySquad.Z6.transform.localPosition.y; _currentAI++;
            myAI[_currentAI] = _mySquad.Z6.transform.localPosition.z; _currentAI++;
            myAI[_currentAI] = _mySquad.Z6.transform.eulerAngles.x; _currentAI++;
            myAI[_currentAI] = _mySquad.Z6.transform.eulerAngles.y; _currentAI++;
            myAI[_currentAI] = _mySquad.Z6.transform.eulerAngles.z; _currentAI++;
            if ((_mySquad.Z6.name == "Dead") || (_mySquad.Z6.name == "Dead2"))
            {
                myAI[_currentAI] = 1; _currentAI++;
            }
            else
            {
                myAI[_currentAI] = 0; _currentAI++;
            }
        }
        if (_mySquad.Z7 != null)
        {
            myAI[_currentAI] = _mySquad.Z7.transform.localPosition.x; _currentAI++;
            myAI[_currentAI] = _mySquad.Z7.transform.localPosition.y; _currentAI++;
            myAI[_currentAI] = _mySquad.Z7.transform.localPosition.z; _currentAI++;
            myAI[_currentAI] = _mySquad.Z7.transform.eulerAngles.x; _currentAI++;
            myAI[_currentAI] = _mySquad.Z7.transform.eulerAngles.y; _currentAI++;
            myAI[_currentAI] = _mySquad.Z7.transform.eulerAngles.z; _currentAI++;
            if ((_mySquad.Z7.name == "Dead") || (_mySquad.Z7.name == "Dead2"))
            {
                myAI[_currentAI] = 1; _currentAI++;
            }
            else
            {
                myAI[_currentAI] = 0; _currentAI++;
            }
        }
        if (_mySquad.Z8 != null)
        {
            myAI[_currentAI] = _mySquad.Z8.transform.localPosition.x; _currentAI++;
            myAI[_currentAI] = _mySquad.Z8.transform.localPosition.y; _currentAI++;
            myAI[_currentAI] = _mySquad.Z8.transform.localPosition.z; _currentAI++;
            myAI[_currentAI] = _mySquad.Z8.transform.eulerAngles.x; _currentAI++;
            myAI[_currentAI] = _mySquad.Z8.transform.eulerAngles.y; _currentAI++;
            myAI[_currentAI] = _mySquad.Z8.transform.eulerAngles.z; _currentAI++;
            if ((_mySquad.Z8.name == "Dead") || (_mySquad.Z8.name == "Dead2"))
            {
                myAI[_currentAI] = 1; _currentAI++;
            }
            else
            {
                myAI[_currentAI] = 0; _currentAI++;
            }
        }
        if (_mySquad.Z9 != null)
        {
            myAI[_currentAI] = _mySquad.Z9.transform.localPosition.x; _currentAI++;
            myAI[_currentAI] = _mySquad.Z9.transform.localPosition.y; _currentAI++;
            myAI[_currentAI] = _mySquad.Z9.transform.localPosition.z; _currentAI++;
            myAI[_currentAI] = _mySquad.Z9.transform.eulerAngles.x; _currentAI++;
            myAI[_currentAI] = _mySquad.Z9.transform.eulerAngles.y; _currentAI++;
            myAI[_currentAI] = _mySquad.Z9.transform.eulerAngles.z; _currentAI++;
            if ((_mySquad.Z9.name == "Dead") || (_mySquad.Z9.name == "Dead2"))
            {
                myAI[_currentAI] = 1; _currentAI++;
            }
            else
            {
                myAI[_currentAI] = 0; _currentAI++;
            }
        }
        if (_mySquad.Z10 != null)
        {
            myAI[_currentAI] = _mySquad.Z10.transform.localPosition.x; _currentAI++;
            myAI[_currentAI] = _mySquad.Z10.transform.localPosition.y; _currentAI++;
            myAI[_currentAI] = _mySquad.Z10.transform.localPosition.z; _currentAI++;
            myAI[_currentAI] = _mySquad.Z10.transform.eulerAngles.x; _currentAI++;
            myAI[_currentAI] = _mySquad.Z10.transform.eulerAngles.y; _currentAI++;
            myAI[_currentAI] = _mySquad.Z10.transform.eulerAngles.z; _currentAI++;
            if ((_mySquad.Z10.name == "Dead") || (_mySquad.Z10.name == "Dead2"))
            {
                myAI[_currentAI] = 1; _currentAI++;
            }
            else
            {
                myAI[_currentAI] = 0; _currentAI++;
            }
        }
        if (_mySquad.Z11 != null)
        {
            myAI[_currentAI] = _mySquad.Z11.transform.localPosition.x; _currentAI++;
            myAI[_currentAI] = _mySquad.Z11.transform.localPosition.y; _currentAI++;
            myAI[_currentAI] = _mySquad.Z11.transform.localPosition.z; _currentAI++;
            myAI[_currentAI] = _mySquad.Z11.transform.eulerAngles.x; _currentAI++;
            myAI[_currentAI] = _mySquad.Z11.transform.eulerAngles.y; _currentAI++;
            myAI[_currentAI] = _mySquad.Z11.transform.eulerAngles.z; _currentAI++;
            if ((_mySquad.Z11.name == "Dead") || (_mySquad.Z11.name == "Dead2"))
            {
                myAI[_currentAI] = 1; _currentAI++;
            }
            else
            {
                myAI[_currentAI] = 0; _currentAI++;
            }
        }
        if (_mySquad.Z12 != null)
        {
            myAI[_currentAI] = _mySquad.Z12.transform.localPosition.x; _currentAI++;
            myAI[_currentAI] = _mySquad.Z12.transform.localPosition.y; _currentAI++;
            myAI[_currentAI] = _mySquad.Z12.transform.localPosition.z; _currentAI++;
            myAI[_currentAI] = _mySquad.Z12.transform.eulerAngles.x; _currentAI++;
            myAI[_currentAI] = _mySquad.Z12.transform.eulerAngles.y; _currentAI++;
            myAI[_currentAI] = _mySquad.Z12.transform.eulerAngles.z; _currentAI++;
            if ((_mySquad.Z12.name == "Dead") || (_mySquad.Z12.name == "Dead2"))
            {
                myAI[_currentAI] = 1; _currentAI++;
            }
            else
            {
                myAI[_currentAI] = 0; _currentAI++;
            }
        }
    }
    /// <summary>
    /// Writes larvae in the same seven-float layout, with the same Dead or Dead2 name test.
    /// </summary>
    public void SaveLarvas(int _currentAI, LarvaManager _myLarva)
    {
        if (_myLarva.Z1 != null)
        {
            myAI[_currentAI] = _myLarva.Z1.transform.localPosition.x; _currentAI++;
            myAI[_currentAI] = _myLarva.Z1.transform.localPosition.y; _currentAI++;
            myAI[_currentAI] = _myLarva.Z1.transform.localPosition.z; _currentAI++;
            myAI[_currentAI] = _myLarva.Z1.transform.eulerAngles.x; _currentAI++;
            myAI[_currentAI] = _myLarva.Z1.transform.eulerAngles.y; _currentAI++;
            myAI[_currentAI] = _myLarva.Z1.transform.eulerAngles.z; _currentAI++;
            if ((_myLarva.Z1.name == "Dead") || (_myLarva.Z1.name == "Dead2"))
            {
                myAI[_currentAI] = 1; _currentAI++;
            }
            else
            {
                myAI[_currentAI] = 0; _currentAI++;
            }

        }
        if (_myLarva.Z2 != null)
        {
            myAI[_currentAI] = _myLarva.Z2.transform.localPosition.x; _currentAI++;
            myAI[_currentAI] = _myLarva.Z2.transform.localPosition.y; _currentAI++;
            myAI[_currentAI] = _myLarva.Z2.transform.localPosition.z; _currentAI++;
            myAI[_currentAI] = _myLarva.Z2.transform.eulerAngles.x; _currentAI++;
            myAI[_currentAI] = _myLarva.Z2.transform.eulerAngles.y; _currentAI++;
            myAI[_currentAI] = _myLarva.Z2.transform.eulerAngles.z; _currentAI++;
            if ((_myLarva.Z2.name == "Dead") || (_myLarva.Z2.name == "Dead2"))
            {
                myAI[_currentAI] = 1; _currentAI++;
            }
            else
            {
                myAI[_currentAI] = 0; _currentAI++;
            }

        }
        if (_myLarva.Z3 != null)
        {
            myAI[_currentAI] = _myLarva.Z3.transform.localPosition.x; _currentAI++;
            myAI[_currentAI] = _myLarva.Z3.transform.localPosition.y; _currentAI++;
            myAI[_currentAI] = _myLarva.Z3.transform.localPosition.z; _currentAI++;
            myAI[_currentAI] = _myLarva.Z3.transform.eulerAngles.x; _currentAI++;
            myAI[_currentAI] = _myLarva.Z3.transform.eulerAngles.y; _currentAI++;
            myAI[_currentAI] = _myLarva.Z3.transform.eulerAngles.z; _currentAI++;
            if ((_myLarva.Z3.name == "Dead") || (_myLarva.Z3.name == "Dead2"))
            {
                myAI[_currentAI] = 1; _currentAI++;
            }
            else
            {
                myAI[_currentAI] = 0; _currentAI++;
            }
        }
        if (_myLarva.Z4 != null)
        {
            myAI[_currentAI] = _myLarva.Z4.transform.localPosition.x; _currentAI++;
            myAI[_currentAI] = _myLarva.Z4.transform.localPosition.y; _currentAI++;
            myAI[_currentAI] = _myLarva.Z4.transform.localPosition.z; _currentAI++;
            myAI[_currentAI] = _myLarva.Z4.transform.eulerAngles.x; _currentAI++;
            myAI[_currentAI] = _myLarva.Z4.transform.eulerAngles.y; _currentAI++;
            myAI[_currentAI] = _myLarva.Z4.transform.eulerAngles.z; _currentAI++;
            if ((_myLarva.Z4.name == "Dead") || (_myLarva.Z4.name == "Dead2"))
            {
                myAI[_currentAI] = 1; _currentAI++;
            }
            else
            {
                myAI[_currentAI] = 0; _currentAI++;
            }
        }
        if (_myLarva.Z5 != null)
        {
            myAI[_currentAI] = _myLarva.Z5.transform.localPosition.x; _currentAI++;
            myAI[_currentAI] = _myLarva.Z5.transform.localPosition.y; _currentAI++;
            myAI[_currentAI] = _myLarva.Z5.transform.localPosition.z; _currentAI++;
            myAI[_currentAI] = _myLarva.Z5.transform.eulerAngles.x; _currentAI++;
            myAI[_currentAI] = _myLarva.Z5.transform.eulerAngles.y; _currentAI++;
            myAI[_currentAI] = _myLarva.Z5.transform.eulerAngles.z; _currentAI++;
            if ((_myLarva.Z5.name == "Dead") || (_myLarva.Z5.name == "Dead2"))
            {
                myAI[_currentAI] = 1; _currentAI++;
            }
            else
            {
                myAI[_currentAI] = 0; _currentAI++;
            }
        }

        if (_myLarva.Z6 != null)
        {
            myAI[_currentAI] = _myLarva.Z6.transform.localPosition.x; _currentAI++;
            myAI[_currentAI] = _myLarva.Z6.transform.localPosition.y; _currentAI++;
            myAI[_currentAI] = _myLarva.Z6.transform.localPosition.z; _currentAI++;
            myAI[_currentAI] = _myLarva.Z6.transform.eulerAngles.x; _currentAI++;
            myAI[_currentAI] = _myLarva.Z6.transform.eulerAngles.y; _currentAI++;
            myAI[_currentAI] = _myLarva.Z6.transform.eulerAngles.z; _currentAI++;
            if ((_myLarva.Z6.name == "Dead") || (_myLarva.Z6.name == "Dead2"))
            {
                myAI[_currentAI] = 1; _currentAI++;
            }
            else
            {
                myAI[_currentAI] = 0; _currentAI++;
            }
        }
        if (_myLarva.Z7 != null)
        {
            myAI[_currentAI] = _myLarva.Z7.transform.localPosition.x; _currentAI++;
            myAI[_currentAI] = _myLarva.Z7.transform.localPosition.y; _currentAI++;
            myAI[_currentAI] = _myLarva.Z7.transform.localPosition.z; _currentAI++;
            myAI[_currentAI] = _myLarva.Z7.transform.eulerAngles.x; _currentAI++;
            myAI[_currentAI] = _myLarva.Z7.transform.eulerAngles.y; _currentAI++;
            myAI[_currentAI] = _myLarva.Z7.transform.eulerAngles.z; _currentAI++;
            if ((_myLarva.Z7.name == "Dead") || (_myLarva.Z7.name == "Dead2"))
            {
                myAI[_currentAI] = 1; _currentAI++;
            }
            else
            {
                myAI[_currentAI] = 0; _currentAI++;
            }
        }
        if (_myLarva.Z8 != null)
        {
            myAI[_currentAI] = _myLarva.Z8.transform.localPosition.x; _currentAI++;
            myAI[_currentAI] = _myLarva.Z8.transform.localPosition.y; _currentAI++;
            myAI[_currentAI] = _myLarva.Z8.transform.localPosition.z; _currentAI++;
            myAI[_currentAI] = _myLarva.Z8.transform.eulerAngles.x; _currentAI++;
            myAI[_currentAI] = _myLarva.Z8.transform.eulerAngles.y; _currentAI++;
            myAI[_currentAI] = _myLarva.Z8.transform.eulerAngles.z; _currentAI++;
            if ((_myLarva.Z8.name == "Dead") || (_myLarva.Z8.name == "Dead2"))
            {
                myAI[_currentAI] = 1; _currentAI++;
            }
            else
            {
                myAI[_currentAI] = 0; _currentAI++;
            }
        }
        if (_myLarva.Z9 != null)
        {
            myAI[_currentAI] = _myLarva.Z9.transform.localPosition.x; _currentAI++;
            myAI[_currentAI] = _myLarva.Z9.transform.localPosition.y; _currentAI++;
            myAI[_currentAI] = _myLarva.Z9.transform.localPosition.z; _currentAI++;
            myAI[_currentAI] = _myLarva.Z9.transform.eulerAngles.x; _currentAI++;
            myAI[_currentAI] = _myLarva.Z9.transform.eulerAngles.y; _currentAI++;
            myAI[_currentAI] = _myLarva.Z9.transform.eulerAngles.z; _currentAI++;
            if ((_myLarva.Z9.name == "Dead") || (_myLarva.Z9.name == "Dead2"))
            {
                myAI[_currentAI] = 1; _currentAI++;
            }
            else
            {
                myAI[_currentAI] = 0; _currentAI++;
            }
        }
        if (_myLarva.Z10 != null)
        {
            myAI[_currentAI] = _myLarva.Z10.transform.localPosition.x; _currentAI++;
            myAI[_currentAI] = _myLarva.Z10.transform.localPosition.y; _currentAI++;
            myAI[_currentAI] = _myLarva.Z10.transform.localPosition.z; _currentAI++;
            myAI[_currentAI] = _myLarva.Z10.transform.eulerAngles.x; _currentAI++;
            myAI[_currentAI] = _myLarva.Z10.transform.eulerAngles.y; _currentAI++;
            myAI[_currentAI] = _myLarva.Z10.transform.eulerAngles.z; _currentAI++;
            if ((_myLarva.Z10.name == "Dead") || (_myLarva.Z10.name == "Dead2"))
            {
                myAI[_currentAI] = 1; _currentAI++;
            }
            else
            {
                myAI[_currentAI] = 0; _currentAI++;
            }
        }
        if (_myLarva.Z11 != null)
        {
            myAI[_currentAI] = _myLarva.Z11.transform.localPosition.x; _currentAI++;
            myAI[_currentAI] = _myLarva.Z11.transform.localPosition.y; _currentAI++;
            myAI[_currentAI] = _myLarva.Z11.transform.localPosition.z; _currentAI++;
            myAI[_currentAI] = _myLarva.Z11.transform.eulerAngles.x; _currentAI++;
            myAI[_currentAI] = _myLarva.Z11.transform.eulerAngles.y; _currentAI++;
            myAI[_currentAI] = _myLarva.Z11.transform.eulerAngles.z; _currentAI++;
            if ((_myLarva.Z11.name == "Dead") || (_myLarva.Z11.name == "Dead2"))
            {
                myAI[_currentAI] = 1; _currentAI++;
            }
            else
            {
                myAI[_currentAI] = 0; _currentAI++;
            }
        }
        if (_myLarva.Z12 != null)
        {
            myAI[_currentAI] = _myLarva.Z12.transform.localPosition.x; _currentAI++;
            myAI[_currentAI] = _myLarva.Z12.transform.localPosition.y; _currentAI++;
            myAI[_currentAI] = _myLarva.Z12.transform.localPosition.z; _currentAI++;
            myAI[_currentAI] = _myLarva.Z12.transform.eulerAngles.x; _currentAI++;
            myAI[_currentAI] = _myLarva.Z12.transform.eulerAngles.y; _currentAI++;
            myAI[_currentAI] = _myLarva.Z12.transform.eulerAngles.z; _currentAI++;
            if ((_myLarva.Z12.name == "Dead") || (_myLarva.Z12.name == "Dead2"))
            {
                myAI[_currentAI] = 1; _currentAI++;
            }
            else
            {
                myAI[_currentAI] = 0; _currentAI++;
            }
        }
    }
    /// <summary>
    /// Records every pipe as thirteen floats: ID, smoke 1 position and euler, smoke 2 position and
    /// euler. numSmokes is first recounted from the live smoke instances and written back to the
    /// pipe. Missing smokes are written as zeros, so a record cannot tell a removed smoke from one
    /// at the origin. The file is written only while foundNull stays false. The 5000 floats hold
    /// 384 pipes.
    /// </summary>
    public void SavePipes(int id)
    {
        PipesH thisPipe;

        int currentDataSlot = 0;
        bool foundNull = false;
        int currentSmokes = 0;
        foreach (PipesH o in UnityEngine.Object.FindObjectsOfType<PipesH>())
        {
            thisPipe = o.GetComponent<PipesH>();


            mySavePipes[currentDataSlot] = thisPipe.ID;
            currentDataSlot++;

            //Read actual data.
            if (thisPipe.numSmokes == 1)
            {
                // A pipe that had one smoke keeps 1 only while smoke1Inst exists; otherwise it
                // drops to 0.
                currentSmokes = 0;
                if (thisPipe.smoke1Inst != null)
                {
                    currentSmokes++;
                }
                thisPipe.numSmokes = currentSmokes;
            }
            else if (thisPipe.numSmokes >= 2)
            {
                // A pipe with two or more smokes is recounted to 0, 1 or 2 from both instances.
                currentSmokes = 0;
                if (thisPipe.smoke1Inst != null)
                {
                    currentSmokes++;
                }
                if (thisPipe.smoke2Inst != null)
                {
                    currentSmokes++;
                }
                thisPipe.numSmokes = currentSmokes;
            }

            // With no smoke, twelve zeros keep the record at thirteen floats.
            if (thisPipe.numSmokes == 0)
            {
                mySavePipes[currentDataSlot] = 0f;
                currentDataSlot++;
                mySavePipes[currentDataSlot] = 0f;
                currentDataSlot++;
                mySavePipes[currentDataSlot] = 0f;
                currentDataSlot++;
                mySavePipes[currentDataSlot] = 0f;
                currentDataSlot++;
                mySavePipes[currentDataSlot] = 0f;
                currentDataSlot++;
                mySavePipes[currentDataSlot] = 0f;
                currentDataSlot++;

                mySavePipes[currentDataSlot] = 0f;
                currentDataSlot++;
                mySavePipes[currentDataSlot] = 0f;
                currentDataSlot++;
                mySavePipes[currentDataSlot] = 0f;
                currentDataSlot++;
                mySavePipes[currentDataSlot] = 0f;
                currentDataSlot++;
                mySavePipes[currentDataSlot] = 0f;
                currentDataSlot++;
                mySavePipes[currentDataSlot] = 0f;
                currentDataSlot++;
            }
            else if (thisPipe.numSmokes == 1)
            {
                // With one smoke, smoke 1's six floats are followed by six zeros for smoke 2.
                if (thisPipe.smoke1Inst)
                {
                    mySavePipes[currentDataSlot] = thisPipe.smoke1Inst.transform.position.x;
                    currentDataSlot++;
                    mySavePipes[currentDataSlot] = thisPipe.smoke1Inst.transform.position.y;
                    currentDataSlot++;
                    mySavePipes[currentDataSlot] = thisPipe.smoke1Inst.transform.position.z;
                    currentDataSlot++;
                    mySavePipes[currentDataSlot] = thisPipe.smoke1Inst.transform.eulerAngles.x;
                    currentDataSlot++;
                    mySavePipes[currentDataSlot] = thisPipe.smoke1Inst.transform.eulerAngles.y;
                    currentDataSlot++;
                    mySavePipes[currentDataSlot] = thisPipe.smoke1Inst.transform.eulerAngles.z;
                    currentDataSlot++;
                }
                else if (thisPipe.smoke2Inst)
                {
                    // Only smoke 2 survives: smoke 1's slots are zero and smoke 2 keeps its own.
                    for (int z = 0; z < 6; z++) { mySavePipes[currentDataSlot] = 0f; currentDataSlot++; }
                    mySavePipes[currentDataSlot] = thisPipe.smoke2Inst.transform.position.x;
                    currentDataSlot++;
                    mySavePipes[currentDataSlot] = thisPipe.smoke2Inst.transform.position.y;
                    currentDataSlot++;
                    mySavePipes[currentDataSlot] = thisPipe.smoke2Inst.transform.position.z;
                    currentDataSlot++;
                    mySavePipes[currentDataSlot] = thisPipe.smoke2Inst.transform.eulerAngles.x;
                    currentDataSlot++;
                    mySavePipes[currentDataSlot] = thisPipe.smoke2Inst.transform.eulerAngles.y;
                    currentDataSlot++;
                    mySavePipes[currentDataSlot] = thisPipe.smoke2Inst.transform.eulerAngles.z;
                    currentDataSlot++;
                    // continue skips the zeros below, which belong to the smoke-1-only case; this
                    // record is already thirteen floats long.
                    continue;
                }
                else
                {
                    foundNull = true;
                }
                // Zeros for the smoke 2 slots complete the record.
                mySavePipes[currentDataSlot] = 0f;
                currentDataSlot++;
                mySavePipes[currentDataSlot] = 0f;
                currentDataSlot++;
                mySavePipes[currentDataSlot] = 0f;
                currentDataSlot++;
                mySavePipes[currentDataSlot] = 0f;
                currentDataSlot++;
                mySavePipes[currentDataSlot] = 0f;
                currentDataSlot++;
                mySavePipes[currentDataSlot] = 0f;
                currentDataSlot++;
            }
            else if (thisPipe.numSmokes >= 2)
            {
                // With two smokes, both sets of six floats are written in order.
                if (thisPipe.smoke1Inst)
                {
                    mySavePipes[currentDataSlot] = thisPipe.smoke1Inst.transform.position.x;
                    currentDataSlot++;
                    mySavePipes[currentDataSlot] = thisPipe.smoke1Inst.transform.position.y;
                    currentDataSlot++;
                    mySavePipes[currentDataSlot] = thisPipe.smoke1Inst.transform.position.z;
                    currentDataSlot++;
                    mySavePipes[currentDataSlot] = thisPipe.smoke1Inst.transform.eulerAngles.x;
                    currentDataSlot++;
                    mySavePipes[currentDataSlot] = thisPipe.smoke1Inst.transform.eulerAngles.y;
                    currentDataSlot++;
                    mySavePipes[currentDataSlot] = thisPipe.smoke1Inst.transform.eulerAngles.z;
                    currentDataSlot++;
                }
                else
                {
                    foundNull = true;
                }


                if (thisPipe.smoke2Inst)
                {
                    mySavePipes[currentDataSlot] = thisPipe.smoke2Inst.transform.position.x;
                    currentDataSlot++;
                    mySavePipes[currentDataSlot] = thisPipe.smoke2Inst.transform.position.y;
                    currentDataSlot++;
                    mySavePipes[currentDataSlot] = thisPipe.smoke2Inst.transform.position.z;
                    currentDataSlot++;
                    mySavePipes[currentDataSlot] = thisPipe.smoke2Inst.transform.eulerAngles.x;
                    currentDataSlot++;
                    mySavePipes[currentDataSlot] = thisPipe.smoke2Inst.transform.eulerAngles.y;
                    currentDataSlot++;
                    mySavePipes[currentDataSlot] = thisPipe.smoke2Inst.transform.eulerAngles.z;
                    currentDataSlot++;
                }
                else
                {
                    foundNull = true;
                }
            }


        }
        // If any expected smoke is missing, both the MySave file and the folder copy are skipped,
        // and the last saved pipe data stays on disk.
        if (!foundNull)
        {
            ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, "MySave/IVA1_savePI1.txt");
            string replaceName = "";

            if (currentSaveID == 10)
            {
                replaceName = "Ivanov_16";
            }
            if (currentSaveID == 11)
            {
                replaceName = "Ivanov_17";
            }
            if (currentSaveID == 13)
            {
                replaceName = "Ivanov_18";
            }

            if (replaceName != "")
            {
                string path = Path_to_Save + replaceName;
                path = path + "/IVA1_savePI1.txt";
              
                ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, path);

            }
        }
    }
    /// <summary>
    /// Pipe records; LoadPipes replaces this array with the one read from file.
    /// </summary>
    public float[] mySavePipes = new float[5000];
    /// <summary>
    /// Reads pipe records, then for each PipesH scans the indexes below 4990 that are multiples of
    /// 13. On a match, the next six floats set smoke 1's position and rotation and the six after
    /// that set smoke 2's, through the thePos and theRot fields. For example, an ID at 13 gives
    /// smoke 1 from indexes 14 to 19 and smoke 2 from 20 to 25. The scan carries on after a match.
    /// </summary>
    public void LoadPipes(int id)
    {

        PipesH thisPipe;

        bool readyToLoad = false;


        if (!Load_Custom_Level)
        {
            if (ES3.FileExists("MySave/IVA1_savePI1.txt"))
            {
                readyToLoad = true;
                mySavePipes = ES3.Load<float[]>("BENEATH_Pipes",   "MySave/IVA1_savePI1.txt");
            }
        }
        else
        {
            if (Load_Custom_Slot == 10)
            {
                if (ES3.FileExists("MySaves/Ivanov/Ivanov_16/IVA1_savePI1.txt"))
                {
                    readyToLoad = true;
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes","MySaves/Ivanov/Ivanov_16/IVA1_savePI1.txt");
                }
            }
            if (Load_Custom_Slot == 11)
            {
                if (ES3.FileExists("MySaves/Ivanov/Ivanov_17/IVA1_savePI1.txt"))
                {
                    readyToLoad = true;
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Ivanov/Ivanov_17/IVA1_savePI1.txt");
                }
            }
            if (Load_Custom_Slot == 13)
            {
                if (ES3.FileExists("MySaves/Ivanov/Ivanov_18/IVA1_savePI1.txt"))
                {
                    readyToLoad = true;
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Ivanov/Ivanov_18/IVA1_savePI1.txt");
                }
            }
        }

        if (readyToLoad)
        {
            foreach (PipesH c in UnityEngine.Object.FindObjectsOfType<PipesH>())
            {
                thisPipe= c.GetComponent<PipesH>();
                #region LagOutbreak
                for (int i = 0; i < 4990; i++)
                {
                    // Record starts sit at 0, 13, 26 and so on, so coordinate values are not read
                    // as IDs.
                    if (i % 13 == 0 && mySavePipes[i] == thisPipe.ID)
                    {
                        i++;
                        thePos.x = mySavePipes[i];
                        i++;
                        thePos.y = mySavePipes[i];
                        i++;
                        thePos.z = mySavePipes[i];
                        i++;

                        theRot.x = mySavePipes[i];
                        i++;
                        theRot.y = mySavePipes[i];
                        i++;
                        theRot.z = mySavePipes[i];
                        thisPipe.SetPosSmoke1(thePos);
                        thisPipe.SetRotSmoke1(theRot);
                        i++;
                        thePos.x = mySavePipes[i];
                        i++;
                        thePos.y = mySavePipes[i];
                        i++;
                        thePos.z = mySavePipes[i];
                        i++;

                        theRot.x = mySavePipes[i];
                        i++;
                        theRot.y = mySavePipes[i];
                        i++;
                        theRot.z = mySavePipes[i];
                        thisPipe.SetPosSmoke2(thePos);
                        thisPipe.SetRotSmoke2(theRot);
                    }
                }
                #endregion
            }

        }

    }
  
    /// <summary>
    /// Records every LightsBlow object that has DynaLights as three ints: its ID, 1 when Damaged,
    /// and LightHit. The 600 ints hold 200 lamps. The culling object has just received
    /// EnableAll_Lights, so the search runs while lights are enabled.
    /// </summary>
    public void SaveLights(int id)
    {
        DynaLights thisLamp;

        int currentDataSlot = 0;

        UnityEngine.GameObject[] lightz;
        lightz = UnityEngine.GameObject.FindGameObjectsWithTag("LightsBlow");
        UnityEngine.Debug.Log("Lets save lights");
        foreach (UnityEngine.GameObject c in lightz)
        {
            thisLamp = c.GetComponent<DynaLights>();


            // Tagged objects without DynaLights are skipped and take no slots.
            if (thisLamp)
            {
                UnityEngine.Debug.Log(thisLamp.ID);
                mySaveLights[currentDataSlot] = thisLamp.ID;
                currentDataSlot++;

                if (thisLamp.Damaged == true)
                {
                    mySaveLights[currentDataSlot] = 1;
                    currentDataSlot++;
                }
                else
                {
                    mySaveLights[currentDataSlot] = 0;
                    currentDataSlot++;
                }

                // LightHit is stored as an int, and LoadLights passes it back through setHit.
                mySaveLights[currentDataSlot] = thisLamp.LightHit;
                currentDataSlot++;
            }
        }
        UnityEngine.Debug.Log("lights saved");
        ES3.Save<int[]>("BENEATH_Lights", mySaveLights, "MySave/IVA1_saveL1.txt");

        string replaceName = "";

        if (currentSaveID == 10)
        {
            replaceName = "Ivanov_16";
        }
        if (currentSaveID == 11)
        {
            replaceName = "Ivanov_17";
        }
        if (currentSaveID == 13)
        {
            replaceName = "Ivanov_18";
        }

        if (replaceName != "")
        {
            string path = Path_to_Save + replaceName;
            path = path + "/IVA1_saveL1.txt";
           
            ES3.Save<int[]>("BENEATH_Lights", mySaveLights, path);

        }
    }
    /// <summary>
    /// Reads the lamp records and, for each DynaLights on a LightsBlow object, finds the first
    /// record start (an index divisible by three, below 590) holding its ID. It then calls
    /// setDamage with whether the flag is 1, and setHit with the third value. When
    /// Load_Custom_Level is set, the folder is chosen from currentSaveID rather than
    /// Load_Custom_Slot.
    /// </summary>
    public void LoadLights(int id)
    {

        DynaLights thisLamp;

        bool readyToLoad = false;

        if (!Load_Custom_Level)
        {
            if (ES3.FileExists("MySave/IVA1_saveL1.txt"))
            {
                readyToLoad = true;
                mySaveLights = ES3.Load<int[]>("BENEATH_Lights",   "MySave/IVA1_saveL1.txt");
            }
        }
        else
        {
            string replaceName = "";

            if (currentSaveID == 10)
            {
                replaceName = "Ivanov_16";
            }
            if (currentSaveID == 11)
            {
                replaceName = "Ivanov_17";
            }
            if (currentSaveID == 13)
            {
                replaceName = "Ivanov_18";
            }


            // With a save ID other than 10, 11 or 13, the name is empty and, with the default
            // prefix, the path becomes MySaves/Ivanov//IVA1_saveL1.txt.
            string path = Path_to_Save + replaceName;
            path = path + "/IVA1_saveL1.txt";
            if (ES3.FileExists(path))
            {
                mySaveLights = ES3.Load<int[]>("BENEATH_Lights", path);
                readyToLoad = true;
            }

        }


        if (readyToLoad)
        {
            foreach (UnityEngine.GameObject g in UnityEngine.GameObject.FindGameObjectsWithTag("LightsBlow"))
            {
                thisLamp = g.GetComponent<DynaLights>();
                if (thisLamp)
                {
                    #region LagOutbreak
                    for (int i = 0; i < 590; i++)
                    {
                        // Record starts sit at multiples of three: lamp IDs at 0, 3, 6, damaged
                        // flags at 1, 4, 7 and hit values at 2, 5, 8.
                        if (i % 3 == 0 && mySaveLights[i] == thisLamp.ID)
                        {
                            i++;

                            if (mySaveLights[i] == 1)
                            {
                                thisLamp.setDamage(true);
                            }
                            else
                            {
                                thisLamp.setDamage(false);
                            }
                            i++;
                            thisLamp.setHit(mySaveLights[i]);
                            // Setting i to 1000 ends the scan after the first matching record.
                            i = 1000;
                        }
                    }
                    #endregion
                }
            }
        }

    }






    /// <summary>
    /// Saves everything when the game has advanced. It first reads the stored record; advance is
    /// set when currentSaveID exceeds the stored ID in mySave[2], or when the stored level in
    /// mySave[0] is 1. For example, with stored ID 11 and stored level 3, current ID 10 skips and
    /// current 12 saves. On a save it fills mySave, writes save.txt and weapon data, makes the
    /// folder copies for IDs 10, 11 and 13, and runs the world savers.
    /// </summary>
    public void QuickSaveN()
    {
        advance = false;
        if (ES3.FileExists("MySave/save.txt"))
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
        }
        else
        {
            // With no save file, only index 2 is reset, so any positive ID saves; the rest of
            // mySave keeps what memory held.
            mySave[2] = 0;
        }

        UnityEngine.Debug.Log(currentSaveID);
        UnityEngine.Debug.Log(mySave[2]);
        UnityEngine.Debug.Log(mySave[0]);

        // The comparison is strict, so saving again at the stored ID does nothing unless the
        // stored level is 1.
        if (currentSaveID > mySave[2])
        {
            advance = true;
            
        }
        // A stored level of 1 forces a save whatever the ID comparison gives.
        if (mySave[0] == 1)
        { 
            advance = true;
        }
        UnityEngine.Debug.Log(advance);
        if (advance)
        {
            // The icon shows only when a save actually happens.
            SavingIcon.active = true;
            StartCoroutine(_HideSaveIcon());
            UnityEngine.Debug.Log("quick saving");
            // The header holds level, floor and save ID; the stored ID is what later calls compare
            // against.
            mySave[0] = currentLevel;
            mySave[1] = currentFloor;
            mySave[2] = currentSaveID;

            // Owned flags are written as 1 or 0, at the indexes LoadData reads.
            if (PlayerDetails.SmallSMG == true)
            {
                mySave[3] = 1;
            }
            else
            {
                mySave[3] = 0;
            }
            if (PlayerDetails.PistolGunP == true)
            {
                mySave[4] = 1;
            }
            else
            {
                mySave[4] = 0;
            }
            if (PlayerDetails.Glock_Active == true)
            {
                mySave[5] = 1;
            }
            else
            {
                mySave[5] = 0;
            }
            if (PlayerDetails.Beretta_Active == true)
            {
                mySave[6] = 1;
            }
            else
            {
                mySave[6] = 0;
            }
            if (PlayerDetails.Magnum_Active == true)
            {
                mySave[7] = 1;
            }
            else
            {
                mySave[7] = 0;
            }

            if (PlayerDetails.MachineGunP == true)
            {
                mySave[8] = 1;
            }
            else
            {
                mySave[8] = 0;
            }

            if (PlayerDetails.ShotGunP == true)
            {
                mySave[9] = 1;
            }
            else
            {
                mySave[9] = 0;
            }
            if (PlayerDetails.DoubleS_Active == true)
            {
                mySave[10] = 1;
            }
            else
            {
                mySave[10] = 0;
            }
            if (PlayerDetails.SingleS_Active == true)
            {
                mySave[11] = 1;
            }
            else
            {
                mySave[11] = 0;
            }
            if (PlayerDetails.Scar_Active == true)
            {
                mySave[12] = 1;
            }
            else
            {
                mySave[12] = 0;
            }
            if (PlayerDetails.HK416_Active == true)
            {
                mySave[13] = 1;
            }
            else
            {
                mySave[13] = 0;
            }
            if (PlayerDetails.AK15_Active == true)
            {
                mySave[14] = 1;
            }
            else
            {
                mySave[14] = 0;
            }
            if (PlayerDetails.MP9_Active == true)
            {
                mySave[15] = 1;
            }
            else
            {
                mySave[15] = 0;
            }
            if (PlayerDetails.MP5_Active == true)
            {
                mySave[16] = 1;
            }
            else
            {
                mySave[16] = 0;
            }
            if (PlayerDetails.Uzi_Active == true)
            {
                mySave[17] = 1;
            }
            else
            {
                mySave[17] = 0;
            }

            if (PlayerDetails.First_Time_Glock == true)
            {
                mySave[18] = 1;
            }
            else
            {
                mySave[18] = 0;
            }
            if (PlayerDetails.First_Time_Beretta == true)
            {
                mySave[19] = 1;
            }
            else
            {
                mySave[19] = 0;
            }
            if (PlayerDetails.First_Time_Magnum == true)
            {
                mySave[20] = 1;
            }
            else
            {
                mySave[20] = 0;
            }
            if (PlayerDetails.First_Time_DoubleShotgun == true)
            {
                mySave[21] = 1;
            }
            else
            {
                mySave[21] = 0;
            }
            if (PlayerDetails.First_Time_Shotgun == true)
            {
                mySave[22] = 1;
            }
            else
            {
                mySave[22] = 0;
            }
            if (PlayerDetails.First_Time_HK416 == true)
            {
                mySave[23] = 1;
            }
            else
            {
                mySave[23] = 0;
            }
            if (PlayerDetails.First_Time_AK15 == true)
            {
                mySave[24] = 1;
            }
            else
            {
                mySave[24] = 0;
            }
            if (PlayerDetails.First_Time_Scar == true)
            {
                mySave[25] = 1;
            }
            else
            {
                mySave[25] = 0;
            }
            if (PlayerDetails.First_Time_MP9 == true)
            {
                mySave[26] = 1;
            }
            else
            {
                mySave[26] = 0;
            }
            if (PlayerDetails.First_Time_MP15 == true)
            {
                mySave[27] = 1;
            }
            else
            {
                mySave[27] = 0;
            }
            if (PlayerDetails.First_Time_Uzi == true)
            {
                mySave[28] = 1;
            }
            else
            {
                mySave[28] = 0;
            }

            mySave[29] = PlayerDetails.MachineGun_Total_Ammo_762;
            mySave[30] = PlayerDetails.MachineGun_Current_Clip_762;
            mySave[31] = PlayerDetails.MachineGun_Total_Ammo;
            mySave[32] = PlayerDetails.MachineGun_Current_Clip;
            mySave[33] = PlayerDetails.Pistol_Total_Ammo;
            mySave[34] = PlayerDetails.Pistol_Current_Clip;
            mySave[35] = PlayerDetails.Shotgun_Total_Ammo;
            mySave[36] = PlayerDetails.Shotgun_Current_Clip;
           
            mySave[37] = PlayerDetails.smg9_current_clip;
            mySave[38] = PlayerDetails.smg9_total_clip;
            mySave[39] = PlayerDetails.magnum_current_clip;
            mySave[40] = PlayerDetails.magnum_total_clip;
            mySave[41] = PlayerDetails.numGrenades;
            // The int cast drops the fraction, so a health of 57.8 is stored as 57.
            mySave[42] = (int)PlayerDetails.myHealth;
            mySave[43] = PlayerDetails.ActiveGun;
            mySave[44] = PlayerDetails.Medic_amt;
            mySave[50] = PlayerDetails._WeaponParts;
            mySave[51] = PlayerDetails._PaintParts;

            // The local time of the save is split into day, month, year, hour and minute and
            // stored at 60 to 64.
            System.DateTime dt = System.DateTime.Now;
            int nday = dt.Day;
            int nmonth = dt.Month;
            int nyear = dt.Year;
            int nhour = dt.Hour;
            int nmiute = dt.Minute;

            mySave[60] = nday;
            mySave[61] = nmonth;
            mySave[62] = nyear;
            mySave[63] = nhour;
            mySave[64] = nmiute;

            // Sanity and difficulty go to 70 and 71 and the counters to 90 to 98, matching
            // LoadData.
            mySave[70] = PlayerDetails.mySanity;
            mySave[71] = PlayerDetails.CHANGED_DIFFICULTY;

            mySave[90] = PlayerDetails._A_killedSoldiers;
            mySave[91] = PlayerDetails._A_killedZombies;
            mySave[92] = PlayerDetails._A_killedMonsters;
            mySave[93] = PlayerDetails._A_audioLogs_read;
            mySave[94] = PlayerDetails._A_weaponUpgrade;
            mySave[95] = PlayerDetails._A_weapontPaint;
            mySave[96] = PlayerDetails._A_Grenades;
            mySave[97] = PlayerDetails._A_CrowbarKills;
            mySave[98] = PlayerDetails._A_Safes;


            // The main record is written first, then the workbench receives plain SaveWeapons.
            ES3.Save<int[]>("BENEATH", mySave, "MySave/save.txt");
            WorkBench_Save.SendMessage("SaveWeapons");

            // IDs 10, 11 and 13 also copy the record into Ivanov_16, 17 or 18 and send that folder
            // number to the workbench.
            if (currentSaveID == 10)
            {
                string path = Path_to_Save + "Ivanov_16/save.txt";
                ES3.Save<int[]>("BENEATH", mySave, path);
                WorkBench_Save.SendMessage("SaveWeapons_Ivanov", 16);
            }

            if (currentSaveID == 11)
            {
                string path = Path_to_Save + "Ivanov_17/save.txt";
                ES3.Save<int[]>("BENEATH", mySave, path);
                WorkBench_Save.SendMessage("SaveWeapons_Ivanov", 17);
            }

            if (currentSaveID == 13)
            {
                string path = Path_to_Save + "Ivanov_18/save.txt";
                ES3.Save<int[]>("BENEATH", mySave, path);
                WorkBench_Save.SendMessage("SaveWeapons_Ivanov", 18);
            }
           
            // Same split as LoadLevelData: these five savers run while all lights are enabled, and
            // the rest run after culling resumes.
            myCulling_lv1.SendMessage("EnableAll_Lights");
            SaveLights(1);
            SaveGlass(1);
            SavePipes(1);
            SaveMonitors(1);
            SaveBarrelExplode(1);

            myCulling_lv1.SendMessage("EnableCulling");

            SaveLockers(1);
            SaveWood(1);
            SaveCE_Break(1);
            SaveWoodenTables(1);
            SavePickups(1);
            // AI is saved with the current floor and ID, though SaveAI's tests read the field.
            SaveAI(currentFloor, currentSaveID);
            SaveGameLogic(1);
        }
    }

    /// <summary>
    /// Hides the saving icon one second after it was shown; each save starts its own copy of this
    /// coroutine.
    /// </summary>
    IEnumerator _HideSaveIcon()
    {
        yield return new UnityEngine.WaitForSeconds(1.0f);

        SavingIcon.active = false;
    }

    /// <summary>
    /// Started by QuickLoad_ID_from_SaveSlot. After one second it saves the loaded state with no
    /// advance test, so the loaded save ID becomes the stored ID even when it is lower. It writes
    /// MySave/save.txt and sends plain SaveWeapons but makes no folder copy of the record; the
    /// world and AI savers still make their copies by currentSaveID.
    /// </summary>
    private System.Collections.IEnumerator QuickSave_AfterLoad()
    {
        // advance is cleared here and not read again in this coroutine.
        advance = false;
        yield return new UnityEngine.WaitForSeconds(1.0f);
        UnityEngine.Debug.Log(currentSaveID);
        UnityEngine.Debug.Log(mySave[2]);
        UnityEngine.Debug.Log(mySave[0]);
  
           
            SavingIcon.active = true;
            StartCoroutine(_HideSaveIcon());
           
            UnityEngine.Debug.Log("quick saving");
            mySave[0] = currentLevel;
            mySave[1] = currentFloor;
            // The stored ID becomes the loaded one, so a later QuickSaveN writes only past it.
            mySave[2] = currentSaveID;

           

            if (PlayerDetails.SmallSMG == true)
            {
                mySave[3] = 1;
            }
            else
            {
                mySave[3] = 0;
            }
            if (PlayerDetails.PistolGunP == true)
            {
                mySave[4] = 1;
            }
            else
            {
                mySave[4] = 0;
            }
            if (PlayerDetails.Glock_Active == true)
            {
                mySave[5] = 1;
            }
            else
            {
                mySave[5] = 0;
            }
            if (PlayerDetails.Beretta_Active == true)
            {
                mySave[6] = 1;
            }
            else
            {
                mySave[6] = 0;
            }
            if (PlayerDetails.Magnum_Active == true)
            {
                mySave[7] = 1;
            }
            else
            {
                mySave[7] = 0;
            }

            if (PlayerDetails.MachineGunP == true)
            {
                mySave[8] = 1;
            }
            else
            {
                mySave[8] = 0;
            }

            if (PlayerDetails.ShotGunP == true)
            {
                mySave[9] = 1;
            }
            else
            {
                mySave[9] = 0;
            }
            if (PlayerDetails.DoubleS_Active == true)
            {
                mySave[10] = 1;
            }
            else
            {
                mySave[10] = 0;
            }
            if (PlayerDetails.SingleS_Active == true)
            {
                mySave[11] = 1;
            }
            else
            {
                mySave[11] = 0;
            }
            if (PlayerDetails.Scar_Active == true)
            {
                mySave[12] = 1;
            }
            else
            {
                mySave[12] = 0;
            }
            if (PlayerDetails.HK416_Active == true)
            {
                mySave[13] = 1;
            }
            else
            {
                mySave[13] = 0;
            }
            if (PlayerDetails.AK15_Active == true)
            {
                mySave[14] = 1;
            }
            else
            {
                mySave[14] = 0;
            }
            if (PlayerDetails.MP9_Active == true)
            {
                mySave[15] = 1;
            }
            else
            {
                mySave[15] = 0;
            }
            if (PlayerDetails.MP5_Active == true)
            {
                mySave[16] = 1;
            }
            else
            {
                mySave[16] = 0;
            }
            if (PlayerDetails.Uzi_Active == true)
            {
                mySave[17] = 1;
            }
            else
            {
                mySave[17] = 0;
            }

            if (PlayerDetails.First_Time_Glock == true)
            {
                mySave[18] = 1;
            }
            else
            {
                mySave[18] = 0;
            }
            if (PlayerDetails.First_Time_Beretta == true)
            {
                mySave[19] = 1;
            }
            else
            {
                mySave[19] = 0;
            }
            if (PlayerDetails.First_Time_Magnum == true)
            {
                mySave[20] = 1;
            }
            else
            {
                mySave[20] = 0;
            }
            if (PlayerDetails.First_Time_DoubleShotgun == true)
            {
                mySave[21] = 1;
            }
            else
            {
                mySave[21] = 0;
            }
            if (PlayerDetails.First_Time_Shotgun == true)
            {
                mySave[22] = 1;
            }
            else
            {
                mySave[22] = 0;
            }
            if (PlayerDetails.First_Time_HK416 == true)
            {
                mySave[23] = 1;
            }
            else
            {
                mySave[23] = 0;
            }
            if (PlayerDetails.First_Time_AK15 == true)
            {
                mySave[24] = 1;
            }
            else
            {
                mySave[24] = 0;
            }
            if (PlayerDetails.First_Time_Scar == true)
            {
                mySave[25] = 1;
            }
            else
            {
                mySave[25] = 0;
            }
            if (PlayerDetails.First_Time_MP9 == true)
            {
                mySave[26] = 1;
            }
            else
            {
                mySave[26] = 0;
            }
            if (PlayerDetails.First_Time_MP15 == true)
            {
                mySave[27] = 1;
            }
            else
            {
                mySave[27] = 0;
            }
            if (PlayerDetails.First_Time_Uzi == true)
            {
                mySave[28] = 1;
            }
            else
            {
                mySave[28] = 0;
            }

            mySave[29] = PlayerDetails.MachineGun_Total_Ammo_762;
            mySave[30] = PlayerDetails.MachineGun_Current_Clip_762;
            mySave[31] = PlayerDetails.MachineGun_Total_Ammo;
            mySave[32] = PlayerDetails.MachineGun_Current_Clip;
            mySave[33] = PlayerDetails.Pistol_Total_Ammo;
            mySave[34] = PlayerDetails.Pistol_Current_Clip;
            mySave[35] = PlayerDetails.Shotgun_Total_Ammo;
            mySave[36] = PlayerDetails.Shotgun_Current_Clip;
            
            mySave[37] = PlayerDetails.smg9_current_clip;
            mySave[38] = PlayerDetails.smg9_total_clip;
            mySave[39] = PlayerDetails.magnum_current_clip;
            mySave[40] = PlayerDetails.magnum_total_clip;
            mySave[41] = PlayerDetails.numGrenades;
            mySave[42] = (int)PlayerDetails.myHealth;
            mySave[43] = PlayerDetails.ActiveGun;
            
            mySave[44] = PlayerDetails.Medic_amt;
            mySave[50] = PlayerDetails._WeaponParts;
            mySave[51] = PlayerDetails._PaintParts;
            //time
            System.DateTime dt = System.DateTime.Now;
            int nday = dt.Day;
            int nmonth = dt.Month;
            int nyear = dt.Year;
            int nhour = dt.Hour;
            int nmiute = dt.Minute;

            mySave[60] = nday;
            mySave[61] = nmonth;
            mySave[62] = nyear;
            mySave[63] = nhour;
            mySave[64] = nmiute;

            mySave[70] = PlayerDetails.mySanity;
            mySave[71] = PlayerDetails.CHANGED_DIFFICULTY;

            mySave[90] = PlayerDetails._A_killedSoldiers;
            mySave[91] = PlayerDetails._A_killedZombies;
            mySave[92] = PlayerDetails._A_killedMonsters;
            mySave[93] = PlayerDetails._A_audioLogs_read;
            mySave[94] = PlayerDetails._A_weaponUpgrade;
            mySave[95] = PlayerDetails._A_weapontPaint;
            mySave[96] = PlayerDetails._A_Grenades;
            mySave[97] = PlayerDetails._A_CrowbarKills;
            mySave[98] = PlayerDetails._A_Safes;
           

            ES3.Save<int[]>("BENEATH", mySave, "MySave/save.txt");
            WorkBench_Save.SendMessage("SaveWeapons");
        // The world savers follow in the same order as in QuickSaveN.
        myCulling_lv1.SendMessage("EnableAll_Lights");
        SaveLights(1);
        SaveGlass(1);
        SavePipes(1);
        SaveMonitors(1);
        SaveBarrelExplode(1);

        myCulling_lv1.SendMessage("EnableCulling");

        SaveLockers(1);
        SaveWood(1);
        SaveCE_Break(1);
        SaveWoodenTables(1);
        SavePickups(1);
        SaveAI(currentFloor, currentSaveID);
        SaveGameLogic(1);
    }
}
