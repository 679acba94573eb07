/*
 * Destroys its own GameObject countdownSeconds after Awake, using a coroutine started there.
 */
using System.Collections;
using UnityEngine;

public class SC_Normetia_Delete_After_Time : MonoBehaviour 
{
	/// <summary>
	/// Read when the coroutine first runs inside Awake, so later edits have no effect.
	/// </summary>
	public float countdownSeconds =  5f;

	void Awake () 
	{
		StartCoroutine(waiter());
	}

	IEnumerator waiter()
	{
		yield return new WaitForSeconds(countdownSeconds);
		Destroy(this.gameObject);
	}
}
