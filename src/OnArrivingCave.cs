/*
 * Runs a one-time scripted exchange of voice lines when the player first enters the trigger. Each
 * step sends an id to the UI object and a voice event path to the camera object through
 * SendMessage. It then starts the next coroutine after a fixed wait, so the steps form a chain
 * rather than one routine. The under-breath sound is turned off before the first AI line and back
 * on near the end. The chain finishes by setting a waypoint and showing an objective.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class OnArrivingCave : MonoBehaviour
{
    public GameObject UI;
    public bool done;

    public int playerID1;
    public string playerLine1;
    public int aiID1;
    public string aiLine1;
    public int aiID2;
    public string aiLine2;
    public int playerID2;
    public string playerLine2;

    public int playerID3;
    public string playerLine3;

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
                // Setting done before anything else stops a second entry from starting a parallel
                // chain.
                done = true;
                UI.SendMessage("GetIObjID_Player", playerID1);

                myCamera.SendMessage("PlayVoice_Fmod", playerLine1);

                StartCoroutine(_Talk2());

            }
        }

    }

    IEnumerator _Talk2()
    {
        yield return new WaitForSeconds(4.6f);
        myCamera.SendMessage("Disable_Under_Breath_Sound");
        UI.SendMessage("GetIObjID_AI", aiID1);

        myCamera.SendMessage("PlayVoice_Fmod", aiLine1);

        StartCoroutine(_Talk3());

    }

    IEnumerator _Talk3()
    {
        yield return new WaitForSeconds(3.3f);
        
        UI.SendMessage("GetIObjID_AI", aiID2);

        myCamera.SendMessage("PlayVoice_Fmod", aiLine2);

        StartCoroutine(_Talk4());

    }

    IEnumerator _Talk4()
    {
        yield return new WaitForSeconds(4.3f);
        UI.SendMessage("GetIObjID_Player", playerID2);

        myCamera.SendMessage("PlayVoice_Fmod", playerLine2);

        StartCoroutine(_Talk4_5());
    }

    IEnumerator _Talk4_5()
    {
        yield return new WaitForSeconds(5f);
        
        UI.SendMessage("GetIObjID_Player", playerID3);

        myCamera.SendMessage("PlayVoice_Fmod", playerLine3);

        // The player's last line is followed by 3.2 seconds of silence before the breath sound
        // returns.
        StartCoroutine(_Breath());
    }

    IEnumerator _Breath()
    {
        yield return new WaitForSeconds(3.2f);
        myCamera.SendMessage("Enable_Under_Breath_Sound");
        StartCoroutine(_NewObjective());
    }

    IEnumerator _NewObjective()
    {
        // This point is reached 22.4 seconds after entry (4.6 + 3.3 + 4.3 + 5 + 3.2 + 2), and the
        // waypoint is set before the objective is shown.
        yield return new WaitForSeconds(2);
        ObjectiveController.SendMessage("setWaypointID", waypoint_id);
        ObjectiveController.SendMessage("showObjective", objective_id);
    }


}
