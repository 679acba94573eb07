/*
 * Makes a light and one material slot of a mesh match thePortal.Lights_on: enabled with Light_on
 * when the flag is true, disabled with Light_off when false. OnEnable, ShutOff and TurnOn carry
 * out the same steps, so each follows the portal flag rather than forcing a state. thePortal must
 * be assigned, while theLight and theMesh may be left empty.
 */
using UnityEngine;

public class check_Lights : MonoBehaviour
{
    public Portal_Management thePortal;
    /// <summary>
    /// One-based slot number; 1 replaces the renderer's main material, and larger values replace
    /// slot mMaterials - 1, which must exist in the mesh's material array.
    /// </summary>
    public int mMaterials = 1;
    public Light theLight;
    public Material Light_on;
    public Material Light_off;
    public Renderer theMesh;

    void OnEnable()
    {
        // The flag is read once per call; a later change to Lights_on shows only when one of these
        // methods runs again.
        if (!thePortal.Lights_on)
        {
            if (theLight)
            {
                theLight.enabled = false;
            }
            if (mMaterials == 1)
            {
                if (theMesh)
                {
                    // Assigning .material replaces the first material on this renderer only.
                    theMesh.material = Light_off;
                }
            }
            else if (theMesh)
            {
                // renderer.materials returns a copy of the array, so the edited copy has to be
                // assigned back for the change to show; mMaterials 3 replaces the third material.
                Material[] c_Mat = theMesh.materials;
                c_Mat[mMaterials - 1] = Light_off;
                theMesh.materials = c_Mat;
            }
        }
        else
        {
            if (theLight)
            {
                theLight.enabled = true;
            }
            if (mMaterials == 1)
            {
                if (theMesh)
                {
                    theMesh.material = Light_on;
                }
            }
            else
            {
                if (theMesh)
                { 
                    Material[] c_Mat = theMesh.materials;
                    c_Mat[mMaterials - 1] = Light_on;
                    theMesh.materials = c_Mat;
                }
            }
        }
    }

    /// <summary>
    /// Despite the name, switches on when thePortal.Lights_on is true and off otherwise, the same
    /// as OnEnable.
    /// </summary>
    public void ShutOff()
    {
        if (!thePortal.Lights_on)
        {
            if (theLight)
            {
                theLight.enabled = false;
            }
            if (mMaterials == 1)
            {
                if (theMesh)
                {
                    theMesh.material = Light_off;
                }
            }
            else
            {
                if (theMesh)
                {
                    Material[] c_Mat = theMesh.materials;
                    c_Mat[mMaterials - 1] = Light_off;
                    theMesh.materials = c_Mat;
                }
            }
        }
        else
        {
            if (theLight)
            {
                theLight.enabled = true;
            }
            if (mMaterials == 1)
            {
                if (theMesh)
                {
                    theMesh.material = Light_on;
                }
            }
            else
            {
                if (theMesh)
                {
                    Material[] c_Mat = theMesh.materials;
                    c_Mat[mMaterials - 1] = Light_on;
                    theMesh.materials = c_Mat;
                }
            }
        }
    }

    /// <summary>
    /// Likewise turns the light off when thePortal.Lights_on is false.
    /// </summary>
    public void TurnOn()
    {
        if (!thePortal.Lights_on)
        {
            if (theLight)
            {
                theLight.enabled = false;
            }
            if (mMaterials == 1)
            {
                if (theMesh)
                {
                    theMesh.material = Light_off;
                }
            }
            else
            {
                if (theMesh)
                {
                    Material[] c_Mat = theMesh.materials;
                    c_Mat[mMaterials - 1] = Light_off;
                    theMesh.materials = c_Mat;
                }
            }
        }
        else
        {
            if (theLight)
            {
                theLight.enabled = true;
            }
            if (mMaterials == 1)
            {
                if (theMesh)
                {
                    theMesh.material = Light_on;
                }
            }
            else
            {
                if (theMesh)
                {
                    Material[] c_Mat = theMesh.materials;
                    c_Mat[mMaterials - 1] = Light_on;
                    theMesh.materials = c_Mat;
                }
            }
        }
    }
}
