/*
 * Opens a stall door animation and plays its sound the first time the player enters. done keeps it
 * from firing again.
 */
using DG.Tweening;
using FMODUnity;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Open_Stall_Door : MonoBehaviour {
    string tPlayer = "Player";
    public Animator _door1;
    public bool done;
    public StudioEventEmitter _sfx_doorOpen; 
    void OnTriggerEnter(Collider other) {
        if (other.gameObject.CompareTag(tPlayer) && !done) {
            done = true;
            _door1.SetBool("open",true);
            _sfx_doorOpen.Play();
        }
    }
}
