/*
 * A medal pickup that opens a door. While done is false, Update shows IconG when the player is
 * within Distancia_to_Activate. OpenComputer, at most once, plays the pick sound, deactivates
 * theDoor and then deactivates this object.
 */
using UnityEngine;
using UnityEngine.UI;

public class _Medal : MonoBehaviour
{
	public bool rDone;
	public bool done;
	public GameObject Lever;
	public player_manager thePlayer;
	public GameObject _theObject;
	public GameObject _renderObject;
	public Renderer theObjectR;
	public GameObject IconG;
	public GameObject oJogador;
	public GameObject fpsPlayer;
	public float tTimer;

	public float Distancia_to_Activate = 2f;
	public int ID;
	public int pickup_ID = -1;

	public GameObject turn_to_Interact;
	public bool HideWeapons;
	public GameObject theDoor;

	/// <summary>
	/// done guards against a second call. Deactivating this object also ends Update's icon checks,
	/// so IconG keeps whatever state it last had.
	/// </summary>
	void OpenComputer()
	{
		if (!done)
		{
			done = true;
			
			FMOD.Studio.EventInstance medalPicked = FMODUnity.RuntimeManager
				.CreateInstance("event:/Player/Obj_Picked");
			
			medalPicked.start();
			medalPicked.release();

			theDoor.active = false;

			gameObject.active = false;
		}
	}

	void Update()
	{
		if (!rDone)
		{
			if (!done)
			{//not done yet
				
				// Searches for the player every frame until one is found.
				if (thePlayer == null)
				{
					GameObject searchPlayer = GameObject.Find("Main Camera");
					thePlayer = searchPlayer.GetComponent<player_manager>();
				}
				else
				{
					if (Vector3.Distance(thePlayer.transform.position, transform.position)
					    < Distancia_to_Activate)
					{
						IconG.active = true;
					}
					else
					{
						IconG.active = false;
					}
				}
			}
		}
	}
}
