/*
 * Spins the object each frame at a new random rate of 100 to 249 degrees per second on each axis.
 */
using UnityEngine;

public class RandRotation_Anim : MonoBehaviour {



    void Update () {
        transform.Rotate(  Random.Range(100, 250) * Time.deltaTime, Random.Range(100, 250) * Time.deltaTime, Random.Range(100, 250) * Time.deltaTime);

    }
}
