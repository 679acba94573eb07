// Stand-in for the EZ Camera Shake package (namespace EZCameraShake).
// Scripts name this namespace in a `using` but take no type from it; a C# namespace can't be
// empty, so it holds this one internal marker type.
namespace EZCameraShake
{
    internal static class EZCameraShakeNamespaceMarker
    {
    }
}
