// Stand-in for ByteSheep's Advanced/Quick Events package (namespace ByteSheep.Events).
// Scripts name this namespace in a `using` but take no type from it; a C# namespace can't be
// empty, so it holds this one internal marker type.
namespace ByteSheep.Events
{
    internal static class ByteSheepEventsNamespaceMarker
    {
    }
}
