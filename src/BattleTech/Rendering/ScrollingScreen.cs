/*
 * Animates a screen surface by feeding shader parameters to its Renderer through a
 * MaterialPropertyBlock, leaving the shared material unchanged. Before each render, once a random
 * interval has passed, the scroll offset grows by a jittered step and all parameters are pushed
 * again. OnEnable and OnValidate push the inspector values, and OnDisable clears the overrides.
 */
using UnityEngine;
using Random = UnityEngine.Random;

namespace BattleTech.Rendering
{
    [ExecuteInEditMode]
    public class ScrollingScreen : MonoBehaviour
    {
        private MaterialPropertyBlock mpb;

        private Renderer _thisRenderer;

        private float offset = 0;
        private float lastTime = 0;
        /// <summary>
        /// Seconds to wait after lastTime before the next step.
        /// </summary>
        private float randomTime = 0;

        private Renderer thisRenderer
        {
            get
            {
                if (_thisRenderer == null)
                {
                    _thisRenderer = gameObject.GetComponent<Renderer>();
                }

                return _thisRenderer;
            }
        }

        [Range(0f, 10f)]
        public float bias;

        [Range(0f, 1f)]
        public float staticAmount;

        [Range(0f, 1f)]
        public float staticIntensity;

        public float scrollAmount = 0.05f;
        public float brightness = 2.0f;
        public float speed = 1.0f;
        public Color color = Color.white;

        [Range(0f, 1024f)]
        public int staticX = 256;

        [Range(0f, 1024f)]
        public int staticY = 256;

        public bool scrolling = true;

        void OnEnable()
        {
            SetProperties();
            lastTime = 0;
            randomTime = 0;
            offset = 0;
        }

        void OnWillRenderObject()
        {
            if (!scrolling)
            {
                return;
            }

            // With speed 1 and a drawn 0.2, the next step comes 0.2 s later, so a larger speed
            // lengthens the wait. After OnEnable both values are zero, so the first render steps
            // at once.
            if (lastTime + randomTime < Time.time)
            {
                randomTime = Random.Range(0.05f, 0.5f) * speed;
                lastTime = Time.time;
                // For example, scrollAmount 0.05 times a drawn 1.1 adds 0.055.
                offset += scrollAmount * Random.Range(0.8f, 1.2f);
                SetProperties();
            }
        }

        private void SetProperties()
        {
            if (mpb == null)
            {
                mpb = new MaterialPropertyBlock();
            }
            // Reading the block first keeps other per-renderer values that are already set.
            thisRenderer.GetPropertyBlock(mpb);

            // A world scale of (2, 1, 1) gives 2.
            float aspect = transform.lossyScale.x / transform.lossyScale.y;
            mpb.SetFloat(Uniforms._AspectRatio, aspect);
            mpb.SetFloat(Uniforms._Emissive, brightness);
            mpb.SetColor(Uniforms._Color, color);
            mpb.SetFloat(Uniforms._Offset, offset);
            mpb.SetFloat(Uniforms._Bias, bias);
            mpb.SetVector(Uniforms._StaticProps, new Vector4(staticX, staticY, staticAmount, staticIntensity));
            thisRenderer.SetPropertyBlock(mpb);
        }

        void OnValidate()
        {
            SetProperties();
        }

        void OnDisable()
        {
            // An empty block removes the overrides, so the material's own values apply again.
            mpb.Clear();
            thisRenderer.SetPropertyBlock(mpb);
        }

        void OnDestroy()
        {
            mpb = null;
        }

        /// <summary>
        /// IDs are looked up once instead of passing names on every call.
        /// </summary>
        private static class Uniforms
        {
            internal static int _AspectRatio = Shader.PropertyToID("_AspectRatio");
            internal static int _Emissive = Shader.PropertyToID("_Emissive");
            internal static int _Color = Shader.PropertyToID("_Color");
            internal static int _Offset = Shader.PropertyToID("_Offset");
            internal static int _Bias = Shader.PropertyToID("_Bias");
            internal static int _StaticProps = Shader.PropertyToID("_StaticProps");
        }
    }
}
