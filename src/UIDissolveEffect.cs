/*
 * On Start, drives a RawImage material's _Dissolve value from 0 to 1 over dissolveDuration
 * seconds, then disables the image.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UIDissolveEffect : MonoBehaviour
{
    public RawImage dissolveImage;
    public float dissolveDuration = 2f;
    private Material mat;
    private float timer = 0f;

    void Start()
    {
        // Copies the material so that changing _Dissolve does not affect other images sharing the
        // original.
        mat = Instantiate(dissolveImage.material);
        dissolveImage.material = mat;
        mat.SetFloat("_Dissolve", 0f);
        dissolveImage.enabled = true;
        StartCoroutine(DissolveOut());
    }

    IEnumerator DissolveOut()
    {
        while (timer < dissolveDuration)
        {
            timer += Time.deltaTime;
            float progress = Mathf.Clamp01(timer / dissolveDuration);
            mat.SetFloat("_Dissolve", progress);
            yield return null;
        }

        dissolveImage.enabled = false;
    }
}
