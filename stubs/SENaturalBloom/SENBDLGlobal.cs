// Stand-in for the Sonic Ether Natural Bloom & Dirty Lens demo's SENBDLGlobal and main cube
// (global namespace, as in the package): the main cube registers itself and keeps its glow colour;
// nothing glows.
using UnityEngine;

public static class SENBDLGlobal
{
    public static SENBDLMainCube mainCube;
}

public class SENBDLMainCube : MonoBehaviour
{
    public Color glowColor;

    void Awake()
    {
        SENBDLGlobal.mainCube = this;
    }
}
