/*
 * Runs a one-time conversation of five AI lines and two player lines when the player first enters
 * the trigger, then hands over to the objective system. Each step routes an id to the UI object
 * and a voice path to the camera object through SendMessage, then starts the next coroutine after
 * a fixed delay. The camera's under-breath sound is turned off when the player first speaks and
 * back on after the last AI line.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class OnLeavingCave : MonoBehaviour
{
    public GameObject UI;
    public bool done;

    public int aiID1;
    public string aiLine1;
    public int playerID1;
    public string playerLine1;
    public int aiID2;
    public string aiLine2;
    public int aiID3;
    public string aiLine3;
    public int playerID2;
    public string playerLine2;
    public int aiID4;
    public string aiLine4;
    public int aiID5;
    public string aiLine5;
    public GameObject fpsPlayer;
    public GameObject myCamera;
    public GameObject ObjectiveController;
    public int waypoint_id;
    public int objective_id;

    void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Player"))
        {
            if (!done)
            {
                // Marking done first stops a second entry from launching an overlapping chain.
                done = true;
                UI.SendMessage("GetIObjID_AI", aiID1);

                myCamera.SendMessage("PlayVoice_Fmod", aiLine1);

                StartCoroutine(_Talk2());

            }
        }

    }

    IEnumerator _Talk2()
    {
        yield return new WaitForSeconds(2.9f);
        // Breath sound is muted before the first player line and stays off until _Breath.
        myCamera.SendMessage("Disable_Under_Breath_Sound");
        UI.SendMessage("GetIObjID_Player", playerID1);

        myCamera.SendMessage("PlayVoice_Fmod", playerLine1);

        StartCoroutine(_Talk3());
        
    }

    IEnumerator _Talk3()
    {
        yield return new WaitForSeconds(4.4f);
        
        UI.SendMessage("GetIObjID_AI", aiID2);

        myCamera.SendMessage("PlayVoice_Fmod", aiLine2);

        StartCoroutine(_Talk4());
        
    }

    IEnumerator _Talk4()
    {
        yield return new WaitForSeconds(4.2f);
        UI.SendMessage("GetIObjID_AI", aiID3);

        myCamera.SendMessage("PlayVoice_Fmod", aiLine3);

        StartCoroutine(_Talk5());
        
    }

    IEnumerator _Talk5()
    {
        // This is the longest gap in the chain, 8.2 seconds before the second player line.
        yield return new WaitForSeconds(8.2f);
        UI.SendMessage("GetIObjID_Player", playerID2);

        myCamera.SendMessage("PlayVoice_Fmod", playerLine2);

        StartCoroutine(_Talk6());

    }

    IEnumerator _Talk6()
    {
        yield return new WaitForSeconds(4.2f);
        UI.SendMessage("GetIObjID_AI", aiID4);

        myCamera.SendMessage("PlayVoice_Fmod", aiLine4);

        StartCoroutine(_Talk7());

    }

    IEnumerator _Talk7()
    {
        yield return new WaitForSeconds(5.6f);
        UI.SendMessage("GetIObjID_AI", aiID5);

        myCamera.SendMessage("PlayVoice_Fmod", aiLine5);

        StartCoroutine(_Breath());
        
    }

    IEnumerator _Breath()
    {
        yield return new WaitForSeconds(3.2f);
        myCamera.SendMessage("Enable_Under_Breath_Sound");
        // The one-second pause separates re-enabling the breath sound from the objective update.
        yield return new WaitForSeconds(1f);
        // This point is reached 33.7 seconds after entry (2.9 + 4.4 + 4.2 + 8.2 + 4.2 + 5.6 + 3.2
        // + 1), and the waypoint is sent before the objective is shown.
        ObjectiveController.SendMessage("setWaypointID", waypoint_id);
        ObjectiveController.SendMessage("showObjective", objective_id);
    }
}
