/*
 * Plays a collision sound when this body hits something fast enough, and can switch on another
 * object at the same moment. OnCollisionEnter does all the work. The Play_Sound flag is the only
 * state it changes, and once SingleImpact has set it, every later collision is ignored.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

using InControl;
using TMPro;


#pragma warning disable 0168 // variable declared but not used.
#pragma warning disable 0219 // variable assigned but not used.
#pragma warning disable 0414 // private field assigned but not used.

public class Obj_Sound : MonoBehaviour
{
    /// <summary>
    /// Both emitters are optional, because every Play call on them is guarded by a null check.
    /// </summary>
    public FMODUnity.StudioEventEmitter SoundOpen;
    public FMODUnity.StudioEventEmitter SoundColision;
    /// <summary>
    /// Set active by each collision that plays the sound. It may be left unassigned.
    /// </summary>
    public GameObject enable_onContact;
    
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

    /// <summary>Plays the sound.</summary>
    private void PlaySound_()
    {
        if(SoundColision)
        {
            SoundColision.Play();
        }
        
    }

    /// <summary>Plays the sound open.</summary>
    private void PlaySound_Open()
    {
        if(SoundOpen)
        {
            SoundOpen.Play();
        }
        
    }
    /// <summary>Called when [collision enter].</summary>
    /// <param name="collision">The collision.</param>
    private void OnCollisionEnter(Collision collision)
    {
        // Once Play_Sound is true no branch below runs, so a SingleImpact object sounds only once.
        if (!Play_Sound)
        {
            // minimum_distance is compared with the relative speed of the two bodies, not with a
            // distance. With the defaults, a hit at 0.2 plays nothing, a hit at 1.0 takes this
            // branch, and a hit at 3.0 takes the branch for 2.2 and above. Both branches do the
            // same work.
            if (collision.relativeVelocity.magnitude > minimum_distance)
            {
                if (collision.relativeVelocity.magnitude < 2.2f)
                {
                    if (SoundColision)
                    {
                        SoundColision.Play();
                    }
                    
                    if (SingleImpact)
                    {
                        Play_Sound = true;
                    }
                    if (enable_onContact)
                    {
                        enable_onContact.active = true;
                    }
                }
            }

            // This band is checked separately from the lower one, so a speed of 2.2 or more plays
            // even when minimum_distance is set above 2.2.
            if (collision.relativeVelocity.magnitude >= 2.2f)
            {
                if (SoundColision)
                {
                    SoundColision.Play();
                }
                
                 if (SingleImpact)
                {
                    Play_Sound = true;
                }
                if (enable_onContact)
                    {
                        enable_onContact.active = true;
                    }
            }
        }
    }
}
