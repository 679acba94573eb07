/*
 * Drives a laptop terminal. OpenComputer freezes the player, pauses squad AI and frees the cursor,
 * and Update eases Camera.main onto zoomTarget and then sways its rotation. Escape or the B button
 * calls ExitComputer, which starts a 0.2-second return of the camera to the pose captured from
 * oJogador at open; controls are restored only after that return. Separately from opening, Update
 * sends one Process_Laptop message to myUI after Time_to_Localize seconds, chosen by LaptopID.
 * Other public methods swap UI panels, toggle the sentry and update objectives.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using FMODUnity;
using UnityEngine.Video;
using TMPro;
public class ComputerScript4 : MonoBehaviour
{
    float smooth = 5f;
    public GameObject oJogador;
    public GameObject fpsPlayer;
    public GameObject PortalManager;

    /// <summary>
    /// Pose read from oJogador in OpenComputer; the close step applies it to Camera.main, lerping
    /// first and then setting it exactly.
    /// </summary>
    private Vector3 myCamera_Pos;
    private Quaternion myCamera_Rot;
    private Vector3 pos;
    private Quaternion rot;
    public GameObject myCamera2;
    bool Open_now;
    bool Close_now;
    bool Spawning;

    float typeMeshTime;
    float typingTimer;
    bool currentlyTyping;
    float exitTime;
    public GameObject theDoor;
    public GameObject VideoPlayer_;
    public GameObject rawVideo;


    public FMODUnity.StudioEventEmitter _sfx_Sound;
    /// <summary>
    /// One-shot FMOD sound: created, started and released at once, so FMOD frees it after playback
    /// ends.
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

    public GameObject UI_terminal1_locked;
    public GameObject UI_terminal1_unlocked;
    public GameObject UI_Holder_Active;
    public GameObject UI_Holder_Inactive;
    public GameObject UI_DisableButton;
    public GameObject UI_ActivatePipe;
    public GameObject UI_Autorization_Fail;
    public GameObject UI_Autorization_Success;

    public GameObject SentryGun;


    /// <summary>
    /// Only forwards a message to SentryGun; the lock state is held there.
    /// </summary>
    public void DisableSentryGun()
    {
        SentryGun.SendMessage("LockSentry_Gun");
    }
    public void EnableSentryGun()
    {
        SentryGun.SendMessage("UnlockSentry");
    }
    /// <summary>
    /// Waits 2.9 s, then shows the active holder, the pipe control and the success panel and hides
    /// their counterparts. fromSavew is what starts it, and no panel changes before the wait ends.
    /// </summary>
    IEnumerator _UpdatingAfterLoc()
    {
        yield return new WaitForSeconds(2.9f);
        Debug.Log("ACTIVATING STUFF");
        UI_Holder_Active.active = true;
        UI_Holder_Inactive.active = false;
        UI_DisableButton.active = false;
        UI_ActivatePipe.active = true;
        UI_Autorization_Fail.active = false;
        UI_Autorization_Success.active = true;
    }


    public GameObject _OBJECTIVES;
    public int waypointID, objectiveID;

    /// <summary>
    /// Order matters: all waypoints are hidden first, then waypointID and objectiveID pick what is
    /// shown.
    /// </summary>
    public void UpdateObjective()
    {
        _OBJECTIVES.SendMessage("HideAllWayPoints");
        _OBJECTIVES.SendMessage("setWaypointID", waypointID);
        _OBJECTIVES.SendMessage("showObjective", objectiveID);
    }
    public void fromSavew()
    {
        StartCoroutine(_UpdatingAfterLoc());
    }
    /// <summary>
    /// Sends PausePlatoon to each active object tagged SquadManager. SearchAI_unPause runs both in
    /// ExitComputer and again when the return ends.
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
    public GameObject zoomTarget; // Objeto alvo para o zoom da câmera
    public RadialBlurEffect blurEffect;
    public GameObject GreenLight;
    public GameObject WhiteLight;
    private float swayTimer; // Temporizador para controlar o tempo do sway
    private bool isZoomedIn; // Verifica se o zoom já foi completado
    /// <summary>
    /// Optional icon, hidden while the computer is open and shown again on exit.
    /// </summary>
    public GameObject myIcon;

    /// <summary>
    /// Stores oJogador's pose for the return. It resets exitTime, isZoomedIn and swayTimer so each
    /// opening zooms and sways from the start. blurEffect is used without a null check, so it has
    /// to be assigned.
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
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        PortalManager.active = false;
        exitTime = 0;
        if (myIcon)
        {
            myIcon.active = false;
        }
        isZoomedIn = false;
        swayTimer = 0f;
        blurEffect.enabled = true; // Habilita o efeito ao abrir o computador
    }
    /// <summary>
    /// Sets Close_now so Update runs the return. Movement, weapons and interactions come back only
    /// when that return finishes, while the cursor, blur, lights and icon change here.
    /// PortalManager stays off until the return is done.
    /// </summary>
    public void ExitComputer()
    {
        Close_now = true;
        Open_now = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        isZoomedIn = false; // Reinicia o estado de zoom ao sair
        SearchAI_unPause();
        if (myIcon)
        {
            myIcon.active = true;
        }

        oJogador.SendMessage("Show_UI_Objectives");

        blurEffect.enabled = false;
        GreenLight.SetActive(false);
        WhiteLight.SetActive(true);
    }
    [Header("Options")]
    public bool enableSway = true; // Habilita ou desabilita o efeito de sway
    public float swayAmplitude = 0.5f; // Amplitude do movimento
    public float swayFrequency = 1f; // Frequência do movimento

    /// <summary>
    /// Selects which Process_LaptopN message Update sends; values outside 1 to 11 send nothing.
    /// </summary>
    public int LaptopID = 1;
    /// <summary>
    /// Seconds of accumulated Update time before that message is sent.
    /// </summary>
    public float Time_to_Localize = 1.5f;
    public GameObject myUI,Maintenance;

    public void HideMaint()
    {
        Maintenance.active = false;
    }
    /// <summary>
    /// localize becomes true once the message is due, whether or not myUI is assigned, so the send
    /// is never retried.
    /// </summary>
    bool localize;
    float timelocalize;

    bool goFire;
    void Update()
    {
        Camera _gotCamera = Camera.main;
        if (_gotCamera == null) return;
        // Holding Escape counts; ExitComputer clears Open_now, so the exit fires once per opening.
        if (Open_now)
        {
            goFire = false;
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

        if (localize == false)
        {
            timelocalize += Time.deltaTime;


            // Example: with Time_to_Localize 1.5 and LaptopID 3, Process_Laptop3 is sent on the
            // first frame at or past 1.5 s.
            if (timelocalize >= Time_to_Localize)
            {
                localize = true;
                if (myUI)
                {
                    if (LaptopID == 1)
                    {
                        myUI.SendMessage("Process_Laptop1");
                    }
                    else if (LaptopID == 2)
                    {
                        myUI.SendMessage("Process_Laptop2");
                    }
                    else if (LaptopID == 3)
                    {
                        myUI.SendMessage("Process_Laptop3");
                    }
                    else if (LaptopID == 4)
                    {
                        myUI.SendMessage("Process_Laptop4");
                    }
                    else if (LaptopID == 5)
                    {
                        myUI.SendMessage("Process_Laptop5");
                    }
                    else if (LaptopID == 6)
                    {
                        myUI.SendMessage("Process_Laptop6");
                    }
                    else if (LaptopID == 7)
                    {
                        myUI.SendMessage("Process_Laptop7");
                    }
                    else if (LaptopID == 8)
                    {
                        myUI.SendMessage("Process_Laptop8");
                    }
                    else if (LaptopID == 9)
                    {
                        myUI.SendMessage("Process_Laptop9");
                    }
                    else if (LaptopID == 10)
                    {
                        myUI.SendMessage("Process_Laptop10");
                    }
                    else if (LaptopID == 11)
                    {
                        myUI.SendMessage("Process_Laptop11");
                    }
                }
            }
        }
        // Zoom na camera ou suavizar para a posição do computador quando aberto
        if (Close_now)
        {
            // In this class Camera.main, not oJogador, is eased back. At 60 fps each step covers
            // about 8% of the gap, and after 0.2 s the pose is set exactly.
            pos = _gotCamera.transform.position;
            rot = _gotCamera.transform.rotation;
            _gotCamera.transform.position = Vector3.Lerp(pos, myCamera_Pos, Time.deltaTime * smooth);
            _gotCamera.transform.rotation = Quaternion.Lerp(rot, myCamera_Rot, Time.deltaTime * smooth);
            exitTime += Time.deltaTime;
            if (exitTime >= 0.2f)
            {
                Close_now = false;
                _gotCamera.transform.position = myCamera_Pos;
                _gotCamera.transform.rotation = myCamera_Rot;
                // Portals, controls and head bob return only after the 0.2-second return; the icon
                // and lights are set again here after ExitComputer has already set them.
                PortalManager.active = true;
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
                GreenLight.SetActive(false);
                WhiteLight.SetActive(true);

            }
        }
        else
        {
            // Zoom runs only while not closing. The lerp continues after the target is reached;
            // once the camera is within 0.01 units and 1 degree, the pose is snapped and the
            // lights switch.
            if (Open_now && zoomTarget != null)
            {
                _gotCamera.transform.position = Vector3.Lerp(_gotCamera.transform.position, zoomTarget.transform.position, Time.deltaTime * smooth);
                _gotCamera.transform.rotation = Quaternion.Lerp(_gotCamera.transform.rotation, zoomTarget.transform.rotation, Time.deltaTime * smooth);

                if (!isZoomedIn && Vector3.Distance(_gotCamera.transform.position, zoomTarget.transform.position) < 0.01f &&
                    Quaternion.Angle(_gotCamera.transform.rotation, zoomTarget.transform.rotation) < 1f)
                {
                    isZoomedIn = true;
                    _gotCamera.transform.position = zoomTarget.transform.position;
                    _gotCamera.transform.rotation = zoomTarget.transform.rotation;
                    GreenLight.SetActive(true);
                    WhiteLight.SetActive(false);
                }

                // Se o sway estiver ativado, aplica a oscilação da câmera
                if (isZoomedIn && enableSway)
                {
                    // Atualiza o temporizador do sway para aplicar a oscilação
                    swayTimer += Time.deltaTime;

                    // Calcula o movimento do sway usando seno
                    float swayX = Mathf.Sin(swayTimer * swayFrequency) * swayAmplitude;
                    // Unlike swayX's partner elsewhere, swayY here has the full amplitude at 0.7
                    // of the frequency, with no ramp. With amplitude 0.5 and frequency 1 at
                    // swayTimer 1.57, swayX ≈ 0.5 and swayY ≈ 0.45 degrees. Only rotation is
                    // overridden after the lerp above, so position stays at zoomTarget.
                    float swayY = Mathf.Sin(swayTimer * swayFrequency * 0.7f) * swayAmplitude;

                    // Aplica a oscilação apenas na rotação da câmera, mantendo a posição fixa
                    Quaternion swayRotation = Quaternion.Euler(swayX, swayY, 0);

                    // Mantém a posição fixa na visualização do computador e aplica o sway na rotação
                    _gotCamera.transform.rotation = zoomTarget.transform.rotation * swayRotation;
                }
            }
        }
    }
}
