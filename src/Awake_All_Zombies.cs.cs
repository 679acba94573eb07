/*
 * Makes the assigned zombie group run its Alert handler once, when this component starts.
 */
using UnityEngine;

public class Awake_All_Zombies : MonoBehaviour
{
    public GameObject ZombieGroup;

    void Start()
    {
        ZombieGroup.SendMessage("Alert");
    }
}
