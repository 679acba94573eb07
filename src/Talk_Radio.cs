using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

// Token: 0x02000441 RID: 1089
public class Talk_Radio : MonoBehaviour
{
	// Token: 0x04002FDA RID: 12250
	public GameObject oJogador;

	// Token: 0x04002FDB RID: 12251
	public GameObject fpsPlayer;

	// Token: 0x04002FDC RID: 12252
	public GameObject oJogadorRecoil;

	// Token: 0x04002FDD RID: 12253
	public GameObject fakeRadio;

	// Token: 0x04002FDE RID: 12254
	public GameObject realRadio;

	// Token: 0x04002FDF RID: 12255
	public Renderer glow_red_lights;

	// Token: 0x04002FE0 RID: 12256
	public Renderer glow_red_lights2;

	// Token: 0x04002FE1 RID: 12257
	public Material Glow_Green;

	// Token: 0x04002FE2 RID: 12258
	private float smooth = 5f;

	// Token: 0x04002FE3 RID: 12259
	private Vector3 myCamera_Pos;

	// Token: 0x04002FE4 RID: 12260
	private Quaternion myCamera_Rot;

	// Token: 0x04002FE5 RID: 12261
	private Vector3 pos;

	// Token: 0x04002FE6 RID: 12262
	private Quaternion rot;

	// Token: 0x04002FE7 RID: 12263
	public GameObject myCamera2;

	// Token: 0x04002FE8 RID: 12264
	public GameObject myCamera3;

	// Token: 0x04002FE9 RID: 12265
	public GameObject myCamera4;

	// Token: 0x04002FEA RID: 12266
	public Animation myAnimatedHand;

	// Token: 0x04002FEB RID: 12267
	public bool Open_now;

	// Token: 0x04002FEC RID: 12268
	public bool Close_now;

	// Token: 0x04002FED RID: 12269
	public float enterTime;

	// Token: 0x04002FEE RID: 12270
	public float enterTimer;

	// Token: 0x04002FEF RID: 12271
	public bool Inside;

	// Token: 0x04002FF0 RID: 12272
	private float exitTime;

	// Token: 0x04002FF1 RID: 12273
	public GameObject myOnTrigger;

	// Token: 0x04002FF2 RID: 12274
	public MonoBehaviour theIcon;

	// Token: 0x04002FF3 RID: 12275
	public bool AntenaFixed;

	// Token: 0x04002FF4 RID: 12276
	public GameObject UI;

	// Token: 0x04002FF5 RID: 12277
	public int ID;

	// Token: 0x04002FF6 RID: 12278
	public int ID2;

	// Token: 0x04002FF7 RID: 12279
	public int ID3;

	// Token: 0x04002FF8 RID: 12280
	public int ID4;

	// Token: 0x04002FF9 RID: 12281
	public int ID5;

	// Token: 0x04002FFA RID: 12282
	public int ID6;

	// Token: 0x04002FFB RID: 12283
	public int ID7;

	// Token: 0x04002FFC RID: 12284
	public int ID8;

	// Token: 0x04002FFD RID: 12285
	public int ID9;

	// Token: 0x04002FFE RID: 12286
	public int ID10;

	// Token: 0x04002FFF RID: 12287
	public bool heliStarted;

	// Token: 0x04003000 RID: 12288
	public bool heliStarted2;

	// Token: 0x04003001 RID: 12289
	public GameObject heliS;

	// Token: 0x04003002 RID: 12290
	public GameObject Zombie;

	// Token: 0x04003003 RID: 12291
	public GameObject ZombieTrigger;

	// Token: 0x04003004 RID: 12292
	public GameObject ZombieHide;

	// Token: 0x04003005 RID: 12293
	public GameObject Radio_Arms;

	// Token: 0x04003006 RID: 12294
	public GameObject Radio_Arms2;

	// Token: 0x04003007 RID: 12295
	public MonoBehaviour Objective3;

	// Token: 0x04003008 RID: 12296
	public GameObject _ObjectiveController;

	// Token: 0x04003009 RID: 12297
	public GameObject Autosave6;

	// Token: 0x0400300A RID: 12298
	public string textLine = "";

	// Token: 0x0400300B RID: 12299
	public string textLine2 = "";

	// Token: 0x0400300C RID: 12300
	public string textLine3 = "";

	// Token: 0x0400300D RID: 12301
	public string textLine4 = "";

	// Token: 0x0400300E RID: 12302
	public string textLine5 = "";

	// Token: 0x0400300F RID: 12303
	public string textLine6 = "";

	// Token: 0x04003010 RID: 12304
	public string textLine7 = "";

	// Token: 0x04003011 RID: 12305
	public string textLine8 = "";

	// Token: 0x04003012 RID: 12306
	public string textLine9 = "";

	// Token: 0x04003013 RID: 12307
	public string textLine10 = "";

	// Token: 0x04003014 RID: 12308
	public float waitTime1 = 4f;

	// Token: 0x04003015 RID: 12309
	public float waitTime2 = 8f;

	// Token: 0x04003016 RID: 12310
	public float waitTime3 = 4.4f;

	// Token: 0x04003017 RID: 12311
	public float waitTime4 = 4.5f;

	// Token: 0x04003018 RID: 12312
	public float waitTime5 = 3.2f;

	// Token: 0x04003019 RID: 12313
	public float aDistancia = 0f;

	// Token: 0x0400301A RID: 12314
	public bool radio_talked;

	// Token: 0x06002D84 RID: 11652 RVA: 0x00034C4C File Offset: 0x00032E4C
	public void RAntenaFixed()
	{
		// Only this flag picks which scene OpenComputer plays and which branch Update runs, so set
		// it before the player interacts again.
		this.AntenaFixed = true;
	}

	// Token: 0x06002D86 RID: 11654 RVA: 0x00034C5B File Offset: 0x00032E5B
	private IEnumerator _NewObjective()
	{
		// Waits 1.9 s after the first radio line, then points the objective controller at waypoint
		// 17 and objective 7.
		yield return new WaitForSeconds(1.9f);
		this._ObjectiveController.SendMessage("setWaypointID", 17);
		this._ObjectiveController.SendMessage("showObjective", 7);
		yield break;
	}

	// Token: 0x06002D88 RID: 11656 RVA: 0x0004EA7C File Offset: 0x0004CC7C
	public void fromSave()
	{
		// Puts the zombie in the state Talk2 leaves behind, without playing the call.
		this.Zombie.active = true;
		this.ZombieTrigger.active = true;
		UnityEngine.Object.Destroy(this.ZombieHide);
	}

	// Token: 0x06002D89 RID: 11657 RVA: 0x00034C6A File Offset: 0x00032E6A
	public void noRadioTalk()
	{
		// Plays the first player line, then swaps the prop radio for the working one; Update calls
		// this only once, guarded by radio_talked.
		this.UI.SendMessage("GetIObjID_Player", this.ID);
		this.oJogador.SendMessage("PlayVoice_Fmod", this.textLine);
		this.fakeRadio.active = false;
		this.realRadio.active = true;
		base.StartCoroutine(this._NewObjective());
	}

	// Token: 0x06002D8A RID: 11658 RVA: 0x0004EAAC File Offset: 0x0004CCAC
	public void OpenComputer()
	{
		// Before the antenna is fixed this is the short scene that ends on its own in Update at 3
		// s. After it is fixed it is the long call that starts the Talk1 chain.
		if (!this.AntenaFixed)
		{
			this.theIcon.enabled = false;
			this.oJogador.SendMessage("No_UICursor");
			this.oJogador.SendMessage("HideFpsWeapons");
			this.fpsPlayer.SendMessage("LockMovement");
			this.fpsPlayer.SendMessage("cantMove");
			this.oJogador.SendMessage("No_Interactions");
			// Where the player stands now is kept so the exit blend in Update can bring the view
			// back here.
			this.myCamera_Pos = this.oJogador.transform.position;
			this.myCamera_Rot = this.oJogador.transform.rotation;
			// Radio_Arms is used only in the unfixed branch and Radio_Arms2 only in the fixed one,
			// and Update hides each on exit.
			this.Radio_Arms.active = true;
			this.Open_now = true;
		}
		else
		{
			if (this.AntenaFixed)
			{
				this.theIcon.enabled = false;
				this.oJogador.SendMessage("No_UICursor");
				this.oJogador.SendMessage("HideFpsWeapons");
				this.fpsPlayer.SendMessage("LockMovement");
				this.fpsPlayer.SendMessage("cantMove");
				this.oJogador.SendMessage("No_Interactions");
				this.myCamera_Pos = this.oJogador.transform.position;
				this.myCamera_Rot = this.oJogador.transform.rotation;
				this.Radio_Arms2.active = true;
				this.oJogador.SendMessage("setObjectives_0");
				this.oJogador.SendMessage("HideUIObjectives");
				base.StartCoroutine(this.Talk1());
				this.Open_now = true;
			}
		}
	}

	// Token: 0x06002D8B RID: 11659 RVA: 0x00034CA9 File Offset: 0x00032EA9
	private IEnumerator Talk1()
	{
		// The lights turn green 1.6 s after the scene opens, together with the second line.
		yield return new WaitForSeconds(1.6f);
		this.glow_red_lights.material = this.Glow_Green;
		this.glow_red_lights2.material = this.Glow_Green;
		this.UI.SendMessage("GetIObjID_Player", this.ID2);
		this.oJogador.SendMessage("PlayVoice_Fmod", this.textLine2);
		base.StartCoroutine(this.Talk2());
		yield break;
	}

	// Token: 0x06002D8D RID: 11661 RVA: 0x00034CB8 File Offset: 0x00032EB8
	private IEnumerator Talk2()
	{
		// Text3 plays waitTime1 (4 s by default) after text2, and the zombie is released at the
		// same moment. The Destroy means this can run only once.
		yield return new WaitForSeconds(this.waitTime1);
		this.UI.SendMessage("GetIObjID_Player", this.ID3);
		this.oJogador.SendMessage("PlayVoice_Fmod", this.textLine3);
		this.Zombie.active = true;
		this.ZombieTrigger.active = true;
		UnityEngine.Object.Destroy(this.ZombieHide);
		base.StartCoroutine(this.Talk3());
		yield break;
	}

	// Token: 0x06002D8F RID: 11663 RVA: 0x00034CC7 File Offset: 0x00032EC7
	private IEnumerator Talk3()
	{
		yield return new WaitForSeconds(this.waitTime2);
		this.UI.SendMessage("GetIObjID_Player", this.ID4);
		this.oJogador.SendMessage("PlayVoice_Fmod", this.textLine4);
		yield break;
	}

	// Token: 0x06002D91 RID: 11665 RVA: 0x00034CD6 File Offset: 0x00032ED6
	public void StartHeli1()
	{
		this.UI.SendMessage("GetIObjID_AI", this.ID5);
		this.oJogador.SendMessage("PlayVoice_Fmod", this.textLine5);
	}

	// Token: 0x06002D93 RID: 11667 RVA: 0x00034CEF File Offset: 0x00032EEF
	private IEnumerator Heli2()
	{
		// The call chain after this is fixed: text6, then text7 waitTime5 later (3.2 s), then
		// text8 5.5 s after that, text9 6 s after that, and text10 3 s after that.
		yield return new WaitForSeconds(0.1f);
		this.UI.SendMessage("GetIObjID_AI", this.ID6);
		this.oJogador.SendMessage("PlayVoice_Fmod", this.textLine6);
		base.StartCoroutine(this.Heli3());
		yield break;
	}

	// Token: 0x06002D95 RID: 11669 RVA: 0x00034CFE File Offset: 0x00032EFE
	private IEnumerator Heli3()
	{
		yield return new WaitForSeconds(this.waitTime5);
		this.UI.SendMessage("GetIObjID_AI", this.ID7);
		this.oJogador.SendMessage("PlayVoice_Fmod", this.textLine7);
		base.StartCoroutine(this.Player_ok());
		yield break;
	}

	// Token: 0x06002D97 RID: 11671 RVA: 0x00034D0D File Offset: 0x00032F0D
	private IEnumerator Player_ok()
	{
		yield return new WaitForSeconds(5.5f);
		this.UI.SendMessage("GetIObjID_Player", this.ID8);
		this.oJogador.SendMessage("PlayVoice_Fmod", this.textLine8);
		base.StartCoroutine(this.Heli4());
		yield break;
	}

	// Token: 0x06002D99 RID: 11673 RVA: 0x00034D1C File Offset: 0x00032F1C
	private IEnumerator Heli4()
	{
		yield return new WaitForSeconds(6f);
		this.UI.SendMessage("GetIObjID_AI", this.ID9);
		this.oJogador.SendMessage("PlayVoice_Fmod", this.textLine9);
		base.StartCoroutine(this.ButWhereAmber());
		yield break;
	}

	// Token: 0x06002D9B RID: 11675 RVA: 0x00034D2B File Offset: 0x00032F2B
	private IEnumerator ButWhereAmber()
	{
		yield return new WaitForSeconds(3f);
		this.UI.SendMessage("GetIObjID_Player", this.ID10);
		this.oJogador.SendMessage("PlayVoice_Fmod", this.textLine10);
		yield break;
	}

	// Token: 0x06002D9F RID: 11679 RVA: 0x00034D40 File Offset: 0x00032F40
	public void ExitComputer()
	{
		// Both flags are written, so the Update branch that is running changes from entering to
		// leaving on the next frame.
		this.Close_now = true;
		this.Open_now = false;
		Cursor.visible = false;
		Cursor.lockState = CursorLockMode.Locked;
	}

	// Token: 0x06002DA0 RID: 11680 RVA: 0x0004EBA8 File Offset: 0x0004CDA8
	private void Update()
	{
		if (!this.AntenaFixed)
		{
			if (this.Close_now)
			{
				this.pos = this.oJogador.transform.position;
				this.rot = this.oJogador.transform.rotation;
				// Each frame the view moves deltaTime*smooth of the way that is left. At 60 fps
				// that is about 8% per frame, so the move slows as it nears the stored pose and
				// gets close but not all the way in 0.4 s; the pose is set exactly at the end.
				this.oJogador.transform.position = Vector3.Lerp(this.pos, this.myCamera_Pos, Time.deltaTime * this.smooth);
				this.oJogador.transform.rotation = Quaternion.Lerp(this.rot, this.myCamera_Rot, Time.deltaTime * this.smooth);
				this.exitTime += Time.deltaTime;
				// At 0.01 s the arms are hidden almost at once, so they do not show during the way
				// back.
				if (this.exitTime >= 0.01)
				{
					this.Radio_Arms.active = false;
				}
				if (this.exitTime >= 0.4)
				{
					this.Close_now = false;
					// The view is handed back to the recoil rig, undoing the move to myCamera3
					// made on entry.
					this.oJogador.transform.position = this.myCamera_Pos;
					this.oJogador.transform.rotation = this.myCamera_Rot;
					this.oJogador.transform.parent = this.oJogadorRecoil.transform;
					this.oJogador.SendMessage("UICursor");
					this.fpsPlayer.SendMessage("UnLockMovement");
					this.fpsPlayer.SendMessage("canMove");
					this.oJogador.SendMessage("setUnderWaterTrue");
					this.oJogador.SendMessage("Weapons_OutWater");
					this.oJogador.SendMessage("Interactions");
					this.Open_now = false;
					this.ExitComputer();
					this.Open_now = false;
					this.Close_now = false;
					// The timers are cleared and Inside is left set, so the scene can be entered
					// again; on a later entry the view stays attached to the camera.
					this.exitTime = 0f;
					this.enterTime = 0f;
				}
			}
			else
			{
				if (this.Open_now)
				{
					this.pos = this.oJogador.transform.position;
					this.rot = this.oJogador.transform.rotation;
					this.oJogador.transform.position = Vector3.Lerp(this.pos, this.myCamera3.transform.position, Time.deltaTime * this.smooth);
					this.oJogador.transform.rotation = Quaternion.Lerp(this.rot, this.myCamera3.transform.rotation, Time.deltaTime * this.smooth);
					// The view is attached to the scene camera only after 0.3 s of blending, so it
					// does not jump.
					if (!this.Inside && this.enterTime >= 0.3)
					{
						this.Inside = true;
						this.oJogador.transform.parent = this.myCamera3.transform;
					}
					this.enterTime += Time.deltaTime;
					// The player line plays at 2 s and the scene starts closing at 3 s, so there
					// is 1 s of the line left on screen.
					if (this.enterTime >= 2.0 && !this.radio_talked)
					{
						this.radio_talked = true;
						this.noRadioTalk();
					}
					if (this.enterTime >= 3.0)
					{
						this.Open_now = false;
						this.Close_now = true;
					}
				}
			}
		}
		else
		{
			if (this.AntenaFixed)
			{
				// The prompt shows only while the player is closer than 3 units and the scene is
				// not open.
				this.aDistancia = Vector3.Distance(this.theIcon.transform.position, this.fpsPlayer.transform.position);
				if (!this.Open_now)
				{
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
					if (this.exitTime >= 0.01)
					{
						this.Radio_Arms2.active = false;
					}
					if (this.exitTime >= 0.4)
					{
						this.Close_now = false;
						this.Radio_Arms2.active = false;
						this.oJogador.transform.position = this.myCamera_Pos;
						this.oJogador.transform.rotation = this.myCamera_Rot;
						this.oJogador.transform.parent = this.oJogadorRecoil.transform;
						this.oJogador.SendMessage("UICursor");
						this.fpsPlayer.SendMessage("UnLockMovement");
						this.fpsPlayer.SendMessage("canMove");
						this.oJogador.SendMessage("setUnderWaterTrue");
						this.oJogador.SendMessage("Weapons_OutWater");
						this.oJogador.SendMessage("Interactions");
						// The fixed-antenna exit is final: it turns on the autosave, turns off the
						// trigger, clears the waypoint (-1), shows objective 8, and turns off this
						// object.
						this.Autosave6.active = true;
						this.Open_now = false;
						this.ExitComputer();
						this.myOnTrigger.active = false;
						this._ObjectiveController.SendMessage("setWaypointID", -1);
						this._ObjectiveController.SendMessage("showObjective", 8);
						base.gameObject.active = false;
					}
				}
				else
				{
					if (this.Open_now)
					{
						this.pos = this.oJogador.transform.position;
						this.rot = this.oJogador.transform.rotation;
						this.oJogador.transform.position = Vector3.Lerp(this.pos, this.myCamera4.transform.position, Time.deltaTime * this.smooth);
						this.oJogador.transform.rotation = Quaternion.Lerp(this.rot, this.myCamera4.transform.rotation, Time.deltaTime * this.smooth);
						if (!this.Inside && this.enterTime >= 0.3)
						{
							this.Inside = true;
							this.oJogador.transform.parent = this.myCamera4.transform;
						}
						this.enterTime += Time.deltaTime;
						// Each heli flag makes sure its step starts once, because this block runs
						// on every frame after 19 s.
						if (this.enterTime >= 19.0)
						{
							if (!this.heliStarted)
							{
								this.heliStarted = true;
								this.StartHeli1();
							}
							if (this.enterTime >= 23.2f && !this.heliStarted2)
							{
								this.heliStarted2 = true;
								base.StartCoroutine(this.Heli2());
							}
						}
						if (this.enterTime >= 44.4f)
						{
							// CrossFade is called on every frame from 44.4 s to 45 s, which lets
							// the hand animation start 0.6 s before the scene starts closing.
							this.myAnimatedHand.CrossFade("removeHand", 0.3f);
						}
						if (this.enterTime >= 45.0)
						{
							this.Open_now = false;
							this.Close_now = true;
						}
					}
				}
			}
		}
	}
}
