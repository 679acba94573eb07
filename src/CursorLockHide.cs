using UnityEngine;

public class CursorLockHide : MonoBehaviour
{
    void Start()
    {
        Cursor.visible = false;
    }
    // Update is called once per frame
    void Update()
    {
        // It is reapplied every frame so the lock returns whenever something else releases it.
        Cursor.lockState = CursorLockMode.Locked;
    }
}
