/*
 * Hit zone that turns weapon hit messages into messages for mother. Normally each EnemyHit variant
 * sends KickBack and a damage message, most of them spawning blobExplosion at the hit point, and
 * with DeadShot set it also sends setHeadShot and a heavier or head-shot message instead. With
 * Monstrum set the zone bypasses that path: each such hit takes 20 from its own myHealth, and
 * Kill_Monstrum is sent once when it reaches zero. Other methods forward hit geometry, shotgun
 * range, burning, search actions and glass breaking.
 */
using UnityEngine;

public class AI_Zhit : MonoBehaviour
{
	/// <summary>
	/// Used only when Monstrum is set; at 500 it takes 25 hits of 20 to send Kill_Monstrum.
	/// </summary>
	public int myHealth = 500;

	public GameObject mother;

	public bool DeadShot;

	public GameObject blobExplosion;

	public GameObject Flamable;

	public bool Monstrum;
	/// <summary>
	/// Latches once Kill_Monstrum is sent, so later hits change nothing.
	/// </summary>
	public bool done;

	public void Set_OnFireJoint()
	{
		// Lets_BurnTime is sent only when a Flamable object is assigned.
		if (Flamable) { mother.SendMessage ("Lets_BurnTime"); }
	}

    public void PlayCrowbar_Impact()
    {

        FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance("event:/Player/Weapons/Hits/MutantCrowbar_Hit");
        instance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(transform.position));
        instance.start();
        instance.release();
    }

	public void PlayCrowbar_id_Knife(int idKnife_val)
	{
		mother.SendMessage ("setIDKnifeAttack", idKnife_val);
	}

    
	public void SendHitNormal(Vector3 hitNormal)
	{
		if (mother) { mother.SendMessage("SendHitNormal", hitNormal); }
	}


	public void SendHitRoot(Transform hitRoot)
	{
		if (mother) { mother.SendMessage("SendHitRoot", hitRoot); }
	}

	public void SendHitPoint(Vector3 hitPoint)
	{
		// The point reaches mother as GetHitPoint, while normal and root keep their names.
		if (mother) { mother.SendMessage ("GetHitPoint", hitPoint); }
	}


	/// <summary>
	/// Shotgun range picks the back force: Far sends the maximum, Close the low one.
	/// </summary>
	public void ShotGun_Far()
	{
		mother.SendMessage ("_backForce_Max");
	}
	public void ShotGun_Medium()
	{		
		mother.SendMessage ("_backForce_Med");
	}
	public void ShotGun_Close()
	{
		mother.SendMessage ("_backForce_Low");
	}

	/// <summary>
	/// Reads the height from mother, not from this zone.
	/// </summary>
	public float GetPositionY()
	{
		return mother.transform.position.y;
	}


	/// <summary>
	/// Private handlers here are still reached through SendMessage, which ignores access level.
	/// </summary>
	private void Shot_Burn()
    {
		mother.SendMessage ("Shot_Burn");
    }

    private void EnemyHit10(Vector3 hitPoint)
	{
        if (!Monstrum) {

			// KickBack goes first; SendMessage runs handlers immediately, so mother reacts before
			// the damage message arrives.
			mother.SendMessage ("KickBack");
			mother.SendMessage ("Kill10", hitPoint);
			
		} else {
			if (!done) {
				// Monstrum zones take 20 per hit whatever the weapon.
				myHealth -= 20;

				if (myHealth <= 0) {
					done = true;
					mother.SendMessage("Kill_Monstrum");
				}
			}
		}
    }

    
    private void EnemyHit10M(Vector3 hitPoint)
    {
        if (!Monstrum)
        {
            // The melee version sends KickBack_Melee and GoreHit instead of KickBack.
            mother.SendMessage("KickBack_Melee");
            mother.SendMessage("GoreHit");
            mother.SendMessage("Kill10", hitPoint);

        }
        else
        {
            if (!done)
            {
                myHealth -= 20;

                if (myHealth <= 0)
                {
                    done = true;
                    mother.SendMessage("Kill_Monstrum");
                }
            }
        }
    }

    public void Stealth_Kill()
    {
        mother.SendMessage("KickBack");
        mother.SendMessage("_Stealth_Kill");
    }


    /// <summary>
    /// Must arrive before the damage message for a mother that reads it on its next hit, as
    /// AI_Tentacle does.
    /// </summary>
    private void DynamicHit(int damageV)
	{
		mother.SendMessage("DynamicHit_On", damageV);
	}


    private void EnemyHit20(Vector3 hitPoint)
	{		
		if (!Monstrum) {
			
			if (!DeadShot) {
					
					mother.SendMessage ("KickBack");
					mother.SendMessage ("Kill20", hitPoint);
					
			} else if (DeadShot) {

					
					mother.SendMessage ("setHeadShot");
					
					mother.SendMessage ("KickBack50");
					
					// Random.Range(0, 100) yields 0 to 99, and 0 to 20 is 21 values, so about 21%
					// of head shots send HeadShot and the rest Kill50.
					if (Random.Range (0, 100) <= 20) {
						mother.SendMessage ("HeadShot", hitPoint);
					} else {
						mother.SendMessage ("Kill50", hitPoint);
					}
					
					
				
			}
			
		} else {
			if (!done) {
				myHealth -= 20;
				
				if (myHealth <= 0) {
					done = true;
					mother.SendMessage("Kill_Monstrum");
				}
			}
		}
	}
	/// <summary>
	/// Same as EnemyHit100 except that mother also gets SilencerOn.
	/// </summary>
	private void EnemyHit100S(Vector3 hitPoint)
	{		
		if (!Monstrum) {


			Instantiate (blobExplosion, new Vector3(hitPoint.x, hitPoint.y, hitPoint.z), Quaternion.identity);

			
			mother.SendMessage ("KickBack");
			
			mother.SendMessage ("SilencerOn");
			
			if (!DeadShot) {
					
					mother.SendMessage ("Kill100", hitPoint);
					
				
			} else if (DeadShot) {

					
					mother.SendMessage ("setHeadShot");
				
					
					// A head shot here always sends HeadShot, with no random choice.
					mother.SendMessage ("HeadShot", hitPoint);
					
				
			}
			
		} else {
			if (!done) {
				myHealth -= 20;
				
				if (myHealth <= 0) {
					done = true;
					mother.SendMessage("Kill_Monstrum");
				}
			}
		}
	}

	private void EnemyHit100(Vector3 hitPoint)
    {     
		if (!Monstrum) {
                     

			Instantiate (blobExplosion, new Vector3(hitPoint.x, hitPoint.y, hitPoint.z), Quaternion.identity);
                  
            mother.SendMessage ("KickBack");

				if (!DeadShot) {
						
						mother.SendMessage ("Kill100", hitPoint);
						
					
				} else if (DeadShot) {

						
						mother.SendMessage ("setHeadShot");
						
						
						mother.SendMessage ("HeadShot", hitPoint);
						
					
				}
			
			} else {
				if (!done) {
					myHealth -= 20;
					
					if (myHealth <= 0) {
						done = true;
						mother.SendMessage("Kill_Monstrum");
					}
				}
			}
		
    }

    private void EnemyHit50(Vector3 hitPoint)
    {
		if (!Monstrum) {


			Instantiate (blobExplosion, new Vector3(hitPoint.x, hitPoint.y, hitPoint.z), Quaternion.identity);
			
			mother.SendMessage ("KickBack");
			
			if (!DeadShot) {
						
						mother.SendMessage ("Kill50", hitPoint);
						
				
			} else if (DeadShot) {

						
						// With DeadShot, EnemyHit50, EnemyHit30 and EnemyHit all send Kill50,
						// while EnemyHit30Sgun sends Kill50_HeadShot.
						mother.SendMessage ("setHeadShot");
						
						
						mother.SendMessage ("Kill50", hitPoint);
						
				
			}
			
		} else {
			if (!done) {
				myHealth -= 20;
				
				if (myHealth <= 0) {
					done = true;
					mother.SendMessage("Kill_Monstrum");
				}
			}
		}
    }


	private void EnemyHit30(Vector3 hitPoint)
	{
		if (!Monstrum) {


			Instantiate (blobExplosion, new Vector3(hitPoint.x, hitPoint.y, hitPoint.z), Quaternion.identity);

			
			mother.SendMessage ("KickBack");
			
			if (!DeadShot) {
						
						mother.SendMessage ("Kill30", hitPoint);
						
				
			} else if (DeadShot) {

						
						mother.SendMessage ("setHeadShot");
						
						
						mother.SendMessage ("Kill50", hitPoint);
						
				
			}
			
		} else {
			if (!done) {
				myHealth -= 20;
				
				if (myHealth <= 0) {
					done = true;
					mother.SendMessage("Kill_Monstrum");
				}
			}
		}
	}



    private void EnemyHit30Sgun(Vector3 hitPoint)
	{
		if (!Monstrum) {


			Instantiate (blobExplosion, new Vector3(hitPoint.x, hitPoint.y, hitPoint.z), Quaternion.identity);

            mother.SendMessage("KickBack");

            if (!DeadShot) {
						
						mother.SendMessage ("Kill30", hitPoint);
						
				
			} else if (DeadShot) {


                mother.SendMessage("setHeadShot");


                mother.SendMessage ("Kill50_HeadShot", hitPoint);
						
				
			}
			
		} else {
			if (!done) {
				myHealth -= 20;
				
				if (myHealth <= 0) {
					done = true;
					mother.SendMessage("Kill_Monstrum");
				}
			}
		}
    }



	private void EnemyHit(Vector3 hitPoint)
	{
		if (!Monstrum) {


			Instantiate (blobExplosion, new Vector3(hitPoint.x, hitPoint.y, hitPoint.z), Quaternion.identity);

			
			mother.SendMessage ("KickBack");
			
			if (!DeadShot) {
						
				mother.SendMessage ("Kill10", hitPoint);
				
				
			} else if (DeadShot) {

						
						mother.SendMessage ("setHeadShot");
						
						
						mother.SendMessage ("Kill50", hitPoint);
						
				
			}
			
		} else {
			if (!done) {
				myHealth -= 20;
				
				if (myHealth <= 0) {
					done = true;
					mother.SendMessage("Kill_Monstrum");
				}
			}
		}
	}

    /// <summary>
    /// Grenade and burn hits are forwarded even for Monstrum zones, bypassing myHealth.
    /// </summary>
    private void EnemyHit_Grenade(Vector3 hitPoint)
    {
        mother.SendMessage("Kill_Grenade", hitPoint);        
    }

	private void EnemyHit_Burn()
	{
		mother.SendMessage ("Kill_Burn");  
	}

	
	public void LetsKickB()
	{
		mother.SendMessage ("KickBack");
	}
	
	public void EnableSearchGUI()
	{
		mother.SendMessage ("EnableonGUI");
	}
	
	public void DisableSearchGUI()
	{
		mother.SendMessage ("DisableonGUI");
	}

	public void SearchBody(Rigidbody theHit)
	{
		// Pushes the hit body up along mother's up axis with force 400 before the search starts.
		theHit.AddForce (mother.transform.up * 400);
		
		mother.SendMessage ("SearchingBody");
	}

    void OnCollisionEnter(Collision collision)
    {
        // The name check runs once per contact point, so BreakGlass is sent as many times as the
        // collision has contacts.
        foreach (ContactPoint contact in collision.contacts)
        {
            if (collision.gameObject.name == "GlassBreak")
            {
                collision.gameObject.SendMessage("BreakGlass");
            }

        }

    }



}
