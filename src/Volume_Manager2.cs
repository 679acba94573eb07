/*
 * On each entry of the Player-tagged collider, the emitter goes to full volume when _Up is true.
 * Only when _Up is false does _Dn apply minSound, which defaults to 0.2.
 */
using UnityEngine;

public class Volume_Manager2 : MonoBehaviour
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
