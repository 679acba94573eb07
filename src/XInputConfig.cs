/*
 * Tracks a connected XInput pad each frame and offers public rumble presets. Each preset sets both
 * motor strengths, raises _Vibrate and starts a coroutine that zeroes the motors and clears the
 * flag after a preset delay. The Earthquake and MinuGun presets fire only while _Vibrate is false.
 * Every other preset overrides any rumble already running. CheckGamePad separately writes a
 * PlayerPrefs "GamePad" flag based on Unity's joystick name list.
 */
using UnityEngine;
using System.Collections;

public class XInputConfig : MonoBehaviour {

	/// <summary>
	/// Set by each preset and cleared by StopVibrationT, StopVibration or StopVibrate.
	/// </summary>
	public bool _Vibrate = false;

	/// <summary>
	/// Cached waits reused by StopVibrationT so its common delays need no new object per call.
	/// </summary>
	static readonly WaitForSeconds wait_005_Second = new WaitForSeconds (0.05f);
	static readonly WaitForSeconds wait_01_Second = new WaitForSeconds (0.1f);
	static readonly WaitForSeconds wait_02_Second = new WaitForSeconds (0.2f);
	static readonly WaitForSeconds wait_015_Second = new WaitForSeconds (0.15f);

	XInputDotNetPure.PlayerIndex playerIndex;
	XInputDotNetPure.GamePadState state;
	XInputDotNetPure.GamePadState prevState;
	bool playerIndexSet;
	private float VibrateTime;

	private bool SearchGamePad = false;

	/// <summary>
	/// Resets "GamePad" to 0, then sets it to 1 if any joystick name is exactly 33 characters long.
	/// </summary>
	void CheckGamePad () 
	{
		SearchGamePad = true;
		PlayerPrefs.SetInt ("GamePad", 0);
		string[] joysticks = Input.GetJoystickNames();
		for(int j = 0; j < joysticks.Length; j++)
		{
			if (joysticks [j].Length == 33)
			{
				PlayerPrefs.SetInt ("GamePad", 1);
			}
		}
	}

	public void Set_Vib ()
	{
		XInputDotNetPure.GamePad.SetVibration (playerIndex, 1f, 1f);
		VibrateTime = 0.5f;
		_Vibrate = true;
		// The actual stop comes from StopVibration after 0.1 s.
		StartCoroutine (StopVibration ());
	}

	public void Set_VibShotgun_Earthquake()
	{
		// While a rumble is active, repeated calls neither restart the motors nor stack extra stop
		// coroutines.
		if (_Vibrate == false) 
		{
			_Vibrate = true;
			XInputDotNetPure.GamePad.SetVibration (playerIndex, 1f, 1f);
			StartCoroutine (StopVibrationT (0.7f));
		}
	}

	public void Set_VibShotgun_MinuGun()
	{
		if (_Vibrate == false) 
		{
			_Vibrate = true;
			XInputDotNetPure.GamePad.SetVibration (playerIndex, 1f, 1f);
			StartCoroutine (StopVibrationT (0.2f));
		}
	}

	public void Set_VibShotgun_Single()
	{
			// Unguarded: each call restarts the motors and adds a stop coroutine; the first one to
			// finish silences the pad and clears _Vibrate for all of them.
			_Vibrate = true;
			XInputDotNetPure.GamePad.SetVibration (playerIndex, 0.7f, 0.7f);
			StartCoroutine (StopVibrationT (0.1f));
	}

	public void Set_VibShotgun_Double()
	{
		_Vibrate = true;
		XInputDotNetPure.GamePad.SetVibration (playerIndex, 0.9f, 0.9f);
		StartCoroutine (StopVibrationT (0.15f));
	}

	public void Set_VibReload()
	{
		_Vibrate = true;
		XInputDotNetPure.GamePad.SetVibration (playerIndex, 0.3f, 0.3f);
		StartCoroutine (StopVibrationT (0.05f));
	}

	public void Set_Vib_Crowbar ()
	{
		_Vibrate = true;
		XInputDotNetPure.GamePad.SetVibration (playerIndex, 0.7f, 0.7f);
		StartCoroutine (StopVibrationT (0.2f));
	}

	public void Set_VibMG ()
	{
		_Vibrate = true;
		XInputDotNetPure.GamePad.SetVibration (playerIndex, 0.2f, 0.2f);
		StartCoroutine (StopVibrationT (0.05f));
	}

	public void Set_Impact ()
	{
		_Vibrate = true;
		XInputDotNetPure.GamePad.SetVibration (playerIndex, 0.5f, 0.5f);
		StartCoroutine (StopVibrationT (0.05f));
	}

	public void Set_VibSMG ()
	{
		_Vibrate = true;
		XInputDotNetPure.GamePad.SetVibration (playerIndex, 0.12f, 0.12f);
		StartCoroutine (StopVibrationT (0.05f));
	}

	IEnumerator StopVibrationT (float stopT)
	{
		// Exact float comparisons: callers pass the same literals, so 0.05f matches and uses the
		// cached wait. A value like 0.7f matches none and falls through to a new WaitForSeconds.
		if (stopT == 0.05f) 
		{
			yield return wait_005_Second; 
		}

		if (stopT == 0.1f) 
		{
			yield return wait_01_Second; 
		}

		if (stopT == 0.15f) 
		{
			yield return wait_015_Second; 
		}

		if (stopT == 0.2f) 
		{
			yield return wait_02_Second; 
		}

		if (stopT != 0.05f && stopT != 0.1f && stopT != 0.15f && stopT != 0.2f) 
		{
			yield return new WaitForSeconds (stopT); 
		}

		// Runs after whichever wait was taken, regardless of which preset started the rumble.
		XInputDotNetPure.GamePad.SetVibration (playerIndex, 0, 0);
		_Vibrate = false;
	}

	IEnumerator StopVibration ()
	{
		yield return wait_01_Second; 
		XInputDotNetPure.GamePad.SetVibration (playerIndex, 0, 0);
		_Vibrate = false;
	}

	public void StopVibrate()
	{
		// Stops at once, though stop coroutines already pending will still zero the motors again
		// later.
		XInputDotNetPure.GamePad.SetVibration (playerIndex, 0, 0);
		_Vibrate = false;
	}

	public void StopVibrate2()
	{
			// Schedules a stop after the cached 0.05 s wait without setting _Vibrate first.
			StartCoroutine (StopVibrationT (0.05f));
	}

	void Update ()
	{
		// Same rescan as in Update of XInput; the highest connected slot is chosen.
		if (!playerIndexSet || !prevState.IsConnected) 
		{
			for (int i = 0; i < 4; ++i) 
			{
				XInputDotNetPure.PlayerIndex testPlayerIndex = (XInputDotNetPure.PlayerIndex)i;
				XInputDotNetPure.GamePadState testState = XInputDotNetPure.GamePad.GetState (testPlayerIndex);
				if (testState.IsConnected) 
				{
					playerIndex = testPlayerIndex;
					playerIndexSet = true;
				}
			}
		}

		// Keeps last frame's reading so the check above can notice a disconnect.
		prevState = state;
		state = XInputDotNetPure.GamePad.GetState (playerIndex);
	}
}
