/*
 * Sets a renderer's emission color through a MaterialPropertyBlock, leaving the shared material
 * untouched. In edit mode it also refreshes reflection probes so reflections show the new glow.
 * Inspector changes reach OnValidate, which re-renders every active realtime probe, and Update
 * re-renders the assigned probe each editor frame and turns the object toward target.
 */
using UnityEngine;

namespace BattleTech.Rendering
{
    [ExecuteInEditMode]
    public class EmissiveProp : MonoBehaviour
    {
        private MaterialPropertyBlock mpb;
        private Renderer r;

        [ColorUsage(true, true, 0f, 8f, 0.125f, 3f)]
        public Color emissiveColor = Color.black;

        public ReflectionProbe probe;
        public Transform target;

        void OnValidate()
        {
            if (mpb == null)
            {
                mpb = new MaterialPropertyBlock();
            }
            if (r == null)
            {
                r = GetComponent<Renderer>();
            }
            mpb.SetColor("_EmissionColor", emissiveColor);
            r.SetPropertyBlock(mpb);

            // The scene-wide probe refresh runs only outside play mode.
            if (!Application.isPlaying)
            {
                ReflectionProbe[] probes = FindObjectsOfType<ReflectionProbe>();
                foreach (var p in probes)
                {
                    if (p.mode == UnityEngine.Rendering.ReflectionProbeMode.Realtime && p.isActiveAndEnabled)
                    {
                        p.RenderProbe();
                    }
                }
            }
        }

        void Update()
        {
            if (!Application.isPlaying)
            {
                if (probe != null && probe.isActiveAndEnabled)
                {
                    probe.RenderProbe();
                }
                if (target != null)
                {
                    gameObject.transform.LookAt(target);
                }
            }
        }
    }
}
