/*
 * Reacts to two calls made by name: one plays a scream sound, and the other stops that sound,
 * hides this object and shows a short white flash.
 */
using DG.Tweening;
using FMODUnity;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

public class pinhead_run : MonoBehaviour {
    public GameObject myPlayer;
    public StudioEventEmitter _sfx_Scream; 
    public ScreenFlash WhiteFlash;

    void PlaySoundScream(){
        if(_sfx_Scream){
            _sfx_Scream.Play();
        }
    }

    /// <summary>
    /// Hiding this object does not stop the rest of this method, so the flash still starts
    /// afterwards on its own object.
    /// </summary>
    void Kill_Glitch(){
        if(_sfx_Scream){
            _sfx_Scream.Stop();
        }
        gameObject.active=false;
        WhiteFlash.gameObject.SetActive(true);
        WhiteFlash.Flash (0.3f);
    }
}
