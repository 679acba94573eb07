/*
 * Plays one collision sound on the first hit above minimum_distance and a second sound on every
 * hit after it. OnCollisionEnter drives the sequence through idCol, which moves from 0 to 1 once
 * and stays there. When Play_Sound is true, all collisions are blocked.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

using InControl;
using TMPro;


#pragma warning disable 0168 // variable declared but not used.
#pragma warning disable 0219 // variable assigned but not used.
#pragma warning disable 0414 // private field assigned but not used.

public class Obj_Sound1 : MonoBehaviour
{
    public FMODUnity.StudioEventEmitter SoundOpen;
    public FMODUnity.StudioEventEmitter SoundColision;
    public FMODUnity.StudioEventEmitter SoundColision2;

    /// <summary>The minimum distance.</summary>
    public float minimum_distance = 0.3f;
    /// <summary>My distance.</summary>
    public float myDistance = 1.0f;
    /// <summary>The largeNoise.</summary>
    public bool largeNoise;
    /// <summary>The impulse.</summary>
    public Vector3 oImpulse;
    /// <summary>The single impact.</summary>
    public bool SingleImpact;
    /// <summary>The play_ sound.</summary>
    public bool Play_Sound;
    /// <summary>
    /// A value of 0 means the first emitter plays next, and 1 selects SoundColision2 for all later
    /// hits. Any other value plays nothing.
    /// </summary>
    public int idCol;

    /// <summary>Plays the sound.</summary>
    private void PlaySound_()
    {
        SoundColision.Play();
    }

    /// <summary>Plays the sound open.</summary>
    private void PlaySound_Open()
    {
        SoundOpen.Play();
    }
    /// <summary>Called when [collision enter].</summary>
    /// <param name="collision">The collision.</param>
    private void OnCollisionEnter(Collision collision)
    {
        if (!Play_Sound)
        {
            // There are two speed bands: above minimum_distance and below 2.2, or 2.2 and over.
            // Both run the same idCol switch. For example, hits at 1.0, 0.5 and 3.0 play
            // SoundColision, then SoundColision2 twice.
            if (collision.relativeVelocity.magnitude > minimum_distance)
            {
                if (collision.relativeVelocity.magnitude < 2.2f)
                {
                    if (idCol == 0)
                    {
                        SoundColision.Play();
                        idCol = 1;
                    }
                    else if (idCol == 1)
                    {
                        SoundColision2.Play();
                    }
                }
            }

            if (collision.relativeVelocity.magnitude >= 2.2f)
            {
                if (idCol == 0)
                {
                    SoundColision.Play();
                    idCol = 1;
                }
                else if (idCol == 1)
                {
                    SoundColision2.Play();
                }
            }
        }
    }


}
