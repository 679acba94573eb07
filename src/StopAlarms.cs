/*
 * Stops two FMOD emitters the first time an object tagged Player enters this trigger. On_enter
 * latches, so later entries do nothing, and presetting it true means the stop never happens.
 */
using FMODUnity;
using UnityEngine;

public class StopAlarms : MonoBehaviour
{
    string tPlayer = "Player";
    public bool On_enter;

    public StudioEventEmitter MyRedLight1;
    public StudioEventEmitter MyRedLight2;

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer))
        {
            if (On_enter == false)
            {
                On_enter = true;

                MyRedLight1.Stop();
                MyRedLight2.Stop();
            }
        }
    }
}
