using UnityEngine;

/// <summary>The player's death: the death screen, and the restart from the last checkpoint.</summary>
public partial class player_manager
{
    /// <summary>Per frame: the death screen and the restart key.</summary>
    void UpdateDeath()
    {
    }
}
