/*
 * Runs a water chamber that fills or drains. ChangeState starts a run, and Update then moves the
 * water, sound and floor names each frame until the run ends. ChangeState acts only while movex_
 * is 0, so presses during a run are ignored; Update sets movex_ back to 0 when a run ends. Flooded
 * holds the direction of the current or last run, while Currently_Flooded changes only when a run
 * finishes. Buttons, screens, lights and linked objects are switched through SendMessage at the
 * start and end of each run, and LightManager gets the chamber state when it is assigned.
 */
using FMODUnity;
using UnityEngine;
public class ButtonFlood : MonoBehaviour
{
	public GameObject Water;
	public GameObject myCamera;
	public bool Flooded;
	public bool Action;
	/// <summary>
	/// Progress of the running fill or drain, from 0 to just past 2.5. Water is translated by the
	/// same amount each frame, so this also equals the distance the surface has moved. 0 means no
	/// run.
	/// </summary>
	public float movex_;
	public GameObject floor1;
	public GameObject floor2;
	public GameObject floor3;
	public StudioEventEmitter soundFlood;
	public StudioEventEmitter _Alarm;
	public GameObject water_on;
	/// <summary>
	/// Volume of the soundFlood loop. It rises by 1/12 per second while filling and falls by 1/9
	/// per second while draining.
	/// </summary>
	public float floodVolume;
	public Material redMaterial;
	public Material greenMaterial;
	public Renderer Light1_renderer;
	public Renderer Light2_renderer;
	public GameObject button1;
	public GameObject button2;
	public Button_ myButton1;
	public Button_ myButton2;
	public GameObject myRotatingLight;
	public bool Outdoor;
	public GameObject Indoor_Connection;
	public GameObject Myself_Connection;
	public GameObject Outdoor_Terrain;
	public GameObject Only_Terrain;
	public GameObject Flood_Bro;
	public Renderer myWater;
	/// <summary>
	/// Set only when a run finishes, unlike Flooded, which flips when a run starts. The outdoor
	/// drain path reads it.
	/// </summary>
	public bool Currently_Flooded;
	public GameObject ClosetDoor;
	public GameObject Filling;
	public GameObject Draining;
	public Material myBlack;
	public Material myScreen;
	public Renderer MyRender1;
	public Renderer MyRender2;
	public GameObject myHelmet;
	public GameObject Equip_Before_Flooding;
	public GameObject DisableBase;
	public Light_Manager LightManager;
	/// <summary>
	/// Seconds left before Equip_Before_Flooding is hidden. ChangeState sets it back to 4 each time
	/// it shows that warning.
	/// </summary>
	private float MessageTime = 4f;
	/// <summary>
	/// Chooses how a fill start updates LightManager: 0 marks the chamber as transitioning, 1 calls
	/// EnterChamber, and any other value leaves LightManager untouched.
	/// </summary>
	public int outside = 0;
	/// <summary>
	/// Flood_on, Flood_off and setFlooded only set flags and start no run, so Update moves nothing
	/// unless Action is also true.
	/// </summary>
	private void Flood_on()
	{
		this.Flooded = true;
	}

	private void Flood_off()
	{
		this.Flooded = false;
	}

	private void setFlooded(bool the_flood)
	{
		this.Currently_Flooded = the_flood;
	}

	private void Update()
	{
		// While the helmet warning is shown, count MessageTime down and hide the warning once 4
		// seconds have passed.
		if (this.myHelmet && this.Equip_Before_Flooding.active)
		{
			this.MessageTime -= Time.deltaTime;
			if (this.MessageTime <= 0f)
			{
				this.Equip_Before_Flooding.active = false;
			}
		}
		// Action is true from the start of a run in ChangeState until Update finishes that run.
		// Flooded chooses between rising (fill) and falling (drain).
		if (this.Action)
		{
			if (this.Flooded)
			{
				// For example, after 6 seconds of filling the loop plays at 0.5, and it reaches
				// the clamp at 12 seconds.
				this.floodVolume += Time.deltaTime / 12f;
				if (this.floodVolume >= 1f)
				{
					this.floodVolume = 1f;
				}
				// Floor names follow the water depth: from 0.6 to 1.0 they become water, and above
				// 1.0 they become water_deep. At exactly 1.0 the first test wins. Below 0.6 the
				// names are left unchanged.
				if (this.movex_ >= 0.6 && this.movex_ <= 1.0)
				{
					this.floor1.gameObject.name = "water";
					this.floor2.gameObject.name = "water";
					this.floor3.gameObject.name = "water";
				}
				else if (this.movex_ >= 1.0)
				{
					this.floor1.gameObject.name = "water_deep";
					this.floor2.gameObject.name = "water_deep";
					this.floor3.gameObject.name = "water_deep";
				}
				if (this.floodVolume <= 1f)
				{
					this.soundFlood.SetVolume(this.floodVolume);
				}
				// Outdoor chambers rise 1 unit per second and finish after about 2.5 seconds;
				// indoor chambers rise 0.1 unit per second and take about 25 seconds. The early
				// return skips the completion block until movex_ passes 2.5.
				if (this.movex_ <= 2.5f)
				{
					if (this.Outdoor)
					{
						this.movex_ += Time.deltaTime;
						this.Water.transform.Translate(Vector3.up * Time.deltaTime);
						return;
					}

					this.movex_ += Time.deltaTime * 0.1f;
					this.Water.transform.Translate(Vector3.up * Time.deltaTime * 0.1f);
					return;
				}
				else
				{
					// Fill finished: stop the animation and set movex_ back to 0 so ChangeState
					// accepts the next press. The chamber is marked flooded and this is passed to
					// Flood_Bro through setFlooded. button1 is sent EnableB and button2 DisableB.
					this.Action = false;
					this.myCamera.SendMessage("setBuubleTimerMin");
					this.movex_ = 0f;
					this.Light2_renderer.material = this.greenMaterial;
					this.myRotatingLight.SendMessage("StopAnimate");
					this.Currently_Flooded = true;
					this.myCamera.SendMessage("setBuubleTimerMax");
					this.Flood_Bro.SendMessage("setFlooded", this.Currently_Flooded);
					if (this.Indoor_Connection)
					{
						this.Indoor_Connection.SendMessage("HideAllNow");
					}
					if (this.Myself_Connection)
					{
						this.Myself_Connection.SendMessage("ShowAll");
					}
					this.soundFlood.SetVolume(0f);
					this.soundFlood.Stop();
					if (this.Outdoor_Terrain)
					{
						this.Outdoor_Terrain.active = true;
					}
					if (this.Only_Terrain)
					{
						this.Only_Terrain.active = true;
					}
					this.button1.SendMessage("EnableB");
					this.button2.SendMessage("DisableB");
					this.Filling.active = false;
					this.Draining.active = false;
					this.MyRender1.material = this.myBlack;
					this.MyRender2.material = this.myBlack;
					if (this._Alarm)
					{
						this._Alarm.Stop();
					}
					// Outdoor fills also forward ChangeState to button1 and Flood_on to Flood_Bro
					// when they finish.
					if (this.Outdoor)
					{
						this.button1.SendMessage("ChangeState");
						if (this.Flood_Bro)
						{
							this.Flood_Bro.SendMessage("Flood_on");
						}
						this.myWater.enabled = true;
					}
					if (!this.Outdoor)
					{
						this.myWater.enabled = true;
						// The FMOD instance is started and then released. FMOD frees a released
						// instance once it stops playing, so no handle needs to be kept.
						FMOD.Studio.EventInstance sfx_wav = FMODUnity.RuntimeManager.CreateInstance("event:/AI/AI_Computer/AI_Chamber_filled"); //create event instance
						if (this.LightManager)
						{
							this.LightManager.isChamberFilled = true;
							this.LightManager.isChamberTransitioning = false;
							this.LightManager.UpdateLights();
						}
						sfx_wav.start(); //start event instance
						sfx_wav.release();
						this.myCamera.SendMessage("Enable_O2_Bottle");
					}
					// DisableBase is hidden when the chamber fills and shown again when a drain
					// finishes.
					if (this.DisableBase)
					{
						this.DisableBase.active = false;
						return;
					}
				}
			}
			else if (this.movex_ <= 2.5f)
			{
				// The loop fades by 1/9 per second only while the emitter reports that it is
				// playing. No volume is written once the value drops below 0.
				if (this.soundFlood.IsPlaying())
				{
					this.floodVolume -= Time.deltaTime / 9f;
					if (this.floodVolume >= 0f)
					{
						this.soundFlood.SetVolume(this.floodVolume);
					}
				}
				if (this.Outdoor)
				{
					this.movex_ += Time.deltaTime;
					Vector3 dir = -Vector3.up; //again, negative vector gives you direction down.
					this.Water.transform.Translate(dir * Time.deltaTime);
					return;
				}
				this.movex_ += Time.deltaTime * 0.1f;
				Vector3 dir2 = -Vector3.up; //again, negative vector gives you direction down.
				this.Water.transform.Translate(dir2 * Time.deltaTime * 0.1f);
				return;
			}
			else
			{
				// Drain finished: screens turn black, the sound stops, and floors are renamed
				// metal_puddle. DisableBase, the indoor connection and the terrain objects go back
				// to their state from before the fill.
				this.Filling.active = false;
				this.Draining.active = false;
				this.MyRender1.material = this.myBlack;
				this.MyRender2.material = this.myBlack;
				this.Action = false;
				this.movex_ = 0f;
				this.soundFlood.SetVolume(0f);
				this.soundFlood.Stop();
				if (this._Alarm)
				{
					this._Alarm.Stop();
				}
				this.floor1.gameObject.name = "metal_puddle";

                this.floor2.gameObject.name = "metal_puddle";
				this.myRotatingLight.SendMessage("StopAnimate");
				this.floor3.gameObject.name = "metal_puddle";
				this.Currently_Flooded = false;
				this.Flood_Bro.SendMessage("setFlooded", this.Currently_Flooded);
				Debug.Log("SHOW ALL NOW");
				if (this.DisableBase)
				{
					this.DisableBase.active = true;
				}
				if (this.Indoor_Connection)
				{
					this.Indoor_Connection.SendMessage("ShowAllNow");
				}
				if (this.Outdoor_Terrain)
				{
					this.Outdoor_Terrain.active = false;
				}
				if (this.Only_Terrain)
				{
					this.Only_Terrain.active = false;
				}
				// Light1 turns red when a fill starts and green when a drain ends. Light2 does the
				// opposite pair: red when a drain starts and green when a fill ends.
				this.Light1_renderer.material = this.greenMaterial;
				// After a drain, button2 is enabled and button1 disabled, the reverse of the end
				// of a fill.
				this.button2.SendMessage("EnableB");
				this.button1.SendMessage("DisableB");
				if (this.ClosetDoor)
				{
					this.ClosetDoor.SendMessage("Activate_Closet");
				}
				if (!this.Outdoor)
				{
					this.myWater.enabled = true;
					FMOD.Studio.EventInstance sfx_wav = FMODUnity.RuntimeManager.CreateInstance("event:/AI/AI_Computer/AI_Chamber_Drained"); //create event instance
					if (this.LightManager)
					{
						this.LightManager.isChamberFilled = false;
						this.LightManager.isChamberTransitioning = false;
						this.LightManager.UpdateLights();
                    }
					sfx_wav.start(); //start event instance
					sfx_wav.release();
                }
			}
		}
	}

	/// <summary>
	/// Ignored while a run is in progress (movex_ is not 0). If not flooded, it starts a fill when
	/// myButton2's door is closed and the helmet check passes. If flooded indoors, it starts a
	/// drain when myButton1's door is closed. If flooded outdoors, it drains only while
	/// Currently_Flooded is false and otherwise passes the press to button1.
	/// </summary>
	private void ChangeState()
	{
		if (this.movex_ == 0f)
		{
			if (!this.Flooded)
			{
				if (!this.myButton2.DoorOpen)
				{
					bool helmet_ok = true;
					// A missing helmet blocks the fill and shows Equip_Before_Flooding for 4
					// seconds. If myHelmet is unassigned, the check passes.
					if (this.myHelmet && !this.myHelmet.active)
					{
						helmet_ok = false;
						this.Equip_Before_Flooding.active = true;
						this.MessageTime = 4f;
					}
					if (helmet_ok)
					{
						if (this.LightManager)
						{
							if (this.outside == 0)
							{
								this.LightManager.isChamberFilled = false;
								this.LightManager.isChamberTransitioning = true;
								this.LightManager.UpdateLights();
							}
							else if (this.outside == 1)
							{
								this.LightManager.EnterChamber();
							}
						}
						// Action set to true, together with Flooded set to true below, makes
						// Update raise the water from the next frame.
						this.Action = true;
						if (this.ClosetDoor)
						{
							this.ClosetDoor.SendMessage("CloseCloset_Flooding");
						}
						if (this.DisableBase && this.DisableBase.active)
						{
							this.DisableBase.active = false;
						}
						this.myRotatingLight.SendMessage("StartAnimate");
						this.floodVolume = 0f;
						this.soundFlood.SetVolume(0f);
						this.water_on.SendMessage("setColision_Off");
						// Indoor fills start the flood loop at volume 0 so Update can ramp it up;
						// outdoor fills do not start the loop.
						if (!this.Outdoor)
						{
							this.soundFlood.Play();
						}
						Debug.Log(this.floodVolume);
						Debug.Log("Sound Flood Play");
						this.Flooded = true;
						this.Flood_Bro.SendMessage("Flood_on");
						this.Light1_renderer.material = this.redMaterial;
						this.button1.SendMessage("DisableB");
						this.myButton2.SendMessage("DisableB");
						this.Filling.active = true;
						this.MyRender1.material = this.myScreen;
						this.MyRender2.material = this.myScreen;
						if (this._Alarm)
						{
							this._Alarm.Play();
						}
						if (!this.Outdoor)
						{
							this.myWater.enabled = true;
						}
						if (!this.Outdoor)
						{
							this.myWater.enabled = true;
							FMOD.Studio.EventInstance sfx_wav = FMODUnity.RuntimeManager.CreateInstance("event:/AI/AI_Computer/AI_Please_wait_filling"); //create event instance
							sfx_wav.start(); //start event instance
							sfx_wav.release();
						}
						Debug.Log("Changing door tag1");
						if (this.ClosetDoor)
						{
							Debug.Log("Changing door tag2");
							this.ClosetDoor.SendMessage("ClosetClosed_changeTag");
						}
						return;
                    }
				}
			}
			else if (!this.Outdoor)
			{
				if (!this.myButton1.DoorOpen)
				{
					if (this.LightManager)
					{
						this.LightManager.isChamberFilled = false;
						this.LightManager.isChamberTransitioning = true;
						this.LightManager.UpdateLights();
					}
					this.Action = true;
					this.button1.SendMessage("DisableB");
					this.Flooded = false;
					this.Flood_Bro.SendMessage("Flood_off");
					this.myRotatingLight.SendMessage("StartAnimate");
					// Sets the volume to 1 as the starting point for Update's drain fade.
					this.floodVolume = 1f;
					this.soundFlood.SetVolume(1f);
					this.soundFlood.Stop();
					this.button2.SendMessage("DisableB");
					this.Light2_renderer.material = this.redMaterial;
					this.Draining.active = true;
					this.MyRender1.material = this.myScreen;
					this.MyRender2.material = this.myScreen;
					if (this._Alarm)
					{
						this._Alarm.Play();
					}
					if (!this.Outdoor)
					{
						this.myWater.enabled = true;
						FMOD.Studio.EventInstance sfx_wav = FMODUnity.RuntimeManager.CreateInstance("event:/AI/AI_Computer/AI_Please_wait_draining"); //create event instance
						sfx_wav.start(); //start event instance
						sfx_wav.release();
					}
				}
			}
			else if (!this.myButton1.DoorOpen)
			{
				// An outdoor drain starts only while Currently_Flooded is false; otherwise the
				// press is forwarded to button1.
				if (!this.Currently_Flooded)
				{
					this.Action = true;
					if (this.LightManager)
					{
						this.LightManager.isChamberFilled = false;
						this.LightManager.isChamberTransitioning = true;
						this.LightManager.UpdateLights();
					}
					this.button1.SendMessage("DisableB");
					this.Flooded = false;
					this.Flood_Bro.SendMessage("Flood_off");
					this.myRotatingLight.SendMessage("StartAnimate");
					this.floodVolume = 1f;
					this.soundFlood.SetVolume(1f);
					this.soundFlood.Stop();
					Debug.Log("sound flood 1.0");
					Debug.Log("sound flood stop");
					this.button2.SendMessage("DisableB");
					this.Light2_renderer.material = this.redMaterial;
					if (this._Alarm)
					{
						this._Alarm.Play();
						return;
					}
                }
				else
				{
					this.button1.SendMessage("ChangeState");
				}
			}
			else
			{
				this.button1.SendMessage("ChangeState");
            }
		}
	}
}
