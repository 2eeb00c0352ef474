// Stand-in for UnityEngine.ParticleSystem and its module structs (Unity engine): play state, emission settings, trigger colliders and host-set trigger particles; no particles are simulated.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Play and Stop also act on the particle systems below it, as Unity's default withChildren
    /// does. Modules are structs that write through to their system.
    /// </summary>
    public sealed class ParticleSystem : Component
    {
        [NonSerialized] private bool playing;
        private bool emissionEnabled = true;
        private MinMaxCurve emissionRate = 10f;
        private readonly List<Component> triggerColliders = new List<Component>();
        private readonly Dictionary<ParticleSystemTriggerEventType, List<Particle>> triggerParticles = new Dictionary<ParticleSystemTriggerEventType, List<Particle>>();

        public bool isPlaying
        {
            get { return playing; }
        }

        public void Play()
        {
            foreach (ParticleSystem system in GetComponentsInChildren<ParticleSystem>())
            {
                system.playing = true;
            }
        }

        public void Stop()
        {
            foreach (ParticleSystem system in GetComponentsInChildren<ParticleSystem>())
            {
                system.playing = false;
            }
        }

        /// <summary>Adds count particles at once, playing or not.</summary>
        public void Emit(int count)
        {
            particleCount += Mathf.Max(0, count);
        }

        public EmissionModule emission
        {
            get { return new EmissionModule(this); }
        }

        public TriggerModule trigger
        {
            get { return new TriggerModule(this); }
        }

        /// <summary>Fills particles with those the host set for this event type and returns their number.</summary>
        public int GetTriggerParticles(ParticleSystemTriggerEventType type, List<Particle> particles)
        {
            particles.Clear();
            List<Particle> set;
            if (triggerParticles.TryGetValue(type, out set))
            {
                particles.AddRange(set);
            }
            return particles.Count;
        }

        public struct EmissionModule
        {
            private readonly ParticleSystem owner;

            internal EmissionModule(ParticleSystem owner)
            {
                this.owner = owner;
            }

            public bool enabled
            {
                get { return owner.emissionEnabled; }
                set { owner.emissionEnabled = value; }
            }

            /// <summary>Particles per second; 10 by default.</summary>
            public MinMaxCurve rateOverTime
            {
                get { return owner.emissionRate; }
                set { owner.emissionRate = value; }
            }
        }

        public struct TriggerModule
        {
            private readonly ParticleSystem owner;

            internal TriggerModule(ParticleSystem owner)
            {
                this.owner = owner;
            }

            /// <summary>Puts the collider in slot index, growing the list with empty slots as needed.</summary>
            public void SetCollider(int index, Component collider)
            {
                while (owner.triggerColliders.Count <= index)
                {
                    owner.triggerColliders.Add(null);
                }
                owner.triggerColliders[index] = collider;
            }
        }

        public struct MinMaxCurve
        {
            private readonly float value;

            private MinMaxCurve(float constant)
            {
                value = constant;
            }

            public static implicit operator MinMaxCurve(float constant)
            {
                return new MinMaxCurve(constant);
            }

            /// <summary>Host control: the constant value.</summary>
            internal float constant
            {
                get { return value; }
            }
        }

        public struct Particle
        {
        }

        #region Host controls

        /// <summary>Particles emitted with Emit so far.</summary>
        [field: NonSerialized]
        internal int particleCount { get; private set; }

        /// <summary>The collider in each trigger slot.</summary>
        internal Component GetTriggerCollider(int index)
        {
            return index >= 0 && index < triggerColliders.Count ? triggerColliders[index] : null;
        }

        /// <summary>What GetTriggerParticles answers for type until set again (usually before sending OnParticleTrigger).</summary>
        internal void SetTriggerParticles(ParticleSystemTriggerEventType type, List<Particle> particles)
        {
            triggerParticles[type] = new List<Particle>(particles ?? new List<Particle>());
        }

        #endregion
    }

    public enum ParticleSystemTriggerEventType
    {
        Enter = 2
    }
}
