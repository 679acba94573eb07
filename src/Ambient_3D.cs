using UnityEngine;
using FMODUnity;

/// <summary>
/// An object that makes its ambient noises around it (the dog, the spiders, the octopus): they
/// start and stop on the chapter's messages, and start again after a load (_Play).
/// </summary>
public class Ambient_3D : MonoBehaviour
{
    public StudioEventEmitter Noises;

    public void Start_3D_AmbientNoises()
    {
        if (Noises)
            Noises.Play();
    }

    public void Stop_3D_AmbientNoises()
    {
        if (Noises)
            Noises.Stop();
    }

    public void _Play() { Start_3D_AmbientNoises(); }
}
