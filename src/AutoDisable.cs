/*
 * Plays up to five particle systems when enabled, stops them when disabled, and deactivates its
 * own GameObject after AutoDisable_Time seconds, so the object can be re-enabled to replay the
 * effect.
 */
using UnityEngine;

// self disables..

public class AutoDisable : MonoBehaviour
{
    public float AutoDisable_Time = 2.0f;

    public ParticleSystem p1;
    public ParticleSystem p2;
    public ParticleSystem p3;
    public ParticleSystem p4;
    public ParticleSystem p5;
    

    private float tTime=0;

    void OnEnable()
    {
        tTime=0;
        p1.Play();
        if (p2) p2.Play();
        if (p3) p3.Play();
        if (p4) p4.Play();
        if (p5) p5.Play();
    }

    void OnDisable()
    {
        p1.Stop();
        if (p2) p2.Stop();
        if (p3) p3.Stop();
        if (p4) p4.Stop();
        if (p5) p5.Stop();
    }

    void Update()
    {
        tTime += Time.deltaTime;
        
        if(tTime >= AutoDisable_Time)
        {
            // The timer is also reset here, so the next activation starts counting from zero.
            tTime =0;
            this.gameObject.active=false;
        }
    }
}
