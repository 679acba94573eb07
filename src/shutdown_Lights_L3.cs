/*
 * Each DecreaseWater call bumps the stage counter Y. Every frame, Update applies stage 1 or 2 by
 * setting the water's local height, and at stage 2 it also swaps waterShock for waterShock2. Any
 * other value of Y changes nothing.
 */
using UnityEngine;

public class shutdown_Lights_L3 : MonoBehaviour
{
	public void DecreaseWater()
	{
		this.Y++;
	}

	private void Update()
	{
		if (this.Y == 1)
		{
			this.myWater = this.theWater.transform.localPosition;
			this.myWater.y = -29.66f;
			this.theWater.transform.localPosition = this.myWater;
		}
		if (this.Y == 2)
		{
			this.myWater = this.theWater.transform.localPosition;
			this.myWater.y = -30.42f;
			this.theWater.transform.localPosition = this.myWater;
			this.waterShock.active = false;
			this.waterShock2.active = true;
		}
	}

	public GameObject theWater;

	public GameObject waterShock;

	public GameObject waterShock2;

	public int Y;

	private Vector3 myWater;
}
