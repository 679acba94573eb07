/*
 * Runs a scripted ambush and lockdown once, started by KickIn or by the player entering the
 * trigger. StartPart1 opens two vents and releases crabs. A chain of coroutines, each starting the
 * next after a fixed wait, then plays announcer events, turns nine lights off and sets
 * CounterStarted. Update then counts seconds, plays cues from 7 to 60 s and drives the crab
 * managers. At 60 s it starts Lights_On_ and fades the music out.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FMODUnity;
using FMOD.Studio;

public class Bravedex_KickA1 : MonoBehaviour
{
	public bool done;

	public GameObject myPlayer;

	public GameObject _handScanner;

	public GameObject _crabManager, _crabManager2;

	public GameObject SpiderGenerator;

	public GameObject SpiderEvents;

	public GameObject _Crab;

	public Rigidbody vent1;

	public Rigidbody vent2;

	public GameObject vent1G;

	public GameObject vent2G;

	public GameObject Obstaculo1;

	public GameObject Obstaculo2;

	public GameObject Crab1;

	public GameObject Crab2;

	public GameObject oJogador;

	public GameObject fpsPlayer, oJogadorRecoil;

	private Vector3 myCamera_Pos;

	private Quaternion myCamera_Rot;

	public bool Open_now;
	public bool Close_now;

	public GameObject myCamera2;

	private Vector3 pos;

	private Quaternion rot;

	public float exitTime;

	public float enterTime;

	public GameObject GLight1;

	public GameObject GLight2,GLight3,GLight4,GLight5;

	public GameObject GLight6,GLight7,GLight8,GLight9;

	public GameObject myAmbientLight;

	public bool CounterStarted;

	public FMODUnity.StudioEventEmitter toPlay;

	public GameObject SpidersAmbient;

	public int ID;
	public GameObject UI;

	private string tPlayer="Player";
	float smooth = 5.0f;
	public float PlayVolume=1.0f;
	public string TextLine = "";

	public bool Blend_Play_Out;

	/// <summary>
	/// Entry point of the sequence: frees vent1 to physics, starts the player heartbeat, which is
	/// stopped when the music fade ends, and starts the music that Update fades out after the 60 s
	/// cue.
	/// </summary>
	public void StartPart1()
	{
		
		vent1.isKinematic = false;
		vent1.useGravity = true;
		
		oJogador.SendMessage("StartHeartBeat_1");
		
		Vector3 theforce;
		theforce.x = -1;
		theforce.y = 0;
		theforce.z = 0;
		
		// AddForce uses ForceMode.Force here and is applied only once, so the 1450 push along -x
		// acts for a single physics step and the resulting kick depends on vent1's mass.
		vent1.AddForce(theforce*1450);
		vent1G.SendMessage("PlaySound_Open");
		
		StartCoroutine(StartPart2());
		
		toPlay.Play();
		
	}
	
	/// <summary>
	/// Runs 0.7 s after the kick: pushes vent2 the opposite way (+x, 1650), activates both crabs
	/// and clears the two obstacles 0.2 s apart, so StartPart3 and Yell both begin about 0.9 s
	/// after the kick.
	/// </summary>
	private IEnumerator StartPart2()
	{
		yield return new WaitForSeconds(0.7f);
		Crab1.active=true;
		
		
		
		vent2.isKinematic = false;
		vent2.useGravity = true;
		
		
		Vector3 ultraforce;
		ultraforce.x = 1;
		ultraforce.y = 0;
		ultraforce.z = 0;

		vent2.AddForce(ultraforce*1650);	
		vent2G.SendMessage("PlaySound_Open");
		
		
		Obstaculo1.active=false;
		yield return new WaitForSeconds(0.2f);
		Obstaculo2.active=false;
		
		Crab2.active=true;
		

		// The hand scanner stays disabled until Lights_On_ sends Activate_Button at the end of the
		// sequence.
		_handScanner.SendMessage( "DeActivate_Button" );
		


		StartCoroutine(StartPart3());
		StartCoroutine(Yell());

	}

	/// <summary>
	/// Fires about 4.6 s after the kick (0.9 + 3.7), sending ID to the UI and TextLine to the
	/// player's PlayVoice_Fmod.
	/// </summary>
	private IEnumerator Yell()
	{
		yield return new WaitForSeconds (3.7f);
		UI.SendMessage ("GetIObjID_Player",ID);
		oJogador.SendMessage ("PlayVoice_Fmod", TextLine);

	}

	
	
	
	
	private IEnumerator StartPart3()
	{
		yield return new WaitForSeconds(6.7f);

		// Each one-shot instance is released right after start, so FMOD frees it once it has
		// finished playing; the same pattern repeats below.
		FMOD.Studio.EventInstance FTestG1 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/AI_Computer/Bravedex/lockdown_1");
		FTestG1.start();
		FTestG1.release();
		
		
		StartCoroutine(ShutDownLights_0());
		
		
		
	}

	
	/// <summary>
	/// Timeline so far: lockdown_1 plays at about 7.6 s, system_overload_2 at 12.9 s, and the
	/// lights start going out at 17.2 s.
	/// </summary>
	private IEnumerator ShutDownLights_0()
	{
		yield return new WaitForSeconds(5.3f);
		
		

		FMOD.Studio.EventInstance FTestG1 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/AI_Computer/Bravedex/system_overload_2");
		FTestG1.start();
		FTestG1.release();
		
		StartCoroutine(ShutDownLights());
		
		
		
	}
	
	private IEnumerator ShutDownLights()
	{
		yield return new WaitForSeconds(4.3f);
		
		GLight1.SendMessage("Light_Off");
		GLight2.SendMessage("Light_Off");
		
		FMOD.Studio.EventInstance FTestG3 = FMODUnity.RuntimeManager.CreateInstance("event:/Environment/Lights_Out_All");
		FTestG3.start();
		FTestG3.release();
		
		
		GLight3.SendMessage("Light_Off");
		yield return new WaitForSeconds(0.6f);
		GLight4.SendMessage("Light_Off");
		yield return new WaitForSeconds(0.3f);
		GLight5.SendMessage("Light_Off");
		yield return new WaitForSeconds(0.2f);
		GLight6.SendMessage("Light_Off");
		
		yield return new WaitForSeconds(0.1f);
		GLight7.SendMessage("Light_Off");
		yield return new WaitForSeconds(0.2f);
		GLight8.SendMessage("Light_Off");
		yield return new WaitForSeconds(0.4f);
		GLight9.SendMessage("Light_Off");

		

		Color newCol;
		newCol.r = 0.08490568f;
		newCol.g = 0.08490568f;
		newCol.b = 0.08490568f;
		newCol.a = 1;
		myAmbientLight.SendMessage("setAmbientColor", newCol);

		
		StartCoroutine(ShutDownLights_2());
	}
	

	/// <summary>
	/// Started by Update at the 60 s cue: disables SpiderEvents after 4.3 s, plays power_on_11,
	/// relights all nine lights in staggered steps, re-enables the hand scanner and sets a new
	/// ambient colour.
	/// </summary>
	private IEnumerator Lights_On_()
	{
		yield return new WaitForSeconds(4.3f);
		SpiderEvents.active=false;

		
		FMOD.Studio.EventInstance FTestG5 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/AI_Computer/Bravedex/power_on_11");
		FTestG5.start();
		FTestG5.release();
		
		yield return new WaitForSeconds(2.3f);



		GLight1.SendMessage("Light_On");
		yield return new WaitForSeconds(0.6f);
		GLight2.SendMessage("Light_On");
		
		FMOD.Studio.EventInstance FTestG3 = FMODUnity.RuntimeManager.CreateInstance("event:/Environment/Lights_Out_All");
		FTestG3.start();
		FTestG3.release();
		
		GLight3.SendMessage("Light_On");
		yield return new WaitForSeconds(0.6f);
		GLight4.SendMessage("Light_On");
		GLight5.SendMessage("Light_On");
		yield return new WaitForSeconds(0.3f);
		GLight6.SendMessage("Light_On");
		yield return new WaitForSeconds(0.2f);
		GLight7.SendMessage("Light_On");
		yield return new WaitForSeconds(0.4f);
		GLight8.SendMessage("Light_On");
		yield return new WaitForSeconds(0.3f);
		GLight9.SendMessage("Light_On");


			
		Color newCol;
		newCol.r = 0.200f;
		newCol.g = 0.1647f;
		newCol.b = 0.1647f;
		newCol.a = 1;
		
		_handScanner.SendMessage( "Activate_Button" );

		myAmbientLight.SendMessage("setAmbientColor", newCol);
			

		
	}
	
	
	
	
	
	
	
	/// <summary>
	/// Runs about 24.3 s after the kick; setting CounterStarted hands control to Update, whose
	/// second count starts from this point.
	/// </summary>
	private IEnumerator ShutDownLights_2()
	{
		yield return new WaitForSeconds(5.3f);

		FMOD.Studio.EventInstance FTestG5 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/AI_Computer/Bravedex/rebooting_3");
		FTestG5.start();
		FTestG5.release();
		
		CounterStarted=true;
		
		
		
	}
	
	/// <summary>
	/// countTime accumulates seconds since CounterStarted, oTempo is its truncated whole-second
	/// value, and cnt is the index of the next counter cue (0 to 7).
	/// </summary>
	public float countTime;
	
	public int oTempo;
	
	public int cnt;
	void Update()
	{
		if(CounterStarted)
		{
			countTime+=Time.deltaTime;
			// Truncation keeps each oTempo test true for a whole second of frames, e.g. countTime
			// from 7.0 to 7.99 gives 7.
			oTempo=(int)countTime;
			
			// Not gated by cnt, so while SpiderGenerator is inactive this activates _crabManager
			// and sends Speed1_H on every frame of second 7.
			if(oTempo==7 && SpiderGenerator.active==false)
			{
				_crabManager.active=true;
				_crabManager.SendMessage("Speed1_H");
			}

			if(oTempo==7)
			{
				// cnt makes each cue fire once and only after the one before it: 7 s moves it 0→1,
				// 20 s 1→2, and so on up to 7 at 60 s; after that no branch matches though
				// countTime keeps growing.
				if(cnt==0)
				{
					Debug.Log("Aqui");
					cnt=1;
					FMOD.Studio.EventInstance FTestG5 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/AI_Computer/Bravedex/rebooting_4");
					FTestG5.start();
					FTestG5.release();
				}
				
			}
			else if(oTempo==20)
			{
				if(cnt==1)
				{
					cnt=2;
					FMOD.Studio.EventInstance FTestG5 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/AI_Computer/Bravedex/rebooting_5");
					FTestG5.start();
					FTestG5.release();
				}
				
			}
				
			else if(oTempo==30)
			{
				if(cnt==2)
				{
					cnt=3;
					FMOD.Studio.EventInstance FTestG5 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/AI_Computer/Bravedex/rebooting_6");
					FTestG5.start();
					FTestG5.release();
				}
				
			}
			else if(oTempo==40)
			{
				if(cnt==3)
				{
					cnt=4;
					FMOD.Studio.EventInstance FTestG5 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/AI_Computer/Bravedex/rebooting_7");
					FTestG5.start();
					FTestG5.release();
					
					_crabManager.SendMessage("Speed2");
				}
				
			}
			else if(oTempo==50)
			{
				if(cnt==4)
				{
					cnt=5;
					
					FMOD.Studio.EventInstance FTestG5 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/AI_Computer/Bravedex/rebooting_8");
					FTestG5.start();
					FTestG5.release();
				}
				
			}
			else if(oTempo==55)
			{
				if(cnt==5)
				{
					cnt=6;

					FMOD.Studio.EventInstance FTestG5 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/AI_Computer/Bravedex/rebooting_9");
					FTestG5.start();
					FTestG5.release();

					_crabManager.active=false;
					_crabManager2.active=false;
					
				}
			}
			else if(oTempo==60)
			{
				if(cnt==6)
				{
					cnt=7;
					
					FMOD.Studio.EventInstance FTestG5 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/AI_Computer/Bravedex/lockdown_terminated");
					FTestG5.start();
					FTestG5.release();
					
					StartCoroutine(Lights_On_());
					
					Blend_Play_Out=true;
					
				}
				
			}
		}
	
	
		// PlayVolume drops by 0.03 per second, so from the default 1.0 it passes zero after about
		// 33 s; Stop_3D_AmbientNoises is sent on every frame of the fade.
		if(Blend_Play_Out)
		{
			SpidersAmbient.SendMessage("Stop_3D_AmbientNoises");
			
			PlayVolume-=Time.deltaTime*0.03f;
			if(PlayVolume >= 0.0f)
			{
				toPlay.SetVolume(PlayVolume);
			}
			else
			{
				// The first negative volume ends the fade: the emitter stops, the flag clears so
				// this runs once, and the heartbeat started in StartPart1 stops.
				toPlay.Stop();
				Blend_Play_Out=false;
				
				oJogador.SendMessage("StopHeartBeat_1");

				
			}
		}

	}
	
	/// <summary>
	/// A door button's scripted event (ButtonA.ifActive_Execute): the door opening sets the kick off
	/// as the player's entry does, once.
	/// </summary>
	public void KickIn()
	{
		if(done==false)
		{
			done=true;
			StartPart1();
		}
	}

	/// <summary>
	/// Shares done with KickIn, so whichever runs first starts the sequence and the other then does
	/// nothing.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
		if(done==false && other.gameObject.CompareTag(tPlayer))
		{
			done=true;
			StartPart1();
			
		}
	}
}
