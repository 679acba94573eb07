/*
 * Handles a simpler computer terminal. OpenComputer freezes the player, pauses squad AI and stores
 * oJogador's pose, and while open Update eases oJogador toward myCamera2. Two seconds into the
 * session SECURITY is hidden and Lets_Talk_Bjorn is set. No input is read here, so ExitComputer
 * has to be called from outside; it starts a 0.2-second return to the stored pose.
 */
using UnityEngine;
using UnityEngine.UI;
using FMODUnity;
using UnityEngine.Video;
public class ComputerScript5 : MonoBehaviour
{
    /// <summary>
    /// Per-frame lerp rate; at 60 fps each frame covers about 8% of the remaining gap.
    /// </summary>
    float smooth = 5f;
    public GameObject oJogador;
    public GameObject fpsPlayer;
    public GameObject PortalManager;

    /// <summary>
    /// oJogador's pose when the terminal was opened, restored by the close step.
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


    /// <summary>
    /// One-shot FMOD sounds, each released right after starting so FMOD frees it after playback.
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
    public void fromSave()
    {
        tNoise.active = true;
    }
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
    /// <summary>
    /// Stops the beep on OnComputerUpdate, freezes the player and frees the cursor. exitTime is
    /// reset so each return lasts the full 0.2 s.
    /// </summary>
    public void OpenComputer()
    {
        OnComputerUpdate.SendMessage("StopBeep");
        oJogador.SendMessage("No_UICursor");
        oJogador.SendMessage("HideFpsWeapons");
        oJogador.SendMessage("No_Interactions");
        fpsPlayer.SendMessage("LockMovement");
        fpsPlayer.SendMessage("cantMove");
        myCamera_Pos = oJogador.transform.position;
        myCamera_Rot = oJogador.transform.rotation;
        Open_now = true;
        oJogador.SendMessage("HideUIObjectives");
        SearchAI_Pause();
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        PortalManager.active = false;
        exitTime = 0;
    }
    /// <summary>
    /// Only sets Close_now and switches the cursor, AI, objectives and portals back. Movement and
    /// interactions return at the end of the close step, where SearchAI_unPause runs again.
    /// </summary>
    public void ExitComputer()
    {
        Close_now = true;
        Open_now = false;
        Cursor.visible = false;
        SearchAI_unPause();
        oJogador.SendMessage("Show_UI_Objectives");
        PortalManager.active = true;
        Cursor.lockState = CursorLockMode.Locked;
    }

    float exitTime;
    public GameObject theDoor;
    public GameObject VideoPlayer_;
    public GameObject rawVideo;
    public GameObject SECURITY;
    public bool doneB;
    /// <summary>
    /// Counts the 2 s before SECURITY is hidden; it stops growing once doneB is set and is not
    /// reset here.
    /// </summary>
    float tTimer;
    public bool Lets_Talk_Bjorn;
    public GameObject Bjorn_Screen;
    public float BjornTimer;
    public float BjornTalkTime;
    public bool BjornDone;
    public bool Show_remote_connection;
    public GameObject backG;
    public GameObject CanvasC;
    public VideoPlayer thePlayer;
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
    public FMODUnity.StudioEventEmitter _sfx_static;
    public Renderer guiB;
    public GameObject tNoise;

    /// <summary>
    /// Matches the VideoPlayer loopPointReached signature and only sets BjornDone.
    /// </summary>
    void EndReached(VideoPlayer vp)
    {

        BjornDone = true;
    }
    void Update()
    {
        if (Close_now)
        {
            // Example: at 60 fps each frame moves about 8% of the gap, so roughly 65% is covered
            // before the pose is set exactly.
            pos = oJogador.transform.position;
            rot = oJogador.transform.rotation;
            oJogador.transform.position = Vector3.Lerp(pos, myCamera_Pos, Time.deltaTime * smooth);
            oJogador.transform.rotation = Quaternion.Lerp(rot, myCamera_Rot, Time.deltaTime * smooth);
            exitTime += Time.deltaTime;
            // Control comes back after 0.2 s, with the player set to the stored pose.
            if (exitTime >= 0.2)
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
            }

        }
        else
        {
            if (Open_now)
            {
                pos = oJogador.transform.position;
                rot = oJogador.transform.rotation;
                // Moves oJogador itself toward myCamera2 on every open frame, with no stopping
                // tolerance.
                oJogador.transform.position = Vector3.Lerp(pos, myCamera2.transform.position, Time.deltaTime * smooth);
                oJogador.transform.rotation = Quaternion.Lerp(rot, myCamera2.transform.rotation, Time.deltaTime * smooth);
                // If SECURITY is unassigned, doneB stays false and this check repeats every frame.
                if (!doneB)
                {
                    tTimer += Time.deltaTime;
                    if (tTimer >= 2f)
                    {
                        if (SECURITY)
                        {
                            doneB = true;
                            SECURITY.active = false;
                            Lets_Talk_Bjorn = true;
                        }
                    }
                }
            }
        }
    }
}
