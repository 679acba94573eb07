/*
 * Sends LetsKickB to the first Enemy-tagged collider that enters this trigger. After that the
 * trigger does nothing, because done is never cleared.
 */
using DG.Tweening;
using FMODUnity;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

public class KickBack_Zombies : MonoBehaviour {
    private string tEnemy="Enemy";
    public bool done;
    void OnTriggerEnter(Collider other) {
        if (other.gameObject.CompareTag(tEnemy) && !done) {
            done=true;
            other.gameObject.SendMessage("LetsKickB");
        }
    }
}
