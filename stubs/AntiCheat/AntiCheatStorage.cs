// Stand-in for Code Stage's Anti-Cheat Toolkit storage (ObscuredPrefs etc.) (namespace CodeStage.AntiCheat.Storage).
// Scripts name this namespace in a `using` but take no type from it; a C# namespace can't be
// empty, so it holds this one internal marker type.
namespace CodeStage.AntiCheat.Storage
{
    internal static class AntiCheatStorageNamespaceMarker
    {
    }
}
