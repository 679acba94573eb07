/*
 * Only holds a reference to an FMOD Studio event emitter.
 */
using UnityEngine;

public class playFmod_fScript : MonoBehaviour
{
	public FMODUnity.StudioEventEmitter Dialogs_Fmod;
}
