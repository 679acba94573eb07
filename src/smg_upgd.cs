using System.Collections;
using UnityEngine;

/// <summary>
/// Holds scene references for three weapon variants at once. Most methods dereference their fields
/// without null checks, so every field on a path that the current WeaponID reaches must be
/// assigned.
/// </summary>
public class smg_upgd : MonoBehaviour
{
	public GameObject FlashLight;

	/// <summary>
	/// Optional. In this class only scar_Color switches it on, and only for color 0. While it is
	/// active on WeaponID 0, Update uses it as the trigger for the DLC recheck.
	/// </summary>
	public GameObject ReflectionProbe;

	/// <summary>
	/// The beam toggled by TLight; Start caches its Light component in myLightC.
	/// </summary>
	public GameObject theLight;

	public GameObject Muffler;

	public GameObject Aim12x;

	public GameObject Black_Scope_Objective12x;

	public GameObject Scope_RenderCamera12x;

	public GameObject Scope_Lens_Render_Texture;

	public GameObject Aim4x;

	public GameObject Black_Scope_Objective4x;

	public GameObject Scope_RenderCamera4x;

	public GameObject Scope_Lens_Render_Texture4x;

	public GameObject RifleButt;

	public GameObject RifleH_Aim1;

	public GameObject RifleH_Aim2;

	public GameObject RifleH_longBarrel;

	public GameObject RifleH_Handle;

	public GameObject myCanvas;

	public Renderer smg_body_render;

	public Renderer smg_butt_render;

	public Renderer smg_cartridge_render;

	public Renderer smg_longbarrel_render;

	public Renderer smg_handle_render;

	public Material Skin_Moss;

	public Material Skin_Night;

	public Material Skin_Sand;

	public Material Skin_White;

	public Material Skin_Moss1;

	public Material Skin_Night1;

	public Material Skin_Sand1;

	public Material Skin_White1;

	public Renderer smg_assaultRifle;

	public GameObject Gsmg_stock01;

	public Renderer smg_stock01;

	public GameObject Gsmg_stock02;

	public Renderer smg_stock02;

	public GameObject G_IronSight;

	public Renderer smg_ironSight1;

	public Renderer smg_ironSight2;

	public GameObject DrumM;

	public GameObject Magazine;

	public GameObject HK_Long_Barrel;

	public Renderer smg_Drum_magazine;

	public Renderer smg_magazine;

	public Renderer smg_safetyLever;

	public Renderer smg_trigger;

	public Renderer smg_upperReceiver;

	public Renderer smg_barrel;

	public Renderer smg_bolt;

	public Renderer smg_chargingHandle;

	public Renderer smg_ejectionPort;

	public GameObject G_opticalSight;

	public Renderer smg_opticalSight;

	public Renderer smg_Long_Barrel;

	public Material HK_sbgAssault_black;

	public Material HK_sbgAssault_brown;

	public Material HK_sbgAssault_yellow;

	public Material HK_sbgStock01_black;

	public Material HK_sbgStock01_brown;

	public Material HK_sbgStock01_yellow;

	public Material HK_sbgStock02_black;

	public Material HK_sbgStock02_brown;

	public Material HK_sbgStock02_yellow;

	public Material HK_sbg_ironSight_black;

	public Material HK_sbg_ironSight_brown;

	public Material HK_sbg_ironSight_yellow;

	public Material HK_sbg_magazine_black;

	public Material HK_sbg_magazine_brown;

	public Material HK_sbg_magazine_yellow;

	public Material HK_sbg_optical_black;

	public Material HK_sbg_optical_brown;

	public Material HK_sbg_optical_yellow;

	public Renderer AK_R_Barrel;

	public Renderer AK_R_Grip;

	public Renderer AK_R_RailAdapter;

	public Renderer AK_R_Receiver;

	public Renderer AK_R_Stockwood;

	public Renderer AK_R_Trigger;

	public Renderer AK_R_longBarrel;

	public Renderer AK_R_shortBarrel;

	public Renderer AK_R_HandguardWood;

	public Renderer AK_R_Magazine;

	public GameObject AK_longBarrel;

	public GameObject AK_shortBarrel;

	public GameObject AK_theStockwood;

	public Material AK_Barrel;

	public Material AK_Grip;

	public Material AK_RailAdapter;

	public Material AK_Receiver;

	public Material AK_StockWood;

	public Material AK_Trigger;

	public Material AK_HandGuard;

	public Material AK_Magazine;

	public Material AK_Barrel2;

	public Material AK_Grip2;

	public Material AK_RailAdapter2;

	public Material AK_Receiver2;

	public Material AK_StockWood2;

	public Material AK_Trigger2;

	public Material AK_HandGuard2;

	public Material AK_Magazine2;

	public Material AK_Barrel3;

	public Material AK_Grip3;

	public Material AK_RailAdapter3;

	public Material AK_Receiver3;

	public Material AK_StockWood3;

	public Material AK_Trigger3;

	public Material AK_HandGuard3;

	public Material AK_Magazine3;

	public Material AK_Barrel4;

	public Material AK_Grip4;

	public Material AK_RailAdapter4;

	public Material AK_Receiver4;

	public Material AK_StockWood4;

	public Material AK_Trigger4;

	public Material AK_HandGuar4;

	/// <summary>
	/// Receives the part-change messages (scope, silencer, magazine, flash). Start reads its
	/// player_manager component into myPmanager.
	/// </summary>
	public GameObject myMother;

	public GameObject fakeLight;

	/// <summary>
	/// Shown and hidden together with RifleH_longBarrel by Show_LongBarrel for WeaponID 0.
	/// </summary>
	public GameObject MufflerButton;

	/// <summary>
	/// Chooses the branch in the branching methods: 0, 1 and 2 each have their own parts. Any other
	/// value skips those branches, except setWhite, whose fallback recolors the smg_* renderers.
	/// </summary>
	public int WeaponID;

	/// <summary>
	/// Index of the applied skin, written by each set* method: 0 by setNight, 1 by setMoss, 2 by
	/// setSand, 3 by setWhite. Start reads it as the preset color to mark as owned.
	/// </summary>
	public int WeaponColorID;

	/// <summary>
	/// Ownership flags for colors 0 to 3 in order, so wColorID1 covers color 0. This class only
	/// ever sets them to true.
	/// </summary>
	public bool wColorID1;

	public bool wColorID2;

	public bool wColorID3;

	public bool wColorID4;

	/// <summary>
	/// Upgrade flags; each Set* method turns one on and nothing here turns them off. LongBarrel,
	/// ExtraStock, APAmmunitions and HRTimes are pushed to player_manager in Update, while
	/// ExtraClips only travels in the SendConfig_* messages.
	/// </summary>
	public bool ExtraClips;

	public bool LongBarrel;

	public bool ExtraStock;

	public bool HRTimes;

	public bool APAmmunitions;

	public player_manager myPmanager;

	/// <summary>
	/// Found by name in Start. When it is null, Update skips the DLC check but keeps its 3-second
	/// spacing.
	/// </summary>
	public GameObject calvalorSteam;

	/// <summary>
	/// Cached SteamManager component; Update fetches it again when the cache is empty.
	/// </summary>
	private SteamManager oManager;

	public Light myLightC;

	/// <summary>
	/// Seconds accumulated toward the next DLC check. Start sets it to 4 so the first check is not
	/// delayed.
	/// </summary>
	public float checkTimer;

	/// <summary>
	/// Runs in two parts. First it re-sends each upgrade flag that is true to player_manager; flags
	/// are never sent as false, so the manager is only told to enable. Then, for WeaponID 0, it
	/// rechecks the DLC at most once every 3 seconds.
	/// </summary>
	private void Update()
	{
		if ((bool)myPmanager)
		{
			if (ExtraStock)
			{
				myPmanager.Rifle_setExtraStock(boolme: true);
			}
			if (LongBarrel)
			{
				myPmanager.Rifle_setLongerBarrel(boolme: true);
			}
			if (APAmmunitions)
			{
				myPmanager.Rifle_setAPAmmunitions(boolme: true);
			}
			if (HRTimes)
			{
				myPmanager.Rifle_setHRTimes(boolme: true);
			}
		}
		// Only WeaponID 0 with an assigned probe is checked. The probe's active state acts as the
		// marker that color 0 is applied.
		if (WeaponID == 0 && (bool)ReflectionProbe)
		{
			checkTimer += Time.deltaTime;
			// The timer keeps growing while the probe is inactive, so a probe that turns on after
			// a long pause is checked on its first active frame. Example: checkTimer starts at 4,
			// so the first active frame passes 4 >= 3, resets to 0, and the next check needs three
			// more seconds of frames.
			if (!(checkTimer >= 3f) || !ReflectionProbe.active)
			{
				return;
			}
			// The reset comes before the manager lookup, so a missing calvalorSteam still spaces
			// retries 3 seconds apart.
			checkTimer = 0f;
			if (!calvalorSteam)
			{
				return;
			}
			if ((bool)oManager)
			{
				// A false state reverts the skin: the probe goes off, the color id becomes 3 and
				// the white materials are applied. With the probe inactive, no further checks run
				// until something activates it again.
				if (!oManager.GetDlcState(3907720u))
				{
					ReflectionProbe.active = false;
					WeaponColorID = 3;
					setWhite();
				}
			}
			else
			{
				// Fallback for when Start found the object but the cached component is empty; the
				// same revert follows.
				oManager = calvalorSteam.GetComponent<SteamManager>();
				if (!oManager.GetDlcState(3907720u))
				{
					ReflectionProbe.active = false;
					WeaponColorID = 3;
					setWhite();
				}
			}
		}
	}

	/// <summary>
	/// Caches the manager, light and SteamManager, then treats the preset WeaponColorID as owned.
	/// WeaponID 0 accepts colors 0 to 3, and WeaponIDs 1 and 2 accept 0 to 2; for example, WeaponID
	/// 2 with color 3 marks nothing. A missing player_manager only disables the flag push in
	/// Update.
	/// </summary>
	private void Start()
	{
		myPmanager = myMother.GetComponent<player_manager>();
		myLightC = theLight.GetComponent<Light>();
		// GameObject.Find returns null when no active object has this name, and oManager then
		// stays unset.
		calvalorSteam = GameObject.Find("STEAM_MANAGER");
		if ((bool)calvalorSteam)
		{
			oManager = calvalorSteam.GetComponent<SteamManager>();
		}
		switch (WeaponID)
		{
		case 0:
			switch (WeaponColorID)
			{
			case 0:
				wColorID1 = true;
				break;
			case 1:
				wColorID2 = true;
				break;
			case 2:
				wColorID3 = true;
				break;
			case 3:
				wColorID4 = true;
				break;
			}
			break;
		case 1:
			switch (WeaponColorID)
			{
			case 0:
				wColorID1 = true;
				break;
			case 1:
				wColorID2 = true;
				break;
			case 2:
				wColorID3 = true;
				break;
			}
			break;
		case 2:
			switch (WeaponColorID)
			{
			case 0:
				wColorID1 = true;
				break;
			case 1:
				wColorID2 = true;
				break;
			case 2:
				wColorID3 = true;
				break;
			}
			break;
		}
		checkTimer = 4f;
	}

	/// <summary>
	/// Answers the workbench with one _Price message saying whether the current
	/// WeaponID/WeaponColorID pair is owned. Pairs without a case, such as WeaponID 1 with color 3
	/// or any unknown WeaponID, answer false.
	/// </summary>
	public void SkinPrice(GameObject _WorkBench)
	{
		bool boolme = false;
		Debug.Log("CHECKING SKIN PRICE");
		Debug.Log(WeaponID);
		Debug.Log(WeaponColorID);
		switch (WeaponID)
		{
		case 0:
			switch (WeaponColorID)
			{
			case 0:
				// Only WeaponID 0 color 0 can be granted here. When SteamManager reports the DLC,
				// wColorID1 is set before the test and stays set, so later CanIuse_this_Skin calls
				// also see it.
				if ((bool)oManager && oManager.GetDlcState(3907720u))
				{
					wColorID1 = true;
				}
				if (wColorID1)
				{
					boolme = true;
				}
				break;
			case 1:
				if (wColorID2)
				{
					boolme = true;
				}
				break;
			case 2:
				if (wColorID3)
				{
					boolme = true;
				}
				break;
			case 3:
				if (wColorID4)
				{
					boolme = true;
				}
				break;
			}
			break;
		case 1:
			switch (WeaponColorID)
			{
			case 0:
				if (wColorID1)
				{
					boolme = true;
				}
				break;
			case 1:
				if (wColorID2)
				{
					boolme = true;
				}
				break;
			case 2:
				if (wColorID3)
				{
					boolme = true;
				}
				break;
			}
			break;
		case 2:
			switch (WeaponColorID)
			{
			case 0:
				if (wColorID1)
				{
					boolme = true;
				}
				break;
			case 1:
				if (wColorID2)
				{
					boolme = true;
				}
				break;
			case 2:
				if (wColorID3)
				{
					boolme = true;
				}
				break;
			}
			break;
		}
		_WorkBench.SendMessage("_Price", boolme);
	}

	/// <summary>
	/// Uses the same ownership table as SkinPrice but without the DLC grant, and replies through
	/// Defaultw_ID. WeaponID 0 color 0 therefore depends on wColorID1 having been set earlier by
	/// Start, SkinPrice or a *Bought method.
	/// </summary>
	public void CanIuse_this_Skin(GameObject _WorkBench)
	{
		bool boolme = false;
		Debug.Log("CAN I USE THIS SKIN?");
		Debug.Log(WeaponID);
		Debug.Log(WeaponColorID);
		switch (WeaponID)
		{
		case 0:
			switch (WeaponColorID)
			{
			case 0:
				if (wColorID1)
				{
					boolme = true;
				}
				break;
			case 1:
				if (wColorID2)
				{
					boolme = true;
				}
				break;
			case 2:
				if (wColorID3)
				{
					boolme = true;
				}
				break;
			case 3:
				if (wColorID4)
				{
					boolme = true;
				}
				break;
			}
			break;
		case 1:
			switch (WeaponColorID)
			{
			case 0:
				if (wColorID1)
				{
					boolme = true;
				}
				break;
			case 1:
				if (wColorID2)
				{
					boolme = true;
				}
				break;
			case 2:
				if (wColorID3)
				{
					boolme = true;
				}
				break;
			}
			Debug.Log("Valor a retornar");
			Debug.Log(boolme);
			Debug.Log("**********************************");
			break;
		case 2:
			switch (WeaponColorID)
			{
			case 0:
				if (wColorID1)
				{
					boolme = true;
				}
				break;
			case 1:
				if (wColorID2)
				{
					boolme = true;
				}
				break;
			case 2:
				if (wColorID3)
				{
					boolme = true;
				}
				break;
			}
			break;
		}
		_WorkBench.SendMessage("Defaultw_ID", boolme);
	}

	/// <summary>
	/// Records a purchase: -1 is treated as color 0, colors 0 to 2 set the matching flag, and 3 or
	/// any other value is ignored.
	/// </summary>
	public void Skin_HKBought(int tcolor)
	{
		if (tcolor == -1)
		{
			tcolor = 0;
		}
		Debug.Log("Estou aqui buying color");
		Debug.Log(tcolor);
		if (tcolor == 0)
		{
			wColorID1 = true;
		}
		else if (tcolor == 1)
		{
			wColorID2 = true;
		}
		else if (tcolor == 2)
		{
			wColorID3 = true;
		}
	}

	/// <summary>
	/// Applies a skin by color id, with -1 meaning 0; each set* call also rewrites WeaponColorID.
	/// Values outside -1 to 3 leave the skin unchanged.
	/// </summary>
	public void hk416_Color(int tcolor)
	{
		if (tcolor == -1)
		{
			tcolor = 0;
		}
		Debug.Log("Estou aqui setting color");
		Debug.Log(tcolor);
		if (tcolor == 0)
		{
			setNight();
		}
		else if (tcolor == 1)
		{
			setMoss();
		}
		else if (tcolor == 2)
		{
			setSand();
		}
		else if (tcolor == 3)
		{
			setWhite();
		}
	}

	/// <summary>
	/// Unlike the other *Bought methods, this one does not map -1 to 0, so -1 sets nothing; 3 is
	/// ignored as well.
	/// </summary>
	public void Skin_AKBought(int tcolor)
	{
		Debug.Log("Estou aqui");
		Debug.Log(tcolor);
		if (tcolor == 0)
		{
			wColorID1 = true;
		}
		else if (tcolor == 1)
		{
			wColorID2 = true;
		}
		else if (tcolor == 2)
		{
			wColorID3 = true;
		}
	}

	/// <summary>
	/// The only purchase method that accepts color 3, setting wColorID4; -1 still maps to 0.
	/// </summary>
	public void Skin_ABought(int tcolor)
	{
		if (tcolor == -1)
		{
			tcolor = 0;
		}
		if (tcolor == 0)
		{
			wColorID1 = true;
		}
		else if (tcolor == 1)
		{
			wColorID2 = true;
		}
		else if (tcolor == 2)
		{
			wColorID3 = true;
		}
		else if (tcolor == 3)
		{
			wColorID4 = true;
		}
	}

	/// <summary>
	/// Same color mapping as hk416_Color and AK12_Color.
	/// </summary>
	public void AK_Color(int tcolor)
	{
		if (tcolor == -1)
		{
			tcolor = 0;
		}
		if (tcolor == 0)
		{
			setNight();
		}
		else if (tcolor == 1)
		{
			setMoss();
		}
		else if (tcolor == 2)
		{
			setSand();
		}
		else if (tcolor == 3)
		{
			setWhite();
		}
	}

	/// <summary>
	/// These part handlers only switch a part on, copying the source's active state one way; an
	/// inactive source leaves the part as it was. Neither tob nor the target field is null-checked,
	/// so both must be assigned.
	/// </summary>
	public void hk416_muff(GameObject tob)
	{
		if (tob.active)
		{
			Muffler.active = true;
		}
	}

	public void hk416_12x(GameObject tob)
	{
		if (tob.active)
		{
			Aim12x.active = true;
		}
	}

	public void hk416_4x(GameObject tob)
	{
		if (tob.active)
		{
			Aim4x.active = true;
		}
	}

	public void hk416_Butt1(GameObject tob)
	{
		if (tob.active)
		{
			Gsmg_stock01.active = true;
		}
	}

	public void hk416_Butt2(GameObject tob)
	{
		if (tob.active)
		{
			Gsmg_stock02.active = true;
		}
	}

	/// <summary>
	/// The only two-way handler. It mirrors the source onto both iron-sight renderers, enabling or
	/// disabling drawing rather than the G_IronSight object.
	/// </summary>
	public void hk416_Iron1(GameObject tob)
	{
		if (tob.active)
		{
			smg_ironSight1.enabled = true;
			smg_ironSight2.enabled = true;
		}
		else
		{
			smg_ironSight1.enabled = false;
			smg_ironSight2.enabled = false;
		}
	}

	public void hk416_Drum(GameObject tob)
	{
		if (tob.active)
		{
			DrumM.active = true;
		}
	}

	public void hk416_Magazine(GameObject tob)
	{
		if (tob.active)
		{
			Magazine.active = true;
		}
	}

	public void hk416_FlashLight(GameObject tob)
	{
		if (tob.active)
		{
			FlashLight.active = true;
		}
	}

	/// <summary>
	/// Also sets the LongBarrel upgrade flag, which Update then pushes to player_manager every
	/// frame.
	/// </summary>
	public void HK416_show_longBarrel(GameObject tob)
	{
		if (tob.active)
		{
			HK_Long_Barrel.active = true;
			LongBarrel = true;
		}
	}

	/// <summary>
	/// Replies with WeaponColorID through a coroutine, so the workbench gets Set_Default_ColorID at
	/// least 0.02 seconds later rather than during this call. The value is read when the wait ends,
	/// so a set* call in between changes the answer.
	/// </summary>
	public void getDefault_WeaponID(GameObject _myWorkBench)
	{
		StartCoroutine(_SendDefault_Color(_myWorkBench));
	}

	private IEnumerator _SendDefault_Color(GameObject _myWorkBench)
	{
		yield return new WaitForSeconds(0.02f);
		_myWorkBench.SendMessage("Set_Default_ColorID", WeaponColorID);
	}

	/// <summary>
	/// Reports the setup using the parts of the WeaponID 0 branches: the color id, the part
	/// GameObjects themselves (so the receiver can read their active state) and the flags. Each
	/// SendMessage uses Unity's default RequireReceiver option, so a missing handler logs an error
	/// and the next message is still sent.
	/// </summary>
	public void SendConfig_Scar(GameObject _myWorkBench)
	{
		_myWorkBench.SendMessage("Scar_setColor", WeaponColorID);
		_myWorkBench.SendMessage("Scar_show_setButt1", RifleButt);
		_myWorkBench.SendMessage("Scar_show_setFlashLight", FlashLight);
		_myWorkBench.SendMessage("Scar_show_4x", Aim4x);
		_myWorkBench.SendMessage("Scar_show_12x", Aim12x);
		_myWorkBench.SendMessage("Scar_show_Aim1", RifleH_Aim1);
		_myWorkBench.SendMessage("Scar_show_Aim2", RifleH_Aim2);
		_myWorkBench.SendMessage("Scar_show_longBarrel", RifleH_longBarrel);
		_myWorkBench.SendMessage("Scar_show_Handle", RifleH_Handle);
		_myWorkBench.SendMessage("Scar_show_Muffler", Muffler);
		_myWorkBench.SendMessage("Scar_ExtraClips", ExtraClips);
		_myWorkBench.SendMessage("Scar_HRTimes", HRTimes);
		_myWorkBench.SendMessage("Scar_APmmunitions", APAmmunitions);
	}

	/// <summary>
	/// Applies a color like hk416_Color but also drives the ReflectionProbe: on for color 0, off
	/// otherwise. Turning it on arms the DLC recheck in Update for WeaponID 0.
	/// </summary>
	public void scar_Color(int tcolor)
	{
		if (tcolor == -1)
		{
			tcolor = 0;
		}
		if (tcolor == 0)
		{
			if ((bool)ReflectionProbe)
			{
				ReflectionProbe.active = true;
			}
			setNight();
		}
		else if (tcolor == 1)
		{
			if ((bool)ReflectionProbe)
			{
				ReflectionProbe.active = false;
			}
			setMoss();
		}
		else if (tcolor == 2)
		{
			if ((bool)ReflectionProbe)
			{
				ReflectionProbe.active = false;
			}
			setSand();
		}
		else if (tcolor == 3)
		{
			if ((bool)ReflectionProbe)
			{
				ReflectionProbe.active = false;
			}
			setWhite();
		}
	}

	public void scar_Flashlight(GameObject tob)
	{
		if (tob.active)
		{
			FlashLight.active = true;
		}
	}

	public void scar_Butt(GameObject tob)
	{
		if (tob.active)
		{
			RifleButt.active = true;
		}
	}

	public void scar_4X(GameObject tob)
	{
		if (tob.active)
		{
			Aim4x.active = true;
		}
	}

	public void scar_12X(GameObject tob)
	{
		if (tob.active)
		{
			Aim12x.active = true;
		}
	}

	public void Scar_Aim1(GameObject tob)
	{
		if (tob.active)
		{
			RifleH_Aim1.active = true;
		}
	}

	public void Scar_Aim2(GameObject tob)
	{
		if (tob.active)
		{
			RifleH_Aim2.active = true;
		}
	}

	/// <summary>
	/// Like HK416_show_longBarrel, this also raises the LongBarrel flag.
	/// </summary>
	public void scar_longBarrel(GameObject tnod)
	{
		if (tnod.active)
		{
			RifleH_longBarrel.active = true;
			LongBarrel = true;
		}
	}

	public void scar_Handle(GameObject tnod)
	{
		if (tnod.active)
		{
			RifleH_Handle.active = true;
		}
	}

	public void scar_Muffler(GameObject tnod)
	{
		if (tnod.active)
		{
			Muffler.active = true;
		}
	}

	/// <summary>
	/// Same reporting pattern for the WeaponID 1 parts. G_IronSight is sent as one object, while
	/// hk416_Iron1 acts on its two renderers.
	/// </summary>
	public void SendConfig_HK416(GameObject _myWorkBench)
	{
		_myWorkBench.SendMessage("HK416_setColor", WeaponColorID);
		_myWorkBench.SendMessage("HK416_show_setMuffler", Muffler);
		_myWorkBench.SendMessage("HK416_show_setAim12x", Aim12x);
		_myWorkBench.SendMessage("HK416_show_setFlashLight", FlashLight);
		_myWorkBench.SendMessage("HK416_show_setAim4x", Aim4x);
		_myWorkBench.SendMessage("HK416_show_setButt1", Gsmg_stock01);
		_myWorkBench.SendMessage("HK416_show_setButt2", Gsmg_stock02);
		_myWorkBench.SendMessage("HK416_show_setIronSight1", G_IronSight);
		_myWorkBench.SendMessage("HK416_show_setDrum", DrumM);
		_myWorkBench.SendMessage("HK416_show_setMagazine", Magazine);
		_myWorkBench.SendMessage("HK416_show_longBarrel", HK_Long_Barrel);
		_myWorkBench.SendMessage("HK416_ExtraClips", ExtraClips);
		_myWorkBench.SendMessage("HK416_HRTimes", HRTimes);
		_myWorkBench.SendMessage("HK416_APmmunitions", APAmmunitions);
	}

	/// <summary>
	/// Reports the WeaponID 2 setup. The long barrel and stock go out under the message names
	/// AK_theLongBarrel and AK_Stock rather than with an AK15_ prefix.
	/// </summary>
	public void SendConfig_AK15(GameObject _myWorkBench)
	{
		_myWorkBench.SendMessage("AK15_setColor", WeaponColorID);
		_myWorkBench.SendMessage("AK15_show_setMuffler", Muffler);
		_myWorkBench.SendMessage("AK15_show_setAim12x", Aim12x);
		_myWorkBench.SendMessage("AK15_show_setFlashLight", FlashLight);
		_myWorkBench.SendMessage("AK15_show_setAim4x", Aim4x);
		_myWorkBench.SendMessage("AK15_ExtraClips", ExtraClips);
		_myWorkBench.SendMessage("AK_theLongBarrel", AK_longBarrel);
		_myWorkBench.SendMessage("AK_Stock", AK_theStockwood);
		_myWorkBench.SendMessage("AK15_HRTimes", HRTimes);
		_myWorkBench.SendMessage("AK15_APmmunitions", APAmmunitions);
	}

	/// <summary>
	/// The AK handlers null-check the source, and the ak15_* ones also the target; like the others,
	/// they only switch parts on.
	/// </summary>
	public void AK_theStock(GameObject tdon)
	{
		if ((bool)tdon && tdon.active)
		{
			AK_theStockwood.active = true;
		}
	}

	/// <summary>
	/// Swaps barrels so exactly one of long and short is shown; nothing in this method swaps back.
	/// </summary>
	public void AK_theLongBarrel(GameObject tdon)
	{
		if ((bool)tdon && tdon.active)
		{
			AK_longBarrel.active = true;
			AK_shortBarrel.active = false;
		}
	}

	public void ak15_Muffler(GameObject tdon)
	{
		if ((bool)tdon && tdon.active && (bool)Muffler)
		{
			Muffler.active = true;
		}
	}

	public void ak15_4X(GameObject tob)
	{
		if ((bool)tob && tob.active && (bool)Aim4x)
		{
			Aim4x.active = true;
		}
	}

	public void ak15_12X(GameObject tob)
	{
		if ((bool)tob && tob.active && (bool)Aim12x)
		{
			Aim12x.active = true;
		}
	}

	public void ak15_Flashlight(GameObject tob)
	{
		if ((bool)tob && tob.active && (bool)FlashLight)
		{
			FlashLight.active = true;
		}
	}

	/// <summary>
	/// Same mapping as hk416_Color: -1 means 0, then 0 night, 1 moss, 2 sand, 3 white.
	/// </summary>
	public void AK12_Color(int tcolor)
	{
		if (tcolor == -1)
		{
			tcolor = 0;
		}
		if (tcolor == 0)
		{
			setNight();
		}
		else if (tcolor == 1)
		{
			setMoss();
		}
		else if (tcolor == 2)
		{
			setSand();
		}
		else if (tcolor == 3)
		{
			setWhite();
		}
	}

	/// <summary>
	/// Switches the 4x scope from its black objective to the live view by showing the lens texture
	/// object and its render camera. Disable_Scope_4x reverses all three, so the objective and the
	/// live view are never shown together.
	/// </summary>
	public void Enable_Scope_4x()
	{
		Scope_Lens_Render_Texture4x.SetActive(value: true);
		Scope_RenderCamera4x.SetActive(value: true);
		Black_Scope_Objective4x.SetActive(value: false);
	}

	public void Disable_Scope_4x()
	{
		Black_Scope_Objective4x.SetActive(value: true);
		Scope_Lens_Render_Texture4x.SetActive(value: false);
		Scope_RenderCamera4x.SetActive(value: false);
	}

	/// <summary>
	/// Same pattern for 12x; its lens object is Scope_Lens_Render_Texture, without a suffix.
	/// </summary>
	public void Enable_Scope_12x()
	{
		Scope_Lens_Render_Texture.SetActive(value: true);
		Scope_RenderCamera12x.SetActive(value: true);
		Black_Scope_Objective12x.SetActive(value: false);
	}

	public void Disable_Scope_12x()
	{
		Black_Scope_Objective12x.SetActive(value: true);
		Scope_Lens_Render_Texture.SetActive(value: false);
		Scope_RenderCamera12x.SetActive(value: false);
	}

	/// <summary>
	/// The fake light appears at once and the canvas one second later through _ShowCanvas.
	/// HideCanvas does not stop that coroutine, so hiding within that second is followed by the
	/// canvas turning back on.
	/// </summary>
	public void ShowCanvas()
	{
		StartCoroutine(_ShowCanvas());
		fakeLight.SetActive(value: true);
	}

	private IEnumerator _ShowCanvas()
	{
		yield return new WaitForSeconds(1f);
		myCanvas.SetActive(value: true);
	}

	public void HideCanvas()
	{
		myCanvas.SetActive(value: false);
		fakeLight.SetActive(value: false);
	}

	/// <summary>
	/// Color id 3. WeaponID 2 gets the AK_*4 materials on barrel, grip, rail adapter, receiver,
	/// stock and trigger. Every other WeaponID, including 1, takes the Skin_White set on the five
	/// smg_* renderers, with Skin_White1 on the butt.
	/// </summary>
	public void setWhite()
	{
		WeaponColorID = 3;
		if (WeaponID == 2)
		{
			AK_R_Barrel.material = AK_Barrel4;
			AK_R_Grip.material = AK_Grip4;
			AK_R_RailAdapter.material = AK_RailAdapter4;
			AK_R_Receiver.material = AK_Receiver4;
			AK_R_Stockwood.material = AK_StockWood4;
			AK_R_Trigger.material = AK_Trigger4;
			// An inactive barrel is switched on for the assignment and then off again, so its
			// visible state is unchanged. Both barrels are recolored whichever one is mounted, so
			// a later swap already shows the right skin.
			if (!AK_longBarrel.active)
			{
				AK_longBarrel.active = true;
				AK_R_longBarrel.material = AK_Barrel4;
				AK_longBarrel.active = false;
			}
			else
			{
				AK_R_longBarrel.material = AK_Barrel4;
			}
			if (!AK_shortBarrel.active)
			{
				AK_shortBarrel.active = true;
				AK_R_shortBarrel.material = AK_Barrel4;
				AK_shortBarrel.active = false;
			}
			else
			{
				AK_R_shortBarrel.material = AK_Barrel4;
			}
		}
		else
		{
			smg_body_render.material = Skin_White;
			smg_butt_render.material = Skin_White1;
			smg_cartridge_render.material = Skin_White;
			smg_longbarrel_render.material = Skin_White;
			smg_handle_render.material = Skin_White;
		}
	}

	/// <summary>
	/// Color id 2. Across the four set* methods the id-to-material map is: 0 gives base AK_*,
	/// Skin_Night and HK_*_black; 1 gives AK_*3, Skin_Moss and HK_*_brown; 2 gives AK_*2, Skin_Sand
	/// and HK_*_yellow; 3 gives AK_*4 and Skin_White.
	/// </summary>
	public void setSand()
	{
		WeaponColorID = 2;
		if (WeaponID == 2)
		{
			AK_R_Barrel.material = AK_Barrel2;
			AK_R_Grip.material = AK_Grip2;
			AK_R_RailAdapter.material = AK_RailAdapter2;
			AK_R_Receiver.material = AK_Receiver2;
			AK_R_Stockwood.material = AK_StockWood2;
			AK_R_Trigger.material = AK_Trigger2;
			AK_R_HandguardWood.material = AK_HandGuard2;
			AK_R_Magazine.material = AK_Magazine2;
			if (!AK_longBarrel.active)
			{
				AK_longBarrel.active = true;
				AK_R_longBarrel.material = AK_Barrel2;
				AK_longBarrel.active = false;
			}
			else
			{
				AK_R_longBarrel.material = AK_Barrel2;
			}
			if (!AK_shortBarrel.active)
			{
				AK_shortBarrel.active = true;
				AK_R_shortBarrel.material = AK_Barrel2;
				AK_shortBarrel.active = false;
			}
			else
			{
				AK_R_shortBarrel.material = AK_Barrel2;
			}
		}
		else if (WeaponID == 0)
		{
			smg_body_render.material = Skin_Sand;
			smg_butt_render.material = Skin_Sand1;
			smg_cartridge_render.material = Skin_Sand;
			smg_longbarrel_render.material = Skin_Sand;
			smg_handle_render.material = Skin_Sand;
		}
		else if (WeaponID == 1)
		{
			// The receiver and the fixed small parts below take the assault material directly.
			// Each optional part uses the same activate, assign, deactivate pattern, so hidden
			// parts are recolored too.
			smg_assaultRifle.material = HK_sbgAssault_yellow;
			if (Gsmg_stock01.active)
			{
				smg_stock01.material = HK_sbgStock01_yellow;
			}
			else
			{
				Gsmg_stock01.active = true;
				smg_stock01.material = HK_sbgStock01_yellow;
				Gsmg_stock01.active = false;
			}
			if (Gsmg_stock02.active)
			{
				smg_stock02.material = HK_sbgStock02_yellow;
			}
			else
			{
				Gsmg_stock02.active = true;
				smg_stock02.material = HK_sbgStock02_yellow;
				Gsmg_stock02.active = false;
			}
			if (DrumM.active)
			{
				smg_Drum_magazine.material = HK_sbg_magazine_yellow;
			}
			else
			{
				DrumM.active = true;
				smg_Drum_magazine.material = HK_sbg_magazine_yellow;
				DrumM.active = false;
			}
			if (G_IronSight.active)
			{
				smg_ironSight1.material = HK_sbg_ironSight_yellow;
				smg_ironSight2.material = HK_sbg_ironSight_yellow;
			}
			else
			{
				G_IronSight.active = true;
				smg_ironSight1.material = HK_sbg_ironSight_yellow;
				smg_ironSight2.material = HK_sbg_ironSight_yellow;
				G_IronSight.active = false;
			}
			// The standard magazine takes the assault material, while the drum above uses the
			// magazine material.
			if (Magazine.active)
			{
				smg_magazine.material = HK_sbgAssault_yellow;
			}
			else
			{
				Magazine.active = true;
				smg_magazine.material = HK_sbgAssault_yellow;
				Magazine.active = false;
			}
			smg_safetyLever.material = HK_sbgAssault_yellow;
			smg_trigger.material = HK_sbgAssault_yellow;
			smg_upperReceiver.material = HK_sbgAssault_yellow;
			smg_barrel.material = HK_sbgAssault_yellow;
			smg_bolt.material = HK_sbgAssault_yellow;
			smg_chargingHandle.material = HK_sbgAssault_yellow;
			smg_ejectionPort.material = HK_sbgAssault_yellow;
			if (HK_Long_Barrel.active)
			{
				smg_Long_Barrel.material = HK_sbgAssault_yellow;
			}
			else
			{
				HK_Long_Barrel.active = true;
				smg_Long_Barrel.material = HK_sbgAssault_yellow;
				HK_Long_Barrel.active = false;
			}
			if (G_opticalSight.active)
			{
				smg_opticalSight.material = HK_sbg_optical_yellow;
			}
			else
			{
				G_opticalSight.active = true;
				smg_opticalSight.material = HK_sbg_optical_yellow;
				G_opticalSight.active = false;
			}
		}
	}

	/// <summary>
	/// Color id 0, with Skin_Night1 on the butt. It follows setSand step for step, using the base
	/// AK_* and _black materials.
	/// </summary>
	public void setNight()
	{
		WeaponColorID = 0;
		if (WeaponID == 2)
		{
			AK_R_Barrel.material = AK_Barrel;
			AK_R_Grip.material = AK_Grip;
			AK_R_RailAdapter.material = AK_RailAdapter;
			AK_R_Receiver.material = AK_Receiver;
			AK_R_Stockwood.material = AK_StockWood;
			AK_R_Trigger.material = AK_Trigger;
			AK_R_HandguardWood.material = AK_HandGuard;
			AK_R_Magazine.material = AK_Magazine;
			if (!AK_longBarrel.active)
			{
				AK_longBarrel.active = true;
				AK_R_longBarrel.material = AK_Barrel;
				AK_longBarrel.active = false;
			}
			else
			{
				AK_R_longBarrel.material = AK_Barrel;
			}
			if (!AK_shortBarrel.active)
			{
				AK_shortBarrel.active = true;
				AK_R_shortBarrel.material = AK_Barrel;
				AK_shortBarrel.active = false;
			}
			else
			{
				AK_R_shortBarrel.material = AK_Barrel;
			}
		}
		else if (WeaponID == 0)
		{
			smg_body_render.material = Skin_Night;
			smg_butt_render.material = Skin_Night1;
			smg_cartridge_render.material = Skin_Night;
			smg_longbarrel_render.material = Skin_Night;
			smg_handle_render.material = Skin_Night;
		}
		else if (WeaponID == 1)
		{
			smg_assaultRifle.material = HK_sbgAssault_black;
			if (Gsmg_stock01.active)
			{
				smg_stock01.material = HK_sbgStock01_black;
			}
			else
			{
				Gsmg_stock01.active = true;
				smg_stock01.material = HK_sbgStock01_black;
				Gsmg_stock01.active = false;
			}
			if (Gsmg_stock02.active)
			{
				smg_stock02.material = HK_sbgStock02_black;
			}
			else
			{
				Gsmg_stock02.active = true;
				smg_stock02.material = HK_sbgStock02_black;
				Gsmg_stock02.active = false;
			}
			if (DrumM.active)
			{
				smg_Drum_magazine.material = HK_sbg_magazine_black;
			}
			else
			{
				DrumM.active = true;
				smg_Drum_magazine.material = HK_sbg_magazine_black;
				DrumM.active = false;
			}
			if (G_IronSight.active)
			{
				smg_ironSight1.material = HK_sbg_ironSight_black;
				smg_ironSight2.material = HK_sbg_ironSight_black;
			}
			else
			{
				G_IronSight.active = true;
				smg_ironSight1.material = HK_sbg_ironSight_black;
				smg_ironSight2.material = HK_sbg_ironSight_black;
				G_IronSight.active = false;
			}
			if (Magazine.active)
			{
				smg_magazine.material = HK_sbgAssault_black;
			}
			else
			{
				Magazine.active = true;
				smg_magazine.material = HK_sbgAssault_black;
				Magazine.active = false;
			}
			smg_safetyLever.material = HK_sbgAssault_black;
			smg_trigger.material = HK_sbgAssault_black;
			smg_upperReceiver.material = HK_sbgAssault_black;
			smg_barrel.material = HK_sbgAssault_black;
			smg_bolt.material = HK_sbgAssault_black;
			smg_chargingHandle.material = HK_sbgAssault_black;
			smg_ejectionPort.material = HK_sbgAssault_black;
			if (HK_Long_Barrel.active)
			{
				smg_Long_Barrel.material = HK_sbgAssault_black;
			}
			else
			{
				HK_Long_Barrel.active = true;
				smg_Long_Barrel.material = HK_sbgAssault_black;
				HK_Long_Barrel.active = false;
			}
			if (G_opticalSight.active)
			{
				smg_opticalSight.material = HK_sbg_optical_black;
			}
			else
			{
				G_opticalSight.active = true;
				smg_opticalSight.material = HK_sbg_optical_black;
				G_opticalSight.active = false;
			}
		}
	}

	/// <summary>
	/// Color id 1, with Skin_Moss1 on the butt. It follows the same steps as setSand, using the
	/// AK_*3 and _brown materials.
	/// </summary>
	public void setMoss()
	{
		WeaponColorID = 1;
		if (WeaponID == 2)
		{
			AK_R_Barrel.material = AK_Barrel3;
			AK_R_Grip.material = AK_Grip3;
			AK_R_RailAdapter.material = AK_RailAdapter3;
			AK_R_Receiver.material = AK_Receiver3;
			AK_R_Stockwood.material = AK_StockWood3;
			AK_R_Trigger.material = AK_Trigger3;
			AK_R_HandguardWood.material = AK_HandGuard3;
			AK_R_Magazine.material = AK_Magazine3;
			if (!AK_longBarrel.active)
			{
				AK_longBarrel.active = true;
				AK_R_longBarrel.material = AK_Barrel3;
				AK_longBarrel.active = false;
			}
			else
			{
				AK_R_longBarrel.material = AK_Barrel3;
			}
			if (!AK_shortBarrel.active)
			{
				AK_shortBarrel.active = true;
				AK_R_shortBarrel.material = AK_Barrel3;
				AK_shortBarrel.active = false;
			}
			else
			{
				AK_R_shortBarrel.material = AK_Barrel3;
			}
		}
		else if (WeaponID == 0)
		{
			smg_body_render.material = Skin_Moss;
			smg_butt_render.material = Skin_Moss1;
			smg_cartridge_render.material = Skin_Moss;
			smg_longbarrel_render.material = Skin_Moss;
			smg_handle_render.material = Skin_Moss;
		}
		else if (WeaponID == 1)
		{
			smg_assaultRifle.material = HK_sbgAssault_brown;
			if (Gsmg_stock01.active)
			{
				smg_stock01.material = HK_sbgStock01_brown;
			}
			else
			{
				Gsmg_stock01.active = true;
				smg_stock01.material = HK_sbgStock01_brown;
				Gsmg_stock01.active = false;
			}
			if (Gsmg_stock02.active)
			{
				smg_stock02.material = HK_sbgStock02_brown;
			}
			else
			{
				Gsmg_stock02.active = true;
				smg_stock02.material = HK_sbgStock02_brown;
				Gsmg_stock02.active = false;
			}
			if (DrumM.active)
			{
				smg_Drum_magazine.material = HK_sbg_magazine_brown;
			}
			else
			{
				DrumM.active = true;
				smg_Drum_magazine.material = HK_sbg_magazine_brown;
				DrumM.active = false;
			}
			if (G_IronSight.active)
			{
				smg_ironSight1.material = HK_sbg_ironSight_brown;
				smg_ironSight2.material = HK_sbg_ironSight_brown;
			}
			else
			{
				G_IronSight.active = true;
				smg_ironSight1.material = HK_sbg_ironSight_brown;
				smg_ironSight2.material = HK_sbg_ironSight_brown;
				G_IronSight.active = false;
			}
			if (Magazine.active)
			{
				smg_magazine.material = HK_sbgAssault_brown;
			}
			else
			{
				Magazine.active = true;
				smg_magazine.material = HK_sbgAssault_brown;
				Magazine.active = false;
			}
			smg_safetyLever.material = HK_sbgAssault_brown;
			smg_trigger.material = HK_sbgAssault_brown;
			smg_upperReceiver.material = HK_sbgAssault_brown;
			smg_barrel.material = HK_sbgAssault_brown;
			smg_bolt.material = HK_sbgAssault_brown;
			smg_chargingHandle.material = HK_sbgAssault_brown;
			smg_ejectionPort.material = HK_sbgAssault_brown;
			if (HK_Long_Barrel.active)
			{
				smg_Long_Barrel.material = HK_sbgAssault_brown;
			}
			else
			{
				HK_Long_Barrel.active = true;
				smg_Long_Barrel.material = HK_sbgAssault_brown;
				HK_Long_Barrel.active = false;
			}
			if (G_opticalSight.active)
			{
				smg_opticalSight.material = HK_sbg_optical_brown;
			}
			else
			{
				G_opticalSight.active = true;
				smg_opticalSight.material = HK_sbg_optical_brown;
				G_opticalSight.active = false;
			}
		}
	}

	/// <summary>
	/// Workbench-facing switches for the flashlight attachment. Like EquipFlash, they touch only
	/// FlashLight, not theLight or myMother.
	/// </summary>
	public void DisableFlash_fromWorkBench()
	{
		FlashLight.active = false;
	}

	public void EnableFlash_fromWorkBench()
	{
		FlashLight.active = true;
	}

	public void EquipFlash()
	{
		FlashLight.active = true;
	}

	/// <summary>
	/// Toggles the attachment and plays the attach sound on both paths. It leaves theLight as it
	/// is, and TLight refuses to toggle while the attachment is hidden.
	/// </summary>
	public void ShowFlashLight()
	{
		if (!FlashLight.active)
		{
			FlashLight.active = true;
			Play_Attach();
			return;
		}
		FlashLight.active = false;
		Play_Attach();
	}

	/// <summary>
	/// Fire-and-forget FMOD event: releasing right after start lets FMOD free the instance once it
	/// finishes playing. Flash_Off and the UI sounds below follow the same pattern.
	/// </summary>
	public void Flash_On()
	{
		FMOD.Studio.EventInstance eventInstance = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Flash_on");
		eventInstance.start();
		eventInstance.release();
	}

	public void Flash_Off()
	{
		FMOD.Studio.EventInstance eventInstance = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Flash_off");
		eventInstance.start();
		eventInstance.release();
	}

	/// <summary>
	/// Toggles the beam only while the flashlight attachment is shown. Turning it off sends
	/// Flash__Off. Turning it on sends AssignFlash with theLight, then Flash__On, and sets the
	/// intensity before activating the light.
	/// </summary>
	public void TLight()
	{
		if (!FlashLight.active)
		{
			return;
		}
		if (theLight.active)
		{
			theLight.active = false;
			Flash_Off();
			myMother.SendMessage("Flash__Off");
			return;
		}
		Flash_On();
		myMother.SendMessage("AssignFlash", theLight);
		myMother.SendMessage("Flash__On");
		// Intensity is refreshed on every switch-on, so a brightness change in player_manager
		// applies the next time the beam is turned on. myPmanager must be assigned whenever
		// myLightC exists.
		if ((bool)myLightC)
		{
			myLightC.intensity = myPmanager.Light_brightness;
		}
		theLight.active = true;
	}

	public void mouseClick()
	{
		FMOD.Studio.EventInstance eventInstance = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_3");
		eventInstance.start();
		eventInstance.release();
	}

	public void mouseOver()
	{
		FMOD.Studio.EventInstance eventInstance = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_2");
		eventInstance.start();
		eventInstance.release();
	}

	public void Play_Attach()
	{
		FMOD.Studio.EventInstance eventInstance = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Upgrades/Attach");
		eventInstance.start();
		eventInstance.release();
	}

	/// <summary>
	/// Toggles the muffler and tells myMother to enable or disable the silencer, using the same
	/// message names for all three WeaponIDs. WeaponID 0 needs RifleH_longBarrel shown first;
	/// otherwise the call does nothing, not even the sound.
	/// </summary>
	public void ShowMuffler()
	{
		if (WeaponID == 0)
		{
			if (!RifleH_longBarrel.active)
			{
				return;
			}
			if (!Muffler.active)
			{
				Muffler.active = true;
				myMother.SendMessage("Enable_SMGSilencer");
				Play_Attach();
				return;
			}
			Muffler.active = false;
			myMother.SendMessage("Disable_SMGSilencer");
			Play_Attach();
		}
		else if (WeaponID == 1)
		{
			if (!Muffler.active)
			{
				Muffler.active = true;
				myMother.SendMessage("Enable_SMGSilencer");
				Play_Attach();
				return;
			}
			Muffler.active = false;
			myMother.SendMessage("Disable_SMGSilencer");
			Play_Attach();
		}
		else if (WeaponID == 2)
		{
			if (!Muffler.active)
			{
				Muffler.active = true;
				myMother.SendMessage("Enable_SMGSilencer");
				Play_Attach();
				return;
			}
			Muffler.active = false;
			myMother.SendMessage("Disable_SMGSilencer");
			Play_Attach();
		}
	}

	/// <summary>
	/// Toggles the 12x scope and keeps sights exclusive. Switching it on hides the 4x scope, plus
	/// both RifleH_Aim objects for WeaponID 0 or G_IronSight for WeaponID 1, then sends
	/// Disable_smallScope. Switching it off only hides the 12x scope and sends DisableScope12x.
	/// </summary>
	public void ShowAim12x()
	{
		if (WeaponID == 0)
		{
			if (!Aim12x.active)
			{
				Aim12x.active = true;
				myMother.SendMessage("EnableScope12x");
				if (Aim4x.active)
				{
					Aim4x.active = false;
				}
				if (RifleH_Aim1.active)
				{
					RifleH_Aim1.active = false;
				}
				if (RifleH_Aim2.active)
				{
					RifleH_Aim2.active = false;
				}
				myMother.SendMessage("Disable_smallScope");
				Play_Attach();
			}
			else
			{
				Aim12x.active = false;
				myMother.SendMessage("DisableScope12x");
				Play_Attach();
			}
			return;
		}
		if (WeaponID == 1)
		{
			if (!Aim12x.active)
			{
				Aim12x.active = true;
				myMother.SendMessage("EnableScope12x");
				if (Aim4x.active)
				{
					Aim4x.active = false;
				}
				if (G_IronSight.active)
				{
					G_IronSight.active = false;
				}
				myMother.SendMessage("Disable_smallScope");
				Play_Attach();
			}
			else
			{
				Aim12x.active = false;
				myMother.SendMessage("DisableScope12x");
				Play_Attach();
			}
			return;
		}
		if (WeaponID == 2)
		{
			if (!Aim12x.active)
			{
				Aim12x.active = true;
				myMother.SendMessage("EnableScope12x");
				if (Aim4x.active)
				{
					Aim4x.active = false;
				}
				myMother.SendMessage("Disable_smallScope");
				Play_Attach();
				return;
			}
			Aim12x.active = false;
			myMother.SendMessage("DisableScope12x");
			Play_Attach();
		}
	}

	/// <summary>
	/// Mirror of ShowAim12x for the 4x scope. For WeaponID 0 it also hides G_IronSight when that
	/// field is assigned, and that is the only null-checked sight here.
	/// </summary>
	public void ShowAim4x()
	{
		if (WeaponID == 0)
		{
			if (!Aim4x.active)
			{
				Aim4x.active = true;
				myMother.SendMessage("EnableScope4x");
				if (Aim12x.active)
				{
					Aim12x.active = false;
				}
				if ((bool)G_IronSight && G_IronSight.active)
				{
					G_IronSight.active = false;
				}
				if (RifleH_Aim1.active)
				{
					RifleH_Aim1.active = false;
				}
				if (RifleH_Aim2.active)
				{
					RifleH_Aim2.active = false;
				}
				myMother.SendMessage("Disable_smallScope");
				Play_Attach();
			}
			else
			{
				Aim4x.active = false;
				myMother.SendMessage("DisableScope4x");
				Play_Attach();
			}
			return;
		}
		if (WeaponID == 1)
		{
			if (!Aim4x.active)
			{
				Aim4x.active = true;
				myMother.SendMessage("EnableScope4x");
				if (Aim12x.active)
				{
					Aim12x.active = false;
				}
				if ((bool)G_IronSight && G_IronSight.active)
				{
					G_IronSight.active = false;
				}
				myMother.SendMessage("Disable_smallScope");
				Play_Attach();
			}
			else
			{
				Aim4x.active = false;
				myMother.SendMessage("DisableScope4x");
				Play_Attach();
			}
			return;
		}
		if (WeaponID == 2)
		{
			if (!Aim4x.active)
			{
				Aim4x.active = true;
				myMother.SendMessage("EnableScope4x");
				if (Aim12x.active)
				{
					Aim12x.active = false;
				}
				myMother.SendMessage("Disable_smallScope");
				Play_Attach();
				return;
			}
			Aim4x.active = false;
			myMother.SendMessage("DisableScope4x");
			Play_Attach();
		}
	}

	/// <summary>
	/// The two magazine methods keep exactly one of DrumM and Magazine shown and report the choice
	/// to myMother.
	/// </summary>
	public void StandardMagazine()
	{
		DrumM.active = false;
		Magazine.active = true;
		myMother.SendMessage("setStandard_Magazine");
	}

	public void DrumMagazine()
	{
		DrumM.active = true;
		Magazine.active = false;
		myMother.SendMessage("setDrum_Magazine");
	}

	/// <summary>
	/// Toggles the stock for WeaponIDs 0 and 1; for WeaponID 1, showing the first stock hides the
	/// second. For WeaponID 2 it only shows the stock. SetExtraStock runs on every call, even one
	/// that removes the stock or has an unknown WeaponID, and Update then pushes ExtraStock each
	/// frame.
	/// </summary>
	public void ShowButt()
	{
		if (WeaponID == 0)
		{
			if (!RifleButt.active)
			{
				RifleButt.active = true;
			}
			else
			{
				RifleButt.active = false;
			}
			Play_Attach();
		}
		else if (WeaponID == 1)
		{
			if (!Gsmg_stock01.active)
			{
				Gsmg_stock01.active = true;
				Gsmg_stock02.active = false;
			}
			else
			{
				Gsmg_stock01.active = false;
			}
			Play_Attach();
		}
		else if (WeaponID == 2)
		{
			Play_Attach();
			AK_theStockwood.active = true;
		}
		SetExtraStock();
	}

	/// <summary>
	/// WeaponID 1 only. Showing the second stock hides the first, so at most one stock is visible.
	/// </summary>
	public void ShowButt2()
	{
		if (WeaponID == 1)
		{
			if (!Gsmg_stock02.active)
			{
				Gsmg_stock01.active = false;
				Gsmg_stock02.active = true;
			}
			else
			{
				Gsmg_stock02.active = false;
			}
			Play_Attach();
		}
	}

	/// <summary>
	/// For WeaponID 0 it only attaches: both RifleH_Aim objects appear and both scopes are hidden
	/// and disabled; a call while RifleH_Aim1 is shown does nothing. For WeaponID 1 it toggles
	/// G_IronSight.
	/// </summary>
	public void Show_Aim1()
	{
		if (WeaponID == 0)
		{
			if (!RifleH_Aim1.active)
			{
				RifleH_Aim1.active = true;
				RifleH_Aim2.active = true;
				if (Aim4x.active)
				{
					Aim4x.active = false;
				}
				if (Aim12x.active)
				{
					Aim12x.active = false;
				}
				myMother.SendMessage("DisableScope4x");
				myMother.SendMessage("DisableScope12x");
				Play_Attach();
			}
		}
		else if (WeaponID == 1)
		{
			if (!G_IronSight.active)
			{
				G_IronSight.active = true;
				if (Aim4x.active)
				{
					Aim4x.active = false;
				}
				if (Aim12x.active)
				{
					Aim12x.active = false;
				}
				myMother.SendMessage("DisableScope4x");
				myMother.SendMessage("DisableScope12x");
				Play_Attach();
			}
			else
			{
				if ((bool)G_IronSight)
				{
					G_IronSight.active = false;
				}
				Play_Attach();
			}
		}
	}

	/// <summary>
	/// Has no WeaponID check, so RifleH_Aim2, Aim4x and Aim12x must be assigned for any weapon that
	/// calls it. Attaching hides both scopes and sends their disable messages plus
	/// Enable_smallScope; detaching sends Disable_smallScope first.
	/// </summary>
	public void Show_Aim2()
	{
		if (!RifleH_Aim2.active)
		{
			RifleH_Aim2.active = true;
			if (Aim4x.active)
			{
				Aim4x.active = false;
			}
			if (Aim12x.active)
			{
				Aim12x.active = false;
			}
			myMother.SendMessage("DisableScope4x");
			myMother.SendMessage("DisableScope12x");
			myMother.SendMessage("Enable_smallScope");
			Play_Attach();
		}
		else
		{
			myMother.SendMessage("Disable_smallScope");
			RifleH_Aim2.active = false;
			Play_Attach();
		}
	}

	/// <summary>
	/// One-way upgrade setters; nothing in this class clears these flags.
	/// </summary>
	public void SetExtraStock()
	{
		ExtraStock = true;
	}

	public void SetExtraBarrel()
	{
		LongBarrel = true;
	}

	public void SetExtraClips()
	{
		ExtraClips = true;
	}

	public void SetHRTimes()
	{
		HRTimes = true;
	}

	public void SetAmmunitions()
	{
		APAmmunitions = true;
	}

	/// <summary>
	/// For WeaponID 0 the long barrel toggles together with MufflerButton. Removing it also removes
	/// an attached muffler, matching ShowMuffler's need for the barrel, but LongBarrel stays true.
	/// WeaponIDs 1 and 2 only attach, and WeaponID 2 also hides the short barrel.
	/// </summary>
	public void Show_LongBarrel()
	{
		if (WeaponID == 0)
		{
			if (!RifleH_longBarrel.active)
			{
				RifleH_longBarrel.active = true;
				MufflerButton.active = true;
				LongBarrel = true;
				Play_Attach();
			}
			else
			{
				RifleH_longBarrel.active = false;
				MufflerButton.active = false;
				Play_Attach();
				if (Muffler.active)
				{
					Muffler.active = false;
					myMother.SendMessage("Disable_SMGSilencer");
				}
			}
		}
		else if (WeaponID == 1)
		{
			Play_Attach();
			HK_Long_Barrel.active = true;
			LongBarrel = true;
		}
		else if (WeaponID == 2)
		{
			Play_Attach();
			LongBarrel = true;
			AK_longBarrel.active = true;
			AK_shortBarrel.active = false;
		}
	}

	/// <summary>
	/// A plain toggle with the attach sound; it has no WeaponID check and sends no message to
	/// myMother.
	/// </summary>
	public void Show_Handle()
	{
		if (!RifleH_Handle.active)
		{
			RifleH_Handle.active = true;
			Play_Attach();
		}
		else
		{
			RifleH_Handle.active = false;
			Play_Attach();
		}
	}
}
