/*
 * Moves the object along world forward at movementSpeed units per second.
 */
using UnityEngine;

public class moveForwardB : MonoBehaviour
{
	public float movementSpeed = 1;
		
	void Update ()
	{
		transform.position += (Vector3.forward * Time.deltaTime * movementSpeed);
	}
}
