// Stand-in for the SpacePuppy framework's Dynamic utilities (namespace com.spacepuppy.Dynamic).
// Scripts name this namespace in a `using` but take no type from it; a C# namespace can't be
// empty, so it holds this one internal marker type.
namespace com.spacepuppy.Dynamic
{
    internal static class SpacePuppyDynamicNamespaceMarker
    {
    }
}
