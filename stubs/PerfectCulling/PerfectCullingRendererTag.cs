// Stand-in for Perfect Culling's renderer tag component (Koenigz.PerfectCulling): a marker
// component only; no occlusion culling is done.
using UnityEngine;

namespace Koenigz.PerfectCulling
{
    public class PerfectCullingRendererTag : MonoBehaviour
    {
    }
}
