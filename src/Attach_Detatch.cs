/*
 * Whenever a "Player"-tagged collider enters, toAttach becomes a child of fpsPlayer and moves with
 * it from then on; setting Transform.parent keeps its current world position, and re-entry repeats
 * the step.
 */
using UnityEngine;

public class Attach_Detatch : MonoBehaviour
{
    public GameObject toAttach;
    public GameObject fpsPlayer;
    public bool Attached;

    private string tPlayer = "Player";

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer))
        {
            toAttach.transform.parent = fpsPlayer.transform;
        }
    }
}
