/*
 * A ScriptableObject asset, made from the Create menu, holding leaf length, noise rotation speed,
 * and the meshes, materials and compute shaders for both leaves and stalks.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "Global Kelp Settings", menuName = "Kelp Properties/New Global Kelp Settings")]
public class GlobalKelpSettings : ScriptableObject
{
  [Header("Behaviour")]
  public float LeafLength = 2.0f;
  public float NoiseRotationSpeed;

  [Header("Dependencies")]
  public Material LeafMaterial;
  public Mesh LeafMesh;
  [Space(10)]
  public Material StalkMaterial;
  public Mesh StalkMesh;
  [Space(10)]
  public ComputeShader LeafSolver;
  public ComputeShader StalkSolver;
}
