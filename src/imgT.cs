/*
 * Fades a UI image's alpha out or in over several frames. BlendOut and BlendIn are private, so
 * they are reached by message, and each one switches off the other's mode so only one fade runs at
 * a time.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// Controla transparência progressiva da imagem
/// Fade in/out automático durante as transições
/// </summary>
public class imgT : MonoBehaviour
{
    /// <summary>
    /// Fade-out rate in alpha per second: 0.2 takes five seconds to go from full alpha to zero.
    /// </summary>
    public float tTimer = .2f;      // 0,.4,1
    /// <summary>
    /// Update halves this rate: at 1, alpha rises 0.5 per second, taking two seconds from 0 to 1.
    /// </summary>
    public float upTimer = 1;       // 0,.4,1

    public bool updateAlpha;        // blend out
    public bool updateAlpha_up;     // blend in

    public Image the_image;         // UI image
    public Color myColor;           // custom color

    void Reset()
    {
        myColor.r = 1;
        myColor.g = 1;
        myColor.b = 1;
        myColor.a = 1;

        the_image.color = myColor;
    }

    public void setTimerf(float tTime) { tTimer = tTime; }
    public void setupTimerf(float tTime) { upTimer = tTime; }

    void BlendOut()
    {
        if (!updateAlpha)
        {
            updateAlpha = true;
            updateAlpha_up = false;
        }
    }

    void BlendIn()
    {
        if (!updateAlpha_up)
        {
            updateAlpha_up = true;
            updateAlpha = false;
            // Fade-in always starts from fully transparent, while fade-out starts from the alpha
            // myColor currently holds.
            myColor.a = 0f;
        }
    }

    void Update()
    {
        if (updateAlpha)
        {
            // The check reads the image's alpha, but myColor replaces the whole image colour, and
            // the last step can overshoot slightly past 0.
            if (the_image.color.a > 0)
            {
                myColor.a -= Time.deltaTime * tTimer;
                the_image.color = myColor;
            }
            else
            {
                updateAlpha = false;
            }
            // Returning here keeps a fade-in from running in the same frame as a fade-out.
            return;
        }

        if (updateAlpha_up)
        {
            if (the_image.color.a < 1)
            {
                myColor.a += Time.deltaTime * upTimer / 2;
                the_image.color = myColor;
            }
            else
            {
                updateAlpha_up = false;
            }
        }
    }
}
