/*
 * Starts toPlayI whenever the player enters the trigger. EndSequence, which another trigger can
 * send by message, plays toPlayE and stops toPlayI.
 */
using UnityEngine;

public class Fmod_Sequence3 : MonoBehaviour
{
    private string tPlayer = "Player";
    public FMODUnity.StudioEventEmitter toPlayI;
    public FMODUnity.StudioEventEmitter toPlayE;

    public bool done;
    public bool doneI;
    public bool PlayOnce;

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer))
        {
           
                done = true;
                doneI = true;
                toPlayI.Play();
            
        }
    }

    public void EndSequence()
    {
        toPlayE.Play();
        toPlayI.Stop();
    }


}
