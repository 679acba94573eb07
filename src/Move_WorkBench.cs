/*
 * Each time the player enters the trigger, this snaps the workbench to the position and rotation
 * of MoveHere; nothing stops it from happening again.
 */
using UnityEngine;

public class Move_WorkBench : MonoBehaviour
{
	public GameObject _Workbench;

	public GameObject MoveHere;

	private string tPlayer = "Player";

	private void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.CompareTag(this.tPlayer))
		{
			this._Workbench.transform.position = this.MoveHere.transform.position;
			this._Workbench.transform.eulerAngles = this.MoveHere.transform.eulerAngles;
		}
	}
}
