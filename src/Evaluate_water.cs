/*
 * When an object tagged Player enters this trigger, sends the _canEvaluate message to the assigned
 * camera object.
 */
using UnityEngine;

public class Evaluate_water : MonoBehaviour
{

    public GameObject myCamera;
    string tPlayer = "Player";
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer))
        {

            myCamera.SendMessage("_canEvaluate");

        }
    }
}
