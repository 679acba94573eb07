/*
 * Directs squads while the player is in its zone. Entering sends Hold_Position to each active
 * squad, every physics step inside sends on_Hold_Position, and leaving sends Resume_Position.
 * While the player is inside and throw_here is assigned, every timeToThrow seconds each active
 * squad first gets a second target or a reset, then Good_Grenade_Precision at throw_here. Empty
 * squad2 and squad3 slots are skipped.
 */
using UnityEngine;

public class onSite_HoldPosition : MonoBehaviour {
	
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
	public GameObject throw_here2;
	public int valAdvance;
	
	/// <summary>
	/// Runs every physics step the player overlaps, so on_Hold_Position repeats and lets_go is set
	/// again each step.
	/// </summary>
	void OnTriggerStay(Collider other){		
		if (other.gameObject.CompareTag (tPlayer)) {
			if(squad1.active){
				squad1.SendMessage("on_Hold_Position");
				lets_go = true;
			}
			if(squad2 && squad2.active){
				squad2.SendMessage("on_Hold_Position");
				lets_go = true;
			}
			if(squad3 && squad3.active){
				squad3.SendMessage("on_Hold_Position");
				lets_go = true;
			}		
		}	
	}
	void OnTriggerEnter(Collider other){		
		if (other.gameObject.CompareTag (tPlayer)) {
			if(squad1.active){
				squad1.SendMessage("Hold_Position");
				lets_go = true;
			}
			if(squad2 && squad2.active){
				squad2.SendMessage("Hold_Position");
				lets_go = true;
			}
			if(squad3 && squad3.active){
				squad3.SendMessage("Hold_Position");
				lets_go = true;
			}
		}
	}
	
	/// <summary>
	/// lets_go is cleared only when at least one squad is active. If none are, the timer keeps its
	/// state.
	/// </summary>
	void OnTriggerExit(Collider other){
		if (other.gameObject.CompareTag (tPlayer)) {
			if(squad1.active){
				squad1.SendMessage("Resume_Position");
				lets_go = false;
			}
			if(squad2 && squad2.active){
				squad2.SendMessage("Resume_Position");
				lets_go = false;
			}
			if(squad3 && squad3.active){
				squad3.SendMessage("Resume_Position");
				lets_go = false;
			}
		}
	}
	
	void Update(){
		// Without throw_here the timer does not advance at all.
		if(lets_go && throw_here){
			tTime += Time.deltaTime;
			if(tTime >= timeToThrow){
				tTime = 0;
				if(squad1.active){
					// SendMessage runs at once, so the second position arrives before
					// Good_Grenade_Precision. With no throw_here2, ZeroGrenadePosition2 is sent
					// instead.
					if(throw_here2 != null){
						squad1.SendMessage("Send_ThrowPosition2", throw_here2.transform.position);
					}else{
						squad1.SendMessage("ZeroGrenadePosition2");
					}
					squad1.SendMessage("Good_Grenade_Precision", throw_here.transform.position);
				}
				if(squad2 && squad2.active){
					if(throw_here2 != null){
						squad2.SendMessage("Send_ThrowPosition2", throw_here2.transform.position);
					}else{
						squad2.SendMessage("ZeroGrenadePosition2");
					}
					squad2.SendMessage("Good_Grenade_Precision", throw_here.transform.position);
				}
				if(squad3 && squad3.active){
					if(throw_here2 != null){
						squad3.SendMessage("Send_ThrowPosition2", throw_here2.transform.position);
					}else{
						squad3.SendMessage("ZeroGrenadePosition2");
					}
					squad3.SendMessage("Good_Grenade_Precision", throw_here.transform.position);
				}
			} 
		}
	}
	/// <summary>
	/// True only if the point, taken into the box's local space and offset by its center, lies
	/// strictly within all three half-extents.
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
