/*
 * Runs two separate timers that each play a one-shot FMOD event near the player. Random noises
 * play every 10 to 20 s and creaks every 16 to 28 s, the first ones after 10 s and 20 s.
 */
using FMOD.Studio;
using FMODUnity;
using UnityEngine;

public class RandomCreakSounds : MonoBehaviour
{
    public GameObject thePlayer;
	float StopTime = 10;
	float StopTime2 = 20;
	public float tTime = 0;
	public float tTime2 = 0;
    private Vector3 myPosition;

	void Update () 
	{	
		tTime += Time.deltaTime;
		tTime2 += Time.deltaTime;
		if (tTime >= StopTime)
        {
			tTime = 0;
			StopTime = UnityEngine.Random.Range(10f, 20f);
			EventInstance Soundfx;
			Soundfx = RuntimeManager.CreateInstance("event:/Environment/Random_Noises");
			myPosition = thePlayer.transform.position;
			// Random.Range with int arguments excludes its maximum, so each offset is a whole
			// number from 5 to 11. The sound always lands in the +x, +z direction from the player.
			myPosition.x +=  Random.Range(5, 12);
			myPosition.z +=  Random.Range(5, 12);
			Soundfx.set3DAttributes(RuntimeUtils.To3DAttributes(myPosition));
			Soundfx.start();
			// Releasing right after start lets FMOD free the instance when the event ends, so no
			// handle is kept.
			Soundfx.release();	
		}

		if (tTime2 >= StopTime2)
        {
			tTime2 = 0;
			StopTime2 = UnityEngine.Random.Range(16f, 28f);
			EventInstance Soundfx;
			Soundfx = RuntimeManager.CreateInstance("event:/Environment/Random_Creaks");
			myPosition = thePlayer.transform.position;
			myPosition.x +=  Random.Range(5, 12);
            myPosition.z +=  Random.Range(5, 12);
            Soundfx.set3DAttributes(RuntimeUtils.To3DAttributes(myPosition));
			Soundfx.start();
			Soundfx.release();	
		}

	}
}
