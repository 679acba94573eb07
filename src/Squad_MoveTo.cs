/*
 * On start, activates the AI object, asks the player object to reset its squads, then sends each
 * assigned soldier a MoveTo message carrying the world position of its paired marker.
 */
using UnityEngine;

public class Squad_MoveTo : MonoBehaviour
{
    public bool done;
    string tPlayer = "Player";
    public GameObject AI;
    public GameObject thePlayer;
    public GameObject Ai_Soldier1;
    public GameObject move_here1;
    public GameObject Ai_Soldier2;
    public GameObject move_here2;
    public GameObject Ai_Soldier3;
    public GameObject move_here3;
    public GameObject Ai_Soldier4;
    public GameObject move_here4;
    public GameObject Ai_Soldier5;
    public GameObject move_here5;
    public bool onAlert;

    void Start()
    {
        AI.active = true;
        thePlayer.SendMessage("ResetSquads");
        _Move();
    }

    /// <summary>
    /// Each soldier slot is checked on its own, so empty slots are skipped; an assigned soldier
    /// still needs its matching move_here marker, because that marker's position is read without a
    /// check.
    /// </summary>
    void _Move()
    {
        if (Ai_Soldier1)
        {
            Ai_Soldier1.SendMessage("MoveTo", move_here1.transform.position);
        }
        if (Ai_Soldier2)
        {
            Ai_Soldier2.SendMessage("MoveTo", move_here2.transform.position);
        }
        if (Ai_Soldier3)
        {
            Ai_Soldier3.SendMessage("MoveTo", move_here3.transform.position);
        }
        if (Ai_Soldier4)
        {
            Ai_Soldier4.SendMessage("MoveTo", move_here4.transform.position);
        }
        if (Ai_Soldier5)
        {
            Ai_Soldier5.SendMessage("MoveTo", move_here5.transform.position);
        }
    }
}
