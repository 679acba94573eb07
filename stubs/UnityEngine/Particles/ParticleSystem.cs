// Stand-in for the Unity engine's ParticleSystem (UnityEngine): keeps its play state and the values set
// through its modules (the module structs write through to the system, as the engine's do); it simulates
// and draws no particles, so no particle is ever alive or enters a trigger.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum ParticleSystemTriggerEventType { Inside = 0, Enter = 2 }

    public class ParticleSystem : Component
    {
        bool playing = true;   // playOnAwake, the engine's default
        bool paused;

        // What the modules write through to (defaults as the engine's new system has them).
        internal sealed class Data
        {
            public MinMaxCurve startLifetime = new MinMaxCurve(5f);
            public float startLifetimeMultiplier = 5f;
            public MinMaxCurve rateOverTime = new MinMaxCurve(10f);
            public float rateOverTimeMultiplier = 10f;
            public Vector3 shapeScale = Vector3.one;
            public Vector3 shapeRotation;
            public readonly List<Component> triggerColliders = new List<Component>();
            public float sizeMultiplier = 1f;
            public float externalForcesMultiplier = 1f;
        }

        readonly Data data = new Data();

        public MainModule main { get { return new MainModule(data); } }
        public EmissionModule emission { get { return new EmissionModule(data); } }
        public ShapeModule shape { get { return new ShapeModule(data); } }
        public TriggerModule trigger { get { return new TriggerModule(data); } }
        public SizeOverLifetimeModule sizeOverLifetime { get { return new SizeOverLifetimeModule(data); } }
        public VelocityOverLifetimeModule velocityOverLifetime { get { return new VelocityOverLifetimeModule(); } }
        public ExternalForcesModule externalForces { get { return new ExternalForcesModule(data); } }

        public bool isPlaying { get { return playing && !paused; } }

        IEnumerable<ParticleSystem> Systems(bool withChildren)
        {
            if (!withChildren || gameObjectValue == null) return new[] { this };
            return GetComponentsInChildren<ParticleSystem>(true);
        }

        public void Play() { foreach (ParticleSystem p in Systems(true)) { p.playing = true; p.paused = false; } }
        public void Stop() { foreach (ParticleSystem p in Systems(true)) { p.playing = false; p.paused = false; } }
        public void Pause() { foreach (ParticleSystem p in Systems(true)) if (p.playing) p.paused = true; }
        // No particle is made: nothing is simulated.
        public void Emit(int count) { }

        public void TriggerSubEmitter(int subEmitterIndex)
        {
            Debug.LogError("TriggerSubEmitter: the sub-emitter index " + subEmitterIndex + " is out of range (this system has no sub-emitters).");
        }

        // No particle is alive, so none is inside, entering or leaving a trigger.
        public int GetTriggerParticles(ParticleSystemTriggerEventType type, List<Particle> particles, out ColliderData colliderData)
        {
            particles.Clear();
            colliderData = new ColliderData();
            return 0;
        }
        public void SetTriggerParticles(ParticleSystemTriggerEventType type, List<Particle> particles) { }

        public struct Particle
        {
            public float remainingLifetime { get; set; }
        }

        public struct ColliderData
        {
            public Component GetCollider(int particleIndex, int colliderIndex)
            {
                throw new IndexOutOfRangeException("particleIndex " + particleIndex + " is out of range (no particles).");
            }
        }

        public struct MinMaxCurve
        {
            public MinMaxCurve(float constant) { }
            public MinMaxCurve(float min, float max) { }
        }

        public struct MainModule
        {
            readonly Data d;
            internal MainModule(Data d) { this.d = d; }
            public MinMaxCurve startLifetime { get { return d.startLifetime; } set { d.startLifetime = value; } }
            public float startLifetimeMultiplier { get { return d.startLifetimeMultiplier; } set { d.startLifetimeMultiplier = value; } }
        }

        public struct EmissionModule
        {
            readonly Data d;
            internal EmissionModule(Data d) { this.d = d; }
            public MinMaxCurve rateOverTime { get { return d.rateOverTime; } set { d.rateOverTime = value; } }
            public float rateOverTimeMultiplier { get { return d.rateOverTimeMultiplier; } set { d.rateOverTimeMultiplier = value; } }
        }

        public struct ShapeModule
        {
            readonly Data d;
            internal ShapeModule(Data d) { this.d = d; }
            public Vector3 scale { get { return d.shapeScale; } set { d.shapeScale = value; } }
            public Vector3 rotation { get { return d.shapeRotation; } set { d.shapeRotation = value; } }
        }

        // The engine's scene file fills the collider slots; here the host does, with SetCollider.
        public struct TriggerModule
        {
            readonly Data d;
            internal TriggerModule(Data d) { this.d = d; }
            // A slot never set holds no collider.
            public Component GetCollider(int index) { return index >= 0 && index < d.triggerColliders.Count ? d.triggerColliders[index] : null; }
        }

        public struct SizeOverLifetimeModule
        {
            readonly Data d;
            internal SizeOverLifetimeModule(Data d) { this.d = d; }
            public float sizeMultiplier { get { return d.sizeMultiplier; } set { d.sizeMultiplier = value; } }
        }

        // Cached by a script, never set.
        public struct VelocityOverLifetimeModule
        {
        }

        public struct ExternalForcesModule
        {
            readonly Data d;
            internal ExternalForcesModule(Data d) { this.d = d; }
            public float multiplier { get { return d.externalForcesMultiplier; } set { d.externalForcesMultiplier = value; } }
        }
    }
}
