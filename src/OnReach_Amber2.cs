/*
 * The class measures its steps with tTime, which advances only while letsRun is set. Update
 * rewrites oJogador's pose on every frame of the cutscene. After the ExitNow switch it starts
 * IGottaFind for a voice line and a UI prompt. letsFinish then restores control, restarts thunder
 * and sends waypoint_id and objective_id to ObjectiveController.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Talk cutscene: eases the camera onto myCamera2 with a sway, then at 10.5 seconds eases it back
/// and returns control 8 seconds after that.
/// </summary>
public class OnReach_Amber2 : MonoBehaviour
{

    /// <summary>
    /// Blocks re-entry; SetDone sets it without running the cutscene.
    /// </summary>
    bool done;
    bool letsRun;
    public GameObject fpsPlayer;
    public GameObject oJogador;
    public GameObject myUI;
    string tPlayer = "Player";
    Vector3 myCamera_Pos;
    Quaternion myCamera_Rot;
    public GameObject myCamera2;
    public Animator myAnimator;
    public float tTime;
    float smooth = 5f;
    Vector3 pos;
    Quaternion rot;
    public GameObject theThunderSystem;
    public GameObject ObjectiveController;
    public int waypoint_id;
    public int objective_id;


    public float swayAmplitude = 1f;
    public float swayFrequency = 1f;
    private float swayTimer;
    public string mystring;

    public bool ExitNow;


    void OnTriggerEnter(Collider other)
    {

        if (other.gameObject.CompareTag(tPlayer) && done == false)
        {
            done = true;
            LetsGo();
        }
    }
    /// <summary>
    /// Marks the trigger as used, so a later Player entry does nothing.
    /// </summary>
    void SetDone()
    {
        done = true;
    }//set done
    void LetsGo() //Lock Movement
    {
        theThunderSystem.SendMessage("StopThunder");

        //cant Move Player Action
        oJogador.SendMessage("No_UICursor");
        oJogador.SendMessage("HideFpsWeapons");
        fpsPlayer.SendMessage("LockMovement");
        fpsPlayer.SendMessage("cantMove");
        oJogador.SendMessage("No_Interactions");
        letsRun = true;

        // The start pose that the ExitNow branch eases the camera back to.
        myCamera_Pos = oJogador.transform.position;
        myCamera_Rot = oJogador.transform.rotation;


        // The animator is kept in the talk state until the switch at 10.5 s.
        myAnimator.SetBool("talk", true);

    }
    void letsFinish()
    {
        oJogador.SendMessage("UICursor");
        fpsPlayer.SendMessage("UnLockMovement");
        fpsPlayer.SendMessage("canMove");
        oJogador.SendMessage("setUnderWaterTrue");
        oJogador.SendMessage("Weapons_OutWater");
        oJogador.SendMessage("Interactions");
        theThunderSystem.SendMessage("StartThunder");
        this.ObjectiveController.SendMessage("setWaypointID", waypoint_id);
        this.ObjectiveController.SendMessage("showObjective", objective_id);
    }
    IEnumerator IGottaFind()
    {
        // Fires about 12.5 s into the cutscene: the mystring voice line and UI prompt 30.
        yield return new WaitForSeconds(2f);
        oJogador.SendMessage("PlayVoice_Fmod", mystring);
        myUI.SendMessage("GetIObjID_Player", 30);
    }


    // Update is called once per frame
    void Update () {
        if (letsRun)
        {
            tTime += Time.deltaTime;

            // X and Y sway use frequencies in ratio 1 to 0.7, so the two axes drift out of step;
            // with the defaults each tilts at most 1 degree.
            swayTimer += Time.deltaTime;
            float swayX = Mathf.Sin(swayTimer * swayFrequency) * swayAmplitude;
            float swayY = Mathf.Sin(swayTimer * swayFrequency * 0.7f) * swayAmplitude;
            Quaternion swayRotationOffset = Quaternion.Euler(swayX, swayY, 0);
            oJogador.transform.rotation = myCamera2.transform.rotation * swayRotationOffset;

            
            
            if (!ExitNow)
            {
                // rot is read after the sway was written. This Lerp pulls the swayed rotation back
                // toward myCamera2 by Time.deltaTime * smooth, about 8% per frame at 60 fps, so
                // most of the sway stays visible. Position approaches myCamera2 by the same
                // fraction each frame.
                pos = oJogador.transform.position;
                rot = oJogador.transform.rotation;
                oJogador.transform.position = Vector3.Lerp(pos, myCamera2.transform.position, Time.deltaTime * smooth);
                oJogador.transform.rotation = Quaternion.Lerp(rot, myCamera2.transform.rotation, Time.deltaTime * smooth);
            }
            else
            {
                pos = oJogador.transform.position;
                // Here rot is the field kept from the previous frame, not the transform, so the
                // sway written above is overwritten. The rotation eases steadily toward the saved
                // start pose.
                rot = Quaternion.Lerp(rot, myCamera_Rot, Time.deltaTime * smooth);
                oJogador.transform.position = Vector3.Lerp(pos, myCamera_Pos, Time.deltaTime * smooth);
                oJogador.transform.rotation = rot;

                // Checked only after ExitNow, which is set at 10.5 seconds, so this fires after
                // 8 seconds of the return move.
                if (tTime >= 10.5f + 8)
                {
                    letsFinish();
                    letsRun = false;
                }
            }




            // Checked after the movement branch, so the return begins on the next frame. ExitNow
            // also makes this block run only once.
            if (tTime >= 10.5f && !ExitNow)
            {
                ExitNow = true;
                myAnimator.SetBool("talk", false);
                StartCoroutine(IGottaFind());
            }






        }///if run
    }///update
} ///class
