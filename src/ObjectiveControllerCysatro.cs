/*
 * Shows up to four stacked objective lines on a 2D HUD and the compass waypoints that go with
 * them. Callers set the text with Send_TextObjective and then call showObjective with an ID. The
 * ID decides how many slots are visible and what slot number is sent to the UI object, then a
 * sound plays and the current waypoint is shown. showObjectiveN replays the stored ObjectiveID
 * without changing it. Waypoints are picked separately through setWaypointID, which stores a
 * 1-based WaypointID that ShowWayPoint and HideWaypoint read, optionally widened to a group of
 * three by triplets.
 */
using UnityEngine;

public class ObjectiveControllerCysatro : MonoBehaviour
{
   /// <summary>
   /// Slot 1 fader; the hide methods and every showing branch call it without a null check, so it
   /// must be assigned in the Inspector.
   /// </summary>
   public ObjectiveUI_FadeSlide fadeSlide;
   public GameObject _theObjectiveText;

   /// <summary>
   /// Slots 2 to 4 each pair a fader and a text object with a container GameObject that
   /// showObjective switches on or off to set how many slots are visible.
   /// </summary>
   public ObjectiveUI_FadeSlide fadeSlide2;
   public GameObject _theObjectiveText2;
   /// <summary>
   /// Switched on only for IDs 2 to 4; every other handled ID turns it off.
   /// </summary>
   public GameObject theObjective2G;

   public ObjectiveUI_FadeSlide fadeSlide3;
   public GameObject _theObjectiveText3;
   public GameObject theObjective3G;

   public ObjectiveUI_FadeSlide fadeSlide4;
   public GameObject _theObjectiveText4;
   public GameObject theObjective4G;


   /// <summary>
   /// Text pushed into the visible slots by showObjective; for IDs 1 to 7 every filled slot gets
   /// this same string, while IDs 8 to 10 ignore it and write fixed text.
   /// </summary>
   public string myString;
   /// <summary>
   /// Last ID passed to showObjective; -1 clears everything, 1 to 10 are handled, and any other
   /// value leaves only the ShowImages calls in effect.
   /// </summary>
   public int ObjectiveID = 0;

   /// <summary>
   /// Only stores the text; nothing is displayed until showObjective or showObjectiveN runs, so
   /// call this first.
   /// </summary>
   public void Send_TextObjective(string tstring)
   {
     myString = tstring;
   }

   /// <summary>
   /// Slot 1 is hidden unconditionally while slots 2 to 4 are skipped when unassigned; every
   /// waypoint component is then disabled as well.
   /// </summary>
   public void HideAll_byForce()
   {
     fadeSlide.ForceHide();
     if(fadeSlide2)
     fadeSlide2.ForceHide();

     if(fadeSlide3)
     fadeSlide3.ForceHide();

     if(fadeSlide4)
     fadeSlide4.ForceHide();

     HideAllWayPoints();
   }

     /// <summary>
     /// Same sequence as HideAll_byForce but through ForceHide2; showObjective uses this variant
     /// for ID -1.
     /// </summary>
     public void HideAll_byForce2()
       {
           fadeSlide.ForceHide2();
           if(fadeSlide2)
           fadeSlide2.ForceHide2();

           if(fadeSlide3)
           fadeSlide3.ForceHide2();
           
           if(fadeSlide4)
           fadeSlide4.ForceHide2();

           HideAllWayPoints();
       }

   /// <summary>
   /// Plays the new-objective sound as a one-shot: release lets FMOD free the instance once the
   /// event finishes, so no handle has to be kept.
   /// </summary>
   public void PlayObjective()
   {
     FMOD.Studio.EventInstance instance2 = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_NewObjective");
   instance2.start();
     instance2.release();
   }

   /// <summary>
   /// 1-based: WaypointID n selects _Waypoints[n - 1], and 0 selects nothing because the index
   /// becomes -1.
   /// </summary>
   public int WaypointID = 0;
   /// <summary>
   /// When equal to WaypointID, the two array entries after the selected one count as part of the
   /// same target; the default -1 never matches a usable ID.
   /// </summary>
   public int triplets = -1;

   /// <summary>
   /// Example: setWaypointID(3) stores 3 and at once shows _Waypoints[2], plus [3] and [4] if
   /// triplets is also 3.
   /// </summary>
   public void setWaypointID(int id)
   {
     WaypointID = id;
     ShowWayPoint();
   }

      /// <summary>
      /// The entry for waypoint n is expected at index n - 1 with its own WaypointID equal to n;
      /// ShowWayPoint relies on that match.
      /// </summary>
      [SerializeField] public On_Compass[] _Waypoints;
      //Hide this particular waypoint
     public void HideWaypoint()
   {
      // Out-of-range or missing entries make this do nothing; unlike ShowWayPoint, the first entry
      // is hidden without comparing its own WaypointID.
      int Index=WaypointID-1;
      if(_Waypoints!=null && Index>=0 && Index<_Waypoints.Length && _Waypoints[Index]!=null)
       {
         _Waypoints[Index].HideWaypoint();
         if(triplets==WaypointID)
             {
              // Only the IDs of the next two entries are tested, so with triplets matching the
              // array must hold at least Index + 3 elements.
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
     // Disables the compass components rather than calling their HideWaypoint; _Waypoints must be
     // assigned because its length is read with no null check.
     for(int i=0;i<_Waypoints.Length;i++)
      {
       if(_Waypoints[i]!=null)
        {
        _Waypoints[i].enabled=false;
        }//End If
      }//ENd for loop
   }//end method

     public void ShowWayPoint()
   {
      // Example: WaypointID 2 gives Index 1; that entry is enabled and shown only if its own
      // WaypointID is 2.
      int Index=WaypointID-1;
      if(_Waypoints!=null && Index>=0 && Index<_Waypoints.Length && _Waypoints[Index]!=null)
       {
		     if(_Waypoints[Index].WaypointID == WaypointID)
 		     {
           _Waypoints[Index].enabled=true;
           _Waypoints[Index].ShowWaypoint();
         }

         // Extra entries are shown only if their WaypointID also matches, so a triplet can shrink
         // to one or two by giving the later entries other IDs.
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

   //OPTION 1- 2D UI OBJECTIVES
   public GameObject UI;
   /// <summary>
   /// Stores id, refreshes images on the assigned faders, then runs one case: -1 force-hides all, 1
   /// to 4 fill that many slots, 5 to 7 fill slot 1 and send the ID as the slot number, 8 to 10
   /// write fixed text into slot 1. The first cases form an else-if chain and the rest are separate
   /// ifs, but since all test one value at most one runs.
   /// </summary>
   public void showObjective(int id)
   {
     ObjectiveID = id;
     // Slots 2 to 4 are refreshed only if their fader component is enabled as well as assigned.
     if(fadeSlide)
       fadeSlide.ShowImages();

     if(fadeSlide2 && fadeSlide2.enabled)
       fadeSlide2.ShowImages();

       if(fadeSlide3 && fadeSlide3.enabled)
       fadeSlide3.ShowImages();

       if(fadeSlide4 && fadeSlide4.enabled)
       fadeSlide4.ShowImages();

    // ID -1 still runs the ShowImages calls above before everything is force-hidden.
    if(ObjectiveID == -1)
     {
        HideAll_byForce2();
     }

    else if(ObjectiveID == 1)
     {
      // Only slot 1 is used, so the three extra containers are turned off.
      theObjective2G.active=false;
      theObjective3G.active=false;
      theObjective4G.active=false;

      // For each slot the UI object first gets the slot number, then the text object to restyle,
      // and only then is myString pushed; SendMessage reaches every script on that GameObject with
      // a method of that name.
      UI.SendMessage("GetIObjID_NObjectives",1);
      UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
      _theObjectiveText.SendMessage("UpdateText",myString);
      fadeSlide.Show();
         PlayObjective();
      ShowWayPoint();
     }

    else if(ObjectiveID == 2)
    {

     // Visible containers follow the ID: ID 2 turns on slot 2 only, ID 3 slots 2 and 3, ID 4 all
     // three extra slots.
     theObjective2G.active=true;
       theObjective3G.active=false;
       theObjective4G.active=false;

      UI.SendMessage("GetIObjID_NObjectives",1);
      UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
      _theObjectiveText.SendMessage("UpdateText",myString);
      fadeSlide.Show();

      // Slot 2 receives the same myString as slot 1, so both lines show identical text.
      UI.SendMessage("GetIObjID_NObjectives",2);
      UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText2);
      _theObjectiveText2.SendMessage("UpdateText",myString);
      fadeSlide2.Show();
      PlayObjective();
      ShowWayPoint();
    }

    else if(ObjectiveID == 3)
    {

     theObjective2G.active=true;
       theObjective3G.active=true;
       theObjective4G.active=false;

     UI.SendMessage("GetIObjID_NObjectives",1);
     UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
     _theObjectiveText.SendMessage("UpdateText",myString);
     fadeSlide.Show();

     UI.SendMessage("GetIObjID_NObjectives",2);
     UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText2);
     _theObjectiveText2.SendMessage("UpdateText",myString);
     fadeSlide2.Show();

      UI.SendMessage("GetIObjID_NObjectives",3);
      UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText3);
      _theObjectiveText3.SendMessage("UpdateText",myString);
      fadeSlide3.Show();
       PlayObjective();
      ShowWayPoint();
    }

     else if(ObjectiveID == 4)
    {

      theObjective2G.active=true;
        theObjective3G.active=true;
        theObjective4G.active=true;

      UI.SendMessage("GetIObjID_NObjectives",1);
      UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
      _theObjectiveText.SendMessage("UpdateText",myString);
      fadeSlide.Show();

      UI.SendMessage("GetIObjID_NObjectives",2);
      UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText2);
      _theObjectiveText2.SendMessage("UpdateText",myString);
      fadeSlide2.Show();

       UI.SendMessage("GetIObjID_NObjectives",3);
       UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText3);
       _theObjectiveText3.SendMessage("UpdateText",myString);
       fadeSlide3.Show();

       UI.SendMessage("GetIObjID_NObjectives",4);
       UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText4);
       _theObjectiveText4.SendMessage("UpdateText",myString);
       fadeSlide4.Show();

       PlayObjective();
      ShowWayPoint();
    }

    // IDs 5 to 7 use slot 1 alone but pass the ID itself as the slot number, e.g. ID 6 sends 6 to
    // GetIObjID_NObjectives.
    if(ObjectiveID == 5)
     {
      theObjective2G.active=false;
      theObjective3G.active=false;
      theObjective4G.active=false;

      UI.SendMessage("GetIObjID_NObjectives",5);
      UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
      _theObjectiveText.SendMessage("UpdateText",myString);
      fadeSlide.Show();
      PlayObjective();
      ShowWayPoint();
     }

     if(ObjectiveID == 6)
     {
      theObjective2G.active=false;
      theObjective3G.active=false;
      theObjective4G.active=false;

      UI.SendMessage("GetIObjID_NObjectives",6);
      UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
      _theObjectiveText.SendMessage("UpdateText",myString);
      fadeSlide.Show();
      PlayObjective();
      ShowWayPoint();
     }

 if(ObjectiveID == 7)
     {
      theObjective2G.active=false;
      theObjective3G.active=false;
      theObjective4G.active=false;

      UI.SendMessage("GetIObjID_NObjectives",7);
      UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
      _theObjectiveText.SendMessage("UpdateText",myString);
      fadeSlide.Show();
      PlayObjective();
      ShowWayPoint();
     }

     // IDs 8 to 10 skip the UI messages, so slot 1 keeps whatever font was last applied and shows
     // a fixed string instead of myString.
     if(ObjectiveID == 8)
     {
      theObjective2G.active=false;
      theObjective3G.active=false;
      theObjective4G.active=false;

      _theObjectiveText.SendMessage("UpdateText","Activate aux recycling system");
      fadeSlide.Show();
      PlayObjective();
      ShowWayPoint();
     }

    if(ObjectiveID == 9)
    {
      theObjective2G.active=false;
      theObjective3G.active=false;
      theObjective4G.active=false;

      _theObjectiveText.SendMessage("UpdateText","Get to level 2");
      fadeSlide.Show();
      PlayObjective();
      ShowWayPoint();
    }

    if(ObjectiveID == 10)
    {
      theObjective2G.active=false;
      theObjective3G.active=false;
      theObjective4G.active=false;

      _theObjectiveText.SendMessage("UpdateText","Get back to the submarine");
      fadeSlide.Show();
      PlayObjective();
      ShowWayPoint();
    }
  }

   /// <summary>
   /// Replays the case for the stored ObjectiveID without changing it; it matches showObjective
   /// except that ID 1 plays no sound.
   /// </summary>
   public void showObjectiveN()
   {

     if(fadeSlide)
       fadeSlide.ShowImages();

     if(fadeSlide2 && fadeSlide2.enabled)
       fadeSlide2.ShowImages();

       if(fadeSlide3 && fadeSlide3.enabled)
       fadeSlide3.ShowImages();

       if(fadeSlide4 && fadeSlide4.enabled)
       fadeSlide4.ShowImages();

     if(ObjectiveID == -1)
     {
        HideAll_byForce2();
     }

       else if(ObjectiveID == 1)
     {
      theObjective2G.active=false;
      theObjective3G.active=false;
      theObjective4G.active=false;

      UI.SendMessage("GetIObjID_NObjectives",1);
      UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
      _theObjectiveText.SendMessage("UpdateText",myString);
      fadeSlide.Show();
      ShowWayPoint();
     }

    else if(ObjectiveID == 2)
    {

     theObjective2G.active=true;
       theObjective3G.active=false;
       theObjective4G.active=false;

      UI.SendMessage("GetIObjID_NObjectives",1);
      UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
      _theObjectiveText.SendMessage("UpdateText",myString);
      fadeSlide.Show();

      UI.SendMessage("GetIObjID_NObjectives",2);
      UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText2);
      _theObjectiveText2.SendMessage("UpdateText",myString);
      fadeSlide2.Show();
      PlayObjective();
      ShowWayPoint();
    }

    else if(ObjectiveID == 3)
    {

     theObjective2G.active=true;
       theObjective3G.active=true;
       theObjective4G.active=false;

     UI.SendMessage("GetIObjID_NObjectives",1);
     UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
     _theObjectiveText.SendMessage("UpdateText",myString);
     fadeSlide.Show();

     UI.SendMessage("GetIObjID_NObjectives",2);
     UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText2);
     _theObjectiveText2.SendMessage("UpdateText",myString);
     fadeSlide2.Show();

      UI.SendMessage("GetIObjID_NObjectives",3);
      UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText3);
      _theObjectiveText3.SendMessage("UpdateText",myString);
      fadeSlide3.Show();
       PlayObjective();
      ShowWayPoint();
    }

     else if(ObjectiveID == 4)
    {

      theObjective2G.active=true;
        theObjective3G.active=true;
        theObjective4G.active=true;

      UI.SendMessage("GetIObjID_NObjectives",1);
      UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
      _theObjectiveText.SendMessage("UpdateText",myString);
      fadeSlide.Show();

      UI.SendMessage("GetIObjID_NObjectives",2);
      UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText2);
      _theObjectiveText2.SendMessage("UpdateText",myString);
      fadeSlide2.Show();

       UI.SendMessage("GetIObjID_NObjectives",3);
       UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText3);
       _theObjectiveText3.SendMessage("UpdateText",myString);
       fadeSlide3.Show();

       UI.SendMessage("GetIObjID_NObjectives",4);
       UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText4);
       _theObjectiveText4.SendMessage("UpdateText",myString);
       fadeSlide4.Show();

       PlayObjective();
      ShowWayPoint();
    }


    if(ObjectiveID == 5)
     {
      theObjective2G.active=false;
      theObjective3G.active=false;
      theObjective4G.active=false;

      UI.SendMessage("GetIObjID_NObjectives",5);
      UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
      _theObjectiveText.SendMessage("UpdateText",myString);
      fadeSlide.Show();
      PlayObjective();
      ShowWayPoint();
     }

     if(ObjectiveID == 6)
     {
      theObjective2G.active=false;
      theObjective3G.active=false;
      theObjective4G.active=false;

      UI.SendMessage("GetIObjID_NObjectives",6);
      UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
      _theObjectiveText.SendMessage("UpdateText",myString);
      fadeSlide.Show();
      PlayObjective();
      ShowWayPoint();
     }

 if(ObjectiveID == 7)
     {
      theObjective2G.active=false;
      theObjective3G.active=false;
      theObjective4G.active=false;

      UI.SendMessage("GetIObjID_NObjectives",7);
      UI.SendMessage("ChangeFont_At_Runtime",_theObjectiveText);
      _theObjectiveText.SendMessage("UpdateText",myString);
      fadeSlide.Show();
      PlayObjective();
      ShowWayPoint();
     }

     if(ObjectiveID == 8)
     {
      theObjective2G.active=false;
      theObjective3G.active=false;
      theObjective4G.active=false;

      _theObjectiveText.SendMessage("UpdateText","Activate aux recycling system");
      fadeSlide.Show();
      PlayObjective();
      ShowWayPoint();
     }

    if(ObjectiveID == 9)
    {
      theObjective2G.active=false;
      theObjective3G.active=false;
      theObjective4G.active=false;

      _theObjectiveText.SendMessage("UpdateText","Get to level 2");
      fadeSlide.Show();
      PlayObjective();
      ShowWayPoint();
    }

    if(ObjectiveID == 10)
    {
      theObjective2G.active=false;
      theObjective3G.active=false;
      theObjective4G.active=false;

      _theObjectiveText.SendMessage("UpdateText","Get back to the submarine");
      fadeSlide.Show();
      PlayObjective();
      ShowWayPoint();
    }
  }
}
