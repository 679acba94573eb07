/*
 * The first time the player enters this trigger, it opens a door by message. After 0.1 seconds it
 * activates a grenade object and pushes it with a fixed force of theForceX, 5 and theForceZ.
 */
using UnityEngine;
using System.Collections;

public class Atira_Granada : MonoBehaviour
{
	
private string tPlayer = "Player";
public GameObject the_Grenade;
public GameObject _Destino;
public GameObject theDoor;
public bool done;
public float theForceX=300;
public float theForceZ;
	
	void OnTriggerEnter(Collider other) {
		if (other.gameObject.CompareTag(tPlayer))
        {
            // Setting done here makes the door and the grenade fire once, even if the player
            // leaves and enters again.
            if (!done)
            {
                done = true;
                theDoor.SendMessage("OpenDoor");
                StartCoroutine(TGranada());
            }
		}
	}
    IEnumerator TGranada() 
	{
        yield return new WaitForSeconds(0.1f);
        the_Grenade.active = true;
        the_Grenade.GetComponent<Rigidbody>().AddForce(theForceX,5,theForceZ);
	}
}
