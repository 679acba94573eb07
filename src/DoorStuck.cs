/*
 * A stuck door the player forces open by pressing interact over and over. OpenComputer locks the
 * player, records the pose and plays OpeningStart. Update then runs the branches Open_now, inLoop,
 * Close_now and ForcedExit, in that order, one per frame. Entry moves the player into the door
 * view and after 4.8 s shows the slider. In the loop, presses raise the slider and idle time
 * lowers it. At 1 the door opens and, 2 s later, the player is freed and this object is disabled.
 * At 0 the attempt is abandoned and the player is released at once.
 */
using FMOD.Studio;
using FMODUnity;
using UnityEngine;
using UnityEngine.UI;
using XInputDotNetPure;

public class DoorStuck : MonoBehaviour
{
    public MonoBehaviour theIcon;

    public GameObject oJogador;

    public GameObject oJogadorRecoil;

    public GameObject fpsPlayer;

    public GameObject onTriggerX;

    public Renderer short_sleeves;

    public Renderer hands;

    public Animation myAnimation;

    public GameObject RealDoor;

    public GameObject FakeDoor;

    private float smooth = 5f;

    private Vector3 myCamera_Pos;

    private Quaternion myCamera_Rot;

    private Vector3 pos;

    private Quaternion rot;

    public GameObject myCamera2;

    public GameObject myCanvas;

    public Slider mySlider;
    /// <summary>
    /// enterTime times the entry (parenting at 0.3 s, loop at 4.8 s) and later the 2 s exit. It is
    /// zeroed between those phases.
    /// </summary>
    public float enterTime;
    public float enterTimer;
    public float Time_to_lower;
    public float myClick;
    public float blockTimer = 0.2f;
    public bool Inside;
    public GameObject DoorSt;

    public bool Open_now ;

    public bool Close_now ;

    public bool inLoop ;

    public bool ForcedExit ;

    /// <summary>
    /// Seconds since start or since the last forced exit. OpenComputer does nothing until this
    /// reaches 1.
    /// </summary>
    public float openTimer;
    public GameObject click_1;
    public GameObject click_2;
    public GameObject Xclick_1;
    public GameObject Xclick_2;
    private float clickTimer;
    public player_manager PlayerM;
    public GameObject Steam_;
    public GameObject Xbox_;
    public bool hXbox;
    private bool goFire;

    /// <summary>
    /// PlayerM supplies the interact key read during the loop.
    /// </summary>
    private void Start()
	{
		PlayerM = oJogador.GetComponent<player_manager>();
    }

    public void OpenComputer()
    {
        if (openTimer >= 1d)
        {
            theIcon.enabled = false;
            oJogador.SendMessage("No_UICursor");
            oJogador.SendMessage("HideFpsWeapons");
            fpsPlayer.SendMessage("LockMovement");
            fpsPlayer.SendMessage("cantMove");
            myAnimation["OpeningStart"].speed = 1f;
            myAnimation.Play("OpeningStart");
            oJogador.SendMessage("No_Interactions");
            myCamera_Pos = oJogador.transform.position;
            myCamera_Rot = oJogador.transform.rotation;
            Open_now = true;

            // Controller prompts are chosen only when a pad is connected and there is no keyboard
            // text or left mouse button on this frame.
            if (GamePad.GetState(PlayerIndex.One).IsConnected == true && string.IsNullOrEmpty(Input.inputString) && !Input.GetMouseButton(0))
            {
                hXbox = true;
                Steam_.active = false;
                Xbox_.active = true;
            }
        }
    }

    public void Update()
    {
        openTimer = openTimer + Time.deltaTime;
        if (Open_now)
		{
			pos = oJogador.transform.position;
			rot = oJogador.transform.rotation;
			oJogador.transform.position = Vector3.Lerp(pos, myCamera2.transform.position, Time.deltaTime * smooth);
			oJogador.transform.rotation = Quaternion.Lerp(rot, myCamera2.transform.rotation, Time.deltaTime * smooth);

			// After 0.3 s the player is parented to myCamera2 and the arm renderers turn on, so
			// the arms move with the door view.
			if (!Inside && enterTime >= 0.3)
			{
				Inside = true;
				oJogador.transform.parent = myCamera2.transform;
				short_sleeves.enabled = true;
				hands.enabled = true;
			}
			if (!inLoop)
			{
				enterTime = enterTime + Time.deltaTime;
				if (enterTime >= 4.8)
				{
					inLoop = true;
					Open_now = false;
					myCanvas.active = true;
					myAnimation["OpeningStart"].speed = 1f;
					myAnimation.Play("OpeningLoop");
				}
			}
		}
        else if (inLoop)
        {
            // Every 0.5 s each prompt pair swaps which object is shown, making the prompt blink.
            clickTimer = clickTimer + Time.deltaTime;
            if (clickTimer >= 0.5f)
            {
                clickTimer = 0f;
                if (hXbox)
                {
                    var switchObjA = Xclick_1.activeSelf;
                    Xclick_1.SetActive(!switchObjA);
                    Xclick_2.SetActive(switchObjA);
                }
                else
                {
                    var switchObjB = click_1.activeSelf;
                    click_1.SetActive(!switchObjB);
                    click_2.SetActive(switchObjB);
                }
            }

            goFire = false;
            // GetKeyDown and ButtonDown are true only on the press frame, so holding does nothing
            // and each press counts once.
            if (Input.GetKeyDown(PlayerM.KYB_Interact))
            {
                goFire = true;
            }
            if (InputController.m_InputController.BTN_A.ButtonDown)
            {
                goFire = true;
            }

            if (goFire)
            {
                // On a press frame myClick gains the frame time. At 60 fps (0.0167 s) it passes
                // 0.01 and the slider gains 0.06. Above 100 fps a single press only subtracts
                // 0.01, and its time carries over to the next press.
                myClick = myClick + Time.deltaTime;
                if (myClick >= 0.01)
                {
                    myClick = 0f;
                    mySlider.value = mySlider.value + 0.06f;
                }
                else
                {
                    mySlider.value = mySlider.value - 0.01f;
                }
            }
            else if (!goFire)
            {
                // Without presses the slider loses 0.01 every blockTimer seconds, 0.05 per second
                // with the default 0.2. Starting from 0.45 at 60 fps, about 10 quick presses reach
                // 1.
                Time_to_lower = Time_to_lower + Time.deltaTime;
                if (Time_to_lower >= blockTimer)
                {
                    Time_to_lower = 0f;
                    mySlider.value = mySlider.value - 0.01f;
                }
            }
            // Reaching the top opens the door. The ending animation plays, the object is untagged
            // so it can no longer be used, and the optional RealDoor is shown.
            if (mySlider.value >= 1d)
            {
                inLoop = false;
                enterTime = 0f;
                Close_now = true;
                myAnimation.CrossFade("OpeningEnding");
                myCanvas.active = false;
                base.gameObject.tag = "Untagged";
                if ((bool)RealDoor)
                {
                    RealDoor.active = true;
                }
            }
            else if (mySlider.value <= 0f)
            {
                // Falling to the bottom abandons the attempt. Counters reset, the slider restarts
                // at 0.45, and ForcedExit releases the player on the next frame.
                DoorSt.SendMessage("StopAll");
                inLoop = false;
                ForcedExit = true;
                myCanvas.active = false;
                Inside = false;
                enterTime = 0f;
                enterTimer = 0f;
                Time_to_lower = 0f;
                myClick = 0f;
                mySlider.value = 0.45f;
                theIcon.enabled = true;
            }
        }
        else if (Close_now)
        {
            // enterTime was zeroed on success, so the player stays in the door view for 2 s of the
            // ending animation.
            enterTime = enterTime + Time.deltaTime;
            if (enterTime >= 2d)
            {
                Close_now = false;
                short_sleeves.enabled = false;
                hands.enabled = false;
                oJogador.transform.parent = oJogadorRecoil.transform;
                oJogador.SendMessage("UICursor");
                fpsPlayer.SendMessage("UnLockMovement");
                fpsPlayer.SendMessage("canMove");
                oJogador.SendMessage("setUnderWaterTrue");
                oJogador.SendMessage("Weapons_OutWater");
                oJogador.SendMessage("Interactions");
                oJogador.SendMessage("HideUIObjectives");
                // Disabling this object and the trigger stops further Updates and interaction.
                base.gameObject.active = false;
                onTriggerX.active = false;
            }
        }
        else if (ForcedExit)
        {
            // ForcedExit runs for a single frame. OpeningStart plays backwards, the player is
            // unparented and freed, and openTimer is zeroed so a new attempt waits another second.
            myAnimation["OpeningStart"].speed = -1f;
            myAnimation.Play("OpeningStart");
            short_sleeves.enabled = false;
            hands.enabled = false;
            oJogador.transform.parent = oJogadorRecoil.transform;
            oJogador.SendMessage("UICursor");
            fpsPlayer.SendMessage("UnLockMovement");
            fpsPlayer.SendMessage("canMove");
            oJogador.SendMessage("setUnderWaterTrue");
            oJogador.SendMessage("Weapons_OutWater");
            oJogador.SendMessage("Interactions");
            openTimer = 0f;
            ForcedExit = false;
        }
    }
}
