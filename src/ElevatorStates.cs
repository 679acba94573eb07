/*
 * Drives the elevator ride between levels. Lets_Fake_Move closes the door and chains coroutines:
 * after 0.3 s the loop sound starts, and after 5.3 s more ShowLevel2 swaps the levels and moves
 * ElevatorLevel1. After a final 0.3 s the loop stops, the door opens with its sound and the player
 * is unparented, about 5.9 s in all. fromSave applies the same post-ride state as ShowLevel2 but
 * keeps Level1, Level2, the triggers and the sounds untouched.
 */
using FMODUnity;
using System.Collections;
using System.Runtime.CompilerServices;
using UnityEngine;

public class ElevatorStates : MonoBehaviour
{
    public GameObject AI1;

    public Animator myDoor;

    public GameObject thePlayer;

    public GameObject Level1;

    public GameObject Level2;

    public GameObject Triggers1;

    public GameObject Triggers2;

    public Animator OpenDoorFast;

    public GameObject AutoSave19;

    public GameObject Scenario_Bjorn;

    public GameObject StaticElevator;

    public GameObject HandScanner_Storage;

    public StudioEventEmitter _loopElevator;

    public StudioEventEmitter _doorOpen;

    public StudioEventEmitter _elevatorBell;

    public bool fakeElevator;

    public GameObject ElevatorLevel1;
    public GameObject lightRed1;
    public GameObject lightGreen1;

    public GameObject _Door1;
    public GameObject _Door2;
    /// <summary>
    /// StopOpen and StopClose clear their animator bool only when fakeElevator is false.
    /// </summary>
    public void StopOpen()
	{
		if (!fakeElevator)
		{
			myDoor.SetBool("open", false);
		}
	}

	public void StopClose()
	{
		if (!fakeElevator)
		{
			myDoor.SetBool("close", false);
		}
	}

	public void Lets_Fake_Move()
	{
		myDoor.SetBool("open", false);
		myDoor.SetBool("close", true);
		StartCoroutine(_Phase1());
	}

	private IEnumerator _Phase1()
	{
		yield return new WaitForSeconds(0.3f);
		PlayLoop();
		StartCoroutine(_Phase2());
	}

	private IEnumerator _Phase2()
	{
		yield return new WaitForSeconds(5.3f);
		ShowLevel2();
        // Sets ElevatorLevel1 to a fixed world position. All three fields are assigned before use,
        // so the struct needs no constructor.
        Vector3 v3;
        v3.x = 43.16427f;// X position
        v3.y = -17.924f;  // Y position
        v3.z = -101.1615f; // Z position
        ElevatorLevel1.transform.position = v3;

        StartCoroutine(_Phase3());
	}

	private IEnumerator _Phase3()
	{
		yield return new WaitForSeconds(0.3f);
		StopLoop();
		myDoor.SetBool("open", true);
		myDoor.SetBool("close", false);
		DoorOpen();
		FreePlayer();
	}

	public void Hide1()
	{
		Level1.active = false;
		Triggers1.active = false;
	}

	public void ShowLevel2()
	{
		Level1.active = false;
		Level2.active = true;
		Triggers2.active = true;
		Triggers1.active = false;
        StaticElevator.active = false;
		AutoSave19.active = true;
		StopLoop();
		PlayBell();
        lightRed1.active = false;
        lightGreen1.active = true;
        _Door1.SendMessage("EnableDoor");
        Scenario_Bjorn.active = true;
        OpenDoorFast.SetBool("OpenFast", true);
        HandScanner_Storage.tag = "Untagged";
        AI1.active = false;
    }
    /// <summary>
    /// Reapplies the post-ride lights, doors and objects when loading, without playing the ride.
    /// </summary>
    public void fromSave()
    {
        StaticElevator.active = false;
        AutoSave19.active = true;
        lightRed1.active = false;
        lightGreen1.active = true;
        _Door1.SendMessage("EnableDoor");
        Scenario_Bjorn.active = true;
        OpenDoorFast.SetBool("OpenFast", true);
        HandScanner_Storage.tag = "Untagged";
        AI1.active = false;
    }

    public void FreePlayer()
	{
		// Detaching keeps the player's world pose but stops the player following the elevator.
		thePlayer.transform.parent = null;
	}

	public void DoorOpen()
	{
		_doorOpen.Play();
	}

	public void PlayLoop()
	{
		_loopElevator.Play();
	}

	public void StopLoop()
	{
		_loopElevator.Stop();
	}

	public void PlayBell()
	{
		_elevatorBell.Play();
	}
}
