/*
 * Plays a scripted cutscene once when the player enters the trigger, then hands control back.
 * OnTriggerEnter locks the player and starts Go_now0, which after 0.2 s activates the soldiers and
 * sets update_. From then on, Update advances tTime and steps cameraID from 0 to 9, switching
 * cinematic cameras and actors at fixed times and firing muzzle flashes between 15.7 and 20 s. At
 * 30 s it fades to black and starts Go_Exit, which after 1.8 s clears update_ and restores the
 * player. From 2.8 s on, the interact key or the controller A button calls SkipCinematic, which
 * applies the same restore at once.
 */
using UnityEngine;
using System.Collections;
using FMODUnity;

public class PolvoCinematic : MonoBehaviour
{
	public bool done;
	private string tPlayer = "Player";
	public bool mShow;
	public GameObject Blood1;
	public GameObject Blood2;
	public GameObject Blood3;
	public GameObject oPolvo;
	public GameObject carameloMonster;
	public Animation myAnimation;
	public GameObject cineBlack;
	public float tTime;
	public Camera myCamera;
	public GameObject CinematicCamera1;
	public GameObject CinematicCamera2;
	public GameObject CinematicCamera3;
	public GameObject CinematicCamera4;
	public GameObject CinematicCamera4_1;
	public GameObject CinematicCamera5;
	public GameObject CinematicCamera6;
	public GameObject CinematicCamera7;
	public GameObject oJogador;
	public GameObject fpsPlayer;
	public GameObject FakeSoldiers;
	public GameObject Soldier1;
	public Animator Soldier1_myAnimator;
	public GameObject Soldier2;
	public Animator Soldier2_myAnimator;
	public GameObject Soldier3;
	public Animator Soldier3_myAnimator;
	public GameObject muzzlePos;
	/// <summary>
	/// update_ gates the whole Update timeline; Go_now0 sets it, and Go_Exit or a skip clears it.
	/// </summary>
	public bool update_;
	public GameObject WeaponMuzzleFX;
	public GameObject WeaponMuzzleP;
	public GameObject myLight;

	public GameObject m_soldier1;
	public GameObject m_soldier2;
	public GameObject m_soldier3;
	public GameObject m_soldier4;
	public GameObject m_soldier5;
	public GameObject m_soldier6;
	public GameObject m_soldier7;
	public GameObject m_soldier8;
	public GameObject m_soldier9;
	public GameObject m_soldier10;
	public GameObject m_soldier11;
	public GameObject m_soldier12;
	public GameObject m_soldier13;
	public GameObject m_soldier14;
	public GameObject EYE1;
	public GameObject EYE2;
	public GameObject SoldierFight1;
	public GameObject SoldierFight2;
	public GameObject carameloFakeMonster;
	public GameObject helmet_;
	public GameObject head_;
	public GameObject scar_;
	public GameObject soldier_dead_gloves;
	public GameObject _Scar1;
	public GameObject _Scar2;
	public GameObject _Scar3;
	public GameObject beheaded1;
	public GameObject beheaded2;
	public GameObject myDoor4;
	public GameObject Caramelo_4_Este;
	public GameObject TO_SKIP;
	/// <summary>
	/// canCount lets Update count tTime2 toward the skip prompt; it is set on entry, but tTime2
	/// only advances once update_ is also true.
	/// </summary>
	public bool canCount;
	public player_manager myPlayerM;
	/// <summary>
	/// Activates all fourteen m_soldier objects; the timeline calls this at 15 s.
	/// </summary>
	public void Show_m_soldier()
	{
		m_soldier1.active = true;
		m_soldier2.active = true;
		m_soldier3.active = true;
		m_soldier4.active = true;
		m_soldier5.active = true;
		m_soldier6.active = true;
		m_soldier7.active = true;
		m_soldier8.active = true;
		m_soldier9.active = true;
		m_soldier10.active = true;
		m_soldier11.active = true;
		m_soldier12.active = true;
		m_soldier13.active = true;
		m_soldier14.active = true;
	}


	void OnTriggerEnter(Collider other)
	{
		// done makes the cutscene start only once per instance.
		if (other.gameObject.tag == "Player" && !done)
		{
			done = true;
			canCount = true;
			cineBlack.active = true;
			oJogador.SendMessage("AddSanity");
			oJogador.SendMessage("No_UICursor");
			cineBlack.SendMessage("BlendIn");
			oJogador.SendMessage("HideFpsWeapons");
			fpsPlayer.SendMessage("LockMovement");
			fpsPlayer.SendMessage("cantMove");
			oJogador.SendMessage("HideUIObjectives");
			oJogador.SendMessage("No_Interactions");
			oJogador.SendMessage("Deactivate_FpsWeapons");
			Gaggith_Theme.Play();
			StartCoroutine(Go_now0());
		}
	}

	IEnumerator Go_now0()
	{
		yield return new WaitForSeconds(0.2f);
		FakeSoldiers.active = true;
		Soldier1.active = true;
		Soldier2.active = true;
		Soldier3.active = true;
		// tTime and tTime2 both start counting from this point, 0.2 s after the trigger.
		update_ = true;
		// CrossFade's last argument is a random normalized start offset, so the three soldiers
		// join the walk at different points; for example, 0.4 starts Soldier1 40% into the clip.
		Soldier1_myAnimator.CrossFade("Rifle_WalkBwdStart", 0.1f, -1, Random.Range(0.0f, 0.8f));
		Soldier2_myAnimator.CrossFade("Rifle_WalkBwdStart", 0.1f, -1, Random.Range(0.0f, 0.5f));
		Soldier3_myAnimator.CrossFade("Rifle_WalkBwdStart", 0.3f, -1, Random.Range(0.0f, 0.2f));

		StartCoroutine(Go_now1());
	}

	IEnumerator Go_now1()
	{
		yield return new WaitForSeconds(1.0f);
		// The player camera stays off while the cinematic cameras run; Go_Exit and SkipCinematic
		// turn it back on.
		myCamera.enabled = false;
		oJogador.SendMessage("Deactivate_FpsWeapons");
		CinematicCamera1.active = true;
		cineBlack.SendMessage("BlendOut");
	}

	/// <summary>
	/// Runs 1.8 s after the 30-second step, under the black fade started there; it clears update_
	/// and undoes the lockdown applied on entry.
	/// </summary>
	IEnumerator Go_Exit()
	{
		yield return new WaitForSeconds(1.8f);
		update_ = false;
		cineBlack.SendMessage("BlendOut");
		CinematicCamera4.active = false;
		CinematicCamera7.active = false;
		carameloMonster.active = false;
		carameloFakeMonster.active = false;
		Soldier1.active = false;
		Soldier3.active = false;
		myCamera.enabled = true;
		SoldierFight1.active = false;
		SoldierFight2.active = false;


		soldier_dead_gloves.active = false;
		helmet_.active = false;
		head_.active = false;
		scar_.active = false;
		// The three _Scar objects are optional and are only shown when assigned.
		if (_Scar1 ){_Scar1.active = true; }
		if (_Scar2){_Scar2.active = true;}
		if (_Scar3){_Scar3.active = true;  }
		beheaded1.active = true;
		beheaded2.active = true;
		TO_SKIP.active = false;

		myDoor4.SendMessage("ShutDown");
		Caramelo_4_Este.active = false;

		oJogador.SendMessage("Activate_FpsWeapons");
		oJogador.SendMessage("UICursor");
		fpsPlayer.SendMessage("UnLockMovement");
		fpsPlayer.SendMessage("canMove");
		oJogador.SendMessage("setUnderWaterTrue");
		oJogador.SendMessage("Weapons_OutWater");
		oJogador.SendMessage("Interactions");
		oJogador.SendMessage("Show_UI_Objectives");
		Gaggith_Theme_Music.Play();
	}

	/// <summary>
	/// Turns the muzzle light off 0.02 s after each shot, giving a short flash.
	/// </summary>
	IEnumerator _HideLight()
	{
		yield return new WaitForSeconds(0.02f);
		myLight.active = false;
	}

	public void _ShootMuzzle()
	{
		GameObject muzzleFlash;
		// The flash is spawned at WeaponMuzzleP's position and rotation and parented to it, so it
		// follows the weapon.
		muzzleFlash = ((GameObject)Instantiate(WeaponMuzzleFX, new Vector3(WeaponMuzzleP.transform.position.x, WeaponMuzzleP.transform.position.y, WeaponMuzzleP.transform.position.z), WeaponMuzzleP.transform.rotation));
		muzzleFlash.transform.parent = WeaponMuzzleP.transform;
		myLight.active = true;
		StartCoroutine(_HideLight());
	}

	public StudioEventEmitter Shoot_SFX;
	public float tTimeMuzzle;

	public GameObject _blood1;
	/// <summary>
	/// Called every frame between 15.7 and 20 s. tTimeMuzzle accumulates frame time, and a shot
	/// fires at 0.1 s, resetting the counter to 0 so the excess is dropped: at 0.016 s per frame,
	/// seven frames (0.112 s) pass per shot.
	/// </summary>
	public void ShootMuzzlesNow()
	{
		tTimeMuzzle += Time.deltaTime;
		if (tTimeMuzzle >= 0.1f)
		{
			tTimeMuzzle = 0;
			Shoot_SFX.Play();
			_ShootMuzzle();
		}
	}

	public StudioEventEmitter Gaggith_Theme;
	public StudioEventEmitter Gaggith_Theme_Music;

	public int cameraID;
	/// <summary>
	/// Collapses the rest of the cutscene into one frame. It hides the cinematic actors and
	/// cameras, sends the sanity messages that the 25.5-second step would send, stops Gaggith_Theme
	/// and repeats Go_Exit's restore.
	/// </summary>
	void SkipCinematic()
	{
		
		Soldier1.active = false;
		Soldier2.active = false;
		Soldier3.active = false;
		carameloMonster.active = false;
		CinematicCamera1.active = false;
		CinematicCamera2.active = false;
		CinematicCamera3.active = false;
		CinematicCamera4.active = false;
		CinematicCamera5.active = false;
		CinematicCamera6.active = false;
		EYE1.active = false;
		EYE2.active = false;
		TO_SKIP.active = false;
		carameloFakeMonster.active = false;
		oJogador.SendMessage("EnableSanity", 1.0f);
		oJogador.SendMessage("setSanityFog", 0.1f);
		oJogador.SendMessage("StableSanity_on");
		oJogador.SendMessage("NoSpawnInsanity");
		oJogador.SendMessage("EnableStressVision");
		oJogador.SendMessage("ResetSquads");
		cineBlack.SendMessage("BlendOut");
		CinematicCamera4.active = false;
		CinematicCamera7.active = false;
		carameloMonster.active = false;
		carameloFakeMonster.active = false;
		Soldier1.active = false;
		Soldier3.active = false;
		myCamera.enabled = true;
		SoldierFight1.active = false;
		SoldierFight2.active = false;
		Gaggith_Theme.Stop();
		soldier_dead_gloves.active = false;
		helmet_.active = false;
		head_.active = false;
		scar_.active = false;
		if (_Scar1){ _Scar1.active = true; }
		if (_Scar2){ _Scar2.active = true; }
		if (_Scar3){_Scar3.active = true;}
		beheaded1.active = true;
		beheaded2.active = true;
		myDoor4.SendMessage("ShutDown");
		Caramelo_4_Este.active = false;
		oJogador.SendMessage("Activate_FpsWeapons");
		oJogador.SendMessage("UICursor");
		fpsPlayer.SendMessage("UnLockMovement");
		fpsPlayer.SendMessage("canMove");
		oJogador.SendMessage("setUnderWaterTrue");
		oJogador.SendMessage("Weapons_OutWater");
		oJogador.SendMessage("Interactions");
		oJogador.SendMessage("Show_UI_Objectives");
		Gaggith_Theme_Music.Play();
	}

	public float tTime2;
	bool goFire;
	void Update()
	{
		if (update_)
		{
			// goFire is recomputed each frame from the skip inputs.
			goFire = false;
			if (canCount)
			{
				tTime2 += Time.deltaTime;
				// The skip prompt appears at 2.5 s, but input is only accepted from 2.8 s on.
				if (tTime2 >= 2.5f)
				{
					if (!TO_SKIP.active)
					{
						TO_SKIP.active = true;
					}

					if (tTime2 >= 2.8f)
					{
						// Holding the interact key from myPlayerM, or releasing the controller A
						// button, counts as a skip.
						if (Input.GetKey(myPlayerM.KYB_Interact)) { goFire = true; }
						if (InputController.m_InputController.BTN_A.ButtonUP) { goFire = true; }

						if (goFire)
						{
							SkipCinematic();
							// Clearing update_ here makes the recheck below skip the rest of the
							// timeline for this frame.
							update_ = false;
						}
					}
				}
			}

			tTime += Time.deltaTime;
			if (tTime >= 18.2f)
			{
				// _blood1 is optional; it is shown from 18.2 s on.
				if (_blood1)
				{
					if (!_blood1.active)
					{
						_blood1.active = true;
					}
				}
			}

			if (update_)
			{
				if (tTime >= 20.0f)
				{
					// From 20 s on, the three Blood objects are set active on every frame.
					Blood1.active = true;
					Blood2.active = true;
					Blood3.active = true;
				}

				// cameraID is a one-way stage counter: each stage waits for its own time and then
				// moves to the next, giving changes at 4, 11, 15, 18.8, 21.6, 24.5, 25.5 and 30 s.
				if (cameraID == 0)
				{
					if (tTime >= 4.0f)
					{
						CinematicCamera1.active = false;
						CinematicCamera2.active = true;
						cameraID = 1;
					}
				}


				else if (cameraID == 1)
				{
					if (tTime >= 11.0f)
					{
						CinematicCamera2.active = false;
						CinematicCamera3.active = true;
						oPolvo.active = true;
						cameraID = 2;
						myAnimation.CrossFade("Polvo_B", 0.1f);
					}
				}

				else if (cameraID == 2)
				{
					if (tTime >= 15.0f)
					{
						
						Soldier2.active = false;
						Show_m_soldier();
						mShow = true;
						CinematicCamera3.active = false;
						CinematicCamera4.active = true;
						cameraID = 3;
					}
				}

				else if (cameraID == 3)
				{
					if (tTime >= 18.8f)
					{
						cameraID = 4;
						CinematicCamera4.active = false;
						CinematicCamera4_1.active = true;
					}

				}

				// This is a separate if rather than an else-if. At 18.8 s, stage 3 sets cameraID
				// to 4 and this check moves it to 5 in the same frame, so CinematicCamera4_1 is
				// switched on and off within that frame.
				if (cameraID == 4)
				{
					if (tTime >= 18.8f)
					{
						cameraID = 5;
						CinematicCamera4_1.active = false;
						CinematicCamera5.active = true;
						SoldierFight1.active = true;
						SoldierFight2.active = true;
					}
				}

				else if (cameraID == 5)
				{
					if (tTime >= 21.6f)
					{
						
						cameraID = 6;
						Soldier1.active = false;
						Soldier3.active = false;
						carameloMonster.active = false;
						CinematicCamera5.active = false;
						CinematicCamera6.active = true;
						EYE1.active = false;
						EYE2.active = false;
						carameloFakeMonster.active = true;
					}
				}

				else if (cameraID == 6)
				{
					if (tTime >= 24.5f)
					{
						cameraID = 7;
						CinematicCamera6.active = false;
						CinematicCamera7.active = true;
					}
				}

				else if (cameraID == 7)
				{
					if (tTime >= 25.5f)
					{
						cameraID = 8;
						// A one-shot 2D event: it is created, started and released with no 3D
						// position set.
						FMOD.Studio.EventInstance _event = FMODUnity.RuntimeManager.CreateInstance("event:/AI/AI_Computer/Biological_Hazards_Detected");
						_event.start();
						_event.release();

						oJogador.SendMessage("EnableSanity", 1.0f);
						oJogador.SendMessage("setSanityFog", 0.1f);
						oJogador.SendMessage("StableSanity_on");
						oJogador.SendMessage("NoSpawnInsanity");
						oJogador.SendMessage("EnableStressVision");
						oJogador.SendMessage("ResetSquads");
						// At 25.5 s the player's sanity effects are switched on and both fight
						// soldiers receive Change_toCrazy.
						SoldierFight1.SendMessage("Change_toCrazy");
						SoldierFight2.SendMessage("Change_toCrazy");
					}

				}

				if (cameraID == 8)
				{
					if (tTime >= 30.0f)
					{
						cameraID = 9;
						cineBlack.SendMessage("BlendIn");
						// Go_Exit runs 1.8 s later, under the fade started here. cameraID 9
						// matches no branch, so the timeline idles until then.
						StartCoroutine(Go_Exit());


						FMOD.Studio.EventInstance _event = FMODUnity.RuntimeManager.CreateInstance("event:/AI/AI_Computer/AI_Enforcing_quarantine");
						_event.start();
						_event.release();
					}

				}


				// Muzzle flashes and shot sounds run from 15.7 to 20 s inclusive, spanning the
				// camera changes at 18.8 s.
				if (tTime >= 15.7f)
				{
					if (tTime <= 20.0f)
					{
						ShootMuzzlesNow();
						
					}
				}
			}
		}
	}
}
