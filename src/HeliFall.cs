/*
 * Runs a helicopter crash sequence as a chain of timed coroutines, then a frame-timed dialogue in
 * Update. StartExplosions starts Explosions_TopS and theFireS together. theFireS hands on to
 * BlackFaden, which starts Drowning, which starts Amber_Talk, and Amber_Talk sets AmberB so that
 * Update takes over. Counting from the StartExplosions call, the fire and underwater switch land
 * at 0.8 s, drowning begins at 0.9 s, the arms swap at 1.9 s, the fade-out comes at 3.9 s and the
 * first voice line at 6.4 s. Update then sends four more dialogue IDs and loads the next scene 20
 * s after AmberB is set.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Video;
using FMODUnity;
using TMPro;

public class HeliFall : MonoBehaviour
{

	public GameObject theBlack;
	public GameObject Zombies;
	public GameObject exp1;
	public GameObject exp2;
	public GameObject exp3;
	public GameObject theFire;
	public GameObject thePlayer;
	public GameObject fpsPlayer;
	public GameObject myCamera;
	public Collider shipColision;
	public GameObject Underwater;
	public GameObject Octopuss;
	public GameObject ExplosionDirection;

	public StudioEventEmitter _heliRotor;
	public StudioEventEmitter _CombatOutro;
	public StudioEventEmitter DrowningFmod;
	public StudioEventEmitter CombatMusic;

	public GameObject wavingArms;
	public GameObject UI;

	public GameObject Arms_Drowning;
	public GameObject Arms_Explosion;

	public MonoBehaviour FPSControler;
	public CharacterController CharC;

	public GameObject Path5;
	public GameObject FIRE2;
	public GameObject FIRE3;
	public StudioEventEmitter FIRE4;

	public StudioEventEmitter AmberTalk;
	public int ID1;
	public string textLine1;
	public int ID2;
	public string textLine2;
	public string textLine3;

	public int _ID1;
	public string _textLine1;
	public int _ID2;
	public int _ID3;
	public int _ID4;
	public int _ID5;

	public GameObject _water1;

	public WindController myWind;
	public StudioEventEmitter _water2;
	public StudioEventEmitter _wind1;

	public StudioEventEmitter myUnder;

	public OnTrigger_LookatHeli TriggerLook;
	public GameObject DieTrigger;

	public void ActivateThrow()
	{
		TriggerLook.SendMessage("UnlockLook");
		fpsPlayer.SendMessage("ThrowQuinn");
	}

	public void Play0()
	{
		// One-shot FMOD pattern used throughout: create the instance, place it at a position,
		// start it, then release it so FMOD frees it once playback ends.
		FMOD.Studio.EventInstance _event = RuntimeManager.CreateInstance("event:/Science_ship/Heli_UnderAttack");
		_event.set3DAttributes(RuntimeUtils.To3DAttributes(thePlayer.transform.position));
		_event.start();
		_event.release();
		DieTrigger.active = false;
	}

	public void Play1()
	{
		UI.SendMessage("GetIObjID_AI", ID1);
		myCamera.SendMessage("PlayVoice_Fmod", textLine1);
		_CombatOutro.Play();
	}

	public void Play2()
	{
		UI.SendMessage("GetIObjID_AI", ID2);
		myCamera.SendMessage("PlayVoice_Fmod", textLine2);
	}

	public void Play3()
	{
		// Here textLine3 is used directly as an FMOD event path, whereas textLine1 and textLine2
		// are passed to PlayVoice_Fmod.
		FMOD.Studio.EventInstance _event = RuntimeManager.CreateInstance(textLine3);
		_event.set3DAttributes(RuntimeUtils.To3DAttributes(thePlayer.transform.position));
		_event.start();
		_event.release();
	}

	public void HideOcto()
	{
		Octopuss.active = false;
		thePlayer.SendMessage("cantMove");
		thePlayer.SendMessage("set_HIDEUI_true");
	}

	void blendBlack()
	{
		thePlayer.SendMessage("set_HIDEUI_true");
		theBlack.SendMessage("setupTimerf", 4.0f);
		theBlack.SendMessage("BlendIn");
	}

	/// <summary>
	/// Entry point of the crash chain: the first explosion sound plays at once at the camera, and
	/// every later step hangs off the two coroutines started here.
	/// </summary>
	void StartExplosions()
	{
		exp1.active = true;

		FMOD.Studio.EventInstance _event = RuntimeManager.CreateInstance("event:/AI/Explosions/explode1");
		_event.set3DAttributes(RuntimeUtils.To3DAttributes(myCamera.transform.position));
		_event.start();
		_event.release();

		thePlayer.SendMessage("cantMove");
		theBlack.active = true;
		// Explosions_TopS and theFireS run concurrently; only theFireS continues the chain.
		StartCoroutine(Explosions_TopS());
		StartCoroutine(theFireS());
		Cursor.visible = false;
		Cursor.lockState = CursorLockMode.Confined;
	}

	IEnumerator theFireS()
	{	
		thePlayer.SendMessage("HideUIObjectives");
		yield return new WaitForSeconds(0.8f);
		_heliRotor.Stop();
		// set_HIDEUI_true and cantMove are sent again after each wait, reasserting the locked,
		// UI-hidden state at every step of the chain.
		thePlayer.SendMessage("set_HIDEUI_true");
		thePlayer.SendMessage("cantMove");
		thePlayer.SendMessage("set_HIDEUI_true");
		shipColision.enabled = false;
		Underwater.active = true;
		theFire.active = true;
		Cursor.visible = false;
		Cursor.lockState = CursorLockMode.Confined;
		StartCoroutine(BlackFaden());
	}

	IEnumerator BlackFaden()
	{
		Zombies.active = false;
		thePlayer.SendMessage("set_HIDEUI_true");
		yield return new WaitForSeconds(0.1f);
		Cursor.visible = false;
		Cursor.lockState = CursorLockMode.Confined;
		thePlayer.SendMessage("set_HIDEUI_true");
		myWind.FadeDownAll();
		myUnder.Play();
		// _water1 is a GameObject and _water2 is an emitter component; each is destroyed only
		// while it is still assigned, so a missing reference is skipped.
		if (_water1){ Destroy(_water1); }
		if (_water2){ Destroy(_water2); }
		StartCoroutine(Drowning());
		DrowningFmod.Play();
	}

	IEnumerator Drowning()
	{
		thePlayer.SendMessage("set_HIDEUI_true");
		yield return new WaitForSeconds(1.0f);
		if (CombatMusic){ CombatMusic.Stop(); }
		Destroy(FIRE2);
		Destroy(FIRE3);
		if (FIRE4){ FIRE4.Stop(); }
		thePlayer.SendMessage("set_HIDEUI_true");
		// Swaps the explosion arms for the drowning arms and turns off both the FPS controller
		// script and the CharacterController, so the player cannot move during the fade.
		Arms_Drowning.active = true;
		Arms_Explosion.active = false;
		FPSControler.enabled = false;
		CharC.enabled = false;
		if (Path5){ Path5.active = true; }
		thePlayer.SendMessage("set_HIDEUI_true");
		yield return new WaitForSeconds(2.0f);
		thePlayer.SendMessage("set_HIDEUI_true");
		theBlack.SendMessage("BlendOut");

		StartCoroutine(Amber_Talk());
	}

	/// <summary>
	/// AmberB gates the Update dialogue. tTime counts seconds since AmberB was set, talkIDc is the
	/// dialogue stage from 0 to 5, and xptB1 makes the 0.3-second fade fire once.
	/// </summary>
	public bool AmberB;
	public float tTime;
	public int talkIDc;
	public bool xptB1;
	public bool xptB2;
	IEnumerator Amber_Talk()
	{
		thePlayer.SendMessage("set_HIDEUI_true");
		yield return new WaitForSeconds(1.5f);
		blendBlack();
		yield return new WaitForSeconds(1.0f);
		thePlayer.SendMessage("set_HIDEUI_true");
		UI.SendMessage("GetIObjID_AI", _ID1);
		myCamera.SendMessage("PlayVoice_Fmod", _textLine1);
		AmberB = true;
	}

	/// <summary>
	/// Each stage advances only from the one before it, so every ID is sent once and in order. If
	/// one frame jumps tTime from 4.0 to 5.3, stages 2 and 3 are both sent in that frame.
	/// </summary>
	public void Update()
	{
		if (AmberB)
		{
			tTime += Time.deltaTime;
			if (tTime >= 0.3f && !xptB1)
			{
				theBlack.SendMessage("setupTimerf", 2.0f);
				theBlack.SendMessage("BlendIn");
				xptB1 = true;
			}

			if (tTime >= 0.1f)
			{
				// Stage 0 becomes 1 on the first frame past 0.1 s, which arms the 4.1-second check
				// below.
				if (talkIDc == 0){ talkIDc = 1;  }
				if (tTime >= 4.1f)
				{
					if (talkIDc == 1)
					{
						UI.SendMessage("GetIObjID_Player", _ID2);
						talkIDc = 2;
					}
				}

				if (tTime >= 5.2f )
				{
					if (talkIDc == 2)
					{
						UI.SendMessage("GetIObjID_AI", _ID3);
						talkIDc = 3;
					}
				}

				if (tTime >= 9.1f)
				{
					if (talkIDc == 3)
					{
						UI.SendMessage("GetIObjID_Player", _ID4);
						talkIDc = 4;
					}
				}

				if (tTime >= 15.0f )
				{
					if (talkIDc == 4)
					{
						UI.SendMessage("GetIObjID_AI", _ID5);
						talkIDc = 5;
					}
				}
				// Clearing AmberB stops all of Update, so the async scene load is requested only
				// once.
				if (tTime >= 20.0f)
				{
					AmberB = false;
					SceneManager.LoadSceneAsync("LoadBauer");
				}
			}
		}
	}

	
	IEnumerator LoadLevel()
	{
		yield return new WaitForSeconds(2.5f);
		SceneManager.LoadScene("LoadBauer");
	}

	/// <summary>
	/// Explosion sounds play at 0.3, 0.4, 0.9 and 1.8 s after the call, each placed at the camera's
	/// position at that moment.
	/// </summary>
	IEnumerator Explosions_TopS()
	{
		yield return new WaitForSeconds(0.3f);
		FMOD.Studio.EventInstance _event = RuntimeManager.CreateInstance("event:/AI/Explosions/explode1");
		_event.set3DAttributes(RuntimeUtils.To3DAttributes(myCamera.transform.position));
		_event.start();
		_event.release();
		yield return new WaitForSeconds(0.1f);
		FMOD.Studio.EventInstance _event2 = RuntimeManager.CreateInstance("event:/AI/Explosions/explode3");
		_event2.set3DAttributes(RuntimeUtils.To3DAttributes(myCamera.transform.position));
		_event2.start();
		_event2.release();
		yield return new WaitForSeconds(0.5f);
		FMOD.Studio.EventInstance _event3 = RuntimeManager.CreateInstance("event:/AI/Explosions/explode5");
		_event3.set3DAttributes(RuntimeUtils.To3DAttributes(myCamera.transform.position));
		_event3.start();
		_event3.release();
		yield return new WaitForSeconds(0.9f);
		FMOD.Studio.EventInstance _event4 = RuntimeManager.CreateInstance("event:/AI/Explosions/explode2");
		_event4.set3DAttributes(RuntimeUtils.To3DAttributes(myCamera.transform.position));
		_event4.start();
		_event4.release();
	}


}
