// Stand-in for the engine's ParticleSystem (UnityEngine): play state, module settings written through to the system, and a particle count simulated from game time.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class ParticleSystem : Component
    {
        private enum State
        {
            Stopped,
            Playing,
            Paused,
        }

        private State state = State.Stopped;
        private bool emitting;
        private float systemTime;
        private float emitAccumulator;
        // Game time of the last advance; NaN until the system is first touched.
        private float lastUpdate = float.NaN;
        /// <summary>
        /// Each particle is only a remaining lifetime in this stub, with no position, velocity,
        /// size or colour, unlike Unity, which simulates all of these per particle.
        /// </summary>
        private readonly List<float> lifetimes = new List<float>();

        // Main module settings.
        internal float duration = 5f;
        internal bool loop = true;
        internal bool playOnAwake = true;
        internal MinMaxGradient startColor = new MinMaxGradient(Color.white);
        internal MinMaxCurve startLifetime = new MinMaxCurve(5f);
        /// <summary>
        /// startSpeed, startSize, gravityModifier, simulationSpace and startColor are stored but
        /// never read by the simulation in this stub, unlike Unity, which applies them to each
        /// particle.
        /// </summary>
        internal MinMaxCurve startSpeed = new MinMaxCurve(5f);
        internal MinMaxCurve startSize = new MinMaxCurve(1f);
        internal MinMaxCurve startDelay = new MinMaxCurve(0f);
        internal MinMaxCurve gravityModifier = new MinMaxCurve(0f);
        internal ParticleSystemSimulationSpace simulationSpace = ParticleSystemSimulationSpace.Local;
        internal float simulationSpeed = 1f;
        internal int maxParticles = 1000;
        /// <summary>
        /// stopAction is stored but never acted on here, so a system that finishes is not disabled
        /// or destroyed and raises no callback, unlike Unity.
        /// </summary>
        internal ParticleSystemStopAction stopAction;

        // Emission module settings.
        internal bool emissionEnabled = true;
        internal MinMaxCurve rateOverTime = new MinMaxCurve(10f);
        /// <summary>
        /// No particles are ever emitted by distance travelled in this stub, unlike Unity, which
        /// emits per unit moved when this rate is above zero.
        /// </summary>
        internal MinMaxCurve rateOverDistance = new MinMaxCurve(0f);

        // Shape module settings.
        internal bool shapeEnabled = true;
        /// <summary>
        /// The shape settings are stored only and do not affect the simulation, unlike Unity, which
        /// uses them to place and aim new particles.
        /// </summary>
        internal ParticleSystemShapeType shapeType = ParticleSystemShapeType.Cone;
        internal Mesh shapeMesh;
        internal MeshRenderer shapeMeshRenderer;
        internal SkinnedMeshRenderer shapeSkinnedMeshRenderer;
        internal float shapeRadius = 1f;
        internal float shapeAngle = 25f;
        internal Vector3 shapeScale = new Vector3(1f, 1f, 1f);

        public MainModule main
        {
            get { return new MainModule(this); }
        }

        public EmissionModule emission
        {
            get { return new EmissionModule(this); }
        }

        public ShapeModule shape
        {
            get { return new ShapeModule(this); }
        }

        public bool isPlaying
        {
            // State is brought up to date from Time.time only when a member is read or called,
            // unlike Unity, which updates the system every frame.
            get { this.Advance(); return this.state == State.Playing; }
        }

        public bool isPaused
        {
            get { this.Advance(); return this.state == State.Paused; }
        }

        public bool isStopped
        {
            get { this.Advance(); return this.state == State.Stopped && this.lifetimes.Count == 0; }
        }

        public bool isEmitting
        {
            get { this.Advance(); return this.state == State.Playing && this.emitting; }
        }

        public int particleCount
        {
            get { this.Advance(); return this.lifetimes.Count; }
        }

        public float time
        {
            get
            {
                this.Advance();
                return this.loop && this.duration > 0f ? this.systemTime % this.duration : Math.Min(this.systemTime, this.duration);
            }
            set { this.systemTime = Math.Max(0f, value); }
        }

        private List<ParticleSystem> Systems(bool withChildren)
        {
            List<ParticleSystem> result = new List<ParticleSystem>();
            if (withChildren && this.gameObject != null)
            {
                result.AddRange(this.GetComponentsInChildren<ParticleSystem>());
            }
            if (!result.Contains(this))
            {
                result.Insert(0, this);
            }
            return result;
        }

        public void Play()
        {
            this.Play(true);
        }

        public void Play(bool withChildren)
        {
            foreach (ParticleSystem ps in this.Systems(withChildren))
            {
                ps.PlaySelf();
            }
        }

        private void PlaySelf()
        {
            this.Advance();
            if (this.state == State.Stopped)
            {
                this.systemTime = 0f;
                this.emitAccumulator = 0f;
            }
            this.state = State.Playing;
            this.emitting = true;
        }

        public void Stop()
        {
            this.Stop(true, ParticleSystemStopBehavior.StopEmitting);
        }

        public void Stop(bool withChildren)
        {
            this.Stop(withChildren, ParticleSystemStopBehavior.StopEmitting);
        }

        public void Stop(bool withChildren, ParticleSystemStopBehavior stopBehavior)
        {
            foreach (ParticleSystem ps in this.Systems(withChildren))
            {
                ps.Advance();
                ps.state = State.Stopped;
                ps.emitting = false;
                if (stopBehavior == ParticleSystemStopBehavior.StopEmittingAndClear)
                {
                    ps.lifetimes.Clear();
                }
            }
        }

        public void Pause()
        {
            this.Pause(true);
        }

        public void Pause(bool withChildren)
        {
            foreach (ParticleSystem ps in this.Systems(withChildren))
            {
                ps.Advance();
                ps.state = State.Paused;
            }
        }

        public void Clear()
        {
            this.Clear(true);
        }

        public void Clear(bool withChildren)
        {
            foreach (ParticleSystem ps in this.Systems(withChildren))
            {
                ps.Advance();
                ps.lifetimes.Clear();
            }
        }

        public bool IsAlive()
        {
            return this.IsAlive(true);
        }

        public bool IsAlive(bool withChildren)
        {
            foreach (ParticleSystem ps in this.Systems(withChildren))
            {
                ps.Advance();
                if (ps.lifetimes.Count > 0 || (ps.state != State.Stopped && ps.emitting))
                {
                    return true;
                }
            }
            return false;
        }

        public void Emit(int count)
        {
            this.Advance();
            this.Spawn(count);
        }

        public void Simulate(float t)
        {
            this.Simulate(t, true, true, true);
        }

        public void Simulate(float t, bool withChildren)
        {
            this.Simulate(t, withChildren, true, true);
        }

        public void Simulate(float t, bool withChildren, bool restart)
        {
            this.Simulate(t, withChildren, restart, true);
        }

        // Fast-forwards and leaves the system paused, as the engine does.
        public void Simulate(float t, bool withChildren, bool restart, bool fixedTimeStep)
        {
            // fixedTimeStep is ignored, so the whole span t is stepped at once, unlike Unity,
            // which can advance in fixed-timestep increments.
            foreach (ParticleSystem ps in this.Systems(withChildren))
            {
                ps.Advance();
                if (restart)
                {
                    ps.lifetimes.Clear();
                    ps.systemTime = 0f;
                    ps.emitAccumulator = 0f;
                    ps.emitting = true;
                }
                ps.state = State.Playing;
                ps.Step(t);
                ps.state = State.Paused;
            }
        }

        private void Spawn(int count)
        {
            // Every particle gets the same lifetime, the curve's Average, unlike Unity, which
            // picks a random value between two constants or samples the curve for each particle.
            float life = this.startLifetime.Average;
            for (int i = 0; i < count && this.lifetimes.Count < this.maxParticles; i++)
            {
                this.lifetimes.Add(life);
            }
        }

        // Brings the simulation up to the current game time.
        private void Advance()
        {
            float now = Time.time;
            if (float.IsNaN(this.lastUpdate))
            {
                this.lastUpdate = now;
                if (this.playOnAwake && this.gameObject != null && this.gameObject.activeInHierarchy)
                {
                    this.state = State.Playing;
                    this.emitting = true;
                }
                return;
            }
            float dt = now - this.lastUpdate;
            this.lastUpdate = now;
            if (dt > 0f && this.state != State.Paused)
            {
                this.Step(dt * this.simulationSpeed);
            }
        }

        private void Step(float dt)
        {
            if (dt <= 0f)
            {
                return;
            }
            for (int i = this.lifetimes.Count - 1; i >= 0; i--)
            {
                this.lifetimes[i] -= dt;
                if (this.lifetimes[i] <= 0f)
                {
                    this.lifetimes.RemoveAt(i);
                }
            }
            if (this.state == State.Playing && this.emitting)
            {
                float delay = this.startDelay.Average;
                float start = this.systemTime;
                float end = start + dt;
                float activeFrom = Math.Max(start, delay);
                float activeTo = end;
                if (!this.loop)
                {
                    activeTo = Math.Min(end, delay + this.duration);
                }
                if (this.emissionEnabled && activeTo > activeFrom)
                {
                    // The rate is read once as an average rather than sampled over the system's
                    // time, unlike Unity, where a curve rate varies across the duration.
                    this.emitAccumulator += this.rateOverTime.Average * (activeTo - activeFrom);
                    int n = (int)this.emitAccumulator;
                    this.emitAccumulator -= n;
                    // Spread the births over the interval; each has aged by the rest of the step.
                    float life = this.startLifetime.Average;
                    for (int k = 0; k < n && this.lifetimes.Count < this.maxParticles; k++)
                    {
                        float born = activeFrom + (k + 0.5f) / n * (activeTo - activeFrom);
                        float left = life - (end - born);
                        if (left > 0f)
                        {
                            this.lifetimes.Add(left);
                        }
                    }
                }
                this.systemTime = end;
                if (!this.loop && this.systemTime >= delay + this.duration)
                {
                    this.emitting = false;
                }
            }
            if (this.state == State.Playing && !this.emitting && this.lifetimes.Count == 0)
            {
                this.state = State.Stopped;
            }
        }

        public struct MainModule
        {
            private readonly ParticleSystem system;

            internal MainModule(ParticleSystem system)
            {
                this.system = system;
            }

            public float duration { get { return this.system.duration; } set { this.system.duration = value; } }
            public bool loop { get { return this.system.loop; } set { this.system.loop = value; } }
            public bool playOnAwake { get { return this.system.playOnAwake; } set { this.system.playOnAwake = value; } }
            public MinMaxGradient startColor { get { return this.system.startColor; } set { this.system.startColor = value; } }
            public MinMaxCurve startLifetime { get { return this.system.startLifetime; } set { this.system.startLifetime = value; } }
            public MinMaxCurve startSpeed { get { return this.system.startSpeed; } set { this.system.startSpeed = value; } }
            public MinMaxCurve startSize { get { return this.system.startSize; } set { this.system.startSize = value; } }
            public MinMaxCurve startDelay { get { return this.system.startDelay; } set { this.system.startDelay = value; } }
            public MinMaxCurve gravityModifier { get { return this.system.gravityModifier; } set { this.system.gravityModifier = value; } }
            public ParticleSystemSimulationSpace simulationSpace { get { return this.system.simulationSpace; } set { this.system.simulationSpace = value; } }
            public float simulationSpeed { get { return this.system.simulationSpeed; } set { this.system.simulationSpeed = value; } }
            public int maxParticles { get { return this.system.maxParticles; } set { this.system.maxParticles = Math.Max(0, value); } }
            public ParticleSystemStopAction stopAction { get { return this.system.stopAction; } set { this.system.stopAction = value; } }
        }

        public struct EmissionModule
        {
            private readonly ParticleSystem system;

            internal EmissionModule(ParticleSystem system)
            {
                this.system = system;
            }

            public bool enabled { get { return this.system.emissionEnabled; } set { this.system.emissionEnabled = value; } }
            public MinMaxCurve rateOverTime { get { return this.system.rateOverTime; } set { this.system.rateOverTime = value; } }
            public MinMaxCurve rateOverDistance { get { return this.system.rateOverDistance; } set { this.system.rateOverDistance = value; } }
        }

        public struct ShapeModule
        {
            private readonly ParticleSystem system;

            internal ShapeModule(ParticleSystem system)
            {
                this.system = system;
            }

            public bool enabled { get { return this.system.shapeEnabled; } set { this.system.shapeEnabled = value; } }
            public ParticleSystemShapeType shapeType { get { return this.system.shapeType; } set { this.system.shapeType = value; } }
            public Mesh mesh { get { return this.system.shapeMesh; } set { this.system.shapeMesh = value; } }
            public MeshRenderer meshRenderer { get { return this.system.shapeMeshRenderer; } set { this.system.shapeMeshRenderer = value; } }
            public SkinnedMeshRenderer skinnedMeshRenderer { get { return this.system.shapeSkinnedMeshRenderer; } set { this.system.shapeSkinnedMeshRenderer = value; } }
            public float radius { get { return this.system.shapeRadius; } set { this.system.shapeRadius = value; } }
            public float angle { get { return this.system.shapeAngle; } set { this.system.shapeAngle = value; } }
            public Vector3 scale { get { return this.system.shapeScale; } set { this.system.shapeScale = value; } }
        }

        public struct MinMaxCurve
        {
            public ParticleSystemCurveMode mode;
            public float constant;
            public float constantMin;
            public float constantMax;
            public float curveMultiplier;
            public AnimationCurve curve;

            public MinMaxCurve(float constant)
            {
                this.mode = ParticleSystemCurveMode.Constant;
                this.constant = constant;
                this.constantMin = constant;
                this.constantMax = constant;
                this.curveMultiplier = 1f;
                this.curve = null;
            }

            public MinMaxCurve(float min, float max)
            {
                this.mode = ParticleSystemCurveMode.TwoConstants;
                this.constant = max;
                this.constantMin = min;
                this.constantMax = max;
                this.curveMultiplier = 1f;
                this.curve = null;
            }

            public MinMaxCurve(float multiplier, AnimationCurve curve)
            {
                this.mode = ParticleSystemCurveMode.Curve;
                this.constant = multiplier;
                this.constantMin = 0f;
                this.constantMax = multiplier;
                this.curveMultiplier = multiplier;
                this.curve = curve;
            }

            internal float Average
            {
                get
                {
                    switch (this.mode)
                    {
                        case ParticleSystemCurveMode.TwoConstants:
                            return (this.constantMin + this.constantMax) * 0.5f;
                        case ParticleSystemCurveMode.Curve:
                        // TwoCurves uses the single curve field, as Curve does, unlike Unity,
                        // which blends between a minimum curve and a maximum curve.
                        case ParticleSystemCurveMode.TwoCurves:
                            // A curve is evaluated only at time 0 for the average, so later points
                            // of the curve never affect emission or lifetime here.
                            return this.curve != null ? this.curve.Evaluate(0f) * this.curveMultiplier : this.curveMultiplier;
                        default:
                            return this.constant;
                    }
                }
            }

            public float Evaluate(float time)
            {
                return this.Evaluate(time, 1f);
            }

            public float Evaluate(float time, float lerpFactor)
            {
                switch (this.mode)
                {
                    case ParticleSystemCurveMode.TwoConstants:
                        return this.constantMin + (this.constantMax - this.constantMin) * lerpFactor;
                    case ParticleSystemCurveMode.Curve:
                    case ParticleSystemCurveMode.TwoCurves:
                        return this.curve != null ? this.curve.Evaluate(time) * this.curveMultiplier : this.curveMultiplier;
                    default:
                        return this.constant;
                }
            }

            public static implicit operator MinMaxCurve(float constant)
            {
                return new MinMaxCurve(constant);
            }
        }

        public struct MinMaxGradient
        {
            public ParticleSystemGradientMode mode;
            public Color color;
            public Color colorMin;
            public Color colorMax;

            public MinMaxGradient(Color color)
            {
                this.mode = ParticleSystemGradientMode.Color;
                this.color = color;
                this.colorMin = color;
                this.colorMax = color;
            }

            public MinMaxGradient(Color min, Color max)
            {
                this.mode = ParticleSystemGradientMode.TwoColors;
                this.color = max;
                this.colorMin = min;
                this.colorMax = max;
            }

            public Color Evaluate(float time)
            {
                return this.Evaluate(time, 1f);
            }

            public Color Evaluate(float time, float lerpFactor)
            {
                // The Gradient and TwoGradients modes are not handled and return the single color
                // field, unlike Unity, which evaluates the gradients at the given time.
                return this.mode == ParticleSystemGradientMode.TwoColors ? Color.Lerp(this.colorMin, this.colorMax, lerpFactor) : this.color;
            }

            public static implicit operator MinMaxGradient(Color color)
            {
                return new MinMaxGradient(color);
            }
        }
    }

    public enum ParticleSystemStopAction
    {
        None = 0,
        Disable = 1,
        Destroy = 2,
        Callback = 3,
    }
}
