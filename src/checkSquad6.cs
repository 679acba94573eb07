/*
 * Every three seconds this counts how many of the five AI objects are not named Dead or Dead2;
 * when none are left, it sends EnableDoor to oBotao and deactivates itself.
 */
using UnityEngine;

public class checkSquad6 : MonoBehaviour
{
	public GameObject _AI1;

	public GameObject _AI2;

	public GameObject _AI3;

	public GameObject _AI4;

	public GameObject _AI5;

	public float tTime;

	public float aLive;

	public bool done;

	public GameObject oBotao;

	public void Update()
	{
		if (!this.done)
		{
			this.tTime += Time.deltaTime;
			// Because it checks only every 3 seconds, the door may be enabled up to three seconds
			// after the last death.
			if (this.tTime >= 3f)
			{
				this.tTime = 0f;
				this.aLive = 0f;
				if (this._AI1.name != "Dead" && this._AI1.name != "Dead2")
				{
					this.aLive += 1f;
				}
				if (this._AI2.name != "Dead" && this._AI2.name != "Dead2")
				{
					this.aLive += 1f;
				}
				if (this._AI3.name != "Dead" && this._AI3.name != "Dead2")
				{
					this.aLive += 1f;
				}
				if (this._AI4.name != "Dead" && this._AI4.name != "Dead2")
				{
					this.aLive += 1f;
				}
				if (this._AI5.name != "Dead" && this._AI5.name != "Dead2")
				{
					this.aLive += 1f;
				}
				// aLive is a float but only counts in whole steps, so zero means all five names
				// matched.
				if (this.aLive <= 0f)
				{
					this.done = true;
					this.oBotao.SendMessage("EnableDoor");
					base.gameObject.active = false;
				}
			}
		}
	}
}
