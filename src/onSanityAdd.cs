/*
 * Sends AddSanity to myPlayer the first time a Player-tagged object enters; done then blocks every
 * later entry.
 */
using UnityEngine;

public class onSanityAdd : MonoBehaviour {

	public bool done;
	public GameObject myPlayer;
	private string tPlayer = "Player";
	
	void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.CompareTag(tPlayer) && !done)
		{
			done = true;
			
			myPlayer.SendMessage("AddSanity");
		}
	}
	
}
