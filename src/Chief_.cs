/*
 * On the first Player-tagged entry, sets the talk bool on _Chief and deactivates Brother if it is
 * assigned.
 */
using UnityEngine;

public class Chief_ : MonoBehaviour
{
	private string tPlayer = "Player";
	public bool done;
	public Animator _Chief;
	public GameObject Brother;
	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.CompareTag(tPlayer) && !done)
		{
			done = true;
			_Chief.SetBool("talk", true);
			if (Brother){ Brother.active = false; }
		}
	}
}
