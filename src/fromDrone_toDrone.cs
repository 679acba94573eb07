/*
 * Crossfades between two FMOD emitters when the player first enters the trigger. Entry starts the
 * target emitter at zero volume. Update then raises it and lowers the source by timeStamp_ per
 * second until the source reaches zero and is stopped.
 */
using UnityEngine;

public class fromDrone_toDrone : MonoBehaviour
{
    private string tPlayer = "Player";
    public float go_from = 1.0f;
    public float go_to = 1.0f;
    public FMODUnity.StudioEventEmitter fromEnvironment;
    public FMODUnity.StudioEventEmitter toEnvironment;
    public bool On_enter;
    public bool _goto = false;
    public float timeStamp_ = 4.0f;

    void Update()
    {
        if (On_enter)
        {
            // The <= 1 check lets go_to step once past 1. With timeStamp_ at 4, each side of the
            // fade takes about a quarter of a second.
            if (go_to <= 1)
                go_to += (Time.deltaTime * timeStamp_);


            if (go_from > 0)
                go_from -= (Time.deltaTime * timeStamp_);

            toEnvironment.SetVolume(go_to);

            if (go_from <= 0)
            {
                // Clearing On_enter ends the fade; _goto stays true, so the crossfade never runs
                // again.
                On_enter = false;
                go_from = 0;
                fromEnvironment.Stop();
            }
            else
            {
                fromEnvironment.SetVolume(go_from);
            }

        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer))
        {
            if (!_goto)
            {

                go_to = 0;
                // Volume is zeroed before Play so the target does not start at full level.
                toEnvironment.SetVolume(0);

                On_enter = true;
                _goto = true;
                toEnvironment.Play();
            }
        }
    }
}
