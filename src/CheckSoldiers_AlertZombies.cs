/*
 * Each frame this counts how many of the three soldiers are named Dead or Dead2; at three it
 * alerts ZombieSquad and deactivates its own GameObject, which ends the checks.
 */
using UnityEngine;

public class CheckSoldiers_AlertZombies : MonoBehaviour
{
	public GameObject _Soldier1;

	public GameObject _Soldier2;

	public GameObject _Soldier3;

	public GameObject ZombieSquad;

	public GameObject Dialog_Soldiers;

	public int numSoldiers;

	public float tTime;

	private void Update()
	{
		this.numSoldiers = 0;
		if (this._Soldier1.name == "Dead" || this._Soldier1.name == "Dead2")
		{
			this.numSoldiers++;
		}
		if (this._Soldier2.name == "Dead" || this._Soldier2.name == "Dead2")
		{
			this.numSoldiers++;
		}
		if (this._Soldier3.name == "Dead" || this._Soldier3.name == "Dead2")
		{
			this.numSoldiers++;
		}
		if (this.numSoldiers >= 3)
		{
			this.ZombieSquad.SendMessage("Alert_FromScript");
			base.gameObject.active = false;
			return;
		}
		this.tTime += Time.deltaTime;
		// Until all three match, the dialog object is switched on every frame once 0.9 seconds
		// have passed; an unassigned dialog converts to false and is skipped.
		if (this.tTime >= 0.9f && this.Dialog_Soldiers)
		{
			this.Dialog_Soldiers.active = true;
		}
	}
}
