/*
 * Runs one branching conversation with an on-screen computer. The first OpenComputer call shows
 * the canvas and sends _LockPCamera, HideFpsWeapons and No_Interactions to the camera object. It
 * then registers this object with UI_Script and asks it for question 1. Question texts, option
 * targets, voice event paths and animator parameter names arrive through the public Get_ and set
 * methods, and the Enable_Options methods choose which option group is shown. Clicking an option
 * hides the groups, records the choice and asks for that answer. Get_Answers raises the matching
 * animator bool, and CleanAnimator lowers it and requests the next question.
 */
using UnityEngine;
using FMODUnity;
using UnityEngine.UI;
using System.Xml.Serialization;
public class AI_Dialogue : MonoBehaviour
{
 	/// <summary>
 	/// Holds the per-choice bools named by Animator1_string to Animator3_string and the
 	/// "perfect_before" bool that ExitTalk clears.
 	/// </summary>
 	public Animator myAnimator;

	public GameObject myPlayer;
	public GameObject myCamera;

	public GameObject myCanvas;

	public GameObject Option2;
	public GameObject Option2_1;
	public GameObject Option2_2;

	public GameObject Option3;
	public GameObject Option3_1;
	public GameObject Option3_2;
	public GameObject Option3_3;

	public GameObject Option4;

    private float tTime;
    private bool doneT1;
    private bool doneT2;
    /// <summary>
    /// Set by the first OpenComputer call and cleared nowhere in this class, so later calls do
    /// nothing.
    /// </summary>
    private bool done;

    public GameObject myCanvas2;

    public GameObject AI_Text;

    public GameObject UI_Script;

    public bool choice1;
    public bool choice2;
    public bool choice3;

    /// <summary>
    /// Selects which slots Get_Question1 to Get_Question3 write into: 2 uses the Option2 slots and
    /// 3 uses the Option3 slots. Any other value, such as the 4 set by Enable_Options4, writes
    /// nothing.
    /// </summary>
    public int number_Options = 2;

    public string myOption1 = "";
    public string myOption2 = "";
    public string myOption3 = "";

    public string myAnswer1 = "";
    public string myAnswer2 = "";
    public string myAnswer3 = "";

    /// <summary>
    /// Indexed directly by PrintText_fromAnimation with ids 0 to 6, so an id beyond the array's
    /// length throws.
    /// </summary>
    public string[] myAnswers;

    public string Animator1_string = "";
    public string Animator2_string = "";
    public string Animator3_string = "";

    public string myVoice1 = "";
    public string myVoice2 = "";
    public string myVoice3 = "";
    public string myVoice4 = "";
    public string myVoice5 = "";

    /// <summary>
    /// Copied from myOption1 to myOption3 on a click and matched by CleanAnimator against
    /// "question1" to "question4"; any other text, including the empty default, requests no further
    /// question.
    /// </summary>
    public string nextQuestion = "";

    // Mouse Events

    public void mouseOver()
    {
        FMOD.Studio.EventInstance instance;
        instance = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_4");
        // The instance is started and then released: it keeps playing and FMOD frees it when it
        // finishes, so no handle has to be kept.
        instance.start();
        instance.release();
    }

    public void mouseClick()
    {
        FMOD.Studio.EventInstance instance;
        instance = FMODUnity.RuntimeManager.CreateInstance("event:/UI/UI_2");
        instance.start();
        instance.release();
    }

    void ExitTalk()
    {
    	myCanvas2.active = false;

    	myAnimator.SetBool("perfect_before", false);

		myCanvas.active = false;
    	myCamera.SendMessage("_UnlockCamera");
    	myCamera.SendMessage("ShowFpsWeapons");
    	myCamera.SendMessage("Interactions");

    	// Undoes the "Computer" tag set by showCanvas.
    	this.gameObject.tag = "Untagged";
    }

    public void showCanvas()
    {
    	this.gameObject.tag = "Computer";
    }

    void OpenComputer()
    {
    	if(!done)
    	{
    		done = true;
    		myCanvas.active = true;
	    	myCamera.SendMessage("_LockPCamera");
	    	myCamera.SendMessage("HideFpsWeapons");
	    	myCamera.SendMessage("No_Interactions");

	    	StartDialog();
    	}
    }

    public void StartDialog()
    {
        // The receiver is registered before the first question is requested, because SendMessage
        // runs the target method at once.
        UI_Script.SendMessage("setReceiver", this.gameObject);
        UI_Script.SendMessage("Load_Question1");
    }

    public void Get_Question1(string text1)
    {
        if(number_Options == 2)
        {
        	Option2_1.SendMessage("UpdateText", text1);
        }
		else if(number_Options == 3)
        {
        	Option3_1.SendMessage("UpdateText", text1);
        }
    }

    public void Get_Question2(string text1)
    {
        if(number_Options == 2)
        {
        	Option2_2.SendMessage("UpdateText", text1);
        }
		else if(number_Options == 3)
        {
        	Option3_2.SendMessage("UpdateText", text1);
        }
    }

    public void Get_Question3(string text1)
    {
		if(number_Options == 3)
        {
        	Option3_3.SendMessage("UpdateText", text1);
        }
    }

    public void setOption1(string text1)
    {
        myOption1 = text1;
    }

    public void setOption2(string text1)
    {
        myOption2 = text1;
    }

	public void setOption3(string text1)
    {
        myOption3 = text1;
    }

    public void PrintVO_fromAnimation()
    {
        // At most one choice flag is true after any Click_Option call; before the first click all
        // are false and no voice plays.
        if(choice1)
        {
            

            PlayFmod_fromString(myVoice1);
        }
        else if(choice2)
        {

            PlayFmod_fromString(myVoice2);
        }
        else if(choice3)
        {


            PlayFmod_fromString(myVoice3);
        }

    }
     public void PrintText_fromAnimation(int id)
    {
        // Example: id 3 sends myAnswers[3]; ids outside 0 to 6 send nothing.
        if(id == 0)
        {
           UI_Script.SendMessage("Get_Diag_fromXML", myAnswers[0]);
        }
        else if(id == 1)
        {
           UI_Script.SendMessage("Get_Diag_fromXML", myAnswers[1]);
        }
        else if(id == 2)
        {
           UI_Script.SendMessage("Get_Diag_fromXML", myAnswers[2]);
        }
        else if(id == 3)
        {
           UI_Script.SendMessage("Get_Diag_fromXML", myAnswers[3]);
        }
        else if(id == 4)
        {
           UI_Script.SendMessage("Get_Diag_fromXML", myAnswers[4]);
        }
        else if(id == 5)
        {
           UI_Script.SendMessage("Get_Diag_fromXML", myAnswers[5]);
        }
        else if(id == 6)
        {
           UI_Script.SendMessage("Get_Diag_fromXML", myAnswers[6]);
        }
    }

    public void Get_Answers(string[] lines)
    {
        // The lines are stored before the animator bool starts the answer animation, so the text
        // ids sent later find them.
        myAnswers = lines;
        if(choice1)
        {
           myAnimator.SetBool(Animator1_string, true);
        }
        else if(choice2)
        {
           myAnimator.SetBool(Animator2_string, true);
        }
        else if(choice3)
        {
           myAnimator.SetBool(Animator3_string, true);
        }
    }

    public void PrintDiag(string myDiag)
    {
         AI_Text.SendMessage("UpdateText", myDiag);
    }

    public void CleanText()
    {
        AI_Text.SendMessage("UpdateText", " ");
    }


	public void CleanAnimator()
	{
        // Clears the bool raised by Get_Answers for the same choice, so the animator can leave
        // that answer state.
        if(choice1)
        {
           myAnimator.SetBool(Animator1_string, false);
        }
        else if(choice2)
        {
           myAnimator.SetBool(Animator2_string, false);
        }
        else if(choice3)
        {
           myAnimator.SetBool(Animator3_string, false);
        }

        CleanText();
        // Example: with myOption2 = "question3", clicking the second option leads here to
        // setXml_Question3.
        if(nextQuestion == "question1")
        {
            UI_Script.SendMessage("Load_Question1");
        }
        else if(nextQuestion == "question2")
        {
            UI_Script.SendMessage("Load_Question1");
        }
        else if(nextQuestion == "question3")
        {
            UI_Script.SendMessage("setXml_Question3");
        }
        else if(nextQuestion == "question4")
        {
            UI_Script.SendMessage("setXml_Question4");
        }
	}

	public void Click_Option1()
	{
		Option2.active = false;
       	Option3.active = false;
        Option4.active = false;

        AI_Text.active = true;

        // The flags and nextQuestion are set before Load_Answer1 is sent, so a synchronous reply
        // to Get_Answers already sees which bool to raise.
        choice1 = true;
        choice2 = false;
        choice3 = false;

        nextQuestion = myOption1;

        UI_Script.SendMessage("Load_Answer1");
	}

	public void Click_Option2()
	{
		Option2.active = false;
       	Option3.active = false;
        Option4.active = false;

        AI_Text.active = true;

        choice1 = false;
        choice2 = true;
        choice3 = false;

        nextQuestion = myOption2;

        UI_Script.SendMessage("Load_Answer2");
	}


    /// <summary>
    /// Plays the FMOD event at the given path once, in the same fire-and-forget way as the mouse
    /// sounds.
    /// </summary>
    public void PlayFmod_fromString(string myString)
    {
        FMOD.Studio.EventInstance instance;
        instance = FMODUnity.RuntimeManager.CreateInstance(myString);
        instance.start();
        instance.release();
    }

	public void Click_Option3()
	{
		Option2.active = false;
       	Option3.active = false;
        Option4.active = false;

        AI_Text.active = true;

        choice1 = false;
        choice2 = false;
        choice3 = true;

        nextQuestion = myOption3;

        UI_Script.SendMessage("Load_Answer3");
	}

    
    public void setVoiceStrings1(string voice)
    {
        myVoice1 = voice;
    }

    public void setVoiceStrings2(string voice)
    {
        myVoice2 = voice;
    }

    public void setVoiceStrings3(string voice)
    {
        myVoice3 = voice;
    }

    public void setVoiceStrings4(string voice)
    {
        myVoice4 = voice;
    }

    public void setVoiceStrings5(string voice)
    {
        myVoice5 = voice;
    }

    public void setAnimation1(string anim1)
    {
        Animator1_string = anim1;
    }

    public void setAnimation2(string anim1)
    {
        Animator2_string = anim1;
    }

    public void setAnimation3(string anim1)
    {
        Animator3_string = anim1;
    }

    public void Enable_Options2()
    {
    	Option2.active = false;
       	Option3.active = false;
        Option4.active = false;

        // The Get_Question methods read this value, so the matching Enable_Options call must come
        // before the question texts arrive.
        number_Options = 2;

        Option2.active = true;
       	Option3.active = false;
        Option4.active = false;
    }

    public void Enable_Options3()
    {
    	Option2.active = false;
       	Option3.active = false;
        Option4.active = false;

        number_Options = 3;

        Option2.active = false;
       	Option3.active = true;
        Option4.active = false;
    }

    public void Enable_Options4()
    {
    	Option2.active = false;
       	Option3.active = false;
        Option4.active = false;

        number_Options = 4;

        Option2.active = false;
       	Option3.active = false;
        Option4.active = true;
    }

    // Update is called once per frame
    void Update()
    {
        // Distance in world units between the player and this object, computed each frame.
        float dist = Vector3.Distance(myPlayer.transform.position, transform.position);
    }
}
