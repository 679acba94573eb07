/*
 * Crossfades from fromEnvironment to toEnvironment when an object tagged "Player" enters.
 * toEnvironment starts silent. Update then raises go_to and lowers go_from by timeStamp_ per
 * second until go_from reaches 0, at which point it stops fromEnvironment and ends the fade. Entry
 * only counts while go_to is exactly 0, so the fade runs once until Reset restores the defaults.
 * Each entry sends Reset to _Brother, rearming its paired trigger.
 */
using FMOD;
using FMODUnity;
using UnityEngine;
public class Fmod_OnTrigger : MonoBehaviour
{
    private string tPlayer = "Player";
    public float go_from = 1f;
    public float go_to = 0f;
    public float timeStamp_ = 4f;
    public StudioEventEmitter fromEnvironment;
    public StudioEventEmitter toEnvironment;
    public bool On_enter = false;
    public GameObject _Brother;
    public void Reset()
    {
        go_to = 0f;
        go_from = 1f;
    }
    void Update()
    {
        if (On_enter)
        {
            // Example: with timeStamp_ 4, both values cover the full range of 1 in 0.25 seconds.
            if(go_to<1f)
            {
                go_to += Time.deltaTime * timeStamp_;
            }
            if (go_to >= 1f)
            {
                go_to = 1f;
            }
            if (go_from >0f)
            {
                go_from -= Time.deltaTime * timeStamp_;
            }
            if (go_from <= 0f)
            {
                On_enter = false;
                go_from = 0f;
                fromEnvironment.Stop();
            }
            fromEnvironment.SetVolume(go_from);
            toEnvironment.SetVolume(go_to);
        }
    }
    private void OnTriggerEnter(Collider other)
    {
        if(other.gameObject.CompareTag(tPlayer)&&go_to==0)
        {
            On_enter = true;
            toEnvironment.SetVolume(0f);
            toEnvironment.Play();
            if(_Brother)
            {
                // SendMessage calls Reset on every component of _Brother that has one.
                _Brother.SendMessage("Reset");
            }
        }
    }
}
