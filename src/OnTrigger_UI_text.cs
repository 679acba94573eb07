/*
 * Shows and voices a player line the first time the player enters. It can optionally unlock an
 * objective after 1.9 s and play a second line after 3 s. The two follow-ups are separate
 * coroutines, so they run side by side rather than one after the other.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class OnTrigger_UI_text : MonoBehaviour
{
    private bool On_enter;
    public GameObject UI;
    public GameObject myCamera;
    public int ID;
    public string textLine;
    public int ID2;
    public string textLine2;

    string tPlayer = "Player";

    /// <summary>
    /// Defaults of -1 are sent unchanged if they are not set.
    /// </summary>
    public int waypoint_id = -1;
    public int objective_id = -1;
    public bool activate_objective;
    /// <summary>
    /// Only the value 1 triggers the second line.
    /// </summary>
    public int Sequence;
    public GameObject _theObjective;

    void OnTriggerEnter(Collider other)
    {
        // On_enter limits this to the first entry by the player.
        if (other.gameObject.CompareTag(tPlayer) && On_enter == false)
        {
           
                On_enter = true;
                UI.SendMessage("GetIObjID_Player", ID);
                myCamera.SendMessage("PlayVoice_Fmod", textLine);

            if (activate_objective)
            {
                // With both options on, the objective appears at 1.9 s and the second line at 3 s.
                StartCoroutine(_NewObjective());
            }
            
            if (Sequence == 1)
            {
                StartCoroutine(_SecondDialog());
            }
                





        }

    }

    IEnumerator _SecondDialog()
    {
        yield return new WaitForSeconds(3f);
        UI.SendMessage("GetIObjID_Player", ID2);
        myCamera.SendMessage("PlayVoice_Fmod", textLine2);
    }
 
    IEnumerator _NewObjective()
    {
        yield return new WaitForSeconds(1.9f);
        // Objectives are allowed on the camera before the waypoint and objective IDs are sent, and
        // this order is kept.
        myCamera.SendMessage("Objectives_Allowed");
        _theObjective.SendMessage("setWaypointID", waypoint_id);
        _theObjective.SendMessage("showObjective", objective_id);
    }


}
