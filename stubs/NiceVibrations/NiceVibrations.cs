// Stand-in for More Mountains' Nice Vibrations package (namespace MoreMountains.NiceVibrations).
// Scripts name this namespace in a `using` but take no type from it; a C# namespace can't be
// empty, so it holds this one internal marker type.
namespace MoreMountains.NiceVibrations
{
    internal static class NiceVibrationsNamespaceMarker
    {
    }
}
