/*
 * Plays three Ivanov dialogue events once, on the first entry of an object tagged "Player". A
 * chain of coroutines plays them at 0.01, 2.51 and 7.51 seconds after entry, each wait starting
 * when the previous line starts.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FMOD;
using FMODUnity;
public class Fmod_Dialog_Ivanov2 : MonoBehaviour
{
    private string tPlayer = "Player";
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
        // A near-zero wait: the first line follows entry almost immediately.
        yield return new WaitForSeconds(0.01f);
        FMOD.Studio.EventInstance talk1 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Ivanov_Talk/Team2_2");
        talk1.start();
        talk1.release();

        StartCoroutine(_Talk2());
    }
    IEnumerator _Talk2()
    {
        yield return new WaitForSeconds(2.5f);
        FMOD.Studio.EventInstance talk2 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Ivanov_Talk/Team2_3");
        talk2.start();
        talk2.release();
        StartCoroutine(_Talk3());
    }
    IEnumerator _Talk3()
    {
        yield return new WaitForSeconds(5f);
        FMOD.Studio.EventInstance talk3 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Ivanov_Talk/Team2_4");
        talk3.start();
        talk3.release();
    }
    #endregion
}
