/*
 * Pressing B once hides one object. Two seconds later it sets the door animator's "open" bool and
 * shows another object.
 */
using UnityEngine;
using System.Collections;

public class trailerRadio : MonoBehaviour 
{
	/// <summary>
	/// Stops the B key from triggering twice; SwitchStates itself has no guard.
	/// </summary>
	public bool done;
	public GameObject toHide;
	public GameObject toShow;
	public Animator myFakeDoor;

	public void SwitchStates()
	{
		toHide.active = false;
		StartCoroutine (LaterShow ());
	}

	IEnumerator LaterShow()
	{
		yield return new WaitForSeconds(2);
		myFakeDoor.SetBool ("open", true);
		toShow.active = true;
	}

	void Update()
	{
		if (Input.GetKey (KeyCode.B) && !done) 
		{
			done = true;
			SwitchStates ();
		}
	}	
}
