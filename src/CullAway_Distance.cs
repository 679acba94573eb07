/*
 * About every 1.2 seconds, measures the distance from the player to a mesh group. The group is
 * active only while within aDistanciaCull, 20 units by default, and the last distance is stored
 * for inspection.
 */
using UnityEngine;

public class CullAway_Distance : MonoBehaviour
{
    public GameObject myMeshes;
    public GameObject myPlayer;
    public float tTime;
    public float aDistanciaCull=20.0f;
    public float recordedDistance;
	
	void Update () {
	
        tTime += Time.deltaTime;

        if (tTime >= 1.2f)
        {
            tTime = 0;

            float aDistancia = Vector3.Distance(myPlayer.transform.position, myMeshes.transform.position); ;

            // The test is inclusive, so at exactly 20 units the meshes stay active.
            if (aDistancia <= aDistanciaCull)
            {
                myMeshes.active = true;
            }
            else
            {
                myMeshes.active = false;
            }

            recordedDistance = aDistancia;

        }

    }
}
