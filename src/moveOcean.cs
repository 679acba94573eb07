/*
 * Shifts the ocean object 500 units along +x when M is pressed and along −x when N is pressed,
 * once per key press. pPos is fully overwritten before each use, so only these offsets apply.
 */
using UnityEngine;

public class moveOcean : MonoBehaviour
{
    public GameObject Ocean;
    public Vector3 pPos;
	// Update is called once per frame
	private void Update () {
	
        if (Input.GetKeyDown(KeyCode.M))
        {
            pPos.x = 500;
            pPos.y = 0;
            pPos.z = 0;
            Ocean.transform.position = Ocean.transform.position + pPos;
        }

        if (Input.GetKeyDown(KeyCode.N))
        {
            pPos.x = -500;
            pPos.y = 0;
            pPos.z = 0;
            Ocean.transform.position = Ocean.transform.position + pPos;
        }

    }
}
