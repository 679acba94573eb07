using UnityEngine;

/// <summary>
/// Save ID of a breakable plank tagged "Wood". A plank that has lost its Renderer counts as broken;
/// the QuickSave scripts store its ID and strip it again on load.
/// </summary>
public class wood : MonoBehaviour
{
    public int ID;
}
