/*
 * Relays one call to targetWindow's hit and plays the hit sound; either is skipped when left
 * unassigned.
 */
using UnityEngine;

public class WindowRelayHit : MonoBehaviour
{
    public ReinforcedWindowImpact targetWindow;
    public FMODUnity.StudioEventEmitter _sfx_WindowHit;

    public void TriggerWindowHit() {

        if(targetWindow != null) {
            targetWindow.TriggerHit();
        }
        if(_sfx_WindowHit != null) {
            _sfx_WindowHit.Play();
        }

    }

}
