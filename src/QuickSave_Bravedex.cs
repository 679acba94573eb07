/*
 * Restores the player's weapons, ammo, health and counters from the integer array mySave into the
 * player_manager referenced by PlayerDetails, then re-equips the weapon that was active when the
 * data was stored. LoadData does the copying. LoadInventory then reads the flags and counts that
 * LoadData wrote, so it has to run after LoadData to see the loaded values. QuickLoad reloads one
 * fixed scene by name, and the three setters store save, floor and level numbers in public fields.
 * Most other fields are scene object references assigned in the Unity Inspector and grouped under
 * Header labels.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class QuickSave_Bravedex : MonoBehaviour
{
    public player_manager myPlayerManager;
    public GameObject SavingIcon;
    public GameObject theBlack;
    public GameObject LEVEL5, myCulling_lv3, myCulling_lv3_TRIGGERS, myLevel3PickupFolder, LEVEL4, myCulling_lv4, Lv4_CameraOut, myCulling_lv4_TRIGGERS, myLevel4PickupFolder, LEVEL3, myCulling_lv5, myCulling_lv5_TRIGGERS, myLevel5PickupFolder;

    //ON OFF
    public GameObject onSanity1;
    public GameObject onSanity2;
    public GameObject onSanity3;

    public GameObject myPlayer;
    public GameObject fpsPlayer, myUI;
    /// <summary>
    /// These three values are written by SetSaveID, SetSaveFloor and SetSaveLevel and are kept
    /// exactly as passed in.
    /// </summary>
    public int currentSaveID;
    public int currentFloor, currentLevel;

    //pickups
    public GameObject _Drugs;
    public GameObject _Glock;
    public GameObject _Beretta,_Shotgun,_DoubleShotgun,
    _Scar,_HK416,_AK15,_PistolAmmo_Box,_ShotgunAmmoBox,
    _Grenades,_Smg10mm_Ammo,
        _Weapon_Parts1, _Weapon_Parts2, _Weapon_Parts3,
    _PaintParts,_Uzi,_MP5,_MP9;
    /// <summary>
    /// LoadData and LoadInventory read and write player state only through this reference, not
    /// through myPlayerManager, so it must be assigned before either runs or the first field access
    /// throws a NullReferenceException.
    /// </summary>
    public player_manager PlayerDetails;

    /// <summary>
    /// Unity's Header attribute labels the next serialized field in the Inspector, and the blank
    /// headers only add spacing, so all three stacked here attach to _myDoor5.
    /// </summary>
    [Header("*****LEVEL 5 *******")]

    [Header("                       ")]
    [Header("                       ")]
    public Animator _myDoor5;
    public Animator _myDoor6;
    public GameObject RandomCreeks, enableGas, GasPressure, PlayVO1;
    public FMODUnity.StudioEventEmitter _DroneAmbient_Bravedex4_1;
    public GameObject FallVent;
    public GameObject StartSpiderSteps1, StartSpiderSteps2, StartSpiderSteps3, StartVentWalk;
    public GameObject handScanner1;
    public GameObject handScanner_Spiders;
    public GameObject Crab_1, Crab_2;
    public GameObject SpiderEvents1;
    public GameObject DeadSpiders;
    public GameObject back_to_World;
    public GameObject Fall_into_World;
    public GameObject CloseBigDoor_Storage;
    public FMODUnity.StudioEventEmitter Mix_Creep_EvilWithin;
    public GameObject FearTrigger, FearTrigger2, SmokeTrigger2;
    public GameObject metalHide1;
    public GameObject metalHide2;
    public GameObject Dialog_Start;
    public GameObject Quinn_Talk300, Nicole_at_Docks;

    [Header("                       ")]
    [Header("*****LEVEL 4 *******")]
    [Header("                       ")]
    public GameObject checkPipes, TriggerPainFall, ElevatorFlare, FarmerGroup, Farmer, ElevatorPit, ZombieGroup1, AI0_squad, Action,
        AButton0, OpenDoor6, ZombieGroup4;
    public GameObject Pipe1, Pipe2, Pipe3, Pipe4;

    public GameObject Battery3_Place, Battery3_PlaceAnim, Battery3_OnRemove,
        Battery3_TakeOut2, Battery3_Red, Battery3_Green,handscanner_5,handscanner_6,handscanner_7;
    public GameObject ZombieManager5, Commander2_VO;

    public GameObject LightsOut, Portal7_Lights, Portal23_Lights, Portal4_Lights,
        Battery8_Place, Battery8_PlaceAnim, Battery8_OnRemove,
        Battery8_TakeOut2, Battery8_Red, Battery8_Green;

    public GameObject Battery7_Place, Battery7_PlaceAnim, Battery7_OnRemove,
        Battery7_TakeOut2, Battery7_Red, Battery7_Green,
        Battery1_Place, Battery1_PlaceAnim, Battery1_OnRemove,
        Battery1_TakeOut2, Battery1_Red, Battery1_Green,Door2_to_Unlock,bateriaA, bateriaB;

    public GameObject Enable_Skarg3_4,_Door8,ShowTVTrigger,Show_LaughingGuy,_Dialog3;

    [Header("*****LEVEL 3 *******")]
    [Header("                       ")]
    [Header("                       ")]
    public GameObject Lv3_CameraOut;
    public GameObject theDoorL3, AI_Enable1L3;
    public GameObject PlayCO3, ZombieManager6, ZombieManager7;
    public GameObject Z61, Z62;
    public GameObject _LightRed, _LightGreen;
    public GameObject ZombieManager8, ZombieManager8_Group1, ZombieManager8_Group2;
    public GameObject Portal16_Lights, Portal16_onVent;
    public GameObject AI5, AI5_Squad, AI6, AI6_Squad;
    
    //5-5
    public GameObject G_Battery1_Place, G_Battery1_PlaceAnim, G_Battery1_OnRemove,
        G_Battery1_TakeOut2, G_Battery1_Red, G_Battery1_Green, G_Battery1_Status,
        G_Battery2_Place, G_Battery2_PlaceAnim, G_Battery2_OnRemove,
    G_Battery2_TakeOut2, G_Battery2_Status, G_Battery2_Red, G_Battery2_Green,
    Portal13_Lights, Portal17_Lights, Portal21_Lights,
    door_13, door_13_Disable, AI3IT, AI3IT_Squad,
    AI4IT, AI4IT_Squad, UI_NextLevel_Button;

    public GameObject System_Success, System_Fail,
        Authorization_Fail, Authorization_Success,
        Door_to_Storage_and_Fight,
    manivelaPower,
    Autosave1, Autosave101, Autosave2, Autosave3,
    Autosave4, Autosave5, Autosave6,
    checkforAutosave5, Autosave17, Autosave25,
    Elevator_door1, Elevator_door2, FullElevator,
    ElevatorPitWarning,
    Door_to_DisableG;
    public GameObject RecycleComputer, Sub_Escotilha_Baixo;
    public FMODUnity.StudioEventEmitter Drone41, Drone42;
    public GameObject pinHeadIdle_Show, _showOlhos, _EnableRagDrag, _Show_WalkingPinhead;
    public GameObject PA1, DeadGuyNote, ComputerUI_O2,
        ElevatorStuff, ExitDoors;
    public KeyCode_ mySafe;
    public GameObject WorkBench_Save;
    bool Load_Custom_Level = false;
    public GameObject _OBJECTIVES;
    bool preloaded_5done = false;

    public int backup_current_floor, backup_current_saveID;
    SquadManager tempSquad;
    ZombieManager tempZombie;
    ItemsPick myItemPick;
    Vector3 thePos;
    Vector3 theRot;
    public bool advance = true;

    /// <summary>
    /// Each setter stores one int with no range check, so any value, including a negative one, is
    /// kept as given.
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
    /// SceneManager.LoadScene in its default single mode unloads the current scene, so this object
    /// and any state not held elsewhere are discarded. The name must match a scene in the build
    /// settings or the load fails.
    /// </summary>
    public void QuickLoad()
    {
		SceneManager.LoadScene("Bravedex4_(5_4)_Calvalor_Deliver_IDs");

	}

    /// <summary>
    /// Copies one save slot into each player field. Each weapon and first-time flag becomes true
    /// only when its slot holds exactly 1, so 0, 2 or -1 all give false. Counts are copied as
    /// stored, with no clamping. The method reads slots 3 to 44, 50, 51, 70, 71 and 90 to 98, and
    /// leaves the other indices alone. The array needs at least 99 elements, or reading slot 98
    /// throws an IndexOutOfRangeException.
    /// </summary>
    void LoadData()
    {
        //small SMG
        if (mySave[3] == 1)
            PlayerDetails.SmallSMG = true;
        else
            PlayerDetails.SmallSMG = false;

        //small Pistol
        if (mySave[4] == 1)
            PlayerDetails.PistolGunP = true;
        else
            PlayerDetails.PistolGunP = false;

        //Glock Active
        if (mySave[5] == 1)
            PlayerDetails.Glock_Active = true;
        else
            PlayerDetails.Glock_Active = false;

        //Beretta Active
        if (mySave[6] == 1)
            PlayerDetails.Beretta_Active = true;
        else
            PlayerDetails.Beretta_Active = false;

        //Magnum Active
        if (mySave[7] == 1)
            PlayerDetails.Magnum_Active = true;
        else
            PlayerDetails.Magnum_Active = false;

        //Medium Gun
        if (mySave[8] == 1)
            PlayerDetails.MachineGunP = true;
        else
            PlayerDetails.MachineGunP = false;

        //Shotgun
        if (mySave[9] == 1)
            PlayerDetails.ShotGunP = true;
        else
            PlayerDetails.ShotGunP = false;

        //Double Shotgun
        if (mySave[10] == 1)
            PlayerDetails.DoubleS_Active = true;
        else
            PlayerDetails.DoubleS_Active = false;

        //Single Shotgun
        if (mySave[11] == 1)
            PlayerDetails.SingleS_Active = true;
        else
            PlayerDetails.SingleS_Active = false;

        //scar
        if (mySave[12] == 1)
            PlayerDetails.Scar_Active = true;
        else
            PlayerDetails.Scar_Active = false;

        //hk416
        if (mySave[13] == 1)
            PlayerDetails.HK416_Active = true;
        else
            PlayerDetails.HK416_Active = false;

        //ak15
        if (mySave[14] == 1)
            PlayerDetails.AK15_Active = true;
        else
            PlayerDetails.AK15_Active = false;

        //mp9
        if (mySave[15] == 1)
            PlayerDetails.MP9_Active = true;
        else
            PlayerDetails.MP9_Active = false;

        //mp5
        if (mySave[16] == 1)
            PlayerDetails.MP5_Active = true;
        else
            PlayerDetails.MP5_Active = false;

        //uzi
        if (mySave[17] == 1)
            PlayerDetails.Uzi_Active = true;
        else
            PlayerDetails.Uzi_Active = false;

        //FIRST TIME WEAPONS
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


        // The first-time slots follow a different weapon order from the active slots. Scar is slot
        // 25 here, after AK15 in slot 24, while Scar_Active is slot 12, before HK416, so new slots
        // must be matched by field name, not by position.
        if (mySave[25] == 1)
            PlayerDetails.First_Time_Scar = true;
        else
            PlayerDetails.First_Time_Scar = false;


        if (mySave[26] == 1)
            PlayerDetails.First_Time_MP9 = true;
        else
            PlayerDetails.First_Time_MP9 = false;


        // Slot 27 fills First_Time_MP15, and slot 16 above fills MP5_Active. Both names are used
        // as they stand.
        if (mySave[27] == 1)
            PlayerDetails.First_Time_MP15 = true;
        else
            PlayerDetails.First_Time_MP15 = false;


        if (mySave[28] == 1)
            PlayerDetails.First_Time_Uzi = true;
        else
            PlayerDetails.First_Time_Uzi = false;

        //MachineGun Primary
        PlayerDetails.MachineGun_Total_Ammo_762 = mySave[29];
        // Slots 29 and 30 hold the 7.62 rifle pool (total, then clip), which only the AK15 branch
        // of LoadInventory shows. Slots 31 and 32 hold the pool shared by the Scar and HK416
        // branches.
        PlayerDetails.MachineGun_Current_Clip_762 = mySave[30];

        PlayerDetails.MachineGun_Total_Ammo = mySave[31];
        PlayerDetails.MachineGun_Current_Clip = mySave[32];

        // Pistol slots keep the total-then-clip order: 33 is the reserve and 34 is the clip that
        // the Glock and Beretta branches display.
        PlayerDetails.Pistol_Total_Ammo = mySave[33];
        PlayerDetails.Pistol_Current_Clip = mySave[34];

        PlayerDetails.Shotgun_Total_Ammo = mySave[35];
        PlayerDetails.Shotgun_Current_Clip = mySave[36];


        //AMMO
        PlayerDetails.smg9_current_clip = mySave[37];
        // From slot 37 on, the order flips: the clip comes before the total for both the small SMG
        // pool (37, 38) and the magnum pool (39, 40).
        PlayerDetails.smg9_total_clip = mySave[38];

        PlayerDetails.magnum_current_clip = mySave[39];
        PlayerDetails.magnum_total_clip = mySave[40];

        PlayerDetails.numGrenades = mySave[41];

        // Health comes from slot 42 and is only pushed to visuals by the AdjustHealth_Shader
        // message at the end of this method.
        PlayerDetails.myHealth = mySave[42];


        //back to current gun
        PlayerDetails.ActiveGun = mySave[43];

        PlayerDetails.Medic_amt = mySave[44];

        // Slots 50, 51 and 70 are read out of sequence from the blocks around them, so writing
        // code that saves these fields must use the same indices.
        PlayerDetails._WeaponParts = mySave[50];
        PlayerDetails._PaintParts = mySave[51];
        PlayerDetails.mySanity = mySave[70];
        // Slot 43, copied just above, picks the branch LoadInventory takes: 0 for pistols, 1 for
        // shotguns, 2 for rifles and 4 for small SMGs. A value of -2 turns the knife object on
        // here, and LoadInventory then equips nothing, as it does for any value outside those
        // four.
        if (PlayerDetails.ActiveGun == -2)
        {
            PlayerDetails.Knife.active = true;
        }
        // The crowbar and knife are granted on every load, whatever the save holds.
        PlayerDetails.CrowbarP = true;
        PlayerDetails.hasKnife = true;

        // Slots 90 to 98 hold the kill, pickup and use counters, copied straight across.
        PlayerDetails._A_killedSoldiers = mySave[90];
        PlayerDetails._A_killedZombies = mySave[91];
        PlayerDetails._A_killedMonsters = mySave[92];
        PlayerDetails._A_audioLogs_read = mySave[93];
        PlayerDetails._A_weaponUpgrade = mySave[94];
        PlayerDetails._A_weapontPaint = mySave[95];
        PlayerDetails._A_Grenades = mySave[96];
        PlayerDetails._A_CrowbarKills = mySave[97];
        PlayerDetails._A_Safes = mySave[98];

        // Slot 71 is read last among the copies even though it sits before the counters in the
        // array. It is copied as an int, not tested against 1.
        PlayerDetails.CHANGED_DIFFICULTY = mySave[71];
        // SendMessage invokes every method named AdjustHealth_Shader on myPlayer's components. It
        // runs after myHealth is set, so a receiver that reads health sees the loaded value. With
        // default options, Unity logs an error if no component has that method.
        myPlayer.SendMessage("AdjustHealth_Shader");

    }

    /// <summary>
    /// Re-equips exactly one weapon from PlayerDetails.ActiveGun and the variant flags that
    /// LoadData set. Inside each ActiveGun branch the variants are tested in a fixed order, and the
    /// first true flag wins. If no flag in the branch is true, nothing is equipped. Each variant
    /// repeats the same steps: set its group timer, make sure the ammo counter is on, clear
    /// pickingWtime, send clip and reserve text, then enable the weapon model and play an idle
    /// animation. Most variants also enable their HUD icon.
    /// </summary>
    void LoadInventory()
    {
        //active shotgun
        if (PlayerDetails.ActiveGun == 1)
        {
            // The double-barrel is tested first, so with both DoubleS_Active and SingleS_Active
            // true only it is shown. Both shotgun variants display the shared Shotgun_Current_Clip
            // and Shotgun_Total_Ammo from slots 36 and 35.
            if (PlayerDetails.DoubleS_Active)
            {
                string whatText = "";

                PlayerDetails.ShotGunTimer = -1.4f;
                PlayerDetails.ActiveGun = 1;
                if (PlayerDetails.myAmmo.active == false)
                {
                    PlayerDetails.myAmmo.active = true;

                }
                PlayerDetails.pickingWtime = 0;
                // Counts travel as strings through SendMessage to an UpdateText receiver, so a
                // clip of 0 shows as "0", not as a blank.
                whatText = PlayerDetails.Shotgun_Current_Clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", whatText);
                whatText = PlayerDetails.Shotgun_Total_Ammo.ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", whatText);


                PlayerDetails._DoubleBarrelShotgun.active = true;
                PlayerDetails.double_shotgun_icon.active = true;
                
                // Legacy Animation.Play starts the named clip at once, so the clip must exist on
                // that Animation component.
                PlayerDetails._DoubleBarrelShotgun_Animation.Play("Shot_Idle");

                

            }
            else if (PlayerDetails.SingleS_Active)
            {
                string whatText = "";

                PlayerDetails.ShotGunTimer = -1.4f;
                PlayerDetails.ActiveGun = 1;
                if (PlayerDetails.myAmmo.active == false)
                {
                    PlayerDetails.myAmmo.active = true;

                }
                PlayerDetails.pickingWtime = 0;
                whatText = PlayerDetails.Shotgun_Current_Clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", whatText);
                whatText = PlayerDetails.Shotgun_Total_Ammo.ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", whatText);


                PlayerDetails._Shotgun.active = true;
                PlayerDetails.shotgun_icon.active = true;
                // The single shotgun also receives three messages that the double-barrel branch
                // does not send. Each needs a receiver on _Shotgun, or Unity logs an error.
                PlayerDetails._Shotgun.SendMessage("EquipFlash");
                PlayerDetails._Shotgun.SendMessage("Equip_Addon1");
                PlayerDetails._Shotgun.SendMessage("Equip_Addon2");
                PlayerDetails.Shotgun_Shoot.Play("ShotEmpty");

            }

        }
        else if(PlayerDetails.ActiveGun == 0)
        {
            // Pistol order is Glock, then Beretta, then Magnum. Glock and Beretta share the
            // Pistol_ counts, while Magnum shows its own magnum_current_clip and magnum_total_clip
            // from slots 39 and 40.
            if (PlayerDetails.Glock_Active)
            {
                string whatText = "";

                PlayerDetails.PistolGunTimer = -1.0f;
                PlayerDetails.ActiveGun = 0;
                if (PlayerDetails.myAmmo.active == false)
                {
                    PlayerDetails.myAmmo.active = true;

                }
                PlayerDetails.pickingWtime = 0;
                whatText = PlayerDetails.Pistol_Current_Clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", whatText);
                whatText = PlayerDetails.Pistol_Total_Ammo.ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", whatText);

                PlayerDetails._Pistol.active = true;
                PlayerDetails.pistol_icon.active = true;
                PlayerDetails.Pistolgun_Shoot.Play("ShotEmpty");

            }
            else if (PlayerDetails.Beretta_Active)
            {
                string whatText = "";

                PlayerDetails.PistolGunTimer = -1.0f;
                PlayerDetails.ActiveGun = 0;
                if (PlayerDetails.myAmmo.active == false)
                {
                    PlayerDetails.myAmmo.active = true;

                }
                PlayerDetails.pickingWtime = 0;
                whatText = PlayerDetails.Pistol_Current_Clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", whatText);
                whatText = PlayerDetails.Pistol_Total_Ammo.ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", whatText);

                PlayerDetails._Beretta.active = true;
                // CrossFade blends into Idle over 0.3 seconds instead of snapping to it as Play
                // does in the Glock branch.
                PlayerDetails._Beretta_Animation.CrossFade("Idle", 0.3f);

            }
            else if (PlayerDetails.Magnum_Active)
            {
                string whatText = "";

                PlayerDetails.PistolGunTimer = -1.0f;
                PlayerDetails.ActiveGun = 0;
                if (PlayerDetails.myAmmo.active == false)
                {
                    PlayerDetails.myAmmo.active = true;

                }
                PlayerDetails.pickingWtime = 0;
                whatText = PlayerDetails.magnum_current_clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", whatText);
                whatText = PlayerDetails.magnum_total_clip.ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", whatText);
                PlayerDetails._Magnum.active = true;
                PlayerDetails.pistol_Magnum.active = true;
                PlayerDetails._Magnum_Animation.CrossFade("Idle", 0.3f);
            }
        }
        else if(PlayerDetails.ActiveGun == 2)
        {
            // Rifles also require MachineGunP from slot 8. With ActiveGun 2 but MachineGunP false,
            // nothing is equipped even if a rifle flag is set.
            if (PlayerDetails.MachineGunP)
            {
                if (PlayerDetails.Scar_Active)
                {
                    string whatText = "";
                    // weapon556 and weapon772 are always set as a pair, with exactly one of them
                    // true. Scar and HK416 take the 5.56 side and show the MachineGun_Current_Clip
                    // and MachineGun_Total_Ammo pool from slots 32 and 31.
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
                    whatText = PlayerDetails.MachineGun_Current_Clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", whatText);
                    whatText = PlayerDetails.MachineGun_Total_Ammo.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", whatText);
                    PlayerDetails.smg_icon.active = true;
                    PlayerDetails.newPistol_Idle.Play("RifleAimBasicIdle");

                }
                else if (PlayerDetails.HK416_Active)
                {
                    // Worked case: with slot 43 = 2, slot 8 = 1, slot 12 = 0 and slot 13 = 1, the
                    // Scar test fails and this branch runs, showing the HK416 and the clip count
                    // from slot 32.
                    string whatText = "";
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
                    whatText = PlayerDetails.MachineGun_Current_Clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", whatText);
                    whatText = PlayerDetails.MachineGun_Total_Ammo.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", whatText);
                    PlayerDetails.hk416_icon.active = true;
                    PlayerDetails.HK416_Animation.Play("RifleAimBasicIdle");
                }
                else if (PlayerDetails.AK15_Active)
                {
                    string whatText = "";
                    // AK15 flips the pair and shows the _762 counts from slots 30 and 29, so its
                    // display is independent of the Scar and HK416 pool.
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
                    whatText = PlayerDetails.MachineGun_Current_Clip_762.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", whatText);
                    whatText = PlayerDetails.MachineGun_Total_Ammo_762.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", whatText);
                    PlayerDetails.ak15_icon.active = true;
                    PlayerDetails.AK12_Animation.Play("RifleAimBasicIdle");
                }
            }
        }
        else if(PlayerDetails.ActiveGun == 4)
        {
            // Small SMGs require SmallSMG from slot 3 and are tested in the order Uzi, MP5, MP9.
            // All three share the smg9 counts from slots 37 and 38.
            if (PlayerDetails.SmallSMG)
            {
                if (PlayerDetails.Uzi_Active)
                {
                    string whatText = "";
                    PlayerDetails.ActiveGun = 4;
                    PlayerDetails.smallSMGGunTimer = -1.0f;
                    if (PlayerDetails.myAmmo.active == false)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }
                    PlayerDetails.pickingWtime = 0;
                    whatText = PlayerDetails.smg9_current_clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", whatText);
                    whatText = PlayerDetails.smg9_total_clip.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", whatText);

                    PlayerDetails.Uzi_icon.active = true;
                    PlayerDetails._Uzi.active = true;
                    // CrossFadeQueued waits until the animations already playing on _Uzi_Animation
                    // finish before fading to Idle, unlike the immediate CrossFade used in the MP5
                    // and MP9 branches.
                    PlayerDetails._Uzi_Animation.CrossFadeQueued("Idle", 0.3f);

                }
                else if (PlayerDetails.MP5_Active)
                {
                    string whatText = "";
                    PlayerDetails.ActiveGun = 4;
                    PlayerDetails.smallSMGGunTimer = -1.0f;
                    if (PlayerDetails.myAmmo.active == false)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }
                    PlayerDetails.pickingWtime = 0;
                    whatText = PlayerDetails.smg9_current_clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", whatText);
                    whatText = PlayerDetails.smg9_total_clip.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", whatText);


                    // The MP5 branch enables MP15_icon, matching the First_Time_MP15 name used in
                    // LoadData.
                    PlayerDetails.MP15_icon.active = true;
                    PlayerDetails._Mp5.active = true;
                    PlayerDetails._Mp5_Animation.CrossFade("Idle", 0.3f);
                }
                else if (PlayerDetails.MP9_Active)
                {
                    string whatText = "";
                    PlayerDetails.ActiveGun = 4;
                    PlayerDetails.smallSMGGunTimer = -1.0f;
                    if (PlayerDetails.myAmmo.active == false)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }
                    PlayerDetails.pickingWtime = 0;
                    whatText = PlayerDetails.smg9_current_clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", whatText);
                    whatText = PlayerDetails.smg9_total_clip.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", whatText);

                    PlayerDetails.MP9_icon.active = true;
                    PlayerDetails._Mp9.active = true;
                    PlayerDetails._Mp9_Animation.CrossFade("Idle", 0.3f);
                }

            }
        }


    }
}
