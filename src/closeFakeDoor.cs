/*
 * When the player first enters the trigger, this plays the door-closing animation and sound. Half
 * a second later it disables the theDoc object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FMODUnity;

public class closeFakeDoor : MonoBehaviour
{
    public bool done;

    public GameObject theDoc;
    public Animator myAnimator;
    public StudioEventEmitter _CloseDoor;

    void OnTriggerEnter(Collider other)
    {
        if (done == false && other.gameObject.tag == "Player")
        {
            // The done flag makes the sequence run once, even if the player enters again.
            done = true;
            myAnimator.SetBool("Close", true);
            this._CloseDoor.Play();

            StartCoroutine(KillS());


        }



    }

    IEnumerator KillS()
    {

        yield return new WaitForSeconds(0.500f);

        theDoc.active = false;

    }



}
