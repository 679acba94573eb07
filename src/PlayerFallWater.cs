/*
 * On the first entry of a Player-tagged collider, disables setupFog, enables the theFog behaviour
 * and makes theCamera clear to a solid, opaque dark grey of 0.101 per channel, which is first
 * written into FogColorD.
 */
using UnityEngine;

public class PlayerFallWater : MonoBehaviour
{
    public bool done;
    public GameObject setupFog;
    public Color FogColorD;
    public Camera theCamera;
    public MonoBehaviour theFog;
    void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Player") && !done)
        {
            done = true;
            setupFog.SetActive(false);
            FogColorD.r = 0.101f;
            FogColorD.g = 0.101f;
            FogColorD.b = 0.101f;
            FogColorD.a = 1f;
            theFog.enabled = true;
            theCamera.backgroundColor = FogColorD;
            theCamera.clearFlags = CameraClearFlags.SolidColor;
        } 
    }
}
