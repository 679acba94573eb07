/*
 * Every 1.2 seconds this pushes the Rigidbody on theColider sideways with ten times Impact, and
 * Impact's x and z grow before each push.
 */
using System;
using UnityEngine;

public class AddRandomForce : MonoBehaviour
{
	public Vector3 Impact;

	public Collider theColider;

	public float tTime;

	private void Update()
	{
		this.tTime += Time.deltaTime;
		if (this.tTime >= 1.2f)
		{
			this.tTime = 0f;
			Rigidbody component = this.theColider.GetComponent<Rigidbody>();
			// The increments build up over time: from (0,0,0), draws of 0.3 and 0.2 give a force
			// of (3,0,2), and each later push is larger.
			this.Impact.x = this.Impact.x + UnityEngine.Random.Range(0.1f, 0.5f);
			this.Impact.z = this.Impact.z + UnityEngine.Random.Range(0.1f, 0.5f);
			this.Impact.y = 0f;
			component.AddForce(this.Impact * 10f);
		}
	}
}
