/*
 * Plays one of two metal sounds at random intervals, unless LetsPause has stopped the timer until
 * LetsResume.
 */
using UnityEngine;

public class RandomMetalSing : MonoBehaviour 
{
	public FMODUnity.StudioEventEmitter _sfx_metalSing1 ;
	public FMODUnity.StudioEventEmitter _sfx_metalSing2 ;
	public float tTime ;
	private int PlayTurn ;
	public float PlayTime = 50.0f ;
	public bool _paused ;

	public void LetsPause()
	{
		_paused = true ;
	}

	public void LetsResume()
	{
		_paused = false ;
	}

	// Update is called once per frame
	void Update () 
	{
		if (_paused == false) {
		tTime += Time.deltaTime ;

			if (tTime >= PlayTime) {
				tTime = 0.0f ;
				// The int overloads give a next wait of 40 to 119 s and a roll of 0 to 99, so each
				// sound has an even chance.
				PlayTime = Random.Range (40,120);
				PlayTurn = Random.Range (0,100);
				if (PlayTurn < 50) {
					_sfx_metalSing1.Play();
				} else {
					_sfx_metalSing2.Play();
				}
			}
		}
	}
}
