/*
 * Cycles a renderer's material through an array and wraps at both ends. If no MeshRenderer is
 * assigned, Start takes this object's MeshRenderer, or else its SkinnedMeshRenderer. Next and
 * Previous step from the last index set.
 */
using UnityEngine;

public class MaterialManager : MonoBehaviour {

	public MeshRenderer _meshRenderer;
	public SkinnedMeshRenderer _skinnedMeshRenderer;
	public Material[] _materials;

	int _id;

	// Use this for initialization
	void Start () {
		if (_meshRenderer == null) {
			_meshRenderer = gameObject.GetComponent<MeshRenderer> ();
		}

		if (_meshRenderer == null && _skinnedMeshRenderer == null) {
			_skinnedMeshRenderer = gameObject.GetComponent<SkinnedMeshRenderer> ();
		}
	}
	
	public void Next()
	{
		SetMaterial (_id + 1);
	}

	public void Previous()
	{
		SetMaterial (_id - 1);
	}

	public void SetMaterial(int id)
	{
		// Does nothing when there are no materials or no renderer. Otherwise, with 3 materials, -1
		// wraps to 2 and 3 wraps to 0.
		if (_materials == null || (_meshRenderer == null && _skinnedMeshRenderer == null) || _materials.Length == 0)
			return;

		//Manage bounds
		_id = id < 0 ? _materials.Length - 1 : id > _materials.Length - 1 ? 0 : id;

		if (_meshRenderer != null) {
			_meshRenderer.material = _materials [_id];
		} else {
			_skinnedMeshRenderer.material = _materials [_id];
		}
	}
}
