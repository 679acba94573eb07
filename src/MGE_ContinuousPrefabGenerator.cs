using UnityEngine;

public class MGE_ContinuousPrefabGenerator : MonoBehaviour {

public GameObject[] createThese;        //if only one object, just drag it into the slot.
public float createTimeIntervals;        //how often will one be created
public float stopAfter = -1;            //if time's > than 0, then we will stop creating when the total time passes this number in seconds
private float time;                    //just a variable used to count the time that has passed.
private float totalTime;            //this counts the total time that has passed, regardless of creation rate,
private bool stop;                    //used to end the creation when the total time over.
private GameObject justCreated;        //this just gives us a slot so we can use the last object in other options, such as parenting.
public bool parentUnderCreator;        //this lets the creator move in the level like a train by parenting new objects they spawn.
                                    //there will be issues if you use rigidbodies.

public float x_rnd;                    //these are simple ways to change how accurately each item is spawn - 0 will spawn relative to emitter.
public float y_rnd;
public float z_rnd;
public float x_rot_rnd;
public float y_rot_rnd;
public float z_rot_rnd;



void Update () {

    //if we passed the 'stopAfter' time, then set to stop, and change TotalTime
    time += Time.deltaTime;
    totalTime += Time.deltaTime;
    // A stopAfter of zero or below never stops creation; once set, stop is never cleared here.
    if (totalTime > stopAfter && stopAfter>0) {
        stop = true;
    }

    //if time is greater than the interval between creation, and we are not in the stop phase
    if ((time > createTimeIntervals) && (!stop)) {
        CreatePrefab();
        // Subtracting keeps the overshoot: with interval 0.5 and time 0.6, 0.1 counts toward the
        // next one.
        time -= createTimeIntervals;        //this way, better accuracy for createTimeIntervals but performance cost to any updates.
    }


}



void CreatePrefab() {
    // createThese needs at least one prefab; the int Range excludes its upper bound, so every
    // index is valid.
    justCreated = (GameObject)Instantiate(createThese[Random.Range(0,createThese.Length)], transform.position, transform.rotation);
    // Translate works in local space here, so the random offset follows the creator's rotation.
    justCreated.transform.Translate(new Vector3(Random.Range (-x_rnd,x_rnd),Random.Range (-y_rnd,y_rnd),Random.Range (-z_rnd,z_rnd)));
    justCreated.transform.Rotate(new Vector3(Random.Range (-x_rot_rnd,x_rot_rnd),Random.Range (-y_rot_rnd,y_rot_rnd),Random.Range (-z_rot_rnd,z_rot_rnd)));
    if (parentUnderCreator) {
        justCreated.transform.parent = transform;
    }
}


//gizmo is a way to show the user how far their customized change to position can be, set up as a box so they can see
//how it effects hight as well.
void OnDrawGizmos() {
    Gizmos.matrix = transform.localToWorldMatrix;
    // Each side is twice its random range plus 0.1, so x_rnd 1 gives a width of 2.1.
    Gizmos.DrawWireCube(Vector3.zero, new Vector3(0.1f+(x_rnd*2), 0.1f+(y_rnd*2), 0.1f+(z_rnd*2)));
    // This thin marker stands on top of the spawn box to show its up direction.
    Gizmos.DrawWireCube(new Vector3(0, 0.25f+y_rnd, 0), new Vector3(0.1f, 0.5f, 0.1f));
}



}
