/*
 * Sends Power_Onn to the elevator object the first time a Player-tagged collider enters. Later
 * entries are ignored.
 */
using DG.Tweening;
using FMODUnity;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

public class onTrigger_PowerOff : MonoBehaviour {
    string tPlayer = "Player";
    public bool On_enter;
    public GameObject oElevator;

    void OnTriggerEnter(Collider other) {
        if (other.gameObject.CompareTag(tPlayer) && !On_enter) {
            On_enter = true;
            oElevator.SendMessage("Power_Onn");
        }
    }

}
