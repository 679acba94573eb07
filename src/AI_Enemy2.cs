/*
 * Drives one enemy soldier through a NavMeshAgent, an Animator and optional aim and IK behaviours,
 * and reports to a platoon object through SendMessage. Update runs the hit-reaction timer. While
 * the soldier is Idle and not reacting to a hit, Update also raycasts from the head to spot the
 * player, which sets inCombat and alerts the platoon. Cover searches claim a "Cover"-tagged object
 * hidden from the player by untagging it, and release it on a later search, on turning aggressive
 * or on death. Firing spends CurrentAmmo, lets PlayHit decide whether the player takes damage, and
 * reloads at zero. Incoming damage flows through the Kill methods into Health.
 */
using System.Collections;
using RootMotion.FinalIK;
using UnityEngine;
using UnityEngine.AI;

public class AI_Enemy2 : MonoBehaviour
{
	public float speed = 1f;

	public float Speed = 0.8f;

	/// <summary>
	/// Reload plays the same reload event for 1 and 2, and no sound for any other value.
	/// </summary>
	public int WeaponID = 1;

	public int wID = -1;

	/// <summary>
	/// Magazine size. DoneReloading sets CurrentAmmo back to it, and so does DoneHit when a hit
	/// cuts a reload short.
	/// </summary>
	public int FullClip = 16;

	/// <summary>
	/// Shoot_FX and Shoot_FX2 spend one round per shot. At 0, the next shot attempt calls Reload
	/// instead of firing.
	/// </summary>
	public int CurrentAmmo = 16;

	/// <summary>
	/// Compared against a 0–99 roll in two places. In Search_for_Cover a roll at or below it picks
	/// cover and a roll above it turns the soldier aggressive, so 30 gives 31 cover outcomes in
	/// 100. In PlayHit, once four misses are counted, a roll at or below it turns the soldier
	/// aggressive.
	/// </summary>
	public float Agression_Percentage = 30f;

	/// <summary>
	/// When false, Search_for_Cover always takes the cover path and PlayHit never switches to
	/// aggressive.
	/// </summary>
	public bool CanBecomeAgressive = true;

	/// <summary>
	/// Number of Search_for_Cover calls forced onto the cover path before rolling starts. With 2,
	/// the first and second calls take cover and the third is the first to roll.
	/// </summary>
	public int HowManyTimes_AfterCover = 2;

	/// <summary>
	/// A cover counts only when its distance is strictly between 1 and this radius, so a cover at
	/// exactly 1 or exactly the radius is skipped.
	/// </summary>
	public float CoverRadius_toSearch = 6f;

	public RagdollUtility ragdollUtility;

	/// <summary>
	/// Receives the soldier's alert, cover, fire, hit and grenade messages by SendMessage. It must
	/// be assigned, since those calls are made on it directly.
	/// </summary>
	public GameObject myPlatoon;

	/// <summary>
	/// Asked for a grenade throw by Check_Throw_Grenade.
	/// </summary>
	public SquadManager mySquad;

	public FMODUnity.StudioEventEmitter Shoot_SFX;

	public GameObject DecalBlood;

	public GameObject DecalBlood_Small;

	/// <summary>
	/// Position where the large blood decal is placed after the first hit.
	/// </summary>
	public GameObject hips_;

	/// <summary>
	/// Centre point of the ray fan in CheckPlayer_Searching, and origin of the grenade aim ray.
	/// </summary>
	public GameObject Eyes_LookAt;

	public GameObject EyesRun;

	public GameObject EyesWalk;

	public Animator myAnimator;

	/// <summary>
	/// Origin of every sight ray and shot trace.
	/// </summary>
	public GameObject myHead;

	/// <summary>
	/// Deactivated when the soldier dies.
	/// </summary>
	public GameObject myHitObject;

	/// <summary>
	/// Starts at 100. Kill subtracts hit_Damage, and the soldier dies once Health is 0 or below.
	/// </summary>
	private float Health = 100f;

	/// <summary>
	/// Damage used by the next Kill call. Kill10, Kill20 and Kill50 set it just before calling
	/// Kill, and it keeps that value afterwards, so a direct Kill call uses the last amount set.
	/// </summary>
	private int hit_Damage = 10;

	/// <summary>
	/// Shared scratch results that every raycasting method overwrites. Their contents only mean
	/// something right after the raycast that set them.
	/// </summary>
	private RaycastHit hit;

	private Rigidbody theHit;

	public Transform target;

	public GameObject thePlayer;

	public GameObject myCamera;

	/// <summary>
	/// Target point for the sight rays and for testing cover points against the player.
	/// </summary>
	public GameObject thePlayer_aimAtme;

	public GameObject thePlayer_rightFlank;

	public GameObject thePlayer_leftFlank;

	/// <summary>
	/// Reference point for the deliberate miss positions in CheckPlayer_While_Shooting.
	/// </summary>
	public GameObject thePlayer_fail1;

	/// <summary>
	/// Aim target handed to AimController when firing or when resuming aggression after a hit.
	/// </summary>
	public Transform AimPlayerH;

	/// <summary>
	/// Set once the ragdoll is enabled. After that, Update does nothing beyond the hit timer, and
	/// Kill only places decals.
	/// </summary>
	private bool Dead;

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

	public GameObject hitMetal_Prefab1;

	public GameObject hitMetal_Prefab2;

	public MonoBehaviour AimIK;

	public MonoBehaviour AimController;

	public MonoBehaviour GrounderIK;

	public NavMeshAgent myNavMesh;

	public bool OnWalking;

	public Transform PatrolPoint1;

	public Transform PatrolPoint2;

	private Ray the_ray;

	/// <summary>
	/// Filled once from the objects tagged "Cover" on the first search, then reused. Later tag
	/// changes don't alter this array. They only affect lookups made afterwards, such as another
	/// soldier's first search.
	/// </summary>
	private GameObject[] myCovers;

	/// <summary>
	/// Set when the player is first seen, when this soldier fires, or when Alert runs. It switches
	/// Update from the search fan to the single direct ray, and it stops repeat Alert_Visible
	/// messages.
	/// </summary>
	private bool inCombat;

	public bool Idle;

	public bool Patrol;

	public bool Cover;

	public bool StaticCover;

	public float myTime;

	public bool OnSubIdle;

	public bool Walking_Crouch;

	public bool Walking_BackWard;

	public bool Run;

	public bool Stand_Fire;

	public bool Reloading;

	public bool Agressive;

	public Vector3 targetMove;

	public float _onWaiting;

	public bool OnPatrol_and_Waiting;

	public bool NeverAgressive;

	/// <summary>
	/// Counts Search_for_Cover calls made while CanBecomeAgressive is true. Nothing in this class
	/// resets it.
	/// </summary>
	private int count_HowManyTimes_AfterCover;

	/// <summary>
	/// Set by the first PlaceDecal call. Every later call places only the small decal.
	/// </summary>
	private bool DecalPosted;

	/// <summary>
	/// The cover this soldier has claimed. While claimed, its tag is "Untagged". It is tagged
	/// "Cover" again when a new search, aggression or death releases it.
	/// </summary>
	public GameObject DestinyCover;

	public bool Imhit;

	/// <summary>
	/// Point chosen for each shot trace in CheckPlayer_While_Shooting.
	/// </summary>
	private Vector3 temp_ShotDirection;

	/// <summary>
	/// Raycast mask covering every layer except "Glass", built in Start. Until Start runs it is 0,
	/// and the masked raycasts hit nothing.
	/// </summary>
	private int layerMask;

	public bool inView;

	/// <summary>
	/// Set to 15 on each sighting, and to 1 when a reload completes.
	/// </summary>
	public float inViewTimer;

	private Vector3 Impact;

	/// <summary>
	/// Result of the last sight ray or shot trace: true when it reached the player. PlayHit uses it
	/// to cancel hits the trace does not confirm.
	/// </summary>
	private bool IN_SIGHT;

	public bool InCover_And_Visible;

	/// <summary>
	/// Consecutive time the player has been visible from the head. Does_Player_See_Me_UnderCover
	/// adds Time.deltaTime per call and resets it to 0 as soon as the ray is blocked or misses.
	/// </summary>
	public float Visible_for;

	/// <summary>
	/// Reload sets this. While it is set, Shoot_FX fires only if the soldier is Agressive, which
	/// also clears it.
	/// </summary>
	private bool noFire;

	public float TimeToShoot = 3f;

	/// <summary>
	/// Shoot_FX fires only while this is at least 0.1. Reload sets it to Time_AI_Shoots.
	/// </summary>
	public float TimeShooting = 1f;

	/// <summary>
	/// PlayHit sets this before the shot trace. True aims the trace straight at the player; false
	/// picks a miss point.
	/// </summary>
	private bool Its_a_hit;

	public float Time_AI_Shoots = 4f;

	/// <summary>
	/// Counts shots whose trace did not reach the player while the soldier was not aggressive. A
	/// landed hit resets it to 0.
	/// </summary>
	public int HowMany_Misses;

	/// <summary>
	/// While Stand_Fire is set, Shoot_FX fires only once this is negative, and its default 0 does
	/// not count as negative. DoneHit sets it to -1.
	/// </summary>
	private float ReactionTime;

	public bool canEnter;

	public bool walk_right;

	/// <summary>
	/// Seconds since the current hit reaction began. Update calls DoneHit when it reaches 0.8.
	/// </summary>
	public float imHitTime;

	public Vector3 Run_Attack_Destiny;
	

	/// <summary>
	/// Walks backward to the first cover in myCovers that lies between 1 and CoverRadius_toSearch
	/// away and is hidden from the player. A ray from the cover toward thePlayer_aimAtme must hit,
	/// within 32.2, either a collider without a Rigidbody or one with a Rigidbody not named
	/// "Player" or "Main Camera". Setting Walking_BackWard ends the search over the remaining
	/// covers and makes any new call return at once.
	/// </summary>
	private void Search_for_Cover_Backward()
	{
		if (Walking_BackWard)
		{
			return;
		}

		if (myCovers == null)
		{
			// With no tagged objects the result is an empty array, so the loop does nothing and no
			// cover is taken.
			myCovers = GameObject.FindGameObjectsWithTag("Cover");
		}
		if (myCovers == null)
		{
			return;
		}
		float magnitude;
		foreach (GameObject gameObject in myCovers)
		{
			magnitude = Vector3.Distance(gameObject.transform.position, base.transform.position);
			if (!(magnitude < CoverRadius_toSearch) || !(magnitude > 1f))
			{
				continue;
			}
			// The Ray constructor treats its second argument as a direction, so the next line
			// replaces it with the vector from the cover to the aim point.
			the_ray = new Ray(gameObject.transform.position, thePlayer_aimAtme.transform.position);
			the_ray.direction = thePlayer_aimAtme.transform.position - the_ray.origin;
			// No hit within 32.2 means nothing blocks the way, so the cover is skipped. The
			// Walking_BackWard test also skips all covers after the first claim.
			if (!Physics.Raycast(the_ray.origin, the_ray.direction, out hit, 32.2f, layerMask) || Walking_BackWard)
			{
				continue;
			}
			theHit = hit.collider.GetComponent<Rigidbody>();
			if ((bool)theHit)
			{
				if (!(hit.collider.gameObject.name == "Player") && !(hit.collider.gameObject.name == "Main Camera"))
				{
					// Within 2 units the aim components stay enabled and aimed at the player. The
					// farther branch below enables them to send the target and then disables them.
					if (Vector3.Distance(base.transform.position, gameObject.transform.position) < 2f)
					{
						Walking_BackWard = true;
						// Backward walking runs the agent at speed 2.
						myNavMesh.speed = 2f;
						myAnimator.SetBool("Crouch", value: false);
						myAnimator.SetBool("Walk_Backward", value: true);
						myAnimator.SetBool("Walk_Danger", value: false);
						myAnimator.SetBool("Run_Danger", value: false);
						myAnimator.SetBool("Run_Danger", value: false);
						myAnimator.SetBool("FireStanding", value: false);
						myNavMesh.SetDestination(gameObject.transform.position);
						DestinyCover = gameObject;
						// Untagging claims the cover, so later tag lookups no longer find it.
						DestinyCover.tag = "Untagged";
						myNavMesh.Resume();
						if ((bool)AimIK)
						{
							AimIK.enabled = true;
						}
						if ((bool)AimController)
						{
							AimController.enabled = true;
						}
						if ((bool)AimController)
						{
							AimController.SendMessage("setTarget", thePlayer.transform.position);
						}
						targetMove = gameObject.transform.position;
						// The platoon receives this soldier's position, not the cover's.
						myPlatoon.SendMessage("Get_to_Cover", base.transform.position);
					}
					else
					{
						Walking_BackWard = true;
						myNavMesh.speed = 2f;
						myAnimator.SetBool("Crouch", value: false);
						myAnimator.SetBool("Walk_Backward", value: true);
						myAnimator.SetBool("Walk_Danger", value: false);
						myAnimator.SetBool("Run_Danger", value: false);
						myAnimator.SetBool("Run_Danger", value: false);
						myAnimator.SetBool("FireStanding", value: false);
						DestinyCover = gameObject;
						DestinyCover.tag = "Untagged";
						if ((bool)AimIK)
						{
							AimIK.enabled = true;
						}
						if ((bool)AimController)
						{
							AimController.enabled = true;
						}
						if ((bool)AimController)
						{
							AimController.SendMessage("setTarget", thePlayer.transform.position);
						}
						myNavMesh.SetDestination(gameObject.transform.position);
						myNavMesh.Resume();
						// Unlike the other three branches, this farther case ends with both aim
						// components disabled.
						if ((bool)AimIK)
						{
							AimIK.enabled = false;
						}
						if ((bool)AimController)
						{
							AimController.enabled = false;
						}
						targetMove = gameObject.transform.position;
						myPlatoon.SendMessage("Get_to_Cover", base.transform.position);
					}
				}
			}
			else if (Vector3.Distance(base.transform.position, gameObject.transform.position) < 2f)
			{
				// Colliders without a Rigidbody, such as static geometry, count as cover whatever
				// their name.
				Walking_BackWard = true;
				myNavMesh.speed = 2f;
				if ((bool)AimIK)
				{
					AimIK.enabled = true;
				}
				if ((bool)AimController)
				{
					AimController.enabled = true;
				}
				if ((bool)AimController)
				{
					AimController.SendMessage("setTarget", thePlayer.transform.position);
				}
				myAnimator.SetBool("Walk_Backward", value: true);
				myAnimator.SetBool("Crouch", value: false);
				myAnimator.SetBool("Walk_Danger", value: false);
				myAnimator.SetBool("Run_Danger", value: false);
				myAnimator.SetBool("FireStanding", value: false);
				myNavMesh.SetDestination(gameObject.transform.position);
				// This branch claims the found cover before changing its tag.
				DestinyCover = gameObject;
				DestinyCover.tag = "Untagged";
				myNavMesh.Resume();
				targetMove = gameObject.transform.position;
				myPlatoon.SendMessage("Get_to_Cover", base.transform.position);
			}
			else
			{
				Walking_BackWard = true;
				myNavMesh.speed = 2f;
				myAnimator.SetBool("Walk_Backward", value: true);
				myAnimator.SetBool("Walk_Danger", value: false);
				myAnimator.SetBool("Run_Danger", value: false);
				myAnimator.SetBool("Crouch", value: false);
				myAnimator.SetBool("FireStanding", value: false);
				myNavMesh.SetDestination(gameObject.transform.position);
				DestinyCover = gameObject;
				DestinyCover.tag = "Untagged";
				myNavMesh.Resume();
				if ((bool)AimIK)
				{
					AimIK.enabled = true;
				}
				if ((bool)AimController)
				{
					AimController.enabled = true;
				}
				if ((bool)AimController)
				{
					AimController.SendMessage("setTarget", thePlayer.transform.position);
				}
				targetMove = gameObject.transform.position;
				myPlatoon.SendMessage("Get_to_Cover", base.transform.position);
			}
		}
	}

	/// <summary>
	/// Chooses between moving to cover and turning aggressive. The roll is forced to 0 while
	/// CanBecomeAgressive is false, or during the first HowManyTimes_AfterCover calls. Otherwise a
	/// roll above Agression_Percentage makes the soldier aggressive unless NeverAgressive is set.
	/// Example with the defaults: calls one and two take cover, and a third call rolling 57 is
	/// above 30 and turns aggressive. The cover path uses the same hidden-cover test as
	/// Search_for_Cover_Backward.
	/// </summary>
	private void Search_for_Cover()
	{
		int num = Random.Range(0, 100);
		if (!CanBecomeAgressive)
		{
			num = 0;
		}
		else
		{
			// The count only grows while aggression is possible.
			count_HowManyTimes_AfterCover++;
			if (count_HowManyTimes_AfterCover <= HowManyTimes_AfterCover)
			{
				num = 0;
			}
		}

		if (num <= Agression_Percentage)
		{
			// A soldier already crouch-walking or running to cover starts no new search.
			if (Walking_Crouch || Run)
			{
				return;
			}
			if (myCovers == null)
			{
				myCovers = GameObject.FindGameObjectsWithTag("Cover");
			}
			if (myCovers != null)
			{
				float magnitude;
				foreach (GameObject gameObject in myCovers)
				{
					magnitude = Vector3.Distance(gameObject.transform.position, base.transform.position);
					if (!(magnitude < CoverRadius_toSearch) || !(magnitude > 1f))
					{
						continue;
					}
					the_ray = new Ray(gameObject.transform.position, thePlayer_aimAtme.transform.position);
					the_ray.direction = thePlayer_aimAtme.transform.position - the_ray.origin;
					// The first claim sets Walking_Crouch or Run, so later covers in the array are
					// skipped and the first hidden one wins.
					if (!Physics.Raycast(the_ray.origin, the_ray.direction, out hit, 32.2f, layerMask) || Walking_Crouch || Run)
					{
						continue;
					}
					theHit = hit.collider.GetComponent<Rigidbody>();
					if ((bool)theHit)
					{
						if (!(hit.collider.gameObject.name == "Player") && !(hit.collider.gameObject.name == "Main Camera"))
						{
							// Within 2 units the soldier crouch-walks at speed 1; beyond that it
							// runs at speed 3.
							if (Vector3.Distance(base.transform.position, gameObject.transform.position) < 2f)
							{
								// Releasing the previous claim lets the old cover be found by
								// later tag lookups.
								if ((bool)DestinyCover)
								{
									DestinyCover.tag = "Cover";
									DestinyCover = null;
								}
								Walking_Crouch = true;
								myNavMesh.speed = 1f;
								myAnimator.SetBool("Crouch_Walk", value: true);
								myNavMesh.SetDestination(gameObject.transform.position);
								DestinyCover = gameObject;
								DestinyCover.tag = "Untagged";
								// In a NavMeshAgent a lower avoidancePriority ranks higher, so
								// soldiers moving at 10 are avoided by agents with larger values,
								// such as hit soldiers at 90.
								myNavMesh.avoidancePriority = 10;
								myNavMesh.Resume();
								if ((bool)AimIK)
								{
									AimIK.enabled = false;
								}
								if ((bool)AimController)
								{
									AimController.enabled = false;
								}
								targetMove = gameObject.transform.position;
								myPlatoon.SendMessage("Get_to_Cover", base.transform.position);
							}
							else
							{
								if ((bool)DestinyCover)
								{
									DestinyCover.tag = "Cover";
									DestinyCover = null;
								}
								myAnimator.SetBool("Run", value: false);
								Run = true;
								myNavMesh.speed = 3f;
								DestinyCover = gameObject;
								DestinyCover.tag = "Untagged";
								myAnimator.SetBool("Run", value: true);
								if ((bool)AimController)
								{
									// This branch sends the cover's Transform as the target, while
									// the backward search sends the player's position.
									AimController.SendMessage("setTarget", gameObject.transform);
								}
								myNavMesh.SetDestination(gameObject.transform.position);
								myNavMesh.avoidancePriority = 10;
								myNavMesh.Resume();
								if ((bool)AimIK)
								{
									AimIK.enabled = false;
								}
								if ((bool)AimController)
								{
									AimController.enabled = false;
								}
								targetMove = gameObject.transform.position;
								myPlatoon.SendMessage("Get_to_Cover", base.transform.position);
							}
						}
					}
					else if (Vector3.Distance(base.transform.position, gameObject.transform.position) < 2f)
					{
						Walking_Crouch = true;
						if ((bool)DestinyCover)
						{
							DestinyCover.tag = "Cover";
							DestinyCover = null;
						}
						myNavMesh.speed = 1f;
						if ((bool)AimIK)
						{
							AimIK.enabled = false;
						}
						if ((bool)AimController)
						{
							AimController.enabled = false;
						}
						myAnimator.SetBool("Crouch_Walk", value: true);
						myNavMesh.SetDestination(gameObject.transform.position);
						DestinyCover = gameObject;
						DestinyCover.tag = "Untagged";
						myNavMesh.avoidancePriority = 10;
						myNavMesh.Resume();
						targetMove = gameObject.transform.position;
						myPlatoon.SendMessage("Get_to_Cover", base.transform.position);
					}
					else
					{
						myAnimator.SetBool("Run", value: false);
						Run = true;
						if ((bool)DestinyCover)
						{
							DestinyCover.tag = "Cover";
							DestinyCover = null;
						}
						myNavMesh.speed = 3f;
						myAnimator.SetBool("Run", value: true);
						if ((bool)AimController)
						{
							AimController.SendMessage("setTarget", gameObject.transform);
						}
						myNavMesh.SetDestination(gameObject.transform.position);
						DestinyCover = gameObject;
						DestinyCover.tag = "Untagged";
						myNavMesh.Resume();
						myNavMesh.avoidancePriority = 10;
						if ((bool)AimIK)
						{
							AimIK.enabled = false;
						}
						if ((bool)AimController)
						{
							AimController.enabled = false;
						}
						targetMove = gameObject.transform.position;
						myPlatoon.SendMessage("Get_to_Cover", base.transform.position);
					}
				}
				// When the roll chose cover, the method ends here whether or not a cover was
				// found.
				return;
			}
		}
		else if (!NeverAgressive)
		{
			// Turning aggressive gives up any claimed cover.
			if ((bool)DestinyCover)
			{
				DestinyCover.tag = "Cover";
				DestinyCover = null;
			}
			Agressive = true;
			// The platoon receives this soldier's position with the Fire message.
			myPlatoon.SendMessage("Fire", base.transform.position);
			myAnimator.Play("Moving_Agressive");
		}
	}

	/// <summary>
	/// Builds layerMask as every layer except "Glass". If that layer does not exist, NameToLayer
	/// returns -1; C# masks the shift count to 5 bits, so the mask then leaves out layer 31
	/// instead.
	/// </summary>
	private void Start()
	{
		int num = LayerMask.NameToLayer("Glass");
		layerMask = 1 << num;
		layerMask = ~layerMask;
	}

	/// <summary>
	/// Plays a one-shot footstep event at the soldier's position. Releasing right after start lets
	/// FMOD free the instance once it finishes playing.
	/// </summary>
	private void PlaySteps()
	{
		FMOD.Studio.EventInstance eventInstance = FMODUnity.RuntimeManager.CreateInstance("event:/Player/footSteps_Metal");
		eventInstance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(base.transform.position));
		eventInstance.start();
		eventInstance.release();
	}

	/// <summary>
	/// Ends a hit reaction; Update calls it 0.8 seconds after Kill set Imhit. After death it only
	/// clears the hit state. Otherwise a reload cut short by the hit is completed at once. The
	/// soldier then resumes one behaviour in priority order: aggressive fire, running, or crouched
	/// firing when Idle.
	/// </summary>
	private void DoneHit()
	{
		Imhit = false;
		imHitTime = 0f;
		myAnimator.SetBool("T_Grenade_Far", value: false);
		if (!(Health > 0f))
		{
			return;
		}
		if (Reloading)
		{
			Reloading = false;
			// Same refill and timer values as DoneReloading.
			CurrentAmmo = FullClip;
			inViewTimer = 1f;
			TimeToShoot = -1f;
			myAnimator.SetBool("Reload", value: false);
		}
		if (Agressive)
		{
			if ((bool)AimIK)
			{
				AimIK.enabled = true;
			}
			if ((bool)AimController)
			{
				AimController.enabled = true;
				AimController.SendMessage("setTarget", AimPlayerH);
			}
			myAnimator.SetBool("Crouch", value: false);
			myAnimator.SetBool("FireStanding", value: false);
			myAnimator.SetBool("Fire", value: false);
			myAnimator.CrossFade("Rifle_ShootBurst_A", 0.5f, -1, 0.3f);
		}
		else if (Run)
		{
			myAnimator.SetBool("Crouch", value: false);
			myAnimator.CrossFade("Rifle_SprintLoop", 0.5f, -1, 0.3f);
			myNavMesh.Resume();
		}
		else if (Idle)
		{
			// Negative ReactionTime lets Shoot_FX pass its Stand_Fire check.
			Stand_Fire = true;
			OnSubIdle = false;
			ReactionTime = -1f;
			TimeToShoot = 0.1f;
			myAnimator.SetBool("Crouch", value: true);
			myAnimator.SetBool("Fire", value: true);
			myAnimator.CrossFade("Rifle_CrouchLoop", 0.5f, -1, 0.3f);
		}
	}

	/// <summary>
	/// Damage entry points: each stores its amount in hit_Damage and then runs Kill with the hit
	/// point.
	/// </summary>
	private void Kill10(Vector3 hitPoint)
	{
		hit_Damage = 10;
		Kill(hitPoint);
	}

	private void Kill20(Vector3 hitPoint)
	{
		hit_Damage = 20;
		Kill(hitPoint);
	}

	private void Kill50(Vector3 hitPoint)
	{
		hit_Damage = 50;
		Kill(hitPoint);
	}

	/// <summary>
	/// Applies hit_Damage once per call and places a decal for every hit, including hits on a body
	/// that is already dead. On a killing hit, Kill calls itself. The inner call ragdolls the
	/// soldier and starts the decal, and the outer call returns before reaching its own decal, so
	/// each hit yields one decal. Example: five Kill20 calls take Health from 100 to 0, and the
	/// fifth one triggers the death.
	/// </summary>
	private void Kill(Vector3 hitPoint)
	{
		int num = hit_Damage;
		if (!Dead)
		{
			// The hit that brings Health to 0 or below calls Kill again, which takes this branch
			// and turns the soldier into a ragdoll. With 100 health and 50 damage, that takes two
			// hits.
			if (Health <= 0f)
			{
				if ((bool)myHitObject)
				{
					myHitObject.active = false;
				}
				if ((bool)myNavMesh)
				{
					myNavMesh.Stop();
					// Priority 100 ranks lowest in avoidance, and the agent is disabled a few
					// lines later.
					myNavMesh.avoidancePriority = 100;
				}
				base.gameObject.name = "Dead";
				FMOD.Studio.EventInstance eventInstance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Hit/Hit");
				eventInstance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(base.transform.position));
				eventInstance.start();
				eventInstance.release();
				if ((bool)DestinyCover)
				{
					// The claimed cover is tagged again, while DestinyCover itself keeps pointing
					// at it.
					DestinyCover.tag = "Cover";
				}
				// A loose weapon is spawned at the held weapon's position and rotation, and the
				// held one is hidden below.
				Object.Instantiate(Inst_Weapon, new Vector3(the_Weapon.transform.position.x, the_Weapon.transform.position.y, the_Weapon.transform.position.z), the_Weapon.transform.rotation);
				if ((bool)AimIK)
				{
					AimIK.enabled = false;
				}
				if ((bool)AimController)
				{
					AimController.enabled = false;
				}
				if ((bool)GrounderIK)
				{
					GrounderIK.enabled = false;
				}
				the_Weapon.active = false;
				ragdollUtility.EnableRagdoll();
				myNavMesh.enabled = false;
				Dead = true;
			}
			else
			{
				Debug.Log(num);
				Health -= num;
				if (Health <= 0f)
				{
					Kill(hitPoint);
					return;
				}
				// Once Health is 80 or less, each surviving hit has a 10 in 100 chance to notify
				// the platoon.
				if (Health <= 80f && Random.Range(0, 100) < 10)
				{
					myPlatoon.SendMessage("Soldier_BHit", base.transform.position);
				}
				// Only the first hit of a reaction plays an animation and restarts the 0.8-second
				// timer. Further hits during the reaction only stop the agent again.
				if (!Imhit)
				{
					if (Random.Range(0, 100) < 50f)
					{
						myAnimator.Play("Hit_");
					}
					else
					{
						myAnimator.Play("Hit_2");
					}
					Imhit = true;
					imHitTime = 0f;
					myNavMesh.Stop();
					// Priority 90 ranks a hit soldier below moving ones at 10 in avoidance.
					myNavMesh.avoidancePriority = 90;
				}
				else
				{
					myNavMesh.Stop();
					myNavMesh.avoidancePriority = 90;
				}
			}
		}
		StartCoroutine(PlaceDecal(hitPoint));
	}

	/// <summary>
	/// Places blood decals. The first call sets DecalPosted before waiting 1.2 seconds, then drops
	/// the large decal at hips_. Any later call, even one made during that wait, drops the small
	/// decal at the hit point straight away.
	/// </summary>
	private IEnumerator PlaceDecal(Vector3 hitPoint)
	{
		if (!DecalPosted)
		{
			DecalPosted = true;
			yield return new WaitForSeconds(1.2f);
			Object.Instantiate(DecalBlood, new Vector3(hips_.transform.position.x, hips_.transform.position.y, hips_.transform.position.z), Quaternion.identity).active = true;
		}
		else
		{
			Object.Instantiate(DecalBlood_Small, new Vector3(hitPoint.x, hitPoint.y, hitPoint.z), Quaternion.identity).active = true;
		}
	}

	/// <summary>
	/// Enters combat and passes this soldier's position to the platoon with Scream_Alert.
	/// </summary>
	private void Alert()
	{
		inCombat = true;
		myPlatoon.SendMessage("Scream_Alert", base.transform.position);
	}

	/// <summary>
	/// Traces from the head toward thePlayer_aimAtme within 24.2. Reaching a Rigidbody named
	/// "Player" or "Main Camera" clears InCover_And_Visible and adds the frame time to Visible_for.
	/// Any other hit, or no hit, sets InCover_And_Visible and resets Visible_for to 0. Example:
	/// called every frame at 60 fps with the player in view for 30 frames, Visible_for reaches
	/// about 0.5.
	/// </summary>
	private void Does_Player_See_Me_UnderCover()
	{
		the_ray = new Ray(myHead.transform.position, thePlayer_aimAtme.transform.position);
		the_ray.direction = thePlayer_aimAtme.transform.position - the_ray.origin;
		// The drawn line is 24 times the head-to-target vector rather than the raycast range,
		// since the direction is not normalized.
		Debug.DrawRay(the_ray.origin, the_ray.direction * 24f, Color.red);
		if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, 24.2f, layerMask))
		{
			theHit = hit.collider.GetComponent<Rigidbody>();
			if ((bool)theHit)
			{
				if (hit.collider.gameObject.name == "Player")
				{
					InCover_And_Visible = false;
					Visible_for += Time.deltaTime;
				}
				else if (hit.collider.gameObject.name == "Main Camera")
				{
					InCover_And_Visible = false;
					Visible_for += Time.deltaTime;
				}
				else
				{
					Visible_for = 0f;
					InCover_And_Visible = true;
				}
			}
			else
			{
				Visible_for = 0f;
				InCover_And_Visible = true;
			}
		}
		else
		{
			Visible_for = 0f;
			InCover_And_Visible = true;
		}
	}

	/// <summary>
	/// Single direct sight check with range 32.2, used once in combat. Seeing the player sets
	/// IN_SIGHT and inView and refreshes inViewTimer. Alert_Visible goes out only on the first
	/// sighting, because inCombat is set after it. A Rigidbody with another name changes nothing. A
	/// collider without one clears inView, and clears IN_SIGHT too if inView was set. No hit at all
	/// leaves every flag as it was.
	/// </summary>
	private void CheckPlayer()
	{
		the_ray = new Ray(myHead.transform.position, thePlayer_aimAtme.transform.position);
		the_ray.direction = thePlayer_aimAtme.transform.position - the_ray.origin;
		Debug.DrawRay(the_ray.origin, the_ray.direction * 32f, Color.red);
		if (!Physics.Raycast(the_ray.origin, the_ray.direction, out hit, 32.2f, layerMask))
		{
			return;
		}
		theHit = hit.collider.GetComponent<Rigidbody>();
		if ((bool)theHit)
		{
			if (hit.collider.gameObject.name == "Player")
			{
				if (!inCombat)
				{
					myPlatoon.SendMessage("Alert_Visible");
				}
				IN_SIGHT = true;
				inView = true;
				inViewTimer = 15f;
				inCombat = true;
			}
			else if (hit.collider.gameObject.name == "Main Camera")
			{
				if (!inCombat)
				{
					myPlatoon.SendMessage("Alert_Visible");
				}
				IN_SIGHT = true;
				inView = true;
				inViewTimer = 15f;
				inCombat = true;
			}
		}
		else
		{
			if (inView)
			{
				IN_SIGHT = false;
			}
			inView = false;
		}
	}

	/// <summary>
	/// Out-of-combat search with a fan of up to nine rays from the head. The first goes toward
	/// Eyes_LookAt, then to points shifted 0.1, 0.2, 0.3 and 0.5 along the soldier's right, then
	/// the same shifts to its left. Each later ray runs only if no earlier one saw the player, and
	/// a sighting sets the same flags as CheckPlayer. Rays that hit something else still update
	/// inView, so when nothing is seen the flags reflect the last ray that hit.
	/// </summary>
	private void CheckPlayer_Searching()
	{
		bool flag = false;
		float maxDistance = 24.2f;
		Vector3 vector = Eyes_LookAt.transform.position;
		the_ray = new Ray(myHead.transform.position, vector);
		the_ray.direction = vector - the_ray.origin;
		Debug.DrawRay(the_ray.origin, the_ray.direction * 24f, Color.red);
		// A running soldier sees only 10 units instead of 24.2; this replaces the initial value.
		maxDistance = ((!Run) ? 24.2f : 10f);
		if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, maxDistance, layerMask))
		{
			theHit = hit.collider.GetComponent<Rigidbody>();
			if ((bool)theHit)
			{
				if (hit.collider.gameObject.name == "Player")
				{
					flag = true;
					if (!inCombat)
					{
						myPlatoon.SendMessage("Alert_Visible");
					}
					IN_SIGHT = true;
					inView = true;
					inViewTimer = 15f;
					inCombat = true;
				}
				else if (hit.collider.gameObject.name == "Main Camera")
				{
					if (!inCombat)
					{
						myPlatoon.SendMessage("Alert_Visible");
					}
					flag = true;
					IN_SIGHT = true;
					inView = true;
					inViewTimer = 15f;
					inCombat = true;
				}
				else
				{
					inView = false;
				}
			}
			else
			{
				if (inView)
				{
					IN_SIGHT = false;
				}
				inView = false;
			}
		}
		// The origin stays at the head; only the direction changes for each offset.
		if (!flag)
		{
			vector = Eyes_LookAt.transform.position + base.transform.right * 0.1f;
			the_ray.direction = vector - the_ray.origin;
			Debug.DrawRay(the_ray.origin, the_ray.direction * 24f, Color.blue);
			if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, maxDistance, layerMask))
			{
				theHit = hit.collider.GetComponent<Rigidbody>();
				if ((bool)theHit)
				{
					if (hit.collider.gameObject.name == "Player")
					{
						flag = true;
						if (!inCombat)
						{
							myPlatoon.SendMessage("Alert_Visible");
						}
						IN_SIGHT = true;
						inView = true;
						inViewTimer = 15f;
						inCombat = true;
					}
					else if (hit.collider.gameObject.name == "Main Camera")
					{
						flag = true;
						if (!inCombat)
						{
							myPlatoon.SendMessage("Alert_Visible");
						}
						IN_SIGHT = true;
						inView = true;
						inViewTimer = 15f;
						inCombat = true;
					}
					else
					{
						inView = false;
					}
				}
				else
				{
					if (inView)
					{
						IN_SIGHT = false;
					}
					inView = false;
				}
			}
		}
		if (!flag)
		{
			vector = Eyes_LookAt.transform.position + base.transform.right * 0.2f;
			the_ray.direction = vector - the_ray.origin;
			Debug.DrawRay(the_ray.origin, the_ray.direction * 24f, Color.blue);
			if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, maxDistance, layerMask))
			{
				theHit = hit.collider.GetComponent<Rigidbody>();
				if ((bool)theHit)
				{
					if (hit.collider.gameObject.name == "Player")
					{
						flag = true;
						if (!inCombat)
						{
							myPlatoon.SendMessage("Alert_Visible");
						}
						IN_SIGHT = true;
						inView = true;
						inViewTimer = 15f;
						inCombat = true;
					}
					else if (hit.collider.gameObject.name == "Main Camera")
					{
						flag = true;
						if (!inCombat)
						{
							myPlatoon.SendMessage("Alert_Visible");
						}
						IN_SIGHT = true;
						inView = true;
						inViewTimer = 15f;
						inCombat = true;
					}
					else
					{
						inView = false;
					}
				}
				else
				{
					if (inView)
					{
						IN_SIGHT = false;
					}
					inView = false;
				}
			}
		}
		if (!flag)
		{
			vector = Eyes_LookAt.transform.position + base.transform.right * 0.3f;
			the_ray.direction = vector - the_ray.origin;
			Debug.DrawRay(the_ray.origin, the_ray.direction * 24f, Color.blue);
			if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, maxDistance, layerMask))
			{
				theHit = hit.collider.GetComponent<Rigidbody>();
				if ((bool)theHit)
				{
					if (hit.collider.gameObject.name == "Player")
					{
						flag = true;
						IN_SIGHT = true;
						if (!inCombat)
						{
							myPlatoon.SendMessage("Alert_Visible");
						}
						inView = true;
						inViewTimer = 15f;
						inCombat = true;
					}
					else if (hit.collider.gameObject.name == "Main Camera")
					{
						flag = true;
						if (!inCombat)
						{
							myPlatoon.SendMessage("Alert_Visible");
						}
						IN_SIGHT = true;
						inView = true;
						inViewTimer = 15f;
						inCombat = true;
					}
					else
					{
						inView = false;
					}
				}
				else
				{
					if (inView)
					{
						IN_SIGHT = false;
					}
					inView = false;
				}
			}
		}
		if (!flag)
		{
			vector = Eyes_LookAt.transform.position + base.transform.right * 0.5f;
			the_ray.direction = vector - the_ray.origin;
			Debug.DrawRay(the_ray.origin, the_ray.direction * 24f, Color.blue);
			if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, maxDistance, layerMask))
			{
				theHit = hit.collider.GetComponent<Rigidbody>();
				if ((bool)theHit)
				{
					if (hit.collider.gameObject.name == "Player")
					{
						flag = true;
						if (!inCombat)
						{
							myPlatoon.SendMessage("Alert_Visible");
						}
						IN_SIGHT = true;
						inView = true;
						inViewTimer = 15f;
						inCombat = true;
					}
					else if (hit.collider.gameObject.name == "Main Camera")
					{
						flag = true;
						if (!inCombat)
						{
							myPlatoon.SendMessage("Alert_Visible");
						}
						IN_SIGHT = true;
						inView = true;
						inViewTimer = 15f;
						inCombat = true;
					}
					else
					{
						inView = false;
					}
				}
				else
				{
					if (inView)
					{
						IN_SIGHT = false;
					}
					inView = false;
				}
			}
		}
		// The left-side offsets start here, mirroring the right-side ones.
		if (!flag)
		{
			vector = Eyes_LookAt.transform.position - base.transform.right * 0.1f;
			the_ray.direction = vector - the_ray.origin;
			Debug.DrawRay(the_ray.origin, the_ray.direction * 24f, Color.yellow);
			if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, maxDistance, layerMask))
			{
				theHit = hit.collider.GetComponent<Rigidbody>();
				if ((bool)theHit)
				{
					if (hit.collider.gameObject.name == "Player")
					{
						flag = true;
						if (!inCombat)
						{
							myPlatoon.SendMessage("Alert_Visible");
						}
						IN_SIGHT = true;
						inView = true;
						inViewTimer = 15f;
						inCombat = true;
					}
					else if (hit.collider.gameObject.name == "Main Camera")
					{
						flag = true;
						if (!inCombat)
						{
							myPlatoon.SendMessage("Alert_Visible");
						}
						IN_SIGHT = true;
						inView = true;
						inViewTimer = 15f;
						inCombat = true;
					}
					else
					{
						inView = false;
					}
				}
				else
				{
					if (inView)
					{
						IN_SIGHT = false;
					}
					inView = false;
				}
			}
		}
		if (!flag)
		{
			vector = Eyes_LookAt.transform.position - base.transform.right * 0.2f;
			the_ray.direction = vector - the_ray.origin;
			Debug.DrawRay(the_ray.origin, the_ray.direction * 24f, Color.yellow);
			if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, maxDistance, layerMask))
			{
				theHit = hit.collider.GetComponent<Rigidbody>();
				if ((bool)theHit)
				{
					if (hit.collider.gameObject.name == "Player")
					{
						flag = true;
						if (!inCombat)
						{
							myPlatoon.SendMessage("Alert_Visible");
						}
						IN_SIGHT = true;
						inView = true;
						inViewTimer = 15f;
						inCombat = true;
					}
					else if (hit.collider.gameObject.name == "Main Camera")
					{
						flag = true;
						if (!inCombat)
						{
							myPlatoon.SendMessage("Alert_Visible");
						}
						IN_SIGHT = true;
						inView = true;
						inViewTimer = 15f;
						inCombat = true;
					}
					else
					{
						inView = false;
					}
				}
				else
				{
					if (inView)
					{
						IN_SIGHT = false;
					}
					inView = false;
				}
			}
		}
		if (!flag)
		{
			vector = Eyes_LookAt.transform.position - base.transform.right * 0.3f;
			the_ray.direction = vector - the_ray.origin;
			Debug.DrawRay(the_ray.origin, the_ray.direction * 24f, Color.yellow);
			if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, maxDistance, layerMask))
			{
				theHit = hit.collider.GetComponent<Rigidbody>();
				if ((bool)theHit)
				{
					if (hit.collider.gameObject.name == "Player")
					{
						flag = true;
						if (!inCombat)
						{
							myPlatoon.SendMessage("Alert_Visible");
						}
						IN_SIGHT = true;
						inView = true;
						inViewTimer = 15f;
						inCombat = true;
					}
					else if (hit.collider.gameObject.name == "Main Camera")
					{
						flag = true;
						if (!inCombat)
						{
							myPlatoon.SendMessage("Alert_Visible");
						}
						IN_SIGHT = true;
						inView = true;
						inViewTimer = 15f;
						inCombat = true;
					}
					else
					{
						inView = false;
					}
				}
				else
				{
					if (inView)
					{
						IN_SIGHT = false;
					}
					inView = false;
				}
			}
		}
		// The last ray returns early when it hits nothing, leaving the flags set by the previous
		// rays.
		if (flag)
		{
			return;
		}
		vector = Eyes_LookAt.transform.position - base.transform.right * 0.5f;
		the_ray.direction = vector - the_ray.origin;
		Debug.DrawRay(the_ray.origin, the_ray.direction * 24f, Color.yellow);
		if (!Physics.Raycast(the_ray.origin, the_ray.direction, out hit, maxDistance, layerMask))
		{
			return;
		}
		theHit = hit.collider.GetComponent<Rigidbody>();
		if ((bool)theHit)
		{
			if (hit.collider.gameObject.name == "Player")
			{
				flag = true;
				if (!inCombat)
				{
					myPlatoon.SendMessage("Alert_Visible");
				}
				IN_SIGHT = true;
				inView = true;
				inViewTimer = 15f;
				inCombat = true;
			}
			else if (hit.collider.gameObject.name == "Main Camera")
			{
				flag = true;
				if (!inCombat)
				{
					myPlatoon.SendMessage("Alert_Visible");
				}
				IN_SIGHT = true;
				inView = true;
				inViewTimer = 15f;
				inCombat = true;
			}
			else
			{
				inView = false;
			}
		}
		else
		{
			if (inView)
			{
				IN_SIGHT = false;
			}
			inView = false;
		}
	}

	/// <summary>
	/// Casts the shot trace that tells PlayHit whether a shot reaches the player. It uses no layer
	/// mask, so colliders on the Glass layer block it too. A "Barrel" Rigidbody gets an impact
	/// effect and a push, a "GlassBreak" object receives BreakGlass, and other surfaces get the
	/// impact effect. IN_SIGHT is set when the trace reaches the player and cleared for most other
	/// hits. No hit, or a GlassBreak with a Rigidbody, leaves it unchanged.
	/// </summary>
	private void CheckPlayer_While_Shooting()
	{
		if (!Its_a_hit)
		{
			// The Ray constructor uses its second argument as the direction, and
			// temp_ShotDirection is picked separately from a 0–99 roll, one fifth each. The
			// choices are thePlayer_fail1 itself, 0.1–0.3 to its right or left, or 0.1–0.3 to
			// either side of thePlayer along thePlayer_fail1's right.
			the_ray = new Ray(myHead.transform.position, thePlayer.transform.position + thePlayer.transform.forward * 2f + thePlayer.transform.right * 2.2f);
			int num = Random.Range(0, 100);
			if (num < 20)
			{
				temp_ShotDirection = thePlayer_fail1.transform.position;
			}
			else if (num >= 20 && num < 40)
			{
				temp_ShotDirection = thePlayer_fail1.transform.position + thePlayer_fail1.transform.right * Random.Range(0.1f, 0.3f);
			}
			else if (num >= 40 && num < 60)
			{
				temp_ShotDirection = thePlayer_fail1.transform.position - thePlayer_fail1.transform.right * Random.Range(0.1f, 0.3f);
			}
			else if (num >= 60 && num < 80)
			{
				temp_ShotDirection = thePlayer.transform.position - thePlayer_fail1.transform.right * Random.Range(0.1f, 0.3f);
			}
			else
			{
				temp_ShotDirection = thePlayer.transform.position + thePlayer_fail1.transform.right * Random.Range(0.1f, 0.3f);
			}
		}
		else
		{
			the_ray = new Ray(myHead.transform.position, thePlayer_aimAtme.transform.position);
			// A hit aims from the head straight at the player's position.
			temp_ShotDirection = thePlayer.transform.position;
			the_ray.direction = temp_ShotDirection - the_ray.origin;
		}
		Debug.DrawRay(the_ray.origin, the_ray.direction * 24f, Color.cyan);
		if (!Physics.Raycast(the_ray.origin, the_ray.direction, out hit, 32.2f))
		{
			return;
		}
		theHit = hit.collider.GetComponent<Rigidbody>();
		if ((bool)theHit)
		{
			if (hit.collider.gameObject.name == "Player")
			{
				if (!inCombat)
				{
					myPlatoon.SendMessage("Alert_Visible");
				}
				IN_SIGHT = true;
				inCombat = true;
			}
			else if (hit.collider.gameObject.name == "Main Camera")
			{
				if (!inCombat)
				{
					myPlatoon.SendMessage("Alert_Visible");
				}
				IN_SIGHT = true;
				inCombat = true;
			}
			else if (hit.collider.gameObject.name == "Barrel")
			{
				// The push runs along the soldier's forward with 0.1–0.5 added to x and z, scaled
				// by 15. For a forward of (0,0,1) it lies between (1.5,0,16.5) and (7.5,0,22.5).
				Impact = base.transform.forward;
				Object.Instantiate(hitMetal_Barrel, new Vector3(hit.point.x, hit.point.y, hit.point.z), Quaternion.LookRotation(hit.normal));
				Impact.x += Random.Range(0.1f, 0.5f);
				Impact.z += Random.Range(0.1f, 0.5f);
				theHit.AddForce(Impact * 15f);
				IN_SIGHT = false;
			}
			else if (hit.collider.gameObject.name == "GlassBreak")
			{
				hit.collider.gameObject.SendMessage("BreakGlass");
			}
			else
			{
				Object.Instantiate(hitMetal_Barrel, new Vector3(hit.point.x, hit.point.y, hit.point.z), Quaternion.LookRotation(hit.normal));
				IN_SIGHT = false;
			}
		}
		else
		{
			if (hit.collider.gameObject.name == "GlassBreak")
			{
				hit.collider.gameObject.SendMessage("BreakGlass");
			}
			else
			{
				Object.Instantiate(hitMetal_Barrel, new Vector3(hit.point.x, hit.point.y, hit.point.z), Quaternion.LookRotation(hit.normal));
			}
			IN_SIGHT = false;
		}
	}

	/// <summary>
	/// Decides whether a shot damages the player, with distance setting the roll. At 15 units or
	/// more the roll is forced to 100, always a miss; at 5 or less it is forced to 20, always a
	/// hit. Between those distances, a real roll below 30 hits. Example: at 10 units a roll of 12
	/// hits, while a roll of 45 misses and plays a flyby 60 times in 100. The shot trace has the
	/// final say: if it does not reach the player, the hit is cancelled.
	/// </summary>
	private void PlayHit()
	{
		int num = Random.Range(0, 100);
		float magnitude = Vector3.Distance(base.transform.position, thePlayer.transform.position);
		if (magnitude >= 15f)
		{
			num = 100;
		}
		else if (magnitude <= 5f)
		{
			num = 20;
		}
		if (num < 30)
		{
			Its_a_hit = true;
		}
		else
		{
			Its_a_hit = false;
			if (Random.Range(0, 100) < 60)
			{
				FMOD.Studio.EventInstance eventInstance = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Hit/flyby1");
				eventInstance.start();
				eventInstance.release();
			}
		}
		CheckPlayer_While_Shooting();
		if (!IN_SIGHT)
		{
			Its_a_hit = false;
			// Only trace misses while not aggressive are counted. A rolled miss whose trace
			// reaches the player neither counts nor resets the tally.
			if (!Agressive)
			{
				HowMany_Misses++;
				// From the fourth counted miss on, each further one may turn the soldier
				// aggressive, releasing its cover as Search_for_Cover does.
				if (HowMany_Misses >= 4 && Random.Range(0, 100) <= Agression_Percentage && CanBecomeAgressive)
				{
					if ((bool)DestinyCover)
					{
						DestinyCover.tag = "Cover";
						DestinyCover = null;
					}
					Agressive = true;
					myPlatoon.SendMessage("Fire", base.transform.position);
					myAnimator.Play("Moving_Agressive");
				}
			}
		}
		if (!Its_a_hit)
		{
			return;
		}
		// Each of the five sounds has a 20 in 100 chance, and every one deals the same 5 damage
		// through MakeDamage on myCamera.
		HowMany_Misses = 0;
		int num2 = Random.Range(0, 100);
		if (num2 < 20)
		{
			FMOD.Studio.EventInstance eventInstance5 = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Hit/Hit1");
			eventInstance5.start();
			eventInstance5.release();
			myCamera.SendMessage("MakeDamage", 5);
		}
		else if (num2 >= 20 && num2 < 40)
		{
			FMOD.Studio.EventInstance eventInstance6 = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Hit/Hit2");
			eventInstance6.start();
			eventInstance6.release();
			myCamera.SendMessage("MakeDamage", 5);
		}
		else if (num2 >= 40 && num2 < 60)
		{
			FMOD.Studio.EventInstance eventInstance3 = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Hit/Hit3");
			eventInstance3.start();
			eventInstance3.release();
			myCamera.SendMessage("MakeDamage", 5);
		}
		else if (num2 >= 60 && num2 < 80)
		{
			FMOD.Studio.EventInstance eventInstance4 = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Hit/Hit4");
			eventInstance4.start();
			eventInstance4.release();
			myCamera.SendMessage("MakeDamage", 5);
		}
		else
		{
			FMOD.Studio.EventInstance eventInstance2 = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Hit/Hit5");
			eventInstance2.start();
			eventInstance2.release();
			myCamera.SendMessage("MakeDamage", 5);
		}
	}

	/// <summary>
	/// Shows a line from start to end as a temporary LineRenderer object, destroyed after duration
	/// seconds (0.2 by default). Each call creates a new object and a new Material.
	/// </summary>
	private void DrawLine(Vector3 start, Vector3 end, Color color, float duration = 0.2f)
	{
		GameObject obj = new GameObject
		{
			transform = 
			{
				position = start
			}
		};
		obj.AddComponent<LineRenderer>();
		LineRenderer component = obj.GetComponent<LineRenderer>();
		component.material = new Material(Shader.Find("Particles/Priority Additive"));
		component.SetColors(color, color);
		component.SetWidth(0.1f, 0.1f);
		component.SetPosition(0, start);
		component.SetPosition(1, end);
		Object.Destroy(obj, duration);
	}

	/// <summary>
	/// Fires one shot when allowed. Firing is blocked while Stand_Fire is set and ReactionTime is
	/// not negative, while TimeShooting is below 0.1, or while noFire is set. Being Agressive
	/// overrides the first and third blocks. Example: an Idle soldier after DoneHit has
	/// ReactionTime -1 and may fire, but with the default 0 it may not unless aggressive. An
	/// allowed shot with an empty magazine calls Reload instead.
	/// </summary>
	private void Shoot_FX()
	{
		bool flag = true;
		if (Stand_Fire && ReactionTime >= 0f)
		{
			flag = false;
		}
		if (Agressive)
		{
			flag = true;
			noFire = false;
		}
		if (flag && TimeShooting >= 0.1f && !noFire)
		{
			if (CurrentAmmo > 0)
			{
				if ((bool)AimController)
				{
					AimController.enabled = true;
					AimController.SendMessage("setTarget", AimPlayerH);
				}
				Shoot_SFX.Play();
				CurrentAmmo--;
				MuzzleLight.active = true;
				// The muzzle effect is parented to the muzzle point so it follows the weapon.
				Object.Instantiate(WeaponMuzzleFX, new Vector3(WeaponMuzzleP.transform.position.x, WeaponMuzzleP.transform.position.y, WeaponMuzzleP.transform.position.z), WeaponMuzzleP.transform.rotation).transform.parent = WeaponMuzzleP.transform;
				inCombat = true;
				// PlayHit runs before the tracer is spawned. The tracer always ends at thePlayer's
				// position, whether the shot hit or not.
				PlayHit();
				GameObject obj = Object.Instantiate(BulletFX, new Vector3(WeaponMuzzleP.transform.position.x, WeaponMuzzleP.transform.position.y, WeaponMuzzleP.transform.position.z), WeaponMuzzleP.transform.rotation);
				obj.SendMessage("SetStart", WeaponMuzzleP.transform.position);
				obj.SendMessage("SetEnd", thePlayer.transform.position);
				obj.SendMessage("SetDuration", 0.05f);
			}
			else
			{
				Reload();
			}
		}
	}

	/// <summary>
	/// Same shot as Shoot_FX, but with no gating and without retargeting AimController.
	/// </summary>
	private void Shoot_FX2()
	{
		if (CurrentAmmo > 0)
		{
			Shoot_SFX.Play();
			CurrentAmmo--;
			MuzzleLight.active = true;
			Object.Instantiate(WeaponMuzzleFX, new Vector3(WeaponMuzzleP.transform.position.x, WeaponMuzzleP.transform.position.y, WeaponMuzzleP.transform.position.z), WeaponMuzzleP.transform.rotation).transform.parent = WeaponMuzzleP.transform;
			inCombat = true;
			PlayHit();
			GameObject obj = Object.Instantiate(BulletFX, new Vector3(WeaponMuzzleP.transform.position.x, WeaponMuzzleP.transform.position.y, WeaponMuzzleP.transform.position.z), WeaponMuzzleP.transform.rotation);
			obj.SendMessage("SetStart", WeaponMuzzleP.transform.position);
			obj.SendMessage("SetEnd", thePlayer.transform.position);
			obj.SendMessage("SetDuration", 0.05f);
		}
		else
		{
			Reload();
		}
	}

	/// <summary>
	/// Starts a reload. noFire blocks Shoot_FX, TimeShooting is set to Time_AI_Shoots and
	/// TimeToShoot to 8, and the Reload animator flag is raised. DoneReloading refills the
	/// magazine, or DoneHit does if a hit interrupts the reload.
	/// </summary>
	private void Reload()
	{
		Reloading = true;
		noFire = true;
		TimeShooting = Time_AI_Shoots;
		TimeToShoot = 8f;
		if (WeaponID == 1)
		{
			FMOD.Studio.EventInstance eventInstance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Weapons/RifleReload");
			eventInstance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(base.transform.position));
			eventInstance.start();
			eventInstance.release();
		}
		else if (WeaponID == 2)
		{
			FMOD.Studio.EventInstance eventInstance2 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Weapons/RifleReload");
			eventInstance2.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(base.transform.position));
			eventInstance2.start();
			eventInstance2.release();
		}
		myAnimator.SetBool("Reload", value: true);
		myAnimator.SetBool("Fire", value: false);
	}

	/// <summary>
	/// Refills the magazine and clears the reload flag and animator state. TimeToShoot becomes -1
	/// and inViewTimer becomes 1.
	/// </summary>
	private void DoneReloading()
	{
		CurrentAmmo = FullClip;
		inViewTimer = 1f;
		TimeToShoot = -1f;
		Reloading = false;
		myAnimator.SetBool("Reload", value: false);
	}

	/// <summary>
	/// Plays the melee sound at the soldier and pushes the player along the soldier's forward with
	/// AddImpact.
	/// </summary>
	private void MeleeSound()
	{
		FMOD.Studio.EventInstance eventInstance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Hit/Melee");
		eventInstance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(base.transform.position));
		eventInstance.start();
		eventInstance.release();
		thePlayer.SendMessage("AddImpact", base.transform.forward);
	}

	/// <summary>
	/// Spawns a grenade 0.5 above GrenadePosition and pushes it toward the player, so the prefab
	/// needs a Rigidbody. The direction is the normalized vector from Eyes_LookAt to the player,
	/// with y replaced by 0.2. On level ground the horizontal length is 1, so the force is about
	/// 459; the higher the player is above the eyes, the shorter the horizontal part.
	/// </summary>
	private void Throw_Grenade_Now()
	{
		GameObject obj = Object.Instantiate(Inst_Grenade, new Vector3(GrenadePosition.transform.position.x, GrenadePosition.transform.position.y + 0.5f, GrenadePosition.transform.position.z), base.transform.rotation);
		Ray ray = new Ray(Eyes_LookAt.transform.position, thePlayer.transform.position);
		ray.direction = thePlayer.transform.position - ray.origin;
		Vector3 direction = ray.direction;
		Vector3 normalized = direction.normalized;
		normalized.y = 0.2f;
		// The platoon hears Boom 30 times in 100.
		if (Random.Range(0, 100) < 30)
		{
			myPlatoon.SendMessage("Boom", base.transform.position);
		}
		obj.GetComponent<Rigidbody>().AddForce(normalized * 450f);
	}

	/// <summary>
	/// Walks to theDestiny at speed 1.3 with the Investigate animation. StopNow halts the agent.
	/// </summary>
	private void MoveTo(Vector3 theDestiny)
	{
		myAnimator.SetBool("Investigate", value: true);
		myNavMesh.SetDestination(theDestiny);
		myNavMesh.speed = 1.3f;
		myNavMesh.Resume();
	}

	private void StopNow()
	{
		myNavMesh.Stop();
	}

	/// <summary>
	/// Requests a throw from mySquad for this soldier only while its numGrenades is 0.
	/// </summary>
	private void Check_Throw_Grenade()
	{
		if (mySquad.numGrenades == 0)
		{
			mySquad.Grenade(base.gameObject);
		}
	}

	/// <summary>
	/// Runs the hit timer first, even for a dead soldier, so a pending reaction still ends through
	/// DoneHit after 0.8 seconds. Then, only while Idle and not reacting to a hit, it checks sight
	/// every frame: the search fan before combat, and the single direct ray once in combat.
	/// </summary>
	private void Update()
	{
		if (Imhit)
		{
			imHitTime += Time.deltaTime;
			if (imHitTime >= 0.8)
			{
				DoneHit();
			}
		}
		if (Dead)
		{
			return;
		}
		if (!Imhit && Idle)
		{
			if (!inCombat)
			{
				CheckPlayer_Searching();
			}
			else
			{
				CheckPlayer();
			}
			myTime += Time.deltaTime;
			if (myTime >= 5.0)
			{
				myTime = 0f;
				_ = Random.Range(1, 100);
			}
		}
	}
}
