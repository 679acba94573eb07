/*
 * Drives one crab enemy that hunts the player on a NavMesh. Its body stays hidden for 1.1 s after
 * spawning. Update skips the hunt logic while StartID is nonzero, after goBackHome, and during a
 * Move_Here trip. Otherwise each frame it hisses at random intervals, chases the player once
 * within HuntDistance and attacks inside AttackDistance, with damage that depends on difficulty.
 * Hits arrive through Kill20, Kill20S and Kill_Grenade. These spray blood and lower Health, then
 * either make the crab defend or destroy it with pieces and a death sound.
 */
using UnityEngine;
using System.Collections;
using FMODUnity;
using FMOD.Studio;

public class _Crab : MonoBehaviour
{
	public GameObject BloodAttach;
	public GameObject theRoot;
	/// <summary>
	/// Ordinary hits pick index 0 to 7 at random and death uses 12, 13 and 14, so the array needs
	/// at least 15 entries.
	/// </summary>
	public GameObject[] BloodFX;
	public float HuntDistance=20.0f;
	public float Health=200.0f;
	public GameObject crabPieces;
	/// <summary>
	/// Only its point is read: GetHitPoint sets it, and blood spawns only when all three of its
	/// coordinates are nonzero.
	/// </summary>
	public RaycastHit hit;
	public float HissingStop=3.0f;
	public bool SearchPlayer_onInit;
	public GameObject CrabManager;
	public float offsetRadius=2.0f;
	public float updateInterval=0.5f;
	public Collider myCollider;
	public GameObject myColliderG;
	public float AttackDistance=3.0f;

	public bool canhoto;
	public bool destro;
	public GameObject thePlayer;
	public player_manager thePlayerManager;
	public GameObject PlayerFeet;
	public GameObject myCamera;
	public Animator myAnimator;
	public UnityEngine.AI.NavMeshAgent myNavMesh;
	public GameObject carapaca;
	public float aDistancia;
	public bool hunt;

	public bool MOVE_TO;
	public bool MOVE_TO_moving;
	public bool FAKE;

	public bool defend;
	public bool grawl;
	public bool attack;
	/// <summary>
	/// Original shell tag, saved in Start so LetsWalk can restore it after Kill20 untags the shell.
	/// </summary>
	public string myTag;
	/// <summary>
	/// Set by a Kill20 hit that leaves the crab alive; both kill methods ignore hits while it is
	/// true, and LetsWalk clears it.
	/// </summary>
	public bool noHit;
	public bool engaged;
	public bool DEAD;
	public GameObject myHome;
	/// <summary>
	/// Any nonzero value, such as 10 during a growl, pauses all of Update; the animator receives it
	/// only once, in Start.
	/// </summary>
	public int StartID=0;

	public Renderer body1;
	public Renderer body2;
	public Renderer body3;
	public Renderer body4;
	public bool shotgunHit;
	public bool firstGrawl;

	public GameObject toGO;

	int deadlayerMask;
	public float TimeHissing=0.0f;

	public Vector3 hit_Point;
	public Vector3 hit_Normal;
	public Transform hit_Root;

	public bool goHOME = false;

	/// <summary>
	/// With firstGrawl, LetsGrawl sets StartID to 10, so Update stays paused until UnGrawl resets
	/// it; otherwise StartID is cleared and Update starts running.
	/// </summary>
	void resetStartID()
	{
		if(firstGrawl)
		{
			LetsGrawl();
		}
		else
		{
			StartID=0;
		}
		if(SearchPlayer_onInit)
		{
			LetsWalk();
		}
	}

	IEnumerator _ShowCrab(){ 
		yield return new WaitForSeconds(1.1f);
		body1.enabled=true;
		body2.enabled=true;
		body3.enabled=true;
		body4.enabled=true;
	}

	void Start()
	{

		body1.enabled=false;
		body2.enabled=false;
		body3.enabled=false;
		body4.enabled=false;
		myAnimator.SetInteger("startID",StartID);

		// Needs myCamera to be assigned, for example through setCamera, before Start runs.
		thePlayerManager=myCamera.GetComponent<player_manager>();
		StartCoroutine(_ShowCrab());

		myTag=carapaca.tag;
		offsetRadius=2.0f;

		canhoto=false;
		destro=false;
	}

    /// <summary>
    /// Time since the last retarget in the hunt branch of Update; reset every updateInterval.
    /// </summary>
    float stimer;
    public void setHome(GameObject Home) {
		myHome=Home;
	}

	public void setHuntDistance(float theDistance_Hunt)
	{
		HuntDistance=theDistance_Hunt;
	}

	public void setPlayer(GameObject theP)
	{
		thePlayer=theP;
	}

	public void setFeet(GameObject theF)
	{
		PlayerFeet=theF;
	}
	public void setCamera(GameObject theC)
	{
		myCamera=theC;
	}
	public void SetDone()
	{
		myAnimator.SetBool("done",true);
	}
	public void PlayDrop()
	{
		EventInstance event1;
		event1 = RuntimeManager.CreateInstance("event:/Bravedex/Crab_Fall");
		event1.set3DAttributes(RuntimeUtils.To3DAttributes(gameObject.transform.position));
		event1.start();
		event1.release();
	}
	public void PlaySteps()
	{
		EventInstance event1;
		event1 = RuntimeManager.CreateInstance("event:/Bravedex/crabWalk3");
		event1.set3DAttributes(RuntimeUtils.To3DAttributes(gameObject.transform.position));
		event1.start();event1.release();
	}

	public void PlayHissing()
	{
		// Range(0,80) gives 0 to 79. Values 0 to 20 pick the first noise (21 values), 21 to 40 and
		// 41 to 60 pick the next two, and 61 to 79 (19 values) pick the last.
		int ssu=Random.Range(0,80);

		if(ssu<=20)
		{
			EventInstance event1;
			event1 = RuntimeManager.CreateInstance("event:/Bravedex/CrabNoise2");
			event1.set3DAttributes(RuntimeUtils.To3DAttributes(gameObject.transform.position));
			event1.start();event1.release();
		}
		else if(ssu>20 && ssu<=40)
		{
			EventInstance event1;
			event1 = RuntimeManager.CreateInstance("event:/Bravedex/CrabNoise3");
			event1.set3DAttributes(RuntimeUtils.To3DAttributes(gameObject.transform.position));
			event1.start();event1.release();
		}
		else if(ssu>40 && ssu<=60)
		{
			EventInstance event1;
			event1 = RuntimeManager.CreateInstance("event:/Bravedex/CrabNoise4");
			event1.set3DAttributes(RuntimeUtils.To3DAttributes(gameObject.transform.position));
			event1.start();event1.release();
		}
		else
		{
			EventInstance event1;
			event1 = RuntimeManager.CreateInstance("event:/Bravedex/CrabNoise5");
			event1.set3DAttributes(RuntimeUtils.To3DAttributes(gameObject.transform.position));
			event1.start();event1.release();
		}
	}
	public void CheckHissing()
	{
		// The timer runs at double speed, so a HissingStop of 3 plays a hiss after 1.5 s; the next
		// threshold is drawn between 2 and 10.
		TimeHissing+=Time.deltaTime*2.0f;
		if(TimeHissing>=HissingStop)
		{
			TimeHissing=0.0f;
			HissingStop=Random.Range(2.0f,10.0f);
			PlayHissing();
		}
	}

	public void SendHitNormal(Vector3 hitNormal)
	{
		hit_Normal=hitNormal;
	}

	public void SendHitRoot(Transform hitRoot)
	{
		hit_Root=hitRoot;
	}

	public void GetHitPoint(Vector3 hitP)
	{
		hit.point=hitP;
	}

	/// <summary>
	/// Returns the Z Euler angle, in degrees, of the rotation that turns the up axis onto the
	/// direction from from to to.
	/// </summary>
	public float CalculateAngle(Vector3 from, Vector3 to)
	{
		return Quaternion.FromToRotation(Vector3.up, to - from).eulerAngles.z;
	}

	/// <summary>
	/// Searches hit and its descendants for the transform nearest hitPos; anything 100 units or
	/// more away is ignored, so the result can be null.
	/// </summary>
	Transform GetNearestObject(Transform hit, Vector3 hitPos)
	{
		float currentMinDistance = 100;
		Transform closest = null;

		foreach(Transform t in hit.GetComponentsInChildren<Transform>()){
			float dist = Vector3.Distance(t.position, hitPos);
			if(dist < currentMinDistance){
				currentMinDistance = dist;
				closest = t;
			}
		}

		float distHit = Vector3.Distance(hit.position, hitPos);
		if(distHit < currentMinDistance){
			currentMinDistance = distHit;
			closest = hit;
		}

		return closest;
	}

	void ProcessVolumetricBlood()
	{
		if(hit.point.x!=0.0f && hit.point.y!=0.0f && hit.point.z!=0.0f)
		{
			// Yaw opposite the normal in the horizontal plane: a normal along +Z gives Atan2(0,1)
			// = 0, plus 180, and the spawn adds 90 more, for a yaw of 270 degrees.
			float Angle = Mathf.Atan2(hit_Normal.x, hit_Normal.z) * Mathf.Rad2Deg + 180f;

			int rrED = UnityEngine.Random.Range(0,8);

			GameObject goo=(GameObject)GameObject.Instantiate(BloodFX[rrED],hit_Point,Quaternion.Euler(0, Angle+90, 0));

			var event1 = RuntimeManager.CreateInstance("event:/AI/Zombie/New/ImpactGore");
			event1.set3DAttributes(RuntimeUtils.To3DAttributes(myCamera.transform.position));
			event1.start();
			event1.release();

			BFX_BloodSettings qw=goo.GetComponent<BFX_BloodSettings>();
			// This local shadows the hit field. The attached blood is parented to the nearest bone
			// so it moves with the body.
			Transform hit = GetNearestObject(hit_Root, hit_Point);
			if(hit!=null)
			{
				Transform o = GameObject.Instantiate(BloodAttach).transform;
				o.position = hit_Point;
				o.localRotation = Quaternion.identity;
				o.localScale = Vector3.one * UnityEngine.Random.Range(0.75f,1.2f);
				o.LookAt( hit_Point + hit_Normal, -myCamera.transform.forward );
				o.Rotate(90, 0, 0);
				o.transform.parent = hit;
				qw.GroundHeight=transform.position.y;
			}
			myCamera.SendMessage("SetVolumetricBlood",goo);
		}
	}
	/// <summary>
	/// Same as ProcessVolumetricBlood, but the caller chooses the BloodFX index instead of a random
	/// one.
	/// </summary>
	void ProcessVolumetricBloodM(int val)
	{
		if(hit.point.x!=0.0f && hit.point.y!=0.0f && hit.point.z!=0.0f)
		{
			float Angle = Mathf.Atan2(hit_Normal.x, hit_Normal.z) * Mathf.Rad2Deg + 180f;
			UnityEngine.Random.Range(0,8);
			GameObject goo=(GameObject)GameObject.Instantiate(BloodFX[val],hit_Point,Quaternion.Euler(0, Angle+90, 0));

			var event1 = RuntimeManager.CreateInstance("event:/AI/Zombie/New/ImpactGore");
			event1.set3DAttributes(RuntimeUtils.To3DAttributes(myCamera.transform.position));
			event1.start();
			event1.release();

			BFX_BloodSettings qw=goo.GetComponent<BFX_BloodSettings>();
			Transform hit = GetNearestObject(hit_Root, hit_Point);
			if(hit!=null)
			{
				Transform o = GameObject.Instantiate(BloodAttach).transform;
				o.position = hit_Point;
				o.localRotation = Quaternion.identity;
				o.localScale = Vector3.one * UnityEngine.Random.Range(0.75f,1.2f);
				o.LookAt( hit_Point + hit_Normal, -myCamera.transform.forward );
				o.Rotate(90, 0, 0);
				o.transform.parent = hit;
				qw.GroundHeight=transform.position.y;
			}
			myCamera.SendMessage("SetVolumetricBlood",goo);
		}
	}

	public void DynamicHit_On()
	{
		Debug.Log(Health);
	}
	/// <summary>
	/// Forces noHit off so that a defending crab still takes the hit, and restores it if the crab
	/// survives. With 200 health it drops to -800, then -870 inside Kill20S, which kills it.
	/// </summary>
	public void Kill_Grenade(Vector3 hitP)
	{
		Health-=1000.0f;
		bool wasNoHit=noHit;
		noHit=false;
		Kill20S(hitP);
		if(!DEAD)
		{
			noHit=wasNoHit;
		}
	}

	/// <summary>
	/// Deals 70 damage, plus Incendiary_Extra_Damage when gun 1 fires incendiary bullets. A crab
	/// that survives only gets shotgunHit, which stops LetsWalk from renaming the shell, and keeps
	/// moving.
	/// </summary>
	public void Kill20S(Vector3 hitPoint)
	{
		if(!DEAD && !noHit)
		{
			hit_Point=hitPoint;
			ProcessVolumetricBlood();

			if(thePlayerManager.ActiveGun==1)
			{
				if(thePlayerManager.IncendiaryBullets)
				{
					Health-=(70+thePlayerManager.Incendiary_Extra_Damage);
				}
				else
				{
					Health-=70.0f;
				}
			}
			else
			{
				Health-=70.0f;
			}

			// Exactly 0 still survives. From 200, three 70-point hits give 130, 60 and then -10,
			// which kills.
			if(Health>=0.0f)
			{
				shotgunHit=true;
			}
			else
			{
				// Death stops and disables the agent, tells CrabManager, spawns pieces, hides the
				// body, sprays three blood effects, plays the death sound, moves the collider
				// object to the fishWall layer and destroys this object.
				myNavMesh.Stop();
				DEAD=true;
				if(CrabManager)
				{
					CrabManager.SendMessage("setDead");
				}
				GameObject.Instantiate(crabPieces,transform.position,transform.rotation);

				body1.enabled=false;
				body2.enabled=false;
				body3.enabled=false;
				body4.enabled=false;

				myNavMesh.enabled=false;
				ProcessVolumetricBloodM(12);
				ProcessVolumetricBloodM(14);
				ProcessVolumetricBloodM(13);
				var event1 = RuntimeManager.CreateInstance("event:/Bravedex/crabDeath");
				event1.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
				event1.start();
				event1.release();

				int hian=LayerMask.NameToLayer("fishWall");
				deadlayerMask=hian;
				myColliderG.layer=hian;
				Destroy(gameObject);
			}
		}
	}

	/// <summary>
	/// Deals 50 damage. A surviving crab untags and renames its shell and plays defend, and noHit
	/// makes it ignore further hits until _reWalk resumes it 0.5 s later. From 200 health the fifth
	/// hit kills it, since 0 still survives.
	/// </summary>
	public void Kill20(Vector3 hitPoint)
	{
		if(!DEAD && !noHit)
		{
			noHit=true;
			hit_Point=hitPoint;
			ProcessVolumetricBlood();

			Health-=50.0f;
			// Cleared so that the next LetsWalk gives the shell back its enemy name.
			shotgunHit=false;
			if(Health>=0.0f)
			{
				defend=true;
				hunt=false;
				carapaca.name="metal";
				carapaca.tag="Untagged";
				myAnimator.SetBool("walk",false);
				myAnimator.SetBool("defend",true);
				myNavMesh.Stop();
				StartCoroutine(_reWalk());
			}
			else
			{
				myNavMesh.Stop();
				DEAD=true;
				if(CrabManager)
				{
					CrabManager.SendMessage("setDead");
				}
				myNavMesh.enabled=false;
				GameObject.Instantiate(crabPieces,transform.position,transform.rotation);

				body1.enabled=false;
				body2.enabled=false;
				body3.enabled=false;
				body4.enabled=false;

				ProcessVolumetricBloodM(12);
				ProcessVolumetricBloodM(14);
				ProcessVolumetricBloodM(13);
				var event1 = RuntimeManager.CreateInstance("event:/Bravedex/crabDeath");
				event1.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
				event1.start();
				event1.release();

				int hian=LayerMask.NameToLayer("fishWall");
				deadlayerMask=hian;
				myColliderG.layer=hian;
				Destroy(gameObject);
			}
		}
	}

	/// <summary>
	/// Stops the agent and sets StartID to 10, which pauses Update until UnGrawl sets it back to 0.
	/// </summary>
	public void LetsGrawl()
	{
		grawl=true;
		StartID=10;
		myNavMesh.Stop();
		myAnimator.SetBool("grawl",true);
		myAnimator.SetBool("walk",false);
		myAnimator.SetBool("defend",false);
	}
	public void UnGrawl()
	{
		myAnimator.SetBool("grawl",false);
		grawl=false;
		LetsWalk();
		StartID=0;
	}

	IEnumerator _reWalk()
	{
		yield return new WaitForSeconds(0.5f);
		// Range(0,100) gives 0 to 99, so 70 percent of rolls walk again and 30 percent growl.
		int rez=Random.Range(0,100);
		if(rez<70)
		{
			LetsWalk();
		}
		else
		{
			LetsGrawl();
		}
	}

	/// <summary>
	/// Plays one of two attack sounds, 21 of 40 rolls picking the first. It then sends the camera
	/// 7, 9 or 14 damage for difficulty 0, 1 or 2 (nothing for other values) and the crab's
	/// position.
	/// </summary>
	public void Lets_Attack()
	{
		if((Random.Range(0,40))<=20)
		{
			var event1 = RuntimeManager.CreateInstance("event:/Bravedex/crabAttack3");
			event1.start();event1.release();
		}
		else
		{
			var event1 = RuntimeManager.CreateInstance("event:/Bravedex/crabAttack4");
			event1.start();event1.release();
		}
		if(thePlayerManager==null)
		{
			thePlayerManager=myCamera.GetComponent<player_manager>();
		}
		if(thePlayerManager.OPTIONS_DIFFICULTY==0)
		{
			myCamera.SendMessage("MakeDamage",7);
		}
		else if(thePlayerManager.OPTIONS_DIFFICULTY==1)
		{
			myCamera.SendMessage("MakeDamage",9);
		}
		else if(thePlayerManager.OPTIONS_DIFFICULTY==2)
		{
			myCamera.SendMessage("MakeDamage",14);
		}
		myCamera.SendMessage("HitFrom",transform.position);
	}

	public void Done_Attack()
	{
		myAnimator.SetBool("attack",false);
		myAnimator.SetBool("attack2",false);
		attack=false; 
		LetsWalk();
	}

	/// <summary>
	/// Clears the defend and growl state and restores the shell tag, and its name unless shotgunHit
	/// is set. It then walks to a point 2 units behind the direction the player faces.
	/// </summary>
	public void LetsWalk()
	{
		noHit=false;
		grawl=false;
		defend=false;
		if(!shotgunHit && carapaca.name=="metal")
		{
			carapaca.name="enemy";
		}
		carapaca.tag=myTag;
		myAnimator.SetBool("walk",true);
		myAnimator.SetBool("defend",false);
		myNavMesh.SetDestination(thePlayer.transform.position - thePlayer.transform.forward * 2.0f);
		myNavMesh.Resume();
	}
	/// <summary>
	/// Like LetsWalk, but leaves the shell name as it is.
	/// </summary>
	public void LetsWalkP()
	{
		noHit=false;
		grawl=false;
		defend=false;
		carapaca.tag=myTag;
		myAnimator.SetBool("walk",true);
		myAnimator.SetBool("defend",false);
		myNavMesh.SetDestination(thePlayer.transform.position - thePlayer.transform.forward * 2.0f);
		myNavMesh.Resume();
	}

	/// <summary>
	/// Update sets the destination once, on its first frame, and destroys the crab when it comes
	/// within 1 unit of poss.
	/// </summary>
	public void Move_Here(GameObject poss)
	{
		MOVE_TO=true;
		myAnimator.SetBool("walk",true);
		toGO=poss;
	}

	
	/// <summary>
	/// From here on Update only checks the distance to myHome and destroys the crab within 1 unit.
	/// </summary>
	public void goBackHome()
	{
		goHOME=true;
		myNavMesh.SetDestination(myHome.transform.position);
	}

	public void SetAttackDistance(float aAttack)
	{
		AttackDistance=aAttack;
	}
	
	
	void Update()
	{
		if(goHOME)
		{
			aDistancia=Vector3.Distance(transform.position,myHome.transform.position);
			if(aDistancia<1.0f)
			{
				Destroy(gameObject);
			}
		}
		else if(!goHOME && StartID==0 && !DEAD)
		{
			if(MOVE_TO)
			{
				if(!MOVE_TO_moving)
				{
					myNavMesh.SetDestination(toGO.transform.position);
					myNavMesh.Resume();
					MOVE_TO_moving=true;
				}
				else
				{
					aDistancia=Vector3.Distance(transform.position,toGO.transform.position);
					if(aDistancia<1.0f)
					{
						Destroy(gameObject);
					}
				}
			}
			else if(!FAKE)
			{
				// Hissing and the hunt below run only for crabs without FAKE and outside a
				// Move_Here trip.
				CheckHissing();
				aDistancia=Vector3.Distance(transform.position,thePlayer.transform.position);
				// Leaving attack range while hunting cancels the attack animations; the branches
				// below then choose the new destination.
				if(aDistancia>AttackDistance && hunt)
				{
					attack=false;
					myAnimator.SetBool("walk",true);
					myAnimator.SetBool("attack",false);
					myAnimator.SetBool("attack2",false);
				}
				if(!defend && !grawl)
				{
					// Range(0,100) <= 50 picks attack for 51 of the 100 values and attack2 for the
					// rest.
					if(aDistancia<=AttackDistance)
					{
						myAnimator.SetBool("attack",false);
						myAnimator.SetBool("attack2",false);
						attack=true;
						myNavMesh.Stop();
						myAnimator.SetBool("defend",false);
						myAnimator.SetBool("walk",false);

						if(Random.Range(0,100)<=50)
						{
							myAnimator.SetBool("attack",true);
						}
						else
						{
							myAnimator.SetBool("attack2",true);
						}
					}
					else if(aDistancia<HuntDistance || hunt)
					{
						// Once set, hunt keeps this branch chosen at any distance, outside attack
						// range.
						hunt=true;
						engaged=true;
						myAnimator.SetBool("walk",true);
						myAnimator.SetBool("attack",false);
						myAnimator.SetBool("attack2",false);

						stimer += Time.deltaTime;

						// Every updateInterval seconds (0.5 by default) the crab aims at a random
						// point within offsetRadius of the player, flattened to the player's
						// height and snapped to the NavMesh. If no NavMesh point lies within that
						// radius, it falls back to the player's position.
						if (stimer >= updateInterval)
						{
							// Desse jeito o personagem fica procurando o player constantemente.
							Vector3 offset = Random.insideUnitSphere * offsetRadius;
							offset.y = 0;
							UnityEngine.AI.NavMeshHit hit;
							if (UnityEngine.AI.NavMesh.SamplePosition(thePlayer.transform.position + offset, out hit, offsetRadius, UnityEngine.AI.NavMesh.AllAreas))
							{
								myNavMesh.SetDestination(hit.position);
							}
							else
							{
								myNavMesh.SetDestination(thePlayer.transform.position);
							}

							stimer = 0;
						}

						myNavMesh.Resume();
					}
					else if(engaged)
					{
						// Reached when hunt was cleared, as Kill20 does, after an earlier
						// engagement; the crab then goes straight for the player again.
						hunt=true;
						myAnimator.SetBool("walk",true);
						myAnimator.SetBool("attack",false);
						myAnimator.SetBool("attack2",false);
						myNavMesh.SetDestination(thePlayer.transform.position);
						myNavMesh.Resume();
					}
				}
			}
		}
	}
}
