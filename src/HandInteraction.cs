/*
 * StartInteraction points a FinalIK LimbIK and Poser at an object's hand pose and stamps the start
 * time; LateUpdate then sets all three weights from the object's curve by elapsed time and fires
 * its events. Once elapsed reaches duration it fires any events still pending, zeroes the weights
 * and clears the object; a new call restarts from zero.
 */
using UnityEngine;
using RootMotion.FinalIK;

public class HandInteraction : MonoBehaviour
{
    public LimbIK ik;
    public Poser poser;
    float lastInteractionTime;
    HandInteractionObject obj;
    int triggeredEventCount;

    void Start()
    {
        ik.solver.IKPositionWeight = 0f;
        ik.solver.IKRotationWeight = 0f;
        poser.weight = 0f;
    }

    public void StartInteraction(HandInteractionObject obj)
    {
        this.obj = obj;

        ik.solver.target = obj.handPose;
        poser.poseRoot = obj.handPose;

        lastInteractionTime = Time.time;
        triggeredEventCount = 0;
    }

    void LateUpdate()
    {
        if (obj == null) return;

        float clampedTime = Time.time - lastInteractionTime;

        if (clampedTime < obj.duration)
        {
            float w = obj.interactionWeight.Evaluate(clampedTime);
            ik.solver.IKPositionWeight = w;
            ik.solver.IKRotationWeight = w;
            poser.weight = w;

            // Starts at the fired count, so events must be listed in ascending time for each to
            // fire once.
            for (int i = triggeredEventCount; i < obj.events.Length; i++)
            {
                if (clampedTime >= obj.events[i].time)
                {
                    obj.events[i].unityEvent.Invoke();
                    triggeredEventCount++;
                }
            }
        }
        else
        {
            for (int i = triggeredEventCount; i < obj.events.Length; i++)
            {
                obj.events[i].unityEvent.Invoke();
            }

            ik.solver.IKPositionWeight = 0f;
            ik.solver.IKRotationWeight = 0f;
            poser.weight = 0f;
            poser.poseRoot = null;

            obj = null;
        }
    }


}
