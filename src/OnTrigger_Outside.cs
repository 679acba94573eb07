/*
 * While the player stays in this trigger, calls Inside on the manager every physics step, which
 * sets its ImOutside flag.
 */
using UnityEngine;

public class OnTrigger_Outside : MonoBehaviour
{
    private string tPlayer = "Player";
    public OutsideManager myMother;
	
	
	void OnTriggerStay(Collider other) {
		if (other.gameObject.CompareTag(tPlayer))
        {
            myMother.Inside();
		}
	}
}
