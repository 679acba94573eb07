/*
 * Plays two dialog sounds once each, 1 s and 2.3 s after updates begin, then sets done so Update
 * stops counting.
 */
using UnityEngine;

public class smallDialog_manager : MonoBehaviour 
{
public FMODUnity.StudioEventEmitter _sfx_talk1 ;
public FMODUnity.StudioEventEmitter _sfx_talk2 ;

public bool done ;

public bool ttalk1 ;
public bool ttalk2 ;

public float ttime ;
  // Update is called once per frame
    void Update()
    {
	if (done == false) {
		ttime += Time.deltaTime ;
		if (ttalk1 == false) {
				if (ttime >= 1.0f) {
					ttalk1 = true ;
					_sfx_talk1.Play();
				}
		}
		if (ttalk2 == false) {
				if (ttime >= 2.3f) {
					ttalk2 = true ;
					_sfx_talk2.Play();
						done = true ;
				}
		}
	}
    }
}
