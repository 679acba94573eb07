/*
 * Drives a powered elevator that either plays a voice hint or, once power is off, runs a scripted
 * ride. OpenComputer branches on Power_On, which Power_Off and Power_Onn toggle. With power on it
 * plays a voice line behind a 1.9 s repeat lock; with power off it locks the player, starts the
 * ride animations and sets Open_now. Update then eases the player toward myCamera2 and, keyed on
 * enterTime, swaps Level5 out and Level4 in, fades to black and moves fpsPlayer to StartLevel4. It
 * finishes by restoring control, switching drone sounds, updating objectives and deactivating this
 * object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class OnTrigger_AnimPit_Elevator : MonoBehaviour
{
    private string tPlayer = "Player";
   
    public GameObject UI;

    public bool done; //One time use
    private float smooth = 5;

    public bool Open_now = false;
    public bool Close_now = false;

    public bool Power_On = true;

    /// <summary>
    /// Waypoint and objective sent to _OBJECTIVES when the ride ends at 28 s.
    /// </summary>
    public int waypointID = 11;
    public int objectiveID = 4;

    public GameObject elevatorNote;

    public Animation myAnimation;
    public Animation myAnimation2;

    public float startTime_forArms = 0.1f;
    public float TimeStop = 5.0f;

    public GameObject animPlayer;
    public GameObject animPlayer2;

    public GameObject oJogador;
    public GameObject fpsPlayer;
    public GameObject oJogadorRecoil;

    private Vector3 myCamera_Pos;
    private Quaternion myCamera_Rot;

    private Vector3 pos;
    private Quaternion rot;

    public float exitTime = 0;
    public float enterTime = 0;

    public GameObject myCamera2;

    public GameObject Level5;
    public GameObject Level5_Triggers;
    public GameObject Level5_Pickups;
  


    public GameObject Level4;
    public GameObject Level4Culling;
    public GameObject Level4_Triggers;
    public GameObject Level4_Pickups;
    public GameObject StartLevel4;

    public GameObject FadeBlack;

    /// <summary>
    /// Makes the fade at 25 s start once, since that time check passes on every later frame.
    /// </summary>
    private bool fading;

    public FMODUnity.StudioEventEmitter Drone41;
    public FMODUnity.StudioEventEmitter Drone42;

    public FMODUnity.StudioEventEmitter eventEmitter;

    public int ID;
    /// <summary>
    /// 0 means a voice line may play. OpenComputer sets it to 1 and Unlock_Playing resets it 1.9 s
    /// later, so calls within that window are ignored.
    /// </summary>
    public int Playing = 0;
    public string voice_to_play;
    public int PlayerID;

    public string voice_to_play2;
    public int PlayerID2;
    public GameObject _OBJECTIVES;


    IEnumerator Unlock_Playing()
    {
        yield return new WaitForSeconds(1.9f);
        Playing = 0;
    }

    /// <summary>
    /// Started at the 25 s fade, so the second voice line plays at about 27.2 s, shortly before the
    /// ride ends at 28 s.
    /// </summary>
    IEnumerator Quinn_Talk_Pain()
    {
        yield return new WaitForSeconds(2.2f);
        oJogador.SendMessage("PlayVoice_Fmod", voice_to_play2);
        UI.SendMessage("GetIObjID_Player", PlayerID2);
    }

    /// <summary>
    /// Power_Off is the same message name that OnTrigger_AnimEvent2Hands sends to its Power_off
    /// object.
    /// </summary>
    public void Power_Off()
    {
        Power_On = false;
    }
    public void Power_Onn()
    {
        Power_On = true;
    }
    void OpenComputer()
    {
        if (this.Power_On)
        {
            if (Playing == 0)
            {
                Playing = 1;
                oJogador.SendMessage("PlayVoice_Fmod", voice_to_play);
                UI.SendMessage("GetIObjID_Player", PlayerID);
                StartCoroutine(Unlock_Playing());
            }
        }
        else
        {
            // done makes the ride start only once; eventEmitter, myAnimation, myAnimation2 and
            // Level5_Pickups are used unchecked.
            if (!done)
            {
                eventEmitter.Play();

                oJogador.SendMessage("No_UICursor");
                oJogador.SendMessage("HideFpsWeapons");
                fpsPlayer.SendMessage("LockMovement");
                fpsPlayer.SendMessage("cantMove");
                oJogador.SendMessage("No_Interactions");

                oJogador.SendMessage("HideUIObjectives");
                oJogador.SendMessage("setObjectives_0");

                done = true;

                myAnimation.Play("jump2");
                myAnimation2.Play("jump1");

                myCamera_Pos = oJogador.transform.position;
                myCamera_Rot = oJogador.transform.rotation;

                Level5_Pickups.active = false;

                Open_now = true;

                // Parenting waits 0.4 s, so the first frames of easing happen unparented; after
                // that the player follows myCamera2 as its child while still easing toward it.
                StartCoroutine(Lets_Parent());
            }
        }
    }

    IEnumerator Lets_Parent()
    {
        yield return new WaitForSeconds(0.4f);
        oJogador.transform.parent = myCamera2.transform;
        elevatorNote.active = false;
    }

    void Update()
    {
        // Return phase, run when Close_now is set: eases back to the saved pose, and after 0.4 s
        // returns control and deactivates the object.
        if (Close_now)
        {
            pos = oJogador.transform.position;
            rot = oJogador.transform.rotation;
            oJogador.transform.position = Vector3.Lerp(pos, myCamera_Pos, Time.deltaTime * smooth);
            oJogador.transform.rotation = Quaternion.Lerp(rot, myCamera_Rot, (Time.deltaTime * smooth));
            exitTime += Time.deltaTime;
            if (exitTime >= 0.4)
            {
                Close_now = false;
                oJogador.transform.parent = oJogadorRecoil.transform;
                
                    oJogador.SendMessage("UICursor");
                fpsPlayer.SendMessage("UnLockMovement");
                fpsPlayer.SendMessage("canMove");
                oJogador.SendMessage("Weapons_OutWater");
                oJogador.SendMessage("Interactions");
                Resources.UnloadUnusedAssets();
                System.GC.Collect();

                this.gameObject.active = false;
            }
        }
        else
        {
            if (Open_now)
            {
                pos = oJogador.transform.position;
                rot = oJogador.transform.rotation;
                oJogador.transform.position = Vector3.Lerp(pos, myCamera2.transform.position, Time.deltaTime * smooth);
                oJogador.transform.rotation = Quaternion.Lerp(rot, myCamera2.transform.rotation, (Time.deltaTime * smooth));
                enterTime += Time.deltaTime;

                

                // Activates the arm objects on each frame past startTime_forArms (0.1 s by
                // default); the active checks make repeat frames do nothing.
                if (enterTime >= startTime_forArms)
                {
                    if (!animPlayer.active)
                    {
                        animPlayer.active = true;
                    }

                    if (animPlayer2)
                    {
                        if (!animPlayer2.active)
                        {
                            animPlayer2.active = true;
                        }
                    }
                }


                // Timeline with the values shown: Level5 off at 14 s, Level4 and its groups on at
                // 22 s, fade at 25 s, end at 28 s. Each step is guarded by a state check so it
                // acts once.
                if (enterTime>= 14)
                {
                    if (Level5.active)
                    {
                        Level5.active = false;
                    }
                }
                if (enterTime >= 22)
                {
                    if (!Level4.active)
                    {
                        Level4.active = true;
                        Level4Culling.active = true;
                        Level4_Triggers.active = true;
                        Level4_Pickups.active = true;
                    }
                }
                if (enterTime>= 25)
                {
                    if (!fading)
                    {
                        fading = true;
                        FadeBlack.active = true;
                        FadeBlack.SendMessage("update_Alpha");
                        
                        StartCoroutine(Quinn_Talk_Pain());
                    }

                }



                // End of the ride: fpsPlayer is teleported rather than eased, the drone sounds
                // swap, the fade is lifted and the object deactivates itself, so this block runs
                // on one frame.
                if (enterTime >= 28)
                {
                    oJogador.transform.parent = oJogadorRecoil.transform;
                    fpsPlayer.transform.position = StartLevel4.transform.position;
                    animPlayer.active = false;
                    Close_now = false;
                    oJogador.SendMessage("UICursor");
                    fpsPlayer.SendMessage("UnLockMovement");
                    fpsPlayer.SendMessage("canMove");
                    oJogador.SendMessage("ShowFpsWeapons");
                    oJogador.SendMessage("Weapons_OutWater");
                    oJogador.SendMessage("Interactions");

                    Drone41.Stop();
                    Drone42.Play();
                    Resources.UnloadUnusedAssets();
                    System.GC.Collect();

                    FadeBlack.SendMessage("update_Alpha_low");
                    Level5_Triggers.active = false;
                    _OBJECTIVES.SendMessage("HideAllWayPoints");
                    _OBJECTIVES.SendMessage("setWaypointID", waypointID);
                    _OBJECTIVES.SendMessage("showObjective", objectiveID);
                    this.gameObject.active = false;
                }
            }
        }
    }
}
