/*
 * Sets done on the first Player-tagged entry into the trigger, then calls _Start.
 */
using UnityEngine;

public class Ivanv3_PhysicsEvent : MonoBehaviour
{
	private string tPlayer = "Player";
	public bool done;

	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.CompareTag(tPlayer) && !done)
		{
			done = true;
			_Start();
		}
	}

	void _Start()
	{
		
	}
}
