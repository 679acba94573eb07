/*
 * Saves the player's progress the first time an object tagged Player enters this trigger, either
 * at once or after a one-second delay when LateSave is set. Both paths send the same sequence of
 * messages to thePlayer: the save, floor and level IDs first, then an optional QuickSaveBravedex,
 * then QuickSaveN. After that they switch on up to two linked objects. The done flag is set before
 * either path runs, so later entries, including ones during the delay, do nothing.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class OnSave : MonoBehaviour
{
	private string tPlayer = "Player";

	public int saveID;

	public int saveFloorID;

	public int saveLevelID;

	public int BaseID;

	public bool done;

	private bool lets_go;

	public GameObject thePlayer;

	public bool hackGirardsave;

	public GameObject toEnable;

	public GameObject toEnable2;

	public bool LateSave;

	private void OnTriggerEnter(Collider other)
	{
		if (!done && other.gameObject.CompareTag(tPlayer))
		{
			done = true;
			if (!LateSave)
			{
				// SendMessage runs the receivers at once and in order, so the three IDs are
				// already set when QuickSaveN runs.
				thePlayer.SendMessage("SetSaveID", saveID);
				thePlayer.SendMessage("SetSaveFloor", saveFloorID);
				thePlayer.SendMessage("SetSaveLevel", saveLevelID);
				if (hackGirardsave)
				{
					thePlayer.SendMessage("QuickSaveBravedex");
				}
				thePlayer.SendMessage("QuickSaveN");
				// The bool cast of a Unity object is false when it is unassigned or destroyed, so
				// an empty slot is skipped.
				if ((bool)toEnable)
				{
					toEnable.active = true;
				}
				if ((bool)toEnable2)
				{
					toEnable2.active = true;
				}
			}
			else
			{
				StartCoroutine(myLateSave());
			}
		}
	}

	private IEnumerator myLateSave()
	{
		yield return new WaitForSeconds(1f);
		thePlayer.SendMessage("SetSaveID", saveID);
		thePlayer.SendMessage("SetSaveFloor", saveFloorID);
		thePlayer.SendMessage("SetSaveLevel", saveLevelID);
		if (hackGirardsave)
		{
			thePlayer.SendMessage("QuickSaveBravedex");
		}
		thePlayer.SendMessage("QuickSaveN");
		if ((bool)toEnable)
		{
			toEnable.active = true;
		}
		if ((bool)toEnable2)
		{
			toEnable2.active = true;
		}
	}
}
