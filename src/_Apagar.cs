/*
 * The first frame the B key is held, sends the NavMeshAgent to oDestino's current position and
 * resumes it, and done keeps this to once.
 */
using UnityEngine;
using UnityEngine.AI;

public class _Apagar : MonoBehaviour
{
    public bool done;
    public GameObject oDestino;  
    public NavMeshAgent myNavMesh;
    void Update()
    {
        if (done == false)
        {
            if (Input.GetKey(KeyCode.B))
            {
                done = true;
                myNavMesh.SetDestination(oDestino.transform.position);
                myNavMesh.Resume();
            }
        }
    }
}
