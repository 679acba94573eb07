/*
 * Creatable asset that holds a gradient, a size defaulting to 16, and two flags.
 */
using UnityEngine;
using UnityEngine.Rendering;

[CreateAssetMenu]
public class RampAsset : ScriptableObject
{
	public bool up;

	public Gradient gradient = new Gradient();
	public int size = 16;

	public bool overwriteExisting = true;
}
