/*
 * Restores a saved game onto the live player in the main scene. The int array mySave holds one
 * value per slot. LoadData copies those slots into the player_manager held in PlayerDetails: slots
 * holding 1 become true flags, and count slots are copied as stored. LoadInventory then reads the
 * restored ActiveGun and ownership flags, and turns on one weapon model with its HUD icon, ammo
 * text and idle animation. LoadInventory reads values that LoadData writes, so it must run after
 * LoadData to show the saved weapon. QuickLoad reloads the whole scene, and _LoadGameLogic waits
 * 0.6 seconds before calling LoadGameLogic.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Xml.Serialization;
using UnityEngine.SceneManagement;
using CodeStage.AntiCheat.Storage;

public partial class QuickSave_Velledex : MonoBehaviour
{
    /// <summary>
    /// A second player_manager reference; LoadData and LoadInventory write only to PlayerDetails,
    /// not to this one.
    /// </summary>
    public player_manager myPlayerManager;

    public GameObject SavingIcon;

    public GameObject theBlack;

    public GameObject myCulling_lv3;
    public GameObject myCulling_lv3_TRIGGERS;
    public GameObject myLevel3PickupFolder;

    public GameObject myCulling_lv4;
    public GameObject myCulling_lv4_TRIGGERS;
    public GameObject myLevel4PickupFolder;

    public GameObject myCulling_lv5;
    public GameObject myCulling_lv5_TRIGGERS;
    public GameObject myLevel5PickupFolder;

    //This Parameter Enables or disables Sanity Stuff
    [SerializeField] public GameObject onSanity;

    public GameObject myPlayer;
    public GameObject fpsPlayer;
    public GameObject myUI;
    /// <summary>
    /// Written only through SetSaveID; the setters below store their argument as given, with no
    /// range check.
    /// </summary>
    public int currentSaveID;
    /// <summary>
    /// Written only through SetSaveFloor.
    /// </summary>
    public int currentFloor;
    /// <summary>
    /// Written only through SetSaveLevel.
    /// </summary>
    public int currentLevel;

    public GameObject goDownSubTrigger;

    public GameObject CementAmbient;
    public GameObject CaveAmbient;
    //Deep long whooping sounds cave emission
    public GameObject RandomCreeks;

    public GameObject bigDoor1;
    public GameObject bigDoor2;

    public FMODUnity.StudioEventEmitter Fmod_Talk1;

    public GameObject AI0;
    public GameObject AI0_squad;

    //---EventPlay; 6_13----
    public GameObject PlayFmod_6_13;

    public GameObject Portal33_Lights;
    public GameObject ventOnCollision;

    public GameObject AI1;
    public GameObject AI1_squad;
    public GameObject AI2;
    public GameObject AI2_squad;

    public GameObject bigDoor3;
    public GameObject fakeBigDoor3;
    public GameObject brotherBigDoor3;
    public GameObject CloseDoorT;

    public GameObject INSPECT_ME1;
    public GameObject ID_CARD_1;
    public GameObject BATTERY_1;
    public GameObject BATTERY_2;

    public GameObject BATTERY_3;


    public EnergyStatus Battery_1R;
    public GameObject Battery_1R_eventPlace;
    public GameObject Battery_1R_PlaceAnim;
    public GameObject Battery_1R_Remove;
    public GameObject Battery_1R_Takeout;
    public GameObject Battery_1R_red;
    public GameObject Battery_1R_green;

    public EnergyStatus Battery_2R;
    public GameObject Battery_2R_eventPlace;
    public GameObject Battery_2R_PlaceAnim;
    public GameObject Battery_2R_Remove;
    public GameObject Battery_2R_Takeout;
    public GameObject Battery_2R_red;
    public GameObject Battery_2R_green;

    public GameObject onTalk0;

    public GameObject CodeDoor1;

    public GameObject metalTrain;
    public GameObject ZombieGroup1;
    public GameObject ZombieGroup1_Dead;

    public GameObject trigger1_trainOffline;
    public GameObject trigger2_trainOffline;


    public GameObject myTrain;
    public Animator myTrainAnimator;
    public Animator myTrainDoor;
    public Animator DoorTrain;
    public GameObject _TrainDoor;

    public GameObject Enable_Skarg2;
    public GameObject Enable_Skarg3;
    public GameObject Enable_Skarg4_5;
    public GameObject Enable_Skarg6;
    public GameObject Enable_Skarg7;

    public GameObject TerrainE1;
    public GameObject AI4;
    public GameObject AI4_squad;
    public GameObject AI4_Soldier1;
    public GameObject sxp1;
    public GameObject AI4_Soldier2;
    public GameObject sxp2;
    public GameObject _BigDoor4;
    public GameObject _BigDoor5;
    public GameObject ZombieGroup2;
    public GameObject DoorLab3;
    public GameObject Portal1_Content;
    public GameObject Portal1_ContentUp;
    public GameObject Portal1_ContentDn;
    public GameObject Lab_light1;
    public GameObject Lab_light2;
    public GameObject Lab_light3;

    public GameObject Lab_Door_to_Open1;

    public GameObject Lab_Door_to_Open2;

    public GameObject Lab_Door_to_Open3;

    public GameObject Lab_Door_to_Open4;


    public GameObject ZombieLab_Energy;

    public GameObject ZombieLab_EventRemove;

    public GameObject ZombieLab_TakeOut2;

    public GameObject ZombieLab_LightRed;

    public GameObject ZombieLab_LightGreen;

    public GameObject ZombieLab_PlaceAnim;
    public GameObject ZombieLab_OnEventPlace;


    public GameObject Portal19Lights;

    public GameObject Bat_EventPlace;

    public GameObject Bat_PlaceAnim;

    public GameObject Bat_onRemove;

    public GameObject Bat_TakeOut2;

    public GameObject Bat_Red;

    public GameObject Bat_Green;

    public GameObject ElectricShock;

    public GameObject Take_a_peek;
    public GameObject ShowWorker_Run;

    public GameObject OnTriggerShowRun;

    public GameObject TrainButton;

    public GameObject OnTrigger_ChangeObjective;

    public GameObject OnTrigger_ChangeObjective2;

    public GameObject Computer_Level3;

    //This One Is to Disable the Controller based on the current save
    public GameObject ClimbLadders_Event;

    //Waypoint Floor 1
    public GameObject _Dialog1;
    //This parameter is to set up the waypoint after the first exit to lvl 3
    public GameObject setWaypoint1_1;
    public GameObject goDown_Button;

    //Level 4 Begin
    public GameObject AI0_level4;
    public GameObject AI0squad_level4;

    public GameObject AI1_level4;
    public GameObject AI1squad_level4;

    public GameObject KeyCode_L4;
    public GameObject Lever_L4;
    public GameObject Nicole_1;
    public GameObject Nicole_2;
    public GameObject PA_All_Units;

    public GameObject AI4_level4;
    public GameObject AI4squad_level4;
    public GameObject AI5_level4;
    public GameObject AI5squad_level4;


    public GameObject Door9_Off;

    public GameObject Door9_to_Heightmap;

    public GameObject Switch_to_Heightmap;

    public GameObject Amber1_Radio;

    public GameObject ComputerConsole;

    public GameObject Portal24_Lights;

    public GameObject ComputerConsoleUI1;
    public GameObject ComputerConsoleUI2;
    public GameObject ZombieGroup3;

    public GameObject vent_Velledex;
    public GameObject vent_Velledex1;
    public Animation vent_Velledex1A;

    public GameObject PIPE1_;

    public GameObject PIPE2_;

    public GameObject theWater;

    public GameObject Portal19_Lights;
    public GameObject Vent19_onCollision;

    public GameObject ButtonElevatorUp;

    public GameObject HideTyping_guy1;

    public GameObject HideTyping_guy2;

    public GameObject Worker_Typing;

    public GameObject Worker_Sit_Dead;

    public GameObject Worker_Run_Tunnels;
    public GameObject FallingGuy_17;
    public GameObject porta6;
    public GameObject Portal5;

    public GameObject Amber2_Radio;

    public GameObject Earthquake_Comment;
    public GameObject _Quake1;
    public GameObject _Quake2;

    public GameObject AIL5;
    public GameObject _onShock1;
    public GameObject _onShock2;

    public GameObject JumpWorkerTrigger;

    public GameObject DeadWorkerTrigger;

    public GameObject OnTrigger_ChangeObjective3;

    public GameObject PinHeadScare;
    public GameObject _Dialog2;
    public GameObject _Drugs;
    public GameObject _Glock;
    public GameObject _Beretta;
    public GameObject _Shotgun;
    public GameObject _DoubleShotgun;
    public GameObject _Scar;
    public GameObject _HK416;
    public GameObject _AK15;
    public GameObject _PistolAmmo_Box;

    public GameObject _ShotgunAmmoBox;

    public GameObject _SMG_10mm_Ammo;

    public GameObject _AK_Ammo;

    public GameObject _Grenades;
    public GameObject _MP5;
    public GameObject _MP9;
    public GameObject _UZI;
    public GameObject _Weapon_Parts1;
    public GameObject _Weapon_Parts2;
    public GameObject _Weapon_Parts3;
    public GameObject _PaintParts;
    public GameObject _Bateria;

    public FMODUnity.StudioEventEmitter HorrorTrain_Stinger;

    /// <summary>
    /// Target of every write in LoadData and LoadInventory; it must be assigned before either runs,
    /// or the first member access throws a NullReferenceException.
    /// </summary>
    public player_manager PlayerDetails;

    //Autosave 1
    public GameObject Autosave1;


    public GameObject Autosave2;


    public GameObject Autosave3;


    public GameObject Autosave4;


    public GameObject Autosave5;


    public GameObject Autosave6;

    public GameObject checkforAutosave5;

    public GameObject Autosave25;

    public GameObject _Stinger1;
    public GameObject _Stinger2;
    public GameObject _Stinger3;
    public GameObject _Stinger4;

    public GameObject SHOW_POLVO_COMBAT;

    public FMODUnity.StudioEventEmitter _Drone1;
    public FMODUnity.StudioEventEmitter _Drone2;

    public GameObject PA1;

    public GameObject PA2;

    public GameObject PA3;
    public GameObject AI0_Enable;


    public GameObject AI1_Enable;

    //Save shrines
    public GameObject OnTriggerTalk1;
    public GameObject ObjectiveController;
    public KeyCode_ mySafe;
    public GameObject WorkBench_Save;




    bool Load_Custom_Level;
    bool preloaded_5done;

    public bool fromZero;

    private SquadManager tempSquad;
    private ZombieManager tempZombie;
    private ItemsPick myItemPick;

    private Vector3 thePos;
    private Vector3 theRot;

    public bool advance;
    /// <summary>
    /// Fixed at 100 slots, so valid indices are 0 to 99. LoadData reads indices 3 to 44, 50, 51,
    /// 70, 71 and 90 to 98; any other index is not touched by the methods here.
    /// </summary>
    public int[] mySave = new int[100];


    public void SetSaveID(int id)
    {
        // Stores the id only; nothing is saved or loaded by this call.
        currentSaveID = id;
    }

    public void SetSaveFloor(int id)
    {
        // Stores the floor number only, as given.
        currentFloor = id;
    }

    public void SetSaveLevel(int id)

    {

        // Stores the level number only, as given.
        currentLevel = id;

    }

    /// <summary>
    /// Reloads the main level by name, which throws away the live scene state. The scene
    /// "Velledex_V3" must be in the build settings, or the load fails.
    /// </summary>
    public void QuickLoad()

    {

        // A single-mode load destroys every object of the current scene, this component included,
        // unless it is marked to survive loads. Any state not written elsewhere first is lost.
        SceneManager.LoadScene("Velledex_V3");
    }
   

    /// <summary>
    /// Copies the save slots onto PlayerDetails in a fixed slot-to-field layout, so saving code
    /// must write the same indices. Slots 3 to 28 are flags and slots 29 onward are counts. It does
    /// not equip anything itself; LoadInventory does that afterwards from the fields set here.
    /// </summary>
    void LoadData()
    {
        // Every flag slot follows this pattern: exactly 1 gives true, and any other value,
        // including 0, 2 or a negative number, gives false. For example, mySave[3] = 2 leaves
        // SmallSMG false.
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

        // Slots 18 to 28 restore the First_Time_ flags in the same 1-means-true way, one slot per
        // flag.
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
        // From here on, values are copied as stored, with no clamping. For example, mySave[33] =
        // 45 and mySave[34] = 12 restore 45 total and 12 in the clip for the pistol counts, even
        // if the clip size would not allow 12.
        PlayerDetails.MachineGun_Total_Ammo_762 = mySave[29];
        PlayerDetails.MachineGun_Current_Clip_762 = mySave[30];
        PlayerDetails.MachineGun_Total_Ammo = mySave[31];
        PlayerDetails.MachineGun_Current_Clip = mySave[32];
        PlayerDetails.Pistol_Total_Ammo = mySave[33];
        PlayerDetails.Pistol_Current_Clip = mySave[34];
        PlayerDetails.Shotgun_Total_Ammo = mySave[35];
        PlayerDetails.Shotgun_Current_Clip = mySave[36];
        // The smg9 counts are the single ammo pool that LoadInventory shows for all three small
        // SMG branches.
        PlayerDetails.smg9_current_clip = mySave[37];
        PlayerDetails.smg9_total_clip = mySave[38];
        PlayerDetails.magnum_current_clip = mySave[39];
        PlayerDetails.magnum_total_clip = mySave[40];
        PlayerDetails.numGrenades = mySave[41];
        // Health is restored here, before the AdjustHealth_Shader message further down, so that
        // message sees the loaded value.
        PlayerDetails.myHealth = mySave[42];
        // LoadInventory switches on this code: 1 selects the shotgun branch, 0 the pistol branch,
        // 2 the rifle branch and 4 the small SMG branch. Any other value equips nothing there.
        PlayerDetails.ActiveGun = mySave[43];
        Debug.Log("ACTIVE GUN:" + mySave[43]);
        PlayerDetails.Medic_amt = mySave[44];
        // Slots 45 to 49 are skipped; the next slots read are 50 and 51.
        PlayerDetails._WeaponParts = mySave[50];
        PlayerDetails._PaintParts = mySave[51];

        // Sanity comes from slot 70, after the gap from 52 to 69.
        PlayerDetails.mySanity = mySave[70];
        // Only ActiveGun -2 turns the Knife object on here. Any other value leaves the Knife's
        // active state as it already was.
        if (PlayerDetails.ActiveGun == -2)
        {
            PlayerDetails.Knife.active = true;
        }
        // Slots 90 to 98 hold running totals, such as kill and pickup counts, copied one slot per
        // field.
        PlayerDetails._A_killedSoldiers = mySave[90];
        PlayerDetails._A_killedZombies = mySave[91];
        PlayerDetails._A_killedMonsters = mySave[92];
        PlayerDetails._A_audioLogs_read = mySave[93];
        PlayerDetails._A_weaponUpgrade = mySave[94];
        PlayerDetails._A_weapontPaint = mySave[95];
        PlayerDetails._A_Grenades = mySave[96];
        PlayerDetails._A_CrowbarKills = mySave[97];
        PlayerDetails._A_Safes = mySave[98];

        // Slot 71 is read after the 90s, but the order is harmless because every slot is
        // independent.
        PlayerDetails.CHANGED_DIFFICULTY = mySave[71];


        //Adjust Health Shader

        myPlayer.SendMessage("AdjustHealth_Shader");


        //For Loaded Backups
        PlayerDetails.CrowbarP = true;
        // Set on every load whatever the slots hold, so the player always owns these two items
        // after LoadData.
        PlayerDetails.hasKnife = true;

    }

    /// <summary>
    /// Equips the weapon named by PlayerDetails.ActiveGun. Within a family, the first owned flag
    /// wins: DoubleS before SingleS for 1, Glock then Beretta then Magnum for 0, Scar then HK416
    /// then AK15 for 2 (only if MachineGunP is set), and Uzi then MP5 then MP9 for 4 (only if
    /// SmallSMG is set). If no flag in the family is true, nothing is turned on. For example,
    /// ActiveGun 0 with Glock false and Beretta true shows the Beretta with the pistol counts.
    /// </summary>
    void LoadInventory()
    {

        if (PlayerDetails.ActiveGun == 1)
        {
            //Double Barrel Gun

            if (PlayerDetails.DoubleS_Active)
            {

                string ammo_in_clip_str1 = "";

                // Each family writes its own timer field with its own starting value: -1.4 for
                // shotguns, -1 for pistols and small SMGs, and -1.8 for rifles.
                PlayerDetails.ShotGunTimer = -1.4f;
                // Rewrites the value ActiveGun already has in this branch, as every branch below
                // does.
                PlayerDetails.ActiveGun = 1;
                // Makes sure the clip counter object is on before its text is updated.
                if (PlayerDetails.myAmmo.active == false)
                {
                    PlayerDetails.myAmmo.active = true;
                }



                PlayerDetails.pickingWtime = 0f;

                // The same string is reused for two texts: first the clip count goes to myAmmo,
                // then the total goes to myTotalAmmo.
                ammo_in_clip_str1 = PlayerDetails.Shotgun_Current_Clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", ammo_in_clip_str1);

                ammo_in_clip_str1 = PlayerDetails.Shotgun_Total_Ammo.ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", ammo_in_clip_str1);

                // The double-barrel model and its icon are turned on together, so the HUD matches
                // the model in the player's hands.
                PlayerDetails._DoubleBarrelShotgun.active = true;
                PlayerDetails.double_shotgun_icon.active = true;

                PlayerDetails._DoubleBarrelShotgun_Animation.Play("Shot_Idle");


            }




            else
            {
                //Single Barrel Gun


                if (PlayerDetails.SingleS_Active)
                {

                    string ammo_in_clip_str1 = "";

                    PlayerDetails.ShotGunTimer = -1.4f;
                    PlayerDetails.ActiveGun = 1;
                    if (PlayerDetails.myAmmo.active == false)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }



                    PlayerDetails.pickingWtime = 0f;

                    ammo_in_clip_str1 = PlayerDetails.Shotgun_Current_Clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", ammo_in_clip_str1);

                    ammo_in_clip_str1 = PlayerDetails.Shotgun_Total_Ammo.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", ammo_in_clip_str1);

                    // The single-barrel shotgun shares Shotgun_Current_Clip and Shotgun_Total_Ammo
                    // with the double-barrel branch above.
                    PlayerDetails._Shotgun.active = true;
                    PlayerDetails.shotgun_icon.active = true;
                    // These three SendMessage calls use the default RequireReceiver option, so
                    // each one logs an error if no component on _Shotgun has a method of that
                    // name.
                    PlayerDetails._Shotgun.SendMessage("EquipFlash");
                    PlayerDetails._Shotgun.SendMessage("Equip_Addon1");
                    PlayerDetails._Shotgun.SendMessage("Equip_Addon2");
                    PlayerDetails.Shotgun_Shoot.Play("ShotEmpty");


                }

            }


        }
        else
        {


            // All three pistol branches set ActiveGun 0 and the pistol timer in the same way; the
            // Magnum differs by using its own magnum_ counts.
            if (PlayerDetails.ActiveGun == 0)
            {

                if (PlayerDetails.Glock_Active)
                {
                    string ammo_in_clip_str1 = "";

                    PlayerDetails.PistolGunTimer = -1f;
                    PlayerDetails.ActiveGun = 0;
                    if (PlayerDetails.myAmmo.active == false)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }



                    PlayerDetails.pickingWtime = 0f;

                    ammo_in_clip_str1 = PlayerDetails.Pistol_Current_Clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", ammo_in_clip_str1);

                    ammo_in_clip_str1 = PlayerDetails.Pistol_Total_Ammo.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", ammo_in_clip_str1);

                    PlayerDetails._Pistol.active = true;

                    PlayerDetails.pistol_icon.active = true;
                    PlayerDetails.Pistolgun_Shoot.Play("ShotEmpty");
                }
                else
                {
                    // Reached only when Glock_Active is false, so a save that owns both pistols
                    // always restores the Glock.
                    if (PlayerDetails.Beretta_Active)
                    {
                        string ammo_in_clip_str1 = "";

                        PlayerDetails.PistolGunTimer = -1f;
                        PlayerDetails.ActiveGun = 0;
                        if (PlayerDetails.myAmmo.active == false)
                        {
                            PlayerDetails.myAmmo.active = true;
                        }
                        PlayerDetails.pickingWtime = 0f;

                        ammo_in_clip_str1 = PlayerDetails.Pistol_Current_Clip.ToString();
                        PlayerDetails.myAmmo.SendMessage("UpdateText", ammo_in_clip_str1);

                        ammo_in_clip_str1 = PlayerDetails.Pistol_Total_Ammo.ToString();
                        PlayerDetails.myTotalAmmo.SendMessage("UpdateText", ammo_in_clip_str1);

                        PlayerDetails._Beretta.active = true;

                        PlayerDetails._Beretta_Animation.CrossFade("Idle", 0.3f);
                    }
                    else
                    {
                        if (PlayerDetails.Magnum_Active)
                        {
                            string ammo_in_clip_str1 = "";

                            PlayerDetails.PistolGunTimer = -1f;
                            PlayerDetails.ActiveGun = 0;
                            if (PlayerDetails.myAmmo.active == false)
                            {
                                PlayerDetails.myAmmo.active = true;
                            }


                            PlayerDetails.pickingWtime = 0f;

                            // The Magnum shows magnum_current_clip and magnum_total_clip instead
                            // of the shared pistol counts.
                            ammo_in_clip_str1 = PlayerDetails.magnum_current_clip.ToString();
                            PlayerDetails.myAmmo.SendMessage("UpdateText", ammo_in_clip_str1);

                            ammo_in_clip_str1 = PlayerDetails.magnum_total_clip.ToString();
                            PlayerDetails.myTotalAmmo.SendMessage("UpdateText", ammo_in_clip_str1);

                            PlayerDetails._Magnum.active = true;

                            PlayerDetails.pistol_Magnum.active = true;

                            PlayerDetails._Magnum_Animation.CrossFade("Idle", 0.3f);
                        }
                    }
                }


            }
            else
            {
                // The rifle family needs MachineGunP to be true. Without it, ActiveGun 2 equips
                // nothing, even if one of the rifle flags is set.
                if (PlayerDetails.ActiveGun == 2)
                {
                    if (PlayerDetails.MachineGunP)
                    {
                        //SCAR
                        if (PlayerDetails.Scar_Active)
                        {
                            string ammo_in_clip_str1 = "";

                            // Scar and HK416 set weapon556 and read the MachineGun_ counts, while
                            // AK15 sets weapon772 and reads the _762 counts. The two flags are
                            // always set as a pair, so only one of them is true afterwards.
                            PlayerDetails.weapon556 = true;
                            PlayerDetails.weapon772 = false;

                            // The Scar branch turns on _Machinegun; each rifle has its own model
                            // object.
                            PlayerDetails._Machinegun.active = true;


                            PlayerDetails.MachineGunTimer = -1.8f;
                            PlayerDetails.ActiveGun = 2;
                            if (PlayerDetails.myAmmo.active == false)
                            {
                                PlayerDetails.myAmmo.active = true;
                            }



                            PlayerDetails.pickingWtime = 0f;

                            ammo_in_clip_str1 = PlayerDetails.MachineGun_Current_Clip.ToString();
                            PlayerDetails.myAmmo.SendMessage("UpdateText", ammo_in_clip_str1);

                            ammo_in_clip_str1 = PlayerDetails.MachineGun_Total_Ammo.ToString();
                            PlayerDetails.myTotalAmmo.SendMessage("UpdateText", ammo_in_clip_str1);

                            PlayerDetails.smg_icon.active = true;
                            PlayerDetails.newPistol_Idle.Play("RifleAimBasicIdle");
                        }
                        else
                        {
                            //HK416
                            if (PlayerDetails.HK416_Active)
                            {

                                string ammo_in_clip_str1 = "";

                                PlayerDetails.weapon556 = true;
                                PlayerDetails.weapon772 = false;

                                PlayerDetails._Machinegun_HK416.active = true;


                                PlayerDetails.MachineGunTimer = -1.8f;
                                PlayerDetails.ActiveGun = 2;
                                if (PlayerDetails.myAmmo.active == false)
                                {
                                    PlayerDetails.myAmmo.active = true;
                                }


                                PlayerDetails.pickingWtime = 0f;

                                ammo_in_clip_str1 = PlayerDetails.MachineGun_Current_Clip.ToString();
                                PlayerDetails.myAmmo.SendMessage("UpdateText", ammo_in_clip_str1);

                                ammo_in_clip_str1 = PlayerDetails.MachineGun_Total_Ammo.ToString();
                                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", ammo_in_clip_str1);

                                PlayerDetails.hk416_icon.active = true;
                                PlayerDetails.HK416_Animation.Play("RifleAimBasicIdle");


                            }
                            else
                            {
                                //AK-15
                                if (PlayerDetails.AK15_Active)
                                {

                                    string ammo_in_clip_str1 = "";

                                    // This branch is reached only when Scar_Active and
                                    // HK416_Active are both false.
                                    PlayerDetails.weapon556 = false;
                                    PlayerDetails.weapon772 = true;

                                    PlayerDetails._Machinegun_AK12.active = true;


                                    PlayerDetails.MachineGunTimer = -1.8f;
                                    PlayerDetails.ActiveGun = 2;
                                    if (PlayerDetails.myAmmo.active == false)
                                    {
                                        PlayerDetails.myAmmo.active = true;
                                    }

                                    PlayerDetails.pickingWtime = 0f;

                                    // The AK15 shows the separate 7.62 pool restored from slots 29
                                    // and 30, not the pool used by Scar and HK416.
                                    ammo_in_clip_str1 = PlayerDetails.MachineGun_Current_Clip_762.ToString();
                                    PlayerDetails.myAmmo.SendMessage("UpdateText", ammo_in_clip_str1);

                                    ammo_in_clip_str1 = PlayerDetails.MachineGun_Total_Ammo_762.ToString();
                                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", ammo_in_clip_str1);

                                    PlayerDetails.ak15_icon.active = true;
                                    PlayerDetails.AK12_Animation.Play("RifleAimBasicIdle");


                                }

                            }
                        }




                    }

                }
                else
                {
                    // The small SMG family needs SmallSMG to be true. Without it, ActiveGun 4
                    // equips nothing, even if one of the SMG flags is set.
                    if (PlayerDetails.ActiveGun == 4)
                    {
                        //Small SMGs
                        if (PlayerDetails.SmallSMG == true)
                        {

                            //UZI
                            if (PlayerDetails.Uzi_Active)
                            {

                                string ammo_in_clip_str1 = "";

                               
                                // All three small SMG branches set ActiveGun 4 and
                                // smallSMGGunTimer to -1, and show the shared smg9 counts.
                                PlayerDetails.ActiveGun = 4;

                                PlayerDetails.smallSMGGunTimer = -1f;

                                if (PlayerDetails.myAmmo.active == false)
                                {
                                    PlayerDetails.myAmmo.active = true;
                                }


                                PlayerDetails.pickingWtime = 0f;


                                ammo_in_clip_str1 = PlayerDetails.smg9_current_clip.ToString();
                                PlayerDetails.myAmmo.SendMessage("UpdateText", ammo_in_clip_str1);

                                ammo_in_clip_str1 = PlayerDetails.smg9_total_clip.ToString();
                                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", ammo_in_clip_str1);

                                PlayerDetails.Uzi_icon.active = true;

                                PlayerDetails._Uzi.active = true;
                                // CrossFadeQueued starts the idle fade only after the clips
                                // already playing finish, unlike the immediate CrossFade used by
                                // the MP5 and MP9 branches.
                                PlayerDetails._Uzi_Animation.CrossFadeQueued("Idle", 0.3f);
                            }
                            else
                            {
                                //MP15
                                if (PlayerDetails.MP5_Active)
                                {
                                    // Reached only when Uzi_Active is false.
                                    string ammo_in_clip_str1 = "";

                                    PlayerDetails.ActiveGun = 4;

                                    PlayerDetails.smallSMGGunTimer = -1f;

                                    if (PlayerDetails.myAmmo.active == false)
                                    {
                                        PlayerDetails.myAmmo.active = true;
                                    }


                                    PlayerDetails.pickingWtime = 0f;


                                    ammo_in_clip_str1 = PlayerDetails.smg9_current_clip.ToString();
                                    PlayerDetails.myAmmo.SendMessage("UpdateText", ammo_in_clip_str1);

                                    ammo_in_clip_str1 = PlayerDetails.smg9_total_clip.ToString();
                                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", ammo_in_clip_str1);

                                    // The MP5_Active branch turns on the icon field named
                                    // MP15_icon together with the _Mp5 model.
                                    PlayerDetails.MP15_icon.active = true;
                                    PlayerDetails._Mp5.active = true;
                                    PlayerDetails._Mp5_Animation.CrossFade("Idle", 0.3f);
                                }
                                else
                                {
                                    //MP9
                                    if (PlayerDetails.MP9_Active)
                                    {

                                        // Reached only when Uzi_Active and MP5_Active are both
                                        // false.
                                        string ammo_in_clip_str1 = "";


                                        PlayerDetails.ActiveGun = 4;


                                        PlayerDetails.smallSMGGunTimer = -1f;

                                        if (PlayerDetails.myAmmo.active == false)
                                        {
                                            PlayerDetails.myAmmo.active = true;
                                        }


                                        PlayerDetails.pickingWtime = 0f;


                                        ammo_in_clip_str1 = PlayerDetails.smg9_current_clip.ToString();
                                        PlayerDetails.myAmmo.SendMessage("UpdateText", ammo_in_clip_str1);

                                        ammo_in_clip_str1 = PlayerDetails.smg9_total_clip.ToString();
                                        PlayerDetails.myTotalAmmo.SendMessage("UpdateText", ammo_in_clip_str1);

                                        PlayerDetails.MP9_icon.active = true;
                                        PlayerDetails._Mp9.active = true;
                                        PlayerDetails._Mp9_Animation.CrossFade("Idle", 0.3f);



                                    }
                                }
                            }




                        }
                    }
                }
            }
        }

    }





    /// <summary>
    /// A coroutine, so it runs only when started with StartCoroutine. WaitForSeconds uses scaled
    /// time, so if Time.timeScale is 0 the call to LoadGameLogic never happens. The id is passed on
    /// unchanged after the 0.6 second wait.
    /// </summary>
    IEnumerator _LoadGameLogic(int id)
    {
        yield return new WaitForSeconds(0.6f);
        LoadGameLogic(id);
    }
}
