/*
 * Plays one AI voice line, with its matching UI id, the first time the player enters this trigger.
 * The done flag prevents any repeat.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class onTrigger_Amber1_2 : MonoBehaviour
{
    string tPlayer = ("Player");
    public GameObject fpsPlayer;
    public GameObject oJogador;
    public bool done;
    public GameObject UI;

    public int AI_ID1;
    public string AI_Line1;

    void OnTriggerEnter(Collider other)
    {
        //colidiu com player
        if (other.gameObject.CompareTag(tPlayer) && !done)
        {
            done = true;
            UI.SendMessage("GetIObjID_AI", AI_ID1);
            oJogador.SendMessage("PlayVoice_Fmod", AI_Line1);
        }






    }













}
