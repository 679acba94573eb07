// Stand-in for the "DS" package (namespace DS).
// Scripts name this namespace in a `using` but take no type from it; a C# namespace can't be
// empty, so it holds this one internal marker type.
namespace DS
{
    internal static class DSNamespaceMarker
    {
    }
}
