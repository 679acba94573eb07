/*
 * Plays a timed cutscene driven by enterTime, the seconds since the player entered the trigger.
 * OnTriggerEnter locks player controls, raises the blocking walls, resets the dissolve materials,
 * hides waypoints and starts Start_Cinematic, which activates NicoleG and DorianG and fades the
 * white flash out after one second. Update moves the camera from NewCamera toward NewCamera_1_5,
 * then holds NewCamera_2 and NewCamera_3, adding a sine sway throughout. It fires effects and
 * dialog messages at fixed times, with each dialog guarded by its own flag, and returns control
 * after 60 s. Open_now turns off at 64 s, which stops every timed step.
 */
using UnityEngine;
using System.Collections;
using FMODUnity;
using FMOD.Studio;

public class OnTrigger_LostCity : MonoBehaviour
{
	[Header("[ PLAYER ]")]
	public GameObject oJogador;
	public GameObject fpsPlayer;
	public GameObject oJogadorRecoil;
	private Vector3 myCamera_Pos;
	private Quaternion myCamera_Rot;

	[Header("[ SCRIPT VARS ]")]
	private string tPlayer = "Player";
	private float smooth = 5.0f;

	[Header("[ CAMERAS ]")]
	public GameObject myCamera2;
	public GameObject myCamera3;
	public GameObject myCamera4;
	public GameObject myCamera5;
	public GameObject myCamera6;
	public GameObject myCamera7;
	public GameObject myCamera8;
	public GameObject NewCamera;
	public GameObject NewCamera_1_5;
	public GameObject NewCamera_2;
	public GameObject NewCamera_3;
	private Vector3 pos;
	private Quaternion rot;
	public float enterTime = 0.0f;

	[Header("[ CONDITIONS ]")]
	public bool done = false;
	public bool Open_now = false;
	public bool ZoomIn = false;
	public GameObject NicoleG;
	public GameObject DorianG;
	public Animator Nicole;
	public Animator Dorian;
	public GameObject _cementWall1;
	public GameObject _cementWall2;
	public GameObject _cementWall3;
	public Material myCementMaterial;
	public int CameraID;
	public Vector3 DorianPosition; 


	// -- DIALOGS -------------------------------------------------------------------------
	//PLAYER
	public GameObject UI;
	public GameObject myCamera;
	[Space(10)]
	public int PlayerID1;
	public string PlayerLine1;
	public bool talk011 = false;
	//AI 
	public int aiID01;
	public string aiLine01;
	public bool talk01 = false;
	
	//PLAYER
	public int PlayerID2;
	public string PlayerLine2;
	public bool talk02 = false;
	//AI
	public int aiID1;
	public string aiLine1;
	public bool talk1 = false;

	//PLAYER
	public int PlayerID3;
	public string PlayerLine3;
	public bool talk2 = false;

	//PLAYER
	public int PlayerID4;
	public string PlayerLine4;
	public bool talk3 = false;
	//AI
	public int aiID2;
	public string aiLine2;
	public bool talk4 = false;

	//PLAYER
	public int PlayerID5;
	public string PlayerLine5;
	public bool talk5 = false;

	//PLAYER
	public int PlayerID6;
	public string PlayerLine6;
	public bool talk101 = false;

	//PLAYER
	public int PlayerID7;
	public string PlayerLine7;
	public bool talk103 = false;

	//AI
	public int aiID2_5;
	public string aiLine2_5;
	public bool talk5_1 = false;
	//AI
	public int aiID3;
	public string aiLine3;
	public bool talk6 = false;
	//AI
	[Space(10)]
	public int aiID4;
	public string aiLine4;
	public bool talk7 = false;
	//AI
	public int aiID5;
	public string aiLine5;
	public bool talk8 = false;
	//AI (Nico)
	public int aiID100;
	public string aiLine100;
	public bool talk100 = false;

	//AI (Nico)
	public int aiID102;
	public string aiLine102;
	public bool talk102 = false;
	// -------- DIALOGS---------------------------------------------------------------------

	// FX's e Scripts
	[Space(5)]
	public float Change1 = 6f;
	public float Change2 = 13.5f;
	public float Change3 = 15.81f;
	public float Change4 = 24.81f;
	public float Change5 = 26.2f;
	public float Change6 = 30.7f;

	// -----------------------------------------------------------------------------
	[Header("[ LOST CITY VARS ]")]
	public GameObject FireBall1;
	public GameObject FireballAudio1;
	public GameObject FireBall2;
	public GameObject FireballAudio2;
	public GameObject FireBall3;
	public GameObject FireballAudio3;
	public GameObject FireBall4;
	public GameObject FireballAudio4;
	public GameObject BeamAudio;
	public GameObject Laser1;
	public GameObject Laser2;
	public GameObject Laser3;
	public GameObject Laser4;
	public GameObject Nexus;
	public GameObject FireTornado;
	public GameObject theExplosion;
	public GameObject Monstrum;
	public Animator _Rocks;
	public FMODUnity.StudioEventEmitter RocksAudio;

	// -----------------------------------------------------------------------------
	[Header("[ CEMENT DORIAN ]")]
	public GameObject Plataforma;
	public Material FloorZ;
	public float _Dissolve = 1.0f;
	public bool ShowDissolve = false;
	public GameObject wallsDown;
	public GameObject BlockWalls;
	public Animator BlockWallsAnimator;
	public StudioEventEmitter _moveWallFmod;

	// -- BOSS MUSIC `
	public StudioEventEmitter _BOSS_Music;
		
	// Objectives ---------------------------------------------------
	public GameObject ObjectiveController;
	public int waypoint_id;
	public int objective_id;

	/// <summary>
	/// Peak sway angle in degrees, passed to Quaternion.Euler; swayFrequency scales swayTimer in
	/// radians per second.
	/// </summary>
	public float swayAmplitude = 1.0f;
	public float swayFrequency = 1.0f;
	private float swayTimer = 0.0f;
	private float xTime = 1.0f;
	public ScreenFlash WhiteFlash;

	public GameObject Group1;
	public GameObject Group2;

	/// <summary>
	/// Once-only guards for the two fixed sound events sent from Update.
	/// </summary>
	private bool twist_sound = false;
	private bool twist_sound2 = false;

	/// <summary>
	/// Guard that keeps VamosSair from resending its messages, since Update calls it every frame
	/// after 60 s.
	/// </summary>
	private bool Saindo = false;

	public bool doneFocal = false;
	public float focalTime = 0f;
	public float focal_distance = 0f;
	public bool done_1 = false;
	public bool playRockAudio = false;

	/// <summary>
	/// Hands cursor, movement, weapons and interactions back to the player; the camera stays at the
	/// last pose Update gave it.
	/// </summary>
	void VamosSair(){
		if (Saindo == false)
		{
			Saindo = true;
			oJogador.SendMessage("UICursor");
			fpsPlayer.SendMessage("UnLockMovement");
			fpsPlayer.SendMessage("canMove");
			oJogador.SendMessage("setUnderWaterTrue");
			oJogador.SendMessage("Weapons_OutWater");
			oJogador.SendMessage("Interactions");
		}
	}

	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.CompareTag(tPlayer) && done == false)
		{
			Group1.SetActive(false);
			Group2.SetActive(false);

			oJogador.SendMessage("No_UICursor");
			oJogador.SendMessage("HideFpsWeapons");
			oJogador.SendMessage("No_Interactions");
			fpsPlayer.SendMessage("LockMovement");
			fpsPlayer.SendMessage("cantMove");
			done = true;
			Open_now = true;
			ZoomIn = true;
			myCamera_Pos = oJogador.transform.position;
			myCamera_Rot = oJogador.transform.rotation;

			//Cenas do caminho destruido
			BlockWalls.SetActive(true);
			BlockWallsAnimator.SetBool("go", true);
			_moveWallFmod.Play();
			// Both materials start fully at 1; Update counts the value down once ShowDissolve is
			// set at 58 s.
			FloorZ.SetFloat("_DissolveAmount", 1f);
			myCementMaterial.SetFloat("_DissolveAmount", 1.0f);
			_cementWall1.SetActive(true);
			_cementWall2.SetActive(true);
			_cementWall3.SetActive(true);

			this.ObjectiveController.SendMessage("HideAllWayPoints");
			this.ObjectiveController.SendMessage("setWaypointID", -1);
			this.ObjectiveController.SendMessage("showObjective", -1);

			// Fades to white over 0.2 s; Start_Cinematic fades it back out after its 1 s wait.
			WhiteFlash.FadeIn(0.2f);

			StartCoroutine(Start_Cinematic());
		}
	}

	/// <summary>
	/// Runs alongside Update. WaitForSeconds uses scaled time, so the fade-out lands about when
	/// enterTime reaches 1 s, and the wall and floor setup from OnTriggerEnter is applied again at
	/// that point.
	/// </summary>
	IEnumerator Start_Cinematic(){
		
		NicoleG.SetActive(true);
		DorianG.SetActive(true);

		Nicole.speed = 1f;
		Dorian.speed = 1f;

		Open_now = true;

		yield return new WaitForSeconds(1);

		WhiteFlash.FadeOut(0.5f);

		done = true;
		//Cenas do caminho destruido
		BlockWalls.SetActive(true);
		BlockWallsAnimator.SetBool("go", true);
		_moveWallFmod.Play();
		FloorZ.SetFloat("_DissolveAmount", 1f);

		oJogador.SendMessage("setObjectives_0");
		oJogador.SendMessage("HideUIObjectives");
	}


	void Update()
	{
		// Runs regardless of Open_now. At 1.8 per second a starting value of 1 reaches 0 in about
		// 0.56 s, then it is clamped to 0 and the countdown stops.
		if (ShowDissolve == true)
		{
			if (_Dissolve > 0.0f)
			{
				_Dissolve -= Time.deltaTime * 1.8f;
			}
			if (_Dissolve <= 0.0f)
			{
				_Dissolve = 0.0f;
				ShowDissolve = false;
			}

			FloorZ.SetFloat("_DissolveAmount", _Dissolve);
			myCementMaterial.SetFloat("_DissolveAmount", _Dissolve);
		}

		if (Open_now)
		{
			enterTime += Time.deltaTime;

			if (enterTime >= 0.0f && enterTime < 31.50f)
			{
				// InverseLerp maps 0–31.5 s onto t from 0 to 1. For example, 15.75 s gives t =
				// 0.5, halfway between the two camera objects' current poses.
				float t = Mathf.InverseLerp(0f, 31.50f, enterTime);

				Vector3 lerpedPos = Vector3.Lerp(NewCamera.transform.position, NewCamera_1_5.transform.position, t);
				Quaternion lerpedRot = Quaternion.Slerp(NewCamera.transform.rotation, NewCamera_1_5.transform.rotation, t);

				// Aplicar balanço à câmera (esquerda/direita + cima/baixo)
				swayTimer += Time.deltaTime;
				// swayY runs at 0.7 times the frequency, so the two axes drift out of phase. With
				// amplitude 1 and frequency 1, at swayTimer 1.57 swayX is 1° and swayY is sin(1.1)
				// ≈ 0.89°.
				float swayX = Mathf.Sin(swayTimer * swayFrequency) * swayAmplitude;
				float swayY = Mathf.Sin(swayTimer * swayFrequency * 0.7f) * swayAmplitude; // pequena variação
				Quaternion swayRotation = Quaternion.Euler(swayX, swayY, 0f);

				oJogador.transform.position = lerpedPos;
				// The sway is multiplied on the right, so it tilts around the camera's own axes.
				oJogador.transform.rotation = lerpedRot * swayRotation;
			}

			// From 31.5 s to 45 s the camera holds NewCamera_2's pose with sway only; swayTimer
			// keeps running, so the sway continues without a jump.
			if (enterTime >= 31.50f && enterTime < 45f)
			{
				swayTimer += Time.deltaTime;
				float swayX = Mathf.Sin(swayTimer * swayFrequency) * swayAmplitude;
				float swayY = Mathf.Sin(swayTimer * swayFrequency * 0.7f) * swayAmplitude; // pequena variação
				Quaternion swayRotation = Quaternion.Euler(swayX, swayY, 0f);

				oJogador.transform.position = NewCamera_2.transform.position;
				oJogador.transform.rotation = NewCamera_2.transform.rotation * swayRotation;
			}

			if(enterTime >= 45f && enterTime < 60f){ 
				swayTimer += Time.deltaTime;
				float swayX = Mathf.Sin(swayTimer * swayFrequency) * swayAmplitude;
				float swayY = Mathf.Sin(swayTimer * swayFrequency * 0.7f) * swayAmplitude; // pequena variação
				Quaternion swayRotation = Quaternion.Euler(swayX, swayY, 0f);

				oJogador.transform.position = NewCamera_3.transform.position;
				oJogador.transform.rotation = NewCamera_3.transform.rotation * swayRotation;
			}
			else if (enterTime > 60f)
			{
				// Reached every frame past 60 s; Saindo makes the hand-back happen once.
				VamosSair();
			}

			// This check sits outside the 4 s gate below, so it can fire at 2 s.
			if (enterTime >= 2f && talk011 == false)
			{
				talk011 = true;
				UI.SendMessage("GetIObjID_Player", PlayerID1);
				myCamera.SendMessage("PlayVoice_Fmod",PlayerLine1);
			}

			// Every remaining timed step lives inside this 4 s gate.
			if (enterTime >= 4f)
			{
				// FOCAL PLANE
				if((doneFocal == false)&&(focal_distance < 156f))
				{
					// focalTime rises 12 per second, so it passes 156 about 13 s after the 4 s
					// mark, near enterTime 17, and doneFocal then stops the count.
					focalTime += Time.deltaTime * 12f;

					if(focalTime >= 156f)
					{
						doneFocal = true;
					}
				}

				// done_1 stops this block being rechecked after 34.1 s. Each fireball's sound
				// object is activated 0.6 to 1 s before the fireball itself; for example, audio at
				// 19.2 s and fireball at 20.2 s.
				if(done_1 == false){

					if (enterTime >= 19.2f && FireballAudio1.active == false)
					{
						FireballAudio1.SetActive(true);
					}
					if (enterTime >= 20.2f)
					{
						if(FireBall1.active == false){
							FireBall1.SetActive(true);
						}

						if (enterTime >= 22.7f && FireballAudio2.active == false)
						{
							FireballAudio2.SetActive(true);
						}
						if (enterTime >= 23.5f && FireBall2.active == false)
						{
							FireBall2.SetActive(true);
						}

						if (enterTime >= 25.8f && FireballAudio3.active == false)
						{
							FireballAudio3.SetActive(true);
						}
						if (enterTime >= 26.7f && FireBall3.active == false)
						{
							FireBall3.SetActive(true);
						}

						if (enterTime >= 28.2f && FireballAudio4.active == false)
						{
							FireballAudio4.SetActive(true);
						}
						if (enterTime >= 28.8f && FireBall4.active == false)
						{
							FireBall4.SetActive(true);
						}

						// The lasers come on in four steps from 32.5 s to 33.9 s; the first step
						// also brings on the beam sound, Nexus and FireTornado.
						if (enterTime >= 32.5f)
						{
							BeamAudio.SetActive(true);
							Laser1.SetActive(true);
							Nexus.SetActive(true);
							FireTornado.SetActive(true);
						}
						if (enterTime >= 32.9f)
						{
							Laser2.SetActive(true);
						}
						if (enterTime >= 33.3f)
						{
							Laser3.SetActive(true);
						}
						if (enterTime >= 33.9f)
						{
							Laser4.SetActive(true);
						}

						if(enterTime >= 34.1){
							done_1 = true;
						}
					}
				}

				if (enterTime >= 5f && talk01 == false)
				{
					talk01 = true;
					UI.SendMessage("GetIObjID_AI", aiID01);
					myCamera.SendMessage("PlayVoice_Fmod", aiLine01);
				}

				if (enterTime >= 12.5f && twist_sound2 == false)
				{
					twist_sound2 = true;
					myCamera.SendMessage("PlayVoice_Fmod", "event:/DIALOGS/LOSTCITY/BodyStretch");
				}

				if (enterTime >= 14.3f && talk1 == false)
				{
					talk1 = true;
					UI.SendMessage("GetIObjID_AI", aiID1);
					myCamera.SendMessage("PlayVoice_Fmod", aiLine1);
				}

				// talk2 plays PlayerLine3 at 22.9 s and talk3 plays PlayerLine2 at 25.1 s, so
				// PlayerLine3 is heard first.
				if (enterTime >= 22.9f && talk2 == false)
				{
					talk2 = true;
					UI.SendMessage("GetIObjID_Player", PlayerID3);
					myCamera.SendMessage("PlayVoice_Fmod",PlayerLine3);
				}

				if (enterTime >= 25.1f && talk3 == false)
				{
					talk3 = true;
					UI.SendMessage("GetIObjID_Player", PlayerID2);
					myCamera.SendMessage("PlayVoice_Fmod",PlayerLine2);
				}

				if (enterTime >= 27f && talk4 == false)
				{
					talk4 = true;
					UI.SendMessage("GetIObjID_AI", aiID2);
					myCamera.SendMessage("PlayVoice_Fmod", aiLine2);
				}

				if (enterTime >= 31.1f && talk5 == false)
				{
					talk5 = true;
					UI.SendMessage("GetIObjID_Player", PlayerID4);
					myCamera.SendMessage("PlayVoice_Fmod",PlayerLine4);
				}

				// Sends a fixed AI ID rather than a field value, and voices aiLine100.
				if (enterTime >= 32.6f && talk5_1 == false)
				{
					talk5_1 = true;
					UI.SendMessage("GetIObjID_AI", 666);
					myCamera.SendMessage("PlayVoice_Fmod", aiLine100);
				}

				if (enterTime >= 32.0f && twist_sound == false)
				{
					twist_sound = true;
					myCamera.SendMessage("PlayVoice_Fmod", "event:/DIALOGS/LOSTCITY/TwistNeck");
				}

				// Only the speaker ID is sent at 43 s; no voice event is played for this step.
				if (enterTime >= 43f && talk6 == false)
				{
					talk6 = true;
					UI.SendMessage("GetIObjID_AI", aiID100);
				}

				// The lasers switch off in the order 3, 1, 4, 2 between 41.1 s and 44.5 s; each
				// call repeats every frame after its time.
				if (enterTime >= 41.1f)
				{
					Laser3.SetActive(false);
				}
				if (enterTime >= 42.6f)
				{
					Laser1.SetActive(false);
				}
				if (enterTime >= 43.1f)
				{
					Laser4.SetActive(false);
				}
				if (enterTime >= 44.5f)
				{
					Laser2.SetActive(false);
					BeamAudio.SetActive(false);
				}
				
				if (enterTime >= 56f && talk8 == false)
				{
					talk8 = true;
					myCamera.SendMessage("PlayVoice_Fmod", aiLine102);
					UI.SendMessage("GetIObjID_AI", aiID102);
				}

				// The flash and rock sound fire once via playRockAudio. The swap from NicoleG and
				// DorianG to Monstrum, and the rocks trigger, are reapplied every frame after 45.4
				// s.
				if (enterTime >= 45.40f)
				{

					if(playRockAudio == false){
						WhiteFlash.Flash(0.5f);
						playRockAudio = true;
						RocksAudio.Play();
					}


					NicoleG.SetActive(false);
					DorianG.SetActive(false);
					Monstrum.SetActive(true);
					_Rocks.SetBool("go", true);
				}

				// LetsHide is sent every frame while FireTornado stays active, which lasts until
				// the 60 s step deactivates it.
				if (enterTime >= 55f)
				{
					if(FireTornado.active == true){
						FireTornado.SendMessage("LetsHide");
						Nexus.SendMessage("LetsHide");
					}
				}
				
				// Plataforma being inactive is the once-only guard here: activating it starts the
				// floor dissolve and sends the save messages a single time.
				if (enterTime >= 58f)
				{
					if(Plataforma.active == false){
						Debug.Log("show dissolve = true");
						Plataforma.SetActive(true);
						ShowDissolve = true;

						oJogador.SendMessage("SetSaveID", 96);
						oJogador.SendMessage("SetSaveFloor", 1);
						oJogador.SendMessage("SetSaveLevel", 10);
						oJogador.SendMessage("QuickSaveN");
					}
				}
				
				// Sent every frame from 60 s until 64 s, when Open_now turns off, so Monstrum
				// receives repeated _UnPause; the music is started only when it is not playing.
				if (enterTime >= 60f)
				{		
					FireTornado.SetActive(false);
					Nexus.SetActive(false);
					Monstrum.SendMessage("_UnPause");
					if (!_BOSS_Music.IsPlaying())
					{
						_BOSS_Music.Play();
					}
				}

				// Clearing Open_now stops the camera, the sway and every timed step above; talk103
				// marks the final line as played.
				if (enterTime >= 64f && talk103 == false)
				{
					Open_now = false;
					talk103 = true;
					UI.SendMessage("GetIObjID_Player", PlayerID7);
					myCamera.SendMessage("PlayVoice_Fmod",PlayerLine7);
				}
			}
		}
	}

}
