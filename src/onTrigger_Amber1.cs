/*
 * Runs a short scripted scene the first time the player enters the trigger. Cursor, movement, ammo
 * display and interactions are switched off, and the Amber animator starts moving. Update then
 * times the scene: it plays an AI voice line after 0.9 seconds. At 5.1 seconds it restores
 * control, cursor and weapons, sets waypoint and objective 1, and disables this object.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class onTrigger_Amber1 : MonoBehaviour
{
    string tPlayer = ("Player");
    public GameObject fpsPlayer;
    public GameObject oJogador;
    public Animator Amber;
    public bool done;
    public float tTime;
    public GameObject UI;
    public GameObject ObjectiveController;

    public int AI_ID1;
    public string AI_Line1;
    public bool done_Talking;

    void OnTriggerEnter(Collider other)
    {
        //colidiu com player
        if (other.gameObject.CompareTag(tPlayer) && !done)
        {
            // The done flag blocks re-entry and starts the timer in Update, so the scene plays
            // only once.
            done = true;

            oJogador.SendMessage("No_UICursor");
            fpsPlayer.SendMessage("cantMove");
            oJogador.SendMessage("HideAmmo_n");
            oJogador.SendMessage("No_Interactions");
            Amber.SetBool("move", true);

        }
    }

    // Update is called once per frame
    void Update()
    {
        if (done)
        {

            tTime += Time.deltaTime;

            if (!done_Talking)
            {
                // done_Talking limits the voice line to a single send, even though tTime stays
                // above 0.9 on every later frame.
                if (tTime >= 0.9f)
                {
                    done_Talking = true;
                    UI.SendMessage("GetIObjID_AI", AI_ID1);
                    oJogador.SendMessage("PlayVoice_Fmod", AI_Line1);
                }
            }
            
            if (tTime >= 5.1f)
            {
                fpsPlayer.SendMessage("canMove");
                fpsPlayer.SendMessage("Resume_toFollow", fpsPlayer.transform);
                oJogador.SendMessage("Interactions");
                oJogador.SendMessage("UICursor");
                oJogador.SendMessage("HideFpsWeapons");
                oJogador.SendMessage("setActiveWeapons");
                oJogador.SendMessage("Interactions");

                this.ObjectiveController.SendMessage("HideAllWayPoints");
                this.ObjectiveController.SendMessage("setWaypointID", 1);
                this.ObjectiveController.SendMessage("showObjective", 1);
                // Deactivating the object stops Update, so the restore messages at 5.1 seconds go
                // out only once.
                gameObject.active = false;
            



            }

        }




    }


}
