/*
 * Hides the cursor, then each frame sets a flag for each mouse axis that moves past a dead zone of
 * `mouseVar`. It loads the `MenuD` scene as soon as horizontal movement crosses that dead zone.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class _trailer_back : MonoBehaviour
{
    public float mouseMoveX;
    public float mouseMoveY;
    public float mouseVar = 0.04f;

    private void Start()
    {
        Cursor.visible = false;
    }

    void Update()
    {
        float mouseX = Input.GetAxis("Mouse X");
        float mouseY = Input.GetAxis("Mouse Y");

        // With `mouseVar` 0.04, an X reading of -0.05 or 0.05 sets the flag, while 0.03 clears it.
        if (mouseX > mouseVar || mouseX < -mouseVar)
            mouseMoveX = 1;
        else
            mouseMoveX = 0;

        if (mouseY > mouseVar || mouseY < -mouseVar)
            mouseMoveY = 1;
        else
            mouseMoveY = 0;

        if (mouseMoveX >= 1)
            SceneManager.LoadScene("MenuD");
    }
}
