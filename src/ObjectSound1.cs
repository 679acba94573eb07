/*
 * Plays impact sounds for a physics object based on how fast it hits. Nothing plays unless
 * SoundColisionS is assigned. Contacts faster than minimum_distance play it, and hits of 2.2 or
 * more also report a noise at the first contact point to theCamera. SoundExtra and SoundExtra2
 * each play only once, in that order, on separate collisions.
 */
using UnityEngine;

public class ObjectSound1 : MonoBehaviour
{
    public FMODUnity.StudioEventEmitter SoundColisionS;
    public FMODUnity.StudioEventEmitter SoundExtra;
    public FMODUnity.StudioEventEmitter SoundExtra2;
    public GameObject theCamera;
    public float minimum_distance = 0.3F;
    public float myDistance = 1;
    public bool largeNoise;
    public int drop;
    public bool getRigid;
    public Vector3 oImpulse;
    Vector3 originalRotation;
    Vector3 originalPosition;
    public bool done_Fall1;
    public bool done_Fall2;

    public void OnCollisionEnter(Collision collision)
    {
        //sfx
        if (collision.relativeVelocity.magnitude > this.minimum_distance && collision.relativeVelocity.magnitude < 2.2)
        {
                if (this.SoundColisionS)
                {
                    this.SoundColisionS.Play();

                    if (SoundExtra)
                    {
                        // The first collision plays SoundExtra; a later one plays SoundExtra2 if
                        // assigned; after both, neither plays again.
                        if (!done_Fall1)
                        {
                            SoundExtra.Play();
                            done_Fall1 = true;
                        }
                        else
                        {
                            if (SoundExtra2 && !done_Fall2)
                            {
                                SoundExtra2.Play();
                                done_Fall2 = true;
                            }
                        }
                    }


                    this.drop = 0;
                }
        }
        else if (collision.relativeVelocity.magnitude >= 2.2)
        {
                if (this.SoundColisionS)
                {
                    this.SoundColisionS.Play();

                    if (SoundExtra)
                    {
                        if (!done_Fall1)
                        {
                            SoundExtra.Play();
                            done_Fall1 = true;
                        }
                        else
                        {
                            if (SoundExtra2 && !done_Fall2)
                            {
                                SoundExtra2.Play();
                                done_Fall2 = true;
                            }
                        }
                    }
                    this.MakeNoise(collision.contacts[0].point);
                    this.drop = 0;
                }
        }
    }

    public void MakeNoise(Vector3 Contact)
    {
        this.theCamera.SendMessage("MakeNoise", Contact);
    }

    public void OnCollisionExit(Collision collision)
    {
        // Every exit, impact and DisableDrop sets drop back to 0.
        this.drop = 0;
    }

    public void DisableDrop()
    {
        this.drop = 0;
    }
}
