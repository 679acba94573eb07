/*
 * After an object tagged "Player" first enters, Update raises goVolume by timeStamp_ per second
 * and applies it to toPlay, holding the volume at 1 once goVolume passes 1. OnTriggerEnter first
 * sets volume 0 when goUp is set, or 1 when only goDn is set.
 */
using UnityEngine;
using FMOD;
using FMODUnity;

public class Fmod_Fade : MonoBehaviour
{
    public StudioEventEmitter toPlay;
    public StudioEventEmitter toStop;
    private string tPlayer = "Player";
    public bool done = false;
    public bool _play = true;
    public bool goDn=true;
    public float goVolume;
    public float timeStamp_ = 0f;
    public bool goUp = false;
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer) && !done)
        {
            done = true;
            if (goUp)
            {
                toPlay.SetVolume(0f);
            }
            else
            {
                if (goDn)
                {
                    toPlay.SetVolume(1f);
                }
            }
        }
    }
    private void Update()
    {
        if (done)
        {
            // Example: goVolume 0 with timeStamp_ 0.5 reaches full volume after 2 seconds. With
            // the default timeStamp_ of 0, the volume stays at goVolume.
            goVolume += Time.deltaTime*timeStamp_;
            if (goVolume <= 1f)
            {
                toPlay.SetVolume(goVolume);
            }
            else
            {
                toPlay.SetVolume(1f);
            }
        }
    }
}
