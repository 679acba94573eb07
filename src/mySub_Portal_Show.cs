/*
 * Shows the linked portal's content through its ShowAll when a Player-tagged object enters;
 * ShowAll does nothing if that portal is already visible.
 */
using UnityEngine;

public class mySub_Portal_Show : MonoBehaviour 
{
	
	private string tPlayer = "Player";
	
	public myPortal Connect1;
		
	public void ShowConnection_1()
	{
		if(Connect1)
		{
			Connect1.ShowAll();
		}
	}
	
	void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.CompareTag(tPlayer))
		{
			if(Connect1)
			{
				ShowConnection_1();
			}
		}
	}
}
