using UnityEngine;

public class MGE_DestroyThisTimed : MonoBehaviour {
public float destroyTime = 5.0f;                    //when time reachs this amount, destroy this.
private float time;                                    //use to count the lifespan.

    void Update () {                    //count the time to show how long this object has persisted.
        time += Time.deltaTime;
        // The comparison is strict: with destroyTime 5, the object goes on the first frame past
        // five seconds.
        if (time > destroyTime) {
            Destroy(gameObject);
        }
    }

}
