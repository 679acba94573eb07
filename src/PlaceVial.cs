/*
 * Runs a scripted vial-placing sequence at a centrifuge. OpenComputer locks the player and saves
 * the camera pose. Update then eases the camera (oJogador) onto lookAt and runs timed steps off
 * enterTime: once SetLetsVial has been sent from place_vial_trigger, the device takes the vial and
 * the centrifuge closes at 5 s, it opens at 8 s, and VialFps appears at 9 s. Pressing interact or
 * button B starts the close phase, which eases back, restores control after 0.4 s, gives the
 * player the treated vial and disables this object.
 */
using UnityEngine;

public class PlaceVial : MonoBehaviour {

	public bool done ;
	public bool rDone ;
	public player_manager thePlayer ;
	public GameObject oJogadorRecoil ;

	public GameObject IconG;
	public GameObject lookAt ;
	public GameObject oJogador ;
	public GameObject fpsPlayer ;
	private float smooth = 5.0f;

	public float Distancia_to_Activate = 2.0f ;

	public bool Open_now;
	public bool Close_now;

	private Vector3 myCamera_Pos ;
	private Quaternion myCamera_Rot ;

	private Vector3 pos ;
	private Quaternion rot ;

	public float exitTime = 0.0f ;
	public float enterTime = 0.0f ;

	public bool vialChange ;
	public GameObject _arms1 ;
	public GameObject _arms2 ;
	public GameObject Vial_arms ;
	public GameObject Vial_Device ;
	public Animator myArms ;
	public Animator Centrifuge_ ;
	public bool Animation_moving ;
	public bool CentrifugeOpen ;
	public GameObject VialFps ;

	public FMODUnity.StudioEventEmitter Door_toFmod ;
	public Animator Door_toOpen ;
	public bool letsVial ;
	public GameObject myPlayer ;
	public bool renderIcon = true ;
	public GameObject UI ;

	public int OBJECT_ID = 0 ;

	public GameObject _OBJECTIVES ;
	public int _waypointid = 0 ;
	public int _objectiveid = 0 ;
	public string voice_to_play ;
	public int PlayerID = 0 ;
	public void SetLetsVial() {
		letsVial = true ;
	}

	/// <summary>
	/// Guarded by done, so a repeated call does nothing. It freezes movement and interactions,
	/// hides weapons and objectives, and records the camera pose that the close phase returns to.
	/// </summary>
	void OpenComputer() {
		if (done == false) {
			done = true ;
			oJogador.SendMessage("No_UICursor");
			oJogador.SendMessage("HideFpsWeapons");
			fpsPlayer.SendMessage("LockMovement");
			fpsPlayer.SendMessage("cantMove");
			oJogador.SendMessage("No_Interactions");
			oJogador.SendMessage("setObjectives_0");
			oJogador.SendMessage("HideUIObjectives");
			myCamera_Pos = oJogador.transform.position ;
			myCamera_Rot = oJogador.transform.rotation ;
			Open_now = true ;
			IconG.active = false ;
			renderIcon = false ;
		}
	}
	private bool goFire ;
	void Update() {

		if (rDone == false) {

			// The proximity icon is only managed before the sequence starts. The Main Camera's
			// player_manager is looked up on the first such frame, so the distance test begins on
			// the next one.
			if (done == false && renderIcon == true) {
				if (thePlayer == null) {
					GameObject theCamera = GameObject.Find("Main Camera");
					thePlayer = theCamera.GetComponent<player_manager>();
				} else {
				if (Vector3.Distance(thePlayer.transform.position, transform.position) < Distancia_to_Activate) {
					IconG.active = true ;
				} else {
					IconG.active = false ;
				}
				}
			}

			// Close_now is tested first, so once the close phase starts the open-phase steps no
			// longer run.
			if (Close_now == true) {
				pos = oJogador.transform.position ;
				rot = oJogador.transform.rotation ;
				// Lerping from the current pose by Time.deltaTime * smooth gives an exponential
				// ease: at 60 fps each frame covers about 5/60, roughly 8%, of the remaining gap.
				// The exact pose is only set when the phase ends.
				oJogador.transform.position = Vector3.Lerp(pos , myCamera_Pos, Time.deltaTime * smooth);
				oJogador.transform.rotation = Quaternion.Lerp(rot , myCamera_Rot, Time.deltaTime * smooth);

				exitTime += Time.deltaTime ;

				if (exitTime >= 0.1f ) {
					_arms1.active = false ;
					_arms2.active = false ;
					Vial_arms.active = false ;
				}


				// After 0.4 s the camera is snapped to the saved pose and re-parented under
				// oJogadorRecoil, control is restored and the vial is marked as carried.
				if (exitTime >= 0.4f ) {
					Close_now = false ;
					oJogador.transform.position = myCamera_Pos ;
					oJogador.transform.rotation = myCamera_Rot ;
					oJogador.transform.parent = oJogadorRecoil.transform ;
					oJogador.SendMessage("UICursor");
					fpsPlayer.SendMessage("UnLockMovement");
					fpsPlayer.SendMessage("canMove");
					oJogador.SendMessage("setUnderWaterTrue");
					oJogador.SendMessage("Weapons_OutWater");
					oJogador.SendMessage("Interactions");
					thePlayer.CarryVial = true ;
					oJogador.SendMessage("Pickup_Vial_Treated");
					Resources.UnloadUnusedAssets();
    					System.GC.Collect();
					// The remaining lines still run this frame; Update is no longer called once
					// the object is inactive.
					gameObject.active = false ;

					_OBJECTIVES.SendMessage("setWaypointID", _waypointid) ;
					_OBJECTIVES.SendMessage("showObjective", _objectiveid) ;

					UI.SendMessage("GetIObjID_Player", PlayerID) ;

					oJogador.SendMessage("PlayVoice_Fmod", voice_to_play) ;


				}
			} else {
if (Open_now == true) {
			
				pos = oJogador.transform.position ;
				rot = oJogador.transform.rotation ;
				oJogador.transform.position = Vector3.Lerp(pos , lookAt.transform.position, Time.deltaTime * smooth);
				oJogador.transform.rotation = Quaternion.Lerp(rot , lookAt.transform.rotation, Time.deltaTime * smooth);

				enterTime += Time.deltaTime ;

				if (Animation_moving == false) {
					if (enterTime >= 0.01f ) {
						_arms1.active = true ;
						_arms2.active = true ;
						Vial_arms.active = true ;
						myArms.SetBool("Start", true);
						Animation_moving = true ;
					}
				}

				// Once the vial is placed, the device stands in for the arm-held vial every frame
				// until 5 s; vialChange then stops this block.
				if (letsVial == true && vialChange == false) {
					Vial_arms.active = false ;
					Vial_Device.active = true ;

					if (enterTime >= 5.0f) {
						vialChange = true ;
						Centrifuge_.SetBool("Close", true);
					}
				}

				// CentrifugeOpen and the VialFps.active check make the 8 s and 9 s steps fire once
				// each.
				if (enterTime >= 8.0f) {
					if (CentrifugeOpen == false) {
						CentrifugeOpen = true ;
						Centrifuge_.SetBool("Open", true);
					}

					if (enterTime >= 9.0f) {
						if (VialFps.active == false) {
							Vial_Device.active = false ;
							FMOD.Studio.EventInstance newRuntimeSound = FMODUnity.RuntimeManager.CreateInstance ("event:/Player/Obj_Picked");
								newRuntimeSound.start();
								newRuntimeSound.release();
							VialFps.active = true ;
							UI.SendMessage("GetIObjID_HELP_TEXT", OBJECT_ID) ;
						}
					}
				}

				// Either input ends the open phase; the door opens and its sound plays as the
				// close phase begins.
				if (VialFps.active == true) {
					goFire = false ;
					if (Input.GetKey(thePlayer.KYB_Interact))
						{goFire = true ;}

					if (InputController.m_InputController.BTN_B.ButtonUP)
					{goFire = true ;}

					if (goFire == true) {
						VialFps.active = false ;
						Open_now = false ;
						Close_now = true ;
						Door_toOpen.SetBool("Open", true);
						myPlayer.SendMessage("Reset_TipText");
						Door_toFmod.Play();
					}
				}

			}
			}
		}
	}
}
