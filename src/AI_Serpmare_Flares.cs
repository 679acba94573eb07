/*
 * The first Flare-tagged collider to enter sends Die to myMother; done ignores later flares.
 */
using UnityEngine;

public class AI_Serpmare_Flares : MonoBehaviour
{
	private string tFlare = "Flare";
	public bool done;

	public GameObject myMother;

	private void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.CompareTag (tFlare) && !done) {
			done = true;
			myMother.SendMessage("Die");
		}
	}
}
