/*
 * Checks at startup whether any of the four XInput slots has a connected pad and records the
 * result in PlayerPrefs under "GamePad". When one was found, each frame it picks a pad index,
 * reads its state and counts down VibrateTime. When the countdown runs out, both motors are
 * silenced. The Set_Vib methods set motor strengths and a duration for that countdown.
 */
using UnityEngine;
using XInputDotNetPure;

public class XInput : MonoBehaviour {

	PlayerIndex playerIndex;
	GamePadState state;
	GamePadState prevState;
	bool playerIndexSet = false;
	/// <summary>
	/// Seconds of rumble left; Update subtracts frame time and zeroes the motors at or below zero.
	/// </summary>
	private float VibrateTime;

	bool gamepad_found = false;

	private void Start()
	{
		for (int i = 0; i < 4; ++i) 
		{
			PlayerIndex testPlayerIndex = (PlayerIndex)i;
			GamePadState testState = GamePad.GetState(testPlayerIndex);
			if (testState.IsConnected) 
			{
				gamepad_found = true;
			}
		}

		// Stores 1 if any slot reported connected, otherwise 0.
		if (gamepad_found == true) 
		{
			PlayerPrefs.SetInt ("GamePad", 1);
		} 

		else 
		{
			PlayerPrefs.SetInt ("GamePad", 0);
		}
	}

	void ResetGamepad()
	{
		GamePad.SetVibration (playerIndex, 0, 0);
		VibrateTime = 0;
	}

	void Set_Vib ()
	{
		GamePad.SetVibration (playerIndex, 1f, 1f);
		VibrateTime = 0.5f;
	}

	void Set_Vib_Left ()
	{
		// Left motor only at 0.6 for 0.2 s; Set_Vib_Right mirrors it on the right motor.
		GamePad.SetVibration (playerIndex, 0.6f, 0f);
		VibrateTime = 0.2f;
	}

	void Set_Vib_Right ()
	{
		GamePad.SetVibration (playerIndex, 0f, 0.6f);
		VibrateTime = 0.2f;
	}

	void Set_Vib_OpenVent ()
	{
		GamePad.SetVibration (playerIndex, 0.8f, 0.8f);
		VibrateTime = 0.4f;
	}

	void Start_Vib_Engine ()
	{
		GamePad.SetVibration (playerIndex, 0.8f, 0.8f);
		VibrateTime = 0.8f;
	}

	void Update ()
	{
		// gamepad_found is only set in Start, so a pad connected later is never polled here.
		if (gamepad_found == true) 
		{
			// Find a PlayerIndex, for a single player game
			if (!playerIndexSet || !prevState.IsConnected) 
			{
				// No break, so with several pads connected the highest-numbered slot wins.
				for (int i = 0; i < 4; ++i) 
				{
					PlayerIndex testPlayerIndex = (PlayerIndex)i;
					GamePadState testState = GamePad.GetState (testPlayerIndex);
					if (testState.IsConnected) 
					{
						playerIndex = testPlayerIndex;
						playerIndexSet = true;
					}
				}
			}

			// A disconnect reaches the rescan check above only once that state has moved into
			// prevState.
			prevState = state;
			state = GamePad.GetState (playerIndex);
	
			// Because the value is clamped back to exactly 0, this branch also runs on idle frames
			// and resends zero vibration each time.
			if (VibrateTime >= 0) 
			{
				VibrateTime -= Time.deltaTime;
		
				if (VibrateTime <= 0) 
				{
					VibrateTime = 0;
					GamePad.SetVibration (playerIndex, 0, 0);
				}
			}
		}
	}
}
