/*
 * Runs a one-time cutscene with Nicole when the player enters this trigger. On entry it hides the
 * objectives, fades to black and disables the door. A quarter second later a coroutine locks the
 * player, hides weapons and interactions, shows the cutscene object and starts the "Nic talk 9"
 * clip. Update then counts contaTimer: at 60 s it starts a second fade, and at 61 s it hands
 * control back, moves the player to a fixed pose, swaps in the idle Nicole and the next dialog,
 * and sets the next objective. letsGo links the coroutine to Update, and _done keeps the sequence
 * from running twice.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class OnNicole_ : MonoBehaviour
{

    public bool _done = false;
    public Animation Nicole_;
    public GameObject _animation;
    public GameObject _IdleNicole;
    public GameObject myUI;
    public GameObject fpsPlayer;
    public GameObject oJogador;

    public Renderer _Arm1;
    public Renderer _Arm2;

    public GameObject black_background;
    public MonoBehaviour look_at_me;

    public GameObject newTarget;

    public GameObject INSPECT_ME;

    public float contaTimer;
    public bool letsGo = false;
    public bool stimer = false;


    public GameObject _theObjective;

    public GameObject _Dialog2;
    public GameObject theDoor;

    private Vector3 thePosition;
    private Vector3 theRotation;

    void OnTriggerEnter(Collider other)
    {
        // _done is set before anything else, so a second Player contact, even in the same frame,
        // is ignored.
        if (!_done && other.gameObject.tag == "Player")
        {
            _done = true;
            oJogador.SendMessage("HideUIObjectives");

            _theObjective.SendMessage("setWaypointID", -1);
            _theObjective.SendMessage("showObjective", -1);

            black_background.active = true;
            black_background.SendMessage("setupTimerf", 10f);
            black_background.SendMessage("BlendIn");
            theDoor.SendMessage("DisableDoor");

            StartCoroutine(_ShowCamera());

        }
    }

    IEnumerator _ShowCamera()
    {
        // The 0.25 s wait lets the fade started in OnTriggerEnter begin before the cutscene
        // objects appear and BlendOut is sent.
        yield return new WaitForSeconds(0.25f);
        _animation.active = true;
        look_at_me.enabled = true;
        INSPECT_ME.active = false;
        oJogador.SendMessage("HideFpsWeapons");
        fpsPlayer.SendMessage("LockMovement");
        fpsPlayer.SendMessage("cantMove");
        oJogador.SendMessage("No_Interactions");
        fpsPlayer.SendMessage("Stop_toFollow");
        oJogador.SendMessage("PausePain_fx");
        Nicole_.CrossFade("Nic talk 9", 0.3f);
        oJogador.SendMessage("No_UICursor");
        black_background.SendMessage("BlendOut");
        // Setting letsGo last starts the clock in Update, so contaTimer counts from here and not
        // from the moment of trigger entry.
        letsGo = true;

    }

    IEnumerator _Arms_Visible()
    {
        yield return new WaitForSeconds(0.8f);
        _Arm1.enabled = true;
        _Arm2.enabled = true;
    }

    void Update()
    {
        if (letsGo)
        {
            contaTimer += Time.deltaTime;
            // Example: at 60 fps contaTimer reaches 60 after about 3600 frames. stimer lets the
            // fade request fire only on the first such frame, and the hand-back runs one second
            // later.
            if (contaTimer >= 60)
            {
                if (!stimer)
                {
                    stimer = true;
                    black_background.SendMessage("setupTimerf", 10f);
                    black_background.SendMessage("BlendIn");
                }

                if (contaTimer >= 61)
                {
                    // Clearing letsGo stops Update from re-entering this block, so the restore
                    // steps run exactly once.
                    letsGo = false;
                    oJogador.SendMessage("UICursor");
                    fpsPlayer.SendMessage("UnLockMovement");
                    fpsPlayer.SendMessage("canMove");
                    oJogador.SendMessage("setUnderWaterTrue");
                    oJogador.SendMessage("Weapons_OutWater");
                    oJogador.SendMessage("Interactions");
                    oJogador.SendMessage("UnPausePain_fx");
                    _animation.active = false;
                    Nicole_.CrossFade("Idle", 0.3f);
                    thePosition.x = 52.481f;
                    thePosition.y = -9.588f;
                    thePosition.z = 1.383f;
                    // The player is placed at a fixed world position and yaw rather than returned
                    // to where it stood before the scene.
                    fpsPlayer.transform.position = thePosition;
                    theRotation.x = 0f;
                    theRotation.y = -697.4f;
                    theRotation.z = 0;
                    fpsPlayer.transform.eulerAngles = theRotation;
                    INSPECT_ME.active = true;
                    fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
                    black_background.SendMessage("BlendOut");
                    this._IdleNicole.active = true;
                    _Dialog2.active = true;

                    _theObjective.SendMessage("setWaypointID", 15);
                    _theObjective.SendMessage("showObjective", 5);

                }
            }
        }
    }
}
