/*
 * On the player's first entry, sends DisableDoor to one door and EnableDoor to the other by name,
 * then shows fakeDoor.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using FMODUnity;

public class OnTrigger_setupG : MonoBehaviour {
    string tPlayer = "Player";
    public bool done;
    public GameObject _door1;
    public GameObject _door2;
    public GameObject fakeDoor;

    void OnTriggerEnter(Collider other) {
        if (other.gameObject.CompareTag(tPlayer) && !done) {
            done = true;
            _door1.SendMessage("DisableDoor");
            _door2.SendMessage("EnableDoor");
            fakeDoor.active=true;
        }
    }
}
