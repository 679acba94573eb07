using UnityEngine;
using UnityEngine.UI;

public partial class QuickSave_Cysatro : MonoBehaviour 
{
	/// <summary>
	/// Reads back the records SaveZombie wrote: seven floats per zombie in the order x, y, z, xr,
	/// yr, zr, dead. Records are packed with no gaps, so a slot's position depends on which of
	/// Z1..Z12 exist. The same squad members must be non-null here as when saving, or later records
	/// are read from the wrong slots.
	/// </summary>
	public void LoadZombie(int _currentAI, ZombieManager mySquad)
	{
		// The index is passed by value, so the caller's own counter does not move. The caller must
		// work out where the next squad's records begin. The one-step skip before the first
		// record runs whether or not Z1 is present.
		_currentAI++;
		if (mySquad.Z1 != null)	//if a zombie squad exist
		{
			Vector3 pos = new Vector3();
			Vector3 rot = new Vector3();
			pos.x = myAI[_currentAI];
			_currentAI++;	//y
			pos.y = myAI[_currentAI];
			_currentAI++;	//z
			pos.z = myAI[_currentAI];
			_currentAI++;	//xr
			rot.x = myAI[_currentAI];
			_currentAI++;	//yr
			rot.y = myAI[_currentAI];
			_currentAI++;	//zr
			rot.z = myAI[_currentAI];
			// The dead flag is the seventh float of the record: 1 means dead, 0 means alive.
			_currentAI++;	//dead
			tempSquad.Z1.transform.position = pos;
			tempSquad.Z1.transform.eulerAngles = rot;
			// setDead receives the raw float, and any receiver on the zombie handles it.
			tempSquad.Z1.SendMessage("setDead", myAI[_currentAI]);
			_currentAI++;
		}
		// From this member on, each value is read first and the index advanced after, matching
		// SaveZombie's write order.
		if (mySquad.Z2 != null)	//if a zombie squad exist
		{
			Vector3 pos = new Vector3();
			Vector3 rot = new Vector3();
			// For example, if Z1 is null and _currentAI is 0, Z2 reads slots 1 to 7 and Z3 starts
			// at slot 8.
			pos.x = myAI[_currentAI];
			_currentAI++;	//x
			pos.y = myAI[_currentAI];
			_currentAI++;	//y
			pos.z = myAI[_currentAI];
			_currentAI++;	//z
			rot.x = myAI[_currentAI];
			_currentAI++;	//xr
			rot.y = myAI[_currentAI];
			_currentAI++;	//yr
			rot.z = myAI[_currentAI];
			_currentAI++;	//zr
			tempSquad.Z2.transform.position = pos;
			tempSquad.Z2.transform.eulerAngles = rot;
			tempSquad.Z2.SendMessage("setDead", myAI[_currentAI]);
			_currentAI++;
		}
		if (mySquad.Z3 != null)	//if a zombie squad exist
		{
			Vector3 pos = new Vector3();
			Vector3 rot = new Vector3();
			pos.x = myAI[_currentAI];
			_currentAI++;	//x
			pos.y = myAI[_currentAI];
			_currentAI++;	//y
			pos.z = myAI[_currentAI];
			_currentAI++;	//z
			rot.x = myAI[_currentAI];
			_currentAI++;	//xr
			rot.y = myAI[_currentAI];
			_currentAI++;	//yr
			rot.z = myAI[_currentAI];
			_currentAI++;	//zr
			tempSquad.Z3.transform.position = pos;
			tempSquad.Z3.transform.eulerAngles = rot;
			tempSquad.Z3.SendMessage("setDead", myAI[_currentAI]);
			_currentAI++;
		}
		if (mySquad.Z4 != null)	//if a zombie squad exist
		{
			Vector3 pos = new Vector3();
			Vector3 rot = new Vector3();
			pos.x = myAI[_currentAI];
			_currentAI++;	//x
			pos.y = myAI[_currentAI];
			_currentAI++;	//y
			pos.z = myAI[_currentAI];
			_currentAI++;	//z
			rot.x = myAI[_currentAI];
			_currentAI++;	//xr
			rot.y = myAI[_currentAI];
			_currentAI++;	//yr
			rot.z = myAI[_currentAI];
			_currentAI++;	//zr
			tempSquad.Z4.transform.position = pos;
			tempSquad.Z4.transform.eulerAngles = rot;
			tempSquad.Z4.SendMessage("setDead", myAI[_currentAI]);
			_currentAI++;
		}
		if (mySquad.Z5 != null)	//if a zombie squad exist
		{
			Vector3 pos = new Vector3();
			Vector3 rot = new Vector3();
			pos.x = myAI[_currentAI];
			_currentAI++;	//x
			pos.y = myAI[_currentAI];
			_currentAI++;	//y
			pos.z = myAI[_currentAI];
			_currentAI++;	//z
			rot.x = myAI[_currentAI];
			_currentAI++;	//xr
			rot.y = myAI[_currentAI];
			_currentAI++;	//yr
			rot.z = myAI[_currentAI];
			_currentAI++;	//zr
			tempSquad.Z5.transform.position = pos;
			tempSquad.Z5.transform.eulerAngles = rot;
			tempSquad.Z5.SendMessage("setDead", myAI[_currentAI]);
			_currentAI++;
		}
		if (mySquad.Z6 != null)	//if a zombie squad exist
		{
			Vector3 pos = new Vector3();
			Vector3 rot = new Vector3();
			pos.x = myAI[_currentAI];
			_currentAI++;	//x
			pos.y = myAI[_currentAI];
			_currentAI++;	//y
			pos.z = myAI[_currentAI];
			_currentAI++;	//z
			rot.x = myAI[_currentAI];
			_currentAI++;	//xr
			rot.y = myAI[_currentAI];
			_currentAI++;	//yr
			rot.z = myAI[_currentAI];
			_currentAI++;	//zr
			tempSquad.Z6.transform.position = pos;
			tempSquad.Z6.transform.eulerAngles = rot;
			tempSquad.Z6.SendMessage("setDead", myAI[_currentAI]);
			_currentAI++;
		}
		if (mySquad.Z7 != null)	//if a zombie squad exist
		{
			Vector3 pos = new Vector3();
			Vector3 rot = new Vector3();
			pos.x = myAI[_currentAI];
			_currentAI++;	//x
			pos.y = myAI[_currentAI];
			_currentAI++;	//y
			pos.z = myAI[_currentAI];
			_currentAI++;	//z
			rot.x = myAI[_currentAI];
			_currentAI++;	//xr
			rot.y = myAI[_currentAI];
			_currentAI++;	//yr
			rot.z = myAI[_currentAI];
			_currentAI++;	//zr
			tempSquad.Z7.transform.position = pos;
			tempSquad.Z7.transform.eulerAngles = rot;
			tempSquad.Z7.SendMessage("setDead", myAI[_currentAI]);
			_currentAI++;
		}
		if (mySquad.Z8 != null)	//if a zombie squad exist
		{
			Vector3 pos = new Vector3();
			Vector3 rot = new Vector3();
			pos.x = myAI[_currentAI];
			_currentAI++;	//x
			pos.y = myAI[_currentAI];
			_currentAI++;	//y
			pos.z = myAI[_currentAI];
			_currentAI++;	//z
			rot.x = myAI[_currentAI];
			_currentAI++;	//xr
			rot.y = myAI[_currentAI];
			_currentAI++;	//yr
			rot.z = myAI[_currentAI];
			_currentAI++;	//zr
			tempSquad.Z8.transform.position = pos;
			tempSquad.Z8.transform.eulerAngles = rot;
			tempSquad.Z8.SendMessage("setDead", myAI[_currentAI]);
			_currentAI++;
		}
		if (mySquad.Z9 != null)	//if a zombie squad exist
		{
			Vector3 pos = new Vector3();
			Vector3 rot = new Vector3();
			pos.x = myAI[_currentAI];
			_currentAI++;	//x
			pos.y = myAI[_currentAI];
			_currentAI++;	//y
			pos.z = myAI[_currentAI];
			_currentAI++;	//z
			rot.x = myAI[_currentAI];
			_currentAI++;	//xr
			rot.y = myAI[_currentAI];
			_currentAI++;	//yr
			rot.z = myAI[_currentAI];
			_currentAI++;	//zr
			tempSquad.Z9.transform.position = pos;
			tempSquad.Z9.transform.eulerAngles = rot;
			tempSquad.Z9.SendMessage("setDead", myAI[_currentAI]);
			_currentAI++;
		}
		if (mySquad.Z10 != null)	//if a zombie squad exist
		{
			Vector3 pos = new Vector3();
			Vector3 rot = new Vector3();
			pos.x = myAI[_currentAI];
			_currentAI++;	//x
			pos.y = myAI[_currentAI];
			_currentAI++;	//y
			pos.z = myAI[_currentAI];
			_currentAI++;	//z
			rot.x = myAI[_currentAI];
			_currentAI++;	//xr
			rot.y = myAI[_currentAI];
			_currentAI++;	//yr
			rot.z = myAI[_currentAI];
			_currentAI++;	//zr
			tempSquad.Z10.transform.position = pos;
			tempSquad.Z10.transform.eulerAngles = rot;
			tempSquad.Z10.SendMessage("setDead", myAI[_currentAI]);
			_currentAI++;
		}
		if (mySquad.Z11 != null)	//if a zombie squad exist
		{
			Vector3 pos = new Vector3();
			Vector3 rot = new Vector3();
			pos.x = myAI[_currentAI];
			_currentAI++;	//x
			pos.y = myAI[_currentAI];
			_currentAI++;	//y
			pos.z = myAI[_currentAI];
			_currentAI++;	//z
			rot.x = myAI[_currentAI];
			_currentAI++;	//xr
			rot.y = myAI[_currentAI];
			_currentAI++;	//yr
			rot.z = myAI[_currentAI];
			_currentAI++;	//zr
			tempSquad.Z11.transform.position = pos;
			tempSquad.Z11.transform.eulerAngles = rot;
			tempSquad.Z11.SendMessage("setDead", myAI[_currentAI]);
			_currentAI++;
		}
		if (mySquad.Z12 != null)	//if a zombie squad exist
		{
			Vector3 pos = new Vector3();
			Vector3 rot = new Vector3();
			pos.x = myAI[_currentAI];
			_currentAI++;	//x
			pos.y = myAI[_currentAI];
			_currentAI++;	//y
			pos.z = myAI[_currentAI];
			_currentAI++;	//z
			rot.x = myAI[_currentAI];
			_currentAI++;	//xr
			rot.y = myAI[_currentAI];
			_currentAI++;	//yr
			rot.z = myAI[_currentAI];
			_currentAI++;	//zr
			tempSquad.Z12.transform.position = pos;
			tempSquad.Z12.transform.eulerAngles = rot;
			tempSquad.Z12.SendMessage("setDead", myAI[_currentAI]);
			_currentAI++;
		}
	}

	/// <summary>
	/// Writes one seven-float record for each zombie that exists into myAI, starting at _currentAI:
	/// position x, y, z, then Euler angles x, y, z, then a dead flag. Null members take no slots.
	/// Twelve members can use at most 84 slots beyond the start. The index is a value parameter, so
	/// the caller must advance its own offset by 7 for each non-null member.
	/// </summary>
	public void SaveZombie(int _currentAI, ZombieManager _mySquad)
	{
		if (_mySquad.Z1 != null)	//if a zombie squad exist
		{
			myAI[_currentAI] = _mySquad.Z1.transform.position.x;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z1.transform.position.y;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z1.transform.position.z;
			_currentAI++;
			// eulerAngles is read from the transform, so the values come back as Unity's
			// normalised angles, not necessarily the ones originally set.
			myAI[_currentAI] = _mySquad.Z1.transform.eulerAngles.x;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z1.transform.eulerAngles.y;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z1.transform.eulerAngles.z;
			_currentAI++;
			// Death is detected only by the object's name. Only the exact names "Dead" or "Dead2"
			// store 1, and any other name stores 0.
			if (_mySquad.Z1.name == "Dead" || _mySquad.Z1.name == "Dead2")
				myAI[_currentAI] = 1;
			else
				myAI[_currentAI] = 0;
			_currentAI++;
		}
		if (_mySquad.Z2 != null)	//if a zombie squad exist
		{
			myAI[_currentAI] = _mySquad.Z2.transform.position.x;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z2.transform.position.y;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z2.transform.position.z;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z2.transform.eulerAngles.x;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z2.transform.eulerAngles.y;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z2.transform.eulerAngles.z;
			_currentAI++;
			if (_mySquad.Z2.name == "Dead" || _mySquad.Z2.name == "Dead2")
				myAI[_currentAI] = 1;
			else
				myAI[_currentAI] = 0;
			_currentAI++;
		}
		if (_mySquad.Z3 != null)	//if a zombie squad exist
		{
			myAI[_currentAI] = _mySquad.Z3.transform.position.x;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z3.transform.position.y;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z3.transform.position.z;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z3.transform.eulerAngles.x;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z3.transform.eulerAngles.y;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z3.transform.eulerAngles.z;
			_currentAI++;
			if (_mySquad.Z3.name == "Dead" || _mySquad.Z3.name == "Dead2")
				myAI[_currentAI] = 1;
			else
				myAI[_currentAI] = 0;
			_currentAI++;
		}
		if (_mySquad.Z4 != null)	//if a zombie squad exist
		{
			myAI[_currentAI] = _mySquad.Z4.transform.position.x;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z4.transform.position.y;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z4.transform.position.z;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z4.transform.eulerAngles.x;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z4.transform.eulerAngles.y;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z4.transform.eulerAngles.z;
			_currentAI++;
			if (_mySquad.Z4.name == "Dead" || _mySquad.Z4.name == "Dead2")
				myAI[_currentAI] = 1;
			else
				myAI[_currentAI] = 0;
			_currentAI++;
		}
		if (_mySquad.Z5 != null)	//if a zombie squad exist
		{
			myAI[_currentAI] = _mySquad.Z5.transform.position.x;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z5.transform.position.y;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z5.transform.position.z;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z5.transform.eulerAngles.x;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z5.transform.eulerAngles.y;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z5.transform.eulerAngles.z;
			_currentAI++;
			if (_mySquad.Z5.name == "Dead" || _mySquad.Z5.name == "Dead2")
				myAI[_currentAI] = 1;
			else
				myAI[_currentAI] = 0;
			_currentAI++;
		}
		if (_mySquad.Z6 != null)	//if a zombie squad exist
		{
			myAI[_currentAI] = _mySquad.Z6.transform.position.x;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z6.transform.position.y;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z6.transform.position.z;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z6.transform.eulerAngles.x;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z6.transform.eulerAngles.y;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z6.transform.eulerAngles.z;
			_currentAI++;
			if (_mySquad.Z6.name == "Dead" || _mySquad.Z6.name == "Dead2")
				myAI[_currentAI] = 1;
			else
				myAI[_currentAI] = 0;
			_currentAI++;
		}
		if (_mySquad.Z7 != null)	//if a zombie squad exist
		{
			myAI[_currentAI] = _mySquad.Z7.transform.position.x;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z7.transform.position.y;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z7.transform.position.z;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z7.transform.eulerAngles.x;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z7.transform.eulerAngles.y;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z7.transform.eulerAngles.z;
			_currentAI++;
			if (_mySquad.Z7.name == "Dead" || _mySquad.Z7.name == "Dead2")
				myAI[_currentAI] = 1;
			else
				myAI[_currentAI] = 0;
			_currentAI++;
		}
		if (_mySquad.Z8 != null)	//if a zombie squad exist
		{
			myAI[_currentAI] = _mySquad.Z8.transform.position.x;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z8.transform.position.y;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z8.transform.position.z;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z8.transform.eulerAngles.x;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z8.transform.eulerAngles.y;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z8.transform.eulerAngles.z;
			_currentAI++;
			if (_mySquad.Z8.name == "Dead" || _mySquad.Z8.name == "Dead2")
				myAI[_currentAI] = 1;
			else
				myAI[_currentAI] = 0;
			_currentAI++;
		}
		if (_mySquad.Z9 != null)	//if a zombie squad exist
		{
			myAI[_currentAI] = _mySquad.Z9.transform.position.x;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z9.transform.position.y;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z9.transform.position.z;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z9.transform.eulerAngles.x;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z9.transform.eulerAngles.y;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z9.transform.eulerAngles.z;
			_currentAI++;
			if (_mySquad.Z9.name == "Dead" || _mySquad.Z9.name == "Dead2")
				myAI[_currentAI] = 1;
			else
				myAI[_currentAI] = 0;
			_currentAI++;
		}
		if (_mySquad.Z10 != null)	//if a zombie squad exist
		{
			myAI[_currentAI] = _mySquad.Z10.transform.position.x;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z10.transform.position.y;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z10.transform.position.z;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z10.transform.eulerAngles.x;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z10.transform.eulerAngles.y;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z10.transform.eulerAngles.z;
			_currentAI++;
			if (_mySquad.Z10.name == "Dead" || _mySquad.Z10.name == "Dead2")
				myAI[_currentAI] = 1;
			else
				myAI[_currentAI] = 0;
			_currentAI++;
		}
		if (_mySquad.Z11 != null)	//if a zombie squad exist
		{
			myAI[_currentAI] = _mySquad.Z11.transform.position.x;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z11.transform.position.y;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z11.transform.position.z;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z11.transform.eulerAngles.x;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z11.transform.eulerAngles.y;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z11.transform.eulerAngles.z;
			_currentAI++;
			if (_mySquad.Z11.name == "Dead" || _mySquad.Z11.name == "Dead2")
				myAI[_currentAI] = 1;
			else
				myAI[_currentAI] = 0;
			_currentAI++;
		}
		if (_mySquad.Z12 != null)	//if a zombie squad exist
		{
			myAI[_currentAI] = _mySquad.Z12.transform.position.x;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z12.transform.position.y;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z12.transform.position.z;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z12.transform.eulerAngles.x;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z12.transform.eulerAngles.y;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z12.transform.eulerAngles.z;
			_currentAI++;
			if (_mySquad.Z12.name == "Dead" || _mySquad.Z12.name == "Dead2")
				myAI[_currentAI] = 1;
			else
				myAI[_currentAI] = 0;
			_currentAI++;
		}
	}

	/// <summary>
	/// Saves every ItemsPick in the scene as an eight-float record: id, SaveID, position x, y, z,
	/// then Euler angles x, y, z. The records go to a general file and, for known rooms, to a
	/// per-room checkpoint file.
	/// </summary>
	public void SavePickups(int idd)
	{
		ItemsPick saveManager;
		int currentPickup = 0;
		// FindObjectsOfType returns only active objects by default, so disabled pickups are not
		// written.
		foreach (ItemsPick pickups in FindObjectsOfType<ItemsPick>())
		{
			// pickups is already an ItemsPick, so this returns that component, or another
			// ItemsPick on the same object.
			saveManager = pickups.GetComponent<ItemsPick>();
			// Each pickup takes eight slots, so the array must hold eight per pickup, or a write
			// runs past its last slot.
			myPickups[currentPickup] = saveManager.id;	currentPickup++;
			myPickups[currentPickup] = saveManager.SaveID;	currentPickup++;
			myPickups[currentPickup] = pickups.transform.position.x;	currentPickup++;
			myPickups[currentPickup] = pickups.transform.position.y;	currentPickup++;
			myPickups[currentPickup] = pickups.transform.position.z;	currentPickup++;
			myPickups[currentPickup] = pickups.transform.eulerAngles.x;	currentPickup++;
			myPickups[currentPickup] = pickups.transform.eulerAngles.y;	currentPickup++;
			myPickups[currentPickup] = pickups.transform.eulerAngles.z;	currentPickup++;
		}

		//Fills blank slots for when we attemp to load PickupManager.
		for (int i = currentPickup; i < myPickups.Length; i++) {
			// -100 marks unused slots so a loader can tell where real records end. With 3 pickups,
			// slots 24 to the last one become -100. This assumes no real id, SaveID or coordinate
			// equals -100.
			myPickups[i] = -100;
		}

		//Saves the pickups if we want to save on a temps file. 
		ES3.Save("BENEATH_Pickup", myPickups, "MySave/" + "cysatro_Pup1.txt");


		// Only the listed currentSaveID values map to a room folder. Any other value leaves
		// saveThis empty, so only the general file above is written.
		string saveThis = "";
		// The IDs are not consecutive, so a new room needs its own line here.
		if (currentSaveID == 35) saveThis = "Cysatro_1";	//room 1
		if (currentSaveID == 37) saveThis = "Cysatro_2";	//room 2
		if (currentSaveID == 40) saveThis = "Cysatro_3";	//room 3
		if (currentSaveID == 41) saveThis = "Cysatro_4";	//room 4
		if (currentSaveID == 43) saveThis = "Cysatro_5";	//room 5
		if (currentSaveID == 46) saveThis = "Cysatro_6";	//room 6
		if (currentSaveID == 48) saveThis = "Cysatro_7";	//room 7
		if (currentSaveID == 49) saveThis = "Cysatro_8";	//room 8
		if (currentSaveID == 50) saveThis = "Cysatro_9";	//room 9
		if (currentSaveID == 53) saveThis = "Cysatro_10";	//room 10
		if (currentSaveID == 54) saveThis = "Cysatro_11";	//room 11
		if (currentSaveID == 55) saveThis = "Cysatro_12";	//room 12
		if (currentSaveID == 56) saveThis = "Cysatro_13";	//room 13
		if (currentSaveID == 57) saveThis = "Cysatro_14";	//room 14
		if (currentSaveID == 58) saveThis = "Cysatro_15";	//room 15
		if (currentSaveID == 59) saveThis = "Cysatro_16";	//room 16
		if (currentSaveID == 60) saveThis = "Cysatro_17";	//room 17
		if (currentSaveID == 61) saveThis = "Cysatro_18";	//room 18

		// Both files use the same key, "BENEATH_Pickup", and the same filename. The only
		// difference is the per-room folder under Path_to_Save.
		if (saveThis != "")
		{
			// Path_to_Save is concatenated directly before the room name, so it must already end
			// with a separator.
			string directory = Path_to_Save  + saveThis + "/" + "cysatro_Pup1.txt";
			ES3.Save("BENEATH_Pickup", myPickups, directory);
		}
	}
}
