/*
 * Plays two AI voice lines with subtitles on the player's first entry: the first at once and the
 * second 4.5 seconds later through a coroutine. Each line sends its id to UI and its event path to
 * myCamera.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class onCysatro_Kirilov : MonoBehaviour
{
    public GameObject UI;
    public bool done;

    public int aiID1;
    public string aiLine1;
    public int aiID2;
    public string aiLine2;

    public GameObject fpsPlayer;
    public GameObject myCamera;


    void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Player"))
        {
            if (!done)
            {
                // Setting done first stops later entries from replaying the pair.
                done = true;
                UI.SendMessage("GetIObjID_AI", aiID1);

                myCamera.SendMessage("PlayVoice_Fmod", aiLine1);

                StartCoroutine(_Talk2());

            }
        }

    }

    IEnumerator _Talk2()
    {
        yield return new WaitForSeconds(4.5f);
        UI.SendMessage("GetIObjID_AI", aiID2);

        myCamera.SendMessage("PlayVoice_Fmod", aiLine2);
        

    }


}
