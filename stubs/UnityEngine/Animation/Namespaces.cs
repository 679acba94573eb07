// Stand-in for the Unity engine's UnityEngine.Animations and UnityEngine.Playables namespaces: scripts name
// them in a `using` and take no type from them; C# needs a type for a namespace to exist, so each holds
// one internal placeholder type, used by nothing.
namespace UnityEngine.Animations
{
    internal static class NamespacePlaceholder { }
}

namespace UnityEngine.Playables
{
    internal static class NamespacePlaceholder { }
}
