// Stand-in for Amplify Color's AmplifyColorEffect camera component (global namespace, as in the
// package): keeps its LUT texture; grades nothing.
using UnityEngine;

public class AmplifyColorEffect : MonoBehaviour
{
    public Texture LutTexture;
}
