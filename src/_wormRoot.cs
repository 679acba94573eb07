using UnityEngine;

/// <summary>
/// The rig at a tentacle's root (_wormHit's and _fakeWorm's myRoot): while the tentacle attacks it
/// reaches for the helicopter, and it curls as much as it is told.
/// </summary>
public class _wormRoot : MonoBehaviour
{
    public Transform Heli;
    /// <summary>What the tentacle reaches for now; none at rest.</summary>
    public Transform target;
    public float Curling = 0.085f;

    public void SetCurling(float curl)
    {
        Curling = curl;
    }

    public void WakeupTentacle()
    {
        target = Heli;
    }

    public void ClearHeli()
    {
        target = null;
    }
}
