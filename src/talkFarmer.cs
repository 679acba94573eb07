/*
 * Runs a one-time farmer conversation cutscene. Entering the trigger locks the player, saves the
 * camera pose and starts the talk animation. Update then eases the camera to myCamera2 with a sine
 * sway, shows Relic at 1 s and ramps the Farmer's weight from 7.6 s. At exitStime it plays the
 * radio, activates Autosave10 and starts the close phase. That phase eases back for 0.4 s,
 * restores control, clears inventory slot 1 and sets the next objective. fromLoad marks everything
 * done for a loaded game.
 */
using UnityEngine;

public class talkFarmer : MonoBehaviour 
{
	string tPlayer = "Player" ;
	public bool done ;
	public Animator myAnimator ;
	public GameObject Trigger_to_Enable ;
	private float smooth = 5.0f;

	public bool fullDone ;

	public bool Open_now;
	public bool Close_now;

	public GameObject oJogador ;
	public GameObject fpsPlayer ;
	public GameObject oJogadorRecoil ;

	private Vector3 myCamera_Pos ;
	private Quaternion myCamera_Rot ;

	public GameObject myCamera2 ;
	public GameObject Farmer ;
	public float Look_at_meTimer ;
	public float exitStime = 95.0f ;
	public GameObject Autosave10 ;
	public bool Farmer_done ;

	private Vector3 pos ;
	private Quaternion rot ;

	public int waypointID = 12 ;
	public int objectiveID = 5 ;

	public float exitTime = 0.0f ;
	public float enterTime = 0.0f ;

	public FMODUnity.StudioEventEmitter theRadio ;
	public GameObject FarmerGroup ;

	public GameObject _OBJECTIVES ;
	public GameObject TriggerActivate ;
	/// <summary>
	/// done makes this a one-shot trigger; Update runs the cutscene only after it is set.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{ if (other.gameObject.CompareTag(tPlayer) && done == false ) {		
	done = true ;	
		if (Trigger_to_Enable) {
			Trigger_to_Enable.active = true ;
		}
			oJogador.SendMessage("No_UICursor");
			fpsPlayer.SendMessage("LockMovement");
			fpsPlayer.SendMessage("cantMove");
			oJogador.SendMessage("No_Interactions");
			oJogador.SendMessage("HideUIObjectives");
			oJogador.SendMessage("Hide_Images");
			oJogador.SendMessage("setObjectives_0");
			myCamera_Pos = oJogador.transform.position ;
			myCamera_Rot = oJogador.transform.rotation ;
			myAnimator.SetBool("talk", true);
			Open_now = true ;
			TriggerActivate.active = true;
	}
	}

	public float swayAmplitude = 1f; // How much the camera sways
	public float swayFrequency = 1f; // How fast the camera sways
	private float swayTimer;
	public GameObject Relic ;

	void Update()
	{
		// fullDone ends the cutscene for good, whether set by the close phase or by fromLoad.
		if (done == true && fullDone == false) {
			if (Close_now == true) {
				pos = oJogador.transform.position ;
				rot = oJogador.transform.rotation ;
				oJogador.transform.position = Vector3.Lerp(pos , myCamera_Pos, Time.deltaTime * smooth);
				oJogador.transform.rotation = Quaternion.Lerp(rot , myCamera_Rot, Time.deltaTime * smooth);
				exitTime += Time.deltaTime ;
					if (exitTime >= 0.4) {
						Close_now = false ;
						fullDone = true ;
		oJogador.SendMessage("ClearInventorySlot", 1);
						oJogador.transform.position = myCamera_Pos ;
						oJogador.transform.rotation = myCamera_Rot ;
						oJogador.transform.parent = oJogadorRecoil.transform ;
						oJogador.SendMessage("UICursor");
						fpsPlayer.SendMessage("UnLockMovement");
						fpsPlayer.SendMessage("canMove");
						oJogador.SendMessage("Interactions");
						_OBJECTIVES.SendMessage("setWaypointID", waypointID) ;
						_OBJECTIVES.SendMessage("showObjective", objectiveID) ;
					}
			} else {
				if (Open_now == true) {
							pos = oJogador.transform.position ;
							rot = oJogador.transform.rotation ;

							// Position eases toward myCamera2, but the sway line below overwrites
							// this rotation lerp, so the camera takes myCamera2's rotation at
							// once.
							oJogador.transform.position = Vector3.Lerp(pos , myCamera2.transform.position, Time.deltaTime * smooth);
							oJogador.transform.rotation = Quaternion.Lerp(rot , myCamera2.transform.rotation, Time.deltaTime * smooth);

					enterTime += Time.deltaTime ;

					// Camera sway effect
					swayTimer += Time.deltaTime;
					// Sway angles are in degrees: with amplitude 1 the camera wobbles up to 1
					// degree each way on each axis. The Y wave runs at 0.7 times the X frequency,
					// so the two waves do not stay in step.
					float swayX = Mathf.Sin(swayTimer * swayFrequency) * swayAmplitude;
					float swayY = Mathf.Sin(swayTimer * swayFrequency * 0.7f) * swayAmplitude;
					Quaternion swayRotation = Quaternion.Euler(swayX, swayY, 0f);
					oJogador.transform.rotation = myCamera2.transform.rotation * swayRotation;

					// Hide_Images is sent every frame during the first second.
					if (enterTime <= 1.0f) {
						oJogador.SendMessage("Hide_Images");
					}


					if (enterTime >= 1.0f) {
						Relic.active = true ;
					}

					if (enterTime >= 7.6f) {
						if(Farmer_done == false) {
							// Dividing by 4 ramps the weight from 0 to 1 over 4 s, from 7.6 s to
							// about 11.6 s. It is then clamped at 1, sent one last time, and the
							// sends stop.
							Look_at_meTimer += Time.deltaTime / 4.0f ;
							if (Look_at_meTimer >= 1.0f) {
								Farmer_done = true ;
								Look_at_meTimer = 1.0f;
							}
						Farmer.SendMessage("setWeight", Look_at_meTimer);
						}
					}

					// Open_now goes false here, so this block runs only once.
					if (enterTime >= exitStime) {
						theRadio.Play();

						Close_now = true ;
						Open_now = false ;
						Close_now = true ;
						Autosave10.active = true ;
						myAnimator.SetBool("talk", false);
					}
				}
			}
		}
	}

	public void fromLoad()
	{
		done = true ;
		fullDone = true ;
		if (Trigger_to_Enable) {
			Trigger_to_Enable.active = true ;
		}
		FarmerGroup.active = false;
	}
}
