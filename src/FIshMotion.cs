using UnityEngine;

// this script is for moving a fish around in the swimming animation

public class FishMotion : MonoBehaviour
{
    Material fishMaterial;
    void Start()
    {
        // Accessing .material gives this renderer its own material copy, so each fish keeps its
        // own offset.
        fishMaterial = GetComponent<MeshRenderer>().material;
        // A random phase from 0 to about π, so fish don't swim in sync.
        fishMaterial.SetFloat("_MoveOffset", Random.Range(0f, 3.14f));
    }

}
