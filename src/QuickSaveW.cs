/*
 * Saves and restores game progress with Easy Save (ES3): player stats and weapons packed into one
 * int array, plus per-floor arrays for lights, barrels, lockers, monitors, pipes, cement, glass,
 * wood, tables, pickups, zombie groups, logic flags and a safe. Each SaveX scans active scene
 * objects into a shared buffer, writes it under MySave/ and, for stages 14, 15, 16 and 19, again
 * under Path_to_Save; each LoadX reads the file back and matches entries to objects by ID.
 * QuickLoad_ID reads MySave/, while QuickLoad_ID_from_SaveSlot sets Load_Custom_Level so every
 * loader reads the numbered slot instead. Both restore player data, teleport the player, load
 * floor state, re-equip the held gun and fade in.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using System.IO;
using NorroLix;

/// <summary>
/// Every array field is a shared buffer. SaveX fills it from the scene and writes it, and LoadX
/// replaces it with the array ES3 returns, so after a load its length is the saved length rather
/// than the size declared here. Most scene references are GameObjects driven by SendMessage, which
/// calls every method of that name on the object's components.
/// </summary>
public class QuickSaveW : MonoBehaviour
{

    /// <summary>
    /// Turned on at the start of each quick save and off one second later by _HideSaveIcon, which
    /// waits in scaled time.
    /// </summary>
    public GameObject SavingIcon;
    /// <summary>
    /// Root folder for numbered slots; slot files go in Path_to_Save + "Mivazo_N/". Several load
    /// paths are written out in full with this same root, so changing it here alone splits saves
    /// and loads.
    /// </summary>
    public string Path_to_Save = "MySaves/Mivazo/";

    /// <summary>
    /// Gets BlendOut 0.8 seconds after either loader finishes, through FadeOutBlack.
    /// </summary>
    public GameObject theBlack;

    /// <summary>
    /// Player record, by index: 0 level, 1 floor, 2 stage id; 3-17 weapon-owned flags; 18-28
    /// first-time flags; 29-44 ammo, grenades, health, active gun and medkits; 50-51 weapon and
    /// paint parts; 60-64 save time; 70 sanity, 71 difficulty; 90-98 achievement counters. Flags
    /// are stored as 1 or 0. Every quick save writes this layout and LoadData reads it, so moving
    /// an index means changing both sides together.
    /// </summary>
    public int[] mySave = new int[100];

    /// <summary>
    /// Level roots the stage setups toggle. Stages 16 to 18 finish with Level1 and Level1_Triggers
    /// on and Level2 off; stage 19 finishes the other way round.
    /// </summary>
    public GameObject Level2;
    public GameObject Level2_Triggers;

    public GameObject Level1;
    public GameObject Level1_Triggers;

    /// <summary>
    /// Only stage 19 turns this on, while it switches Level2_Triggers off.
    /// </summary>
    public GameObject Level2_Triggers2;

    public GameObject myPlayer;
    public GameObject fpsPlayer;
    public GameObject myUI;

    /// <summary>
    /// Also picks the slot folder for every SaveX mirror copy: 14, 15, 16 and 19 map to Mivazo_14,
    /// Mivazo_15, Mivazo_16 and Mivazo_19, and any other value writes MySave/ only. Stages 17 and
    /// 18 also select zombie loading in LoadAI and LoadLevelData.
    /// </summary>
    public int currentSaveID; //Defines which number to load in the level
    /// <summary>
    /// Chooses which per-floor files a quick save writes, 1 or 2; any other value saves only the
    /// player array, the workbench weapons and the safe.
    /// </summary>
    public int currentFloor;
    /// <summary>
    /// Saved at mySave[0]. QuickSaveN treats a stored 1 there as permission to save regardless of
    /// stage order.
    /// </summary>
    public int currentLevel;

    /// <summary>
    /// Triples [ID, damaged 1/0, LightHit] per DynaLights found under the LightsBlow tag. 600 ints
    /// hold 200 lights; LoadLights scans indexes below 590.
    /// </summary>
    public int[] mySaveLights = new int[600];

    /// <summary>
    /// On for stages 13 and 14, off for stages 15 to 19.
    /// </summary>
    public GameObject Stairs_2_3;

    /// <summary>
    /// Parent transform for the pickups LoadPickups re-creates from the save.
    /// </summary>
    public GameObject myLevel_PickupFolder;

    /// <summary>
    /// Culling controller for floor 2. SaveLights and LoadLights send EnableAll_Lights before
    /// looking lights up by tag and EnableCulling afterwards; FindGameObjectsWithTag returns active
    /// objects only, so culled lights would otherwise be left out of the scan.
    /// </summary>
    public GameObject myCulling_lv2;

    /// <summary>
    /// Pairs [ID, exploded 1/0] per active ExplosiveBarrel. 300 ints hold 150 barrels;
    /// LoadBarrelsExplode scans indexes below 290.
    /// </summary>
    public int[] mySaveBarrelExplode = new int[300];

    /// <summary>
    /// Switched off by every stage setup from 14 on.
    /// </summary>
    public GameObject Autosave14;
    /// <summary>
    /// Breach and scare triggers that every stage setup from 15 on switches off during a load.
    /// </summary>
    public GameObject TriggerSecurityBreach;
    public GameObject OnPhysics_Scare;
    public GameObject OnScare;
    public GameObject OnScare2;

    /// <summary>
    /// Activated and sent fromSave by every stage setup from 15 on.
    /// </summary>
    public GameObject AIShow;

    /// <summary>
    /// vLIGHTS is switched on from stage 15; myAnimationV is the vent animation that _OpenVent runs
    /// to its end.
    /// </summary>
    public GameObject vLIGHTS;
    public Animation myAnimationV;

    /// <summary>
    /// Activated only by stage 19, next to theElevador's fromSave message.
    /// </summary>
    public GameObject theElevatorStatic;

    /// <summary>
    /// Vent prompt and trigger that _OpenVent hides 0.32 seconds after a load of stage 15 or later.
    /// </summary>
    public GameObject onVentIcon;
    public GameObject onVentTrigger;

    /// <summary>
    /// Receives Activate_Button from stages 15 to 19.
    /// </summary>
    public GameObject handScanner;

    /// <summary>
    /// Its active state becomes myGameLogic[0] in SaveGameLogic(2): 1 when active, 0 when not.
    /// </summary>
    public GameObject customEvent;

    /// <summary>
    /// Sent QuickLoad by LoadGameLogic(2) when customEvent was inactive at save time.
    /// </summary>
    public GameObject customPhysicsTrigger1;

    /// <summary>
    /// Both are switched off by stages 15 to 19.
    /// </summary>
    public GameObject Dog1_Trigger;
    public GameObject Dog2_Trigger;

    /// <summary>
    /// Switched off by stages 15 to 19.
    /// </summary>
    public GameObject _Dialog3;

    /// <summary>
    /// Pairs [ID, open 1/0] per active Cabinet1, where open means the cabinet's tag is Untagged.
    /// 200 ints hold 100 cabinets; LoadLockers scans indexes below 190.
    /// </summary>
    public int[] mySaveCabinets = new int[200];
    /// <summary>
    /// Culling controller for floor 1, used by the light routines the same way as myCulling_lv2.
    /// </summary>
    public GameObject myCulling_lv1;

    /// <summary>
    /// Stages 16 to 18 leave only group 3 on; stage 19 turns all three on.
    /// </summary>
    public GameObject vLightGroup1;
    public GameObject vLightGroup2;
    public GameObject vLightGroup3;

    /// <summary>
    /// Each carries a ZombieManager. SaveAI and LoadAI keep one file per group, wZGroup1 to
    /// wZGroup4; stage 17 uses groups 1 and 2, stage 18 all four.
    /// </summary>
    public GameObject ZombieGroup1;
    public GameObject ZombieGroup2;
    public GameObject ZombieGroup3;
    public GameObject ZombieGroup4;

    /// <summary>
    /// Pairs [ID, done 1/0] per active Monitor_Impact. 1000 ints hold 500 monitors; LoadMonitors
    /// scans indexes below 990.
    /// </summary>
    public int[] mySaveMonitors = new int[1000];

    /// <summary>
    /// Thirteen floats per PipesH: ID, smoke 1 position and Euler angles, smoke 2 position and
    /// Euler angles, with zeros standing for a missing smoke. 5000 floats hold 384 pipes (4992
    /// floats); LoadPipes scans indexes below 4990.
    /// </summary>
    public float[] mySavePipes = new float[5000];

    /// <summary>
    /// Switched off by stages 17, 18 and 19.
    /// </summary>
    public GameObject Level2_1;

    /// <summary>
    /// Sent HideConnection_1 by stages 17 to 19.
    /// </summary>
    public GameObject Portal2;

    /// <summary>
    /// IDs of broken cement pieces, one int each. SaveCE_Break fills the unused tail with
    /// int.MinValue; LoadCE_Break scans indexes below 290.
    /// </summary>
    public int[] myCementBreak = new int[300];

    /// <summary>
    /// Stages 18 and 19 hide metalBridge and show fakeBridge.
    /// </summary>
    public GameObject metalBridge;
    public GameObject fakeBridge;
    /// <summary>
    /// Sent fromSave by stages 18 and 19.
    /// </summary>
    public GameObject InspectME;

    /// <summary>
    /// IDs of broken Glass-tagged pieces, one int each; LoadGlass scans the first 590 of 600.
    /// </summary>
    public int[] myGlass = new int[600];
    /// <summary>
    /// IDs of broken Wood-tagged pieces, one int each; LoadWood scans the first 590 of 600.
    /// </summary>
    public int[] myWood = new int[600];

    /// <summary>
    /// Triples [ID, joint1 present, joint2 present] for rigidB tables missing at least one joint;
    /// LoadWoodenTables scans indexes below 290.
    /// </summary>
    public int[] myWoodBreak = new int[300];

    /// <summary>
    /// Zombie group buffer: index 0 holds the group's numZombies, then seven floats per present
    /// zombie (position, Euler angles, dead flag). Twelve zombies need 1 + 84 = 85 floats, inside
    /// the 200 declared. Soldier records use six floats each, with no dead flag.
    /// </summary>
    public float[] myAI = new float[200];
    /// <summary>
    /// Scripted-state flags. Floor 1 uses [0] for WorkerRun and [1] for WorkerCrawl, floor 2 uses
    /// [0] for customEvent; each is 1 when its object was active.
    /// </summary>
    public int[] myGameLogic = new int[20];
    /// <summary>
    /// Pickup buffer, eight floats per active ItemsPick: type id, SaveID, position x/y/z, Euler
    /// x/y/z. 400 floats hold 50 pickups; SavePickups fills the rest with -100.
    /// </summary>
    public float[] myPickups = new float[400];
    /// <summary>
    /// Only index 0 is used: true once the safe door has been saved open.
    /// </summary>
    public bool[] mySafes = new bool[10];

    /// <summary>
    /// Sent fromSave by stage 19.
    /// </summary>
    public GameObject theElevador;

    /// <summary>
    /// Floor-1 objects whose active state SaveGameLogic(1) records and LoadGameLogic(1) can switch
    /// off.
    /// </summary>
    public GameObject WorkerRun;
    public GameObject WorkerCrawl;
    public GameObject updateObjectives4;

    /// <summary>
    /// Stage 19 shows the fake storage door and hides the real one.
    /// </summary>
    public GameObject doorStorageFake;
    public GameObject doorStorageReal;

    /// <summary>
    /// Sent from_Save_Hide_Buttons only by stage 15.
    /// </summary>
    public GameObject myScreenButton;

    /// <summary>
    /// Prefabs LoadPickups instantiates from the type code stored first in each pickup record: 8
    /// gives _Drugs, 0 _Glock, -8 _Beretta, 1 _Shotgun and 2 _Scar.
    /// </summary>
    public GameObject _Drugs;
    public GameObject _Glock;
    public GameObject _Beretta;
    public GameObject _Shotgun;
    public GameObject _Scar;

    /// <summary>
    /// Type codes 4 and 6 both spawn _PistolAmmo_Box, 5 spawns _ShotgunAmmoBox, 7 _Grenades and 9
    /// _SMG_10mm_Ammo.
    /// </summary>
    public GameObject _PistolAmmo_Box;
    public GameObject _ShotgunAmmoBox;
    public GameObject _Grenades;
    public GameObject _SMG_10mm_Ammo;

    /// <summary>
    /// Type codes 78, 79 and 80 spawn the three weapon-part prefabs, and 81 spawns _PaintParts.
    /// </summary>
    public GameObject _Weapon_Parts1;
    public GameObject _Weapon_Parts2;
    public GameObject _Weapon_Parts3;
    public GameObject _PaintParts;

    // 01-11-2023 v
    public GameObject PA1;
    /// <summary>
    /// Player stats that LoadData fills from mySave and every quick save copies back into it.
    /// </summary>
    public player_manager PlayerDetails;

    /// <summary>
    /// LoadSafe, SaveSafe, LoadSafeN and SaveSafeN all do nothing while this is null.
    /// </summary>
    public KeyCode_ mySafe;
    // 01-11-2023 ^

    // 09-12-2023 v
    public GameObject WorkBench_Save;
    // 09-12-2023 ^

    // 01-25-2024
    public GameObject _theObjective;

    // 05-02-2024
    public GameObject theCrate;

    // 1.5 Testing
    public GameObject theCrowbar;    

    /// <summary>
    /// Set true only by QuickLoad_ID_from_SaveSlot and never set back to false in this class, so
    /// from then on every LoadX, including those reached through QuickLoad_ID, reads the
    /// MySaves/Mivazo/Mivazo_N folders instead of MySave/.
    /// </summary>
    private bool Load_Custom_Level;
    /// <summary>
    /// Holds idSlot from QuickLoad_ID_from_SaveSlot. Loaders compare it with 14, 15, 16 and 19; -1
    /// or any other value matches no slot branch, so no slot file is read.
    /// </summary>
    private int Load_Custom_Slot = -1; // Prevent from overriding focused prefs
    
    /// <summary>
    /// Scratch references. LoadSoldiers and LoadZombie write transforms through these fields rather
    /// than their parameters, so the caller assigns them to the same manager first; SaveAI and
    /// LoadAI set tempZombie before each group.
    /// </summary>
    SquadManager tempSquad;
    ZombieManager tempZombie;

    /// <summary>
    /// Gates LoadPickups. Stage 13 in QuickLoad_ID clears it; the other stage setups and the slot
    /// loader set it again.
    /// </summary>
    private bool canPickup = true;
    /// <summary>
    /// Output of Setup_PickUp; still null after a search when no active pickup has the requested
    /// SaveID.
    /// </summary>
    ItemsPick myItemPick;

    /// <summary>
    /// Scratch pose that LoadPipes fills for one smoke at a time before handing it to PipesH.
    /// </summary>
    Vector3 thePos;
    Vector3 theRot;

    /// <summary>
    /// Result of QuickSaveN's check on whether the current stage is newer than the saved one; it
    /// keeps its value after the call.
    /// </summary>
    public bool advance;

    /// <summary>
    /// Plain setters with one int argument, so they can be reached through SendMessage or UI
    /// events. They change only the field; the value reaches disk at the next quick save.
    /// </summary>
    public void SetSaveID(int id)
    {
        currentSaveID = id;
    }

    public void SetSaveFloor(int id)
    {
        currentFloor = id;
    }

    public void SetSaveLevel(int id)
    {
        currentLevel = id;
    }    

    /// <summary>
    /// Reloads the scene by name; nothing from mySave is applied here.
    /// </summary>
    public void QuickLoad() {

        SceneManager.LoadScene("Mivazo_45_4");
    }

    /// <summary>
    /// Copies mySave back into the stage fields and PlayerDetails, the reverse of the layout the
    /// quick saves write. The caller must have loaded the file into mySave first; each stage setup
    /// does this before calling, and calls it before LoadLevelData, because LoadAI reads
    /// currentFloor and currentSaveID set here.
    /// </summary>
    void LoadData()
    {
        currentLevel = mySave[0];
        currentFloor = mySave[1];
        currentSaveID = mySave[2];

        // A stored 1 gives true; 0 or any other value gives false.
        if (mySave[3] == 1) { PlayerDetails.SmallSMG = true; } else { PlayerDetails.SmallSMG = false; }
        if (mySave[4] == 1) { PlayerDetails.PistolGunP = true; } else { PlayerDetails.PistolGunP = false; }
        if (mySave[5] == 1) { PlayerDetails.Glock_Active = true; } else { PlayerDetails.Glock_Active = false; }
        if (mySave[6] == 1) { PlayerDetails.Beretta_Active = true; } else { PlayerDetails.Beretta_Active = false; }
        if (mySave[7] == 1) { PlayerDetails.Magnum_Active = true; } else { PlayerDetails.Magnum_Active = false; }
        if (mySave[8] == 1) { PlayerDetails.MachineGunP = true; } else { PlayerDetails.MachineGunP = false; }
        if (mySave[9] == 1) { PlayerDetails.ShotGunP = true; } else { PlayerDetails.ShotGunP = false; }
        if (mySave[10] == 1) { PlayerDetails.DoubleS_Active = true; } else { PlayerDetails.DoubleS_Active = false; }
        if (mySave[11] == 1) { PlayerDetails.SingleS_Active = true; } else { PlayerDetails.SingleS_Active = false; }
        if (mySave[12] == 1) { PlayerDetails.Scar_Active = true; } else { PlayerDetails.Scar_Active = false; }
        if (mySave[13] == 1) { PlayerDetails.HK416_Active = true; } else { PlayerDetails.HK416_Active = false; }
        if (mySave[14] == 1) { PlayerDetails.AK15_Active = true; } else { PlayerDetails.AK15_Active = false; }
        if (mySave[15] == 1) { PlayerDetails.MP9_Active = true; } else { PlayerDetails.MP9_Active = false; }
        if (mySave[16] == 1) { PlayerDetails.MP5_Active = true; } else { PlayerDetails.MP5_Active = false; }
        if (mySave[17] == 1) { PlayerDetails.Uzi_Active = true; } else { PlayerDetails.Uzi_Active = false; }

        if (mySave[18] == 1) { PlayerDetails.First_Time_Glock = true; } else { PlayerDetails.First_Time_Glock = false; }
        if (mySave[19] == 1) { PlayerDetails.First_Time_Beretta = true; } else { PlayerDetails.First_Time_Beretta = false; }
        if (mySave[20] == 1) { PlayerDetails.First_Time_Magnum = true; } else { PlayerDetails.First_Time_Magnum = false; }
        if (mySave[21] == 1) { PlayerDetails.First_Time_DoubleShotgun = true; } else { PlayerDetails.First_Time_DoubleShotgun = false; }
        if (mySave[22] == 1) { PlayerDetails.First_Time_Shotgun = true; } else { PlayerDetails.First_Time_Shotgun = false; }
        if (mySave[23] == 1) { PlayerDetails.First_Time_HK416 = true; } else { PlayerDetails.First_Time_HK416 = false; }
        if (mySave[24] == 1) { PlayerDetails.First_Time_AK15 = true; } else { PlayerDetails.First_Time_AK15 = false; }
        if (mySave[25] == 1) { PlayerDetails.First_Time_Scar = true; } else { PlayerDetails.First_Time_Scar = false; }
        if (mySave[26] == 1) { PlayerDetails.First_Time_MP9 = true; } else { PlayerDetails.First_Time_MP9 = false; }
        if (mySave[27] == 1) { PlayerDetails.First_Time_MP15 = true; } else { PlayerDetails.First_Time_MP15 = false; }
        if (mySave[28] == 1) { PlayerDetails.First_Time_Uzi = true; } else { PlayerDetails.First_Time_Uzi = false; }

        // Counts come back exactly as saved: the 7.62 rifle pair at 29-30, the other rifle pair at
        // 31-32, pistol at 33-34 and shotgun at 35-36.
        PlayerDetails.MachineGun_Total_Ammo_762 = (mySave[29]);
        PlayerDetails.MachineGun_Current_Clip_762 = (mySave[30]);

        PlayerDetails.MachineGun_Total_Ammo = (mySave[31]);
        PlayerDetails.MachineGun_Current_Clip = (mySave[32]);
        PlayerDetails.Pistol_Total_Ammo = (mySave[33]);
        PlayerDetails.Pistol_Current_Clip = (mySave[34]);
        PlayerDetails.Shotgun_Total_Ammo = (mySave[35]);
        PlayerDetails.Shotgun_Current_Clip = (mySave[36]);

        PlayerDetails.smg9_current_clip = (mySave[37]);
        PlayerDetails.smg9_total_clip = (mySave[38]);

        PlayerDetails.magnum_current_clip = (mySave[39]);
        PlayerDetails.magnum_total_clip = (mySave[40]);

        PlayerDetails.numGrenades = (mySave[41]);
        // Health was cast to int when saved, so a value such as 73.6 comes back as 73.
        PlayerDetails.myHealth = (mySave[42]);
        PlayerDetails.ActiveGun = (mySave[43]);
        PlayerDetails.Medic_amt = (mySave[44]);

        // Indexes 45-49, 52-69 and 71-89 are not read here; 60-64 and 71 are only written by the
        // quick saves.
        PlayerDetails._WeaponParts = (mySave[50]);
        PlayerDetails._PaintParts = (mySave[51]);

        PlayerDetails.mySanity = mySave[70];

        // Crowbar and knife are cleared on every load; stage setups from 15 on give the crowbar
        // back afterwards with IhaveCrowbar.
        PlayerDetails.CrowbarP = false;
        PlayerDetails.hasKnife = false;

        // Achievements v
        PlayerDetails._A_killedSoldiers = mySave[90];
        PlayerDetails._A_killedZombies = mySave[91];
        PlayerDetails._A_killedMonsters = mySave[92];
        PlayerDetails._A_audioLogs_read = mySave[93];
        PlayerDetails._A_weaponUpgrade = mySave[94];
        PlayerDetails._A_weapontPaint = mySave[95];
        PlayerDetails._A_Grenades = mySave[96];
        PlayerDetails._A_CrowbarKills = mySave[97];
        PlayerDetails._A_Safes = mySave[98];
        // Achievements ^

        myPlayer.SendMessage("AdjustHealth_Shader");



    }

    /// <summary>
    /// Re-equips the gun class in ActiveGun: 0 pistols, 1 shotguns, 2 rifles, 4 SMGs. Within a
    /// class the first owned model in fixed order wins; for example ActiveGun 0 with both Glock and
    /// Beretta flags set shows the Glock. Each branch sets the class timer negative, zeroes
    /// pickingWtime, shows the clip and reserve text and starts an idle or empty animation. Any
    /// other ActiveGun value, or a class with no owned model, equips nothing. It must run after
    /// LoadData, which supplies every flag and counter read here.
    /// </summary>
    void LoadInventory() {
        

        if (PlayerDetails.ActiveGun == 1) //Shotgun
        {
            if (PlayerDetails.DoubleS_Active == true)
            {
                string temp = "";
                PlayerDetails.ShotGunTimer = -1.4f;
                PlayerDetails.ActiveGun = 1;

                // The clip text lives on myAmmo, so it is switched on before UpdateText reaches
                // it.
                if (PlayerDetails.myAmmo.active == false)
                {
                    PlayerDetails.myAmmo.active = true;
                }

                PlayerDetails.pickingWtime = 0;

                // Both shotgun models share the Shotgun clip and reserve counters.
                temp = (PlayerDetails.Shotgun_Current_Clip).ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", temp);
                temp = (PlayerDetails.Shotgun_Total_Ammo).ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", temp);

                PlayerDetails._DoubleBarrelShotgun.active = true;
                PlayerDetails.double_shotgun_icon.active = true;
                PlayerDetails._DoubleBarrelShotgun_Animation.Play("Shot_Idle");

            }
            else if (PlayerDetails.SingleS_Active == true)
            {
                string temp = "";
                PlayerDetails.ShotGunTimer = -1.4f;
                PlayerDetails.ActiveGun = 1;

                if (PlayerDetails.myAmmo.active == false)
                {
                    PlayerDetails.myAmmo.active = true;
                }

                PlayerDetails.pickingWtime = 0;

                temp = (PlayerDetails.Shotgun_Current_Clip).ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", temp);
                temp = (PlayerDetails.Shotgun_Total_Ammo).ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", temp);

                PlayerDetails._Shotgun.active = true;
                PlayerDetails.shotgun_icon.active = true;
                // Only the single shotgun gets the flash and the two add-on messages.
                PlayerDetails._Shotgun.SendMessage("EquipFlash");
                PlayerDetails._Shotgun.SendMessage("Equip_Addon1");
                PlayerDetails._Shotgun.SendMessage("Equip_Addon2");
                PlayerDetails.Shotgun_Shoot.Play("ShotEmpty");

            }
        }
        else if (PlayerDetails.ActiveGun == 0) //Pistols
        {

            if (PlayerDetails.Glock_Active == true)
            {
                string temp = "";
                PlayerDetails.PistolGunTimer = -1;
                PlayerDetails.ActiveGun = 0;
                if (PlayerDetails.myAmmo.active == false)
                {
                    PlayerDetails.myAmmo.active = true;
                }
                PlayerDetails.pickingWtime = 0;
                // Glock and Beretta share the Pistol counters; the Magnum below reads its own
                // magnum pair.
                temp = (PlayerDetails.Pistol_Current_Clip).ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", temp);
                temp = (PlayerDetails.Pistol_Total_Ammo).ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", temp);
                PlayerDetails._Pistol.active = true;
                PlayerDetails.pistol_icon.active = true;
                PlayerDetails.Pistolgun_Shoot.Play("ShotEmpty");
            }
            else if (PlayerDetails.Beretta_Active == true)
            {
                string temp = "";
                PlayerDetails.PistolGunTimer = -1;
                PlayerDetails.ActiveGun = 0;
                if (PlayerDetails.myAmmo.active == false)
                {
                    PlayerDetails.myAmmo.active = true;
                }
                PlayerDetails.pickingWtime = 0;
                temp = (PlayerDetails.Pistol_Current_Clip).ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", temp);
                temp = (PlayerDetails.Pistol_Total_Ammo).ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", temp);
                PlayerDetails._Beretta.active = true;

                PlayerDetails._Beretta_Animation.CrossFade("Idle", (0.3f));

            }
            else if (PlayerDetails.Magnum_Active == true)
            {
                string temp = "";
                PlayerDetails.PistolGunTimer = -1;
                PlayerDetails.ActiveGun = 0;
                if (PlayerDetails.myAmmo.active == false)
                {
                    PlayerDetails.myAmmo.active = true;
                }
                PlayerDetails.pickingWtime = 0;
                temp = (PlayerDetails.magnum_current_clip).ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", temp);
                temp = (PlayerDetails.magnum_total_clip).ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", temp);
                PlayerDetails._Magnum.active = true;
                PlayerDetails.pistol_Magnum.active = true;
                PlayerDetails._Magnum_Animation.CrossFade("Idle", (0.3f));

            }



        }
        else if (PlayerDetails.ActiveGun == 2) //Machine Guns
        {
            // A rifle is equipped only when MachineGunP is set as well as one model flag.
            if (PlayerDetails.MachineGunP == true)
            {
                if (PlayerDetails.Scar_Active == true)
                {
                    string temp = "";
                    // weapon556 and weapon772 select the ammo pool: Scar and HK416 show the
                    // MachineGun counters, the AK15 shows the _762 ones.
                    PlayerDetails.weapon556 = true;
                    PlayerDetails.weapon772 = false;
                    PlayerDetails._Machinegun.active = true;
                    PlayerDetails.MachineGunTimer = -1.8f;
                    PlayerDetails.ActiveGun = 2;
                    if (PlayerDetails.myAmmo.active == false)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }
                    PlayerDetails.pickingWtime = 0;
                    temp = (PlayerDetails.MachineGun_Current_Clip).ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", temp);
                    temp = (PlayerDetails.MachineGun_Total_Ammo).ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", temp);
                    PlayerDetails.smg_icon.active = true;
                    PlayerDetails.newPistol_Idle.Play("RifleAimBasicIdle");
                }
                else if (PlayerDetails.HK416_Active == true)
                {
                    string temp = "";
                    PlayerDetails.weapon556 = true;
                    PlayerDetails.weapon772 = false;
                    PlayerDetails._Machinegun_HK416.active = true;
                    PlayerDetails.MachineGunTimer = -1.8f;
                    PlayerDetails.ActiveGun = 2;
                    if (PlayerDetails.myAmmo.active == false)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }
                    PlayerDetails.pickingWtime = 0;
                    temp = (PlayerDetails.MachineGun_Current_Clip).ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", temp);
                    temp = (PlayerDetails.MachineGun_Total_Ammo).ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", temp);
                    PlayerDetails.hk416_icon.active = true;
                    PlayerDetails.HK416_Animation.Play("RifleAimBasicIdle");

                }
                else if (PlayerDetails.AK15_Active == true)
                {
                    string temp = "";
                    PlayerDetails.weapon556 = false;
                    PlayerDetails.weapon772 = true;
                    PlayerDetails._Machinegun_AK12.active = true;
                    PlayerDetails.MachineGunTimer = -1.8f;
                    PlayerDetails.ActiveGun = 2;
                    if (PlayerDetails.myAmmo.active == false)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }
                    PlayerDetails.pickingWtime = 0;
                    temp = (PlayerDetails.MachineGun_Current_Clip_762).ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", temp);
                    temp = (PlayerDetails.MachineGun_Total_Ammo_762).ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", temp);
                    PlayerDetails.ak15_icon.active = true;
                    PlayerDetails.AK12_Animation.Play("RifleAimBasicIdle");
                }
            }
        }
        else if (PlayerDetails.ActiveGun == 4) //SMG Guns
        {
            // All three SMGs need SmallSMG set and show the smg9 counters.
            if (PlayerDetails.SmallSMG == true)
            {
                if (PlayerDetails.Uzi_Active == true)
                {
                    string temp = "";
                    PlayerDetails.ActiveGun = 4;
                    PlayerDetails.smallSMGGunTimer = -1;
                    if (PlayerDetails.myAmmo.active == false)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }
                    PlayerDetails.pickingWtime = 0;
                    temp = (PlayerDetails.smg9_current_clip).ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", temp);
                    temp = (PlayerDetails.smg9_total_clip).ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", temp);
                    PlayerDetails.Uzi_icon.active = true;
                    PlayerDetails._Uzi.active = true;

                    // The Uzi queues its idle behind the clip already playing; MP5 and MP9
                    // cross-fade to it at once.
                    PlayerDetails._Uzi_Animation.CrossFadeQueued("Idle", (0.3f));

                }
                else if (PlayerDetails.MP5_Active == true)
                {
                    string temp = "";
                    PlayerDetails.ActiveGun = 4;
                    PlayerDetails.smallSMGGunTimer = -1f;
                    if (PlayerDetails.myAmmo.active == false)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }
                    PlayerDetails.pickingWtime = 0;
                    temp = (PlayerDetails.smg9_current_clip).ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", temp);
                    temp = (PlayerDetails.smg9_total_clip).ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", temp);
                    PlayerDetails.MP15_icon.active = true;
                    PlayerDetails._Mp5.active = true;

                    PlayerDetails._Mp5_Animation.CrossFade("Idle", (0.3f));

                }
                else if (PlayerDetails.MP9_Active == true)
                {
                    string temp = "";
                    PlayerDetails.ActiveGun = 4;
                    PlayerDetails.smallSMGGunTimer = -1f;
                    if (PlayerDetails.myAmmo.active == false)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }
                    PlayerDetails.pickingWtime = 0;
                    temp = (PlayerDetails.smg9_current_clip).ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", temp);
                    temp = (PlayerDetails.smg9_total_clip).ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", temp);
                    PlayerDetails.MP9_icon.active = true;
                    PlayerDetails._Mp9.active = true;

                    PlayerDetails._Mp9_Animation.CrossFade("Idle", (0.3f));

                }
            }
        }
    }

    /// <summary>
    /// Restores scene state for floor id from the per-floor files, then the safe. Floor 2 loads
    /// lights, barrels, monitors, pipes, cement, glass, wood, tables, pickups and logic; floor 1
    /// loads lights, barrels, monitors, pipes, cement, glass and pickups, then zombie groups for
    /// stages 17 and 18. Lockers come in through LoadPickups, which ends with LoadLockers, and any
    /// other id loads only the safe.
    /// </summary>
    public void LoadLevelData(int id) {

   

        if (id == 2)
        {
            LoadLights(2);
            LoadBarrelsExplode(2);
            LoadMonitors(2);
            LoadPipes(2);
            LoadCE_Break(2);
            LoadGlass(2);
            LoadWood(2);
            LoadWoodenTables(2);
            LoadPickups(2);
            LoadGameLogic(2);
        }
        else if (id == 1)
        {
            LoadLights(1);
            LoadBarrelsExplode(1);
            LoadMonitors(1);
            LoadPipes(1);
            LoadCE_Break(1);
            LoadGlass(1);
            LoadPickups(1);
            // LoadAI gets the fields currentFloor and currentSaveID, which LoadData has just set
            // from mySave.
            LoadAI(currentFloor, currentSaveID);
            // setState_fromSave is sent again after LoadAI, to every group of the stage, whether
            // or not LoadAI found a file for it.
            if (currentSaveID == 17)
            {
                ZombieGroup1.SendMessage("setState_fromSave");
                ZombieGroup2.SendMessage("setState_fromSave");
            }
            else if (currentSaveID == 18)
            {
                ZombieGroup1.SendMessage("setState_fromSave");
                ZombieGroup2.SendMessage("setState_fromSave");
                ZombieGroup3.SendMessage("setState_fromSave");
                ZombieGroup4.SendMessage("setState_fromSave");

                // Stage 18 then hides groups 1 to 3 after 0.8 seconds, leaving group 4 active.
                StartCoroutine(_HideZombies_1());
            }

        }

        // 01-11-2023 v
        this.LoadSafe();
        // 01-11-2023 ^
    }

    /// <summary>
    /// Waits 0.8 seconds of scaled time, so the groups run those frames with their restored state
    /// before groups 1 to 3 are deactivated.
    /// </summary>
    IEnumerator _HideZombies_1() {

        yield return new WaitForSeconds(0.8f);

        ZombieGroup1.active = false;
        ZombieGroup2.active = false;
        ZombieGroup3.active = false;

    }

    /// <summary>
    /// QuickLoad_ID_from_SaveSlot(): Load a level manually on slots of (14-15-16) with Load_Custom_Slot, or directly to the main game
    /// idSlot is the sequential integer of the current stage (not to be confused by the Save File name, such as Mivazo_1 or Mivazo_2
    /// </summary>
    /// <param name="idSlot">The current stage of the game, in sequential integer format</param>
    public void QuickLoad_ID_from_SaveSlot(int idSlot) {
        // Order matters: the slot file goes into mySave, each stage block runs LoadData before the
        // teleport and floor loading, then come the workbench weapons, LoadInventory, an immediate
        // QuickSave_AfterLoad and the fade. Setting Load_Custom_Slot and currentSaveID to the same
        // idSlot up front keeps LoadLights, which builds its path from currentSaveID, in step with
        // the loaders that test Load_Custom_Slot.
        int ids = -1;

        Load_Custom_Level = true;

        Load_Custom_Slot = idSlot;
        currentSaveID = Load_Custom_Slot;

        Debug.Log("***********************************");
        Debug.Log(currentSaveID);
        Debug.Log("***********************************");

        // The controller stays off while the player is teleported and is enabled again only at the
        // end; an enabled CharacterController can move the player back after a direct transform
        // change.
        CharacterController CC = fpsPlayer.GetComponent<CharacterController>();
        CC.enabled = false;

        // Set unconditionally, so LoadPickups runs here even after an earlier QuickLoad_ID(13)
        // cleared the flag.
        canPickup = true;

        // 02-12-2023 v
        if (idSlot == 14) {
            // Only slots 14, 15, 16 and 19 read a save.txt here, each from its own Mivazo_N
            // folder, under the key BENEATH the quick saves write.
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Mivazo/Mivazo_14/save.txt");
        }
        if (idSlot == 15) {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Mivazo/Mivazo_15/save.txt");
            Debug.Log("loading 15");
        }
        if (idSlot == 16) {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Mivazo/Mivazo_16/save.txt");
            Debug.Log("loading 16");
        }
        if (idSlot == 19) {
            mySave = ES3.Load<int[]>("BENEATH", "MySaves/Mivazo/Mivazo_19/save.txt");
            Debug.Log("loading 19");
        }
        ids = idSlot;
        // 02-12-2023 ^
        

        if (ids == 13) // 1-3
        {
            // Stage 13 restores player data, places the player and sets the objective, but loads
            // no floor files.
            Stairs_2_3.active = true;
            LoadData();
            Vector3 pos;
            pos.x = 46.255f;
            pos.y = -16.91f;
            pos.z = -115.806f;
            fpsPlayer.transform.position = pos;

            Vector3 rot;
            rot.x = 0;
            rot.y = -1039.467f;
            rot.z = 0;
            fpsPlayer.transform.eulerAngles = rot;

            // Objective UI is cleared, pointed at waypoint 1 and given objective 5; each later
            // stage sends its own pair of numbers.
            _theObjective.SendMessage("HideAllWayPoints");
            _theObjective.SendMessage("setWaypointID", (1));
            _theObjective.SendMessage("showObjective",5);
        }

        // Stage 14 is stage 13 plus floor-2 scene state from LoadLevelData(2), with Autosave14
        // switched off.
        if (ids == 14) //Start Level 2
        {
            Debug.Log("Vamos comentar o 14");

            Autosave14.active = false;

            Stairs_2_3.active = true;
            LoadData();
            Vector3 pos;
            pos.x = 46.255f;
            pos.y = -16.91f;
            pos.z = -115.806f;
            fpsPlayer.transform.position = pos;

            Vector3 rot;
            rot.x = 0;
            rot.y = -1039.467f;
            rot.z = 0;
            fpsPlayer.transform.eulerAngles = rot;

            fpsPlayer.transform.position = pos;
            LoadLevelData(2);

            _theObjective.SendMessage("HideAllWayPoints");
            _theObjective.SendMessage("setWaypointID", (1));
            _theObjective.SendMessage("showObjective",5);
        }

        if (ids == 15) //Start Level 2
        {
            // Stop_toFollow before the move and Resume_toFollow with the player's transform
            // afterwards bracket the teleport; stages 16 to 19 follow the same pattern.
            fpsPlayer.SendMessage("Stop_toFollow");

            TriggerSecurityBreach.active = false;
            OnPhysics_Scare.active = false;
            OnScare.active = false;
            OnScare2.active = false;

            Debug.Log("Vamos comentar o 15");

            Autosave14.active = false;

            Stairs_2_3.active = false;
            Debug.Log("loading data");
            LoadData();

            // _OpenVent runs 0.32 seconds later, after this method has returned.
            StartCoroutine(_OpenVent());

            vLIGHTS.active = true;

            Vector3 pos;
            pos.x = 46.85f;
            pos.y = -18.0423f;
            pos.z = -34.759f;

            Dog1_Trigger.active = false;
            Dog2_Trigger.active = false;

            handScanner.SendMessage("Activate_Button");

            AIShow.active = true;
            AIShow.SendMessage("fromSave");

            Vector3 rot;
            rot.x = 0;
            rot.y = -902.0f;
            rot.z = 0;
            fpsPlayer.transform.eulerAngles = rot;

            fpsPlayer.transform.position = pos;
            // Here LoadLevelData runs after the teleport; stage 16 calls it before.
            LoadLevelData(2);

            myScreenButton.SendMessage("from_Save_Hide_Buttons");

            // 05-02-2024 v
            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
            // 05-02-2024 ^ 

            PA1.active = true;

            // 05-03-2024 v
            theCrate.SendMessage("onLoad");            
            // The crowbar pickup is removed and the player is told it already has one, because
            // LoadData cleared CrowbarP.
            theCrowbar.active = false;
            myPlayer.SendMessage("IhaveCrowbar");

            _Dialog3.active = false;
            // 05-03-2024 ^

            _theObjective.SendMessage("HideAllWayPoints");
            _theObjective.SendMessage("setWaypointID", (2));
            _theObjective.SendMessage("showObjective",5);
        }

        // Stage 16 turns Level2 on first, loads player and floor-1 data, teleports, then swaps
        // roots so only Level1, its triggers and vLightGroup3 stay on, and points the objective at
        // waypoint 4.
        if (ids == 16) //Start Level 3, get 1
        {
            Level2.active = true;
            Level2_Triggers.active = true;

            fpsPlayer.SendMessage("Stop_toFollow");

            TriggerSecurityBreach.active = false;
            OnPhysics_Scare.active = false;
            OnScare.active = false;
            OnScare2.active = false;

            Debug.Log("Vamos comentar o 16");

            Autosave14.active = false;

            Stairs_2_3.active = false;
            LoadData();
            // Floor-1 data loads while Level2 is still active, so objects under that root are
            // among those the scans match by saved ID.
            LoadLevelData(1);

            StartCoroutine(_OpenVent());

            vLIGHTS.active = true;

            Vector3 pos;
            pos.x = 87.523f;
            pos.y = -33.1f;
            pos.z = -88.78f;

            handScanner.SendMessage("Activate_Button");

            AIShow.active = true;
            AIShow.SendMessage("fromSave");

            Vector3 rot;
            rot.x = 0;
            rot.y = -1003;
            rot.z = 0;
            fpsPlayer.transform.eulerAngles = rot;

            fpsPlayer.transform.position = pos;

            Dog1_Trigger.active = false;
            Dog2_Trigger.active = false;

            // Level roots are set only after all loading and the teleport, leaving Level1 and its
            // triggers active.
            Level2.active = false;
            Level2_Triggers.active = false;
            Level1.active = true;
            Level1_Triggers.active = true;

            vLightGroup1.active = false;
            vLightGroup2.active = false;
            vLightGroup3.active = true;

            theCrate.SendMessage("onLoad");

            myPlayer.SendMessage("IhaveCrowbar");

            theCrowbar.active = false;

            PA1.active = false;

            _Dialog3.active = false;

            _theObjective.SendMessage("HideAllWayPoints");
            _theObjective.SendMessage("setWaypointID", (4));
            _theObjective.SendMessage("showObjective",6);

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);


        }
        // Stage 17 differs from 16 by switching Level2_1 off and Level1 on before loading, a
        // different start pose, the portal connection hidden and waypoint 6.
        if (ids == 17) //Start Level 3, get 1
        {
            Level2.active = true;
            Level2_Triggers.active = true;

            fpsPlayer.SendMessage("Stop_toFollow");
                        
            TriggerSecurityBreach.active = false;
            OnPhysics_Scare.active = false;
            OnScare.active = false;
            OnScare2.active = false;

            Debug.Log("Vamos comentar o 16");

            Autosave14.active = false;

            Stairs_2_3.active = false;

            Level2_1.active = false;

            Level1.active = true;

            // Level1 is already on here, so its objects are active when LoadLevelData(1) runs
            // further down.
            LoadData();
            StartCoroutine(_OpenVent());

            vLIGHTS.active = true;

            Vector3 pos;
            pos.x = 94.668f;
            pos.y = -32.904f;
            pos.z = -105.743f;

            PA1.active = false;
            


            handScanner.SendMessage("Activate_Button");

            AIShow.active = true;
            AIShow.SendMessage("fromSave");

            Vector3 rot;
            rot.x = 0;
            rot.y = -1174.24f;
            rot.z = 0;
            fpsPlayer.transform.eulerAngles = rot;

            fpsPlayer.transform.position = pos;
            LoadLevelData(1);

            Level2.active = false;
            Level2_Triggers.active = false;
            Level1.active = true;
            Level1_Triggers.active = true;

            Dog1_Trigger.active = false;
            Dog2_Trigger.active = false;

            vLightGroup1.active = false;
            vLightGroup2.active = false;
            vLightGroup3.active = true;

            Portal2.SendMessage("HideConnection_1");


            

            _Dialog3.active = false;

            theCrate.SendMessage("onLoad");

            theCrowbar.active = false;
            myPlayer.SendMessage("IhaveCrowbar");

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            _theObjective.SendMessage("HideAllWayPoints");
            _theObjective.SendMessage("setWaypointID", (6));
            _theObjective.SendMessage("showObjective",6);


        }
        // Stage 18 repeats stage 17 and adds the bridge swap, InspectME's fromSave and an item in
        // inventory slot 0.
        if (ids == 18) //Start Level 3, puzzle with door hidden
        {
            Level2.active = true;
            Level2_Triggers.active = true;

            fpsPlayer.SendMessage("Stop_toFollow");
            
            TriggerSecurityBreach.active = false;
            OnPhysics_Scare.active = false;
            OnScare.active = false;
            OnScare2.active = false;

            Debug.Log("Vamos comentar o 16");

            Autosave14.active = false;

            Stairs_2_3.active = false;

            Level2_1.active = false;

            Level1.active = true;

            LoadData();
            StartCoroutine(_OpenVent());

            vLIGHTS.active = true;

            Vector3 pos;
            pos.x = 54.676f;
            pos.y = -34.98f;
            pos.z = -105.99f;

            PA1.active = false;



            handScanner.SendMessage("Activate_Button");

            AIShow.active = true;
            AIShow.SendMessage("fromSave");

            Vector3 rot;
            rot.x = 0;
            rot.y = -1079;
            rot.z = 0;
            metalBridge.active = false;
            fakeBridge.active = true;
            fpsPlayer.transform.eulerAngles = rot;

            fpsPlayer.transform.position = pos;

            Dog1_Trigger.active = false;
            Dog2_Trigger.active = false;

            Level2.active = false;
            Level2_Triggers.active = false;
            Level1.active = true;
            Level1_Triggers.active = true;

            vLightGroup1.active = false;
            vLightGroup2.active = false;
            vLightGroup3.active = true;

            Portal2.SendMessage("HideConnection_1");

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            

            _Dialog3.active = false;
            theCrate.SendMessage("onLoad");

            theCrowbar.active = false;
            myPlayer.SendMessage("IhaveCrowbar");

            InspectME.SendMessage("fromSave");
            // Writes item 201 into inventory slot 0 outright, replacing whatever it held.
            PlayerDetails._InventoryID[0] = 201;

            _theObjective.SendMessage("HideAllWayPoints");
            _theObjective.SendMessage("setWaypointID", (6));
            _theObjective.SendMessage("showObjective",6);
        }

        // Stage 19 loads floor-2 state instead and finishes with Level2 and Level2_Triggers2 on,
        // floor 1 off, all three light groups on, the elevator restored and the fake storage door
        // shown.
        if (ids == 19) //Start Final Level, elevator
        {
            Level2.active = true;
            Level2_Triggers.active = true;

            fpsPlayer.SendMessage("Stop_toFollow");

            TriggerSecurityBreach.active = false;
            OnPhysics_Scare.active = false;
            OnScare.active = false;
            OnScare2.active = false;

            Debug.Log("Vamos comentar o 16");

            Autosave14.active = false;

            Stairs_2_3.active = false;

            Level2_1.active = false;

            Level1.active = true;

            LoadData();
            StartCoroutine(_OpenVent());

            vLIGHTS.active = true;

            Vector3 pos;
            pos.x = 43.19148f;
            pos.y = -16.79182f;
            pos.z = -98.1079f;

            PA1.active = false;



            handScanner.SendMessage("Activate_Button");

            AIShow.active = true;
            AIShow.SendMessage("fromSave");



            Vector3 rot;
            rot.x = 0;
            rot.y = -1064.0f;
            rot.z = 0;
            metalBridge.active = false;
            fakeBridge.active = true;
            fpsPlayer.transform.eulerAngles = rot;

            fpsPlayer.transform.position = pos;
            // Floor-2 state loads while Level1 is still active; the root swap comes just after.
            LoadLevelData(2);

            Level2.active = true;
            Level2_Triggers.active = false;
            Level2_Triggers2.active = true;
            Level1.active = false;
            Level1_Triggers.active = false;

            Dog1_Trigger.active = false;
            Dog2_Trigger.active = false;

            vLightGroup1.active = true;
            vLightGroup2.active = true;
            vLightGroup3.active = true;

            Portal2.SendMessage("HideConnection_1");

            theElevador.SendMessage("fromSave");
            theElevatorStatic.active = true;

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            InspectME.SendMessage("fromSave");

            theCrate.SendMessage("onLoad");

            theCrowbar.active = false;
            myPlayer.SendMessage("IhaveCrowbar");

            // Also restores the sub-part pickup on the player for this stage.
            myPlayer.SendMessage("Pickup_SubPart_fromSave");

            _theObjective.SendMessage("HideAllWayPoints");
            _theObjective.SendMessage("setWaypointID", (12));
            _theObjective.SendMessage("showObjective",7);

            _Dialog3.active = false;

            doorStorageFake.active = true;
            doorStorageReal.active = false;

        }

        // Passes the slot number so the workbench can use that slot; QuickLoad_ID sends
        // LoadWeapons with no argument.
        WorkBench_Save.SendMessage("LoadWeapons_Mivazo", Load_Custom_Slot);

        // Runs after LoadData has set ActiveGun and the weapon flags this reads.
        LoadInventory();

        // GameObject.Find searches active objects by name, so an inactive LoadGame_ is not
        // destroyed here.
        GameObject temp = GameObject.Find("LoadGame_");
        Destroy(temp);

        // only for manual level loading, extra fail safe
        QuickSave_AfterLoad();


        // By this point QuickSave_AfterLoad has already written the restored state back to MySave/
        // and the floor files.
        CC.enabled = true;

        // The fade begins 0.8 seconds later, after every setup above has finished in this frame.
        StartCoroutine(FadeOutBlack());
    }

    /// <summary>
    /// Same stage setups as QuickLoad_ID_from_SaveSlot, but each stage reads MySave/save.txt itself
    /// and Load_Custom_Level is left as it is. It does not re-save at the end and grants the
    /// crowbar again for any id of 15 or more. Ids outside 13-19 skip every stage block yet still
    /// run LoadWeapons, LoadInventory and the fade.
    /// </summary>
    public void QuickLoad_ID(int id) {

        Debug.Log("////load id////");
        Debug.Log(id);
        Debug.Log("////load id////");

        CharacterController CC = fpsPlayer.GetComponent<CharacterController>();
        CC.enabled = false;

        if (id == 13) // 1-3
        {
            // Only stage 13 clears canPickup, so any later LoadPickups in this scene skips the
            // pickup file until a setup sets it again.
            canPickup = false;

            Stairs_2_3.active = true;
            // Every stage block loads the file before LoadData; stages 13 to 19 all read the same
            // MySave/save.txt.
            mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
            LoadData();
            Vector3 pos;
            pos.x = 46.255f;
            pos.y = -16.91f;
            pos.z = -115.806f;
            fpsPlayer.transform.position = pos;

            Vector3 rot;
            rot.x = 0;
            rot.y = -1039.467f;
            rot.z = 0;
            fpsPlayer.transform.eulerAngles = rot;

            _theObjective.SendMessage("HideAllWayPoints");
            _theObjective.SendMessage("setWaypointID", (1));
            _theObjective.SendMessage("showObjective",5);
        }

        // Matches slot-loader stage 14, apart from reading MySave/save.txt and setting canPickup
        // first.
        if (id == 14) //Start Level 2
        {
            canPickup = true;
            Debug.Log("Vamos comentar o 14");

            Autosave14.active = false;

            Stairs_2_3.active = true;
            mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
            LoadData();
            Vector3 pos;
            pos.x = 46.255f;
            pos.y = -16.91f;
            pos.z = -115.806f;
            fpsPlayer.transform.position = pos;

            Vector3 rot;
            rot.x = 0;
            rot.y = -1039.467f;
            rot.z = 0;
            fpsPlayer.transform.eulerAngles = rot;

            fpsPlayer.transform.position = pos;
            LoadLevelData(2);

            _theObjective.SendMessage("HideAllWayPoints");
            _theObjective.SendMessage("setWaypointID", (1));
            _theObjective.SendMessage("showObjective",5);
        }

        // Stage 15 from MySave/: the same steps as the slot loader, with the screen buttons hidden
        // before the teleport.
        if (id == 15) //Start Level 2
        {
            canPickup = true;

            fpsPlayer.SendMessage("Stop_toFollow");

            TriggerSecurityBreach.active = false;
            OnPhysics_Scare.active = false;
            OnScare.active = false;
            OnScare2.active = false;

            Debug.Log("Vamos comentar o 15");

            Autosave14.active = false;

            Stairs_2_3.active = false;
            mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
            LoadData();

            StartCoroutine(_OpenVent());

            vLIGHTS.active = true;

            Vector3 pos;
            pos.x = 46.85f;
            pos.y = -18.0423f;
            pos.z = -34.759f;

            Dog1_Trigger.active = false;
            Dog2_Trigger.active = false;

            handScanner.SendMessage("Activate_Button");

            AIShow.active = true;
            AIShow.SendMessage("fromSave");

            Vector3 rot;
            rot.x = 0;
            rot.y = -902.0f;
            rot.z = 0;

            myScreenButton.SendMessage("from_Save_Hide_Buttons");

            fpsPlayer.transform.eulerAngles = rot;

            fpsPlayer.transform.position = pos;
            LoadLevelData(2);

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            PA1.active = true;

            theCrate.SendMessage("onLoad");

            myPlayer.SendMessage("IhaveCrowbar");

            theCrowbar.active = false;

            _Dialog3.active = false;

            _theObjective.SendMessage("HideAllWayPoints");
            _theObjective.SendMessage("setWaypointID", (2));
            _theObjective.SendMessage("showObjective",5);
        }

        
        // Stage 16 from MySave/; LoadLevelData(1) again runs before the teleport with Level2 still
        // active.
        if (id == 16) //Start Level 3, get 1
        {
            canPickup = true;
            Level2.active = true;
            Level2_Triggers.active = true;

            fpsPlayer.SendMessage("Stop_toFollow");

            TriggerSecurityBreach.active = false;
            OnPhysics_Scare.active = false;
            OnScare.active = false;
            OnScare2.active = false;

            Debug.Log("Vamos comentar o 16");

            Autosave14.active = false;

            Stairs_2_3.active = false;
            mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
            LoadData();
            LoadLevelData(1);

            StartCoroutine(_OpenVent());

            vLIGHTS.active = true;

            Vector3 pos;
            pos.x = 87.523f;
            pos.y = -33.1f;
            pos.z = -88.78f;

            Dog1_Trigger.active = false;
            Dog2_Trigger.active = false;

            handScanner.SendMessage("Activate_Button");

            AIShow.active = true;
            AIShow.SendMessage("fromSave");

            Vector3 rot;
            rot.x = 0;
            rot.y = -1003;
            rot.z = 0;
            fpsPlayer.transform.eulerAngles = rot;

            fpsPlayer.transform.position = pos;

            Level2.active = false;
            Level2_Triggers.active = false;
            Level1.active = true;
            Level1_Triggers.active = true;

            vLightGroup1.active = false;
            vLightGroup2.active = false;
            vLightGroup3.active = true;

            PA1.active = false;

            _Dialog3.active = false;

            Debug.Log("AKI");

            theCrate.SendMessage("onLoad");

            theCrowbar.active = false;

            myPlayer.SendMessage("IhaveCrowbar");

            _theObjective.SendMessage("HideAllWayPoints");
            _theObjective.SendMessage("setWaypointID", (4));
            _theObjective.SendMessage("showObjective",6);

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

        }
        // Stage 17 from MySave/, reading the file after Level2_1 is switched off and before Level1
        // is switched on.
        if (id == 17) //Start Level 3, get 1
        {
            canPickup = true;
            Level2.active = true;
            Level2_Triggers.active = true;

            fpsPlayer.SendMessage("Stop_toFollow");

            TriggerSecurityBreach.active = false;
            OnPhysics_Scare.active = false;
            OnScare.active = false;
            OnScare2.active = false;

            Debug.Log("Vamos comentar o 16");

            Autosave14.active = false;

            Stairs_2_3.active = false;

            Level2_1.active = false;
            mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
            Level1.active = true;

            LoadData();
            StartCoroutine(_OpenVent());

            vLIGHTS.active = true;

            Vector3 pos;
            pos.x = 94.668f;
            pos.y = -32.904f;
            pos.z = -105.743f;

            PA1.active = false;


            
            
            handScanner.SendMessage("Activate_Button");

            AIShow.active = true;
            AIShow.SendMessage("fromSave");

            Vector3 rot;
            rot.x = 0;
            rot.y = -1174.24f;
            rot.z = 0;
            fpsPlayer.transform.eulerAngles = rot;

            fpsPlayer.transform.position = pos;
            LoadLevelData(1);

            Level2.active = false;
            Level2_Triggers.active = false;
            Level1.active = true;
            Level1_Triggers.active = true;

            Dog1_Trigger.active = false;
            Dog2_Trigger.active = false;

            vLightGroup1.active = false;
            vLightGroup2.active = false;
            vLightGroup3.active = true;

            _Dialog3.active = false;

            Portal2.SendMessage("HideConnection_1");



            theCrate.SendMessage("onLoad");

            theCrowbar.active = false;

            myPlayer.SendMessage("IhaveCrowbar");

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
            _theObjective.SendMessage("HideAllWayPoints");
            _theObjective.SendMessage("setWaypointID", (6));
            _theObjective.SendMessage("showObjective",6);


        }
        // Stage 18 from MySave/; InspectME and inventory slot 0 are handled after the objective,
        // the reverse of the slot loader.
        if (id == 18) //Start Level 3, puzzle with door hidden
        {
            canPickup = true;
            Level2.active = true;
            Level2_Triggers.active = true;

            fpsPlayer.SendMessage("Stop_toFollow");

            TriggerSecurityBreach.active = false;
            OnPhysics_Scare.active = false;
            OnScare.active = false;
            OnScare2.active = false;

            Debug.Log("Vamos comentar o 16");

            Autosave14.active = false;

            Stairs_2_3.active = false;

            Level2_1.active = false;
            mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");

            Level1.active = true;

            LoadData();
            StartCoroutine(_OpenVent());

            vLIGHTS.active = true;

            Vector3 pos;
            pos.x = 54.676f;
            pos.y = -34.98f;
            pos.z = -105.99f;

            PA1.active = false;

            handScanner.SendMessage("Activate_Button");

            AIShow.active = true;
            AIShow.SendMessage("fromSave");

            Vector3 rot;
            rot.x = 0;
            rot.y = -1079;
            rot.z = 0;
            metalBridge.active = false;
            fakeBridge.active = true;
            fpsPlayer.transform.eulerAngles = rot;

            fpsPlayer.transform.position = pos;

            Level2.active = false;
            Level2_Triggers.active = false;
            Level1.active = true;
            Level1_Triggers.active = true;


            Dog1_Trigger.active = false;
            Dog2_Trigger.active = false;

            vLightGroup1.active = false;
            vLightGroup2.active = false;
            vLightGroup3.active = true;

            Portal2.SendMessage("HideConnection_1");
            _Dialog3.active = false;

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            theCrate.SendMessage("onLoad");

            theCrowbar.active = false;

            myPlayer.SendMessage("IhaveCrowbar");

            _theObjective.SendMessage("HideAllWayPoints");
            _theObjective.SendMessage("setWaypointID", (6));
            _theObjective.SendMessage("showObjective",6);
            InspectME.SendMessage("fromSave");
            PlayerDetails._InventoryID[0] = 201;
        }

        // Stage 19 from MySave/, loading floor-2 state the same way as the slot loader.
        if (id == 19) //Start Level 3, puzzle with door hidden
        {
            canPickup = true;
            Level2.active = true;
            Level2_Triggers.active = true;

            fpsPlayer.SendMessage("Stop_toFollow");

            TriggerSecurityBreach.active = false;
            OnPhysics_Scare.active = false;
            OnScare.active = false;
            OnScare2.active = false;

            Debug.Log("Vamos comentar o 16");

            Autosave14.active = false;

            Stairs_2_3.active = false;

            Level2_1.active = false;
            mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
            Level1.active = true;

            LoadData();
            StartCoroutine(_OpenVent());

            vLIGHTS.active = true;

            Vector3 pos;
            pos.x = 43.19148f;
            pos.y = -16.79182f;
            pos.z = -98.1079f;

            PA1.active = false;


 
            
            handScanner.SendMessage("Activate_Button");

            AIShow.active = true;
            AIShow.SendMessage("fromSave");



            Vector3 rot;
            rot.x = 0;
            rot.y = -1064;
            rot.z = 0;
            metalBridge.active = false;
            fakeBridge.active = true;
            fpsPlayer.transform.eulerAngles = rot;

            fpsPlayer.transform.position = pos;
            LoadLevelData(2);

            Level2.active = true;
            Level2_Triggers.active = false;
            Level2_Triggers2.active = true;
            Level1.active = false;
            Level1_Triggers.active = false;

            Dog1_Trigger.active = false;
            Dog2_Trigger.active = false;

            vLightGroup1.active = true;
            vLightGroup2.active = true;
            vLightGroup3.active = true;

            Portal2.SendMessage("HideConnection_1");

            theElevador.SendMessage("fromSave");
            theElevatorStatic.active = true;

            fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

            InspectME.SendMessage("fromSave");
            _Dialog3.active = false;

            myPlayer.SendMessage("Pickup_SubPart_fromSave");


            theCrate.SendMessage("onLoad");

            theCrowbar.active = false;

            myPlayer.SendMessage("IhaveCrowbar");

            _theObjective.SendMessage("HideAllWayPoints");
            _theObjective.SendMessage("setWaypointID", (12));
            _theObjective.SendMessage("showObjective",7);


            doorStorageFake.active = true;
            doorStorageReal.active = false;
        }

        //Load infos
        WorkBench_Save.SendMessage("LoadWeapons");
        // Runs for any id, including one that matched no stage block above.
        LoadInventory();


        // Repeats the crowbar grant for every id from 15; stages 15 to 19 already sent it inside
        // their blocks.
        if (id >= 15)
        {
            myPlayer.SendMessage("IhaveCrowbar");
        }

        // Re-enabled only after every teleport above.
        CC.enabled = true;

        StartCoroutine(FadeOutBlack());
    }



    IEnumerator _UpdateObjective_() {
        yield return new WaitForSeconds(0.2f);

        myUI.SendMessage("GetIObjID_Objectives", 5);

        myPlayer.SendMessage("setID_fromSave", 5);
        myPlayer.SendMessage("hideSubID");
        myPlayer.SendMessage("setVisibleID_noCheck");

    }

    /// <summary>
    /// Started by stages 15 to 19; the 0.32-second wait lets the rest of the load finish before the
    /// vent changes.
    /// </summary>
    IEnumerator _OpenVent()
    {

        yield return new WaitForSeconds(0.32f);

        onVentIcon.active = false;
        onVentTrigger.active = false;


        myAnimationV.Play("Take 001");
        // Speed 100 plays the clip a hundred times faster, so a two-second clip ends after 0.02
        // seconds, about one frame.
        myAnimationV["Take 001"].speed = 100;
    }

    /// <summary>
    /// Waits 0.8 seconds of scaled time, then tells the black overlay to blend out.
    /// </summary>
    IEnumerator FadeOutBlack()
    {

        yield return new WaitForSeconds(0.8f);

        theBlack.SendMessage("BlendOut");

    }

    /// <summary>
    /// Records only BreakTable objects named rigidB that have lost at least one joint, as [ID,
    /// joint1 present, joint2 present]; intact tables write nothing. For example a table with ID 12
    /// whose first joint broke writes 12, 0, 1. Each record takes three ints, so the 300-int buffer
    /// holds 100 broken tables.
    /// </summary>
    public void SaveWoodenTables(int id) {

        BreakTable script;
        int c = 0;

        foreach (BreakTable obj in FindObjectsOfType<BreakTable>())
        {
            script = obj.GetComponent<BreakTable>();
            // Only BreakTable objects named rigidB are recorded.
            if (script.name == "rigidB") {
                if (script.joint1 == null || script.joint2 == null)
                {
                  // ID first, then 0 for a missing joint and 1 for one still present.
                  myWoodBreak[c] = script.ID;
                  c++;
                  if (script.joint1 == null)
                    {
                        myWoodBreak[c] = 0;
                    }else{
                        myWoodBreak[c] = 1;
                    }
                    c++;
                    if (script.joint2 == null)
                    {
                        myWoodBreak[c] = 0;
                    }else{
                        myWoodBreak[c] = 1;
                    }
                    c++;
                }
            }

        }

        // Floors 1 and 2 have separate files; any other id skips both this write and the mirror
        // below.
        if (id == 2)
        {
            ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, "MySave/mivazo_saveTb2.txt");
        }

        if (id == 1)
        {
            ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, "MySave/mivazo_saveTb1.txt");
        }

        // 01-11-2023 v
        string val = "";
        // Slot-folder choice shared by the SaveX routines: only stage ids 14, 15, 16 and 19 have
        // folders, and for any other id val stays empty and the mirror write is skipped.
        if (currentSaveID == 14)
        {
            val = "Mivazo_14";
        }
        if (currentSaveID == 15)
        {
            val = "Mivazo_15";
        }
        if (currentSaveID == 16)
        {
            val = "Mivazo_16";
        }

        // 04-22-2023 v
        if (currentSaveID == 19)
        {
            val = "Mivazo_19";
        }
        // 04-22-2023 ^

        if (val != "")
        {
            if (id == 2)
            {
                string PathToSave = Path_to_Save + val + "/mivazo_saveTb2.txt";
                ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, PathToSave);
            }

            if (id == 1)
            {
                string PathToSave = Path_to_Save + val + "/mivazo_saveTb1.txt";
                ES3.Save<int[]>("BENEATH_Tables", myWoodBreak, PathToSave);
            }
        }
        // 01-11-2023 ^



    }

    /// <summary>
    /// Reads six floats per present soldier, position then Euler angles, in the order SaveSoldiers
    /// writes them. _currentAI is a value parameter, so the caller's index does not move.
    /// </summary>
    public void LoadSoldiers(int _currentAI, SquadManager mySquad)
    {

        if (mySquad.Soldier1 != null)
        {
            _currentAI++;

            Vector3 pos;
            pos.x = myAI[_currentAI];
            _currentAI++;
            pos.y = myAI[_currentAI];
            _currentAI++;
            pos.z = myAI[_currentAI];
            _currentAI++;

            Vector3 rot;
            rot.x = myAI[_currentAI];
            _currentAI++;
            rot.y = myAI[_currentAI];
            _currentAI++;
            rot.z = myAI[_currentAI];
            _currentAI++;

            // Presence is tested on mySquad but transforms are written through tempSquad, so the
            // caller must point tempSquad at the same squad first.
            tempSquad.Soldier1.transform.position = pos;
            tempSquad.Soldier1.transform.eulerAngles = rot;

        }

        if (mySquad.Soldier2 != null)
        {

            Vector3 pos;
            pos.x = myAI[_currentAI];
            _currentAI++;
            pos.y = myAI[_currentAI];
            _currentAI++;
            pos.z = myAI[_currentAI];
            _currentAI++;

            Vector3 rot;
            rot.x = myAI[_currentAI];
            _currentAI++;
            rot.y = myAI[_currentAI];
            _currentAI++;
            rot.z = myAI[_currentAI];
            _currentAI++;

            tempSquad.Soldier2.transform.position = pos;
            tempSquad.Soldier2.transform.eulerAngles = rot;

            

        }

        if (mySquad.Soldier3 != null)
        {

            Vector3 pos;
            pos.x = myAI[_currentAI];
            _currentAI++;
            pos.y = myAI[_currentAI];
            _currentAI++;
            pos.z = myAI[_currentAI];
            _currentAI++;

            Vector3 rot;
            rot.x = myAI[_currentAI];
            _currentAI++;
            rot.y = myAI[_currentAI];
            _currentAI++;
            rot.z = myAI[_currentAI];
            _currentAI++;

            tempSquad.Soldier3.transform.position = pos;
            tempSquad.Soldier3.transform.eulerAngles = rot;

            

        }

        if (mySquad.Soldier4 != null)
        {

            Vector3 pos;
            pos.x = myAI[_currentAI];
            _currentAI++;
            pos.y = myAI[_currentAI];
            _currentAI++;
            pos.z = myAI[_currentAI];
            _currentAI++;

            Vector3 rot;
            rot.x = myAI[_currentAI];
            _currentAI++;
            rot.y = myAI[_currentAI];
            _currentAI++;
            rot.z = myAI[_currentAI];
            _currentAI++;

            tempSquad.Soldier4.transform.position = pos;
            tempSquad.Soldier4.transform.eulerAngles = rot;

        }

        if (mySquad.Soldier5 != null)
        {

            Vector3 pos;
            pos.x = myAI[_currentAI];
            _currentAI++;
            pos.y = myAI[_currentAI];
            _currentAI++;
            pos.z = myAI[_currentAI];
            _currentAI++;

            Vector3 rot;
            rot.x = myAI[_currentAI];
            _currentAI++;
            rot.y = myAI[_currentAI];
            _currentAI++;
            rot.z = myAI[_currentAI];
            _currentAI++;

            tempSquad.Soldier5.transform.position = pos;
            tempSquad.Soldier5.transform.eulerAngles = rot;

            
        }

    }

    /// <summary>
    /// Only floor-1 stages 17 and 18 have zombie files. Each block reads one group file from
    /// MySave/, or from the slot folder when Load_Custom_Level is set, points tempZombie at the
    /// group and calls LoadZombie(0, ...), which starts reading after the count at index 0.
    /// </summary>
    public void LoadAI(int _currentFloor, int _currentSaveID)
    {
        //AI FLOOR 1
        Debug.Log(_currentFloor);
        Debug.Log(_currentSaveID);
        // Any floor other than 1 loads nothing here.
        if (_currentFloor == 1) {
            //Breach Room
            if (_currentSaveID == 17)
            {
                // 01-11-2023 v
                if (Load_Custom_Level == false)
                {
                    // FileExists guards each read; without a file the group keeps its scene state
                    // and gets no setState_fromSave from this method.
                    if (ES3.FileExists("MySave/wZGroup1.txt"))
                    {
                        ZombieGroup1.active = true;
                        // ES3 returns a new array, so myAI takes the saved length rather than the
                        // 200 declared.
                        myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/wZGroup1.txt");
                        if (myAI != null)
                        {
                            tempZombie = ZombieGroup1.GetComponent<ZombieManager>();
                            LoadZombie(0, tempZombie);
                        }
                        // The state message is sent only when the file exists; LoadLevelData sends
                        // it again afterwards regardless.
                        ZombieGroup1.SendMessage("setState_fromSave");
                    }
                } else {

                    // Confirm if this is using our certain activated slot, and load it. Level 14,15,16

                    if (Load_Custom_Slot == 14)
                    {
                        // Slot files have the same names as in MySave/, inside a Mivazo_N folder
                        // under the slot root.
                        if (ES3.FileExists("MySaves/Mivazo/Mivazo_14/wZGroup1.txt"))
                        {
                            ZombieGroup1.active = true;
                            myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Mivazo/Mivazo_14/wZGroup1.txt");
                            if (myAI != null)
                            {
                                tempZombie = ZombieGroup1.GetComponent<ZombieManager>();
                                LoadZombie(0, tempZombie);
                            }
                            ZombieGroup1.SendMessage("setState_fromSave");
                        }
                    }
                    else if (Load_Custom_Slot == 15)
                    {
                        if (ES3.FileExists("MySaves/Mivazo/Mivazo_15/wZGroup1.txt"))
                        {
                            ZombieGroup1.active = true;
                            myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Mivazo/Mivazo_15/wZGroup1.txt");
                            if (myAI != null)
                            {
                                tempZombie = ZombieGroup1.GetComponent<ZombieManager>();
                                LoadZombie(0, tempZombie);
                            }
                            ZombieGroup1.SendMessage("setState_fromSave");
                        }
                    }
                    else if (Load_Custom_Slot == 16)
                    {
                        if (ES3.FileExists("MySaves/Mivazo/Mivazo_16/wZGroup1.txt"))
                        {
                            ZombieGroup1.active = true;
                            myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Mivazo/Mivazo_16/wZGroup1.txt");
                            if (myAI != null)
                            {
                                tempZombie = ZombieGroup1.GetComponent<ZombieManager>();
                                LoadZombie(0, tempZombie);
                            }
                            ZombieGroup1.SendMessage("setState_fromSave");
                        }
                    }

                    // 04-22-2023 v
                    else if (Load_Custom_Slot == 19)
                    {
                        if (ES3.FileExists("MySaves/Mivazo/Mivazo_19/wZGroup1.txt"))
                        {
                            ZombieGroup1.active = true;
                            myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Mivazo/Mivazo_19/wZGroup1.txt");
                            if (myAI != null)
                            {
                                tempZombie = ZombieGroup1.GetComponent<ZombieManager>();
                                LoadZombie(0, tempZombie);
                            }
                            ZombieGroup1.SendMessage("setState_fromSave");
                        }
                    }
                    // 04-22-2023 ^

                }
                // 01-11-2023 ^

                // 01-11-2023 v
                if (Load_Custom_Level == false)
                {
                    if (ES3.FileExists("MySave/wZGroup1.txt"))
                    {
                        ZombieGroup2.active = true;
                        myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/wZGroup2.txt");
                        if (myAI != null)
                        {
                            tempZombie = ZombieGroup2.GetComponent<ZombieManager>();
                            LoadZombie(0, tempZombie);
                        }
                        ZombieGroup2.SendMessage("setState_fromSave");
                    }
                }
                else
                {

                    // Confirm if this is using our certain activated slot, and load it. Level 14,15,16

                    if (Load_Custom_Slot == 14)
                    {
                        if (ES3.FileExists("MySaves/Mivazo/Mivazo_14/wZGroup1.txt"))
                        {
                            ZombieGroup1.active = true;
                            myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Mivazo/Mivazo_14/wZGroup2.txt");
                            if (myAI != null)
                            {
                                tempZombie = ZombieGroup1.GetComponent<ZombieManager>();
                                LoadZombie(0, tempZombie);
                            }
                            ZombieGroup1.SendMessage("setState_fromSave");
                        }
                    }
                    else if (Load_Custom_Slot == 15)
                    {
                        if (ES3.FileExists("MySaves/Mivazo/Mivazo_15/wZGroup1.txt"))
                        {
                            ZombieGroup1.active = true;
                            myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Mivazo/Mivazo_15/wZGroup2.txt");
                            if (myAI != null)
                            {
                                tempZombie = ZombieGroup1.GetComponent<ZombieManager>();
                                LoadZombie(0, tempZombie);
                            }
                            ZombieGroup1.SendMessage("setState_fromSave");
                        }
                    }
                    else if (Load_Custom_Slot == 16)
                    {
                        if (ES3.FileExists("MySaves/Mivazo/Mivazo_16/wZGroup1.txt"))
                        {
                            ZombieGroup1.active = true;
                            myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Mivazo/Mivazo_16/wZGroup2.txt");
                            if (myAI != null)
                            {
                                tempZombie = ZombieGroup1.GetComponent<ZombieManager>();
                                LoadZombie(0, tempZombie);
                            }
                            ZombieGroup1.SendMessage("setState_fromSave");
                        }

                        // 04-22-2023 v
                    } else if (Load_Custom_Slot == 19)
                    {
                        if (ES3.FileExists("MySaves/Mivazo/Mivazo_19/wZGroup1.txt"))
                        {
                            ZombieGroup1.active = true;
                            myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Mivazo/Mivazo_19/wZGroup2.txt");
                            if (myAI != null)
                            {
                                tempZombie = ZombieGroup1.GetComponent<ZombieManager>();
                                LoadZombie(0, tempZombie);
                            }
                            ZombieGroup1.SendMessage("setState_fromSave");
                        }
                        // 04-22-2023 ^

                    }

                }
                // 01-11-2023 ^

            }
            //Floor change Room
            if (_currentSaveID == 18)
            {
                // All four groups are activated before any file is read, so GetComponent and the
                // messages below reach them.
                ZombieGroup1.active = true;
                ZombieGroup2.active = true;
                ZombieGroup3.active = true;
                ZombieGroup4.active = true;

                Debug.Log("vamos lá tratar da AI");

                // For plain loads each block below reads MySave/wZGroupN.txt into group N.
                if (Load_Custom_Level == false)
                {
                    if (ES3.FileExists("MySave/wZGroup1.txt"))
                    {
                        myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/wZGroup1.txt");
                        if (myAI != null)
                        {
                            tempZombie = ZombieGroup1.GetComponent<ZombieManager>();
                            LoadZombie(0, tempZombie);
                        }
                        ZombieGroup1.SendMessage("setState_fromSave");
                    }
                }
                else
                {

                    // Confirm if this is using our certain activated slot, and load it. Level 14,15,16

                    if (Load_Custom_Slot == 14)
                    {
                        if (ES3.FileExists("MySaves/Mivazo/Mivazo_14/wZGroup1.txt"))
                        {
                            ZombieGroup1.active = true;
                            myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Mivazo/Mivazo_14/wZGroup1.txt");
                            if (myAI != null)
                            {
                                tempZombie = ZombieGroup1.GetComponent<ZombieManager>();
                                LoadZombie(0, tempZombie);
                            }
                            ZombieGroup1.SendMessage("setState_fromSave");
                        }
                    }
                    else if (Load_Custom_Slot == 15)
                    {
                        if (ES3.FileExists("MySaves/Mivazo/Mivazo_15/wZGroup1.txt"))
                        {
                            ZombieGroup1.active = true;
                            myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Mivazo/Mivazo_15/wZGroup1.txt");
                            if (myAI != null)
                            {
                                tempZombie = ZombieGroup1.GetComponent<ZombieManager>();
                                LoadZombie(0, tempZombie);
                            }
                            ZombieGroup1.SendMessage("setState_fromSave");
                        }
                    }
                    else if (Load_Custom_Slot == 16)
                    {
                        if (ES3.FileExists("MySaves/Mivazo/Mivazo_16/wZGroup1.txt"))
                        {
                            ZombieGroup1.active = true;
                            myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Mivazo/Mivazo_16/wZGroup1.txt");
                            if (myAI != null)
                            {
                                tempZombie = ZombieGroup1.GetComponent<ZombieManager>();
                                LoadZombie(0, tempZombie);
                            }
                            ZombieGroup1.SendMessage("setState_fromSave");
                        }

                    }
                    else if (Load_Custom_Slot == 19)
                    {
                        if (ES3.FileExists("MySaves/Mivazo/Mivazo_19/wZGroup1.txt"))
                        {
                            ZombieGroup1.active = true;
                            myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Mivazo/Mivazo_19/wZGroup1.txt");
                            if (myAI != null)
                            {
                                tempZombie = ZombieGroup1.GetComponent<ZombieManager>();
                                LoadZombie(0, tempZombie);
                            }
                            ZombieGroup1.SendMessage("setState_fromSave");
                        }

                    }
                }



                    if (Load_Custom_Level == false)
                    {
                        if (ES3.FileExists("MySave/wZGroup2.txt"))
                        {
                            myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/wZGroup2.txt");
                            if (myAI != null)
                            {
                                tempZombie = ZombieGroup2.GetComponent<ZombieManager>();
                                LoadZombie(0, tempZombie);
                            }
                            ZombieGroup2.SendMessage("setState_fromSave");
                        }
                    }
                    else
                    {

                        // Confirm if this is using our certain activated slot, and load it. Level 14,15,16

                        if (Load_Custom_Slot == 14)
                        {
                            if (ES3.FileExists("MySaves/Mivazo/Mivazo_14/wZGroup2.txt"))
                            {
                                ZombieGroup1.active = true;
                                myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Mivazo/Mivazo_14/wZGroup2.txt");
                                if (myAI != null)
                                {
                                    tempZombie = ZombieGroup1.GetComponent<ZombieManager>();
                                    LoadZombie(0, tempZombie);
                                }
                                ZombieGroup1.SendMessage("setState_fromSave");
                            }
                        }
                        else if (Load_Custom_Slot == 15)
                        {
                            if (ES3.FileExists("MySaves/Mivazo/Mivazo_15/wZGroup2.txt"))
                            {
                                ZombieGroup1.active = true;
                                myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Mivazo/Mivazo_15/wZGroup2.txt");
                                if (myAI != null)
                                {
                                    tempZombie = ZombieGroup1.GetComponent<ZombieManager>();
                                    LoadZombie(0, tempZombie);
                                }
                                ZombieGroup1.SendMessage("setState_fromSave");
                            }
                        }
                        else if (Load_Custom_Slot == 16)
                        {
                            if (ES3.FileExists("MySaves/Mivazo/Mivazo_16/wZGroup2.txt"))
                            {
                                ZombieGroup1.active = true;
                                myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Mivazo/Mivazo_16/wZGroup2.txt");
                                if (myAI != null)
                                {
                                    tempZombie = ZombieGroup1.GetComponent<ZombieManager>();
                                    LoadZombie(0, tempZombie);
                                }
                                ZombieGroup1.SendMessage("setState_fromSave");
                            }
                        } else if (Load_Custom_Slot == 19)
                        {
                            if (ES3.FileExists("MySaves/Mivazo/Mivazo_19/wZGroup2.txt"))
                            {
                                ZombieGroup1.active = true;
                                myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Mivazo/Mivazo_19/wZGroup2.txt");
                                if (myAI != null)
                                {
                                    tempZombie = ZombieGroup1.GetComponent<ZombieManager>();
                                    LoadZombie(0, tempZombie);
                                }
                                ZombieGroup1.SendMessage("setState_fromSave");
                            }

                        }

                }

                // Group 3 reads wZGroup3.txt.
                if (Load_Custom_Level == false)
                {
                    if (ES3.FileExists("MySave/wZGroup3.txt"))
                    {
                        myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/wZGroup3.txt");
                        if (myAI != null)
                        {
                            tempZombie = ZombieGroup3.GetComponent<ZombieManager>();
                            LoadZombie(0, tempZombie);
                        }
                        ZombieGroup3.SendMessage("setState_fromSave");
                    }
                }
                else
                {

                    // Confirm if this is using our certain activated slot, and load it. Level 14,15,16

                    if (Load_Custom_Slot == 14)
                    {
                        if (ES3.FileExists("MySaves/Mivazo/Mivazo_14/wZGroup3.txt"))
                        {
                            ZombieGroup1.active = true;
                            myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Mivazo/Mivazo_14/wZGroup3.txt");
                            if (myAI != null)
                            {
                                tempZombie = ZombieGroup1.GetComponent<ZombieManager>();
                                LoadZombie(0, tempZombie);
                            }
                            ZombieGroup1.SendMessage("setState_fromSave");
                        }
                    }
                    else if (Load_Custom_Slot == 15)
                    {
                        if (ES3.FileExists("MySaves/Mivazo/Mivazo_15/wZGroup3.txt"))
                        {
                            ZombieGroup1.active = true;
                            myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Mivazo/Mivazo_15/wZGroup3.txt");
                            if (myAI != null)
                            {
                                tempZombie = ZombieGroup1.GetComponent<ZombieManager>();
                                LoadZombie(0, tempZombie);
                            }
                            ZombieGroup1.SendMessage("setState_fromSave");
                        }
                    }
                    else if (Load_Custom_Slot == 16)
                    {
                        if (ES3.FileExists("MySaves/Mivazo/Mivazo_16/wZGroup3.txt"))
                        {
                            ZombieGroup1.active = true;
                            myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Mivazo/Mivazo_16/wZGroup3.txt");
                            if (myAI != null)
                            {
                                tempZombie = ZombieGroup1.GetComponent<ZombieManager>();
                                LoadZombie(0, tempZombie);
                            }
                            ZombieGroup1.SendMessage("setState_fromSave");
                        }
                    } else if (Load_Custom_Slot == 19)
                    {
                        if (ES3.FileExists("MySaves/Mivazo/Mivazo_19/wZGroup3.txt"))
                        {
                            ZombieGroup1.active = true;
                            myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Mivazo/Mivazo_19/wZGroup3.txt");
                            if (myAI != null)
                            {
                                tempZombie = ZombieGroup1.GetComponent<ZombieManager>();
                                LoadZombie(0, tempZombie);
                            }
                            ZombieGroup1.SendMessage("setState_fromSave");
                        }

                    }
                }

                // Group 4 reads wZGroup4.txt; after stage 18, LoadLevelData hides groups 1 to 3
                // and leaves this one active.
                if (Load_Custom_Level == false)
                {
                    if (ES3.FileExists("MySave/wZGroup4.txt"))
                    {
                        myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/wZGroup4.txt");
                        if (myAI != null)
                        {
                            tempZombie = ZombieGroup4.GetComponent<ZombieManager>();
                            LoadZombie(0, tempZombie);
                        }
                        ZombieGroup4.SendMessage("setState_fromSave");
                    }
                }
                else
                {

                    // Confirm if this is using our certain activated slot, and load it. Level 14,15,16

                    if (Load_Custom_Slot == 14)
                    {
                        if (ES3.FileExists("MySaves/Mivazo/Mivazo_14/wZGroup4.txt"))
                        {
                            ZombieGroup1.active = true;
                            myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Mivazo/Mivazo_14/wZGroup4.txt");
                            if (myAI != null)
                            {
                                tempZombie = ZombieGroup1.GetComponent<ZombieManager>();
                                LoadZombie(0, tempZombie);
                            }
                            ZombieGroup1.SendMessage("setState_fromSave");
                        }
                    }
                    else if (Load_Custom_Slot == 15)
                    {
                        if (ES3.FileExists("MySaves/Mivazo/Mivazo_15/wZGroup4.txt"))
                        {
                            ZombieGroup1.active = true;
                            myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Mivazo/Mivazo_15/wZGroup4.txt");
                            if (myAI != null)
                            {
                                tempZombie = ZombieGroup1.GetComponent<ZombieManager>();
                                LoadZombie(0, tempZombie);
                            }
                            ZombieGroup1.SendMessage("setState_fromSave");
                        }
                    }
                    else if (Load_Custom_Slot == 16)
                    {
                        if (ES3.FileExists("MySaves/Mivazo/Mivazo_16/wZGroup4.txt"))
                        {
                            ZombieGroup1.active = true;
                            myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Mivazo/Mivazo_16/wZGroup4.txt");
                            if (myAI != null)
                            {
                                tempZombie = ZombieGroup1.GetComponent<ZombieManager>();
                                LoadZombie(0, tempZombie);
                            }
                            ZombieGroup1.SendMessage("setState_fromSave");
                        }
                    }
                    else if (Load_Custom_Slot == 19)
                    {
                        if (ES3.FileExists("MySaves/Mivazo/Mivazo_19/wZGroup4.txt"))
                        {
                            ZombieGroup1.active = true;
                            myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Mivazo/Mivazo_19/wZGroup4.txt");
                            if (myAI != null)
                            {
                                tempZombie = ZombieGroup1.GetComponent<ZombieManager>();
                                LoadZombie(0, tempZombie);
                            }
                            ZombieGroup1.SendMessage("setState_fromSave");
                        }

                    }
                }

            }
        }
    }

    /// <summary>
    /// Writes six floats per present soldier, position then Euler angles, starting at _currentAI.
    /// The index is a value parameter, so the caller does not learn how far the write went.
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
    /// Reads seven floats per present zombie in Z1 to Z12 order: position, Euler angles, then a
    /// dead flag sent with setDead. Records carry no ID, so they line up only when the same Z slots
    /// are non-null as at save time. Presence is tested on mySquad but transforms go through
    /// tempZombie, so callers set tempZombie to the same manager first, as LoadAI does.
    /// </summary>
    public void LoadZombie(int _currentAI, ZombieManager mySquad)
    {

        // Moves past the count at index 0 before the first zombie's values, whether or not Z1 is
        // present.
        _currentAI++;

        if (mySquad.Z1 != null)
        {
           
            Vector3 pos;
            pos.x = myAI[_currentAI];
            _currentAI++;
            pos.y = myAI[_currentAI];
            _currentAI++;
            pos.z = myAI[_currentAI];
            _currentAI++;

            Vector3 rot;
            rot.x = myAI[_currentAI];
            _currentAI++;
            rot.y = myAI[_currentAI];
            _currentAI++;
            rot.z = myAI[_currentAI];
            _currentAI++;

            // Transforms go through tempZombie, so it must be the manager passed as mySquad.
            tempZombie.Z1.transform.position = pos;
            tempZombie.Z1.transform.eulerAngles = rot;

            //Set if dead
            tempZombie.Z1.SendMessage("setDead",myAI[_currentAI]);
            _currentAI++;

        }

        if (mySquad.Z2 != null)
        {


            Vector3 pos;
            pos.x = myAI[_currentAI];
            _currentAI++;
            pos.y = myAI[_currentAI];
            _currentAI++;
            pos.z = myAI[_currentAI];
            _currentAI++;

            Vector3 rot;
            rot.x = myAI[_currentAI];
            _currentAI++;
            rot.y = myAI[_currentAI];
            _currentAI++;
            rot.z = myAI[_currentAI];
            _currentAI++;

            tempZombie.Z2.transform.position = pos;
            tempZombie.Z2.transform.eulerAngles = rot;

            // setDead gets the stored float as its argument: 1 for dead, 0 for alive.
            tempZombie.Z2.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;

        }

        if (mySquad.Z3 != null)
        {

             
            Vector3 pos;
            pos.x = myAI[_currentAI];
            _currentAI++;
            pos.y = myAI[_currentAI];
            _currentAI++;
            pos.z = myAI[_currentAI];
            _currentAI++;

            Vector3 rot;
            rot.x = myAI[_currentAI];
            _currentAI++;
            rot.y = myAI[_currentAI];
            _currentAI++;
            rot.z = myAI[_currentAI];
            _currentAI++;

            tempZombie.Z3.transform.position = pos;
            tempZombie.Z3.transform.eulerAngles = rot;

            tempZombie.Z3.SendMessage("setDead", (myAI[_currentAI]));
            _currentAI++;

        }

        if (mySquad.Z4 != null)
        {


            Vector3 pos;
            pos.x = myAI[_currentAI];
            _currentAI++;
            pos.y = myAI[_currentAI];
            _currentAI++;
            pos.z = myAI[_currentAI];
            _currentAI++;

            Vector3 rot;
            rot.x = myAI[_currentAI];
            _currentAI++;
            rot.y = myAI[_currentAI];
            _currentAI++;
            rot.z = myAI[_currentAI];
            _currentAI++;

            tempZombie.Z4.transform.position = pos;
            tempZombie.Z4.transform.eulerAngles = rot;

            tempZombie.Z4.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;

        }

        if (mySquad.Z5 != null)
        {


            Vector3 pos;
            pos.x = myAI[_currentAI];
            _currentAI++;
            pos.y = myAI[_currentAI];
            _currentAI++;
            pos.z = myAI[_currentAI];
            _currentAI++;

            Vector3 rot;
            rot.x = myAI[_currentAI];
            _currentAI++;
            rot.y = myAI[_currentAI];
            _currentAI++;
            rot.z = myAI[_currentAI];
            _currentAI++;

            tempZombie.Z5.transform.position = pos;
            tempZombie.Z5.transform.eulerAngles = rot;

            tempZombie.Z5.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;

        }

        if (mySquad.Z6 != null)
        {

            Vector3 pos;
            pos.x = myAI[_currentAI];
            _currentAI++;
            pos.y = myAI[_currentAI];
            _currentAI++;
            pos.z = myAI[_currentAI];
            _currentAI++;

            Vector3 rot;
            rot.x = myAI[_currentAI];
            _currentAI++;
            rot.y = myAI[_currentAI];
            _currentAI++;
            rot.z = myAI[_currentAI];
            _currentAI++;

            tempZombie.Z6.transform.position = pos;
            tempZombie.Z6.transform.eulerAngles = rot;

            tempZombie.Z6.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;

        }

        if (mySquad.Z7 != null)
        {


            Vector3 pos;
            pos.x = myAI[_currentAI];
            _currentAI++;
            pos.y = myAI[_currentAI];
            _currentAI++;
            pos.z = myAI[_currentAI];
            _currentAI++;

            Vector3 rot;
            rot.x = myAI[_currentAI];
            _currentAI++;
            rot.y = myAI[_currentAI];
            _currentAI++;
            rot.z = myAI[_currentAI];
            _currentAI++;

            tempZombie.Z7.transform.position = pos;
            tempZombie.Z7.transform.eulerAngles = rot;

            tempZombie.Z7.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;

        }

        if (mySquad.Z8 != null)
        {

             
            Vector3 pos;
            pos.x = myAI[_currentAI];
            _currentAI++;
            pos.y = myAI[_currentAI];
            _currentAI++;
            pos.z = myAI[_currentAI];
            _currentAI++;

            Vector3 rot;
            rot.x = myAI[_currentAI];
            _currentAI++;
            rot.y = myAI[_currentAI];
            _currentAI++;
            rot.z = myAI[_currentAI];
            _currentAI++;

            tempZombie.Z8.transform.position = pos;
            tempZombie.Z8.transform.eulerAngles = rot;

            tempZombie.Z8.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;

        }

        if (mySquad.Z9 != null)
        {


            Vector3 pos;
            pos.x = myAI[_currentAI];
            _currentAI++;
            pos.y = myAI[_currentAI];
            _currentAI++;
            pos.z = myAI[_currentAI];
            _currentAI++;

            Vector3 rot;
            rot.x = myAI[_currentAI];
            _currentAI++;
            rot.y = myAI[_currentAI];
            _currentAI++;
            rot.z = myAI[_currentAI];
            _currentAI++;

            tempZombie.Z9.transform.position = pos;
            tempZombie.Z9.transform.eulerAngles = rot;

            tempZombie.Z9.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;

        }

        if (mySquad.Z10 != null)
        {


            Vector3 pos;
            pos.x = myAI[_currentAI];
            _currentAI++;
            pos.y = myAI[_currentAI];
            _currentAI++;
            pos.z = myAI[_currentAI];
            _currentAI++;

            Vector3 rot;
            rot.x = myAI[_currentAI];
            _currentAI++;
            rot.y = myAI[_currentAI];
            _currentAI++;
            rot.z = myAI[_currentAI];
            _currentAI++;

            tempZombie.Z10.transform.position = pos;
            tempZombie.Z10.transform.eulerAngles = rot;

            tempZombie.Z10.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;

        }

        if (mySquad.Z11 != null)
        {


            Vector3 pos;
            pos.x = myAI[_currentAI];
            _currentAI++;
            pos.y = myAI[_currentAI];
            _currentAI++;
            pos.z = myAI[_currentAI];
            _currentAI++;

            Vector3 rot;
            rot.x = myAI[_currentAI];
            _currentAI++;
            rot.y = myAI[_currentAI];
            _currentAI++;
            rot.z = myAI[_currentAI];
            _currentAI++;

            tempZombie.Z11.transform.position = pos;
            tempZombie.Z11.transform.eulerAngles = rot;

            tempZombie.Z11.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;

        }

        if (mySquad.Z12 != null)
        {


            Vector3 pos;
            pos.x = myAI[_currentAI];
            _currentAI++;
            pos.y = myAI[_currentAI];
            _currentAI++;
            pos.z = myAI[_currentAI];
            _currentAI++;

            Vector3 rot;
            rot.x = myAI[_currentAI];
            _currentAI++;
            rot.y = myAI[_currentAI];
            _currentAI++;
            rot.z = myAI[_currentAI];
            _currentAI++;

            tempZombie.Z12.transform.position = pos;
            tempZombie.Z12.transform.eulerAngles = rot;

            tempZombie.Z12.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;

        }
    }

    /// <summary>
    /// Writes seven floats per non-null zombie from _currentAI on; SaveAI passes 1 after putting
    /// numZombies at index 0. For example a group with Z1 and Z2 fills 1-7 and 8-14, and LoadZombie
    /// reads those same ranges after skipping index 0.
    /// </summary>
    public void SaveZombie(int _currentAI, ZombieManager _mySquad)
    {

        if (_mySquad.Z1 != null)
        {

            myAI[_currentAI] = _mySquad.Z1.transform.position.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z1.transform.position.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z1.transform.position.z;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z1.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z1.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z1.transform.eulerAngles.z;
            _currentAI++;
            // Death is read from the object's name: Dead or Dead2 give 1, anything else 0.
            if (_mySquad.Z1.name == "Dead" || _mySquad.Z1.name == "Dead2")
            {
                myAI[_currentAI] = 1;
            }
            else
            {
                myAI[_currentAI] = 0;
            }
            _currentAI++;
        }
        if (_mySquad.Z2 != null)
        {
            myAI[_currentAI] = _mySquad.Z2.transform.position.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z2.transform.position.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z2.transform.position.z;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z2.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z2.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z2.transform.eulerAngles.z;
            _currentAI++;
            if (_mySquad.Z2.name == "Dead" || _mySquad.Z2.name == "Dead2")
            {
                myAI[_currentAI] = 1;
            }
            else
            {
                myAI[_currentAI] = 0;
            }
            _currentAI++;
        }

        if (_mySquad.Z3 != null)
        {
            myAI[_currentAI] = _mySquad.Z3.transform.position.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z3.transform.position.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z3.transform.position.z;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z3.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z3.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z3.transform.eulerAngles.z;
            _currentAI++;
            if (_mySquad.Z3.name == "Dead" || _mySquad.Z3.name == "Dead2")
            {
                myAI[_currentAI] = 1;
            }
            else
            {
                myAI[_currentAI] = 0;
            }
            _currentAI++;
        }

        if (_mySquad.Z4 != null)
        {
            myAI[_currentAI] = _mySquad.Z4.transform.position.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z4.transform.position.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z4.transform.position.z;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z4.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z4.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z4.transform.eulerAngles.z;
            _currentAI++;
            if (_mySquad.Z4.name == "Dead" || _mySquad.Z4.name == "Dead2")
            {
                myAI[_currentAI] = 1;
            }
            else
            {
                myAI[_currentAI] = 0;
            }
            _currentAI++;
        }

        if (_mySquad.Z5 != null)
        {
            myAI[_currentAI] = _mySquad.Z5.transform.position.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z5.transform.position.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z5.transform.position.z;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z5.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z5.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z5.transform.eulerAngles.z;
            _currentAI++;
            if (_mySquad.Z5.name == "Dead" || _mySquad.Z5.name == "Dead2")
            {
                myAI[_currentAI] = 1;
            }
            else
            {
                myAI[_currentAI] = 0;
            }
            _currentAI++;
        }

        if (_mySquad.Z6 != null)
        {
            myAI[_currentAI] = _mySquad.Z6.transform.position.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z6.transform.position.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z6.transform.position.z;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z6.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z6.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z6.transform.eulerAngles.z;
            _currentAI++;
            if (_mySquad.Z6.name == "Dead" || _mySquad.Z6.name == "Dead2")
            {
                myAI[_currentAI] = 1;
            }
            else
            {
                myAI[_currentAI] = 0;
            }
            _currentAI++;
        }

        if (_mySquad.Z7 != null)
        {
            myAI[_currentAI] = _mySquad.Z7.transform.position.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z7.transform.position.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z7.transform.position.z;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z7.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z7.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z7.transform.eulerAngles.z;
            _currentAI++;
            if (_mySquad.Z7.name == "Dead" || _mySquad.Z7.name == "Dead2")
            {
                myAI[_currentAI] = 1;
            }
            else
            {
                myAI[_currentAI] = 0;
            }
            _currentAI++;
        }

        if (_mySquad.Z8 != null)
        {
            myAI[_currentAI] = _mySquad.Z8.transform.position.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z8.transform.position.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z8.transform.position.z;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z8.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z8.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z8.transform.eulerAngles.z;
            _currentAI++;
            if (_mySquad.Z8.name == "Dead" || _mySquad.Z8.name == "Dead2")
            {
                myAI[_currentAI] = 1;
            }
            else
            {
                myAI[_currentAI] = 0;
            }
            _currentAI++;
        }

        if (_mySquad.Z9 != null)
        {
            myAI[_currentAI] = _mySquad.Z9.transform.position.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z9.transform.position.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z9.transform.position.z;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z9.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z9.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z9.transform.eulerAngles.z;
            _currentAI++;
            if (_mySquad.Z9.name == "Dead" || _mySquad.Z9.name == "Dead2")
            {
                myAI[_currentAI] = 1;
            }
            else
            {
                myAI[_currentAI] = 0;
            }
            _currentAI++;
        }

        if (_mySquad.Z10 != null)
        {
            myAI[_currentAI] = _mySquad.Z10.transform.position.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z10.transform.position.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z10.transform.position.z;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z10.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z10.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z10.transform.eulerAngles.z;
            _currentAI++;
            if (_mySquad.Z10.name == "Dead" || _mySquad.Z10.name == "Dead2")
            {
                myAI[_currentAI] = 1;
            }
            else
            {
                myAI[_currentAI] = 0;
            }
            _currentAI++;
        }

        if (_mySquad.Z11 != null)
        {
            myAI[_currentAI] = _mySquad.Z11.transform.position.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z11.transform.position.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z11.transform.position.z;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z11.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z11.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z11.transform.eulerAngles.z;
            _currentAI++;
            if (_mySquad.Z11.name == "Dead" || _mySquad.Z11.name == "Dead2")
            {
                myAI[_currentAI] = 1;
            }
            else
            {
                myAI[_currentAI] = 0;
            }
            _currentAI++;
        }

        if (_mySquad.Z12 != null)
        {
            myAI[_currentAI] = _mySquad.Z12.transform.position.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z12.transform.position.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z12.transform.position.z;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z12.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z12.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z12.transform.eulerAngles.z;
            _currentAI++;
            if (_mySquad.Z12.name == "Dead" || _mySquad.Z12.name == "Dead2")
            {
                myAI[_currentAI] = 1;
            }
            else
            {
                myAI[_currentAI] = 0;
            }
            _currentAI++;
        }
    }

    /// <summary>
    /// Saves each zombie group of the floor-1 stages 17 and 18 to its own file. For every group the
    /// count goes at index 0, SaveZombie fills the records, and the buffer is written before the
    /// next group reuses it.
    /// </summary>
    public void SaveAI(int _currentFloor, int _currentSaveID)
    {
        int _currentAI = 0;

        // val is always AI_Common here, so each group file is also copied to Path_to_Save +
        // AI_Common/, whatever the stage.
        string val = "";
        val = "AI_Common";


        if (currentFloor == 1)
        {
            //Breach Room
            if (_currentSaveID == 17)
            {
                _currentAI = 0;
                // Groups are activated before their ZombieManager is read.
                ZombieGroup1.active = true;
                ZombieGroup2.active = true;

                tempZombie = ZombieGroup1.GetComponent<ZombieManager>();
                // The count goes at index 0 and SaveZombie starts writing at 1.
                myAI[_currentAI] = tempZombie.numZombies;
                _currentAI++;
                SaveZombie(_currentAI,tempZombie);

                // The plain MySave/ file is written first for each group.
                ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/wZGroup1.txt");
                
                if (val != "")
                {
                    string PathToSave = Path_to_Save + val + "/wZGroup1.txt";
                    ES3.Save<float[]>("BENEATH_AI", myAI, PathToSave);
                }

                
                // The index goes back to 0 for the next group, reusing the buffer; the previous
                // group is already on disk.
                _currentAI = 0;

                tempZombie = ZombieGroup2.GetComponent<ZombieManager>();
                myAI[_currentAI] = tempZombie.numZombies;
                _currentAI++;
                SaveZombie(_currentAI, tempZombie);
                ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/wZGroup2.txt");

                if (val != "")
                {
                    string PathToSave = Path_to_Save + val + "/wZGroup2.txt";
                    ES3.Save<float[]>("BENEATH_AI", myAI, PathToSave);
                }

            }
            //Floor change Room
            if (_currentSaveID == 18)
            {

                // Stage 18 writes four files, one per group, each from the same buffer in turn.
                _currentAI = 0;
                ZombieGroup1.active = true;
                ZombieGroup2.active = true;
                ZombieGroup3.active = true;
                ZombieGroup4.active = true;

                tempZombie = ZombieGroup1.GetComponent<ZombieManager>();
                myAI[_currentAI] = tempZombie.numZombies;
                _currentAI++;
                SaveZombie(_currentAI, tempZombie);
                
                ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/wZGroup1.txt");
                
                if (val != "")
                {
                    string PathToSave = Path_to_Save + val + "/wZGroup1.txt";
                    ES3.Save<float[]>("BENEATH_AI", myAI, PathToSave);
                }

                
                _currentAI = 0;

                tempZombie = ZombieGroup2.GetComponent<ZombieManager>();

                myAI[_currentAI] = tempZombie.numZombies;
                _currentAI++;
                SaveZombie(_currentAI, tempZombie);
                
                ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/wZGroup2.txt");
                
                if (val != "")
                {
                    string PathToSave = Path_to_Save + val + "/wZGroup2.txt";
                    ES3.Save<float[]>("BENEATH_AI", myAI, PathToSave);
                }

                
                _currentAI = 0;

                tempZombie = ZombieGroup3.GetComponent<ZombieManager>();
                myAI[_currentAI] = tempZombie.numZombies;
                _currentAI++;
                SaveZombie(_currentAI, tempZombie);
                
                ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/wZGroup3.txt");
                
                if (val != "")
                {
                    string PathToSave = Path_to_Save + val + "/wZGroup3.txt";
                    ES3.Save<float[]>("BENEATH_AI", myAI, PathToSave);
                }

                
                _currentAI = 0;

                tempZombie = ZombieGroup4.GetComponent<ZombieManager>();
                myAI[_currentAI] = tempZombie.numZombies;
                _currentAI++;
                SaveZombie(_currentAI, tempZombie);
                
                ES3.Save<float[]>("BENEATH_AI", myAI, "MySave/wZGroup4.txt");
                
                if (val != "")
                {
                    string PathToSave = Path_to_Save + val + "/wZGroup4.txt";
                    ES3.Save<float[]>("BENEATH_AI", myAI, PathToSave);
                }


            }
        }
    }

    // 04-30-2023 v
    public void LoadWoodenTables(int id) {

        // Reads the table file for floor id, then for every active BreakTable breaks each joint
        // whose stored flag is 0. For example a stored record 12, 0, 1 makes table 12 call
        // loadJoint1 only.
        if (Load_Custom_Level == false)
        {
            if (id == 2)
            {
                myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySave/mivazo_saveTb2.txt");
            }

            if (id == 1)
            {
                myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySave/mivazo_saveTb1.txt");
            }

        } else {

            // Slot branches pick the folder by Load_Custom_Slot; a slot outside 14, 15, 16 and 19
            // leaves myWoodBreak as it was before this call.
            if (id == 2) {
                if (Load_Custom_Slot == 14) {
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Mivazo/Mivazo_14/mivazo_saveTb2.txt");
                }
                if (Load_Custom_Slot == 15) {
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Mivazo/Mivazo_15/mivazo_saveTb2.txt");
                }
                if (Load_Custom_Slot == 16) {
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Mivazo/Mivazo_16/mivazo_saveTb2.txt");
                }
                // 04-22-2023 v
                if (Load_Custom_Slot == 19) {
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Mivazo/Mivazo_19/mivazo_saveTb2.txt");
                }
                // 04-22-2023 ^

            }

            if (id == 1) {
                if (Load_Custom_Slot == 14) {
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Mivazo/Mivazo_14/mivazo_saveTb1.txt");
                }
                if (Load_Custom_Slot == 15) {
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Mivazo/Mivazo_15/mivazo_saveTb1.txt");
                }
                if (Load_Custom_Slot == 16) {
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Mivazo/Mivazo_16/mivazo_saveTb1.txt");
                }
                // 04-22-2023 v
                if (Load_Custom_Slot == 19) {
                    myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySaves/Mivazo/Mivazo_19/mivazo_saveTb1.txt");
                }
                // 04-22-2023 ^
            }
        }

        BreakTable script;

        foreach (BreakTable obj in FindObjectsOfType<BreakTable>())
        {
            script = obj.GetComponent<BreakTable>();
            // Searches the ID at the start of each triple in the first 290 ints. After a match the
            // next two ints are the joint flags and i is set to 1000 to leave the loop, so only the
            // first record with that ID is used.
            for (int i = 0; i < 290; i += 3) {
               
                if (myWoodBreak[i] == script.ID) {
                    i++;
                    if(myWoodBreak[i] == 0)
                    {
                        // A stored 0 means the joint was missing at save time, so it is broken
                        // again now.
                        script.loadJoint1();
                    }
                    i++;
                    if (myWoodBreak[i] == 0)
                    {
                        script.loadJoint2();
                    }
                    i = 1000;
                }
            }
        }
    }
    // 04-30-2023 ^

    public void SaveBarrelExplode(int id) {
        // Writes [ID, exploded] for every active ExplosiveBarrel. The buffer holds 150 barrels.
        ExplosiveBarrel script;
        int c = 0;

        foreach (ExplosiveBarrel obj in FindObjectsOfType<ExplosiveBarrel>())
        {
            script = obj.GetComponent<ExplosiveBarrel>();
            mySaveBarrelExplode[c] = script.ID;
            c++;
            // A barrel counts as exploded when its object is named Exploded.
            if (script.name == "Exploded")
            {
                mySaveBarrelExplode[c] = 1;
            }else{
                mySaveBarrelExplode[c] = 0;
            }
            c++;
        }

        // Floor id picks EB1 or EB2; any other id writes neither file nor the mirror below.
        if (id == 2)
        {
            ES3.Save<int[]>("BENEATH_EBarrels", mySaveBarrelExplode, "MySave/mivazo_saveEB2.txt");
        }
        else if (id == 1)
        {
            ES3.Save<int[]>("BENEATH_EBarrels", mySaveBarrelExplode, "MySave/mivazo_saveEB1.txt");
        }

        // 01-11-2023 v
        string val = "";
        if (currentSaveID == 14)
        {
            val = "Mivazo_14";
        }
        if (currentSaveID == 15)
        {
            val = "Mivazo_15";
        }
        if (currentSaveID == 16)
        {
            val = "Mivazo_16";
        }
        
        // 04-22-2023 v
        if (currentSaveID == 19)
        {
            val = "Mivazo_19";
        }
        // 04-22-2023 ^
        if (val != "")
        {
            if (id == 2)
            {
                string PathToSave = Path_to_Save + val + "/mivazo_saveEB2.txt";
                ES3.Save<int[]>("BENEATH_EBarrels", mySaveBarrelExplode, PathToSave);
            }
            else if (id == 1)
            {
                string PathToSave = Path_to_Save + val + "/mivazo_saveEB1.txt";
                ES3.Save<int[]>("BENEATH_EBarrels", mySaveBarrelExplode, PathToSave);
            }
        }
        // 01-11-2023 ^

    }

    // 04-30-2023 v
    public void LoadBarrelsExplode(int id) {

        // Reads the barrel file for floor id, then calls setExplode on each barrel whose stored
        // flag is 1; barrels flagged 0 or absent from the file stay as the scene has them.
        if (Load_Custom_Level == false)
        {

            if (id == 2)
            {
                mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySave/mivazo_saveEB2.txt");
            }
            else if (id == 1)
            {
                mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySave/mivazo_saveEB1.txt");
            }

        } else {

            if (id == 2) {
                if (Load_Custom_Slot == 14) {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Mivazo/Mivazo_14/mivazo_saveEB2.txt");
                }
                if (Load_Custom_Slot == 15) {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Mivazo/Mivazo_15/mivazo_saveEB2.txt");
                }
                if (Load_Custom_Slot == 16) {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Mivazo/Mivazo_16/mivazo_saveEB2.txt");
                }
                // 04-22-2023 v
                if (Load_Custom_Slot == 19) {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Mivazo/Mivazo_19/mivazo_saveEB2.txt");
                }
                // 04-22-2023 ^
            }

            if (id == 1) {
                if (Load_Custom_Slot == 14) {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Mivazo/Mivazo_14/mivazo_saveEB1.txt");
                }
                if (Load_Custom_Slot == 15) {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Mivazo/Mivazo_15/mivazo_saveEB1.txt");
                }
                if (Load_Custom_Slot == 16) {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Mivazo/Mivazo_16/mivazo_saveEB1.txt");
                }
                // 04-22-2023 v
                if (Load_Custom_Slot == 19) {
                    mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySaves/Mivazo/Mivazo_19/mivazo_saveEB1.txt");
                }
                // 04-22-2023 ^
            }
        }

        ExplosiveBarrel script;

        foreach (ExplosiveBarrel obj in FindObjectsOfType<ExplosiveBarrel>())
        {
            script = obj.GetComponent<ExplosiveBarrel>();
            for (int i = 0; i < 290; i++) {
                // Only even entries hold IDs. An ID of 0 also matches unused slots left at zero,
                // whose flag is 0, so those matches do nothing.
                if (i % 2 == 0 && mySaveBarrelExplode[i] == script.ID)
                {
                    i++;
                    // The i++ above moved onto the flag; the loop's own i++ then moves to the next
                    // ID.
                    if(mySaveBarrelExplode[i] == 1){
                        script.setExplode();
                    }


                }
            }
        }



    }
    // 04-30-2023 ^
    
    // 04-30-2023 v
    public void LoadLockers(int id) {
        // Restores cabinets only when a file was found. Floors 1 and 2 both read
        // mivazo_saveCa2.txt, the name SaveLockers writes for both. For each matching [ID, open]
        // pair it opens cabinets stored as 1 and re-links the cabinet's pickup, marking it
        // InsideLocker when the cabinet was closed.
        Cabinet1 script;

        // Set only after a successful read, so a missing file leaves every cabinet untouched.
        bool loadC = false;

        if (Load_Custom_Level == false)
        {

            if (id == 2)
            {
                if (ES3.FileExists("MySave/mivazo_saveCa2.txt"))
                {
                    mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySave/mivazo_saveCa2.txt");
                    loadC = true;
                }
            }
            else if (id == 1)
            {
                if (ES3.FileExists("MySave/mivazo_saveCa2.txt"))
                {
                    mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySave/mivazo_saveCa2.txt");
                    loadC = true;
                }
            }

        } else {

            if (id == 2) {
                if (Load_Custom_Slot == 14) {
                    if (ES3.FileExists("MySaves/Mivazo/Mivazo_14/mivazo_saveCa2.txt")) {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Mivazo/Mivazo_14/mivazo_saveCa2.txt");
                        loadC = true;
                    }
                }
                if (Load_Custom_Slot == 15) {
                    if (ES3.FileExists("MySaves/Mivazo/Mivazo_15/mivazo_saveCa2.txt")) {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Mivazo/Mivazo_15/mivazo_saveCa2.txt");
                        loadC = true;
                    }
                }
                if (Load_Custom_Slot == 16) {
                    if (ES3.FileExists("MySaves/Mivazo/Mivazo_16/mivazo_saveCa2.txt")) {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Mivazo/Mivazo_16/mivazo_saveCa2.txt");
                        loadC = true;
                    }
                }

                // 04-22-2023 v
                if (Load_Custom_Slot == 19) {
                    if (ES3.FileExists("MySaves/Mivazo/Mivazo_19/mivazo_saveCa2.txt")) {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Mivazo/Mivazo_19/mivazo_saveCa2.txt");
                        loadC = true;
                    }
                }
                // 04-22-2023 ^

            }

            if (id == 1) {
                if (Load_Custom_Slot == 14) {
                    if (ES3.FileExists("MySaves/Mivazo/Mivazo_14/mivazo_saveCa2.txt")) {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Mivazo/Mivazo_14/mivazo_saveCa2.txt");
                        loadC = true;
                    }
                }
                if (Load_Custom_Slot == 15) {
                    if (ES3.FileExists("MySaves/Mivazo/Mivazo_15/mivazo_saveCa2.txt")) {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Mivazo/Mivazo_15/mivazo_saveCa2.txt");
                        loadC = true;
                    }
                }
                if (Load_Custom_Slot == 16) {
                    if (ES3.FileExists("MySaves/Mivazo/Mivazo_16/mivazo_saveCa2.txt")) {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Mivazo/Mivazo_16/mivazo_saveCa2.txt");
                        loadC = true;
                    }
                }

                // 04-22-2023 v
                if (Load_Custom_Slot == 19) {
                    if (ES3.FileExists("MySaves/Mivazo/Mivazo_19/mivazo_saveCa2.txt")) {
                        mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySaves/Mivazo/Mivazo_19/mivazo_saveCa2.txt");
                        loadC = true;
                    }
                }
                // 04-22-2023 ^

            }
        }

        if (loadC == true)
        {

            foreach (Cabinet1 obj in FindObjectsOfType<Cabinet1>())
            {
                script = obj.GetComponent<Cabinet1>();
                for (int i = 0; i < 190; i++)
                {
                    if (i % 2 == 0 && mySaveCabinets[i] == script.ID)
                    {

                        i++;

                        // Only a stored 1 opens the cabinet; a closed cabinet is left as the scene
                        // has it.
                        if (mySaveCabinets[i] == 1)
                        {
                            script.setOpen();
                        }

                        // Setup_PickUp searches active objects only, so after LoadPickups it finds
                        // the re-created pickup with that SaveID rather than the deactivated
                        // original.
                        if (script.pick1 != null)
                        {
                            // Cleared first, so a failed search leaves pick1 unchanged.
                            myItemPick = null;
                            Setup_PickUp(script.pick1_saveID);
                            if (myItemPick != null)
                            {

                                // A closed cabinet hides its pickup inside; an open one releases
                                // it.
                                if (mySaveCabinets[i] == 0)
                                {
                                    myItemPick.InsideLocker = true;
                                }
                                else
                                {

                                    myItemPick.InsideLocker = false;
                                }
                                script.pick1 = myItemPick;
                            }
                        }

                    }
                }

            }
        }


    }
    // 04-30-2023 ^

    #region Setup PickUp_For_Cabinet
    public void Setup_PickUp(int s_id)
    {
        // Linear scan over active ItemsPick; the first whose SaveID equals s_id is stored in
        // myItemPick. The loop keeps going after a match but ignores later ones, and the result
        // comes back through the field, not a return value.
        ItemsPick script;
        bool found = false;

        foreach (ItemsPick obj in FindObjectsOfType<ItemsPick>())
        {
            // Once found is true the rest of the objects are skipped, so the first match wins.
            if (found == false)
            {
                script = obj.GetComponent<ItemsPick>();

                if (script.SaveID == s_id)
                {
                    myItemPick = script;
                    found = true;
                }
            }
        }
    }
    #endregion


    // 04-30-2023 v
    public void LoadMonitors(int id)
    {

        // Reads the monitor file for floor id and calls setDestroyed on each Monitor_Impact stored
        // with flag 1.
        if (Load_Custom_Level == false)
        {
            if (id == 2)
            {
                mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySave/mivazo_saveMo2.txt");
            }
            else if (id == 1)
            {
                mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySave/mivazo_saveMo1.txt");
            }

        }
        else
        {

            if (id == 2)
            {
                if (Load_Custom_Slot == 14)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Mivazo/Mivazo_14/mivazo_saveMo2.txt");
                }
                if (Load_Custom_Slot == 15)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Mivazo/Mivazo_15/mivazo_saveMo2.txt");
                }
                if (Load_Custom_Slot == 16)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Mivazo/Mivazo_16/mivazo_saveMo2.txt");
                }

                // 04-22-2023 v
                if (Load_Custom_Slot == 19)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Mivazo/Mivazo_19/mivazo_saveMo2.txt");
                }
                // 04-22-2023 ^

            }

            if (id == 1)
            {
                if (Load_Custom_Slot == 14)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Mivazo/Mivazo_14/mivazo_saveMo1.txt");
                }
                if (Load_Custom_Slot == 15)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Mivazo/Mivazo_15/mivazo_saveMo1.txt");
                }
                if (Load_Custom_Slot == 16)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Mivazo/Mivazo_16/mivazo_saveMo1.txt");
                }

                // 04-22-2023 v
                if (Load_Custom_Slot == 19)
                {
                    mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySaves/Mivazo/Mivazo_19/mivazo_saveMo1.txt");
                }
                // 04-22-2023 ^

            }
        }

        Monitor_Impact script;

        foreach (Monitor_Impact obj in FindObjectsOfType<Monitor_Impact>())
        {
            script = obj.GetComponent<Monitor_Impact>();
            // Only even indexes hold IDs; the i++ after a match moves onto the flag and the loop's
            // own i++ moves to the next ID.
            for (int i = 0; i < 990; i++)
            {
                if (i % 2 == 0 && mySaveMonitors[i] == script.ID)
                {
                    i++;
                    if (mySaveMonitors[i] == 1)
                    {
                        script.setDestroyed();
                    }
                }
            }
        }
    }
    // 04-30-2023 ^

    public void SaveGlass(int id)
    {
        // A Glass-tagged piece counts as broken once its Renderer is gone, the same component
        // LoadGlass destroys, and its ID is recorded. For example three broken pieces fill indexes
        // 0-2.
        id script;
        int b = 0;


        foreach (GameObject obj in GameObject.FindGameObjectsWithTag("Glass"))
        {
            // Only pieces without a Renderer are recorded.
            if (obj.GetComponent<Renderer>() == null)
            {
                script = obj.GetComponent<id>();
                myGlass[b] = script.ID;
                b++;
            }
        }
        // Entries past the broken pieces found now are marked unused, so no piece matches them.
        for (int k = b; k < myGlass.Length; k++)
        {
            myGlass[k] = int.MinValue;
        }

        if (id == 2)
        {
            ES3.Save<int[]>("BENEATH_Glass", myGlass, "MySave/mivazo_saveGl2.txt");
        }
        else if (id == 1)
        {
            ES3.Save<int[]>("BENEATH_Glass", myGlass, "MySave/mivazo_saveGl1.txt");
        }

        // 01-11-2023 v
        string val = "";
        if (currentSaveID == 14)
        {
            val = "Mivazo_14";
        }
        if (currentSaveID == 15)
        {
            val = "Mivazo_15";
        }
        if (currentSaveID == 16)
        {
            val = "Mivazo_16";
        }

        // 04-22-2023 v
        if (currentSaveID == 19)
        {
            val = "Mivazo_19";
        }
        // 04-22-2023 ^

        if (val != "")
        {
            if (id == 2)
            {
                string PathToSave = Path_to_Save + val + "/mivazo_saveGl2.txt";
                ES3.Save<int[]>("BENEATH_Glass", myGlass, PathToSave);
            }
            else if (id == 1)
            {
                string PathToSave = Path_to_Save + val + "/mivazo_saveGl1.txt";
                ES3.Save<int[]>("BENEATH_Glass", myGlass, PathToSave);
            }
        }
        // 01-11-2023 ^



    }

    public void SaveWood(int id)
    {
        // Stores the IDs of tagged Wood objects that have lost their Renderer, one int each.
        id script;
        int b = 0;


        foreach (GameObject obj in GameObject.FindGameObjectsWithTag("Wood"))
        {
            if (obj.GetComponent<Renderer>() == null)
            {
                script = obj.GetComponent<id>();
                myWood[b] = script.ID;
                b++;
            }
        }
        // Entries past the broken pieces found now are marked unused, so no piece matches them.
        for (int k = b; k < myWood.Length; k++)
        {
            myWood[k] = int.MinValue;
        }

        // Floor id picks W1 or W2; any other id writes neither file, and the mirror below tests id
        // the same way.
        if (id == 2)
        {
            ES3.Save<int[]>("BENEATH_Wood", myWood, "MySave/mivazo_saveW2.txt");
        }
        else if (id == 1)
        {
            ES3.Save<int[]>("BENEATH_Wood", myWood, "MySave/mivazo_saveW1.txt");
        }

        // 01-11-2023 v
        string val = "";
        if (currentSaveID == 14)
        {
            val = "Mivazo_14";
        }
        if (currentSaveID == 15)
        {
            val = "Mivazo_15";
        }
        if (currentSaveID == 16)
        {
            val = "Mivazo_16";
        }

        // 04-22-2023 v
        if (currentSaveID == 19)
        {
            val = "Mivazo_19";
        }
        // 04-22-2023 ^

        if (val != "")
        {
            if (id == 2)
            {
                string PathToSave = Path_to_Save + val + "/mivazo_saveW2.txt";
                ES3.Save<int[]>("BENEATH_Wood", myWood, PathToSave);
            }
            else if (id == 1)
            {
                string PathToSave = Path_to_Save + val + "/mivazo_saveW1.txt";
                ES3.Save<int[]>("BENEATH_Wood", myWood, PathToSave);
            }
        }
        // 01-11-2023 ^

    }

    // 04-30-2023 v
    public void LoadWood(int id)
    {
        // 04-30-2023 v
        if (Load_Custom_Level == false)
        {
            // Reads the wood file for floor id, then strips every Wood-tagged piece whose ID
            // appears in the first 590 entries of its Rigidbody, Collider, culling tag and
            // Renderer.
            if (id == 2)
            {
                myWood = ES3.Load<int[]>("BENEATH_Wood", "MySave/mivazo_saveW2.txt");
            } else if (id == 1)
            {
                myWood = ES3.Load<int[]>("BENEATH_Wood", "MySave/mivazo_saveW1.txt");
            }

        }
        else
        {

            if (id == 2) {
                if (Load_Custom_Slot == 14) {
                    myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Mivazo/Mivazo_14/mivazo_saveW2.txt");
                }
                if (Load_Custom_Slot == 15) {
                    myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Mivazo/Mivazo_15/mivazo_saveW2.txt");
                }
                if (Load_Custom_Slot == 16) {
                    myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Mivazo/Mivazo_16/mivazo_saveW2.txt");
                }
                // 04-22-2023 v
                if (Load_Custom_Slot == 19) {
                    myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Mivazo/Mivazo_19/mivazo_saveW2.txt");
                }
                // 04-22-2023 ^

            }

            if (id == 1) {
                if (Load_Custom_Slot == 14) {
                    myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Mivazo/Mivazo_14/mivazo_saveW1.txt");
                }
                if (Load_Custom_Slot == 15) {
                    myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Mivazo/Mivazo_15/mivazo_saveW1.txt");
                }
                if (Load_Custom_Slot == 16) {
                    myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Mivazo/Mivazo_16/mivazo_saveW1.txt");
                }
                // 04-22-2023 v
                if (Load_Custom_Slot == 19) {
                    myWood = ES3.Load<int[]>("BENEATH_Wood", "MySaves/Mivazo/Mivazo_19/mivazo_saveW1.txt");
                }
                // 04-22-2023 ^
            }
        }
        // 04-30-2023 ^

        id script;

        foreach (GameObject obj in GameObject.FindGameObjectsWithTag("Wood"))
        {
            script = obj.GetComponent<id>();

            // Wood objects without an id component are skipped.
            if (script != null)
            {
                for (int i = 0; i < 590; i++)
                {
                    if (myWood[i] == script.ID)
                    {
                        // Destroy takes effect at the end of the frame, so
                        // script.GetComponent<Collider>() still finds the collider on the lines
                        // after it is destroyed.
                        Destroy(script.GetComponent<Collider>().gameObject.GetComponent<Rigidbody>());
                        Destroy(script.GetComponent<Collider>());
                        Destroy(script.GetComponent<Collider>().gameObject.GetComponent<Koenigz.PerfectCulling.PerfectCullingRendererTag>());
                        Destroy(script.GetComponent<Collider>().gameObject.GetComponent<Renderer>());
                        i++;
                    }
                }
            }
        }
    }

    // 04-30-2023 v
    public void LoadGlass(int id)
    {

        // Same as LoadWood for Glass-tagged pieces, except that the Rigidbody is kept.
        if (Load_Custom_Level == false)
        {

            if (id == 2)
            {
                myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySave/mivazo_saveGl2.txt");
            } else if (id == 1)
            {
                myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySave/mivazo_saveGl1.txt");
            }
            

        } else {

            if (id == 2) {
                if (Load_Custom_Slot == 14) {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Mivazo/Mivazo_14/mivazo_saveGl2.txt");
                }
                if (Load_Custom_Slot == 15) {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Mivazo/Mivazo_15/mivazo_saveGl2.txt");
                }
                if (Load_Custom_Slot == 16) {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Mivazo/Mivazo_16/mivazo_saveGl2.txt");
                }
                // 04-22-2023 v
                if (Load_Custom_Slot == 19) {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Mivazo/Mivazo_19/mivazo_saveGl2.txt");
                }
                // 04-22-2023 ^
            }

            if (id == 1) {
                if (Load_Custom_Slot == 14) {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Mivazo/Mivazo_14/mivazo_saveGl1.txt");
                }
                if (Load_Custom_Slot == 15) {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Mivazo/Mivazo_15/mivazo_saveGl1.txt");
                }
                if (Load_Custom_Slot == 16) {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Mivazo/Mivazo_16/mivazo_saveGl1.txt");
                }
                // 04-22-2023 v
                if (Load_Custom_Slot == 19) {
                    myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySaves/Mivazo/Mivazo_19/mivazo_saveGl1.txt");
                }
                // 04-22-2023 ^
            }
        }

        id script;

        foreach (GameObject obj in GameObject.FindGameObjectsWithTag("Glass"))
        {
            script = obj.GetComponent<id>();
            for (int i = 0; i < 590; i++)
            {
                if (myGlass[i] == script.ID)
                {
                    // The collider is destroyed first yet still looked up on the next two lines;
                    // the deferred Destroy is what makes that work.
                    Destroy(script.GetComponent<Collider>());
                    Destroy(script.GetComponent<Collider>().gameObject.GetComponent<Koenigz.PerfectCulling.PerfectCullingRendererTag>());
                    Destroy(script.GetComponent<Collider>().gameObject.GetComponent<Renderer>());
                    i++;
                }
            }
        }
    }

    /// <summary>
    /// Reads the cement file for floor id and strips any active id component whose ID is stored,
    /// whatever the object is named; the int.MinValue tail matches nothing.
    /// </summary>
    public void LoadCE_Break(int id)
    {

        if (Load_Custom_Level == false)
        {
            if (id == 2)
            {
                myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySave/mivazo_saveCementB2.txt");
            }
            else if (id == 1)
            {
                myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySave/mivazo_saveCementB1.txt");
            }

        } else {

            if (id == 2) {
                if (Load_Custom_Slot == 14) {
                    myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Mivazo/Mivazo_14/mivazo_saveCementB2.txt");
                }
                if (Load_Custom_Slot == 15) {
                    myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Mivazo/Mivazo_15/mivazo_saveCementB2.txt");
                }
                if (Load_Custom_Slot == 16) {
                    myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Mivazo/Mivazo_16/mivazo_saveCementB2.txt");
                }
                // 04-22-2023 v
                if (Load_Custom_Slot == 19) {
                    myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Mivazo/Mivazo_19/mivazo_saveCementB2.txt");
                }
                // 04-22-2023 ^

            }

            if (id == 1) {
                if (Load_Custom_Slot == 14) {
                    myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Mivazo/Mivazo_14/mivazo_saveCementB1.txt");
                }
                if (Load_Custom_Slot == 15) {
                    myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Mivazo/Mivazo_15/mivazo_saveCementB1.txt");
                }
                if (Load_Custom_Slot == 16) {
                    myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Mivazo/Mivazo_16/mivazo_saveCementB1.txt");
                }
                // 04-22-2023 v
                if (Load_Custom_Slot == 19) {
                    myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySaves/Mivazo/Mivazo_19/mivazo_saveCementB1.txt");
                }
                // 04-22-2023 ^
            }
        }

        id script;

        // Scans every active id component, not only those named cement_break.
        foreach (id obj in FindObjectsOfType<id>())
        {
            script = obj.GetComponent<id>();
            for (int i = 0; i < 290; i++)
            {
                if (myCementBreak[i] == script.ID)
                {
                    Destroy(script.GetComponent<Collider>().gameObject.GetComponent<Rigidbody>());
                    Destroy(script.GetComponent<Collider>());
                    Destroy(script.GetComponent<Collider>().gameObject.GetComponent<Koenigz.PerfectCulling.PerfectCullingRendererTag>());
                    Destroy(script.GetComponent<Collider>().gameObject.GetComponent<Renderer>());
                    i++;
                }
            }
        }
    }
    // 04-30-2023 ^    
    
    // 04-30-2023 v
    public void SaveCE_Break(int id)
    {
        // Records the ID of each active id component on an object named cement_break that has lost
        // its Renderer.
        id script;
        int c = 0;
        foreach (id obj in FindObjectsOfType<id>())
        {
            script = obj.GetComponent<id>();
            // Only objects named cement_break are considered.
            if (script.name == "cement_break")
            {
                if (obj.GetComponent<Renderer>() == null)
                {
                    myCementBreak[c] = script.ID;
                    c++;
                }
            }
        }
        // Entries past the broken pieces found now are marked unused, so no piece matches them.
        for (int i = c; i < myCementBreak.Length; i++)
        {
            myCementBreak[i] = int.MinValue;
        }

        if (id == 2)
        {
            ES3.Save<int[]>("BENEATH_Cement", myCementBreak, "MySave/mivazo_saveCementB2.txt");
        }
        else if (id == 1)
        {
            ES3.Save<int[]>("BENEATH_Cement", myCementBreak, "MySave/mivazo_saveCementB1.txt");
        }

        // 01-11-2023 v
        string val = "";
        if (currentSaveID == 14)
        {
            val = "Mivazo_14";
        }
        if (currentSaveID == 15)
        {
            val = "Mivazo_15";
        }
        if (currentSaveID == 16)
        {
            val = "Mivazo_16";
        }

        // 04-22-2023 v
        if (currentSaveID == 19)
        {
            val = "Mivazo_19";
        }
        // 04-22-2023 ^

        if (val != "")
        {
            if (id == 2)
            {
                string PathToSave = Path_to_Save + val + "/mivazo_saveCementB2.txt";
                ES3.Save<int[]>("BENEATH_Cement", myCementBreak, PathToSave);
            }
            else if (id == 1)
            {
                string PathToSave = Path_to_Save + val + "/mivazo_saveCementB1.txt";
                ES3.Save<int[]>("BENEATH_Cement", myCementBreak, PathToSave);
            }
        }
        // 01-11-2023 ^
    }



    /// <summary>
    /// Writes [ID, done] for every active Monitor_Impact; 1000 ints hold 500 monitors.
    /// </summary>
    public void SaveMonitors(int id)
    {
        Monitor_Impact script;
        int c = 0;

        foreach (Monitor_Impact obj in FindObjectsOfType<Monitor_Impact>())
        {
            script = obj.GetComponent<Monitor_Impact>();
            mySaveMonitors[c] = script.ID;
            c++;
            // done true is stored as 1, which LoadMonitors turns into setDestroyed.
            if (script.done == true)
            {
                mySaveMonitors[c] = 1;
            }
            else
            {
                mySaveMonitors[c] = 0;
            }
            c++;
        }

        if (id == 2)
        {

            ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, "MySave/mivazo_saveMo2.txt");
        }
        else if (id == 1)
        {

            ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, "MySave/mivazo_saveMo1.txt");
        }

        // 01-11-2023 v
        string val = "";
        if (currentSaveID == 14)
        {
            val = "Mivazo_14";
        }
        if (currentSaveID == 15)
        {
            val = "Mivazo_15";
        }
        if (currentSaveID == 16)
        {
            val = "Mivazo_16";
        }

        // 04-22-2023 v
        if (currentSaveID == 19)
        {
            val = "Mivazo_19";
        }
        // 04-22-2023 ^

        if (val != "")
        {
            if (id == 2)
            {
                string PathToSave = Path_to_Save + val + "/mivazo_saveMo2.txt";
                ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, PathToSave);
            }
            else if (id == 1)
            {
                string PathToSave = Path_to_Save + val + "/mivazo_saveMo1.txt";
                ES3.Save<int[]>("BENEATH_Monitors", mySaveMonitors, PathToSave);
            }
        }
        // 01-11-2023 ^


    }

    /// <summary>
    /// Floor 1 saves WorkerRun and WorkerCrawl, 1 when active; floor 2 saves customEvent. They go
    /// to different files, mivazo_L_012 for floor 1 and mivazo_L_01 for floor 2, each also mirrored
    /// to the slot folder.
    /// </summary>
    public void SaveGameLogic(int id)
    {

        string val = "";

        if (id == 1)
        {

            if (WorkerRun.active == false)
            {
                myGameLogic[0] = 0;
            }
            else
            {
                myGameLogic[0] = 1;
            }

            if (WorkerCrawl.active == false)
            {
                myGameLogic[1] = 0;
            }
            else
            {
                myGameLogic[1] = 1;
            }

            // Written before the slot check, so MySave/ gets the file on every call for floor 1.
            ES3.Save<int[]>("BENEATH_Logic", myGameLogic, "MySave/mivazo_L_012.txt");

            if (currentSaveID == 14)
            {
                val = "Mivazo_14";
            }
            if (currentSaveID == 15)
            {
                val = "Mivazo_15";
            }
            if (currentSaveID == 16)
            {
                val = "Mivazo_16";
            }

            // 04-22-2023 v
            if (currentSaveID == 19)
            {
                val = "Mivazo_19";
            }
            // 04-22-2023 ^

            if (val != "")
            {
                string PathToSave = Path_to_Save + val + "/mivazo_L_012.txt";
                ES3.Save<int[]>("BENEATH_Logic", myGameLogic, PathToSave);
            }
        }
        else if (id == 2)
        {

            // Floor 2 fills only index 0.
            if (customEvent.active == false)
            {
                myGameLogic[0] = 0;
            }
            else
            {
                myGameLogic[0] = 1;
            }

            ES3.Save<int[]>("BENEATH_Logic", myGameLogic, "MySave/mivazo_L_01.txt");

            if (currentSaveID == 14)
            {
                val = "Mivazo_14";
            }
            if (currentSaveID == 15)
            {
                val = "Mivazo_15";
            }
            if (currentSaveID == 16)
            {
                val = "Mivazo_16";
            }

            // 04-22-2023 v
            if (currentSaveID == 19)
            {
                val = "Mivazo_19";
            }
            // 04-22-2023 ^

            if (val != "")
            {
                string PathToSave = Path_to_Save + val + "/mivazo_L_01.txt";
                ES3.Save<int[]>("BENEATH_Logic", myGameLogic, PathToSave);
            }
        }
    }

    /// <summary>
    /// Can only switch things off. Floor 1 hides WorkerRun or WorkerCrawl when its flag is 0, and
    /// floor 2 sends QuickLoad to customPhysicsTrigger1 when customEvent was inactive. A flag of 1,
    /// or a missing file, leaves objects as the scene placed them.
    /// </summary>
    public void LoadGameLogic(int id)
    {
        if (id == 1)
        {

            if (Load_Custom_Level == false)
            {
                if (ES3.FileExists("MySave/mivazo_L_012.txt"))
                {
                    myGameLogic = ES3.Load<int[]>("BENEATH_Logic", "MySave/mivazo_L_012.txt");
                    // SaveGameLogic always writes the full 20-int buffer, so indexes 0 and 1 exist
                    // in any file it made.
                    if (myGameLogic[0] == 0)
                    {
                        WorkerRun.active = false;
                    }
                    if (myGameLogic[1] == 0)
                    {
                        WorkerCrawl.active = false;
                    }
                }
            }
            else {
                // Slot and file checks share one condition, so a missing slot file is skipped
                // without error.
                if (Load_Custom_Slot == 14 && ES3.FileExists("MySaves/Mivazo/Mivazo_14/mivazo_L_012.txt"))
                {
                    myGameLogic = ES3.Load<int[]>("BENEATH_Logic", "MySaves/Mivazo/Mivazo_14/mivazo_L_012.txt");
                    if (myGameLogic[0] == 0)
                    {
                        WorkerRun.active = false;
                    }
                    if (myGameLogic[1] == 0)
                    {
                        WorkerCrawl.active = false;
                    }
                }

                if(Load_Custom_Slot == 15 && ES3.FileExists("MySaves/Mivazo/Mivazo_15/mivazo_L_012.txt"))
                {
                        myGameLogic = ES3.Load<int[]>("BENEATH_Logic", "MySaves/Mivazo/Mivazo_15/mivazo_L_012.txt");
                        if (myGameLogic[0] == 0)
                        {
                            WorkerRun.active = false;
                        }
                        if (myGameLogic[1] == 0)
                        {
                            WorkerCrawl.active = false;
                        }
                    }

                if (Load_Custom_Slot == 16 && ES3.FileExists("MySaves/Mivazo/Mivazo_16/mivazo_L_012.txt"))
                {
                    myGameLogic = ES3.Load<int[]>("BENEATH_Logic", "MySaves/Mivazo/Mivazo_16/mivazo_L_012.txt");
                    if (myGameLogic[0] == 0)
                    {
                        WorkerRun.active = false;
                    }
                    if (myGameLogic[1] == 0)
                    {
                        WorkerCrawl.active = false;
                    }
                }

                if (Load_Custom_Slot == 19 && ES3.FileExists("MySaves/Mivazo/Mivazo_19/mivazo_L_012.txt"))
                {
                    myGameLogic = ES3.Load<int[]>("BENEATH_Logic", "MySaves/Mivazo/Mivazo_19/mivazo_L_012.txt");
                    if (myGameLogic[0] == 0)
                    {
                        WorkerRun.active = false;
                    }
                    if (myGameLogic[1] == 0)
                    {
                        WorkerCrawl.active = false;
                    }
                }

            }

        }
        else if (id == 2)
        {
            // Floor 2 reads mivazo_L_01.txt and uses index 0 only.
            if (Load_Custom_Level == false)
            {
                if (ES3.FileExists("MySave/mivazo_L_01.txt"))
                {
                    myGameLogic = ES3.Load<int[]>("BENEATH_Logic", "MySave/mivazo_L_01.txt");
                    if (myGameLogic[0] == 0)
                    {
                        customPhysicsTrigger1.SendMessage("QuickLoad");
                    }
                }
            } else {

                if (Load_Custom_Slot == 14 && ES3.FileExists("MySaves/Mivazo/Mivazo_14/mivazo_L_01.txt"))
                {
                    myGameLogic = ES3.Load<int[]>("BENEATH_Logic", "MySaves/Mivazo/Mivazo_14/mivazo_L_01.txt");
                    if (myGameLogic[0] == 0)
                    {
                        customPhysicsTrigger1.SendMessage("QuickLoad");
                    }
                }

                if(Load_Custom_Slot == 15 && ES3.FileExists("MySaves/Mivazo/Mivazo_15/mivazo_L_01.txt"))
                {
                        myGameLogic = ES3.Load<int[]>("BENEATH_Logic", "MySaves/Mivazo/Mivazo_15/mivazo_L_01.txt");
                        if (myGameLogic[0] == 0)
                        {
                            customPhysicsTrigger1.SendMessage("QuickLoad");
                        }
                    }

                if (Load_Custom_Slot == 16 && ES3.FileExists("MySaves/Mivazo/Mivazo_16/mivazo_L_01.txt"))
                {
                    myGameLogic = ES3.Load<int[]>("BENEATH_Logic", "MySaves/Mivazo/Mivazo_16/mivazo_L_01.txt");
                    if (myGameLogic[0] == 0)
                    {
                        customPhysicsTrigger1.SendMessage("QuickLoad");
                    }
                }

                if (Load_Custom_Slot == 19 && ES3.FileExists("MySaves/Mivazo/Mivazo_19/mivazo_L_01.txt"))
                {
                    myGameLogic = ES3.Load<int[]>("BENEATH_Logic", "MySaves/Mivazo/Mivazo_19/mivazo_L_01.txt");
                    if (myGameLogic[0] == 0)
                    {
                        customPhysicsTrigger1.SendMessage("QuickLoad");
                    }
                }
            }

        }
    }


    /// <summary>
    /// Writes [ID, open] for every active Cabinet1; both floors write mivazo_saveCa2.txt, the name
    /// LoadLockers reads.
    /// </summary>
    public void SaveLockers(int id)
    {
        Cabinet1 script;
        int c = 0;
        foreach (Cabinet1 obj in FindObjectsOfType<Cabinet1>())
        {
            script = obj.GetComponent<Cabinet1>();
            mySaveCabinets[c] = script.ID;
            c++;
            // A cabinet counts as open when its tag is Untagged.
            if (obj.tag == "Untagged")
            {
                mySaveCabinets[c] = 1;
            }
            else
            {
                mySaveCabinets[c] = 0;
            }
            c++;
        }

        // Ids 1 and 2 write the same file, so the later save overwrites the earlier one.
        if (id == 2)
        {
            ES3.Save<int[]>("BENEATH_Cabinets", mySaveCabinets, "MySave/mivazo_saveCa2.txt");
        }
        else if (id == 1)
        {
            ES3.Save<int[]>("BENEATH_Cabinets", mySaveCabinets, "MySave/mivazo_saveCa2.txt");
        }

        // 01-11-2023 v
        string val = "";
        if (currentSaveID == 14)
        {
            val = "Mivazo_14";
        }
        if (currentSaveID == 15)
        {
            val = "Mivazo_15";
        }
        if (currentSaveID == 16)
        {
            val = "Mivazo_16";
        }

        // 04-22-2023 v
        if (currentSaveID == 19)
        {
            val = "Mivazo_19";
        }
        // 04-22-2023 ^

        if (val != "")
        {
            if (id == 2)
            {
                string PathToSave = Path_to_Save + val + "/mivazo_saveCa2.txt";
                ES3.Save<int[]>("BENEATH_Cabinets", mySaveCabinets, PathToSave);
            }
            else if (id == 1)
            {
                string PathToSave = Path_to_Save + val + "/mivazo_saveCa2.txt";
                ES3.Save<int[]>("BENEATH_Cabinets", mySaveCabinets, PathToSave);
            }
        }
        // 01-11-2023 ^

    }

    /// <summary>
    /// Writes eight floats per active ItemsPick: type id, SaveID, position and Euler angles. For
    /// example three pickups fill 0-23 and 24-399 become -100. Both floors write the same
    /// mivazo_Pup2_1.txt, which LoadPickups reads for either floor.
    /// </summary>
    public void SavePickups(int id)
    {
        ItemsPick script;
        int c = 0;

        foreach (ItemsPick obj in FindObjectsOfType<ItemsPick>())
        {
            script = obj.GetComponent<ItemsPick>();
            myPickups[c] = script.id;
            c++;
            myPickups[c] = script.SaveID;
            c++;
            myPickups[c] = script.transform.position.x;
            c++;
            myPickups[c] = script.transform.position.y;
            c++;
            myPickups[c] = script.transform.position.z;
            c++;
            myPickups[c] = script.transform.eulerAngles.x;
            c++;
            myPickups[c] = script.transform.eulerAngles.y;
            c++;
            myPickups[c] = script.transform.eulerAngles.z;
            c++;
        }

        // -100 matches no type code, so LoadPickups steps over the tail one float at a time.
        for (int i = c; i < myPickups.Length; i++)
        {
            myPickups[i] = -100;
        }


        // Written before the slot check, so MySave/ holds the latest pickups whatever the stage.
        ES3.Save<float[]>("BENEATH_Pickup", myPickups, "MySave/mivazo_Pup2_1.txt");

        // 01-11-2023 v
        string val = "";
        if (currentSaveID == 14)
        {
            val = "Mivazo_14";
        }
        if (currentSaveID == 15)
        {
            val = "Mivazo_15";
        }
        if (currentSaveID == 16)
        {
            val = "Mivazo_16";
        }

        // 04-22-2023 v
        if (currentSaveID == 19)
        {
            val = "Mivazo_19";
        }
        // 04-22-2023 ^

        if (val != "")
        {
            string PathToSave = Path_to_Save + val + "/mivazo_Pup2_1.txt";
            ES3.Save<float[]>("BENEATH_Pickup", myPickups, PathToSave);
        }
        // 01-11-2023 ^

    }

    /// <summary>
    /// When a file is read it deactivates every active ItemsPick except those named SubmarineParts,
    /// then re-creates pickups from the records under myLevel_PickupFolder. Whether or not a file
    /// was read, it ends with LoadLockers(id).
    /// </summary>
    public void LoadPickups(int id)
    {

        Debug.Log("load pickups");

        bool LoadC = false;
        int i = 0;

        if (Load_Custom_Level == false)
        {
            // With canPickup false no file is read and scene pickups stay as they are.
            if (canPickup == true)
            {
                if (ES3.FileExists("MySave/mivazo_Pup2_1.txt"))
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySave/mivazo_Pup2_1.txt");
                    LoadC = true;
                }
            }
        } else {
            if (canPickup == true)
            {
                if (Load_Custom_Slot == 14 && ES3.FileExists("MySaves/Mivazo/Mivazo_14/mivazo_Pup2_1.txt"))
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Mivazo/Mivazo_14/mivazo_Pup2_1.txt");
                    LoadC = true;
                }
                if(Load_Custom_Slot == 15 && ES3.FileExists("MySaves/Mivazo/Mivazo_15/mivazo_Pup2_1.txt"))
                {
                        myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Mivazo/Mivazo_15/mivazo_Pup2_1.txt");
                        LoadC = true;
                    }
                if (Load_Custom_Slot == 16 && ES3.FileExists("MySaves/Mivazo/Mivazo_16/mivazo_Pup2_1.txt"))
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Mivazo/Mivazo_16/mivazo_Pup2_1.txt");
                    LoadC = true;
                }

                // 04-22-2023 v
                if (Load_Custom_Slot == 19 && ES3.FileExists("MySaves/Mivazo/Mivazo_19/mivazo_Pup2_1.txt"))
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySaves/Mivazo/Mivazo_19/mivazo_Pup2_1.txt");
                    LoadC = true;
                }
                // 04-22-2023 ^


            }
        }
        if (LoadC == true)
        {
            // Scene pickups are switched off rather than destroyed; re-created ones replace them.
            foreach (ItemsPick obj in FindObjectsOfType<ItemsPick>())
            {
                // Pickups named SubmarineParts stay active and are not re-created from the file.
                if (obj.name != "SubmarineParts")
                {
                    obj.gameObject.active = false;
                }
            }


            i = 0;
            // Walks the records by type code. A matched branch reads seven more floats, ending
            // with i on rot.z, and the shared i++ at the bottom moves to the next record's code;
            // an unmatched value advances one float. The bound of length minus 7 keeps i + 7
            // inside the array.
            while (i < myPickups.Length - 7)
            {
                // Code 8 spawns _Drugs. Every spawned pickup is parented to the pickup folder and
                // given its type and SaveID back by message, so later saves and Setup_PickUp see
                // the same values.
                if (myPickups[i] == 8)
                {
                    float id_P;
                    id_P = myPickups[i];

                    i++;
                    float saveID = myPickups[i];

                    GameObject temp = GameObject.Instantiate(_Drugs) as GameObject;

                    i++;
                    Vector3 pos;
                    pos.x = myPickups[i];
                    i++;
                    pos.y = myPickups[i];
                    i++;
                    pos.z = myPickups[i];

                    temp.transform.position = pos;

                    i++;
                    Vector3 rot;

                    rot.x = myPickups[i];
                    i++;
                    rot.y = myPickups[i];
                    i++;
                    rot.z = myPickups[i];

                    temp.transform.eulerAngles = rot;

                    temp.transform.parent = myLevel_PickupFolder.transform;
                    // setID and setSaveID receive floats, since the buffer is a float array.
                    temp.SendMessage("setID", id_P);
                    temp.SendMessage("setSaveID", saveID);

                }
                else if (myPickups[i] == 0)
                {
                    float id_P;
                    id_P = myPickups[i];

                    i++;
                    float saveID = myPickups[i];

                    GameObject temp = GameObject.Instantiate(_Glock) as GameObject;

                    i++;
                    Vector3 pos;
                    pos.x = myPickups[i];
                    i++;
                    pos.y = myPickups[i];
                    i++;
                    pos.z = myPickups[i];

                    temp.transform.position = pos;

                    i++;
                    Vector3 rot;

                    rot.x = myPickups[i];
                    i++;
                    rot.y = myPickups[i];
                    i++;
                    rot.z = myPickups[i];

                    temp.transform.eulerAngles = rot;

                    temp.transform.parent = myLevel_PickupFolder.transform;

                    temp.SendMessage("setID", id_P);
                    temp.SendMessage("setSaveID", saveID);

                }
                else if (myPickups[i] == 1)
                {
                    float id_P;
                    id_P = myPickups[i];

                    i++;
                    float saveID = myPickups[i];

                    GameObject temp = GameObject.Instantiate(_Shotgun) as GameObject;

                    i++;
                    Vector3 pos;
                    pos.x = myPickups[i];
                    i++;
                    pos.y = myPickups[i];
                    i++;
                    pos.z = myPickups[i];

                    temp.transform.position = pos;

                    i++;
                    Vector3 rot;

                    rot.x = myPickups[i];
                    i++;
                    rot.y = myPickups[i];
                    i++;
                    rot.z = myPickups[i];

                    temp.transform.eulerAngles = rot;

                    temp.transform.parent = myLevel_PickupFolder.transform;

                    temp.SendMessage("setID", id_P);
                    temp.SendMessage("setSaveID", saveID);

                }
                else if (myPickups[i] == 2)
                {
                    float id_P;
                    id_P = myPickups[i];

                    i++;
                    float saveID = myPickups[i];

                    GameObject temp = GameObject.Instantiate(_Scar) as GameObject;

                    i++;
                    Vector3 pos;
                    pos.x = myPickups[i];
                    i++;
                    pos.y = myPickups[i];
                    i++;
                    pos.z = myPickups[i];

                    temp.transform.position = pos;

                    i++;
                    Vector3 rot;

                    rot.x = myPickups[i];
                    i++;
                    rot.y = myPickups[i];
                    i++;
                    rot.z = myPickups[i];

                    temp.transform.eulerAngles = rot;

                    temp.transform.parent = myLevel_PickupFolder.transform;

                    temp.SendMessage("setID", id_P);
                    temp.SendMessage("setSaveID", saveID);

                }

                else if (myPickups[i] == 4)
                {
                    float id_P;
                    id_P = myPickups[i];
                    i++;
                    float saveID = myPickups[i];

                    GameObject tempAM = GameObject.Instantiate(_PistolAmmo_Box) as GameObject;

                    i++;

                    Vector3 pos;
                    pos.x = myPickups[i];
                    i++;
                    pos.y = myPickups[i];
                    i++;
                    pos.z = myPickups[i];

                    tempAM.transform.position = pos;

                    i++;
                    Vector3 rot;

                    rot.x = myPickups[i];
                    i++;
                    rot.y = myPickups[i];
                    i++;
                    rot.z = myPickups[i];

                    tempAM.transform.eulerAngles = rot;

                    tempAM.transform.parent = myLevel_PickupFolder.transform;
                    tempAM.SendMessage("setID", id_P);
                    tempAM.SendMessage("setSaveID", saveID);

                }
                else if (myPickups[i] == 5)
                {
                    float id_P;
                    id_P = myPickups[i];

                    i++;
                    float saveID = myPickups[i];

                    GameObject tempAM = GameObject.Instantiate(_ShotgunAmmoBox) as GameObject;

                    i++;
                    Vector3 pos;
                    pos.x = myPickups[i];
                    i++;
                    pos.y = myPickups[i];
                    i++;
                    pos.z = myPickups[i];

                    tempAM.transform.position = pos;

                    i++;
                    Vector3 rot;

                    rot.x = myPickups[i];
                    i++;
                    rot.y = myPickups[i];
                    i++;
                    rot.z = myPickups[i];

                    tempAM.transform.eulerAngles = rot;

                    tempAM.transform.parent = myLevel_PickupFolder.transform;
                    tempAM.SendMessage("setID", id_P);
                    tempAM.SendMessage("setSaveID", saveID);

                }

                else if (myPickups[i] == 7)
                {
                    float id_P;
                    id_P = myPickups[i];

                    i++;
                    float saveID = myPickups[i];

                    GameObject temp = GameObject.Instantiate(_Grenades) as GameObject;

                    i++;
                    Vector3 pos;
                    pos.x = myPickups[i];
                    i++;
                    pos.y = myPickups[i];
                    i++;
                    pos.z = myPickups[i];

                    temp.transform.position = pos;

                    i++;
                    Vector3 rot;

                    rot.x = myPickups[i];
                    i++;
                    rot.y = myPickups[i];
                    i++;
                    rot.z = myPickups[i];

                    temp.transform.eulerAngles = rot;

                    temp.transform.parent = myLevel_PickupFolder.transform;
                    temp.SendMessage("setID", id_P);
                    temp.SendMessage("setSaveID", saveID);

                }

                else if (myPickups[i] == 6)
                {
                    float id_P;
                    id_P = myPickups[i];
                    i++;
                    float saveID = myPickups[i];

                    // Code 6 also uses the pistol ammo box prefab but passes 6 back as its type,
                    // so it is saved again as 6.
                    GameObject tempAM = GameObject.Instantiate(_PistolAmmo_Box) as GameObject;

                    i++;
                    Vector3 pos;
                    pos.x = myPickups[i];
                    i++;
                    pos.y = myPickups[i];
                    i++;
                    pos.z = myPickups[i];

                    tempAM.transform.position = pos;

                    i++;
                    Vector3 rot;

                    rot.x = myPickups[i];
                    i++;
                    rot.y = myPickups[i];
                    i++;
                    rot.z = myPickups[i];

                    tempAM.transform.eulerAngles = rot;

                    tempAM.transform.parent = myLevel_PickupFolder.transform;
                    tempAM.SendMessage("setID", id_P);
                    tempAM.SendMessage("setSaveID", saveID);

                }
                else if (myPickups[i] == -8)
                {
                    // Code -8 spawns _Beretta; negative codes are compared like any other float.
                    float id_P;
                    id_P = myPickups[i];
                    i++;
                    float saveID = myPickups[i];

                    GameObject temp = GameObject.Instantiate(_Beretta) as GameObject;

                    i++;
                    Vector3 pos;
                    pos.x = myPickups[i];
                    i++;
                    pos.y = myPickups[i];
                    i++;
                    pos.z = myPickups[i];

                    temp.transform.position = pos;

                    i++;
                    Vector3 rot;

                    rot.x = myPickups[i];
                    i++;
                    rot.y = myPickups[i];
                    i++;
                    rot.z = myPickups[i];

                    temp.transform.eulerAngles = rot;

                    temp.transform.parent = myLevel_PickupFolder.transform;

                    temp.SendMessage("setID", id_P);
                    temp.SendMessage("setSaveID", saveID);

                }
                else if (myPickups[i] == 9)
                {
                    float id_P;
                    id_P = myPickups[i];
                    i++;
                    float saveID = myPickups[i];

                    GameObject temp = GameObject.Instantiate(_SMG_10mm_Ammo) as GameObject;

                    i++;
                    Vector3 pos;
                    pos.x = myPickups[i];
                    i++;
                    pos.y = myPickups[i];
                    i++;
                    pos.z = myPickups[i];

                    temp.transform.position = pos;

                    i++;
                    Vector3 rot;

                    rot.x = myPickups[i];
                    i++;
                    rot.y = myPickups[i];
                    i++;
                    rot.z = myPickups[i];

                    temp.transform.eulerAngles = rot;

                    temp.transform.parent = myLevel_PickupFolder.transform;

                    temp.SendMessage("setID", id_P);
                    temp.SendMessage("setSaveID", saveID);

                }
                else if (myPickups[i] == 78)
                {
                    float id_P;
                    id_P = myPickups[i];
                    i++;
                    float saveID = myPickups[i];

                    GameObject temp = GameObject.Instantiate(_Weapon_Parts1) as GameObject;

                    i++;
                    Vector3 pos;
                    pos.x = myPickups[i];
                    i++;
                    pos.y = myPickups[i];
                    i++;
                    pos.z = myPickups[i];

                    temp.transform.position = pos;

                    i++;
                    Vector3 rot;

                    rot.x = myPickups[i];
                    i++;
                    rot.y = myPickups[i];
                    i++;
                    rot.z = myPickups[i];

                    temp.transform.eulerAngles = rot;

                    temp.transform.parent = myLevel_PickupFolder.transform;

                    temp.SendMessage("setID", id_P);
                    temp.SendMessage("setSaveID", saveID);

                }

                else if (myPickups[i] == 79)
                {
                    float id_P;
                    id_P = myPickups[i];
                    i++;
                    float saveID = myPickups[i];

                    GameObject temp = GameObject.Instantiate(_Weapon_Parts2) as GameObject;

                    i++;
                    Vector3 pos;
                    pos.x = myPickups[i];
                    i++;
                    pos.y = myPickups[i];
                    i++;
                    pos.z = myPickups[i];

                    temp.transform.position = pos;

                    i++;
                    Vector3 rot;

                    rot.x = myPickups[i];
                    i++;
                    rot.y = myPickups[i];
                    i++;
                    rot.z = myPickups[i];

                    temp.transform.eulerAngles = rot;

                    temp.transform.parent = myLevel_PickupFolder.transform;

                    temp.SendMessage("setID", id_P);
                    temp.SendMessage("setSaveID", saveID);

                }

                else if (myPickups[i] == 80)
                {
                    float id_P;
                    id_P = myPickups[i];
                    i++;
                    float saveID = myPickups[i];

                    GameObject temp = GameObject.Instantiate(_Weapon_Parts3) as GameObject;

                    i++;
                    Vector3 pos;
                    pos.x = myPickups[i];
                    i++;
                    pos.y = myPickups[i];
                    i++;
                    pos.z = myPickups[i];

                    temp.transform.position = pos;

                    i++;
                    Vector3 rot;

                    rot.x = myPickups[i];
                    i++;
                    rot.y = myPickups[i];
                    i++;
                    rot.z = myPickups[i];

                    temp.transform.eulerAngles = rot;

                    temp.transform.parent = myLevel_PickupFolder.transform;

                    temp.SendMessage("setID", id_P);
                    temp.SendMessage("setSaveID", saveID);

                }
                else if (myPickups[i] == 81)
                {
                    float id_P;
                    id_P = myPickups[i];
                    i++;
                    float saveID = myPickups[i];

                    GameObject temp = GameObject.Instantiate(_PaintParts) as GameObject;

                    i++;
                    Vector3 pos;
                    pos.x = myPickups[i];
                    i++;
                    pos.y = myPickups[i];
                    i++;
                    pos.z = myPickups[i];

                    temp.transform.position = pos;

                    i++;
                    Vector3 rot;

                    rot.x = myPickups[i];
                    i++;
                    rot.y = myPickups[i];
                    i++;
                    rot.z = myPickups[i];

                    temp.transform.eulerAngles = rot;

                    temp.transform.parent = myLevel_PickupFolder.transform;

                    temp.SendMessage("setID", id_P);
                    temp.SendMessage("setSaveID", saveID);
                      
                }

                else if (myPickups[i] == 85)
                {
                    float id_P;
                    id_P = myPickups[i];
                    i++;
                    float saveID = myPickups[i];

                    i++;
                    Vector3 pos;
                    pos.x = myPickups[i];
                    i++;
                    pos.y = myPickups[i];
                    i++;
                    pos.z = myPickups[i];

                    i++;
                    Vector3 rot;

                    rot.x = myPickups[i];
                    i++;
                    rot.y = myPickups[i];
                    i++;
                    rot.z = myPickups[i];

                }

                // Moves past rot.z of a matched record, or one float past an unmatched value.
                i++;
            }
        }

        // Lockers are restored after pickups exist, so each cabinet's pick1 can be re-linked to a
        // re-created pickup.
        LoadLockers(id);
    }


    /// <summary>
    /// Writes 13 floats per active PipesH: ID, then smoke 1 and smoke 2 position and Euler angles,
    /// zeros for a missing smoke. numSmokes is first recounted from the surviving smoke instances.
    /// For example a pipe with numSmokes 2 whose first smoke is gone drops to 1 and takes the
    /// branch that zeroes smoke 1 and writes smoke 2.
    /// </summary>
    public void SavePipes(int id)
    {
        PipesH script;
        int c = 0;
        // When this flag is set, neither file is written for this save; the buffer still holds the
        // records built so far.
        bool fuck = false;
        int sm = 0;

        foreach (PipesH obj in FindObjectsOfType<PipesH>())
        {
            script = obj.GetComponent<PipesH>();
            mySavePipes[c] = script.ID;
            c++;

            // The recount keeps numSmokes in step with the smokes still alive; with a count of 1
            // only smoke1Inst is checked.
            if (script.numSmokes == 1)
            {
                sm = 0;
                if (script.smoke1Inst != null)
                {
                    sm += 1;
                }
                script.numSmokes = sm;
            }else if (script.numSmokes >= 2)
            {
                sm = 0;
                if (script.smoke1Inst != null)
                {
                    sm += 1;
                }
                if (script.smoke2Inst != null)
                {
                    sm += 1;
                }
                script.numSmokes = sm;
            }

            //There is no smokes
            if (script.numSmokes == 0)
            {
                // No smoke: twelve zeros, so the record still spans 13 floats.
                mySavePipes[c] = 0;
                c++;
                mySavePipes[c] = 0;
                c++;
                mySavePipes[c] = 0;
                c++;
                mySavePipes[c] = 0;
                c++;
                mySavePipes[c] = 0;
                c++;
                mySavePipes[c] = 0;
                c++;

                mySavePipes[c] = 0;
                c++;
                mySavePipes[c] = 0;
                c++;
                mySavePipes[c] = 0;
                c++;
                mySavePipes[c] = 0;
                c++;
                mySavePipes[c] = 0;
                c++;
                mySavePipes[c] = 0;
                c++;
                
            }else if (script.numSmokes == 1){ //There is 1 Smoke
                // Unity's object truth test is false for null or destroyed objects, so a smoke
                // removed in play counts as missing.
                if (script.smoke1Inst)
                {
                    mySavePipes[c] = script.smoke1Inst.transform.position.x;
                    c++;
                    mySavePipes[c] = script.smoke1Inst.transform.position.y;
                    c++;
                    mySavePipes[c] = script.smoke1Inst.transform.position.z;
                    c++;
                    mySavePipes[c] = script.smoke1Inst.transform.eulerAngles.x;
                    c++;
                    mySavePipes[c] = script.smoke1Inst.transform.eulerAngles.y;
                    c++;
                    mySavePipes[c] = script.smoke1Inst.transform.eulerAngles.z;
                    c++;
                }
                else if (script.smoke2Inst)
                {
                    // Only smoke 2 survives: smoke 1's slots are zero and smoke 2 keeps its own.
                    for (int z = 0; z < 6; z++) { mySavePipes[c] = 0; c++; }
                    mySavePipes[c] = script.smoke2Inst.transform.position.x;
                    c++;
                    mySavePipes[c] = script.smoke2Inst.transform.position.y;
                    c++;
                    mySavePipes[c] = script.smoke2Inst.transform.position.z;
                    c++;
                    mySavePipes[c] = script.smoke2Inst.transform.eulerAngles.x;
                    c++;
                    mySavePipes[c] = script.smoke2Inst.transform.eulerAngles.y;
                    c++;
                    mySavePipes[c] = script.smoke2Inst.transform.eulerAngles.z;
                    c++;
                    // continue skips the zero block below, which already took place above for
                    // smoke 1, keeping the record at 13 floats.
                    continue;
                }
                else
                {
                    fuck = true;
                }

                // 05-01-2023 v
                    //Set Null Cache
                    mySavePipes[c] = 0;
                    c++;
                    mySavePipes[c] = 0;
                    c++;
                    mySavePipes[c] = 0;
                    c++;
                    mySavePipes[c] = 0;
                    c++;
                    mySavePipes[c] = 0;
                    c++;
                    mySavePipes[c] = 0;
                    c++;
                // 05-01-2023 ^


            }else if (script.numSmokes >= 2) {  //there is 2+ smokes

                // Two smokes left: both poses are written, twelve floats in all.
                if (script.smoke1Inst)
                {

                    mySavePipes[c] = script.smoke1Inst.transform.position.x;
                    c++;
                    mySavePipes[c] = script.smoke1Inst.transform.position.y;
                    c++;
                    mySavePipes[c] = script.smoke1Inst.transform.position.z;
                    c++;
                    mySavePipes[c] = script.smoke1Inst.transform.eulerAngles.x;
                    c++;
                    mySavePipes[c] = script.smoke1Inst.transform.eulerAngles.y;
                    c++;
                    mySavePipes[c] = script.smoke1Inst.transform.eulerAngles.z;
                    c++;
                }
                else
                {
                    fuck = true;
                }

                // 05-01-2023 v
                if (script.smoke2Inst)
                {

                    mySavePipes[c] = script.smoke2Inst.transform.position.x;
                    c++;
                    mySavePipes[c] = script.smoke2Inst.transform.position.y;
                    c++;
                    mySavePipes[c] = script.smoke2Inst.transform.position.z;
                    c++;
                    mySavePipes[c] = script.smoke2Inst.transform.eulerAngles.x;
                    c++;
                    mySavePipes[c] = script.smoke2Inst.transform.eulerAngles.y;
                    c++;
                    mySavePipes[c] = script.smoke2Inst.transform.eulerAngles.z;
                    c++;
                }
                else
                {
                    fuck = true;
                }
                // 05-01-2023 v
            }
        }

        // Files are written only while the flag is clear.
        if (fuck == false)
        {
            if (id == 2)
            {
                ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, "MySave/mivazo_savePI2.txt");
            }
            else if (id == 1)
            {
                ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, "MySave/mivazo_savePI1.txt");
            }

            string val = "";
            if (currentSaveID == 14)
            {
                val = "Mivazo_14";
            }
            if (currentSaveID == 15)
            {
                val = "Mivazo_15";
            }
            if (currentSaveID == 16)
            {
                val = "Mivazo_16";
            }

            // 04-22-2023 v
            if (currentSaveID == 19)
            {
                val = "Mivazo_19";
            }
            // 04-22-2023 ^

            if (val != "")
            {
                if (id == 2)
                {
                    string PathToSave = Path_to_Save + val + "/mivazo_savePI2.txt";
                    ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, PathToSave);
                }
                else if (id == 1)
                {
                    string PathToSave = Path_to_Save + val + "/mivazo_savePI1.txt";
                    ES3.Save<float[]>("BENEATH_Pipes", mySavePipes, PathToSave);
                }
            }

        }
    }

    // 04-30-2023 v
    public void LoadPipes(int id)
    {

        // Reads the pipe file for floor id and hands each matching pipe's two stored poses, zeros
        // included, to SetPosSmoke1/SetRotSmoke1 and SetPosSmoke2/SetRotSmoke2.
        if (Load_Custom_Level == false)
        {

            if (id == 2)
            {
                mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySave/mivazo_savePI2.txt");
            }
            else if (id == 1)
            {
                mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySave/mivazo_savePI1.txt");
            }

        }
        else
        {

            if (id == 2) {
                if (Load_Custom_Slot == 14) {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Mivazo/Mivazo_14/mivazo_savePI2.txt");
                }
                if (Load_Custom_Slot == 15) {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Mivazo/Mivazo_15/mivazo_savePI2.txt");
                }
                if (Load_Custom_Slot == 16) {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Mivazo/Mivazo_16/mivazo_savePI2.txt");
                }
                // 04-22-2023 v
                if (Load_Custom_Slot == 19) {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Mivazo/Mivazo_19/mivazo_savePI2.txt");
                }
                // 04-22-2023 ^
            }

            if (id == 1) {
                if (Load_Custom_Slot == 14) {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Mivazo/Mivazo_14/mivazo_savePI1.txt");
                }
                if (Load_Custom_Slot == 15) {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Mivazo/Mivazo_15/mivazo_savePI1.txt");
                }
                if (Load_Custom_Slot == 16) {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Mivazo/Mivazo_16/mivazo_savePI1.txt");
                }
                // 04-22-2023 v
                if (Load_Custom_Slot == 19) {
                    mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySaves/Mivazo/Mivazo_19/mivazo_savePI1.txt");
                }
                // 04-22-2023 ^
            }
        }

        // 04-30-2023 ^

        PipesH script;

        foreach (PipesH obj in FindObjectsOfType<PipesH>())
        {
            script = obj.GetComponent<PipesH>();
            // Only the first float of each 13-float record is compared with the ID, and the scan
            // stops at the first match. After it the next twelve floats are read in order into
            // smoke 1 and smoke 2; a pipe with no smoke gets zero position and angles.
            for (int i = 0; i < 4990; i++)
            {
                // Record starts fall on multiples of 13; for example the second pipe's ID sits at
                // 13, its smoke 1 at 14-19 and its smoke 2 at 20-25.
                if (i % 13 == 0 && mySavePipes[i] == script.ID)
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

                    // Smoke 1 is applied before the scratch pose is refilled for smoke 2.
                    script.SetPosSmoke1(thePos);
                    script.SetRotSmoke1(theRot);

                    // 05-01-2023 v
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

                    script.SetPosSmoke2(thePos);
                    script.SetRotSmoke2(theRot);
                    // 05-01-2023 ^
                    break;
                }
            }
        }
    }

    // 04-30-2023 v
    public void SaveLights(int id)
    {
        // Turns every light on through the culling controller so the tag search finds them,
        // records [ID, damaged, LightHit] for each one with a DynaLights component, writes the
        // file and turns culling back on.
        DynaLights script;
        int c = 0;

        if (id == 2)
        {
            myCulling_lv2.SendMessage("EnableAll_Lights");
        }
        else if (id == 1)
        {
            myCulling_lv1.SendMessage("EnableAll_Lights");
        }

        // FindGameObjectsWithTag returns active objects only, which is why culling was lifted
        // first.
        GameObject[] items = GameObject.FindGameObjectsWithTag("LightsBlow");

        Debug.Log("Lets save lights");
        foreach (GameObject obj in items)
        {
            script = obj.GetComponent<DynaLights>();
            // Tagged objects without DynaLights are skipped and take no slot in the buffer.
            if (script)
            {
                Debug.Log(script.ID);
                mySaveLights[c] = script.ID;
                c++;
                if (script.Damaged == true)
                {
                    mySaveLights[c] = 1;
                }
                else
                {
                    mySaveLights[c] = 0;
                }
                c++;
                mySaveLights[c] = script.LightHit;
                c++;
            }

        }

        Debug.Log("lights saved");

        // Culling is restored here for floor 1 or 2; any other id leaves it lifted.
        if (id == 2)
        {
            myCulling_lv2.SendMessage("EnableCulling");
            ES3.Save<int[]>("BENEATH_Lights", mySaveLights, "MySave/mivazo_saveL2.txt");
        }
        else if (id == 1)
        {
            myCulling_lv1.SendMessage("EnableCulling");
            ES3.Save<int[]>("BENEATH_Lights", mySaveLights, "MySave/mivazo_saveL1.txt");
        }

        string val = "";
        if (currentSaveID == 14)
        {
            val = "Mivazo_14";
        }
        if (currentSaveID == 15)
        {
            val = "Mivazo_15";
        }
        if (currentSaveID == 16)
        {
            val = "Mivazo_16";
        }

        // 04-22-2023 v
        if (currentSaveID == 19)
        {
            val = "Mivazo_19";
        }
        // 04-22-2023 ^

        if (val != "")
        {
            if (id == 2)
            {
                myCulling_lv2.SendMessage("EnableCulling");
                string PathToSave = Path_to_Save + val + "/mivazo_saveL2.txt";
                ES3.Save<int[]>("BENEATH_Lights", mySaveLights, PathToSave);
            }
            else if (id == 1)
            {
                myCulling_lv1.SendMessage("EnableCulling");
                string PathToSave = Path_to_Save + val + "/mivazo_saveL1.txt";
                ES3.Save<int[]>("BENEATH_Lights", mySaveLights, PathToSave);
            }
        }
        else
        {
            if (id == 2)
            {
                myCulling_lv2.SendMessage("EnableCulling");
            }
            else if (id == 1)
            {
                myCulling_lv1.SendMessage("EnableCulling");
            }
        }



    }

    /// <summary>
    /// Reads the light file, lifts culling so tagged lights are active, applies damage and hit
    /// values by ID, then turns culling back on.
    /// </summary>
    public void LoadLights(int id)
    {
        DynaLights script;

        if (Load_Custom_Level == false)
        {
            if (id == 2)
            {
                mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySave/mivazo_saveL2.txt");
                myCulling_lv2.SendMessage("EnableAll_Lights");
            }
            else if (id == 1) {

                mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySave/mivazo_saveL1.txt");
                myCulling_lv1.SendMessage("EnableAll_Lights");
            }
        } else {

            // For a custom load the folder comes from currentSaveID, unlike the other loaders
            // which test Load_Custom_Slot; the slot loader sets both to idSlot, so they agree.
            string val = "";
            if (currentSaveID == 14)
            {
                val = "Mivazo_14";
            }
            if (currentSaveID == 15)
            {
                val = "Mivazo_15";
            }
            if (currentSaveID == 16)
            {
                val = "Mivazo_16";
            }
            // 04-22-2023 v
            if (currentSaveID == 19)
            {
                val = "Mivazo_19";
            }
            // 04-22-2023 ^



            if (id == 2) {
                string PathToSave = Path_to_Save + val + "/mivazo_saveL2.txt";
                mySaveLights = ES3.Load<int[]>("BENEATH_Lights", PathToSave);
                myCulling_lv2.SendMessage("EnableAll_Lights");
            }
            else if (id == 1) {
                string PathToSave = Path_to_Save + val + "/mivazo_saveL1.txt";
                mySaveLights = ES3.Load<int[]>("BENEATH_Lights", PathToSave);
                myCulling_lv1.SendMessage("EnableAll_Lights");
            }
            
        }

        foreach (GameObject obj in GameObject.FindGameObjectsWithTag("LightsBlow"))
        {
            script = obj.GetComponent<DynaLights>();

            if (script)
            {
                // Only the first int of each [ID, damaged, hit] triple holds an ID.
                for (int i = 0; i < 590; i += 3)
                {
                    if (mySaveLights[i] == script.ID)
                    {
                        i++;

                        // Damage is set both ways, so a light saved undamaged is reset even if the
                        // scene starts it damaged.
                        if (mySaveLights[i] == 1)
                        {
                            script.setDamage(true);
                        }
                        else
                        {
                            script.setDamage(false);
                        }
                        i++;

                        script.setHit(mySaveLights[i]);

                        // i = 1000 ends the search after the first match.
                        i = 1000;
                    }
                }
            }
        }

        // Culling is turned back on only for floors 1 and 2.
        if (id == 2)
        {
            myCulling_lv2.SendMessage("EnableCulling");
        }
        else if (id == 1)
        {
            myCulling_lv1.SendMessage("EnableCulling");
        }

    }
    // 04-30-2023 ^


    // 04-30-2023 v
    public void LoadSafe() {

        // A plain load reads MySave/mivazo_safes.txt and opens the safe when index 0 is true; a
        // custom load goes through LoadSafeN with the slot.
        if (this.mySafe != null) {

            if (Load_Custom_Level == false) {
                if (ES3.FileExists("MySave/mivazo_safes.txt")) {
                    mySafes = ES3.Load<bool[]>("BENEATH_Safe", "MySave/mivazo_safes.txt");
                    if(mySafes[0] == true) {
                        this.mySafe.Open_Safe_From_Save();
                    }
                }
            } else {
                LoadSafeN(Load_Custom_Slot);
            }

        }

    }

    /// <summary>
    /// Writes only while the door is open, so a closed safe leaves any earlier file unchanged;
    /// nothing here sets mySafes[0] back to false.
    /// </summary>
    public void SaveSafe() {

        if (this.mySafe != null) {
            if (this.mySafe.Door_Open == true) {
                mySafes[0] = true;
                ES3.Save<bool[]>("BENEATH_Safe", mySafes, "MySave/mivazo_safes.txt");
            }
        }
    }

    /// <summary>
    /// Skips loading when the door is already open. For slots 14, 15, 16 and 19 it reads that
    /// folder's safe file under Path_to_Save and opens the safe when index 0 is true.
    /// </summary>
    public void LoadSafeN(int val) {

        if (this.mySafe != null) {
            if(this.mySafe.Door_Open == false) {

                if (val == 14) {
                    string PathToLoad = Path_to_Save + "Mivazo_14/mivazo_safes.txt";
                    if (ES3.FileExists(PathToLoad)) {
                        mySafes = ES3.Load<bool[]>("BENEATH_Safe", PathToLoad);
                        if (mySafes[0] == true) {
                            this.mySafe.Open_Safe_From_Save();
                        }
                    }
                }

                if (val == 15) {
                    string PathToLoad = Path_to_Save + "Mivazo_15/mivazo_safes.txt";
                    if (ES3.FileExists(PathToLoad)) {
                        mySafes = ES3.Load<bool[]>("BENEATH_Safe", PathToLoad);
                        if (mySafes[0] == true) {
                            this.mySafe.Open_Safe_From_Save();
                        }
                    }
                }

                if (val == 16) {
                    string PathToLoad = Path_to_Save + "Mivazo_16/mivazo_safes.txt";
                    if (ES3.FileExists(PathToLoad)) {
                        mySafes = ES3.Load<bool[]>("BENEATH_Safe", PathToLoad);
                        if (mySafes[0] == true) {
                            this.mySafe.Open_Safe_From_Save();
                        }
                    }
                }
                if (val == 19) {
                    string PathToLoad = Path_to_Save + "Mivazo_19/mivazo_safes.txt";
                    if (ES3.FileExists(PathToLoad)) {
                        mySafes = ES3.Load<bool[]>("BENEATH_Safe", PathToLoad);
                        if (mySafes[0] == true) {
                            this.mySafe.Open_Safe_From_Save();
                        }
                    }
                }


            }
        }

    }

    /// <summary>
    /// Writes the slot's safe file only while the door is open; slots other than 14, 15, 16 and 19
    /// write nothing.
    /// </summary>
    public void SaveSafeN(int val) {

        if (this.mySafe != null) {
            if (this.mySafe.Door_Open == true) {

                mySafes[0] = true;

                if (val == 14) {
                    string PathToLoad = Path_to_Save + "Mivazo_14/mivazo_safes.txt";
                    ES3.Save<bool[]>("BENEATH_Safe", mySafes, PathToLoad);
                }

                if (val == 15) {
                    string PathToLoad = Path_to_Save + "Mivazo_15/mivazo_safes.txt";
                    ES3.Save<bool[]>("BENEATH_Safe", mySafes, PathToLoad);
                }

                if (val == 16) {
                    string PathToLoad = Path_to_Save + "Mivazo_16/mivazo_safes.txt";
                    ES3.Save<bool[]>("BENEATH_Safe", mySafes, PathToLoad);
                }

                if (val == 19) {
                    string PathToLoad = Path_to_Save + "Mivazo_19/mivazo_safes.txt";
                    ES3.Save<bool[]>("BENEATH_Safe", mySafes, PathToLoad);
                }

            }
        }

    }
    // 04-30-2023 ^

    IEnumerator _HideSaveIcon()
    {
        // Waits one second of scaled time before hiding the icon.
        yield return new WaitForSeconds(1);
        SavingIcon.active = false;
    }

    /// <summary>
    /// Unconditional save: writes the player array to MySave/save.txt, the workbench weapons, the
    /// safe, then every per-floor file for currentFloor. Unlike QuickSaveN it writes no slot
    /// save.txt or slot safe file, though the SaveX routines still mirror scene files into the
    /// folder picked by currentSaveID.
    /// </summary>
    public void QuickSave_AfterLoad()
    {

        SavingIcon.active = true;
        StartCoroutine(_HideSaveIcon());

        Debug.Log("quick saving");

        // These indexes must match LoadData: a value added here needs the same index read there.
        mySave[0] = currentLevel;
        mySave[1] = currentFloor;
        mySave[2] = currentSaveID;

        if (PlayerDetails.SmallSMG == true) { mySave[3] = 1; } else { mySave[3] = 0; }
        if (PlayerDetails.PistolGunP == true) { mySave[4] = 1; } else { mySave[4] = 0; }
        if (PlayerDetails.Glock_Active == true) { mySave[5] = 1; } else { mySave[5] = 0; }
        if (PlayerDetails.Beretta_Active == true) { mySave[6] = 1; } else { mySave[6] = 0; }
        if (PlayerDetails.Magnum_Active == true) { mySave[7] = 1; } else { mySave[7] = 0; }
        if (PlayerDetails.MachineGunP == true) { mySave[8] = 1; } else { mySave[8] = 0; }
        if (PlayerDetails.ShotGunP == true) { mySave[9] = 1; } else { mySave[9] = 0; }
        if (PlayerDetails.DoubleS_Active == true) { mySave[10] = 1; } else { mySave[10] = 0; }
        if (PlayerDetails.SingleS_Active == true) { mySave[11] = 1; } else { mySave[11] = 0; }
        if (PlayerDetails.Scar_Active == true) { mySave[12] = 1; } else { mySave[12] = 0; }
        if (PlayerDetails.HK416_Active == true) { mySave[13] = 1; } else { mySave[13] = 0; }
        if (PlayerDetails.AK15_Active == true) { mySave[14] = 1; } else { mySave[14] = 0; }
        if (PlayerDetails.MP9_Active == true) { mySave[15] = 1; } else { mySave[15] = 0; }
        if (PlayerDetails.MP5_Active == true) { mySave[16] = 1; } else { mySave[16] = 0; }
        if (PlayerDetails.Uzi_Active == true) { mySave[17] = 1; } else { mySave[17] = 0; }

        if (PlayerDetails.First_Time_Glock == true) { mySave[18] = 1; } else { mySave[18] = 0; }
        if (PlayerDetails.First_Time_Beretta == true) { mySave[19] = 1; } else { mySave[19] = 0; }
        if (PlayerDetails.First_Time_Magnum == true) { mySave[20] = 1; } else { mySave[20] = 0; }
        if (PlayerDetails.First_Time_DoubleShotgun == true) { mySave[21] = 1; } else { mySave[21] = 0; }
        if (PlayerDetails.First_Time_Shotgun == true) { mySave[22] = 1; } else { mySave[22] = 0; }
        if (PlayerDetails.First_Time_HK416 == true) { mySave[23] = 1; } else { mySave[23] = 0; }
        if (PlayerDetails.First_Time_AK15 == true) { mySave[24] = 1; } else { mySave[24] = 0; }
        if (PlayerDetails.First_Time_Scar == true) { mySave[25] = 1; } else { mySave[25] = 0; }
        if (PlayerDetails.First_Time_MP9 == true) { mySave[26] = 1; } else { mySave[26] = 0; }
        if (PlayerDetails.First_Time_MP15 == true) { mySave[27] = 1; } else { mySave[27] = 0; }
        if (PlayerDetails.First_Time_Uzi == true) { mySave[28] = 1; } else { mySave[28] = 0; }

        mySave[29] = (PlayerDetails.MachineGun_Total_Ammo_762);
        mySave[30] = (PlayerDetails.MachineGun_Current_Clip_762);

        mySave[31] = (PlayerDetails.MachineGun_Total_Ammo);
        mySave[32] = (PlayerDetails.MachineGun_Current_Clip);
        mySave[33] = (PlayerDetails.Pistol_Total_Ammo);
        mySave[34] = (PlayerDetails.Pistol_Current_Clip);
        mySave[35] = (PlayerDetails.Shotgun_Total_Ammo);
        mySave[36] = (PlayerDetails.Shotgun_Current_Clip);

        mySave[37] = (PlayerDetails.smg9_current_clip);
        mySave[38] = (PlayerDetails.smg9_total_clip);

        mySave[39] = (PlayerDetails.magnum_current_clip);
        mySave[40] = (PlayerDetails.magnum_total_clip);

        mySave[41] = (PlayerDetails.numGrenades);
        // The cast drops the fraction, so 73.6 health is saved as 73.
        mySave[42] = ((int)PlayerDetails.myHealth);
        mySave[43] = (PlayerDetails.ActiveGun);
        mySave[44] = (PlayerDetails.Medic_amt);

        mySave[50] = (PlayerDetails._WeaponParts);
        mySave[51] = (PlayerDetails._PaintParts);

        // 04-10-2023 v
        System.DateTime dt = System.DateTime.Now;

        // Local date and time at 60-64; nothing in this class reads them back.
        mySave[60] = (dt.Day);
        mySave[61] = (dt.Month);
        mySave[62] = (dt.Year);
        mySave[63] = (dt.Hour);
        mySave[64] = (dt.Minute);

        mySave[70] = (PlayerDetails.mySanity);
        // Difficulty is saved at 71, but LoadData does not read it.
        mySave[71] = (PlayerDetails.CHANGED_DIFFICULTY);

        // Achievements v
        mySave[90] = (PlayerDetails._A_killedSoldiers);
        mySave[91] = (PlayerDetails._A_killedZombies);
        mySave[92] = (PlayerDetails._A_killedMonsters);
        mySave[93] = (PlayerDetails._A_audioLogs_read);
        mySave[94] = (PlayerDetails._A_weaponUpgrade);
        mySave[95] = (PlayerDetails._A_weapontPaint);
        mySave[96] = (PlayerDetails._A_Grenades);
        mySave[97] = (PlayerDetails._A_CrowbarKills);
        mySave[98] = (PlayerDetails._A_Safes);
        // Achievements ^

        ES3.Save<int[]>("BENEATH", mySave, "MySave/save.txt");

        // Weapons go to the workbench object, which keeps its own data.
        WorkBench_Save.SendMessage("SaveWeapons");

        SaveSafe(); // 01-11-2023

        //02-19-2023 v

        if (currentFloor == 2) {

            SaveLights(2);
            SaveBarrelExplode(2);
            SaveLockers(2);
            SaveMonitors(2);
            SavePipes(2);
            SaveCE_Break(2);
            SaveGlass(2);
            SaveWood(2);
            SaveWoodenTables(2);
            SavePickups(2);

            //02-10-2023
            SaveAI(currentFloor, currentSaveID);
            SaveGameLogic(2);
            //02-10-2023


        }
        else if (currentFloor == 1) {

            SaveLights(1);
            SaveBarrelExplode(1);
            SaveLockers(1);
            SaveMonitors(1);
            SavePipes(1);
            SaveCE_Break(1);
            SaveGlass(1);
            SaveWood(1);
            SaveWoodenTables(1);
            SavePickups(1);

            //02-10-2023
            SaveAI(currentFloor, currentSaveID);
            //02-10-2023
        }
        //02-19-2023 ^

    }

    /// <summary>
    /// Saves only when advancing: when currentSaveID is higher than the stage stored in
    /// MySave/save.txt, or when that file's level index is 1. For example a stored stage 15 with
    /// currentSaveID 15 skips, while currentSaveID 16 saves. The file is read first, so indexes
    /// this save leaves untouched, such as 45-49, keep their stored values.
    /// </summary>
    public void QuickSaveN() {

        advance = false;
        if (ES3.FileExists("MySave/save.txt"))
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
        }
        else
        {
            // With no file the stored stage counts as 0, so any positive currentSaveID advances.
            mySave[2] = 0;
        }

        // Strictly greater, so saving again at the same stage is skipped.
        if (currentSaveID > mySave[2])
        {
            advance = true;
        }
        // A stored level of 1 allows the save whatever the stage numbers.
        if (mySave[0] == 1)
        {
            advance = true;
        }

        Debug.Log(advance);
        if (advance == true)
        {
            SavingIcon.active = true;
            StartCoroutine(_HideSaveIcon());

            Debug.Log("quick saving");

            // From here the record is built exactly as in QuickSave_AfterLoad.
            mySave[0] = currentLevel;
            mySave[1] = currentFloor;
            mySave[2] = currentSaveID;

            if (PlayerDetails.SmallSMG == true) { mySave[3] = 1; } else { mySave[3] = 0; }
            if (PlayerDetails.PistolGunP == true) { mySave[4] = 1; } else { mySave[4] = 0; }
            if (PlayerDetails.Glock_Active == true) { mySave[5] = 1; } else { mySave[5] = 0; }
            if (PlayerDetails.Beretta_Active == true) { mySave[6] = 1; } else { mySave[6] = 0; }
            if (PlayerDetails.Magnum_Active == true) { mySave[7] = 1; } else { mySave[7] = 0; }
            if (PlayerDetails.MachineGunP == true) { mySave[8] = 1; } else { mySave[8] = 0; }
            if (PlayerDetails.ShotGunP == true) { mySave[9] = 1; } else { mySave[9] = 0; }
            if (PlayerDetails.DoubleS_Active == true) { mySave[10] = 1; } else { mySave[10] = 0; }
            if (PlayerDetails.SingleS_Active == true) { mySave[11] = 1; } else { mySave[11] = 0; }
            if (PlayerDetails.Scar_Active == true) { mySave[12] = 1; } else { mySave[12] = 0; }
            if (PlayerDetails.HK416_Active == true) { mySave[13] = 1; } else { mySave[13] = 0; }
            if (PlayerDetails.AK15_Active == true) { mySave[14] = 1; } else { mySave[14] = 0; }
            if (PlayerDetails.MP9_Active == true) { mySave[15] = 1; } else { mySave[15] = 0; }
            if (PlayerDetails.MP5_Active == true) { mySave[16] = 1; } else { mySave[16] = 0; }
            if (PlayerDetails.Uzi_Active == true) { mySave[17] = 1; } else { mySave[17] = 0; }

            if (PlayerDetails.First_Time_Glock == true) { mySave[18] = 1; } else { mySave[18] = 0; }
            if (PlayerDetails.First_Time_Beretta == true) { mySave[19] = 1; } else { mySave[19] = 0; }
            if (PlayerDetails.First_Time_Magnum == true) { mySave[20] = 1; } else { mySave[20] = 0; }
            if (PlayerDetails.First_Time_DoubleShotgun == true) { mySave[21] = 1; } else { mySave[21] = 0; }
            if (PlayerDetails.First_Time_Shotgun == true) { mySave[22] = 1; } else { mySave[22] = 0; }
            if (PlayerDetails.First_Time_HK416 == true) { mySave[23] = 1; } else { mySave[23] = 0; }
            if (PlayerDetails.First_Time_AK15 == true) { mySave[24] = 1; } else { mySave[24] = 0; }
            if (PlayerDetails.First_Time_Scar == true) { mySave[25] = 1; } else { mySave[25] = 0; }
            if (PlayerDetails.First_Time_MP9 == true) { mySave[26] = 1; } else { mySave[26] = 0; }
            if (PlayerDetails.First_Time_MP15 == true) { mySave[27] = 1; } else { mySave[27] = 0; }
            if (PlayerDetails.First_Time_Uzi == true) { mySave[28] = 1; } else { mySave[28] = 0; }

            mySave[29] = (PlayerDetails.MachineGun_Total_Ammo_762);
            mySave[30] = (PlayerDetails.MachineGun_Current_Clip_762);

            mySave[31] = (PlayerDetails.MachineGun_Total_Ammo);
            mySave[32] = (PlayerDetails.MachineGun_Current_Clip);
            mySave[33] = (PlayerDetails.Pistol_Total_Ammo);
            mySave[34] = (PlayerDetails.Pistol_Current_Clip);
            mySave[35] = (PlayerDetails.Shotgun_Total_Ammo);
            mySave[36] = (PlayerDetails.Shotgun_Current_Clip);

            mySave[37] = (PlayerDetails.smg9_current_clip);
            mySave[38] = (PlayerDetails.smg9_total_clip);

            mySave[39] = (PlayerDetails.magnum_current_clip);
            mySave[40] = (PlayerDetails.magnum_total_clip);

            mySave[41] = (PlayerDetails.numGrenades);
            mySave[42] = ((int)PlayerDetails.myHealth);
            mySave[43] = (PlayerDetails.ActiveGun);
            mySave[44] = (PlayerDetails.Medic_amt);

            mySave[50] = (PlayerDetails._WeaponParts);
            mySave[51] = (PlayerDetails._PaintParts);

            // 04-10-2023 v
            System.DateTime dt = System.DateTime.Now;

            mySave[60] = (dt.Day);
            mySave[61] = (dt.Month);
            mySave[62] = (dt.Year);
            mySave[63] = (dt.Hour);
            mySave[64] = (dt.Minute);

            mySave[70] = (PlayerDetails.mySanity);
            mySave[71] = (PlayerDetails.CHANGED_DIFFICULTY);

            // Achievements v
            mySave[90] = (PlayerDetails._A_killedSoldiers);
            mySave[91] = (PlayerDetails._A_killedZombies);
            mySave[92] = (PlayerDetails._A_killedMonsters);
            mySave[93] = (PlayerDetails._A_audioLogs_read);
            mySave[94] = (PlayerDetails._A_weaponUpgrade);
            mySave[95] = (PlayerDetails._A_weapontPaint);
            mySave[96] = (PlayerDetails._A_Grenades);
            mySave[97] = (PlayerDetails._A_CrowbarKills);
            mySave[98] = (PlayerDetails._A_Safes);
            // Achievements ^

            ES3.Save<int[]>("BENEATH", mySave, "MySave/save.txt");

            WorkBench_Save.SendMessage("SaveWeapons");

            SaveSafe(); // 01-11-2023

            // 02-12-2023
            if (currentSaveID == 14)
            {
                // Slots 14, 15, 16 and 19 also get save.txt and savewbench.txt, both holding this
                // same player array, plus the slot's weapons and safe.
                string PathToSave = Path_to_Save + "Mivazo_14/save.txt";
                ES3.Save<int[]>("BENEATH", mySave, PathToSave);

                string PathToSave2 = Path_to_Save + "Mivazo_14/savewbench.txt";
                ES3.Save<int[]>("BENEATH", mySave, PathToSave2);

                // The slot number goes with the message so the workbench can write its slot copy.
                WorkBench_Save.SendMessage("SaveWeapons_Mivazo", currentSaveID);

                // 01-11-2023
                SaveSafeN(currentSaveID);
                // 01-11-2023
            }
            else if (currentSaveID == 15)
            {
                string PathToSave = Path_to_Save + "Mivazo_15/save.txt";
                ES3.Save<int[]>("BENEATH", mySave, PathToSave);

                string PathToSave2 = Path_to_Save + "Mivazo_15/savewbench.txt";
                ES3.Save<int[]>("BENEATH", mySave, PathToSave2);

                WorkBench_Save.SendMessage("SaveWeapons_Mivazo", currentSaveID);

                // 01-11-2023
                SaveSafeN(currentSaveID);
                // 01-11-2023

            }
            else if (currentSaveID == 16)
            {
                string PathToSave = Path_to_Save + "Mivazo_16/save.txt";
                ES3.Save<int[]>("BENEATH", mySave, PathToSave);

                string PathToSave2 = Path_to_Save + "Mivazo_16/savewbench.txt";
                ES3.Save<int[]>("BENEATH", mySave, PathToSave2);

                WorkBench_Save.SendMessage("SaveWeapons_Mivazo", currentSaveID);

                // 01-11-2023
                SaveSafeN(currentSaveID);
                // 01-11-2023
            }

            else if (currentSaveID == 19)
            {
                string PathToSave = Path_to_Save + "Mivazo_19/save.txt";
                ES3.Save<int[]>("BENEATH", mySave, PathToSave);

                string PathToSave2 = Path_to_Save + "Mivazo_19/savewbench.txt";
                ES3.Save<int[]>("BENEATH", mySave, PathToSave2);

                WorkBench_Save.SendMessage("SaveWeapons_Mivazo", currentSaveID);

                // 01-11-2023
                SaveSafeN(currentSaveID);
                // 01-11-2023
            }


            // 02-12-2023

            //02-19-2023 v

            if (currentFloor == 2)
            {

                SaveLights(2);
                SaveBarrelExplode(2);
                SaveLockers(2);
                SaveMonitors(2);
                SavePipes(2);
                SaveCE_Break(2);
                SaveGlass(2);
                SaveWood(2);
                SaveWoodenTables(2);
                SavePickups(2);

                //02-10-2023
                SaveAI(currentFloor, currentSaveID);
                SaveGameLogic(2);
                //02-10-2023


            }
            else if (currentFloor == 1)
            {

                SaveLights(1);
                SaveBarrelExplode(1);
                SaveLockers(1);
                SaveMonitors(1);
                SavePipes(1);
                SaveCE_Break(1);
                SaveGlass(1);
                SaveWood(1);
                SaveWoodenTables(1);
                SavePickups(1);

                //02-10-2023
                SaveAI(currentFloor, currentSaveID);
                //02-10-2023
            }
            //02-19-2023 ^
        }


    }

    /// <summary>
    /// Saves unconditionally and forces mySave[0] to 3. currentSaveID -2 writes to
    /// MySaves/Ivanov/Ivanov_0 instead of a Mivazo slot, without a slot safe file; 14, 15, 16 and
    /// 19 behave as in QuickSaveN.
    /// </summary>
    public void QuickSaveN_Hack()
    {

        advance = true;
        if (ES3.FileExists("MySave/save.txt"))
        {
            mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
        }
        else
        {
            mySave[2] = 0;
        }

        // advance was set true just above, so this block always runs.
        if (advance == true)
        {
            SavingIcon.active = true;
            StartCoroutine(_HideSaveIcon());

            Debug.Log("quick saving");

            mySave[0] = 3; //Ivanov + Tutorial Room
            mySave[1] = currentFloor;
            mySave[2] = currentSaveID;

            if (PlayerDetails.SmallSMG == true) { mySave[3] = 1; } else { mySave[3] = 0; }
            if (PlayerDetails.PistolGunP == true) { mySave[4] = 1; } else { mySave[4] = 0; }
            if (PlayerDetails.Glock_Active == true) { mySave[5] = 1; } else { mySave[5] = 0; }
            if (PlayerDetails.Beretta_Active == true) { mySave[6] = 1; } else { mySave[6] = 0; }
            if (PlayerDetails.Magnum_Active == true) { mySave[7] = 1; } else { mySave[7] = 0; }
            if (PlayerDetails.MachineGunP == true) { mySave[8] = 1; } else { mySave[8] = 0; }
            if (PlayerDetails.ShotGunP == true) { mySave[9] = 1; } else { mySave[9] = 0; }
            if (PlayerDetails.DoubleS_Active == true) { mySave[10] = 1; } else { mySave[10] = 0; }
            if (PlayerDetails.SingleS_Active == true) { mySave[11] = 1; } else { mySave[11] = 0; }
            if (PlayerDetails.Scar_Active == true) { mySave[12] = 1; } else { mySave[12] = 0; }
            if (PlayerDetails.HK416_Active == true) { mySave[13] = 1; } else { mySave[13] = 0; }
            if (PlayerDetails.AK15_Active == true) { mySave[14] = 1; } else { mySave[14] = 0; }
            if (PlayerDetails.MP9_Active == true) { mySave[15] = 1; } else { mySave[15] = 0; }
            if (PlayerDetails.MP5_Active == true) { mySave[16] = 1; } else { mySave[16] = 0; }
            if (PlayerDetails.Uzi_Active == true) { mySave[17] = 1; } else { mySave[17] = 0; }

            if (PlayerDetails.First_Time_Glock == true) { mySave[18] = 1; } else { mySave[18] = 0; }
            if (PlayerDetails.First_Time_Beretta == true) { mySave[19] = 1; } else { mySave[19] = 0; }
            if (PlayerDetails.First_Time_Magnum == true) { mySave[20] = 1; } else { mySave[20] = 0; }
            if (PlayerDetails.First_Time_DoubleShotgun == true) { mySave[21] = 1; } else { mySave[21] = 0; }
            if (PlayerDetails.First_Time_Shotgun == true) { mySave[22] = 1; } else { mySave[22] = 0; }
            if (PlayerDetails.First_Time_HK416 == true) { mySave[23] = 1; } else { mySave[23] = 0; }
            if (PlayerDetails.First_Time_AK15 == true) { mySave[24] = 1; } else { mySave[24] = 0; }
            if (PlayerDetails.First_Time_Scar == true) { mySave[25] = 1; } else { mySave[25] = 0; }
            if (PlayerDetails.First_Time_MP9 == true) { mySave[26] = 1; } else { mySave[26] = 0; }
            if (PlayerDetails.First_Time_MP15 == true) { mySave[27] = 1; } else { mySave[27] = 0; }
            if (PlayerDetails.First_Time_Uzi == true) { mySave[28] = 1; } else { mySave[28] = 0; }

            mySave[29] = (PlayerDetails.MachineGun_Total_Ammo_762);
            mySave[30] = (PlayerDetails.MachineGun_Current_Clip_762);

            mySave[31] = (PlayerDetails.MachineGun_Total_Ammo);
            mySave[32] = (PlayerDetails.MachineGun_Current_Clip);
            mySave[33] = (PlayerDetails.Pistol_Total_Ammo);
            mySave[34] = (PlayerDetails.Pistol_Current_Clip);
            mySave[35] = (PlayerDetails.Shotgun_Total_Ammo);
            mySave[36] = (PlayerDetails.Shotgun_Current_Clip);

            mySave[37] = (PlayerDetails.smg9_current_clip);
            mySave[38] = (PlayerDetails.smg9_total_clip);

            mySave[39] = (PlayerDetails.magnum_current_clip);
            mySave[40] = (PlayerDetails.magnum_total_clip);

            mySave[41] = (PlayerDetails.numGrenades);
            mySave[42] = ((int)PlayerDetails.myHealth);
            mySave[43] = (PlayerDetails.ActiveGun);
            mySave[44] = (PlayerDetails.Medic_amt);

            mySave[50] = (PlayerDetails._WeaponParts);
            mySave[51] = (PlayerDetails._PaintParts);

            // 04-10-2023 v
            System.DateTime dt = System.DateTime.Now;

            mySave[60] = (dt.Day);
            mySave[61] = (dt.Month);
            mySave[62] = (dt.Year);
            mySave[63] = (dt.Hour);
            mySave[64] = (dt.Minute);

            mySave[70] = (PlayerDetails.mySanity);
            mySave[71] = (PlayerDetails.CHANGED_DIFFICULTY);

            // Achievements v
            mySave[90] = (PlayerDetails._A_killedSoldiers);
            mySave[91] = (PlayerDetails._A_killedZombies);
            mySave[92] = (PlayerDetails._A_killedMonsters);
            mySave[93] = (PlayerDetails._A_audioLogs_read);
            mySave[94] = (PlayerDetails._A_weaponUpgrade);
            mySave[95] = (PlayerDetails._A_weapontPaint);
            mySave[96] = (PlayerDetails._A_Grenades);
            mySave[97] = (PlayerDetails._A_CrowbarKills);
            mySave[98] = (PlayerDetails._A_Safes);
            // Achievements ^

            ES3.Save<int[]>("BENEATH", mySave, "MySave/save.txt");

            WorkBench_Save.SendMessage("SaveWeapons");

            SaveSafe(); // 01-11-2023

            // 02-12-2023

            if (currentSaveID == -2)
            {
                // A separate root, not Path_to_Save, used only for stage -2.
                string RootPath = "MySaves/Ivanov/";
                string PathToSave = RootPath + "Ivanov_0/save.txt";
                ES3.Save<int[]>("BENEATH", mySave, PathToSave);

                string PathToSave2 = RootPath + "Ivanov_0/savewbench.txt";
                ES3.Save<int[]>("BENEATH", mySave, PathToSave2);

                WorkBench_Save.SendMessage("SaveWeapons_Mivazo", currentSaveID);
            }
            else if (currentSaveID == 14)
            {
                string PathToSave = Path_to_Save + "Mivazo_14/save.txt";
                ES3.Save<int[]>("BENEATH", mySave, PathToSave);

                string PathToSave2 = Path_to_Save + "Mivazo_14/savewbench.txt";
                ES3.Save<int[]>("BENEATH", mySave, PathToSave2);

                WorkBench_Save.SendMessage("SaveWeapons_Mivazo", currentSaveID);

                // 01-11-2023
                SaveSafeN(currentSaveID);
                // 01-11-2023
            }
            else if (currentSaveID == 15)
            {
                string PathToSave = Path_to_Save + "Mivazo_15/save.txt";
                ES3.Save<int[]>("BENEATH", mySave, PathToSave);

                string PathToSave2 = Path_to_Save + "Mivazo_15/savewbench.txt";
                ES3.Save<int[]>("BENEATH", mySave, PathToSave2);

                WorkBench_Save.SendMessage("SaveWeapons_Mivazo", currentSaveID);

                // 01-11-2023
                SaveSafeN(currentSaveID);
                // 01-11-2023
            }
            else if (currentSaveID == 16)
            {
                string PathToSave = Path_to_Save + "Mivazo_16/save.txt";
                ES3.Save<int[]>("BENEATH", mySave, PathToSave);

                string PathToSave2 = Path_to_Save + "Mivazo_16/savewbench.txt";
                ES3.Save<int[]>("BENEATH", mySave, PathToSave2);

                WorkBench_Save.SendMessage("SaveWeapons_Mivazo", currentSaveID);

                // 01-11-2023
                SaveSafeN(currentSaveID);
                // 01-11-2023
            }

            else if (currentSaveID == 19)
            {
                string PathToSave = Path_to_Save + "Mivazo_19/save.txt";
                ES3.Save<int[]>("BENEATH", mySave, PathToSave);

                string PathToSave2 = Path_to_Save + "Mivazo_19/savewbench.txt";
                ES3.Save<int[]>("BENEATH", mySave, PathToSave2);

                WorkBench_Save.SendMessage("SaveWeapons_Mivazo", currentSaveID);

                // 01-11-2023
                SaveSafeN(currentSaveID);
                // 01-11-2023
            }
            // 02-12-2023

            //02-19-2023 v

            if (currentFloor == 2)
            {

                SaveLights(2);
                SaveBarrelExplode(2);
                SaveLockers(2);
                SaveMonitors(2);
                SavePipes(2);
                SaveCE_Break(2);
                SaveGlass(2);
                SaveWood(2);
                SaveWoodenTables(2);
                SavePickups(2);

                //02-10-2023
                SaveGameLogic(2);
                // Floor 2 saves logic before AI here, the reverse of the other quick saves; the
                // two write separate files, so the order does not change what is stored.
                SaveAI(currentFloor, currentSaveID);
                //02-10-2023

            }
            else if (currentFloor == 1)
            {

                SaveLights(1);
                SaveBarrelExplode(1);
                SaveLockers(1);
                SaveMonitors(1);
                SavePipes(1);
                SaveCE_Break(1);
                SaveGlass(1);
                SaveWood(1);
                SaveWoodenTables(1);
                SavePickups(1);

                //02-10-2023
                SaveAI(currentFloor, currentSaveID);
                //02-10-2023
            }
            //02-19-2023 ^
        }


    }
}
