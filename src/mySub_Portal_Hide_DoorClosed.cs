/*
 * Hides the linked portal when a Player-tagged object enters this trigger, only if a door is
 * assigned and its DoorClose flag is true; without a door nothing happens.
 */
using UnityEngine;

public class mySub_Portal_Hide_DoorClosed : MonoBehaviour 
{
	
	private string tPlayer = "Player";
	
	public myPortal Connect1;
	public AutoDoor myDoor;
		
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
				if(myDoor.DoorClose)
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
