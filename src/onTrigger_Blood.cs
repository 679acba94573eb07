/*
 * When an object named Dead enters, activates _Blood once, and Update then grows it on each axis.
 */
using UnityEngine;

public class onTrigger_Blood : MonoBehaviour {
	
	public GameObject _Blood;
	public bool done;
	Vector3 myScale;

	void OnTriggerEnter(Collider other){		
		if (other.gameObject.name == "Dead" && done == false) {
			done = true;
			_Blood.active = true;
		}
	}
	
		
	void Update () {
		// myScale starts at zero, so the first pass copies the real scale. Growth is 0.3 per
		// second and stops once x exceeds 2.4.
		if(done && myScale.x <= 2.4f){
			myScale = _Blood.transform.localScale;
			myScale.x += Time.deltaTime * 0.3f;
			myScale.y += Time.deltaTime * 0.3f;
			myScale.z += Time.deltaTime * 0.3f;
			_Blood.transform.localScale = myScale;
		}
	}
}
