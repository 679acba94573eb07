// Stand-in for the Zibra smoke package's smoke volume: it keeps the smoke density it is given;
// no smoke is simulated or drawn.
using UnityEngine;

public class ZibraSmoke : MonoBehaviour
{
    public float SmokeDensity;

    public void setSmokeDensity(float density) { SmokeDensity = density; }
}
