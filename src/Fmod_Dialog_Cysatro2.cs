/*
 * Plays five soldier chat lines once, when an object tagged "Player" first enters this trigger.
 * OnTriggerEnter starts _Talk1, and each coroutine waits, plays its line, releases the instance,
 * then starts the next one. Lines start 0.5, 3, 5, 9 and 14 seconds after entry, because each wait
 * begins when the previous line starts.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FMOD;
using FMODUnity;
public class Fmod_Dialog_Cysatro2 : MonoBehaviour
{
    private string tPlayer = "Player";
    /// <summary>
    /// Public one-shot guard; true after the first qualifying entry.
    /// </summary>
    public bool done = false;
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer)&&!done)
        {
            done = true;
            
            StartCoroutine(_Talk1());
        }
    }
    #region I_Enumerators
    IEnumerator _Talk1()
    {
        yield return new WaitForSeconds(0.5f);
        FMOD.Studio.EventInstance talk1 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_7_1");
        talk1.start();
        // Release only marks the instance to be freed after it finishes playing.
        talk1.release();

        StartCoroutine(_Talk2());
    }
    IEnumerator _Talk2()
    {
        // The wait counts from the start of the previous line, so a long line overlaps the next.
        yield return new WaitForSeconds(2.5f);
        FMOD.Studio.EventInstance talk2 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_7_2");
        talk2.start();
        talk2.release();

        StartCoroutine(_Talk3());
    }
    IEnumerator _Talk3()
    {
        yield return new WaitForSeconds(2f);
        FMOD.Studio.EventInstance talk3 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_7_3");
        talk3.start();
        talk3.release();

        StartCoroutine(_Talk4());
    }
    IEnumerator _Talk4()
    {
        yield return new WaitForSeconds(4f);
        FMOD.Studio.EventInstance talk4 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_7_4");
        talk4.start();
        talk4.release();

        StartCoroutine(_Talk5());
    }
    IEnumerator _Talk5()
    {
        yield return new WaitForSeconds(5f);
        FMOD.Studio.EventInstance talk5 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_7_5");
        talk5.start();
        talk5.release();
    }
    #endregion


}
