/*
 * Starts the action music on the player's first entry. After that, each frame fades the action
 * music up while the drone fades down. Once the_Skarg1 is active, it lowers "TeleportCreature" to
 * 0 and then freezes every fade.
 */
using UnityEngine;
using FMODUnity;
using FMOD.Studio;

public class CombatPolvo2 : MonoBehaviour
{
    public StudioEventEmitter ActionMusic;
    public StudioEventEmitter droneMusic;
    public bool done;
    public float dTime = 1;
    public float sTime = 1;
    public float tTime = 0;
    public GameObject the_Skarg1;
    public bool _finished;
    public GameObject _Stop_Action_Trigger;
    public GameObject _Stop_ActionMusic;

    private string tPlayer = "Player";

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer) && !done)
        {
            done = true;
            // Starts silent so Update can fade it in from 0.
            ActionMusic.SetVolume(0);
            ActionMusic.Play();
        }
    }

    public void Update()
    {
        if (done && !_finished)
        {
            // tTime rises 0.3 per second and passes 1 after about 3.3 s. The value just over 1 is
            // sent once, then the next frame clamps it.
            if (tTime <= 1)
            {
                tTime = tTime + (Time.deltaTime * 0.3f);
            }
            else
            {
                tTime = 1;
            }

            // Drone volume falls 0.1 per second and is held at 0.3, so going from 1 to 0.3 takes
            // about 7 s.
            if (dTime >= 0.3f)
            {
                dTime = dTime - (Time.deltaTime * 0.1f);
            }
            else
            {
                dTime = 0.3f;
            }

            droneMusic.SetVolume(dTime);
            ActionMusic.SetVolume(tTime);

            if (the_Skarg1.active)
            {
                // sTime falls 0.12 per second, about 8.3 s from 1 to 0. Going below 0 sets
                // _finished, which stops this whole block.
                if (sTime >= 0)
                {
                    sTime = sTime - (Time.deltaTime * 0.12f);
                }
                else
                {
                    sTime = 0;
                    _finished = true;
                }

                ActionMusic.SetParameter("TeleportCreature", sTime);
                _Stop_Action_Trigger.active = true;
                _Stop_ActionMusic.active = true;
            }
        }
    }
}
