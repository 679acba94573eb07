/*
 * On spawn, plays one random clip from Sounds if any, and pushes each Rigidbody found on colliders
 * within Radius outward with upward modifier 3.
 */
using UnityEngine;

public class EFX_Explosion : MonoBehaviour {

	public int Force;
	public int Radius;
	public AudioClip[] Sounds;
	
	void Start () {
		Vector3 _position = transform.position;
		Collider[] colliders = Physics.OverlapSphere(_position, Radius);
		if (Sounds.Length != 0){AudioSource.PlayClipAtPoint(Sounds[Random.Range(0,Sounds.Length)], transform.position);}
		
		foreach(Collider col in colliders){
			if(col.GetComponent<Rigidbody>()){
				col.GetComponent<Rigidbody>().AddExplosionForce(Force, _position, Radius, 3.0f);
			}
		}
	}
}
