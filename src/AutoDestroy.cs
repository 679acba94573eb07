/*
 * Adds each frame's delta time to a timer and destroys its own GameObject once the total reaches
 * AutoDestroy_Time seconds.
 */
using UnityEngine;

// Self-destructs..
public class AutoDestroy : MonoBehaviour
{
    public float AutoDestroy_Time = 2.0f;

    private float tTime=0;

    void Update()
    {
        tTime += Time.deltaTime;
        
        if(tTime >= AutoDestroy_Time)
        {
            Destroy(this.gameObject);
        }
    }
}
