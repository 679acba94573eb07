// Stand-in for the Unity engine's joints (UnityEngine): Joint, SpringJoint, CharacterJoint and
// ConfigurableJoint with their drive/limit structs. They keep their settings; nothing is simulated.
namespace UnityEngine
{
    public class Joint : Component
    {
        public Rigidbody connectedBody { get; set; }
        /// <summary>
        /// Stays as set even while autoConfigureConnectedAnchor is true, unlike Unity, which then
        /// works the connected anchor out itself.
        /// </summary>
        public Vector3 connectedAnchor { get; set; }
        public bool autoConfigureConnectedAnchor { get; set; } = true;
    }

    public class SpringJoint : Joint
    {
        public float spring { get; set; } = 10f;
        public float damper { get; set; } = 0.2f;
        public float maxDistance { get; set; }
    }

    public class CharacterJoint : Joint
    {
        public bool enableProjection { get; set; }
    }

    public struct JointDrive
    {
        public float positionSpring { get; set; }
        public float positionDamper { get; set; }
    }

    public struct SoftJointLimit
    {
        public float limit { get; set; }
    }

    public class ConfigurableJoint : Joint
    {
        public JointDrive angularXDrive { get; set; } = new JointDrive();
        public JointDrive angularYZDrive { get; set; } = new JointDrive();
        public SoftJointLimit lowAngularXLimit { get; set; }
        public SoftJointLimit highAngularXLimit { get; set; }
    }
}
