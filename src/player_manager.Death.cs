using UnityEngine;
using UnityStandardAssets.Characters.FirstPerson;

/// <summary>The player's death: the death screen, and the restart from the last checkpoint.</summary>
public partial class player_manager
{
    /// <summary>
    /// The death screen: the UI object holding Dead, hidden until the player dies (the chapter's
    /// text table names the same object _DeadS). Its Start fetches the "DeadScreen" text.
    /// </summary>
    public GameObject _DeadS;
    /// <summary>True from the frame the death screen shows; a key pressed after that restarts.</summary>
    bool deathShown;

    /// <summary>
    /// Per frame, once Dead: the first frame shows the death screen and holds the player as the
    /// scripts' screens do (weapons away, no interactions, no pause menu, the body stopped); from
    /// the next, a key restarts from the last checkpoint: the chapter's QuickSave on this camera
    /// reloads the chapter, whose from_save script restores the save.
    /// </summary>
    void UpdateDeath()
    {
        if (!Dead)
            return;
        if (deathShown)
        {
            if (Input.anyKeyDown)
                SendMessage("QuickLoad");
            return;
        }
        deathShown = true;
        SetActive(_DeadS, true);
        HideFpsWeapons();
        No_Interactions();
        No_UICursor();
        FirstPersonController body = GetComponentInParent<FirstPersonController>();
        if (body)
        {
            body.LockMovement();
            body.cantMove();
        }
    }
}
