using UnityEngine;

/// <summary>
/// The gamepad's A and B buttons, read through the engine's input each frame: A is joystick
/// button 0 and B joystick button 1 (the Xbox layout). The scripts pair them with their keyboard
/// keys themselves. One instance in the scene; it sets m_InputController in Awake.
/// </summary>
public class InputController : MonoBehaviour
{
    /// <summary>A pad button: held this frame, pressed this frame, released this frame.</summary>
    public class PadButton
    {
        private readonly KeyCode key;

        public PadButton(KeyCode key)
        {
            this.key = key;
        }

        public bool ButtonPressed { get { return Input.GetKey(key); } }
        public bool ButtonDown { get { return Input.GetKeyDown(key); } }
        public bool ButtonUP { get { return Input.GetKeyUp(key); } }
    }

    public static InputController m_InputController;

    public PadButton BTN_A = new PadButton(KeyCode.JoystickButton0);
    public PadButton BTN_B = new PadButton(KeyCode.JoystickButton1);

    void Awake()
    {
        m_InputController = this;
    }

    void OnDestroy()
    {
        if (m_InputController == this)
            m_InputController = null;
    }
}
