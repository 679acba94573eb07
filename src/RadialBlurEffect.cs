/*
 * Post-processes the camera image through a material built on first render from the
 * "Hidden/RadialEdgeBlur" shader, passing it the blur strength and radius.
 */
using UnityEngine;

[ExecuteInEditMode]
[RequireComponent(typeof(Camera))]
public class RadialBlurEffect : MonoBehaviour
{
    [Range(0f, 30f)]
    public float blurStrength = 30f; // Strength of the blur effect

    [Range(0f, 1f)]
    public float blurRadius = 0.6f; // Radius of the blur from the center (0..1)

    // Edge darkening parameter
    [Range(0.5f, 1f)]
    public float darkenAmount = 0.7f; // Controls darkening at the edges (0.5..1)

    private Material radialBlurMaterial;

    void OnRenderImage(RenderTexture src, RenderTexture dest)
    {
        if (radialBlurMaterial == null)
        {
            Shader shader = Shader.Find("Hidden/RadialEdgeBlur");
            if (shader != null)
            {
                Debug.Log("Created");
                radialBlurMaterial = new Material(shader);
            }
            else
            {
                Debug.LogWarning("RadialEdgeBlur shader not found!");
                // Without the shader the frame is copied unchanged so the destination still gets
                // an image, and creation is tried again next frame.
                Graphics.Blit(src, dest);
                return;
            }
        }

        radialBlurMaterial.SetFloat("_BlurStrength", blurStrength);
        radialBlurMaterial.SetFloat("_BlurRadius", blurRadius);

        Graphics.Blit(src, dest, radialBlurMaterial);
        radialBlurMaterial.SetFloat("_DarkenAmount", darkenAmount);
    }


}
