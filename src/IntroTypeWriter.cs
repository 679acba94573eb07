/*
 * Types two fixed English terminal texts into two TextMeshPro fields. Start launches ShowText,
 * which appends fullText one character per delay, waits delayBeforeSecondText, then starts
 * ShowSecondText for secondText on the second field.
 */
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using FMODUnity;

public class IntroTypeWriter : MonoBehaviour
{
    public float delay = 0.03f;
    public float delayBeforeSecondText = 10.5f;
    public TextMeshProUGUI terminalText;
	public TextMeshProUGUI terminalText2;

	[TextArea(5, 20)]
	public string fullText;
	[TextArea(3, 10)]
	public string secondText;


	void Awake()

    {
        // Awake overwrites both strings, so values typed in the inspector never reach the screen.
        fullText = @"
PROTOCOL 9-ALPHA // OBSERVATION NODE: THETA-7

INCOMING VESSEL DETECTED
SIGNAL TRACE: CIVILIAN ORIGIN
DESIGNATION: RSV PIONEER
VECTOR: ENTRY FROM SECTOR 42-K // UNAUTHORIZED

OBJECTIVE: RECLAMATION OF SUBMERGED ASSET (GERMAN ORIGIN // DECOMMISSIONED – 1945)
DEPLOYMENT: DEEP SEA DIVE TEAM CONFIRMED 

STATUS: MONITOR CONTINUOUSLY
ACTION: STANDBY TEAM SIGMA – LEVEL 2 READINESS

— AWAIT FURTHER INSTRUCTIONS —";

		secondText = @"
>> DIVE TEAM STATUS: CONNECTING...
>> MONITORING LINK ESTABLISHED.";
	}

    void Start()
    {
        StartCoroutine(ShowText());
    }

   IEnumerator ShowText()
    {
        terminalText.text = "";
		foreach (char c in fullText)
		{
			terminalText.text += c;
			// Example: with delay 0.03 each character adds 0.03 s, so typing time grows in step
			// with text length.
			yield return new WaitForSeconds(delay);
		}

    // Wait before showing the second part
    yield return new WaitForSeconds(delayBeforeSecondText);

    StartCoroutine(ShowSecondText());
}

	IEnumerator ShowSecondText()
	{
		terminalText2.text = "";
		foreach (char c in secondText)
		{
			terminalText2.text += c;
			yield return new WaitForSeconds(delay);
		}
	}
}
