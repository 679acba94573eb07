/*
 * Knocks a hanging monitor loose and cracks its screen. setData stores the raycast hit first.
 * BreakJoint then pushes the rigidbody against the given force and, on its first call only,
 * disables the joint object, spawns splinters at the hit and puts one of five broken materials in
 * slot 1.
 */
using FMODUnity;
using UnityEngine;

public class Monitor_fall : MonoBehaviour
{
    public Rigidbody myRigid;

    public GameObject theJoint;

    public Material texBreak1;

    public Material texBreak2;

    public Material texBreak3;

    public Material texBreak4;

    public Material texBreak5;

    public Renderer myRenderer;

    public GameObject windowSplinters;

    public Light lLight;

    public RaycastHit hit;

    private bool Done;

    public void setData(RaycastHit theHit)
    {
        hit = theHit;
    }

    public void BreakJoint(Vector3 theForce)
    {
        float num = Random.Range(10f, 60f);
        // The push is the negated force scaled by a random 10–60, and it is applied on every call,
        // even after the break.
        myRigid.AddForce((0f - theForce.x) * num, (0f - theForce.y) * num, (0f - theForce.z) * num);
        if (!Done)
        {
            Done = true;
            theJoint.active = false;
            Material[] materials = myRenderer.materials;
            // Relies on setData having been called first; the splinters face along the stored hit
            // normal.
            Object.Instantiate(windowSplinters, new Vector3(hit.point.x, hit.point.y, hit.point.z), Quaternion.LookRotation(hit.normal));
            // num2 is 0–99: 0–20 gives texBreak1, each following twenty values the next material,
            // and 81–99 gives texBreak5. For example, 55 gives texBreak3.
            int num2 = Random.Range(0, 100);
            if (num2 <= 20)
            {
                materials[1] = texBreak1;
            }
            else if (num2 > 20 && num2 <= 40)
            {
                materials[1] = texBreak2;
            }
            else if (num2 > 40 && num2 <= 60)
            {
                materials[1] = texBreak3;
            }
            else if (num2 > 60 && num2 <= 80)
            {
                materials[1] = texBreak4;
            }
            else if (num2 > 80 && num2 <= 100)
            {
                materials[1] = texBreak5;
            }
            myRenderer.materials = materials;
            if ((bool)lLight)
            {
                lLight.enabled = false;
            }
            FMOD.Studio.EventInstance eventInstance = RuntimeManager.CreateInstance("event:/Environment/GlassBreak2");
            eventInstance.set3DAttributes(RuntimeUtils.To3DAttributes(base.transform.position));
            eventInstance.start();
            // release lets FMOD free the instance once it has finished playing.
            eventInstance.release();
        }
    }
}
