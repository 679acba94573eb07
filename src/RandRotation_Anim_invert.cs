/*
 * Spins the object each frame on all three axes at random negative rates that are redrawn every
 * frame.
 */
using UnityEngine;

public class RandRotation_Anim_invert : MonoBehaviour {



    void Update () {
        transform.Rotate( Random.Range(-100, -400) * Time.deltaTime, Random.Range(-100, -400) * Time.deltaTime, Random.Range(-100, -400) * Time.deltaTime);

    }
}
