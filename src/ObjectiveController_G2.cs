/*
 * Shows one objective at a time on a fade-slide panel and points the compass at its waypoint. A
 * caller stores the text with Send_TextObjective, then calls showObjective with an ID from 1 to 9.
 * The matching branch sends a number to the UI object, has it change the text object's font,
 * pushes the stored text into it, slides the panel in, plays the new-objective sound and enables
 * the waypoint. showObjectiveN repeats the branch for the ID stored last. setWaypointID chooses
 * the waypoint separately and also shows it at once.
 */
using UnityEngine;
using UnityEngine.UI;

public class ObjectiveController_G2 : MonoBehaviour
{
	public ObjectiveUI_FadeSlide fadeSlide;
	public GameObject _theObjectiveText;

	public int ObjectiveID;
	public int WaypointID;

	public GameObject UI;
	public string myString;

	[SerializeField]
	public On_Compass[] _Waypoints;

	/// <summary>
	/// Names a WaypointID whose marker has up to two companions in the following slots. The default
	/// -1 never matches, since the triplet test only runs with WaypointID of 1 or more.
	/// </summary>
	public int triplets=-1;



	/// <summary>
	/// Only stores the text. It must be sent before showObjective or showObjectiveN, because both
	/// read it for the UpdateText message.
	/// </summary>
	public void Send_TextObjective(string tstring)
	{
		myString = tstring;
	}
	/// <summary>
	/// Releasing right after start lets FMOD destroy the instance once the event stops, so no
	/// handle is kept.
	/// </summary>
	public void PlayObjective()
	{
		FMOD.Studio.EventInstance ObjectiveEvent;
		ObjectiveEvent = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_NewObjective");
		ObjectiveEvent.start();
		ObjectiveEvent.release();
	}
	public void HideAll_byForce()
	{
		fadeSlide.ForceHide();
		HideAllWayPoints();
	}
	public void HideAll_byForce2()//for pausemenuonly
	{
		fadeSlide.ForceHide2();
		HideAllWayPoints();
	}
	public void setWaypointID(int id)
	{
		// Showing right after storing makes the new marker visible at once. A waypoint shown
		// earlier stays enabled unless hidden first, because ShowWayPoint never disables any.
		WaypointID = id;
		ShowWayPoint();
	}
	public void HideWaypoint()
	{
		// Unlike ShowWayPoint, this hides the base slot without comparing its own WaypointID.
		// Out-of-range or null slots are skipped.
		int index = WaypointID - 1;
		if (_Waypoints != null && index >= 0 && index < _Waypoints.Length && _Waypoints[index] != null)
		{
			_Waypoints[index].HideWaypoint();
			if (triplets == WaypointID)//same waypointid
			{
				// The two neighbours are read outside the range check above, so a triplet ID needs
				// two more entries after its slot.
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
	private void HideAllWayPoints()
	{
		// Turns off the components rather than calling HideWaypoint on them. The array itself must
		// be assigned, since only its entries are null-checked.
		for(int i = 0; i < _Waypoints.Length; i++)
		{
			if (_Waypoints[i] != null)
			{
				_Waypoints[i].enabled = false;
			}
		}
	}
	public void ShowWayPoint()
	{
		// Example: WaypointID 4 reads slot 3, and that slot is shown only if its component's
		// WaypointID is also 4. The array order must therefore follow the IDs.
		int index = WaypointID - 1;
		if (_Waypoints != null && index >= 0 && index < _Waypoints.Length && _Waypoints[index] != null)
		{
			if (_Waypoints[index].WaypointID == WaypointID)
			{
				_Waypoints[index].enabled = true;
				_Waypoints[index].ShowWaypoint();

			}
			
			// With triplets = 4 and WaypointID = 4, slots 4 and 5 are also shown when their
			// WaypointID is 4. That gives up to three markers for one ID.
			if (triplets == WaypointID)//same waypointid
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
	public void showObjective(int id)
	{
		// The ID is kept so showObjectiveN can replay it later.
		ObjectiveID = id;
		if (fadeSlide)
		{
			fadeSlide.ShowImages();
		}
		// Here -1 only disables waypoints and leaves the panel as ShowImages left it. IDs outside
		// -1 and 1 to 9 stop after the image refresh.
		if (ObjectiveID == -1)
		{
			HideAllWayPoints();
		}
		else if (ObjectiveID == 1)
		{
			// IDs 1 to 4 send 11 to 14, and IDs 5 to 9 send their own value. Each branch sends the
			// font change before the text update, then slides the panel in.
			UI.SendMessage("GetIObjID_NObjectives", 11);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();
			ShowWayPoint();
		}
		else if (ObjectiveID == 2)
		{
			UI.SendMessage("GetIObjID_NObjectives", 12);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();
			ShowWayPoint();
		}
		else if (ObjectiveID == 3)
		{
			UI.SendMessage("GetIObjID_NObjectives", 13);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();
			ShowWayPoint();
		}
		else if (ObjectiveID == 4)
		{
			UI.SendMessage("GetIObjID_NObjectives", 14);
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
	}

	public void showObjectiveN()//called by side buttons on list
	{
		if (fadeSlide)
		{
			fadeSlide.ShowImages();
		}
		if (ObjectiveID == -1)
		{
			HideAllWayPoints();
		}
		else if (ObjectiveID == 1)
		{
			// In this replay the ID 1 branch stays silent, while IDs 2 to 9 play the objective
			// sound again.
			UI.SendMessage("GetIObjID_NObjectives", 11);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			ShowWayPoint();
		}
		else if (ObjectiveID == 2)
		{
			UI.SendMessage("GetIObjID_NObjectives", 12);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();
			ShowWayPoint();
		}
		else if (ObjectiveID == 3)
		{
			UI.SendMessage("GetIObjID_NObjectives", 13);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();
			ShowWayPoint();
		}
		else if (ObjectiveID == 4)
		{
			UI.SendMessage("GetIObjID_NObjectives", 14);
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
	}
}
