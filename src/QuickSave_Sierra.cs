/*
 * Saves and restores the Sierra chapter's state with ES3: a 100-int player record plus one flat
 * array and file per kind of scene object, most of them matched back to objects by an ID.
 * QuickSaveN and QuickSaveN_Hack fill the record and, on floor 1, call the level Save* methods.
 * QuickLoad_ID reads the shared MySave files, while QuickLoad_ID_from_SaveSlot sets
 * Load_Custom_Level so that each Load* method that reads a file uses a per-checkpoint folder
 * instead. For checkpoints 26 to 31 both loads switch the CharacterController off, run LoadData,
 * move the player, run LoadLevelData and set that checkpoint's scene objects, then end with
 * LoadInventory and a delayed fade.
 */
using System;
using System.Collections;
using FMODUnity;
using Koenigz.PerfectCulling;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The array fields serve as both file contents and working buffers. Each Load* replaces its array
/// with what ES3 read, so after a load the array's length is whatever the file held. Each Save*
/// then overwrites the same array in place, index by index, before writing it out again.
/// </summary>
public class QuickSave_Sierra : MonoBehaviour
{
  /// <summary>
  /// Player record layout: 0 a level value, 1 the floor, 2 the checkpoint id, 3 to 17 weapon
  /// ownership and selection flags, 18 to 28 first-pickup flags, 29 to 41 ammo and grenades, 42
  /// health, 43 active gun, 44 medkits, 45 oxygen, 50 and 51 parts, 60 to 64 save time, 70 and 71
  /// sanity and difficulty, 90 to 98 counters. The saves leave every other slot as it was.
  /// </summary>
  public int[] mySave = new int[100];
  /// <summary>
  /// Light records of three ints each: ID, a damaged flag of 1 or 0, and LightHit. The 600 slots
  /// hold 200 lights.
  /// </summary>
  public int[] mySaveLights = new int[600];
  /// <summary>
  /// Barrel records of two ints each: ID, then 1 when the barrel object is named Exploded. The 300
  /// slots hold 150 barrels.
  /// </summary>
  public int[] mySaveBarrelExplode = new int[300];
  /// <summary>
  /// Locker records of two ints each: ID, then 1 when the cabinet's tag is Untagged. The 200 slots
  /// hold 100 lockers.
  /// </summary>
  public int[] mySaveCabinets = new int[200];
  /// <summary>
  /// Monitor records of two ints each: ID, then the done flag as 1 or 0. The 1000 slots hold 500
  /// monitors.
  /// </summary>
  public int[] mySaveMonitors = new int[1000];
  /// <summary>
  /// Pipe records of 13 floats each: the ID, then smoke 1's position and Euler angles, then smoke
  /// 2's, with zeros for a smoke that is gone. The 5000 slots hold 384 whole records (13 × 384 =
  /// 4992).
  /// </summary>
  public float[] mySavePipes = new float[5000];
  /// <summary>
  /// IDs of broken cement pieces, one per slot. SaveCE_Break sets the slots after the last piece to
  /// int.MinValue.
  /// </summary>
  public int[] myCementBreak = new int[300];
  /// <summary>
  /// IDs of broken glass pieces, one per slot, with int.MinValue after the last one.
  /// </summary>
  public int[] myGlass = new int[600];
  public int[] myWood = new int[600];
  /// <summary>
  /// Wooden-table records of three ints each: the ID, then 1 or 0 for each of the two joints. Only
  /// tables that have lost a joint are written.
  /// </summary>
  public int[] myWoodBreak = new int[300];
  /// <summary>
  /// Squad buffer. Slot 0 holds the soldier count, followed by six floats per soldier present;
  /// zombie blocks use seven floats. The same buffer serves each squad in turn, so reading one file
  /// replaces the previous squad's data.
  /// </summary>
  public float[] myAI = new float[200];
  /// <summary>
  /// Game-logic buffer. The methods here read and write only slots 0 to 2.
  /// </summary>
  public int[] myGameLogic = new int[20];
  /// <summary>
  /// Pickup records of eight floats each: type, SaveID, position x, y, z, then Euler x, y, z. The
  /// 400 slots hold 50 pickups, and SavePickups fills the unused slots with -100.
  /// </summary>
  public float[] myPickups = new float[400];
  /// <summary>
  /// Slot number from the last QuickLoad_ID_from_SaveSlot call. When Load_Custom_Level is set, the
  /// file-reading Load* methods map it to a folder: 26 to Sierra_0, 28 to Sierra_1, 30 to Sierra_2,
  /// 31 to Sierra_3.
  /// </summary>
  private int Load_Custom_Slot = -1;
  /// <summary>
  /// Root folder for the Sierra_0 to Sierra_3 and AI_Common paths, which are built by string
  /// concatenation, so the trailing slash must stay. QuickLoad_ID_from_SaveSlot and LoadAI spell
  /// out the same root in full for save.txt and the AI files. Changing this field alone moves only
  /// the other files.
  /// </summary>
  public string Path_to_Save = "MySaves/Sierra/";

  /// <summary>
  /// Used only for the three _InventoryID entries in SaveGameLogic and LoadGameLogic. Every other
  /// player value goes through PlayerDetails.
  /// </summary>
  public player_manager myPlayerManager;
  /// <summary>
  /// Switched on at the start of a save; _HideSaveIcon switches it off one second later.
  /// </summary>
  public GameObject SavingIcon;
  /// <summary>
  /// Receives BlendOut, which lifts the black screen after a load.
  /// </summary>
  public GameObject theBlack;
  /// <summary>
  /// Receives the player-side messages sent during a load, such as AdjustHealth_Shader, HelmetOn,
  /// Pickup_Vial_from_Save and Weapon_HideNow.
  /// </summary>
  public GameObject myPlayer;
  /// <summary>
  /// The object a load moves. Its CharacterController is switched off around the move, and it
  /// receives Stop_toFollow before the move and Resume_toFollow after it.
  /// </summary>
  public GameObject fpsPlayer;
  public GameObject myUI;
  public int currentSaveID;
  public int currentFloor;
  public int currentLevel;
  public player_manager PlayerDetails;
  /// <summary>
  /// Parent of every pickup that LoadPickups spawns.
  /// </summary>
  public GameObject myLevel5PickupFolder;
  public GameObject Autosave1;
  public GameObject Autosave2;
  public GameObject Autosave3;
  public GameObject Autosave4;
  public GameObject Autosave5;
  public GameObject Autosave6;
  public GameObject checkforAutosave5;
  public GameObject Autosave25;
  /// <summary>
  /// Prefabs LoadPickups spawns, by type code: 8 _Drugs, 0 _Glock, -8 _Beretta, 1 _Shotgun, -5
  /// _DoubleShotgun, 2 _Scar, -2 _HK416, -3 _AK15, 4 and 6 _PistolAmmo_Box, 3 _ScarAmmo, 5
  /// _ShotgunAmmoBox, 7 _Grenades, 9 _Smg10mm_Ammo, 78 to 80 _Weapon_Parts1 to 3, 81 _PaintParts,
  /// -10 _Uzi, -9 _MP5, -6 _MP9, -33 _AK15_NORIGID, -31 _SHOTGUN_NORIGID, -32 _GLOCK_NO_RIGID.
  /// </summary>
  public GameObject _Drugs;
  public GameObject _Glock;
  public GameObject _Beretta;
  public GameObject _Shotgun;
  public GameObject _DoubleShotgun;
  public GameObject _Scar;
  public GameObject _HK416;
  public GameObject _AK15;
  public GameObject _PistolAmmo_Box;
  public GameObject _ScarAmmo;
  public GameObject _ShotgunAmmoBox;
  public GameObject _Grenades;
  public GameObject _Smg10mm_Ammo;
  public GameObject _Weapon_Parts1;
  public GameObject _Weapon_Parts2;
  public GameObject _Weapon_Parts3;
  public GameObject _PaintParts;
  public GameObject _Uzi;
  public GameObject _MP5;
  public GameObject _MP9;
  public GameObject _AK15_NORIGID;
  public GameObject _SHOTGUN_NORIGID;
  public GameObject _GLOCK_NO_RIGID;
  /// <summary>
  /// metal_around and cave_around are changed only for checkpoint 31, where metal_around goes on
  /// and cave_around goes off.
  /// </summary>
  public GameObject metal_around;
  public GameObject cave_around;
  /// <summary>
  /// On only for checkpoint 26. Every later checkpoint switches it off.
  /// </summary>
  public GameObject Trigger_insideSub;
  public GameObject WaterIn;
  public GameObject Lever1;
  public GameObject Helmet_Spotlight;
  public GameObject onExitSub;
  public GameObject onExitSub2;
  public GameObject _underFlash;
  public GameObject EvacuationTrigger;
  public GameObject OnShitShit;
  public GameObject CreatureRoar;
  public GameObject WaterPlaneUp;
  /// <summary>
  /// LIGHTS_NORMAL is off from checkpoint 27 onward. LIGHTS_BREAK is on for checkpoints 27 to 29
  /// and off again for 30 and 31.
  /// </summary>
  public GameObject LIGHTS_NORMAL;
  public GameObject LIGHTS_BREAK;
  public GameObject Cave_Begin;
  public GameObject Cave_Middle;
  public GameObject _Submarine3;
  public GameObject Level2Indoor;
  public GameObject caveEntrance;
  public GameObject terrainInside;
  public GameObject botaoUnder;
  public GameObject theDoorC;
  /// <summary>
  /// Each squad folder is switched on before its squad is placed or sent Kill_from_Save. The squad
  /// objects carry the SquadManager that SaveAI and LoadAI read.
  /// </summary>
  public GameObject AI0_squadFolder;
  public GameObject AI0_squad;
  public GameObject AI1_squadFolder;
  public GameObject AI1_squad;
  public GameObject doorUnlock_Sierra;
  public GameObject light_Red;
  public GameObject light_Green;
  public GameObject myLever_unlock;
  /// <summary>
  /// Started by the load branches for checkpoints 30 and 31.
  /// </summary>
  public StudioEventEmitter _Music_Cavern;
  public GameObject Cement_Good;
  public GameObject ArtifactPickup;
  /// <summary>
  /// Receives the weapon save and load messages: SaveWeapons, SaveWeapons_Sierra, LoadWeapons and
  /// LoadWeapons_Sierra, plus SaveWeapons_Bravedex from QuickSaveN_Hack.
  /// </summary>
  public GameObject WorkBench_Save;
  /// <summary>
  /// For checkpoints 28 to 31, a load first hides all waypoints and then sets one waypoint id and
  /// one objective number.
  /// </summary>
  public GameObject ObjectiveController;
  public GameObject ChangeObjective_1;
  /// <summary>
  /// False until QuickLoad_ID_from_SaveSlot sets it, and nothing here clears it. Once set, every
  /// later file read on this object, including those in QuickLoad_ID, uses the slot folders.
  /// </summary>
  private bool Load_Custom_Level;
  /// <summary>
  /// The oxygen value LoadData read. Checkpoints 28 and 29 write it back into PlayerDetails after
  /// their helmet and bottle messages.
  /// </summary>
  public float myOxygenTimer;
  private bool preloaded_5done;
  /// <summary>
  /// The squad being saved or loaded. LoadSoldiers writes through this field rather than through
  /// its parameter, so it must hold the same manager that was passed in.
  /// </summary>
  private SquadManager tempSquad;
  private ZombieManager tempZombie;
  /// <summary>
  /// Result of Setup_PickUp. It is left unchanged when no pickup matches.
  /// </summary>
  private ItemsPick myItemPick;
  /// <summary>
  /// Scratch position and angles that LoadPipes fills for each smoke before passing them to the
  /// pipe.
  /// </summary>
  private Vector3 thePos;
  private Vector3 theRot;

  /// <summary>
  /// Sets the checkpoint number. That number chooses the Sierra_N slot folder in every level Save*
  /// method and in QuickSaveN, and the scene branch in QuickLoad_ID. Only 26, 28, 30 and 31 have
  /// slot folders.
  /// </summary>
  public void SetSaveID(int id)
  {
    if (id == -10)
      this.currentSaveID = 0;
    this.currentSaveID = id;
  }

  /// <summary>
  /// QuickSaveN and QuickSave_AfterLoad save level state only when this value is 1.
  /// </summary>
  public void SetSaveFloor(int id) => this.currentFloor = id;

  /// <summary>
  /// QuickSaveN writes currentLevel into mySave[0].
  /// </summary>
  public void SetSaveLevel(int id) => this.currentLevel = id;

  /// <summary>
  /// Reloads the game10 scene by name, which throws away this object's in-memory state.
  /// SceneManager finds the scene only if it is in the build list.
  /// </summary>
  public void QuickLoad() => SceneManager.LoadScene("game10");

  /// <summary>
  /// Copies mySave into PlayerDetails, so mySave must already hold a loaded record. Each flag slot
  /// means true when it is exactly 1, and counts copy straight across. Health and oxygen come back
  /// as whole numbers because the saves cast them to int. Once all fields are set, it asks the
  /// player object to refresh its health shader and helmet oxygen from the new values.
  /// </summary>
  private void LoadData()
  {

    // Slots 3 to 17 are the weapon ownership and selection flags, in the order the saves write
    // them. LoadInventory uses them to decide which model to equip.
    if (this.mySave[3] == 1)
      this.PlayerDetails.SmallSMG = true;
    else
      this.PlayerDetails.SmallSMG = false;
    if (this.mySave[4] == 1)
      this.PlayerDetails.PistolGunP = true;
    else
      this.PlayerDetails.PistolGunP = false;
    if (this.mySave[5] == 1)
      this.PlayerDetails.Glock_Active = true;
    else
      this.PlayerDetails.Glock_Active = false;
    if (this.mySave[6] == 1)
      this.PlayerDetails.Beretta_Active = true;
    else
      this.PlayerDetails.Beretta_Active = false;
    if (this.mySave[7] == 1)
      this.PlayerDetails.Magnum_Active = true;
    else
      this.PlayerDetails.Magnum_Active = false;
    if (this.mySave[8] == 1)
      this.PlayerDetails.MachineGunP = true;
    else
      this.PlayerDetails.MachineGunP = false;
    if (this.mySave[9] == 1)
      this.PlayerDetails.ShotGunP = true;
    else
      this.PlayerDetails.ShotGunP = false;
    if (this.mySave[10] == 1)
      this.PlayerDetails.DoubleS_Active = true;
    else
      this.PlayerDetails.DoubleS_Active = false;
    if (this.mySave[11] == 1)
      this.PlayerDetails.SingleS_Active = true;
    else
      this.PlayerDetails.SingleS_Active = false;
    if (this.mySave[12] == 1)
      this.PlayerDetails.Scar_Active = true;
    else
      this.PlayerDetails.Scar_Active = false;
    if (this.mySave[13] == 1)
      this.PlayerDetails.HK416_Active = true;
    else
      this.PlayerDetails.HK416_Active = false;
    if (this.mySave[14] == 1)
      this.PlayerDetails.AK15_Active = true;
    else
      this.PlayerDetails.AK15_Active = false;
    if (this.mySave[15] == 1)
      this.PlayerDetails.MP9_Active = true;
    else
      this.PlayerDetails.MP9_Active = false;
    if (this.mySave[16] == 1)
      this.PlayerDetails.MP5_Active = true;
    else
      this.PlayerDetails.MP5_Active = false;
    if (this.mySave[17] == 1)
      this.PlayerDetails.Uzi_Active = true;
    else
      this.PlayerDetails.Uzi_Active = false;
    // Slots 18 to 28 hold the first-pickup flags for each weapon model.
    if (this.mySave[18] == 1)
      this.PlayerDetails.First_Time_Glock = true;
    else
      this.PlayerDetails.First_Time_Glock = false;
    if (this.mySave[19] == 1)
      this.PlayerDetails.First_Time_Beretta = true;
    else
      this.PlayerDetails.First_Time_Beretta = false;
    if (this.mySave[20] == 1)
      this.PlayerDetails.First_Time_Magnum = true;
    else
      this.PlayerDetails.First_Time_Magnum = false;
    if (this.mySave[21] == 1)
      this.PlayerDetails.First_Time_DoubleShotgun = true;
    else
      this.PlayerDetails.First_Time_DoubleShotgun = false;
    if (this.mySave[22] == 1)
      this.PlayerDetails.First_Time_Shotgun = true;
    else
      this.PlayerDetails.First_Time_Shotgun = false;
    if (this.mySave[23] == 1)
      this.PlayerDetails.First_Time_HK416 = true;
    else
      this.PlayerDetails.First_Time_HK416 = false;
    if (this.mySave[24] == 1)
      this.PlayerDetails.First_Time_AK15 = true;
    else
      this.PlayerDetails.First_Time_AK15 = false;
    if (this.mySave[25] == 1)
      this.PlayerDetails.First_Time_Scar = true;
    else
      this.PlayerDetails.First_Time_Scar = false;
    if (this.mySave[26] == 1)
      this.PlayerDetails.First_Time_MP9 = true;
    else
      this.PlayerDetails.First_Time_MP9 = false;
    if (this.mySave[27] == 1)
      this.PlayerDetails.First_Time_MP15 = true;
    else
      this.PlayerDetails.First_Time_MP15 = false;
    if (this.mySave[28] == 1)
      this.PlayerDetails.First_Time_Uzi = true;
    else
      this.PlayerDetails.First_Time_Uzi = false;
    // Slots 29 to 41 hold the ammo counts: the _762 machine-gun pair first, then the other
    // machine-gun pair, then pistol, shotgun, smg9 and magnum, with grenades at 41.
    this.PlayerDetails.MachineGun_Total_Ammo_762 = this.mySave[29];
    this.PlayerDetails.MachineGun_Current_Clip_762 = this.mySave[30];
    this.PlayerDetails.MachineGun_Total_Ammo = this.mySave[31];
    this.PlayerDetails.MachineGun_Current_Clip = this.mySave[32];
    this.PlayerDetails.Pistol_Total_Ammo = this.mySave[33];
    this.PlayerDetails.Pistol_Current_Clip = this.mySave[34];
    this.PlayerDetails.Shotgun_Total_Ammo = this.mySave[35];
    this.PlayerDetails.Shotgun_Current_Clip = this.mySave[36];
    this.PlayerDetails.smg9_current_clip = this.mySave[37];
    this.PlayerDetails.smg9_total_clip = this.mySave[38];
    this.PlayerDetails.magnum_current_clip = this.mySave[39];
    this.PlayerDetails.magnum_total_clip = this.mySave[40];
    this.PlayerDetails.numGrenades = this.mySave[41];
    // Health was truncated to an int when saved, so 57.8 comes back as 57.
    this.PlayerDetails.myHealth = (float) this.mySave[42];
    this.PlayerDetails.ActiveGun = this.mySave[43];
    this.PlayerDetails.Medic_amt = this.mySave[44];
    // Logs the oxygen value as it was before the load overwrites it.
    Debug.Log(this.PlayerDetails.OxygenTimer);
    // Oxygen was also truncated on save, so 41.9 comes back as 41.
    this.PlayerDetails.OxygenTimer = (float) this.mySave[45];
    this.myOxygenTimer = this.PlayerDetails.OxygenTimer;
    this.PlayerDetails._WeaponParts = this.mySave[50];
    this.PlayerDetails._PaintParts = this.mySave[51];
    // Sanity comes from slot 70. The difficulty in slot 71 is not read back here.
    this.PlayerDetails.mySanity = this.mySave[70];
    // Only ActiveGun -2 switches the knife object on. Crowbar and knife ownership are set to true
    // whatever the record says.
    if (this.PlayerDetails.ActiveGun == -2)
      this.PlayerDetails.Knife.active = true;
    this.PlayerDetails.CrowbarP = true;
    this.PlayerDetails.hasKnife = true;
    // Slots 90 to 98 hold the kill, audio-log, upgrade, paint, grenade, crowbar and safe counters.
    this.PlayerDetails._A_killedSoldiers = this.mySave[90];
    this.PlayerDetails._A_killedZombies = this.mySave[91];
    this.PlayerDetails._A_killedMonsters = this.mySave[92];
    this.PlayerDetails._A_audioLogs_read = this.mySave[93];
    this.PlayerDetails._A_weaponUpgrade = this.mySave[94];
    this.PlayerDetails._A_weapontPaint = this.mySave[95];
    this.PlayerDetails._A_Grenades = this.mySave[96];
    this.PlayerDetails._A_CrowbarKills = this.mySave[97];
    this.PlayerDetails._A_Safes = this.mySave[98];
    // Sent after every field is set, so the shader and the helmet check read the loaded health and
    // oxygen.
    this.myPlayer.SendMessage("AdjustHealth_Shader");
    this.myPlayer.SendMessage("Check_HelmetO2");
  }

  /// <summary>
  /// Re-equips the weapon group that ActiveGun names, using the flags LoadData set: 0 pistols, 1
  /// shotguns, 2 rifles, 4 small SMGs. Within a group, the first owned model in a fixed order wins,
  /// and its model, icon and idle animation are switched on. Any other ActiveGun value, or a group
  /// with no owned model, returns with nothing equipped.
  /// </summary>
  private void LoadInventory()
  {
    if (this.PlayerDetails.ActiveGun == 1)
    {
      // The double-barrel wins when both shotgun flags are set. Both shotguns read the Shotgun
      // counters.
      if (this.PlayerDetails.DoubleS_Active)
      {
        
        // Every branch follows one pattern: set the group's timer, pin ActiveGun, make sure the
        // ammo text object is on, zero pickingWtime, then send the clip count to myAmmo and the
        // reserve count to myTotalAmmo.
        this.PlayerDetails.ShotGunTimer = -1.4f;
        this.PlayerDetails.ActiveGun = 1;
        // The ammo text is switched on before UpdateText is sent, because SendMessage does not
        // reach inactive objects.
        if (!this.PlayerDetails.myAmmo.active)
          this.PlayerDetails.myAmmo.active = true;
        this.PlayerDetails.pickingWtime = 0.0f;
        string text = this.PlayerDetails.Shotgun_Current_Clip.ToString();
        this.PlayerDetails.myAmmo.SendMessage("UpdateText", text);
        string str = this.PlayerDetails.Shotgun_Total_Ammo.ToString();
        this.PlayerDetails.myTotalAmmo.SendMessage("UpdateText", str);
        this.PlayerDetails._DoubleBarrelShotgun.active = true;
        this.PlayerDetails.double_shotgun_icon.active = true;
        this.PlayerDetails._DoubleBarrelShotgun_Animation.Play("Shot_Idle");
      }
      else
      {
        // With neither shotgun owned the method returns, leaving group 1 with no model shown.
        if (!this.PlayerDetails.SingleS_Active)
          return;
        this.PlayerDetails.ShotGunTimer = -1.4f;
        this.PlayerDetails.ActiveGun = 1;
        if (!this.PlayerDetails.myAmmo.active)
          this.PlayerDetails.myAmmo.active = true;
        this.PlayerDetails.pickingWtime = 0.0f;
        string str1 = this.PlayerDetails.Shotgun_Current_Clip.ToString();
        this.PlayerDetails.myAmmo.SendMessage("UpdateText", str1);
        string str2 = this.PlayerDetails.Shotgun_Total_Ammo.ToString();
        this.PlayerDetails.myTotalAmmo.SendMessage("UpdateText", str2);
        this.PlayerDetails._Shotgun.active = true;
        this.PlayerDetails.shotgun_icon.active = true;
        // The single shotgun also gets its flash and two addon equips, which the double-barrel
        // branch does not send.
        this.PlayerDetails._Shotgun.SendMessage("EquipFlash");
        this.PlayerDetails._Shotgun.SendMessage("Equip_Addon1");
        this.PlayerDetails._Shotgun.SendMessage("Equip_Addon2");
        this.PlayerDetails.Shotgun_Shoot.Play("ShotEmpty");
      }
    }
    else if (this.PlayerDetails.ActiveGun == 0)
    {
      // Pistol order is Glock, then Beretta, then Magnum. The Glock and Beretta share the Pistol
      // counters; the Magnum shows its own magnum counters.
      if (this.PlayerDetails.Glock_Active)
      {
        this.PlayerDetails.PistolGunTimer = -1f;
        this.PlayerDetails.ActiveGun = 0;
        if (!this.PlayerDetails.myAmmo.active)
          this.PlayerDetails.myAmmo.active = true;
        this.PlayerDetails.pickingWtime = 0.0f;
        string str3 = this.PlayerDetails.Pistol_Current_Clip.ToString();
        this.PlayerDetails.myAmmo.SendMessage("UpdateText", str3);
        string str4 = this.PlayerDetails.Pistol_Total_Ammo.ToString();
        this.PlayerDetails.myTotalAmmo.SendMessage("UpdateText", str4);
        this.PlayerDetails._Pistol.active = true;
        this.PlayerDetails.pistol_icon.active = true;
        this.PlayerDetails.Pistolgun_Shoot.Play("ShotEmpty");
      }
      else if (this.PlayerDetails.Beretta_Active)
      {
        this.PlayerDetails.PistolGunTimer = -1f;
        this.PlayerDetails.ActiveGun = 0;
        if (!this.PlayerDetails.myAmmo.active)
          this.PlayerDetails.myAmmo.active = true;
        this.PlayerDetails.pickingWtime = 0.0f;
        string text = this.PlayerDetails.Pistol_Current_Clip.ToString();
        this.PlayerDetails.myAmmo.SendMessage("UpdateText", text);
        string str = this.PlayerDetails.Pistol_Total_Ammo.ToString();
        this.PlayerDetails.myTotalAmmo.SendMessage("UpdateText", str);
        this.PlayerDetails._Beretta.active = true;
        this.PlayerDetails._Beretta_Animation.CrossFade("Idle", 0.3f);
      }
      else
      {
        if (!this.PlayerDetails.Magnum_Active)
          return;
        this.PlayerDetails.PistolGunTimer = -1f;
        this.PlayerDetails.ActiveGun = 0;
        if (!this.PlayerDetails.myAmmo.active)
          this.PlayerDetails.myAmmo.active = true;
        this.PlayerDetails.pickingWtime = 0.0f;
        string str5 = this.PlayerDetails.magnum_current_clip.ToString();
        this.PlayerDetails.myAmmo.SendMessage("UpdateText", str5);
        string str6 = this.PlayerDetails.magnum_total_clip.ToString();
        this.PlayerDetails.myTotalAmmo.SendMessage("UpdateText", str6);
        this.PlayerDetails._Magnum.active = true;
        this.PlayerDetails.pistol_Magnum.active = true;
        this.PlayerDetails._Magnum_Animation.CrossFade("Idle", 0.3f);
      }
    }
    else if (this.PlayerDetails.ActiveGun == 2)
    {
      // Rifles need MachineGunP as well as a model flag.
      if (!this.PlayerDetails.MachineGunP)
        return;
      if (this.PlayerDetails.Scar_Active)
      {
        // Scar and HK416 set weapon556. AK15 sets weapon772 and shows the _762 counters instead of
        // the MachineGun pair.
        this.PlayerDetails.weapon556 = true;
        this.PlayerDetails.weapon772 = false;
        this.PlayerDetails._Machinegun.active = true;
        this.PlayerDetails.MachineGunTimer = -1.8f;
        this.PlayerDetails.ActiveGun = 2;
        if (!this.PlayerDetails.myAmmo.active)
          this.PlayerDetails.myAmmo.active = true;
        this.PlayerDetails.pickingWtime = 0.0f;
        string str7 = this.PlayerDetails.MachineGun_Current_Clip.ToString();
        this.PlayerDetails.myAmmo.SendMessage("UpdateText", str7);
        string str8 = this.PlayerDetails.MachineGun_Total_Ammo.ToString();
        this.PlayerDetails.myTotalAmmo.SendMessage("UpdateText", str8);
        this.PlayerDetails.smg_icon.active = true;
        this.PlayerDetails.newPistol_Idle.Play("RifleAimBasicIdle");
      }
      else if (this.PlayerDetails.HK416_Active)
      {
        this.PlayerDetails.weapon556 = true;
        this.PlayerDetails.weapon772 = false;
        this.PlayerDetails._Machinegun_HK416.active = true;
        this.PlayerDetails.MachineGunTimer = -1.8f;
        this.PlayerDetails.ActiveGun = 2;
        if (!this.PlayerDetails.myAmmo.active)
          this.PlayerDetails.myAmmo.active = true;
        this.PlayerDetails.pickingWtime = 0.0f;
        string str9 = this.PlayerDetails.MachineGun_Current_Clip.ToString();
        this.PlayerDetails.myAmmo.SendMessage("UpdateText", str9);
        string str10 = this.PlayerDetails.MachineGun_Total_Ammo.ToString();
        this.PlayerDetails.myTotalAmmo.SendMessage("UpdateText", str10);
        this.PlayerDetails.hk416_icon.active = true;
        this.PlayerDetails.HK416_Animation.Play("RifleAimBasicIdle");
      }
      else
      {
        if (!this.PlayerDetails.AK15_Active)
          return;
        this.PlayerDetails.weapon556 = false;
        this.PlayerDetails.weapon772 = true;
        this.PlayerDetails._Machinegun_AK12.active = true;
        this.PlayerDetails.MachineGunTimer = -1.8f;
        this.PlayerDetails.ActiveGun = 2;
        if (!this.PlayerDetails.myAmmo.active)
          this.PlayerDetails.myAmmo.active = true;
        this.PlayerDetails.pickingWtime = 0.0f;
        string str11 = this.PlayerDetails.MachineGun_Current_Clip_762.ToString();
        this.PlayerDetails.myAmmo.SendMessage("UpdateText", str11);
        string str12 = this.PlayerDetails.MachineGun_Total_Ammo_762.ToString();
        this.PlayerDetails.myTotalAmmo.SendMessage("UpdateText", str12);
        this.PlayerDetails.ak15_icon.active = true;
        this.PlayerDetails.AK12_Animation.Play("RifleAimBasicIdle");
      }
    }
    else
    {
      // Group 4 needs SmallSMG. Uzi, MP5 and MP9 are tried in that order, and all three show the
      // smg9 counters.
      if (this.PlayerDetails.ActiveGun != 4 || !this.PlayerDetails.SmallSMG)
        return;
      if (this.PlayerDetails.Uzi_Active)
      {
        this.PlayerDetails.ActiveGun = 4;
        this.PlayerDetails.smallSMGGunTimer = -1f;
        if (!this.PlayerDetails.myAmmo.active)
          this.PlayerDetails.myAmmo.active = true;
        this.PlayerDetails.pickingWtime = 0.0f;
        string str13 = this.PlayerDetails.smg9_current_clip.ToString();
        this.PlayerDetails.myAmmo.SendMessage("UpdateText", str13);
        string str14 = this.PlayerDetails.smg9_total_clip.ToString();
        this.PlayerDetails.myTotalAmmo.SendMessage("UpdateText", str14);
        this.PlayerDetails.Uzi_icon.active = true;
        this.PlayerDetails._Uzi.active = true;
        // The Uzi queues its Idle crossfade behind any clip that is playing, whereas MP5 and MP9
        // crossfade at once.
        this.PlayerDetails._Uzi_Animation.CrossFadeQueued("Idle", 0.3f);
      }
      else if (this.PlayerDetails.MP5_Active)
      {
        this.PlayerDetails.ActiveGun = 4;
        this.PlayerDetails.smallSMGGunTimer = -1f;
        if (!this.PlayerDetails.myAmmo.active)
          this.PlayerDetails.myAmmo.active = true;
        this.PlayerDetails.pickingWtime = 0.0f;
        string str15 = this.PlayerDetails.smg9_current_clip.ToString();
        this.PlayerDetails.myAmmo.SendMessage("UpdateText", str15);
        string str16 = this.PlayerDetails.smg9_total_clip.ToString();
        this.PlayerDetails.myTotalAmmo.SendMessage("UpdateText", str16);
        this.PlayerDetails.MP15_icon.active = true;
        this.PlayerDetails._Mp5.active = true;
        this.PlayerDetails._Mp5_Animation.CrossFade("Idle", 0.3f);
      }
      else
      {
        if (!this.PlayerDetails.MP9_Active)
          return;
        this.PlayerDetails.ActiveGun = 4;
        this.PlayerDetails.smallSMGGunTimer = -1f;
        if (!this.PlayerDetails.myAmmo.active)
          this.PlayerDetails.myAmmo.active = true;
        this.PlayerDetails.pickingWtime = 0.0f;
        string str17 = this.PlayerDetails.smg9_current_clip.ToString();
        this.PlayerDetails.myAmmo.SendMessage("UpdateText", str17);
        string str18 = this.PlayerDetails.smg9_total_clip.ToString();
        this.PlayerDetails.myTotalAmmo.SendMessage("UpdateText", str18);
        this.PlayerDetails.MP9_icon.active = true;
        this.PlayerDetails._Mp9.active = true;
        this.PlayerDetails._Mp9_Animation.CrossFade("Idle", 0.3f);
      }
    }
  }

  /// <summary>
  /// Restores floor-1 scene state; any other id returns at once. LoadPickups runs before
  /// LoadLockers so the respawned pickups exist when lockers look theirs up by SaveID. Most of
  /// these methods read their file only if it exists, so on a first visit the scene stays as built.
  /// </summary>
  public void LoadLevelData(int id)
  {
    if (id != 1)
      return;
    this.LoadLights(1);
    this.LoadBarrelsExplode(1);
    this.LoadMonitors(1);
    this.LoadPipes(1);
    this.LoadCE_Break(1);
    this.LoadGlass(1);
    this.LoadWood(1);
    this.LoadWoodenTables(1);
    this.LoadPickups(1);
    this.LoadLockers(1);
    // LoadAI takes the current floor and checkpoint rather than id, and it acts only for
    // checkpoint 31.
    this.LoadAI(this.currentFloor, this.currentSaveID);
    this.LoadGameLogic(1);
    // From checkpoint 31 on, both squad folders are switched on and each squad is sent
    // Kill_from_Save. LoadAI has already placed the squads by then.
    if (this.currentSaveID < 31)
      return;
    this.AI0_squadFolder.active = true;
    this.AI0_squad.SendMessage("Kill_from_Save");
    this.AI1_squadFolder.active = true;
    this.AI1_squad.SendMessage("Kill_from_Save");
  }

  /// <summary>
  /// Loads a slot the player chose. Slots 26, 28, 30 and 31 read save.txt from Sierra_0 to
  /// Sierra_3, and the flag and slot set here make each file-reading Load* use the same folder.
  /// Branches 27 and 29 read no record, so LoadData uses mySave as it stands. After the scene setup
  /// it loads the slot's weapons, re-equips, removes LoadGame_, re-saves after a second and fades
  /// in.
  /// </summary>
  public void QuickLoad_ID_from_SaveSlot(int idSlot)
  {
    int id = -1;
    Debug.Log("/////////////////////////////////////////QuickLoad_ID_from_SaveSlot///////////////////////////////////////////////");
    Debug.Log(id);
    Debug.Log("/////////////////////////////////////////QuickLoad_ID_from_SaveSlot///////////////////////////////////////////////");
    // Set before any Load* call, because LoadLevelData below reads both values to choose its
    // paths.
    this.Load_Custom_Level = true;
    this.Load_Custom_Slot = idSlot;
    this.currentSaveID = idSlot;
    id = idSlot;
    // A CharacterController left enabled can undo a position written straight to the transform, so
    // it stays off until the scene is set up.
    CharacterController component = this.fpsPlayer.GetComponent<CharacterController>();
    component.enabled = false;
    if (idSlot == 26)
      this.mySave = ES3.Load<int []>("BENEATH", "MySaves/Sierra/Sierra_0/save.txt");
    if (idSlot == 28)
      this.mySave = ES3.Load<int []>("BENEATH", "MySaves/Sierra/Sierra_1/save.txt");
    if (idSlot == 30)
      this.mySave = ES3.Load<int []>("BENEATH", "MySaves/Sierra/Sierra_2/save.txt");
    if (idSlot == 31)
      this.mySave = ES3.Load<int []>("BENEATH", "MySaves/Sierra/Sierra_3/save.txt");
    Vector3 eulerAngles;
    // Checkpoint 26 keeps Trigger_insideSub on and otherwise only adds the vial. Every later
    // branch starts by switching Trigger_insideSub off.
    if (id == 26)
    {
      this.Trigger_insideSub.active = true;
      // LoadData runs before the move and before LoadLevelData, so PlayerDetails already holds the
      // loaded values when the level methods and later messages run.
      this.LoadData();
      // Stop_toFollow and Resume_toFollow bracket the move. Resume_toFollow is given the player's
      // own transform.
      this.fpsPlayer.SendMessage("Stop_toFollow");
      Vector3 dest;
      dest.x = 553.877f;
      dest.y = 109.504f;
      dest.z = 772.462f;
      this.fpsPlayer.transform.position = dest;
      eulerAngles.x = 0.0f;
      // Angles outside one turn work because Unity stores the rotation as a quaternion: -2000.6
      // faces the same way as 159.4 (-2000.6 + 6 × 360).
      eulerAngles.y = -2000.6f;
      eulerAngles.z = 0.0f;
      this.fpsPlayer.transform.eulerAngles = eulerAngles;
      this.currentFloor = 1;
      this.LoadLevelData(1);
      this.myPlayer.SendMessage("Pickup_Vial_from_Save");
      this.fpsPlayer.SendMessage("Resume_toFollow", this.fpsPlayer.transform);
    }
    else if (id == 27)
    {
      this.Trigger_insideSub.active = false;
      this.LoadData();
      this.fpsPlayer.SendMessage("Stop_toFollow");
      Vector3 dest;
      dest.x = 549.07f;
      dest.y = 108.492f;
      dest.z = 765.7114f;
      this.fpsPlayer.transform.position = dest;
      eulerAngles.x = 0.0f;
      // As above, -1953.8 lands on 206.2 (-1953.8 + 2160).
      eulerAngles.y = -1953.8f;
      eulerAngles.z = 0.0f;
      this.fpsPlayer.transform.eulerAngles = eulerAngles;
      this.currentFloor = 1;
      this.LoadLevelData(1);
      // Checkpoints 27 to 29 set up the flooded state: Beneath_fromSave on WaterIn, helmet on with
      // its spotlight, water plane up, broken lights in place of normal ones, exit and evacuation
      // triggers off, the O2 bottle enabled and the lever door opened.
      this.WaterIn.SendMessage("Beneath_fromSave");
      this.fpsPlayer.SendMessage("Resume_toFollow", this.fpsPlayer.transform);
      this.myPlayer.SendMessage("HelmetOn");
      this.Helmet_Spotlight.active = true;
      this.onExitSub.active = false;
      this._underFlash.active = false;
      this.EvacuationTrigger.active = false;
      this.OnShitShit.active = false;
      this.CreatureRoar.active = false;
      this.WaterPlaneUp.active = true;
      this.LIGHTS_NORMAL.active = false;
      this.LIGHTS_BREAK.active = true;
      this.onExitSub2.active = true;
      this.myPlayer.SendMessage("Pickup_Vial_from_Save");
      this.myPlayer.SendMessage("Enable_O2_Bottle");
      this.Lever1.SendMessage("_OpenDoor_fromSave");
    }
    else if (id == 28)
    {
      this.Trigger_insideSub.active = false;
      this.LoadData();
      this.fpsPlayer.SendMessage("Stop_toFollow");
      Vector3 dest;
      dest.x = 543.4f;
      dest.y = 107.71f;
      dest.z = 693.9f;
      this.fpsPlayer.transform.position = dest;
      eulerAngles.x = 0.0f;
      eulerAngles.y = -2070f;
      eulerAngles.z = 0.0f;
      this.fpsPlayer.transform.eulerAngles = eulerAngles;
      this.currentFloor = 1;
      this.LoadLevelData(1);
      this.WaterIn.SendMessage("Beneath_fromSave");
      this.fpsPlayer.SendMessage("Resume_toFollow", this.fpsPlayer.transform);
      this.myPlayer.SendMessage("HelmetOn");
      this.Helmet_Spotlight.active = true;
      this.onExitSub.active = false;
      this._underFlash.active = false;
      this.EvacuationTrigger.active = false;
      this.OnShitShit.active = false;
      this.CreatureRoar.active = false;
      this.WaterPlaneUp.active = true;
      this.LIGHTS_NORMAL.active = false;
      this.LIGHTS_BREAK.active = true;
      this.onExitSub2.active = true;
      this.myPlayer.SendMessage("Enable_O2_Bottle");
      this.Lever1.SendMessage("_OpenDoor_fromSave");
      // Checkpoint 28 also hides the start and middle cave sections and the third submarine.
      this.Cave_Middle.active = false;
      this.Cave_Begin.active = false;
      this._Submarine3.active = false;
      // Written back after LoadLevelData and the helmet and bottle messages, from the value
      // LoadData kept. Check_HelmetO2 then refreshes the readout.
      this.PlayerDetails.OxygenTimer = this.myOxygenTimer;
      this.myPlayer.SendMessage("Check_HelmetO2");
      this.myPlayer.SendMessage("Pickup_Vial_from_Save");
      // All waypoints are hidden first, then the new waypoint id and objective number are set.
      ObjectiveController.SendMessage("HideAllWayPoints");
      ObjectiveController.SendMessage("setWaypointID", 2);
      ObjectiveController.SendMessage("showObjective", 2);
    }
    else if (id == 29)
    {
      this.Trigger_insideSub.active = false;
      this.LoadData();
      this.fpsPlayer.SendMessage("Stop_toFollow");
      Vector3 dest;
      dest.x = 514.7472f;
      dest.y = 100.3608f;
      dest.z = 619.1041f;
      this.fpsPlayer.transform.position = dest;
      eulerAngles.x = 0.0f;
      eulerAngles.y = -2050f;
      eulerAngles.z = 0.0f;
      this.fpsPlayer.transform.eulerAngles = eulerAngles;
      this.currentFloor = 1;
      this.LoadLevelData(1);
      this.WaterIn.SendMessage("Beneath_fromSave");
      this.fpsPlayer.SendMessage("Resume_toFollow", this.fpsPlayer.transform);
      this.myPlayer.SendMessage("HelmetOn");
      this.Helmet_Spotlight.active = true;
      this.onExitSub.active = false;
      this._underFlash.active = false;
      this.EvacuationTrigger.active = false;
      this.OnShitShit.active = false;
      this.CreatureRoar.active = false;
      this.WaterPlaneUp.active = true;
      this.LIGHTS_NORMAL.active = false;
      this.LIGHTS_BREAK.active = true;
      this.onExitSub2.active = true;
      this.myPlayer.SendMessage("Enable_O2_Bottle");
      this.Lever1.SendMessage("_OpenDoor_fromSave");
      // Checkpoint 29 is the only one that switches Cave_Middle on. It also hides theDoorC and
      // adds the medallion.
      this.Cave_Middle.active = true;
      this._Submarine3.active = false;
      this.Cave_Begin.active = false;
      this.theDoorC.active = false;
      this.PlayerDetails.OxygenTimer = this.myOxygenTimer;
      this.myPlayer.SendMessage("Check_HelmetO2");
      this.myPlayer.SendMessage("Pickup_Vial_from_Save");
      this.myPlayer.SendMessage("Pickup_Medalion_From_Save_under");
      ObjectiveController.SendMessage("HideAllWayPoints");
      ObjectiveController.SendMessage("setWaypointID", 5);
      ObjectiveController.SendMessage("showObjective", 3);
    }
    else if (id == 30)
    {
      this.Trigger_insideSub.active = false;
      // From checkpoint 30 on, the artifact pickup is off and the indoor level pieces replace the
      // cave entrance. The water, light and trigger objects that earlier branches switched on are
      // all off.
      this.ArtifactPickup.active = false;
      this.LoadData();
      this.Cement_Good.active = true;
      this.caveEntrance.active = false;
      this.terrainInside.active = true;
      this.Level2Indoor.active = true;
      this.fpsPlayer.SendMessage("Stop_toFollow");
      Vector3 dest;
      dest.x = 551.47f;
      dest.y = 107.15f;
      dest.z = 550.9f;
      this.fpsPlayer.transform.position = dest;
      eulerAngles.x = 0.0f;
      eulerAngles.y = -2049f;
      eulerAngles.z = 0.0f;
      this.fpsPlayer.transform.eulerAngles = eulerAngles;
      this.currentFloor = 1;
      this.LoadLevelData(1);
      this.fpsPlayer.SendMessage("Resume_toFollow", this.fpsPlayer.transform);
      this.onExitSub.active = false;
      this._underFlash.active = false;
      this.EvacuationTrigger.active = false;
      this.OnShitShit.active = false;
      this.CreatureRoar.active = false;
      this.WaterPlaneUp.active = false;
      this.LIGHTS_NORMAL.active = false;
      this.LIGHTS_BREAK.active = false;
      this.onExitSub2.active = false;
      this.Cave_Middle.active = false;
      this._Submarine3.active = false;
      this.Cave_Begin.active = false;
      this.theDoorC.active = false;
      // The cavern music starts and botaoUnder is sent Lock_Door for checkpoints 30 and 31.
      this._Music_Cavern.Play();
      this.botaoUnder.SendMessage("Lock_Door");
      this.myPlayer.SendMessage("Pickup_Vial_from_Save");
      this.myPlayer.SendMessage("Pickup_Medalion_From_Save_under");
      ObjectiveController.SendMessage("HideAllWayPoints");
      ObjectiveController.SendMessage("setWaypointID", 7);
      ObjectiveController.SendMessage("showObjective", 5);
      // ChangeObjective_1 goes off in checkpoints 30 and 31, after the objective is shown.
      ChangeObjective_1.active = false;
    }
    else if (id == 31)
    {
      // Checkpoint 31 differs from 30 in several ways: terrainInside is off, the green light
      // replaces the red, the unlock lever is sent fromSave, metal_around replaces cave_around,
      // and the waypoint id is 9.
      this.ArtifactPickup.active = false;
      this.Trigger_insideSub.active = false;
      this.Cement_Good.active = true;
      this.LoadData();
      this.caveEntrance.active = false;
      this.terrainInside.active = false;
      this.Level2Indoor.active = true;
      this.fpsPlayer.SendMessage("Stop_toFollow");
      Vector3 dest;
      dest.x = 455.5875f;
      dest.y = 108.506f;
      dest.z = 456.59f;
      this.fpsPlayer.transform.position = dest;
      eulerAngles.x = 0.0f;
      eulerAngles.y = -1978.1f;
      eulerAngles.z = 0.0f;
      this.fpsPlayer.transform.eulerAngles = eulerAngles;
      this.currentFloor = 1;
      this.LoadLevelData(1);
      this.fpsPlayer.SendMessage("Resume_toFollow", this.fpsPlayer.transform);
      this.onExitSub.active = false;
      this._underFlash.active = false;
      this.EvacuationTrigger.active = false;
      this.OnShitShit.active = false;
      this.CreatureRoar.active = false;
      this.WaterPlaneUp.active = false;
      this.LIGHTS_NORMAL.active = false;
      this.LIGHTS_BREAK.active = false;
      this.onExitSub2.active = false;
      this.Cave_Middle.active = false;
      this._Submarine3.active = false;
      this.Cave_Begin.active = false;
      this.theDoorC.active = false;
      this.light_Red.active = false;
      this.light_Green.active = true;
      this.botaoUnder.SendMessage("Lock_Door");
      this.myPlayer.SendMessage("Pickup_Vial_from_Save");
      this.myPlayer.SendMessage("Pickup_Medalion_From_Save_under");
      this._Music_Cavern.Play();
      this.myLever_unlock.SendMessage("fromSave");
      this.metal_around.active = true;
      this.cave_around.active = false;
      ObjectiveController.SendMessage("HideAllWayPoints");
      ObjectiveController.SendMessage("setWaypointID", 9);
      ObjectiveController.SendMessage("showObjective", 5);
      ChangeObjective_1.active = false;
    }
    // Only the four slots that have folders ask the workbench for their weapons; 27 and 29 send
    // nothing.
    if (idSlot == 26)
    {
      Debug.Log("Loading sierra 26");
      this.WorkBench_Save.SendMessage("LoadWeapons_Sierra", 26);
    }
    if (idSlot == 28)
    {
      Debug.Log("Loading sierra 28");
      this.WorkBench_Save.SendMessage("LoadWeapons_Sierra", 28);
    }
    if (idSlot == 30)
    {
      Debug.Log("Loading sierra 30");
      this.WorkBench_Save.SendMessage("LoadWeapons_Sierra", 30);
    }
    if (idSlot == 31)
    {
      Debug.Log("Loading sierra 31");
      this.WorkBench_Save.SendMessage("LoadWeapons_Sierra", 31);
    }
    // Runs after every scene branch and workbench message, so the equipped model is the last thing
    // set.
    this.LoadInventory();
    // Finds the active object named LoadGame_ and destroys it once the load is done.
    UnityEngine.Object.Destroy(GameObject.Find("LoadGame_"));
    // This if governs only the Weapon_HideNow send. The coroutine started below runs for every
    // slot.
    if (idSlot == 28)
      this.myPlayer.SendMessage("Weapon_HideNow");


      // Saves again one second after loading. The record goes to the shared MySave file, and
      // through the level Save* methods to the slot folder for currentSaveID, which was set to
      // idSlot above.
      StartCoroutine(this.QuickSave_AfterLoad());
    // The controller comes back only after the move and every scene message.
    component.enabled = true;
    StartCoroutine(this.FadeOutBlack2());
  }

/// <summary>
/// Public result of the progress check. Each save method sets it to false first; QuickSaveN and
/// QuickSaveN_Hack set it to true when the checkpoint is later than the stored one or stored slot 0
/// is 1.
/// </summary>
public bool advance;
        /// <summary>
        /// Re-saves after a slot load. The one-second wait lets the Destroy calls made during
        /// loading take effect; in the same frame, SaveGlass, SaveWood and SaveCE_Break would still
        /// find the renderers and record nothing as broken. Unlike QuickSaveN it writes no slot
        /// copy of save.txt and skips the progress check.
        /// </summary>
        IEnumerator QuickSave_AfterLoad()
        {
            advance = false;
            yield return new WaitForSeconds(1f);
            SavingIcon.SetActive(true);
            StartCoroutine(_HideSaveIcon());
            Debug.Log("quick saving");
            // Slot 0 gets the fixed value 66 here, where QuickSaveN writes currentLevel.
            mySave[0] = 66;
            mySave[1] = currentFloor;
            mySave[2] = currentSaveID;
            // Each flag is written as 1 or 0, the form LoadData reads back.
            if (PlayerDetails.SmallSMG == true)
                mySave[3] = 1;
            else
                mySave[3] = 0;

            if (PlayerDetails.PistolGunP == true)
                mySave[4] = 1;
            else
                mySave[4] = 0;

            if (PlayerDetails.Glock_Active == true)
                mySave[5] = 1;
            else
                mySave[5] = 0;

            if (PlayerDetails.Beretta_Active == true)
                mySave[6] = 1;
            else
                mySave[6] = 0;

            if (PlayerDetails.Magnum_Active == true)
                mySave[7] = 1;
            else
                mySave[7] = 0;

            if (PlayerDetails.MachineGunP == true)
                mySave[8] = 1;
            else
                mySave[8] = 0;

            if (PlayerDetails.ShotGunP == true)
                mySave[9] = 1;
            else
                mySave[9] = 0;

            if (PlayerDetails.DoubleS_Active == true)
                mySave[10] = 1;
            else
                mySave[10] = 0;

            if (PlayerDetails.SingleS_Active == true)
                mySave[11] = 1;
            else
                mySave[11] = 0;

            if (PlayerDetails.Scar_Active == true)
                mySave[12] = 1;
            else
                mySave[12] = 0;

            if (PlayerDetails.HK416_Active == true)
                mySave[13] = 1;
            else
                mySave[13] = 0;

            if (PlayerDetails.AK15_Active == true)
                mySave[14] = 1;
            else
                mySave[14] = 0;

            if (PlayerDetails.MP9_Active == true)
                mySave[15] = 1;
            else
                mySave[15] = 0;

            if (PlayerDetails.MP5_Active == true)
                mySave[16] = 1;
            else
                mySave[16] = 0;

            if (PlayerDetails.Uzi_Active == true)
                mySave[17] = 1;
            else
                mySave[17] = 0;

            if (PlayerDetails.First_Time_Glock == true)
                mySave[18] = 1;
            else
                mySave[18] = 0;

            if (PlayerDetails.First_Time_Beretta == true)
                mySave[19] = 1;
            else
                mySave[19] = 0;

            if (PlayerDetails.First_Time_Magnum == true)
                mySave[20] = 1;
            else
                mySave[20] = 0;

            if (PlayerDetails.First_Time_DoubleShotgun == true)
                mySave[21] = 1;
            else
                mySave[21] = 0;

            if (PlayerDetails.First_Time_Shotgun == true)
                mySave[22] = 1;
            else
                mySave[22] = 0;

            if (PlayerDetails.First_Time_HK416 == true)
                mySave[23] = 1;
            else
                mySave[23] = 0;

            if (PlayerDetails.First_Time_AK15 == true)
                mySave[24] = 1;
            else
                mySave[24] = 0;

            if (PlayerDetails.First_Time_Scar == true)
                mySave[25] = 1;
            else
                mySave[25] = 0;

            if (PlayerDetails.First_Time_MP9 == true)
                mySave[26] = 1;
            else
                mySave[26] = 0;

            if (PlayerDetails.First_Time_MP15 == true)
                mySave[27] = 1;
            else
                mySave[27] = 0;

            if (PlayerDetails.First_Time_Uzi == true)
                mySave[28] = 1;
            else
                mySave[28] = 0;

            // Counts go to the same slots, 29 to 41, that LoadData reads them from.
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
            // The int cast drops the fraction of health here and of oxygen at slot 45.
            mySave[42] = (int)PlayerDetails.myHealth;
            mySave[43] = PlayerDetails.ActiveGun;
            mySave[44] = PlayerDetails.Medic_amt;
            mySave[45] = (int)PlayerDetails.OxygenTimer;
            //these are the new attachment details we are saving
            mySave[50] = PlayerDetails._WeaponParts;
            mySave[51] = PlayerDetails._PaintParts;

            // Slots 60 to 64 get the local day, month, year, hour and minute of this save.
            System.DateTime theTime = System.DateTime.Now;
            mySave[60] = theTime.Day;
            mySave[61] = theTime.Month;
            mySave[62] = theTime.Year;
            mySave[63] = theTime.Hour;
            mySave[64] = theTime.Minute;

            // Slot 71 saves the difficulty, though LoadData does not restore it.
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
            
            // Written to the shared path only.
            ES3.Save("BENEATH", mySave, "MySave/save.txt");
            WorkBench_Save.SendMessage("SaveWeapons");

            // Level state is saved only on floor 1, which every load branch sets.
            if (currentFloor == 1)
            {
                this.SaveLights(1);
                this.SaveGlass(1);
                this.SavePipes(1);
                this.SaveMonitors(1);
                this.SaveBarrelExplode(1);
                this.SaveLockers(1);
                this.SaveWood(1);
                this.SaveCE_Break(1);
                this.SaveWoodenTables(1);
                this.SavePickups(1);
                this.SaveAI(currentFloor, currentSaveID);
              this.SaveGameLogic(1);
            }
        }

        /// <summary>
        /// Loads a checkpoint from the shared MySave files. Each branch from 26 to 31 reads
        /// MySave/save.txt, runs LoadData, moves the player, calls LoadLevelData, then sets that
        /// checkpoint's scene objects the same way the slot loader does. Any other id reads nothing
        /// and moves nothing, but the weapons are still loaded and LoadInventory still runs on the
        /// existing PlayerDetails values.
        /// </summary>
        public void QuickLoad_ID(int id)
        {
            Debug.Log("////load id////");
            Debug.Log(id);
            Debug.Log("////load id////");
            // Stored first, so the Save* and LoadAI calls made during this load see the new
            // checkpoint.
            currentSaveID = id;
            //switch the player off for a while, and set playerposition to the saved position!
            CharacterController c = fpsPlayer.GetComponent<CharacterController>();
            // Off until the end, so the controller does not undo the position written below.
            c.enabled = false;
            if (id == 26)
            {
                Trigger_insideSub.active = true;

                // Each branch reads the record itself, before LoadData needs it.
                mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
                LoadData();
                fpsPlayer.SendMessage("Stop_toFollow");
                Vector3 tilePos;
                tilePos.x = 553.877f;
                tilePos.y = 109.504f;
                tilePos.z = 772.462f;
                fpsPlayer.transform.position = tilePos;
                Vector3 temp;
                temp.x = 0f;
                temp.y = -2000.6f;
                temp.z = 0f;
                fpsPlayer.transform.eulerAngles = temp;
                currentFloor = 1;
                LoadLevelData(1);
                myPlayer.SendMessage("Pickup_Vial_from_Save");

                fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
            }
            else if (id == 27)
            {
                Trigger_insideSub.active = false;

                mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
                LoadData();
                fpsPlayer.SendMessage("Stop_toFollow");
                Vector3 tilePos;
                tilePos.x = 549.07f;
                tilePos.y = 108.492f;
                tilePos.z = 765.7114f;
                fpsPlayer.transform.position = tilePos;
                Vector3 temp;
                temp.x = 0f;
                temp.y = -1953.8f;
                temp.z = 0f;
                fpsPlayer.transform.eulerAngles = temp;
                currentFloor = 1;
                LoadLevelData(1);
                WaterIn.SendMessage("Beneath_fromSave");

                fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
                //wait until player is back then activate the helmet stuff

                myPlayer.SendMessage("HelmetOn");
                // SetActive here and the active property in the slot loader switch the same
                // objects the same way.
                Helmet_Spotlight.SetActive(true);

                onExitSub.SetActive(false);
                _underFlash.SetActive(false);
                EvacuationTrigger.SetActive(false);
                OnShitShit.SetActive(false);
                CreatureRoar.SetActive(false);
                WaterPlaneUp.SetActive(true);
                LIGHTS_NORMAL.SetActive(false);
                LIGHTS_BREAK.SetActive(true);
                onExitSub2.SetActive(true);

                myPlayer.SendMessage("Pickup_Vial_from_Save");
                myPlayer.SendMessage("Enable_O2_Bottle");
                Lever1.SendMessage("_OpenDoor_fromSave");
            }
            else if (id == 28)
            {
                Trigger_insideSub.active = false;

                mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
                LoadData();
                fpsPlayer.SendMessage("Stop_toFollow");
                Vector3 tilePos;
                tilePos.x = 543.4f;
                tilePos.y = 107.71f;
                tilePos.z = 693.9f;
                fpsPlayer.transform.position = tilePos;
                Vector3 temp;
                temp.x = 0f;
                // -2070 plus six turns, 2160, gives a heading of 90.
                temp.y = -2070f;
                temp.z = 0f;
                fpsPlayer.transform.eulerAngles = temp;
                currentFloor = 1;
                LoadLevelData(1);
                WaterIn.SendMessage("Beneath_fromSave");

                fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
                //wait until player is back then activate the helmet stuff

                myPlayer.SendMessage("HelmetOn");
                Helmet_Spotlight.SetActive(true);

                onExitSub.SetActive(false);
                _underFlash.SetActive(false);
                EvacuationTrigger.SetActive(false);
                OnShitShit.SetActive(false);
                CreatureRoar.SetActive(false);
                WaterPlaneUp.SetActive(true);
                LIGHTS_NORMAL.SetActive(false);
                LIGHTS_BREAK.SetActive(true);
                onExitSub2.SetActive(true);

                myPlayer.SendMessage("Enable_O2_Bottle");
                Lever1.SendMessage("_OpenDoor_fromSave");
                Cave_Middle.active = false;
                Cave_Begin.active = false;
                _Submarine3.active = false;

                // As in the slot loader, oxygen is rewritten after Enable_O2_Bottle and before
                // Check_HelmetO2.
                PlayerDetails.OxygenTimer = myOxygenTimer;
                myPlayer.SendMessage("Check_HelmetO2");

                myPlayer.SendMessage("Pickup_Vial_from_Save");
                ObjectiveController.SendMessage("HideAllWayPoints");
                ObjectiveController.SendMessage("setWaypointID", 2);
                ObjectiveController.SendMessage("showObjective", 2);
            }
            else if (id == 29)
            {
                Trigger_insideSub.active = false;

                mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
                LoadData();
                fpsPlayer.SendMessage("Stop_toFollow");
                Vector3 tilePos;
                tilePos.x = 514.7472f;
                tilePos.y = 100.3608f;
                tilePos.z = 619.1041f;
                fpsPlayer.transform.position = tilePos;
                Vector3 temp;
                temp.x = 0f;
                temp.y = -2050f;
                temp.z = 0f;
                fpsPlayer.transform.eulerAngles = temp;
                currentFloor = 1;
                LoadLevelData(1);
                WaterIn.SendMessage("Beneath_fromSave");

                fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
                //wait until player is back then activate the helmet stuff

                myPlayer.SendMessage("HelmetOn");
                Helmet_Spotlight.SetActive(true);

                onExitSub.SetActive(false);
                _underFlash.SetActive(false);
                EvacuationTrigger.SetActive(false);
                OnShitShit.SetActive(false);
                CreatureRoar.SetActive(false);
                WaterPlaneUp.SetActive(true);
                LIGHTS_NORMAL.SetActive(false);
                LIGHTS_BREAK.SetActive(true);
                onExitSub2.SetActive(true);

                myPlayer.SendMessage("Enable_O2_Bottle");
                Lever1.SendMessage("_OpenDoor_fromSave");
                // Cave_Middle goes on only in this branch.
                Cave_Middle.active = true;
                _Submarine3.active = false;
                Cave_Begin.active = false;
                theDoorC.SetActive(false);

                PlayerDetails.OxygenTimer = myOxygenTimer;
                myPlayer.SendMessage("Check_HelmetO2");

                myPlayer.SendMessage("Pickup_Vial_from_Save");
                myPlayer.SendMessage("Pickup_Medalion_From_Save_under");
                ObjectiveController.SendMessage("HideAllWayPoints");
                ObjectiveController.SendMessage("setWaypointID", 5);
                ObjectiveController.SendMessage("showObjective", 3);
            }
            else if (id == 30)
            {
                Trigger_insideSub.active = false;
                // ArtifactPickup is switched off before LoadData in checkpoints 30 and 31.
                ArtifactPickup.active = false;

                mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
                LoadData();
                Cement_Good.SetActive(true);
                caveEntrance.SetActive(false);
                terrainInside.SetActive(true);
                Level2Indoor.SetActive(true);
                fpsPlayer.SendMessage("Stop_toFollow");
                Vector3 tilePos;
                tilePos.x = 551.47f;
                tilePos.y = 107.15f;
                tilePos.z = 550.9f;
                fpsPlayer.transform.position = tilePos;
                Vector3 temp;
                temp.x = 0f;
                temp.y = -2049f;
                temp.z = 0f;
                fpsPlayer.transform.eulerAngles = temp;
                currentFloor = 1;
                LoadLevelData(1);
                fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

                onExitSub.SetActive(false);
                _underFlash.SetActive(false);
                EvacuationTrigger.SetActive(false);
                OnShitShit.SetActive(false);
                CreatureRoar.SetActive(false);
                WaterPlaneUp.SetActive(false);
                LIGHTS_NORMAL.SetActive(false);
                LIGHTS_BREAK.SetActive(false);
                onExitSub2.SetActive(false);
                Cave_Middle.active = false;
                _Submarine3.active = false;
                Cave_Begin.active = false;
                theDoorC.SetActive(false);

                _Music_Cavern.Play();
                botaoUnder.SendMessage("Lock_Door");

                myPlayer.SendMessage("Pickup_Vial_from_Save");
                myPlayer.SendMessage("Pickup_Medalion_From_Save_under");
                ObjectiveController.SendMessage("HideAllWayPoints");
                ObjectiveController.SendMessage("setWaypointID", 7);
                ObjectiveController.SendMessage("showObjective", 5);
                ChangeObjective_1.active = false;
            }
            else if (id == 31)
            {
                ArtifactPickup.active = false;
                Trigger_insideSub.active = false;
                Cement_Good.SetActive(true);
                mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
                LoadData();
                caveEntrance.SetActive(false);
                terrainInside.SetActive(false);
                Level2Indoor.SetActive(true);
                fpsPlayer.SendMessage("Stop_toFollow");
                Vector3 tilePos;
                tilePos.x = 455.5875f;
                tilePos.y = 108.506f;
                tilePos.z = 456.59f;
                fpsPlayer.transform.position = tilePos;
                Vector3 temp;
                temp.x = 0f;
                temp.y = -1978.1f;
                temp.z = 0f;
                fpsPlayer.transform.eulerAngles = temp;
                currentFloor = 1;
                LoadLevelData(1);

                fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

                onExitSub.SetActive(false);
                _underFlash.SetActive(false);
                EvacuationTrigger.SetActive(false);
                OnShitShit.SetActive(false);
                CreatureRoar.SetActive(false);
                WaterPlaneUp.SetActive(false);
                LIGHTS_NORMAL.SetActive(false);
                LIGHTS_BREAK.SetActive(false);
                onExitSub2.SetActive(false);
                Cave_Middle.active = false;
                _Submarine3.active = false;
                Cave_Begin.active = false;
                theDoorC.SetActive(false);

                // The red and green lights are set only for checkpoint 31.
                light_Red.active = false;
                light_Green.active = true;

                botaoUnder.SendMessage("Lock_Door");
                myPlayer.SendMessage("Pickup_Vial_from_Save");
                myPlayer.SendMessage("Pickup_Medalion_From_Save_under");

                _Music_Cavern.Play();
                myLever_unlock.SendMessage("fromSave");
                metal_around.active = true;
                cave_around.active = false;
                ObjectiveController.SendMessage("HideAllWayPoints");
                ObjectiveController.SendMessage("setWaypointID", 9);
                ObjectiveController.SendMessage("showObjective", 5);
                ChangeObjective_1.active = false;
            }

            // This path sends LoadWeapons with no slot number. The slot loader sends
            // LoadWeapons_Sierra with the slot.
            WorkBench_Save.SendMessage("LoadWeapons");
            LoadInventory();

            // Weapons are hidden for 27, 28 and 29 after LoadInventory has shown one. The slot
            // loader does this for 28 only.
            if (id == 27)
                myPlayer.SendMessage("Weapon_HideNow");

            if (id == 28)
                myPlayer.SendMessage("Weapon_HideNow");

            if (id == 29)
                myPlayer.SendMessage("Weapon_HideNow");

            c.enabled = true;
            StartCoroutine(FadeOutBlack2());
        }

        /// <summary>
        /// Waits two seconds before sending BlendOut, so the black screen stays up while the loaded
        /// scene settles.
        /// </summary>
        IEnumerator FadeOutBlack2()
        {
            yield return new WaitForSeconds(2f);
            theBlack.SendMessage("BlendOut");
        }

        /// <summary>
        /// The fade-in that from_saveSierra sends after a load and on a start with no save, at
        /// once, as the sibling chapters' saves have it.
        /// </summary>
        public void FadeOutBlack()
        {
            theBlack.SendMessage("BlendOut");
        }

        /// <summary>
        /// Records every object named rigidB whose BreakTable fails a joint test, as the ID
        /// followed by 1 or 0 per joint, then marks the remaining slots unused. Example: table 12
        /// with joint1 gone and table 40 with joint2 gone give 12, 0, 1, 40, 1, 0, then
        /// int.MinValue to the end. Holds up to 100 tables.
        /// </summary>
        public void SaveWoodenTables(int id)
        {
            //lets find all the stuff we should save
            BreakTable[] allWood = UnityEngine.Object.FindObjectsOfType<BreakTable>();
            BreakTable theID;
            int a = 0;
            foreach (BreakTable wObject in allWood)
            {
                theID = wObject.GetComponent<BreakTable>();
                // Intact tables are skipped, so only damaged ones take up slots. A 0 in a record
                // marks the joint whose test failed.
                if ((wObject.name == "rigidB") && ((!theID.joint1) || (!theID.joint2)))
                {
                    this.myWoodBreak[a] = theID.ID;
                    a++;
                    if (!theID.joint1)
                        this.myWoodBreak[a] = 0;
                    else
                        this.myWoodBreak[a] = 1;
                    a++;
                    if (!theID.joint2)
                        this.myWoodBreak[a] = 0;
                    else
                        this.myWoodBreak[a] = 1;
                    a++;
                }
            }

            // Entries past the broken pieces found now are marked unused, so no piece matches them.
            for (int k = a; k < myWoodBreak.Length; k++)
            {
                myWoodBreak[k] = int.MinValue;
            }

            // The shared copy is written every time; a slot copy is written only for the four
            // checkpoints that have a folder.
            ES3.Save("BENEATH_Tables", myWoodBreak, "MySave/sierra_saveTb3.txt");
            string t_Path = "";
            if (currentSaveID == 26) t_Path = "Sierra_0";
            if (currentSaveID == 28) t_Path = "Sierra_1";
            if (currentSaveID == 30) t_Path = "Sierra_2";
            if (currentSaveID == 31) t_Path = "Sierra_3";
            if (t_Path != "")
            {
                string my_chosenPath = Path_to_Save + t_Path + "/sierra_saveTb3.txt";
                ES3.Save("BENEATH_Tables", myWoodBreak, my_chosenPath);
            }
        }

        /// <summary>
        /// Reads six floats per soldier (position, then Euler angles) and places Soldier1 to
        /// Soldier5 in order; null slots are skipped without reading data. Blocks are positional,
        /// so the same soldiers must be non-null now as when they were saved, and the stored count
        /// in slot 0 is not checked. Example: with Soldier1 and Soldier3 set, Soldier1 reads slots
        /// 1 to 6 and Soldier3 reads 7 to 12.
        /// </summary>
        public void LoadSoldiers(int _currentAI, SquadManager mySquad)
        {
            Vector3 tempPos;
            Vector3 tempRot;
            // Steps past index 0 (the soldier count) before reading, whether or not Soldier1 is
            // present, so the first soldier starts at index 1, and each block then ends on the
            // next soldier's first value.
            _currentAI++;
            // The increment above moves past slot 0 whether or not Soldier1 exists.
            if (mySquad.Soldier1 != null)
            {
                tempPos.x = myAI[_currentAI];
                _currentAI++;
                tempPos.y = myAI[_currentAI];
                _currentAI++;
                tempPos.z = myAI[_currentAI];
                _currentAI++;
                tempRot.x = myAI[_currentAI];
                _currentAI++;
                tempRot.y = myAI[_currentAI];
                _currentAI++;
                tempRot.z = myAI[_currentAI];
                _currentAI++;
                // Writes go through the tempSquad field, which LoadAI sets to the same manager it
                // passes as mySquad.
                tempSquad.Soldier1.transform.position = tempPos;
                tempSquad.Soldier1.transform.eulerAngles = tempRot;
            }
            if (mySquad.Soldier2 != null)
            {
                tempPos.x = myAI[_currentAI];
                _currentAI++;
                tempPos.y = myAI[_currentAI];
                _currentAI++;
                tempPos.z = myAI[_currentAI];
                _currentAI++;
                tempRot.x = myAI[_currentAI];
                _currentAI++;
                tempRot.y = myAI[_currentAI];
                _currentAI++;
                tempRot.z = myAI[_currentAI];
                _currentAI++;
                tempSquad.Soldier2.transform.position = tempPos;
                tempSquad.Soldier2.transform.eulerAngles = tempRot;
            }
            if (mySquad.Soldier3 != null)
            {
                tempPos.x = myAI[_currentAI];
                _currentAI++;
                tempPos.y = myAI[_currentAI];
                _currentAI++;
                tempPos.z = myAI[_currentAI];
                _currentAI++;
                tempRot.x = myAI[_currentAI];
                _currentAI++;
                tempRot.y = myAI[_currentAI];
                _currentAI++;
                tempRot.z = myAI[_currentAI];
                _currentAI++;
                tempSquad.Soldier3.transform.position = tempPos;
                tempSquad.Soldier3.transform.eulerAngles = tempRot;
            }
            if (mySquad.Soldier4 != null)
            {
                tempPos.x = myAI[_currentAI];
                _currentAI++;
                tempPos.y = myAI[_currentAI];
                _currentAI++;
                tempPos.z = myAI[_currentAI];
                _currentAI++;
                tempRot.x = myAI[_currentAI];
                _currentAI++;
                tempRot.y = myAI[_currentAI];
                _currentAI++;
                tempRot.z = myAI[_currentAI];
                _currentAI++;
                tempSquad.Soldier4.transform.position = tempPos;
                tempSquad.Soldier4.transform.eulerAngles = tempRot;
            }
            if (mySquad.Soldier5 != null)
            {
                tempPos.x = myAI[_currentAI];
                _currentAI++;
                tempPos.y = myAI[_currentAI];
                _currentAI++;
                tempPos.z = myAI[_currentAI];
                _currentAI++;
                tempRot.x = myAI[_currentAI];
                _currentAI++;
                tempRot.y = myAI[_currentAI];
                _currentAI++;
                tempRot.z = myAI[_currentAI];
                _currentAI++;
                tempSquad.Soldier5.transform.position = tempPos;
                tempSquad.Soldier5.transform.eulerAngles = tempRot;
            }
        }

        /// <summary>
        /// Acts only for checkpoint 31. It switches both squad folders on, then for each squad
        /// reads its float file into myAI and places the soldiers. The file comes from MySave, or
        /// from MySaves/Sierra/AI_Common after a slot load, a folder shared by all slots. The
        /// second file replaces the first in the buffer after the first squad is placed.
        /// </summary>
        public void LoadAI(int _currentFloor, int _currentSaveID)
        {
            Debug.Log("current AI level");
            Debug.Log(_currentSaveID);
            if (_currentSaveID == 31)
            {
                //Squad 0 - Platoon L1
                AI0_squadFolder.active = true; //activate so the squad starts
                AI1_squadFolder.active = true; //activate so the squad starts
                if (Load_Custom_Level == false)
                    myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/AI0_Sierra_PlatoonL1.txt");
                else
                    myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Sierra/AI_Common/AI0_Sierra_PlatoonL1.txt");
                if (myAI != null)
                {
                    tempSquad = AI0_squad.GetComponent<SquadManager>();
                    // Starts at 0, the count slot; LoadSoldiers steps past it.
                    LoadSoldiers(0, tempSquad);
                }
                if (Load_Custom_Level == false)
                    myAI = ES3.Load<float[]>("BENEATH_AI", "MySave/AI0_Sierra_PlatoonL2.txt");
                else
                    myAI = ES3.Load<float[]>("BENEATH_AI", "MySaves/Sierra/AI_Common/AI0_Sierra_PlatoonL2.txt");
                if (myAI != null)
                {
                    tempSquad = AI1_squad.GetComponent<SquadManager>();
                    LoadSoldiers(0, tempSquad);
                }
            }
        }

        /// <summary>
        /// Mirror of LoadSoldiers: writes six floats per non-null soldier, starting at _currentAI.
        /// SaveAI passes 1 so that slot 0 can hold the count. Five soldiers fill slots 1 to 30 of
        /// 200. Slots after the last soldier keep whatever myAI held before.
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
                // World position and world Euler angles are stored, and LoadSoldiers sets the same
                // world values. Zombies use local positions instead.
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
        /// Writes checkpoint 31's two squads to separate files. Each file holds the count in slot
        /// 0, then SaveSoldiers' blocks from slot 1. Other checkpoints write nothing. Each squad
        /// goes to its MySave file and to AI_Common under Path_to_Save. The second squad reuses
        /// myAI, so slots past its soldiers still hold the first squad's values.
        /// </summary>
        public void SaveAI(int _currentFloor, int _currentSaveID)
        {
            int _currentAI = 0;
            Debug.Log("gravar aqui");
            Debug.Log(_currentFloor);
            Debug.Log(_currentSaveID);
            string t_Path = "";

                // t_Path is fixed to AI_Common, so the second write for each squad happens
                // whatever the checkpoint's slot.
                t_Path = "AI_Common";

            if (_currentSaveID == 31)
            {
                //Squad 0 - Platoon L1
                _currentAI = 0;
                tempSquad = AI0_squad.GetComponent<SquadManager>();
                // numSoldiers is stored as a float, since myAI is a float buffer.
                myAI[_currentAI] = tempSquad.numSoldiers;
                _currentAI++;
                SaveSoldiers(_currentAI, tempSquad);
                ES3.Save("BENEATH_AI", myAI, "MySave/AI0_Sierra_PlatoonL1.txt");
                if (t_Path != "")
                {
                    string my_chosenPath = Path_to_Save + t_Path + "/AI0_Sierra_PlatoonL1.txt";
                    ES3.Save("BENEATH_AI", myAI, my_chosenPath);
                }

                //Squad 1 - Platoon L2
                _currentAI = 0;
                tempSquad = AI1_squad.GetComponent<SquadManager>();
                myAI[_currentAI] = tempSquad.numSoldiers;
                _currentAI++;
                SaveSoldiers(_currentAI, tempSquad);
                ES3.Save("BENEATH_AI", myAI, "MySave/AI0_Sierra_PlatoonL2.txt");
                if (t_Path != "")
                {
                    string my_chosenPath = Path_to_Save + t_Path + "/AI0_Sierra_PlatoonL2.txt";
                    ES3.Save("BENEATH_AI", myAI, my_chosenPath);
                }
            }
        }

        /// <summary>
        /// Reads the table records from the shared file or, after a slot load, from the slot
        /// folder, and only if that file exists. Each BreakTable is compared with every record
        /// head, one every third slot. loadJoint1 and loadJoint2 are called for the joints stored
        /// as 0. Example: record 12, 0, 1 calls loadJoint1 on table 12 and leaves joint 2 alone.
        /// </summary>
        public void LoadWoodenTables(int id)
        {
            BreakTable[] allWoodBreak = UnityEngine.Object.FindObjectsOfType<BreakTable>();
            BreakTable tempID;
            bool Can_Read = false;

            if (Load_Custom_Level == false)
            {
                if (ES3.FileExists("MySave/sierra_saveTb3.txt") == true)
                {
                    Can_Read = true;
                    this.myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySave/sierra_saveTb3.txt");
                }
            }
            else
            {
                string t_Path = "";
                if (Load_Custom_Slot == 26) t_Path = "Sierra_0";
                if (Load_Custom_Slot == 28) t_Path = "Sierra_1";
                if (Load_Custom_Slot == 30) t_Path = "Sierra_2";
                if (Load_Custom_Slot == 31) t_Path = "Sierra_3";
                string my_chosenPath = Path_to_Save + t_Path + "/sierra_saveTb3.txt";
                if (ES3.FileExists(my_chosenPath) == true)
                {
                    this.myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", my_chosenPath);
                    Can_Read = true;
                }
            }

            if (Can_Read == true)
            {
                foreach (BreakTable wObject in allWoodBreak)
                {
                    tempID = wObject.GetComponent<BreakTable>();
                    // Heads below 290 are checked, covering the first 97 of the 100 records the
                    // 300-slot array holds.
                    for (int i = 0; i < 290; i++)
                    {
                        // The i % 3 test stops a joint flag of 0 or 1 being mistaken for an ID.
                        // The int.MinValue filler matches no ID except int.MinValue.
                        if (i % 3 == 0 && this.myWoodBreak[i] == tempID.ID)
                        {
                            i++;
                            if (myWoodBreak[i] == 0) tempID.loadJoint1();
                            i++;
                            if (myWoodBreak[i] == 0) tempID.loadJoint2();
                            i = 1000; //set i so it exits the for
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the ID and an exploded flag for every active ExplosiveBarrel, one pair each, with
        /// 1 when the object is named Exploded. Slots after the last pair are not reset and keep
        /// what the array held before. Holds up to 150 barrels.
        /// </summary>
        public void SaveBarrelExplode(int id)
        {
            ExplosiveBarrel[] allBarrelExplode = UnityEngine.Object.FindObjectsOfType<ExplosiveBarrel>();
            ExplosiveBarrel theID;
            int a = 0;
            foreach (ExplosiveBarrel wObject in allBarrelExplode)
            {
                theID = wObject.GetComponent<ExplosiveBarrel>();
                this.mySaveBarrelExplode[a] = theID.ID;
                a++;
                if (wObject.name == "Exploded")
                    this.mySaveBarrelExplode[a] = 1;
                else
                    this.mySaveBarrelExplode[a] = 0;
                a++;
            }

            // Saved to the shared file; the slot copy follows below when currentSaveID has a
            // folder.
            ES3.Save("BENEATH_EBarrels", mySaveBarrelExplode, "MySave/sierra_saveEB3.txt");
            string t_Path = "";
            if (currentSaveID == 26) t_Path = "Sierra_0";
            if (currentSaveID == 28) t_Path = "Sierra_1";
            if (currentSaveID == 30) t_Path = "Sierra_2";
            if (currentSaveID == 31) t_Path = "Sierra_3";
            if (t_Path != "")
            {
                string my_chosenPath = Path_to_Save + t_Path + "/sierra_saveEB3.txt";
                ES3.Save("BENEATH_EBarrels", mySaveBarrelExplode, my_chosenPath);
            }
        }

        /// <summary>
        /// Reads the barrel pairs from the shared or slot file, if it exists, and calls setExplode
        /// on each barrel whose ID heads a pair with flag 1. The scan continues after a match, so
        /// every pair carrying the ID is applied. Heads below 290 are checked, covering 145 of the
        /// 150 pairs.
        /// </summary>
        public void LoadBarrelsExplode(int id)
        {
            ExplosiveBarrel[] allBarrelExplode = UnityEngine.Object.FindObjectsOfType<ExplosiveBarrel>();
            ExplosiveBarrel theID;
            bool Can_Read = false;

            if (Load_Custom_Level == false)
            {
                if (ES3.FileExists("MySave/sierra_saveEB3.txt") == true)
                {
                    Can_Read = true;
                    this.mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", "MySave/sierra_saveEB3.txt");
                }
            }
            else
            {
                string t_Path = "";
                if (Load_Custom_Slot == 26) t_Path = "Sierra_0";
                if (Load_Custom_Slot == 28) t_Path = "Sierra_1";
                if (Load_Custom_Slot == 30) t_Path = "Sierra_2";
                if (Load_Custom_Slot == 31) t_Path = "Sierra_3";
                string my_chosenPath = Path_to_Save + t_Path + "/sierra_saveEB3.txt";
                if (ES3.FileExists(my_chosenPath) == true)
                {
                    this.mySaveBarrelExplode = ES3.Load<int[]>("BENEATH_EBarrels", my_chosenPath);
                    Can_Read = true;
                }
            }

            if (Can_Read == true)
            {
                foreach (ExplosiveBarrel wObject in allBarrelExplode)
                {
                    theID = wObject.GetComponent<ExplosiveBarrel>();
                    for (int i = 0; i < 290; i++)
                    {
                        // Only even slots are heads. After a match i points at the flag, and the
                        // loop's i++ moves on to the next head.
                        if (i % 2 == 0 && this.mySaveBarrelExplode[i] == theID.ID)
                        {
                            i++;
                            if (this.mySaveBarrelExplode[i] == 1)
                            {
                                theID.setExplode();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens each Cabinet1 whose pair says 1, then re-links its pick1 to the pickup with the
        /// same SaveID, marked InsideLocker if the cabinet stayed closed. The re-link depends on
        /// LoadPickups running first: the old pickups are then inactive, so Setup_PickUp's
        /// FindObjectsOfType sees only the spawned copies and the type-105 originals.
        /// </summary>
        public void LoadLockers(int id)
        {
            Cabinet1[] allCabinets = UnityEngine.Object.FindObjectsOfType<Cabinet1>();
            Cabinet1 theID;
            bool Can_Read = false;

            if (Load_Custom_Level == false)
            {
                if (ES3.FileExists("MySave/sierra_saveCa3.txt") == true)
                {
                    this.mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", "MySave/sierra_saveCa3.txt");
                    Can_Read = true;
                }
            }
            else
            {
                string t_Path = "";
                if (Load_Custom_Slot == 26) t_Path = "Sierra_0";
                if (Load_Custom_Slot == 28) t_Path = "Sierra_1";
                if (Load_Custom_Slot == 30) t_Path = "Sierra_2";
                if (Load_Custom_Slot == 31) t_Path = "Sierra_3";
                string my_chosenPath = Path_to_Save + t_Path + "/sierra_saveCa3.txt";
                if (ES3.FileExists(my_chosenPath) == true)
                {
                    this.mySaveCabinets = ES3.Load<int[]>("BENEATH_Cabinets", my_chosenPath);
                    Can_Read = true;
                }
            }

            if (Can_Read == true)
            {
                foreach (Cabinet1 wObject in allCabinets)
                {
                    theID = wObject.GetComponent<Cabinet1>();
                    // Heads below 190 are checked, covering the first 95 of the 100 pairs the
                    // array holds.
                    for (int i = 0; i < 190; i++)
                    {
                        if (i % 2 == 0 && this.mySaveCabinets[i] == theID.ID)
                        {
                            i++;
                            if (this.mySaveCabinets[i] == 1)
                            {
                                theID.setOpen();
                            }

                            // pick1 still refers to the original pickup, which is switched off but
                            // not null. The new link comes from pick1_saveID.
                            if (theID.pick1 != null)
                            {
                                myItemPick = null;
                                Setup_PickUp(theID.pick1_saveID);
                                // myItemPick is a field, cleared first so a locker never takes
                                // the match from an earlier call.
                                if (myItemPick != null)
                                {
                                    // Flag 0 means the cabinet stayed closed, so the pickup is
                                    // marked as still inside.
                                    if (this.mySaveCabinets[i] == 0)
                                    {
                                        myItemPick.InsideLocker = true;
                                    }
                                    else
                                    {
                                        myItemPick.InsideLocker = false;
                                    }
                                    theID.pick1 = myItemPick;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds the first active ItemsPick whose SaveID equals s_id and stores it in myItemPick.
        /// On no match, myItemPick keeps its previous value. After the first hit, later pickups are
        /// no longer tested, so with duplicate SaveIDs the earliest one FindObjectsOfType returns
        /// wins.
        /// </summary>
        public void Setup_PickUp(int s_id)
        {
            ItemsPick[] allPicks = UnityEngine.Object.FindObjectsOfType<ItemsPick>();
            ItemsPick theID;
            bool Found_It = false;

            foreach (ItemsPick wObject in allPicks)
            {
                if (Found_It == false)
                {
                    theID = wObject.GetComponent<ItemsPick>();
                    if (theID.SaveID == s_id)
                    {
                        myItemPick = theID;
                        Found_It = true;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the monitor pairs from the shared or slot file, if it exists, and calls
        /// setDestroyed on each Monitor_Impact whose pair carries flag 1. Heads below 990 are
        /// checked, covering 495 of the 500 pairs.
        /// </summary>
        public void LoadMonitors(int id)
        {
            Monitor_Impact[] allMonitors = UnityEngine.Object.FindObjectsOfType<Monitor_Impact>();
            Monitor_Impact theID;
            bool Can_Read = false;

            if (Load_Custom_Level == false)
            {
                if (ES3.FileExists("MySave/sierra_saveMo3.txt") == true)
                {
                    Can_Read = true;
                    this.mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", "MySave/sierra_saveMo3.txt");
                }
            }
            else
            {
                string t_Path = "";
                if (Load_Custom_Slot == 26) t_Path = "Sierra_0";
                if (Load_Custom_Slot == 28) t_Path = "Sierra_1";
                if (Load_Custom_Slot == 30) t_Path = "Sierra_2";
                if (Load_Custom_Slot == 31) t_Path = "Sierra_3";
                string my_chosenPath = Path_to_Save + t_Path + "/sierra_saveMo3.txt";
                if (ES3.FileExists(my_chosenPath) == true)
                {
                    this.mySaveMonitors = ES3.Load<int[]>("BENEATH_Monitors", my_chosenPath);
                    Can_Read = true;
                }
            }

            if (Can_Read == true)
            {
                foreach (Monitor_Impact wObject in allMonitors)
                {
                    theID = wObject.GetComponent<Monitor_Impact>();
                    for (int i = 0; i < 990; i++)
                    {
                        if (i % 2 == 0 && this.mySaveMonitors[i] == theID.ID)
                        {
                            i++;
                            if (this.mySaveMonitors[i] == 1)
                            {
                                theID.setDestroyed();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Every active Glass-tagged object with no Renderer counts as broken, and its id
        /// component's ID is written, one per slot, up to 600. LoadGlass removes the Renderer again
        /// on load, so a pane broken before one save is listed in every later save.
        /// </summary>
        public void SaveGlass(int id)
        {
            GameObject[] allWood = GameObject.FindGameObjectsWithTag("Glass");
            global::id theID;
            int a = 0;
            foreach (GameObject wObject in allWood)
            {
                // Renderer == null is true both when no component was ever there and when one was
                // destroyed in an earlier frame.
                if (wObject.GetComponent<Renderer>() == null)
                {
                    theID = wObject.GetComponent<global::id>();
                    this.myGlass[a] = theID.ID;
                    a++;
                }
            }

            // Entries past the broken pieces found now are marked unused, so no piece matches them.
            for (int k = a; k < myGlass.Length; k++)
            {
                myGlass[k] = int.MinValue;
            }

            // The shared file is written every time; the Sierra_N copy only for checkpoints 26,
            // 28, 30 and 31.
            ES3.Save("BENEATH_Glass", myGlass, "MySave/sierra_saveGl3.txt");
            string t_Path = "";
            if (currentSaveID == 26) t_Path = "Sierra_0";
            if (currentSaveID == 28) t_Path = "Sierra_1";
            if (currentSaveID == 30) t_Path = "Sierra_2";
            if (currentSaveID == 31) t_Path = "Sierra_3";
            if (t_Path != "")
            {
                string my_chosenPath = Path_to_Save + t_Path + "/sierra_saveGl3.txt";
                ES3.Save("BENEATH_Glass", myGlass, my_chosenPath);
            }
        }

        /// <summary>
        /// Wood is stored once its Renderer is gone, one ID per slot, with up to 600.
        /// LoadWood then strips the physics, culling tag and renderer from every stored ID.
        /// </summary>
        public void SaveWood(int id)
        {
            //lets save wooden stuff that was broken
            GameObject[] allWood = GameObject.FindGameObjectsWithTag("Wood");
            global::id theID;
            int a = 0;
            foreach (GameObject wObject in allWood)
            {
                // As with glass, a renderer destroyed in this same frame still counts as present.
                // QuickSave_AfterLoad waits a second before saving for this reason.
                if (wObject.GetComponent<Renderer>() == null)
                {
                    theID = wObject.GetComponent<global::id>();
                    this.myWood[a] = theID.ID;
                    a++;
                }
            }

            // Entries past the broken pieces found now are marked unused, so no piece matches them.
            for (int k = a; k < myWood.Length; k++)
            {
                myWood[k] = int.MinValue;
            }

            ES3.Save("BENEATH_Wood", myWood, "MySave/sierra_saveW3.txt");
            string t_Path = "";
            if (currentSaveID == 26) t_Path = "Sierra_0";
            if (currentSaveID == 28) t_Path = "Sierra_1";
            if (currentSaveID == 30) t_Path = "Sierra_2";
            if (currentSaveID == 31) t_Path = "Sierra_3";
            if (t_Path != "")
            {
                string my_chosenPath = Path_to_Save + t_Path + "/sierra_saveW3.txt";
                ES3.Save("BENEATH_Wood", myWood, my_chosenPath);
            }
        }

        /// <summary>
        /// Strips the Rigidbody, Collider, culling tag and Renderer from every Wood-tagged object
        /// whose ID is in myWood. Destroy takes effect at the end of the frame, so the Collider
        /// found again after its own Destroy call is still there to reach the object's other
        /// components.
        /// </summary>
        public void LoadWood(int id)
        {
            GameObject[] allWood = GameObject.FindGameObjectsWithTag("Wood");
            global::id ourID;
            bool Can_Read = false;

            if (Load_Custom_Level == false)
            {
                if (ES3.FileExists("MySave/sierra_saveW3.txt") == true)
                {
                    this.myWood = ES3.Load<int[]>("BENEATH_Wood", "MySave/sierra_saveW3.txt");
                    Can_Read = true;
                }
            }
            else
            {
                string t_Path = "";
                if (Load_Custom_Slot == 26) t_Path = "Sierra_0";
                if (Load_Custom_Slot == 28) t_Path = "Sierra_1";
                if (Load_Custom_Slot == 30) t_Path = "Sierra_2";
                if (Load_Custom_Slot == 31) t_Path = "Sierra_3";
                string my_chosenPath = Path_to_Save + t_Path + "/sierra_saveW3.txt";
                if (ES3.FileExists(my_chosenPath) == true)
                {
                    this.myWood = ES3.Load<int[]>("BENEATH_Wood", my_chosenPath);
                    Can_Read = true;
                }
            }

            if (Can_Read == true)
            {
                foreach (GameObject wObject in allWood)
                {
                    ourID = wObject.GetComponent<global::id>();
                    if (ourID != null)
                    {
                        // Slots 0 to 589 are compared. Any slot can hold an ID, since this list
                        // has no record heads.
                        for (int i = 0; i < 590; i++)
                        {
                            if (myWood[i] == ourID.ID)
                            {
                                UnityEngine.Object.Destroy(ourID.GetComponent<Collider>().gameObject.GetComponent<Rigidbody>());
                                UnityEngine.Object.Destroy(ourID.GetComponent<Collider>());
                                UnityEngine.Object.Destroy(ourID.GetComponent<Collider>().gameObject.GetComponent<PerfectCullingRendererTag>());
                                UnityEngine.Object.Destroy(ourID.GetComponent<Collider>().gameObject.GetComponent<Renderer>());
                                i++;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works like LoadWood but keeps the Rigidbody, removing only the Collider, culling tag and
        /// Renderer. The ourID test skips Glass objects that lack an id component, using Unity's
        /// conversion of a component to bool.
        /// </summary>
        public void LoadGlass(int id)
        {
            GameObject[] allWood = GameObject.FindGameObjectsWithTag("Glass");
            global::id ourID;
            bool Can_Read = false;

            if (Load_Custom_Level == false)
            {
                if (ES3.FileExists("MySave/sierra_saveGl3.txt") == true)
                {
                    this.myGlass = ES3.Load<int[]>("BENEATH_Glass", "MySave/sierra_saveGl3.txt");
                    Can_Read = true;
                }
            }
            else
            {
                string t_Path = "";
                if (Load_Custom_Slot == 26) t_Path = "Sierra_0";
                if (Load_Custom_Slot == 28) t_Path = "Sierra_1";
                if (Load_Custom_Slot == 30) t_Path = "Sierra_2";
                if (Load_Custom_Slot == 31) t_Path = "Sierra_3";
                string my_chosenPath = Path_to_Save + t_Path + "/sierra_saveGl3.txt";
                if (ES3.FileExists(my_chosenPath) == true)
                {
                    this.myGlass = ES3.Load<int[]>("BENEATH_Glass", my_chosenPath);
                    Can_Read = true;
                }
            }


            if (Can_Read == true)
            {
                foreach (GameObject wObject in allWood)
                {
                    ourID = wObject.GetComponent<global::id>();
                    for (int i = 0; i < 590; i++)
                    {
                            if (ourID && myGlass[i] == ourID.ID)
                            {
                            UnityEngine.Object.Destroy(ourID.GetComponent<Collider>());
                            UnityEngine.Object.Destroy(ourID.GetComponent<Collider>().gameObject.GetComponent<PerfectCullingRendererTag>());
                            UnityEngine.Object.Destroy(ourID.GetComponent<Collider>().gameObject.GetComponent<Renderer>());
                            i++;
                            }
                    }
                }
            }
        }
        /// <summary>
        /// Compares every active id component, not only cement pieces, with the first 290 slots of
        /// myCementBreak, and strips matches as LoadWood does. SaveCE_Break filters by name but
        /// this does not, so a cement ID must not equal any other id holder's ID, or that object is
        /// stripped too.
        /// </summary>
        public void LoadCE_Break(int id)
        {
            global::id[] allCE_Break = UnityEngine.Object.FindObjectsOfType<global::id>();
            global::id ourID;
            bool Can_Read = false;

            if (Load_Custom_Level == false)
            {
                if (ES3.FileExists("MySave/sierra_saveCementB3.txt") == true)
                {
                    this.myCementBreak = ES3.Load<int[]>("BENEATH_Cement", "MySave/sierra_saveCementB3.txt");
                    Can_Read = true;
                }
            }
            else
            {
                string t_Path = "";
                if (Load_Custom_Slot == 26) t_Path = "Sierra_0";
                if (Load_Custom_Slot == 28) t_Path = "Sierra_1";
                if (Load_Custom_Slot == 30) t_Path = "Sierra_2";
                if (Load_Custom_Slot == 31) t_Path = "Sierra_3";
                string my_chosenPath = Path_to_Save + t_Path + "/sierra_saveCementB3.txt";
                if (ES3.FileExists(my_chosenPath) == true)
                {
                    this.myCementBreak = ES3.Load<int[]>("BENEATH_Cement", my_chosenPath);
                    Can_Read = true;
                }
            }

            if (Can_Read == true)
            {
                foreach (global::id ce_Break in allCE_Break)
                {
                    ourID = ce_Break.GetComponent<global::id>();
                    for (int i = 0; i < 290; i++)
                    {
                        if (myCementBreak[i] == ourID.ID)
                        {
                            UnityEngine.Object.Destroy(ourID.GetComponent<Collider>().gameObject.GetComponent<Rigidbody>());
                            UnityEngine.Object.Destroy(ourID.GetComponent<Collider>());
                            UnityEngine.Object.Destroy(ourID.GetComponent<Collider>().gameObject.GetComponent<PerfectCullingRendererTag>());
                            UnityEngine.Object.Destroy(ourID.GetComponent<Collider>().gameObject.GetComponent<Renderer>());
                            i++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the ID of each object named cement_break whose Renderer is gone, one per slot. It
        /// then marks the remaining slots unused and saves to the shared file and, where the
        /// checkpoint has one, to the slot file.
        /// </summary>
        public void SaveCE_Break(int id)
        {
            global::id[] allWood = UnityEngine.Object.FindObjectsOfType<global::id>();
            global::id theID;
            int a = 0;
            foreach (global::id ce_Break in allWood)
            {
                theID = ce_Break.GetComponent<global::id>();
                if ((ce_Break.name == "cement_break") && (ce_Break.GetComponent<Renderer>() == null))
                {
                    myCementBreak[a] = theID.ID;
                    a++;
                }
            }

            // Entries past the broken pieces found now are marked unused, so no piece matches them.
            for (int k = a; k < myCementBreak.Length; k++)
            {
                myCementBreak[k] = int.MinValue;
            }

            ES3.Save("BENEATH_Cement", myCementBreak, "MySave/sierra_saveCementB3.txt");
            string t_Path = "";
            if (currentSaveID == 26) t_Path = "Sierra_0";
            if (currentSaveID == 28) t_Path = "Sierra_1";
            if (currentSaveID == 30) t_Path = "Sierra_2";
            if (currentSaveID == 31) t_Path = "Sierra_3";
            if (t_Path != "")
            {
                string my_chosenPath = Path_to_Save + t_Path + "/sierra_saveCementB3.txt";
                ES3.Save("BENEATH_Cement", myCementBreak, my_chosenPath);
            }
        }

        /// <summary>
        /// Writes the ID and the done flag, as 1 or 0, for every active Monitor_Impact. As with
        /// barrels, slots after the last pair are not reset.
        /// </summary>
        public void SaveMonitors(int id)
        {
            //lets find all the stuff we should save
            Monitor_Impact[] allMonitors = UnityEngine.Object.FindObjectsOfType<Monitor_Impact>();
            Monitor_Impact theID;
            int a = 0;
            foreach (Monitor_Impact wObject in allMonitors)
            {
                theID = wObject.GetComponent<Monitor_Impact>();
                this.mySaveMonitors[a] = theID.ID;
                a++;
                if (theID.done)
                    this.mySaveMonitors[a] = 1;
                else
                    this.mySaveMonitors[a] = 0;
                a++;
            }

            ES3.Save("BENEATH_Monitors", mySaveMonitors, "MySave/sierra_saveMo3.txt");
            string t_Path = "";
            if (currentSaveID == 26) t_Path = "Sierra_0";
            if (currentSaveID == 28) t_Path = "Sierra_1";
            if (currentSaveID == 30) t_Path = "Sierra_2";
            if (currentSaveID == 31) t_Path = "Sierra_3";
            if (t_Path != "")
            {
                string my_chosenPath = Path_to_Save + t_Path + "/sierra_saveMo3.txt";
                ES3.Save("BENEATH_Monitors", mySaveMonitors, my_chosenPath);
            }
        }

        /// <summary>
        /// Acts only when id is 1 and currentSaveID is 5. It copies the first three _InventoryID
        /// entries of myPlayerManager into myGameLogic and saves them to sierra_G01.txt.
        /// </summary>
        public void SaveGameLogic(int id)
        {
            if ((id == 1))
            {
                if (currentSaveID == 5)
                {
                    //save the weirdo ID's so the  load will work properly
                    myGameLogic[0] = this.myPlayerManager._InventoryID[0];
                    myGameLogic[1] = this.myPlayerManager._InventoryID[1];
                    myGameLogic[2] = this.myPlayerManager._InventoryID[2];
                    Debug.Log("SAVING");
                    Debug.Log(this.myGameLogic[3]);
                    Debug.Log(this.myGameLogic[4]);

                    ES3.Save("BENEATH_Logic", myGameLogic, "MySave/sierra_G01.txt");
                    string t_Path = "";
                    if (currentSaveID == 26) t_Path = "Sierra_0";
                    if (currentSaveID == 28) t_Path = "Sierra_1";
                    if (currentSaveID == 30) t_Path = "Sierra_2";
                    if (currentSaveID == 31) t_Path = "Sierra_3";
                    if (t_Path != "")
                    {
                        string my_chosenPath = Path_to_Save + t_Path + "/sierra_G01.txt";
                        ES3.Save("BENEATH_Logic", myGameLogic, my_chosenPath);
                    }
                }
            }
        }

        /// <summary>
        /// Reverse of SaveGameLogic, under the same id and checkpoint test. The shared file is read
        /// without an existence check, the slot file only if present, and the three entries go back
        /// into _InventoryID.
        /// </summary>
        public void LoadGameLogic(int id)
        {

            if ((id == 1))
            {
                if (currentSaveID == 5)
                {
                    if (Load_Custom_Level == false)
                    {
                        myGameLogic = ES3.Load<int[]>("BENEATH_Logic", "MySave/sierra_G01.txt");
                        myPlayerManager._InventoryID[0] = myGameLogic[0];
                        myPlayerManager._InventoryID[1] = myGameLogic[1];
                        myPlayerManager._InventoryID[2] = myGameLogic[2];
                    }
                    else
                    {
                        string t_Path = "";
                        if (Load_Custom_Slot == 26) t_Path = "Sierra_0";
                        if (Load_Custom_Slot == 28) t_Path = "Sierra_1";
                        if (Load_Custom_Slot == 30) t_Path = "Sierra_2";
                        if (Load_Custom_Slot == 31) t_Path = "Sierra_3";
                        string my_chosenPath = Path_to_Save + t_Path + "/sierra_G01.txt";
                        if (ES3.FileExists(my_chosenPath) == true)
                        {
                            myGameLogic = ES3.Load<int[]>("BENEATH_Logic", my_chosenPath);
                            myPlayerManager._InventoryID[0] = myGameLogic[0];
                            myPlayerManager._InventoryID[1] = myGameLogic[1];
                            myPlayerManager._InventoryID[2] = myGameLogic[2];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the ID and an open flag for every active Cabinet1. The flag is 1 when the
        /// cabinet's tag is Untagged, and any other tag counts as closed.
        /// </summary>
        public void SaveLockers(int id)
        {
            //lets find all the stuff we should save lockers
            Cabinet1[] allCabinets = UnityEngine.Object.FindObjectsOfType<Cabinet1>();
            Cabinet1 theID;
            int a = 0;
            foreach (Cabinet1 wObject in allCabinets)
            {
                theID = wObject.GetComponent<Cabinet1>();
                this.mySaveCabinets[a] = theID.ID;
                a++;
                if (theID.tag == "Untagged")
                    this.mySaveCabinets[a] = 1;
                else
                    this.mySaveCabinets[a] = 0;
                a++;
            }

            ES3.Save("BENEATH_Cabinets", mySaveCabinets, "MySave/sierra_saveCa3.txt");
            string t_Path = "";
            if (currentSaveID == 26) t_Path = "Sierra_0";
            if (currentSaveID == 28) t_Path = "Sierra_1";
            if (currentSaveID == 30) t_Path = "Sierra_2";
            if (currentSaveID == 31) t_Path = "Sierra_3";
            if (t_Path != "")
            {
                string my_chosenPath = Path_to_Save + t_Path + "/sierra_saveCa3.txt";
                ES3.Save("BENEATH_Cabinets", mySaveCabinets, my_chosenPath);
            }
        }

        /// <summary>
        /// Writes one eight-float record for every active ItemsPick, then fills the rest with -100,
        /// which LoadPickups skips as an unknown type. Inactive pickups are not found, so they get
        /// no record. Example: a type 4 pickup with SaveID 17 at (1, 2, 3), unrotated, writes 4,
        /// 17, 1, 2, 3, 0, 0, 0.
        /// </summary>
        public void SavePickups(int id)
        {
            ItemsPick[] allPP = UnityEngine.Object.FindObjectsOfType<ItemsPick>();
            ItemsPick theID;
            int a = 0;

            foreach (ItemsPick wObject in allPP)
            {
                theID = wObject.GetComponent<ItemsPick>();
                // Type and SaveID are ints stored as floats, which stays exact for values up to
                // 16,777,216.
                myPickups[a] = theID.id; //save the type of weapon
                a++;
                myPickups[a] = theID.SaveID; //save the save id
                a++;
                myPickups[a] = wObject.transform.position.x;
                a++;
                myPickups[a] = wObject.transform.position.y;
                a++;
                myPickups[a] = wObject.transform.position.z;
                a++;
                myPickups[a] = wObject.transform.eulerAngles.x;
                a++;
                myPickups[a] = wObject.transform.eulerAngles.y;
                a++;
                myPickups[a] = wObject.transform.eulerAngles.z;
                a++;
            }

            for (int i = a; i < myPickups.Length; i++)
            {
                myPickups[i] = -100; //this is an unused value, so lets allow the engine to load this
            }

            ES3.Save("BENEATH_Pickup", myPickups, "MySave/sierra_Pup3.txt");
            string t_Path = "";
            if (currentSaveID == 26) t_Path = "Sierra_0";
            if (currentSaveID == 28) t_Path = "Sierra_1";
            if (currentSaveID == 30) t_Path = "Sierra_2";
            if (currentSaveID == 31) t_Path = "Sierra_3";
            if (t_Path != "")
            {
                string my_chosenPath = Path_to_Save + t_Path + "/sierra_Pup3.txt";
                ES3.Save("BENEATH_Pickup", myPickups, my_chosenPath);
            }
        }

        /// <summary>
        /// Replaces the scene's pickups with the saved ones. If a file exists, every active pickup
        /// except type 105 is switched off. Each record then spawns its prefab, places it in world
        /// space, parents it under myLevel5PickupFolder and sends setID and setSaveID. Each branch
        /// consumes exactly eight slots, seven by its own increments and one by the loop, so
        /// records stay aligned.
        /// </summary>
        public void LoadPickups(int id)
        {
            Debug.Log("load pickups");

            int a = 0; //parse throough all the array postion
            ItemsPick[] allPP;
            ItemsPick theID;
            bool Can_Read = false;

            if (Load_Custom_Level == false)
            {
                if (ES3.FileExists("MySave/sierra_Pup3.txt") == true)
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySave/sierra_Pup3.txt");
                    Can_Read = true;
                }
            }
            else
            {
                string t_Path = "";
                if (Load_Custom_Slot == 26) t_Path = "Sierra_0";
                if (Load_Custom_Slot == 28) t_Path = "Sierra_1";
                if (Load_Custom_Slot == 30) t_Path = "Sierra_2";
                if (Load_Custom_Slot == 31) t_Path = "Sierra_3";
                string my_chosenPath = Path_to_Save + t_Path + "/sierra_Pup3.txt";
                if (ES3.FileExists(my_chosenPath) == true)
                {
                    myPickups = ES3.Load<float[]>("BENEATH_Pickup", my_chosenPath);
                    Can_Read = true;
                }
            }
            if (Can_Read == true)
            {
                allPP = UnityEngine.Object.FindObjectsOfType<ItemsPick>();
                foreach (ItemsPick wObject in allPP)
                {
                    theID = wObject.GetComponent<ItemsPick>();
                    // Switched off rather than destroyed, so the change is immediate and later
                    // FindObjectsOfType calls in the same load, such as LoadLockers', no longer
                    // see them. Objects of type 105 stay active.
                    if (theID.id != 105) theID.gameObject.active = false; //destroy key point as well
                }
                GameObject _hold;
                a = 0;
                // The bound Length - 7 makes 392 the last record head for 400 slots, so head + 7
                // stays in range.
                for (int i = 0; i < myPickups.Length - 7; i++)
                {
                    if (myPickups[i] == 8) //is drug
                    {
                        float _theID = myPickups[i]; //current type we are saving
                        i++;
                        float _SaveID = myPickups[i];
                        _hold = (GameObject)Instantiate(_Drugs);
                        i++;
                        Vector3 temp;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.position = temp;
                        i++;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.eulerAngles = temp;

                        // Setting parent keeps the world position and rotation just assigned.
                        _hold.transform.parent = myLevel5PickupFolder.transform;

                        // setID receives the float type code, the same value that was saved.
                        _hold.SendMessage("setID", _theID); //set the type of pickup it is
                        _hold.SendMessage("setSaveID", _SaveID);
                    }
                    else
                    if (myPickups[i] == 0) //is glock
                    {
                        float _theID = myPickups[i]; //current type we are saving
                        i++;
                        float _SaveID = myPickups[i];
                        _hold = (GameObject)Instantiate(_Glock);
                        i++;
                        Vector3 temp;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.position = temp;
                        i++;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.eulerAngles = temp;

                        _hold.transform.parent = myLevel5PickupFolder.transform;

                        _hold.SendMessage("setID", _theID); //set the type of pickup it is
                        _hold.SendMessage("setSaveID", _SaveID);
                    }
                    else
                    if (myPickups[i] == 1) //is shotgun
                    {
                        float _theID = myPickups[i]; //current type we are saving
                        i++;
                        float _SaveID = myPickups[i];
                        _hold = (GameObject)Instantiate(_Shotgun);
                        i++;
                        Vector3 temp;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.position = temp;
                        i++;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.eulerAngles = temp;

                        _hold.transform.parent = myLevel5PickupFolder.transform;

                        _hold.SendMessage("setID", _theID); //set the type of pickup it is
                        _hold.SendMessage("setSaveID", _SaveID);
                    }
                    else
                    if (myPickups[i] == 2) //is scar
                    {
                        float _theID = myPickups[i]; //current type we are saving
                        i++;
                        float _SaveID = myPickups[i];
                        _hold = (GameObject)Instantiate(_Scar);
                        i++;
                        Vector3 temp;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.position = temp;
                        i++;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.eulerAngles = temp;

                        _hold.transform.parent = myLevel5PickupFolder.transform;

                        _hold.SendMessage("setID", _theID); //set the type of pickup it is
                        _hold.SendMessage("setSaveID", _SaveID);
                    }
                    else
                    if (myPickups[i] == 4) //is pistol ammo
                    {
                        float _theID = myPickups[i]; //current type we are saving
                        i++;
                        float _SaveID = myPickups[i];
                        _hold = (GameObject)Instantiate(_PistolAmmo_Box);
                        i++;
                        Vector3 temp;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.position = temp;
                        i++;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.eulerAngles = temp;

                        _hold.transform.parent = myLevel5PickupFolder.transform;

                        _hold.SendMessage("setID", _theID); //set the type of pickup it is
                        _hold.SendMessage("setSaveID", _SaveID);
                    }
                    else
                    if (myPickups[i] == 5) //is shotgun ammo
                    {
                        float _theID = myPickups[i]; //current type we are saving
                        i++;
                        float _SaveID = myPickups[i];
                        _hold = (GameObject)Instantiate(_ShotgunAmmoBox);
                        i++;
                        Vector3 temp;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.position = temp;
                        i++;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.eulerAngles = temp;

                        _hold.transform.parent = myLevel5PickupFolder.transform;

                        _hold.SendMessage("setID", _theID); //set the type of pickup it is
                        _hold.SendMessage("setSaveID", _SaveID);
                    }
                    else
                    if (myPickups[i] == 7) //is grenades
                    {
                        float _theID = myPickups[i]; //current type we are saving
                        i++;
                        float _SaveID = myPickups[i];
                        _hold = (GameObject)Instantiate(_Grenades);
                        i++;
                        Vector3 temp;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.position = temp;
                        i++;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.eulerAngles = temp;

                        _hold.transform.parent = myLevel5PickupFolder.transform;

                        _hold.SendMessage("setID", _theID); //set the type of pickup it is
                        _hold.SendMessage("setSaveID", _SaveID);
                    }
                    else
                    if (myPickups[i] == 6) //is pistol boomer ammo
                    {
                        float _theID = myPickups[i]; //current type we are saving
                        i++;
                        float _SaveID = myPickups[i];
                        // Type 6 spawns the same prefab as type 4, then is given type 6 through
                        // setID.
                        _hold = (GameObject)Instantiate(_PistolAmmo_Box);
                        i++;
                        Vector3 temp;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.position = temp;
                        i++;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.eulerAngles = temp;

                        _hold.transform.parent = myLevel5PickupFolder.transform;

                        _hold.SendMessage("setID", _theID); //set the type of pickup it is
                        _hold.SendMessage("setSaveID", _SaveID);
                    }
                    else
                    if (myPickups[i] == -8) //is beretta
                    {
                        float _theID = myPickups[i]; //current type we are saving
                        i++;
                        float _SaveID = myPickups[i];
                        _hold = (GameObject)Instantiate(_Beretta);
                        i++;
                        Vector3 temp;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.position = temp;
                        i++;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.eulerAngles = temp;

                        _hold.transform.parent = myLevel5PickupFolder.transform;

                        _hold.SendMessage("setID", _theID); //set the type of pickup it is
                        _hold.SendMessage("setSaveID", _SaveID);
                    }
                    else if (myPickups[i] == 9) //is smg
                    {
                        float _theID = myPickups[i]; //current type we are saving
                        i++;
                        float _SaveID = myPickups[i];
                        _hold = (GameObject)Instantiate(_Smg10mm_Ammo);
                        i++;
                        Vector3 temp;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.position = temp;
                        i++;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.eulerAngles = temp;

                        _hold.transform.parent = myLevel5PickupFolder.transform;

                        _hold.SendMessage("setID", _theID); //set the type of pickup it is
                        _hold.SendMessage("setSaveID", _SaveID);
                    }
                    else if (myPickups[i] == 3) //is scar ammo
                    {
                        float _theID = myPickups[i]; //current type we are saving
                        i++;
                        float _SaveID = myPickups[i];
                        _hold = (GameObject)Instantiate(_ScarAmmo);
                        i++;
                        Vector3 temp;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.position = temp;
                        i++;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.eulerAngles = temp;

                        _hold.transform.parent = myLevel5PickupFolder.transform;

                        _hold.SendMessage("setID", _theID); //set the type of pickup it is
                        _hold.SendMessage("setSaveID", _SaveID);
                    }
                    else if (myPickups[i] == 78) //is weapon parts
                    {
                        float _theID = myPickups[i]; //current type we are saving
                        i++;
                        float _SaveID = myPickups[i];
                        _hold = (GameObject)Instantiate(_Weapon_Parts1);
                        i++;
                        Vector3 temp;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.position = temp;
                        i++;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.eulerAngles = temp;

                        _hold.transform.parent = myLevel5PickupFolder.transform;

                        _hold.SendMessage("setID", _theID); //set the type of pickup it is
                        _hold.SendMessage("setSaveID", _SaveID);
                    }
                    else if (myPickups[i] == 79) //is weapon parts
                    {
                        float _theID = myPickups[i]; //current type we are saving
                        i++;
                        float _SaveID = myPickups[i];
                        _hold = (GameObject)Instantiate(_Weapon_Parts2);
                        i++;
                        Vector3 temp;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.position = temp;
                        i++;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.eulerAngles = temp;

                        _hold.transform.parent = myLevel5PickupFolder.transform;

                        _hold.SendMessage("setID", _theID); //set the type of pickup it is
                        _hold.SendMessage("setSaveID", _SaveID);
                    }
                    else if (myPickups[i] == 80) //is weapon parts
                    {
                        float _theID = myPickups[i]; //current type we are saving
                        i++;
                        float _SaveID = myPickups[i];
                        _hold = (GameObject)Instantiate(_Weapon_Parts3);
                        i++;
                        Vector3 temp;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.position = temp;
                        i++;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.eulerAngles = temp;

                        _hold.transform.parent = myLevel5PickupFolder.transform;

                        _hold.SendMessage("setID", _theID); //set the type of pickup it is
                        _hold.SendMessage("setSaveID", _SaveID);
                    }
                    else if (myPickups[i] == 81) //is weapon paint teal
                    {
                        float _theID = myPickups[i]; //current type we are saving
                        i++;
                        float _SaveID = myPickups[i];
                        _hold = (GameObject)Instantiate(_PaintParts);
                        i++;
                        Vector3 temp;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.position = temp;
                        i++;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.eulerAngles = temp;

                        _hold.transform.parent = myLevel5PickupFolder.transform;

                        _hold.SendMessage("setID", _theID); //set the type of pickup it is
                        _hold.SendMessage("setSaveID", _SaveID);
                    }
                    else if (myPickups[i] == -2) //is hk416
                    {
                        float _theID = myPickups[i]; //current type we are saving
                        i++;
                        float _SaveID = myPickups[i];
                        _hold = (GameObject)Instantiate(_HK416);
                        i++;
                        Vector3 temp;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.position = temp;
                        i++;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.eulerAngles = temp;

                        _hold.transform.parent = myLevel5PickupFolder.transform;

                        _hold.SendMessage("setID", _theID); //set the type of pickup it is
                        _hold.SendMessage("setSaveID", _SaveID);
                    }
                    else if (myPickups[i] == -3) //is ak15
                    {
                        float _theID = myPickups[i]; //current type we are saving
                        i++;
                        float _SaveID = myPickups[i];
                        _hold = (GameObject)Instantiate(_AK15);
                        i++;
                        Vector3 temp;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.position = temp;
                        i++;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.eulerAngles = temp;

                        _hold.transform.parent = myLevel5PickupFolder.transform;

                        _hold.SendMessage("setID", _theID); //set the type of pickup it is
                        _hold.SendMessage("setSaveID", _SaveID);
                    }
                    else if (myPickups[i] == -10) //is uzi
                    {
                        float _theID = myPickups[i]; //current type we are saving
                        i++;
                        float _SaveID = myPickups[i];
                        _hold = (GameObject)Instantiate(_Uzi);
                        i++;
                        Vector3 temp;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.position = temp;
                        i++;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.eulerAngles = temp;

                        _hold.transform.parent = myLevel5PickupFolder.transform;

                        _hold.SendMessage("setID", _theID); //set the type of pickup it is
                        _hold.SendMessage("setSaveID", _SaveID);
                    }
                    else if (myPickups[i] == -6) //is MP9
                    {
                        float _theID = myPickups[i]; //current type we are saving
                        i++;
                        float _SaveID = myPickups[i];
                        _hold = (GameObject)Instantiate(_MP9);
                        i++;
                        Vector3 temp;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.position = temp;
                        i++;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.eulerAngles = temp;

                        _hold.transform.parent = myLevel5PickupFolder.transform;

                        _hold.SendMessage("setID", _theID); //set the type of pickup it is
                        _hold.SendMessage("setSaveID", _SaveID);
                    }
                    else if (myPickups[i] == -9) //is MP5
                    {
                        float _theID = myPickups[i]; //current type we are saving
                        i++;
                        float _SaveID = myPickups[i];
                        _hold = (GameObject)Instantiate(_MP5);
                        i++;
                        Vector3 temp;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.position = temp;
                        i++;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.eulerAngles = temp;

                        _hold.transform.parent = myLevel5PickupFolder.transform;

                        _hold.SendMessage("setID", _theID); //set the type of pickup it is
                        _hold.SendMessage("setSaveID", _SaveID);
                    }
                    else if (myPickups[i] == -5) //is Double Shotgun
                    {
                        float _theID = myPickups[i]; //current type we are saving
                        i++;
                        float _SaveID = myPickups[i];
                        _hold = (GameObject)Instantiate(_DoubleShotgun);
                        i++;
                        Vector3 temp;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.position = temp;
                        i++;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.eulerAngles = temp;

                        _hold.transform.parent = myLevel5PickupFolder.transform;

                        _hold.SendMessage("setID", _theID); //set the type of pickup it is
                        _hold.SendMessage("setSaveID", _SaveID);
                    }
                    else if (myPickups[i] == 105) //is key point, dont load, it has been picked up
                    {
                        // Type 105 records are read past without spawning anything. The scene's
                        // own type 105 objects were left active above.
                        float _theID = myPickups[i]; //current type we are saving
                        i++;
                        float _SaveID = myPickups[i];
                        i++;
                        Vector3 temp;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        i++;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                    }


                    else if (myPickups[i] == -32) //is glock_no_rigid
                    {
                        float _theID = myPickups[i]; //current type we are saving
                        i++;
                        float _SaveID = myPickups[i];
                        _hold = (GameObject)Instantiate(_GLOCK_NO_RIGID);
                        i++;
                        Vector3 temp;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.position = temp;
                        i++;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.eulerAngles = temp;

                        _hold.transform.parent = myLevel5PickupFolder.transform;

                        _hold.SendMessage("setID", _theID); //set the type of pickup it is
                        _hold.SendMessage("setSaveID", _SaveID);
                    }
                    else if (myPickups[i] == -33) //is ak15_no_rigid
                    {
                        float _theID = myPickups[i]; //current type we are saving
                        i++;
                        float _SaveID = myPickups[i];
                        _hold = (GameObject)Instantiate(_AK15_NORIGID);
                        i++;
                        Vector3 temp;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.position = temp;
                        i++;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.eulerAngles = temp;

                        _hold.transform.parent = myLevel5PickupFolder.transform;

                        _hold.SendMessage("setID", _theID); //set the type of pickup it is
                        _hold.SendMessage("setSaveID", _SaveID);
                    }
                    else if (myPickups[i] == -31) //is shotgun_no_rigid
                    {
                        float _theID = myPickups[i]; //current type we are saving
                        i++;
                        float _SaveID = myPickups[i];
                        _hold = (GameObject)Instantiate(_SHOTGUN_NORIGID);
                        i++;
                        Vector3 temp;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.position = temp;
                        i++;
                        temp.x = myPickups[i];
                        i++;
                        temp.y = myPickups[i];
                        i++;
                        temp.z = myPickups[i];
                        _hold.transform.eulerAngles = temp;

                        _hold.transform.parent = myLevel5PickupFolder.transform;

                        _hold.SendMessage("setID", _theID); //set the type of pickup it is
                        _hold.SendMessage("setSaveID", _SaveID);
                    }
                    else
                    {
                        // Records of any other type, and the -100 filler, are skipped whole.
                        i += 7;
                    }
                }
            }
        }

        /// <summary>
        /// Zombie records hold seven floats each: local position x, y, z, Euler x, y, z, then a
        /// dead flag. The index steps past a leading count slot before any block reads. Positions are
        /// local, so they depend on each zombie's parent staying where it was at save time.
        /// </summary>
        public void LoadZombieL(int _currentAI, ZombieManager mySquad)
        {
            Vector3 tempPos;
            Vector3 tempRot;
            _currentAI++;
            // Zombie slots are tested on mySquad but written through the tempZombie field, so the
            // caller must set tempZombie to the same manager first.
            if (mySquad.Z1 != null)
            {

                tempPos.x = myAI[_currentAI];
                _currentAI++;
                tempPos.y = myAI[_currentAI];
                _currentAI++;
                tempPos.z = myAI[_currentAI];
                _currentAI++;
                tempRot.x = myAI[_currentAI];
                _currentAI++;
                tempRot.y = myAI[_currentAI];
                _currentAI++;
                tempRot.z = myAI[_currentAI];
                _currentAI++;                 
                // The position goes to localPosition and the rotation to world eulerAngles,
                // matching what SaveZombieL stored.
                tempZombie.Z1.transform.localPosition = tempPos;
                tempZombie.Z1.transform.eulerAngles = tempRot;
                // The seventh float, 1 or 0, is sent as setDead, and the index then moves on to
                // the next zombie's block.
                tempZombie.Z1.SendMessage("setDead", myAI[_currentAI]);
                _currentAI++;
            }
            if (mySquad.Z2 != null)
            {
                tempPos.x = myAI[_currentAI];
                _currentAI++;
                tempPos.y = myAI[_currentAI];
                _currentAI++;
                tempPos.z = myAI[_currentAI];
                _currentAI++;
                tempRot.x = myAI[_currentAI];
                _currentAI++;
                tempRot.y = myAI[_currentAI];
                _currentAI++;
                tempRot.z = myAI[_currentAI];
                _currentAI++;
                tempZombie.Z2.transform.localPosition = tempPos;
                tempZombie.Z2.transform.eulerAngles = tempRot;
                tempZombie.Z2.SendMessage("setDead", myAI[_currentAI]);
                _currentAI++;
            }
            if (mySquad.Z3 != null)
            {
                tempPos.x = myAI[_currentAI];
                _currentAI++;
                tempPos.y = myAI[_currentAI];
                _currentAI++;
                tempPos.z = myAI[_currentAI];
                _currentAI++;
                tempRot.x = myAI[_currentAI];
                _currentAI++;
                tempRot.y = myAI[_currentAI];
                _currentAI++;
                tempRot.z = myAI[_currentAI];
                _currentAI++;
                tempZombie.Z3.transform.localPosition = tempPos;
                tempZombie.Z3.transform.eulerAngles = tempRot;
                tempZombie.Z3.SendMessage("setDead", myAI[_currentAI]);
                _currentAI++;
            }
            if (mySquad.Z4 != null)
            {
                tempPos.x = myAI[_currentAI];
                _currentAI++;
                tempPos.y = myAI[_currentAI];
                _currentAI++;
                tempPos.z = myAI[_currentAI];
                _currentAI++;
                tempRot.x = myAI[_currentAI];
                _currentAI++;
                tempRot.y = myAI[_currentAI];
                _currentAI++;
                tempRot.z = myAI[_currentAI];
                _currentAI++;
                tempZombie.Z4.transform.localPosition = tempPos;
                tempZombie.Z4.transform.eulerAngles = tempRot;
                tempZombie.Z4.SendMessage("setDead", myAI[_currentAI]);
                _currentAI++;
            }
            if (mySquad.Z5 != null)
            {
                tempPos.x = myAI[_currentAI];
                _currentAI++;
                tempPos.y = myAI[_currentAI];
                _currentAI++;
                tempPos.z = myAI[_currentAI];
                _currentAI++;
                tempRot.x = myAI[_currentAI];
                _currentAI++;
                tempRot.y = myAI[_currentAI];
                _currentAI++;
                tempRot.z = myAI[_currentAI];
                _currentAI++;
                tempZombie.Z5.transform.localPosition = tempPos;
                tempZombie.Z5.transform.eulerAngles = tempRot;
                tempZombie.Z5.SendMessage("setDead", myAI[_currentAI]);
                _currentAI++;
            }
            if (mySquad.Z6 != null)
            {
                tempPos.x = myAI[_currentAI];
                _currentAI++;
                tempPos.y = myAI[_currentAI];
                _currentAI++;
                tempPos.z = myAI[_currentAI];
                _currentAI++;
                tempRot.x = myAI[_currentAI];
                _currentAI++;
                tempRot.y = myAI[_currentAI];
                _currentAI++;
                tempRot.z = myAI[_currentAI];
                _currentAI++;
                tempZombie.Z6.transform.localPosition = tempPos;
                tempZombie.Z6.transform.eulerAngles = tempRot;
                tempZombie.Z6.SendMessage("setDead", myAI[_currentAI]);
                _currentAI++;
            }
            if (mySquad.Z7 != null)
            {
                tempPos.x = myAI[_currentAI];
                _currentAI++;
                tempPos.y = myAI[_currentAI];
                _currentAI++;
                tempPos.z = myAI[_currentAI];
                _currentAI++;
                tempRot.x = myAI[_currentAI];
                _currentAI++;
                tempRot.y = myAI[_currentAI];
                _currentAI++;
                tempRot.z = myAI[_currentAI];
                _currentAI++;
                tempZombie.Z7.transform.localPosition = tempPos;
                tempZombie.Z7.transform.eulerAngles = tempRot;
                tempZombie.Z7.SendMessage("setDead", myAI[_currentAI]);
                _currentAI++;
            }
            if (mySquad.Z8 != null)
            {
                tempPos.x = myAI[_currentAI];
                _currentAI++;
                tempPos.y = myAI[_currentAI];
                _currentAI++;
                tempPos.z = myAI[_currentAI];
                _currentAI++;
                tempRot.x = myAI[_currentAI];
                _currentAI++;
                tempRot.y = myAI[_currentAI];
                _currentAI++;
                tempRot.z = myAI[_currentAI];
                _currentAI++;
                tempZombie.Z8.transform.localPosition = tempPos;
                tempZombie.Z8.transform.eulerAngles = tempRot;
                tempZombie.Z8.SendMessage("setDead", myAI[_currentAI]);
                _currentAI++;
            }
            if (mySquad.Z9 != null)
            {
                tempPos.x = myAI[_currentAI];
                _currentAI++;
                tempPos.y = myAI[_currentAI];
                _currentAI++;
                tempPos.z = myAI[_currentAI];
                _currentAI++;
                tempRot.x = myAI[_currentAI];
                _currentAI++;
                tempRot.y = myAI[_currentAI];
                _currentAI++;
                tempRot.z = myAI[_currentAI];
                _currentAI++;
                tempZombie.Z9.transform.localPosition = tempPos;
                tempZombie.Z9.transform.eulerAngles = tempRot;
                tempZombie.Z9.SendMessage("setDead", myAI[_currentAI]);
                _currentAI++;
            }
            if (mySquad.Z10 != null)
            {
                tempPos.x = myAI[_currentAI];
                _currentAI++;
                tempPos.y = myAI[_currentAI];
                _currentAI++;
                tempPos.z = myAI[_currentAI];
                _currentAI++;
                tempRot.x = myAI[_currentAI];
                _currentAI++;
                tempRot.y = myAI[_currentAI];
                _currentAI++;
                tempRot.z = myAI[_currentAI];
                _currentAI++;
                tempZombie.Z10.transform.localPosition = tempPos;
                tempZombie.Z10.transform.eulerAngles = tempRot;
                tempZombie.Z10.SendMessage("setDead", myAI[_currentAI]);
                _currentAI++;
            }
            if (mySquad.Z11 != null)
            {
                tempPos.x = myAI[_currentAI];
                _currentAI++;
                tempPos.y = myAI[_currentAI];
                _currentAI++;
                tempPos.z = myAI[_currentAI];
                _currentAI++;
                tempRot.x = myAI[_currentAI];
                _currentAI++;
                tempRot.y = myAI[_currentAI];
                _currentAI++;
                tempRot.z = myAI[_currentAI];
                _currentAI++;
                tempZombie.Z11.transform.localPosition = tempPos;
                tempZombie.Z11.transform.eulerAngles = tempRot;
                tempZombie.Z11.SendMessage("setDead", myAI[_currentAI]);
                _currentAI++;
            }
            if (mySquad.Z12 != null)
            {
                tempPos.x = myAI[_currentAI];
                _currentAI++;
                tempPos.y = myAI[_currentAI];
                _currentAI++;
                tempPos.z = myAI[_currentAI];
                _currentAI++;
                tempRot.x = myAI[_currentAI];
                _currentAI++;
                tempRot.y = myAI[_currentAI];
                _currentAI++;
                tempRot.z = myAI[_currentAI];
                _currentAI++;
                tempZombie.Z12.transform.localPosition = tempPos;
                tempZombie.Z12.transform.eulerAngles = tempRot;
                tempZombie.Z12.SendMessage("setDead", myAI[_currentAI]);
                _currentAI++;
            }
        }

        /// <summary>
        /// Mirror of LoadZombieL: writes seven floats per non-null zombie from _currentAI, with 1
        /// in the seventh when the zombie object is named Dead or Dead2. Unlike LoadZombieL it does
        /// not step past a count slot, so the caller must pass the index after it. Twelve zombies
        /// take 84 slots.
        /// </summary>
        public void SaveZombieL(int _currentAI, ZombieManager _mySquad)
        {
            if (_mySquad.Z1 != null)
            {
                myAI[_currentAI] = _mySquad.Z1.transform.localPosition.x;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z1.transform.localPosition.y;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z1.transform.localPosition.z;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z1.transform.eulerAngles.x;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z1.transform.eulerAngles.y;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z1.transform.eulerAngles.z;
                _currentAI++;
                if ((_mySquad.Z1.name == "Dead") || (_mySquad.Z1.name == "Dead2"))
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
                myAI[_currentAI] = _mySquad.Z2.transform.localPosition.x;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z2.transform.localPosition.y;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z2.transform.localPosition.z;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z2.transform.eulerAngles.x;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z2.transform.eulerAngles.y;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z2.transform.eulerAngles.z;
                _currentAI++;
                if ((_mySquad.Z2.name == "Dead") || (_mySquad.Z2.name == "Dead2"))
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
                myAI[_currentAI] = _mySquad.Z3.transform.localPosition.x;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z3.transform.localPosition.y;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z3.transform.localPosition.z;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z3.transform.eulerAngles.x;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z3.transform.eulerAngles.y;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z3.transform.eulerAngles.z;
                _currentAI++;
                if ((_mySquad.Z3.name == "Dead") || (_mySquad.Z3.name == "Dead2"))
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
                myAI[_currentAI] = _mySquad.Z4.transform.localPosition.x;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z4.transform.localPosition.y;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z4.transform.localPosition.z;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z4.transform.eulerAngles.x;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z4.transform.eulerAngles.y;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z4.transform.eulerAngles.z;
                _currentAI++;
                if ((_mySquad.Z4.name == "Dead") || (_mySquad.Z4.name == "Dead2"))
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
                myAI[_currentAI] = _mySquad.Z5.transform.localPosition.x;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z5.transform.localPosition.y;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z5.transform.localPosition.z;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z5.transform.eulerAngles.x;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z5.transform.eulerAngles.y;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z5.transform.eulerAngles.z;
                _currentAI++;
                if ((_mySquad.Z5.name == "Dead") || (_mySquad.Z5.name == "Dead2"))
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
                myAI[_currentAI] = _mySquad.Z6.transform.localPosition.x;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z6.transform.localPosition.y;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z6.transform.localPosition.z;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z6.transform.eulerAngles.x;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z6.transform.eulerAngles.y;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z6.transform.eulerAngles.z;
                _currentAI++;
                if ((_mySquad.Z6.name == "Dead") || (_mySquad.Z6.name == "Dead2"))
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
                myAI[_currentAI] = _mySquad.Z7.transform.localPosition.x;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z7.transform.localPosition.y;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z7.transform.localPosition.z;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z7.transform.eulerAngles.x;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z7.transform.eulerAngles.y;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z7.transform.eulerAngles.z;
                _currentAI++;
                if ((_mySquad.Z7.name == "Dead") || (_mySquad.Z7.name == "Dead2"))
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
                myAI[_currentAI] = _mySquad.Z8.transform.localPosition.x;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z8.transform.localPosition.y;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z8.transform.localPosition.z;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z8.transform.eulerAngles.x;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z8.transform.eulerAngles.y;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z8.transform.eulerAngles.z;
                _currentAI++;
                if ((_mySquad.Z8.name == "Dead") || (_mySquad.Z8.name == "Dead2"))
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
                myAI[_currentAI] = _mySquad.Z9.transform.localPosition.x;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z9.transform.localPosition.y;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z9.transform.localPosition.z;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z9.transform.eulerAngles.x;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z9.transform.eulerAngles.y;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z9.transform.eulerAngles.z;
                _currentAI++;
                if ((_mySquad.Z9.name == "Dead") || (_mySquad.Z9.name == "Dead2"))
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
                myAI[_currentAI] = _mySquad.Z10.transform.localPosition.x;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z10.transform.localPosition.y;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z10.transform.localPosition.z;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z10.transform.eulerAngles.x;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z10.transform.eulerAngles.y;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z10.transform.eulerAngles.z;
                _currentAI++;
                if ((_mySquad.Z10.name == "Dead") || (_mySquad.Z10.name == "Dead2"))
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
                myAI[_currentAI] = _mySquad.Z11.transform.localPosition.x;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z11.transform.localPosition.y;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z11.transform.localPosition.z;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z11.transform.eulerAngles.x;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z11.transform.eulerAngles.y;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z11.transform.eulerAngles.z;
                _currentAI++;
                if ((_mySquad.Z11.name == "Dead") || (_mySquad.Z11.name == "Dead2"))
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
                myAI[_currentAI] = _mySquad.Z12.transform.localPosition.x;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z12.transform.localPosition.y;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z12.transform.localPosition.z;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z12.transform.eulerAngles.x;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z12.transform.eulerAngles.y;
                _currentAI++;
                myAI[_currentAI] = _mySquad.Z12.transform.eulerAngles.z;
                _currentAI++;
                if ((_mySquad.Z12.name == "Dead") || (_mySquad.Z12.name == "Dead2"))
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
        /// Writes one 13-float record per PipesH after recounting numSmokes from the live smoke
        /// instances. When only the second smoke survives, it stays in the second block, so
        /// LoadPipes hands it to SetPosSmoke2. The files are written only while can_save stays
        /// false.
        /// </summary>
        public void SavePipes(int id)
        {
            //lets find all the Pipes we should save
            PipesH[] allPipes = UnityEngine.Object.FindObjectsOfType<PipesH>();
            PipesH theID;
            int a = 0;
            int numSmokes = 0;
            bool can_save = false;
            foreach (PipesH wObject in allPipes)
            {
                theID = wObject.GetComponent<PipesH>();

                this.mySavePipes[a] = theID.ID;
                a++; //update counter

                //refresh pipe counter to ensure it matches what is actually going on in the scene
                if (theID.numSmokes == 1)
                {
                    // A count of 1 checks only smoke1, so with smoke1 gone it drops to 0 even if
                    // smoke2 exists.
                    numSmokes = 0;
                    if (theID.smoke1Inst != null)
                        numSmokes++;
                    theID.numSmokes = numSmokes;
                }
                if (theID.numSmokes >= 2)
                {
                    numSmokes = 0;
                    if (theID.smoke1Inst != null)
                        numSmokes++;
                    if (theID.smoke2Inst != null)
                        numSmokes++;
                    theID.numSmokes = numSmokes;
                }

                //now save the 
                //pipe smoke details
                if (theID.numSmokes == 0) //no pipes effects
                {
                    // Twelve zeros fill both smoke blocks, keeping the record 13 floats long.
                    mySavePipes[a] = 0;
                    a++;
                    mySavePipes[a] = 0;
                    a++;
                    mySavePipes[a] = 0;
                    a++;
                    mySavePipes[a] = 0;
                    a++;
                    mySavePipes[a] = 0;
                    a++;
                    mySavePipes[a] = 0;
                    a++;
                    mySavePipes[a] = 0;
                    a++;
                    mySavePipes[a] = 0;
                    a++;
                    mySavePipes[a] = 0;
                    a++;
                    mySavePipes[a] = 0;
                    a++;
                    mySavePipes[a] = 0;
                    a++;
                    mySavePipes[a] = 0;
                    a++;
                }
                else if (theID.numSmokes == 1) //only one pipe smoke to save
                {
                    // With smoke 1 present, its six values are written here, and the six zeros
                    // after the if-chain fill smoke 2's block.
                    if (theID.smoke1Inst)
                    {
                        mySavePipes[a] = theID.smoke1Inst.transform.position.x;
                        a++;
                        mySavePipes[a] = theID.smoke1Inst.transform.position.y;
                        a++;
                        mySavePipes[a] = theID.smoke1Inst.transform.position.z;
                        a++;
                        mySavePipes[a] = theID.smoke1Inst.transform.eulerAngles.x;
                        a++;
                        mySavePipes[a] = theID.smoke1Inst.transform.eulerAngles.y;
                        a++;
                        mySavePipes[a] = theID.smoke1Inst.transform.eulerAngles.z;
                        a++;
                    }
                    else if (theID.smoke2Inst)
                    {
                        // Only smoke 2 survives: smoke 1's slots are zero and smoke 2 keeps its own.
                        for (int z = 0; z < 6; z++) { mySavePipes[a] = 0; a++; }
                        mySavePipes[a] = theID.smoke2Inst.transform.position.x;
                        a++;
                        mySavePipes[a] = theID.smoke2Inst.transform.position.y;
                        a++;
                        mySavePipes[a] = theID.smoke2Inst.transform.position.z;
                        a++;
                        mySavePipes[a] = theID.smoke2Inst.transform.eulerAngles.x;
                        a++;
                        mySavePipes[a] = theID.smoke2Inst.transform.eulerAngles.y;
                        a++;
                        mySavePipes[a] = theID.smoke2Inst.transform.eulerAngles.z;
                        a++;
                        // continue skips the trailing zeros, which would otherwise stretch the
                        // record to 19 floats (1 + 6 + 6 + 6).
                        continue;
                    }
                    else
                    { can_save = true; }

                    mySavePipes[a] = 0;
                    a++;
                    mySavePipes[a] = 0;
                    a++;
                    mySavePipes[a] = 0;
                    a++;
                    mySavePipes[a] = 0;
                    a++;
                    mySavePipes[a] = 0;
                    a++;
                    mySavePipes[a] = 0;
                    a++;
                }
                else if (theID.numSmokes == 2)
                {
                    if (theID.smoke1Inst)
                    {
                        mySavePipes[a] = theID.smoke1Inst.transform.position.x;
                        a++;
                        mySavePipes[a] = theID.smoke1Inst.transform.position.y;
                        a++;
                        mySavePipes[a] = theID.smoke1Inst.transform.position.z;
                        a++;
                        mySavePipes[a] = theID.smoke1Inst.transform.eulerAngles.x;
                        a++;
                        mySavePipes[a] = theID.smoke1Inst.transform.eulerAngles.y;
                        a++;
                        mySavePipes[a] = theID.smoke1Inst.transform.eulerAngles.z;
                        a++;
                    }
                    else
                    { can_save = true; }
                    if (theID.smoke2Inst)
                    {
                        mySavePipes[a] = theID.smoke2Inst.transform.position.x;
                        a++;
                        mySavePipes[a] = theID.smoke2Inst.transform.position.y;
                        a++;
                        mySavePipes[a] = theID.smoke2Inst.transform.position.z;
                        a++;
                        mySavePipes[a] = theID.smoke2Inst.transform.eulerAngles.x;
                        a++;
                        mySavePipes[a] = theID.smoke2Inst.transform.eulerAngles.y;
                        a++;
                        mySavePipes[a] = theID.smoke2Inst.transform.eulerAngles.z;
                        a++;
                    }
                    else
                    { can_save = true; }
                }
            }
            // Nothing is written if any pipe set can_save.
            if (can_save == false)
            {
                ES3.Save("BENEATH_Pipes", mySavePipes, "MySave/sierra_savePI5.txt");
                string t_Path = "";
                if (currentSaveID == 26) t_Path = "Sierra_0";
                if (currentSaveID == 28) t_Path = "Sierra_1";
                if (currentSaveID == 30) t_Path = "Sierra_2";
                if (currentSaveID == 31) t_Path = "Sierra_3";
                if (t_Path != "")
                {
                    string my_chosenPath = Path_to_Save + t_Path + "/sierra_savePI5.txt";
                    ES3.Save("BENEATH_Pipes", mySavePipes, my_chosenPath);
                }
            }
        }

        /// <summary>
        /// Reads the pipe file, then for every PipesH finds each record whose head, a multiple of
        /// 13, holds its ID. Both stored positions and angles go to SetPosSmoke1/SetRotSmoke1 and
        /// SetPosSmoke2/SetRotSmoke2, zero blocks included. Heads below 4990 are checked, which
        /// covers all 384 records the 5000-slot array holds.
        /// </summary>
        public void LoadPipes(int id)
        {
            //load the Pipes from file
            PipesH[] allPipes = UnityEngine.Object.FindObjectsOfType<PipesH>();
            PipesH theID;
            bool Can_Read = false;

            if (Load_Custom_Level == false)
            {
                if (ES3.FileExists("MySave/sierra_savePI5.txt") == true)
                {
                    this.mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", "MySave/sierra_savePI5.txt");
                    Can_Read = true;
                }
            }
            else
            {
                string t_Path = "";
                if (Load_Custom_Slot == 26) t_Path = "Sierra_0";
                if (Load_Custom_Slot == 28) t_Path = "Sierra_1";
                if (Load_Custom_Slot == 30) t_Path = "Sierra_2";
                if (Load_Custom_Slot == 31) t_Path = "Sierra_3";
                string my_chosenPath = Path_to_Save + t_Path + "/sierra_savePI5.txt";
                if (ES3.FileExists(my_chosenPath) == true)
                {
                    this.mySavePipes = ES3.Load<float[]>("BENEATH_Pipes", my_chosenPath);
                    Can_Read = true;
                }
            }
            if (Can_Read == true)
            {
                foreach (PipesH wObject in allPipes)
                {
                    theID = wObject.GetComponent<PipesH>();
                    for (int i = 0; i < 4990; i++)
                    {
                        if (i % 13 == 0 && this.mySavePipes[i] == theID.ID)
                        {
                            // After the head, i steps through the twelve smoke values and stops on
                            // the record's last slot; the loop's i++ then reaches the next head.
                            i++;
                            //smoke 1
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
                            theID.SetPosSmoke1(thePos);
                            theID.SetRotSmoke1(theRot);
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
                            theID.SetPosSmoke2(thePos);
                            theID.SetRotSmoke2(theRot);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the ID, damaged flag and LightHit for every LightsBlow-tagged object that has a
        /// DynaLights component; objects without one take no slots. Slots after the last light keep
        /// their earlier values.
        /// </summary>
        public void SaveLights(int id)
        {
            //lets find all the Light Effects we should save
            GameObject[] lightEffectObjs = GameObject.FindGameObjectsWithTag("LightsBlow");
            DynaLights _holder;
            int a = 0;
            Debug.Log("Lets save lights");
            foreach (GameObject lightEffectObj in lightEffectObjs)
            {
                _holder = lightEffectObj.GetComponent<DynaLights>();
                if (_holder)
                {
                    Debug.Log(_holder.ID);
                    mySaveLights[a] = _holder.ID;
                    a++;
                    if (_holder.Damaged)
                    {
                        mySaveLights[a] = 1;
                    }
                    else
                    {
                        mySaveLights[a] = 0;
                    }
                    a++;
                    mySaveLights[a] = _holder.LightHit;
                    a++;
                }
            }

            // The shared copy is written every time, and the Sierra_N copy for checkpoints with a
            // folder.
            ES3.Save("BENEATH_Lights", mySaveLights, "MySave/sierra_saveL1.txt");
            string t_Path = "";
            if (currentSaveID == 26) t_Path = "Sierra_0";
            if (currentSaveID == 28) t_Path = "Sierra_1";
            if (currentSaveID == 30) t_Path = "Sierra_2";
            if (currentSaveID == 31) t_Path = "Sierra_3";
            if (t_Path != "")
            {
                string my_chosenPath = Path_to_Save + t_Path + "/sierra_saveL1.txt";
                ES3.Save("BENEATH_Lights", mySaveLights, my_chosenPath);
            }
        }

        /// <summary>
        /// For each DynaLights, looks for its ID among the heads below 590, 197 of the 200 records.
        /// On a match it calls setDamage and setHit with the stored values. setDamage gets false
        /// for any flag other than 1, so each matched light is set one way or the other.
        /// </summary>
        public void LoadLights(int id)
        {
            //load the Light Effects from file
            GameObject[] lightEffectObjs = GameObject.FindGameObjectsWithTag("LightsBlow");
            DynaLights _holder;
            bool Can_Read = false;

            if (Load_Custom_Level == false)
            {
                if (ES3.FileExists("MySave/sierra_saveL1.txt") == true)
                {
                    this.mySaveLights = ES3.Load<int[]>("BENEATH_Lights", "MySave/sierra_saveL1.txt");
                    Can_Read = true;
                }
            }
            else
            {
                string t_Path = "";
                if (Load_Custom_Slot == 26) t_Path = "Sierra_0";
                if (Load_Custom_Slot == 28) t_Path = "Sierra_1";
                if (Load_Custom_Slot == 30) t_Path = "Sierra_2";
                if (Load_Custom_Slot == 31) t_Path = "Sierra_3";
                string my_chosenPath = Path_to_Save + t_Path + "/sierra_saveL1.txt";
                if (ES3.FileExists(my_chosenPath) == true)
                {
                    this.mySaveLights = ES3.Load<int[]>("BENEATH_Lights", my_chosenPath);
                    Can_Read = true;
                }
            }
            if (Can_Read == true)
            {
                foreach (GameObject lightEffectObj in lightEffectObjs)
                {
                    _holder = lightEffectObj.GetComponent<DynaLights>();
                    if (_holder)
                    {
                        for (int i = 0; i < 590; i++)
                        {
                            if (i % 3 == 0 && mySaveLights[i] == _holder.ID)
                            {
                                i++;
                                if (mySaveLights[i] == 1)
                                {
                                    _holder.setDamage(true);
                                }
                                else
                                {
                                    _holder.setDamage(false);
                                }
                                i++;
                                _holder.setHit(mySaveLights[i]);
                                i = 1000; //set i so it exits the for
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hides the saving icon one second after the save method that showed it.
        /// </summary>
        IEnumerator _HideSaveIcon()
        {
            yield return new WaitForSeconds(1f);
            SavingIcon.SetActive(false);
        }

        /// <summary>
        /// Saves only when progress moves forward. It reloads the stored record and continues when
        /// currentSaveID is larger than the stored checkpoint or stored slot 0 is 1. Example:
        /// stored 28 with current 30 saves; stored 30 with current 28 does not. It then writes the
        /// record, the slot copy and weapons, and on floor 1 the level state.
        /// </summary>
        public void QuickSaveN()
        {
            advance = false;
            // Loading overwrites mySave in memory before the comparison. With no file, only slot 2
            // is zeroed, so any positive checkpoint advances while slot 0 keeps its in-memory
            // value.
            if (ES3.FileExists("MySave/save.txt"))
            {
                mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
            }
            else
            {
                mySave[2] = 0;
            }
            Debug.Log(currentSaveID);
            Debug.Log(mySave[2]);
            Debug.Log(mySave[0]);
            if (currentSaveID > mySave[2])
            {
                advance = true;
            }
            if (mySave[0] == 1)
            {
                advance = true;
            }
            Debug.Log(advance);
            if (advance == true)
            {
                SavingIcon.SetActive(true);
                StartCoroutine(_HideSaveIcon());
                Debug.Log("quick saving");
                // currentLevel, set through SetSaveLevel, goes in slot 0.
                mySave[0] = currentLevel;
                mySave[1] = currentFloor;
                mySave[2] = currentSaveID;
                if (PlayerDetails.SmallSMG == true)
                    mySave[3] = 1;
                else
                    mySave[3] = 0;

                if (PlayerDetails.PistolGunP == true)
                    mySave[4] = 1;
                else
                    mySave[4] = 0;

                if (PlayerDetails.Glock_Active == true)
                    mySave[5] = 1;
                else
                    mySave[5] = 0;

                if (PlayerDetails.Beretta_Active == true)
                    mySave[6] = 1;
                else
                    mySave[6] = 0;

                if (PlayerDetails.Magnum_Active == true)
                    mySave[7] = 1;
                else
                    mySave[7] = 0;

                if (PlayerDetails.MachineGunP == true)
                    mySave[8] = 1;
                else
                    mySave[8] = 0;

                if (PlayerDetails.ShotGunP == true)
                    mySave[9] = 1;
                else
                    mySave[9] = 0;

                if (PlayerDetails.DoubleS_Active == true)
                    mySave[10] = 1;
                else
                    mySave[10] = 0;

                if (PlayerDetails.SingleS_Active == true)
                    mySave[11] = 1;
                else
                    mySave[11] = 0;

                if (PlayerDetails.Scar_Active == true)
                    mySave[12] = 1;
                else
                    mySave[12] = 0;

                if (PlayerDetails.HK416_Active == true)
                    mySave[13] = 1;
                else
                    mySave[13] = 0;

                if (PlayerDetails.AK15_Active == true)
                    mySave[14] = 1;
                else
                    mySave[14] = 0;

                if (PlayerDetails.MP9_Active == true)
                    mySave[15] = 1;
                else
                    mySave[15] = 0;

                if (PlayerDetails.MP5_Active == true)
                    mySave[16] = 1;
                else
                    mySave[16] = 0;

                if (PlayerDetails.Uzi_Active == true)
                    mySave[17] = 1;
                else
                    mySave[17] = 0;

                if (PlayerDetails.First_Time_Glock == true)
                    mySave[18] = 1;
                else
                    mySave[18] = 0;

                if (PlayerDetails.First_Time_Beretta == true)
                    mySave[19] = 1;
                else
                    mySave[19] = 0;

                if (PlayerDetails.First_Time_Magnum == true)
                    mySave[20] = 1;
                else
                    mySave[20] = 0;

                if (PlayerDetails.First_Time_DoubleShotgun == true)
                    mySave[21] = 1;
                else
                    mySave[21] = 0;

                if (PlayerDetails.First_Time_Shotgun == true)
                    mySave[22] = 1;
                else
                    mySave[22] = 0;

                if (PlayerDetails.First_Time_HK416 == true)
                    mySave[23] = 1;
                else
                    mySave[23] = 0;

                if (PlayerDetails.First_Time_AK15 == true)
                    mySave[24] = 1;
                else
                    mySave[24] = 0;

                if (PlayerDetails.First_Time_Scar == true)
                    mySave[25] = 1;
                else
                    mySave[25] = 0;

                if (PlayerDetails.First_Time_MP9 == true)
                    mySave[26] = 1;
                else
                    mySave[26] = 0;

                if (PlayerDetails.First_Time_MP15 == true)
                    mySave[27] = 1;
                else
                    mySave[27] = 0;

                if (PlayerDetails.First_Time_Uzi == true)
                    mySave[28] = 1;
                else
                    mySave[28] = 0;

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
                mySave[45] = (int)PlayerDetails.OxygenTimer;
                //these are the new attachment details we are saving
                mySave[50] = PlayerDetails._WeaponParts;
                mySave[51] = PlayerDetails._PaintParts;

                System.DateTime theTime = System.DateTime.Now;
                mySave[60] = theTime.Day;
                mySave[61] = theTime.Month;
                mySave[62] = theTime.Year;
                mySave[63] = theTime.Hour;
                mySave[64] = theTime.Minute;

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

                ES3.Save("BENEATH", mySave, "MySave/save.txt");

                WorkBench_Save.SendMessage("SaveWeapons");

                // Slot copies exist only for checkpoints 26, 28, 30 and 31. The workbench also
                // gets the checkpoint number for its own slot save.
                if (currentSaveID == 26)
                {
                    string t_Path = Path_to_Save + "Sierra_0" + "/save.txt";
                    ES3.Save("BENEATH", mySave, t_Path);

                    WorkBench_Save.SendMessage("SaveWeapons_Sierra", currentSaveID);
                }
                if (currentSaveID == 28)
                {
                    string t_Path = Path_to_Save + "Sierra_1" + "/save.txt";
                    ES3.Save("BENEATH", mySave, t_Path);

                    WorkBench_Save.SendMessage("SaveWeapons_Sierra", currentSaveID);
                }
                if (currentSaveID == 30)
                {
                    string t_Path = Path_to_Save + "Sierra_2" + "/save.txt";
                    ES3.Save("BENEATH", mySave, t_Path);

                    WorkBench_Save.SendMessage("SaveWeapons_Sierra", currentSaveID);
                }
                if (currentSaveID == 31)
                {
                    string t_Path = Path_to_Save + "Sierra_3" + "/save.txt";
                    ES3.Save("BENEATH", mySave, t_Path);

                    WorkBench_Save.SendMessage("SaveWeapons_Sierra", currentSaveID);
                }

                // The level Save* methods choose their slot copies from currentSaveID, so they
                // write to the same folders as above.
                if (currentFloor == 1)
                {
                    this.SaveLights(1);
                    this.SaveGlass(1);
                    this.SavePipes(1);
                    this.SaveMonitors(1);
                    this.SaveBarrelExplode(1);
                    this.SaveLockers(1);
                    this.SaveWood(1);
                    this.SaveCE_Break(1);
                    this.SaveWoodenTables(1);
                    this.SavePickups(1);
                    this.SaveAI(currentFloor, currentSaveID);
                    this.SaveGameLogic(1);
                }
            }
        }

        /// <summary>
        /// Writes the same record and level state as QuickSaveN but without its progress gate:
        /// advance is computed and left in the public field, yet the save runs whatever it holds.
        /// The record goes to MySave/save.txt and to the fixed Bravedex_0 path instead of a Sierra
        /// folder, and the workbench gets SaveWeapons_Bravedex with -10.
        /// </summary>
        public void QuickSaveN_Hack()
        {
            advance = false;
            if (ES3.FileExists("MySave/save.txt"))
            {
                mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
            }
            else
            {
                mySave[2] = 0;
            }
            Debug.Log(currentSaveID);
            Debug.Log(mySave[2]);
            Debug.Log(mySave[0]);
            if (currentSaveID > mySave[2])
            {
                advance = true;
            }
            if (mySave[0] == 1)
            {
                advance = true;
            }
            Debug.Log(advance);

            SavingIcon.SetActive(true);
            StartCoroutine(_HideSaveIcon());
            Debug.Log("quick saving");
            mySave[0] = currentLevel;
            mySave[1] = currentFloor;
            mySave[2] = currentSaveID;
            if (PlayerDetails.SmallSMG == true)
                mySave[3] = 1;
            else
                mySave[3] = 0;

            if (PlayerDetails.PistolGunP == true)
                mySave[4] = 1;
            else
                mySave[4] = 0;

            if (PlayerDetails.Glock_Active == true)
                mySave[5] = 1;
            else
                mySave[5] = 0;

            if (PlayerDetails.Beretta_Active == true)
                mySave[6] = 1;
            else
                mySave[6] = 0;

            if (PlayerDetails.Magnum_Active == true)
                mySave[7] = 1;
            else
                mySave[7] = 0;

            if (PlayerDetails.MachineGunP == true)
                mySave[8] = 1;
            else
                mySave[8] = 0;

            if (PlayerDetails.ShotGunP == true)
                mySave[9] = 1;
            else
                mySave[9] = 0;

            if (PlayerDetails.DoubleS_Active == true)
                mySave[10] = 1;
            else
                mySave[10] = 0;

            if (PlayerDetails.SingleS_Active == true)
                mySave[11] = 1;
            else
                mySave[11] = 0;

            if (PlayerDetails.Scar_Active == true)
                mySave[12] = 1;
            else
                mySave[12] = 0;

            if (PlayerDetails.HK416_Active == true)
                mySave[13] = 1;
            else
                mySave[13] = 0;

            if (PlayerDetails.AK15_Active == true)
                mySave[14] = 1;
            else
                mySave[14] = 0;

            if (PlayerDetails.MP9_Active == true)
                mySave[15] = 1;
            else
                mySave[15] = 0;

            if (PlayerDetails.MP5_Active == true)
                mySave[16] = 1;
            else
                mySave[16] = 0;

            if (PlayerDetails.Uzi_Active == true)
                mySave[17] = 1;
            else
                mySave[17] = 0;

            if (PlayerDetails.First_Time_Glock == true)
                mySave[18] = 1;
            else
                mySave[18] = 0;

            if (PlayerDetails.First_Time_Beretta == true)
                mySave[19] = 1;
            else
                mySave[19] = 0;

            if (PlayerDetails.First_Time_Magnum == true)
                mySave[20] = 1;
            else
                mySave[20] = 0;

            if (PlayerDetails.First_Time_DoubleShotgun == true)
                mySave[21] = 1;
            else
                mySave[21] = 0;

            if (PlayerDetails.First_Time_Shotgun == true)
                mySave[22] = 1;
            else
                mySave[22] = 0;

            if (PlayerDetails.First_Time_HK416 == true)
                mySave[23] = 1;
            else
                mySave[23] = 0;

            if (PlayerDetails.First_Time_AK15 == true)
                mySave[24] = 1;
            else
                mySave[24] = 0;

            if (PlayerDetails.First_Time_Scar == true)
                mySave[25] = 1;
            else
                mySave[25] = 0;

            if (PlayerDetails.First_Time_MP9 == true)
                mySave[26] = 1;
            else
                mySave[26] = 0;

            if (PlayerDetails.First_Time_MP15 == true)
                mySave[27] = 1;
            else
                mySave[27] = 0;

            if (PlayerDetails.First_Time_Uzi == true)
                mySave[28] = 1;
            else
                mySave[28] = 0;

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
            mySave[45] = (int)PlayerDetails.OxygenTimer;
            //these are the new attachment details we are saving
            mySave[50] = PlayerDetails._WeaponParts;
            mySave[51] = PlayerDetails._PaintParts;

            System.DateTime theTime = System.DateTime.Now;
            mySave[60] = theTime.Day;
            mySave[61] = theTime.Month;
            mySave[62] = theTime.Year;
            mySave[63] = theTime.Hour;
            mySave[64] = theTime.Minute;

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

            ES3.Save("BENEATH", mySave, "MySave/save.txt");

            WorkBench_Save.SendMessage("SaveWeapons");

            // A fixed path outside Path_to_Save, not tied to currentSaveID.
            string t_Path = "MySaves/Bravedex/Bravedex_0/save.txt";
            ES3.Save("BENEATH", mySave, t_Path);

            WorkBench_Save.SendMessage("SaveWeapons_Bravedex", -10);

            // The level files still go to the Sierra slot folder chosen by currentSaveID, not to
            // Bravedex_0.
            if (currentFloor == 1)
            {
                this.SaveLights(1);
                this.SaveGlass(1);
                this.SavePipes(1);
                this.SaveMonitors(1);
                this.SaveBarrelExplode(1);
                this.SaveLockers(1);
                this.SaveWood(1);
                this.SaveCE_Break(1);
                this.SaveWoodenTables(1);
                this.SavePickups(1);
                this.SaveAI(currentFloor, currentSaveID);
                this.SaveGameLogic(1);
            }
        }

        /// <summary>
        /// Sent before QuickSaveN by a checkpoint marked hackGirardsave: the save that also writes
        /// the record and the weapons into the Bravedex_0 slot, which QuickSaveN_Hack does.
        /// </summary>
        public void QuickSaveBravedex()
        {
            QuickSaveN_Hack();
        }
}
