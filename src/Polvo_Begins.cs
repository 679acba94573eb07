/*
 * The first Player-tagged entry locks down the area. It sends DisableDoor to seven doors,
 * activates Gaggith, deactivates Brother if it is assigned, and plays a one-shot lockdown FMOD
 * event with no 3D position. done keeps this from repeating on later entries.
 */
using UnityEngine;

public class Polvo_Begins : MonoBehaviour
{
	public bool done;
	public GameObject Door2;
	public GameObject Door3;
	public GameObject Door4;
	public GameObject Door7;
	public GameObject Door8;
	public GameObject Door9;
	public GameObject Door10;
	public GameObject Brother;
	public GameObject Gaggith;
	public GameObject myPlayer;

	void OnTriggerEnter(Collider other)
	{

		if (other.gameObject.tag == "Player" && !done)
		{
			done = true;

			Door2.SendMessage("DisableDoor");
			Door3.SendMessage("DisableDoor");
			Door4.SendMessage("DisableDoor");
			Door7.SendMessage("DisableDoor");
			Door8.SendMessage("DisableDoor");
			Door9.SendMessage("DisableDoor");
			Door10.SendMessage("DisableDoor");
			Gaggith.active = true;

			if (Brother){ Brother.active = false; }

			FMOD.Studio.EventInstance _event = FMODUnity.RuntimeManager.CreateInstance("event:/AI/AI_Computer/Bravedex/lockdown_1");
			_event.start();
			_event.release();
		}

	}
}
