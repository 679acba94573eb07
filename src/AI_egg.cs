/*
 * Handles a hit on an egg: EnemyHit20 plays an impact sound, spawns larvaBreak, sprays blood and
 * destroys the egg. The Send and Get methods store hit data beforehand, and ProcessVolumetricBlood
 * reads it to place a random BloodFX prefab, face it by the hit normal and parent a BloodAttach
 * decal to the nearest bone under hit_Root.
 */
using UnityEngine;

public class AI_egg : MonoBehaviour {
	
	public Vector3	hit_Point	;
	public	Vector3	hit_Normal	;
	public	Transform hit_Root	;
	
	public	RaycastHit hit		;
	
	public GameObject larvaBreak;
	
	public GameObject BloodAttach;
	
	public	GameObject[]	BloodFX;
	
	
	public GameObject myCamera;
	
	void EnemyHit20(Vector3 hitPoint)
	{
		FMOD.Studio.EventInstance  grass;
		grass		= FMODUnity.RuntimeManager.CreateInstance("event:/AI/Zombie/New/ImpactGore");
		grass.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(transform.position));
		grass.start();
		grass.release ();
		
		
		// Blood and decal spawn at hit_Point, so this places them at the egg's own position.
		hit_Point	=	transform.position;
		
		
		Instantiate(larvaBreak,transform.position,transform.rotation);
		
		ProcessVolumetricBlood();
		
		Destroy(gameObject);
	
	}
	
	public void SendHitRoot(Transform hitRoot)
	{hit_Root	= hitRoot;}
	public void SendHitNormal(Vector3 hitNormal)
	{hit_Normal	= hitNormal;}
	
	public void GetHitPoint(Vector3 hitP)
	{hit.point	= hitP;}
	
	public void SendHitPoint(Vector3 hitP)
	{hit.point	= transform.position;}
	
	
	
	
	
	public float CalculateAngle(Vector3 from, Vector3 to) {
			    return Quaternion.FromToRotation(Vector3.up, to - from).eulerAngles.z;
			}
			
		/// <summary>
		/// Returns the transform under hit, hit included, that is closest to hitPos, starting from
		/// a 100-unit cap: anything 100 or more away is ignored, and null comes back if nothing is
		/// nearer. Ties keep the first one found.
		/// </summary>
		private	Transform GetNearestObject(Transform hit,Vector3 hitPos) {
		        float max = 100f;Transform current = null;
		
		        foreach (Transform bone in hit.GetComponentsInChildren<Transform>())
		        {
		            float dist = Vector3.Distance(bone.position,hitPos);
		            if(dist < max){
		                max = dist;current = bone;}
		        }
		
		
		        float identicalDistance = Vector3.Distance(hit.position,hitPos);
		        if(identicalDistance < max){
		            max = identicalDistance;
		            current = hit;}
		
		
		        return current;}
				//-------------------------------
		private	void ProcessVolumetricBlood()
		{
			// Blood runs only if every coordinate of hit.point is non-zero, so a point like (2, 0,
			// 5) skips all of it.
			if(hit.point.x != 0 && hit.point.y !=0 && hit.point.z !=0)
			{
				//Animation
				float g_Angle 	= ( Mathf.Atan2(hit_Normal.x,hit_Normal.z) * Mathf.Rad2Deg )+180;
				// The integer range excludes 8, so it picks 0 to 7, and BloodFX needs at least
				// eight entries.
				int r_FX		= Random.Range(0,8);
				GameObject CommonBlood	= Instantiate(BloodFX[r_FX],hit_Point,Quaternion.Euler(0,g_Angle+90,0)) as GameObject;
				FMOD.Studio.EventInstance  BloodSound;
					BloodSound		= FMODUnity.RuntimeManager.CreateInstance("event:/AI/Worms/Worms_New/LarvaExplosion");
					// The sound is placed at the camera's position, not the egg's.
					BloodSound.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(myCamera.transform.position));
					BloodSound.start();
					BloodSound.release();
				BFX_BloodSettings	ScriptBloddGround	= CommonBlood.GetComponent<BFX_BloodSettings>() as BFX_BloodSettings;
				
				// hit_Root must have been set through SendHitRoot before this runs.
				Transform nearestBone	= GetNearestObject(hit_Root,hit_Point);
				if(nearestBone != null)
				{
				// SPLAT!
					Transform xDecals		= Instantiate(BloodAttach).transform;
	
					xDecals.position		= hit_Point;
					xDecals.localRotation	= Quaternion.identity;
					xDecals.localScale = Vector3.one * Random.Range(0.75f,1.2f);
					
						// Points the decal's forward along the hit normal, with up opposite the
						// camera's view, then tips it 90 degrees about its own X axis.
						xDecals.LookAt(hit_Point + hit_Normal,-myCamera.transform.forward);
					xDecals.Rotate(90,0,0);
					
					
					xDecals.parent			= nearestBone;
					// GroundHeight takes the egg's height only in this branch, when a bone was
					// found.
					ScriptBloddGround.GroundHeight = transform.position.y;
				// END SPLAT!
				} 
				
				// Hands the spawned effect to the camera object through SendMessage.
				myCamera.SendMessage("SetVolumetricBlood",CommonBlood);
				
			}
		
		}
	
}
