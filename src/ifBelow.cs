/*
 * Polls two squads from Update. Once mySquad is down to two soldiers or fewer, newSquad is enabled
 * and sent GoGo. Once both squads reach zero, theButton is sent Activate_Button. Each action fires
 * once.
 */
using UnityEngine;

public class ifBelow : MonoBehaviour {

	public SquadManager mySquad;
	public SquadManager mySquad2;
	public GameObject newSquad;
	public GameObject theButton;
	public float tTime;
	public bool _done;
	public bool _done2;

	// Update is called once per frame
	void Update () {
	
		if (!_done) {
			tTime += Time.deltaTime;
			if (tTime >= 0.3f) {
				tTime = 0;
				if (mySquad.numSoldiers <= 2) {
					newSquad.active = true;
					newSquad.SendMessage ("GoGo");
					_done = true;
				}
			}
		}
		if (!_done2) {
			// Both blocks share tTime. While the first block is polling, it resets the timer every
			// 0.3 s, so this check in effect runs only after newSquad is sent, and from then on
			// every frame.
			tTime += Time.deltaTime;
			if (tTime >= 0.3f) {
				if (mySquad.numSoldiers == 0 && mySquad2.numSoldiers == 0) {
					theButton.SendMessage ("Activate_Button");
					_done2 = true;
				}
			}
		}
	}
}
