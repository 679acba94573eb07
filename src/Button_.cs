/*
 * Controls a sliding door from a wall button. ChangeState checks a press and sets goUp or goDn,
 * and Update then slides theDoor along its local x axis until the move ends. A press can be
 * refused by active water pipes, a required battery, a worn helmet (_helmetOn) or Locked, and each
 * refusal has its own sound or message. When a move ends, DoorOpen flips, Twin_Button is sent the
 * matching setState message so the paired button agrees, and LightManager is told that the outside
 * door opened or closed. Update also keeps the button colour, proximity icon, help text and timed
 * warning in line with the current flags.
 */
using FMODUnity;
using UnityEngine;

public class Button_ : MonoBehaviour
{
	public GameObject theDoor;
	public GameObject Twin_Button;
	public GameObject _helmetOn;
	/// <summary>
	/// Seconds that NoExit_SuitOn stays visible. It is set back to 4 whenever ChangeState shows the
	/// warning.
	/// </summary>
	private float MessageTime = 4f;
	public bool DoorOpen;
	/// <summary>
	/// While true, Update moves nothing. Pause sets it, and ChangeState and CloseDoor clear it
	/// before starting a move.
	/// </summary>
	public bool DoorPause;
	public bool goUp;
	public bool goDn;
	public bool ManualDoor;
	/// <summary>
	/// Distance travelled in the current move, 0 between moves. A move ends once it passes 2.3.
	/// </summary>
	public float x_;
	public bool Horizontal;
	public bool Vertical;
	public StudioEventEmitter doorOpenFX;
	public StudioEventEmitter doorCloseFX;
	public StudioEventEmitter underWater;
	public GameObject thePlayer;
	public GameObject _helpText;
	public bool Locked;
	public float DistanceCut = 5f;
	public float DistanceText = 4f;
	public MonoBehaviour theIcon;
	public GameObject water_on;
	public GameObject waterU;
	public GameObject NoExit_SuitOn;
	public GameObject toActivate;
	public bool ActivatedG;
	/// <summary>
	/// When false, an accepted press still runs the ManualDoor and toActivate steps but does not
	/// slide theDoor. EnableB and DisableB set this flag.
	/// </summary>
	public bool ActiveBu = true;
	private float aDistancia = 100f;
	public int LocalizeID = 1;
	public Renderer osBotoes;
	public Renderer osBotoes_Esfera;
	public Material _red;
	public Material _green;
	public GameObject UI;
	public Light_Manager LightManager;
	/// <summary>
	/// Set after the first Process_Button1 message, so that message is sent only once.
	/// </summary>
	public bool doneloc = false;
	public bool requires_battery;
	public bool requires_waterPipes;
	public GameObject Pipe1;
	public GameObject Pipe2;
	public GameObject Pipe3;
	public GameObject Pipe4;
	public GameObject Mesh_on;
	/// <summary>
	/// Recalculated each frame and true only when all four pipes are inactive. It chooses the
	/// colour when requires_waterPipes is set.
	/// </summary>
	public bool vamos_la2 = true;
	private bool open_door_now = true;
	public ObjectiveController_Bauer BauerController;
	private void DisableB()
	{
		this.ActiveBu = false;
	}

	private void EnableB()
	{
		this.ActiveBu = true;
	}

	private void Pause()
	{
		this.DoorPause = true;
	}

	private void unPause()
	{
		this.DoorPause = false;
	}

	/// <summary>
	/// Received from a twin button when its move ends. setState1 marks the door open and setState2
	/// marks it closed; neither moves theDoor.
	/// </summary>
	private void setState1()
	{
		this.x_ = 0f;
		this.goUp = false;
		this.DoorOpen = true;
	}

	private void setState2()
	{
		this.x_ = 0f;
		this.goDn = false;
		this.DoorOpen = false;
	}

	private void Update()
	{
		if (this.NoExit_SuitOn && this.NoExit_SuitOn.active)
		{
			this.MessageTime -= Time.deltaTime;
			if (this.MessageTime <= 0f)
			{
				this.NoExit_SuitOn.active = false;
			}
		}
		// Distance checks run only while Locked and theIcon is assigned. Help text shows within
		// DistanceText (4 by default) and the icon within DistanceCut (5 by default).
		if (this.theIcon && this.Locked)
		{
			this.aDistancia = Vector3.Distance(base.transform.position, this.thePlayer.transform.position);
			if (this.Locked && this._helpText)
			{
				if (this.aDistancia < this.DistanceText)
				{
					this._helpText.active = true;
					if (!this.doneloc && this.UI != null && this.LocalizeID == 1)
					{
						this.doneloc = true;
						this.UI.SendMessage("Process_Button1");
					}
				}
				else
				{
					this._helpText.active = false;
				}
			}
			if (this.aDistancia < this.DistanceCut)
			{
				this.theIcon.enabled = true;
			}
			else
			{
				this.theIcon.enabled = false;
			}
		}
		if (this.osBotoes)
		{
			if (this.Locked)
			{
				this.osBotoes.material = this._red;
				if (this.osBotoes_Esfera)
				{
					this.osBotoes_Esfera.material = this._red;
				}
			}
			else
			{
				this.osBotoes.material = this._green;
				if (this.osBotoes_Esfera)
				{
					this.osBotoes_Esfera.material = this._green;
				}
			}
		}
		// The pipe requirement overrides the lock colour set above. For example, one active pipe
		// keeps the button red even when it is unlocked.
		if (this.requires_waterPipes)
		{
			this.vamos_la2 = true;
			if (this.Pipe1.active)
			{
				this.vamos_la2 = false;
			}
			if (this.Pipe2.active)
			{
				this.vamos_la2 = false;
			}
			if (this.Pipe3.active)
			{
				this.vamos_la2 = false;
			}
			if (this.Pipe4.active)
			{
				this.vamos_la2 = false;
			}
			if (this.vamos_la2)
			{
				this.osBotoes.material = this._green;
				if (this.osBotoes_Esfera)
				{
					this.osBotoes_Esfera.material = this._green;
				}
			}
			else
			{
				this.osBotoes.material = this._red;
				if (this.osBotoes_Esfera)
				{
					this.osBotoes_Esfera.material = this._red;
				}
			}
		}
		// goUp is tested first, so if both flags are set the door opens.
		if (!this.DoorPause)
		{
			if (this.Horizontal)
			{
				if (this.goUp)
				{
					// Opening moves 3 units per second and takes about 0.77 seconds; closing moves
					// 3.7 units per second and takes about 0.62 seconds. The test runs before each
					// step, so travel can exceed 2.3 by up to one frame's step.
					if (this.x_ <= 2.3f)
					{
						this.theDoor.transform.Translate(Vector3.right * Time.deltaTime * 3f);
						this.x_ += Time.deltaTime * 3f;
						return;
					}

					// Move ended: reset progress, flip DoorOpen, and notify the twin button and
					// LightManager.
					this.x_ = 0f;
					this.goUp = false;
					this.DoorOpen = true;
					if (this.Twin_Button)
					{
						this.Twin_Button.SendMessage("setState1");
					}
					if (this.LightManager)
					{
						this.LightManager.OpenOutsideDoor();
						this.LightManager.UpdateLights();
					}
				}
				else if (this.goDn)
				{
					if (this.x_ <= 2.3f)
					{
						this.theDoor.transform.Translate(-Vector3.right * Time.deltaTime * 3.7f);
						this.x_ += Time.deltaTime * 3.7f;
						return;
					}

					this.x_ = 0f;
					this.goDn = false;
					this.DoorOpen = false;
					if (this.Twin_Button)
					{
						this.Twin_Button.SendMessage("setState2");
					}
					if (this.LightManager)
					{
						this.LightManager.CloseOutsideDoor();
						this.LightManager.UpdateLights();
					}
				}
			}
		}
	}


	/// <summary>
	/// Goes through ChangeState, so the pipe, battery, helmet and lock checks all apply. It does
	/// nothing when the door is closed.
	/// </summary>
	private void CloseDoor_from_Wardrobe()
	{
		if (this.DoorOpen)
		{
			this.ChangeState();
		}
	}

	/// <summary>
	/// Sets goDn when the door is open, so calling it when open drives the door in the
	/// closing direction.
	/// </summary>
	private void CloseDoor()
	{
		// Unlike ChangeState, this makes no lock, battery, pipe, helmet or ActiveBu check and
		// plays no click sound.
		if (this.DoorOpen)
		{
			this.unPause();
			this.goDn = true;
			// The closing sound plays at 0.3 volume while the underWater emitter is playing, and
			// at 1 otherwise.
			if (this.underWater)
			{
				if (this.underWater.IsPlaying())
				{
					this.doorCloseFX.SetVolume(0.3f);
					this.doorCloseFX.Play();
				}
				else
				{
					this.doorCloseFX.SetVolume(1f);
					this.doorCloseFX.Play();
				}
			}
			else
			{
				this.doorCloseFX.SetVolume(1f);
				this.doorCloseFX.Play();
			}
			if (this.water_on)
			{
				this.water_on.SendMessage("setColision_Off");
			}
		}
	}

	private void Unlock_Door()
	{
		this.Locked = false;
	}

	private void Lock_Door()
	{
		this.Locked = true;
	}

	/// <summary>
	/// Clears both requires_battery and Locked. The colour changes at once, and Update keeps it
	/// matching Locked on later frames.
	/// </summary>
	public void Power_Online()
	{
		this.requires_battery = false;
		this.Locked = false;
		if (this.osBotoes)
		{
			this.osBotoes.material = this._green;
			if (this.osBotoes_Esfera)
			{
				this.osBotoes_Esfera.material = this._green;
			}
		}
	}

	public void Power_Offline()
	{
		this.Locked = true;
		this.requires_battery = true;
		if (this.osBotoes)
		{
			this.osBotoes.material = this._red;
			if (this.osBotoes_Esfera)
			{
				this.osBotoes_Esfera.material = this._red;
			}
		}
	}

	/// <summary>
	/// Checks run in this order: pipes, battery, helmet, lock. The first check that fails plays its
	/// refusal, and the door does not move.
	/// </summary>
	private void ChangeState()
	{
		bool pipes_ok = true;
		if (this.requires_waterPipes)
		{
			if (this.Pipe1.active)
			{
				pipes_ok = false;
			}
			if (this.Pipe2.active)
			{
				pipes_ok = false;
			}
			if (this.Pipe3.active)
			{
				pipes_ok = false;
			}
			if (this.Pipe4.active)
			{
				pipes_ok = false;
			}
			// Mesh_on is shown when every pipe is inactive, even if a later check refuses the
			// press.
			if (pipes_ok && this.Mesh_on)
			{
				this.Mesh_on.active = true;
			}
		}
		if (pipes_ok)
		{
			if (!this.requires_battery)
			{
				this.open_door_now = true;
				// A worn helmet shows NoExit_SuitOn for 4 seconds and refuses the press without a
				// sound.
				if (this._helmetOn && this._helmetOn.active)
				{
					this.MessageTime = 4f;
					if (this.NoExit_SuitOn)
					{
						this.NoExit_SuitOn.active = true;
					}
					this.open_door_now = false;
				}
				if (this.open_door_now)
				{
					if (this.Locked)
					{
						FMOD.Studio.EventInstance sfx_wav = FMODUnity.RuntimeManager.CreateInstance("event:/SFX/sfx_Error_Button"); //create event instance
						sfx_wav.start(); //start event instance
						sfx_wav.release();
						// The objective step happens only while the controller is at objective 3:
						// it sets waypoint 3 and then shows objective 4.
						if (this.BauerController != null && this.BauerController.ObjectiveID == 3)
						{
							this.BauerController.setWaypointID(3);
							this.BauerController.showObjective(4);
						}
					}
					else if (!this.Locked)
					{
						// ManualDoor passes the press on to theDoor itself. toActivate is switched
						// on only once, guarded by ActivatedG.
						if (this.ManualDoor)
						{
							this.theDoor.SendMessage("ChangeState");
							if (!this.ActivatedG && this.toActivate != null)
							{
								this.ActivatedG = true;
								this.toActivate.active = true;
							}
						}
						if (this.ActiveBu)
						{
							this.unPause();
							// A closed door starts opening, and Update applies goUp from the next
							// frame.
							if (!this.DoorOpen)
							{
								int door_block = 0;
								if (this._helmetOn && this._helmetOn.active)
								{
									this.MessageTime = 4f;
									if (this.NoExit_SuitOn)
									{
										this.NoExit_SuitOn.active = true;
									}
								}
								if (door_block == 0)
								{
									this.goUp = true;
									// An assigned underWater emitter selects the underwater click,
									// and the opening sound drops to 0.3 while that emitter is
									// playing.
									if (this.underWater)
									{
										FMOD.Studio.EventInstance sfx_wav = FMODUnity.RuntimeManager.CreateInstance("event:/Player/UI_doorClick_under"); //create event instance
										sfx_wav.start(); //start event instance
										sfx_wav.release();
										if (this.underWater.IsPlaying())
										{
											this.doorOpenFX.SetVolume(0.3f);
											this.doorOpenFX.Play();
										}
										else
										{
											this.doorOpenFX.SetVolume(1f);
											this.doorOpenFX.Play();
										}
									}
									else
									{
										FMOD.Studio.EventInstance sfx_wav2 = FMODUnity.RuntimeManager.CreateInstance("event:/Player/UI_doorClick"); //create event instance
										sfx_wav2.start(); //start event instance
										sfx_wav2.release();
										this.doorOpenFX.SetVolume(1f);
										this.doorOpenFX.Play();
									}
									if (this.water_on)
									{
										this.water_on.SendMessage("setColision_Off");
									}
								}
							}
							else
							{
								this.goDn = true;
								if (this.underWater)
								{
									FMOD.Studio.EventInstance sfx_wav3 = FMODUnity.RuntimeManager.CreateInstance("event:/Player/UI_doorClick_under"); //create event instance
									sfx_wav3.start(); //start event instance
									sfx_wav3.release();
									if (this.underWater.IsPlaying())
									{
										this.doorCloseFX.SetVolume(0.3f);
										this.doorCloseFX.Play();
										return;
									}
									this.doorCloseFX.SetVolume(1f);
									this.doorCloseFX.Play();
									return;
								}
								else
								{
									FMOD.Studio.EventInstance sfx_wav3 = FMODUnity.RuntimeManager.CreateInstance("event:/Player/UI_doorClick"); //create event instance
									sfx_wav3.start(); //start event instance
									sfx_wav3.release();
									this.doorCloseFX.SetVolume(1f);
									this.doorCloseFX.Play();
								}
                            }
						}
					}
				}
			}
			else
			{
				// Battery required: plays both the error sound and the access-denied sound.
				FMOD.Studio.EventInstance sfx_wav3 = FMODUnity.RuntimeManager.CreateInstance("event:/SFX/sfx_Error_Button"); //create event instance
				sfx_wav3.start(); //start event instance
				sfx_wav3.release();
				FMOD.Studio.EventInstance sfx_wav4 = FMODUnity.RuntimeManager.CreateInstance("event:/Mivazo/AcessDenied"); //create event instance
				sfx_wav4.start(); //start event instance
				sfx_wav4.release();
                return;
            }
		}
		else
		{
			FMOD.Studio.EventInstance sfx_wav = FMODUnity.RuntimeManager.CreateInstance("event:/SFX/sfx_Error_Button"); //create event instance
			sfx_wav.start(); //start event instance
			sfx_wav.release();
        }
	}
}
