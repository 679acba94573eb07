/*
 * On the player's first entry, sets the DroneFightEnd parameter of a playing emitter to 1 instead
 * of calling Stop.
 */
using UnityEngine;

public class Fmod_StopActionMusic : MonoBehaviour
{
    private string tPlayer = "Player";
    public bool done;
    public FMODUnity.StudioEventEmitter ActiontoStop;

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer))
        {
            if (!done)
            {
                done = true;

                // If the emitter is not playing at that moment, nothing is sent, and done still
                // blocks any later attempt.
                if (ActiontoStop.IsPlaying())
                {
                    ActiontoStop.SetParameter("DroneFightEnd", 1.0f, false);
                   
                }

            }
        }
    }

   

}
