// Stand-in for the engine's Light (UnityEngine): light settings held for the code to read; lights nothing.
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public sealed class Light : Behaviour
    {
        private readonly Dictionary<LightEvent, List<CommandBuffer>> commandBuffers = new Dictionary<LightEvent, List<CommandBuffer>>();

        public LightType type = LightType.Point;
        public Color color = Color.white;
        public float intensity = 1f;
        public float bounceIntensity = 1f;
        public float range = 10f;
        public float spotAngle = 30f;
        public LightShadows shadows = LightShadows.None;
        public float shadowStrength = 1f;
        public float shadowBias = 0.05f;
        public float shadowNormalBias = 0.4f;
        public float shadowNearPlane = 0.2f;
        public Texture cookie;
        public float cookieSize = 10f;
        public int cullingMask = -1;
        public LightRenderMode renderMode = LightRenderMode.Auto;
        public Flare flare;

        /// <summary>
        /// Command buffers are only kept in these per-event lists in this stub and are never run,
        /// unlike Unity, which executes each added buffer when the light's rendering reaches that
        /// event.
        /// </summary>
        public void AddCommandBuffer(LightEvent evt, CommandBuffer buffer)
        {
            List<CommandBuffer> list;
            if (!this.commandBuffers.TryGetValue(evt, out list))
            {
                list = new List<CommandBuffer>();
                this.commandBuffers[evt] = list;
            }
            list.Add(buffer);
        }

        public void RemoveCommandBuffer(LightEvent evt, CommandBuffer buffer)
        {
            List<CommandBuffer> list;
            if (this.commandBuffers.TryGetValue(evt, out list))
            {
                list.Remove(buffer);
            }
        }

        public void RemoveCommandBuffers(LightEvent evt)
        {
            this.commandBuffers.Remove(evt);
        }

        public void RemoveAllCommandBuffers()
        {
            this.commandBuffers.Clear();
        }

        public CommandBuffer[] GetCommandBuffers(LightEvent evt)
        {
            List<CommandBuffer> list;
            return this.commandBuffers.TryGetValue(evt, out list) ? list.ToArray() : new CommandBuffer[0];
        }
    }

    public sealed class Flare : Object
    {
    }

    public sealed class Cubemap : Texture
    {
        /// <summary>
        /// mipChain is ignored in this stub, unlike Unity, where it decides whether the cubemap is
        /// created with a mip chain.
        /// </summary>
        public Cubemap(int width, TextureFormat format, bool mipChain)
        {
            this.texWidth = width;
            this.texHeight = width;
            this.format = format;
        }

        public TextureFormat format { get; private set; }
    }

    public enum FogMode
    {
        Linear = 1,
        Exponential = 2,
        ExponentialSquared = 3,
    }

    public enum DefaultReflectionMode
    {
        Skybox = 0,
        Custom = 1,
    }

    public static class RenderSettings
    {
        public static bool fog;
        public static FogMode fogMode = FogMode.ExponentialSquared;
        public static Color fogColor = Color.gray;
        public static float fogDensity = 0.01f;
        public static float fogStartDistance;
        public static float fogEndDistance = 300f;
        public static AmbientMode ambientMode = AmbientMode.Skybox;
        public static Color ambientSkyColor = new Color(0.212f, 0.227f, 0.259f, 1f);
        public static Color ambientEquatorColor = new Color(0.114f, 0.125f, 0.133f, 1f);
        public static Color ambientGroundColor = new Color(0.047f, 0.043f, 0.035f, 1f);
        public static float ambientIntensity = 1f;
        public static Material skybox;
        public static Light sun;
        public static float reflectionIntensity = 1f;
        public static int reflectionBounces = 1;
        public static DefaultReflectionMode defaultReflectionMode = DefaultReflectionMode.Skybox;
        public static int defaultReflectionResolution = 128;
        public static Cubemap customReflection;
        public static float haloStrength = 0.5f;
        public static float flareStrength = 1f;
        public static Color subtractiveShadowColor = new Color(0.42f, 0.478f, 0.627f, 1f);

        // The flat ambient colour is the sky colour, as in the engine.
        public static Color ambientLight
        {
            get { return ambientSkyColor; }
            set { ambientSkyColor = value; }
        }
    }

    public static class DynamicGI
    {
        public static float indirectScale = 1f;
        public static float updateThreshold = 1f;
        public static bool synchronousMode;

        // Environment lighting is not computed by the stand-in.
        public static void UpdateEnvironment()
        {
        }
    }

    public sealed class ReflectionProbe : Behaviour
    {
        private int nextRenderId = 1;

        public ReflectionProbeMode mode = ReflectionProbeMode.Baked;
        public ReflectionProbeRefreshMode refreshMode = ReflectionProbeRefreshMode.OnAwake;
        public ReflectionProbeTimeSlicingMode timeSlicingMode = ReflectionProbeTimeSlicingMode.AllFacesAtOnce;
        public Vector3 size = new Vector3(10f, 10f, 10f);
        public Vector3 center;
        public int cullingMask = -1;
        public float nearClipPlane = 0.3f;
        public float farClipPlane = 1000f;
        public bool hdr = true;
        public int resolution = 128;
        public float intensity = 1f;
        public int importance = 1;
        public bool boxProjection;
        public float blendDistance = 1f;
        public Color backgroundColor;
        public ReflectionProbeClearFlags clearFlags = ReflectionProbeClearFlags.Skybox;
        public Texture bakedTexture;
        public Texture customBakedTexture;
        private RenderTexture realtimeTexture;

        public Texture texture
        {
            get
            {
                if (this.mode == ReflectionProbeMode.Realtime)
                {
                    return this.realtimeTexture;
                }
                return this.mode == ReflectionProbeMode.Custom ? this.customBakedTexture : this.bakedTexture;
            }
        }

        public Bounds bounds
        {
            get { return new Bounds(this.transform.position + this.center, this.size); }
        }

        // Nothing is rendered; a realtime probe gets a (blank) cube-sized target and the request
        // completes at once.
        public int RenderProbe()
        {
            return this.RenderProbe(null);
        }

        public int RenderProbe(RenderTexture targetTexture)
        {
            if (this.mode == ReflectionProbeMode.Realtime)
            {
                if (targetTexture != null)
                {
                    this.realtimeTexture = targetTexture;
                }
                else if (this.realtimeTexture == null || this.realtimeTexture.width != this.resolution)
                {
                    this.realtimeTexture = new RenderTexture(this.resolution, this.resolution, 16, this.hdr ? RenderTextureFormat.ARGBHalf : RenderTextureFormat.ARGB32);
                    this.realtimeTexture.name = "Reflection Probe RenderTexture";
                }
            }
            return this.nextRenderId++;
        }

        public bool IsFinishedRendering(int renderId)
        {
            return renderId > 0 && renderId < this.nextRenderId;
        }
    }

    public enum ReflectionProbeClearFlags
    {
        Skybox = 1,
        SolidColor = 2,
    }

    public class WindZone : Component
    {
        public WindZoneMode mode = WindZoneMode.Directional;
        public float radius = 20f;
        public float windMain = 1f;
        public float windTurbulence = 1f;
        public float windPulseMagnitude = 0.5f;
        public float windPulseFrequency = 0.01f;
    }
}
