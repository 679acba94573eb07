/*
 * On the first Player-tagged entry, sends StartBatterysCheck to _BatteryChecks; done stops
 * repeats.
 */
using UnityEngine;

public class checkBattery : MonoBehaviour
{
	private string tPlayer = "Player";
	public bool done;
	public GameObject _BatteryChecks;
	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.CompareTag(tPlayer) && !done)
		{
			done = true;
			_BatteryChecks.SendMessage("StartBatterysCheck");
		}
	}
}
