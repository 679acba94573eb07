/*
 * Runs one enemy soldier on a Unity NavMeshAgent. It casts rays from the head to spot the player,
 * walks or runs to objects tagged Cover, flanks the player while firing in timed bursts, and turns
 * into a ragdoll when killed. Update is the per-frame state machine: it reads the flags that other
 * methods and outside SendMessage callers set (Imhit, Move_toTrigger, ThrowGrenade, AgressiveRun,
 * Dead) and picks one branch. Private methods with no caller in this class, such as Shoot_FX,
 * DoneReloading, DoneGrenade and the KillNN family, can only be reached through Unity's name-based
 * dispatch, so renaming them cuts those links. Each shot goes Shoot_FX*, then PlayHit, then
 * CheckPlayer_While_Shooting, then shoot_DrawTracer, and each tracer uses up one round until
 * Reload and DoneReloading refill the clip. A claimed cover object is held in DestinyCover and
 * retagged Untagged, then restored to Cover when released or on death.
 */
using System.Collections;
using System.Collections.Generic;
using FMODUnity;
using UnityEngine;
using UnityEngine.AI;

using RootMotion.FinalIK;
using Andtech.ProTracer;

using RootMotion;

public class AI_EnemyMG : MonoBehaviour
{
/// <summary>
/// Final IK ragdoll helper; EnableRagdoll is called from Enable_Rag, from Enable_Rag2 and from the
/// dead branch of Update.
/// </summary>
public RagdollUtility ragdollUtility;
	public GameObject FlashLight;
	/// <summary>
	/// Receives squad messages by name: ManDown_inSilence, Scream_Alert, Alert_Visible, Boom and
	/// TGrenade. With the default SendMessage options, a missing receiver logs an error.
	/// </summary>
	public GameObject myPlatoon;
	/// <summary>
	/// Check_Throw_Grenade reads numGrenades here and asks this squad to pick a thrower.
	/// </summary>
	public SquadManager mySquad;
	public GameObject BloodAttach;
    /// <summary>
    /// ProcessVolumetricBlood indexes this array with Random.Range(0, 8), which returns 0 to 7, so
    /// the array needs at least eight entries.
    /// </summary>
    public GameObject[] BloodFX;

    /// <summary>
    /// hit_Point, hit_Normal and hit_Root are scratch values shared by the Send* methods and
    /// ProcessVolumetricBlood. Point and normal must arrive before SendHitRoot, because that call
    /// consumes them at once.
    /// </summary>
    private Vector3 hit_Point =  new Vector3(0,0,0);
    private Vector3 hit_Normal = new Vector3(0,0,0);
    private Transform hit_Root;
	/// <summary>
	/// While true, Update does nothing and tracers, footsteps, fire effects and flyby sounds are
	/// skipped; Pause_AI and UnPause_AI toggle it together with the agent.
	/// </summary>
	public bool AI_Paused = false;
	/// <summary>
	/// The three minigun emitters form start, end and loop sounds; ShootMinigun, ShootMinigunLoop
	/// and StopMiniGun switch between them, guarded by PlayingMinigun.
	/// </summary>
	public FMODUnity.StudioEventEmitter Shoot_SFX;
	public FMODUnity.StudioEventEmitter Shoot_SFX_end;
	public FMODUnity.StudioEventEmitter Shoot_SFX_loop;
	/// <summary>
	/// While this emitter is playing, Shoot_FX and Shoot_FX2 fire nothing.
	/// </summary>
	public FMODUnity.StudioEventEmitter soundUnder;

	public GameObject DecalBlood;
	public GameObject DecalBlood_Small;
	/// <summary>
	/// PlaceDecal spawns its first, large blood decal at this object's position.
	/// </summary>
	public GameObject hips_;
	/// <summary>
	/// CheckPlayer_Searching aims its rays at Eyes_LookAt, at EyesRun while Run is set, or at
	/// EyesWalk while Move_toTrigger is set.
	/// </summary>
	public GameObject Eyes_LookAt;
	public GameObject EyesRun;
	public GameObject EyesWalk;
	public Animator myAnimator;
	public float speed = 1f;
	public bool can_AI_RUN = true;
	public GameObject myHead;
	/// <summary>
	/// Deactivated on death in Kill and KillGrenade.
	/// </summary>
	public GameObject myHitObject;
	/// <summary>
	/// Both speeds are passed to DrawLine on the tracer objects in _Cast_BulletTracing: BulletSpeed
	/// for the bullet, smokeTrailSpeed for the smoke trail.
	/// </summary>
	public float BulletSpeed = 80f;
	public float smokeTrailSpeed = 70f;
	public float Speed = 0.8f;
	/// <summary>
	/// hit and theHit are shared by every raycast in the class, so each cast overwrites the
	/// previous result; read them right after the cast that filled them.
	/// </summary>
	RaycastHit hit;
	Rigidbody theHit;
	public Transform  target;
	/// <summary>
	/// Target for flank positions, distance checks in PlayHit and Throw_Grenade_Now, and the
	/// setTarget, KillAI and AddImpact messages.
	/// </summary>
	public GameObject thePlayer;
	/// <summary>
	/// Receives SetVolumetricBlood, GetAmmo, MakeDamage and KillStab. Its position and axes also
	/// place tracer ends and aim the helmet knock-off force.
	/// </summary>
	public GameObject myCamera;
	/// <summary>
	/// End point of every line-of-sight ray in the cover searches, in CheckPlayer and in
	/// Does_Player_See_Me_UnderCover.
	/// </summary>
	public GameObject thePlayer_aimAtme;
	public GameObject thePlayer_rightFlank;
	public GameObject thePlayer_leftFlank;
	public GameObject thePlayer_fail1;
	/// <summary>
	/// Aim target handed to the aim controller whenever the soldier fires or recovers from a hit.
	/// </summary>
	public Transform AimPlayerH;

	/// <summary>
	/// Each tracer spawns one Bullet plus one SmokeTrail; smokeTrailPrefab2 is used only when
	/// WeaponID is 2.
	/// </summary>
	public Bullet bulletPrefab;
	public SmokeTrail smokeTrailPrefab;
	public SmokeTrail smokeTrailPrefab2;

	/// <summary>
	/// Set once by Kill, KillGrenade or _Stealth_Kill. The !Dead tests in those methods make any
	/// later death call do nothing more.
	/// </summary>
	private bool Dead = false;

	/// <summary>
	/// Hidden on death; Inst_Weapon is spawned at its position and rotation as the dropped weapon.
	/// </summary>
	public GameObject the_Weapon;
	public GameObject WeaponMuzzleFX;
	/// <summary>
	/// Every tenth tracer spawns WeaponMuzzleFX here and parents it to this object, so the effect
	/// moves with the gun.
	/// </summary>
	public GameObject WeaponMuzzleP;
	public GameObject GrenadePosition;

	/// <summary>
	/// Activated on every tracer.
	/// </summary>
	public GameObject MuzzleLight;
	public GameObject BulletFX;
	public GameObject Inst_Weapon;
	public GameObject Inst_Grenade;
	/// <summary>
	/// WeaponID 0, 1 or 2 picks the GetAmmo value in SearchingBody. Weapon 0 is dropped with no
	/// push on death, and weapon 2 picks the alternate smoke trail.
	/// </summary>
	public int WeaponID = 1;
	public int wID = -1;

	public GameObject hitMetal_Barrel;
	public GameObject hitMetal_Prefab, hitCement_Prefab;
	public GameObject hitMetal_Prefab1,hitMetal_Prefab2;
	public GameObject hitWood_Prefab;
	public GameObject windowSplinters;
	public GameObject PaperImpact;
	public GameObject hitImpact_Smoke,hitFX_Smoke;



	/// <summary>
	/// AimIK, AimController, GrounderIK and FullBodyIK are handled only through enabled, plus a
	/// setTarget message to AimController, so any component type fits.
	/// </summary>
	public MonoBehaviour AimIK;
	public MonoBehaviour AimController;
	public MonoBehaviour GrounderIK;
	public MonoBehaviour FullBodyIK;
	public NavMeshAgent myNavMesh;
	public bool OnWalking = false;
	public Transform PatrolPoint1;
	public Transform PatrolPoint2;
	Ray the_ray;

	/// <summary>
	/// shoot_DrawTracer decrements CurrentAmmo once per tracer. At zero the Shoot_FX methods call
	/// Reload, and DoneReloading or DoneHit restore FullClip.
	/// </summary>
	public int FullClip = 16;
	public int CurrentAmmo = 16;
	/// <summary>
	/// Compared with a 0 to 99 roll. In Search_for_Cover a roll at or below it means taking cover;
	/// in PlayHit a roll at or below it means switching to aggressive. With 30, a roll has 31
	/// chances in 100.
	/// </summary>
	public float Agression_Percentage = 30f;
	public bool CanBecomeAgressive = true;
	/// <summary>
	/// The first this-many calls to Search_for_Cover force a cover choice. With 2, calls one and
	/// two take cover and the third rolls.
	/// </summary>
	public int HowManyTimes_AfterCover = 2;
	/// <summary>
	/// Cover objects are considered only when more than 1 and less than this many units away.
	/// </summary>
	public float CoverRadius_toSearch = 6f;
	public float Health = 100f;

	/// <summary>
	/// Gates CheckPlayer, CheckPlayer_Searching and Does_Player_See_Me_UnderCover; AI_Working and
	/// AI_Sleep set it.
	/// </summary>
	public bool AI_Awake = true;
	public bool InAlert = false;
	GameObject[] myCovers;
	/// <summary>
	/// Set on sighting or shooting. Once true, Kill100 deals 30 instead of 150, and platoon
	/// Alert_Visible messages stop.
	/// </summary>
	public bool inCombat = false;
	public bool Idle = false;
	public bool Patrol = false;
	public bool Cover = false;
	public bool StaticCover = false;
	/// <summary>
	/// When set, Shoot_FX clears Stand_Fire.
	/// </summary>
	public bool Stand_Fire_Static = false;
	public bool go_Stand_Fire_Static = false;
	public float myTime = 0f;
	public bool OnSubIdle = false;
	public bool canDie = true;

	/// <summary>
	/// Set by MoveTo; in Update this investigation branch takes priority over the grenade and
	/// flanking branches.
	/// </summary>
	public bool Move_toTrigger = false;

	/// <summary>
	/// Walking_Crouch, Run and Walking_BackWard are set by the cover searches and make later
	/// searches skip; only DoneHit clears Run in this class.
	/// </summary>
	public bool Walking_Crouch = false;
	public bool Walking_BackWard = false;
	public bool Run = false;
	public bool Stand_Fire = false;
	/// <summary>
	/// While true, the flanking branch of Update is skipped.
	/// </summary>
	public bool Reloading = false;
	public bool Agressive = false;
	/// <summary>
	/// Enables the flank-and-minigun branch of Update; set by Alert, by Shoud_I_Run at 50 percent,
	/// or by outside code.
	/// </summary>
	public bool AgressiveRun = false;
	public Vector3 targetMove;
	/// <summary>
	/// Reload sets TimeToShoot to 8 and TimeShooting to Time_AI_Shoots. Shoot_FX fires only while
	/// TimeShooting is at least 0.1.
	/// </summary>
	public float TimeToShoot = 3f;
	public float TimeShooting = 1f;
	public float Time_AI_Shoots = 4f;

	/// <summary>
	/// ThrowGrenade asks for a throw and ThrowingG latches it, so Update sends TGrenade and starts
	/// the animation once; DoneGrenade and DoneHit clear both.
	/// </summary>
	public bool ThrowGrenade = false;
	private bool ThrowingG = false;
	public bool Melee = false;
	public bool RunView = false;

	public float _onWaiting = 0f;
	public bool OnPatrol_and_Waiting = false;
	public bool NeverAgressive = false;
	int count_HowManyTimes_AfterCover = 0;
	/// <summary>
	/// The first PlaceDecal call places the large hip decal after 1.2 seconds; later calls place a
	/// small decal at the hit point right away.
	/// </summary>
	bool DecalPosted = false;

	/// <summary>
	/// Cover currently claimed and tagged Untagged; it must be retagged Cover before it is
	/// replaced, which SetCover_null and the search branches do.
	/// </summary>
	public GameObject DestinyCover;

	/// <summary>
	/// imHitTime times the hit reaction while Imhit is set; Update calls DoneHit once it reaches
	/// 0.8 seconds.
	/// </summary>
	public float imHitTime = 0f;
	public bool Imhit = false;

	public bool Always_Cover = false;
	

	public GameObject _myHips;
	public GameObject _myLeftUpLeg;
	public GameObject _myRightUpLeg;
	public GameObject _mySpine;
	public GameObject _myLeftLeg;
	public GameObject _myRightLeg;
	public GameObject _myLeftArm;
	public GameObject _myLeftForeArm;
	public GameObject _myHead;
	public GameObject _myRightArm;
	public GameObject _myRightForeArm;

	/// <summary>
	/// Sent to the player as its target when a stealth kill starts.
	/// </summary>
	public GameObject stabMe;
	Vector3 temp_ShotDirection;
	float Distance;
	public Vector3 Run_Attack_Destiny;
	float aDistancia_toTarget;
	float aDistancia_toTarget2;
	public GameObject Knifehit;
	public GameObject BloodInst;

	/// <summary>
	/// All three helmet LODs and Instantiate_Helmet must be set, or the helmet knock-off on death
	/// is skipped.
	/// </summary>
	public GameObject myHelmet_lod0;
	public GameObject myHelmet_lod1;
	public GameObject myHelmet_lod2;
	public GameObject Instantiate_Helmet;

	/// <summary>
	/// Enabled on grenade death, and also when a grenade hits a soldier who is already dead.
	/// </summary>
	public MonoBehaviour Flames;

	/// <summary>
	/// Start point for tracers; when null the right arm bone is used.
	/// </summary>
	public GameObject OriginTracing = null;

	/// <summary>
	/// True between ShootMinigun (or ShootMinigunLoop) and StopMiniGun. It keeps the start sound
	/// from restarting, and while set, BlockAI-layer colliders get impacts in
	/// CheckPlayer_While_Shooting.
	/// </summary>
	public bool PlayingMinigun = false;

	public GameObject EndTrigger;

	/// <summary>
	/// Built in Start. layerMask, layerMask_noPost and layerMask_WithPost are all-layers-except-one
	/// masks.
	/// </summary>
	int layerMask;
	int layerMask_noPost;
	int layerMask_WithPost;
	/// <summary>
	/// A layer index, not a mask; it is compared directly with gameObject.layer.
	/// </summary>
	int layerBlockAI;

	/// <summary>
	/// Stores only the point; nothing is spawned until SendHitRoot is called.
	/// </summary>
	public void SendHitPoint(Vector3 hitP){
		hit_Point = hitP;
	}

	/// <summary>
	/// Also writes the shared raycast result, which the next raycast in this class overwrites.
	/// </summary>
	public void GetHitPoint(Vector3 hitP){
		hit.point = hitP;
		hit_Point = hitP;
	}

	/// <summary>
	/// Triggers the blood effect, using whatever point and normal were last sent.
	/// </summary>
	public void SendHitRoot(Transform hitRoot){		
		hit_Root = hitRoot;
		ProcessVolumetricBlood();
	}

	public void SendHitNormal(Vector3 hitNormal){
		hit_Normal = hitNormal;
	}

/// <summary>
/// Takes the z Euler angle of the rotation that turns world up toward to minus from. For example,
/// from the origin to (1,0,0) gives a -90 degree turn about z, which reads back as 270.
/// </summary>
public float CalculateAngle(Vector3 from, Vector3 to)
{
	return Quaternion.FromToRotation(Vector3.up,to - from).eulerAngles.z;
}

/// <summary>
/// Returns the transform under hit, or hit itself, that lies closest to hitPos. Only candidates
/// nearer than 100 units qualify, and on a tie the first one found is kept.
/// </summary>
Transform GetNearestObject(Transform hit, Vector3 hitPos)
{
	// Starting at 100 means a hit farther than that from every bone returns null, and
	// ProcessVolumetricBlood then skips the attached decal.
	float minDist = 100f;
	Transform nearO = null;

	foreach (var _tr in hit.gameObject.GetComponentsInChildren<Transform>())
	{
		float dist = Vector3.Distance(_tr.position, hitPos);
			if (dist < minDist)
			{
				minDist = dist;
				nearO = _tr;
			}
		}
		float dist2 = Vector3.Distance(hit.position, hitPos);
		if (dist2 < minDist)
		{
			minDist = dist2;
			nearO = hit;
		}
	return nearO;
}

/// <summary>
/// Sprays blood at the spine, the left thigh and the left arm with fixed normals. It writes the
/// shared hit fields before each call, so earlier hit data sent in is overwritten.
/// </summary>
void ProcessFakeBlood(){
    hit_Normal.x = 1;
    hit_Normal.y = 0;
    hit_Normal.z = 0;

    hit_Point.x = _mySpine.transform.position.x;
    hit_Point.y = _mySpine.transform.position.y;
    hit_Point.z = _mySpine.transform.position.z;

    hit_Root = _mySpine.transform;
    ProcessVolumetricBlood();

    hit_Normal.x = 0;
    hit_Normal.y = 0;
    hit_Normal.z = 1;

    hit_Point.x = _myLeftUpLeg.transform.position.x;
    hit_Point.y = _myLeftUpLeg.transform.position.y;
    hit_Point.z = _myLeftUpLeg.transform.position.z;

    hit_Root = _myLeftUpLeg.transform;
    ProcessVolumetricBlood();

    hit_Normal.x = 1;
    hit_Normal.y = 0;
    hit_Normal.z = 1;

    hit_Point.x = _myLeftArm.transform.position.x;
    hit_Point.y = _myLeftArm.transform.position.y;
    hit_Point.z = _myLeftArm.transform.position.z;

    hit_Root = _myLeftArm.transform;
    ProcessVolumetricBlood();
}

/// <summary>
/// Spawns one random blood effect at hit_Point, turned by the surface normal. When a nearby bone
/// exists it attaches a decal to it, then hands the effect to the camera.
/// </summary>
void ProcessVolumetricBlood()
{
	// Yaw taken from the normal's x and z. A normal of (0,0,1) gives atan2(0,1) = 0, plus 180 is
	// 180, and the spawn adds 90 for 270. A normal of (1,0,0) gives 90 + 180 + 90 = 360.
	float angle = Mathf.Atan2(hit_Normal.x, hit_Normal.z) * Mathf.Rad2Deg + 180;
	
	int bloodVar;

	bloodVar = Random.Range(0, 8); 


	GameObject go = Instantiate(BloodFX[bloodVar], hit_Point, 
	Quaternion.Euler(0, angle + 90, 0)) as GameObject; 
	
	BFX_BloodSettings bSettings = go.GetComponent<BFX_BloodSettings>();

	// Finds the bone nearest the hit so the decal can be parented to it and follow the ragdoll.
	Transform surface = GetNearestObject(hit_Root, hit_Point);

	if (surface != null)
	{
		Transform decal = (Instantiate(BloodAttach) as GameObject).transform;
		decal.position = hit_Point;
		decal.localRotation = Quaternion.identity; // Reset Rotation
		decal.localScale = Vector3.one * Random.Range(0.75f, 1.2f);

		// Faces the decal along the surface normal, with minus the camera forward as its up, then
		// tips it 90 degrees about x.
		decal.LookAt(hit_Point + hit_Normal, -myCamera.transform.forward);
		decal.Rotate(90, 0, 0);
		// Setting parent keeps the world pose, so scale and rotation set above stay as placed.
		decal.transform.parent = surface;
		// The effect's ground height is set to the soldier's feet only when a decal surface was
		// found.
		bSettings.GroundHeight = this.transform.position.y;
	}

	// Hands the new blood object to the camera by message name.
	myCamera.SendMessage("SetVolumetricBlood",go);
		
}

/// <summary>
/// Switches from the start sound to the loop; it does nothing if PlayingMinigun is already true.
/// </summary>
public void ShootMinigunLoop(){
	
		if (PlayingMinigun == false)
		{
			Shoot_SFX_loop.Play();
			Shoot_SFX.Stop();
			PlayingMinigun = true;
		}
	
	
}

/// <summary>
/// Starts a burst once: the start sound plays and the end sound stops.
/// </summary>
public void ShootMinigun(){
	if (PlayingMinigun == false)
		{	
			// Setting rtFire to -0.6 delays the first Shoot_FX3 of a burst. rtFire must climb to
			// 0.06 in Update, which takes 0.66 seconds.
			rtFire = -0.6f;
			Shoot_SFX.Play();
			Shoot_SFX_end.Stop();
			PlayingMinigun = true;
		}


}

/// <summary>
/// Plays the end sound and silences the other two, but only if a burst is playing, so repeated
/// calls are harmless.
/// </summary>
public void StopMiniGun(){

	
		if (PlayingMinigun == true)
		{	
			Shoot_SFX_end.Play();
			PlayingMinigun = false;
			Shoot_SFX_loop.Stop();
			Shoot_SFX.Stop();
		}

}

/// <summary>
/// Renames the body and its bones to Dead2 and sends the camera an ammo pickup that depends on
/// WeaponID. The bone renames assume every bone field is set whenever _myHips is.
/// </summary>
public void SearchingBody(){
		this.gameObject.name="Dead2";
		if (_myHips)
		{
			_myHips.name="Dead2";

			_myLeftUpLeg.name="Dead2";
			_myRightUpLeg.name="Dead2";
			_mySpine.name="Dead2";
			_myLeftLeg.name="Dead2";
			_myRightLeg.name="Dead2";
			_myLeftArm.name="Dead2";
			_myLeftForeArm.name="Dead2";
			_myHead.name="Dead2";
			_myRightArm.name="Dead2";
			_myRightForeArm.name="Dead2";
		}

		// IDs other than 0, 1 and 2 send no GetAmmo message.
		if (WeaponID == 0)
		{
			myCamera.SendMessage("GetAmmo",-1);
		}else if(WeaponID==1){
			myCamera.SendMessage("GetAmmo",1);
		}else if(WeaponID==2){
			myCamera.SendMessage("GetAmmo",2);
		}
	
	
}


void myDebugLine(){
		if (this.gameObject.name=="Soldier_Idle___3")
		{
			Debug.Log("Aqui1");
		}
}


/// <summary>
/// Spawns smoke facing along the surface normal, if a smoke prefab is assigned.
/// </summary>
public void castSmoke(Vector3 myPos,Vector3 myNormal){
		if (hitFX_Smoke)
		{
			Instantiate(hitFX_Smoke,new Vector3(myPos.x,myPos.y,myPos.z),Quaternion.LookRotation(myNormal));
		}
	}

	/// <summary>
	/// A dead soldier's light is not switched back on.
	/// </summary>
	public void EnableFlashLight(){
		if (!Dead)
		{
			if (FlashLight)
			{
				FlashLight.active = true;
			}
		}
	}

	public void DisableFlashLight(){
		if (FlashLight)
		{
			FlashLight.active = false;
		}
	}

	/// <summary>
	/// Picks the first Cover object, within range, whose line to the player's aim point is blocked,
	/// and backs the soldier into it at speed 2. The shots-through-glass mask is used for that
	/// line.
	/// </summary>
	void Search_for_Cover_Backward(){

		if (!Walking_BackWard)
		{
			
			// The tagged list is fetched once and cached. Later tag changes, including the
			// Untagged marking below, do not change this soldier's cached array.
			if (myCovers == null)
			{
				myCovers = GameObject.FindGameObjectsWithTag("Cover");
			}

			if (myCovers != null)
			{
				foreach (GameObject go in myCovers)
				{
					Distance = Vector3.Distance(go.transform.position,this.transform.position);
					// Covers 1 unit away or nearer are skipped, so the soldier does not pick the
					// cover it is standing on.
					if (Distance<CoverRadius_toSearch && Distance > 1)
					{
						// A Ray constructor's second argument is a direction, so the next line
						// replaces it with the vector from the cover to the aim point.
						the_ray = new Ray(go.transform.position, thePlayer_aimAtme.transform.position);

						the_ray.direction = thePlayer_aimAtme.transform.position - the_ray.origin;
						// Glass is left out of the mask, so the line passes through windows;
						// beyond 82.2 units, or with nothing hit, the cover is not taken.
						if (Physics.Raycast(the_ray.origin, the_ray.direction,  out hit,82.2f,layerMask))
						{
							
							if (!Walking_BackWard)
							{
								theHit = hit.collider.GetComponent<Rigidbody>();
								if (theHit)
								{
									// The ray reached the player or the camera, so this cover is
									// exposed and is skipped.
									if (hit.collider.gameObject.name=="Player" || hit.collider.gameObject.name=="Main Camera")
									{
									}else{

										// The under-2-unit and farther branches do the same steps
										// in a different order. In the farther branch, aiming ends
										// disabled, although the delayed target message was
										// already queued while it was enabled.
										aDistancia_toTarget = Vector3.Distance(this.transform.position, go.transform.position);
										if (aDistancia_toTarget<2)
										{
											// Setting this first makes the remaining loop passes
											// skip, so the first qualifying cover in array order
											// wins.
											Walking_BackWard = true;
											myNavMesh.speed=2f;
											
											myAnimator.SetBool("Crouch", false);
											myAnimator.SetBool("Walk_Backward", true);
											myAnimator.SetBool("Walk_Danger", false);
											myAnimator.SetBool("Run_Danger", false);
											
												myAnimator.SetBool("Run_Danger", false);
												myAnimator.SetBool("FireStanding", false);

											myNavMesh.SetDestination (go.transform.position);
											DestinyCover = go;
											DestinyCover.tag = "Untagged";

											myNavMesh.Resume ();

											if (AimIK)
											{
												AimIK.enabled=true;
											}
											if (AimController)
											{
												AimController.enabled=true;
											}
											if (AimController)
											{
												 _setAimController(thePlayer.transform);
											}
											
											targetMove = go.transform.position;
											

										}else{

											Walking_BackWard = true;
											myNavMesh.speed=2f;
											
											myAnimator.SetBool("Crouch", false);
											myAnimator.SetBool("Walk_Backward", true);
											myAnimator.SetBool("Walk_Danger", false);
											myAnimator.SetBool("Run_Danger", false);
											
												myAnimator.SetBool("Run_Danger", false);
												myAnimator.SetBool("FireStanding", false);
											DestinyCover = go;
											DestinyCover.tag = "Untagged";

												if (AimIK)
											{
												AimIK.enabled=true;
											}
											if (AimController)
											{
												AimController.enabled=true;
											}
											if (AimController)
											{
												 _setAimController(thePlayer.transform);
											}


										// The destination is set only after DestinyCover is
										// claimed; the last lines then switch aiming off for the
										// move.
										myNavMesh.SetDestination (go.transform.position);
										myNavMesh.Resume ();
											
											// This block leaves AimIK and AimController disabled
											// for the walk to a farther cover.
											if (AimIK)
											{
												AimIK.enabled=false;
											}
											if (AimController)
											{
												AimController.enabled=false;
											}
											targetMove = go.transform.position;
										}
										
									}
								}else{

									// A collider with no Rigidbody counts as blocking the line,
									// whatever its name.
									aDistancia_toTarget2 = Vector3.Distance(this.transform.position, go.transform.position);
										if (aDistancia_toTarget2<2)
										{
											Walking_BackWard = true;
											myNavMesh.speed=2f;
											
											
												if (AimIK)
											{
												AimIK.enabled=true;
											}
											if (AimController)
											{
												AimController.enabled=true;
											}
											if (AimController)
											{
												 _setAimController(thePlayer.transform);
											}

											
											myAnimator.SetBool("Walk_Backward", true);
											myAnimator.SetBool("Crouch", false);
											myAnimator.SetBool("Walk_Danger", false);
											myAnimator.SetBool("Run_Danger", false);
											
												myAnimator.SetBool("Run_Danger", false);
												myAnimator.SetBool("FireStanding", false);
											myNavMesh.SetDestination (go.transform.position);
											DestinyCover = go;
											DestinyCover.tag = "Untagged";
											

											myNavMesh.Resume ();
											targetMove = go.transform.position;

										}else{

											Walking_BackWard = true;
											myNavMesh.speed=2f;
											myAnimator.SetBool("Walk_Backward", true);
											myAnimator.SetBool("Walk_Danger", false);
											myAnimator.SetBool("Run_Danger", false);
											myAnimator.SetBool("Crouch", false);
											myAnimator.SetBool("FireStanding", false);
											myNavMesh.SetDestination (go.transform.position);
											DestinyCover = go;
											DestinyCover.tag = "Untagged";

											myNavMesh.Resume ();
											

											if (AimIK)
											{
												AimIK.enabled=true;
											}
											if (AimController)
											{
												AimController.enabled=true;
											}
											if (AimController)
											{
												 _setAimController(thePlayer.transform);
											}

											targetMove = go.transform.position;
											
										}
								

								}
						
							}
							

						}
					}
				}
			}
	 	}
	
	}

	/// <summary>
	/// Rolls whether to take cover or go aggressive. When taking cover it picks a hidden cover: a
	/// crouch walk for one under 2 units away, a run at speed 3 otherwise.
	/// </summary>
	void Search_for_Cover(){

		if (!Dead)
		{
			// The roll is 0 to 99. When forced to 0 it is always at or below Agression_Percentage,
			// so cover is chosen.
			Decision = Random.Range(0,100);
			
			if (!CanBecomeAgressive)
			{
				Decision = 0;
			}else{
				// The counter grows on every call while CanBecomeAgressive is set and is not reset
				// in this class.
				count_HowManyTimes_AfterCover ++;
				if (count_HowManyTimes_AfterCover<= HowManyTimes_AfterCover)
				{
					Decision = 0;
				}
			}
			
			
		
		// Worked case: Agression_Percentage 30 and a roll of 57 skip cover and, unless
		// NeverAgressive, go aggressive. With NeverAgressive set, that roll does nothing at all.
		if (Decision <= Agression_Percentage)
		{
	
			// A soldier already crouch-walking or running to a cover ignores the call.
			if (!Walking_Crouch)
			{
				if (!Run)
				{
					if (myCovers == null)
					{
						myCovers = GameObject.FindGameObjectsWithTag("Cover");
					}

					if (myCovers != null)
					{
					foreach (GameObject go in myCovers)
					{
						Distance = Vector3.Distance(go.transform.position,this.transform.position);
						if (Distance<CoverRadius_toSearch && Distance > 1)
						{
							the_ray = new Ray(go.transform.position, thePlayer_aimAtme.transform.position);

							the_ray.direction = thePlayer_aimAtme.transform.position - the_ray.origin;
							if (Physics.Raycast(the_ray.origin, the_ray.direction,  out hit,82.2f,layerMask))
							{
								
								if (!Walking_Crouch && !Run)
								{
									theHit = hit.collider.GetComponent<Rigidbody>();
									if (theHit)
									{
										if (hit.collider.gameObject.name=="Player" || hit.collider.gameObject.name=="Main Camera")
										{
										}else{

											aDistancia_toTarget = Vector3.Distance(this.transform.position, go.transform.position);
											if (aDistancia_toTarget<2)
											{
												
													// The previous cover is released before the new one
													// is claimed, so only one object per soldier is kept
													// Untagged.
													if (DestinyCover)
												{
														DestinyCover.tag = "Cover";
														DestinyCover = null;
												}

												Walking_Crouch = true;
												myNavMesh.speed=1f;
												myAnimator.SetBool("Crouch_Walk", true);
												myNavMesh.SetDestination (go.transform.position);
												
												DestinyCover = go;
												DestinyCover.tag = "Untagged";
												
													// Lower avoidance priority makes this agent more
													// important. Moving to cover uses 10, stops use 50
													// or 51, hits 90 and death 100.
													myNavMesh.avoidancePriority = 10;
												
												myNavMesh.Resume ();

									
												if (AimIK)
												{
													AimIK.enabled=false;
												}
												if (AimController)
												{
													AimController.enabled=false;
												}
												targetMove = go.transform.position;

											}else{
												// Covers 2 units or more away are reached by running
												// at speed 3, with aim disabled.
												if (DestinyCover)
												{
													DestinyCover.tag = "Cover";
													DestinyCover = null;
												}

												myAnimator.SetBool("Run", false);
												Run = true;
												myNavMesh.speed=3f;
											
											

												DestinyCover = go;
												DestinyCover.tag = "Untagged";										
												myAnimator.SetBool("Run", true);
												
													if (AimController)
												{
													 _setAimController(go.transform);
												}
												myNavMesh.SetDestination (go.transform.position);
											
												myNavMesh.avoidancePriority = 10;
												myNavMesh.Resume ();
											
												if (AimIK)
												{
													AimIK.enabled=false;
												}
												if (AimController)
												{
													AimController.enabled=false;
												}
												targetMove = go.transform.position;
											}
										

											
										}
									}else{
								

										aDistancia_toTarget2 = Vector3.Distance(this.transform.position, go.transform.position);
											if (aDistancia_toTarget2<2)
											{
												Walking_Crouch = true;
												if (DestinyCover)
												{
													DestinyCover.tag = "Cover";
													DestinyCover = null;
												}
												myNavMesh.speed=1f;
												
													if (AimIK)
												{
													AimIK.enabled=false;
												}
												if (AimController)
												{
													AimController.enabled=false;
												}

												myAnimator.SetBool("Crouch_Walk", true);
												myNavMesh.SetDestination (go.transform.position);
												DestinyCover = go;
												DestinyCover.tag = "Untagged";
												
													myNavMesh.avoidancePriority = 10;
												
												myNavMesh.Resume ();
												targetMove = go.transform.position;

											}else{
												
												myAnimator.SetBool("Run", false);
												Run = true;
											
													if (DestinyCover)
												{
													DestinyCover.tag = "Cover";
													DestinyCover = null;
												}
											
											
											
												myNavMesh.speed=3f;
												myAnimator.SetBool("Run", true);
												
													if (AimController)
												{
													 _setAimController(go.transform);
												}

												
													if (myNavMesh.enabled)
												{
													myNavMesh.SetDestination (go.transform.position);
												}
												
												DestinyCover = go;
												DestinyCover.tag = "Untagged";
												
													if (myNavMesh.enabled)
												{
													myNavMesh.Resume ();
												}
												
												myNavMesh.avoidancePriority = 10;
												if (AimIK)
												{
													AimIK.enabled=false;
												}
												if (AimController)
												{
													AimController.enabled=false;
												}
												targetMove = go.transform.position;
											}

										}
							
								}
							
							}
						}
					}
				}
		}
		}
		}else{

			// Going aggressive releases any claimed cover, plays the aggressive movement state and
			// may also start the flank run.
			if (!NeverAgressive)
			{
				if (DestinyCover)
				{
													DestinyCover.tag = "Cover";
													DestinyCover = null;
				}
				Agressive = true;
				SetCover_null();
				myAnimator.Play("Moving_Agressive");
	 			Shoud_I_Run();
			

		 	}
		}

		}
	}

/// <summary>
/// Like the cover branch of Search_for_Cover, but with no roll and no outer Walking_Crouch or Run
/// test; the per-hit test below still stops a second claim.
/// </summary>
void Search_for_Cover_from_Patrol(){


	if (myCovers == null)
	{
	 	myCovers = GameObject.FindGameObjectsWithTag("Cover");
	}

	if (myCovers != null)
	{
	foreach (GameObject go in myCovers)
	{
		Distance = Vector3.Distance(go.transform.position,this.transform.position);
		if (Distance<CoverRadius_toSearch && Distance > 1)
		{
			the_ray = new Ray(go.transform.position, thePlayer_aimAtme.transform.position);

			the_ray.direction = thePlayer_aimAtme.transform.position - the_ray.origin;

		
			if (Physics.Raycast(the_ray.origin, the_ray.direction,  out hit,82.2f,layerMask))
			{
				
				// The first cover that starts a crouch or run sets Walking_Crouch or Run, so the
				// rest of the loop skips.
				if (!Walking_Crouch && !Run)
				{
					theHit = hit.collider.GetComponent<Rigidbody>();
					if (theHit)
					{
						if (hit.collider.gameObject.name=="Player" || hit.collider.gameObject.name=="Main Camera")
						{
						}else{

							aDistancia_toTarget = Vector3.Distance(this.transform.position, go.transform.position);
							if (aDistancia_toTarget<2)
							{
								
								if (DestinyCover)
								{
												DestinyCover.tag = "Cover";
												DestinyCover = null;
								}

									Walking_Crouch = true;
									myNavMesh.speed=1f;
									myAnimator.SetBool("Crouch_Walk", true);
									myNavMesh.SetDestination (go.transform.position);
									
									DestinyCover = go;
									DestinyCover.tag = "Untagged";
									
									myNavMesh.avoidancePriority = 10;
									
									myNavMesh.Resume ();

									
									if (AimIK)
								{
									AimIK.enabled=false;
								}
								if (AimController)
								{
									AimController.enabled=false;
								}
								targetMove = go.transform.position;

							}else{
												if (DestinyCover)
								{
													DestinyCover.tag = "Cover";
													DestinyCover = null;
								}

												myAnimator.SetBool("Run", false);
												Run = true;
												myNavMesh.speed=3f;
											
											

												DestinyCover = go;
												DestinyCover.tag = "Untagged";

												myAnimator.SetBool("Run", true);
												
													if (AimController)
												{
													 _setAimController(go.transform);
													
												}
												myNavMesh.SetDestination (go.transform.position);
												myNavMesh.avoidancePriority = 10;
												myNavMesh.Resume ();
											
												if (AimIK)
												{
													AimIK.enabled=false;
												}
												if (AimController)
												{
													AimController.enabled=false;
												}
												targetMove = go.transform.position;
											}
										

											
										}
									}else{


										aDistancia_toTarget2 = Vector3.Distance(this.transform.position, go.transform.position);
											if (aDistancia_toTarget2<2)
											{
												Walking_Crouch = true;
												if (DestinyCover)
												{
													DestinyCover.tag = "Cover";
													DestinyCover = null;
												}
												
												myNavMesh.speed=1f;
												if (AimIK)
												{
													AimIK.enabled=false;
												}
												if (AimController)
												{
													AimController.enabled=false;
												}

												
												myAnimator.SetBool("Crouch_Walk", true);
												myNavMesh.SetDestination (go.transform.position);
												DestinyCover = go;
												DestinyCover.tag = "Untagged";
												
												myNavMesh.avoidancePriority = 10;
												
												myNavMesh.Resume ();
												targetMove = go.transform.position;

											}else{
												
												myAnimator.SetBool("Run", false);
												Run = true;
												
												if (DestinyCover)
												{
													DestinyCover.tag = "Cover";
													DestinyCover = null;
												}
												
												
											
												myNavMesh.speed=3f;
												myAnimator.SetBool("Run", true);
												if (AimController)
												{
													 _setAimController(go.transform);
												}
												myNavMesh.SetDestination (go.transform.position);
												
												DestinyCover = go;
												DestinyCover.tag = "Untagged";
												myNavMesh.Resume ();
												myNavMesh.avoidancePriority = 10;
												if (AimIK)
												{
													AimIK.enabled=false;
												}
												if (AimController)
												{
													AimController.enabled=false;
												}
												targetMove = go.transform.position;
											}
					

										}
							
					
							
								
									
							

							
						
					}
				}
			}
		}
	}
}

/// <summary>
/// rndF takes whole values 0 to 99; the 50 values below 50 set AgressiveRun, and AgressiveRun is
/// not cleared here otherwise.
/// </summary>
void Shoud_I_Run(){

		rndF = Random.Range(0,100);
		if (rndF < 50)
		{
			AgressiveRun = true;
		}

}

	/// <summary>
	/// Builds the layer masks once, before any raycast uses them.
	/// </summary>
	void Start()
	{
		int layer = LayerMask.NameToLayer ("Glass");
		// One bit for the Glass layer, then inverted, so rays hit every layer but Glass. If
		// NameToLayer returns -1, C# masks the shift count, so bit 31 is the one dropped.
		layerMask = 1 << layer;
		layerMask = ~layerMask;

		int layerNoPostProcessing = LayerMask.NameToLayer ("PostProcessing");
		layerMask_noPost = 1 << layerNoPostProcessing;
		layerMask_noPost = ~layerMask_noPost;

		int layerWithPostProcessing = LayerMask.NameToLayer ("fishWall");
		layerMask_WithPost = 1 << layerWithPostProcessing;
		layerMask_WithPost = ~layerMask_WithPost;

		// Kept as a plain index to compare with a collider's layer in CheckPlayer_While_Shooting.
		layerBlockAI = LayerMask.NameToLayer ("BlockAI");
		

	}

	/// <summary>
	/// One footstep per call, at the soldier's position.
	/// </summary>
	void PlaySteps(){
		if (!AI_Paused)
		{
			FMOD.Studio.EventInstance SFX =  FMODUnity.RuntimeManager.CreateInstance("event:/AI/Cement_Foot_Steps");
			SFX.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(transform.position));				
			SFX.start();
			// Releasing right after start lets FMOD free the instance once the sound finishes; the
			// same pattern is used for every one-shot sound here.
			SFX.release();
		}
	}

	/// <summary>
	/// Timer_back_Normal and DoneHit_flag keep Imhit true for another 0.6 seconds after DoneHit, so
	/// a hit stun lasts about 0.8 + 0.6 = 1.4 seconds.
	/// </summary>
	public float Timer_back_Normal = 0f;
	public bool DoneHit_flag = false;
	
/// <summary>
/// Ends a hit reaction. It cancels grenade and melee, marks the soldier aggressive, and either
/// resumes firing at AimPlayerH or, if Health is already 0 or less, runs the death path.
/// </summary>
void DoneHit(){

		DoneHit_flag = true;
		Timer_back_Normal = 0;


		imHitTime = 0;
		myAnimator.SetBool("T_Grenade_Far",false);
		GrenadeTime = 0f;
		ThrowGrenade = false;
		ThrowingG = false;
		Melee= false;
					Agressive = true;
					Run = false;
					myAnimator.applyRootMotion=false;
				// With Health still positive, an interrupted reload is finished at once by
				// refilling the clip.
				if (Health > 0)
				{
							if (Reloading)
							{
								Reloading = false; 
								CurrentAmmo = FullClip;
								inViewTimer = 1;
								TimeToShoot = -1f;
								myAnimator.SetBool("Reload", false);
							}
						if (Agressive)
						{
							if (AimIK)
							{
								AimIK.enabled=true;
							}

							myAnimator.SetBool("Crouch", false);
							myAnimator.SetBool("FireStanding", false);
							myAnimator.SetBool("Fire", false);
							// Normalized cross-fade of 0.75 of the current state's length into the
							// burst state, entered at 60 percent of its length. Layer -1 plays the
							// first state with that name.
							myAnimator.CrossFade("Rifle_ShootBurst_A", 0.75f, -1, 0.6f);
							
							TimeShooting_Standing=0;
							AgressiveShooting = 0.1f;
							if (AimController)
							{
								AimController.enabled=true;
								 _setAimController(AimPlayerH);
							}

						}else if (Run)
						{
							Run = false;
							Agressive = true;

							
						if (AimIK)
							{
								AimIK.enabled=true;
							}
							
							
							myAnimator.SetBool("Crouch", false);
							myAnimator.SetBool("FireStanding", false);
							myAnimator.SetBool("Fire", false);
							myAnimator.CrossFade("Rifle_ShootBurst_A", 0.75f, -1, 0.6f);
							if (myNavMesh.enabled)
							{
								myNavMesh.Resume();
							}
							
							TimeShooting_Standing=0;
							AgressiveShooting = 0.1f;
							ReactionTime=-1f;
							TimeToShoot = 0.1f;
							
								
							

							if (AimController)
							{
								AimController.enabled=true;
								 _setAimController(AimPlayerH);
							}

						}

				}else{
					// Kill only uses the point in its non-fatal branch; with Health at 0 or less
					// it goes straight to the death path.
					Vector3 temp1;
					temp1.x=0f;
					temp1.y=0f;
					temp1.z=0f;
					Kill(temp1);
				}


	
}



	/// <summary>
	/// Each KillNN sets the damage that Kill then subtracts from Health. Kill10 and Kill20 both set
	/// 30, Kill30 sets 40 and Kill50 sets 50.
	/// </summary>
	void Kill10(Vector3 hitPoint)
	{
		hit_Damage = 30;
		 Kill(hitPoint);
	}

	void Kill20(Vector3 hitPoint)
	{
		hit_Damage = 30;
		 Kill(hitPoint);
	}

	void Kill30(Vector3 hitPoint)
	{
		hit_Damage = 40;
		 Kill(hitPoint);
	}

	void Kill50(Vector3 hitPoint)
	{
		hit_Damage = 50;
		 Kill(hitPoint);
	}

	
	/// <summary>
	/// Out of combat 150 damage kills from full health (100 - 150 = -50); in combat it deals 30.
	/// </summary>
	void Kill100(Vector3 hitPoint)
	{
			if (!inCombat)
			{
				hit_Damage = 150;
				 Kill(hitPoint);
			}else{
				hit_Damage = 30;
				Kill(hitPoint);
			}
		
	}

	/// <summary>
	/// KillGrenade below kills outright, whatever Health is.
	/// </summary>
	void Kill_Grenade(Vector3 hitPoint)
	{
		hit_Damage -= 200;
		KillGrenade();
	}

	/// <summary>
	/// Renames the body and all bone objects to Dead; bones are renamed only when _myHips is set.
	/// </summary>
	void Set_Dead_name(){

		this.gameObject.name="Dead";
		if (_myHips)
		{
			_myHips.name="Dead";

			_myLeftUpLeg.name="Dead";
			_myRightUpLeg.name="Dead";
			_mySpine.name="Dead";
			_myLeftLeg.name="Dead";
			_myRightLeg.name="Dead";
			_myLeftArm.name="Dead";
			_myLeftForeArm.name="Dead";
			_myHead.name="Dead";
			_myRightArm.name="Dead";
			_myRightForeArm.name="Dead";
		}
	}

	/// <summary>
	/// Marks the soldier dead at once, so later Kill or KillGrenade calls do nothing. It hands the
	/// player the stab target and leaves the blood, ragdoll and sounds to the Enable_Rag2 timeline.
	/// </summary>
	public void _Stealth_Kill()
	{
			if (!Dead)
			{
				Dead = true;
				// The player gets its target before KillAI, since the order of SendMessage calls
				// is the order they run.
				thePlayer.SendMessage("setTarget",stabMe);
				thePlayer.SendMessage("KillAI");
							
								if (AimController)
								{
									AimController.enabled=false;
								}

								if (AimIK)
								{
									AimIK.enabled=false;
								}
							
							FMOD.Studio.EventInstance SoundSystem22 =  FMODUnity.RuntimeManager.CreateInstance("event:/Player/ClothMove");
							SoundSystem22.start();
							SoundSystem22.release();


							// The rest of the stealth kill plays out over about 1.9 seconds in
							// Enable_Rag2.
							StartCoroutine(Enable_Rag2());

				
			}
	}

	/// <summary>
	/// Grenade death, with no Health test. A soldier already dead only gets flames and a minigun
	/// stop.
	/// </summary>
	public void KillGrenade()
	{
		// Hitting a corpse lights its flames but changes nothing else.
		if (Dead)
		{
			if (Flames)
			{
				Flames.enabled = true;
			}
			StopMiniGun();
		}
		
		if (!Dead )
		{
			StopMiniGun();

			
			Health = -10;
			Dead = true;
			// The platoon is told at once, before any of the death effects below.
			myPlatoon.SendMessage("ManDown_inSilence");
			if (myHitObject)
			{
				myHitObject.active =false;
			}
					
					if (myNavMesh)
					{
						if (myNavMesh.enabled)
						{
							myNavMesh.Stop();
						}
						 
						myNavMesh.avoidancePriority = 100;
					}
					Set_Dead_name();

					if (Flames)
					{
						Flames.enabled = true;
					}
					
					FMOD.Studio.EventInstance SoundSystem =  FMODUnity.RuntimeManager.CreateInstance("event:/AI/AI_Scream3D");
						SoundSystem.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(transform.position));				
						SoundSystem.start();
						SoundSystem.release();


						if (DestinyCover)
						{
								DestinyCover.tag = "Cover";
						}
						// The dropped weapon gets a random sideways shove of up to 40 on x and z
						// and 15 upward.
						GameObject go2 =  Instantiate(Inst_Weapon,new Vector3(the_Weapon.transform.position.x,the_Weapon.transform.position.y,the_Weapon.transform.position.z),the_Weapon.transform.rotation) as GameObject;				
						
						float rndX = Random.Range(-40f,40f);
						float rndZ = Random.Range(-40f,40f);
						go2.GetComponent<Rigidbody>().AddForce(rndX,15 ,rndZ) ;

						if (AimIK)
						{
							AimIK.enabled=false;
						}
						if (AimController)
						{
							AimController.enabled=false;
						}
						if (GrounderIK)
						{
							GrounderIK.enabled=false;
						}
						if (FullBodyIK)
						{
							FullBodyIK.enabled=false;
						}
						the_Weapon.active = false;

						myAnimator.applyRootMotion=true;
						TimeDead=0;
						
						// Random.Range(0,100) <= 20 accepts 21 of the 100 values, so the helmet
						// comes off 21 percent of the time.
						if (Random.Range(0,100)<=20 && Instantiate_Helmet && myHelmet_lod0 && myHelmet_lod1 && myHelmet_lod2 )
						{
							myHelmet_lod0.active = false;
							myHelmet_lod1.active = false;
							myHelmet_lod2.active = false;
							GameObject go21 =  Instantiate(Instantiate_Helmet,new Vector3(myHelmet_lod0.transform.position.x,myHelmet_lod0.transform.position.y,myHelmet_lod0.transform.position.z),myHelmet_lod0.transform.rotation) as GameObject;				

							float rndX21 = Random.Range(-20f,20f);
							float rndZ21 = Random.Range(-20f,20f);
							// The helmet is pushed along the camera's horizontal forward. With
							// forward (0,0,1), x is -20 to 20, z is 46 to 86, and y is 35.
							float F1 = myCamera.transform.forward.x *66f  + rndX21;							
							float F2 = myCamera.transform.forward.z *66f + rndZ21;							
							go21.GetComponent<Rigidbody>().AddForce(F1,35 ,F2) ;
						}

						// canCheckRag turns on the dead branch of Update, which enables the
						// ragdoll after 0.7 seconds if this coroutine has not already done so.
						StartCoroutine (Enable_Rag(0));
						canCheckRag = true;
						
						// A disabled agent is also what lets Update's dead branch start counting
						// TimeDead.
						myNavMesh.enabled = false;
						if (FlashLight)
						{
							FlashLight.active = false;
						}
						
		}

	}


	void SilencerOn(){

		silencerOn = true;
	}

	
	/// <summary>
	/// Two stages. If Health is already 0 or less it runs the death path. Otherwise it subtracts
	/// hit_Damage and either recurses into the death path or plays a hit reaction.
	/// </summary>
	void Kill(Vector3 hitPoint)
	{

		if (!Dead)
		{
			StopMiniGun();	
			// Worked case: Health 100, Kill30 (40) leaves 60; Kill50 leaves 10; Kill10 (30) leaves
			// -20, and the recursive call lands here.
			if (Health <= 0)
			{

						// This death sound is placed at the player's position; the second death
						// sound below is placed at the soldier.
						FMOD.Studio.EventInstance SoundSystem2 =  FMODUnity.RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/AI_Die");
						SoundSystem2.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(thePlayer.transform.position));				
						SoundSystem2.start();
						SoundSystem2.release();

						// Dead is set after the platoon message but before anything else, so a
						// re-entrant Kill stops at the !Dead test.
						myPlatoon.SendMessage("ManDown_inSilence");

						
						Dead = true;
						if (myHitObject)
						{
							myHitObject.active =false;
						}

					
							
							
							
							if (myNavMesh)
							{
								if (myNavMesh.enabled)
								{
									myNavMesh.Stop();
								}
								myNavMesh.avoidancePriority = 100;
							}
							Set_Dead_name();
							 

								FMOD.Studio.EventInstance SoundSystem =  FMODUnity.RuntimeManager.CreateInstance("event:/AI/Kirilov/KirilovDies");
								SoundSystem.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(this.gameObject.transform.position));				
								SoundSystem.start();
								SoundSystem.release();

							if (DestinyCover)
						{
								DestinyCover.tag = "Cover";
						}

							// Weapon 0 is dropped where it was, with no force; other weapons get
							// the random shove.
							if (WeaponID == 0)
							{
								 Instantiate(Inst_Weapon,new Vector3(the_Weapon.transform.position.x,the_Weapon.transform.position.y,the_Weapon.transform.position.z),the_Weapon.transform.rotation);				
							
							}else{
								
								GameObject go2 =  Instantiate(Inst_Weapon,new Vector3(the_Weapon.transform.position.x,the_Weapon.transform.position.y,the_Weapon.transform.position.z),the_Weapon.transform.rotation) as GameObject;				
								
								float rndX = Random.Range(-40f,40f);
								float rndZ = Random.Range(-40f,40f);
								go2.GetComponent<Rigidbody>().AddForce(rndX,15 ,rndZ) ;
							}


						if (AimIK)
						{
							AimIK.enabled=false;
						}
						if (AimController)
						{
							AimController.enabled=false;
						}
						if (GrounderIK)
						{
							GrounderIK.enabled=false;
						}
						if (FullBodyIK)
						{
							FullBodyIK.enabled=false;
						}
						the_Weapon.active = false;

						myAnimator.applyRootMotion=true;
						TimeDead=0;

						if (EndTrigger)
						{
							EndTrigger.active = true;
						}
						
						if (Random.Range(0,100)<=20 && Instantiate_Helmet && myHelmet_lod0 && myHelmet_lod1 && myHelmet_lod2 )
						{
							myHelmet_lod0.active = false;
							myHelmet_lod1.active = false;
							myHelmet_lod2.active = false;
							GameObject go21 =  Instantiate(Instantiate_Helmet,new Vector3(myHelmet_lod0.transform.position.x,myHelmet_lod0.transform.position.y,myHelmet_lod0.transform.position.z),myHelmet_lod0.transform.rotation) as GameObject;				

							float rndX21 = Random.Range(-20f,20f);
							float rndZ21 = Random.Range(-20f,20f);
							float F1 = myCamera.transform.forward.x *66 + rndX21;							
							float F2 = myCamera.transform.forward.z *66 + rndZ21;							
							go21.GetComponent<Rigidbody>().AddForce(F1,35 ,F2) ;
						}

						// The ragdoll comes on after 0.01 seconds, and the Update fallback covers
						// the case where it has not.
						StartCoroutine (Enable_Rag(0.01f));
						canCheckRag = true;
						
						myNavMesh.enabled = false;


			}else{
				
				// hit_Damage keeps its last value, so a direct Kill message without a KillNN first
				// reuses the previous damage, 10 at start.
				Health = Health - hit_Damage;
				
				// The recursive call reaches the death branch because Health is now at or below 0;
				// the return skips the hit reaction.
				if (Health <= 0)
				{
					Kill(hitPoint);
					return;
				}
				else if (Health <= 80)
				{
					// At 80 health or below, each hit has a 50 percent chance to set Im_hit_VO,
					// and it stays set.
					rndF = Random.Range(0,100);

					if (rndF<50 && !Im_hit_VO)
					{
						Im_hit_VO = true;
					}
				}

				// A fresh hit picks one of four hit animations with equal odds, 25 values each,
				// and starts the 0.8 second reaction timer.
				if (!Imhit)
				{
					
					rndF = Random.Range(0,100);
					if (rndF < 25)
					{
						myAnimator.Play("Hit_");
					}else if (rndF>=25 && rndF < 50){
						myAnimator.Play("Hit_2");
					}else if (rndF>=50 && rndF < 75){
						myAnimator.Play("Hit_3");
					}else{
						myAnimator.Play("Hit_4");
					}

				
					Imhit = true;
					imHitTime = 0f;
					if (myNavMesh.enabled)
					{
						myNavMesh.Stop();
					}
						// The agent is stopped at priority 90 on every non-fatal hit.
						myNavMesh.avoidancePriority = 90;
				}else{

					// A hit during an ongoing reaction only stops the agent; it does not restart
					// the animation or the timer.
					if (myNavMesh.enabled)
					{
						myNavMesh.Stop();
					}
					
					
					myNavMesh.avoidancePriority = 90;
				}	

			}
		}
		
		
	}

	bool RagEnabled = false;
	float TimeDead = 0;

	
	/// <summary>
	/// Waits tTimex seconds, then enables the ragdoll and turns off the flashlight; RagEnabled
	/// stops the Update fallback.
	/// </summary>
	IEnumerator Enable_Rag(float tTimex){

		yield return new WaitForSeconds(tTimex);

		RagEnabled = true;
						ragdollUtility.EnableRagdoll();	

					if (FlashLight)
					{
						FlashLight.active = false;
					}
	}	

bool Im_hit_VO = false;
	bool canCheckRag = false;


	bool silencerOn = false;

	/// <summary>
	/// Stealth-kill timeline: blood at 0.8 s, scream at 1.1 s, then rename, weapon drop and ragdoll
	/// at 1.58 s, a spine push 0.01 s later, and bodyfall plus KillStab at about 1.89 s.
	/// </summary>
	IEnumerator Enable_Rag2(){

					yield return new WaitForSeconds(0.8f);		

					// Knifehit and BloodInst must be set; the blood spawns at Knifehit with no
					// rotation.
					GameObject go =  Instantiate(BloodInst,Knifehit.transform.position,Quaternion.identity) as GameObject;				
								yield return new WaitForSeconds(0.3f);		
									FMOD.Studio.EventInstance SFX1 =  FMODUnity.RuntimeManager.CreateInstance("event:/AI/AI_Scream2d");				
									SFX1.start();
									SFX1.release();
								 
							yield return new WaitForSeconds(0.48f);
							// Renaming happens only here, late in the timeline, not when Dead is
							// set.
							Set_Dead_name();
								if (FullBodyIK)
								{
									FullBodyIK.enabled=false;
								}
								


								GameObject go2 =  Instantiate(Inst_Weapon,new Vector3(the_Weapon.transform.position.x,the_Weapon.transform.position.y,the_Weapon.transform.position.z),the_Weapon.transform.rotation) as GameObject;				
								the_Weapon.active = false;
								ragdollUtility.EnableRagdoll();	
								yield return new WaitForSeconds(0.01f);
								// The push uses world forward, not the soldier's facing, so the
								// force is always (0, 0, -1495); the spine object needs both a
								// Collider and a Rigidbody.
								float rndX = -Vector3.forward.x *  1495;
								float rndZ = -Vector3.forward.z *  1495;
								_mySpine.GetComponent<Collider>().GetComponent<Rigidbody>().AddForce(rndX,0 ,rndZ) ;
								

									yield return new WaitForSeconds(0.3f);		
									FMOD.Studio.EventInstance SFX2 =  FMODUnity.RuntimeManager.CreateInstance("event:/AI/bodyfall_2d");				
									SFX2.start();
									SFX2.release();

								// The camera is told last, after the body has fallen.
								myCamera.SendMessage("KillStab");
	}


	/// <summary>
	/// The first call waits 1.2 seconds, then places the large decal at the hips; each later call
	/// immediately places a small decal at hitPoint.
	/// </summary>
	IEnumerator PlaceDecal(Vector3 hitPoint){

		// DecalPosted is set before the wait, so calls made during the delay already take the
		// small-decal path.
		if (!DecalPosted)
		{
			DecalPosted = true;
			yield return new WaitForSeconds(1.2f);
			GameObject go =  Instantiate(DecalBlood,new Vector3(hips_.transform.position.x,hips_.transform.position.y,hips_.transform.position.z),Quaternion.identity) as GameObject;				
			go.active = true;
		}else{
			GameObject go =  Instantiate(DecalBlood_Small,new Vector3(hitPoint.x,hitPoint.y,hitPoint.z),Quaternion.identity) as GameObject;				
			go.active = true;
		}

	}

	/// <summary>
	/// The first call enters combat and sets up the aggressive flank run; every call, even in
	/// combat, forwards Scream_Alert with the soldier's position.
	/// </summary>
	void Alert()
	{
		if (!inCombat)
		{
			inCombat = true;
			InAlert = true;
			myTime = 10;
			Agressive = true;
			AgressiveRun = true;
			
		}
		// This goes out on every call, so repeated alerts reach the platoon each time.
		myPlatoon.SendMessage("Scream_Alert",transform.position);

	}




	void  AI_Working(){

		AI_Awake = true;
	}


void  AI_Sleep(){


		AI_Awake = false;
	}
	
	/// <summary>
	/// Tracks how long the player has had an open line to this soldier's head. Visible_for adds
	/// time each frame the ray reaches the player or camera and resets to 0 otherwise, while
	/// InCover_And_Visible is false while seen and true otherwise.
	/// </summary>
	void Does_Player_See_Me_UnderCover()
	{

		if (AI_Awake)
		{
			// The Ray constructor takes a direction, so the next line replaces it with
			// head-to-aim-point.
			the_ray = new Ray(myHead.transform.position, thePlayer_aimAtme.transform.position);
			the_ray.direction =  thePlayer_aimAtme.transform.position - the_ray.origin; 
			Debug.DrawRay(the_ray.origin, the_ray.direction * 24f, Color.red);
			
			if (Physics.Raycast(the_ray.origin, the_ray.direction,  out hit,82.2f,layerMask))
			{
				theHit = hit.collider.GetComponent<Rigidbody>();
				if (theHit)
				{
					if (hit.collider.gameObject.name=="Player")
					{
						InCover_And_Visible = false;
						
						// Seconds of unbroken exposure, provided this runs once per frame, since
						// it adds Time.deltaTime.
						Visible_for = Visible_for + Time.deltaTime;


					}else if (hit.collider.gameObject.name=="Main Camera")
					{
						InCover_And_Visible = false;
						
						Visible_for = Visible_for + Time.deltaTime;
					}else{

						//AI is not Visible
						Visible_for =0;
						InCover_And_Visible = true;
					}
				}else{

						//AI is not Visible
						Visible_for =0;
						InCover_And_Visible = true;
				}

			}else{

				//AI is not Visible
				Visible_for =0;
				InCover_And_Visible = true;
			}
		}
	}

	
/// <summary>
/// Throttle timer for CheckPlayer. At 60 frames per second a frame lasts about 0.0167 seconds, well
/// over the 0.002 threshold, so the check runs every frame.
/// </summary>
float checkTime1 =0f;
	void CheckPlayer()
	{
		if (AI_Awake)
		{
			
			checkTime1 = checkTime1 + Time.deltaTime;
			// Single ray from the head to the player's aim point, up to 84 units, ignoring Glass.
			if (checkTime1 >=0.002)
			{
					checkTime1 = 0f;
			the_ray = new Ray(myHead.transform.position, thePlayer_aimAtme.transform.position);
			the_ray.direction =  thePlayer_aimAtme.transform.position - the_ray.origin; 

			
			// Only colliders whose object carries a Rigidbody are checked by name; a player
			// collider without one counts as an obstacle.
			if (Physics.Raycast(the_ray.origin, the_ray.direction,  out hit,84,layerMask))
			{
				theHit = hit.collider.GetComponent<Rigidbody>();
				if (theHit)
				{
					if (hit.collider.gameObject.name=="Player")
					{
						// The platoon hears Alert_Visible only on the first sighting, because
						// inCombat is set right after.
						if (!inCombat)
						{
							myPlatoon.SendMessage("Alert_Visible");
						}
						
						IN_SIGHT = true;
						inView = true;
						inViewTimer = 15;
						inCombat = true;
						
					}else if (hit.collider.gameObject.name=="Main Camera")
					{
						if (!inCombat)
						{
							myPlatoon.SendMessage("Alert_Visible");
						}
						
						IN_SIGHT = true;
						inView = true;
						inViewTimer = 15;
						inCombat = true;
						
					}
				}else{

						// Any obstacle without a Rigidbody clears inView. A Rigidbody-bearing
						// obstacle, or no hit at all, leaves the flags as they were.
						if (inView)
						{
							IN_SIGHT = false;
						}

						inView = false;
						
				}

			}
		}
			
	
		}
		

	}

	/// <summary>
	/// inView means seen by the latest check; inViewTimer is set to 15 on sight and to 1 after a
	/// reload; IN_SIGHT also controls whether PlayHit may score.
	/// </summary>
	public bool inView = false;
	public float inViewTimer = 0f;
	bool IN_SIGHT = false;
	Vector3 Impact;
	public bool InCover_And_Visible = false;
	public float Visible_for = 0f;

	/// <summary>
	/// Set when a ray in CheckPlayer_Searching finds the player; while true, the fan of extra rays
	/// is skipped.
	/// </summary>
	bool found_hit = false;
	Vector3 lookAtme;

	/// <summary>
	/// Searches with a fan of up to nine rays. The centre ray always goes out, then offsets of 0.1,
	/// 0.2, 0.3 and 0.5 along the soldier's right, then the same to the left, each cast only while
	/// found_hit is false.
	/// </summary>
	void CheckPlayer_Searching()
	{

		// This value is replaced below: 10 units while running, 24.2 otherwise.
		rayDistance = 84f;

		if (AI_Awake)
		{
			

				// The two ifs run one after the other, so with both Run and Move_toTrigger set,
				// EyesWalk wins.
				lookAtme = Eyes_LookAt.transform.position;

				if (Run)
				{
					lookAtme = EyesRun.transform.position;
				}if (Move_toTrigger)
				{
					lookAtme = EyesWalk.transform.position;
				}

				the_ray = new Ray(myHead.transform.position, (lookAtme));
				the_ray.direction =  lookAtme - the_ray.origin; 
				
				Debug.DrawRay(the_ray.origin, the_ray.direction * 24f, Color.red);
			// A running soldier sees only 10 units ahead; walking or standing sees 24.2.
			if (Run)
			{
				rayDistance = 10;
			}else{
				rayDistance = 24.2f;
			}
			

			// The centre ray does not test found_hit, so it is cast on every call.
			if (Physics.Raycast(the_ray.origin, the_ray.direction,  out hit,rayDistance,layerMask))
			{
				theHit = hit.collider.GetComponent<Rigidbody>();
				if (theHit)
				{
					if (hit.collider.gameObject.name=="Player")
					{
						found_hit = true;
						if (!inCombat)
						{
							myPlatoon.SendMessage("Alert_Visible");
						}
						IN_SIGHT = true;
						inView = true;
						inViewTimer = 15;
						inCombat = true;

						if (Run)
						{
							RunView = true;
						}
						
					}else if (hit.collider.gameObject.name=="Main Camera")
					{
						if (!inCombat)
						{
							myPlatoon.SendMessage("Alert_Visible");
						}
						found_hit = true;
						IN_SIGHT = true;
						inView = true;
						inViewTimer = 15;
						inCombat = true;

						if (Run)
						{
							RunView = true;
						}
						
					}else{
						// A Rigidbody-bearing object that is not the player clears inView but
						// leaves IN_SIGHT as it was.
						inView = false;
					}
				}else{

						if (inView)
						{
							IN_SIGHT = false;
						}
						inView = false;
						
				}

			}




			// First side ray, 0.1 units to the soldier's right of the look point; the same look
			// point precedence applies.
			if (!found_hit)
			{
				// Offsets grow 0.1, 0.2, 0.3 and 0.5 on this side, so at 24.2 units the widest ray
				// spreads in proportion to the look point's distance from the head.
				lookAtme = Eyes_LookAt.transform.position + (this.transform.right *0.1f);

				if (Run)
				{
					lookAtme = EyesRun.transform.position + (this.transform.right *0.1f);
				}if (Move_toTrigger)
				{
					lookAtme = EyesWalk.transform.position + (this.transform.right *0.1f);
				}

				the_ray = new Ray(myHead.transform.position, (lookAtme));
				the_ray.direction =  lookAtme - the_ray.origin; 
				
				Debug.DrawRay(the_ray.origin, the_ray.direction * 24f, Color.blue);
			if (Physics.Raycast(the_ray.origin, the_ray.direction,  out hit,rayDistance,layerMask))
			{
				theHit = hit.collider.GetComponent<Rigidbody>();
				if (theHit)
				{
					if (hit.collider.gameObject.name=="Player")
					{
						found_hit = true;
						if (!inCombat)
						{
							myPlatoon.SendMessage("Alert_Visible");
						}
						IN_SIGHT = true;
						inView = true;
						inViewTimer = 15;
						inCombat = true;

						if (Run)
						{
							RunView = true;
						}
						
					}else if (hit.collider.gameObject.name=="Main Camera")
					{
						found_hit = true;
						if (!inCombat)
						{
							myPlatoon.SendMessage("Alert_Visible");
						}
						IN_SIGHT = true;
						inView = true;
						inViewTimer = 15;
						inCombat = true;

						if (Run)
						{
							RunView = true;
						}
						
						
					}else{
						inView = false;
					}
				}else{

						if (inView)
						{
							IN_SIGHT = false;
						}
						inView = false;
						
				}

			}
			}

if (!found_hit)
			{
				 	lookAtme = Eyes_LookAt.transform.position + (this.transform.right *0.2f);

				if (Run)
				{
					lookAtme = EyesRun.transform.position + (this.transform.right *0.2f);
				}if (Move_toTrigger)
				{
					lookAtme = EyesWalk.transform.position + (this.transform.right *0.2f);
				}

				the_ray = new Ray(myHead.transform.position, (lookAtme));
				the_ray.direction =  lookAtme - the_ray.origin; 
				
				Debug.DrawRay(the_ray.origin, the_ray.direction * 24f, Color.blue);
			if (Physics.Raycast(the_ray.origin, the_ray.direction,  out hit,rayDistance,layerMask))
			{
				theHit = hit.collider.GetComponent<Rigidbody>();
				if (theHit)
				{
					if (hit.collider.gameObject.name=="Player")
					{
						found_hit = true;
						if (!inCombat)
						{
							myPlatoon.SendMessage("Alert_Visible");
						}
						IN_SIGHT = true;
						inView = true;
						inViewTimer = 15;
						inCombat = true;

						if (Run)
						{
							RunView = true;
						}
						
					}else if (hit.collider.gameObject.name=="Main Camera")
					{
						found_hit = true;
						if (!inCombat)
						{
							myPlatoon.SendMessage("Alert_Visible");
						}
						IN_SIGHT = true;
						inView = true;
						inViewTimer = 15;
						inCombat = true;

						if (Run)
						{
							RunView = true;
						}
						
						
					}else{
						inView = false;
					}
				}else{

						if (inView)
						{
							IN_SIGHT = false;
						}
						inView = false;
						
				}

			}
			}


if (!found_hit)
			{
				 lookAtme = Eyes_LookAt.transform.position + (this.transform.right *0.3f);

				if (Run)
				{
					lookAtme = EyesRun.transform.position + (this.transform.right *0.3f);
				}if (Move_toTrigger)
				{
					lookAtme = EyesWalk.transform.position + (this.transform.right *0.3f);
				}

				the_ray = new Ray(myHead.transform.position, (lookAtme));
				the_ray.direction =  lookAtme - the_ray.origin; 
				
				Debug.DrawRay(the_ray.origin, the_ray.direction * 24f, Color.blue);
			if (Physics.Raycast(the_ray.origin, the_ray.direction,  out hit,rayDistance,layerMask))
			{
				theHit = hit.collider.GetComponent<Rigidbody>();
				if (theHit)
				{
					if (hit.collider.gameObject.name=="Player")
					{
						found_hit = true;
						IN_SIGHT = true;
						if (!inCombat)
						{
							myPlatoon.SendMessage("Alert_Visible");
						}
						inView = true;
						inViewTimer = 15;
						inCombat = true;

						if (Run)
						{
							RunView = true;
						}
						
					}else if (hit.collider.gameObject.name=="Main Camera")
					{
						found_hit = true;
						if (!inCombat)
						{
							myPlatoon.SendMessage("Alert_Visible");
						}
						IN_SIGHT = true;
						inView = true;
						inViewTimer = 15;
						inCombat = true;

						if (Run)
						{
							RunView = true;
						}
						
						
					}else{
						inView = false;
					}
				}else{

						if (inView)
						{
							IN_SIGHT = false;
						}
						inView = false;
						
				}

			}
			}

			if (!found_hit)
			{
				   lookAtme = Eyes_LookAt.transform.position + (this.transform.right *0.5f);

				if (Run)
				{
					lookAtme = EyesRun.transform.position + (this.transform.right *0.5f);
				}if (Move_toTrigger)
				{
					lookAtme = EyesWalk.transform.position + (this.transform.right *0.5f);
				}

				the_ray = new Ray(myHead.transform.position, (lookAtme));
				the_ray.direction =  lookAtme - the_ray.origin; 
				
				Debug.DrawRay(the_ray.origin, the_ray.direction * 24f, Color.blue);
			if (Physics.Raycast(the_ray.origin, the_ray.direction,  out hit,rayDistance,layerMask))
			{
				theHit = hit.collider.GetComponent<Rigidbody>();
				if (theHit)
				{
					if (hit.collider.gameObject.name=="Player")
					{
						found_hit = true;
						if (!inCombat)
						{
							myPlatoon.SendMessage("Alert_Visible");
						}
						IN_SIGHT = true;
						inView = true;
						inViewTimer = 15;
						inCombat = true;

						if (Run)
						{
							RunView = true;
						}
						
					}else if (hit.collider.gameObject.name=="Main Camera")
					{
						found_hit = true;
						if (!inCombat)
						{
							myPlatoon.SendMessage("Alert_Visible");
						}
						IN_SIGHT = true;
						inView = true;
						inViewTimer = 15;
						inCombat = true;

						if (Run)
						{
							RunView = true;
						}
						
						
					}else{
						inView = false;
					}
				}else{

						if (inView)
						{
							IN_SIGHT = false;
						}
						inView = false;
						
				}

			}
			}




			// The left-hand rays repeat the pattern with negative offsets; the colours in the
			// debug draws show which side a ray was on.
			if (!found_hit)
			{
				 lookAtme = Eyes_LookAt.transform.position - (this.transform.right *0.1f);

				if (Run)
				{
					lookAtme = EyesRun.transform.position - (this.transform.right *0.1f);
				}if (Move_toTrigger)
				{
					lookAtme = EyesWalk.transform.position - (this.transform.right *0.1f);
				}

				the_ray = new Ray(myHead.transform.position, (lookAtme));
				the_ray.direction =  lookAtme - the_ray.origin; 
				Debug.DrawRay(the_ray.origin, the_ray.direction * 24f, Color.yellow);
			if (Physics.Raycast(the_ray.origin, the_ray.direction,  out hit,rayDistance,layerMask))
			{
				theHit = hit.collider.GetComponent<Rigidbody>();
				if (theHit)
				{
					if (hit.collider.gameObject.name=="Player")
					{
						found_hit = true;
						if (!inCombat)
						{
							myPlatoon.SendMessage("Alert_Visible");
						}
						IN_SIGHT = true;
						inView = true;
						inViewTimer = 15;
						inCombat = true;

						if (Run)
						{
							RunView = true;
						}
						
					}else if (hit.collider.gameObject.name=="Main Camera")
					{
						found_hit = true;
						if (!inCombat)
						{
							myPlatoon.SendMessage("Alert_Visible");
						}
						IN_SIGHT = true;
						inView = true;
						inViewTimer = 15;
						inCombat = true;

						if (Run)
						{
							RunView = true;
						}
						
						
					}else{
						inView = false;
					}
				}else{

						if (inView)
						{
							IN_SIGHT = false;
						}
						inView = false;
						
				}

			}
			}

			if (!found_hit)
			{
				 lookAtme = Eyes_LookAt.transform.position - (this.transform.right *0.2f);

				if (Run)
				{
					lookAtme = EyesRun.transform.position - (this.transform.right *0.2f);
				}if (Move_toTrigger)
				{
					lookAtme = EyesWalk.transform.position - (this.transform.right *0.2f);
				}

				the_ray = new Ray(myHead.transform.position, (lookAtme));
				the_ray.direction =  lookAtme - the_ray.origin; 
				Debug.DrawRay(the_ray.origin, the_ray.direction * 24f, Color.yellow);
			if (Physics.Raycast(the_ray.origin, the_ray.direction,  out hit,rayDistance,layerMask))
			{
				theHit = hit.collider.GetComponent<Rigidbody>();
				if (theHit)
				{
					if (hit.collider.gameObject.name=="Player")
					{
						found_hit = true;
						if (!inCombat)
						{
							myPlatoon.SendMessage("Alert_Visible");
						}
						IN_SIGHT = true;
						inView = true;
						inViewTimer = 15;
						inCombat = true;

						if (Run)
						{
							RunView = true;
						}
						
					}else if (hit.collider.gameObject.name=="Main Camera")
					{
						found_hit = true;
						if (!inCombat)
						{
							myPlatoon.SendMessage("Alert_Visible");
						}
						IN_SIGHT = true;
						inView = true;
						inViewTimer = 15;
						inCombat = true;

						if (Run)
						{
							RunView = true;
						}
						
						
					}else{
						inView = false;
					}
				}else{

						if (inView)
						{
							IN_SIGHT = false;
						}
						inView = false;
						
				}

			}
			}


	if (!found_hit)
			{
				 lookAtme = Eyes_LookAt.transform.position - (this.transform.right *0.3f);

				if (Run)
				{
					lookAtme = EyesRun.transform.position - (this.transform.right *0.3f);
				}if (Move_toTrigger)
				{
					lookAtme = EyesWalk.transform.position - (this.transform.right *0.3f);
				}

				the_ray = new Ray(myHead.transform.position, (lookAtme));
				the_ray.direction =  lookAtme - the_ray.origin; 
				Debug.DrawRay(the_ray.origin, the_ray.direction * 24f, Color.yellow);
			if (Physics.Raycast(the_ray.origin, the_ray.direction,  out hit,rayDistance,layerMask))
			{
				theHit = hit.collider.GetComponent<Rigidbody>();
				if (theHit)
				{
					if (hit.collider.gameObject.name=="Player")
					{
						found_hit = true;
						if (!inCombat)
						{
							myPlatoon.SendMessage("Alert_Visible");
						}
						IN_SIGHT = true;
						inView = true;
						inViewTimer = 15;
						inCombat = true;

						if (Run)
						{
							RunView = true;
						}
						
					}else if (hit.collider.gameObject.name=="Main Camera")
					{
						found_hit = true;
						if (!inCombat)
						{
							myPlatoon.SendMessage("Alert_Visible");
						}
						IN_SIGHT = true;
						inView = true;
						inViewTimer = 15;
						inCombat = true;

						if (Run)
						{
							RunView = true;
						}
						
						
					}else{
						inView = false;
					}
				}else{

						if (inView)
						{
							IN_SIGHT = false;
						}
						inView = false;
						
				}

			}
			}


			// Last and widest left ray; if it also misses, found_hit stays false and the player
			// was not seen this call.
			if (!found_hit)
			{
				 lookAtme = Eyes_LookAt.transform.position - (this.transform.right *0.5f);

				if (Run)
				{
					lookAtme = EyesRun.transform.position - (this.transform.right *0.5f);
				}if (Move_toTrigger)
				{
					lookAtme = EyesWalk.transform.position - (this.transform.right *0.5f);
				}			 

				the_ray = new Ray(myHead.transform.position, (lookAtme));
				the_ray.direction =  lookAtme - the_ray.origin; 
				Debug.DrawRay(the_ray.origin, the_ray.direction * 24f, Color.yellow);
			if (Physics.Raycast(the_ray.origin, the_ray.direction,  out hit,rayDistance,layerMask))
			{
				theHit = hit.collider.GetComponent<Rigidbody>();
				if (theHit)
				{
					if (hit.collider.gameObject.name=="Player")
					{
						found_hit = true;
						if (!inCombat)
						{
							myPlatoon.SendMessage("Alert_Visible");
						}
						IN_SIGHT = true;
						inView = true;
						inViewTimer = 15;
						inCombat = true;

						if (Run)
						{
							RunView = true;
						}
						
					}else if (hit.collider.gameObject.name=="Main Camera")
					{
						found_hit = true;
						if (!inCombat)
						{
							myPlatoon.SendMessage("Alert_Visible");
						}
						IN_SIGHT = true;
						inView = true;
						inViewTimer = 15;
						inCombat = true;

						if (Run)
						{
							RunView = true;
						}
						
						
					}else{
						inView = false;
					}
				}else{

						if (inView)
						{
							IN_SIGHT = false;
						}
						inView = false;
						
				}

			}
			}

		}
		
		
	}
 
	/// <summary>
	/// Counts tracers toward the next muzzle effect; it wraps to 0 at 10.
	/// </summary>
	public int numMuzzles=0;
	/// <summary>
	/// Draws one shot to Impact_position and spends one round, whether the shot hit or missed.
	/// </summary>
	void shoot_DrawTracer(Vector3 Impact_position){
		if (!AI_Paused)
		{
			// With FullClip 16, sixteen tracers empty the clip; the next Shoot_FX* call then
			// reloads.
			CurrentAmmo --;
			
		
			
					MuzzleLight.active = true;
					numMuzzles++;
					// Only every tenth tracer spawns the muzzle particle prefab, while the light
					// comes on for every tracer.
					if (numMuzzles == 10)
					{
						numMuzzles = 0;
						GameObject pe = Instantiate(WeaponMuzzleFX,new Vector3(WeaponMuzzleP.transform.position.x,WeaponMuzzleP.transform.position.y,WeaponMuzzleP.transform.position.z),WeaponMuzzleP.transform.rotation) as GameObject;                
		            	pe.transform.parent = WeaponMuzzleP.transform;
					}
					// OriginTracing lets a weapon-specific point replace the right arm as the
					// tracer start.
					if (OriginTracing == null)
					{
						 _Cast_BulletTracing(_myRightArm.transform.position, Impact_position);						
					}else{
						 _Cast_BulletTracing(OriginTracing.transform.position, Impact_position);						
					}
		}
		
	}


	/// <summary>
	/// Spawns the bullet and a smoke trail, and has both animate from the start point to the hit
	/// point at their configured speeds.
	/// </summary>
	void  _Cast_BulletTracing(Vector3 _InitPosition, Vector3 _hitPoint){


	   var b1 = (Bullet)Instantiate<Bullet>(bulletPrefab);

	   // WeaponID 2 uses the alternate smoke trail; every other ID uses the default one.
	   if(WeaponID==2)
	   {
	      var smokeTrail2 = (SmokeTrail)Instantiate<SmokeTrail>(smokeTrailPrefab2);
	      smokeTrail2.DrawLine(_InitPosition, _hitPoint, smokeTrailSpeed, 0f);
	   }else{

	      var smokeTrail = (SmokeTrail)Instantiate<SmokeTrail>(smokeTrailPrefab);
	      smokeTrail.DrawLine(_InitPosition, _hitPoint, smokeTrailSpeed, 0f);
	   
	   }
	   
	   b1.DrawLine(_InitPosition, _hitPoint, BulletSpeed, 0f);
	}


	/// <summary>
	/// Random.Range(0,100) with float rndF2 gives whole values 0 to 99; values under 60 play the
	/// flyby, 60 percent of misses.
	/// </summary>
	void MissedSound(){

		if (!AI_Paused)
		{
			rndF2 = Random.Range(0,100);
			if (rndF2 < 60)
			{
				FMOD.Studio.EventInstance SoundSystem =  FMODUnity.RuntimeManager.CreateInstance("event:/Player/Hit/flyby1");
				SoundSystem.start();
				SoundSystem.release();
			}	
		}
		

	}

	/// <summary>
	/// Holds whichever of the two masks the current shot uses.
	/// </summary>
	int Layer_AI_use = 1;
	 
	/// <summary>
	/// False means a shot with no Rigidbody hit, off the BlockAI layer, falls through to the
	/// unmasked retry ray.
	/// </summary>
	bool passa = true;

	float rndR;
	bool blocked;
	NavMeshHit hitN;
	bool Shoot_away;
	Ray t_ray;
	bool noFire;

	/// <summary>
	/// Casts the shot. A scored hit aims straight at the camera; a miss aims at a jittered point
	/// beside it. It then reacts to what the ray struck: the player, destructible props, or plain
	/// surfaces.
	/// </summary>
	void CheckPlayer_While_Shooting()
	{

			// Its_a_hit is decided in PlayHit before this call, and it picks both the aim point
			// and the mask below.
			if (!Its_a_hit)
			{
				the_ray = new Ray(myHead.transform.position, Camera.main.transform.position );
				
					
				

						// Miss offsets along the player's right: 0 to 19 and 40 to 59 both give
						// +0.3, so that offset has 40 percent, and -0.2, -0.25 and -0.33 get 20
						// percent each.
						rndR = Random.Range(0,100);

						if (rndR < 20)
						{
							temp_ShotDirection = Camera.main.transform.position + thePlayer.transform.right*0.3f;
						}else if(rndR >=20 && rndR < 40){
							temp_ShotDirection = Camera.main.transform.position - thePlayer.transform.right*0.2f;
						}else if(rndR >=40 && rndR < 60){
							temp_ShotDirection = Camera.main.transform.position + thePlayer.transform.right*0.3f;
						}else if(rndR >=60 && rndR < 80){
							temp_ShotDirection = Camera.main.transform.position - thePlayer.transform.right*0.25f;
						}else{
							temp_ShotDirection = Camera.main.transform.position - thePlayer.transform.right*0.33f;
						}
				

				
				
				the_ray.direction = temp_ShotDirection  - the_ray.origin; 
			}else{

				// A scored hit aims at the exact camera position.
				the_ray = new Ray(myHead.transform.position, thePlayer_aimAtme.transform.position);	

				temp_ShotDirection = Camera.main.transform.position;
				the_ray.direction = temp_ShotDirection  - the_ray.origin; 

			}
			
		
		// Misses ignore the PostProcessing layer; scored hits ignore the fishWall layer.
		if (!Its_a_hit)
		{
			Layer_AI_use = layerMask_noPost;

			
		}else{
			Layer_AI_use = layerMask_WithPost;
			
		}

	// With no hit within 82.2 units, nothing is drawn and IN_SIGHT keeps its previous value.
	if (Physics.Raycast(the_ray.origin, the_ray.direction,  out hit,82.2f,Layer_AI_use))
			{
						theHit = hit.collider.GetComponent<Rigidbody>();
						if (theHit)	 
						{
							// For the player collider the tracer ends 0.1 units to the camera's
							// right; for Main Camera, 0.1 to its left.
							if (hit.collider.gameObject.name=="Player")
							{
								if (!inCombat)
								{
									myPlatoon.SendMessage("Alert_Visible");
								}
								
								
								
								IN_SIGHT = true;
								inCombat = true;
								// IN_SIGHT stays true here, so PlayHit lets a scored hit go
								// through.
								shoot_DrawTracer(myCamera.transform.position + myCamera.transform.right*0.1f);
								
							}else if (hit.collider.gameObject.name=="Main Camera")
							{
								if (!inCombat)
								{
									myPlatoon.SendMessage("Alert_Visible");
								}
								
								
								
								IN_SIGHT = true;
								inCombat = true;
								shoot_DrawTracer(myCamera.transform.position - myCamera.transform.right*0.1f);
							
							}
							else if (hit.collider.gameObject.name=="Barrel")
							{

								// The barrel's push is the soldier's forward, with 0.1 to 0.5
								// added on x and z, times 15.
								Impact = this.transform.forward;
								GameObject pe2 = Instantiate(hitMetal_Barrel,new Vector3(hit.point.x,hit.point.y,hit.point.z),Quaternion.LookRotation(hit.normal)) as GameObject;                
			            		

								// IN_SIGHT is cleared below, so hitting a barrel counts as a miss
								// in PlayHit.
								Impact.x =  Impact.x + Random.Range(0.1f,0.5f);
								Impact.z =  Impact.z + Random.Range(0.1f,0.5f);
								theHit.AddForce(Impact * 15) ;
								
								shoot_DrawTracer(hit.point);
								IN_SIGHT = false;
								MissedSound();

							}
							else if (hit.collider.gameObject.name=="Barrel_Explode")
							{

								Impact = this.transform.forward;
								GameObject pe2 = Instantiate(hitMetal_Barrel,new Vector3(hit.point.x,hit.point.y,hit.point.z),Quaternion.LookRotation(hit.normal)) as GameObject;                
			            		

								Impact.x =  Impact.x + Random.Range(0.1f,0.5f);
								Impact.z =  Impact.z + Random.Range(0.1f,0.5f);
								theHit.AddForce(Impact * 15) ;
								
								shoot_DrawTracer(hit.point);
								IN_SIGHT = false;

								// Explosive barrels also get AddCounter, by message.
								hit.collider.gameObject.SendMessage("AddCounter");
								MissedSound();

							}
							else if (hit.collider.gameObject.name=="WoodB")
							{

								
								
								GameObject pe2 = Instantiate(hitWood_Prefab,new Vector3(hit.point.x,hit.point.y,hit.point.z),Quaternion.LookRotation(hit.normal)) as GameObject;                
								shoot_DrawTracer(hit.point);

								Rigidbody Cagain =  hit.collider.GetComponent<Rigidbody>();
									if (Cagain)
									{
										Cagain.isKinematic = false;
										Cagain.useGravity = true;
										theHit.AddForce(Impact * 1540) ;
									}

								FMOD.Studio.EventInstance SoundSystem2 =  FMODUnity.RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/WoodImpacts");
								SoundSystem2.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(myCamera.transform.position));				
								SoundSystem2.start();
								SoundSystem2.release();

							}else if (hit.collider.gameObject.name=="GlassBreak")
							{

								hit.collider.gameObject.SendMessage("BreakGlass",hit.normal);
								shoot_DrawTracer(hit.point);
														
							}
							
							else if (hit.collider.gameObject.name=="crate_smoke")
							{

									 GameObject pe2 = Instantiate(hitImpact_Smoke,new Vector3(hit.point.x,hit.point.y,hit.point.z),Quaternion.LookRotation(hit.normal)) as GameObject;
				                	shoot_DrawTracer(hit.point);
							
							}else if (hit.collider.gameObject.name=="crate_paper")
							{

								// Renaming makes only the first shot on a paper crate spawn the
								// paper impact; later shots fall through to the general branch.
								hit.collider.gameObject.name = "crate_paper2";
								GameObject pe2 = Instantiate(PaperImpact,new Vector3(hit.point.x,hit.point.y,hit.point.z),Quaternion.LookRotation(hit.normal)) as GameObject;                
								shoot_DrawTracer(hit.point);
							
							}

							else{


								// Unless the minigun is playing, Rigidbody objects on the BlockAI
								// layer get no impact or tracer and leave IN_SIGHT unchanged.
								if (!PlayingMinigun)
								{
									if (hit.collider.gameObject.layer != layerBlockAI )
									{
											GameObject pe2 = Instantiate(hitMetal_Barrel,new Vector3(hit.point.x,hit.point.y,hit.point.z),Quaternion.LookRotation(hit.normal)) as GameObject;                						
											shoot_DrawTracer(hit.point);
											IN_SIGHT = false;									
									}
								}else{
									GameObject pe2 = Instantiate(hitMetal_Barrel,new Vector3(hit.point.x,hit.point.y,hit.point.z),Quaternion.LookRotation(hit.normal)) as GameObject;                						
											shoot_DrawTracer(hit.point);
											IN_SIGHT = false;	
								}
							}

						}else{

							// For a collider with no Rigidbody, passa is true when the minigun is
							// playing or the collider is on the BlockAI layer; otherwise the retry
							// ray below is used.
							if (!PlayingMinigun)
								{
									if (hit.collider.gameObject.layer != layerBlockAI )
									{
											passa = false;
									}
									else
									{
										passa = true;
									}
								}else{
										passa = true;
								}

							// Surface impacts are chosen by collider name, each with its own
							// effect prefab and FMOD impact sound.
							if (passa)
							{
								MissedSound();

								if (hit.collider.gameObject.name=="WoodB")
								{

									
									
									GameObject pe2 = Instantiate(hitWood_Prefab,new Vector3(hit.point.x,hit.point.y,hit.point.z),Quaternion.LookRotation(hit.normal)) as GameObject;                
								
									FMOD.Studio.EventInstance SoundSystem2 =  FMODUnity.RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/WoodImpacts");
									SoundSystem2.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(myCamera.transform.position));				
									SoundSystem2.start();
									SoundSystem2.release();
									shoot_DrawTracer(hit.point);

									Rigidbody Cagain =  hit.collider.GetComponent<Rigidbody>();
									if (Cagain)
									{
										Cagain.isKinematic = false;
										Cagain.useGravity = true;
										theHit.AddForce(Impact * 1540) ;
									}

								}else if (hit.collider.gameObject.name=="GlassB")
								{
									FMOD.Studio.EventInstance SoundSystem2 =  FMODUnity.RuntimeManager.CreateInstance("event:/Environment/GlassBreak");
									SoundSystem2.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(hit.point));	
									SoundSystem2.start();
									SoundSystem2.release();
									shoot_DrawTracer(hit.point);
									Instantiate(windowSplinters,new Vector3(hit.point.x,hit.point.y,hit.point.z),Quaternion.LookRotation(hit.normal));                
			            			// GlassB panes are destroyed on the first shot, while
			            			// GlassBreak objects get BreakGlass instead.
			            			Destroy(hit.collider.gameObject);

								}
								else if (hit.collider.gameObject.name=="GlassBreak")
								{

									hit.collider.gameObject.SendMessage("BreakGlass",hit.normal);
									shoot_DrawTracer(hit.point);
															
								}
								else if (hit.collider.gameObject.name=="Barrel")
								{
									GameObject pe2 = Instantiate(hitMetal_Barrel,new Vector3(hit.point.x,hit.point.y,hit.point.z),Quaternion.LookRotation(hit.normal)) as GameObject;                
			            		
									shoot_DrawTracer(hit.point);

									FMOD.Studio.EventInstance SoundSystem2 =  FMODUnity.RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/BarrelImpacts");
									SoundSystem2.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(myCamera.transform.position));				
									SoundSystem2.start();
									SoundSystem2.release();

								}
								else if (hit.collider.gameObject.name=="Barrel_Explode")
								{
									GameObject pe2 = Instantiate(hitMetal_Barrel,new Vector3(hit.point.x,hit.point.y,hit.point.z),Quaternion.LookRotation(hit.normal)) as GameObject;                
									shoot_DrawTracer(hit.point);
									hit.collider.gameObject.SendMessage("AddCounter");

									FMOD.Studio.EventInstance SoundSystem2 =  FMODUnity.RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/BarrelImpacts");
									SoundSystem2.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(myCamera.transform.position));				
									SoundSystem2.start();
									SoundSystem2.release();

								}
								else if (hit.collider.gameObject.name=="metal")
								{
									GameObject pe2 = Instantiate(hitMetal_Prefab,new Vector3(hit.point.x,hit.point.y,hit.point.z),Quaternion.LookRotation(hit.normal)) as GameObject;
				                	
									shoot_DrawTracer(hit.point);

									FMOD.Studio.EventInstance SoundSystem2 =  FMODUnity.RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/MetalImpacts");
									SoundSystem2.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(myCamera.transform.position));				
									SoundSystem2.start();
									SoundSystem2.release();

								}
								else if (hit.collider.gameObject.name=="cement")
								{
									GameObject pe2 = Instantiate(hitCement_Prefab,new Vector3(hit.point.x,hit.point.y,hit.point.z),Quaternion.LookRotation(hit.normal)) as GameObject;
				                	
									shoot_DrawTracer(hit.point);
									FMOD.Studio.EventInstance SoundSystem2 =  FMODUnity.RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/CementImpact");
									SoundSystem2.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(hit.point));				
									SoundSystem2.start();
									SoundSystem2.release();

								}
								else if (hit.collider.gameObject.name=="cement_break")
								{
									GameObject pe2 = Instantiate(hitCement_Prefab,new Vector3(hit.point.x,hit.point.y,hit.point.z),Quaternion.LookRotation(hit.normal)) as GameObject;
				                	FMOD.Studio.EventInstance SoundSystem2 =  FMODUnity.RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/CementImpact");
									SoundSystem2.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(hit.point));				
									SoundSystem2.start();
									SoundSystem2.release();
									shoot_DrawTracer(hit.point);
									castSmoke(hit.point,hit.normal);
									// Breakable cement is removed after its smoke and impact are
									// spawned.
									Destroy(hit.collider.gameObject);

								}


								else{
									GameObject pe2 = Instantiate(hitMetal_Prefab,new Vector3(hit.point.x,hit.point.y,hit.point.z),Quaternion.LookRotation(hit.normal)) as GameObject;
				                	
									shoot_DrawTracer(hit.point);


									FMOD.Studio.EventInstance SoundSystem2 =  FMODUnity.RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/MetalImpacts");
									SoundSystem2.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(myCamera.transform.position));				
									SoundSystem2.start();
									SoundSystem2.release();
								}

							}else{

								// Retry ray from the head toward the camera with no layer mask, so
								// Unity's default raycast layers apply.
								t_ray.origin = myHead.transform.position;
								
								temp_ShotDirection = Camera.main.transform.position;
								t_ray.direction = temp_ShotDirection  - the_ray.origin; 

								// A tracer is drawn only if this ray reaches a collider named
								// Player, Main Camera or WeaponCamera; otherwise the shot leaves
								// no visible trace.
								if (Physics.Raycast(t_ray.origin, t_ray.direction,  out hit,82.2f))
								{

									// Shoot_away is cleared before each test, so only this cast's
									// result counts.
									Shoot_away = false;
									if (hit.collider.gameObject.name=="Player")
									{
										Shoot_away  = true;
									}else if(hit.collider.gameObject.name=="Main Camera")
									{
										Shoot_away  = true;
									}else if(hit.collider.gameObject.name=="WeaponCamera")
									{
										Shoot_away  = true;
									}

									if (Shoot_away)
									{


										if (hit.collider.gameObject.name=="GlassBreak")
								{

									hit.collider.gameObject.SendMessage("BreakGlass",hit.normal);
									shoot_DrawTracer(hit.point);
															
								}
								else if (hit.collider.gameObject.name=="Barrel")
								{
									GameObject pe2 = Instantiate(hitMetal_Barrel,new Vector3(hit.point.x,hit.point.y,hit.point.z),Quaternion.LookRotation(hit.normal)) as GameObject;                
			            		
									shoot_DrawTracer(hit.point);


									FMOD.Studio.EventInstance SoundSystem2 =  FMODUnity.RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/BarrelImpacts");
									SoundSystem2.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(myCamera.transform.position));				
									SoundSystem2.start();
									SoundSystem2.release();

								}
								else if (hit.collider.gameObject.name=="Barrel_Explode")
								{
									GameObject pe2 = Instantiate(hitMetal_Barrel,new Vector3(hit.point.x,hit.point.y,hit.point.z),Quaternion.LookRotation(hit.normal)) as GameObject;                
									
									shoot_DrawTracer(hit.point);
									hit.collider.gameObject.SendMessage("AddCounter");

									FMOD.Studio.EventInstance SoundSystem2 =  FMODUnity.RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/BarrelImpacts");
									SoundSystem2.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(myCamera.transform.position));				
									SoundSystem2.start();
									SoundSystem2.release();

								}
								else if (hit.collider.gameObject.name=="metal")
								{
									GameObject pe2 = Instantiate(hitMetal_Prefab,new Vector3(hit.point.x,hit.point.y,hit.point.z),Quaternion.LookRotation(hit.normal)) as GameObject;
				                	
									shoot_DrawTracer(hit.point);

									FMOD.Studio.EventInstance SoundSystem2 =  FMODUnity.RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/MetalImpacts");
									SoundSystem2.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(myCamera.transform.position));				
									SoundSystem2.start();
									SoundSystem2.release();

								}
								else if (hit.collider.gameObject.name=="cement")
								{
									GameObject pe2 = Instantiate(hitCement_Prefab,new Vector3(hit.point.x,hit.point.y,hit.point.z),Quaternion.LookRotation(hit.normal)) as GameObject;
				                	
									shoot_DrawTracer(hit.point);
									FMOD.Studio.EventInstance SoundSystem2 =  FMODUnity.RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/CementImpact");
									SoundSystem2.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(hit.point));				
									SoundSystem2.start();
									SoundSystem2.release();

								}
								else if (hit.collider.gameObject.name=="cement_break")
								{
									GameObject pe2 = Instantiate(hitCement_Prefab,new Vector3(hit.point.x,hit.point.y,hit.point.z),Quaternion.LookRotation(hit.normal)) as GameObject;
				                	FMOD.Studio.EventInstance SoundSystem2 =  FMODUnity.RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/CementImpact");
									SoundSystem2.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(hit.point));				
									SoundSystem2.start();
									SoundSystem2.release();

									castSmoke(hit.point,hit.normal);
			            			shoot_DrawTracer(hit.point);
									Destroy(hit.collider.gameObject);

								}


								else{
										shoot_DrawTracer(hit.point);
								}

				
							
								}
								
								}

							}
							// Any hit without a Rigidbody clears IN_SIGHT, so PlayHit scores it as
							// a miss.
							IN_SIGHT = false;
						}

	}
}


	/// <summary>
	/// Set in PlayHit before the ray is cast, and cleared again if the ray did not confirm sight.
	/// </summary>
	bool Its_a_hit =false;
	/// <summary>
	/// Misses in a row while not aggressive; reset only by a scored hit.
	/// </summary>
	public int HowMany_Misses =0;
	float Distancia_v;
	float rndF2;

	/// <summary>
	/// Resolves one shot. It rolls the hit chance from distance, casts the ray, counts misses
	/// toward going aggressive, and on a confirmed hit damages the player through the camera.
	/// </summary>
	void PlayHit(){

		rndF = Random.Range(0,100);
		Distancia_v =  Vector3.Distance(this.transform.position, thePlayer.transform.position);
		// 15 units or more forces 100, a certain miss; 5 or less forces 20, a certain hit; between
		// them the 0 to 99 roll hits 50 percent of the time.
		if (Distancia_v >=15)
		{
			rndF = 100;
		}else if(Distancia_v <= 5)
		{
			rndF = 20;
		}

		if (rndF < 50)
		{
			Its_a_hit = true;
		}else{

			Its_a_hit = false;
		}
		// The ray sets IN_SIGHT, so a scored hit becomes a miss when the line was blocked.
		CheckPlayer_While_Shooting();

		// This is the second IN_SIGHT check; it drives miss counting separately from the hit
		// cancel above.
		if (!IN_SIGHT)
		{
			Its_a_hit = false;
		}


		if (!IN_SIGHT)
		{
			//Start Search for Agressive mode
			if (!Agressive)
			{
				// From the fourth miss in a row, every further miss rolls to go aggressive until a
				// hit resets the count.
				HowMany_Misses = HowMany_Misses + 1;
				if (HowMany_Misses >= 4)
				{
					Decision = Random.Range(0,100);
						
					if (!CanBecomeAgressive)
					{
						Decision = 100;
					}
					// With Agression_Percentage 30, each roll has 31 chances in 100; without
					// CanBecomeAgressive the roll is fixed at 100, which passes only if the
					// percentage is 100 or more.
					if (Decision <= Agression_Percentage)
					{
						SetCover_null();
						Agressive = true;
						myAnimator.Play("Moving_Agressive");
					}	
				}
			
			//End Search for Agressive mode	
			}
		
		}

		// A confirmed hit clears the miss count and plays the hit sound before the damage message.
		if (Its_a_hit)
		{
			HowMany_Misses = 0;


			FMOD.Studio.EventInstance SoundSystemSFX =  FMODUnity.RuntimeManager.CreateInstance("event:/Player/Hit/Hit1");
			SoundSystemSFX.start();
			SoundSystemSFX.release();
			// The camera object receives the damage amount, 6 by default.
			myCamera.SendMessage("MakeDamage",DAMAGE_PLAYER);



		}
		
	}



/// <summary>
/// Releases the claimed cover, if any, by retagging it Cover and clearing DestinyCover.
/// </summary>
void SetCover_null(){

	if (DestinyCover)
	{
		DestinyCover.tag = "Cover";
		DestinyCover = null;
	}


}

/// <summary>
/// Draws a temporary coloured line between two points and destroys it after duration seconds, 0.2
/// by default.
/// </summary>
void DrawLine(Vector3 start, Vector3 end, Color color, float duration = 0.2f)
 {
     GameObject myLine = new GameObject();
     myLine.transform.position = start;
     myLine.AddComponent<LineRenderer>();
     LineRenderer lr = myLine.GetComponent<LineRenderer>();
     lr.material = new Material(Shader.Find("Particles/Priority Additive"));
     lr.SetColors(color, color);
     lr.SetWidth(0.1f, 0.1f);
     lr.SetPosition(0, start);
     lr.SetPosition(1, end);
     GameObject.Destroy(myLine, duration);
 }

	/// <summary>
	/// While Stand_Fire is set, Shoot_FX fires only while this is negative; DoneHit sets it to -1.
	/// </summary>
	float ReactionTime =0f;

	/// <summary>
	/// Fire gate for the standard burst. Aggressive soldiers bypass the Stand_Fire wait and clear
	/// noFire; soundUnder blocks all fire; TimeShooting must be at least 0.1; an empty clip reloads
	/// instead.
	/// </summary>
	void Shoot_FX(){

		if (!AI_Paused)
		{
			
			bool canTRigger = true;

			// Worked case: Stand_Fire set and ReactionTime 0 blocks the shot unless the soldier is
			// aggressive.
			if (Stand_Fire )
			{
				if (ReactionTime >=0)
				{
					canTRigger = false;
				}
			}

			// Agressive overrides both the reaction wait and a pending noFire from Reload.
			if (Agressive)
			{
				canTRigger = true;
				noFire = false;
			}

			// Stand_Fire is cleared after it was already tested above, so this affects only later
			// calls.
			if (Stand_Fire_Static)
			{
				Stand_Fire=false;
			}

			// Checked last, so this block wins over every other permission.
			if (soundUnder.IsPlaying())
			{
				canTRigger = false;
			}

				// Reloading only when the shot was otherwise allowed means a blocked soldier with
				// an empty clip does not start a reload here.
				if (canTRigger && TimeShooting >=0.1f && !noFire)
				{
					if (CurrentAmmo > 0)
					{
						if (AimIK)
						{
							AimIK.enabled=true;
						}
						
						inCombat = true;
						PlayHit();
						
						 if (AimController)
							{
								AimController.enabled=true;
									
									_setAimController(AimPlayerH);

							}
						
					}else{
						Reload();
					}	
				}
		}
		
		
	}

	/// <summary>
	/// The target is sent 0.05 seconds later, and only if the aim controller is enabled at the call.
	/// </summary>
	void _setAimController(Transform aimMe){ StartCoroutine(_setAimControllerLater(aimMe)); }
	IEnumerator _setAimControllerLater(Transform aimMe){

		if (AimController.enabled)
		{
			yield return new WaitForSeconds(0.05f);
		 	AimController.SendMessage("setTarget",aimMe);
		}
		
	}

	/// <summary>
	/// Lighter fire gate: only pause and soundUnder are checked, not TimeShooting, noFire or
	/// Stand_Fire.
	/// </summary>
	void Shoot_FX2(){
		if (!AI_Paused)
		{
			if (!soundUnder.IsPlaying())
			{
				if (CurrentAmmo > 0)
				{
							inCombat = true;
						if (AimIK)
						{
							AimIK.enabled=true;
						}
						
						PlayHit();
				}else{
					Reload();
				}	
			}
		}
		
		
	}

	/// <summary>
	/// Fewest gates: only pause and ammo. Update's minigun loop calls this once rtFire reaches
	/// 0.06; at 60 frames per second that is every fourth frame, 15 shots a second, so 16 rounds
	/// last about a second.
	/// </summary>
	void Shoot_FX3(){

		if (!AI_Paused)
		{
			if (CurrentAmmo > 0)
			{
				inCombat = true;
			if (AimIK)
			{
				AimIK.enabled=true;
			}
			
			PlayHit();


			}else{
						Reload();
			}
		}
			
	}
	

    /// <summary>
    /// Starts a reload. Aggressive soldiers also stop moving at priority 50, and noFire blocks
    /// Shoot_FX until reloading ends.
    /// </summary>
    void Reload(){

		// Only aggressive soldiers halt; others keep their current path while the reload animation
		// plays.
		if (Agressive)
		{
			if (myNavMesh.enabled)
			{
				myNavMesh.Stop();
			}
			myNavMesh.avoidancePriority = 50;
		}
		
			Reloading = true;
			// Set for every soldier, but DoneReloading clears it only for aggressive ones; others
			// stay blocked in Shoot_FX until Agressive becomes true there.
			noFire = true;
			TimeShooting = Time_AI_Shoots;
			TimeToShoot = 8f;
			myAnimator.SetBool("Reload", true);
			myAnimator.SetBool("Fire", false);
        
    }

	/// <summary>
	/// Refills the clip, ends the reload animation and, for an aggressive soldier, re-aims the
	/// agent at the player's current position.
	/// </summary>
	void DoneReloading(){
		
		CurrentAmmo = FullClip;
		inViewTimer = 1;
		TimeToShoot = -1f;

		Reloading = false;
		myAnimator.SetBool("Reload", false);
		// Not aggressive: noFire stays true and the agent is not restarted here.
		if (Agressive)
		{
			bool gg2 = myAnimator.GetBool("FireStanding");
				
			if (myNavMesh.enabled)
			{
				myNavMesh.SetDestination (thePlayer.transform.position);
				myNavMesh.Resume();
			}
			
			noFire = false;
		}
	}

	/// <summary>
	/// Ends a throw. It sends the agent toward the player and clears both grenade flags, so Update
	/// may start another throw later.
	/// </summary>
	void DoneGrenade(){

		
				myNavMesh.SetDestination (thePlayer.transform.position);
				myNavMesh.Resume();

				myAnimator.SetBool("T_Grenade_Far",false);
				ThrowGrenade = false;
				ThrowingG = false;
	}

	/// <summary>
	/// Clears the melee flag so Update's flanking branch can run again.
	/// </summary>
	void DoneMelee(){

		Melee = false;
		myAnimator.SetBool("Melee",false);

	}
	
	public float GrenadeTime = 0f;

	/// <summary>
	/// Plays the melee hit at the soldier and pushes the player along the soldier's forward.
	/// </summary>
	void MeleeSound(){
		
		FMOD.Studio.EventInstance SoundSystemSFX =  FMODUnity.RuntimeManager.CreateInstance("event:/AI/Hit/Melee");
		SoundSystemSFX.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(transform.position));				
		SoundSystemSFX.start();
		SoundSystemSFX.release();
		// The player receives this soldier's forward as the impact direction.
		thePlayer.SendMessage("AddImpact",transform.forward);		
	}


	
	


	/// <summary>
	/// Spawns the grenade 0.5 units above GrenadePosition and throws it toward the player.
	/// </summary>
	void Throw_Grenade_Now(){

		float distance = Vector3.Distance(this.transform.position, thePlayer.transform.position);
	    float initialYCoord = 2f; // Pick a value for your setup
	    float g = Physics.gravity.magnitude; // Gravitational acceleration
	    float initialYVelocity = Mathf.Sqrt(2 * g * initialYCoord); // Initial velocity of target derived from given information
	    float t = 2 * initialYVelocity / g; // amount of time it takes to get to target when thrown directly at it

	    float u = distance / t; // x component of the velocity of the projectile


		GameObject go =  Instantiate(Inst_Grenade,new Vector3(GrenadePosition.transform.position.x,GrenadePosition.transform.position.y + 0.5f ,GrenadePosition.transform.position.z),this.transform.rotation) as GameObject;				

		// This local ray shadows the the_ray field, so the shared ray used by other checks is left
		// as it was.
		Ray the_ray = new Ray(this.Eyes_LookAt.transform.position, thePlayer.transform.position);
		
		the_ray.direction = thePlayer.transform.position - the_ray.origin; 

		Vector3 dirImpulse2 = the_ray.direction;

		Vector3 Final_dirImpulse = dirImpulse2.normalized;
								// The impulse depends only on direction: the horizontal part of
								// the normalized eye-to-player vector, with y replaced by 0.2. A
								// player straight ahead on level eye height gives (0, 0.2, 1)
								// times 450, or (0, 90, 450).
								Final_dirImpulse.y = 0.2f;
		// Values 0 to 29, 30 percent, send Boom to the platoon with the thrower's position.
		int tempVar = Random.Range(0,100);
		if (tempVar<30)
		{
			myPlatoon.SendMessage("Boom",this.transform.position);	
		}
							// The grenade prefab needs a Rigidbody for this impulse.
							go.GetComponent<Rigidbody>().AddForce(Final_dirImpulse * 450) ;	
	}

	/// <summary>
	/// Starts an investigation walk at speed 1.3; Update ends it on arrival within 0.1 units or on
	/// sighting the player.
	/// </summary>
	void MoveTo(Vector3 theDestiny){

		Move_toTrigger= true;
		myAnimator.SetBool("Investigate", true);
		myNavMesh.SetDestination (theDestiny);
		myNavMesh.speed = 1.3f;
		myNavMesh.Resume ();
	}


	/// <summary>
	/// Stops the agent only when it is enabled, so a disabled agent is not called.
	/// </summary>
	void StopNow(){

		if (myNavMesh.enabled)
		{
			myNavMesh.Stop();
		}
		 
	}


	/// <summary>
	/// Asks the squad for a throw only when its numGrenades is 0.
	/// </summary>
	void Check_Throw_Grenade(){

		if (mySquad.numGrenades == 0)
		{
			mySquad.Grenade(this.gameObject);
		}

	}

	/// <summary>
	/// The request is ignored while dead or in a hit reaction; Update carries out the throw.
	/// </summary>
	void Ok_T_Grenada(){

		if (!Dead)
		{
			if (!Imhit)
			{
				ThrowGrenade	= true;	
			}
		}
		
	}

	/// <summary>
	/// Stops the agent only when it is enabled; UnPause_AI resumes it the same way.
	/// </summary>
	public void Pause_AI(){
		AI_Paused = true;
		if (myNavMesh.enabled)
		{
			myNavMesh.Stop();
		}
		
	}

	public void UnPause_AI(){
		AI_Paused = false;
		if (myNavMesh.enabled)
						{
							myNavMesh.Resume ();
						}

	}
	

	/// <summary>
	/// Per-frame driver. It runs hit recovery first, then, for a living soldier not in a hit
	/// reaction, one branch in this order: investigate, throw grenade, or flank and fire. A dead
	/// soldier instead gets the ragdoll fallback.
	/// </summary>
	void Update()
	{
	 	if (!AI_Paused)
	 	{
		 		
				// DoneHit_flag is checked before Imhit, so the frame Imhit clears, the reaction
				// block below is already skipped.
				if (DoneHit_flag)
				{
					Timer_back_Normal = Timer_back_Normal + Time.deltaTime;
					if (Timer_back_Normal>=0.6)
					{
						DoneHit_flag = false;
						Imhit = false;
					}
				}
	    		
				// After 0.8 seconds DoneHit runs. Imhit stays true until the 0.6 second timer
				// above clears it, so DoneHit may run again if that takes longer.
				if (Imhit)
				{
					imHitTime = imHitTime + Time.deltaTime;
					if (imHitTime >=0.8)
					{
						DoneHit();
						
						
					}
				}
		    

				// While backing into cover, no branch runs at all.
				if (!Dead && !Imhit)
				{
						if (!Walking_BackWard)
						{
							if (Move_toTrigger)
							{
								
								// Distance to the agent's destination, used below to detect
								// arrival.
								aDistanciaV =  Vector3.Distance(this.transform.position, myNavMesh.destination); 
								CheckPlayer_Searching();
								if (inCombat)
								{
									Move_toTrigger = false;
									if (myNavMesh.enabled)
									{
										myNavMesh.Stop();
									}
									myNavMesh.avoidancePriority = 50;

									Agressive = true;
									SetCover_null();									
									myAnimator.SetBool("Investigate", false);
									AimIK.enabled=true;


									if (AimController)
									{
										AimController.enabled=true;
										
									}

									myAnimator.Play("Moving_Agressive");
								
								}else{
									
									// Arrival within 0.1 units ends the investigation and turns
									// off aiming.
									if (aDistanciaV < 0.1)
									{
										Move_toTrigger = false;
										myAnimator.SetBool("Investigate", false);
										if (AimIK)
										{
											AimIK.enabled=false;
										}
									}
								}
								

							}else if (ThrowGrenade)
							{
								// ThrowingG makes this run once per throw; DoneGrenade or DoneHit
								// must clear the flags before the next throw.
								if (!ThrowingG)
								{
									ThrowingG = true;
									myPlatoon.SendMessage("TGrenade",this.transform.position);	
									
										myNavMesh.avoidancePriority = 50;
										if (myNavMesh.enabled)
										{
											myNavMesh.Stop();
										}
									
									myAnimator.SetBool("T_Grenade_Far", true);
									
								}
									

							}else if (AgressiveRun && !Melee && !Reloading)
							{
								
									
									// The flank side is chosen once and kept, since
									// chose_direction is not reset in this class: walk_right false
									// aims 8 units to the player's right, true aims 8 units to the
									// left.
									if (!chose_direction)
									{
										rndF = Random.Range(0,100);
										if (rndF < 50)
										{
											walk_right = false;
										}else{
											walk_right = true;
										}

										chose_direction = true;

										if (!walk_right)
										{
											myNavMesh.SetDestination(thePlayer.transform.position + (thePlayer.transform.right *8f)); 
										}else{
											myNavMesh.SetDestination(thePlayer.transform.position - (thePlayer.transform.right *8f)); 
										}
									}
										
									// minigunFire counts burst time in seconds; the branches below
									// reset it to start or pause bursts.
									aDistanciaX = myNavMesh.remainingDistance;
									minigunFire += Time.deltaTime;

									// Six or more units still to go: run while firing, and reset
									// the standing timer and the burst latch.
									if (aDistanciaX >=6f)
									{

										TiroCadeia = false;
										TimeShooting_Standing=0;

										// Burst cycle: fire from 0.4 s to 6 s, then stop and drop
										// to -3.8, so the next burst starts after 4.2 s. Each
										// burst lasts 5.6 s.
										if (minigunFire >= 6f)
										{
											StopMiniGun();	
											minigunFire = -3.8f;

										}else if (minigunFire >= 0.4f)
										{
											// Sight is rechecked only while the minigun is silent;
											// once a burst starts it keeps firing on the last
											// inView result.
											if (!PlayingMinigun)
											{
												inView = false;
												CheckPlayer();
											}

											if (inView)
											{
												ShootMinigun();	
												rtFire = rtFire + Time.deltaTime;
												// One Shot_FX3 per 0.06 seconds of accumulated time;
												// ShootMinigun seeds rtFire at -0.6 for the first
												// shot.
												if (rtFire >=0.06f)
												{
														rtFire = 0f;
														Shoot_FX3();
												}
											}
											
										}

										myNavMesh.speed=1f;
															

												
												// The agent resumes only while more than 0.1 units
												// remain.
												if (myNavMesh.remainingDistance >0.1)
												{
													myNavMesh.Resume ();
												}
												
							
											myAnimator.SetBool("FireStanding", false);
											myAnimator.SetBool("Run_Danger", true);
											
										




									 		
												if (myNavMesh.remainingDistance >0.1)
												{
													if (!myAnimator.GetCurrentAnimatorStateInfo (0).IsName ("Rifle_RunFwdLoop")) {
														myAnimator.Play("Rifle_RunFwdLoop");
													}
												}
												
												
										
											if (AimIK)
											{
												AimIK.enabled=true;
											}
											if (AimController)
											{
												AimController.enabled=true;
												_setAimController(AimPlayerH);
											}
										

									}else{
										// Under six units: fire standing for up to 8 seconds of
										// this branch's time.
										TimeShooting_Standing = TimeShooting_Standing + Time.deltaTime;
										if (TimeShooting_Standing <=8)
										{

											// On entering, a burst already in progress restarts
											// its timer at 0, while a silent minigun jumps to 0.4
											// to fire at once.
											if (!TiroCadeia)
											{
												if (PlayingMinigun)
												{
													minigunFire = 0f;
												}else{
													minigunFire = 0.4f;
												}
												TiroCadeia = true;

											}

											if (minigunFire >= 6f)
											{
												StopMiniGun();	
												minigunFire = -3.8f;

											}else if (minigunFire >= 0.4f)
											{
												if (!PlayingMinigun)
												{
													inView = false;
													CheckPlayer();
												}

												if (inView)
												{
													ShootMinigun();	
													rtFire = rtFire + Time.deltaTime;
													if (rtFire >=0.06f)
													{
														rtFire = 0f;
														Shoot_FX3();
													}
												}
												
											}
											


											// Standing fire holds the agent still at priority 51.
											if (myNavMesh.enabled)
											{
												myNavMesh.Stop();
											}
											myNavMesh.avoidancePriority = 51;
										
											myAnimator.SetBool("FireStanding", true);
											myAnimator.SetBool("Run_Danger", false);


										}else{
											TiroCadeia = false;
											StopMiniGun();	
											minigunFire = -0.8f;
												myNavMesh.speed=1.3f;
											
											
											myAnimator.SetBool("Run_Danger", false);
											myAnimator.SetBool("Walk_Danger", true);
											myAnimator.SetBool("FireStanding", false);
											
											



											// A new flank point, 7 units to the chosen side of the
											// player, is set only once the current one is reached.
											if (myNavMesh.remainingDistance<=0)
											{


												if (!walk_right)
												{
													myNavMesh.SetDestination(thePlayer.transform.position + (thePlayer.transform.right *7f)); 
												}else{
													myNavMesh.SetDestination(thePlayer.transform.position - (thePlayer.transform.right *7f)); 
												}
													
												
												
											}
												myNavMesh.Resume ();
													if (!myAnimator.GetCurrentAnimatorStateInfo (0).IsName ("Moving_Agressive")) {
													myAnimator.Play("Moving_Agressive");
												}



										}
										
									}

								
								
							}
						}
					

				}else{
					
					// Dead-soldier ragdoll fallback; it runs only after a death path has set
					// canCheckRag.
					if (canCheckRag)
					{
						if (!RagEnabled)
						{
							if (!myNavMesh.enabled)
							{
								TimeDead = TimeDead + Time.deltaTime;
								// If the coroutine has not enabled the ragdoll 0.7 seconds after
								// the agent was disabled, it is enabled here.
								if (TimeDead >=0.7)
								{
									TimeDead = 0;
									
									if (AimController)
									{
										AimController.enabled=false;
									}
										RagEnabled	= true;
										ragdollUtility.EnableRagdoll();	
								}
								
							}
						}else{
							// Once the ragdoll is on, an aim IK that is still enabled is switched
							// off and EnableRagdoll is called again.
							if (AimIK.enabled)
							{
								AimIK.enabled = false;
								ragdollUtility.EnableRagdoll();	
								if (AimController)
								{
									AimController.enabled=false;
								}
							}
							
						}
					}
					

				}
		}
				
	}

	/// <summary>
	/// Damage subtracted by Kill; the KillNN methods set it before calling Kill.
	/// </summary>
	int hit_Damage = 10;
	/// <summary>
	/// Sent to the camera with MakeDamage on each confirmed hit.
	/// </summary>
	public int DAMAGE_PLAYER = 6;
	/// <summary>
	/// Range of the search rays, recomputed on each CheckPlayer_Searching call.
	/// </summary>
	float rayDistance = 24.2f;

	public bool canEnter;
	public float AgressiveShooting;
	public float TimeShooting_Standing;
	/// <summary>
	/// Flank side and the flag that locks it in; both are public, so outside code can reset them to
	/// pick a new side.
	/// </summary>
	public bool walk_right;
	public bool chose_direction;
	float rndF;
	float aDistanciaV;
	float Timein_Stand_Fire_Static;
	float waitBeforeMove;
	int Decision;
	int Decisions_2;
	float aDistanciaX;
	float oldDistanciaX;

	/// <summary>
	/// minigunFire is the burst clock, rtFire the per-shot accumulator and TiroCadeia the latch for
	/// entering standing fire.
	/// </summary>
	public float minigunFire =0f;
	public float rtFire =0f;
	public bool TiroCadeia = false;
}
