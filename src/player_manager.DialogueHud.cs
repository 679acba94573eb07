using UnityEngine;
using FMODUnity;
using FMOD.Studio;

/// <summary>
/// The player's dialogue, HUD and objectives: the voice line playing, the subtitles option, the
/// first-person walkie-talkie, the lines this camera clears on the HUD text object, and the
/// objective shown on the HUD with the key that brings the chapter's objective panel back.
/// </summary>
public partial class player_manager
{
    // ---- voice lines ----
    /// <summary>The voice line playing (PlayVoice_Fmod); the next line or StopDialogs stops it.</summary>
    public EventInstance VoiceLine;
    /// <summary>The FMOD event path of the last voice line started.</summary>
    public string VoiceEvent;

    // ---- the first-person walkie-talkie ----
    public GameObject Walkie;
    public Animation WalkieAnimation;

    // ---- HUD ----
    /// <summary>The HUD text object the text tables send their lines to (UIShow_Text).</summary>
    public GameObject UIShow_Text;
    /// <summary>True while the whole HUD (myUI) is hidden for a cutscene.</summary>
    public bool HIDEUI;

    // ---- objectives ----
    /// <summary>The chapter's objective controller, whose panel the objectives key brings back.</summary>
    public GameObject _ObjectiveController;
    /// <summary>False while a cutscene forbids the objectives (Objectives_NotAllowed).</summary>
    public bool ObjectivesAllowed = true;
    /// <summary>The objective step: set after a load, counted on by IncID; 0 or -1 once cleared.</summary>
    public int ObjectiveID;
    /// <summary>The second objective counter, counted on by keypads and door buttons (IncID2).</summary>
    public int ObjectiveID2;
    /// <summary>The sub-objective shown (newsub_Objective).</summary>
    public int SubID;
    public GameObject ObjectiveID_UI;
    public GameObject SubID_UI;
    public GameObject NewObjective_UI;
    public GameObject Icn1;

    /// <summary>Starts the FMOD event at this path as the voice line, stopping the one before.</summary>
    public void PlayVoice_Fmod(string path)
    {
        StopDialogs();
        VoiceEvent = path;
        VoiceLine = RuntimeManager.CreateInstance(path);
        VoiceLine.start();
    }

    /// <summary>Stops the voice line playing.</summary>
    public void StopDialogs()
    {
        VoiceLine.stop(STOP_MODE.ALLOWFADEOUT);
        VoiceLine.release();
    }

    /// <summary>Stops the voice line before a comms call.</summary>
    public void resetDialog() { StopDialogs(); }

    public void set_Subtitles(int on) { _OPTIONS_SUBTITLES = on; }

    public void WalkieUp() { SetActive(Walkie, true); WalkieAnimation.Play("WalkieUp"); }
    public void WalkieDn() { WalkieAnimation.Play("WalkieDn"); }
    public void WalkieIdle() { WalkieAnimation.Play("WalkieIdle"); }
    public void WalkieHide() { SetActive(Walkie, false); }

    /// <summary>Clears the pickup tip line on the HUD.</summary>
    public void Reset_TipText() { UIShow_Text.SendMessage("Send_Tip_Text", "    "); }

    /// <summary>Clears the tablet text on the HUD when the tablet is put away.</summary>
    public void TabletOff() { UIShow_Text.SendMessage("Send_TABLET_Text", "    "); }

    public void set_HIDEUI_true() { HIDEUI = true; SetActive(myUI, false); }
    public void set_HIDEUI_false() { HIDEUI = false; SetActive(myUI, true); }

    public void HideAmmo_n() { SetActive(myAmmo, false); SetActive(myTotalAmmo, false); }

    /// <summary>Removes the ammo counters for good (the ending's helicopter).</summary>
    public void DestroyAmmo() { Destroy(myAmmo); Destroy(myTotalAmmo); }

    // ---- objectives ----

    public void Objectives_Allowed() { ObjectivesAllowed = true; }
    public void Objectives_NotAllowed() { ObjectivesAllowed = false; }

    /// <summary>
    /// The objectives key (KYB_Objectives) shows the chapter's objective panel again, without
    /// resetting its text, unless a cutscene forbids the objectives.
    /// </summary>
    void Objectives_Key()
    {
        if (Input.GetKeyDown(KYB_Objectives) && ObjectivesAllowed && _ObjectiveController)
            _ObjectiveController.SendMessage("showObjectiveN");
    }

    /// <summary>Clears the objective during a scene (id 0): its lines leave the HUD.</summary>
    public void setObjectives_0() { ObjectiveID = 0; HideObjectiveLines(); }

    /// <summary>Clears the objective (no id, -1): its lines leave the HUD.</summary>
    public void setObjectives_null() { ObjectiveID = -1; HideObjectiveLines(); }

    /// <summary>
    /// A document, a talk or the bench comes up: the objective lines leave the HUD at once, and the
    /// chapter's objective controller hides its panels and waypoints.
    /// </summary>
    public void HideAll_byForce()
    {
        HideObjectiveLines();
        if (_ObjectiveController)
            _ObjectiveController.SendMessage("HideAll_byForce", SendMessageOptions.DontRequireReceiver);
    }

    /// <summary>A talk hides the objective controller's images.</summary>
    public void Hide_Images()
    {
        if (_ObjectiveController)
            _ObjectiveController.SendMessage("Hide_Images", SendMessageOptions.DontRequireReceiver);
    }

    void HideObjectiveLines()
    {
        SetActive(ObjectiveID_UI, false);
        SetActive(SubID_UI, false);
    }

    /// <summary>The "new objective" banner, with its cue.</summary>
    public void newObjective()
    {
        SetActive(NewObjective_UI, true);
        RuntimeManager.PlayOneShot("event:/UI/UI_NewObjective");
    }

    /// <summary>Sets and shows sub-objective id.</summary>
    public void newsub_Objective(int id)
    {
        SubID = id;
        SetActive(SubID_UI, true);
    }

    public void hideSubID() { SetActive(SubID_UI, false); }
    public void Icn1_Enable() { SetActive(Icn1, true); }

    /// <summary>Shows the objective line, once the objectives are allowed.</summary>
    public void setVisibleID()
    {
        if (ObjectivesAllowed)
            setVisibleID_noCheck();
    }

    /// <summary>The same after a checkpoint load.</summary>
    public void setVisibleID_fromSave() { setVisibleID(); }

    /// <summary>Shows the objective line even while the objectives are not allowed.</summary>
    public void setVisibleID_noCheck() { SetActive(ObjectiveID_UI, true); }

    public void setID_fromSave(int id) { ObjectiveID = id; }
    public void IncID() { ObjectiveID++; }
    public void IncID2() { ObjectiveID2++; }
}
