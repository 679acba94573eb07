/*
 * Runs an in-world computer terminal. OpenComputer freezes the player, hides HUD and weapons,
 * pauses active squad managers, frees the cursor and stores oJogador's pose. While Open_now is
 * set, Update lerps Camera.main onto zoomTarget, snaps it and swaps the lights once close, then
 * adds a sine sway. Escape or the B button calls ExitComputer, which restores UI, lights and
 * cursor lock and sets Close_now; Update then eases the camera back for 0.2 s, snaps it to the
 * stored pose and restores movement. Separately, one timed message keyed by LaptopID goes to myUI.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

using FMODUnity;

using DG.Tweening;

using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

public class ComputerScript : MonoBehaviour
{
    public GameObject oJogador; // UI Manager
    public GameObject fpsPlayer;
    public GameObject PortalManager;
    /// <summary>
    /// Pose the camera returns to on exit; OpenComputer copies it from oJogador's transform, not
    /// from Camera.main.
    /// </summary>
    private Vector3 myCamera_Pos;
    private Quaternion myCamera_Rot;
    private Vector3 pos;
    private Quaternion rot;
    public GameObject myCamera2;

    /// <summary>
    /// Lerp rate per second: the factor is Time.deltaTime * smooth, so at 30 fps each frame moves
    /// the camera 5/30 ≈ 17% of the remaining gap.
    /// </summary>
    private float smooth = 5f;
    /// <summary>
    /// OpenComputer sets Open_now; ExitComputer clears it and sets Close_now, and Update clears
    /// Close_now when the return ends, so the zoom and return branches never run in the same frame.
    /// </summary>
    private bool Open_now;
    private bool Close_now;

    private bool Spawning;

    private float typeMeshTime;
    private float typingTimer;
    private bool currentlyTyping;

    /// <summary>
    /// Seconds spent in the return; reset by OpenComputer and compared with 0.2 in Update.
    /// </summary>
    private float exitTime;

    public GameObject tentacles_1;
    public GameObject tentacles_2;
    public GameObject L_Out;

    public GameObject theDoor;
    public GameObject theDoor2;
    public GameObject theButton;

    public GameObject redLights;
    public GameObject greenLights;

    public GameObject fmodBeep;

    public GameObject myUI;

    public GameObject EMAILS;
    public GameObject SECURITY;
    public GameObject SECURITY_lockedFrame;
    public GameObject SECURITY_unlokedFrame;


    //Set the Objective
    public bool ChangeObjective;
    public GameObject _ObjectiveController;
    public int waypointID;
    public int objectiveID;

	/// <summary>
	/// Used as Euler angles, so 0.5 keeps the camera within ±0.5° of zoomTarget's rotation on the x
	/// and y axes.
	/// </summary>
	public float swayAmplitude = 0.5f; // How much sway (degrees)
    public float swayFrequency = 1f;  // Speed of the sway
    public bool enableSway = true;

	// The object to zoom into
    public GameObject zoomTarget;

    // Internal variables
    private bool isZoomedIn;
    /// <summary>
    /// Reset to 0 in OpenComputer so each sway starts at sin(0) = 0, matching the snapped pose.
    /// </summary>
    private float swayTimer;

	public GameObject GreenLight; 
	public GameObject WhiteLight; 

    public RadialBlurEffect blurEffect;



    /// <summary>
    /// Does nothing unless ChangeObjective is set and a controller is assigned. Messages go in a
    /// fixed order: all waypoints hidden, the new waypoint ID set, then the objective shown. The
    /// flag stays set, so each call resends all three.
    /// </summary>
    public void Change_C_Objective()
    {
        if (ChangeObjective == true && _ObjectiveController != null)
        {
            _ObjectiveController.SendMessage("HideAllWayPoints");
            _ObjectiveController.SendMessage("setWaypointID", waypointID);
            _ObjectiveController.SendMessage("showObjective", objectiveID);
        }
    }
    
    
    /// <summary>
    /// Started by fromSave; after 3 s it swaps the EMAILS panel for the SECURITY panel showing its
    /// unlocked frame. As a Unity coroutine it stops if this object is deactivated during the wait.
    /// </summary>
    IEnumerator _setup_afterSave()
    {
        yield return new WaitForSeconds(3f);
        EMAILS.active = false;
        SECURITY.active = true;
        SECURITY_lockedFrame.active = false;
        SECURITY_unlokedFrame.active = true;
    }
    
    public void fromSave()
    {
        StartCoroutine(_setup_afterSave());
    }
    
    /// <summary>
    /// theDoor has no null check and must be assigned; the second door, the button and both light
    /// groups are optional. Each unlock also runs Change_C_Objective.
    /// </summary>
    public void UnlockDoor()
    {
        theDoor.SendMessage("EnableDoor");

        Change_C_Objective();

        if(theDoor2 != null)
        {
            theDoor2.SendMessage("EnableDoor");
        }

        if(theButton != null)
        {
            theButton.SendMessage("Unlock_Door");
        }

        if (redLights != null)
        {
            redLights.active = false;
        }

        if (greenLights != null)
        {
            greenLights.active = true;
        }

    }

    void SearchAI_Pause()
    {
        GameObject[] go = GameObject.FindGameObjectsWithTag("SquadManager");
        
        foreach (GameObject go2 in go)
        {
            if(go2.active == true)
            {
            go2.SendMessage("PausePlatoon");
            }
        }
    }

    void SearchAI_unPause()
    {
        GameObject[] go = GameObject.FindGameObjectsWithTag("SquadManager");
        
        foreach (GameObject go2 in go)
        {
            if(go2.active == true)
            {
            go2.SendMessage("UnPause_Platoon");
            }
        }
    }

    /// <summary>
    /// Blocks player control first, then stores oJogador's pose as the target of Update's exit lerp
    /// and sets Open_now, which starts the zoom on the next Update.
    /// </summary>
    public void OpenComputer()
    {
        oJogador.SendMessage("No_UICursor");
        oJogador.SendMessage("HideFpsWeapons");
        oJogador.SendMessage("No_Interactions");
        fpsPlayer.SendMessage("LockMovement");
        fpsPlayer.SendMessage("cantMove");
        oJogador.SendMessage("HideUIObjectives");

        SearchAI_Pause();

        myCamera_Pos = oJogador.transform.position;
        myCamera_Rot = oJogador.transform.rotation;

        Open_now = true;
        PortalManager.active = false;
        Cursor.visible = true; // Show the cursor
        Cursor.lockState = CursorLockMode.None; // Unlock the cursor

        exitTime = 0;

        if(fmodBeep != null ){
            fmodBeep.active = false;
        }
        
        // Clearing isZoomedIn lets the snap and light swap happen again on each visit.
        isZoomedIn = false;
        swayTimer = 0f;
		
		if (blurEffect != null)
		{
			blurEffect.enabled = true;
		}

    }

    public void SpawnStarts()
    {
        Spawning = true;
    }

    /// <summary>
    /// Fire-and-forget UI sound: releasing right after start lets FMOD free the instance once it
    /// finishes playing.
    /// </summary>
    public void play_mouse_over(){

        FMOD.Studio.EventInstance j;
        j = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_2");
        j.start();
		j.release();
    }

    public void play_mouse_click(){

        FMOD.Studio.EventInstance i;
        i = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_1");
        i.start();
		i.release();
    }

    public EventSystem eventSystem;

    /// <summary>
    /// Runs after ExitComputer has turned navigation events off; waits delay seconds and turns them
    /// back on, fetching EventSystem.current if none was assigned.
    /// </summary>
    IEnumerator ReenableNav(float delay)
{
    yield return new WaitForSeconds(delay);
    if (eventSystem == null)
    {
        eventSystem = EventSystem.current;
    }
    if (eventSystem != null)
    {
        eventSystem.sendNavigationEvents = true;
    }
}


/// <summary>
/// Starts the return: UI, AI, lights, tentacles and the portal manager are restored here at once,
/// while the camera move and the restoring of movement happen later in Update once Close_now is
/// set.
/// </summary>
public void ExitComputer()
{
    Close_now = true;
    Open_now = false;
    Cursor.visible = false;
    Cursor.lockState = CursorLockMode.Locked;
    isZoomedIn = false;
    if (blurEffect != null)
    {
        blurEffect.enabled = false;
    }

    if (GreenLight != null)
    {
        GreenLight.SetActive(false);
    }
    if (WhiteLight != null)
    {
        WhiteLight.SetActive(true);
    }
    SearchAI_unPause();
    oJogador.SendMessage("Show_UI_Objectives");

    // Only tentacles_1 is null-checked, so the three objects go together.
    if (tentacles_1 != null)
    {
        tentacles_1.active = true;
        tentacles_2.active = true;
        L_Out.active = true;
    }

    if (eventSystem == null)
    {
        eventSystem = EventSystem.current;
    }
    if (eventSystem != null)
    {
        // 1) Clear Unity UI selection
        eventSystem.SetSelectedGameObject(null);
        // 2) Stop rep‑eating nav events
        eventSystem.sendNavigationEvents = false;
        // 3) After a tiny delay, let nav events flow into the next screen
        StartCoroutine(ReenableNav(0.25f));
    }

    PortalManager.active = true;

    if (fmodBeep != null)
    {
        fmodBeep.active = true;
    }
	
}

    // Update is called once per frame
    
    private bool localize;
    private float timelocalize;
    public float time_to_Change = 1.5f;

    public int LaptopID = 1;

    /// <summary>
    /// Handles exit input, the one-time laptop message, and then either the return or the zoom of
    /// Camera.main.
    /// </summary>
    void Update()
    {
        if (Open_now)
        {   
            bool goFire = false;
        
            // GetKey is true on every held frame, but ExitComputer clears Open_now, so the exit
            // runs once per press.
            if (Input.GetKey(KeyCode.Escape))
            {
                goFire = true;    
            }
            if (InputController.m_InputController.BTN_B.ButtonPressed)
            {
                goFire = true;   
            }
            if (goFire)
            {   
	            fpsPlayer.SendMessage("CroucheZ");
                oJogador.SendMessage("ResetMenuTimer");
                ExitComputer();
            }
        }

        
        
        // Runs once: timelocalize counts up, and at time_to_Change the flag is set whether or not
        // myUI is assigned.
        if (!localize)
        {
            timelocalize += Time.deltaTime;

            if (timelocalize >= time_to_Change)
            {
                localize = true;
                if(myUI != null)
                {
                    // Only IDs 1 to 6 send a message. Example: LaptopID 4 with the default 1.5 s
                    // sends Process_Laptop4 on the first frame after 1.5 s.
                    if (LaptopID == 1)
                    {
                    myUI.SendMessage("Process_Laptop1");
                    }

                    //----
                    if (LaptopID == 2)
                    {
                    myUI.SendMessage("Process_Laptop2");
                    }

                    //----
                    if (LaptopID == 3)
                    {
                    myUI.SendMessage("Process_Laptop3");
                    }

                    //----
                    if (LaptopID == 4)
                    {
                    myUI.SendMessage("Process_Laptop4");
                    }

                    if (LaptopID == 5)
                    {
                    myUI.SendMessage("Process_Laptop5");
                    }

                    //----
                    if (LaptopID == 6)
                    {
                    myUI.SendMessage("Process_Laptop6");
                    }
                }
            }
        }

        // Input and the laptop message run before this check, so they still work without a main
        // camera; only the camera moves are skipped.
        Camera _main = Camera.main;
        if (_main == null) return;
        
        if (Close_now)
        {
            // Smoothly move the camera back to its original position
            pos = _main.transform.position;
            rot = _main.transform.rotation;
            // Both lerps start from the current pose, so the gap shrinks geometrically and never
            // quite closes; the snaps below and the 0.2 s cut-off finish it.
            _main.transform.position = Vector3.Lerp(pos, myCamera_Pos, Time.deltaTime * smooth);
            _main.transform.rotation = Quaternion.Lerp(rot, myCamera_Rot, Time.deltaTime * smooth);

            // so when exit now, the camera goes back to its position smoothly
            if (Vector3.Distance(_main.transform.position, myCamera_Pos) < 0.01f)
            {
                _main.transform.position = myCamera_Pos;
            }
            if (Quaternion.Angle(_main.transform.rotation, myCamera_Rot) < 1f)
            {
                _main.transform.rotation = myCamera_Rot;
            }

            exitTime += Time.deltaTime;
            // After 0.2 s the stored pose is forced regardless of the lerp, then control messages
            // go to the player and camera objects and the AI is unpaused.
            if (exitTime >= 0.2f)
            {
                Close_now = false;
                _main.transform.position = myCamera_Pos;
                _main.transform.rotation = myCamera_Rot;
                _main.SendMessage("UICursor");
                fpsPlayer.SendMessage("UnLockMovement");
                fpsPlayer.SendMessage("canMove");
                _main.SendMessage("setUnderWaterTrue");
                _main.SendMessage("Weapons_OutWater");
                fpsPlayer.SendMessage("Can_HeadBob");
                _main.SendMessage("Interactions");
                SearchAI_unPause();
                
            }
        } 
        else if (Open_now && zoomTarget != null)
        {
            
            // just like the Gearbox, we need to zoom in the camera to the target object (zoomTarget)
            _main.transform.position = Vector3.Lerp(_main.transform.position, zoomTarget.transform.position, Time.deltaTime * smooth);
            _main.transform.rotation = Quaternion.Lerp(_main.transform.rotation, zoomTarget.transform.rotation, Time.deltaTime * smooth);

            // we dont want the camera to sway too much, so we add a little sway
            float dist   = Vector3.Distance(_main.transform.position, zoomTarget.transform.position);
            float angle  = Quaternion.Angle(_main.transform.rotation, zoomTarget.transform.rotation);
            // Snaps only once, when within 0.05 units and 2 degrees; isZoomedIn then stops further
            // snapping and lets the sway run.
            if (!isZoomedIn && dist < 0.05f && angle < 2f)
            {
                _main.transform.position = zoomTarget.transform.position;
                _main.transform.rotation = zoomTarget.transform.rotation;
                isZoomedIn = true;

                if (GreenLight != null)
                {
                    GreenLight.SetActive(true);
                }
                if (WhiteLight != null)
                {
                    WhiteLight.SetActive(false);
                }
            }

            if (isZoomedIn && enableSway)
            {
                swayTimer += Time.deltaTime;
                // The axes use different rates: with swayFrequency 1, x repeats every 2π ≈ 6.28 s
                // and y every 2π/0.7 ≈ 8.98 s.
                float swayX = Mathf.Sin(swayTimer * swayFrequency) * swayAmplitude;
                float swayY = Mathf.Sin(swayTimer * swayFrequency * 0.7f) * swayAmplitude;

                Quaternion swayRotation = Quaternion.Euler(swayX, swayY, 0f);
                // Built from zoomTarget's rotation rather than the lerped one, so the sway
                // replaces this frame's rotation lerp and stays centred on the target.
                _main.transform.rotation = zoomTarget.transform.rotation * swayRotation;
            }
        }
    }
}
