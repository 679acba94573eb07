/*
 * Runs a scripted look-at sequence. Entering the trigger or calling Letsgo_Now hides the zombies
 * and Heli, shows z10fake, and locks the player's movement, weapons and interactions. It then
 * saves the camera pose and sets Open_now. Update eases the oJogador camera toward myCamera2 while
 * aiming it at Z10, and switches the aim to TriggerThrow after 18.2 s; LookZ101 redirects the aim
 * to Z101 with a flash and sound. The Close_now branch eases the camera back to the saved pose and
 * returns control.
 */
using UnityEngine;
using FMODUnity;
using System.Collections;
using System.Collections.Generic;

public class OnTrigger_LookatHeli : MonoBehaviour
{
	[Header("[ COND ]")]
	private string tPlayer = "Player";
	/// <summary>
	/// Shared once-only guard for OnTriggerEnter and Letsgo_Now, so whichever runs first does the
	/// setup and the other does nothing.
	/// </summary>
	public bool done = false;
	public bool Open_now = false;
	public bool Close_now = false;
	[Header("[ PLAYER ]")]
	public GameObject oJogador;
	public GameObject fpsPlayer;
	public GameObject oJogadorRecoil;
	private Vector3 myCamera_Pos;
	private Quaternion myCamera_Rot;
	private Vector3 pos;
	private Quaternion rot;
	public float exitTime = 0.0f;
	public float enterTime = 0.0f;
	/// <summary>
	/// Rate for the frame-scaled Lerp: at 60 fps the factor is about 5 × 0.0167 ≈ 0.083, so each
	/// frame closes roughly 8% of the remaining gap, an ease-out rather than a fixed-length move.
	/// </summary>
	private float smooth = 5.0f;
	[Header("[ LOOK VARS ]")]
	public GameObject myCamera2;
	public GameObject Z10;
	public GameObject Z101;
	public bool look101 = false;
	public GameObject Heli;
	public GameObject z10fake;
	public GameObject CrowBar;
	public GameObject myPistol;
	public MonoBehaviour MotionB;
	public GameObject Zombies;
	public GameObject staminaBar;
	public bool lookAtThrow = false;
	public GameObject TriggerThrow;
	/// <summary>
	/// At 60 fps, 600 × 0.0167 ≈ 10, which Quaternion.Slerp clamps to 1, so the turn reaches its
	/// target in a single frame.
	/// </summary>
	public float speed = 600f;
	public int QuinnThrown = 0;
	public ScreenFlash WhiteFlash;
	public GameObject WhiteFlashObj;
	public int flashPlayed = 0;
	public string fmodEventPath;

	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.CompareTag(tPlayer) && done == false)
		{
			Zombies.SetActive(false);
			Heli.SetActive(false);
			z10fake.SetActive(true);
			oJogador.SendMessage("No_UICursor");
			oJogador.SendMessage("HideFpsWeapons");
			fpsPlayer.SendMessage("LockMovement");
			oJogador.SendMessage("No_Interactions");
			fpsPlayer.SendMessage("cantMove");
			CrowBar.SetActive(false);
			myPistol.SetActive(false);
			done = true;
			// Pose the Close_now branch eases back to.
			myCamera_Pos = oJogador.transform.position;
			myCamera_Rot = oJogador.transform.rotation;
			Open_now = true;
		}
	}

	/// <summary>
	/// Same setup as the trigger path, for callers that start the sequence directly; unlike the
	/// trigger path it leaves CrowBar active.
	/// </summary>
	public void Letsgo_Now() 
	{
		if(done == false)
		{
			Zombies.SetActive(false);
			Heli.SetActive(false);
			z10fake.SetActive(true);
			oJogador.SendMessage("No_UICursor");
			oJogador.SendMessage("HideFpsWeapons");
			fpsPlayer.SendMessage("LockMovement");
			oJogador.SendMessage("No_Interactions");
			fpsPlayer.SendMessage("cantMove");
			done = true;
			myPistol.SetActive(false);
			myCamera_Pos = oJogador.transform.position;
			myCamera_Rot = oJogador.transform.rotation;
			Open_now = true;
		}
	}

	/// <summary>
	/// Setting look101 makes both look branches in Update use Slerp instead of LookAt, aiming at
	/// Z101 while the first look lasts. It also flashes the screen and plays a one-shot 3D sound at
	/// the player; release lets FMOD free the instance once the sound ends.
	/// </summary>
	public void LookZ101()
	{
		Destroy(staminaBar);
		look101 = true;
		WhiteFlashObj.SetActive(true);
		WhiteFlash.Flash(0.2f);

		var evt = RuntimeManager.CreateInstance("event:/SFX/SFX_WhiteFlash_2");
		evt.set3DAttributes(RuntimeUtils.To3DAttributes(fpsPlayer.transform.position));
		evt.start();
		evt.release();
	}

	IEnumerator DelayedThrow()
	{
		yield return null;
		fpsPlayer.SendMessage("ThrowQuinn");
	}

	public void UnlockLook()
	{
		Open_now = false;
		lookAtThrow = false;
	}

	/// <summary>
	/// Close_now is tested first, so the return move takes priority over any look state.
	/// </summary>
	void Update()
	{
		if (Close_now)
		{
			pos = oJogador.transform.position;
			rot = oJogador.transform.rotation;
			oJogador.transform.position = Vector3.Lerp(pos, myCamera_Pos, Time.deltaTime * smooth);
			oJogador.transform.rotation = Quaternion.Lerp(rot, myCamera_Rot, Time.deltaTime * smooth);
			exitTime += Time.deltaTime;
			// After 0.4 s of easing, the camera is reparented under oJogadorRecoil, controls and
			// MotionB are restored, and this object is deactivated, which ends these updates.
			if (exitTime >= 0.4)
			{
				Close_now = false;
				oJogador.transform.parent = oJogadorRecoil.transform;
				oJogador.SendMessage("UICursor");
				fpsPlayer.SendMessage("UnLockMovement");
				fpsPlayer.SendMessage("canMove");
				MotionB.enabled = true;
				this.gameObject.SetActive(false);
			}
		}
		else if (Open_now == true && lookAtThrow == true && QuinnThrown == 0)
		{
			pos = oJogador.transform.position;
			rot = oJogador.transform.rotation;
			oJogador.transform.position = Vector3.Lerp(pos, myCamera2.transform.position, Time.deltaTime * smooth);
			oJogador.transform.rotation = Quaternion.Lerp(rot, myCamera2.transform.rotation, Time.deltaTime * smooth);

			if(look101 == false){
				// LookAt overwrites the rotation just lerped, so only the position eases in this
				// case.
				oJogador.transform.LookAt(TriggerThrow.transform);
			}else{
				Quaternion TargetRotation = Quaternion.LookRotation(TriggerThrow.transform.position - oJogador.transform.position);
				oJogador.transform.rotation = Quaternion.Slerp(oJogador.transform.rotation, TargetRotation, speed * Time.deltaTime);
			}

			enterTime += Time.deltaTime;
		}
		else if (Open_now == true && lookAtThrow == false)
		{
			pos = oJogador.transform.position;
			rot = oJogador.transform.rotation;
			oJogador.transform.position = Vector3.Lerp(pos, myCamera2.transform.position, Time.deltaTime * smooth);
			oJogador.transform.rotation = Quaternion.Lerp(rot, myCamera2.transform.rotation, Time.deltaTime * smooth);

			if(look101 == false){
				oJogador.transform.LookAt(Z10.transform);
			}else{
				Quaternion TargetRotation = Quaternion.LookRotation(Z101.transform.position - oJogador.transform.position);
				oJogador.transform.rotation = Quaternion.Slerp(oJogador.transform.rotation, TargetRotation, speed * Time.deltaTime);
			}

			enterTime += Time.deltaTime;

			// After 18.2 s the next frame takes the TriggerThrow branch; enterTime keeps counting
			// there.
			if (enterTime >= 18.2f)
			{
				lookAtThrow = true;
			}
		}
	}
}
