/*
 * Sets the playback speed of one animation clip once, on Awake.
 */
using UnityEngine;




public class AnimationSpeed : MonoBehaviour {
	
	public Animation _VentAnim;
	public float _AnimationSpeed = 3;
	
	void Awake () {
		
		_VentAnim["Take 001"].speed = _AnimationSpeed;
		
	}
	
}
