/*
 * Plays six soldier chat lines once, on the first entry of an object tagged "Player" into this
 * trigger. Each _TalkN waits, starts its FMOD event, releases it and starts the next coroutine, so
 * the lines play strictly in order. The waits are measured start to start, giving lines at 0.5,
 * 2.5, 6.5, 9.5, 15.5 and 18.5 seconds after entry.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FMOD;
using FMODUnity;
public class Fmod_Dialog_Cysatro1 : MonoBehaviour
{
    private string tPlayer = "Player";
    /// <summary>
    /// Once true, further entries are ignored; clearing it in the Inspector rearms the trigger.
    /// </summary>
    public bool done = false;
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer)&&!done)
        {
            // Set before starting the chain, so a quick re-entry cannot start a duplicate
            // sequence.
            done = true;
            
            // The chain runs on this component, so deactivating or destroying its GameObject
            // mid-sequence drops the lines not yet started.
            StartCoroutine(_Talk1());
        }
    }
    #region I_Enumerators
    IEnumerator _Talk1()
    {
        // Scaled time: Time.timeScale changes every gap, including this first half second.
        yield return new WaitForSeconds(0.5f);
        FMOD.Studio.EventInstance talk1 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_8_1");
        talk1.start();
        // The instance is released at once but keeps playing; FMOD frees it when the line ends.
        talk1.release();
        StartCoroutine(_Talk2());
    }
    IEnumerator _Talk2()
    {
        yield return new WaitForSeconds(2f);
        FMOD.Studio.EventInstance talk2 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_8_2");
        talk2.start();
        talk2.release();

        StartCoroutine(_Talk3());
    }
    IEnumerator _Talk3()
    {
        yield return new WaitForSeconds(4f);
        FMOD.Studio.EventInstance talk3 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_8_3");
        talk3.start();
        talk3.release();

        StartCoroutine(_Talk4());
    }
    IEnumerator _Talk4()
    {
        yield return new WaitForSeconds(3f);
        FMOD.Studio.EventInstance talk4 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_8_4");
        talk4.start();
        talk4.release();

        StartCoroutine(_Talk5());
    }
    IEnumerator _Talk5()
    {
        yield return new WaitForSeconds(6f);
        FMOD.Studio.EventInstance talk5 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_8_5");
        talk5.start();
        talk5.release();
        StartCoroutine(_Talk6());
    }
    IEnumerator _Talk6()
    {
        yield return new WaitForSeconds(3f);
        FMOD.Studio.EventInstance talk6 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_8_6");
        talk6.start();
        talk6.release();
    }
    #endregion
}
