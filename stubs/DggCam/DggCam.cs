// Stand-in for the DggCam camera package (namespace DggCam).
// Scripts name this namespace in a `using` but take no type from it; a C# namespace can't be
// empty, so it holds this one internal marker type.
namespace DggCam
{
    internal static class DggCamNamespaceMarker
    {
    }
}
