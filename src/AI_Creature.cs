/*
 * Drives one enemy creature through three modes: hanging in place, hunting the player, and dying
 * into a ragdoll. Update is the hub. Each frame it runs the hang check or the hit-recovery timers,
 * the teleport jump check in jump_Void, the start of a hunt, and then HuntingPlayer plus a cloak
 * flicker. Other objects feed it state through the public setters, the Kill* damage methods and
 * the animation callbacks (DoneHit, RoarFinish, AttackingFinish, HangingDone). Hits, deaths and
 * attack damage are reported back by SendMessage on myCamera, so myCamera must be set before those
 * paths run.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.AI;
using RootMotion.FinalIK;
using XInputDotNetPure;

public class AI_Creature : MonoBehaviour {
	public bool normal = true;
	/// <summary>
	/// Starts at 100 so the creature counts as far away until Update first measures the real
	/// distance.
	/// </summary>
	public float aDistancia_toPlayer = 100.0f;
	public float Health = 150.0f;
	public GameObject BloodAttach;
	public GameObject theRoot;
	public GameObject[] BloodFX;
	/// <summary>
	/// Only its point is used; GetHitPoint writes it and ProcessVolumetricBlood tests it.
	/// </summary>
	public RaycastHit hit;

	public bool Hang = false;
	public GameObject frontfw;
	/// <summary>
	/// World Y that Start snaps the creature to when it begins hanging; only Y is changed.
	/// </summary>
	public float HangPositionY = 1.08f;
	public bool dead = false;
	public float timel;
	public float timeSwitch = 0.0f;
	public MonoBehaviour GrounderIK;
	public MonoBehaviour FullBodyIK;
	public MonoBehaviour AimIK;
	public MonoBehaviour AimController;
	public RagdollUtility ragdollUtility;
	public bool startInvisible = false;
	public Renderer Body;
	public Renderer Claws;
	public Renderer Fangs;
	public Renderer Mouth;
	public Material bodyMat;
	public Material clawsMat;
	public Material InvisibleShader;
	public GameObject thePlayer;
	public player_manager myPlayerManager;
	public GameObject PlayerFeet;
	public GameObject myCamera;
	public NavMeshAgent myNavMesh;
	public bool hanging = false;
	public bool Hunt = false;
	public bool RoarDone = false;
	public bool AttackingNow = false;
	public Animator myAnimator;
	/// <summary>
	/// Guards setCloack and setNormal so the renderer changes and the cloak sound run only on a
	/// real change of state.
	/// </summary>
	private bool currently_Cloaked = false;
	public bool closeCombat = false;
	public bool Imhit = false;
	public float imHitTime = 0.0f;
	public float Timer_back_Normal = 0f;
	public bool DoneHit_flag = false;
	public bool IntroRoar = false;
	public bool Direct_to_player = false;
	public GameObject _myLeftArm;
	public GameObject Light1;
	public GameObject Light2;
	public GameObject Light3;
	public GameObject Light4;
	public FMODUnity.StudioEventEmitter StopAfterDead;

	public bool AI_Paused  = false;

	/// <summary>
	/// Once dead is set, neither pausing nor unpausing has any effect.
	/// </summary>
	public void Pause_AI(){
		if(!dead){
			AI_Paused = true;
			if(myNavMesh.enabled){
				myNavMesh.Stop();
			}
		}
	}

	public void UnPause_AI(){
		if(!dead){
			AI_Paused = false;
			if(myNavMesh.enabled){
				myNavMesh.Resume();
			}
		}
	}

	public void setPlayer(GameObject theP){
		thePlayer = theP;
	}

	public void setFeet(GameObject theF){
		PlayerFeet = theF;
	}

	public void setCamera(GameObject theC){
		myCamera = theC;
	}
		
	/// <summary>
	/// SendHitRoot spawns the blood at once, so the normal and the hit point must already be sent,
	/// through SendHitNormal and GetHitPoint, before it is called.
	/// </summary>
	public void SendHitNormal(Vector3 hitNormal){
		hit_Normal = hitNormal;
	}

	public void SendHitRoot(Transform hitRoot){
		hit_Root = hitRoot;
		ProcessVolumetricBlood();
	}

	public Vector3 hit_Point;
	public Vector3 hit_Normal;
	public Transform hit_Root;
	public void GetHitPoint(Vector3 hitP){
		hit.point = hitP;
	}

	/// <summary>
	/// Returns the Z euler angle of the rotation that turns world up toward the from-to direction.
	/// </summary>
	public float CalculateAngle(Vector3 from, Vector3 to)
	{
		var rot = Quaternion.FromToRotation(Vector3.up, to - from);
		return rot.eulerAngles.z;
	}

	Transform GetNearestObject(Transform hit, Vector3 hitPos) //used when hitting a ragdoll and want to hit the nearest body part
	{
		// Only transforms closer than 100 units can win; if none is that close, null is returned.
		float nearest = 100f;
		Transform theObject = null;
		foreach( Transform trans in hit.GetComponentsInChildren<Transform>() )
		{
			float A = Vector3.Distance(trans.position, hitPos);
			if( A < nearest)
			{
				nearest = A;
				theObject = trans;
			}
		}
		// GetComponentsInChildren also returns the root itself, so this second check can only
		// repeat the root's own distance.
		float Aa = Vector3.Distance(hit.position, hitPos);
		if( Aa < nearest )
		{
			nearest = Aa;
			theObject = hit;
		}

		return theObject;
	}
	private bool dynamic_damage = false;
	private int dynamic_damage_Value = 0;
	/// <summary>
	/// Spawns a random blood effect at hit_Point, plays the gore sound at the camera, sticks a
	/// blood decal onto the nearest bone and hands the effect to the camera.
	/// </summary>
	private void ProcessVolumetricBlood(){
		
		// If any coordinate of the stored hit point is exactly zero, no blood is spawned.
		if(hit.point.x != 0.0f && hit.point.y != 0.0f && hit.point.z != 0.0f){
			// Yaw from the normal's XZ direction: a normal of (0,0,1) gives atan2(0,1)=0, plus 180
			// is 180, and the effect spawns at yaw 270.
			float rot = Mathf.Atan2(hit_Normal.x,hit_Normal.z) * Mathf.Rad2Deg + 180f;

			//Spawn FX
			int r = UnityEngine.Random.Range(0,8);
			GameObject obj = (GameObject)Instantiate(BloodFX[r], hit_Point, Quaternion.Euler(0, rot + 90f,0));

			FMOD.Studio.EventInstance audioEmitter = FMODUnity.RuntimeManager.CreateInstance ("event:/AI/Zombie/New/ImpactGore");
			audioEmitter.set3DAttributes (FMODUnity.RuntimeUtils.To3DAttributes (myCamera.transform.position));
			audioEmitter.start (); 
			audioEmitter.release ();

			BFX_BloodSettings _bfx = obj.GetComponent<BFX_BloodSettings>();



			// The decal is placed at the hit point, faces along the normal with the camera's
			// backward vector as its up hint, is turned 90 degrees on X and is parented so it
			// follows that bone.
			Transform theObj = GetNearestObject(hit_Root, hit_Point);   
			if(theObj != null){
				Transform bloodP = ((GameObject)Instantiate(BloodAttach)).transform;  
				bloodP.position = hit_Point;  
				bloodP.localRotation = Quaternion.identity;
				bloodP.localScale = Vector3.one * UnityEngine.Random.Range(0.75f, 1.2f);
				bloodP.LookAt(hit_Point + hit_Normal, -myCamera.transform.forward); 
				bloodP.Rotate(90f,0f,0f);
				bloodP.transform.parent = theObj;

				_bfx.GroundHeight = transform.position.y;
			}
				
			myCamera.SendMessage("SetVolumetricBlood",obj);
		}
	}

	private static readonly WaitForSeconds wait005Second = new WaitForSeconds(0.05f);
	/// <summary>
	/// Waits 0.05 seconds and then sends the target, and only if AimController was enabled when the
	/// coroutine started.
	/// </summary>
	IEnumerator _setAimController(Transform aimMe){
		if(AimController.enabled){
			yield return wait005Second;

			AimController.SendMessage ("setTarget",aimMe);
		}
	}

	/// <summary>
	/// Ends a hit reaction: it cloaks, clears the hit timers, gives movement back to the
	/// NavMeshAgent instead of root motion, and blends back into the run.
	/// </summary>
	public void DoneHit(){
		DoneHit_flag = true;

		setCloack();

		Timer_back_Normal = 0f;
		imHitTime = 0.0f;
		myAnimator.applyRootMotion = false;
		Imhit = false;
		if(myNavMesh.enabled){
			myNavMesh.Resume();
		}
		myAnimator.SetBool("Run",true);
		myAnimator.CrossFade("RunA",0.75f,-1,0.6f);
	}

	public void PlaySteps(){
		if(!AI_Paused){
			FMOD.Studio.EventInstance audioEmitter = FMODUnity.RuntimeManager.CreateInstance ("event:/AI/Cara_Polvo/Steps");
			audioEmitter.set3DAttributes (FMODUnity.RuntimeUtils.To3DAttributes (transform.position));
			audioEmitter.start (); 
			audioEmitter.release ();
		}	
	}

	/// <summary>
	/// Hang mode turns off the NavMeshAgent so it can't pull the creature off the hang height;
	/// EnableNavMesh turns it back on.
	/// </summary>
	private void Start (){
		if(IntroRoar){
			myAnimator.SetBool("IntroRoar",true);
		}

		if(startInvisible){
			setCloack();
		}

		

		if(Hang){
			myNavMesh.enabled = false;
			myAnimator.SetBool("Hang",true);
			Vector3 _p = transform.position;
			_p.y = HangPositionY;
			transform.position = _p;
		}

		// The player manager is taken from myCamera, so the camera has to be set before Start
		// runs.
		myPlayerManager = myCamera.GetComponent<player_manager>();
	} 

	public void AttackSound(){
		FMOD.Studio.EventInstance audioEmitter = FMODUnity.RuntimeManager.CreateInstance ("event:/AI/Cara_Polvo/AttackP");
		audioEmitter.set3DAttributes (FMODUnity.RuntimeUtils.To3DAttributes (transform.position));
		audioEmitter.start (); 
		audioEmitter.release ();

		if(myPlayerManager == null){
			myPlayerManager = myCamera.GetComponent<player_manager>();
		}

		// Difficulty 0, 1 and 2 deal 10, 14 and 19 damage; any other value deals none, but HitFrom
		// is still sent.
		if(myPlayerManager.OPTIONS_DIFFICULTY == 0){
			myCamera.SendMessage("MakeDamage",10);
		}else if(myPlayerManager.OPTIONS_DIFFICULTY == 1){
			myCamera.SendMessage("MakeDamage",14);
		}else if(myPlayerManager.OPTIONS_DIFFICULTY == 2){
			myCamera.SendMessage("MakeDamage",19);
		}
			
		myCamera.SendMessage("HitFrom",this.transform.position);
	}

	/// <summary>
	/// Setting jumpTime to 1.7 means jump_Void's 2-second threshold is reached about 0.3 seconds
	/// later, so the creature teleports soon after each attack.
	/// </summary>
	public void AttackingFinish(){
		AttackingNow = false;
		myAnimator.SetBool("Attack",false);
		chose_direction = false;

		//Test jump Void NOW
		jumpTime = 1.7f;
		jumpNow = true;
	}

	/// <summary>
	/// RoarDone becomes true 0.5 seconds later, and only then does Update let hunting begin.
	/// </summary>
	public void RoarFinish(){ 
		StartCoroutine(_Counter_RoarDone());
		myAnimator.SetBool("Roar",false);
	}

	private static readonly WaitForSeconds wait05Second = new WaitForSeconds(0.5f);
	IEnumerator _Counter_RoarDone() {
		yield return wait05Second;
		RoarDone = true;
	}

	/// <summary>
	/// Makes the renderers visible and cast shadows again, restores the materials and restarts the
	/// cloak-flicker timer.
	/// </summary>
	public void setNormal(){
		if(currently_Cloaked){
			Body.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
			Claws.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
			Mouth.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
			Fangs.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;

			Body.material = bodyMat;
			Claws.material = bodyMat;
			Mouth.material = clawsMat;
			Fangs.material = bodyMat;

			timeSwitch = 0.0f;
			currently_Cloaked = false;
		}
	}

	/// <summary>
	/// ShadowsOnly hides the meshes but keeps their shadows, and the materials are left unchanged;
	/// it does nothing while Hang is true.
	/// </summary>
	public void setCloack(){
		if(!Hang && !currently_Cloaked){
			Body.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.ShadowsOnly;
			Claws.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.ShadowsOnly;
			Mouth.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.ShadowsOnly;
			Fangs.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.ShadowsOnly;

			FMOD.Studio.EventInstance audioEmitter = FMODUnity.RuntimeManager.CreateInstance ("event:/AI/Cara_Polvo/Invisibility");
			audioEmitter.set3DAttributes (FMODUnity.RuntimeUtils.To3DAttributes (transform.position));
			audioEmitter.start (); 
			audioEmitter.release ();

			currently_Cloaked = true;
		}
	}

	/// <summary>
	/// Stores damage for the next Kill10, Kill20, Kill30 or Kill50 call, which consumes it. With
	/// gun 1 and incendiary rounds, the extra damage is added, so a value of 25 with an extra of 10
	/// stores 35.
	/// </summary>
	private void DynamicHit_On(int damageV){
		dynamic_damage = true;
		
		if(myPlayerManager.ActiveGun == 1 && myPlayerManager.IncendiaryBullets){
			damageV += myPlayerManager.Incendiary_Extra_Damage;
		}

		dynamic_damage_Value = damageV;
	}

	/// <summary>
	/// Without pending dynamic damage each of these uses a fixed amount (30, 30, 40, 50), records
	/// the hit point, arms a jump and applies the hit through Kill.
	/// </summary>
	private void Kill10 (Vector3 hitPoint){

		if(dynamic_damage){
			dynamic_damage = false;
			hit_Damage = dynamic_damage_Value;
		}else{
			hit_Damage = 30;
		}

		jumpNow = true;
		hit_Point = hitPoint;
		Kill();
	}

	private void Kill20 (Vector3 hitPoint){

		if(dynamic_damage){
			dynamic_damage = false;
			hit_Damage = dynamic_damage_Value;
		}else{
			hit_Damage = 30;
		}

		jumpNow = true;
		hit_Point = hitPoint;
		Kill();
	}

	private void Kill30 (Vector3 hitPoint){

		if(dynamic_damage){
			dynamic_damage = false;
			hit_Damage = dynamic_damage_Value;
		}else{
			hit_Damage = 40;
		}

		jumpNow = true;
		hit_Point = hitPoint;
		Kill();
	}

	private void Kill50 (Vector3 hitPoint){

		if(dynamic_damage){
			dynamic_damage = false;
			hit_Damage = dynamic_damage_Value;
		}else{
			hit_Damage = 50;
		}

		jumpNow = true;
		hit_Point = hitPoint;
		Kill();
	}

	/// <summary>
	/// Kill100 and Kill_Grenade always deal 150, ignore any pending dynamic damage and leave it
	/// pending.
	/// </summary>
	private void Kill100 (Vector3 hitPoint){
		hit_Damage = 150;
		jumpNow = true;
		hit_Point = hitPoint;
		Kill();
	}

	private void Kill_Grenade (Vector3 hitPoint){

		hit_Damage = 150;
		jumpNow = true;
		hit_Point = hitPoint;
		Kill();
	}

	/// <summary>
	/// Damage that the next Kill call subtracts; the Kill* entry points set it first.
	/// </summary>
	private int hit_Damage = 10;

	/// <summary>
	/// Depth-first, so every descendant gets the layer, not only direct children.
	/// </summary>
	public void SetLayerRecursively(GameObject obj, int newLayer)
	{
		obj.layer = newLayer;

		foreach (Transform child in obj.transform)
		{
			SetLayerRecursively(child.gameObject, newLayer);
		}
	}

	/// <summary>
	/// Ignored while paused.
	/// </summary>
	public void Kill(){
		if(!AI_Paused){
			// Health is tested before this hit's damage is taken off. With 150 health and a 150
			// hit, Health drops to 0 and the hit reaction plays; the death branch runs on the next
			// call.
			if(Health <= 0){
				if(!dead){
					setCloack();
					myCamera.SendMessage("Monster_Killed");

					FMOD.Studio.EventInstance audioEmitter = FMODUnity.RuntimeManager.CreateInstance ("event:/AI/Cara_Polvo/Invisibility");
					audioEmitter.set3DAttributes (FMODUnity.RuntimeUtils.To3DAttributes (transform.position));
					audioEmitter.start (); 
					audioEmitter.release ();

					dead = true;
					
					if(myNavMesh.enabled){
						myNavMesh.Stop();
					}
					myAnimator.applyRootMotion = false;

					FMOD.Studio.EventInstance audioEmitter2 = FMODUnity.RuntimeManager.CreateInstance ("event:/AI/Cara_Polvo/Die_Monster");
					audioEmitter2.set3DAttributes (FMODUnity.RuntimeUtils.To3DAttributes (transform.position));
					audioEmitter2.start (); 
					audioEmitter2.release ();

					myNavMesh.enabled = false;
					AimIK.enabled = false;
					AimController.enabled = false;
					if((bool)StopAfterDead){
						StopAfterDead.Stop();
					}
					StartCoroutine(FinishHim(0.05f));
				}
			}else{
				// The hit sound plays at the player's position while hit_Times is zero.
				Health -= hit_Damage;

				if(hit_Times == 0){
					FMOD.Studio.EventInstance audioEmitter = FMODUnity.RuntimeManager.CreateInstance ("event:/AI/Cara_Polvo/HitPolvo");
					audioEmitter.set3DAttributes (FMODUnity.RuntimeUtils.To3DAttributes (thePlayer.transform.position));
					audioEmitter.start (); 
					audioEmitter.release ();
				}else{
					hit_Times++;
					if(hit_Times >= 3){
						hit_Times = 0;
					}
				}

				// A new hit does not restart a reaction already playing; Update's 0.8-second timer
				// ends it through DoneHit.
				if(!Imhit){
					Imhit = true;
					imHitTime = 0.0f;
				
					if(myNavMesh.enabled){
						myNavMesh.Stop();
					}
					myAnimator.applyRootMotion = true;

					// Range(0,100) yields 0 to 99, so 51 of the 100 values choose Hit_2.
					if(UnityEngine.Random.Range(0,100) <= 50){
						myAnimator.Play("Hit_2");	
					}else{
						myAnimator.Play("HIT_R1");
					}
				}
			}
		}
	}

	/// <summary>
	/// The layer is reset at once; after tTime the animator is switched off and the ragdoll
	/// enabled, and Enable_Rag then finishes the shutdown.
	/// </summary>
	IEnumerator FinishHim (float tTime){
		SetLayerRecursively(this.gameObject, LayerMask.NameToLayer("Default"));
		yield return new WaitForSeconds(tTime);
		myAnimator.applyRootMotion = false;
		myAnimator.enabled = false;
		ragdollUtility.EnableRagdoll();
		StartCoroutine(Enable_Rag(0.05f));
		myNavMesh.enabled = false;
	}

	/// <summary>
	/// Clears leftover motion on every child Rigidbody and enables its collider so the ragdoll
	/// starts from rest and can collide.
	/// </summary>
	private void ActivateRagdoll()
	{
		Rigidbody[] bodies = transform.GetComponentsInChildren<Rigidbody>();

		foreach(Rigidbody body in bodies)
		{
			Rigidbody _b = body; 

			_b.velocity = _b.angularVelocity = Vector3.zero;
			body.GetComponent<Collider>().enabled = true;
		}
	}

	/// <summary>
	/// The IK components are switched off only after a 0.05-second delay, once the ragdoll is
	/// active; each one is checked for null first.
	/// </summary>
	IEnumerator Enable_Rag (float tTimex){
		ActivateRagdoll();
		yield return new WaitForSeconds(tTimex);
		if(GrounderIK){
			GrounderIK.enabled = false; 
		}
		if(FullBodyIK){
			FullBodyIK.enabled = false; 
		}

		if(AimIK){
			AimIK.enabled = false;
		}

		if(AimController){
			AimController.enabled = false;
		}

		StartCoroutine(Applyforce(0.002f));
	}

	/// <summary>
	/// Cloaks again in case the body was uncloaked during the death delays; currently_Cloaked makes
	/// this a no-op otherwise.
	/// </summary>
	IEnumerator Applyforce (float tTimex){
		yield return new WaitForSeconds(tTimex);

		setCloack();

		myNavMesh.enabled = false;

		Lights_LIVE();
	}

	private void ScrewUp_Lights(){
	}
	private void Lights_LIVE(){
	}

	public float PolvoGruntTime	= 3.0f;
	/// <summary>
	/// Plays the hunting grunt each time the accumulated time passes the interval, then picks a new
	/// interval between 2 and 6 seconds.
	/// </summary>
	private void PolvoGrunts(){
		Polvo_Grunts_Time += Time.deltaTime;

		if(Polvo_Grunts_Time >= PolvoGruntTime){
			Polvo_Grunts_Time = 0.0f;

			PolvoGruntTime = UnityEngine.Random.Range(2.0f,6.0f);

			FMOD.Studio.EventInstance audioEmitter = FMODUnity.RuntimeManager.CreateInstance ("event:/AI/Cara_Polvo/Hunting");
			audioEmitter.set3DAttributes (FMODUnity.RuntimeUtils.To3DAttributes (transform.position));
			audioEmitter.start (); 
			audioEmitter.release ();
		}
	}

	public void PlayAttackSound(){
		FMOD.Studio.EventInstance audioEmitter = FMODUnity.RuntimeManager.CreateInstance ("event:/AI/Cara_Polvo/Attack");
		audioEmitter.set3DAttributes (FMODUnity.RuntimeUtils.To3DAttributes (transform.position));
		audioEmitter.start (); 
		audioEmitter.release (); 
	}

	public bool _checkJumpDistance = true;
	public float JumpDistance = 12.0f;
	public float randomTime = 0.2f;
	public bool AvoidPlayer = true;
	/// <summary>
	/// Chooses behaviour by distance: 3.6 or less starts an attack, 6.6 or less gives a visible
	/// close chase, under 55 gives a cloaked flanking run, and from 55 up no new destination is
	/// set.
	/// </summary>
	private void HuntingPlayer (){
		
		if(!AttackingNow){ 
			PolvoGrunts();
			// Entering an attack stops the agent and points the aim at the player; Update clears
			// AttackingNow after 0.2 seconds spent more than 2 units from the player.
			if(aDistancia_toPlayer <= 3.6f){
				AimIK.enabled = true;
				AimController.enabled = true;

				StartCoroutine(_setAimController(thePlayer.transform));

				myNavMesh.Stop();
				myAnimator.SetBool("Run",false); 
				myAnimator.SetBool("Attack",true);
				AttackingNow = true;
				chose_direction = false;
				return;
			}

			// Each of these branches calls setNormal, which uncloaks the creature every frame it
			// stays this close.
			if(aDistancia_toPlayer <= 6.6f){
				if(!AttackingNow){
					if(!Direct_to_player){
						if(!AttackingNow){
							
							setNormal();
							myAnimator.SetBool("Run",true);
							chose_direction = false;
							// The target is 16 units behind the player along the player's facing,
							// so the creature circles around instead of meeting the player
							// head-on.
							myNavMesh.SetDestination(thePlayer.transform.position - thePlayer.transform.forward * 16.0f);
							myNavMesh.Resume();
						}else{
							setNormal();
							myAnimator.SetBool("Run",true);
							chose_direction = false;
							myNavMesh.SetDestination(thePlayer.transform.position);
							myNavMesh.Resume();
						}
					}else{
						setNormal();
						myAnimator.SetBool("Run",true);
						chose_direction = false;
						myNavMesh.SetDestination(PlayerFeet.transform.position);
						myNavMesh.Resume();
					}

				}
			}else if(aDistancia_toPlayer < 55.0f){
		
				// Lights_on makes ScrewUp_Lights run only the first time the creature enters this
				// range.
				if(!Lights_on){
					ScrewUp_Lights();						
					Lights_on = true;
				}

				if(!AttackingNow){
					myAnimator.SetBool("Run",true);
					if(!Direct_to_player){

						// A flank side is drawn once and kept until chose_direction is cleared.
						// The target is 8 units to one side of the player, and walk_right set to
						// false means the player's right.
						if(AvoidPlayer){
							if(!chose_direction){
								chose_direction = true;
								rndF = UnityEngine.Random.Range(0,100);
								if(rndF < 50)
								{
									walk_right = false;
								}else{
									walk_right = true;
								}
								chose_direction = true;

								if(!walk_right){
									myNavMesh.SetDestination(thePlayer.transform.position + thePlayer.transform.right * 8.0f);
								}else{
									myNavMesh.SetDestination(thePlayer.transform.position - thePlayer.transform.right * 8.0f);
								}
								myNavMesh.Resume();
							}
						}else if(closeCombat){
							myNavMesh.SetDestination(thePlayer.transform.position - thePlayer.transform.forward * 16.0f);
							myNavMesh.Resume();
						}else{
							myNavMesh.SetDestination(thePlayer.transform.position);
							myNavMesh.Resume();
						}

					}else{
						myNavMesh.SetDestination(PlayerFeet.transform.position);
						myNavMesh.Resume();
					}

					//Check Time to change path
					aDistanciaX = myNavMesh.remainingDistance; 
					// Reaching the target, within 0.1 units, forces an immediate re-plan by
					// setting the timer straight to its limit.
					if(aDistanciaX <= 0.1){
						timeToChange = 0.4f;
					}
					

					// At 0.1 per second the 0.4 limit takes about 4 seconds, after which a new
					// flank side is drawn.
					timeToChange += Time.deltaTime * 0.1f;

					if(timeToChange >= 0.4f){
						timeToChange = 0.0f;
						chose_direction = false;
					}
				}
					
				}
			}
	}


	public int hit_Times = 0;
	public float timeToChange = 0.0f;
	public bool chose_direction = false;
	public bool walk_right = false;
	public float rndF = 0.0f;
	public float aDistanciaX = 0.0f;
	public float Polvo_Grunts_Time = 0.0f;
	public bool FPS = false;

	public bool Lights_on = false;
	private bool HangingOut = false;
	public void EnableNavMesh(){
		myNavMesh.enabled = true;
	}

	public void HangingDone(){
		HangingOut = false;
		Hang = false;
	}

	public void LHuntPlayer(){
		Hunt = true;
	}

	private static readonly WaitForSeconds wait30Second = new WaitForSeconds(3.0f);
	IEnumerator Show_JumpPosition (GameObject myPrivate_Jump){
		yield return wait30Second;
		myPrivate_Jump.tag = "Jump_H";
	}

	public float attackTime = 0.0f;

	public float jumpTime = 0.0f;
	private GameObject[] myJumps;
	public GameObject theJump;
	public GameObject myJumpPosition;
	public bool foundJumpP = false;
	public bool jumpNow = false;
	private bool Jumping_fromScript = false;
	/// <summary>
	/// Runs every frame from Update. Once jumpTime reaches 2 seconds and a jump is armed, it
	/// teleports the creature to the Jump_H marker nearest the player's feet.
	/// </summary>
	public void jump_Void(){
		float mDistance = 100.0f;
		foundJumpP = false;
		// Time keeps adding up while no jump is armed, so an armed jump fires on the next frame
		// once 2 seconds have passed.
		jumpTime += Time.deltaTime;
		if(jumpTime >= 2.0f){
			if(jumpNow){
				jumpNow = false;
				foundJumpP = false;

				if(myJumps == null){
					myJumps = GameObject.FindGameObjectsWithTag("Jump_H");
				}

				if(myJumps != null){
					foreach (GameObject myJump in myJumps)
					{ 
						// Markers more than 100 units from the feet are never picked; the closest
						// one wins because mDistance shrinks with each match.
						float Distance = Vector3.Distance(myJump.transform.position, PlayerFeet.transform.position);
						if(Distance <= mDistance){

							// With the check on, markers closer than JumpDistance (12 by default)
							// to the player are skipped, so the creature doesn't land on top of
							// the player.
							if(_checkJumpDistance){
								if (Vector3.Distance(myJump.transform.position, thePlayer.transform.position) >= JumpDistance){ 
									foundJumpP = true;
									mDistance = Distance;
									myJumpPosition = myJump;
								}
							}else{
								foundJumpP = true;
								mDistance = Distance;
								myJumpPosition = myJump;
							}

						}
					}

					// Falls back to theJump if it is within 100 units of the feet; theJump is not
					// required to carry the tag.
					if(!foundJumpP){
						mDistance = 100.0f;
						float Distance = Vector3.Distance(theJump.transform.position, PlayerFeet.transform.position);
						if(Distance <= mDistance){
							foundJumpP = true;
							mDistance = Distance;
							myJumpPosition = theJump;
						}
					}
				}

				if(foundJumpP){
					jumpTime = 0.0f;
					jumpNow = false;
					foundJumpP = false;
						
					FMOD.Studio.EventInstance audioEmitterX = FMODUnity.RuntimeManager.CreateInstance ("event:/AI/Hybrid/Speed");
					audioEmitterX.set3DAttributes (FMODUnity.RuntimeUtils.To3DAttributes (transform.position));
					audioEmitterX.start (); 
					audioEmitterX.release ();

					// The transform and the agent are both moved, so the NavMeshAgent doesn't drag
					// the creature back toward its old place.
					transform.position = myJumpPosition.transform.position;
					myNavMesh.Warp(myJumpPosition.transform.position);
					// The used marker is untagged and re-tagged 3 seconds later; clearing myJumps
					// makes the next search collect the tagged markers again, leaving this one out
					// until then.
					myJumpPosition.tag = "Untagged";
					StartCoroutine(Show_JumpPosition(myJumpPosition));
					myJumps = null;
				}
			}
		}
	}

	public void Jump_to_Player(){
		if((!dead) && (Health > 0)){ 
			Debug.Log("jump now now!!!");

			// A jumpTime above 2 lets jump_Void fire on the next frame.
			jumpTime = 4.0f;
			jumpNow = true;
		}
	}

	/// <summary>
	/// Same marker search without the JumpDistance check or the fallback to theJump.
	/// Jumping_fromScript is private and only ever set to true, so this path teleports at most once
	/// per creature.
	/// </summary>
	public void jump_Void_now(){
		float mDistance = 100.0f;
		foundJumpP = false;
		jumpTime = 2.0f;

		if((!Jumping_fromScript) && jumpNow){
			jumpNow = false;
			foundJumpP = false;

			if(myJumps == null){
				myJumps = GameObject.FindGameObjectsWithTag("Jump_H");
			}

			if(myJumps != null){
				foreach (GameObject myJump in myJumps)
				{ 
					float Distance = Vector3.Distance(myJump.transform.position, PlayerFeet.transform.position);
					if(Distance <= mDistance){

						foundJumpP = true;
						mDistance = Distance;
						myJumpPosition = myJump;
					}
				}
			}

			if(foundJumpP){
				jumpTime = 0.0f;
				jumpNow = false;
				foundJumpP = false;
				FMOD.Studio.EventInstance audioEmitterX = FMODUnity.RuntimeManager.CreateInstance ("event:/AI/Hybrid/Speed");
				audioEmitterX.set3DAttributes (FMODUnity.RuntimeUtils.To3DAttributes (transform.position));
				audioEmitterX.start (); 
				audioEmitterX.release ();

				Jumping_fromScript = true;

				transform.position = myJumpPosition.transform.position;
				myNavMesh.Warp(myJumpPosition.transform.position);
				myJumpPosition.tag = "Untagged";
				StartCoroutine(Show_JumpPosition(myJumpPosition));
				myJumps = null;
			}
		}
	}

	private static readonly WaitForSeconds wait002Second = new WaitForSeconds(0.02f);
	/// <summary>
	/// Puts the agent's speed back to 5.4 after 0.02 seconds.
	/// </summary>
	IEnumerator Back_normal_Speed(){
		yield return wait002Second;
		myNavMesh.speed = 5.4f;
	}

	public ParticleSystem myTrailParticle;

	private void Update(){

		// Nothing runs until myCamera is set, and nothing runs while paused or dead.
		if(myCamera && !AI_Paused){
			if(!dead){

				// A hanging creature only watches the distance; within 10 units it starts leaving
				// the hang, and HangingDone later clears Hang so normal behaviour takes over.
				if(Hang){
					if(!HangingOut){
						aDistancia_toPlayer = Vector3.Distance(transform.position, thePlayer.transform.position);

						if(aDistancia_toPlayer < 10.0f){
							myAnimator.SetBool("Hang",false);
							HangingOut = true;
						}
					}
				}else if(!Hang){

					// After DoneHit, Imhit is forced back to false for another 0.6 seconds.
					if(DoneHit_flag){
						Timer_back_Normal += Time.deltaTime;
						if(Timer_back_Normal >= 0.6){
							DoneHit_flag = false;
							Imhit = false;
						}
					}

					// A hit reaction lasts 0.8 seconds before DoneHit ends it.
					if(Imhit){
						imHitTime += Time.deltaTime;
						if(imHitTime >= 0.8){
							DoneHit();
						}
					}

					// The jump check runs even during a hit reaction, so a Kill* hit can teleport
					// the creature away.
					jump_Void();

					if(!dead){
						if(!Imhit){
							aDistancia_toPlayer = Vector3.Distance(transform.position, thePlayer.transform.position);

							// The first time the player comes within 45 units, hunting starts. The
							// roar plays unless it already finished, and aiming uses the player if
							// closer than 6 units, frontfw otherwise.
							if(aDistancia_toPlayer < 45.0f){
								if(!Hunt){
									Hunt = true; 

									myAnimator.SetBool("Run",true);

									if(!RoarDone){
										myAnimator.SetBool("Roar",true);
									
									}

									AimIK.enabled = true;
									AimController.enabled = true;

									if(aDistancia_toPlayer < 6.0f){
								
										StartCoroutine(_setAimController(thePlayer.transform));
									}else{
										StartCoroutine(_setAimController(frontfw.transform));
									} 
								}
							}
						}

						// The distance used here is the one kept from the last frame that was not
						// in a hit reaction.
						if(Hunt && RoarDone){
							if(AttackingNow && (aDistancia_toPlayer > 2.0f)){
								attackTime += Time.deltaTime;

								if(attackTime >= 0.2f){
									attackTime = 0.0f;
									AttackingNow = false;
								}
							}
							HuntingPlayer();

							timeSwitch += Time.deltaTime;

							// Cloaked spells last 0.3 to 0.9 seconds and visible spells 0.2 to 0.6
							// seconds; setNormal also resets timeSwitch, so HuntingPlayer's close
							// range keeps restarting the visible spell.
							if(timeSwitch >= randomTime){
								timeSwitch = 0.0f;
								if(normal){
								
									normal = false;
									setCloack();
									randomTime = UnityEngine.Random.Range(0.3f,0.9f);
								}else{
									normal = true;
									setNormal();
									randomTime = UnityEngine.Random.Range(0.2f,0.6f);
								}
							}
						}
					}
				}
			}
		}	
	}
}
