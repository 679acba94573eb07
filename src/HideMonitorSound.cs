/*
 * Every Player-tagged entry sends HideIt to theFmodMonitor when Hide is true and ShowIt when it is
 * false.
 */
using UnityEngine;

public class HideMonitorSound : MonoBehaviour
{
	private string tPlayer = "Player";
	public bool done;
	public GameObject theFmodMonitor;
	public bool Hide = true;

	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.CompareTag(tPlayer))
		{
			if (Hide) { theFmodMonitor.SendMessage("HideIt");  }
			if (!Hide){ theFmodMonitor.SendMessage("ShowIt"); }
		}
	}
}
