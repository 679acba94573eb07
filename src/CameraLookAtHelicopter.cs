/*
 * In each LateUpdate, eases this object's rotation toward facing the helicopter with Slerp at
 * rotationSpeed. It does nothing while no helicopter is assigned.
 */
using UnityEngine;

public class CameraLookAtHelicopter : MonoBehaviour
{
    public Transform helicopter;
    public float rotationSpeed = 1.5f;

    void LateUpdate()
    {
        if (helicopter == null) return;

        Quaternion lookRotation = Quaternion.LookRotation(helicopter.position - transform.position, Vector3.up);
        transform.rotation = Quaternion.Slerp(transform.rotation, lookRotation, Time.deltaTime * rotationSpeed);
    }
}
