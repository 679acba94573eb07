/*
 * On each Player-tagged entry while done is false, sends Small_Shoot_Distance to myPlayer if
 * SmallDistance is set, and Normal_Shoot_Distance otherwise.
 */
using UnityEngine;

public class OnTrigger_SmallD : MonoBehaviour
{
	public bool done;
	private string tPlayer = "Player";
	public GameObject myPlayer;
	public bool SmallDistance;
	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.CompareTag(tPlayer) && !done)
		{
			if (SmallDistance)
			{
				myPlayer.SendMessage("Small_Shoot_Distance");
			}
			else
			{
				myPlayer.SendMessage("Normal_Shoot_Distance");
			}
		}
	}
}
