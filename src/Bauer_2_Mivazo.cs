/*
 * Plays a timed intro from scene load: it fades from black at 0.9 s, starts the animator at 1.4 s,
 * cuts from Cam1 to Cam2 at 10.2 s, fades to black at 22 s and loads the next scene at 25 s. Each
 * step has its own flag, so it fires once even though myTime keeps growing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Bauer_2_Mivazo : MonoBehaviour
{
    public float myTime;
    public GameObject Cam1;
    public GameObject Cam2;
    public Animator myAnimator;
    public bool _done;
    public bool _doneBegin;
    public bool _done2;
    public bool blackD;
    public bool _doneAnimator;
    public GameObject theBlack;
    public GameObject theBlackBegin;
    private void Update() 
    {
        myTime+=Time.deltaTime;

        if(_doneBegin==false)
        {
            if(myTime>=0.9f)
            {
                _doneBegin=true;
                theBlackBegin.SendMessage("BlendOut");
            }
        }  

        if(_doneAnimator==false)
        {
            if(myTime>=1.4f)
            {
                myAnimator.SetBool("Start",true);
                _doneAnimator=true;
            }
        }      

        if(_done==false)
        {
            if(myTime>=10.20f)
            {
                _done=true;
                Cam1.active=false;
                Cam2.active=true;
            }
        } 

        if(myTime>=22f)
        {
            if(!blackD)
            {
                blackD=true;
                theBlack.SendMessage("BlendIn");
            }
        }

        if(_done2==false)
        {
            if(myTime>=25f)
            {
                _done2=true;
                // Physics.gravity is a global setting. It is set back to standard downward gravity
                // here, and the loaded scene starts with this value.
                Physics.gravity=new Vector3(0, -9.8f, 0);
                SceneManager.LoadScene("LoadMivazo_54_3");
            }
        } 

    }



}
