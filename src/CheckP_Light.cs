/*
 * Every tenth of a second, rescans the scene's lights and sets inLight when any enabled point or
 * spot light reaches thePlayer. A light counts when the player is within about 4.17 units of it
 * and, for a spot light, inside its cone. A light with hard shadows also needs a raycast from the
 * player toward it to hit nothing, or to hit an object named Light_BlowUp. The result is logged on
 * every scan.
 */
using UnityEngine;

public class CheckP_Light : MonoBehaviour
{
    public Light[] myLights;
    public float checkTime;
    public float StopTime = 1f;
    public bool inLight;
    public GameObject thePlayer;
    public float divider_ = 10f;

    void Update()
    {
        // Accumulates frame time so the FindObjectsOfType search runs at most about ten times a
        // second; the timer resets to zero on each scan, dropping any overshoot.
        checkTime += Time.deltaTime;
        if (checkTime < 0.1f) return;
        myLights = null;
        checkTime = 0f;
        myLights = FindObjectsOfType<Light>();
        // Cleared before the loop and only ever set true inside it, so one qualifying light is
        // enough and later unlit ones cannot undo it.
        inLight = false;
        foreach (Light item in myLights)
        {
            if (item.enabled)
            {
                //Calculate direction to light
                Vector3 toLight = item.transform.position - thePlayer.transform.position;
                if (item.type == LightType.Point)
                {
                    // Reciprocal distance test: 1 / d >= 0.24 holds for d up to 1 / 0.24, about
                    // 4.17 units, so a light 5 units away (0.2) is ignored whatever its range.
                    if (1f / toLight.magnitude >= 0.24f)
                    {
                        if (item.shadows == LightShadows.Hard)
                        {
                            RaycastHit hit;
                            Ray ray = new Ray(thePlayer.transform.position, item.transform.position);
                            // Replaces the direction given to the constructor with the vector from
                            // player to light; the cast length toLight.magnitude stops it at the
                            // light, so only colliders between the two count.
                            ray.direction = item.transform.position - ray.origin;
                            if (Physics.Raycast(ray.origin, ray.direction, out hit, toLight.magnitude))
                            {
                                if (hit.collider.gameObject.name == "Light_BlowUp")
                                {
                                    inLight = true;
                                }
                            }
                            else
                            {
                                inLight = true;
                            }
                        }
                        else
                        {
                            inLight = true;
                        }
                    }
                }
                else if(item.type == LightType.Spot)
                {
                    if (1f / toLight.magnitude >= 0.24f)
                    {
                        // -toLight points from the light to the player; with a spotAngle of 60 the
                        // player must be within 30 degrees of the light's forward axis.
                        if (Vector3.Angle(item.transform.forward, -toLight) <= item.spotAngle / 2)
                        {
                            if (item.shadows == LightShadows.Hard)
                            {
                                RaycastHit hit;
                                Ray ray = new Ray(thePlayer.transform.position, item.transform.position);
                                ray.direction = item.transform.position - ray.origin;
                                if (Physics.Raycast(ray.origin, ray.direction, out hit, toLight.magnitude))
                                {
                                    if (hit.collider.gameObject.name == "Light_BlowUp")
                                    {
                                        inLight = true;
                                    }
                                }
                                else
                                {
                                    inLight = true;
                                }
                            }
                            else
                            {
                                inLight = true;
                            }
                        }
                    }
                }
            }
        }
        Debug.Log(inLight);
    }
}
