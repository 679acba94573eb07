/*
 * Launches along its local up axis at Speed when enabled, and destroys itself on any collision.
 */
using UnityEngine;

public class SimpleProjectile : MonoBehaviour
{
    public float Speed = 3.0f;

    void OnEnable()
    {
        GetComponent<Rigidbody>().velocity = transform.up * Speed;
    }

    void OnCollisionEnter(Collision collision)
    {
        Destroy(gameObject);
    }
}
