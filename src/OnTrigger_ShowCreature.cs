/*
 * Plays a creature reveal when a Player-tagged collider first enters. It locks controls, hides the
 * UI, clears the waypoint and objective, saves the camera pose, and starts the animation and
 * sound. Update eases the camera toward myCamera2 for 19 s, raising insanity at 10 s, then eases
 * back for 0.4 s and snaps to the saved pose. It then restores controls, sets new objective IDs
 * and deactivates this object.
 */
using UnityEngine;

public class OnTrigger_ShowCreature : MonoBehaviour
{
	[Header("[ COND ]")]
	private string tPlayer = "Player";
	public bool done = false;
	public bool Open_now = false;
	public bool Close_now = false;
	public bool sActive = false;
	public GameObject SkargAnimation;
	public Animation myAnimation;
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
	private float smooth = 5.0f;
	[Header("[ VARS ]")]
	public GameObject myCamera2;
	public GameObject Insanity;
	public float InsanityTarget;

	public FMODUnity.StudioEventEmitter playCreature;

	//Objectives ---------------------------------------------------
	public GameObject ObjectiveController;

	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.CompareTag(tPlayer) && done == false)
		{
			oJogador.SendMessage("No_UICursor");
			oJogador.SendMessage("HideFpsWeapons");
			fpsPlayer.SendMessage("LockMovement");
			fpsPlayer.SendMessage("cantMove");
			oJogador.SendMessage("AddSanity");
			oJogador.SendMessage("HideAll_byForce");

			this.ObjectiveController.SendMessage("setWaypointID", -1);
			this.ObjectiveController.SendMessage("showObjective", -1);

			done = true;
			myAnimation.Play("Take 001");
			myCamera_Pos = oJogador.transform.position;
			myCamera_Rot = oJogador.transform.rotation;
			Open_now = true;
			playCreature.Play();
		}
	}
	
	void Update()
	{
		// Checked before Open_now; the Open_now branch sets Close_now when it ends, so the two
		// phases run in sequence.
		if (Close_now)
		{
			pos = oJogador.transform.position;
			rot = oJogador.transform.rotation;
			oJogador.transform.position = Vector3.Lerp(pos, myCamera_Pos, Time.deltaTime * smooth);
			oJogador.transform.rotation = Quaternion.Lerp(rot, myCamera_Rot, Time.deltaTime * smooth);
			exitTime += Time.deltaTime;
			if (exitTime >= 0.4)
			{
				Close_now = false;
				// In 0.4 s the eased return only covers about 1 − 0.917^24 ≈ 87% of the gap at 60
				// fps, so the saved pose is set exactly before reparenting.
				oJogador.transform.position = myCamera_Pos;
				oJogador.transform.rotation = myCamera_Rot;
				oJogador.transform.parent = oJogadorRecoil.transform;
				oJogador.SendMessage("UICursor");
				fpsPlayer.SendMessage("UnLockMovement");
				fpsPlayer.SendMessage("canMove");

				oJogador.SendMessage("setUnderWaterTrue");
				oJogador.SendMessage("Weapons_OutWater");
				oJogador.SendMessage("Interactions");
				oJogador.SendMessage("Show_UI_Objectives");

				this.ObjectiveController.SendMessage("setWaypointID", 3);
				this.ObjectiveController.SendMessage("showObjective", 2);


				this.gameObject.SetActive(false);
			}
		}
		else if (Open_now == true)
		{
			pos = oJogador.transform.position;
			rot = oJogador.transform.rotation;
			oJogador.transform.position = Vector3.Lerp(pos, myCamera2.transform.position, Time.deltaTime * smooth);
			oJogador.transform.rotation = Quaternion.Lerp(rot, myCamera2.transform.rotation, Time.deltaTime * smooth);

			enterTime += Time.deltaTime;
			// sActive makes the insanity object and the two sanity messages happen once, at 10 s.
			if (enterTime >= 10f && sActive == false)
			{
				sActive = true;
				Insanity.SetActive(true);
				oJogador.SendMessage("setSanityTime", 30f);
				oJogador.SendMessage("LowSanity", InsanityTarget);
			}
			// From 19 s on, the next frame runs the Close_now branch.
			if (enterTime >= 19f)
			{
				Open_now = false;
				Close_now = true;
			}
		}
	}
}
