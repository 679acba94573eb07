using UnityEngine;

public class onSite_Grenade : MonoBehaviour {

	bool lets_go; 
	public GameObject thePlayer;
	public BoxCollider theBox;
	public GameObject squad1;
	public float timeToThrow = 20;
	private string tPlayer = "Player";
	public float tTime;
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

	/// <summary>
	/// Once tTime reaches the larger of 10 and timeToThrow the timer stops, after the grenade is sent.
	/// Example: with the default of 20, the timer stops at 20 and throws once.
	/// </summary>
	void Update(){
		if(lets_go){
			tTime += Time.deltaTime;
			var rndSqd = 1;
			if(tTime >= Mathf.Max(10f, timeToThrow)){
				lets_go = false;
			}
			if(rndSqd != 0 && tTime >= timeToThrow){
				tTime = 0;
				squad1.SendMessage("Good_Grenade");
			} 
		}
	}
	/// <summary>
	/// Box-contains test in the collider's local space; points exactly on a face count as outside.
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
