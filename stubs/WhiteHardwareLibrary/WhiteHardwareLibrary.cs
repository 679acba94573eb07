// Stand-in for the WhiteHardwareLibrary package (namespace WhiteHardwareLibrary).
// Scripts name this namespace in a `using` but take no type from it; a C# namespace can't be
// empty, so it holds this one internal marker type.
namespace WhiteHardwareLibrary
{
    internal static class WhiteHardwareLibraryNamespaceMarker
    {
    }
}
