using UnityEngine;

/// <summary>
/// The scene's decal manager (MainMenu.myDecalSystem): keeps the distance at which the bullet
/// decals fade, the decal option (slot 22) that the menu sends.
/// </summary>
public class DecalSystem : MonoBehaviour
{
    public int fadeDistance = 40;

    public void ChangeFadeDistance(int distance)
    {
        fadeDistance = distance;
    }
}
