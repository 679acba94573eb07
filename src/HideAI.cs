/*
 * The first collider tagged "Enemy" to enter turns AISquad off and Enable_Squad on, and done
 * prevents any repeat.
 */
using UnityEngine;

public class HideAI : MonoBehaviour
{
    public bool done;
    public GameObject AISquad;
    public GameObject Enable_Squad;

    private string tPlayer = "Enemy";

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer) && !done)
        {
            done = true;
            AISquad.active = false;
            Enable_Squad.active = true;
        }
    }
}
