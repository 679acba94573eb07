/*
 * The first time the Player-tagged collider enters, plays toPlay, sends Light_Off to eight lights,
 * and through _TalkS plays toPlay2 1.9 seconds later. done keeps later entries from repeating any
 * of it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class shutdown_L3 : MonoBehaviour
{
	private IEnumerator _TalkS()
	{
		yield return new WaitForSeconds(1.9f);
		this.toPlay2.Play();
		yield break;
	}

	private void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.CompareTag(this.tPlayer) && !this.done)
		{
			this.done = true;
			this.toPlay.Play();
			this._Light1.SendMessage("Light_Off");
			this._Light2.SendMessage("Light_Off");
			this._Light3.SendMessage("Light_Off");
			this._Light4.SendMessage("Light_Off");
			this._Light5.SendMessage("Light_Off");
			this._Light6.SendMessage("Light_Off");
			this._Light7.SendMessage("Light_Off");
			this._Light8.SendMessage("Light_Off");
			// The coroutine runs on this component, so it completes only if this object stays
			// active for the 1.9 seconds.
			base.StartCoroutine(this._TalkS());
		}
	}

	public bool done;

	public GameObject _Light1;

	public GameObject _Light2;

	public GameObject _Light3;

	public GameObject _Light4;

	public GameObject _Light5;

	public GameObject _Light6;

	public GameObject _Light7;

	public GameObject _Light8;

	public FMODUnity.StudioEventEmitter toPlay;

	public FMODUnity.StudioEventEmitter toPlay2;

	private string tPlayer = "Player";
}
