/*
 * Shows an objective panel for objective IDs 1 to 9, along with the compass waypoints that go with
 * each one. The text arrives first through Send_TextObjective and is stored. Then showObjective,
 * showObjectiveN or showObjectiveE runs a switch case for ObjectiveID. Each case sends the ID to
 * the UI object, asks it for a font change, writes the stored text into one or two text objects,
 * slides the panels in, plays the new-objective sound and shows the waypoint chosen by WaypointID.
 * Waypoints are looked up 1-based in _Waypoints, and a WaypointID equal to triplets also drives
 * the next two entries. The force-hide methods close both panels and disable every waypoint
 * component.
 */
using UnityEngine;
using FMODUnity;

public class ObjectiveController_ScienceS : MonoBehaviour
{
    /// <summary>
    /// First panel: its fade/slide driver and the text object that every case from 1 to 9 writes
    /// into.
    /// </summary>
    public ObjectiveUI_FadeSlide fadeSlide;
    public GameObject _theObjectiveText;
    public StudioEventEmitter _newObjective_sfx;

    /// <summary>
    /// Second panel, filled only by cases 5 and 7, which also activate Obj2_Mesh; every other
    /// objective case deactivates Obj2_Mesh.
    /// </summary>
    public ObjectiveUI_FadeSlide fadeSlide2;
    public GameObject _theObjectiveText2;
    public GameObject Obj2_Mesh;

    public GameObject UI;
    /// <summary>
    /// Objective text last given to Send_TextObjective. Every show case sends it to the text
    /// objects, so it must be set before a show call; cases 5 and 7 send the same string to both
    /// panels.
    /// </summary>
    public string myString;
    /// <summary>
    /// Selects the switch case: -1 disables all waypoints, 1 to 9 show the objective, and any other
    /// value only runs ShowImages on the panels.
    /// </summary>
    public int ObjectiveID;

    /// <summary>
    /// 1-based position of the current waypoint in _Waypoints, so ID 3 reads element 2. Zero,
    /// negative values or values past the array length make the show and hide methods do nothing.
    /// </summary>
    public int WaypointID;
    /// <summary>
    /// Waypoint markers in ID order; null entries are skipped. ShowWayPoint shows an entry only
    /// when its own WaypointID equals its position plus one.
    /// </summary>
    [SerializeField]
    public On_Compass[] _Waypoints;
    /// <summary>
    /// WaypointID whose marker is followed by two more entries that belong to the same ID. With
    /// triplets 4 and WaypointID 4, elements 3, 4 and 5 are all handled. The default of -1 never
    /// matches, because the waypoint methods stop early for IDs below 1.
    /// </summary>
    public int triplets = -1;

    public void Send_TextObjective(string tstring)
    {
        myString = tstring;
    }

    /// <summary>
    /// Fires the new-objective FMOD event once at the world origin as a one-shot, so no instance
    /// handle is kept.
    /// </summary>
    public void PlayObjective()
    {
        RuntimeManager.PlayOneShot("event:/UI/UI_NewObjective", new Vector3());
    }

    /// <summary>
    /// Closes both panels with ForceHide and disables all waypoint components; fadeSlide must be
    /// assigned, while fadeSlide2 is optional.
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
    /// <summary>
    /// Same steps as HideAll_byForce, but through the panels' ForceHide2.
    /// </summary>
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
    /// Stores the ID and shows its marker at once; later HideWaypoint and show calls use this
    /// stored ID.
    /// </summary>
    public void setWaypointID(int id)
    {
        WaypointID = id;
        ShowWayPoint();
    }

    /// <summary>
    /// Hides the marker for the current WaypointID unless it is marked alwaysVisible; the bounds
    /// and null checks turn an out-of-range ID into a no-op.
    /// </summary>
    public void HideWaypoint()
    {
        // Example: WaypointID 1 gives index 0, the first element.
        int index = WaypointID - 1;

        if (_Waypoints != null && index >= 0 && index < _Waypoints.Length && _Waypoints[index] != null)
        {
            if (!_Waypoints[index].alwaysVisible)
            {
                _Waypoints[index].HideWaypoint();
            }

            // For the triplets ID, the two following entries are hidden too when their WaypointID
            // matches, whatever their alwaysVisible flag. Both entries must exist and be non-null
            // at index+1 and index+2.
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
    /// Turns off the On_Compass component of each non-null entry rather than calling HideWaypoint;
    /// _Waypoints itself must be assigned.
    /// </summary>
    void HideAllWayPoints()
    {
        for(int i = 0; i < _Waypoints.Length; i++)
        {
            if(_Waypoints[i] != null)
            {
                _Waypoints[i].enabled = false;
            }
        }
    }

    /// <summary>
    /// Shows the current marker only when its stored WaypointID matches, so a slot holding a marker
    /// with a different ID is left as it is.
    /// </summary>
    public void ShowWayPoint()
    {
        int index = WaypointID - 1;

        if (_Waypoints != null && index >= 0 && index < _Waypoints.Length && _Waypoints[index] != null)
        {
            if(_Waypoints[index].WaypointID == WaypointID)
            {
                // Enabling comes first because HideAllWayPoints leaves the component disabled.
                _Waypoints[index].enabled = true;
                _Waypoints[index].ShowWaypoint();
            }
            // The triplet check runs even if the first entry did not match, and entries index+1
            // and index+2 must exist. Example: WaypointID 2 with triplets 2 shows those of
            // elements 1, 2 and 3 whose WaypointID is 2.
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
    /// Variant used by showObjectiveE for objectives 1 to 3. The first marker is shown only if it
    /// is also alwaysVisible, while the triplet entries follow the same rule as in ShowWayPoint.
    /// </summary>
    public void ShowWayPointE()
    {
        int index = WaypointID - 1;

        if (_Waypoints != null && index >= 0 && index < _Waypoints.Length && _Waypoints[index] != null)
        {
            if (_Waypoints[index].WaypointID == WaypointID && _Waypoints[index].alwaysVisible)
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
    /// Sets ObjectiveID and runs its case; fadeSlide2 gets ShowImages only while its component is
    /// enabled. WaypointID is not changed here, so the waypoint shown is whatever the field already
    /// holds.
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
            // -1 only disables the waypoints; the panels have still received ShowImages above.
            case -1:
                HideAllWayPoints();
                break;

            // Cases 1 to 4, 6, 8 and 9 share one pattern: deactivate Obj2_Mesh, send the ID to UI,
            // have UI change the text object's font, then push myString before Show slides the
            // panel in.
            case 1:
                Obj2_Mesh.SetActive(false);
                // SendMessage calls the named method on the components of UI by name, so a method
                // renamed on the receiving side is only noticed at run time.
                UI.SendMessage("GetIObjID_NObjectives", 1);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                PlayObjective();

                ShowWayPoint();
                break;

            case 2:
                Obj2_Mesh.SetActive(false);
                UI.SendMessage("GetIObjID_NObjectives", 2);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                PlayObjective();

                ShowWayPoint();
                break;

            case 3:
                Obj2_Mesh.SetActive(false);
                UI.SendMessage("GetIObjID_NObjectives", 3);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                PlayObjective();

                ShowWayPoint();
                break;

            case 4:
                Obj2_Mesh.SetActive(false);
                UI.SendMessage("GetIObjID_NObjectives", 4);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                PlayObjective();

                ShowWayPoint();
                break;

            // Case 5 shows both panels: the first gets ID 5 and the second ID 6, both with the
            // same myString. fadeSlide2 must be assigned for this case.
            case 5:
                Obj2_Mesh.SetActive(true);
                UI.SendMessage("GetIObjID_NObjectives", 5);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                UI.SendMessage("GetIObjID_NObjectives", 6);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText2);
                _theObjectiveText2.SendMessage("UpdateText", myString);
                fadeSlide2.Show();

                PlayObjective();

                ShowWayPoint();
                break;

            case 6:
                Obj2_Mesh.SetActive(false);
                UI.SendMessage("GetIObjID_NObjectives", 6);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                PlayObjective();

                ShowWayPoint();
                break;

            // Case 7 sends ID 6 for the first panel and 7 for the second, with the same text in
            // both.
            case 7:
                Obj2_Mesh.SetActive(true);
                UI.SendMessage("GetIObjID_NObjectives", 6);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                UI.SendMessage("GetIObjID_NObjectives", 7);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText2);
                _theObjectiveText2.SendMessage("UpdateText", myString);
                fadeSlide2.Show();

                PlayObjective();

                ShowWayPoint();
                break;

            case 8:
                Obj2_Mesh.SetActive(false);
                UI.SendMessage("GetIObjID_NObjectives", 8);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                PlayObjective();

                ShowWayPoint();
                break;

            case 9:
                Obj2_Mesh.SetActive(false);
                UI.SendMessage("GetIObjID_NObjectives", 9);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                PlayObjective();

                ShowWayPoint();
                break;
        }
    }

    /// <summary>
    /// Replays the case for the stored ObjectiveID without changing it. ShowImages is skipped when
    /// ObjectiveID is -1, so that case only disables the waypoints; the other cases match
    /// showObjective.
    /// </summary>
    public void showObjectiveN()
    {
        if (ObjectiveID != -1)
        {
            if (fadeSlide)
            {
                fadeSlide.ShowImages();
            }
            if (fadeSlide2 && fadeSlide2.enabled == true)
            {
                fadeSlide2.ShowImages();
            }
        }

        switch (ObjectiveID)
        {
            case -1:
                HideAllWayPoints();
                break;

            case 1:
                Obj2_Mesh.SetActive(false);
                UI.SendMessage("GetIObjID_NObjectives", 1);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                PlayObjective();

                ShowWayPoint();
                break;

            case 2:
                Obj2_Mesh.SetActive(false);
                UI.SendMessage("GetIObjID_NObjectives", 2);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                PlayObjective();

                ShowWayPoint();
                break;

            case 3:
                Obj2_Mesh.SetActive(false);
                UI.SendMessage("GetIObjID_NObjectives", 3);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                PlayObjective();

                ShowWayPoint();
                break;

            case 4:
                Obj2_Mesh.SetActive(false);
                UI.SendMessage("GetIObjID_NObjectives", 4);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                PlayObjective();

                ShowWayPoint();
                break;

            case 5:
                Obj2_Mesh.SetActive(true);
                UI.SendMessage("GetIObjID_NObjectives", 5);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                UI.SendMessage("GetIObjID_NObjectives", 6);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText2);
                _theObjectiveText2.SendMessage("UpdateText", myString);
                fadeSlide2.Show();

                PlayObjective();

                ShowWayPoint();
                break;

            case 6:
                Obj2_Mesh.SetActive(false);
                UI.SendMessage("GetIObjID_NObjectives", 6);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                PlayObjective();

                ShowWayPoint();
                break;

            case 7:
                Obj2_Mesh.SetActive(true);
                UI.SendMessage("GetIObjID_NObjectives", 6);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                UI.SendMessage("GetIObjID_NObjectives", 7);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText2);
                _theObjectiveText2.SendMessage("UpdateText", myString);
                fadeSlide2.Show();

                PlayObjective();

                ShowWayPoint();
                break;

            case 8:
                Obj2_Mesh.SetActive(false);
                UI.SendMessage("GetIObjID_NObjectives", 8);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                PlayObjective();

                ShowWayPoint();
                break;

            case 9:
                Obj2_Mesh.SetActive(false);
                UI.SendMessage("GetIObjID_NObjectives", 9);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                PlayObjective();

                ShowWayPoint();
                break;
        }
    }

    /// <summary>
    /// Replays the stored ObjectiveID like showObjectiveN but has no -1 case, so -1 or any unlisted
    /// ID only runs ShowImages.
    /// </summary>
    public void showObjectiveE()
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
            case 1:
                Obj2_Mesh.SetActive(false);
                UI.SendMessage("GetIObjID_NObjectives", 1);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                PlayObjective();

                // Cases 1 to 3 use ShowWayPointE, which needs the marker to be alwaysVisible;
                // cases 4 to 9 use the plain ShowWayPoint.
                ShowWayPointE();
                break;

            case 2:
                Obj2_Mesh.SetActive(false);
                UI.SendMessage("GetIObjID_NObjectives", 2);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                PlayObjective();

                ShowWayPointE();
                break;

            case 3:
                Obj2_Mesh.SetActive(false);
                UI.SendMessage("GetIObjID_NObjectives", 3);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                PlayObjective();

                ShowWayPointE();
                break;

            case 4:
                Obj2_Mesh.SetActive(false);
                UI.SendMessage("GetIObjID_NObjectives", 4);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                PlayObjective();

                ShowWayPoint();
                break;

            case 5:
                Obj2_Mesh.SetActive(true);
                UI.SendMessage("GetIObjID_NObjectives", 5);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                UI.SendMessage("GetIObjID_NObjectives", 6);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText2);
                _theObjectiveText2.SendMessage("UpdateText", myString);
                fadeSlide2.Show();

                PlayObjective();

                ShowWayPoint();
                break;

            case 6:
                Obj2_Mesh.SetActive(false);
                UI.SendMessage("GetIObjID_NObjectives", 6);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                PlayObjective();

                ShowWayPoint();
                break;

            case 7:
                Obj2_Mesh.SetActive(true);
                // ID 6 goes to the first panel here as well, matching the other two show methods.
                UI.SendMessage("GetIObjID_NObjectives", 6);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                UI.SendMessage("GetIObjID_NObjectives", 7);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText2);
                _theObjectiveText2.SendMessage("UpdateText", myString);
                fadeSlide2.Show();

                PlayObjective();

                ShowWayPoint();
                break;

            case 8:
                Obj2_Mesh.SetActive(false);
                UI.SendMessage("GetIObjID_NObjectives", 8);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                PlayObjective();

                ShowWayPoint();
                break;

            case 9:
                Obj2_Mesh.SetActive(false);
                UI.SendMessage("GetIObjID_NObjectives", 9);
                UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
                _theObjectiveText.SendMessage("UpdateText", myString);
                fadeSlide.Show();

                PlayObjective();

                ShowWayPoint();
                break;
        }
    }
}
