/*
 * Each frame until done, this counts how many of the nine watched objects (AI1 to AI8 and AI10)
 * are named Dead or Dead2; at nine it sends EnableDoor and switches on EnableSave.
 */
using UnityEngine;

public class if_dead_Unlock2 : MonoBehaviour
{
	public bool done;

	public GameObject AI1;

	public GameObject AI2;

	public GameObject AI3;

	public GameObject AI4;

	public GameObject AI5;

	public GameObject AI6;

	public GameObject AI7;

	public GameObject AI8;

	public GameObject AI10;

	public GameObject EnableSave;

	public GameObject theDoor;

	public int numDead;

	public void Update()
	{
		if (!this.done)
		{
			// The tally is reset each frame, so it covers only the current names.
			this.numDead = 0;
			if (this.AI1.name == "Dead" || this.AI1.name == "Dead2")
			{
				this.numDead++;
			}
			if (this.AI2.name == "Dead" || this.AI2.name == "Dead2")
			{
				this.numDead++;
			}
			if (this.AI3.name == "Dead" || this.AI3.name == "Dead2")
			{
				this.numDead++;
			}
			if (this.AI4.name == "Dead" || this.AI4.name == "Dead2")
			{
				this.numDead++;
			}
			if (this.AI5.name == "Dead" || this.AI5.name == "Dead2")
			{
				this.numDead++;
			}
			if (this.AI6.name == "Dead" || this.AI6.name == "Dead2")
			{
				this.numDead++;
			}
			if (this.AI7.name == "Dead" || this.AI7.name == "Dead2")
			{
				this.numDead++;
			}
			if (this.AI8.name == "Dead" || this.AI8.name == "Dead2")
			{
				this.numDead++;
			}
			if (this.AI10.name == "Dead" || this.AI10.name == "Dead2")
			{
				this.numDead++;
			}
			// Nine matches means every watched object; done then stops the message from being sent
			// again, although Update keeps running.
			if (this.numDead >= 9)
			{
				this.theDoor.SendMessage("EnableDoor");
				// An unassigned EnableSave converts to false, so the save object is optional.
				if (this.EnableSave)
				{
					this.EnableSave.active = true;
				}
				this.done = true;
			}
		}
	}
}
