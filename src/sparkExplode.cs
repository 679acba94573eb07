/*
 * Spawns theParticle at thePosition, with a spark sound, on a repeating timer.
 */
using UnityEngine;

public class sparkExplode : MonoBehaviour
{
    public GameObject thePosition;
    public GameObject theParticle;
    public float tTime;
    public float MaxV = 15f;
    public float MinV = 4f;
    public float SpawnTime = 8;
    public FMODUnity.StudioEventEmitter _fmodSpark;
    void Update()
    {
        tTime += Time.deltaTime;

        if (tTime >= SpawnTime)
        {
            tTime = 0;
            // The first spawn waits SpawnTime (8 by default); each later one waits a random float
            // between MinV and MaxV.
            SpawnTime = Random.Range(MinV, MaxV);
            Instantiate(theParticle, thePosition.transform.position, thePosition.transform.rotation);
            _fmodSpark.Play();
        }
    }
}
