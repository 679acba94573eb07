/*
 * On the first Player entry, turns off gravity on up to 27 optional rigid bodies with an upward
 * push and hides brother. timeGlitch seconds later the player gets EnableGlitch and the other
 * colour correction, and Flipside is shown. BackNormal turns gravity back on and, one second
 * later, hides Flipside, restores normal colour correction and turns fog off. BackNormal is
 * reached through endQuick when quickBack_normal is set, or through SendMessage from another
 * object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Bravedex_Portal1 : MonoBehaviour
{
	public bool done;

	public GameObject myPlayer;

	public GameObject oJogador;

	public GameObject Flipside;
	public GameObject brother;
	
	/// <summary>
	/// Seconds between entry and the glitch; with quickBack_normal set, BackNormal follows
	/// quickBackNormal_time seconds after the glitch.
	/// </summary>
	public float timeGlitch=1.0f;
	public bool quickBack_normal;
	public float quickBackNormal_time=0.1f;
	
	/// <summary>
	/// Optional slots: any left unassigned are skipped by the null checks in both gravity methods.
	/// </summary>
	public Rigidbody obj1;
	public Rigidbody obj2;
	public Rigidbody obj3;
	public Rigidbody obj4;
	public Rigidbody obj5;
	public Rigidbody obj6;
	public Rigidbody obj7;
	public Rigidbody obj8;
	public Rigidbody obj9;
	public Rigidbody obj10;
	public Rigidbody obj11;
	public Rigidbody obj12;
	public Rigidbody obj13;
	public Rigidbody obj14;
	public Rigidbody obj15;
	public Rigidbody obj16;
	public Rigidbody obj17;
	public Rigidbody obj18;
	public Rigidbody obj19;
	public Rigidbody obj20;
	public Rigidbody obj21;
	public Rigidbody obj22;
	public Rigidbody obj23;
	public Rigidbody obj24;
	public Rigidbody obj25;
	public Rigidbody obj26;
	public Rigidbody obj27;

	private string tPlayer="Player";

	/// <summary>
	/// Only restores gravity; the drift velocity given by DisableGravity is left for gravity and
	/// collisions to undo.
	/// </summary>
	void EnableGravity()
	{
		// Unity's Object-to-bool conversion is false for unassigned or destroyed components, so a
		// missing slot is skipped instead of throwing.
		if((bool)obj1)
		{
			obj1.useGravity=true;
		}
		
		if((bool)obj2)
		{
			obj2.useGravity=true;
		}
		
		if((bool)obj3)
		{
			obj3.useGravity=true;
		}
		
		if((bool)obj4)
		{
			obj4.useGravity=true;
		}
		
		if((bool)obj5)
		{
			obj5.useGravity=true;
		}
		
		if((bool)obj6)
		{
			obj6.useGravity=true;
		}
		
		if((bool)obj7)
		{
			obj7.useGravity=true;
		}
		
		if((bool)obj8)
		{
			obj8.useGravity=true;
		}
		
		if((bool)obj9)
		{
			obj9.useGravity=true;
		}
		
		if((bool)obj10)
		{
			obj10.useGravity=true;
		}
		
		if((bool)obj11)
		{
			obj11.useGravity=true;
		}
		
		if((bool)obj12)
		{
			obj12.useGravity=true;
		}
		
		if((bool)obj13)
		{
			obj13.useGravity=true;
		}
		
		if((bool)obj14)
		{
			obj14.useGravity=true;
		}
		
		if((bool)obj15)
		{
			obj15.useGravity=true;
		}
		
		if((bool)obj16)
		{
			obj16.useGravity=true;
		}
		
		if((bool)obj17)
		{
			obj17.useGravity=true;
		}
		
		if((bool)obj18)
		{
			obj18.useGravity=true;
		}
		
		if((bool)obj19)
		{
			obj19.useGravity=true;
		}
		
		if((bool)obj20)
		{
			obj20.useGravity=true;
		}
		
		if((bool)obj21)
		{
			obj21.useGravity=true;
		}
		
		if((bool)obj22)
		{
			obj22.useGravity=true;
		}
		
		if((bool)obj23)
		{
			obj23.useGravity=true;
		}
		
		if((bool)obj24)
		{
			obj24.useGravity=true;
		}
		
		if((bool)obj25)
		{
			obj25.useGravity=true;
		}
		
		if((bool)obj26)
		{
			obj26.useGravity=true;
		}
		
		if((bool)obj27)
		{
			obj27.useGravity=true;
		}
		
	}
	
	void DisableGravity()
	{

		// The same push goes to every assigned body: (0.3, 1, 0.2) × 120 = (36, 120, 24), mostly
		// upward.
		Vector3 theforce;
		theforce.x = 0.3f;
		theforce.y = 1f;
		theforce.z = 0.2f;
		
		if((bool)obj1)
		{
			obj1.useGravity=false;
			// ForceMode.Acceleration ignores mass and acts for one physics step, so each body
			// gains (36, 120, 24) × fixedDeltaTime of velocity, e.g. (0.72, 2.4, 0.48) m/s at a
			// 0.02 s step, and keeps drifting with gravity off.
			obj1.AddForce(theforce*120, ForceMode.Acceleration);
		}
		
		if((bool)obj2)
		{
			obj2.useGravity=false;
			obj2.AddForce(theforce*120, ForceMode.Acceleration);
		}
		
		if((bool)obj3)
		{
			obj3.useGravity=false;
			obj3.AddForce(theforce*120, ForceMode.Acceleration);
		}
		
		if((bool)obj4)
		{
			obj4.useGravity=false;
			obj4.AddForce(theforce*120, ForceMode.Acceleration);
		}
		
		if((bool)obj5)
		{
			obj5.useGravity=false;
			obj5.AddForce(theforce*120, ForceMode.Acceleration);
		}
		
		if((bool)obj6)
		{
			obj6.useGravity=false;
			obj6.AddForce(theforce*120, ForceMode.Acceleration);
		}
		
		if((bool)obj7)
		{
			obj7.useGravity=false;
			obj7.AddForce(theforce*120, ForceMode.Acceleration);
		}
		
		if((bool)obj8)
		{
			obj8.useGravity=false;
			obj8.AddForce(theforce*120, ForceMode.Acceleration);
		}
		
		if((bool)obj9)
		{
			obj9.useGravity=false;
			obj9.AddForce(theforce*120, ForceMode.Acceleration);
		}
		
		if((bool)obj10)
		{
			obj10.useGravity=false;
			obj10.AddForce(theforce*120, ForceMode.Acceleration);
		}
		
		if((bool)obj11)
		{
			obj11.useGravity=false;
			obj11.AddForce(theforce*120, ForceMode.Acceleration);
		}
		
		if((bool)obj12)
		{
			obj12.useGravity=false;
			obj12.AddForce(theforce*120, ForceMode.Acceleration);
		}
		
		if((bool)obj13)
		{
			obj13.useGravity=false;
			obj13.AddForce(theforce*120, ForceMode.Acceleration);
		}
		
		if((bool)obj14)
		{
			obj14.useGravity=false;
			obj14.AddForce(theforce*120, ForceMode.Acceleration);
		}
		
		if((bool)obj15)
		{
			obj15.useGravity=false;
			obj15.AddForce(theforce*120, ForceMode.Acceleration);
		}
		
		if((bool)obj16)
		{
			obj16.useGravity=false;
			obj16.AddForce(theforce*120, ForceMode.Acceleration);
		}
		
		if((bool)obj17)
		{
			obj17.useGravity=false;
			obj17.AddForce(theforce*120, ForceMode.Acceleration);
		}
		
		if((bool)obj18)
		{
			obj18.useGravity=false;
			obj18.AddForce(theforce*120, ForceMode.Acceleration);
		}
		
		if((bool)obj19)
		{
			obj19.useGravity=false;
			obj19.AddForce(theforce*120, ForceMode.Acceleration);
		}
		
		if((bool)obj20)
		{
			obj20.useGravity=false;
			obj20.AddForce(theforce*120, ForceMode.Acceleration);
		}
		
		if((bool)obj21)
		{
			obj21.useGravity=false;
			obj21.AddForce(theforce*120, ForceMode.Acceleration);
		}
		
		if((bool)obj22)
		{
			obj22.useGravity=false;
			obj22.AddForce(theforce*120, ForceMode.Acceleration);
		}
		
		if((bool)obj23)
		{
			obj23.useGravity=false;
			obj23.AddForce(theforce*120, ForceMode.Acceleration);
		}
		
		if((bool)obj24)
		{
			obj24.useGravity=false;
			obj24.AddForce(theforce*120, ForceMode.Acceleration);
		}
		
		if((bool)obj25)
		{
			obj25.useGravity=false;
			obj25.AddForce(theforce*120, ForceMode.Acceleration);
		}
		
		if((bool)obj26)
		{
			obj26.useGravity=false;
			obj26.AddForce(theforce*120, ForceMode.Acceleration);
		}
		
		if((bool)obj27)
		{
			obj27.useGravity=false;
			obj27.AddForce(theforce*120, ForceMode.Acceleration);
		}
		
	}
	
	
	
	/// <summary>
	/// The bodies float and brother is hidden at once; the visual change waits for StartPart1.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
		if(done==false && other.gameObject.CompareTag(tPlayer))
		{
			done=true;

			DisableGravity();
			if((bool)brother)
			{
				brother.active=false;
			}
			
			StartCoroutine(StartPart1());
		}
	}
	
	private IEnumerator StartPart1()
	{
		yield return new WaitForSeconds(timeGlitch);


		myPlayer.SendMessage("EnableGlitch");
		
		
		if((bool)Flipside)
		{
			Flipside.active=true;
		}
		
		
		myPlayer.SendMessage("setOtherWColorCorrection");
		
		// With the defaults the glitch comes 1.0 s after entry, BackNormal at 1.1 s, and the view
		// is restored at 2.1 s.
		if(quickBack_normal)
		{
			StartCoroutine(endQuick());
		}
	}
	
	private IEnumerator endQuick()
	{
		yield return new WaitForSeconds(quickBackNormal_time);
		BackNormal();
	}
	
	
	/// <summary>
	/// Public so Bravedex_Portal1_End can call it through SendMessage; it can run after endQuick has
	/// already run.
	/// </summary>
	public void BackNormal()
	{
		EnableGravity();

		StartCoroutine(EndPart1());
	}
	
	/// <summary>
	/// Runs one second after BackNormal: sends EnableGlitch again, so the way back uses the same
	/// message as the way in, then hides Flipside and restores normal colour correction.
	/// </summary>
	private IEnumerator EndPart1()
	{
		yield return new WaitForSeconds(1.0f);
		
		myPlayer.SendMessage("EnableGlitch");
		
		if((bool)Flipside)
		{
			Flipside.active=false;
		}
		
		myPlayer.SendMessage("setNormalColorCorrection");

		// Density is set before fog is turned off, so fog that is later turned back on uses 0.03.
		RenderSettings.fogDensity=0.03f;
		RenderSettings.fog=false;





	}
}
