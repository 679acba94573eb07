/*
 * Drives one monster's lifecycle: sight checks, alerting, chasing and melee attacks, taking
 * damage, death and an optional dissolve despawn. Update runs every frame. While the player is
 * unseen, it calls CheckPlayer_Searching, which sweeps one ray at a time across the monster's
 * view. Once playerFound and Hunt are both true, it calls LetsHunt each frame. Other objects
 * report damage through the Kill10 to Kill100 entry points, optionally set beforehand by
 * DynamicHit_On. They report blood placement by sending the hit point and normal first and then
 * SendHitRoot, which triggers the blood effects. Kill turns the agent off, starts the ragdoll and
 * can queue the dissolve that Update then plays out until the object is destroyed.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class AI_Karckmahre : MonoBehaviour {

	/// <summary>
	/// When false, Update skips all AI behaviour but can still run the dissolve.
	/// </summary>
	public bool canUpdateN = true;
	/// <summary>
	/// Chooses the start-up Taunt animator flag and decides whether first sight plays an alert
	/// grunt or goes straight to hunting.
	/// </summary>
	public bool myTaunt = true;
	/// <summary>
	/// Damage is subtracted in Kill. Death is only processed on a hit that arrives while Health is
	/// already at or below zero.
	/// </summary>
	public float Health = 1200.0f;

	public GameObject	BloodAttach;
	/// <summary>
	/// ProcessVolumetricBlood and ProcessBloodMelee pick an index with Random.Range(0,8), so this
	/// array needs at least eight entries.
	/// </summary>
	public GameObject[]	BloodFX;

	public GameObject 	SanitySpawnParticle;
	public bool			SanitySpawn;

	public RootMotion.FinalIK.RagdollUtility ragdollUtility;

	public Animator			myAnimator;
	public UnityEngine.AI.NavMeshAgent myNavMesh;
	public FMODUnity.StudioEventEmitter mySound;
	public GameObject thePlayer;
	public GameObject thePlayerCamera;
	public GameObject Eyes_LookAt;
	public GameObject EyesRun;
	public GameObject myHead;
	public bool Run;
	public bool Hunt;
	/// <summary>
	/// Set by a non-lethal hit; Update turns it into a delayed alert grunt if the monster is not
	/// yet hunting.
	/// </summary>
	bool Imhit;
	public float  imHitTime;
	public bool 	Idle 					= true;
	/// <summary>
	/// Shared countdown for the idle sound (6 s) and the hunting sound (3 s); both branches add to
	/// and reset this one value.
	/// </summary>
	private float 	timeIdle;
	/// <summary>
	/// Built in Start so that raycasts hit every layer except "Glass".
	/// </summary>
	int 			layerMask;

	private Ray the_ray;
	/// <summary>
	/// Shared by the sight raycasts and GetHitPoint. ProcessVolumetricBlood reads hit.point, so a
	/// later sight raycast can overwrite a reported hit point.
	/// </summary>
	private RaycastHit hit;
	private Rigidbody theHit;
	public bool playerFound;
	public bool letsAttack;
	Transform		myTransform;

	
	public bool 		ImDead;
	
	GameObject		Monsters_Manager;
	
	public GameObject _myPelvis;
	public GameObject _myL_Tight;
	public GameObject _myL_Calf;
	public GameObject _myL_HorseLink;
	public GameObject _myR_Tight;
	public GameObject _myR_Calf;
	public GameObject _myR_HorseLink;
	public GameObject _mySpine;
	public GameObject _myL_UpperArm;
	public GameObject _myL_ForeArm;
	public GameObject _myHead;
	public GameObject _myR_UpperArm;
	public GameObject _myR_ForeArm;

	int 			hit_Damage				= 10;

	private Vector3 hit_Point;
	private Vector3 hit_Normal;
	private Transform hit_Root;

	public Renderer Lod1;
	public Renderer Lod2;
	public Renderer Lod3;
	public Material myDissolve;
	/// <summary>
	/// Starts below zero, so once Dissolving is set it takes about 1.1 seconds of unpaused frames
	/// to reach 1 and destroy the object.
	/// </summary>
	public float matDissolve = -0.1f;

	public bool AI_Paused;

	public GameObject myCamera;
	public player_manager myCameraPlayer;
	public bool Dissolving;

	/// <summary>
	/// Has no effect after death. Because Update also checks AI_Paused, a paused monster stops
	/// dissolving as well.
	/// </summary>
	public void Pause_AI() {
		if(!ImDead) {
			AI_Paused						= true;
			if(myNavMesh.enabled) {
				myNavMesh.Stop();
			}
		}
	}
	public void UnPause_AI() {
		if(!ImDead) {
			AI_Paused						= false;
			if(myNavMesh.enabled) {
				myNavMesh.Resume();
			}
		}
	}
	/// <summary>
	/// Sets both the shared raycast hit point, which gates ProcessVolumetricBlood, and hit_Point,
	/// which positions the effects.
	/// </summary>
	public void GetHitPoint (Vector3 hitP) {
		hit.point       = hitP;
		hit_Point			= hit.point;
	}
	public void SendHitPoint (Vector3 hitP) {
		hit_Point = hitP;
	}
	/// <summary>
	/// Must be called after the hit point and normal have been sent, because it immediately spawns
	/// blood using whatever values were stored last.
	/// </summary>
	public void SendHitRoot(Transform hitRoot) {
		hit_Root = hitRoot;
		ProcessVolumetricBlood();
	}
	public void SendHitNormal (Vector3 hitNormal) {
		hit_Normal = hitNormal;
	}
	/// <summary>
	/// Returns the z Euler angle of the rotation that turns world up onto the direction from 'from'
	/// to 'to'.
	/// </summary>
	public float CalculateAngle(Vector3 from, Vector3 to) {
		return Quaternion.FromToRotation(Vector3.up, to - from).eulerAngles.z;
	}
	/// <summary>
	/// Searches the hit transform's hierarchy for the transform closest to hitPos. Only candidates
	/// nearer than 100 units qualify, so it returns null when nothing is that close. For example,
	/// bones at 0.3 and 0.8 units from the hit yield the 0.3 one.
	/// </summary>
	Transform GetNearestObject (Transform hit, Vector3 hitPos) {
		float 		minDistance = 100.0f;
		Transform	minTransform = null;
		foreach (Transform t in hit.GetComponentsInChildren<Transform>()) {
			float dist = Vector3.Distance(t.position, hitPos);
			if(dist < minDistance) {
				minDistance = dist;
				minTransform = t;
			}
		}
		float dist2 = Vector3.Distance(hit.position, hitPos);
		if (dist2 < minDistance) {
			minDistance = dist2;
			minTransform = hit;
		}
		return minTransform;
	}
	/// <summary>
	/// Runs only when every coordinate of hit.point is non-zero; a point with x, y or z exactly 0
	/// spawns nothing.
	/// </summary>
	void ProcessVolumetricBlood () {
		float BA_Angle;
		int BA_Random;
		GameObject BF;
		FMOD.Studio.EventInstance BloodImpactEvent;
		
		BFX_BloodSettings ScaleSettings;
		Debug.Log("quatro");
		if(hit.point.x != 0) {
			if(hit.point.y != 0) {
				if(hit.point.z != 0) {
				
					if(myCameraPlayer == null) { 
						myCameraPlayer = myCamera.GetComponent<player_manager>();
					}
					// An ActiveGun value of -2 hands the whole effect over to ProcessBloodMelee
					// instead of the ranged version below.
					if(myCameraPlayer.ActiveGun == -2) {
						ProcessBloodMelee();
						return;
					} else {
						// Turns the hit normal into a yaw in degrees. For example, a normal of
						// (0,0,1) gives Atan2(0,1)=0, then +180, and the spawn rotation adds
						// another 90 for a final yaw of 270.
						BA_Angle = Mathf.Atan2(hit_Normal.x, hit_Normal.z) * Mathf.Rad2Deg + 180.0f;
						BA_Random = Random.Range(0,8);

						BF = Instantiate(BloodFX[BA_Random], hit_Point, Quaternion.Euler(0, BA_Angle + 90.0f,0));
						BloodImpactEvent = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Zombie/New/ImpactGore");
						BloodImpactEvent.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(transform.position));
						BloodImpactEvent.start();
						BloodImpactEvent.release();
						ScaleSettings = BF.GetComponent<BFX_BloodSettings>();
						
						
						Transform nearestChild = GetNearestObject(hit_Root, hit_Point);

						if(nearestChild != null) {
							// The attached blood is placed at the hit and given a random scale
							// from 0.75 to 1.2. It faces along the normal, using the camera's
							// reversed forward as up, then is tipped 90 degrees about X. It is
							// parented to the nearest bone so it follows the body and the ragdoll.
							Transform BA_BloodAttach = Instantiate(BloodAttach).transform;
							BA_BloodAttach.position = hit_Point;
							BA_BloodAttach.localRotation = Quaternion.identity;
							BA_BloodAttach.localScale= Vector3.one * Random.Range(0.75f, 1.2f);
							BA_BloodAttach.LookAt(hit_Point + hit_Normal, -myCamera.transform.forward);
							BA_BloodAttach.Rotate(90.0f,0.0f,0.0f);

							BA_BloodAttach.transform.parent = nearestChild;
							// Gives the blood effect the monster's own base height to use as its
							// ground level.
							ScaleSettings.GroundHeight = transform.position.y;
						}

						// Hands the spawned effect object to the camera's SetVolumetricBlood
						// handler.
						myCamera.SendMessage ("SetVolumetricBlood", BF);
					}
				}
			}
		}

	}
	/// <summary>
	/// Differs from the ranged path in two ways: the effect spawns one unit above the monster's
	/// origin rather than at the hit point, and it plays a different impact sound. The attached
	/// blood still uses hit_Point and hit_Normal.
	/// </summary>
	void ProcessBloodMelee () {
		float BA_Angle;
		int BA_Random;
		GameObject BF;
		FMOD.Studio.EventInstance BloodImpactEvent;
		BFX_BloodSettings ScaleSettings;
		BA_Angle = Mathf.Atan2(hit_Normal.x, hit_Normal.z) * Mathf.Rad2Deg + 180.0f;
		BA_Random = Random.Range(0,8);
		Vector3 bloodPos = transform.position;
		bloodPos.y += 1;
		BF = Instantiate(BloodFX[BA_Random], bloodPos, Quaternion.Euler(0, BA_Angle + 90.0f,0));
		BloodImpactEvent = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/MutantCrowbar_Hit");
		BloodImpactEvent.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(transform.position));
		BloodImpactEvent.start();
		BloodImpactEvent.release();
		ScaleSettings = BF.GetComponent<BFX_BloodSettings>();
		
		
		Transform nearestChild = GetNearestObject(hit_Root, hit_Point);

		if(nearestChild != null) {
			Transform BA_BloodAttach = Instantiate(BloodAttach).transform;
			BA_BloodAttach.position = hit_Point;
			BA_BloodAttach.localRotation = Quaternion.identity;
			BA_BloodAttach.localScale= Vector3.one * Random.Range(0.75f, 1.2f);
			BA_BloodAttach.LookAt(hit_Point + hit_Normal, -myCamera.transform.forward);
			BA_BloodAttach.Rotate(90.0f,0.0f,0.0f);

			BA_BloodAttach.transform.parent = nearestChild;
			ScaleSettings.GroundHeight = transform.position.y;
		}

		myCamera.SendMessage ("SetVolumetricBlood", BF);	
	}
	/// <summary>
	/// Moves the thirteen assigned bone objects to the "NoColision_Player" layer once the monster
	/// dies.
	/// </summary>
	void setNoColision() {
		
		
		int NoColi =  LayerMask.NameToLayer("NoColision_Player");

		_myPelvis.layer = NoColi;
		_myL_Tight.layer = NoColi;
		_myL_Calf.layer = NoColi;
		_myL_HorseLink.layer = NoColi;
		_myR_Tight.layer = NoColi;
		_myR_Calf.layer = NoColi;
		_myR_HorseLink.layer = NoColi;
		_mySpine.layer = NoColi;
		_myL_UpperArm.layer = NoColi;
		_myL_ForeArm.layer = NoColi;
		_myHead.layer = NoColi;
		_myR_UpperArm.layer = NoColi;
		_myR_ForeArm.layer = NoColi;
	}
	bool dynamic_damage;
	int dynamic_damage_Value;
	/// <summary>
	/// Stores a damage value for the next Kill call only. When ActiveGun is 1 and incendiary
	/// bullets are on, the player's extra incendiary damage is added, e.g. 40 plus an extra of 10
	/// stores 50.
	/// </summary>
	void DynamicHit_On (int damageV) {
		dynamic_damage = true;
		// Adding incendiary bullets
		if(myCameraPlayer.ActiveGun == 1 && myCameraPlayer.IncendiaryBullets) {
			damageV += myCameraPlayer.Incendiary_Extra_Damage;
		}
		dynamic_damage_Value = damageV;
	}
	/// <summary>
	/// Each KillNN entry uses the pending dynamic damage once and then clears it. Without it they
	/// fall back to fixed values: 30 for Kill10 and Kill20, 60 for Kill30 and Kill50, 70 for
	/// Kill100.
	/// </summary>
	void Kill10(Vector3 hitPoint) {
		if(dynamic_damage) {
			dynamic_damage = false;
			hit_Damage = dynamic_damage_Value;
		} else {
			hit_Damage = 30;
		}
		Kill(hitPoint);
	}
	void Kill20(Vector3 hitPoint) {
		if(dynamic_damage) {
			dynamic_damage = false;
			hit_Damage = dynamic_damage_Value;
		} else {
			hit_Damage = 30;
		}
		Kill(hitPoint);
		
	}
	void Kill30(Vector3 hitPoint) {
		if(dynamic_damage) {
			dynamic_damage = false;
			hit_Damage = dynamic_damage_Value;
		} else {
			hit_Damage = 60;
		}
		Kill(hitPoint);
	}
	void Kill50(Vector3 hitPoint) {
		
		if(dynamic_damage) {
			dynamic_damage = false;
			hit_Damage = dynamic_damage_Value;
		} else {
			hit_Damage = 60;
		}
		Kill(hitPoint);
	}
	void Kill100(Vector3 hitPoint) {
		if(dynamic_damage) {
			dynamic_damage = false;
			hit_Damage = dynamic_damage_Value;
		} else {
			hit_Damage = 70;
		}
		Kill(hitPoint);
	}
	/// <summary>
	/// The short delay lets the "Deaths" crossfade begin before physics takes over. The spawn
	/// manager is notified only once the ragdoll is on, and only if it was found in Start.
	/// </summary>
	IEnumerator Enable_Rag(float tTimex) {
	
		yield return new WaitForSeconds(tTimex);
	
		ragdollUtility.EnableRagdoll();
		if(Monsters_Manager) {
			Monsters_Manager.SendMessage("MonsterKilled");
		}
	}
	/// <summary>
	/// Swaps all three LOD renderers to the dissolve material at amount 0 and hands the fade over
	/// to Update by setting Dissolving.
	/// </summary>
	IEnumerator DeSpawn(float tTimex) {
		
		yield return new WaitForSeconds(tTimex);
		
		myDissolve.SetFloat("_DissolveAmount",0.0f);
		Lod1.material = myDissolve;
		Lod2.material = myDissolve;
		Lod3.material = myDissolve;
		Dissolving 			= true;
		
	}
	/// <summary>
	/// On a hit while Health is above zero, the damage is subtracted and the hit is flagged. For
	/// example, 30 damage on 20 Health leaves -10, and the next hit kills. The ImDead guard makes
	/// the death branch run at most once.
	/// </summary>
	void Kill (Vector3 hitPoint) {
		Idle = false;
		FMOD.Studio.EventInstance KarkmarheFallEvent;
		if(Health <= 0) {
			if(!ImDead) {
				KarkmarheFallEvent = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Karckmahre/Die");
				KarkmarheFallEvent.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(transform.position));
				KarkmarheFallEvent.start();
				KarkmarheFallEvent.release();
				
				ImDead 			= true;
				
				myCamera.SendMessage("Monster_Killed");
				setNoColision();
				// The agent is stopped and then disabled so Pause_AI and UnPause_AI, which check
				// enabled, leave it alone afterwards.
				myNavMesh.Stop();
				myNavMesh.enabled = false;
				myAnimator.CrossFade("Deaths",0.1f);
				StartCoroutine(Enable_Rag(0.2f));
			
				if(SanitySpawn) {
					StartCoroutine(DeSpawn(3.2f));
				}
			}
		} else {
			Health -= hit_Damage;
			Imhit = true;
		}
	}
	/// <summary>
	/// Beyond 2.5 units it runs at speed 5.5 toward the player's current position, re-targeting
	/// every frame. Within 2.5 units it turns to face the player, halts and sets the Attack flag
	/// for the animator.
	/// </summary>
	void LetsHunt () {
		Idle = false;
		if(!Run){
			Run = true;
		}
		if(Vector3.Distance(transform.position,thePlayer.transform.position) > 2.5) {
			myAnimator.SetBool("Attack",false);
			myAnimator.SetBool("Run",true);
			myNavMesh.speed	= 5.5f;
			myNavMesh.SetDestination(thePlayer.transform.position);
			myNavMesh.Resume();
			if(letsAttack) {
				letsAttack = false;
				myNavMesh.Resume();
			}
		} else {
			myTransform.LookAt(thePlayer.transform);
			letsAttack = true;
			myNavMesh.Stop();
			myAnimator.SetBool("Attack",true);
		}
	}
	/// <summary>
	/// Player and camera are looked up by name only when thePlayer is unassigned, so an assigned
	/// player with no camera leaves thePlayerCamera empty. myCamera must be assigned in the
	/// inspector, since myCameraPlayer is read from it.
	/// </summary>
	void Start () {
		int hitLayer = LayerMask.NameToLayer("Glass");
		layerMask = 1 << hitLayer;
		layerMask = ~ layerMask;
		
		myTransform = gameObject.transform;
		if(myTaunt) {
			myAnimator.SetBool("Taunt",true);
		} else {
			myAnimator.SetBool("Taunt",false);
		}

		if(thePlayer == null) {
		
			thePlayer = GameObject.Find("Player");
			thePlayerCamera = GameObject.Find("Main Camera");
		} 
	
		if(Monsters_Manager == null) {
			Monsters_Manager	= GameObject.Find("Spawn_Monsters");
		}

		if(myCameraPlayer == null) { 
			myCameraPlayer = myCamera.GetComponent<player_manager>();
		}
	}

	/// <summary>
	/// Sets the monster running and plays the notice sound but does not set Hunt, so chasing waits
	/// for Lets_go, DoneGrunting or MoveToPlayer.
	/// </summary>
	void PlayAlert_Grunt () {
		Idle = false;
		if(!Run){
			Run = true;
		}
		myAnimator.SetBool("Run",true);
		FMOD.Studio.EventInstance AlertEvent;
		AlertEvent = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Karckmahre/NoticePlayer");
		AlertEvent.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(transform.position));
		AlertEvent.start();
		AlertEvent.release();
	}
	void PlayAlert_Grunt_2 () {
		Idle = false;
		if(!Run){
			Run = true;
		}
		myAnimator.SetBool("Run",true);
		FMOD.Studio.EventInstance AlertEvent;
		AlertEvent = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Karckmahre/NoticePlayer");
		AlertEvent.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(transform.position));
		AlertEvent.start();
		AlertEvent.release();
	}
	
	public void Lets_go () {
		playerFound = true;
		Hunt = true;
	}
	
	void PlaySteps () {
		FMOD.Studio.EventInstance MonsterStepEvent;
		MonsterStepEvent = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Karckmahre/Steps");
		MonsterStepEvent.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(transform.position));
		MonsterStepEvent.start();
		MonsterStepEvent.release();
	}

	void PlayHunt () {
		FMOD.Studio.EventInstance MonsterHuntEvent;
		MonsterHuntEvent = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Karckmahre/Hunting");
		MonsterHuntEvent.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(transform.position));
		MonsterHuntEvent.start();
		MonsterHuntEvent.release();
	}

	/// <summary>
	/// Damage lands only if the player is within 3 units when this runs, scaled by difficulty 0, 1
	/// or 2 to 15, 20 or 25. Any other difficulty value deals no damage but still sends HitFrom and
	/// plays the impact sound.
	/// </summary>
	void PlayAttack () {
		FMOD.Studio.EventInstance MonsterAttackEvent;
		MonsterAttackEvent = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Karckmahre/Melee");
		MonsterAttackEvent.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(transform.position));
		MonsterAttackEvent.start();
		MonsterAttackEvent.release();

		if(Vector3.Distance(transform.position,thePlayer.transform.position) <= 3) {
			if(myCameraPlayer == null) { 
				myCameraPlayer = myCamera.GetComponent<player_manager>();
			}
			if(myCameraPlayer.OPTIONS_DIFFICULTY == 0) {
				thePlayerCamera.SendMessage("MakeDamage",15);
			} else if(myCameraPlayer.OPTIONS_DIFFICULTY == 1) {
				thePlayerCamera.SendMessage("MakeDamage",20);
			} else if(myCameraPlayer.OPTIONS_DIFFICULTY == 2) {
				thePlayerCamera.SendMessage("MakeDamage",25);
			} 
			myCamera.SendMessage("HitFrom",transform.position);
			FMOD.Studio.EventInstance HitPlayer;
			HitPlayer = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Karckmahre/ImpactPlayer");
			HitPlayer.start();
			HitPlayer.release();
		}
	}
	public void Taunt () {
		FMODUnity.RuntimeManager.CreateInstance("event:/AI/Karckmahre/NoticePlayer");

		myAnimator.Play("Taunt");
	}
	/// <summary>
	/// Marks the player as found, enables hunting and re-enables Update's AI branch, which is how
	/// the first sighting leads to a chase when myTaunt is off.
	/// </summary>
	void DoneGrunting () {
		Hunt = true;
		playerFound = true;
		canUpdateN = true;
		Lets_go();
	}
	/// <summary>
	/// Delays the alert grunt by theTime seconds through Alert_Delay.
	/// </summary>
	void Alert_WithTime(float theTime) {
		StartCoroutine(Alert_Delay(theTime));
	}
	IEnumerator Alert_Delay(float DelayTime) { 
		yield return new WaitForSeconds(DelayTime);
		playerFound = true;
		PlayAlert_Grunt();
	}
	void Alert() {
		playerFound = true;
		PlayAlert_Grunt();
	}
	void MoveToPlayer() {
		playerFound			= true;
		Hunt				= true;
		PlayAlert_Grunt();
	}

	/// <summary>
	/// Dissolving takes precedence over all AI behaviour. The sound timers run before the sight and
	/// chase logic each frame, and nothing here runs once ImDead is set except the dissolve.
	/// </summary>
	void Update () {
		if(!AI_Paused) {
			if(Dissolving) {
				matDissolve += Time.deltaTime;
				myDissolve.SetFloat("_DissolveAmount",matDissolve);
				if(matDissolve >= 1) {
					Destroy(gameObject);
				}
			} else if (canUpdateN) {
				if(!ImDead ) {
					if(Idle) {
						timeIdle						+= Time.deltaTime;
						if(timeIdle >= 6) {
							timeIdle = 0;
							mySound.Play();

						}
					} else if(Hunt) {
						timeIdle						+= Time.deltaTime;
						if(timeIdle >= 3) {
							timeIdle = 0;
							PlayHunt();
						}
					}
					//Check if i see the player.
					if(playerFound == false) {
						// CheckPlayer_Searching only advances the sweep by one step per call, so a
						// sighting can take several frames to register.
						CheckPlayer_Searching ();
						if(playerFound == true) {
							// With myTaunt on, first sight only grunts and runs; Hunt must be set
							// by another call before LetsHunt starts chasing.
							if(myTaunt) {
								PlayAlert_Grunt();
							} else {
								DoneGrunting();
							}
						}
					} else if (playerFound == true) {
						if(Hunt == true) {
							LetsHunt();
						}
					}	
	
		
					// A hit taken before hunting raises the alarm once 0.5 seconds have
					// accumulated in imHitTime.
					if(Imhit) {
						if(!Hunt) {
							imHitTime += Time.deltaTime;
							if(imHitTime >= 0.5) {
								Imhit = false;
								PlayAlert_Grunt_2();
							}
						}
					}
				}	
			}
		}
	}

	/// <summary>
	/// Sight range: 24.2 units while walking, cut to 10 while running.
	/// </summary>
	float 		rayDistance = 24.20f;
	/// <summary>
	/// timeToCheck and the time flags step the sweep through its rays over about 0.36 seconds;
	/// ResetAllTime clears them so the sweep starts over.
	/// </summary>
	float 		timeToCheck;
	bool 		time1;
	bool 		time2;
	bool 		time3;
	bool 		time4;
	bool 		time5;
	bool 		time6;
	bool 		time7;
	bool 		time8;
	bool 		time9;
	void ResetAllTime() {
		time1 = false;
		time2 = false;
		time3 = false;
		time4 = false;
		time5 = false;
		time6 = false;
		time7 = false;
		time8 = false;
		time9 = false;
		timeToCheck = 0;
	}
	/// <summary>
	/// Keeps its value between calls; a raycast that hits nothing leaves the previous result
	/// untouched.
	/// </summary>
	bool found_hit;
	Vector3 lookAtme;
	/// <summary>
	/// Casts rays from the head toward the eye target, which is EyesRun while running, with the
	/// target shifted sideways along the monster's right axis by +0.1, +0.2, +0.3 and +0.5, then
	/// -0.1, -0.2, -0.3 and -0.5. Each ray waits for its own timeToCheck threshold. A ray counts as
	/// a sighting only if the collider has a Rigidbody and is named "Player" or "Main Camera".
	/// </summary>
	void CheckPlayer_Searching () {
		timeToCheck += Time.deltaTime;
		lookAtme = Eyes_LookAt.transform.position;
		if(Run) {
			lookAtme = EyesRun.transform.position;
		}
		the_ray = new Ray(myHead.transform.position,lookAtme);
		// The direction is reset to point from the head to the target point, so the ray aims at
		// lookAtme rather than along the constructor's second argument.
		the_ray.direction = (lookAtme) - the_ray.origin;
		
		if(Run) { rayDistance = 10.0f; } else { rayDistance = 24.20f; }
		if(timeToCheck >= 0.01f) {
			if(!time1) {
				time1 = true;
				if(Physics.Raycast(the_ray.origin,the_ray.direction, out hit, rayDistance, layerMask)) {
					theHit = hit.collider.GetComponent<Rigidbody>();
					if(theHit) {
						if(hit.collider.gameObject.name == "Player") {
							found_hit = true;
						} else if(hit.collider.gameObject.name == "Main Camera") {
							found_hit = true;
						} else {
							found_hit = false;
						}
					} else {
						found_hit = false;
					}
				}
			}
		}


		if(!found_hit) {
			if(timeToCheck >= 0.04f) {
				if(!time2) {
					time2	= false;
					lookAtme = Eyes_LookAt.transform.position + transform.right * 0.1f;
					if(Run) {
						lookAtme = EyesRun.transform.position + transform.right * 0.1f;
					}
					the_ray = new Ray(myHead.transform.position,lookAtme);
					the_ray.direction = (lookAtme) - the_ray.origin;
					
					if(Run) { rayDistance = 10.0f; } else { rayDistance = 24.20f; }
					if(Physics.Raycast(the_ray.origin,the_ray.direction, out hit,rayDistance,layerMask)) {
						theHit = hit.collider.GetComponent<Rigidbody>();
						if(theHit) {
							if(hit.collider.gameObject.name == "Player") {
								found_hit = true;
							} else if(hit.collider.gameObject.name == "Main Camera") {
								found_hit = true;
							} else {
								found_hit = false;
							}
						} else {
							found_hit = false;
						}
					}
				}
			}
		}


		if(!found_hit) {
			if(timeToCheck >= 0.12f) {
				if(!time3) {
					time3	= true;
					lookAtme = Eyes_LookAt.transform.position + transform.right * 0.2f;
					if(Run) {
						lookAtme = EyesRun.transform.position + transform.right * 0.2f;
					}
					the_ray = new Ray(myHead.transform.position,lookAtme);
					the_ray.direction = (lookAtme) - the_ray.origin;
				
					if(Run) { rayDistance = 10.0f; } else { rayDistance = 24.20f; }
					if(Physics.Raycast(the_ray.origin,the_ray.direction, out hit,rayDistance,layerMask)) {
						theHit = hit.collider.GetComponent<Rigidbody>();
						if(theHit) {
							if(hit.collider.gameObject.name == "Player") {
								found_hit = true;
							} else if(hit.collider.gameObject.name == "Main Camera") {
								found_hit = true;
							} else {
								found_hit = false;
							}
						} else {
							found_hit = false;
						}
					}
				}
			}
		}

		if(!found_hit) {
			if(timeToCheck >= 0.16f) {
				if(!time4) {
					time4	= true;
					lookAtme = Eyes_LookAt.transform.position + transform.right * 0.3f;
					if(Run) {
						lookAtme = EyesRun.transform.position + transform.right * 0.3f;
					}
					the_ray = new Ray(myHead.transform.position,lookAtme);
					the_ray.direction = (lookAtme) - the_ray.origin;
					
					if(Run) { rayDistance = 10.0f; } else { rayDistance = 24.20f; }
					if(Physics.Raycast(the_ray.origin,the_ray.direction, out hit,rayDistance,layerMask)) {
						theHit = hit.collider.GetComponent<Rigidbody>();
						if(theHit) {
							if(hit.collider.gameObject.name == "Player") {
								found_hit = true;
							} else if(hit.collider.gameObject.name == "Main Camera") {
								found_hit = true;
							} else {
								found_hit = false;
							}
						} else {
							found_hit = false;
						}
					}
				}
			}
		}

		if(!found_hit) {
			if(timeToCheck >= 0.2f) {
				if(!time5) {
					time5	= true;
					lookAtme = Eyes_LookAt.transform.position + transform.right * 0.5f;
					if(Run) {
						lookAtme = EyesRun.transform.position + transform.right * 0.5f;
					}
					the_ray = new Ray(myHead.transform.position,lookAtme);
					the_ray.direction = (lookAtme) - the_ray.origin;
					
					if(Run) { rayDistance = 10.0f; } else { rayDistance = 24.20f; }
					if(Physics.Raycast(the_ray.origin,the_ray.direction, out hit,rayDistance,layerMask)) {
						theHit = hit.collider.GetComponent<Rigidbody>();
						if(theHit) {
							if(hit.collider.gameObject.name == "Player") {
								found_hit = true;
							} else if(hit.collider.gameObject.name == "Main Camera") {
								found_hit = true;
							} else {
								found_hit = false;
							}
						} else {
							found_hit = false;
						}
					}
				}
			}
		}

		if(!found_hit) {
			if(timeToCheck >= 0.24f) {
				if(!time6) {
					time6	= true;
					lookAtme = Eyes_LookAt.transform.position - transform.right * 0.1f;
					if(Run) {
						lookAtme = EyesRun.transform.position - transform.right * 0.1f;
					}
					the_ray = new Ray(myHead.transform.position,lookAtme);
					the_ray.direction = (lookAtme) - the_ray.origin;
					
					if(Run) { rayDistance = 10.0f; } else { rayDistance = 24.20f; }
					if(Physics.Raycast(the_ray.origin,the_ray.direction, out hit,rayDistance,layerMask)) {
						theHit = hit.collider.GetComponent<Rigidbody>();
						if(theHit) {
							if(hit.collider.gameObject.name == "Player") {
								found_hit = true;
							} else if(hit.collider.gameObject.name == "Main Camera") {
								found_hit = true;
							} else {
								found_hit = false;
							}
						} else {
							found_hit = false;
						}
					}
				}
			}
		}

		if(!found_hit) {
			if(timeToCheck >= 0.28f) {
				if(!time7) {
					time7	= true;
					lookAtme = Eyes_LookAt.transform.position - transform.right * 0.2f;
					if(Run) {
						lookAtme = EyesRun.transform.position - transform.right * 0.2f;
					}
					the_ray = new Ray(myHead.transform.position,lookAtme);
					the_ray.direction = (lookAtme) - the_ray.origin;
					
					if(Run) { rayDistance = 10.0f; } else { rayDistance = 24.20f; }
					if(Physics.Raycast(the_ray.origin,the_ray.direction, out hit,rayDistance,layerMask)) {
						theHit = hit.collider.GetComponent<Rigidbody>();
						if(theHit) {
							if(hit.collider.gameObject.name == "Player") {
								found_hit = true;
							} else if(hit.collider.gameObject.name == "Main Camera") {
								found_hit = true;
							} else {
								found_hit = false;
							}
						} else {
							found_hit = false;
						}
					}
				}
			}
		}

		if(!found_hit) {
			if(timeToCheck >= 0.32f) {
				if(!time8) {
					time8	= true;
					lookAtme = Eyes_LookAt.transform.position - transform.right * 0.3f;
					if(Run) {
						lookAtme = EyesRun.transform.position - transform.right * 0.3f;
					}
					the_ray = new Ray(myHead.transform.position,lookAtme);
					the_ray.direction = (lookAtme) - the_ray.origin;
					
					if(Run) { rayDistance = 10.0f; } else { rayDistance = 24.20f; }
					if(Physics.Raycast(the_ray.origin,the_ray.direction, out hit,rayDistance,layerMask)) {
						theHit = hit.collider.GetComponent<Rigidbody>();
						if(theHit) {
							if(hit.collider.gameObject.name == "Player") {
								found_hit = true;
							} else if(hit.collider.gameObject.name == "Main Camera") {
								found_hit = true;
							} else {
								found_hit = false;
							}
						} else {
							found_hit = false;
						}
					}
				}
			}
		}

		if(!found_hit) {
			if(timeToCheck >= 0.36f) {
				if(!time9) {
					// The last ray resets timeToCheck and every flag first, so the next calls
					// begin the sweep again from the centre ray.
					ResetAllTime();
					lookAtme = Eyes_LookAt.transform.position - transform.right * 0.5f;
					if(Run) {
						lookAtme = EyesRun.transform.position - transform.right * 0.5f;
					}
					
					the_ray = new Ray(myHead.transform.position,lookAtme);
					the_ray.direction = (lookAtme) - the_ray.origin;
					
					if(Run) { rayDistance = 10.0f; } else { rayDistance = 24.20f; }
					if(Physics.Raycast(the_ray.origin,the_ray.direction, out hit,rayDistance,layerMask)) {
						theHit = hit.collider.GetComponent<Rigidbody>();
						if(theHit) {
							if(hit.collider.gameObject.name == "Player") {
								found_hit = true;
							} else if(hit.collider.gameObject.name == "Main Camera") {
								found_hit = true;
							} else {
								found_hit = false;
							}
						} else {
							found_hit = false;
						}
					}
				}
			}
		}

		// Only sets playerFound; Update then decides between the alert grunt and DoneGrunting.
		if(found_hit) {
			playerFound = true;
		}




	}
}
