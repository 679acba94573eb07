// Stand-in for the InControl input package (namespace InControl).
// Scripts name this namespace in a `using` but take no type from it; a C# namespace can't be
// empty, so it holds this one internal marker type.
namespace InControl
{
    internal static class InControlNamespaceMarker
    {
    }
}
