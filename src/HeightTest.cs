/*
 * Each frame, also in edit mode, sets the object's Y to the active terrain's sampled height plus
 * the terrain's own Y.
 */
using UnityEngine;

[ExecuteAlways]
public class HeightTest : MonoBehaviour
{
    void Update()
    {
        var height = Terrain.activeTerrain.SampleHeight(transform.position);
        var pos = transform.position;
        pos.y = height + Terrain.activeTerrain.GetPosition().y;
        transform.position = pos;
    }
}
