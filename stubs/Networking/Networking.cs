// Stand-in for a third-party "Networking" package (namespace Networking).
// Scripts name this namespace in a `using` but take no type from it; a C# namespace can't be
// empty, so it holds this one internal marker type.
namespace Networking
{
    internal static class NetworkingNamespaceMarker
    {
    }
}
