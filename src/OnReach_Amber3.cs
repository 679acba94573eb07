/*
 * Runs a healing cutscene and then a scripted radio conversation, in phases keyed by flags and two
 * timers. While noAction is set, Update shows iconGui when the player_manager is close enough.
 * OpenComputer locks the player, plays Healing and sets Open_now. Update then advances enterTime
 * through camera moves, a voice line, a light ramp, white fades and the get-up, until enterTime
 * reaches TimeStop - 1.5 and Close_now takes over. Close_now advances exitTime, which drives the
 * black fade, the stand-up and finally the hand-off of the main camera to cameraTarget. That
 * hand-off starts Talk0, a chain of coroutines that each start the next, ending in save messages,
 * a fade and a scene load.
 */
using UnityEngine;
using System.Collections;

public class OnReach_Amber3 : MonoBehaviour
{

    bool done;
    bool letsRun;
    public GameObject fpsPlayer;
    public GameObject oJogador, oJogadorRecoil;
    public GameObject myUI;
    string tPlayer = "Player";
    Vector3 myCamera_Pos;
    Quaternion myCamera_Rot;
    public GameObject myCamera2, Look_at_Amber, AmberHead;
    public Animator myAnimator;
    public float tTime;
    float smooth = 5f;
    Vector3 pos;
    Quaternion rot;
    /// <summary>
    /// exitTime counts only during Close_now; endTime is the black-fade point and endTime + 3 the
    /// hand-off. TimeStop - 1.5 ends the open phase, so the default of 5 ends it at 3.5 s. At that
    /// default the 4 s and later open-phase steps never run unless TimeStop is raised in the
    /// Inspector.
    /// </summary>
    public float exitTime, endTime = 40f, TimeStop = 5f;
    public GameObject _Arms1, _Arms2, _hands1, _hands2, _medal;
    public Animation myAnimation;
    public bool Open_now;
    /// <summary>
    /// While true, Update keeps the proximity icon in sync; no code in this class clears it.
    /// </summary>
    public bool noAction = true;
    public float enterTime;
    public GameObject theThunderSystem, AllWhite;
    public MonoBehaviour Look_at_ik;
    public GameObject theWater;
    public FMODUnity.StudioEventEmitter _subEngine, _healing;
    public string _sfxText, _sfxStatic, _sfxIncoming;
    public GameObject Screen_BG;
    public ComputerS computerScript;
    public GameObject cameraTarget;
    public GameObject ScreenDestination;
    public GameObject ScreenComms, ScreenHide1, ScreenHide2, ScreenHide3, ScreenIdle;
    public GameObject IncomingTrans;
    public bool NoMoreTrans;
    public string aiLine1 = "", playerLine1 = "", aiLine2 = "", playerLine2 = "", aiLine3 = "",
        FarmerLine1 = "", FarmerLine2 = "", FarmerLine3 = "", FarmerLine4 = "", playerLine3 = "", aiLine4 = "";
    public bool swayActive;
    public float swayAmplitude = 1f;
    public float swayFrequency = 1f;
    private Quaternion baseRotation;
    private bool swayBaseRotationSet;
    private float swayTimer;
    public GameObject LookerAmber;
    public GameObject Torches_sfx;
    bool anchored;
    bool standUpStarted;
    /// <summary>
    /// standUpT runs from 0 to 1 over standUpDuration seconds. Over that time the local y eases
    /// from standUpStartY to standUpStartY + standUpDeltaY.
    /// </summary>
    float standUpT;
    public float standUpDuration = 1.2f;
    public float standUpDeltaY = 0.6f;
    float standUpStartY;
    float standUpTargetY;
    public GameObject DamageVignette;
    public bool ExitNow;

    public GameObject iconGui;
    public bool Close_now;

    public player_manager thePlayer;
    public float Distancia_to_Activate = 2f;

    public string mystring;
    public int playerID1;
    public bool played_;
    


    public GameObject Black_Amber;
    public Light theLight;

    Vector3 tempPos;
    Vector3 tempRot;

    Vector3 tempPos2;
    Vector3 tempRot2;
    /// <summary>
    /// Set once at the hand-off. It then skips the late sway, the stand-up trigger, the black fade
    /// and the hand-off block itself.
    /// </summary>
    bool DoneCinematic;
    public int aiID1, PlayerID1, aiID2, PlayerID2, aiID3, FarmerID1, FarmerID2, FarmerID3, FarmerID4, PlayerID3,  aiID4;
    /// <summary>
    /// Set once _healing has played, so the sound starts only once.
    /// </summary>
    public bool _notHealed;

    public GameObject UI;

    public GameObject thePolvo, Directional_Light;


    void OpenComputer()
    {
        fpsPlayer.SendMessage("No_HeadBob");
        fpsPlayer.SendMessage("HideStaminaBar");

        oJogador.SendMessage("No_UICursor");
        oJogador.SendMessage("HideFpsWeapons");
        fpsPlayer.SendMessage("LockMovement");
        fpsPlayer.SendMessage("ResetStaminaBar");
        fpsPlayer.SendMessage("cantMove");
        oJogador.SendMessage("No_Interactions");
        theThunderSystem.SendMessage("StopThunder");

        oJogador.SendMessage("setObjectives_0");
        oJogador.SendMessage("HideUIObjectives");
        done = true;
        // Rewinding before Play starts Healing from its first frame even if it ran before.
        myAnimation.Rewind();

        //Launch the Camera Animation
        myAnimation.Play("Healing");

        myAnimator.enabled = true;
        // The camera's pose at the moment the open phase begins.
        myCamera_Pos = oJogador.transform.position;
        myCamera_Rot = oJogador.transform.rotation;

        Open_now = true;

        theWater.active = false;
        _hands1.active = true;
        _hands2.active = true;
        _medal.active = true;
    }///
    /// <summary>
    /// Sets endTime to 40, the same value as its declared default.
    /// </summary>
    public void cheat()
    {
        endTime = 40f;
    }
    void letsFinish()
    {
        oJogador.SendMessage("UICursor");
        fpsPlayer.SendMessage("UnLockMovement");
        fpsPlayer.SendMessage("canMove");
        oJogador.SendMessage("setUnderWaterTrue");
        oJogador.SendMessage("Weapons_OutWater");
        oJogador.SendMessage("Interactions");
    }


    // Update is called once per frame
    void Update () {




        if (noAction)
        {
            // Looked up once by the object name Main Camera, then reused on later frames.
            if (thePlayer == null)
            {
                GameObject getHero = GameObject.Find("Main Camera");
                thePlayer = getHero.GetComponent<player_manager>();
            }
            else
            {
                if (iconGui)
                {
                    // The icon shows only within Distancia_to_Activate (default 2 units) of this
                    // object.
                    if (Vector3.Distance(thePlayer.transform.position, this.transform.position) < Distancia_to_Activate)
                    {
                        iconGui.active = true;
                    }
                    else
                    {
                        iconGui.active = false;
                    }

                }
            }
        }


      

        if (Close_now)
        {
            if (!DoneCinematic)
            {
                pos = oJogador.transform.position;
                rot = oJogador.transform.rotation;
            }
            


            // exitTime advances only in this phase and drives the black fade, the stand-up and the
            // hand-off below.
            exitTime += Time.deltaTime;


            if (exitTime >= 0.22f)
            {
                pos = oJogador.transform.position;
                rot = oJogador.transform.rotation;
            }


        }
        else if (Open_now)
        {
            if (!DoneCinematic)
            {
                Debug.Log("DoneCinematic");
                Debug.Log(DoneCinematic);
                pos = oJogador.transform.position;
                rot = oJogador.transform.rotation;


                // Until 12.5 s the camera eases toward myCamera2 by Time.deltaTime * smooth each
                // frame. Between 12.5 and 15.4 s it is left where it is. From 15.4 s, while sway
                // is off, its height is pinned and it faces Look_at_Amber.
                if (enterTime < 12.5f)
                {
                    oJogador.transform.position = Vector3.Lerp(pos, myCamera2.transform.position, Time.deltaTime * smooth);
                    oJogador.transform.rotation = Quaternion.Lerp(rot, myCamera2.transform.rotation, Time.deltaTime * smooth);
                }
                else if (enterTime >= 15.4f)
                {
                    if (!swayActive)
                    {
                        Vector3 newPos = oJogador.transform.position;
                        newPos.y = -10.91666f;
                        oJogador.transform.position = newPos;
                        oJogador.transform.LookAt(Look_at_Amber.transform);
                    }
                }
            }
            enterTime += Time.deltaTime;

            // Apply only a small sway
            if (swayActive)
            {
                Debug.Log("SWAYING");
                swayTimer += Time.deltaTime;

                float swayX = Mathf.Sin(swayTimer * swayFrequency) * swayAmplitude;
                float swayY = Mathf.Sin(swayTimer * swayFrequency * 0.7f) * swayAmplitude;

                Quaternion swayRotationOffset = Quaternion.Euler(swayX, swayY, 0);

                oJogador.transform.rotation = myCamera2.transform.rotation * swayRotationOffset;
            }



            // played_ makes this fire once. The voice plays at about 4 s, ID1_Sub's subtitle at
            // about 4.5 s and Quinn_hope_works' prompt 27 at about 7.9 s.
            if (enterTime >= 4f)
            {
                if (played_ == false)
                {
                    played_ = true;
                    oJogador.SendMessage("PlayVoice_Fmod", mystring);
                    StartCoroutine(ID1_Sub());
                    StartCoroutine(Quinn_hope_works());
                }
            }

            if (enterTime >= 9.6f)
            {
                // Intensity rises 6 per second until it passes 15, which takes 2.5 s from 0. The
                // healing sound starts on the first frame of the ramp.
                if (theLight.intensity <= 15f)
                {
                    if (!_notHealed)
                    {
                        _healing.Play();
                        _notHealed = true;
                    }
                    theLight.intensity += Time.deltaTime * 6f;
                }

                if(enterTime >= 12f)
                {
                    // AllWhite's active flag doubles as a once-only guard for the BlendIn.
                    if(AllWhite.active == false)
                    {
                        AllWhite.active = true;
                        AllWhite.SendMessage("BlendIn");
                    }


                    if (enterTime >= 14.9f)
                    {
                        _hands1.active = false;
                        _hands2.active = false;
                        _medal.active = false;
                    }
                }
               

                // Repeats every frame from 15.05 s. fpsPlayer is moved to LookerAmber with a fixed
                // rotation, and the camera's local pose is zeroed so it sits exactly on fpsPlayer.
                // Sway then takes over the rotation.
                if (enterTime >= 15.05f)
                {
                    myAnimator.SetBool("getup", true);

                    fpsPlayer.transform.position = LookerAmber.transform.position;
                    fpsPlayer.transform.rotation = Quaternion.Euler(-30.516f, -869.423f, 13.305f);
                    oJogador.transform.localPosition = Vector3.zero;
                    oJogador.transform.localRotation = Quaternion.identity;

                    swayActive = true;
                    baseRotation = oJogador.transform.rotation; // anchor sway to current camera pose

                }

                // Between 15 and 17.4 s, BlendOut is sent to AllWhite every frame; after that
                // AllWhite is only kept active.
                if (enterTime >= 17.4f)
                {
                    AllWhite.active = true;
                }
                else if (enterTime >= 15f)
                {
                    AllWhite.SendMessage("BlendOut");
                }



            }



            // Ends the open phase: the hands, medal and any assigned arms are hidden and Close_now
            // is set. Because of the else if above, this runs once.
            if (enterTime >= TimeStop - 1.5f)
            {
                _hands1.active = false;
                _hands2.active = false;
                _medal.active = false;
                Open_now = false;
                Close_now = true;

                AllWhite.SendMessage("BlendOut");


                if (_Arms1)
                {
                    _Arms1.active = false;
                }
                if (_Arms2)
                {
                    _Arms2.active = false;
                }
            }
        }///if(open = true)
        // At endTime (40 s into the close phase by default) Black_Amber is shown and blended in.
        // Its active flag makes this happen only once.
        if (exitTime >= endTime)
        {
            if(DoneCinematic == false)
            {
                if(Black_Amber.active == false)
                {
                    Black_Amber.active = true;
                    Black_Amber.SendMessage("BlendIn");
                }

            }
        }///endtime = true

        if (DoneCinematic == false)
        {
            // The sway continues into the close phase until the stand-up turns it off.
            if (swayActive)
            {
                Debug.Log("SWAYING");
                swayTimer += Time.deltaTime;

                float swayX = Mathf.Sin(swayTimer * swayFrequency) * swayAmplitude;
                float swayY = Mathf.Sin(swayTimer * swayFrequency * 0.7f) * swayAmplitude;

                Quaternion swayRotationOffset = Quaternion.Euler(swayX, swayY, 0);

                oJogador.transform.rotation = myCamera2.transform.rotation * swayRotationOffset;
            }
            if (exitTime >= 17f)
            {
                Debug.Log("LIGA OLHOS");
            }

            // The stand-up starts at a fixed exitTime of 40, not at endTime. It stops the sway,
            // faces AmberHead and records the start and target local heights for the easing at the
            // end of Update.
            if (!standUpStarted && exitTime >= 40f)
            {
                swayActive = false;
                oJogador.transform.LookAt(AmberHead.transform);


                standUpStarted = true;
                standUpT = 0f;

                standUpStartY = oJogador.transform.localPosition.y;
                standUpTargetY = standUpStartY + standUpDeltaY;

            }

        // Runs once, at endTime + 3 (43 s by default), because it sets DoneCinematic.
        if (exitTime >= endTime + 3f)
            {
                thePolvo.SendMessage("Stop_3D_AmbientNoises");
                Destroy(Torches_sfx);
                DoneCinematic = true;
                // Find the main camera transform
                Camera mainCam = Camera.main;
                // The camera is first placed on cameraTarget, then parented with a zero local pose
                // so it follows that object. The second computerScript block sets the zoom even
                // when there is no main camera or target.
                if (mainCam != null && cameraTarget != null && computerScript != null)
                {
                    mainCam.transform.position = cameraTarget.transform.position;
                    mainCam.transform.rotation = cameraTarget.transform.rotation;
                    computerScript.zoomTarget = cameraTarget;
                    computerScript.SetZoomedIn(true);
                }
                if (computerScript != null)
                {
                    computerScript.SetZoomedIn(true);
                    computerScript.zoomTarget = cameraTarget;
                }
                // Parent the camera to the cameraTarget object
                if (mainCam != null && cameraTarget != null)
                {
                    mainCam.transform.SetParent(cameraTarget.transform);
                    mainCam.transform.localPosition = Vector3.zero;
                    mainCam.transform.localRotation = Quaternion.identity;
                }
                _subEngine.Play();
                StartCoroutine(Talk0());
            }

        }//doneCinemaitc
        

        // This sits outside the DoneCinematic check, so the stand-up keeps easing after the
        // hand-off. With the defaults, after 0.6 s standUpT is 0.5 and SmoothStep gives start +
        // 0.3. Clamp01 holds the last step at the target once standUpT passes 1.
        if (standUpStarted && standUpT < 1f)
        {
            standUpT += Time.deltaTime / standUpDuration;
            float y = Mathf.SmoothStep(standUpStartY, standUpTargetY, Mathf.Clamp01(standUpT));

            Vector3 lp = oJogador.transform.localPosition;
            lp.y = y;
            oJogador.transform.localPosition = lp;
        }


    }///update

    IEnumerator ID1_Sub()
    {
        yield return new WaitForSeconds(0.5f);
        myUI.SendMessage("GetIObjID_Player", playerID1);
    }
    IEnumerator Quinn_hope_works()
    {
        yield return new WaitForSeconds(3.9f);
        myUI.SendMessage("GetIObjID_Player", 27);
    }

    /// <summary>
    /// Toggles IncomingTrans every 2 s and plays _sfxIncoming each time it turns on. The loop runs
    /// until NoMoreTrans is set, then IncomingTrans is hidden.
    /// </summary>
    IEnumerator IncomingTransmission() {
        while (!NoMoreTrans)
        {
            if (IncomingTrans != null)
            {
                IncomingTrans.SetActive(!IncomingTrans.activeSelf);
            if (IncomingTrans.active == true)
            {
                FMODUnity.RuntimeManager.PlayOneShot(_sfxIncoming, this.transform.position);
            }
            }
            yield return new WaitForSeconds(2f);
        }

        if (IncomingTrans != null)
            IncomingTrans.SetActive(false);
    }

    void Disable_Vignette()
    {
        DamageVignette.active = false;
    }

    /// <summary>
    /// Timeline from the hand-off: the destination screen shows at 8 s and the black fades out at 9
    /// s. Lines then play at about 12, 14.3, 17.7, 20.9, 23.4, 24.9, 26.8, 30.4, 32.7, 36.5 and
    /// 37.9 s. The fade to black follows at 40.4 s and the scene load at 41.9 s.
    /// </summary>
    IEnumerator Talk0()
    {
        yield return new WaitForSeconds(8f);
        ScreenDestination.active = true;
        yield return new WaitForSeconds(1f);

        Black_Amber.SendMessage("BlendOut");

        StartCoroutine(Talk1());
    }
    
    IEnumerator Talk1()
    {
        // The vignette is turned off at once, as the black begins to fade out in Talk0.
        Disable_Vignette();
        yield return new WaitForSeconds(3f);
        UI.SendMessage("GetIObjID_AI", aiID1);
        oJogador.SendMessage("PlayVoice_Fmod", aiLine1);

        StartCoroutine(Talk2());
    }
    IEnumerator Talk2()
    {
        yield return new WaitForSeconds(2.3f);
        Destroy(Directional_Light);
        UI.SendMessage("GetIObjID_Player", PlayerID1);
        oJogador.SendMessage("PlayVoice_Fmod", playerLine1);
        StartCoroutine(Talk3());
    }
    IEnumerator Talk3()
    {
        yield return new WaitForSeconds(3.4f);
        UI.SendMessage("GetIObjID_AI", aiID2);
        oJogador.SendMessage("PlayVoice_Fmod", aiLine2);
        StartCoroutine(Talk4());
    }
    IEnumerator Talk4()
    {
        yield return new WaitForSeconds(3.2f);
        UI.SendMessage("GetIObjID_Player", PlayerID2);
        oJogador.SendMessage("PlayVoice_Fmod", playerLine2);
        StartCoroutine(Talk5());
    }
    IEnumerator Talk5()
    {
        yield return new WaitForSeconds(2.5f);
        UI.SendMessage("GetIObjID_AI", aiID3);
        oJogador.SendMessage("PlayVoice_Fmod", aiLine3);
        StartCoroutine(Talk6());
    }
    IEnumerator Talk6()
    {
        // ScreenComms shows at once; 0.5 s later ScreenDestination is hidden and Screen_BG fades
        // in over 0.25 s.
        ScreenComms.active = true;
        yield return new WaitForSeconds(0.5f);
        ScreenDestination.active = false;
       Screen_BG.GetComponent<VideoScreenFader>().FadeInFromBlack(0.25f);
       StartCoroutine(Talk7());
    }
    IEnumerator Talk7()
    {
        yield return new WaitForSeconds(1f);
        // Ends with ScreenComms shown and ScreenDestination and the two hide screens off.
        // ScreenComms fades in over 0.35 s while Screen_BG fades to black. The blinking
        // transmission indicator starts with the first farmer line.
        ScreenDestination.active = false;
        ScreenComms.active = true;
        ScreenHide1.active = false;
        ScreenHide2.active = false;

        ScreenComms.GetComponent<VideoScreenFader>().FadeInFromBlack(0.35f);
        Screen_BG.GetComponent<VideoScreenFader>().FadeOutToBlack(0.25f);
        ScreenDestination.active = false;
        ScreenComms.active = true;
        StartCoroutine(IncomingTransmission());
        UI.SendMessage("GetIObjID_AI", FarmerID1);
        oJogador.SendMessage("PlayVoice_Fmod", FarmerLine1);
        StartCoroutine(Talk8());
    }
    IEnumerator Talk8()
    {
        yield return new WaitForSeconds(1.9f);

       UI.SendMessage("GetIObjID_AI", FarmerID2);
       oJogador.SendMessage("PlayVoice_Fmod", FarmerLine2);
       StartCoroutine(Talk9());
    }
    IEnumerator Talk9()
    {
        yield return new WaitForSeconds(3.6f);

         UI.SendMessage("GetIObjID_AI", FarmerID3);
        oJogador.SendMessage("PlayVoice_Fmod", FarmerLine3);
        StartCoroutine(Talk10());
    }
    IEnumerator Talk10()
    {
        yield return new WaitForSeconds(2.3f);

        UI.SendMessage("GetIObjID_AI", FarmerID4);
        oJogador.SendMessage("PlayVoice_Fmod", FarmerLine4);
        StartCoroutine(Talk11());
    }
    IEnumerator Talk11()
    {
        yield return new WaitForSeconds(3.8f);
        UI.SendMessage("GetIObjID_AI", aiID4);
        oJogador.SendMessage("PlayVoice_Fmod", aiLine4);
        StartCoroutine(Talk12());
    }
    IEnumerator Talk12()
    {
        yield return new WaitForSeconds(1.4f);
        UI.SendMessage("GetIObjID_Player", PlayerID3);
        oJogador.SendMessage("PlayVoice_Fmod", playerLine3);
        // Save id, floor and level are sent before QuickSaveN; SendMessage runs each handler
        // before returning, so they are set in that order.
        oJogador.SendMessage("SetSaveID", 200);
        oJogador.SendMessage("SetSaveFloor", 1);
        oJogador.SendMessage("SetSaveLevel", 20);
        oJogador.SendMessage("QuickSaveN");
        StartCoroutine(Fade_Out());
    }
    IEnumerator Fade_Out()
    {
        yield return new WaitForSeconds(2.5f);
        Black_Amber.SendMessage("BlendIn");

        StartCoroutine(Load_End_Bauer());

    }
    IEnumerator Load_End_Bauer()
    {
        yield return new WaitForSeconds(1.5f);
        // Loads the scene by name, so LoadBauerEnding must be in the build's scene list.
        UnityEngine.SceneManagement.SceneManager.LoadScene("LoadBauerEnding");
    }

}///class
