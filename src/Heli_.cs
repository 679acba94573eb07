/*
 * Runs a scripted helicopter sequence as a chain of coroutines, each waiting a fixed time and then
 * starting the next. OpenComputer plays the opening dialogue and about 9.3 seconds later calls
 * ShowInsideHeli, which locks the player, parents them to Sphere0 and starts the helicopter
 * animation. About 14 seconds after that, SetupMinigun reparents the player to myHeadTrack, swaps
 * the tripods, may unlock an achievement and quick-saves. Boss music starts partway through the
 * chain, and StopBossMusicSoft fades it out with at most one fade coroutine running. Each frame,
 * Update counts elapsed time, lowers the rotor volume while boss music plays, pins the player
 * while moving is set and spins myHelice.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using FMODUnity;

public class Heli_ : MonoBehaviour {
	
	/// <summary>
	/// Fade length used whenever StopBossMusicSoft receives a duration of zero or less.
	/// </summary>
	public float BossMusicFadeSeconds = 3f;
	public float speed  = 50f;
	public bool done;
	
	public Animator myHelicopter;
	public GameObject myCamera;
	public GameObject myFps;
	public GameObject myHeadTrack;
	public GameObject myHelice;
	public GameObject Tripod_Heli;
	public GameObject Tripod_Fps;
	public player_manager myPlayerM;
	public MonoBehaviour myCameraShake;
	
	public CharacterController myChar;
	public Collider myCollider;
	public Vector3 myRot;
	public Vector3 myPosd;
	public Vector3 ovalor;
	public GameObject Sphere0;
	
	public GameObject blackMini;
	public bool moving;
	public GameObject UI;
	
	public StudioEventEmitter SoundWater;
	public StudioEventEmitter _BOSSFIGHT_MUSIC;
	public StudioEventEmitter _HELI_Rotor;
	public StudioEventEmitter _SEABauerEndBossAMB;
	public StudioEventEmitter _SeaBauerEndAMB;
	
	public GameObject ObjectiveController;
	public GameObject RandomVoices;
	public float RotorVolume = 1f;
	public StudioEventEmitter HorrorRise;
	
	
	/// <summary>
	/// Holds the running fade so that a new request can stop it first. FadeOutAndStop clears it
	/// when a fade finishes normally.
	/// </summary>
	Coroutine _bossFadeCo;   // track fade coroutine
	
	
	//Allison Chat
	public int AI_ID1;
	public string AI_Line1;
	public int AI_ID2;
	public string AI_Line2;
	public int AI_ID3;
	public string AI_Line3;
	public int player_ID1;
	public string Player_Line1;
	
	
	//Boss Fight Dialogs
	
	public int AI_ID4;
	public string AI_Line4;
	public int player_ID2;
	public string Player_Line2;
	public int AI_ID5;
	public string AI_Line5;
	
	//Boss End
	
	public GameObject polvo_original;
	public GameObject tentacle1;
	public GameObject tentacle2;
	public GameObject tentacle3;
	public GameObject tentacle4;
	public GameObject tentacle5;
	public GameObject tentacle6;
	public GameObject tentacle7;
	public GameObject tentacle8;
	public GameObject tentacle9;
	public GameObject tentacle10;
	
	public GameObject OpenArms;
	
	/// <summary>
	/// Seconds accumulated by Update. SetupMinigun compares it against 180.
	/// </summary>
	public float FarmerWaiting;
	
	
	
	/// <summary>
	/// Always fades over 5 seconds, whatever BossMusicFadeSeconds holds.
	/// </summary>
	public void FadeBossMusic()
	{
		// optional public wrapper so other scripts can trigger fade
		StopBossMusicSoft(5f);
	}
	
	/// <summary>
	/// With the default of -1 and BossMusicFadeSeconds at 3, the fade lasts 3 seconds. If the
	/// emitter is missing, the method only logs a warning and nothing is stopped.
	/// </summary>
	public void StopBossMusicSoft(float duration = -1f)
	{
		if (duration <= 0f) duration = BossMusicFadeSeconds;
		if (_BOSSFIGHT_MUSIC == null) { Debug.LogWarning("Boss emitter not assigned"); return; }
		
		
		// stop any previous fade
		if (_bossFadeCo != null) StopCoroutine(_bossFadeCo);
		
		_bossFadeCo = StartCoroutine(FadeOutAndStop(_BOSSFIGHT_MUSIC, duration));
	}
	
	/// <summary>
	/// Leaves the emitter untouched if its instance is invalid or already stopped. Otherwise it
	/// lowers the volume linearly from its current level to zero and then stops it.
	/// </summary>
	IEnumerator FadeOutAndStop(StudioEventEmitter emitter, float seconds)
	{
		FMOD.Studio.EventInstance inst = emitter.EventInstance; // emitter already started
		if (!inst.isValid())
			yield break;
		
		// ensure it's actually playing
		FMOD.Studio.PLAYBACK_STATE pstate;
		inst.getPlaybackState(out pstate);
		if (pstate == FMOD.Studio.PLAYBACK_STATE.STOPPED)
			yield break;
		
		// read current master volume (0..1)
		float startVol = 1f;
		inst.getVolume(out startVol);
		
		float t = 0f;
		// Example: seconds is 3, startVol is 1 and frames take 0.5 s, so after three frames t is
		// 1.5 and the volume is 0.5. Lerp clamps t/seconds at 1, so an overshoot on the last frame
		// still gives 0.
		while (t < seconds)
		{
			t += Time.deltaTime;
			inst.setVolume(Mathf.Lerp(startVol, 0f, t / seconds));
			yield return null;
		}
		
		// Sets exactly zero, because the loop can end on a value just above zero before the
		// emitter is stopped.
		inst.setVolume(0f);
		emitter.Stop();
		_bossFadeCo = null;
	}	
	
	/// <summary>
	/// Entry point of the chain. Total delay to ShowInsideHeli is 2 + 1.5 + 5 + 0.8 = 9.3 seconds.
	/// </summary>
	public void OpenComputer()
	{
		RandomVoices.active=false;
		blackMini.active = true;
		myCamera.SendMessage("set_HIDEUI_true");
		blackMini.SendMessage("BlendIn");
		myCamera.SendMessage("setObjectives_null");
		myCamera.SendMessage("HideAll_byForce");
		
		FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance("event:/Player/BAUER_END/HeliInteraction");
		instance.start();
		// Releasing right after start lets FMOD free the one-shot instance once it finishes
		// playing.
		instance.release();
		
		myPlayerM.decalDistanceR =300f;
		
		UI.SendMessage("GetIObjID_AI",AI_ID4);
		myCamera.SendMessage("PlayVoice_Fmod",AI_Line4);
		
		StartCoroutine(Heli_Chat_1());
	}
	
	
	IEnumerator Heli_Chat_1()
	{
		yield return new WaitForSeconds(2f);
		
		UI.SendMessage("GetIObjID_Player",player_ID2);
		myCamera.SendMessage("PlayVoice_Fmod",Player_Line2);
		
		StartCoroutine(Heli_Chat_2());
	}
	
	IEnumerator Heli_Chat_2()
	{
		yield return new WaitForSeconds(1.5f);
		
		UI.SendMessage("GetIObjID_AI",AI_ID1);
		myCamera.SendMessage("PlayVoice_Fmod",AI_Line1);
		
		// Holds for 5 seconds after the AI line before the blend out begins.
		yield return new WaitForSeconds(5f);
		StartCoroutine(LetsBlendOut_Enter_Heli());
	}
	
	IEnumerator LetsBlendOut_Enter_Heli()
	{
		yield return new WaitForSeconds(0.8f);
		blackMini.SendMessage("BlendOut");
		ShowInsideHeli();
	}
	
	
	
	
	
	
	
	
	/// <summary>
	/// Reload also calls this method, so it can run without the OpenComputer dialogue before it.
	/// </summary>
	public void ShowInsideHeli()
	{
		RandomVoices.active=false;
		myPlayerM.decalDistanceR =300f;
		
		
		myFps.SendMessage("No_HeadBob");
		myFps.SendMessage("HideStaminaBar");
		myCamera.SendMessage("No_UICursor");
		myCamera.SendMessage("HideFpsWeapons");
		myFps.SendMessage("LockMovement");
		myFps.SendMessage("ResetStaminaBar");
		myFps.SendMessage("cantMove");
		myCamera.SendMessage("No_Interactions");
		myFps.SendMessage("Lets_ClampHorizontalRotation");
		myFps.SendMessage("SetMaxLimitX",100f);
		myFps.SendMessage("SetMinLimitX",-110f);
		// Following is stopped before reparenting and resumed afterwards with the new transform.
		// This keeps the follow target from tracking the old position.
		myFps.SendMessage("Stop_toFollow");
		// The controller stays disabled from here on, so the player moves only with the Sphere0
		// parent.
		myChar.enabled = false;
		myFps.transform.position = Sphere0.transform.position;
		myFps.transform.parent = Sphere0.transform;
		myFps.transform.localPosition = Vector3.zero;
		myFps.transform.localEulerAngles = Vector3.zero;
		ovalor.x =0;
		ovalor.y =0;
		ovalor.z =0;
		myCamera.transform.localEulerAngles=ovalor;
		myFps.SendMessage("Resume_toFollow",myFps.transform);
		myCameraShake.enabled = true;
		myCollider.enabled = false;
		// From now on, Update resets the player's local position every frame, holding them at the
		// parent's origin.
		moving = true;
		
		myCamera.SendMessage("DestroyAmmo");
		myCamera.SendMessage("set_HIDEUI_true");
		
		
		
		
		
		myHelicopter.SetBool("goUp",true);
		
		_SeaBauerEndAMB.Stop();
		
		// Remaining chain: Lets_Minigun waits 4 s, Talk2 1 s, Talk3 4 s, Talk4 4 s and BlendIn_X 1
		// s. SetupMinigun therefore runs about 14 seconds after this call.
		StartCoroutine(Lets_Minigun());
		
	}
	
	IEnumerator Lets_Minigun()
	{
		
		
		myCamera.SendMessage("HideAmmo_n");
		
		
		yield return new WaitForSeconds(4f);
		
		StartCoroutine(Talk2());
	}
	
	IEnumerator Talk2()
	{
		yield return new WaitForSeconds(1f);
		
		UI.SendMessage("GetIObjID_AI",AI_ID2);
		myCamera.SendMessage("PlayVoice_Fmod",AI_Line2);
		HorrorRise.Play();
		OpenArms.active = true;
		
		StartCoroutine(Talk3());
	}
	
	IEnumerator Talk3()
	{
		yield return new WaitForSeconds(4f);
		
		UI.SendMessage("GetIObjID_Player",player_ID1);
		myCamera.SendMessage("PlayVoice_Fmod",Player_Line1);
		
		StartCoroutine(Talk4());
	}
	
	IEnumerator Talk4()
	{
		yield return new WaitForSeconds(4f);
		
		UI.SendMessage("GetIObjID_AI",AI_ID3);
		myCamera.SendMessage("PlayVoice_Fmod",AI_Line3);
		StartCoroutine(BlendIn_X());
		
		// Once this plays, Update begins lowering the rotor volume.
		_BOSSFIGHT_MUSIC.Play();
		_SEABauerEndBossAMB.Play();
	}
	
	/// <summary>
	/// BlendIn is sent first. The OpenArms and tentacle objects swap one second later, before
	/// SetupMinigun sends BlendOut.
	/// </summary>
	IEnumerator BlendIn_X()
	{
		blackMini.SendMessage("BlendIn");
		
		yield return new WaitForSeconds(1f);
		
		OpenArms.active = false;
		polvo_original.active=true;
		tentacle1.active = true;
		tentacle2.active = true;
		tentacle3.active = true;
		tentacle4.active = true;
		tentacle5.active = true;
		tentacle6.active = true;
		tentacle7.active = true;
		tentacle8.active = true;
		tentacle9.active = true;
		tentacle10.active = true;
		
		SetupMinigun();
	}
	
	public void SetupMinigun()
	{
		// The 180 threshold means at least three minutes of Update time since this component
		// started.
		if(FarmerWaiting >= 180)
		{
			GameObject _STEAMMANAGER = GameObject.Find("STEAM_MANAGER");
			// GameObject.Find returns null when no object has that name, so the achievement is
			// then skipped.
			if(_STEAMMANAGER)
			{
				_STEAMMANAGER.SendMessage("UnlockAchievement","_Farmer");
			}
		}
		
		
		//Setup here
		
		
		
		
		blackMini.SendMessage("BlendOut");
		
		myFps.SendMessage("No_HeadBob");
		myFps.SendMessage("HideStaminaBar");
		myCamera.SendMessage("No_UICursor");
		myCamera.SendMessage("HideFpsWeapons");
		myCamera.SendMessage("Enable_MiniGun");
		myFps.SendMessage("LockMovement");
		myFps.SendMessage("ResetStaminaBar");
		myFps.SendMessage("cantMove");
		myCamera.SendMessage("No_Interactions");
		myCamera.SendMessage("Can_Menu");
		
		myFps.SendMessage("Lets_ClampHorizontalRotation");
		myFps.SendMessage("SetMaxLimitX",100f);
		myFps.SendMessage("SetMinLimitX",-110f);
		myFps.SendMessage("Stop_toFollow");
		
		myCamera.SendMessage("HideAmmo_n");
		
		// Same reparenting pattern as ShowInsideHeli, but under myHeadTrack, so the existing
		// moving flag now pins the player there.
		myChar.enabled = false;
		myFps.transform.position = myHeadTrack.transform.position;
		myFps.transform.parent = myHeadTrack.transform;
		myFps.transform.localPosition = Vector3.zero;
		myFps.transform.localEulerAngles = Vector3.zero;
		
		Tripod_Heli.active = false;
		Tripod_Fps.active = true;
		
		
		ovalor.x =0;
		ovalor.y =0;
		ovalor.z =0;
		
		
		
		
		
		ObjectiveController.SendMessage("HideAllWayPoints");
		ObjectiveController.SendMessage("setWaypointID",-1);
		// Both objective calls receive -1 after the waypoints are hidden.
		ObjectiveController.SendMessage("showObjective",-1);
		
		
		
		myCamera.transform.localEulerAngles=ovalor;
		myFps.SendMessage("Resume_toFollow",myFps.transform);
		myCameraShake.enabled = true;
		myHelicopter.SetBool("goUp",true);
		
		
		myFps.SendMessage("canRotateView");
		myCollider.enabled = false;
		moving = true;
		myCamera.SendMessage("HideAmmo_n");
		myCamera.SendMessage("set_HIDEUI_false");
		
		
		myCamera.SendMessage("SetSaveID",2);
		myCamera.SendMessage("SetSaveFloor",1);
		myCamera.SendMessage("SetSaveLevel",20);
		// The three save fields are set before QuickSaveN so that the save picks up these values.
		myCamera.SendMessage("QuickSaveN");
	}
	
	/// <summary>
	/// Restarts the sequence from ShowInsideHeli, which re-runs the timed chain through
	/// SetupMinigun.
	/// </summary>
	void Reload()
	{
		ShowInsideHeli();
	}
	
	void Update()
	{
		FarmerWaiting+=Time.deltaTime;
		
		if(_BOSSFIGHT_MUSIC.IsPlaying())
		{
			// Falls by 0.2 per second, so from 1 it reaches 0.5 after 2.5 seconds. Once below 0.5
			// it is snapped back to 0.5, which keeps 0.5 as the floor.
			if(RotorVolume >= 0.5f)
			{
				RotorVolume -=Time.deltaTime * 0.2f;
			}
			else
			{
				RotorVolume = 0.5f;
			}
			
			_HELI_Rotor.SetVolume(RotorVolume);
		}
		
		
		if(moving)
		{
			
			myFps.transform.localPosition = Vector3.zero;
		}
		
		
		// Turns around the local up axis at speed degrees per second. At 50, one full turn takes
		// 7.2 seconds.
		myHelice.transform.Rotate(Vector3.up * speed * Time.deltaTime);
	}
}
