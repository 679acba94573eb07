/*
 * On Start, sends Small_Shoot_Distance to myPlayer once.
 */
using UnityEngine;

public class NormalDistance : MonoBehaviour
{
	public GameObject myPlayer;
	void Start()
	{
		myPlayer.SendMessage("Small_Shoot_Distance");
	}
}
