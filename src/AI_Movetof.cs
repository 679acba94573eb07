/*
 * Drives a NavMesh agent toward one target object at a set speed, and destroys its own game object
 * once it is within 0.5 units of that target.
 */
using UnityEngine;

public class AI_Movetof : MonoBehaviour
{
    public GameObject Destiny;
    private float aDistancia_toTarget=100;
    public float agressive_speed=4;
    public UnityEngine.AI.NavMeshAgent myNavMesh;
    private void Start()
    {
        // The destination is set only here, so the agent heads for where the target stood at
        // Start.
        myNavMesh.SetDestination(Destiny.transform.position);
        myNavMesh.speed = agressive_speed;
        myNavMesh.Resume();
    }
    private void Update()
    {
        aDistancia_toTarget = Vector3.Distance(this.transform.position, Destiny.transform.position);
        if (aDistancia_toTarget < 0.5f)
        {
            Destroy(this.gameObject);
        }
    }
}
