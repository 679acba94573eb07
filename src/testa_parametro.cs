/*
 * While underwater is true, sets the emitter's UnderWater parameter to 1 every frame.
 */
using UnityEngine;

public class testa_parametro : MonoBehaviour
{
    public bool underwater;
    public FMODUnity.StudioEventEmitter testaFmod;
    void Update()
    {
        if (underwater)
        {
            testaFmod.SetParameter("UnderWater", 1, false);
        }
    }
}
