/*
 * Shows objective panels and compass waypoints for a numbered objective. showObjective stores the
 * ID and re-enables the panels' images and text. For IDs 1 to 9 it sends the number and a text
 * object to the UI object, writes myString into the text, slides the panel in, plays a sound and
 * shows the current waypoint; ID -1 force-hides everything. Waypoints are found in _Waypoints at
 * WaypointID minus one, and triplets groups one ID with the next two slots. Send_TextObjective and
 * setWaypointID should run first, because showObjective reads myString and WaypointID as they
 * stand; showObjectiveN replays the stored ID.
 */
using UnityEngine;
using UnityEngine.UI;
using FMODUnity;
using FMOD.Studio;



public class ObjectiveController_Mivazo : MonoBehaviour{

	public ObjectiveUI_FadeSlide fadeSlide;
	public GameObject _theObjectiveText;
	/// <summary>
	/// Second panel. It is null-checked when shown or force-hidden, but ID 2 and HideNow call it
	/// directly, so it must be set before either runs.
	/// </summary>
	public ObjectiveUI_FadeSlide fadeSlide2;
	public GameObject _theObjectiveText2;
	public GameObject theObjective2G;


	/// <summary>
	/// -1 hides everything and 1 to 9 pick a branch; any other value only re-enables the panels'
	/// images.
	/// </summary>
	public int ObjectiveID;
	public int WaypointID;
	/// <summary>
	/// WaypointID that is grouped with the two slots after its own. The default -1 groups nothing,
	/// because WaypointID -1 gives index -2 and fails the bounds check first.
	/// </summary>
	public int triplets = -1;
	/// <summary>
	/// Slot i should hold the waypoint whose ID is i+1. For a grouped ID, slots index+1 and index+2
	/// are read without a bounds check, so they must exist and be non-null.
	/// </summary>
	[SerializeField]
	public On_Compass[] _Waypoints;
    public GameObject UI;
    /// <summary>
    /// Written into the objective text by the next showObjective or showObjectiveN; ID 2 writes it
    /// into both text objects.
    /// </summary>
    public string myString;

	public void Send_TextObjective(string tstring){
		myString = tstring;
	}

	/// <summary>
	/// One-shot FMOD sound: releasing the instance right after start lets it free itself once
	/// playback ends, so no handle is kept.
	/// </summary>
	public void PlayObjective()
	{
		var obj = RuntimeManager.CreateInstance("event:/UI/UI_NewObjective");
		obj.start();
		obj.release();
	}

	/// <summary>
	/// Shows the new waypoint without hiding the previous one; On_Compass.Update sends
	/// HideAllWayPoints before calling this.
	/// </summary>
	public void setWaypointID(int id){
		WaypointID = id;
		ShowWayPoint();
	}

	public void CancelAll(){
		StopAllCoroutines();
	}

	public void HideAll_byForce()
	{
		fadeSlide.ForceHide();
		HideAllWayPoints();
	}
	public void HideAll_byForce2()
	{
		// ForceHide does not drop alpha to 0 at once: AnimateOut either leaves alpha alone or sets
		// it to 1 on its first step. ForceHide2 on the next line therefore still sees alpha above
		// 0 and hides the children.
		fadeSlide.ForceHide();
		fadeSlide.ForceHide2();
		if (fadeSlide2)
		{
			fadeSlide2.ForceHide();
		}
		if (fadeSlide2)
		{
			fadeSlide2.ForceHide2();
		}

		HideAllWayPoints();
	}

	/// <summary>
	/// Only clears the visibility flag, so unlike HideAllWayPoints the components stay enabled. The
	/// first slot is hidden without checking its own WaypointID. ObjectiveUI_FadeSlide reaches this
	/// through SendMessage.
	/// </summary>
	public void HideWaypoint(){
		// 调整WaypointID为正确的索引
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
	/// Disabling an On_Compass stops its Update and OnGUI, so the marker and its proximity checks
	/// stop regardless of VisibleWaypoint. On_Compass still calls this private method by name
	/// through SendMessage.
	/// </summary>
	private void HideAllWayPoints(){
		for (int i = 0; i< _Waypoints.Length; i++){
			if (_Waypoints[i] != null){
				_Waypoints[i].enabled = false;
			}
		}
	}
	
	public void ShowWayPoint(){
		// 调整WaypointID为正确的索引
		int index = WaypointID - 1;
		if (_Waypoints != null && index >= 0 && index < _Waypoints.Length && _Waypoints[index] != null)
		{
			// 检查waypoint是否有效再显示
			if (_Waypoints[index].WaypointID == WaypointID)
			{
				// If this waypoint was disabled and its _ObjectiveController is this object, its
				// OnEnable sends setWaypointID back with the same ID and re-enters this method.
				// The re-entry ends because enabling an already enabled component does not fire
				// OnEnable again.
				_Waypoints[index].enabled = true;
				_Waypoints[index].ShowWaypoint();
			}
			// Example: WaypointID 4 with triplets 4 checks slots 3, 4 and 5, and shows each one
			// whose own WaypointID is 4.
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
	



	public void HideNow(){
		fadeSlide.Hide();
		fadeSlide2.Hide();
		HideAllWayPoints();
		
	}
	
	public void showObjective(int id){
		ObjectiveID = id;
		// Undoes the HideImages done by ForceHide2 for every ID but -1, including IDs that match
		// no branch below.
		if (ObjectiveID != -1){
			Debug.Log("de");
			if (fadeSlide){
				fadeSlide.ShowImages();
			}
			
			if (fadeSlide2 && fadeSlide2.enabled == true){
				fadeSlide2.ShowImages();
			}
		}
		
		
		
		if (ObjectiveID == -1){
			HideAll_byForce2();
		}else if (ObjectiveID == 1){
			UI.SendMessage("GetIObjID_NObjectives", 1);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			theObjective2G.SetActive(false);
			PlayObjective();
            ShowWayPoint();


        }else if (ObjectiveID == 2){
			// ID 2 sends number 1 with the first text object and 2 with the second, then fills
			// both from the same myString.
			UI.SendMessage("GetIObjID_NObjectives", 1);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			theObjective2G.SetActive(true);
			UI.SendMessage("GetIObjID_NObjectives", 2);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText2);
			_theObjectiveText2.SendMessage("UpdateText", myString);
			fadeSlide2.Show();
			PlayObjective();
            ShowWayPoint();


        }else if (ObjectiveID == 3){
			theObjective2G.SetActive(false);
			UI.SendMessage("GetIObjID_NObjectives", 3);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();
            ShowWayPoint();


        }else if (ObjectiveID == 4){
			theObjective2G.SetActive(false);
			UI.SendMessage("GetIObjID_NObjectives", 4);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();
            ShowWayPoint();


        }else if (ObjectiveID == 5){
			UI.SendMessage("GetIObjID_NObjectives", 5);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();
            ShowWayPoint();


        }else if (ObjectiveID == 6){
			UI.SendMessage("GetIObjID_NObjectives", 6);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();
            ShowWayPoint();


        }else if (ObjectiveID == 7){
			UI.SendMessage("GetIObjID_NObjectives", 7);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();
            ShowWayPoint();


        }else if (ObjectiveID == 8){
			UI.SendMessage("GetIObjID_NObjectives", 8);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();
            ShowWayPoint();


        }else if (ObjectiveID == 9){
			UI.SendMessage("GetIObjID_NObjectives", 9);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();
            ShowWayPoint();

        }
	}


	/// <summary>
	/// Replays the stored ObjectiveID with the current myString without setting the ID. Unlike
	/// showObjective, ID 1 plays no sound, and IDs 2 and 4 leave theObjective2G as it is.
	/// </summary>
	public void showObjectiveN(){
		
		
		
		if (ObjectiveID != -1){
			Debug.Log("de2");
			if (fadeSlide){
				fadeSlide.ShowImages();
			}
			
			if (fadeSlide2 && fadeSlide2.enabled == true){
				fadeSlide2.ShowImages();
			}
		}
		
		
		if (ObjectiveID == -1){
			HideAll_byForce2();
		}else if (ObjectiveID == 1){
			theObjective2G.SetActive(false);
			UI.SendMessage("GetIObjID_NObjectives", 1);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
            ShowWayPoint();


        }else if (ObjectiveID == 2){
			UI.SendMessage("GetIObjID_NObjectives", 1);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			UI.SendMessage("GetIObjID_NObjectives", 2);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText2);
			_theObjectiveText2.SendMessage("UpdateText", myString);
			fadeSlide2.Show();
			PlayObjective();
            ShowWayPoint();


        }else if (ObjectiveID == 3){
			theObjective2G.SetActive(false);
			UI.SendMessage("GetIObjID_NObjectives", 3);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();
            ShowWayPoint();


        }else if (ObjectiveID == 4){
			UI.SendMessage("GetIObjID_NObjectives", 4);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();
            ShowWayPoint();


        }else if (ObjectiveID == 5){
			UI.SendMessage("GetIObjID_NObjectives", 5);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();
            ShowWayPoint();


        }else if (ObjectiveID == 6){
			UI.SendMessage("GetIObjID_NObjectives", 6);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();
            ShowWayPoint();


        }else if (ObjectiveID == 7){
			UI.SendMessage("GetIObjID_NObjectives", 7);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();
            ShowWayPoint();


        }else if (ObjectiveID == 8){
			UI.SendMessage("GetIObjID_NObjectives", 8);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();
            ShowWayPoint();


        }else if (ObjectiveID == 9){
			UI.SendMessage("GetIObjID_NObjectives", 9);
			UI.SendMessage("ChangeFont_At_Runtime", _theObjectiveText);
			_theObjectiveText.SendMessage("UpdateText", myString);
			fadeSlide.Show();
			PlayObjective();
            ShowWayPoint();

        }
	}
}
