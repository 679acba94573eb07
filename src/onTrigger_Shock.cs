/*
 * On the first entry of an object named Player, matched by name rather than tag, sends MakeDamage
 * 1000 and Explosion10_fake, then plays the shock.
 */
using UnityEngine;

public class onTrigger_Shock : MonoBehaviour {
	
	public bool done;
	public GameObject thePlayer;
	public FMODUnity.StudioEventEmitter _Shock;
	
	void OnTriggerEnter(Collider other){
		if (other.gameObject.name == "Player" && done == false){
			done = true;
			thePlayer.SendMessage("MakeDamage",1000);
			thePlayer.SendMessage("Explosion10_fake");
			_Shock.Play ();
		}
	}
}
