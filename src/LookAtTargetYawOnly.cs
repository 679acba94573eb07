/*
 * Turns a boss body toward its target in yaw only, raises it toward ShowOffPosition after
 * LetsTakeOff, and runs the death ending after setDead. Once Dead, the body sinks toward y -78.8
 * and starts the dialogue chain 7.5 seconds in. When it passes y -28, it starts _Cinematic1, which
 * switches to the departing helicopter and its camera. The _Talk coroutines chain one another with
 * fixed delays, and the last one starts the helicopter departure, the rotor fade and the credits.
 */
using UnityEngine;
using System.Collections;
using FMODUnity;

public class LookAtTargetYawOnly : MonoBehaviour
{
    public Transform target;
    public float speed = 0.5f;
    public Vector3 OriginalPosition;
    public Vector3 ShowOffPosition;
    public bool arrived = false;
    public bool arrived2 = false;
    public bool takeoff = false;
    public bool Dead = false;
	public GameObject myCamera;
	public player_manager myPlayerM;
    public GameObject helicopter_Lucas, helicopter_Lucas2, Heli_Pos, Opolvo, Tripod_Fps;
    public MonoBehaviour myShake;
    public GameObject theBlackMinigun2;
    public Animator myHeliAnimator;
    private float timer;
    private bool DialogTrigger;
    public bool Heli_MovingAway;
    public FMODUnity.StudioEventEmitter _sfxRotor;
    public FMODUnity.StudioEventEmitter _BossDeath;
    public Animator polvoAnimator;
    public GameObject HelicopterCamera;
    public Light directionalLight;
    public float RotorVolume = 1.0f;
    public GameObject _Credits;
    public FMODUnity.StudioEventEmitter CreditsMusic;
    public FMODUnity.StudioEventEmitter BossMusic;
    public Heli_ helicopter_LucasScript;
    public GameObject DamageVignette;

    void Start()
    {
        // ShowOffPosition keeps the start x and z and changes only the height.
        OriginalPosition = gameObject.transform.position;
        ShowOffPosition = gameObject.transform.position;
        ShowOffPosition.y = -17.80f;
    }

    public void LetsTakeOff()
    {
        takeoff = true;
    }

    public bool doneDead;
    public bool Hack_;

    /// <summary>
    /// Speed resets to 0.5 so the sink runs at a fixed rate; the same ShowOffPosition target is
    /// reused with a lower y.
    /// </summary>
    public void setDead()
    {
        Dead = true;
        speed = 0.5f;
        polvoAnimator.Play("Die");
        ShowOffPosition.y = -78.8f;
        helicopter_LucasScript.SendMessage("FadeBossMusic");

        _BossDeath.Play();
    }

    public GameObject UI;
    public int Player_ID1, Player_ID2, Player_ID3;
    public string Player_Line1, Player_Line2, Player_Line3;
    public int AI_ID1, AI_ID2, AI_ID3;
    public string AI_Line1, AI_Line2, AI_Line3;

    void Update()
    {
        // While alive, the rotation and the takeoff rise run; after death only the sink runs and
        // the target is no longer tracked.
        if (Dead == false)
        {
            if (target != null)
            {
                Vector3 dirToTarget = target.position - transform.position;
                // Flattening the direction keeps only yaw. A target straight above or below gives
                // a zero vector, which is skipped rather than passed to LookRotation; the current
                // pitch is kept and roll is cleared.
                dirToTarget.y = 0;
                if (dirToTarget != Vector3.zero)
                {
                    Quaternion lookAt = Quaternion.LookRotation(dirToTarget);
                    Vector3 newEulerAngles = lookAt.eulerAngles;
                    newEulerAngles.x = transform.eulerAngles.x;
                    newEulerAngles.z = 0f;
                    transform.rotation = Quaternion.Euler(newEulerAngles);
                }
            }

            if (takeoff == true)
            {
                float step = speed * Time.deltaTime;
                transform.position = Vector3.MoveTowards(transform.position, ShowOffPosition, step);
            }
        }
        else
        {
            float step = speed * Time.deltaTime;
            transform.position = Vector3.MoveTowards(transform.position, ShowOffPosition, step);
            // Sinking from y -17.8 at 0.5 units per second reaches -28 in about 20.4 seconds, so
            // the dialogue, which starts at 7.5 seconds, normally begins first. Once doneDead is
            // set, neither check runs again.
            if (!doneDead)
            {
                timer += Time.deltaTime;
                if (timer >= 7.5f)
                {
                    if (DialogTrigger == false)
                    {
                        DialogTrigger = true;
                        StartCoroutine(_Talk1());
                    }
                }

                if (transform.position.y <= -28f)
                {
                    theBlackMinigun2.active = true;
                    doneDead = true;
                    theBlackMinigun2.SendMessage("BlendIn");
                    StartCoroutine(_Cinematic1());
                }
            }
        }

        if (Heli_MovingAway == true)
        {
            // Fades by 0.1 per second, so from 1.0 the rotor is silent after about 10 seconds;
            // Stop is then called every frame as the volume keeps falling.
            RotorVolume -= (Time.deltaTime * 0.1f);
            if (RotorVolume >= 0.00f)
            {
                _sfxRotor.SetVolume(RotorVolume);
            }
            if (RotorVolume <= 0.00f)
            {
                _sfxRotor.Stop();
            }
        }
    }

    /// <summary>
    /// One second after the boss passes y -28, disables the minigun and unlocks one achievement if
    /// a STEAM_MANAGER object exists, then switches to the helicopter view.
    /// </summary>
    IEnumerator _Cinematic1()
    {
        yield return new WaitForSeconds(1.00f);
		myCamera.SendMessage("Disable_MiniGun");


        //check progression for achievements
        GameObject STEAM_MANAGER = GameObject.Find("STEAM_MANAGER");
		myPlayerM = myCamera.GetComponent<player_manager>();
		if(myPlayerM)
		{
			// With CHANGED_DIFFICULTY at -1, the achievement follows OPTIONS_DIFFICULTY 0, 1 or 2;
			// any other value unlocks _CasualHoliday.
			if(myPlayerM.CHANGED_DIFFICULTY == -1){
                if (myPlayerM.OPTIONS_DIFFICULTY == 0)
                {
                    //easy
                    if (STEAM_MANAGER)
                    {
                        STEAM_MANAGER.SendMessage("UnlockAchievement", "_CasualHoliday");
                    }
                }
                else if (myPlayerM.OPTIONS_DIFFICULTY == 1)
                {
                    //normal
                    if (STEAM_MANAGER)
                    {
                        STEAM_MANAGER.SendMessage("UnlockAchievement", "_Warm_up");
                    }
                }
                else if (myPlayerM.OPTIONS_DIFFICULTY == 2)
                {
                    //hard
                    if (STEAM_MANAGER)
                    {
                        STEAM_MANAGER.SendMessage("UnlockAchievement", "_HardB");
                    }
                }
                
			}else{
                if (STEAM_MANAGER)
                {
                    STEAM_MANAGER.SendMessage("UnlockAchievement", "_CasualHoliday");
                }
			}
        }
		
		
		
        myShake.enabled = false;
        Tripod_Fps.active = false;
        myCamera.transform.parent = null;
        helicopter_Lucas.active = false;
        helicopter_Lucas2.active = true;

        theBlackMinigun2.SendMessage("BlendOut");
        directionalLight.intensity = 0.5f;
        HelicopterCamera.active = true;

        Disable_Vignette();
    }

    void Disable_Vignette()
    {
        DamageVignette.active = false;
    }

    /// <summary>
    /// Each dialogue step waits, shows a speaker ID, plays a voice line and starts the next step.
    /// The lines land at 1, 4.1, 7.3, 10.3, 13.3 and 15.3 seconds after the chain starts, and the
    /// departure follows at 16.3.
    /// </summary>
    IEnumerator _Talk1()
    {
        yield return new WaitForSeconds(1.00f);
        UI.SendMessage("GetIObjID_Player", Player_ID1);
        myCamera.SendMessage("PlayVoice_Fmod", Player_Line1);
        StartCoroutine(_Talk2());

		// Player control is switched off after the first line and stays off for the rest of the
		// ending.
		myPlayerM = myCamera.GetComponent<player_manager>();
        myPlayerM.enabled = false;
    }

    IEnumerator _Talk2()
    {
        yield return new WaitForSeconds(3.10f);
        UI.SendMessage("GetIObjID_AI", AI_ID1);
        myCamera.SendMessage("PlayVoice_Fmod", AI_Line1);
        StartCoroutine(_Talk3());
    }

    IEnumerator _Talk3()
    {
        yield return new WaitForSeconds(3.2f);
        UI.SendMessage("GetIObjID_AI", AI_ID2);
        myCamera.SendMessage("PlayVoice_Fmod", AI_Line2);
        StartCoroutine(_Talk4());
    }

    IEnumerator _Talk4()
    {
        yield return new WaitForSeconds(3.00f);
        UI.SendMessage("GetIObjID_Player", Player_ID2);
        myCamera.SendMessage("PlayVoice_Fmod", Player_Line2);
        StartCoroutine(_Talk5());
    }

    IEnumerator _Talk5()
    {
        yield return new WaitForSeconds(3.00f);
        UI.SendMessage("GetIObjID_AI", AI_ID3);
        myCamera.SendMessage("PlayVoice_Fmod", AI_Line3);
        StartCoroutine(_Talk6());
    }

    IEnumerator _Talk6()
    {
        yield return new WaitForSeconds(2.00f);
        UI.SendMessage("GetIObjID_Player", Player_ID3);
        myCamera.SendMessage("PlayVoice_Fmod", Player_Line3);
        StartCoroutine(_Talk7());
    }

    IEnumerator _Talk7()
    {
        yield return new WaitForSeconds(1.00f);
        
        Heli_MovingAway = true;
        // Heli_MovingAway makes Update fade the rotor while helicopter_Lucas2 departs.
        helicopter_Lucas2.GetComponent<Helicopter_Movement>().StartDeparture();


        StartCoroutine(_EndCredits());
        
    }

    /// <summary>
    /// The credits music starts at once, and the credits object appears 4.2 seconds later.
    /// </summary>
    IEnumerator _EndCredits()
    {
        CreditsMusic.Play();
        yield return new WaitForSeconds(4.20f);
        _Credits.active = true;
    }
}
