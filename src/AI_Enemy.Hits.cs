/*
 * Drives an enemy soldier's cover seeking, its reaction after a hit, the damage it takes and
 * several ways it dies. Start builds the raycast layer masks, nav area costs, weapon damage and
 * difficulty-based health once. The cover search then casts from each nearby cover toward the
 * player and sends the agent there, crouching or running, while retagging the cover and telling
 * the platoon. The Kill10 to Kill100 methods turn either a one-shot value stored by DynamicHit_On
 * or a fixed default into hit_Damage and then call Kill. DoneHit and Recheck_Behaviour clear hit,
 * grenade and melee state and pick a firing stance, while the stealth and burn paths set Dead,
 * stop navigation and hand over to ragdoll coroutines.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using UnityStandardAssets.Characters.FirstPerson;
using RootMotion.FinalIK;
using DG.Tweening;
public partial class AI_Enemy : MonoBehaviour
{								   
	/// <summary>
	/// Picks a cover for the agent from every object tagged "Cover" within CoverRadius_toSearch,
	/// ignoring covers closer than 1 unit. The Walking_Crouch and Run checks are made inside the
	/// loop, so once one cover sends the agent moving, every later cover in the array is skipped.
	/// </summary>
	void Search_for_Cover_from_Patrol()
	{	
        myCovers = null;
        if (myCovers == null)
        {
            // Retagged covers ("Cover_done") drop out of this search for every enemy until their
            // tag is set back to "Cover".
            myCovers = GameObject.FindGameObjectsWithTag("Cover");
        }
        if (myCovers != null)
        {
            foreach (GameObject cover in myCovers)
            {
                Distance = Vector3.Distance(cover.transform.position, transform.position);
                if (Distance < CoverRadius_toSearch && Distance > 1)
                {
                    // The ray runs from the cover toward the player's aim object and is tested
                    // against layerMask from Start, so Glass and Enemy layers never block it.
                    the_ray = new Ray(cover.transform.position, thePlayer_aimAtme.transform.position);
                    the_ray.direction = thePlayer_aimAtme.transform.position - the_ray.origin;

                    // A cover is only considered when something lies within 32.2 units along that
                    // line. If nothing is hit, the cover is skipped.
                    if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit, 32.2f, layerMask))
                    {
                        if (!Walking_Crouch && !Run)
                        {
                            // A hit with no Rigidbody counts as cover (else branch below). A hit
                            // Rigidbody counts only when its object is not named "Player" or "Main
                            // Camera", meaning the player is not in direct line from the cover.
                            theHit = hit.collider.GetComponent<Rigidbody>();
                            if (theHit)
                            {
                                if (hit.collider.gameObject.name != "Player")
                                {
                                    if (hit.collider.gameObject.name != "Main Camera")
                                    {
                                        aDistancia_toTarget = Vector3.Distance(transform.position, cover.transform.position);
                                        // Under 2 units the agent crouch-walks at walk_speed;
                                        // otherwise it runs at run_speed, for example a cover 5
                                        // units away takes the run branch.
                                        if (aDistancia_toTarget < 2f)
                                        {
                                            if (DestinyCover)
                                            {
                                                DestinyCover = null;
                                            }
                                            Walking_Crouch = true;


                                            myNavMesh.speed = walk_speed;
                                            myAnimator.SetBool("Crouch_Walk", true);
                                            myNavMesh.SetDestination(cover.transform.position);
                                            DestinyCover = cover;
                                            // Retagging claims the cover so other enemies
                                            // searching by the "Cover" tag will not pick it too;
                                            // the cover is then passed to the _DestinyReset
                                            // coroutine.
                                            DestinyCover.tag = "Cover_done";
                                            StartCoroutine(_DestinyReset(DestinyCover));
                                            // Lower avoidance priority values make this agent more
                                            // important, so others tend to give way while it moves
                                            // to cover.
                                            myNavMesh.avoidancePriority = 10;
                                            myNavMesh.Resume();
                                            if (AimIK)
                                            {
                                                AimIK.enabled = false;
                                            }
                                            if (AimController)
                                            {
                                                AimController.enabled = false;
                                            }
                                            targetMove = cover.transform.position;
                                            // Passes the agent's current position, not the
                                            // cover's, to the platoon's Get_to_Cover receiver.
                                            myPlatoon.SendMessage("Get_to_Cover", transform.position);
                                        }
                                        else
                                        {
                                            if (DestinyCover)
                                            {
                                                DestinyCover = null;
                                            }
                                            myAnimator.SetBool("Run", true);
                                            Run = true;
                                            myNavMesh.speed = run_speed;
                                            DestinyCover = cover;
                                            DestinyCover.tag = "Untagged";
                                            DestinyCover.tag = "Cover_done";
                                            StartCoroutine(_DestinyReset(DestinyCover));
                                            if (AimController)
                                            {
                                                _setAimController(cover.transform);
                                            }
                                            myNavMesh.SetDestination(cover.transform.position);
                                            myNavMesh.avoidancePriority = 10;
                                            myNavMesh.Resume();
                                            if (AimIK)
                                            {
                                                AimIK.enabled = false;
                                            }
                                            if (AimController)
                                            {
                                                AimController.enabled = false;
                                            }
                                            targetMove = cover.transform.position;
                                            myPlatoon.SendMessage("Get_to_Cover", transform.position);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // This branch repeats the crouch or run choice for a hit object
                                // that has no Rigidbody.
                                aDistancia_toTarget2 = Vector3.Distance(transform.position, cover.transform.position);
                                if (aDistancia_toTarget2 < 2f)
                                {
                                    Walking_Crouch = true;

                                    if (DestinyCover)
                                    {
                                        DestinyCover = null;
                                    }
                                    myNavMesh.speed = walk_speed;
                                    if (AimIK)
                                    {
                                        AimIK.enabled = false;
                                    }
                                    if (AimController)
                                    {
                                        AimController.enabled = false;
                                    }
                                    myAnimator.SetBool("Crouch_Walk", true);
                                    myNavMesh.SetDestination(cover.transform.position);
                                    DestinyCover = cover;
                                    DestinyCover.tag = "Cover_done";
                                    StartCoroutine(_DestinyReset(DestinyCover));
                                    myNavMesh.avoidancePriority = 10;
                                    myNavMesh.Resume();
                                    targetMove = cover.transform.position;
                                    myPlatoon.SendMessage("Get_to_Cover", transform.position);
                                }
                                else
                                {
                                    myAnimator.SetBool("Run", false);
                                    Run = true;
                                    if (DestinyCover)
                                    {
                                        DestinyCover = null;
                                    }
                                    myNavMesh.speed = run_speed;
                                    myAnimator.SetBool("Run", true);
                                    if (AimController)
                                    {
                                        _setAimController(cover.transform);
                                    }
                                    myNavMesh.SetDestination(cover.transform.position);
                                    DestinyCover = cover;
                                    DestinyCover.tag = "Cover_done";
                                    StartCoroutine(_DestinyReset(DestinyCover));
                                    myNavMesh.Resume();
                                    myNavMesh.avoidancePriority = 10;
                                    if (AimIK)
                                    {
                                        AimIK.enabled = false;
                                    }
                                    if (AimController)
                                    {
                                        AimController.enabled = false;
                                    }
                                    targetMove = cover.transform.position;
                                    myPlatoon.SendMessage("Get_to_Cover", transform.position);
                                }
                            }
                        }
                    }
                }

            }
        }
    }


	/// <summary>
	/// Gives a 50% chance of setting AgressiveRun when not in close quarters: the integer Range(0,
	/// 100) yields 0 to 99, and 50 of those values are below 50. It never clears the flag.
	/// </summary>
	void Shoud_I_Run()
	{
		if(!CloseQuarters)
		{
			rndF = UnityEngine.Random.Range (0, 100);
			if (rndF < 50) {
				AgressiveRun = true;
			}
		}

	}



    /// <summary>
    /// Plays a glass-break sound at hit.point, the shared hit field left by the most recent raycast
    /// stored into it. Release lets FMOD free the instance once it finishes playing.
    /// </summary>
    void PlayPratos()
    {

        FMOD.Studio.EventInstance _evt = FMODUnity.RuntimeManager.CreateInstance("event:/Environment/GlassBreak2");
        _evt.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(hit.point));
        _evt.start();
        _evt.release();
    }




    /// <summary>
    /// Runs once before the first frame. It must finish before the cover search and the Kill*
    /// methods run, since they rely on layerMask and myPlayer_Manager.
    /// </summary>
    void Start()
    {
		int myMask =  LayerMask.NameToLayer("Glass");

		// Builds a mask that excludes Glass and Enemy. After this line and the next it is all
		// layers except Glass. The double inversion then turns it into Glass plus Enemy and back
		// into "everything but" those two. With Glass as layer 8 and Enemy as 9, the final mask
		// has every bit set except bits 8 and 9.
		layerMask = 1 << myMask;

		layerMask = ~layerMask;

		int myMask2 =  LayerMask.NameToLayer("Enemy");

		layerMask = ~layerMask | (1 << myMask2);

		layerMask = ~layerMask;


		int myMask3 =  LayerMask.NameToLayer("PostProcessing");

		// layerMask_noPost is every layer except PostProcessing. layerMask_WithPost below is every
		// layer except fishWall.
		layerMask_noPost = 1 << myMask3;

		layerMask_noPost = ~layerMask_noPost;


		int myMask4 =  LayerMask.NameToLayer("fishWall");

		layerMask_WithPost = 1 << myMask4;

		layerMask_WithPost = ~layerMask_WithPost;

		// Stored as a layer index, not a bit mask.
		layerBlockAI = LayerMask.NameToLayer ("BlockAI");

        if (NavAreas)
        {
            // NavArea 1 makes area 3 cheap (cost 1) and area 0 thirty times dearer, so paths
            // favour area 3. Any other value reverses this.
            if (NavArea == 1)
            {

                myNavMesh.SetAreaCost(0, 30);
                myNavMesh.SetAreaCost(3, 1);

            }
            else
            {

                myNavMesh.SetAreaCost(0, 1);
                myNavMesh.SetAreaCost(3, 30);

            }
        }
        // Random float between 2.5 and 8.5.
        CommentCount = UnityEngine.Random.Range(2.5f, 8.5f);												  
        if (myPlayer_Manager == null)
        {
            // Fetched here because the Kill* methods read SMG_ArmorPiercing from it.
            myPlayer_Manager = myCamera.GetComponent<player_manager>();
        }
        PlayerCamera = Camera.main;
        if (fpsPlayer == null)
        {
            fpsPlayer = thePlayer.GetComponent<FirstPersonController>();
        }
        if (WeaponID == 2)
        {
            DAMAGE_PLAYER = 12;
        }

			// Difficulty 0 gives 100 health and 1 gives 160. Any other value keeps the health
			// already set on the component.
			if (myPlayer_Manager.OPTIONS_DIFFICULTY == 0) {
				Health = 100;

			} else if (myPlayer_Manager.OPTIONS_DIFFICULTY == 1) {
				Health = 160;

			}
    }
    /// <summary>
    /// Plays a 3D footstep at the agent only while unpaused and while _Relax is 0.
    /// </summary>
    void PlaySteps()
    {
		if (!AI_Paused) 
		{
			if (_Relax == 0) {
				FMOD.Studio.EventInstance _evt = FMODUnity.RuntimeManager.CreateInstance ("event:/AI/Cement_Foot_Steps");
				_evt.set3DAttributes (FMODUnity.RuntimeUtils.To3DAttributes (transform.position));
				_evt.start ();
				_evt.release ();
			}
		}
    }
    /// <summary>
    /// Clears the transient hit, grenade and melee state, then picks a firing stance. It matches
    /// DoneHit except that it never rolls for a retreat.
    /// </summary>
    void Recheck_Behaviour()
    {
        DoneHit_flag = true;

		Timer_back_Normal = 0;						
        imHitTime = 0;
		myAnimator.SetBool ("T_Grenade_Far", false);

        GrenadeTime = 0;
        ThrowGrenade = false;
        ThrowingG = false;
        Melee = false;
        // Root motion is switched off so the NavMeshAgent, not the animation, moves the body
        // again.
        myAnimator.applyRootMotion = false;

		if (Health > 0) {
			// A hit during a reload ends it at once with a full clip, so the agent does not resume
			// a half-finished reload animation.
			if (Reloading) {
                Reloading = false;
                CurrentAmmo = FullClip;
                inViewTimer = 1;
                TimeToShoot = -1;
			
				myAnimator.SetBool ("Reload", false);
			}


			// Aggressive agents go back to standing burst fire, aimed at AimPlayerH or, when set,
			// at fake_aimAtme.
			if (Agressive) {

				if (fake_aimAtme == null) {
					if (AimIK) {
						AimIK.enabled = true;
					}
				
					myAnimator.SetBool ("Crouch", false);
					myAnimator.SetBool ("FireStanding", false);
					myAnimator.SetBool ("Fire", false);
				
				
				
					// Crossfades over 0.75 of the normalized duration on the first layer holding
					// the state, starting the clip 60% through.
					myAnimator.CrossFade ("Rifle_ShootBurst_A", 0.75f, -1, 0.6f);
				
					TimeShooting_Standing = 0;																
					AgressiveShooting = 0.1f;
					if (AimController) {
						AimController.enabled = true;
						_setAimController (AimPlayerH);
					}

				} else {
					myAnimator.SetBool ("Crouch", false);
					myAnimator.SetBool ("FireStanding", false);
					myAnimator.SetBool ("Fire", false);
					myAnimator.CrossFade ("Rifle_ShootBurst_A", 0.75f, -1, 0.6f);
					TimeShooting_Standing = 0;
					AgressiveShooting = 0.1f;
					_setAimController (fake_aimAtme.transform);
				}

			} else {
				// A running agent stops running and, unless told to always stay in cover or in
				// close quarters, becomes aggressive before firing standing.
				if (Run) {
					Run = false;



					if (!Always_Stay_in_Cover) {
						if (!CloseQuarters) {
							Agressive = true;
						}
					}
				

					if (AimIK) {
						AimIK.enabled = true;
					}
					myAnimator.SetBool ("Crouch", false);
					myAnimator.SetBool ("FireStanding", false);
					myAnimator.SetBool ("Fire", false);
					myAnimator.CrossFade ("Rifle_ShootBurst_A", 0.75f, -1, 0.6f);
					if (myNavMesh.enabled) {
						myNavMesh.Resume ();
					}
					TimeShooting_Standing = 0;
					AgressiveShooting = 0.1f;
					ReactionTime = -1f;
					TimeToShoot = 0.1f;
					if (AimController) {
						AimController.enabled = true;
						_setAimController (AimPlayerH);
					}
				
				} else {
					// Otherwise the agent fires from a crouch, with ReactionTime -1 and
					// TimeToShoot 0.1 so firing starts almost at once.
					if (Idle) {
					
						Stand_Fire = true;
					
						OnSubIdle = false;

						ReactionTime = -1;
						TimeToShoot = 0.1f;

						myAnimator.SetBool ("Crouch", true);
						myAnimator.SetBool ("Fire", true);
						myAnimator.CrossFade ("Rifle_CrouchLoop", 0.75f, -1, 0.6f);
					
					} else {
						Stand_Fire = true;
					
						if (CloseQuarters) {
							Stand_Fire_CloseQuarters = true;
						}
					
						OnSubIdle = false;

						ReactionTime = -1;
						TimeToShoot = 0.1f;

						myAnimator.SetBool ("Crouch", true);
						myAnimator.SetBool ("Fire", true);
						myAnimator.CrossFade ("Rifle_CrouchLoop", 0.75f, -1, 0.6f);
					}
				}
			}

		} else {
            Debug.Log("sete");
            // Health already at or below zero finishes the agent through Kill with a zero hit
            // point.
            Kill(Vector3.zero);
         }
    }
    /// <summary>
    /// Called after a hit reaction. It resets the same state as Recheck_Behaviour, but may set
    /// Retreat_After_Hit instead of choosing a stance.
    /// </summary>
    void DoneHit()
    {
        DoneHit_flag = true;
		Timer_back_Normal = 0;
        imHitTime = 0;
		myAnimator.SetBool ("T_Grenade_Far", false);

        GrenadeTime = 0;
        ThrowGrenade = false;
        ThrowingG = false;
        Melee = false;
        myAnimator.applyRootMotion = false;

		if (Health > 0) {
            
			if (Reloading) {
                Reloading = false;
                CurrentAmmo = FullClip;
                inViewTimer = 1;
                TimeToShoot = -1;
			
				myAnimator.SetBool ("Reload", false);
			}

			int _random = Random.Range (0, 100);
			// _random ends up 100 unless canRun_ifHit is off or the player is within 7 units
			// (squared distance under 49). In those two cases it is 0. So with canRun_ifHit on and
			// the player 10 units away, 100 >= 70 sets Retreat_After_Hit.
			_random = 100;		   
			if (!canRun_ifHit) {
				_random = 0;
			} else {
				if (SqrDistance (transform.position, thePlayer.transform.position) < 49) {
					_random = 0;
				}
			}
			if (_random >= 70) {
				Retreat_After_Hit = true;
			} else {
				if (Agressive) {

					if (fake_aimAtme == null) {
                        Debug.Log("dois");
                        if (AimIK) {
							AimIK.enabled = true;
						}
				
						myAnimator.SetBool ("Crouch", false);
						myAnimator.SetBool ("FireStanding", false);
						myAnimator.SetBool ("Fire", false);

						myAnimator.CrossFade ("Rifle_ShootBurst_A", 0.75f, -1, 0.6f);
				
						TimeShooting_Standing = 0;																
						AgressiveShooting = 0.1f;
						if (AimController) {
							AimController.enabled = true;
							_setAimController (AimPlayerH);
						}

					} else {
						myAnimator.SetBool ("Crouch", false);
						myAnimator.SetBool ("FireStanding", false);
						myAnimator.SetBool ("Fire", false);
						myAnimator.CrossFade ("Rifle_ShootBurst_A", 0.75f, -1, 0.6f);
						TimeShooting_Standing = 0;
						AgressiveShooting = 0.1f;
						_setAimController (fake_aimAtme.transform);
					}

				} else {
					if (Run) {
						Run = false;



						if (!Always_Stay_in_Cover) {
							if (!CloseQuarters) {
								Agressive = true;
							}
						}
				

						if (AimIK) {
							AimIK.enabled = true;
						}
						myAnimator.SetBool ("Crouch", false);
						myAnimator.SetBool ("FireStanding", false);
						myAnimator.SetBool ("Fire", false);
						myAnimator.CrossFade ("Rifle_ShootBurst_A", 0.75f, -1, 0.6f);
						if (myNavMesh.enabled) {
							myNavMesh.Resume ();
						}
						TimeShooting_Standing = 0;
						AgressiveShooting = 0.1f;
						ReactionTime = -1f;
						TimeToShoot = 0.1f;
						if (AimController) {
							AimController.enabled = true;
							_setAimController (AimPlayerH);
						}
				
					} else {
						if (Idle) {
					
							Stand_Fire = true;
					
							OnSubIdle = false;

							ReactionTime = -1;
							TimeToShoot = 0.1f;

							myAnimator.SetBool ("Crouch", true);
							myAnimator.SetBool ("Fire", true);
							myAnimator.CrossFade ("Rifle_CrouchLoop", 0.75f, -1, 0.6f);
					
						} else {
							Stand_Fire = true;
					
							if (CloseQuarters) {
								Stand_Fire_CloseQuarters = true;
							}
					
							OnSubIdle = false;

							ReactionTime = -1;
							TimeToShoot = 0.1f;

							myAnimator.SetBool ("Crouch", true);
							myAnimator.SetBool ("Fire", true);
							myAnimator.CrossFade ("Rifle_CrouchLoop", 0.75f, -1, 0.6f);
						}
					}
				}
			}
		} else {
            Debug.Log("sete");
            Kill(Vector3.zero);
        }
    }
    /// <summary>
    /// Stores a one-shot damage value. The next of Kill20, Kill30, Kill30Shotgun, Kill50 or Kill100
    /// (in combat) uses it and clears the flag. Kill10 uses and clears it too, but adds no armor
    /// bonus.
    /// </summary>
    void DynamicHit_On(int damageV)
    {
        dynamic_damage = true;
        dynamic_damage_Value = damageV;
    }
	/// <summary>
	/// Kill10 to Kill100 each set hit_Damage and then call Kill. Kill10 uses the pending dynamic
	/// value or 10 and never adds the armor-piercing bonus.
	/// </summary>
	void Kill10(Vector3 hitPoint)
	{
        if (dynamic_damage)
        {
            dynamic_damage = false;

            hit_Damage = dynamic_damage_Value;
        }
        else
        {
            hit_Damage = 10;
        }
        Kill(hitPoint);
	}
	void Kill20(Vector3 hitPoint)
	{
        if (dynamic_damage)
        {
            dynamic_damage = false;

            hit_Damage = dynamic_damage_Value;
            // Armor piercing adds 10 only to a dynamic value. For example, DynamicHit_On(25)
            // followed by this hit gives 35, while the default path stays 30.
            if (myPlayer_Manager.SMG_ArmorPiercing)
            {
                hit_Damage += 10;
            }
        }
        else
        {
            hit_Damage = 30;
        }
        Kill(hitPoint);
	}
	void Kill30Shotgun(Vector3 hitPoint)
	{
        if (dynamic_damage)
        {
            dynamic_damage = false;

            hit_Damage = dynamic_damage_Value;
            if (myPlayer_Manager.SMG_ArmorPiercing)
            {
                hit_Damage += 10;
            }
        }
        else
        {
            // Default shotgun damage is 120, with the armor bonus only on the dynamic path.
            hit_Damage = 120;
        }
        Kill(hitPoint);
	}
	void Kill30(Vector3 hitPoint)
	{
        if (dynamic_damage)
        {
            dynamic_damage = false;

            hit_Damage = dynamic_damage_Value;
            if (myPlayer_Manager.SMG_ArmorPiercing)
            {
                hit_Damage += 10;
            }
        }
        else
        {
            // Default 40 despite the method's name.
            hit_Damage = 40;
        }
        Kill(hitPoint);
	}
	void Kill50(Vector3 hitPoint)
	{
        if (dynamic_damage)
        {
            dynamic_damage = false;
            hit_Damage = dynamic_damage_Value;
            if (myPlayer_Manager.SMG_ArmorPiercing)
            {
                hit_Damage += 10;
            }
        }
        else
        {
            hit_Damage = 50;
        }
        Kill(hitPoint);
	}
	void Kill100(Vector3 hitPoint)
	{
		// Outside combat this hit always does 150, ahead of any dynamic override; in combat the
		// dynamic value, else 30.
		if (!inCombat) {
            hit_Damage = 150;
            Kill(hitPoint);
			return;
		}
        if (dynamic_damage)
        {
            dynamic_damage = false;

            hit_Damage = dynamic_damage_Value;
            if (myPlayer_Manager.SMG_ArmorPiercing)
            {
                hit_Damage += 10;
            }
        }																			
        else
        {
            hit_Damage = 30;
        }
        Kill(hitPoint);

	}
    /// <summary>
    /// Grenade damage is fixed at 150 and ignores both hitPoint and any pending dynamic value.
    /// KillGrenade then handles the death.
    /// </summary>
    void Kill_Grenade(Vector3 hitPoint)
    {
        hit_Damage = 150;
        KillGrenade();
    }
    /// <summary>
    /// Marks the body as dead by name, tag "DeadE" and layer 0 (Default) on each listed bone, so
    /// name and layer checks elsewhere stop treating it as a live enemy. Only _myHips is checked,
    /// so the other bone fields must be assigned whenever it is.
    /// </summary>
    void Set_Dead_name()
    {
        name = "Dead";
        gameObject.tag = "DeadE";

		if(_myHips)
        {

			_myHips.name = "Dead";
			_myHips.layer = 0;																					   


			_myLeftUpLeg.name = "Dead";
			_myLeftUpLeg.layer = 0;


			_myRightUpLeg.name = "Dead";
			_myRightUpLeg.layer = 0;


			_mySpine.name = "Dead";
			_mySpine.layer = 0;

			_myLeftLeg.name = "Dead";
			_myLeftLeg.layer = 0;


			_myRightLeg.name = "Dead";
			_myRightLeg.layer = 0;


			_myLeftArm.name = "Dead";
			_myLeftArm.layer = 0;




			_myLeftForeArm.name = "Dead";
			_myLeftForeArm.layer = 0;

			_myHead.name = "Dead";
			_myHead.layer = 0;

			_myRightArm.name = "Dead";
			_myRightArm.layer = 0;


			_myRightForeArm.name = "Dead";
			_myRightForeArm.layer = 0;		






			setDeadLayer ();
		}
        DisableFlashLight();
    }
	/// <summary>
	/// Same as Set_Dead_name but uses the name "Dead2" and also zeroes timeToEnableRoot.
	/// </summary>
	void Set_Dead2_name()
	{
		name = "Dead2";
		gameObject.tag = "DeadE";

		if(_myHips)
		{
			timeToEnableRoot = 0f;

			_myHips.name = "Dead2";
			_myHips.layer = 0;																					   


			_myLeftUpLeg.name = "Dead2";
			_myLeftUpLeg.layer = 0;


			_myRightUpLeg.name = "Dead2";
			_myRightUpLeg.layer = 0;


			_mySpine.name = "Dead2";
			_mySpine.layer = 0;

			_myLeftLeg.name = "Dead2";
			_myLeftLeg.layer = 0;


			_myRightLeg.name = "Dead2";
			_myRightLeg.layer = 0;


			_myLeftArm.name = "Dead2";
			_myLeftArm.layer = 0;




			_myLeftForeArm.name = "Dead2";
			_myLeftForeArm.layer = 0;

			_myHead.name = "Dead2";
			_myHead.layer = 0;

			_myRightArm.name = "Dead2";
			_myRightArm.layer = 0;


			_myRightForeArm.name = "Dead2";
			_myRightForeArm.layer = 0;		






			setDeadLayer ();
		}
		DisableFlashLight();
	}



		/// <summary>
		/// Runs only on a live enemy that is not in combat. Setting Dead first makes repeat calls
		/// do nothing. It tells the player which stabMe target to use and to run KillAI, tells the
		/// squad, and stops navigation before the Enable_Rag2 coroutine takes over.
		/// </summary>
		public void _Stealth_Kill()
		{
		if(!Dead && !inCombat)
			{
				Dead = true;
				thePlayer.SendMessage ("setTarget", stabMe);
				thePlayer.SendMessage ("KillAI");
				mySquad.SendMessage ("StealthKill");

            if (myNavMesh)
            {
                if (myNavMesh.enabled)
                {
                    myNavMesh.Stop();
                }
                // 100 puts this agent last in avoidance importance, so live agents do not yield to
                // the body.
                myNavMesh.avoidancePriority = 100;
            }
            if (AimController)
            {
                AimController.enabled = false;
            }
            if (AimIK)
            {
                AimIK.enabled = false;
            }
            // No 3D attributes are set, so this sound is not placed at the agent.
            FMOD.Studio.EventInstance _evt = FMODUnity.RuntimeManager.CreateInstance("event:/Player/ClothMove");
            _evt.start();
            _evt.release();

            StartCoroutine(Enable_Rag2());

			}
		}

		/// <summary>
		/// Started by Kill_Burn. After the 4-second burn animation it applies the dead naming,
		/// turns off the grounder and full-body IK, and clears currentlyBurning.
		/// </summary>
		IEnumerator _SetBurning_toFalse()
		{
		yield return new WaitForSeconds (4f);

		Set_Dead_name ();
		if (GrounderIK) {
			GrounderIK.enabled = false;
		}
		if (FullBodyIK) {
			FullBodyIK.enabled = false;
		}

		currentlyBurning = false;
		} 
	 /// <summary>
	 /// Burns the enemy to death with a random burn animation and sound. Flames are switched on
	 /// even if the enemy is already dead, but the rest runs only once because Dead is set inside.
	 /// </summary>
	 public void Kill_Burn()
	{
        if (Flames)
        {
            Flames.enabled = true;
        }

		if(!Dead)
		{
			// Health -10 ensures any later health check sees the enemy as dead.
			Health = -10;
			Dead = true;
			currentlyBurning = true;
		
			StartCoroutine (_SetBurning_toFalse());
			int rndFire = UnityEngine.Random.Range(0, 39);



			// rndFire is an integer from 0 to 38; 0 to 20 picks the first animation and sound.
			if(rndFire <= 20)
			{
				myAnimator.Play("OnFire_4B_SHORT_IPC");

				FMOD.Studio.EventInstance _evt = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Soldiers/Burning/burning_3");
				_evt.set3DAttributes (FMODUnity.RuntimeUtils.To3DAttributes (transform.position));
				_evt.start ();																		 
				_evt.release ();
			}
			else if(rndFire > 20 && rndFire <= 40)
			{
				myAnimator.Play("OnFire_2A_SHORT_IPC");

				FMOD.Studio.EventInstance _evt = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Soldiers/Burning/burning_2");
				_evt.set3DAttributes (FMODUnity.RuntimeUtils.To3DAttributes (transform.position));
				_evt.start ();																		 
				_evt.release ();
			}
			else if(rndFire > 40 && rndFire <= 60)
			{
				myAnimator.Play("_burn2");

				FMOD.Studio.EventInstance _evt = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Soldiers/Burning/burning_1");
				_evt.set3DAttributes (FMODUnity.RuntimeUtils.To3DAttributes (transform.position));
				_evt.start ();																		 
				_evt.release ();
			}
			else
			{
				myAnimator.Play("_burn3");

				FMOD.Studio.EventInstance _evt = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Soldiers/Burning/burning_3");
				_evt.set3DAttributes (FMODUnity.RuntimeUtils.To3DAttributes (transform.position));
				_evt.start ();																		 
				_evt.release ();
			}
            if (Flames)
            {
                Flames.enabled = true;
            }

            myPlatoon.SendMessage("ManDown", transform.position);

            if (myHitObject)
            {
                myHitObject.active = false;
            }
            if (myNavMesh)
            {
                if (myNavMesh.enabled)
                {
                    myNavMesh.Stop();
                }
                myNavMesh.avoidancePriority = 100;
            }
            // Drops a fresh weapon at the held weapon's position and rotation, then pushes it with
            // a random sideways force of up to 40 on x and z and 15 upward.
            GameObject thisGun = Instantiate(Inst_Weapon, new Vector3(the_Weapon.transform.position.x, the_Weapon.transform.position.y, the_Weapon.transform.position.z), the_Weapon.transform.rotation) as GameObject;
            float randomX = UnityEngine.Random.Range(-40f, 40f);
            float randomZ = UnityEngine.Random.Range(-40f, 40f);

            thisGun.GetComponent<Rigidbody>().AddForce(randomX, 15f, randomZ);

            if (Botija)
            {
                Botija.enabled = false;
            }
            if (AimIK)
            {
                AimIK.enabled = false;
            }
            if (AimController)
            {
                AimController.enabled = false;
            }
            // Clearing these references makes every later "if (AimIK)" or "if (AimController)"
            // check skip, so nothing re-enables aiming on the body.
            AimIK = null;
            AimController = null;

            the_Weapon.active = false;

            if (FlashLight)
            {
                FlashLight.active = false;
            }
        }
	}	 
	 /// <summary>
	 /// Kills the enemy by fire from a shot with no burn animation. It renames it as dead at once,
	 /// turns off every IK component, drops the weapon and starts the Enable_Rag coroutine with 0.
	 /// </summary>
	 public void Shot_Burn()
	{
        if (Flames)
        {
            Flames.enabled = true;
        }
        // Only the first call does the death work. Later calls still enable the Flames above.
        if (!Dead)
		{
			Health = -10;
			Dead = true;
			
			myPlatoon.SendMessage ("ManDown", transform.position);
			
			if (myHitObject) {
				myHitObject.active = false;
			}
			if (myNavMesh) {
				if (myNavMesh.enabled) {
					myNavMesh.Stop ();
				}
				myNavMesh.avoidancePriority = 100;
			}								  

            Set_Dead_name();

            GameObject thisGun = Instantiate(Inst_Weapon, new Vector3 (the_Weapon.transform.position.x,the_Weapon.transform.position.y,the_Weapon.transform.position.z), the_Weapon.transform.rotation) as GameObject;
			float randomX = UnityEngine.Random.Range(-40f, 40f);
			float randomZ = UnityEngine.Random.Range(-40f, 40f);

			thisGun.GetComponent<Rigidbody> ().AddForce (randomX, 15f, randomZ);

			if (Botija) {
				Botija.enabled = false;
			}
			if (AimIK) {
				AimIK.enabled = false;
			}
			if (AimController) {
				AimController.enabled = false;
			}
			AimIK = null;
			AimController = null;
			if (GrounderIK) {
				GrounderIK.enabled = false;
			}
			if (FullBodyIK) {
				FullBodyIK.enabled = false;
			}

			the_Weapon.active = false;


			if (FlashLight) {
				FlashLight.active = false;
			}

            StartCoroutine(Enable_Rag(0f));

        }


	}
}
