/*
 * Plays spoken AI lines by sending an ID to the UI object and a line string to the camera object
 * through Unity SendMessage, so both receivers hear of each line together. A coroutine tracked in
 * loopCo waits firstDelay seconds and plays slot 1 once. It then loops forever, playing a random
 * slot after a random pause drawn from intervalRange. realWorld picks the pool: 1 draws from slots
 * 2 to 6, 2 from slots 2 to 4, and any other value stays silent. TriggerOnceNow shares
 * firstLinePlayed and lastRandomPick with the loop, so slot 1 is not replayed and the previous
 * pick is not repeated either way.
 */
using UnityEngine;
using System.Collections;

public class RandomVoicePlayerFMOD : MonoBehaviour
{
    [Header("FMOD Routing (kept as you have it)")]
    public GameObject UI;
    public GameObject myCamera;

    [Header("Voices")]
    public int AI_ID1; [TextArea] public string AI_Line1;
    public int AI_ID2; [TextArea] public string AI_Line2;
    public int AI_ID3; [TextArea] public string AI_Line3;
    public int AI_ID4; [TextArea] public string AI_Line4;
    public int AI_ID5; [TextArea] public string AI_Line5;
    public int AI_ID6; [TextArea] public string AI_Line6;

    [Header("Timing")]
    [Tooltip("Min/Max seconds between voice lines after the first one.")]
    public Vector2 intervalRange = new Vector2(6f, 8f);
    [Tooltip("If true, the loop begins automatically on Start().")]
    public bool playOnStart = true;
    /// <summary>
    /// Index of the previous random pick, where index i means slot i+2; -1 matches no index, so the
    /// first random pick is never rerolled.
    /// </summary>
    int lastRandomPick = -1;
    bool firstLinePlayed = false;
    /// <summary>
    /// Handle of the running loop; null means no loop is running, and that is what keeps
    /// StartVoices from starting a second one.
    /// </summary>
    Coroutine loopCo;
    public float firstDelay = 3f;
    void Start()
    {
        if (playOnStart) StartVoices();
    }

    public void StartVoices()
    { if (loopCo == null) loopCo = StartCoroutine(VoiceLoop()); }
    public void StopVoices()
    { if (loopCo != null) { StopCoroutine(loopCo); loopCo = null; } }
    /// <summary>
    /// 1 selects slots 2 to 6 and 2 selects slots 2 to 4; 0 or any other value makes each random
    /// turn silent, though the pick is still recorded in lastRandomPick.
    /// </summary>
    public int realWorld = 1; 

    public void ActivateRealWorldSecond()
    { realWorld = 2; }
    public void ActivateRealWorld()
    { realWorld = 1; }
    public void DeActivateRealWorld()
    { realWorld = 0; }


    IEnumerator VoiceLoop()
    {
        yield return new WaitForSeconds(firstDelay);

        // ✅ Play first line after firstDelay (if not already played)
        if (!firstLinePlayed)
        {
            PlayFirstLine();
            firstLinePlayed = true;
        }

        while (true)
        {
            // Float Random.Range includes both ends, so with the default 6 and 8 each gap is
            // somewhere from 6 to 8 seconds.
            float wait = Random.Range(intervalRange.x, intervalRange.y);
            yield return new WaitForSeconds(wait);

            PlayRandomFromFive();
        }
    }
    void PlayFirstLine()
    {
        // DontRequireReceiver stops a missing handler from logging an error, and the null checks
        // cover unassigned references.
        if (UI != null) UI.SendMessage("GetIObjID_AI", AI_ID1, SendMessageOptions.DontRequireReceiver);
        if (myCamera != null) myCamera.SendMessage("PlayVoice_Fmod", AI_Line1, SendMessageOptions.DontRequireReceiver);
    }

    void PlayRandomFromFive()
    {

        // Integer Random.Range excludes its upper bound.
        int pick = Random.Range(0, 5);                // 0..4
        if (pick == lastRandomPick)
            pick = (pick + 1 + Random.Range(0, 4)) % 5; // ensure different 0..4

        // Copied before lastRandomPick is overwritten, because the realWorld 2 branch still needs
        // the previous pick.
        int prevPick = lastRandomPick;
        lastRandomPick = pick;
        int ch = pick + 2;                            // map to 2..6
        if (realWorld == 1)
        {
            switch (ch)
            {
                case 2: if (UI != null) UI.SendMessage("GetIObjID_AI", AI_ID2, SendMessageOptions.DontRequireReceiver);
                    if (myCamera != null) myCamera.SendMessage("PlayVoice_Fmod", AI_Line2, SendMessageOptions.DontRequireReceiver); break;
                case 3: if (UI != null) UI.SendMessage("GetIObjID_AI", AI_ID3, SendMessageOptions.DontRequireReceiver);
                    if (myCamera != null) myCamera.SendMessage("PlayVoice_Fmod", AI_Line3, SendMessageOptions.DontRequireReceiver); break;
                case 4: if (UI != null) UI.SendMessage("GetIObjID_AI", AI_ID4, SendMessageOptions.DontRequireReceiver);
                    if (myCamera != null) myCamera.SendMessage("PlayVoice_Fmod", AI_Line4, SendMessageOptions.DontRequireReceiver); break;
                case 5: if (UI != null) UI.SendMessage("GetIObjID_AI", AI_ID5, SendMessageOptions.DontRequireReceiver);
                    if (myCamera != null) myCamera.SendMessage("PlayVoice_Fmod", AI_Line5, SendMessageOptions.DontRequireReceiver); break;
                case 6: if (UI != null) UI.SendMessage("GetIObjID_AI", AI_ID6, SendMessageOptions.DontRequireReceiver);
                    if (myCamera != null) myCamera.SendMessage("PlayVoice_Fmod", AI_Line6, SendMessageOptions.DontRequireReceiver); break;
            }
        }
        else if (realWorld == 2)
        {
            int pick_2 = Random.Range(0, 3);                // 0..2
            if (pick_2 == prevPick)
            {
                // Stepping by one modulo 3 moves off the repeat, e.g. a repeated 2 becomes 0.
                pick_2 = (pick_2 + 1) % 3; // ensure different 0..2
            }
            // Replaces the 0..4 pick recorded above, so the next turn compares against the slot
            // that actually played.
            lastRandomPick = pick_2;
            ch = pick_2 + 2;                                    // map to 2..4
            switch (ch)
            {
                case 2:
                    UI?.SendMessage("GetIObjID_AI", AI_ID2, SendMessageOptions.DontRequireReceiver);
                    myCamera?.SendMessage("PlayVoice_Fmod", AI_Line2, SendMessageOptions.DontRequireReceiver);
                    break;
                case 3:
                    UI?.SendMessage("GetIObjID_AI", AI_ID3, SendMessageOptions.DontRequireReceiver);
                    myCamera?.SendMessage("PlayVoice_Fmod", AI_Line3, SendMessageOptions.DontRequireReceiver);
                    break;
                case 4:
                    UI?.SendMessage("GetIObjID_AI", AI_ID4, SendMessageOptions.DontRequireReceiver);
                    myCamera?.SendMessage("PlayVoice_Fmod", AI_Line4, SendMessageOptions.DontRequireReceiver);
                    break;
            }
        }
    }

    // Public hook if you want to trigger first line from elsewhere (e.g., an intro trigger)
    public void TriggerOnceNow()
    {
        // Plays at once without touching the loop's timer, so a loop line may follow soon after.
        if (!firstLinePlayed) { PlayFirstLine(); firstLinePlayed = true; }
        else { PlayRandomFromFive(); }
    }
}
