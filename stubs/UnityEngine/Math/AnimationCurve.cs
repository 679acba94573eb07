// Stand-in for the Unity engine's AnimationCurve and Keyframe (UnityEngine): keys with tangents,
// evaluated by cubic Hermite interpolation between keys, clamped to the end keys outside them.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Keys carry no weights here, so every segment is plain Hermite, which Unity uses only for
    /// unweighted keys.
    /// </summary>
    public struct Keyframe
    {
        public float time;
        public float value;
        public float inTangent;
        public float outTangent;
    }

    [Serializable]
    public class AnimationCurve
    {
        List<Keyframe> m_Keys = new List<Keyframe>();

        public AnimationCurve() { }

        public Keyframe[] keys
        {
            get { return m_Keys.ToArray(); }
            set
            {
                m_Keys = new List<Keyframe>(value ?? new Keyframe[0]);
                m_Keys.Sort((a, b) => a.time.CompareTo(b.time));
            }
        }

        public float Evaluate(float time)
        {
            int n = m_Keys.Count;
            if (n == 0) return 0f;
            Keyframe first = m_Keys[0], last = m_Keys[n - 1];
            if (n == 1) return first.value;
            if (time <= first.time) return first.value;
            if (time >= last.time) return last.value;
            int k = 0;
            while (k < n - 2 && m_Keys[k + 1].time <= time) k++;
            Keyframe k0 = m_Keys[k], k1 = m_Keys[k + 1];
            float dt = k1.time - k0.time;
            if (dt <= 0f) return k1.value;
            if (float.IsInfinity(k0.outTangent) || float.IsInfinity(k1.inTangent)) return k0.value;
            float s = (time - k0.time) / dt;
            float s2 = s * s, s3 = s2 * s;
            float h00 = 2f * s3 - 3f * s2 + 1f;
            float h10 = s3 - 2f * s2 + s;
            float h01 = -2f * s3 + 3f * s2;
            float h11 = s3 - s2;
            return h00 * k0.value + h10 * dt * k0.outTangent + h01 * k1.value + h11 * dt * k1.inTangent;
        }
    }
}
