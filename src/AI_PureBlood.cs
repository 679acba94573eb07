/*
 * Runs one enemy character as a set of boolean state flags (Idle, Run, Attack_Particles, Walk,
 * Attack, Dead, KickingBack, fakeDead) that Update reads every frame to steer a NavMeshAgent
 * toward the player, set Animator parameters and choose between melee, ranged fireball and chasing
 * by distance. The enemy notices the player either through CheckPlayer's fan of raycasts from
 * olhos or through Alert and Alert_from_Script. Hits arrive as message-named methods:
 * SendHitNormal, GetHitPoint and the Kill* methods store hit data in shared fields, SendHitRoot
 * then spawns blood from that data, KickBack lowers Health, and the Kill* methods end the enemy
 * once Health is at or below zero. Death runs in order Kill, FinishHim, Enable_Rag, then
 * Applyforce, which renames and relayers the bones, enables the ragdoll and pushes it once. FMOD
 * one-shot sounds are created, placed, started and released inline throughout.
 */
using System.Collections;
using FMOD;
using FMODUnity;
using RootMotion.FinalIK;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.Rendering;
using Random = UnityEngine.Random;

// Token: 0x0200074F RID: 1871
public class AI_PureBlood : MonoBehaviour
{
	// Token: 0x06003899 RID: 14489 RVA: 0x0031C365 File Offset: 0x0031A565
	public void PauseAI()
	{
		// Only Alert reads Paused, so pausing blocks new alerts while Update keeps driving
		// whatever state is already active.
		Paused = true;
	}

	// Token: 0x0600389A RID: 14490 RVA: 0x0031C36E File Offset: 0x0031A56E
	public void UnPauseAI()
	{
		Paused = false;
	}

	// Token: 0x0600389B RID: 14491 RVA: 0x000047DC File Offset: 0x000029DC
	public void Search_And_Parent()
	{
		// Retags the root object only; Applyforce calls this after the ragdoll push when
		// ParentDead_toPortal is set.
		gameObject.tag = "DeadE";
	}

	// Token: 0x0600389D RID: 14493 RVA: 0x0016A4DD File Offset: 0x001686DD
	private IEnumerator _setAimController(Transform aimMe)
	{
		// Waits 0.05 seconds and then delivers the target by message name, so whichever component
		// on AimController's GameObject has a setTarget method receives it; renaming that method
		// breaks this without a compile error.
		yield return new WaitForSeconds(0.05f);
		AimController.SendMessage("setTarget", aimMe);
		yield break;
	}

	// Token: 0x0600389F RID: 14495 RVA: 0x0031C378 File Offset: 0x0031A578
	private void Search_AI_to_Attack()
	{
		// Starts the search radius at 300 units; anything tagged AI_to_Attack that is farther away
		// is never chosen.
		var flag = false;
		var num = 300f;
		foreach (var gameObject in GameObject.FindGameObjectsWithTag("AI_to_Attack"))
		{
			var num2 = Vector3.Distance(transform.position, gameObject.transform.position);
			if (!(num2 < num))
			{
				continue;
			}

			// Each time a closer candidate appears it becomes mySoldier and gets its own aim
			// coroutine, so with candidates at 250 and then 100 units two setTarget coroutines
			// start and mySoldier ends as the 100-unit one.
			mySoldier = gameObject;
			flag = true;
			num = num2;
			StartCoroutine(_setAimController(mySoldier.transform));
		}

		// When nothing tagged AI_to_Attack lies within range, including when none exist, the
		// soldier link is cleared and the enemy drops back to idle.
		if (flag)
		{
			return;
		}

		mySoldier = null;
		BackTo_Idle();
	}

	// Token: 0x060038A0 RID: 14496 RVA: 0x0031C428 File Offset: 0x0031A628
	public void BackTo_Idle()
	{
		// The Idle guard makes repeated calls do nothing until another state clears Idle.
		if (!Idle)
		{
			Idle = true;
			PlayerDetected = false;
			Walk = false;
			Run = false;
			SelectWalkID();
			myAnimator.SetBool("walk", false);
			myAnimator.SetBool("run", false);
			myAnimator.SetBool("idle", true);
			// Speed is set while stopping so that the next Resume moves at walking pace, not at a
			// leftover run speed.
			myNavMesh.speed = walk_speed_fast;
			// Stop halts the agent but keeps its path; a later Resume continues it, and every
			// movement branch in this class calls Resume after setting a destination.
			myNavMesh.Stop();
			Debug.Log("stop1");
			// Aiming is switched off while idle; CheckRay, And_Hide and the Attack branch of
			// Update switch it back on.
			AimController.enabled = false;
		}
	}

	// Token: 0x060038A1 RID: 14497 RVA: 0x0031C496 File Offset: 0x0031A696
	public void setAttack_()
	{
		// Puts the enemy back into a walking chase after getting up: the live tags and layers are
		// restored and the fakeDead animator flag is cleared before movement resumes.
		Attack = false;
		Idle = true;
		Walk = false;
		Attack_Particles = false;
		SelectIdleID();
		Set_Live_name();
		myAnimator.SetBool("fakeDead", false);
		myNavMesh.speed = walk_speed_fast;
		if (canhoto)
		{
			// canhoto aims at a point one unit to the player's right and two units behind; with
			// the player at the origin facing +z this is (1, 0, -2). destro mirrors it to (-1, 0,
			// -2), and neither flag means the player's own position.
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
		// Root motion is turned off so the NavMeshAgent, not the animation, moves the body during
		// the walk.
		myAnimator.applyRootMotion = false;
		myAnimator.SetBool("walk", true);
		myAnimator.SetBool("idle", false);
		myAnimator.SetBool("fakeMove", true);
		// doneGettingUp selects the damage table KickBack and KickBack50 use.
		doneGettingUp = true;
	}

	// Token: 0x060038A2 RID: 14498 RVA: 0x0031C4C8 File Offset: 0x0031A6C8
	public void GoreHit()
	{
		if (myCameraPlayer == null)
		{
			// player_manager is fetched lazily from the camera and cached; myCamera must already
			// be set, which Start does by finding the object named Main Camera.
			myCameraPlayer = myCamera.GetComponent<player_manager>();
		}

		// ActiveGun -2 is the value this class treats as melee everywhere: a different hit sound
		// here, melee blood, a melee death animation and a weaker ragdoll push.
		if (myCameraPlayer.ActiveGun == -2)
		{
			var eventInstance = RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/MutantCrowbar_Hit");
			eventInstance.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
			eventInstance.start();
			eventInstance.release();
			return;
		}

		// The non-melee gore sound gets no 3D attributes, unlike the melee one above.
		var eventInstance2 = RuntimeManager.CreateInstance("event:/AI/Zombie/goreHit");
		eventInstance2.start();
		eventInstance2.release();
	}

	// Token: 0x060038A3 RID: 14499 RVA: 0x0031C533 File Offset: 0x0031A733
	public void StopAttackCounter()
	{
		// Resets and stops the timer that Update advances while _AttackCounter is true.
		CountAttackCounter = 0f;
		_AttackCounter = false;
	}

	// Token: 0x060038A4 RID: 14500 RVA: 0x0031C546 File Offset: 0x0031A746
	public void StartAttackCounter()
	{
		// Only starts from zero when the counter is not already running, so repeated calls do not
		// restart a running count.
		if (!_AttackCounter)
		{
			CountAttackCounter = 0f;
			_AttackCounter = true;
		}
	}

	// Token: 0x060038A5 RID: 14501 RVA: 0x0031C560 File Offset: 0x0031A760
	public void Attack_Now1()
	{
		// Attack_Now1 and Attack_Now2 are identical hit handlers. startAttackTime grows only in
		// Update's Attack branch and is zeroed in the Run and Walk branches, so a hit counts only
		// after about 0.3 seconds of standing in the attack state.
		if (Walk || !(startAttackTime >= 0.3f))
		{
			return;
		}

		// The punch sound plays even when the player is not detected or is out of reach; only the
		// damage is gated below.
		var eventInstance = RuntimeManager.CreateInstance("event:/AI/Zombie/New/AttackPunch");
		eventInstance.set3DAttributes(RuntimeUtils.To3DAttributes(gameObject.transform.position));
		eventInstance.start();
		eventInstance.release();
		if (!PlayerDetected)
		{
			return;
		}

		// Reach is measured to the camera rather than to thePlayer, and anything at 2.8 units or
		// more misses.
		var num = Vector3.Distance(transform.position, myCamera.transform.position);
		Debug.Log(num);
		if (!(num < 2.8f))
		{
			return;
		}

		if (Deliver_Impact)
		{
			// Deliver_Impact adds a push along the enemy's facing before the fixed 16 points of
			// damage are sent to the camera.
			thePlayer.SendMessage("AddImpactZombie", transform.forward);
		}

		myCamera.SendMessage("MakeDamage", 16);
	}

	// Token: 0x060038A6 RID: 14502 RVA: 0x0031C624 File Offset: 0x0031A824
	public void Attack_Now2()
	{
		if (Walk || !(startAttackTime >= 0.3f))
		{
			return;
		}

		var eventInstance = RuntimeManager.CreateInstance("event:/AI/Zombie/New/AttackPunch");
		eventInstance.set3DAttributes(RuntimeUtils.To3DAttributes(gameObject.transform.position));
		eventInstance.start();
		eventInstance.release();
		if (!PlayerDetected)
		{
			return;
		}

		var num = Vector3.Distance(transform.position, myCamera.transform.position);
		Debug.Log(num);
		if (!(num < 2.8f))
		{
			return;
		}

		if (Deliver_Impact)
		{
			thePlayer.SendMessage("AddImpactZombie", transform.forward);
		}

		myCamera.SendMessage("MakeDamage", 16);
	}

	// Token: 0x060038A7 RID: 14503 RVA: 0x0031C6E4 File Offset: 0x0031A8E4
	public void KillGrenade()
	{
		// If the enemy is already dead, a grenade only lights the flames component when one is
		// assigned.
		if (Dead)
		{
			if (Flames)
			{
				Flames.enabled = true;
				return;
			}
		}
		else if (!Dead)
		{
			// The living case skips Kill's alert, death sound and melee animation and goes
			// straight to the ragdoll with no FinishHim delay.
			Health = 0;
			if (Health <= 0)
			{
				Dead = true;
				myZombieFmod.Stop();
				// Set_Dead_name moves the bones to the dead layer and zeroes their velocities
				// before the ragdoll is enabled.
				Set_Dead_name();
				if (myNavMesh)
				{
					if (myNavMesh.enabled)
					{
						myNavMesh.Stop();
					}

					myNavMesh.avoidancePriority = 100;
				}

				// RagEnabled, canCheckRag and TimeDead are written here and in FinishHim but are
				// not read anywhere in this class.
				RagEnabled = true;
				if (AimController)
				{
					AimController.enabled = false;
				}

				ragdollUtility.EnableRagdoll();
				canCheckRag = true;
				TimeDead = 0f;
				// StartCoroutine runs Enable_Rag up to its first yield at once, so ActivateRagdoll
				// has already run when the agent is disabled on the next line.
				StartCoroutine(Enable_Rag(0.1f));
				myNavMesh.enabled = false;
			}
		}
	}

	// Token: 0x060038A8 RID: 14504 RVA: 0x0031C792 File Offset: 0x0031A992
	public void Lets_BurnTime()
	{
		// While BurningBool is set, KickBack and KickBack50 ignore hits entirely.
		BurningBool = true;
	}

	// Token: 0x060038A9 RID: 14505 RVA: 0x0031C79B File Offset: 0x0031A99B
	public void SendHitRoot(Transform hitRoot)
	{
		// SendHitRoot triggers the blood effect, so hit_Point and hit_Normal have to be stored
		// before it is called, and hit.point must be non-zero on every axis or no blood appears.
		hit_Root = hitRoot;
		ProcessVolumetricBlood();
	}

	// Token: 0x060038AA RID: 14506 RVA: 0x0031C7AA File Offset: 0x0031A9AA
	public float CalculateAngle(Vector3 from, Vector3 to)
	{
		// Builds the rotation that turns world up toward the direction from one point to another
		// and returns its z Euler angle in degrees from 0 to 360; a direction of (1, 0, 0) is a
		// -90 degree turn about z and returns 270.
		return Quaternion.FromToRotation(Vector3.up, to - from).eulerAngles.z;
	}

	// Token: 0x060038AB RID: 14507 RVA: 0x0031C7D0 File Offset: 0x0031A9D0
	private Transform GetNearestObject(Transform hit, Vector3 hitPos)
	{
		// Returns the transform under hit nearest to hitPos, considering only distances under 100
		// units; it returns null when nothing is that close, and on ties the earlier transform in
		// hierarchy order wins because the test is strict.
		var num = 100f;
		Transform result = null;
		// GetComponentsInChildren includes hit itself along with all of its descendants.
		foreach (var transform in hit.GetComponentsInChildren<Transform>())
		{
			var num2 = Vector3.Distance(transform.position, hitPos);
			if (!(num2 < num))
			{
				continue;
			}

			num = num2;
			result = transform;
		}

		var num3 = Vector3.Distance(hit.position, hitPos);
		if (num3 < num)
		{
			result = hit;
		}

		return result;
	}

	// Token: 0x060038AC RID: 14508 RVA: 0x0031C859 File Offset: 0x0031AA59
	public void GetHitPoint(Vector3 hitP)
	{
		// Writes into the same RaycastHit that CheckRay fills, so a later detection ray replaces
		// this point.
		hit.point = hitP;
	}

	// Token: 0x060038AD RID: 14509 RVA: 0x0016A4EC File Offset: 0x001686EC
	private IEnumerator KillDecal(GameObject tDecal)
	{
		// Destroys the given object after half a second.
		yield return new WaitForSeconds(0.5f);
		Destroy(tDecal);
		yield break;
	}

	// Token: 0x060038AE RID: 14510 RVA: 0x0031C868 File Offset: 0x0031AA68
	private void ProcessVolumetricBlood()
	{
		// Any coordinate that is exactly zero counts as no hit point, so a point at height 0 also
		// skips the blood and the sound.
		if (hit.point.x == 0f || hit.point.y == 0f || hit.point.z == 0f)
		{
			return;
		}

		if (myCameraPlayer == null)
		{
			myCameraPlayer = myCamera.GetComponent<player_manager>();
		}

		// Melee hits take a separate path that spawns the blood at body height instead of at the
		// hit point.
		if (myCameraPlayer.ActiveGun == -2)
		{
			ProcessBloodMelee();
			return;
		}

		// Converts the hit normal's horizontal direction to a yaw in degrees with 180/pi and adds
		// 180; a normal of (0, 0, 1) gives 180 and the spawn yaw becomes 270, a normal of (1, 0,
		// 0) gives 270 and a spawn yaw of 360.
		var angle = Mathf.Atan2(hit_Normal.x, hit_Normal.z) * 57.29578f + 180f;
		// The integer Random.Range excludes its maximum, giving an index from 0 to 7, so BloodFX
		// needs at least eight entries; HeadBlood and HeadShot use index 14 and need fifteen.
		var effectIdx = Random.Range(0, 8);
		var instance = Instantiate(BloodFX[effectIdx], hit_Point, Quaternion.Euler(0f, angle + 90f, 0f));
		var eventInstance = RuntimeManager.CreateInstance("event:/AI/Zombie/New/ImpactGore");
		eventInstance.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
		eventInstance.start();
		eventInstance.release();
		var settings = instance.GetComponent<BFX_BloodSettings>();
		var nearestObject = GetNearestObject(hit_Root, hit_Point);
		if (nearestObject != null)
		{
			// A second, attached blood piece is parented to the bone nearest the hit so it follows
			// the body once the ragdoll moves; it gets a random scale between 0.75 and 1.2.
			var attachBloodInstance = Instantiate(BloodAttach).transform;
			attachBloodInstance.position = hit_Point;
			attachBloodInstance.localRotation = Quaternion.identity;
			attachBloodInstance.localScale = Vector3.one * Random.Range(0.75f, 1.2f);
			// LookAt points the piece along the hit normal with the camera's backward direction as
			// up, and the 90 degree turn about x then tips it onto the surface.
			attachBloodInstance.LookAt(hit_Point + hit_Normal, -myCamera.transform.forward);
			attachBloodInstance.Rotate(90f, 0f, 0f);
			attachBloodInstance.transform.parent = nearestObject;
			// GroundHeight is taken from this enemy's feet, and only when a nearest bone was
			// found.
			settings.GroundHeight = this.transform.position.y;
		}

		// The spawned splash is passed to the camera object, and the receiver is found by the
		// method name SetVolumetricBlood.
		myCamera.SendMessage("SetVolumetricBlood", instance);
	}

	// Token: 0x060038AF RID: 14511 RVA: 0x0031CA28 File Offset: 0x0031AC28
	private void ProcessBloodMelee()
	{
		// Same yaw formula as ProcessVolumetricBlood, using the stored hit normal.
		var angle = Mathf.Atan2(hit_Normal.x, hit_Normal.z) * 57.29578f + 180f;
		var effectIdx = Random.Range(0, 8);
		var vector = transform.position;
		// The splash starts one unit above the enemy's position, while the attached piece below
		// still goes to hit_Point.
		vector.y += 1f;
		var instance = Instantiate(BloodFX[effectIdx], vector, Quaternion.Euler(0f, angle + 90f, 0f));
		var eventInstance = RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/MutantCrowbar_Hit");
		eventInstance.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
		eventInstance.start();
		eventInstance.release();
		var settings = instance.GetComponent<BFX_BloodSettings>();
		var nearestObject = GetNearestObject(hit_Root, hit_Point);
		if (nearestObject != null)
		{
			var attachBloodInstance = Instantiate(BloodAttach).transform;
			attachBloodInstance.position = hit_Point;
			attachBloodInstance.localRotation = Quaternion.identity;
			attachBloodInstance.localScale = Vector3.one * Random.Range(0.75f, 1.2f);
			attachBloodInstance.LookAt(hit_Point + hit_Normal, -myCamera.transform.forward);
			attachBloodInstance.Rotate(90f, 0f, 0f);
			attachBloodInstance.transform.parent = nearestObject;
			settings.GroundHeight = this.transform.position.y;
		}

		myCamera.SendMessage("SetVolumetricBlood", instance);
	}

	// Token: 0x060038B0 RID: 14512 RVA: 0x0031CBA6 File Offset: 0x0031ADA6
	private void Kill_Grenade(Vector3 hitPoint)
	{
		// Stores the grenade damage and a burn time, then runs the same death path as KillGrenade;
		// the hitPoint argument is not used.
		hit_Damage = 150;
		BurnTimer = 3f;
		KillGrenade();
	}

	// Token: 0x060038B1 RID: 14513 RVA: 0x0031CBBE File Offset: 0x0031ADBE
	public void check_if_Kill_fromSave()
	{
		// Lets save loading re-run death for enemies that were stored as dead.
		if (Dead)
		{
			Kill_fromSave();
		}
	}

	// Token: 0x060038B2 RID: 14514 RVA: 0x0031CBCE File Offset: 0x0031ADCE
	public void Kill_fromSave()
	{
		// Dead is cleared first because KillFrom_SAVE returns at once when Dead is set, and Health
		// -100 passes its Health > 0 check.
		fakeDead = false;
		Dead = false;
		Health = -100;
		KillFrom_SAVE(transform.position);
	}

	// Token: 0x060038B3 RID: 14515 RVA: 0x0031CBE1 File Offset: 0x0031ADE1
	public void Kill_Burn()
	{
		// Only sets the burn time and the BurningBool flag; it does not kill or start flames by
		// itself.
		BurnTimer = 3f;
		Lets_BurnTime();
	}

	// Token: 0x060038B4 RID: 14516 RVA: 0x0031CBF4 File Offset: 0x0031ADF4
	public void StopBurning()
	{
		// Unlike KillGrenade this has no Dead guard, so it re-runs the ragdoll path on an enemy
		// that is already dead, and it only renames the root to Dead instead of calling
		// Set_Dead_name, so bone tags and layers stay as they were.
		Dead = true;
		Health = 0;
		if (Health <= 0)
		{
			Dead = true;
			myZombieFmod.Stop();
			gameObject.name = "Dead";
			if (myNavMesh)
			{
				if (myNavMesh.enabled)
				{
					myNavMesh.Stop();
				}

				myNavMesh.avoidancePriority = 100;
			}

			RagEnabled = true;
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

	// Token: 0x060038B5 RID: 14517 RVA: 0x0031CCA4 File Offset: 0x0031AEA4
	public void Lets_Burn()
	{
		// Each part is optional; the fire objects are told to ignite by the message name
		// Set_OnFire.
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

	// Token: 0x060038B6 RID: 14518 RVA: 0x0031CCDD File Offset: 0x0031AEDD
	public void SendHitNormal(Vector3 hitNormal)
	{
		// Stores the normal that the blood and the melee ragdoll push use; it should arrive before
		// SendHitRoot.
		hit_Normal = hitNormal;
	}

	// Token: 0x060038B7 RID: 14519 RVA: 0x0031CCE6 File Offset: 0x0031AEE6
	private void Kill10(Vector3 hitPoint)
	{
		// Kill10, Kill20, Kill30 and Kill50 behave the same: they store the point and, unless the
		// enemy is mid-jump, call Kill, which only kills when Health is already zero or less
		// because none of them lowers Health.
		hit_Point = hitPoint;
		if (!Jumping)
		{
			Kill(hitPoint);
		}
	}

	// Token: 0x060038B8 RID: 14520 RVA: 0x0031CCE6 File Offset: 0x0031AEE6
	private void Kill20(Vector3 hitPoint)
	{
		hit_Point = hitPoint;
		if (!Jumping)
		{
			Kill(hitPoint);
		}
	}

	// Token: 0x060038B9 RID: 14521 RVA: 0x0031CCE6 File Offset: 0x0031AEE6
	private void Kill30(Vector3 hitPoint)
	{
		hit_Point = hitPoint;
		if (!Jumping)
		{
			Kill(hitPoint);
		}
	}

	// Token: 0x060038BA RID: 14522 RVA: 0x0031CCE6 File Offset: 0x0031AEE6
	private void Kill50(Vector3 hitPoint)
	{
		hit_Point = hitPoint;
		if (!Jumping)
		{
			Kill(hitPoint);
		}
	}

	// Token: 0x060038BB RID: 14523 RVA: 0x0031CD0B File Offset: 0x0031AF0B
	private void Kill50_HeadShot(Vector3 hitPoint)
	{
		hit_Point = hitPoint;
		// Forcing Health to -10 makes the following Kill call go through to death.
		Health = -10;
		if (!Jumping)
		{
			Kill(hitPoint);
		}
	}

	// Token: 0x060038BC RID: 14524 RVA: 0x0031CD27 File Offset: 0x0031AF27
	private void Kill100(Vector3 hitPoint)
	{
		hit_Point = hitPoint;
		// Zero also passes Kill's Health > 0 check, so this is a guaranteed kill unless the enemy
		// is jumping.
		Health = 0;
		if (!Jumping)
		{
			Kill(hitPoint);
		}
	}

	// Token: 0x060038BD RID: 14525 RVA: 0x0031CD40 File Offset: 0x0031AF40
	private void HeadBlood(Vector3 hitPoint)
	{
		// Same blood path as ProcessVolumetricBlood but always uses the fixed head effect at index
		// 14, has no melee branch, and does not call Kill.
		hit_Point = hitPoint;
		if (hit.point.x == 0f || hit.point.y == 0f || hit.point.z == 0f)
		{
			return;
		}

		var angle = Mathf.Atan2(hit_Normal.x, hit_Normal.z) * 57.29578f + 180f;
		Random.Range(0, 8);
		var instance = Instantiate(BloodFX[14], hit_Point, Quaternion.Euler(0f, angle + 90f, 0f));
		var eventInstance = RuntimeManager.CreateInstance("event:/AI/Zombie/New/ImpactGore");
		eventInstance.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
		eventInstance.start();
		eventInstance.release();
		var settings = instance.GetComponent<BFX_BloodSettings>();
		var nearestObject = GetNearestObject(hit_Root, hit_Point);
		if (nearestObject != null)
		{
			var attachBloodInstance = Instantiate(BloodAttach).transform;
			attachBloodInstance.position = hit_Point;
			attachBloodInstance.localRotation = Quaternion.identity;
			attachBloodInstance.localScale = Vector3.one * Random.Range(0.75f, 1.2f);
			attachBloodInstance.LookAt(hit_Point + hit_Normal, -myCamera.transform.forward);
			attachBloodInstance.Rotate(90f, 0f, 0f);
			attachBloodInstance.transform.parent = nearestObject;
			settings.GroundHeight = this.transform.position.y;
		}

		myCamera.SendMessage("SetVolumetricBlood", instance);
	}

	// Token: 0x060038BE RID: 14526 RVA: 0x0031CED4 File Offset: 0x0031B0D4
	private void HeadShot(Vector3 hitPoint)
	{
		hit_Point = hitPoint;
		// theHeadShot is set even when the blood is skipped; the blood needs a non-zero hit.point
		// on every axis, but the Kill call below runs either way.
		theHeadShot = true;
		if (hit.point.x != 0f && hit.point.y != 0f && hit.point.z != 0f)
		{
			var angle = Mathf.Atan2(hit_Normal.x, hit_Normal.z) * 57.29578f + 180f;
			Random.Range(0, 8);
			var instance = Instantiate(BloodFX[14], hit_Point, Quaternion.Euler(0f, angle + 90f, 0f));
			var eventInstance = RuntimeManager.CreateInstance("event:/AI/Zombie/New/ImpactGore");
			eventInstance.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
			eventInstance.start();
			eventInstance.release();
			var settings = instance.GetComponent<BFX_BloodSettings>();
			var nearestObject = GetNearestObject(hit_Root, hit_Point);
			if (nearestObject != null)
			{
				var attachBloodInstance = Instantiate(BloodAttach).transform;
				attachBloodInstance.position = hit_Point;
				attachBloodInstance.localRotation = Quaternion.identity;
				attachBloodInstance.localScale = Vector3.one * Random.Range(0.75f, 1.2f);
				attachBloodInstance.LookAt(hit_Point + hit_Normal, -myCamera.transform.forward);
				attachBloodInstance.Rotate(90f, 0f, 0f);
				attachBloodInstance.transform.parent = nearestObject;
				settings.GroundHeight = this.transform.position.y;
			}

			myCamera.SendMessage("SetVolumetricBlood", instance);
		}

		if (!Jumping)
		{
			// Kill still needs Health at zero or less, so a headshot on a healthy enemy only
			// alerts it.
			Kill(hitPoint);
		}
	}

	// Token: 0x060038BF RID: 14527 RVA: 0x0031D0F8 File Offset: 0x0031B2F8
	public void Alert_from_Script()
	{
		// Same as Alert but without its guards, so a script can force detection even while paused,
		// fake dead or already hunting.
		PlayerDetected = true;
		// This is the first interval before PlayHunting plays a hunting grunt; later intervals are
		// drawn from 1 to 3.5 seconds.
		myHuntTime = Random.Range(4f, 12f);
		Attack = false;
		Idle = false;
		Attack_Particles = false;
		if (canRun)
		{
			// Random.Range(0, 100) returns 0 to 99, and 0 to 10 is eleven values, so a
			// running-capable enemy walks 11 percent of the time and runs 89 percent.
			if (Random.Range(0, 100) <= 10)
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

		// This replaces the offset destination WalkAgain or RunAgain just set with the player's
		// feet.
		myNavMesh.SetDestination(PlayerFeet.transform.position);
		myNavMesh.Resume();
	}

	// Token: 0x060038C0 RID: 14528 RVA: 0x0031D180 File Offset: 0x0031B380
	private void Alert()
	{
		// Alert does nothing while paused, fake dead, dead, fighting a soldier, kicking back or
		// already hunting, so repeated hits do not restart the chase.
		if (Paused || fakeDead || Dead || fakeDead || mySoldier != null || KickingBack || PlayerDetected)
		{
			return;
		}

		PlayerDetected = true;
		myHuntTime = Random.Range(4f, 12f);
		Attack = false;
		Idle = false;
		Attack_Particles = false;
		if (canRun)
		{
			if (Random.Range(0, 100) <= 10)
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

	// Token: 0x060038C1 RID: 14529 RVA: 0x0031D208 File Offset: 0x0031B408
	public void setDeadLayer()
	{
		// Every bone other than hips is assumed to be assigned once _myHips is; _mySpine1 and
		// _mySpine2 are left on their current layer.
		if (!_myHips)
		{
			return;
		}

		// The layer index is looked up by name on every call and stored in deadlayerMask.
		var num = LayerMask.NameToLayer("fishWall");
		deadlayerMask = num;
		gameObject.layer = deadlayerMask;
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

	// Token: 0x060038C2 RID: 14530 RVA: 0x0031D2E0 File Offset: 0x0031B4E0
	private void ActivateRagdoll()
	{
		// Zeroes linear and angular velocity and enables the collider on every child rigidbody, so
		// each rigidbody in the hierarchy needs a Collider on the same object.
		foreach (var rigidbody in transform.GetComponentsInChildren<Rigidbody>())
		{
			rigidbody.velocity = (rigidbody.angularVelocity = Vector3.zero);
			rigidbody.GetComponent<Collider>().enabled = true;
		}
	}

	// Token: 0x060038C3 RID: 14531 RVA: 0x0016A4FB File Offset: 0x001686FB
	private IEnumerator Enable_Rag(float tTimex)
	{
		// This first step runs synchronously inside StartCoroutine; the IK, aim and ripple
		// shutdown waits tTimex seconds.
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

		if (AimController)
		{
			AimController.enabled = false;
		}

		if (WaterRipples)
		{
			WaterRipples.active = false;
		}

		// The one-time push follows after a further 0.002 seconds.
		StartCoroutine(Applyforce(0.002f));
		yield break;
	}

	// Token: 0x060038C4 RID: 14532 RVA: 0x0031D320 File Offset: 0x0031B520
	private void Set_Live_name()
	{
		// Restores the root name, Enemy tags and Enemy layer on the bones; _mySpine1 is optional,
		// every other bone must be assigned, and bone names changed by Set_Dead_name and the root
		// layer changed by setDeadLayer are not restored.
		gameObject.name = "myEnemy";
		if (!_myHips)
		{
			return;
		}

		// Hit detection elsewhere can rely on the Enemy tag, which Set_Invisible_name and
		// Set_Dead_name take away.
		var num = LayerMask.NameToLayer("Enemy");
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
		_myRightArm.tag = "Enemy";
		_myRightForeArm.tag = "Enemy";
		_myHips.layer = num;
		_myLeftUpLeg.layer = num;
		_myRightUpLeg.layer = num;
		_mySpine.layer = num;
		if (_mySpine1)
		{
			_mySpine1.layer = num;
		}

		_mySpine2.layer = num;
		_myLeftLeg.layer = num;
		_myRightLeg.layer = num;
		_myLeftArm.layer = num;
		_myLeftForeArm.layer = num;
		_myHead.layer = num;
		_myRightArm.layer = num;
		_myRightForeArm.layer = num;
	}

	// Token: 0x060038C5 RID: 14533 RVA: 0x0031D4A0 File Offset: 0x0031B6A0
	private void Set_Invisible_name()
	{
		// Takes the Enemy tag off every bone and puts them on the Portal layer; the root name
		// stays myEnemy.
		gameObject.name = "myEnemy";
		if (!_myHips)
		{
			return;
		}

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
		_myRightArm.tag = "Untagged";
		_myRightForeArm.tag = "Untagged";
		var num = LayerMask.NameToLayer("Portal");
		_myHips.layer = num;
		_myLeftUpLeg.layer = num;
		_myRightUpLeg.layer = num;
		_mySpine.layer = num;
		if (_mySpine1)
		{
			_mySpine1.layer = num;
		}

		_mySpine2.layer = num;
		_myLeftLeg.layer = num;
		_myRightLeg.layer = num;
		_myLeftArm.layer = num;
		_myLeftForeArm.layer = num;
		_myHead.layer = num;
		_myRightArm.layer = num;
		_myRightForeArm.layer = num;
	}

	// Token: 0x060038C6 RID: 14534 RVA: 0x0031D62C File Offset: 0x0031B82C
	private void setDead(int estado)
	{
		// A value of 1 marks the enemy dead, silences its looping sound and ends fake death; any
		// other value only clears Dead.
		if (estado == 1)
		{
			Dead = true;
			myZombieFmod.Stop();
			fakeDead = false;
		}
		else
		{
			Dead = false;
		}
	}

	// Token: 0x060038C7 RID: 14535 RVA: 0x0031D650 File Offset: 0x0031B850
	private void Set_Dead_name()
	{
		// The root is renamed even when no bones are assigned; with bones, the layer change runs
		// before the bone renames.
		gameObject.name = "Dead2";
		if (!_myHips)
		{
			return;
		}

		setDeadLayer();
		_myHips.name = "Dead2";
		_myLeftUpLeg.name = "Dead2";
		_myRightUpLeg.name = "Dead2";
		_mySpine.name = "Dead2";
		if (_mySpine1)
		{
			_mySpine1.name = "Dead2";
		}

		_mySpine2.name = "Dead2";
		_myLeftLeg.name = "Dead2";
		_myRightLeg.name = "Dead2";
		_myLeftArm.name = "Dead2";
		_myLeftForeArm.name = "Dead2";
		_myHead.name = "Dead2";
		_myRightArm.name = "Dead2";
		_myRightForeArm.name = "Dead2";
		// Each rigidbody is reached through the bone's Collider, so a bone without one throws
		// here; only the right forearm is checked first, and the spine bones keep their velocity.
		var component = _myHips.GetComponent<Collider>().GetComponent<Rigidbody>();
		if (component)
		{
			component.velocity = Vector3.zero;
		}

		var component2 = _myLeftUpLeg.GetComponent<Collider>().GetComponent<Rigidbody>();
		if (component2)
		{
			component2.velocity = Vector3.zero;
		}

		var component3 = _myRightUpLeg.GetComponent<Collider>().GetComponent<Rigidbody>();
		if (component3)
		{
			component3.velocity = Vector3.zero;
		}

		var component4 = _myLeftLeg.GetComponent<Collider>().GetComponent<Rigidbody>();
		if (component4)
		{
			component4.velocity = Vector3.zero;
		}

		var component5 = _myRightLeg.GetComponent<Collider>().GetComponent<Rigidbody>();
		if (component5)
		{
			component5.velocity = Vector3.zero;
		}

		var component6 = _myLeftArm.GetComponent<Collider>().GetComponent<Rigidbody>();
		if (component6)
		{
			component6.velocity = Vector3.zero;
		}

		var component7 = _myLeftForeArm.GetComponent<Collider>().GetComponent<Rigidbody>();
		if (component7)
		{
			component7.velocity = Vector3.zero;
		}

		var component8 = _myHead.GetComponent<Collider>().GetComponent<Rigidbody>();
		if (component8)
		{
			component8.velocity = Vector3.zero;
		}

		var component9 = _myRightArm.GetComponent<Collider>().GetComponent<Rigidbody>();
		if (component9)
		{
			component9.velocity = Vector3.zero;
		}

		if (!_myRightForeArm.GetComponent<Collider>())
		{
			return;
		}
        
		var component10 = _myRightForeArm.GetComponent<Collider>().GetComponent<Rigidbody>();
		if (component10)
		{
			component10.velocity = Vector3.zero;
		}
	}

	// Token: 0x060038C8 RID: 14536 RVA: 0x0031D8FC File Offset: 0x0031BAFC
	private void Kill(Vector3 hitPoint)
	{
		// An enemy that is already dead ignores further hits.
		if (Dead)
		{
			return;
		}
        
		// Any hit alerts the enemy first, so a surviving enemy starts chasing before the Health
		// check returns.
		Alert();
		doneGettingUp = true;
		if (Health > 0)
		{
			return;
		}

		Dead = true;
		myZombieFmod.Stop();
		// The death sound plays at the body's position before the death handling below.
		var eventInstance = RuntimeManager.CreateInstance("event:/AI/Zombie/New/Die");
		eventInstance.set3DAttributes(RuntimeUtils.To3DAttributes(gameObject.transform.position));
		eventInstance.start();
		eventInstance.release();
		if (myCameraPlayer == null)
		{
			myCameraPlayer = myCamera.GetComponent<player_manager>();
		}

		// A melee kill plays a death animation with root motion; FinishHim turns root motion off
		// again 0.1 seconds later, when the ragdoll takes over.
		if (myCameraPlayer.ActiveGun == -2)
		{
			myAnimator.applyRootMotion = true;
			myAnimator.Play("Zombie_Death_Back_Mid_1");
		}

		if (myNavMesh)
		{
			if (myNavMesh.enabled)
			{
				myNavMesh.Stop();
			}

			// Lowers the agent's avoidance priority value before the agent is later disabled by
			// FinishHim.
			myNavMesh.avoidancePriority = 100;
		}

		if (AimController)
		{
			AimController.enabled = false;
		}

		if (myCameraPlayer.ActiveGun == -2)
		{
			StartCoroutine(FinishHim(0.1f));
			return;
		}

		StartCoroutine(FinishHim(0.1f));
	}

	// Token: 0x060038C9 RID: 14537 RVA: 0x0031D9F4 File Offset: 0x0031BBF4
	private void KillFrom_SAVE(Vector3 hitPoint)
	{
		// The save-load variant skips the alert, the death sound and the melee animation but
		// otherwise follows Kill's path into FinishHim.
		if (Dead)
		{
			return;
		}

		doneGettingUp = true;
		if (Health > 0)
		{
			return;
		}

		Dead = true;
		myZombieFmod.Stop();
		if (myNavMesh)
		{
			if (myNavMesh.enabled)
			{
				myNavMesh.Stop();
			}

			myNavMesh.avoidancePriority = 100;
		}

		if (AimController)
		{
			AimController.enabled = false;
		}

		StartCoroutine(FinishHim(0.1f));
	}

	// Token: 0x060038CA RID: 14538 RVA: 0x0031DA98 File Offset: 0x0031BC98
	private void KillFrom_SAVE2()
	{
		// Unlike KillFrom_SAVE this requires Dead to be set already; it forces Health to -100, so
		// the later Health > 0 check never returns.
		if (!Dead)
		{
			return;
		}

		fakeDead = false;
		Health = -100;
		doneGettingUp = true;
		// KillFromSave_now pauses Update's idle-distance and dead-distance checks until Applyforce
		// schedules Killfromsave_RESET.
		KillFromSave_now = true;
		if (Health > 0)
		{
			return;
		}

		Dead = true;
		myZombieFmod.Stop();
		if (myNavMesh)
		{
			if (myNavMesh.enabled)
			{
				myNavMesh.Stop();
			}

			myNavMesh.avoidancePriority = 100;
		}

		if (AimController)
		{
			AimController.enabled = false;
		}

		StartCoroutine(FinishHim(0.1f));
	}

	// Token: 0x060038CB RID: 14539 RVA: 0x0016A50A File Offset: 0x0016870A
	private IEnumerator FinishHim(float tTime)
	{
		// After tTime seconds the bones get their dead names and layer, and the ragdoll is enabled
		// with Enable_Rag's 0.05 second delay.
		yield return new WaitForSeconds(tTime);
		Set_Dead_name();
		if (AimController)
		{
			AimController.enabled = false;
		}

		myAnimator.applyRootMotion = false;
		RagEnabled = true;
		canCheckRag = true;
		TimeDead = 0f;
		ragdollUtility.EnableRagdoll();
		StartCoroutine(Enable_Rag(0.05f));
		// The agent is disabled last; Enable_Rag has already run ActivateRagdoll synchronously by
		// this point.
		myNavMesh.enabled = false;
		yield break;
	}

	// Token: 0x060038CC RID: 14540 RVA: 0x0031DB7C File Offset: 0x0031BD7C
	public void Start()
	{
		// OnEnable runs before Start on the first enable and also calls SelectIdleID, so
		// myAnimator must be assigned in the inspector.
		SelectIdleID();
		// The camera is found by object name; GoreHit, Kill, KickBack and Applyforce all read its
		// player_manager to learn the active weapon.
		myCamera = GameObject.Find("Main Camera");
		var num = LayerMask.NameToLayer("Glass");
		// Builds a mask that includes every layer except Glass; with Glass on layer 8, 1 << 8 is
		// 256 and the inversion clears only bit 8.
		layerMask = 1 << num;
		layerMask = ~layerMask;
		if (FullBodyIK)
		{
			FullBodyIK.enabled = false;
		}

		TimeToGrunt = 0f;
		// Overrides the field's default of 0.8; KickBack compares timeKick against 0.02.
		timeKick = 1.5f;
		// The first idle grunt check comes 5 to 14 seconds in; Update then redraws shorter
		// intervals.
		RandomGruntTime = Random.Range(5f, 14f);
		SelectRunID();
	}

	// Token: 0x060038CD RID: 14541 RVA: 0x0031DBFA File Offset: 0x0031BDFA
	public void OnEnable()
	{
		SelectIdleID();
	}

	// Token: 0x060038CE RID: 14542 RVA: 0x0031DC02 File Offset: 0x0031BE02
	public void _backForce_Max()
	{
		// Applyforce maps maxRagForce 1 to 4 to 30, 50, 70 and 90, and then the weapon check that
		// follows assigns the final magnitude.
		maxRagForce = 4;
	}

	// Token: 0x060038CF RID: 14543 RVA: 0x0031DC0B File Offset: 0x0031BE0B
	public void _backForce_Med()
	{
		maxRagForce = 3;
	}

	// Token: 0x060038D0 RID: 14544 RVA: 0x0031DC14 File Offset: 0x0031BE14
	public void _backForce_Low()
	{
		maxRagForce = 2;
	}

	// Token: 0x060038D1 RID: 14545 RVA: 0x0016A520 File Offset: 0x00168720
	private IEnumerator Killfromsave_RESET()
	{
		// Clears the save-kill flag 1.5 seconds after the ragdoll push so Update's distance checks
		// resume.
		yield return new WaitForSeconds(1.5f);
		KillFromSave_now = false;
		yield break;
	}

	// Token: 0x060038D2 RID: 14546 RVA: 0x0016A52F File Offset: 0x0016872F
	private IEnumerator Applyforce(float tTimex)
	{
		// forceApplied is only ever set to true in this class, so the push happens at most once
		// per instance however many death paths run.
		yield return new WaitForSeconds(tTimex);
		if (!forceApplied)
		{
			var num = 130f;
			forceApplied = true;
			if (maxRagForce == 1)
			{
				num = 30f;
			}
			else if (maxRagForce == 2)
			{
				num = 50f;
			}
			else if (maxRagForce == 3)
			{
				num = 70f;
			}
			else if (maxRagForce == 4)
			{
				num = 90f;
			}

			// The player component is fetched fresh here rather than relying on the lazily cached
			// value.
			myCameraPlayer = myCamera.GetComponent<player_manager>();
			// Melee pushes with 12, ActiveGun 0 with 5, and every other weapon with 60.
			if (myCameraPlayer.ActiveGun == -2)
			{
				num = 12f;
			}
			else if (myCameraPlayer.ActiveGun == 0)
			{
				num = 5f;
			}
			else
			{
				num = 60f;
			}

			float num2;
			// Melee pushes along twice the hit normal; other weapons push along the player's
			// facing. With a gun and the player facing (0, 0, 1) the pushes are x 0 and z 60, and
			// the vertical push is always 0.
			if (myCameraPlayer.ActiveGun == -2)
			{
				num2 = hit_Normal.x * 2f * num;
			}
			else
			{
				num2 = thePlayer.transform.forward.x * num;
			}

			float num3 = 0f;
			float num4;
			if (myCameraPlayer.ActiveGun == -2)
			{
				num4 = hit_Normal.z * 2f * num;
			}
			else
			{
				num4 = thePlayer.transform.forward.z * num;
			}

			// The sign of the hips' x velocity picks the x impulse: when it is zero or positive, x
			// is num2 times that velocity, so a still body gets no sideways push; when it is
			// negative, x is its absolute value times 16. A melee hit with normal (1, 0, 0) and
			// hips x velocity 0.5 gives x 24 × 0.5 = 12; with -0.5 it gives 8.
			var component = _myHips.GetComponent<Rigidbody>();
			if (component.velocity.x >= 0f)
			{
				if (KillFromSave_now)
				{
					StartCoroutine(Killfromsave_RESET());
				}

				// The impulse goes to the left arm's rigidbody, not the hips, so _myLeftArm must
				// have one.
				_myLeftArm.GetComponent<Rigidbody>().AddForce(num2 * component.velocity.x, num3, num4, ForceMode.Impulse);
			}
			else
			{
				if (KillFromSave_now)
				{
					StartCoroutine(Killfromsave_RESET());
				}

				var num5 = Mathf.Abs(component.velocity.x);
				_myLeftArm.GetComponent<Rigidbody>().AddForce(num5 * 16f, num3, num4, ForceMode.Impulse);
			}

			myNavMesh.enabled = false;
			forceApplied = true;
			// Retagging for the portal happens only after the push has been applied.
			if (ParentDead_toPortal)
			{
				Search_And_Parent();
			}
		}
		yield break;
	}

	// Token: 0x060038D3 RID: 14547 RVA: 0x0031DC1D File Offset: 0x0031BE1D
	public void PlayHunting()
	{
		// Counts up to myHuntTime and then plays a run grunt and draws a new interval of 1 to 3.5
		// seconds; Update calls this every frame while the player is detected.
		myHuntCounter += Time.deltaTime;
		if (myHuntCounter < myHuntTime)
		{
			return;
		}

		myHuntCounter = 0f;
		myHuntTime = Random.Range(1f, 3.5f);
		PlayGrunts_Run();
	}

	// Token: 0x060038D4 RID: 14548 RVA: 0x0016A53E File Offset: 0x0016873E
	private IEnumerator Show_JumpPosition(GameObject myPrivate_Jump)
	{
		// After ten seconds a used jump point is tagged Jump_H again, but the cached myJumps array
		// in And_Hide is not rebuilt.
		yield return new WaitForSeconds(10f);
		myPrivate_Jump.tag = "Jump_H";
		yield break;
	}

	// Token: 0x060038D5 RID: 14549 RVA: 0x0031DC54 File Offset: 0x0031BE54
	public void And_Hide()
	{
		// Every call counts one hit; a teleport is only tried on the fourth or later hit, while
		// numJumps is 2 or less and jumpNow is false.
		foundJumpP = false;
		ImHit++;
		if (ImHit < 4 || numJumps > 2 || jumpNow)
		{
			return;
		}

		foundJumpP = false;
		if (myJumps == null)
		{
			// The jump points are found once and cached, so points tagged later are never
			// considered and untagged ones stay in the list.
			myJumps = GameObject.FindGameObjectsWithTag("Jump_H");
		}

		if (myJumps != null)
		{
			foreach (var gameObject in myJumps)
			{
				// A point qualifies when it lies at least 22 and under 29 units from the player's
				// feet; the last qualifying point in array order wins, not the nearest.
				var num = Vector3.Distance(gameObject.transform.position, PlayerFeet.transform.position);
				if (numJumps > 2)
				{
					minDistance = 22;
					MaxDistance = 26;
				}
				else
				{
					minDistance = 22;
					MaxDistance = 29;
				}

				if (num >= minDistance && num < MaxDistance)
				{
					foundJumpP = true;
					myJumpPosition = gameObject;
				}
			}
		}

		if (!foundJumpP)
		{
			return;
		}

		ImHit = 0;
		// numJumps starts at 2, so by default the first teleport raises it to 3, turns on _Engage
		// and blocks any further teleport.
		numJumps++;
		if (numJumps >= 3)
		{
			_Engage = true;
		}

		// The platoon object is told to spawn its particles and, at the end, to run Disable_Pure1,
		// both by message name.
		myPlatoon.SendMessage("SpawnParticlesNow");
		jumpNow = false;
		foundJumpP = false;
		jumpNow = false;
		// Moving the transform and warping the agent together keeps the agent's internal position
		// in step with the body.
		transform.position = myJumpPosition.transform.position;
		myNavMesh.Warp(myJumpPosition.transform.position);
		myJumpPosition.tag = "Untagged";
		StartCoroutine(Show_JumpPosition(myJumpPosition));
		Walk = false;
		Attack = false;
		// Switching to the ranged state with timeParticle at 1.8 means the first fireball plays
		// after about 0.8 seconds once Update reaches the ranged branch, since that branch fires
		// when the timer reaches 2.6.
		Attack_Particles = true;
		timeParticle = 1.8f;
		myNavMesh.Stop();
		Debug.Log("stop2");
		myAnimator.SetBool("attack", false);
		myAnimator.SetBool("walk", false);
		myAnimator.SetBool("run", false);
		PlayerDetected = true;
		// The enemy faces the player at the new spot instead of waiting to be found again.
		AimController.enabled = true;
		myAnimator.CrossFade("Idle", 0.01f);
		myPlatoon.SendMessage("Disable_Pure1");
	}

	// Token: 0x060038D6 RID: 14550 RVA: 0x0031DE68 File Offset: 0x0031C068
	private void KickBack()
	{
		// Dead and burning enemies take no kick damage. KickBack lowers Health but never calls
		// Kill, so death still waits for a Kill*, HeadShot or grenade message.
		if (Dead || BurningBool)
		{
			return;
		}

		if (doneGettingUp)
		{
			// timeKick is set to 1.5 in Start and only grows in Update, so once Start has run this
			// branch, with its hit sound, is the one taken while doneGettingUp is set.
			if (timeKick >= 0.02)
			{
				var eventInstance = RuntimeManager.CreateInstance("event:/AI/Zombie/New/Hit");
				eventInstance.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
				eventInstance.start();
				eventInstance.release();
				if (myCameraPlayer == null)
				{
					myCameraPlayer = myCamera.GetComponent<player_manager>();
				}

				if (myCameraPlayer.ActiveGun == 2)
				{
					// ActiveGun 2 takes 15 here; other weapons take 50.
					Health -= 15;
				}
				else
				{
					Health -= 50;
				}

				And_Hide();
				return;
			}

			if (myCameraPlayer == null)
			{
				myCameraPlayer = myCamera.GetComponent<player_manager>();
			}

			if (myCameraPlayer.ActiveGun == 2)
			{
				Health -= 12;
			}
			else
			{
				// The integer Random.Range excludes its maximum, so this takes 30 to 49 points.
				var num = Random.Range(30, 50);
				Health -= num;
			}

			And_Hide();
			return;
		}
		else
		{
			// Without doneGettingUp there is no hit sound; the damage is 12 for ActiveGun 2 or 30
			// to 49 otherwise.
			if (myCameraPlayer == null)
			{
				myCameraPlayer = myCamera.GetComponent<player_manager>();
			}

			if (myCameraPlayer.ActiveGun == 2)
			{
				Health -= 12;
			}
			else
			{
				var num2 = Random.Range(30, 50);
				Health -= num2;
			}

			And_Hide();
		}
	}

	// Token: 0x060038D7 RID: 14551 RVA: 0x0031DFD4 File Offset: 0x0031C1D4
	private void KickBack50()
	{
		// Same structure as KickBack with higher damage for ActiveGun 2: 30 on the sound branch,
		// 25 on the silent branch and 15 while not done getting up.
		if (Dead || BurningBool)
		{
			return;
		}

		if (doneGettingUp)
		{
			if (timeKick >= 0.02)
			{
				var eventInstance = RuntimeManager.CreateInstance("event:/AI/Zombie/New/Hit");
				eventInstance.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
				eventInstance.start();
				eventInstance.release();
				if (myCameraPlayer == null)
				{
					myCameraPlayer = myCamera.GetComponent<player_manager>();
				}

				if (myCameraPlayer.ActiveGun == 2)
				{
					Health -= 30;
				}
				else
				{
					Health -= 50;
				}

				And_Hide();
				return;
			}

			if (myCameraPlayer == null)
			{
				myCameraPlayer = myCamera.GetComponent<player_manager>();
			}

			if (myCameraPlayer.ActiveGun == 2)
			{
				Health -= 25;
			}
			else
			{
				var num = Random.Range(30, 50);
				Health -= num;
			}

			And_Hide();
			return;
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
			else
			{
				var num2 = Random.Range(30, 50);
				Health -= num2;
			}

			And_Hide();
		}
	}

	// Token: 0x060038D8 RID: 14552 RVA: 0x0031E134 File Offset: 0x0031C334
	public void SelectAttackID()
	{
		// Because num is reassigned to 50, the random draw has no effect and the second branch
		// runs, giving animator attackID 1 and Attack_ID 2.
		var num = Random.Range(0, 60);
		num = 50;
		if (num < 30)
		{
			myAnimator.SetInteger("attackID", 0);
			Attack_ID = 1;
			return;
		}

		if (num >= 30)
		{
			myAnimator.SetInteger("attackID", 1);
			Attack_ID = 2;
		}
	}

	// Token: 0x060038D9 RID: 14553 RVA: 0x0031E183 File Offset: 0x0031C383
	public void SelectRunID()
	{
		// The animator run variant is fixed at 1; the clip RunAgain crossfades to is still picked
		// from Walk_ID.
		myAnimator.SetInteger("runID", 1);
	}

	// Token: 0x060038DA RID: 14554 RVA: 0x0031E199 File Offset: 0x0031C399
	public void SelectWalkID()
	{
		// Only the animator parameter is set; the Walk_ID field that selects the WALK clips is not
		// changed here.
		myAnimator.SetInteger("walkID", 1);
	}

	// Token: 0x060038DB RID: 14555 RVA: 0x0031E1AF File Offset: 0x0031C3AF
	public void SelectIdleID()
	{
		// Sets both the idle variant and the idle bool, so each caller also enters idle.
		myAnimator.SetInteger("IdleID", 1);
		myAnimator.SetBool("idle", true);
	}

	// Token: 0x060038DC RID: 14556 RVA: 0x0031E1D4 File Offset: 0x0031C3D4
	private void PlayAttackGrunt()
	{
		// One-shot attack grunt placed at the enemy.
		var eventInstance = RuntimeManager.CreateInstance("event:/AI/Zombie/New/Attack");
		eventInstance.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
		eventInstance.start();
		eventInstance.release();
	}

	// Token: 0x060038DD RID: 14557 RVA: 0x0031E214 File Offset: 0x0031C414
	private void PlayGrunts_Run()
	{
		// One-shot run grunt that PlayHunting uses while the enemy hunts.
		var eventInstance = RuntimeManager.CreateInstance("event:/AI/Zombie/New/AttackR");
		eventInstance.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
		eventInstance.start();
		eventInstance.release();
	}

	// Token: 0x060038DE RID: 14558 RVA: 0x0031E254 File Offset: 0x0031C454
	private void WalkAgain_AfterKickBack()
	{
		// Clears the jump and kick-back flags and always walks, with no run chance, toward the
		// offset destination.
		Random.Range(0, 100);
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
		// Walk_ID 1 to 4 picks WALK1 to WALK4, starting at a random normalized time between 0 and
		// 1; any other value leaves the clip to the animator bools alone.
		if (Walk_ID == 1)
		{
			myAnimator.CrossFade("WALK1", 0.1f, -1, Random.Range(0f, 1f));
			return;
		}

		if (Walk_ID == 2)
		{
			myAnimator.CrossFade("WALK2", 0.1f, -1, Random.Range(0f, 1f));
			return;
		}

		if (Walk_ID == 3)
		{
			myAnimator.CrossFade("WALK3", 0.1f, -1, Random.Range(0f, 1f));
			return;
		}

		if (Walk_ID == 4)
		{
			myAnimator.CrossFade("WALK4", 0.1f, -1, Random.Range(0f, 1f));
		}
	}

	// Token: 0x060038DF RID: 14559 RVA: 0x0031E3D6 File Offset: 0x0031C5D6
	public void EndScream()
	{
		// Ends the scream and resumes the chase.
		Screaming = false;
		WalkAgain();
	}

	// Token: 0x060038E0 RID: 14560 RVA: 0x0031E3E4 File Offset: 0x0031C5E4
	private void WalkAgain()
	{
		// Clearing KickingBack here ends Update's kick-back branch, which calls WalkAgain once
		// kickTime reaches 0.5.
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
		// 0 to 60 out of 0 to 99 is sixty-one values, so a running-capable enemy walks 61 percent
		// of the time and runs the other 39.
		if (canRun)
		{
			if (Random.Range(0, 100) <= 60)
			{
				myNavMesh.Resume();
				myAnimator.applyRootMotion = false;
				myAnimator.SetBool("walk", true);
				myAnimator.SetBool("idle", false);
				SelectWalkID();
				if (Walk_ID == 1)
				{
					myAnimator.CrossFade("WALK1", 0.1f, -1, Random.Range(0f, 1f));
					return;
				}

				if (Walk_ID == 2)
				{
					myAnimator.CrossFade("WALK2", 0.1f, -1, Random.Range(0f, 1f));
					return;
				}

				if (Walk_ID == 3)
				{
					myAnimator.CrossFade("WALK3", 0.1f, -1, Random.Range(0f, 1f));
					return;
				}

				if (Walk_ID == 4)
				{
					myAnimator.CrossFade("WALK4", 0.1f, -1, Random.Range(0f, 1f));
					return;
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
				myAnimator.CrossFade("WALK1", 0.1f, -1, Random.Range(0f, 1f));
				return;
			}

			if (Walk_ID == 2)
			{
				myAnimator.CrossFade("WALK2", 0.1f, -1, Random.Range(0f, 1f));
				return;
			}

			if (Walk_ID == 3)
			{
				myAnimator.CrossFade("WALK3", 0.1f, -1, Random.Range(0f, 1f));
				return;
			}

			if (Walk_ID == 4)
			{
				myAnimator.CrossFade("WALK4", 0.1f, -1, Random.Range(0f, 1f));
			}
		}
	}

	// Token: 0x060038E1 RID: 14561 RVA: 0x0031E6D4 File Offset: 0x0031C8D4
	private void PlaySteps()
	{
		// One-shot footstep sound at the enemy.
		var eventInstance = RuntimeManager.CreateInstance("event:/AI/Cement_Foot_Steps");
		eventInstance.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
		eventInstance.start();
		eventInstance.release();
	}

	// Token: 0x060038E2 RID: 14562 RVA: 0x0031E714 File Offset: 0x0031C914
	private void RunAgain()
	{
		// Uses run_speed and the run bool; RunAgain reads Walk_ID, not Run_ID, to choose RUN1 to
		// RUN4.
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
		if (Walk_ID == 1)
		{
			myAnimator.CrossFade("RUN1", 0.1f, -1, Random.Range(0f, 1f));
			return;
		}

		if (Walk_ID == 2)
		{
			myAnimator.CrossFade("RUN2", 0.1f, -1, Random.Range(0f, 1f));
			return;
		}

		if (Walk_ID == 3)
		{
			myAnimator.CrossFade("RUN3", 0.1f, -1, Random.Range(0f, 1f));
			return;
		}

		if (Walk_ID == 4)
		{
			myAnimator.CrossFade("RUN4", 0.1f, -1, Random.Range(0f, 1f));
		}
	}

	// Token: 0x060038E3 RID: 14563 RVA: 0x0031E8B5 File Offset: 0x0031CAB5
	public void EndJump()
	{
		// Clears the flag that makes the Kill* and HeadShot handlers skip Kill.
		Jumping = false;
	}

	// Token: 0x060038E4 RID: 14564 RVA: 0x0031E8C0 File Offset: 0x0031CAC0
	public void PlayJump()
	{
		// One-shot jump sound at the enemy.
		var eventInstance = RuntimeManager.CreateInstance("event:/Enemies/Zombies/Zombies_Jump");
		eventInstance.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
		eventInstance.start();
		eventInstance.release();
	}

	// Token: 0x060038E5 RID: 14565 RVA: 0x0031E8F4 File Offset: 0x0031CAF4
	public void CanWakeUpNOW()
	{
		// canWakeUP gates all of Update's living behavior, so the enemy stays inert until this is
		// set.
		canWakeUP = true;
	}

	// Token: 0x060038E6 RID: 14566 RVA: 0x0016A54D File Offset: 0x0016874D
	private IEnumerator LetsRun_N()
	{
		// Waits one second after waking before starting a run toward the player.
		yield return new WaitForSeconds(1f);
		Run = true;
		RunAgain();
		yield break;
	}

	// Token: 0x060038E7 RID: 14567 RVA: 0x0031E8FD File Offset: 0x0031CAFD
	public void WakeUpNow()
	{
		// Restores normal animation speed, ends fake death so Update runs again, and restores the
		// live tags before the delayed run.
		myAnimator.speed = 1f;
		myAnimator.SetBool("fakeDead", false);
		fakeDead = false;
		canWakeUP = true;
		Set_Live_name();
		StartCoroutine(LetsRun_N());
	}

	// Token: 0x060038E8 RID: 14568 RVA: 0x0031E8F4 File Offset: 0x0031CAF4
	public void canWakeUp()
	{
		// Same effect as CanWakeUpNOW.
		canWakeUP = true;
	}

	// Token: 0x060038E9 RID: 14569 RVA: 0x0031E931 File Offset: 0x0031CB31
	public void _shootFireBall()
	{
		// Spawns the fireball prefab at the start object's position and rotation; nothing in this
		// class moves or aims it further.
		Instantiate(theFireball, fireBallStartPosition.transform.position, fireBallStartPosition.transform.rotation);
	}

	// Token: 0x060038EA RID: 14570 RVA: 0x0031E958 File Offset: 0x0031CB58
	public void CheckRay(Ray myRay)
	{
		// The ray is cast 25.2 units against all layers and fills the shared hit field, so
		// detection rays also replace the point the blood methods test.
		if (!Physics.Raycast(myRay.origin, myRay.direction, out hit, 25.2f))
		{
			return;
		}

		// The debug line is drawn only when something was hit and is fixed at 24 units long.
		Debug.DrawRay(myRay.origin, myRay.direction * 24f, Color.red);
		// The player counts as seen when the first collider the ray hits belongs to an object
		// named Player or Main Camera; both cases run the same walk-toward-player setup.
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
			// aDistancia comes from Update; within 4 units the enemy heads straight at the player
			// instead of the side offsets.
			if (aDistancia < 4f)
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
			PlayerDetected = true;
			AimController.enabled = true;
			return;
		}

		if (!(hit.collider.gameObject.name == "Main Camera"))
		{
			return;
		}

		PlayerDetected = true;
		Idle = false;
		Walk = true;
		Run = false;
		myAnimator.SetBool("idle", false);
		SelectWalkID();
		myAnimator.SetBool("walk", true);
		myAnimator.SetBool("run", false);
		myNavMesh.speed = walk_speed_fast;
		if (aDistancia < 4f)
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
		PlayerDetected = true;
		AimController.enabled = true;
	}

	// Token: 0x060038EB RID: 14571 RVA: 0x0031ED04 File Offset: 0x0031CF04
	public void CheckPlayer()
	{
		// Casts from olhos toward each of the four eye objects, then toward each eye shifted 2.1
		// units right, 1.1 right, 2.1 left and 1.1 left: at most 20 rays, stopping as soon as one
		// sees the player. The first ray is cast even when PlayerDetected is already true.
		the_ray3 = new Ray(olhos.position, olhos.forward);
		the_ray3.direction = _EYE1.transform.position - the_ray3.origin;
		CheckRay(the_ray3);
		if (!PlayerDetected)
		{
			the_ray3.direction = _EYE2.transform.position - the_ray3.origin;
			CheckRay(the_ray3);
		}

		if (!PlayerDetected)
		{
			the_ray3.direction = _EYE3.transform.position - the_ray3.origin;
			CheckRay(the_ray3);
		}

		if (!PlayerDetected)
		{
			the_ray3.direction = _EYE4.transform.position - the_ray3.origin;
			CheckRay(the_ray3);
		}

		if (!PlayerDetected)
		{
			the_ray3.direction = _EYE1.transform.position + transform.right * 2.1f - the_ray3.origin;
			CheckRay(the_ray3);
		}

		if (!PlayerDetected)
		{
			the_ray3.direction = _EYE2.transform.position + transform.right * 2.1f - the_ray3.origin;
			CheckRay(the_ray3);
		}

		if (!PlayerDetected)
		{
			the_ray3.direction = _EYE3.transform.position + transform.right * 2.1f - the_ray3.origin;
			CheckRay(the_ray3);
		}

		if (!PlayerDetected)
		{
			the_ray3.direction = _EYE4.transform.position + transform.right * 2.1f - the_ray3.origin;
			CheckRay(the_ray3);
		}

		if (!PlayerDetected)
		{
			the_ray3.direction = _EYE1.transform.position + transform.right * 1.1f - the_ray3.origin;
			CheckRay(the_ray3);
		}

		if (!PlayerDetected)
		{
			the_ray3.direction = _EYE2.transform.position + transform.right * 1.1f - the_ray3.origin;
			CheckRay(the_ray3);
		}

		if (!PlayerDetected)
		{
			the_ray3.direction = _EYE3.transform.position + transform.right * 1.1f - the_ray3.origin;
			CheckRay(the_ray3);
		}

		if (!PlayerDetected)
		{
			the_ray3.direction = _EYE4.transform.position + transform.right * 1.1f - the_ray3.origin;
			CheckRay(the_ray3);
		}

		if (!PlayerDetected)
		{
			the_ray3.direction = _EYE1.transform.position - transform.right * 2.1f - the_ray3.origin;
			CheckRay(the_ray3);
		}

		if (!PlayerDetected)
		{
			the_ray3.direction = _EYE2.transform.position - transform.right * 2.1f - the_ray3.origin;
			CheckRay(the_ray3);
		}

		if (!PlayerDetected)
		{
			the_ray3.direction = _EYE3.transform.position - transform.right * 2.1f - the_ray3.origin;
			CheckRay(the_ray3);
		}

		if (!PlayerDetected)
		{
			the_ray3.direction = _EYE4.transform.position - transform.right * 2.1f - the_ray3.origin;
			CheckRay(the_ray3);
		}

		if (!PlayerDetected)
		{
			the_ray3.direction = _EYE1.transform.position - transform.right * 1.1f - the_ray3.origin;
			CheckRay(the_ray3);
		}

		if (!PlayerDetected)
		{
			the_ray3.direction = _EYE2.transform.position - transform.right * 1.1f - the_ray3.origin;
			CheckRay(the_ray3);
		}

		if (!PlayerDetected)
		{
			the_ray3.direction = _EYE3.transform.position - transform.right * 1.1f - the_ray3.origin;
			CheckRay(the_ray3);
		}

		if (!PlayerDetected)
		{
			the_ray3.direction = _EYE4.transform.position - transform.right * 1.1f - the_ray3.origin;
			CheckRay(the_ray3);
		}
	}

	// Token: 0x060038EC RID: 14572 RVA: 0x0031F064 File Offset: 0x0031D264
	public void Update()
	{
		// A fake-dead enemy does nothing at all until WakeUpNow clears the flag.
		if (fakeDead)
		{
			return;
		}

		// Living behavior runs only when canWakeUP is set; dead enemies take the branch at the
		// end.
		if (!Dead && canWakeUP)
		{
			if (_AttackCounter)
			{
				CountAttackCounter += Time.deltaTime;
			}

			if (!Dead)
			{
				if (!KickingBack)
				{
					if (!KillFromSave_now)
					{
						// Every 0.4 seconds an enemy 36 or more units from the camera with no
						// soldier target goes idle; aDistancia is whatever the state branches
						// below last computed.
						TimeToRoot += Time.deltaTime;
						if (TimeToRoot >= 0.4f)
						{
							TimeToRoot = 0f;
							if (aDistancia >= 36f && mySoldier == null)
							{
								BackTo_Idle();
							}
						}
					}

					// While the player is undetected, a grunt timer redraws its interval and plays
					// the looping emitter only when the enemy is within 10 units, stopping it
					// otherwise.
					if (!PlayerDetected)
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
					else
					{
						PlayHunting();
					}

					// timeKick grows every living frame and is only compared in the KickBack
					// methods.
					timeKick += Time.deltaTime;
					if (myCamera && canWakeUP)
					{
						// Only one state branch runs per frame, in the order Idle, Run,
						// Attack_Particles, Walk, Attack, so when several flags are set the
						// earlier one wins.
						if (Idle)
						{
							aDistancia = Vector3.Distance(transform.position, myCamera.transform.position);
							if (aDistancia < distancia_jogador)
							{
								// The raycast scan runs only while idle and within
								// distancia_jogador, 20 units by default.
								CheckPlayer();
							}
						}
						else if (Run)
						{
							aDistancia = Vector3.Distance(transform.position, myCamera.transform.position);
							startAttackTime = 0f;
							// A jumper triggers its jump once: within 4 units it crossfades into
							// the jump at speed 3.8 and clears Jumper, so later frames use the
							// normal run logic.
							if (Jumper)
							{
								if (aDistancia <= 4.0)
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
								// Under 2.5 units the run switches to melee: Run is cleared so
								// Update takes the Attack branch on later frames.
								if (aDistancia < 2.5 && !Attack)
								{
									Walk = false;
									Run = false;
									Attack = true;
									Attack_Particles = false;
									SelectAttackID();
									myNavMesh.Stop();
									Debug.Log("stop4");
									myAnimator.SetBool("attack", true);
									myAnimator.SetBool("walk", false);
									myAnimator.SetBool("run", false);
								}

								// Within 4 units the destination is the player itself; farther
								// away the side offsets from canhoto or destro apply.
								if (aDistancia < 4f)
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
							}
						}
						else if (Attack_Particles)
						{
							aDistancia = Vector3.Distance(transform.position, myCamera.transform.position);
							// Ranged state: from 12 up to 100 units the enemy stands still and
							// plays the Fireball state each time timeParticle reaches 2.6; with
							// the default 3 the first one plays on the first such frame.
							if (aDistancia < 100f)
							{
								if (aDistancia >= 12f)
								{
									myNavMesh.Stop();
									Debug.Log("stop5");
									timeParticle += Time.deltaTime;
									if (timeParticle >= 2.6f)
									{
										timeParticle = 0f;
										myAnimator.Play("Fireball");
									}
								}
								else
								{
									// Closer than 12 units the enemy leaves the ranged state and
									// walks; beyond 100 units it walks and also heads for the
									// player.
									Walk = true;
									Attack = false;
									Idle = false;
									Attack_Particles = false;
									myAnimator.CrossFade("Walk", 0.01f);
									myAnimator.SetBool("walk", true);
								}
							}
							else
							{
								Walk = true;
								Attack = false;
								myAnimator.CrossFade("Walk", 0.01f);
								Attack_Particles = false;
								myNavMesh.SetDestination(thePlayer.transform.position);
								myNavMesh.Resume();
								myAnimator.SetBool("walk", true);
							}
						}
						else if (Walk)
						{
							aDistancia = Vector3.Distance(transform.position, myCamera.transform.position);
							startAttackTime = 0f;
							// Case order matters: at 12 units or more without _Engage the enemy
							// switches to ranged by setting Attack_Particles, which the branch
							// order then favors; with _Engage, 15 units falls to the default
							// chase, and under 2.5 units starts melee.
							switch (aDistancia)
							{
								case >= 12f when !_Engage:
									Debug.Log("1");
									if (Walk)
									{
										myAnimator.CrossFade("Idle", 0.01f);
									}

									Walk = false;
									Attack = true;
									Attack_Particles = true;
									myAnimator.SetBool("walk", false);
									break;
								case < 2.5f:
									if (!Attack)
									{
										Debug.Log("2");
										Walk = false;
										Attack = true;
										Attack_Particles = false;
										SelectAttackID();
										myNavMesh.Stop();
										Debug.Log("stop6");
										myAnimator.SetBool("attack", true);
										myAnimator.SetBool("walk", false);
										myAnimator.SetBool("run", false);
									}

									break;
								default:
									Debug.Log("3");
									myNavMesh.SetDestination(thePlayer.transform.position);
									myNavMesh.Resume();
									break;
							}
						}
						else if (Attack)
						{
							aDistancia = Vector3.Distance(transform.position, myCamera.transform.position);
							// startAttackTime gates Attack_Now1 and Attack_Now2, which only deal
							// damage after 0.3 seconds here.
							startAttackTime += Time.deltaTime;
							// At 2.5 units or more the enemy goes back to walking, re-aims and
							// chases; closer, it re-issues the attack setup each frame.
							if (aDistancia >= 2.5f)
							{
								Walk = true;
								Run = false;
								Attack = false;
								Attack_Particles = false;
								startAttackTime = 0f;
								myAnimator.SetBool("attack", false);
								myAnimator.SetBool("idle", false);
								SelectWalkID();
								myAnimator.SetBool("walk", true);
								myNavMesh.speed = walk_speed_fast;
								if (aDistancia < 4f)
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
								AimController.enabled = true;
							}
							else if (aDistancia < 2.5f)
							{
								Walk = false;
								Attack = true;
								Attack_Particles = false;
								SelectAttackID();
								myNavMesh.Stop();
								Debug.Log("stop7");
								myAnimator.SetBool("attack", true);
								myAnimator.SetBool("walk", false);
								myAnimator.SetBool("run", false);
							}
						}
					}
				}
				else
				{
					// The kick-back state ends through WalkAgain once kickTime has accumulated 0.5
					// seconds.
					kickTime += Time.deltaTime;
					if (kickTime >= 0.5f)
					{
						WalkAgain();
					}
				}
			}
		}
		else if (Dead)
		{
			// A dead enemy keeps its looping sound stopped and, unless a save kill is in progress,
			// refreshes aDistancia every 0.4 seconds.
			myZombieFmod.Stop();
			TimeToGrunt += Time.deltaTime;
			if (TimeToGrunt >= 0.4f && !KillFromSave_now)
			{
				TimeToGrunt = 0f;
				aDistancia = Vector3.Distance(transform.position, myCamera.transform.position);
			}
		}
	}

	/// <summary>
	/// And_Hide sends this object SpawnParticlesNow and Disable_Pure1 by name, so it must be
	/// assigned before the fourth hit can teleport the enemy.
	/// </summary>
	public GameObject myPlatoon;

	// Token: 0x040032E7 RID: 13031
	public bool Deliver_Impact = true;

	// Token: 0x040032E8 RID: 13032
	public bool ParentDead_toPortal;

	// Token: 0x040032E9 RID: 13033
	public GameObject tLevelCulling;

	// Token: 0x040032EA RID: 13034
	public bool BakeSkinnedMesh;

	// Token: 0x040032EB RID: 13035
	public bool Bite;

	// Token: 0x040032EC RID: 13036
	public bool canWakeUP = true;

	// Token: 0x040032ED RID: 13037
	public bool Paused;

	// Token: 0x040032EE RID: 13038
	public bool Screaming;

	// Token: 0x040032EF RID: 13039
	public int Run_ID = 1;

	// Token: 0x040032F0 RID: 13040
	public int Walk_ID = 1;

	// Token: 0x040032F1 RID: 13041
	public int Idle_ID = 1;

	// Token: 0x040032F2 RID: 13042
	public int Attack_ID = 1;

	// Token: 0x040032F3 RID: 13043
	public bool Idle = true;

	// Token: 0x040032F4 RID: 13044
	public bool canRun = true;

	/// <summary>
	/// Start replaces this default with 1.5; KickBack and KickBack50 compare it against 0.02 to
	/// choose their damage.
	/// </summary>
	public float timeKick = 0.8f;

	// Token: 0x040032F5 RID: 13045
	public bool canhoto;

	// Token: 0x040032F6 RID: 13046
	public bool destro;

	// Token: 0x040032F7 RID: 13047
	public GameObject BloodAttach;

	// Token: 0x040032F8 RID: 13048
	public GameObject[] BloodFX;

	// Token: 0x040032F9 RID: 13049
	public MonoBehaviour AimIK;

	// Token: 0x040032FA RID: 13050
	public MonoBehaviour AimController;

	// Token: 0x040032FB RID: 13051
	public Animator myAnimator;

	// Token: 0x040032FC RID: 13052
	public GameObject PlayerFeet;

	// Token: 0x040032FD RID: 13053
	public GameObject PlayerHead;

	// Token: 0x040032FE RID: 13054
	public NavMeshAgent myNavMesh;

	// Token: 0x040032FF RID: 13055
	public StudioEventEmitter myZombieFmod;

	// Token: 0x04003300 RID: 13056
	public GameObject WaterRipples;

	// Token: 0x04003301 RID: 13057
	public RagdollUtility ragdollUtility;

	// Token: 0x04003302 RID: 13058
	public MonoBehaviour GrounderIK;

	// Token: 0x04003303 RID: 13059
	public MonoBehaviour FullBodyIK;

	// Token: 0x04003304 RID: 13060
	public GameObject thePlayer;

	// Token: 0x04003305 RID: 13061
	public player_manager myPlayerC;

	// Token: 0x04003306 RID: 13062
	public GameObject myCamera;

	// Token: 0x04003307 RID: 13063
	public player_manager myCameraPlayer;

	// Token: 0x04003308 RID: 13064
	public Transform olhos;

	// Token: 0x04003309 RID: 13065
	public GameObject meshe_head;

	// Token: 0x0400330A RID: 13066
	public GameObject _head1;

	// Token: 0x0400330B RID: 13067
	public GameObject _head2;

	// Token: 0x0400330C RID: 13068
	public GameObject _head3;

	// Token: 0x0400330D RID: 13069
	public GameObject _head4;

	// Token: 0x0400330E RID: 13070
	public bool KillFromSave_now;

	// Token: 0x0400330F RID: 13071
	public Transform p1;

	// Token: 0x04003310 RID: 13072
	public Transform p2;

	// Token: 0x04003311 RID: 13073
	public Transform p3;

	// Token: 0x04003312 RID: 13074
	public Transform p4;

	// Token: 0x04003313 RID: 13075
	public Transform p5;

	// Token: 0x04003314 RID: 13076
	public int NUM_INFECTIONS = 8;

	// Token: 0x04003315 RID: 13077
	public Vector3 Destination;

	// Token: 0x04003316 RID: 13078
	private float aDistancia_toTarget;

	// Token: 0x04003317 RID: 13079
	public bool Jumper;

	// Token: 0x04003318 RID: 13080
	public bool Jumping;

	// Token: 0x04003319 RID: 13081
	public bool fakeDead;

	// Token: 0x0400331A RID: 13082
	public bool fakeDead_done;

	// Token: 0x0400331B RID: 13083
	public bool doneGettingUp = true;

	// Token: 0x0400331C RID: 13084
	public float distancia_jogador = 20f;

	// Token: 0x0400331D RID: 13085
	private RaycastHit hit;

	// Token: 0x04003320 RID: 13088
	public float startAttackTime;

	// Token: 0x04003321 RID: 13089
	public float waitTimeC;

	// Token: 0x04003322 RID: 13090
	public float waitTime;

	// Token: 0x04003323 RID: 13091
	public bool WalkSlow;

	// Token: 0x04003324 RID: 13092
	public bool PlayerDetected;

	// Token: 0x04003325 RID: 13093
	public bool Walk;

	// Token: 0x04003326 RID: 13094
	public bool Run;

	// Token: 0x04003327 RID: 13095
	public bool Attack;

	// Token: 0x04003328 RID: 13096
	public bool Attack_Particles;

	// Token: 0x04003329 RID: 13097
	public bool Dead;

	// Token: 0x0400332A RID: 13098
	public bool Hitnow;

	// Token: 0x0400332B RID: 13099
	public int hit_Damage;

	// Token: 0x0400332C RID: 13100
	public float aDistancia;

	// Token: 0x0400332D RID: 13101
	private Ray the_ray;

	// Token: 0x0400332E RID: 13102
	public Ray the_ray2;

	// Token: 0x0400332F RID: 13103
	private int layerMask;

	// Token: 0x04003330 RID: 13104
	public GameObject Fire1Enable;

	// Token: 0x04003331 RID: 13105
	public GameObject Fire2Enable;

	// Token: 0x04003332 RID: 13106
	public bool BurningBool;

	// Token: 0x04003333 RID: 13107
	public float BurnTimer;

	// Token: 0x04003334 RID: 13108
	public float TimeToGrunt;

	// Token: 0x04003335 RID: 13109
	public float RandomGruntTime;

	// Token: 0x04003336 RID: 13110
	public MonoBehaviour Flames;

	// Token: 0x04003337 RID: 13111
	public bool canCheckRag;

	// Token: 0x04003338 RID: 13112
	public int rndXrun = -1;

	// Token: 0x04003339 RID: 13113
	public GameObject _myHips;

	// Token: 0x0400333A RID: 13114
	public GameObject _myLeftUpLeg;

	// Token: 0x0400333B RID: 13115
	public GameObject _myRightUpLeg;

	// Token: 0x0400333C RID: 13116
	public GameObject _mySpine;

	// Token: 0x0400333D RID: 13117
	public GameObject _mySpine1;

	// Token: 0x0400333E RID: 13118
	public GameObject _mySpine2;

	// Token: 0x0400333F RID: 13119
	public GameObject _myLeftLeg;

	// Token: 0x04003340 RID: 13120
	public GameObject _myRightLeg;

	// Token: 0x04003341 RID: 13121
	public GameObject _myLeftArm;

	// Token: 0x04003342 RID: 13122
	public GameObject _myLeftForeArm;

	// Token: 0x04003343 RID: 13123
	public GameObject _myHead;

	// Token: 0x04003344 RID: 13124
	public GameObject _myRightArm;

	// Token: 0x04003345 RID: 13125
	public GameObject _myRightForeArm;

	// Token: 0x04003346 RID: 13126
	public bool _AttackCounter;

	// Token: 0x04003347 RID: 13127
	public float CountAttackCounter;

	// Token: 0x04003348 RID: 13128
	public float walk_speed = 0.25f;

	// Token: 0x04003349 RID: 13129
	public float walk_speed_fast = 1.5f;

	// Token: 0x0400334A RID: 13130
	public float run_speed = 2.3f;

	// Token: 0x0400334B RID: 13131
	public int slowWalk_rnd = -1;

	// Token: 0x0400334C RID: 13132
	private float TimeDead;

	// Token: 0x0400334D RID: 13133
	public float wakeup_Distance = 6f;

	// Token: 0x0400334E RID: 13134
	public GameObject theFireball;

	// Token: 0x0400334F RID: 13135
	public GameObject fireBallStartPosition;

	// Token: 0x04003350 RID: 13136
	public GameObject _EYE1;

	// Token: 0x04003351 RID: 13137
	public GameObject _EYE2;

	// Token: 0x04003352 RID: 13138
	public GameObject _EYE3;

	// Token: 0x04003353 RID: 13139
	public GameObject _EYE4;

	// Token: 0x04003354 RID: 13140
	public int Health = 100;

	// Token: 0x04003355 RID: 13141
	private float kickTime;

	// Token: 0x04003356 RID: 13142
	public Vector3 myHitP;

	// Token: 0x04003357 RID: 13143
	private Vector3 hit_Point;

	// Token: 0x04003358 RID: 13144
	private Vector3 hit_Normal;

	// Token: 0x04003359 RID: 13145
	private Transform hit_Root;

	// Token: 0x0400335A RID: 13146
	public bool theHeadShot;

	// Token: 0x0400335B RID: 13147
	private int deadlayerMask;

	// Token: 0x0400335C RID: 13148
	private bool RagEnabled;

	// Token: 0x0400335D RID: 13149
	private bool forceApplied;

	// Token: 0x0400335E RID: 13150
	public int maxRagForce = 1;

	// Token: 0x0400335F RID: 13151
	public float myHuntTime;

	// Token: 0x04003360 RID: 13152
	public float myHuntCounter;

	// Token: 0x04003361 RID: 13153
	public float TimeToRoot;

	// Token: 0x04003362 RID: 13154
	public bool KickingBack;

	// Token: 0x04003363 RID: 13155
	public int numJumps = 2;

	// Token: 0x04003364 RID: 13156
	private GameObject[] myJumps;

	// Token: 0x04003365 RID: 13157
	public GameObject theJump;

	// Token: 0x04003366 RID: 13158
	public GameObject myJumpPosition;

	// Token: 0x04003367 RID: 13159
	private int minDistance = 2;

	// Token: 0x04003368 RID: 13160
	private int MaxDistance = 9;

	// Token: 0x04003369 RID: 13161
	public bool foundJumpP;

	// Token: 0x0400336A RID: 13162
	public bool jumpNow;

	// Token: 0x0400336B RID: 13163
	public int ImHit;

	// Token: 0x0400336C RID: 13164
	public GameObject mySoldier;

	// Token: 0x0400336D RID: 13165
	private Ray the_ray3;

	// Token: 0x0400336E RID: 13166
	public float timeParticle = 3f;

	// Token: 0x0400336F RID: 13167
	public bool _Engage;
}
