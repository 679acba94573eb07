/*
 * Shows a single objective panel for IDs 1 to 6, along with its compass waypoints. The text is
 * stored through Send_TextObjective. Then showObjective or showObjectiveN runs the case for
 * ObjectiveID, which sends the ID to the UI object, asks it for a font change, writes the stored
 * text, slides the panel in, plays the new-objective sound and shows the waypoint at WaypointID.
 * Waypoints are indexed 1-based in _Waypoints, and a WaypointID equal to triplets also covers the
 * next two entries. fadeSlide2 is only shown or hidden alongside the first panel and never gets
 * text.
 */
using UnityEngine;
using FMODUnity;



public class ObjectiveController_Sierra : MonoBehaviour
{

    public ObjectiveUI_FadeSlide fadeSlide;
    public GameObject _theObjectiveText;
    public GameObject UI;
    public string myString;

    /// <summary>
    /// Optional second panel; it only receives ShowImages, HideImages and the force-hide calls,
    /// never text or Show.
    /// </summary>
    public ObjectiveUI_FadeSlide fadeSlide2;

    /// <summary>
    /// -1 disables all waypoints and 1 to 6 show the objective; any other value only runs
    /// ShowImages.
    /// </summary>
    public int ObjectiveID;


    /// <summary>
    /// 1-based index into _Waypoints, so ID 2 reads element 1. IDs below 1 or past the end make the
    /// waypoint methods do nothing.
    /// </summary>
    public int WaypointID;
    [SerializeField]
    public On_Compass[] _Waypoints;
    /// <summary>
    /// WaypointID whose marker has two more entries right after it; with triplets 3 and WaypointID
    /// 3, elements 2, 3 and 4 are handled.
    /// </summary>
    public int triplets = -1;

    public void Send_TextObjective(string tstring)
    {
        myString = tstring;
    }

    /// <summary>
    /// Creates the FMOD event, starts it and releases the handle at once; a released instance keeps
    /// playing until it ends and then frees itself.
    /// </summary>
    public void PlayObjective()
    {
        FMOD.Studio.EventInstance ObjectiveEvent = RuntimeManager.CreateInstance("event:/UI/UI_NewObjective");
        ObjectiveEvent.start(); ObjectiveEvent.release();
    }

    /// <summary>
    /// Hides the panel images without the force-hide path and leaves the waypoints untouched;
    /// fadeSlide must be assigned.
    /// </summary>
    public void Hide_Images()
    {
        fadeSlide.HideImages();
        if (fadeSlide2)
        {
            fadeSlide2.HideImages();
        }
    }

    public void setWaypointID(int id)
    {
        WaypointID = id;
        ShowWayPoint();
    }

    /// <summary>
    /// Force-closes both panels and disables every waypoint component; HideAll_byForce2 does the
    /// same through ForceHide2.
    /// </summary>
    public void HideAll_byForce()
    {
        fadeSlide.ForceHide();
        if (fadeSlide2)
        {
            fadeSlide2.ForceHide();
        }

        HideAllWayPoints();

    }

    public void HideAll_byForce2()
    {
        fadeSlide.ForceHide2();
        if (fadeSlide2)
        {
            fadeSlide2.ForceHide2();
        }

        HideAllWayPoints();

    }

    /// <summary>
    /// Hides the current marker whatever its alwaysVisible flag. For the triplets ID it also hides
    /// the next two entries whose WaypointID matches, and those two must exist in the array.
    /// </summary>
    public void HideWaypoint()
    {
        int index = WaypointID - 1;

        if (_Waypoints != null && index >= 0 && index < _Waypoints.Length && _Waypoints[index] != null)
        {

                _Waypoints[index].HideWaypoint();

            if (triplets == WaypointID)
            {
                if (_Waypoints[index + 1].WaypointID == WaypointID)
                {
                    _Waypoints[index + 1].HideWaypoint();
                }
                if (_Waypoints[index + 2].WaypointID == WaypointID)
                {
                    _Waypoints[index + 2].HideWaypoint();
                }
            }
        }
    }

    /// <summary>
    /// Disables components instead of calling HideWaypoint, which is why ShowWayPoint sets enabled
    /// before showing; _Waypoints must be assigned.
    /// </summary>
    void HideAllWayPoints()
    {
        for (int i = 0; i < _Waypoints.Length; i++)
        {
            if (_Waypoints[i] != null)
            {
                _Waypoints[i].enabled = false;
            }
        }
    }

    /// <summary>
    /// Shows the current marker only if its own WaypointID matches, then the triplet entries even
    /// when the first one did not match.
    /// </summary>
    public void ShowWayPoint()
    {
        int index = WaypointID-1;

        if (_Waypoints != null && index >= 0 && index < _Waypoints.Length && _Waypoints[index] != null)
        {
            if (_Waypoints[index].WaypointID == WaypointID)
            {
                _Waypoints[index].enabled = true;
                _Waypoints[index].ShowWaypoint();
            }
            if (triplets == WaypointID)
            {
                if (_Waypoints[index + 1].WaypointID == WaypointID)
                {
                    _Waypoints[index + 1].enabled = true;
                    _Waypoints[index + 1].ShowWaypoint();
                }
                if (_Waypoints[index + 2].WaypointID == WaypointID)
                {
                    _Waypoints[index + 2].enabled = true;
                    _Waypoints[index + 2].ShowWaypoint();
                }
            }
        }
    }
    /// <summary>
    /// Stores the ID and runs its case; cases 1 to 6 repeat the same steps, each with its own ID.
    /// The waypoint shown is whatever WaypointID already holds.
    /// </summary>
    public void showObjective(int id)
    {
        ObjectiveID = id;

        if (fadeSlide)
        {
            fadeSlide.ShowImages();
        }
        if (fadeSlide2 && fadeSlide2.enabled == true)
        {
            fadeSlide2.ShowImages();
        }

        switch (ObjectiveID)
        {
            case -1:
                HideAllWayPoints();
                break;

            case 1:
                UI.SendMessage("GetIObjID_NObjectives", 1);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                PlayObjective();

                ShowWayPoint();
                break;

            case 2:
                UI.SendMessage("GetIObjID_NObjectives", 2);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                PlayObjective();

                ShowWayPoint();
                break;

            case 3:
                UI.SendMessage("GetIObjID_NObjectives", 3);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                PlayObjective();

                ShowWayPoint();
                break;

            case 4:
                UI.SendMessage("GetIObjID_NObjectives", 4);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                PlayObjective();

                ShowWayPoint();
                break;

            case 5:
                UI.SendMessage("GetIObjID_NObjectives", 5);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                PlayObjective();

                ShowWayPoint();
                break;

            case 6:
                UI.SendMessage("GetIObjID_NObjectives", 6);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                PlayObjective();

                ShowWayPoint();
                break;
        }
    }

    /// <summary>
    /// Replays the case for the stored ObjectiveID without changing it, running ShowImages first
    /// even when the ID is -1.
    /// </summary>
    public void showObjectiveN()
    {
        if (fadeSlide)
        {
            fadeSlide.ShowImages();
        }
        if (fadeSlide2 && fadeSlide2.enabled == true)
        {
            fadeSlide2.ShowImages();
        }

        switch (ObjectiveID)
        {
            case -1:
                HideAllWayPoints();
                break;

            // Case 1 shows the text and waypoint without the new-objective sound, while cases 2 to
            // 6 play it.
            case 1:
                UI.SendMessage("GetIObjID_NObjectives", 1);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                ShowWayPoint();
                break;

            case 2:
                UI.SendMessage("GetIObjID_NObjectives", 2);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                PlayObjective();

                ShowWayPoint();
                break;

            case 3:
                UI.SendMessage("GetIObjID_NObjectives", 3);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                PlayObjective();

                ShowWayPoint();
                break;

            case 4:
                UI.SendMessage("GetIObjID_NObjectives", 4);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                PlayObjective();

                ShowWayPoint();
                break;

            case 5:
                UI.SendMessage("GetIObjID_NObjectives", 5);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                PlayObjective();

                ShowWayPoint();
                break;

            case 6:
                UI.SendMessage("GetIObjID_NObjectives", 6);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                PlayObjective();

                ShowWayPoint();
                break;
        }
    }

}
