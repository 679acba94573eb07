/*
 * Keeps an object facing its target in yaw only and, once takeoff is true, moves it at 7 units per
 * second toward its start x and z at y -38.
 */
using UnityEngine;

public class LookAtTargetYawOnly1 : MonoBehaviour
{
    public Transform target;
    public float speed = 7f;
    public Vector3 OriginalPosition;
    public Vector3 ShowOffPosition;
    public bool arrived = false;
    public bool arrived2 = false;
    public bool takeoff = false;

    void Start()
    {
        OriginalPosition = gameObject.transform.position;
        ShowOffPosition = gameObject.transform.position;
        // Only the height differs from the start position, so the move is vertical unless
        // something else shifts the object.
        ShowOffPosition.y = -38.0f;
    }

    void Update()
    {
        if (target != null)
        {
            Vector3 dirToTarget = target.position - transform.position;
            // Zeroing y keeps only yaw, and the zero-vector check skips a target directly above or
            // below; pitch is kept and roll cleared.
            dirToTarget.y = 0;
            if (dirToTarget != Vector3.zero)
            {
                Quaternion lookAt = Quaternion.LookRotation(dirToTarget);
                Vector3 newEulerAngles = lookAt.eulerAngles;
                newEulerAngles.x = transform.eulerAngles.x;
                newEulerAngles.z = 0f;
                transform.rotation = Quaternion.Euler(newEulerAngles);
            }
        }

        if (takeoff == true)
        {
            float step = speed * Time.deltaTime;
            transform.position = Vector3.MoveTowards(transform.position, ShowOffPosition, step);
        }
    }
}
