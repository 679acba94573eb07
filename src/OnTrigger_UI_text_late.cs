/*
 * A delayed variant of a one-shot trigger line. On the player's first entry it waits 2 s, then
 * shows and voices a player line. From that moment it can unlock an objective 1.9 s later and play
 * a second line after TextDelay. Both follow-ups are timed from the first line, not from entry.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class OnTrigger_UI_text_late : MonoBehaviour
{
    private bool On_enter;
    public GameObject UI;
    public GameObject myCamera;
    public int ID;
    public string textLine;
    public int ID2;
    public string textLine2;
    string tPlayer = "Player";
    public int waypoint_id = -1;
    public int objective_id = -1;
    public bool activate_objective;
    public GameObject _theObjective;
    /// <summary>
    /// Only the value 1 plays the second line.
    /// </summary>
    public int Sequence;
    /// <summary>
    /// Seconds between the first and second lines. For example, 2.5 puts the second line at 4.5 s
    /// after entry. At the default of 0 it follows almost at once.
    /// </summary>
    public float TextDelay;
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer) && On_enter == false)
        {
            // The latch is set right away, so entering again during the 2 s wait does not queue a
            // second run.
            On_enter = true;
            StartCoroutine(_FirstDialog());

        }

    }

    IEnumerator _FirstDialog()
    {
        yield return new WaitForSeconds(2f);
        UI.SendMessage("GetIObjID_Player", ID);
        myCamera.SendMessage("PlayVoice_Fmod", textLine);

        if (activate_objective)
        {
            // The objective appears at 3.9 s after entry.
            StartCoroutine(_NewObjective());
        }
        if (Sequence == 1)
        {
            StartCoroutine(_SecondDialog());
        }
    }

    IEnumerator _SecondDialog()
    {
        yield return new WaitForSeconds(TextDelay);
        UI.SendMessage("GetIObjID_Player", ID2);
        myCamera.SendMessage("PlayVoice_Fmod", textLine2);
    }

    IEnumerator _NewObjective()
    {
        yield return new WaitForSeconds(1.9f);
        myCamera.SendMessage("Objectives_Allowed");
        _theObjective.SendMessage("setWaypointID", waypoint_id);
        _theObjective.SendMessage("showObjective", objective_id);
    }
}
