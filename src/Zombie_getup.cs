/*
 * Runs a one-shot cutscene when a Player-tagged collider enters the trigger. OpenComputer locks
 * the player, stops the camera sway, stores the camera pose, and 1.5 s later plays the voice line.
 * While Open_now holds, Update eases the camera onto myCamera2, then keeps it turned toward
 * myCamera3. It fades in black at 8 s and switches to Close_now at 10 s. Close_now eases back to
 * the stored pose for 0.4 s, restores control, swaps the animated zombie for the real one and
 * deactivates this object.
 */
using UnityEngine;
using System.Collections;

public class Zombie_getup : MonoBehaviour
{
	public GameObject oJogador;
	public GameObject fpsPlayer;
	public GameObject oJogadorRecoil;
	public Animator myAnimation;
	public GameObject theBlack;
	public GameObject theBlackI;
	public GameObject theBlackI2;
	private float smooth = 5.0f;
	private Vector3 myCamera_Pos;
	private Quaternion myCamera_Rot;
	private Vector3 pos;
	private Quaternion rot;
	public GameObject myCamera2;
	public GameObject myCamera3;
	/// <summary>
	/// Slerp fraction per frame is speed * deltaTime, about 0.215 at 60 fps.
	/// </summary>
	public float speed = 12.9f;
	private bool Open_now = false;
	private bool Close_now = false;
	public float enterTime = 0;
	public float enterTimer = 0;
	public bool done = false;
	public bool Inside = false;
	private float exitTime = 0;
	public bool sendBlack = false;
	public GameObject AnimationZombie;
	public GameObject RealZombie;
	public GameObject heliS;
	public GameObject theBLACK;
	public GameObject TriggerTheyDead;
	public int ID;
	public string textLine;
	public GameObject UI;
	public GameObject DieTriggers;
	public GameObject OptionalCameraWithSwayScript;
	public FMODUnity.StudioEventEmitter CombatMusic;
	public float aDistancia;
	public bool Bia = false;
	public bool hideWeaponN = false;
	private string tPlayer = "Player";




	void OnTriggerEnter(Collider other)
	{
		// done makes the trigger fire only once.
		if (!done && other.gameObject.CompareTag(tPlayer))
		{
			done = true;
			theBlackI.active = true;
			// DieTriggers is optional; Unity's object test skips it when unassigned.
			if (DieTriggers)
			{
				DieTriggers.active = true;
			}
			OpenComputer();
			theBlackI.SendMessage("setupTimerf", 4f);
			theBlackI.SendMessage("BlendIn");
		}
	}

	public void OpenComputer()
	{
		oJogador.SendMessage("No_UICursor");
		fpsPlayer.SendMessage("LockMovement");
		fpsPlayer.SendMessage("cantMove");
		oJogador.SendMessage("No_Interactions");
		OptionalCameraWithSwayScript.GetComponent<ShipSway>().enabled=false;
		TriggerTheyDead.active = false;
		// This pose is what the exit phase eases back to and finally snaps to.
		myCamera_Pos = oJogador.transform.position;
		myCamera_Rot = oJogador.transform.rotation;
		Open_now = true;
        StartCoroutine(_StayAway());
	}

	IEnumerator _StayAway()
    {
        // The player line and voice start 1.5 s after the cutscene begins.
        yield return new WaitForSeconds(1.5f);
		UI.SendMessage("GetIObjID_Player", ID);
		oJogador.SendMessage("PlayVoice_Fmod", textLine);
    }

	public void ExitComputer()
	{
		Close_now = true;
		Open_now = false;
		Cursor.visible = false;
		Cursor.lockState = CursorLockMode.Locked;
	}

	void Update()
	{
		// enterTime only advances in the Open_now branch. Weapons hide at 0.2 s and the fade
		// objects swap at 0.4 s. The flags keep these from repeating, since enterTime stays at 10
		// or more afterward.
		if (enterTime >= 0.2f && !hideWeaponN)
		{
			hideWeaponN = true;
			oJogador.SendMessage("HideFpsWeapons");
		}
		if (enterTime >= 0.4f && !Bia)
		{
			Bia = true;
			theBlackI.active = false;
			theBlackI2.active = true;
			theBlackI2.SendMessage("BlendOut");
		}
		if (Close_now)
		{
			pos = oJogador.transform.position;
			rot = oJogador.transform.rotation;

			oJogador.transform.position = Vector3.Lerp(pos, myCamera_Pos, Time.deltaTime * smooth);
			oJogador.transform.rotation = Quaternion.Lerp(rot, myCamera_Rot, Time.deltaTime * smooth);
			exitTime += Time.deltaTime;
			// After 0.4 s of easing back, the pose is set to the stored one and control and the
			// normal game state are restored all at once.
			if (exitTime >= 0.4)
			{
				Close_now = false;
				oJogador.transform.position = myCamera_Pos;
				oJogador.transform.rotation = myCamera_Rot;
				oJogador.transform.parent = oJogadorRecoil.transform;
				oJogador.SendMessage("UICursor");
				fpsPlayer.SendMessage("UnLockMovement");
				fpsPlayer.SendMessage("canMove");
				oJogador.SendMessage("setUnderWaterTrue");
				oJogador.SendMessage("Weapons_OutWater");
				oJogador.SendMessage("Interactions");
				CombatMusic.Play();
				oJogador.SendMessage("Disable_O2_Bottle");
				heliS.active = true;
				Open_now = false;
				ExitComputer();
				theBlack.SendMessage("BlendOut");
				AnimationZombie.active = false;
				RealZombie.active = true;
				// Deactivating this object stops Update, so the cutscene ends here.
				gameObject.active = false;

			}

		}
		else if (Open_now)
		{
			pos = oJogador.transform.position;
			rot = oJogador.transform.rotation;
			// For the first 0.23 s the camera eases onto myCamera2 and the getup flag is set.
			// After that it only turns to face myCamera3.
			if (enterTime <= 0.23f)
			{
				oJogador.transform.position = Vector3.Lerp(pos, myCamera2.transform.position, Time.deltaTime * smooth);
				oJogador.transform.rotation = Quaternion.Lerp(rot, myCamera2.transform.rotation, Time.deltaTime * smooth);
				myAnimation.SetBool("getup", true);
			}
			else
			{
				var targetRotation = Quaternion.LookRotation(myCamera3.transform.position - oJogador.transform.position);
				oJogador.transform.rotation = Quaternion.Slerp(oJogador.transform.rotation, targetRotation, speed * Time.deltaTime);

				// The fade starts at 8 s, leaving 2 s before the exit phase begins at 10 s.
				if (enterTime >= 8 && sendBlack == false)
				{
					sendBlack = true;
					theBlack.active = true;
					theBlack.SendMessage("BlendIn");
				}
			}
			// Parenting happens at 0.3 s, after the easing has already stopped at 0.23 s.
			if (Inside == false && enterTime >= 0.3)
			{
				Inside = true;
				oJogador.transform.parent = myCamera2.transform;
			}
			// enterTime grows after the checks above, so they compare against the previous frame's
			// total.
			enterTime += Time.deltaTime;
			if (enterTime >= 10)
			{
				Open_now = false;
				Close_now = true;
				// Sway is turned back on as the exit phase starts.
				OptionalCameraWithSwayScript.GetComponent<ShipSway>().enabled=true;

			}
		}
	}
}
