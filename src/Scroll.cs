using UnityEngine;

public class Scroll : MonoBehaviour
{
    public float scrollSpeed = 0.1f;
    public Material theMaterial;

    // Update is called once per frame
    void Update()
    {
        // This is an absolute offset from total time, so speed 0.1 reaches 1.0 after ten seconds.
        float offset = Time.time * scrollSpeed;
        theMaterial.SetTextureOffset("_MainTex", new Vector2(offset, 0));
    }
}
