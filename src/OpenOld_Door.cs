/*
 * Runs the sequence for opening an old door with a medal. OpenComputer looks in inventory slots 0
 * to 2 for item id 128, clears the first slot that holds it and starts the timed sequence. The
 * steps then chain as coroutines: stone-slot sound, medal rotation with a camera shake, glow
 * fade-in, door opening with a second shake, and the optional evil sound. fromSave jumps straight
 * to the opened state.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using FMODUnity;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

public class OpenOld_Door : MonoBehaviour {
    public StudioEventEmitter _sfx_OpenDoor;
    public player_manager myManager;
    public Animator myAnimator;
    public GameObject Inventory; 
    public GameObject myMedal;
    public GameObject myGlow;
    public Camera mainCamera;
    public StudioEventEmitter _sfx_StoneSlot; 
    public StudioEventEmitter _sfx_GroundShake; 
    public StudioEventEmitter _sfx_Activate; 
    public StudioEventEmitter _sfx_RisingEvil; 
    public bool goInside;

   void fromSave(){
        myGlow.active=true;
        // At 100 times normal speed the opening animation finishes almost at once, which gives the
        // loaded state without the sequence.
        myAnimator.speed=100.0f;
        myAnimator.SetBool ("open", true);
    }
  
    void OpenComputer(){
        // If id 128 is in more than one of these slots, only the first of them, in slot order, is
        // cleared.
        if (myManager._InventoryID[0] == 128) {
            goInside=true;
        }else if (myManager._InventoryID[1] == 128) {
            goInside=true;
        }else if (myManager._InventoryID[2] == 128) {
            goInside=true;
        }
        if(goInside){
            // Inventory is active only while the slot is cleared and is turned off again right
            // after.
            Inventory.active=true;
            if (myManager._InventoryID[0] == 128) {
                myManager.ClearInventorySlot(0);
            }else if (myManager._InventoryID[1] == 128) {
                myManager.ClearInventorySlot(1);
            }else if (myManager._InventoryID[2] == 128) {
                myManager.ClearInventorySlot(2);
            }
            Inventory.active=false;
            myMedal.active=true;
            // The glow fades in after the medal's rotation, which then opens the door.
            StartCoroutine(PlayMedalSequence());
        }
    }

    IEnumerator _ShowGlow()
    {
        // Adds a CanvasGroup if the glow lacks one, so the alpha fade always has a component to
        // drive.
        CanvasGroup glowGroup = myGlow.GetComponent<CanvasGroup>();
        if(glowGroup == null)
        {
            glowGroup = myGlow.AddComponent<CanvasGroup>();
        }
        myGlow.SetActive(true);
        glowGroup.alpha = 0f;

        float duration = 0.5f;
        float t = 0f;
        while (t < duration)
        {
            t += Time.deltaTime;
            // Example: after 0.25 seconds alpha is 0.5. Setting it to 1 after the loop covers the
            // last frame's rounding.
            glowGroup.alpha = Mathf.Clamp01(t / duration);
            yield return null;
        }

        glowGroup.alpha = 1f;
        StartCoroutine(Open_Door());
    }
    IEnumerator Open_Door(){
        // Timeline from the start of PlayMedalSequence: rotation starts at 1 second and ends at
        // 3.8, the glow is full at about 4.3, the door opens at about 6.3 and the evil sound plays
        // about 2 seconds later.
        yield return new WaitForSeconds(2.0f);
        myAnimator.SetBool ("open", true);
        _sfx_OpenDoor.Play();
        StartCoroutine(ShakeCamera(5f, 0.03f));
        _sfx_GroundShake.Play();
        if(_sfx_RisingEvil){
            StartCoroutine(PlayEvil());
        }
    }
    IEnumerator PlayEvil(){
        yield return new WaitForSeconds(2.0f);
        _sfx_RisingEvil.Play();
    }
    IEnumerator RotateMedal(){
        // The medal turns 180 degrees about its own X axis, because the extra rotation is
        // multiplied on the right of the start rotation.
        float duration = 2.8f;
        float RotationAmount=180f;
        float elapsed = 0f;

        Quaternion startRotation = myMedal.transform.rotation;
        Quaternion endRotation = startRotation * Quaternion.Euler(RotationAmount, 0f, 0f);
        StartCoroutine(ShakeCamera(duration, 0.03f));
        _sfx_GroundShake.Play();
        while (elapsed < duration)
        {
            float t = elapsed / duration;
            // SmoothStep eases in and out. At t 0.25 it gives about 0.156, so the turn starts
            // slowly.
            float smoothT = Mathf.SmoothStep(0f, 1f, t);
            myMedal.transform.rotation = Quaternion.Slerp(startRotation, endRotation, smoothT);
            elapsed += Time.deltaTime;
            yield return null;
        }
        // Snapping to endRotation makes the medal finish exactly at 180 degrees, whatever the last
        // frame's time step.
        myMedal.transform.rotation = endRotation;
        StartCoroutine(_ShowGlow());
        _sfx_Activate.Play();
    }
    
    IEnumerator ShakeCamera(float duration, float magnitude)
    {
        Vector3 originalPos = mainCamera.transform.localPosition;
        float elapsed = 0f;

        while (elapsed < duration)
        {
            // impact rises from 0 to 1 at the midpoint and falls back to 0. For a 2.8 second shake
            // with magnitude 0.03, the offset at 0.7 seconds is at most 0.015 on each axis.
            float impact = 1f - Mathf.Abs((elapsed / duration) * 2f - 1f);
            float currentMagnitude = magnitude * impact;

            float x = Random.Range(-1f, 1f) * currentMagnitude;
            float y = Random.Range(-1f, 1f) * currentMagnitude;

            mainCamera.transform.localPosition = originalPos + new Vector3(x, y, 0f);

            elapsed += Time.deltaTime;
            yield return null;
        }

        // Restores the position saved at the start, so the shake leaves the camera where it found
        // it.
        mainCamera.transform.localPosition = originalPos;
    }

    IEnumerator PlayMedalSequence()
    {
        _sfx_StoneSlot.Play();
        yield return new WaitForSeconds(1f);
        StartCoroutine(RotateMedal());
    }
}
