/*
 * Fades an FMOD emitter down at 2.6 volume units per second once the player enters the trigger,
 * and keeps the paired SoundUp from fading meanwhile. On entry, it takes the current volume of a
 * playing emitter, or starts the emitter if it is silent.
 */
using UnityEngine;
using FMODUnity;

public class SoundDn : MonoBehaviour
{
    private string tPlayer = "Player";
    public StudioEventEmitter _Soundfx;
    public float myVolume=1;
    public SoundUp myBrother;
    public bool goDN;
    
    void OnTriggerEnter(Collider other) {
		if (other.gameObject.CompareTag(tPlayer))
        {
            goDN = true;

            if (_Soundfx.IsPlaying() == true)
            {
                myVolume = _Soundfx.GetVolume();
            }
            else
            {
                _Soundfx.Play();
            }
        }
    }
    public void setVolume(float theVolume)
    {
        myVolume = theVolume;
    }
    public void Reset()
    {
        goDN = false;
    }
    
    void Update()
    {
        if (goDN == true)
        {
            // Starting from 1, the volume passes 0 in about 0.38 s. The last value applied is the
            // final positive one, not exactly 0.
            myVolume -= (Time.deltaTime * 2.6f);
            if (myVolume > 0)
            {
                _Soundfx.SetVolume(myVolume);
            }
            else
            {
                goDN = false;
            }
            // Runs every frame of the fade, so the partner's goUP stays false until this fade
            // ends.
            myBrother.Reset();
        }    
    }
}
