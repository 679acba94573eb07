/*
 * Drives a NavMesh enemy through five activities: it patrols random points, searches for the
 * player with a fan of raycasts, chases and damages the player at close range, and reacts to burns
 * in stages that end in a flash, a camera shake and its own deactivation. Update runs everything
 * while Patrol is true. It picks patrol destinations, counts down StopTimer after a burn, and
 * calls CheckPlayer until IN_SIGHT turns true, at which point it hunts. Impact data arrives by
 * calls: SendHitPoint and SendHitNormal store values that SendHitRoot then uses to spawn blood, so
 * SendHitRoot has to come last. The private EnemyHit handlers are reached by name through Unity
 * messaging.
 */
using System.Collections;
using FMODUnity;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.AI;

public class AI_Gaggith : MonoBehaviour
{
	// Blood Effects
	public GameObject[] BloodFX;
	/// <summary>
	/// Decal prefab that is instantiated once per blood hit and parented to the bone nearest the
	/// impact.
	/// </summary>
	public GameObject BloodAttach;

	// CHARACTER MOVEMENT
	public NavMeshAgent myNavMesh;
	public MonoBehaviour AimIK;
	public MonoBehaviour AimController;
	/// <summary>
	/// Receives the SetVolumetricBlood, ResetSquads and MakeDamage messages, and its forward vector
	/// orients blood decals.
	/// </summary>
	public GameObject myCamera;

	//BloodEffect
	private Vector3 hit_Point;
	private Vector3 hit_Normal;
	private Transform hit_Root;
	
	//Enemy
	public float huntSpeed = 3.5f;

	//MAIN RAYCAST INFO
	RaycastHit hit;
	Rigidbody theHit;
	
	/// <summary>
	/// inView is only ever cleared here. IN_SIGHT switches Update from searching to hunting.
	/// found_hit is set but never cleared in this class, so once any ray finds the player, every
	/// later ray in CheckPlayer is skipped on later calls too.
	/// </summary>
	public bool inView;
	public bool IN_SIGHT;
	public bool found_hit;
	/// <summary>
	/// Update indexes this with Random.Range(0, 14), which yields 0 to 13, so at least fourteen
	/// points must be assigned.
	/// </summary>
	public GameObject[] PatrolPoints;
	public GameObject thePlayerFps;
	public GameObject myEyesL;
	public GameObject myEyesR;
	public GameObject myBalls;
	/// <summary>
	/// EnemyHit_Burn enables one of these per burn stage, in order 1, 2, 3.
	/// </summary>
	public MonoBehaviour myFire1;
	public MonoBehaviour myFire2;
	public MonoBehaviour myFire3;
	/// <summary>
	/// Burn stage counter, advanced by EnemyHit_Burn through 0, 1, 2, 3 and 4; the value 3 triggers
	/// the final sequence.
	/// </summary>
	public int numFires;
	
	/// <summary>
	/// Activated by FlashScreen just before this enemy deactivates itself.
	/// </summary>
	public GameObject FinishLine;
	public StudioEventEmitter Gaggith_Theme;
	/// <summary>
	/// Receives a FadeOut message on the third burn.
	/// </summary>
	public GameObject theGaggithTheme;
	public StudioEventEmitter Gaggith_FinalScream;
	
	/// <summary>
	/// FMOD event path, played once at this enemy's position when the flash starts.
	/// </summary>
	public string _SfxFlash;
	public Camera mainCamera;
	public ScreenFlash WhiteFlash;

	/// <summary>
	/// While false, Update does nothing at all. In CheckPlayer it selects which list of collider
	/// names is tested.
	/// </summary>
	public bool Patrol = true;
	public bool AI_Awake = true;
	/// <summary>
	/// True makes Update choose the first patrol destination; Alert clears it.
	/// </summary>
	public bool noPatrolPoint = true;
	/// <summary>
	/// Enables the baseOffset ramp in Update that lowers the agent near the player and raises it
	/// farther away.
	/// </summary>
	public bool ChangeBaseOffset = true;
	
	/// <summary>
	/// Builds the rotation that turns world up onto the direction from `from` to `to` and returns
	/// only its Euler z angle in degrees, 0 to 360. Example: to - from = (1,0,0) gives a -90 degree
	/// turn about z, which reads as 270. Only directions in the XY plane are fully described by
	/// that single angle.
	/// </summary>
	public float CalculateAngle(Vector3 from, Vector3 to)
	{
		return Quaternion.FromToRotation(Vector3.up, to - from).eulerAngles.z;		
	}
	
	/// <summary>
	/// GetComponentsInChildren includes `hit` itself, so the loop already measures the root. The
	/// result is the transform closest to hitPos, counting only those nearer than 100 units, or
	/// null if none is. Example: children at 0.3 and 1.2 with the root at 0.8 returns the 0.3
	/// child.
	/// </summary>
	Transform GetNearestObject (Transform hit, Vector3 hitPos)
	{
		float maxDist = 100f;
		Transform obj = null;
		foreach (Transform t in hit.GetComponentsInChildren<Transform>())
		{
			float dist = Vector3.Distance(t.position, hitPos);
			if (dist < maxDist)
			{
				maxDist = dist;
				obj = t;
			}
		}
		// The root replaces the loop's pick only if it is strictly closer; because the loop
		// already measured it, a tie keeps the loop's choice.
		float objToHit = Vector3.Distance(hit.position, hitPos);
		if (objToHit < maxDist)
		{
			maxDist = objToHit;
			obj = hit;
		}
		return obj;
	}
	
	public void SendHitNormal(Vector3 hitNormal)
	{
		hit_Normal = hitNormal;
	}

	/// <summary>
	/// Storing the root immediately spawns the blood, so the point and normal must already have
	/// been sent for this hit; otherwise the previous hit's values are used.
	/// </summary>
	public void SendHitRoot(Transform hitRoot)
	{
		hit_Root = hitRoot;
		ProcessVolumetricBlood();
	}
	
	/// <summary>
	/// Writes both the shared raycast slot and hit_Point; the next raycast in CheckPlayer
	/// overwrites hit.point, but hit_Point keeps its value.
	/// </summary>
	public void GetHitPoint (Vector3 hitP)
	{
		hit.point = hitP;
		hit_Point = hitP;
	}

	public void SendHitPoint (Vector3 hitPoint)
	{
		GetHitPoint(hitPoint);
	}

	/// <summary>
	/// Yaw comes from the normal's horizontal part: atan2(x, z) in degrees plus 180. Example:
	/// normal (0,0,1) gives 0 + 180 = 180, and the effect spawns at yaw 270; normal (1,0,0) gives
	/// 90 + 180 = 270 and yaw 360.
	/// </summary>
	void ProcessVolumetricBlood()
	{
		//GENERATE BLOOD!!
		float angle = Mathf.Atan2(hit_Normal.x, hit_Normal.z) * Mathf.Rad2Deg + 180f;
		int randomFX = Random.Range(0, 8);
 
		//CREATE HIT BLOOD
		GameObject VFX = Instantiate(BloodFX[randomFX], hit_Point, Quaternion.Euler(0f, angle + 90, 0f));
		BFX_BloodSettings VFX_Settings = VFX.GetComponent<BFX_BloodSettings>();
 
		//CREATE FLOOR DECAL
		Transform RootBone = GetNearestObject(hit_Root, hit_Point);
		if (RootBone != null)
		{
			Transform decalVFX = Instantiate(BloodAttach).transform;
			decalVFX.position = hit_Point;
			decalVFX.localRotation = Quaternion.identity;
			// Random scale of 0.75 to 1.2 keeps repeated decals from looking identical.
			decalVFX.localScale = Vector3.one * Random.Range(0.75f, 1.2f);
			// LookAt points the decal's forward axis along the normal, using the camera's reverse
			// forward as up. Rotating 90 degrees about local x then leaves the decal's local up
			// axis along hit_Normal.
			decalVFX.LookAt(hit_Point + hit_Normal, -myCamera.transform.forward);
			decalVFX.Rotate(90f, 0f, 0f);
			// Parented after its world pose is set, so it keeps that pose and then follows the
			// bone.
			decalVFX.transform.parent = RootBone;
			// Uses this enemy's own height as the ground level for the splash effect.
			VFX_Settings.GroundHeight = this.transform.position.y;
		}
		// Hands the spawned effect object to the camera object by message name.
		myCamera.SendMessage("SetVolumetricBlood", VFX);
	}



	/// <summary>
	/// Every EnemyHit variant except the grenade one forwards to Kill10 whatever the weapon, so
	/// each of these hits resolves to Kill(10).
	/// </summary>
	private void EnemyHit10(Vector3 hitPoint)//cut, pistol, knif
	{
		Kill10(hitPoint);
	}
 
	private void EnemyHit10M(Vector3 hitPoint)//mayhem
	{
		Kill10(hitPoint);
	}
 
	private void EnemyHit20(Vector3 hitPoint )
	{
		Kill10(hitPoint );
	}
 
	private void EnemyHit100(Vector3 hitPoint)//nade elec
	{
		Kill10(hitPoint);
	}
 
 
	private void EnemyHit50( Vector3 hitPoint ) //smg
	{
		Kill10(hitPoint );
	}
 
	private void EnemyHit30(Vector3 hitPoint)//shotgun ans elect
	{
		Kill10(hitPoint);
	}
 
	private void EnemyHit30Sgun(Vector3 hitPoint )//shotgun ans elec
	{
		Kill10(hitPoint );
	}
 
	private void EnemyHit(Vector3 hitPoint)
	{
		Kill10(hitPoint );
	}
 
	private void EnemyHit_Grenade(Vector3 hitPoint )
	{
		Kill_Grenade(hitPoint );
	}
 
	/// <summary>
	/// The hit point is dropped; only the fixed amount 10 reaches Kill.
	/// </summary>
	private void Kill10(Vector3 hitPoint)
	{
		Kill(10);
		
	}
	



	/// <summary>
	/// The point is ignored; a grenade advances the burn stage through EnemyHit_Burn.
	/// </summary>
	public void Kill_Grenade( Vector3 point )
	{
		EnemyHit_Burn();
	}

	public void Kill(int dam)
	{
		
	}

	// Use this for initialization
	void Start()
	{
		// Shifting 1 by the layer index and inverting gives a mask with every layer except that
		// one, so raycasts using layerMask pass through Glass. Example: if Glass were layer 8, bit
		// 8 alone is cleared. An undefined name makes NameToLayer return -1, and C# masks the
		// shift count to 31, so layer 31 would be the one excluded.
		var glassLayer = LayerMask.NameToLayer("Glass");
		layerMask = 1 << glassLayer;
		layerMask = ~layerMask;
		
		var noPostLayer = LayerMask.NameToLayer("PostProcessing");
		layerMask_noPost = 1 << noPostLayer;
		layerMask_noPost = ~layerMask_noPost;
		
		var PostLayer = LayerMask.NameToLayer("fishWall");
		layerMask_WithPost = 1 << PostLayer;
		layerMask_WithPost = ~layerMask_WithPost;
		
		// Stored as a layer index, not as a bit mask.
		layerBlockAI = LayerMask.NameToLayer("BlockAI");

		// Start sends this to the camera object once when this enemy starts.
		myCamera.SendMessage("ResetSquads");
	}
	
	/// <summary>
	/// Ray length, reset to 24.2 at the start of each CheckPlayer pass.
	/// </summary>
	float rayDistance = 24.2f;
	int layerMask;
	int layerMask_noPost;
	int layerMask_WithPost;
	int layerBlockAI;
	public bool Run;
	/// <summary>
	/// Casts up to ten rays from myHead: one at Eyes_LookAt, five offset to the right (0.1 with 0.2
	/// up, then 0.1, 0.2, 0.3 and 0.5) and four to the left (0.1, 0.2, 0.3 and 0.5). Each ray after
	/// the first runs only while found_hit is false. A hit counts only if its collider has a
	/// Rigidbody and is named Player or Main Camera, which sets found_hit and IN_SIGHT. A miss
	/// changes no flag.
	/// </summary>
	private void CheckPlayer()
	{
		if (AI_Awake )
		{
				lookAtme = Eyes_LookAt.transform.position;
				// The Ray constructor treats its second argument as a direction, so the next line
				// replaces it with the real vector from head to target, which Ray normalizes.
				the_ray = new Ray(myHead.transform.position, lookAtme);
				the_ray.direction = lookAtme - the_ray.origin;

				// The direction is normalized, so this editor-only line draws 24 units, slightly
				// short of the 24.2 used by the cast.
				Debug.DrawRay(the_ray.origin, the_ray.direction * 24f, Color.red);
				rayDistance = 24.2f;
				if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, rayDistance, layerMask))
				{
					// Colliders without a Rigidbody go to the else branch, which clears IN_SIGHT
					// only if inView was already true.
					theHit = hit.collider.GetComponent<Rigidbody>();
					if (theHit)
					{
						if (!Patrol)
						{
							if (hit.collider.gameObject.name == "Player")
							{
								found_hit = true;
								IN_SIGHT = true;
							}
							else if (hit.collider.gameObject.name == "Main Camera")
							{
								found_hit = true;
								IN_SIGHT = true;
							}
							else
							{
								inView = false;
							}
						}
						else
						{
							// In patrol mode the cement, metal and unlisted names all end the same
							// way, clearing inView; only Player or Main Camera set the sight
							// flags.
							if (hit.collider.gameObject.name == "cement_break")
							{
								inView = false;
							}
							else if (hit.collider.gameObject.name == "cement")
							{
								inView = false;
							}
							else if (hit.collider.gameObject.name == "metal")
							{
								inView = false;
							}
							else if (hit.collider.gameObject.name == "Player")
							{
								found_hit = true;
								IN_SIGHT = true;
							}
							else if (hit.collider.gameObject.name == "Main Camera")
							{
								found_hit = true;
								IN_SIGHT = true;
							}
							else
							{
								inView = false;
							}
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

				//method 2
				if (!found_hit)
				{
					// The origin stays at myHead for every fallback; only the target point moves.
					lookAtme = Eyes_LookAt.transform.position + this.transform.right*0.1f +
					           this.transform.up*0.2f;
					the_ray.direction = lookAtme - the_ray.origin;

					Debug.DrawRay(the_ray.origin, the_ray.direction * 24f, Color.blue);
					if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, rayDistance, layerMask))
					{
						theHit = hit.collider.GetComponent<Rigidbody>();
						if (theHit)
						{
							if (!Patrol)
							{
								if (hit.collider.gameObject.name == "Player")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else if (hit.collider.gameObject.name == "Main Camera")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else
								{
									inView = false;
								}
							}
							else
							{

								if (hit.collider.gameObject.name == "cement_break")
								{
									inView = false;
								}
								else if (hit.collider.gameObject.name == "cement")
								{
									inView = false;
								}
								else if (hit.collider.gameObject.name == "metal")
								{
									inView = false;
								}
								else if (hit.collider.gameObject.name == "Player")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else if (hit.collider.gameObject.name == "Main Camera")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else
								{
									inView = false;
								}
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
				//method 3
				if (!found_hit)
				{
					lookAtme = Eyes_LookAt.transform.position + this.transform.right*0.1f;
					the_ray.direction = lookAtme - the_ray.origin;

					Debug.DrawRay(the_ray.origin, the_ray.direction * 24f, Color.blue);
					if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, rayDistance, layerMask))
					{
						theHit = hit.collider.GetComponent<Rigidbody>();
						if (theHit)
						{
							if (!Patrol)
							{
								if (hit.collider.gameObject.name == "Player")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else if (hit.collider.gameObject.name == "Main Camera")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else
								{
									inView = false;
								}
							}
							else
							{
								if (hit.collider.gameObject.name == "cement_break")
								{
									inView = false;
								}
								else if (hit.collider.gameObject.name == "cement")
								{
									inView = false;
								}
								else if (hit.collider.gameObject.name == "metal")
								{
									inView = false;
								}
								else if (hit.collider.gameObject.name == "Player")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else if (hit.collider.gameObject.name == "Main Camera")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else
								{
									inView = false;
								}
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
				//method 4
				if (!found_hit)
				{
					lookAtme = Eyes_LookAt.transform.position + this.transform.right*0.2f;
					the_ray.direction = lookAtme - the_ray.origin;

					Debug.DrawRay(the_ray.origin, the_ray.direction * 24f, Color.blue);
					if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, rayDistance, layerMask))
					{
						theHit = hit.collider.GetComponent<Rigidbody>();
						if (theHit)
						{
							if (!Patrol)
							{
								if (hit.collider.gameObject.name == "Player")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else if (hit.collider.gameObject.name == "Main Camera")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else
								{
									inView = false;
								}
							}
							else
							{
								if (hit.collider.gameObject.name == "cement_break")
								{
									inView = false;
								}
								else if (hit.collider.gameObject.name == "cement")
								{
									inView = false;
								}
								else if (hit.collider.gameObject.name == "metal")
								{
									inView = false;
								}
								else if (hit.collider.gameObject.name == "Player")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else if (hit.collider.gameObject.name == "Main Camera")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else
								{
									inView = false;
								}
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
				//method 5
				if (!found_hit)
				{
					lookAtme = Eyes_LookAt.transform.position + this.transform.right*0.3f;
					the_ray.direction = lookAtme - the_ray.origin;

					Debug.DrawRay(the_ray.origin, the_ray.direction * 24f, Color.blue);
					if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, rayDistance, layerMask))
					{
						theHit = hit.collider.GetComponent<Rigidbody>();
						if (theHit)
						{
							if (!Patrol)
							{
								if (hit.collider.gameObject.name == "Player")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else if (hit.collider.gameObject.name == "Main Camera")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else
								{
									inView = false;
								}
							}
							else
							{
								if (hit.collider.gameObject.name == "cement_break")
								{
									inView = false;
								}
								else if (hit.collider.gameObject.name == "cement")
								{
									inView = false;
								}
								else if (hit.collider.gameObject.name == "metal")
								{
									inView = false;
								}
								else if (hit.collider.gameObject.name == "Player")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else if (hit.collider.gameObject.name == "Main Camera")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else
								{
									inView = false;
								}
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
				//method 6
				if (!found_hit)
				{
					lookAtme = Eyes_LookAt.transform.position + this.transform.right*0.5f;
					the_ray.direction = lookAtme - the_ray.origin;

					Debug.DrawRay(the_ray.origin, the_ray.direction * 24f, Color.blue);
					if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, rayDistance, layerMask))
					{
						theHit = hit.collider.GetComponent<Rigidbody>();
						if (theHit)
						{
							if (!Patrol)
							{
								if (hit.collider.gameObject.name == "Player")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else if (hit.collider.gameObject.name == "Main Camera")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else
								{
									inView = false;
								}
							}
							else
							{
								if (hit.collider.gameObject.name == "cement_break")
								{
									inView = false;
								}
								else if (hit.collider.gameObject.name == "cement")
								{
									inView = false;
								}
								else if (hit.collider.gameObject.name == "metal")
								{
									inView = false;
								}
								else if (hit.collider.gameObject.name == "Player")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else if (hit.collider.gameObject.name == "Main Camera")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else
								{
									inView = false;
								}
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
				//left side
				//method 1
				if (!found_hit)
				{
					lookAtme = Eyes_LookAt.transform.position - this.transform.right*0.1f;
					the_ray.direction = lookAtme - the_ray.origin;

					Debug.DrawRay(the_ray.origin, the_ray.direction * 24f, Color.yellow);
					if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, rayDistance, layerMask))
					{
						theHit = hit.collider.GetComponent<Rigidbody>();
						if (theHit)
						{
							if (!Patrol)
							{
								if (hit.collider.gameObject.name == "Player")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else if (hit.collider.gameObject.name == "Main Camera")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else
								{
									inView = false;
								}
							}
							else
							{
								if (hit.collider.gameObject.name == "cement_break")
								{
									inView = false;
								}
								else if (hit.collider.gameObject.name == "cement")
								{
									inView = false;
								}
								else if (hit.collider.gameObject.name == "metal")
								{
									inView = false;
								}
								else if (hit.collider.gameObject.name == "Player")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else if (hit.collider.gameObject.name == "Main Camera")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else
								{
									inView = false;
								}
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
				//method 2
				if (!found_hit)
				{
					lookAtme = Eyes_LookAt.transform.position - this.transform.right*0.2f;
					the_ray.direction = lookAtme - the_ray.origin;

					Debug.DrawRay(the_ray.origin, the_ray.direction * 24f, Color.yellow);
					if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, rayDistance, layerMask))
					{
						theHit = hit.collider.GetComponent<Rigidbody>();
						if (theHit)
						{
							if (!Patrol)
							{
								if (hit.collider.gameObject.name == "Player")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else if (hit.collider.gameObject.name == "Main Camera")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else
								{
									inView = false;
								}
							}
							else
							{
								if (hit.collider.gameObject.name == "cement_break")
								{
									inView = false;
								}
								else if (hit.collider.gameObject.name == "cement")
								{
									inView = false;
								}
								else if (hit.collider.gameObject.name == "metal")
								{
									inView = false;
								}
								else if (hit.collider.gameObject.name == "Player")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else if (hit.collider.gameObject.name == "Main Camera")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else
								{
									inView = false;
								}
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
				//method 3
				if (!found_hit)
				{
					lookAtme = Eyes_LookAt.transform.position - this.transform.right*0.3f;
					the_ray.direction = lookAtme - the_ray.origin;

					Debug.DrawRay(the_ray.origin, the_ray.direction * 24f, Color.yellow);
					if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, rayDistance, layerMask))
					{
						theHit = hit.collider.GetComponent<Rigidbody>();
						if (theHit)
						{
							if (!Patrol)
							{
								if (hit.collider.gameObject.name == "Player")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else if (hit.collider.gameObject.name == "Main Camera")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else
								{
									inView = false;
								}
							}
							else
							{
								if (hit.collider.gameObject.name == "cement_break")
								{
									inView = false;
								}
								else if (hit.collider.gameObject.name == "cement")
								{
									inView = false;
								}
								else if (hit.collider.gameObject.name == "metal")
								{
									inView = false;
								}
								else if (hit.collider.gameObject.name == "Player")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else if (hit.collider.gameObject.name == "Main Camera")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else
								{
									inView = false;
								}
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
				//method4
				if (!found_hit)
				{
					lookAtme = Eyes_LookAt.transform.position - this.transform.right*0.5f;
					the_ray.direction = lookAtme - the_ray.origin;

					Debug.DrawRay(the_ray.origin, the_ray.direction * 24f, Color.yellow);
					if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, rayDistance, layerMask))
					{
						theHit = hit.collider.GetComponent<Rigidbody>();
						if (theHit)
						{
							if (!Patrol)
							{
								if (hit.collider.gameObject.name == "Player")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else if (hit.collider.gameObject.name == "Main Camera")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else
								{
									inView = false;
								}
							}
							else
							{

								if (hit.collider.gameObject.name == "cement_break")
								{
									inView = false;
								}
								else if (hit.collider.gameObject.name == "cement")
								{
									inView = false;
								}
								else if (hit.collider.gameObject.name == "metal")
								{
									inView = false;
								}
								else if (hit.collider.gameObject.name == "Player")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else if (hit.collider.gameObject.name == "Main Camera")
								{
									found_hit = true;
									IN_SIGHT = true;
								}
								else
								{
									inView = false;
								}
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
		}
	}
	
	/// <summary>
	/// Spawns the projectile at the left eye and turns it toward the player's position at the
	/// moment of firing.
	/// </summary>
	public void _Shoot()
	{
		GameObject bola = Instantiate (myBalls, myEyesL.transform.position, myEyesL.transform.rotation) as GameObject;
		bola.transform.LookAt ( thePlayerFps.transform.position);
	}

	/// <summary>
	/// Sets IN_SIGHT so that Update skips CheckPlayer and chases, sends the agent toward the
	/// player's current position, and clears noPatrolPoint so that the first-pick branch does not
	/// run.
	/// </summary>
	public void Alert()
	{
		Debug.Log("ALERTED!");
		IN_SIGHT = true;
		myNavMesh.SetDestination(thePlayerFps.transform.position);
		noPatrolPoint = false;
	}


	public bool hunt_speed;
	
	public void playScream()
	{
		// A positional FMOD instance at this enemy's position; calling release right after start
		// lets FMOD free it once playback ends.
		var fxSound = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Gaggith/GaggithDMG");
		fxSound.set3DAttributes(RuntimeUtils.To3DAttributes (this.transform.position));
		fxSound.start();
		fxSound.release();
	}
	
	/// <summary>
	/// The first three calls each raise numFires by one, halt the agent for 4 seconds through
	/// StopTimer, light the next fire and scream; the fourth call only moves numFires to 4. Because
	/// the check below runs after the increment, the final sequence fires on the third burn.
	/// Setting hunt_speed keeps Update from applying huntSpeed after any burn.
	/// </summary>
	public void EnemyHit_Burn()
	{
		if (numFires == 0)
		{
			numFires = 1;
			StopTimer = 4;
			myNavMesh.Stop ();
			myFire1.enabled = true;

			playScream();
		}
		else if (numFires == 1)
		{
			numFires = 2;
			StopTimer = 4;
			myNavMesh.Stop();
			
			myFire2.enabled = true;
			playScream();
		}
		else if (numFires == 2)
		{

			numFires = 3;
			StopTimer = 4;
			myNavMesh.Stop();
			myFire3.enabled = true;

			playScream();
		}
		else if (numFires == 3)
		{
			numFires = 4;
		}
		
		hunt_speed = true;

		if (numFires == 3)
		{
			Gaggith_FinalScream.Play();
			
			// FlashScreen deactivates this GameObject after 2 seconds, which stops this
			// component's coroutines, so the 5 second shake is cut short and OnDisable restores
			// the camera.
			StartCoroutine(FlashScreen());
			StartCoroutine(ShakeCamera(5, 1.0f));
			theGaggithTheme.SendMessage("FadeOut");
		}

	}
	
	/// <summary>
	/// percentComplete rises from 0 to 1 at mid-duration and falls back to 0. Example: with
	/// duration 5, elapsed 1.25 gives 1 - |0.5 - 1| = 0.5, elapsed 2.5 gives 1. Each frame applies
	/// a fresh random x/y offset scaled by magnitude times that value.
	/// </summary>
	private IEnumerator ShakeCamera(float duration, float magnitude)
	{

		Vector3 originalPos = mainCamera.transform.localPosition;
		// Saved to fields so that OnDisable can restore the camera if the loop never reaches its
		// end.
		shakeOriginalPos = originalPos;
		shaking = true;

		float elapsed = 0.0f;

		while (elapsed < duration)
		{
			float percentComplete = 1.0f - Mathf.Abs(elapsed / duration * 2 - 1);
			float damper = magnitude * percentComplete;
			float x = UnityEngine.Random.Range(-1f, 1f) * damper;
			float y = UnityEngine.Random.Range(-1f, 1f) * damper;
			mainCamera.transform.localPosition = originalPos + new Vector3(x, y, 0);
			elapsed += Time.deltaTime;
			yield return null;
		}
		
		// Normal completion puts the camera back and clears the flag.
		mainCamera.transform.localPosition = originalPos;
		shaking = false;

	}

	/// <summary>
	/// Shared between ShakeCamera and OnDisable to record whether a shake is in progress and where
	/// the camera started.
	/// </summary>
	private bool shaking;
	private Vector3 shakeOriginalPos;

	void OnDisable()
	{
		// A shake cut short by deactivation still puts the camera back.
		if (shaking)
		{
			mainCamera.transform.localPosition = shakeOriginalPos;
			shaking = false;
		}
	}
	
	/// <summary>
	/// Fades the white overlay in and plays the flash sound, then after 2 seconds enables
	/// FinishLine, deactivates this enemy and starts the fade-out.
	/// </summary>
	private IEnumerator FlashScreen()
	{
		WhiteFlash.gameObject.SetActive(true);
		WhiteFlash.FadeIn(1.0f);
		FMODUnity.RuntimeManager.PlayOneShot(_SfxFlash, transform.position);
		yield return new WaitForSeconds(2.0f);
		FinishLine.active = true;
		this.gameObject.active = false;
		WhiteFlash.FadeOut(1.0f);
	}
		
	
	// Update is called once per frame
	void Update ()
	{
		// Nothing below runs while Patrol is false, including the StopTimer countdown and the
		// player search.
		if (Patrol)
		{
			if (IN_SIGHT)
			{
				// isPlaying is latched to true the first time the player is in sight and is not
				// cleared in this class.
				if (!isPlaying)
				{
					isPlaying = true;
				}
			}
			
			// First frame: pick a random patrol point and start the agent.
			if (noPatrolPoint)
			{
				noPatrolPoint = false;
				int random = Random.Range(0, 14);
				myNavMesh.SetDestination (PatrolPoints[random].transform.position);
				myNavMesh.Resume ();
			}
			else
			{
				// On arrival, within 0.2 units, a new random point is chosen; this runs even while
				// hunting, and the hunting branch then overrides the destination in the same
				// frame.
				if (myNavMesh.remainingDistance <= 0.2f)
				{
					int random = Random.Range(0, 14);
					myNavMesh.SetDestination (PatrolPoints[random].transform.position);
					myNavMesh.Resume ();
				}
			}


			// A burn sets this to 4. It counts down by frame time, and on the frame it crosses
			// zero Alert sends the agent after the player and movement resumes.
			if (StopTimer > 0)
			{
				StopTimer -= Time.deltaTime;
				if (StopTimer <= 0)
				{
					Debug.Log ("Lets resume");
					Alert();
					myNavMesh.Resume ();
				}
				else
				{
					Debug.Log ("Stop");
				}
			}
			else
			{
				
				// Holds whenever this else branch runs, since StopTimer is already at or below
				// zero here.
				if(StopTimer <= 0)
				{
					if (IN_SIGHT == false)
					{
						Debug.Log ("check player");
						CheckPlayer ();
					}
					else
					{
						Debug.Log ("moveeeee");
						// The destination is refreshed every frame so that the agent tracks a
						// moving player.
						myNavMesh.SetDestination (thePlayerFps.transform.position);
						myNavMesh.Resume ();
				
						// Applies huntSpeed once; an earlier burn has already set hunt_speed, so
						// the speed stays unchanged after any burn.
						if (hunt_speed == false)
						{
							myNavMesh.speed = huntSpeed;
							hunt_speed = true;
						}

						// Accumulates only while hunting, so time spent out of range still counts
						// toward the next strike.
						hitTime += Time.deltaTime;
						aDistancia = Vector3.Distance (thePlayerFps.transform.position, gameObject.transform.position);
						// baseOffset moves at 0.8 units per second, down to 2 within 4 units of
						// the player and up to 5.09 otherwise. Example: dropping from 5.09 to 2
						// takes about 3.09 / 0.8, roughly 3.9 seconds.
						if (ChangeBaseOffset)
						{
							if (aDistancia <= 4f)
							{
								if (myNavMesh.baseOffset > 2)
								{
									myNavMesh.baseOffset -= Time.deltaTime * 0.8f;
								}
								else
								{
									myNavMesh.baseOffset = 2;
								}
							}
							else
							{
								if (myNavMesh.baseOffset < 5.09f)
								{
									myNavMesh.baseOffset += Time.deltaTime * 0.8f;
								}
								else
								{
									myNavMesh.baseOffset = 5.09f;
								}

							}
						}

						// A strike needs at least 1.4 seconds since the last one and the player
						// within 3 units; it sends 12 damage to the camera object and restarts the
						// timer at 0.
						if ((hitTime >= 1.4f) && (aDistancia <= 3))
						{
							hitTime = 0;
							myCamera.SendMessage ("MakeDamage", 12.0f);
							// Random.Range(0, 100) yields 0 to 99, and every branch below starts
							// the same Hit1 event without a 3D position.
							int randomNum = Random.Range (0, 100);

							if (randomNum > 25)
							{
								var fxSound = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Hit/Hit1");
								fxSound.start();
								fxSound.release();
							}
							else if ((randomNum >= 25) && (randomNum > 50))
							{
								var fxSound = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Hit/Hit1");
								fxSound.start();
								fxSound.release();
							}
							else if ((randomNum >= 50) && (randomNum > 75))
								{
									var fxSound = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Hit/Hit1");
									fxSound.start();
									fxSound.release();
								}
								else
								{
									var fxSound = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Hit/Hit1");
									fxSound.start();
									fxSound.release();
								}

						}

					}
				}
			}
		}
	}



	/// <summary>
	/// Target point of the current ray, rewritten before each cast in CheckPlayer.
	/// </summary>
	private Vector3 lookAtme;
	
	/// <summary>
	/// Eyes_LookAt is the aim point that CheckPlayer offsets, and myHead is the origin of every
	/// ray.
	/// </summary>
	public GameObject Eyes_LookAt;
	public GameObject EyesRun;
	public GameObject EyesWalk;
	public GameObject myHead;
	Ray the_ray;

	
	/// <summary>
	/// Seconds the agent stays halted after a burn; the countdown in Update calls Alert when it
	/// reaches zero.
	/// </summary>
	public float StopTimer;
	/// <summary>
	/// Distance to the player, refreshed only in the hunting branch and used for both the
	/// baseOffset ramp and the strike range.
	/// </summary>
	public float aDistancia;
	public float TimeShoot;
	/// <summary>
	/// Seconds since the last strike, reset to 0 on each strike.
	/// </summary>
	public float hitTime;
	
	
	public bool isPlaying;
	
}
