using UnityEngine;

public class MGE_PrefabOnCollision : MonoBehaviour {

public GameObject createThis;        //create this

 private ParticleSystem[] p;                    //to loop through the child particles and stop them

    void OnCollisionEnter (Collision coll) {
        Instantiate(createThis, transform.position, transform.rotation);

        // Removing these parts instead of the whole object lets child particles already emitted
        // keep playing.
        Destroy ( gameObject.GetComponent<Rigidbody>());            //get rid of rigidbody, make sure set it to have rigidbody in editor
        Destroy ( gameObject.GetComponent<Renderer>());                //get rid of the renderer on THIS object, not the children so no particles go away

        p = GetComponentsInChildren<ParticleSystem>();                //find all the child particles
        foreach (ParticleSystem c in p) {
            // Stop ends emission but leaves live particles to finish.
            c.Stop();
        }
    }

}
