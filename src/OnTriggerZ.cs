/*
 * On the player's first entry, activates each of up to seven assigned objects and then sends each
 * one an Alert message.
 */
using UnityEngine;

public class OnTriggerZ : MonoBehaviour
{
    private string tPlayer = "Player";
    public GameObject Z1;
    public GameObject Z2;
    public GameObject Z3;
    public GameObject Z4;
    public GameObject Z5;
    public GameObject Z6;
    public GameObject Z7;
    public bool done;
	
	void OnTriggerEnter(Collider other) {
		if (other.gameObject.CompareTag(tPlayer) && !done){
            done = true;
            // The null checks use Unity's object test, so an empty slot or a destroyed object is
            // skipped. All objects are activated in this first pass before any Alert is sent.
            if (Z1)
            {
                Z1.active = true;
            }
            if (Z2)
            {
                Z2.active = true;
            }
            if (Z3)
            {
                Z3.active = true;
            }
            if (Z4)
            {
                Z4.active = true;
            }
            if (Z5)
            {
                Z5.active = true;
            }
            if (Z6)
            {
                Z6.active = true;
            }
            if (Z7)
            {
                Z7.active = true;
            }
            // Alerts go out only after every object has been activated, so each one is already
            // active when it is messaged.
            if (Z1)
            {
                Z1.SendMessage("Alert");
            }
            if (Z2)
            {
                Z2.SendMessage("Alert");
            }
            if (Z3)
            {
                Z3.SendMessage("Alert");
            }
            if (Z4)
            {
                Z4.SendMessage("Alert");
            }
            if (Z5)
            {
                Z5.SendMessage("Alert");
            }
            if (Z6)
            {
                Z6.SendMessage("Alert");
            }
            if (Z7)
            {
                Z7.SendMessage("Alert");
            }
		}
	}
}
