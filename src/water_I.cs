/*
 * Holds myRigid and forceY, 4 by default, and tests colliders in its trigger against the "Water
 * Volume" tag.
 */
using UnityEngine;

public class water_I : MonoBehaviour
{
    public Rigidbody myRigid;
    public float forceY = 4f;
    void OnTriggerEnter(Collider other)
    {
        other.CompareTag("Water Volume");
    }

    void OnTriggerStay(Collider other)
    {
        other.CompareTag("Water Volume");
    }

    void OnTriggerExit(Collider other)
    {
        other.CompareTag("Water Volume");
    }
}
