/*
 * On the player's first entry, sends Hide_Now to each of up to four tentacles. Any tentacle left
 * unassigned or already destroyed is skipped.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

public class onTentacles_Trigger : MonoBehaviour {
    string tPlayer = "Player";
    public bool On_enter;
    public GameObject _tentacle1;
    public GameObject _tentacle2;
    public GameObject _tentacle3;
    public GameObject _tentacle4;
    void OnTriggerEnter(Collider other) {
        if (other.gameObject.CompareTag(tPlayer) && !On_enter) {
            On_enter = true;
            if (_tentacle1) {
                _tentacle1.SendMessage("Hide_Now");
            }
            if (_tentacle2) {
                _tentacle2.SendMessage("Hide_Now");
            }
            if (_tentacle3) {
                _tentacle3.SendMessage("Hide_Now");
            }
            if (_tentacle4) {
                _tentacle4.SendMessage("Hide_Now");
            }
        }
    }
}
