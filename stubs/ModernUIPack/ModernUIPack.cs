// Stand-in for Michsky's Modern UI Pack (namespace Michsky.UI.ModernUIPack).
// Scripts name this namespace in a `using` but take no type from it; a C# namespace can't be
// empty, so it holds this one internal marker type.
namespace Michsky.UI.ModernUIPack
{
    internal static class ModernUIPackNamespaceMarker
    {
    }
}
