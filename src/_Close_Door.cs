/*
 * Sends DisableDoor to theDoor the first time a Player-tagged collider enters this trigger.
 */
using UnityEngine;

public class _Close_Door : MonoBehaviour
{
	private string tPlayer="Player";

	private bool done;
	
	public GameObject theDoor;

	void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.CompareTag(tPlayer) && done==false)
		{
			done=true;
			theDoor.SendMessage("DisableDoor");
		}
	}
}
