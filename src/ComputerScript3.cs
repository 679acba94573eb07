/*
 * Runs a scripted computer-terminal sequence. OpenComputer freezes the player, pauses squad AI and
 * frees the cursor. While the terminal is open with a zoomTarget, Update eases Camera.main onto
 * that target and adds a gentle sway, and a 2-second countdown hides SECURITY and starts a video
 * phase with timed subtitle messages. When the video's loop point fires and 3 more seconds pass, a
 * remote-connection phase shows the camera UI and, after 5 seconds, calls ExitComputer.
 * ExitComputer starts a 0.2-second return of oJogador to the pose saved at open, and only then are
 * the player's controls handed back. The tTimer field is shared by the countdown and the
 * remote-connection phase.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using FMODUnity;
using UnityEngine.Video;
public class ComputerScript3 : MonoBehaviour
{
    /// <summary>
    /// Per-frame lerp rate: each frame covers Time.deltaTime * smooth of the remaining gap, for
    /// example about 8% at 60 fps (0.0167 * 5).
    /// </summary>
    float smooth = 5f;
    public GameObject oJogador;
    public GameObject fpsPlayer;
    public GameObject PortalManager;

    /// <summary>
    /// Pose of oJogador captured in OpenComputer; the close step in Update eases oJogador back to
    /// it and then sets it exactly.
    /// </summary>
    private Vector3 myCamera_Pos;
    private Quaternion myCamera_Rot;
    /// <summary>
    /// Scratch copies of oJogador's current pose, read at the start of each closing frame before
    /// lerping.
    /// </summary>
    private Vector3 pos;
    private Quaternion rot;
    public GameObject myCamera2;
    /// <summary>
    /// Open_now drives exit input, zoom, sway and the SECURITY countdown; Close_now drives the
    /// 0.2-second return. ExitComputer clears the first and sets the second.
    /// </summary>
    bool Open_now;
    bool Close_now;
    bool Spawning;
    float typeMeshTime;
    float typingTimer;
    bool currentlyTyping;


    /// <summary>
    /// Each UI sound creates a one-shot FMOD instance, starts it and releases it at once, so FMOD
    /// frees it after playback and no handle is kept.
    /// </summary>
    public void play_mouse_over()
    {
        FMOD.Studio.EventInstance eventLook = RuntimeManager.CreateInstance("event:/UI/UI_2");
        eventLook.start();
        eventLook.release();
    }

    public void play_mouse_click()
    {
        FMOD.Studio.EventInstance eventLook = RuntimeManager.CreateInstance("event:/UI/UI_1");
        eventLook.start();
        eventLook.release();
    }

    public void play_mouse_error()
    {
        FMOD.Studio.EventInstance eventLook = RuntimeManager.CreateInstance("event:/UI/UI_error");
        eventLook.start();
        eventLook.release();
    }
    /// <summary>
    /// Re-activates tNoise, the same object the remote-connection step turns on when it completes.
    /// </summary>
    public void fromSave()
    {
        tNoise.active = true;
    }
    /// <summary>
    /// Sends PausePlatoon to every active object found with the SquadManager tag; SendMessage with
    /// default options logs an error if a target has no receiver.
    /// </summary>
    void SearchAI_Pause()
    {
        GameObject[] _gos;
        _gos = GameObject.FindGameObjectsWithTag("SquadManager");
        foreach (GameObject _go in _gos)
        {
            if (_go.active)
            {
                _go.SendMessage("PausePlatoon");
            }
        }
    }
    /// <summary>
    /// Reverse of SearchAI_Pause; both ExitComputer and the end of the close step call it.
    /// </summary>
    void SearchAI_unPause()
    {
        GameObject[] _gos;
        _gos = GameObject.FindGameObjectsWithTag("SquadManager");
        foreach (GameObject _go in _gos)
        {
            if (_go.active)
            {
                _go.SendMessage("UnPause_Platoon");
            }
        }
    }
    /// <summary>
    /// Freezes the player and hands the view to this computer. The oJogador pose is stored here for
    /// the return in Update. exitTime, isZoomedIn and swayTimer are reset so that each opening
    /// starts a fresh zoom and a fresh 0.2-second return. The beep emitter is stopped only when it
    /// is assigned.
    /// </summary>
    public void OpenComputer()
    {
        OnComputerUpdate.SendMessage("StopBeep");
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
        PortalManager.active = false;
        if(fmodBeep)
             fmodBeep.Stop();
        exitTime = 0;
        if (blurEffect)
            blurEffect.enabled = true; // Habilita o efeito ao abrir o computador
        isZoomedIn = false; // Reinicia o estado de zoom ao abrir
        swayTimer = 0f;
    }

    /// <summary>
    /// When false, Escape and the B button are ignored, and the session ends only through a call to
    /// ExitComputer, as the remote-connection step makes.
    /// </summary>
    public bool canExit=true;
    /// <summary>
    /// Starts the return. It clears Open_now so zoom, sway and exit input stop, and sets Close_now
    /// so Update restores the pose over 0.2 seconds. Movement and interactions come back only at
    /// the end of that return, while the cursor, blur, lights, objectives, portals and AI change
    /// here. isZoomedIn is cleared so a later opening zooms again.
    /// </summary>
    public void ExitComputer()
    {
        Close_now = true;
        Open_now = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        oJogador.SendMessage("IncID");
        myUI.SendMessage("GetIObjID_Sub_Objectives", 4);
        if (blurEffect)
              blurEffect.enabled = false;
        GreenLight.active = false;
        WhiteLight.active = true;


        oJogador.SendMessage("Show_UI_Objectives");
        PortalManager.active = true;
        SearchAI_unPause();
        isZoomedIn = false;
        
    }
    /// <summary>
    /// Handler for VideoPlayer.loopPointReached, subscribed when the video starts; setting
    /// BjornDone lets Update move on to the static screen and the remote-connection step.
    /// </summary>
    void EndReached(VideoPlayer vp)
    {

        BjornDone = true;
    }
    void Update()
    {
        // Without a main camera the whole frame is skipped, including the closing step, so a
        // return in progress waits until a camera exists.
        Camera _gotCamera = Camera.main;
        if (_gotCamera == null) return;
        if (canExit)
        {
            if (Open_now)
            {
                goFire = false;
                // GetKey is true on every frame Escape is held; ExitComputer clears Open_now, so
                // the exit runs once per opening.
                if (UnityEngine.Input.GetKey(KeyCode.Escape))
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
        }
        // Zoom na camera ou suavizar para a posição do computador quando aberto
        if (Open_now && zoomTarget != null)
        {
            if (!isZoomedIn)
            {
                // Exponential ease: each frame moves deltaTime * smooth of the remaining gap, so
                // the camera slows near the target and needs the tolerance check below to finish.
                Vector3 targetPosition = Vector3.Lerp(_gotCamera.transform.position, zoomTarget.transform.position, Time.deltaTime * smooth);
                Quaternion targetRotation = Quaternion.Lerp(_gotCamera.transform.rotation, zoomTarget.transform.rotation, Time.deltaTime * smooth);

                _gotCamera.transform.SetPositionAndRotation(targetPosition, targetRotation);

                // Quando estiver quase no alvo, trava a rotação totalmente e começa o sway
                if (Vector3.Distance(targetPosition, zoomTarget.transform.position) < 0.01f &&
                    Quaternion.Angle(targetRotation, zoomTarget.transform.rotation) < 1f)
                {
                    // Tolerances are 0.01 units and 1 degree. Once both are met the lerp stops,
                    // and from then on the target pose plus sway is applied directly.
                    isZoomedIn = true;
                    swayTimer = 0f; // Reinicia o temporizador do sway quando no alvo
                    GreenLight.SetActive(true);
                    WhiteLight.SetActive(false);
                }
            }
            else
            {
                // Se o sway estiver ativado, aplica a oscilação da câmera
                if (enableSway)
                {
                    // swayTimer restarts at 0 on reaching the target, so the ramp below always
                    // begins from zero amplitude.
                    swayTimer += Time.deltaTime;

                    // Calcula a intensidade do sway levando em consideração o tempo que passou
                    float swayIntensityMultiplier = Mathf.Clamp01(swayTimer / 1f); // 1.0f é o tempo para suavizar a transição
                    // Example: swayAmplitude 0.5 at swayTimer 0.5 s gives a multiplier of 0.5 and
                    // an amplitude of 0.25; from 1 s onward the full 0.5 applies.
                    float currentSwayAmplitude = swayAmplitude * swayIntensityMultiplier;

                    // swayY uses 0.7 of the frequency and half the amplitude, so the two axes
                    // drift out of step. With frequency 1 and amplitude 0.25 at t = 0.5, swayX =
                    // sin(0.5) * 0.25 ≈ 0.12.
                    float swayX = Mathf.Sin(swayTimer * swayFrequency) * currentSwayAmplitude;
                    float swayY = Mathf.Sin(swayTimer * swayFrequency * 0.7f) * currentSwayAmplitude * 0.5f;

                    // Aplica a oscilação apenas na posição e rotação da câmera
                    Vector3 offsetPos = new Vector3(swayX * 0.01f, swayY * 0.01f, 0);
                    // The same values serve as Euler degrees for rotation and, scaled by 0.01, as
                    // position: swayX 0.12 gives 0.12 degrees and 0.0012 units.
                    Quaternion offsetRot = Quaternion.Euler(swayX, swayY, 0);

                    // Mantém a posição global fixa no zoom, apenas aplica a oscilação como movimento relativo
                    Vector3 globalZoomPosition = zoomTarget.transform.position + zoomTarget.transform.TransformDirection(offsetPos);
                    Quaternion globalZoomRotation = zoomTarget.transform.rotation * offsetRot;

                    _gotCamera.transform.SetPositionAndRotation(globalZoomPosition, globalZoomRotation);
                }
                else
                {
                    // Se o sway estiver desativado, mantém a câmera estática após o zoom
                    _gotCamera.transform.SetPositionAndRotation(zoomTarget.transform.position, zoomTarget.transform.rotation);
                }
            }

            // This countdown runs only while the terminal is open with a zoomTarget. If SECURITY
            // is unassigned, doneB stays false and tTimer keeps growing without effect.
            if (!doneB)
            {
                tTimer += Time.deltaTime;
                if (tTimer >= 2f)
                {
                    if (SECURITY)
                    {
                        doneB = true;
                        SECURITY.SetActive(false);
                        // tTimer keeps its value here; it is set to 0 when the remote-connection
                        // step starts.
                        Lets_Talk_Bjorn = true;
                    }
                }
            }
        }


        // Five-second countdown measured from the tTimer reset at the end of the video phase. On
        // expiry the session is closed, tPortal is swapped for tPortal8, this object and GTrigger
        // are untagged, and theCollider and tScript are switched off.
        if (Show_remote_connection)
        {
            tTimer += Time.deltaTime;
            if (tTimer >= 5f)
            {
                Show_remote_connection = false;
                CAMERAS_UI.SetActive(false);
                CameraRecord.SetActive(false);
                CanvasC.SetActive(false);
                tNoise.SetActive(true);
                // ExitComputer sets Close_now inside this Update, so the close step further down
                // begins in this same frame.
                ExitComputer();
                noiseLoop.SetActive(true);
                tPortal.HideAllNow();
                tPortal8.ShowAll();
                this.gameObject.tag = "Untagged";
                GTrigger.tag = "Untagged";
                theCollider.enabled = false;
                tScript.enabled = false;
            }
        }
        if (Lets_Talk_Bjorn)
        {
            // A 0.2-second delay before the video starts.
            BjornTimer += Time.deltaTime;
            if (BjornTimer >= 0.2f)
            {
                // An active backG marks the first pass: the video starts once and backG is hidden,
                // so every later frame takes the subtitle branch. If backG is already inactive
                // when this phase begins, the video is never started here.
                if (backG.activeSelf)
                {
                    backG.SetActive(false);
                    thevideoRenderer.enabled = true;
                    guiB.enabled = true;
                    if (thePlayer != null)
                    {
                        thePlayer.loopPointReached += EndReached;
                        thePlayer.Play();
                    }
                    thePlayerV.SendMessage("PlayThis");
                    Bjornsubs = 0;
                    // Resources.UnloadUnusedAssets and a forced GC.Collect run once, as the video
                    // begins.
                    Resources.UnloadUnusedAssets();
                    System.GC.Collect();
                }
                else
                {
                    // Bjornsubs was reset to 0 when the video started, so the thresholds below are
                    // seconds since then.
                    Bjornsubs += Time.deltaTime;
                    // The steps are PlayAI1 at 0.4 s, PlayAI2 at 2.4 s, PlayAI3 at 5.2 s, a clear
                    // at 9.2 s and PlayAI4 at 9.4 s. A frame advances at most one step, so a long
                    // frame that passes several thresholds still moves only one.
                    if (subsID == 0)
                    {
                        if (Bjornsubs >= 0.4f)
                        {
                            subsID = 1;
                            thePlayerV.SendMessage("PlayAI1");
                        }
                    }
                    else if (subsID == 1)
                    {
                        if (Bjornsubs >= 2.4f)
                        {
                            subsID = 2;
                            thePlayerV.SendMessage("PlayAI2");
                        }
                    }
                    else if (subsID == 2)
                    {
                        if (Bjornsubs >= 5.2f)
                        {
                            subsID = 3;
                            thePlayerV.SendMessage("PlayAI3");
                        }
                    }
                    else if (subsID == 3)
                    {
                        if (Bjornsubs >= 9.2f)
                        {
                            subsID = 4;
                            thePlayerV.SendMessage("ClearTextAI");
                        }
                    }
                    else if (subsID == 4)
                    {
                        if (Bjornsubs >= 9.4f)
                        {
                            subsID = 5;
                            thePlayerV.SendMessage("PlayAI4");
                        }
                    }

                    // BjornDone is set by EndReached; the subtitle steps above keep running
                    // alongside the static screen.
                    if (BjornDone)
                    {
                        if (thevideoRenderer.enabled == true)
                        {
                            thevideoRenderer.material = StaticMaterial;
                            // sfxPlayed makes the static sound start only once, even though this
                            // block runs every frame.
                            if (sfxPlayed == false)
                            {
                                _sfx_static.Play();
                                sfxPlayed = true;
                            }
                        }
                        BjornTalkTime += Time.deltaTime;
                        // Three seconds after the video ends, the static stops and the
                        // remote-connection step starts: the camera UI, portal and canvas are
                        // shown and the door animation is opened.
                        if (BjornTalkTime >= 3f)
                        {
                            _sfx_static.Stop();
                            FMOD.Studio.EventInstance eventWarn = RuntimeManager.CreateInstance("event:/Mivazo/RemoteConnection");
                            eventWarn.start();
                            eventWarn.release();
                            thevideoRenderer.enabled = false;
                            guiB.enabled = false;
                            Show_remote_connection = true;
                            Lets_Talk_Bjorn = false;
                            backG.SetActive(true);
                            SECURITY.SetActive(false);
                            CAMERAS_UI.SetActive(true);
                            CameraRecord.SetActive(true);
                            tPortal.ShowAll();
                            CanvasC.SetActive(true);
                            DoorAnimation.SetBool("Open", true);
                            // tTimer still holds about 2 s from the SECURITY countdown; without
                            // this reset the remote-connection step would end about 2 s early.
                            tTimer = 0f;
                        }
                    }
                }
            }
        }
        // Eases the player back to the stored pose for 0.2 s; with smooth 5 this covers only part
        // of the distance, so the pose is set before control returns.
        if (Close_now)
        {
            // At 60 fps each frame covers about 8% of the gap, so the twelve frames in 0.2 s close
            // roughly 65% of it.
            pos = oJogador.transform.position;
            rot = oJogador.transform.rotation;
            oJogador.transform.position = Vector3.Lerp(pos, myCamera_Pos, Time.deltaTime * smooth);
            oJogador.transform.rotation = Quaternion.Lerp(rot, myCamera_Rot, Time.deltaTime * smooth);
            exitTime += Time.deltaTime;
            if (exitTime >= 0.2f)
            {
                Close_now = false;
                oJogador.transform.position = myCamera_Pos;
                oJogador.transform.rotation = myCamera_Rot;
                oJogador.SendMessage("UICursor");
                fpsPlayer.SendMessage("UnLockMovement");
                fpsPlayer.SendMessage("canMove");
                oJogador.SendMessage("setUnderWaterTrue");
                oJogador.SendMessage("Weapons_OutWater");
                oJogador.SendMessage("Interactions");
                SearchAI_unPause();
                // After the return, the objective holder is pointed at waypoint 2 and shows
                // objective 2.
                _theObjective.SendMessage("setWaypointID", 2);
                _theObjective.SendMessage("showObjective", 2);
            }

        }

    }
    /// <summary>
    /// Sway settings are read each frame while zoomed in. The amplitude acts in degrees for
    /// rotation and is scaled by 0.01 for position.
    /// </summary>
    [Header("Options")]
    public bool enableSway = true; // Habilita ou desabilita o efeito de sway
    public float swayAmplitude = 0.5f; // Amplitude do movimento
    public float swayFrequency = 1f; // Frequência do movimento



    /// <summary>
    /// Counts the 0.2-second return; OpenComputer resets it.
    /// </summary>
    float exitTime;
    public GameObject theDoor;
    public GameObject VideoPlayer_;
    public GameObject rawVideo;
    public GameObject SECURITY;
    public bool doneB;
    /// <summary>
    /// Shared by the SECURITY countdown (2 s) and the remote-connection countdown (5 s).
    /// </summary>
    float tTimer;
    public bool Lets_Talk_Bjorn;
    public GameObject Bjorn_Screen;
    /// <summary>
    /// BjornTimer counts the delay before the video and BjornTalkTime the static period after it;
    /// neither is reset in this class, unlike Bjornsubs.
    /// </summary>
    public float BjornTimer;
    public float BjornTalkTime;
    public bool BjornDone;
    public bool Show_remote_connection;
    public GameObject backG;
    public GameObject CanvasC;
    public VideoPlayer thePlayer;
    public GameObject thePlayerV;
    public Renderer thevideoRenderer;
    public Material StaticMaterial;
    public Animator DoorAnimation;
    public GameObject CAMERAS_UI;
    public GameObject CameraRecord;
    public GameObject GTrigger;
    public Collider theCollider;
    public MonoBehaviour tScript;
    public myPortal tPortal;
    public myPortal tPortal8;
    bool sfxPlayed;
    public GameObject noiseLoop;

    public GameObject OnComputerUpdate;
    public GameObject myUI;
    public FMODUnity.StudioEventEmitter _sfx_static;
    public Renderer guiB;
    public FMODUnity.StudioEventEmitter fmodBeep;

    public GameObject tNoise;
    public float Bjornsubs;
    public int subsID;

    public GameObject _theObjective;
    public GameObject zoomTarget; // Objeto alvo para o zoom da câmera
    private bool isZoomedIn; // Verifica se o zoom já foi completado

    private float swayTimer; // Temporizador para controlar o tempo de transição do sway
    public GameObject GreenLight;
    public GameObject WhiteLight;
    public RadialBlurEffect blurEffect;
    private bool goFire;

}
