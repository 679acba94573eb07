/*
 * While the player is within 6 units, this sends its minY and maxY limits to the player on every
 * frame. Nothing is sent, or undone, once the player moves farther away.
 */
using UnityEngine;

public class Mini_Range : MonoBehaviour
{
    string tPlayer = ("Player");
    public float minY;
    public float maxY;
    public GameObject fpsPlayer;
    public float aDistancia;

    void Update()
    {
        aDistancia = Vector3.Distance(transform.position, fpsPlayer.transform.position);

        if (aDistancia < 6.0f)
        {
           Debug.Log("frfrfrfr");
         
           fpsPlayer.SendMessage("SetMaxLimitY", maxY);
           fpsPlayer.SendMessage("SetMinLimitY", minY);
        }
    }
}
