/*
 * Sends a NavMesh agent to a destination once, when Y is held or Process is called. Then, 2.1
 * seconds after that trigger, it cross-fades a legacy jump animation a single time.
 */
using System.Runtime.CompilerServices;

using UnityEngine;


public class AIMove_Cinematic : MonoBehaviour {

	public   UnityEngine.AI.NavMeshAgent   myNavMesh;
	public   GameObject   destino;
	public   float   tTimee;
	private   string   tPlayer="Player";
	private   bool   done;
	public   bool   JumpA;
	public   Animation   myAnimation;

    public void Process()
	{


		// The done guard makes every call after the first do nothing, so holding Y never restarts
		// the timer.
		if(!done)
		{
			tTimee = 0;
			done = true;

			myNavMesh.SetDestination(destino.transform.position);
			myNavMesh.Resume();
		}
	}


	// Update is called once per frame
	void Update () {

		if(Input.GetKey(KeyCode.Y))
		{
			Process();
		}

		if(done)
		{
			tTimee = tTimee + Time.deltaTime;
			if(tTimee >= 2.1f && !JumpA)
			{
				JumpA = true;
				myAnimation.CrossFade("jumpLegacy", 0.2f);
			}
		}

	}
}
