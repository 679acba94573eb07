/*
 * Emits 30 particles from TargetSystem on each left click, or every frame while the button is held
 * with left Shift down.
 */
using UnityEngine;

public class ParticleBurstByMouse : MonoBehaviour
{
    public ParticleSystem TargetSystem;

    // Update is called once per frame
    void Update()
    {
        var shift = Input.GetKey(KeyCode.LeftShift);
        if((Input.GetMouseButtonDown(0) && !shift) || Input.GetMouseButton(0) & shift)
        {
            EmitBurst();
        }
    }

    void EmitBurst()
    {
        TargetSystem.Emit(30);
    }
}
