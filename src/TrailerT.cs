/*
 * At startup, sends each of four AI objects a `MoveToAgressive` message carrying the world
 * position of its paired destination object. Every field must be assigned, or `Start` throws on
 * the first null one.
 */
using UnityEngine;

public class TrailerT : MonoBehaviour
{
    public GameObject Ai1;
    public GameObject Ai1_destino;

    public GameObject Ai2;
    public GameObject Ai2_destino;

    public GameObject Ai3;
    public GameObject Ai3_destino;

    public GameObject Ai4;
    public GameObject Ai4_destino;

    void Start()
    {
        Ai1.SendMessage("MoveToAgressive", Ai1_destino.transform.position);
        Ai2.SendMessage("MoveToAgressive", Ai2_destino.transform.position);
        Ai3.SendMessage("MoveToAgressive", Ai3_destino.transform.position);
        Ai4.SendMessage("MoveToAgressive", Ai4_destino.transform.position);
    }
}
