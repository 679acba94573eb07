/*
 * Restores a saved game into the running scene from the 100-slot int array mySave. LoadData copies
 * slots into the player_manager held in PlayerDetails: level, floor and save point, weapon
 * ownership and first-pickup flags, ammo pools, health, sanity and tally counters. LoadInventory
 * reads the ActiveGun value that LoadData wrote and re-equips one weapon, showing its model, icon
 * and idle animation and sending its clip and reserve counts to the HUD through
 * SendMessage("UpdateText"). LoadData must therefore run before LoadInventory. LoadLevelData
 * reruns per-floor restore helpers for selected ids using currentFloor, and QuickLoad reloads the
 * scene by name.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Video;
using UnityEngine.Rendering.PostProcessing;
using DG.Tweening;
using UnityEngine.UI;
using FMODUnity;

public partial class QuickSave_Bauer : MonoBehaviour
{
    public GameObject SavingIcon;

    public GameObject theBlack;

    public GameObject id3;
 public GameObject myUI;
 public GameObject PickupFolder;
public GameObject elevator_LightsFolder;
public GameObject elevator_light1;
public GameObject elevator_light2;

public MonoBehaviour playerFog;
public GameObject myFog1;
public GameObject myFog2;
public GameObject myFog3;

 public GameObject myPlayer;
public GameObject fpsPlayer;
/// <summary>
/// currentSaveID, currentFloor and currentLevel are written by the three setters below and
/// overwritten by LoadData from mySave[2], [1] and [0]. LoadLevelData reads currentFloor and
/// currentSaveID, so whichever writer ran last decides which floor is restored.
/// </summary>
public int currentSaveID;
public int currentFloor;
public int currentLevel;
public GameObject myCulling3;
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
   public GameObject LEVEL0;
    public GameObject LEVEL0Triggers;
     public GameObject LEVEL1;
    public GameObject LEVEL1Triggers;
     public GameObject LEVEL2;
    /// <summary>
    /// LoadLevelData switches this on only when currentFloor is 2 and the id passed in is 7.
    /// Nothing here switches it off again.
    /// </summary>
    public GameObject LEVEL2Triggers;
        public GameObject LEVEL3;
    public GameObject LEVEL3Triggers;

    public GameObject ToiletLights;
    public StudioEventEmitter Sea;
public StudioEventEmitter Background_Drone;
public StudioEventEmitter Wind;
public GameObject AmberSleeping;
    public GameObject needHelp;
  public GameObject AutoSave1;
    public GameObject AutoSave2;
    public GameObject AutoSave3;
    public GameObject AutoSave4;
    public GameObject AutoSave5;
    public GameObject AutoSave6;
    public GameObject AutoSave7;
    public GameObject AutoSave8;
    public GameObject AutoSave9;
    public GameObject AutoSave10;
    public GameObject Trigger_heyStop;
public GameObject Trigger_Talk_Death;
public GameObject theCodeDoor;
 public GameObject InspectSecurity;
    public GameObject PA1;
    public GameObject guyRunning;
    public GameObject Comms;

    public GameObject Vent1;
    public GameObject VentTrigger;
    public GameObject UnlockDoor;
    public GameObject UnlockActivate;
    public GameObject Computer1;
    public GameObject _Button1;
    public GameObject _DoorX6;
    public GameObject _DoorX6_redLight;
    public GameObject _DoorX6_greenLight;
    public GameObject text_locked;
    public GameObject text_unlocked1;
    public GameObject text_unlocked2;
    public GameObject button_unlock;
    public GameObject button_lock;
    public GameObject computerUI_collision;
    public GameObject onComputerActivate;
    public GameObject portal17Lights;
    public Collider DoorTriggerAmber;
    public GameObject WindowTip1;
    public GameObject AutoDoor11;
    public GameObject theCodeDoor2;
    public GameObject lightCodeRed;
    public GameObject lightCodeGreen;
    public GameObject onDoctor;
    public GameObject trigger_switchWorld;
    public GameObject trigger_demonicVoices;
    public GameObject trigger_switchBackworld;
    public GameObject onTriggerExplosion;
    public GameObject metal;
    public GameObject triggerX2;

//drugs
    public GameObject drugs_metal;
    public GameObject drugs_OnTriggerExplosion;
    public GameObject drugs_Autosave7;
    public GameObject drugs_TriggerX2;
    public GameObject EnableTrigger_atDocDead;
public GameObject trigger_falling_level3;

  public GameObject pickupGlock;
  public GameObject AI0Folder;
  public GameObject AI0;
  public GameObject AI0_Solo;
  public GameObject evaluateCombat;
  public GameObject triggerTalk_diag0;
public GameObject enable_soldier1;
public GameObject move_soldier1;
public GameObject pa2;
public GameObject onRadio;

 public GameObject _Fire1;
 public GameObject _Fire2;
public GameObject _Fire3;
public GameObject _Fire4;

    public GameObject LampD1;
    public GameObject LampD2;
    public GameObject ComputerSi;
    public GameObject LightExplode;
    public GameObject theBattery;
    public GameObject PlaceBattery;
    public GameObject PlaceAnim;
    public GameObject RemoveBattery;
    public GameObject RemoveAnim;
    public GameObject EnergyStatus;
    public GameObject redL;
    public GameObject greenL;
    public GameObject bateria;
    public GameObject Amber_showup;
    public GameObject botao_elevador;
 
 public GameObject BatteryIn1;
 public GameObject BatteryIn2;
/// <summary>
/// LoadData writes into this player state and LoadInventory reads from it and drives it. It must be
/// set before either method runs, or the first access throws a NullReferenceException.
/// </summary>
public player_manager PlayerDetails;
    public GameObject WindowTip_Battery;
    public StudioEventEmitter seaWave1;

    public StudioEventEmitter seaWave2;
    public StudioEventEmitter seaWave3;
    public StudioEventEmitter seaWave4;
    public StudioEventEmitter SeaBauerEnd;

public GameObject _theObjective;
public GameObject windowGunTip;
 private bool preloaded_5done;
 private bool Load_Custom_Level;
    /// <summary>
    /// Only assigns the field. Nothing is written to mySave here, so the value reaches a save only
    /// if other code copies currentSaveID into slot 2.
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
       /// Loads by scene name in the default single mode, so the current scene is unloaded and its
       /// objects go with it. The name must match a scene in the build settings, or Unity reports
       /// an error and no load happens.
       /// </summary>
       public void QuickLoad()

    {
        SceneManager.LoadScene("Bauer Lucas v2");
     


    }
    /// <summary>
    /// Unpacks mySave by fixed slot position. Slots 0–2 hold level, floor and save ID; 3–28 are
    /// boolean flags; 29–44 hold ammo and player stats; 50–51 hold parts; 70–71 hold sanity and
    /// difficulty; 90–98 hold tally counters. Slots 45–49, 52–69, 72–89 and 99 are not read here.
    /// The array holds 100 ints, so every index used is in range. The Debug.Log calls print the
    /// three position values in the order level, floor, save ID.
    /// </summary>
    private void LoadData()
    {
        currentLevel = mySave[0];
        currentFloor = mySave[1];
        currentSaveID = mySave[2];

        Debug.Log(currentLevel);
        Debug.Log(currentFloor);
        Debug.Log(currentSaveID);
        // Each flag treats exactly 1 as true and anything else as false. A stored 2 or -1
        // therefore clears the flag, just as 0 does.
        if (mySave[3] == 1) {
                PlayerDetails.SmallSMG = true;
            } else {
                PlayerDetails.SmallSMG = false;
            }
             if (mySave[4] == 1) {
                PlayerDetails.PistolGunP = true;
            } else {
                PlayerDetails.PistolGunP = false;
            }
             if (mySave[5] == 1) {
                PlayerDetails.Glock_Active = true;
            } else {
                PlayerDetails.Glock_Active = false;
            }
            if (mySave[6] == 1) {
                PlayerDetails.Beretta_Active = true;
            } else {
                PlayerDetails.Beretta_Active = false;
            }
            if (mySave[7] == 1) {
                PlayerDetails.Magnum_Active = true;
            } else {
                PlayerDetails.Magnum_Active = false;
            }
             if (mySave[8] == 1) {
                PlayerDetails.MachineGunP = true;
            } else {
                PlayerDetails.MachineGunP = false;
            }
             if (mySave[9] == 1) {
                PlayerDetails.ShotGunP = true;
            } else {
                PlayerDetails.ShotGunP = false;
            }

               if (mySave[10] == 1) {
                PlayerDetails.DoubleS_Active = true;
            } else {
                PlayerDetails.DoubleS_Active = false;
            }
               if (mySave[11] == 1) {
                PlayerDetails.SingleS_Active = true;
            } else {
                PlayerDetails.SingleS_Active = false;
            }
                if (mySave[12] == 1) {
                PlayerDetails.Scar_Active = true;
            } else {
                PlayerDetails.Scar_Active = false;
            }
                if (mySave[13] == 1) {
                PlayerDetails.HK416_Active = true;
            } else {
                PlayerDetails.HK416_Active = false;
            }
                if (mySave[14] == 1) {
                PlayerDetails.AK15_Active = true;
            } else {
                PlayerDetails.AK15_Active = false;
            }
                 if (mySave[15] == 1) {
                PlayerDetails.MP9_Active = true;
            } else {
                PlayerDetails.MP9_Active = false;
            }
                 if (mySave[16] == 1) {
                PlayerDetails.MP5_Active = true;
            } else {
                PlayerDetails.MP5_Active = false;
            }
            // Slots 3–17 are ownership flags that LoadInventory checks to pick a weapon. Slots
            // 18–28 are the matching first-pickup flags, written in roughly the same weapon order.
            if (mySave[17] == 1) {
                PlayerDetails.Uzi_Active = true;
            } else {
                PlayerDetails.Uzi_Active = false;
            }
            if (mySave[18] == 1) {
                PlayerDetails.First_Time_Glock = true;
            } else {
                PlayerDetails.First_Time_Glock = false;
            }
             if (mySave[19] == 1) {
                PlayerDetails.First_Time_Beretta = true;
            } else {
                PlayerDetails.First_Time_Beretta = false;
            }
             if (mySave[20] == 1) {
                PlayerDetails.First_Time_Magnum = true;
            } else {
                PlayerDetails.First_Time_Magnum = false;
            }
             if (mySave[21] == 1) {
                PlayerDetails.First_Time_DoubleShotgun = true;
            } else {
                PlayerDetails.First_Time_DoubleShotgun = false;
            }
             if (mySave[22] == 1) {
                PlayerDetails.First_Time_Shotgun = true;
            } else {
                PlayerDetails.First_Time_Shotgun = false;
            }
             if (mySave[23] == 1) {
                PlayerDetails.First_Time_HK416 = true;
            } else {
                PlayerDetails.First_Time_HK416 = false;
            }
              if (mySave[24] == 1) {
                PlayerDetails.First_Time_AK15 = true;
            } else {
                PlayerDetails.First_Time_AK15 = false;
            }
              if (mySave[25] == 1) {
                PlayerDetails.First_Time_Scar = true;
            } else {
                PlayerDetails.First_Time_Scar = false;
            }
              if (mySave[26] == 1) {
                PlayerDetails.First_Time_MP9 = true;
            } else {
                PlayerDetails.First_Time_MP9 = false;
            }
              if (mySave[27] == 1) {
                PlayerDetails.First_Time_MP15 = true;
            } else {
                PlayerDetails.First_Time_MP15 = false;
            }
              if (mySave[28] == 1) {
                PlayerDetails.First_Time_Uzi = true;
            } else {
                PlayerDetails.First_Time_Uzi = false;
            }
            // Ammo values are copied as stored, with no clamping. Slots 29–30 are the pool that
            // LoadInventory shows for the AK15. Slots 31–32 are the pool shown for the Scar and
            // HK416.
            PlayerDetails.MachineGun_Total_Ammo_762 = mySave[29];
             PlayerDetails.MachineGun_Current_Clip_762 = mySave[30];
               PlayerDetails.MachineGun_Total_Ammo = mySave[31];
             PlayerDetails.MachineGun_Current_Clip = mySave[32];
                 PlayerDetails.Pistol_Total_Ammo = mySave[33];
             PlayerDetails.Pistol_Current_Clip = mySave[34];
                 PlayerDetails.Shotgun_Total_Ammo = mySave[35];
             PlayerDetails.Shotgun_Current_Clip = mySave[36];
                 // Unlike the neighbouring pairs, the small-SMG pool stores the current clip first
                 // (37) and the total second (38). The magnum pool follows the same order at
                 // 39–40.
                 PlayerDetails.smg9_current_clip = mySave[37];
             PlayerDetails.smg9_total_clip = mySave[38];
                 PlayerDetails.magnum_current_clip = mySave[39];
             PlayerDetails.magnum_total_clip = mySave[40];
                 PlayerDetails.numGrenades = mySave[41];
                 PlayerDetails.myHealth = mySave[42];
                 // ActiveGun chooses the weapon group in LoadInventory: 0 for pistols, 1 for
                 // shotguns, 2 for rifles and 4 for SMGs.
                 PlayerDetails.ActiveGun = mySave[43];
                 PlayerDetails.Medic_amt = mySave[44];
                 PlayerDetails._WeaponParts = mySave[50];
                 PlayerDetails._PaintParts = mySave[51];
//sanity
                 PlayerDetails.mySanity = mySave[70];
                 PlayerDetails.CHANGED_DIFFICULTY = mySave[71];
    // These two are fixed on every load whatever the array holds. The crowbar is always granted
    // and the knife is always removed.
    PlayerDetails.CrowbarP = true;
      PlayerDetails.hasKnife = false;
  
                 // Tally counters are restored from slots 90–98 as plain ints.
                 PlayerDetails._A_killedSoldiers = mySave[90];
                 PlayerDetails._A_killedZombies = mySave[91];
                 PlayerDetails._A_killedMonsters = mySave[92];
                 PlayerDetails._A_audioLogs_read = mySave[93];
                 PlayerDetails._A_weaponUpgrade = mySave[94];
                 PlayerDetails._A_weapontPaint = mySave[95];
                 PlayerDetails._A_Grenades = mySave[96];
                 PlayerDetails._A_CrowbarKills = mySave[97];
                 PlayerDetails._A_Safes = mySave[98];
    }
    /// <summary>
    /// Branches on ActiveGun and, within the group, equips the first owned weapon in a fixed order.
    /// In each group a later flag is seen only if the earlier ones are false. For example, with
    /// ActiveGun 0 and both Glock_Active and Magnum_Active true, only the Glock is equipped. An
    /// ActiveGun value with no branch, such as 3, equips nothing and leaves the HUD text untouched.
    /// </summary>
    private void LoadInventory()
    {


    // The double-barrel is checked before the pump shotgun. If ActiveGun is 1 and neither shotgun
    // flag is set, no weapon is shown.
    if (PlayerDetails.ActiveGun == 1) {
              if (PlayerDetails.DoubleS_Active)
               {
            string txtval = "";
                      PlayerDetails.ShotGunTimer = -1.4f;
                      PlayerDetails.ActiveGun = 1;

                      // The ammo readout object is switched on before its text is updated. Unity
                      // does not deliver SendMessage to inactive objects, so the update would not
                      // reach an inactive readout.
                      if (!PlayerDetails.myAmmo.active) {
                        PlayerDetails.myAmmo.active = true;
                      }
                     
                      // text update
                       PlayerDetails.pickingWtime = 0;
                       // Both shotguns share Shotgun_Current_Clip and Shotgun_Total_Ammo, restored
                       // from slots 36 and 35. Switching between them on load never changes the
                       // counts shown.
                       txtval = PlayerDetails.Shotgun_Current_Clip.ToString();
                       // SendMessage with the default options expects a receiver named UpdateText
                       // on myAmmo. If there is none, Unity logs an error but the method keeps
                       // running.
                       PlayerDetails.myAmmo.SendMessage("UpdateText",txtval);

                        txtval = PlayerDetails.Shotgun_Total_Ammo.ToString();
                       PlayerDetails.myTotalAmmo.SendMessage("UpdateText",txtval);
                      PlayerDetails._DoubleBarrelShotgun.active = true;
                        PlayerDetails.double_shotgun_icon.active = true;
                        PlayerDetails._DoubleBarrelShotgun_Animation.Play("Shot_Idle");

               }
                  else if (PlayerDetails.SingleS_Active)
               {
                    string txtval = "";
                      PlayerDetails.ShotGunTimer = -1.4f;
                      PlayerDetails.ActiveGun = 1;

                      if (!PlayerDetails.myAmmo.active) {
                        PlayerDetails.myAmmo.active = true;
                      }
                     
                      // text update
                       PlayerDetails.pickingWtime = 0;
                       txtval = PlayerDetails.Shotgun_Current_Clip.ToString();
                       PlayerDetails.myAmmo.SendMessage("UpdateText",txtval);

                        txtval = PlayerDetails.Shotgun_Total_Ammo.ToString();
                       PlayerDetails.myTotalAmmo.SendMessage("UpdateText",txtval);

                    PlayerDetails._Shotgun.active = true;
                      PlayerDetails.shotgun_icon.active = true;
                        // Only the pump shotgun is sent EquipFlash and the two addon messages
                        // here; the double-barrel branch sends none. These messages reach it
                        // because _Shotgun was activated just above.
                        PlayerDetails._Shotgun.SendMessage("EquipFlash");
                      PlayerDetails._Shotgun.SendMessage("Equip_Addon1");
                      PlayerDetails._Shotgun.SendMessage("Equip_Addon2");
                      PlayerDetails.Shotgun_Shoot.Play("ShotEmpty");
               }
           }

               else if (PlayerDetails.ActiveGun == 0) {
                 // The Glock and Beretta share Pistol_Current_Clip and Pistol_Total_Ammo (slots 34
                 // and 33). The magnum branch below uses its own pair, magnum_current_clip and
                 // magnum_total_clip (slots 39 and 40).
                 if (PlayerDetails.Glock_Active)
               {
                    string txtval = "";
                      PlayerDetails.PistolGunTimer = -1.0f;
                      PlayerDetails.ActiveGun = 0;

                      if (!PlayerDetails.myAmmo.active) {
                        PlayerDetails.myAmmo.active = true;
                      }
                      PlayerDetails.pickingWtime = 0;

                    
                     

                       // text update
                       PlayerDetails.pickingWtime = 0;
                       txtval = PlayerDetails.Pistol_Current_Clip.ToString();
                       PlayerDetails.myAmmo.SendMessage("UpdateText",txtval);

                        txtval = PlayerDetails.Pistol_Total_Ammo.ToString();
                       PlayerDetails.myTotalAmmo.SendMessage("UpdateText",txtval);
                      PlayerDetails._Pistol.active = true;
                        PlayerDetails.pistol_icon.active = true;
                        PlayerDetails.Pistolgun_Shoot.Play("ShotEmpty");
               }
               else if (PlayerDetails.Beretta_Active)
               {
                     string txtval = "";
                      PlayerDetails.PistolGunTimer = -1.0f;
                      PlayerDetails.ActiveGun = 0;

                      if (!PlayerDetails.myAmmo.active) {
                        PlayerDetails.myAmmo.active = true;
                      }
                      PlayerDetails.pickingWtime = 0;

                    
                     

                        // text update
                       PlayerDetails.pickingWtime = 0;
                       txtval = PlayerDetails.Pistol_Current_Clip.ToString();
                       PlayerDetails.myAmmo.SendMessage("UpdateText",txtval);

                        txtval = PlayerDetails.Pistol_Total_Ammo.ToString();
                       PlayerDetails.myTotalAmmo.SendMessage("UpdateText",txtval);
                      PlayerDetails._Beretta.active = true;
                        PlayerDetails.pistol_Beretta.active = true;
                        // The Beretta and Magnum blend into Idle over 0.3 seconds with CrossFade.
                        // The Glock instead plays its ShotEmpty clip outright.
                        PlayerDetails._Beretta_Animation.CrossFade("Idle",0.3f);
               }
               else if (PlayerDetails.Magnum_Active)
               {
                      string txtval = "";
                      PlayerDetails.PistolGunTimer = -1.0f;
                      PlayerDetails.ActiveGun = 0;

                      if (!PlayerDetails.myAmmo.active) {
                        PlayerDetails.myAmmo.active = true;
                      }
                      PlayerDetails.pickingWtime = 0;

                    
                     

                      
                        // text update
                       PlayerDetails.pickingWtime = 0;
                       txtval = PlayerDetails.magnum_current_clip.ToString();
                       PlayerDetails.myAmmo.SendMessage("UpdateText",txtval);

                        txtval = PlayerDetails.magnum_total_clip.ToString();
                       PlayerDetails.myTotalAmmo.SendMessage("UpdateText",txtval);
                      PlayerDetails._Magnum.active = true;
                        PlayerDetails.pistol_Magnum.active = true;
                        PlayerDetails._Magnum_Animation.CrossFade("Idle",0.3f);
               }

               
           }
           else if (PlayerDetails.ActiveGun == 2) {

               // Besides ActiveGun being 2, the rifle group also needs MachineGunP from slot 8. If
               // that flag is false, nothing is equipped and the shotgun set-up further down is
               // skipped too.
               if (PlayerDetails.MachineGunP) {
                   if (PlayerDetails.Scar_Active)
               {
                      string txtval = "";
                      // Scar and HK416 set weapon556 and clear weapon772, then display the
                      // MachineGun_ pool. AK15 flips both flags and displays the _762 pool. This
                      // keeps the HUD counts and the flag pair matched to the chosen rifle.
                      PlayerDetails.weapon556 = true;
                    PlayerDetails.weapon772 = false;
                      PlayerDetails._Machinegun.active = true;
                      PlayerDetails.MachineGunTimer = -1.8f;
                      PlayerDetails.ActiveGun = 2;

                      if (!PlayerDetails.myAmmo.active) {
                        PlayerDetails.myAmmo.active = true;
                      }
                      // text update
                       PlayerDetails.pickingWtime = 0;
                       txtval = PlayerDetails.MachineGun_Current_Clip.ToString();
                       PlayerDetails.myAmmo.SendMessage("UpdateText",txtval);
                       

                        txtval = PlayerDetails.MachineGun_Total_Ammo.ToString();
                       PlayerDetails.myTotalAmmo.SendMessage("UpdateText",txtval);

                        PlayerDetails.smg_icon.active = true;
   PlayerDetails.newPistol_Idle.Play("RifleAimBasicIdle");
               }
                 else if (PlayerDetails.HK416_Active)
               {
                    string txtval = "";

                     PlayerDetails.weapon556 = true;
                    PlayerDetails.weapon772 = false;
                    PlayerDetails._Machinegun_HK416.active = true;
                    PlayerDetails.MachineGunTimer = -1.8f;
                    PlayerDetails.ActiveGun = 2;

                    if (!PlayerDetails.myAmmo.active)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }
                    // text update
                    PlayerDetails.pickingWtime = 0;
                    txtval = PlayerDetails.MachineGun_Current_Clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", txtval);


                    txtval = PlayerDetails.MachineGun_Total_Ammo.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", txtval);

                        PlayerDetails.hk416_icon.active = true;
PlayerDetails.HK416_Animation.Play("RifleAimBasicIdle");
               }
                 else if (PlayerDetails.AK15_Active)
               {
                      string txtval = "";

                    PlayerDetails.weapon556 = false;
                    PlayerDetails.weapon772 = true;
                    PlayerDetails._Machinegun_AK12.active = true;
                    PlayerDetails.MachineGunTimer = -1.8f;
                    PlayerDetails.ActiveGun = 2;

                    if (!PlayerDetails.myAmmo.active) {
                        PlayerDetails.myAmmo.active = true;
                      }
                      // text update
                       PlayerDetails.pickingWtime = 0;
                       // The AK15 reads the 762 pool, which LoadData filled from slots 30 and 29.
                       txtval = PlayerDetails.MachineGun_Current_Clip_762.ToString();
                       PlayerDetails.myAmmo.SendMessage("UpdateText",txtval);
                       

                        txtval = PlayerDetails.MachineGun_Total_Ammo_762.ToString();
                       PlayerDetails.myTotalAmmo.SendMessage("UpdateText",txtval);

                        PlayerDetails.ak15_icon.active = true;
PlayerDetails.AK12_Animation.Play("RifleAimBasicIdle");
               }
           // This runs after whichever rifle was chosen, as long as the pump shotgun is owned. The
           // shotgun is switched on only long enough to receive the four equip messages, since
           // Unity skips inactive objects, and is then hidden again so the rifle stays the visible
           // weapon.
           if (PlayerDetails.SingleS_Active)
           {
               PlayerDetails._Shotgun.active = true;
               PlayerDetails._Shotgun.SendMessage("Equip_Addon1");
               PlayerDetails._Shotgun.SendMessage("Equip_Addon2");
               PlayerDetails._Shotgun.SendMessage("Equip_Aim");
               PlayerDetails._Shotgun.SendMessage("Equip_ExtraBullets");
               PlayerDetails._Shotgun.active = false;
           }
           }

          }
          else if (PlayerDetails.ActiveGun == 4) {
          
             // The SMG group needs SmallSMG from slot 3 as well as ActiveGun 4. All three SMGs
             // display the same smg9 pool from slots 37 and 38.
             if (PlayerDetails.SmallSMG) {
               if (PlayerDetails.Uzi_Active)
               {
                   string txtval = "";
                      PlayerDetails.ActiveGun = 4;
                    PlayerDetails.smallSMGGunTimer = -1;

                      if (!PlayerDetails.myAmmo.active) {
                        PlayerDetails.myAmmo.active = true;
                      }
                      // text update
                PlayerDetails.pickingWtime = 0;
                       txtval = PlayerDetails.smg9_current_clip.ToString();
                       PlayerDetails.myAmmo.SendMessage("UpdateText",txtval);

                        txtval = PlayerDetails.smg9_total_clip.ToString();
                       PlayerDetails.myTotalAmmo.SendMessage("UpdateText",txtval);


                        PlayerDetails.Uzi_icon.active = true;
PlayerDetails._Uzi.active = true;

// The Uzi uses CrossFadeQueued, so its idle starts only after the clips already playing finish.
// The MP5 and MP9 use CrossFade, which blends in at once.
PlayerDetails._Uzi_Animation.CrossFadeQueued("Idle",0.3f);
               }
               else if (PlayerDetails.MP5_Active)
               {
                    string txtval = "";
                      PlayerDetails.ActiveGun = 4;
                    PlayerDetails.smallSMGGunTimer = -1;

                      if (!PlayerDetails.myAmmo.active) {
                        PlayerDetails.myAmmo.active = true;
                      }
                      // text update
                PlayerDetails.pickingWtime = 0;
                       txtval = PlayerDetails.smg9_current_clip.ToString();
                       PlayerDetails.myAmmo.SendMessage("UpdateText",txtval);

                        txtval = PlayerDetails.smg9_total_clip.ToString();
                       PlayerDetails.myTotalAmmo.SendMessage("UpdateText",txtval);

                        PlayerDetails.MP15_icon.active = true;
PlayerDetails._Mp5.active =true;

    PlayerDetails._Mp5_Animation.CrossFade("Idle",0.3f);
               }
               else if (PlayerDetails.MP9_Active)
               {
                   string txtval = "";

                    PlayerDetails.ActiveGun = 4;
                    PlayerDetails.smallSMGGunTimer = -1;

                      if (!PlayerDetails.myAmmo.active) {
                        PlayerDetails.myAmmo.active = true;
                      }
                      // text update
                PlayerDetails.pickingWtime = 0;
                       txtval = PlayerDetails.smg9_current_clip.ToString();
                       PlayerDetails.myAmmo.SendMessage("UpdateText",txtval);

                        txtval = PlayerDetails.smg9_total_clip.ToString();
                       PlayerDetails.myTotalAmmo.SendMessage("UpdateText",txtval);

                        PlayerDetails.MP9_icon.active = true;
PlayerDetails._Mp9.active =true;

   PlayerDetails._Mp9_Animation.CrossFade("Idle",0.3f);
               }

             }
          }
    }

    /// <summary>
    /// The id selects which restore steps run, and every step is keyed by currentFloor, so the
    /// floor must be set first by LoadData or SetSaveFloor. Ids 1, 8, 9 and 10 all run the same
    /// nine per-floor helpers. Ids 9 and 10 also restore AI. Any other id only passes through the
    /// floor-2 pickup check and the logging.
    /// </summary>
    public void LoadLevelData(int id) {

        // Pickups are restored only for this single combination. For example, floor 2 with id 7
        // turns on LEVEL2Triggers and calls LoadPickups(2) and nothing else. Floor 2 with id 9
        // skips pickups but runs the helpers and the AI restore.
        if (currentFloor == 2 && id == 7 )
        {
            LEVEL2Triggers.active = true;
             LoadPickups(currentFloor); 

        }
 Debug.Log("Load id");
         Debug.Log(id); 
        if (id == 1) {
            // The nine helpers run in the same fixed order in every branch that calls them, each
            // given the current floor.
            LoadLights(currentFloor);  
     LoadGlass(currentFloor);  
    LoadPipes(currentFloor); 
    LoadMonitors(currentFloor);
    LoadBarrelsExplode(currentFloor);   
     LoadLockers(currentFloor); 
     LoadWood(currentFloor);  
        LoadCE_Break(currentFloor);
        LoadWoodenTables(currentFloor);


        }// end 1
    if (id == 8) {
            LoadLights(currentFloor);  
     LoadGlass(currentFloor);  
    LoadPipes(currentFloor); 
    LoadMonitors(currentFloor);
    LoadBarrelsExplode(currentFloor);   
     LoadLockers(currentFloor); 
     LoadWood(currentFloor);  
        LoadCE_Break(currentFloor);
        LoadWoodenTables(currentFloor);


        }// end 8
        if (id == 9) {
            LoadLights(currentFloor);  
     LoadGlass(currentFloor);  
    LoadPipes(currentFloor); 
    LoadMonitors(currentFloor);
    LoadBarrelsExplode(currentFloor);   
     LoadLockers(currentFloor); 
     LoadWood(currentFloor);  
        LoadCE_Break(currentFloor);
        LoadWoodenTables(currentFloor);

  // LoadAI is given both floor and save ID, and only then is AI0 told Kill_from_Save, so the AI
  // state is loaded before that message. AI0 must be assigned, or the call throws.
  LoadAI(currentFloor,currentSaveID);
  AI0.SendMessage("Kill_from_Save");

        }// end 9

        if (id == 10) {
            LoadLights(currentFloor);  
     LoadGlass(currentFloor);  
    LoadPipes(currentFloor); 
    LoadMonitors(currentFloor);
    LoadBarrelsExplode(currentFloor);   
     LoadLockers(currentFloor); 
     LoadWood(currentFloor);  
        LoadCE_Break(currentFloor);
        LoadWoodenTables(currentFloor);

  // Same AI restore as the id 9 branch. It runs after the nine helpers, so the level objects are
  // back before AI0 is messaged.
  LoadAI(currentFloor,currentSaveID);
  AI0.SendMessage("Kill_from_Save");

        }

        
  
    }
  SquadManager tempSquadSoldiers;
 public bool advance;
 
  /// <summary>
  /// The array's slot layout is the one LoadData reads. A fresh array is all zeros, so LoadData on
  /// it sets level, floor and save ID to 0, clears every flag and empties every ammo pool.
  /// </summary>
  public int[] mySave = new int[100];
     private ItemsPick myItemPick;
   

    private Vector3 thePos;
    private Vector3 theRot;
}
