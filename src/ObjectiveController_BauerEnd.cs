/*
 * Drives a single-objective panel. showObjective stores the ID and refreshes the fade-slide
 * images. For ID 1 it pushes the text stored by Send_TextObjective into the text object through
 * messages, slides the panel in, plays the new-objective sound and enables the compass waypoint
 * selected by WaypointID. showObjectiveN replays the stored ID without the sound. ID -1
 * force-hides both panels and disables every waypoint.
 */
using UnityEngine;
using UnityEngine.UI;

public class ObjectiveController_BauerEnd : MonoBehaviour
{
	public ObjectiveUI_FadeSlide fadeSlide;
	public ObjectiveUI_FadeSlide fadeSlide2;
	public GameObject _theObjectiveText;

	public GameObject UI;
	public string myString;

	public int ObjectiveID;
	public int WaypointID;

	[SerializeField]
	public On_Compass[] _Waypoints;

	/// <summary>
	/// Names a WaypointID whose marker has up to two companions in the next slots. The default -1
	/// never matches, because the test is only reached when WaypointID is 1 or more.
	/// </summary>
	public int triplets = -1;



	public void Send_TextObjective(string tstring)
	{
		myString = tstring;
	}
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
		if (fadeSlide2)
		{
			fadeSlide2.ForceHide();
		}
		HideAllWayPoints();
	}
	public void HideAll_byForce2()
	{
		Debug.Log("aqui");
		fadeSlide.ForceHide2();
		if (fadeSlide2)
		{
			fadeSlide2.ForceHide2();
		}
		HideAllWayPoints();
	}
	/// <summary>
	/// Only stores the ID. Nothing is shown until ShowWayPoint runs, either directly or through
	/// showObjective.
	/// </summary>
	public void setWaypointID(int id)
	{
		WaypointID = id;
	}
	public void HideWaypoint()
	{
		// WaypointID is one-based, so ID 3 reads slot 2.
		int index = WaypointID - 1;
		if (_Waypoints != null && index >= 0 && index < _Waypoints.Length && _Waypoints[index] != null)
		{
			_Waypoints[index].HideWaypoint();
			if (triplets == WaypointID)//same waypointid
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
	private void HideAllWayPoints()
	{
		// Disables the compass components instead of calling their HideWaypoint. The array itself
		// is not null-checked here, so it must be assigned.
		for (int i = 0; i < _Waypoints.Length; i++)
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
			if (_Waypoints[index].WaypointID == WaypointID)
			{
				_Waypoints[index].enabled = true;
				_Waypoints[index].ShowWaypoint();

			}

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
		if (fadeSlide2 && fadeSlide2.enabled)
		{
			fadeSlide2.ShowImages();
		}
		// Any ID other than -1 and 1 stops after the image refresh above.
		if (ObjectiveID == -1)
		{
			HideAll_byForce2();
		}
		else if (ObjectiveID == 1)
		{
			UI.SendMessage("GetIObjID_NObjectives", 11);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();
			ShowWayPoint();
		}

	}

	public void showObjectiveN()//NO PLAY ON SHOW (called by side buttons on list)
	{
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
			UI.SendMessage("GetIObjID_NObjectives", 11);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();

			ShowWayPoint();
		}

	}

}
