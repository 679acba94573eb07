/*
 * Each frame, measures the distance from the player to this object, and when it is under 4 units
 * and a door is assigned, sets "DoorStartLowpass" on up to four alarm emitters: 1 while the door's
 * DoorClose is false, 0.3 while it is true.
 */
using UnityEngine;
using FMODUnity;
using FMOD.Studio;
public class AlarmDoors : MonoBehaviour {

	public AutoDoor myDoor;
	public GameObject thePlayer;
	public float aDistancia;
	
	
	// SOUND LOGIC
	public StudioEventEmitter       sfxAlarm1;
	public StudioEventEmitter       sfxAlarm2;
	public StudioEventEmitter       sfxAlarm3;
	public StudioEventEmitter       sfxAlarm4;

	void Update () {

		aDistancia = Vector3.Distance(thePlayer.transform.position, this.transform.position);
		
		// Beyond 4 units nothing is written, so the emitters keep the last value set. An
		// unassigned or destroyed emitter is skipped through Unity's bool conversion.
		if(aDistancia < 4.0f && myDoor){

			if (myDoor.DoorClose == false)
			{
				if (sfxAlarm1)
					sfxAlarm1.SetParameter("DoorStartLowpass", 1, false);

				if (sfxAlarm2)
					sfxAlarm2.SetParameter("DoorStartLowpass", 1, false);
				
				if (sfxAlarm3)
					sfxAlarm3.SetParameter("DoorStartLowpass", 1, false);
				
				if (sfxAlarm4)
					sfxAlarm4.SetParameter("DoorStartLowpass", 1, false);
			}
			else
			{
				if (sfxAlarm1)
					sfxAlarm1.SetParameter("DoorStartLowpass", 0.3f, false);

				if (sfxAlarm2)
					sfxAlarm2.SetParameter("DoorStartLowpass", 0.3f, false);
				
				if (sfxAlarm3)
					sfxAlarm3.SetParameter("DoorStartLowpass", 0.3f, false);
				
				if (sfxAlarm4)
					sfxAlarm4.SetParameter("DoorStartLowpass", 0.3f, false);
			}
		}
	}
}
