// Stand-in for RayFire's native fragmentation library binding (namespace RFLib_DotNet_2018).
// Scripts name this namespace in a `using` but take no type from it; a C# namespace can't be
// empty, so it holds this one internal marker type.
namespace RFLib_DotNet_2018
{
    internal static class RFLibNamespaceMarker
    {
    }
}
