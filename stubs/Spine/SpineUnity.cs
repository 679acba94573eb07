// Stand-in for the Spine runtime for Unity (spine-unity) (namespace Spine.Unity).
// Scripts name this namespace in a `using` but take no type from it; a C# namespace can't be
// empty, so it holds this one internal marker type.
namespace Spine.Unity
{
    internal static class SpineUnityNamespaceMarker
    {
    }
}
