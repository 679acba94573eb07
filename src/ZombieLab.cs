/*
 * Runs a lights-out zombie ambush. Start cuts three lights, plays a sound, opens four doors and
 * arms the sequence, and Update then drives every later stage from one timer, tTime. At 5.9
 * seconds the nine zombies are unpaused and the action music starts. From then on, each frame
 * counts the living zombies; once none remain, the music is ended and a countdown finishes by
 * opening Door_to_Lock. All_Done stops the whole sequence.
 */
using System;
using System.Collections;
using FMOD.Studio;
using UnityEngine;

public class ZombieLab : MonoBehaviour
{
	private void Start()
	{
		this.light1.SendMessage("Light_Off");
		this.light2.SendMessage("Light_Off");
		this.light3.SendMessage("Light_Off");
		EventInstance eventInstance = FMODUnity.RuntimeManager.CreateInstance("event:/Environment/Lights_OutVelledex");
		eventInstance.start();
		eventInstance.release();
		this.Door_to_Open1.SendMessage("OpenDoor_w_sound");
		this.Door_to_Open2.SendMessage("OpenDoor_w_sound");
		this.Door_to_Open3.SendMessage("OpenDoor_w_sound");
		this.Door_to_Open4.SendMessage("OpenDoor_w_sound");
		this._Open = true;
	}

	private IEnumerator _KillMusic()
	{
		yield return new WaitForSeconds(5f);
		this._ActionMusic.Stop();
		yield break;
	}

	private void Update()
	{
		if (!this.All_Done && this._Open)
		{
			if (!this.doors_open)
			{
				// tTime is not reset when the doors open, so later thresholds count from the start
				// of the sequence.
				this.tTime += Time.deltaTime;
				if (this.tTime >= 5.9f)
				{
					this.doors_open = true;
					this._ActionMusic.Play();
					this.Z1.SendMessage("UnPauseAI");
					this.Z2.SendMessage("UnPauseAI");
					this.Z3.SendMessage("UnPauseAI");
					this.Z4.SendMessage("UnPauseAI");
					this.Z5.SendMessage("UnPauseAI");
					this.Z6.SendMessage("UnPauseAI");
					this.Z7.SendMessage("UnPauseAI");
					this.Z8.SendMessage("UnPauseAI");
					this.Z9.SendMessage("UnPauseAI");
					this._ZombieSquad.SendMessage("Alert_Visible");
					this.system_reboot = false;
				}
			}
			if (this.doors_open)
			{
				// A zombie counts as alive unless its GameObject name is exactly "Dead" or
				// "Dead2". The count restarts at 0 each frame and is skipped once AllDead is set.
				this.live = 0;
				if (!this.AllDead)
				{
					if (this.Z1.name != "Dead" && this.Z1.name != "Dead2")
					{
						this.live++;
					}
					if (this.Z2.name != "Dead" && this.Z2.name != "Dead2")
					{
						this.live++;
					}
					if (this.Z3.name != "Dead" && this.Z3.name != "Dead2")
					{
						this.live++;
					}
					if (this.Z4.name != "Dead" && this.Z4.name != "Dead2")
					{
						this.live++;
					}
					if (this.Z5.name != "Dead" && this.Z5.name != "Dead2")
					{
						this.live++;
					}
					if (this.Z6.name != "Dead" && this.Z6.name != "Dead2")
					{
						this.live++;
					}
					if (this.Z7.name != "Dead" && this.Z7.name != "Dead2")
					{
						this.live++;
					}
					if (this.Z8.name != "Dead" && this.Z8.name != "Dead2")
					{
						this.live++;
					}
					if (this.Z9.name != "Dead" && this.Z9.name != "Dead2")
					{
						this.live++;
					}
				}
				if (this.live == 0)
				{
					// The EndZombieHorde parameter is set to 0, and _KillMusic stops the emitter 5
					// seconds later.
					this._ActionMusic.SetParameter("EndZombieHorde", 0f, false);
					base.StartCoroutine(this._KillMusic());
					this.AllDead = true;
				}
				this.tTime += Time.deltaTime;
				// Because the timer keeps running from 5.9, the reboot warning plays once at 8
				// seconds, at the player's position.
				if (this.tTime >= 8f && !this.system_reboot)
				{
					this.system_reboot = true;
					EventInstance eventInstance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/AI_Computer/Warning_System_Reboot");
					eventInstance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(this.myPlayer.transform.position));
					eventInstance.start();
					eventInstance.release();
				}
				if (this.system_reboot)
				{
					// While any zombie lives, the timer is pinned at 9, holding the countdown;
					// once all are dead, it jumps to 50 a single time. For example, whenever the
					// last zombie dies, the timer goes from 9 to 50. The reboot announcement then
					// plays about 10 seconds later at 60, and Door_to_Lock opens about 15 seconds
					// later at 65.
					if (!this.AllDead)
					{
						this.tTime = 9f;
					}
					else if (!this.tTime50)
					{
						this.tTime50 = true;
						this.tTime = 50f;
					}
				}
				if (!this.tTime50 && this.tTime >= 50f)
				{
					this.tTime50 = true;
					EventInstance eventInstance2 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/AI_Computer/AI_10_seconds_to");
					eventInstance2.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(this.myPlayer.transform.position));
					eventInstance2.start();
					eventInstance2.release();
				}
				if (!this.tTime_3 && this.tTime >= 60f)
				{
					this.tTime_3 = true;
					EventInstance eventInstance3 = FMODUnity.RuntimeManager.CreateInstance("event:/AI/AI_Computer/AI_SystemReboot_in");
					eventInstance3.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(this.myPlayer.transform.position));
					eventInstance3.start();
					eventInstance3.release();
				}
				// Setting All_Done ends Update's work, so the door message is sent on only one
				// frame.
				if (this.tTime >= 65f)
				{
					this.All_Done = true;
					this.Door_to_Lock.SendMessage("OpenDoor_w_sound");
				}
			}
		}
	}

	public GameObject light1;

	public GameObject light2;

	public GameObject light3;

	public GameObject Door_to_Lock;

	public GameObject Door_to_Open1;

	public GameObject Door_to_Open2;

	public GameObject Door_to_Open3;

	public GameObject Door_to_Open4;

	public GameObject _ZombieSquad;

	public GameObject Z1;

	public GameObject Z2;

	public GameObject Z3;

	public GameObject Z4;

	public GameObject Z5;

	public GameObject Z6;

	public GameObject Z7;

	public GameObject Z8;

	public GameObject Z9;

	public bool tTime_3;

	public bool tTime30;

	public bool tTime40;

	public bool tTime50;

	public float tTime;

	public bool _Open;

	public bool All_Done;

	public bool system_reboot;

	public bool doors_open;

	public FMODUnity.StudioEventEmitter _ActionMusic;

	public GameObject myPlayer;

	private int live;

	private bool AllDead;
}
