/*
 * Plays a one-time conversation that takes over the player camera oJogador. On entry it locks the
 * player, saves the camera's world pose, sets the animator's talk flag and starts the open phase.
 * The open phase glides the camera toward myCamera2 with an idle sway while enterTime runs a short
 * timeline until exitStime: a look-at ramp from 7.6 s and the look IK from 15.4 s. At exitStime it
 * switches on the follow-up objects and the real elevator button, turns off the fake one and the
 * IK, and starts the close phase. After 0.1 s the camera snaps back to its saved pose, is
 * reparented to oJogadorRecoil, and control and the next objective are restored.
 */
using UnityEngine;

public class talkCynthia2 : MonoBehaviour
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
    public float exitStime = 95f;
    public float enterTime;

    public float swayAmplitude = 1.0f; // Adjust the amplitude for idle sway
    public float swayFrequency = 1.0f; // Adjust the frequency for idle sway

    public bool done_blake = false;
    public GameObject toActivate1;
    public GameObject toActivate2;
    public GameObject WeaponsUps;
    public GameObject fakeElevatorButton;
    public GameObject realElevatorButton;

    public GameObject ObjectiveController;
    public bool ikEnable = false;
    public MonoBehaviour Look_IK_Mono;

    private float swayTimer;
    public bool done_security = false;

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer) && !done)
        {
            // done is set at once so later Player contacts are ignored. fromLoad sets it as well.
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
                    // Each frame covers about Time.deltaTime × 5 of the remaining gap, roughly 8%
                    // at 60 fps. After 0.1 s the camera is still short of its saved pose, so the
                    // snap below finishes the move.
                    oJogador.transform.position = Vector3.Lerp(pos, myCamera_Pos, Time.deltaTime * smooth);
                    oJogador.transform.rotation = Quaternion.Lerp(rot, myCamera_Rot, Time.deltaTime * smooth);
                    exitTime += Time.deltaTime;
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

                        this.ObjectiveController.SendMessage("HideAllWayPoints");
                        this.ObjectiveController.SendMessage("setWaypointID", 5);
                        this.ObjectiveController.SendMessage("showObjective", 7);
                    }

                }
                else if (Open_now)
                {


                    pos = oJogador.transform.position;
                    rot = oJogador.transform.rotation;
                    oJogador.transform.position = Vector3.Lerp(pos, myCamera2.transform.position, Time.deltaTime * smooth);
                    oJogador.transform.rotation = Quaternion.Lerp(rot, myCamera2.transform.rotation, Time.deltaTime * smooth);
                    enterTime += Time.deltaTime;


                    // Apply idle sway
                    swayTimer += Time.deltaTime;
                    // With the defaults of 1 and 1, each axis swings at most 1 degree either way.
                    // X repeats every 2π ≈ 6.3 s, and Y, at 0.7 times the rate, about every 9 s.
                    float swayX = Mathf.Sin(swayTimer * swayFrequency) * swayAmplitude;
                    float swayY = Mathf.Sin(swayTimer * swayFrequency * 0.7f) * swayAmplitude;
                    Quaternion swayRotation = Quaternion.Euler(swayX, swayY, 0f);

                    // Combine the target rotation with the sway
                    oJogador.transform.rotation = (myCamera2.transform.rotation * swayRotation);


                    if (enterTime >= 7.6f && Cynthia_done == false)
                    {
                        // From 7.6 s Look_at_meTimer climbs by a quarter of each frame's time, so
                        // it reaches 1 at about 11.6 s and is held there.
                        Look_at_meTimer += Time.deltaTime / 4;
                        if (Look_at_meTimer >= 1f)
                        {
                            Cynthia_done = true;
                            Look_at_meTimer = 1f;
                        }
                    }

                    // ikEnable makes the IK switch-on happen once. The component stays on until
                    // the exit block turns it off.
                    if (enterTime >= 15.4f && ikEnable == false)
                    {
                        ikEnable = true;
                        Look_IK_Mono.enabled = true;
                    }

                    // These activations happen when the conversation ends, before the 0.1 s return
                    // glide. Because Open_now becomes false, this block runs only once.
                    if (enterTime >= exitStime)
                    {
                        Close_now = true;
                        Open_now = false;
                        Close_now = true;

                        toActivate1.SetActive(true);
                        toActivate2.SetActive(true);
                        WeaponsUps.SetActive(true);
                        fakeElevatorButton.SetActive(false);
                        realElevatorButton.SetActive(true);

                        Look_IK_Mono.enabled = false;

                        myAnimator.SetBool("talk", false);
                    }
                }
            }
        }
    }

    public void fromLoad()
    {
        done = true;
        fullDone = true;
        if (Trigger_to_Enable)
        {
            Trigger_to_Enable.active = true;
        }
    }
}
