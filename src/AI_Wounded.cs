/*
 * Runs a wounded soldier's conversation. On approach it plays a greeting animation, and
 * OpenComputer shows a choice canvas whose buttons call the Click_ methods. Each click marks its
 * question by renaming option objects to "done", sets an Animator bool, leaves one of the panels
 * OP1–OP6 active and hides the choice canvas. Play_, step and Clean_ methods then play FMOD voice
 * lines and swap subtitle text. A set_…_False method clears the bool and restores the choice
 * canvas, usually through CheckLines. Click_Perfect ends it, and set_perfect_before_False hands
 * control back to the camera.
 */
using UnityEngine;
using UnityEngine.UI;


public class AI_Wounded : MonoBehaviour {
	public Animator myAnimator;
	public GameObject myPlayer;
	public GameObject myCamera;
	public GameObject myCanvas;
	/// <summary>
	/// OP1 to OP6 are option panels; every Click_ handler except Click_Perfect leaves exactly one
	/// of them active for when the choice canvas returns.
	/// </summary>
	public GameObject OP1;
	public GameObject OP2;
	public GameObject OP3;
	public GameObject OP4;
	public GameObject OP5;
	public GameObject OP6;

	/// <summary>
	/// Seconds counted only while the player is within range; doneT1 and doneT2 latch the greeting
	/// start and stop so each happens once.
	/// </summary>
	private float tTime;
	private bool doneT1;
	private bool doneT2;
	/// <summary>
	/// Set by OpenComputer so the canvas and camera lock are applied only on the first call.
	/// </summary>
	private bool done;

	/// <summary>
	/// Each OPx_y is an option object inside panel OPx, paired with OSx_y; the set_ methods rename
	/// the objects, and CheckLines calls setReadColor on OS1_1, OS2_1, OS4_1 and OS6_1.
	/// </summary>
	public GameObject OP1_1;
	public logT OS1_1;
	public GameObject OP1_2;
	public logT OS1_2;

	public GameObject OP2_1;
	public logT OS2_1;
	public GameObject OP2_2;
	public logT OS2_2;

	public GameObject OP3_1;
	public logT OS3_1;
	public GameObject OP3_2;
	public logT OS3_2;
	public GameObject OP3_3;
	public logT OS3_3;


	public GameObject OP4_1;
	public logT OS4_1;
	public GameObject OP4_2;
	public logT OS4_2;
	public GameObject OP4_3;
	public logT OS4_3;

	public GameObject OP5_1;
	public logT OS5_1;
	public GameObject OP5_2;
	public logT OS5_2;

	public GameObject OP6_1;
	public logT OS6_1;
	public GameObject OP6_2;
	public logT OS6_2;

	/// <summary>
	/// Subtitle canvas holding the six text objects below; each Play_ opener activates it together
	/// with its own text object.
	/// </summary>
	public GameObject myCanvas2;
    public GameObject canvas_text_hey_man_help_me;
    public GameObject canvas_we_were_attacked;
    public GameObject canvas_names_dan;
    public GameObject canvas_they_Came_out;
    public GameObject canvas_we_need_to_leave;
    public GameObject canvas_perfect;

    /// <summary>
    /// One-shot UI sound: the instance is released right after start, so FMOD frees it once
    /// playback ends and no handle has to be kept.
    /// </summary>
    public void mouseOver()
    {
        FMOD.Studio.EventInstance fmodEvent = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_4");
        fmodEvent.start();
        fmodEvent.release();
    }
    public void mouseClick()
    {
        FMOD.Studio.EventInstance fmodEvent = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_2");
        fmodEvent.start();
        fmodEvent.release();
    }

    /// <summary>
    /// Deactivates all six subtitle text objects but leaves myCanvas2 itself as it is.
    /// </summary>
    void hide_all_canvas_text()
    {
        canvas_text_hey_man_help_me.active = false;
        canvas_we_were_attacked.active = false;
        canvas_names_dan.active = false;
        canvas_they_Came_out.active = false;
        canvas_we_need_to_leave.active = false;
        canvas_perfect.active = false;
    }

    
   /// <summary>
   /// Opens this block with its first line; the numbered steps overwrite the same text object
   /// through its UpdateText receiver, and SendMessage logs an error if that object has no such
   /// receiver.
   /// </summary>
   void Play_We_need_to_leave()
    {
        FMOD.Studio.EventInstance fmodEvent = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Wounded_Soldier/We_need_to_leave");
        fmodEvent.start();
        fmodEvent.release();
        myCanvas2.active = true;
        canvas_we_need_to_leave.active = true;
        canvas_we_need_to_leave.SendMessage("UpdateText", "Listen, enough bullshit.");    
    }
    void Play_we_need_to_leave2()
    {
        canvas_we_need_to_leave.SendMessage("UpdateText", "We need to leave this station, it's not safe here.");
    }
    void Play_we_need_to_leave3()
    {
        canvas_we_need_to_leave.SendMessage("UpdateText", "But the exterior entrance is locked, and I can't get out.");
    }
    void Play_we_need_to_leave4()
    {
        canvas_we_need_to_leave.SendMessage("UpdateText", "The problem is that the exterior entrance is locked, we can't get out.");
    }

    /// <summary>
    /// Blanks the text between lines without hiding the object.
    /// </summary>
    void Clean_we_need_to_leave()
    {
        canvas_we_need_to_leave.SendMessage("UpdateText", " ");

    }

    /// <summary>
    /// Closes the block opened by Click_What_Can_I_Do: hides the subtitles, clears its Animator
    /// bool and restores the choice canvas, then CheckLines reads which panel the click left
    /// active.
    /// </summary>
    void set_need_to_leave_False()
    {
      
            canvas_we_need_to_leave.active = false;
            myCanvas2.active = false;
            myAnimator.SetBool("we_need_to_leave", false);
            myCanvas.active = true;



         CheckLines();
      

    }

    void Play_They_Came_out()
    {
        FMOD.Studio.EventInstance fmodEvent = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Wounded_Soldier/They_Came_out");
        fmodEvent.start();
        fmodEvent.release();
        myCanvas2.active = true;
        canvas_they_Came_out.active = true;
        canvas_they_Came_out.SendMessage("UpdateText", "They came out of nowhere.. ");

    }

      void Clean_they_came_out()
    {
        canvas_they_Came_out.SendMessage("UpdateText", " ");
    }
    void Play_They_Came_out2()
    {
        canvas_they_Came_out.SendMessage("UpdateText", "The whole place was locked down, there was no visible point of entry.");
    }
     void Play_They_Came_out2_3()
    {
        canvas_they_Came_out.SendMessage("UpdateText", "I don't get it...");
    }

    void Play_They_Came_out3()
    {
        canvas_they_Came_out.SendMessage("UpdateText", "All of a sudden, they were all around us, clawing and biting.");
    }

    void Play_They_Came_out4()
    {
        canvas_they_Came_out.SendMessage("UpdateText", "It was a massacre.");
    }

    void Play_They_Came_out5()
    {
        canvas_they_Came_out.SendMessage("UpdateText", "It was a god damn massacre.");
    }
    void Play_They_Came_out6()
    {
        canvas_they_Came_out.SendMessage("UpdateText", "I've never seen anything like it in my whole life, and I've seen a lot.");
    }
   
    /// <summary>
    /// Closes the block started by Click_Did_u_say_creatures; it restores the choice canvas without
    /// calling CheckLines.
    /// </summary>
    void set_they_came_out_False()
    {
       
            canvas_they_Came_out.active = false;
            myCanvas2.active = false;
            myAnimator.SetBool("they_came_out", false);
            myCanvas.active = true;
    }
   

	 void Play_Perfect()
    {
      
        FMOD.Studio.EventInstance fmodEvent = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Wounded_Soldier/Perfect");
        fmodEvent.start();
        fmodEvent.release();
        myCanvas2.active = true;
        canvas_perfect.active = true;
        canvas_perfect.SendMessage("UpdateText", "Perfect.");
    }
    void Play_Perfect2()
    {
        canvas_perfect.SendMessage("UpdateText", "Be careful with these things, they're fast..");
    }
    void Play_Perfect3()
    {
        canvas_perfect.SendMessage("UpdateText", "There are plenty of weapons and ammo in the equipment room, try to find them as soon as you get inside.");
    }
    void Play_Perfect4()
    {
        canvas_perfect.SendMessage("UpdateText", "I'll be here when you get back.");
    }

    void Clean_Perfect()
    {
        canvas_perfect.SendMessage("UpdateText", " ");
    }

    /// <summary>
    /// Ends the conversation: unlike the other closers it keeps the choice canvas hidden, sends the
    /// camera the three messages that undo OpenComputer's lock, weapon hiding and interaction
    /// block, and replaces the "Computer" tag set by showCanvas.
    /// </summary>
    void set_perfect_before_False()
    {
       
            canvas_perfect.active = false;
            myCanvas2.active = false;
            myAnimator.SetBool("perfect_before", false);
            myCanvas.active = false;
            myCamera.SendMessage("_UnlockCamera");
            myCamera.SendMessage("ShowFpsWeapons");
        myCamera.SendMessage("Interactions");
        this.gameObject.tag = "Untagged";
    }
    void Play_names_dan()
    {

        FMOD.Studio.EventInstance fmodEvent = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Wounded_Soldier/Names_Dan");
        fmodEvent.start();
        fmodEvent.release();
        myCanvas2.active = true;
        canvas_names_dan.active = true;
        canvas_names_dan.SendMessage("UpdateText", "Haynes. Corporal Haynes. D Company, Omnium security forces.Just someone who could use your help. ");
    }
    void Names_dan2()
    {
        canvas_names_dan.SendMessage("UpdateText", "I'm trying to get out of here, but I'm hurt. Will you help me out?");
    }


    void CleanDan()
    {
        canvas_names_dan.SendMessage("UpdateText", "  ");

    }

    /// <summary>
    /// Closes the block started by either Who_Are_You click.
    /// </summary>
    void set_names_dan_False()
    {
        
            myCanvas2.active = false;
            canvas_names_dan.active = false;
            myAnimator.SetBool("names_dan", false);
            myCanvas.active = true;

        CheckLines();
    }
    /// <summary>
    /// Audio only; the matching text is shown and hidden separately by show_text_help_me and
    /// hide_text_help_me.
    /// </summary>
    void Play_help_me()
    {
        FMOD.Studio.EventInstance fmodEvent = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Wounded_Soldier/Hey_man_help_me");
        fmodEvent.start();
        fmodEvent.release();

    }

    /// <summary>
    /// Called once from Update on first approach; Update clears the same bool after one second of
    /// nearby time.
    /// </summary>
    void Play_Hey_There()
    {
        myAnimator.SetBool("hey_there", true);
    }

    void show_text_help_me()
    {
        myCanvas2.active = true;
        canvas_text_hey_man_help_me.active = true;
    }
    void hide_text_help_me()
    {
        canvas_text_hey_man_help_me.active = false;
        myCanvas2.active = false;
    }

    /// <summary>
    /// Closes what Click_What_Happened_Here opened, then recolors asked questions through
    /// CheckLines.
    /// </summary>
    void set_attacked_False()
    {
       
            myCanvas2.active = false;
            canvas_we_were_attacked.active = false;
            myAnimator.SetBool("we_were_attacked", false);
            myCanvas.active = true;
        CheckLines();
       
    }
	/// <summary>
	/// Becomes true once the what-happened question is asked and is never reset; until then
	/// CheckLines does nothing.
	/// </summary>
	private bool _What_Happened_There;

    /// <summary>
    /// Marks the what-happened option in panels 1, 2, 4 and 6, the same four whose partners
    /// CheckLines recolors.
    /// </summary>
    public void set_What_happened_here_done()
    {
		_What_Happened_There = true;
		OP1_1.name = "done";
		OP2_1.name = "done";
		OP4_1.name = "done";
		OP6_1.name = "done";
	}

	/// <summary>
	/// Like the method above, these mark one question wherever it appears: who-are-you in panels 1,
	/// 3 and 5, what-can-I-do in 2, 3, 5 and 6, creatures in 3 and 4.
	/// </summary>
	public void set_Who_are_you()
	{
		OP1_2.name = "done";
		OP3_1.name = "done";
		OP5_1.name = "done";
	}

	public void set_What_can_I_do()
	{
		OP2_2.name = "done";
		OP3_2.name = "done";
		OP5_2.name = "done";
		OP6_2.name = "done";
	}

	public void set_Did_u_say_creatures()
	{
		OP3_3.name = "done";
		OP4_2.name = "done";
	}

	/// <summary>
	/// Steps shared by the Click_ handlers: mark the question, set the Animator bool that starts
	/// its dialogue, choose the next panel (here OP2) and hide the choice canvas until the matching
	/// set_…_False shows it again.
	/// </summary>
	public void Click_Who_Are_You()
	{
		set_Who_are_you ();
		myAnimator.SetBool ("names_dan", true);
		Debug.Log ("canvas false");
		OP1.active = false;
		OP2.active = true;
		OP3.active = false;
		OP4.active = false;
		OP5.active = false;
		OP6.active = false;
		myCanvas.active = false;
	}

	/// <summary>
	/// Leaves the panels as they are; set_perfect_before_False later keeps the choice canvas
	/// hidden.
	/// </summary>
	public void Click_Perfect()
	{
		myAnimator.SetBool ("perfect_before", true);
		myCanvas.active = false;
	}

	/// <summary>
	/// Same as Click_Who_Are_You except that OP6 becomes the next panel.
	/// </summary>
	public void Click_Who_Are_You2()
	{
		set_Who_are_you ();
		myAnimator.SetBool ("names_dan", true);
		Debug.Log ("canvas false");
		OP1.active = false;
		OP2.active = false;
		OP3.active = false;
		OP4.active = false;
		OP5.active = false;
		OP6.active = true;
		myCanvas.active = false;
	}

	/// <summary>
	/// Next panel is OP5.
	/// </summary>
	public void Click_Did_u_say_creatures()
	{
		set_Did_u_say_creatures ();
		myAnimator.SetBool ("they_came_out", true);
		Debug.Log ("canvas false");
		OP1.active = false;
		OP2.active = false;
		OP3.active = false;
		OP4.active = false;
		OP5.active = true;
		OP6.active = false;
		myCanvas.active = false;
	}
	/// <summary>
	/// Only retags the object; the canvas itself is shown by OpenComputer.
	/// </summary>
	public void showCanvas()
	{
         
        this.gameObject.tag = "Computer";
      
	}

    /// <summary>
    /// Audio only; the text for this block is set by the Click_What_Happened_Here handlers.
    /// </summary>
    public void we_were_attacked()
    {
        FMOD.Studio.EventInstance fmodEvent = FMODUnity.RuntimeManager.CreateInstance("event:/AI/Wounded_Soldier/We_were_attacked");
        fmodEvent.start();
        fmodEvent.release();
    }

    /// <summary>
    /// Unlike the other clicks, this opens the subtitle canvas with its first line here rather than
    /// in a Play_ method; the next panel is OP3.
    /// </summary>
    public void Click_What_Happened_Here()
    {
        
		set_What_happened_here_done ();
		myAnimator.SetBool ("we_were_attacked", true);
		myCanvas2.active = true;
		canvas_we_were_attacked.active = true;
		canvas_we_were_attacked.SendMessage("UpdateText", "We were sent to secure this area. There was no one here.");
		OP1.active = false;
		OP2.active = false;
		OP3.active = true;
		OP4.active = false;
		OP5.active = false;
		OP6.active = false;
		myCanvas.active = false;


    }
    /// <summary>
    /// Same steps as Click_What_Happened_Here, plus a log line.
    /// </summary>
    public void Click_What_Happened_Here2()
    {
        set_What_happened_here_done ();
		myAnimator.SetBool ("we_were_attacked", true);
		myCanvas2.active = true;
		canvas_we_were_attacked.active = true;
		canvas_we_were_attacked.SendMessage("UpdateText", "We were sent to secure this area. There was no one here.");
		OP1.active = false;
		OP2.active = false;
		OP3.active = true;
		OP4.active = false;
		OP5.active = false;
		OP6.active = false;
		myCanvas.active = false;
		Debug.Log ("canvas false");
    }

    public void Clean_We_were_Attacked()
    {
        canvas_we_were_attacked.SendMessage("UpdateText", " ");
    }

    /// <summary>
    /// Steps that overwrite the first line; Clean_We_were_Attacked blanks the text between them.
    /// </summary>
    public void We_were_Attacked_2()
    {
        canvas_we_were_attacked.SendMessage("UpdateText", "But there was something in the air...  the men started coughing and screaming, some collapsed right away.");

    }

    public void We_were_Attacked_3()
    {
        canvas_we_were_attacked.SendMessage("UpdateText", "Then all hell broke lose.I managed to get away.Barely.");
    }
	/// <summary>
	/// Next panel is OP4.
	/// </summary>
	public void Click_What_Can_I_Do()
	{
		set_What_can_I_do ();
		OP1.active = false;
		OP2.active = false;
		OP3.active = false;
		OP4.active = true;
		OP5.active = false;
		OP6.active = false;
		myAnimator.SetBool ("we_need_to_leave", true);
		myCanvas.active = false;

	}

    /// <summary>
    /// Locks the camera, hides weapons and blocks interactions through SendMessage;
    /// set_perfect_before_False sends the three messages that reverse these.
    /// </summary>
    void OpenComputer()
    {
        if(!done)
        {
            done = true;
            
            myCanvas.active = true;

            myCamera.SendMessage("_LockPCamera");
            myCamera.SendMessage("HideFpsWeapons");
            myCamera.SendMessage("No_Interactions");

        }
    }

    /// <summary>
    /// Distance is checked every frame; beyond 6 units nothing changes and tTime keeps its value.
    /// </summary>
    void Update()
    {
        if (Vector3.Distance(myPlayer.transform.position, this.transform.position) < 6.0f)
        {
            tTime += Time.deltaTime;
            // The first near frame sets the greeting bool; once near time reaches 1 s it is
            // cleared and the branch is skipped for good. At 60 fps that is about 60 near frames,
            // which need not be consecutive.
            if (!doneT2 && tTime >= 0)
            {
                if (tTime >= 1.0)
                {
                    doneT2 = true;
                    myAnimator.SetBool("hey_there", false);

                }
                if (!doneT1)
                {
                    doneT1 = true;
                    Play_Hey_There();
                }
            }
        }
	
    }

	/// <summary>
	/// Recolors the what-happened option in whichever of panels 1, 2, 4 or 6 is active. Example:
	/// after Click_What_Happened_Here, Click_Who_Are_You activates OP2, and set_names_dan_False
	/// then calls OS2_1.setReadColor.
	/// </summary>
	void CheckLines()
	{
		if (_What_Happened_There) 
		{
			if (OP1.active)
				OS1_1.setReadColor ();
			if (OP2.active)
				OS2_1.setReadColor ();
			if (OP4.active)
				OS4_1.setReadColor ();
			if (OP6.active)
				OS6_1.setReadColor ();

		}

	}

    /// <summary>
    /// Only logs.
    /// </summary>
    void StopTalking1()
    {
        Debug.Log("Stop Playing");
    }
}
