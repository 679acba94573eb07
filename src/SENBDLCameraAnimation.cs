/*
 * Orbits this object around the world origin on a random axis while always facing the origin.
 */
using UnityEngine;

public class SENBDLCameraAnimation : MonoBehaviour
{
    private Vector3 randomRotation;
    private Vector3 randomModRotation;

    void Start()
    {
        randomRotation = new Vector3(Random.Range(-1.0f, 1.0f), Random.Range(-1.0f, 1.0f), Random.Range(-1.0f, 1.0f));
        randomRotation = Vector3.Normalize(randomRotation);

        randomModRotation = new Vector3(Random.Range(-1.0f, 1.0f), Random.Range(-1.0f, 1.0f), Random.Range(-1.0f, 1.0f));
        randomModRotation = Vector3.Normalize(randomModRotation);
    }

    void Update()
    {
        // The cosine term runs 0 to 1, and cubing and scaling it by 35 gives a distance of 15 to
        // 50, with a 30-second period; at time 0 the distance is 50.
        float dist = 15.0f + (Mathf.Pow(Mathf.Cos(Time.time * Mathf.PI / 15.0f) * 0.5f + 0.5f, 3.0f) * 35.0f);
        Vector3 pos = Quaternion.Euler(randomRotation * Time.time * 25.0f) * (Vector3.up * dist);

        transform.position = pos;
        transform.LookAt(Vector3.zero);
    }
}
