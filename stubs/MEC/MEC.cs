// Stand-in for More Effective Coroutines (MEC) (namespace MEC).
// Scripts name this namespace in a `using` but take no type from it; a C# namespace can't be
// empty, so it holds this one internal marker type.
namespace MEC
{
    internal static class MECNamespaceMarker
    {
    }
}
