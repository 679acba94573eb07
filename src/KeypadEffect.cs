/*
 * Reveals a TextMeshPro text one character at a time with a looping FMOD typewriter sound. Play,
 * UpdateText and SetTextImmediate each halt any running reveal first; the first two then restart
 * RevealText, which unhides one more character per delay. The sound instance is static, so all
 * instances share one: starting it cuts off whatever is playing, and it is stopped only when
 * currentOwner equals this object's name.
 */
using UnityEngine;
using System.Collections;
using TMPro;
using FMODUnity; // FMOD

public class KeypadEffect : MonoBehaviour
{
    public TMP_Text textMeshPro;         // The text to animate
    public float delay = 0.05f;          // Delay in seconds between characters
    /// <summary>
    /// A value of 1 makes the reveal start by itself in Start.
    /// </summary>
    public int keypad;
    


    [HideInInspector] public bool IsRunning = false;

    // FMOD
    [Header("Audio Settings")]
    public string fmodEventPath = "event:/YourTypewriterSoundPath"; // Your FMOD event path

    // Static to make sure only one typewriter instance is running at a time
    private static FMOD.Studio.EventInstance sharedTypewriterSound;
    /// <summary>
    /// Name of the GameObject that last started the shared sound; objects with the same name count
    /// as the same owner.
    /// </summary>
    private static string currentOwner = null;

    void Start()
    {
        if (keypad == 1)
        {
            Play();
        }
    }

    public void Play()
    {
        this.StopAllCoroutines();
        StartCoroutine(RevealText());
    }

    private IEnumerator RevealText()
    {
        IsRunning = true;

        if (textMeshPro == null)
        {
            Debug.LogError(gameObject.name + " - textMeshPro is NULL in RevealText()");
            yield break;
        }

        // Regenerates the text info so characterCount reflects the current text before it is read.
        textMeshPro.ForceMeshUpdate();
        int totalCharacters = textMeshPro.textInfo.characterCount;

        // Start typewriter sound only once
        if (totalCharacters > 0)
        {
            StartTypewriterSound();
        }

        textMeshPro.maxVisibleCharacters = 0;

        // Runs totalCharacters + 1 steps, from none visible to all; three characters take four
        // waits, about 4 × delay seconds.
        for (int i = 0; i <= totalCharacters; i++)
        {
            textMeshPro.maxVisibleCharacters = i;
            yield return new WaitForSeconds(delay);
        }

        StopTypewriterSound();
        IsRunning = false;
    }

    public void UpdateText(string newText)
    {
        if (textMeshPro == null)
        {
            Debug.LogError(gameObject.name + " - textMeshPro is NULL");
            return;
        }

        // A halted reveal never reaches its own StopTypewriterSound, so the sound is stopped here
        // before the text changes.
        this.StopAllCoroutines();
        StopTypewriterSound();
        textMeshPro.text = "";
        textMeshPro.ForceMeshUpdate();
        textMeshPro.text = newText;
        textMeshPro.maxVisibleCharacters = 0;
        textMeshPro.ForceMeshUpdate();
        StartCoroutine(RevealText());
    }

    public void SetTextImmediate(string newText)
    {
        if (textMeshPro == null)
        {
            Debug.LogError(gameObject.name + " - textMeshPro is NULL");
            return;
        }

        this.StopAllCoroutines();
        StopTypewriterSound();
        textMeshPro.text = newText;
        // Uses the raw string length rather than TextMeshPro's character count, so the whole text
        // shows without a reveal.
        textMeshPro.maxVisibleCharacters = newText.Length;
        textMeshPro.ForceMeshUpdate();
    }

    private void StartTypewriterSound()
    {
        if (!string.IsNullOrEmpty(fmodEventPath))
        {
            // Stop a typewriter sound that is still playing, whichever instance owns it
            if (sharedTypewriterSound.isValid())
            {
                // IMMEDIATE cuts off the previous instance, even one started by another object,
                // before its handle is released and a fresh one created.
                sharedTypewriterSound.stop(FMOD.Studio.STOP_MODE.IMMEDIATE);
                sharedTypewriterSound.release();
            }

            sharedTypewriterSound = RuntimeManager.CreateInstance(fmodEventPath);
            // Position is set once when the sound starts; nothing here updates it as the object
            // moves.
            sharedTypewriterSound.set3DAttributes(RuntimeUtils.To3DAttributes(gameObject));
            sharedTypewriterSound.start();
            currentOwner = gameObject.name;
        }
    }

    private void StopTypewriterSound()
    {
        if (sharedTypewriterSound.isValid() && currentOwner == gameObject.name)
        {
            // ALLOWFADEOUT lets the event play its fade-out before the handle is released.
            sharedTypewriterSound.stop(FMOD.Studio.STOP_MODE.ALLOWFADEOUT);
            sharedTypewriterSound.release();
            currentOwner = null;
        }
    }

    void Awake()
    {
        if (textMeshPro == null)
        {
            // Falls back to a TMP_Text on the same GameObject when none is assigned.
            textMeshPro = GetComponent<TMP_Text>();
        }

        if (textMeshPro == null)
        {
            Debug.LogError(gameObject.name + " - Could not find TMP_Text component!");
        }
    }

    void OnDestroy()
    {
        StopTypewriterSound();
    }
}
