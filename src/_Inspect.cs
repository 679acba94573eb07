using UnityEngine;

/// <summary>
/// The inspect script that KeyCode_ holds a reference to (myInspect); nothing calls into it.
/// </summary>
public class _Inspect : MonoBehaviour
{
}
