// Stand-in for the Unity engine's ComputeBuffer, ComputeShader and Graphics (UnityEngine): a buffer really
// holds the data copied into it (GetData hands back what SetData stored); a shader keeps what is set on it
// and runs nothing on Dispatch; Graphics draws nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum ComputeBufferType { Default = 0, IndirectArguments = 256 }

    public sealed class ComputeBuffer : IDisposable
    {
        object[] items;

        public int count { get; private set; }

        public ComputeBuffer(int count, int stride) : this(count, stride, ComputeBufferType.Default) { }
        public ComputeBuffer(int count, int stride, ComputeBufferType type)
        {
            // The engine refuses these too.
            if (count <= 0) throw new ArgumentException("Attempting to create a zero length compute buffer", "count");
            if (stride <= 0) throw new ArgumentException("Attempting to create a compute buffer with a zero or negative stride", "stride");
            this.count = count;
            items = new object[count];
        }

        public void SetData(Array data)
        {
            if (data == null) throw new ArgumentNullException("data");
            for (int i = 0; i < data.Length && i < count; i++) items[i] = data.GetValue(i);
        }
        public void SetData<T>(List<T> data)
        {
            if (data == null) throw new ArgumentNullException("data");
            for (int i = 0; i < data.Count && i < count; i++) items[i] = data[i];
        }
        public void GetData(Array data)
        {
            if (data == null) throw new ArgumentNullException("data");
            for (int i = 0; i < data.Length && i < count; i++) if (items[i] != null) data.SetValue(items[i], i);
        }

        public void Release() { }
        public void Dispose() { Release(); }
    }

    public sealed class ComputeShader : Object
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public void SetInt(string name, int val) { values[name] = val; }
        public void SetFloat(string name, float val) { values[name] = val; }
        public void SetVector(string name, Vector4 val) { values[name] = val; }
        public void SetBuffer(int kernelIndex, string name, ComputeBuffer buffer) { values[kernelIndex + "/" + name] = buffer; }

        // Runs the kernel on the graphics card in the engine; nothing runs here.
        public void Dispatch(int kernelIndex, int threadGroupsX, int threadGroupsY, int threadGroupsZ) { }
    }

    public static class Graphics
    {
        public static void Blit(Texture source, RenderTexture dest) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat) { }
        public static void DrawMeshInstancedIndirect(Mesh mesh, int submeshIndex, Material material, Bounds bounds, ComputeBuffer bufferWithArgs) { }
    }
}
