/*
 * Pins a tentacle to thePosition every frame, re-enables its child collider object, briefly
 * switches off the _root behaviour, and pushes the moved transforms to physics.
 */
using UnityEngine;

public class InitTentacle : MonoBehaviour
{
    public bool updated_pos;

    public GameObject thePosition;
    public GameObject BCol1;

    public float tTime;

    public MonoBehaviour _root;

    void Update()
    {
        BCol1.active = false;
        BCol1.active = true;

        transform.position = thePosition.transform.position;
        BCol1.transform.localPosition = Vector3.zero;

        tTime += Time.deltaTime;
        // At typical frame times both thresholds pass in one frame. With a deltaTime of 0.0167,
        // _root is disabled, re-enabled and tTime reset all at once.
        if (tTime >= 0.01f)
        {
            _root.enabled = false;
            if (tTime >= 0.014f)
            {
                _root.enabled = true;
                tTime = 0f;
            }
            Physics.SyncTransforms();
            //some time passed
        }
    }
}
