/*
 * Calls StopSnap on the portal the first time a Player-tagged collider enters. Later entries are
 * ignored.
 */
using DG.Tweening;
using FMODUnity;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

public class OnTrigger_ClearSnap : MonoBehaviour {
    string tPlayer = "Player";
    public bool done;
    public Portal_Management myPortal;
    void OnTriggerEnter(Collider other) {
        if (!done && other.gameObject.CompareTag(tPlayer)) {
            done = true;
            myPortal.StopSnap();
        }
    }
}
