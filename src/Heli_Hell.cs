/*
 * On the first Player entry, sends HeliObj a stage message chosen by id: IStage1, IStage2, or
 * IStage3 followed by LetsExplodeExit2. Any other id sends nothing.
 */
using UnityEngine;

public class Heli_Hell : MonoBehaviour
{
	private string tPlayer = "Player";
	private bool done;
	public bool warningD;
	public GameObject HeliObj;
	public GameObject ZombieGuy;
	public int id;
	public GameObject _ObjectiveController;
	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.CompareTag(tPlayer) && !done)
		{
			// Presetting the public warningD skips only the objective messages.
			if (!warningD)
			{
				warningD = true;
				_ObjectiveController.SendMessage("setWaypointID", -1);
				_ObjectiveController.SendMessage("showObjective", 9);
			}
			done = true;
			if (id == 1){ HeliObj.SendMessage("IStage1"); }
			if (id == 2){ HeliObj.SendMessage("IStage2"); }
			if (id == 3){ HeliObj.SendMessage("IStage3");  HeliObj.SendMessage("LetsExplodeExit2");}
		}
	}
}
