// Stand-in for GameKit's utility types (GameKit.Dependencies.Utilities.Types) (namespace GameKit.Dependencies.Utilities.Types).
// Scripts name this namespace in a `using` but take no type from it; a C# namespace can't be
// empty, so it holds this one internal marker type.
namespace GameKit.Dependencies.Utilities.Types
{
    internal static class GameKitTypesNamespaceMarker
    {
    }
}
