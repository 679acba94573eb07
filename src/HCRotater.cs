/*
 * Each frame turns every object in Rotate by Speed degrees per second about each enabled local
 * axis, x then y then z; with Speed 90 a quarter turn takes one second.
 */
using UnityEngine;

public class HCRotater : MonoBehaviour
{
    public bool x;
    public bool y;
    public bool z;
    public float Speed;
    public GameObject[] Rotate;
    
    void Update()
    {
        if (Rotate != null)
        {
            if (x) { foreach (GameObject GO in Rotate) { GO.transform.Rotate((Speed * Time.deltaTime), 0, 0); } }
            if (y) { foreach (GameObject GO in Rotate) { GO.transform.Rotate(0, (Speed * Time.deltaTime), 0); } }
            if (z) { foreach (GameObject GO in Rotate) { GO.transform.Rotate(0, 0, (Speed * Time.deltaTime)); } }
        }
    }
}
