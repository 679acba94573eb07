/*
 * Keeps one wind emitter playing and eases its volume toward a target at fadeSpeed per second.
 * FadeUp, FadeDown and FadeDownAll set targets of 1, 0.3 and 0, and SetState jumps straight to 1
 * or 0.
 */
using FMODUnity;
using UnityEngine;

public class WindController : MonoBehaviour
{
    [Header("FMOD Event Emitter")]
    public StudioEventEmitter _Soundfx;

    [Header("Fade Settings")]
    public float fadeSpeed = 2.6f;

    public float currentVolume;
    public float targetVolume;

    void Start()
    {
        if (!_Soundfx.IsPlaying())
            _Soundfx.Play();

        _Soundfx.SetVolume(0f);
        currentVolume = 0f;
        targetVolume = 0f;
    }

    void Update()
    {
        // Restarts the emitter whenever it has stopped, so the fade methods control only volume,
        // never playback.
        if (!_Soundfx.IsPlaying())
            _Soundfx.Play();

        // Smoothly move current volume toward target
        currentVolume = Mathf.MoveTowards(currentVolume, targetVolume, fadeSpeed * Time.deltaTime);

        // With the default 2.6, fading from 0.3 up to 1 takes about 0.27 s.
        _Soundfx.SetVolume(currentVolume);
    }

    public void FadeUp()
    {
        targetVolume = 1f;
    }

    public void FadeDown()
    {
        targetVolume = 0.3f;
    }

    public void FadeDownAll()
    {
        targetVolume = 0f;
    }

    public void SetState(bool playerIsOutside)
    {
        // Instantly snap to correct volume
        targetVolume = playerIsOutside ? 1f : 0f;
        currentVolume = targetVolume;
        _Soundfx.SetVolume(currentVolume);
    }
}
