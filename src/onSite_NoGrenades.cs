/*
 * Each physics step, sends CantThrow_Grenades to overlapping objects with both the Enemy tag and
 * layer, and ICanThrown_Grenades when they leave.
 */
using UnityEngine;

public class onSite_NoGrenades : MonoBehaviour {
	string tEnemy = "Untagged";
	int EnemyLayer;
	/// <summary>
	/// If no Enemy layer exists, NameToLayer returns -1, which no object's layer matches.
	/// </summary>
	void Start () {		
		tEnemy = "Enemy";
		EnemyLayer = LayerMask.NameToLayer("Enemy");
	}

	void OnTriggerStay(Collider other){
		if(other.gameObject.CompareTag(tEnemy)){
			if(other.gameObject.layer == EnemyLayer){
				other.gameObject.SendMessage("CantThrow_Grenades");
			}
		}
	}

	void OnTriggerExit(Collider other){
		if(other.gameObject.CompareTag(tEnemy)){
			if(other.gameObject.layer == EnemyLayer){
				other.gameObject.SendMessage("ICanThrown_Grenades");
			}
		}
	}
}
