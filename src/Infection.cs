/*
 * Drives a boss weak point that takes hits, sprays blood effects and moves through damage phases.
 * Impact subtracts health and spawns blood using the current hit fields. Each time health runs
 * out, it resets health, plays animator and FMOD cues, and bursts blood at ten preset points
 * through ExplodeAll; Conta_IMPACTS then picks the phase outcome. Update runs a 20-second timer
 * that flips _lShow and plays a voice line on each switch to shown; when InfectionMother is set,
 * the object also glides between the _Show and _Hide anchors. The hit_* fields are shared by every
 * blood spawn, so whatever sets them last decides where and how the next one appears.
 */
using System.Collections;
using UnityEngine;
using FMODUnity;
using FMOD.Studio;

public class Infection : MonoBehaviour
{
    /// <summary>
    /// Units per second for the MoveTowards glide between the anchors; only used when
    /// InfectionMother is set.
    /// </summary>
    public float speed = 15f;
    public GameObject _Show;
    public GameObject _Hide;
    public Animator myMother;

    /// <summary>
    /// For the mother, Start overwrites both scale fields, so values entered in the Inspector don't
    /// survive there.
    /// </summary>
    public float localScale_Show;
    public float localScale_Hide;
    Vector3 myVecHide;
    Vector3 myVecShow;

    public GameObject the_icon;
    public bool _lShow;
    public bool _lHide;

    //explode
    public GameObject Explode1;
    public GameObject Explode2;
    public GameObject Explode3;
    public GameObject Explode4;
    public GameObject Explode5;
    public GameObject Explode6;
    public GameObject Explode7;
    public GameObject Explode8;
    public GameObject Explode9;
    public GameObject Explode10;
    //Explode
    public GameObject theExplosion_Tentacles5;
    public GameObject theExplosion_Tentacles8;
    public GameObject theExplosion_Tentacles12;
    public GameObject theExplosion_Tentacles15;

    public GameObject tentaculo11;
    public GameObject tentaculo12;
    public GameObject tentaculo13;
    public GameObject tentaculo14;

    public bool InfectionMother;
    public GameObject Infection2;
    public GameObject Infection3;

    public GameObject Infection_Brother;

    public GameObject myCamera;

    /// <summary>
    /// Each Impact removes 50, so a full 400 takes eight hits before the phase logic runs; it is
    /// restored to 400 after every depletion.
    /// </summary>
    public float myHealth = 400f;

    //blood FX
    public GameObject BloodAttach;
    /// <summary>
    /// ProcessVolumetricBlood picks an index from 0 to 7, so this array needs at least eight
    /// entries.
    /// </summary>
    public GameObject[] BloodFX;

    // HIT POINT & NORMAL
    private Vector3 hit_Point;
    private Vector3 hit_Normal;
    private Transform hit_Root;

    public int AI_ID12, AI_ID13, AI_ID14, AI_ID15, AI_ID16;
    public string AI_Line12, AI_Line13, AI_Line14, AI_Line15, AI_Line16;
    public GameObject UI;
    private int line12_played = 0;

    /// <summary>
    /// Seconds since the last show/hide flip; Update toggles at 20. A negative value pushes the
    /// next toggle far away: a non-mother starts at -100000000, so it never toggles until Impact
    /// resets the timer to 0.
    /// </summary>
    public float contaTimer;
    /// <summary>
    /// Counts depletions of myHealth, not single hits; the values 1, 2 and 3 select the phase
    /// outcome in Impact.
    /// </summary>
    public int Conta_IMPACTS;
    void Start()
    {
        if (InfectionMother == true)
        {
            // Only the hide scale is applied here, so the object starts at the _Hide anchor at
            // that size.
            localScale_Show = 0.0003886719f;
            localScale_Hide = 0.00010837330f;
            transform.position = _Hide.transform.position;
            myVecHide.x = localScale_Hide;
            myVecHide.y = localScale_Hide;
            myVecHide.z = localScale_Hide;

            myVecShow.x = localScale_Show;
            myVecShow.y = localScale_Show;
            myVecShow.z = localScale_Show;
            transform.localScale = myVecHide;
        }
        else
        {
            // Non-mothers start with the timer far negative, so the show/hide cycle stays idle
            // until the first depletion sets it to 0; their icon starts visible.
            contaTimer = -100000000f;
            the_icon.active = true;
        }
    }

    /// <summary>
    /// Sets the flags directly. Update's 20-second cycle can flip _lShow again on its next toggle,
    /// and for the mother Update re-syncs the icon to _lShow every frame.
    /// </summary>
    public void Lets_Show()
    {
        _lShow = true;
        _lHide = false;
        the_icon.active = true;
    }

    public void Lets_Hide()
    {
        _lShow = false;
        _lHide = true;
        the_icon.active = false;
    }



    /// <summary>
    /// Spawns ten blood effects at the Explode anchors in bursts over about 0.065 seconds; each
    /// WaitForSeconds also lasts at least one frame. hit_Normal is not changed, so all ten use the
    /// last normal received.
    /// </summary>
    IEnumerator ExplodeAll()
    {
        yield return new WaitForSeconds(0.03f);
        hit_Point = Explode1.transform.position;
        hit_Root = this.transform;
        ProcessVolumetricBlood();
        yield return new WaitForSeconds(0.010f);
        hit_Point = Explode2.transform.position;
        hit_Root = this.transform;
        ProcessVolumetricBlood();
        yield return new WaitForSeconds(0.010f);
        hit_Point = Explode3.transform.position;
        hit_Root = this.transform;
        ProcessVolumetricBlood();
        hit_Point = Explode4.transform.position;
        hit_Root = this.transform;
        ProcessVolumetricBlood();

        yield return new WaitForSeconds(0.005f);
        hit_Point = Explode5.transform.position;
        hit_Root = this.transform;
        ProcessVolumetricBlood();
        hit_Point = Explode6.transform.position;
        hit_Root = this.transform;
        ProcessVolumetricBlood();

        yield return new WaitForSeconds(0.010f);
        hit_Point = Explode7.transform.position;
        hit_Root = this.transform;
        ProcessVolumetricBlood();
        hit_Point = Explode8.transform.position;
        hit_Root = this.transform;
        ProcessVolumetricBlood();
        hit_Point = Explode9.transform.position;
        hit_Root = this.transform;
        ProcessVolumetricBlood();
        hit_Point = Explode10.transform.position;
        hit_Root = this.transform;
        ProcessVolumetricBlood();
    }




    // set Hit Point
    public void SendHitPoint(Vector3 hitP)
    {
        // Only stores the point and spawns nothing; blood appears on SendHitRoot, so callers send
        // the point and normal before the root.
        hit_Point = hitP;
    }

    // set Hit Root
    public void SendHitRoot(Transform hitRoot)
    {
        // Setting the root is the trigger: blood spawns at once with the point and normal already
        // stored.
        hit_Root = hitRoot;
        ProcessVolumetricBlood();
    }

    // set Hit Normal
    public void SendHitNormal(Vector3 hitNormal)
    {
        hit_Normal = hitNormal;
    }

    /// <summary>
    /// Z Euler angle of the rotation that turns world up onto the from→to direction. For example,
    /// from (0,0,0) to (1,0,0) is a -90° turn about z, which yields 270.
    /// </summary>
    public float CalculateAngle(Vector3 from, Vector3 to)
    {
        return Quaternion.FromToRotation(Vector3.up, to - from).eulerAngles.z;
    }

    /// <summary>
    /// Returns the transform, among hit and its descendants, that is closest to hitPos, or null
    /// when none lies within 100 units. Because the test is strict, the earlier transform in
    /// hierarchy order wins on equal distances.
    /// </summary>
    Transform GetNearestObject(Transform hit, Vector3 hitPos)
    {
        float minDist = 100;
        Transform trans = null;
        foreach (Transform t in hit.GetComponentsInChildren<Transform>())
        {
            float dist = Vector3.Distance(t.position, hitPos);
            if (dist < minDist)
            {
                minDist = dist;
                trans = t;
            }
        }
        float localDist = Vector3.Distance(hit.position, hitPos);
        if (localDist < minDist)
        {
            minDist = localDist;
            trans = hit;
        }
        return trans;
    }

    // VOLUMETRIC BLOOD
    void ProcessVolumetricBlood()
    {
        // Yaw from the normal's horizontal part, turned 180°. A normal of (0,0,1) gives 0 + 180 =
        // 180, and the effect spawns with yaw 270.
        float deg = Mathf.Atan2(hit_Normal.x, hit_Normal.z) * Mathf.Rad2Deg + 180f;

        // Random.Range with ints excludes the upper bound, giving 0 to 7.
        int randB = Random.Range(0, 8);
        BFX_BloodSettings newBlood = Instantiate(BloodFX[randB], hit_Point, Quaternion.Euler(0, deg + 90, 0)).GetComponent<BFX_BloodSettings>();


        Transform blood = null;
        // The nearest transform is only checked for null here. If no part of hit_Root lies within
        // 100 units, the attached decal is skipped, but the blood effect above still spawns.
        Transform hitObject = GetNearestObject(hit_Root, hit_Point);
        if (hitObject != null)
        {
            // Created unparented at the hit point with a random size between 0.75 and 1.2.
            blood = ((GameObject)Instantiate(BloodAttach)).transform;
            blood.position = hit_Point;
            blood.localRotation = Quaternion.identity;
            blood.localScale = Vector3.one * Random.Range(0.75f, 1.2f);

            // Points the decal's forward along the normal, using the camera's reversed forward as
            // up, then tips it 90° about its local x axis.
            blood.LookAt(hit_Point + hit_Normal, -myCamera.transform.forward);
            blood.Rotate(90f, 0, 0);
            // The ground height is this object's own y, not the hit point's.
            newBlood.GroundHeight = transform.position.y;
        }

    }

    /// <summary>
    /// Stores the root without spawning anything, unlike SendHitRoot.
    /// </summary>
    void Impact_Root(Transform myTransform)
    {
        hit_Root = myTransform;
    }

    /// <summary>
    /// Stores the normal only; the next spawn picks it up.
    /// </summary>
    void Impact_Normal(Vector3 myNormal)
    {
        hit_Normal = myNormal;
    }

    public void Impact()
    {
        // Blood spawns on every hit at the last hit_Point, rooted at this object whatever root was
        // sent earlier.
        myHealth -= 50f;
        hit_Root = this.transform;
        ProcessVolumetricBlood();
        // On depletion, the cues play, health and the show timer reset, and _lShow is cleared so
        // the mother heads back toward _Hide.
        if (myHealth <= 0f)
        {
            myMother.Play("Shake");
            myMother.SetBool("Hit", true);

            EventInstance Boss_Death = RuntimeManager.CreateInstance("event:/Player/BAUER_END/BossPain");
            Boss_Death.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
            Boss_Death.start();
            Boss_Death.release();


            myHealth = 400f;
            contaTimer = 0f;
            _lShow = false;
            // Both handles are kept so that DestroyAfter can wait for these runs to finish before
            // removing the object.
            Coroutine explodeRoutine = StartCoroutine(ExplodeAll());
            Coroutine backRoutine = StartCoroutine(backFalse());
            Conta_IMPACTS++;
            // On the first depletion, the four tentacle objects appear.
            if (Conta_IMPACTS == 1)
            {
                tentaculo11.active = true;
                tentaculo12.active = true;
                tentaculo13.active = true;
                tentaculo14.active = true;
            }
            else if (Conta_IMPACTS == 2)
            {
                // On the second depletion, the mother's GameObject receives LetsTakeOff. A mother
                // also pushes its timer to -10000 so it stays hidden, and BorbulhasON removes it
                // 15 seconds later.
                myMother.SendMessage("LetsTakeOff");
                if (InfectionMother == true)
                {
                    contaTimer = -10000f;
                    StartCoroutine(BorbulhasON());
                }
            }
            else if (Conta_IMPACTS == 3)
            {
                // On the third depletion, if a brother is still active, only this object goes.
                // With no brother or an inactive one, the mother is told to kill everything and
                // die; in the inactive-brother case this object is not destroyed here.
                if (Infection_Brother)
                {
                    if (Infection_Brother.active == false)
                    {
                        myMother.SendMessage("KillAll");
                        myMother.SendMessage("KillAll_smaller_Tentacles");
                        myMother.SendMessage("setDead");
                    }
                    else
                    {
                        StartCoroutine(DestroyAfter(explodeRoutine, backRoutine));
                    }
                }
                else
                {
                    myMother.SendMessage("KillAll");
                    myMother.SendMessage("KillAll_smaller_Tentacles");
                    myMother.SendMessage("setDead");
                    StartCoroutine(DestroyAfter(explodeRoutine, backRoutine));
                }
            }
        }
    }

    IEnumerator BorbulhasON()
    {
        yield return new WaitForSeconds(15.00f);
        Infection2.active = true;
        Infection3.active = true;


        int myRR = Random.Range(1, 5);
        if (myRR == 1)
        {
            UI.SendMessage("GetIObjID_AI", AI_ID13);
            myCamera.SendMessage("PlayVoice_Fmod", AI_Line13);
        }
        else if (myRR == 2)
        {
            UI.SendMessage("GetIObjID_AI", AI_ID14);
            myCamera.SendMessage("PlayVoice_Fmod", AI_Line14);
        }
        else if (myRR == 3)
        {
            UI.SendMessage("GetIObjID_AI", AI_ID15);
            myCamera.SendMessage("PlayVoice_Fmod", AI_Line15);
        }
        else if (myRR == 4)
        {
            UI.SendMessage("GetIObjID_AI", AI_ID16);
            myCamera.SendMessage("PlayVoice_Fmod", AI_Line16);
        }

        Destroy(gameObject);
    }

    /// <summary>
    /// Clears Hit 1.3 seconds after a depletion, ending the hit state that Impact set.
    /// </summary>
    IEnumerator backFalse()
    {
        yield return new WaitForSeconds(1.30f);
        myMother.SetBool("Hit", false);
    }

    /// <summary>
    /// Yielding a Coroutine waits for it to finish, so destruction follows backFalse's 1.3 seconds,
    /// the longer of the two runs.
    /// </summary>
    IEnumerator DestroyAfter(Coroutine first, Coroutine second)
    {
        yield return first;
        yield return second;
        Destroy(gameObject);
    }

    // Update is called once per frame
    void Update()
    {
        // The timer runs for every instance; only the movement and icon below are limited to the
        // mother.
        contaTimer += Time.deltaTime;
        // Every 20 seconds the state flips: a switch to shown plays a voice line, and a switch to
        // hidden is silent.
        if (contaTimer >= 20f)
        {
            if (!_lShow)
            {
                if(line12_played == 0)
                {
                    UI.SendMessage("GetIObjID_AI", AI_ID12);
                    myCamera.SendMessage("PlayVoice_Fmod", AI_Line12);
                    line12_played = 1;


                }
                else
                {
                    int myRR = Random.Range(0, 4);
                    if (myRR == 0)
                    {
                        UI.SendMessage("GetIObjID_AI", AI_ID13);
                        myCamera.SendMessage("PlayVoice_Fmod", AI_Line13);
                    }
                    else if (myRR == 1)
                    {
                        UI.SendMessage("GetIObjID_AI", AI_ID14);
                        myCamera.SendMessage("PlayVoice_Fmod", AI_Line14);
                    }
                    else if (myRR == 2)
                    {
                        UI.SendMessage("GetIObjID_AI", AI_ID15);
                        myCamera.SendMessage("PlayVoice_Fmod", AI_Line15);
                    }
                    else if (myRR == 3)
                    {
                        UI.SendMessage("GetIObjID_AI", AI_ID16);
                        myCamera.SendMessage("PlayVoice_Fmod", AI_Line16);
                    }                    
                }

                _lShow = true;
                
            }
            else
            {
                _lShow = false;
            }
            contaTimer = 0f;
        }


        // Moves at speed units per second toward the active anchor; if _Hide is missing, the
        // object stays where it is while hidden.
        if (InfectionMother == true)
        {
            if (_lShow)
            {
                float step = speed * Time.deltaTime;
                transform.position = Vector3.MoveTowards(transform.position, _Show.transform.position, step);
            }
            else
            {
                if (_Hide != null)
                {
                    float step = speed * Time.deltaTime;
                    transform.position = Vector3.MoveTowards(transform.position, _Hide.transform.position, step);
                }
            }
            // The icon follows _lShow every frame, overriding Lets_Show and Lets_Hide.
            if (_lShow){
                the_icon.active = true;
            }else{
                the_icon.active = false;
            }
        }
    }
}
