/*
 * Fades toPlay in over one second while an object tagged "Player" stays in this trigger. After it
 * leaves, fades the emitter out over one second and stops it at zero. OnTriggerStay starts
 * playback from silence once per stay, and inside then drives Update.
 */
using FMOD;
using FMODUnity;
using UnityEngine;

public class Fmod_Play : MonoBehaviour
{
    private string tPlayer = "Player";
    public StudioEventEmitter toPlay;
    public bool inside;
    public float _volume=0f;
    private void OnTriggerStay(Collider other)
    {
        // Re-entering before a fade-out ends restarts the event from volume 0 instead of resuming
        // the fade.
        if (other.gameObject.CompareTag(tPlayer)&&!inside)
        {
            toPlay.SetVolume(0f);
            _volume = 0f;
            toPlay.Play();
            inside = true;
        }
    }
    private void OnTriggerExit(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer))
        {
            inside = false;
        }
    }
    private void Update()
    {
        if (inside)
        {
            _volume = Mathf.Min(_volume + Time.deltaTime, 1f);
            // Clamped at 1, so the fade-out starts from full volume right after leaving.
            if (_volume <= 1f)
            {
                toPlay.SetVolume(_volume);
            }
        }
        else
        {
            if(_volume>0f)
            {
                // Example: leaving at full volume gives 0.5 after half a second and a stop after
                // one second.
                _volume -= Time.deltaTime;
                if(_volume>0f)
                {
                    toPlay.SetVolume(_volume);
                }
                else
                {
                    toPlay.SetVolume(0f);
                    _volume = 0f;
                    toPlay.Stop();
                }
            }
        }
    }
}
