// Stand-in for Amplify Color's AmplifyColor namespace (namespace AmplifyColor).
// Scripts name this namespace in a `using` but take no type from it; a C# namespace can't be
// empty, so it holds this one internal marker type.
namespace AmplifyColor
{
    internal static class AmplifyColorNamespaceMarker
    {
    }
}
