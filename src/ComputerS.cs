/*
 * Runs an in-world computer terminal. OpenComputer pauses squad AI, locks the player, frees the
 * cursor and saves the player object's pose. Update then glides the main camera to zoomTarget,
 * snaps onto it, swaps the pivot lights and adds a slow sway. ExitComputer sets Close_now, so
 * Update glides the camera back and after 0.2 s returns movement and interactions. Other public
 * methods switch music, unlock or lock doors and put out a fire, mostly by SendMessage to linked
 * objects. PanicLookSequence takes over the camera rotation through overrideRotation, which
 * suspends Update's zoom and sway.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Linq;
using TMPro;
using UnityEngine.UI;
using UnityEngine.Audio;
using UnityEngine.Rendering;
using FMODUnity;
using FMOD.Studio;
using UnityEngine.EventSystems;

public class ComputerS : MonoBehaviour
{

	public GameObject ToHide;
	public GameObject oJogador;
	public GameObject fpsPlayer;
	/// <summary>
	/// Pose the camera returns to on exit; OpenComputer copies it from oJogador's transform, not
	/// from the camera itself.
	/// </summary>
	Vector3 myCamera_Pos;
	Quaternion myCamera_Rot;

	/// <summary>
	/// Fraction of the remaining gap closed per second by the Lerp calls in Update; at 60 fps each
	/// frame closes about 5/60, roughly 8%, of the gap.
	/// </summary>
	private float smooth = 5.0f;
	
	public GameObject icon_gui;
	public float activateMeshTime = 1.0f;
	

	Vector3 pos;
	Quaternion rot;

	public GameObject myCamera2;

	/// <summary>
	/// Open_now and Close_now pick Update's camera branch; ExitComputer sets one and clears the
	/// other, and Close_now is checked first.
	/// </summary>
	bool Open_now;
	bool Close_now;
	bool Spawning;

	float typeMeshTime;
	float typingTimer;

	bool currentlyTyping;
	float exitTime;

	public GameObject greenLights;
	public GameObject redLights;
	public GameObject theDoor;
	public GameObject fireLight;
	public GameObject fireParticles1;
	public GameObject fireParticles2;
	public GameObject fireBlock;
	public GameObject fmodBeep;
	public GameObject activateMesh;
	public GameObject botao_elevador;
	public bool ChangeObjectives;
	public int waypoint_id;
	public int objective_id;
	public GameObject _theObjective;// get this from the player computer
	public bool UpdateObjectives;
	public int Objective_trackID;
	public int ObjectiveID;

	public int LaptopID = 1;

	public GameObject myUI;

	public StudioEventEmitter Fmod_Rock;
	public StudioEventEmitter Fmod_Jazz;
	public StudioEventEmitter Fmod_Elec;
	public GameObject Preassure;

	/// <summary>
	/// Becomes true once Time_to_Localize seconds have passed, so the laptop message in Update is
	/// sent only once per component.
	/// </summary>
	bool localize;
	public float Time_to_Localize = 1.5f;
    float timelocalize = 0;

	public GameObject zoomTarget;

	public int isSubmarine;

	public bool UI_inComputer;

	/// <summary>
	/// Set when the exit button is handled in Update so a held button cannot call ExitComputer
	/// again; OpenComputer clears it.
	/// </summary>
	public bool _doneExit;

	// Sway effect variables
	bool isZoomedIn;
	float swayTimer;
	/// <summary>
	/// With swayFrequency 1 the pitch wave repeats every 2π ≈ 6.3 s and the yaw wave, at 0.7 of
	/// that rate, about every 9 s, peaking at swayAmplitude degrees.
	/// </summary>
	public bool enableSway = true;
	public float swayAmplitude = 0.5f;
	public float swayFrequency = 1f;

	public GameObject GreenLight;
	public GameObject WhiteLight;

	public RadialBlurEffect blurEffect;

	public GameObject topPanel;

	public GameObject ObjectiveController;
	public player_manager pmanager;

	// Panic look sequence
	bool panicTriggered;
	public float panicSwayAmplitude = 2f;
	public float panicSwayFrequency = 2.5f;
	bool isPanicSway;
	/// <summary>
	/// While true, Update neither lerps toward zoomTarget nor applies sway, leaving the camera
	/// rotation to PanicLookSequence.
	/// </summary>
	bool overrideRotation;
	public float lookAwayAngle = 90f;
	public float panicLookDuration = 0.6f;
	/// <summary>
	/// Each Play method stops all three emitters and starts one; calling Stop before Play restarts
	/// the chosen track from its beginning even if it was already playing.
	/// </summary>
	public void PlayRock()
	{
        Fmod_Rock.Stop();
        Fmod_Rock.Play();
		Fmod_Jazz.Stop();
		Fmod_Elec.Stop();
    }

    public void PlayElectronic()
    {
        Fmod_Rock.Stop();
        Fmod_Jazz.Stop();
		Fmod_Elec.Stop();
        Fmod_Elec.Play();
    }

    public void PlayJazz()
    {
        Fmod_Rock.Stop();
        Fmod_Jazz.Stop();
        Fmod_Jazz.Play();
        Fmod_Elec.Stop();
    }

	public GameObject _myPortal;


    public void Initiate_Preassurization()
	{
		Preassure.active = true;
		// UI_inComputer is cleared before ExitComputer so the exit-button check in Update does not
		// run the exit a second time.
		UI_inComputer = false;
		ExitComputer();
	}

	public void Update_Objectives()
	{
    }

	// ====================


	public void Close_Fire_Leak_Bauer()
	{
		fireLight.active = false;
		fireParticles1.active = false;
		fireParticles2.active = false;
		fireBlock.active = false;
	}

	public void Lock_Door()
	{
		redLights.active = true;
		greenLights.active = false;
		// The door object must handle DisableDoor; the red and green light groups are swapped to
		// match the locked state.
		theDoor.SendMessage("DisableDoor");
	}

	public void setActivated()
	{
		fireLight.active = true;
		// Clearing activateMesh stops ExitComputer from starting _ActivateMesh later.
		activateMesh = null;
	}

    public GameObject   reds;
    public GameObject   reds2;
    public GameObject   Light_Red;
    public GameObject   greens;
    public GameObject   greens2;
    public GameObject   Light_Green;
    public GameObject SpecialDoorV;
    public bool SpecialDoor;
    public void SetZoomedIn(bool startZoomed)
    {
        isZoomedIn = startZoomed;
        // Restarting swayTimer begins the sway at phase zero, so it starts at no offset.
        swayTimer = 0f;
    }
    public void UnLock_Door()
	{
		greenLights.active = true;
		redLights.active = false;
		theDoor.SendMessage("EnableDoor");
		if (botao_elevador)
		{
			botao_elevador.SendMessage("setOnline");
		}

		// The special door has its own light sets and door object, switched in addition to the
		// main door.
		if (SpecialDoor == true)
		{
            reds.active = false;
            reds2.active = false;
            greens.active = true;
            greens2.active = true;
            Light_Red.active = false;
            Light_Green.active = true;
            SpecialDoorV.SendMessage("EnableDoor");
        }

		if (ChangeObjectives == true)
		{
			// Waypoints are hidden first, then the new waypoint id is set before the objective
			// with objective_id is shown.
			_theObjective.SendMessage("HideAllWayPoints");
			_theObjective.SendMessage("setWaypointID", waypoint_id);
			_theObjective.SendMessage("showObjective", objective_id);
		}
	}

	void SearchAI_Pause()
	{
		// Sends PausePlatoon to each active object tagged SquadManager; SearchAI_unPause sends the
		// matching UnPause_Platoon from ExitComputer.
		foreach (GameObject guard in GameObject.FindGameObjectsWithTag("SquadManager"))
		{
			if (guard.active == true)
			{
				guard.SendMessage("PausePlatoon");
			}
		}
	}

	void SearchAI_unPause()
	{
		foreach (GameObject guard in GameObject.FindGameObjectsWithTag("SquadManager"))
		{
			if (guard.active == true)
			{
				guard.SendMessage("UnPause_Platoon");
			}
		}
	}

    public EventSystem eventSystem;

    /// <summary>
    /// Depth-first search in child order that returns the first descendant with an exact name
    /// match, or null; the parent's own name is never checked.
    /// </summary>
    Transform FindChildRecursive(Transform parent, string childName)
    {
        foreach (Transform child in parent)
        {
            if (child.name == childName)
            {
                return child;
            }
            Transform found = FindChildRecursive(child, childName);
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }
    
    public void DeleteSnaps()
    {
        // Every active myPortal found in the scene is told to delete its snapshot, used when
        // delete_all_snaps is set instead of only _myPortal.
        myPortal[] allSnaps = FindObjectsOfType<myPortal>();
        foreach (myPortal snap in allSnaps)
        {
            snap.gameObject.SendMessage("DeleteSnapshot");
        }
    }
	public bool delete_all_snaps;

	public void OpenComputer()
	{
        // Resetting exitTime and _doneExit lets a later exit run its full 0.2 s hand-back and
        // accept the exit button again.
        exitTime = 0f;
        UI_inComputer = true;
        _doneExit = false;
        SearchAI_Pause();

        fpsPlayer.SendMessage("No_HeadBob");
        fpsPlayer.SendMessage("HideStaminaBar");
		
        oJogador.SendMessage("No_UICursor");
        oJogador.SendMessage("HideFpsWeapons");
        oJogador.SendMessage("No_Interactions");
		fpsPlayer.SendMessage("LockMovement");
        fpsPlayer.SendMessage("cantMove");
		if (ObjectiveController)
		{
			ObjectiveController.SendMessage("showObjective", -1);
			oJogador.SendMessage("HideUIObjectives");
		}

		icon_gui.active = false;

		// This saved pose is where Update's close branch brings the camera back to.
		myCamera_Pos = oJogador.transform.position;
		myCamera_Rot = oJogador.transform.rotation;

		Open_now = true;

		Cursor.visible = true;
		Cursor.lockState = CursorLockMode.None;

		if (fmodBeep)
		{
			fmodBeep.active = false;
		}

		if (blurEffect)
		{
			blurEffect.enabled = true;
		}

		// Start the sway effect only after reaching destination
		isZoomedIn = false;
		// isZoomedIn stays false until Update's open branch snaps the camera onto zoomTarget, so
		// sway starts only after arrival.
		swayTimer = 0f;

		if (topPanel != null)
		{
			topPanel.SetActive(true);
		}

		// Handle submarine-specific settings
		if (isSubmarine == 1)
		{
			if (delete_all_snaps)
			{
				DeleteSnaps();
			}
			else
			{
				_myPortal.SendMessage("DeleteSnapshot");
			}
	
			// The effects are looked up by component type name; a missing component yields null
			// and is skipped.
			MonoBehaviour ssrEffect = oJogador.GetComponent("ShinySSRR") as MonoBehaviour;
			if (ssrEffect != null)
			{
				ssrEffect.enabled = false;
			}

			Transform weaponCameraObj = FindChildRecursive(oJogador.transform, "WeaponCamera");
			if (weaponCameraObj != null)
			{
				// The bloom component is looked up on the Camera of the child named WeaponCamera,
				// searched at any depth under the player.
				MonoBehaviour bloomEffect = weaponCameraObj.GetComponent<Camera>().GetComponent("SENaturalBloomAndDirtyLens") as MonoBehaviour;
				if (bloomEffect != null)
				{
					bloomEffect.enabled = false;
				}
			}
		}
	}

	// Coroutine to re-enable navigation after a delay
	IEnumerator ReenableNav(float delay)
	{
		yield return new WaitForSeconds(delay);

		// 安全地获取 EventSystem 组件
		if (!eventSystem)
		{
			eventSystem = EventSystem.current;
		}

		if (eventSystem)
		{
			// Navigation was turned off by ExitComputer; this restores it after the delay, using
			// EventSystem.current if no system was assigned.
			eventSystem.sendNavigationEvents = true;
		}
	}
    public void ExitComputer()
	{

		// Update's close branch does the camera return and restores player control; this method
		// only switches state, cursor, lights and UI.
		Close_now = true;
		Open_now = false;
		Cursor.visible = false;
		Cursor.lockState = CursorLockMode.Locked;
		icon_gui.active = true;
		if (fmodBeep)
		{
			fmodBeep.active = true;
		}

		if (blurEffect)
		{
			blurEffect.enabled = false;
		}

		// Reset pivot state
		GreenLight.active = false;
		// GreenLight and WhiteLight revert to their pre-zoom state; Update turns them the other
		// way when the camera arrives at zoomTarget.
		WhiteLight.active = true;
		isZoomedIn = false;

		SearchAI_unPause();

		// 安全地获取 EventSystem 组件
		if (!eventSystem)
		{
			eventSystem = EventSystem.current;
		}

		if (eventSystem)
		{
            // No UI element stays selected, and navigation input is ignored until ReenableNav
            // turns it back on 0.25 s later.
            eventSystem.SetSelectedGameObject(null);
            eventSystem.sendNavigationEvents = false;

            StartCoroutine(ReenableNav(0.25f));
        }
	
		if (activateMesh)
		{
			// activateMesh is shown activateMeshTime seconds after exit, unless setActivated has
			// already cleared it.
			StartCoroutine(_ActivateMesh());
		}
	}


	IEnumerator _ActivateMesh()
	{
		yield return new WaitForSeconds(activateMeshTime);
		activateMesh.active = true;
	}

	public void play_mouse_over()
	{
        // A fresh FMOD instance is started and released at once, so it plays to its end and frees
        // itself without being tracked.
        FMOD.Studio.EventInstance soundEvent = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_2");
        soundEvent.start();
        soundEvent.release();
    }

	public void play_mouse_click()
	{
        FMOD.Studio.EventInstance soundEvent = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_1");
        soundEvent.start();
        soundEvent.release();
    }


	public IEnumerator PanicLookSequence()
    {
        panicTriggered = true;
        // overrideRotation blocks Update's zoom and sway for the whole sequence; isPanicSway stays
        // set afterwards, so later sway in Update uses the panic amplitude and frequency.
        overrideRotation = true;
        isPanicSway = true;

        Camera mainCamera = Camera.main;
        if (mainCamera == null)
        {
            yield break;
        }

        // Store initial rotation (zoomTarget rotation when zoomed in)
        Quaternion startRot = zoomTarget.transform.rotation;
        // Get Y-axis angles to add lookAwayAngle to
        float startY = startRot.eulerAngles.y;
        // Calculate left and right rotations by adding lookAwayAngle to Y-axis
        Quaternion lookRightRot = Quaternion.Euler(0, startY + lookAwayAngle, 0);
        // Both look rotations keep only the yaw of zoomTarget, so its pitch and roll are dropped
        // while looking away; with lookAwayAngle 90 they sit 90° either side of it.
        Quaternion lookLeftRot = Quaternion.Euler(0, startY - lookAwayAngle, 0);

        // Total sequence duration
        float totalDuration = 3f;
        // panicLookDuration is overwritten with 3 here. Three moves of 1.2 s and two holds of 0.6
        // s give 4.8 s of frames in all.
        panicLookDuration = totalDuration;

        // Calculate timing: each move takes 40%, each hold 20% of the total duration
        float moveDuration = totalDuration * 0.4f; // 1.2 seconds movement
        float holdDuration = totalDuration * 0.2f; // 0.6 seconds hold

        float elapsed = 0f;
        // A random offset into the Perlin noise makes each run shake differently.
        float noiseSeed = UnityEngine.Random.Range(0f, 100f);

        // Phase 1: Move to right
        while (elapsed < moveDuration)
        {
            // Smoothstep easing: t = 0.25 becomes 0.15625 and t = 0.5 stays 0.5, so motion starts
            // and ends slowly.
            float t = elapsed / moveDuration;
            // Use smooth easing for fast jerk movement
            t = t * t * (3f - 2f * t);

            // The Slerp result is written first each frame, so the sway and shake multiplied on
            // below do not pile up between frames.
            mainCamera.transform.rotation = Quaternion.Slerp(startRot, lookRightRot, t);

            // Add sway effect during movement
            swayTimer += Time.deltaTime;
            float swayX = Mathf.Sin(swayTimer * panicSwayFrequency) * panicSwayAmplitude;
            float swayY = Mathf.Sin(swayTimer * panicSwayFrequency * 0.7f) * panicSwayAmplitude;
            Quaternion swayOffset = Quaternion.Euler(swayX, swayY, 0f);

            // Add stronger camera shake for nervousness during movement
            Quaternion shakeRot = GetPanicShakeRotation(elapsed, noiseSeed);

            mainCamera.transform.rotation = mainCamera.transform.rotation * swayOffset * shakeRot;
            elapsed += Time.deltaTime;
            yield return null;
        }

        // Ensure we reach the exact right position
        mainCamera.transform.rotation = lookRightRot;

        // Phase 2: Hold at right
        elapsed = 0f;
        while (elapsed < holdDuration)
        {
            // Add sway effect while holding
            swayTimer += Time.deltaTime;
            float swayX = Mathf.Sin(swayTimer * panicSwayFrequency) * panicSwayAmplitude;
            float swayY = Mathf.Sin(swayTimer * panicSwayFrequency * 0.7f) * panicSwayAmplitude;
            Quaternion swayOffset = Quaternion.Euler(swayX, swayY, 0f);

            // Add frantic camera shake for nervous feel
            Quaternion shakeRot = GetPanicShakeRotation(elapsed + moveDuration, noiseSeed);

            mainCamera.transform.rotation = lookRightRot * swayOffset * shakeRot;
            elapsed += Time.deltaTime;
            yield return null;
        }

        // Phase 3: Move to left
        elapsed = 0f;
        while (elapsed < moveDuration)
        {
            float t = elapsed / moveDuration;
            // Use smooth easing for fast jerk movement
            t = t * t * (3f - 2f * t);

            mainCamera.transform.rotation = Quaternion.Slerp(lookRightRot, lookLeftRot, t);

            // Add sway effect during movement
            swayTimer += Time.deltaTime;
            float swayX = Mathf.Sin(swayTimer * panicSwayFrequency) * panicSwayAmplitude;
            float swayY = Mathf.Sin(swayTimer * panicSwayFrequency * 0.7f) * panicSwayAmplitude;
            Quaternion swayOffset = Quaternion.Euler(swayX, swayY, 0f);

            // Add stronger camera shake for nervousness during movement
            Quaternion shakeRot = GetPanicShakeRotation(elapsed + moveDuration + holdDuration, noiseSeed);

            mainCamera.transform.rotation = mainCamera.transform.rotation * swayOffset * shakeRot;
            elapsed += Time.deltaTime;
            yield return null;
        }

        // Ensure we reach the exact left position
        mainCamera.transform.rotation = lookLeftRot;

        // Phase 4: Hold at left
        elapsed = 0f;
        while (elapsed < holdDuration)
        {
            // Add sway effect while holding
            swayTimer += Time.deltaTime;
            float swayX = Mathf.Sin(swayTimer * panicSwayFrequency) * panicSwayAmplitude;
            float swayY = Mathf.Sin(swayTimer * panicSwayFrequency * 0.7f) * panicSwayAmplitude;
            Quaternion swayOffset = Quaternion.Euler(swayX, swayY, 0f);

            // Add frantic camera shake for nervous feel
            Quaternion shakeRot = GetPanicShakeRotation(elapsed + moveDuration * 2 + holdDuration, noiseSeed);

            mainCamera.transform.rotation = lookLeftRot * swayOffset * shakeRot;
            elapsed += Time.deltaTime;
            yield return null;
        }

        // Return to original zoomed rotation (zoomTarget rotation) with smooth movement
        Quaternion returnRot = zoomTarget.transform.rotation;
        elapsed = 0f;
        while (elapsed < moveDuration)
        {
            float t = elapsed / moveDuration;
            t = t * t * (3f - 2f * t);

            mainCamera.transform.rotation = Quaternion.Slerp(lookLeftRot, returnRot, t);

            // Add sway effect during return
            swayTimer += Time.deltaTime;
            float swayX = Mathf.Sin(swayTimer * panicSwayFrequency) * panicSwayAmplitude;
            float swayY = Mathf.Sin(swayTimer * panicSwayFrequency * 0.7f) * panicSwayAmplitude;
            Quaternion swayOffset = Quaternion.Euler(swayX, swayY, 0f);

            // Add stronger camera shake for nervousness during movement
            Quaternion shakeRot = GetPanicShakeRotation(elapsed + moveDuration * 2 + holdDuration * 2, noiseSeed);

            mainCamera.transform.rotation = mainCamera.transform.rotation * swayOffset * shakeRot;
            elapsed += Time.deltaTime;
            yield return null;
        }

        // Ensure we return to exact original rotation
        mainCamera.transform.rotation = returnRot;
        // Clearing overrideRotation lets Update resume sway around zoomTarget; panicTriggered is
        // left set.
        overrideRotation = false;
    }

    private Quaternion GetPanicShakeRotation(float time, float noiseSeed)
    {
        // Stronger amplitude for panic/nervous shake
        float shakeAmplitude = 1.5f;
        // Faster frequency for more erratic movement
        float frequency = 5f;

        // Perlin noise-based shake for organic panic movement
        float pitchOffset = (Mathf.PerlinNoise(time * frequency + noiseSeed, 0) - 0.5f) * 2f * shakeAmplitude;
        // PerlinNoise is sampled along x only, with offsets of 10 and 20 so each axis follows a
        // different stretch of noise; values near 0..1 map to about ±1.5° for pitch and yaw and
        // ±0.75° for roll.
        float yawOffset = (Mathf.PerlinNoise(time * frequency + noiseSeed + 10f, 0) - 0.5f) * 2f * shakeAmplitude;
        float rollOffset = (Mathf.PerlinNoise(time * frequency + noiseSeed + 20f, 0) - 0.5f) * 2f * shakeAmplitude * 0.5f; // Less roll

        return Quaternion.Euler(pitchOffset, yawOffset, rollOffset);
    }

    void Update()
	{
		if (!localize)
		{
			timelocalize += Time.deltaTime;

			// With Time_to_Localize 1.5 the message goes out on the first frame 1.5 s after this
			// component starts updating; a LaptopID outside 1 to 16 sends nothing.
			if (timelocalize >= Time_to_Localize)
			{
				localize = true;
				if (myUI)
				{
					Debug.Log(LaptopID);
					if (LaptopID == 1) { myUI.SendMessage("Process_Laptop1"); }
					else if (LaptopID == 2) { myUI.SendMessage("Process_Laptop2"); }
					else if (LaptopID == 3) { myUI.SendMessage("Process_Laptop3"); }
					else if (LaptopID == 4) { myUI.SendMessage("Process_Laptop4"); }
					else if (LaptopID == 5) { myUI.SendMessage("Process_Laptop5"); }
					else if (LaptopID == 6) { myUI.SendMessage("Process_Laptop6"); }
					else if (LaptopID == 7) { myUI.SendMessage("Process_Laptop7"); }
					else if (LaptopID == 8) { myUI.SendMessage("Process_Laptop8"); }
					else if (LaptopID == 9) { myUI.SendMessage("Process_Laptop9"); }
					else if (LaptopID == 10) { myUI.SendMessage("Process_Laptop10"); }
					else if (LaptopID == 11) { myUI.SendMessage("Process_Laptop11"); }
					else if (LaptopID == 12) { myUI.SendMessage("Process_Laptop12"); }
					else if (LaptopID == 13) { myUI.SendMessage("Process_Laptop13"); }
					else if (LaptopID == 14) { myUI.SendMessage("Process_Laptop14"); }
					else if (LaptopID == 15) { myUI.SendMessage("Process_Laptop15"); }
					else if (LaptopID == 16) { myUI.SendMessage("Process_Laptop16"); }
					// This check sits inside the myUI test, so ToHide is hidden only when myUI is
					// set and the language ID equals 8.
					if (ToHide && pmanager._OPTIONS_LANGUAGE_ID == 8)
					{
						ToHide.active = false;
					}
				}
			}
		}

		// Check for exit input when in computer mode
		if (isSubmarine == 0 && UI_inComputer && InputController.m_InputController.BTN_B.ButtonPressed && !_doneExit)
		{
			_doneExit = true;
			UI_inComputer = false;
			fpsPlayer.SendMessage("CroucheZ");
			ExitComputer();
        }

		// Update camera transform directly
		Camera mainCamera = Camera.main;
		if (mainCamera == null)
		{
			return;
		}

		// At 60 fps about 12 frames fit in 0.2 s, leaving roughly 35% of the gap before the snap
		// below.
		if (Close_now)
		{

			mainCamera.transform.position = Vector3.Lerp(mainCamera.transform.position, myCamera_Pos, Time.deltaTime * smooth);
			mainCamera.transform.rotation = Quaternion.Lerp(mainCamera.transform.rotation, myCamera_Rot, Time.deltaTime * smooth);
        
        
        
				// Snaps within 0.01 units or 1° end the Lerp's slow approach early.
				if (Vector3.Distance(mainCamera.transform.position, myCamera_Pos) < 0.01f)
				{
				mainCamera.transform.position = myCamera_Pos;
                }

				if (Quaternion.Angle(mainCamera.transform.rotation, myCamera_Rot) < 1.0f)
				{
				mainCamera.transform.rotation = myCamera_Rot;
				}
			
			exitTime += Time.deltaTime;

			// Control is handed back after a fixed 0.2 s. At smooth = 5 the camera has covered
			// only part of the gap by then, so it is set to the saved pose here.
			if (exitTime >= 0.2f)
			{
				Close_now = false;
				mainCamera.transform.position = myCamera_Pos;
				mainCamera.transform.rotation = myCamera_Rot;

				// These messages undo the ones OpenComputer sent, so the player regains cursor,
				// movement, head bob and interactions only once the camera is back.
				oJogador.SendMessage("UICursor");
				fpsPlayer.SendMessage("UnLockMovement");
				fpsPlayer.SendMessage("canMove");
               
				// 确保水下效果被重新启用
				oJogador.SendMessage("setUnderWaterTrue");
				oJogador.SendMessage("Weapons_OutWater");
              
				fpsPlayer.SendMessage("Can_HeadBob");
				oJogador.SendMessage("Interactions");

				if (UpdateObjectives)
				{
					Update_Objectives();
				}
			}
		}
		// Handle transition from exploration to zoomed in
		else if (Open_now && zoomTarget != null && !overrideRotation)
		{
			// Smoothly move camera to zoomTarget position and rotation
			mainCamera.transform.position = Vector3.Lerp(mainCamera.transform.position, zoomTarget.transform.position, Time.deltaTime * smooth);
			mainCamera.transform.rotation = Quaternion.Lerp(mainCamera.transform.rotation, zoomTarget.transform.rotation, Time.deltaTime * smooth);

			// Check if sufficiently close to zoomTarget to enable sway
			if (!isZoomedIn && Vector3.Distance(mainCamera.transform.position, zoomTarget.transform.position) < 0.05f && Quaternion.Angle(mainCamera.transform.rotation, zoomTarget.transform.rotation) < 3f)
			{
				// Snap exactly to target when close
				mainCamera.transform.position = zoomTarget.transform.position;
				mainCamera.transform.rotation = zoomTarget.transform.rotation;

				// Now aligned perfectly - ready for sway
				isZoomedIn = true;

				// Enable pivot when reaching destination
				if (GreenLight)
				{
					GreenLight.SetActive(true);
				}
				if (WhiteLight)
				{
					WhiteLight.SetActive(false);
				}
			}
		}

		// Sway effect - starts after reaching destination
		if (isZoomedIn && enableSway && !overrideRotation)
		{
			// The sway is built over zoomTarget's rotation each frame rather than the current
			// camera rotation, so it never drifts.
			swayTimer += Time.deltaTime;

			// Use panic sway parameters if in panic sway mode
			float currentSwayAmp = isPanicSway ? panicSwayAmplitude : swayAmplitude;
			float currentSwayFreq = isPanicSway ? panicSwayFrequency : swayFrequency;

			// Add sway grain over the locked base rotation
			float swayX = Mathf.Sin(swayTimer * currentSwayFreq) * currentSwayAmp;
			float swayY = Mathf.Sin(swayTimer * currentSwayFreq * 0.7f) * currentSwayAmp; // Slightly different freq for each axis

			Quaternion swayOffset = Quaternion.Euler(swayX, swayY, 0f);
			// Euler offsets are in degrees: with amplitude 0.5 the camera tilts at most half a
			// degree on each axis around the target rotation.
			mainCamera.transform.rotation = zoomTarget.transform.rotation * swayOffset;
		}
	}
}
