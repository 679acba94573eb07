/*
 * Shows an objective banner with one or two text panels, plus compass waypoints, chosen by a
 * numeric objective ID. A caller stores the text with Send_TextObjective and sets WaypointID,
 * directly or through setWaypointID, before calling showObjective. Each ID branch sends a number
 * to the UI object and the stored string to the text objects through SendMessage. It then slides
 * the panel in, plays the FMOD cue and shows the waypoint for the current WaypointID.
 * showObjectiveN replays the branch for the stored ID, and the hide methods fold the panels away
 * and disable every waypoint component.
 */
using UnityEngine;
using FMODUnity;
public class ObjectiveController_Ivanov : MonoBehaviour
{

	/// <summary>
	/// Primary panel animator. Show, Hide and ForceHide are called on it without a null check in
	/// HideNow, the hide methods and every ID branch, so those paths need it assigned.
	/// </summary>
	public ObjectiveUI_FadeSlide fadeSlide;

	public GameObject _theObjectiveText;

	/// <summary>
	/// Optional second panel. The force-hide methods skip it when null, and ShowImages also
	/// requires it to be enabled. Only IDs 2 and 9 slide it in, and HideNow calls it unguarded.
	/// </summary>
	public ObjectiveUI_FadeSlide fadeSlide2;

	public GameObject _theObjectiveText2;
	/// <summary>
	/// Turned on for the two-panel IDs 2 and 9 and off for some single-panel IDs. IDs that do not
	/// set it leave whatever state the previous objective left.
	/// </summary>
	public GameObject theObjective2G;

	public GameObject UI;
	/// <summary>
	/// Last text passed to Send_TextObjective. Each branch forwards it with UpdateText, and the
	/// two-panel branches send the same string to both text objects, so it has to be set before
	/// showObjective is called.
	/// </summary>
	public string myString;

	/// <summary>
	/// Indexed by WaypointID minus one. An element is shown only when its own WaypointID equals the
	/// controller's.
	/// </summary>
	[SerializeField] public On_Compass[] _Waypoints;

	public int ObjectiveID;

	/// <summary>
	/// When this equals WaypointID, the two slots after the main one are also checked, so up to
	/// three markers can share one ID. The default of -1 never matches, because waypoint lookups
	/// only accept IDs of 1 or more.
	/// </summary>
	public int triplets = -1;
	public int WaypointID;

	public void Send_TextObjective(string tstring)
	{
		myString = tstring;
	}
	public void PlayObjective()
	{
		// Creates a new FMOD instance on every call. Releasing it right after start lets FMOD free
		// it once playback ends, so no handle is kept.
		var instance = RuntimeManager.CreateInstance("event:/UI/UI_NewObjective");
		instance.start();
		instance.release();
	}

	public void CancelAll()
	{
		// Stops only coroutines started on this component, not those running on the fade-slide
		// components.
		StopAllCoroutines();
	}

	public void HideNow()
	{
		// Uses the gentle Hide on both panels and calls fadeSlide2 without a check, so it expects
		// both panels to be assigned.
		fadeSlide.Hide();
		fadeSlide2.Hide();
		HideAllWayPoints();
	}
	/// <summary>
	/// Differs from HideNow in calling ForceHide and tolerating a missing second panel. Both end by
	/// disabling all waypoint components.
	/// </summary>
	public void HideAll_byForce()
	{
		fadeSlide.ForceHide();

		if(fadeSlide2)
			fadeSlide2.ForceHide();

		HideAllWayPoints();
	}

	/// <summary>
	/// This is the path that objective ID -1 takes in both show methods.
	/// </summary>
	public void HideAll_byForce2()
	{
		fadeSlide.ForceHide2();

		if(fadeSlide2)
			fadeSlide2.ForceHide2();

		HideAllWayPoints();
	}
	
	
	/// <summary>
	/// The marker shown before stays visible unless HideWaypoint ran before the ID was changed,
	/// because HideWaypoint works from the current WaypointID.
	/// </summary>
	public void setWaypointID(int id)
	{
		WaypointID = id;
		ShowWayPoint();
	}
	
	/// <summary>
	/// Example: WaypointID 3 hides slot 2. If triplets is 3, slots 3 and 4 are also hidden when
	/// their own WaypointID is 3. Unlike ShowWayPoint, the main slot is hidden without comparing
	/// its WaypointID, and the component's enabled flag is left as it is.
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

	/// <summary>
	/// Only disables the On_Compass components rather than calling their HideWaypoint. ShowWayPoint
	/// sets enabled back to true before calling ShowWaypoint.
	/// </summary>
	void HideAllWayPoints()
	{
		//hide all waypoints
		int i;

		for (i = 0; i < _Waypoints.Length; i++)
		    if (_Waypoints[i] != null)
			_Waypoints[i].enabled = false;
				
	}

	/// <summary>
	/// A null array, a WaypointID of 0 or less, or one above the array length does nothing. The
	/// triplet check runs even when the main slot's own ID did not match, so the trailing slots can
	/// appear without the first.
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
			/// ShowImages runs before the branch, even for -1, which then force-hides everything.
			/// An ID outside -1 and 1 to 13, such as 0 or 14, is only stored after ShowImages. The
			/// number sent to the UI is not the ID itself: 4 sends 3, 13 sends 11, and 8, 9 and 10
			/// all send 7.
			/// </summary>
			public void showObjective(int id)
			{	
				
				ObjectiveID = id;
				
				if(fadeSlide)
				fadeSlide.ShowImages();
			
				if(fadeSlide2)
					if(fadeSlide2.enabled)
					fadeSlide2.ShowImages();
				
				if (ObjectiveID == -1) 
				{
					HideAll_byForce2();
				}
				else if (ObjectiveID == 1)
				{ // BedRoomA
					// Each branch keeps this order: the number to the UI, the font change for the
					// text object, the text update, then Show, the sound and the waypoint. Unity's
					// SendMessage by default logs an error when no component on the target has the
					// named method.
					theObjective2G.active = false;
					UI.SendMessage("GetIObjID_NObjectives",1);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
					_theObjectiveText.SendMessage("UpdateText", myString);
					fadeSlide.Show();
					PlayObjective();
					ShowWayPoint();

				}
				else if (ObjectiveID == 2)
				{ // BedRoomA
					
					// The UI gets 1 followed by a font change for the first text, then 2 and a
					// font change for the second text. Both panels then show myString.
					theObjective2G.active = true;
					UI.SendMessage("GetIObjID_NObjectives",1);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
					_theObjectiveText.SendMessage("UpdateText", myString);
					fadeSlide.Show();
					UI.SendMessage("GetIObjID_NObjectives",2);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText2);
					_theObjectiveText2.SendMessage("UpdateText", myString);
					fadeSlide2.Show();
					PlayObjective();
					ShowWayPoint();
				}
				else if(ObjectiveID == 3)
				{ // ToWorkShop
					theObjective2G.active = false;
					UI.SendMessage("GetIObjID_NObjectives",1);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
					_theObjectiveText.SendMessage("UpdateText", myString);
					fadeSlide.Show();
					PlayObjective();
					ShowWayPoint();
				}
				else if(ObjectiveID == 4)
				{ // BedRoomA
					theObjective2G.active = false;
					UI.SendMessage("GetIObjID_NObjectives",3);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
					_theObjectiveText.SendMessage("UpdateText", myString);
					fadeSlide.Show();
					PlayObjective();
					ShowWayPoint();
				}
				else if(ObjectiveID == 5)
				{ // Kitchen
					// This branch and IDs 6, 7, 11, 12 and 13 leave theObjective2G as the previous
					// objective set it.
					UI.SendMessage("GetIObjID_NObjectives",4);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
					_theObjectiveText.SendMessage("UpdateText", myString);
					fadeSlide.Show();
					PlayObjective();
					ShowWayPoint();
				}
				else if(ObjectiveID == 6)
				{ // BedRoomB
					UI.SendMessage("GetIObjID_NObjectives",5);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
					_theObjectiveText.SendMessage("UpdateText", myString);
					fadeSlide.Show();
					PlayObjective();
					ShowWayPoint();
				}
				else if(ObjectiveID == 7)
				{ // BedRoomC
					UI.SendMessage("GetIObjID_NObjectives",6);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
					_theObjectiveText.SendMessage("UpdateText", myString);
					fadeSlide.Show();
					PlayObjective();
					ShowWayPoint();
				}
				else if(ObjectiveID == 8)
				{ // Cameras to PowerPod
					theObjective2G.active = false;
					UI.SendMessage("GetIObjID_NObjectives",7);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
					_theObjectiveText.SendMessage("UpdateText", myString);
					fadeSlide.Show();
					PlayObjective();
					ShowWayPoint();
				}
				else if(ObjectiveID == 9)
				{ // Cameras to SecurityRoom
					// Same two-panel pattern as ID 2, with 7 sent for the first text and 8 for the
					// second.
					theObjective2G.active = true;
					UI.SendMessage("GetIObjID_NObjectives",7);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
					_theObjectiveText.SendMessage("UpdateText", myString);
					fadeSlide.Show();
					UI.SendMessage("GetIObjID_NObjectives",8);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText2);
					_theObjectiveText2.SendMessage("UpdateText", myString);
					fadeSlide2.Show();
					PlayObjective();
					ShowWayPoint();
				}
				else if(ObjectiveID == 10)
				{ // Cameras to Foyer
					theObjective2G.active = false;
					UI.SendMessage("GetIObjID_NObjectives",7);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
					_theObjectiveText.SendMessage("UpdateText", myString);
					fadeSlide.Show();
					PlayObjective();
					ShowWayPoint();
				}
				else if(ObjectiveID == 11)
				{ 
					UI.SendMessage("GetIObjID_NObjectives",9);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
					_theObjectiveText.SendMessage("UpdateText", myString);
					fadeSlide.Show();
					PlayObjective();
					ShowWayPoint();
				}
				else if(ObjectiveID == 12)
				{ 
					UI.SendMessage("GetIObjID_NObjectives",10);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
					_theObjectiveText.SendMessage("UpdateText", myString);
					fadeSlide.Show();
					PlayObjective();
					ShowWayPoint();
				}
				else if(ObjectiveID == 13)
				{ 
					UI.SendMessage("GetIObjID_NObjectives",11);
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
	// Reads the stored ObjectiveID instead of taking one, so it repeats what showObjective last
	// set, including the sound. It differs in that IDs 5 and 11 also turn theObjective2G off here.
	if(fadeSlide)
			fadeSlide.ShowImages();
			
				if(fadeSlide2)
					if(fadeSlide2.enabled)
					fadeSlide2.ShowImages();
	
				if (ObjectiveID == -1) 
				{
					HideAll_byForce2();
				}
				else if (ObjectiveID == 1)
				{ 
					theObjective2G.active = false;
					UI.SendMessage("GetIObjID_NObjectives",1);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
					_theObjectiveText.SendMessage("UpdateText", myString);
					fadeSlide.Show();
					PlayObjective();
					ShowWayPoint();

				}
				else if (ObjectiveID == 2)
				{ 					
					theObjective2G.active = true;
					UI.SendMessage("GetIObjID_NObjectives",1);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
					_theObjectiveText.SendMessage("UpdateText", myString);
					fadeSlide.Show();
					UI.SendMessage("GetIObjID_NObjectives",2);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText2);
					_theObjectiveText2.SendMessage("UpdateText", myString);
					fadeSlide2.Show();
					PlayObjective();
					ShowWayPoint();
				}
				else if(ObjectiveID == 3)
				{ // ToWorkShop
					theObjective2G.active = false;
					UI.SendMessage("GetIObjID_NObjectives",1);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
					_theObjectiveText.SendMessage("UpdateText", myString);
					fadeSlide.Show();
					PlayObjective();
					ShowWayPoint();
				}
				else if(ObjectiveID == 4)
				{ 
					theObjective2G.active = false;
					UI.SendMessage("GetIObjID_NObjectives",3);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
					_theObjectiveText.SendMessage("UpdateText", myString);
					fadeSlide.Show();
					PlayObjective();
					ShowWayPoint();
				}
				else if(ObjectiveID == 5)
				{ 
					// showObjective's ID 5 branch does not turn theObjective2G off, so calling
					// this after it can change that object's state.
					theObjective2G.active = false;
					UI.SendMessage("GetIObjID_NObjectives",4);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
					_theObjectiveText.SendMessage("UpdateText", myString);
					fadeSlide.Show();
					PlayObjective();
					ShowWayPoint();
				}
				else if(ObjectiveID == 6)
				{ // BedRoomB
					UI.SendMessage("GetIObjID_NObjectives",5);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
					_theObjectiveText.SendMessage("UpdateText", myString);
					fadeSlide.Show();
					PlayObjective();
					ShowWayPoint();
				}
				else if(ObjectiveID == 7)
				{ // BedRoomC
					UI.SendMessage("GetIObjID_NObjectives",6);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
					_theObjectiveText.SendMessage("UpdateText", myString);
					fadeSlide.Show();
					PlayObjective();
					ShowWayPoint();
				}
				else if(ObjectiveID == 8)
				{ // Cameras to PowerPod
					theObjective2G.active = false;
					UI.SendMessage("GetIObjID_NObjectives",7);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
					_theObjectiveText.SendMessage("UpdateText", myString);
					fadeSlide.Show();
					PlayObjective();
					ShowWayPoint();
				}
				else if(ObjectiveID == 9)
				{ // Cameras to SecurityRoom
					theObjective2G.active = true;
					UI.SendMessage("GetIObjID_NObjectives",7);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
					_theObjectiveText.SendMessage("UpdateText", myString);
					fadeSlide.Show();
					UI.SendMessage("GetIObjID_NObjectives",8);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText2);
					_theObjectiveText2.SendMessage("UpdateText", myString);
					fadeSlide2.Show();
					PlayObjective();
					ShowWayPoint();
				}
				else if(ObjectiveID == 10)
				{ // Cameras to Foyer
					theObjective2G.active = false;
					UI.SendMessage("GetIObjID_NObjectives",7);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
					_theObjectiveText.SendMessage("UpdateText", myString);
					fadeSlide.Show();
					PlayObjective();
					ShowWayPoint();
				}
				else if(ObjectiveID == 11)
				{ 
					// Like ID 5, this sets theObjective2G off, which the matching showObjective
					// branch does not.
					theObjective2G.active = false;
					UI.SendMessage("GetIObjID_NObjectives",9);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
					_theObjectiveText.SendMessage("UpdateText", myString);
					fadeSlide.Show();
					PlayObjective();
					ShowWayPoint();
				}
				else if(ObjectiveID == 12)
				{ 
					UI.SendMessage("GetIObjID_NObjectives",10);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
					_theObjectiveText.SendMessage("UpdateText", myString);
					fadeSlide.Show();
					PlayObjective();
					ShowWayPoint();
				}
				else if(ObjectiveID == 13)
				{ 
					UI.SendMessage("GetIObjID_NObjectives",11);
					UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
					_theObjectiveText.SendMessage("UpdateText", myString);
					fadeSlide.Show();
					PlayObjective();
					ShowWayPoint();
				}


}

}
