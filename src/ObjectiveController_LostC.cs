/*
 * Shows a single-panel objective banner and compass waypoints for objective IDs 1 to 5. The text
 * comes from Send_TextObjective and is forwarded through SendMessage before the panel slides in,
 * the FMOD cue plays and the marker for WaypointID appears. Waypoint lookup uses WaypointID minus
 * one as the array index, with the same triplet rule for sharing one ID across three slots.
 * showObjectiveN repeats the branch for the stored ID.
 */
using UnityEngine;
using FMODUnity;
public class ObjectiveController_LostC : MonoBehaviour
{

	public ObjectiveUI_FadeSlide fadeSlide;

	public GameObject _theObjectiveText;

	public ObjectiveUI_FadeSlide fadeSlide2;

	public GameObject _theObjectiveText2;
	public GameObject theObjective2G;

	/// <summary>
	/// Set only by showObjective and read again by showObjectiveN.
	/// </summary>
	public int ObjectiveID;

	/// <summary>
	/// Matches no lookup unless set to a WaypointID of 1 or more. When it matches, slots WaypointID
	/// and WaypointID+1 are also checked.
	/// </summary>
	public int triplets = -1;
	public int WaypointID;

	public GameObject UI;
	public string myString;

	[SerializeField] public On_Compass[] _Waypoints;

	public void Send_TextObjective(string tstring)
	{
		myString = tstring;
	}
	public void PlayObjective()
	{
		var instance = RuntimeManager.CreateInstance("event:/UI/UI_NewObjective");
		instance.start();
		instance.release();
	}

	/// <summary>
	/// The only path that calls the panels' hide methods. Objective ID -1 does not reach it here.
	/// </summary>
	public void HideAll_byForce()
	{
		fadeSlide.ForceHide();

		if(fadeSlide2)
			fadeSlide2.ForceHide();

		HideAllWayPoints();
	}

	public void HideAll_byForce2()
	{
		fadeSlide.ForceHide2();

		if(fadeSlide2)
			fadeSlide2.ForceHide2();

		HideAllWayPoints();
	}

	/// <summary>
	/// Shows at once without hiding the earlier marker, so HideWaypoint has to run before the ID
	/// changes to clear it.
	/// </summary>
	public void setWaypointID(int id)
	{
		WaypointID = id;
		ShowWayPoint();
	}
	
	/// <summary>
	/// Example: WaypointID 2 hides slot 1. If triplets is 2, slots 2 and 3 are also hidden when
	/// their own WaypointID is 2.
	/// </summary>
	public void HideWaypoint()
	{
		// Decrement inWaypointID to get the indexof the waypoint
		int inWaypointID = WaypointID - 1;
		
		// Check if the inWaypointID is valid
		if (_Waypoints != null && inWaypointID >= 0 && inWaypointID < _Waypoints.Length && _Waypoints[inWaypointID] != null)
		{
			_Waypoints[inWaypointID].HideWaypoint();
			
			// special case for triplets
			if (triplets == WaypointID)
			{
				// Check if the waypoint ID matches the inWaypointID for three waypoints
				if (_Waypoints[inWaypointID+1].WaypointID == WaypointID)
				_Waypoints[inWaypointID+1].HideWaypoint();
				if (_Waypoints[inWaypointID+2].WaypointID == WaypointID)
				_Waypoints[inWaypointID+2].HideWaypoint();
			}
		}
	}

	void HideAllWayPoints()
	{
		//hide all waypoints
		int i;

		// Turns the components off instead of calling HideWaypoint. ShowWayPoint turns them back
		// on.
		for (i = 0; i < _Waypoints.Length; i++)
		    if (_Waypoints[i] != null)
			_Waypoints[i].enabled = false;
				
	}

	/// <summary>
	/// Example: WaypointID 4 enables and shows slot 3 only if that element's WaypointID is 4. A
	/// value of 0 or less, or one past the array, does nothing.
	/// </summary>
	public void ShowWayPoint()
	{
		// Decrement inWaypointID to get the indexof the waypoint
		int inWaypointID = WaypointID - 1;
		
		// Check if the inWaypointID is valid
		if (_Waypoints != null && inWaypointID >= 0 && inWaypointID < _Waypoints.Length && _Waypoints[inWaypointID] != null)
		{
			// Check if the waypoint ID matches the inWaypointID
			if (_Waypoints[inWaypointID].WaypointID == WaypointID)
			{
				_Waypoints[inWaypointID].enabled = true;
				_Waypoints[inWaypointID].ShowWaypoint();
			}

			if (triplets == WaypointID)
			{
				// Check if the waypoint ID matches the inWaypointID
				if (_Waypoints[inWaypointID+1].WaypointID == WaypointID)
				{
					_Waypoints[inWaypointID+1].enabled = true;
					_Waypoints[inWaypointID+1].ShowWaypoint();
				}
				// Check if the waypoint ID matches the inWaypointID
				if (_Waypoints[inWaypointID+2].WaypointID == WaypointID)
				{
					_Waypoints[inWaypointID+2].enabled = true;
					_Waypoints[inWaypointID+2].ShowWaypoint();
				}
			}
		}
	}


			/// <summary>
			/// Unlike showObjectiveN, ShowImages is not called before the branch. IDs other than -1
			/// and 1 to 5 are only stored.
			/// </summary>
			public void showObjective(int id)
			{	
				
				ObjectiveID = id;
				
				// Only disables the waypoint components. The panels stay visible.
				if (ObjectiveID == -1) 
				{
					HideAllWayPoints();
				}
				else if (ObjectiveID == 1)
				{ // speak to tech

					// In every branch the number sent to the UI equals the ID, and only the first
					// panel is used.
					UI.SendMessage("GetIObjID_NObjectives",1);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
					_theObjectiveText.SendMessage("UpdateText", myString);
					fadeSlide.Show();
					PlayObjective();
					ShowWayPoint();

				}
				else if (ObjectiveID == 2)
				{ // engineering

					UI.SendMessage("GetIObjID_NObjectives",2);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
					_theObjectiveText.SendMessage("UpdateText", myString);
					fadeSlide.Show();
					PlayObjective();
					ShowWayPoint();
				}
				else if(ObjectiveID == 3)
				{ // ToN7
					
					UI.SendMessage("GetIObjID_NObjectives",3);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
					_theObjectiveText.SendMessage("UpdateText", myString);
					fadeSlide.Show();
					PlayObjective();
					ShowWayPoint();
				}
				else if(ObjectiveID == 4)
				{ // going back to lab
					
					UI.SendMessage("GetIObjID_NObjectives",4);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
					_theObjectiveText.SendMessage("UpdateText", myString);
					fadeSlide.Show();
					PlayObjective();
					ShowWayPoint();
				}
				else if(ObjectiveID == 5)
				{ // Go to bridge
					
					UI.SendMessage("GetIObjID_NObjectives",5);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
					_theObjectiveText.SendMessage("UpdateText", myString);
					fadeSlide.Show();
					PlayObjective();
					ShowWayPoint();
				}
			}		


			// show objective but not resetting the letters
			public void showObjectiveN()
			{	
				
				// ShowImages runs for both panels first. There is no -1 branch, so a stored -1
				// does nothing further.
				if(fadeSlide)
				fadeSlide.ShowImages();

				if(fadeSlide2)
					if(fadeSlide2.enabled)
					fadeSlide2.ShowImages();
				
				if (ObjectiveID == 1)
				{ // speak to tech

					UI.SendMessage("GetIObjID_NObjectives",1);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
					_theObjectiveText.SendMessage("UpdateText", myString);
					fadeSlide.Show();
					PlayObjective();
					ShowWayPoint();

				}
				else if (ObjectiveID == 2)
				{ // engineering

					UI.SendMessage("GetIObjID_NObjectives",2);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
					_theObjectiveText.SendMessage("UpdateText", myString);
					fadeSlide.Show();
					PlayObjective();
					ShowWayPoint();
				}
				else if(ObjectiveID == 3)
				{ // ToN7
					
					UI.SendMessage("GetIObjID_NObjectives",3);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
					_theObjectiveText.SendMessage("UpdateText", myString);
					fadeSlide.Show();
					PlayObjective();
					ShowWayPoint();
				}
				else if(ObjectiveID == 4)
				{ // going back to lab
					
					UI.SendMessage("GetIObjID_NObjectives",4);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
					_theObjectiveText.SendMessage("UpdateText", myString);
					fadeSlide.Show();
					PlayObjective();
					ShowWayPoint();
				}
				else if(ObjectiveID == 5)
				{ // Go to bridge
					
					UI.SendMessage("GetIObjID_NObjectives",5);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
					_theObjectiveText.SendMessage("UpdateText", myString);
					fadeSlide.Show();
					PlayObjective();
					ShowWayPoint();
				}
	
	}
}
