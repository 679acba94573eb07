/*
 * Plays an impact sound on each collision above minimum_distance and adds up to two one-off extra
 * sounds. On hard hits of 2.2 or more, it also passes the contact point to theCamera as a noise.
 * Update counts tTimed from the moment the first extra sound has played, and OnCollisionEnter uses
 * that count to hold the second extra back for at least two seconds. drop is reset to 0 on every
 * qualifying hit, on collision exit and through DisableDrop.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

using InControl;
using TMPro;


#pragma warning disable 0168 // variable declared but not used.
#pragma warning disable 0219 // variable assigned but not used.
#pragma warning disable 0414 // private field assigned but not used.

public class ObjectSound2 : MonoBehaviour
{
    
    public FMODUnity.StudioEventEmitter SoundColisionS;
    public FMODUnity.StudioEventEmitter SoundExtra;
    public FMODUnity.StudioEventEmitter SoundExtra2;
    public GameObject theCamera;
    
    /// <summary>The minimum distance.</summary>
    public float minimum_distance = 0.3f;
    /// <summary>My distance.</summary>
    public float myDistance = 1.0f;
    /// <summary>The largeNoise.</summary>
    public bool largeNoise;
    /// <summary>The drop.</summary>
    public int drop;
    /// <summary>The getRigid.</summary>
    public bool getRigid;
    /// <summary>The impulse.</summary>
    public Vector3 oImpulse;
    /// <summary>The original rotation.</summary>
    private Vector3 originalRotation;
    /// <summary>The original position.</summary>
    private Vector3 originalPosition;
    /// <summary>The first fall sound done.</summary>
    public bool done_Fall1;
    /// <summary>The second fall sound done.</summary>
    public bool done_Fall2;
    /// <summary>The timer d.</summary>
    public float tTimed;
    /// <summary>Updates this instance.</summary>
    public void Update()
    {
        // tTimed only advances after done_Fall1 is set, so it measures the time since SoundExtra
        // played.
        if (done_Fall1)
        {
            tTimed += Time.deltaTime;
        }
        
    }
    /// <summary>Called when [collision enter].</summary>
    /// <param name="collision">The collision.</param>
    public void OnCollisionEnter(Collision collision)
    {
        

        if (collision.relativeVelocity.magnitude > minimum_distance)
        {
            if (collision.relativeVelocity.magnitude < 2.2f)
            {
                SoundColisionS.Play();


                // SoundExtra2 can only play when SoundExtra is assigned. For example, the first
                // hit plays SoundExtra, a hit 1.5 s later plays just SoundColisionS, and a hit at
                // 2.3 s plays SoundExtra2. After that, both extras stay silent.
                if (SoundExtra)
                {
                    if (!done_Fall1)
                    {
                        SoundExtra.Play();
                        done_Fall1 = true;
                    }
                    else if (SoundExtra2)
                    {
                        if (tTimed >= 2.0f)
                        {
                            if (!done_Fall2)
                            {
                                SoundExtra2.Play();
                                done_Fall2 = true;
                            }
                        }
                    }
                }

                drop = 0;
            }
        }

        // Hard hits repeat the sound logic of the lower band and also report a noise at the first
        // contact point.
        if (collision.relativeVelocity.magnitude >= 2.2f)
        { 

            SoundColisionS.Play();


            if (SoundExtra)
            {
                if (!done_Fall1)
                {
                    SoundExtra.Play();
                    done_Fall1 = true;
                }
                else if (SoundExtra2)
                {
                    if (tTimed >= 2.0f)
                    {
                        if (!done_Fall2)
                        {
                            SoundExtra2.Play();
                            done_Fall2 = true;
                        }
                    }
                }
            }

            MakeNoise(collision.contacts[0].point);




            drop = 0;
        }
    }
    /// <summary>Makes the noise.</summary>
    /// <param name="Contact">The Contact.</param>
    public void MakeNoise(Vector3 Contact)
    {
        // Every component on theCamera that has a MakeNoise method receives the point. With the
        // default options, Unity logs an error if none exists.
        theCamera.SendMessage("MakeNoise", Contact); // Send the message from this colliders point.
    }

    /// <summary>Called when [collision exit].</summary>
    /// <param name="collision">The collision.</param>
    public void OnCollisionExit(Collision collision)
    {
        drop = 0;

    }
    /// <summary>Disables the drop.</summary>
    public void DisableDrop()
    {
        drop = 0;
    }

   
}
