/*
 * Restores a saved game from the integer array mySave and re-equips the player's weapon. LoadData
 * copies flags, ammo counts, health, sanity, difficulty and counters from fixed slots into
 * PlayerDetails. LoadInventory then reads the ActiveGun value and weapon flags that LoadData
 * wrote, and turns on the matching model, icon, ammo text and idle animation, so it should run
 * after LoadData. LoadLevelData passes a level id to the same set of per-level loaders.
 * Preload_w_lv5 runs once: it loads level 5 data, reloads mySave from an ES3 file, and forces
 * scene objects such as doors and triggers into their later states.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System;

public partial class QuickSave : MonoBehaviour
{
    /// <summary>
    /// Set by the first Preload_w_lv5 call; while it is true, later calls skip the whole preload
    /// body.
    /// </summary>
    bool preloaded_5done = false;
    public GameObject SavingIcon;
    public GameObject theBlack;
    //-------------SAVE INFO-----------
    public GameObject myCulling_lv3;
    public GameObject myCulling_lv4;
    public GameObject myCulling_lv5;

    public GameObject myPlayer;
    public GameObject fpsPlayer;
    public GameObject myUI;
    public int currentFloor = 0;
    public int currentLevel = 0;
    public player_manager PlayerDetails;
    /// <summary>
    /// Stores any int as the save slot id, with no range check.
    /// </summary>
    public void SetSaveID(int id)
    {
        currentSaveID = id;
    }
    /// <summary>
    /// Stores the floor index as given; no check against the number of floors.
    /// </summary>
    public void SetSaveFloor(int id)
    {
        currentFloor = id;
    }
    /// <summary>
    /// Stores the level index as given; LoadLevelData acts only on 3, 4 and 5.
    /// </summary>
    public void SetSaveLevel(int id)
    {
        currentLevel = id;
    }
    public GameObject lookat_saveID4;
    public GameObject AI1;
    public GameObject AI4;
    public GameObject AI4Platoon;
    public GameObject UNDER;
    public Animator RotatingBridge;
    public Animator door_to_storage;
    public GameObject SoldierDragged;
    public GameObject Autosave3_Triggers;
    public GameObject SkargAnimContentor;
    public Animator door_to_storage2;
    public GameObject onComputer1;
    public GameObject onComputerScript1;
    public GameObject onComputer2;
    public GameObject onComputerScript2;
    public GameObject Portal22_Decals;
    public GameObject onComputer3;
    public GameObject onComputerScript3;
    public GameObject triggerTalk_Diag1;
    public GameObject ventBlock;
    public GameObject AutoSaveTriggers_lv5;
    public GameObject talkDialog_Soldiers;
    public GameObject External_Elevator;
    public GameObject windowSanityTip;
    public GameObject windowWorkbenchTip;
    public GameObject LEVEL4;
    public GameObject LEVEL4_TRIGGERS;
    public GameObject LEVEL5;
    public GameObject LEVEL5_TRIGGERS;
    public GameObject LEVEL5_4_;
    public GameObject LEVEL3;
    public GameObject LEVEL3_TRIGGERS;
    public GameObject VENT_4_3;
    public GameObject PA1;
    public GameObject PA2;
    public GameObject PA3;
    public GameObject PA4;
    public GameObject _Dialog_1;
    public GameObject _theObjective;
    public GameObject AI_;
    public GameObject AI_SquadManager;
    public GameObject AI2_;
    public GameObject AI2_SquadManager;
    public ButtonA handScannerHall;
    public GameObject ActivateAI2;
    public GameObject handScannerExit;
    public GameObject shutdown_Turrets;
    public Animator Door_to_Exit;
    public Animator Door_to_Lab;
    public GameObject handScanner_Lab2;
    public Animation myAnimationVent;
    public GameObject ventTrigger;
    public GameObject LabVent;
    public GameObject metalV;
    public GameObject lightsOutLab;
    public GameObject LightsOut2;
    public GameObject Portal20_Lights;
    public GameObject Portal21_Lights;
    public GameObject Portal22_Lights;
    public GameObject Portal24_Lights;
    public GameObject handScannerExit2;
    public GameObject AILab1;
    public GameObject AiLab1_squad;
    public GameObject WarningLabVO;
    public GameObject Autosave9;
    public GameObject AutoSave10;
    public GameObject preloadLv5;
    public GameObject _lv4Alarm;
    public GameObject _Bjorn1;
    public GameObject aitrigger1;
    public GameObject aitrigger2;
    public GameObject aitrigger3;
    public GameObject aitrigger4;
    private SquadManager tempSquad;
    public FMODUnity.StudioEventEmitter musicStinger_id9;
    public GameObject Ambient_MoodSweetner;
    public GameObject Stinger_WaterTunnel;


    public GameObject showTentacleTrigger;
    public GameObject handScanner_Tunel;
    public GameObject LV3_Squad1;
    public GameObject AI_lv3_1;
    public GameObject LV3_Squad2;
    public GameObject AI_lv3_2;
    public GameObject lv3_AiTalk;

    public Animation roomVent;
    public GameObject roomVentTrigger;
    public GameObject Octopuss_trigger;
    public GameObject BarrelTrigger;
    public GameObject _Drugs;
    public GameObject _Glock;
    public GameObject _Shotgun;
    public GameObject _Scar;

    public GameObject _Weapon_Parts_1;
    public GameObject _Weapon_Parts_2;
    public GameObject _Weapon_Parts_3;
    public GameObject _Paint_Parts;
    public GameObject _PistolAmmo_Box;
    public GameObject _ShotgunAmmoBox;
    public GameObject _Grenades;
    public GameObject _Uzi;
    public GameObject _MP9;
    public GameObject _MP5;
    public GameObject _SMG_10mm_Ammo;
    public GameObject WorkBench_Save;

    private ItemsPick myItemPick;
    private Vector3 thePos;
    private Vector3 theRot;
    public bool advance = false;

    /// <summary>
    /// Copies mySave into PlayerDetails. It reads slots 3–44, 50, 51, 70–72 and 90–98, so mySave
    /// must hold at least 99 entries, or indexing throws IndexOutOfRangeException. It only sets
    /// values; LoadInventory is what shows weapons in the scene.
    /// </summary>
    void LoadData()
    {


        // Slots 3–17 are weapon flags. Only the value 1 gives true, so a slot holding 0, 2 or -1
        // gives false. For example, mySave[5] == 1 sets Glock_Active to true.
        if (mySave[3] == 1)
            PlayerDetails.SmallSMG = true;
        else
            PlayerDetails.SmallSMG = false;

        if (mySave[4] == 1)
            PlayerDetails.PistolGunP = true;
        else
            PlayerDetails.PistolGunP = false;

        if (mySave[5] == 1)
            PlayerDetails.Glock_Active = true;
        else
            PlayerDetails.Glock_Active = false;

        if (mySave[6] == 1)
            PlayerDetails.Beretta_Active = true;
        else
            PlayerDetails.Beretta_Active = false;

        if (mySave[7] == 1)
            PlayerDetails.Magnum_Active = true;
        else
            PlayerDetails.Magnum_Active = false;

        if (mySave[8] == 1)
            PlayerDetails.MachineGunP = true;
        else
            PlayerDetails.MachineGunP = false;

        if (mySave[9] == 1)
            PlayerDetails.ShotGunP = true;
        else
            PlayerDetails.ShotGunP = false;

        if (mySave[10] == 1)
            PlayerDetails.DoubleS_Active = true;
        else
            PlayerDetails.DoubleS_Active = false;

        if (mySave[11] == 1)
            PlayerDetails.SingleS_Active = true;
        else
            PlayerDetails.SingleS_Active = false;

        if (mySave[12] == 1)
            PlayerDetails.Scar_Active = true;
        else
            PlayerDetails.Scar_Active = false;

        if (mySave[13] == 1)
            PlayerDetails.HK416_Active = true;
        else
            PlayerDetails.HK416_Active = false;

        if (mySave[14] == 1)
            PlayerDetails.AK15_Active = true;
        else
            PlayerDetails.AK15_Active = false;

        if (mySave[15] == 1)
            PlayerDetails.MP9_Active = true;
        else
            PlayerDetails.MP9_Active = false;

        if (mySave[16] == 1)
            PlayerDetails.MP5_Active = true;
        else
            PlayerDetails.MP5_Active = false;

        if (mySave[17] == 1)
            PlayerDetails.Uzi_Active = true;
        else
            PlayerDetails.Uzi_Active = false;

        // Slots 18–28 hold the First_Time_ flags, with the same rule that only 1 counts as true.
        if (mySave[18] == 1)
            PlayerDetails.First_Time_Glock = true;
        else
            PlayerDetails.First_Time_Glock = false;

        if (mySave[19] == 1)
            PlayerDetails.First_Time_Beretta = true;
        else
            PlayerDetails.First_Time_Beretta = false;

        if (mySave[20] == 1)
            PlayerDetails.First_Time_Magnum = true;
        else
            PlayerDetails.First_Time_Magnum = false;

        if (mySave[21] == 1)
            PlayerDetails.First_Time_DoubleShotgun = true;
        else
            PlayerDetails.First_Time_DoubleShotgun = false;

        if (mySave[22] == 1)
            PlayerDetails.First_Time_Shotgun = true;
        else
            PlayerDetails.First_Time_Shotgun = false;

        if (mySave[23] == 1)
            PlayerDetails.First_Time_HK416 = true;
        else
            PlayerDetails.First_Time_HK416 = false;

        if (mySave[24] == 1)
            PlayerDetails.First_Time_AK15 = true;
        else
            PlayerDetails.First_Time_AK15 = false;

        if (mySave[25] == 1)
            PlayerDetails.First_Time_Scar = true;
        else
            PlayerDetails.First_Time_Scar = false;

        if (mySave[26] == 1)
            PlayerDetails.First_Time_MP9 = true;
        else
            PlayerDetails.First_Time_MP9 = false;

        if (mySave[27] == 1)
            PlayerDetails.First_Time_MP15 = true;
        else
            PlayerDetails.First_Time_MP15 = false;

        if (mySave[28] == 1)
            PlayerDetails.First_Time_Uzi = true;
        else
            PlayerDetails.First_Time_Uzi = false;

        // Ammo counts are copied with no clamping. In LoadInventory, slots 29–30 (the _762 pair)
        // feed the AK15 display, and slots 31–32 feed the Scar and HK416 display.
        PlayerDetails.MachineGun_Total_Ammo_762 = mySave[29];
        PlayerDetails.MachineGun_Current_Clip_762 = mySave[30];


        PlayerDetails.MachineGun_Total_Ammo = mySave[31];
        PlayerDetails.MachineGun_Current_Clip = mySave[32];

        PlayerDetails.Pistol_Total_Ammo = mySave[33];
        PlayerDetails.Pistol_Current_Clip = mySave[34];

        PlayerDetails.Shotgun_Total_Ammo = mySave[35];
        PlayerDetails.Shotgun_Current_Clip = mySave[36];

        // Here the order is reversed from the pairs above: slot 37 is the current clip and 38 is
        // the total, and the magnum pair below follows the same order (39 current, 40 total).
        PlayerDetails.smg9_current_clip = mySave[37];
        PlayerDetails.smg9_total_clip = mySave[38];


        PlayerDetails.magnum_current_clip = mySave[39];
        PlayerDetails.magnum_total_clip = mySave[40];

        PlayerDetails.numGrenades = mySave[41];
        PlayerDetails.myHealth = mySave[42];


        // Slot 43 picks the LoadInventory branch: 0 is pistol, 1 shotgun, 2 machine gun, 4 small
        // SMG. -2 is handled just below, and any other value equips nothing.
        PlayerDetails.ActiveGun = mySave[43];

        PlayerDetails.Medic_amt = mySave[44];

        PlayerDetails._WeaponParts = mySave[50];

        PlayerDetails._PaintParts = mySave[51];

        PlayerDetails.mySanity = mySave[70];

        // Slot 71 goes to CHANGED_DIFFICULTY here, and slot 72 goes to OPTIONS_DIFFICULTY after
        // the knife handling.
        PlayerDetails.CHANGED_DIFFICULTY = mySave[71];



        // Only ActiveGun == -2 turns the Knife object on. After that, CrowbarP and hasKnife are
        // set to false on every load, whatever ActiveGun holds.
        if (PlayerDetails.ActiveGun == -2)
        {
            PlayerDetails.Knife.active = true;
        }

        PlayerDetails.CrowbarP = false;
        PlayerDetails.hasKnife = false;


        PlayerDetails.OPTIONS_DIFFICULTY = mySave[72];

        // Slots 90–98 are copied as plain counters in this fixed order; each PlayerDetails field
        // is tied to one slot.
        PlayerDetails._A_killedSoldiers = mySave[90];
        PlayerDetails._A_killedZombies = mySave[91];
        PlayerDetails._A_killedMonsters = mySave[92];
        PlayerDetails._A_audioLogs_read = mySave[93];
        PlayerDetails._A_weaponUpgrade = mySave[94];
        PlayerDetails._A_weapontPaint = mySave[95];
        PlayerDetails._A_Grenades = mySave[96];
        PlayerDetails._A_CrowbarKills = mySave[97];
        PlayerDetails._A_Safes = mySave[98];


        // Called last, after myHealth and mySanity have their restored values.
        PlayerDetails.AdjustHealth_Shader();
        // health, clips and ammos and weapons
    }
    /// <summary>
    /// Equips only the weapon that ActiveGun names, based on the flags LoadData set. Within a
    /// category, the first true flag in code order wins and the others are ignored. Each branch
    /// resets its weapon timer, makes the ammo text visible, sets pickingWtime to 0, sends the
    /// current and total counts to myAmmo and myTotalAmmo with SendMessage("UpdateText"), turns on
    /// the model or icon, and starts an animation. If ActiveGun is 2 but MachineGunP is false, or 4
    /// but SmallSMG is false, nothing is equipped.
    /// </summary>
    private void LoadInventory()
    {





        //guns
        if (PlayerDetails.ActiveGun == 1)
        {
            // Shotgun

            if (PlayerDetails.DoubleS_Active)
            {
                // Double Shotty
                string ammo_ = "";
                // The double barrel is checked first, so a save with both DoubleS_Active and
                // SingleS_Active set shows only the double barrel. Both shotguns show the Shotgun_
                // counts from slots 35–36.
                PlayerDetails.ShotGunTimer = -1.4f;
                PlayerDetails.ActiveGun = 1;

                // The ammo counter is turned on before its text is set, so the restored numbers
                // are visible.
                if (!PlayerDetails.myAmmo.active)
                {
                    PlayerDetails.myAmmo.active = true;
                }


                PlayerDetails.pickingWtime = 0f;

                // The current clip goes to myAmmo and the total to myTotalAmmo. Each branch below
                // keeps this same pairing.
                ammo_ = PlayerDetails.Shotgun_Current_Clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", ammo_);
                ammo_ = PlayerDetails.Shotgun_Total_Ammo.ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", ammo_);

                PlayerDetails._DoubleBarrelShotgun.active = true;
                PlayerDetails.double_shotgun_icon.active = true;
                PlayerDetails._DoubleBarrelShotgun_Animation.Play("Shot_Idle");

            }
            else if (PlayerDetails.SingleS_Active)
            {
                string ammo_ = "";
                PlayerDetails.ShotGunTimer = -1.4f;
                PlayerDetails.ActiveGun = 1;



                if (!PlayerDetails.myAmmo.active)
                {
                    PlayerDetails.myAmmo.active = true;
                }


                PlayerDetails.pickingWtime = 0f;

                ammo_ = PlayerDetails.Shotgun_Current_Clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", ammo_);
                ammo_ = PlayerDetails.Shotgun_Total_Ammo.ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", ammo_);

                PlayerDetails._Shotgun.active = true;
                PlayerDetails.shotgun_icon.active = true;
                // Only the single shotgun gets the EquipFlash and two add-on messages, and it
                // plays "ShotEmpty" rather than an idle clip.
                PlayerDetails._Shotgun.SendMessage("EquipFlash");
                PlayerDetails._Shotgun.SendMessage("Equip_Addon1");
                PlayerDetails._Shotgun.SendMessage("Equip_Addon2");
                PlayerDetails.Shotgun_Shoot.Play("ShotEmpty");
            }
        }
        else if (PlayerDetails.ActiveGun == 0)
        {

            // The pistol order is Glock, then Beretta, then Magnum. Glock and Beretta share the
            // Pistol_ counts from slots 33–34, while Magnum uses the magnum_ fields from slots
            // 39–40.
            Debug.Log(PlayerDetails.Beretta_Active);

            Debug.Log(PlayerDetails.Glock_Active);


            // Pistol
            if (PlayerDetails.Glock_Active)
            {
                Debug.Log("Estou na Glock");
                // Glock
                string ammo_ = "";
                PlayerDetails.PistolGunTimer = -1f;
                PlayerDetails.ActiveGun = 0;



                if (!PlayerDetails.myAmmo.active)
                {
                    PlayerDetails.myAmmo.active = true;
                }


                PlayerDetails.pickingWtime = 0f;

                ammo_ = PlayerDetails.Pistol_Current_Clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", ammo_);
                ammo_ = PlayerDetails.Pistol_Total_Ammo.ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", ammo_);
                Debug.Log("Activating Pistol");
                PlayerDetails._Pistol.active = true;
                PlayerDetails.pistol_icon.active = true;
                Debug.Log("Activating ShotEmpty");
                PlayerDetails.Pistolgun_Shoot.Play("ShotEmpty");
            }
            else if (PlayerDetails.Beretta_Active)
            {
                Debug.Log("Estou na Beretta");
                // Beretta
                string ammo_ = "";
                PlayerDetails.PistolGunTimer = -1f;
                PlayerDetails.ActiveGun = 0;



                if (!PlayerDetails.myAmmo.active)
                {
                    PlayerDetails.myAmmo.active = true;
                }


                PlayerDetails.pickingWtime = 0f;

                ammo_ = PlayerDetails.Pistol_Current_Clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", ammo_);
                ammo_ = PlayerDetails.Pistol_Total_Ammo.ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", ammo_);
                Debug.Log("Activating beretta");
                PlayerDetails._Beretta.active = true;
                Debug.Log("Activating Beretta animation");
                // CrossFade blends into "Idle" over 0.3 seconds instead of snapping with Play.
                PlayerDetails._Beretta_Animation.CrossFade("Idle", .3f);
            }
            else if (PlayerDetails.Magnum_Active)
            {
                // Magnum
                string ammo_ = "";
                PlayerDetails.PistolGunTimer = -1f;
                PlayerDetails.ActiveGun = 0;



                if (!PlayerDetails.myAmmo.active)
                {
                    PlayerDetails.myAmmo.active = true;
                }


                PlayerDetails.pickingWtime = 0f;

                ammo_ = PlayerDetails.magnum_current_clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", ammo_);
                ammo_ = PlayerDetails.magnum_total_clip.ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", ammo_);

                PlayerDetails._Magnum.active = true;
                // Magnum turns on pistol_Magnum as its icon object and shows the
                // magnum_current_clip and magnum_total_clip counts.
                PlayerDetails.pistol_Magnum.active = true;
                PlayerDetails._Magnum_Animation.CrossFade("Idle", .3f);

            }
        }
        else if (PlayerDetails.ActiveGun == 2)
        {
            // machine gun
            if (PlayerDetails.MachineGunP)
            {
                // auto mg
                if (PlayerDetails.Scar_Active)
                {
                    // Machine Scar
                    string ammo_ = "";
                    // The rifle order is Scar, then HK416, then AK15. In every rifle branch, one
                    // of weapon556 and weapon772 is set true and the other false. Scar and HK416
                    // set weapon556 and show the slot 31–32 counts; AK15 sets weapon772 and shows
                    // the _762 counts.
                    PlayerDetails.weapon556 = true;
                    PlayerDetails.weapon772 = false;

                    PlayerDetails._Machinegun.active = true;

                    PlayerDetails.MachineGunTimer = -1.8f;
                    PlayerDetails.ActiveGun = 2;


                    if (!PlayerDetails.myAmmo.active)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }


                    PlayerDetails.pickingWtime = 0f;

                    ammo_ = PlayerDetails.MachineGun_Current_Clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", ammo_);
                    ammo_ = PlayerDetails.MachineGun_Total_Ammo.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", ammo_);

                    PlayerDetails.smg_icon.active = true;
                    // The Scar's idle clip is played through newPistol_Idle, not through an
                    // animation named after the Scar.
                    PlayerDetails.newPistol_Idle.Play("RifleAimBasicIdle");
                }
                else if (PlayerDetails.HK416_Active)
                {
                    // HK416
                    string ammo_ = "";
                    PlayerDetails.weapon556 = true;
                    PlayerDetails.weapon772 = false;
                    PlayerDetails._Machinegun_HK416.active = true;


                    PlayerDetails.MachineGunTimer = -1.8f;
                    PlayerDetails.ActiveGun = 2;


                    if (!PlayerDetails.myAmmo.active)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }


                    PlayerDetails.pickingWtime = 0f;

                    ammo_ = PlayerDetails.MachineGun_Current_Clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", ammo_);
                    ammo_ = PlayerDetails.MachineGun_Total_Ammo.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", ammo_);

                    PlayerDetails.hk416_icon.active = true;
                    PlayerDetails.HK416_Animation.Play("RifleAimBasicIdle");
                }
                else if (PlayerDetails.AK15_Active)
                {
                    // AK12
                    string ammo_ = "";
                    PlayerDetails.weapon556 = false;
                    PlayerDetails.weapon772 = true;
                    PlayerDetails._Machinegun_AK12.active = true;


                    PlayerDetails.MachineGunTimer = -1.8f;
                    PlayerDetails.ActiveGun = 2;


                    if (!PlayerDetails.myAmmo.active)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }


                    PlayerDetails.pickingWtime = 0f;

                    // The AK15 reads the _762 pair restored from slots 29–30, not the pair the
                    // other rifles use.
                    ammo_ = PlayerDetails.MachineGun_Current_Clip_762.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", ammo_);
                    ammo_ = PlayerDetails.MachineGun_Total_Ammo_762.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", ammo_);

                    PlayerDetails.ak15_icon.active = true;
                    PlayerDetails.AK12_Animation.Play("RifleAimBasicIdle");

                }
            }
        }
        else if (PlayerDetails.ActiveGun == 4)
        {
            // The small SMG order is Uzi, then MP5, then MP9. All three show the smg9 counts from
            // slots 37–38.
            if (PlayerDetails.SmallSMG)
            {
                if (PlayerDetails.Uzi_Active)
                {
                    // UZI
                    string ammo_ = "";
                    PlayerDetails.ActiveGun = 4;
                    PlayerDetails.smallSMGGunTimer = -1f;


                    if (!PlayerDetails.myAmmo.active)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }


                    PlayerDetails.pickingWtime = 0f;

                    ammo_ = PlayerDetails.smg9_current_clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", ammo_);
                    ammo_ = PlayerDetails.smg9_total_clip.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", ammo_);

                    PlayerDetails.Uzi_icon.active = true;
                    PlayerDetails._Uzi.active = true;
                    // CrossFadeQueued starts the idle only after the clips already playing on
                    // _Uzi_Animation finish. MP5 and MP9 use CrossFade, which blends right away.
                    PlayerDetails._Uzi_Animation.CrossFadeQueued("Idle", .3f);
                }
                else if (PlayerDetails.MP5_Active)
                {
                    // MP5
                    string ammo_ = "";
                    PlayerDetails.ActiveGun = 4;
                    PlayerDetails.smallSMGGunTimer = -1f;


                    if (!PlayerDetails.myAmmo.active)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }


                    PlayerDetails.pickingWtime = 0f;

                    ammo_ = PlayerDetails.smg9_current_clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", ammo_);
                    ammo_ = PlayerDetails.smg9_total_clip.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", ammo_);

                    // MP5 turns on MP15_icon as its icon.
                    PlayerDetails.MP15_icon.active = true;
                    PlayerDetails._Mp5.active = true;
                    PlayerDetails._Mp5_Animation.CrossFade("Idle", .3f);
                }
                else if (PlayerDetails.MP9_Active)
                {
                    // MP9
                    string ammo_ = "";
                    PlayerDetails.ActiveGun = 4;
                    PlayerDetails.smallSMGGunTimer = -1f;


                    if (!PlayerDetails.myAmmo.active)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }


                    PlayerDetails.pickingWtime = 0f;

                    ammo_ = PlayerDetails.smg9_current_clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", ammo_);
                    ammo_ = PlayerDetails.smg9_total_clip.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", ammo_);

                    PlayerDetails.MP9_icon.active = true;
                    PlayerDetails._Mp9.active = true;
                    PlayerDetails._Mp9_Animation.CrossFade("Idle", .3f);
                }
            }
        }
    }
    //load
    public void LoadLevelData(int id)
    {


        // Ids 3, 4 and 5 each run the same nine loaders in the same order with that id passed
        // through. Only id 5 also logs a message. Any other id, such as 0 or 6, does nothing.
        if (id == 3)
        {
            LoadLights(3);
            LoadBarrelsExplode(3);
            LoadMonitors(3);
            LoadPipes(3);
            LoadCE_Break(3);
            LoadGlass(3);
            LoadWood(3);
            LoadWoodenTables(3);
            LoadPickups(3);
        }
        else if (id == 4)
        {
            LoadLights(4);
            LoadBarrelsExplode(4);
            LoadMonitors(4);
            LoadPipes(4);
            LoadCE_Break(4);
            LoadGlass(4);
            LoadWood(4);
            LoadWoodenTables(4);
            LoadPickups(4);
        }
        else if (id == 5)
        {
            Debug.Log("loading level5");
            LoadLights(5);
            LoadBarrelsExplode(5);
            LoadMonitors(5);
            LoadPipes(5);
            LoadCE_Break(5);
            LoadGlass(5);
            LoadWood(5);
            LoadWoodenTables(5);
            LoadPickups(5);
        }
    }


    /// <summary>
    /// The first call restores level 5 and forces the earlier sections into their finished state.
    /// It sets preloaded_5done before any other work, so if a later step throws, the preload is not
    /// attempted again.
    /// </summary>
    public void Preload_w_lv5()
    {

        if (!preloaded_5done)
        {
            preloaded_5done = true;
            // Runs before mySave is reloaded on the next line, so anything LoadLevelData(5) reads
            // from mySave is the array as it was when this method was entered.
            LoadLevelData(5);
            // Replaces mySave with the int array stored under the key "BENEATH" in
            // "MySave/save.txt", using the ES3 library.
            mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
            AI1.active = false;
            UNDER.active = false;
            // With speed 30, a clip plays thirty times faster; for example, a 3-second bridge
            // rotation ends in 0.1 seconds. Play jumps straight to the state, and SetBool also
            // sets the controller's "Start" parameter.
            RotatingBridge.speed = 30;
            RotatingBridge.Play("rotateBridge");
            RotatingBridge.SetBool("Start", true);
            // Both storage doors below get the same treatment: speed 30, then Play "bigDoor_open"
            // directly, then the "Open" parameter set to true.
            door_to_storage.speed = 30;
            door_to_storage.Play("bigDoor_open");
            door_to_storage.SetBool("Open", true);

            // Turns off objects tied to earlier events, such as the autosave triggers, the dragged
            // soldier and the contained animation object.
            Autosave3_Triggers.active = false;
            SoldierDragged.active = false;
            SkargAnimContentor.active = false;
            door_to_storage2.speed = 30;
            door_to_storage2.Play("bigDoor_open");
            door_to_storage2.SetBool("Open", true);

            Portal22_Decals.active = true;

            // Turns off all three onComputer objects but only the third onComputerScript object,
            // along with the dialog trigger.
            onComputer1.active = false;
            onComputer2.active = false;
            onComputer3.active = false;
            Portal22_Decals.active = false;
            onComputerScript3.active = false;
            triggerTalk_Diag1.active = false;

        }



    }
    /// <summary>
    /// Loads the scene by name in Unity's default single mode, which replaces the open scenes. No
    /// save data is read or written here.
    /// </summary>
    public void QuickLoad()
    {
        SceneManager.LoadScene("Mivazo_45_3_bk");
    }
}
