/*
 * Plays a one-time conversation with a camera glide and no sway. When a Player enters the trigger,
 * it locks movement, UI and interactions, sends Weapon_InWater, saves the camera's world pose,
 * starts the talk animation and plays a one-shot FMOD stinger. Update moves oJogador toward
 * myCamera2 while enterTime counts up to exitStime. It then glides back for 0.1 s, snaps to the
 * saved pose, reparents to oJogadorRecoil and restores control. The objective shown afterwards
 * comes from the waypoint_id and objective_id fields.
 */
using UnityEngine;

public class talkEvan : MonoBehaviour
{

    public bool done = false;
    public Animator myAnimator;

    public bool fullDone = false;
    public bool Open_now = false;
    public bool Close_now = false;
    public GameObject oJogador;
    public GameObject fpsPlayer;
    public GameObject oJogadorRecoil;
    private Vector3 myCamera_Pos;
    private Quaternion myCamera_Rot;
    public GameObject myCamera2;

    public float Look_at_meTimer;
    public bool Cynthia_done = false;
    private Vector3 pos;
    private Quaternion rot;
    private string tPlayer = "Player";
    private float smooth = 5f;
    public float exitTime;
    public float exitStime = 95f;
    public float enterTime;
    public bool done_blake = false;
    public bool done_security = false;

    public int waypoint_id ;
    public int objective_id ;

    public GameObject ObjectiveController;
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer) && !done)
        {
            done = true;

            oJogador.SendMessage("No_UICursor");
            oJogador.SendMessage("Weapon_InWater");
            fpsPlayer.SendMessage("LockMovement");
            fpsPlayer.SendMessage("cantMove");
            oJogador.SendMessage("No_Interactions");

            myCamera_Pos = oJogador.transform.position;
            myCamera_Rot = oJogador.transform.rotation;
            myAnimator.SetBool("talk", true);
            Open_now = true;

            // Releasing right after start lets FMOD free the instance once the stinger finishes,
            // so no handle needs to be kept.
            var instance = (FMOD.Studio.EventInstance)FMODUnity.RuntimeManager.CreateInstance("event:/Stingers/Velledex/Stinger3");
            instance.start();
            instance.release();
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
                        // Weapons_OutWater pairs with the Weapon_InWater sent on entry.
                        oJogador.SendMessage("Weapons_OutWater");
                        oJogador.SendMessage("Interactions");
                        this.ObjectiveController.SendMessage("setWaypointID", waypoint_id);
                        this.ObjectiveController.SendMessage("showObjective", objective_id);
                    }

                }
                else if (Open_now)
                {


                    pos = oJogador.transform.position;
                    rot = oJogador.transform.rotation;
                    // Both position and rotation ease toward myCamera2 with the same factor, about
                    // 8% of the remaining gap per frame at 60 fps.
                    oJogador.transform.position = Vector3.Lerp(pos, myCamera2.transform.position, Time.deltaTime * smooth);
                    oJogador.transform.rotation = Quaternion.Lerp(rot, myCamera2.transform.rotation, Time.deltaTime * smooth);
                    enterTime += Time.deltaTime;

                    // Look_at_meTimer ramps from 0 to 1 over 4 s starting at 7.6 s. Only the timer
                    // and Cynthia_done change here.
                    if (enterTime >= 7.6f && Cynthia_done == false)
                    {
                        Look_at_meTimer += Time.deltaTime / 4;
                        if (Look_at_meTimer >= 1f)
                        {
                            Cynthia_done = true;
                            Look_at_meTimer = 1f;

                        }
                    }
                    // With the default exitStime of 95, the close phase starts 95 s after entry.
                    // Open_now going false keeps this from firing again.
                    if (enterTime >= exitStime)
                    {
                        Close_now = true;
                        Open_now = false;
                        Close_now = true;


                        myAnimator.SetBool("talk", false);
                    }
                }
            }
        }
    }

    public void fromLoad()
    {
        // Marks the conversation finished so neither the trigger nor Update runs it. No objective
        // is set here.
        done = true;
        fullDone = true;
    }
}
