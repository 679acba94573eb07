/*
 * Each player entry sends EndSequence to theSequence3, which in Fmod_Sequence3 plays one emitter
 * and stops the other.
 */
using UnityEngine;

public class Fmod_SequenceStop : MonoBehaviour
{
    private string tPlayer = "Player";
    public GameObject theSequence3;

    public bool done;

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer))
        {
            
            // done is set but never read here.
            done = true;
            theSequence3.SendMessage("EndSequence");

        }
    }

}
