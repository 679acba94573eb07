/*
 * Drives a stationary turret that watches for the player, gives warnings, fires hitscan shots and
 * takes damage until it explodes. Each frame Update measures the distance to the player. Within 20
 * units it calls CheckPlayer, which casts a ray from the muzzle to set IN_SIGHT. While the player
 * stays in sight the gun turns toward them and timeVisible grows. At 0.5, 1.5 and 2.5 seconds of
 * sight idwarning steps from 0 to 3, each step with an alarm and a light flash. From 3 seconds the
 * firing sound runs, and every 1.5 seconds CheckPlayer_While_Shooting casts one shot whose
 * hitPlayer result PlayHit turns into a hit sound and player damage. Incoming damage goes through
 * the EnemyHit handlers, which set hit_Damage before Kill subtracts it from Health. gunLocked, set
 * by death or by LockSentry_Gun, stops all of Update.
 */
using UnityEngine;
using System.Collections;

using Andtech.ProTracer;
using FMODUnity;
using FMOD.Studio;

public class AI_Sentry : MonoBehaviour
{
    /// <summary>
    /// Both checks reuse this ray, and the fallback ray in CheckPlayer_While_Shooting reads its
    /// origin.
    /// </summary>
    private Ray the_ray;
    /// <summary>
    /// Second ray, cast only when a shot hits static geometry and passa is false.
    /// </summary>
    private Ray t_ray;
    /// <summary>
    /// Receives layerMask_noPost or layerMask_WithPost, depending on Its_a_hit.
    /// </summary>
    int Layer_AI_use = 1;
    public GameObject TopGun;
    public GameObject thePlayer;
    /// <summary>
    /// Receives MakeDamage messages. Its position anchors tracer ends on player hits and most
    /// impact sounds.
    /// </summary>
    public GameObject myCamera;

    /// <summary>
    /// The point the sight ray in CheckPlayer aims at. thePlayer itself is used for distance,
    /// turning and shot spread.
    /// </summary>
    public GameObject thePlayer_aimAtme;
    public GameObject muzzlePos;

    /// <summary>
    /// Start fills these three as inverted single-layer masks: every layer except Glass,
    /// PostProcessing and fishWall in turn.
    /// </summary>
    int layerMask;
    int layerMask_noPost;
    int layerMask_WithPost;
    /// <summary>
    /// A plain layer index, compared directly with gameObject.layer, not a mask.
    /// </summary>
    int layerBlockAI;

    /// <summary>
    /// Shared by every raycast. The second cast in the fallback path overwrites it, so later checks
    /// read that second result.
    /// </summary>
    private RaycastHit hit;

    /// <summary>
    /// Rigidbody on the struck collider. Null means static geometry and picks the non-Rigidbody
    /// branches.
    /// </summary>
    Rigidbody theHit;
    /// <summary>
    /// True only after a ray reaches a Rigidbody object named Player or Main Camera. It gates
    /// turning, the timers and firing.
    /// </summary>
    public bool IN_SIGHT;
    public bool inView;
    /// <summary>
    /// Set on sight and never cleared in this class. It enables the lost-sight handling in Update
    /// and lowers Kill100 damage.
    /// </summary>
    public bool inCombat;
    /// <summary>
    /// Set to 15 on each sighting.
    /// </summary>
    public float inViewTimer;
    public float DistanceToPlayer;
    /// <summary>
    /// Seconds of unbroken sight. CheckPlayer resets it to 0 on any check that ends without sight.
    /// </summary>
    public float timeVisible;
    /// <summary>
    /// Seconds since sight was lost while in combat. It is reset on every frame of firing.
    /// </summary>
    public float timeinVisible;

    public StudioEventEmitter Shoot_SFX;
    public StudioEventEmitter Shoot_SFX_end;
    public StudioEventEmitter Shoot_SFX_loop;
    public StudioEventEmitter TurretAlarm;

    /// <summary>
    /// Guards the sound calls, so each Play or Stop happens once per transition. It also decides
    /// how a shot treats surfaces on the BlockAI layer.
    /// </summary>
    public bool PlayingMinigun;

    public GameObject hitMetal_Barrel;
    public GameObject hitMetal_Prefab;
    public GameObject hitCement_Prefab;
    public GameObject hitMetal_Prefab1;
    public GameObject hitMetal_Prefab2;

    public GameObject hitWood_Prefab;
    public GameObject windowSplinters;
    public GameObject PaperImpact;
    public GameObject hitImpact_Smoke;

    public GameObject hitFX_Smoke;

    public Bullet bulletPrefab;
    public SmokeTrail smokeTrailPrefab;
    public SmokeTrail smokeTrailPrefab2;
    /// <summary>
    /// Passed as the speed argument to DrawLine: 80 for the bullet and 70 for the smoke trail.
    /// </summary>
    public float BulletSpeed = 80f;
    public float smokeTrailSpeed = 70f;
    /// <summary>
    /// A value of 2 picks smokeTrailPrefab2; any other value picks smokeTrailPrefab.
    /// </summary>
    public int WeaponID = 1;

    public GameObject WeaponMuzzleFX;
    public GameObject WeaponMuzzleP;

    public GameObject MuzzleLight;
    public GameObject OriginTracing;

    Vector3 Impact;

    bool Shoot_away;

    /// <summary>
    /// While true, Update does nothing at all.
    /// </summary>
    public bool gunLocked = false;
    public bool Dead;
    public GameObject myDecal;
    public GameObject myExplosion;
    public GameObject myFire;

    /// <summary>
    /// Starting value 400. At 30 per hit, 13 hits leave 10 and the 14th brings it to -20.
    /// </summary>
    public float Health = 400f;
    /// <summary>
    /// Scratch value. A Kill variant sets it right before Kill reads it.
    /// </summary>
    private int hit_Damage = 10;

    /// <summary>
    /// Base damage sent by PlayHit, sometimes one less or one more.
    /// </summary>
    public int DAMAGE_PLAYER = 6;
    /// <summary>
    /// Radians per second for RotateTowards. At 0.6, turning 90 degrees (about 1.57 rad) takes
    /// roughly 2.6 seconds.
    /// </summary>
    public float speed = 0.6f;

    /// <summary>
    /// The damage comes from the Kill variant each handler forwards to, not from the number in its
    /// name: EnemyHit10 and EnemyHit20 both apply 30.
    /// </summary>
    private void EnemyHit10(Vector3 hitPoint)
    {
        Kill10(hitPoint);

    }

    private void EnemyHit20(Vector3 hitPoint)
    {
        Kill20(hitPoint);
    }

    private void EnemyHit100(Vector3 hitPoint)
    {
        Kill100(hitPoint);
    }

    private void EnemyHit50(Vector3 hitPoint)
    {
        Kill50(hitPoint);
    }

    /// <summary>
    /// Takes exactly the same path as EnemyHit100.
    /// </summary>
    private void EnemyHit100S(Vector3 hitPoint)
    {
        Kill100(hitPoint);
    }

    private void EnemyHit30(Vector3 hitPoint)
    {
        Kill30(hitPoint);
    }

    /// <summary>
    /// A hitPoint of exactly (1,1,1) deals 600, more than the full 400 Health, so one such call
    /// destroys a turret at full health. Any other point deals 30 through Kill10.
    /// </summary>
    private void EnemyHit(Vector3 hitPoint)
    {
        if (hitPoint.x == 1f && hitPoint.y == 1f && hitPoint.z == 1f)
        {
            hit_Damage = 600;
            Kill(hitPoint);
            return;
        }


        Kill10(hitPoint);
    }

    private void Kill10(Vector3 hitPoint)
    {
        hit_Damage = 30;
        Kill(hitPoint);
    }

    private void Kill20(Vector3 hitPoint)
    {

        hit_Damage = 30;
        Kill(hitPoint);
    }

    private void Kill30(Vector3 hitPoint)
    {
        hit_Damage = 40;
        Kill(hitPoint);
    }

    private void Kill50(Vector3 hitPoint)
    {
        hit_Damage = 50;
        Kill(hitPoint);
    }

    /// <summary>
    /// Deals 150 before the turret has seen the player and 30 after. Out of combat, three calls
    /// take 400 to -50.
    /// </summary>
    private void Kill100(Vector3 hitPoint)
    {
        if (inCombat == false)
        {
            hit_Damage = 150;
            Kill(hitPoint);
        }
        else
        {
            hit_Damage = 30;
            Kill(hitPoint);
        }
    }

    /// <summary>
    /// Health keeps falling below zero on later hits, but the Dead check lets the destruction block
    /// run only once. That block stops sounds, locks the gun, shows the decal and fire objects and
    /// spawns an explosion at the turret.
    /// </summary>
    private void Kill(Vector3 hitPoint)
    {
        Health = Health - hit_Damage;
        if (Dead == false && Health <= 0)
        {
            Dead = true;
            Shoot_SFX.Stop();
            Shoot_SFX_loop.Stop();
            // Locking here is what stops Update from running after death.
            gunLocked = true;
            myDecal.active = true;
            Instantiate(myExplosion, transform.position, Quaternion.identity);
            myFire.active = true;
        }
    }

    
    /// <summary>
    /// The Unity object bool check skips the spawn when no prefab is assigned. LookRotation(normal)
    /// points the effect out of the surface.
    /// </summary>
    public void castSmoke(Vector3 myPos, Vector3 myNormal)
    {
       
        if ((bool)hitFX_Smoke)
        {


            GameObject t3 = (GameObject)Instantiate(hitFX_Smoke, new Vector3(myPos.x, myPos.y, myPos.z),  Quaternion.LookRotation(myNormal));
           
        }
    }

    /// <summary>
    /// Switches from the start sound to the loop, but only when firing is not flagged yet, then
    /// sets the flag.
    /// </summary>
    public void ShootMinigunLoop()
    {

        if (PlayingMinigun == false)
        {
            Shoot_SFX_loop.Play();
            Shoot_SFX.Stop();
            PlayingMinigun = true;
        }

    }

    /// <summary>
    /// Update calls this on every firing frame. The flag lets only the first call start the sound
    /// and cut any end tail.
    /// </summary>
    public void ShootMinigun()
    {

        if (PlayingMinigun == false)
        {
            Shoot_SFX.Play();
            Shoot_SFX_end.Stop();
            PlayingMinigun = true;

        }

    }

    /// <summary>
    /// Plays the end sound and silences the others only if firing was on, so repeated calls while
    /// sight stays lost do nothing.
    /// </summary>
    public void StopMiniGun()
    {
        if (PlayingMinigun == true)
        {
            Shoot_SFX_end.Play();
            PlayingMinigun = false;
            Shoot_SFX_loop.Stop();
            Shoot_SFX.Stop();
        }

    }

    // Use this for initialization
    void Start()
    {

        // If a layer name is undefined, NameToLayer returns -1. C# masks the shift count to five
        // bits, so 1 << -1 equals 1 << 31 and the mask would exclude layer 31.
        int layer = LayerMask.NameToLayer("Glass");
       
        // The shift sets the single bit for the layer. Inverting it keeps every other layer, so
        // the sight ray in CheckPlayer passes through Glass.
        layerMask = 1 << layer;
        layerMask = ~layerMask;


        int layer_noPost = LayerMask.NameToLayer("PostProcessing");

        layerMask_noPost = 1 << layer_noPost;
        layerMask_noPost = ~layerMask_noPost;



        int layer_WithPost = LayerMask.NameToLayer("fishWall");

        layerMask_WithPost = 1 << layer_WithPost;
        layerMask_WithPost = ~layerMask_WithPost;
        

        layerBlockAI = LayerMask.NameToLayer("BlockAI");
    }

    void MissedSound()
    {
        // The integer Random.Range excludes its maximum, so r1 is 0 to 99 and values 0 to 59 give
        // a 60 percent chance. No 3D attributes are set on this sound.
        int r1 = Random.Range(0, 100);

        if (r1 < 60)
        {
            EventInstance headEvnt = RuntimeManager.CreateInstance("event:/Player/Hit/flyby1");
            headEvnt.start();
            // Release lets FMOD free the instance once it finishes playing. Every one-shot sound
            // in this class follows this pattern.
            headEvnt.release();

        }
    }

    float checkTime1;

    void CheckPlayer()
    {
        checkTime1 += Time.deltaTime;

        // 0.002 seconds is shorter than a normal frame; at 60 fps deltaTime is about 0.0167. So in
        // practice the check runs on most frames.
        if (checkTime1 >= 0.002)
        {

            checkTime1 = 0f;
            // Ray's constructor takes a direction, so the next line replaces the position passed
            // here with the vector from the muzzle to the target.
            the_ray = new UnityEngine.Ray(muzzlePos.transform.position, thePlayer_aimAtme.transform.position);


            the_ray.direction = thePlayer_aimAtme.transform.position - the_ray.origin;
            // Cleared before the cast, so a miss, or a hit on anything other than the two named
            // objects, leaves it false.
            IN_SIGHT = false;
            if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, 32.2f, layerMask))
            {
                theHit = hit.collider.GetComponent<UnityEngine.Rigidbody>();
                // Only colliders with a Rigidbody can count as the player. Static geometry goes to
                // the else branch and clears inView.
                if (theHit)
                {
                    if (hit.collider.gameObject.name == "Player")
                    {
                        IN_SIGHT = true;
                        inView = true;
                        inViewTimer = 15f;
                        inCombat = true;

                    }
                    else if (hit.collider.gameObject.name == "Main Camera")
                    {
                        IN_SIGHT = true;
                        inView = true;
                        inViewTimer = 15f;
                        inCombat = true;
                    }


                }
                else
                {

                    if (inView == true)
                    {
                        IN_SIGHT = false;
                    }
                    inView = false;
                }

            }


            // This reset means the warning and firing timers need unbroken sight. One blocked
            // check restarts the sequence from zero.
            if (IN_SIGHT == false)
            {
                timeVisible = 0;
            }

        }
    }
    /// <summary>
    /// Spawns a bullet and a smoke trail. Both run from the same origin to the same hit point, each
    /// at its own speed.
    /// </summary>
    void _Cast_BulletTracing(Vector3 _InitPosition, Vector3 _hitPoint)
    {

        Bullet myBullet = Instantiate(bulletPrefab) as Bullet;
        if (WeaponID == 2)
        {
            SmokeTrail myTrail = Instantiate(smokeTrailPrefab2) as SmokeTrail;
            myTrail.DrawLine(_InitPosition, _hitPoint, smokeTrailSpeed);
        }
        else
        {
            SmokeTrail myTrail = Instantiate(smokeTrailPrefab) as SmokeTrail;
            myTrail.DrawLine(_InitPosition, _hitPoint, smokeTrailSpeed);
        }
        myBullet.DrawLine(_InitPosition, _hitPoint, BulletSpeed);
    }

    /// <summary>
    /// Every visible shot goes through here. Parenting the muzzle effect to WeaponMuzzleP makes it
    /// move with the gun. The tracer starts at OriginTracing, not at the muzzle.
    /// </summary>
    void shoot_DrawTracer(Vector3 Impact_position)
    {

        MuzzleLight.active = true;

        GameObject t11 = (GameObject)Instantiate(WeaponMuzzleFX, new Vector3(WeaponMuzzleP.transform.position.x, WeaponMuzzleP.transform.position.y, WeaponMuzzleP.transform.position.z), WeaponMuzzleP.transform.rotation);

       
        t11.transform.parent = WeaponMuzzleP.transform;
        _Cast_BulletTracing(OriginTracing.transform.position, Impact_position);

    }

   
    public void ImpactPaper(GameObject theImpact)
    {
        // Reads the Rigidbody through the object's Collider. The object is switched to dynamic
        // physics and pushed.
        Rigidbody isActive = theImpact.GetComponent<Collider>().GetComponent<UnityEngine.Rigidbody>();
        isActive.isKinematic = false;
        isActive.useGravity = true;

        Impact = this.transform.forward;

        // The random offsets are in world x and z, not relative to the turret. Example: forward
        // (0,0,1) with draws 0.5 and 0.6 gives (0.5,0,1.6), times 250 is (125,0,400).
        Impact.x += Random.Range(0.3f, 0.7f);
        Impact.z += Random.Range(0.4f, 0.8f);
        isActive.AddForce(Impact * 250f);
    }

    /// <summary>
    /// PlayHit copies hitPlayer into this and clears it at the end. Between shots it is false
    /// unless something outside this class sets it.
    /// </summary>
    public bool Its_a_hit=false;
    int rndF;
    Vector3 temp_ShotDirection;
    /// <summary>
    /// Set only when the shot ray reaches Player or Main Camera.
    /// </summary>
    bool hitPlayer = false;
    /// <summary>
    /// Grows only while firing and is not reset when sight is lost, so part of an interval carries
    /// over into the next burst.
    /// </summary>
    public float shootTime = 0f;
    /// <summary>
    /// For a hit without a Rigidbody, decides between showing an impact and casting a second ray
    /// for a clear line to the player.
    /// </summary>
    bool passa = true;



    /// <summary>
    /// Casts one shot from the muzzle toward the camera and reacts by the hit object's name: player
    /// hits set hitPlayer, props are pushed or broken, and surfaces get impact effects and sounds.
    /// Every branch that shows the shot calls shoot_DrawTracer.
    /// </summary>
    void CheckPlayer_While_Shooting()
    {

        hitPlayer = false;

        if (Its_a_hit == false)
        {

                the_ray = new UnityEngine.Ray(muzzlePos.transform.position, Camera.main.transform.position);
                int r1 = Random.Range(0, 100);

                // Five 20-percent buckets shift the aim along the player's right by +0.3, -0.2,
                // +0.3, -0.25 or -0.33, so 40 percent land 0.3 to the right. For example, r1 = 65
                // aims 0.25 to the left.
                if (r1 < 20)
                {
                    temp_ShotDirection = Camera.main.transform.position + (thePlayer.transform.right * 0.3f);
                }
                else if ((r1 >= 20) && (r1 < 40))
                {
                    temp_ShotDirection = Camera.main.transform.position - (thePlayer.transform.right * 0.2f);
                }
                else if ((r1 >= 40) && (r1 < 60))
                {
                    temp_ShotDirection = Camera.main.transform.position + (thePlayer.transform.right * 0.3f);
                }
                else if ((r1 >= 60) && (r1 < 80))
                {
                    temp_ShotDirection = Camera.main.transform.position - (thePlayer.transform.right * 0.25f);
                }
                else
                {
                    temp_ShotDirection = Camera.main.transform.position - (thePlayer.transform.right * 0.33f);
                }


                // Aiming at an offset point beside the camera lets a shot hit the player or graze
                // past.
                the_ray.direction = temp_ShotDirection - the_ray.origin;
            
        }
        else
        {
                // With Its_a_hit set, the shot aims straight at the camera with no spread.
                the_ray = new UnityEngine.Ray(muzzlePos.transform.position, Camera.main.transform.position);
                temp_ShotDirection = Camera.main.transform.position;
                the_ray.direction = temp_ShotDirection - the_ray.origin;
            
        }


        // Editor-only view. It is drawn 32.2 long, while the cast below reaches 42.2.
        Debug.DrawRay(the_ray.origin, the_ray.direction * 32.2f, Color.blue);


        if (Its_a_hit == false)
        {
            Layer_AI_use = layerMask_noPost;
        }
       else
        {
            Layer_AI_use = layerMask_WithPost;
        }
        if (Its_a_hit)
        {
            Debug.Log(Its_a_hit);
        }
        // No mask is passed, so this cast tests every layer, Glass included.
        if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, 42.2f))
        {

            theHit = hit.collider.GetComponent<UnityEngine.Rigidbody>();
            if (theHit)
            {
                if (hit.collider.gameObject.name == "Player")
                {
                    IN_SIGHT = true;
                    inCombat = true;
                    hitPlayer = true;
                    // The tracer ends 0.1 to the camera's right here and 0.1 to its left in the
                    // next branch, so it passes beside the view.
                    shoot_DrawTracer(myCamera.transform.position + (myCamera.transform.right * 0.1f));
                }
                else if (hit.collider.gameObject.name == "Main Camera")
                {
                    IN_SIGHT = true;
                    inCombat = true;
                    hitPlayer = true;
                    shoot_DrawTracer(myCamera.transform.position - (myCamera.transform.right * 0.1f));
                }
                else if (hit.collider.gameObject.name == "Barrel" || hit.collider.gameObject.name == "barrel")
                {
                    Impact = this.transform.forward;
                    // ImpactPaper overwrites Impact with forward plus its own offsets. The lines
                    // below add more, then push 15 times that. Example: (0.5,0,1.6) plus 0.3 and
                    // 0.2 gives (0.8,0,1.8).
                    ImpactPaper(hit.collider.gameObject);
                    Instantiate(hitMetal_Barrel, new Vector3(hit.point.x, hit.point.y, hit.point.z), Quaternion.LookRotation(hit.normal));
                    Impact.x += Random.Range(0.1f, 0.5f);
                    Impact.z += Random.Range(0.1f, 0.5f);
                    theHit.AddForce(Impact * 15f);
                    shoot_DrawTracer(hit.point);
                    IN_SIGHT = false;
                    MissedSound();
                }
                else if (hit.collider.gameObject.name == "Barrel_Explode")
                {
                    Impact = this.transform.forward;
                    Instantiate(hitMetal_Barrel, new Vector3(hit.point.x, hit.point.y, hit.point.z), Quaternion.LookRotation(hit.normal));
                    Impact.x += Random.Range(0.1f, 0.5f);
                    Impact.z += Random.Range(0.1f, 0.5f);
                    theHit.AddForce(Impact * 15f);
                    shoot_DrawTracer(hit.point);
                    IN_SIGHT = false;
                    // Notifies the barrel by message name. What happens next depends on its
                    // components.
                    hit.collider.gameObject.SendMessage("AddCounter");
                    MissedSound();
                }
                else if (hit.collider.gameObject.name == "WoodB")
                {
                    Instantiate(hitWood_Prefab, new Vector3(hit.point.x, hit.point.y, hit.point.z), Quaternion.LookRotation(hit.normal));
                    shoot_DrawTracer(hit.point);
                    Rigidbody woodBody = hit.collider.GetComponent<UnityEngine.Rigidbody>();
                    if (woodBody)
                    {
                        woodBody.isKinematic = false;
                        woodBody.useGravity = true;
                        // Impact is not recomputed in this branch. The push uses the direction
                        // left by the last barrel or paper hit, or the zero vector if none has
                        // happened.
                        theHit.AddForce(Impact * 1540f);
                    }
                    EventInstance woodEvnt = RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/WoodImpacts");
                    woodEvnt.set3DAttributes(RuntimeUtils.To3DAttributes(myCamera.transform.position));
                    woodEvnt.start();
                    woodEvnt.release();
                }
                else if (hit.collider.gameObject.name == "GlassBreak")
                {
                    hit.collider.gameObject.SendMessage("BreakGlass", hit.normal);
                    shoot_DrawTracer(hit.point);
                }
                else if (hit.collider.gameObject.name == "crate_smoke")
                {
                    Instantiate(hitImpact_Smoke, new Vector3(hit.point.x, hit.point.y, hit.point.z), Quaternion.LookRotation(hit.normal));
                    shoot_DrawTracer(hit.point);
                }
                else if (hit.collider.gameObject.name == "crate_paper")
                {
                    // Renaming makes later hits on this crate fall through to the generic branch,
                    // so the paper effect spawns once per crate.
                    hit.collider.gameObject.name = "crate_paper2";
                    Instantiate(PaperImpact, new Vector3(hit.point.x, hit.point.y, hit.point.z), Quaternion.LookRotation(hit.normal));
                    shoot_DrawTracer(hit.point);
                }
                else
                {
                    if (PlayingMinigun == false)
                    {
                        // While the firing sound is off, Rigidbody objects on the BlockAI layer
                        // take the shot with no effect or tracer.
                        if (hit.collider.gameObject.layer != layerBlockAI)
                        {
                            Instantiate(hitMetal_Barrel, new Vector3(hit.point.x, hit.point.y, hit.point.z), Quaternion.LookRotation(hit.normal));
                            shoot_DrawTracer(hit.point);
                            IN_SIGHT = false;
                        }
                    }
                    else
                    {
                        Instantiate(hitMetal_Barrel, new Vector3(hit.point.x, hit.point.y, hit.point.z), Quaternion.LookRotation(hit.normal));
                        shoot_DrawTracer(hit.point);
                        IN_SIGHT = false;
                    }
                }
            }
            else
            {
                // passa ends up true when the firing sound is playing or the surface is on
                // BlockAI. It is false for ordinary static geometry before firing starts.
                if (PlayingMinigun == false)
                {
                    if (hit.collider.gameObject.layer != layerBlockAI)
                    {
                        passa = false;
                    }
                    else
                    {
                        passa = true;
                    }
                }
                else
                {
                    passa = true;
                }

                if (passa)
                {
                    MissedSound();
                    // Dispatches on surface name. Unnamed surfaces fall through to the metal
                    // impact at the end.
                    if (hit.collider.gameObject.name == "WoodB")
                    {
                        Instantiate(hitWood_Prefab, new Vector3(hit.point.x, hit.point.y, hit.point.z), Quaternion.LookRotation(hit.normal));
                        EventInstance woodEvnt = RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/WoodImpacts");
                        woodEvnt.set3DAttributes(RuntimeUtils.To3DAttributes(myCamera.transform.position));
                        woodEvnt.start();
                        woodEvnt.release();
                        shoot_DrawTracer(hit.point);
                        Rigidbody woodBody = hit.collider.GetComponent<UnityEngine.Rigidbody>();
                        if (woodBody)
                        {
                            woodBody.isKinematic = false;
                            woodBody.useGravity = true;
                            theHit.AddForce(Impact * 1540f);
                        }
                    }
                    else if (hit.collider.gameObject.name == "GlassB")
                    {
                        EventInstance glassEvnt = RuntimeManager.CreateInstance("event:/Environment/GlassBreak");
                        glassEvnt.set3DAttributes(RuntimeUtils.To3DAttributes(hit.point));
                        glassEvnt.start();
                        glassEvnt.release();
                        shoot_DrawTracer(hit.point);
                        Instantiate(windowSplinters, new Vector3(hit.point.x, hit.point.y, hit.point.z), Quaternion.LookRotation(hit.normal));
                        // The pane is destroyed after its splinters spawn, so later shots pass
                        // through the gap.
                        Destroy(hit.collider.gameObject);
                    }
                    else if (hit.collider.gameObject.name == "GlassBreak")
                    {
                        hit.collider.gameObject.SendMessage("BreakGlass", hit.normal);
                        shoot_DrawTracer(hit.point);
                    }
                    else if (hit.collider.gameObject.name == "Barrel" || hit.collider.gameObject.name == "barrel")
                    {
                        Instantiate(hitMetal_Barrel, new Vector3(hit.point.x, hit.point.y, hit.point.z), Quaternion.LookRotation(hit.normal));
                        shoot_DrawTracer(hit.point);
                        EventInstance barrelEvnt = RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/BarrelImpacts");
                        barrelEvnt.set3DAttributes(RuntimeUtils.To3DAttributes(myCamera.transform.position));
                        barrelEvnt.start();
                        barrelEvnt.release();
                    }
                    else if (hit.collider.gameObject.name == "Barrel_Explode")
                    {
                        Instantiate(hitMetal_Barrel, new Vector3(hit.point.x, hit.point.y, hit.point.z), Quaternion.LookRotation(hit.normal));
                        shoot_DrawTracer(hit.point);
                        hit.collider.gameObject.SendMessage("AddCounter");
                        EventInstance barrelEvnt = RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/BarrelImpacts");
                        barrelEvnt.set3DAttributes(RuntimeUtils.To3DAttributes(myCamera.transform.position));
                        barrelEvnt.start();
                        barrelEvnt.release();
                    }
                    else if (hit.collider.gameObject.name == "metal")
                    {
                        Instantiate(hitMetal_Prefab, new Vector3(hit.point.x, hit.point.y, hit.point.z), Quaternion.LookRotation(hit.normal));
                        shoot_DrawTracer(hit.point);
                        EventInstance metalEvnt = RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/MetalImpacts");
                        metalEvnt.set3DAttributes(RuntimeUtils.To3DAttributes(myCamera.transform.position));
                        metalEvnt.start();
                        metalEvnt.release();
                    }
                    else if (hit.collider.gameObject.name == "cement")
                    {
                        Instantiate(hitCement_Prefab, new Vector3(hit.point.x, hit.point.y, hit.point.z), Quaternion.LookRotation(hit.normal));
                        shoot_DrawTracer(hit.point);
                        EventInstance cementEvnt = RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/CementImpact");
                        cementEvnt.set3DAttributes(RuntimeUtils.To3DAttributes(hit.point));
                        cementEvnt.start();
                        cementEvnt.release();
                    }
                    else if (hit.collider.gameObject.name == "cement_break")
                    {
                        Instantiate(hitCement_Prefab, new Vector3(hit.point.x, hit.point.y, hit.point.z), Quaternion.LookRotation(hit.normal));
                        EventInstance cementEvnt = RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/CementImpact");
                        cementEvnt.set3DAttributes(RuntimeUtils.To3DAttributes(hit.point));
                        cementEvnt.start();
                        cementEvnt.release();
                        shoot_DrawTracer(hit.point);
                        castSmoke(hit.point, hit.normal);
                        // Destroyed after the smoke, so only the first hit on it produces this
                        // effect.
                        Destroy(hit.collider.gameObject);
                    }
                    else
                    {
                        Instantiate(hitMetal_Prefab, new Vector3(hit.point.x, hit.point.y, hit.point.z), Quaternion.LookRotation(hit.normal));
                        shoot_DrawTracer(hit.point);
                        EventInstance metalEvnt = RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/MetalImpacts");
                        metalEvnt.set3DAttributes(RuntimeUtils.To3DAttributes(myCamera.transform.position));
                        metalEvnt.start();
                        metalEvnt.release();
                    }
                }
                else
                {
                    // The second ray aims straight at the camera with no spread. Its origin is the
                    // same muzzle position as the_ray.origin, so the direction matches.
                    t_ray.origin = muzzlePos.transform.position;
                    temp_ShotDirection = Camera.main.transform.position;
                    t_ray.direction = temp_ShotDirection - the_ray.origin;

                    // Shoot_away is reset only when this ray hits something; on a miss it keeps
                    // its value from the previous call.
                    if (Physics.Raycast(t_ray.origin, t_ray.direction, out hit, 32.2f))
                    {
                        Shoot_away = false;
                        if (hit.collider.gameObject.name == "Player")
                        {
                            Shoot_away = true;
                        }
                        else if (hit.collider.gameObject.name == "Main Camera")
                        {
                            Shoot_away = true;
                        }
                        else if (hit.collider.gameObject.name == "WeaponCamera")
                        {
                            Shoot_away = true;
                        }
                    }

                    if (Shoot_away)
                    {
                        // Chooses the effect from the object the second ray struck, since hit now
                        // holds that result.
                        if (hit.collider.gameObject.name == "GlassBreak")
                        {
                            hit.collider.gameObject.SendMessage("BreakGlass", hit.normal);
                            shoot_DrawTracer(hit.point);
                        }
                        else if (hit.collider.gameObject.name == "Barrel" || hit.collider.gameObject.name == "barrel")
                        {
                            Instantiate(hitMetal_Barrel, new Vector3(hit.point.x, hit.point.y, hit.point.z), Quaternion.LookRotation(hit.normal));
                            shoot_DrawTracer(hit.point);
                            EventInstance barrelEvnt = RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/BarrelImpacts");
                            barrelEvnt.set3DAttributes(RuntimeUtils.To3DAttributes(myCamera.transform.position));
                            barrelEvnt.start();
                            barrelEvnt.release();
                        }
                        else if (hit.collider.gameObject.name == "Barrel_Explode")
                        {
                            Instantiate(hitMetal_Barrel, new Vector3(hit.point.x, hit.point.y, hit.point.z), Quaternion.LookRotation(hit.normal));
                            shoot_DrawTracer(hit.point);
                            hit.collider.gameObject.SendMessage("AddCounter");
                            EventInstance barrelEvnt = RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/BarrelImpacts");
                            barrelEvnt.set3DAttributes(RuntimeUtils.To3DAttributes(myCamera.transform.position));
                            barrelEvnt.start();
                            barrelEvnt.release();
                        }
                        else if (hit.collider.gameObject.name == "metal")
                        {
                            Instantiate(hitMetal_Prefab, new Vector3(hit.point.x, hit.point.y, hit.point.z), Quaternion.LookRotation(hit.normal));
                            shoot_DrawTracer(hit.point);
                            EventInstance metalEvnt = RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/MetalImpacts");
                            metalEvnt.set3DAttributes(RuntimeUtils.To3DAttributes(myCamera.transform.position));
                            metalEvnt.start();
                            metalEvnt.release();
                        }
                        else if (hit.collider.gameObject.name == "cement")
                        {
                            Instantiate(hitCement_Prefab, new Vector3(hit.point.x, hit.point.y, hit.point.z), Quaternion.LookRotation(hit.normal));
                            shoot_DrawTracer(hit.point);
                            EventInstance cementEvnt = RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/CementImpact");
                            cementEvnt.set3DAttributes(RuntimeUtils.To3DAttributes(hit.point));
                            cementEvnt.start();
                            cementEvnt.release();
                        }
                        else if (hit.collider.gameObject.name == "cement_break")
                        {
                            Instantiate(hitCement_Prefab, new Vector3(hit.point.x, hit.point.y, hit.point.z), Quaternion.LookRotation(hit.normal));
                            EventInstance cementEvnt = RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/CementImpact");
                            cementEvnt.set3DAttributes(RuntimeUtils.To3DAttributes(hit.point));
                            cementEvnt.start();
                            cementEvnt.release();
                            castSmoke(hit.point, hit.normal);
                            shoot_DrawTracer(hit.point);
                            Destroy(hit.collider.gameObject);
                        }
                        else
                        {
                            shoot_DrawTracer(hit.point);
                        }
                    }
                }

                // Any shot that hits static geometry ends with IN_SIGHT false. CheckPlayer sets it
                // again on the next check.
                IN_SIGHT = false;
            }
        }
    }

    void PlayHit()
    {
        // On a player hit, plays one of five hit sounds and sends damage. With DAMAGE_PLAYER at 6,
        // the buckets send 6, 5, 7, 6 or 6, averaging 6.
        if (hitPlayer)
        {
            Its_a_hit = true;
        }
        else
        {
            Its_a_hit = false;
        }

        if (Its_a_hit)
        {
            rndF = Random.Range(0, 100);

            if (rndF < 20)
            {
                EventInstance hitEvnt = RuntimeManager.CreateInstance("event:/Player/Hit/Hit1");
                hitEvnt.start();
                hitEvnt.release();
                // MakeDamage is sent by name to the camera object. Its components apply the
                // amount.
                myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER);
            }
            else if ((rndF >= 20) && (rndF < 40))
            {
                EventInstance hitEvnt = RuntimeManager.CreateInstance("event:/Player/Hit/Hit2");
                hitEvnt.start();
                hitEvnt.release();
                myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER - 1);
            }
            else if ((rndF >= 40) && (rndF < 60))
            {
                EventInstance hitEvnt = RuntimeManager.CreateInstance("event:/Player/Hit/Hit3");
                hitEvnt.start();
                hitEvnt.release();
                myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER + 1);
            }
            else if ((rndF >= 60) && (rndF < 80))
            {
                EventInstance hitEvnt = RuntimeManager.CreateInstance("event:/Player/Hit/Hit4");
                hitEvnt.start();
                hitEvnt.release();
                myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER);
            }
            else
            {
                EventInstance hitEvnt = RuntimeManager.CreateInstance("event:/Player/Hit/Hit5");
                hitEvnt.start();
                hitEvnt.release();
                myCamera.SendMessage("MakeDamage", DAMAGE_PLAYER);
            }
        }

        // Clearing both flags makes each shot start fresh in CheckPlayer_While_Shooting.
        hitPlayer = false;
        Its_a_hit = false;
    }

    /// <summary>
    /// Freezes Update and sets only the x (pitch) of TopGun's local angles, keeping y and z. The
    /// sounds stop without the end tail.
    /// </summary>
    public void LockSentry_Gun()
    {
        Debug.Log("locking");
        gunLocked = true;
        Vector3 gunAngles = TopGun.transform.localEulerAngles;
        gunAngles.x = -25.341f;
        TopGun.transform.localEulerAngles = gunAngles;
        Shoot_SFX_loop.Stop();
        Shoot_SFX.Stop();
    }

    /// <summary>
    /// Only clears the flag. The timers and warning stage resume from where they stopped.
    /// </summary>
    public void UnlockSentry()
    {
        gunLocked = false;
    }

    public Light warningLight;
    public Renderer theLightR;
    public Material theBlack;
    public Material theRed;
    public float thelightCounter;
    public bool theWarningShot;
    /// <summary>
    /// Warning stage, 0 to 3. Update advances it and reset logic sets it back to 2.
    /// </summary>
    public int idwarning;
    public int alarmID;

    /// <summary>
    /// Each call starts its own coroutine. If calls overlap, an earlier coroutine still turns the
    /// light off 0.4 seconds after its own call.
    /// </summary>
    public void Enablew_light()
    {
        warningLight.enabled = true;
        theLightR.material = theRed;
        StartCoroutine(OffLight());
    }

    IEnumerator OffLight()
    {
        yield return new WaitForSeconds(0.4f);
        Disablew_light();
    }

    public void Disablew_light()
    {
        warningLight.enabled = false;
        theLightR.material = theBlack;
    }

    void Update()
    {
        if (gunLocked == false)
        {
            // Measured from the turret's root. Checks run only within 20 units, although the sight
            // ray reaches 32.2.
            DistanceToPlayer = Vector3.Distance(thePlayer.transform.position, transform.position);

            if (DistanceToPlayer <= 20f)
            {
                CheckPlayer();

                if (IN_SIGHT)
                {
                    Vector3 targetDir = thePlayer.transform.position - TopGun.transform.position;
                    // RotateTowards turns by at most speed times deltaTime radians per frame,
                    // about 0.01 at 60 fps. The last argument, 0, keeps the vector's length, and
                    // LookRotation then sets both yaw and pitch.
                    float step = speed * Time.deltaTime;
                    Vector3 newDir = Vector3.RotateTowards(TopGun.transform.forward, targetDir, step, 0f);
                    TopGun.transform.rotation = Quaternion.LookRotation(newDir);
                }

                if (IN_SIGHT)
                {
                    timeVisible += Time.deltaTime;

                    // From first sight at t = 0: stage 1 at 0.5 s, stage 2 at 1.5 s, stage 3 at
                    // 2.5 s, and firing from 3 s.
                    if (theWarningShot == false && timeVisible >= 0.5f)
                    {
                        if (idwarning == 0)
                        {
                            TurretAlarm.Play();
                            Enablew_light();
                            idwarning = 1;
                        }

                        if (timeVisible >= 1.5f)
                        {
                            if (idwarning == 1)
                            {
                                idwarning = 2;
                                Enablew_light();
                                TurretAlarm.Play();
                            }

                            if (timeVisible >= 2.5f && idwarning == 2)
                            {
                                idwarning = 3;
                                Enablew_light();
                                TurretAlarm.Play();
                            }
                        }
                    }

                    // Past 3 s, one shot fires each time shootTime reaches 1.5 s. ShootMinigun only
                    // starts the sound once, because PlayingMinigun gates it.
                    if (timeVisible >= 3f)
                    {
                        // Cleared on every firing frame, so the countdown to stopping starts from
                        // zero when sight is lost.
                        timeinVisible = 0f;
                        ShootMinigun();

                        shootTime += Time.deltaTime;
                        if (shootTime >= 1.5f)
                        {
                            shootTime = 0f;
                            CheckPlayer_While_Shooting();
                            PlayHit();
                        }
                    }
                }
                else if (IN_SIGHT == false && inCombat)
                {
                    timeinVisible += Time.deltaTime;

                    // After one second without sight, firing stops. If all warnings were given,
                    // the stage goes to 2 (the 0 before it is overwritten), so the next sighting
                    // gives one warning at 2.5 s before firing at 3 s.
                    if (timeinVisible >= 1f)
                    {
                        StopMiniGun();

                        if (idwarning == 3)
                        {
                            // timeVisible is also zeroed by CheckPlayer on any check without
                            // sight.
                            timeVisible = 0f;
                            theWarningShot = false;
                            idwarning = 0;
                            Disablew_light();
                            idwarning = 2;
                        }
                    }
                }
            }
        }
    }
}
