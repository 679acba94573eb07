/*
 * Runs a one-time cutscene with two animated characters. Entering the trigger locks the player,
 * hides weapons, saves the camera pose, sets myAnimatorAmber talking and sends UseVial. Update
 * then times steps off enterTime: a black fade covers the gun swap, the camera eases to myCamera2
 * with a sway from 0.8 s, the injector and medkit sound run from 12 s to 15.5 s, and a second fade
 * starts at 68.5 s. At exitStime the close phase eases back for 0.4 s, restores weapons and
 * control and sets the next objective, while DelayedFade clears the fade. fromLoad skips the whole
 * cutscene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class talkNicoleBravedex : MonoBehaviour 
{
	string tPlayer = "Player" ;
	public bool done ;
	public Animator myAnimatorNic ;
	public Animator myAnimatorAmber ;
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
	public bool Farmer_done ;

	private Vector3 pos ;
	private Quaternion rot ;

	public int waypointID = 12 ;
	public int objectiveID = 5 ;

	public float exitTime = 0.0f ;
	public float enterTime = 0.0f ;

	public GameObject _OBJECTIVES ;
	public GameObject TriggerActivate ;
	void OnTriggerEnter(Collider other)
	{ if (other.gameObject.CompareTag(tPlayer) && done == false ) {		
	done = true ;	
			oJogador.SendMessage("No_UICursor");
			oJogador.SendMessage("HideFpsWeapons");
			fpsPlayer.SendMessage("LockMovement");
			fpsPlayer.SendMessage("cantMove");
			oJogador.SendMessage("No_Interactions");
			myCamera_Pos = oJogador.transform.position ;
			myCamera_Rot = oJogador.transform.rotation ;
			myAnimatorAmber.SetBool("talk", true);
			oJogador.SendMessage("setObjectives_0");
			oJogador.SendMessage("HideUIObjectives");
			oJogador.SendMessage("UseVial");

			Open_now = true ;
			TriggerActivate.active = true;
	}
	}

	public float swayAmplitude = 1f; // How much the camera sways
	public float swayFrequency = 1f; // How fast the camera sways
	private float swayTimer;
	public GameObject Injector ;
	public GameObject InjectorAmber ;
	public GameObject GunHand ;
	public GameObject GunFloor ;

	public GameObject WhiteFlashObject ;
	public GameObject WhiteFlashImage ;
	public ScreenFlash WhiteFlash ;
	public int ShowFadeIn = 0 ;
	public int ShowFadeOut = 0 ;
	public int ShowFadeIn2 = 0 ;
	public int ShowFadeOut2 = 0 ;

	public int sfxShotPlayed = 0 ;

	void Update()
	{
		if (fullDone == false && done == true) {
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
					oJogador.SendMessage("Weapons_OutWater");
					oJogador.SendMessage("ShowFpsWeapons");
					oJogador.SendMessage("Interactions");
					// Waypoint 25 and objective 10 are sent as fixed values.
					_OBJECTIVES.SendMessage("setWaypointID", 25) ;
					_OBJECTIVES.SendMessage("showObjective", 10) ;
				}
			} else {
				if (Open_now == true) {
					enterTime += Time.deltaTime ;

					// The ShowFade fields and sfxShotPlayed are one-shot flags: 0 means the step
					// has not run yet.
					if (ShowFadeIn == 0) {
						ShowFadeIn = 1 ;
						// The flash image is tinted black before FadeIn, so this fade uses black
						// rather than the image's previous color.
						UnityEngine.UI.Image image = WhiteFlashImage.GetComponent<UnityEngine.UI.Image>();
						if (image != null) {
							image.color = Color.black;
						}
						WhiteFlashObject.active = true ;
						WhiteFlash.FadeIn(0.3f);
					}						
										
					// Between 0.5 s and 1 s, under the fade, the gun moves from hand to floor and
					// myAnimatorNic starts talking; these lines repeat every frame in that window.
					if (enterTime >= 0.5 && enterTime < 1f) {
						GunHand.active = false ;
						GunFloor.active = true ;
						myAnimatorNic.SetBool("talk", true);
					}
					
					// Until 0.8 s the camera stays where the player stood. From then on it eases
					// to myCamera2, and its rotation is set to myCamera2's rotation times the
					// sway, overriding the lerped rotation.
					if (enterTime >= 0.8f) {

						if (ShowFadeOut == 0) {
							ShowFadeOut = 1 ;
							WhiteFlash.FadeOut(0.3f);
						}

							pos = oJogador.transform.position ;
							rot = oJogador.transform.rotation ;

							oJogador.transform.position = Vector3.Lerp(pos , myCamera2.transform.position, Time.deltaTime * smooth);
							oJogador.transform.rotation = Quaternion.Lerp(rot , myCamera2.transform.rotation, Time.deltaTime * smooth);

							swayTimer += Time.deltaTime;
							float swayX = Mathf.Sin(swayTimer * swayFrequency) * swayAmplitude;
							float swayY = Mathf.Sin(swayTimer * swayFrequency * 0.7f) * swayAmplitude;
							Quaternion swayRotation = Quaternion.Euler(swayX, swayY, 0f);
							oJogador.transform.rotation = myCamera2.transform.rotation * swayRotation;
					}

					if (enterTime >= 1.0f) {

					// ShowFadeOut makes FadeOut run once, even though both the 0.8 s and 1 s
					// checks reach it.
					if (ShowFadeOut == 0) {
							ShowFadeOut = 1 ;
							WhiteFlash.FadeOut(0.3f);
						}
					}

					if (enterTime >= 12.0f) {
						Injector.active = true ;
					}

					// sfxShotPlayed keeps the medkit one-shot from playing every frame after 13 s.
					if (enterTime >= 13.0f && sfxShotPlayed == 0) {
						sfxShotPlayed = 1 ;
						FMODUnity.RuntimeManager.PlayOneShot ("event:/Bravedex/sfx/Bravedex Medkit", Vector3.zero);
					}
					
					// From 15.5 s the 12 s block still sets Injector active each frame, and this
					// block turns it off again in the same frame, leaving only InjectorAmber
					// shown.
					if (enterTime >= 15.5f) {
						Injector.active = false ;
						InjectorAmber.active = true ;
					} 



					if (enterTime >= 7.6f) {
						if(Farmer_done == false) {
							// The weight ramps from 0 to 1 over 4 s starting at 7.6 s and is
							// clamped at 1 before the last send.
							Look_at_meTimer += Time.deltaTime / 4.0f ;
							if (Look_at_meTimer >= 1.0f) {
								Farmer_done = true ;
								Look_at_meTimer = 1.0f;
							}
						Farmer.SendMessage("setWeight", Look_at_meTimer);
						}
					}


					// SCENE FLASH
					if (enterTime >= 68.5f) {
						if (ShowFadeIn2 == 0) {
							ShowFadeIn2 = 1 ;
							WhiteFlash.FadeIn(0.3f);
						}
						
					}






					// Open_now is cleared, so this runs once. The close phase takes 0.4 s and
					// DelayedFade fades out after 0.5 s, just after the camera is back.
					if (enterTime >= exitStime) {
						GunHand.active = true ;
						GunFloor.active = false ;

						Close_now = true ;
						Open_now = false ;

						StartCoroutine( DelayedFade() );

						myAnimatorNic.SetBool("talk", false);
										myAnimatorAmber.SetBool("talk", false);
					}
				}
			}
		}
	}

	
	IEnumerator DelayedFade()
	{
		yield return new WaitForSeconds (0.5f);
		WhiteFlash.FadeOut(0.3f);
	}

	/// <summary>
	/// Sets both flags so the trigger does nothing and Update skips the cutscene.
	/// </summary>
	public void fromLoad()
	{
		done = true ;
		fullDone = true ;
	}
}
