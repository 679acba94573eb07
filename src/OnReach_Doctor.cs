using System.Collections;
using UnityEngine;

/// <summary>
/// Doctor encounter cinematic.
/// - Camera lerp pos+rot toward camera2, with sway while the doctor talks
/// - Dialog voice and "talk" animation
/// - Background drone ducks on entry and ramps back up near the end of the dialog
/// - Two-phase exit (lerp back to preserved pos/rot, then swap to Idle + reveal keycard)
/// - Key press ends the cinematic and puts the keycard into inventory slot 3
/// </summary>
public class OnReach_Doctor : MonoBehaviour
{
    #region Flags
    private bool done;
    private bool letsRun;
    private bool letsExit;
    private bool Wait_key_to_Exit;
    private bool AllDone;
    private bool goFire;
    #endregion

    #region String constants (avoid the magic-string typos)
    private const string kTriggerTag  = "Player";
    #endregion

    #region Inspector configuration
    public string myString;

    [Header("Player / Camera")]
    public GameObject fpsPlayer;
    public GameObject oJogador;
    public player_manager thePlayer;
    public Animation Doctor;
    public GameObject keyCard;
    public GameObject camera2;
    public Vector3 myCamera_Pos;
    public Quaternion myCamera_Rot;
    public float tTime;
    private Vector3 pos;
    private Quaternion rot;
    public bool aPlaying;

    [Header("Inventory")]
    public GameObject theInventory;
    public UnityEngine.UI.Image      Slot3_UI;
    public UnityEngine.UI.Button     Slot3_Button;
    public GameObject Slot3_Image1;
    public GameObject Slot3_Txt;
    public Sprite      UI_Inventory_full;
    public GameObject otherDetails3;
    public GameObject otherDetails3Title;
    public GameObject otherDetails3Text;
    public player_manager myManager;

    [Header("Audio")]
    public FMODUnity.StudioEventEmitter _doctorTalk;
    public FMODUnity.StudioEventEmitter _background_drone;
    public bool DroneDown;
    public float BackgroundDrone_Volume = 1f;

    [Header("UI Managers")]
    public GameObject UI;                              // receives GetIObjID_HELP_TEXT
    public GameObject _Objectives;
    public player_manager PlayerM;

    [Header("Localized strings")]
    public string myIncomingString;                    // set by Send_Localize_Text

    [Header("Talking-head sway")]
    public float swayAmplitude = 1f;
    public float swayFrequency = 1f;
    private float swayTimer;

    [Header("Exit")]
    public float exitTime;
    #endregion

    private string tPlayer = kTriggerTag;
    private float smooth = 5f;

    private void Start()
    {
        PlayerM = oJogador.GetComponent<player_manager>();
    }

    #region Localization
    /// <summary>
    /// Called by an upstream text/localization system. Just stores the string; no gameplay logic here.
    /// </summary>
    public void Send_Localize_Text(string myText)
    {
        myIncomingString = myText;
    }
    #endregion

    #region Trigger entry
    private void OnTriggerEnter(Collider other)
    {
        // Player tag + not already triggered.
        if (!other.gameObject.CompareTag(tPlayer) || done) { return; }

        // Set before anything else so a second collider entering in the same or a later frame
        // cannot restart the cinematic.
        done = true;
        DroneDown = true;
        _doctorTalk.Play();
        LetsGo();
    }
    #endregion

    #region State entry
    private void LetsGo()
    {
        // Saves player pose so the exit lerp can return to it.
        myCamera_Pos = oJogador.transform.position;
        myCamera_Rot = oJogador.transform.rotation;
        pos = oJogador.transform.position;
        rot = oJogador.transform.rotation;

        // The player is frozen here and only released in Exiting; every message sent here has a
        // matching reverse message there.
        fpsPlayer.SendMessage("ResetAcceleration");
        oJogador.SendMessage("No_UICursor");
        fpsPlayer.SendMessage("LockMovement");
        fpsPlayer.SendMessage("cantMove");
        oJogador.SendMessage("No_Interactions");
        letsRun = true;
    }

    #endregion

    #region Coroutines: ResumeA & Exiting
    private IEnumerator _ResumeA()
    {
        // Acceleration resumes one short delay after movement is unlocked, not in the same frame.
        yield return new WaitForSeconds(0.1f);
        fpsPlayer.SendMessage("ResumeAcceleration");
    }

    /// <summary>
    /// Called after the key press while waiting to exit. Finalizes inventory state + UI.
    /// </summary>
    public void Exiting()
    {
        // The keycard model shown at the end of the exit lerp is hidden here because the item now
        // lives in inventory slot 3.
        keyCard.active = false;
        oJogador.SendMessage("UICursor");
        fpsPlayer.SendMessage("UnLockMovement");
        fpsPlayer.SendMessage("canMove");
        oJogador.SendMessage("Interactions");
        oJogador.SendMessage("StopDialogs");
        StartCoroutine(_ResumeA());

        // Permanent state: cinematic is done.
        AllDone = true;

        // Inventory
        theInventory.active = true;
        Slot3_Button.interactable = true;
        Slot3_Image1.active = true;
        Slot3_Txt.active = true;
        Slot3_UI.sprite = UI_Inventory_full;
        // Slot 3's item id is written into _InventoryID[0]; the index and the slot number differ.
        myManager._InventoryID[0] = 201;
        otherDetails3.active = true;

        // Item localization: each help text id fills myIncomingString before it is applied
        UI.SendMessage("GetIObjID_HELP_TEXT", 65);
        thePlayer.ChangeFont_At_RuntimeBold(otherDetails3Title);
        otherDetails3Title.SendMessage("UpdateText", myIncomingString);
        UI.SendMessage("GetIObjID_HELP_TEXT", 66);
        thePlayer.ChangeFont_At_RuntimeBold(otherDetails3Text);
        otherDetails3Text.SendMessage("UpdateText", myIncomingString);
        UI.SendMessage("GetIObjID_HELP_TEXT", 67);
        thePlayer.ChangeFont_At_RuntimeBold(Slot3_Txt);
        Slot3_Txt.SendMessage("UpdateText", myIncomingString);

        // Hide the inventory panel again
        otherDetails3.active = false;
        theInventory.active = false;

        // Hand off the next objective
        _Objectives.SendMessage("HideAllWayPoints");
        _Objectives.SendMessage("setWaypointID", 8);
        _Objectives.SendMessage("showObjective", 7);
    }
    #endregion

    #region Update
    private void Update()
    {
        // After the keycard is taken, neither the cinematic nor the drone fade runs again.
        if (AllDone) { return; }

        if (Wait_key_to_Exit)
        {
            WaitForKeyUpdate();
        }
        else
        {
            // Both branches sit under the same else; only one of letsExit and letsRun is set at a
            // time, since TalkingUpdate clears letsRun in the same step that sets letsExit.
            if (letsExit)
            {
                ExitLerpUpdate();
            }

            if (letsRun)
            {
                TalkingUpdate();
            }
        }

        // Drone fade-out runs in parallel with the cinematic.
        D_MonitorDroneFadeOut();
    }

    private void WaitForKeyUpdate()
    {
        // Reset each frame so a press is acted on only in the frame it is held; keyboard and pad
        // both feed the same flag.
        goFire = false;
        if (Input.GetKey(PlayerM.KYB_Interact))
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
            Exiting();
        }
    }

    /// <summary>
    /// Eases the camera back to the preserved pose, then reveals the keycard.
    /// </summary>
    private void ExitLerpUpdate()
    {
        pos = oJogador.transform.position;
        rot = oJogador.transform.rotation;
        // Lerp with factor deltaTime * smooth eases toward the target without reaching it exactly;
        // at 60 fps each frame closes about 5/60 of the remaining gap.
        oJogador.transform.position = Vector3.Lerp(pos, myCamera_Pos, Time.deltaTime * smooth);
        oJogador.transform.rotation = Quaternion.Lerp(rot, myCamera_Rot, Time.deltaTime * smooth);

        exitTime += Time.deltaTime;
        // Half a second of easing back, then the pose is set to the preserved one, the doctor
        // idles and the keycard appears.
        if (exitTime >= 0.5f)
        {
            letsExit = false;
            oJogador.transform.position = myCamera_Pos;
            oJogador.transform.rotation = myCamera_Rot;
            Doctor.CrossFade("Idle", 0.5f);
            keyCard.active = true;
            Wait_key_to_Exit = true;

            FMOD.Studio.EventInstance picked = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Obj_Picked");
            picked.start();
            // Releasing right after start lets FMOD free the one-shot once it finishes playing.
            picked.release();
        }
    }

    /// <summary>
    /// Camera pull toward camera2, dialog start, sway loop and drone ramp-up.
    /// </summary>
    private void TalkingUpdate()
    {
        pos = oJogador.transform.position;
        rot = oJogador.transform.rotation;
        oJogador.transform.position = Vector3.Lerp(pos, camera2.transform.position, Time.deltaTime * smooth);
        oJogador.transform.rotation = Quaternion.Lerp(rot, camera2.transform.rotation, Time.deltaTime * smooth);

        tTime += Time.deltaTime;
        // aPlaying guards the voice so it is sent once; a nonzero threshold means it fires on the
        // first frame whose tTime passes 0.01.
        if (!aPlaying && tTime >= 0.01f)
        {
            aPlaying = true;
            oJogador.SendMessage("PlayVoice_Fmod", myString);
            Doctor.CrossFade("talk", 0.8f);
        }

        // From 1.5 s the sway replaces the lerped rotation outright, so the rotation lerp above
        // only shapes the first 1.5 s.
        if (tTime >= 1.5f)
        {
            swayTimer += Time.deltaTime;
            float xs = Mathf.Sin(swayTimer * swayFrequency) * swayAmplitude;
            // The 0.7 factor keeps the two axes out of phase so the sway does not trace a straight
            // diagonal.
            float ys = Mathf.Sin(swayTimer * swayFrequency * 0.7f) * swayAmplitude;
            Quaternion sway = Quaternion.Euler(xs, ys, 0f);
            oJogador.transform.rotation = camera2.transform.rotation * sway;
        }

        // Drone ramps back up near the end of the dialog.
        if (tTime >= 36f)
        {
            DroneDown = false;
            // Volume can overshoot 1 by one frame's step before being clamped back to 1 on the
            // next frame.
            if (BackgroundDrone_Volume <= 1f)
            {
                // At 0.4 per second, rising from the 0.1 floor to 1 takes about 2.25 s, well
                // inside the 36–40.5 s window.
                BackgroundDrone_Volume += Time.deltaTime * 0.4f;
            }
            else
            {
                BackgroundDrone_Volume = 1f;
            }
            _background_drone.SetVolume(BackgroundDrone_Volume);
        }

        // The dialog phase lasts 40.5 s of scaled time; changing the voice length needs this and
        // the 36 s mark kept in step.
        if (tTime >= 40.5f)
        {
            letsRun = false;
            letsExit = true;
        }
    }

    /// <summary>
    /// Ducks the background drone while DroneDown is set.
    /// </summary>
    private void D_MonitorDroneFadeOut()
    {
        if (DroneDown)
        {
            // Ducks at 0.1 per second toward a 0.1 floor; from 1 that takes about 9 s.
            if (BackgroundDrone_Volume >= 0.1f)
            {
                BackgroundDrone_Volume -= Time.deltaTime * 0.1f;
            }
            else
            {
                BackgroundDrone_Volume = 0.1f;
            }
            _background_drone.SetVolume(BackgroundDrone_Volume);
        }
    }
    #endregion
}
