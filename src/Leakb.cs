/*
 * At start, logs each CameraEvent that has command buffers on the camera, falling back to
 * Camera.main when none is assigned. Each line gives the camera name, the event, the buffer count
 * and the buffer names.
 */
using UnityEngine;
using System.Linq;
using UnityEngine.Rendering;

public class Leakb : MonoBehaviour
{
    public Camera cam;
        // Start is called before the first frame update
    void Start()
    {
        if (!cam)
        {
            cam = Camera.main;
        }
        foreach (var c in System.Enum.GetValues(typeof(CameraEvent)))
        {
            CommandBuffer[] commandBuffer = cam.GetCommandBuffers((CameraEvent)c);
            if (commandBuffer.Length != 0)
            {
                Debug.Log(string.Format("{0} {1}: {2}  [{3}]", cam.name, c, commandBuffer.Length, string.Join(", ", commandBuffer.Select(b => b.name))));
            }
        }
    }
}
