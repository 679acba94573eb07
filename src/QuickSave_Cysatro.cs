/*
 * Restores a saved game into the running scene and tracks the highest progress values reached. The
 * SetSave methods can only raise currentSaveID, currentFloor and currentLevel, and QuickLoad
 * reloads the scene from its defaults. LoadData copies numbered slots of mySave into the shared
 * player_manager held in PlayerDetails, then tells myPlayer to refresh its health shader.
 * LoadInventory reads ActiveGun and the weapon flags back from PlayerDetails and switches on the
 * matching weapon model, HUD icon, ammo text and idle animation, so it shows the saved loadout
 * only after LoadData has run. The many GameObject fields are scene references set in the Unity
 * inspector, and of them the methods here use only myPlayer.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public partial class QuickSave_Cysatro : MonoBehaviour {

    public GameObject SavingIcon;
	public GameObject theBlack;

	public GameObject PickupFolder;
	public GameObject RandomCreeks;

	public GameObject myPlayer;
	public GameObject fpsPlayer;

  
	/// <summary>
	/// These three progress counters are filled from save slots 0 to 2 by LoadData, which assigns
	/// them directly. At runtime they change only through the SetSave methods below, which refuse
	/// lower values.
	/// </summary>
	public int currentSaveID;
	public int currentFloor;
	public int currentLevel;
  /// <summary>
  /// Shared player state. LoadData writes every restored value here, and LoadInventory reads
  /// ActiveGun, the ownership flags and the ammo pairs back from it, so it must be assigned before
  /// either method runs.
  /// </summary>
  public player_manager PlayerDetails;
  public GameObject myCulling;


	//items pickset in the elevator level 1
	public GameObject _MetalScrap1;
    public GameObject _MetalScrap2;
    public GameObject _MetalScrap3;
    public GameObject _PaintParts;
    public GameObject _Battery;
    public GameObject _Drugs;
	public GameObject _Glock;
    public GameObject _Shotgun;
    public GameObject _Scar;
    public GameObject _PistolAmmo_Box;
    public GameObject _ShotgunAmmoBox;
    public GameObject _Machinegun_Clip;
    public GameObject _Grenades;
    public GameObject _10mmClip;
    public GameObject _DoubleShotgun;
    public GameObject _Uzi;
    public GameObject _MP5;
    public GameObject _MP9;


	//Levels
	public GameObject TopLevel;
	public GameObject LowerLevel;
	public GameObject Prep_Level2;
	public GameObject Passage_level1_level2;
	public GameObject Level3;

	public GameObject Group1_topLevel;
	ZombieManager tempZombie;
	public GameObject ZombieManager1;


	public GameObject checkMutantsStatus;

	//Level 1 - ELevator
	public GameObject theElevator;
    public Animation myElevatorA;
	public GameObject button_up;
    public GameObject button_dn;
	public GameObject BOTAO_ELEVADOR;
    public GameObject tentaculo_dentro_elevador1;
    public GameObject tentaculo_dentro_elevador2;


    //Level 1 - Main Level
    public GameObject Triggers_TopLevel;

    public GameObject Triggers_Lower_Level;
	public GameObject talkTrigger1;
    public GameObject talkTrigger2;
    public GameObject talkTrigger3;
	public GameObject ZombieManager4;
	public GameObject ZombieManager4_Z1;
    public GameObject ZombieManager4_Z2;
    public GameObject ZombieManager4_Z3;
    public GameObject ZombieManager4_Z4;
    public GameObject ZombieManager4_Z5;
    public GameObject ZombieManager4_Z6;
	public GameObject ventOpen;
	public GameObject pipe2_AnimationEvent;
	public GameObject Change2Cement;
	public GameObject Alavanca_Activar;

	public GameObject showAI0;
	public GameObject AI0;
	public GameObject AI0_Folder;

	public GameObject AI1;
    public GameObject AI1_Folder;
	public GameObject ShowAI_Under;

	public GameObject SpiderAssets;
	public GameObject StartSpiderGenerator;



    public GameObject Autosave9;
    public GameObject Autosave10;
    public GameObject Autosave11;
    public GameObject Autosave12;
    public GameObject Autosave13;
    public GameObject Autosave14;
    public GameObject Autosave15;
    public GameObject Autosave16;
    public GameObject Autosave17;
    public GameObject Autosave18;
    public GameObject Autosave19;
    public GameObject Autosave20;
    public GameObject Autosave21;
    public GameObject Autosave22;
    public GameObject Autosave23;
    public GameObject Autosave24;
    public GameObject Autosave25;
    public GameObject Autosave26;
    public GameObject Autosave27;


    ZombieManager tempSquad;
	SquadManager tempSquadSoldiers;
    public GameObject Enable_AIO_EntradaLevel2;
	public GameObject AI0_EntradaLevel2;
	public GameObject AI0_Folder_EntradaLevel2;
	public GameObject AI1_EntradaLevel2;
	public GameObject AI1_Folder_EntradaLevel2;
    public GameObject EnemySquadScript;
    public GameObject buttonOpenBigDoor;
	public GameObject AI2_Level2;
    public GameObject AI2_Folder_Level2;
	public GameObject AI3_Level2;
	public GameObject AI3_Folder_Level3;

	public GameObject Portal17_Lights;
    public GameObject showRunningSoldiers;
  

	public GameObject EnableAI4_Level2;
	public GameObject ifBelow2;
	public GameObject EnableAI3_Level2;

    public GameObject onAlertSquads;

    public GameObject triggerGrenade1;
    public GameObject triggerGrenade2;

    public GameObject showRunningSoldier3;


    // Level 2
    public GameObject Inspector_Card;
    public GameObject Card_Pass;
    public GameObject SPIDERS2;
    public Animator bigDoor_Caverns;

    public GameObject stoneDoor;

    //Karmache Group
    public GameObject Show_Group2_1;
    public GameObject Hide_Group2_1;

    public GameObject Show_Group2_2;
    public GameObject Hide_Group2_2;

    public GameObject Show_Group3;
    public GameObject Hide_Group3;


    public GameObject Show_LarvaManager2;
    public GameObject Show_LarvaManager3;
    public GameObject Group5;

    public GameObject theBrigde;
    public GameObject POLVO;
    public GameObject KarmacheGroup;



    public GameObject stoneDoor_kirilov;
    public GameObject EnableSquadKirilov;
    public GameObject DisableSquadKirilov;
	public GameObject GateDoor6;

    public GameObject Kirilov_Beacon_Trigger;

    public GameObject karmack2;
    public GameObject karmack3;
    public GameObject karmack4;


    public GameObject _Button1_L2;
    public GameObject _Button2_L2;
    public GameObject SubWayDown;


    //Level 3

    public GameObject _Event0_ShowTentacles;
    public GameObject _Event0_HideTentacles;

    public GameObject _Event1_ShowFakeElevator_Burning;
    public GameObject _Event1_ShowWorkerHide;
    public GameObject _Event1_ShowWorkerMaca;

    public GameObject _Event2_ShowWorker_TargetRange;

    public GameObject PA1;
    public GameObject PA2;
    public GameObject PA3;
    public GameObject PA4;
    public GameObject Cao2;
    public GameObject PlayDrone1;
    public GameObject PlayDrone2;
    public GameObject PlayDrone3;
    public GameObject Drone2Drone;
	public FMODUnity.StudioEventEmitter _CysatroDrone1;
    public FMODUnity.StudioEventEmitter _CysatroDrone2;


    public KeyCode_ mySafe;

    public GameObject WorkBench_Save;

    public GameObject ChangeOBJ_too1;
    public GameObject ChangeOBJ_too2;
    public GameObject ChangeOBJ_too3;
    public GameObject ObjectiveController;
    public GameObject BigDoor_toTrain_Button;
    public GameObject Doc_to_read_1;

    public GameObject _Dialog1;
    public GameObject _Dialog2;
    public GameObject _Dialog3;
    public GameObject _Dialog4;
    public GameObject _Dialog5;

    private bool Load_Custom_Level =false;
    private bool preloaded_5done;
    private ItemsPick myItemPick;


    //This function receives the ID number of the save performed
    //It compares the id number with previously saved ID
    //If the ID is higher it saves it as the last save performed
    public void SetSaveID(int id)
    {
        // The test is >= rather than >, so reporting the same id again rewrites an equal value and
        // leaves the state unchanged. For example, with currentSaveID at 12, SetSaveID(12) and
        // SetSaveID(9) both leave 12, while SetSaveID(13) stores 13.
        if (id >= currentSaveID)
        {
            currentSaveID = id;
        }
    }

    /// <summary>
    /// Follows the same rule as SetSaveID. currentFloor only rises: at floor 3, SetSaveFloor(2)
    /// keeps 3 and SetSaveFloor(4) stores 4.
    /// </summary>
    public void SetSaveFloor(int id)
    {
        if (id >= currentFloor)
        {
            currentFloor = id;
        }
    }


    /// <summary>
    /// Follows the same rule for currentLevel. A lower level id is ignored, so returning to an
    /// earlier level through a trigger does not lower the recorded level.
    /// </summary>
    public void SetSaveLevel(int id)
    {
        if (id >= currentLevel)
        {
            currentLevel = id;
        }
    }



    public void QuickLoad()
    {
        // Reloads the scene by name, so "Cysatro2" must stay listed in the build settings under
        // exactly that name. Every object in the scene is rebuilt from its scene defaults.
        SceneManager.LoadScene("Cysatro2");
    }



  /// <summary>
  /// Maps save slots to player fields. Slots 0–2 hold progress, 3–28 are on/off flags, 29–44 hold
  /// ammo, grenades, health, active gun and medkits, 50–51 hold parts, 70 holds sanity and 90–98
  /// hold counters. Slots 45–49, 52–69 and 71–89 are not read here. mySave must hold at least 99
  /// entries, or reading slot 98 throws before the health shader message is sent.
  /// </summary>
  void LoadData()
  {
    // These direct assignments bypass the SetSave guards, so a load can set the counters lower
    // than the values currently in memory.
    currentLevel = mySave[0];
    currentFloor = mySave[1];
    currentSaveID = mySave[2];

        // Every flag block from here to slot 28 treats exactly 1 as true. Any other stored value,
        // such as 0, 2 or -1, loads as false, so a flag slot never keeps its previous in-memory
        // value.
        if (mySave[3] == 1)
        {
            PlayerDetails.SmallSMG = true;
        }
        else
        {
            PlayerDetails.SmallSMG = false;
        }



        // Slots 3 to 17 are the ownership flags that LoadInventory checks when it chooses which
        // weapon to show. The category flags are SmallSMG, PistolGunP, MachineGunP and ShotGunP,
        // and the remaining slots are per-model flags.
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



        // Slots 18 to 28 follow the same rule, 1 means true, and fill the First_Time_ fields in
        // the order written here. LoadInventory does not read them.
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



        



        // Rifle ammo is stored as two pairs. The _762 pair in slots 29–30 is what LoadInventory
        // shows for the AK15, and the plain pair in slots 31–32 is shown for the Scar and the
        // HK416.
        PlayerDetails.MachineGun_Total_Ammo_762 = (int)mySave[29];
        PlayerDetails.MachineGun_Current_Clip_762 = (int)mySave[30];
        PlayerDetails.MachineGun_Total_Ammo = (int)mySave[31];
        PlayerDetails.MachineGun_Current_Clip = (int)mySave[32];

        // The Glock and the Beretta both display this one pistol pair. The Magnum uses its own
        // pair in slots 39–40.
        PlayerDetails.Pistol_Total_Ammo = (int)mySave[33];
        PlayerDetails.Pistol_Current_Clip = (int)mySave[34];

        // The shotgun pair is shared by the single and double-barrel shotguns in LoadInventory.
        PlayerDetails.Shotgun_Total_Ammo = (int)mySave[35];
        PlayerDetails.Shotgun_Current_Clip = (int)mySave[36];


        // This pair is read in the order current then total, the reverse of the order used for the
        // pairs above. The Uzi, MP5 and MP9 all display it.
        PlayerDetails.smg9_current_clip = (int)mySave[37];
        PlayerDetails.smg9_total_clip = (int)mySave[38];

        PlayerDetails.magnum_current_clip = (int)mySave[39];
        PlayerDetails.magnum_total_clip = (int)mySave[40];

        PlayerDetails.numGrenades = (int)mySave[41];
        // Health is restored here, before the AdjustHealth_Shader message at the end, so the
        // shader sees the loaded value.
        PlayerDetails.myHealth = (int)mySave[42];


        // ActiveGun decides which branch of LoadInventory runs. The values are -2 for the knife or
        // crowbar, 0 for pistols, 1 for shotguns, 2 for rifles and 4 for small SMGs. Any other
        // value, 3 for example, makes LoadInventory show no weapon.
        PlayerDetails.ActiveGun = (int)mySave[43];
        PlayerDetails.Medic_amt = (int)mySave[44];


        // Slots 45 to 49 are skipped, and the two parts counters come from slots 50 and 51.
        PlayerDetails._WeaponParts = (int)mySave[50];
        PlayerDetails._PaintParts = (int)mySave[51];


        PlayerDetails.mySanity = (int)mySave[70];



        // The crowbar and knife are granted on every load, whatever the save holds.
        PlayerDetails.CrowbarP = true;
        // The knife model is switched on here only for ActiveGun -2. For other values its active
        // state is left as it was before the load.
        if (PlayerDetails.ActiveGun == -2)
        {
            PlayerDetails.Knife.active = true;
        }
        PlayerDetails.CrowbarP = true;
        PlayerDetails.hasKnife = true;

      



        // Slots 90 to 98 restore nine running totals one to one. None of them affects the loadout.
        PlayerDetails._A_killedSoldiers = (int)mySave[90];
        PlayerDetails._A_killedZombies = (int)mySave[91];
        PlayerDetails._A_killedMonsters = (int)mySave[92];
        PlayerDetails._A_audioLogs_read = (int)mySave[93];
        PlayerDetails._A_weaponUpgrade = (int)mySave[94];
        PlayerDetails._A_weapontPaint = (int)mySave[95];
        PlayerDetails._A_Grenades = (int)mySave[96];
        PlayerDetails._A_CrowbarKills = (int)mySave[97];
        PlayerDetails._A_Safes = (int)mySave[98];

        // Unity delivers this message by name to scripts on myPlayer. With the default options it
        // logs an error if no script there has an AdjustHealth_Shader method.
        myPlayer.SendMessage("AdjustHealth_Shader");


    }




    /// <summary>
    /// Turns the restored PlayerDetails state into what is visible. The branches are separate if
    /// statements, but each branch writes back the same ActiveGun value it matched, so at most one
    /// branch runs. Inside a branch the first owned variant in a fixed order wins. If the category
    /// matches but no variant flag is set, nothing is equipped for that gun.
    /// </summary>
    void LoadInventory()
    {
        // Logs a marker and the loaded ActiveGun to the console on every call.
        Debug.Log("debug load inventory");
        print(PlayerDetails.ActiveGun);


        //knife
        if (PlayerDetails.ActiveGun == -2)
        {
            // The knife has no ammo, so the clip counter is hidden here. The gun branches switch
            // it back on when they run.
            PlayerDetails.myAmmo.active = false;
            PlayerDetails.Knife.active = true;

            // crowbar_UP plays at double speed. Idle is queued behind it with a 0.3 second
            // crossfade, so the idle pose starts only after the raise finishes.
            PlayerDetails.KnifeAnimation["crowbar_UP"].speed = 2;
            PlayerDetails.KnifeAnimation.Play("crowbar_UP");
            PlayerDetails.KnifeAnimation.CrossFadeQueued("Idle", 0.3f);


            //pistol

            PlayerDetails.pistol_Beretta.active = false;
            PlayerDetails.pistol_Magnum.active = false;

            //shotgun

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



        //Shotgun
        if (PlayerDetails.ActiveGun == 1)
        {
            // The double barrel is tested first. If a save marks both shotguns as owned, the
            // double barrel is shown and the single shotgun stays hidden.
            if (PlayerDetails.DoubleS_Active == true)
            {
                string myTemp = "";
                PlayerDetails.ShotGunTimer = -1.4f;
                PlayerDetails.ActiveGun = 1;

                // The ammo counter may have been hidden by the knife path, so it is made visible
                // before its text is set.
                if (PlayerDetails.myAmmo.active == false)
                {
                    PlayerDetails.myAmmo.active = true;
                }

                PlayerDetails.pickingWtime = 0;

                // The current clip goes to myAmmo and the reserve to myTotalAmmo through the
                // UpdateText message. For example, Shotgun_Current_Clip 2 and Shotgun_Total_Ammo
                // 16 display "2" and "16".
                myTemp = PlayerDetails.Shotgun_Current_Clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", myTemp);
                myTemp = PlayerDetails.Shotgun_Total_Ammo.ToString();

                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", myTemp);

                PlayerDetails._DoubleBarrelShotgun.active = true;
                PlayerDetails.double_shotgun_icon.active = true;

                // The double barrel starts on its Shot_Idle clip, while the single shotgun below
                // plays ShotEmpty on its Shotgun_Shoot animation.
                PlayerDetails._DoubleBarrelShotgun_Animation.Play("Shot_Idle");

            }
            else if(PlayerDetails.SingleS_Active == true)
            {
                string myTemp = "";
                PlayerDetails.ShotGunTimer = -1.4f;
                PlayerDetails.ActiveGun = 1;

                if (PlayerDetails.myAmmo.active == false)
                {
                    PlayerDetails.myAmmo.active = true;
                }

                PlayerDetails.pickingWtime = 0;

                myTemp = PlayerDetails.Shotgun_Current_Clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", myTemp);
                myTemp = PlayerDetails.Shotgun_Total_Ammo.ToString();

                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", myTemp);

                PlayerDetails._Shotgun.active = true;
                PlayerDetails.shotgun_icon.active = true;

                // Three messages are sent by name to the shotgun object before its animation
                // plays. Each one needs a receiving method on that object, or Unity logs an error.
                PlayerDetails._Shotgun.SendMessage("EquipFlash");
                PlayerDetails._Shotgun.SendMessage("Equip_Addon1");
                PlayerDetails._Shotgun.SendMessage("Equip_Addon2");


                PlayerDetails.Shotgun_Shoot.Play("ShotEmpty");
            }
        }

        //Pistol
        if(PlayerDetails.ActiveGun == 0)
        {
            // Pistol variants are tried in the order Glock, Beretta, Magnum. The Glock and the
            // Beretta display the shared Pistol_ pair, and the Magnum displays magnum_current_clip
            // and magnum_total_clip.
            if (PlayerDetails.Glock_Active == true)
            {
                PlayerDetails.PistolGunTimer = -1;
                PlayerDetails.ActiveGun = 0;
                string myTemp = "";
                if (PlayerDetails.myAmmo.active == false)
                {
                    PlayerDetails.myAmmo.active = true;
                }


                PlayerDetails.pickingWtime = 0;

                myTemp = PlayerDetails.Pistol_Current_Clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", myTemp);
                myTemp = PlayerDetails.Pistol_Total_Ammo.ToString();

                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", myTemp);
                PlayerDetails._Pistol.active = true;
                PlayerDetails.pistol_icon.active = true;

                // The Glock uses Play on Pistolgun_Shoot, while the Beretta and the Magnum
                // crossfade to Idle over 0.3 seconds.
                PlayerDetails.Pistolgun_Shoot.Play("ShotEmpty");


            }else if (PlayerDetails.Beretta_Active == true)
            {
                string myTemp = "";
                PlayerDetails.PistolGunTimer = -1;
                PlayerDetails.ActiveGun = 0;
                if (PlayerDetails.myAmmo.active == false)
                {
                    PlayerDetails.myAmmo.active = true;
                }


                PlayerDetails.pickingWtime = 0;

                myTemp = PlayerDetails.Pistol_Current_Clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", myTemp);
                myTemp = PlayerDetails.Pistol_Total_Ammo.ToString();

                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", myTemp);
                PlayerDetails._Beretta.active = true;
                PlayerDetails.pistol_Beretta.active = true;


                PlayerDetails._Beretta_Animation.CrossFade("Idle", 0.3f);

            }
            else if (PlayerDetails.Magnum_Active == true)
            {
                string myTemp = "";
                PlayerDetails.PistolGunTimer = -1;
                PlayerDetails.ActiveGun = 0;
                if (PlayerDetails.myAmmo.active == false)
                {
                    PlayerDetails.myAmmo.active = true;
                }


                PlayerDetails.pickingWtime = 0;

                // The Magnum reads its own pair, so Pistol_Current_Clip is not shown when the
                // Magnum is the active pistol.
                myTemp = PlayerDetails.magnum_current_clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", myTemp);
                myTemp = PlayerDetails.magnum_total_clip.ToString();

                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", myTemp);
                PlayerDetails._Magnum.active = true;
                PlayerDetails.pistol_Magnum.active = true;


                PlayerDetails._Magnum_Animation.CrossFade("Idle", 0.3f);
            }
        }


        //Mchinegun
        if (PlayerDetails.ActiveGun == 2)
        {
            // A rifle is equipped only when MachineGunP is also true. With ActiveGun 2 and
            // MachineGunP false, nothing is shown.
            if (PlayerDetails.MachineGunP == true)
            {

                // Rifles are tried in the order Scar, HK416, AK15. The first two set weapon556 and
                // display the plain MachineGun pair.
                if (PlayerDetails.Scar_Active == true)
                {
                    string myTemp = "";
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

                    myTemp = PlayerDetails.MachineGun_Current_Clip.ToString();

                    PlayerDetails.myAmmo.SendMessage("UpdateText", myTemp);
                    myTemp = PlayerDetails.MachineGun_Total_Ammo.ToString();

                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", myTemp);
                    PlayerDetails.smg_icon.active = true;

                    // The Scar plays its idle through the newPistol_Idle animation, and the HK416
                    // and the AK12 model each use their own animation.
                    PlayerDetails.newPistol_Idle.Play("RifleAimBasicIdle");
                }
                else if (PlayerDetails.HK416_Active == true)
                {
                    string myTemp = "";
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

                    myTemp = PlayerDetails.MachineGun_Current_Clip.ToString();

                    PlayerDetails.myAmmo.SendMessage("UpdateText", myTemp);
                    myTemp = PlayerDetails.MachineGun_Total_Ammo.ToString();

                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", myTemp);
                    PlayerDetails.hk416_icon.active = true;

                    PlayerDetails.HK416_Animation.Play("RifleAimBasicIdle");
                }

                else if (PlayerDetails.AK15_Active == true)
                {
                    string myTemp = "";
                    // The AK15 branch flips the calibre flags to weapon772 and reads the _762
                    // pair. For example, MachineGun_Current_Clip_762 30 is shown even if
                    // MachineGun_Current_Clip holds 12.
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

                    myTemp = PlayerDetails.MachineGun_Current_Clip_762.ToString();

                    PlayerDetails.myAmmo.SendMessage("UpdateText", myTemp);
                    myTemp = PlayerDetails.MachineGun_Total_Ammo_762.ToString();

                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", myTemp);
                    PlayerDetails.ak15_icon.active = true;

                    PlayerDetails.AK12_Animation.Play("RifleAimBasicIdle");
                }

                //This line is for MeshBaker when the weapons are combined on run time
                //This makes sure that wquip is done properly
                if (PlayerDetails.SingleS_Active == true)

                {
                    // This only happens in the rifle branch when the single shotgun is owned. The
                    // object is switched on and off within one call, so the shotgun ends hidden.
                    PlayerDetails._Shotgun.active = true;
                    PlayerDetails._Shotgun.active = false;
                }

            }
        }

        //Small SMG - UZI
        if (PlayerDetails.ActiveGun == 4)
        {
            // An SMG is equipped only when SmallSMG is true, and the variants are tried in the
            // order Uzi, MP5, MP9. All three display the smg9 pair, so smg9_current_clip 25 with
            // smg9_total_clip 100 shows "25" and "100" for whichever one is active.
            if (PlayerDetails.SmallSMG == true)
            {
                if (PlayerDetails.Uzi_Active == true)
                {
                    string myTemp = "";
                    PlayerDetails.ActiveGun = 4;
                    PlayerDetails.smallSMGGunTimer = -1;
                    if (PlayerDetails.myAmmo.active == false)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }


                    PlayerDetails.pickingWtime = 0;

                    myTemp = PlayerDetails.smg9_current_clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", myTemp);
                    myTemp = PlayerDetails.smg9_total_clip.ToString();

                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", myTemp);
                    PlayerDetails.Uzi_icon.active = true;
                    PlayerDetails._Uzi.active = true;


                    // The Uzi queues Idle, so it waits for any clip already playing. The MP5 and
                    // the MP9 below crossfade to Idle at once.
                    PlayerDetails._Uzi_Animation.CrossFadeQueued("Idle", 0.3f);
                }
                else if (PlayerDetails.MP5_Active == true)
                {
                    string myTemp = "";
                    PlayerDetails.ActiveGun = 4;
                    PlayerDetails.smallSMGGunTimer = -1;
                    if (PlayerDetails.myAmmo.active == false)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }


                    PlayerDetails.pickingWtime = 0;

                    myTemp = PlayerDetails.smg9_current_clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", myTemp);
                    myTemp = PlayerDetails.smg9_total_clip.ToString();

                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", myTemp);
                    // The MP5 shows the MP15_icon object, the same object the knife branch hides.
                    PlayerDetails.MP15_icon.active = true;
                    PlayerDetails._Mp5.active = true;

                    PlayerDetails._Mp5_Animation.CrossFade("Idle", 0.3f);
                }

                else if (PlayerDetails.MP9_Active == true)
                {
                    string myTemp = "";
                    PlayerDetails.ActiveGun = 4;
                    PlayerDetails.smallSMGGunTimer = -1;
                    if (PlayerDetails.myAmmo.active == false)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }


                    PlayerDetails.pickingWtime = 0;

                    myTemp = PlayerDetails.smg9_current_clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", myTemp);
                    myTemp = PlayerDetails.smg9_total_clip.ToString();

                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", myTemp);
                    // The MP9 is reached only when neither the Uzi nor the MP5 flag is set.
                    PlayerDetails.MP9_icon.active = true;
                    PlayerDetails._Mp9.active = true;

                    PlayerDetails._Mp9_Animation.CrossFade("Idle", 0.3f);
                }

            }
        }









    }






}
