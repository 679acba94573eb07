/*
 * Hides UItheSpace in the first frame Space is held; nothing here shows it again.
 */
using UnityEngine;

public class demo_HideBinding : MonoBehaviour
{
    public GameObject UItheSpace;

    void Update()
    {
        if (Input.GetKey(KeyCode.Space))
        {
            UItheSpace.active = false;
        }
    }
}
