using UnityEngine;

public class computerProp : MonoBehaviour
{
	public FMODUnity.StudioEventEmitter p1;
	public MonoBehaviour Flames;

	/// <summary>Switches the prop's flames on (its fire package is lit by SetOnFireFromCenter).</summary>
	public void LetsBurn()
	{
		if (Flames)
			Flames.enabled = true;
	}

	public void EnableFire()
	{
		p1.Play();
		gameObject.SendMessage("LetsBurn");
		gameObject.SendMessage("SetOnFireFromCenter");
		// The object is renamed "rigidB", so anything looking this object up by name must use the
		// new name.
		name = "rigidB";
	}
}
