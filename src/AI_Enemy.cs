/*
 * Drives an enemy soldier in a Unity scene. This part declares its inspector references and state
 * flags, plus message handlers that set those flags for aggression, grenades, flashlight and hit
 * data. It also spawns blood and impact effects, prepares the body once dead or searched, and
 * picks a cover point to back toward. Blood placement depends on call order: the hit point and
 * normal must be stored before SendHitRoot runs, because it reads all three shared hit fields.
 * Cover points are found by the "Cover" tag, retagged "Untagged" once chosen, and _DestinyReset
 * later tags them back.
 */
using Andtech.ProTracer;
using FMOD.Studio;
using FMODUnity;
using RootMotion.FinalIK;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using UnityStandardAssets.Characters.FirstPerson;

public partial class AI_Enemy : MonoBehaviour
{
	public GameObject BloodAttach;
	public GameObject Disable_on_Alert;
	public bool Stop_Ignoring;
	public bool ignorePlayer;
	public GameObject[] BloodFX;
	public GameObject fake_aimAtme;
	public bool LateHelmet;
	public GameObject theRoot;
	public float TimeToRoot;
	public float TimeCloseQuarters;
	public bool NavAreas;
	public RagdollUtility ragdollUtility;
	public GameObject FlashLight;
	public bool FlashLightON;
	public bool PlayerFlashOn;
	public GameObject myPlatoon;
	public SquadManager mySquad;
	public bool AI_Paused;
	public StudioEventEmitter Shoot_SFX;
	public StudioEventEmitter soundUnder;
	public StudioEventEmitter FMOD_TALK;
	public Collider Botija;
	public GameObject DecalBlood;
	public GameObject DecalBlood_Small;
	public GameObject hips_;
	public GameObject Eyes_LookAt;
	public GameObject EyesRun;
	public GameObject EyesWalk;
	public Animator myAnimator;
	public GameObject myHead;
	public GameObject myHitObject;

	/// <summary>
	/// Shared raycast result. Search_for_Cover_Backward overwrites it with each cover raycast, and
	/// GetHitPoint writes its point directly.
	/// </summary>
	private RaycastHit hit;

	private Rigidbody theHit;
	public Transform target;
	public GameObject thePlayer;
	public FirstPersonController fpsPlayer;
	public player_manager myPlayer_Manager;
	public GameObject myCamera;
	public Camera PlayerCamera;
	public GameObject thePlayer_aimAtme;
	public GameObject thePlayer_rightFlank;
	public GameObject thePlayer_leftFlank;
	public GameObject thePlayer_fail1;
	public Transform AimPlayerH;
	public Bullet bulletPrefab;
	public SmokeTrail smokeTrailPrefab;
	public SmokeTrail smokeTrailPrefab2;
	public float sendFireMessage;
	public bool Dead;
	public GameObject the_Weapon;
	public GameObject WeaponMuzzleFX;
	public GameObject WeaponMuzzleP;
	public GameObject GrenadePosition;
	public GameObject MuzzleLight;
	public GameObject BulletFX;
	public GameObject Inst_Weapon;
	public GameObject Inst_Grenade;
	public GameObject hitMetal_Barrel;
	public GameObject hitMetal_Prefab;
	public GameObject hitCement_Prefab;
	public GameObject hitMetal_Prefab1;
	public GameObject hitMetal_Prefab2;
	public GameObject hitWood_Prefab;
	public GameObject windowSplinters;
	public GameObject PaperImpact;
	public GameObject PratosImpact;
	public GameObject GrassImpact;
	public GameObject hitImpact_Smoke;
	public GameObject hitFX_Smoke;
	public GameObject hitWater_Prefab;
	public GameObject hitWater_Prefab2;
	public MonoBehaviour AimIK;
	public MonoBehaviour AimController;
	public MonoBehaviour GrounderIK;
	public MonoBehaviour FullBodyIK;
	public NavMeshAgent myNavMesh;
	public bool OnWalking;
	public Transform PatrolPoint1;
	public Transform PatrolPoint2;
	/// <summary>
	/// Reused ray whose origin is a cover point and whose direction points at the player's aim
	/// target. It is rebuilt for every cover tested.
	/// </summary>
	private Ray the_ray;
	public bool InAlert;
	/// <summary>
	/// Cache of "Cover"-tagged objects, filled on the first backward cover search and not refreshed
	/// after that. Covers this instance later retags "Untagged" stay in the array, and covers
	/// tagged after the first search are not in it.
	/// </summary>
	private GameObject[] myCovers;
	public bool Comment_After_Arrive;
	public GameObject onArrive_ActivateThis;
	public bool Lets_Send_Grenade;
	public bool inCombat;
	public bool Idle;
	public bool Patrol;
	public bool Cover;
	public bool StaticCover;
	public bool RealCover;
	public bool RealCover_history;
	public bool Stand_Fire_Static;
	public bool go_Stand_Fire_Static;
	public bool Stand_Fire_CloseQuarters;
	public bool RunGrenade;
	public bool Always_Stay_in_Cover;
	public float myTime;
	public bool OnSubIdle;
	public bool Move_toTrigger;
	public bool Move_toTrigger_Caution;
	public bool MOVE_Flanking;
	public bool onAlert_runTo;
	public GameObject onAlert_RunRo;
	public float onAlert_ChangeCoverRadius;
	public bool Walking_Crouch;
	public bool Walking_BackWard;
	public bool IncomingGrenade;
	public bool Run;
	public bool Stand_Fire;
	public bool _Hold_Position;
	public bool _Search_Cover_Hold_Position;
	public bool _currently_Holding;
	public bool _Resuming_And_Attacking;
	public bool Reloading;
	public bool Run_ForCover;
	public bool Agressive;
	public bool canRun_ifHit;
	public bool Retreat_After_Hit;
	public bool AgressiveRun;
	public bool CloseQuarters;
	public Vector3 targetMove;
	public bool ThrowGrenade;
	public float _onWaiting;
	public bool OnPatrol_and_Waiting;
	public bool NeverAgressive;
	private int count_HowManyTimes_AfterCover;
	private bool DecalPosted;
	public GameObject DestinyCover;
	public bool Imhit;
	public bool Always_Cover;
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
	public GameObject stabMe;
	private Vector3 temp_ShotDirection;
	public Vector3 Oldposition;
	/// <summary>
	/// Holds a squared distance in every use here, so it is compared against squared thresholds
	/// such as 25 (5 units) or CoverRadius_toSearch squared.
	/// </summary>
	private float Distance;
	private float aDistancia_toTarget;
	private float aDistancia_toTarget2;
	public GameObject Knifehit;
	public GameObject BloodInst;
	public GameObject myHelmet_lod0;
	public GameObject myHelmet_lod1;
	public GameObject myHelmet_lod2;
	public GameObject Instantiate_Helmet;
	public MonoBehaviour Flames;
	public GameObject OriginTracing;
	public int nFails;
	private int deadlayerMask;

	/// <summary>
	/// Hit point, normal and root read by ProcessVolumetricBlood. They are set through the Send/Get
	/// handlers or overwritten by ProcessFakeBlood.
	/// </summary>
	private Vector3 hit_Point;

	private Vector3 hit_Normal;

	private Transform hit_Root;
	public GameObject onGUIe;
	public bool AfterFlank_TurnAgressive;
	public float _Resuming_And_Attacking_TimeGrenade;
	public bool _searched;
	private Vector3 RunGrenade_Pos;
	private float Distance2;
	/// <summary>
	/// Raycast mask used when checking whether a cover point has something between it and the
	/// player's aim target.
	/// </summary>
	private int layerMask;
	private int layerMask_noPost;
	private int layerMask_WithPost;
	private int layerBlockAI;
	private int layerEnemy;
	public float Timer_back_Normal;
	public bool DoneHit_flag;
	private float TimeDead;
	private bool hold_fire;
	private bool dynamic_damage;
	private int dynamic_damage_Value;
	private bool Im_hit_VO;
	private bool _proceed;
	private bool canCheckRag;
	public bool currentlyBurning;
	private bool silencerOn;
	private Vector3 theHitPosition;
	private bool forceApplied;
	private bool RagEnabled;
	public bool inView;
	public float inViewTimer;
	private Vector3 Impact;
	private bool IN_SIGHT;
	public bool InCover_And_Visible;
	public float Visible_for;
	private float checkTime1;
	private bool found_hit;
	private Vector3 lookAtme;
	private float rndR;
	private bool blocked;
	private NavMeshHit hitN;
	private bool Shoot_away;
	private Ray t_ray;
	private bool noFire;
	private bool Its_a_hit;
	public int HowMany_Misses;
	private float Distancia_v;
	private float rndF2;
	private GameObject[] tLights;
	private bool AI_AlreadyShot;
	public float CommentTime;
	public float CommentCount;
	public float ReactionTime;
	public bool canEnter;
	public float AgressiveShooting;
	public float TimeShooting_Standing;
	public bool walk_right;
	public bool chose_direction;
	public float GrenadeTime;
	private bool ThrowingG;
	public bool Melee;
	public bool RunView;
	public Vector3 Moveto_Position;
	private Vector3 Move_toTriggerCautios_Pos;
	private float Trun;
	public float imHitTime;
	private Vector3 lastSprint_Position;
	public Vector3 Run_Attack_Destiny;
	private float rndF;
	private float aDistanciaV;
	private float Timein_Stand_Fire_Static;
	private float waitBeforeMove;
	private int Decision;
	private int Decisions_2;
	private float aDistanciaX;
	private float oldDistanciaX;
	public float cDistancia;
	public int contaPos;
	public int _Relax;
	public bool checkDistance_toPlayerAI;
	public float tTimeMusic;
	public float TimeAlways_cover;
	public bool Check_for_Zombies;
	public ZombieManager ZombiestoCheck;
	public float ZombieT_time;
	/// <summary>
	/// Private copies named after the public state flags above, one per flag, each carrying the
	/// BACKup_ prefix.
	/// </summary>
	private bool BACKup_Lets_Send_Grenade;
	private bool BACKup_inCombat;
	private bool BACKup_Idle;
	private bool BACKup_Patrol;
	private bool BACKup_Cover;
	private bool BACKup_StaticCover;
	private bool BACKup_RealCover;
	private bool BACKup_RealCover_history;
	private bool BACKup_Stand_Fire_Static;
	private bool BACKup_go_Stand_Fire_Static;
	private bool BACKup_Stand_Fire_CloseQuarters;
	private bool BACKup_RunGrenade;
	private bool BACKup_Always_Stay_in_Cover;
	private float BACKup_TimeA_Cover;
	private float BACKup_TimeB_Cover;
	private float BACKup_myTime;
	private bool BACKup_OnSubIdle;
	private bool BACKup_Move_toTrigger;
	private bool BACKup_Move_toTrigger_Caution;
	private bool BACKup_MOVE_Flanking;
	private bool BACKup_onAlert_runTo;
	private bool BACKup_Walking_Crouch;
	private bool BACKup_Walking_BackWard;
	private bool BACKup_IncomingGrenade;
	private bool BACKup_Run;
	private bool BACKup_Stand_Fire;
	private bool BACKup_Reloading;
	private bool BACKup_Agressive;
	private bool BACKup_AgressiveRun;
	private float BACKup_onWaiting;
	private bool BACKup_OnPatrol_and_Waiting;
	private bool BACKup_CanBecomeAgressive;
	private int BACKup_xTimes_I_CanMiss_Then_I_Engage;
	private bool BACKup_NeverAgressive;

	/// <summary>
	/// Squared Euclidean distance with no square root, cheaper than Vector3.Distance for
	/// comparisons. Example: (0,0,0) and (3,4,0) give 9 + 16 = 25, which callers compare to 25f to
	/// mean "within 5 units".
	/// </summary>
	public static float SqrDistance(Vector3 a, Vector3 b)
	{
		float dx = a.x - b.x;
		float dy = a.y - b.y;
		float dz = a.z - b.z;
		return dx * dx + dy * dy + dz * dz;
	}

	/// <summary>
	/// Only raises the flag. Nothing here acts on it right away.
	/// </summary>
	public void TurnAgressive_AfterFlank()
	{
		this.AfterFlank_TurnAgressive = true;
	}

	public void TurnAgressive()
	{
		this.Agressive = true;
	}

	public void NoAgressive()
	{
		this.Agressive = false;
	}

	/// <summary>
	/// Ignored once Dead. It leaves close quarters, sets aggression to 99, and clears Reloading so
	/// the aggressive run can start without waiting on a reload.
	/// </summary>
	public void ChangeAgressiveRunStance()
	{
		if (!this.Dead)
		{
			this.CloseQuarters = false;
			this.Agression_Percentage = 99f;
			this.Agressive = true;
			this.AgressiveRun = true;
			this.Reloading = false;
		}
	}

	/// <summary>
	/// Same as ChangeAgressiveRunStance except that AgressiveRun is left untouched.
	/// </summary>
	public void ChangeAgressiveStance()
	{
		if (!this.Dead)
		{
			this.CloseQuarters = false;
			this.Agression_Percentage = 99f;
			this.Agressive = true;
			this.Reloading = false;
		}
	}

	public void CantThrow_Grenades()
	{
		this.ok_toThrow_grenades = false;
	}

	public void ICanThrown_Grenades()
	{
		this.ok_toThrow_grenades = true;
	}

	public void SendHitPoint(Vector3 hitP)
	{
		this.hit_Point = hitP;
	}

	/// <summary>
	/// Unlike SendHitPoint, this also writes the point into the shared RaycastHit, so code reading
	/// hit.point sees the same value.
	/// </summary>
	public void GetHitPoint(Vector3 hitP)
	{
		this.hit.point = hitP;
		this.hit_Point = hitP;
	}

	/// <summary>
	/// Sending the root is the trigger that spawns blood. SendHitPoint and SendHitNormal must come
	/// first, or the effect uses whatever point and normal were stored before.
	/// </summary>
	public void SendHitRoot(Transform hitRoot)
	{
		this.hit_Root = hitRoot;
		this.ProcessVolumetricBlood();
	}

	public void SendHitNormal(Vector3 hitNormal)
	{
		this.hit_Normal = hitNormal;
	}

	/// <summary>
	/// Returns the z Euler angle of the rotation that turns world up toward the from-to direction.
	/// Example: from (0,0,0) to (1,0,0) turns up to the right by -90 degrees about z, which
	/// eulerAngles reports as 270.
	/// </summary>
	public float CalculateAngle(Vector3 from, Vector3 to)
	{
		return Quaternion.FromToRotation(Vector3.up, to - from).eulerAngles.z;
	}

	/// <summary>
	/// Finds the transform under hit, or hit itself, whose position is closest to hitPos within 100
	/// units. It returns null when nothing is that close. Ties keep the first one found because the
	/// test is strictly less-than. hit must not be null.
	/// </summary>
	private Transform GetNearestObject(Transform hit, Vector3 hitPos)
	{
		// bestSqrDistance holds the squared distance of the best match so far, starting at the
		// square of 100, so every candidate is compared squared against squared.
		float bestSqrDistance = 100f * 100f;
		Transform result = null;
		foreach (Transform child in hit.GetComponentsInChildren<Transform>())
		{
			// Example: a child 2 units away gives 4, which beats the starting 10000 and becomes
			// the best so far.
			float sqrDistance = AI_Enemy.SqrDistance(child.position, hitPos);
			if (sqrDistance < bestSqrDistance)
			{
				bestSqrDistance = sqrDistance;
				result = child;
			}
		}
		float rootSqrDistance = AI_Enemy.SqrDistance(hit.position, hitPos);
		if (rootSqrDistance < bestSqrDistance)
		{
			bestSqrDistance = rootSqrDistance;
			result = hit;
		}
		return result;
	}

	/// <summary>
	/// Spawns three blood effects at the spine, left upper leg and left arm without a real hit.
	/// Each uses a fixed normal: (1,0,0), then (0,0,1), then (1,0,1). It overwrites the shared hit
	/// point, normal and root, so any earlier hit data is lost.
	/// </summary>
	private void ProcessFakeBlood()
	{
		this.hit_Normal.x = 1f;
		this.hit_Normal.y = 0f;
		this.hit_Normal.z = 0f;
		this.hit_Point.x = this._mySpine.transform.position.x;
		this.hit_Point.y = this._mySpine.transform.position.y;
		this.hit_Point.z = this._mySpine.transform.position.z;
		this.hit_Root = this._mySpine.transform;
		// With normal (1,0,0) the yaw works out to atan2(1,0)=90, plus 180, plus 90, giving 360,
		// the same as 0.
		this.ProcessVolumetricBlood();
		this.hit_Normal.x = 0f;
		this.hit_Normal.y = 0f;
		this.hit_Normal.z = 1f;
		this.hit_Point.x = this._myLeftUpLeg.transform.position.x;
		this.hit_Point.y = this._myLeftUpLeg.transform.position.y;
		this.hit_Point.z = this._myLeftUpLeg.transform.position.z;
		this.hit_Root = this._myLeftUpLeg.transform;
		// With normal (0,0,1) the yaw works out to atan2(0,1)=0, plus 180, plus 90, giving 270.
		this.ProcessVolumetricBlood();
		this.hit_Normal.x = 1f;
		this.hit_Normal.y = 0f;
		this.hit_Normal.z = 1f;
		this.hit_Point.x = this._myLeftArm.transform.position.x;
		this.hit_Point.y = this._myLeftArm.transform.position.y;
		this.hit_Point.z = this._myLeftArm.transform.position.z;
		this.hit_Root = this._myLeftArm.transform;
		// With normal (1,0,1) the yaw works out to 45, plus 180, plus 90, giving 315.
		this.ProcessVolumetricBlood();
	}

	/// <summary>
	/// Spawns a random blood effect at hit_Point, facing away from the surface normal in the
	/// horizontal plane only. When a body transform lies within 100 units, a second attached-blood
	/// object is parented to it so the blood follows that bone.
	/// </summary>
	private void ProcessVolumetricBlood()
	{
		// Multiplying by 57.29578 converts atan2's radians to degrees. Adding 180 turns the yaw to
		// face against the normal.
		float angle = Mathf.Atan2(this.hit_Normal.x, this.hit_Normal.z) * 57.29578f + 180f;
		// The integer Range excludes its upper bound, so it picks 0 to 7. BloodFX must therefore
		// hold at least eight entries.
		int effectIdx = UnityEngine.Random.Range(0, 8);
		GameObject instance = UnityEngine.Object.Instantiate<GameObject>(this.BloodFX[effectIdx], this.hit_Point, Quaternion.Euler(0f, angle + 90f, 0f));
		BFX_BloodSettings settings = instance.GetComponent<BFX_BloodSettings>();
		Transform nearestObject = this.GetNearestObject(this.hit_Root, this.hit_Point);
		if (nearestObject != null)
		{
			Transform attachBloodInstance = UnityEngine.Object.Instantiate<GameObject>(this.BloodAttach).transform;
			attachBloodInstance.position = this.hit_Point;
			attachBloodInstance.localRotation = Quaternion.identity;
			attachBloodInstance.localScale = Vector3.one * UnityEngine.Random.Range(0.75f, 1.2f);
			// Points the decal along the normal, using the inverse camera forward as up. The next
			// line tips it 90 degrees about x to lie on the surface.
			attachBloodInstance.LookAt(this.hit_Point + this.hit_Normal, -this.myCamera.transform.forward);
			attachBloodInstance.Rotate(90f, 0f, 0f);
			attachBloodInstance.transform.parent = nearestObject;
			// Runs only when a nearest transform was found. The spawned prefab must then carry
			// BFX_BloodSettings, or this access fails.
			settings.GroundHeight = base.transform.position.y;
		}
		// The camera is told about every spawned effect, including when no attach point was found.
		this.myCamera.SendMessage("SetVolumetricBlood", instance);
	}

	/// <summary>
	/// Moves the body and every listed bone onto the layer named "fishWall" and stops each bone's
	/// rigidbody. It also zeroes timeToEnableRoot.
	/// </summary>
	public void setDeadLayer()
	{
		// Only the hips reference is checked. The other ten bone fields must also be assigned.
		if (this._myHips)
		{
			this.timeToEnableRoot = 0f;
			int num = LayerMask.NameToLayer("fishWall");
			this.deadlayerMask = num;
			base.gameObject.layer = this.deadlayerMask;
			this._myHips.layer = this.deadlayerMask;
			this._myLeftUpLeg.layer = this.deadlayerMask;
			this._myRightUpLeg.layer = this.deadlayerMask;
			this._mySpine.layer = this.deadlayerMask;
			this._myLeftLeg.layer = this.deadlayerMask;
			this._myRightLeg.layer = this.deadlayerMask;
			this._myLeftArm.layer = this.deadlayerMask;
			this._myLeftForeArm.layer = this.deadlayerMask;
			this._myHead.layer = this.deadlayerMask;
			this._myRightArm.layer = this.deadlayerMask;
			this._myRightForeArm.layer = this.deadlayerMask;
			// Each bone needs both a Collider and a Rigidbody on the same object, since the
			// Rigidbody is fetched through the Collider.
			this._myHips.GetComponent<Collider>().GetComponent<Rigidbody>().velocity = Vector3.zero;
			this._myLeftUpLeg.GetComponent<Collider>().GetComponent<Rigidbody>().velocity = Vector3.zero;
			this._myRightUpLeg.GetComponent<Collider>().GetComponent<Rigidbody>().velocity = Vector3.zero;
			this._mySpine.GetComponent<Collider>().GetComponent<Rigidbody>().velocity = Vector3.zero;
			this._myLeftLeg.GetComponent<Collider>().GetComponent<Rigidbody>().velocity = Vector3.zero;
			this._myRightLeg.GetComponent<Collider>().GetComponent<Rigidbody>().velocity = Vector3.zero;
			this._myLeftArm.GetComponent<Collider>().GetComponent<Rigidbody>().velocity = Vector3.zero;
			this._myLeftForeArm.GetComponent<Collider>().GetComponent<Rigidbody>().velocity = Vector3.zero;
			this._myHead.GetComponent<Collider>().GetComponent<Rigidbody>().velocity = Vector3.zero;
			this._myRightArm.GetComponent<Collider>().GetComponent<Rigidbody>().velocity = Vector3.zero;
			this._myRightForeArm.GetComponent<Collider>().GetComponent<Rigidbody>().velocity = Vector3.zero;
		}
	}

	/// <summary>
	/// Plays a one-shot positional bark only while canComment_nowB is set.
	/// </summary>
	public void LetsComment()
	{
		if (this.canComment_nowB)
		{
			// The sound is placed once, at the soldier's position when it starts. It does not
			// follow him afterward.
			EventInstance eventInstance = RuntimeManager.CreateInstance("event:/AI/Soldiers/NEW_BARKS/Soldiers_inPosition");
			eventInstance.set3DAttributes(RuntimeUtils.To3DAttributes(base.transform.position));
			eventInstance.start();
			// Releasing right after start lets FMOD finish playing the event and then free it, so
			// no handle needs to be kept.
			eventInstance.release();
		}
	}

	/// <summary>
	/// Marks the body as searched, hides its onGUIe object and sends ammo to the player by weapon
	/// type. It renames the root and each bone to "Dead2" and turns off aiming.
	/// </summary>
	public void SearchingBody()
	{
		Debug.Log("Searching body");
		base.gameObject.name = "Dead2";
		if (this.AimIK != null && this.AimIK.enabled)
		{
			this.AimIK.enabled = false;
			// The aim controller is turned off only inside this branch, that is, when AimIK was
			// set and enabled.
			if (this.AimController)
			{
				this.AimController.enabled = false;
			}
		}
		if (this._myHips)
		{
			this._myHips.name = "Dead2";
			this._myLeftUpLeg.name = "Dead2";
			this._myRightUpLeg.name = "Dead2";
			this._mySpine.name = "Dead2";
			this._myLeftLeg.name = "Dead2";
			this._myRightLeg.name = "Dead2";
			this._myLeftArm.name = "Dead2";
			this._myLeftForeArm.name = "Dead2";
			this._myHead.name = "Dead2";
			this._myRightArm.name = "Dead2";
			this._myRightForeArm.name = "Dead2";
		}
		this._searched = true;
		// onGUIe must be assigned, since it is used without a check.
		this.onGUIe.active = false;
		Debug.Log("Disabling OnGUIE");
		// Weapon 0 sends -1, and weapons 1, 2, 4 and 5 send their own ID. Weapon 3 and any other
		// value send nothing. Each match returns, so at most one GetAmmo message goes out.
		if (this.WeaponID == 0)
		{
			this.myCamera.SendMessage("GetAmmo", -1);
			return;
		}
		if (this.WeaponID == 1)
		{
			this.myCamera.SendMessage("GetAmmo", 1);
			return;
		}
		if (this.WeaponID == 2)
		{
			this.myCamera.SendMessage("GetAmmo", 2);
			return;
		}
		if (this.WeaponID == 4)
		{
			this.myCamera.SendMessage("GetAmmo", 4);
			return;
		}
		if (this.WeaponID == 5)
		{
			this.myCamera.SendMessage("GetAmmo", 5);
		}
	}

	/// <summary>
	/// The smoke faces along the surface normal. If no smoke prefab is set, the call does nothing.
	/// </summary>
	public void castSmoke(Vector3 myPos, Vector3 myNormal)
	{
		if (this.hitFX_Smoke)
		{
			UnityEngine.Object.Instantiate<GameObject>(this.hitFX_Smoke, new Vector3(myPos.x, myPos.y, myPos.z), Quaternion.LookRotation(myNormal));
		}
	}

	/// <summary>
	/// Seeing the player's flashlight also puts this soldier in combat.
	/// </summary>
	public void PlayerFlashLight()
	{
		this.PlayerFlashOn = true;
		this.inCombat = true;
	}

	/// <summary>
	/// Ignored once Dead. DisableFlashLight, by contrast, works whether or not the soldier is dead.
	/// </summary>
	public void EnableFlashLight()
	{
		if (!this.Dead && this.FlashLight)
		{
			this.FlashLight.active = true;
			this.FlashLightON = true;
		}
	}

	public void DisableFlashLight()
	{
		if (this.FlashLight)
		{
			this.FlashLight.active = false;
			this.FlashLightON = false;
		}
	}

	/// <summary>
	/// Picks a cover point near the soldier and walks backward to it. It sets the navmesh
	/// destination, animator flags and aiming, retags the cover "Untagged" so fresh tag lookups
	/// skip it, and reports to the platoon with "Get_to_Cover".
	/// </summary>
	private void Search_for_Cover_Backward()
	{
		// The whole search is skipped once a backward walk has started.
		if (!this.Walking_BackWard)
		{
			if (this.myCovers == null)
			{
				this.myCovers = GameObject.FindGameObjectsWithTag("Cover");
			}
			if (this.myCovers != null)
			{
				GameObject[] array = this.myCovers;
				for (int i = 0; i < array.Length; i++)
				{
					GameObject gameObject = array[i];
					this.Distance = AI_Enemy.SqrDistance(gameObject.transform.position, base.transform.position);
					// A cover qualifies when its squared distance is above 1 and below
					// CoverRadius_toSearch squared. In plain distance, that is more than 1 unit
					// away and inside the search radius.
					if (this.Distance < this.CoverRadius_toSearch * this.CoverRadius_toSearch && this.Distance > 1f)
					{
						// Casts from the cover toward the player's aim target, up to 32.2 units
						// against layerMask. A cover whose ray hits nothing is skipped.
						this.the_ray = new Ray(gameObject.transform.position, this.thePlayer_aimAtme.transform.position);
						this.the_ray.direction = this.thePlayer_aimAtme.transform.position - this.the_ray.origin;
						// The !Walking_BackWard test means only the first qualifying cover is
						// taken. Every branch below sets that flag, so later covers in the loop
						// fail this check.
						if (Physics.Raycast(this.the_ray.origin, this.the_ray.direction, out this.hit, 32.2f, this.layerMask) && !this.Walking_BackWard)
						{
							// Branches on whether the blocking collider has a Rigidbody. If it
							// does and is named "Player" or "Main Camera", this cover is passed
							// over.
							this.theHit = this.hit.collider.GetComponent<Rigidbody>();
							if (this.theHit)
							{
								if (this.hit.collider.gameObject.name != "Player" && this.hit.collider.gameObject.name != "Main Camera")
								{
									this.aDistancia_toTarget = AI_Enemy.SqrDistance(base.transform.position, gameObject.transform.position);
									// This is a squared comparison, so 4 means closer than 2
									// units.
									if (this.aDistancia_toTarget < 4f)
									{
										this.Walking_BackWard = true;
										this.myNavMesh.speed = this.agressive_speed;
										this.myAnimator.SetBool("Crouch", false);
										this.myAnimator.SetBool("Walk_Backward", true);
										this.myAnimator.SetBool("Walk_Danger", false);
										this.myAnimator.SetBool("Run_Danger", false);
										this.myAnimator.SetBool("Run_Danger", false);
										this.myAnimator.SetBool("FireStanding", false);
										this.myNavMesh.SetDestination(gameObject.transform.position);
										this.DestinyCover = gameObject;
										this.DestinyCover.tag = "Untagged";
										this.myNavMesh.Resume();
										if (this.AimIK)
										{
											this.AimIK.enabled = true;
										}
										if (this.AimController)
										{
											this.AimController.enabled = true;
										}
										if (this.AimController)
										{
											this._setAimController(this.thePlayer.transform);
										}
										this.targetMove = gameObject.transform.position;
										this.myPlatoon.SendMessage("Get_to_Cover", base.transform.position);
									}
									else
									{
										this.Walking_BackWard = true;
										this.myNavMesh.speed = this.agressive_speed;
										this.myAnimator.SetBool("Crouch", false);
										this.myAnimator.SetBool("Walk_Backward", true);
										this.myAnimator.SetBool("Walk_Danger", false);
										this.myAnimator.SetBool("Run_Danger", false);
										this.myAnimator.SetBool("Run_Danger", false);
										this.myAnimator.SetBool("FireStanding", false);
										this.DestinyCover = gameObject;
										this.DestinyCover.tag = "Untagged";
										if (this.AimIK)
										{
											this.AimIK.enabled = true;
										}
										if (this.AimController)
										{
											this.AimController.enabled = true;
										}
										if (this.AimController)
										{
											this._setAimController(this.thePlayer.transform);
										}
										// In this branch aim IK and the aim controller are
										// switched on and then off again. The soldier therefore
										// leaves it with both disabled, unlike the other branches.
										this.myNavMesh.SetDestination(gameObject.transform.position);
										this.myNavMesh.Resume();
										if (this.AimIK)
										{
											this.AimIK.enabled = false;
										}
										if (this.AimController)
										{
											this.AimController.enabled = false;
										}
										this.targetMove = gameObject.transform.position;
										this.myPlatoon.SendMessage("Get_to_Cover", base.transform.position);
									}
								}
							}
							else
							{
								// Here a real distance is used, so 2 also means 2 units, matching
								// the squared 4 in the Rigidbody branch.
								this.aDistancia_toTarget2 = Vector3.Distance(base.transform.position, gameObject.transform.position);
								if (this.aDistancia_toTarget2 < 2f)
								{
									this.Walking_BackWard = true;
									this.myNavMesh.speed = this.agressive_speed;
									if (this.AimIK)
									{
										this.AimIK.enabled = true;
									}
									if (this.AimController)
									{
										this.AimController.enabled = true;
									}
									if (this.AimController)
									{
										this._setAimController(this.thePlayer.transform);
									}
									this.myAnimator.SetBool("Walk_Backward", true);
									this.myAnimator.SetBool("Crouch", false);
									this.myAnimator.SetBool("Walk_Danger", false);
									this.myAnimator.SetBool("Run_Danger", false);
									this.myAnimator.SetBool("FireStanding", false);
									this.myNavMesh.SetDestination(gameObject.transform.position);
									this.DestinyCover = gameObject;
									this.DestinyCover.tag = "Untagged";
									this.myNavMesh.Resume();
									this.targetMove = gameObject.transform.position;
									this.myPlatoon.SendMessage("Get_to_Cover", base.transform.position);
								}
								else
								{
									this.Walking_BackWard = true;
									this.myNavMesh.speed = this.agressive_speed;
									this.myAnimator.SetBool("Walk_Backward", true);
									this.myAnimator.SetBool("Walk_Danger", false);
									this.myAnimator.SetBool("Run_Danger", false);
									this.myAnimator.SetBool("Crouch", false);
									this.myAnimator.SetBool("FireStanding", false);
									this.myNavMesh.SetDestination(gameObject.transform.position);
									this.DestinyCover = gameObject;
									this.DestinyCover.tag = "Untagged";
									this.myNavMesh.Resume();
									if (this.AimIK)
									{
										this.AimIK.enabled = true;
									}
									if (this.AimController)
									{
										this.AimController.enabled = true;
									}
									if (this.AimController)
									{
										this._setAimController(this.thePlayer.transform);
									}
									this.targetMove = gameObject.transform.position;
									this.myPlatoon.SendMessage("Get_to_Cover", base.transform.position);
								}
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Reacts only to grenades within 5 units (squared 25). It drops every hold-position flag so
	/// the grenade response can move the soldier, and stores the grenade position for
	/// RunGrenade_Pos. Farther grenades change nothing.
	/// </summary>
	public void IncomingG(Vector3 gpos)
	{
		this.Distance = AI_Enemy.SqrDistance(gpos, base.transform.position);
		if (this.Distance < 25f)
		{
			this._Hold_Position = false;
			this._currently_Holding = false;
			this._Search_Cover_Hold_Position = false;
			this.IncomingGrenade = true;
			this.RunGrenade_Pos = gpos;
		}
	}

	/// <summary>
	/// After wait4Second, restores a temporarily claimed object's tag. "Avoid_done" goes back to
	/// "Avoid", and any other tag becomes "Cover". A cover marked "Untagged" by the backward search
	/// therefore becomes findable again.
	/// </summary>
	private IEnumerator _DestinyReset(GameObject myObject)
	{
		yield return AI_Enemy.wait4Second;
		if (myObject.tag == "Avoid_done")
		{
			myObject.tag = "Avoid";
		}
		else
		{
			myObject.tag = "Cover";
		}
		yield break;
	}
}
