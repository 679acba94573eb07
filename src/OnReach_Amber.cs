/*
 * Plays a one-shot underwater cutscene when a Player-tagged collider first enters the trigger.
 * LetsGo starts the drone, fades to black, locks the player through SendMessage and after 0.8 s
 * swaps to QuinnCamera. Update then uses tTime as the clock: it shows Quinn13 with its animations,
 * lowers and later restores the background drone, and at 41 s fades out and starts letsFinish.
 * letsFinish gives control back, enables AutoSave3 and shortly after sets waypoint and objective
 * 3.
 */
using UnityEngine;
using System.Collections;

public class OnReach_Amber : MonoBehaviour
{

    /// <summary>
    /// Set on the first Player entry so the cutscene runs once; no code in this class clears it.
    /// </summary>
    bool done;
    /// <summary>
    /// Turned on by unblend after the black fade, so tTime counts from the camera swap; cleared at
    /// 41 s.
    /// </summary>
    bool letsRun;
    public GameObject fpsPlayer;
    public GameObject oJogador;
    public GameObject myUI;
    public Animation QuinnA;
    public GameObject QuinnCameraPos;
    public Animation Amber;
    string tPlayer = "Player";
    Vector3 myCamera_Pos;
    Quaternion myCamera_Rot;
    public float tTime;
    float smooth = 5f;
    Vector3 pos;
    Quaternion rot;
    public GameObject theBlack;
    public GameObject Quinn13;
    public Renderer Quinn13r1;
    public Renderer Quinn13r2;
    public GameObject AutoSave3;
    public GameObject _theObjective;
    public FMODUnity.StudioEventEmitter AmberBeep;
    public FMODUnity.StudioEventEmitter AmberDrone;
    public FMODUnity.StudioEventEmitter Background_Drone;
    /// <summary>
    /// Pushed to Background_Drone every frame while it is being eased between 1 and the 0.1 floor.
    /// </summary>
    public float BackgroundDrone_Volume = 1f;
    float newVol = 1f;
    public bool DroneDown;


    public GameObject QuinnCamera;
    public Camera PlayerCamera;

    bool quinnPlaying; //active Quinn GB
    bool upvolDone;
    bool volGoingUp;



        void OnTriggerEnter(Collider other){

		if(other.gameObject.CompareTag(tPlayer) && done==false ){

                done = true;
                AmberDrone.Play();
                LetsGo();
        }
    }
    void LetsGo() //Lock Movement
    {
        theBlack.active = true;
        AmberBeep.Stop();

        //cant Move Player Action
        oJogador.SendMessage("HideUIObjectives");
        oJogador.SendMessage("No_UICursor");
        oJogador.SendMessage("HideFpsWeapons");
        fpsPlayer.SendMessage ("LockMovement");
		fpsPlayer.SendMessage ("cantMove");
		oJogador.SendMessage ("No_Interactions");

        //Start Blend
        theBlack.SendMessage("BlendIn");

        myCamera_Pos = oJogador.transform.position;
        myCamera_Rot = oJogador.transform.rotation;

        //GO DOWN
        DroneDown = true;

        StartCoroutine(unblend());
    }
    IEnumerator unblend()
    {
        // The 0.8 s wait lets BlendIn cover the screen before the cameras swap under it.
        yield return new WaitForSeconds(0.8f);
        PlayerCamera.enabled = false;
        QuinnCamera.active = true;
        theBlack.SendMessage("BlendOut");

        letsRun = true;
    }
    IEnumerator letsFinish()
    {
        // Started only from Update at tTime >= 41, after which tTime stops advancing, so the check
        // holds on that call.
        if (tTime >= 41)
        {
            Debug.Log("lalala");


            // The 0.7 s wait keeps the black up while the cutscene camera and Quinn13 are switched
            // off.
            yield return new WaitForSeconds(0.7f);
            Amber.Play("Idle2");

            QuinnCamera.active = false;
            PlayerCamera.enabled = true;
            Quinn13.active = false;
            theBlack.SendMessage("BlendOut");
            oJogador.SendMessage("UICursor");


            fpsPlayer.SendMessage("UnLockMovement");
            fpsPlayer.SendMessage("canMove");
            oJogador.SendMessage("setUnderWaterTrue");
            oJogador.SendMessage("Weapons_OutWater");
            oJogador.SendMessage("Interactions");

            AmberBeep.Play();
            AutoSave3.active = true;
            Debug.Log("saving id3");
            StartCoroutine(_NewObjective());
        }
    }
    IEnumerator _NewObjective()
    {
        yield return new WaitForSeconds(1.9f);
        _theObjective.SendMessage("setWaypointID", 3);
        _theObjective.SendMessage("showObjective", 3);

    }


    // Update is called once per frame
    void Update () {
        if (letsRun)
        {
            tTime += Time.deltaTime;

            if (DroneDown)
            {
                // Falls 0.1 per second, so from 1 it reaches the floor in about 9 s; a step can
                // land just under 0.1, and the next frame snaps it to 0.1.
                if (BackgroundDrone_Volume >= 0.1f)
                {
                    BackgroundDrone_Volume -= Time.deltaTime * 0.1f;
                }
                else
                {
                    BackgroundDrone_Volume = 0.1f;
                }
                Background_Drone.SetVolume(BackgroundDrone_Volume);
            }

            // quinnPlaying makes this one-shot, so Quinn appears a few frames after the swap.
            if (quinnPlaying == false && tTime >= 0.1f)
            {
                Quinn13.active = true;
                Quinn13r1.enabled = true;
                Quinn13r2.enabled = true;
                quinnPlaying = true;
                Amber.Play("Amber_Sleeping");
                QuinnA.Play("Quinn_Panic");
            }

            // Rises 1 per second, so from 0.1 it is back at 1 in about 0.9 s, well before 41 s. On
            // the first frame past 37 s the lowering block above has already run, because
            // DroneDown is cleared only here.
            if (tTime >= 37)
            {
                DroneDown = false;
                if (BackgroundDrone_Volume <= 1f)
                {
                    BackgroundDrone_Volume += Time.deltaTime;
                }
                else
                {
                    BackgroundDrone_Volume = 1f;
                }
                Background_Drone.SetVolume(BackgroundDrone_Volume);
            }

            // Clearing letsRun starts letsFinish once and freezes tTime at about 41.
            if (tTime >= 41)
            {
                theBlack.SendMessage("BlendIn");
                StartCoroutine(letsFinish());
                letsRun = false;
            }

        }///if run
    }///update
} ///class
