/*
 * Drives one zombie enemy through a per-frame state machine in Update. The zombie wanders between
 * five waypoints, looks for the player with a raycast from its eyes and chases on the NavMesh.
 * Within 2 units of the main camera it attacks, and it can die into a ragdoll or burn. The
 * booleans Idle, Walk, Run, Attack and Dead, together with several timers, hold the shared state:
 * the hit handlers write it and Update reads it each frame. Every death path runs the same
 * sequence: set Dead, stop the agent, turn off aiming, enable the ragdoll, then let Enable_Rag
 * switch off the rest 0.1 s later.
 */
using System.Collections;
using UnityEngine;

public class AI_Zombie1 : MonoBehaviour
{
	/// <summary>
	/// When true, Start gives the agent one of two random area-cost settings, so zombies split
	/// between two preferred route types.
	/// </summary>
	public bool RandomNav = true;
	public bool Idle = true;

	/// <summary>
	/// Cooldown clock for KickBack, which needs at least 0.8. Starting at 0.8 makes the first kick
	/// available at once; Update adds deltaTime while the zombie is alive.
	/// </summary>
	public float timeKick = 0.8f;

	public int Health = 100;

	/// <summary>
	/// -1 means not drawn yet. Update draws it lazily to pick between the "run" and "run1"
	/// animations, and the burn sequence redraws it to pick one of four fire animations.
	/// </summary>
	public int rndXrun = -1;

	public float walk_speed = 0.25f;

	public float walk_speed_fast = 1.5f;

	public float run_speed = 2.3f;

	/// <summary>
	/// -1 means not drawn yet. ComputeDestination draws it once, so a zombie returns to the same
	/// waypoint band every time it wanders.
	/// </summary>
	public int slowWalk_rnd = -1;

	/// <summary>
	/// Hit count still needed to kill: KillInfection lowers it, and the Kill10-style handlers only
	/// call Kill once it reaches 0.
	/// </summary>
	public int NUM_INFECTIONS = 8;

	public GameObject Spray1;

	public GameObject Spray2;

	public GameObject myHerd;

	public MonoBehaviour AimIK;

	public MonoBehaviour AimController;

	public Animator myAnimator;

	public GameObject PlayerFeet;

	public UnityEngine.AI.NavMeshAgent myNavMesh;

	public FMODUnity.StudioEventEmitter myZombieFmod;

	public GameObject WaterRipples;

	public RootMotion.FinalIK.RagdollUtility ragdollUtility;

	public MonoBehaviour GrounderIK;

	public MonoBehaviour FullBodyIK;

	public GameObject thePlayer;

	public GameObject myCamera;

	public Transform olhos;

	public Transform p1;

	public Transform p2;

	public Transform p3;

	public Transform p4;

	public Transform p5;

	public Vector3 Destination;

	private float aDistancia_toTarget;

	private RaycastHit hit;

	/// <summary>
	/// Idle duration threshold: wandering resumes once waitTime reaches this value.
	/// </summary>
	public float waitTimeC;

	public float waitTime;

	public bool WalkSlow;

	public bool PlayerDetected;

	public bool Walk;

	public bool Run;

	public bool Attack;

	public bool Dead;

	public bool Hitnow;

	public int hit_Damage;

	public float aDistancia;

	private Ray the_ray;

	/// <summary>
	/// Raycast mask of every layer except "Glass", built in Start so that sight checks see through
	/// glass.
	/// </summary>
	private int layerMask;

	/// <summary>
	/// When set, Update holds the zombie in a frozen play-dead pose until the camera comes close,
	/// and it skips all other AI logic meanwhile.
	/// </summary>
	public bool fakeDead;

	public bool fakeDead_done;

	public GameObject Fire1Enable;

	public GameObject Fire2Enable;

	public bool BurningBool;

	/// <summary>
	/// Seconds spent burning; the burn sequence starts at 2. Setting it to 3 beforehand, as
	/// Kill_Burn does, makes the sequence start on the next frame.
	/// </summary>
	public float BurnTimer;

	private float TimeToGrunt;

	private float RandomGruntTime;

	public MonoBehaviour Flames;

	public GameObject _myHips;

	public GameObject _myLeftUpLeg;

	public GameObject _myRightUpLeg;

	public GameObject _mySpine;

	public GameObject _mySpine2;

	public GameObject _myLeftLeg;

	public GameObject _myRightLeg;

	public GameObject _myLeftArm;

	public GameObject _myLeftForeArm;

	public GameObject _myHead;

	public GameObject _myRightArm;

	public GameObject _myRightForeArm;

	public bool KickingBack;

	public bool Reviving;

	public Transform root;

	public Rigidbody pelvis;

	private int deadlayerMask;

	private bool RagEnabled;

	/// <summary>
	/// While true, Update counts CountAttackCounter up; the Attack_Now methods need 0.8 s on it
	/// before they deal damage.
	/// </summary>
	public bool _AttackCounter;

	public float CountAttackCounter;

	public float myHuntTime;

	public float myHuntCounter;

	public float TimeToRevive;

	private void Start()
	{
		myCamera = GameObject.Find("Main Camera");
		// NameToLayer gives a layer index, shifting builds that layer's bit, and the complement
		// keeps every other layer.
		int mask = LayerMask.NameToLayer("Glass");
		layerMask = 1 << mask;
		layerMask = ~layerMask;
		if ((bool)FullBodyIK)
		{
			FullBodyIK.enabled = false;
		}
		if (RandomNav)
		{
			// A coin flip between two cost settings: one makes area 0 (Unity's built-in Walkable)
			// three times as costly as area 3, the other reverses this. Path choice then differs
			// from zombie to zombie.
			if (Random.Range(0, 100) < 50)
			{
				myNavMesh.SetAreaCost(0, 3f);
				myNavMesh.SetAreaCost(3, 1f);
			}
			else
			{
				myNavMesh.SetAreaCost(0, 1f);
				myNavMesh.SetAreaCost(3, 3f);
			}
		}
		TimeToGrunt = 0f;
		// The first idle grunt comes after a random 5 to 14 s; Update redraws this after each
		// grunt.
		RandomGruntTime = Random.Range(5f, 14f);
	}

	public void Lets_BurnTime()
	{
		BurningBool = true;
	}

	/// <summary>
	/// hit_Damage and BurnTimer are set, but BurningBool stays false, so only the ragdoll death
	/// from KillGrenade takes effect and the burn animation does not play.
	/// </summary>
	private void Kill_Grenade(Vector3 hitPoint)
	{
		hit_Damage = 150;
		BurnTimer = 3f;
		KillGrenade();
	}

	/// <summary>
	/// BurnTimer is preset past the 2 s threshold, so the next Update starts the burn animation and
	/// sound without delay.
	/// </summary>
	public void Kill_Burn()
	{
		BurnTimer = 3f;
		Lets_BurnTime();
	}

	public void StopBurning()
	{
		// Health is forced to 0, so the check below always passes. Unlike Kill, this path renames
		// only the root object ("Dead") and leaves the limb names and layers unchanged.
		Dead = true;
		Health = 0;
		if (Health <= 0)
		{
			Dead = true;
			base.gameObject.name = "Dead";
			if ((bool)myNavMesh)
			{
				if (myNavMesh.enabled)
				{
					myNavMesh.Stop();
				}
				myNavMesh.avoidancePriority = 100;
			}
			RagEnabled = true;
			if ((bool)AimIK)
			{
				AimIK.enabled = false;
			}
			if ((bool)AimController)
			{
				AimController.enabled = false;
			}
			// The ragdoll is switched on first; Enable_Rag then disables the grounder, IK and
			// ripple objects after a short delay.
			ragdollUtility.EnableRagdoll();
			StartCoroutine(Enable_Rag(0.1f));
			// The agent is disabled last, after it has been stopped and given the lowest avoidance
			// priority.
			myNavMesh.enabled = false;
		}
	}

	public void Lets_Burn()
	{
		if ((bool)Flames)
		{
			Flames.enabled = true;
		}
		if ((bool)Fire1Enable)
		{
			Fire1Enable.SendMessage("Set_OnFire");
		}
		if ((bool)Fire2Enable)
		{
			Fire2Enable.SendMessage("Set_OnFire");
		}
	}

	/// <summary>
	/// Kill10, Kill20, Kill30, Kill50 and Kill100 have identical bodies. None of them lowers
	/// Health, so their Kill call only acts if Health is already at or below 0, for example after
	/// two KickBack calls (100 - 50 - 50 = 0).
	/// </summary>
	private void Kill10(Vector3 hitPoint)
	{
		if (NUM_INFECTIONS == 0)
		{
			Kill(hitPoint);
			return;
		}
		// Only Spray1 is null-checked, yet half the time Spray2 is the one spawned. The spray is
		// parented to the zombie so it follows the body.
		if ((bool)Spray1)
		{
			if (Random.Range(0, 100) < 50)
			{
				GameObject child = (GameObject)Object.Instantiate(Spray1, hitPoint, Quaternion.LookRotation(-thePlayer.transform.position));
				child.transform.parent = base.gameObject.transform;
			}
			else
			{
				GameObject child2 = (GameObject)Object.Instantiate(Spray2, hitPoint, Quaternion.LookRotation(-thePlayer.transform.position));
				child2.transform.parent = base.gameObject.transform;
			}
		}
	}

	private void Kill20(Vector3 hitPoint)
	{
		if (NUM_INFECTIONS == 0)
		{
			Kill(hitPoint);
			return;
		}
		if ((bool)Spray1)
		{
			if (Random.Range(0, 100) < 50)
			{
				GameObject child = (GameObject)Object.Instantiate(Spray1, hitPoint, Quaternion.LookRotation(-thePlayer.transform.position));
				child.transform.parent = base.gameObject.transform;
			}
			else
			{
				GameObject child2 = (GameObject)Object.Instantiate(Spray2, hitPoint, Quaternion.LookRotation(-thePlayer.transform.position));
				child2.transform.parent = base.gameObject.transform;
			}
		}
	}

	private void Kill30(Vector3 hitPoint)
	{
		if (NUM_INFECTIONS == 0)
		{
			Kill(hitPoint);
			return;
		}
		if ((bool)Spray1)
		{
			if (Random.Range(0, 100) < 50)
			{
				GameObject child = (GameObject)Object.Instantiate(Spray1, hitPoint, Quaternion.LookRotation(-thePlayer.transform.position));
				child.transform.parent = base.gameObject.transform;
			}
			else
			{
				GameObject child2 = (GameObject)Object.Instantiate(Spray2, hitPoint, Quaternion.LookRotation(-thePlayer.transform.position));
				child2.transform.parent = base.gameObject.transform;
			}
		}
	}

	private void Kill50(Vector3 hitPoint)
	{
		if (NUM_INFECTIONS == 0)
		{
			Kill(hitPoint);
			return;
		}
		if ((bool)Spray1)
		{
			if (Random.Range(0, 100) < 50)
			{
				GameObject child = (GameObject)Object.Instantiate(Spray1, hitPoint, Quaternion.LookRotation(-thePlayer.transform.position));
				child.transform.parent = base.gameObject.transform;
			}
			else
			{
				GameObject child2 = (GameObject)Object.Instantiate(Spray2, hitPoint, Quaternion.LookRotation(-thePlayer.transform.position));
				child2.transform.parent = base.gameObject.transform;
			}
		}
	}

	private void Kill100(Vector3 hitPoint)
	{
		if (NUM_INFECTIONS == 0)
		{
			Kill(hitPoint);
			return;
		}
		if ((bool)Spray1)
		{
			if (Random.Range(0, 100) < 50)
			{
				GameObject child = (GameObject)Object.Instantiate(Spray1, hitPoint, Quaternion.LookRotation(-thePlayer.transform.position));
				child.transform.parent = base.gameObject.transform;
			}
			else
			{
				GameObject child2 = (GameObject)Object.Instantiate(Spray2, hitPoint, Quaternion.LookRotation(-thePlayer.transform.position));
				child2.transform.parent = base.gameObject.transform;
			}
		}
	}

	private void HeadShot(Vector3 hitPoint)
	{
		// A negative Health makes Kill's Health <= 0 test pass; Kill still does nothing if the
		// zombie is already Dead.
		Health = -10;
		Kill(hitPoint);
	}

	private void KillInfection()
	{
		// With the default of 8, the eighth call kills. Health is set to -1 so that KillN's Health
		// <= 0 test passes, and Set_Dead_name runs first because KillN does not rename.
		NUM_INFECTIONS--;
		if (NUM_INFECTIONS <= 0)
		{
			Health = -1;
			Set_Dead_name();
			KillN();
		}
	}

	private void KickBack()
	{
		// Skipped while burning, and skipped until 0.8 s of timeKick have built up since the last
		// kick.
		if (!BurningBool && !(timeKick < 0.8f))
		{
			KickingBack = true;
			myNavMesh.speed = 0f;
			myNavMesh.Stop();
			timeKick = 0f;
			myAnimator.applyRootMotion = true;
			// The direction points from the player to the zombie. An angle under 90 degrees to the
			// zombie's forward axis means it faces away from the player, so it was hit from behind
			// and plays one of two hit reactions. Otherwise it plays a knock-back walk.
			Vector3 normalized = (base.transform.position - thePlayer.transform.position).normalized;
			if (Mathf.Abs(Vector3.Angle(base.transform.forward, normalized)) < 90f)
			{
				if (Random.Range(0, 100) < 50)
				{
					myAnimator.CrossFade("MG_Hit_Z1", 0.04f);
				}
				else
				{
					myAnimator.CrossFade("MG_Hit_B_2", 0.04f);
				}
			}
			else
			{
				myAnimator.applyRootMotion = true;
				myAnimator.CrossFade("Zombie_Walk_F_1_KnockBack_Walk", 0.4f);
			}
			// Health drops by 50 with no death check here; the kill handlers act on the lowered
			// value later.
			Health -= 50;
			TimeToRevive = 0f;
		}
	}

	private void Revive()
	{
		Reviving = false;
		Attack = false;
		Run = false;
		Idle = true;
		// The root is moved by the pelvis-to-root offset and the pelvis is moved back by the same
		// offset. The animated rig then starts where the ragdoll body lies, without the pelvis
		// jumping in world space.
		Vector3 vector = pelvis.position - root.position;
		root.position += vector;
		pelvis.transform.position -= vector;
		ragdollUtility.DisableRagdoll();
		if ((bool)GrounderIK)
		{
			GrounderIK.enabled = true;
		}
		if ((bool)FullBodyIK)
		{
			FullBodyIK.enabled = false;
		}
		myAnimator.enabled = true;
		myAnimator.Play("PlayDead_2");
		Dead = false;
		Health = 100;
		myNavMesh.enabled = true;
		RagEnabled = false;
	}

	private void WalkAgain()
	{
		Debug.Log("walk again");
		myAnimator.SetBool("walk_slow", false);
		myAnimator.SetBool("walk_slow1", false);
		myAnimator.SetBool("walk_slow2", false);
		// KickingBack is cleared before Alert is called, because Alert does nothing while it is
		// true.
		KickingBack = false;
		myNavMesh.speed = walk_speed;
		myNavMesh.Resume();
		myAnimator.applyRootMotion = false;
		// The coroutine repeats the same reset 0.3 s later and then targets the camera, which
		// overrides whatever the first pass set.
		StartCoroutine(WalkAgain2());
		if (WalkSlow)
		{
			Random_slow_Walk();
		}
		else
		{
			myAnimator.CrossFade("walk", 0.2f);
		}
		Alert();
	}

	private IEnumerator WalkAgain2()
	{
		Debug.Log("WalkAgain2");
		yield return new WaitForSeconds(0.3f);
		KickingBack = false;
		myNavMesh.speed = walk_speed;
		myAnimator.applyRootMotion = false;
		if (WalkSlow)
		{
			Random_slow_Walk();
		}
		else
		{
			myAnimator.CrossFade("walk", 0.2f);
		}
		myNavMesh.Resume();
		myNavMesh.SetDestination(myCamera.transform.position);
		Alert();
	}

	/// <summary>
	/// Same death sequence as Kill, but without renaming, since KillInfection calls Set_Dead_name
	/// itself first.
	/// </summary>
	private void KillN()
	{
		if (!Dead && Health <= 0)
		{
			Dead = true;
			if ((bool)myNavMesh)
			{
				if (myNavMesh.enabled)
				{
					myNavMesh.Stop();
				}
				myNavMesh.avoidancePriority = 100;
			}
			RagEnabled = true;
			if ((bool)AimIK)
			{
				AimIK.enabled = false;
			}
			if ((bool)AimController)
			{
				AimController.enabled = false;
			}
			ragdollUtility.EnableRagdoll();
			StartCoroutine(Enable_Rag(0.1f));
			myNavMesh.enabled = false;
		}
	}

	public void KillGrenade()
	{
		// On a zombie that is already dead, a grenade only switches on the Flames component.
		if (Dead)
		{
			if ((bool)Flames)
			{
				Flames.enabled = true;
			}
		}
		else if (!Dead)
		{
			Health = 0;
			if (Health <= 0)
			{
				Dead = true;
				Set_Dead_name();
				if ((bool)myNavMesh)
				{
					if (myNavMesh.enabled)
					{
						myNavMesh.Stop();
					}
					myNavMesh.avoidancePriority = 100;
				}
				RagEnabled = true;
				if ((bool)AimIK)
				{
					AimIK.enabled = false;
				}
				if ((bool)AimController)
				{
					AimController.enabled = false;
				}
				ragdollUtility.EnableRagdoll();
				StartCoroutine(Enable_Rag(0.1f));
				myNavMesh.enabled = false;
			}
		}
	}

	public void setDeadLayer()
	{
		// Only _myHips is null-checked; each other limb reference must also be assigned, or the
		// layer change throws partway through.
		if ((bool)_myHips)
		{
			deadlayerMask = LayerMask.NameToLayer("fishWall");
			base.gameObject.layer = deadlayerMask;
			_myHips.layer = deadlayerMask;
			_myLeftUpLeg.layer = deadlayerMask;
			_myRightUpLeg.layer = deadlayerMask;
			_mySpine.layer = deadlayerMask;
			_myLeftLeg.layer = deadlayerMask;
			_myRightLeg.layer = deadlayerMask;
			_myLeftArm.layer = deadlayerMask;
			_myLeftForeArm.layer = deadlayerMask;
			_myHead.layer = deadlayerMask;
			_myRightArm.layer = deadlayerMask;
			_myRightForeArm.layer = deadlayerMask;
		}
	}

	private void Set_Dead_name()
	{
		base.gameObject.name = "Dead2";
		if ((bool)_myHips)
		{
			setDeadLayer();
			_myHips.name = "Dead2";
			_myLeftUpLeg.name = "Dead2";
			_myRightUpLeg.name = "Dead2";
			_mySpine.name = "Dead2";
			_mySpine2.name = "Dead2";
			_myLeftLeg.name = "Dead2";
			_myRightLeg.name = "Dead2";
			_myLeftArm.name = "Dead2";
			_myLeftForeArm.name = "Dead2";
			_myHead.name = "Dead2";
			_myRightArm.name = "Dead2";
			_myRightForeArm.name = "Dead2";
		}
	}

	private void Kill(Vector3 hitPoint)
	{
		if (!Dead && Health <= 0)
		{
			Dead = true;
			Set_Dead_name();
			if ((bool)myNavMesh)
			{
				if (myNavMesh.enabled)
				{
					myNavMesh.Stop();
				}
				myNavMesh.avoidancePriority = 100;
			}
			RagEnabled = true;
			if ((bool)AimIK)
			{
				AimIK.enabled = false;
			}
			if ((bool)AimController)
			{
				AimController.enabled = false;
			}
			ragdollUtility.EnableRagdoll();
			StartCoroutine(Enable_Rag(0.1f));
			myNavMesh.enabled = false;
		}
	}

	private IEnumerator Enable_Rag(float tTimex)
	{
		// The short wait lets the ragdoll take over before the IK components that drive the bones
		// are switched off.
		yield return new WaitForSeconds(tTimex);
		if ((bool)GrounderIK)
		{
			GrounderIK.enabled = false;
		}
		if ((bool)FullBodyIK)
		{
			FullBodyIK.enabled = false;
		}
		if ((bool)AimIK)
		{
			AimIK.enabled = false;
		}
		if ((bool)AimController)
		{
			AimController.enabled = false;
		}
		if ((bool)WaterRipples)
		{
			WaterRipples.active = false;
		}
	}

	private void Random_slow_Walk()
	{
		myAnimator.SetBool("walk_slow", true);
		myAnimator.Play("Zombie_Stand_Walk_F_2_IPC");
	}

	private void Alert()
	{
		if (!Dead && !KickingBack)
		{
			PlayerDetected = true;
			// Each alert draws a fresh 4 to 12 s gap for PlayHunting's first hunting sound.
			myHuntTime = Random.Range(4f, 12f);
			Run = true;
			Attack = false;
			Idle = false;
			Walk = false;
			// num is drawn from 0 to 99, so values 0 to 50 (51 of 100) pick "run" and the rest
			// pick "run1". With WalkSlow set, both branches use the slow walk instead.
			int num = Random.Range(0, 100);
			myAnimator.SetBool("walk", false);
			myAnimator.SetBool("walk1", false);
			myAnimator.SetBool("walk2", false);
			myAnimator.SetBool("walk3", false);
			myAnimator.SetBool("walk_slow", false);
			// AimIK and AimController are not null-checked here, unlike in the death paths.
			AimIK.enabled = true;
			AimController.enabled = true;
			if (num <= 50)
			{
				if (WalkSlow)
				{
					Random_slow_Walk();
				}
				else
				{
					myAnimator.SetBool("run", true);
					myAnimator.SetBool("run1", false);
				}
			}
			else if (WalkSlow)
			{
				Random_slow_Walk();
			}
			else
			{
				myAnimator.SetBool("run1", true);
				myAnimator.SetBool("run", false);
			}
			myNavMesh.SetDestination(PlayerFeet.transform.position);
			myNavMesh.Resume();
		}
	}

	public void StopAttackCounter()
	{
		CountAttackCounter = 0f;
		_AttackCounter = false;
	}

	public void StartAttackCounter()
	{
		// A call made while the counter is already running does not restart it, so repeated calls
		// during one attack keep the time built up so far.
		if (!_AttackCounter)
		{
			CountAttackCounter = 0f;
			_AttackCounter = true;
		}
	}

	public void PlayHunting()
	{
		myHuntCounter += Time.deltaTime;
		// Once the counter passes the random gap, it resets, a new 4 to 12 s gap is drawn and the
		// sound plays at the zombie's position.
		if (myHuntCounter >= myHuntTime)
		{
			myHuntCounter = 0f;
			myHuntTime = Random.Range(4f, 12f);
			FMOD.Studio.EventInstance eventInstance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Zombie/Hunting");
			eventInstance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(base.gameObject.transform.position));
			eventInstance.start();
			// The instance is released right after start, which lets FMOD free it once it finishes
			// playing.
			eventInstance.release();
		}
	}

	public void Attack_Now1()
	{
		// Damage lands only after 0.8 s of attack counting. The counter is not reset here, so
		// later calls keep dealing 5 damage until StopAttackCounter runs.
		if (!(CountAttackCounter < 0.8f))
		{
			FMOD.Studio.EventInstance eventInstance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Zombie/Attack");
			eventInstance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(base.gameObject.transform.position));
			eventInstance.start();
			eventInstance.release();
			thePlayer.SendMessage("AddImpactZombie", base.transform.forward);
			myCamera.SendMessage("MakeDamage", 5);
		}
	}

	public void Attack_Now2()
	{
		if (!(CountAttackCounter < 0.8f))
		{
			FMOD.Studio.EventInstance eventInstance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Zombie/Attack");
			eventInstance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(base.gameObject.transform.position));
			eventInstance.start();
			eventInstance.release();
			thePlayer.SendMessage("AddImpactZombie", base.transform.forward);
			myCamera.SendMessage("MakeDamage", 5);
		}
	}

	private void ComputeDestination()
	{
		if (slowWalk_rnd == -1)
		{
			slowWalk_rnd = Random.Range(0, 100);
		}
		// slowWalk_rnd from 0 to 99 picks a waypoint in bands of 20: 0-19 gives p1, 20-39 p2,
		// 40-59 p3, 60-79 p4 and 80-99 p5. A roll of 45, for example, always sends the zombie to
		// p3.
		if (slowWalk_rnd < 20)
		{
			aDistancia_toTarget = Vector3.Distance(base.transform.position, p1.position);
			if (aDistancia_toTarget > 2f)
			{
				myNavMesh.SetDestination(p1.position);
				myAnimator.SetBool("walk2", true);
				myAnimator.SetBool("walk", false);
				myAnimator.SetBool("walk1", false);
				myAnimator.SetBool("walk3", false);
				Destination = p1.position;
				// Each waypoint has its own avoidance priority from 50 to 54. Unity gives lower
				// numbers more priority, so walkers outrank stopped zombies (99) and dead ones
				// (100).
				myNavMesh.avoidancePriority = 50;
				myNavMesh.Resume();
			}
			else
			{
				// Already within 2 units: the zombie goes back to Idle with waitTime at 10. If
				// waitTimeC is 10 or less, the next Update calls this method again at once.
				Idle = true;
				Walk = false;
				waitTime = 10f;
			}
		}
		else if (slowWalk_rnd >= 20 && slowWalk_rnd < 40)
		{
			aDistancia_toTarget = Vector3.Distance(base.transform.position, p2.position);
			if (aDistancia_toTarget > 2f)
			{
				myNavMesh.SetDestination(p2.position);
				myAnimator.SetBool("walk", true);
				myAnimator.SetBool("walk2", false);
				myAnimator.SetBool("walk1", false);
				myAnimator.SetBool("walk3", false);
				Destination = p2.position;
				myNavMesh.avoidancePriority = 51;
				myNavMesh.Resume();
			}
			else
			{
				Idle = true;
				Walk = false;
				waitTime = 10f;
			}
		}
		else if (slowWalk_rnd >= 40 && slowWalk_rnd < 60)
		{
			aDistancia_toTarget = Vector3.Distance(base.transform.position, p3.position);
			if (aDistancia_toTarget > 2f)
			{
				myNavMesh.SetDestination(p3.position);
				myAnimator.SetBool("walk1", true);
				myAnimator.SetBool("walk", false);
				myAnimator.SetBool("walk2", false);
				myAnimator.SetBool("walk3", false);
				Destination = p3.position;
				myNavMesh.avoidancePriority = 52;
				myNavMesh.Resume();
			}
			else
			{
				Idle = true;
				Walk = false;
				waitTime = 10f;
			}
		}
		else if (slowWalk_rnd >= 60 && slowWalk_rnd < 80)
		{
			aDistancia_toTarget = Vector3.Distance(base.transform.position, p4.position);
			if (aDistancia_toTarget > 2f)
			{
				myNavMesh.SetDestination(p4.position);
				myAnimator.SetBool("walk1", true);
				myAnimator.SetBool("walk", false);
				myAnimator.SetBool("walk2", false);
				myAnimator.SetBool("walk3", false);
				Destination = p4.position;
				myNavMesh.avoidancePriority = 53;
				myNavMesh.Resume();
			}
			else
			{
				Idle = true;
				Walk = false;
				waitTime = 10f;
			}
		}
		else
		{
			aDistancia_toTarget = Vector3.Distance(base.transform.position, p5.position);
			if (aDistancia_toTarget > 2f)
			{
				myNavMesh.SetDestination(p5.position);
				// This branch leaves walk3 untouched, unlike the other four.
				myAnimator.SetBool("walk", false);
				myAnimator.SetBool("walk1", false);
				myAnimator.SetBool("walk2", true);
				Destination = p5.position;
				myNavMesh.avoidancePriority = 54;
				myNavMesh.Resume();
			}
			else
			{
				Idle = true;
				Walk = false;
				waitTime = 10f;
			}
		}
	}

	public void setAttack_()
	{
		Attack = true;
		Idle = false;
		Walk = false;
	}

	private void Update()
	{
		// Steps run in this order: attack timer, burning, fake death, then the living AI. The
		// first two still run after death.
		if (_AttackCounter)
		{
			CountAttackCounter += Time.deltaTime;
		}
		if (BurningBool)
		{
			BurnTimer += Time.deltaTime;
			// Setting Dead makes this block run only once and stops the living-AI section on every
			// later frame.
			if (!Dead && BurnTimer >= 2.0)
			{
				if ((bool)AimIK)
				{
					AimIK.enabled = false;
				}
				if ((bool)AimController)
				{
					AimController.enabled = false;
				}
				myNavMesh.speed = 0f;
				myNavMesh.Stop();
				Dead = true;
				rndXrun = Random.Range(0, 100);
				// rndXrun is split into quarters: below 25, 25-49, 50-74 and 75-99 each pick one
				// fire animation and its matching FMOD sound.
				if (rndXrun < 25)
				{
					myAnimator.CrossFade("Zombie_OnFire_4B_IPC", 0.08f);
					FMOD.Studio.EventInstance eventInstance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Zombie/Burn_1");
					eventInstance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(base.transform.position));
					eventInstance.start();
					eventInstance.release();
				}
				else if (rndXrun >= 25 && rndXrun < 50)
				{
					myAnimator.CrossFade("Zombie_OnFire_2A_SHORT_IPC", 0.04f);
					FMOD.Studio.EventInstance eventInstance2 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Zombie/Burn_2");
					eventInstance2.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(base.transform.position));
					eventInstance2.start();
					eventInstance2.release();
				}
				else if (rndXrun >= 50 && rndXrun < 75)
				{
					myAnimator.CrossFade("Zombie_OnFire_2A_IPC", 0.1f);
					FMOD.Studio.EventInstance eventInstance3 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Zombie/Burn_3");
					eventInstance3.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(base.transform.position));
					eventInstance3.start();
					eventInstance3.release();
				}
				else
				{
					myAnimator.CrossFade("Zombie_OnFire_1_SHORT_IPC", 0.04f);
					FMOD.Studio.EventInstance eventInstance4 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Zombie/Burn_4");
					eventInstance4.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(base.transform.position));
					eventInstance4.start();
					eventInstance4.release();
				}
			}
		}
		if (fakeDead)
		{
			if (!fakeDead_done)
			{
				// On the first frame the zombie plays PlayDead_2 with animator speed 0, which
				// freezes the pose; fakeDead_done keeps this setup from repeating.
				fakeDead_done = true;
				if ((bool)GrounderIK)
				{
					GrounderIK.enabled = true;
				}
				if ((bool)FullBodyIK)
				{
					FullBodyIK.enabled = true;
				}
				AimIK.enabled = true;
				AimController.enabled = true;
				myAnimator.SetBool("fakeDead", true);
				myAnimator.Play("PlayDead_2");
				myAnimator.speed = 0f;
			}
			aDistancia = Vector3.Distance(base.transform.position, myCamera.transform.position);
			// Once the camera is within 3 units, the animator resumes and fakeDead is cleared, so
			// the normal AI runs from the next frame.
			if (aDistancia < 3f)
			{
				myAnimator.speed = 1f;
				myAnimator.SetBool("fakeDead", false);
				fakeDead = false;
			}
		}
		else
		{
			if (Dead)
			{
				return;
			}
			// An undetected zombie grunts at random intervals; a detected one plays hunting sounds
			// instead.
			if (!PlayerDetected)
			{
				TimeToGrunt += Time.deltaTime;
				if (TimeToGrunt >= RandomGruntTime)
				{
					TimeToGrunt = 0f;
					RandomGruntTime = Random.Range(5f, 14f);
					myZombieFmod.Play();
				}
			}
			else
			{
				PlayHunting();
			}
			timeKick += Time.deltaTime;
			// While Hitnow is set, the state logic below is skipped, but the timers above keep
			// running.
			if (Hitnow)
			{
				return;
			}
			if ((bool)myCamera)
			{
				if (Attack)
				{
					// Only in this branch does FullBodyIK switch at 10 units; the non-attack
					// branches use 15 units and also toggle GrounderIK.
					aDistancia = Vector3.Distance(base.transform.position, myCamera.transform.position);
					if (aDistancia < 10f)
					{
						FullBodyIK.enabled = true;
					}
					else
					{
						FullBodyIK.enabled = false;
					}
					// Inside this Attack branch the inner !Attack test is false, so closing to
					// under 2 units changes nothing. Moving 2 units or more away switches back to
					// chasing.
					if (aDistancia < 2f)
					{
						if (!Attack)
						{
							Run = false;
							Attack = true;
							myNavMesh.Stop();
							myAnimator.SetBool("run", false);
							myAnimator.SetBool("run1", false);
							myAnimator.SetBool("attack", true);
						}
					}
					else if (Attack)
					{
						Run = true;
						Attack = false;
						myNavMesh.SetDestination(PlayerFeet.transform.position);
						myNavMesh.Resume();
						myAnimator.SetBool("attack", false);
						if (rndXrun == -1)
						{
							rndXrun = Random.Range(0, 100);
						}
						if (rndXrun <= 50)
						{
							if (WalkSlow)
							{
								Random_slow_Walk();
							}
							else
							{
								myAnimator.SetBool("run", true);
								myAnimator.SetBool("run1", false);
							}
						}
						else if (WalkSlow)
						{
							Random_slow_Walk();
						}
						else
						{
							myAnimator.SetBool("run", false);
							myAnimator.SetBool("run1", true);
						}
					}
				}
				else if (!Run)
				{
					aDistancia = Vector3.Distance(base.transform.position, myCamera.transform.position);
					if (aDistancia < 15f)
					{
						FullBodyIK.enabled = true;
						GrounderIK.enabled = true;
					}
					else
					{
						FullBodyIK.enabled = false;
						GrounderIK.enabled = false;
					}
					if (aDistancia < 10f)
					{
						the_ray = new Ray(olhos.position, olhos.forward);
						// The ray starts at the eyes but is aimed at a point 12.2 units straight
						// ahead of the body, so the zombie only sees the player roughly in front
						// of it.
						the_ray.direction = base.transform.position + base.transform.forward * 12.2f - the_ray.origin;
						// The agent heads for the player's feet as soon as the camera is within 10
						// units, even before the raycast confirms sight.
						myNavMesh.SetDestination(PlayerFeet.transform.position);
						myNavMesh.Resume();
						if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, 12.2f, layerMask))
						{
							// A hit on the object named "Player" sets PlayerDetected and alerts
							// the herd. A hit on "Main Camera" farther than 2 units away starts
							// the chase and alerts the herd but leaves PlayerDetected false.
							if (hit.collider.gameObject.name == "Player")
							{
								PlayerDetected = true;
								Run = true;
								Idle = false;
								Walk = false;
								Attack = false;
								if (rndXrun == -1)
								{
									rndXrun = Random.Range(0, 100);
								}
								if (rndXrun <= 50)
								{
									if (WalkSlow)
									{
										Random_slow_Walk();
									}
									else
									{
										myAnimator.SetBool("run", true);
										myAnimator.SetBool("run1", false);
									}
								}
								else if (WalkSlow)
								{
									Random_slow_Walk();
								}
								else
								{
									myAnimator.SetBool("run", false);
									myAnimator.SetBool("run1", true);
								}
								myAnimator.SetBool("attack", false);
								myHerd.SendMessage("Alert_Visible");
							}
							else if (hit.collider.gameObject.name == "Main Camera" && aDistancia > 2f)
							{
								Run = true;
								Idle = false;
								Walk = false;
								Attack = false;
								if (Random.Range(0, 100) <= 50)
								{
									if (WalkSlow)
									{
										Random_slow_Walk();
									}
									else
									{
										myAnimator.SetBool("run", true);
										myAnimator.SetBool("run1", false);
									}
								}
								else if (WalkSlow)
								{
									Random_slow_Walk();
								}
								else
								{
									myAnimator.SetBool("run", false);
									myAnimator.SetBool("run1", true);
								}
								myAnimator.SetBool("attack", false);
								myHerd.SendMessage("Alert_Visible");
							}
						}
					}
				}
				else if (Run)
				{
					aDistancia = Vector3.Distance(base.transform.position, myCamera.transform.position);
					if (aDistancia < 15f)
					{
						FullBodyIK.enabled = true;
						GrounderIK.enabled = true;
					}
					else
					{
						FullBodyIK.enabled = false;
						GrounderIK.enabled = false;
					}
					// Under 2 units the zombie stops and attacks; otherwise it keeps chasing at
					// walk_speed_fast if it is a slow walker and at run_speed if not.
					if (aDistancia < 2f)
					{
						Attack = true;
						Run = false;
						myNavMesh.Stop();
						myAnimator.SetBool("run", false);
						myAnimator.SetBool("run1", false);
						myAnimator.SetBool("attack", true);
					}
					else
					{
						myNavMesh.SetDestination(PlayerFeet.transform.position);
						if (WalkSlow)
						{
							myNavMesh.speed = walk_speed_fast;
						}
						else
						{
							myNavMesh.speed = run_speed;
						}
						myNavMesh.Resume();
					}
				}
			}
			// While running, the destination is re-aimed every frame so the path follows the
			// moving player.
			if (Run)
			{
				myNavMesh.SetDestination(PlayerFeet.transform.position);
				if (WalkSlow)
				{
					myNavMesh.speed = walk_speed_fast;
				}
				else
				{
					myNavMesh.speed = run_speed;
				}
			}
			else if (Idle)
			{
				waitTime += Time.deltaTime;
				// The idle time builds up to waitTimeC, then ComputeDestination picks the waypoint
				// walk.
				if (waitTime >= waitTimeC)
				{
					Idle = false;
					Walk = true;
					waitTime = 0f;
					ComputeDestination();
				}
			}
			else if (Walk)
			{
				aDistancia_toTarget = Vector3.Distance(base.transform.position, myNavMesh.destination);
				// Arrival counts at under 0.2 units. The agent stops, drops to avoidance priority
				// 99, clears every walk animation flag and returns to Idle, which restarts the
				// wait.
				if (aDistancia_toTarget < 0.2)
				{
					myNavMesh.Stop();
					myNavMesh.avoidancePriority = 99;
					myAnimator.SetBool("walk_slow", false);
					myAnimator.SetBool("walk", false);
					myAnimator.SetBool("walk1", false);
					myAnimator.SetBool("walk2", false);
					myAnimator.SetBool("walk3", false);
					Walk = false;
					Idle = true;
				}
			}
		}
	}
}
