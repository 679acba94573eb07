/*
 * Flickers up to three lights and recolors up to four renderers on and off at random intervals
 * between tTime1 and tTime2 seconds. Awake caches the renderers and builds one property block of
 * lit colors and one of dark colors. Each toggle applies one of them to a single material slot per
 * renderer, leaving the shared materials unchanged. OnEnable starts dark, StopFlick stops and
 * disables the flicker, and _TurnOn lights only myLight and the renderers.
 */
using UnityEngine;

public class blinkLight : MonoBehaviour
{
    public Light myLight;
    public Light myLight1;
    public Light myLight2;
    public Renderer myRender;
    public Renderer myRender2;
    public Renderer myRender3;
    public Renderer myRender4;
    public Material LightMat;
    public Material DarkMat;

    public FMODUnity.StudioEventEmitter toPlay;

    public int mMaterials = 1;

    [SerializeField] private string colorProp = "_Color";
    [SerializeField] private string emissionProp = "_EmissionColor";
    public Color lightColor = Color.white;
    public Color darkColor = Color.black;
    public Color lightEmission = Color.white;
    public Color darkEmission = Color.black;

    /// <summary>
    /// The first switch comes after 0.04 seconds; every later interval is drawn between tTime1 and
    /// tTime2.
    /// </summary>
    private float timeToSwitch = 0.04f;
    public float tTime1 = 0.19f;
    public float tTime2 = 0.39f;
    private float tTime = 0f;
    private bool isOn = false;

    // Cached
    private Renderer[] renderers;    // [myRender, myRender2, myRender3, myRender4]
    private MaterialPropertyBlock mpbLight;
    private MaterialPropertyBlock mpbDark;
    private int targetIndex;      // which material slot to recolor on each renderer

    void Awake()
    {
        renderers = new Renderer[] { myRender, myRender2, myRender3, myRender4 };

        // Build blocks
        mpbLight = new MaterialPropertyBlock();
        mpbDark = new MaterialPropertyBlock();

        // Colors are copied into the blocks only here, so later edits to the color fields are not
        // picked up.
        if (!string.IsNullOrEmpty(colorProp))
        {
            mpbLight.SetColor(colorProp, lightColor);
            mpbDark.SetColor(colorProp, darkColor);
        }
        if (!string.IsNullOrEmpty(emissionProp))
        {
            // MPB supports both _Color and _EmissionColor names as long as the shader uses them
            mpbLight.SetColor(emissionProp, lightEmission);
            mpbDark.SetColor(emissionProp, darkEmission);
        }

        // Track index
        if (mMaterials == 0)
        {
            // mMaterials is one-based: 0 and -1 both mean slot 0, 3 means slot 2, and other
            // negatives also end at 0 through Mathf.Max.
            targetIndex = 0;
        }
        else if (mMaterials == -1)
        {
            targetIndex = 0;
        }
        else
        {
            targetIndex = Mathf.Max(0, mMaterials - 1);
        }
    }

    private void OnEnable()
    {
        // Interval settings of 0.1 or less are replaced by the 0.19 to 0.39 defaults on each
        // enable.
        if (tTime1 <= 0.1f)
        {
            tTime1 = 0.19f;
            tTime2 = 0.39f;
        }
        // Start in dark
        ApplyDark();
    }

    public void StopFlick()
    {
        if (toPlay)
        {
            toPlay.Stop();
        }
        if (myLight) myLight.enabled = false;
        if (myLight1) myLight1.enabled = false;
        if (myLight2) myLight2.enabled = false;
        isOn = false;
        ApplyDark();
        // Disabling the component halts Update; enabling it again runs OnEnable, which reapplies
        // the dark look.
        this.enabled = false;
    }

    public void _TurnOn()
    {
        if (myLight)
        {
            myLight.enabled = true;
        }
        ApplyLight();
    }

    void Update()
    {
        tTime += Time.deltaTime;
        if (tTime < timeToSwitch) return;

        tTime = 0f;
        // With the defaults 0.19 to 0.39 this gives roughly 2.6 to 5.3 toggles a second.
        timeToSwitch = Random.Range(tTime1, tTime2);

        // Toggle
        isOn = !isOn;
        // isOn starts false, so the first toggle lights up; the sound plays on each switch to
        // dark.
        if (!isOn)
        {
            // DARK
            if (toPlay)
            {
                toPlay.Play();
            }
            if (myLight) myLight.enabled = false;
            if (myLight1) myLight1.enabled = false;
            if (myLight2) myLight2.enabled = false;
            ApplyDark();
        }
        else
        {
            // LIGHT
            if (myLight) myLight.enabled = true;
            if (myLight1) myLight1.enabled = true;
            if (myLight2) myLight2.enabled = true;
            ApplyLight();
        }
    }

    // --- Helpers ---

    private void ApplyLight() => ApplyMPB(mpbLight);
    private void ApplyDark() => ApplyMPB(mpbDark);

    private void ApplyMPB(MaterialPropertyBlock block)
    {
        for (int i = 0; i < renderers.Length; i++)
        {
            Renderer r = renderers[i];
            if (!r) continue;

            // Clamps to the renderer's last material slot: with two materials and targetIndex 2
            // the block goes to slot 1; with no materials, to slot 0.
            int slotCount = Mathf.Max(0, r.sharedMaterials.Length - 1);
            int idx = Mathf.Clamp(targetIndex, 0, slotCount);
            r.SetPropertyBlock(block, idx);
        }
    }
}
