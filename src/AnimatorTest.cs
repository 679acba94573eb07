/*
 * Starts the Animator's "begin" parameter the first time a Player-tagged collider enters this
 * trigger; later entries do nothing.
 */
using UnityEngine;

public class AnimatorTest : MonoBehaviour
{
	
	bool done;
	public Animator myAnimator;
	
	string tPlayer = "Player";
	
	
	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.CompareTag(tPlayer) && done == false)
		{//player collided with medal
			
			done = true;
			
			myAnimator.SetBool("begin", true);
		}
	}
}
