/*
 * On the player's first entry sends "Normal_Shoot_Distance" to myCamera, and done blocks later
 * entries.
 */
using UnityEngine;

public class ResetWeapon_Range : MonoBehaviour
{
    public bool done;
    public GameObject myCamera;

    private string tPlayer = "Player";

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag(tPlayer) && !done)
        {
            done = true;
            myCamera.SendMessage("Normal_Shoot_Distance");
        }
    }
}
