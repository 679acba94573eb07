/*
 * Plays a one-time dialogue between an AI speaker and the player when the player first enters the
 * trigger. Each step sends a subtitle id to the UI object and a voice event path to the camera
 * object, then starts the next coroutine after a wait. Four of the gaps come from the
 * inspector-editable _Wait fields and the others are fixed in code.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class OnFarmer_Outside : MonoBehaviour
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
    public int playerID1;
    public string playerLine1;
    public int playerID2;
    public string playerLine2;
    public float _Wait1 = 3.4f;
    public float _Wait2 = 6.2f;
    public float _Wait3 = 4.1f;
    public float _Wait4 = 7.5f;
    
    public GameObject fpsPlayer;
    public GameObject myCamera;




    void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Player"))
        {
            if (!done)
            {
                // done is set first, so entering again while the chain runs starts nothing new.
                done = true;
                UI.SendMessage("GetIObjID_AI", aiID1);

                myCamera.SendMessage("PlayVoice_Fmod", aiLine1);

                StartCoroutine(_Talk1_5());

            }
        }

    }

    IEnumerator _Talk1_5()
    {
        yield return new WaitForSeconds(_Wait1);
        UI.SendMessage("GetIObjID_Player", playerID1);

        myCamera.SendMessage("PlayVoice_Fmod", playerLine1);

        StartCoroutine(_Talk2());

    }

    IEnumerator _Talk2()
    {
        // This short gap is fixed in code, unlike the surrounding waits.
        yield return new WaitForSeconds(1.8f);
        UI.SendMessage("GetIObjID_AI", aiID2);

        myCamera.SendMessage("PlayVoice_Fmod", aiLine2);

        StartCoroutine(_Talk3());
        
    }

    IEnumerator _Talk3()
    {
        yield return new WaitForSeconds(_Wait2);
        UI.SendMessage("GetIObjID_AI", aiID3);

        myCamera.SendMessage("PlayVoice_Fmod", aiLine3);

        StartCoroutine(_Talk4());
        
    }

    IEnumerator _Talk4()
    {
        yield return new WaitForSeconds(_Wait3);
        UI.SendMessage("GetIObjID_AI", aiID4);

        myCamera.SendMessage("PlayVoice_Fmod", aiLine4);

        StartCoroutine(_Talk5());

    }

    IEnumerator _Talk5()
    {
        yield return new WaitForSeconds(_Wait4);
        UI.SendMessage("GetIObjID_AI", aiID5);

        myCamera.SendMessage("PlayVoice_Fmod", aiLine5);

        StartCoroutine(_Talk6());
        
    }

    IEnumerator _Talk6()
    {
        yield return new WaitForSeconds(3.6f);
        UI.SendMessage("GetIObjID_Player", playerID2);

        // This is the last step; the chain ends here with no objective or sound-state messages.
        myCamera.SendMessage("PlayVoice_Fmod", playerLine2);
    }


}
