/*
 * Spins the object each frame at constant per-axis rates, scaled by frame time into degrees per
 * second.
 */
using UnityEngine;

public class RotateAnimation_N : MonoBehaviour
{
	public int velocityX;
	public int velocityY;
	public float velocityZ;
	public GameObject Light1;
	public GameObject Light2;

	void Update ()
	{
		transform.Rotate(velocityX * Time.deltaTime, velocityY * Time.deltaTime, velocityZ * Time.deltaTime);
	}
}
