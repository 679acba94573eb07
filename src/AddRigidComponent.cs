/*
 * Pressing space adds a RayfireRigid to the target object, sets it to dynamic simulation, runtime
 * demolition and mesh type, then initializes it.
 */
using UnityEngine;

public class AddRigidComponent : MonoBehaviour
{
    public GameObject targetObject;

	void Update ()
	{
        // Add component Rayfire Rigid to target on space key pressed
        if (Input.GetKeyDown("space") && targetObject != null)
        {
            RayFire.RayfireRigid rigid = targetObject.AddComponent<RayFire.RayfireRigid>();
            rigid.simulationType = RayFire.SimType.Dynamic;
            rigid.demolitionType = RayFire.DemolitionType.Runtime;
            rigid.objectType = RayFire.ObjectType.Mesh;
            rigid.Initialize();
        }
	}
}
