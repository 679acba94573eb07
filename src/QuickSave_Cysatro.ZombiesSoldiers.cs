/*
 * Stores up to twelve zombies and five soldiers in the shared myAI array and restores them from
 * it, as one fixed-size record per non-null slot, taken in slot order with no gaps for empty
 * slots. SaveZombieL and SaveSoldiers read values from the squad they are given. LoadZombieL and
 * LoadSoldiers walk the same slots of the squad passed in and copy each record onto the matching
 * slot of the tempZombie or tempSquadSoldiers field. A zombie record holds seven values: local
 * position, Euler angles and a dead flag. A soldier record holds six: world position and Euler
 * angles. The start index is passed by value and no method returns where it stopped, so a caller
 * must work out each squad's footprint itself, and a load lines up only when the same slots are
 * non-null as when the data was saved.
 */
using UnityEngine;
using System;
using System.Xml.Serialization;
using SysObj = System.Object;

public partial class QuickSave_Cysatro : MonoBehaviour
{

    /// <summary>
    /// Writes one seven-value record for each non-null slot from Z1 to Z12, starting exactly at
    /// _currentAI. With Z1, Z2 and Z5 present and a start of 0, Z1 fills 0..6, Z2 fills 7..13 and
    /// Z5 fills 14..20, and nothing is written for Z3 and Z4. Twelve present zombies need 84
    /// consecutive entries, so myAI must reach at least index _currentAI + 83, or the write throws
    /// IndexOutOfRangeException.
    /// </summary>
    public void SaveZombieL(int _currentAI, ZombieManager _mySquad)
    {
        // A null slot is skipped rather than padded, so every later record shifts seven entries
        // earlier, and loading must see the same null pattern to stay aligned.
        if (_mySquad.Z1 != null)
        {
            // Position is saved relative to the zombie's parent, and LoadZombieL writes it back
            // through localPosition, so both sides must keep using the same space.
            myAI[_currentAI] = _mySquad.Z1.transform.localPosition.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z1.transform.localPosition.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z1.transform.localPosition.z;
            _currentAI++;

            // eulerAngles is the world-space rotation, and Unity reports each angle in the range 0
            // to 360, so restoring this triple gives the same orientation even if the rotation was
            // first set with other angle values.
            myAI[_currentAI] = _mySquad.Z1.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z1.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z1.transform.eulerAngles.z;
            _currentAI++;

            // The seventh value is 1 only when the object's name is exactly "Dead" or "Dead2".
            // String == is an ordinal, case-sensitive comparison, so a name such as "dead" or
            // "Dead3" is saved as 0.
            if ((_mySquad.Z1.name == "Dead") || (_mySquad.Z1.name == "Dead2"))
            { myAI[_currentAI] = 1; }
            else { myAI[_currentAI] = 0; }
            // Advancing past the flag leaves the index on the first entry of the next present
            // zombie's record.
            _currentAI++;
        }
        // Z2's record starts seven entries after the method's start index if Z1 was present, or at
        // the start index itself if Z1 was null.
        if (_mySquad.Z2 != null)
        {
            myAI[_currentAI] = _mySquad.Z2.transform.localPosition.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z2.transform.localPosition.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z2.transform.localPosition.z;
            _currentAI++;

            myAI[_currentAI] = _mySquad.Z2.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z2.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z2.transform.eulerAngles.z;
            _currentAI++;

            if ((_mySquad.Z2.name == "Dead") || (_mySquad.Z2.name == "Dead2"))
            { myAI[_currentAI] = 1; }
            else { myAI[_currentAI] = 0; }
            _currentAI++;
        }
        // Each earlier present slot pushes this record seven entries further: with Z1 and Z2
        // present and a start of 0, Z3 begins at 14.
        if (_mySquad.Z3 != null)
        {
            myAI[_currentAI] = _mySquad.Z3.transform.localPosition.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z3.transform.localPosition.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z3.transform.localPosition.z;
            _currentAI++;

            myAI[_currentAI] = _mySquad.Z3.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z3.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z3.transform.eulerAngles.z;
            _currentAI++;

            if ((_mySquad.Z3.name == "Dead") || (_mySquad.Z3.name == "Dead2"))
            { myAI[_currentAI] = 1; }
            else { myAI[_currentAI] = 0; }
            _currentAI++;
        }
        // With all three earlier slots present, Z4 begins at start + 21.
        if (_mySquad.Z4 != null)
        {
            myAI[_currentAI] = _mySquad.Z4.transform.localPosition.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z4.transform.localPosition.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z4.transform.localPosition.z;
            _currentAI++;

            myAI[_currentAI] = _mySquad.Z4.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z4.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z4.transform.eulerAngles.z;
            _currentAI++;

            if ((_mySquad.Z4.name == "Dead") || (_mySquad.Z4.name == "Dead2"))
            { myAI[_currentAI] = 1; }
            else { myAI[_currentAI] = 0; }
            _currentAI++;
        }
        if (_mySquad.Z5 != null)
        {
            myAI[_currentAI] = _mySquad.Z5.transform.localPosition.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z5.transform.localPosition.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z5.transform.localPosition.z;
            _currentAI++;

            myAI[_currentAI] = _mySquad.Z5.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z5.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z5.transform.eulerAngles.z;
            _currentAI++;

            if ((_mySquad.Z5.name == "Dead") || (_mySquad.Z5.name == "Dead2"))
            { myAI[_currentAI] = 1; }
            else { myAI[_currentAI] = 0; }
            _currentAI++;
        }
        // Z6 begins at start + 35 when Z1 to Z5 are all present.
        if (_mySquad.Z6 != null)
        {
            myAI[_currentAI] = _mySquad.Z6.transform.localPosition.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z6.transform.localPosition.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z6.transform.localPosition.z;
            _currentAI++;

            myAI[_currentAI] = _mySquad.Z6.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z6.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z6.transform.eulerAngles.z;
            _currentAI++;

            if ((_mySquad.Z6.name == "Dead") || (_mySquad.Z6.name == "Dead2"))
            { myAI[_currentAI] = 1; }
            else { myAI[_currentAI] = 0; }
            _currentAI++;
        }
        if (_mySquad.Z7 != null)
        {
            myAI[_currentAI] = _mySquad.Z7.transform.localPosition.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z7.transform.localPosition.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z7.transform.localPosition.z;
            _currentAI++;

            myAI[_currentAI] = _mySquad.Z7.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z7.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z7.transform.eulerAngles.z;
            _currentAI++;

            if ((_mySquad.Z7.name == "Dead") || (_mySquad.Z7.name == "Dead2"))
            { myAI[_currentAI] = 1; }
            else { myAI[_currentAI] = 0; }
            _currentAI++;
        }
        if (_mySquad.Z8 != null)
        {
            myAI[_currentAI] = _mySquad.Z8.transform.localPosition.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z8.transform.localPosition.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z8.transform.localPosition.z;
            _currentAI++;

            myAI[_currentAI] = _mySquad.Z8.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z8.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z8.transform.eulerAngles.z;
            _currentAI++;

            if ((_mySquad.Z8.name == "Dead") || (_mySquad.Z8.name == "Dead2"))
            { myAI[_currentAI] = 1; }
            else { myAI[_currentAI] = 0; }
            _currentAI++;
        }
        // Z9 begins at start + 56 when every earlier slot is filled.
        if (_mySquad.Z9 != null)
        {
            myAI[_currentAI] = _mySquad.Z9.transform.localPosition.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z9.transform.localPosition.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z9.transform.localPosition.z;
            _currentAI++;

            myAI[_currentAI] = _mySquad.Z9.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z9.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z9.transform.eulerAngles.z;
            _currentAI++;

            if ((_mySquad.Z9.name == "Dead") || (_mySquad.Z9.name == "Dead2"))
            { myAI[_currentAI] = 1; }
            else { myAI[_currentAI] = 0; }
            _currentAI++;
        }
        if (_mySquad.Z10 != null)
        {
            myAI[_currentAI] = _mySquad.Z10.transform.localPosition.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z10.transform.localPosition.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z10.transform.localPosition.z;
            _currentAI++;

            myAI[_currentAI] = _mySquad.Z10.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z10.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z10.transform.eulerAngles.z;
            _currentAI++;

            if ((_mySquad.Z10.name == "Dead") || (_mySquad.Z10.name == "Dead2"))
            { myAI[_currentAI] = 1; }
            else { myAI[_currentAI] = 0; }
            _currentAI++;
        }
        if (_mySquad.Z11 != null)
        {
            myAI[_currentAI] = _mySquad.Z11.transform.localPosition.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z11.transform.localPosition.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z11.transform.localPosition.z;
            _currentAI++;

            myAI[_currentAI] = _mySquad.Z11.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z11.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z11.transform.eulerAngles.z;
            _currentAI++;

            if ((_mySquad.Z11.name == "Dead") || (_mySquad.Z11.name == "Dead2"))
            { myAI[_currentAI] = 1; }
            else { myAI[_currentAI] = 0; }
            _currentAI++;
        }
        // Z12 is the last slot. With all twelve present its record spans start + 77 to start + 83.
        if (_mySquad.Z12 != null)
        {
            myAI[_currentAI] = _mySquad.Z12.transform.localPosition.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z12.transform.localPosition.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z12.transform.localPosition.z;
            _currentAI++;

            myAI[_currentAI] = _mySquad.Z12.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z12.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Z12.transform.eulerAngles.z;
            _currentAI++;

            if ((_mySquad.Z12.name == "Dead") || (_mySquad.Z12.name == "Dead2"))
            { myAI[_currentAI] = 1; }
            else { myAI[_currentAI] = 0; }
            // _currentAI now points one past the last written entry. It is a by-value parameter,
            // though, so the caller never sees this position.
            _currentAI++;
        }
    }

    /// <summary>
    /// Reads records in the layout SaveZombieL writes and applies them to the tempZombie field, not
    /// to mySquad. mySquad only decides which slots have a record, while tempZombie's slot with the
    /// same number receives the values. So tempZombie must hold an object in every slot that is
    /// non-null in mySquad.
    /// </summary>
    public void LoadZombieL(int _currentAI, ZombieManager mySquad)
    {
        // temp and temp2 are never initialised. The compiler accepts them because each block
        // assigns x, y and z before the vector is used, and leaving out any one of those
        // assignments would stop the code from compiling.
        Vector3 temp, temp2;
        // Steps from the start index the callers pass (-1 for records SaveZombieL wrote from 0)
        // onto the first record, whether or not Z1 is present.
        _currentAI++;
        // Z1's presence is tested on mySquad, the squad that describes the saved layout. With a
        // start of -1, Z1's record is read from indices 0..6.
        if (mySquad.Z1 != null)
        {
            // Values are read back in the order they were written: three position values, then
            // three angles, then the flag.
            temp.x = myAI[_currentAI];
            _currentAI++;
            temp.y = myAI[_currentAI];
            _currentAI++;
            temp.z = myAI[_currentAI];
            _currentAI++;


            temp2.x = myAI[_currentAI];
            _currentAI++;
            temp2.y = myAI[_currentAI];
            _currentAI++;
            temp2.z = myAI[_currentAI];
            _currentAI++;
            // The transform is set only after all six values are read, so the index already sits
            // on the flag entry for the SendMessage below.
            tempZombie.Z1.transform.localPosition = temp;
            tempZombie.Z1.transform.eulerAngles = temp2;

            // SendMessage calls a method named setDead on each MonoBehaviour of Z1's GameObject
            // and passes the stored 0 or 1 as its argument. Under Unity's default options, an
            // error is logged if no component has such a method. What the value means is up to the
            // receiving method.
            tempZombie.Z1.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;
        }
        // Z2's record follows Z1's only when Z1 is non-null in mySquad. Otherwise Z2 takes the
        // first record position.
        if (mySquad.Z2 != null)
        {
            temp.x = myAI[_currentAI];
            _currentAI++;
            temp.y = myAI[_currentAI];
            _currentAI++;
            temp.z = myAI[_currentAI];
            _currentAI++;


            temp2.x = myAI[_currentAI];
            _currentAI++;
            temp2.y = myAI[_currentAI];
            _currentAI++;
            temp2.z = myAI[_currentAI];
            _currentAI++;
            tempZombie.Z2.transform.localPosition = temp;
            tempZombie.Z2.transform.eulerAngles = temp2;

            tempZombie.Z2.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;
        }
        if (mySquad.Z3 != null)
        {
            temp.x = myAI[_currentAI];
            _currentAI++;
            temp.y = myAI[_currentAI];
            _currentAI++;
            temp.z = myAI[_currentAI];
            _currentAI++;


            temp2.x = myAI[_currentAI];
            _currentAI++;
            temp2.y = myAI[_currentAI];
            _currentAI++;
            temp2.z = myAI[_currentAI];
            _currentAI++;
            tempZombie.Z3.transform.localPosition = temp;
            tempZombie.Z3.transform.eulerAngles = temp2;

            tempZombie.Z3.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;
        }
        // With all earlier slots present and a start of -1, Z4 reads indices 21..27.
        if (mySquad.Z4 != null)
        {
            temp.x = myAI[_currentAI];
            _currentAI++;
            temp.y = myAI[_currentAI];
            _currentAI++;
            temp.z = myAI[_currentAI];
            _currentAI++;


            temp2.x = myAI[_currentAI];
            _currentAI++;
            temp2.y = myAI[_currentAI];
            _currentAI++;
            temp2.z = myAI[_currentAI];
            _currentAI++;
            tempZombie.Z4.transform.localPosition = temp;
            tempZombie.Z4.transform.eulerAngles = temp2;

            tempZombie.Z4.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;
        }
        if (mySquad.Z5 != null)
        {
            temp.x = myAI[_currentAI];
            _currentAI++;
            temp.y = myAI[_currentAI];
            _currentAI++;
            temp.z = myAI[_currentAI];
            _currentAI++;


            temp2.x = myAI[_currentAI];
            _currentAI++;
            temp2.y = myAI[_currentAI];
            _currentAI++;
            temp2.z = myAI[_currentAI];
            _currentAI++;
            tempZombie.Z5.transform.localPosition = temp;
            tempZombie.Z5.transform.eulerAngles = temp2;

            tempZombie.Z5.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;
        }
        if (mySquad.Z6 != null)
        {
            temp.x = myAI[_currentAI];
            _currentAI++;
            temp.y = myAI[_currentAI];
            _currentAI++;
            temp.z = myAI[_currentAI];
            _currentAI++;


            temp2.x = myAI[_currentAI];
            _currentAI++;
            temp2.y = myAI[_currentAI];
            _currentAI++;
            temp2.z = myAI[_currentAI];
            _currentAI++;
            tempZombie.Z6.transform.localPosition = temp;
            tempZombie.Z6.transform.eulerAngles = temp2;

            tempZombie.Z6.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;
        }
        // Z7 reads from index 42 onward when Z1 to Z6 are all present and the start is -1.
        if (mySquad.Z7 != null)
        {
            temp.x = myAI[_currentAI];
            _currentAI++;
            temp.y = myAI[_currentAI];
            _currentAI++;
            temp.z = myAI[_currentAI];
            _currentAI++;


            temp2.x = myAI[_currentAI];
            _currentAI++;
            temp2.y = myAI[_currentAI];
            _currentAI++;
            temp2.z = myAI[_currentAI];
            _currentAI++;
            tempZombie.Z7.transform.localPosition = temp;
            tempZombie.Z7.transform.eulerAngles = temp2;

            tempZombie.Z7.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;
        }
        if (mySquad.Z8 != null)
        {
            temp.x = myAI[_currentAI];
            _currentAI++;
            temp.y = myAI[_currentAI];
            _currentAI++;
            temp.z = myAI[_currentAI];
            _currentAI++;


            temp2.x = myAI[_currentAI];
            _currentAI++;
            temp2.y = myAI[_currentAI];
            _currentAI++;
            temp2.z = myAI[_currentAI];
            _currentAI++;
            tempZombie.Z8.transform.localPosition = temp;
            tempZombie.Z8.transform.eulerAngles = temp2;

            tempZombie.Z8.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;
        }
        if (mySquad.Z9 != null)
        {
            temp.x = myAI[_currentAI];
            _currentAI++;
            temp.y = myAI[_currentAI];
            _currentAI++;
            temp.z = myAI[_currentAI];
            _currentAI++;


            temp2.x = myAI[_currentAI];
            _currentAI++;
            temp2.y = myAI[_currentAI];
            _currentAI++;
            temp2.z = myAI[_currentAI];
            _currentAI++;
            tempZombie.Z9.transform.localPosition = temp;
            tempZombie.Z9.transform.eulerAngles = temp2;

            tempZombie.Z9.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;
        }
        // Any slot left null in mySquad moves this record seven entries earlier than with a full
        // squad.
        if (mySquad.Z10 != null)
        {
            temp.x = myAI[_currentAI];
            _currentAI++;
            temp.y = myAI[_currentAI];
            _currentAI++;
            temp.z = myAI[_currentAI];
            _currentAI++;


            temp2.x = myAI[_currentAI];
            _currentAI++;
            temp2.y = myAI[_currentAI];
            _currentAI++;
            temp2.z = myAI[_currentAI];
            _currentAI++;
            tempZombie.Z10.transform.localPosition = temp;
            tempZombie.Z10.transform.eulerAngles = temp2;

            tempZombie.Z10.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;
        }
        if (mySquad.Z11 != null)
        {
            temp.x = myAI[_currentAI];
            _currentAI++;
            temp.y = myAI[_currentAI];
            _currentAI++;
            temp.z = myAI[_currentAI];
            _currentAI++;


            temp2.x = myAI[_currentAI];
            _currentAI++;
            temp2.y = myAI[_currentAI];
            _currentAI++;
            temp2.z = myAI[_currentAI];
            _currentAI++;
            tempZombie.Z11.transform.localPosition = temp;
            tempZombie.Z11.transform.eulerAngles = temp2;

            tempZombie.Z11.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;
        }
        // Z12 is the last slot. With all twelve present and a start of -1 it reads 77..83, which
        // matches a save that began at 0.
        if (mySquad.Z12 != null)
        {
            temp.x = myAI[_currentAI];
            _currentAI++;
            temp.y = myAI[_currentAI];
            _currentAI++;
            temp.z = myAI[_currentAI];
            _currentAI++;


            temp2.x = myAI[_currentAI];
            _currentAI++;
            temp2.y = myAI[_currentAI];
            _currentAI++;
            temp2.z = myAI[_currentAI];
            _currentAI++;
            tempZombie.Z12.transform.localPosition = temp;
            tempZombie.Z12.transform.eulerAngles = temp2;

            tempZombie.Z12.SendMessage("setDead", myAI[_currentAI]);
            _currentAI++;
        }
    }
    /// <summary>
    /// Reads six-value soldier records for Soldier1 to Soldier5 and applies them to
    /// tempSquadSoldiers, using mySquad only to decide which slots have a record. There is no flag,
    /// so the stride is six. With Soldier1 and Soldier3 present and a start of 0, Soldier1 reads
    /// 1..6 and Soldier3 reads 7..12.
    /// </summary>
    public void LoadSoldiers(int _currentAI, SquadManager mySquad)
    {
        // As in LoadZombieL, each block must assign all three components before either vector is
        // used.
        Vector3 temp, temp2;
        // Skips index 0, which SaveAI fills with the squad's soldier count, so the first present
        // soldier's record starts at index 1 whether or not Soldier1 is present. The callers pass
        // 0 here while SaveAI passes 1 to SaveSoldiers.
        _currentAI++;
        if (mySquad.Soldier1 != null)
        {
            // Values come back in the saved order: three world-position values, then three angles.
            temp.x = myAI[_currentAI];
            _currentAI++;
            temp.y = myAI[_currentAI];
            _currentAI++;
            temp.z = myAI[_currentAI];
            _currentAI++;


            temp2.x = myAI[_currentAI];
            _currentAI++;
            temp2.y = myAI[_currentAI];
            _currentAI++;
            temp2.z = myAI[_currentAI];
            _currentAI++;

            // position and eulerAngles are both world-space, so the soldier ends up at the saved
            // world location and orientation whatever its current parent.
            tempSquadSoldiers.Soldier1.transform.position = temp;
            tempSquadSoldiers.Soldier1.transform.eulerAngles = temp2;
        }
        // Soldier2 reads from index 7 when Soldier1 was present, or from 1 when it was not.
        if (mySquad.Soldier2 != null)
        {
            temp.x = myAI[_currentAI];
            _currentAI++;
            temp.y = myAI[_currentAI];
            _currentAI++;
            temp.z = myAI[_currentAI];
            _currentAI++;


            temp2.x = myAI[_currentAI];
            _currentAI++;
            temp2.y = myAI[_currentAI];
            _currentAI++;
            temp2.z = myAI[_currentAI];
            _currentAI++;
            tempSquadSoldiers.Soldier2.transform.position = temp;
            tempSquadSoldiers.Soldier2.transform.eulerAngles = temp2;
        }
        // With the first two present, Soldier3 starts at 13.
        if (mySquad.Soldier3 != null)
        {
            temp.x = myAI[_currentAI];
            _currentAI++;
            temp.y = myAI[_currentAI];
            _currentAI++;
            temp.z = myAI[_currentAI];
            _currentAI++;


            temp2.x = myAI[_currentAI];
            _currentAI++;
            temp2.y = myAI[_currentAI];
            _currentAI++;
            temp2.z = myAI[_currentAI];
            _currentAI++;
            tempSquadSoldiers.Soldier3.transform.position = temp;
            tempSquadSoldiers.Soldier3.transform.eulerAngles = temp2;
        }
        // With the first three present, Soldier4 starts at 19.
        if (mySquad.Soldier4 != null)
        {
            temp.x = myAI[_currentAI];
            _currentAI++;
            temp.y = myAI[_currentAI];
            _currentAI++;
            temp.z = myAI[_currentAI];
            _currentAI++;


            temp2.x = myAI[_currentAI];
            _currentAI++;
            temp2.y = myAI[_currentAI];
            _currentAI++;
            temp2.z = myAI[_currentAI];
            _currentAI++;
            tempSquadSoldiers.Soldier4.transform.position = temp;
            tempSquadSoldiers.Soldier4.transform.eulerAngles = temp2;
        }
        // Soldier5 is the last slot. With all five present its record spans 25..30, so myAI needs
        // at least 31 entries.
        if (mySquad.Soldier5 != null)
        {
            temp.x = myAI[_currentAI];
            _currentAI++;
            temp.y = myAI[_currentAI];
            _currentAI++;
            temp.z = myAI[_currentAI];
            _currentAI++;


            temp2.x = myAI[_currentAI];
            _currentAI++;
            temp2.y = myAI[_currentAI];
            _currentAI++;
            temp2.z = myAI[_currentAI];
            _currentAI++;
            tempSquadSoldiers.Soldier5.transform.position = temp;
            tempSquadSoldiers.Soldier5.transform.eulerAngles = temp2;
        }
    }

    /// <summary>
    /// Writes a six-value record for each non-null soldier slot, starting at _currentAI itself with
    /// no pre-increment, which differs from both load methods. Five soldiers take 30 consecutive
    /// entries, so a start of 1 fills 1..30. No dead or alive state is stored for soldiers.
    /// </summary>
    public void SaveSoldiers(int _currentAI, SquadManager _mySquad)
    {
        // A missing soldier leaves no gap, so each later soldier's record shifts six entries
        // earlier.
        if (_mySquad.Soldier1 != null)
        {
            // World position is saved here, while zombies save local position, and LoadSoldiers
            // reads it back through position.
            myAI[_currentAI] = _mySquad.Soldier1.transform.position.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier1.transform.position.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier1.transform.position.z;
            _currentAI++;

            // Angles are stored as eulerAngles reports them, each in the range 0 to 360.
            myAI[_currentAI] = _mySquad.Soldier1.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier1.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier1.transform.eulerAngles.z;
            _currentAI++;
        }
        // Soldier2 starts at the method's start index plus six if Soldier1 was present, or at the
        // start index if it was not.
        if (_mySquad.Soldier2 != null)
        {
            myAI[_currentAI] = _mySquad.Soldier2.transform.position.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier2.transform.position.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier2.transform.position.z;
            _currentAI++;

            myAI[_currentAI] = _mySquad.Soldier2.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier2.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier2.transform.eulerAngles.z;
            _currentAI++;
        }
        if (_mySquad.Soldier3 != null)
        {
            myAI[_currentAI] = _mySquad.Soldier3.transform.position.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier3.transform.position.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier3.transform.position.z;
            _currentAI++;

            myAI[_currentAI] = _mySquad.Soldier3.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier3.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier3.transform.eulerAngles.z;
            _currentAI++;
        }
        // With Soldier1 to Soldier3 present, Soldier4 starts at start + 18.
        if (_mySquad.Soldier4 != null)
        {
            myAI[_currentAI] = _mySquad.Soldier4.transform.position.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier4.transform.position.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier4.transform.position.z;
            _currentAI++;

            myAI[_currentAI] = _mySquad.Soldier4.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier4.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier4.transform.eulerAngles.z;
            _currentAI++;
        }
        // Soldier5 is the last record. With every slot present it ends at start + 29.
        if (_mySquad.Soldier5 != null)
        {
            myAI[_currentAI] = _mySquad.Soldier5.transform.position.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier5.transform.position.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier5.transform.position.z;
            _currentAI++;

            myAI[_currentAI] = _mySquad.Soldier5.transform.eulerAngles.x;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier5.transform.eulerAngles.y;
            _currentAI++;
            myAI[_currentAI] = _mySquad.Soldier5.transform.eulerAngles.z;
            _currentAI++;
        }
    }
}
