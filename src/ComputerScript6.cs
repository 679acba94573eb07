/*
 * Seats the player at a computer screen. OpenComputer locks the player, pauses active squad
 * managers, frees the cursor and turns on the blur. Update then eases the main camera onto
 * zoomTarget, snaps it there once close enough, swaps the lights and adds a slow sway. Escape or
 * the controller B button leaves the screen, first opening the storage door if OpenStorage is set.
 * ExitComputer starts a 0.2 s return in which Update eases the camera back to the pose saved at
 * open, snaps it and frees the player. Apart from this, a one-shot timer sends a LaptopID-specific
 * Process_Laptop message to myUI after Time_to_Localize seconds.
 */
using FMOD.Studio;
using FMODUnity;
using UnityEngine;
using UnityEngine.UI;

public class ComputerScript6 : MonoBehaviour
{
    public GameObject oJogador;

    public GameObject fpsPlayer;

    public GameObject PortalManager;

    /// <summary>
    /// Lerp factor per second. Each frame the camera moves Time.deltaTime * smooth of the remaining
    /// gap, about 0.083 at 60 fps. The approach slows as it closes and never lands exactly, so both
    /// the zoom and the return end with a snap.
    /// </summary>
    private float smooth = 5f;

    /// <summary>
    /// Pose of oJogador saved in OpenComputer. The return path eases Camera.main back to it and
    /// then sets it outright.
    /// </summary>
    private Vector3 myCamera_Pos;

    private Quaternion myCamera_Rot;

    private Vector3 pos;

    private Quaternion rot;

    public GameObject myCamera2;

    /// <summary>
    /// Open_now is true while the player sits at the screen, and Close_now during the short return.
    /// ExitComputer sets Close_now and clears Open_now in the same call. Update checks the return
    /// branch before the zoom branch.
    /// </summary>
    private bool Open_now;

    private bool Close_now;

    private bool Spawning;

    private float typeMeshTime = 0f;

    private float typingTimer = 0f;

    private bool currentlyTyping = false;

    public Animator myAnimator;

    /// <summary>
    /// Seconds spent in the return. OpenComputer resets it so each exit gets its full 0.2 s window.
    /// </summary>
    private float exitTime;

    public GameObject theDoor;

    public GameObject Autosave15;

    public GameObject AI_Enable1;

    public GameObject RedLight_;

    public GameObject GreenLight;

    public GameObject ButtonHide;

    /// <summary>
    /// One-shot switch. OpenDoor_Storage pushes the waypoint and objective only while this is set,
    /// then clears it, so repeated door openings do not resend them.
    /// </summary>
    public bool ChangeObjective = false;

    public GameObject _OBJECTIVES;

    public int waypointID;

    public int objectiveID;

    public GameObject zoomTarget;
    public RadialBlurEffect blurEffect;

    public bool enableSway = true;
    public float swayAmplitude = 0.5f;
    public float swayFrequency = 1f;
    public int LaptopID = 1;

    public float Time_to_Localize = 1.5f;
    public GameObject GreenLightComputer;
    public GameObject WhiteLight;

    /// <summary>
    /// Reset on each open, so the sway starts at phase zero, where both sines are 0, and the view
    /// does not jump when the sway begins.
    /// </summary>
    private float swayTimer = 0f;

    private bool isZoomedIn = false;

    public GameObject myIcon;

    /// <summary>
    /// Set once the localize delay has passed. Nothing in this class clears it, so the
    /// Process_Laptop message is sent at most once per component lifetime.
    /// </summary>
    private bool localize;

    private float timelocalize;

    public GameObject myUI;
    
    private bool goFire;
    public bool OpenStorage;
    public void SetObjectiveZero()
    {
        ChangeObjective = false;
    }

    /// <summary>
    /// Called from Update when leaving with OpenStorage set, before ExitComputer.
    /// </summary>
    public void OpenDoor_Storage()
    {
        theDoor.SendMessage("EnableDoor");
        AI_Enable1.active = true;
        Autosave15.active = true;
        RedLight_.active = false;
        GreenLight.active = true;
        if (ChangeObjective)
        {
            _OBJECTIVES.SendMessage("HideAllWayPoints");
            _OBJECTIVES.SendMessage("setWaypointID", waypointID);
            _OBJECTIVES.SendMessage("showObjective", objectiveID);
            ChangeObjective = false;
        }
    }
    /// <summary>
    /// Unlike OpenDoor_Storage, this sets fixed waypoint and objective ids instead of the inspector
    /// fields, and ignores ChangeObjective. ButtonHide is optional.
    /// </summary>
    public void Activate_Rco2()
    {
        myAnimator.SetBool("Start", true);
        if (ButtonHide)
        {
            ButtonHide.active = false;
        }
        _OBJECTIVES.SendMessage("HideAllWayPoints");
        _OBJECTIVES.SendMessage("setWaypointID", 24);
        _OBJECTIVES.SendMessage("showObjective", 9);
    }
    /// <summary>
    /// Each play_* method creates a one-shot FMOD event instance, starts it and releases it at
    /// once. FMOD frees a released instance after it stops, so no handle is kept.
    /// </summary>
    public void play_mouse_over()
    {
        EventInstance eventInstance = RuntimeManager.CreateInstance("event:/UI/UI_2");
        eventInstance.start();
        eventInstance.release();
    }
    public void play_mouse_click()
    {
        EventInstance eventInstance = RuntimeManager.CreateInstance("event:/UI/UI_1");
        eventInstance.start();
        eventInstance.release();
    }
    public void play_mouse_error()
    {
        EventInstance eventInstance = RuntimeManager.CreateInstance("event:/UI/UI_error");
        eventInstance.start();
        eventInstance.release();
    }
    /// <summary>
    /// Pauses only the squad managers that are found by tag and active at this moment; any
    /// activated later are not paused.
    /// </summary>
    private void SearchAI_Pause()
    {
        GameObject[] array = GameObject.FindGameObjectsWithTag("SquadManager");
        for (int i = 0; i < array.Length; i++)
        {
            if (array[i].active)
            {
                array[i].SendMessage("PausePlatoon");
            }
        }
    }

    private void SearchAI_unPause()
    {
        GameObject[] array = GameObject.FindGameObjectsWithTag("SquadManager");
        for (int i = 0; i < array.Length; i++)
        {
            if (array[i].active)
            {
                array[i].SendMessage("UnPause_Platoon");
            }
        }
    }

    /// <summary>
    /// Saves oJogador's pose before raising Open_now, so the return path has a target. Clears
    /// exitTime, isZoomedIn and swayTimer so every visit restarts the zoom and sway. PortalManager
    /// and myIcon are optional; blurEffect must be assigned.
    /// </summary>
    public void OpenComputer()
    {
        oJogador.SendMessage("No_UICursor");
        oJogador.SendMessage("HideFpsWeapons");
        oJogador.SendMessage("No_Interactions");
        fpsPlayer.SendMessage("LockMovement");
        fpsPlayer.SendMessage("cantMove");
        SearchAI_Pause();
        oJogador.SendMessage("HideUIObjectives");
        myCamera_Pos = oJogador.transform.position;
        myCamera_Rot = oJogador.transform.rotation;
        Open_now = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        if (myIcon) { myIcon.active = false; }
        if (PortalManager) PortalManager.active = false;
        exitTime = 0.0f;
        isZoomedIn = false;
        swayTimer = 0f;

        blurEffect.enabled = true;
    }
    /// <summary>
    /// Only starts the return. The camera snap and the player's release happen in Update once
    /// exitTime reaches 0.2 s. Clearing Open_now stops the exit inputs being read, so holding
    /// Escape still exits once.
    /// </summary>
    public void ExitComputer()
    {
        Close_now = true;
        Open_now = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        isZoomedIn = false;
        SearchAI_unPause();
        if (myIcon) { myIcon.active = true; }
        if (PortalManager) PortalManager.active = true;
        oJogador.SendMessage("Show_UI_Objectives");
        blurEffect.enabled = false;
        GreenLightComputer.SetActive(false);
        WhiteLight.SetActive(true);
    }

    void Update()
    {
        Camera cam = Camera.main;
        // With no camera tagged MainCamera the whole frame is skipped, including the localize
        // timer.
        if (cam == null) return;
        if (Open_now)
        {
            // goFire is rebuilt every frame. Escape counts while held and the B button on press;
            // either one leaves the screen.
            goFire = false;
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
                if (OpenStorage) { OpenDoor_Storage(); }
                ExitComputer();
            }
        }
        // Counts from the first Update that has a main camera, whether or not the computer is
        // open.
        if (!localize)
        {
            timelocalize = timelocalize + Time.deltaTime;
            if (timelocalize >= Time_to_Localize)
            {
                localize = true;
                if (myUI)
                {
                    // LaptopID picks the Process_Laptop message. A value outside 1 to 11 sends
                    // nothing but still sets localize.
                    if (LaptopID==1) { myUI.SendMessage("Process_Laptop1");}
                    else if (LaptopID == 2) { myUI.SendMessage("Process_Laptop2");}
                    else if (LaptopID == 3) { myUI.SendMessage("Process_Laptop3");}
                    else if (LaptopID == 4) { myUI.SendMessage("Process_Laptop4");}
                    else if (LaptopID == 5) { myUI.SendMessage("Process_Laptop5");}
                    else if (LaptopID == 6) { myUI.SendMessage("Process_Laptop6");}
                    else if (LaptopID == 7) { myUI.SendMessage("Process_Laptop7");}
                    else if (LaptopID == 8) { myUI.SendMessage("Process_Laptop8");}
                    else if (LaptopID == 9) { myUI.SendMessage("Process_Laptop9");}
                    else if (LaptopID == 10) { myUI.SendMessage("Process_Laptop10");}
                    else if (LaptopID == 11) { myUI.SendMessage("Process_Laptop11");}
                }
            }
        }
        if (Close_now)
        {
            // Reads the current camera pose each frame and eases it toward the saved one.
            pos = cam.transform.position;
            rot = cam.transform.rotation;
            cam.transform.position = Vector3.Lerp(pos, myCamera_Pos, Time.deltaTime * smooth);
            cam.transform.rotation = Quaternion.Lerp(rot, myCamera_Rot, Time.deltaTime * smooth);

            // At 60 fps the 0.2 s window is about 12 frames. In that time the camera closes
            // roughly 1 - 0.917^12 ≈ 65% of the gap, and the snap below covers the rest.
            exitTime = exitTime + Time.deltaTime;
            // After 0.2 s the camera is set to the stored pose and the player is freed.
            if (exitTime >= 0.2f)
            {
                Close_now = false;
                cam.transform.position = myCamera_Pos;
                cam.transform.rotation = myCamera_Rot;
                oJogador.SendMessage("UICursor");
                fpsPlayer.SendMessage("UnLockMovement");
                fpsPlayer.SendMessage("canMove");
                oJogador.SendMessage("setUnderWaterTrue");
                oJogador.SendMessage("Weapons_OutWater");
                fpsPlayer.SendMessage("Can_HeadBob");
                oJogador.SendMessage("Interactions");
                if (myIcon)
                {
                    myIcon.active = true;
                }
                SearchAI_unPause();
                GreenLightComputer.SetActive(false);
                WhiteLight.SetActive(true);
            }
        }
        else if (Open_now && zoomTarget != null)
        {
            // Runs only while open and not returning. With zoomTarget unset, the camera stays
            // where it is.
            cam.transform.position = Vector3.Lerp(cam.transform.position, zoomTarget.transform.position, Time.deltaTime * smooth);
            cam.transform.rotation = Quaternion.Lerp(cam.transform.rotation, zoomTarget.transform.rotation, Time.deltaTime * smooth);

            // Within 0.01 units and 1 degree, the camera is snapped onto zoomTarget and the lights
            // swap. isZoomedIn keeps this from repeating during the same visit.
            if (!isZoomedIn && Vector3.Distance(cam.transform.position, zoomTarget.transform.position) < 0.01f && Quaternion.Angle(cam.transform.rotation, zoomTarget.transform.rotation) < 1f)
            {
                isZoomedIn = true;
                cam.transform.position = zoomTarget.transform.position;
                cam.transform.rotation = zoomTarget.transform.rotation;
                GreenLightComputer.SetActive(true);
                WhiteLight.SetActive(false);
            }

            if (isZoomedIn && enableSway)
            {
                swayTimer += Time.deltaTime;
                // Quaternion.Euler takes degrees, so with the defaults each axis swings ±0.5°. Yaw
                // runs at 0.7 of the pitch rate, giving periods of about 6.3 s and 9.0 s, so the
                // motion does not quickly repeat.
                float pitch = Mathf.Sin(swayTimer * swayFrequency) * swayAmplitude;
                float yaw = Mathf.Sin(swayTimer * swayFrequency * 0.7f) * swayAmplitude;
                Quaternion sway = Quaternion.Euler(pitch, yaw, 0f);
                // The sway is applied on top of zoomTarget's rotation and overwrites the lerped
                // rotation set above, so the view cannot drift away from the target.
                cam.transform.rotation = zoomTarget.transform.rotation * sway;
            }
        }
    }
}
