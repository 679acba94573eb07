/*
 * Runs one enemy creature that chases, strikes and throws fireballs at the player, and turns into
 * a ragdoll when it dies. Update runs each frame unless the creature is paused or dead. It
 * advances the hit-recovery timers, sets the NavMesh speed by distance and may teleport to a
 * tagged jump point. It then either stops to throw fireballs while it is at range and can see the
 * player, or hands control to HuntingPlayer, which picks melee, a close chase or a far chase.
 * Damage arrives by message: DynamicHit_On can arm a one-shot value, a Kill* method sets
 * hit_Damage and hit_Point, and Kill applies the hit or runs the coroutine chain that ends in the
 * ragdoll.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using System.Linq;
using RootMotion.FinalIK;

public class AI_Creature2 : MonoBehaviour
{
    public bool normal = true;

    /// <summary>
    /// Distance to thePlayer, recomputed by check_Speed and Update each frame. HuntingPlayer reads
    /// it against its bands: 3.5 for melee, 6.6 for a close chase and 55 for a far chase.
    /// </summary>
    public float aDistancia_toPlayer = 100.0f;
    /// <summary>
    /// Kill subtracts hit_Damage while this is above zero; the death sequence runs on the first
    /// Kill call made after it reaches zero or less. Example with default Kill30 hits of 40: 150,
    /// 110, 70, 30, -10, and the fifth hit kills.
    /// </summary>
    public float Health = 150;

    public bool Deliver_Impact = true;

    /// <summary>
    /// Accumulator for fireball timing. A throw happens when it reaches 1.6 s while the player is
    /// in sight, so the starting value of 3 lets the first throw happen at once.
    /// </summary>
    public float timeParticle= 3.0f;

	public GameObject BloodAttach;
	public GameObject theRoot;
	public GameObject[] BloodFX;

	/// <summary>
	/// Shared by two writers: GetHitPoint stores the incoming hit position in its point, and the
	/// sight raycast in Update overwrites the whole struct. ProcessVolumetricBlood reads hit.point
	/// as its gate.
	/// </summary>
	public RaycastHit hit;

	/// <summary>
	/// Damage that the next Kill call subtracts; each Kill* method sets it just before calling
	/// Kill.
	/// </summary>
	private int hit_Damage = 10;

    /// <summary>
    /// When set, Start disables the agent, sets the animator's Hang bool and moves the creature to
    /// HangPositionY; HangingDone clears it.
    /// </summary>
    public bool Hang;
    /// <summary>
    /// Origin of the sight ray, and the aim target when hunting begins 6 or more units from the
    /// player.
    /// </summary>
    public GameObject frontfw;
    public float HangPositionY;

    public bool dead = false;

    public float timel= 9.0f;                      
    public float timeSwitch= 40.0f;  

    public float randomTime = 0.2f;

    /// <summary>
    /// These IK behaviours are switched off in Enable_Rag so they stop posing the body once the
    /// ragdoll takes over.
    /// </summary>
    public MonoBehaviour GrounderIK;
    public MonoBehaviour FullBodyIK;
    public MonoBehaviour AimIK;
    public MonoBehaviour AimController;
                        
    public RootMotion.FinalIK.RagdollUtility ragdollUtility;

    public bool startInvisible = false;
    public Renderer Body;
    public Renderer Claws;
    public Renderer Fangs;
    public Renderer Mouth;

    public Material bodyMat;
    public Material clawsMat;
    public Material InvisibleShader;

    /// <summary>
    /// Target of distance checks, chase destinations and the push messages, set through setPlayer.
    /// </summary>
    public GameObject thePlayer;
    /// <summary>
    /// Fetched from myCamera in Start and again in AttackSound if it is still null; it supplies the
    /// difficulty and the incendiary-bullet data.
    /// </summary>
    public player_manager myPlayerManager;

    /// <summary>
    /// Chase destination once Direct_to_player is set, and the reference point that jump_Void
    /// measures distances from.
    /// </summary>
    public GameObject PlayerFeet;
    public GameObject myCamera;
    public NavMeshAgent myNavMesh;

    public bool hanging;
    /// <summary>
    /// Becomes true the first time the player comes within 45 units, or through LHuntPlayer;
    /// Update's melee branch calls HuntingPlayer only while it is set.
    /// </summary>
    public bool Hunt;
    public bool RoarDone;
    /// <summary>
    /// True from the moment a melee attack starts until AttackingFinish, KickBack or Update's 0.5 s
    /// timeout clears it; HuntingPlayer does nothing while it is set.
    /// </summary>
    public bool AttackingNow;
    public Animator myAnimator;

    bool currently_Cloaked;
    public bool closeCombat;

    /// <summary>
    /// Hit-reaction state. Kill sets Imhit on a non-lethal hit, and imHitTime counts up to 0.8 s
    /// before Update calls DoneHit. DoneHit_flag with Timer_back_Normal then clears Imhit again 0.6
    /// s later.
    /// </summary>
    public bool Imhit;
    public float imHitTime;
    public float Timer_back_Normal;
    public bool DoneHit_flag;
    public bool AvoidPlayer = true;
    public bool IntroRoar;

    /// <summary>
    /// Seconds until the next hunting grunt; PolvoGrunts re-rolls it between 2 and 6 after each
    /// grunt.
    /// </summary>
    public float PolvoGruntTime = 3.0f;
    /// <summary>
    /// Set by HuntingPlayer's far-chase band. Once it is true, the close-chase band heads for
    /// PlayerFeet instead of thePlayer.
    /// </summary>
    public bool Direct_to_player;

    /// <summary>
    /// Grows while HuntingPlayer runs outside an attack. Attack_Now1 and Attack_Now2 deal nothing
    /// until it reaches 0.3 s, and it is reset when a hunt begins, a fireball is thrown, or
    /// fireball mode ends beyond 100 units.
    /// </summary>
    public float startAttackTime;

    public GameObject _myLeftArm;

    public GameObject Light1;
    public GameObject Light2;
    public GameObject Light3;
    public GameObject Light4;

	public FMODUnity.StudioEventEmitter StopAfterDead;

    public bool PlayerDetected;
    public Vector3 myHitP;

	//Fireballs
    public bool Attack_Particles;
    public GameObject theFireball;
    public GameObject fireBallStartPosition;

    /// <summary>
    /// Rebuilt on every fireball-mode frame. Its direction is then reassigned to the aim target
    /// minus the origin, which is what the raycast uses.
    /// </summary>
    private Ray the_ray;
    public GameObject thePlayer_aimAtme;
    /// <summary>
    /// Rigidbody of whatever the sight ray hit. The player counts as seen only if that collider has
    /// one and its object is named "Player" or "Main Camera".
    /// </summary>
    private Rigidbody theHit;

	/// <summary>
	/// Checked by Update, the sound methods and the attack methods. Pause_AI and UnPause_AI only
	/// change it while the creature is alive.
	/// </summary>
	public bool AI_Paused;

    /// <summary>
    /// The agent's Stop and Resume are guarded by enabled because they are only valid on an active
    /// agent; a dead creature ignores pause requests.
    /// </summary>
    public void Pause_AI()
    {
		if(!dead){
            AI_Paused = true;
            if(myNavMesh.enabled) myNavMesh.Stop();
        }
    }

    public void UnPause_AI()
    {
		if(!dead){
            AI_Paused = false;
            if(myNavMesh.enabled) myNavMesh.Resume();
        }
    }

    /// <summary>
    /// Spawns one fireball that copies the muzzle object's position and rotation. Releasing the
    /// one-shot sound right after start lets it finish playing and free itself.
    /// </summary>
    public void _shootFireBall()
    {
        if(!AI_Paused) {
            Instantiate(theFireball, fireBallStartPosition.transform.position, fireBallStartPosition.transform.rotation);

            FMOD.Studio.EventInstance Snd1 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Hybrid/Fireball_Start");
            Snd1.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(this.gameObject.transform.position));
            Snd1.start();
            Snd1.release();
        }
    }

    /// <summary>
    /// Melee strike. The swing sound plays on every accepted call, but damage lands only if the
    /// camera is within 2.8 units: a push, a non-positional impact sound, 16 damage and the hit
    /// origin. Calls made before startAttackTime reaches 0.3 s do nothing.
    /// </summary>
    public void Attack_Now1()
    {
		if(!AI_Paused && startAttackTime >=0.3f){
            FMOD.Studio.EventInstance Snd1 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Hybrid/Melee");
            Snd1.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(this.gameObject.transform.position));
            Snd1.start();
            Snd1.release();
			if(Vector3.Distance(transform.position, myCamera.transform.position) < 2.8f) {
				
				if(Deliver_Impact){
				thePlayer.SendMessage("AddImpactZombie", transform.forward);
				}

                FMOD.Studio.EventInstance Snd2 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Hybrid/PlayerImpact");
                Snd2.start();
                Snd2.release();
			    myCamera.SendMessage("MakeDamage", 16);
				myCamera.SendMessage("HitFrom", transform.position);	
			}
        }
    }

    /// <summary>
    /// Same strike as Attack_Now1, with the same range, damage and timing gate.
    /// </summary>
    public void Attack_Now2()
    {
		if(!AI_Paused && startAttackTime >=0.3f){
            FMOD.Studio.EventInstance Snd1 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Hybrid/Melee");
            Snd1.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(this.gameObject.transform.position));
            Snd1.start();
            Snd1.release();
			if(Vector3.Distance(transform.position, myCamera.transform.position) < 2.8f) {
				if(Deliver_Impact){
				thePlayer.SendMessage("AddImpactZombie", transform.forward);
				}

                FMOD.Studio.EventInstance Snd2 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Hybrid/PlayerImpact");
                Snd2.start();
                Snd2.release();
			    myCamera.SendMessage("MakeDamage", 16);
				myCamera.SendMessage("HitFrom", transform.position);	
			}
        }
    }

    /// <summary>
    /// Start reads player_manager from myCamera, so setCamera has to run before Start. Update also
    /// needs thePlayer, PlayerFeet and the aim target set before hunting begins.
    /// </summary>
    public void setPlayer(GameObject theP)
    {
        this.thePlayer = theP;
    }

	public void setFeet(GameObject theF)
    {
         this.PlayerFeet = theF;
    }

	public void setCamera(GameObject theC)
    {
        this.myCamera = theC;
    }

    /// <summary>The point its sight and fireballs aim at (the player body, for a spawned Skarg).</summary>
    public void setmyTarget(Transform theT)
    {
        this.thePlayer_aimAtme = theT.gameObject;
    }

    /// <summary>
    /// World position of the latest hit, written by the Kill* methods; the blood effect and its
    /// decal spawn there.
    /// </summary>
    public Vector3 hit_Point;
    public Vector3 hit_Normal;

    public Transform hit_Root;
    /// <summary>
    /// Last target sent to AimController, so that repeated calls in the same frame do not resend
    /// the same target.
    /// </summary>
    public Transform lastAim;
    public void SendHitNormal(Vector3 hitNormal)
    {
        hit_Normal = hitNormal;
    }


    /// <summary>
    /// Raycast mask for the sight test, set in Start to every layer except Enemy.
    /// </summary>
    int layerMask;

    /// <summary>
    /// Kill plays the body-hit sound only while this is 0.
    /// </summary>
    public int hit_Times = 0;

	/// <summary>
	/// Triggers the blood effect at once, so hit_Point, hit_Normal and hit.point for the same hit
	/// must already be delivered before this call.
	/// </summary>
	public void SendHitRoot(Transform hitRoot)
    {
        hit_Root = hitRoot;
	    ProcessVolumetricBlood();
    }

    /// <summary>
    /// This value only serves as the gate in ProcessVolumetricBlood; the spawn position comes from
    /// hit_Point.
    /// </summary>
    public void GetHitPoint(Vector3 hitP)
    {
        hit.point =  hitP;
    }

    /// <summary>
    /// Returns the z Euler angle of the rotation that turns world up toward to - from. Example: a
    /// direction of (-1,0,0) gives 90, and (1,0,0) gives 270.
    /// </summary>
    public float CalculateAngle(Vector3 from, Vector3 to)
    {
        return Quaternion.FromToRotation(Vector3.up, to - from).eulerAngles.z;
    }

    /// <summary>
    /// GetComponentsInChildren includes hit itself, so the loop scans the whole hierarchy and keeps
    /// the transform closest to hitPos. Anything 100 or more units away is ignored, which can yield
    /// null. Example: children 0.3 and 1.2 units away return the 0.3 one.
    /// </summary>
    Transform GetNearestObject(Transform hit, Vector3 hitPos)
    {
        float nearestDistance = 100.0f;
        Transform result = null;

        Transform[] allComponents = hit.GetComponentsInChildren<Transform>();

        foreach (Transform tr in allComponents)
        {
            float tDistance = Vector3.Distance(tr.position, hitPos);

            if (tDistance < nearestDistance)
            {
                nearestDistance = tDistance;
                result = tr;
            }
        }

        float pcDistance = Vector3.Distance(hit.position, hitPos);

        if (pcDistance < nearestDistance)
        {
            nearestDistance = pcDistance;
            result = hit;
        }

        return result;
    }

    /// <summary>
    /// Skipped whenever any coordinate of hit.point is exactly 0. The yaw comes from the normal: a
    /// normal of (0,0,1) gives atan2 0 + 180 = 180, and adding 90 gives a rotation of 270. The
    /// random index runs from 0 to 7, so BloodFX needs at least eight entries. The gore sound is
    /// placed at the camera.
    /// </summary>
    private void ProcessVolumetricBlood()
    {
		if (hit.point.x != 0 && hit.point.y != 0 && hit.point.z != 0)
		{
			float hitAngle = Mathf.Atan2(hit_Normal.x, hit_Normal.z) * Mathf.Rad2Deg + 180;
			int temInd = Random.Range(0, 8);
			GameObject obj = Instantiate(BloodFX[temInd], hit_Point, Quaternion.Euler(0, hitAngle+90, 0));
            FMOD.Studio.EventInstance Snd1 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Zombie/New/ImpactGore");
            Snd1.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(myCamera.transform.position));
            Snd1.start();
            Snd1.release();
	
			BFX_BloodSettings bloodSettings = obj.GetComponent<BFX_BloodSettings>();
			
			Transform goreAttach = null;
			
			goreAttach = GetNearestObject(hit_Root, hit_Point);
			if (goreAttach != null)
			{
				// The decal is positioned in world space first and then parented to the nearest
				// bone, keeping its world pose, so it follows the body and later the ragdoll.
				Transform goreAttachTr = Instantiate(BloodAttach).transform;
				goreAttachTr.position = hit_Point;
				goreAttachTr.localRotation = Quaternion.identity;
				// Random scale between 0.75 and 1.2; LookAt then faces it along the surface
				// normal, using the reversed camera forward as up, and the 90-degree x turn lays
				// it flat against the surface.
				goreAttachTr.localScale = Vector3.one*Random.Range(0.75f, 1.2f);
				goreAttachTr.LookAt(hit_Point+hit_Normal, -myCamera.transform.forward);
				goreAttachTr.Rotate(90, 0, 0);
				goreAttachTr.transform.parent = goreAttach;

				// Gives the effect the creature's foot height as its ground level; this is set
				// only when a nearest bone was found.
				bloodSettings.GroundHeight = transform.position.y;
			}
			
			myCamera.SendMessage("SetVolumetricBlood", obj);
		}
    }

    /// <summary>
    /// Sends a target only while AimController is enabled and the target has changed. Because
    /// lastAim is not updated when the controller is disabled, the first call after enabling it
    /// resends the target.
    /// </summary>
    public void _setAimController(Transform aimMe)
    {
        if(AimController.enabled && lastAim != aimMe)
        {
            AimController.SendMessage("setTarget", aimMe);
            lastAim = aimMe;
        }
    }

	/// <summary>
	/// Ends the hit reaction after Update's 0.8 s timer. Root motion is turned off so the agent
	/// drives movement again, and the agent resumes if it is enabled.
	/// </summary>
	public void DoneHit()
	{
		DoneHit_flag = true;
		setCloack();
		Timer_back_Normal = 0;
		imHitTime = 0;
		myAnimator.applyRootMotion = false;
		Imhit = false;
		if(myNavMesh.enabled)myNavMesh.Resume();
		    // Cross-fading only when Run is neither the current nor the next state avoids
		    // restarting the same transition on every call; the same check guards every Run
		    // cross-fade below.
		    if (myAnimator.GetNextAnimatorStateInfo(0).IsName("Run") == false)
    		{
    		    if (myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Run") == false)
    		    {
    				myAnimator.SetBool("run", true);
    				myAnimator.CrossFade("Run", 0.1f);
     	
    		    }
    		}
	}
	
	public void PlaySteps()
	{
		if(!AI_Paused) {
            FMOD.Studio.EventInstance Snd1 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Cara_Polvo/Steps");
            Snd1.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(this.gameObject.transform.position));
            Snd1.start();
            Snd1.release();
        }
	}

    void Start()
    {
        int Glass_Layer = LayerMask.NameToLayer("Glass");
        layerMask = (1 << Glass_Layer);
        layerMask = ~layerMask;

        int Enemy_Layer = LayerMask.NameToLayer("Enemy");
        layerMask = (1 << Enemy_Layer);
        layerMask = ~layerMask;

        // Only sets the animator bool; RoarFinish later marks the roar as done.
        if (IntroRoar == true)
        {
            myAnimator.SetBool("IntroRoar", true);
        }

        if (startInvisible == true)
        {
            setCloack();
        }

        if (Hang == true)
        {
            // The agent is disabled first so it does not pull the body back onto the NavMesh; it
            // stays off until EnableNavMesh runs.
            myNavMesh.enabled = false;
            myAnimator.SetBool("Hang", true);
            Vector3 myNewPosition = transform.position;
            myNewPosition.y = HangPositionY;
            transform.position = myNewPosition;
        }

        // Starting above the 4 s roll interval makes the first frame at a distance of 8 or more
        // roll fireball mode at once.
        timeToShootParticles = 10.0f;
	myPlayerManager = myCamera.GetComponent<player_manager>();
    }

    /// <summary>
    /// Plays the hit sound, pushes the player and sends the hit origin with no distance check.
    /// Damage follows the difficulty: 0 deals 10, 1 deals 14 and 2 deals 18; any other value deals
    /// none.
    /// </summary>
    public void AttackSound()
    {
            FMOD.Studio.EventInstance Snd1 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Cara_Polvo/AttackHit");
			Snd1.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes( this.gameObject.transform.position));
			Snd1.start();
			Snd1.release();

		thePlayer.SendMessage("AddImpact", transform.forward);
		if(myPlayerManager==null){
			myPlayerManager = myCamera.GetComponent<player_manager>();
		}
			
         if(myPlayerManager.OPTIONS_DIFFICULTY==0)
		{
         		myCamera.SendMessage("MakeDamage", 10);
		}
		else  if(myPlayerManager.OPTIONS_DIFFICULTY==1){
                    myCamera.SendMessage("MakeDamage", 14);  
         	
		}
		else  if(myPlayerManager.OPTIONS_DIFFICULTY==2){
                    myCamera.SendMessage("MakeDamage", 18);  
         	
		}
		
		
		myCamera.SendMessage("HitFrom", transform.position);
		
    }

    /// <summary>
    /// Clears the melee state and the animator's attack bool, so HuntingPlayer can choose a new
    /// action on the next frame.
    /// </summary>
    public void AttackingFinish()
    {
        AttackingNow = false;
        myAnimator.SetBool("attack", false);
        chose_direction = false;
    }

    public void RoarFinish()
    {
        // RoarDone becomes true only 0.5 s after the roar animation reports its end.
        StartCoroutine(_Counter_RoarDone());
        myAnimator.SetBool("roar", false);
    }

    IEnumerator _Counter_RoarDone()
    {
        yield return new WaitForSeconds(0.5f);
        RoarDone = true;
    }

    public void setNormal()
    {
 
    }

    public void setCloack()
    {
 
    }



    /// <summary>
    /// Every Kill* method follows the same steps. It takes the armed dynamic value and disarms it,
    /// or else uses its own default (30 here; 30, 40, 50, 150 and 150 in the others). It sets
    /// jumpNow so the creature teleports once jump_Void allows, records the hit point and calls
    /// Kill. Nothing in this class calls them, and Unity's SendMessage can reach private methods by
    /// name.
    /// </summary>
    void Kill10(Vector3 hitPoint)
    {
		if(dynamic_damage){dynamic_damage = false; hit_Damage = dynamic_damage_Value;} else {hit_Damage = 30;}
        jumpNow = true;
        hit_Point = hitPoint;
		Kill();
    }

    void Kill20(Vector3 hitPoint)
    {
		if(dynamic_damage){dynamic_damage = false; hit_Damage = dynamic_damage_Value;} else {hit_Damage = 30;}
        jumpNow = true;
        hit_Point = hitPoint;
		Kill();
    }

    void Kill30(Vector3 hitPoint)
    {
		if(dynamic_damage){dynamic_damage = false; hit_Damage = dynamic_damage_Value;} else {hit_Damage = 40;}
        jumpNow = true;
        hit_Point = hitPoint;
		Kill();
    }
    void Kill50(Vector3 hitPoint)
    {
		if(dynamic_damage){dynamic_damage = false; hit_Damage = dynamic_damage_Value;} else {hit_Damage = 50;}
        jumpNow = true;
        hit_Point = hitPoint;
		Kill();
    }

    void Kill100(Vector3 hitPoint)
    {
		if(dynamic_damage){dynamic_damage = false; hit_Damage = dynamic_damage_Value;} else {hit_Damage = 150;}
        jumpNow = true;
        hit_Point = hitPoint;
		Kill();
    }

    void Kill_Grenade(Vector3 hitPoint)
    {
		if(dynamic_damage){dynamic_damage = false; hit_Damage = dynamic_damage_Value;} else {hit_Damage = 150;}
        jumpNow = true;
        hit_Point = hitPoint;
		Kill();
    }

    /// <summary>
    /// One-shot override: DynamicHit_On arms it, and the next Kill* call uses the value and clears
    /// it.
    /// </summary>
    bool dynamic_damage = false;
    int dynamic_damage_Value;
    /// <summary>
    /// Adds the incendiary bonus only when ActiveGun is 1 and IncendiaryBullets is on. Example: 25
    /// with a bonus of 10 stores 35. It needs myPlayerManager, which Start sets.
    /// </summary>
    void DynamicHit_On(int damageV)
    {
		dynamic_damage = true;		
		if(myPlayerManager.ActiveGun == 1)
		if(myPlayerManager.IncendiaryBullets){
			damageV+=myPlayerManager.Incendiary_Extra_Damage;
		}
        dynamic_damage_Value = damageV;
    }

    /// <summary>
    /// Has two outcomes. While Health is above zero it subtracts hit_Damage and may start a hit
    /// reaction. Once Health is zero or less, it runs the death sequence a single time, guarded by
    /// dead.
    /// </summary>
    public void Kill()
    {
        if(!dead)
        {
            if (Health <= 0.0f)
            {
                if (dead == false )
                {
                    setNormal();
                    myCamera.SendMessage("Monster_Killed");
                    FMOD.Studio.EventInstance Snd1 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Cara_Polvo/Invisibility");
                    Snd1.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes( this.gameObject.transform.position));
                    Snd1.start();
                    Snd1.release();

                    dead = true;
                    // The agent is stopped while still enabled and disabled a few lines later, so
                    // the Stop call stays valid.
                    if(myNavMesh.enabled)myNavMesh.Stop();
                    myAnimator.applyRootMotion = false;
                    FMOD.Studio.EventInstance Sndx1 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Hybrid/Die");
                    Sndx1.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes( this.gameObject.transform.position ));
                    Sndx1.start();
                    Sndx1.release();  

                    myNavMesh.enabled = false;
                    AimController.enabled = false;
					
					if (StopAfterDead) {
						StopAfterDead.Stop();
					}
					
                    // The rest of the death runs in coroutines so the animator and the physics
                    // switch over on later frames.
                    StartCoroutine(FinishHim(0.05f));
                }
            }
            else
            {
				Health -= hit_Damage;
                
                if (hit_Times == 0)
				{
                    FMOD.Studio.EventInstance Snd1 = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/BodyHit");
                    Snd1.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes( transform.position ));
                    Snd1.start();
                    Snd1.release();
				}
                else
                {
					hit_Times = hit_Times+1;
					
					if(hit_Times>=3)
					{
						hit_Times = 0;
					}
                }
				
                // A new reaction starts only when none is running, so rapid hits still subtract
                // Health without restarting the animation. Root motion lets the hit clip move the
                // body while the agent is stopped. Rolls 0 to 50, which is 51 of 100, play Hit_2.
                if(Imhit==false)
                {
                    Imhit = true;
                    imHitTime = 0;
                    if(myNavMesh.enabled)myNavMesh.Stop();
                    myAnimator.applyRootMotion = true;
					
                    
                        if(Random.Range(0,100) <= 50)
                        {
                            myAnimator.Play("Hit_2");
                        }
                        else
                        {
                            myAnimator.Play("HIT_R1");
                        }
                }
            }
        }
    }

    /// <summary>
    /// First link of the death chain: after 0.05 s the animator is switched off so it stops posing
    /// the bones, and then the ragdoll is enabled. Enable_Rag and Applyforce follow.
    /// </summary>
    IEnumerator FinishHim(float tTime)
    {
        yield return new WaitForSeconds(tTime);
		myAnimator.applyRootMotion = false;
		myAnimator.enabled = false;
		ragdollUtility.EnableRagdoll();
        StartCoroutine(Enable_Rag(0.05f));
		myNavMesh.enabled = false;
    }

    /// <summary>
    /// Zeroes the velocity of every child Rigidbody and enables its Collider; each Rigidbody's
    /// object must carry a Collider, or GetComponent returns null here.
    /// </summary>
    void ActivateRagdoll()
    {
        foreach (Rigidbody tRigid in this.transform.GetComponentsInChildren<Rigidbody>())
        {
            Rigidbody rigidB = tRigid as Rigidbody;
            rigidB.velocity = rigidB.angularVelocity = Vector3.zero;
            tRigid.GetComponent<Collider>().enabled = true;
        }
    }

    /// <summary>
    /// Runs the ragdoll reset at once, then after 0.05 s switches off the IK components, each only
    /// if it is assigned, and starts the last step.
    /// </summary>
    IEnumerator Enable_Rag(float tTimex)
    {
        ActivateRagdoll();
        yield return new WaitForSeconds(tTimex);
        if(GrounderIK)
        {
            GrounderIK.enabled = false;
        }
        if(FullBodyIK)
        {
            FullBodyIK.enabled = false;
        }
        if(AimController)
        {
            AimController.enabled = false;
        }
        StartCoroutine(Applyforce(0.002f));

    }

    /// <summary>
    /// Final death step after 0.002 s: calls setCloack, disables the agent and calls Lights_LIVE.
    /// </summary>
    IEnumerator Applyforce(float tTimex)
    {
        yield return new WaitForSeconds(tTimex);
		setCloack();
        myNavMesh.enabled = false;

        Lights_LIVE();
	}

    /// <summary>
    /// Makes ScrewUp_Lights run just once, on the first far-chase frame.
    /// </summary>
    public bool Lights_on = false;

    /// <summary>
    /// Timeout accumulator that Update uses to cancel a melee attack when the player is more than
    /// 2.4 units away.
    /// </summary>
    public float attackTime= 0;
    void ScrewUp_Lights()
    {
    }

    void Lights_LIVE()
    {
    }

    public bool FPS = false;

    public float Polvo_Grunts_Time = 0;
    /// <summary>
    /// Frame timer: with the initial 3 s the first grunt comes after 3 s, and each later gap is
    /// rolled between 2 and 6 s.
    /// </summary>
    void PolvoGrunts()
    {
        Polvo_Grunts_Time = Polvo_Grunts_Time + Time.deltaTime;

        if(Polvo_Grunts_Time >= PolvoGruntTime)
        {
            Polvo_Grunts_Time = 0;
            PolvoGruntTime = Random.Range(2.0f,6.0f);
            FMOD.Studio.EventInstance Snd1 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Cara_Polvo/Hunting");
            Snd1.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes( this.gameObject.transform.position));
            Snd1.start();
            Snd1.release();
        }
    }

    public void PlayAttackSound()
    {
        FMOD.Studio.EventInstance Snd1 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Cara_Polvo/Attack");
        Snd1.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes( this.gameObject.transform.position ));
        Snd1.start();
        Snd1.release();
    }

    /// <summary>
    /// Cancels the current attack and sends the creature running back toward the player, with aim
    /// and destination set to the player.
    /// </summary>
    public void KickBack()
    {
        myAnimator.SetBool("run", false);
        myAnimator.SetBool("attack", false);
 
        if (myAnimator.GetNextAnimatorStateInfo(0).IsName("Run") == false)
        {
            if (myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Run") == false)
            {
                myAnimator.SetBool("run", true);
                myAnimator.CrossFade("Run", 0.1f) ;
            }
        }

        _setAimController(thePlayer.transform);

        myNavMesh.SetDestination(thePlayer.transform.position);
        myNavMesh.Resume();
        AttackingNow = false;
    }

    public bool seePlayer;
    
    RaycastHit myRHit;

    /// <summary>
    /// Reads the distance Update computed this frame. At 3.5 or less it starts a melee attack; at
    /// 6.6 or less it chases; below 55 it runs the far chase. At 55 or more it does nothing except
    /// grunt and advance startAttackTime.
    /// </summary>
    void HuntingPlayer()
    {
        if(!AttackingNow)
        {
            PolvoGrunts();
            startAttackTime = startAttackTime + Time.deltaTime;

            if (aDistancia_toPlayer <= 3.5f)
            {
                myNavMesh.isStopped = true;
                AimController.enabled = true;
                _setAimController(thePlayer.transform);
                myNavMesh.Stop();
                myAnimator.SetBool("run", false);

                // Rolls 0 to 49, half of the range, choose attack variant 0, and the rest choose
                // 1; the animator's attack state reads attackID.
                if (Random.Range(0, 100) < 50)
                {
                     Debug.Log("attack id 0");
                     myAnimator.SetFloat("attackID", 0.0f);
                }
                else
                {
                     Debug.Log("attack id 1");
                     myAnimator.SetFloat("attackID", 1.0f);
                }
                myAnimator.SetBool("attack", true);
                AttackingNow = true;
                chose_direction = false;
            }
            else
            {
                if(aDistancia_toPlayer <= 6.6f && !AttackingNow)
                {
                    _setAimController(thePlayer.transform);
                    // Before the far-chase band has set Direct_to_player, the close chase heads
                    // for the player object; afterwards it heads for PlayerFeet.
                    if(!Direct_to_player) {

						if(!AttackingNow){
							Debug.Log("aqui");
							setNormal();
							myAnimator.SetBool("run", true);

							if (myAnimator.GetNextAnimatorStateInfo(0).IsName("Run") == false)
							{
								if (myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Run") == false)
								{
									myAnimator.SetBool("run", true);
									myAnimator.CrossFade("Run", 0.1f) ;
								}
							}

							chose_direction = false;
							myNavMesh.SetDestination(thePlayer.transform.position );
							myNavMesh.Resume();
						}
					
                    } else {
                        setNormal();
                        myAnimator.SetBool("run", true);

                        if (myAnimator.GetNextAnimatorStateInfo(0).IsName("Run") == false)
                        {
                            if (myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Run") == false)
                            {
                                myAnimator.SetBool("run", true);
                                myAnimator.CrossFade("Run", 0.1f) ;
                            }
                        }

                        chose_direction = false;
                        myNavMesh.SetDestination(PlayerFeet.transform.position );
                        myNavMesh.Resume();
                    }
                }
                else
                {
                    if(aDistancia_toPlayer < 55.0f)
                    {
                        if(!Lights_on)
                        {
                            ScrewUp_Lights();
                            Lights_on = true;
                        }

                        if(!AttackingNow)
                        {
                            AimController.enabled = true;
                            _setAimController(thePlayer.transform);
                            myAnimator.SetBool("run", true);

                            if (myAnimator.GetNextAnimatorStateInfo(0).IsName("Run") == false)
                            {
                                if (myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Run") == false)
                                {
                                    myAnimator.SetBool("run", true);
                                    myAnimator.CrossFade("Run", 0.1f) ;
                                }
                            }

							Direct_to_player = true;

                            myNavMesh.SetDestination(PlayerFeet.transform.position);
                            myNavMesh.Resume();
							
							// An arrival within 0.1 forces timeToChange to 0.4 so that
							// chose_direction is cleared at once. Otherwise the timer grows by a
							// tenth of deltaTime, so getting from 0 to 0.4 takes 4 seconds.
							aDistanciaX = myNavMesh.remainingDistance;
                            if( aDistanciaX <= 0.1)
                            {
        								timeToChange = 0.4f;
                            }

							timeToChange = timeToChange + (Time.deltaTime*0.1f);
							
                            if(timeToChange>=0.4f)
                            {
								timeToChange = 0.0f;
                                chose_direction = false;
								
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Turns the agent back on after Start disabled it for hanging.
    /// </summary>
    public void EnableNavMesh()
    {
        myNavMesh.enabled = true;
    }

    public float timeToChange = 0.0f; 
    public bool chose_direction = false;
    public bool walk_right = false;
    public float rndF = 0.0f;

    public float aDistanciaX = 0;

    bool HangingOut;

    public void HangingDone() {
        HangingOut = false;
        Hang = false;
    }

    /// <summary>
    /// Because Update's start-of-hunt block runs only while Hunt is false, this skips that block's
    /// Run cross-fade, aim setup and startAttackTime reset.
    /// </summary>
    public void LHuntPlayer() {
        Hunt = true;
        PlayerDetected = true;
    }

    public float jumpTime = 0.0f;
    /// <summary>
    /// Cached jump points tagged Jump_H. The cache is cleared after each jump so the next search
    /// finds the tags again.
    /// </summary>
    GameObject[] myJumps;
    public GameObject theJump;

    /// <summary>
    /// Restores the tag after 3 s, so a point just used cannot be picked again straight away.
    /// </summary>
    IEnumerator Show_JumpPosition(GameObject myPrivate_Jump)
    {
        yield return new WaitForSeconds(3.0f);
        myPrivate_Jump.tag = "Jump_H";
    }

    public GameObject myJumpPosition;
    public bool foundJumpP;
    public bool jumpNow;
 
	/// <summary>
	/// Called every frame; jumpTime keeps growing, so once 2 s have passed, the next jumpNow from a
	/// hit or a melee timeout acts at once. It picks the tagged point nearest to the player's feet
	/// among those at least 14 units away and no farther than 100. Example: points at 10, 16 and 30
	/// choose the 16 one. If none qualify, jumpNow is still cleared.
	/// </summary>
	public void jump_Void() {
		float lastD = 100.0f;
        foundJumpP = false;
		
        jumpTime = jumpTime+Time.deltaTime;
        
        if (jumpTime >= 2.0f)
        {
            if (jumpNow == true)
            {
                    jumpNow = false;
                    foundJumpP = false;

                    if(myJumps == null) myJumps = GameObject.FindGameObjectsWithTag("Jump_H");
                    if(myJumps != null) {

                        foreach (GameObject jumpP in myJumps)
                        {
                            float tDistance = Vector3.Distance(jumpP.transform.position, PlayerFeet.transform.position);

                            if (tDistance >= 14.0f && tDistance <= lastD)
                            {
                                foundJumpP = true;
                                lastD = tDistance;
                                myJumpPosition = jumpP;
                            }
                        }
                    }
                    if (foundJumpP == true)
                    {
                        jumpTime = 0;
                        jumpNow = false;
                        foundJumpP = false;
                        FMOD.Studio.EventInstance Snd1 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Hybrid/Speed");
                        Snd1.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes( this.gameObject.transform.position));
                        Snd1.start();
                        Snd1.release();
                        
						// Both the transform and the agent are moved, so the agent does not pull
						// the body back to its old spot; timeToShootParticles is set to 10 to
						// force a fireball roll on the next qualifying frame.
						transform.position = myJumpPosition.transform.position;
                        myNavMesh.Warp(myJumpPosition.transform.position);
                        timeToShootParticles = 10.0f;
                        myJumpPosition.tag = "Untagged";
                        StartCoroutine(Show_JumpPosition(myJumpPosition));
                        myJumps = null;
                    }
            }
        }
    }

    IEnumerator Back_normal_Speed()
    {
        yield return new WaitForSeconds(0.02f);
        myNavMesh.speed = 5.4f;
    }

    /// <summary>
    /// Runs each frame before the other steps and overwrites any other speed. Under 4 units it is
    /// 3.4, under 10 it is 6.4, and otherwise 12.4; for example, 7 units gives 6.4.
    /// </summary>
    public void check_Speed()
    {
        aDistancia_toPlayer = Vector3.Distance(transform.position, thePlayer.transform.position);

        if(aDistancia_toPlayer < 4.0f) {
			myNavMesh.speed = 3.4f;
		} else {
            if(aDistancia_toPlayer < 10.0f) {
                myNavMesh.speed = 6.4f;
            } else {
                myNavMesh.speed = 12.4f;
            }	
        }

    }

    /// <summary>
    /// Timer for the fireball-mode roll; it advances only while the player is 8 or more units away.
    /// </summary>
    public float timeToShootParticles;
    public ParticleSystem myTrailParticle;
    /// <summary>
    /// Order matters each frame: the hit timers run first, then speed and jump, then, if no hit
    /// reaction is active, the hunt start and the choice between fireball mode and melee hunting.
    /// </summary>
    void Update()
    {
        if(!AI_Paused) {

            if(myCamera!=null && !dead) {

                if(DoneHit_flag) {
                    Timer_back_Normal = Timer_back_Normal + Time.deltaTime;
                    if(Timer_back_Normal>=0.6) {
                        DoneHit_flag = false;
                        Imhit = false;
                    }
                }
            
                if(Imhit==true)
                {
                    imHitTime = imHitTime + Time.deltaTime;
                    if(imHitTime >=0.8)
                    {
                        DoneHit();
                    }
                }

                // Speed and jump run even during a hit reaction, so a hit that sets jumpNow can
                // teleport the creature mid-reaction.
                check_Speed();
                jump_Void();

                if(!dead && !Imhit) {

                    aDistancia_toPlayer = Vector3.Distance(transform.position, thePlayer.transform.position);

                    // On the first frame within 45 units the hunt begins: the creature runs, melee
                    // timing resets, and it aims at the player if closer than 6, otherwise at
                    // frontfw.
                    if (aDistancia_toPlayer < 45.0f) {
                        if(!Hunt) {
                            Hunt = true;
                            myAnimator.SetBool("run", true);
                            if (myAnimator.GetNextAnimatorStateInfo(0).IsName("Run") == false)
                            {
                                if (myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Run") == false)
                                {
                                    myAnimator.SetBool("run", true);
                                    myAnimator.CrossFade("Run", 0.1f) ;
                                }
                            }

                            startAttackTime = 0.0f;
                            AimController.enabled = true;
                            
                            if(aDistancia_toPlayer < 6.0f) _setAimController(thePlayer.transform);
                            else _setAimController(frontfw.transform);
                        }
                    }
                    
					if(aDistancia_toPlayer >= 8.0f){
						timeToShootParticles = timeToShootParticles+Time.deltaTime;
						if(timeToShootParticles >= 4.0f){
							timeToShootParticles = 0;
							if(UnityEngine.Random.Range(0,100) <= 65)
							{
								Attack_Particles = true;
							} else{
								Attack_Particles = false;
							}
						}
					}
					  
                    // While fireball mode is on, HuntingPlayer is not called, so melee, grunts and
                    // the distance bands pause.
                    if(Attack_Particles){

                        aDistancia_toPlayer = Vector3.Distance(transform.position, thePlayer.transform.position);
                        if(aDistancia_toPlayer < 100.0f)
                        {
                           the_ray = new Ray(frontfw.transform.position, thePlayer_aimAtme.transform.position);
                           the_ray.direction = (thePlayer_aimAtme.transform.position) - the_ray.origin;

                           seePlayer = false;

                           if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, 99.9f, layerMask))
                            {			
                                theHit = hit.collider.GetComponent<Rigidbody>();	
                                    if (theHit)
                                    {
                                        if(hit.collider.gameObject.name == "Player") {
                                            seePlayer = true;
                                        } else  {
                                                if(hit.collider.gameObject.name == "Main Camera"){
                                                    seePlayer = true;
                                                }	                                               
                                        }	
                                    }
                            }

                            // Seen and still 8 or more away: the creature stands still and
                            // cross-fades to Fireball every 1.6 s. startAttackTime is reset, so
                            // melee strikes are ignored for the next 0.3 s.
                            if(aDistancia_toPlayer >= 8.0f && seePlayer) { 

                            myNavMesh.Stop();

                            timeParticle = timeParticle+ Time.deltaTime;
                            if(timeParticle >= 1.6f) {
                                AimController.enabled = true;
                                _setAimController(thePlayer.transform);
                                timeParticle = 0.0f;
                                myAnimator.SetBool("run", false);
                                myAnimator.CrossFade("Fireball", 0.04f) ;
                                startAttackTime = 0.0f;
                            }

                            }else{
								// Lost sight, or closer than 8: fireball mode ends and the chase
								// toward the player resumes.
								Attack_Particles = false;
                                myAnimator.SetBool("run", true);
                                if (myAnimator.GetNextAnimatorStateInfo(0).IsName("Run") == false)
                                {
                                    if (myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Run") == false)
                                    {
                                        myAnimator.SetBool("run", true);
                                        myAnimator.CrossFade("Run", 0.1f) ;
                                    }
                                }
								myNavMesh.SetDestination(thePlayer.transform.position );
                                myNavMesh.Resume();

                            }
                        }
                        else{
							// Beyond 100 units fireball mode ends, the chase resumes and melee
							// timing resets.
							Attack_Particles = false;
							myNavMesh.SetDestination(thePlayer.transform.position );
							myNavMesh.Resume();
                             myAnimator.SetBool("run", true);
                             if (myAnimator.GetNextAnimatorStateInfo(0).IsName("Run") == false)
                             {
                                if (myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Run") == false)
                                {
                                    myAnimator.SetBool("run", true);
                                    myAnimator.CrossFade("Run", 0.1f) ;
                                }
                            }
							startAttackTime = 0.0f;
                        }

                    } else{
                        if (Hunt == true)
                        {
                            aDistancia_toPlayer = Vector3.Distance(transform.position, thePlayer.transform.position);
                            // If an attack is still running while the player is more than 2.4
                            // away, the timeout accumulates; at 0.5 s the attack is cancelled and
                            // jumpNow is set, so jump_Void may teleport the creature.
                            if (AttackingNow == true && aDistancia_toPlayer > 2.4f)
                            {
                                attackTime = attackTime + Time.deltaTime;

                                if (attackTime >= 0.5f)
                                {
                                    attackTime = 0;
                                    AttackingNow = false;
                                    jumpNow = true;
                                }
                            }
                            HuntingPlayer();
                        }
                      }
                    
                }
            }
        }
    }


}
