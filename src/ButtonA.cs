/*
 * Drives a door button. Open checks a movement lock and up to three batteries, then calls _Open,
 * which toggles the door, runs a train departure instead when inTrain is set, or gives a denied
 * response when _Locked is set. The private done flag blocks repeat presses from the press until
 * the backGreen or backGreenF coroutine finishes 0.25 s later, and Moving then blocks Open for a
 * further 3.7 s. sOpen records whether the door is open and is passed to a Brother object through
 * setOpen and setClose messages. Update recolours the button from battery state every frame unless
 * noUpdate is set.
 */
using UnityEngine;
using System.Collections;

public class ButtonA : MonoBehaviour
{

	public Animator myDoor;
	public GameObject myCamera;
	public bool Enable_HeartBeat;
	private bool done;
	public Renderer myButton;
	public Material GreenHand;
	public Material BlueHand;
	public Material RedHand;
	public Light GreenLight;
	public Light BlueLight;
	public Light RedLight;
	public FMODUnity.StudioEventEmitter _doorOpen;
	public FMODUnity.StudioEventEmitter _doorOpen3D;
	public FMODUnity.StudioEventEmitter _doorClose3D;
	public bool _Locked;
	public GameObject toActivate;
	public GameObject ifActive_Execute;
	public GameObject toActivate2;
	public GameObject toActivate3;
	public GameObject toActivate4;
	public GameObject toDE_Activate;
	public GameObject AlertSquad;
	public bool LetsTalk;
	public string talk_ai_string;
	public bool sOpen;
	public bool WarnPlatoon;
	public GameObject Brother;

	public bool updateObjective;
	public bool NeedsBattery;

	public bool inTrain;
	public Animator myTrainAnim;
	public Animator myTrainDoors;
	public GameObject Player;
	public GameObject myTrain;

	public EnergyStatus myEnergy;
	public EnergyStatus myEnergy2;
	public EnergyStatus myEnergy3;
	
	public myPortal PortalToShow;
	
	public MonoBehaviour updateAlarms;

	public float _AnimatorNormalSpeed;

	public GameObject toReset;

	public bool shutdown_afterOpen;

	public bool noUpdate;

	public bool Change_Objective;
	
	public GameObject _OBJECTIVES;

	public int _waypointID;
	public int _objectiveID;

	public bool Moving;
	public bool TrainLeft;
	public bool setDeparture;

	public GameObject WhenOpeningShow;
	public GameObject WhenClosingHide;

	public player_manager myPlayer;

	public void NoObjectiveChecking(){
		Change_Objective = false;
	}
	
	/// <summary>
	/// Sends three messages to _OBJECTIVES in this order: hide waypoints, select _waypointID, then
	/// show _objectiveID. backGreen calls this after an opening press, and it does nothing once
	/// NoObjectiveChecking has cleared Change_Objective.
	/// </summary>
	public void LetsChangeObjective(){
		if(Change_Objective){
			_OBJECTIVES.SendMessage("HideAllWayPoints");
			_OBJECTIVES.SendMessage("setWaypointID",_waypointID);
			_OBJECTIVES.SendMessage("showObjective",_objectiveID);
		}
	}
	
	public void SetDone()
	{
		done = true;
	}

	public void setOpen()
	{
		sOpen = true;
	}

	public void setClose()
	{
		Debug.Log("set closing in brother now");
		sOpen = false;
	}


	
	
	public void _SetGreen()
	{
		myButton.material = GreenHand;
		if (GreenLight) {
			GreenLight.enabled = true;
		}
		if (BlueLight) {
			BlueLight.enabled = false;
		}
		if (RedLight) {
			RedLight.enabled = false;
		}
	}
	public void _SetRed()
	{
		myButton.material = RedHand;
		if (GreenLight) {
			GreenLight.enabled = true;
		}
		if (BlueLight) {
			BlueLight.enabled = false;
		}
		if (RedLight) {
			RedLight.enabled = false;
		}
	}

	public void Close_from_Far(){
		if (sOpen) {
			_Open();
		}
	}
	
	/// <summary>
	/// Runs the normal toggle only while sOpen is set, so it can only close, and then forces Open
	/// to false straight away, so the animator ends up closed.
	/// </summary>
	public void Close_Security(){
		if (sOpen) {
			_Open();
		}
		myDoor.SetBool("Open", false);
		
		
		if (_doorClose3D) {
			_doorClose3D.Play();
			Debug.Log ("closing 3d");
		}else{
			_doorOpen.Play();
		}
	}
	
	public void Update()
	{
		if (!noUpdate) {
			
			if (NeedsBattery) {
				
				
				
				// myEnergy is required, while myEnergy2 and myEnergy3 are optional, and the button
				// turns green only when every assigned one is online. For example, myEnergy online
				// and myEnergy2 assigned but offline gives _SetRed, whatever myEnergy3 is.
				if(myEnergy._BatteryOnline){
					if(myEnergy2!=null){
						if(myEnergy2._BatteryOnline){
							if(myEnergy3!=null){
								if(myEnergy3._BatteryOnline){
									_SetGreen();
								}else{
									_SetRed();
								}
							}else{
								_SetGreen();
							}
						}else{
							_SetRed();
						}
					}else{
						_SetGreen();
					}
				}else{
					_SetRed();
				}
			}
		}
	}
	
	public void Open()
	{
		// Moving stays true for 3.7 s after each open or close starts, so presses during the
		// animation are dropped here. Calling _Open directly bypasses this check.
		if (!Moving) {
			
			if (!NeedsBattery) {
				_Open ();
			}else{

				// This is the same chain as in Update, but only an offline myEnergy plays the
				// error sound. An offline myEnergy2 or myEnergy3 makes the press do nothing at
				// all.
				if(myEnergy._BatteryOnline){
					if(myEnergy2!=null){
						if(myEnergy2._BatteryOnline){
							if(myEnergy3!=null){
								if(myEnergy3._BatteryOnline){
									_Open ();
								}
							}else{
								_Open ();
							}
						}
					}else{
						_Open ();
					}
				}else{
					var instance = FMODUnity.RuntimeManager.CreateInstance("event:/SFX/sfx_Error_Button");					
					instance.start();					
					instance.release();
				}
			}
			
		}
	}

	public void OpenLocked()
	{
		_Locked = false;
		_Open ();
	}

	IEnumerator _TrainStart(){
		
		var instance = FMODUnity.RuntimeManager.CreateInstance("event:/Velledex/Train/sfx_Air_Break");
		
		instance.start();
		
		instance.release();
		
		if(toDE_Activate){
			toDE_Activate.active = false;
		}
		
		yield return new WaitForSeconds(1.5f);

		myTrainAnim.SetBool("Move",true);
	}
	
	public void _Open()
	{
		// A press sets done and backGreen or backGreenF clears it, so a second press within their
		// 0.25 s delay is ignored. SetDone and DeActivate_ButtonTrain also set it.
		if (!done) {
			if(PortalToShow){
				PortalToShow.SendMessage("ShowAll");
			}
			if (inTrain) {
				
				
				// TrainLeft makes the departure one-shot. The object is untagged, the player is
				// parented to myTrain so it rides along, the doors close and the player's
				// objectives are cleared. The departure coroutine starts only when setDeparture is
				// false.
				if(!TrainLeft){
					TrainLeft = true;
					
					this.gameObject.tag = "Untagged";	
					
					Player.transform.parent = myTrain.transform;
					
					myTrainDoors.SetBool("Close",true);
					
					myPlayer.SendMessage("setObjectives_null");
					myPlayer.SendMessage("HideAll_byForce");
					
					if(!setDeparture){
						StartCoroutine( _TrainStart() );
						
						_SetRed();
						TrainLeft = true;
					}
				}
			}
			else if(!inTrain) {
				Debug.Log("Aqui1");		
				
				if (!_Locked) {
					Debug.Log("Aqui2");		
					
					// Opening branch: the door animator is only set in backGreen after 0.25 s, but
					// sOpen is set now. The next accepted press therefore takes the closing
					// branch.
					if (!sOpen) {
						
						done = true;
						
						if(toReset)
						{
							toReset.SendMessage("Reset");
						}
						myButton.material = BlueHand;
						StartCoroutine(backGreen());
						if(myCamera)
						{
							myCamera.SendMessage("ResetSquads");
						}
						
						if (updateObjective) {
							myCamera.SendMessage("IncID2");
						}
						
						sOpen = true;
						
						Debug.Log("Aqui6");		
						
						if(WhenOpeningShow)
						{
							WhenOpeningShow.active = true;
						}
						
					}else if (sOpen) {
						Debug.Log("Aqui3");		
						
						// With shutdown_afterOpen, the second press never closes the door. It
						// locks the button and stops Update from recolouring it, so backRed then
						// shows red because _Locked is now set. done is not set on this path.
						if(!shutdown_afterOpen){
							Debug.Log("Aqui4");		
							
							done = true;
							sOpen = false;
							myButton.material = BlueHand;
							StartCoroutine(backGreenF());
							
						}
						else{
							Debug.Log("Aqui5");		
							noUpdate = true;
							_Locked = true;
							myButton.material = RedHand;
							StartCoroutine(backRed());
						}
						
						if(WhenClosingHide)
						{
							WhenClosingHide.active = false;
						}
					}
				}
				else {
					
					// Locked press: the button flashes blue, and backRed later restores the colour
					// and plays the error cue, while the access denied event plays at once. done
					// stays clear, so every locked press repeats this.
					myButton.material = BlueHand;
					StartCoroutine(backRed());
					FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance("event:/Mivazo/AcessDenied");
					
					instance.start();
					
					instance.release();
				}
			}
		}
	}

	public void Set_sOpen(bool statusx){
		sOpen = statusx;
	}

	
	public void EnableDoor()
	{
		Activate_Button();
	}

	public void Activate_Button()
	{
		_Locked = false;
		myButton.material = GreenHand;
		if (GreenLight) {
			GreenLight.enabled = true;
		}
		if (BlueLight) {
			BlueLight.enabled = false;
		}
		if (RedLight) {
			RedLight.enabled = false;
		}
	}

	public void DeActivate_Button()
	{
		_Locked = true;
		myButton.material = RedHand;
		if (GreenLight) {
			GreenLight.enabled = false;
		}
		if (BlueLight) {
			BlueLight.enabled = false;
		}
		if (RedLight) {
			RedLight.enabled = true;
		}
	}
	
	/// <summary>
	/// This also sets done, so _Open ignores every press until done is cleared again. The shown
	/// clears are in backGreen and backGreenF, and only _Open starts those.
	/// </summary>
	public void DeActivate_ButtonTrain()
	{
		_Locked = true;
		done = true;
		myButton.material = RedHand;
		if (GreenLight) {
			GreenLight.enabled = false;
		}
		if (BlueLight) {
			BlueLight.enabled = false;
		}
		if (RedLight) {
			RedLight.enabled = true;
		}
	}
	
	/// <summary>
	/// Restores an open door from a save. The animator runs at speed 5 for one second so the door
	/// opens quickly, then _NormalSpeed puts the saved speed back and only then sets sOpen.
	/// </summary>
	public void fromLoadOpen()
	{
		LetsTalk = false;
		Activate_Button();
		_AnimatorNormalSpeed = myDoor.speed;
		myDoor.speed = 5;
		myDoor.SetBool("Open", true);
		StartCoroutine(_NormalSpeed());
	}

	IEnumerator _NormalSpeed()
	{
		yield return new WaitForSeconds(1);
		myDoor.speed = _AnimatorNormalSpeed;
		sOpen = true;
	}
	
	/// <summary>
	/// The colour is chosen by _Locked when this runs after the wait, not when the press happened.
	/// Both callers start it with the button locked, so it ends red unless the button is unlocked
	/// during the 0.25 s.
	/// </summary>
	IEnumerator backRed()
	{
		yield return new WaitForSeconds(0.25f);
		if (_Locked){
			myButton.material = RedHand;
		}else{
			myButton.material = GreenHand;
		}
		FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_error");
		
		instance.start();
		
		instance.release();
	}
	
	
	IEnumerator backGreen()
	{
		yield return new WaitForSeconds(0.25f);
		myButton.material = GreenHand;
		
		FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_1");
		
		instance.start();
		
		instance.release();
		
		if (Enable_HeartBeat) {
			myCamera.SendMessage("StartHeartBeat_1");
		}

		if (ifActive_Execute) {
			if(ifActive_Execute.active){
				ifActive_Execute.SendMessage("KickIn");
			}
		}

		LetsChangeObjective();

		if (toActivate) {
			toActivate.active = true;
		}
		if (toActivate2) {
			toActivate2.active = true;
		}
		if (toActivate3) {
			toActivate3.active = true;
		}
		if (toActivate4) {
			toActivate4.active = true;
		}

		if(toDE_Activate){
			toDE_Activate.active = false;
		}
		
		if (LetsTalk) {
			FMOD.Studio.EventInstance instance2 = FMODUnity.RuntimeManager.CreateInstance(talk_ai_string);
			
			
			instance2.start();
			instance2.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(transform.position));
			instance2.release();
		}


		
		done = false;
		Moving = true;
		StartCoroutine(Moving_False());
		myDoor.SetBool("Open", true);

		if(updateAlarms){
			
			updateAlarms.enabled = true;
			StartCoroutine(Disable_Alarm());
			this.gameObject.tag = "Untagged";
		}

		if (_doorOpen3D) {
			_doorOpen3D.Play();
			Debug.Log("opening 3d1");
		}else{
			_doorOpen.Play();
		}
		// Tells Brother through setOpen that the door opened; backGreenF sends setClose when the
		// door closes.
		if (Brother) {
			Brother.SendMessage("setOpen");
		}
		
		
		
		if (WarnPlatoon) {
			if (AlertSquad) {
				StartCoroutine(LetsAlert());
			}
		}
	}

	IEnumerator Disable_Alarm(){
		yield return new WaitForSeconds(3);
		updateAlarms.enabled = false;
	}

	IEnumerator LetsAlert()
	{
		yield return new WaitForSeconds(0.25f);
		AlertSquad.SendMessage("Alert_Visible");
	}

	IEnumerator backGreenF()
	{
		yield return new WaitForSeconds(0.25f);
		myButton.material = GreenHand;
		
		FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_1");
		
		instance.start();
		
		instance.release();
		
		done = false;
		
		Moving = true;
		StartCoroutine(Moving_False());
		
		myDoor.SetBool("Open", false);
		
		
		if (_doorClose3D) {
			_doorClose3D.Play();
			Debug.Log("closing 3d2");
		}else{
			_doorOpen.Play();
		}
		if (Brother) {
			Debug.Log(Brother.name);
			Brother.SendMessage("setClose");
		}
	}

	IEnumerator Moving_False(){
		yield return new WaitForSeconds(3.7f);
		Moving = false;
	}
	
}
