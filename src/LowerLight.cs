/*
 * Shrinks theLight's range by 6 units per second while its intensity stays above zero.
 */
using UnityEngine;

public class LowerLight : MonoBehaviour
{
    public Light theLight;

    private void Update()
    {
        if (theLight.intensity > 0f)
        {
            theLight.range -= Time.deltaTime * 6f;
        }
    }
}
