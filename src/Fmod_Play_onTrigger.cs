/*
 * Plays an FMOD emitter once, either when the player enters the trigger or when restored from a
 * save, and can fade it out later. Entry also deactivates an optional linked object. After
 * UnblendSound is called, Update lowers the volume every frame until it reaches zero, then stops
 * the emitter and deactivates this object.
 */
using UnityEngine;

public class Fmod_Play_onTrigger : MonoBehaviour
{
    private string tPlayer = "Player";
    public FMODUnity.StudioEventEmitter toPlay;
    public bool done;
    public bool PlayOnce;
    public float timeStamp_ = 0.2f;
    public float goZero = 1.0f;
    private bool unBlend = false;
    public GameObject brother;

    public void PlayFromSave()
    {
        done = true;
        toPlay.Play();
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer))
        {
            if (!done)
            {
                done = true;
                toPlay.Play();
                if (brother)
                {
                    brother.active = false;
                }
            }
        }
    }

    

    private void Update()
    {
        if (unBlend)
        {
            
            // Volume falls by timeStamp_ per second; with goZero at 1.0 and timeStamp_ at 0.2 the
            // fade lasts five seconds.
            goZero -= (Time.deltaTime * timeStamp_);

            if (goZero <= 0)
            {
                
                toPlay.Stop();
                this.gameObject.active = false;
            }


            toPlay.SetVolume(goZero);

            
        }
    }


    public void UnblendSound()
    {
        unBlend = true;
    }


}
