/*
 * Plays a one-time exchange of five AI lines and two player lines when the player first enters the
 * trigger. Each coroutine waits a fixed time, sends a subtitle id to UI and a voice event path to
 * myCamera, and starts the next one. The order of lines is therefore fixed by the chain of
 * StartCoroutine calls, and it ends on the second player line with no further messages.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class onSierra_Kirilov : MonoBehaviour
{
    public GameObject UI;
    public bool done;

    public int aiID1;
    public string aiLine1;

    public int aiID2;
    public string aiLine2;
    public int aiID3;
    public string aiLine3;
    public int aiID4;
    public string aiLine4;
    public int aiID5;
    public string aiLine5;

    public int PlayerID1;
    public string PlayerLine1;
    public int PlayerID2;
    public string PlayerLine2;

    public GameObject fpsPlayer;
    public GameObject myCamera;


    void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Player"))
        {
            if (!done)
            {
                // done is set before the first line, so a repeated entry cannot start a second
                // chain.
                done = true;
                UI.SendMessage("GetIObjID_AI", aiID1);

                myCamera.SendMessage("PlayVoice_Fmod", aiLine1);

                StartCoroutine(_Talk1_5());

            }
        }

    }

    IEnumerator _Talk1_5()
    {
        yield return new WaitForSeconds(9.4f);
        UI.SendMessage("GetIObjID_Player", PlayerID1);
        
        myCamera.SendMessage("PlayVoice_Fmod", PlayerLine1);

        StartCoroutine(_Talk2());

    }

    IEnumerator _Talk2()
    {
        yield return new WaitForSeconds(1f);
        UI.SendMessage("GetIObjID_AI", aiID2);

        myCamera.SendMessage("PlayVoice_Fmod", aiLine2);

        StartCoroutine(_Talk3());

    }

    IEnumerator _Talk3()
    {
        // This is the longest wait in the chain, 12.3 s after the second AI line starts.
        yield return new WaitForSeconds(12.3f);
        UI.SendMessage("GetIObjID_AI", aiID3);

        myCamera.SendMessage("PlayVoice_Fmod", aiLine3);

        StartCoroutine(_Talk4());

    }

    IEnumerator _Talk4()
    {
        yield return new WaitForSeconds(4.1f);
        UI.SendMessage("GetIObjID_AI", aiID4);

        myCamera.SendMessage("PlayVoice_Fmod", aiLine4);

        StartCoroutine(_Talk5());

    }

    IEnumerator _Talk5()
    {
        yield return new WaitForSeconds(5.5f);
        UI.SendMessage("GetIObjID_AI", aiID5);

        myCamera.SendMessage("PlayVoice_Fmod", aiLine5);

        StartCoroutine(_Talk6());

    }

    IEnumerator _Talk6()
    {
        yield return new WaitForSeconds(5f);
        UI.SendMessage("GetIObjID_Player", PlayerID2);

        myCamera.SendMessage("PlayVoice_Fmod", PlayerLine2);
    }

}
