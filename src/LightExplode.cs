/*
 * Blows out a lamp: renames its object, plays a glass-break sound placed at it and spawns explode
 * at pt1. A second explode follows at pt2 0.3 seconds later, and after another 0.1 seconds
 * theLight is hidden and theLights gets theBlack.
 */
using System.Collections;
using FMODUnity;
using UnityEngine;

public class LightExplode : MonoBehaviour
{
    public GameObject theLight;

    public Renderer theLights;

    public Material theBlack;

    public GameObject explode;

    public Transform pt1;

    public Transform pt2;

    private void Blow_Light()
    {
        base.gameObject.name = "Light_Exploded";
        FMOD.Studio.EventInstance eventInstance = RuntimeManager.CreateInstance("event:/Environment/GlassBreak");
        eventInstance.set3DAttributes(RuntimeUtils.To3DAttributes(base.transform.position));
        eventInstance.start();
        // release frees the FMOD instance once it has finished playing, so this one-shot needs no
        // stored handle.
        eventInstance.release();
        Object.Instantiate(explode, new Vector3(pt1.position.x, pt1.position.y, pt1.position.z), Quaternion.identity);
        StartCoroutine(_Waiting());
    }

    private IEnumerator _Waiting()
    {
        yield return new WaitForSeconds(0.3f);
        Object.Instantiate(explode, new Vector3(pt2.position.x, pt2.position.y, pt2.position.z), Quaternion.identity);
        yield return new WaitForSeconds(0.1f);
        theLight.active = false;
        theLights.material = theBlack;
    }
}
