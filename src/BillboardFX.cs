/*
 * Each frame turns the object with the camera, offset by its own rotation at Start.
 */
using UnityEngine;

public class BillboardFX : MonoBehaviour
{
    public Transform camTransform;
    Quaternion originalRotation;

    void Start()
    {
        originalRotation = transform.rotation;
    }

    void Update()
    {
        transform.rotation = camTransform.rotation * originalRotation;
    }
}
