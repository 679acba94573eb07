/*
 * Crossfades between two FMOD environment emitters. Lets_Start starts the target emitter silent,
 * and Update raises it to 1 while lowering the source to 0.2, both at 0.3 per second. LetsEnd
 * reverses this, fading the target to 0 and the source back to 1, and deactivates this object once
 * both limits are reached.
 */
using UnityEngine;
using FMODUnity;

public class Monsters_showUp : MonoBehaviour
{

    public StudioEventEmitter fromEnvironment;
    public StudioEventEmitter toEnvironment;
    public bool On_enter;
    public float go_from=1;
    public float go_to;

    public bool exitMonsters;
	
	public void Lets_Start () {

        On_enter = true;
        toEnvironment.SetVolume(0);
        toEnvironment.Play();
    }

    public void LetsEnd()
    {
        exitMonsters = true;
        // The levels jump to the fully entered values, so the exit fade always starts from 1 and
        // 0.2.
        go_to = 1;
        go_from = 0.2f;
    }
	
	// Update is called once per frame
	void Update () {
	
        if (On_enter == true)
        {
            if (go_to < 1)
            {
                // At 0.3 per second, the target takes about 3.3 s to go from 0 to 1, and the
                // source drops 0.8 in about 2.7 s.
                go_to+=(Time.deltaTime*0.3f);
            }
            if (go_to >= 1)
            {
                go_to = 1;
                On_enter = false;
            }
            if (go_from > 0.2)
            {
                go_from-=(Time.deltaTime*0.3f);
            }
            if (go_from <= 0.2)
            {
                go_from = 0.2f;
            }

            fromEnvironment.SetVolume(go_from);
            toEnvironment.SetVolume(go_to);
            // Returning here keeps the exit fade from running while the entry fade is still in
            // progress.
            return;
        }

        if (exitMonsters == true)
        {
            if (go_to > 0)
            {
                go_to-=(Time.deltaTime*0.3f);
            }
            else
            {
                go_to =0;
            }
            toEnvironment.SetVolume(go_to);
            if (go_from < 1)
            {
                go_from+=(Time.deltaTime*0.3f);
            }
            else
            {
                go_from = 1;
            }
            fromEnvironment.SetVolume(go_from);

            if (go_to == 0 && go_from == 1)
            {
                gameObject.active = false;
            }
        }

    }
}
