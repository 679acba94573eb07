/*
 * Restores the player's state for this level from an integer save array and re-equips the weapon
 * that was in hand. QuickLoad only reloads one of two scenes, chosen by NEXT_FEST. LoadData copies
 * fixed slots of mySave into the player_manager held in PlayerDetails: slots equal to 1 become
 * true flags, and counters are copied unchanged. LoadInventory then reads the ActiveGun code and
 * weapon flags that LoadData wrote, and shows the matching model, HUD icon, ammo text and idle
 * animation, so it relies on LoadData having run first. The three setters only overwrite the
 * current save ID, floor and level fields, and most public GameObject fields are serialized scene
 * references that the methods here do not touch.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using FMODUnity;
public partial class QuickSave_Ivanov1 : MonoBehaviour
{
    /// <summary>
    /// Decides which scene QuickLoad opens: false loads the IDs scene and true loads the demo
    /// scene.
    /// </summary>
    public bool NEXT_FEST;
    public bool demo;

    public GameObject SavingIcon;
    public GameObject theBlack;

    public GameObject PickupFolder;
    public GameObject RandomCreeks;

    public GameObject myPlayer;
    public GameObject fpsPlayer;
    /// <summary>
    /// Written both by the setters below and by LoadData, which takes the level from slot 0 and the
    /// floor from slot 1, so whichever runs last decides the value.
    /// </summary>
    public int currentFloor;
    public int currentLevel;

    public StudioEventEmitter MyRedLight1;
    public StudioEventEmitter MyRedLight2;

    public StudioEventEmitter sfx_Short;

    public GameObject myCulling;

 
    public GameObject _MetalScrap1;
    public GameObject _MetalScrap2;
    public GameObject _MetalScrap3;
    public GameObject _PaintParts;
    public GameObject _Battery;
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
    public GameObject _Machinegun_Clip;
    public GameObject _Grenades;

    public GameObject _10mmClip;
    public GameObject _UZI;
    public GameObject _MP9;
    public GameObject _MP5;

    public GameObject OnTriggerTalk1;

    public GameObject fakeJump1;
    public GameObject Jump_onArrival;
    public GameObject Jump_onExit;
    public GameObject Close_that_Door1;

    public GameObject Close_that_Door2;
    public GameObject Close_that_Door3;
    public GameObject CloseBigDoor;
    public GameObject Portal12;
    public GameObject Portal13;
    public GameObject SET3;
    public GameObject Decals_Group1;
    public GameObject Decals_Group2;
    public GameObject Decals_Group3;
    public GameObject Decals_Group4;
    public GameObject Decals_Group5;
    public GameObject WarningTrigger;
    public GameObject ZombieGroup1;
    public GameObject ZombieGroup2;
    public GameObject firstRed;
    public GameObject firstGreen;
    public GameObject Lever1;
    public GameObject Lever1Trigger;
    public GameObject AI0Folder;
    public GameObject AI0;
    public GameObject AI_Trigger1_Folder;
    public GameObject AI_Trigger1;
    public GameObject AI_Trigger2_Folder;
    public GameObject AI_Trigger2;
    public GameObject _Trigger1;
    public GameObject _Trigger2;
    public GameObject _CloseDoor;
    public GameObject _Autosave3;
    public GameObject _keyCode;
    public GameObject _LightRed;
    public GameObject ZombieManager4;
    public GameObject _Autosave4;
    public GameObject _Autosave5;
    public GameObject _Autosave6;
    public GameObject EnergyStatus1;
    public GameObject Battery_onRemove;
    public GameObject Bgreen_light;
    public GameObject Bred_light;
    public GameObject _Battery_Manager;
    public GameObject Battery1_red_EventPlace;
    public GameObject Battety1_red_PlaceAnim;
    public GameObject Battery1_red_EventRemove;
    public GameObject Battery1_red_TakeOut;
    public GameObject Battery2_red_EventPlace;
    public GameObject Battety2_red_PlaceAnim;
    public GameObject Battery2_red_EventRemove;
    public GameObject Battery2_red_TakeOut;
    public GameObject Battery3_green_EventPlace;
    public GameObject Battety3_green_PlaceAnim;
    public GameObject Battery3_green_EventRemove;
    public GameObject Battery3_green_TakeOut;

    public GameObject Fire_Ext_tutorial;
    public GameObject Crowbar_tutorial;
    public GameObject Power_cell1_tutorial;
    public GameObject Power_cell2_tutorial;
    public GameObject Objectives_tutorial;
    public GameObject Elevator_fromLevel1;
    public GameObject Elevator_old;
    public GameObject IvanovMusic;
    /// <summary>
    /// The player_manager that LoadData writes into and LoadInventory reads from. Both methods
    /// dereference it and many of its child objects and animations without null checks, so all of
    /// them must be assigned before either method runs.
    /// </summary>
    public player_manager PlayerDetails;
    public GameObject Ontrigger_inElevator1_3;

    public GameObject _Door3_Static;
    public GameObject _Door3_2ndPass;
    public GameObject _Portal4;
    public GameObject _Portal4_1;
    public GameObject _Portal4_2;
    public GameObject _Portal9;
    public GameObject _Portal9_1;
    public GameObject _Portal9_2;
    public Animator _door6;
    public Animator _door5;


    public GameObject onTrigger_RestrictedArea;

    public GameObject DisablePortal0;
    public GameObject showPortal4_1;
    public GameObject showPortal4_2;
    public GameObject showPortal4_3;

    public GameObject _Battery1;

    public GameObject _Battery2;

    public GameObject _Battery3;
    public GameObject _Battery1fake;
    public GameObject _Battery2fake;
    public GameObject _Battery3fake;
    public GameObject bateriaG;
    public GameObject Original_Sub3;
    public GameObject SensorBoard_Trigger;
    public GameObject Screen_Hospital3;
    public GameObject Submarine3_new;
    public GameObject MonitorBreak_aaa;
    public GameObject onTriggerStopMusic;
    public GameObject onTriggerP;
    public GameObject Azombie1;
    public GameObject Azombie2;
    public GameObject door_to_Water_true;
    public GameObject door_to_Water_fake;
    public GameObject _tentaculo1;
    public GameObject _tentaculo2;
    public GameObject _tentaculo3;
    public GameObject _tentaculo4;
    public GameObject _tentaculo5;
    public GameObject _tentaculo6;
    public GameObject _tentaculo7;

    public GameObject AI1_Folder;
    public GameObject AI1_SquadManager;
    public GameObject AI1_Soldier1;
    public GameObject AI1_Soldier2;
    public GameObject AI1_Soldier3;
    public GameObject AI1_Soldier4;
    public GameObject AI1_Soldier5;

    public GameObject AI1_Soldier1_Pos;
    public GameObject AI1_Soldier2_Pos;
    public GameObject AI1_Soldier3_Pos;
    public GameObject AI1_Soldier4_Pos;
    public GameObject AI1_Soldier5_Pos;

    public GameObject AI2_Folder;
    public GameObject AI2_SquadManager;
    public GameObject AI2_Soldier1;
    public GameObject AI2_Soldier2;
    public GameObject AI2_Soldier3;
    public GameObject AI2_Soldier4;
    public GameObject AI2_Soldier5;
    public GameObject AI1_Soldier6_Pos;
    public GameObject AI1_Soldier7_Pos;
    public GameObject AI1_Soldier8_Pos;
    public GameObject AI1_Soldier9_Pos;
    public GameObject AI1_Soldier10_Pos;


    public GameObject _handScanner5;
    public GameObject _handScanner6;
    public GameObject OnChangeObjectiveTrigger;
    public GameObject ObjectiveController;
    public GameObject WorkBench_Save;
    public GameObject Portal9;
    public GameObject Portal9_1;
    public GameObject Portal9_2;
    private bool preloaded_5done;
    private ZombieManager tempSquad;
    private SquadManager tempSquadSoldiers;
    private ItemsPick myItemPick;

    public GameObject StartDemo_Window;

    /// <summary>
    /// Overwrites currentSaveID with no range check. LoadData also refills this field from slot 2,
    /// so a later load replaces whatever was set here.
    /// </summary>
    public void SetSaveID(int id)
    {
        currentSaveID = id;


    }
    /// <summary>
    /// Stores the floor with no validation. LoadData overwrites it from slot 1.
    /// </summary>
    public void SetSaveFloor(int id)
    {
        currentFloor = id;


    }

    /// <summary>
    /// Stores the level with no validation. LoadData overwrites it from slot 0.
    /// </summary>
    public void SetSaveLevel(int id)
    {
        currentLevel = id;


    }

    /// <summary>
    /// Reopens the level by scene name through SceneManager.LoadScene in its default single mode,
    /// which closes the scenes currently loaded. It does not call LoadData or LoadInventory itself.
    /// </summary>
    public void QuickLoad()
    {
        if (NEXT_FEST == false)
        {
            // LoadScene by name needs the scene to be listed in the build settings. If it is not,
            // Unity logs an error and does not load it.
            SceneManager.LoadScene("Ivanov_level3_IDs");
        }
        else
        {
			SceneManager.LoadScene ("Ivanov_level3_DEMO");
        }
    }

 
  

    private Vector3 thePos;
    private Vector3 theRot;




    /// <summary>
    /// Unpacks mySave by fixed position. Slots 0–2 hold level, floor and save ID; 3–28 are on/off
    /// flags; 29–44 are ammo, health, active-weapon and medic counters; 50–51 are parts; 70–71 are
    /// sanity and difficulty; 90–98 are statistics. The index is read up to 98, so the save must
    /// have at least 99 entries, or indexing throws partway through and leaves the player half
    /// restored.
    /// </summary>
    void LoadData()
	{
        currentLevel = mySave[0];
        currentFloor = mySave[1];
        currentSaveID = mySave[2];
        // Every flag slot uses the same rule: only an exact 1 gives true, so 0, 2 or -1 all clear
        // the flag. Slots 3–17 say which weapons and weapon families are owned, and LoadInventory
        // later chooses among them.
        if (mySave[3] == 1)
        { PlayerDetails.SmallSMG = true; }
        else
        {
            PlayerDetails.SmallSMG = false;
        }
        if (mySave[4] == 1)
        { PlayerDetails.PistolGunP = true; }
        else
        {
            PlayerDetails.PistolGunP = false;
        }
        if (mySave[5] == 1)
        { PlayerDetails.Glock_Active = true; }
        else
        {
            PlayerDetails.Glock_Active = false;
        }
        if (mySave[6] == 1)
        { PlayerDetails.Beretta_Active = true; }
        else
        {
            PlayerDetails.Beretta_Active = false;
        }
        if (mySave[7] == 1)
        { PlayerDetails.Magnum_Active = true; }
        else
        {
            PlayerDetails.Magnum_Active = false;
        }
        if (mySave[8] == 1)
        { PlayerDetails.MachineGunP = true; }
        else
        {
            PlayerDetails.MachineGunP = false;
        }
        if (mySave[9] == 1)
        { PlayerDetails.ShotGunP = true; }
        else
        {
            PlayerDetails.ShotGunP = false;
        }
        if (mySave[10] == 1)
        { PlayerDetails.DoubleS_Active = true; }
        else
        {
            PlayerDetails.DoubleS_Active = false;
        }
        if (mySave[11] == 1)
        { PlayerDetails.SingleS_Active = true; }
        else
        {
            PlayerDetails.SingleS_Active = false;
        }
        if (mySave[12] == 1)
        {  PlayerDetails.Scar_Active = true; }
        else
        {
            PlayerDetails.Scar_Active = false;
        }
        if (mySave[13] == 1)
        { PlayerDetails.HK416_Active = true; }
        else
        {
            PlayerDetails.HK416_Active = false;
        }
        if (mySave[14] == 1)
        { PlayerDetails.AK15_Active = true; }
        else
        {
            PlayerDetails.AK15_Active = false;
        }
        if (mySave[15] == 1)
        { PlayerDetails.MP9_Active = true; }
        else
        {
            PlayerDetails.MP9_Active = false;
        }
        if (mySave[16] == 1)
        { PlayerDetails.MP5_Active = true; }
        else
        {
            PlayerDetails.MP5_Active = false;
        }
        if (mySave[17] == 1)
        { PlayerDetails.Uzi_Active = true; }
        else
        {
            PlayerDetails.Uzi_Active = false;
        }
        // Slots 18–28 hold the per-weapon first-time flags, using the same 1-means-true encoding
        // as the ownership flags above.
        if (mySave[18] == 1)
        { PlayerDetails.First_Time_Glock = true; }
        else
        {
            PlayerDetails.First_Time_Glock = false;
        }
        if (mySave[19] == 1)
        { PlayerDetails.First_Time_Beretta = true; }
        else
        {
            PlayerDetails.First_Time_Beretta = false;
        }
        if (mySave[20] == 1)
        { PlayerDetails.First_Time_Magnum = true; }
        else
        {
            PlayerDetails.First_Time_Magnum = false;
        }
        if (mySave[21] == 1)
        { PlayerDetails.First_Time_DoubleShotgun = true; }
        else
        {
            PlayerDetails.First_Time_DoubleShotgun = false;
        }
        if (mySave[22] == 1)
        { PlayerDetails.First_Time_Shotgun = true; }
        else
        {
            PlayerDetails.First_Time_Shotgun = false;
        }
        if (mySave[23] == 1)
        { PlayerDetails.First_Time_HK416 = true; }
        else
        {
            PlayerDetails.First_Time_HK416 = false;
        }
        if (mySave[24] == 1)
        { PlayerDetails.First_Time_AK15 = true; }
        else
        {
            PlayerDetails.First_Time_AK15 = false;
        }
        if (mySave[25] == 1)
        { PlayerDetails.First_Time_Scar = true; }
        else
        {
            PlayerDetails.First_Time_Scar = false;
        }
        if (mySave[26] == 1)
        { PlayerDetails.First_Time_MP9 = true; }
        else
        {
            PlayerDetails.First_Time_MP9 = false;
        }
        if (mySave[27] == 1)
        { PlayerDetails.First_Time_MP15 = true; }
        else
        {
            PlayerDetails.First_Time_MP15 = false;
        }
        if (mySave[28] == 1)
        { PlayerDetails.First_Time_Uzi = true; }
        else
        {
            PlayerDetails.First_Time_Uzi = false;
        }

        // Counters are copied as they are, with no clamping. The 762 rifle pair (slots 29–30)
        // feeds the AK15 display in LoadInventory, while the other rifle pair (31–32) feeds the
        // Scar and HK416 displays.
        PlayerDetails.MachineGun_Total_Ammo_762 = mySave[29];
        PlayerDetails.MachineGun_Current_Clip_762 = mySave[30];
        PlayerDetails.MachineGun_Total_Ammo = mySave[31];
        PlayerDetails.MachineGun_Current_Clip = mySave[32];
        PlayerDetails.Pistol_Total_Ammo = mySave[33];
        PlayerDetails.Pistol_Current_Clip = mySave[34];
        PlayerDetails.Shotgun_Total_Ammo = mySave[35];
        PlayerDetails.Shotgun_Current_Clip = mySave[36];
        // The small-SMG pair stores the current clip before the total (slots 37 then 38), the
        // reverse of the rifle, pistol and shotgun pairs, and the magnum pair (39–40) follows the
        // same current-first order. Any writer of this array must keep these positions.
        PlayerDetails.smg9_current_clip = mySave[37];
        PlayerDetails.smg9_total_clip = mySave[38];
        PlayerDetails.magnum_current_clip = mySave[39];
        PlayerDetails.magnum_total_clip = mySave[40];
        PlayerDetails.numGrenades = mySave[41];
        PlayerDetails.myHealth = mySave[42];
        // Slot 43 selects the branch LoadInventory takes: -2 knife, 0 pistol family, 1 shotgun
        // family, 2 rifle family, 4 small SMG family. Any other value matches no branch, so no
        // weapon is shown.
        PlayerDetails.ActiveGun = mySave[43];
        PlayerDetails.Medic_amt = mySave[44];
        // Reading jumps from slot 44 to 50, 51 and then 70. Slots 45–49, 52–69 and 72–89 are not
        // read here.
        PlayerDetails._WeaponParts = mySave[50];
        PlayerDetails._PaintParts =mySave[51];
        PlayerDetails.mySanity= mySave[70];
        // Crowbar and knife are granted on every load, whatever the save holds.
        PlayerDetails.CrowbarP = true;
        PlayerDetails.hasKnife = true;

        // When the saved weapon is the knife, its object is switched on already here.
        // LoadInventory switches it on again and also plays its raise animation.
        if (PlayerDetails.ActiveGun == -2) {
            PlayerDetails.Knife.active = true;
        }

        // Slots 90–98 fill the statistics counters one-to-one, in slot order.
        PlayerDetails._A_killedSoldiers = mySave[90];
        PlayerDetails._A_killedZombies = mySave[91];
        PlayerDetails._A_killedMonsters = mySave[92];
        PlayerDetails._A_audioLogs_read = mySave[93];
        PlayerDetails._A_weaponUpgrade = mySave[94];
        PlayerDetails._A_weapontPaint = mySave[95];
        PlayerDetails._A_Grenades = mySave[96];
        PlayerDetails._A_CrowbarKills = mySave[97];
        PlayerDetails._A_Safes = mySave[98];
        // Slot 71 is read after the statistics, out of slot order. It is a plain integer copy like
        // the counters.
        PlayerDetails.CHANGED_DIFFICULTY = mySave[71];
		// Sent only after myHealth has been restored, so any handler for this message on the
		// player sees the loaded health. With SendMessage's default options, Unity logs an error
		// if no component on myPlayer has a method of that name.
		myPlayer.SendMessage ("AdjustHealth_Shader");
       


    }
    /// <summary>
    /// Equips the weapon recorded in ActiveGun, using the ownership flags and ammo counters set by
    /// LoadData. Within each family the first owned weapon in a fixed order wins. If the family's
    /// flags are all false, nothing is shown and ActiveGun keeps its value. Each equip path resets
    /// pickingWtime to 0, makes the ammo display visible, and writes the clip and total counts
    /// through the UpdateText message.
    /// </summary>
    void LoadInventory(){

        Debug.Log("debug load inventory");
        Debug.Log(PlayerDetails.ActiveGun);
        // Knife branch. It hides the ammo counter, because the knife has no ammo to show.
        if (PlayerDetails.ActiveGun == -2)
        {
            PlayerDetails.myAmmo.active = false;
            PlayerDetails.Knife.active = true;
            // A speed of 2 plays crowbar_UP at double rate. CrossFadeQueued with CompleteOthers
            // waits for it to finish, then blends to Idle over 0.3 seconds.
            PlayerDetails.KnifeAnimation["crowbar_UP"].speed = 2;
            PlayerDetails.KnifeAnimation.Play("crowbar_UP");
            PlayerDetails.KnifeAnimation.CrossFadeQueued("Idle", 0.3f, QueueMode.CompleteOthers);

            // Turns off the weapon HUD icons, so no gun icon stays visible while the knife is in
            // hand.
            PlayerDetails.pistol_Beretta.active = false;
            PlayerDetails.pistol_Magnum.active = false;
            PlayerDetails.double_shotgun_icon.active = false;
            PlayerDetails.MP9_icon.active = false;
            PlayerDetails.MP15_icon.active = false;
            PlayerDetails.Uzi_icon.active = false;
            PlayerDetails.pistol_icon.active = false;
            PlayerDetails.smg_icon.active = false;
            PlayerDetails.shotgun_icon.active = false;
            PlayerDetails.hk416_icon.active = false;
            PlayerDetails.ak15_icon.active = false;
            PlayerDetails.Uzi_icon.active = false;
        }
        else if (PlayerDetails.ActiveGun == 1)
        {
            // Shotgun family: the double-barrel wins if both shotgun flags are true. Both shotgun
            // types share the Shotgun_Current_Clip and Shotgun_Total_Ammo counters from slots 36
            // and 35.
            if (PlayerDetails.DoubleS_Active)
            {
                string theValue = "";
                // Each family sets its own negative timer: -1.4 for shotguns, -1.0 for pistols,
                // -1.8 for rifles and -1 for small SMGs.
                PlayerDetails.ShotGunTimer = -1.4f;
                PlayerDetails.ActiveGun = 1;

                if (PlayerDetails.myAmmo.active == false)
                {
                    PlayerDetails.myAmmo.active = true;
                }

                PlayerDetails.pickingWtime = 0.0f;

                // The counts are sent as strings. For example, a Shotgun_Current_Clip of 6 sends
                // "6" to the clip text and a total of 24 sends "24" to the total text.
                theValue = PlayerDetails.Shotgun_Current_Clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", theValue);
                theValue = PlayerDetails.Shotgun_Total_Ammo.ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", theValue);
                PlayerDetails._DoubleBarrelShotgun.active = true;
                PlayerDetails.double_shotgun_icon.active = true;
                PlayerDetails._DoubleBarrelShotgun_Animation.Play("Shot_Idle");
            }
            else if (PlayerDetails.SingleS_Active)
            {
                string theValue = "";
                PlayerDetails.ShotGunTimer = -1.4f;
                PlayerDetails.ActiveGun = 1;
                if (PlayerDetails.myAmmo.active == false)
                {
                    PlayerDetails.myAmmo.active = true;
                }

                PlayerDetails.pickingWtime = 0.0f;

                theValue = PlayerDetails.Shotgun_Current_Clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", theValue);
                theValue = PlayerDetails.Shotgun_Total_Ammo.ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", theValue);
                PlayerDetails._Shotgun.active = true;
                PlayerDetails.shotgun_icon.active = true;
                // Three messages go to the single shotgun object after it is activated, and any
                // component on it with matching method names handles them.
                PlayerDetails._Shotgun.SendMessage("EquipFlash");
                PlayerDetails._Shotgun.SendMessage("Equip_Addon1");
                PlayerDetails._Shotgun.SendMessage("Equip_Addon2");
                PlayerDetails.Shotgun_Shoot.Play("ShotEmpty");
            }

        }
        else if (PlayerDetails.ActiveGun == 0)
        {
            // Pistol family precedence is Glock, then Beretta, then Magnum. Glock and Beretta
            // share Pistol_Current_Clip and Pistol_Total_Ammo (slots 34 and 33).
            if (PlayerDetails.Glock_Active)
            {
                string theValue = "";
                PlayerDetails.PistolGunTimer = -1.0f;
                PlayerDetails.ActiveGun = 0;
                if (PlayerDetails.myAmmo.active == false)
                {
                    PlayerDetails.myAmmo.active = true;
                }

                PlayerDetails.pickingWtime = 0.0f;
                theValue = PlayerDetails.Pistol_Current_Clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", theValue);
                theValue = PlayerDetails.Pistol_Total_Ammo.ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", theValue);
                // The Glock path clears the Beretta flag and the Beretta path clears the Glock
                // flag, so at most one of the two stays true after loading. The Magnum flag is
                // left untouched by both.
                PlayerDetails.Beretta_Active = false;
                PlayerDetails.Glock_Active = true;
                PlayerDetails._Pistol.active = true;
                PlayerDetails.pistol_icon.active = true;
                PlayerDetails.Pistolgun_Shoot.Play("ShotEmpty");
            }
            else if (PlayerDetails.Beretta_Active)
            {
                string theValue = "";
                PlayerDetails.PistolGunTimer = -1.0f;
                PlayerDetails.ActiveGun = 0;
                if (PlayerDetails.myAmmo.active == false)
                {
                    PlayerDetails.myAmmo.active = true;
                }

                PlayerDetails.pickingWtime = 0.0f;
                theValue = PlayerDetails.Pistol_Current_Clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", theValue);
                theValue = PlayerDetails.Pistol_Total_Ammo.ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", theValue);
                PlayerDetails.Beretta_Active = true;
                PlayerDetails.Glock_Active = false;
                PlayerDetails._Beretta.active = true;
                PlayerDetails.pistol_Beretta.active = true;
                PlayerDetails._Beretta_Animation.CrossFade("Idle", 0.3f);
            }
            else if (PlayerDetails.Magnum_Active)
            {
                string theValue = "";
                PlayerDetails.PistolGunTimer = -1.0f;
                PlayerDetails.ActiveGun = 0;
                if (PlayerDetails.myAmmo.active == false)
                {
                    PlayerDetails.myAmmo.active = true;
                }

                PlayerDetails.pickingWtime = 0.0f;
                // The Magnum has its own counters (magnum_current_clip and magnum_total_clip,
                // slots 39 and 40), separate from the shared pistol pool.
                theValue = PlayerDetails.magnum_current_clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", theValue);
                theValue = PlayerDetails.magnum_total_clip.ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", theValue);
                PlayerDetails._Magnum.active = true;
                PlayerDetails.pistol_Magnum.active = true;
                PlayerDetails._Magnum_Animation.CrossFade("Idle", 0.3f);
            }

        }
        else if (PlayerDetails.ActiveGun == 2)
        {
            // The rifle family is shown only when MachineGunP is true. A saved ActiveGun of 2
            // without it leaves every rifle hidden.
            if (PlayerDetails.MachineGunP)
            {
                // Rifle precedence is Scar, then HK416, then AK15.
                if (PlayerDetails.Scar_Active)
                {
                    string theValue = "";
                    // weapon556 and weapon772 are always set as a pair, so exactly one is true.
                    // Scar and HK416 set weapon556 and show the slot 31–32 counters; AK15 sets
                    // weapon772 and shows the 762 counters.
                    PlayerDetails.weapon556 = true;
                    PlayerDetails.weapon772 = false;
                    PlayerDetails._Machinegun.active = true;
                    PlayerDetails.MachineGunTimer = -1.8f;
                    PlayerDetails.ActiveGun = 2;
                    if (PlayerDetails.myAmmo.active == false)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }
                    PlayerDetails.pickingWtime = 0.0f;

                    theValue = PlayerDetails.MachineGun_Current_Clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", theValue);
                    theValue = PlayerDetails.MachineGun_Total_Ammo.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", theValue);
                    PlayerDetails.smg_icon.active = true;
                    PlayerDetails.newPistol_Idle.Play("RifleAimBasicIdle");
                }
                else if (PlayerDetails.HK416_Active)
                {
                    string theValue = "";
                    PlayerDetails.weapon556 = true;
                    PlayerDetails.weapon772 = false;
                    PlayerDetails._Machinegun_HK416.active = true;
                    PlayerDetails.MachineGunTimer = -1.8f;
                    PlayerDetails.ActiveGun = 2;
                    if (PlayerDetails.myAmmo.active == false)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }

                    PlayerDetails.pickingWtime = 0.0f;

                    theValue = PlayerDetails.MachineGun_Current_Clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", theValue);
                    theValue = PlayerDetails.MachineGun_Total_Ammo.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", theValue);
                    PlayerDetails.hk416_icon.active = true;
                    PlayerDetails.HK416_Animation.Play("RifleAimBasicIdle");
                }
                else if (PlayerDetails.AK15_Active)
                {
                    string theValue = "";
                    PlayerDetails.weapon556 = false;
                    PlayerDetails.weapon772 = true;
                    PlayerDetails._Machinegun_AK12.active = true;
                    PlayerDetails.MachineGunTimer = -1.8f;
                    PlayerDetails.ActiveGun = 2;
                    if (PlayerDetails.myAmmo.active == false)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }

                    PlayerDetails.pickingWtime = 0.0f;

                    // For example, with MachineGun_Current_Clip_762 at 25 and
                    // MachineGun_Total_Ammo_762 at 90, the HUD reads "25" and "90", even if the
                    // other rifle counters differ.
                    theValue = PlayerDetails.MachineGun_Current_Clip_762.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", theValue);
                    theValue = PlayerDetails.MachineGun_Total_Ammo_762.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", theValue);
                    PlayerDetails.ak15_icon.active = true;
                    PlayerDetails.AK12_Animation.Play("RifleAimBasicIdle");
                }

                // Runs after whichever rifle was chosen. When the single shotgun flag is also set,
                // the shotgun object ends this step inactive, because the second assignment
                // overrides the first.
                if (PlayerDetails.SingleS_Active)
                {
                    PlayerDetails._Shotgun.active = true;
                    PlayerDetails._Shotgun.active = false;
                }
            }
        }
        else if (PlayerDetails.ActiveGun == 4)
        {
            // The small SMG family is shown only when SmallSMG is true. Precedence is Uzi, then
            // MP5, then MP9, and all three share the smg9 counters from slots 37 and 38.
            if (PlayerDetails.SmallSMG)
            {
                if (PlayerDetails.Uzi_Active)
                {
                    string theValue = "";
                    PlayerDetails.ActiveGun = 4;
                    PlayerDetails.smallSMGGunTimer = -1f;
                    if (PlayerDetails.myAmmo.active == false)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }

                    PlayerDetails.pickingWtime = 0.0f;

                    theValue = PlayerDetails.smg9_current_clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", theValue);
                    theValue = PlayerDetails.smg9_total_clip.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", theValue);
                    PlayerDetails.Uzi_icon.active = true;
                    PlayerDetails._Uzi.active = true;
                    // Unlike MP5 and MP9, which cross-fade to Idle at once, the Uzi queues its
                    // Idle fade with the default CompleteOthers mode, so it waits for any playing
                    // clip to finish.
                    PlayerDetails._Uzi_Animation.CrossFadeQueued("Idle", 0.3f);
                }
                else if (PlayerDetails.MP5_Active)
                {
                    string theValue = "";
                    PlayerDetails.ActiveGun = 4;
                    PlayerDetails.smallSMGGunTimer = -1f;
                    if (PlayerDetails.myAmmo.active == false)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }

                    PlayerDetails.pickingWtime = 0.0f;

                    theValue = PlayerDetails.smg9_current_clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", theValue);
                    theValue = PlayerDetails.smg9_total_clip.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", theValue);
                    // The MP5 path turns on MP15_icon as its HUD icon.
                    PlayerDetails.MP15_icon.active = true;
                    PlayerDetails._Mp5.active = true;
                    PlayerDetails._Mp5_Animation.CrossFade("Idle", 0.3f);
                }
                else if (PlayerDetails.MP9_Active)
                {
                    string theValue = "";
                    PlayerDetails.ActiveGun = 4;
                    PlayerDetails.smallSMGGunTimer = -1f;
                    if (PlayerDetails.myAmmo.active == false)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }

                    PlayerDetails.pickingWtime = 0.0f;

                    theValue = PlayerDetails.smg9_current_clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", theValue);
                    theValue = PlayerDetails.smg9_total_clip.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", theValue);
                    PlayerDetails.MP9_icon.active = true;
                    PlayerDetails._Mp9.active = true;
                    PlayerDetails._Mp9_Animation.CrossFade("Idle", 0.3f);
                }

            }
        }
    }


}
