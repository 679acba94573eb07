/*
 * Alerts mySquad the first time a Player-tagged collider enters. When turnAgressive is set, it
 * also sends TurnAgressive with 3.
 */
using UnityEngine;

public class onAlertTrigger : MonoBehaviour {

	// trigger -> if player -> mySquad alert. 

	public bool done;
	private string tPlayer = "Player";

	public GameObject mySquad;
    public bool turnAgressive;

	void OnTriggerEnter( Collider other ) {
		if (other.gameObject.CompareTag (tPlayer) && !done) {
			done = true;
			mySquad.SendMessage ("Alert");
            if(turnAgressive)
			mySquad.SendMessage ("TurnAgressive", 3f);
		}
	}
}
