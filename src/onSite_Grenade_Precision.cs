/*
 * While the player is inside its trigger, a timer counts up and every timeToThrow seconds sends
 * Good_Grenade_Precision with throw_here's position to each active squad. Leaving pauses the timer
 * without resetting it, so re-entering resumes the count.
 */
using UnityEngine;

public class onSite_Grenade_Precision : MonoBehaviour {

	bool lets_go; 
	public GameObject thePlayer;
	public BoxCollider theBox;
	public GameObject squad1;
	public GameObject squad2;
	public GameObject squad3;
	public float timeToThrow = 20;
	private string tPlayer = "Player";
	public float tTime;
	public GameObject throw_here;
	void OnTriggerEnter(Collider other){		
		if (other.gameObject.CompareTag (tPlayer)) {
			lets_go = true;
		}
	}
	
	void OnTriggerExit(Collider other){
		if (other.gameObject.CompareTag (tPlayer)) {
			lets_go = false;
		}
	}
	
	void Update(){
		if(lets_go){
			tTime += Time.deltaTime;
			// With timeToThrow 20, the first throw comes after 20 seconds inside, and the timer
			// then restarts from 0.
			if(tTime >= timeToThrow){
				tTime = 0;
				// squad1 must be assigned, while squad2 and squad3 may be empty and are skipped.
				if(squad1.active){
					squad1.SendMessage("Good_Grenade_Precision", throw_here.transform.position);
				}
				if(squad2 && squad2.active){
					squad2.SendMessage("Good_Grenade_Precision", throw_here.transform.position);
				}
				if(squad3 && squad3.active){
					squad3.SendMessage("Good_Grenade_Precision", throw_here.transform.position);
				}
			} 
		}
	}
	/// <summary>
	/// Tests whether a world point lies strictly inside the box in the box's local space, offset by
	/// its center, so points on a face count as outside.
	/// </summary>
	bool PointInOABB(Vector3 point, BoxCollider box) {
		point = box.transform.InverseTransformPoint(point) - box.center;
		
		float halfX = (box.size.x * 0.5f);
		float halfY = (box.size.y * 0.5f);
		float halfZ = (box.size.z * 0.5f);
		if (point.x < halfX && point.x > -halfX &&
		    point.y < halfY && point.y > -halfY &&
		    point.z < halfZ && point.z > -halfZ){
			return true;
		}
		else {
			return false;
		}
	}
}
