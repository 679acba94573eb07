/*
 * Drives a shotgun's customization for two models chosen by WeaponID. It swaps materials for three
 * colors, switches the muzzle, sight, flashlight, stock and two add-on objects, and plays FMOD
 * sounds for reload steps, UI and attachments. Addon2 acts as a mount: the sight and extra-bullet
 * toggles need it active, and removing it clears both. A workbench GameObject asks about unlocked
 * skins and the configuration through SendMessage. Update resyncs every upgrade flag with
 * myMother's player_manager once per second of game time, overwriting those player_manager values
 * with this component's state.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class shotgun_upgd : MonoBehaviour {

	public GameObject ExtraBullets;
	public GameObject Muzzle;
	public GameObject Aim;
	public GameObject FlashLight;
	public GameObject theLight;
	public GameObject Addon;
	public GameObject Addon2;
	public GameObject Stock;
	public GameObject myCanvas;
	public GameObject AimButton;
	public GameObject ExtraBulletsButton;

	public Material BlackShotgun;
	public Material SandShotgun;
	public Material OlivaShotgun;
	public Material BlackButt;
	public Material SandButt;
	public Material OlivaButt;
	public Renderer ShotgunBody;
	public Renderer ShotgunButt;
	public Renderer ShotgunTactical;

	public GameObject fakeLight;

	public GameObject myMother;
	
	public int WeaponID;
	public int WeaponColorID;

	public GameObject bullet1, bullet2;

	/// <summary>
	/// Unlock flags for color IDs 1 (sand), 2 (olive) and 3 (black).
	/// </summary>
	public bool wColorID1, wColorID2, wColorID3; // Available or unavailable color by level

	public bool ExtraModReceiver;
	public bool ExtraMagazineWell;
	public bool IncendiaryShells;

	public Renderer Handle;
	public Renderer Barrel;
	public Renderer Lever;
	public Renderer Trigger1;
	public Renderer Trigger2;
	public Renderer Tape;
	public GameObject GTape;
	public Material Shotgun1_Material;
	public Material Shotgun2_Material;
	public Material Shotgun3_Material;

	public player_manager myPmanager;
	public Light myLightC;
	/// <summary>
	/// Seconds since the last player_manager sync. Awake sets it to 4 so the first Update already
	/// passes the 1-second threshold and syncs at once.
	/// </summary>
	private float updateTime;

	/// <summary>
	/// Only WeaponColorIDs 1 to 3 unlock a skin, whatever the WeaponID.
	/// </summary>
	void Start(){
		myPmanager = myMother.GetComponent<player_manager>();
		myLightC = theLight.GetComponent<Light>();
		// Tells the skin the player has unlocked in THIS level
		if(WeaponColorID == 1){
			wColorID1 = true;
		}else if(WeaponColorID == 2){
			wColorID2 = true;
		}else if(WeaponColorID == 3){
			wColorID3 = true;
		}
	}

	void Awake(){
		updateTime = 4f;
	}


	public void Skin_ABought(int tcolor){
		if(tcolor == 1){
			wColorID1 = true;
		}else if(tcolor == 2){
			wColorID2 = true;
		}else if(tcolor == 3){
			wColorID3 = true;
		}
	}

	/// <summary>
	/// Sends true only when the current color's flag is set. For example, WeaponColorID 3 with
	/// wColorID3 true sends _Price(true). Any ID outside 1 to 3 sends false.
	/// </summary>
	public void SkinPrice(GameObject _WorkBench){
		bool canUSE = false;
		if(WeaponColorID == 1){
			if(wColorID1 == true){
				canUSE = true;
			}
		}else if(WeaponColorID == 2){
			if(wColorID2 == true){
				canUSE = true;
			}
		}else if(WeaponColorID == 3){
			if(wColorID3 == true){
				canUSE = true;
			}
		}
		_WorkBench.SendMessage("_Price", canUSE);
	}

	/// <summary>
	/// Makes the same test as SkinPrice, answered as Defaultw_ID.
	/// </summary>
	public void CanIuse_this_Skin(GameObject _WorkBench){
		bool canUSE = false;
		if(WeaponColorID == 1){
			if(wColorID1 == true){
				canUSE = true;
			}
		}else if(WeaponColorID == 2){
			if(wColorID2 == true){
				canUSE = true;
			}
		}else if(WeaponColorID == 3){
			if(wColorID3 == true){
				canUSE = true;
			}
		}
		_WorkBench.SendMessage("Defaultw_ID", canUSE);
	}

	public void HideBullets(){
		bullet1.active = false;
		bullet2.active = false;
	}

	public void ShowBullets(){
		bullet1.active = true;
		bullet2.active = true;
	}

	 public void getDefault_WeaponID(GameObject _myWorkBench){
		StartCoroutine(_SendDefault_Color(_myWorkBench));
	}

	/// <summary>
	/// Waits 0.02 s of scaled time, so it will not fire while Time.timeScale is 0.
	/// </summary>
	IEnumerator _SendDefault_Color(GameObject _myWorkBench){
		yield return new WaitForSeconds (0.02f);
		_myWorkBench.SendMessage("Set_Default_ColorID", WeaponColorID);
	}

	/// <summary>
	/// Attachments are passed as GameObjects, and the upgrade flags are sent as booleans.
	/// </summary>
	public void SendConfig_Shotgun(GameObject _myWorkBench){	
		_myWorkBench.SendMessage("Shotgun_setWeaponID", WeaponID);
		_myWorkBench.SendMessage("Shotgun_setColor", WeaponColorID);

		_myWorkBench.SendMessage("Shotgun_show_setMuzzle", Muzzle);
		_myWorkBench.SendMessage("Shotgun_show_setAim", Aim);
		_myWorkBench.SendMessage("Shotgun_show_setFlashLight", FlashLight);
		_myWorkBench.SendMessage("Shotgun_show_setAddon1", Addon);
		_myWorkBench.SendMessage("Shotgun_show_setAddon2", Addon2);
		_myWorkBench.SendMessage("Shotgun_show_Stock", Stock);

		_myWorkBench.SendMessage("Shotgun_show_ModReceiver", ExtraModReceiver);
		_myWorkBench.SendMessage("Shotgun_show_MagazineWell", ExtraMagazineWell);

		_myWorkBench.SendMessage("Shotgun_show_setExtraBullets", ExtraBullets);
	}

	/// <summary>
	/// Includes the IncendiaryShells flag but no attachment objects.
	/// </summary>
	public void SendConfig_DoubleShotgun(GameObject _myWorkBench){	
		_myWorkBench.SendMessage("DoubleShotgun_setWeaponID", WeaponID);
		_myWorkBench.SendMessage("DoubleShotgun_setColor", WeaponColorID);

		_myWorkBench.SendMessage("DoubleShotgun_show_ModReceiver",ExtraModReceiver);
		_myWorkBench.SendMessage("DoubleShotgun_show_MagazineWell",ExtraMagazineWell);
		_myWorkBench.SendMessage("DoubleShotgun_show_IncendiaryS", IncendiaryShells);
	}

	/// <summary>
	/// Only records the model. The current materials stay until a skin setter runs again.
	/// </summary>
	public void setWeaponID(int id){
		WeaponID = id;
	}

	/// <summary>
	/// Tells player_manager right away instead of waiting up to a second for the Update sync.
	/// </summary>
	public void setIncendiary_Shells(){
		IncendiaryShells = true;
		myPmanager.setIncendiary(true);
	}
	
	public void setModReceiver(){
		ExtraModReceiver = true;
	}
	
	public void setMagazineWell(){
		ExtraMagazineWell = true;
	}

	public void ShowStock(){
		if(Stock != null){
			Stock.active = true;
		}
	}

	public void EquipFlash(){
		FlashLight.active = true;
	}


	/// <summary>
	/// Only turns Muzzle on when cnod is active. It never turns it off, and the following copy
	/// methods follow the same rule.
	/// </summary>
	public void shotgun_setMuzzle(GameObject cnod){
		if(cnod.active == true){
			Muzzle.active = true;
		}
	}

	public void shotgun_setAim(GameObject cnod){
		if(cnod.active == true){
			Aim.active = true;
		}
	}

	public void shotgun_setFlashlight(GameObject cnod){
		if(cnod.active == true){
			FlashLight.active = true;
		}
	}

	public void shotgun_setadd1(GameObject cnod){
		if(cnod.active == true){
			Addon.active = true;
		}
	}

	public void shotgun_setadd2(GameObject cnod){
		if(cnod.active == true){
			Addon2.active = true;
		}
	}

	public void shotgun_extraBullets(GameObject cnod){
		if(cnod.active == true){
			ExtraBullets.active = true;
		}
	}

	public void Shotgun_Reload_Begin(){
		FMOD.Studio.EventInstance _Reload =  FMODUnity.RuntimeManager.CreateInstance("event:/Player/Weapons/Shotgun_Reload_Begin");
		_Reload.start();
		_Reload.release();
	}

	/// <summary>
	/// Runs once per loaded shell and tells myMother to add one round through Bullet_by_Bullet
	/// after the sound starts.
	/// </summary>
	public void Shotgun_Reload_Bullet(){
		FMOD.Studio.EventInstance _Reload =  FMODUnity.RuntimeManager.CreateInstance("event:/Player/Weapons/Shotgun_Reload_Bullet");
		_Reload.start();
		_Reload.release();
		myMother.SendMessage("Bullet_by_Bullet");
	}

	public void Shotgun_Reload_End(){
		FMOD.Studio.EventInstance _Reload =  FMODUnity.RuntimeManager.CreateInstance("event:/Player/Weapons/Shotgun_Reload_end");
		_Reload.start();
		_Reload.release();
	}

	public void Shotgun_Reload_Deploy(){
		FMOD.Studio.EventInstance _Reload =  FMODUnity.RuntimeManager.CreateInstance("event:/Player/Weapons/Shotgun_Reload_deploy");
		_Reload.start();
		_Reload.release();
	}


	/// <summary>
	/// For WeaponID 0, three renderers get the sand materials. For other models, five parts and the
	/// tape get Shotgun1_Material, and GTape is hidden only for this color.
	/// </summary>
	public void SetSandSkin(){
		WeaponColorID = 1;
		if(WeaponID == 0){
			ShotgunBody.material = SandShotgun;
			ShotgunButt.material = SandButt;
			ShotgunTactical.material = SandShotgun;
		}else{
			Handle.material = Shotgun1_Material;
			Barrel.material = Shotgun1_Material;
			Lever.material = Shotgun1_Material;
			Trigger1.material = Shotgun1_Material;
			Trigger2.material = Shotgun1_Material;
            GTape.active = false;
            Tape.material = Shotgun1_Material;

		}
	}

	/// <summary>
	/// GTape is shown for this color on the second model.
	/// </summary>
	public void SetOlivaSkin(){
		WeaponColorID = 2;
		if(WeaponID == 0){
			ShotgunBody.material = OlivaShotgun;
			ShotgunButt.material = OlivaButt;
			ShotgunTactical.material = OlivaShotgun;
		}else{
			Handle.material = Shotgun2_Material;
			Barrel.material = Shotgun2_Material;
			Lever.material = Shotgun2_Material;
			Trigger1.material = Shotgun2_Material;
			Trigger2.material = Shotgun2_Material;
           	GTape.active = true;
            Tape.material = Shotgun2_Material;
		}
	}

	public void SetBlackSkin(){
		WeaponColorID = 3;
		if(WeaponID == 0){
			ShotgunBody.material = BlackShotgun;
			ShotgunButt.material = BlackButt;
			ShotgunTactical.material = BlackShotgun;
		}else{
			Handle.material = Shotgun3_Material;
			Barrel.material = Shotgun3_Material;
			Lever.material = Shotgun3_Material;
			Trigger1.material = Shotgun3_Material;
			Trigger2.material = Shotgun3_Material;
            GTape.active = true;
            Tape.material = Shotgun3_Material;
		}
	}

	/// <summary>
	/// Maps 1 to sand, 2 to olive and 3 to black. Any other value leaves the skin unchanged.
	/// </summary>
	public void shotgun_color(int cid){
		if(cid == 1){
			SetSandSkin();
		}
		else if(cid == 2){
			SetOlivaSkin();
		}
		else if(cid == 3){
			SetBlackSkin();
		}
	}

	/// <summary>
	/// -1 is turned into 0, which no branch matches, so the skin stays unchanged just as for any
	/// value outside 1 to 3.
	/// </summary>
	public void shotgun_Color(int tcolor){
		if(tcolor == -1){
			tcolor = 0;
		}

		if(tcolor == 1){
			SetSandSkin();
		}
		else if(tcolor == 2){
			SetOlivaSkin();
		}
		else if(tcolor == 3){
			SetBlackSkin();
		}
	}


	/// <summary>
	/// The canvas appears a second of scaled time after fakeLight. HideCanvas within that second
	/// does not stop it.
	/// </summary>
	public void ShowCanvas(){
		StartCoroutine(_ShowCanvas());
		fakeLight.active = true;
	}

	IEnumerator _ShowCanvas(){
		yield return new WaitForSeconds(1f);
		myCanvas.active = true;
	}

	public void mouseClick(){
		FMOD.Studio.EventInstance UIclick =  FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_3");
		UIclick.start();
		UIclick.release();
	}

	public void mouseOver(){
		FMOD.Studio.EventInstance UIover =  FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_2");
		UIover.start();
		UIover.release();
	}

	public void HideCanvas(){
		myCanvas.active = false;
		fakeLight.active = false;
	}

	public void Play_Attach(){
		FMOD.Studio.EventInstance _Attach =  FMODUnity.RuntimeManager.CreateInstance("event:/Player/Upgrades/Attach");
		_Attach.start();
		_Attach.release();
	}

	/* Sadle BUTTON */
	public void SetExtra_Sadle(){
		// Mounts Addon2 and ExtraBullets together and reports the ExtraBullets state to
		// player_manager. The sight buttons are not shown here, unlike in Show_Addon2.
		Addon2.active = true;
		ExtraBullets.active = true;
		if(ExtraBullets.active == true){
			myPmanager.setShotGun_ExtraBullets(true);
		}else{
			myPmanager.setShotGun_ExtraBullets(false);
		}
		Play_Attach();
	}

	public void Show_ExtraBullets(){
		// Needs Addon2. Without it the call is ignored and no sound plays.
		if(Addon2.active == true){
			if(ExtraBullets.active == false){
				ExtraBullets.active = true;
			}else{
				ExtraBullets.active = false;
			}

			if(ExtraBullets.active == true){
				myPmanager.setShotGun_ExtraBullets(true);
			}else{
				myPmanager.setShotGun_ExtraBullets(false);
			}
			Play_Attach();
		}
	}

	public void Show_Muzzle(){
		if(Muzzle.active == false){
			Muzzle.active = true;
		}else{
			Muzzle.active = false;
		}
		Play_Attach();
	}

	public void DisableFlash_fromWorkBench(){
		FlashLight.active = false;
	}

	public void EnableFlash_fromWorkBench(){
		FlashLight.active = true;
	}

	public void Show_Aim(){
		// Needs Addon2. Each change sends the matching enable or disable message to myMother.
		if(Addon2.active == true){
			if(Aim.active == false){
				Aim.active = true;
				myMother.SendMessage("Enable_ShotgunAim");
				Play_Attach();
			}else{
				Aim.active = false;
				myMother.SendMessage("Disable_ShotgunAim");
				Play_Attach();
			}
		}
	}

	public void Show_FlashLight(){
		if(FlashLight.active == false){
			FlashLight.active = true;
		}else{
			FlashLight.active = false;
		}
		Play_Attach();
	}

	public void Flash_On(){
		FMOD.Studio.EventInstance _Flash =  FMODUnity.RuntimeManager.CreateInstance("event:/Player/Flash_on");
		_Flash.start();
		_Flash.release();
	}

	public void Flash_Off(){
		FMOD.Studio.EventInstance _Flash =  FMODUnity.RuntimeManager.CreateInstance("event:/Player/Flash_off");
		_Flash.start();
		_Flash.release();
	}

	/// <summary>
	/// Needs the flashlight attachment. When switching on, myMother receives theLight through
	/// AssignFlash before Flash__On, and the intensity is copied from player_manager before
	/// theLight is activated.
	/// </summary>
	public void TLight(){
		if(FlashLight.active == true){
			if(theLight.active == true){
				theLight.active = false;
				Flash_Off();
				myMother.SendMessage("Flash__Off");
			}else{
				Flash_On();
				myMother.SendMessage("AssignFlash", theLight);
				myMother.SendMessage("Flash__On");
				if(myLightC){
					myLightC.intensity = myPmanager.Light_brightness;
				}
				theLight.active = true;
			}
		}
	}

	public void Show_Addon(){
		if(Addon.active == false){
			Addon.active = true;
		}else{
			Addon.active = false;
		}
		Play_Attach();
	}

	public void Equip_Addon2(){
		Addon2.active = true;
	}

	public void Equip_Addon1(){
		Addon.active = true;
	}

	public void Equip_Aim(){
		Aim.active = true;
	}

	/// <summary>
	/// Reports the new state to player_manager straight away instead of waiting for the
	/// once-per-second sync.
	/// </summary>
	public void Equip_ExtraBullets(){
		ExtraBullets.active = true;
		if(ExtraBullets.active == true){
			myPmanager.setShotGun_ExtraBullets(true);
		}else{
			myPmanager.setShotGun_ExtraBullets(false);
		}
	}

	/// <summary>
	/// Removing the mount also turns off ExtraBullets and Aim, hides their buttons and sends
	/// Disable_ShotgunAim whether or not the sight was on. The check after that then reports
	/// ExtraBullets as now off.
	/// </summary>
	public void Show_Addon2(){
		if(Addon2.active == false){
			Addon2.active = true;
			AimButton.active = true;
			 ExtraBulletsButton.active = true;

			if(ExtraBullets.active == true){
				myPmanager.setShotGun_ExtraBullets(true);
			}else{
				myPmanager.setShotGun_ExtraBullets(false);
			}
			Play_Attach();
		}else{
			Addon2.active = false;
			if(ExtraBullets.active == true){
				ExtraBullets.active = false;
			}
			if(Aim.active == true){
				Aim.active = false;
			}
			myMother.SendMessage("Disable_ShotgunAim");
			AimButton.active = false;
			ExtraBulletsButton.active = false;

			if(ExtraBullets.active == true){
				myPmanager.setShotGun_ExtraBullets(true);
			}else{
				myPmanager.setShotGun_ExtraBullets(false);
			}
			Play_Attach();
		}
	}

	void Update(){
		// Example: with updateTime at 0 and frames of 0.016 s, the sync runs after about 63
		// frames, then the timer resets to 0.
		updateTime+=Time.deltaTime;
		if(updateTime>=1f){
			updateTime = 0f;

			// Fetched again here in case Start has not filled it, or the reference was lost.
			if(myPmanager == null){
				myPmanager = myMother.GetComponent<player_manager>();
			}

			if(IncendiaryShells == true){
				myPmanager.setIncendiary(true);
			}else{
				myPmanager.setIncendiary(false);
			}

			if(ExtraModReceiver == true){
				myPmanager.setExtraModReceiver(true);
			}else{
				myPmanager.setExtraModReceiver(false);
			}

			if(ExtraMagazineWell == true){
				myPmanager.setFasterReload(true);
			}else{
				myPmanager.setFasterReload(false);
			}

			// A missing ExtraBullets object forces the stock to false and skips the extra-bullet
			// report. A missing or inactive Stock reports false.
			if(ExtraBullets != null){
				if(Stock != null && Stock.active == true){
					myPmanager.setShotGun_Stock(true);
				}else{
					myPmanager.setShotGun_Stock(false);
				}

				if(ExtraBullets.active == true){
					myPmanager.setShotGun_ExtraBullets(true);
				}else{
					myPmanager.setShotGun_ExtraBullets(false);
				}
			}else{
				myPmanager.setShotGun_Stock(false);
			}	
		}
	}
}
