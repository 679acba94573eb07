/*
 * Saves and restores the player's weapons, ammo, health and counters for this scene, using one
 * 100-int array that is written and read with ES3 under the key "BENEATH". LoadData copies the
 * array into the player_manager; QuickSave_AfterLoad and QuickSaveN copy the player_manager back
 * into the array using the same index layout. LoadInventory then equips the HUD and weapon models
 * from the restored ActiveGun and weapon flags, so it has to run after LoadData. The two load
 * entry points disable the player's CharacterController, apply the data, notify other objects
 * through SendMessage, re-enable the controller and fade the black overlay out.
 */
using UnityEngine;
using System.Collections;
using System;
using UnityEngine.SceneManagement;

public class QuickSave_BauerEnd : MonoBehaviour
{
	public player_manager myPlayerManager;
	public GameObject SavingIcon;
	public GameObject theBlack;
	public GameObject Trigger1v;
	public GameObject Trigger2v;
	public GameObject Heli;
	public GameObject myPlayer;
	public GameObject fpsPlayer;
	public GameObject myUI;
	/// <summary>
	/// Index layout shared by every save and load path: 0 level, 1 floor, 2 save id, 3-28 weapon
	/// and first-time flags stored as 1 or 0, 29-44 ammo, grenades, health, active gun and medkits,
	/// 50-51 parts, 60-64 day, month, year, hour and minute of the save, 71 difficulty, 90-98
	/// tallies. Indices outside these are never written by this class.
	/// </summary>
	public int[] mySave = new int[100];
	/// <summary>
	/// Written into mySave[2] on every save, and in QuickSaveN it picks which slot file is also
	/// written (1 or 2).
	/// </summary>
	public int currentSaveID = 0;
	/// <summary>
	/// Stored in mySave[1] on save; LoadData does not read it back.
	/// </summary>
	public int currentFloor = 0;
	/// <summary>
	/// Stored in mySave[0] on save; LoadData does not read it back.
	/// </summary>
	public int currentLevel = 0;
	public player_manager PlayerDetails;
	public GameObject WorkBench_Save;
	/// <summary>
	/// Set to true by QuickLoad_ID_from_SaveSlot along with Load_Custom_Slot; the shown code sets
	/// these but never reads them.
	/// </summary>
	private bool Load_Custom_Level;
	private bool preloaded_5done;
	private int Load_Custom_Slot = -1;
	public string Path_to_Save = "MySaves/EndBauer/";

	/// <summary>
	/// Each of these setters stores its value in a field that is stamped into mySave[0..2] by the
	/// next save.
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
	/// Reloads the "Bauer END" scene by name, so everything in memory for the current scene, this
	/// array included, is discarded and the scene starts fresh.
	/// </summary>
	public void QuickLoad()
	{
		SceneManager.LoadScene("Bauer END");
	}

	/// <summary>
	/// Copies the restored array into PlayerDetails. Indices 0-2 and 60-64 are not read here. A
	/// flag counts as set only when its stored value is exactly 1, so a 0 or any other number
	/// clears it.
	/// </summary>
	private void LoadData()
	{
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
			PlayerDetails.First_Time_DoubleShotgun= true;
		}
		else
		{
			PlayerDetails.First_Time_DoubleShotgun= false;
		}
		if (mySave[22] == 1)
		{
			PlayerDetails.First_Time_Shotgun= true;
		}
		else
		{
			PlayerDetails.First_Time_Shotgun= false;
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
		// Plain counts are copied as stored, with no range check, so a negative or oversized
		// number in the file reaches the player unchanged.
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
		// Health returns as the whole number saved; any fraction was dropped when it was stored.
		PlayerDetails.myHealth = mySave[42];
		// ActiveGun picks the weapon group that LoadInventory equips next: 0 pistol, 1 shotgun, 2
		// machine gun, 4 small SMG.
		PlayerDetails.ActiveGun = mySave[43];
		PlayerDetails.Medic_amt = mySave[44];
		PlayerDetails._WeaponParts = mySave[50];
		PlayerDetails._PaintParts = mySave[51];
		// Slot 71 holds the difficulty value; the slots between 51 and 71 are not read back.
		PlayerDetails.CHANGED_DIFFICULTY = mySave[71];
		PlayerDetails._A_killedSoldiers = mySave[90];
		PlayerDetails._A_killedZombies = mySave[91];
		PlayerDetails._A_killedMonsters = mySave[92];
		PlayerDetails._A_audioLogs_read = mySave[93];
		PlayerDetails._A_weaponUpgrade = mySave[94];
		PlayerDetails._A_weapontPaint = mySave[95];
		PlayerDetails._A_Grenades = mySave[96];
		PlayerDetails._A_CrowbarKills = mySave[97];
		PlayerDetails._A_Safes = mySave[98];
		// Sent after health is restored so the health-driven shader effect on the player reflects
		// the loaded value.
		myPlayer.SendMessage("AdjustHealth_Shader");
	}

    /// <summary>
    /// Equips the weapon for the restored ActiveGun: it shows the ammo HUD, pushes clip and reserve
    /// counts into it as text, activates the model and icon and starts an idle animation. Within a
    /// group the first set flag in the else-if chain wins, and a value outside 0, 1, 2 and 4 or a
    /// group with no flag set leaves everything unchanged.
    /// </summary>
    private void LoadInventory()
    {
        Debug.Log("LOAD INVENTORY");
        Debug.Log(PlayerDetails.ActiveGun);
        if (PlayerDetails.ActiveGun == 1)
        {
            // A double-barrel flag takes priority over the single shotgun; both draw from the
            // shared Shotgun_Current_Clip and Shotgun_Total_Ammo counters.
            if (PlayerDetails.DoubleS_Active)
            {
                string myammo5 = "";
                // The weapon timer starts negative, as in every branch, and pickingWtime is reset
                // to 0, so the freshly loaded weapon begins from the same timer state.
                PlayerDetails.ShotGunTimer = -1.4f;
                PlayerDetails.ActiveGun = 1;
                // The ammo text object is activated before UpdateText is sent, so the HUD shows
                // the counts.
                if (PlayerDetails.myAmmo.active == false)
                {
                    PlayerDetails.myAmmo.active = true;
                }
                PlayerDetails.pickingWtime = 0.0f;
                myammo5 = PlayerDetails.Shotgun_Current_Clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", myammo5);
                myammo5 = PlayerDetails.Shotgun_Total_Ammo.ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", myammo5);
                PlayerDetails._DoubleBarrelShotgun.active = true;
                PlayerDetails.double_shotgun_icon.active = true;
                PlayerDetails._DoubleBarrelShotgun_Animation.Play("Shot_Idle");
            }
            else
            {
                if (PlayerDetails.SingleS_Active)
                {
                    string myammo5 = "";
                    PlayerDetails.ShotGunTimer = -1.4f;
                    PlayerDetails.ActiveGun = 1;
                    if (PlayerDetails.myAmmo.active == false)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }
                    PlayerDetails.pickingWtime = 0.0f;
                    myammo5 = PlayerDetails.Shotgun_Current_Clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", myammo5);
                    myammo5 = PlayerDetails.Shotgun_Total_Ammo.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", myammo5);
                    PlayerDetails._Shotgun.active = true;
                    PlayerDetails.shotgun_icon.active = true;
                    // The single shotgun is refreshed through three messages to its own object
                    // (flash and two add-ons), which the double-barrel branch does not send.
                    PlayerDetails._Shotgun.SendMessage("EquipFlash");
                    PlayerDetails._Shotgun.SendMessage("Equip_Addon1");
                    PlayerDetails._Shotgun.SendMessage("Equip_Addon2");
                    PlayerDetails.Shotgun_Shoot.Play("ShotEmpty");
                }
            }
        }

        else if (PlayerDetails.ActiveGun == 0)
        {
            // Pistols are checked in the order Glock, Beretta, Magnum; the Glock and Beretta share
            // the Pistol counters.
            if (PlayerDetails.Glock_Active)
            {
                string myammo5 = "";
                PlayerDetails.PistolGunTimer = -1.0f;
                PlayerDetails.ActiveGun = 0;
                if (PlayerDetails.myAmmo.active == false)
                {
                    PlayerDetails.myAmmo.active = true;
                }
                PlayerDetails.pickingWtime = 0.0f;
                myammo5 = PlayerDetails.Pistol_Current_Clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", myammo5);
                myammo5 = PlayerDetails.Pistol_Total_Ammo.ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", myammo5);
                PlayerDetails._Pistol.active = true;
                PlayerDetails.pistol_icon.active = true;
                PlayerDetails.Pistolgun_Shoot.Play("ShotEmpty");
            }
            else if (PlayerDetails.Beretta_Active)
            {
                string myammo5 = "";
                PlayerDetails.PistolGunTimer = -1.0f;
                PlayerDetails.ActiveGun = 0;
                if (PlayerDetails.myAmmo.active == false)
                {
                    PlayerDetails.myAmmo.active = true;
                }
                PlayerDetails.pickingWtime = 0.0f;
                myammo5 = PlayerDetails.Pistol_Current_Clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", myammo5);
                myammo5 = PlayerDetails.Pistol_Total_Ammo.ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", myammo5);
                PlayerDetails._Beretta.active = true;
                PlayerDetails._Beretta_Animation.CrossFade("Idle", 0.3f);
            }
            else if (PlayerDetails.Magnum_Active)
            {
                string myammo5 = "";
                PlayerDetails.PistolGunTimer = -1.0f;
                PlayerDetails.ActiveGun = 0;
                if (PlayerDetails.myAmmo.active == false)
                {
                    PlayerDetails.myAmmo.active = true;
                }
                PlayerDetails.pickingWtime = 0.0f;
                // The Magnum shows its own magnum_current_clip and magnum_total_clip instead of
                // the pistol counters.
                myammo5 = PlayerDetails.magnum_current_clip.ToString();
                PlayerDetails.myAmmo.SendMessage("UpdateText", myammo5);
                myammo5 = PlayerDetails.magnum_total_clip.ToString();
                PlayerDetails.myTotalAmmo.SendMessage("UpdateText", myammo5);
                PlayerDetails._Magnum.active = true;
                PlayerDetails.pistol_Magnum.active = true;
                PlayerDetails._Magnum_Animation.CrossFade("Idle", 0.3f);
            }
        }

        else if (PlayerDetails.ActiveGun == 2)
        {
            // Rifles load only when MachineGunP is also set; with it cleared, ActiveGun 2 equips
            // nothing even if a rifle flag is on.
            if (PlayerDetails.MachineGunP)
            {
                if (PlayerDetails.Scar_Active)
                {
                    string myammo5 = "";
                    // Scar and HK416 mark the 556 ammo type and read MachineGun_Current_Clip and
                    // MachineGun_Total_Ammo.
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
                    myammo5 = PlayerDetails.MachineGun_Current_Clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", myammo5);
                    myammo5 = PlayerDetails.MachineGun_Total_Ammo.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", myammo5);
                    PlayerDetails.smg_icon.active = true;
                    
                    PlayerDetails.newPistol_Idle.Play("RifleAimBasicIdle");
                }
                else if (PlayerDetails.HK416_Active)
                {
                    string myammo5 = "";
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
                    myammo5 = PlayerDetails.MachineGun_Current_Clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", myammo5);
                    myammo5 = PlayerDetails.MachineGun_Total_Ammo.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", myammo5);
                    PlayerDetails.hk416_icon.active = true;
                    PlayerDetails.HK416_Animation.Play("RifleAimBasicIdle");
                }
                else if (PlayerDetails.AK15_Active)
                {
                    string myammo4 = "";
                    // The AK15 marks the 772 ammo type and reads the separate _762 counters, which
                    // LoadData fills from slots 29 and 30.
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
                    myammo4 = PlayerDetails.MachineGun_Current_Clip_762.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", myammo4);
                    myammo4 = PlayerDetails.MachineGun_Total_Ammo_762.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", myammo4);
                    PlayerDetails.ak15_icon.active = true;
                    PlayerDetails.AK12_Animation.Play("RifleAimBasicIdle");
                }
            }
        }
        else if (PlayerDetails.ActiveGun == 4)
        {
            // Small SMGs need SmallSMG to be set, then pick Uzi, MP5 or MP9 in that order; all
            // three share the smg9 counters.
            if (PlayerDetails.SmallSMG)
            {
                if (PlayerDetails.Uzi_Active)
                {
                    string myammo5 = "";
                    PlayerDetails.ActiveGun = 4;
                    PlayerDetails.smallSMGGunTimer = -1.0f;
                    if (PlayerDetails.myAmmo.active == false)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }
                    PlayerDetails.pickingWtime = 0.0f;
                    myammo5 = PlayerDetails.smg9_current_clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", myammo5);
                    myammo5 = PlayerDetails.smg9_total_clip.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", myammo5);
                    PlayerDetails.Uzi_icon.active = true;
                    PlayerDetails._Uzi.active = true;
                    PlayerDetails._Uzi_Animation.CrossFadeQueued("Idle", 0.3f);
                }
                else if (PlayerDetails.MP5_Active)
                {
                    string myammo5 = "";
                    PlayerDetails.ActiveGun = 4;
                    PlayerDetails.smallSMGGunTimer = -1.0f;
                    if (PlayerDetails.myAmmo.active == false)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }
                    PlayerDetails.pickingWtime = 0.0f;
                    myammo5 = PlayerDetails.smg9_current_clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", myammo5);
                    myammo5 = PlayerDetails.smg9_total_clip.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", myammo5);
                    PlayerDetails.MP15_icon.active = true;
                    PlayerDetails._Mp5.active = true;
                    PlayerDetails._Mp5_Animation.CrossFade("Idle", 0.3f);
                }
                else if (PlayerDetails.MP9_Active)
                {
                    string myammo5 = "";
                    PlayerDetails.ActiveGun = 4;
                    PlayerDetails.smallSMGGunTimer = -1.0f;
                    if (PlayerDetails.myAmmo.active == false)
                    {
                        PlayerDetails.myAmmo.active = true;
                    }
                    PlayerDetails.pickingWtime = 0.0f;
                    myammo5 = PlayerDetails.smg9_current_clip.ToString();
                    PlayerDetails.myAmmo.SendMessage("UpdateText", myammo5);
                    myammo5 = PlayerDetails.smg9_total_clip.ToString();
                    PlayerDetails.myTotalAmmo.SendMessage("UpdateText", myammo5);
                    PlayerDetails.MP9_icon.active = true;
                    PlayerDetails._Mp9.active = true;
                    PlayerDetails._Mp9_Animation.CrossFade("Idle", 0.3f);
                }
            }
        }
    }

    public void LoadLevelData(int id)
	{
	}

	/// <summary>
	/// Loads one of two slot files: idSlot 1 reads EndBauer_0 and idSlot 2 reads EndBauer_1. For
	/// any other value mySave keeps its current contents and LoadData is skipped, but the inventory
	/// refresh, save-back and fade still run. A save-back to MySave/save.txt is scheduled one
	/// second later.
	/// </summary>
	public void QuickLoad_ID_from_SaveSlot(int idSlot)
	{
		int id = 0;
			Debug.Log("/////////////////////////////////////////LOAD ID///////////////////////////////////////////////");
			Debug.Log(id);
			Debug.Log("/////////////////////////////////////////LOAD ID///////////////////////////////////////////////");
			currentSaveID = id;
			// These two fields record that a slot load took place and which slot it was.
			Load_Custom_Level = true;
			Load_Custom_Slot = idSlot;
			// The controller stays disabled for the whole load and is re-enabled only after the
			// data and inventory have been applied.
			CharacterController _CharacterController = fpsPlayer.GetComponent<CharacterController>();
			_CharacterController.enabled = false;
			if (idSlot == 1)
			{
				mySave = ES3.Load<int[]>("BENEATH", "MySaves/EndBauer/EndBauer_0/save.txt");
			}
		if (idSlot == 2)
		{
			mySave = ES3.Load<int[]>("BENEATH", "MySaves/EndBauer/EndBauer_1/save.txt");
		}

		// Level 3, floor 1 and the slot number are fixed here before loading; they are what
		// QuickSave_AfterLoad writes into mySave[0..2], whatever those slots held in the file.
		int id_Real = idSlot;
			currentLevel = 3;
			currentFloor = 1;
			currentSaveID = idSlot;
			if (id_Real == 1)
			{	
				LoadData();
				LoadLevelData(1);
			}
			// Slot 2 also switches off both trigger objects and tells Heli to reload, in addition
			// to the data restore done for slot 1.
			if (id_Real == 2)
			{
				Trigger1v.active = false;
				Trigger2v.active = false;
				LoadData();
				LoadLevelData(1);
				Heli.SendMessage("Reload");
			}
		// Only slot 1 restores workbench weapons, passing 1 to LoadWeapons_EndBauer.
		if (id_Real == 1)
		{
			WorkBench_Save.SendMessage("LoadWeapons_EndBauer", 1);
		}
		// Runs after LoadData because it branches on ActiveGun and the weapon flags that LoadData
		// just wrote.
		LoadInventory();
			// Removes the scene object named "LoadGame_" once the load has been applied.
			Destroy(GameObject.Find("LoadGame_"));
		// Starts the delayed save-back; it runs on this component, so it starts only if this
		// object is active.
		StartCoroutine(QuickSave_AfterLoad());
			if (_CharacterController.enabled == false)
			{
				_CharacterController.enabled = true;
			}
			// The FPS weapons are hidden and then the active weapon set is applied again, leaving
			// the model chosen by LoadInventory.
			PlayerDetails.HideFpsWeapons();
			PlayerDetails.setActiveWeapons();
			FadeOutBlack();
	}

	/// <summary>
	/// Reloads from MySave/save.txt for id 1 or 2; id 2 also disables the two triggers and reloads
	/// Heli. For any other id nothing is read, but the workbench, inventory and fade steps still
	/// run with the data already in memory.
	/// </summary>
	public void QuickLoad_ID(int id)
	{
			Debug.Log("/////////////////////////////////////////LOAD ID///////////////////////////////////////////////");
			Debug.Log(id);
			Debug.Log("/////////////////////////////////////////LOAD ID///////////////////////////////////////////////");
			currentSaveID = id;
			CharacterController _CharacterController = fpsPlayer.GetComponent<CharacterController>();
			_CharacterController.enabled = false;
			if (id == 1)
			{
				mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
				LoadData();
				LoadLevelData(1);
			}
			if (id == 2)
			{
				Trigger1v.active = false;
				Trigger2v.active = false;
				mySave = ES3.Load<int[]>("BENEATH", "MySave/save.txt");
				LoadData();
				LoadLevelData(1);
				Heli.SendMessage("Reload");
			}
			// Unlike the slot load, this sends LoadWeapons with no argument and for every id.
			WorkBench_Save.SendMessage("LoadWeapons");
			LoadInventory();
			Debug.Log("set under water false");
			Debug.Log("doneeeeeeeeeeeeee");
			if (_CharacterController.enabled == false)
			{
				_CharacterController.enabled = true;
			}
			PlayerDetails.HideFpsWeapons();
			PlayerDetails.setActiveWeapons();
			FadeOutBlack();
	}

	/// <summary>
	/// Waits two seconds and then ends without further action.
	/// </summary>
	IEnumerator LateShutdowns()
	{
		yield return new WaitForSeconds(2);
	}

	/// <summary>
	/// Asks theBlack to run its BlendOut routine; both load paths call it as their last step.
	/// </summary>
	public void FadeOutBlack()
	{
		theBlack.SendMessage("BlendOut");
	}

	/// <summary>
	/// Hides the saving icon one second after a save turned it on.
	/// </summary>
	IEnumerator _HideSaveIcon()
	{
		yield return new WaitForSeconds(1.0f);
		SavingIcon.active = false;
	}

	/// <summary>
	/// Snapshot save that follows a slot load. It waits one second, then fills mySave from
	/// PlayerDetails in the same layout LoadData reads and writes it to MySave/save.txt. Unlike
	/// QuickSaveN it does not reload the file first, so the array just loaded from the slot is what
	/// gets overwritten.
	/// </summary>
	IEnumerator QuickSave_AfterLoad()
	{
		advance = false;
		yield return new WaitForSeconds(1.0f);
		Debug.Log(currentSaveID);
		Debug.Log(mySave[2]);
		Debug.Log(mySave[0]);
			SavingIcon.active = true;
			StartCoroutine(_HideSaveIcon());
			Debug.Log("quick saving");
			// Level, floor and id come from the fields set in QuickLoad_ID_from_SaveSlot (3, 1 and
			// the slot number).
			mySave[0] = currentLevel;
			mySave[1] = currentFloor;
			mySave[2] = currentSaveID;
			// Each bool becomes 1 or 0, the inverse of the checks in LoadData, so a save followed
			// by a load keeps every flag.
			if (PlayerDetails.SmallSMG)
			{
				mySave[3] = 1;
			}
			else
			{
				mySave[3] = 0;
			}
			if (PlayerDetails.PistolGunP)
			{
				mySave[4] = 1;
			}
			else
			{
				mySave[4] = 0;
			}
			if (PlayerDetails.Glock_Active)
			{
				mySave[5] = 1;
			}
			else
			{
				mySave[5] = 0;
			}
			if (PlayerDetails.Beretta_Active)
			{
				mySave[6] = 1;
			}
			else
			{
				mySave[6] = 0;
			}
			if (PlayerDetails.Magnum_Active)
			{
				mySave[7] = 1;
			}
			else
			{
				mySave[7] = 0;
			}
			if (PlayerDetails.MachineGunP)
			{
				mySave[8] = 1;
			}
			else
			{
				mySave[8] = 0;
			}
			if (PlayerDetails.ShotGunP)
			{
				mySave[9] = 1;
			}
			else
			{
				mySave[9] = 0;
			}
			if (PlayerDetails.DoubleS_Active)
			{
				mySave[10] = 1;
			}
			else
			{
				mySave[10] = 0;
			}
			if (PlayerDetails.SingleS_Active)
			{
				mySave[11] = 1;
			}
			else
			{
				mySave[11] = 0;
			}
			if (PlayerDetails.Scar_Active)
			{
				mySave[12] = 1;
			}
			else
			{
				mySave[12] = 0;
			}
			if (PlayerDetails.HK416_Active)
			{
				mySave[13] = 1;
			}
			else
			{
				mySave[13] = 0;
			}
			if (PlayerDetails.AK15_Active)
			{
				mySave[14] = 1;
			}
			else
			{
				mySave[14] = 0;
			}
			if (PlayerDetails.MP9_Active)
			{
				mySave[15] = 1;
			}
			else
			{
				mySave[15] = 0;
			}
			if (PlayerDetails.MP5_Active)
			{
				mySave[16] = 1;
			}
			else
			{
				mySave[16] = 0;
			}
			if (PlayerDetails.Uzi_Active)
			{
				mySave[17] = 1;
			}
			else
			{
				mySave[17] = 0;
			}
			if (PlayerDetails.First_Time_Glock)
			{
				mySave[18] = 1;
			}
			else
			{
				mySave[18] = 0;
			}
			if (PlayerDetails.First_Time_Beretta)
			{
				mySave[19] = 1;
			}
			else
			{
				mySave[19] = 0;
			}
			if (PlayerDetails.First_Time_Magnum)
			{
				mySave[20] = 1;
			}
			else
			{
				mySave[20] = 0;
			}
			if (PlayerDetails.First_Time_DoubleShotgun)
			{
				mySave[21] = 1;
			}
			else
			{
				mySave[21] = 0;
			}
			if (PlayerDetails.First_Time_Shotgun)
			{
				mySave[22] = 1;
			}
			else
			{
				mySave[22] = 0;
			}
			if (PlayerDetails.First_Time_HK416)
			{
				mySave[23] = 1;
			}
			else
			{
				mySave[23] = 0;
			}
			if (PlayerDetails.First_Time_AK15)
			{
				mySave[24] = 1;
			}
			else
			{
				mySave[24] = 0;
			}
			if (PlayerDetails.First_Time_Scar)
			{
				mySave[25] = 1;
			}
			else
			{
				mySave[25] = 0;
			}
			if (PlayerDetails.First_Time_MP9)
			{
				mySave[26] = 1;
			}
			else
			{
				mySave[26] = 0;
			}
			if (PlayerDetails.First_Time_MP15)
			{
				mySave[27] = 1;
			}
			else
			{
				mySave[27] = 0;
			}
			if (PlayerDetails.First_Time_Uzi)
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
			// Health is cast to int, so a value such as 73.6 is stored as 73.
			mySave[42] = (int)PlayerDetails.myHealth;
			mySave[43] = PlayerDetails.ActiveGun;
			mySave[44] = PlayerDetails.Medic_amt;
			mySave[50] = PlayerDetails._WeaponParts;
			mySave[51] = PlayerDetails._PaintParts;

			// The local clock is read once, so day, month, year, hour and minute all come from the
			// same moment.
			DateTime localDate = DateTime.Now;

			mySave[60] = localDate.Day;
			mySave[61] = localDate.Month;
			mySave[62] = localDate.Year;
			mySave[63] = localDate.Hour;
			mySave[64] = localDate.Minute;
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
			// Saves workbench weapons with the parameterless message, after the array has been
			// written.
			WorkBench_Save.SendMessage("SaveWeapons");
	}

	/// <summary>
	/// Reset to false at the start of both save routines and then set by QuickSaveN before it
	/// decides whether to write.
	/// </summary>
	public bool advance = false;

	/// <summary>
	/// Main quick save. It first reloads MySave/save.txt so slots this code does not write keep
	/// their stored values, overwrites the known slots from PlayerDetails and writes
	/// MySave/save.txt. When currentSaveID is 1 or 2 the same array is also written to that slot's
	/// file.
	/// </summary>
	public void QuickSaveN()
	{
		advance = false;
		// When the file is missing, the array already in memory is kept and only its save-id slot
		// is cleared to 0.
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
		// Example: with currentSaveID 2 and a stored id of 1, 2 > 1 sets advance; an equal or
		// lower id leaves it unchanged here.
		if (currentSaveID > mySave[2])
		{
			advance = true;
		}

		if (mySave[0] == 1)
		{
			advance = true;
		}

		// Set to true just before the test, so the block below runs on every call whatever the two
		// checks above found.
		advance = true;
		if (advance)
		{
			SavingIcon.active = true;
			StartCoroutine(_HideSaveIcon());
			Debug.Log("quick saving");
			// The header slots take the values from SetSaveLevel, SetSaveFloor and SetSaveID, or
			// from the last slot load.
			mySave[0] = currentLevel;
			mySave[1] = currentFloor;
			mySave[2] = currentSaveID;
			if (PlayerDetails.SmallSMG)
			{
				mySave[3] = 1;
			}
			else
			{
				mySave[3] = 0;
			}
			if (PlayerDetails.PistolGunP)
			{
				mySave[4] = 1;
			}
			else
			{
				mySave[4] = 0;
			}
			if (PlayerDetails.Glock_Active)
			{
				mySave[5] = 1;
			}
			else
			{
				mySave[5] = 0;
			}
			if (PlayerDetails.Beretta_Active)
			{
				mySave[6] = 1;
			}
			else
			{
				mySave[6] = 0;
			}
			if (PlayerDetails.Magnum_Active)
			{
				mySave[7] = 1;
			}
			else
			{
				mySave[7] = 0;
			}
			if (PlayerDetails.MachineGunP)
			{
				mySave[8] = 1;
			}
			else
			{
				mySave[8] = 0;
			}
			if (PlayerDetails.ShotGunP)
			{
				mySave[9] = 1;
			}
			else
			{
				mySave[9] = 0;
			}
			if (PlayerDetails.DoubleS_Active)
			{
				mySave[10] = 1;
			}
			else
			{
				mySave[10] = 0;
			}
			if (PlayerDetails.SingleS_Active)
			{
				mySave[11] = 1;
			}
			else
			{
				mySave[11] = 0;
			}
			if (PlayerDetails.Scar_Active)
			{
				mySave[12] = 1;
			}
			else
			{
				mySave[12] = 0;
			}
			if (PlayerDetails.HK416_Active)
			{
				mySave[13] = 1;
			}
			else
			{
				mySave[13] = 0;
			}
			if (PlayerDetails.AK15_Active)
			{
				mySave[14] = 1;
			}
			else
			{
				mySave[14] = 0;
			}
			if (PlayerDetails.MP9_Active)
			{
				mySave[15] = 1;
			}
			else
			{
				mySave[15] = 0;
			}
			if (PlayerDetails.MP5_Active)
			{
				mySave[16] = 1;
			}
			else
			{
				mySave[16] = 0;
			}
			if (PlayerDetails.Uzi_Active)
			{
				mySave[17] = 1;
			}
			else
			{
				mySave[17] = 0;
			}
			if (PlayerDetails.First_Time_Glock)
			{
				mySave[18] = 1;
			}
			else
			{
				mySave[18] = 0;
			}
			if (PlayerDetails.First_Time_Beretta)
			{
				mySave[19] = 1;
			}
			else
			{
				mySave[19] = 0;
			}
			if (PlayerDetails.First_Time_Magnum)
			{
				mySave[20] = 1;
			}
			else
			{
				mySave[20] = 0;
			}
			if (PlayerDetails.First_Time_DoubleShotgun)
			{
				mySave[21] = 1;
			}
			else
			{
				mySave[21] = 0;
			}
			if (PlayerDetails.First_Time_Shotgun)
			{
				mySave[22] = 1;
			}
			else
			{
				mySave[22] = 0;
			}
			if (PlayerDetails.First_Time_HK416)
			{
				mySave[23] = 1;
			}
			else
			{
				mySave[23] = 0;
			}
			if (PlayerDetails.First_Time_AK15)
			{
				mySave[24] = 1;
			}
			else
			{
				mySave[24] = 0;
			}
			if (PlayerDetails.First_Time_Scar)
			{
				mySave[25] = 1;
			}
			else
			{
				mySave[25] = 0;
			}
			if (PlayerDetails.First_Time_MP9)
			{
				mySave[26] = 1;
			}
			else
			{
				mySave[26] = 0;
			}
			if (PlayerDetails.First_Time_MP15)
			{
				mySave[27] = 1;
			}
			else
			{
				mySave[27] = 0;
			}
			if (PlayerDetails.First_Time_Uzi)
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
			// The same truncating cast as in QuickSave_AfterLoad, so both save paths store health
			// the same way.
			mySave[42] = (int)PlayerDetails.myHealth;
			mySave[43] = PlayerDetails.ActiveGun;
			mySave[44] = PlayerDetails.Medic_amt;
			mySave[50] = PlayerDetails._WeaponParts;
			mySave[51] = PlayerDetails._PaintParts;

			// The save time is kept as five separate ints (day, month, year, hour, minute) in
			// slots 60-64; the load path does not read them.
			DateTime localDate = DateTime.Now;

			mySave[60] = localDate.Day;
			mySave[61] = localDate.Month;
			mySave[62] = localDate.Year;
			mySave[63] = localDate.Hour;
			mySave[64] = localDate.Minute;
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
			//Save Data
			ES3.Save<int[]>("BENEATH", mySave, "MySave/save.txt");			

			// For slot 1 the parameterless SaveWeapons is sent here, and SaveWeapons_EndBauer with
			// 1 is sent below.
			if (currentSaveID == 1)
			{
				WorkBench_Save.SendMessage("SaveWeapons");
			}

			Debug.Log("AQQQQQQQQQQQQQQQQQQQQQQQQQQQQ");
			Debug.Log(currentSaveID);

		// Slot 1 also writes the same array to EndBauer_0, the file QuickLoad_ID_from_SaveSlot
		// reads for idSlot 1.
		if (currentSaveID == 1)
		{
			string filePath = @"MySaves/EndBauer/EndBauer_0/save.txt";
			ES3.Save<int[]>("BENEATH", mySave, filePath);
			WorkBench_Save.SendMessage("SaveWeapons_EndBauer", 1);
		}

		// Slot 2 writes EndBauer_1 but sends no workbench message, which matches the slot load
		// restoring workbench weapons only for slot 1.
		if (currentSaveID == 2)
		{
			string filePath = @"MySaves/EndBauer/EndBauer_1/save.txt";
			Debug.Log(filePath);
			ES3.Save<int[]>("BENEATH", mySave, filePath);
		}
		}
	}

}
