using UnityEngine;

/// <summary>
/// Plays FMOD sound effects.
/// </summary>
public class AnimationSFX : MonoBehaviour
{
    [Tooltip("FMOD event emitter for the scream.")]
    public FMODUnity.StudioEventEmitter screamEmitter;

    /// <summary>
    /// Play the scream sound effect.
    /// </summary>
    public void PlayScream()
    {
        if (screamEmitter != null)
        {
            screamEmitter.Play();
        }
    }
}
