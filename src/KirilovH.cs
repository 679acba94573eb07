/*
 * Relays each DoneHit call on to the Mother object through SendMessage.
 */
using UnityEngine;

public class KirilovH : MonoBehaviour {

	public GameObject Mother;

	public void DoneHit(){
		Mother.SendMessage ("DoneHit");
	}
}
