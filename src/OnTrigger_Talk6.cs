/*
 * Plays a scripted exchange of AI and player voice lines as a chain of coroutines. It starts from
 * the public LetsGo, the same message name this class and OnTrigger_Vision send to their
 * NextTriggerTalk object. Each step waits a fixed delay, sends a speaker ID to the UI object and a
 * line string to the camera's PlayVoice_Fmod, then starts the next step by name. Near the end it
 * adds camera shake, vibration and two FMOD one-shots, and then hands off to NextTriggerTalk.
 */
using System.Collections;
using UnityEngine;

public class OnTrigger_Talk6 : MonoBehaviour
{
    private bool On_enter;
    public GameObject UI;
    public GameObject myCamera;
    public GameObject HighPitchSound3;
    public int aiID1;
    public string aiLine1;
    public int playerID1;
    public string playerLine1;
    public int aiID2;
    public string aiLine2;
    public int aiID3;
    public string aiLine3;
    public int aiID4;
    public string aiLine4;
    public int playerID2;
    public string playerLine2;
    public int playerID3;
    public string playerLine3;
    public int aiID5;
    public string aiLine5;
    public int aiID6;
    public string aiLine6;
    public int aiID7;
    public string aiLine7;
    public int aiID8;
    public string aiLine8;
    public int aiID9;
    public string aiLine9;

    public GameObject NextTriggerTalk;
    public FMODUnity.StudioEventEmitter _earthQuake;
    public FMODUnity.StudioEventEmitter SpecialMusic;
    /// <summary>
    /// Only whether this is below 2 matters. Below 2 stops after the first line. At 2 or more every
    /// step through Talk11 plays, because later steps chain on without checking it.
    /// </summary>
    public int numDialogs = 1;

    string tPlayer = "Player";

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer))
        {
        }
    }


    /// <summary>
    /// Jitters the camera's local position for duration seconds, using Time.deltaTime, so a time
    /// scale of 0 holds the shake in place.
    /// </summary>
    IEnumerator ShakeCamera(float duration, float magnitude)
    {
        Vector3 originalPos = myCamera.transform.localPosition;

        float elapsed = 0.0f;

        while (elapsed < duration)
        {
            // Triangle envelope that is 0 at the start, 1 at the midpoint and 0 at the end. With
            // duration 6 and elapsed 1.5 it gives 1 - |0.5 - 1| = 0.5, so magnitude 0.2 becomes an
            // offset of up to ±0.1.
            float multiplier = 1 - Mathf.Abs((elapsed / duration) * 2 - 1);
            float magAttenuated = magnitude * multiplier;

            float x = Random.Range(-1f, 1f) * magAttenuated;
            float y = Random.Range(-1f, 1f) * magAttenuated;

            // The offset is always applied to the position captured at the start, so it never
            // accumulates. Any other change to the camera's localPosition during the shake is
            // overwritten.
            myCamera.transform.localPosition = originalPos + new Vector3(x, y, 0f);

            elapsed += Time.deltaTime;

            yield return null;
        }

        // Puts the camera back exactly, since the last random offset would otherwise remain.
        myCamera.transform.localPosition = originalPos;
    }

    /// <summary>
    /// Entry point of the chain. It waits 4.1 s before the first AI line.
    /// </summary>
    public IEnumerator LetsGo()
    {

        yield return new WaitForSeconds(4.1f);
        UI.SendMessage("GetIObjID_AI", aiID1);
        myCamera.SendMessage("PlayVoice_Fmod", aiLine1);

        // From here the delays add up. Talk1 plays at 8.2 s, and every later step is timed from
        // the one before it.
        if (numDialogs >= 2)
            StartCoroutine("Talk1");



    }


    /// <summary>
    /// Every TalkN follows this pattern: wait, send the ID, play the line, start the next one. The
    /// string given to StartCoroutine must match the next method's name exactly, or the chain
    /// stops.
    /// </summary>
    IEnumerator Talk1()
    {
        yield return new WaitForSeconds(4.1f);
        UI.SendMessage("GetIObjID_Player", playerID1);
        myCamera.SendMessage("PlayVoice_Fmod", playerLine1);

        StartCoroutine("Talk2");
    }

    IEnumerator Talk2()
    {
        yield return new WaitForSeconds(4.6f);
        UI.SendMessage("GetIObjID_AI", aiID2);
        myCamera.SendMessage("PlayVoice_Fmod", aiLine2);

        StartCoroutine("Talk3");
    }

    IEnumerator Talk3()
    {
        yield return new WaitForSeconds(5.1f);
        UI.SendMessage("GetIObjID_AI", aiID3);
        myCamera.SendMessage("PlayVoice_Fmod", aiLine3);

        StartCoroutine("Talk4");
    }

    IEnumerator Talk4()
    {
        yield return new WaitForSeconds(3.5f);
        UI.SendMessage("GetIObjID_Player", playerID2);
        myCamera.SendMessage("PlayVoice_Fmod", playerLine2);
        // Starts the music only if an emitter is assigned.
        if (SpecialMusic)
            SpecialMusic.Play();

        StartCoroutine("Talk5");
    }

    IEnumerator Talk5()
    {

        yield return new WaitForSeconds(4.5f);
        UI.SendMessage("GetIObjID_AI", aiID4);
        myCamera.SendMessage("PlayVoice_Fmod", aiLine4);

        StartCoroutine("Talk6");
    }

    IEnumerator Talk6()
    {
        yield return new WaitForSeconds(4.2f);
        UI.SendMessage("GetIObjID_Player", playerID3);
        myCamera.SendMessage("PlayVoice_Fmod", playerLine3);

        StartCoroutine("Talk7");
    }

    IEnumerator Talk7()
    {
        yield return new WaitForSeconds(2.5f);
        UI.SendMessage("GetIObjID_AI", aiID5);
        myCamera.SendMessage("PlayVoice_Fmod", aiLine5);

        StartCoroutine("Talk8");
    }

    IEnumerator Talk8()
    {
        yield return new WaitForSeconds(3.1f);
        UI.SendMessage("GetIObjID_AI", aiID6);
        myCamera.SendMessage("PlayVoice_Fmod", aiLine6);

        StartCoroutine("Talk9");
    }

    IEnumerator Talk9()
    {
        yield return new WaitForSeconds(3.1f);
        UI.SendMessage("GetIObjID_AI", aiID7);
        myCamera.SendMessage("PlayVoice_Fmod", aiLine7);

        StartCoroutine("Talk10");
    }
    /// <summary>
    /// Runs 41.9 s after LetsGo started (4.1+4.1+4.6+5.1+3.5+4.5+4.2+2.5+3.1+3.1+3.1).
    /// </summary>
    IEnumerator Talk10()
    {
        yield return new WaitForSeconds(3.1f);
        UI.SendMessage("GetIObjID_AI", aiID8);
        myCamera.SendMessage("PlayVoice_Fmod", aiLine8);

        myCamera.SendMessage("Set_VibShotgun_MinuGun");

        // The shake runs alongside the rest of the chain, so it is still active when aiLine9 plays
        // 5.1 s later, and it ends at 6 s.
        StartCoroutine(ShakeCamera(6f, 0.2f));
        FMODUnity.RuntimeManager.PlayOneShot("event:/SFX/SFX_Bravedex_Earthquake");
        FMODUnity.RuntimeManager.PlayOneShot("event:/SFX/SFX_Monster_Groan");
        
  
                    
        
        // Talk11 starts in the same frame, so there is no gap between the two vibration messages.
        StartCoroutine("Talk11");
    }

    IEnumerator Talk11()
    {

        // Sent again right away, before the wait, so the vibration message arrives twice in quick
        // succession.
        myCamera.SendMessage("Set_VibShotgun_MinuGun");
        yield return new WaitForSeconds(5.1f);
        UI.SendMessage("GetIObjID_AI", aiID9);
        myCamera.SendMessage("PlayVoice_Fmod", aiLine9);

        yield return new WaitForSeconds(3f);
        // Hands off at 50.0 s after LetsGo (41.9 + 5.1 + 3).
        NextTriggerTalk.SendMessage("LetsGo");
    }

}
