/*
 * On start, stops one FMOD emitter and plays two others, switching the level's sounds.
 */
using UnityEngine;

public class _Start_lv3 : MonoBehaviour
{
	private void Start()
	{
		this._toStop.Stop();
		this._toStart.Play();
		this._toStart2.Play();
	}

	public FMODUnity.StudioEventEmitter _toStop;

	public FMODUnity.StudioEventEmitter _toStart;

	public FMODUnity.StudioEventEmitter _toStart2;
}
