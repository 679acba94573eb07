// Stand-in for the Unity engine's Animator (UnityEngine): keeps its parameters, speed and the state
// last played on each layer; there is no controller graph, so nothing transitions or advances by itself.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct AnimatorStateInfo
    {
        internal int full, shortName;

        // True for the state's short name or its "Layer.State" path.
        public bool IsName(string name)
        {
            int h = Animator.StringToHash(name);
            return (full != 0 || shortName != 0) && (h == full || h == shortName);
        }
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<int, float> floats = new Dictionary<int, float>();
        readonly Dictionary<int, int> ints = new Dictionary<int, int>();
        readonly Dictionary<int, bool> bools = new Dictionary<int, bool>();
        readonly Dictionary<int, AnimatorStateInfo> current = new Dictionary<int, AnimatorStateInfo>();

        public float speed { get; set; } = 1f;
        public bool applyRootMotion { get; set; }

        // The engine's Animator.StringToHash: CRC-32 of the name.
        public static int StringToHash(string name)
        {
            uint crc = 0xFFFFFFFFu;
            foreach (byte b in System.Text.Encoding.UTF8.GetBytes(name ?? ""))
            {
                crc ^= b;
                for (int k = 0; k < 8; k++) crc = (crc & 1u) != 0 ? (crc >> 1) ^ 0xEDB88320u : crc >> 1;
            }
            return unchecked((int)~crc);
        }

        public void SetBool(string name, bool value) { bools[StringToHash(name)] = value; }
        public bool GetBool(string name) { bool v; return bools.TryGetValue(StringToHash(name), out v) && v; }
        public void SetFloat(string name, float value) { floats[StringToHash(name)] = value; }
        public void SetInteger(string name, int value) { ints[StringToHash(name)] = value; }

        // The state last played on the layer (-1: the first layer).
        public void Play(string stateName) { Play(stateName, -1); }
        public void Play(string stateName, int layer)
        {
            AnimatorStateInfo s = new AnimatorStateInfo();
            int dot = stateName.LastIndexOf('.');
            s.full = StringToHash(dot >= 0 ? stateName : "Base Layer." + stateName);
            s.shortName = StringToHash(dot >= 0 ? stateName.Substring(dot + 1) : stateName);
            current[Math.Max(layer, 0)] = s;
        }

        // A cross-fade lands on its target at once: there is no blending.
        public void CrossFade(string stateName, float normalizedTransitionDuration) { Play(stateName, -1); }
        public void CrossFade(string stateName, float normalizedTransitionDuration, int layer, float normalizedTimeOffset) { Play(stateName, layer); }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            AnimatorStateInfo s;
            return current.TryGetValue(layerIndex, out s) ? s : new AnimatorStateInfo();
        }
        // No transition is ever under way, so there is no next state.
        public AnimatorStateInfo GetNextAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo(); }
    }
}
