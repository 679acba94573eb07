/*
 * Polls two batteries every frame and switches the elevator. When both are online it opens,
 * enables the button, plays the power-online sound and sets the next objective. If either drops,
 * it closes, disables the button and plays the shutdown sound. Online makes each switch fire once
 * per change, and each elevator voice line follows 1.9 s after its power sound.
 */
using FMOD.Studio;
using FMODUnity;
using System.Collections;
using UnityEngine;

public class ElevatorCheck : MonoBehaviour
{
    public EnergyStatus _Battery1;

    public EnergyStatus _Battery2;

    public Animation myAnimation;

    public GameObject elevatorButton;

    public GameObject myPlayer;

    public ButtonA StorageButton;

    public GameObject Event_1;

    public GameObject ObjectiveController;

    public bool Online;

    private IEnumerator _Elevator_online()
	{
		yield return new WaitForSeconds(1.9f);
		EventInstance eventInstance = RuntimeManager.CreateInstance("event:/AI/AI_Computer/AI_Elevator_Online");
		eventInstance.start();
		eventInstance.release();
	}

	private IEnumerator _Elevator_offline()
	{
		yield return new WaitForSeconds(1.9f);
		EventInstance eventInstance = RuntimeManager.CreateInstance("event:/AI/AI_Computer/AI_Elevator_Offline");
		eventInstance.start();
		eventInstance.release();
	}

	private void Update()
	{
		if (!Online && _Battery1._BatteryOnline && _Battery2._BatteryOnline)
		{
			myAnimation.Play("Open");
			Online = true;
			EventInstance eventInstance = RuntimeManager.CreateInstance("event:/AI/AI_Computer/AI_power_online");
			eventInstance.start();
			eventInstance.release();
			elevatorButton.active = true;
			StartCoroutine(_Elevator_online());
			ObjectiveController.SendMessage("setWaypointID", 4);
			ObjectiveController.SendMessage("showObjective", 3);
		}
		if (Online)
		{
			if (!_Battery1._BatteryOnline || !_Battery2._BatteryOnline)
			{
				Online = false;
				myAnimation.Play("Close");
				EventInstance eventInstance2 = RuntimeManager.CreateInstance("event:/AI/AI_Computer/AI_power_shutdown");
				eventInstance2.start();
				eventInstance2.release();
				elevatorButton.active = false;
				StartCoroutine(_Elevator_offline());
			}
		}
		// Either battery online plus an open storage button activates the optional Event_1. This
		// is rechecked every frame.
		if ((_Battery1._BatteryOnline || _Battery2._BatteryOnline) && StorageButton.sOpen && (bool)Event_1)
		{
			Event_1.active = true;
		}
	}
}
