/*
 * Runs once when the object starts. It first grades the blast for the MainCamera-tagged object by
 * distance. It then walks every collider within 4 units and applies one effect to each, chosen by
 * the first name or tag that matches. Colliders with a Rigidbody get messages or forces, while
 * colliders without one can be pipes, breakable cement or glass. The only delayed work is
 * GExplode, which gives close enemies a second, stronger push 0.3 seconds later.
 */
using System;
using System.Collections;
using FMOD.Studio;
using UnityEngine;

public class Explosion_ : MonoBehaviour
{
	private void Start()
	{
		this.tPlayer = GameObject.FindWithTag("MainCamera");
		// Distance bands: up to 2 and up to 5 also send the ear-ring messages, under 8 sends
		// Explosion10, and up to 15 sends Explosion15. For example, 6.5 gives Explosion10, exactly
		// 8 gives Explosion15, and beyond 15 nothing is sent.
		float num = Vector3.Distance(this.tPlayer.transform.position, base.transform.position);
		if (num <= 2f)
		{
			this.tPlayer.SendMessage("Explosion5D");
			this.tPlayer.SendMessage("Play_EarRing");
			this.tPlayer.SendMessage("Enable_ExplosionRing");
		}
		else if (num <= 5f)
		{
			this.tPlayer.SendMessage("Explosion5");
			this.tPlayer.SendMessage("Play_EarRing");
			this.tPlayer.SendMessage("Enable_ExplosionRing");
		}
		else if (num > 5f && num < 8f)
		{
			this.tPlayer.SendMessage("Explosion10");
		}
		else if (num <= 15f)
		{
			this.tPlayer.SendMessage("Explosion15");
		}
		foreach (Collider collider in Physics.OverlapSphere(base.transform.position, 4f))
		{
			Rigidbody component = collider.GetComponent<Rigidbody>();
			if (component != null)
			{
				if (collider.name == "Light_BlowUp")
				{
					collider.SendMessage("Lights_Explosion");
				}
				else if (collider.tag == "Wood")
				{
					component.isKinematic = false;
					component.useGravity = true;
					// The vector runs from the piece toward the blast, so negating it pushes the
					// piece away, with a random strength between 240 and 400.
					Vector3 vector = (base.transform.position - collider.transform.position).normalized;
					float d = UnityEngine.Random.Range(240f, 400f);
					component.AddForce(-vector * d);
				}
				else if (collider.tag == "Enemy")
				{
					this.aDistancia = Vector3.Distance(base.transform.position, component.transform.position);
					if (this.aDistancia <= 2f)
					{
						collider.SendMessage("EnemyHit_Grenade", new Vector3(1f, 1f, 1f));
						base.StartCoroutine(this.GExplode(component));
					}
					else
					{
						collider.SendMessage("EnemyHit_Burn");
					}
				}
				else if (collider.name == "metal_break")
				{
					collider.SendMessage("BreakJoint_1");
				}
				else if (collider.name == "wood_break")
				{
					collider.SendMessage("BreakJoint");
				}
				else
				{
					component.AddExplosionForce(200f, base.transform.position, 16f, 3f);
				}
			}
			else if (collider.name == "PIPE")
			{
				collider.SendMessage("PipeHit_fromExplosion", collider.transform.position);
			}
			else if (collider.name == "cement_break")
			{
				// The integer Random.Range excludes 100, so 51 of the 100 possible values (0 to
				// 50) destroy the cement, a 51% chance.
				if (UnityEngine.Random.Range(0, 100) <= 50)
				{
					UnityEngine.Object.Destroy(collider.gameObject);
				}
			}
			else if (collider.tag == "Glass")
			{
				EventInstance eventInstance = FMODUnity.RuntimeManager.CreateInstance("event:/Environment/GlassBreak");
				eventInstance.set3DAttributes(FMODUnity.RuntimeUtils.To3DAttributes(collider.transform.position));
				eventInstance.start();
				eventInstance.release();
				UnityEngine.Object.Instantiate<GameObject>(this.windowSplinters, new Vector3(collider.transform.position.x, collider.transform.position.y, collider.transform.position.z), Quaternion.identity);
				UnityEngine.Object.Destroy(collider.gameObject);
			}
		}
	}

	private IEnumerator GExplode(Rigidbody rba)
	{
		yield return new WaitForSeconds(0.3f);
		if (rba)
		{
			rba.AddExplosionForce(1200f, base.transform.position, 3f, UnityEngine.Random.Range(-4f, 4f));
		}
		yield break;
	}

	private float aDistancia;

	public GameObject windowSplinters;

	private GameObject tPlayer;
}
