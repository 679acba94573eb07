/*
 * On the player's first entry, shows a white flash, switches the player's colour correction and
 * shows myOlhos. After 4.7 seconds it flashes again and restores everything, then turns the flash
 * object off 0.5 seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using FMODUnity;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

public class OnBravedex_Olhos : MonoBehaviour {
    string tPlayer = "Player";
    public bool done;
    public GameObject myOlhos;
    public GameObject myPlayer;
    public ScreenFlash WhiteFlash;
    public GameObject WhiteFlashObj;

    void OnTriggerEnter(Collider other) {
        if (other.gameObject.CompareTag(tPlayer) && !done) {
            done = true;
            // The flash object is activated before Flash is called on its component.
            WhiteFlashObj.active=true;
            WhiteFlash.Flash (0.2f);
            myPlayer.SendMessage("setOtherWColorCorrection");
            myOlhos.active=true;
            StartCoroutine(Change_Back_Normal());
        }
    }

    IEnumerator Change_Back_Normal(){
        yield return new WaitForSeconds(2.0f + 2.7f);
        WhiteFlash.Flash (0.2f);
        // The half-second delay lets the second flash play before its object is turned off.
        StartCoroutine(Disable_Flash());
        myPlayer.SendMessage("setNormalColorCorrection");
        myOlhos.active=false;

    }
    IEnumerator Disable_Flash(){
        yield return new WaitForSeconds(0.5f);
        WhiteFlashObj.active=false;
    }
}
