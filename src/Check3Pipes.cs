/*
 * Each frame this checks whether all three pipe objects are inactive, then, only once, sends the
 * waypoint ID and then the objective ID to the objective controller.
 */
using UnityEngine;

public class Check3Pipes : MonoBehaviour
{
	public bool _done;

	public GameObject _pipe1;

	public GameObject _pipe2;

	public GameObject _pipe3;

	public GameObject _ObjectiveController;

	public int waypointID = 25;

	public int objectiveID = 5;

	private void Update()
	{
		if (!this._pipe1.active && !this._pipe2.active && !this._pipe3.active && !this._done)
		{
			this._done = true;
			this._ObjectiveController.SendMessage("setWaypointID", this.waypointID);
			this._ObjectiveController.SendMessage("showObjective", this.objectiveID);
		}
	}
}
