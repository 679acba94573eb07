/*
 * Drives a two-slot objective HUD and its compass waypoints: Send_TextObjective stores text, and
 * showObjective(id) maps the ID to a UI slot number, fills slot 1 (and slot 2 for ID 4), plays a
 * sound and shows the current waypoint. IDs 3 to 5 all send slot number 3, and from ID 6 upward
 * the number sent is one less than the ID. showObjectiveN replays the stored ID, and the waypoint
 * methods use a 1-based WaypointID with an optional group of three set by triplets.
 */
using UnityEngine;

public class ObjectiveController_Bauer : MonoBehaviour
{
   public ObjectiveUI_FadeSlide fadeSlide;
   public GameObject _theObjectiveText;

   public ObjectiveUI_FadeSlide fadeSlide2;
   public GameObject _theObjectiveText2;
   /// <summary>
   /// Turned on only by ID 4; IDs 3 and 5 turn it off, and other IDs leave it as it was, except
   /// that showObjectiveN also turns it off for ID 6.
   /// </summary>
   public GameObject Obj2_Mesh;

   public string myString;
   /// <summary>
   /// -1 blanks slot 1's text, 1 to 11 are handled, and other values change nothing visible.
   /// </summary>
   public int ObjectiveID = 0;

   /// <summary>
   /// Stores text only; it appears on the next showObjective or showObjectiveN call.
   /// </summary>
   public void Send_TextObjective(string tstring)
   {
     myString = tstring;
   }

   public void PlayObjective()
   {
     FMOD.Studio.EventInstance instance2 = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_NewObjective");
   instance2.start();
     instance2.release();
   }

    /// <summary>
    /// Slot 1 fader must be assigned, slot 2 is optional; all waypoint components are disabled
    /// afterwards.
    /// </summary>
    public void HideAll_byForce()
   {
     fadeSlide.ForceHide();
     if(fadeSlide2)
     fadeSlide2.ForceHide();
     HideAllWayPoints();
   }

   /// <summary>
   /// Same sequence as HideAll_byForce but through the faders' ForceHide2.
   /// </summary>
   public void HideAll_byForce2()
   {
     fadeSlide.ForceHide2();
     if(fadeSlide2)
     fadeSlide2.ForceHide2();
     HideAllWayPoints();
   }


   /// <summary>
   /// Stops only coroutines started on this component; coroutines running on the faders or other
   /// components are not affected.
   /// </summary>
   public void CancelAll()
   {
     StopAllCoroutines();
   }

   /// <summary>
   /// 1-based index into _Waypoints; triplets widens the selection to the next two entries when it
   /// equals WaypointID.
   /// </summary>
   public int WaypointID=0;
   public int triplets = -1;

   /// <summary>
   /// Stores the ID and shows the matching waypoint straight away.
   /// </summary>
   public void setWaypointID(int id)
   {
     WaypointID = id;
     ShowWayPoint();
   }

   [SerializeField] public On_Compass[] _Waypoints;
   //Hide this particular waypoint
     public void HideWaypoint()
   {
      // Example: WaypointID 4 gives Index 3; an ID of 0 or above the array length hides nothing.
      int Index=WaypointID-1;
      if(_Waypoints!=null && Index>=0 && Index<_Waypoints.Length && _Waypoints[Index]!=null)
       {
         _Waypoints[Index].HideWaypoint();
         if(triplets==WaypointID)
             {
              // With triplets matching, entries Index + 1 and Index + 2 must exist, since only
              // their IDs are checked.
              if(_Waypoints[Index+1].WaypointID==WaypointID)
              _Waypoints[Index+1].HideWaypoint();

              if(_Waypoints[Index+2].WaypointID==WaypointID)
              _Waypoints[Index+2].HideWaypoint();
             }//End if triplets
       }//end waypoints!=null code
   }//End HideWaypoint

       //Hide all waypoints
     private void HideAllWayPoints()
   {
     // Clears VisibleWaypoint and disables each component instead of calling HideWaypoint;
     // _Waypoints must be assigned because its length is read directly.
     for(int i=0;i<_Waypoints.Length;i++)
      {
       if(_Waypoints[i]!=null)
        {
        _Waypoints[i].VisibleWaypoint=false;
        _Waypoints[i].enabled=false;
        }//End If
       }//End for loop
   }//end method

     public void ShowWayPoint()
   {
      // The selected entry is shown only if its own WaypointID matches, so array order has to
      // follow the IDs.
      int Index=WaypointID-1;
      if(_Waypoints!=null && Index>=0 && Index<_Waypoints.Length && _Waypoints[Index]!=null)
       {
		   if(_Waypoints[Index].WaypointID == WaypointID)
 		   {
            _Waypoints[Index].enabled=true;
            _Waypoints[Index].ShowWaypoint();
         }

         // Each triplet entry is shown only if its WaypointID equals the current one.
         if(triplets==WaypointID)
             {
               if(_Waypoints[Index+1].WaypointID==WaypointID)
               {
                _Waypoints[Index+1].enabled=true;
                _Waypoints[Index+1].ShowWaypoint();
               }

              if(_Waypoints[Index+2].WaypointID==WaypointID)
              {
        		_Waypoints[Index+2].enabled=true;
                _Waypoints[Index+2].ShowWaypoint();
              }
            }//End if triplets
       }//end waypoints!=null code
   }//End ShowWaypoint

   /// <summary>
   /// Hides slot 1 only; slot 2 and the waypoints stay as they are.
   /// </summary>
   public void HideNow()
   {
     fadeSlide.Hide();
   }

   //OPTION 1- 2D UI OBJECTIVES
   public GameObject UI;
   /// <summary>
   /// Unlike showObjectiveN, no ShowImages call is made first, and -1 writes a single space into
   /// slot 1 rather than hiding anything.
   /// </summary>
   public void showObjective(int id)
   {
     ObjectiveID = id;
    if(ObjectiveID == -1)
    {
       _theObjectiveText.SendMessage("UpdateText"," ");
    }

    else if(ObjectiveID == 1)
    {
      // For each slot the UI object gets the slot number, then the text object to restyle, and
      // only then is myString pushed.
      UI.SendMessage("GetIObjID_NObjectives",1);
      UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
      _theObjectiveText.SendMessage("UpdateText",myString);
      fadeSlide.Show();
         PlayObjective();
      ShowWayPoint();
    }

    else if(ObjectiveID == 2)
    {
        UI.SendMessage("GetIObjID_NObjectives",2);
        UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
        _theObjectiveText.SendMessage("UpdateText",myString);
        fadeSlide.Show();
         PlayObjective();
      ShowWayPoint();
    }


    else if(ObjectiveID == 3)
    {
      UI.SendMessage("GetIObjID_NObjectives",3);
      UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
      _theObjectiveText.SendMessage("UpdateText",myString);
      fadeSlide.Show();
      Obj2_Mesh.active=false;
         PlayObjective();
      ShowWayPoint();
    }

      else if(ObjectiveID == 4)
    {
      // ID 4 fills slot 1 as number 3 and slot 2 as number 4, both with the same myString, and
      // shows the extra mesh.
      UI.SendMessage("GetIObjID_NObjectives",3);
      UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
      _theObjectiveText.SendMessage("UpdateText",myString);
      fadeSlide.Show();
      Obj2_Mesh.active=true;


      UI.SendMessage("GetIObjID_NObjectives",4);
      UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText2);
      _theObjectiveText2.SendMessage("UpdateText",myString);
      fadeSlide2.Show();
         PlayObjective();
      ShowWayPoint();
    }

    // The else-if chain ends at ID 4; the remaining cases are separate ifs, but since they test
    // one value only one can match.
    if(ObjectiveID == 5)
     {
       UI.SendMessage("GetIObjID_NObjectives",3);
       UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
       _theObjectiveText.SendMessage("UpdateText",myString);
       fadeSlide.Show();

      Obj2_Mesh.active=false;
         PlayObjective();
      ShowWayPoint();
     }

     if(ObjectiveID == 6)
     {
       // From here the slot number is the ID minus one: ID 6 sends 5, ID 11 sends 10.
       UI.SendMessage("GetIObjID_NObjectives",5);
       UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
       _theObjectiveText.SendMessage("UpdateText",myString);
       fadeSlide.Show();
         PlayObjective();
      ShowWayPoint();
     }

    if(ObjectiveID == 7)
     {
       UI.SendMessage("GetIObjID_NObjectives",6);
       UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
       _theObjectiveText.SendMessage("UpdateText",myString);
       fadeSlide.Show();
         PlayObjective();
      ShowWayPoint();
     }

    if(ObjectiveID == 8)
     {
       UI.SendMessage("GetIObjID_NObjectives",7);
       UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
       _theObjectiveText.SendMessage("UpdateText",myString);
       fadeSlide.Show();
         PlayObjective();
      ShowWayPoint();
     }

    if(ObjectiveID == 9)
     {
       UI.SendMessage("GetIObjID_NObjectives",8);
       UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
       _theObjectiveText.SendMessage("UpdateText",myString);
       fadeSlide.Show();
         PlayObjective();
      ShowWayPoint();
     }

    if(ObjectiveID == 10)
     {
       UI.SendMessage("GetIObjID_NObjectives",9);
       UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
       _theObjectiveText.SendMessage("UpdateText",myString);
       fadeSlide.Show();
         PlayObjective();
      ShowWayPoint();
     }

     if(ObjectiveID == 11)
     {
       UI.SendMessage("GetIObjID_NObjectives",10);
        UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
        _theObjectiveText.SendMessage("UpdateText",myString);
        fadeSlide.Show();
         PlayObjective();
        ShowWayPoint();
     }




  }


   /// <summary>
   /// Replays the stored ObjectiveID without changing it. Images are refreshed only when the ID is
   /// not -1, ID 1 plays no sound, and ID 6 also hides the extra mesh, which showObjective does
   /// not.
   /// </summary>
   public void showObjectiveN()
   {

     if(ObjectiveID != -1)
    {
       if(fadeSlide)
       fadeSlide.ShowImages();

       // Slot 2 is refreshed only if its fader is enabled as well as assigned.
       if(fadeSlide2 && fadeSlide2.enabled)
       fadeSlide2.ShowImages();
    }
      if(ObjectiveID == -1)
    {
       _theObjectiveText.SendMessage("UpdateText"," ");
    }

    else if(ObjectiveID == 1)
    {
      UI.SendMessage("GetIObjID_NObjectives",1);
      UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
      _theObjectiveText.SendMessage("UpdateText",myString);
      fadeSlide.Show();

      ShowWayPoint();
    }

    else if(ObjectiveID == 2)
    {
       UI.SendMessage("GetIObjID_NObjectives",2);
       UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
       _theObjectiveText.SendMessage("UpdateText",myString);
       fadeSlide.Show();
       PlayObjective();
       ShowWayPoint();
    }


    else if(ObjectiveID == 3)
    {
      Obj2_Mesh.active=false;
      UI.SendMessage("GetIObjID_NObjectives",3);
      UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
      _theObjectiveText.SendMessage("UpdateText",myString);
      fadeSlide.Show();
      PlayObjective();
      ShowWayPoint();
    }

      else if(ObjectiveID == 4)
    {
      Obj2_Mesh.active=true;
      UI.SendMessage("GetIObjID_NObjectives",3);
      UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
      _theObjectiveText.SendMessage("UpdateText",myString);
      fadeSlide.Show();

      UI.SendMessage("GetIObjID_NObjectives",4);
      UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText2);
      _theObjectiveText2.SendMessage("UpdateText",myString);
      fadeSlide2.Show();
      PlayObjective();
      ShowWayPoint();
    }

    if(ObjectiveID == 5)
     {
      Obj2_Mesh.active=false;
      UI.SendMessage("GetIObjID_NObjectives",3);
      UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
      _theObjectiveText.SendMessage("UpdateText",myString);
      fadeSlide.Show();
      PlayObjective();
      ShowWayPoint();
     }

     if(ObjectiveID == 6)
     {
      Obj2_Mesh.active=false;
      UI.SendMessage("GetIObjID_NObjectives",5);
      UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
      _theObjectiveText.SendMessage("UpdateText",myString);
      fadeSlide.Show();
      PlayObjective();
      ShowWayPoint();
     }

    if(ObjectiveID == 7)
     {
      UI.SendMessage("GetIObjID_NObjectives",6);
      UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
      _theObjectiveText.SendMessage("UpdateText",myString);
      fadeSlide.Show();
      PlayObjective();
      ShowWayPoint();
     }

    if(ObjectiveID == 8)
     {
      UI.SendMessage("GetIObjID_NObjectives",7);
      UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
      _theObjectiveText.SendMessage("UpdateText",myString);
      fadeSlide.Show();
      PlayObjective();
      ShowWayPoint();
     }

     if(ObjectiveID == 9)
     {
        UI.SendMessage("GetIObjID_NObjectives",8);
        UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
        _theObjectiveText.SendMessage("UpdateText",myString);
        fadeSlide.Show();
        PlayObjective();
        ShowWayPoint();
     }

     if(ObjectiveID == 10)
     {
        UI.SendMessage("GetIObjID_NObjectives",9);
        UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
        _theObjectiveText.SendMessage("UpdateText",myString);
        fadeSlide.Show();
        PlayObjective();
        ShowWayPoint();
     }

     if(ObjectiveID == 11)
     {
       UI.SendMessage("GetIObjID_NObjectives",10);
        UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
        _theObjectiveText.SendMessage("UpdateText",myString);
        fadeSlide.Show();
         PlayObjective();
       ShowWayPoint();
     }

  }
}
