/*
 * Coordinates a squad of up to five soldier GameObjects held in slots Soldier1–Soldier5. It
 * forwards orders to them by SendMessage, picks which soldier throws a grenade or moves, and plays
 * positional FMOD barks and the combat music emitter. Most checks treat a slot as alive when it is
 * non-null and not named "Dead" or "Dead2". The float numSoldiers is the shared head count: Start
 * counts the filled slots, the ManDown family decrements it, and CountSoldiers overwrites it from
 * the names. Alert sets onAlert and starts the music once, and Update fades the music out after
 * the count reaches zero.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FMODUnity;
using FMOD.Studio;

public class SquadManager : MonoBehaviour
{
	/// <summary>
	/// Picks a point for a voice to come from and stores it in TalkingSoldier. It takes the player
	/// object's position, keeps its height, and shifts x and z by independent random offsets in
	/// -20..20. Example: offsets 5 and -3 applied to a player at (10, 0, 10) give (5, 0, 13).
	/// </summary>
	public void FindSoldier_toScream()
	{
		float num = UnityEngine.Random.Range(-20f, 20f);
		float num2 = UnityEngine.Random.Range(-20f, 20f);
		this.TalkingSoldier.x = this.playerPosition.transform.position.x - num;
		this.TalkingSoldier.y = this.playerPosition.transform.position.y;
		this.TalkingSoldier.z = this.playerPosition.transform.position.z - num2;
	}

	/// <summary>
	/// Returns the position of the first live slot, checked in order 1 to 5, so barks come from a
	/// soldier still standing. With no live slot the result stays the zero vector. flag stops later
	/// slots from overwriting the first match.
	/// </summary>
	public Vector3 GetSoldier_Talk()
	{
		Vector3 result;
		bool flag = false;
		result.x = 0f;
		result.y = 0f;
		result.z = 0f;
		if (this.Soldier1 && this.Soldier1.name != "Dead" && this.Soldier1.name != "Dead2")
		{
			flag = true;
			result = this.Soldier1.transform.position;
		}
		if (this.Soldier2 && flag == false && this.Soldier2.name != "Dead" && this.Soldier2.name != "Dead2")
		{
			flag = true;
			result = this.Soldier2.transform.position;
		}
		if (this.Soldier3 && flag == false && this.Soldier3.name != "Dead" && this.Soldier3.name != "Dead2")
		{
			flag = true;
			result = this.Soldier3.transform.position;
		}
		if (this.Soldier4 && flag == false && this.Soldier4.name != "Dead" && this.Soldier4.name != "Dead2")
		{
			flag = true;
			result = this.Soldier4.transform.position;
		}
		if (this.Soldier5 && flag == false && this.Soldier5.name != "Dead" && this.Soldier5.name != "Dead2")
		{
			flag = true;
			result = this.Soldier5.transform.position;
		}
		return result;
	}

	/// <summary>
	/// Waits four seconds, then sends NoAgressive to end the soldier's temporary aggressive state.
	/// </summary>
	private IEnumerator back_NormalAgression(GameObject mySoldier)
	{
		yield return new WaitForSeconds(4f);
		mySoldier.SendMessage("NoAgressive");
		yield break;
	}

	/// <summary>
	/// Sends TurnAgressive to every live soldier. Only Soldier1 has back_NormalAgression scheduled,
	/// so only Soldier1 receives NoAgressive four seconds later.
	/// </summary>
	public void TurnAgressive()
	{
		if (this.Soldier1 && this.Soldier1.name != "Dead" && this.Soldier1.name != "Dead2")
		{
			this.Soldier1.SendMessage("TurnAgressive");
			base.StartCoroutine(this.back_NormalAgression(this.Soldier1));
		}
		if (this.Soldier2 && this.Soldier2.name != "Dead" && this.Soldier2.name != "Dead2")
		{
			this.Soldier2.SendMessage("TurnAgressive");
		}
		if (this.Soldier3 && this.Soldier3.name != "Dead" && this.Soldier3.name != "Dead2")
		{
			this.Soldier3.SendMessage("TurnAgressive");
		}
		if (this.Soldier4 && this.Soldier4.name != "Dead" && this.Soldier4.name != "Dead2")
		{
			this.Soldier4.SendMessage("TurnAgressive");
		}
		if (this.Soldier5 && this.Soldier5.name != "Dead" && this.Soldier5.name != "Dead2")
		{
			this.Soldier5.SendMessage("TurnAgressive");
		}
	}

	/// <summary>
	/// Range(0, 100) yields 0..99, so values below 50 give an even chance of the taunt, voiced from
	/// GetSoldier_Talk's position.
	/// </summary>
	public void Call_LittlePiggy()
	{
		Vector3 soldier_Talk = this.GetSoldier_Talk();
		int num = UnityEngine.Random.Range(0, 100);
		if (num < 50)
		{
			// Each one-shot event follows create, place, start, release. Releasing right after
			// start lets FMOD free the instance once it has finished playing.
			EventInstance eventInstance = RuntimeManager.CreateInstance("event:/AI/Soldiers/NEW_BARKS/Soldiers_Agressive_Taunt");
			eventInstance.set3DAttributes(RuntimeUtils.To3DAttributes(soldier_Talk));
			eventInstance.start();
			eventInstance.release();
		}
	}

	/// <summary>
	/// Picks one of three lines from an integer in 0..29. Values 0..10 (11 of them) give the first
	/// line, 11..20 (10) the second and 21..29 (9) the third, so the odds are slightly uneven.
	/// </summary>
	public void RunningAway()
	{
		Vector3 soldier_Talk = this.GetSoldier_Talk();
		int num = UnityEngine.Random.Range(0, 30);
		if (num <= 10)
		{
			EventInstance eventInstance = RuntimeManager.CreateInstance("event:/AI/Soldiers/When_Player_Hides/Hes_not_here");
			eventInstance.set3DAttributes(RuntimeUtils.To3DAttributes(soldier_Talk));
			eventInstance.start();
			eventInstance.release();
		}
		else if (num > 10 && num <= 20)
		{
			EventInstance eventInstance2 = RuntimeManager.CreateInstance("event:/AI/Soldiers/When_Player_Hides/I_lost_him");
			eventInstance2.set3DAttributes(RuntimeUtils.To3DAttributes(soldier_Talk));
			eventInstance2.start();
			eventInstance2.release();
		}
		else
		{
			EventInstance eventInstance3 = RuntimeManager.CreateInstance("event:/AI/Soldiers/IN_Combat/Hes_Getting_Away");
			eventInstance3.set3DAttributes(RuntimeUtils.To3DAttributes(soldier_Talk));
			eventInstance3.start();
			eventInstance3.release();
		}
	}

	/// <summary>
	/// Waits 1.1 s and refreshes the count from slot names with CountSoldiers, then picks a bark by
	/// the number of survivors. One survivor plays the worried line, 2 the aggressive line, and 3
	/// or 4 the angry line; any other count plays nothing. nPos is where the soldier fell.
	/// </summary>
	private IEnumerator guyDown(Vector3 nPos)
	{
		yield return new WaitForSeconds(1.1f);
		this.CountSoldiers();
		// CountSoldiers has just written a whole number, so these exact float comparisons can
		// match.
		if (this.numSoldiers == 1f)
		{
			EventInstance eventInstance = RuntimeManager.CreateInstance("event:/AI/Soldiers/NEW_BARKS/Soldiers_Worried_BeingShot");
			eventInstance.set3DAttributes(RuntimeUtils.To3DAttributes(nPos));
			eventInstance.start();
			eventInstance.release();
		}
		else if (this.numSoldiers == 2f)
		{
			EventInstance eventInstance2 = RuntimeManager.CreateInstance("event:/AI/Soldiers/NEW_BARKS/Soldiers_Agressive_inCombat");
			eventInstance2.set3DAttributes(RuntimeUtils.To3DAttributes(nPos));
			eventInstance2.start();
			eventInstance2.release();
		}
		else if (this.numSoldiers == 3f)
		{
			EventInstance eventInstance3 = RuntimeManager.CreateInstance("event:/AI/Soldiers/NEW_BARKS/Soldiers_Agressive_Angry");
			eventInstance3.set3DAttributes(RuntimeUtils.To3DAttributes(nPos));
			eventInstance3.start();
			eventInstance3.release();
		}
		else if (this.numSoldiers == 4f)
		{
			EventInstance eventInstance4 = RuntimeManager.CreateInstance("event:/AI/Soldiers/NEW_BARKS/Soldiers_Agressive_Angry");
			eventInstance4.set3DAttributes(RuntimeUtils.To3DAttributes(nPos));
			eventInstance4.start();
			eventInstance4.release();
		}
		yield break;
	}

	/// <summary>
	/// Decrements the head count and does nothing else: no bark and no threshold trigger. The
	/// zero-count cleanup is left to Update's numSoldiers &lt;= 0 block on the next frame.
	/// </summary>
	public void ManDownSilencer()
	{
		this.numSoldiers -= 1f;
	}

	/// <summary>
	/// Alerts the squad if a live soldier stands less than 4 units from the body. A distance of
	/// exactly 0 is skipped, which excludes the downed soldier itself if it still fills a live slot
	/// at that position. flag limits this to one Alert per call.
	/// </summary>
	public void CheckCloseby_AfterShotby_Silencer(GameObject SoldierDown)
	{
		bool flag = false;
		float num = 4f;
		if (this.Soldier1 && this.Soldier1.name != "Dead" && this.Soldier1.name != "Dead2")
		{
			float num2 = Vector3.Distance(this.Soldier1.transform.position, SoldierDown.transform.position);
			if (num2 != 0f && num2 < num)
			{
				this.Alert();
				flag = true;
			}
		}
		if (!flag && this.Soldier2 && this.Soldier2.name != "Dead" && this.Soldier2.name != "Dead2")
		{
			float num3 = Vector3.Distance(this.Soldier2.transform.position, SoldierDown.transform.position);
			if (num3 != 0f && num3 < num)
			{
				this.Alert();
				flag = true;
			}
		}
		if (!flag && this.Soldier3 && this.Soldier3.name != "Dead" && this.Soldier3.name != "Dead2")
		{
			float num4 = Vector3.Distance(this.Soldier3.transform.position, SoldierDown.transform.position);
			if (num4 != 0f && num4 < num)
			{
				this.Alert();
				flag = true;
			}
		}
		if (!flag && this.Soldier4 && this.Soldier4.name != "Dead" && this.Soldier4.name != "Dead2")
		{
			float num5 = Vector3.Distance(this.Soldier4.transform.position, SoldierDown.transform.position);
			if (num5 != 0f && num5 < num)
			{
				this.Alert();
				flag = true;
			}
		}
		if (!flag && this.Soldier5 && this.Soldier5.name != "Dead" && this.Soldier5.name != "Dead2")
		{
			float num6 = Vector3.Distance(this.Soldier5.transform.position, SoldierDown.transform.position);
			if (num6 != 0f && num6 < num)
			{
				this.Alert();
				flag = true;
			}
		}
	}

	/// <summary>
	/// Same decrement-only path as ManDownSilencer.
	/// </summary>
	public void ManDown_inSilence()
	{
		this.numSoldiers -= 1f;
	}

	/// <summary>
	/// Regular death path. It decrements the count, voices a reaction while more than one soldier
	/// is counted, fires the below-threshold objects, and runs the end-of-squad cleanup when the
	/// count reaches zero.
	/// </summary>
	public void ManDown(Vector3 manD)
	{
		this.numSoldiers -= 1f;
		// The int cast truncates. With 2 survivors guyDown starts; with 1 it does not. guyDown
		// recounts from names before it chooses a line.
		if ((int)this.numSoldiers > 1)
		{
			base.StartCoroutine(this.guyDown(manD));
		}
		if (this.belowthis_activateThat)
		{
			// This fires on every death that leaves the count at or below below_that_number, so
			// the objects are activated again on each later death.
			if (this.numSoldiers <= this.below_that_number)
			{
				this.belowthis_activateThat.active = true;
				if (this.belowthis_activateThat2)
				{
					this.belowthis_activateThat2.active = true;
				}
			}
		}
		// End of squad: the manager is untagged, the player object is told to reset squads, and
		// the run-away triggers are turned off.
		if (this.numSoldiers <= 0f)
		{
			if (this.whenDead_ActivateThis != null)
			{
				this.whenDead_ActivateThis.active = true;
			}
			base.gameObject.tag = "Untagged";
			this.playerPosition.SendMessage("ResetSquads");
			if (this.run_awayTrigger1)
			{
				this.run_awayTrigger1.active = false;
			}
			if (this.run_awayTrigger2)
			{
				this.run_awayTrigger2.active = false;
			}
			// When an ActionMusicTrigger is set, the return skips the fade here. Update's own
			// numSoldiers <= 0 block still starts the fade on the next frame while doneLow is
			// false.
			if (this.ActionMusicTrigger)
			{
				this.ActionMusicTrigger.SendMessage("MuteSound");
				return;
			}
			// doneLow makes the fade start only once, even though Update repeats this block every
			// frame while the count is zero.
			if (this.toPlay && this.doneLow == false)
			{
				this.doneLow = true;
				if (this.EndFight_Parameter)
				{
					// Setting DroneFightEnd to 1 drives the music event toward its ending. Alert
					// and the scream handlers set it back to 0 when combat starts.
					this.toPlay.SetParameter("DroneFightEnd", 1f);
				}
				base.StartCoroutine(this._LowerVolume_Timed());
			}
		}
	}

	/// <summary>
	/// Delays the fade by TimeToLowerAction_AfterDead seconds (0.4 by default). Update then lowers
	/// myVolume while lowerVolume is true.
	/// </summary>
	private IEnumerator _LowerVolume_Timed()
	{
		yield return new WaitForSeconds(this.TimeToLowerAction_AfterDead);
		this.lowerVolume = true;
		yield break;
	}

	/// <summary>
	/// Starts the music fade at once, with no delay.
	/// </summary>
	private void LetsLower_Music()
	{
		this.lowerVolume = true;
	}

	/// <summary>
	/// Decrement-only, like ManDownSilencer.
	/// </summary>
	public void StealthKill()
	{
		this.numSoldiers -= 1f;
	}

	/// <summary>
	/// Per-frame driver. It advances the three bark cooldown timers and fires one-shot talk and
	/// stance triggers when the count drops far enough. It then handles the zero-count cleanup,
	/// fades or stops the music, and runs the hide-distance check for bodies.
	/// </summary>
	private void Update()
	{
		this.talkLastTime += Time.deltaTime;
		this.BehindBarrelsTime += Time.deltaTime;
		this.SpeakTime += Time.deltaTime;
		// Each Talk_in_Combat flag fires once, when the count first reaches its numSoldiers_toTalk
		// threshold while someone is still alive. The emitter is moved to the player object so the
		// line plays there, and clearing the flag prevents a repeat.
		if (this.Talk_in_Combat && this.numSoldiers <= (float)this.numSoldiers_toTalk && this.Talk_fmod && this.numSoldiers > 0f)
		{
			Debug.Log("talk 1");
			this.Talk_fmod.transform.position = this.playerPosition.transform.position;
			this.Talk_fmod.Play();
			this.Talk_in_Combat = false;
		}
		if (this.Talk_in_Combat1 && this.numSoldiers <= (float)this.numSoldiers_toTalk1 && this.Talk_fmod1 && this.numSoldiers > 0f)
		{
			Debug.Log("talk 2");
			this.Talk_fmod1.transform.position = this.playerPosition.transform.position;
			this.Talk_fmod1.Play();
			this.Talk_in_Combat1 = false;
		}
		if (this.Talk_in_Combat2 && this.numSoldiers <= (float)this.numSoldiers_toTalk2 && this.Talk_fmod2 && this.numSoldiers > 0f)
		{
			Debug.Log("talk 3");
			this.Talk_fmod2.transform.position = this.playerPosition.transform.position;
			this.Talk_fmod2.Play();
			this.Talk_in_Combat2 = false;
		}
		// One-shot: once the count is at or below AgressiveNum (2 by default), every live soldier
		// is told to change stance and the flag is cleared.
		if (this.ChangeToAgressive && this.numSoldiers <= (float)this.AgressiveNum)
		{
			this.ChangeToAgressive = false;
			if (this.Soldier1 && this.Soldier1.name != "Dead" && this.Soldier1.name != "Dead2")
			{
				this.Soldier1.SendMessage("ChangeAgressiveStance");
			}
			if (this.Soldier2 && this.Soldier2.name != "Dead" && this.Soldier2.name != "Dead2")
			{
				this.Soldier2.SendMessage("ChangeAgressiveStance");
			}
			if (this.Soldier3 && this.Soldier3.name != "Dead" && this.Soldier3.name != "Dead2")
			{
				this.Soldier3.SendMessage("ChangeAgressiveStance");
			}
			if (this.Soldier4 && this.Soldier4.name != "Dead" && this.Soldier4.name != "Dead2")
			{
				this.Soldier4.SendMessage("ChangeAgressiveStance");
			}
			if (this.Soldier5 && this.Soldier5.name != "Dead" && this.Soldier5.name != "Dead2")
			{
				this.Soldier5.SendMessage("ChangeAgressiveStance");
			}
		}
		// Repeats ManDown's zero-count cleanup every frame, so counts lowered by the
		// decrement-only methods also end the fight.
		if (this.numSoldiers <= 0f)
		{
			base.gameObject.tag = "Untagged";
			if (this.run_awayTrigger1)
			{
				this.run_awayTrigger1.active = false;
			}
			if (this.run_awayTrigger2)
			{
				this.run_awayTrigger2.active = false;
			}
			if (this.toPlay && this.doneLow == false)
			{
				this.doneLow = true;
				if (this.EndFight_Parameter)
				{
					this.toPlay.SetParameter("DroneFightEnd", 1f);
				}
				base.StartCoroutine(this._LowerVolume_Timed());
			}
		}
		// The music fades only while the player has had contact. Without contact, a playing event
		// is stopped outright.
		if (this.toPlay)
		{
			if (this.playerContact)
			{
				if (this.lowerVolume)
				{
					if (this.myVolume >= 0f)
					{
						// The volume falls by 0.09 per second, so a full fade from 1 to 0 takes
						// about 11.1 s.
						this.myVolume -= Time.deltaTime * 0.09f;
						// When the volume crosses zero it is clamped and the fade flag is cleared.
						// The music is then stopped, the player object is told it is out of
						// combat, and whenDead_ActivateThis is shown.
						if (this.myVolume < 0f)
						{
							this.myVolume = 0f;
							this.lowerVolume = false;
							if (this.toPlay)
							{
								this.toPlay.Stop();
								this.playerPosition.SendMessage("out_Combat");
								if (this.whenDead_ActivateThis != null)
								{
									this.whenDead_ActivateThis.active = true;
								}
							}
						}
						else if (this.toPlay)
						{
							this.toPlay.SetVolume(this.myVolume);
						}
					}
					else
					{
						// Reached when myVolume was already negative on entry; it ends the same
						// way as the crossing case.
						this.myVolume = 0f;
						this.lowerVolume = false;
						if (this.toPlay)
						{
							this.toPlay.Stop();
							if (this.whenDead_ActivateThis != null)
							{
								this.whenDead_ActivateThis.active = true;
							}
							this.playerPosition.SendMessage("out_Combat");
						}
					}
				}
			}
			else if (this.toPlay.IsPlaying())
			{
				this.toPlay.Stop();
			}
		}
		this.CheckSoldierLods();
	}

	/// <summary>
	/// Shows or hides soldiers tagged "DeadE" by their distance to the player object. At
	/// HideDistance (15) or more they are deactivated; closer they are reactivated. cntTime only
	/// grows, so once it passes both firstTimeCheckLod (3 s) and checkTime (0.1 s) the pass runs
	/// every frame.
	/// </summary>
	private void CheckSoldierLods()
	{
		this.cntTime += Time.deltaTime;
		if (this.cntTime >= this.firstTimeCheckLod && this.cntTime >= this.checkTime)
		{
			if (this.Soldier1 != null && this.Soldier1.tag == "DeadE")
			{
				this.aDist = Vector3.Distance(this.playerPosition.transform.position, this.Soldier1.transform.position);
				if (this.aDist >= this.HideDistance)
				{
					this.Soldier1.active = false;
				}
				else
				{
					this.Soldier1.active = true;
				}
			}
			if (this.Soldier2 != null && this.Soldier2.tag == "DeadE")
			{
				this.aDist = Vector3.Distance(this.playerPosition.transform.position, this.Soldier2.transform.position);
				if (this.aDist >= this.HideDistance)
				{
					this.Soldier2.active = false;
				}
				else
				{
					this.Soldier2.active = true;
				}
			}
			if (this.Soldier3 != null && this.Soldier3.tag == "DeadE")
			{
				this.aDist = Vector3.Distance(this.playerPosition.transform.position, this.Soldier3.transform.position);
				if (this.aDist >= this.HideDistance)
				{
					this.Soldier3.active = false;
				}
				else
				{
					this.Soldier3.active = true;
				}
			}
			if (this.Soldier4 != null && this.Soldier4.tag == "DeadE")
			{
				this.aDist = Vector3.Distance(this.playerPosition.transform.position, this.Soldier4.transform.position);
				if (this.aDist >= this.HideDistance)
				{
					this.Soldier4.active = false;
				}
				else
				{
					this.Soldier4.active = true;
				}
			}
			if (this.Soldier5 != null && this.Soldier5.tag == "DeadE")
			{
				this.aDist = Vector3.Distance(this.playerPosition.transform.position, this.Soldier5.transform.position);
				if (this.aDist >= this.HideDistance)
				{
					this.Soldier5.active = false;
					// The return ends the method, but Soldier5 is the last slot, so no check is
					// skipped.
					return;
				}
				this.Soldier5.active = true;
			}
		}
	}

	/// <summary>
	/// Counts grenades thrown. Good_Grenade and Good_Grenade_Precision stop choosing throwers once
	/// granadas_ejected reaches total_grenades.
	/// </summary>
	public void ContaGranadas()
	{
		this.granadas_ejected++;
	}

	/// <summary>
	/// Recounts live slots from their names and overwrites numSoldiers, replacing whatever the
	/// decrement-only methods left there. Example: slots 1, 3 and 4 alive, slot 2 named "Dead" and
	/// slot 5 empty gives 3.
	/// </summary>
	public void CountSoldiers()
	{
		int num = 0;
		if (this.Soldier1 && this.Soldier1.name != "Dead" && this.Soldier1.name != "Dead2")
		{
			num++;
		}
		if (this.Soldier2 && this.Soldier2.name != "Dead" && this.Soldier2.name != "Dead2")
		{
			num++;
		}
		if (this.Soldier3 && this.Soldier3.name != "Dead" && this.Soldier3.name != "Dead2")
		{
			num++;
		}
		if (this.Soldier4 && this.Soldier4.name != "Dead" && this.Soldier4.name != "Dead2")
		{
			num++;
		}
		if (this.Soldier5 && this.Soldier5.name != "Dead" && this.Soldier5.name != "Dead2")
		{
			num++;
		}
		// The post-increment runs after the assignment, so numSoldiers receives the count itself.
		this.numSoldiers = (float)(num++);
	}

	/// <summary>
	/// Chooses a soldier to throw a grenade at the player. This needs the squad on alert, someone
	/// alive and grenade budget left. A soldier qualifies at a distance of at least 7 and less than
	/// 16 from the player object. Each later match overwrites num, so the highest-numbered
	/// qualifying slot throws. Example: slot 2 at 9 and slot 4 at 12 both qualify, and slot 4
	/// throws.
	/// </summary>
	public void Good_Grenade()
	{
		bool flag = false;
		int num = 0;
		float num2 = 16f;
		this.CountSoldiers();
		if (this.numSoldiers > 0f && this.onAlert && this.granadas_ejected < this.total_grenades)
		{
			if (this.Soldier1 && this.Soldier1.name != "Dead" && this.Soldier1.name != "Dead2")
			{
				float num3 = Vector3.Distance(this.playerPosition.transform.position, this.Soldier1.transform.position);
				if (num3 >= 7f && num3 < num2)
				{
					num3 = num2;
					num = 1;
					flag = true;
				}
			}
			if (this.Soldier2 && this.Soldier2.name != "Dead" && this.Soldier2.name != "Dead2")
			{
				float num4 = Vector3.Distance(this.playerPosition.transform.position, this.Soldier2.transform.position);
				if (num4 >= 7f && num4 < num2)
				{
					num4 = num2;
					num = 2;
					flag = true;
				}
			}
			if (this.Soldier3 && this.Soldier3.name != "Dead" && this.Soldier3.name != "Dead2")
			{
				float num5 = Vector3.Distance(this.playerPosition.transform.position, this.Soldier3.transform.position);
				if (num5 >= 7f && num5 < num2)
				{
					num5 = num2;
					num = 3;
					flag = true;
				}
			}
			if (this.Soldier4 && this.Soldier4.name != "Dead" && this.Soldier4.name != "Dead2")
			{
				float num6 = Vector3.Distance(this.playerPosition.transform.position, this.Soldier4.transform.position);
				if (num6 >= 7f && num6 < num2)
				{
					num6 = num2;
					num = 4;
					flag = true;
				}
			}
			if (this.Soldier5 && this.Soldier5.name != "Dead" && this.Soldier5.name != "Dead2")
			{
				float num7 = Vector3.Distance(this.playerPosition.transform.position, this.Soldier5.transform.position);
				if (num7 >= 7f && num7 < num2)
				{
					num7 = num2;
					num = 5;
					flag = true;
				}
			}
			if (flag)
			{
				if (num == 1)
				{
					this.Soldier1.SendMessage("Throw_Grenade_Now");
				}
				else if (num == 2)
				{
					this.Soldier2.SendMessage("Throw_Grenade_Now");
				}
				else if (num == 3)
				{
					this.Soldier3.SendMessage("Throw_Grenade_Now");
				}
				else if (num == 4)
				{
					this.Soldier4.SendMessage("Throw_Grenade_Now");
				}
				else if (num == 5)
				{
					this.Soldier5.SendMessage("Throw_Grenade_Now");
				}
			}
		}
	}

	/// <summary>
	/// While on alert, recounts and tells every active live soldier to hold position. Soldiers
	/// whose GameObjects are inactive are skipped.
	/// </summary>
	public void Hold_Position()
	{
		if (this.onAlert)
		{
			this.CountSoldiers();
			if (this.numSoldiers > 0f)
			{
				if (this.Soldier1 && this.Soldier1.active && this.Soldier1.name != "Dead" && this.Soldier1.name != "Dead2")
				{
					this.Soldier1.SendMessage("Hold_Position");
				}
				if (this.Soldier2 && this.Soldier2.active && this.Soldier2.name != "Dead" && this.Soldier2.name != "Dead2")
				{
					this.Soldier2.SendMessage("Hold_Position");
				}
				if (this.Soldier3 && this.Soldier3.active && this.Soldier3.name != "Dead" && this.Soldier3.name != "Dead2")
				{
					this.Soldier3.SendMessage("Hold_Position");
				}
				if (this.Soldier4 && this.Soldier4.active && this.Soldier4.name != "Dead" && this.Soldier4.name != "Dead2")
				{
					this.Soldier4.SendMessage("Hold_Position");
				}
				if (this.Soldier5 && this.Soldier5.active && this.Soldier5.name != "Dead" && this.Soldier5.name != "Dead2")
				{
					this.Soldier5.SendMessage("Hold_Position");
				}
			}
		}
	}

	/// <summary>
	/// Sends Resume_Position only to live soldiers within 5 units of myPosition, so only the group
	/// near that point moves back.
	/// </summary>
	public void GetTogether_andMove(Vector3 myPosition)
	{
		if (this.Soldier1 && this.Soldier1.name != "Dead" && this.Soldier1.name != "Dead2" && Vector3.Distance(this.Soldier1.transform.position, myPosition) < 5f)
		{
			this.Soldier1.SendMessage("Resume_Position");
		}
		if (this.Soldier2 && this.Soldier2.name != "Dead" && this.Soldier2.name != "Dead2" && Vector3.Distance(this.Soldier2.transform.position, myPosition) < 5f)
		{
			this.Soldier2.SendMessage("Resume_Position");
		}
		if (this.Soldier3 && this.Soldier3.name != "Dead" && this.Soldier3.name != "Dead2" && Vector3.Distance(this.Soldier3.transform.position, myPosition) < 5f)
		{
			this.Soldier3.SendMessage("Resume_Position");
		}
		if (this.Soldier4 && this.Soldier4.name != "Dead" && this.Soldier4.name != "Dead2" && Vector3.Distance(this.Soldier4.transform.position, myPosition) < 5f)
		{
			this.Soldier4.SendMessage("Resume_Position");
		}
		if (this.Soldier5 && this.Soldier5.name != "Dead" && this.Soldier5.name != "Dead2" && Vector3.Distance(this.Soldier5.transform.position, myPosition) < 5f)
		{
			this.Soldier5.SendMessage("Resume_Position");
		}
	}

	/// <summary>
	/// Tells every active live soldier it is holding and adds Time.deltaTime to
	/// count_currentlyHolding, so the timer tracks real time only when this runs once per frame.
	/// After 7 s of holding, one soldier is sent to attack, unless Sent_After_currently_Holding
	/// blocks it.
	/// </summary>
	public void on_Hold_Position()
	{
		if (this.onAlert)
		{
			this.CountSoldiers();
			this.count_currentlyHolding += Time.deltaTime;
			if (this.numSoldiers > 0f)
			{
				if (this.Soldier1 && this.Soldier1.active && this.Soldier1.name != "Dead" && this.Soldier1.name != "Dead2")
				{
					this.Soldier1.SendMessage("onHold_Position");
				}
				if (this.Soldier2 && this.Soldier2.active && this.Soldier2.name != "Dead" && this.Soldier2.name != "Dead2")
				{
					this.Soldier2.SendMessage("onHold_Position");
				}
				if (this.Soldier3 && this.Soldier3.active && this.Soldier3.name != "Dead" && this.Soldier3.name != "Dead2")
				{
					this.Soldier3.SendMessage("onHold_Position");
				}
				if (this.Soldier4 && this.Soldier4.active && this.Soldier4.name != "Dead" && this.Soldier4.name != "Dead2")
				{
					this.Soldier4.SendMessage("onHold_Position");
				}
				if (this.Soldier5 && this.Soldier5.active && this.Soldier5.name != "Dead" && this.Soldier5.name != "Dead2")
				{
					this.Soldier5.SendMessage("onHold_Position");
				}
				if (this.count_currentlyHolding >= 7f && this.Sent_After_currently_Holding == false)
				{
					// The timer is reset before the order is sent, so the next attack order waits
					// for another 7 s of holding.
					this.count_currentlyHolding = 0f;
					this.SearchCloserSoldier_andResume();
				}
			}
		}
	}

	/// <summary>
	/// Sends Resume_Position_Attack to the live soldier nearest the player object, if one is closer
	/// than 100 units. The strict comparison keeps the lower slot on ties. It then sets
	/// Sent_After_currently_Holding and starts the 9 s coroutine that may clear it.
	/// </summary>
	public void SearchCloserSoldier_andResume()
	{
		float num = 100f;
		this.CountSoldiers();
		GameObject gameObject = null;
		if (this.numSoldiers > 0f)
		{
			if (this.Soldier1 && this.Soldier1.name != "Dead" && this.Soldier1.name != "Dead2")
			{
				float num2 = Vector3.Distance(this.playerPosition.transform.position, this.Soldier1.transform.position);
				if (num2 < num)
				{
					num = num2;
					gameObject = this.Soldier1;
				}
			}
			if (this.Soldier2 && this.Soldier2.name != "Dead" && this.Soldier2.name != "Dead2")
			{
				float num3 = Vector3.Distance(this.playerPosition.transform.position, this.Soldier2.transform.position);
				if (num3 < num)
				{
					num = num3;
					gameObject = this.Soldier2;
				}
			}
			if (this.Soldier3 && this.Soldier3.name != "Dead" && this.Soldier3.name != "Dead2")
			{
				float num4 = Vector3.Distance(this.playerPosition.transform.position, this.Soldier3.transform.position);
				if (num4 < num)
				{
					num = num4;
					gameObject = this.Soldier3;
				}
			}
			if (this.Soldier4 && this.Soldier4.name != "Dead" && this.Soldier4.name != "Dead2")
			{
				float num5 = Vector3.Distance(this.playerPosition.transform.position, this.Soldier4.transform.position);
				if (num5 < num)
				{
					num = num5;
					gameObject = this.Soldier4;
				}
			}
			if (this.Soldier5 && this.Soldier5.name != "Dead" && this.Soldier5.name != "Dead2")
			{
				float num6 = Vector3.Distance(this.playerPosition.transform.position, this.Soldier5.transform.position);
				if (num6 < num)
				{
					num = num6;
					gameObject = this.Soldier5;
				}
			}
			if (gameObject != null)
			{
				this.Sent_After_currently_Holding = true;
				base.StartCoroutine(this._Reseting_AttackSoldier());
				gameObject.SendMessage("Resume_Position_Attack");
			}
		}
	}

	/// <summary>
	/// After 9 s, recounts and clears Sent_After_currently_Holding only if more than
	/// numAttackSoldiers_inResuming (2 by default) remain. With 3 alive another attacker can be
	/// sent; at 2 or fewer the flag stays set and on_Hold_Position sends no more.
	/// </summary>
	private IEnumerator _Reseting_AttackSoldier()
	{
		yield return new WaitForSeconds(9f);
		this.CountSoldiers();
		if (this.numSoldiers > (float)this.numAttackSoldiers_inResuming)
		{
			this.Sent_After_currently_Holding = false;
		}
		yield break;
	}

	/// <summary>
	/// While on alert, resets the holding timer and sends Resume_Position to every live soldier,
	/// active or not. CountSoldiers runs before the onAlert test, so the count is refreshed even
	/// when nothing is sent.
	/// </summary>
	public void Resume_Position()
	{
		this.CountSoldiers();
		if (this.onAlert)
		{
			this.count_currentlyHolding = 0f;
			if (this.numSoldiers > 0f)
			{
				if (this.Soldier1 && this.Soldier1.name != "Dead" && this.Soldier1.name != "Dead2")
				{
					this.Soldier1.SendMessage("Resume_Position");
				}
				if (this.Soldier2 && this.Soldier2.name != "Dead" && this.Soldier2.name != "Dead2")
				{
					this.Soldier2.SendMessage("Resume_Position");
				}
				if (this.Soldier3 && this.Soldier3.name != "Dead" && this.Soldier3.name != "Dead2")
				{
					this.Soldier3.SendMessage("Resume_Position");
				}
				if (this.Soldier4 && this.Soldier4.name != "Dead" && this.Soldier4.name != "Dead2")
				{
					this.Soldier4.SendMessage("Resume_Position");
				}
				if (this.Soldier5 && this.Soldier5.name != "Dead" && this.Soldier5.name != "Dead2")
				{
					this.Soldier5.SendMessage("Resume_Position");
				}
			}
		}
	}

	/// <summary>
	/// Records a second grenade target and raises AlternateGrenadePosition. ZeroGrenadePosition2
	/// lowers the flag but keeps the stored vector.
	/// </summary>
	public void Send_ThrowPosition2(Vector3 GrenadePosition2)
	{
		this.tGrenadePosition2 = GrenadePosition2;
		this.AlternateGrenadePosition = true;
	}

	public void ZeroGrenadePosition2()
	{
		this.AlternateGrenadePosition = false;
	}

	/// <summary>
	/// Returns 1 when the slot is out of a grenade's way at Gren_Pos: empty, named dead, or at
	/// least 6 units away. Returns 0 for a live soldier within 6 units. Callers add this up over
	/// the four other slots and need 4, meaning nobody is near the blast point. Example: one
	/// soldier 4 units from the target makes the sum 3 and blocks the throw.
	/// </summary>
	private int checkSoldier_Status(GameObject mySoldier, Vector3 Gren_Pos)
	{
		int result = 0;
		if (mySoldier != null)
		{
			if (mySoldier.name != "Dead" && mySoldier.name != "Dead2")
			{
				float num = Vector3.Distance(mySoldier.transform.position, Gren_Pos);
				if (num >= 6f)
				{
					result = 1;
				}
				else
				{
					result = 0;
				}
			}
			else
			{
				result = 1;
			}
		}
		else
		{
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Works like Good_Grenade but aims at a given point. The thrower must be at least 6 and less
	/// than 16 units from the player, and its AI_Enemy must allow grenades. No other live soldier
	/// may be within 6 units of GrenadePosition. The last qualifying slot throws and receives the
	/// target with the message.
	/// </summary>
	public void Good_Grenade_Precision(Vector3 GrenadePosition)
	{
		bool flag = false;
		int num = 0;
		float num2 = 16f;
		this.CountSoldiers();
		if (this.numSoldiers > 0f && this.onAlert && this.granadas_ejected < this.total_grenades)
		{
			// Stored before any thrower is found, so tGrenadePosition is updated even when nobody
			// throws.
			this.tGrenadePosition = GrenadePosition;
			if (this.Soldier1 && this.Soldier1.name != "Dead" && this.Soldier1.name != "Dead2")
			{
				float num3 = Vector3.Distance(this.playerPosition.transform.position, this.Soldier1.transform.position);
				if (num3 >= 6f && num3 < num2)
				{
					// The AI_Enemy lookup is cached in script_Soldier1..5 the first time it is
					// needed, so later calls skip GetComponent.
					if (this.script_Soldier1 == null)
					{
						this.script_Soldier1 = this.Soldier1.GetComponent<AI_Enemy>();
					}
					if (this.script_Soldier1 && this.script_Soldier1.ok_toThrow_grenades)
					{
						int num4 = this.checkSoldier_Status(this.Soldier2, GrenadePosition);
						int num5 = this.checkSoldier_Status(this.Soldier3, GrenadePosition);
						int num6 = this.checkSoldier_Status(this.Soldier4, GrenadePosition);
						int num7 = this.checkSoldier_Status(this.Soldier5, GrenadePosition);
						if (num4 + num5 + num6 + num7 == 4)
						{
							num3 = num2;
							num = 1;
							flag = true;
						}
					}
				}
			}
			if (this.Soldier2 && this.Soldier2.name != "Dead" && this.Soldier2.name != "Dead2")
			{
				float num8 = Vector3.Distance(this.playerPosition.transform.position, this.Soldier2.transform.position);
				if (num8 >= 6f && num8 < num2)
				{
					if (this.script_Soldier2 == null)
					{
						this.script_Soldier2 = this.Soldier2.GetComponent<AI_Enemy>();
					}
					if (this.script_Soldier2.ok_toThrow_grenades)
					{
						int num9 = this.checkSoldier_Status(this.Soldier1, GrenadePosition);
						int num10 = this.checkSoldier_Status(this.Soldier3, GrenadePosition);
						int num11 = this.checkSoldier_Status(this.Soldier4, GrenadePosition);
						int num12 = this.checkSoldier_Status(this.Soldier5, GrenadePosition);
						if (num9 + num10 + num11 + num12 == 4)
						{
							num8 = num2;
							num = 2;
							flag = true;
						}
					}
				}
			}
			if (this.Soldier3 && this.Soldier3.name != "Dead" && this.Soldier3.name != "Dead2")
			{
				float num13 = Vector3.Distance(this.playerPosition.transform.position, this.Soldier3.transform.position);
				if (num13 >= 6f && num13 < num2)
				{
					if (this.script_Soldier3 == null)
					{
						this.script_Soldier3 = this.Soldier3.GetComponent<AI_Enemy>();
					}
					if (this.script_Soldier3.ok_toThrow_grenades)
					{
						int num14 = this.checkSoldier_Status(this.Soldier1, GrenadePosition);
						int num15 = this.checkSoldier_Status(this.Soldier2, GrenadePosition);
						int num16 = this.checkSoldier_Status(this.Soldier4, GrenadePosition);
						int num17 = this.checkSoldier_Status(this.Soldier5, GrenadePosition);
						if (num14 + num15 + num16 + num17 == 4)
						{
							num13 = num2;
							num = 3;
							flag = true;
						}
					}
				}
			}
			if (this.Soldier4 && this.Soldier4.name != "Dead" && this.Soldier4.name != "Dead2")
			{
				float num18 = Vector3.Distance(this.playerPosition.transform.position, this.Soldier4.transform.position);
				if (num18 >= 6f && num18 < num2)
				{
					if (this.script_Soldier4 == null)
					{
						this.script_Soldier4 = this.Soldier4.GetComponent<AI_Enemy>();
					}
					if (this.script_Soldier4.ok_toThrow_grenades)
					{
						int num19 = this.checkSoldier_Status(this.Soldier1, GrenadePosition);
						int num20 = this.checkSoldier_Status(this.Soldier2, GrenadePosition);
						int num21 = this.checkSoldier_Status(this.Soldier3, GrenadePosition);
						int num22 = this.checkSoldier_Status(this.Soldier5, GrenadePosition);
						if (num19 + num20 + num21 + num22 == 4)
						{
							num18 = num2;
							num = 4;
							flag = true;
						}
					}
				}
			}
			if (this.Soldier5 && this.Soldier5.name != "Dead" && this.Soldier5.name != "Dead2")
			{
				float num23 = Vector3.Distance(this.playerPosition.transform.position, this.Soldier5.transform.position);
				if (num23 >= 6f && num23 < num2)
				{
					if (this.script_Soldier5 == null)
					{
						this.script_Soldier5 = this.Soldier5.GetComponent<AI_Enemy>();
					}
					if (this.script_Soldier5.ok_toThrow_grenades)
					{
						int num24 = this.checkSoldier_Status(this.Soldier1, GrenadePosition);
						int num25 = this.checkSoldier_Status(this.Soldier2, GrenadePosition);
						int num26 = this.checkSoldier_Status(this.Soldier3, GrenadePosition);
						int num27 = this.checkSoldier_Status(this.Soldier4, GrenadePosition);
						if (num24 + num25 + num26 + num27 == 4)
						{
							num23 = num2;
							num = 5;
							flag = true;
						}
					}
				}
			}
			if (flag)
			{
				if (num == 1)
				{
					this.Soldier1.SendMessage("Throw_Grenade_Precision", GrenadePosition);
				}
				else if (num == 2)
				{
					this.Soldier2.SendMessage("Throw_Grenade_Precision", GrenadePosition);
				}
				else if (num == 3)
				{
					this.Soldier3.SendMessage("Throw_Grenade_Precision", GrenadePosition);
				}
				else if (num == 4)
				{
					this.Soldier4.SendMessage("Throw_Grenade_Precision", GrenadePosition);
				}
				else if (num == 5)
				{
					this.Soldier5.SendMessage("Throw_Grenade_Precision", GrenadePosition);
				}
			}
		}
	}

	/// <summary>
	/// Used when loading a save. It tells every filled slot to die, stops and hides the chit-chat,
	/// marks DeadFromsave and stops the music. numSoldiers is not changed here.
	/// </summary>
	public void Kill_from_Save()
	{
		this.Talk_in_Combat = false;
		if (this.AI_chitChat)
		{
			this.AI_chitChat.Stop();
		}
		if (this.Soldier1)
		{
			this.Soldier1.SendMessage("Kill_fromSave");
		}
		if (this.Soldier2)
		{
			this.Soldier2.SendMessage("Kill_fromSave");
		}
		if (this.Soldier3)
		{
			this.Soldier3.SendMessage("Kill_fromSave");
		}
		if (this.Soldier4)
		{
			this.Soldier4.SendMessage("Kill_fromSave");
		}
		if (this.Soldier5)
		{
			this.Soldier5.SendMessage("Kill_fromSave");
		}
		if (this.AI_chitChat)
		{
			this.AI_chitChat.Stop();
			if (this.AI_chitChatG)
			{
				this.AI_chitChatG.active = false;
			}
		}
		this.DeadFromsave = true;
		if (this.toPlay)
		{
			this.toPlay.Stop();
		}
	}

	/// <summary>
	/// Before the squad is on alert, a live soldier within 4 units of thePlay raises the alarm. The
	/// onAlert test is made only once, so several soldiers in range each call Alert in the same
	/// pass.
	/// </summary>
	public void CheckPlayer_Distance(Vector3 thePlay)
	{
		if (this.onAlert == false)
		{
			if (this.Soldier1 && this.Soldier1.name != "Dead" && this.Soldier1.name != "Dead2" && Vector3.Distance(thePlay, this.Soldier1.transform.position) <= 4f)
			{
				this.Alert();
			}
			if (this.Soldier2 && this.Soldier2.name != "Dead" && this.Soldier2.name != "Dead2" && Vector3.Distance(thePlay, this.Soldier2.transform.position) <= 4f)
			{
				this.Alert();
			}
			if (this.Soldier3 && this.Soldier3.name != "Dead" && this.Soldier3.name != "Dead2" && Vector3.Distance(thePlay, this.Soldier3.transform.position) <= 4f)
			{
				this.Alert();
			}
			if (this.Soldier4 && this.Soldier4.name != "Dead" && this.Soldier4.name != "Dead2" && Vector3.Distance(thePlay, this.Soldier4.transform.position) <= 4f)
			{
				this.Alert();
			}
			if (this.Soldier5 && this.Soldier5.name != "Dead" && this.Soldier5.name != "Dead2" && Vector3.Distance(thePlay, this.Soldier5.transform.position) <= 4f)
			{
				this.Alert();
			}
		}
	}

	/// <summary>
	/// Same as CheckPlayer_Distance, with a 6-unit radius.
	/// </summary>
	public void CheckPlayer_DistanceRun(Vector3 thePlay)
	{
		if (this.onAlert == false)
		{
			if (this.Soldier1 && this.Soldier1.name != "Dead" && this.Soldier1.name != "Dead2" && Vector3.Distance(thePlay, this.Soldier1.transform.position) <= 6f)
			{
				this.Alert();
			}
			if (this.Soldier2 && this.Soldier2.name != "Dead" && this.Soldier2.name != "Dead2" && Vector3.Distance(thePlay, this.Soldier2.transform.position) <= 6f)
			{
				this.Alert();
			}
			if (this.Soldier3 && this.Soldier3.name != "Dead" && this.Soldier3.name != "Dead2" && Vector3.Distance(thePlay, this.Soldier3.transform.position) <= 6f)
			{
				this.Alert();
			}
			if (this.Soldier4 && this.Soldier4.name != "Dead" && this.Soldier4.name != "Dead2" && Vector3.Distance(thePlay, this.Soldier4.transform.position) <= 6f)
			{
				this.Alert();
			}
			if (this.Soldier5 && this.Soldier5.name != "Dead" && this.Soldier5.name != "Dead2" && Vector3.Distance(thePlay, this.Soldier5.transform.position) <= 6f)
			{
				this.Alert();
			}
		}
	}

	/// <summary>
	/// Grants theSoldier permission to throw only when no other squad slot is within 5 units of it.
	/// Any nearby slot blocks the permission.
	/// </summary>
	public void Grenade(GameObject theSoldier)
	{
		int num = 0;
		// The comparison with theSoldier keeps the caller from blocking itself. Slots named dead
		// still block, because only null is tested.
		if (theSoldier != this.Soldier1 && this.Soldier1 && Vector3.Distance(theSoldier.transform.position, this.Soldier1.transform.position) < 5f)
		{
			num = 1;
		}
		if (num == 0 && theSoldier != this.Soldier2 && this.Soldier2 && Vector3.Distance(theSoldier.transform.position, this.Soldier2.transform.position) < 5f)
		{
			num = 1;
		}
		if (num == 0 && theSoldier != this.Soldier3 && this.Soldier3 && Vector3.Distance(theSoldier.transform.position, this.Soldier3.transform.position) < 5f)
		{
			num = 1;
		}
		if (num == 0 && theSoldier != this.Soldier4 && this.Soldier4 && Vector3.Distance(theSoldier.transform.position, this.Soldier4.transform.position) < 5f)
		{
			num = 1;
		}
		if (num == 0 && theSoldier != this.Soldier5 && this.Soldier5 && Vector3.Distance(theSoldier.transform.position, this.Soldier5.transform.position) < 5f)
		{
			num = 1;
		}
		if (num == 0 && theSoldier)
		{
			theSoldier.SendMessage("Ok_T_Grenada");
		}
		// ResetGrenade starts on every call, whether or not permission was sent.
		base.StartCoroutine(this.ResetGrenade());
	}

	/// <summary>
	/// Sets numGrenades to zero as soon as it starts; the 7.2 s wait that follows changes nothing
	/// else.
	/// </summary>
	private IEnumerator ResetGrenade()
	{
		this.numGrenades = 0;
		yield return new WaitForSeconds(7.2f);
		yield break;
	}

	/// <summary>
	/// On any enable while startOnAgressive is set, it clears the flag, marks player contact,
	/// alerts every active soldier and tells the player object it is in combat. onAlert is not set
	/// here, so the distance checks can still call Alert later. Unity calls OnEnable before Start,
	/// so on the first enable numSoldiers has not been counted yet.
	/// </summary>
	private void OnEnable()
	{
		if (this.startOnAgressive)
		{
			this.startOnAgressive = false;
			this.playerContact = true;
			if (this.Soldier1 && this.Soldier1.active)
			{
				this.Soldier1.SendMessage("Alert");
			}
			if (this.Soldier2 && this.Soldier2.active)
			{
				this.Soldier2.SendMessage("Alert");
			}
			if (this.Soldier3 && this.Soldier3.active)
			{
				this.Soldier3.SendMessage("Alert");
			}
			if (this.Soldier4 && this.Soldier4.active)
			{
				this.Soldier4.SendMessage("Alert");
			}
			if (this.Soldier5 && this.Soldier5.active)
			{
				this.Soldier5.SendMessage("Alert");
			}
			this.playerPosition.SendMessage("in_Combat");
		}
	}

	/// <summary>
	/// Alert variant that skips the recount and uses the current numSoldiers. It sends Z_inCombat
	/// first and clears Playing rather than starting music, so a later Alert, Alert_Music or
	/// KickCombatMusic call will call Play again.
	/// </summary>
	private void Alert_Visible()
	{
		if (this.onAlert == false)
		{
			Debug.Log("Aquiiiiiii 333222");
			this.playerPosition.SendMessage("Z_inCombat");
			this.Playing = false;
			if (this.numSoldiers > 0f)
			{
				this.onAlert = true;
				this.playerContact = true;
				if (this.AI_chitChat)
				{
					this.AI_chitChat.Stop();
				}
				if (this.AI_chitChatTrigger)
				{
					this.AI_chitChatTrigger.active = false;
				}
				if (this.ColliderBlock)
				{
					this.ColliderBlock.active = false;
				}
				if (this.Soldier1 && this.Soldier1.active)
				{
					this.Soldier1.SendMessage("Alert");
				}
				if (this.Soldier2 && this.Soldier2.active)
				{
					this.Soldier2.SendMessage("Alert");
				}
				if (this.Soldier3 && this.Soldier3.active)
				{
					this.Soldier3.SendMessage("Alert");
				}
				if (this.Soldier4 && this.Soldier4.active)
				{
					this.Soldier4.SendMessage("Alert");
				}
				if (this.Soldier5 && this.Soldier5.active)
				{
					this.Soldier5.SendMessage("Alert");
				}
				this.playerPosition.SendMessage("in_Combat");
				if (this.Trigger_Enable_WhenSpotted)
				{
					this.Trigger_Enable_WhenSpotted.active = true;
				}
				if (this.run_awayTrigger1)
				{
					this.run_awayTrigger1.active = true;
				}
				if (this.run_awayTrigger2)
				{
					this.run_awayTrigger2.active = true;
				}
			}
		}
	}

	/// <summary>
	/// Alerts Soldier1 directly and the other soldiers through Waiting's staggered sequence. It
	/// then starts the music if it is not already marked as playing.
	/// </summary>
	private void Alert_Visible_bk()
	{
		if (this.ColliderBlock)
		{
			this.ColliderBlock.active = false;
		}
		this.Soldier1.SendMessage("Alert");
		base.StartCoroutine(this.Waiting());
		if (this.toPlay)
		{
			if (!this.Playing && this.toPlay)
			{
				this.Playing = true;
				this.playerContact = true;
				this.toPlay.SetVolume(1f);
				if (this.EndFight_Parameter)
				{
					this.toPlay.SetParameter("DroneFightEnd", 0f);
				}
				this.playerPosition.SendMessage("in_Combat");
				this.toPlay.Play();
				Debug.Log("Playing music aqui3");
			}
			this.playerPosition.SendMessage("in_Combat");
		}
	}

	/// <summary>
	/// Starts the music once. Playing prevents a restart; the call also resets the end parameter to
	/// 0 and sets full volume and player contact.
	/// </summary>
	public void KickCombatMusic()
	{
		if (!this.Playing && this.toPlay)
		{
			this.Playing = true;
			if (this.EndFight_Parameter)
			{
				this.toPlay.SetParameter("DroneFightEnd", 0f);
			}
			this.toPlay.SetVolume(1f);
			this.playerContact = true;
			this.toPlay.Play();
			Debug.Log("Playing music aqui4");
		}
	}

	/// <summary>
	/// Voices a hit bark at most once per 3 s of talkLastTime. That timer is shared with
	/// Get_to_Cover (12 s) and Fire (7 s), so any of these barks also delays the others. Example: a
	/// hit bark at t=0 blocks a cover bark until t=12.
	/// </summary>
	private void Soldier_BHit(Vector3 SPosition)
	{
		if (this.talkLastTime >= 3.0)
		{
			this.talkLastTime = 0f;
			EventInstance eventInstance = RuntimeManager.CreateInstance("event:/AI/Soldiers/NEW_BARKS/Soldiers_Hit");
			eventInstance.set3DAttributes(RuntimeUtils.To3DAttributes(SPosition));
			eventInstance.start();
			eventInstance.release();
		}
	}

	/// <summary>
	/// Cover bark; it needs 12 s since the last bark on the shared timer.
	/// </summary>
	private void Get_to_Cover(Vector3 SPosition)
	{
		if (this.talkLastTime >= 12.0)
		{
			this.talkLastTime = 0f;
			EventInstance eventInstance = RuntimeManager.CreateInstance("event:/AI/Soldiers/NEW_BARKS/Soldiers_TakeCover");
			eventInstance.set3DAttributes(RuntimeUtils.To3DAttributes(SPosition));
			eventInstance.start();
			eventInstance.release();
		}
	}

	/// <summary>
	/// At most every 7 s, voices a combat bark chosen by the total head count. The total includes
	/// brother platoons whose GameObjects are active. More than one soldier in total gives the
	/// in-combat line; one or none gives the angry line. Example: 1 here plus 2 in an active
	/// brother platoon makes 3 and the in-combat line.
	/// </summary>
	private void Fire(Vector3 SPosition)
	{
		if (this.talkLastTime >= 7.0)
		{
			this.talkLastTime = 0f;
			this.totalSoldiers = this.numSoldiers;
			// The GameObject field decides whether a platoon counts, while the matching
			// SquadManager field supplies its count.
			if (this._BrotherPlatoon1 && this._BrotherPlatoon1.active)
			{
				this.totalSoldiers += this.BrotherPlatoon1.numSoldiers;
			}
			if (this._BrotherPlatoon2 && this._BrotherPlatoon2.active)
			{
				this.totalSoldiers += this.BrotherPlatoon2.numSoldiers;
			}
			if (this.totalSoldiers > 1f)
			{
				EventInstance eventInstance = RuntimeManager.CreateInstance("event:/AI/Soldiers/NEW_BARKS/Soldiers_Agressive_inCombat");
				eventInstance.set3DAttributes(RuntimeUtils.To3DAttributes(SPosition));
				eventInstance.start();
				eventInstance.release();
			}
			else
			{
				EventInstance eventInstance2 = RuntimeManager.CreateInstance("event:/AI/Soldiers/NEW_BARKS/Soldiers_Agressive_Angry");
				eventInstance2.set3DAttributes(RuntimeUtils.To3DAttributes(SPosition));
				eventInstance2.start();
				eventInstance2.release();
			}
		}
	}

	/// <summary>
	/// Plays the grenade callout at SPosition with no cooldown.
	/// </summary>
	private void TGrenade(Vector3 SPosition)
	{
		EventInstance eventInstance = RuntimeManager.CreateInstance("event:/AI/VO/grenade");
		eventInstance.set3DAttributes(RuntimeUtils.To3DAttributes(SPosition));
		eventInstance.start();
		eventInstance.release();
	}

	/// <summary>A soldier throws a grenade: the "grenade out" bark at his position.</summary>
	private void Boom(Vector3 SPosition)
	{
		TGrenade(SPosition);
	}

	/// <summary>
	/// Barrel bark with its own 3 s timer, independent of talkLastTime.
	/// </summary>
	private void Behind_Barrels(Vector3 SPosition)
	{
		if (this.BehindBarrelsTime >= 3.0)
		{
			this.BehindBarrelsTime = 0f;
			EventInstance eventInstance = RuntimeManager.CreateInstance("event:/AI/Soldiers/NEW_BARKS/Soldiers_Behind_Barrels");
			eventInstance.set3DAttributes(RuntimeUtils.To3DAttributes(SPosition));
			eventInstance.start();
			eventInstance.release();
		}
	}

	/// <summary>
	/// Stores the position of the first slot not named "Dead" in SoldierPos for Searching_Player.
	/// Unlike most checks it does not exclude "Dead2". With no match, SoldierPos keeps its previous
	/// value.
	/// </summary>
	private void Find_Soldier_toTalk()
	{
		if (this.Soldier1 != null && this.Soldier1.name != "Dead")
		{
			this.SoldierPos = this.Soldier1.transform.position;
			return;
		}
		if (this.Soldier2 != null && this.Soldier2.name != "Dead")
		{
			this.SoldierPos = this.Soldier2.transform.position;
			return;
		}
		if (this.Soldier3 != null && this.Soldier3.name != "Dead")
		{
			this.SoldierPos = this.Soldier3.transform.position;
			return;
		}
		if (this.Soldier4 != null && this.Soldier4.name != "Dead")
		{
			this.SoldierPos = this.Soldier4.transform.position;
			return;
		}
		if (this.Soldier5 != null && this.Soldier5.name != "Dead")
		{
			this.SoldierPos = this.Soldier5.transform.position;
		}
	}

	/// <summary>
	/// While the platoon is paused, speaks one search line every 9 to 15 s, stepping Id_search_talk
	/// through seven lines in order. It reschedules itself only while still paused, so
	/// UnPause_Platoon ends the chain at its next wake-up. Example: pausing at t=0 gives the first
	/// line between 9 and 15 s, and the seventh no earlier than 63 s.
	/// </summary>
	private IEnumerator Searching_Player()
	{
		float t = UnityEngine.Random.Range(9f, 15f);
		yield return new WaitForSeconds(t);
		this.Find_Soldier_toTalk();
		if (this.Platoon_paused)
		{
			Debug.Log("TALK 1");
			if (this.Id_search_talk == 0)
			{
				EventInstance eventInstance = RuntimeManager.CreateInstance("event:/AI/Soldiers/When_Player_Hides/I_lost_him");
				eventInstance.set3DAttributes(RuntimeUtils.To3DAttributes(this.SoldierPos));
				eventInstance.start();
				eventInstance.release();
				this.Id_search_talk++;
			}
			else if (this.Id_search_talk == 1)
			{
				EventInstance eventInstance2 = RuntimeManager.CreateInstance("event:/AI/Soldiers/When_Player_Hides/Lost_contact");
				eventInstance2.set3DAttributes(RuntimeUtils.To3DAttributes(this.SoldierPos));
				eventInstance2.start();
				eventInstance2.release();
				this.Id_search_talk++;
			}
			else if (this.Id_search_talk == 2)
			{
				EventInstance eventInstance3 = RuntimeManager.CreateInstance("event:/AI/Soldiers/When_Player_Hides/Spread_out");
				eventInstance3.set3DAttributes(RuntimeUtils.To3DAttributes(this.SoldierPos));
				eventInstance3.start();
				eventInstance3.release();
				this.Id_search_talk++;
			}
			else if (this.Id_search_talk == 3)
			{
				EventInstance eventInstance4 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Idle_Patrolling/Cover_that_entrance");
				eventInstance4.set3DAttributes(RuntimeUtils.To3DAttributes(this.SoldierPos));
				eventInstance4.start();
				eventInstance4.release();
				this.Id_search_talk++;
			}
			else if (this.Id_search_talk == 4)
			{
				EventInstance eventInstance5 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Idle_Patrolling/Keep_eyes_open");
				eventInstance5.set3DAttributes(RuntimeUtils.To3DAttributes(this.SoldierPos));
				eventInstance5.start();
				eventInstance5.release();
				this.Id_search_talk++;
			}
			else if (this.Id_search_talk == 5)
			{
				EventInstance eventInstance6 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Idle_Patrolling/In_Position");
				eventInstance6.set3DAttributes(RuntimeUtils.To3DAttributes(this.SoldierPos));
				eventInstance6.start();
				eventInstance6.release();
				this.Id_search_talk++;
			}
			else if (this.Id_search_talk == 6)
			{
				EventInstance eventInstance7 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Idle_Patrolling/Stay_sharp");
				eventInstance7.set3DAttributes(RuntimeUtils.To3DAttributes(this.SoldierPos));
				eventInstance7.start();
				eventInstance7.release();
				this.Id_search_talk++;
			}
		}
		// Id_search_talk reaches 7 after the seventh line, which ends the chain.
		if (this.Platoon_paused && this.Id_search_talk <= 6)
		{
			base.StartCoroutine(this.Searching_Player());
		}
		yield break;
	}

	/// <summary>
	/// First-contact handling without a voice line; it acts only while playerContact is false. It
	/// marks contact, unpauses the squad and staggers alerts through Waiting, stops the chit-chat,
	/// hides the listed objects and starts the music once.
	/// </summary>
	private void Scream_Alert_inSilence()
	{
		if (this.playerContact == false)
		{
			// Resetting talkLastTime holds back the hit, cover and fire barks for their cooldowns
			// right after the alarm.
			this.talkLastTime = 0f;
			this.playerContact = true;
			base.StartCoroutine(this.Waiting());
			if (this.AI_chitChat)
			{
				this.AI_chitChat.Stop();
			}
			if (this.AI_chitChatTrigger)
			{
				this.AI_chitChatTrigger.active = false;
			}
			if (this.Disable_when_Active)
			{
				this.Disable_when_Active.active = false;
			}
			if (this.Disable_when_Active1)
			{
				this.Disable_when_Active1.active = false;
			}
			if (this.toPlay)
			{
				this.playerPosition.SendMessage("in_Combat");
				if (!this.Playing && this.toPlay)
				{
					this.Playing = true;
					this.toPlay.SetVolume(1f);
					if (this.EndFight_Parameter)
					{
						this.toPlay.SetParameter("DroneFightEnd", 0f);
					}
					this.playerPosition.SendMessage("in_Combat");
					this.playerContact = true;
					this.toPlay.Play();
					Debug.Log("Playing music aqui5");
				}
			}
		}
	}

	/// <summary>
	/// Same as Scream_Alert_inSilence, plus a "player spotted" bark at SPosition.
	/// </summary>
	private void Scream_Alert(Vector3 SPosition)
	{
		if (this.playerContact == false)
		{
			// As in the silent variant, this holds back the shared-timer barks just after the
			// spotted bark.
			this.talkLastTime = 0f;
			this.playerContact = true;
			base.StartCoroutine(this.Waiting());
			if (this.AI_chitChat)
			{
				this.AI_chitChat.Stop();
			}
			if (this.AI_chitChatTrigger)
			{
				this.AI_chitChatTrigger.active = false;
			}
			if (this.Disable_when_Active)
			{
				this.Disable_when_Active.active = false;
			}
			if (this.Disable_when_Active1)
			{
				this.Disable_when_Active1.active = false;
			}
			int num = UnityEngine.Random.Range(0, 70);
			EventInstance eventInstance = RuntimeManager.CreateInstance("event:/AI/Soldiers/NEW_BARKS/Soldiers_Player_Spotted");
			eventInstance.set3DAttributes(RuntimeUtils.To3DAttributes(SPosition));
			eventInstance.start();
			eventInstance.release();
			if (this.toPlay)
			{
				this.playerPosition.SendMessage("in_Combat");
				if (!this.Playing && this.toPlay)
				{
					this.Playing = true;
					this.playerContact = true;
					this.toPlay.SetVolume(1f);
					if (this.EndFight_Parameter)
					{
						this.toPlay.SetParameter("DroneFightEnd", 0f);
					}
					this.playerPosition.SendMessage("in_Combat");
					this.toPlay.Play();
					Debug.Log("Playing music aqui6");
				}
			}
		}
	}

	/// <summary>
	/// Sets Dark, which Start reads to skip the Later_Talk line. Each filled slot is scheduled to
	/// switch on its flashlight after its own delay: 0.3, 0.6, 0.9, 0.4 and 1.26 s for slots 1 to
	/// 5.
	/// </summary>
	public void LightsOut()
	{
		this.Dark = true;
		if (this.Soldier1)
		{
			base.StartCoroutine(this.LightsUp(this.Soldier1, 0.3f));
		}
		if (this.Soldier2)
		{
			base.StartCoroutine(this.LightsUp(this.Soldier2, 0.6f));
		}
		if (this.Soldier3)
		{
			base.StartCoroutine(this.LightsUp(this.Soldier3, 0.9f));
		}
		if (this.Soldier4)
		{
			base.StartCoroutine(this.LightsUp(this.Soldier4, 0.4f));
		}
		if (this.Soldier5)
		{
			base.StartCoroutine(this.LightsUp(this.Soldier5, 1.26f));
		}
	}

	/// <summary>
	/// FlashLight_DontCare is read when the delay ends, not when it is scheduled, so setting the
	/// flag during the wait cancels the flashlight.
	/// </summary>
	private IEnumerator LightsUp(GameObject mySoldier, float theTime)
	{
		yield return new WaitForSeconds(theTime);
		if (this.FlashLight_DontCare == false)
		{
			mySoldier.SendMessage("EnableFlashLight");
		}
		yield break;
	}

	/// <summary>
	/// Clears FlashLight_DontCare so the flashlight checks and delayed flashlights apply again.
	/// </summary>
	public void Check_Flashlight_on()
	{
		this.FlashLight_DontCare = false;
	}

	/// <summary>
	/// Sends two soldiers toward moveTO, chosen by head count. With 5, Range(0, 100) picks one of
	/// five pairs in bands 20 wide; with 4, Range(0, 80) picks one of four; with 3, Range(0, 60)
	/// picks one of three. Any other count sends slots 1 and 2. The pairs are fixed by slot number.
	/// Example: 4 soldiers and a roll of 45 send slots 4 and 2.
	/// </summary>
	public void MoveGroupTo(Vector3 moveTO)
	{
		if (this.numSoldiers == 5f)
		{
			int num = UnityEngine.Random.Range(0, 100);
			if (num < 20)
			{
				base.StartCoroutine(this.Investigate(1, moveTO));
				base.StartCoroutine(this.Investigate(2, moveTO));
				return;
			}
			if (num >= 20 && num < 40)
			{
				base.StartCoroutine(this.Investigate(2, moveTO));
				base.StartCoroutine(this.Investigate(3, moveTO));
				return;
			}
			if (num >= 40 && num < 60)
			{
				base.StartCoroutine(this.Investigate(4, moveTO));
				base.StartCoroutine(this.Investigate(5, moveTO));
				return;
			}
			if (num >= 60 && num < 80)
			{
				base.StartCoroutine(this.Investigate(1, moveTO));
				base.StartCoroutine(this.Investigate(5, moveTO));
				return;
			}
			base.StartCoroutine(this.Investigate(2, moveTO));
			base.StartCoroutine(this.Investigate(4, moveTO));
			return;
		}
		else if (this.numSoldiers == 4f)
		{
			int num2 = UnityEngine.Random.Range(0, 80);
			if (num2 < 20)
			{
				base.StartCoroutine(this.Investigate(1, moveTO));
				base.StartCoroutine(this.Investigate(2, moveTO));
				return;
			}
			if (num2 >= 20 && num2 < 40)
			{
				base.StartCoroutine(this.Investigate(2, moveTO));
				base.StartCoroutine(this.Investigate(3, moveTO));
				return;
			}
			if (num2 >= 40 && num2 < 60)
			{
				base.StartCoroutine(this.Investigate(4, moveTO));
				base.StartCoroutine(this.Investigate(2, moveTO));
				return;
			}
			base.StartCoroutine(this.Investigate(1, moveTO));
			base.StartCoroutine(this.Investigate(4, moveTO));
			return;
		}
		else if (this.numSoldiers == 3f)
		{
			int num3 = UnityEngine.Random.Range(0, 60);
			if (num3 < 20)
			{
				base.StartCoroutine(this.Investigate(1, moveTO));
				base.StartCoroutine(this.Investigate(2, moveTO));
				return;
			}
			if (num3 >= 20 && num3 < 40)
			{
				base.StartCoroutine(this.Investigate(2, moveTO));
				base.StartCoroutine(this.Investigate(3, moveTO));
				return;
			}
			base.StartCoroutine(this.Investigate(1, moveTO));
			base.StartCoroutine(this.Investigate(3, moveTO));
			return;
		}
		else
		{
			base.StartCoroutine(this.Investigate(1, moveTO));
			base.StartCoroutine(this.Investigate(2, moveTO));
			return;
		}
	}

	/// <summary>
	/// Warns the squad of a grenade at Gpos. A voice line plays from the first live soldier, or
	/// from Gpos if none is found, chosen by Range(0, 30) in thirds. Then IncomingG with the
	/// grenade position goes to every filled slot. Nothing happens when numSoldiers is 0 or less.
	/// </summary>
	public void IncomingGrenade(Vector3 Gpos)
	{
		int num = UnityEngine.Random.Range(0, 30);
		bool flag = false;
		Vector3 vector = Gpos;
		if (this.numSoldiers > 0f)
		{
			if (this.Soldier1 != null && this.Soldier1.name != "Dead" && this.Soldier1.name != "Dead2")
			{
				vector = this.Soldier1.transform.position;
				flag = true;
			}
			if (!flag && this.Soldier2 != null && this.Soldier2.name != "Dead" && this.Soldier2.name != "Dead2")
			{
				vector = this.Soldier2.transform.position;
				flag = true;
			}
			if (!flag && this.Soldier3 != null && this.Soldier3.name != "Dead" && this.Soldier3.name != "Dead2")
			{
				vector = this.Soldier3.transform.position;
				flag = true;
			}
			if (!flag && this.Soldier4 != null && this.Soldier4.name != "Dead" && this.Soldier4.name != "Dead2")
			{
				vector = this.Soldier4.transform.position;
				flag = true;
			}
			if (!flag && this.Soldier5 != null && this.Soldier5.name != "Dead" && this.Soldier5.name != "Dead2")
			{
				vector = this.Soldier5.transform.position;
				flag = true;
			}
		}
		if (this.numSoldiers > 0f)
		{
			if (num < 10)
			{
				EventInstance eventInstance = RuntimeManager.CreateInstance("event:/AI/VO/grenade_get_down");
				eventInstance.set3DAttributes(RuntimeUtils.To3DAttributes(vector));
				eventInstance.start();
				eventInstance.release();
			}
			else if (num >= 10 && num < 20)
			{
				EventInstance eventInstance2 = RuntimeManager.CreateInstance("event:/AI/VO/grenade_get_cover");
				eventInstance2.set3DAttributes(RuntimeUtils.To3DAttributes(vector));
				eventInstance2.start();
				eventInstance2.release();
			}
			else if (num >= 20)
			{
				EventInstance eventInstance3 = RuntimeManager.CreateInstance("event:/AI/VO/grenade_fuck");
				eventInstance3.set3DAttributes(RuntimeUtils.To3DAttributes(vector));
				eventInstance3.start();
				eventInstance3.release();
			}
			if (this.Soldier1)
			{
				this.Soldier1.SendMessage("IncomingG", Gpos);
			}
			if (this.Soldier2)
			{
				this.Soldier2.SendMessage("IncomingG", Gpos);
			}
			if (this.Soldier3)
			{
				this.Soldier3.SendMessage("IncomingG", Gpos);
			}
			if (this.Soldier4)
			{
				this.Soldier4.SendMessage("IncomingG", Gpos);
			}
			if (this.Soldier5)
			{
				this.Soldier5.SendMessage("IncomingG", Gpos);
			}
		}
	}

	/// <summary>
	/// Sends the filled slot nearest moveTO, if it is closer than 100 units, to investigate after
	/// 0.5 s. The strict comparison keeps the lower slot on ties, and with nothing in range no
	/// order is sent. Slots are checked only for null, not for death names.
	/// </summary>
	public void MoveTo(Vector3 moveTO)
	{
		float num = 100f;
		int num2 = 0;
		if (this.Soldier1)
		{
			this.adistanciaF = Vector3.Distance(this.Soldier1.transform.position, moveTO);
			if (this.adistanciaF < num)
			{
				num = this.adistanciaF;
				num2 = 1;
			}
		}
		if (this.Soldier2)
		{
			this.adistanciaF = Vector3.Distance(this.Soldier2.transform.position, moveTO);
			if (this.adistanciaF < num)
			{
				num = this.adistanciaF;
				num2 = 2;
			}
		}
		if (this.Soldier3)
		{
			this.adistanciaF = Vector3.Distance(this.Soldier3.transform.position, moveTO);
			if (this.adistanciaF < num)
			{
				num = this.adistanciaF;
				num2 = 3;
			}
		}
		if (this.Soldier4)
		{
			this.adistanciaF = Vector3.Distance(this.Soldier4.transform.position, moveTO);
			if (this.adistanciaF < num)
			{
				num = this.adistanciaF;
				num2 = 4;
			}
		}
		if (this.Soldier5)
		{
			this.adistanciaF = Vector3.Distance(this.Soldier5.transform.position, moveTO);
			if (this.adistanciaF < num)
			{
				num = this.adistanciaF;
				num2 = 5;
			}
		}
		if (num2 == 1)
		{
			base.StartCoroutine(this.Investigate(1, moveTO));
		}
		if (num2 == 2)
		{
			base.StartCoroutine(this.Investigate(2, moveTO));
		}
		if (num2 == 3)
		{
			base.StartCoroutine(this.Investigate(3, moveTO));
		}
		if (num2 == 4)
		{
			base.StartCoroutine(this.Investigate(4, moveTO));
		}
		if (num2 == 5)
		{
			base.StartCoroutine(this.Investigate(5, moveTO));
		}
	}

	/// <summary>
	/// Waits 0.5 s, then sends MoveTo with the target to the slot numbered num (1 to 5). Any other
	/// number does nothing.
	/// </summary>
	private IEnumerator Investigate(int num, Vector3 movePos)
	{
		yield return new WaitForSeconds(0.5f);
		if (num == 1)
		{
			this.Soldier1.SendMessage("MoveTo", movePos);
		}
		if (num == 2)
		{
			this.Soldier2.SendMessage("MoveTo", movePos);
		}
		if (num == 3)
		{
			this.Soldier3.SendMessage("MoveTo", movePos);
		}
		if (num == 4)
		{
			this.Soldier4.SendMessage("MoveTo", movePos);
		}
		if (num == 5)
		{
			this.Soldier5.SendMessage("MoveTo", movePos);
		}
		yield break;
	}

	/// <summary>
	/// When flashlights matter, reacts to the player's light if a live soldier is closer than
	/// CheckFDistance to the player object. flag limits this to one Player_Flashes_on call.
	/// </summary>
	public void Check_For_FlashLight(float CheckFDistance)
	{
		if (this.FlashLight_DontCare == false)
		{
			bool flag = false;
			if (this.Soldier1 != null && this.Soldier1.name != "Dead" && this.Soldier1.name != "Dead2" && Vector3.Distance(this.playerPosition.transform.position, this.Soldier1.transform.position) < CheckFDistance)
			{
				flag = true;
				this.Player_Flashes_on();
			}
			if (!flag && this.Soldier2 != null && this.Soldier2.name != "Dead" && this.Soldier2.name != "Dead2" && Vector3.Distance(this.playerPosition.transform.position, this.Soldier2.transform.position) < CheckFDistance)
			{
				flag = true;
				this.Player_Flashes_on();
			}
			if (!flag && this.Soldier3 != null && this.Soldier3.name != "Dead" && this.Soldier3.name != "Dead2" && Vector3.Distance(this.playerPosition.transform.position, this.Soldier3.transform.position) < CheckFDistance)
			{
				flag = true;
				this.Player_Flashes_on();
			}
			if (!flag && this.Soldier4 != null && this.Soldier4.name != "Dead" && this.Soldier4.name != "Dead2" && Vector3.Distance(this.playerPosition.transform.position, this.Soldier4.transform.position) < CheckFDistance)
			{
				flag = true;
				this.Player_Flashes_on();
			}
			if (!flag && this.Soldier5 != null && this.Soldier5.name != "Dead" && this.Soldier5.name != "Dead2" && Vector3.Distance(this.playerPosition.transform.position, this.Soldier5.transform.position) < CheckFDistance)
			{
				flag = true;
				this.Player_Flashes_on();
			}
		}
	}

	/// <summary>
	/// Handles the player being seen by flashlight. It counts live slots, plays the "spotted" bark,
	/// then calls Alert whenever the method gets past its guard. The bark plays, and
	/// PlayerFlashesOn is set, only when the live count differs from numSoldiers; while they agree
	/// the method can act again on later calls. Example: alive 2 with numSoldiers 3 plays the bark;
	/// alive 3 with 3 skips it.
	/// </summary>
	public void Player_Flashes_on()
	{
		if (this.FlashLight_DontCare == false && this.PlayerFlashesOn == false)
		{
			int alive = 0;
			if (this.Soldier1 != null && this.Soldier1.name != "Dead" && this.Soldier1.name != "Dead2")
			{
				alive++;
			}
			if (this.Soldier2 != null && this.Soldier2.name != "Dead" && this.Soldier2.name != "Dead2")
			{
				alive++;
			}
			if (this.Soldier3 != null && this.Soldier3.name != "Dead" && this.Soldier3.name != "Dead2")
			{
				alive++;
			}
			if (this.Soldier4 != null && this.Soldier4.name != "Dead" && this.Soldier4.name != "Dead2")
			{
				alive++;
			}
			if (this.Soldier5 != null && this.Soldier5.name != "Dead" && this.Soldier5.name != "Dead2")
			{
				alive++;
			}
			if (alive != this.numSoldiers)
			{
				UnityEngine.Random.Range(0, 60);
				this.PlayerFlashesOn = true;
				Vector3 soldier_Talk = this.GetSoldier_Talk();
				EventInstance eventInstance = RuntimeManager.CreateInstance("event:/AI/Soldiers/NEW_BARKS/Soldiers_Player_Spotted");
				eventInstance.set3DAttributes(RuntimeUtils.To3DAttributes(soldier_Talk));
				eventInstance.start();
				eventInstance.release();
			}
			this.Alert();
		}
	}

	/// <summary>
	/// Unpauses every filled slot, then alerts slots 2 to 5 one at a time, at 0.2, 0.5, 0.6 and 0.7
	/// s after the start. Soldier1 gets no Alert here.
	/// </summary>
	private IEnumerator Waiting()
	{
		if (this.Soldier1)
		{
			this.Soldier1.SendMessage("UnPause_AI");
		}
		if (this.Soldier2)
		{
			this.Soldier2.SendMessage("UnPause_AI");
		}
		if (this.Soldier3)
		{
			this.Soldier3.SendMessage("UnPause_AI");
		}
		if (this.Soldier4)
		{
			this.Soldier4.SendMessage("UnPause_AI");
		}
		if (this.Soldier5)
		{
			this.Soldier5.SendMessage("UnPause_AI");
		}
		yield return new WaitForSeconds(0.2f);
		if (this.Soldier2)
		{
			this.Soldier2.SendMessage("Alert");
		}
		yield return new WaitForSeconds(0.3f);
		if (this.Soldier3)
		{
			this.Soldier3.SendMessage("Alert");
		}
		yield return new WaitForSeconds(0.1f);
		if (this.Soldier4)
		{
			this.Soldier4.SendMessage("Alert");
		}
		yield return new WaitForSeconds(0.1f);
		if (this.Soldier5)
		{
			this.Soldier5.SendMessage("Alert");
		}
		yield break;
	}

	/// <summary>
	/// Forwards AI_Sleep to every filled slot, whether active or named dead.
	/// </summary>
	public void AI_Sleep()
	{
		if (this.Soldier1)
		{
			this.Soldier1.SendMessage("AI_Sleep");
		}
		if (this.Soldier2)
		{
			this.Soldier2.SendMessage("AI_Sleep");
		}
		if (this.Soldier3)
		{
			this.Soldier3.SendMessage("AI_Sleep");
		}
		if (this.Soldier4)
		{
			this.Soldier4.SendMessage("AI_Sleep");
		}
		if (this.Soldier5)
		{
			this.Soldier5.SendMessage("AI_Sleep");
		}
	}

	/// <summary>
	/// Forwards AI_Working to every filled slot, whether active or named dead.
	/// </summary>
	public void AI_Working()
	{
		if (this.Soldier1)
		{
			this.Soldier1.SendMessage("AI_Working");
		}
		if (this.Soldier2)
		{
			this.Soldier2.SendMessage("AI_Working");
		}
		if (this.Soldier3)
		{
			this.Soldier3.SendMessage("AI_Working");
		}
		if (this.Soldier4)
		{
			this.Soldier4.SendMessage("AI_Working");
		}
		if (this.Soldier5)
		{
			this.Soldier5.SendMessage("AI_Working");
		}
	}

	/// <summary>
	/// Pauses the platoon without search barks: sets Platoon_paused and sends Pause_AI to active
	/// slots.
	/// </summary>
	public void StopPlatoon()
	{
		this.Platoon_paused = true;
		if (this.Soldier1 && this.Soldier1.active)
		{
			this.Soldier1.SendMessage("Pause_AI");
		}
		if (this.Soldier2 && this.Soldier2.active)
		{
			this.Soldier2.SendMessage("Pause_AI");
		}
		if (this.Soldier3 && this.Soldier3.active)
		{
			this.Soldier3.SendMessage("Pause_AI");
		}
		if (this.Soldier4 && this.Soldier4.active)
		{
			this.Soldier4.SendMessage("Pause_AI");
		}
		if (this.Soldier5 && this.Soldier5.active)
		{
			this.Soldier5.SendMessage("Pause_AI");
		}
	}

	/// <summary>
	/// Works like StopPlatoon but restarts the search-bark sequence from its first line. Each call
	/// starts a new Searching_Player chain, and chains already running keep going.
	/// </summary>
	public void PausePlatoon()
	{
		this.Platoon_paused = true;
		if (this.Soldier1 && this.Soldier1.active)
		{
			this.Soldier1.SendMessage("Pause_AI");
		}
		if (this.Soldier2 && this.Soldier2.active)
		{
			this.Soldier2.SendMessage("Pause_AI");
		}
		if (this.Soldier3 && this.Soldier3.active)
		{
			this.Soldier3.SendMessage("Pause_AI");
		}
		if (this.Soldier4 && this.Soldier4.active)
		{
			this.Soldier4.SendMessage("Pause_AI");
		}
		if (this.Soldier5 && this.Soldier5.active)
		{
			this.Soldier5.SendMessage("Pause_AI");
		}
		this.Id_search_talk = 0;
		base.StartCoroutine(this.Searching_Player());
	}

	/// <summary>
	/// Clears Platoon_paused, so pending Searching_Player runs stop at their next wake-up, and
	/// unpauses the active slots.
	/// </summary>
	public void UnPause_Platoon()
	{
		this.Platoon_paused = false;
		if (this.Soldier1 && this.Soldier1.active)
		{
			this.Soldier1.SendMessage("UnPause_AI");
		}
		if (this.Soldier2 && this.Soldier2.active)
		{
			this.Soldier2.SendMessage("UnPause_AI");
		}
		if (this.Soldier3 && this.Soldier3.active)
		{
			this.Soldier3.SendMessage("UnPause_AI");
		}
		if (this.Soldier4 && this.Soldier4.active)
		{
			this.Soldier4.SendMessage("UnPause_AI");
		}
		if (this.Soldier5 && this.Soldier5.active)
		{
			this.Soldier5.SendMessage("UnPause_AI");
		}
	}

	/// <summary>
	/// Raises onAlert on its own, without alerting soldiers or starting music.
	/// </summary>
	private void send_Alert()
	{
		this.onAlert = true;
	}

	/// <summary>
	/// Main alarm. It recounts, and if anyone is alive it sets onAlert, silences and hides the
	/// chit-chat and the blocking collider, and alerts every active soldier. It also tells the
	/// player object it is in combat, enables the spotted and run-away triggers, and starts the
	/// music once. With nobody alive nothing changes.
	/// </summary>
	private void Alert()
	{
		this.CountSoldiers();
		Debug.Log("Alert!!!!");
		if (this.numSoldiers > 0f)
		{
			this.onAlert = true;
			if (this.AI_chitChat)
			{
				this.AI_chitChat.Stop();
			}
			if (this.AI_chitChatTrigger)
			{
				this.AI_chitChatTrigger.active = false;
			}
			if (this.ColliderBlock)
			{
				this.ColliderBlock.active = false;
			}
			if (this.Soldier1 && this.Soldier1.active)
			{
				this.Soldier1.SendMessage("Alert");
			}
			if (this.Soldier2 && this.Soldier2.active)
			{
				this.Soldier2.SendMessage("Alert");
			}
			if (this.Soldier3 && this.Soldier3.active)
			{
				this.Soldier3.SendMessage("Alert");
			}
			if (this.Soldier4 && this.Soldier4.active)
			{
				this.Soldier4.SendMessage("Alert");
			}
			if (this.Soldier5 && this.Soldier5.active)
			{
				this.Soldier5.SendMessage("Alert");
			}
			this.playerPosition.SendMessage("in_Combat");
			if (this.Trigger_Enable_WhenSpotted)
			{
				this.Trigger_Enable_WhenSpotted.active = true;
			}
			if (this.run_awayTrigger1)
			{
				this.run_awayTrigger1.active = true;
			}
			if (this.run_awayTrigger2)
			{
				this.run_awayTrigger2.active = true;
			}
			// Playing makes this a one-time start; in this class only Alert_Visible sets it back
			// to false.
			if (this.toPlay && !this.Playing && this.toPlay)
			{
				this.Playing = true;
				this.toPlay.SetVolume(1f);
				if (this.EndFight_Parameter)
				{
					this.toPlay.SetParameter("DroneFightEnd", 0f);
				}
				this.playerPosition.SendMessage("in_Combat");
				Debug.Log("Playing music aqui1");
				this.playerContact = true;
				this.toPlay.Play();
			}
		}
	}

	/// <summary>
	/// The music-only part of Alert, with the same Playing guard.
	/// </summary>
	public void Alert_Music()
	{
		if (this.toPlay && !this.Playing && this.toPlay)
		{
			this.Playing = true;
			this.toPlay.SetVolume(1f);
			if (this.EndFight_Parameter)
			{
				this.toPlay.SetParameter("DroneFightEnd", 0f);
			}
			this.playerPosition.SendMessage("in_Combat");
			this.playerContact = true;
			this.toPlay.Play();
			Debug.Log("Playing music aqui2");
		}
	}

	/// <summary>
	/// Moves the player object to the main camera, adds one to numSoldiers for each filled slot,
	/// and tells the player object to reset squads. Optional setup follows: unpause the platoon and
	/// re-pause chosen slots, darken the room when the fuse box has no power, and schedule opening
	/// lines at Soldier1's position.
	/// </summary>
	private void Start()
	{
		this.playerPosition.transform.position = Camera.main.transform.position;
		// The increments add to whatever value was serialized; starting from 0, numSoldiers equals
		// the number of filled slots.
		if (this.Soldier1)
		{
			this.numSoldiers += 1f;
		}
		if (this.Soldier2)
		{
			this.numSoldiers += 1f;
		}
		if (this.Soldier3)
		{
			this.numSoldiers += 1f;
		}
		if (this.Soldier4)
		{
			this.numSoldiers += 1f;
		}
		if (this.Soldier5)
		{
			this.numSoldiers += 1f;
		}
		this.playerPosition.SendMessage("ResetSquads");
		// UnPause_Platoon wakes every active slot first, so the startPaused flags act as
		// exceptions.
		if (this.start_unPaused)
		{
			this.UnPause_Platoon();
			if (this.startPaused1)
			{
				this.Soldier1.SendMessage("Pause_AI");
			}
			if (this.startPaused2)
			{
				this.Soldier2.SendMessage("Pause_AI");
			}
			if (this.startPaused3)
			{
				this.Soldier3.SendMessage("Pause_AI");
			}
			if (this.startPaused4)
			{
				this.Soldier4.SendMessage("Pause_AI");
			}
			if (this.startPaused5)
			{
				this.Soldier5.SendMessage("Pause_AI");
			}
		}
		// Flash__On is sent whenever a fuse box is linked, whether or not it has power.
		if (this.FuseBox)
		{
			if (!this.FuseBox.CheckPower())
			{
				this.LightsOut();
			}
			this.playerPosition.SendMessage("Flash__On");
		}
		if (this.TalkWhenStartingG)
		{
			base.StartCoroutine(this.SayCasualComment_Warning(this.Soldier1.transform.position));
		}
		// LightsOut sets Dark just above when the power is off, so a dark start skips this line.
		if (this.TalkWhenStarting && this.Dark == false)
		{
			base.StartCoroutine(this.Later_Talk(this.Soldier1.transform.position));
		}
	}

	/// <summary>
	/// After 0.5 s, if anyone is alive, plays one of three patrol lines at the position given by
	/// Start, chosen by thirds of Range(0, 60).
	/// </summary>
	private IEnumerator SayCasualComment_Warning(Vector3 SPosition)
	{
		yield return new WaitForSeconds(0.5f);
		this.CountSoldiers();
		if (this.numSoldiers > 0f)
		{
			int num = UnityEngine.Random.Range(0, 60);
			if (num < 20)
			{
				EventInstance eventInstance = RuntimeManager.CreateInstance("event:/AI/Soldiers/Idle_Patrolling/Cover_that_entrance");
				eventInstance.set3DAttributes(RuntimeUtils.To3DAttributes(SPosition));
				eventInstance.start();
				eventInstance.release();
			}
			else if (num >= 20 && num < 40)
			{
				EventInstance eventInstance2 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Idle_Patrolling/Keep_eyes_open");
				eventInstance2.set3DAttributes(RuntimeUtils.To3DAttributes(SPosition));
				eventInstance2.start();
				eventInstance2.release();
			}
			else
			{
				EventInstance eventInstance3 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Idle_Patrolling/Stay_alert");
				eventInstance3.set3DAttributes(RuntimeUtils.To3DAttributes(SPosition));
				eventInstance3.start();
				eventInstance3.release();
			}
		}
		yield break;
	}

	/// <summary>
	/// Two-part idle exchange with a 3 s cooldown. The first call plays a prompt picked by thirds
	/// of Range(0, 60) and records it in talk1..talk3. The next call plays the matching reply and
	/// sets done_firstTalk, after which nothing more plays. Question switches between the two
	/// roles. Example: a roll of 25 plays Keep_eyes_open, and the next call answers with roger.
	/// </summary>
	public void SayCasualComment(Vector3 SPosition)
	{
		if (this.SpeakTime >= 3f)
		{
			int num = UnityEngine.Random.Range(0, 60);
			Debug.Log("talk 7");
			if (this.done_firstTalk == false)
			{
				// SpeakTime is reset only while the exchange is unfinished.
				this.SpeakTime = 0f;
				if (this.Question)
				{
					this.Question = false;
					if (num < 20)
					{
						EventInstance eventInstance = RuntimeManager.CreateInstance("event:/AI/Soldiers/Idle_Patrolling/Cover_that_entrance");
						eventInstance.set3DAttributes(RuntimeUtils.To3DAttributes(SPosition));
						eventInstance.start();
						eventInstance.release();
						this.talk1 = true;
					}
					else if (num >= 20 && num < 40)
					{
						EventInstance eventInstance2 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Idle_Patrolling/Keep_eyes_open");
						eventInstance2.set3DAttributes(RuntimeUtils.To3DAttributes(SPosition));
						eventInstance2.start();
						eventInstance2.release();
						this.talk2 = true;
					}
					else
					{
						EventInstance eventInstance3 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Idle_Patrolling/Stay_alert");
						eventInstance3.set3DAttributes(RuntimeUtils.To3DAttributes(SPosition));
						eventInstance3.start();
						eventInstance3.release();
						this.talk3 = true;
					}
				}
				else
				{
					this.Question = true;
					this.done_firstTalk = true;
					if (this.talk1)
					{
						EventInstance eventInstance4 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Idle_Patrolling/Roger_that");
						eventInstance4.set3DAttributes(RuntimeUtils.To3DAttributes(SPosition));
						eventInstance4.start();
						eventInstance4.release();
					}
					else if (this.talk2)
					{
						EventInstance eventInstance5 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Idle_Patrolling/roger");
						eventInstance5.set3DAttributes(RuntimeUtils.To3DAttributes(SPosition));
						eventInstance5.start();
						eventInstance5.release();
					}
					else
					{
						EventInstance eventInstance6 = RuntimeManager.CreateInstance("event:/AI/Soldiers/Idle_Patrolling/In_Position");
						eventInstance6.set3DAttributes(RuntimeUtils.To3DAttributes(SPosition));
						eventInstance6.start();
						eventInstance6.release();
					}
				}
			}
		}
	}

	/// <summary>
	/// After 0.5 s plays a spotted line. num is fixed at 2, so the first branch is always the one
	/// taken.
	/// </summary>
	private IEnumerator Later_Talk(Vector3 SPosition)
	{
		yield return new WaitForSeconds(0.5f);
		int num = 2;
		Debug.Log("talk 8");
		if (num < 10)
		{
			EventInstance eventInstance = RuntimeManager.CreateInstance("event:/AI/Soldiers/When_P_Spotted/ComingIn_Attacking");
			eventInstance.set3DAttributes(RuntimeUtils.To3DAttributes(SPosition));
			eventInstance.start();
			eventInstance.release();
		}
		else if (num >= 10 && num < 20)
		{
			EventInstance eventInstance2 = RuntimeManager.CreateInstance("event:/AI/Soldiers/When_P_Spotted/Get_cover");
			eventInstance2.set3DAttributes(RuntimeUtils.To3DAttributes(SPosition));
			eventInstance2.start();
			eventInstance2.release();
		}
		yield break;
	}

	/// <summary>
	/// Music volume on a 0..1 scale, lowered by Update during the fade. The alarm paths call
	/// SetVolume(1) directly and leave this field as it is.
	/// </summary>
	public float myVolume = 1f;

	/// <summary>
	/// The five fixed squad slots. Any slot may be null, and a name of "Dead" or "Dead2" marks a
	/// soldier as dead for most checks.
	/// </summary>
	public GameObject Soldier1;

	public GameObject Soldier2;

	public GameObject Soldier3;

	public GameObject Soldier4;

	public GameObject Soldier5;

	public player_manager myPlayerM;

	/// <summary>
	/// Whether this object is active decides if BrotherPlatoon1's count joins the total in Fire.
	/// </summary>
	public GameObject _BrotherPlatoon1;

	public SquadManager BrotherPlatoon1;

	public GameObject _BrotherPlatoon2;

	public SquadManager BrotherPlatoon2;

	public bool startPaused1;

	public bool startPaused2;

	public bool startPaused3;

	public bool startPaused4;

	public bool startPaused5;

	/// <summary>
	/// One-shot flag that makes OnEnable alert the squad and mark contact.
	/// </summary>
	public bool startOnAgressive;

	public GameObject ColliderBlock;

	public RoomLightStatus FuseBox;

	public int[] myAINav;

	public GameObject Trigger_Enable_WhenSpotted;

	/// <summary>
	/// Set on first contact. The scream handlers act only while it is false, and Update fades the
	/// music only while it is true.
	/// </summary>
	public bool playerContact;

	/// <summary>
	/// Shared cooldown timer for the hit, cover and fire barks, advanced in Update.
	/// </summary>
	public float talkLastTime;

	private float adistanciaF;

	public int AgressiveNum = 2;

	/// <summary>
	/// Float head count, compared with whole numbers throughout. It is set by Start and
	/// CountSoldiers and decremented by the ManDown methods.
	/// </summary>
	public float numSoldiers;

	public int numGrenades;

	public GameObject ActionMusicTrigger;

	/// <summary>
	/// Combat music emitter; when it is null, all music handling is skipped.
	/// </summary>
	public StudioEventEmitter toPlay;

	public bool EndFight_Parameter;

	private float BehindBarrelsTime;

	/// <summary>
	/// Set while the fade should run; Update clears it when the volume reaches zero.
	/// </summary>
	public bool lowerVolume;

	/// <summary>
	/// True once the music has been started, which prevents repeated Play calls.
	/// </summary>
	public bool Playing;

	/// <summary>
	/// The player object. Positions, distance checks and combat messages all go through it.
	/// </summary>
	public GameObject playerPosition;

	public float TimeToLowerAction_AfterDead = 0.4f;

	public GameObject run_awayTrigger1;

	public GameObject run_awayTrigger2;

	/// <summary>
	/// Bodies tagged "DeadE" at this distance from the player or farther are deactivated.
	/// </summary>
	public float HideDistance = 15f;

	public float checkTime = 0.1f;

	public float firstTimeCheckLod = 3f;

	/// <summary>
	/// True while the platoon is paused; keeps Searching_Player rescheduling itself.
	/// </summary>
	public bool Platoon_paused;

	public Vector3 TalkingSoldier;

	public bool TalkWhenStarting;

	public bool TalkWhenStartingG;

	public bool start_unPaused;

	public GameObject AI_chitChatG;

	public StudioEventEmitter AI_chitChat;

	public GameObject AI_chitChatTrigger;

	public bool onAlert;

	public GameObject whenDead_ActivateThis;

	public bool ChangeToAgressive;

	public GameObject belowthis_activateThat;

	public GameObject belowthis_activateThat2;

	public int below_that_number;

	public GameObject Disable_when_Active;

	public GameObject Disable_when_Active1;

	/// <summary>
	/// AI_Enemy components cached by Good_Grenade_Precision.
	/// </summary>
	public AI_Enemy script_Soldier1;

	public AI_Enemy script_Soldier2;

	public AI_Enemy script_Soldier3;

	public AI_Enemy script_Soldier4;

	public AI_Enemy script_Soldier5;

	public bool DeadFromsave;

	public bool FlashLight_DontCare;

	/// <summary>
	/// Ensures the end-of-fight fade starts only once.
	/// </summary>
	public bool doneLow;

	public bool Talk_in_Combat;

	public bool Talk_in_Combat1;

	public bool Talk_in_Combat2;

	public int numSoldiers_toTalk;

	public int numSoldiers_toTalk1;

	public int numSoldiers_toTalk2;

	public StudioEventEmitter Talk_fmod;

	public StudioEventEmitter Talk_fmod1;

	public StudioEventEmitter Talk_fmod2;

	private float aDist;

	/// <summary>
	/// Running time used by CheckSoldierLods; it is never reset.
	/// </summary>
	public float cntTime;

	/// <summary>
	/// Compared with total_grenades to cap how many throws the squad orders.
	/// </summary>
	public int granadas_ejected;

	public int total_grenades = 3;

	public bool canSwitch_fromHolding;

	/// <summary>
	/// Stops on_Hold_Position from sending another attacker until _Reseting_AttackSoldier clears
	/// it.
	/// </summary>
	public bool Sent_After_currently_Holding;

	/// <summary>
	/// Seconds of holding accumulated by on_Hold_Position; cleared by Resume_Position and after
	/// each attack order.
	/// </summary>
	public float count_currentlyHolding;

	public Vector3 tGrenadePosition;

	public Vector3 tGrenadePosition2;

	public bool AlternateGrenadePosition;

	public float totalSoldiers;

	private Vector3 SoldierPos;

	/// <summary>
	/// Above this head count, another attacker may be sent after holding.
	/// </summary>
	public int numAttackSoldiers_inResuming = 2;

	/// <summary>
	/// Index, from 0 to 7, of the next search line in Searching_Player.
	/// </summary>
	private int Id_search_talk;

	/// <summary>
	/// Set once the flashlight bark has played; blocks Player_Flashes_on from acting again.
	/// </summary>
	private bool PlayerFlashesOn;

	private bool Dark;

	public float SpeakTime;

	/// <summary>
	/// True when the next SayCasualComment call plays a prompt, false when it plays the reply.
	/// </summary>
	public bool Question = true;

	private bool talk1;

	private bool talk2;

	private bool talk3;

	private bool done_firstTalk;
}
