// Stand-in for the Unity engine's Camera (UnityEngine) and its command buffers (UnityEngine.Rendering):
// it keeps its settings and projects points with a plain perspective; nothing is rendered.
using UnityEngine.Rendering;

namespace UnityEngine
{
    public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2 }

    public sealed class Camera : Behaviour
    {
        float? aspectValue;

        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public Color backgroundColor { get; set; }

        public int pixelWidth { get { return Screen.width; } }
        public int pixelHeight { get { return Screen.height; } }
        public float aspect
        {
            get { return aspectValue ?? (pixelHeight > 0 ? (float)pixelWidth / pixelHeight : 1f); }
            set { aspectValue = value; }
        }

        // The first enabled camera, on an active object, tagged MainCamera.
        public static Camera main
        {
            get
            {
                foreach (var c in FindObjectsOfType<Camera>())
                    if (c.enabled && c.CompareTag("MainCamera")) return c;
                return null;
            }
        }

        // Screen pixels from a world point: x, y in pixels from the bottom left, z the distance along the view.
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 p = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float z = p.z;
            float tanHalf = Mathf.Tan(0.5f * Mathf.Deg2Rad * fieldOfView);
            float d = Mathf.Abs(z) < 1e-6f ? 1e-6f : z;
            float nx = p.x / (d * tanHalf * aspect);
            float ny = p.y / (d * tanHalf);
            return new Vector3((nx * 0.5f + 0.5f) * pixelWidth, (ny * 0.5f + 0.5f) * pixelHeight, z);
        }

        // Renders with a replacement shader in the engine; nothing is rendered here.
        public void RenderWithShader(Shader shader, string replacementTag) { }

        // No command buffer is ever added.
        public CommandBuffer[] GetCommandBuffers(CameraEvent evt) { return new CommandBuffer[0]; }
    }
}

namespace UnityEngine.Rendering
{
    public enum CameraEvent
    {
        BeforeDepthTexture = 0, AfterDepthTexture, BeforeDepthNormalsTexture, AfterDepthNormalsTexture,
        BeforeGBuffer, AfterGBuffer, BeforeLighting, AfterLighting, BeforeFinalPass, AfterFinalPass,
        BeforeForwardOpaque, AfterForwardOpaque, BeforeImageEffectsOpaque, AfterImageEffectsOpaque,
        BeforeSkybox, AfterSkybox, BeforeForwardAlpha, AfterForwardAlpha, BeforeImageEffects, AfterImageEffects,
        AfterEverything, BeforeReflections, AfterReflections, BeforeHaloAndLensFlares, AfterHaloAndLensFlares
    }

    public class CommandBuffer
    {
        public string name { get; set; } = "";
    }
}
