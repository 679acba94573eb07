using UnityEngine;

/// <summary>
/// The Pure Blood's group (AI_PureBlood's myPlatoon): the particles of its jumps, and Pure1, which
/// its first jump switches off.
/// </summary>
public class PureBlood_Platoon : MonoBehaviour
{
    public ParticleSystem JumpParticles;
    public GameObject Pure1;

    public void SpawnParticlesNow()
    {
        if (JumpParticles)
            JumpParticles.Play();
    }

    public void Disable_Pure1()
    {
        if (Pure1)
            Pure1.SetActive(false);
    }
}
