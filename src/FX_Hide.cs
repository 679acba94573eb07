using UnityEngine;

/// <summary>
/// A Lost City finale effect (OnTrigger_LostCity's FireTornado and Nexus), told to hide in the
/// seconds before it is switched off: its particles stop emitting, so what is left dies out.
/// </summary>
public class FX_Hide : MonoBehaviour
{
    public void LetsHide()
    {
        foreach (ParticleSystem p in GetComponentsInChildren<ParticleSystem>())
            p.Stop();
    }
}
