/*
 * Each frame, checks whether this collider's bounds center is unblocked from the player camera,
 * inside its view frustum, and within aimRadius pixels of screen center, then registers or
 * unregisters the collider with AimAssist. addedInAimList makes Add and Remove run only when that
 * state changes. Start reads the instance that AimAssist sets in its Awake.
 */
using UnityEngine;

public class EnemyInAimCircleHelper : MonoBehaviour
{
    public AimAssist aimAssist;
    Camera playerCamera;

    Collider col;

    float distanceInScreen;

    bool visible;
    LayerMask raycastCollisionMask;
    bool addedInAimList;

    Bounds bounds;

    void Start()
    {
        aimAssist = AimAssist.instance;
        raycastCollisionMask = aimAssist.checkCollisionToEnemyLayers;
        playerCamera = aimAssist.playerCamera;

        col = GetComponent<Collider>();
    }

    void Update()
    {
        bounds = col.bounds;

        // Any hit on the configured layers between the camera and the center counts as blocked.
        if (Physics.Linecast(playerCamera.transform.position, bounds.center, out RaycastHit hit, raycastCollisionMask))
        {
            if (addedInAimList)
            {
                aimAssist.RemoveEnemyColider(col);
                addedInAimList = false;
            }
        }
        else
        {
            var planes = GeometryUtility.CalculateFrustumPlanes(playerCamera);
            visible = GeometryUtility.TestPlanesAABB(planes, bounds);

            if (visible) {
                distanceInScreen = CalculateDistanceToColiderInScreen(col);

                // check if it is in the tolerance zone
                if (distanceInScreen < aimAssist.aimRadius)
                {
                    if (!addedInAimList)
                    {
                        aimAssist.AddEnemyColider(col);
                        addedInAimList = true;
                    }
                }
                else
                {
                    if (addedInAimList)
                    {
                        aimAssist.RemoveEnemyColider(col);
                        addedInAimList = false;
                    }
                }
            }
            else
            {
                if (addedInAimList)
                {
                    aimAssist.RemoveEnemyColider(col);
                    addedInAimList = false;
                }
            }
        }

    }

    /// <summary>
    /// The z depth from WorldToScreenPoint is dropped when it is converted to Vector2. On a
    /// 1920x1080 screen the middle is (960, 540); a center at (1010, 540) gives 50, inside an
    /// aimRadius of 100.
    /// </summary>
    public float CalculateDistanceToColiderInScreen(Collider col)
    {
        var targetindViewportPos = playerCamera.WorldToScreenPoint(col.bounds.center);

        Vector2 middleOfScreen = new Vector2(Screen.width / 2, Screen.height / 2);

        // calculate distance to the middle of the screen
        float distance = Vector2.Distance(targetindViewportPos, middleOfScreen);
        return distance;
    }
}
