using UnityEngine;
using UnityEngine.AI;
//V 2.0
//Main AI script controlling each individual of the squad 

public partial class AI_Enemy : MonoBehaviour {

//Search for cover tag named "Avoid" - Slightly different form of activation but similar to "Search_for_Cover()" - 
	void Search_for_Cover_Sides_onHOLD()
	{	
		//search for cover tag "Avoid"
		bool FoundIAvoid = false;
		if(!Dead)
		{
			// Random.Range with ints excludes the upper bound, so the roll is 0 to 99.
			Decision = Random.Range(0, 100);
			//Can I be agressive or Am I Denied?
			if(!CanBecomeAgressive)
			{
				// A forced 0 is never above a non-negative Agression_Percentage, so where the roll
				// is compared it always takes the cover branch.
				Decision = 0;
			}
			//Check if I have completed my min time in cover before being allowed to be agressive
			else
			{
				// The counter only grows while aggression is allowed. With HowManyTimes_AfterCover
				// = 2, the first two calls force 0 and the third is the first real roll.
				count_HowManyTimes_AfterCover ++;
				if(count_HowManyTimes_AfterCover <= HowManyTimes_AfterCover)
				{
					Decision = 0;
				}
			}
			//Ignoring agression percentage and need check since I am moving to an Avoidable gameObject 
			//to wellcome behaviour of staying in this Avoidable place as much he can, to forcefuly push the player
			myCovers = null;
			if(myCovers == null)
			{
				myCovers = GameObject.FindGameObjectsWithTag("Avoid");
			}
			if(myCovers != null)
			{
				// The loop has no break. Every spot that passes is claimed and retagged in turn,
				// and the last one found ends as DestinyCover and the navigation target.
				foreach(GameObject Cover2 in myCovers)
				{
					// Candidates are measured from a point two units to the soldier's right. The
					// fallback pass below uses the point two units to the left.
					Vector3 posi = myHead.transform.position + transform.right * 2;
					Distance = SqrDistance(Cover2.transform.position, posi); 

					// The bounds are squared because Distance comes from SqrDistance. This keeps
					// spots between 3 and 10 units from the side point without a square root (9 <
					// d² < 100).
					if(Distance < 10*10 && Distance > 3*3) 
					{
						Vector3 aim = Cover2.transform.position;
						// The ray starts one unit above the spot's pivot rather than at its base.
						aim.y ++;

						bool see_player = true;

						//check if Avoid point sees the player; if it does, dont cover there for now
						the_ray = new Ray(aim, thePlayer_aimAtme.transform.position); 
						// The Ray constructor takes a direction, not a target point, so the
						// direction is replaced with the vector from the origin to the player. The
						// cast below stops at 42.2 units.
						the_ray.direction = (thePlayer_aimAtme.transform.position - the_ray.origin);
						if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit , 42.2f, layerMask))
						{
							// Only colliders with a Rigidbody are checked by name. Any other hit
							// leaves see_player unchanged.
							theHit = hit.collider.GetComponent<Rigidbody>();
							if(theHit)
							{
								if(hit.collider.gameObject.name == "Player")
								{
									see_player = false; 
								}
								else if(hit.collider.gameObject.name == "Main Camera")
								{
									see_player = false; 
								}
							}
						}

						if(see_player)
						{
							//check if not being ocuppied by another soldier of my squad
							if(mySquad.Soldier1 && mySquad.Soldier1 != null && mySquad.Soldier1 != gameObject)
							{
								// A squadmate within 4 units of the raised spot (16 in squared
								// distance) counts as holding it. The soldier's own GameObject is
								// skipped.
								if(SqrDistance(mySquad.Soldier1.transform.position, aim) <= 4 * 4)
								{
									see_player = false;
								}
							}

							// Each later squadmate is checked only while the spot is still a
							// candidate, so the first match settles it.
							if(see_player && mySquad.Soldier2 && mySquad.Soldier2 != null && mySquad.Soldier2 != gameObject)
							{
								if(SqrDistance(mySquad.Soldier2.transform.position, aim) <= 4 * 4)
								{
									see_player = false;
								}
							}

							if(see_player && mySquad.Soldier3 && mySquad.Soldier3 != null && mySquad.Soldier3 != gameObject)
							{
								if(SqrDistance(mySquad.Soldier3.transform.position, aim) <= 4 * 4)
								{
									see_player = false;
								}
							}

							if(see_player && mySquad.Soldier4 && mySquad.Soldier4 != null && mySquad.Soldier4 != gameObject)
							{
								if(SqrDistance(mySquad.Soldier4.transform.position, aim) <= 4 * 4)
								{
									see_player = false;
								}
							}

							if(see_player && mySquad.Soldier5 && mySquad.Soldier5 != null && mySquad.Soldier5 != gameObject)
							{
								if(SqrDistance(mySquad.Soldier5.transform.position, aim) <= 4 * 4)
								{
									see_player = false;
								}
							}
						}

						if(see_player)
						{
							if(DestinyCover)
							{
								DestinyCover = null;
							}
							FoundIAvoid = true;

							//SemiRun
							myAnimator.SetBool("Run", false);
							Run = true;
							myNavMesh.speed = run_speed;

							DestinyCover = Cover2;
							// Retagging takes this spot out of every later
							// FindGameObjectsWithTag("Avoid") search, so no other soldier can pick
							// it while it holds "Avoid_done". The spot is then handed to
							// _DestinyReset.
							DestinyCover.tag = "Avoid_done";
							StartCoroutine(_DestinyReset(DestinyCover));

							myAnimator.SetBool("Run", true);

							if(AimIK)
							{
								// The aim components are switched on only so _setAimController can
								// run against the spot. They are switched off again before this
								// call returns.
								AimIK.enabled = true;
							}
							
							if(AimController)
							{
								AimController.enabled = true;
							}

							if(AimController)
							{
								_setAimController(Cover2.transform);
							}
							
							myNavMesh.SetDestination(Cover2.transform.position);
							// In NavMesh avoidance a lower number means higher priority, so a
							// moving soldier at 10 makes most other agents yield.
							myNavMesh.avoidancePriority = 10;
							// Resume restarts the agent in case it was stopped before the new
							// destination was set.
							myNavMesh.Resume();
							debugPrint();

							if(AimIK)
							{
								AimIK.enabled = false;
							}
							
							if(AimController)
							{
								AimController.enabled = false;
							}
							
							targetMove = Cover2.transform.position;

							// This side-spot search sets Run_ForCover. Search_for_Cover_Sides sets
							// RunGrenade for the same move.
							Run_ForCover = true;
						}
						
					}
				}

				//if didnt find anything with the the right relative position, just get the first that fits the distance alowance
				if(!FoundIAvoid)
				{
					// This pass uses the left-side point and a tighter 3 to 6 unit band (9 < d² <
					// 36).
					Vector3 posi = myHead.transform.position - transform.right * 2;
					foreach(GameObject Cover2 in myCovers)
					{
						Distance = Distance = SqrDistance(Cover2.transform.position, posi); 
						if(Distance < 6*6 && Distance > 3*3) 
						{
							if(DestinyCover)
							{
								DestinyCover = null;
							}
							FoundIAvoid = true;
							
							//SemiRun
							myAnimator.SetBool("Run", false);
							Run = true;
							myNavMesh.speed = run_speed;
							
							DestinyCover = Cover2;
							DestinyCover.tag = "Avoid_done";
							StartCoroutine(_DestinyReset(DestinyCover));
							
							myAnimator.SetBool("Run", true);
							
							if(AimIK)
							{
								AimIK.enabled = true;
							}
							
							if(AimController)
							{
								AimController.enabled = true;
							}
							
							if(AimController)
							{
								_setAimController(Cover2.transform);
							}
							
							myNavMesh.SetDestination(Cover2.transform.position);
							myNavMesh.avoidancePriority = 10;
							myNavMesh.Resume();
							debugPrint();
							
							if(AimIK)
							{
								AimIK.enabled = false;
							}
							
							if(AimController)
							{
								AimController.enabled = false;
							}
							
							targetMove = Cover2.transform.position;
							
							Run_ForCover = true;
						}
					}
				}
			}
		}
	}

//Search for cover tag named "Avoid"
	void Search_for_Cover_Sides()
	{	
		//search for cover tag "Avoid"
		bool FoundIAvoid = false;
		if(!Dead)
		{
			Decision = Random.Range(0, 100);
			//Can I be agressive or Am I Denied?
			if(!CanBecomeAgressive)
			{
				Decision = 0;
			}
			//Check if I have completed my min time in cover before being allowed to be agressive
			else
			{
				count_HowManyTimes_AfterCover ++;
				if(count_HowManyTimes_AfterCover <= HowManyTimes_AfterCover)
				{
					Decision = 0;
				}
			}
			//Ignoring agression percentage and need check since I am moving to an Avoidable gameObject 
			//to wellcome behaviour of staying in this Avoidable place as much he can, to forcefuly push the player
			myCovers = null;
			if(myCovers == null)
			{
				myCovers = GameObject.FindGameObjectsWithTag("Avoid");
			}
			if(myCovers != null)
			{
				foreach(GameObject Cover2 in myCovers)
				{
					Vector3 posi = myHead.transform.position + transform.right * 2;
					Distance = SqrDistance(Cover2.transform.position, posi); 
					
					if(Distance < 6*6 && Distance > 3*3) 
					{
						if(DestinyCover)
						{
							DestinyCover = null;
						}
						FoundIAvoid = true;
						
						//SemiRun
						myAnimator.SetBool("Run", false);
						Run = true;
						myNavMesh.speed = run_speed;
						
						DestinyCover = Cover2;
						DestinyCover.tag = "Avoid_done";
						StartCoroutine(_DestinyReset(DestinyCover));
						
						myAnimator.SetBool("Run", true);
						
						if(AimIK)
						{
							AimIK.enabled = true;
						}
						
						if(AimController)
						{
							AimController.enabled = true;
						}
						
						if(AimController)
						{
							_setAimController(Cover2.transform);
						}
						
						myNavMesh.SetDestination(Cover2.transform.position);
						myNavMesh.avoidancePriority = 10;
						myNavMesh.Resume();
						debugPrint();
						
						if(AimIK)
						{
							AimIK.enabled = false;
						}
						
						if(AimController)
						{
							AimController.enabled = false;
						}
						
						targetMove = Cover2.transform.position;
						
						// RunGrenade is the flag raised here, not Run_ForCover.
						RunGrenade = true;
					}
					
				}
				
				//if didnt find anything with the the right relative position, just get the first that fits the distance alowance
				if(!FoundIAvoid)
				{
					Vector3 posi = myHead.transform.position - transform.right * 2;
					foreach(GameObject Cover2 in myCovers)
					{
						Distance = SqrDistance(Cover2.transform.position, posi); 
						
						if(Distance < 6*6 && Distance > 3*3) 
						{
							if(DestinyCover)
							{
								DestinyCover = null;
							}
							FoundIAvoid = true;
							
							//SemiRun
							myAnimator.SetBool("Run", false);
							Run = true;
							myNavMesh.speed = run_speed;
							
							DestinyCover = Cover2;
							DestinyCover.tag = "Avoid_done";
							StartCoroutine(_DestinyReset(DestinyCover));
							
							myAnimator.SetBool("Run", true);
							
							if(AimIK)
							{
								AimIK.enabled = true;
							}
							
							if(AimController)
							{
								AimController.enabled = true;
							}
							
							if(AimController)
							{
								_setAimController(Cover2.transform);
							}
							
							myNavMesh.SetDestination(Cover2.transform.position);
							myNavMesh.avoidancePriority = 10;
							myNavMesh.Resume();
							debugPrint();
							
							if(AimIK)
							{
								AimIK.enabled = false;
							}
							
							if(AimController)
							{
								AimController.enabled = false;
							}
							
							targetMove = Cover2.transform.position;
							
							RunGrenade = true;
						}
					}
					
					//if all above not follfiled search for other types of covers
					if(!FoundIAvoid)
					{
						// Other cover types are tried only when neither the right-side nor the
						// left-side pass found an "Avoid" spot.
						Recheck_Behaviour();
					}
				}
			}
		}
	}

//Find cover spots
	void Search_for_Cover()
	{	if(!Dead)
		{
			//Dice Roll 
			Decision = Random.Range(0, 100);
			//Can I be agressive or Am I Denied?
			if(!CanBecomeAgressive)
			{
				Decision = 0;
			}
			//Check if I have completed my min time in cover before being allowed to be agressive
			else
			{
				count_HowManyTimes_AfterCover ++;
				if(count_HowManyTimes_AfterCover <= HowManyTimes_AfterCover)
				{
					Decision = 0;
				}
			}
			//IF not agressive, then its about time to seek another cover spot
			if(Decision <= Agression_Percentage)
			{
				// The search is skipped while already crouch-walking or running. The same check
				// sits in the raycast condition below: once a spot is claimed, Run or
				// Walking_Crouch is set, so later spots in the loop are not taken.
				if(!Walking_Crouch && !Run)
				{	
					myCovers = null;
					//list all the Covers of my map
					if(myCovers == null)
					{
						// Only spots still tagged "Cover" are listed. Spots claimed by anyone
						// carry "Cover_done" and are left out.
						myCovers = GameObject.FindGameObjectsWithTag("Cover");
					}
					if(myCovers != null)
					{
						//I have a list of all Covers avaliable
						foreach(GameObject Cover in myCovers)
						{
							//Calculate distance of the cover, no need to do for all covers, so just choose a radius distance and cover only those with a distance smaller than the desired radius
							Distance = SqrDistance(Cover.transform.position, transform.position); 
							//If the cover is distant enough that I dont feel so stupid running to it and bad to be killed on the way, but not too far away that I would teleport to it
							if(Distance < CoverRadius_toSearch*CoverRadius_toSearch && Distance > 3*3) 
							{
								//normalize direction
								the_ray = new Ray(Cover.transform.position, thePlayer_aimAtme.transform.position); 
								the_ray.direction = (thePlayer_aimAtme.transform.position - the_ray.origin);
								//check for walls, the player wont see me until he sees me, so im gonna cheat
								if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit , 32.2f, layerMask) && !Walking_Crouch && !Run) 
								{
									//if I detect something, search if it is a player
									theHit = hit.collider.GetComponent<Rigidbody>();
									if(theHit)
									{
										if(hit.collider.gameObject.name != "Player" && hit.collider.gameObject.name != "Main Camera")
										{
											aDistancia_toTarget = Vector3.Distance(transform.position, Cover.transform.position); 
											if(aDistancia_toTarget < 2)
											{ 
												aDistancia_toTarget = 2.1f;
											}
											//if destination is too close, it's better to walk to avoid to many slides/run ackward
											if(aDistancia_toTarget < 2) //Walk
											{ 
												if(DestinyCover)
												{
													DestinyCover = null;
												}	
												Walking_Crouch = true;
												myNavMesh.speed = walk_speed;
												myAnimator.SetBool("Crouch_Walk", true);
												myNavMesh.SetDestination(Cover.transform.position);
												DestinyCover = Cover;
												// The retag to "Cover_done" keeps squadmates from
												// choosing this spot on their own searches.
												DestinyCover.tag = "Cover_done";
												StartCoroutine(_DestinyReset(DestinyCover));
												myNavMesh.avoidancePriority = 10;
												myNavMesh.Resume();
												if(AimIK)
												{
													AimIK.enabled = false;
												}

												if(AimController)
												{
													AimController.enabled = false;
												}
												targetMove = Cover.transform.position;
												// SendMessage reaches every component on myPlatoon
												// that has a Get_to_Cover method, passing this
												// soldier's position.
												myPlatoon.SendMessage("Get_to_Cover", transform.position);
											}
											else //RUN
											{
												if(DestinyCover)
												{
													DestinyCover = null;
												}
												//SemiRun
												myAnimator.SetBool("Run", false);
												Run = true;
												myNavMesh.speed = run_speed;
												DestinyCover = Cover;
												DestinyCover.tag = "Cover_done";
												
												StartCoroutine(_DestinyReset(DestinyCover));

												myAnimator.SetBool("Run", true);
												if(AimIK)
												{
													AimIK.enabled = true;
												}

												if(AimController)
												{
													AimController.enabled = true;
												}

												if(AimController)
												{
													_setAimController(Cover.transform);
												}

												myNavMesh.SetDestination(Cover.transform.position);
												myNavMesh.avoidancePriority = 10;
												myNavMesh.Resume();
												debugPrint();
												if(AimIK)
												{
													AimIK.enabled = false;
												}
												if(AimController)
												{
													AimController.enabled = false;
												}
												targetMove = Cover.transform.position;
												myPlatoon.SendMessage("Get_to_Cover", transform.position);
											}
										}
									}
									//There is no wall between, so Run
									else
									{
										aDistancia_toTarget2 = Vector3.Distance(transform.position, Cover.transform.position); 
										if(aDistancia_toTarget < 2) //Walk
										{ 
											aDistancia_toTarget = 2.1f;
										}
										
										if(aDistancia_toTarget2 < 2) { //Walk
											Walking_Crouch = true;
											if(DestinyCover)
											{
												DestinyCover = null;
											}
											myNavMesh.speed = walk_speed;
											if(AimIK)
											{ 
												AimIK.enabled = false;
											}
											if(AimController)
											{
												AimController.enabled = false;
											}
											myAnimator.SetBool("Crouch_Walk", true);
											myNavMesh.SetDestination(Cover.transform.position);
											DestinyCover = Cover;
											DestinyCover.tag = "Cover_done";
											StartCoroutine(_DestinyReset(DestinyCover));
											myNavMesh.avoidancePriority = 10;
											myNavMesh.Resume();
											targetMove = Cover.transform.position;
											myPlatoon.SendMessage("Get_to_Cover", transform.position);
										}
										else  { //RUN
											myAnimator.SetBool("Run", false);
											Run = true;
											if(DestinyCover)
											{
												DestinyCover = null;
											}
											myNavMesh.speed = run_speed;
											myAnimator.SetBool("Run", true);
											if(AimIK)
											{
												AimIK.enabled = true;
											}

											if(AimController)
											{
												AimController.enabled = true;
											}

											if(AimController)
											{
												_setAimController(Cover.transform);
											}
											// SetDestination and Resume are called only while the
											// agent is enabled. avoidancePriority is set either
											// way.
											if(myNavMesh.enabled)
											{
												myNavMesh.SetDestination(Cover.transform.position);
											}
											
											DestinyCover = Cover;
											DestinyCover.tag = "Cover_done";
											StartCoroutine(_DestinyReset(DestinyCover));
											if(myNavMesh.enabled)
											{
												myNavMesh.Resume();
											}
											myNavMesh.avoidancePriority = 10;
											if(AimIK)
											{
												AimIK.enabled = false;
											}
											if(AimController)
											{
												AimController.enabled = false;
											}
											targetMove = Cover.transform.position;
											myPlatoon.SendMessage("Get_to_Cover", transform.position);
										}
									}
								}
							}
						}
						// After the scan the method returns whether or not a spot was taken. The
						// aggressive branch is reached only through the roll.
						return;
					}
				}
			}
			else if(!NeverAgressive)
			{
				if(DestinyCover)
				{
					DestinyCover = null;
				}
				//if I can be agressive, go to the next behaviour
				if(!Always_Stay_in_Cover && !CloseQuarters)
				{
					Agressive = true;
				}

				SetCover_null();

				//which means im going for not cover shooting here right the fuck now, le fuck it, let the man shoot and tell teammates 
				if(sendFireMessage >= 3)
				{
					myPlatoon.SendMessage("Fire", transform.position);
					sendFireMessage = 0; 
				}

				// The cross-fade starts only when Moving_Agressive is neither the current nor the
				// next state. Repeated calls therefore do not restart the 0.2 second blend.
				if(!myAnimator.GetNextAnimatorStateInfo(0).IsName("Moving_Agressive"))
				{
					if(!myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Moving_Agressive"))
					{
						myAnimator.CrossFade("Moving_Agressive", 0.2f);
					}
				}
				Shoud_I_Run();
			}
		}
	}

//Get away from grenade explosion
	void Search_for_Cover_from_Grenade(Vector3 runPos)
	{	
		// A spot must be more than 5 units from the blast and at least 6 from the player. Each
		// accepted spot raises both bars. Example: after a spot 8 from the blast and 10 from the
		// player, a new one needs over 8 from the blast and 10 or more from the player.
		float bestCover = 5;
		float thisEnemy = 0;
		float bestEnemy = 6;
		bool FoundACover = false;
		// This method has no Dead check and no roll. It acts only when the soldier is not already
		// moving.
		if(!Walking_Crouch && !Run)  
		{	
			myCovers = null;
			//list all the Covers of my map
			if(myCovers == null)
			{
				myCovers = GameObject.FindGameObjectsWithTag("Cover");
			}
			if(myCovers != null)
			{

				foreach(GameObject cover in myCovers)
				{
					// Plain distance is used here, so 3*8 limits candidates to 24 units from the
					// soldier.
					if(Vector3.Distance(cover.transform.position, transform.position)< 3*8) //ignore if too far away
					{
						Distance = Vector3.Distance(cover.transform.position, runPos); 	//Calculate distance of the cover to grenade explosion position
						if(Distance > bestCover)
						{		
							thisEnemy = Vector3.Distance(cover.transform.position, thePlayer.transform.position); //Check for enemies close to this cover spot
							// The >= lets a later spot equally far from the player replace an
							// earlier one, provided it is farther from the blast.
							if(thisEnemy >= bestEnemy)
							{
								bestEnemy = thisEnemy;
								bestCover = Distance;
								FoundACover = true;
								DestinyCover = cover;
							}
						}
					} 
				}
				// Nothing is claimed or retagged unless a spot passed both bars. DestinyCover is
				// assigned only inside the loop.
				if(FoundACover)
				{
					//SemiRun
					myAnimator.SetBool("Run", false);
					RunGrenade = true;
					myNavMesh.speed = run_speed;
					DestinyCover.tag = "Cover_done";
					StartCoroutine(_DestinyReset(DestinyCover));
					myAnimator.SetBool("Run", true);
					if(AimIK)
					{
						AimIK.enabled = true;
					}
					if(AimController)
					{
						AimController.enabled = true;
					}
					if(AimController)
					{
						_setAimController(DestinyCover.transform);
					}
					myNavMesh.SetDestination(DestinyCover.transform.position);
					myNavMesh.avoidancePriority = 10;
					myNavMesh.Resume();
					if(AimIK)
					{
						AimIK.enabled = false;
					}
					if(AimController)
					{ 
						AimController.enabled = false;
					}
					targetMove = DestinyCover.transform.position;
					// The platoon is notified with the soldier's position at the moment of
					// leaving, not the spot's.
					myPlatoon.SendMessage("Get_to_Cover", transform.position);
				}
			}
		}
	}
	//Get away from grenade explosion
	void Search_for_Cover_from_Grenade0(Vector3 runPos)
	{	
		if(!Dead)
		{
			//Dice Roll 
			Decision = Random.Range(0, 100);
			//Can I be agressive or Am I Denied?
			if(!CanBecomeAgressive)
			{
				Decision = 0;
			}
			//Check if I have completed my min time in cover before being allowed to be agressive
			else
			{
				count_HowManyTimes_AfterCover ++;
				if(count_HowManyTimes_AfterCover <= HowManyTimes_AfterCover)
				{
					Decision = 0;
				}
			}
			//IF not agressive, then its about time to seek another cover spot
			if(Decision <= Agression_Percentage)
			{
				if(!Walking_Crouch && !Run)  
				{	
					myCovers = null;
					//list all the Covers of my map
					if(myCovers == null)
					{
						myCovers = GameObject.FindGameObjectsWithTag("Cover");
					}
					if(myCovers != null)
					{

						foreach(GameObject Cover in myCovers)
						{
							//Calculate distance of the cover, no need to do for all covers, so just choose a radius distance and cover only those with a distance smaller than the desired radius
							Distance = Vector3.Distance(Cover.transform.position, transform.position); 
							Distance2 = Vector3.Distance(Cover.transform.position, runPos);
							//If the cover is distant enough that I dont feel so stupid running to it and bad to be killed on the way, but not too far away that I would teleport to it
							if(Distance < CoverRadius_toSearch && Distance > 8 && Distance2 > 7) 
							{
								//normalize direction
								the_ray = new Ray(Cover.transform.position, thePlayer_aimAtme.transform.position); 
								// As above, the direction is replaced with the vector toward the
								// player, and the cast reaches 32.2 units.
								the_ray.direction = (thePlayer_aimAtme.transform.position - the_ray.origin);
								//check for walls, the player wont see me until he sees me, so im gonna cheat
								if (Physics.Raycast(the_ray.origin, the_ray.direction, out hit , 32.2f, layerMask) && !Walking_Crouch && !Run) 
								{
									//if I detect something, search if it is a player
									theHit = hit.collider.GetComponent<Rigidbody>();
									if(theHit)
									{
										if(hit.collider.gameObject.name != "Player" && hit.collider.gameObject.name != "Main Camera")
										{
											aDistancia_toTarget = Vector3.Distance(transform.position, Cover.transform.position); 
											//if destination is too close, it's better to walk to avoid to many slides/run ackward
											if(aDistancia_toTarget < 2) //Walk
											{ 
												if(DestinyCover)
												{
													DestinyCover = null;
												}
												Walking_Crouch = true;
												myNavMesh.speed = walk_speed;
												myAnimator.SetBool("Crouch_Walk", true);
												myNavMesh.SetDestination(Cover.transform.position);
												DestinyCover = Cover;
												DestinyCover.tag = "Cover_done";
												StartCoroutine(_DestinyReset(DestinyCover));
												myNavMesh.avoidancePriority = 10;
												myNavMesh.Resume();
												if(AimIK)
												{
													AimIK.enabled = false;
												}
												if(AimController)
												{
													AimController.enabled = false;
												}
												targetMove = Cover.transform.position;
												myPlatoon.SendMessage("Get_to_Cover", transform.position);
											}
											else //RUN
											{
												if(DestinyCover)
												{
													DestinyCover = null;
												}
												//SemiRun
												myAnimator.SetBool("Run", false);
												Run = true;
												myNavMesh.speed = run_speed;
												DestinyCover = Cover;
												DestinyCover.tag = "Cover_done";

												StartCoroutine(_DestinyReset(DestinyCover));

												myAnimator.SetBool("Run", true);
												if(AimIK)
												{
													AimIK.enabled = true;
												}
												if(AimController)
												{
													AimController.enabled = true;
												}
												if(AimController)
												{
													_setAimController(Cover.transform);
												}
												myNavMesh.SetDestination(Cover.transform.position);
												myNavMesh.avoidancePriority = 10;
												myNavMesh.Resume();
												if(AimIK)
												{
													AimIK.enabled = false;
												}
												if(AimController)
												{
													AimController.enabled = false;
												}
												targetMove = Cover.transform.position;
												myPlatoon.SendMessage("Get_to_Cover", transform.position);
											}
										}
									}
									else
									{
										aDistancia_toTarget2 = Vector3.Distance(transform.position, Cover.transform.position); 
										if(aDistancia_toTarget2 < 2) { //Walk
											Walking_Crouch = true;
											if(DestinyCover)
											{
												DestinyCover = null;
											}
											myNavMesh.speed = walk_speed;
											if(AimIK)
											{
												AimIK.enabled = false;
											}
											if(AimController)
											{
												AimController.enabled = false;
											}
											myAnimator.SetBool("Crouch_Walk", true);
											myNavMesh.SetDestination(Cover.transform.position);
											DestinyCover = Cover;
											DestinyCover.tag = "Cover_done";
											StartCoroutine(_DestinyReset(DestinyCover));
											myNavMesh.avoidancePriority = 10;
											myNavMesh.Resume();
											targetMove = Cover.transform.position;
											myPlatoon.SendMessage("Get_to_Cover", transform.position);
										}
										else  { //RUN
											myAnimator.SetBool("Run", false);
											Run = true;
											if(DestinyCover)
											{
												DestinyCover = null;
											}
											myNavMesh.speed = run_speed;
											myAnimator.SetBool("Run", true);
											if(AimIK)
											{
												AimIK.enabled = true;
											}
											if(AimController)
											{
												AimController.enabled = true;
											}
											if(AimController)
											{
												_setAimController(Cover.transform);
											}

											if(myNavMesh.enabled)
											{
												myNavMesh.SetDestination(Cover.transform.position);
											}
											
											DestinyCover = Cover;
											DestinyCover.tag = "Cover_done";

											StartCoroutine(_DestinyReset(DestinyCover));
											
											if(myNavMesh.enabled)
											{
												myNavMesh.Resume();
											}
											myNavMesh.avoidancePriority = 10;
											if(AimIK)
											{
												AimIK.enabled = false;
											}
											if(AimController)
											{
												AimController.enabled = false;
											}
											targetMove = Cover.transform.position;
											myPlatoon.SendMessage("Get_to_Cover", transform.position);
										}
									}
								}
							}
						}
						// The method returns after the scan even when no spot qualified.
						return;
					}
				}
			}
			else if(!NeverAgressive)
			{
				if(DestinyCover)
				{
					DestinyCover = null;
				}
				//if I can be agressive, go to the next behaviour
				if(!Always_Stay_in_Cover && !CloseQuarters)
				{
					Agressive = true;
				}

				SetCover_null();

				//which means im going for not cover shooting here right the fuck now, le fuck it, let the man shoot and tell teammates 
				if(sendFireMessage >= 3)
				{
					myPlatoon.SendMessage("Fire", transform.position);
					sendFireMessage = 0; 
				}

				if(!myAnimator.GetNextAnimatorStateInfo(0).IsName("Moving_Agressive"))
				{
					if(!myAnimator.GetCurrentAnimatorStateInfo(0).IsName("Moving_Agressive"))
					{
						myAnimator.CrossFade("Moving_Agressive", 0.2f);
					}
				}
				Shoud_I_Run();
			}
		}
	}
}
