// Stand-in for DOTween (DG.Tweening): tweens really run over the host's frames. Each frame
// (UnityEngine.Host.Runtime.FrameTick) every active tween advances by Time.deltaTime (unscaled time after
// SetUpdate(true)), eases from its start value to its end value and applies the result through its setter.
// A tween whose target has been destroyed is killed quietly.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public enum Ease
    {
        Unset,
        Linear,
        InSine,
        OutSine,
        InOutSine,
        InQuad,
        OutQuad,
        InOutQuad
    }

    public enum LoopType
    {
        Restart,
        Yoyo
    }

    public abstract class Tween
    {
        internal object target;
        internal float duration;
        internal Ease ease = Ease.OutQuad;
        internal int loops = 1;
        internal LoopType loopType = LoopType.Restart;
        internal bool isIndependentUpdate;
        internal float elapsed;
        internal bool startupDone;
        internal bool active = true;

        // Reads the start value from the target; called on the tween's first update.
        internal abstract void Startup();

        // Applies the value at eased fraction t (0 = start value, 1 = end value).
        internal abstract void Apply(float t);
    }

    public abstract class Tweener : Tween
    {
    }

    internal sealed class Vector3Tweener : Tweener
    {
        readonly Func<Vector3> getter;
        readonly Action<Vector3> setter;
        readonly Vector3 endValue;
        Vector3 startValue;

        internal Vector3Tweener(object target, Func<Vector3> getter, Action<Vector3> setter, Vector3 endValue, float duration)
        {
            this.target = target;
            this.getter = getter;
            this.setter = setter;
            this.endValue = endValue;
            this.duration = duration;
        }

        internal override void Startup() { startValue = getter(); }

        internal override void Apply(float t) { setter(Vector3.LerpUnclamped(startValue, endValue, t)); }
    }

    // The running tweens and the frame step that advances them.
    internal static class TweenManager
    {
        internal static readonly List<Tween> Active = new List<Tween>();

        static TweenManager()
        {
            UnityEngine.Host.Runtime.FrameTick += Tick;
            UnityEngine.Host.Runtime.AfterReset += Clear;
        }

        internal static void Add(Tween t)
        {
            Active.Add(t);
        }

        internal static void Clear()
        {
            foreach (Tween t in Active) t.active = false;
            Active.Clear();
        }

        static bool TargetGone(Tween t)
        {
            UnityEngine.Object o = t.target as UnityEngine.Object;
            return !ReferenceEquals(o, null) && o == null;
        }

        static void Tick()
        {
            Tween[] tweens = Active.ToArray();
            foreach (Tween t in tweens)
            {
                if (!t.active) continue;
                if (TargetGone(t)) { Kill(t); continue; }
                float dt = t.isIndependentUpdate ? Time.unscaledDeltaTime : Time.deltaTime;
                Advance(t, dt);
            }
        }

        internal static void Advance(Tween t, float dt)
        {
            if (!t.startupDone)
            {
                t.startupDone = true;
                t.Startup();
            }
            t.elapsed += dt;
            if (t.loops >= 0 && (t.duration <= 0f || t.elapsed >= t.duration * t.loops))
            {
                Finish(t);
                return;
            }
            int loop = (int)(t.elapsed / t.duration);
            float frac = (t.elapsed - loop * t.duration) / t.duration;
            // A yoyo plays every second loop backwards.
            if (t.loopType == LoopType.Yoyo && loop % 2 == 1) frac = 1f - frac;
            t.Apply(Eases.Evaluate(t.ease, frac));
        }

        // Sets the value where the last loop ends (the end value, or the start value after an even
        // number of yoyo loops) and kills the tween.
        internal static void Finish(Tween t)
        {
            if (!t.startupDone)
            {
                t.startupDone = true;
                t.Startup();
            }
            int loops = t.loops < 0 ? 1 : t.loops;
            bool backAtStart = t.loopType == LoopType.Yoyo && loops % 2 == 0;
            t.Apply(backAtStart ? 0f : 1f);
            Kill(t);
        }

        internal static void Kill(Tween t)
        {
            t.active = false;
            Active.Remove(t);
        }
    }

    internal static class Eases
    {
        internal static float Evaluate(Ease ease, float t)
        {
            switch (ease)
            {
                case Ease.Linear: return t;
                case Ease.InSine: return 1f - (float)Math.Cos(t * Math.PI / 2);
                case Ease.OutSine: return (float)Math.Sin(t * Math.PI / 2);
                case Ease.InOutSine: return -0.5f * ((float)Math.Cos(Math.PI * t) - 1f);
                case Ease.InQuad: return t * t;
                case Ease.InOutQuad: return t < 0.5f ? 2f * t * t : 1f - 2f * (1f - t) * (1f - t);
                default: return 1f - (1f - t) * (1f - t); // OutQuad, DOTween's default ease
            }
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            t.ease = ease;
            return t;
        }

        // loops = -1 repeats forever.
        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween
        {
            t.loops = loops < 0 ? -1 : (loops == 0 ? 1 : loops);
            t.loopType = loopType;
            return t;
        }

        // true: the tween runs on unscaled time, so a time scale of 0 does not stop it.
        public static T SetUpdate<T>(this T t, bool isIndependentUpdate) where T : Tween
        {
            t.isIndependentUpdate = isIndependentUpdate;
            return t;
        }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            Vector3Tweener t = new Vector3Tweener(target, () => target.localScale, v => target.localScale = v, endValue, duration);
            TweenManager.Add(t);
            return t;
        }

        // Kills every tween on this target, first setting its end value when complete is true; returns how many.
        public static int DOKill(this Component target, bool complete = false)
        {
            int count = 0;
            foreach (Tween t in TweenManager.Active.ToArray())
            {
                if (!ReferenceEquals(t.target, target)) continue;
                // An endless loop has no end to complete to: it is only killed.
                if (complete && t.loops >= 0) TweenManager.Finish(t);
                else TweenManager.Kill(t);
                count++;
            }
            return count;
        }
    }
}
