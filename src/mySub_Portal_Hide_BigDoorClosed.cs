/*
 * Hides the linked portal when a Player-tagged object enters this trigger, but only while a door
 * is assigned and its sOpen flag is false.
 */
using UnityEngine;

public class mySub_Portal_Hide_BigDoorClosed : MonoBehaviour 
{
	
	private string tPlayer = "Player";
	
	public myPortal Connect1;
	public ButtonA myDoor;
		
	public void HideConnection_1()
	{
		if(Connect1)
		{
			Connect1.HideAll();
		}
	}
	
	void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.CompareTag(tPlayer))
		{
			if(myDoor)
			{
				if(!myDoor.sOpen)
				{
					if(Connect1)
					{
						HideConnection_1();
					}
				}
			}
		}
	}
}
