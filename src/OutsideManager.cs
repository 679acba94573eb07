/*
 * Switches between an outside and an inside ambience emitter. LateUpdate plays the emitter that
 * matches ImOutside and stops the other. Every 0.1 s the flag is cleared, so it stays true only
 * while a trigger keeps calling Inside.
 */
using UnityEngine;
using FMODUnity;

public class OutsideManager : MonoBehaviour
{
    public float tTime;
    public bool ImOutside;
    public StudioEventEmitter _SoundOutside;
    public StudioEventEmitter _SoundInside;

    public void Inside()
    {
        ImOutside = true;
    }
    
    public void LateUpdate()
    {
        if (ImOutside == true)
        {
            if (!_SoundOutside.IsPlaying())
            {
                _SoundOutside.Play();
            }
            _SoundInside.Stop();
        }
        else
        {
            _SoundOutside.Stop();
            if (!_SoundInside.IsPlaying())
            {
                _SoundInside.Play();
            }
        }

        // If the trigger stops calling, the flag clears within about 0.1 s and the inside sound
        // takes over.
        tTime += Time.deltaTime;
        if (tTime >= 0.1f)
        {
            tTime = 0;
            ImOutside = false;
        }

    }
    
}
