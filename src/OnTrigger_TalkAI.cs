/*
 * Runs a kitchen scare the first time the player enters the trigger. It plays a falling-dishes
 * sound, swaps a static object for a physics one and can move the dialogue display. It then plays
 * up to four AI voice lines on a timed coroutine chain. With EventID 4 it also starts a kitchen
 * noise at the end, which others can stop through the public StopKitchenNoise.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class OnTrigger_TalkAI : MonoBehaviour
{
    private bool On_enter;
    public GameObject UI;
    public GameObject myCamera;
    public int aiID1;
    public string aiLine1;
    public int aiID2;
    public string aiLine2;
    public int aiID3;
    public string aiLine3;
    public int aiID4;
    public string aiLine4;
    public FMODUnity.StudioEventEmitter _sfxKitchenFall;
    public FMODUnity.StudioEventEmitter _kitchenNoiseEmitter;

    public FMODUnity.StudioEventEmitter _Strings;
    public bool Dialog3d;
    public GameObject myDialogs;
    public GameObject newPosition;
    /// <summary>
    /// Below 2, only the first line plays. At 2 or more, all four lines play.
    /// </summary>
    public int numDialogs = 1;
    string tPlayer = "Player";
    public GameObject pratosFake;
    public GameObject pratosRigid;
    /// <summary>
    /// Only the value 4 has an effect: it adds the kitchen noise after the last line.
    /// </summary>
    public int EventID;
    public GameObject SoundSource;
    void OnTriggerEnter(Collider other)
    {
        // On_enter makes the whole sequence run at most once.
        if (other.gameObject.CompareTag(tPlayer) && On_enter == false)
        {
            On_enter = true;
            _sfxKitchenFall.Play();
            pratosFake.active = false;
            pratosRigid.active = true;
            if (Dialog3d)
            {
                // Assigning parent keeps the world position, so the local position is zeroed next
                // to put the dialogue at newPosition's origin.
                myDialogs.transform.parent = newPosition.transform;
                Vector3 newTransform;
                newTransform.x = 0;
                newTransform.y = 0;
                newTransform.z = 0;
                myDialogs.transform.localPosition = newTransform;
            }
                // The first line plays immediately on entry, with no delay.
                UI.SendMessage("GetIObjID_AI", aiID1);
                myCamera.SendMessage("PlayVoice_Fmod", aiLine1);

            if (numDialogs >= 2)
                StartCoroutine("Talk1");

            


        }
    }

    IEnumerator Talk1()
    {
        // Second line at 3 s, together with the strings cue.
        yield return new WaitForSeconds(3f);
        UI.SendMessage("GetIObjID_AI", aiID2);
        myCamera.SendMessage("PlayVoice_Fmod", aiLine2);
        _Strings.Play();
        StartCoroutine("Talk2");
    }

    IEnumerator Talk2()
    {
        // Third line at 6.2 s after entry.
        yield return new WaitForSeconds(3.2f);
        UI.SendMessage("GetIObjID_AI", aiID3);
        myCamera.SendMessage("PlayVoice_Fmod", aiLine3);

        StartCoroutine("Talk3");
    }

    IEnumerator Talk3()
    {
        // Fourth line at 10.3 s. With EventID 4 the noise follows 3.5 s later, at 13.8 s.
        yield return new WaitForSeconds(4.1f);
        UI.SendMessage("GetIObjID_AI", aiID4);
        myCamera.SendMessage("PlayVoice_Fmod", aiLine4);

        if (EventID == 4)
        {
            StartCoroutine(KitchenNoise());
        }
    }

    IEnumerator KitchenNoise()
    {
        yield return new WaitForSeconds(3.5f);
        Debug.Log("KITCHEN NOISE!");
        _kitchenNoiseEmitter.Play();
    }

    /// <summary>
    /// Stops the looping noise emitter. It can be called from outside at any time, including before
    /// the noise has started.
    /// </summary>
    public void StopKitchenNoise()
    {
        _kitchenNoiseEmitter.Stop();
    }



}
