using UnityEngine;

public class computerProp : MonoBehaviour
{
	public FMODUnity.StudioEventEmitter p1;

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
