/*
 * Each coroutine waits, plays its line, releases the instance and starts the next coroutine. Lines
 * begin 1, 7, 13 and 83 seconds after entry, timed start to start. Deactivating or destroying the
 * GameObject before then drops the remaining lines.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FMOD;
using FMODUnity;
/// <summary>
/// Plays four Mivazo lines once, on the first entry by an object tagged "Player".
/// </summary>
public class Fmod_Dialog_Mivazo2 : MonoBehaviour
{
    private string tPlayer = "Player";
    /// <summary>
    /// Public one-shot guard; clearing it lets the sequence run again.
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
            FMOD.Studio.EventInstance talk1 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Mivazo_Talk/Mivazo_Chat_2_1");
            talk1.start();
            talk1.release();
            StartCoroutine(_Talk2());
        }
        IEnumerator _Talk2()
        {
            yield return new WaitForSeconds(6f);
            FMOD.Studio.EventInstance talk2 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Mivazo_Talk/Mivazo_Chat_2_2");
            talk2.start();
            talk2.release();

            StartCoroutine(_Talk3());
        }
        IEnumerator _Talk3()
        {
            yield return new WaitForSeconds(6f);
            FMOD.Studio.EventInstance talk3 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Mivazo_Talk/Mivazo_Chat_2_3");
            talk3.start();
            talk3.release();

            StartCoroutine(_Talk4());
        }
        IEnumerator _Talk4()
        {
            // A 70 second gap, so the last line comes 83 seconds after entry and only if this
            // component's GameObject stays active that long.
            yield return new WaitForSeconds(70f);
            FMOD.Studio.EventInstance talk4 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Mivazo_Talk/Mivazo_Chat_2_4");
            talk4.start();
            talk4.release();
        }
    #endregion

}
