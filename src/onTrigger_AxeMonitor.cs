/*
 * Plays a timed monitor sequence: the normal monitors go black for 0.7 seconds, then the axe image
 * and videos show for 2.5 seconds, then the normal monitors come back.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using FMODUnity;
using TMPro;
using UnityEngine;

public class onTrigger_AxeMonitor : MonoBehaviour {
    string tPlayer = "Player";
    public GameObject monitor1;
    public GameObject monitor2;
    public GameObject monitor3;

    public GameObject monitor1Black;
    public GameObject monitor2Black;
    public GameObject monitor3Black;
    public GameObject monitor1Video;
    public GameObject monitor2Video;
    public GameObject monitor3Video;
    public GameObject monitorAxe;

    public bool done;
    void OnTriggerEnter(Collider other) {
        if (other.gameObject.CompareTag(tPlayer) && !done) {
            done=true;
            Change();
        }
    }

    /// <summary>
    /// Change is public and does not check done, so calling it directly replays the sequence. A
    /// call made during a running sequence starts a second, overlapping chain.
    /// </summary>
    public void Change() {
        monitor1.active=false;
        monitor2.active=false;
        monitor3.active=false;
        monitor1Black.active=true;
        monitor2Black.active=true;
        monitor3Black.active=true;
        StartCoroutine(AxeMonitors());
    }

    /// <summary>
    /// Each step starts the next coroutine, so the whole sequence takes about 3.2 seconds from
    /// Change.
    /// </summary>
    IEnumerator AxeMonitors(){
        yield return new WaitForSeconds(0.7f);
        monitor1Black.active=false;
        monitor2Black.active=false;
        monitor3Black.active=false;
        monitorAxe.active=true;
        monitor1Video.active=true;
        monitor2Video.active=true;
        monitor3Video.active=true;
        StartCoroutine(shutdown_M());
    }
    IEnumerator shutdown_M(){
        yield return new WaitForSeconds(2.5f);
        monitorAxe.active=false;
        monitor1Video.active=false;
        monitor2Video.active=false;
        monitor3Video.active=false;
        monitor1.active=true;
        monitor2.active=true;
        monitor3.active=true;
    }
}
