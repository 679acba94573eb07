// Stand-in for the ProCamera2D package (namespace Com.LuisPedroFonseca.ProCamera2D).
// Scripts name this namespace in a `using` but take no type from it; a C# namespace can't be
// empty, so it holds this one internal marker type.
namespace Com.LuisPedroFonseca.ProCamera2D
{
    internal static class ProCamera2DNamespaceMarker
    {
    }
}
