/*
 * When the Player-tagged collider enters, sends YouBurn to the player object, taken from setPlayer
 * or else found by the MainCamera tag. It then sends YouBurn again every 6 seconds while this
 * object is within 3 units of it.
 */
using UnityEngine;

public class playerBurn : MonoBehaviour
{
	public void setPlayer(GameObject tPlayer)
	{
		this.myPlayer = tPlayer;
	}

	private void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.CompareTag(this.tPlayer))
		{
			if (this.myPlayer == null)
			{
				this.myPlayer = GameObject.FindWithTag("MainCamera");
				this.myPlayer.SendMessage("YouBurn");
			}
			else
			{
				this.myPlayer.SendMessage("YouBurn");
			}
			this.burned = true;
		}
	}

	private void Update()
	{
		if (this.burned)
		{
			this.tTime += Time.deltaTime;
			if (this.tTime >= 6f)
			{
				// The timer is reset at each 6-second check, so a burn fires only when the player
				// is close at that exact moment.
				this.tTime = 0f;
				this.aDistancia = Vector3.Distance(base.transform.position, this.myPlayer.transform.position);
				if (this.aDistancia < 3f)
				{
					this.myPlayer.SendMessage("YouBurn");
				}
			}
		}
	}

	public bool done;

	public GameObject myPlayer;

	public bool burned;

	private float aDistancia;

	private string tPlayer = "Player";

	private float tTime;
}
