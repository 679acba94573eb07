/*
 * On its first Update, activates theSquad and then sends it fromOutside, exactly once.
 */
using UnityEngine;

public class WakeUpSquad_MoveTo : MonoBehaviour
{
	private void Update()
	{
		if (!this.done)
		{
			this.done = true;
			this.theSquad.active = true;
			this.theSquad.SendMessage("fromOutside");
		}
	}

	public bool done;

	public GameObject theSquad;

	public float vTime;
}
