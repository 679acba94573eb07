/*
 * Exposes four public methods that each play one assigned FMOD emitter, so other objects can
 * trigger the bang sounds by name.
 */
using UnityEngine;

public class _bangDoor : MonoBehaviour 
{

	public FMODUnity.StudioEventEmitter _sfx_Bang1 ;
	public FMODUnity.StudioEventEmitter _sfx_Bang2 ;
	public FMODUnity.StudioEventEmitter _sfx_Bang3_4 ;

	public FMODUnity.StudioEventEmitter _sfx_Bang5 ;

	public void Play_Bang1()
	{
		_sfx_Bang1.Play();
	}

		public void Play_Bang2()
	{
		_sfx_Bang2.Play();
	}

	public void Play_Bang3_4()
	{
		_sfx_Bang3_4.Play();
	}

	public void Play_Bang5()
	{
		_sfx_Bang5.Play();
	}
}
