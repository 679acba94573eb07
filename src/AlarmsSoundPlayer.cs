/*
 * Sets the "DoorStartLowpass" parameter on up to twelve alarm emitters when an object tagged
 * Player enters this trigger. The goUp flag chooses _maximum (1.0 by default) or _minimum (0.3 by
 * default). The value is written once on entry and left in place, since there is no exit or
 * per-frame handling.
 */
using UnityEngine;
using FMODUnity;
using FMOD.Studio;
public class AlarmsSoundPlayer : MonoBehaviour {

	private string tPlayer = "Player";
	private string tEnemy = "Enemy";

	// SOUND LOGIC
	public StudioEventEmitter       sfxAlarm1;
	public StudioEventEmitter       sfxAlarm2;
	public StudioEventEmitter       sfxAlarm3;
	public StudioEventEmitter       sfxAlarm4;
	public StudioEventEmitter       sfxAlarm5;
	public StudioEventEmitter       sfxAlarm6;
	public StudioEventEmitter       sfxAlarm7;
	public StudioEventEmitter       sfxAlarm8;
	public StudioEventEmitter       sfxAlarm9;
	public StudioEventEmitter       sfxAlarm10;
	public StudioEventEmitter       sfxAlarm11;

	public StudioEventEmitter       sfxAlarm12;

	
	/// <summary>
	/// Inspector-tunable values. Changing them alters what every handled emitter receives without
	/// touching the handler.
	/// </summary>
	public float _minimum = 0.3f;
	public float _maximum = 1.0f;

	/// <summary>
	/// Fixed direction per instance: true always applies _maximum, false always applies _minimum.
	/// </summary>
	public bool goUp = true;

	

	/// <summary>
	/// Runs only for trigger contacts where one side has a Rigidbody. It is invoked once per
	/// entering collider, and repeating the call just rewrites the same value.
	/// </summary>
	void OnTriggerEnter(Collider other) {
		// Only the Player tag is tested here, so enemies passing through leave the emitters
		// unchanged.
		if(other.gameObject.CompareTag(tPlayer)) {
			if (goUp)
			{
				// An emitter slot is skipped when it is unassigned, destroyed or disabled, so any
				// subset of the twelve can be filled.
				if (sfxAlarm1)
				{
					if(sfxAlarm1.enabled)
						sfxAlarm1.SetParameter("DoorStartLowpass", _maximum, false);
				}

				if (sfxAlarm2)
				{
					if(sfxAlarm2.enabled)
						sfxAlarm2.SetParameter("DoorStartLowpass", _maximum, false);
				}
				
				if (sfxAlarm3)
				{
					if(sfxAlarm3.enabled)
						sfxAlarm3.SetParameter("DoorStartLowpass", _maximum, false);
				}
				if (sfxAlarm4)
				{
					if(sfxAlarm4.enabled)
						sfxAlarm4.SetParameter("DoorStartLowpass", _maximum, false);
				}
				if (sfxAlarm5)
				{
					if(sfxAlarm5.enabled)
						sfxAlarm5.SetParameter("DoorStartLowpass", _maximum, false);
				}
				if (sfxAlarm6)
				{
					if(sfxAlarm6.enabled)
						sfxAlarm6.SetParameter("DoorStartLowpass", _maximum, false);
				}
				if (sfxAlarm7)
				{
					if(sfxAlarm7.enabled)
						sfxAlarm7.SetParameter("DoorStartLowpass", _maximum, false);
				}
				if (sfxAlarm8)
				{
					if(sfxAlarm8.enabled)
						sfxAlarm8.SetParameter("DoorStartLowpass", _maximum, false);
				}
				if (sfxAlarm9)
				{
					if(sfxAlarm9.enabled)
						sfxAlarm9.SetParameter("DoorStartLowpass", _maximum, false);
				}
				if (sfxAlarm10)
				{
					if(sfxAlarm10.enabled)
						sfxAlarm10.SetParameter("DoorStartLowpass", _maximum, false);
				}
				if (sfxAlarm11)
				{
					if(sfxAlarm11.enabled)
						sfxAlarm11.SetParameter("DoorStartLowpass", _maximum, false);
				}
				if (sfxAlarm12)
				{
					if(sfxAlarm12.enabled)
						sfxAlarm12.SetParameter("DoorStartLowpass", _maximum, false);
				}
			}
			else
			{
				// Mirror of the block above using _minimum. With the defaults, every enabled
				// emitter ends at 0.3.
				if (sfxAlarm1)
				{
					if(sfxAlarm1.enabled)
						sfxAlarm1.SetParameter("DoorStartLowpass", _minimum, false);
				}
				if (sfxAlarm2)
				{
					if(sfxAlarm2.enabled)
						sfxAlarm2.SetParameter("DoorStartLowpass", _minimum, false);
				}
				if (sfxAlarm3)
				{
					if(sfxAlarm3.enabled)
						sfxAlarm3.SetParameter("DoorStartLowpass", _minimum, false);
				}
				if (sfxAlarm4)
				{
					if(sfxAlarm4.enabled)
						sfxAlarm4.SetParameter("DoorStartLowpass", _minimum, false);
				}
				if (sfxAlarm5)
				{
					if(sfxAlarm5.enabled)
						sfxAlarm5.SetParameter("DoorStartLowpass", _minimum, false);
				}
				if (sfxAlarm6)
				{
					if(sfxAlarm6.enabled)
						sfxAlarm6.SetParameter("DoorStartLowpass", _minimum, false);
				}
				if (sfxAlarm7)
				{
					if(sfxAlarm7.enabled)
						sfxAlarm7.SetParameter("DoorStartLowpass", _minimum, false);
				}
				if (sfxAlarm8)
				{
					if(sfxAlarm8.enabled)
						sfxAlarm8.SetParameter("DoorStartLowpass", _minimum, false);
				}
				if (sfxAlarm9)
				{
					if(sfxAlarm9.enabled)
						sfxAlarm9.SetParameter("DoorStartLowpass", _minimum, false);
				}
				if (sfxAlarm10)
				{
					if(sfxAlarm10.enabled)
						sfxAlarm10.SetParameter("DoorStartLowpass", _minimum, false);
				}
				if (sfxAlarm11)
				{
					if(sfxAlarm11.enabled)
						sfxAlarm11.SetParameter("DoorStartLowpass", _minimum, false);
				}
				if (sfxAlarm12)
				{
					if(sfxAlarm12.enabled)
						sfxAlarm12.SetParameter("DoorStartLowpass", _minimum, false);
				}
			}
		}
	}
}
