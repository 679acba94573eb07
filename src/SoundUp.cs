/*
 * Fades an FMOD emitter up toward 1 at 2.6 per second once the player enters the trigger, and
 * clears the paired SoundDn meanwhile. A playing emitter resumes from its current volume; a silent
 * one is started and fades from myVolume.
 */
using UnityEngine;
using FMODUnity;

public class SoundUp : MonoBehaviour
{
    private string tPlayer = "Player";
    public StudioEventEmitter _Soundfx;
    public float myVolume;
    public SoundDn myBrother;
    public bool goUP;
    
    
    void OnTriggerEnter(Collider other) {
		if (other.gameObject.CompareTag(tPlayer))
        {
            goUP = true;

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
        goUP = false;
    }
    
    void Update()
    {
        if (goUP == true)
        {
            myVolume+=(Time.deltaTime*2.6f);
            // Starting from 0, the fade takes about 0.38 s. The last value applied is the final
            // one below 1, not exactly 1.
            if (myVolume < 1)
            {
                _Soundfx.SetVolume(myVolume);
            }
            else
            {
                goUP = false;
            }
            // Clears the partner's flag on every frame of the fade, which halts any fade down in
            // progress.
            myBrother.Reset();
        }
    }
}
