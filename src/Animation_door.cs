using UnityEngine;

public class Animation_door : MonoBehaviour {
    
	private Animator anim;                  //reference to the animator component of the door
	
	
	void Start () {
		anim = GetComponent<Animator>();
	}
	
	//When something touches the trigger
	void OnTriggerEnter(Collider other)
	{
		// The tag belongs to the GameObject, so this checks the touching object. This object needs
		// both an Animator with an "Open" bool parameter and an AudioSource.
		if (other.GetComponent<Collider>().tag == "Player")
		{
			anim.SetBool("Open",true);
			GetComponent<AudioSource>().clip = doorOpenClip;
			GetComponent<AudioSource>().Play();
		}
	}
	
	//when something exits the trigger
	void OnTriggerExit(Collider other)
	{
		if (other.GetComponent<Collider>().tag == "Player")
		{
			anim.SetBool("Open",false);
			GetComponent<AudioSource>().clip = doorCloseClip;
			GetComponent<AudioSource>().Play();
			
		}
	}

	public AudioClip doorOpenClip;
	public AudioClip doorCloseClip;
}
