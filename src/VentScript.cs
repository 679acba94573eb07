using System.Collections;
using System.Collections.Generic;
using FMOD.Studio;
using FMODUnity;
using UnityEngine;

// Token: 0x0200049A RID: 1178
public class VentScript : MonoBehaviour
{
	// Token: 0x04003473 RID: 13427
	public GameObject oJogador;

	// Token: 0x04003474 RID: 13428
	public GameObject fpsPlayer;

	// Token: 0x04003475 RID: 13429
	public GameObject oJogadorRecoil;

	// Token: 0x04003476 RID: 13430
	public Renderer short_sleeves;

	// Token: 0x04003477 RID: 13431
	public Renderer hands;

	// Token: 0x04003478 RID: 13432
	public Animation myAnimation;

	// Token: 0x04003479 RID: 13433
	private float smooth = 5f;

	// Token: 0x0400347A RID: 13434
	public float showArmsTime = 0.2f;

	// Token: 0x0400347B RID: 13435
	private Vector3 offsetForward = new Vector3(0f, 0f, 0.05f);

	// Token: 0x0400347C RID: 13436
	public float cameraNudgeDistance = 0.1f;

	// Token: 0x0400347D RID: 13437
	private Vector3 myCamera_Pos;

	// Token: 0x0400347E RID: 13438
	private Quaternion myCamera_Rot;

	// Token: 0x0400347F RID: 13439
	private Vector3 pos;

	// Token: 0x04003480 RID: 13440
	private Quaternion rot;

	// Token: 0x04003481 RID: 13441
	public GameObject myCamera2;

	// Token: 0x04003482 RID: 13442
	private bool Open_now;

	// Token: 0x04003483 RID: 13443
	private bool Close_now;

	// Token: 0x04003484 RID: 13444
	public float enterTime;

	// Token: 0x04003485 RID: 13445
	public float enterTimer;

	// Token: 0x04003486 RID: 13446
	public bool Inside;

	// Token: 0x04003487 RID: 13447
	private float exitTime;

	// Token: 0x04003488 RID: 13448
	public GameObject myOnTrigger;

	// Token: 0x04003489 RID: 13449
	public MonoBehaviour theIcon;

	// Token: 0x0400348A RID: 13450
	public bool CrouchAfterOpen;

	// Token: 0x0400348B RID: 13451
	private Vector3 myCamera_Pos_WithOffset;

	// Token: 0x0400348C RID: 13452
	public float showArms;

	// Token: 0x0600307D RID: 12413 RVA: 0x00037082 File Offset: 0x00035282
	public void fromSave()
	{
		// Speed 100 makes the vent animation jump to its end pose right away, for a load that
		// happened after the vent was opened.
		this.myAnimation["Take 001"].speed = 100f;
		this.myAnimation.Play("Take 001");
		this.myOnTrigger.active = false;
		base.gameObject.active = false;
	}

	// Token: 0x0600307E RID: 12414 RVA: 0x000370BC File Offset: 0x000352BC
	private IEnumerator _GetAnimationReady()
	{
		// The 0.3 s wait comes before the start pose is saved; the exit blend uses that pose.
		yield return new WaitForSeconds(0.3f);
		this.myAnimation.Play("Take 001");
		this.oJogador.SendMessage("No_Interactions");
		this.showArms = 0f;
		this.myCamera_Pos = this.oJogador.transform.position;
		this.myCamera_Rot = this.oJogador.transform.rotation;
		// myCamera_Pos_WithOffset is worked out here but the exit blend goes back to myCamera_Pos.
		this.myCamera_Pos_WithOffset = this.myCamera_Pos + this.oJogador.transform.forward * 0.05f;
		this.Open_now = true;
		yield break;
	}

	// Token: 0x06003080 RID: 12416 RVA: 0x000598CC File Offset: 0x00057ACC
	private void SearchAI_Pause()
	{
		// Only SquadManager objects that are active get the pause message. The unpause does the
		// same, so the set of active objects should not change while the player is in the vent.
		foreach (GameObject gameObject in GameObject.FindGameObjectsWithTag("SquadManager"))
		{
			if (gameObject.active)
			{
				gameObject.SendMessage("PausePlatoon");
			}
		}
	}

	// Token: 0x06003081 RID: 12417 RVA: 0x00059924 File Offset: 0x00057B24
	private void SearchAI_unPause()
	{
		foreach (GameObject gameObject in GameObject.FindGameObjectsWithTag("SquadManager"))
		{
			if (gameObject.active)
			{
				gameObject.SendMessage("UnPause_Platoon");
			}
		}
	}

	// Token: 0x06003082 RID: 12418 RVA: 0x0005997C File Offset: 0x00057B7C
	public void OpenComputer()
	{
		this.theIcon.enabled = false;
		this.oJogador.SendMessage("No_UICursor");
		this.fpsPlayer.SendMessage("No_HeadBob");
		this.fpsPlayer.SendMessage("HideStaminaBar");
		this.oJogador.SendMessage("HideFpsWeapons");
		this.fpsPlayer.SendMessage("LockMovement");
		this.fpsPlayer.SendMessage("ResetStaminaBar");
		this.fpsPlayer.SendMessage("cantMove");
		this.oJogador.SendMessage("shutdownLights_");
		this.SearchAI_Pause();
		base.StartCoroutine(this._GetAnimationReady());
	}

	// Token: 0x06003085 RID: 12421 RVA: 0x00037105 File Offset: 0x00035305
	public void ExitComputer()
	{
		this.Close_now = true;
		this.Open_now = false;
		Cursor.visible = false;
		Cursor.lockState = CursorLockMode.Locked;
	}

	// Token: 0x06003086 RID: 12422 RVA: 0x00059A90 File Offset: 0x00057C90
	private void Update()
	{
		if (this.Close_now)
		{
			this.pos = this.oJogador.transform.position;
			this.rot = this.oJogador.transform.rotation;
			this.oJogador.transform.position = Vector3.Lerp(this.pos, this.myCamera_Pos, Time.deltaTime * this.smooth);
			this.oJogador.transform.rotation = Quaternion.Lerp(this.rot, this.myCamera_Rot, Time.deltaTime * this.smooth);
			this.exitTime += Time.deltaTime;
			if (this.exitTime >= 0.4)
			{
				this.Close_now = false;
				this.oJogador.transform.position = this.myCamera_Pos;
				this.oJogador.transform.rotation = this.myCamera_Rot;
				this.oJogador.transform.parent = this.oJogadorRecoil.transform;
				this.oJogador.SendMessage("UICursor");
				this.fpsPlayer.SendMessage("UnLockMovement");
				this.fpsPlayer.SendMessage("canMove");
				this.oJogador.SendMessage("setUnderWaterTrue");
				this.oJogador.SendMessage("Weapons_OutWater");
				this.oJogador.SendMessage("Interactions");
				this.fpsPlayer.SendMessage("Can_HeadBob");
				this.SearchAI_unPause();
				this.ExitComputer();
				this.myOnTrigger.active = false;
				// It is set to true just before it is read, so the player always ends crouched
				// after leaving the vent.
				this.CrouchAfterOpen = true;
				if (this.CrouchAfterOpen)
				{
					this.fpsPlayer.SendMessage("pCrouch");
				}
				base.gameObject.active = false;
			}
		}
		else
		{
			if (this.Open_now)
			{
				// The arms are hidden for the first showArmsTime seconds (0.2 s by default).
				this.showArms += Time.deltaTime;
				if (this.showArms >= this.showArmsTime)
				{
					this.short_sleeves.enabled = true;
					this.hands.enabled = true;
				}
				this.pos = this.oJogador.transform.position;
				this.rot = this.oJogador.transform.rotation;
				// The target is moved cameraNudgeDistance forward of myCamera2, 0.1 units by
				// default.
				this.oJogador.transform.position = Vector3.Lerp(this.pos, this.myCamera2.transform.position + this.myCamera2.transform.forward * this.cameraNudgeDistance, Time.deltaTime * this.smooth);
				this.oJogador.transform.rotation = Quaternion.Lerp(this.rot, this.myCamera2.transform.rotation, Time.deltaTime * this.smooth);
				if (!this.Inside && this.enterTime >= 0.3)
				{
					this.Inside = true;
					// The sound starts when the player is attached to the camera. Release is
					// called right after start, which lets FMOD free the sound when it ends.
					EventInstance eventInstance = RuntimeManager.CreateInstance("event:/Player/openVent");
					eventInstance.start();
					eventInstance.release();
					this.oJogador.transform.parent = this.myCamera2.transform;
				}
				this.enterTime += Time.deltaTime;
				if (this.enterTime >= 4.8)
				{
					this.short_sleeves.enabled = false;
					this.hands.enabled = false;
					this.Open_now = false;
					this.Close_now = true;
				}
			}
		}
	}
}
