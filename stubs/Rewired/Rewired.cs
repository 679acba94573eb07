// Stand-in for the Rewired input package (namespace Rewired).
// Scripts name this namespace in a `using` but take no type from it; a C# namespace can't be
// empty, so it holds this one internal marker type.
namespace Rewired
{
    internal static class RewiredNamespaceMarker
    {
    }
}
