/*
 * Hides the single linked portal's content when a Player-tagged object enters this trigger;
 * HideConnection_1_delay does the same through a coroutine after a 0.1 second wait.
 */
using UnityEngine;
using System.Collections;

public class mySub_Portal_Hide : MonoBehaviour 
{
	
	private string tPlayer = "Player";
	
	public myPortal Connect1;
		
	public void HideConnection_1()
	{
		if(Connect1)
		{
			Connect1.HideAll();
		}
	}
	
	
	public void HideConnection_1_delay()
	{	
		StartCoroutine(_DelayHide());
	}
	
	IEnumerator _DelayHide()
	{
		yield return new WaitForSeconds(0.1f);
		if(Connect1)
		{
			Connect1.HideAll();
		}
	}
	
	void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.CompareTag(tPlayer))
		{
			if(Connect1)
			{
				HideConnection_1();
			}
		}
	}
}
