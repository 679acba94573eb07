/*
 * Circles TargetPos around world up at Speed degrees per second.
 */
using UnityEngine;

public class CamRotat : MonoBehaviour
{
    public float Speed= 7.5f;

	public Transform TargetPos;

	void Update()
	{
        transform.RotateAround(TargetPos.position, Vector3.up, Speed * Time.deltaTime);
	}
}
