/*
 * Waits 1.5 seconds of updates, then asks myUI once, by message, to process the note text that
 * matches noteID.
 */
using UnityEngine;
using TMPro;

public class localizeT : MonoBehaviour
{
    public int noteID = 1;

    bool localize;
    float timelocalize;
    public GameObject myUI;

    void Update()
    {
        if (!localize)
        {
            timelocalize += Time.deltaTime;
            if (timelocalize >= 1.5f)
            {
                localize = true;
                // The flag is set before myUI is checked, so a missing myUI at that moment skips
                // the request for good; a noteID outside 1–6 sends nothing.
                if (myUI)
                {
                    if (noteID == 1)
                        myUI.SendMessage("Process_Note_TXT_1");

                    if (noteID == 2)
                        myUI.SendMessage("Process_Note_TXT_2");

                    if (noteID == 3)
                        myUI.SendMessage("Process_Note_TXT_3");

                    if (noteID == 4)
                        myUI.SendMessage("Process_Note_TXT_4");

                    if (noteID == 5)
                        myUI.SendMessage("Process_Note_TXT_5");

                    if (noteID == 6)
                        myUI.SendMessage("Process_Note_TXT_6");
                }
            }
        }
    }
}
