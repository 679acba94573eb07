using System.Collections;
using System.Collections.Generic;
using UnityStandardAssets.Characters.FirstPerson;
using UnityEngine;

/// <summary>
/// Singleton that turns the player toward enemies registered by EnemyInAimCircleHelper: a timed
/// snap when the first enemy enters the aim circle, then a slow follow while that enemy moves.
/// </summary>
public class AimAssist : MonoBehaviour
{
    [Header("Components")]

    public FirstPersonController firstPersonController;
    
    Transform characterTransform;
    MouseLook mouseLook;

    [Header("Settings")]
    public LayerMask checkCollisionToEnemyLayers;

    List<Collider> colidersInAimCircle = new List<Collider>();
    public float aimRadius = 100f;

    [Header("Camera Aim AimAssist")]
    public float aimTime = 0.2f;

    Vector3 lastEnemyPosition;
    bool goToCameraAim;
    bool goToCameraFollow;

    [SerializeField]
    [Header("Camera Follow AimAssist")]
    private float followWeight = 2f;

    [Header("Visualize")]
    DrawCircle drawAimCircle = new DrawCircle();
    DrawCircle drawCameraFollowCircle = new DrawCircle();

    public static AimAssist instance { get; private set; }
    public Camera playerCamera { get; private set; }

    private void Awake()
    {
        // The newest instance wins, and the whole GameObject of the older one is destroyed.
        // EnemyInAimCircleHelper reads instance in Start, which runs after every Awake.
        if (instance != null)
            Destroy(instance.gameObject);
        instance = this;

        drawAimCircle.Initialize();
        drawCameraFollowCircle.Initialize();

        mouseLook = firstPersonController.m_MouseLook;
        characterTransform = firstPersonController.transform;

        playerCamera = firstPersonController.m_Camera;
    }

    public void AddEnemyColider(Collider col)
    {
        // The snap starts only when the list is empty, so only the first enemy to enter triggers
        // it. Later entries only join the follow list.
        if (colidersInAimCircle.Count == 0) {
            StartCoroutine(CameraAim(col.bounds.center));
        }

        if (col.GetComponent<Renderer>() != null) {
            colidersInAimCircle.Add(col);
        }        
    }

    public void RemoveEnemyColider(Collider col)
    {
        colidersInAimCircle.Remove(col);
    }

    private void OnGUI()
    {
        drawAimCircle.Draw(aimRadius);
        drawCameraFollowCircle.Draw(aimRadius + 25);
    }

    private void Update()
    {
        // Reset to grey every frame. It stays red only while the follow branch below runs.
        drawCameraFollowCircle.circleColor = new Color(50, 50, 50, 0.5f);

        // if there is no enemy within aim circle, abort
        if (colidersInAimCircle.Count == 0)
        {
            return;
        }

        // if we are currently doing a cameraAim, don't do anything
        if (goToCameraAim)
        {
            // While the snap coroutine runs, follow is skipped so the two don't fight over the
            // rotations.
            return;
        }

        // if enemy is moving follow him with the camera
        if (colidersInAimCircle[0].transform.position != lastEnemyPosition)
        {
            goToCameraFollow = true;

            // set follow circle color
            drawCameraFollowCircle.circleColor = new Color(100, 0, 0, 0.5f);

            // calculate the correct rotations for camera and player body
            CalculateAim(colidersInAimCircle[0].bounds.center, out Quaternion cameraAimValue, out Quaternion characterBodyAimValue);

            // Frame-rate dependent ease: with followWeight 2 at 60 fps, each frame closes about 3%
            // of the remaining angle.
            characterTransform.transform.rotation = Quaternion.Slerp(characterTransform.rotation, characterBodyAimValue, followWeight * Time.deltaTime);
            playerCamera.transform.localRotation = Quaternion.Slerp(playerCamera.transform.localRotation, cameraAimValue, followWeight * Time.deltaTime);

            lastEnemyPosition = colidersInAimCircle[0].transform.position;
        }
        else {
            goToCameraFollow = false;
        }
    }
    /// <summary>
    /// Slerps from the start rotations to the target over aimTime seconds, with mouse input
    /// disabled. The target is fixed at the start and is not re-read if the enemy moves.
    /// </summary>
    IEnumerator CameraAim(Vector3 targetEnemyColCenterPosition)
    {
        goToCameraAim = true;
        // to prevent the player from moving with his mouse
        mouseLook.ApplyRotationFromInput = false;
        // save old color to set it back after adjustments
        Color oldColor = drawAimCircle.circleColor;
        // adjust aim circle color
        drawAimCircle.circleColor = new Color(100, 0, 0, 0.5f);

        Quaternion cameraStartRotation = playerCamera.transform.localRotation;
        Quaternion characterStartRotation = characterTransform.rotation;

        CalculateAim(targetEnemyColCenterPosition, out Quaternion cameraAimTargetRotation, out Quaternion characterTargetRotation);

        // set the actual currentAimingTime -> curent value multiplied with the lerp function in while loop converts the camera smothly
        float currentAimingTime = 0;

        // With aimTime 0.2 at 60 fps this is about 12 frames. The last frame sets t just under 1,
        // and nothing after the loop sets the exact target.
        while (currentAimingTime < aimTime)
        {
            // calculate the relativ normalizes Aim Time
            float rellativeAimTime = currentAimingTime / aimTime;

            characterTransform.transform.rotation = Quaternion.Slerp(characterStartRotation, characterTargetRotation, rellativeAimTime);
            playerCamera.transform.localRotation = Quaternion.Slerp(cameraStartRotation, cameraAimTargetRotation, rellativeAimTime);
            currentAimingTime += Time.deltaTime;

            yield return null;
        }

        // reset the color and mouselook
        drawAimCircle.circleColor = oldColor;
        mouseLook.ApplyRotationFromInput = true;

        goToCameraAim = false;
    }

    /// <summary>
    /// Splits the look rotation the way the first-person controller does: pitch goes on the
    /// camera's local rotation and yaw on the body. Roll is dropped from both.
    /// </summary>
    private void CalculateAim(Vector3 targetEnemyColCenterPosition, out Quaternion cameraAimValue, out Quaternion characterBodyAimValue)
    {
        // calculate the rotation to the target objekt
        Quaternion targetLook = Quaternion.LookRotation((targetEnemyColCenterPosition - playerCamera.transform.position), Vector3.up);

        cameraAimValue = Quaternion.Euler(targetLook.eulerAngles.x,
                0,
                0);

        characterBodyAimValue = Quaternion.Euler(0,
                targetLook.eulerAngles.y,
                0);
    }
}
