/*
 * Switches global physics gravity to point upward two seconds after the player enters this
 * trigger, playing a sound at that moment. OnTriggerEnter only raises ChangeG, and Update counts
 * tTime while it is set.
 */
using UnityEngine;

public class ChangeGravity : MonoBehaviour
{
	public GameObject myCamera;
	string tPlayer = "Player";
	public float myGravity = -9.81f;
	public bool ChangeG;
	public float tTime;
	
	public FMODUnity.StudioEventEmitter SoundTransiction;
	

 	void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer))
        {
			ChangeG = true;
        }
    }

	void Update()
	{
		if (ChangeG == true)
		{
			tTime += Time.deltaTime;
			// At 60 frames per second this takes about 120 frames. Deactivating the object at the
			// end stops Update, so the switch happens once.
			if (tTime >= 2)
			{
				FMOD.Studio.EventInstance RESET = FMODUnity.RuntimeManager.CreateInstance("event:/Demo/SoldadosUp");
				RESET.start();
				RESET.release();

				Physics.gravity = new Vector3(0, 12.8f, 0);
				
				ChangeG = false;
				gameObject.active = false;
			}
		}
	}
}
