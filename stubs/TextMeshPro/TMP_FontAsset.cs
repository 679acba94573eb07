// Stand-in for TextMeshPro's font asset (TMPro): an asset that holds nothing the scripts read.
using UnityEngine;

namespace TMPro
{
    public class TMP_FontAsset : ScriptableObject
    {
    }
}
