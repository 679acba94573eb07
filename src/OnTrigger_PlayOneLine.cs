/*
 * Plays one voice line with its subtitle the first time the player enters, optionally after a
 * delay and with an objective change. A nonzero delay only works as a switch; the length of the
 * wait comes from delayValue. The objective change runs on its own timer, three seconds after
 * entry, whatever the delay is.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;
using FMODUnity;
using FMOD.Studio;

public class OnTrigger_PlayOneLine : MonoBehaviour {

	  public GameObject myPlayer;
	  public GameObject myUI;
	  public string voice_to_play;
	  public int PlayerID;
	  public bool On_enter;
	  public bool ChangeObjective;
	  public GameObject _ObjectiveController;
	  public int delay;
		public float delayValue;
	  string tPlayer = "Player";  


	void OnTriggerEnter(Collider other) {
        if(other.gameObject.CompareTag (tPlayer)) {
			
			if (!On_enter){
				
				On_enter = true;
				
				// myPlayer plays the FMOD voice by name, and myUI shows the subtitle for PlayerID.
				if(delay == 0){
				myPlayer.SendMessage("PlayVoice_Fmod",voice_to_play);
				
				myUI.SendMessage("GetIObjID_Player",PlayerID);
				} else { 
					StartCoroutine(DelayedTalk());
					}
				
				if(ChangeObjective){StartCoroutine(_Change_OBJ());}
				
			}
        }
    }
    
    IEnumerator DelayedTalk()
				{
					yield return new WaitForSeconds(delayValue);
					myPlayer.SendMessage("PlayVoice_Fmod",voice_to_play);
				
					myUI.SendMessage("GetIObjID_Player",PlayerID);
				}

		private IEnumerator _Change_OBJ(){	
		yield return new WaitForSeconds(3);	
		_ObjectiveController.SendMessage("setWaypointID",4);
		_ObjectiveController.SendMessage("showObjective",2);

		
		}	
	
}
