/*
 * Controls an objective display with two fade-slide panels, where some objectives add a second
 * line under the first. Text arrives through Send_TextObjective and is read when showObjective
 * picks a branch by ID from 1 to 10. Each branch toggles the second-line object and sends numbers
 * and fonts to the UI object. It then pushes the text into one or both text objects, slides the
 * panels in, plays a sound and shows the compass waypoint set by WaypointID. showObjectiveN
 * replays the branch for the ID stored last. ID -1 force-hides both panels and all waypoints.
 */
using UnityEngine;
using UnityEngine.UI;

public class ObjectiveController_Velledex : MonoBehaviour
{
	public ObjectiveUI_FadeSlide fadeSlide;
	public GameObject _theObjectiveText;
	/// <summary>
	/// The hide paths skip this panel when it is unassigned, but branches 2 and 8 call Show on it
	/// directly, so those IDs need it set.
	/// </summary>
	public ObjectiveUI_FadeSlide fadeSlide2;
	public GameObject _theObjectiveText2;
	/// <summary>
	/// Root of the second line. Only the branches for IDs 2 and 8 make it active, and every other
	/// numbered branch makes it inactive.
	/// </summary>
	public GameObject theObjective2G;
	public GameObject UI;
	public string myString;

	public int ObjectiveID;
	public int WaypointID;

	[SerializeField]
	public On_Compass[] _Waypoints;

	/// <summary>
	/// Names a WaypointID whose marker has up to two companions in the following slots. The default
	/// -1 never matches, since the test only runs with WaypointID of 1 or more.
	/// </summary>
	public int triplets=-1;



	public void Send_TextObjective(string tstring)
	{
		myString = tstring;
	}
	/// <summary>
	/// Fire-and-forget sound: releasing after start lets FMOD free the instance when the event
	/// stops.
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
		// Unity's bool conversion treats an unassigned or destroyed second panel as false, so this
		// panel is optional for hiding.
		if (fadeSlide2)
		{
			fadeSlide2.ForceHide();
		}
		HideAllWayPoints();
	}
	public void HideAll_byForce2()//for pausemenuonly
	{
		fadeSlide.ForceHide2();
		if (fadeSlide2)
		{
			fadeSlide2.ForceHide2();
		}
		HideAllWayPoints();
	}
	public void setWaypointID(int id)
	{
		WaypointID = id;
		// Shows at once after storing. Earlier waypoints stay enabled unless hidden, because
		// ShowWayPoint never disables any.
		ShowWayPoint();
	}
	public void HideWaypoint()
	{
		int index = WaypointID - 1;
		if (_Waypoints != null && index >= 0 && index < _Waypoints.Length && _Waypoints[index] != null)
		{
			// The base slot is hidden whatever its own WaypointID is. Only the two neighbours are
			// matched by ID.
			_Waypoints[index].HideWaypoint();
			if (triplets == WaypointID)//same waypointid
			{
				// The neighbours are read outside the range check above, so a triplet ID needs two
				// more entries after its slot.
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
		// Disables the components instead of calling HideWaypoint. The array must be assigned
		// here, as only its entries are null-checked.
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
		int index = WaypointID - 1;
		if (_Waypoints != null && index >= 0 && index < _Waypoints.Length && _Waypoints[index] != null)
		{
			// Example: WaypointID 2 reads slot 1 and enables it only if that component's own
			// WaypointID is also 2.
			if (_Waypoints[index].WaypointID == WaypointID)
			{
				_Waypoints[index].enabled = true;
				_Waypoints[index].ShowWaypoint();

			}
			
			// With triplets = 5 and WaypointID = 5, slots 5 and 6 are also shown when their
			// WaypointID is 5, giving up to three markers for one ID.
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
		ObjectiveID = id;
		if (fadeSlide)
		{
			fadeSlide.ShowImages();
		}
		// The second panel's images are refreshed only while its component is enabled.
		if (fadeSlide2 && fadeSlide2.enabled)
		{
			fadeSlide2.ShowImages();
		}
		// Any unlisted ID, such as 0 or 11, stops after the image refresh above.
		if (ObjectiveID == -1)
		{
			HideAll_byForce2();
		}
		else if (ObjectiveID == 1)
		{
			// Each numbered branch sets this first, so a second line left over from ID 2 or 8 is
			// hidden again.
			theObjective2G.active = false;
			UI.SendMessage("GetIObjID_NObjectives", 1);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();



			ShowWayPoint();
		}
		else if (ObjectiveID == 2)
		{
			// Two-line objective: the first line sends 1 and the second sends 2. Both text objects
			// receive the same stored string.
			theObjective2G.active = true;
			UI.SendMessage("GetIObjID_NObjectives", 1);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();

			UI.SendMessage("GetIObjID_NObjectives",2);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText2);
			_theObjectiveText2.SendMessage("UpdateText", myString);
			fadeSlide2.Show();
			PlayObjective();
			ShowWayPoint();
		}
		else if (ObjectiveID == 3)
		{
			theObjective2G.active = false;
			UI.SendMessage("GetIObjID_NObjectives", 1);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();
			ShowWayPoint();
		}
		else if (ObjectiveID == 4)
		{
			theObjective2G.active = false;
			// For IDs 4 to 7 the number sent is the ID minus one, so 4 sends 3 and 7 sends 6. ID 3
			// sends 1, the same as ID 1.
			UI.SendMessage("GetIObjID_NObjectives", 3);//diff from other
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();
			ShowWayPoint();
		}

		else if (ObjectiveID == 5)
		{
			theObjective2G.active = false;
			UI.SendMessage("GetIObjID_NObjectives", 4);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();
			ShowWayPoint();
		}
		else if (ObjectiveID == 6)
		{
			theObjective2G.active = false;
			UI.SendMessage("GetIObjID_NObjectives", 5);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();
			ShowWayPoint();
		}
		else if (ObjectiveID == 7)
		{
			theObjective2G.active = false;
			UI.SendMessage("GetIObjID_NObjectives", 6);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();
			ShowWayPoint();
		}
		else if (ObjectiveID == 8)
		{
			// Second two-line objective: the first line sends 6 and the second sends 7. IDs 9 and
			// 10 then send 7 and 8.
			theObjective2G.active = true;
			UI.SendMessage("GetIObjID_NObjectives", 6);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();

			UI.SendMessage("GetIObjID_NObjectives",7);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText2);
			_theObjectiveText2.SendMessage("UpdateText", myString);
			fadeSlide2.Show();
			PlayObjective();
			ShowWayPoint();
		}
		else if (ObjectiveID == 9)
		{
			theObjective2G.active = false;
			UI.SendMessage("GetIObjID_NObjectives", 7);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();
			ShowWayPoint();
		}
		else if (ObjectiveID == 10)
		{
			theObjective2G.active = false;
			UI.SendMessage("GetIObjID_NObjectives", 8);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();
			ShowWayPoint();
		}
	}

	public void showObjectiveN()//called by side buttons on list
	{
		
		// This does not set ObjectiveID. It replays whatever showObjective stored, and every
		// numbered branch plays the sound again.
		if (fadeSlide)
		{
			fadeSlide.ShowImages();
		}
		if (fadeSlide2 && fadeSlide2.enabled)
		{
			fadeSlide2.ShowImages();
		}
		if (ObjectiveID == -1)
		{
			HideAll_byForce2();
		}
		else if (ObjectiveID == 1)
		{
			theObjective2G.active = false;
			UI.SendMessage("GetIObjID_NObjectives", 1);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();


			ShowWayPoint();
		}
		else if (ObjectiveID == 2)
		{
			theObjective2G.active = true;
			UI.SendMessage("GetIObjID_NObjectives", 1);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();

			UI.SendMessage("GetIObjID_NObjectives",2);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText2);
			_theObjectiveText2.SendMessage("UpdateText", myString);
			fadeSlide2.Show();
			PlayObjective();
			ShowWayPoint();
		}
		else if (ObjectiveID == 3)
		{
			theObjective2G.active = false;
			UI.SendMessage("GetIObjID_NObjectives", 1);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();
			ShowWayPoint();
		}
		else if (ObjectiveID == 4)
		{
			theObjective2G.active = false;
			UI.SendMessage("GetIObjID_NObjectives", 3);//diff from other, we dont have a diferent design so it was all tuned for it
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();
			ShowWayPoint();
		}

		else if (ObjectiveID == 5)
		{
			theObjective2G.active = false;
			UI.SendMessage("GetIObjID_NObjectives", 4);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();
			ShowWayPoint();
		}
		else if (ObjectiveID == 6)
		{
			theObjective2G.active = false;
			UI.SendMessage("GetIObjID_NObjectives", 5);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();
			ShowWayPoint();
		}
		else if (ObjectiveID == 7)
		{
			theObjective2G.active = false;
			UI.SendMessage("GetIObjID_NObjectives", 6);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();
			ShowWayPoint();
		}
		else if (ObjectiveID == 8)
		{
			theObjective2G.active = true;
			UI.SendMessage("GetIObjID_NObjectives", 6);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();

			UI.SendMessage("GetIObjID_NObjectives",7);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText2);
			_theObjectiveText2.SendMessage("UpdateText", myString);
			fadeSlide2.Show();
			PlayObjective();
			ShowWayPoint();
		}
		else if (ObjectiveID == 9)
		{
			theObjective2G.active = false;
			UI.SendMessage("GetIObjID_NObjectives", 7);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();
			ShowWayPoint();
		}
		else if (ObjectiveID == 10)
		{
			theObjective2G.active = false;
			UI.SendMessage("GetIObjID_NObjectives", 8);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();
			ShowWayPoint();
		}
	}

}
