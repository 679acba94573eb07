/*
 * Plays a creak event at a random point near the main camera on a repeating random timer. The
 * timer is armed either by the player's first entry into the trigger, which can also play one
 * creak at once, or by Lets_Start. After that, Update plays one creak whenever _playTime reaches a
 * new interval drawn between lowI and highI seconds. LetsPause and LetsResume freeze and release
 * the timer without resetting it.
 */
using UnityEngine;
using FMOD.Studio;
using FMODUnity;

public class onRandomCreeks : MonoBehaviour
{
    private string tPlayer = "Player";
    public StudioEventEmitter _randomCreek;
    public bool Started;
    public bool dontplay_onStart;
    public bool Paused;
    public float _playTime;
    public bool done;
    public float _SelectedTime=25.0f;
    public float lowI = 34;
    public float highI = 70;
    public float minRange = -15;
    public float maxRange = 15;
    
    public void LetsPause()
    {
        Paused = true;
    }
    public void LetsResume()
    {
        Paused = false;
    }
	
	private void OnTriggerEnter(Collider other) {
		if (other.gameObject.CompareTag(tPlayer)){
            if (!done)
            {
                done = true;
                Started = true;
                if (!dontplay_onStart)
                {
                    EventInstance Soundfx;
                    Soundfx = RuntimeManager.CreateInstance("event:/Environment/Random_Creaks");
                    // The immediate creak offsets all three axes by minRange to maxRange. The
                    // creaks in Update use a fixed −15 to 15.
                    float xran = Random.Range(minRange, maxRange);
                    float zran = Random.Range(minRange, maxRange);
                    float yran = Random.Range(minRange, maxRange);
                    Vector3 objPosition;
                    objPosition.x = Camera.main.transform.position.x+ xran;
                    objPosition.y = Camera.main.transform.position.y + yran;
                    objPosition.z = Camera.main.transform.position.z + zran;
                    Soundfx.set3DAttributes(RuntimeUtils.To3DAttributes(objPosition));
                    Soundfx.start();
                    Soundfx.release();

                }
                // With the defaults of 34 and 70, the first repeat comes 34 to 70 seconds after
                // arming.
                _SelectedTime = Random.Range(lowI, highI);
            }
		}
	}
    public void Lets_Start()
    {
        Started = true;
        _SelectedTime = Random.Range(lowI, highI);
        // Setting done means a later player entry neither plays the immediate creak nor draws a
        // new interval.
        done = true;
    }
    
	// Update is called once per frame
	void Update () {
	
        if (Paused == false)
        {
            if (Started == true)
            {
                _playTime+=Time.deltaTime;
                if (_playTime >= _SelectedTime)
                {
                    // Set to zero rather than reduced by the interval, so any overshoot from the
                    // last frame is dropped.
                    _playTime = 0;
                    EventInstance Soundfx;
                    Soundfx = RuntimeManager.CreateInstance("event:/Environment/Random_Creaks");
                    float xran = Random.Range(-15f, 15f);
                    float zran = Random.Range(-15f, 15f);
                    float yran = Random.Range(-15f, 15f);
                    Vector3 objPosition;

                    objPosition.x = Camera.main.transform.position.x + xran;
                    objPosition.y = Camera.main.transform.position.y + yran;
                    objPosition.z = Camera.main.transform.position.z + zran;
                    Soundfx.set3DAttributes(RuntimeUtils.To3DAttributes(objPosition));
                    Soundfx.start();
                    Soundfx.release();
                    // A new interval is drawn after each creak, so each gap is chosen on its own.
                    _SelectedTime = Random.Range(lowI, highI);
                }
            }
        }
	}
}
