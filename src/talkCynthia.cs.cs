/*
 * Plays a one-time conversation in which the player camera oJogador leaves its rig, glides to a
 * viewpoint and is later returned. OnTriggerEnter locks movement, UI and interactions, saves the
 * camera's world pose and sets the animator's talk flag. Update then runs one of two phases,
 * chosen by Open_now and Close_now. While open, enterTime drives a timeline until exitStime: a
 * look-at ramp from 7.6 s, the security chief's move and focus change from 80 to 83 s, and a
 * switch to look_at_blake at 90 s. While closing, the camera returns to its saved pose and is
 * reparented, and control, the door trigger and the objective are restored. fullDone ends all
 * per-frame work.
 */
using UnityEngine;

public class talkCynthia : MonoBehaviour
{

    public bool done = false;
    public Animator myAnimator;
    public GameObject Trigger_to_Enable;
    public bool fullDone = false;
    public bool Open_now = false;
    public bool Close_now = false;
    public GameObject oJogador;
    public GameObject fpsPlayer;
    public GameObject oJogadorRecoil;
    private Vector3 myCamera_Pos;
    private Quaternion myCamera_Rot;
    public GameObject myCamera2;
    public GameObject look_at_blake;
    public GameObject look_at_Security;
    public GameObject Cynthia;
    public float Look_at_meTimer;
    public bool Cynthia_done = false;
    private Vector3 pos;
    private Quaternion rot;
    private string tPlayer = "Player";
    private float smooth = 5f;
    public float exitTime;
    /// <summary>
    /// The beats at 80 to 90 s happen only if exitStime is larger than them, since the timeline
    /// stops once the close phase starts. With the default of 95, all of them run.
    /// </summary>
    public float exitStime = 95f;
    public float enterTime;

    public float swayAmplitude = 1.0f; // Adjust the amplitude for idle sway
    public float swayFrequency = 1.0f; // Adjust the frequency for idle sway
    public GameObject newChiefPosition;
    public GameObject SecurityChief;
    public Animator Chief_Animator;

    public bool done_blake = false;
    public MonoBehaviour chief_11;
    public MonoBehaviour chief_22;
    public GameObject doorTrigger;

    public GameObject ObjectiveController;

    private float swayTimer;
    public bool done_security = false;

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer) && !done)
        {
            done = true;

            if (Trigger_to_Enable)
            {
                Trigger_to_Enable.active = true;
            }




            oJogador.SendMessage("HideAll_byForce");
            oJogador.SendMessage("No_UICursor");
            fpsPlayer.SendMessage("LockMovement");
            fpsPlayer.SendMessage("cantMove");
            oJogador.SendMessage("No_Interactions");

            // This world-space pose is what the camera returns to when the scene closes.
            myCamera_Pos = oJogador.transform.position;
            myCamera_Rot = oJogador.transform.rotation;
            myAnimator.SetBool("talk", true);
            Open_now = true;

        }
    }

    void Update()
    {
        if (!fullDone)
        {
            if (done)
            {
                if (Close_now)
                {
                    pos = oJogador.transform.position;
                    rot = oJogador.transform.rotation;
                    // Example of the smoothing: at 60 fps the factor is about 5/60 ≈ 0.083, so
                    // each frame covers roughly 8% of the remaining gap. In the 0.1 s return,
                    // about six frames, only around 40% is covered before the snap.
                    oJogador.transform.position = Vector3.Lerp(pos, myCamera_Pos, Time.deltaTime * smooth);
                    oJogador.transform.rotation = Quaternion.Lerp(rot, myCamera_Rot, Time.deltaTime * smooth);
                    exitTime += Time.deltaTime;
                    // The return glide lasts only about 0.1 s, so the camera is set to the saved
                    // pose before it is reparented.
                    if (exitTime >= 0.1)
                    {
                        Close_now = false;
                        fullDone = true;
                        oJogador.transform.position = myCamera_Pos;
                        oJogador.transform.rotation = myCamera_Rot;
                        oJogador.transform.parent = oJogadorRecoil.transform;
                        oJogador.SendMessage("UICursor");
                        fpsPlayer.SendMessage("UnLockMovement");
                        fpsPlayer.SendMessage("canMove");
                        oJogador.SendMessage("Interactions");

                        doorTrigger.SetActive(true);

                        this.ObjectiveController.SendMessage("HideAllWayPoints");
                        this.ObjectiveController.SendMessage("setWaypointID", 4);
                        this.ObjectiveController.SendMessage("showObjective", 4);
                        oJogador.SendMessage("setVisibleID");
                    }

                }
                else if (Open_now)
                {


                    pos = oJogador.transform.position;
                    rot = oJogador.transform.rotation;
                    // myCamera2 is reassigned later in the timeline, and the camera then glides
                    // toward the new target from wherever it is.
                    oJogador.transform.position = Vector3.Lerp(pos, myCamera2.transform.position, Time.deltaTime * smooth);
                    oJogador.transform.rotation = Quaternion.Lerp(rot, myCamera2.transform.rotation, Time.deltaTime * smooth);
                    enterTime += Time.deltaTime;


                    // Apply idle sway
                    swayTimer += Time.deltaTime;
                    // Example with amplitude 1 and frequency 1: at swayTimer ≈ 1.57 s, swayX is 1
                    // degree and swayY is sin(1.1) ≈ 0.89 degrees. The 0.7 factor gives Y a longer
                    // period, about 9 s against 6.3 s, so the two axes drift out of step.
                    float swayX = Mathf.Sin(swayTimer * swayFrequency) * swayAmplitude;
                    float swayY = Mathf.Sin(swayTimer * swayFrequency * 0.7f) * swayAmplitude;
                    Quaternion swayRotation = Quaternion.Euler(swayX, swayY, 0f);

                    // Combine the target rotation with the sway
                    oJogador.transform.rotation = (myCamera2.transform.rotation * swayRotation);


                    if (enterTime >= 7.6f && Cynthia_done == false)
                    {
                        // Adding a quarter of the frame time takes Look_at_meTimer from 0 to 1
                        // over 4 s. It finishes at about enterTime 11.6, where it is clamped to
                        // exactly 1.
                        Look_at_meTimer += Time.deltaTime / 4;
                        if (Look_at_meTimer >= 1f)
                        {
                            Cynthia_done = true;
                            Look_at_meTimer = 1f;
                        }
                    }

                    if (done_security == false)
                    {
                        if (enterTime >= 80)
                        {
                            SecurityChief.transform.position = newChiefPosition.transform.position;
                            SecurityChief.transform.rotation = newChiefPosition.transform.rotation;

                            if (enterTime >= 81)
                            {
                                Chief_Animator.Play("IF_Y");
                            }

                            // At 83 s both chief behaviours are turned off and the target becomes
                            // look_at_Security. done_security then sends later frames to the else
                            // branch below.
                            if (enterTime >= 83)
                            {
                                chief_11.enabled = false;
                                chief_22.enabled = false;


                                myCamera2 = look_at_Security;
                                done_security = true;

                            }
                        }
                    }
                    else
                    {
                        if (done_security == true && done_blake == false)
                        {
                            if (enterTime >= 90)
                            {
                                myCamera2 = look_at_blake;
                                done_blake = true;
                            }

                        }
                    }

                    // Open_now turns false here, so this block and the timeline above run no more.
                    if (enterTime >= exitStime)
                    {

                        chief_11.enabled = false;
                        chief_22.enabled = false;

                        Close_now = true;
                        Open_now = false;
                        Close_now = true;

                        myAnimator.SetBool("talk", false);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Restores the finished state on load without running the scene.
    /// </summary>
    public void fromLoad()
    {
        // Setting fullDone makes Update skip everything, and done blocks OnTriggerEnter, so the
        // conversation cannot play after loading.
        done = true;
        fullDone = true;
        if (Trigger_to_Enable)
        {
            Trigger_to_Enable.active = true;
        }
    }
}
