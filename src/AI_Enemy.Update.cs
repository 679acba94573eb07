/*
 * Runs an enemy soldier's per-frame behaviour. A dead soldier hides its GUI marker, turns off
 * aiming and animation, culls its root object by camera distance and later switches to a ragdoll.
 * A living one walks a long priority chain of boolean mode flags that decides whether it runs to
 * cover, flanks, charges, strafes, fires in bursts, patrols or idles. The branches share timers
 * such as TimeToShoot, TimeShooting and Timein_Stand_Fire_Static, along with the mode flags, so
 * one branch often just sets flags that another branch acts on in a later frame. Movement goes
 * through the NavMeshAgent myNavMesh with SetDestination and Resume or Stop, and animation goes
 * through Animator bools and CrossFade calls guarded against restarting a state that is already
 * playing or queued.
 */
using UnityEngine;
using UnityEngine.AI;

public partial class AI_Enemy : MonoBehaviour
{
	/// <summary>
	/// Runs once per frame. Every timer here grows or shrinks by Time.deltaTime, so thresholds such
	/// as 0.4, 0.7 or 20 are seconds of game time whatever the frame rate.
	/// </summary>
	private void Update()
	{
		// The test reduces to !AI_Paused || Dead. A paused living soldier does nothing at all,
		// while a dead one keeps updating so its GUI marker, root culling and ragdoll still finish
		// during a pause.
		if (!AI_Paused || (AI_Paused && this.Dead))
		{
			if (!this.Dead)
			{
				if (this.Check_for_Zombies)
				{
					this.Check_Zombies_Near_Me();
				}
				// When checkDistance_toPlayerAI is set, _Relax gates the whole behaviour block
				// further down: only a value of 0 lets the soldier act this frame.
				if (this.checkDistance_toPlayerAI)
				{
					// SqrDistance is compared with squared thresholds, as the RootCullingDistance
					// test further down shows, so 1225 means 35 units. A player farther than 35
					// units puts the soldier at rest, and it wakes as soon as the player is back
					// within that range.
					if (SqrDistance(base.transform.position, this.thePlayer.transform.position) > 1225f)
					{
						this._Relax = 1;
					}
					else
					{
						this._Relax = 0;
					}
				}
				else if (!this.inCombat)
				{
					this.tTimeMusic += Time.deltaTime;
					if (this.tTimeMusic >= 0.4f)
					{
						this.tTimeMusic = 0f;
						if (SqrDistance(base.transform.position, this.thePlayer.transform.position) < 64f)
						{
						}
					}
				}
			}
			else if (this.Dead)
			{
				// A dead soldier fails the alive test further down. Forcing _Relax to 0 here is
				// what lets control reach the ragdoll branch at the end of the method, even if the
				// soldier died while at rest.
				this._Relax = 0;
				// The marker object is hidden 0.1 s after death unless the body was already
				// searched. Timer_back_Normal is also the hit-recovery timer, so whatever it held
				// at death counts toward this delay.
				if (!this._searched && this.onGUIe)
				{
					this.Timer_back_Normal += Time.deltaTime;
					if (this.Timer_back_Normal >= 0.1f)
					{
						this.onGUIe.active = false;
					}
				}
				// Aiming components are switched off on every frame they are found enabled, so
				// anything that turns them back on after death is undone on the next frame.
				if (this.AimIK && this.AimIK.enabled)
				{
					this.AimIK.enabled = false;
				}
				if (this.AimController && this.AimController.enabled)
				{
					this.AimController.enabled = false;
				}
				// Both timers only advance while dead. The run-to-cover branches set them to -5.4
				// and -1, so a soldier that died mid-run waits 5.8 s before the 0.4 s gate opens
				// and 6 s before the 5 s gate opens.
				this.TimeToRoot += Time.deltaTime;
				this.timeToEnableRoot += Time.deltaTime;
				// The animator keeps running while currentlyBurning is set, so a burning body can
				// still animate; otherwise it is turned off.
				if (!this.currentlyBurning && this.myAnimator.enabled)
				{
					this.myAnimator.enabled = false;
				}
				// Root culling starts only once both timers pass their thresholds and forceApplied
				// is set; out of combat it is then re-checked every 0.4 s.
				if (this.TimeToRoot >= 0.4f && this.timeToEnableRoot >= 5f && this.forceApplied)
				{
					if (!this.inCombat)
					{
						this.TimeToRoot = 0f;
						// A squared distance is compared with a squared radius to avoid a square
						// root. With RootCullingDistance 30, the root is hidden once the camera is
						// 30 or more units away (900 squared) and shown again when it comes
						// closer.
						if (SqrDistance(base.transform.position, this.myCamera.transform.position) >= this.RootCullingDistance * this.RootCullingDistance)
						{
							if (this.theRoot)
							{
								this.theRoot.SetActive(false);
							}
						}
						else
						{
							this.theRoot.SetActive(true);
						}
					}
					else
					{
						// In combat TimeToRoot is not reset, so once the gate opens the root is
						// forced active on every frame.
						this.theRoot.SetActive(true);
					}
				}
			}
			// _Relax is 0 for dead soldiers and for living ones not sent to rest; any other value
			// skips all behaviour for this frame.
			if (this._Relax == 0)
			{
				// After DoneHit_flag is raised, the soldier stays in its hit state until
				// Timer_back_Normal reaches 0.6 s. The hit flags and root motion are then cleared
				// together.
				if (this.DoneHit_flag)
				{
					this.Timer_back_Normal += Time.deltaTime;
					if (this.Timer_back_Normal >= 0.6)
					{
						this.DoneHit_flag = false;
						this.Imhit = false;
						this.myAnimator.applyRootMotion = false;
					}
				}
				// A hit reaction ends on its own after 0.8 s of imHitTime by calling DoneHit. Root
				// motion is turned off so the Animator no longer moves the transform.
				if (this.Imhit)
				{
					this.imHitTime += Time.deltaTime;
					if (this.imHitTime >= 0.8)
					{
						this.DoneHit();
						this.myAnimator.applyRootMotion = false;
					}
				}
				// All decision making needs the soldier alive and not reacting to a hit. Otherwise
				// only the ragdoll check in the matching else branch at the end runs.
				if (!this.Dead && !this.Imhit)
				{
					// Idle chatter is only triggered while the flashlight flag is on and no fight
					// is going on.
					if (this.FlashLightON && !this.inCombat)
					{
						this.CasualComments();
					}
					// sendFireMessage counts seconds since the last platoon Fire message. The
					// branches that send it wait for 3 s, so each soldier sends at most one such
					// message every 3 s.
					this.sendFireMessage += Time.deltaTime;
					// An alerted soldier already in close-quarters combat switches to
					// close-quarters stand-and-fire, unless it is flanking or already in that
					// mode.
					if (!this.MOVE_Flanking && !this.Stand_Fire_CloseQuarters && this.InAlert && this.CloseQuarters && this.inCombat)
					{
						this.Stand_Fire_CloseQuarters = true;
					}
					// Any voice line still playing is cut off once the soldier is alerted; this
					// runs on every frame while InAlert holds.
					if (this.InAlert && this.FMOD_TALK != null)
					{
						this.FMOD_TALK.Stop();
					}
					// 16 is 4 squared, so a melee attack is called off once the player is 4 or
					// more units away. Melee itself starts below 2 units, which leaves a gap so
					// the flag does not flicker on and off.
					if (this.Melee && SqrDistance(base.transform.position, this.thePlayer.transform.position) >= 16f)
					{
						this.Melee = false;
						this.myAnimator.SetBool("Melee", false);
					}
					// Hold-position mode has its own small state machine: run to a cover point,
					// take a one-shot alert destination, or, while holding, either look for side
					// cover or fire from where it stands. Flanking overrides it and uses the
					// general chain instead.
					if (this._Hold_Position && !this.MOVE_Flanking)
					{
						// RunGrenade means a run to DestinyCover is in progress. The distance is
						// taken before the destination is refreshed and is checked against 0.5
						// units at the end of this block.
						if (this.RunGrenade)
						{
							this.aDistanciaV = Vector3.Distance(base.transform.position, this.DestinyCover.transform.position);
							this.myAnimator.SetBool("Run", true);
							// Checking both the next and the current state keeps CrossFade from
							// restarting the sprint clip on every frame while it is playing or
							// already being blended in. Every CrossFade in this method uses the
							// same guard.
							if (!this.myAnimator.GetNextAnimatorStateInfo(0).IsName("Rifle_SprintLoop"))
							{
								if (!this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Rifle_SprintLoop"))
								{
									this.myAnimator.CrossFade("Rifle_SprintLoop", 0.2f);
								}
							}
							// Aiming IK is off while sprinting and is turned back on when the
							// soldier arrives.
							if (this.AimIK)
							{
								this.AimIK.enabled = false;
							}
							if (this.AimController)
							{
								this.AimController.enabled = false;
							}
							if (this.DestinyCover)
							{
								// Negative values delay root culling. If the soldier dies during
								// this run, TimeToRoot needs 5.8 s and timeToEnableRoot 6 s before
								// the dead branch may hide the root. The root is also made active
								// now.
								this.TimeToRoot = -5.4f;
								this.timeToEnableRoot = -1f;
								this.theRoot.SetActive(true);
								// Running speed is fixed at 3.7. In Unity a lower
								// avoidancePriority is more important, so 10 makes other agents
								// give way to a runner; the stopping branches put it back to 50.
								this.myNavMesh.speed = 3.7f;
								this.myNavMesh.SetDestination(this.DestinyCover.transform.position);
								this.myNavMesh.avoidancePriority = 10;
								this.myNavMesh.Resume();
							}
							this.Oldposition = base.transform.position;
							this.myNavMesh.SetDestination(this.DestinyCover.transform.position);
							this.myNavMesh.Resume();
							// On arrival within 0.5 units the soldier crouches and gets a firing
							// window based on how close the player is: 3 s when under 8 units,
							// otherwise 4 s.
							if (this.aDistanciaV < 0.5f)
							{
								this.RunGrenade = false;
								this.aDistanciaV = Vector3.Distance(base.transform.position, this.thePlayer.transform.position);
								if (this.aDistanciaV < 8.0)
								{
									this.TimeToShoot = 3f;
								}
								else
								{
									this.TimeToShoot = 4f;
								}
								// TimeShooting is the burst length for the firing cycle. It is
								// refilled from Time_AI_Shoots each time a burst starts or ends.
								this.TimeShooting = this.Time_AI_Shoots;
								if (this.AimIK)
								{
									this.AimIK.enabled = true;
								}
								if (this.AimController)
								{
									this.AimController.enabled = true;
									this._setAimController(this.AimPlayerH);
								}
								this.myAnimator.SetBool("Crouch_Walk", false);
								this.myAnimator.SetBool("Run", false);
								// Crouch is only started if the crouch loop is neither current nor
								// queued. The Run bool is cleared again inside so the animator is
								// not pulled back toward the sprint.
								if (!this.myAnimator.GetNextAnimatorStateInfo(0).IsName("Rifle_CrouchLoop") && !this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Rifle_CrouchLoop"))
								{
									this.myAnimator.CrossFade("Rifle_CrouchLoop", 0.2f);
									this.myAnimator.SetBool("Crouch", true);
									this.myAnimator.SetBool("Run", false);
								}
							}
						}
						else if (this.onAlert_runTo && this.inCombat)
						{
							// This is a one-shot alert order. Its target becomes DestinyCover and
							// RunGrenade is raised, so from the next frame the run-to-cover branch
							// carries the soldier there. Clearing onAlert_runTo first keeps the
							// order from being taken twice.
							this.onAlert_runTo = false;
							this.DestinyCover = this.onAlert_RunRo;
							this.RunGrenade = true;
							this.myNavMesh.SetDestination(this.onAlert_RunRo.transform.position);
							// A positive onAlert_ChangeCoverRadius replaces the cover search
							// radius; zero or a negative value keeps the current one.
							if (this.onAlert_ChangeCoverRadius > 0f)
							{
								this.CoverRadius_toSearch = this.onAlert_ChangeCoverRadius;
							}
						}
						else if (this._currently_Holding)
						{
							// While holding, _Search_Cover_Hold_Position means the soldier still
							// has to reach side cover. Once it arrives, or has no cover, the flag
							// is cleared and the firing cycle in the else branch takes over.
							if (this._Search_Cover_Hold_Position)
							{
								if (this.Run_ForCover)
								{
									// These are the same run-to-cover steps as in the RunGrenade
									// case, but arrival clears Run_ForCover and the search flag
									// instead of RunGrenade.
									if (this.DestinyCover)
									{
										this.aDistanciaV = Vector3.Distance(base.transform.position, this.DestinyCover.transform.position);
										this.myAnimator.SetBool("Run", true);
										if (!this.myAnimator.GetNextAnimatorStateInfo(0).IsName("Rifle_SprintLoop"))
										{
											if (!this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Rifle_SprintLoop"))
											{
												this.myAnimator.CrossFade("Rifle_SprintLoop", 0.2f);
											}
										}
										if (this.AimIK)
										{
											this.AimIK.enabled = false;
										}
										if (this.AimController)
										{
											this.AimController.enabled = false;
										}
										if (this.DestinyCover)
										{
											this.TimeToRoot = -5.4f;
											this.timeToEnableRoot = -1f;
											this.theRoot.SetActive(true);
											this.myNavMesh.speed = 3.7f;
											this.myNavMesh.SetDestination(this.DestinyCover.transform.position);
											this.myNavMesh.avoidancePriority = 10;
											this.myNavMesh.Resume();
										}
										this.Oldposition = base.transform.position;
										this.myNavMesh.SetDestination(this.DestinyCover.transform.position);
										this.myNavMesh.Resume();
										if (this.aDistanciaV < 0.5f)
										{
											this.Run_ForCover = false;
											this._Search_Cover_Hold_Position = false;
											this.aDistanciaV = Vector3.Distance(base.transform.position, this.thePlayer.transform.position);
											if (this.aDistanciaV < 8.0)
											{
												this.TimeToShoot = 3f;
											}
											else
											{
												this.TimeToShoot = 4f;
											}
											this.TimeShooting = this.Time_AI_Shoots;
											if (this.AimIK)
											{
												this.AimIK.enabled = true;
											}
											if (this.AimController)
											{
												this.AimController.enabled = true;
												this._setAimController(this.AimPlayerH);
											}
											this.myAnimator.SetBool("Crouch_Walk", false);
											this.myAnimator.SetBool("Run", false);
											if (!this.myAnimator.GetNextAnimatorStateInfo(0).IsName("Rifle_CrouchLoop") && !this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Rifle_CrouchLoop"))
											{
												this.myAnimator.CrossFade("Rifle_CrouchLoop", 0.2f);
												this.myAnimator.SetBool("Crouch", true);
												this.myAnimator.SetBool("Run", false);
											}
										}
									}
									else
									{
										// With no cover to run to, the soldier gives up the search
										// on the spot and starts the firing cycle from here with
										// the same 3 s or 4 s window.
										this.Run_ForCover = false;
										this._Search_Cover_Hold_Position = false;
										this.aDistanciaV = Vector3.Distance(base.transform.position, this.thePlayer.transform.position);
										if (this.aDistanciaV < 8.0)
										{
											this.TimeToShoot = 3f;
										}
										else
										{
											this.TimeToShoot = 4f;
										}
										this.TimeShooting = this.Time_AI_Shoots;
										if (!this.myAnimator.GetNextAnimatorStateInfo(0).IsName("Rifle_CrouchLoop") && !this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Rifle_CrouchLoop"))
										{
											this.myAnimator.CrossFade("Rifle_CrouchLoop", 0.2f);
											this.myAnimator.SetBool("Crouch", true);
											this.myAnimator.SetBool("Run", false);
										}
									}
								}
								else
								{
									// No run is in progress yet, so the current cover is reset and
									// a side-cover search for hold position is started.
									this.SetCover_null();
									this.Search_for_Cover_Sides_onHOLD();
								}
							}
							else
							{
								// This is the firing cycle while holding. While TimeToShoot is 0
								// or more the soldier may fire; when it goes negative the soldier
								// crouches and the window restarts at 3 s. Within the window
								// TimeShooting counts down, and every frame the player is in line
								// of sight refills it from Time_AI_Shoots, so a burst only ends
								// early when the view stays blocked that long.
								this.TimeToShoot -= Time.deltaTime;
								this.aDistanciaV = Vector3.Distance(base.transform.position, this.thePlayer.transform.position);
								if (this.TimeToShoot >= 0f)
								{
									this.TimeShooting -= Time.deltaTime;
									if (this.TimeShooting > 0f)
									{
										this.hold_fire = false;
										// The Ray constructor is given the target point as a
										// direction, so the next line replaces it with the true
										// vector from the head to thePlayer_aimAtme. Ray
										// normalises the direction either way.
										this.the_ray = new Ray(this.myHead.transform.position, this.thePlayer_aimAtme.transform.position);
										this.the_ray.direction = this.thePlayer_aimAtme.transform.position - this.the_ray.origin;
										// Line of sight is tested up to 32.2 units against
										// layerMask only. hold_fire is set only when the first
										// collider hit has a Rigidbody and belongs to an object
										// named Player or Main Camera; any other hit counts as
										// blocked.
										if (Physics.Raycast(this.the_ray.origin, this.the_ray.direction, out this.hit, 32.2f, this.layerMask))
										{
											this.theHit = this.hit.collider.GetComponent<Rigidbody>();
											if (this.theHit)
											{
												if (this.hit.collider.gameObject.name == "Player")
												{
													this.hold_fire = true;
												}
												else if (this.hit.collider.gameObject.name == "Main Camera")
												{
													this.hold_fire = true;
												}
											}
											this.noFire = false;
											if (this.hold_fire)
											{
												if (this.AimIK)
												{
													this.AimIK.enabled = true;
												}
												if (this.AimController)
												{
													this.AimController.enabled = true;
													this._setAimController(this.AimPlayerH);
												}
												this.myAnimator.SetBool("Fire", true);
												this.myAnimator.SetBool("Run", false);
												// Refilling TimeShooting while the player stays
												// visible keeps the burst going for as long as the
												// TimeToShoot window lasts.
												this.TimeShooting = this.Time_AI_Shoots;
											}
										}
										else if (!this.myAnimator.GetNextAnimatorStateInfo(0).IsName("Rifle_CrouchLoop") && !this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Rifle_CrouchLoop"))
										{
											// The ray hit nothing within 32.2 units, so the
											// soldier only ducks and does not fire this frame.
											this.myAnimator.CrossFade("Rifle_CrouchLoop", 0.2f);
											this.myAnimator.SetBool("Crouch", true);
											this.myAnimator.SetBool("Run", false);
										}
									}
									else
									{
										// The burst ran out without a refill. The soldier crouches
										// and stops firing, TimeShooting is refilled for the next
										// burst, and TimeToShoot goes negative, which sends the
										// next frame into the restart branch.
										if (!this.myAnimator.GetNextAnimatorStateInfo(0).IsName("Rifle_CrouchLoop") && !this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Rifle_CrouchLoop"))
										{
											this.myAnimator.CrossFade("Rifle_CrouchLoop", 0.2f);
											this.myAnimator.SetBool("Crouch", true);
											this.myAnimator.SetBool("Run", false);
										}
										this.noFire = true;
										this.TimeShooting = this.Time_AI_Shoots;
										this.TimeToShoot = -5f;
										this.myAnimator.SetBool("Fire", false);
									}
								}
								else
								{
									// A negative window is ended at once by a new 3 s window.
									if (!this.myAnimator.GetNextAnimatorStateInfo(0).IsName("Rifle_CrouchLoop") && !this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Rifle_CrouchLoop"))
									{
										this.myAnimator.CrossFade("Rifle_CrouchLoop", 0.2f);
										this.myAnimator.SetBool("Crouch", true);
										this.myAnimator.SetBool("Run", false);
									}
									this.noFire = true;
									this.TimeShooting = this.Time_AI_Shoots;
									this.TimeToShoot = 3f;
									this.myAnimator.SetBool("Fire", false);
								}
							}
						}
					}
					else
					{
						// Outside hold position, a sprint that makes no progress is caught here.
						// While the sprint loop is the next animator state, the position is
						// sampled every 0.1 s; if it moved 0.1 units or less since the last
						// sample, the soldier stops and fires standing instead.
						if (this.myAnimator.GetNextAnimatorStateInfo(0).IsName("Rifle_SprintLoop"))
						{
							this.Trun += Time.deltaTime;
							if (this.Trun >= 0.1f)
							{
								this.Trun = 0f;
								this._proceed = false;
								// A zero lastSprint_Position marks that no sample has been taken
								// yet, so the first sample only records a position and never
								// triggers a stop.
								if (this.lastSprint_Position.magnitude == 0f)
								{
									this._proceed = false;
								}
								else if (Vector3.Distance(this.lastSprint_Position, base.transform.position) <= 0.1)
								{
									this._proceed = true;
								}
								if (this._proceed)
								{
									// Stopping switches the soldier into close-quarters
									// stand-and-fire, with a fresh reaction delay of 0.2 to 0.6 s
									// before it shoots.
									this.myNavMesh.Stop();
									this.myAnimator.SetBool("Fire", true);
									if (!this.myAnimator.GetNextAnimatorStateInfo(0).IsName("Rifle_ShootOnce") && !this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Rifle_ShootOnce"))
									{
										this.myAnimator.CrossFade("Rifle_ShootOnce", 0.2f);
									}
									this.myAnimator.SetBool("Run", false);
									this.Stand_Fire_CloseQuarters = true;
									this.Idle = false;
									this.Run = false;
									this.AimController.enabled = true;
									this._setAimController(this.AimPlayerH);
									this.Stand_Fire_Static = false;
									this.ReactionTime = UnityEngine.Random.Range(0.2f, 0.6f);
									this.lastSprint_Position = base.transform.position;
								}
								else
								{
									this.lastSprint_Position = base.transform.position;
								}
							}
						}
						else
						{
							// When the sprint loop is not the next state, the sampler is reset so
							// each new sprint starts without a stale sample.
							this.Trun = 0f;
							this.lastSprint_Position.x = 0f;
							this.lastSprint_Position.y = 0f;
							this.lastSprint_Position.z = 0f;
						}
						// From here on the first true flag wins, in this order: run to cover,
						// alert order, flanking, retreat, reload, the grenade-throw steps,
						// incoming grenade, real cover, and then the movement and firing modes
						// under Walking_BackWard.
						if (this.RunGrenade)
						{
							this.aDistanciaV = Vector3.Distance(base.transform.position, this.DestinyCover.transform.position);
							this.myAnimator.SetBool("Run", true);
							if (!this.myAnimator.GetNextAnimatorStateInfo(0).IsName("Rifle_SprintLoop"))
							{
								if (!this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Rifle_SprintLoop"))
								{
									this.myAnimator.CrossFade("Rifle_SprintLoop", 0.2f);
								}
							}
							if (this.AimIK)
							{
								this.AimIK.enabled = false;
							}
							if (this.AimController)
							{
								this.AimController.enabled = false;
							}
							if (this.DestinyCover)
							{
								this.TimeToRoot = -5.4f;
								this.timeToEnableRoot = -1f;
								this.theRoot.SetActive(true);
								this.myNavMesh.speed = 3.7f;
								this.myNavMesh.SetDestination(this.DestinyCover.transform.position);
								this.myNavMesh.avoidancePriority = 10;
								this.myNavMesh.Resume();
							}
							this.Oldposition = base.transform.position;
							this.myNavMesh.Resume();
							// Near the camera the arrival test is relaxed. Within 14 units, if the
							// direction toward Moveto_Position lies less than 45 degrees from the
							// direction to the camera, aDistanciaV is forced to 0 so the run ends
							// this frame. The distance is also written to the log.
							float posToSol = Vector3.Distance(base.transform.position, this.myCamera.transform.position);
							if (posToSol < 14f)
							{
								Debug.Log(posToSol);
								Vector3 moveDirection = this.Moveto_Position - base.transform.position;
								moveDirection.Normalize();
								Vector3 toCamera = this.myCamera.transform.position - base.transform.position;
								toCamera.Normalize();
								float sqrMagnitude = toCamera.sqrMagnitude;
								float viewAngle = 90f;
								Vector3 toCameraNormalized = toCamera / Mathf.Max(Mathf.Sqrt(sqrMagnitude), 1E-06f);
								// With viewAngle 90 the half angle is 45 degrees, whose cosine is
								// about 0.707. A dot product of two unit vectors above that means
								// they are less than 45 degrees apart. toCamera is already
								// normalised, so dividing by its length changes nothing, and the
								// Max only guards a zero length.
								float cosHalfAngle = Mathf.Cos(0.5f * viewAngle * Mathf.Deg2Rad);
								if (Vector3.Dot(moveDirection, toCameraNormalized) > cosHalfAngle)
								{
									this.aDistanciaV = 0f;
								}
							}
							// On arrival, whether real or forced by the camera check, RunGrenade
							// ends and the soldier crouches with aiming back on and the same 3 s
							// or 4 s window as in hold position.
							if (this.aDistanciaV < 0.5f)
							{
								this.RunGrenade = false;
								this.aDistanciaV = Vector3.Distance(base.transform.position, this.thePlayer.transform.position);
								if (this.aDistanciaV < 8.0)
								{
									this.TimeToShoot = 3f;
								}
								else
								{
									this.TimeToShoot = 4f;
								}
								this.TimeShooting = this.Time_AI_Shoots;
								if (this.AimIK)
								{
									this.AimIK.enabled = true;
								}
								if (this.AimController)
								{
									this.AimController.enabled = true;
									this._setAimController(this.AimPlayerH);
								}
								this.myAnimator.SetBool("Crouch_Walk", false);
								this.myAnimator.SetBool("Run", false);
								if (!this.myAnimator.GetNextAnimatorStateInfo(0).IsName("Rifle_CrouchLoop") && !this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Rifle_CrouchLoop"))
								{
									this.myAnimator.CrossFade("Rifle_CrouchLoop", 0.2f);
									this.myAnimator.SetBool("Crouch", true);
									this.myAnimator.SetBool("Run", false);
								}
							}
						}
						else if (this.onAlert_runTo && this.inCombat)
						{
							// This is the same one-shot alert order as in hold position; it turns
							// into a RunGrenade run that the branch above handles from the next
							// frame.
							this.onAlert_runTo = false;
							this.DestinyCover = this.onAlert_RunRo;
							this.RunGrenade = true;
							this.myNavMesh.SetDestination(this.onAlert_RunRo.transform.position);
							if (this.onAlert_ChangeCoverRadius > 0f)
							{
								this.CoverRadius_toSearch = this.onAlert_ChangeCoverRadius;
							}
						}
						else if (this.MOVE_Flanking)
						{
							// Flanking measures progress against the agent's current destination.
							// When DestinyCover is set, the destination is set to it on each frame
							// at sprint speed and high avoidance priority.
							this.aDistanciaV = Vector3.Distance(base.transform.position, this.myNavMesh.destination);
							this.myAnimator.SetBool("Run", true);
							if (!this.myAnimator.GetNextAnimatorStateInfo(0).IsName("Rifle_SprintLoop"))
							{
								if (!this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Rifle_SprintLoop"))
								{
									this.myAnimator.CrossFade("Rifle_SprintLoop", 0.2f);
								}
							}
							if (this.AimIK)
							{
								this.AimIK.enabled = false;
							}
							if (this.AimController)
							{
								this.AimController.enabled = false;
							}
							if (this.DestinyCover)
							{
								this.myNavMesh.speed = 3.7f;
								this.myNavMesh.SetDestination(this.DestinyCover.transform.position);
								this.myNavMesh.avoidancePriority = 10;
								this.debugPrint();
								this.myNavMesh.Resume();
							}
							this.RunView = false;
							// This is stuck detection. Each frame that moves 0.1 units or less
							// since the last frame adds to contaPos, and after 20 such frames
							// RunView is raised. The counter is not cleared by frames that do
							// move, so the 20 need not be consecutive.
							this.cDistancia = Vector3.Distance(this.Oldposition, base.transform.position);
							if (this.cDistancia <= 0.1f)
							{
								this.contaPos++;
								if (this.contaPos >= 20)
								{
									this.contaPos = 0;
									this.RunView = true;
								}
							}
							this.Oldposition = base.transform.position;
							// A blocked flank is abandoned. The agent stops, turns aggressive
							// unless it must stay in cover or is in close quarters, and moves
							// aggressively with aim on. TimeShooting_Standing 20 is above both
							// standing-fire limits used by the aggressive branches (3 s and 6 s),
							// so those branches begin by moving instead of standing.
							if (this.RunView)
							{
								this.MOVE_Flanking = false;
								this.RunView = false;
								this.Run = false;
								this.TimeShooting_Standing = 20f;
								this.myNavMesh.avoidancePriority = 50;
								if (this.myNavMesh.enabled)
								{
									this.myNavMesh.Stop();
								}
								if (!this.Always_Stay_in_Cover && !this.CloseQuarters)
								{
									this.Agressive = true;
								}
								this.SetCover_null();
								// The platoon is told where this soldier fired from, at most once
								// every 3 s of sendFireMessage.
								if (this.sendFireMessage >= 3f)
								{
									this.myPlatoon.SendMessage("Fire", base.transform.position);
									this.sendFireMessage = 0f;
								}
								this.AimIK.enabled = true;
								if (this.AimController)
								{
									this.AimController.enabled = true;
									this._setAimController(this.AimPlayerH);
								}
								if (!this.myAnimator.GetNextAnimatorStateInfo(0).IsName("Moving_Agressive") && !this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Moving_Agressive"))
								{
									this.myAnimator.CrossFade("Moving_Agressive", 0.2f);
								}
								if (this.AfterFlank_TurnAgressive)
								{
									this.Agressive = true;
									this.AfterFlank_TurnAgressive = false;
								}
							}
							else if (this.aDistanciaV < 0.1)
							{
								// Arriving within 0.1 units of the destination ends the flank. If
								// go_Stand_Fire_Static is set, the soldier fires from the spot;
								// otherwise a flank that came from real cover (RealCover_history)
								// puts it into stay-in-cover mode.
								this.Run = false;
								this.MOVE_Flanking = false;
								if (this.AimIK)
								{
									this.AimIK.enabled = true;
								}
								this.TimeShooting_Standing = 20f;
								if (this.AimController)
								{
									this.AimController.enabled = true;
									this._setAimController(this.AimPlayerH);
								}
								this.myAnimator.SetBool("Investigate", false);
								this.myAnimator.SetBool("Crouch_Walk", false);
								this.myAnimator.SetBool("Run", false);
								if (this.go_Stand_Fire_Static)
								{
									this.RealCover_history = false;
									this.Stand_Fire_Static = true;
									this.Timein_Stand_Fire_Static = 0f;
									this.go_Stand_Fire_Static = false;
								}
								else if (this.RealCover_history)
								{
									this.RealCover_history = false;
									this.Always_Stay_in_Cover = true;
								}
								if (this.AfterFlank_TurnAgressive)
								{
									this.Agressive = true;
									this.AfterFlank_TurnAgressive = false;
								}
							}
						}
						else if (this.Retreat_After_Hit)
						{
							// Retreat is a one-shot request: it is cleared before the side-cover
							// search so it is handled once.
							this.Retreat_After_Hit = false;
							this.SetCover_null();
							this.Search_for_Cover_Sides();
						}
						else if (this.Reloading)
						{
							// Reloading ends as soon as the current animator state is no longer
							// the reload clip, at which point DoneReloading is called.
							if (!this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Rifle_Reload_2"))
							{
								this.DoneReloading();
							}
						}
						else if (this.ThrowGrenade)
						{
							// ThrowingG latches the throw so that the platoon message, the stop
							// and the animator flag each happen once. While ThrowGrenade stays
							// set, later frames do nothing else in this chain.
							if (!this.ThrowingG)
							{
								this.ThrowingG = true;
								this.myPlatoon.SendMessage("TGrenade", base.transform.position);
								this.myNavMesh.avoidancePriority = 50;
								if (this.myNavMesh.enabled)
								{
									this.myNavMesh.Stop();
								}
								this.myAnimator.SetBool("T_Grenade_Far", true);
							}
						}
						else if (this.Lets_Send_Grenade)
						{
							// GrenadeTime is reset before Check_Throw_Grenade runs, and the
							// request flag is cleared afterward, so the check runs once per
							// request.
							this.GrenadeTime = 0f;
							this.Check_Throw_Grenade();
							this.Lets_Send_Grenade = false;
						}
						else if (this.IncomingGrenade)
						{
							// An incoming grenade overrides other plans. The soldier searches for
							// cover away from RunGrenade_Pos and starts sprinting, and reload and
							// stay-in-cover are dropped. Agressive is cleared both before and
							// after the search, so the search cannot leave it set.
							this.IncomingGrenade = false;
							this.Agressive = false;
							this.Search_for_Cover_from_Grenade(this.RunGrenade_Pos);
							this.Agressive = false;
							this.Stand_Fire_Static = false;
							this.myAnimator.SetBool("Run", true);
							if (!this.myAnimator.GetNextAnimatorStateInfo(0).IsName("Rifle_SprintLoop"))
							{
								if (!this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Rifle_SprintLoop"))
								{
									this.myAnimator.CrossFade("Rifle_SprintLoop", 0.2f);
								}
							}
							this.Reloading = false;
							this.Always_Stay_in_Cover = false;
						}
						else if (this.onAlert_runTo && this.inCombat)
						{
							this.onAlert_runTo = false;
							this.DestinyCover = this.onAlert_RunRo;
							this.RunGrenade = true;
							this.myNavMesh.SetDestination(this.onAlert_RunRo.transform.position);
							if (this.onAlert_ChangeCoverRadius > 0f)
							{
								this.CoverRadius_toSearch = this.onAlert_ChangeCoverRadius;
							}
						}
						else if (this.RealCover && this.inCombat)
						{
							// Real cover is taken only when not flanking. If the search leaves Run
							// set, RealCover_history records that the soldier is heading to real
							// cover, and arrival later turns that into stay-in-cover mode.
							if (!this.MOVE_Flanking)
							{
								this.SetCover_null();
								this.Search_for_Cover();
								if (this.Run)
								{
									this.RealCover = false;
									this.RealCover_history = true;
									// The new stay time is drawn between TimeA_Cover and
									// TimeB_Cover and then stored as TimeA_Cover itself. While A
									// is not above B, each draw becomes the next lower bound: for
									// A 5 and B 10, a draw of 7 makes the next range 7 to 10.
									float newTimeA_Cover = UnityEngine.Random.Range(this.TimeA_Cover, this.TimeB_Cover);
									this.TimeA_Cover = newTimeA_Cover;
								}
								else
								{
									this.RealCover = false;
								}
							}
						}
						else if (this.RunGrenade)
						{
							if (this.DestinyCover)
							{
								this.aDistanciaV = Vector3.Distance(base.transform.position, this.DestinyCover.transform.position);
								this.myAnimator.SetBool("Run", true);
								if (!this.myAnimator.GetNextAnimatorStateInfo(0).IsName("Rifle_SprintLoop"))
								{
									if (!this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Rifle_SprintLoop"))
									{
										this.myAnimator.CrossFade("Rifle_SprintLoop", 0.2f);
									}
								}
								if (this.AimIK)
								{
									this.AimIK.enabled = false;
								}
								if (this.AimController)
								{
									this.AimController.enabled = false;
								}
								if (this.DestinyCover)
								{
									this.TimeToRoot = -5.4f;
									this.timeToEnableRoot = -1f;
									this.theRoot.SetActive(true);
									this.myNavMesh.speed = 3.7f;
									this.myNavMesh.SetDestination(this.DestinyCover.transform.position);
									this.debugPrint();
									this.myNavMesh.avoidancePriority = 10;
									this.myNavMesh.Resume();
								}
								this.Oldposition = base.transform.position;
								this.myNavMesh.SetDestination(this.DestinyCover.transform.position);
								this.myNavMesh.Resume();
								if (this.aDistanciaV < 0.5f)
								{
									this.RunGrenade = false;
									if (!this.CloseQuarters)
									{
										this.Agressive = true;
									}
									if (this.AimIK)
									{
										this.AimIK.enabled = true;
									}
									if (this.AimController)
									{
										this.AimController.enabled = true;
										this._setAimController(this.AimPlayerH);
									}
									this.myAnimator.SetBool("Crouch_Walk", false);
									this.myAnimator.SetBool("Run", false);
									if (this.go_Stand_Fire_Static)
									{
										this.RealCover_history = false;
										this.Stand_Fire_Static = true;
										this.Timein_Stand_Fire_Static = 0f;
										this.go_Stand_Fire_Static = false;
									}
									else if (this.RealCover_history)
									{
										this.RealCover_history = false;
										this.Always_Stay_in_Cover = true;
									}
								}
							}
							else
							{
								this.RunGrenade = false;
								if (!this.CloseQuarters)
								{
									this.Agressive = true;
								}
								if (this.AimIK)
								{
									this.AimIK.enabled = true;
								}
								if (this.AimController)
								{
									this.AimController.enabled = true;
									this._setAimController(this.AimPlayerH);
								}
								this.myAnimator.SetBool("Crouch_Walk", false);
								this.myAnimator.SetBool("Run", false);
								if (this.go_Stand_Fire_Static)
								{
									this.RealCover_history = false;
									this.Stand_Fire_Static = true;
									this.Timein_Stand_Fire_Static = 0f;
									this.go_Stand_Fire_Static = false;
								}
								else if (this.RealCover_history)
								{
									this.RealCover_history = false;
									this.Always_Stay_in_Cover = true;
								}
							}
						}
						else if (!this.Walking_BackWard)
						{
							// This is a careful move to a trigger point. If CheckPlayer_Searching
							// puts the soldier in combat, it stops, searches for cover and
							// switches to aggressive movement. Otherwise it walks until within 0.3
							// units of Move_toTriggerCautios_Pos.
							if (this.Move_toTrigger_Caution)
							{
								this.aDistanciaV = Vector3.Distance(base.transform.position, this.myNavMesh.destination);
								this.CheckPlayer_Searching();
								if (this.inCombat)
								{
									this.Move_toTrigger_Caution = false;
									if (this.myNavMesh.enabled)
									{
										this.myNavMesh.Stop();
									}
									this.myNavMesh.avoidancePriority = 50;
									this.Search_for_Cover();
									this.myAnimator.SetBool("Investigate", false);
									this.AimIK.enabled = true;
									if (this.AimController)
									{
										this.AimController.enabled = true;
									}
									if (!this.myAnimator.GetNextAnimatorStateInfo(0).IsName("Moving_Agressive") && !this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Moving_Agressive"))
									{
										this.myAnimator.CrossFade("Moving_Agressive", 0.2f);
									}
								}
								else
								{
									this.aDistanciaV = Vector3.Distance(base.transform.position, this.Move_toTriggerCautios_Pos);
									if (this.aDistanciaV < 0.3f)
									{
										this.Move_toTrigger_Caution = false;
										this.myAnimator.SetBool("Investigate", false);
										if (this.AimIK)
										{
											this.AimIK.enabled = false;
										}
									}
								}
							}
							else if (this.Move_toTrigger)
							{
								// Spotting the player stops the soldier and starts static
								// stand-and-fire, adding close-quarters stand-and-fire when
								// CloseQuarters is set; otherwise it also turns aggressive.
								// Without a sighting it walks with the aim controller off until
								// within 0.2 units, then activates onArrive_ActivateThis if set
								// and makes its arrival comment once.
								this.aDistanciaV = Vector3.Distance(base.transform.position, this.Moveto_Position);
								this.CheckPlayer_Searching();
								if (this.inCombat)
								{
									this.Move_toTrigger = false;
									if (this.CloseQuarters)
									{
										this.Stand_Fire_CloseQuarters = true;
										this.Stand_Fire_Static = true;
										if (this.inCombat)
										{
											this.TimeCloseQuarters = 1f;
										}
										else
										{
											this.TimeCloseQuarters = 14f;
										}
									}
									else
									{
										this.Stand_Fire_Static = true;
									}
									if (this.myNavMesh.enabled)
									{
										this.myNavMesh.Stop();
									}
									this.myNavMesh.avoidancePriority = 50;
									if (!this.CloseQuarters)
									{
										this.Agressive = true;
									}
									this.SetCover_null();
									this.myAnimator.SetBool("Investigate", false);
									this.AimIK.enabled = true;
									if (!this.myAnimator.GetNextAnimatorStateInfo(0).IsName("Moving_Agressive") && !this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Moving_Agressive"))
									{
										this.myAnimator.CrossFade("Moving_Agressive", 0.2f);
									}
								}
								else
								{
									if (this.AimController)
									{
										this.AimController.enabled = false;
									}
									if (this.aDistanciaV <= 0.2f)
									{
										this.Move_toTrigger = false;
										this.myAnimator.SetBool("Investigate", false);
										this.myAnimator.SetBool("Walking", false);
										if (this.onArrive_ActivateThis != null)
										{
											this.onArrive_ActivateThis.active = true;
										}
										if (this.Comment_After_Arrive)
										{
											this.LetsComment();
											this.Comment_After_Arrive = false;
										}
										if (this.AimIK)
										{
											this.AimIK.enabled = false;
										}
									}
								}
							}
							else if (this.AgressiveRun)
							{
								// Melee, reloading and a fake aim target all suspend the
								// aggressive run.
								if (!this.Melee && !this.Reloading && this.fake_aimAtme == null)
								{
									this.aDistanciaX = Vector3.Distance(base.transform.position, this.thePlayer.transform.position);
									// Inside 2 units the soldier stops for a melee attack. The
									// melee flag is dropped again only when the player is 4 or
									// more units away.
									if (this.aDistanciaX < 2f && !this.Melee)
									{
										this.Melee = true;
										this.myNavMesh.avoidancePriority = 50;
										if (this.myNavMesh.enabled)
										{
											this.myNavMesh.Stop();
										}
										this.myAnimator.SetBool("Melee", true);
									}
									else
									{
										// The strafe side is chosen once per approach.
										// Random.Range(0, 100) gives 0 to 99, so values under 50
										// (half the cases) keep walk_right false, which targets a
										// point 8 units along the player's right vector; true
										// targets the opposite side.
										if (!this.chose_direction)
										{
											this.rndF = UnityEngine.Random.Range(0, 100);
											if (this.rndF < 50f)
											{
												this.walk_right = false;
											}
											else
											{
												this.walk_right = true;
											}
											this.chose_direction = true;
											if (!this.walk_right)
											{
												this.myNavMesh.SetDestination(this.thePlayer.transform.position + this.thePlayer.transform.right * 8f);
											}
											else
											{
												this.myNavMesh.SetDestination(this.thePlayer.transform.position - this.thePlayer.transform.right * 8f);
											}
											this.debugPrint();
										}
										// The remaining path length decides between running and
										// standing. With can_AI_RUN off it is treated as 2, so the
										// soldier never runs and goes straight to the standing and
										// walking part.
										this.aDistanciaX = this.myNavMesh.remainingDistance;
										if (!this.can_AI_RUN)
										{
											this.aDistanciaX = 2f;
										}
										// With 6 or more units of path left the soldier runs while
										// firing. TimeShooting_Standing is reset so the soldier
										// will stand and shoot once it gets close.
										if (this.aDistanciaX >= 6f)
										{
											this.TimeShooting_Standing = 0f;
											this.myNavMesh.speed = this.run_speed;
											if (this.myNavMesh.remainingDistance > 0.1)
											{
												this.myNavMesh.Resume();
											}
											this.myAnimator.SetBool("FireStanding", false);
											this.myAnimator.SetBool("Run_Danger", true);
											if (this.myNavMesh.remainingDistance > 0.1 && !this.myAnimator.GetNextAnimatorStateInfo(0).IsName("Rifle_RunFwdLoop") && !this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Rifle_RunFwdLoop"))
											{
												this.myAnimator.CrossFade("Rifle_RunFwdLoop", 0.2f);
											}
											if (this.AimIK)
											{
												this.AimIK.enabled = true;
											}
											if (this.AimController)
											{
												this.AimController.enabled = true;
												this._setAimController(this.AimPlayerH);
											}
											this.Run = false;
											this.AgressiveShooting += Time.deltaTime;
											// Shots are spaced by AgressiveShooting: Shoot_FX2 is
											// called each time 0.7 s has built up, so about one
											// shot every 0.7 s.
											if (this.AgressiveShooting >= 0.7)
											{
												this.AgressiveShooting = 0f;
												this.Shoot_FX2();
											}
										}
										else
										{
											this.TimeShooting_Standing += Time.deltaTime;
											this.Run = false;
											// TimeShooting_Standing starts at 0 after running, so
											// the first close frame passes the 3 s test, stops the
											// agent, plays a shot and then sets the counter to 4.
											// Every later frame is above 3 and walks to a strafe
											// point while firing.
											if (this.TimeShooting_Standing <= 3.0)
											{
												if (this.myNavMesh.enabled)
												{
													this.myNavMesh.Stop();
													if (!this.myAnimator.GetNextAnimatorStateInfo(0).IsName("Rifle_ShootOnce") && !this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Rifle_ShootOnce"))
													{
														this.myAnimator.CrossFade("Rifle_ShootOnce", 0.2f);
													}
												}
												// 51 ranks the standing shooter just below the usual
												// 50 in avoidance importance.
												this.myNavMesh.avoidancePriority = 51;
												this.myAnimator.SetBool("FireStanding", true);
												this.myAnimator.SetBool("Run_Danger", false);
												this.TimeShooting_Standing = 4f;
											}
											else
											{
												this.myNavMesh.speed = this.walk_speed_danger;
												this.myAnimator.SetBool("Run_Danger", false);
												this.myAnimator.SetBool("Walk_Danger", true);
												this.myAnimator.SetBool("FireStanding", false);
												// When the current strafe point is reached, a new
												// one is set 7 units to the same side of the
												// player's current position.
												if (this.myNavMesh.remainingDistance <= 0f)
												{
													if (!this.walk_right)
													{
														this.myNavMesh.SetDestination(this.thePlayer.transform.position + this.thePlayer.transform.right * 7f);
													}
													else
													{
														this.myNavMesh.SetDestination(this.thePlayer.transform.position - this.thePlayer.transform.right * 7f);
													}
													this.debugPrint();
												}
												this.myNavMesh.Resume();
												if (!this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Moving_Agressive") && !this.myAnimator.GetNextAnimatorStateInfo(0).IsName("Moving_Agressive") && !this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Moving_Agressive"))
												{
													this.myAnimator.CrossFade("Moving_Agressive", 0.2f);
												}
												this.AgressiveShooting += Time.deltaTime;
												if (this.AgressiveShooting >= 0.7)
												{
													this.AgressiveShooting = 0f;
													if (this.AimController)
													{
														this.AimController.enabled = true;
														this._setAimController(this.AimPlayerH);
													}
													this.Shoot_FX2();
												}
											}
										}
									}
								}
							}
							else if (this.Agressive)
							{
								// Aggressive mode runs an optional grenade check first, then melee
								// under 2 units, a chase at 8 or more units, and between those a
								// stand-and-fire phase followed by strafing.
								if (!this.Melee)
								{
									if (this._Resuming_And_Attacking)
									{
										// With _Resuming_And_Attacking set, a grenade is
										// considered once at least 1 s has built up and the player
										// is under 8 units away.
										this._Resuming_And_Attacking_TimeGrenade += Time.deltaTime;
										this.aDistanciaX = Vector3.Distance(base.transform.position, this.thePlayer.transform.position);
										if (this.aDistanciaX < 8f && this._Resuming_And_Attacking_TimeGrenade >= 1f)
										{
											bool squadmateNearby = false;
											// Each of the five squad slots counts as a nearby
											// squadmate only if it is set, is not this soldier, is
											// not named Dead or Dead2, and is within 6 units. A
											// single such squadmate blocks the throw.
											if (this.mySquad.Soldier1 != null && this.mySquad.Soldier1 != base.gameObject && this.mySquad.Soldier1.name != "Dead" && this.mySquad.Soldier1.name != "Dead2" && Vector3.Distance(this.mySquad.Soldier1.transform.position, base.transform.position) <= 6f)
											{
												squadmateNearby = true;
											}
											if (this.mySquad.Soldier2 != null && this.mySquad.Soldier2 != base.gameObject && this.mySquad.Soldier2.name != "Dead" && this.mySquad.Soldier2.name != "Dead2" && Vector3.Distance(this.mySquad.Soldier2.transform.position, base.transform.position) <= 6f)
											{
												squadmateNearby = true;
											}
											if (this.mySquad.Soldier3 != null && this.mySquad.Soldier3 != base.gameObject && this.mySquad.Soldier3.name != "Dead" && this.mySquad.Soldier3.name != "Dead2" && Vector3.Distance(this.mySquad.Soldier3.transform.position, base.transform.position) <= 6f)
											{
												squadmateNearby = true;
											}
											if (this.mySquad.Soldier4 != null && this.mySquad.Soldier4 != base.gameObject && this.mySquad.Soldier4.name != "Dead" && this.mySquad.Soldier4.name != "Dead2" && Vector3.Distance(this.mySquad.Soldier4.transform.position, base.transform.position) <= 6f)
											{
												squadmateNearby = true;
											}
											if (this.mySquad.Soldier5 != null && this.mySquad.Soldier5 != base.gameObject && this.mySquad.Soldier5.name != "Dead" && this.mySquad.Soldier5.name != "Dead2" && Vector3.Distance(this.mySquad.Soldier5.transform.position, base.transform.position) <= 6f)
											{
												squadmateNearby = true;
											}
											if (!squadmateNearby)
											{
												// Resetting the timer to -4 means the next throw
												// needs 5 s to build up to the 1 s threshold. The
												// grenade goes to mySquad.tGrenadePosition, not
												// straight at the player.
												this._Resuming_And_Attacking_TimeGrenade = -4f;
												this.Throw_Grenade_Precision(this.mySquad.tGrenadePosition);
											}
										}
									}
									if (!this.Reloading && this.fake_aimAtme == null)
									{
										this.aDistanciaX = Vector3.Distance(base.transform.position, this.thePlayer.transform.position);
										if (this.aDistanciaX < 2f && !this.Melee)
										{
											this.Melee = true;
											this.myNavMesh.avoidancePriority = 50;
											if (this.myNavMesh.enabled)
											{
												this.myNavMesh.Stop();
											}
											this.myAnimator.SetBool("Melee", true);
										}
										else if (this.aDistanciaX >= 8f)
										{
											// At 8 units or more the soldier walks straight at the
											// player at agressive_speed, firing every 0.7 s. The
											// strafe choice is cleared so a fresh side is picked
											// when it next gets close.
											this.TimeShooting_Standing = 0f;
											this.walk_right = false;
											this.chose_direction = false;
											this.myNavMesh.SetDestination(this.thePlayer.transform.position);
											this.myNavMesh.speed = this.agressive_speed;
											this.myNavMesh.Resume();
											this.myAnimator.SetBool("Walk_Danger", true);
											this.myAnimator.SetBool("FireStanding", false);
											if (!this.myAnimator.GetNextAnimatorStateInfo(0).IsName("Moving_Agressive") && !this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Moving_Agressive"))
											{
												this.myAnimator.CrossFade("Moving_Agressive", 0.2f);
											}
											if (this.AimIK)
											{
												this.AimIK.enabled = true;
											}
											if (this.AimController)
											{
												this.AimController.enabled = true;
												this._setAimController(this.AimPlayerH);
											}
											this.AgressiveShooting += Time.deltaTime;
											if (this.AgressiveShooting >= 0.7)
											{
												this.AgressiveShooting = 0f;
												this.Run = false;
												this.Shoot_FX2();
											}
										}
										else
										{
											// Between 2 and 8 units the soldier stands and fires
											// for up to 6 s of TimeShooting_Standing, then
											// strafes. Unlike the run branch, the counter is not
											// pushed past its limit, so standing lasts the full 6
											// s unless the chase branch resets it.
											this.TimeShooting_Standing += Time.deltaTime;
											if (this.TimeShooting_Standing <= 6.0)
											{
												if (this.myNavMesh.enabled)
												{
													this.myNavMesh.Stop();
												}
												if ((!this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Rifle_ShootOnce") || !this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Rifle_CrouchLoop")) && !this.myAnimator.GetNextAnimatorStateInfo(0).IsName("Rifle_ShootOnce") && !this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Rifle_ShootOnce"))
												{
													this.myAnimator.CrossFade("Rifle_ShootOnce", 0.2f);
												}
												this.myNavMesh.avoidancePriority = 51;
												this.myAnimator.SetBool("FireStanding", true);
												this.myAnimator.SetBool("Walk_Danger", false);
												this.myAnimator.SetBool("Fire", true);
												this.AgressiveShooting += Time.deltaTime;
												if (this.AgressiveShooting >= 0.7)
												{
													this.AgressiveShooting = 0f;
													if (this.AimController)
													{
														this.AimController.enabled = true;
														this._setAimController(this.AimPlayerH);
													}
													this.Run = false;
													this.Shoot_FX2();
												}
											}
											else
											{
												// After the standing phase a side is picked once
												// with the same 50 per cent roll. A new strafe point
												// 11 units to that side of the player is set
												// whenever the agent reaches its destination.
												if (!this.chose_direction)
												{
													this.rndF = UnityEngine.Random.Range(0, 100);
													if (this.rndF < 50f)
													{
														this.walk_right = false;
													}
													else
													{
														this.walk_right = true;
													}
													this.chose_direction = true;
												}
												this.myNavMesh.speed = this.walk_speed_danger;
												this.myAnimator.SetBool("Walk_Danger", true);
												this.myAnimator.SetBool("FireStanding", false);
												if (this.myNavMesh.remainingDistance > 0.1 && !this.myAnimator.GetNextAnimatorStateInfo(0).IsName("Moving_Agressive") && !this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Moving_Agressive"))
												{
													this.myAnimator.CrossFade("Moving_Agressive", 0.2f);
												}
												if (this.myNavMesh.remainingDistance <= 0f)
												{
													if (!this.walk_right)
													{
														this.myNavMesh.SetDestination(this.thePlayer.transform.position + this.thePlayer.transform.right * 11f);
													}
													else
													{
														this.myNavMesh.SetDestination(this.thePlayer.transform.position - this.thePlayer.transform.right * 11f);
													}
													this.debugPrint();
												}
												if (this.myNavMesh.remainingDistance > 0.1)
												{
													this.myNavMesh.Resume();
												}
												this.AgressiveShooting += Time.deltaTime;
												if (this.AgressiveShooting >= 0.7)
												{
													this.AgressiveShooting = 0f;
													if (this.AimController)
													{
														this.AimController.enabled = true;
														this._setAimController(this.AimPlayerH);
													}
													this.Run = false;
													this.Shoot_FX2();
												}
											}
										}
									}
								}
							}
							else if (this.Always_Stay_in_Cover)
							{
								// Stay-in-cover mode is paused while reloading.
								if (!this.Reloading)
								{
									if (!this.inCombat)
									{
										// Out of combat the soldier only watches for the player.
										// When CheckPlayer reports combat, it opens fire from a
										// crouch at once, with ReactionTime below zero and a 0.1 s
										// window.
										this.CheckPlayer();
										if (this.inCombat)
										{
											this.Stand_Fire = true;
											this.OnSubIdle = false;
											this.ReactionTime = -1f;
											this.TimeToShoot = 0.1f;
											this.myAnimator.SetBool("Crouch", true);
											this.myAnimator.SetBool("Fire", true);
											// Layer -1 lets the Animator use the first layer that
											// has the state, 0.75 is the transition length in
											// normalized time, and 0.6 starts the crouch loop 60
											// per cent into its clip.
											this.myAnimator.CrossFade("Rifle_CrouchLoop", 0.75f, -1, 0.6f);
										}
									}
									else
									{
										this.TimeAlways_cover += Time.deltaTime;
										// In combat the soldier leaves cover once it has stayed
										// TimeA_Cover seconds and the player is within
										// Distance_to_move_fromCover. It turns aggressive unless
										// in close quarters.
										if (this.TimeAlways_cover >= this.TimeA_Cover && Vector3.Distance(base.transform.position, this.thePlayer.transform.position) <= this.Distance_to_move_fromCover)
										{
											this.Always_Stay_in_Cover = false;
											if (!this.CloseQuarters)
											{
												this.Agressive = true;
											}
										}
									}
									this.ReactionTime -= Time.deltaTime;
									this.Timein_Stand_Fire_Static += Time.deltaTime;
									// Separately, 20 s of static fire ends static mode and clears
									// cover.
									if (this.Timein_Stand_Fire_Static > 20.0)
									{
										if (!this.Always_Stay_in_Cover && !this.CloseQuarters)
										{
											this.Agressive = true;
										}
										this.Stand_Fire_Static = false;
										this.Timein_Stand_Fire_Static = 0f;
										this.SetCover_null();
									}
									if (this.ReactionTime <= 0f)
									{
										// While the player is under 8 units, the window is held at
										// 3 s so the soldier keeps shooting. From 0 upward it
										// fires until TimeShooting runs out; between -5 and 0 it
										// crouches without firing; below -5 a new 3 s window
										// starts.
										this.TimeToShoot -= Time.deltaTime;
										this.aDistanciaV = Vector3.Distance(base.transform.position, this.thePlayer.transform.position);
										if (this.aDistanciaV < 8.0)
										{
											this.TimeToShoot = 3f;
										}
										if (this.TimeToShoot >= 0f)
										{
											this.TimeShooting -= Time.deltaTime;
											if (this.TimeShooting > 0f)
											{
												this.noFire = false;
												this.myAnimator.SetBool("Fire", true);
											}
											else
											{
												this.noFire = true;
												this.TimeShooting = this.Time_AI_Shoots;
												this.TimeToShoot = -5f;
												this.myAnimator.SetBool("Fire", false);
											}
										}
										else if (this.TimeToShoot >= -5f)
										{
											this.myAnimator.SetBool("Fire", false);
											this.myAnimator.SetBool("Crouch", true);
										}
										else
										{
											this.TimeToShoot = 3f;
										}
									}
								}
							}
							else if (this.Stand_Fire_CloseQuarters)
							{
								// Close-quarters stand-and-fire is paused while reloading. With
								// Run set, the soldier first sprints to DestinyCover, or fires on
								// the spot if there is none.
								if (!this.Reloading)
								{
									if (this.Run)
									{
										if (this.DestinyCover)
										{
											this.aDistanciaV = Vector3.Distance(base.transform.position, this.DestinyCover.transform.position);
											this.myAnimator.SetBool("Run", true);
											if (!this.myAnimator.GetNextAnimatorStateInfo(0).IsName("Rifle_SprintLoop") && !this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Rifle_SprintLoop"))
											{
												this.myAnimator.CrossFade("Rifle_SprintLoop", 0.2f);
											}
											this.CheckPlayer_Searching();
											if (this.AimIK)
											{
												this.AimIK.enabled = false;
											}
											if (this.AimController)
											{
												this.AimController.enabled = false;
											}
											if (this.DestinyCover)
											{
												this.myNavMesh.speed = 3.7f;
												this.myNavMesh.SetDestination(this.DestinyCover.transform.position);
												this.myNavMesh.avoidancePriority = 10;
												this.debugPrint();
												this.myNavMesh.Resume();
											}
											// This uses the same stuck counter as flanking but
											// with a 0.4 unit tolerance. After 20 frames with
											// little movement the soldier stops and fires
											// standing; before that, a near-stuck frame drops it
											// into a crouch.
											this.cDistancia = Vector3.Distance(this.Oldposition, base.transform.position);
											if (this.cDistancia <= 0.4f)
											{
												this.contaPos++;
												if (this.contaPos >= 20)
												{
													this.contaPos = 0;
													this.myNavMesh.Stop();
													this.myAnimator.SetBool("Fire", true);
													if (!this.myAnimator.GetNextAnimatorStateInfo(0).IsName("Rifle_ShootOnce") && !this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Rifle_ShootOnce"))
													{
														this.myAnimator.CrossFade("Rifle_ShootOnce", 0.2f);
													}
													this.myAnimator.SetBool("Run", false);
													this.Stand_Fire_CloseQuarters = true;
													this.Idle = false;
													this.Run = false;
													this.AimController.enabled = true;
													this._setAimController(this.AimPlayerH);
													this.Stand_Fire_Static = false;
													this.ReactionTime = UnityEngine.Random.Range(0.2f, 0.6f);
												}
												else if (!this.myAnimator.GetNextAnimatorStateInfo(0).IsName("Rifle_CrouchLoop") && !this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Rifle_CrouchLoop"))
												{
													this.myAnimator.CrossFade("Rifle_CrouchLoop", 0.2f);
													this.myAnimator.SetBool("Crouch", true);
													this.myAnimator.SetBool("Run", false);
												}
											}
											this.Oldposition = base.transform.position;
										}
										else
										{
											this.myNavMesh.Stop();
											this.myAnimator.SetBool("Fire", true);
											if (!this.myAnimator.GetNextAnimatorStateInfo(0).IsName("Rifle_ShootOnce") && !this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Rifle_ShootOnce"))
											{
												this.myAnimator.CrossFade("Rifle_ShootOnce", 0.2f);
											}
											this.myAnimator.SetBool("Run", false);
											this.Stand_Fire_CloseQuarters = true;
											this.Idle = false;
											this.Run = false;
											this.AimController.enabled = true;
											this._setAimController(this.AimPlayerH);
											this.Stand_Fire_Static = false;
											this.ReactionTime = UnityEngine.Random.Range(0.2f, 0.6f);
										}
									}
									else
									{
										// Without a run, melee under 2 units takes over. Otherwise
										// the soldier fires in place until
										// Timein_Stand_Fire_Static passes
										// Time_Timein_Stand_Fire_CC, then re-rolls that limit
										// between 3 and 6 s and looks for new cover.
										this.aDistanciaX = Vector3.Distance(base.transform.position, this.thePlayer.transform.position);
										if (this.aDistanciaX < 2f && !this.Melee)
										{
											this.Melee = true;
											this.myNavMesh.avoidancePriority = 50;
											if (this.myNavMesh.enabled)
											{
												this.myNavMesh.Stop();
											}
											this.myAnimator.SetBool("Melee", true);
										}
										else
										{
											if (this.myAnimator.GetNextAnimatorStateInfo(0).IsName("Rifle_SprintLoop"))
											{
												if (this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Rifle_SprintLoop"))
												{
													// Being fully in the sprint loop sets the time in
													// place to 10, which already exceeds any limit drawn
													// between 3 and 6 s, so the new cover search happens
													// this frame.
													this.Timein_Stand_Fire_Static = 10f;
												}
											}
											this.ReactionTime -= Time.deltaTime;
											this.Timein_Stand_Fire_Static += Time.deltaTime;
											if (this.Timein_Stand_Fire_Static > this.Time_Timein_Stand_Fire_CC)
											{
												this.Stand_Fire_Static = false;
												this.Time_Timein_Stand_Fire_CC = UnityEngine.Random.Range(3f, 6f);
												this.Timein_Stand_Fire_Static = 0f;
												this.SetCover_null();
												this.Search_for_Cover();
											}
											if (this.ReactionTime <= 0f)
											{
												// This cycle is shorter than in the other modes.
												// Under 8 units the window is held at 0.3 s; a burst
												// ends with a -0.5 s pause, values down to -1
												// crouch, and below -1 a 0.7 s window starts.
												this.TimeToShoot -= Time.deltaTime;
												this.aDistanciaV = Vector3.Distance(base.transform.position, this.thePlayer.transform.position);
												if (this.aDistanciaV < 8.0)
												{
													this.TimeToShoot = 0.3f;
												}
												if (this.TimeToShoot >= 0f)
												{
													this.TimeShooting -= Time.deltaTime;
													if (this.TimeShooting > 0f)
													{
														this.noFire = false;
														this.myAnimator.SetBool("Fire", true);
													}
													else
													{
														this.noFire = true;
														this.TimeShooting = this.Time_AI_Shoots;
														this.TimeToShoot = -0.5f;
														this.myAnimator.SetBool("Fire", false);
													}
												}
												else if (this.TimeToShoot >= -1f)
												{
													this.myAnimator.SetBool("Fire", false);
													this.myAnimator.SetBool("Crouch", true);
												}
												else
												{
													this.TimeToShoot = 0.7f;
												}
											}
										}
									}
								}
							}
							else if (this.Stand_Fire_Static)
							{
								// Each frame here adds to TimeCloseQuarters. Below 12 s the
								// soldier is switched to close-quarters stand-and-fire; at 12 s
								// cover is cleared, a new search runs and the counter restarts.
								if (this.CloseQuarters)
								{
									this.TimeCloseQuarters += Time.deltaTime;
									if (this.TimeCloseQuarters >= 12f)
									{
										this.SetCover_null();
										this.Search_for_Cover();
										this.TimeCloseQuarters = 0f;
									}
									else
									{
										this.myNavMesh.Stop();
										this.myAnimator.SetBool("Fire", true);
										if (!this.myAnimator.GetNextAnimatorStateInfo(0).IsName("Rifle_ShootOnce") && !this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Rifle_ShootOnce"))
										{
											this.myAnimator.CrossFade("Rifle_ShootOnce", 0.2f);
										}
										this.myAnimator.SetBool("Run", false);
										this.Stand_Fire_CloseQuarters = true;
										this.Idle = false;
										this.Stand_Fire_Static = false;
										this.ReactionTime = UnityEngine.Random.Range(0.2f, 0.6f);
									}
								}
								else if (!this.Reloading)
								{
									// Out of close quarters, static fire lasts at most 20 s. The
									// soldier then turns aggressive, unless tied to cover, and
									// drops its cover.
									this.ReactionTime -= Time.deltaTime;
									this.Timein_Stand_Fire_Static += Time.deltaTime;
									if (this.Timein_Stand_Fire_Static > 20.0)
									{
										if (!this.Always_Stay_in_Cover && !this.CloseQuarters)
										{
											this.Agressive = true;
										}
										this.Stand_Fire_Static = false;
										this.Timein_Stand_Fire_Static = 0f;
										this.SetCover_null();
									}
									if (this.ReactionTime <= 0f)
									{
										this.TimeToShoot -= Time.deltaTime;
										this.aDistanciaV = Vector3.Distance(base.transform.position, this.thePlayer.transform.position);
										if (this.aDistanciaV < 8.0)
										{
											// Under 8 units the window is pinned to 0, so the
											// soldier keeps firing bursts instead of pausing.
											this.TimeToShoot = 0f;
										}
										if (this.TimeToShoot >= 0f)
										{
											this.TimeShooting -= Time.deltaTime;
											if (this.TimeShooting > 0f)
											{
												this.noFire = false;
												this.myAnimator.SetBool("Fire", true);
											}
											else
											{
												this.noFire = true;
												this.TimeShooting = this.Time_AI_Shoots;
												this.TimeToShoot = -5f;
												this.myAnimator.SetBool("Fire", false);
											}
										}
										else if (this.TimeToShoot >= -5f)
										{
											this.myAnimator.SetBool("Fire", false);
											this.myAnimator.SetBool("Crouch", true);
										}
										else
										{
											this.TimeToShoot = 3f;
										}
									}
								}
							}
							else if (this.Stand_Fire)
							{
								// Stand-and-fire hands over to the close-quarters mode at once
								// when CloseQuarters is set, but the rest of this branch still
								// runs for this frame.
								if (this.CloseQuarters)
								{
									this.Stand_Fire_CloseQuarters = true;
									this.Stand_Fire = false;
								}
								if (!this.Reloading)
								{
									this.ReactionTime -= Time.deltaTime;
									if (this.ReactionTime <= 0f)
									{
										// Here a negative TimeToShoot means fire. A burst runs
										// until TimeShooting is used up, then TimeToShoot is set
										// to 3; since this branch never lowers it, the soldier
										// reaches the decision below on the next frames.
										if (this.TimeToShoot < 0f)
										{
											this.TimeShooting -= Time.deltaTime;
											if (this.TimeShooting > 0f)
											{
												this.noFire = false;
												this.myAnimator.SetBool("Fire", true);
											}
											else
											{
												this.noFire = true;
												this.TimeShooting = this.Time_AI_Shoots;
												this.TimeToShoot = 3f;
												this.myAnimator.SetBool("Fire", false);
											}
										}
										else if (!this.Agressive)
										{
											// The roll gives 0 to 99, and the soldier goes
											// aggressive when it is at most Agression_Percentage:
											// with 30, values 0 to 30 win, which is 31 of 100.
											// CanBecomeAgressive off forces 100, which loses
											// unless the percentage is 100 or more. Close quarters
											// forces -10, which wins for any percentage of -10 or
											// more, but Agressive itself stays false there and
											// only cover is cleared and Shoud_I_Run called.
											this.Decision = UnityEngine.Random.Range(0, 100);
											if (!this.CanBecomeAgressive)
											{
												this.Decision = 100;
											}
											if (this.CloseQuarters)
											{
												this.Decision = -10;
											}
											if (this.Decision <= this.Agression_Percentage)
											{
												if (this.DestinyCover)
												{
													this.DestinyCover = null;
												}
												if (!this.Always_Stay_in_Cover && !this.CloseQuarters)
												{
													this.Agressive = true;
												}
												this.SetCover_null();
												this.Shoud_I_Run();
												if (this.sendFireMessage >= 3f)
												{
													this.myPlatoon.SendMessage("Fire", base.transform.position);
													this.sendFireMessage = 0f;
												}
												if (!this.myAnimator.GetNextAnimatorStateInfo(0).IsName("Moving_Agressive") && !this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Moving_Agressive"))
												{
													this.myAnimator.CrossFade("Moving_Agressive", 0.2f);
												}
											}
											else if (this.fake_aimAtme == null)
											{
												// When not going aggressive, and unless tied to
												// cover, the soldier checks whether it is seen in
												// cover. With InCover_And_Visible false and
												// Visible_for at 0.3 s or more, it looks for new
												// cover and leaves stand-and-fire with StaticCover
												// and inView set.
												if (!this.Always_Stay_in_Cover)
												{
													this.Does_Player_See_Me_UnderCover();
													if (!this.InCover_And_Visible && this.Visible_for >= 0.3f)
													{
														this.Visible_for = 0f;
														this.myAnimator.SetBool("Fire", false);
														this.Search_for_Cover();
														this.Stand_Fire = false;
														this.StaticCover = true;
														this.inView = true;
													}
													this.myAnimator.SetBool("Crouch", true);
												}
												this.AimIK.enabled = true;
												if (this.AimController)
												{
													this.AimController.enabled = true;
													this._setAimController(this.AimPlayerH);
												}
											}
										}
									}
								}
							}
							else if (!this.Reloading)
							{
								// This is the default movement when no mode above applies and the
								// soldier is not reloading: a plain run, a crouched walk, timed
								// firing from view, idling or patrolling.
								if (this.Run)
								{
									// A plain run targets the agent's destination, which is
									// re-targeted to DestinyCover when set. It uses the same
									// 20-frame stuck counter as flanking, and being stuck turns
									// the soldier aggressive on the spot.
									this.aDistanciaV = Vector3.Distance(base.transform.position, this.myNavMesh.destination);
									this.myAnimator.SetBool("Run", true);
									if (!this.myAnimator.GetNextAnimatorStateInfo(0).IsName("Rifle_SprintLoop") && !this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Rifle_SprintLoop"))
									{
										this.myAnimator.CrossFade("Rifle_SprintLoop", 0.2f);
									}
									this.CheckPlayer_Searching();
									if (this.AimIK)
									{
										this.AimIK.enabled = false;
									}
									if (this.AimController)
									{
										this.AimController.enabled = false;
									}
									if (this.DestinyCover)
									{
										this.myNavMesh.speed = 3.7f;
										this.myNavMesh.SetDestination(this.DestinyCover.transform.position);
										this.myNavMesh.avoidancePriority = 10;
										this.debugPrint();
										this.myNavMesh.Resume();
									}
									this.cDistancia = Vector3.Distance(this.Oldposition, base.transform.position);
									if (this.cDistancia <= 0.1f)
									{
										this.contaPos++;
										if (this.contaPos >= 20)
										{
											this.contaPos = 0;
											this.RunView = true;
										}
									}
									this.Oldposition = base.transform.position;
									if (this.RunView)
									{
										this.RunView = false;
										this.Run = false;
										this.myNavMesh.avoidancePriority = 50;
										if (this.myNavMesh.enabled)
										{
											this.myNavMesh.Stop();
										}
										if (!this.Always_Stay_in_Cover && !this.CloseQuarters)
										{
											this.Agressive = true;
										}
										this.SetCover_null();
										if (this.sendFireMessage >= 3f)
										{
											this.myPlatoon.SendMessage("Fire", base.transform.position);
											this.sendFireMessage = 0f;
										}
										this.AimIK.enabled = true;
										if (this.AimController)
										{
											this.AimController.enabled = true;
											this._setAimController(this.AimPlayerH);
										}
										if (!this.myAnimator.GetNextAnimatorStateInfo(0).IsName("Moving_Agressive") && !this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Moving_Agressive"))
										{
											this.myAnimator.CrossFade("Moving_Agressive", 0.2f);
										}
									}
									else if (this.aDistanciaV < 0.1)
									{
										// On arrival within 0.1 units, go_Stand_Fire_Static starts
										// static fire; otherwise a run to real cover becomes
										// stay-in-cover mode.
										this.Run = false;
										if (this.AimIK)
										{
											this.AimIK.enabled = true;
										}
										if (this.AimController)
										{
											this.AimController.enabled = true;
											this._setAimController(this.AimPlayerH);
										}
										this.myAnimator.SetBool("Crouch_Walk", false);
										this.myAnimator.SetBool("Run", false);
										if (this.go_Stand_Fire_Static)
										{
											this.RealCover_history = false;
											this.Stand_Fire_Static = true;
											this.Timein_Stand_Fire_Static = 0f;
											this.go_Stand_Fire_Static = false;
										}
										else if (this.RealCover_history)
										{
											this.RealCover_history = false;
											this.Always_Stay_in_Cover = true;
										}
									}
								}
								else
								{
									if (this.Walking_Crouch)
									{
										// A crouched walk ends when within 0.2 units of the
										// destination, or when the distance is exactly the same as
										// last frame, which treats an agent that did not move at
										// all as done. The stalled case always starts static fire;
										// arrival does so only when go_Stand_Fire_Static is set.
										this.aDistanciaX = Vector3.Distance(base.transform.position, this.myNavMesh.destination);
										if (this.aDistanciaX < 0.2f)
										{
											this.Walking_Crouch = false;
											if (this.AimIK)
											{
												this.AimIK.enabled = true;
											}
											if (this.AimController)
											{
												this.AimController.enabled = true;
												this._setAimController(this.AimPlayerH);
											}
											this.myAnimator.SetBool("Crouch_Walk", false);
											this.myAnimator.SetBool("Run", false);
											if (this.go_Stand_Fire_Static)
											{
												this.Stand_Fire_Static = true;
												this.Timein_Stand_Fire_Static = 0f;
												this.go_Stand_Fire_Static = false;
											}
										}
										else if (this.oldDistanciaX == this.aDistanciaX)
										{
											this.Walking_Crouch = false;
											if (this.AimIK)
											{
												this.AimIK.enabled = true;
											}
											if (this.AimController)
											{
												this.AimController.enabled = true;
												this._setAimController(this.AimPlayerH);
											}
											this.myAnimator.SetBool("Crouch_Walk", false);
											this.myAnimator.SetBool("Run", false);
											this.Stand_Fire_Static = true;
											this.Timein_Stand_Fire_Static = 0f;
											this.go_Stand_Fire_Static = false;
										}
										this.oldDistanciaX = this.aDistanciaX;
									}
									else if (this.inViewTimer > 0f)
									{
										// inViewTimer runs down and wraps back to 4 s when it
										// reaches 0, so this branch stays active once entered.
										this.inViewTimer -= Time.deltaTime;
										if (this.inViewTimer <= 0f)
										{
											this.inViewTimer = 4f;
										}
										this.TimeToShoot -= Time.deltaTime;
										// With inView and StaticCover, the soldier alternates
										// bursts with 3 s pauses. During a pause it checks on
										// every frame whether it is seen in cover, and 1.5 s of
										// Visible_for while InCover_And_Visible is false triggers
										// a new cover search. Without StaticCover it switches to
										// close-quarters stand-and-fire.
										if (this.inView)
										{
											if (this.StaticCover)
											{
												if (this.TimeToShoot < 0f)
												{
													this.TimeShooting -= Time.deltaTime;
													if (this.TimeShooting > 0f)
													{
														this.noFire = false;
														this.myAnimator.SetBool("Fire", true);
													}
													else
													{
														this.noFire = true;
														this.TimeShooting = this.Time_AI_Shoots;
														this.TimeToShoot = 3f;
														this.myAnimator.SetBool("Fire", false);
													}
												}
												else
												{
													if (!this.Always_Stay_in_Cover)
													{
														this.Does_Player_See_Me_UnderCover();
														if (!this.InCover_And_Visible)
														{
															this.Visible_for += Time.deltaTime;
															if (this.Visible_for >= 1.5)
															{
																this.Visible_for = 0f;
																this.Search_for_Cover();
															}
														}
														this.myAnimator.SetBool("Crouch", true);
													}
													this.AimIK.enabled = true;
													if (this.AimController)
													{
														this.AimController.enabled = true;
														this._setAimController(this.AimPlayerH);
													}
												}
											}
											else
											{
												this.Stand_Fire_CloseQuarters = true;
												this.Stand_Fire = false;
											}
										}
										else
										{
											// Until inView is set, and once the player is within
											// 15 units with InCover_And_Visible false, a fresh 0
											// to 99 roll on each frame gives a 70 in 100 chance to
											// set inView and otherwise turns the soldier
											// aggressive. NeverAgressive forces the roll to 0, so
											// inView is always set.
											this.aDistanciaX = Vector3.Distance(base.transform.position, this.thePlayer.transform.position);
											if (this.aDistanciaX < 15.0)
											{
												this.Visible_for += Time.deltaTime;
												if (!this.Always_Stay_in_Cover)
												{
													this.Does_Player_See_Me_UnderCover();
												}
												if (!this.InCover_And_Visible)
												{
													this.Decisions_2 = UnityEngine.Random.Range(0, 100);
													if (this.NeverAgressive)
													{
														this.Decisions_2 = 0;
													}
													if (this.Decisions_2 < 70)
													{
														this.inView = true;
													}
													else
													{
														if (this.DestinyCover)
														{
															this.DestinyCover = null;
														}
														if (!this.Always_Stay_in_Cover && !this.CloseQuarters)
														{
															this.Agressive = true;
														}
														this.SetCover_null();
														if (this.sendFireMessage >= 3f)
														{
															this.myPlatoon.SendMessage("Fire", base.transform.position);
															this.sendFireMessage = 0f;
														}
														if (!this.myAnimator.GetNextAnimatorStateInfo(0).IsName("Moving_Agressive") && !this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Moving_Agressive"))
														{
															this.myAnimator.CrossFade("Moving_Agressive", 0.2f);
														}
														this.Shoud_I_Run();
													}
												}
											}
										}
									}
									else if (this.Idle)
									{
										// Idle watches for the player, using CheckPlayer_Searching
										// out of combat and CheckPlayer in combat, and alternates
										// between two phases on myTime.
										if (!this.inCombat)
										{
											this.CheckPlayer_Searching();
										}
										else
										{
											this.CheckPlayer();
										}
										this.myTime += Time.deltaTime;
										this.myAnimator.SetBool("Investigate", false);
										if (!this.OnSubIdle)
										{
											// When not InAlert, the first phase ends at 0.1 s and
											// resets myTime to 0. The second ends 0.1 s later,
											// resets myTime to -2 and makes a decision, so the
											// first phase then lasts 2.1 s and decisions come
											// about every 2.2 s. With InAlert, myTime is never
											// reset, so the phases flip on every frame.
											if (this.myTime >= 0.1)
											{
												this.OnSubIdle = true;
												if (!this.InAlert)
												{
													this.myTime = 0f;
												}
												this.rndF = UnityEngine.Random.Range(1, 100);
												this.rndF = 20f;
											}
										}
										else
										{
											this.myAnimator.SetBool("Investigate", false);
											if (this.AimController && !this.ignorePlayer)
											{
												this.AimController.enabled = true;
												this._setAimController(this.AimPlayerH);
											}
											if (this.myTime >= 0.1)
											{
												this.OnSubIdle = false;
												if (!this.InAlert)
												{
													this.myTime = -2f;
												}
												if (this.inCombat)
												{
													// In combat the same aggression roll as in
													// stand-and-fire applies. On a losing roll, a
													// soldier with InCover_And_Visible false crouches
													// and leaves Idle with TimeShooting 32. When the
													// flag is true, it searches for cover, marked for
													// static fire or, in close quarters, close-quarters
													// fire.
													this.Decision = UnityEngine.Random.Range(0, 100);
													if (!this.CanBecomeAgressive)
													{
														this.Decision = 100;
													}
													if (this.Decision <= this.Agression_Percentage)
													{
														if (this.DestinyCover)
														{
															this.DestinyCover = null;
														}
														if (!this.Always_Stay_in_Cover && !this.CloseQuarters)
														{
															this.Agressive = true;
														}
														this.SetCover_null();
														if (this.sendFireMessage >= 3f)
														{
															this.myPlatoon.SendMessage("Fire", base.transform.position);
															this.sendFireMessage = 0f;
														}
														if (!this.myAnimator.GetNextAnimatorStateInfo(0).IsName("Moving_Agressive") && !this.myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Moving_Agressive"))
														{
															this.myAnimator.CrossFade("Moving_Agressive", 0.2f);
														}
														this.Shoud_I_Run();
													}
													else
													{
														this.Visible_for = 0f;
														if (!this.Always_Stay_in_Cover)
														{
															this.Does_Player_See_Me_UnderCover();
														}
														if (!this.InCover_And_Visible)
														{
															this.myAnimator.SetBool("Investigate", false);
															this.myAnimator.SetBool("Crouch", true);
															this.Idle = false;
															this.TimeToShoot = -1f;
															this.TimeShooting = 32f;
															if (this.AimController)
															{
																this.AimController.enabled = true;
																this._setAimController(this.AimPlayerH);
															}
														}
														else
														{
															if (!this.CloseQuarters)
															{
																this.go_Stand_Fire_Static = true;
															}
															else
															{
																this.Stand_Fire_CloseQuarters = true;
															}
															this.Search_for_Cover();
														}
													}
												}
											}
										}
									}
									else if (this.Patrol)
									{
										// Patrol walks between PatrolPoint1 and PatrolPoint2 at
										// patrol_Speed, with wID naming the point being walked to.
										// Reaching it within 0.1 units starts a 10 s wait.
										if (!this.OnPatrol_and_Waiting)
										{
											this.myNavMesh.speed = this.patrol_Speed;
											if (!this.OnWalking)
											{
												this.OnWalking = true;
												this.wID = 1;
												this.myNavMesh.SetDestination(this.PatrolPoint1.position);
												this.debugPrint();
												this.myNavMesh.Resume();
												this.myAnimator.SetBool("Walking", true);
											}
											else
											{
												this.CheckPlayer_Searching();
												// Seeing the player ends the patrol and starts
												// stand-and-fire. After a 0.4 s reaction,
												// TimeToShoot -2 means firing at once for a 4 s
												// burst, after which that branch sets the window to
												// 3 and moves on to its decision.
												if (this.inView)
												{
													this.Patrol = false;
													this.Stand_Fire = true;
													this.ReactionTime = 0.4f;
													this.TimeShooting = 4f;
													this.TimeToShoot = -2f;
													this.myNavMesh.avoidancePriority = 50;
													if (this.myNavMesh.enabled)
													{
														this.myNavMesh.Stop();
													}
													if (this.AimIK)
													{
														this.AimIK.enabled = true;
													}
													if (this.AimController)
													{
														this.AimController.enabled = true;
														this._setAimController(this.AimPlayerH);
													}
													this.myAnimator.SetBool("Fire", true);
													this.myAnimator.SetBool("Walking", false);
												}
												this.aDistanciaX = Vector3.Distance(base.transform.position, this.myNavMesh.destination);
												if (this.aDistanciaX < 0.1)
												{
													this._onWaiting = 10f;
													this.OnWalking = false;
													this.myAnimator.SetBool("Walking", false);
													this.OnPatrol_and_Waiting = true;
												}
											}
										}
										else
										{
											// The player is still watched during the wait. When
											// _onWaiting reaches 0, the soldier heads to the other
											// point and wID flips between 1 and 2.
											this._onWaiting -= Time.deltaTime;
											this.CheckPlayer_Searching();
											if (this._onWaiting <= 0f)
											{
												this.OnWalking = true;
												this._onWaiting = 10f;
												this.OnPatrol_and_Waiting = false;
												this.myAnimator.SetBool("Walking", true);
												if (this.wID == 1)
												{
													this.myNavMesh.SetDestination(this.PatrolPoint2.position);
													this.debugPrint();
													this.myNavMesh.Resume();
													this.wID = 2;
												}
												else if (this.wID == 2)
												{
													this.myNavMesh.SetDestination(this.PatrolPoint1.position);
													this.debugPrint();
													this.myNavMesh.Resume();
													this.wID = 1;
												}
											}
										}
									}
								}
							}
						}
					}
				}
				else if (this.canCheckRag)
				{
					// This runs when the soldier is dead or reacting to a hit and canCheckRag is
					// set. Once the NavMeshAgent is disabled, 0.7 s of TimeDead passes before the
					// ragdoll is enabled, with RagEnabled as the latch that keeps it from being
					// enabled again here.
					if (!this.RagEnabled)
					{
						if (!this.myNavMesh.enabled)
						{
							this.TimeDead += Time.deltaTime;
							if (this.TimeDead >= 0.7)
							{
								this.TimeDead = 0f;
								if (this.AimController)
								{
									this.AimController.enabled = false;
								}
								this.RagEnabled = true;
								this.ragdollUtility.EnableRagdoll();
							}
						}
					}
					else if (this.AimIK != null && this.AimIK.enabled)
					{
						// After the ragdoll is on, an AimIK found enabled again is switched off,
						// EnableRagdoll is called again and the aim controller is disabled.
						this.AimIK.enabled = false;
						this.ragdollUtility.EnableRagdoll();
						if (this.AimController)
						{
							this.AimController.enabled = false;
						}
					}
				}
			}
		}
	}
}
