/*
 * Reveals TextMeshPro text one character every delay seconds; Play stops any running reveal and
 * starts again from zero.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;

public class TypewriterEffect : MonoBehaviour
{
    public TMP_Text textMeshPro;
    public float delay = 0.05f;
    public void Play()
    {
        StopAllCoroutines();
        StartCoroutine(RevealText());
    }

    IEnumerator RevealText()
    {
        textMeshPro.ForceMeshUpdate();
        int totalCharacters = textMeshPro.textInfo.characterCount;
        textMeshPro.maxVisibleCharacters = 0;

        // The loop includes totalCharacters, so the last step shows every character; 20 characters
        // at 0.05 s take about 1.05 s.
        for (int i = 0; i <= totalCharacters; i++)
        {
            textMeshPro.maxVisibleCharacters = i;
            yield return new WaitForSeconds(delay);
        }
    }
}
