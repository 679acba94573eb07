/*
 * Lets a trigger steer one portal's links: when the Player-tagged object enters, LetsHide hides
 * each flagged link through myMother, then LetsShow shows the flagged links, and myself also shows
 * myMother.
 */
using UnityEngine;

public class mySubTrigger : MonoBehaviour 
{
	public myPortal myMother;
	public bool LetsHide;
	public bool LetsShow;
	
	private string tPlayer = "Player";
	
	public bool myself;
	public bool connect1;
	public bool connect2;
	public bool connect3;
	public bool connect4;
	public bool connect5;
	public bool connect6;
	public bool connect7;
	public bool connect8;
	public bool connect9;
	public bool connect10;
		
	void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.CompareTag(tPlayer))
		{
			if(LetsHide)
			{
				if(connect1)
				{
					myMother.HideConnection_1();
				}
				
				if(connect2)
				{
					myMother.HideConnection_2();
				}
				
				if(connect3)
				{
					myMother.HideConnection_3();
				}
				
				if(connect4)
				{
					myMother.HideConnection_4();
				}
				
				if(connect5)
				{
					myMother.HideConnection_5();
				}
				
				if(connect6)
				{
					myMother.HideConnection_6();
				}
				
				if(connect7)
				{
					myMother.HideConnection_7();
				}
				
				if(connect8)
				{
					myMother.HideConnection_8();
				}
				
				if(connect9)
				{
					myMother.HideConnection_9();
				}
				
				if(connect10)
				{
					myMother.HideConnection_10();
				}
				
				
			}
			
			// Showing runs after hiding, so a link flagged under both ends up visible: connect2
			// with both options set gives HideAll and then ShowAll on that link.
			if(LetsShow)
			{
				// myself applies only to showing; the hide branch never hides myMother itself.
				if(myself)
				{
					myMother.ShowAll();
				}
				
				if(connect1)
				{
					myMother.ShowConnection_1();
				}
				
				if(connect2)
				{
					myMother.ShowConnection_2();
				}
				
				if(connect3)
				{
					myMother.ShowConnection_3();
				}
				
				if(connect4)
				{
					myMother.ShowConnection_4();
				}
				
				if(connect5)
				{
					myMother.ShowConnection_5();
				}
				
				if(connect6)
				{
					myMother.ShowConnection_6();
				}
				
				if(connect7)
				{
					myMother.ShowConnection_7();
				}
				
				if(connect8)
				{
					myMother.ShowConnection_8();
				}
				
				if(connect9)
				{
					myMother.ShowConnection_9();
				}
				
				if(connect10)
				{
					myMother.ShowConnection_10();
				}
			}
		}
	}
}
