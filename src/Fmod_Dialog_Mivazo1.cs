/*
 * Each coroutine waits, starts its FMOD event, releases the instance, and then starts the next.
 * Lines begin 1, 4.5, 9.5 and 13.5 seconds after entry, with each gap counted from the start of
 * the previous line.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FMOD;
using FMODUnity;
/// <summary>
/// Plays four Mivazo lines once, on the first entry by an object tagged "Player".
/// </summary>
public class Fmod_Dialog_Mivazo1 : MonoBehaviour
{
    private string tPlayer = "Player";
    /// <summary>
    /// Once true, OnTriggerEnter ignores every later entry.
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
        yield return new WaitForSeconds(1f);
        FMOD.Studio.EventInstance talk1 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Mivazo_Talk/Mivazo_Chat_1_1");
        talk1.start();
        // Release lets FMOD free the instance after the line finishes, without stopping it now.
        talk1.release();
        StartCoroutine(_Talk2());
    }
    IEnumerator _Talk2()
    {
        yield return new WaitForSeconds(3.5f);
        FMOD.Studio.EventInstance talk2 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Mivazo_Talk/Mivazo_Chat_1_2");
        talk2.start();
        talk2.release();

        StartCoroutine(_Talk3());
    }
    IEnumerator _Talk3()
    {
        yield return new WaitForSeconds(5f);
        FMOD.Studio.EventInstance talk3 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Mivazo_Talk/Mivazo_Chat_1_3");
        talk3.start();
        talk3.release();
        StartCoroutine(_Talk4());
    }
    IEnumerator _Talk4()
    {
        yield return new WaitForSeconds(4f);
        FMOD.Studio.EventInstance talk4 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Mivazo_Talk/Mivazo_Chat_1_4");
        talk4.start();
        talk4.release();

    }
    #endregion

}
