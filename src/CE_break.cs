using UnityEngine;

/// <summary>
/// Save ID of a breakable cement piece. A piece named "cement_break" that has lost its Renderer
/// counts as broken; the QuickSave scripts store its ID and strip it again on load.
/// </summary>
public class CE_break : MonoBehaviour
{
    public int ID;
}
