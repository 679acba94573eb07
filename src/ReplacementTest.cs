/*
 * Every frame, including in edit mode, disables the camera's normal rendering and renders it
 * manually with Shader, using Tag as the replacement tag.
 */
using UnityEngine;
using UnityEngine.Rendering;

[ExecuteAlways]
public class ReplacementTest : MonoBehaviour
{
    public Shader Shader;
    public string Tag;

    // Update is called once per frame
    void Update()
    {
        if (Shader != null)
        {
            GetComponent<Camera>().enabled = false;
            GetComponent<Camera>().RenderWithShader(Shader, Tag);
        }
    }
}
