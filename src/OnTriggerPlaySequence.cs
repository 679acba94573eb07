/*
 * Runs a scripted scene the first time the player enters the trigger. It plays a line of dialogue
 * and shuts the back door, then chains coroutines that play three more lines. Last, it turns the
 * big lights off one by one and switches to red alarm lighting. On_enter keeps the scene from
 * running twice. Counting from entry, the later lines start at 2.5, 5.0 and 9.0 seconds, and the
 * lights go out at 10.8, 11.1 and 11.4 seconds. The red lights and the alarm follow at 12.7
 * seconds.
 */
using UnityEngine.Audio; 
using System.Collections; 
using UnityEngine; 
using FMODUnity;
using ByteSheep.Events;
using System.Collections.Generic; 
using FMOD.Studio;

public class OnTriggerPlaySequence : MonoBehaviour { 
	
	  	string tPlayer = "Player";  
		bool On_enter;
		
	    public GameObject Red1;
	    public GameObject Red2;
	    public GameObject Red3;
	    public GameObject Red4;
	    public GameObject Red5;
	    public GameObject Red6;
		public GameObject GroupRed;
		public GameObject myAmbient;
		public GameObject BigL1;
		public GameObject BigL2;
		public GameObject BigL3;
		public GameObject myDOckDoor;

		public FMODUnity.StudioEventEmitter _sfx_Alarm;

		


    /// <summary>
    /// Final step of the scene. The three lights go out 0.3 seconds apart, each with its own
    /// one-shot sound.
    /// </summary>
    IEnumerator EnableRedLights(){
		
	    yield return new WaitForSeconds (1.8f);	
	    BigL1.SendMessage("Light_Off");
	    EventInstance MyEvent1 = FMODUnity.RuntimeManager.CreateInstance("event:/Environment/Lights_Out_Single");	
	    // Releasing right after start lets FMOD free the instance once the sound ends, so no
	    // handle has to be kept.
	    MyEvent1.start();MyEvent1.release();	   
		yield return new WaitForSeconds (0.3f);	
		BigL2.SendMessage("Light_Off");
		EventInstance MyEvent2 = FMODUnity.RuntimeManager.CreateInstance("event:/Environment/Lights_Out_Single");	
	    MyEvent2.start();MyEvent2.release();	   
	    yield return new WaitForSeconds (0.3f);	
		BigL3.SendMessage("Light_Off");
		EventInstance MyEvent3 = FMODUnity.RuntimeManager.CreateInstance("event:/Environment/Lights_Out_Single");	
	    MyEvent3.start();MyEvent3.release();	   
	    yield return new WaitForSeconds (1.3f);
	    // A fully transparent black is sent as the new ambient colour before the red group is
	    // shown. Only Red1, Red3, Red4 and Red6 are told to start working.
	    Color myNewC = new Color(0,0,0,0);
        myAmbient.SendMessage("setAmbientColor",myNewC);
	    GroupRed.active = true;
		Red1.SendMessage("StartWorking");
		Red3.SendMessage("StartWorking");
		Red4.SendMessage("StartWorking");
		Red6.SendMessage("StartWorking");
		_sfx_Alarm.Play();
    }

    private void OnTriggerEnter(Collider other) {
        if(other.gameObject.CompareTag (tPlayer)) {

			if (!On_enter){
				
				On_enter = true;

		//bjornn talk 1
		EventInstance MyEvent = FMODUnity.RuntimeManager.CreateInstance("event:/Mivazo/Bjorn_Die/t1");	
	    MyEvent.start();	 MyEvent.release();  

		//close back door               
        myDOckDoor.SendMessage("ShutDown");

		StartCoroutine(Next1());

		}
        }
    }

    IEnumerator Next1(){
	    yield return new WaitForSeconds (2.5f);	
		//Bjorndie 2
		EventInstance MyEvent = FMODUnity.RuntimeManager.CreateInstance("event:/Mivazo/Bjorn_Die/t2");	
	    MyEvent.start();	MyEvent.release();  
		StartCoroutine(Next2());
    }

	IEnumerator Next2(){
	    yield return new WaitForSeconds (2.5f);	
		//Bjorndie 3
		EventInstance MyEvent = FMODUnity.RuntimeManager.CreateInstance("event:/Mivazo/Bjorn_Die/t3");	
		MyEvent.start();	MyEvent.release();  
		
		StartCoroutine(Next3());
	}
	
	IEnumerator Next3(){
	    yield return new WaitForSeconds (4.0f);	
		//Bjorndie 4
		EventInstance MyEvent = FMODUnity.RuntimeManager.CreateInstance("event:/Mivazo/Bjorn_Die/t4");	
		MyEvent.start();	MyEvent.release();  
        StartCoroutine(EnableRedLights());
	}


}
