/*
 * Shows the current objective as text on a sliding panel, with a sound and its compass waypoints.
 * myString is set through Send_TextObjective, and showObjective then displays it and records the
 * ID so that showObjectiveN can show it again later. Waypoints are looked up by WaypointID in
 * _Waypoints, where ID n sits at index n − 1. When triplets equals the current ID, the next two
 * slots are shown and hidden along with it. The HideAll methods close the panel and disable every
 * waypoint component.
 */
using UnityEngine;
using FMODUnity;
using FMOD.Studio;
using UnityEngine.UI;
using TMPro;

public class ObjectiveController : MonoBehaviour
{
    public ObjectiveUI_FadeSlide fadeSlide;
    public GameObject _theObjectiveText;
    public int ObjectiveID;
    public int WaypointID;
    /// <summary>
    /// The one WaypointID whose waypoint has two extra markers after it; with -1, no triplet branch
    /// runs, because WaypointID -1 fails the index check.
    /// </summary>
    public int triplets = -1;
    public GameObject UI;
    /// <summary>
    /// The text shown by showObjective and showObjectiveN, so it must be sent before either is
    /// called.
    /// </summary>
    public string myString;

    /// <summary>
    /// Waypoint ID n belongs at index n − 1; ShowWayPoint checks the slot's own ID before showing
    /// it, while HideWaypoint hides the main slot without that check.
    /// </summary>
    [SerializeField] public On_Compass[] _Waypoints;

    // Atualiza string de texto
    public void Send_TextObjective(string tstring)
    {
        myString = tstring;
    }

    /// <summary>
    /// A one-shot FMOD event: it is started and its handle released at once, and FMOD frees the
    /// instance when playback ends.
    /// </summary>
    public void PlayObjective()
    {
        // PlaySound
        EventInstance _audio_show = RuntimeManager.CreateInstance("event:/UI/UI_NewObjective");
        _audio_show.start();
        _audio_show.release();
    }

    //--------------------------
    // Waypoints
    //--------------------------
    public void setWaypointID(int id)
    {
        // The new waypoint is shown at once; a waypoint shown earlier keeps its state unless
        // HideWaypoint ran before the ID changed.
        WaypointID = id;
        ShowWayPoint();
    }

    public void HideAll_byForce()
    {
        // Both HideAll variants close the panel and then disable every waypoint; they differ only
        // in which fadeSlide method they call.
        fadeSlide.ForceHide();
        HideAllWayPoints();
    }

    public void HideAll_byForce2()
    {
        fadeSlide.ForceHide2();
        HideAllWayPoints();
    }

    public void Hide_Images()
    {
        fadeSlide.HideImages();
    }

    public void HideWaypoint()
    {
        // Example: WaypointID 3 maps to index 2; an ID of 0, or one above the array length, does
        // nothing.
        int aux = WaypointID - 1;

        if (_Waypoints != null && aux >= 0 && aux < _Waypoints.Length)
        {
            if (_Waypoints[aux] != null)
            {
                _Waypoints[aux].HideWaypoint();

                // Caso tenha tripleto de waypoints
                if (triplets == WaypointID)
                {
                    // For a triplet the two following slots are also hidden if they carry the same
                    // ID. Both slots must exist, so a triplet ID can be at most Length − 2; for
                    // example, with Length 5 and triplet ID 3, indices 2, 3 and 4 are used.
                    if (_Waypoints[aux + 1].WaypointID == WaypointID)
                        _Waypoints[aux + 1].HideWaypoint();

                    if (_Waypoints[aux + 2].WaypointID == WaypointID)
                        _Waypoints[aux + 2].HideWaypoint();
                }
            }
        }
    }

    private void HideAllWayPoints()
    {
        // Disables each waypoint component rather than calling HideWaypoint; ShowWayPoint turns
        // the component back on before showing it.
        for (int i = 0; i < _Waypoints.Length; i++)
        {
            if (_Waypoints[i] != null)
                _Waypoints[i].enabled = false;
        }
    }

    public void ShowWayPoint()
    {
        int aux = WaypointID - 1;

        if (_Waypoints != null && aux >= 0 && aux < _Waypoints.Length)
        {
            if (_Waypoints[aux] != null)
            {
                Debug.Log(_Waypoints[aux].WaypointID);
                Debug.Log(WaypointID);

                // A waypoint placed at an index that doesn't match its own ID stays hidden.
                if (_Waypoints[aux].WaypointID == WaypointID)
                {
                    _Waypoints[aux].enabled = true;
                    _Waypoints[aux].ShowWaypoint();
                }

                // Caso tenha tripleto
                if (triplets == WaypointID)
                {
                    // Triplet members are enabled and shown in the same way; triplets 4 with
                    // WaypointID 4 checks indices 3, 4 and 5.
                    if (_Waypoints[aux + 1].WaypointID == WaypointID)
                    {
                        _Waypoints[aux + 1].enabled = true;
                        _Waypoints[aux + 1].ShowWaypoint();
                    }
                    if (_Waypoints[aux + 2].WaypointID == WaypointID)
                    {
                        _Waypoints[aux + 2].enabled = true;
                        _Waypoints[aux + 2].ShowWaypoint();
                    }
                }
            }
        }
    }

    // Objetivos principais
    public void showObjective(int id)
    {
        // The ID is stored before any branch runs, so showObjectiveN can replay it.
        ObjectiveID = id;

        // ShowImages runs whenever fadeSlide is assigned, even for -1 or an ID outside 1–10.
        if (fadeSlide)
            fadeSlide.ShowImages();

        // -1 blanks the text with a single space and leaves the panel, sound and waypoints alone;
        // an ID that is neither -1 nor 1–10 changes nothing beyond the images.
        if (ObjectiveID == -1)
        {
            // UpdateText is sent by message, so whichever component on the text object has that
            // method handles it; if none does, Unity logs an error.
            _theObjectiveText.SendMessage("UpdateText", " ");
        }
        else if (ObjectiveID == 1)
        {
            // Every branch from 1 to 10 runs in the same order: give UI the objective ID, have UI
            // restyle the text object's font, write myString, slide the panel in, play the sound,
            // then show the waypoint for WaypointID, not for ObjectiveID.
            UI.SendMessage("GetIObjID_NObjectives", 1);
            UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
            _theObjectiveText.SendMessage("UpdateText", myString);
            fadeSlide.Show();
            PlayObjective();
            ShowWayPoint();
        }
        else if (ObjectiveID == 2)
        {
            UI.SendMessage("GetIObjID_NObjectives", 2);
            UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
            _theObjectiveText.SendMessage("UpdateText", myString);
            fadeSlide.Show();
            PlayObjective();
            ShowWayPoint();
        }
        else if (ObjectiveID == 3)
        {
            UI.SendMessage("GetIObjID_NObjectives", 3);
            UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
            _theObjectiveText.SendMessage("UpdateText", myString);
            fadeSlide.Show();
            PlayObjective();
            ShowWayPoint();
        }
        else if (ObjectiveID == 4)
        {
            UI.SendMessage("GetIObjID_NObjectives", 4);
            UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
            _theObjectiveText.SendMessage("UpdateText", myString);
            fadeSlide.Show();
            PlayObjective();
            ShowWayPoint();
        }
        else if (ObjectiveID == 5)
        {
            UI.SendMessage("GetIObjID_NObjectives", 5);
            UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
            _theObjectiveText.SendMessage("UpdateText", myString);
            fadeSlide.Show();
            PlayObjective();
            ShowWayPoint();
        }
        else if (ObjectiveID == 6)
        {
            UI.SendMessage("GetIObjID_NObjectives", 6);
            UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
            _theObjectiveText.SendMessage("UpdateText", myString);
            fadeSlide.Show();
            PlayObjective();
            ShowWayPoint();
        }
        else if (ObjectiveID == 7)
        {
            UI.SendMessage("GetIObjID_NObjectives", 7);
            UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
            _theObjectiveText.SendMessage("UpdateText", myString);
            fadeSlide.Show();
            PlayObjective();
            ShowWayPoint();
        }
        else if (ObjectiveID == 8)
        {
            UI.SendMessage("GetIObjID_NObjectives", 8);
            UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
            _theObjectiveText.SendMessage("UpdateText", myString);
            fadeSlide.Show();
            PlayObjective();
            ShowWayPoint();
        }
        else if (ObjectiveID == 9)
        {
            UI.SendMessage("GetIObjID_NObjectives", 9);
            UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
            _theObjectiveText.SendMessage("UpdateText", myString);
            fadeSlide.Show();
            PlayObjective();
            ShowWayPoint();
        }
        else if (ObjectiveID == 10)
        {
            UI.SendMessage("GetIObjID_NObjectives", 10);
            UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
            _theObjectiveText.SendMessage("UpdateText", myString);
            fadeSlide.Show();
            PlayObjective();
            ShowWayPoint();
        }
    }

    // Exibe novamente o objetivo atual
    public void showObjectiveN()
    {
        // Repeats showObjective using the stored ObjectiveID, so the current objective appears
        // again without a new ID being passed.
        if (fadeSlide)
            fadeSlide.ShowImages();

        if (ObjectiveID == -1)
        {
            _theObjectiveText.SendMessage("UpdateText", " ");
        }
        else if (ObjectiveID == 1)
        {
            // When objective 1 is shown again it appears without PlayObjective; IDs 2–10 play the
            // sound again.
            UI.SendMessage("GetIObjID_NObjectives", 1);
            UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
            _theObjectiveText.SendMessage("UpdateText", myString);
            fadeSlide.Show();
            ShowWayPoint();
        }
        else if (ObjectiveID == 2)
        {
            UI.SendMessage("GetIObjID_NObjectives", 2);
            UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
            _theObjectiveText.SendMessage("UpdateText", myString);
            fadeSlide.Show();
            PlayObjective();
            ShowWayPoint();
        }
        else if (ObjectiveID == 3)
        {
            UI.SendMessage("GetIObjID_NObjectives", 3);
            UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
            _theObjectiveText.SendMessage("UpdateText", myString);
            fadeSlide.Show();
            PlayObjective();
            ShowWayPoint();
        }
        else if (ObjectiveID == 4)
        {
            UI.SendMessage("GetIObjID_NObjectives", 4);
            UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
            _theObjectiveText.SendMessage("UpdateText", myString);
            fadeSlide.Show();
            PlayObjective();
            ShowWayPoint();
        }
        else if (ObjectiveID == 5)
        {
            UI.SendMessage("GetIObjID_NObjectives", 5);
            UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
            _theObjectiveText.SendMessage("UpdateText", myString);
            fadeSlide.Show();
            PlayObjective();
            ShowWayPoint();
        }
        else if (ObjectiveID == 6)
        {
            UI.SendMessage("GetIObjID_NObjectives", 6);
            UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
            _theObjectiveText.SendMessage("UpdateText", myString);
            fadeSlide.Show();
            PlayObjective();
            ShowWayPoint();
        }
        else if (ObjectiveID == 7)
        {
            UI.SendMessage("GetIObjID_NObjectives", 7);
            UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
            _theObjectiveText.SendMessage("UpdateText", myString);
            fadeSlide.Show();
            PlayObjective();
            ShowWayPoint();
        }
        else if (ObjectiveID == 8)
        {
            UI.SendMessage("GetIObjID_NObjectives", 8);
            UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
            _theObjectiveText.SendMessage("UpdateText", myString);
            fadeSlide.Show();
            PlayObjective();
            ShowWayPoint();
        }
        else if (ObjectiveID == 9)
        {
            UI.SendMessage("GetIObjID_NObjectives", 9);
            UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
            _theObjectiveText.SendMessage("UpdateText", myString);
            fadeSlide.Show();
            PlayObjective();
            ShowWayPoint();
        }
        else if (ObjectiveID == 10)
        {
            UI.SendMessage("GetIObjID_NObjectives", 10);
            UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
            _theObjectiveText.SendMessage("UpdateText", myString);
            fadeSlide.Show();
            PlayObjective();
            ShowWayPoint();
        }
    }
}
