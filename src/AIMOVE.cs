/*
 * Keeps a NavMesh agent heading for the target object's current position, setting the destination
 * and resuming movement every frame.
 */
using UnityEngine;

public class AIMOVE : MonoBehaviour
{
    public UnityEngine.AI.NavMeshAgent MyAgent;
    public GameObject move_here1;
    bool done;
    void Start()
    {
        MyAgent.SetDestination(move_here1.transform.position);
        MyAgent.Resume();
    }

    void Update()
    {
        MyAgent.SetDestination(move_here1.transform.position);
        MyAgent.Resume();
    }
}
