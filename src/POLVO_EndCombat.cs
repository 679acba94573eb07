/*
 * On the player's first entry sets the music's "End Teleport Creature" parameter to 1, and done
 * blocks any repeat.
 */
using FMODUnity;
using UnityEngine;

public class POLVO_EndCombat : MonoBehaviour
{
    public StudioEventEmitter ActionMusic;
    public bool done;

    private string tPlayer = "Player";

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer) && !done)
        {
            done = true;
            ActionMusic.SetParameter("End Teleport Creature", 1);
        }
    }
}
