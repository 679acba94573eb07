/*
 * Whenever this object is enabled, calls ResetEvent on _SoundB with theString and plays it; when
 * disabled, logs and stops it.
 */
using UnityEngine;
using FMOD;
using FMODUnity;
public class fmod_enable_disable : MonoBehaviour
{
    public StudioEventEmitter _SoundB;
    public string theString;

    private void OnEnable()
    {
        _SoundB.ResetEvent(theString);
        _SoundB.Play();
    }
    private void OnDisable()
    {
        Debug.Log("Stop");
        _SoundB.Stop();
    }
}
