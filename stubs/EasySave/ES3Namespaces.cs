// Stand-in for Easy Save 3's namespaces ES3Internal and ES3Types: scripts name them in a `using`
// and take nothing from them. A C# namespace cannot be declared empty, so each holds one internal marker type.
namespace ES3Internal
{
    // Marker only: no script takes a type from ES3Internal.
    internal static class ES3InternalMarker { }
}

namespace ES3Types
{
    // Marker only: no script takes a type from ES3Types.
    internal static class ES3TypesMarker { }
}
