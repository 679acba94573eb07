/*
 * Holds three level groups, each paired with a culling object, plus a player reference. Its
 * methods hide every group, show a single pair, or move the player to a fixed position for a given
 * level.
 */
using UnityEngine;

public class DEV_Console : MonoBehaviour
{
    public GameObject Level1;
    public GameObject Level1_Culling;
    public GameObject Level2;
    public GameObject Level2_Culling;
    public GameObject Level3;
    public GameObject Level3_Culling;

    public GameObject thePlayer;

    /// <summary>
    /// Hides all three levels and their culling objects; call this before any ShowVelledex_ method
    /// so only one level stays visible.
    /// </summary>
    private void HideVelledex()
    {
        Level1.active = false;
        Level1_Culling.active = false;
        Level2.active = false;
        Level2_Culling.active = false;
        Level3.active = false;
        Level3_Culling.active = false;
    }

    private void ShowVelledex_L1()
    {
        // Turns the level and its culling object on together so the pair stays in step; the other
        // levels keep whatever state they had.
        Level1.active = true;
        Level1_Culling.active = true;
    }

    private void ShowVelledex_L2()
    {
        Level2.active = true;
        Level2_Culling.active = true;
    }

    private void ShowVelledex_L3()
    {
        Level3.active = true;
        Level3_Culling.active = true;
    }

    private void setPlayer_L1()
    {
        // The player's transform is set straight to a fixed world point; rotation and other state
        // are left untouched.
        Vector3 aqui = new Vector3(24.2f, -18.1f, -61.7f);
        thePlayer.transform.position = aqui;
    }

    private void setPlayer_L2()
    {
        Vector3 aqui = new Vector3(-66.18f, -30.46f, 4.94f);
        thePlayer.transform.position = aqui;
    }

    private void setPlayer_L3()
    {
        Vector3 aqui = new Vector3(-136.93f, -51.04f, 68.52f);
        thePlayer.transform.position = aqui;
    }
}
