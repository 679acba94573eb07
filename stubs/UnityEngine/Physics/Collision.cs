// Stand-in for the Unity engine's Collision and ContactPoint (UnityEngine): the data a collision message
// carries. The engine makes none here; the host and tests build them with the constructors below and
// send OnCollisionEnter and the like.
namespace UnityEngine
{
    public struct ContactPoint
    {
        public ContactPoint(Vector3 point) { this.point = point; }
        public Vector3 point { get; }
    }

    public class Collision
    {
        readonly ContactPoint[] contactsValue;

        public Collision(Collider other, Vector3 relativeVelocity, ContactPoint[] contacts)
        {
            collider = other;
            this.relativeVelocity = relativeVelocity;
            contactsValue = contacts ?? new ContactPoint[0];
        }

        public Collider collider { get; }
        public Vector3 relativeVelocity { get; }
        // The object of the body the collider belongs to, else the collider's own object.
        public GameObject gameObject
        {
            get
            {
                if (collider == null) return null;
                Rigidbody body = collider.GetComponentInParent<Rigidbody>();
                return body != null ? body.gameObject : collider.gameObject;
            }
        }
        public ContactPoint[] contacts { get { return (ContactPoint[])contactsValue.Clone(); } }
    }
}
