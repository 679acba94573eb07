/*
 * Plays five soldier chat lines once, on the first entry of an object tagged "Player". This chain
 * starts at _Talk0, and each coroutine waits, plays its line, releases the instance and starts the
 * next. Lines begin 0, 6, 8, 10 and 16 seconds after entry.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FMOD;
using FMODUnity;
public class Fmod_Dialog_Cysatro5 : MonoBehaviour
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
            
            // The chain begins at _Talk0, not _Talk1.
            StartCoroutine(_Talk0());
        }
    }
    #region I_Enumerators
    IEnumerator _Talk0()
    {
        // No added delay, so the first line plays as soon as the coroutine resumes.
        yield return new WaitForSeconds(0f);
        FMOD.Studio.EventInstance talk0 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_16_0");
        talk0.start();
        talk0.release();
        StartCoroutine(_Talk1());
    }
    IEnumerator _Talk1()
    {
        yield return new WaitForSeconds(6f);
        FMOD.Studio.EventInstance talk1 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_16_1");
        talk1.start();
        talk1.release();
        StartCoroutine(_Talk2());
    }
    IEnumerator _Talk2()
    {
        yield return new WaitForSeconds(2f);
        FMOD.Studio.EventInstance talk2 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_16_2");
        talk2.start();
        talk2.release();
        StartCoroutine(_Talk3());
    }
    IEnumerator _Talk3()
    {
        yield return new WaitForSeconds(2f);
        FMOD.Studio.EventInstance talk3 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_16_3");
        talk3.start();
        talk3.release();
        StartCoroutine(_Talk4());
    }
    IEnumerator _Talk4()
    {
        yield return new WaitForSeconds(6f);
        FMOD.Studio.EventInstance talk4 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_16_4");
        talk4.start();
        talk4.release();
    }
    #endregion

}
