/*
 * Spins the object every frame around each enabled local axis at Speed degrees per second.
 */
using UnityEngine;

public class AutoRotate : MonoBehaviour
{
    public float Speed = 5f;
    public bool RotateOnX = true;
    public bool RotateOnY = true;
    public bool RotateOnZ = true;

    // Update is called once per frame
    void Update()
    {
        var axis = Vector3.one * Speed;

        if (!RotateOnX)
            axis.x = 0;

        if (!RotateOnY)
            axis.y = 0;

        if (!RotateOnZ)
            axis.z = 0;

        // Scaling by deltaTime keeps the rate steady at any frame rate: with Speed 5, one second
        // adds 5 degrees on each enabled axis.
        transform.Rotate(axis * Time.deltaTime);
    }
}
