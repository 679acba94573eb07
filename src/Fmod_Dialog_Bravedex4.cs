/*
 * Plays a six-line FMOD dialogue once, the first time an object tagged "Player" enters this
 * trigger. OnTriggerEnter starts _Talk1. Each _TalkN waits, starts its event, then starts the next
 * coroutine, so only one wait is pending at a time. Waits run from the start of one line to the
 * start of the next, so lines begin 0.5, 7.5, 11.5, 24.5, 36.5 and 43.5 seconds after entry.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FMOD;
using FMODUnity;
public class Fmod_Dialog_Bravedex4 : MonoBehaviour
{
    private string tPlayer = "Player";
    /// <summary>
    /// Public, so it shows in the Inspector. Once true, later entries are ignored; setting it back
    /// to false lets the sequence play again.
    /// </summary>
    public bool done = false;
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer)&&!done)
        {
            // Set before the coroutine starts, so another entry during the waits cannot start a
            // second, parallel sequence.
            done = true;
            
            StartCoroutine(_Talk1());
        }
    }
    #region I_ENumerators
    IEnumerator _Talk1()
    {
        // WaitForSeconds counts scaled time, so Time.timeScale stretches every gap in the chain.
        yield return new WaitForSeconds(0.5f);

        FMOD.Studio.EventInstance talk1 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_6_1");
        talk1.start();
        // Releasing right after start does not cut the line off; FMOD frees the instance once the
        // line has finished.
        talk1.release();
        StartCoroutine(_Talk2());
    }
    IEnumerator _Talk2()
    {
        // The gap counts from the start of the previous line, so a line longer than seven seconds
        // overlaps the next one.
        yield return new WaitForSeconds(7f);

        FMOD.Studio.EventInstance talk2 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_6_2");
        talk2.start();
        talk2.release();
        StartCoroutine(_Talk3());
    }
    IEnumerator _Talk3()
    {
        yield return new WaitForSeconds(4f);
        FMOD.Studio.EventInstance talk3 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_6_3");
        talk3.start();
        talk3.release();
        StartCoroutine(_Talk4());
    }
    IEnumerator _Talk4()
    {
        yield return new WaitForSeconds(13f);
        FMOD.Studio.EventInstance talk4 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_6_4");
        talk4.start();
        talk4.release();
        StartCoroutine(_Talk5());
    }
    IEnumerator _Talk5()
    {
        yield return new WaitForSeconds(12f);
        FMOD.Studio.EventInstance talk5 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_6_5");
        talk5.start();
        talk5.release();
        StartCoroutine(_Talk6());
    }
    IEnumerator _Talk6()
    {
        yield return new WaitForSeconds(7f);
        FMOD.Studio.EventInstance talk6 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_5_6");
        talk6.start();
        talk6.release();
    }
    #endregion


}
