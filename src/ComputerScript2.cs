/*
 * Runs a terminal with the same open, zoom and exit cycle as ComputerScript, plus switches for a
 * bridge, a storage door, a sub pen and restored states. OpenComputer freezes the player, pauses
 * active squad managers, hides myIcon and stores oJogador's pose; Update lerps Camera.main onto
 * zoomTarget, snaps, swaps the lights and sways. Escape or B calls ExitComputer, and Update then
 * eases the camera back for 0.2 s before restoring control and activating Activate_on_Exit. The
 * bridge starts only after Activate_Button_Bridge has armed Bridge_canMove, and after 3 s one
 * message keyed by LaptopID goes to myUI.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;

using DG.Tweening;

using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

using FMODUnity;

public class ComputerScript2 : MonoBehaviour
{
    public FMODUnity.StudioEventEmitter _sfx_Sound;
    public GameObject oJogador; // UI Manager
    public GameObject fpsPlayer;
    public GameObject PortalManager;
    private Vector3 myCamera_Pos;
    private Quaternion myCamera_Rot;
    private Vector3 pos;
    private Quaternion rot;
    public GameObject myCamera2;

    private float smooth = 5f;
    /// <summary>
    /// Open_now covers use of the terminal and Close_now the 0.2 s return; ExitComputer moves from
    /// one to the other, so Update runs either the return or the zoom branch.
    /// </summary>
    private bool Open_now;
    private bool Close_now;

    private bool Spawning;

    private float typeMeshTime;
    private float typingTimer;
    private bool currentlyTyping;

    private float exitTime;

    public GameObject theDoor;
    public GameObject VideoPlayer_;
    public GameObject rawVideo;
    public GameObject theDoorLightR;
    public GameObject theDoorLightG;

    public GameObject AI;

    public GameObject unlocked_txt;
    public GameObject locked_txt;

    public GameObject goodButton;
    public GameObject badButton;

    public GameObject goodText;
    public GameObject badText;

    public Animator theBridge;
    public GameObject Terminal1;

    public GameObject UI_terminal1_locked;
    public GameObject UI_terminal1_unlocked;

    /// <summary>
    /// Arming flag: Activate_Button_Bridge sets it and OpenBridge clears it, so each arming starts
    /// the bridge at most once.
    /// </summary>
    public bool Bridge_canMove;

    public GameObject Skarg;

    /// <summary>
    /// Sent unchanged by UnlockStorage_Mivazo2, so the -1 defaults go out if Change_Objective is
    /// set and these are left as is.
    /// </summary>
    public int waypoint_id = -1; //SKARG IN
    public int objective_id = -1;//SKARG IN

    public GameObject buttonRotate;

    public GameObject Activate_on_Exit;

    public GameObject StorageButton;
    public GameObject AutoDoor1;
    public GameObject AutoDoor2;

    public GameObject LOCKEDB;
    public GameObject UNLOCKEDB;

    //Mudar o Objective
    public bool Change_Objective;
    public GameObject _theObjective;

    //Desabilitar Icone
    public GameObject myIcon;

	public GameObject zoomTarget; // The target FOV/position
	public RadialBlurEffect blurEffect;

	/// <summary>
	/// Green is on while zoomed in and white after exit; Update and ExitComputer switch them
	/// without null checks.
	/// </summary>
	public GameObject GreenLight; 
	public GameObject WhiteLight; 

	// Sway settings
    public bool enableSway = true;
    public float swayAmplitude = 0.5f;
    public float swayFrequency = 1f;

    private float swayTimer;
    private bool isZoomedIn;

    public EventSystem eventSystem;



    /// <summary>
    /// When armed, consumes the flag, plays a one-shot voice event and the optional emitter, and
    /// sets the animator's Start bool; otherwise plays the error sound. A second call without
    /// re-arming gives only the error.
    /// </summary>
    public void OpenBridge()
    {
        if(Bridge_canMove == true)
        {
            Bridge_canMove = false;
            FMOD.Studio.EventInstance wwNormalStance;
            wwNormalStance = FMODUnity.RuntimeManager.CreateInstance("event:/Mivazo/Mivazo_StandClear");
            wwNormalStance.start();
            wwNormalStance.release();
            if(_sfx_Sound != null)
            {
                _sfx_Sound.Play();
            }
            

            theBridge.SetBool("Start", true);
        }
        else
        {
            play_mouse_error();
        }
    }

    /// <summary>
    /// Shows the unlocked text and enables the storage door. Change_Objective is cleared before the
    /// messages, so the objective changes on the first unlock only, even if the storage is locked
    /// and unlocked again.
    /// </summary>
    public void UnlockStorage_Mivazo2()
    {
        unlocked_txt.active = true;
        locked_txt.active = false;
        StorageButton.SendMessage("EnableDoor");

        if (Change_Objective == true)
        {
            Change_Objective = false;

            _theObjective.SendMessage("HideAllWayPoints");
            _theObjective.SendMessage("setWaypointID", waypoint_id);
            _theObjective.SendMessage("showObjective", objective_id);

        }
    }


    
    public void from_Save_Hide_Buttons()
    {
        LOCKEDB.active = false;
        UNLOCKEDB.active = false;
    }
    

    /// <summary>
    /// Reverses the texts set by UnlockStorage_Mivazo2 and sends DeActivate_Button to the storage
    /// button; the objective is left alone.
    /// </summary>
    public void LockStorage_Mivazo2()
    {
        unlocked_txt.active = false;
        locked_txt.active = true;
        StorageButton.SendMessage("DeActivate_Button");
    }

    /// <summary>
    /// Enables whichever auto doors are assigned, shows the unlocked text and activates Skarg;
    /// Lock_SubPen_Mivazo2 undoes each step with DisableDoor and by deactivating Skarg.
    /// </summary>
    public void unLock_SubPen_Mivazo2()
    {
        if(AutoDoor1 != null)
        {
            AutoDoor1.SendMessage("EnableDoor");
        }

        if (AutoDoor2 != null)
        {
            AutoDoor2.SendMessage("EnableDoor");
        }

        unlocked_txt.active = true;
        locked_txt.active = false;

        Skarg.active = true;
    }

    public void Lock_SubPen_Mivazo2()
    {
        if (AutoDoor1 != null)
        {
            AutoDoor1.SendMessage("DisableDoor");
        }

        if (AutoDoor2 != null)
        {
            AutoDoor2.SendMessage("DisableDoor");
        }

        unlocked_txt.active = false;
        locked_txt.active = true;

        Skarg.active = false;
    }

    /// <summary>
    /// Sets the lock texts and buttons straight to their unlocked state without sending any door
    /// messages.
    /// </summary>
    public void fromSave2()
    {
        locked_txt.active = false;
        badButton.active = false;
        unlocked_txt.active = true;
        goodButton.active = true;
    }

    /// <summary>
    /// Shows the same buttons as Activate_Button_Bridge but leaves Bridge_canMove unchanged and
    /// hides buttonRotate.
    /// </summary>
    public void fromSave1()
    {
        goodButton.active = true; 
        badButton.active = false;
        buttonRotate.active = false;
        
    }

    public void Activate_Button_Bridge()
    {
        Bridge_canMove = true;
        goodButton.active = true;
        badButton.active = false;
    }

    /// <summary>
    /// SendMessage does not reach inactive objects, so Terminal1 is switched on just long enough to
    /// receive Activate_Button_Bridge and then off again; its OnEnable and OnDisable, if any, run
    /// in between.
    /// </summary>
    public void Activate_Terminal1()
    {
        Terminal1.active = true;
        Terminal1.SendMessage("Activate_Button_Bridge");
        Terminal1.active = false;

        Skarg.active = true;
    }

    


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

    public void play_mouse_error(){

        FMOD.Studio.EventInstance j;
        j = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_error");
        j.start();
		j.release();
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
    /// Blocks player control, pauses the AI, stores the return pose from oJogador and sets Open_now
    /// so Update starts zooming; isZoomedIn and swayTimer are cleared so the snap, light swap and
    /// sway start over on each visit.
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
        Cursor.visible = true; // Show the cursor
        Cursor.lockState = CursorLockMode.None; // Unlock the cursor
        // The portal manager is turned off here and back on in ExitComputer.
        PortalManager.active = false;
        exitTime = 0;

		isZoomedIn = false;
        swayTimer = 0f;

        if (myIcon != null)
        {
            myIcon.SetActive(false);
        }

    }

    public void SpawnStarts()
    {
        Spawning = true;
    }

    /// <summary>
    /// Waits delay seconds after ExitComputer turned navigation events off, then turns them back
    /// on, using EventSystem.current if none was assigned.
    /// </summary>
    private IEnumerator ReenableNav(float delay)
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
    /// Immediate part of leaving: cursor, blur, lights, UI selection, icon, objectives, portal
    /// manager and AI are restored here, and blurEffect, GreenLight and WhiteLight must be
    /// assigned. Movement returns later, in Update, once the camera has eased back.
    /// </summary>
    public void ExitComputer()
    {
        Close_now = true;
        Open_now = false;
        Cursor.visible = false; // hide the cursor
        Cursor.lockState = CursorLockMode.Locked; // Lock the cursor
        isZoomedIn = false;

		blurEffect.enabled = false;
				GreenLight.SetActive(false);
                WhiteLight.SetActive(true);

        if (eventSystem == null)
        {
            eventSystem = EventSystem.current;
        }
        if (eventSystem != null)
        {
            eventSystem.SetSelectedGameObject(null);
            eventSystem.sendNavigationEvents = false;
            StartCoroutine(ReenableNav(0.25f));
        }

        if (myIcon != null)
        {
            myIcon.SetActive(true);
        }
        oJogador.SendMessage("Show_UI_Objectives");
        PortalManager.active = true;
        SearchAI_unPause();
    }

    /// <summary>
    /// Besides the door message it swaps the door's red and green lights; theDoor and both lights
    /// must be assigned.
    /// </summary>
    public void UnlockDoor()
    {
        theDoor.SendMessage("EnableDoor");
        theDoorLightR.active = false;
        theDoorLightG.active = true;
        // After UnlockDoor, unlocked_txt is shown and locked_txt hidden, matching the storage and
        // sub pen methods.
        unlocked_txt.active = true;
        locked_txt.active = false;
    }

    public GameObject Maintenance;

    public void HideMaint()
    {
        Maintenance.active = false;
    }



    // Update is called once per frame
    
    private bool localize;
    private float timelocalize;

    /// <summary>
    /// Chooses which Process_Laptop message Update sends once to myUI; only 3, 4, 8 and 9 send
    /// anything.
    /// </summary>
    public int LaptopID = 1;

    public GameObject myUI;

    /// <summary>
    /// Returns at once without a main camera, so the exit keys and the laptop message also wait for
    /// one.
    /// </summary>
    void Update()
    {
        Camera _main = Camera.main;
        if (_main == null) return;
        
        

        if (Open_now)
        {   
            bool goFire = false;
        
            // GetKey repeats while Escape is held, but ExitComputer clears Open_now, so only the
            // first frame triggers the exit.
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

        // Fires once, 3 s after updates begin; localize is set even when myUI is missing or
        // LaptopID matches none. Example: LaptopID 8 sends Process_Laptop8 on the first frame
        // where timelocalize reaches 3.
        if (!localize)
        {
            timelocalize += Time.deltaTime;

            if (timelocalize >= 3f)
            {
                localize = true;
                if(myUI != null)
                {
                    if (LaptopID == 3)
                    {
                    myUI.SendMessage("Process_Laptop3");
                    }

                    //----
                    if (LaptopID == 4)
                    {
                    myUI.SendMessage("Process_Laptop4");
                    }

                    if (LaptopID == 8)
                    {
                    myUI.SendMessage("Process_Laptop8");
                    }

                    //----
                    if (LaptopID == 9)
                    {
                    myUI.SendMessage("Process_Laptop9");
                    }
                }
            }
        }

        if (Close_now)
        {
            // Smoothly move the camera back to its original position
            pos = _main.transform.position;
            rot = _main.transform.rotation;
            // Lerp with factor deltaTime*5 closes about 8% of the gap per frame at 60 fps, so
            // after 0.2 s (12 frames) roughly a third remains, so the pose is set when the timer
            // ends.
            _main.transform.position = Vector3.Lerp(pos, myCamera_Pos, Time.deltaTime * smooth);
            _main.transform.rotation = Quaternion.Lerp(rot, myCamera_Rot, Time.deltaTime * smooth);

            exitTime += Time.deltaTime;
            // Once 0.2 s have passed the stored pose is forced, control messages go to the player
            // and oJogador, the lights, icon and AI are reset, and Activate_on_Exit, if assigned,
            // is switched on.
            if (exitTime >= 0.2f)
            {    
               Close_now = false;
               _main.transform.position = myCamera_Pos;
               _main.transform.rotation = myCamera_Rot;
               oJogador.SendMessage("UICursor");
               fpsPlayer.SendMessage("UnLockMovement");
               fpsPlayer.SendMessage("canMove");
               oJogador.SendMessage("setUnderWaterTrue");
               oJogador.SendMessage("Weapons_OutWater");
               fpsPlayer.SendMessage("Can_HeadBob");
               oJogador.SendMessage("Interactions");

                GreenLight.SetActive(false);
                WhiteLight.SetActive(true);

                if (myIcon != null)
                {
                    myIcon.SetActive(true);
                }

               SearchAI_unPause();


                if(Activate_on_Exit != null)
                {
                    Activate_on_Exit.active = true;
                }
            }
        }
		else if (Open_now && zoomTarget != null)
		{
			
			// Zoom in to the target
			_main.transform.position = Vector3.Lerp(_main.transform.position, zoomTarget.transform.position, Time.deltaTime * smooth);
			_main.transform.rotation = Quaternion.Lerp(_main.transform.rotation, zoomTarget.transform.rotation, Time.deltaTime * smooth);

			// Apply sway only if zoomed in
            if (!isZoomedIn && Vector3.Distance(_main.transform.position, zoomTarget.transform.position) < 0.01f &&
                 Quaternion.Angle(_main.transform.rotation, zoomTarget.transform.rotation) < 1.0f)
			{
				
				isZoomedIn = true;
                _main.transform.position = zoomTarget.transform.position;
                _main.transform.rotation = zoomTarget.transform.rotation;

				GreenLight.SetActive(true);
                WhiteLight.SetActive(false);
			}

            if (isZoomedIn && enableSway)
            {
                swayTimer += Time.deltaTime;

                // Calculate sway
                float swayX = Mathf.Sin(swayTimer * swayFrequency) * swayAmplitude;
                float swayY = Mathf.Sin(swayTimer * swayFrequency * 0.7f) * swayAmplitude; // Different frequency for natural sway

                Quaternion swayRotation = Quaternion.Euler(swayX, swayY, 0f);
                // Uses zoomTarget's rotation as the base, so the sway overrides this frame's
                // rotation lerp and stays centred on the target.
                _main.transform.rotation = zoomTarget.transform.rotation * swayRotation;
            }
		}
    }
}
