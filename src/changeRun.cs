/*
 * Restarts the GAmber component by disabling and re-enabling it, then messages theCube.
 */
using UnityEngine;

public class changeRun : MonoBehaviour {
	
	
	public MonoBehaviour GAmber;
	public MonoBehaviour GAmberO;
	public GameObject theCube;
	
	
	public void ChangeRunDir()
	{
		GAmber.enabled = false;
		GAmber.enabled = true;
		
		theCube.SendMessage("canMove");
	}
}
