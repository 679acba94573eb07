/*
 * Restores a saved game into the running scene. QuickLoad_ID_Inventory drives the load. It reads
 * an int array with the ES3 save library, and LoadData copies its slots into the player_manager
 * held in PlayerDetails. The workbench object is then told to load weapons, and LoadInventory
 * equips the saved weapon and refreshes the ammo counters. currentLevel, currentFloor and
 * currentSaveID are shared state, set either by the SetSave methods or by LoadData. LoadLevelData
 * hands currentFloor to the per-floor object loaders, and LoadData must run before LoadInventory
 * because LoadInventory reads the flags and counts that LoadData writes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using FMODUnity;

public partial class QuickSave_Lost : MonoBehaviour
{
    public GameObject SavingIcon;
    public GameObject theBlack;
    public GameObject PickupFolder;
    public GameObject RandomCreeks;
    ZombieManager tempSquad;
    SquadManager tempSquadSoldiers;

    public GameObject myPlayer;
    public GameObject fpsPlayer;
    ItemsPick myItemPick;

    /// <summary>
    /// Save position. LoadData overwrites all three from slots 0 to 2 of mySave, and LoadLevelData
    /// passes currentFloor to every per-floor loader it calls.
    /// </summary>
    public int currentSaveID;
    public int currentFloor;
    public int currentLevel;
    public GameObject myCulling;

    public GameObject AmberBegin;
    public GameObject AmberBeginTrigger;
    public GameObject AmberEnd;


    public GameObject _MetalScrap1;
    public GameObject _MetalScrap2;
    public GameObject _MetalScrap3;
    public GameObject _PaintParts;

    public GameObject _Battery;
    public GameObject _Drugs;
    public GameObject _Glock;
    public GameObject _Shotgun;
    public GameObject _DoubleShotgun;
    public GameObject _Scar;
    public GameObject _HK;
    public GameObject _AK;
    public GameObject _PistolAmmo_Box;
    public GameObject _ShotgunAmmoBox;
    public GameObject _Machinegun_Clip;
    public GameObject _Grenades;
    public GameObject _10mmClip;
    public GameObject _mp9;
    public GameObject _mp5;
    public GameObject _uzi;

    /// <summary>
    /// Player state that LoadData writes and LoadInventory reads and drives. It must be assigned
    /// before either runs, as both dereference it directly.
    /// </summary>
    public player_manager PlayerDetails;
    /// <summary>
    /// Stores the id only. A later LoadData replaces it with mySave[2].
    /// </summary>
    public void SetSaveID(int id)
    {
        currentSaveID = id;
    }
    /// <summary>
    /// Stores the floor used by LoadLevelData. LoadData later replaces it with mySave[1].
    /// </summary>
    public void SetSaveFloor(int id)
    {
        currentFloor = id;
    }
    /// <summary>
    /// Stores the level number. LoadData later replaces it with mySave[0].
    /// </summary>
    public void SetSaveLevel(int id)
    {
        currentLevel = id;
    }


    /// <summary>
    /// LoadScene without a mode argument loads in single mode, closing the open scenes. The name
    /// must match a scene included in the build settings.
    /// </summary>
    public void QuickLoad()
    {
        SceneManager.LoadScene("Lost City v4");
    }



    /// <summary>
    /// Copies the flat int array mySave into PlayerDetails. Slots 0 to 2 hold level, floor and save
    /// id. Slots 3 to 28 are flags where only the value 1 gives true, so 0, 2 or -1 all give false.
    /// The other slots read are copied as plain numbers. Index 98 is the highest read, so the array
    /// needs at least 99 entries; a shorter one throws IndexOutOfRangeException partway, after
    /// earlier fields are already overwritten.
    /// </summary>
    void LoadData() //Primary Load Function
    {
        currentLevel = mySave[0];
        currentFloor = mySave[1];
        currentSaveID = mySave[2];


        //Weapon Stuff
        if (mySave[3] == 1)
        {
            PlayerDetails.SmallSMG = true; // Unlocked Uzi / MP5 / MP9 (Small SMGs)
            
        }
        else
        {
            PlayerDetails.SmallSMG = false;
           
        }
        // Slots 3, 4, 8 and 9 unlock whole weapon categories. Slots 5 to 7 and 10 to 17 mark
        // single weapons as active, which LoadInventory later uses to choose the model to show.
        if (mySave[4] == 1)
        {
            PlayerDetails.PistolGunP = true; //Unlocked Glock / Beretta / Magnum (Pistols)
        }
        else
        {
            PlayerDetails.PistolGunP = false;
        }

        // LoadInventory tests these active flags in a fixed order within each category: Glock,
        // Beretta, Magnum; double then single shotgun; Scar, HK416, AK; Uzi, MP5, MP9. If two
        // flags in one category load as 1, the first in that order is the one equipped.
        if (mySave[5] == 1)
        {
            PlayerDetails.Glock_Active = true; // Active Weapon Unlocked -- Glock
        }
        else
        {
            PlayerDetails.Glock_Active = false;
        }
        if (mySave[6] == 1)
        {
            PlayerDetails.Beretta_Active = true; // Active Weapon Unlocked -- Beretta
        }
        else
        {
            PlayerDetails.Beretta_Active = false;
        }
        if (mySave[7] == 1)
        {
            PlayerDetails.Magnum_Active = true; // Active Weapon Unlocked -- Magnum
        }
        else
        {
            PlayerDetails.Magnum_Active = false;
        }

        if (mySave[8] == 1)
        {
            PlayerDetails.MachineGunP = true; // Unlocked SCAR / HK / AK (Rifles)
        }
        else
        {
            PlayerDetails.MachineGunP = false;
        }
        if (mySave[9] == 1)
        {
            PlayerDetails.ShotGunP = true; // Unlocked Shotgun / DoubleShotgun (Shotguns)
        }
        else
        {
            PlayerDetails.ShotGunP = false;
        }

        if (mySave[10] == 1)
        {
            PlayerDetails.DoubleS_Active = true;  // Active Weapon Unlocked -- Double Shotgun
        }
        else
        {
            PlayerDetails.DoubleS_Active = false;
        }

        if (mySave[11] == 1)
        {
            PlayerDetails.SingleS_Active = true; // Active Weapon Unlocked -- Single Shotgun
        }
        else
        {
            PlayerDetails.SingleS_Active = false;
        }

        if (mySave[12] == 1)
        {
            PlayerDetails.Scar_Active = true; // Active Weapon Unlocked -- Scar
        }
        else
        {
            PlayerDetails.Scar_Active = false;
        }
        if (mySave[13] == 1)
        {
            PlayerDetails.HK416_Active = true; // Active Weapon Unlocked -- HK416
        }
        else
        {
            PlayerDetails.HK416_Active = false;
        }

        if (mySave[14] == 1)
        {
            PlayerDetails.AK15_Active = true; // Active Weapon Unlocked -- AK12[ AK15]
        }
        else
        {
            PlayerDetails.AK15_Active = false;
        }

        if (mySave[15] == 1)
        {
            PlayerDetails.MP9_Active = true; // Active Weapon Unlocked -- MP9
        }
        else
        {
            PlayerDetails.MP9_Active = false;
        }
        if (mySave[16] == 1)
        {
            PlayerDetails.MP5_Active = true; // Active Weapon Unlocked -- MP5
        }
        else
        {
            PlayerDetails.MP5_Active = false;
        }

        if (mySave[17] == 1)
        {
            PlayerDetails.Uzi_Active = true; // Active Weapon Unlocked -- Uzi
        }
        else
        {
            PlayerDetails.Uzi_Active = false;
        }
        // Slots 18 to 28 map one per weapon to the First_Time flags in this order: Glock, Beretta,
        // Magnum, double shotgun, shotgun, HK416, AK15, Scar, MP9, MP15, Uzi.
        if (mySave[18] == 1)
        {
            PlayerDetails.First_Time_Glock = true; // First Time variables ( Notification FIX FOR BUILD )
        }
        else
        {
            PlayerDetails.First_Time_Glock = false;
        }
        if (mySave[19] == 1)
        {
            PlayerDetails.First_Time_Beretta = true; // First Time variables ( Notification FIX FOR BUILD )
        }
        else
        {
            PlayerDetails.First_Time_Beretta = false;
        }

        if (mySave[20] == 1)
        {
            PlayerDetails.First_Time_Magnum = true; // First Time variables ( Notification FIX FOR BUILD )
        }
        else
        {
            PlayerDetails.First_Time_Magnum = false;
        }
        if (mySave[21] == 1)
        {
            PlayerDetails.First_Time_DoubleShotgun = true; // First Time variables ( Notification FIX FOR BUILD )
        }
        else
        {
            PlayerDetails.First_Time_DoubleShotgun = false;
        }
        if (mySave[22] == 1)
        {
            PlayerDetails.First_Time_Shotgun = true; // First Time variables ( Notification FIX FOR BUILD )
        }
        else
        {
            PlayerDetails.First_Time_Shotgun = false;
        }
        if (mySave[23] == 1)
        {
            PlayerDetails.First_Time_HK416 = true; // First Time variables ( Notification FIX FOR BUILD )
        }
        else
        {
            PlayerDetails.First_Time_HK416 = false;
        }
        if (mySave[24] == 1)
        {
            PlayerDetails.First_Time_AK15 = true; // First Time variables ( Notification FIX FOR BUILD )
        }
        else
        {
            PlayerDetails.First_Time_AK15 = false;
        }
        if (mySave[25] == 1)
        {
            PlayerDetails.First_Time_Scar = true; // First Time variables ( Notification FIX FOR BUILD )
        }
        else
        {
            PlayerDetails.First_Time_Scar = false;
        }
        if (mySave[26] == 1)
        {
            PlayerDetails.First_Time_MP9 = true; // First Time variables ( Notification FIX FOR BUILD )
        }
        else
        {
            PlayerDetails.First_Time_MP9 = false;
        }
        if (mySave[27] == 1)
        {
            PlayerDetails.First_Time_MP15 = true; // First Time variables ( Notification FIX FOR BUILD )
        }
        else
        {
            PlayerDetails.First_Time_MP15 = false;
        }
        if (mySave[28] == 1)
        {
            PlayerDetails.First_Time_Uzi = true; // First Time variables ( Notification FIX FOR BUILD )
        }
        else
        {
            PlayerDetails.First_Time_Uzi = false;
        }



        // Slots 29 to 40 are ammo pairs. 29 and 30 feed the 762 counters shown for the AK; 31 and
        // 32 the other rifle counters; 33 and 34 the Glock and Beretta; 35 and 36 the shotguns.
        // The pair order flips after that: 37 and 39 are current clips while 38 and 40 are totals,
        // for the small SMGs and the Magnum.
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
        //Lets start adding in inventory items and health
        PlayerDetails.numGrenades = mySave[41];
        PlayerDetails.myHealth = mySave[42];
        // ActiveGun selects the LoadInventory branch: -2 the Knife object, 0 pistols, 1 shotguns,
        // 2 rifles, 4 small SMGs. Any other value leaves every weapon hidden.
        PlayerDetails.ActiveGun = mySave[43];
        PlayerDetails.Medic_amt = mySave[44];
        // Reading jumps from slot 44 to 50 and 51 for the part counts, then to 70 for sanity and
        // to 90 through 98 for the _A_ counters.
        PlayerDetails._WeaponParts = mySave[50];
        PlayerDetails._PaintParts = mySave[51];

        // Crowbar and knife ownership are set true whatever the save holds.
        PlayerDetails.CrowbarP = true;
        PlayerDetails.mySanity = mySave[70];
        // The Knife object is enabled here already when the saved weapon is -2. LoadInventory's
        // knife branch enables it again and plays its draw animation.
        if (PlayerDetails.ActiveGun == -2)
        {
            PlayerDetails.Knife.active = true;
        }
        PlayerDetails.CrowbarP = true;
        PlayerDetails.hasKnife = true;

        PlayerDetails._A_killedSoldiers = mySave[90];
        PlayerDetails._A_killedZombies = mySave[91];
        PlayerDetails._A_killedMonsters = mySave[92];
        PlayerDetails._A_audioLogs_read = mySave[93];
        PlayerDetails._A_weaponUpgrade = mySave[94];
        PlayerDetails._A_weapontPaint = mySave[95];
        PlayerDetails._A_Grenades = mySave[96];
        PlayerDetails._A_CrowbarKills = mySave[97];
        PlayerDetails._A_Safes = mySave[98];


        // Sent last, once health and every other value are assigned. SendMessage calls matching
        // methods on myPlayer's components immediately and logs an error if none has one.
        myPlayer.SendMessage("AdjustHealth_Shader");
    }
    /// <summary>
    /// Equips the weapon named by PlayerDetails.ActiveGun and writes its clip and reserve counts to
    /// the HUD. Each branch tries its category's weapons in a fixed order and takes the first whose
    /// _Active flag is true; if none is true, nothing is shown. For example, ActiveGun 0 with
    /// Glock_Active false and Beretta_Active true shows the Beretta with the Pistol_ counts. The
    /// rifle branch also needs MachineGunP and the small SMG branch needs SmallSMG; the pistol and
    /// shotgun branches check only the single-weapon flags.
    /// </summary>
    void LoadInventory()
    {
        Debug.Log("debug load inventory");
        Debug.Log(PlayerDetails.ActiveGun);
        if (PlayerDetails.ActiveGun == -2)
        {
            // Knife branch: hides the ammo counter and shows the Knife. It plays crowbar_UP at
            // speed 2, twice its normal rate, and CrossFadeQueued then blends into Idle over 0.3
            // seconds once crowbar_UP ends.
            PlayerDetails.myAmmo.active = false;
            PlayerDetails.Knife.active = true;
            PlayerDetails.KnifeAnimation["crowbar_UP"].speed = 2f;
            PlayerDetails.KnifeAnimation.Play("crowbar_UP");
            PlayerDetails.KnifeAnimation.CrossFadeQueued("Idle", 0.3f);
            // Turns off the Beretta and Magnum indicators and the weapon icon objects listed, so
            // nothing from another weapon stays visible beside the knife.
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
            // The double barrel is checked first, so it wins when both shotgun flags are true.
            // Both shotgun models display the same Shotgun_Current_Clip and Shotgun_Total_Ammo.
            if (PlayerDetails.DoubleS_Active == true)
            {
                PlayerDetails.ShotGunTimer = -1.4f;
                PlayerDetails.ActiveGun = 1;
                // Re-enables the ammo counter in case it is hidden, which the knife branch does to
                // it.
                if (!PlayerDetails.myAmmo.active)
                {
                    PlayerDetails.myAmmo.active = true;
                }
                PlayerDetails.pickingWtime = 0f;
                // Each count is turned into a string and sent as an UpdateText message: the clip
                // goes to myAmmo and the reserve to myTotalAmmo. The other weapon branches repeat
                // the same pattern with their own counters.
                var myConv1 = "";
                myConv1 = PlayerDetails.Shotgun_Current_Clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", myConv1);
                myConv1 = PlayerDetails.Shotgun_Total_Ammo.ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", myConv1);
                PlayerDetails._DoubleBarrelShotgun.active = true;
                PlayerDetails.double_shotgun_icon.active = true;
                PlayerDetails._DoubleBarrelShotgun_Animation.Play("Shot_Idle");
            }
            else if (PlayerDetails.SingleS_Active == true)
            {
                PlayerDetails.ShotGunTimer = -1.4f;
                PlayerDetails.ActiveGun = 1;
                if (!PlayerDetails.myAmmo.active)
                {
                    PlayerDetails.myAmmo.active = true;
                }
                PlayerDetails.pickingWtime = 0f;
                var myConv1 = "";
                myConv1 = PlayerDetails.Shotgun_Current_Clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", myConv1);
                myConv1 = PlayerDetails.Shotgun_Total_Ammo.ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", myConv1);
                PlayerDetails._Shotgun.active = true;
                PlayerDetails.shotgun_icon.active = true;
                // Only the single shotgun receives EquipFlash and the two add-on messages; the
                // double barrel branch sends none of them.
                PlayerDetails._Shotgun.SendMessage("EquipFlash");
                PlayerDetails._Shotgun.SendMessage("Equip_Addon1");
                PlayerDetails._Shotgun.SendMessage("Equip_Addon2");
                PlayerDetails.Shotgun_Shoot.Play("ShotEmpty");
            }
        }
        else if (PlayerDetails.ActiveGun == 0)
        {
            // Pistols are tried as Glock, Beretta, Magnum. Glock and Beretta share the Pistol_
            // counters from slots 33 and 34, while the Magnum shows magnum_current_clip and
            // magnum_total_clip from slots 39 and 40.
            if (PlayerDetails.Glock_Active == true)
            {
                PlayerDetails.PistolGunTimer = -1f;
                PlayerDetails.ActiveGun = 0;
                if (!PlayerDetails.myAmmo.active)
                {
                    PlayerDetails.myAmmo.active = true;
                }
                PlayerDetails.pickingWtime = 0f;
                var myConv1 = "";
                myConv1 = PlayerDetails.Pistol_Current_Clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", myConv1);
                myConv1 = PlayerDetails.Pistol_Total_Ammo.ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", myConv1);
                PlayerDetails._Pistol.active = true;
                PlayerDetails.pistol_icon.active = true;
                PlayerDetails.Pistolgun_Shoot.Play("ShotEmpty");

            }
            else if (PlayerDetails.Beretta_Active == true)
            {
                PlayerDetails.PistolGunTimer = -1f;
                PlayerDetails.ActiveGun = 0;
                if (!PlayerDetails.myAmmo.active)
                {
                    PlayerDetails.myAmmo.active = true;
                }
                PlayerDetails.pickingWtime = 0f;
                var myConv1 = "";
                myConv1 = PlayerDetails.Pistol_Current_Clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", myConv1);
                myConv1 = PlayerDetails.Pistol_Total_Ammo.ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", myConv1);
                PlayerDetails._Beretta.active = true;
                PlayerDetails.pistol_Beretta.active = true;
                PlayerDetails._Beretta_Animation.CrossFade("Idle", .3f);

            }
            else if (PlayerDetails.Magnum_Active == true)
            {
                PlayerDetails.PistolGunTimer = -1f;
                PlayerDetails.ActiveGun = 0;
                if (!PlayerDetails.myAmmo.active)
                {
                    PlayerDetails.myAmmo.active = true;
                }
                PlayerDetails.pickingWtime = 0f;
                var myConv1 = "";
                myConv1 = PlayerDetails.magnum_current_clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", myConv1);
                myConv1 = PlayerDetails.magnum_total_clip.ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", myConv1);
                PlayerDetails._Magnum.active = true;
                PlayerDetails.pistol_Magnum.active = true;
                PlayerDetails._Magnum_Animation.CrossFade("Idle", .3f);

            }
        }
        else if (PlayerDetails.ActiveGun == 2)
        {
            // Rifles need MachineGunP and are tried as Scar, HK416, AK. Scar and HK416 set
            // weapon556 and show the MachineGun_ counters. The AK sets weapon772 and shows the
            // _762 pair instead: with slot 30 = 20 and slot 29 = 90, the HUD reads 20 and 90.
            if (PlayerDetails.MachineGunP == true)
            {

                if (PlayerDetails.Scar_Active == true)
                {

                    PlayerDetails.weapon556 = true;
                    PlayerDetails.weapon772 = false;
                    PlayerDetails._Machinegun.active = true;
                    PlayerDetails.MachineGunTimer = -1.8f;
                    PlayerDetails.ActiveGun = 2;
                    var myConv1 = "";
                    if (!PlayerDetails.myAmmo.active)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }
                    PlayerDetails.pickingWtime = 0f;
                    myConv1 = PlayerDetails.MachineGun_Current_Clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", myConv1);
                    myConv1 = PlayerDetails.MachineGun_Total_Ammo.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", myConv1);
                    // The Scar branch turns on smg_icon and plays its idle pose through
                    // newPistol_Idle.
                    PlayerDetails.smg_icon.active = true;
                    PlayerDetails.newPistol_Idle.Play("RifleAimBasicIdle");

                }
                else if (PlayerDetails.HK416_Active == true)
                {

                    PlayerDetails.weapon556 = true;
                    PlayerDetails.weapon772 = false;
                    PlayerDetails._Machinegun_HK416.active = true;
                    PlayerDetails.MachineGunTimer = -1.8f;
                    PlayerDetails.ActiveGun = 2;
                    var myConv1 = "";
                    if (!PlayerDetails.myAmmo.active)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }
                    PlayerDetails.pickingWtime = 0f;
                    myConv1 = PlayerDetails.MachineGun_Current_Clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", myConv1);
                    myConv1 = PlayerDetails.MachineGun_Total_Ammo.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", myConv1);
                    PlayerDetails.hk416_icon.active = true;
                    PlayerDetails.HK416_Animation.Play("RifleAimBasicIdle");
                }
                else if (PlayerDetails.AK15_Active == true)
                {
                    PlayerDetails.weapon556 = false;
                    PlayerDetails.weapon772 = true;
                    PlayerDetails._Machinegun_AK12.active = true;
                    PlayerDetails.MachineGunTimer = -1.8f;
                    PlayerDetails.ActiveGun = 2;
                    var myConv1 = "";
                    if (!PlayerDetails.myAmmo.active)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }
                    PlayerDetails.pickingWtime = 0f;
                    myConv1 = PlayerDetails.MachineGun_Current_Clip_762.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", myConv1);
                    myConv1 = PlayerDetails.MachineGun_Total_Ammo_762.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", myConv1);
                    PlayerDetails.ak15_icon.active = true;
                    PlayerDetails.AK12_Animation.Play("RifleAimBasicIdle");

                }
                
                
                if (PlayerDetails.SingleS_Active == true)
                {
                    PlayerDetails._Shotgun.active = true;
                    PlayerDetails._Shotgun.active = false;
                }
            }

        }
        else if (PlayerDetails.ActiveGun == 4)
        {
             // Small SMGs need SmallSMG and are tried as Uzi, MP5, MP9. All three display the
             // shared smg9 counters from slots 37 and 38. The Uzi queues its Idle crossfade after
             // the clip that is playing, while MP5 and MP9 start the crossfade at once.
             if (PlayerDetails.SmallSMG == true)
            {
                if (PlayerDetails.Uzi_Active == true)
                {
                    PlayerDetails.ActiveGun = 4;
                    PlayerDetails.smallSMGGunTimer = -1f;
                    if (!PlayerDetails.myAmmo.active)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }
                    PlayerDetails.pickingWtime = 0f;
                    var myConv1 = "";
                    myConv1 = PlayerDetails.smg9_current_clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", myConv1);
                    myConv1 = PlayerDetails.smg9_total_clip.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", myConv1);
                    PlayerDetails.Uzi_icon.active = true;
                    PlayerDetails._Uzi.active = true;
                    PlayerDetails._Uzi_Animation.CrossFadeQueued("Idle", .3f);
                }
                else if (PlayerDetails.MP5_Active == true)
                {
                    PlayerDetails.ActiveGun = 4;
                    PlayerDetails.smallSMGGunTimer = -1f;
                    if (!PlayerDetails.myAmmo.active)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }
                    PlayerDetails.pickingWtime = 0f;
                    var myConv1 = "";
                    myConv1 = PlayerDetails.smg9_current_clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", myConv1);
                    myConv1 = PlayerDetails.smg9_total_clip.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", myConv1);
                    // The MP5 uses the MP15_icon object as its HUD icon.
                    PlayerDetails.MP15_icon.active = true;
                    PlayerDetails._Mp5.active = true;
                    PlayerDetails._Mp5_Animation.CrossFade("Idle", .3f);
                }
                else if (PlayerDetails.MP9_Active == true)
                {
                    PlayerDetails.ActiveGun = 4;
                    PlayerDetails.smallSMGGunTimer = -1f;

                    if (!PlayerDetails.myAmmo.active)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }
                    PlayerDetails.pickingWtime = 0f;
                    var myConv1 = "";
                    myConv1 = PlayerDetails.smg9_current_clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", myConv1);
                    myConv1 = PlayerDetails.smg9_total_clip.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", myConv1);
                    PlayerDetails.MP9_icon.active = true;
                    PlayerDetails._Mp9.active = true;
                    PlayerDetails._Mp9_Animation.CrossFade("Idle", .3f);

                }
            }
        }
    }


    /// <summary>
    /// Receives the waypoint and objective messages at the end of QuickLoad_ID_Inventory.
    /// </summary>
    public GameObject ObjectiveController;
    public GameObject InitialTrigger;
    public GameObject triggerChat2;
    public GameObject triggerChat3;
    public GameObject triggerChat4;
    public GameObject triggerChat5;
    public GameObject trigger1Skarg, trigger2Skarg, trigger3Skarg, polvoSounds, triggerPureBlood;

    public GameObject initialTrigger;
    public GameObject _myLever, Autosave5, Autosave6, Autosave7;
    public GameObject _myLever2;
    public GameObject WaterAAA2;
    public GameObject triggerPureBlood2;
    public GameObject triggerPureBlood3;
    public GameObject trigger4Skarg, trigger5Skarg, triggerPure_Skarg, triggerPure_SkargFinal;
    public GameObject ScaryBellTrigger2;
    public GameObject throatSing;
    public GameObject ScaryBellTrigger1;
    public GameObject ScaryBellTrigger3;
    public GameObject ScaryBellTrigger4;
    public GameObject _Windp1;
    public GameObject _Windp2;
    public GameObject throatSing2;
    public GameObject DorianCinematic;
    public Animator _RocksCinematic;
    public GameObject aPlataforma;
    public Material theRockDissolve;
    public GameObject Monstrum;
    public Animator moveWall;
    public GameObject _cementWall1, _cementWall2, _cementWall3;
    public Material _cementWall_material;
    public GameObject wallsDown;
    public GameObject Autosave17, Autosave18, Autosave19, Autosave20, Autosave21, Autosave22;
    public GameObject ShowPureBlood4;
    /// <summary>
    /// Receives LoadWeapons during QuickLoad_ID_Inventory, between LoadData and LoadInventory.
    /// </summary>
    public GameObject WorkBench_Save;
    public GameObject Cement_Wall_Block;
    public Animator Cement_Wall_Block_Animator;
    public GameObject Medal_fromSave;

    public StudioEventEmitter _TheDrone;

    bool Load_Custom_Level;
    bool preloaded_5done;
    /// <summary>
    /// Full quick-load sequence. The CharacterController on fpsPlayer is disabled for the whole
    /// sequence and enabled again only at the end, so if any step throws it stays disabled.
    /// canPickup is cleared here and is not set back in this method.
    /// </summary>
    public void QuickLoad_ID_Inventory()
    {
        var charcontroller = fpsPlayer.GetComponent<CharacterController>();
            charcontroller.enabled = false;
        canPickup = false;

            // Replaces mySave with the int array stored under the key BENEATH in MySave/save.txt.
            // ES3.Load called without a default value throws when the file or key is absent, so
            // none of the later steps run in that case.
            mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
            LoadData();
            // SendMessage runs the receiver synchronously, so the workbench handles LoadWeapons
            // after LoadData has written the player state and before LoadInventory equips a
            // weapon.
            WorkBench_Save.SendMessage("LoadWeapons");
            LoadInventory();
            // Resets the objective display: hides every waypoint first, then passes 1 to
            // setWaypointID and showObjective.
            ObjectiveController.SendMessage("HideAllWayPoints");
            ObjectiveController.SendMessage("setWaypointID", 1);
            ObjectiveController.SendMessage("showObjective", 1);
        
            charcontroller.enabled = true;
        
    }



    /// <summary>
    /// Restores per-floor world objects in a fixed order: exploded barrels, pickups, wood, statues
    /// and CE_Break objects. Each loader is given currentFloor, so SetSaveFloor or LoadData must
    /// set the floor before this runs.
    /// </summary>
    public void LoadLevelData(int id) //Loads Level Data such as pickups,barrels,wood,etc
    {
            LoadBarrelsExplode(currentFloor);
            LoadPickups(currentFloor);
            LoadWood(currentFloor);
            LoadStatues(currentFloor);
            LoadCE_Break(currentFloor);
        
    }
    Vector3 thePos;
    Vector3 theRot;
}
