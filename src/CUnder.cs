/*
 * Lets a flare start the dive: when a collider tagged Flare enters this trigger, GoUnder is sent
 * to this GameObject, and repeats are blocked until back_false clears done five seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CUnder : MonoBehaviour {

    string tFlare= "Flare";
        public float _waitTime = 11;

    public bool done;

    IEnumerator back_false()
    {
        yield return new WaitForSeconds(5);
        done = false;
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tFlare))
        {
            if (!done)
            {
                done = true;
                this.gameObject.SendMessage("GoUnder");

                StartCoroutine(back_false());
            }
        }
    }

    public float random_waitTime;
    public float RandomTime = 0.1f;
    public Collider myCollider;
    void Update () {

        random_waitTime += Time.deltaTime;
        if(random_waitTime>=RandomTime)
        {
            random_waitTime = 0;
            RandomTime = Random.Range(0f, 1f);

            // Turning the collider off and on at random 0-to-1-second intervals makes Unity report
            // trigger entry again for a flare already inside it.
            myCollider.enabled = false;
            myCollider.enabled = true;
        }
	}
}
