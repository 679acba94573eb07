using UnityEngine;

public class BasicMouvement : MonoBehaviour {

	public float _speed = 1;

	// Update is called once per frame
	void Update () {
		// Moves in the object's local XZ plane at _speed units per second for full axis input.
		transform.Translate (_speed * Input.GetAxis ("Horizontal") * Time.deltaTime, 0, _speed * Input.GetAxis ("Vertical") * Time.deltaTime);
	}
}
