// Stand-in for Distant Lands' COZY weather package (namespace DistantLands.Cozy).
// Scripts name this namespace in a `using` but take no type from it; a C# namespace can't be
// empty, so it holds this one internal marker type.
namespace DistantLands.Cozy
{
    internal static class CozyNamespaceMarker
    {
    }
}
