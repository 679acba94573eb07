// Stand-in for the Spine runtime (spine-csharp) (namespace Spine).
// Scripts name this namespace in a `using` but take no type from it; a C# namespace can't be
// empty, so it holds this one internal marker type.
namespace Spine
{
    internal static class SpineNamespaceMarker
    {
    }
}
