// Stand-in for the Unity engine's Terrain (UnityEngine): no height data is loaded, so the ground it
// describes is flat at the terrain's own height.
namespace UnityEngine
{
    public class Terrain : Behaviour
    {
        // The first enabled terrain of the loaded scenes, or null.
        public static Terrain activeTerrain
        {
            get
            {
                foreach (Terrain t in Object.FindObjectsOfType<Terrain>()) if (t.isActiveAndEnabled) return t;
                return null;
            }
        }

        // Height above the terrain's own position: flat, so 0.
        public float SampleHeight(Vector3 worldPosition) { return 0f; }

        public Vector3 GetPosition() { return transform.position; }
    }
}
