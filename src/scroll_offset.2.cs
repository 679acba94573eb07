/*
 * Scrolls the material's _Illum texture vertically by scrollSpeed units per second of game time.
 */
using UnityEngine;

public class scroll_offset : MonoBehaviour {
	public Renderer rend;

	public float scrollSpeed = 0.5f;
		void Start() {
				rend = GetComponent<Renderer>();
		}

		void Update() {
				var offset = Time.time * scrollSpeed;
				rend.material.SetTextureOffset("_Illum", new Vector2(0, offset));
		}
}
