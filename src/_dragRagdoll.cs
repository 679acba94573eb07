using UnityEngine;
using UnityEngine.AI;

/// <summary>
/// Drags a ragdoll behind a nav agent: a spring on hiddenCube pulls draggedRagdollPart, and the
/// object is destroyed near goHere.
/// </summary>
public class _dragRagdoll : MonoBehaviour
{
    // The object to be pushed (attached to the cube)
    public GameObject hiddenCube;

    // The cube's rigidbody
    private Rigidbody cubeRigidbody;

    // The spring joint connecting the cube to the draggedRagdollPart
    private SpringJoint springJoint;

    // The ragdoll part to be dragged
    public Rigidbody draggedRagdollPart;

	public NavMeshAgent myNavMesh ;
	public GameObject goHere ;

    // Movement speed of the cube (adjust as needed)
    public float moveSpeed = 10f;

    // Spring strength (adjust as needed)
    public float springStrength = 1000f;

    // Spring damper (adjust as needed)
    public float springDamper = 100f;

    void Start()
    {
        // Add spring joint
        AddRag() ;
		myNavMesh.SetDestination(goHere.transform.position);
    }

    void AddRag()
    {
        springJoint = hiddenCube.AddComponent<SpringJoint>();
        springJoint.connectedBody = draggedRagdollPart;
        // The connected anchor is fixed at the part's origin instead of being computed from the
        // starting offset.
        springJoint.autoConfigureConnectedAnchor = false;
        springJoint.connectedAnchor = Vector3.zero;
        springJoint.spring = springStrength;
        springJoint.damper = springDamper;
        // maxDistance 0.2 lets the part trail a little before the spring pulls.
        springJoint.maxDistance = 0.2f;
    }

    void Update()
    {
		// The destination is set again every frame so the agent follows goHere if it moves.
		myNavMesh.SetDestination(goHere.transform.position);
		myNavMesh.Resume() ;
		// Within 1 unit of the goal this object is destroyed; the spring sits on hiddenCube, not
		// on this object.
		if (Vector3.Distance(transform.position, goHere.transform.position) <= 1.0f) {
			Destroy(this.gameObject);
		}
    }
}
