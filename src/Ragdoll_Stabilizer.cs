/*
 * At startup, collects every Rigidbody and ConfigurableJoint under this object and tunes them in
 * one pass. Each body gets a mass and drag set chosen by substrings in its lowercased name, and
 * every body is switched to continuous collision detection. Every joint then gets the same
 * spring-damper drive and a twist limit of 30 degrees either way.
 */
using UnityEngine;

public class Ragdoll_Stabilizer : MonoBehaviour
{
    private Rigidbody[] rigidbodies;
    private ConfigurableJoint[] joints;

    [SerializeField] private float torsoMass = 4.0f;
    [SerializeField] private float torsoDrag = 0.3f;
    [SerializeField] private float torsoAngularDrag = 0.3f;
    [SerializeField] private float limbMass = 1.5f;
    [SerializeField] private float legDrag = 0.5f;
    [SerializeField] private float legAngularDrag = 0.6f;
    [SerializeField] private float armDrag = 0.7f;
    [SerializeField] private float armAngularDrag = 0.7f;
    [SerializeField] private float positionSpring = 1500f;
    [SerializeField] private float positionDamper = 50f;

    private void Start()
    {
        rigidbodies = GetComponentsInChildren<Rigidbody>();
        joints = GetComponentsInChildren<ConfigurableJoint>();
        ApplyRagdollStability();
    }

    private void ApplyRagdollStability()
    {
        foreach (var rb in rigidbodies)
        {
            // Checks run in order, so a name containing both "ips" and "rm" gets the torso values.
            // Names that match none of the substrings get the same values as the "eg" branch.
            if (rb.name.ToLower().Contains("ips") || rb.name.ToLower().Contains("pine"))
            {
                ApplyToRigidbody(rb, torsoMass, torsoDrag, torsoAngularDrag);
            }
            else if (rb.name.ToLower().Contains("rm"))
            {
                ApplyToRigidbody(rb, limbMass, armDrag, armAngularDrag);
            }
            else if (rb.name.ToLower().Contains("eg"))
            {
                ApplyToRigidbody(rb, limbMass, legDrag, legAngularDrag);
            }
            else
            {
                ApplyToRigidbody(rb, limbMass, legDrag, legAngularDrag);
            }
            rb.collisionDetectionMode = CollisionDetectionMode.Continuous;
        }

        foreach (var joint in joints)
        {
            Debug.Log("inside");
            // Joint drives and limits are structs, so each is copied, edited and assigned back;
            // without the assignment the change is lost. The edited X drive is reused for the YZ
            // drive, so the YZ drive also takes the X drive's other fields.
            var xDrive = joint.angularXDrive;
            xDrive.positionSpring = positionSpring;
            xDrive.positionDamper = positionDamper;

            joint.angularXDrive = xDrive;
            joint.angularYZDrive = xDrive;

            var limitLow = joint.lowAngularXLimit;
            var limitHigh = joint.highAngularXLimit;
            // Only the limit angles change; the other fields of each limit struct keep their
            // values.
            limitLow.limit = -30f;
            limitHigh.limit = 30f;
            joint.lowAngularXLimit = limitLow;
            joint.highAngularXLimit = limitHigh;
        }
    }

    private void ApplyToRigidbody(Rigidbody rb, float mass, float drag, float angularDrag)
    {
        rb.mass = mass;
        rb.drag = drag;
        rb.angularDrag = angularDrag;
    }
}
