using UnityEngine;

public class AmbientLight : MonoBehaviour {
	public Color myLight;
	public Color myFog;
	public bool _Fog=false;
	public void setAmbientColor(Color myColor){
		 myLight=myColor;
	}
	// Use this for initialization
	void Start () {
		// Fog color is set once at start, and then every frame only while _Fog is true.
		RenderSettings.fogColor=myFog;
	}
	
	// Update is called once per frame
	void Update () {
		// This is reapplied every frame, so setAmbientColor takes effect and other writers of
		// ambientLight are overridden.
		RenderSettings.ambientLight = myLight;
		 if (_Fog){RenderSettings.fogColor=myFog;}
	}
}
