/*
 * When the Player-tagged collider enters, sets the emitter volume to 1 if _Up is set, or else to
 * minSound if _Dn is set; _Up wins when both are set.
 */
using UnityEngine;

public class Volume_Manager : MonoBehaviour
{
	private void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.CompareTag(this.tPlayer))
		{
			if (this._Up)
			{
				this._TheSound.SetVolume(1f);
				return;
			}
			if (this._Dn)
			{
				this._TheSound.SetVolume(this.minSound);
			}
		}
	}

	public FMODUnity.StudioEventEmitter _TheSound;

	public float minSound = 0.2f;

	public bool _Up;

	public bool _Dn;

	private string tPlayer = "Player";
}
