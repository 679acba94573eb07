/*
 * Drives a pistol's customization. It swaps body materials for the chosen color, switches
 * attachments (muffler, lath, two sights, flashlight) and plays one-shot FMOD sounds for the
 * changes. Attachment, sight and flashlight changes are reported to myMother by SendMessage.
 * Update pushes upgrade flags to myMother's player_manager every frame. A workbench object passed
 * in as a GameObject asks about unlocked skins and the current setup, and gets its answers back by
 * SendMessage. Start fills myPmanager and myLightC from myMother and theLight, and Update and
 * TLight read both.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class pistol_upgd : MonoBehaviour {

	public GameObject FlashLight;
	public GameObject theLight;
	public GameObject Muffler;
	public GameObject Lath;
	public GameObject Aim1;
	public GameObject Aim2;
	public GameObject myCanvas;
	public Material BodyBlack;
	public Material BodyOlive;
	public Material BodySand;
	public Material BodyWhite;
	public Renderer BodyPistol;
	public GameObject myMother;
	public GameObject fakeLight;
	public GameObject Aim1Button;
	public GameObject Aim2Button;
	public Renderer bar;
	public Renderer barrel;
	public Renderer frame;
	public Renderer hammer;
	public Renderer lever;
	public Renderer magazine;
	public Renderer safety_lever;
	public Renderer slid_catch;
	public Renderer btrigger;

	public Material Beretta_Black;
	public Material Beretta_color1;
	public Material Beretta_color2;

	/// <summary>
	/// WeaponID 0 selects the single BodyPistol renderer in the color setters. Any other value
	/// selects the nine Beretta renderers.
	/// </summary>
	public int WeaponID;
	public int WeaponColorID;
	public bool ExtraAmmo;
	public bool ExtraMagWell;
	public bool ExtraPolishedBarrel;
	public bool ExtraPolishedBolt;

	/// <summary>
	/// Unlock flags for colors 1 to 4, matching the numbers the color setters store in
	/// WeaponColorID.
	/// </summary>
	public bool wColorID1, wColorID2, wColorID3, wColorID4;

	public player_manager myPmanager;
	public Light myLightC;

	/// <summary>
	/// Each frame this only ever passes true. Clearing one of these flags here leaves the
	/// player_manager value as it was.
	/// </summary>
	public void Update(){
		if (myPmanager) {
			if (ExtraMagWell) {
				myPmanager.Pistol_SetExtraMagWell (true);
			}
			if (ExtraPolishedBarrel) {
				myPmanager.Pistol_SetExtraPolishedBarrel (true);
			}
			if (ExtraPolishedBolt) {
				myPmanager.Pistol_SetPolishedBolt (true);
			}
		}
	}

	public void Start(){
		myPmanager = myMother.GetComponent<player_manager>();
		myLightC = theLight.GetComponent<Light>();
		// Tells the skin the player has unlocked in THIS level
		 if(WeaponID == 0){
			if(WeaponColorID == 1){
				wColorID1 = true;
			}else if(WeaponColorID == 2){
				wColorID2 = true;
			}else if(WeaponColorID == 3){
				wColorID3 = true;
			}else if(WeaponColorID == 4){
				wColorID4 = true;
			}
		}else if(WeaponID == 1){
			if(WeaponColorID == 1){
				wColorID1 = true;
			}else if(WeaponColorID == 2){
				wColorID2 = true;
			}else if(WeaponColorID == 3){
				wColorID3 = true;
			}else if(WeaponColorID == 4){
				wColorID4 = true;
			}
		}
	}

	/// <summary>
	/// Maps 1 to sand, 2 to white, 3 to olive and 4 to black. Each setter writes the same number
	/// back into WeaponColorID, so glock_color(3) leaves WeaponColorID at 3. Other values change
	/// nothing.
	/// </summary>
	public void glock_color(int cid){
	if(cid == 1){
			setSand ();
		}else if(cid == 2){
			setWhite ();
		}else if(cid == 3){
			setOlive ();
		}else if(cid == 4){
			setBlack ();
		}	
	}

	/// <summary>
	/// Only colors 1 to 3 can be unlocked here. tcolor 4 or any other value is ignored.
	/// </summary>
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
	/// canUSE is true only when the flag for the current WeaponColorID is set. For example,
	/// WeaponColorID 2 with wColorID2 false sends _Price(false). Color 4, or a WeaponID other than
	/// 0 or 1, always sends false.
	/// </summary>
	public void SkinPrice(GameObject _WorkBench){
		bool canUSE = false;
		if(WeaponID == 0){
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
		}
		else if(WeaponID == 1){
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
		}
		_WorkBench.SendMessage("_Price", canUSE);
	}

	/// <summary>
	/// Makes the same unlock test as SkinPrice but answers with a different message name.
	/// </summary>
	public void CanIuse_this_Skin(GameObject _WorkBench){
		bool canUSE = false;
		if(WeaponID == 0){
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
		}
		else if(WeaponID == 1){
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
		}
		_WorkBench.SendMessage("Defaultw_ID", canUSE);
	}

	public void getDefault_WeaponID(GameObject _myWorkBench){
		StartCoroutine(_SendDefault_Color(_myWorkBench));
	}

	/// <summary>
	/// The reply waits 0.02 s of scaled game time, so it is not sent while Time.timeScale is 0.
	/// </summary>
	IEnumerator _SendDefault_Color(GameObject _myWorkBench){
		yield return new WaitForSeconds (0.02f);
		_myWorkBench.SendMessage("Set_Default_ColorID", WeaponColorID);
	}

	/// <summary>
	/// Copies only the on state of tnod. An inactive tnod leaves Muffler as it is and never turns
	/// it off. The four methods below follow the same rule.
	/// </summary>
	public void glock_muffler(GameObject tnod){
		if(tnod.active == true){
			Muffler.active = true;
		}
	}

	public void glock_lath(GameObject tnod){
		if(tnod.active == true){
			Lath.active = true;
		}
	}

	public void glock_flashlight(GameObject tnod){
		if(tnod.active == true){
			FlashLight.active = true;
		}
	}

	public void glock_Addon1(GameObject tnod){
		if(tnod.active == true){
			Aim1.active = true;
		}
	}

	public void glock_Addon2(GameObject tnod){
		if(tnod.active == true){
			Aim2.active = true;
		}
	}

	/// <summary>
	/// Attachments are sent as the GameObjects themselves, so the workbench receives the objects
	/// rather than true or false values. SendMessage needs a receiver for each name on the
	/// workbench or Unity logs an error.
	/// </summary>
	public void SendConfig_Glock(GameObject _myWorkBench){
		_myWorkBench.SendMessage("Glock_setColor", WeaponColorID);

		_myWorkBench.SendMessage("Glock_setMuffler", Muffler);
		_myWorkBench.SendMessage("Glock_ExtraAmmo", ExtraAmmo);
		_myWorkBench.SendMessage("Glock_ExtraMagWell", ExtraMagWell);
		_myWorkBench.SendMessage("Glock_ExtraPolishBarrel", ExtraPolishedBarrel);
		_myWorkBench.SendMessage("Glock_ExtraPolishBolt", ExtraPolishedBolt);
		_myWorkBench.SendMessage("Glock_setLath", Lath);
		_myWorkBench.SendMessage("Glock_setFlashLight", FlashLight);
		_myWorkBench.SendMessage("Glock_setAddon1", Aim1);
		_myWorkBench.SendMessage("Glock_setAddon2", Aim2);

	}

	/// <summary>
	/// Sends only the color, the muffler and the four upgrade flags. Lath, flashlight and sight
	/// objects are not included.
	/// </summary>
	public void SendConfig_Beretta(GameObject _myWorkBench){
		_myWorkBench.SendMessage("Beretta_setColor", WeaponColorID);
		
		_myWorkBench.SendMessage("Beretta_setMuffler", Muffler);
		_myWorkBench.SendMessage("Beretta_ExtraAmmo", ExtraAmmo);
		_myWorkBench.SendMessage("Beretta_ExtraMagWell", ExtraMagWell);
		_myWorkBench.SendMessage("Beretta_ExtraPolishBarrel", ExtraPolishedBarrel);
		_myWorkBench.SendMessage("Beretta_ExtraPolishBolt", ExtraPolishedBolt);
	}


	/// <summary>
	/// Unlike the other setters, this ignores WeaponID and always changes only BodyPistol.
	/// </summary>
	public void setBlack(){
		WeaponColorID = 4;
		 BodyPistol.material = BodyBlack;
	}

	/// <summary>
	/// For WeaponID 0, olive uses BodyOlive. For any other WeaponID it uses Beretta_color2 on all
	/// nine part renderers.
	/// </summary>
	public void setOlive(){
		WeaponColorID = 3;
		if(WeaponID == 0){
			BodyPistol.material = BodyOlive;
		}else{
			bar.material = Beretta_color2;
			barrel.material = Beretta_color2;
			frame.material = Beretta_color2;
			hammer.material = Beretta_color2;
			lever.material = Beretta_color2;
			magazine.material = Beretta_color2;
			safety_lever.material = Beretta_color2;
			slid_catch.material = Beretta_color2;
			btrigger.material = Beretta_color2;
		}
	}

	/// <summary>
	/// For a WeaponID other than 0, sand maps to the Beretta_Black material.
	/// </summary>
	public void setSand(){
		WeaponColorID = 1;
		if(WeaponID == 0){
			BodyPistol.material = BodySand;
		}else{
			bar.material = Beretta_Black;
			barrel.material = Beretta_Black;
			frame.material = Beretta_Black;
			hammer.material = Beretta_Black;
			lever.material = Beretta_Black;
			magazine.material = Beretta_Black;
			safety_lever.material = Beretta_Black;
			slid_catch.material = Beretta_Black;
			btrigger.material = Beretta_Black;
		}
	}

	public void setWhite(){
		WeaponColorID = 2;
		if(WeaponID == 0){
			BodyPistol.material = BodyWhite;
		}else{
			bar.material = Beretta_color1;
			barrel.material = Beretta_color1;
			frame.material = Beretta_color1;
			hammer.material = Beretta_color1;
			lever.material = Beretta_color1;
			magazine.material = Beretta_color1;
			safety_lever.material = Beretta_color1;
			slid_catch.material = Beretta_color1;
			btrigger.material = Beretta_color1;
		}
	}
	
	/// <summary>
	/// The canvas appears one second of scaled time after fakeLight. A HideCanvas call within that
	/// second does not stop the coroutine, so the canvas still turns on.
	/// </summary>
	public void ShowCanvas(){
		StartCoroutine(_ShowCanvas());
		fakeLight.active = true;
	}

	public void HideCanvas(){
		myCanvas.active = false;
		fakeLight.active = false;
	}

	IEnumerator _ShowCanvas(){
		yield return new WaitForSeconds(1f);
		myCanvas.active = true;
	}

	public void mouseClick(){
		// Each UI and effect sound creates an event instance, starts it and releases it at once.
		// FMOD frees the instance once it stops, so nothing needs to be kept.
		FMOD.Studio.EventInstance UIclick =  FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_3");
		UIclick.start();
		UIclick.release();
	}

	public void mouseOver(){
		FMOD.Studio.EventInstance UIover =  FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_2");
		UIover.start();
		UIover.release();
	}

	public void Play_Attach(){
		FMOD.Studio.EventInstance _Attach =  FMODUnity.RuntimeManager.CreateInstance("event:/Player/Upgrades/Attach");
		_Attach.start();
		_Attach.release();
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

	public void ShowFlashLight(){
		if(FlashLight.active == false){
			FlashLight.active = true;
		}else{
			FlashLight.active = false;
		}
		Play_Attach();
	}

	/// <summary>
	/// Does nothing unless the flashlight attachment is on. When switching on, myMother receives
	/// theLight through AssignFlash before Flash__On, and the intensity is copied from
	/// player_manager before theLight is activated.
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

	public void SetPolishBolt(){
		ExtraPolishedBolt = true;
	}

	public void SetPolishBarrel(){
		ExtraPolishedBarrel = true;
	}

	public void SetMagWell(){
		ExtraMagWell = true;
	}

	public void SetExtraAmmo(){
		ExtraAmmo = true;
	}

	/// <summary>
	/// Flips the muffler and sends myMother the matching enable or disable message, so the two
	/// sides stay in step.
	/// </summary>
	public void ShowSilencer(){
		if(Muffler.active == false){
			Muffler.active = true;
			myMother.SendMessage("Enable_PistolSilencer");
			Play_Attach();
		}else{
			Muffler.active = false;
			myMother.SendMessage("Disable_PistolSilencer");
			Play_Attach();
		}
	}

	/// <summary>
	/// Removing the lath also drops both sights and hides their buttons. It also tells
	/// myMother to disable both scopes.
	/// </summary>
	public void ShowLath(){
		// Attaching only shows the two sight buttons. Neither sight is switched on.
		if(Lath.active == false){
			Lath.active = true;
			Aim1Button.active = true;
			Aim2Button.active = true;
			Play_Attach();
		}else{
			Lath.active = false;
			Aim1.active = false;
			Aim2.active = false;
			myMother.SendMessage("DisablePistol_Scope1");
			myMother.SendMessage("DisablePistol_Scope2");
			Aim1Button.active = false;
			Aim2Button.active = false;
			Play_Attach();
		}
	}

	/// <summary>
	/// Needs the lath. Aim2 is always switched off and its scope disabled, even when this call
	/// removes Aim1, so at most one sight is ever active.
	/// </summary>
	public void ShowAim1(){
		if(Lath.active == true){
			if(Aim1.active == false){
				Aim1.active = true;
				myMother.SendMessage("EnablePistol_Scope1");
				Play_Attach();
			}else{
				Aim1.active = false;
				myMother.SendMessage("DisablePistol_Scope1");
				Play_Attach();
			}
			Aim2.active = false;
			myMother.SendMessage("DisablePistol_Scope2");
		}
	}

	/// <summary>
	/// Mirror of ShowAim1 with the two sights swapped.
	/// </summary>
	public void ShowAim2(){
		if(Lath.active == true){
			if(Aim2.active == false){
				Aim2.active = true;
				myMother.SendMessage("EnablePistol_Scope2");
				Play_Attach();
			}else{
				Aim2.active = false;
				myMother.SendMessage("DisablePistol_Scope2");
				Play_Attach();
			}
			Aim1.active = false;
			myMother.SendMessage("DisablePistol_Scope1");
		}
	}
}
