/*
 * Runs a one-time timed elevator scene when a Player-tagged collider first enters the trigger.
 * Chained coroutines open the animator, close it six seconds later, then two seconds on stop the
 * _Fire event, hide the worker and set Open2, and two seconds after that hide the fake elevator
 * and doors.
 */
using UnityEngine;
using System.Collections;


public class openFakeElevator : MonoBehaviour 
{
	
	public  bool          _done;
	public Animator myAnimator;
	public GameObject WorkerBurning;
		
	public Collider showFireBurn;
	public GameObject showFakeElevator;

	public GameObject fake_Doors;
	
	public FMODUnity.StudioEventEmitter _Fire;

	private static readonly WaitForSeconds wait_01_Second = new WaitForSeconds(0.1f);				
	private static readonly WaitForSeconds wait_20_Second = new WaitForSeconds(2f);
	private static readonly WaitForSeconds wait_60_Second = new WaitForSeconds(6f);
	private string tPlayer= "Player";
	
	void OnTriggerEnter(Collider other)
	{
		if (!_done)
		{
			if (other.gameObject.CompareTag(tPlayer))
			{	
				// Set first so later entries, from any collider, do nothing.
				_done=true;
				myAnimator.SetBool("Open",true);
				StartCoroutine(_Disable_Collider());
				StartCoroutine(_CloseElevator());
			}
		}
		
	}

		
	IEnumerator _Disable_Collider()
	{
		yield return wait_01_Second;
		showFireBurn.enabled = false;
	}

		
	
	IEnumerator _CloseElevator()
	{
		yield return wait_60_Second;
		myAnimator.SetBool("Open",false);
		StartCoroutine(_OpenElevator2());
	}
	IEnumerator _OpenElevator2()
	{
		yield return wait_20_Second;
		_Fire.Stop();
		WorkerBurning.active=false;
		myAnimator.SetBool("Open2",true);
		StartCoroutine(_HideFakeDoors());
	}
	
	IEnumerator _HideFakeDoors()
	{
		yield return wait_20_Second;
		showFakeElevator.active=false;
		fake_Doors.active=false;
	}
	
	
}
