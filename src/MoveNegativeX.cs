/*
 * Slides the object along its local negative X axis at 0.2 units per second.
 */
using UnityEngine;

public class MoveNegativeX : MonoBehaviour
{
	
	void Update ()
	{
		transform.Translate (new Vector3 (-0.2f * Time.deltaTime, 0, 0));
	}
}
