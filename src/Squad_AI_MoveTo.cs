/*
 * Sends up to five soldiers to their matching p1 to p5 positions one after another, 0.2 seconds
 * apart. Soldier k is ordered at about 0.2·k seconds, so the last order comes near one second
 * after the start. The chain starts either when the Player-tagged collider first enters the
 * trigger or when fromOutside is called, and done blocks later trigger starts. UseMoveTo picks the
 * MoveTo message; otherwise MoveTo_Cautions is sent.
 */
using System.Collections;
using UnityEngine;

public class Squad_AI_MoveTo : MonoBehaviour
{
	private IEnumerator _Move()
	{
		yield return new WaitForSeconds(0.2f);
		if (this.UseMoveTo)
		{
			if (this.Soldier1)
			{
				this.Soldier1.SendMessage("MoveTo", this.p1.transform.position);
			}
		}
		else if (this.Soldier1)
		{
			this.Soldier1.SendMessage("MoveTo_Cautions", this.p1.transform.position);
		}
		// The next step is chained even when this soldier is unassigned, so a gap in the list does
		// not stop later soldiers.
		base.StartCoroutine(this._Move2());
		yield break;
	}

	private IEnumerator _Move2()
	{
		yield return new WaitForSeconds(0.2f);
		if (this.UseMoveTo)
		{
			if (this.Soldier2)
			{
				this.Soldier2.SendMessage("MoveTo", this.p2.transform.position);
			}
		}
		else if (this.Soldier2)
		{
			this.Soldier2.SendMessage("MoveTo_Cautions", this.p2.transform.position);
		}
		base.StartCoroutine(this._Move3());
		yield break;
	}

	private IEnumerator _Move3()
	{
		yield return new WaitForSeconds(0.2f);
		if (this.UseMoveTo)
		{
			if (this.Soldier3)
			{
				this.Soldier3.SendMessage("MoveTo", this.p3.transform.position);
			}
		}
		else if (this.Soldier3)
		{
			this.Soldier3.SendMessage("MoveTo_Cautions", this.p3.transform.position);
		}
		base.StartCoroutine(this._Move4());
		yield break;
	}

	private IEnumerator _Move4()
	{
		yield return new WaitForSeconds(0.2f);
		if (this.UseMoveTo)
		{
			if (this.Soldier4)
			{
				this.Soldier4.SendMessage("MoveTo", this.p4.transform.position);
			}
		}
		else if (this.Soldier4)
		{
			this.Soldier4.SendMessage("MoveTo_Cautions", this.p4.transform.position);
		}
		base.StartCoroutine(this._Move5());
		yield break;
	}

	private IEnumerator _Move5()
	{
		yield return new WaitForSeconds(0.2f);
		if (this.FmodAnnounce)
		{
			// FmodAnnounce is switched on just before the fifth order, at the end of the chain.
			this.FmodAnnounce.active = true;
		}
		if (this.UseMoveTo)
		{
			if (this.Soldier5)
			{
				this.Soldier5.SendMessage("MoveTo", this.p5.transform.position);
			}
		}
		else if (this.Soldier5)
		{
			this.Soldier5.SendMessage("MoveTo_Cautions", this.p5.transform.position);
		}
		yield break;
	}

	public void fromOutside()
	{
		// Unlike the trigger path, done is not checked here, so each call starts another full
		// chain and the shooting-distance message is never sent.
		this.done = true;
		this.AI2.active = true;
		base.StartCoroutine(this._Move());
	}

	private void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.CompareTag(this.tPlayer) && !this.done)
		{
			this.AI2.active = true;
			this.done = true;
			if (this.ChangePlayerRange)
			{
				this.myCamera.SendMessage("Small_Shoot_Distance");
			}
			base.StartCoroutine(this._Move());
		}
	}

	public bool done;

	public GameObject AI2;

	public GameObject Soldier1;

	public GameObject Soldier2;

	public GameObject Soldier3;

	public GameObject Soldier4;

	public GameObject Soldier5;

	public GameObject p1;

	public GameObject p2;

	public GameObject p3;

	public GameObject p4;

	public GameObject p5;

	public GameObject FmodAnnounce;

	public GameObject myCamera;

	public bool ChangePlayerRange;

	public bool UseMoveTo;

	private string tPlayer = "Player";
}
