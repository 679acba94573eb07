// Stand-in for the Unity engine's LineRenderer and TrailRenderer (UnityEngine): they keep their points and
// settings; nothing is drawn.
namespace UnityEngine
{
    public class LineRenderer : Renderer
    {
        Vector3[] points = new Vector3[2];

        public bool useWorldSpace { get; set; } = true;
        Color startColor = Color.white, endColor = Color.white;
        float startWidth = 1f, endWidth = 1f;

        public void SetColors(Color start, Color end) { startColor = start; endColor = end; }
        public void SetWidth(float start, float end) { startWidth = start; endWidth = end; }
        public void SetPosition(int index, Vector3 position) { points[index] = position; }
    }

    public class TrailRenderer : Renderer
    {
    }
}
