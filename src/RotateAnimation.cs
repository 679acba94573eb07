/*
 * Spins the object at fixed X and Y rates and a Z rate that climbs to 200 while Move is set, then
 * falls to 0. At 0, the lights that StartAnimate turned on go off.
 */
using UnityEngine;

public class RotateAnimation : MonoBehaviour
{
	public int velocityX;
	public int velocityY;
	public float velocityZ;
	public bool Move = false;
	public GameObject Light1;
	public GameObject Light2;

	void StartAnimate()
	{
		Move = true;
		Light1.active = true;
		if(Light2)
			Light2.active = true;
	}

	void StopAnimate()
	{
		Move = false;
	}

	void Update ()
	{
		if (Move) 
		{
			// From rest, Z reaches 200 in 4 seconds, and slowing at 80 per second brings it back
			// to 0 in 2.5 seconds.
			velocityZ += Time.deltaTime*50;
			if(velocityZ >= 200)
				velocityZ = 200;
		}
		else if (!Move && velocityZ != 0) 
		{
			velocityZ -= Time.deltaTime*80;
			if(velocityZ <= 0){
				velocityZ = 0;
				Light1.active = false;
				if(Light2)
					Light2.active = false;
			}
		}

		transform.Rotate(velocityX * Time.deltaTime, velocityY * Time.deltaTime, velocityZ * Time.deltaTime);
	}
}
