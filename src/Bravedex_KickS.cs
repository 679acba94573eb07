/*
 * On the first Player entry, waits 0.7 s to activate Crab1 and toEnable, if assigned, then
 * activates Crab2 2.7 s later, 3.4 s after entry.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Bravedex_KickS : MonoBehaviour
{
	public bool done;

	public GameObject myPlayer;

	public GameObject Crab1;

	public GameObject Crab2;

	public GameObject toEnable;

	private string tPlayer="Player";

	
	private IEnumerator StartPart1()
	{
		yield return new WaitForSeconds(0.7f);

		Crab1.active=true;

		if((bool)toEnable)
		{
			toEnable.active=true;
		}

		yield return new WaitForSeconds(2.7f);
		Crab2.active=true;

	}
	
	
	
	void OnTriggerEnter(Collider other)
	{
		if(done==false && other.gameObject.CompareTag(tPlayer))
		{
			done=true;
			StartCoroutine(StartPart1());
		}
	}
}
