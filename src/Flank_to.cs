/*
 * A one-shot trigger that, when a Player-tagged object first enters, may activate a squad and
 * messages one soldier to flank.
 */
using UnityEngine;

public class Flank_to : MonoBehaviour {
	
	string tPlayer = "Player";
	public GameObject SquadFolder;
	public GameObject _Soldier;
	public GameObject move_here;
	public bool Agressive_AfterMove;
	public bool On_enter;
	
	void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.CompareTag(tPlayer) && !On_enter)
		{
			// Set first so that every later entry is ignored.
			On_enter = true;
			if(SquadFolder)
			{
				SquadFolder.active = true;
			}
			_Soldier.SendMessage("Flank",move_here);
			
			if(Agressive_AfterMove)
			{
				_Soldier.SendMessage("TurnAgressive_AfterFlank");
			}
		}
	}
	
}
