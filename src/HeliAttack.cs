/*
 * Runs a scripted helicopter attack: once _Start is set, Update drives a stage machine that moves
 * a NavMeshAgent between waypoint objects, and other objects advance it through IStage1, IStage2,
 * IStage3 and SetStage4. In Stage 1 each frame calls Shooting_Heli, where two guns fire on their
 * own random timers at one of nine target objects or the player. Each shot raycasts to the hit and
 * spawns muzzle flashes, impact effects, tracers and FMOD one-shot sounds. A call counter in
 * Shooting_Heli sets off three one-time explosion sequences as it passes 6, 10 and 16. The looping
 * gun sound in heliLoop1 starts with the first gun-1 shot, follows the muzzle in Update, and is
 * stopped and released by StopHeliLoops from IStage2, OnDisable and OnDestroy.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using Andtech.ProTracer;
using FMOD.Studio;
using FMODUnity;
using TMPro;

public class HeliAttack : MonoBehaviour
{
    // loop instances
    FMOD.Studio.EventInstance heliLoop1;
    FMOD.Studio.EventInstance heliLoop2;

    // flags so we only release if started
    bool heliLoop1Playing = false;
    bool heliLoop2Playing = false;

    public NavMeshAgent myNavMesh;
    public GameObject Heli;
    public GameObject thePlayer;
    public GameObject myCamera;

    /// <summary>
    /// Gates all stage logic in Update; while it is false the helicopter neither moves nor shoots
    /// from here, though the loop-position refresh at the end of Update still runs.
    /// </summary>
    public bool _Start;
    public GameObject P1;
    public GameObject P1_1;
    public GameObject P2;
    public GameObject P3;

    public GameObject z10fake;

    /// <summary>
    /// Read by Update. In 0 the agent is sent to P1; in 1 it shoots and shuttles between P1_1 and
    /// P1; in 2 it keeps the P3 destination that IStage2 gave it. IStage1, IStage2 and SetStage4
    /// set 1, 2 and 4.
    /// </summary>
    public int Stage;

    public Bullet bulletPrefab;
    public SmokeTrail smokeTrailPrefab;

    public GameObject BulletPrefab;
    public GameObject SmokeTrailPrefab;

    public GameObject WeaponMuzzleFX;
    public GameObject WeaponMuzzleP1;
    public GameObject WeaponMuzzleP2;

    public GameObject MuzzleLight1;
    public GameObject MuzzleLight2;

    public GameObject BulletFX;

    [Header("FX")]
    public GameObject hitMetalPrefab;

    /// <summary>
    /// Per-gun accumulators of Time.deltaTime; a gun fires when its accumulator reaches its own
    /// threshold (shootrndTime or shootrndTime2), and then the accumulator goes back to zero.
    /// </summary>
    public float ShootTime;
    public float ShootTime2;
    /// <summary>
    /// Shooting_Heli raycasts at most 72.2 units, so a target farther than that gives no tracer,
    /// impact or ricochet for that shot.
    /// </summary>
    [Header("max range 72.2")]
    public float BulletSpeed = 100f;
    public float smokeTrailSpeed = 200f;
    /// <summary>
    /// Delays before each gun's first shot; after every shot the threshold is re-rolled to a random
    /// value from 0.02 to 0.5 seconds, so these defaults only shape the opening burst.
    /// </summary>
    public float shootrndTime = 0.04f;
    public float shootrndTime2 = 0.09f;

    /// <summary>
    /// Aim point shared by both guns, overwritten with a fresh random target on every shot.
    /// </summary>
    private Vector3 lookAtme;
    private Ray the_ray;
    private RaycastHit hit;
    private Rigidbody theHit;
    float smooth = 2f;
    public GameObject destino;
    public GameObject t1;
    public GameObject t2;
    public GameObject t3;
    public GameObject t4;
    public GameObject t5;
    public GameObject t6;
    public GameObject t7;
    public GameObject t8;
    public GameObject t9;

    public bool ExplosionsTop;
    public bool Explosions_Exit;
    public bool Explosions_Center;

    /// <summary>
    /// Incremented once per Shooting_Heli call, i.e. once per frame in Stage 1, not once per shot.
    /// The explosion milestones compare against it, so at 60 fps it passes 16 in under a third of a
    /// second.
    /// </summary>
    public int countShots;

    public GameObject ExplodeExit;
    public GameObject ExplodeTop;
    public GameObject FiresTop;
    public GameObject ExplodeCenter;
    public GameObject ChaseTrigger;

    Vector3 Z10_Pos;
    Quaternion Z10_Rot;
    public GameObject Z10_AnimHeli;

    public GameObject theFire;
    public GameObject theFire2;

    public GameObject ExplodeExit2;
    public GameObject ExitFire2prefab;

    public GameObject Explode_Decal1;
    public GameObject Explode_Decal2;

    public FMODUnity.StudioEventEmitter toPlay;
    /// <summary>
    /// Shakes the camera, waits 0.8 s, shakes it again and then turns on ExitFire2prefab, so the
    /// fire appears with the second shake.
    /// </summary>
    IEnumerator ExitFire2()
    {
        myCamera.SendMessage("ShakeStrong_Fast");
        yield return new WaitForSeconds(0.8f);
        myCamera.SendMessage("ShakeStrong_Fast");
        ExitFire2prefab.active = true;
    }
    /// <summary>
    /// Stage 3's exit: the second exit explosion goes off, then ExitFire2 shakes the camera and
    /// starts its fire.
    /// </summary>
    public void LetsExplodeExit2()
    {
        ExplodeExit2.active = true;
        StartCoroutine(ExitFire2());
    }
    /// <summary>
    /// Guard for the gun-1 loop sound: 0 lets the next gun-1 shot create and start heliLoop1 and
    /// set this to 1. StopHeliLoops resets it to 0, so shooting after that would start a new
    /// instance.
    /// </summary>
    public int shooting_N = 0;
    /// <summary>
    /// True while the agent is heading for P1_1 during Stage 1; Update flips it on each arrival,
    /// which picks the waypoint the next distance test uses.
    /// </summary>
    public bool inP1_1;
    private Vector3 heliPosition;
    private Vector3 pos;
    private Quaternion rot;
    public GameObject lookAtmeNow;
    void Start()
    {
        Z10_Pos = Z10_AnimHeli.transform.position;
        Z10_Rot = Z10_AnimHeli.transform.rotation;
    }
    /// <summary>
    /// Spawns one Bullet and one SmokeTrail and hands each the same start and end points, each with
    /// its own speed field (smokeTrailSpeed, default 200, and BulletSpeed, default 100).
    /// </summary>
    void _Cast_BulletTracing(Vector3 _InitPosition, Vector3 _hitPoint)
    {
        // bullet (instantiate and initialize with your speed)
        Bullet bullet = Instantiate(bulletPrefab);

        // smoke
        SmokeTrail smoke = Instantiate(smokeTrailPrefab);
        smoke.DrawLine(_InitPosition, _hitPoint, smokeTrailSpeed);

        bullet.DrawLine(_InitPosition, _hitPoint, BulletSpeed);
    }
     /// <summary>
     /// OnDisable and OnDestroy both call StopHeliLoops; whichever runs second finds the instances
     /// already reset to default, so isValid fails and it only clears the flags and shooting_N.
     /// </summary>
     void OnDisable()
    {
        StopHeliLoops();
    }

    void OnDestroy()
    {
        StopHeliLoops();
    }
    /// <summary>
    /// The two tracer helpers differ only in the muzzle they start from: WeaponMuzzleP1 here,
    /// WeaponMuzzleP2 in shoot_DrawTracer2.
    /// </summary>
    private void shoot_DrawTracer1(Vector3 Impact_position)
    {
        _Cast_BulletTracing(WeaponMuzzleP1.transform.position, Impact_position);
    }
    private void shoot_DrawTracer2(Vector3 Impact_position)
    {
        _Cast_BulletTracing(WeaponMuzzleP2.transform.position, Impact_position);
    }

    /// <summary>
    /// Called each frame by Update in Stage 1. Advances both gun timers, and for each gun whose
    /// timer is due it fires one shot: muzzle light and flash, milestone explosions, random target,
    /// raycast, then impact effect, tracer and ricochet sound on a hit. The two gun blocks are
    /// independent, so in one frame both, one or neither may fire.
    /// </summary>
    public void Shooting_Heli()
    {
        ShootTime += Time.deltaTime;
        ShootTime2 += Time.deltaTime;
        countShots++;
        // Turns ChaseTrigger on the first time the guns run; later calls find it active and leave
        // it.
        if (ChaseTrigger.active == false)
        {
            ChaseTrigger.active = true;
        }
        if (ShootTime >= shootrndTime)
        {
            ShootTime = 0;
            // Next gap for gun 1, from 0.02 to 0.5 s. The timer restarts from zero, so any time
            // past the threshold is dropped: with a threshold of 0.04 and a timer of 0.05, the
            // extra 0.01 does not carry over.
            shootrndTime = UnityEngine.Random.Range(0.02f, 0.5f);

            MuzzleLight1.active = true;

            // The flash is parented to the muzzle so it follows the gun as the helicopter moves.
            GameObject flash1 = Instantiate(WeaponMuzzleFX, new Vector3(WeaponMuzzleP1.transform.position.x, WeaponMuzzleP1.transform.position.y, WeaponMuzzleP1.transform.position.z), WeaponMuzzleP1.transform.rotation) as GameObject;
            flash1.transform.parent = WeaponMuzzleP1.transform;

            // Only gun 1 starts the looping gun sound, and only once per shooting_N reset; Update
            // keeps its 3D position on WeaponMuzzleP1.
            if (shooting_N == 0)
            {
                shooting_N = 1;
                heliLoop1 = RuntimeManager.CreateInstance("event:/AI/Weapons/HELI_Shot_N");
                heliLoop1.set3DAttributes(RuntimeUtils.To3DAttributes(WeaponMuzzleP1.transform.position));
                heliLoop1.start();
                heliLoop1Playing = true;
                Debug.Log("HELI loop started (P1)");
            }

            // Random.Range with ints excludes the upper bound, giving 0–99, so <= 5 is a 6-in-100
            // chance per gun-1 shot of sending MakeDamage with 6 to the camera; the gun-2 block
            // sends no damage.
            if (UnityEngine.Random.Range(0, 100) <= 5)
            {
                myCamera.SendMessage("MakeDamage", 6);
            }
            // Milestones are checked only when a gun fires, so each explosion happens on the first
            // shot at or after countShots reaches 6, 10 or 16. The flags make each happen once
            // even though gun 2 repeats the same checks.
            if (countShots >= 6)
            {
                if (Explosions_Exit == false)
                {
                    Explosions_Exit = true;
                    ExplodeExit.active = true;
                    myCamera.SendMessage("ShakeStrong_Fast");

                    // One-shot pattern: create, place at the camera, start, then release at once
                    // so FMOD frees the instance when the sound ends.
                    var explosionFMODObject = RuntimeManager.CreateInstance("event:/AI/Explosions/explode1");
                    explosionFMODObject.set3DAttributes(RuntimeUtils.To3DAttributes(myCamera.transform.position));
                    explosionFMODObject.start();
                    explosionFMODObject.release();
                    theFire2.active = true;
                }
                // This gun also sets off the center explosion, its sound and theFire if it gets
                // there first.
                if (countShots >= 10 && Explosions_Center == false)
                {
                    Explosions_Center = true;
                    ExplodeCenter.active = true;
                    myCamera.SendMessage("ShakeStrong_Fast");
                    var explosionFMODObject = RuntimeManager.CreateInstance("event:/AI/Explosions/explode2");
                    explosionFMODObject.set3DAttributes(RuntimeUtils.To3DAttributes(myCamera.transform.position));
                    explosionFMODObject.start();
                    explosionFMODObject.release();
                    theFire.active = true;
                }
                // Top explosion: ExplodeTop now, FiresTop 0.8 s later via StartFireTop, and four
                // more explosion sounds from Explosions_TopS after this one.
                if (countShots >= 16 && ExplosionsTop == false)
                {
                    ExplosionsTop = true;
                    ExplodeTop.active = true;

                    StartCoroutine(StartFireTop());

                    myCamera.SendMessage("ShakeStrong_Fast");

                    var explosionFMODObject = RuntimeManager.CreateInstance("event:/AI/Explosions/explode1");
                    explosionFMODObject.set3DAttributes(RuntimeUtils.To3DAttributes(myCamera.transform.position));
                    explosionFMODObject.start();
                    explosionFMODObject.release();
                    StartCoroutine(Explosions_TopS());

                }
            }


            // Ten equal buckets of 0–99: 0–9 picks t1, 10–19 t2, and so on up to t9 at 80–89,
            // while 90–99 aims at the player, so each target has a 10% chance. For example, 47
            // picks t5.
            int rndvalue = UnityEngine.Random.Range(0, 100);
            if (rndvalue < 10)
            {
                lookAtme = t1.transform.position;
            }
            else if (rndvalue >= 10 && rndvalue < 20)
            {
                lookAtme = t2.transform.position;
            }
            else if (rndvalue >= 20 && rndvalue < 30)
            {
                lookAtme = t3.transform.position;
            }
            else if (rndvalue >= 30 && rndvalue < 40)
            {
                lookAtme = t4.transform.position;
            }
            else if (rndvalue >= 40 && rndvalue < 50)
            {
                lookAtme = t5.transform.position;
            }
            else if (rndvalue >= 50 && rndvalue < 60)
            {
                lookAtme = t6.transform.position;
            }
            else if (rndvalue >= 60 && rndvalue < 70)
            {
                lookAtme = t7.transform.position;
            }
            else if (rndvalue >= 70 && rndvalue < 80)
            {
                lookAtme = t8.transform.position;
            }
            else if (rndvalue >= 80 && rndvalue < 90)
            {
                lookAtme = t9.transform.position;
            }
            else
            {
                lookAtme = thePlayer.transform.position;
            }


            // Ray's constructor takes a direction, but lookAtme is a point, so the next line
            // resets the direction to target minus origin, aiming from the muzzle at the target.
            the_ray = new Ray(WeaponMuzzleP1.transform.position, lookAtme);
            the_ray.direction = lookAtme - the_ray.origin;

            // Casts from the muzzle toward the target with range 72.2; the hit is the first
            // collider on the way, which may lie in front of the target.
            if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, 72.2f))
            {
                // Objects with a Rigidbody always get the metal impact, a tracer from
                // WeaponMuzzleP1 and a ricochet sound.
                theHit = hit.collider.GetComponent<Rigidbody>();
                if (theHit)
                {
                    Instantiate(hitMetalPrefab, new Vector3(hit.point.x, hit.point.y, hit.point.z), Quaternion.LookRotation(hit.normal));

                    shoot_DrawTracer1(hit.point);

                    var ricochet1 = RuntimeManager.CreateInstance("event:/East Wing/Weapons/Helicopter/Ricochet");
                    ricochet1.set3DAttributes(RuntimeUtils.To3DAttributes(myCamera.transform.position));
                    ricochet1.start();
                    ricochet1.release();

                }
                else
                {
                    // Without a Rigidbody, 0–30 of 0–99 (31%) draws a tracer starting at
                    // WeaponMuzzleP2 with no impact effect; otherwise it spawns the impact effect
                    // and a tracer from WeaponMuzzleP1. Either way a ricochet sound plays at the
                    // camera's position.
                    if (UnityEngine.Random.Range(0, 100) <= 30)
                    {
                        shoot_DrawTracer2(hit.point);

                        var ricochet1 = RuntimeManager.CreateInstance("event:/East Wing/Weapons/Helicopter/Ricochet");
                        ricochet1.set3DAttributes(RuntimeUtils.To3DAttributes(myCamera.transform.position));
                        ricochet1.start();
                        ricochet1.release();
                    }
                    else
                    {
                        Instantiate(hitMetalPrefab, new Vector3(hit.point.x, hit.point.y, hit.point.z), Quaternion.LookRotation(hit.normal));

                        shoot_DrawTracer1(hit.point);
                        var ricochet1 = RuntimeManager.CreateInstance("event:/East Wing/Weapons/Helicopter/Ricochet");
                        ricochet1.set3DAttributes(RuntimeUtils.To3DAttributes(myCamera.transform.position));
                        ricochet1.start();
                        ricochet1.release();
                    }
                    // Extra 21-in-100 chance of a camera shake, only for hits on objects without a
                    // Rigidbody.
                    if (UnityEngine.Random.Range(0, 100) <= 20)
                    {
                        myCamera.SendMessage("ShakeStrong_Fast");
                    }
                }
            }

            // The light stays on for 0.07 s after the shot; this coroutine turns MuzzleLight1 off
            // whether or not the raycast hit.
            StartCoroutine(Disable_Light1(0.07f));
        }

        // Gun 2 mirrors gun 1 with its own timer and threshold, but starts no loop sound and deals
        // no camera damage.
        if (ShootTime2 >= shootrndTime2)
        {
            ShootTime2 = 0;
            shootrndTime2 = UnityEngine.Random.Range(0.02f, 0.5f);
            MuzzleLight2.active = true;

            GameObject flash2 = Instantiate(WeaponMuzzleFX, new Vector3(WeaponMuzzleP2.transform.position.x, WeaponMuzzleP2.transform.position.y, WeaponMuzzleP2.transform.position.z), WeaponMuzzleP2.transform.rotation) as GameObject;
            flash2.transform.parent = WeaponMuzzleP2.transform;

            // Same milestone checks as gun 1; whichever gun fires first at a milestone sets the
            // flag, so the other skips that explosion.
            if (countShots >= 6)
            {
                if (Explosions_Exit == false)
                {
                    Explosions_Exit = true;
                    ExplodeExit.active = true;
                    myCamera.SendMessage("ShakeStrong_Fast");
                    var explosionFMODObject = RuntimeManager.CreateInstance("event:/AI/Explosions/explode1");
                    explosionFMODObject.set3DAttributes(RuntimeUtils.To3DAttributes(myCamera.transform.position));
                    explosionFMODObject.start();
                    explosionFMODObject.release();
                    theFire2.active = true;
                }
                if (countShots >= 10 && Explosions_Center == false)
                {
                    Explosions_Center = true;
                    ExplodeCenter.active = true;
                    myCamera.SendMessage("ShakeStrong_Fast");
                    var explosionFMODObject = RuntimeManager.CreateInstance("event:/AI/Explosions/explode2");
                    explosionFMODObject.set3DAttributes(RuntimeUtils.To3DAttributes(myCamera.transform.position));
                    explosionFMODObject.start();
                    explosionFMODObject.release();
                    theFire.active = true;
                }
                if (countShots >= 16 && ExplosionsTop == false)
                {
                    ExplosionsTop = true;
                    ExplodeTop.active = true;

                    StartCoroutine(StartFireTop());

                    myCamera.SendMessage("ShakeStrong_Fast");

                    var explosionFMODObject = RuntimeManager.CreateInstance("event:/AI/Explosions/explode1");
                    explosionFMODObject.set3DAttributes(RuntimeUtils.To3DAttributes(myCamera.transform.position));
                    explosionFMODObject.start();
                    explosionFMODObject.release();
                    StartCoroutine(Explosions_TopS());
                }

            }

            // Same 10%-per-target draw as gun 1 but rolled separately, so the two guns can aim at
            // different points in the same frame.
            int rndvalue = UnityEngine.Random.Range(0, 100);
            if (rndvalue < 10)
            {
                lookAtme = t1.transform.position;
            }
            else if (rndvalue >= 10 && rndvalue < 20)
            {
                lookAtme = t2.transform.position;
            }
            else if (rndvalue >= 20 && rndvalue < 30)
            {
                lookAtme = t3.transform.position;
            }
            else if (rndvalue >= 30 && rndvalue < 40)
            {
                lookAtme = t4.transform.position;
            }
            else if (rndvalue >= 40 && rndvalue < 50)
            {
                lookAtme = t5.transform.position;
            }
            else if (rndvalue >= 50 && rndvalue < 60)
            {
                lookAtme = t6.transform.position;
            }
            else if (rndvalue >= 60 && rndvalue < 70)
            {
                lookAtme = t7.transform.position;
            }
            else if (rndvalue >= 70 && rndvalue < 80)
            {
                lookAtme = t8.transform.position;
            }
            else if (rndvalue >= 80 && rndvalue < 90)
            {
                lookAtme = t9.transform.position;
            }
            else
            {
                lookAtme = thePlayer.transform.position;
            }


            the_ray = new Ray(WeaponMuzzleP2.transform.position, lookAtme);
            the_ray.direction = lookAtme - the_ray.origin;

            // Gun 2 draws every tracer from WeaponMuzzleP2; otherwise its hit handling matches gun
            // 1, including the 31% no-impact branch and the 21% shake.
            if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, 72.2f))
            {
                theHit = hit.collider.GetComponent<Rigidbody>();
                if (theHit)
                {
                    Instantiate(hitMetalPrefab, new Vector3(hit.point.x, hit.point.y, hit.point.z), Quaternion.LookRotation(hit.normal));

                    shoot_DrawTracer2(hit.point);
                    var ricochet1 = RuntimeManager.CreateInstance("event:/East Wing/Weapons/Helicopter/Ricochet");
                    ricochet1.set3DAttributes(RuntimeUtils.To3DAttributes(myCamera.transform.position));
                    ricochet1.start();
                    ricochet1.release();

                }
                else
                {
                    if (UnityEngine.Random.Range(0, 100) <= 30)
                    {
                        shoot_DrawTracer2(hit.point);

                        var ricochet1 = RuntimeManager.CreateInstance("event:/East Wing/Weapons/Helicopter/Ricochet");
                        ricochet1.set3DAttributes(RuntimeUtils.To3DAttributes(myCamera.transform.position));
                        ricochet1.start();
                        ricochet1.release();

                    }
                    else
                    {
                        Instantiate(hitMetalPrefab, new Vector3(hit.point.x, hit.point.y, hit.point.z), Quaternion.LookRotation(hit.normal));

                        shoot_DrawTracer2(hit.point);
                        var ricochet1 = RuntimeManager.CreateInstance("event:/East Wing/Weapons/Helicopter/Ricochet");
                        ricochet1.set3DAttributes(RuntimeUtils.To3DAttributes(myCamera.transform.position));
                        ricochet1.start();
                        ricochet1.release();
                    }
                    if (UnityEngine.Random.Range(0, 100) <= 20)
                    {
                        myCamera.SendMessage("ShakeStrong_Fast");
                    }
                }
            }

            StartCoroutine(Disable_Light2(0.07f));
        }
    }

    /// <summary>
    /// Enters Stage 1 heading for P1_1 with inP1_1 set, so the shuttle in Update first waits to
    /// reach P1_1 before turning back to P1.
    /// </summary>
    public void IStage1()
    {
        Stage = 1;
        myNavMesh.SetDestination(P1_1.transform.position);
        myNavMesh.Resume();
        inP1_1 = true;
    }
    /// <summary>
    /// Moves to Stage 2, sends the agent to P3 and stops heliLoop1 with fade-out; Update no longer
    /// calls Shooting_Heli in this stage.
    /// </summary>
    public void IStage2()
    {
        Stage = 2;
        myNavMesh.SetDestination(P3.transform.position);
        myNavMesh.Resume();
        StopHeliLoops();
    }
    public void IStage3()
    {
        StopShooting = true;
    }


    public bool StopShooting;

    public float chatTimer;
    public bool Quinn_Talked;

    public GameObject UI;

    public int ID=0;
    public string textLine;

    public int ID0=0;
    public string textLine0;
    /// <summary>
    /// Waits 1.5 s, then sends ID to the UI and textLine as a voice line to the camera; Update
    /// starts it once, when chatTimer first reaches 1 s.
    /// </summary>
    IEnumerator TalkQuinn()
    {
        yield return new WaitForSeconds(1.5f);
        UI.SendMessage("GetIObjID_Player", ID);
        myCamera.SendMessage("PlayVoice_Fmod", textLine);
    }
    /// <summary>
    /// Sends ID0 to the UI and textLine0 to the camera's voice player; Update calls it on every
    /// Stage 1 frame until chatTimer reaches 1 s.
    /// </summary>
    public void TalkHeli()
    {
        UI.SendMessage("GetIObjID_AI", ID0);
        myCamera.SendMessage("PlayVoice_Fmod", textLine0);
    }
    /// <summary>
    /// Hides the real Heli and shows z10fake in its place. It sets Stage 4, for which Update has no
    /// branch, so no stage logic runs. It also sets MusicPos to 1 on the toPlay emitter.
    /// </summary>
    public void SetStage4()
    {
        Heli.active = false;
        z10fake.active = true;
        Stage = 4;
        toPlay.SetParameter("MusicPos", 1);
    }
    /// <summary>
    /// Stage logic runs only while _Start is set; the heliLoop1 position refresh after it runs
    /// every frame regardless.
    /// </summary>
    void Update()
    {
        if (_Start)
        {
            // Stage 0 re-sends P1 as the destination every frame and moves destino onto it.
            if (Stage == 0)
            {
                myNavMesh.SetDestination(P1.transform.position);
                myNavMesh.Resume();
                destino.transform.position = P1.transform.position;
            }
            else if (Stage == 1)
            {
                // Chat sequence: TalkHeli on every frame until chatTimer reaches 1 s, then
                // TalkQuinn once; Quinn_Talked then keeps both from running again.
                if (Quinn_Talked == false)
                {
                    TalkHeli();
                    chatTimer += Time.deltaTime;

                    if (chatTimer >= 1)
                    {
                        Quinn_Talked = true;
                        StartCoroutine(TalkQuinn());
                    }
                }

                Shooting_Heli();
                // Flattens the helicopter's position to P1_1's height so the arrival test ignores
                // altitude; because only P1_1's height is used, the P1 test also counts any height
                // gap between P1 and P1_1.
                heliPosition = Heli.transform.position;
                heliPosition.y = P1_1.transform.position.y;
                if (inP1_1 == true)
                {
                    // Example: a helicopter at (10, 30, 5) and P1_1 at (10.5, 2, 5) flatten to a
                    // distance of 0.5, under 0.8, so the agent turns back toward P1 and inP1_1
                    // becomes false.
                    if (Vector3.Distance(P1_1.transform.position, heliPosition) < 0.8f)
                    {
                        myNavMesh.Stop();
                        myNavMesh.SetDestination(P1.transform.position);
                        myNavMesh.Resume();
                        inP1_1 = false;
                    }
                }
                else
                {
                    if (Vector3.Distance(P1.transform.position, heliPosition) < 0.8f)
                    {
                        myNavMesh.Stop();
                        myNavMesh.SetDestination(P1_1.transform.position);
                        myNavMesh.Resume();
                        inP1_1 = true;
                    }
                }
            }
            else if (Stage == 2)
            {
                if (myNavMesh.enabled == true)
                {
                    heliPosition = Heli.transform.position;
                    heliPosition.y = P3.transform.position.y;
                }
            }
        }
        // isValid covers the time after StopHeliLoops has reset the instance, so the 3D position
        // is only pushed to a live loop.
        if (heliLoop1Playing && heliLoop1.isValid())
        {
            heliLoop1.set3DAttributes(RuntimeUtils.To3DAttributes(WeaponMuzzleP1.transform.position));
        }
    }

    /// <summary>
    /// By default both loops fade out rather than cut, are released, and shooting_N is reset so the
    /// next gun-1 shot could start the loop again.
    /// </summary>
    private void StopHeliLoops(bool immediate = false)
    {
        // Stop & release if playing
        StopAndRelease(ref heliLoop1, ref heliLoop1Playing, immediate);
        StopAndRelease(ref heliLoop2, ref heliLoop2Playing, immediate);

        // reset any counters tied to loops
        shooting_N = 0;
    }

    /// <summary>
    /// Stops the instance unless it is already stopping or stopped, then releases it. The finally
    /// block resets the caller's instance and flag even if an FMOD call throws, so later isValid
    /// checks fail and a repeat call does nothing.
    /// </summary>
    private static void StopAndRelease(ref EventInstance inst, ref bool playingFlag, bool immediate)
    {
        try
        {
            if (inst.isValid())
            {
                FMOD.Studio.PLAYBACK_STATE state;
                inst.getPlaybackState(out state);

                // If it's still playing or starting or sustaining, stop it
                if (state != FMOD.Studio.PLAYBACK_STATE.STOPPING && state != FMOD.Studio.PLAYBACK_STATE.STOPPED)
                {
                    inst.stop(immediate
                        ? FMOD.Studio.STOP_MODE.IMMEDIATE
                        : FMOD.Studio.STOP_MODE.ALLOWFADEOUT);
                }
                // Always release to free native memory
                inst.release();
            }
        }
        finally
        {
            inst = default;
            playingFlag = false;
        }
    }

    /// <summary>
    /// Plays four explosion sounds at the camera after the top explosion, at 0.3, 0.4, 0.9 and 1.8
    /// s, as the waits of 0.3, 0.1, 0.5 and 0.9 add up.
    /// </summary>
    IEnumerator Explosions_TopS()
    {
        yield return new WaitForSeconds(0.3f);
        var explosionFMODObject = RuntimeManager.CreateInstance("event:/AI/Explosions/explode1");
        explosionFMODObject.set3DAttributes(RuntimeUtils.To3DAttributes(myCamera.transform.position));
        explosionFMODObject.start();
        explosionFMODObject.release();
        yield return new WaitForSeconds(0.1f);

        var explosionFMODObject3 = RuntimeManager.CreateInstance("event:/AI/Explosions/explode3");
        explosionFMODObject3.set3DAttributes(RuntimeUtils.To3DAttributes(myCamera.transform.position));
        explosionFMODObject3.start();
        explosionFMODObject3.release();
        yield return new WaitForSeconds(0.5f);

        var explosionFMODObject5 = RuntimeManager.CreateInstance("event:/AI/Explosions/explode5");
        explosionFMODObject5.set3DAttributes(RuntimeUtils.To3DAttributes(myCamera.transform.position));
        explosionFMODObject5.start();
        explosionFMODObject5.release();
        yield return new WaitForSeconds(0.9f);

        var explosionFMODObject2 = RuntimeManager.CreateInstance("event:/AI/Explosions/explode2");
        explosionFMODObject2.set3DAttributes(RuntimeUtils.To3DAttributes(myCamera.transform.position));
        explosionFMODObject2.start();
        explosionFMODObject2.release();
    }

    /// <summary>
    /// Turns MuzzleLight1 off after tTimex seconds; each gun-1 shot starts one of these, and
    /// Disable_Light2 does the same for gun 2.
    /// </summary>
    IEnumerator Disable_Light1(float tTimex)
    {
        yield return new WaitForSeconds(tTimex);
        MuzzleLight1.active = false;
    }
    IEnumerator Disable_Light2(float tTimex)
    {
        yield return new WaitForSeconds(tTimex);
        MuzzleLight2.active = false;
    }

    /// <summary>
    /// Enables FiresTop 0.8 s after the top explosion starts this coroutine.
    /// </summary>
    IEnumerator StartFireTop()
    {
        yield return new WaitForSeconds(0.8f);
        FiresTop.active = true;
    }
}
