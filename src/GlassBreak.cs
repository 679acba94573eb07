/*
 * Swaps an intact pane for its broken copy and pushes the pieces against the given direction.
 */
using UnityEngine;

public class GlassBreak : MonoBehaviour {
    public GameObject Glass_to_Break;
    public GameObject OriginalGlass;
    public Collider InitCollider;
    public FMODUnity.StudioEventEmitter Fmod_BreakGlass;
    public Rigidbody[] myRigids;
    void BreakGlass(Vector3 Direcao)
    {
        this.InitCollider.enabled = false;
        this.OriginalGlass.active = false;
        this.Glass_to_Break.active = true;
        Fmod_BreakGlass.Play();
        // myRigids needs at least 21 entries; each gets a force of -Direcao times 190.
        for (int i = 0; i < 21; i++)
        {
            this.myRigids[i].AddForce(- Direcao * 190);
        }
    }
}
