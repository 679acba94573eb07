/*
 * Drives one zombie enemy in Unity. Update runs a flag-based state machine over fakeDead, Idle,
 * Walk, Run, Attack, KickingBack and Dead, choosing NavMeshAgent destinations and Animator
 * parameters from camera distance, a forward raycast and an optional soldier target. Damage
 * arrives through many entry points that lower Health, play FMOD events and spawn blood. Once
 * Health is at or below zero, the death paths meet in Set_Dead_name, FinishHim, Enable_Rag and
 * Applyforce, which rename and relayer the bones, switch to ragdoll and apply one impulse. The
 * GameObject name ("mySleep", "myEnemy", "Dead", "Dead2") doubles as a state marker that several
 * handlers check.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FMODUnity;

public class AI_Zombie2 : MonoBehaviour
{
    /// <summary>
    /// When true, a blow that lands on the player in Attack_Now1 or Attack_Now2 also sends
    /// AddImpactZombie to thePlayer, carrying this zombie's forward vector.
    /// </summary>
    public bool Deliver_Impact = true;
    /// <summary>
    /// When true, Applyforce retags the root "DeadE" through Search_And_Parent once the death
    /// impulse has been applied.
    /// </summary>
    public bool ParentDead_toPortal = false;
    public GameObject fakeEnemy;
    public GameObject tLevelCulling;
    public bool BakeSkinnedMesh = false;
    /// <summary>
    /// When true, FinishHim disables the Animator before handing the body to the ragdoll, so no
    /// animation keeps driving the bones.
    /// </summary>
    public bool extra_kill_animator = false;
    public bool Infected = false;
    /// <summary>
    /// Optional object that a head shot reveals, stopping the zombie's voice emitter at the same
    /// moment. Each death path destroys it while it is active. While it is showing, it also
    /// suppresses the idle grunts in Update and the hunting grunts in PlayHunting.
    /// </summary>
    public GameObject InfectedTentacles;

    /// <summary>
    /// Changes three behaviours. Fake-dead zombies wake when the camera is at least 7 units away
    /// instead of within wakeup_Distance. Update may push the player from above. Applyforce scales
    /// the death impulse by the hips' velocity for non-melee kills.
    /// </summary>
    public bool inTrain = false;
    /// <summary>
    /// Set by NotInterested and cleared by Interested. Alert does nothing while it is true, but
    /// Alert_from_Script does not check it.
    /// </summary>
    public bool IgnorePlayer = false;
    public bool Bite = false;
    /// <summary>
    /// Within this class only Alert reads this flag; the Update loop, attacks and footsteps are
    /// gated by AI_Paused instead.
    /// </summary>
    public bool Paused = false;
    public bool Screaming = false;
    /// <summary>
    /// canhoto and destro pick an offset chase point. canhoto aims one unit to the player's right
    /// and two units behind; destro aims one unit to the left and two behind. With neither set the
    /// agent targets the player itself, and canhoto wins if both are set.
    /// </summary>
    public bool canhoto =false;
    public bool destro = false;

    public GameObject BloodAttach;
    public GameObject theRoot;

    public GameObject[] BloodFX;

    public GameObject myHerd;
    public MonoBehaviour AimIK;
    public MonoBehaviour AimController;
    public Animator myAnimator;

    public GameObject PlayerFeet;
    public UnityEngine.AI.NavMeshAgent myNavMesh;
    public StudioEventEmitter myZombieFmod;
    public GameObject WaterRipples;
    public RootMotion.FinalIK.RagdollUtility ragdollUtility;
    public MonoBehaviour GrounderIK;
    public MonoBehaviour FullBodyIK;
    public GameObject thePlayer;
    public player_manager myPlayerC;
    public GameObject myCamera;
    public player_manager myCameraPlayer;
    /// <summary>
    /// Clip indices chosen by the Select*ID methods, each 1 to 4 (Attack_ID 1 to 3), mirrored into
    /// Animator integer parameters of the same purpose.
    /// </summary>
    public int Run_ID = 1;
    public int Walk_ID = 1;
    public int Idle_ID = 1;
    public int Attack_ID = 1;
    public bool Idle = true;
    public bool canRun = true;
    /// <summary>
    /// Seconds since the last stagger. Start sets it to 1.5 so the first hit can stagger. KickBack
    /// and KickBack50 play a stagger only when it is at least 0.02. It grows only while the zombie
    /// is alive, awake, not fake-dead and not kicking back.
    /// </summary>
    public float timeKick = 0.8f;
    /// <summary>
    /// Lowered by the KickBack family and Kill100. The Kill entry points only finish a zombie whose
    /// value is already at or below zero. Start may replace the Inspector value on the lowest
    /// difficulty.
    /// </summary>
    public int Health = 100;
    public int rndXrun = -1; 
    /// <summary>
    /// Gates waking from fake death and the whole living branch of Update. While it is false, a
    /// fake-dead zombie is renamed "mySleep", and every hit handler that checks that name ignores
    /// it.
    /// </summary>
    public bool canWakeUP = true;
    public float walk_speed = 0.25f;
    public float walk_speed_fast = 1.5f;
    public float run_speed = 2.3f;
    public int slowWalk_rnd = -1;
    /// <summary>
    /// Camera distance under which a fake-dead zombie that is not in a train gets up, provided
    /// canWakeUP is set.
    /// </summary>
    public float wakeup_Distance = 6f;
    public float wakeup_DistanceMax = 9f;
    public int NUM_INFECTIONS = 8;
    /// <summary>
    /// Set false while a fake-dead zombie lies waiting. The KickBack variants stagger only when it
    /// is true. Kill, Kill_Done, the save kills and setAttack_ set it back to true.
    /// </summary>
    public bool doneGettingUp = true;
    public bool emergencia = true;

    /// <summary>
    /// Origin of the vision ray cast while idle; the ray direction is recomputed from the root, so
    /// only this position matters.
    /// </summary>
    public Transform olhos;
    /// <summary>
    /// meshe_head is the head-gone mesh. A head shot shows it and hides _head1 to _head4, and its
    /// active state tells KickBack and KickBack50 whether the head was already taken off.
    /// </summary>
    public GameObject meshe_head;
    public GameObject _head1;
    public GameObject _head2;
    public GameObject _head3;
    public GameObject _head4;
    /// <summary>
    /// Raised by KillFrom_SAVE2 and KillFrom_SAVE3. It pauses the 0.4-second distance checks in
    /// every branch of Update and is cleared 1.5 seconds after the death impulse through
    /// Killfromsave_RESET.
    /// </summary>
    public bool KillFromSave_now = false;
    public Transform p1;
    public Transform p2;
    public Transform p3;
    public Transform p4;
    public Transform p5;

    public Vector3 Destination;
    private float aDistancia_toTarget = 0f;
    public bool Jumper = false;
    public bool Jumping = false;

    /// <summary>
    /// While fakeDead is true the zombie lies in a frozen PlayDead pose. fakeDead_done makes the
    /// pose setup in Update run only once per fake death.
    /// </summary>
    public bool fakeDead = false;
    public bool fakeDead_done = false;
    /// <summary>
    /// Shared RaycastHit. The idle vision raycast writes it, and GetHitPoint and ProcessFakeBlood
    /// overwrite its point. The blood methods spawn nothing unless all three coordinates of
    /// hit.point are non-zero, so a stale vision hit can let a spray through.
    /// </summary>
    RaycastHit hit;
    /// <summary>
    /// Seconds spent in the Attack state. The Run and Walk branches reset it every frame, and
    /// Attack_Now1/2 land a blow only once it reaches 0.3.
    /// </summary>
    public float startAttackTime = 0f;
    public float waitTimeC = 0f;
    public float waitTime = 0f;
    public bool WalkSlow = false;

    public bool PlayerDetected = false;
    public bool Walk = false;
    public bool Run = false;
    public bool Attack = false;
    public bool Dead = false;
    public bool Hitnow = false;
    public int hit_Damage = 0;
    public float aDistancia = 0f;
    /// <summary>
    /// Set to 2, 3 or 4 by the _backForce_ methods and read in Applyforce.
    /// </summary>
    public int maxRagForce = 1;
    private Ray the_ray;
    /// <summary>
    /// Built in Start to cover every layer except "Glass", so the vision ray sees through glass.
    /// </summary>
    private int layerMask;
    public GameObject Fire1Enable;
    public GameObject Fire2Enable;
    /// <summary>
    /// Set by Lets_BurnTime. While it is true the Select*ID, WalkAgain and RunAgain methods do
    /// nothing, and Update counts BurnTimer toward the burning death.
    /// </summary>
    public bool BurningBool = false;
    public float BurnTimer = 0f;
    public float TimeToGrunt = 0f;
    public float TimeToShutAnimator = 0f;
    public float RandomGruntTime;

    public MonoBehaviour Flames;
    /// <summary>
    /// Marks that the ragdoll has been switched on. While a dead zombie still has it false,
    /// Update's 0.4-second check sets it and disables the agent.
    /// </summary>
    public bool canCheckRag = false;

    public GameObject _myHips;
    public GameObject _myLeftUpLeg;
    public GameObject _myRightUpLeg;
    public GameObject _mySpine;
    public GameObject _mySpine1;
    public GameObject _mySpine2;
    public GameObject _myLeftLeg;
    public GameObject _myRightLeg;
    public GameObject _myLeftArm;
    public GameObject _myLeftForeArm;
    public GameObject _myHead;
    public GameObject _myBotija;
    public GameObject _myRightArm;
    public GameObject _myRightForeArm;
    /// <summary>
    /// _AttackCounter turns on CountAttackCounter, which Update advances by frame time.
    /// StartAttackCounter restarts it from zero only when it is not already running.
    /// </summary>
    public bool _AttackCounter = false;
    public float CountAttackCounter = 0f;	
	private float TimeDead = 0f;
	private float kickTime = 0f;
    public bool searched = false;
    /// <summary>
    /// Search prompt for a lootable corpse. When it is assigned, death names the body "Dead"
    /// instead of "Dead2". The save-kill paths set it to null, so those corpses become "Dead2" and
    /// yield no ammo when searched.
    /// </summary>
    public GameObject onGUIe;
    public float Timer_back_Normal = 0f;
    public bool Disapear = false;
    public GameObject Instantiate_Prefab;
    public int idKnife = 0;
    public bool AI_Paused = false;
    public GameObject waterDecal;
    public Vector3 myHitP;
    Vector3 hit_Point;
    Vector3 hit_Normal;
    Transform hit_Root;
    /// <summary>
    /// Set by SilencerOn. A kill then asks the herd for an alert distance of 3 instead of 5.
    /// </summary>
    bool silencerOn = false;
    public bool theHeadShot = false;
    int deadlayerMask;
    bool RagEnabled;
    bool forceApplied;

    /// <summary>
    /// Armed by DynamicHit_On with a damage value. KickBack, KickBack50 and Kill100 use that value
    /// in place of fixed amounts, and only KickBack disarms it afterwards.
    /// </summary>
    bool dynamic_damage;
    int dynamic_damage_Value;

    bool TrainWakeUp = false;
    /// <summary>
    /// Interval for the running grunt in PlayHunting. The first one comes 4 to 12 seconds after an
    /// alert; later ones come 1 to 3.5 seconds apart.
    /// </summary>
    public float myHuntTime = 0f;
    public float myHuntCounter = 0f;
    /// <summary>
    /// Accumulator for the camera-distance check, which Update repeats every 0.4 seconds rather
    /// than every frame.
    /// </summary>
    public float TimeToRoot = 0f;
    public bool KickingBack = false;

    /// <summary>
    /// Cached waits, static so every instance shares them, letting coroutines yield without
    /// allocating a new WaitForSeconds each time. Each holds the duration given to its constructor.
    /// </summary>
    private static readonly WaitForSeconds wait03Second = new WaitForSeconds(0.7f);
    private static readonly WaitForSeconds wait005Second = new WaitForSeconds(0.05f);
    private static readonly WaitForSeconds wait05Second = new WaitForSeconds(0.5f);
    private static readonly WaitForSeconds wait105Second = new WaitForSeconds(1.5f);
    private static readonly WaitForSeconds wait10Second = new WaitForSeconds(1f);

    /// <summary>
    /// Current non-player target found by Search_AI_to_Attack. Alert is ignored while it is set.
    /// Update's soldier branch reads it whenever CanSearch_Soldiers is true and the player is not
    /// detected.
    /// </summary>
    public GameObject mySoldier = null;
    public bool CanSearch_Soldiers = false;
    private bool hack_kill_done = false;

    public float timeIdle = 0f;
    private bool goFire;
    private Vector3 vp1c;
    private Vector3 vp2c;

    /// <summary>
    /// Stores which melee swing landed. Applyforce pushes the ragdoll along the player's left for 1
    /// and 3, along the right for 2 and 4, and not at all for any other value.
    /// </summary>
    public void setIDKnifeAttack(int idK)
    {
        idKnife = idK;
    }
    /// <summary>
    /// Loots a corpse. With a prompt object, it marks the body searched, renames the root and bones
    /// "Dead2", hides the prompt and sends one GetAmmo_Mutant roll to the camera. Without one, it
    /// only renames. The AimController is turned off only when AimIK was still enabled.
    /// </summary>
    public void SearchingBody()
    {
        if (onGUIe)
        {
            searched = true;
            name = "Dead2";
            if (AimIK.enabled)
            {
                AimIK.enabled = false;
                if (AimController)
                {
                    AimController.enabled = false;
                }
            }
            // Spine1, spine2 and _myBotija may be missing and are checked; the other bones are
            // expected to be assigned whenever _myHips is.
            if (_myHips)
            {
                _myHips.name = "Dead2";
                _myLeftUpLeg.name = "Dead2";
                _myRightUpLeg.name = "Dead2";
                _mySpine.name = "Dead2";
                if (_mySpine1)
                {
                    _mySpine1.name = "Dead2";
                }
                if (_mySpine2)
                {
                    _mySpine2.name = "Dead2";
                }
                _myLeftLeg.name = "Dead2";
                _myRightLeg.name = "Dead2";
                _myLeftArm.name = "Dead2";
                _myLeftForeArm.name = "Dead2";
                _myHead.name = "Dead2";
                if (_myBotija)
                {
                    _myBotija.name = "Dead2";
                }
                _myRightArm.name = "Dead2";
                _myRightForeArm.name = "Dead2";
            }
            onGUIe.active = false;
            // Random.Range with ints excludes the top value, so the roll is 0 to 99 and each band
            // covers 20 values: 0-19 sends -1, 20-39 sends 1, 40-59 sends 2, 60-79 sends 4, and
            // 80-99 sends 5.
            int lewtMutant = UnityEngine.Random.Range(0, 100);
            if (lewtMutant < 20)
            {
                myCamera.SendMessage("GetAmmo_Mutant", -1);
            }
            else if (lewtMutant >= 20 && lewtMutant < 40)
            {
                myCamera.SendMessage("GetAmmo_Mutant", 1);
            }
            else if (lewtMutant >= 40 && lewtMutant < 60)
            {
                myCamera.SendMessage("GetAmmo_Mutant", 2);
            }
            else if (lewtMutant >= 60 && lewtMutant < 80)
            {
                myCamera.SendMessage("GetAmmo_Mutant", 4);
            }
            else
            {
                myCamera.SendMessage("GetAmmo_Mutant", 5);
            }
        }
        else
        {
            name = "Dead2";
            if (AimIK.enabled)
            {
                AimIK.enabled = false;
                if (AimController)
                {
                    AimController.enabled = false;
                }
            }
            if (_myHips)
            {
                _myHips.name = "Dead2";
                _myLeftUpLeg.name = "Dead2";
                _myRightUpLeg.name = "Dead2";
                _mySpine.name = "Dead2";
                if (_mySpine1)
                {
                    _mySpine1.name = "Dead2";
                }
                if (_mySpine2)
                {
                    _mySpine2.name = "Dead2";
                }
                _myLeftLeg.name = "Dead2";
                _myRightLeg.name = "Dead2";
                _myLeftArm.name = "Dead2";
                _myLeftForeArm.name = "Dead2";
                _myHead.name = "Dead2";
                if (_myBotija)
                {
                    _myBotija.name = "Dead2";
                }
                _myRightArm.name = "Dead2";
                _myRightForeArm.name = "Dead2";
            }
        }
    }
    /// <summary>
    /// Only blocks Alert; compare Pause_AI, which sets AI_Paused, freezes Update and stops the
    /// agent.
    /// </summary>
    public void PauseAI()
    {
        //PAUSE CODE
        Paused = true;
    }
    public void UnPauseAI()
    {
        //PAUSE CODE
        Paused = false;
    }
    /// <summary>
    /// Only retags the root "DeadE". Applyforce calls it when ParentDead_toPortal is set.
    /// </summary>
    public void Search_And_Parent()
    {
        tag = "DeadE";
    }
    /// <summary>
    /// Waits 0.05 seconds, then sends setTarget by name to the AimController's GameObject with the
    /// given transform.
    /// </summary>
    private IEnumerator _setAimController(Transform aimMe)
    {
        yield return wait005Second;
        AimController.SendMessage("setTarget", aimMe);
    }
    /// <summary>
    /// Picks the nearest object tagged "AI_to_Attack" within 300 units. Every candidate closer than
    /// the best so far starts its own aim coroutine, so targets met at 50 and then 20 units start
    /// two coroutines. With no candidate, the soldier is dropped, searching stops and the zombie
    /// returns to idle.
    /// </summary>
    void Search_AI_to_Attack()
    {
        bool found = false;
        float nearDistance = 300f;
        GameObject[] zombies_to_attack = GameObject.FindGameObjectsWithTag("AI_to_Attack");
        foreach (var AI in zombies_to_attack)
        {
            float Distdis = Vector3.Distance(transform.position, AI.transform.position);
            if (Distdis < nearDistance){
                mySoldier = AI;
                found = true;
                nearDistance = Distdis;
                StartCoroutine(_setAimController(mySoldier.transform));
            }
        }
        if (!found) {
            mySoldier = null;
            CanSearch_Soldiers = false;
            BackTo_Idle();
        }
    }

    /// <summary>
    /// Returns to idle only when not already idle. It clears detection and movement flags, rolls a
    /// new walk clip, plays the "IdleManager" state, stops the agent and turns aiming off. Speed is
    /// left at walk_speed_fast for the next chase.
    /// </summary>
    public void BackTo_Idle()
    {
        if (Idle == false)
        {
            Idle = true;
            PlayerDetected = false;
            Walk = false;
            Run = false;
            SelectWalkID();
            myAnimator.SetBool("walk", false);
            myAnimator.SetBool("run", false);
            myAnimator.SetBool("idle", true);
            myAnimator.Play("IdleManager");
            myNavMesh.speed = walk_speed_fast;
            myNavMesh.Stop();
            AimIK.enabled = false;
            AimController.enabled = false;
        }
    }
    /// <summary>
    /// Leaves attack and fake death and restores live names and layers. It then sends the agent to
    /// the chase point at walk_speed_fast with root motion off and the walk and fakeMove animator
    /// flags on. Idle stays true, so Update's PlayerDetected-and-Idle check can later move it into
    /// the Walk state.
    /// </summary>
    public void setAttack_(){
        Attack = false;
        Idle = true;
        Walk = false;
        SelectIdleID();
        Set_Live_name();
        myAnimator.SetBool("fakeDead", false);
        myNavMesh.speed = walk_speed_fast;
        // The offset formula here matches the one used in WalkAgain, RunAgain and Update, so a
        // change to the chase point must be made in every copy.
        if (canhoto)
        {
            myNavMesh.SetDestination(thePlayer.transform.position + thePlayer.transform.right - thePlayer.transform.forward * 2f);
        }
        else if (destro)
        {
            myNavMesh.SetDestination(thePlayer.transform.position - thePlayer.transform.right - thePlayer.transform.forward * 2f);
        }
        else
        {
            myNavMesh.SetDestination(thePlayer.transform.position);
        }
        myNavMesh.Resume();
        myAnimator.applyRootMotion = false;
        myAnimator.SetBool("walk", true);
        myAnimator.SetBool("idle", false);
        myAnimator.SetBool("fakeMove", true);
        doneGettingUp = true;
    }

    /// <summary>
    /// Fetches player_manager from the camera on first use. With ActiveGun -2 it plays the crowbar
    /// hit at this zombie's position; otherwise it plays the goreHit event with no 3D attributes.
    /// </summary>
    public void GoreHit() {
        if (myCameraPlayer == null) {
            myCameraPlayer = myCamera.GetComponent<player_manager>();
        }
        if (myCameraPlayer.ActiveGun == -2) {
            var Test = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/MutantCrowbar_Hit");
            Test.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
            Test.start();
            Test.release();
        } else {
            var Test = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Zombie/goreHit");
            Test.start();
            Test.release();
        }        
    }

    /// <summary>
    /// Stops the counter and zeroes it. StartAttackCounter below leaves a running counter alone, so
    /// repeated starts do not reset it.
    /// </summary>
    public void StopAttackCounter()
    {
        CountAttackCounter = 0f;
        _AttackCounter = false;
    }
    public void StartAttackCounter()
    {
        if (_AttackCounter == false)
        {
            CountAttackCounter = 0f;
            _AttackCounter = true;
        }
    }
    /// <summary>
    /// Lands one blow, skipped while AI_Paused or while walking. A blow needs startAttackTime of at
    /// least 0.3; during a soldier chase it is forced to 0.4 so the check passes. Player damage
    /// depends on difficulty: 0 deals 12, 1 deals 15, 2 deals 22. Any other value deals none but
    /// still sends HitFrom.
    /// </summary>
    public void Attack_Now1()
    {
        if (!AI_Paused && !Walk)
        {
            if (CanSearch_Soldiers)
            {
                startAttackTime = 0.4f;
            }
            if (startAttackTime >= 0.3f)
            {
                var Pie = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Zombie/New/AttackPunch");
                Pie.set3DAttributes(RuntimeUtils.To3DAttributes(gameObject.transform.position));
                Pie.start();
                Pie.release();
                if (PlayerDetected)
                {
                    // Range is measured from the zombie root to the camera, 2.2 units, a bit
                    // beyond the 2 and 2.5 units at which Update enters the attack state.
                    if (Vector3.Distance(transform.position, myCamera.transform.position) < 2.2)
                    {
                        if (Deliver_Impact)
                        {
                            thePlayer.SendMessage("AddImpactZombie", transform.forward);
                        }
                        if (myCameraPlayer == null)
                        {
                            myCameraPlayer = myCamera.GetComponent<player_manager>();
                        }
                        if (myCameraPlayer.OPTIONS_DIFFICULTY == 0)
                        {
                            myCamera.SendMessage("MakeDamage", 12);
                        }
                        else if (myCameraPlayer.OPTIONS_DIFFICULTY == 1)
                        {
                            myCamera.SendMessage("MakeDamage", 15);
                        }
                        else if (myCameraPlayer.OPTIONS_DIFFICULTY == 2)
                        {
                            myCamera.SendMessage("MakeDamage", 22);
                        }
                        myCamera.SendMessage("HitFrom", transform.position);
                    }
                }
                else if (CanSearch_Soldiers)
                {
                    // With the player undetected and soldier search on, the soldier receives Kill
                    // with a zero vector; mySoldier must be set in that case.
                    myHitP.x = 0;
                    myHitP.y = 0;
                    myHitP.z = 0;
                    mySoldier.SendMessage("Kill", myHitP);
                }
            }
        }
    }
    /// <summary>
    /// Same gating and range as Attack_Now1, but without the soldier override of startAttackTime,
    /// and the player takes 22 damage whatever the difficulty.
    /// </summary>
    public void Attack_Now2()
    {
        if (!AI_Paused && !Walk)
        {
            if (startAttackTime >= 0.3f)
            {
                var Pie = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Zombie/New/AttackPunch");
                Pie.set3DAttributes(RuntimeUtils.To3DAttributes(gameObject.transform.position));
                Pie.start();
                Pie.release();
                if (PlayerDetected)
                {
                    if (Vector3.Distance(transform.position, myCamera.transform.position) < 2.2)
                    {
                        if (Deliver_Impact)
                        {
                            thePlayer.SendMessage("AddImpactZombie", transform.forward);
                        }
                        myCamera.SendMessage("MakeDamage", 22);
                        myCamera.SendMessage("HitFrom", transform.position);
                    }
                }
                else if (CanSearch_Soldiers)
                {
                    myHitP.x = 0;
                    myHitP.y = 0;
                    myHitP.z = 0;
                    mySoldier.SendMessage("Kill", myHitP);
                }
            }
        }
    }
    /// <summary>
    /// Ignored on a sleeping zombie. On a corpse it only lights Flames. On a living zombie it sets
    /// Health to zero and runs the death bookkeeping, then enables the ragdoll at once instead of
    /// waiting in FinishHim; Enable_Rag(0.1) then adds the impulse.
    /// </summary>
    public void KillGrenade()
    {
        if (name != "mySleep")
        {
            if (Dead == true)
            {
                
                if (Flames)
                {
                    Flames.enabled = true;
                }
            }
            else if (Dead == false)
            {
                Health = 0;
                if (Health <= 0) {
                    
                    Dead = true;
                    myHerd.SendMessage("Z_Down");
                    myZombieFmod.Stop();
                    Set_Dead_name();
                    if (myNavMesh != null)
                    {
                        if (myNavMesh.enabled)
                        {
                            myNavMesh.Stop();
                        }
                        // NavMeshAgent avoidance treats lower numbers as more important, so this
                        // value puts the dying agent below every living one.
                        myNavMesh.avoidancePriority = 100;
                    }
                    if (InfectedTentacles && InfectedTentacles.active)
                    {
                        Destroy(InfectedTentacles);
                    }
                    RagEnabled = true;
                    if (AimIK)
                    {
                        AimIK.enabled = false;
                    }
                    if (AimController)
                    {
                        AimController.enabled = false;
                    }
                    // RagdollUtility from Final IK takes over the bones here; canCheckRag is
                    // raised right after so Update's emergency check does not repeat the work.
                    ragdollUtility.EnableRagdoll();
                    canCheckRag = true;
                    TimeDead = 0f;
                    StartCoroutine(Enable_Rag(0.1f));
                    myNavMesh.enabled = false;
                }
            }
        }
    }
    /// <summary>
    /// Same body as KillGrenade. Kill calls it after already marking the zombie dead when ActiveGun
    /// is 1 with incendiary bullets, so on that path only the corpse branch runs and Flames is
    /// enabled.
    /// </summary>
    public void Shot_Burn()
    {
        if (name != "mySleep")
        {
            if (Dead == true)
            {
                if (Flames)
                {
                    Flames.enabled = true;
                }
            }
            else if (Dead == false)
            {
                Health = 0;
                if (Health <= 0)
                {
             
                    Dead = true;
                    myHerd.SendMessage("Z_Down");
                    myZombieFmod.Stop();
                    Set_Dead_name();
                    if (myNavMesh != null)
                    {
                        if (myNavMesh.enabled)
                        {
                            myNavMesh.Stop();
                        }
                        myNavMesh.avoidancePriority = 100;
                    }
                    if (InfectedTentacles && InfectedTentacles.active)
                    {
                        Destroy(InfectedTentacles);
                    }
                    RagEnabled = true;
                    if (AimIK)
                    {
                        AimIK.enabled = false;
                    }
                    if (AimController)
                    {
                        AimController.enabled = false;
                    }
                    ragdollUtility.EnableRagdoll();
                    canCheckRag = true;
                    TimeDead = 0f;
                    StartCoroutine(Enable_Rag(0.1f));
                    myNavMesh.enabled = false;
                }
            }
        }
    }
    /// <summary>
    /// Starts the burning countdown. Update kills the zombie once BurnTimer reaches 2; Kill_Burn
    /// presets it to 3 so the next check fires at once.
    /// </summary>
    public void Lets_BurnTime()
    {
        BurningBool = true;
    }
    /// <summary>
    /// Sets the transform that blood decals attach near and then spawns blood immediately.
    /// hit.point and hit_Normal must already hold this hit's values, so GetHitPoint and
    /// SendHitNormal have to be called first.
    /// </summary>
    public void SendHitRoot(Transform hitRoot)
    {
        hit_Root = hitRoot;
        ProcessVolumetricBlood();
    }

    /// <summary>
    /// Returns the z Euler angle, 0 to 360, of the rotation taking world up onto to minus from.
    /// From the origin to (1,0,0), this is a -90 degree turn about z, returned as 270.
    /// </summary>
    public float CalculateAngle(Vector3 from, Vector3 to)
    {
        return Quaternion.FromToRotation(Vector3.up, to - from).eulerAngles.z;
    }

    /// <summary>
    /// Scans hit and every transform below it (GetComponentsInChildren includes hit's own) for the
    /// one closest to hitPos. Anything 100 units or more away is ignored; if everything is that
    /// far, it returns null and no decal is placed.
    /// </summary>
    Transform GetNearestObject(Transform hit, Vector3 hitPos)
    {
        Transform ret = null;
        float distance = 100f;

        foreach (Transform t in hit.GetComponentsInChildren<Transform>())
        {
            float curDistance = Vector3.Distance(t.position, hitPos);

            if (curDistance < distance)
            {
                distance = curDistance;
                ret = t;
            }
        }

        float OriginalDistance = Vector3.Distance(hit.position, hitPos);

        if (OriginalDistance < distance)
        {
            distance = OriginalDistance;
            ret = hit;
        }

        return ret;
    }
    /// <summary>
    /// Writes only the point of the shared hit, which the blood guards test. hit_Point, where blood
    /// is actually placed, comes from the Kill methods instead.
    /// </summary>
    public void GetHitPoint(Vector3 hitP)
    {
        hit.point = hitP;
    }
    /// <summary>
    /// Destroys the given object after the shared 0.5-second wait.
    /// </summary>
    IEnumerator KillDecal(GameObject tDecal)
    {
        yield return wait05Second;
        Destroy(tDecal);
    }
    /// <summary>
    /// Sprays blood at three bones for save-restored corpses. Before each ProcessVolumetricBlood
    /// call it sets a fixed normal, the bone position and the attach root: spine with normal
    /// (1,0,0), left thigh with (0,0,1), left arm with (1,0,1).
    /// </summary>
    void ProcessFakeBlood() {
        hit_Normal.x = 1f;
        hit_Normal.y = 0f;
        hit_Normal.z = 0f;
        hit_Point.x = _mySpine.transform.position.x;
        hit_Point.y = _mySpine.transform.position.y;
        hit_Point.z = _mySpine.transform.position.z;
        // hit.point has to be written as well as hit_Point, because ProcessVolumetricBlood tests
        // hit.point; a bone lying at exactly 0 on any axis skips its spray.
        hit.point = hit_Point;
        hit_Root = _mySpine.transform;
        ProcessVolumetricBlood();
        hit_Normal.x = 0f;
        hit_Normal.y = 0f;
        hit_Normal.z = 1f;
        hit_Point.x = _myLeftUpLeg.transform.position.x;
        hit_Point.y = _myLeftUpLeg.transform.position.y;
        hit_Point.z = _myLeftUpLeg.transform.position.z;
        hit_Root = _myLeftUpLeg.transform;
        hit.point = hit_Point;
        ProcessVolumetricBlood();
        hit_Normal.x = 1f;
        hit_Normal.y = 0f;
        hit_Normal.z = 1f;
        hit_Point.x = _myLeftArm.transform.position.x;
        hit_Point.y = _myLeftArm.transform.position.y;
        hit_Point.z = _myLeftArm.transform.position.z;
        hit_Root = _myLeftArm.transform;
        hit.point = hit_Point;
        ProcessVolumetricBlood();
    }
    /// <summary>
    /// Does nothing when any coordinate of hit.point is exactly zero. With ActiveGun -2 it hands
    /// off to the melee version. Otherwise it spawns a random effect from the first eight BloodFX
    /// entries at hit_Point, plays the gore event, attaches a decal to the nearest bone, and passes
    /// the effect to the camera through SetVolumetricBlood.
    /// </summary>
    void ProcessVolumetricBlood () {
        if (hit.point.x != 0f && hit.point.y != 0f && hit.point.z != 0f) {
            if (myCameraPlayer == null)
            {
                myCameraPlayer = myCamera.GetComponent<player_manager>();
            }
            // The camera's player_manager is cached on first use, so this also works when the
            // first blood comes before any other call that fetched it.
            if (myCameraPlayer.ActiveGun == -2) {
                ProcessBloodMelee();
            } else { 
                // Yaw of the normal in degrees plus 180. A normal of (1,0,0) gives atan2(1,0) =
                // 90, so 270 here and a yaw of 360 once 90 is added; (0,0,1) gives 180 and a final
                // yaw of 270.
                float angle = Mathf.Atan2(hit_Normal.x, hit_Normal.z) * 180 / Mathf.PI + 180;
                int Rnd = Random.Range(0, 8);
                // Random.Range(0, 8) yields 0 to 7, so BloodFX needs at least eight entries.
                GameObject prefab = Instantiate(BloodFX[Rnd], hit_Point, Quaternion.Euler(0, angle + 90, 0));
                var Test = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Zombie/New/ImpactGore");
                Test.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
                Test.start();
                Test.release();
                BFX_BloodSettings spawnedBefore = prefab.GetComponent<BFX_BloodSettings>();
                // Parenting the decal under the nearest bone keeps it on the body once the ragdoll
                // moves. GroundHeight is written only in that case, set to this zombie's root
                // height.
                Transform nearestRoot = GetNearestObject(hit_Root, hit_Point);
                if (nearestRoot != null) {
                    Transform decal = Instantiate(BloodAttach).transform;
                    decal.position = hit_Point;
                    decal.localRotation = Quaternion.identity;
                    decal.localScale = Vector3.one * Random.Range(0.75f, 1.2f);
                    // Points the decal along the hit normal, with the reversed camera forward as
                    // its up, then tips it 90 degrees on X so its face lies flat against the
                    // surface.
                    decal.LookAt(hit_Point + hit_Normal, -myCamera.transform.forward);
                    decal.Rotate(90, 0, 0);
                    decal.transform.parent = nearestRoot;
                    spawnedBefore.GroundHeight = transform.position.y;
                }
                myCamera.SendMessage("SetVolumetricBlood", prefab);
            }
        }
    }
    /// <summary>
    /// Melee variant. The effect spawns one unit above the zombie's root instead of at hit_Point,
    /// and the crowbar event plays, while the decal still goes at hit_Point on the nearest bone.
    /// </summary>
    void ProcessBloodMelee() {
        float angle = Mathf.Atan2(hit_Normal.x, hit_Normal.z) * 180 / Mathf.PI + 180;
        int Rnd = Random.Range(0, 8);
        Vector3 mp = transform.position;
        mp.y += 1.0f;
        GameObject prefab = Instantiate(BloodFX[Rnd], mp, Quaternion.Euler(0, angle + 90, 0));
        var Test = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/MutantCrowbar_Hit");
        Test.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
        Test.start();
        Test.release();
        BFX_BloodSettings spawnedBefore = prefab.GetComponent<BFX_BloodSettings>();
            Transform nearestRoot = GetNearestObject(hit_Root, hit_Point);
            if (nearestRoot != null) {
                Transform decal = Instantiate(BloodAttach).transform;
                decal.position = hit_Point;
                decal.localRotation = Quaternion.identity;
                decal.localScale = Vector3.one * Random.Range(0.75f, 1.2f);
                decal.LookAt(hit_Point + hit_Normal, -myCamera.transform.forward);
                decal.Rotate(90, 0, 0);
                decal.transform.parent = nearestRoot;
                spawnedBefore.GroundHeight = transform.position.y;
            }
        myCamera.SendMessage("SetVolumetricBlood", prefab);
    }
    /// <summary>
    /// Records 150 damage and a burn time of 3 before KillGrenade, which sets Health to zero on its
    /// own.
    /// </summary>
    void Kill_Grenade(Vector3 hitPoint) {
        if (name != "mySleep") {
            hit_Damage = 150;
            BurnTimer = 3;
            KillGrenade();
        }
    }
    /// <summary>
    /// Replays the save death only for zombies already marked Dead; living ones are left untouched.
    /// </summary>
    public void check_if_Kill_fromSave()
    {
        if (Dead)
        {
            KillFrom_SAVE2();
        }
    }
    /// <summary>
    /// Forces Health to -100 so KillFrom_SAVE's health check passes; KillFrom_SAVE still does
    /// nothing if Dead was already set.
    /// </summary>
    public void Kill_fromSave()
    {
        fakeDead = false;
        Health = -100;
        KillFrom_SAVE(transform.position);
    }
    /// <summary>
    /// Presets BurnTimer past the 2-second threshold, so Update ends the burn the next time its
    /// living branch runs.
    /// </summary>
    public void Kill_Burn() {
        BurnTimer = 3;
        Lets_BurnTime();
    }
    /// <summary>
    /// Ends a burn with a ragdoll death regardless of Health. Its own name assignment runs after
    /// Set_Dead_name, so the root ends up "Dead" even when Set_Dead_name chose "Dead2"; the bones
    /// keep Set_Dead_name's choice.
    /// </summary>
    public void StopBurning()
    {
        Dead = true;
        Health = 0;
        if (Health <= 0)
        {
            Dead = true;
            BurningBool = false;
            Set_Dead_name();
            myZombieFmod.Stop();
            myHerd.SendMessage("Z_Down");
            name = "Dead";
            if (myNavMesh != null)
            {
                if (myNavMesh.enabled)
                {
                    myNavMesh.Stop();
                }
                myNavMesh.avoidancePriority = 100;
            }
            RagEnabled = true;
            if (AimIK)
            {
                AimIK.enabled = false;
            }
            if (AimController)
            {
                AimController.enabled = false;
            }
            if (InfectedTentacles && InfectedTentacles.active)
            {
                Destroy(InfectedTentacles);
            }
            ragdollUtility.EnableRagdoll();
            canCheckRag = true;
            TimeDead = 0f;
            StartCoroutine(Enable_Rag(0.1f));
            myNavMesh.enabled = false;
        }
    }

    /// <summary>
    /// Visual only: enables Flames and sends Set_OnFire to the two fire objects, without touching
    /// Health, BurningBool or the burn timer.
    /// </summary>
    public void Lets_Burn()
    {
        if (name != "mySleep")
        {
            if (Flames)
            {
                Flames.enabled = true;
            }
            if (Fire1Enable)
            {
                Fire1Enable.SendMessage("Set_OnFire");
            }
            if (Fire2Enable)
            {
                Fire2Enable.SendMessage("Set_OnFire");
            }
        }
    }
    /// <summary>
    /// Stores the surface normal used to orient the next blood effect and decal.
    /// </summary>
    public void SendHitNormal(Vector3 hitNormal)
    {
        hit_Normal = hitNormal;
    }
    void SilencerOn() {
        silencerOn = true;
    }
    /// <summary>
    /// Kill10, Kill20, Kill30 and Kill50 share one body: record the hit point, then call Kill
    /// unless the zombie is mid-jump. None of them subtracts Health, so they only finish a zombie
    /// that is already at or below zero.
    /// </summary>
    void Kill10(Vector3 hitPoint) {
        if (name != "mySleep")
        {
            hit_Point = hitPoint;
            if (Jumping == false)
            {
                Kill(hitPoint);
            }
        }
    }
    void Kill20(Vector3 hitPoint) {
        if (name != "mySleep")
        {
            hit_Point = hitPoint;
            if (Jumping == false)
            {
                Kill(hitPoint);
            }
        }
    }
    void Kill30(Vector3 hitPoint) {
        if (name != "mySleep")
        {
            hit_Point = hitPoint;
            if (Jumping == false)
            {
                Kill(hitPoint);
            }
        }
    }
    void Kill50(Vector3 hitPoint) {
        if (name != "mySleep")
        {
            hit_Point = hitPoint;
            if (Jumping == false)
            {
                Kill(hitPoint);
            }
        }
    }
    /// <summary>
    /// Death with the die sound and a ragdoll 0.1 seconds later. Unlike Kill, it sends no
    /// Zombie_Killed to the camera and no alert distance to the herd.
    /// </summary>
    void Kill_Done()
    {
        if (name != "mySleep" && !Dead)
        {
            doneGettingUp = true;
            Health = -100;
            if (Health <= 0)
            {
                Dead = true;
                Set_Dead_name();
                myZombieFmod.Stop();
                myHerd.SendMessage("Z_Down");
                FMOD.Studio.EventInstance Test = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Zombie/New/Die");
                Test.set3DAttributes(RuntimeUtils.To3DAttributes(gameObject.transform.position));
                Test.start();
                Test.release();
                if (InfectedTentacles && InfectedTentacles.active)
                {
                    Destroy(InfectedTentacles);
                }
                if (myCameraPlayer == null)
                {
                    myCameraPlayer = myCamera.GetComponent<player_manager>();
                }
                if (myNavMesh != null)
                {
                    if (myNavMesh.enabled)
                    {
                        myNavMesh.Stop();
                    }
                    myNavMesh.avoidancePriority = 100;
                }
                if (AimIK)
                {
                    AimIK.enabled = false;
                }
                if (AimController)
                {
                    AimController.enabled = false;
                }
				StartCoroutine(FinishHim(0.1f));
            }
        }
    }
    /// <summary>
    /// When a head-gone mesh exists, it plays the head-shot event, swaps the head meshes, sprays
    /// blood at _head1 and reveals the tentacles. Health is left as it is, so Kill only finishes a
    /// drained zombie. Without the mesh, Health drops to -10, so the following Kill succeeds unless
    /// the zombie is jumping.
    /// </summary>
    void Kill50_HeadShot(Vector3 hitPoint) {
        if (name != "mySleep")
        {
            hit_Point = hitPoint;
            if (meshe_head)
            {
                FMOD.Studio.EventInstance Test = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Weapons/HeadShot");
                Test.start();
                Test.release();
                meshe_head.active = true;
                _head1.active = false;
                _head2.active = false;
                _head3.active = false;
                _head4.active = false;
                // _head1 was just hidden, but its transform position is still valid for placing
                // the blood.
                HeadBlood(_head1.transform.position);
                if (InfectedTentacles)
                {
                    InfectedTentacles.active = true;
                    myZombieFmod.Stop();
                }
            }
            else
            {
                Health = -10;
            }
            if (Jumping == false)
            {
                Kill(hitPoint);
            }
        }
    }
    /// <summary>
    /// An undetected zombie dies outright with Health set to 0. One that has spotted the player
    /// takes only the damage armed by DynamicHit_On and is otherwise unhurt.
    /// </summary>
    void Kill100(Vector3 hitPoint) {
        if (name != "mySleep")
        {
            hit_Point = hitPoint;
            if (!PlayerDetected)
            {
                Health = 0;
                Kill(hitPoint);
            }
            else
            {
                if (dynamic_damage)
                {
                    if (myCameraPlayer.ActiveGun != 0)
                    {
                        Health -= dynamic_damage_Value;
                    }
                    else
                    {
                        // With ActiveGun 0, the armed value is cut by 25, and a negative result
                        // becomes 10: an armed 20 gives -5 and then 10, while 30 gives 5.
                        int Damage = dynamic_damage_Value - 25;
                        if (Damage < 0)
                        {
                            Damage = 10;
                        }
                        Health -= Damage;
                    }
                    Kill(hitPoint);
                }
            }
        }
    }
    /// <summary>
    /// Head-shot spray using BloodFX[14], so the array needs at least fifteen entries. It moves
    /// hit_Point to the given position but still tests the shared hit.point.
    /// </summary>
    void HeadBlood(Vector3 hitPoint)
    {
        hit_Point = hitPoint;
        if (hit.point.x != 0f && hit.point.y != 0f && hit.point.z != 0f)
        {
            float angle = Mathf.Atan2(hit_Normal.x, hit_Normal.z) * 180 / Mathf.PI + 180;
            int Rnd = Random.Range(0, 8);
            GameObject prefab = Instantiate(BloodFX[14], hit_Point, Quaternion.Euler(0, angle + 90, 0));
            var Test = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Zombie/New/ImpactGore");
            Test.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
            Test.start();
            Test.release();
            BFX_BloodSettings spawnedBefore = prefab.GetComponent<BFX_BloodSettings>();
            Transform nearestRoot = GetNearestObject(hit_Root, hit_Point);
            if (nearestRoot != null)
            {
                Transform decal = Instantiate(BloodAttach).transform;
                decal.position = hit_Point;
                decal.localRotation = Quaternion.identity;
                decal.localScale = Vector3.one * Random.Range(0.75f, 1.2f);
                decal.LookAt(hit_Point + hit_Normal, -myCamera.transform.forward);
                decal.Rotate(90, 0, 0);
                decal.transform.parent = nearestRoot;
                spawnedBefore.GroundHeight = transform.position.y;
            }
            myCamera.SendMessage("SetVolumetricBlood", prefab);
        }
    }
    void setHeadShot()
    {
        theHeadShot = true;
    }
    /// <summary>
    /// Marks theHeadShot so the next KickBack or KickBack50 swaps the head meshes. It sprays head
    /// blood at the recorded hit and calls Kill unless the zombie is jumping.
    /// </summary>
    void HeadShot(Vector3 hitPoint) {
        if (name != "mySleep")
        {
            hit_Point = hitPoint;
            theHeadShot = true;

            if (hit.point.x != 0f && hit.point.y != 0f && hit.point.z != 0f)
            {
                float angle = Mathf.Atan2(hit_Normal.x, hit_Normal.z) * 180 / Mathf.PI + 180;
                int Rnd = Random.Range(0, 8);
                GameObject prefab = Instantiate(BloodFX[14], hit_Point, Quaternion.Euler(0, angle + 90, 0));
                var Test = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Zombie/New/ImpactGore");
                Test.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
                Test.start();
                Test.release();
                BFX_BloodSettings spawnedBefore = prefab.GetComponent<BFX_BloodSettings>();
                Transform nearestRoot = GetNearestObject(hit_Root, hit_Point);
                if (nearestRoot != null)
                {
                    Transform decal = Instantiate(BloodAttach).transform;
                    decal.position = hit_Point;
                    decal.localRotation = Quaternion.identity;
                    decal.localScale = Vector3.one * Random.Range(0.75f, 1.2f);
                    decal.LookAt(hit_Point + hit_Normal, -myCamera.transform.forward);
                    decal.Rotate(90, 0, 0);
                    decal.transform.parent = nearestRoot;
                    spawnedBefore.GroundHeight = transform.position.y;
                }
                myCamera.SendMessage("SetVolumetricBlood", prefab);
            }
            if (Jumping == false)
            {
                Kill(hitPoint);
            }
        }
    }
    /// <summary>
    /// Forced alert without Alert's guards. With canRun, a roll of 0 to 10 out of 0 to 99 (11
    /// percent) walks and the rest run; without canRun it walks. The destination then becomes
    /// PlayerFeet, overriding the chase point that WalkAgain or RunAgain just set.
    /// </summary>
    public void Alert_from_Script()
    {
        PlayerDetected = true;
        // The first hunting grunt waits 4 to 12 seconds; PlayHunting shortens later intervals.
        myHuntTime = Random.Range(4f, 12f);
        Attack = false;
        Idle = false;
        if (canRun)
        {
            int rnd = Random.Range(0, 100);
            if (rnd <= 10)
            {
                Walk = true;
                WalkAgain();
            }
            else
            {
                Run = true;
                RunAgain();
            }
        }
        else
        {
            Walk = true;
            WalkAgain();
        }
        myNavMesh.SetDestination(PlayerFeet.transform.position);
        myNavMesh.Resume();
    }
    /// <summary>
    /// Stops the chase, drops back to idle flags and a new idle clip, and sets IgnorePlayer so
    /// Alert has no effect until Interested clears it.
    /// </summary>
    void NotInterested() {
        IgnorePlayer = true;
        PlayerDetected = false;
        myNavMesh.Stop();
        Run = false;
        Walk = false;
        Attack = false;
        Idle = true;
        SelectIdleID();
    }
    void Interested()
    {
        IgnorePlayer = false;
    }
    /// <summary>
    /// Alert from outside sources. It is ignored while ignoring the player, burning, paused,
    /// fake-dead, dead, targeting a soldier or kicking back, and when already alerted. Otherwise it
    /// behaves like Alert_from_Script.
    /// </summary>
    void Alert()
    {
        if (!IgnorePlayer && !BurningBool && !Paused && !fakeDead && !Dead && !fakeDead && mySoldier == null && !KickingBack){
            if (PlayerDetected == false){
                PlayerDetected = true;
                myHuntTime = Random.Range(4f, 12f);
                Attack = false;
                Idle = false;
                if (canRun)
                {
                    int rnd = Random.Range(0, 100);
                    if (rnd <= 10)
                    {
                        Walk = true;
                        WalkAgain();
                    }
                    else
                    {
                        Run = true;
                        RunAgain();
                    }
                }
                else
                {
                    Walk = true;
                    WalkAgain();
                }
                myNavMesh.SetDestination(PlayerFeet.transform.position);
                myNavMesh.Resume();
            }
        }
    }
    /// <summary>
    /// Moves the root and each bone to the "fishWall" layer. The optional spine1, spine2 and
    /// _myBotija bones are checked first.
    /// </summary>
    public void setDeadLayer()
    {
        if (_myHips)
        {
            int NewCullingLayer = LayerMask.NameToLayer("fishWall");
            deadlayerMask = NewCullingLayer;
            gameObject.layer = deadlayerMask;
            _myHips.layer = deadlayerMask;
            _myLeftUpLeg.layer = deadlayerMask;
            _myRightUpLeg.layer = deadlayerMask;
            _mySpine.layer = deadlayerMask;
            if (_mySpine1)
            {
                _mySpine1.layer = deadlayerMask;
            }
            if (_mySpine2)
            {
                _mySpine2.layer = deadlayerMask;
            }
            _myLeftLeg.layer = deadlayerMask;
            _myRightLeg.layer = deadlayerMask;
            _myLeftArm.layer = deadlayerMask;
            _myLeftForeArm.layer = deadlayerMask;
            _myHead.layer = deadlayerMask;
            if (_myBotija)
            {
                _myBotija.layer = deadlayerMask;
            }
            _myRightArm.layer = deadlayerMask;
            _myRightForeArm.layer = deadlayerMask;
        }
    }
    /// <summary>
    /// Stops every child Rigidbody and enables its Collider. Each Rigidbody is expected to share
    /// its GameObject with a Collider.
    /// </summary>
    void ActivateRagdoll()
    {
        foreach (var r in transform.GetComponentsInChildren<Rigidbody>())
        {
            r.velocity = r.angularVelocity = Vector3.zero;
            r.GetComponent<Collider>().enabled = true;
        }
    }
    /// <summary>
    /// Ragdoll hand-off. Colliders switch on at once; after the delay, the IK and aim components
    /// and the water ripples are turned off, and Applyforce starts 0.002 seconds later.
    /// </summary>
    IEnumerator Enable_Rag(float tTimex)
    {
        ActivateRagdoll();
        yield return new WaitForSeconds(tTimex);
        if (GrounderIK)
        {
            GrounderIK.enabled = false;
        }
        if (FullBodyIK)
        {
            FullBodyIK.enabled = false;
        }
        if (AimIK)
        {
            AimIK.enabled = false;
        }
        if (AimController)
        {
            AimController.enabled = false;
        }
        if (WaterRipples)
        {
            WaterRipples.active = false;
        }
        StartCoroutine(Applyforce(0.002f));
    }
    /// <summary>
    /// Restores the living identity: root name "myEnemy", plus the "Enemy" tag and layer on each
    /// bone. _mySpine2 is used without a check here, so it must be assigned whenever _myHips is.
    /// </summary>
    void Set_Live_name()
    {
        name = "myEnemy";
        if (_myHips)
        {
            int NewCullingLayer = LayerMask.NameToLayer("Enemy");
            _myHips.tag = "Enemy";
            _myLeftUpLeg.tag = "Enemy";
            _myRightUpLeg.tag = "Enemy";
            _mySpine.tag = "Enemy";
            _mySpine2.tag = "Enemy";
            if (_mySpine1)
            {
                _mySpine1.tag = "Enemy";
            }
            _myLeftLeg.tag = "Enemy";
            _myRightLeg.tag = "Enemy";
            _myLeftArm.tag = "Enemy";
            _myLeftForeArm.tag = "Enemy";
            _myHead.tag = "Enemy";
            if (_myBotija)
            {
                _myBotija.tag = "Enemy";
            }
            _myRightArm.tag = "Enemy";
            _myRightForeArm.tag = "Enemy";
            _myHips.layer = NewCullingLayer;
            _myLeftUpLeg.layer = NewCullingLayer;
            _myRightUpLeg.layer = NewCullingLayer;
            _mySpine.layer = NewCullingLayer;
            if (_mySpine1)
            {
                _mySpine1.layer = NewCullingLayer;
            }
            _mySpine2.layer = NewCullingLayer;
            _myLeftLeg.layer = NewCullingLayer;
            _myRightLeg.layer = NewCullingLayer;
            _myLeftArm.layer = NewCullingLayer;
            _myLeftForeArm.layer = NewCullingLayer;
            _myHead.layer = NewCullingLayer;
            if (_myBotija)
            {
                _myBotija.layer = NewCullingLayer;
            }
            _myRightArm.layer = NewCullingLayer;
            _myRightForeArm.layer = NewCullingLayer;
        }
    }
    /// <summary>
    /// Used while lying in fake death. Bones are untagged and moved to the "Portal" layer; the root
    /// keeps the name "myEnemy" unless Update then renames it "mySleep".
    /// </summary>
    void Set_Invisible_name()
    {
        name = "myEnemy";
        if (_myHips)
        {
            int PortalCullingLayer = LayerMask.NameToLayer("Portal");
            _myHips.tag = "Untagged";
            _myLeftUpLeg.tag = "Untagged";
            _myRightUpLeg.tag = "Untagged";
            _mySpine.tag = "Untagged";
            if (_mySpine1)
            {
                _mySpine1.tag = "Untagged";
            }
            _mySpine2.tag = "Untagged";
            _myLeftLeg.tag = "Untagged";
            _myRightLeg.tag = "Untagged";
            _myLeftArm.tag = "Untagged";
            _myLeftForeArm.tag = "Untagged";
            _myHead.tag = "Untagged";
            if (_myBotija)
            {
                _myBotija.tag = "Untagged";
            }
            _myRightArm.tag = "Untagged";
            _myRightForeArm.tag = "Untagged";
            _myHips.layer = PortalCullingLayer;
            _myLeftUpLeg.layer = PortalCullingLayer;
            _myRightUpLeg.layer = PortalCullingLayer;
            _mySpine.layer = PortalCullingLayer;
            if (_mySpine1)
            {
                _mySpine1.layer = PortalCullingLayer;
            }
            _mySpine2.layer = PortalCullingLayer;
            _myLeftLeg.layer = PortalCullingLayer;
            _myRightLeg.layer = PortalCullingLayer;
            _myLeftArm.layer = PortalCullingLayer;
            _myLeftForeArm.layer = PortalCullingLayer;
            _myHead.layer = PortalCullingLayer;
            if (_myBotija)
            {
                _myBotija.layer = PortalCullingLayer;
            }
            _myRightArm.layer = PortalCullingLayer;
            _myRightForeArm.layer = PortalCullingLayer;
        }
    }
    /// <summary>
    /// With 1, it performs the death bookkeeping (names, herd notice, sound stop, tentacles)
    /// without any ragdoll. Any other value only clears Dead.
    /// </summary>
    void setDead(int estado) {
        if (estado == 1) {
            Dead = true;
            Set_Dead_name();
            myHerd.SendMessage("Z_Down");
            myZombieFmod.Stop();
            fakeDead = false;
            if (InfectedTentacles && InfectedTentacles.active)
            {
                Destroy(InfectedTentacles);
                return;
            }
        } else {
            Dead = false;
        }
    }
    /// <summary>
    /// Shows the search prompt and restarts its timer. Update hides the prompt 0.1 seconds later,
    /// so it stays visible only while this keeps being called.
    /// </summary>
    public void EnableonGUI()
    {
        onGUIe.active = true;
        Timer_back_Normal = 0f;
    }
    /// <summary>
    /// Shows the prompt after the shared 0.7-second wait unless the body was searched in the
    /// meantime.
    /// </summary>
    IEnumerator showGUI_E()
    {
        yield return wait03Second;
        if (!searched)
        {
            onGUIe.active = true;
            Timer_back_Normal = 0f;
        }
    }
    public void DisableonGUI()
    {
        if (onGUIe)
        {
            onGUIe.active = false;
        }
    }
    /// <summary>
    /// Renames the root and bones "Dead" when a search prompt exists and "Dead2" otherwise, moves
    /// them to "fishWall" and zeroes each bone Rigidbody's velocity. Several death paths call it
    /// more than once; it only assigns values, so repeated calls give the same result.
    /// </summary>
    void Set_Dead_name()
    {
        if (onGUIe)
        {
            name = "Dead";
        }
        else
        {
            name = "Dead2";
        }
        if (_myHips)
        {
            setDeadLayer();
            Rigidbody r, r1, r2, r3, r4, r5, r6, r7, r8;
            if (onGUIe)
            {
                int NewCullingLayer = LayerMask.NameToLayer("fishWall");
                deadlayerMask = NewCullingLayer;
                _myHips.name = "Dead";
                _myHips.layer = deadlayerMask;
                _myLeftUpLeg.name = "Dead";
                _myLeftUpLeg.layer = deadlayerMask;
                _myRightUpLeg.name = "Dead";
                _myRightUpLeg.layer = deadlayerMask;
                _mySpine.name = "Dead";
                _mySpine.layer = deadlayerMask;
                if (_mySpine1)
                {
                    _mySpine1.name = "Dead";
                    _mySpine1.layer = deadlayerMask;
                }
                _mySpine2.name = "Dead";
                _mySpine2.layer = deadlayerMask;
                _myLeftLeg.name = "Dead";
                _myLeftLeg.layer = deadlayerMask;
                _myRightLeg.name = "Dead";
                _myRightLeg.layer = deadlayerMask;
                _myLeftArm.name = "Dead";
                _myLeftArm.layer = deadlayerMask;
                _myLeftForeArm.name = "Dead";
                _myLeftForeArm.layer = deadlayerMask;
                _myHead.name = "Dead";
                _myHead.layer = deadlayerMask;
                if (_myBotija)
                {
                    _myBotija.name = "Dead";
                    _myBotija.layer = deadlayerMask;
                }
                _myRightArm.name = "Dead";
                _myRightArm.layer = deadlayerMask;
                _myRightForeArm.name = "Dead";
                _myRightForeArm.layer = deadlayerMask;
                setDeadLayer();
            }
            else
            {
                int NewCullingLayer = LayerMask.NameToLayer("fishWall");
                deadlayerMask = NewCullingLayer;
                _myHips.name = "Dead2";
                _myHips.layer = deadlayerMask;
                _myLeftUpLeg.name = "Dead2";
                _myLeftUpLeg.layer = deadlayerMask;
                _myRightUpLeg.name = "Dead2";
                _myRightUpLeg.layer = deadlayerMask;
                _mySpine.name = "Dead2";
                _mySpine.layer = deadlayerMask;
                if (_mySpine1)
                {
                    _mySpine1.name = "Dead2";
                    _mySpine1.layer = deadlayerMask;
                }
                _mySpine2.name = "Dead2";
                _mySpine2.layer = deadlayerMask;
                _myLeftLeg.name = "Dead2";
                _myLeftLeg.layer = deadlayerMask;
                _myRightLeg.name = "Dead2";
                _myRightLeg.layer = deadlayerMask;
                _myLeftArm.name = "Dead2";
                _myLeftArm.layer = deadlayerMask;
                _myLeftForeArm.name = "Dead2";
                _myLeftForeArm.layer = deadlayerMask;
                _myHead.name = "Dead2";
                _myHead.layer = deadlayerMask;
                if (_myBotija)
                {
                    _myBotija.name = "Dead2";
                    _myBotija.layer = deadlayerMask;
                }
                _myRightArm.name = "Dead2";
                _myRightArm.layer = deadlayerMask;
                _myRightForeArm.name = "Dead2";
                _myRightForeArm.layer = deadlayerMask;
            }


            // Each bone is expected to carry a Collider because the Rigidbody is found through it;
            // only the right forearm is checked for one.
            r = _myHips.GetComponent<Collider>().GetComponent<Rigidbody>();
            if (r)
            {
                r.velocity = Vector3.zero;
            }
            r1 = _myLeftUpLeg.GetComponent<Collider>().GetComponent<Rigidbody>();
            if (r1)
            {
                r1.velocity = Vector3.zero;
            }
            r2 = _myRightUpLeg.GetComponent<Collider>().GetComponent<Rigidbody>();
            if (r2)
            {
                r2.velocity = Vector3.zero;
            }
            r3 = _myLeftLeg.GetComponent<Collider>().GetComponent<Rigidbody>();
            if (r3)
            {
                r3.velocity = Vector3.zero;
            }
            r4 = _myRightLeg.GetComponent<Collider>().GetComponent<Rigidbody>();
            if (r4)
            {
                r4.velocity = Vector3.zero;
            }
            r5 = _myLeftArm.GetComponent<Collider>().GetComponent<Rigidbody>();
            if (r5)
            {
                r5.velocity = Vector3.zero;
            }
            r6 = _myLeftForeArm.GetComponent<Collider>().GetComponent<Rigidbody>();
            if (r6)
            {
                r6.velocity = Vector3.zero;
            }
            r7 = _myHead.GetComponent<Collider>().GetComponent<Rigidbody>();
            if (r7)
            {
                r7.velocity = Vector3.zero;
            }
            r8 = _myRightArm.GetComponent<Collider>().GetComponent<Rigidbody>();
            if (r8)
            {
                r8.velocity = Vector3.zero;
            }
            if (_myBotija)
            {
                Rigidbody r9 = _myBotija.GetComponent<Collider>().GetComponent<Rigidbody>();
                if (r9)
                {
                    r9.velocity = Vector3.zero;
                }
            }
            if (_myRightForeArm.GetComponent<Collider>())
            {
                Rigidbody r10 = _myRightForeArm.GetComponent<Collider>().GetComponent<Rigidbody>();
                if (r10)
                {
                    r10.velocity = Vector3.zero;
                }
            }
        }
    }
    /// <summary>
    /// Finishes a zombie whose Health is already at or below zero, so callers must lower Health
    /// first. It notifies the herd and camera, sets the herd's alert distance to 5 (3 with a
    /// silencer) and passes this body to CheckAlert_Dead. With ActiveGun -2, a death clip plays
    /// under root motion before the ragdoll takes over 0.1 seconds later.
    /// </summary>
    void Kill(Vector3 hitPoint) {
        if (!Dead) {
            doneGettingUp = true;
            if (Health <= 0) {
                
                Dead = true;
                myZombieFmod.Stop();
                myHerd.SendMessage("Z_Down");
                myCamera.SendMessage("Zombie_Killed");
                Set_Dead_name();
                FMOD.Studio.EventInstance Test = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Zombie/New/Die");
                Test.set3DAttributes(RuntimeUtils.To3DAttributes(gameObject.transform.position));
                Test.start();
                Test.release();

                // The alert distance is set before CheckAlert_Dead, so the herd uses the distance
                // that matches this kill.
                if (!silencerOn)
                {
                    myHerd.SendMessage("SetAlertDistance", 5f);
                }
                else
                {
                    myHerd.SendMessage("SetAlertDistance", 3f);
                }
                myHerd.SendMessage("CheckAlert_Dead", gameObject);
                if (InfectedTentacles && InfectedTentacles.active)
                {
                    Destroy(InfectedTentacles);
                }
                if (myCameraPlayer == null)
                {
                    myCameraPlayer = myCamera.GetComponent<player_manager>();
                }
                if (myCameraPlayer.ActiveGun == -2)
                {
                    myAnimator.applyRootMotion = true;
                    myAnimator.Play("Zombie_Death_Back_Mid_1");
                }
                if (myNavMesh != null)
                {
                    if (myNavMesh.enabled)
                    {
                        myNavMesh.Stop();
                    }
                    myNavMesh.avoidancePriority = 100;
                }
                if (AimIK)
                {
                    AimIK.enabled = false;
                }
                if (AimController)
                {
                    AimController.enabled = false;
                }
                player_manager Player_Local = myCamera.GetComponent<player_manager>();
                // Dead is already true here, so Shot_Burn only lights the corpse's Flames.
                if (Player_Local.ActiveGun == 1 && Player_Local.IncendiaryBullets)
                {
                    Shot_Burn();
                }
                if (myCameraPlayer.ActiveGun == -2)
                {
                    StartCoroutine(FinishHim(0.1f));
                }
                else
                {
                    StartCoroutine(FinishHim(0.1f));
                }
            }
        }
    }
    /// <summary>
    /// Restores a corpse from a save with death bookkeeping but no sound or herd alert. It disables
    /// the agent and drops onGUIe, so the body is named "Dead2" and gives no ammo if searched. Fake
    /// blood follows, then the ragdoll.
    /// </summary>
    void KillFrom_SAVE(Vector3 hitPoint)
    {
        if (!Dead)
        {
            doneGettingUp = true;
            if (Health <= 0)
            {
                Dead = true;
                myZombieFmod.Stop();
                myHerd.SendMessage("Z_Down");

                if (myNavMesh != null)
                {
                    if (myNavMesh.enabled)
                    {
                        myNavMesh.Stop();
                    }
                    myNavMesh.avoidancePriority = 100;
                    myNavMesh.enabled = false;
                }
                if (InfectedTentacles && InfectedTentacles.active)
                {
                    Destroy(InfectedTentacles);
                }
                // Must come before Set_Dead_name, which reads onGUIe to choose between "Dead" and
                // "Dead2".
                onGUIe = null;
                Set_Dead_name();
                ProcessFakeBlood();
                if (AimIK)
                {
                    AimIK.enabled = false;
                }
                if (AimController)
                {
                    AimController.enabled = false;
                }
                StartCoroutine(FinishHim(0.1f));
            }
        }
    }
    /// <summary>
    /// Unconditional variant. It sets Dead itself before the same steps, so it works on living and
    /// dead zombies alike, and it raises KillFromSave_now.
    /// </summary>
    void KillFrom_SAVE3()
    {
        Dead = true;
        fakeDead = false;
        Health = -100;
        doneGettingUp = true;
        KillFromSave_now = true;

        if (Health <= 0)
        {
            Dead = true;
            myZombieFmod.Stop();
            myHerd.SendMessage("Z_Down");
            if (myNavMesh != null)
            {
                if (myNavMesh.enabled)
                {
                    myNavMesh.Stop();
                }
                myNavMesh.avoidancePriority = 100;
                myNavMesh.enabled = false;
            }
            if (InfectedTentacles && InfectedTentacles.active)
            {
                Destroy(InfectedTentacles);
            }
            onGUIe = null;
            Set_Dead_name();
            ProcessFakeBlood();
            if (AimIK)
            {
                AimIK.enabled = false;
            }
            if (AimController)
            {
                AimController.enabled = false;
            }
            StartCoroutine(FinishHim(0.1f));
        }
    }
    /// <summary>
    /// Same as KillFrom_SAVE3 but only for zombies already marked Dead; check_if_Kill_fromSave
    /// calls it.
    /// </summary>
    void KillFrom_SAVE2()
    {
        if (Dead)
        {
            fakeDead = false;
            Health = -100;
            doneGettingUp = true;
            KillFromSave_now = true;

            if (Health <= 0)
            {
                Dead = true;
                myZombieFmod.Stop();
                myHerd.SendMessage("Z_Down");
                if (myNavMesh != null)
                {
                    if (myNavMesh.enabled)
                    {
                        myNavMesh.Stop();
                    }
                    myNavMesh.avoidancePriority = 100;
                    myNavMesh.enabled = false;
                }
                if (InfectedTentacles && InfectedTentacles.active)
                {
                    Destroy(InfectedTentacles);
                }
                onGUIe = null;
                Set_Dead_name();
                ProcessFakeBlood();
                if (AimIK)
                {
                    AimIK.enabled = false;
                }
                if (AimController)
                {
                    AimController.enabled = false;
                }
                StartCoroutine(FinishHim(0.1f));
            }
        }
    }
    /// <summary>
    /// Common end of most deaths. After the delay it hides the water decal, reapplies dead names,
    /// turns aim and root motion off, flags the ragdoll, optionally disables the Animator, enables
    /// RagdollUtility, starts Enable_Rag and disables the agent.
    /// </summary>
    IEnumerator FinishHim(float tTime)
	{
		yield return new WaitForSeconds(tTime);
        if (waterDecal != null) {
            waterDecal.active = false;
        }
		Set_Dead_name();
		if (AimIK)
		{
			AimIK.enabled = false;
		}
		if (AimController)
		{
			AimController.enabled = false;
		}
        myAnimator.applyRootMotion = false;
		RagEnabled = true;
		canCheckRag = true;
		TimeDead = 0f;
        if (extra_kill_animator && myAnimator) {
            myAnimator.enabled = false;
        }
		ragdollUtility.EnableRagdoll();
		StartCoroutine(Enable_Rag(0.05f));
		myNavMesh.enabled = false;
	}
    /// <summary>
    /// Caches the camera found by the name "Main Camera", builds the vision mask, disables
    /// full-body IK and seeds the timers. On difficulty 0, a zombie authored with 1000 Health gets
    /// 700 and any other gets 100; other difficulties keep the Inspector value.
    /// </summary>
    public void Start()
    {
        SelectIdleID();
        myCamera = GameObject.Find("Main Camera");
        int new_layerMask = LayerMask.NameToLayer("Glass");
        // 1 << layer sets the Glass bit and ~ inverts the mask, so the raycast tests every layer
        // but Glass.
        layerMask = 1 << new_layerMask;
        layerMask = ~layerMask;
        if (FullBodyIK)
        {
            FullBodyIK.enabled = false;
        }
        TimeToGrunt = 0f;
        timeKick = 1.5f;
        RandomGruntTime = Random.Range(5f, 14f);
        SelectRunID();
        if (myCameraPlayer == null)
        {
            myCameraPlayer = myCamera.GetComponent<player_manager>();
        }
        if (myCameraPlayer.OPTIONS_DIFFICULTY == 0)
        {
            if (Health == 1000)
            {
                Health = 700;
            }
            else
            {
                Health = 100;
            }
        }
    }
    /// <summary>
    /// Rolls a fresh idle clip each time the object is enabled; on the first enable this runs
    /// before Start.
    /// </summary>
    public void OnEnable()
    {
        SelectIdleID();
    }
    public void _backForce_Max()
    {
        maxRagForce = 4;
    }
    public void _backForce_Med()
    {
        maxRagForce = 3;
    }
    public void _backForce_Low()
    {
        maxRagForce = 2;
    }
    /// <summary>
    /// Clears KillFromSave_now after the shared 1.5-second wait, so Update resumes its distance
    /// checks.
    /// </summary>
    IEnumerator Killfromsave_RESET()
	{
		yield return wait105Second;
		KillFromSave_now = false;
	}
	
    /// <summary>
    /// Applies the single death impulse to the left arm's Rigidbody; forceApplied blocks later
    /// calls. Outside a train the impulse is used as computed. In a train, non-melee deaths scale
    /// or replace its X part using the hips' velocity.
    /// </summary>
    IEnumerator Applyforce(float tTimex) {
        yield return new WaitForSeconds(tTimex);
        if (forceApplied == false) {
            float HowMuchForce = 130f;


            forceApplied = true;
            if (maxRagForce == 1)
            {
                HowMuchForce = 30f;
            }
            else if (maxRagForce == 2)
            {
                HowMuchForce = 50f;
            }
            else if (maxRagForce == 3)
            {
                HowMuchForce = 70f;
            }
            else if (maxRagForce == 4)
            {
                HowMuchForce = 90f;
            }
            myCameraPlayer = myCamera.GetComponent<player_manager>();
            if (myCameraPlayer.ActiveGun == -2)
            {
                HowMuchForce = 12f;
            }
            else if (myCameraPlayer.ActiveGun == 0)
            {
                HowMuchForce = 6f;
            }
            else if (myCameraPlayer.ActiveGun == 1)
            {
                HowMuchForce = 40f;
            }
            else
            {
                HowMuchForce = 12f;
            }
            HowMuchForce = 20f;

			// The impulse is horizontal, with Y always 0. Outside melee it pushes along the
			// player's forward, so a forward of (0,0,1) gives (0,0,20).
			float actual_forceX = 0f;
			float actual_forceY = 0f;
			float actual_forceZ = 0f;
            if (myCameraPlayer.ActiveGun == -2)
            {
				HowMuchForce = 25f;
                // Melee: swings 1 and 3 push along the player's left, and 2 and 4 along the right,
                // at 25 per unit of direction. Any other idKnife leaves the force at zero.
                if (idKnife == 1) {

                    actual_forceX = -thePlayer.transform.right.x * HowMuchForce;
                    actual_forceY = 0f;
                    actual_forceZ = -thePlayer.transform.right.z * HowMuchForce;
                }
                else if (idKnife == 2) { 

                    actual_forceX = thePlayer.transform.right.x * HowMuchForce;
                    actual_forceY = 0f;
                    actual_forceZ = thePlayer.transform.right.z * HowMuchForce;
                }
                else if (idKnife == 3) {

                    actual_forceX = -thePlayer.transform.right.x * HowMuchForce;
                    actual_forceY = 0f;
                    actual_forceZ = -thePlayer.transform.right.z * HowMuchForce;
                }
                else if (idKnife == 4) { 

                    actual_forceX = thePlayer.transform.right.x * HowMuchForce;
                    actual_forceY = 0f;
                    actual_forceZ = thePlayer.transform.right.z * HowMuchForce;
                }
            } else { 

                actual_forceX = thePlayer.transform.forward.x * HowMuchForce;
                actual_forceY = 0f;
                actual_forceZ = thePlayer.transform.forward.z * HowMuchForce;
            }
            if (inTrain == false)
            {
                if (KillFromSave_now)
                {
                    StartCoroutine(Killfromsave_RESET());
                }
                var ForceBack = _myLeftArm.GetComponent<Rigidbody>();
                ForceBack.AddForce(actual_forceX, actual_forceY, actual_forceZ, ForceMode.Impulse);
            }
            else if(myCameraPlayer.ActiveGun != -2)
            {
                var mainRigi_body = _myHips.GetComponent<Rigidbody>();
                // A hips X velocity at or above zero multiplies the X force by it; with a forward
                // X of 1, 20 becomes 10 at a velocity of 0.5. A negative velocity instead pushes
                // +X by 16 times its size, so -0.3 gives 4.8.
                if (mainRigi_body.velocity.x >= 0)
                {
                    if (KillFromSave_now)
                    {
                        StartCoroutine(Killfromsave_RESET());
                    }
                    var ForceBack = _myLeftArm.GetComponent<Rigidbody>();
                    ForceBack.AddForce(actual_forceX * mainRigi_body.velocity.x, actual_forceY, actual_forceZ, ForceMode.Impulse);
                }
                else
                {
                    if (KillFromSave_now)
                    {
                        StartCoroutine(Killfromsave_RESET());
                    }
                    float AbsVal = Mathf.Abs(mainRigi_body.velocity.x);
                    var ForceBack = _myLeftArm.GetComponent<Rigidbody>();
                    ForceBack.AddForce(AbsVal * 16, actual_forceY, actual_forceZ, ForceMode.Impulse);
                }
            }
            else
            {
                var ForceBack = _myLeftArm.GetComponent<Rigidbody>();
                ForceBack.AddForce(actual_forceX, actual_forceY, actual_forceZ, ForceMode.Impulse);
            }
            
			// forceApplied is raised again and the agent disabled, so any later Applyforce call
			// returns without doing anything.
			myNavMesh.enabled = false;
            forceApplied = true;
            if (ParentDead_toPortal) {
                Search_And_Parent();
            }
        }
    }
    /// <summary>
    /// Called each frame while chasing. It plays the running grunt whenever myHuntCounter passes
    /// myHuntTime, then picks a new interval of 1 to 3.5 seconds. It stays silent while the
    /// tentacles are showing.
    /// </summary>
    public void PlayHunting()
    {
        bool runnn = true;
        if (InfectedTentacles && InfectedTentacles.active)
        {
            runnn = false;
        }
        if (runnn)
        {
            myHuntCounter += Time.deltaTime;
            if (myHuntCounter >= myHuntTime)
            {
                myHuntCounter = 0f;
                myHuntTime = Random.Range(1f, 3.5f);
                PlayGrunts_Run();
            }
        }
    }
    /// <summary>
    /// Melee stagger for a living, awake, non-burning zombie with positive Health that is fully up
    /// and has a non-negative timeKick. Clip choice is the same as in KickBack. With ActiveGun -2
    /// it deals 50 on difficulty 0 and 35 otherwise; any other gun deals 90. It does not call Kill.
    /// </summary>
    void KickBack_Melee()
    {
        if (!Dead && name != "mySleep" && BurningBool == false && Health > 0 && doneGettingUp && timeKick >= 0)
        {
            Hit2d();
            FMOD.Studio.EventInstance Test = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Zombie/New/Hit");
            Test.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
            Test.start();
            Test.release();
            KickingBack = true;
            kickTime = 0f;
            // Speed 0 and Stop hold the agent in place while the clip plays under root motion;
            // WalkAgain restores speed and movement.
            myNavMesh.speed = 0f;
            myNavMesh.Stop();
            timeKick = 0;
            myAnimator.applyRootMotion = true;
            // Dir3 points from the player to the zombie. An angle under 90 degrees to the zombie's
            // forward means the player is behind it, which picks one of the two MG_Hit clips at
            // even odds; otherwise a 0-119 roll picks KickBack1 to 4 in bands of 30.
            Vector3 Dir3 = transform.position - thePlayer.transform.position;
            if (Mathf.Abs(Vector3.Angle(transform.forward, Dir3)) < 90)
            {
                if (Random.Range(0, 100) < 50)
                {
                    myAnimator.Play("MG_Hit_Z1");
                }
                else
                {
                    myAnimator.Play("MG_Hit_B_2");
                }
            }
            else
            {
                myAnimator.applyRootMotion = true;
                int RndKick = UnityEngine.Random.Range(0, 120);
                if (RndKick < 30)
                {
                    myAnimator.CrossFade("KickBack1", 0.04f);
                }
                else if (RndKick >= 30 && RndKick < 60)
                {
                    myAnimator.CrossFade("KickBack2", 0.04f);
                }
                else if (RndKick >= 60 && RndKick < 90)
                {
                    myAnimator.CrossFade("KickBack3", 0.04f);
                }
                else
                {
                    myAnimator.CrossFade("KickBack4", 0.04f);
                }
            }
            Vector3 HitP;
            HitP.x = 0f;
            HitP.y = 0f;
            HitP.z = 0f;
            if (myCameraPlayer == null)
            {
                myCameraPlayer = myCamera.GetComponent<player_manager>();
            }
            if (myCameraPlayer.ActiveGun == -2)
            {
                if (myCameraPlayer.OPTIONS_DIFFICULTY == 0)
                {
                    Health -= 50;
                    return;
                }
                Health -= 35;
                return;
            }
            else
            {
                Health -= 90;
            }
        }
    }
    /// <summary>
    /// Arms a one-off damage value; see the dynamic_damage field for which methods read it.
    /// </summary>
    void DynamicHit_On(int damageV) {
        dynamic_damage = true;
        dynamic_damage_Value = damageV;
    }
    /// <summary>
    /// Body-hit sound placed at the camera, so it plays at the listener rather than at the zombie.
    /// </summary>
    void Hit2d()
    {
        var Test = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/BodyHit1");
        Test.set3DAttributes(RuntimeUtils.To3DAttributes(myCamera.transform.position));
        Test.start();
        Test.release();
    }
    /// <summary>
    /// Standard body hit. First, if a head shot was flagged and the head is still on, the head
    /// meshes are swapped. A zombie that is up with timeKick at least 0.02 staggers and takes
    /// dynamic damage, 15 for ActiveGun 2, or 50. Mid-stagger or while getting up, it takes dynamic
    /// damage, 12, or 30 to 49, without a new stagger.
    /// </summary>
    void KickBack()
    {
        if (!Dead && name != "mySleep" && !BurningBool)
        {
            if (_head1 && theHeadShot && !meshe_head.active)
            {
                FMOD.Studio.EventInstance HeadShot = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Weapons/HeadShot");
                HeadShot.start();
                HeadShot.release();
                meshe_head.active = true;
                _head1.active = false;
                _head2.active = false;
                _head3.active = false;
                _head4.active = false;
                // Head blood and tentacles come only when tentacles exist and are still hidden;
                // otherwise the swap happens silently apart from the head-shot event.
                if (InfectedTentacles && !InfectedTentacles.active)
                {
                    HeadBlood(_head1.transform.position);
                    InfectedTentacles.active = true;
                    myZombieFmod.Stop();
                }
            }
            if (doneGettingUp)
            {
                if (timeKick >= 0.02)
                {
                    Hit2d();
                    FMOD.Studio.EventInstance Test = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Zombie/New/Hit");
                    Test.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
                    Test.start();
                    Test.release();
                    KickingBack = true;
                    kickTime = 0f;
                    myNavMesh.speed = 0f;
                    myNavMesh.Stop();
                    timeKick = 0;
                    myAnimator.applyRootMotion = true;
                    Vector3 Dir3 = transform.position - thePlayer.transform.position;
                    if (Mathf.Abs(Vector3.Angle(transform.forward, Dir3)) < 90)
                    {
                        if (Random.Range(0, 100) < 50)
                        {
                            myAnimator.Play("MG_Hit_Z1");
                        }
                        else
                        {
                            myAnimator.Play("MG_Hit_B_2");
                        }
                    }
                    else
                    {
                        myAnimator.applyRootMotion = true;
                        int RndKick = UnityEngine.Random.Range(0, 120);
                        if (RndKick < 30)
                        {
                            myAnimator.CrossFade("KickBack1", 0.04f);
                        }
                        else if (RndKick >= 30 && RndKick < 60)
                        {
                            myAnimator.CrossFade("KickBack2", 0.04f);
                        }
                        else if (RndKick >= 60 && RndKick < 90)
                        {
                            myAnimator.CrossFade("KickBack3", 0.04f);
                        }
                        else
                        {
                            myAnimator.CrossFade("KickBack4", 0.04f);
                        }
                    }
                    Vector3 HitP;
                    HitP.x = 0f;
                    HitP.y = 0f;
                    HitP.z = 0f;
                    if (myCameraPlayer == null)
                    {
                        myCameraPlayer = myCamera.GetComponent<player_manager>();
                    }
                    // Dynamic damage is used once: the full value for guns other than 0, or the
                    // value minus 15 for gun 0 (an armed 40 deals 25), after which the flag is
                    // cleared.
                    if (dynamic_damage)
                    {
                        if (myCameraPlayer.ActiveGun != 0)
                        {
                            Health -= dynamic_damage_Value;
                        }
                        else
                        {
                            Health -= (dynamic_damage_Value - 15);
                        }
                        dynamic_damage = false;
                        return;
                    }
                    else if (myCameraPlayer.ActiveGun == 2)
                    {
                        Health -= 15;
                        return;
                    }
                    else
                    {
                        Health -= 50;
                        return;
                    }
                }
                else
                {
                    // A hit inside the 0.02-second window after a stagger deals damage without
                    // restarting the stagger.
                    if (myCameraPlayer == null)
                    {
                        myCameraPlayer = myCamera.GetComponent<player_manager>();
                    }
                    if (dynamic_damage)
                    {
                        if (myCameraPlayer.ActiveGun != 0)
                        {
                            Health -= dynamic_damage_Value;
                        }
                        else
                        {
                            Health -= (dynamic_damage_Value - 15);
                        }
                        dynamic_damage = false;
                    }
                    else if (myCameraPlayer.ActiveGun == 2)
                    {
                        Health -= 12;
                    }
                    else
                    {
                        // Random.Range(30, 50) yields 30 to 49.
                        int RndKick = Random.Range(30, 50);
                        Health -= RndKick;
                    }
                }
            }
            else
            {
                // A zombie still getting up from fake death takes damage by the same rules, but
                // never staggers.
                if (myCameraPlayer == null)
                {
                    myCameraPlayer = myCamera.GetComponent<player_manager>();
                }
                if (dynamic_damage)
                {
                    if (myCameraPlayer.ActiveGun != 0)
                    {
                        Health -= dynamic_damage_Value;
                    }
                    else
                    {
                        Health -= (dynamic_damage_Value - 15);
                    }
                    dynamic_damage = false;
                }
                else if (myCameraPlayer.ActiveGun == 2)
                {
                    Health -= 12;
                }
                else
                {
                    int RndKick = Random.Range(30, 50);
                    Health -= RndKick;
                }
            }
        }
    }
    /// <summary>
    /// Heavier hit. Base damage by difficulty (40 on 0 and 1, 20 on 2) comes first, then head
    /// handling, then the same staged damage as KickBack with other amounts. For example,
    /// difficulty 2 with ActiveGun 2 and a stagger gives 20 + 30 = 50 in all. Gun 2 takes
    /// precedence over armed dynamic damage here.
    /// </summary>
    void KickBack50()
    {
        if (!Dead && name != "mySleep" && !BurningBool)
        {
            if (myCameraPlayer.OPTIONS_DIFFICULTY == 0)
            {
                Health -= 40;
            }
            else if (myCameraPlayer.OPTIONS_DIFFICULTY == 1)
            {
                Health -= 40;
            }
            else if (myCameraPlayer.OPTIONS_DIFFICULTY == 2)
            {
                Health -= 20;
            }
            if (_head1 && theHeadShot)
            {
                if (!meshe_head.active)
                {
                    FMOD.Studio.EventInstance HeadShot = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Weapons/HeadShot");
                    HeadShot.start();
                    HeadShot.release();
                    meshe_head.active = true;
                    _head1.active = false;
                    _head2.active = false;
                    _head3.active = false;
                    _head4.active = false;
                    if (InfectedTentacles && !InfectedTentacles.active)
                    {
                        HeadBlood(_head1.transform.position);
                        InfectedTentacles.active = true;
                        myZombieFmod.Stop();
                    }
                }
            }
            else if (_myHead)
            {
                // Without a flagged head shot, a heavy hit still sprays head blood at _myHead.
                HeadBlood(_myHead.transform.position);
            }
            if (doneGettingUp)
            {
                if (timeKick >= 0.02)
                {
                    Hit2d();
                    FMOD.Studio.EventInstance Test = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Zombie/New/Hit");
                    Test.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
                    Test.start();
                    Test.release();
                    KickingBack = true;
                    kickTime = 0f;
                    myNavMesh.speed = 0f;
                    myNavMesh.Stop();
                    timeKick = 0;
                    myAnimator.applyRootMotion = true;
                    Vector3 Dir3 = transform.position - thePlayer.transform.position;
                    if (Mathf.Abs(Vector3.Angle(transform.forward, Dir3)) < 90)
                    {
                        if (Random.Range(0, 100) < 50)
                        {
                            myAnimator.Play("MG_Hit_Z1");
                        }
                        else
                        {
                            myAnimator.Play("MG_Hit_B_2");
                        }
                    }
                    else
                    {
                        myAnimator.applyRootMotion = true;
                        int RndKick = UnityEngine.Random.Range(0, 120);
                        if (RndKick < 30)
                        {
                            myAnimator.CrossFade("KickBack1", 0.04f);
                        }
                        else if (RndKick >= 30 && RndKick < 60)
                        {
                            myAnimator.CrossFade("KickBack2", 0.04f);
                        }
                        else if (RndKick >= 60 && RndKick < 90)
                        {
                            myAnimator.CrossFade("KickBack3", 0.04f);
                        }
                        else
                        {
                            myAnimator.CrossFade("KickBack4", 0.04f);
                        }
                    }
                    Vector3 HitP;
                    HitP.x = 0f;
                    HitP.y = 0f;
                    HitP.z = 0f;
                    if (myCameraPlayer == null)
                    {
                        myCameraPlayer = myCamera.GetComponent<player_manager>();
                    }
                    // While staggering, gun 2 takes 30 and anything else 50; armed dynamic damage
                    // is not consulted on this path.
                    if (myCameraPlayer.ActiveGun == 2)
                    {
                        Health -= 30;
                        return;
                    }
                    else
                    {
                        Health -= 50;
                        return;
                    }
                }
                else
                {
                    if (myCameraPlayer == null)
                    {
                        myCameraPlayer = myCamera.GetComponent<player_manager>();
                    }
                    // Inside the stagger window, gun 2 takes 25 (15 while getting up, below), then
                    // armed dynamic damage, then a random 30 to 49.
                    if (myCameraPlayer.ActiveGun == 2)
                    {
                        Health -= 25;
                    }
                    else if (dynamic_damage)
                    {
                        if (myCameraPlayer.ActiveGun != 0)
                        {
                            Health -= dynamic_damage_Value;
                        }
                        else
                        {
                            Health -= (dynamic_damage_Value - 15);
                        }
                    }
                    else
                    {
                        int RndKick = Random.Range(30, 50);
                        Health -= RndKick;
                    }
                }
            }
            else
            {
                if (myCameraPlayer == null)
                {
                    myCameraPlayer = myCamera.GetComponent<player_manager>();
                }
                if (myCameraPlayer.ActiveGun == 2)
                {
                    Health -= 15;
                }
                else if (dynamic_damage)
                {
                    if (myCameraPlayer.ActiveGun != 0)
                    {
                        Health -= dynamic_damage_Value;
                    }
                    else
                    {
                        Health -= (dynamic_damage_Value - 15);
                    }
                }
                else
                {
                    int RndKick = Random.Range(30, 50);
                    Health -= RndKick;
                }
            }
        }
    }
    /// <summary>
    /// A 0-59 roll in thirds: 0-19 gives attack 1, 20-39 attack 2, 40-59 attack 3. It sets both the
    /// animator integer and Attack_ID, and does nothing while burning.
    /// </summary>
    public void SelectAttackID()
    {
        if (!BurningBool)
        {
            int x = UnityEngine.Random.Range(0, 60);
            if (x < 20)
            {
                myAnimator.SetInteger("attackID", 1);
                Attack_ID = 1;
            }
            else if (x >= 20 && x < 40)
            {
                myAnimator.SetInteger("attackID", 2);
                Attack_ID = 2;
            }
            else
            {
                myAnimator.SetInteger("attackID", 3);
                Attack_ID = 3;
            }
        }
    }
    /// <summary>
    /// A 0-399 roll in quarters of 100 picks run clips 1 to 4; every value falls in exactly one
    /// band.
    /// </summary>
    public void SelectRunID()
    {
        if (!BurningBool)
        {
            int x = UnityEngine.Random.Range(0, 400);
            if (x < 100)
            {
                myAnimator.SetInteger("runID", 1);
                Run_ID = 1;
            }
            else if (x >= 100 && x < 200)
            {
                myAnimator.SetInteger("runID", 2);
                Run_ID = 2;
            }
            else if (x >= 200 && x < 300)
            {
                myAnimator.SetInteger("runID", 3);
                Run_ID = 3;
            }
            else if (x >= 300 && x < 400)
            {
                myAnimator.SetInteger("runID", 4);
                Run_ID = 4;
            }
        }
    }
    /// <summary>
    /// A 0-79 roll in quarters of 20 picks walk clips 1 to 4; it does nothing while burning.
    /// </summary>
    public void SelectWalkID()
    {
        if (!BurningBool)
        {
            int x = UnityEngine.Random.Range(0, 80);
            if (x < 20)
            {
                myAnimator.SetInteger("walkID", 1);
                Walk_ID = 1;
            }
            else if (x >= 20 && x < 40)
            {
                myAnimator.SetInteger("walkID", 2);
                Walk_ID = 2;
            }
            else if (x >= 40 && x < 60)
            {
                myAnimator.SetInteger("walkID", 3);
                Walk_ID = 3;
            }
            else
            {
                myAnimator.SetInteger("walkID", 4);
                Walk_ID = 4;
            }

        }
    }
    /// <summary>
    /// Quarters of a 0-79 roll choose Idle to Idle4. Each is crossfaded in over 0.1 seconds on all
    /// layers (-1) from a random normalized start between 0 and 1, so the clip starts at a random
    /// point. The idle bool is then set.
    /// </summary>
    public void SelectIdleID()
    {
        if (!BurningBool)
        {
            int x = UnityEngine.Random.Range(0, 80);
            if (x < 20)
            {
                myAnimator.SetInteger("IdleID", 1);
                Idle_ID = 1;
                myAnimator.CrossFade("Idle", 0.1f, -1, UnityEngine.Random.Range(0.0f, 1.0f));
            }
            else if (x >= 20 && x < 40)
            {
                myAnimator.SetInteger("IdleID", 2);

                myAnimator.CrossFade("Idle2", 0.1f, -1, UnityEngine.Random.Range(0.0f, 1.0f));
                Idle_ID = 2;
            }
            else if (x >= 40 && x < 60)
            {
                myAnimator.SetInteger("IdleID", 3);

                myAnimator.CrossFade("Idle3", 0.1f, -1, UnityEngine.Random.Range(0.0f, 1.0f));
                Idle_ID = 3;
            }
            else
            {
                myAnimator.SetInteger("IdleID", 4);

                myAnimator.CrossFade("Idle4", 0.1f, -1, UnityEngine.Random.Range(0.0f, 1.0f));
                Idle_ID = 4;
            }
            myAnimator.SetBool("idle", true);
        }
    }
    void PlayAttackGrunt()
    {
        FMOD.Studio.EventInstance Test = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Zombie/New/Attack");
        Test.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
        Test.start();
        Test.release();
    }
    void PlayGrunts_Run()
    {
        FMOD.Studio.EventInstance Test = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Zombie/New/AttackR");
        Test.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
        Test.start();
        Test.release();
    }
    /// <summary>
    /// Always walks, never runs, toward the chase point at walk_speed_fast. It clears Jumping and
    /// KickingBack and crossfades into the walk clip just chosen from a random start.
    /// </summary>
    void WalkAgain_AfterKickBack()
    {
        if (!BurningBool)
        {
            int rew = UnityEngine.Random.Range(0, 100);
            Jumping = false;
            KickingBack = false;
            myNavMesh.speed = walk_speed_fast;
            if (canhoto)
            {
                myNavMesh.SetDestination(thePlayer.transform.position + thePlayer.transform.right - thePlayer.transform.forward * 2f);
            }
            else if (destro)
            {
                myNavMesh.SetDestination(thePlayer.transform.position - thePlayer.transform.right - thePlayer.transform.forward * 2f);
            }
            else
            {
                myNavMesh.SetDestination(thePlayer.transform.position);
            }
            myNavMesh.Resume();
            myAnimator.applyRootMotion = false;
            myAnimator.SetBool("walk", true);
            myAnimator.SetBool("idle", false);
            SelectWalkID();
            // Walk_ID is always 1 to 4 after SelectWalkID, unless burning blocked it; the method
            // already returned when burning.
            if (Walk_ID == 1)
            {
                myAnimator.CrossFade("WALK1", 0.1f, -1, UnityEngine.Random.Range(0.0f, 1.0f));
            }
            else if (Walk_ID == 2)
            {
                myAnimator.CrossFade("WALK2", 0.1f, -1, UnityEngine.Random.Range(0.0f, 1.0f));
            }
            else if (Walk_ID == 3)
            {
                myAnimator.CrossFade("WALK3", 0.1f, -1, UnityEngine.Random.Range(0.0f, 1.0f));
            }
            else if (Walk_ID == 4)
            {
                myAnimator.CrossFade("WALK4", 0.1f, -1, UnityEngine.Random.Range(0.0f, 1.0f));
            }
        }
    }
    /// <summary>
    /// Clears Screaming and resumes the chase through WalkAgain, which may switch to running.
    /// </summary>
    public void EndScream()
    {
        Screaming = false;
        WalkAgain();
    }
    /// <summary>
    /// Resumes the chase after a stagger or scream and clears KickingBack. Without canRun it always
    /// walks. With canRun, a 0-99 roll of 60 or less (61 percent) walks and the rest call RunAgain,
    /// which resets the destination itself.
    /// </summary>
    void WalkAgain()
    {
        if (!BurningBool)
        {
            KickingBack = false;
            myNavMesh.speed = walk_speed_fast;
            if (canhoto)
            {
                myNavMesh.SetDestination(thePlayer.transform.position + thePlayer.transform.right - thePlayer.transform.forward * 2f);
            }
            else if (destro)
            {
                myNavMesh.SetDestination(thePlayer.transform.position - thePlayer.transform.right - thePlayer.transform.forward * 2f);
            }
            else
            {
                myNavMesh.SetDestination(thePlayer.transform.position);
            }
            Jumping = false;
            if (canRun)
            {
                int rew = UnityEngine.Random.Range(0, 100);
                if (rew <= 100-40)
                {
                    myNavMesh.Resume();
                    myAnimator.applyRootMotion = false;
                    myAnimator.SetBool("walk", true);
                    myAnimator.SetBool("idle", false);
                    SelectWalkID();
                    if (Walk_ID == 1)
                    {
                        myAnimator.CrossFade("WALK1", 0.1f, -1, UnityEngine.Random.Range(0.0f, 1.0f));
                    }
                    else if (Walk_ID == 2)
                    {
                        myAnimator.CrossFade("WALK2", 0.1f, -1, UnityEngine.Random.Range(0.0f, 1.0f));
                    }
                    else if (Walk_ID == 3)
                    {
                        myAnimator.CrossFade("WALK3", 0.1f, -1, UnityEngine.Random.Range(0.0f, 1.0f));
                    }
                    else if (Walk_ID == 4)
                    {
                        myAnimator.CrossFade("WALK4", 0.1f, -1, UnityEngine.Random.Range(0.0f, 1.0f));
                    }
                }
                else
                {
                    RunAgain();
                }
            }
            else
            {
                myNavMesh.Resume();
                myAnimator.applyRootMotion = false;
                myAnimator.SetBool("walk", true);
                myAnimator.SetBool("idle", false);
                SelectWalkID();
                if (Walk_ID == 1)
                {
                    myAnimator.CrossFade("WALK1", 0.1f, -1, UnityEngine.Random.Range(0.0f, 1.0f));
                }
                else if (Walk_ID == 2)
                {
                    myAnimator.CrossFade("WALK2", 0.1f, -1, UnityEngine.Random.Range(0.0f, 1.0f));
                }
                else if (Walk_ID == 3)
                {
                    myAnimator.CrossFade("WALK3", 0.1f, -1, UnityEngine.Random.Range(0.0f, 1.0f));
                }
                else if (Walk_ID == 4)
                {
                    myAnimator.CrossFade("WALK4", 0.1f, -1, UnityEngine.Random.Range(0.0f, 1.0f));
                }
            }
        }
    }
    /// <summary>
    /// Footstep event at the zombie, muted while AI_Paused.
    /// </summary>
    void PlaySteps() {
        if (!AI_Paused)
        {
            FMOD.Studio.EventInstance Test = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Cement_Foot_Steps");
            Test.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
            Test.start();
            Test.release();
        }
    }
    /// <summary>
    /// Switches to running at run_speed toward the chase point, sets the run bool with walk and
    /// idle cleared, and crossfades into a freshly rolled run clip from a random start.
    /// </summary>
    void RunAgain()
    {
        if (!BurningBool)
        {
            Jumping = false;
            myNavMesh.speed = run_speed;
            if (canhoto)
            {
                myNavMesh.SetDestination(thePlayer.transform.position + thePlayer.transform.right - thePlayer.transform.forward * 2f);
            }
            else if (destro)
            {
                myNavMesh.SetDestination(thePlayer.transform.position - thePlayer.transform.right - thePlayer.transform.forward * 2f);
            }
            else
            {
                myNavMesh.SetDestination(thePlayer.transform.position);
            }
            myNavMesh.Resume();
            myAnimator.applyRootMotion = false;
            myAnimator.SetBool("walk", false);
            myAnimator.SetBool("run", true);
            myAnimator.SetBool("idle", false);
            SelectRunID();
            if (Run_ID == 1)
            {
                myAnimator.CrossFade("RUN1", 0.1f, -1, UnityEngine.Random.Range(0.0f, 1.0f));
            }
            else if (Run_ID == 2)
            {
                myAnimator.CrossFade("RUN2", 0.1f, -1, UnityEngine.Random.Range(0.0f, 1.0f));
            }
            else if (Run_ID == 3)
            {
                myAnimator.CrossFade("RUN3", 0.1f, -1, UnityEngine.Random.Range(0.0f, 1.0f));
            }
            else if (Run_ID == 4)
            {
                myAnimator.CrossFade("RUN4", 0.1f, -1, UnityEngine.Random.Range(0.0f, 1.0f));
            }
        }
    }
    public void EndJump()
    {
        Jumping = false;
    }
    public void PlayJump()
    {
        FMOD.Studio.EventInstance Test = FMODUnity.RuntimeManager.CreateInstance("event:/Enemies/Zombies/Zombies_Jump");
        Test.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
        Test.start();
        Test.release();
    }

    /// <summary>
    /// Re-enables the agent as well as allowing wake-up, unlike canWakeUp, which only sets the
    /// flag.
    /// </summary>
    public void CanWakeUpNOW(){
        myNavMesh.enabled = true;
        canWakeUP = true;
    }
    /// <summary>
    /// Starts running after the shared one-second wait.
    /// </summary>
    IEnumerator LetsRun_N()
    {
        yield return wait10Second;
        Run = true;
        RunAgain();
    }
    /// <summary>
    /// Scripted wake-up: unfreezes the Animator, leaves fake death, restores live names and starts
    /// running one second later.
    /// </summary>
    public void WakeUpNow()
    {
        myAnimator.speed = 1f;
        myAnimator.SetBool("fakeDead", false);
        fakeDead = false;
        canWakeUP = true;
        Set_Live_name();
        StartCoroutine(LetsRun_N());
    }
    public void canWakeUp()
    {
        canWakeUP = true;
    }
    /// <summary>
    /// Sets a run destination at the chase point, then calls Alert_from_Script, which re-rolls walk
    /// or run and finally targets PlayerFeet.
    /// </summary>
    public void MoveToPlayer()
    {
        PlayerDetected = true;
        Run = true;
        SelectRunID();
        if (canhoto)
        {
            myNavMesh.SetDestination(thePlayer.transform.position + thePlayer.transform.right - thePlayer.transform.forward * 2f);
        }
        else if (destro)
        {
            myNavMesh.SetDestination(thePlayer.transform.position - thePlayer.transform.right - thePlayer.transform.forward * 2f);
        }
        else
        {
            myNavMesh.SetDestination(thePlayer.transform.position);
        }
        myNavMesh.Resume();

        Alert_from_Script();
    }
    /// <summary>
    /// Death for an already-drained zombie, without the die sound, and raising hack_kill_done.
    /// </summary>
    void HackKill_now()
    {
        if (Health <= 0)
        {
            Dead = true;
            myZombieFmod.Stop();
            myHerd.SendMessage("Z_Down");
            if (myNavMesh != null)
            {
                if (myNavMesh.enabled)
                {
                    myNavMesh.Stop();
                }
                myNavMesh.avoidancePriority = 100;
            }
            Set_Dead_name();
            if (InfectedTentacles && InfectedTentacles.active)
            {
                Destroy(InfectedTentacles);
            }
            hack_kill_done = true;
            if (AimIK)
            {
                AimIK.enabled = false;
            }
            if (AimController)
            {
                AimController.enabled = false;
            }
            StartCoroutine(FinishHim(0.1f));
        }
    }
    /// <summary>
    /// Freezes the Update loop, attacks and footsteps through AI_Paused and stops the agent if it
    /// is enabled; ignored once dead.
    /// </summary>
    public void Pause_AI()
    {
        if (!Dead)
        {
            AI_Paused = true;
            if (myNavMesh.enabled)
            {
                myNavMesh.Stop();
            }
        }
    }
    public void UnPause_AI()
    {
        if (!Dead)
        {
            // Resumes the agent only if it is still enabled, so a zombie whose agent was disabled
            // elsewhere stays still.
            AI_Paused = false;
            if (myNavMesh.enabled)
            {
                myNavMesh.Resume();
            }
        }
    }

    /// <summary>
    /// Per-frame driver; it does nothing while AI_Paused. A fake-dead zombie sets its pose once,
    /// then waits for the camera to come near (or, in a train, far) before getting up. A living,
    /// awake zombie runs timers, burning, vision, the chase-attack cycle and stagger recovery. A
    /// dead one hides the prompt, silences itself and runs a periodic ragdoll check.
    /// </summary>
    public void Update() {
        if (!AI_Paused)
        {
            if (fakeDead)
            {
                if (!KillFromSave_now)
                {
                    TimeToRoot += Time.deltaTime;
                    if (TimeToRoot >= 0.4f)
                    {
                        TimeToRoot = 0f;
                        aDistancia = Vector3.Distance(transform.position, myCamera.transform.position);
                    }
                }
                // Runs once per fake death. With permission to wake, the zombie goes to the Portal
                // layer with IK and aim on; without it, it is also named "mySleep" with IK and aim
                // off.
                if (!fakeDead_done)
                {
                    if (canWakeUP)
                    {
                        fakeDead_done = true;
                        doneGettingUp = false;
                        Set_Invisible_name();
                        if (GrounderIK) {
                            GrounderIK.enabled = true;
                        }
                        if (FullBodyIK)
                        {
                            FullBodyIK.enabled = true;
                        }
                        AimIK.enabled = true;
                        AimController.enabled = true;
                        myAnimator.SetBool("fakeDead", true);
                        // Range(0,100) gives 0 to 99, so <= 50 picks PlayDead_1 on 51 values and
                        // PlayDead_2 on 49.
                        if (UnityEngine.Random.Range(0, 100) <= 50)
                        {
                            myAnimator.Play("PlayDead_1");
                        }
                        else
                        {
                            myAnimator.Play("PlayDead_2");
                        }
                        // Animator speed 0 freezes the chosen pose until the zombie gets up and
                        // speed returns to 1.
                        myAnimator.speed = 0f;
                    }
                    else
                    {
                        // The name "mySleep" makes every hit handler that checks it ignore this
                        // zombie until it is renamed on waking.
                        Set_Invisible_name();
                        name = "mySleep";
                        if (GrounderIK)
                        {
                            GrounderIK.enabled = false;
                        }
                        if (FullBodyIK)
                        {
                            FullBodyIK.enabled = false;
                        }
                        AimIK.enabled = false;
                        AimController.enabled = false;
                        myAnimator.SetBool("fakeDead", true);
                        if (UnityEngine.Random.Range(0, 100) <= 50)
                        {
                            myAnimator.Play("PlayDead_1");
                        }
                        else
                        {
                            myAnimator.Play("PlayDead_2");
                        }
                        myAnimator.speed = 0f;
                    }
                }
                // Measured every frame while fake-dead, in addition to the throttled check above.
                aDistancia = Vector3.Distance(transform.position, myCamera.transform.position);
                if (!inTrain)
                {
                    // Getting up restores live names and sets the walk animation, but it neither
                    // enables aiming nor marks the player as detected; that happens through the
                    // idle logic afterwards.
                    if (aDistancia < wakeup_Distance && canWakeUP)
                    {
                        var GetUp = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Zombie/New/GetUp");
                        GetUp.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
                        GetUp.start();
                        GetUp.release();
                        myAnimator.speed = 1f;
                        myAnimator.SetBool("fakeDead", false);
                        fakeDead = false;
                        Set_Live_name();
                        myAnimator.SetBool("idle", false);
                        if (waterDecal != null)
                        {
                            waterDecal.active = true;
                        }
                        SelectWalkID();
                        myAnimator.SetBool("walk", true);
                        myAnimator.SetBool("run", false);
                    }
                }
                else
                {
                    // In a train the logic is reversed: the zombie gets up only when the camera is
                    // at least 7 units away, and aiming stays off while the camera is nearer.
                    if (aDistancia >= 7)
                    {
                        if (canWakeUP)
                        {
                            var GetUp = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Zombie/New/GetUp");
                            GetUp.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
                            GetUp.start();
                            GetUp.release();
                            myAnimator.speed = 1f;
                            myAnimator.SetBool("fakeDead", false);
                            fakeDead = false;
                            Set_Live_name();
                            myAnimator.SetBool("idle", false);
                            SelectWalkID();
                            myAnimator.SetBool("walk", true);
                            myAnimator.SetBool("run", false);
                            if (AimIK)
                            {
                                AimIK.enabled = true;
                            }
                            if (AimController)
                            {
                                AimController.enabled = true;
                            }
                        }
                    }
                    else
                    {
                        if (AimIK)
                        {
                            AimIK.enabled = false;
                        }
                        if (AimController)
                        {
                            AimController.enabled = false;
                        }
                    }
                }
            }
            else
            {
                if (!Dead)
                {
                    if (canWakeUP)
                    {
                        // A zombie already missing its head shows its tentacles the first frame
                        // they are found hidden.
                        if (meshe_head) {
                            if (meshe_head.active && InfectedTentacles && !InfectedTentacles.active)
                            {
                                InfectedTentacles.active = true;
                                myZombieFmod.Stop();
                            }
                        }
                        // An alert that left Idle true, such as one from setAttack_, turns into
                        // walking once timeIdle has reached 0.1.
                        if (PlayerDetected && Idle)
                        {
                            timeIdle += Time.deltaTime;
                            if (timeIdle >= 0.1f)
                            {
                                PlayerDetected = true;
                                Idle = false;
                                Walk = true;
                                Run = false;
                                myAnimator.SetBool("idle", false);
                                SelectWalkID();
                                myAnimator.SetBool("walk", true);
                                myAnimator.SetBool("run", false);
                                myNavMesh.speed = walk_speed_fast;
                                // Inside 4 units the agent goes straight for the player; farther
                                // out, the canhoto or destro offset applies.
                                if (Vector3.Distance(transform.position, myCamera.transform.position) < 4f)
                                {
                                    myNavMesh.SetDestination(thePlayer.transform.position);
                                }
                                else if (canhoto)
                                {
                                    myNavMesh.SetDestination(thePlayer.transform.position + thePlayer.transform.right - thePlayer.transform.forward * 2f);
                                }
                                else if (destro)
                                {
                                    myNavMesh.SetDestination(thePlayer.transform.position - thePlayer.transform.right - thePlayer.transform.forward * 2f);
                                }
                                else
                                {
                                    myNavMesh.SetDestination(thePlayer.transform.position);
                                }
                                myNavMesh.Resume();
                                AimIK.enabled = true;
                                AimController.enabled = true;
                            }
                        }
                        if (_AttackCounter)
                        {
                            CountAttackCounter += Time.deltaTime;
                        }
                        // The burn kills once BurnTimer reaches 2. It stops the agent, marks the
                        // zombie dead and plays a fire clip, leaving the ragdoll to StopBurning or
                        // to the dead branch's periodic check.
                        if (BurningBool)
                        {
                            BurnTimer += Time.deltaTime;
                            if (!Dead && BurnTimer >= 2f)
                            {
                                if (AimIK)
                                {
                                    AimIK.enabled = false;
                                }
                                if (AimController)
                                {
                                    AimController.enabled = false;
                                }
                                myNavMesh.speed = 0f;
                                myNavMesh.Stop();
                                Dead = true;
                                myHerd.SendMessage("Z_Down");
                                myZombieFmod.Stop();
                                if (InfectedTentacles && InfectedTentacles.active)
                                {
                                    Destroy(InfectedTentacles);
                                }
                                // Range(0,49) gives 0 to 48. Below 25 it plays the first fire clip
                                // and sound, and 25 to 48 the second; the crossfade takes 0.02 to
                                // 0.12 seconds.
                                rndXrun = UnityEngine.Random.Range(0, 49);
                                if (Flames)
                                {
                                    Flames.enabled = true;
                                }
                                float rndXN = UnityEngine.Random.Range(0.02f, 0.12f);
                                if (rndXrun < 25)
                                {
                                    myAnimator.CrossFade("OnFire_4B_SHORT_IPC", rndXN);
                                    var Test = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Zombie/Burn_1");
                                    Test.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
                                    Test.start();
                                    Test.release();
                                }
                                else if (rndXrun >= 25 && rndXrun < 50)
                                {
                                    myAnimator.CrossFade("OnFire_2A_SHORT_IPC", rndXN);
                                    var Test = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Zombie/Burn_2");
                                    Test.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
                                    Test.start();
                                    Test.release();
                                }
                            }
                        }
                        if (!Dead)
                        {
                            if (!KickingBack)
                            {
                                // Distance is measured every 0.4 seconds rather than every frame,
                                // except during a save-driven death.
                                if (!KillFromSave_now)
                                {
                                    TimeToRoot += Time.deltaTime;
                                    if (TimeToRoot >= 0.4f)
                                    {
                                        TimeToRoot = 0f;
                                        aDistancia = Vector3.Distance(transform.position, myCamera.transform.position);
                                        // Farther than 36 units with no soldier target, the zombie
                                        // gives up and returns to idle.
                                        if (aDistancia >= 36 && mySoldier == null)
                                        {
                                            BackTo_Idle();
                                        }
                                    }
                                }
                                // Idle grunts play only before detection, every 3 to 6 seconds (2
                                // to 6 while running), through the looping emitter, which plays
                                // within 10 units and stops beyond. An infected zombie whose
                                // tentacles are showing leaves the emitter untouched.
                                if (PlayerDetected == false)
                                {
                                    TimeToGrunt += Time.deltaTime;
                                    if (TimeToGrunt >= RandomGruntTime)
                                    {
                                        TimeToGrunt = 0f;
                                        if (Walk)
                                        {
                                            RandomGruntTime = Random.Range(3f, 6f);
                                        }
                                        else if (Run)
                                        {
                                            RandomGruntTime = Random.Range(2f, 6f);
                                        }
                                        else
                                        {
                                            RandomGruntTime = Random.Range(3f, 6f);
                                        }
                                        if (InfectedTentacles)
                                        {
                                            if (!InfectedTentacles.active)
                                            {
                                                if (aDistancia < 10f)
                                                {
                                                    myZombieFmod.Play();
                                                }
                                                else
                                                {
                                                    myZombieFmod.Stop();
                                                }
                                            }
                                        }
                                        else if (aDistancia < 10f)
                                        {
                                            myZombieFmod.Play();
                                        }
                                        else
                                        {
                                            myZombieFmod.Stop();
                                        }
                                    }
                                }
                                else
                                {
                                    PlayHunting();
                                }
                                // timeKick grows only here, so it pauses while a stagger is
                                // running.
                                timeKick += Time.deltaTime;
                                if (myCamera && canWakeUP)
                                {
                                    if (Idle)
                                    {
                                        aDistancia = Vector3.Distance(transform.position, myCamera.transform.position);
                                        if (aDistancia < 15)
                                        {
                                            // Full-body and grounder IK run only within 15 units
                                            // of the camera. Both references are used without a
                                            // null check here, so idle zombies need them assigned.
                                            FullBodyIK.enabled = true;
                                            GrounderIK.enabled = true;
                                        }
                                        else
                                        {
                                            FullBodyIK.enabled = false;
                                            GrounderIK.enabled = false;
                                        }
                                        if (aDistancia < 20)
                                        {
                                            // The ray starts at olhos but is re-aimed at a point
                                            // 12.2 units ahead of the root. The cast is limited to
                                            // 12.2 units and skips Glass, and only a collider on a
                                            // GameObject named "Player" or "Main Camera" triggers
                                            // detection.
                                            the_ray = new Ray(olhos.position, olhos.forward);
                                            the_ray.direction = (transform.position + (transform.forward * 12.2f)) - the_ray.origin;
                                            if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, 12.2f, layerMask))
                                            {
                                                if (hit.collider.gameObject.name == "Player")
                                                {
                                                    PlayerDetected = true;
                                                    Idle = false;
                                                    Walk = true;
                                                    Run = false;
                                                    myAnimator.SetBool("idle", false);
                                                    SelectWalkID();
                                                    myAnimator.SetBool("walk", true);
                                                    myAnimator.SetBool("run", false);
                                                    myNavMesh.speed = walk_speed_fast;
                                                    if (Vector3.Distance(transform.position, myCamera.transform.position) < 4f)
                                                    {
                                                        myNavMesh.SetDestination(thePlayer.transform.position);
                                                    }
                                                    else if (canhoto)
                                                    {
                                                        myNavMesh.SetDestination(thePlayer.transform.position + thePlayer.transform.right - thePlayer.transform.forward * 2f);
                                                    }
                                                    else if (destro)
                                                    {
                                                        myNavMesh.SetDestination(thePlayer.transform.position - thePlayer.transform.right - thePlayer.transform.forward * 2f);
                                                    }
                                                    else
                                                    {
                                                        myNavMesh.SetDestination(thePlayer.transform.position);
                                                    }
                                                    myNavMesh.Resume();
                                                    AimIK.enabled = true;
                                                    AimController.enabled = true;
                                                }
                                                else if (hit.collider.gameObject.name == "Main Camera")
                                                {
                                                    PlayerDetected = true;
                                                    Idle = false;
                                                    Walk = true;
                                                    Run = false;
                                                    myAnimator.SetBool("idle", false);
                                                    SelectWalkID();
                                                    myAnimator.SetBool("walk", true);
                                                    myAnimator.SetBool("run", false);
                                                    myNavMesh.speed = walk_speed_fast;
                                                    if (Vector3.Distance(transform.position, myCamera.transform.position) < 4f)
                                                    {
                                                        myNavMesh.SetDestination(thePlayer.transform.position);
                                                    }
                                                    else if (canhoto)
                                                    {
                                                        myNavMesh.SetDestination(thePlayer.transform.position + thePlayer.transform.right - thePlayer.transform.forward * 2f);
                                                    }
                                                    else if (destro)
                                                    {
                                                        myNavMesh.SetDestination(thePlayer.transform.position - thePlayer.transform.right - thePlayer.transform.forward * 2f);
                                                    }
                                                    else
                                                    {
                                                        myNavMesh.SetDestination(thePlayer.transform.position);
                                                    }
                                                    myNavMesh.Resume();
                                                    AimIK.enabled = true;
                                                    AimController.enabled = true;
                                                }
                                            }
                                        }
                                    }
                                    else if (Run)
                                    {
                                        aDistancia = Vector3.Distance(transform.position, myCamera.transform.position);
                                        startAttackTime = 0f;
                                        // A jumper that comes within 4 units jumps once: Jumper is
                                        // cleared, speed rises to 3.8 and the jump clip crossfades
                                        // in. Either way it retargets the player's position
                                        // without the chase offset.
                                        if (Jumper == true)
                                        {
                                            if (aDistancia <= 4)
                                            {
                                                Jumping = true;
                                                Jumper = false;
                                                myNavMesh.speed = 3.8f;

                                                myAnimator.CrossFade("IP_Start_Jump_02", 0.01f);
                                            }
                                            myNavMesh.SetDestination(thePlayer.transform.position);
                                        }
                                        else
                                        {
                                            // Running zombies start attacking at 2.5 units and
                                            // walking ones at 2. The Attack state drops back to
                                            // walking at 2 units, so a runner that stops between 2
                                            // and 2.5 units swings once before walking on.
                                            if (aDistancia < 2.5)
                                            {
                                                if (Attack == false)
                                                {
                                                    Walk = false;
                                                    Run = false;
                                                    Attack = true;
                                                    SelectAttackID();
                                                    myNavMesh.Stop();
                                                    myAnimator.SetBool("attack", true);
                                                    myAnimator.SetBool("walk", false);
                                                    myAnimator.SetBool("run", false);
                                                }
                                            }
                                            else
                                            {
                                                myAnimator.SetBool("attack", false);
                                                myAnimator.SetBool("idle", false);
                                                myAnimator.SetBool("walk", false);
                                                myAnimator.SetBool("run", true);
                                                SelectRunID();
                                            }
                                            if (Vector3.Distance(transform.position, myCamera.transform.position) < 4f)
                                            {
                                                myNavMesh.SetDestination(thePlayer.transform.position);
                                            }
                                            else if (canhoto)
                                            {
                                                myNavMesh.SetDestination(thePlayer.transform.position + thePlayer.transform.right - thePlayer.transform.forward * 2f);
                                            }
                                            else if (destro)
                                            {
                                                myNavMesh.SetDestination(thePlayer.transform.position - thePlayer.transform.right - thePlayer.transform.forward * 2f);
                                            }
                                            else
                                            {
                                                myNavMesh.SetDestination(thePlayer.transform.position);
                                            }
                                        }
                                    }
                                    else if (Walk)
                                    {
                                        aDistancia = Vector3.Distance(transform.position, myCamera.transform.position);
                                        startAttackTime = 0f;
                                        // The walking attack keeps Run untouched; Run is already
                                        // false in this branch because Run is tested first.
                                        if (aDistancia < 2f)
                                        {
                                            if (Attack == false)
                                            {
                                                Walk = false;
                                                Attack = true;
                                                SelectAttackID();
                                                myNavMesh.Stop();
                                                myAnimator.SetBool("attack", true);
                                                myAnimator.SetBool("walk", false);
                                                myAnimator.SetBool("run", false);
                                            }
                                        }
                                        if (Vector3.Distance(transform.position, myCamera.transform.position) < 4f)
                                        {
                                            myNavMesh.SetDestination(thePlayer.transform.position);
                                        }
                                        else if (canhoto)
                                        {
                                            myNavMesh.SetDestination(thePlayer.transform.position + thePlayer.transform.right - thePlayer.transform.forward * 2f);
                                        }
                                        else if (destro)
                                        {
                                            myNavMesh.SetDestination(thePlayer.transform.position - thePlayer.transform.right - thePlayer.transform.forward * 2f);
                                        }
                                        else
                                        {
                                            myNavMesh.SetDestination(thePlayer.transform.position);
                                        }
                                    }
                                    else if (Attack)
                                    {
                                        // startAttackTime grows only in this state. Once the
                                        // player is 2 units or more away, the zombie walks again
                                        // with aiming back on.
                                        aDistancia = Vector3.Distance(transform.position, myCamera.transform.position);
                                        startAttackTime += Time.deltaTime;
                                        if (aDistancia >= 2f)
                                        {
                                            Walk = true;
                                            Run = false;
                                            Attack = false;
                                            startAttackTime = 0f;
                                            myAnimator.SetBool("attack", false);
                                            myAnimator.SetBool("idle", false);
                                            SelectWalkID();
                                            myAnimator.SetBool("walk", true);
                                            myNavMesh.speed = walk_speed_fast;
                                            if (Vector3.Distance(transform.position, myCamera.transform.position) < 4f)
                                            {
                                                myNavMesh.SetDestination(thePlayer.transform.position);
                                            }
                                            else if (canhoto)
                                            {
                                                myNavMesh.SetDestination(thePlayer.transform.position + thePlayer.transform.right - thePlayer.transform.forward * 2f);
                                            }
                                            else if (destro)
                                            {
                                                myNavMesh.SetDestination(thePlayer.transform.position - thePlayer.transform.right - thePlayer.transform.forward * 2f);
                                            }
                                            else
                                            {
                                                myNavMesh.SetDestination(thePlayer.transform.position);
                                            }
                                            myNavMesh.Resume();
                                            AimIK.enabled = true;
                                            AimController.enabled = true;
                                        }
                                    }
                                }
                                // The soldier chase runs only while the player is undetected, and
                                // mySoldier must be set whenever CanSearch_Soldiers is true.
                                // Within 20 units, an idle zombie starts walking. One already
                                // moving re-runs the search if its target lost the "AI_to_Attack"
                                // tag.
                                if (!PlayerDetected && CanSearch_Soldiers)
                                {
                                    aDistancia = Vector3.Distance(transform.position, mySoldier.transform.position);
                                    if (aDistancia <= 20)
                                    {

                                        if (Idle)
                                        {
                                            Idle = false;
                                            Walk = true;
                                            myAnimator.SetBool("attack", false);
                                            myAnimator.SetBool("idle", false);
                                            myNavMesh.speed = walk_speed_fast;
                                            SelectWalkID();
                                            myAnimator.SetBool("walk", true);
                                        }
                                        else
                                        {
                                            if (mySoldier.tag != "AI_to_Attack")
                                            {
                                                Search_AI_to_Attack();
                                            }
                                        }

                                        PlayHunting();
                                        if (Run)
                                        {
                                            aDistancia = Vector3.Distance(transform.position, mySoldier.transform.position);
                                            startAttackTime = 0f;
                                            // An attack on a soldier starts at 0.7 units and ends
                                            // at 2 units, much closer than the 2 or 2.5 units used
                                            // for the player.
                                            if (aDistancia < 0.7f)
                                            {
                                                if (Attack == false)
                                                {
                                                    Walk = false;
                                                    Run = false;
                                                    Attack = true;
                                                    SelectAttackID();
                                                    myNavMesh.Stop();
                                                    myAnimator.SetBool("attack", true);
                                                    myAnimator.SetBool("walk", false);
                                                    myAnimator.SetBool("run", false);
                                                }
                                            }
                                            if (aDistancia < 4f)
                                            {
                                                myNavMesh.SetDestination(mySoldier.transform.position);
                                            }
                                            else if (canhoto)
                                            {
                                                myNavMesh.SetDestination(mySoldier.transform.position + mySoldier.transform.right - mySoldier.transform.forward * 2f);
                                            }
                                            else if (destro)
                                            {
                                                myNavMesh.SetDestination(mySoldier.transform.position - mySoldier.transform.right - mySoldier.transform.forward * 2f);
                                            }
                                            else
                                            {
                                                myNavMesh.SetDestination(mySoldier.transform.position);
                                            }
                                        }
                                        else if (Walk)
                                        {
                                            aDistancia = Vector3.Distance(transform.position, mySoldier.transform.position);
                                            startAttackTime = 0f;
                                            if (aDistancia < 0.7f)
                                            {
                                                if (Attack == false)
                                                {
                                                    Walk = false;
                                                    Attack = true;
                                                    SelectAttackID();
                                                    myNavMesh.Stop();
                                                    myAnimator.SetBool("attack", true);
                                                    myAnimator.SetBool("walk", false);
                                                    myAnimator.SetBool("run", false);
                                                }
                                            }
                                            if (aDistancia < 4f)
                                            {
                                                myNavMesh.SetDestination(mySoldier.transform.position);
                                            }
                                            else if (canhoto)
                                            {
                                                myNavMesh.SetDestination(mySoldier.transform.position + mySoldier.transform.right - mySoldier.transform.forward * 2f);
                                            }
                                            else if (destro)
                                            {
                                                myNavMesh.SetDestination(mySoldier.transform.position - mySoldier.transform.right - mySoldier.transform.forward * 2f);
                                            }
                                            else
                                            {
                                                myNavMesh.SetDestination(mySoldier.transform.position);
                                            }
                                        }
                                        else if (Attack)
                                        {
                                            aDistancia = Vector3.Distance(transform.position, mySoldier.transform.position);
                                            startAttackTime += Time.deltaTime;
                                            if (aDistancia >= 2f)
                                            {
                                                Walk = true;
                                                Run = false;
                                                Attack = false;
                                                myAnimator.SetBool("attack", false);
                                                myAnimator.SetBool("idle", false);
                                                SelectWalkID();
                                                myAnimator.SetBool("walk", true);
                                                myNavMesh.speed = walk_speed_fast;
                                                if (aDistancia < 4f)
                                                {
                                                    myNavMesh.SetDestination(mySoldier.transform.position);
                                                }
                                                else if (canhoto)
                                                {
                                                    myNavMesh.SetDestination(mySoldier.transform.position + mySoldier.transform.right - mySoldier.transform.forward * 2f);
                                                }
                                                else if (destro)
                                                {
                                                    myNavMesh.SetDestination(mySoldier.transform.position - mySoldier.transform.right - mySoldier.transform.forward * 2f);
                                                }
                                                else
                                                {
                                                    myNavMesh.SetDestination(mySoldier.transform.position);
                                                }
                                                myNavMesh.Resume();
                                                AimController.enabled = true;
                                                // The aim target is re-sent each time the zombie
                                                // returns from attacking to walking, after the
                                                // 0.05-second wait in _setAimController.
                                                StartCoroutine(_setAimController(mySoldier.transform));
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Stagger recovery waits at least 0.5 seconds. It then calls
                                // WalkAgain once layer 0 is no longer in any of the six stagger
                                // states, so a longer clip delays the chase until it ends.
                                kickTime += Time.deltaTime;
                                if (kickTime >= 0.5f)
                                {
                                    bool previna = false;
                                    if (myAnimator.GetCurrentAnimatorStateInfo(0).IsName("MG_Hit_Z1"))
                                    {
                                        previna = true;
                                    }
                                    if (myAnimator.GetCurrentAnimatorStateInfo(0).IsName("MG_Hit_B_2"))
                                    {
                                        previna = true;
                                    }
                                    if (myAnimator.GetCurrentAnimatorStateInfo(0).IsName("KickBack1"))
                                    {
                                        previna = true;
                                    }
                                    if (myAnimator.GetCurrentAnimatorStateInfo(0).IsName("KickBack2"))
                                    {
                                        previna = true;
                                    }
                                    if (myAnimator.GetCurrentAnimatorStateInfo(0).IsName("KickBack3"))
                                    {
                                        previna = true;
                                    }
                                    if (myAnimator.GetCurrentAnimatorStateInfo(0).IsName("KickBack4"))
                                    {
                                        previna = true;
                                    }
                                    if (!previna)
                                    {
                                        WalkAgain();
                                    }
                                }
                            }
                            // In a train, when the camera is within 1 unit and the height gap to
                            // the player is at least 1.5 units, the player is pushed along this
                            // zombie's forward every frame the condition holds.
                            if (inTrain)
                            {
                                vp1c = thePlayer.transform.position;
                                vp1c.y = 0;
                                vp2c = transform.position;
                                vp2c.y = 0;
                                if (aDistancia <= 1f && Mathf.Abs(thePlayer.transform.position.y - transform.position.y) >= 1.5f)
                                {
                                    Debug.Log("kicking the player");
                                    thePlayer.SendMessage("AddImpactZombie", transform.forward);
                                }
                            }
                        }
                    }
                }
                else if (Dead)
                {
                        // The search prompt is hidden 0.1 seconds after EnableonGUI last reset the
                        // timer. With Disapear set, the corpse is then replaced by
                        // Instantiate_Prefab at its position and destroyed.
                        if(!searched && onGUIe)
                        {
                            Timer_back_Normal += Time.deltaTime;
                            if (Timer_back_Normal >= 0.1f)
                            {
                                onGUIe.active = false;
                                if (Disapear)
                                {
                                    Instantiate(Instantiate_Prefab, transform.position, Quaternion.identity);
                                    Destroy(gameObject);
                                }
                            }
                        }
                        myZombieFmod.Stop();
                        if (InfectedTentacles && InfectedTentacles.active)
                        {
                            Destroy(InfectedTentacles);
                        }
                        // TimeToGrunt is reused here as a 0.4-second timer for the dead body's
                        // checks.
                        TimeToGrunt += Time.deltaTime;
                        if (TimeToGrunt >= 0.4f)
                        {
                            if (!KillFromSave_now)
                            {
                                TimeToGrunt = 0f;
                                aDistancia = Vector3.Distance(transform.position, myCamera.transform.position);
                                // If no death path has raised canCheckRag by now, and the body is
                                // not burning, the flags are raised and the agent disabled here.
                                if (!canCheckRag)
                                {
                                    if (BurningBool == false)
                                    {
                                        RagEnabled = true;
                                        Debug.Log("Emergency rag doll");
                                        if (AimIK)
                                        {
                                            AimIK.enabled = false;
                                        }
                                        if (AimController)
                                        {
                                            AimController.enabled = false;
                                        }
                                        canCheckRag = true;
                                        TimeDead = 0f;
                                        myNavMesh.enabled = false;
                                    }
                                }
                            }
                        }
                    }
            }
        }
    }
}
