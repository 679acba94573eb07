/*
 * Plays a dialogue line with its subtitle the first time the player enters, and can chain a reply
 * and an objective change. With plays_player set, the line is shown as the player's. Otherwise it
 * is shown as an AI line, and with Sequence at 1 a second line follows six seconds later as the
 * player's reply.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FMODUnity;
using FMOD.Studio;
using FMOD;

public class PlayDialogLine : MonoBehaviour
{
    public GameObject UI;
    public bool plays_player = true;
    public bool done;
    public int playerID1;
    public string playerLine1;
    public int playerID2;
    public string playerLine2;
    public int Sequence;
    public GameObject fpsPlayer;
    public GameObject myCamera;
    public bool ChangeObjective;
    public int waypoint_id;
    public int objective_id;
    public GameObject _theObjective;
    public float tTime = 2.3f;

    private void OnTriggerEnter(Collider other)
    {
    if(other.CompareTag("Player"))
    {
      if (!done) {
        done = true;
        if (plays_player) {
          UI.SendMessage ("GetIObjID_Player", playerID1);
          myCamera.SendMessage("PlayVoice_Fmod", playerLine1);
        } else {
          UI.SendMessage("GetIObjID_AI", playerID1);
          myCamera.SendMessage("PlayVoice_Fmod", playerLine1);
          if (Sequence == 1)
          {
            StartCoroutine(_QuinnAnswer());
          }
        }
        // Runs in either branch, tTime seconds after entry, and moves the waypoint and objective
        // to the configured ids.
        if (ChangeObjective) {
          StartCoroutine(_ChangeO());
        }
      }
    }
    }
    IEnumerator _QuinnAnswer()
    {
      yield return new WaitForSeconds(6);
      UI.SendMessage("GetIObjID_Player", playerID2);
            myCamera.SendMessage("PlayVoice_Fmod", playerLine2);
    }

    IEnumerator _ChangeO()
    {
      yield return new WaitForSeconds(tTime);
      _theObjective.SendMessage("setWaypointID", waypoint_id);
      _theObjective.SendMessage("showObjective", objective_id);
    }


}
