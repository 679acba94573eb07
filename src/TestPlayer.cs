/*
 * Hides and locks the cursor at start. Then, while Space is held, pushes the rigidbody along the
 * camera's forward direction, steered by the input axes.
 */
using UnityEngine;

public class TestPlayer : MonoBehaviour
{
    public float Speed;
    public float SprintSpeed;
    public Transform Camera;
    public Rigidbody RB;
    // Start is called before the first frame update
    void Start()
    {
        UnityEngine.Cursor.visible = false;
        UnityEngine.Cursor.lockState = UnityEngine.CursorLockMode.Locked;
    }

    // Update is called once per frame
    void Update()
    {
        if(Input.GetKey(KeyCode.Space))
        {
            var dir = Camera.forward;
            dir += Camera.right * UnityEngine.Input.GetAxisRaw("Horizontal");
            dir += Camera.up * UnityEngine.Input.GetAxisRaw("Vertical");
            // Normalizing keeps combined input from pushing harder: forward plus full right input
            // has length about 1.41 before this step.
            dir.Normalize();

            var current = Speed;
            if (Input.GetKey(KeyCode.LeftShift))
            {
                current = SprintSpeed;
            }
            RB.AddForce(dir * current * Time.deltaTime, ForceMode.Force);
        }
    }
}
