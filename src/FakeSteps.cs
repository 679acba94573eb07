/*
 * For two seconds after StartSteps (and from the first frames, since _started begins true), spawns
 * one-shot 3D sounds at random points up to 7 units from the player on each axis.
 */
using UnityEngine;
using FMOD.Studio;
using FMODUnity;
public class FakeSteps : MonoBehaviour {
	
	public Vector3 myAudioPos;
	public GameObject myPlayer;
	public float TimeStep = 0.0f;
	public float TimeStop = 0.0f;
	public bool _started = true;

	public void StartSteps()
	{
		_started = true;
		TimeStop = 0.0f;
	}

	void Update () {

		// spam noise
		if (_started)
		{
			// spam for 2f
			TimeStop += Time.deltaTime;

			if (TimeStop <= 2.0f)
			{
				TimeStep += Time.deltaTime;
				
				if (TimeStep >= 0.03f)
				{
					// Resetting to zero rather than subtracting allows at most one sound per
					// frame; at 60 fps that is one sound every second frame.
					TimeStep = 0.0f;
					
					myAudioPos = myPlayer.transform.position;
					myAudioPos.x += Random.Range(-7f, 7f);
					myAudioPos.y += Random.Range(-7f, 7f);
					myAudioPos.z += Random.Range(-7f, 7f);
					
					FMOD.Studio.EventInstance _s7 = RuntimeManager.CreateInstance("event:/Bravedex/crabWalk3");
					_s7.set3DAttributes(RuntimeUtils.To3DAttributes(myAudioPos));
					_s7.start();
					_s7.release();
				}
			}
		}
	}
}
