/*
 * The first Player entry arms Engage; Update then waits, unless CanEngage_noCheck is set, until
 * s1, s3, s4 and s5 are all named Dead or Dead2, and then activates AI_Group and sends the
 * soldiers their MoveTo targets.
 */
using UnityEngine;

public class AI_show_MoveTo_ : MonoBehaviour
{
	private string tPlayer = "Player";

    public GameObject AI_Group;

	public GameObject soldier1;
	public GameObject move_here1;

	public GameObject soldier2;
	public GameObject move_here2;

	public GameObject soldier3;
	public GameObject move_here3;

	public GameObject soldier4;
	public GameObject move_here4;

	public bool Engage;
    public bool CanEngage_noCheck;

    public GameObject s1;
    public GameObject s3;
    public GameObject s4;
    public GameObject s5;
    
		
	private bool done;

	private void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.CompareTag (tPlayer) && !done) {
            done = true;
            Engage = true;
		}
	}

    private void SoldiersGo()
    {
        AI_Group.active = true;

		soldier1.SendMessage ("MoveTo", move_here1.transform.position);
		soldier2.SendMessage ("MoveTo", move_here2.transform.position);
		// soldier1 and soldier2 must be assigned; soldier3 and soldier4 are skipped when
		// unassigned.
		if (soldier3) { soldier3.SendMessage ("MoveTo", move_here3.transform.position); }
		if (soldier4) { soldier4.SendMessage ("MoveTo", move_here4.transform.position); }
    }

    private void Update()
    {
        if(Engage){

            if (!CanEngage_noCheck) {
                // The names are checked every frame while Engage is set.
                if ((s1.name == "Dead" || s1.name == "Dead2") && (s3.name == "Dead" || s3.name == "Dead2") && (s4.name == "Dead" || s4.name == "Dead2") && (s5.name == "Dead" || s5.name == "Dead2")) {			
                    // Clearing Engage first makes SoldiersGo run only once.
                    Engage = false;
                    SoldiersGo();
                }
            } else {
                Engage = false;
                SoldiersGo();
            }
        }
    }
	

}
