/*
 * Types a string into a TextMeshPro field one character per characterDelay after an optional start
 * delay; ShowText stops any running pass first, so a new call replaces the old one.
 */
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using FMODUnity;

public class TypewriterText : MonoBehaviour
{
    public float characterDelay = 0.03f;
    public TextMeshProUGUI textTarget;
    private Coroutine currentRoutine;

    public void ShowText(string text, float delayBeforeStart = 0f)
    {
        if (currentRoutine != null)
            StopCoroutine(currentRoutine);

        currentRoutine = StartCoroutine(TypeText(text, delayBeforeStart));
    }

    IEnumerator TypeText(string fullText, float delayBeforeStart)
    {
        yield return new WaitForSeconds(delayBeforeStart);
        // Cleared only after the start delay, so earlier text stays visible while waiting.
        textTarget.text = "";

        foreach (char c in fullText)
        {
            textTarget.text += c;
            yield return new WaitForSeconds(characterDelay);
        }
    }
}
