// Stand-in for the Smooth Shake Free camera shake package (namespace SmoothShakeFree).
// Scripts name this namespace in a `using` but take no type from it; a C# namespace can't be
// empty, so it holds this one internal marker type.
namespace SmoothShakeFree
{
    internal static class SmoothShakeFreeNamespaceMarker
    {
    }
}
