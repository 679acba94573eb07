/*
 * The first time a Player-tagged collider enters the trigger, this sends Power_Onn to oElevador;
 * done stops it from sending again.
 */
using UnityEngine;

public class AdjustElevator : MonoBehaviour
{
	public GameObject oElevador;

	public bool done;

	private string tPlayer = "Player";

	private void OnTriggerEnter(Collider other)
	{
		if (!this.done && other.gameObject.CompareTag(this.tPlayer))
		{
			this.done = true;
			this.oElevador.SendMessage("Power_Onn");
		}
	}
}
