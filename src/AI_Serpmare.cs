/*
 * Drives a burrowing creature that surfaces and strikes when the player comes near. Update polls
 * the base-to-player distance every AI_RefreshTime seconds: within showDistance it first sets Out
 * and starts the ComingOut animation, and once out, within EngagementDistance, it starts an
 * attack, arms myHead_Trigger and sends it Reset_Attack. EndAttack clears the attack state so a
 * later poll can start another attack. Die sets inDig, which stops Update, then hides the object
 * five seconds later.
 */
using UnityEngine;
using System.Collections;

public class AI_Serpmare : MonoBehaviour
{
	public GameObject fpsPlayer;
	public GameObject myCamera;
	public bool startUnderground;
	public GameObject myBase;
	public Animator myAnimator;

	public GameObject myHead_Trigger;

	public float aDistancia;

    public bool inDig;
    public bool Out;
	public bool Attacking;

	/// <summary>
	/// Timer toward AI_RefreshTime; at the default 0.1 and 60 fps the distance check runs about
	/// every sixth frame.
	/// </summary>
	public float tTime = 0.1f;
	public float AI_RefreshTime = 0.1f;
	public float showDistance = 8f;
	public float EngagementDistance = 2f;
	
	private void Start()
	{
		if (startUnderground) { myAnimator.SetBool ("underGround", true); }
	}

	public void EndAttack() {
		// Restarting the timer delays the next distance check by a full AI_RefreshTime after an
		// attack ends.
		tTime = 0f;

		myAnimator.SetBool ("Attack1", false);
		myAnimator.SetBool ("Attack2", false);
		myAnimator.SetBool ("Attack3", false);
		Attacking = false;

		myAnimator.CrossFade ("Idle", .8f);
	}

    public void sfx_Attack()
    {
        FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Worms/Under/Worm_Attack");
        instance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(myHead_Trigger.transform.position));
        instance.start();
        // Releasing right after start lets the one-shot sound play out and free itself.
        instance.release();
    }
    public void sfx_Dig()
    {
        FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Worms/Under/Worm_Dig");
        instance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(myBase.transform.position));
        instance.start();
        instance.release();
    }
    public void sfx_Show()
    {
        FMOD.Studio.EventInstance instance = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Worms/Under/Worm_Show");
        instance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(myBase.transform.position));
        instance.start();
        instance.release();
    }

    public void Die(){
		myAnimator.SetBool ("Dead", true);
        inDig = true;
        StartCoroutine(_DeleteGameObject());
	}
	
	IEnumerator _DeleteGameObject()
	{
		yield return new WaitForSeconds(5);
		gameObject.active = false;
	}
	
	private void Update()
	{

        if (!inDig) {

			tTime += Time.deltaTime;
			if (tTime >= AI_RefreshTime) {
				tTime = 0f;

				aDistancia = Vector3.Distance (myBase.transform.position, fpsPlayer.transform.position);

				

//////FOR PLAYER (INSIDE)
				if (!Out) {

					if (aDistancia <= showDistance) {
						// Nothing in this class clears Out, so the surfacing step runs once.
						Out = true;
						myAnimator.SetBool ("ComingOut", true);
					}
			
				}
				else{
			if (!Attacking) {
						if (aDistancia <= EngagementDistance) {		

							Attacking = true;

							myHead_Trigger.active = true;
							myHead_Trigger.SendMessage("Reset_Attack");

							myAnimator.SetBool ("Attack1", true);
							myAnimator.Play ("ClawsAttack");

						}
					}

				}

			}


		}


	}
	
}
