/*
 * On the first Player entry, plays a 3D Vent_Open sound at joint1, destroys joint1 and activates
 * Crab1; 0.7 s later does the same at joint2, then Crab2 and Crab3 appear 1.4 s and 2.6 s after
 * entry.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Bravedex_KickA2 : MonoBehaviour
{
	public bool done;

	public GameObject myPlayer;

	public GameObject joint1;

	public GameObject joint2;

	public GameObject Crab1;

	public GameObject Crab2;

	public GameObject Crab3;
	
	private string tPlayer="Player";
	
	public void StartPart1()
	{
		FMOD.Studio.EventInstance FTestG1 = FMODUnity.RuntimeManager.CreateInstance("event:/Bravedex/Vent_Open");
		// The position is read from the joint before it is destroyed, and the instance is released
		// after start so FMOD frees it when playback ends.
		FTestG1.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(joint1.transform.position));
		FTestG1.start();
		FTestG1.release();

		Destroy(joint1);
		Crab1.active=true;

		StartCoroutine(StartPart2());

	}
	
	private IEnumerator StartPart2()
	{
		yield return new WaitForSeconds(0.7f);


		FMOD.Studio.EventInstance FTestG1 = FMODUnity.RuntimeManager.CreateInstance("event:/Bravedex/Vent_Open");
		FTestG1.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(joint2.transform.position));
		FTestG1.start();
		FTestG1.release();

		Destroy(joint2);
		
		yield return new WaitForSeconds(0.7f);
		Crab2.active=true;

		yield return new WaitForSeconds(1.2f);
		Crab3.active=true;

	}
	
	
	
	void OnTriggerEnter(Collider other)
	{
		if(done==false && other.gameObject.CompareTag(tPlayer))
		{
			done=true;
			StartPart1();
		}
	}
}
