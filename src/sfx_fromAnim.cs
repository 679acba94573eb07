/*
 * PlaySFX plays the valve emitter unless fromSave has been called; nothing in this class turns it
 * back on.
 */
using UnityEngine;
using FMODUnity;

public class Sfx_fromAnim : MonoBehaviour
{

    public StudioEventEmitter sfx_ValvePlay;
    public bool _FromSave = true;

    public void fromSave()
    {
        _FromSave = false;
    }
    public void PlaySFX()
    {
        if (_FromSave == true)
        {
            sfx_ValvePlay.Play();
        }
    }
	
}
