/*
 * Plays four soldier chat lines once, on the first entry of an object tagged "Player". Each _TalkN
 * waits, plays its event, and starts the following coroutine. This gives lines at 0.5, 10, 16 and
 * 24 seconds after entry, timed start to start.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FMOD;
using FMODUnity;
public class Fmod_Dialog_Cysatro3 : MonoBehaviour
{
    private string tPlayer = "Player";
    /// <summary>
    /// Public one-shot guard; resetting it to false allows the dialogue to play again.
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
        FMOD.Studio.EventInstance talk1 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_9_1");
        talk1.start();
        talk1.release();

        StartCoroutine(_Talk2());
    }
    IEnumerator _Talk2()
    {
        // The longest gap in this chain, so deactivating the object here drops three lines.
        yield return new WaitForSeconds(9.5f);
        FMOD.Studio.EventInstance talk2 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_9_2");
        talk2.start();
        talk2.release();

        StartCoroutine(_Talk3());
    }
    IEnumerator _Talk3()
    {
        yield return new WaitForSeconds(6f);
        FMOD.Studio.EventInstance talk3 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_9_3");
        talk3.start();
        talk3.release();

        StartCoroutine(_Talk4());
    }
    IEnumerator _Talk4()
    {
        yield return new WaitForSeconds(8f);
        FMOD.Studio.EventInstance talk4 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_9_4");
        talk4.start();
        talk4.release();
    }
    #endregion


}
