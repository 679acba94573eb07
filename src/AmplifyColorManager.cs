/*
 * Switches colour-grading effects on this camera object on and off. Awake finds the component
 * whose LUT texture is named "Toxic Green" and caches it. The toxic methods toggle that grading
 * together with the motion blur, separately from the other gradings. The four public grading
 * methods all go through Grade, which leaves at most one of the three assigned gradings enabled.
 */
using UnityEngine;
using AmplifyColor;
using UnityStandardAssets.ImageEffects;
using DG.Tweening;

public class AmplifyColorManager : MonoBehaviour
{
    /// <summary>
    /// Set by Awake and null if no component here has a matching LUT; in that case the toxic
    /// methods only switch the motion blur.
    /// </summary>
    private AmplifyColorEffect toxicGreenEffect;
    public MotionBlur motionBlur;
    /// <summary>The colour gradings the camera's messages switch between; none on is the normal look.</summary>
    public AmplifyColorEffect otherWorldEffect;
    public AmplifyColorEffect underwaterEffect;
    public AmplifyColorEffect indoorEffect;

    private void Awake()
    {
        // Find and cache the Toxic Green effect
        foreach (var effect in GetComponents<AmplifyColorEffect>())
        {
            // The texture is null-checked first so effects without a LUT are skipped; the first
            // matching effect wins.
            if (effect.LutTexture != null && effect.LutTexture.name == "Toxic Green")
            {
                toxicGreenEffect = effect;
                Debug.Log("Toxic Green effect found and cached.");
                break;
            }
        }

        if (toxicGreenEffect == null)
        {
            Debug.LogError("No AmplifyColorEffect with 'Toxic Green' LUT found.");
        }
    }

    public void ActivateToxicGreen()
    {
        if (toxicGreenEffect != null)
        {
            toxicGreenEffect.enabled = true;
            Debug.Log("Toxic Green effect activated.");
        }

        if (motionBlur != null)
        {
            motionBlur.enabled = true;
            Debug.Log("Motion blur enabled.");
        }
    }

    public void setNormalColorCorrection() { Grade(null); }
    public void setOtherWColorCorrection() { Grade(otherWorldEffect); }
    public void Enable_UnderwaterCC() { Grade(underwaterEffect); }
    public void Enable_Indoor_CC() { Grade(indoorEffect); }

    /// <summary>Turns the given grading on and the camera's other gradings off.</summary>
    void Grade(AmplifyColorEffect on)
    {
        // Grade(null) turns every assigned grading off, and unassigned fields are skipped;
        // gradings not held in these three fields are never touched here.
        foreach (AmplifyColorEffect effect in new[] { otherWorldEffect, underwaterEffect, indoorEffect })
        {
            if (effect != null)
                effect.enabled = effect == on;
        }
    }

    public void DeactivateToxicGreen()
    {
        if (toxicGreenEffect != null)
        {
            toxicGreenEffect.enabled = false;
            Debug.Log("Toxic Green effect deactivated.");
        }

        if (motionBlur != null)
        {
            motionBlur.enabled = false;
            Debug.Log("Motion blur disabled.");
        }
    }
}
