/*
 * Sets global gravity to (0, myGravity, 0) one second after the player enters this trigger, then
 * deactivates itself. With the default myGravity of -9.81 this is ordinary downward gravity.
 */
using UnityEngine;

public class ChangeGravity1 : MonoBehaviour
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
			if (tTime >= 1)
			{
				Physics.gravity = new Vector3 (0, myGravity, 0);
				ChangeG = false;
				gameObject.active = false;
			}
		}
	}
}
