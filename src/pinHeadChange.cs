/*
 * Counts time from start. At StopTime seconds (2.6 by default), it switches on ShadowFog and turns
 * the renderer, Boxers and Mask black, once.
 */
using UnityEngine;

public class pinHeadChange : MonoBehaviour
{
	public void Start()
	{
		this._objectRenderer = base.GetComponent<Renderer>();
	}

	public void ChangeMaterial()
	{
		// Fetched again here in case ChangeMaterial runs before Start.
		if (this._objectRenderer == null)
		{
			this._objectRenderer = base.GetComponent<Renderer>();
		}
		// Renderer.materials hands back a copy of the array, so the filled array must be assigned
		// back for the change to show.
		this.materials = this._objectRenderer.materials;
		for (int i = 0; i < this._objectRenderer.materials.Length; i++)
		{
			this.materials[i] = this.myBlackMaterial;
		}
		this._objectRenderer.materials = this.materials;
		this.Boxers.material = this.myBlackMaterial;
		this.Mask.material = this.myBlackMaterial;
	}

	public void Update()
	{
		if (!this.done)
		{
			this.myTime += Time.deltaTime;
			if (this.myTime >= this.StopTime)
			{
				this.done = true;
				this.ShadowFog.active = true;
				this.ChangeMaterial();
			}
		}
	}

	public float StopTime = 2.6f;

	public bool done;

	public GameObject ShadowFog;

	public Material myBlackMaterial;

	public Renderer Boxers;

	public Renderer Mask;

	[SerializeField]
	public Renderer _objectRenderer;

	[SerializeField]
	public int _materialIndex;

	private float myTime;

	public Material[] materials;
}
