/*
 * Plays alert music once any of the first five soldiers reports InAlert, which is polled every
 * frame until done is set. After that the music starts, and while both squads are active each
 * frame counts the eight soldiers that are not Dead. Zero alive starts a fade to silence; the
 * event then stops and the object deactivates itself.
 */
using UnityEngine;
using FMODUnity;

public class Ai_Alert2 : MonoBehaviour
{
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
	public AI_Enemy mySoldier8;
	public int contaSoldados;

	public bool _fadeOut;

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
			if(!mySoldier8.Dead)
			{
				contaSoldados++;
			}

			if(contaSoldados==0)
			{
				_fadeOut=true;
			}
		}
	}

	/// <summary>
	/// Only mySoldier1 to mySoldier5 are polled, so soldiers 6 to 8 count toward the alive total
	/// but never start the music.
	/// </summary>
	void CheckIfAlert()
	{
		if(mySoldier1.InAlert)
		{
			done=true;
		}

		if(mySoldier2.InAlert)
		{
			done=true;
		}

		if(mySoldier3.InAlert)
		{
			done=true;
		}

		if(mySoldier4.InAlert)
		{
			done=true;
		}

		if(mySoldier5.InAlert)
		{
			done=true;
		}
	}

	

	void Update()
	{
		if(!done)
		{
			CheckIfAlert();
		}

		if(_fadeOut)
		{
			if(oVolume>0.0f)
			{
				// Fades at 0.05 per second, so a volume of 1.0 reaches zero after 20 seconds.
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
			if(Music_to_Play && done)
			{
				// The start and the counting happen on separate frames; counting begins on the
				// frame after Play.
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
