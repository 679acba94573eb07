/*
 * A ScriptableObject asset, made from the Create menu, holding values for generating each kelp's
 * stalks and leaves, their gravity, decay and noise motion, their colour gradients, and a gizmo
 * colour.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "Individual Kelp Settings", menuName = "Kelp Properties/New Individual Kelp Settings")]
public class IndividualKelpSettings : ScriptableObject
{
  [Header("Stalk Generation")]
  public int StalkMinimumHeight = 5;
  public int StalkMaximumHeight = 10;
  [Space(10)]
  public float StalkLength = 3f;
  public float StalkThickness = 1f;

  [Header("Leaf Generation")]
  public float LeafMinimumPitch = -25f;
  public float LeafMaximumPitch = 25f;
  public int LeafCountPerStalk = 5;
  public Vector2 LeafScale = Vector2.one;

  [Header("Stalk Behaviour")]
  public Vector3 StalkGravity = new Vector3(0f, 1.5f, 0f);
  public float StalkDecay = 0.75f;
  [Space(10)]
  public float NoiseStrength = 0.4f;
  public float NoiseScale = 0.05f;
  public float NoiseSpeed = 0.1f;

  [Header("Leaf Behaviour")]
  public Vector3 LeafGravity = new Vector3(0f, -0.01f, 0f);
  public float LeafDecay = 0.95f;
  public float MaxConeAngle = 0.5f;
  public float ForceMultiplier = 0.5f;

  [Space(10)]
  public Gradient StalkColourDistribution;
  [Space(10)]
  public Gradient LeafColourDistribution;


  [Header("Debug Settomgs")]
  public Color GizmoColour;
}
