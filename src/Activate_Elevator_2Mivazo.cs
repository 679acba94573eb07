/*
 * On the first Player-tagged entry, shows ExternalElevator, hides _theElevator and sets the
 * Animator's "open" bool; On_enter keeps later entries from repeating it.
 */
using UnityEngine;

public class Activate_Elevator_2Mivazo : MonoBehaviour
{
	public bool On_enter;

	public GameObject _theElevator;
	public Animator _theElevator2;
	public GameObject ExternalElevator;

	private string tPlayer="Player";
	

	void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.CompareTag(tPlayer) && On_enter==false)
		{
			On_enter=true;
			
			ExternalElevator.active=true;
			
			
			
			_theElevator.active=false;
			
			_theElevator2.SetBool("open", true);
			
			
		}
	}
}
