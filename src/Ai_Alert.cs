/*
 * Sends Alert to AI_Group when an object tagged Player first enters the trigger, then starts the
 * alert music on the next frame. Every later frame counts the seven soldiers that are not Dead,
 * but only while both squads are active. When none are left, the volume fades out and the object
 * deactivates itself.
 */
using UnityEngine;
using FMODUnity;


public class Ai_Alert : MonoBehaviour
{
	public GameObject AI_Group;
	public bool done;
	string tPlayer="Player";

	public StudioEventEmitter toPlay; 
	public float oVolume=1.0f;
	public bool Music_to_Play;
	public bool isPlaying;

	public GameObject Squad1;
	public GameObject Squad2;
	public AI_Enemy mySoldier1;
	public AI_Enemy mySoldier2;
	public AI_Enemy mySoldier3;
	public AI_Enemy mySoldier4;
	public AI_Enemy mySoldier5;
	public AI_Enemy mySoldier6;
	public AI_Enemy mySoldier7;
	public int contaSoldados;

	public bool _fadeOut;

	void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.CompareTag(tPlayer) && !done)
		{
			done=true;
			AI_Group.SendMessage("Alert");
		}
	}

	void _CheckSoldiers()
	{
		if(Squad1.active && Squad2.active)
		{
			contaSoldados=0;
			if(!mySoldier1.Dead)
			{
				contaSoldados++;
			}
			if(!mySoldier2.Dead)
			{
				contaSoldados++;
			}
			if(!mySoldier3.Dead)
			{
				contaSoldados++;
			}
			if(!mySoldier4.Dead)
			{
				contaSoldados++;
			}
			if(!mySoldier5.Dead)
			{
				contaSoldados++;
			}
			if(!mySoldier6.Dead)
			{
				contaSoldados++;
			}
			if(!mySoldier7.Dead)
			{
				contaSoldados++;
			}

			if(contaSoldados==0)
			{
				_fadeOut=true;
			}
		}
	}

	void Update()
	{
		if(_fadeOut)
		{
			if(oVolume>0.0f)
			{
				// At 0.05 per second, a start volume of 1.0 takes 20 seconds to reach zero; that
				// last step stops the event instead of setting a non-positive volume.
				oVolume-=Time.deltaTime*0.05f;

				if(oVolume>0.0f)
				{
					toPlay.SetVolume(oVolume);
				}
				else
				{
					toPlay.Stop();
					gameObject.active=false;
				}
			}
		}
		else
		{
			// With Music_to_Play off, the trigger only alerts the group.
			if(Music_to_Play && done)
			{
				if(!isPlaying)
				{
					isPlaying=true;
					toPlay.Play();
				}
				else
				{
					_CheckSoldiers();
				}
			}
		}
	}
}
