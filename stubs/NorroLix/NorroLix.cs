// Stand-in for the NorroLix package (namespace NorroLix).
// Scripts name this namespace in a `using` but take no type from it; a C# namespace can't be
// empty, so it holds this one internal marker type.
namespace NorroLix
{
    internal static class NorroLixNamespaceMarker
    {
    }
}
