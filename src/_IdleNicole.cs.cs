/*
 * Plays the Idle clip on the assigned Animation each time a Player-tagged collider enters this
 * trigger.
 */
using UnityEngine;

public class _IdleNicole : MonoBehaviour
{
    public bool done = false;
    public Animation Nicole_;
    private string tPlayer = "Player";

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer))
        {
            Nicole_.Play("Idle");
        }
    }
}
