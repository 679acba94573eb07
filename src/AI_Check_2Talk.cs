/*
 * Plays the dialog event once, on the first frame AI_pos is within 12 units of this object while
 * theEnemy is not in combat.
 */
using UnityEngine;

public class AI_Check_2Talk : MonoBehaviour
{
	public FMODUnity.StudioEventEmitter _fmod_Dialog;
	public float Distancia = 1000;

	public GameObject AI_pos;

	public AI_Enemy theEnemy;

	public bool Done;

	void Update () 
	{

			
		if(Done==false)
		{
			
			Distancia = Vector3.Distance(AI_pos.transform.position, transform.position);
			
			if(Distancia <= 12 && theEnemy.inCombat==false)
			{
				Done=true;
				
				
				_fmod_Dialog.Play();
				
			}
		}
		
		
		
		
	}
}
