/*
 * Plays the scripted ascent from the seabed to the ship, then hands control back to the player.
 * OpenComputer, received by name, fades to black and starts Start_Climb. Start_Climb plays the
 * hatch sound, locks the player and sets rDone so that Update starts advancing the sobeSub clock.
 * Update uses that clock to raise the submarine, switch between fixed cameras, fade title cards,
 * swap the underwater scene for the surface one, and finally call SetPlayerUp. Once done is set,
 * one last Update restores controls and deactivates this object.
 */
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;

using InControl;
using TMPro;

#pragma warning disable 0168 // variable declared but not used.
#pragma warning disable 0219 // variable assigned but not used.
#pragma warning disable 0414 // private field assigned but not used.

public class goUp : MonoBehaviour
{

    /// <summary>The distanci controller.</summary>
    public float Distancia_to_Activate = 2.0f;

    /// <summary>The mybubbles.</summary>
    public GameObject mybubbles;

    /// <summary>My submarine.</summary>
    public GameObject Submarine;

    /// <summary>The look at me.</summary>
    public GameObject LookatMe;

    /// <summary>The r done.</summary>
    public bool rDone;
    /// <summary>The done.</summary>
    public bool done;

    /// <summary>My player.</summary>
    public player_manager thePlayer;

    /// <summary>My object get.</summary>
    public GameObject _theObject;

    /// <summary>My player.</summary>
    public GameObject oJogador;

    /// <summary>The FPS player.</summary>
    public GameObject fpsPlayer;

    /// <summary>The timer.</summary>
    public float tTimer;

    /// <summary>My camera_ position.</summary>
    private Vector3 myCamera_Pos;
    /// <summary>My camera_ rot.</summary>
    private Quaternion myCamera_Rot;

    /// <summary>The position.</summary>
    private Vector3 pos;
    /// <summary>The rot.</summary>
    private Quaternion rot;
    /// <summary>The smooth.</summary>
    private float smooth = 5.0f;

    /// <summary>The camera identifier1.</summary>
    public int cameraID1;
    /// <summary>My camera I d1.</summary>
    public GameObject myCameraID1, myCameraID2, myCameraID3, myCameraID4, myCameraID5;
    /// <summary>My posT.</summary>
    public Vector3 myposT;

    /// <summary>
    /// Receives BlendIn shortly before the player is placed on the ship, and BlendOut once control
    /// is restored.
    /// </summary>
    public GameObject myBlack;

    /// <summary>
    /// Disabled when the submarine surfaces.
    /// </summary>
    public MonoBehaviour myCameraFog;

    /// <summary>
    /// At the same surfacing step, SoundUnder is stopped and SoundWind is started.
    /// </summary>
    public FMODUnity.StudioEventEmitter SoundUnder;
    public FMODUnity.StudioEventEmitter SoundWind;
    /// <summary>
    /// OpenComputer uses this to fade to black, and Start_Climb fades it out again.
    /// </summary>
    public ScreenFlash BlackFlash;

    /// <summary>The SFX hatch.</summary>
    public string _sfxHatch;

    /// <summary>The SFX capsule winch.</summary>
    public string _sfxCapsuleWinch;

    /// <summary>The SFX sonar.</summary>
    public string _sfxSonar;

    /// <summary>The SFX radio voices.</summary>
    public string _sfxRadioVoices;

    /// <summary>The winch SFX.</summary>
    FMOD.Studio.EventInstance winchSFX;

    /// <summary>The sonar SFX.</summary>
    FMOD.Studio.EventInstance SonarSFX;

    /// <summary>The radio voices SFX.</summary>
    FMOD.Studio.EventInstance RadioVoicesSFX;

    /// <summary>The speed.</summary>
    public float speed = 6.0f;

    /// <summary>The sobe sub.</summary>
    public float sobeSub = 3.0f;

    /// <summary>The extra SFX.</summary>
    int ExtraSFX;
    /// <summary>The clicked end.</summary>
    public int clickedEnd;

    /// <summary>The go up_ contact.</summary>
    public GameObject goUp_Contact;



    /// <summary>
    /// Switched on at the start of the climb and off when the player is placed on the ship.
    /// </summary>
    public GameObject fakeLight1;
    public GameObject fakeLight2;
    public GameObject theHelmet;

    public FMODUnity.StudioEventEmitter TitleIntro;
    public FMODUnity.StudioEventEmitter SurfaceIntro;







    /// <summary>My objective controller.</summary>
    public GameObject _ObjectiveController;
    /// <summary>My wind.</summary>
    public WindController myWind;

    /// <summary>My ship.</summary>
    public GameObject SHIP;
    /// <summary>My under wate r.</summary>
    public GameObject UnderWateR;

    /// <summary>The water puddle.</summary>
    public GameObject waterPuddle;

    /// <summary>The send black.</summary>
    public bool sendBlack;
    /// <summary>My player.</summary>
    public bool Playerdone;

    /// <summary>My capsule_under.</summary>
    public GameObject Capsule_under;
    /// <summary>My capsule_ ship.</summary>
    public GameObject Capsule_Ship;

    /// <summary>The player spotlight.</summary>
    public GameObject playerSpotlight;
    /// <summary>The player bubbles.</summary>
    public GameObject playerBubbles;

    /// <summary>My ralvino.</summary>
    public GameObject ralvino;
    /// <summary>My presents.</summary>
    public GameObject presents;
    /// <summary>My beneath.</summary>
    public GameObject beneath;
    /// <summary>My atlantic.</summary>
    public GameObject atlantic;
    /// <summary>My pioneer.</summary>
    public GameObject pioneer;
    /// <summary>My look exit.</summary>
    public GameObject LookatExit;

    /// <summary>
    /// Activated once the climb clock reaches 11 s.
    /// </summary>
    public GameObject _shark;

    /// <summary>The done beneath.</summary>
    public bool done_beneath;
    /// <summary>My done atlantic.</summary>
    public bool done_atlantic;


    /// <summary>My shot ship waving controller.</summary>
    public MonoBehaviour ShipWaving;



    /// <summary>Opens the computer.</summary>
    void OpenComputer()
    {
        if (!rDone)
        {
            // clickedEnd and rDone both guard against a second start. clickedEnd turns 1 here, and
            // Start_Climb sets rDone later.
            if (clickedEnd == 0)
            {
                clickedEnd = 1;

                // The objectives UI and interactions are turned off at once. The finishing branch
                // of Update turns them back on.
                oJogador.SendMessage("HideUIObjectives");


                oJogador.SendMessage("No_Interactions");

                if (goUp_Contact != null)
                {
                    // Moved to a fixed far-off point rather than disabled.
                    goUp_Contact.transform.position = new Vector3(9999.0f, -9999.0f, 9999.0f);
                }

                

                // The true argument lets GetComponentInChildren find the Image while the
                // BlackFlash object is still inactive. The object is switched on just after.
                BlackFlash.gameObject.GetComponentInChildren<Image>(true).color = Color.black;
                BlackFlash.gameObject.SetActive(true);
                BlackFlash.FadeIn(0.5f);
                // The 0.5 s wait at the start of Start_Climb matches this fade-in.
                StartCoroutine(Start_Climb());

            }
        }
    }

    /// <summary>
    /// Runs the rest of the start over 3 s. The hatch sound plays at 0.5 s, and at 3 s the sounds,
    /// the player lock and the camera capture begin the climb.
    /// </summary>
    IEnumerator Start_Climb()
    {

        yield return new WaitForSeconds(0.5f);
        
        FMODUnity.RuntimeManager.PlayOneShot(_sfxHatch, this.transform.position);

        yield return new WaitForSeconds(2.5f);


        // done is cleared before rDone is set, so that the next Update takes the climbing branch
        // and not the finishing one.
        done = false;
        rDone = true;


        PlayWinchSound();
        BlackFlash.FadeOut(1.0f);

        oJogador.SendMessage("setObjectives_null");

        oJogador.SendMessage("HideUIObjectives");

        oJogador.SendMessage("SetUnderwaterFalse");

        theHelmet.active = false;
        playerSpotlight.active = false;
        oJogador.SendMessage("No_UICursor");

        oJogador.SendMessage("HideFpsWeapons");
        // Movement is locked here and unlocked only by the finishing branch of Update.
        fpsPlayer.SendMessage("cantMove");

        fpsPlayer.SendMessage("Stop_toFollow");
        fpsPlayer.SendMessage("LockMovement");


        myCamera_Pos = oJogador.transform.position;
        myCamera_Rot = oJogador.transform.rotation;

        // myposT starts at the submarine's current position. Update raises its y and writes it
        // back.
        myposT.y = Submarine.transform.position.y;
        myposT.z = Submarine.transform.position.z;
        myposT.x = Submarine.transform.position.x;


        fakeLight1.active = true;
        fakeLight2.active = true;
        TitleIntro.Play();



    }

    /// <summary>Plays the winch sound.</summary>
    public void PlayWinchSound()
    {
        // All three instances start at this object's position. StopWinchSound stops only the
        // winch, while Update stops the radio and sonar once the clock passes 41 s.
        winchSFX = FMODUnity.RuntimeManager.CreateInstance(_sfxCapsuleWinch);
        winchSFX.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(this.transform.position));
        winchSFX.start();


        RadioVoicesSFX = FMODUnity.RuntimeManager.CreateInstance(_sfxRadioVoices);
        RadioVoicesSFX.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(this.transform.position));
        RadioVoicesSFX.start();


        SonarSFX = FMODUnity.RuntimeManager.CreateInstance(_sfxSonar);
        SonarSFX.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(this.transform.position));
        SonarSFX.start();

    }

    /// <summary>Stops the winch sound.</summary>
    public void StopWinchSound()
    {
        winchSFX.stop(FMOD.Studio.STOP_MODE.ALLOWFADEOUT);
        // Calling release after a fade-out stop lets FMOD free the instance once the fade has
        // finished.
        winchSFX.release();

    }

    /// <summary>Sets the player up.</summary>
    public void SetPlayerUp()
    {

        Capsule_Ship.active = true;

        playerBubbles.active = false;

        //side camera position
        Vector3 tempPos;
        // The camera offset and pitch are local to the camera's parent. The ship position and yaw
        // are fixed world values for fpsPlayer.
        tempPos.x = 0;
        tempPos.y = 0.573f;
        tempPos.z = 0;
        //side camera rotation
        Vector3 tempRot;
        tempRot.x = -1.7f;
        tempRot.y = 0;
        tempRot.z = 0;
        //ship position
        Vector3 shipPos;
        shipPos.x = -297f;
        shipPos.y = 94.416f;
        shipPos.z = -559.6f;
        //ship rotation
        Vector3 shipRot;
        shipRot.x = 0;
        shipRot.y = -467.718f;
        shipRot.z = 0;

        oJogador.transform.localPosition = tempPos;
        //camera rotation
        oJogador.transform.localEulerAngles = tempRot;
        fpsPlayer.transform.position = shipPos;


        fpsPlayer.transform.eulerAngles = shipRot;

        fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);

        oJogador.SendMessage("DisableDistanceFog");
        oJogador.SendMessage("SetUnderwaterFalse");
        // SetinShip is also sent at surfacing, and it is sent again here after the player has been
        // moved.
        fpsPlayer.SendMessage("SetinShip");
        oJogador.SendMessage("Delete_UnderW_Sounds");



        // The new objective is sent 1.9 s later through _NewObjective.
        StartCoroutine(_NewObjective());
    }

    /// <summary>News the objective.</summary>
    IEnumerator _NewObjective()
    {
        yield return new WaitForSeconds(1.9f);

        // Both messages go to thePlayer. The finishing branch of Update also sends
        // newsub_Objective 3, but to oJogador.
        thePlayer.SendMessage("newObjective");

        thePlayer.SendMessage("newsub_Objective", 3);
    }

    /// <summary>Updates this instance.</summary>
    void Update()
    {



        if (rDone)
        {

            if (!done)
            {

                // sobeSub is the climb clock in seconds. It starts from its field value, which is
                // 3 by default, so the finish at 61 s comes 58 s after the climb begins.
                sobeSub += Time.deltaTime;

                // With the default start of 3, this is true on the first frame, so the bubbles
                // appear at once.
                if (sobeSub >= 2.2f)
                {

                    mybubbles.active = true;
                }
                if (sobeSub >= 6.2f)
                {
                    // From 6.2 s the submarine rises 0.8 units per second. By 41 s that is 34.8 ×
                    // 0.8, about 27.8 units.
                    myposT.y += 0.8f * Time.deltaTime;

                    Submarine.transform.position = myposT;

                }

                // Below 8 s, cameraID1 keeps its earlier value, which is 0 by default, so the
                // first fixed camera is used.
                if (sobeSub >= 8.0f && sobeSub <= 17f)
                {

                    cameraID1 = 1;

                }
                else if (sobeSub > 17.0f && sobeSub <= 26.0f)
                {
                    cameraID1 = 2;
                }

                else if (sobeSub > 26.0f && sobeSub <= 41.0f)
                {
                    cameraID1 = 3;

                }

                else if (sobeSub > 41.0f && sobeSub <= 59.0f)
                {
                    // ExtraSFX makes the radio and sonar stop run only once. clearHandle leaves
                    // those fields without a live instance.
                    if (ExtraSFX == 0)
                    {
                        ExtraSFX = 1;
                        RadioVoicesSFX.stop(FMOD.Studio.STOP_MODE.ALLOWFADEOUT);
                        RadioVoicesSFX.release();
                        RadioVoicesSFX.clearHandle();

                        SonarSFX.stop(FMOD.Studio.STOP_MODE.ALLOWFADEOUT);
                        SonarSFX.release();
                        SonarSFX.clearHandle();
                    }
                    if (sobeSub > 47.0f)
                    {
                        waterPuddle.active = true;
                    }



                    // The surfacing switch runs once, on the first frame past 41 s. It sets normal
                    // gravity, turns the ship on and the underwater scene off, moves the submarine
                    // to a fixed surface point, and puts the camera at myCameraID5. The climb
                    // above continues from that point on later frames.
                    if (cameraID1 != 4)
                    {

                        cameraID1 = 4;
                        // Sets standard Earth gravity, -9.8 on y, for the surface scene.
                        Physics.gravity = new Vector3(0.0f, -9.8f, 0.0f);
                        SHIP.active = true;
                        UnderWateR.active = false;

                        myposT.x = -302.32f;
                        myposT.y = 76.7f;
                        myposT.z = -547.07f;

                        Submarine.transform.position = myposT;

                        oJogador.transform.position = myCameraID5.transform.position;

                        oJogador.SendMessage("DisableDistanceFog");
                        myCameraFog.enabled = false;
                        SoundUnder.Stop();
                        SoundWind.Play();
                        myWind.FadeUp();
                        SurfaceIntro.Play();

                        fpsPlayer.SendMessage("SetinShip");
                    }
                }
                else if (sobeSub > 59.0f)
                {
                    // sendBlack makes the black blend start only once. Two seconds later, at 61 s,
                    // Playerdone makes SetPlayerUp run only once.
                    if (!sendBlack)
                    {

                        myBlack.active = true;
                        sendBlack = true;
                        myBlack.SendMessage("BlendIn");
                    }
                    if (sobeSub >= 61.0f)
                    {
                        if (!Playerdone)
                        {
                            Playerdone = true;
                            SetPlayerUp();

                            fakeLight1.active = false;
                            fakeLight2.active = false;

                            // Setting done moves the following frames into the finishing branch
                            // below.
                            done = true;

                            StopWinchSound();
                        }

                    }

                }


                // Each title card fades in once, guarded by its active state, and the previous
                // card is sent LowerAlpha as the next one appears. The cards appear at 7, 9 and 13
                // s, and all are faded by 20 s.
                if (!done_beneath)
                {
                    if (sobeSub >= 7.0f)
                    {
                        if (!ralvino.active)
                        {
                            ralvino.active = true;
                            ralvino.SendMessage("update_Alpha");
                        }
                    }
                    if (sobeSub >= 9.0f)
                    {
                        if (!presents.active)
                        {
                            ralvino.SendMessage("LowerAlpha");
                            presents.active = true;
                            presents.SendMessage("update_Alpha");

                        }
                    }
                    if (sobeSub >= 11.0f)
                    {
                        _shark.active = true;
                    }
                    if (sobeSub >= 13.0f)
                    {
                        if (!beneath.active)
                        {
                            presents.SendMessage("LowerAlpha");
                            beneath.active = true;
                            beneath.SendMessage("update_Alpha");

                        }
                    }
                    if (sobeSub >= 20.0f)
                    {
                        done_beneath = true;
                        beneath.SendMessage("LowerAlpha");

                    }
                }

                // The second set of cards: atlantic appears at 47 s and pioneer at 49 s, and both
                // are faded at 51 s.
                if (!done_atlantic)
                {



                    if (sobeSub >= 47.0f)
                    {
                        if (!atlantic.active)
                        {
                            atlantic.active = true;
                            atlantic.SendMessage("update_Alpha");
                        }
                    }
                    if (sobeSub >= 49.0f)
                    {
                        if (!pioneer.active)
                        {
                            pioneer.active = true;
                            pioneer.SendMessage("update_Alpha");
                        }
                    }

                    if (sobeSub >= 51.0f)
                    {
                        done_atlantic = true;
                        atlantic.SendMessage("LowerAlpha");
                        pioneer.SendMessage("LowerAlpha");
                    }


                }


                // Each frame, the camera is placed at the fixed camera for cameraID1 and turned
                // toward LookatMe. In case 4 it instead drifts along its own right axis at one
                // unit per second, still facing LookatMe.
                if (!done)
                {
                    if (cameraID1 == 0)
                    {
                        oJogador.transform.position = myCameraID1.transform.position;
                        oJogador.transform.LookAt(LookatMe.transform, Vector3.up);
                    }
                    else if (cameraID1 == 1)
                    {
                        oJogador.transform.position = myCameraID2.transform.position;
                        oJogador.transform.LookAt(LookatMe.transform, Vector3.up);
                    }
                    else if (cameraID1 == 2)
                    {
                        oJogador.transform.position = myCameraID3.transform.position;
                        oJogador.transform.LookAt(LookatMe.transform, Vector3.up);
                    }
                    else if (cameraID1 == 3)
                    {
                        oJogador.transform.position = myCameraID4.transform.position;
                        oJogador.transform.LookAt(LookatMe.transform, Vector3.up);
                    }
                    else if (cameraID1 == 4)
                    {
                        oJogador.transform.position = oJogador.transform.position + oJogador.transform.right * Time.deltaTime;
                        oJogador.transform.LookAt(LookatMe.transform, Vector3.up);
                    }

                }

            }
            else if (done)
            {
                tTimer += Time.deltaTime;

                // The hand-back runs 0.2 s after done is set. Deactivating this object at the end
                // stops Update, so this block runs only once.
                if (tTimer >= 0.2f)
                {
                    rDone = true;

                    myBlack.SendMessage("BlendOut");



                    // ShipWaving is enabled only once the player is on the ship.
                    ShipWaving.enabled = true;

                    Capsule_under.active = false;
                    oJogador.SendMessage("UICursor");

                    fpsPlayer.SendMessage("UnLockMovement");
                    oJogador.SendMessage("ShowFpsWeapons");
                    // The camera is turned to match fpsPlayer's facing before following resumes.
                    oJogador.transform.forward = fpsPlayer.transform.forward;
                    fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
                    fpsPlayer.SendMessage("canMove");

                    oJogador.SendMessage("Interactions");



                    oJogador.SendMessage("Icn1_Enable");

                    oJogador.SendMessage("newsub_Objective", 3);
                    oJogador.SendMessage("Objectives_Allowed");
                    fpsPlayer.SendMessage("setStepInterval", 3.5f);
                    _ObjectiveController.SendMessage("setWaypointID", -1);
                    _ObjectiveController.SendMessage("showObjective", 4);

                    this.gameObject.active = false;
                }
            }

        }

    }


}
