/*
 * PlaySteps fires a one-shot footstep sound at this object's position, and release frees the event
 * once it finishes.
 */
using UnityEngine;

public class pinHeadSteps : MonoBehaviour
{
	public void PlaySteps()
	{
		FMOD.Studio.EventInstance eventInstance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Cement_Foot_Steps");
		eventInstance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(base.transform.position));
		eventInstance.start();
		eventInstance.release();
	}
}
