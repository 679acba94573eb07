/*
 * Replaces Unity gravity for the Rigidbodies under myFolder with a custom downward acceleration
 * plus a sideways push. Setting updatePhysics makes Update collect the bodies on one frame and
 * keep their built-in gravity off on every later frame. Once the bodies are collected, FixedUpdate
 * waits about one second and then adds both accelerations to each body every physics step.
 * DisableCustomPhysics gives gravity back and deactivates this object.
 */
using UnityEngine;

public class CustomGravity : MonoBehaviour
{
    public Vector3 _CustomDirection = new Vector3(10.3f, 0f, 10.5f);
    public float customGravity = -9.8f;
    public float rotationSpeed = 10f;
    public GameObject myFolder;
    public Rigidbody[] myRigids;

    public bool updatePhysics;
    public bool Disable_Physics;
    public bool physics_Captured;

	void Update()
	{
        if(updatePhysics)
        {
            if(!physics_Captured)
            {
                physics_Captured = true;
                // Gravity is switched off only from the next frame on, and is switched off again
                // each frame while updatePhysics stays set.
                this.myRigids = this.myFolder.GetComponentsInChildren<Rigidbody>();
            }
            else
            {
                if (this.myFolder != null)
                {
                    foreach (Rigidbody rigidbody in this.myRigids)
                    {
                        if (this.myRigids != null && rigidbody)
                        {
                            rigidbody.useGravity = false;
                        }
                    }
                }
            }
        }
	}

    void DisableCustomPhysics()
    {
        // Clearing the flags lets a later updatePhysics collect the bodies again. Restoring
        // useGravity hands them back to Unity gravity before deactivation, which also stops Update
        // and FixedUpdate.
        Disable_Physics = false;
        updatePhysics = false;
        physics_Captured = false;
        if (this.myFolder != null)
        {
            foreach (Rigidbody rigidbody in this.myRigids)
            {
                if (this.myRigids != null && rigidbody)
                {
                    rigidbody.useGravity = true;
                }
            }
        }
        this.gameObject.active = false;
    }

    public float contaTime;
    void FixedUpdate()
    {
        if (this.myFolder != null)
        {
            if (physics_Captured)
            {
                //this will help to not desalign the pieces position
                contaTime += Time.deltaTime;

                // Inside FixedUpdate, Time.deltaTime is the fixed step, so forces begin after
                // about one second of physics time. Until then the bodies get gravity from neither
                // source.
                if(contaTime >= 1)
                {
                    // With the defaults this is (0, -9.8, 0) plus (10.3, 0, 10.5). Both are
                    // accelerations, so a body's mass doesn't change the result.
                    Vector3 direcaoY = this.customGravity * Vector3.up;
                    Vector3 direcaoG = Vector3.up;

                    direcaoG.x = this._CustomDirection.x;
                    direcaoG.y = 0;
                    direcaoG.z = this._CustomDirection.z;

                    foreach (Rigidbody rigidbody in this.myRigids)
                    {
                        if (this.myRigids != null && rigidbody)
                        {
                            // Apply downwards gravity to body
                            rigidbody.AddForce(direcaoY, ForceMode.Acceleration);
                            rigidbody.AddForce(direcaoG, ForceMode.Acceleration);
                        }
                    }
                }
             }

        }
    }
}
