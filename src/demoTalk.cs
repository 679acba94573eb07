/*
 * Shows four text objects one after another when enabled, each appearing after one delay and
 * hiding after the next. Four chained coroutines run the stages in order, each starting the next
 * when it ends, and textOn is the shared flag that lets disabling the component halt the sequence.
 */
using UnityEngine;
using System.Collections;

public class demoTalk : MonoBehaviour
{
	public float Time1=1;
	public float Time2=2;
	public float Time3=1;
	public float Time4=2;

	public float Time5=1;
	public float Time6=2;

	public float Time7=1;
	public float Time8=2;

	public GameObject text1;
	public GameObject text2;
	public GameObject text3;
	public GameObject text4;
	
	public bool textOn;
	
	void OnEnable()
	{
		textOn=true;
		text1.active=false;
		text2.active=false;
		text3.active=false;
		text4.active=false;
		// With default times the whole run lasts 12 seconds, 1 plus 2 for each of the four texts.
		StartCoroutine(_talk());
	}
	
	void OnDisable()
	{
		textOn=false;
	}
	
	
	
	IEnumerator _talk()
	{
		yield return new WaitForSeconds(Time1);
		if (textOn) 
		{
			text1.active=true;
		}
		yield return new WaitForSeconds(Time2);
		if (textOn) 
		{
			text1.active=false;
		}
		// Checked again after the wait so a disable during it starts no next stage.
		if (textOn) 
		{
			StartCoroutine(_talk2());
		}
	}
	
	IEnumerator _talk2()
	{
		yield return new WaitForSeconds(Time3);
		if (textOn) 
		{
			text2.active=true;
		}
		yield return new WaitForSeconds(Time4);
		if (textOn) 
		{
			text2.active=false;
		}
		
		if (textOn) 
		{
			StartCoroutine(_talk3());
		}
	}
	
	IEnumerator _talk3()
	{
		yield return new WaitForSeconds(Time5);
		if (textOn) 
		{
			text3.active=true;
		}
		yield return new WaitForSeconds(Time6);
		if (textOn) 
		{
			text3.active=false;
		}
		
		if (textOn) 
		{
			StartCoroutine(_talk4());
		}
	}
	
	IEnumerator _talk4()
	{
		yield return new WaitForSeconds(Time7);
		if (textOn) 
		{
			text4.active=true;
		}
		yield return new WaitForSeconds(Time8);
		if (textOn) 
		{
			text4.active=false;
		}
		
	}
	
	
}
