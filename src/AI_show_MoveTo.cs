/*
 * One-shot trigger: the first Player entry spawns two Soldier_Instantiate copies at Inst_pos1 and
 * Inst_pos2, unrotated, and sends each MoveTo its matching move_here position; done ignores later
 * entries.
 */
using UnityEngine;

public class AI_show_MoveTo : MonoBehaviour
{
	private string tPlayer = "Player";

	public GameObject Soldier_Instantiate;
	public GameObject Inst_pos1;
	public GameObject Inst_pos2;
	public GameObject move_here1;
	public GameObject move_here2;

	private bool done;
	        
	private void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.CompareTag (tPlayer) && !done) {
            done = true;

			GameObject theSoldier = (GameObject) Instantiate(Soldier_Instantiate, new Vector3(Inst_pos1.transform.position.x, Inst_pos1.transform.position.y, Inst_pos1.transform.position.z), Quaternion.identity);
			// MoveTo is sent right after Instantiate, on the frame the soldier is created.
			theSoldier.SendMessage("MoveTo", move_here1.transform.position);
			
			GameObject theSoldierb = (GameObject) Instantiate(Soldier_Instantiate, new Vector3(Inst_pos2.transform.position.x, Inst_pos2.transform.position.y, Inst_pos2.transform.position.z), Quaternion.identity);
			theSoldierb.SendMessage("MoveTo", move_here2.transform.position);

		}
	}

}
