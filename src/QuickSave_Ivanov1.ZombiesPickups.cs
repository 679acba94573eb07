/*
 * Saves and restores zombie squad state and scene pickups as flat float arrays held in this
 * partial class's fields. SaveZombie writes seven floats per present squad member into myAI, and
 * LoadZombie reads the same layout back and applies it to tempSquad's members. SavePickups packs
 * eight floats per active ItemsPick into myPickups, pads the rest with -100, and writes the array
 * with ES3 to one or two files. Load and save only line up when they visit the same members in the
 * same order with the same ones present, because nothing in the arrays marks where a record
 * starts.
 */
using UnityEngine;

public partial class QuickSave_Ivanov1 : MonoBehaviour {

	/// <summary>
	/// Reads zombie records from myAI starting one slot after _currentAI and applies them to
	/// tempSquad's members. mySquad only decides which of Z1 to Z12 have a record: each non-null
	/// member consumes exactly seven slots, in order Z1 to Z12, and null members consume none. For
	/// example, with _currentAI 10 and only Z1 and Z3 present, Z1 reads 11 to 17 and Z3 reads 18 to
	/// 24. The index is a value parameter and nothing is returned, so the caller does not learn
	/// where the records ended.
	/// </summary>
	public void LoadZombie(int _currentAI, ZombieManager mySquad) {

		// Each block fills both vectors component by component before assigning them, so all three
		// fields are set on every path that uses them.
		Vector3 _tempPos, _tempRot;

		// Steps past the count slot before the first record, whether or not Z1 is present.
		_currentAI = _currentAI + 1;
		if (mySquad.Z1 != null)
		{
			// Slot order within a record is position x, y, z, then Euler x, y, z, then the dead
			// flag. It must stay identical to the order SaveZombie writes.
			_tempPos.x = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempPos.y = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempPos.z = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.x = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.y = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.z = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			// Position and rotation are independent, so Euler angles taken from
			// transform.eulerAngles at save time reproduce the same orientation here.
			tempSquad.Z1.transform.position = _tempPos;
			tempSquad.Z1.transform.eulerAngles = _tempRot;
			// The seventh slot is the dead flag: 1 when the saved object was named "Dead" or
			// "Dead2", otherwise 0. It is logged and then sent unchanged as a float to every
			// setDead method on the object through SendMessage. With the default options, Unity
			// logs an error if no component there has such a method.
			Debug.Log(myAI[(_currentAI)]);
			tempSquad.Z1.SendMessage("setDead", myAI[(_currentAI)]);
			// Stepping past the flag leaves the index on the first slot of the next present
			// member's record.
			_currentAI = _currentAI + 1;
		}

		// Same seven-slot read, repeated for Z2 through Z12. Each block runs only if that member
		// is non-null, so the offsets match the saved data only when the same members are present
		// as at save time.
		if (mySquad.Z2 != null)
		{
			_tempPos.x = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempPos.y = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempPos.z = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.x = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.y = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.z = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			tempSquad.Z2.transform.position = _tempPos;
			tempSquad.Z2.transform.eulerAngles = _tempRot;
			Debug.Log(myAI[(_currentAI)]);
			tempSquad.Z2.SendMessage("setDead", myAI[(_currentAI)]);
			_currentAI = _currentAI + 1;
		}
		if (mySquad.Z3 != null)
		{
			_tempPos.x = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempPos.y = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempPos.z = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.x = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.y = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.z = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			tempSquad.Z3.transform.position = _tempPos;
			tempSquad.Z3.transform.eulerAngles = _tempRot;
			Debug.Log(myAI[(_currentAI)]);
			tempSquad.Z3.SendMessage("setDead", myAI[(_currentAI)]);
			_currentAI = _currentAI + 1;
		}
		if (mySquad.Z4 != null)
		{
			_tempPos.x = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempPos.y = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempPos.z = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.x = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.y = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.z = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			tempSquad.Z4.transform.position = _tempPos;
			tempSquad.Z4.transform.eulerAngles = _tempRot;
			Debug.Log(myAI[(_currentAI)]);
			tempSquad.Z4.SendMessage("setDead", myAI[(_currentAI)]);
			_currentAI = _currentAI + 1;
		}
		if (mySquad.Z5 != null)
		{
			_tempPos.x = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempPos.y = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempPos.z = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.x = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.y = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.z = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			tempSquad.Z5.transform.position = _tempPos;
			tempSquad.Z5.transform.eulerAngles = _tempRot;
			Debug.Log(myAI[(_currentAI)]);
			tempSquad.Z5.SendMessage("setDead", myAI[(_currentAI)]);
			_currentAI = _currentAI + 1;
		}
		if (mySquad.Z6 != null)
		{
			_tempPos.x = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempPos.y = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempPos.z = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.x = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.y = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.z = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			tempSquad.Z6.transform.position = _tempPos;
			tempSquad.Z6.transform.eulerAngles = _tempRot;
			Debug.Log(myAI[(_currentAI)]);
			tempSquad.Z6.SendMessage("setDead", myAI[(_currentAI)]);
			_currentAI = _currentAI + 1;
		}
		if (mySquad.Z7 != null)
		{
			_tempPos.x = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempPos.y = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempPos.z = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.x = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.y = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.z = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			tempSquad.Z7.transform.position = _tempPos;
			tempSquad.Z7.transform.eulerAngles = _tempRot;
			Debug.Log(myAI[(_currentAI)]);
			tempSquad.Z7.SendMessage("setDead", myAI[(_currentAI)]);
			_currentAI = _currentAI + 1;
		}
		if (mySquad.Z8 != null)
		{
			_tempPos.x = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempPos.y = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempPos.z = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.x = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.y = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.z = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			tempSquad.Z8.transform.position = _tempPos;
			tempSquad.Z8.transform.eulerAngles = _tempRot;
			Debug.Log(myAI[(_currentAI)]);
			tempSquad.Z8.SendMessage("setDead", myAI[(_currentAI)]);
			_currentAI = _currentAI + 1;
		}
		if (mySquad.Z9 != null)
		{
			_tempPos.x = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempPos.y = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempPos.z = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.x = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.y = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.z = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			tempSquad.Z9.transform.position = _tempPos;
			tempSquad.Z9.transform.eulerAngles = _tempRot;
			Debug.Log(myAI[(_currentAI)]);
			tempSquad.Z9.SendMessage("setDead", myAI[(_currentAI)]);
			_currentAI = _currentAI + 1;
		}
		if (mySquad.Z10 != null)
		{
			_tempPos.x = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempPos.y = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempPos.z = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.x = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.y = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.z = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			tempSquad.Z10.transform.position = _tempPos;
			tempSquad.Z10.transform.eulerAngles = _tempRot;
			Debug.Log(myAI[(_currentAI)]);
			tempSquad.Z10.SendMessage("setDead", myAI[(_currentAI)]);
			_currentAI = _currentAI + 1;
		}
		if (mySquad.Z11 != null)
		{
			_tempPos.x = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempPos.y = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempPos.z = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.x = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.y = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.z = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			tempSquad.Z11.transform.position = _tempPos;
			tempSquad.Z11.transform.eulerAngles = _tempRot;
			Debug.Log(myAI[(_currentAI)]);
			tempSquad.Z11.SendMessage("setDead", myAI[(_currentAI)]);
			_currentAI = _currentAI + 1;
		}
		// Z12 is the last member. With all twelve present, the highest index read is the entry
		// index plus 84, and myAI must be long enough for that or the indexing throws.
		if (mySquad.Z12 != null)
		{
			_tempPos.x = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempPos.y = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempPos.z = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.x = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.y = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			_tempRot.z = myAI[(_currentAI)];
			_currentAI = _currentAI + 1;
			tempSquad.Z12.transform.position = _tempPos;
			tempSquad.Z12.transform.eulerAngles = _tempRot;
			Debug.Log(myAI[(_currentAI)]);
			tempSquad.Z12.SendMessage("setDead", myAI[(_currentAI)]);
			_currentAI = _currentAI + 1;
		}
	}

	/// <summary>
	/// Writes the same seven-slot records that LoadZombie reads, but the first record starts at
	/// _currentAI itself rather than one slot after it. Reading them back therefore lines up when
	/// LoadZombie is given an index one lower than the one used here. No count slot is written by
	/// this method.
	/// </summary>
	public void SaveZombie(int _currentAI, ZombieManager _mySquad)
	{
		// Null members write nothing and take no slots, so the number of records equals the number
		// of non-null members, from 0 to 12.
		if (_mySquad.Z1 != null)
		{
			// Values come from world-space transform.position and eulerAngles, the same properties
			// LoadZombie assigns back.
			myAI[(_currentAI)] = _mySquad.Z1.transform.position.x;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z1.transform.position.y;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z1.transform.position.z;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z1.transform.eulerAngles.x;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z1.transform.eulerAngles.y;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z1.transform.eulerAngles.z;
			_currentAI = _currentAI + 1;
			// Death is derived from the GameObject's name alone. C# string equality is ordinal and
			// case-sensitive, so only exactly "Dead" or "Dead2" stores 1f, and any other name,
			// including a different capitalisation, stores 0f.
			if (_mySquad.Z1.name == "Dead" || _mySquad.Z1.name == "Dead2")
			{
				myAI[(_currentAI)] = 1f;
			}
			else
			{
				myAI[(_currentAI)] = 0f;
			}
			// Leaves the index on the slot after the flag, where the next present member's record
			// begins.
			_currentAI = _currentAI + 1;
		}
		// Z2 to Z12 repeat the block. With all twelve present, the method writes 84 slots,
		// _currentAI through _currentAI plus 83, and throws if myAI is shorter.
		if (_mySquad.Z2 != null)
		{
			myAI[(_currentAI)] = _mySquad.Z2.transform.position.x;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z2.transform.position.y;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z2.transform.position.z;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z2.transform.eulerAngles.x;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z2.transform.eulerAngles.y;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z2.transform.eulerAngles.z;
			_currentAI = _currentAI + 1;
			if (_mySquad.Z2.name == "Dead" || _mySquad.Z2.name == "Dead2")
			{
				myAI[(_currentAI)] = 1f;
			}
			else
			{
				myAI[(_currentAI)] = 0f;
			}
			_currentAI = _currentAI + 1;

		}
		if (_mySquad.Z3 != null)
		{
			myAI[(_currentAI)] = _mySquad.Z3.transform.position.x;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z3.transform.position.y;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z3.transform.position.z;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z3.transform.eulerAngles.x;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z3.transform.eulerAngles.y;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z3.transform.eulerAngles.z;
			_currentAI = _currentAI + 1;
			if (_mySquad.Z3.name == "Dead" || _mySquad.Z3.name == "Dead2")
			{
				myAI[(_currentAI)] = 1f;
			}
			else
			{
				myAI[(_currentAI)] = 0f;
			}
			_currentAI = _currentAI + 1;
		}
		if (_mySquad.Z4 != null)
		{
			myAI[(_currentAI)] = _mySquad.Z4.transform.position.x;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z4.transform.position.y;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z4.transform.position.z;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z4.transform.eulerAngles.x;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z4.transform.eulerAngles.y;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z4.transform.eulerAngles.z;
			_currentAI = _currentAI + 1;
			if (_mySquad.Z4.name == "Dead" || _mySquad.Z4.name == "Dead2")
			{
				myAI[(_currentAI)] = 1f;
			}
			else
			{
				myAI[(_currentAI)] = 0f;
			}
			_currentAI = _currentAI + 1;
		}
		if (_mySquad.Z5 != null)
		{
			myAI[(_currentAI)] = _mySquad.Z5.transform.position.x;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z5.transform.position.y;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z5.transform.position.z;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z5.transform.eulerAngles.x;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z5.transform.eulerAngles.y;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z5.transform.eulerAngles.z;
			_currentAI = _currentAI + 1;
			if (_mySquad.Z5.name == "Dead" || _mySquad.Z5.name == "Dead2")
			{
				myAI[(_currentAI)] = 1f;
			}
			else
			{
				myAI[(_currentAI)] = 0f;
			}
			_currentAI = _currentAI + 1;
		}
		if (_mySquad.Z6 != null)
		{
			myAI[(_currentAI)] = _mySquad.Z6.transform.position.x;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z6.transform.position.y;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z6.transform.position.z;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z6.transform.eulerAngles.x;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z6.transform.eulerAngles.y;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z6.transform.eulerAngles.z;
			_currentAI = _currentAI + 1;
			if (_mySquad.Z6.name == "Dead" || _mySquad.Z6.name == "Dead2")
			{
				myAI[(_currentAI)] = 1f;
			}
			else
			{
				myAI[(_currentAI)] = 0f;
			}
			_currentAI = _currentAI + 1;
		}
		if (_mySquad.Z7 != null)
		{
			myAI[(_currentAI)] = _mySquad.Z7.transform.position.x;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z7.transform.position.y;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z7.transform.position.z;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z7.transform.eulerAngles.x;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z7.transform.eulerAngles.y;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z7.transform.eulerAngles.z;
			_currentAI = _currentAI + 1;
			if (_mySquad.Z7.name == "Dead" || _mySquad.Z7.name == "Dead2")
			{
				myAI[(_currentAI)] = 1f;
			}
			else
			{
				myAI[(_currentAI)] = 0f;
			}
			_currentAI = _currentAI + 1;
		}
		if (_mySquad.Z8 != null)
		{
			myAI[(_currentAI)] = _mySquad.Z8.transform.position.x;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z8.transform.position.y;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z8.transform.position.z;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z8.transform.eulerAngles.x;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z8.transform.eulerAngles.y;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z8.transform.eulerAngles.z;
			_currentAI = _currentAI + 1;
			if (_mySquad.Z8.name == "Dead" || _mySquad.Z8.name == "Dead2")
			{
				myAI[(_currentAI)] = 1f;
			}
			else
			{
				myAI[(_currentAI)] = 0f;
			}
			_currentAI = _currentAI + 1;
		}
		if (_mySquad.Z9 != null)
		{
			myAI[(_currentAI)] = _mySquad.Z9.transform.position.x;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z9.transform.position.y;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z9.transform.position.z;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z9.transform.eulerAngles.x;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z9.transform.eulerAngles.y;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z9.transform.eulerAngles.z;
			_currentAI = _currentAI + 1;
			if (_mySquad.Z9.name == "Dead" || _mySquad.Z9.name == "Dead2")
			{
				myAI[(_currentAI)] = 1f;
			}
			else
			{
				myAI[(_currentAI)] = 0f;
			}
			_currentAI = _currentAI + 1;
		}
		if (_mySquad.Z10 != null)
		{
			myAI[(_currentAI)] = _mySquad.Z10.transform.position.x;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z10.transform.position.y;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z10.transform.position.z;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z10.transform.eulerAngles.x;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z10.transform.eulerAngles.y;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z10.transform.eulerAngles.z;
			_currentAI = _currentAI + 1;
			if (_mySquad.Z10.name == "Dead" || _mySquad.Z10.name == "Dead2")
			{
				myAI[(_currentAI)] = 1f;
			}
			else
			{
				myAI[(_currentAI)] = 0f;
			}
			_currentAI = _currentAI + 1;
		}
		if (_mySquad.Z11 != null)
		{
			myAI[(_currentAI)] = _mySquad.Z11.transform.position.x;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z11.transform.position.y;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z11.transform.position.z;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z11.transform.eulerAngles.x;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z11.transform.eulerAngles.y;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z11.transform.eulerAngles.z;
			_currentAI = _currentAI + 1;
			if (_mySquad.Z11.name == "Dead" || _mySquad.Z11.name == "Dead2")
			{
				myAI[(_currentAI)] = 1f;
			}
			else
			{
				myAI[(_currentAI)] = 0f;
			}
			_currentAI = _currentAI + 1;
		}
		if (_mySquad.Z12 != null)
		{
			myAI[(_currentAI)] = _mySquad.Z12.transform.position.x;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z12.transform.position.y;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z12.transform.position.z;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z12.transform.eulerAngles.x;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z12.transform.eulerAngles.y;
			_currentAI = _currentAI + 1;
			myAI[(_currentAI)] = _mySquad.Z12.transform.eulerAngles.z;
			_currentAI = _currentAI + 1;
			if (_mySquad.Z12.name == "Dead" || _mySquad.Z12.name == "Dead2")
			{
				myAI[(_currentAI)] = 1f;
			}
			else
			{
				myAI[(_currentAI)] = 0f;
			}
			_currentAI = _currentAI + 1;
		}
	}
	/// <summary>
	/// Packs every active ItemsPick in the scene into myPickups as eight-float records, pads the
	/// rest, and writes the array with ES3 under the key "BENEATH_Pickup". id picks the file name
	/// from 3, 4 or 5; any other id still fills the array but saves nothing. currentSaveID can add
	/// a second copy inside a per-slot folder.
	/// </summary>
	public void SavePickups(int id) {
		// Running write index into myPickups. After the loop it equals eight times the number of
		// pickups found.
		int listPosition = 0;
		ItemsPick transPick;

		// FindObjectsOfType returns only active objects and in no guaranteed order, so a record's
		// position in the array does not identify which pickup it is.
		foreach (ItemsPick currentPickup in FindObjectsOfType(typeof(ItemsPick)))
		{

			// currentPickup is already an ItemsPick. GetComponent returns the first ItemsPick on
			// the same GameObject, which is this same component when the object holds only one.
			transPick = (ItemsPick)currentPickup.GetComponent<ItemsPick>();
			// Record layout: id, SaveID, position x, y, z, then Euler x, y, z. Pickup n starts at
			// 8 × n, so the second pickup begins at index 8. Both ids end up stored as floats.
			myPickups[listPosition] = transPick.id;
			listPosition = listPosition + 1; ;
			myPickups[listPosition] = transPick.SaveID;
			listPosition = listPosition + 1; ;
			// Position and rotation are world-space values read straight from the pickup's
			// transform.
			myPickups[listPosition] = currentPickup.transform.position.x;
			listPosition = listPosition + 1; ;
			myPickups[listPosition] = currentPickup.transform.position.y;
			listPosition = listPosition + 1; ;
			myPickups[listPosition] = currentPickup.transform.position.z;
			listPosition = listPosition + 1; ;
			myPickups[listPosition] = currentPickup.transform.eulerAngles.x;
			listPosition = listPosition + 1; ;
			myPickups[listPosition] = currentPickup.transform.eulerAngles.y;
			listPosition = listPosition + 1; ;
			myPickups[listPosition] = currentPickup.transform.eulerAngles.z;
			listPosition = listPosition + 1; ;
		}
		// Everything after the last record, up to the end of the array, is set to -100. This
		// covers leftovers from an earlier, longer save. With three pickups, indices 24 to the
		// last one become -100.
		for (int g = listPosition; g < myPickups.Length; g = g + 1)
		{
			// With no pickups at all, the whole array becomes -100. If more pickups exist than fit
			// in eight-slot records, the writes above throw before this loop is reached.
			myPickups[g] = -100f;
		}
		// The primary copy goes to a relative path under "MySave" with a file name chosen by id.
		// ES3 replaces any value already stored under "BENEATH_Pickup" in that file.
		if (id == 3)
		{
			ES3.Save<float[]>("BENEATH_Pickup", myPickups, "MySave/ivanov_Pup3.txt");
		}
		else if (id == 4)
		{
			ES3.Save<float[]>("BENEATH_Pickup", myPickups, "MySave/ivanov_Pup4.txt");
		}
		else if (id == 5)
		{
			ES3.Save<float[]>("BENEATH_Pickup", myPickups, "MySave/ivanov_Pup5.txt");
		}
		// Only currentSaveID values 1, 3, 5 and 6 map to a folder name. Any other value leaves
		// path empty and skips the second copy.
		string path = "";


		if (currentSaveID == 1)
		{
			path = "Ivanov_1";
		}
		if (currentSaveID == 3)
		{
			path = "Ivanov_3";
		}
		if (currentSaveID == 5)
		{
			path = "Ivanov_5";
		}
		if (currentSaveID == 6)
		{
			path = "Ivanov_6";
		}
		// Path_to_Save is joined to the folder name with no separator added, followed by
		// "/ivanov_PupN.txt". For id 4 and currentSaveID 3, the file is Path_to_Save +
		// "Ivanov_3/ivanov_Pup4.txt".
		if (path != "")
		{
			if (id == 3)
			{
				// The same array is written under the same key as the primary copy, so both files
				// hold identical pickup data.
				string path2 = Path_to_Save + path + "/ivanov_Pup3.txt"; ES3.Save<float[]>("BENEATH_Pickup", myPickups, path2); return;
			}
			else if (id == 4)
			{
				string path3 = Path_to_Save + path + "/ivanov_Pup4.txt"; ES3.Save<float[]>("BENEATH_Pickup", myPickups, path3); return;
			}
			else if (id == 5)
			{
				string path4 = Path_to_Save + path + "/ivanov_Pup5.txt"; ES3.Save<float[]>("BENEATH_Pickup", myPickups, path4); return;
			}
		}
	}
}
