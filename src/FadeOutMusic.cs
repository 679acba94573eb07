/*
 * Fades the assigned music emitter out once FadeOut is called. Update lowers volumeV by 0.1 per
 * second, so from 1.0 the fade takes about ten seconds; it then stops the emitter and restores
 * volumeV to 1.0.
 */
using UnityEngine;
using FMODUnity;
using FMOD.Studio;
public class FadeOutMusic : MonoBehaviour {

	public float volumeV = 1.0f;

	public StudioEventEmitter _theMusic;

	public bool fadingOut;

	public void FadeOut()
	{
		// ENABLE THE FADE ON
		volumeV = 1.0f;
		fadingOut = true;
	}

	public void Update()
	{
		// FADING V
		if (fadingOut && volumeV >= 0.0f)
		{
			// dec the volumeV
			volumeV -= Time.deltaTime * 0.1f;
			
			if (volumeV > 0.0f)
			{
				_theMusic.SetVolume(volumeV);
			}
			else
			{
				if (volumeV <= 0.0f)
				{
					fadingOut = false;
					_theMusic.Stop();
					volumeV = 1.0f;
				}
			}
		}
	}
}
