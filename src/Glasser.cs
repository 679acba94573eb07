using UnityEngine;

/// <summary>
/// Save ID of a breakable pane tagged "Glass". A pane that has lost its Renderer counts as broken;
/// the QuickSave scripts store its ID and strip it again on load.
/// </summary>
public class Glasser : MonoBehaviour
{
    public int ID;
}
