/*
 * Plays four Ivanov dialogue events once, when an object tagged "Player" first enters this
 * trigger. Each coroutine waits, starts its event, releases it and starts the next. Lines begin
 * 0.5, 7, 12 and 18 seconds after entry, with gaps measured from the start of the previous line.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FMOD;
using FMODUnity;
public class Fmod_Dialog_Ivanov1 : MonoBehaviour
{
    private string tPlayer = "Player";
    /// <summary>
    /// Once true, later entries do nothing until it is cleared.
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
        FMOD.Studio.EventInstance talk1 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Ivanov_Talk/Team3_1");
        talk1.start();
        // Released at once; the event plays to its end before FMOD frees it.
        talk1.release();

        StartCoroutine(_Talk2());
    }
    IEnumerator _Talk2()
    {
        yield return new WaitForSeconds(6.5f);
        FMOD.Studio.EventInstance talk2 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Ivanov_Talk/Team3_2");
        talk2.start();
        talk2.release();
        StartCoroutine(_Talk3());
    }

    IEnumerator _Talk3()
    {
        yield return new WaitForSeconds(5f);
        FMOD.Studio.EventInstance talk3 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Ivanov_Talk/Team3_3");
        talk3.start();
        talk3.release();
        StartCoroutine(_Talk4());
    }
    IEnumerator _Talk4()
    {
        yield return new WaitForSeconds(6f);
        FMOD.Studio.EventInstance talk4 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Ivanov_Talk/Team2_1");
        talk4.start();
        talk4.release();
    }
    #endregion
}
