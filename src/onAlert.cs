/*
 * When the component starts, alerts mySquad and sends TurnAgressive with 3.
 */
using UnityEngine;

public class onAlert : MonoBehaviour {

	public GameObject mySquad;
	
	void Start () {
		mySquad.SendMessage ("Alert");
        mySquad.SendMessage("TurnAgressive", 3f);
	}
}
