using UnityEngine;

/// <summary>
/// Save ID of a breakable plank tagged "Wood"; the QuickSave scripts store it with the plank's
/// broken state and match it again on load.
/// </summary>
public class Wood_Fix_Bug_TL : MonoBehaviour
{
    public int ID;
}
