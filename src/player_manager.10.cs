using UnityEngine;

/// <summary>The player's reload and weapon switch.</summary>
public partial class player_manager
{
    /// <summary>Per frame: the reload key and the switch keys.</summary>
    void UpdateReloadSwitch()
    {
    }
}
