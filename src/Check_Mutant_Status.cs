/*
 * Counts how many of ten AI_Zombie2 units report Dead, every 10 seconds until done is set. When
 * all ten are dead, it unlocks a button and swaps the looping PA voices for the four terminated
 * announcements. Five seconds later it switches on two lights with their sounds and activates an
 * autosave object. While any mutant remains, each check re-enables the loop voice object and calls
 * Play on the four loop emitters. fromSave jumps straight to the finished state, without the
 * announcements or the light sounds.
 */
using UnityEngine;
using System.Collections;
using FMODUnity;

public class Check_Mutant_Status : MonoBehaviour
{

    public GameObject theButton;
    public bool done;
    public AI_Zombie2 Mutant1;
    public AI_Zombie2 Mutant2;
    public AI_Zombie2 Mutant3;
    public AI_Zombie2 Mutant4;
    public AI_Zombie2 Mutant5;
    public AI_Zombie2 Mutant6;
    public AI_Zombie2 Mutant7;
    public AI_Zombie2 Mutant8;
    public AI_Zombie2 Mutant9;
    public AI_Zombie2 Mutant10;
    /// <summary>
    /// Reset to zero at each check and rebuilt from the Dead flags, so the count reflects only the
    /// current state and never adds up across checks.
    /// </summary>
    public float contaMutant;
    public float checkTime;
    public GameObject AI_Voices_Loop;
    public StudioEventEmitter _PA1_loop;
	public StudioEventEmitter _PA2_loop;
	public StudioEventEmitter _PA3_loop;
	public StudioEventEmitter _PA4_loop;
    public GameObject AI_Voices_Terminated;
	public StudioEventEmitter _PA1_Terminated1;
	public StudioEventEmitter _PA2_Terminated2;
	public StudioEventEmitter _PA3_Terminated3;
	public StudioEventEmitter _PA4_Terminated4;
    public DynaLights aLight1;
    public DynaLights aLight2;
    public StudioEventEmitter _Light1;
    public StudioEventEmitter _Light2;
    public GameObject AutoSave3;


	/// <summary>
	/// Sets done first, so Update never runs the count again after a restore.
	/// </summary>
	private void fromSave(){
		
		done =true;
        theButton.SendMessage("UnLock");
        AI_Voices_Loop.active = false;
		aLight1.Light_On();
		aLight2.Light_On();
		AutoSave3.active = true;

	}
	
	void Update () {

        if (done ==false){
            // Frame time adds up here, and the check runs when it reaches 10 s, e.g. about every
            // 600 frames at 60 fps.
            checkTime += Time.deltaTime;
            if (checkTime >= 10)
            {
                checkTime = 0;
                contaMutant = 0;
                if (Mutant1.Dead){contaMutant+=1;}
                if (Mutant2.Dead){contaMutant+=1;}
                if (Mutant3.Dead){contaMutant+=1;}
                if (Mutant4.Dead){contaMutant+=1;}
                if (Mutant5.Dead){contaMutant+=1;}
                if (Mutant6.Dead){contaMutant+=1;}
                if (Mutant7.Dead){contaMutant+=1;}
                if (Mutant8.Dead){contaMutant+=1;}
                if (Mutant9.Dead){contaMutant+=1;}
                if (Mutant10.Dead){contaMutant+=1;}
                
                // All ten must be dead. With nine dead, the else branch runs and the loop
                // announcements start again.
                if (contaMutant >= 10)
                {
                    done = true;
                    theButton.SendMessage("UnLock");
                    AI_Voices_Loop.active = false;
                    AI_Voices_Terminated.active = true;
					_PA1_Terminated1.Play();
					_PA2_Terminated2.Play();
					_PA3_Terminated3.Play();
					_PA4_Terminated4.Play();
                    
                    StartCoroutine(Lights_Onn());
                }
                else
                {
                    AI_Voices_Loop.active = true;
					_PA1_loop.Play();
					_PA2_loop.Play();
					_PA3_loop.Play();
					_PA4_loop.Play();
                }
            }
        }
	}
    IEnumerator Lights_Onn()
    {
        yield return new WaitForSeconds(5);
        aLight1.Light_On();
        _Light1.Play();
        aLight2.Light_On();
        _Light2.Play();
        AutoSave3.active = true;
    }
}
