using UnityEngine;

/// <summary>
/// Draws theIcon on screen over this object while enabled (_lever enables it once the lever has
/// been used).
/// </summary>
public class On_gui : MonoBehaviour
{
    public Texture2D theIcon;
    public float iconSize = 100f;
    /// <summary>White while the item can be taken, grey while it can't (the pickups' setWhite and setGray).</summary>
    public Color iconColor = Color.white;

    public void setWhite() { iconColor = Color.white; }
    public void setGray() { iconColor = Color.gray; }

    void OnGUI()
    {
        Camera cam = Camera.main;
        if (cam == null || theIcon == null)
        {
            return;
        }
        Vector3 screenPos = cam.WorldToScreenPoint(transform.position);
        // Behind the camera the projection is not usable, so nothing is drawn.
        if (screenPos.z <= 0f)
        {
            return;
        }
        GUI.DrawTexture(new Rect(screenPos.x - iconSize / 2f, Screen.height - screenPos.y - iconSize / 2f, iconSize, iconSize), theIcon);
    }
}
