/*
 * On the space key, passes damageValue and damageRadius to the assigned RayfireRigid at the damage
 * point's world position.
 */
using UnityEngine;

public class ApplyDamageScript : MonoBehaviour
{
    public RayFire.RayfireRigid rigid;
    public float damageValue = 50f;
    public float damageRadius = 2f;
    public Transform damagePoint;

    void Update ()
    {
        // Fracture object on space key pressed
        if (Input.GetKeyDown("space") && rigid != null)
        {
            // Uses the world origin when no damage point is assigned.
            Vector3 point = Vector3.zero;
            if (damagePoint != null)
            {
                point = damagePoint.position;
            }

            rigid.ApplyDamage(damageValue, point, damageRadius);
        }
	}
}
