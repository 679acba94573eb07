/*
 * Head hitbox: a Player entry pushes the player along myMother's forward and sends 20 damage, once
 * until Reset_Attack clears done.
 */
using UnityEngine;

public class AI_Serpmare1 : MonoBehaviour
{
	private string tPlayer = "Player";

	public GameObject myMother;

	public GameObject thePlayer;
	public GameObject myCamera;

	public bool done;
	
    public void Reset_Attack()
	{
		done = false;
	}

	private void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.CompareTag (tPlayer) && !done) {
			done = true;
			thePlayer.SendMessage("AddImpact", myMother.transform.forward);
			myCamera.SendMessage("MakeDamage", 20);
		}
	}
}
