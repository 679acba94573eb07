/*
 * On start, sends Open to myButton. After 1.5 seconds it alerts mySquad and sends TurnAgressive
 * with 3.
 */
using UnityEngine;
using System.Collections;

public class onOpen_Alert : MonoBehaviour {

	public GameObject myButton;
	public GameObject mySquad;
	
	void Start () {
		myButton.SendMessage ("Open");
		StartCoroutine (_MoveSquad ());
	}
	IEnumerator _MoveSquad(){
		yield return new WaitForSeconds (1.5f);
		mySquad.SendMessage ("Alert");
		mySquad.SendMessage ("TurnAgressive", 3f);
	}
}
