/*
 * Calls BackNormal on mother through SendMessage the first time a Player-tagged collider enters
 * this trigger.
 */
using UnityEngine;

public class Bravedex_Portal1_End : MonoBehaviour
{
	public bool done;
	
	public GameObject mother;

	private string tPlayer="Player";

	void OnTriggerEnter(Collider other)
	{
		if(done==false && other.gameObject.CompareTag(tPlayer))
		{
			done=true;
			
			mother.SendMessage("BackNormal");
		}
	}
}
