/*
 * Scrolls the material's main texture horizontally, offset growing by scrollSpeed per second.
 */
using UnityEngine;

public class Scroll_Offset : MonoBehaviour
{
    public float scrollSpeed = 0.1f;
	public Material theMaterial;
	
	void Update()
	{
		float offset= Time.time* scrollSpeed;
		theMaterial.SetTextureOffset("_MainTex",new Vector2(offset,0));
	}
}
