using UnityEngine;

public class meshesOff : MonoBehaviour
{
    public GameObject theMesh;

    private void OnTriggerEnter(Collider other)
    {
        //will turn off the mesh once the player is colliding with this object

        if (other.CompareTag("Player"))
        {
            // This deactivates the whole GameObject, including its children, and nothing here
            // turns it back on.
            theMesh.active = false;
        }
    }

}
