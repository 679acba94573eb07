/*
 * Sends cant_throw to Enemy-tagged colliders entering the trigger and can_throw when they leave.
 */
using UnityEngine;

public class onSite_NoGrenade : MonoBehaviour {

	private string tEnemy = "Enemy";
	void OnTriggerEnter(Collider other){
		if(other.gameObject.CompareTag(tEnemy)) 			other.SendMessage("cant_throw");
	}

	void OnTriggerExit(Collider other){
		if(other.gameObject.CompareTag(tEnemy)) 			other.SendMessage("can_throw");
	}
}
