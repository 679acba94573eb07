// Stand-in for RootMotion's base namespace (Final IK's shared code, namespace RootMotion).
// Scripts name this namespace in a `using` but take no type from it; a C# namespace can't be
// empty, so it holds this one internal marker type.
namespace RootMotion
{
    internal static class RootMotionNamespaceMarker
    {
    }
}
