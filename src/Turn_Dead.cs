using System;
using UnityEngine;

// Token: 0x0200045E RID: 1118
public class Turn_Dead : MonoBehaviour
{
	// Token: 0x04003233 RID: 12851
	public GameObject oJogador;

	// Token: 0x04003234 RID: 12852
	public GameObject fpsPlayer;

	// Token: 0x04003235 RID: 12853
	public GameObject oJogadorRecoil;

	// Token: 0x04003236 RID: 12854
	public GameObject theCharacter;

	// Token: 0x04003237 RID: 12855
	public Renderer short_sleeves;

	// Token: 0x04003238 RID: 12856
	public Renderer hands;

	// Token: 0x04003239 RID: 12857
	public Animation myAnimation;

	// Token: 0x0400323A RID: 12858
	private float smooth = 5f;

	// Token: 0x0400323B RID: 12859
	private Vector3 myCamera_Pos;

	// Token: 0x0400323C RID: 12860
	private Quaternion myCamera_Rot;

	// Token: 0x0400323D RID: 12861
	private Vector3 pos;

	// Token: 0x0400323E RID: 12862
	private Quaternion rot;

	// Token: 0x0400323F RID: 12863
	public GameObject myCamera2;

	// Token: 0x04003240 RID: 12864
	private bool Open_now;

	// Token: 0x04003241 RID: 12865
	private bool Close_now;

	// Token: 0x04003242 RID: 12866
	public float enterTime;

	// Token: 0x04003243 RID: 12867
	public float enterTimer;

	// Token: 0x04003244 RID: 12868
	public bool Inside;

	// Token: 0x04003245 RID: 12869
	private float exitTime;

	// Token: 0x04003246 RID: 12870
	public GameObject myOnTrigger;

	// Token: 0x04003247 RID: 12871
	public MonoBehaviour theIcon;

	// Token: 0x04003248 RID: 12872
	public bool playedV;

	// Token: 0x04003249 RID: 12873
	public int ID;

	// Token: 0x0400324A RID: 12874
	public string textLine;

	// Token: 0x0400324B RID: 12875
	public GameObject UI;

	// Token: 0x0400324C RID: 12876
	public GameObject mesh1;

	// Token: 0x0400324D RID: 12877
	public GameObject mesh2;

	// Token: 0x0400324E RID: 12878
	public GameObject mesh3;

	// Token: 0x0400324F RID: 12879
	public FMODUnity.StudioEventEmitter _Soundfx;

	// Token: 0x04003250 RID: 12880
	public float aDistancia = 0f;

	// Token: 0x06002DFA RID: 11770 RVA: 0x0005162C File Offset: 0x0004F82C
	public void PlayVoice()
	{
		// The caption ID goes to the UI before the voice starts, the same order Talk_Radio uses.
		this.UI.SendMessage("GetIObjID_Player", this.ID);
		this.oJogador.SendMessage("PlayVoice_Fmod", this.textLine);
	}

	// Token: 0x06002DFB RID: 11771 RVA: 0x00051660 File Offset: 0x0004F860
	public void OpenComputer()
	{
		this.theIcon.enabled = false;
		// The prompt is removed for good, so the null check in Update turns off the distance test
		// from here on.
		UnityEngine.Object.Destroy(this.theIcon);
		this.oJogador.SendMessage("No_UICursor");
		this.oJogador.SendMessage("HideFpsWeapons");
		this.fpsPlayer.SendMessage("LockMovement");
		this.fpsPlayer.SendMessage("cantMove");
		this.myAnimation.Play("TurnBody");
		this.oJogador.SendMessage("No_Interactions");
		this.myCamera_Pos = this.oJogador.transform.position;
		this.myCamera_Rot = this.oJogador.transform.rotation;
		this.Open_now = true;
		// The meshes stay hidden until 0.8 s into the scene, when Update shows them and starts the
		// sound.
		this.mesh1.active = false;
		this.mesh2.active = false;
		this.mesh3.active = false;
	}

	// Token: 0x06002DFD RID: 11773 RVA: 0x00036781 File Offset: 0x00034981
	public void ExitComputer()
	{
		this.Close_now = true;
		this.Open_now = false;
		Cursor.visible = false;
		Cursor.lockState = CursorLockMode.Locked;
	}

	// Token: 0x06002DFE RID: 11774 RVA: 0x00051760 File Offset: 0x0004F960
	private void Update()
	{
		// Testing with Unity's bool operator is false once theIcon has been destroyed in
		// OpenComputer.
		if (this.theIcon)
		{
			this.aDistancia = Vector3.Distance(this.theIcon.transform.position, this.fpsPlayer.transform.position);
			if (this.aDistancia < 3.0)
			{
				this.theIcon.enabled = true;
			}
			else
			{
				this.theIcon.enabled = false;
			}
		}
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
				// The arms and the body are hidden once the player has control again, and after
				// that the object turns itself off.
				this.short_sleeves.enabled = false;
				this.hands.enabled = false;
				this.theCharacter.active = false;
				this.Open_now = false;
				this.ExitComputer();
				this.myOnTrigger.active = false;
				base.gameObject.active = false;
			}
		}
		else
		{
			if (this.Open_now)
			{
				this.pos = this.oJogador.transform.position;
				this.rot = this.oJogador.transform.rotation;
				this.oJogador.transform.position = Vector3.Lerp(this.pos, this.myCamera2.transform.position, Time.deltaTime * this.smooth);
				this.oJogador.transform.rotation = Quaternion.Lerp(this.rot, this.myCamera2.transform.rotation, Time.deltaTime * this.smooth);
				if (this.enterTime >= 0.8f)
				{
					// IsPlaying is checked so the sound starts only once while this block runs
					// each frame.
					if (!this._Soundfx.IsPlaying())
					{
						this._Soundfx.Play();
					}
					this.mesh1.active = true;
					this.mesh2.active = true;
					this.mesh3.active = true;
				}
				else
				{
					this.mesh1.active = false;
					this.mesh2.active = false;
					this.mesh3.active = false;
				}
				if (!this.Inside && this.enterTime >= 0.3)
				{
					this.Inside = true;
					this.oJogador.transform.parent = this.myCamera2.transform;
				}
				// The voice plays at 3.9 s and the scene starts closing at 7.3 s. playedV keeps it
				// to a single play.
				if (this.enterTime >= 3.9f && !this.playedV)
				{
					this.playedV = true;
					this.PlayVoice();
				}
				this.enterTime += Time.deltaTime;
				if (this.enterTime >= 7.3)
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
