using UnityEngine;

/// <summary>
/// The ID card's inspect object (KeyCode_ holds a reference to it, myInspect). A checkpoint load
/// that finds the card in the inventory hands it back here (fromSaveID).
/// </summary>
public class _Inspect : MonoBehaviour
{
    public player_manager thePlayer;

    /// <summary>The ID card (item 201) is back in inventory slot 1 or 2.</summary>
    public void fromSaveID(int slot)
    {
        // As Pickup_.fromSave does, the player is found by the camera's name when none is assigned.
        if (thePlayer == null)
            thePlayer = GameObject.Find("Main Camera").GetComponent<player_manager>();
        thePlayer._InventoryID[slot - 1] = 201;
    }
}
