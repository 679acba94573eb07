using UnityEngine; 
using System.Collections; 
using System.Collections.Generic; 

/// <summary>
/// Fires once for the Player tag. It plays a voice line and an emitter, shakes the player, and can
/// run a subtitle chain and walkie sequence. On_enter is public, so ticking it in the inspector
/// disables the trigger.
/// </summary>
public class OnTriggerP : MonoBehaviour { 
	
	string tPlayer = "Player";  
	public FMODUnity.StudioEventEmitter toPlay;	
	public float StartVolume = 1f;	
	public GameObject myPlayer;	
	public GameObject myUI;
	public bool On_enter;
	public bool subTitles;	
	public bool subTitles2;	
	public int AI1;
	public int PlayerID;	
	
	//if we have to bump camera and play new music etc.
	public GameObject myCameraVoice; 
	public string myVoicestring;
	
	//Radion up FPS UnUseless
	public bool Radion_Exception;
	

	/// <summary>
	/// Runs 0.4 s after weapons and cursor are hidden, so the walkie comes up on a bare view.
	/// </summary>
	private IEnumerator _radioUp(){	
		yield return new WaitForSeconds(.4f);
		myCameraVoice.SendMessage("WalkieUp");
		if (!(subTitles && subTitles2)) StartCoroutine(_finish()); }
	
	/// <summary>
	/// Weapons, cursor and interactions come back only through this chain. It is reached from
	/// _LetsClear when both subTitles and subTitles2 are set, otherwise from _radioUp.
	/// </summary>
	private IEnumerator _finish(){	
		yield return new WaitForSeconds(.4f);
		myCameraVoice.SendMessage("WalkieDn");		
		StartCoroutine(_backNormal());	}

		
	private IEnumerator _backNormal(){	
		yield return new WaitForSeconds(.8f);
		//hide walkie
		myCameraVoice.SendMessage("WalkieHide");		
		myCameraVoice.SendMessage("ShowFpsWeapons");
		myCameraVoice.SendMessage("UICursor");
		myCameraVoice.SendMessage("Interactions");}

    private void OnTriggerEnter(Collider other) {
        if(other.gameObject.CompareTag (tPlayer)) {

			if (!On_enter){
				
				On_enter = true;

				
				if(myCameraVoice){
					myCameraVoice.SendMessage("PlayVoice_Fmod",myVoicestring);	
				}
				
				if (toPlay){
					
					toPlay.SetVolume(StartVolume);
					toPlay.Play();
					
				}
				
				if(myPlayer){
					myPlayer.SendMessage("StartShakingGrenade5_Vibrate");
				}
				
				if  (subTitles){
					StartCoroutine(_LetsTalk());
				}
				
				
				// Needs myCameraVoice assigned; this block sends to it without a check.
				if (Radion_Exception){
					
					myCameraVoice.SendMessage("HideFpsWeapons");
					myCameraVoice.SendMessage("No_UICursor");
					StartCoroutine(_radioUp());
				}
									
			}//on enter
				
		}
	}
	

	/// <summary>
	/// From entry: AI subtitle at 0.01 s, player subtitle at 6.01 s, 666 sent at 10.01 s, walkie
	/// down at 10.41 s, hidden and controls back at 11.21 s.
	/// </summary>
	private IEnumerator _LetsTalk(){	
		yield return new WaitForSeconds(0.01f);
		myUI.SendMessage("GetIObjID_AI",AI1);
		//thalk audio lenght
			if (subTitles2){
					StartCoroutine(_LetsTalk2());
				}

		
		}
		
	private IEnumerator _LetsTalk2(){	
		yield return new WaitForSeconds(6.0f);
		//talk audio lenght
		myUI.SendMessage("GetIObjID_Player",PlayerID);
		StartCoroutine(_LetsClear());
			
		
		}
		
	private IEnumerator _LetsClear(){	
		yield return new WaitForSeconds(4.0f);
		//talk audio lenght
		myUI.SendMessage("GetIObjID_Player",666);

		StartCoroutine(_finish());
	}

}
