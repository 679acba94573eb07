using UnityEngine;

/// <summary>
/// The crate by the crowbar in Mivazo (QuickSaveW's theCrate). A load past it leaves it opened
/// (onLoad).
/// </summary>
public class Crate : MonoBehaviour
{
    public bool Opened;

    public void onLoad() { Opened = true; }
}
