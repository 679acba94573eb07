using UnityEngine;

/// <summary>The player's items: grenade, flashlight, syringe, inventory and flare.</summary>
public partial class player_manager
{
    /// <summary>Per frame: the items' keys.</summary>
    void UpdateItems()
    {
    }
}
