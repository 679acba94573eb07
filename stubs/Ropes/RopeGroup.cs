// Stand-in for the rope physics package's group of simulated ropes and cables: its ropes are its
// children, and DeleteRopes removes them; nothing is simulated.
using UnityEngine;

public class RopeGroup : MonoBehaviour
{
    public void DeleteRopes()
    {
        foreach (Transform rope in transform)
            Destroy(rope.gameObject);
    }
}
