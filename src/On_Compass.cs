/*
 * Marks a world position with an IMGUI icon and distance label, and pins the icon to a screen edge
 * when the point is off screen or behind the camera. Update measures the distance to thePlayer
 * each frame. With DisableMyself set, entering ObjectiveDistance while changeObjective is armed
 * sends an objective change to _ObjectiveController. Entering DisableDistance hides this marker,
 * enables next, asks it to auto-hide and disables myself. The controller toggles VisibleWaypoint
 * and enables or disables this component, and OnEnable reports WaypointID back to it. In triplet
 * mode, controller messages are sent only while at least one of three triplet objects is inactive.
 */
using UnityEngine;
using UnityEngine.Serialization;
using System.Collections;
using FMODUnity;
using FMOD.Studio;
using System.Collections.Generic;


using UnityEngine.UI;

public class On_Compass : MonoBehaviour{
	public float StopDistance = 10f;
	public float aDistancia = 10f;
	public float DisableDistance = 2f;
	
	
	public Texture2D theIcon;
	public bool showDistance = true;
	public bool showMyself = true;
	
	public MonoBehaviour myself_;
	
	public GameObject thePlayer;
	
	public int waypointVisible = 1;
	public bool VisibleWaypoint = true;
	
	public player_manager myPlayer_Manager;
	
	Vector3 ac1;
	
	public int Current_ObjectiveID;
	
	public bool Automatic_Objective = false;
	
	public bool DisableMyself = false;
	
	
	GUIStyle guiStyle = new GUIStyle();
	/// <summary>
	/// Shared by every draw. Its x and y are overwritten before each draw, and the hard-coded 100
	/// in the layout math assumes this 100 by 100 size.
	/// </summary>
	Rect iconRect = new Rect(0f,0f,100f,100f);
	
	public bool alwaysVisible = false;
	/// <summary>
	/// Only affects the on-screen case; an icon pinned to an edge is drawn regardless.
	/// </summary>
	public bool showIcon;
	/// <summary>
	/// Draws a second copy through OnGUI_always even when showMyself or VisibleWaypoint is false,
	/// and that copy's label ignores the OPTIONS_WAYPOINT setting.
	/// </summary>
	public bool OnGUI_always_Show = false;
	
	public MonoBehaviour next;
	public MonoBehaviour myself;
	
	public int WaypointID = 0;
	
	public GameObject _ObjectiveController;
	
	public bool Play_update_sfx;

	/// <summary>
	/// Remembers whether the last edge placement was top or bottom, for the hysteresis in the edge
	/// choice; both draw paths read and write it.
	/// </summary>
	private bool lastWasVertical;
	private Camera mainCamera;
	
	void Start(){
		mainCamera = Camera.main;
		iconRect.width = 100f;
        iconRect.height = 100f;
		
	}
	
	
	public void PlayUpdate(){
		var obj = RuntimeManager.CreateInstance("event:/UI/UI_WaypointUpdate");
		obj.start();
		obj.release();
	}
	
	/// <summary>
	/// Runs on every enable, including the first, so each enabled waypoint makes the controller
	/// show its slot; _ObjectiveController must be set by then.
	/// </summary>
	public void OnEnable(){
		_ObjectiveController.SendMessage("setWaypointID", WaypointID);
	}
	
	public void DisableMe(){
		myself_.enabled = false;
	}
	
	public void DisableAll(){
		showMyself = false;
		if (myself != null){
			myself.enabled = false;
		}
		
	}
	
	/// <summary>
	/// Sent by the previous waypoint when it is reached. After 3 seconds of scaled time it clears
	/// VisibleWaypoint, unless the waypoint-always-visible option is on.
	/// </summary>
	void AutoHide(){
		if (myPlayer_Manager._OPTIONS_WAYPOINT_ALWAYS_VISIBLE == 0){
			StartCoroutine(_HideAll_W());
		}
	}
	
	private IEnumerator _HideAll_W(){
		
		yield return new WaitForSeconds (3);
		
		HideWaypoint();
		
		
	}
	
	public void StopChangeObjective(){
		changeObjective = false;	
	}
	
	void Update(){
		
		
		
			
		
		aDistancia = Vector3.Distance(transform.position, thePlayer.transform.position);
		
		if (DisableMyself == true){
			// Clearing changeObjective makes the objective change fire once per arming, not on
			// every frame the player stays inside.
			if ((changeObjective == true) && (aDistancia < ObjectiveDistance)){
				changeObjective = false;
				// Counts deactivated triplet objects and sends the change if any is off. Example:
				// if only triplet2 is inactive, contaTriplet is 1, so the change fires.
				if (_triplets == true){
					contaTriplet = 0;
					if (triplet1.active == false){
						contaTriplet++;
					}
					if (triplet2.active == false){
						contaTriplet++;
					}
					if (triplet3.active == false){
						contaTriplet++;
					}
					
					if (contaTriplet > 0){
						
						// HideAllWayPoints is private on the controller but is reachable by name.
						// Hiding first and then setting the waypoint means the new waypoint is
						// enabled after the old ones are turned off, before showObjective shows
						// the panel.
						_ObjectiveController.SendMessage("HideAllWayPoints");
						_ObjectiveController.SendMessage("setWaypointID", waypoint_id);
						_ObjectiveController.SendMessage("showObjective", objective_id);
					}
				}else{
					
					_ObjectiveController.SendMessage("HideAllWayPoints");
					_ObjectiveController.SendMessage("setWaypointID", waypoint_id);
					_ObjectiveController.SendMessage("showObjective", objective_id);
				}
			}
		
			// This block repeats on each frame inside DisableDistance while the component stays
			// enabled.
			if (aDistancia < DisableDistance){
				showMyself = false;
				
				if (next != null){
					next.enabled = true;
				}
				
				if (_triplets == true){
					contaTriplet = 0;
					if (triplet1.active == false){
						contaTriplet++;
					}
					if (triplet2.active == false){
						contaTriplet++;
					}
					if (triplet3.active == false){
						contaTriplet++;
					}
					
					if (contaTriplet > 0){
						_ObjectiveController.SendMessage("ShowWayPoint");
					}
					
				}else{
					
					_ObjectiveController.SendMessage("ShowWayPoint");
				}
				
				
				
				
				if (next != null){
					next.SendMessage("AutoHide");
				}
				
				if (myself != null){
					myself.enabled = false;
				}
			}
		}
	}
	
	public void HideWaypoint(){
		VisibleWaypoint = false;
	}
	
	public void ShowWaypoint(){
		Debug.Log("show waypoint");
		Debug.Log(gameObject.name);
		VisibleWaypoint = true;
	}
	
    /// <summary>
    /// The default of 4 is larger than DisableDistance's 2, so the objective change fires before
    /// the marker is passed.
    /// </summary>
    public float ObjectiveDistance = 4f;

    /// <summary>
    /// Truncated distance for the label: 12.9 shows as 12m.
    /// </summary>
    public int Adist;

    public bool _triplets;
    public GameObject triplet1;
    public GameObject triplet2;
    public GameObject triplet3;

    public bool IWasVisible;

    public bool changeObjective;

    public int waypoint_id;
    public int objective_id;

    int contaTriplet;

    public Font font;


    void OnGUI_always(){
		Vector3 worldPos = transform.position;
    	Vector3 screenPos = (mainCamera).WorldToScreenPoint(worldPos);

		float padding = 10f; // Minumum distance to edge of the screen
		float iconHalfSize = 100f / 2f;
		float verticalThreshold = 0.4f;
		// Hysteresis for the edge choice: top or bottom is chosen when |dotUp| exceeds 0.4, and it
		// is kept until |dotUp| drops to 0.2 or less, so the icon does not flicker between edges
		// near 0.4.
		float hysteresis = 0.2f;

		bool isInFront = screenPos.z > 0;
		Vector3 toTargetDir = (worldPos - mainCamera.transform.position).normalized;

		Vector3 camRight = (mainCamera).transform.right;
		Vector3 camUp = (mainCamera).transform.up;

		float dotRight = Vector3.Dot(toTargetDir, camRight);
		float dotUp = Vector3.Dot(toTargetDir, camUp);

		// True when the camera is pitched more than 30 degrees from horizontal, since |forward·up|
		// > 0.5; in that case an off-screen icon always goes to the top or bottom edge.
		bool isLookingUp = Mathf.Abs(Vector3.Dot((mainCamera).transform.forward, Vector3.up)) > 0.5f;

		float targetX, targetY;

		if (isInFront)
		{
			 // WorldToScreenPoint gives pixels from the bottom-left with depth in z, while IMGUI
			 // counts from the top-left, hence Screen.height - y. Subtracting 50 centres the 100
			 // pixel icon: on a 1920 by 1080 screen, a point at (960, 540) gives a rect at (910,
			 // 490), which passes the on-screen test.
			 targetX = screenPos.x - iconHalfSize;
			 targetY = Screen.height - screenPos.y - iconHalfSize;

			 // Checking position
			 bool isOnScreen = targetX >= padding
							&& targetX <= Screen.width - 100f - padding
							&& targetY >= padding
							&& targetY <= Screen.height - 100f - padding;


			 if (isOnScreen)
			 {
				 iconRect.x = targetX;
				 iconRect.y = targetY;
					
					GUI.skin.font = font;
					guiStyle.fontSize = 20;
					guiStyle.normal.textColor = Color.white;
					
					if (showIcon){
						GUI.DrawTexture(iconRect, theIcon);
					}
					
					Adist = (int)aDistancia;
					GUI.Label(new Rect(screenPos.x + 22f, Screen.height - screenPos.y - 20f, 100f, 100f), Adist.ToString() + "m", guiStyle);
				
				 lastWasVertical = false;
				 return;
			 }

			// Horizontal or vertical display
			if (isLookingUp || (lastWasVertical ? Mathf.Abs(dotUp) > verticalThreshold - hysteresis : Mathf.Abs(dotUp) > verticalThreshold))
			{
				// On a 1920 by 1080 screen, top or bottom placement centres the icon at x 910 with
				// y 10 or 970; side placement uses x 1810 or 10 with y 490.
				targetX = (Screen.width - 100f) / 2f;
				targetY = dotUp > 0 ? padding : Screen.height - 100f - padding;
				lastWasVertical = true;
			}
			else
			{
				targetX = dotRight > 0 ? Screen.width - 100f - padding : padding;
				targetY = (Screen.height - 100f) / 2f;
				lastWasVertical = false;
			}

			iconRect.x = targetX;
			iconRect.y = targetY;

			GUI.DrawTexture(iconRect, theIcon);
			return;
		}
		else
		{
			// It´s behind, we put it to the margin
			if (isLookingUp || (lastWasVertical? Mathf.Abs(dotUp) > verticalThreshold - hysteresis : Mathf.Abs(dotUp) > verticalThreshold))
		  {
                 targetX = (Screen.width - 100f) / 2f;
                 targetY = dotUp > 0 ? padding : Screen.height - 100f - padding;
				 lastWasVertical = true;
             }
             else
             {
                 targetX = dotRight > 0 ? Screen.width - 100f - padding : padding;
                 targetY = (Screen.height - 100f) / 2f;
				 lastWasVertical = false;
             }

            iconRect.x = targetX;
            iconRect.y = targetY;

			GUI.DrawTexture(iconRect, theIcon);
		}
    }
	
	/// <summary>
	/// Unity can call OnGUI several times per frame for layout and repaint events, so
	/// lastWasVertical and iconRect are updated on each call.
	/// </summary>
	void OnGUI(){
		
		if (OnGUI_always_Show == true){
			OnGUI_always();
		}
		
		
		if ((showMyself == true) && (VisibleWaypoint == true)){
		   // Calculate waypoint position on screen
			Vector3 worldPos = transform.position;
			Vector3 screenPos = (mainCamera).WorldToScreenPoint(worldPos);

			float padding = 10f; // Minumum distance to edge of the screen
			float iconHalfSize = 100f / 2f;
			float verticalThreshold = 0.4f;
			float hysteresis = 0.2f;

			bool isInFront = screenPos.z > 0;
			Vector3 toTargetDir = (worldPos - mainCamera.transform.position).normalized;

			Vector3 camRight = (mainCamera).transform.right;
			Vector3 camUp = (mainCamera).transform.up;

			float dotRight = Vector3.Dot(toTargetDir, camRight);
			float dotUp = Vector3.Dot(toTargetDir, camUp);

			bool isLookingUp = Mathf.Abs(Vector3.Dot((mainCamera).transform.forward, Vector3.up)) > 0.5f;

			float targetX, targetY;

			if (isInFront)
			{
				 targetX = screenPos.x - iconHalfSize;
				 targetY = Screen.height - screenPos.y - iconHalfSize;

				 // Checking position
				 bool isOnScreen = targetX >= padding
								&& targetX <= Screen.width - 100f - padding
								&& targetY >= padding
								&& targetY <= Screen.height - 100f - padding;


				 if (isOnScreen)
				 {
					 iconRect.x = targetX;
					 iconRect.y = targetY;

					GUI.skin.font = font;
					guiStyle.fontSize = 20;
					guiStyle.normal.textColor = Color.white;
					
					if (showIcon){
						GUI.DrawTexture(iconRect, theIcon);
					}
					
					// The distance label is shown only when OPTIONS_WAYPOINT is 1.
					if (myPlayer_Manager.OPTIONS_WAYPOINT == 1){
						Adist = (int)aDistancia;
						GUI.Label(new Rect(screenPos.x + 22f, Screen.height - screenPos.y - 20f, 100f, 100f), Adist.ToString()+"m", guiStyle);
					}
					
					lastWasVertical = false;
					return;
				 }

				// Horizontal or vertical display
				if (isLookingUp || (lastWasVertical ? Mathf.Abs(dotUp) > verticalThreshold - hysteresis : Mathf.Abs(dotUp) > verticalThreshold))
				{
					targetX = (Screen.width - 100f) / 2f;
					targetY = dotUp > 0 ? padding : Screen.height - 100f - padding;
					lastWasVertical = true;
				}
				else
				{
					targetX = dotRight > 0 ? Screen.width - 100f - padding : padding;
					targetY = (Screen.height - 100f) / 2f;
					lastWasVertical = false;
				}

				iconRect.x = targetX;
				iconRect.y = targetY;

				GUI.DrawTexture(iconRect, theIcon);
				return;
			}
			else
			{
				// It´s behind, we put it to the margin
				if (isLookingUp || (lastWasVertical ? Mathf.Abs(dotUp) > verticalThreshold - hysteresis : Mathf.Abs(dotUp) > verticalThreshold))
				{
					 targetX = (Screen.width - 100f) / 2f;
					 targetY = dotUp > 0 ? padding : Screen.height - 100f - padding;
					 lastWasVertical = true;
				 }
				 else
				 {
					 targetX = dotRight > 0 ? Screen.width - 100f - padding : padding;
					 targetY = (Screen.height - 100f) / 2f;
					 lastWasVertical = false;
				 }

				iconRect.x = targetX;
				iconRect.y = targetY;

				GUI.DrawTexture(iconRect, theIcon);
			}
		}
	}
}
