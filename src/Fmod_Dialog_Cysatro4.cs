/*
 * Plays three soldier chat lines once, when an object tagged "Player" first enters this trigger.
 * Each coroutine waits, plays its event, releases it and starts the next. Lines begin at 0, 5.5
 * and 10.5 seconds after entry, timed start to start.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FMOD;
using FMODUnity;
public class Fmod_Dialog_Cysatro4 : MonoBehaviour
{
    private string tPlayer = "Player";
    /// <summary>
    /// Public one-shot guard checked in OnTriggerEnter.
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
        // A zero wait adds no delay beyond the yield itself, so the first line plays right after
        // entry.
        yield return new WaitForSeconds(0f);
        FMOD.Studio.EventInstance talk1 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_10_1");
        talk1.start();
        talk1.release();
        StartCoroutine(_Talk2());
    }
    IEnumerator _Talk2()
    {
        yield return new WaitForSeconds(5.5f);
        FMOD.Studio.EventInstance talk2 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_10_2");
        talk2.start();
        talk2.release();
        StartCoroutine(_Talk3());
    }
    IEnumerator _Talk3()
    {
        yield return new WaitForSeconds(5f);
        FMOD.Studio.EventInstance talk3 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_10_3");
        talk3.start();
        talk3.release();
    }
    #endregion

}
