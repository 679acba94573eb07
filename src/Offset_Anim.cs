/*
 * Starts the Sampler_tank animation at a random 0 to 7 second offset, so copies desynchronize.
 */
using UnityEngine;

public class Offset_Anim : MonoBehaviour {

    // Use this for initialization
    void Awake () {
       
        float ran_offset = Random.Range(0.0F, 7F);
        GetComponent<Animation>()["Sampler_tank"].time = ran_offset;
        GetComponent<Animation>().Play("Sampler_tank");
    }

}
