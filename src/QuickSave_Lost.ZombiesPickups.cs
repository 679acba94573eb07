/*
 * Saves and restores level state as flat float arrays. Enemy slots from a squad object are written
 * seven floats each into myAI. Every active pickup is written eight floats each into myPickups and
 * saved with ES3. LoadPickups reads that file back, hides the pickups now in the scene and creates
 * one prefab instance per recognised record. LoadWoodenTables reads a separate int array and
 * replays saved joint state on each breakable table. Pickup saving and loading share only the
 * eight-float record layout and the -100 filler, so a change to one must be matched in the other.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public partial class QuickSave_Lost : MonoBehaviour
{

	/// <summary>
	/// Writes up to twelve enemy slots, Z1 to Z12, into myAI starting at _currentAI. Each present
	/// slot takes seven floats: world position x, y, z, Euler angles x, y, z, then a 1 or 0 flag. A
	/// null slot writes nothing, so later slots move down. For example, starting at 0 with Z1 null
	/// and Z2 set, Z2 fills indices 0 to 6 and Z3 starts at 7.
	/// </summary>
	public void SaveZombie(int _currentAI, ZombieManager _mySquad)
	{

		//Z1 Spawn ***************
		if ((_mySquad.Z1 != null))
		{
			// Position comes from transform.position, which is world space, so the saved values
			// don't depend on the enemy's parent.
			myAI[_currentAI] = _mySquad.Z1.transform.position.x;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z1.transform.position.y;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z1.transform.position.z;
			_currentAI++;

			// eulerAngles returns Unity's 0 to 360 degree form of the rotation, so an angle of -90
			// is saved as 270.
			myAI[_currentAI] = _mySquad.Z1.transform.eulerAngles.x;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z1.transform.eulerAngles.y;
			_currentAI++;
			myAI[_currentAI] = _mySquad.Z1.transform.eulerAngles.z;
			_currentAI++;

			// The seventh float is 1 when the object's name is exactly "Dead" or "Dead2", and 0
			// otherwise. C# string == is an ordinal, case-sensitive test, so a name such as "dead"
			// counts as 0.
			if ((_mySquad.Z1.name == ("Dead")) || (_mySquad.Z1.name == ("Dead2")))
			{
				myAI[_currentAI] = 1f;
			}
			else
			{
				myAI[_currentAI] = 0f;
			}
			// Advanced after either branch, so each present slot takes exactly seven entries.
			_currentAI++;

		}

		//Z2 Spawn ***************
		if ((_mySquad.Z2 != null))
		{
			// Z2 to Z12 repeat the Z1 block field for field, so any change to the seven-float
			// layout must be made in all twelve blocks.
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

			if ((_mySquad.Z2.name == ("Dead")) || (_mySquad.Z2.name == ("Dead2")))
			{
				myAI[_currentAI] = 1f;
			}
			else
			{
				myAI[_currentAI] = 0f;
			}
			_currentAI++;

		}

		//Z3 Spawn ***************
		if ((_mySquad.Z3 != null))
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

			if ((_mySquad.Z3.name == ("Dead")) || (_mySquad.Z3.name == ("Dead2")))
			{
				myAI[_currentAI] = 1f;
			}
			else
			{
				myAI[_currentAI] = 0f;
			}
			_currentAI++;

		}

		//Z4 Spawn ***************
		if ((_mySquad.Z4 != null))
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

			if ((_mySquad.Z4.name == ("Dead")) || (_mySquad.Z4.name == ("Dead2")))
			{
				myAI[_currentAI] = 1f;
			}
			else
			{
				myAI[_currentAI] = 0f;
			}
			_currentAI++;

		}

		//Z5 Spawn ***************
		if ((_mySquad.Z5 != null))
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

			if ((_mySquad.Z5.name == ("Dead")) || (_mySquad.Z5.name == ("Dead2")))
			{
				myAI[_currentAI] = 1f;
			}
			else
			{
				myAI[_currentAI] = 0f;
			}
			_currentAI++;

		}

		//Z6 Spawn ***************
		if ((_mySquad.Z6 != null))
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

			if ((_mySquad.Z6.name == ("Dead")) || (_mySquad.Z6.name == ("Dead2")))
			{
				myAI[_currentAI] = 1f;
			}
			else
			{
				myAI[_currentAI] = 0f;
			}
			_currentAI++;

		}

		//Z7 Spawn ***************
		if ((_mySquad.Z7 != null))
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

			if ((_mySquad.Z7.name == ("Dead")) || (_mySquad.Z7.name == ("Dead2")))
			{
				myAI[_currentAI] = 1f;
			}
			else
			{
				myAI[_currentAI] = 0f;
			}
			_currentAI++;

		}

		//Z8 Spawn *************** 
		if ((_mySquad.Z8 != null))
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

			if ((_mySquad.Z8.name == ("Dead")) || (_mySquad.Z8.name == ("Dead2")))
			{
				myAI[_currentAI] = 1f;
			}
			else
			{
				myAI[_currentAI] = 0f;
			}
			_currentAI++;
		}

		//Z9 Spawn *************** 
		if ((_mySquad.Z9 != null))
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

			if ((_mySquad.Z9.name == ("Dead")) || (_mySquad.Z9.name == ("Dead2")))
			{
				myAI[_currentAI] = 1f;
			}
			else
			{
				myAI[_currentAI] = 0f;
			}
			_currentAI++;
		}

		//Z10 Spawn *************** 
		if ((_mySquad.Z10 != null))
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

			if ((_mySquad.Z10.name == ("Dead")) || (_mySquad.Z10.name == ("Dead2")))
			{
				myAI[_currentAI] = 1f;
			}
			else
			{
				myAI[_currentAI] = 0f;
			}
			_currentAI++;
		}

		//Z11 Spawn *************** 
		if ((_mySquad.Z11 != null))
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

			if ((_mySquad.Z11.name == ("Dead")) || (_mySquad.Z11.name == ("Dead2")))
			{
				myAI[_currentAI] = 1f;
			}
			else
			{
				myAI[_currentAI] = 0f;
			}
			_currentAI++;

		}

		//Z12 Spawn *************** 
		if ((_mySquad.Z12 != null))
		{
			// Z12 is the last slot. With all twelve present the final write lands at _currentAI +
			// 83, so myAI needs that many entries past the start index.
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

			if ((_mySquad.Z12.name == ("Dead")) || (_mySquad.Z12.name == ("Dead2")))
			{
				myAI[_currentAI] = 1f;
			}
			else
			{
				myAI[_currentAI] = 0f;
			}
			_currentAI++;
		}

	}

	/// <summary>
	/// Rebuilds myPickups from the pickups now in the scene and writes it to the fixed default
	/// file. When currentSaveID is one of ten known values, it also writes a copy into that slot's
	/// folder.
	/// </summary>
	public void SavePickups(int id)
	{

		// Running write position. After the loop it equals eight times the number of pickups
		// found.
		int actual_index = 0;

		// FindObjectsOfType returns only active objects, so pickups hidden by LoadPickups are left
		// out of the save. Record order follows whatever order Unity returns, and the loader does
		// not depend on it.
		foreach (ItemsPick _pickScript in GameObject.FindObjectsOfType<ItemsPick>())
		{
			ItemsPick myPick;

			// Gets the ItemsPick on the pickup's own GameObject. The id and SaveID come from it,
			// while position and rotation come from _pickScript's transform.
			myPick = _pickScript.GetComponent<ItemsPick>();

			// Record layout, eight floats: id, SaveID, position x, y, z, Euler x, y, z.
			// LoadPickups reads the fields back in this same order.
			myPickups[actual_index] = myPick.id;
			actual_index++;
			myPickups[actual_index] = myPick.SaveID;
			actual_index++;

			// World position and rotation are stored, so a pickup is restored at the same spot
			// even though the loader reparents it under PickupFolder.
			myPickups[actual_index] = _pickScript.transform.position.x;
			actual_index++;
			myPickups[actual_index] = _pickScript.transform.position.y;
			actual_index++;
			myPickups[actual_index] = _pickScript.transform.position.z;
			actual_index++;

			myPickups[actual_index] = _pickScript.transform.eulerAngles.x;
			actual_index++;
			myPickups[actual_index] = _pickScript.transform.eulerAngles.y;
			actual_index++;
			myPickups[actual_index] = _pickScript.transform.eulerAngles.z;
			actual_index++;

		}

		// Fills every unused entry up to index 4989 with -100, a value no load branch matches, so
		// records left from an earlier, larger save are not read back. For example, 3 pickups fill
		// indices 0 to 23, and 24 to 4989 become -100.
		for (int i = actual_index; i < 4990; i++)
		{
			myPickups[i] = -100;
		}

		// Always written to the shared default file under the key "BENEATH_Pickup". LoadPickups
		// reads this file when no custom level is being loaded.
		ES3.Save<float[]>("BENEATH_Pickup", myPickups, "MySave/LostCity_Pup.txt");

		string mySavefile;
		mySavefile = "";

		// Maps currentSaveID to a slot folder name: 82 to LostCity_1, 83 to LostCity_2, 88 to
		// LostCity_3, 90 to LostCity_4, 91 to LostCity_5, 92 to LostCity_6, 96 to LostCity_7, 98
		// to LostCity_8, 100 to LostCity_9 and 102 to LostCity_10. The checks are not chained with
		// else, but the values are distinct, so at most one sets the name.
		if (currentSaveID == 82)
		{
			mySavefile = "LostCity_1";
		}
		if (currentSaveID == 83)
		{
			mySavefile = "LostCity_2";
		}
		if (currentSaveID == 88)
		{
			mySavefile = "LostCity_3";
		}

		if (currentSaveID == 90)
		{
			mySavefile = "LostCity_4";
		}
		if (currentSaveID == 91)
		{
			mySavefile = "LostCity_5";
		}
		if (currentSaveID == 92)
		{
			mySavefile = "LostCity_6";
		}
		if (currentSaveID == 96)
		{
			mySavefile = "LostCity_7";
		}
		if (currentSaveID == 98)
		{
			mySavefile = "LostCity_8";
		}
		if (currentSaveID == 100)
		{
			mySavefile = "LostCity_9";
		}
		if (currentSaveID == 102)
		{
			mySavefile = "LostCity_10";
		}

		// When no ID matched, the name stays empty and only the default file is written.
		if (mySavefile != "")
		{
			// Uses the same key and file name as the default save, so LoadPickups reads either
			// with the same call and only the folder differs.
			string custompath = Path_to_Save + mySavefile + "/LostCity_Pup.txt";

			ES3.Save<float[]>("BENEATH_Pickup", myPickups, custompath);
		}

	}

	/// <summary>
	/// Restores pickups only when PickupFolder is set, canPickup is true and the chosen save file
	/// exists; otherwise the scene is left untouched. On success, every active pickup is
	/// deactivated and one new prefab instance is created per recognised record.
	/// </summary>
	public void LoadPickups(int id)
	{

		int actual_index = 0;

		// Stays false unless a file was actually read. It guards the hide-and-rebuild step below,
		// so a missing file never empties the scene.
		bool canload = false;

		if (PickupFolder != null)
		{
			// Without a custom level, reads the shared default file that SavePickups always
			// writes.
			if (Load_Custom_Level == false)
			{
				if ((canPickup == true))
				{
					if (ES3.FileExists("MySave/LostCity_Pup.txt"))
					{

						canload = true;
						// Logs a fixed marker to the Unity console each time the default file is
						// loaded.
						Debug.Log("bgbg");

						// Replaces myPickups with the array from the file, -100 filler included.
						myPickups = ES3.Load<float[]>("BENEATH_Pickup", "MySave/LostCity_Pup.txt");

					}
				}
			}
			else
			{
				string mySavefile;
				mySavefile = "";

				// Same slot table as in SavePickups, keyed on Load_Custom_Slot instead of
				// currentSaveID. For example, 96 selects the LostCity_7 folder.
				if (Load_Custom_Slot == 82)
				{
					mySavefile = "LostCity_1";
				}
				if (Load_Custom_Slot == 83)
				{
					mySavefile = "LostCity_2";
				}
				if (Load_Custom_Slot == 88)
				{
					mySavefile = "LostCity_3";
				}
				if (Load_Custom_Slot == 90)
				{
					mySavefile = "LostCity_4";
				}
				if (Load_Custom_Slot == 91)
				{
					mySavefile = "LostCity_5";
				}
				if (Load_Custom_Slot == 92)
				{
					mySavefile = "LostCity_6";
				}
				if (Load_Custom_Slot == 96)
				{
					mySavefile = "LostCity_7";
				}
				if (Load_Custom_Slot == 98)
				{
					mySavefile = "LostCity_8";
				}
				if (Load_Custom_Slot == 100)
				{
					mySavefile = "LostCity_9";
				}
				if (Load_Custom_Slot == 102)
				{
					mySavefile = "LostCity_10";
				}

				string custompath = Path_to_Save + mySavefile + "/LostCity_Pup.txt";

				if ((canPickup == true))
				{
					if (ES3.FileExists(custompath))
					{

						// A missing slot file fails the FileExists test above, which leaves
						// canload false and the scene unchanged.
						myPickups = ES3.Load<float[]>("BENEATH_Pickup", custompath);
						canload = true;
					}
				}


			}


			// Only after a successful read: hides the current pickups first, then rebuilds them
			// from the records, so nothing is shown twice.
			if (canload == true)
			{

				// Deactivates the scene's pickups rather than destroying them. Because
				// FindObjectsOfType skips inactive objects, these hidden pickups are not picked up
				// again by the next SavePickups.
				foreach (ItemsPick _pickScript in GameObject.FindObjectsOfType<ItemsPick>())
				{
					_pickScript.gameObject.active = false;
				}

				actual_index = 0;
				// Records are 8 floats long and start at index 0. Each matching branch advances
				// actual_index 7 times and the loop's own increment adds the eighth, so the next
				// pass lands on the next record's id. A record that matches no id, such as the
				// -100 filler, is skipped whole the same way.
				for (; actual_index < 4490; actual_index++)
				{
					// Ids are compared as floats. Whole numbers such as 81 are stored exactly in a
					// float, so this equality test matches what SavePickups wrote.
					if (myPickups[actual_index] == 81f)
					{
						float item81ID;
						float item81SaveID;
						// The first field is the id, already known to be 81 here. The index then
						// walks through the remaining seven fields of the same record.
						item81ID = myPickups[actual_index];
						actual_index++;
						item81SaveID = myPickups[actual_index];

						GameObject newPickUp;
						// Instantiate clones the prefab with the prefab's own transform. The saved
						// position and rotation are applied just after.
						newPickUp = (GameObject)Instantiate(_PaintParts);
						actual_index++;
						Vector3 newVect1;
						newVect1.x = myPickups[actual_index];
						actual_index++;
						newVect1.y = myPickups[actual_index];
						actual_index++;
						newVect1.z = myPickups[actual_index];

						// The position is set before parenting. Assigning transform.parent keeps
						// the world position, so the saved world coordinates survive the move
						// under PickupFolder.
						newPickUp.transform.position = newVect1;
						actual_index++;
						Vector3 newVect2;
						newVect2.x = myPickups[actual_index];
						actual_index++;
						newVect2.y = myPickups[actual_index];
						actual_index++;
						newVect2.z = myPickups[actual_index];

						newPickUp.transform.eulerAngles = newVect2;

						// Every restored pickup ends up under PickupFolder, whatever its parent
						// was when saved.
						newPickUp.transform.parent = PickupFolder.transform;

						// SendMessage calls setID and setSaveID on each component of the new
						// object that defines them, restoring the identifiers the pickup had when
						// saved. With the default options, Unity logs an error if no component
						// receives the message.
						newPickUp.SendMessage("setID", item81ID);
						newPickUp.SendMessage("setSaveID", item81SaveID);

					}
					else if (myPickups[actual_index] == 80f)
					{
						// Ids 80, 79 and 78 each choose their own scrap prefab. Field handling is
						// identical to the 81 branch.
						float item80ID;
						float item80SaveID;
						item80ID = myPickups[actual_index];
						actual_index++;
						item80SaveID = myPickups[actual_index];

						GameObject newPickUp;
						newPickUp = (GameObject)Instantiate(_MetalScrap3);
						actual_index++;
						Vector3 newVect1;
						newVect1.x = myPickups[actual_index];
						actual_index++;
						newVect1.y = myPickups[actual_index];
						actual_index++;
						newVect1.z = myPickups[actual_index];

						newPickUp.transform.position = newVect1;
						actual_index++;
						Vector3 newVect2;
						newVect2.x = myPickups[actual_index];
						actual_index++;
						newVect2.y = myPickups[actual_index];
						actual_index++;
						newVect2.z = myPickups[actual_index];

						newPickUp.transform.eulerAngles = newVect2;

						newPickUp.transform.parent = PickupFolder.transform;

						newPickUp.SendMessage("setID", item80ID);
						newPickUp.SendMessage("setSaveID", item80SaveID);

					}
					else if (myPickups[actual_index] == 79f)
					{
						float item79ID;
						float item79SaveID;
						item79ID = myPickups[actual_index];
						actual_index++;
						item79SaveID = myPickups[actual_index];

						GameObject newPickUp;
						newPickUp = (GameObject)Instantiate(_MetalScrap2);
						actual_index++;
						Vector3 newVect1;
						newVect1.x = myPickups[actual_index];
						actual_index++;
						newVect1.y = myPickups[actual_index];
						actual_index++;
						newVect1.z = myPickups[actual_index];

						newPickUp.transform.position = newVect1;
						actual_index++;
						Vector3 newVect2;
						newVect2.x = myPickups[actual_index];
						actual_index++;
						newVect2.y = myPickups[actual_index];
						actual_index++;
						newVect2.z = myPickups[actual_index];

						newPickUp.transform.eulerAngles = newVect2;

						newPickUp.transform.parent = PickupFolder.transform;

						newPickUp.SendMessage("setID", item79ID);
						newPickUp.SendMessage("setSaveID", item79SaveID);

					}
					else if (myPickups[actual_index] == 78f)
					{
						float item78ID;
						float item78SaveID;
						item78ID = myPickups[actual_index];
						actual_index++;
						item78SaveID = myPickups[actual_index];

						GameObject newPickUp;
						newPickUp = (GameObject)Instantiate(_MetalScrap1);
						actual_index++;
						Vector3 newVect1;
						newVect1.x = myPickups[actual_index];
						actual_index++;
						newVect1.y = myPickups[actual_index];
						actual_index++;
						newVect1.z = myPickups[actual_index];

						newPickUp.transform.position = newVect1;
						actual_index++;
						Vector3 newVect2;
						newVect2.x = myPickups[actual_index];
						actual_index++;
						newVect2.y = myPickups[actual_index];
						actual_index++;
						newVect2.z = myPickups[actual_index];

						newPickUp.transform.eulerAngles = newVect2;

						newPickUp.transform.parent = PickupFolder.transform;

						newPickUp.SendMessage("setID", item78ID);
						newPickUp.SendMessage("setSaveID", item78SaveID);

					}

					else if (myPickups[actual_index] == 607f)
					{
						// Id 607 selects _Battery. Ids are not a contiguous range, so each one
						// needs its own branch in this chain.
						float _id;
						float _SaveID;
						_id = myPickups[actual_index];
						actual_index++;
						_SaveID = myPickups[actual_index];

						GameObject newPickUp;
						newPickUp = (GameObject)Instantiate(_Battery);
						actual_index++;
						Vector3 newVect1;
						newVect1.x = myPickups[actual_index];
						actual_index++;
						newVect1.y = myPickups[actual_index];
						actual_index++;
						newVect1.z = myPickups[actual_index];

						newPickUp.transform.position = newVect1;
						actual_index++;
						Vector3 newVect2;
						newVect2.x = myPickups[actual_index];
						actual_index++;
						newVect2.y = myPickups[actual_index];
						actual_index++;
						newVect2.z = myPickups[actual_index];

						newPickUp.transform.eulerAngles = newVect2;

						newPickUp.transform.parent = PickupFolder.transform;

						newPickUp.SendMessage("setID", _id);
						newPickUp.SendMessage("setSaveID", _SaveID);

					}

					else if (myPickups[actual_index] == 8f)
					{
						float _id;
						float _SaveID;
						_id = myPickups[actual_index];
						actual_index++;
						_SaveID = myPickups[actual_index];

						GameObject newPickUp;
						newPickUp = (GameObject)Instantiate(_Drugs);
						actual_index++;
						Vector3 newVect1;
						newVect1.x = myPickups[actual_index];
						actual_index++;
						newVect1.y = myPickups[actual_index];
						actual_index++;
						newVect1.z = myPickups[actual_index];

						newPickUp.transform.position = newVect1;
						actual_index++;
						Vector3 newVect2;
						newVect2.x = myPickups[actual_index];
						actual_index++;
						newVect2.y = myPickups[actual_index];
						actual_index++;
						newVect2.z = myPickups[actual_index];

						newPickUp.transform.eulerAngles = newVect2;

						newPickUp.transform.parent = PickupFolder.transform;

						newPickUp.SendMessage("setID", _id);
						newPickUp.SendMessage("setSaveID", _SaveID);

					}

					else if (myPickups[actual_index] == 0f)
					{
						// Id 0 is a real item here, selecting _Glock. A zero filler would spawn a
						// _Glock for every empty record, which is why the save pads with -100.
						float _id;
						float _SaveID;
						_id = myPickups[actual_index];
						actual_index++;
						_SaveID = myPickups[actual_index];

						GameObject newPickUp;
						newPickUp = (GameObject)Instantiate(_Glock);
						actual_index++;
						Vector3 newVect1;
						newVect1.x = myPickups[actual_index];
						actual_index++;
						newVect1.y = myPickups[actual_index];
						actual_index++;
						newVect1.z = myPickups[actual_index];

						newPickUp.transform.position = newVect1;
						actual_index++;
						Vector3 newVect2;
						newVect2.x = myPickups[actual_index];
						actual_index++;
						newVect2.y = myPickups[actual_index];
						actual_index++;
						newVect2.z = myPickups[actual_index];

						newPickUp.transform.eulerAngles = newVect2;

						newPickUp.transform.parent = PickupFolder.transform;

						newPickUp.SendMessage("setID", _id);
						newPickUp.SendMessage("setSaveID", _SaveID);

					}
					else if (myPickups[actual_index] == 1f)
					{
						float _id;
						float _SaveID;
						_id = myPickups[actual_index];
						actual_index++;
						_SaveID = myPickups[actual_index];

						GameObject newPickUp;
						newPickUp = (GameObject)Instantiate(_Shotgun);
						actual_index++;
						Vector3 newVect1;
						newVect1.x = myPickups[actual_index];
						actual_index++;
						newVect1.y = myPickups[actual_index];
						actual_index++;
						newVect1.z = myPickups[actual_index];

						newPickUp.transform.position = newVect1;
						actual_index++;
						Vector3 newVect2;
						newVect2.x = myPickups[actual_index];
						actual_index++;
						newVect2.y = myPickups[actual_index];
						actual_index++;
						newVect2.z = myPickups[actual_index];

						newPickUp.transform.eulerAngles = newVect2;

						newPickUp.transform.parent = PickupFolder.transform;

						newPickUp.SendMessage("setID", _id);
						newPickUp.SendMessage("setSaveID", _SaveID);

					}

					else if (myPickups[actual_index] == 2f)
					{
						// Example: the record 2, 14, 1.5, 0, -3, 0, 90, 0 gives a _Scar instance
						// at (1.5, 0, -3), turned 90 degrees about y. It then gets setID(2) and
						// setSaveID(14), and the branch finishes on the record's last index.
						float _id;
						float _SaveID;
						_id = myPickups[actual_index];
						actual_index++;
						_SaveID = myPickups[actual_index];

						GameObject newPickUp;
						newPickUp = (GameObject)Instantiate(_Scar);
						actual_index++;
						Vector3 newVect1;
						newVect1.x = myPickups[actual_index];
						actual_index++;
						newVect1.y = myPickups[actual_index];
						actual_index++;
						newVect1.z = myPickups[actual_index];

						newPickUp.transform.position = newVect1;
						actual_index++;
						Vector3 newVect2;
						newVect2.x = myPickups[actual_index];
						actual_index++;
						newVect2.y = myPickups[actual_index];
						actual_index++;
						newVect2.z = myPickups[actual_index];

						newPickUp.transform.eulerAngles = newVect2;

						newPickUp.transform.parent = PickupFolder.transform;

						newPickUp.SendMessage("setID", _id);
						newPickUp.SendMessage("setSaveID", _SaveID);

					}

					else if (myPickups[actual_index] == 4f)
					{
						float _id;
						float _SaveID;
						_id = myPickups[actual_index];
						actual_index++;
						_SaveID = myPickups[actual_index];

						GameObject newPickUp;
						newPickUp = (GameObject)Instantiate(_PistolAmmo_Box);
						actual_index++;
						Vector3 newVect1;
						newVect1.x = myPickups[actual_index];
						actual_index++;
						newVect1.y = myPickups[actual_index];
						actual_index++;
						newVect1.z = myPickups[actual_index];

						newPickUp.transform.position = newVect1;
						actual_index++;
						Vector3 newVect2;
						newVect2.x = myPickups[actual_index];
						actual_index++;
						newVect2.y = myPickups[actual_index];
						actual_index++;
						newVect2.z = myPickups[actual_index];

						newPickUp.transform.eulerAngles = newVect2;

						newPickUp.transform.parent = PickupFolder.transform;

						newPickUp.SendMessage("setID", _id);
						newPickUp.SendMessage("setSaveID", _SaveID);

					}

					else if (myPickups[actual_index] == 5f)
					{
						float _id;
						float _SaveID;
						_id = myPickups[actual_index];
						actual_index++;
						_SaveID = myPickups[actual_index];

						GameObject newPickUp;
						newPickUp = (GameObject)Instantiate(_ShotgunAmmoBox);
						actual_index++;
						Vector3 newVect1;
						newVect1.x = myPickups[actual_index];
						actual_index++;
						newVect1.y = myPickups[actual_index];
						actual_index++;
						newVect1.z = myPickups[actual_index];

						newPickUp.transform.position = newVect1;
						actual_index++;
						Vector3 newVect2;
						newVect2.x = myPickups[actual_index];
						actual_index++;
						newVect2.y = myPickups[actual_index];
						actual_index++;
						newVect2.z = myPickups[actual_index];

						newPickUp.transform.eulerAngles = newVect2;

						newPickUp.transform.parent = PickupFolder.transform;

						newPickUp.SendMessage("setID", _id);
						newPickUp.SendMessage("setSaveID", _SaveID);

					}

					else if (myPickups[actual_index] == 7f)
					{
						float _id;
						float _SaveID;
						_id = myPickups[actual_index];
						actual_index++;
						_SaveID = myPickups[actual_index];

						GameObject newPickUp;
						newPickUp = (GameObject)Instantiate(_Grenades);
						actual_index++;
						Vector3 newVect1;
						newVect1.x = myPickups[actual_index];
						actual_index++;
						newVect1.y = myPickups[actual_index];
						actual_index++;
						newVect1.z = myPickups[actual_index];

						newPickUp.transform.position = newVect1;
						actual_index++;
						Vector3 newVect2;
						newVect2.x = myPickups[actual_index];
						actual_index++;
						newVect2.y = myPickups[actual_index];
						actual_index++;
						newVect2.z = myPickups[actual_index];

						newPickUp.transform.eulerAngles = newVect2;

						newPickUp.transform.parent = PickupFolder.transform;

						newPickUp.SendMessage("setID", _id);
						newPickUp.SendMessage("setSaveID", _SaveID);

					}

					else if (myPickups[actual_index] == 6f)
					{
						// Id 6 instantiates the same _PistolAmmo_Box prefab as id 4. It still
						// receives 6 through setID, so the restored pickup keeps its saved id.
						float _id;
						float _SaveID;
						_id = myPickups[actual_index];
						actual_index++;
						_SaveID = myPickups[actual_index];

						GameObject newPickUp;
						newPickUp = (GameObject)Instantiate(_PistolAmmo_Box);
						actual_index++;
						Vector3 newVect1;
						newVect1.x = myPickups[actual_index];
						actual_index++;
						newVect1.y = myPickups[actual_index];
						actual_index++;
						newVect1.z = myPickups[actual_index];

						newPickUp.transform.position = newVect1;
						actual_index++;
						Vector3 newVect2;
						newVect2.x = myPickups[actual_index];
						actual_index++;
						newVect2.y = myPickups[actual_index];
						actual_index++;
						newVect2.z = myPickups[actual_index];

						newPickUp.transform.eulerAngles = newVect2;

						newPickUp.transform.parent = PickupFolder.transform;

						newPickUp.SendMessage("setID", _id);
						newPickUp.SendMessage("setSaveID", _SaveID);

					}

					else if (myPickups[actual_index] == 3f)
					{
						float _id;
						float _SaveID;
						_id = myPickups[actual_index];
						actual_index++;
						_SaveID = myPickups[actual_index];

						GameObject newPickUp;
						newPickUp = (GameObject)Instantiate(_Machinegun_Clip);
						actual_index++;
						Vector3 newVect1;
						newVect1.x = myPickups[actual_index];
						actual_index++;
						newVect1.y = myPickups[actual_index];
						actual_index++;
						newVect1.z = myPickups[actual_index];

						newPickUp.transform.position = newVect1;
						actual_index++;
						Vector3 newVect2;
						newVect2.x = myPickups[actual_index];
						actual_index++;
						newVect2.y = myPickups[actual_index];
						actual_index++;
						newVect2.z = myPickups[actual_index];

						newPickUp.transform.eulerAngles = newVect2;

						newPickUp.transform.parent = PickupFolder.transform;

						newPickUp.SendMessage("setID", _id);
						newPickUp.SendMessage("setSaveID", _SaveID);

					}

					else if (myPickups[actual_index] == 9f)
					{
						float _id;
						float _SaveID;
						_id = myPickups[actual_index];
						actual_index++;
						_SaveID = myPickups[actual_index];

						GameObject newPickUp;
						newPickUp = (GameObject)Instantiate(_10mmClip);
						actual_index++;
						Vector3 newVect1;
						newVect1.x = myPickups[actual_index];
						actual_index++;
						newVect1.y = myPickups[actual_index];
						actual_index++;
						newVect1.z = myPickups[actual_index];

						newPickUp.transform.position = newVect1;
						actual_index++;
						Vector3 newVect2;
						newVect2.x = myPickups[actual_index];
						actual_index++;
						newVect2.y = myPickups[actual_index];
						actual_index++;
						newVect2.z = myPickups[actual_index];

						newPickUp.transform.eulerAngles = newVect2;

						newPickUp.transform.parent = PickupFolder.transform;

						newPickUp.SendMessage("setID", _id);
						newPickUp.SendMessage("setSaveID", _SaveID);

					}

					else if (myPickups[actual_index] == -5f)
					{
						// A negative id, -5, is a valid item. Only values that match no branch,
						// such as the -100 filler, fall through to the skip below.
						float _id;
						float _SaveID;
						_id = myPickups[actual_index];
						actual_index++;
						_SaveID = myPickups[actual_index];

						GameObject newPickUp;
						newPickUp = (GameObject)Instantiate(_DoubleShotgun);
						actual_index++;
						Vector3 newVect1;
						newVect1.x = myPickups[actual_index];
						actual_index++;
						newVect1.y = myPickups[actual_index];
						actual_index++;
						newVect1.z = myPickups[actual_index];

						newPickUp.transform.position = newVect1;
						actual_index++;
						Vector3 newVect2;
						newVect2.x = myPickups[actual_index];
						actual_index++;
						newVect2.y = myPickups[actual_index];
						actual_index++;
						newVect2.z = myPickups[actual_index];

						newPickUp.transform.eulerAngles = newVect2;

						newPickUp.transform.parent = PickupFolder.transform;

						newPickUp.SendMessage("setID", _id);
						newPickUp.SendMessage("setSaveID", _SaveID);

					}
					else
					{
						// Records of any other type, and the -100 filler, are skipped whole.
						actual_index += 7;
					}

				}
			}
		}
	}

	/// <summary>
	/// Replays saved breakage on every active BreakTable. The int array is read as triples of table
	/// ID, joint-1 flag and joint-2 flag, and a flag of 0 calls the matching loadJoint method on
	/// that table.
	/// </summary>
	public void LoadWoodenTables(int id)
	{

		// Read from the fixed default file under the key "BENEATH_Tables", with no slot folder, so
		// custom slots don't affect table state.
		myWoodBreak = ES3.Load<int[]>("BENEATH_Tables", "MySave/LostCity_saveTb.txt");
		foreach (BreakTable _pickScript in GameObject.FindObjectsOfType<BreakTable>())
		{

			BreakTable myPick;

			myPick = _pickScript.GetComponent<BreakTable>();

			// Scans indices 0 to 289, so only triples starting at 0, 3, 6 up to 288 can match a
			// table.
			for (int ind = 0; ind < 290; ind++)
			{

				// The modulo test lets only the first int of a triple match a table ID, so a flag
				// that happens to equal an ID is never taken for one. For example, for a table
				// with ID 5 and the data 5, 0, 1, only loadJoint1 is called.
				if (ind % 3 == 0 && myWoodBreak[ind] == myPick.ID)
				{

					ind++;
					// A flag of 0 triggers loadJoint1. Any other value leaves the first joint as
					// the scene has it.
					if (myWoodBreak[ind] == 0)
					{
						myPick.loadJoint1();
					}
					ind++;
					// Same rule for the second joint, read from the third int of the triple.
					if (myWoodBreak[ind] == 0)
					{
						myPick.loadJoint2();
					}

					// Pushes ind past the loop bound, so the scan stops at the first triple with
					// this table's ID. A later triple with the same ID is ignored.
					ind = 1000;

				}

			}
		}

	}
}
