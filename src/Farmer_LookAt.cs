using UnityEngine;

/// <summary>How much the farmer looks at the player while he talks (0 to 1), raised by the talk scripts.</summary>
public class Farmer_LookAt : MonoBehaviour
{
    public float Weight;

    public void setWeight(float weight)
    {
        Weight = weight;
    }
}
