/*
 * Releases up to eight dogs when an object tagged Player first enters the trigger. DogsGroup is
 * activated first. Then one coroutine per assigned dog waits that dog's own delay, activates it,
 * waits 0.2 s more and sends it Alert_WithTime with the same delay value. Empty dog slots are
 * skipped, so any subset of the eight can be set up.
 */
using UnityEngine;
using System.Collections;

public class Alert_Dogs : MonoBehaviour 
{
	string tPlayer="Player";
	public bool done;
	public GameObject DogsGroup;

	public GameObject myDog1;
	public GameObject myDog2;
	public GameObject myDog3;
	public GameObject myDog4;
	public GameObject myDog5;
	public GameObject myDog6;
	public GameObject myDog7;
	public GameObject myDog8;

	/// <summary>
	/// Delay in seconds from trigger entry to activation for the matching dog; the same value is
	/// then passed to that dog in the alert message.
	/// </summary>
	public float tTime1;
	public float tTime2;
	public float tTime3;
	public float tTime4;
	public float tTime5;
	public float tTime6;
	public float tTime7;
	public float tTime8;


	IEnumerator Dog1_Online()
	{
		yield return new WaitForSeconds(tTime1);
		myDog1.active=true;
		// The message goes out 0.2 s after activation, so with tTime1 = 3 the dog appears at 3 s
		// and is alerted at 3.2 s.
		yield return new WaitForSeconds(0.2f);
		myDog1.SendMessage("Alert_WithTime",tTime1);
	}
	IEnumerator Dog2_Online()
	{
		yield return new WaitForSeconds(tTime2);
		myDog2.active=true;
		yield return new WaitForSeconds(0.2f);
		myDog2.SendMessage("Alert_WithTime",tTime2);
	}
	IEnumerator Dog3_Online()
	{
		yield return new WaitForSeconds(tTime3);
		myDog3.active=true;
		yield return new WaitForSeconds(0.2f);
		myDog3.SendMessage("Alert_WithTime",tTime3);
	}
	IEnumerator Dog4_Online()
	{
		yield return new WaitForSeconds(tTime4);
		myDog4.active=true;
		yield return new WaitForSeconds(0.2f);
		myDog4.SendMessage("Alert_WithTime",tTime4);
	}
	IEnumerator Dog5_Online()
	{
		yield return new WaitForSeconds(tTime5);
		myDog5.active=true;
		yield return new WaitForSeconds(0.2f);
		myDog5.SendMessage("Alert_WithTime",tTime5);
	}
	IEnumerator Dog6_Online()
	{
		yield return new WaitForSeconds(tTime6);
		myDog6.active=true;
		yield return new WaitForSeconds(0.2f);
		myDog6.SendMessage("Alert_WithTime",tTime6);
	}
	IEnumerator Dog7_Online()
	{
		yield return new WaitForSeconds(tTime7);
		myDog7.active=true;
		yield return new WaitForSeconds(0.2f);
		myDog7.SendMessage("Alert_WithTime",tTime7);
	}
	IEnumerator Dog8_Online()
	{
		yield return new WaitForSeconds(tTime8);
		myDog8.active=true;
		yield return new WaitForSeconds(0.2f);
		myDog8.SendMessage("Alert_WithTime",tTime8);
	}

	void OnTriggerEnter(Collider other)
	{
		// done is set in the same call, so the dogs are released only once, however often the
		// player enters again.
		if(other.gameObject.CompareTag(tPlayer) && !done)
		{
			DogsGroup.active=true;
			done=true;
			// The coroutines run independently, so dogs with equal delays appear on the same frame
			// and the order of the checks below does not matter.
			if(myDog1)
			{
				StartCoroutine(Dog1_Online());
			}
			if(myDog2)
			{
				StartCoroutine(Dog2_Online());
			}
			if(myDog3)
			{
				StartCoroutine(Dog3_Online());
			}
			if(myDog4)
			{
				StartCoroutine(Dog4_Online());
			}
			if(myDog5)
			{
				StartCoroutine(Dog5_Online());
			}
			if(myDog6)
			{
				StartCoroutine(Dog6_Online());
			}
			if(myDog7)
			{
				StartCoroutine(Dog7_Online());
			}
			if(myDog8)
			{
				StartCoroutine(Dog8_Online());
			}
		}
	}
}
