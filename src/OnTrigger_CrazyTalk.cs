/*
 * Runs a one-time cutscene when the player walks into the trigger: the player is locked and eased
 * to myCamera2 while a soldier talks and timed subtitle ids go to myUI. The talk ends either at
 * stopTalkTime or when the player presses the interact key or releases controller button A; both
 * routes set Close_now. The following Close frames ease the player back, swap the fake squad for
 * the real one, alert it, restore weapons and control, and deactivate this object.
 */
using UnityEngine;

public class OnTrigger_CrazyTalk : MonoBehaviour
{
    private string tPlayer = "Player";

    public bool done; //One time use
    /// <summary>
    /// Blend rate for the Lerp; each frame uses the factor Time.deltaTime * smooth.
    /// </summary>
    public float smooth = 5;

    public bool Open_now = false;
    public bool Close_now = false;

    public bool sActive;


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
    public GameObject myCamera3;
    public GameObject myCamera4;

    public Animator mySoldier;

    public FMODUnity.StudioEventEmitter Soldier_Speech;
    public GameObject WallH;

    public GameObject fakeSquad;
    public GameObject realSquad;
    public GameObject mySquad;
    public GameObject _myTarget;
    public GameObject myUI;
    public GameObject BigBadMusic;

    public GameObject toSkip;

    /// <summary>
    /// Seconds of sway, counted only once enterTime passes 1 s.
    /// </summary>
    private float swayTimer = 0f;
    public float swayAmplitude = 1f;
    public float swayFrequency = 1f;

    public float stopTalkTime = 24f;

    public player_manager myPlayerM;
    private bool goFire;
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer))
        {
            if (!done)
            {
                oJogador.SendMessage("No_UICursor");
                oJogador.SendMessage("HideFpsWeapons");
                oJogador.SendMessage("HideInjection");
                fpsPlayer.SendMessage("LockMovement");
                fpsPlayer.SendMessage("cantMove");  

                oJogador.SendMessage("setObjectives_0");
                oJogador.SendMessage("HideUIObjectives");

                oJogador.SendMessage("Deactivate_FpsWeapons");


                done = true;
                myCamera_Pos = oJogador.transform.position;
                myCamera_Rot = oJogador.transform.rotation;
                Open_now = true;

                WallH.active = true;

                this.toSkip.active = true;

                mySoldier.SetBool("talk",true);
                Soldier_Speech.Play();

            }
        }

    }

    
    void Update()
    {
            // Skip check: it runs every frame of the talk, before the phase branches, so a skip
            // starts the return on the same frame.
            if (Open_now)
            {
                goFire = false;


            
            if (Input.GetKey(myPlayerM.KYB_Interact))
            {
                goFire = true;
            }

            if (InputController.m_InputController.BTN_A.ButtonUP)
            {
                goFire = true;

            }
            if (goFire)
            {
                // The Close_now guard makes the skip act once, even though Open_now stays set.
                if (!Close_now)
                {
                    Close_now = true;
                    this.toSkip.active = false;
                    Soldier_Speech.Stop();
                    myUI.SendMessage("GetIObjID_AI",666); //666=empty
                    BigBadMusic.active = true;

                }

            }
        }

            if (Close_now)
        {
            

            pos = oJogador.transform.position;
            rot = oJogador.transform.rotation;
            oJogador.transform.position = Vector3.Lerp(pos, myCamera_Pos, Time.deltaTime * smooth);
            oJogador.transform.rotation = Quaternion.Lerp(rot, myCamera_Rot, (Time.deltaTime * smooth));
            exitTime += Time.deltaTime;
            // After 0.4 s of easing back, the pose is snapped exactly and the squads are swapped.
            if (exitTime >= 0.4)
            {
                Close_now = false;

                fakeSquad.active = false;
                realSquad.active = true;
                
                mySquad.SendMessage("Alert");
                oJogador.SendMessage("Activate_FpsWeapons");
                oJogador.transform.position = myCamera_Pos;
                oJogador.transform.rotation = myCamera_Rot;
                oJogador.transform.parent = oJogadorRecoil.transform;

                oJogador.SendMessage("UICursor");
                fpsPlayer.SendMessage("UnLockMovement");
                fpsPlayer.SendMessage("canMove");
                oJogador.SendMessage("setUnderWaterTrue");
                oJogador.SendMessage("Weapons_OutWater");
                oJogador.SendMessage("Interactions");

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


                // After 1 s the rotation is replaced by myCamera2's rotation times a sine sway,
                // overriding the lerped rotation set above. With amplitude and frequency 1, at
                // swayTimer 1.57 s the sway is about 1° on x and sin(1.1) ≈ 0.89° on y.
                if (enterTime >= 1)
                {
                    swayTimer += Time.deltaTime;

                    float xSway = Mathf.Sin(swayTimer * swayFrequency) * swayAmplitude;
                    float ySway = Mathf.Sin(swayTimer * swayFrequency * 0.7f) * swayAmplitude;

                    Quaternion swayOffset = Quaternion.Euler(xSway, ySway, 0f);

                    // Apply the sway offset to the object's current rotation
                    oJogador.transform.rotation = myCamera2.transform.rotation * swayOffset;
                }
                // Subtitle id is chosen by time band and resent every frame: 22 from 3 s, 23 from
                // 7 s, 25 from 12 s, 26 from 16 s; before 3 s nothing is sent.
                if (enterTime >= 16)
                {
                    myUI.SendMessage("GetIObjID_AI", 26);
                }
                else if (enterTime>=12)
                {
                    myUI.SendMessage("GetIObjID_AI", 25);
                }
                else if (enterTime>=7)
                {
                    myUI.SendMessage("GetIObjID_AI", 23);
                }
                else if (enterTime >= 3)
                {
                     myUI.SendMessage("GetIObjID_AI", 22);
                }

                // Natural end at stopTalkTime (24 s by default): clears the subtitle with 666 and
                // hands over to the Close branch on the next frame.
                if (enterTime >= stopTalkTime)
                {
                    myUI.SendMessage("GetIObjID_AI", 666);
                    Open_now = false;
                    Close_now = true;
                    BigBadMusic.active = true;
                    this.toSkip.active = false;
                }
            }
        }
    }
}
