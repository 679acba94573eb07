/*
 * Coordinates a boss made of fourteen large tentacles and twenty-one small ones. Once 0.1 seconds
 * have passed since the last attack order, Update measures the horizontal distance from the player
 * to each active tentacle's base, picks the nearest one inside AttackDistance whose GameObject is
 * not named ATTACKING, sends it _Attack and restarts the timer. KillAll sends SetDead to each
 * large tentacle still active, hides the eyes and drives the boss sounds.
 * KillAll_smaller_Tentacles sets Dead, after which Update stops selecting and instead fades the
 * small tentacles' tail animation each frame.
 */
using UnityEngine;

public class tentacles_manager : MonoBehaviour
{
	/// <summary>
	/// Each myBaseN is the point that distance is measured from for the matching myTentacleN; pairs
	/// are matched by number only.
	/// </summary>
	public GameObject myBase1;
	public GameObject myTentacle1;

	public GameObject myBase2;
	public GameObject myTentacle2;

	public GameObject myBase3;
	public GameObject myTentacle3;

	public GameObject myBase4;
	public GameObject myTentacle4;

	public GameObject myBase5;
	public GameObject myTentacle5;

	public GameObject myBase6;
	public GameObject myTentacle6;

	public GameObject myBase7;
	public GameObject myTentacle7;

	public GameObject myBase8;
	public GameObject myTentacle8;

	public GameObject myBase9;
	public GameObject myTentacle9;

	public GameObject myBase10;
	public GameObject myTentacle10;

	public GameObject myBase11;
	public GameObject myTentacle11;

	public GameObject myBase12;
	public GameObject myTentacle12;

	public GameObject myBase13;
	public GameObject myTentacle13;

	public GameObject myBase14;
	public GameObject myTentacle14;
	
	/// <summary>
	/// Only the player's x and z are used in the distance checks.
	/// </summary>
	public GameObject myPlayer;

	public bool _Selected;
	/// <summary>
	/// Horizontal range for selection; it is also the starting best distance of each scan, so a
	/// tentacle must be strictly closer than this to be chosen.
	/// </summary>
	public float AttackDistance =  55;
	public float aDistancia;
	/// <summary>
	/// Running minimum during a scan; reset to AttackDistance each time the scan starts.
	/// </summary>
	public float aDistanciaSelected =  500;

	/// <summary>
	/// Holds the last chosen tentacle and keeps it after the attack order is sent.
	/// </summary>
	public GameObject myTentacleSelected;

	/// <summary>
	/// Accumulates frame time; it is zeroed only when a tentacle is selected, so with no candidate
	/// the scan repeats every frame after the first 0.1 seconds.
	/// </summary>
	public float time_to_Select;
	public float time_to_Print;

	/// <summary>
	/// Scratch copies of the two positions with y set to 0, reused by every tentacle block.
	/// </summary>
	public Vector3 aPos1;
	public Vector3 aPos2;

	/// <summary>
	/// Last horizontal distance recorded per tentacle; a value keeps its old reading while its
	/// tentacle is inactive or null.
	/// </summary>
	public float Distancia_1;
	public float Distancia_2;
	public float Distancia_3;
	public float Distancia_4;
	public float Distancia_5;
	public float Distancia_6;
	public float Distancia_7;
	public float Distancia_8;
	public float Distancia_9;
	public float Distancia_10;
	public float Distancia_11;
	public float Distancia_12;
	public float Distancia_13;
	public float Distancia_14;

	/// <summary>
	/// Only tentacles whose GameObject is active get SetDead; inactive ones are left as they are.
	/// </summary>
	public void KillAll()
	{
		if(myTentacle1.active)
		{
			myTentacle1.SendMessage("SetDead");
		}
		if(myTentacle2.active)
		{
			myTentacle2.SendMessage("SetDead");
		}
		if(myTentacle3.active)
		{
			myTentacle3.SendMessage("SetDead");
		}
		if(myTentacle4.active)
		{
			myTentacle4.SendMessage("SetDead");
		}
		if(myTentacle5.active)
		{
			myTentacle5.SendMessage("SetDead");
		}
		if(myTentacle6.active)
		{
			myTentacle6.SendMessage("SetDead");
		}
		if(myTentacle7.active)
		{
			myTentacle7.SendMessage("SetDead");
		}
		if(myTentacle8.active)
		{
			myTentacle8.SendMessage("SetDead");
		}
		if(myTentacle9.active)
		{
			myTentacle9.SendMessage("SetDead");
		}
		if(myTentacle10.active)
		{
			myTentacle10.SendMessage("SetDead");
		}
		if(myTentacle11.active)
		{
			myTentacle11.SendMessage("SetDead");
		}
		if(myTentacle12.active)
		{
			myTentacle12.SendMessage("SetDead");
		}
		if(myTentacle13.active)
		{
			myTentacle13.SendMessage("SetDead");
		}
		if(myTentacle14.active)
		{
			myTentacle14.SendMessage("SetDead");
		}
		// The eyes, the ambience parameter and the death sound are handled after the tentacle
		// checks on every call.
		eyeR1.active = false;
		eyeL1.active = false;
		// Sets the ChtulhuTentacles parameter of the ambience event to 1.0 before the death event
		// plays.
		_SEABauerEndBossAMB.SetParameter("ChtulhuTentacles",1.0f);
		_BossDeathBauerEnd.Play();
	}

	/// <summary>
	/// Small tentacles only receive the tail animation amount; they take no part in attack
	/// selection.
	/// </summary>
	public GameObject small_Tentacles1;
	public GameObject small_Tentacles2;
	public GameObject small_Tentacles3;
	public GameObject small_Tentacles4;
	public GameObject small_Tentacles5;
	public GameObject small_Tentacles6;
	public GameObject small_Tentacles7;
	public GameObject small_Tentacles8;
	public GameObject small_Tentacles9;
	public GameObject small_Tentacles10;
	public GameObject small_Tentacles11;
	public GameObject small_Tentacles12;
	public GameObject small_Tentacles13;
	public GameObject small_Tentacles14;
	public GameObject small_Tentacles15;
	public GameObject small_Tentacles16;
	public GameObject small_Tentacles17;
	public GameObject small_Tentacles18;
	public GameObject small_Tentacles19;
	public GameObject small_Tentacles20;
	public GameObject small_Tentacles21;

	/// <summary>
	/// Tail animation weight sent to the small tentacles; it starts at 1 and only decreases once
	/// Dead is set.
	/// </summary>
	public float _AnimationAmount = 1.0f;

	public FMODUnity.StudioEventEmitter _SEABauerEndBossAMB;
	public FMODUnity.StudioEventEmitter _BossDeathBauerEnd;

	public GameObject eyeR1;
	public GameObject eyeL1;
	public bool Dead;
	public bool _dead;
	/// <summary>
	/// Setting Dead makes Update call KillSmall_Tentacles every frame and skip all attack selection
	/// from then on.
	/// </summary>
	public void KillAll_smaller_Tentacles()
	{
		Dead = true;
	}
	public void KillSmall_Tentacles()
	{
		// Drops 0.5 per second, so the amount goes from 1 to 0 in two seconds; the clamp keeps it
		// from going negative.
		_AnimationAmount-=Time.deltaTime*0.5f;
		if(_AnimationAmount<=0)
			_AnimationAmount = 0.0f;
		// The message goes to all 21 objects each frame, including after the amount has reached 0.
		small_Tentacles1.SendMessage("Set_Tail_Animator_Amount", _AnimationAmount);
		small_Tentacles2.SendMessage("Set_Tail_Animator_Amount", _AnimationAmount);
		small_Tentacles3.SendMessage("Set_Tail_Animator_Amount", _AnimationAmount);
		small_Tentacles4.SendMessage("Set_Tail_Animator_Amount", _AnimationAmount);
		small_Tentacles5.SendMessage("Set_Tail_Animator_Amount", _AnimationAmount);
		small_Tentacles6.SendMessage("Set_Tail_Animator_Amount", _AnimationAmount);
		small_Tentacles7.SendMessage("Set_Tail_Animator_Amount", _AnimationAmount);
		small_Tentacles8.SendMessage("Set_Tail_Animator_Amount", _AnimationAmount);
		small_Tentacles9.SendMessage("Set_Tail_Animator_Amount", _AnimationAmount);
		small_Tentacles10.SendMessage("Set_Tail_Animator_Amount", _AnimationAmount);
		small_Tentacles11.SendMessage("Set_Tail_Animator_Amount", _AnimationAmount);
		small_Tentacles12.SendMessage("Set_Tail_Animator_Amount", _AnimationAmount);
		small_Tentacles13.SendMessage("Set_Tail_Animator_Amount", _AnimationAmount);
		small_Tentacles14.SendMessage("Set_Tail_Animator_Amount", _AnimationAmount);
		small_Tentacles15.SendMessage("Set_Tail_Animator_Amount", _AnimationAmount);
		small_Tentacles16.SendMessage("Set_Tail_Animator_Amount", _AnimationAmount);
		small_Tentacles17.SendMessage("Set_Tail_Animator_Amount", _AnimationAmount);
		small_Tentacles18.SendMessage("Set_Tail_Animator_Amount", _AnimationAmount);
		small_Tentacles19.SendMessage("Set_Tail_Animator_Amount", _AnimationAmount);
		small_Tentacles20.SendMessage("Set_Tail_Animator_Amount", _AnimationAmount);
		small_Tentacles21.SendMessage("Set_Tail_Animator_Amount", _AnimationAmount);
	}

	void Update()
	{
		// Cleared every frame so an attack order is sent only on a frame where a scan picked a
		// tentacle.
		_Selected = false;
		time_to_Select+=Time.deltaTime;

		// Once Dead, the early return skips selection and the attack order entirely.
		if(Dead)
		{
			KillSmall_Tentacles();
			return;
		}

		// The scan walks tentacles 1 to 14 in order; with the strict comparison below, the
		// lower-numbered tentacle wins a tie.
		if(time_to_Select>=0.1f)
		{
			aDistanciaSelected = AttackDistance;

			// Null or inactive tentacles are skipped and drop out of selection.
			if(myTentacle1!=null && myTentacle1.active)
			{
				aPos1 = myPlayer.transform.position;
				aPos2 = myBase1.transform.position;
				// Zeroing y makes this a ground-plane distance, so height differences between
				// player and base do not count.
				aPos1.y = 0;
				aPos2.y = 0;
				aDistancia = Vector3.Distance(aPos1,aPos2);
				Distancia_1 = aDistancia;			
				if (aDistancia < AttackDistance) 
				{
					// Example: with AttackDistance 55, tentacle 1 at 40 is taken first; if
					// tentacle 7 is later at 30 it replaces it, and 30 becomes the bar for
					// tentacles 8 to 14.
					if(aDistancia<aDistanciaSelected && myTentacle1.name!="ATTACKING")
					{
						_Selected = true;
						myTentacleSelected = myTentacle1;
						aDistanciaSelected = aDistancia;
					}

					if(myTentacle1.name=="ATTACKING" && aDistancia>=AttackDistance)
					{
						myTentacle1.SendMessage("Reset");
					}
				}
			}
			// Tentacle 2 runs the same check against myBase2, compared with whatever minimum
			// tentacle 1 left.
			if(myTentacle2!=null && myTentacle2.active)
			{
				aPos1 = myPlayer.transform.position;
				aPos2 = myBase2.transform.position;
				aPos1.y = 0;
				aPos2.y = 0;
				aDistancia = Vector3.Distance(aPos1,aPos2);
				Distancia_2 = aDistancia;
				if (aDistancia < AttackDistance) 
				{
					if(aDistancia<aDistanciaSelected && myTentacle2.name!="ATTACKING")
					{
						_Selected = true;
						myTentacleSelected = myTentacle2;
						aDistanciaSelected = aDistancia;
					}
					
					if(myTentacle2.name=="ATTACKING" && aDistancia>=AttackDistance)
					{
						myTentacle2.SendMessage("Reset");
					}
				}
			}
			if(myTentacle3!=null && myTentacle3.active)
			{
				aPos1 = myPlayer.transform.position;
				aPos2 = myBase3.transform.position;
				aPos1.y = 0;
				aPos2.y = 0;
				aDistancia = Vector3.Distance(aPos1,aPos2);
				Distancia_3 = aDistancia;
				if (aDistancia < AttackDistance) 
				{
					if(aDistancia<aDistanciaSelected && myTentacle3.name!="ATTACKING")
					{
						_Selected = true;
						myTentacleSelected = myTentacle3;
						aDistanciaSelected = aDistancia;
					}
					
					if(myTentacle3.name=="ATTACKING" && aDistancia>=AttackDistance)
					{
						myTentacle3.SendMessage("Reset");
					}
				}
			}
			if(myTentacle4!=null && myTentacle4.active)
			{
				aPos1 = myPlayer.transform.position;
				aPos2 = myBase4.transform.position;
				aPos1.y = 0;
				aPos2.y = 0;
				aDistancia = Vector3.Distance(aPos1,aPos2);
				Distancia_4 = aDistancia;
				if (aDistancia < AttackDistance) 
				{
					if(aDistancia<aDistanciaSelected && myTentacle4.name!="ATTACKING")
					{
						_Selected = true;
						myTentacleSelected = myTentacle4;
						aDistanciaSelected = aDistancia;
					}
					
					if(myTentacle4.name=="ATTACKING" && aDistancia>=AttackDistance)
					{
						myTentacle4.SendMessage("Reset");
					}
				}
			}
			if(myTentacle5!=null && myTentacle5.active)
			{
				aPos1 = myPlayer.transform.position;
				aPos2 = myBase5.transform.position;
				aPos1.y = 0;
				aPos2.y = 0;
				aDistancia = Vector3.Distance(aPos1,aPos2);
				Distancia_5 = aDistancia;
				if (aDistancia < AttackDistance) 
				{
					if(aDistancia<aDistanciaSelected && myTentacle5.name!="ATTACKING")
					{
						_Selected = true;
						myTentacleSelected = myTentacle5;
						aDistanciaSelected = aDistancia;
					}
					
					if(myTentacle5.name=="ATTACKING" && aDistancia>=AttackDistance)
					{
						myTentacle5.SendMessage("Reset");
					}
				}
			}
			if(myTentacle6!=null && myTentacle6.active)
			{
				aPos1 = myPlayer.transform.position;
				aPos2 = myBase6.transform.position;
				aPos1.y = 0;
				aPos2.y = 0;
				aDistancia = Vector3.Distance(aPos1,aPos2);
				Distancia_6 = aDistancia;
				if (aDistancia < AttackDistance) 
				{
					if(aDistancia<aDistanciaSelected && myTentacle6.name!="ATTACKING")
					{
						_Selected = true;
						myTentacleSelected = myTentacle6;
						aDistanciaSelected = aDistancia;
					}
					
					if(myTentacle6.name=="ATTACKING" && aDistancia>=AttackDistance)
					{
						myTentacle6.SendMessage("Reset");
					}
				}
			}
			// Each block overwrites aDistancia, so after the scan it holds the distance of the
			// last active tentacle, not of the selected one.
			if(myTentacle7!=null && myTentacle7.active)
			{
				aPos1 = myPlayer.transform.position;
				aPos2 = myBase7.transform.position;
				aPos1.y = 0;
				aPos2.y = 0;
				aDistancia = Vector3.Distance(aPos1,aPos2);
				Distancia_7 = aDistancia;
				if (aDistancia < AttackDistance) 
				{
					if(aDistancia<aDistanciaSelected && myTentacle7.name!="ATTACKING")
					{
						_Selected = true;
						myTentacleSelected = myTentacle7;
						aDistanciaSelected = aDistancia;
					}
					
					if(myTentacle7.name=="ATTACKING" && aDistancia>=AttackDistance)
					{
						myTentacle7.SendMessage("Reset");
					}
				}
			}
			if(myTentacle8!=null && myTentacle8.active)
			{
				aPos1 = myPlayer.transform.position;
				aPos2 = myBase8.transform.position;
				aPos1.y = 0;
				aPos2.y = 0;
				aDistancia = Vector3.Distance(aPos1,aPos2);
				Distancia_8 = aDistancia;
				if (aDistancia < AttackDistance) 
				{
					if(aDistancia<aDistanciaSelected && myTentacle8.name!="ATTACKING")
					{
						_Selected = true;
						myTentacleSelected = myTentacle8;
						aDistanciaSelected = aDistancia;
					}
					
					if(myTentacle8.name=="ATTACKING" && aDistancia>=AttackDistance)
					{
						myTentacle8.SendMessage("Reset");
					}
				}
			}
			if(myTentacle9!=null && myTentacle9.active)
			{
				aPos1 = myPlayer.transform.position;
				aPos2 = myBase9.transform.position;
				aPos1.y = 0;
				aPos2.y = 0;
				aDistancia = Vector3.Distance(aPos1,aPos2);
				Distancia_9 = aDistancia;
				if (aDistancia < AttackDistance) 
				{
					if(aDistancia<aDistanciaSelected && myTentacle9.name!="ATTACKING")
					{
						_Selected = true;
						myTentacleSelected = myTentacle9;
						aDistanciaSelected = aDistancia;
					}
					
					if(myTentacle9.name=="ATTACKING" && aDistancia>=AttackDistance)
					{
						myTentacle9.SendMessage("Reset");
					}
				}
			}
			if(myTentacle10!=null && myTentacle10.active)
			{
				aPos1 = myPlayer.transform.position;
				aPos2 = myBase10.transform.position;
				aPos1.y = 0;
				aPos2.y = 0;
				aDistancia = Vector3.Distance(aPos1,aPos2);
				Distancia_10 = aDistancia;
				if (aDistancia < AttackDistance) 
				{
					if(aDistancia<aDistanciaSelected && myTentacle10.name!="ATTACKING")
					{
						_Selected = true;
						myTentacleSelected = myTentacle10;
						aDistanciaSelected = aDistancia;
					}
					
					if(myTentacle10.name=="ATTACKING" && aDistancia>=AttackDistance)
					{
						myTentacle10.SendMessage("Reset");
					}
				}
			}
			if(myTentacle11!=null && myTentacle11.active)
			{
				aPos1 = myPlayer.transform.position;
				aPos2 = myBase11.transform.position;
				aPos1.y = 0;
				aPos2.y = 0;
				aDistancia = Vector3.Distance(aPos1,aPos2);
				Distancia_11 = aDistancia;
				if (aDistancia < AttackDistance) 
				{
					if(aDistancia<aDistanciaSelected && myTentacle11.name!="ATTACKING")
					{
						_Selected = true;
						myTentacleSelected = myTentacle11;
						aDistanciaSelected = aDistancia;
					}
					
					if(myTentacle11.name=="ATTACKING" && aDistancia>=AttackDistance)
					{
						myTentacle11.SendMessage("Reset");
					}
				}
			}
			if(myTentacle12!=null && myTentacle12.active)
			{
				aPos1 = myPlayer.transform.position;
				aPos2 = myBase12.transform.position;
				aPos1.y = 0;
				aPos2.y = 0;
				aDistancia = Vector3.Distance(aPos1,aPos2);
				Distancia_12 = aDistancia;
				if (aDistancia < AttackDistance) 
				{
					if(aDistancia<aDistanciaSelected && myTentacle12.name!="ATTACKING")
					{
						_Selected = true;
						myTentacleSelected = myTentacle12;
						aDistanciaSelected = aDistancia;
					}
					
					if(myTentacle12.name=="ATTACKING" && aDistancia>=AttackDistance)
					{
						myTentacle12.SendMessage("Reset");
					}
				}
			}
			if(myTentacle13!=null && myTentacle13.active)
			{
				aPos1 = myPlayer.transform.position;
				aPos2 = myBase13.transform.position;
				aPos1.y = 0;
				aPos2.y = 0;
				aDistancia = Vector3.Distance(aPos1,aPos2);
				Distancia_13 = aDistancia;
				if (aDistancia < AttackDistance) 
				{
					if(aDistancia<aDistanciaSelected && myTentacle13.name!="ATTACKING")
					{
						_Selected = true;
						myTentacleSelected = myTentacle13;
						aDistanciaSelected = aDistancia;
					}
					
					if(myTentacle13.name=="ATTACKING" && aDistancia>=AttackDistance)
					{
						myTentacle13.SendMessage("Reset");
					}
				}
			}
			// Last block; after it myTentacleSelected holds the nearest eligible tentacle of the
			// whole scan, if any.
			if(myTentacle14!=null && myTentacle14.active)
			{
				aPos1 = myPlayer.transform.position;
				aPos2 = myBase14.transform.position;
				aPos1.y = 0;
				aPos2.y = 0;
				aDistancia = Vector3.Distance(aPos1,aPos2);
				Distancia_14 = aDistancia;
				if (aDistancia < AttackDistance) 
				{
					if(aDistancia<aDistanciaSelected && myTentacle14.name!="ATTACKING")
					{
						_Selected = true;
						myTentacleSelected = myTentacle14;
						aDistanciaSelected = aDistancia;
					}

					if(myTentacle14.name=="ATTACKING" && aDistancia>=AttackDistance)
					{
						myTentacle14.SendMessage("Reset");
					}
				}
			}
							
			
		}

		time_to_Print+=Time.deltaTime;

		// The order is sent outside the 0.1-second block, but _Selected can only be true on a
		// frame where the scan ran.
		if(_Selected)
		{
			// Restarting the timer here spaces attack orders at least 0.1 seconds apart.
			time_to_Select = 0;
			if(myTentacleSelected!=null)
			{
				// _Attack is sent by name through SendMessage, so any component on the tentacle
				// with that method receives it.
				myTentacleSelected.SendMessage("_Attack");
			}
		}
	}
}
