/*
 * Moves its object backward along its own forward axis at theSpeed units per second, and PlaySteps
 * fires a one-shot FMOD step event at its position.
 */
using UnityEngine;
using FMODUnity;
using FMOD.Studio;

public class moveBackward : MonoBehaviour
{
    public float theSpeed = 3.0f;

	void Update ()
	{
        transform.position -= transform.forward * Time.deltaTime * theSpeed;
	}

    public void PlaySteps()
    {
        FMOD.Studio.EventInstance instance = RuntimeManager.CreateInstance("event:/AI/Karckmahre/Steps");
        instance.set3DAttributes(RuntimeUtils.To3DAttributes(transform.position));
        instance.start();
        instance.release();
    }
}
