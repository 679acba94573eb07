/*
 * Damage and death handling for a tentacle enemy. Each damage message subtracts from Health, plays
 * an impact sound and stores the hit point; a prior DynamicHit_On replaces the fixed amount of the
 * next such hit, except for the grenade and burn ones. At zero, each damage method but Kill_Burn
 * sends ImHit to this object, spawns blood through ProcessVolumetricBlood and plays the death
 * sound. Update then sinks mother for three seconds before hiding the meshes and sending setDead.
 */
using UnityEngine;

public class AI_Tentacle : MonoBehaviour
{
	public int ID = -1;

	public GameObject mySteam;
	public GameObject mother;

	public GameObject HighPolyMesh;
	
	public GameObject _root;

	public GameObject myCamera;
	public GameObject myOrigin;
	public GameObject Spine9;

	public GameObject bigBlood;

	public MonoBehaviour Flames;

	public GameObject BloodAttach;
	public GameObject[] BloodFX;
	private Vector3 hit_Point;
	private Vector3 hit_Normal;
	private Transform hit_Root;

	/// <summary>
	/// Starting health; at 120, Kill100 then Kill30 bring it to -10, and a single Kill_Grenade or
	/// Kill_Burn (220) always crosses zero.
	/// </summary>
	public int Health = 120;

	private bool dynamic_damage;
	private int dynamic_damage_Value;

	public float offsetY = 1f;

	/// <summary>
	/// The tentacle is dead: its animator, whose attack clip shoots at the player (WormShoot), stops.
	/// </summary>
	public void ImHit()
	{
		Animator a = GetComponent<Animator>();
		if (a)
			a.enabled = false;
	}
	    
    public void SendHitPoint(Vector3 hitP)
	{
		hit_Point = hitP;
	}

	
	public void SendHitRoot(Transform hitRoot)
	{
		hit_Root = hitRoot;
		// Blood spawns as soon as the root arrives, so SendHitPoint and SendHitNormal must come
		// first for it to use this hit's point and normal.
		ProcessVolumetricBlood ();
	}
	
	
	public void SendHitNormal(Vector3 hitNormal)
	{
		hit_Normal = hitNormal;
	}

	private void ProcessVolumetricBlood()
	{
		// Yaw of the hit normal in degrees, shifted into 0 to 360: a normal of (1,0,0) gives 90 +
		// 180 = 270.
		float v = Mathf.Atan2 (hit_Normal.x, hit_Normal.z) * (180 / Mathf.PI) + 180;
		
		// Integer Random.Range excludes the upper bound, so i is 0 to 7 and BloodFX needs at least
		// eight entries.
		int i = Random.Range (0, 8);
		GameObject bloodFX = (GameObject)Instantiate (BloodFX [i], hit_Point, Quaternion.Euler (0, v + 90, 0));
		
		BFX_BloodSettings bloodScriptFX = bloodFX.GetComponent<BFX_BloodSettings> ();
		
		// Finds the transform under the last stored hit root that is nearest the hit point, to
		// carry the attached decal.
		Transform tObject = GetNearestObject (hit_Root, hit_Point);
		
		if (tObject != null) {
			Transform attach = ((GameObject)Instantiate(BloodAttach)).transform;
			
			attach.position = hit_Point;
			attach.localRotation = Quaternion.identity;
			attach.localScale = Vector3.one * Random.Range(0.75f, 1.2f);
			// Points the decal along the hit normal, with the camera's backward direction as up,
			// then tips it 90 degrees on X; parenting below makes it follow that transform.
			attach.LookAt(hit_Point + hit_Normal, -myCamera.transform.forward);
			attach.Rotate(90, 0, 0);
			
			attach.transform.parent = tObject;
			
			// GroundHeight is set only when a decal is attached; otherwise the effect keeps its
			// own value.
			bloodScriptFX.GroundHeight = transform.position.y - offsetY;
			
		}
		
		myCamera.SendMessage("SetVolumetricBlood", bloodFX);
	}

	private Transform GetNearestObject(Transform hit, Vector3 hitPos)
	{
		// Candidates 100 units or farther away are ignored, so the result is null when nothing
		// lies closer.
		float dist = 100f;
		Transform tMaxDist = null;

		foreach (Transform trans in hit.GetComponentsInChildren<Transform>()) 
		{		
			float ddist1 = Vector3.Distance(trans.position, hitPos);
			
			if (ddist1 < dist) { 
				dist = ddist1; 
				tMaxDist = trans;
			}
		}

		float ddist = Vector3.Distance(hit.position, hitPos);
		
		if (ddist < dist) { 
			dist = ddist; 
			tMaxDist = hit;
		}
		         		        
        return tMaxDist;
		
	}

	
	public void WormShoot()
	{
		// The steam effect starts at myOrigin but is parented to Spine9, so it moves with that
		// bone after spawning.
		Instantiate(mySteam, new Vector3(myOrigin.transform.position.x, myOrigin.transform.position.y, myOrigin.transform.position.z), Spine9.transform.rotation).transform.parent = Spine9.transform;


        FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Tentacles/shoot");
        instance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(Spine9.transform.position));
        instance.start();
        instance.release();


        // Every call deals a fixed 10 damage to the player through the camera object and reports
        // this tentacle's position as the source.
        myCamera.SendMessage("MakeDamage", 10);
		myCamera.SendMessage("HitFrom", transform.position);


        FMOD.Studio.EventInstance instanceB = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Hit/Hit1");
        instanceB.start();
        instanceB.release();


    }

    private void playDead()
    {
        FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Tentacles/Dead");
        instance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(transform.position));
        instance.start();
        instance.release();

		mother.SendMessage ("StopIdlefx");
        }

    private void PlayBodyImpact(Vector3 myPos)
    {
        FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Tentacles/Impact");
        instance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(myPos));
        instance.start();
        instance.release();
    }






    	
	private void DynamicHit_On(int damageV)
	{
		dynamic_damage = true;
		dynamic_damage_Value = damageV;
	}
	
	////DAMAGES
	public void Kill20(Vector3 hitPoint)
	{
		// Example: after DynamicHit_On(45), a Kill10 takes 45 and clears the flag, and the
		// following Kill10 takes 10.
		if (dynamic_damage) {
			dynamic_damage = false;
			Health -= dynamic_damage_Value;
		} else {
			Health -= 20;
		}

		hit_Point = hitPoint;

		PlayBodyImpact (transform.position);

		// Health is not clamped, so a further hit at or below zero runs these death steps again.
		if (Health <= 0) {
			// SendMessage reaches every component on this GameObject, including this class's
			// ImHit.
			base.SendMessage("ImHit");
			ProcessVolumetricBlood();
            playDead();
		}
	}

	public void Kill30Shotgun(Vector3 hitPoint)
	{
		if (dynamic_damage) {
			dynamic_damage = false;
			Health -= dynamic_damage_Value;
		} else {
			Health -= 50;
		}

		hit_Point = hitPoint;

		PlayBodyImpact (transform.position);

		if (Health <= 0) {
			base.SendMessage("ImHit");
			ProcessVolumetricBlood();
            playDead();
        }
	}

    public void EnemyHit30Sgun(Vector3 hitPoint)
    {
        if (dynamic_damage)
        {
            dynamic_damage = false;
            Health -= dynamic_damage_Value;
        }
        else
        {
            Health -= 50;
        }

        hit_Point = hitPoint;

        PlayBodyImpact(transform.position);

        if (Health <= 0)
        {
            base.SendMessage("ImHit");
            ProcessVolumetricBlood();
            playDead();
        }
    }

    public void EnemyHit20S(Vector3 hitPoint)
    {
        if (dynamic_damage)
        {
            dynamic_damage = false;
            Health -= dynamic_damage_Value;
        }
        else
        {
            Health -= 50;
        }

        hit_Point = hitPoint;

        PlayBodyImpact(transform.position);

        if (Health <= 0)
        {
            base.SendMessage("ImHit");
            ProcessVolumetricBlood();
            playDead();
        }
    }

    public void Kill100(Vector3 hitPoint)
	{
		if (dynamic_damage) {
			dynamic_damage = false;
			Health -= dynamic_damage_Value;
		} else {
			Health -= 100;
		}

		hit_Point = hitPoint;

		PlayBodyImpact (transform.position);

		if (Health <= 0) {
			base.SendMessage("ImHit");
			ProcessVolumetricBlood();
            playDead();
        }
	}

	public void Kill50(Vector3 hitPoint)
	{
		if (dynamic_damage) {
			dynamic_damage = false;
			Health -= dynamic_damage_Value;
		} else {
			Health -= 50;
		}

		hit_Point = hitPoint;

		PlayBodyImpact (transform.position);

		if (Health <= 0) {
			base.SendMessage("ImHit");
			ProcessVolumetricBlood();
            playDead();
        }
	}


	public void Kill30(Vector3 hitPoint)
    {
		if (dynamic_damage) {
			dynamic_damage = false;
			Health -= dynamic_damage_Value;
		} else {
			Health -= 30;
		}

		hit_Point = hitPoint;

		PlayBodyImpact (transform.position);

		if (Health <= 0) {
			base.SendMessage("ImHit");
			ProcessVolumetricBlood();
            playDead();
        }
	}

	public void Kill10(Vector3 hitPoint)
	{
		if (dynamic_damage) {
			dynamic_damage = false;
			Health -= dynamic_damage_Value;
		} else {
			Health -= 10;
		}

		hit_Point = hitPoint;

		PlayBodyImpact (transform.position);

		if (Health <= 0) {
			base.SendMessage("ImHit");
			ProcessVolumetricBlood();
            playDead();
        }
	}

	/// <summary>
	/// Takes 220 regardless of a pending DynamicHit_On value, leaving that override for the next
	/// hit.
	/// </summary>
	public void Kill_Grenade(Vector3 hitPoint)
	{
		////// Damaging
		Health -= 220;

		hit_Point = hitPoint;

		PlayBodyImpact (transform.position);

		if (Health <= 0) {
			base.SendMessage("ImHit");
			ProcessVolumetricBlood();
            playDead();
        }
	}

	public void Kill_Burn()
	{
		// Burning skips blood and the death sound; it disables the animator through ImHit and
		// enables Flames, which slows the sinking in Update.
		Health -= 220;

		base.SendMessage("ImHit");
		if (Flames) { Flames.enabled = true; }

    }
	
	public void Kill_from_Save()
	{
        Debug.Log("tentacle kill from save");

		// Loading a killed tentacle hides it at once, skipping the sinking in Update.
		_root.active = false;
		HighPolyMesh.active = false;
	}

	public float moveY;
    public void Update()
    {
        // Each frame after death mother sinks along this transform's down direction, 1.5 units per
        // second while Flames is enabled and 2 otherwise; after 3 seconds (4.5 or 6 units) the
        // meshes are hidden and mother gets setDead.
        if (Health <= 0)
        {
			if (Flames) {
                if (Flames.enabled) {
				mother.transform.position -= transform.up * Time.deltaTime * 1.5f;
				moveY += Time.deltaTime;
					if (moveY >= 3) { HighPolyMesh.active = false; _root.active = false; mother.SendMessage ("setDead"); }
				}
				else{
					mother.transform.position -= transform.up * Time.deltaTime * 2f;
					moveY += Time.deltaTime;
					if (moveY >= 3) { HighPolyMesh.active = false; _root.active = false; mother.SendMessage ("setDead"); }
				}
			} else { 
				mother.transform.position -= transform.up * Time.deltaTime * 2f;
				moveY += Time.deltaTime;
				if (moveY >= 3) { HighPolyMesh.active = false; _root.active = false; mother.SendMessage ("setDead"); }
			}

        }


    }
}
