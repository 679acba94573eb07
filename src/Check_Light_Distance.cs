/*
 * Every checkInterval seconds of frame time, this gives myLight hard shadows while PlayerCamera is
 * close enough and turns its shadows off otherwise.
 */
using UnityEngine;

public class Check_Light_Distance : MonoBehaviour
{

    public Camera PlayerCamera;
    public float tTime = 0;

    public float checkInterval = 0.2f;

    public Light myLight;
    public float CullDistance = 600f;
    public float distSqr;
    void Update()
    {

        tTime += Time.deltaTime;
        if (tTime >= checkInterval)
        {
            tTime = 0;

            distSqr = (PlayerCamera.transform.position - transform.position).sqrMagnitude;

            // distSqr is a squared distance, so a CullDistance of 600 switches at about 24.5
            // units.
            if (distSqr <= CullDistance)
            {
                myLight.shadows = LightShadows.Hard;

            } else {

                myLight.shadows = LightShadows.None;


            }

        }


    }
}
