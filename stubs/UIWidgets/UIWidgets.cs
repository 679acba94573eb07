// Stand-in for Devion Games' UI Widgets package (namespace DevionGames.UIWidgets).
// Scripts name this namespace in a `using` but take no type from it; a C# namespace can't be
// empty, so it holds this one internal marker type.
namespace DevionGames.UIWidgets
{
    internal static class UIWidgetsNamespaceMarker
    {
    }
}
