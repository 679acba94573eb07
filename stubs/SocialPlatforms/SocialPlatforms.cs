// Stand-in for the Unity engine's social platforms API (UnityEngine.SocialPlatforms) (namespace UnityEngine.SocialPlatforms).
// Scripts name this namespace in a `using` but take no type from it; a C# namespace can't be
// empty, so it holds this one internal marker type.
namespace UnityEngine.SocialPlatforms
{
    internal static class SocialPlatformsNamespaceMarker
    {
    }
}
