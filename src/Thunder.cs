/*
 * Produces repeated lightning while CanThunder is true: every 12 to 28 s, the first time after 20
 * s. It shows a light object, hides it 0.4 s later, and after a further 0.7 s plays a one-shot
 * thunder event. The sound therefore follows the flash by 1.1 s.
 */
using UnityEngine;
using System.Collections;
using FMOD.Studio;
using FMODUnity;

public class Thunder : MonoBehaviour
{
    public GameObject theThunderLight;
    public float thunderCnt;
    public bool CanThunder;
    public float thunderHappening = 20;
	void Start () 
	{


        CanThunder = true;

    }
    IEnumerator ThunderSound()
    {
        yield return new WaitForSeconds(0.7f);

        EventInstance Soundfx;
            Soundfx = RuntimeManager.CreateInstance("event:/Lost City/thunder");
            Soundfx.start();
            Soundfx.release();


    }
    IEnumerator KillLight()
    {
        yield return new WaitForSeconds(0.4f);
        theThunderLight.active = false;
        StartCoroutine(ThunderSound());

    }

    public void StartThunder()
    {
        CanThunder = true;
    }
    public void StopThunder()
    {
        // Stopping pauses the counter without resetting it, so StartThunder resumes from the time
        // already counted. A flash sequence already under way still finishes.
        CanThunder = false;
    }
    
	void Update () 
	{

        if (CanThunder == true)
        {
            thunderCnt += Time.deltaTime;
            if (thunderCnt >= thunderHappening)
            {
                thunderCnt = 0; thunderHappening = Random.Range(12f, 28f);
                theThunderLight.active = true;
                StartCoroutine(KillLight());
            }
        }   
        

    }
}
