using UnityEngine;

/// <summary>
/// Save ID of a breakable piece (cement, glass, wood). The QuickSave scripts store the IDs of the
/// pieces that have lost their Renderer and, on load, strip the pieces whose ID is listed.
/// </summary>
public class id : MonoBehaviour
{
    public int ID;
}
