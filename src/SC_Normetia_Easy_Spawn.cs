/*
 * Each Space key press spawns a copy of toSpawnVFX parented to WhereToSpawn's transform.
 */
using UnityEngine;

public class SC_Normetia_Easy_Spawn : MonoBehaviour 
{
	public GameObject toSpawnVFX;
	public GameObject WhereToSpawn;
	
	void Update () 
	{
		if (Input.GetKeyDown (KeyCode.Space)) 
		{
			Instantiate (toSpawnVFX, WhereToSpawn.transform);
		}
	}
}
