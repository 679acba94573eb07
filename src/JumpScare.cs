/*
 * Runs a one-time scare when a Player-tagged collider enters this trigger while ControlObject is
 * unset or active in the hierarchy. It pushes a rigidbody with an impulse, starts up to four
 * flickering lights, and after soundDelay plays up to two FMOD sounds at the body's position.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FMODUnity;

public class JumpScare : MonoBehaviour
{
    public Rigidbody bodyToMove;
    /// <summary>
    /// Normalized before use, so only forceStrength sets the impulse size: (0,1,1) becomes about
    /// (0,0.71,0.71), giving roughly 141 on each axis at 200.
    /// </summary>
    public Vector3 forceDirection = new Vector3(0, 1, 1); // Up and forward
    public float forceStrength = 200f;
    public float soundDelay = 0.3f;

    [FMODUnity.EventRef]
    public string scareSoundEvent;
    [FMODUnity.EventRef]
    public string scareSoundEvent2;
    /// <summary>
    /// Set on the first valid entry so that later entries do nothing.
    /// </summary>
    private bool hasTriggered = false;

    public FlickeringLight flickeringLight;
    public FlickeringLight flickeringLight2;
    public FlickeringLight flickeringLight3;
    public FlickeringLight flickeringLight4;
    public GameObject ControlObject; // The object that must be active (or unset) for the scare to trigger

    void OnTriggerEnter(Collider other)
    {
        if (hasTriggered) return;

        if (other.CompareTag("Player"))
        {
            // An entry while ControlObject is inactive leaves hasTriggered false, so a later entry
            // can still fire.
            if (ControlObject == null || ControlObject.activeInHierarchy)
            {
                if (!other.CompareTag("Player")) return;
                hasTriggered = true;

                // Apply physics force
                bodyToMove.AddForce(forceDirection.normalized * forceStrength, ForceMode.Impulse);

                // Wait and play sound
                StartCoroutine(PlaySoundAfterDelay());

                // Start light flickers

                if (flickeringLight != null) flickeringLight.StartFlicker();
                if (flickeringLight2 != null) flickeringLight2.StartFlicker();
                if (flickeringLight3 != null) flickeringLight3.StartFlicker();
                if (flickeringLight4 != null) flickeringLight4.StartFlicker();
            }
        }
    }

    IEnumerator PlaySoundAfterDelay()
    {
        yield return new WaitForSeconds(soundDelay);
        
        if (!string.IsNullOrEmpty(scareSoundEvent))
        {
            RuntimeManager.PlayOneShot(scareSoundEvent, bodyToMove.position);
        }

        if (!string.IsNullOrEmpty(scareSoundEvent2))
        {
            RuntimeManager.PlayOneShot(scareSoundEvent2, bodyToMove.position);
        }
    }
}
