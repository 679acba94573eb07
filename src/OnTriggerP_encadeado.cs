/*
 * Plays four FMOD emitters in a fixed timed chain that begins as soon as the object starts, with
 * no trigger involved. Each coroutine waits, plays its emitter, then starts the next one. With the
 * shown delays the sounds begin at 5.1, 10.1, 14.1 and 19.1 seconds after Start.
 */
using UnityEngine; 
using System.Collections; 
using System.Collections.Generic; 

public class OnTriggerP_encadeado : MonoBehaviour { 
	
	string tPlayer = "Player";   
	public FMODUnity.StudioEventEmitter toPlay1;
	public FMODUnity.StudioEventEmitter toPlay2;
	public FMODUnity.StudioEventEmitter toPlay3;
	public FMODUnity.StudioEventEmitter toPlay4;
	public GameObject myPlayer;	
	public GameObject myUI;
	public bool On_enter;
	public bool subTitles;	
	public bool subTitles2;	
	public int AI1;
	public int PlayerID;	


	private void Start(){
		StartCoroutine(_LetsTalk());
		}
		
	/// <summary>
	/// First link of the chain. Every emitter must be assigned, because each one is played directly
	/// when its turn comes.
	/// </summary>
	private IEnumerator _LetsTalk(){	
		yield return new WaitForSeconds(5.1f);
		toPlay1.Play();
						StartCoroutine(_LetsTalk2());
	
		}
		
	private IEnumerator _LetsTalk2(){	
		yield return new WaitForSeconds(5.0f);
		toPlay2.Play();
						StartCoroutine(_LetsTalk3());
	
		}		

	private IEnumerator _LetsTalk3(){	
		yield return new WaitForSeconds(4.0f);
		toPlay3.Play();
						StartCoroutine(_LetsTalk4());
	
		}	
		
	private IEnumerator _LetsTalk4(){	
		yield return new WaitForSeconds(5.0f);
		toPlay4.Play();
	
		}							
}
