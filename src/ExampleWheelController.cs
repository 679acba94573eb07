/*
 * Spins a Rigidbody wheel with arrow-key torque and sends its spin rate to a material's
 * motion-blur amount every frame.
 */
using UnityEngine;


public class ExampleWheelController : MonoBehaviour
{
    public float acceleration;
    public Renderer motionVectorRenderer;

    private Rigidbody m_Rigidbody;
    void Start()
    {
        m_Rigidbody = GetComponent<Rigidbody>();
        // Lets the wheel spin up to 100 rad/s before physics caps it.
        m_Rigidbody.maxAngularVelocity = 100f;
    }

    void Update()
    {
        // simulate forward/backward drive
        if (Input.GetKey(KeyCode.UpArrow))
        {
            // Up adds torque about the local X axis in the negative direction and Down in the
            // positive; ForceMode.Acceleration ignores mass.
            m_Rigidbody.AddRelativeTorque(new Vector3(-1.0f * acceleration, 0, 0), ForceMode.Acceleration);
        }
        else if (Input.GetKey(KeyCode.DownArrow))
        {
            m_Rigidbody.AddRelativeTorque(new Vector3(1.0f * acceleration, 0, 0), ForceMode.Acceleration);
        }

        // control wheel's motion blur amount
        var motionVectorRendererAngularVelocity = -m_Rigidbody.angularVelocity.x / 100f;

        if (motionVectorRenderer)
        {
            // A spin of -40 rad/s on X gives 0.4, which is clamped to 0.25; the sign keeps the
            // direction.
            motionVectorRenderer.material.SetFloat(Uniforms._MotionAmount,
                Mathf.Clamp(motionVectorRendererAngularVelocity, -.25f, .25f));
        }
    }

    static class Uniforms
    {
        /// <summary>
        /// Property ID looked up once and reused every frame.
        /// </summary>
        internal static readonly int _MotionAmount = Shader.PropertyToID("_MotionAmount");
    }
}
