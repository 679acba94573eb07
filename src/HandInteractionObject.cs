using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Holds the hand pose, the weight curve and the timed events for one hand-reach interaction.
/// </summary>
public class HandInteractionObject : MonoBehaviour
{
    // root of the hand pose to follow this object with
    [Tooltip("Root of the hand posed to this object")]
    public Transform handPose;

    // curve that points the IK weight at each point of the interaction animation
    public AnimationCurve interactionWeight;

    // the last time stamp of interactionWeight curve
    public float duration { get; private set; }

    // array of events that will be invoked at the given time during the interaction
    public InteractionEvent[] events = new InteractionEvent[0];

    [System.Serializable]
    public class InteractionEvent
    {
        /// <summary>
        /// Seconds from the start of the interaction, on the same clock as the curve.
        /// </summary>
        public float time;              // the time at which the event will be invoked
        public UnityEvent unityEvent;   // the event
    }

    void Start()
    {
        UpdateDuration();
    }

    /// <summary>
    /// Duration is the time of the last key. A curve with no keys throws here. It is read only in
    /// Start, so curve edits made later are not picked up.
    /// </summary>
    void UpdateDuration()
    {
        Keyframe[] ks = interactionWeight.keys;
        duration = ks[ks.Length - 1].time;
    }
}
