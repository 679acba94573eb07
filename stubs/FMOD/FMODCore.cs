// Stand-in for the FMOD low-level API types (namespace FMOD) that the scripts use: RESULT, ATTRIBUTES_3D
// (scripts only pass it on, reading none of its fields, so it holds none).
namespace FMOD
{
    public enum RESULT
    {
        OK,
        ERR_INVALID_HANDLE
    }

    public struct ATTRIBUTES_3D
    {
    }
}
