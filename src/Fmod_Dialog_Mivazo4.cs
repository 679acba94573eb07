using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FMOD;
using FMODUnity;
/// <summary>
/// Plays five soldier chat lines once, on the first entry of an object tagged "Player". Each _TalkN
/// waits, starts its event, releases it, then starts the next coroutine. Lines begin 0, 7, 9, 17.5
/// and 24.5 seconds after entry, each gap counted from the start of the previous line.
/// </summary>
public class Fmod_Dialog_Mivazo4 : MonoBehaviour
{
    private string tPlayer = "Player";
    /// <summary>
    /// Once true, later entries are ignored until it is cleared in the Inspector.
    /// </summary>
    public bool done = false;
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer) && !done)
        {
            done = true;

            StartCoroutine(_Talk1());
        }
    }
    #region I_Enumerators
    IEnumerator _Talk1()
    {
        yield return new WaitForSeconds(0f);
        FMOD.Studio.EventInstance talk1 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_12_1");
        talk1.start();
        // The instance keeps playing after release; FMOD frees it when the line ends.
        talk1.release();

        StartCoroutine(_Talk2());
    }
    IEnumerator _Talk2()
    {
        yield return new WaitForSeconds(7f);
        FMOD.Studio.EventInstance talk2 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_12_2");
        talk2.start();
        talk2.release();
        StartCoroutine(_Talk3());
    }
    IEnumerator _Talk3()
    {
        yield return new WaitForSeconds(2f);
        FMOD.Studio.EventInstance talk3 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_12_3");
        talk3.start();
        talk3.release();
        StartCoroutine(_Talk4());
    }
    IEnumerator _Talk4()
    {
        // Waits use scaled time, so Time.timeScale stretches this 8.5 second gap.
        yield return new WaitForSeconds(8.5f);
        FMOD.Studio.EventInstance talk4 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_12_4");
        talk4.start();
        talk4.release();
        StartCoroutine(_Talk5());
    }
    IEnumerator _Talk5()
    {
        yield return new WaitForSeconds(7f);
        FMOD.Studio.EventInstance talk5 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Soldier_Chats/Soldier_Chat_12_5");
        talk5.start();
        talk5.release();
    }
    #endregion
}
