/*
 * Sends Lock_Door to theBotao the first time a collider tagged Player enters this trigger; done
 * blocks any later entries.
 */
using UnityEngine;

public class OnTrigger_LockButton : MonoBehaviour
{
    private string tPlayer = "Player";

    private bool done;

    public GameObject theBotao;
    public GameObject thePlayer;

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer))
        {
            if (!done)
            {
                done = true;
                theBotao.SendMessage("Lock_Door");
            }
        }

    }
}
