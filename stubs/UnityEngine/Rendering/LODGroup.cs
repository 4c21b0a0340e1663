// Stand-in for the engine's LODGroup and LOD (UnityEngine): level-of-detail lists, forced level and size held for the code.
using System;

namespace UnityEngine
{
    public struct LOD
    {
        public float screenRelativeTransitionHeight;
        public float fadeTransitionWidth;
        public Renderer[] renderers;

        public LOD(float screenRelativeTransitionHeight, Renderer[] renderers)
        {
            this.screenRelativeTransitionHeight = screenRelativeTransitionHeight;
            this.fadeTransitionWidth = 0f;
            this.renderers = renderers;
        }
    }

    public class LODGroup : Component
    {
        private LOD[] lods = new LOD[0];
        private bool groupEnabled = true;

        public Vector3 localReferencePoint;
        public float size = 1f;
        public LODFadeMode fadeMode = LODFadeMode.None;
        public bool animateCrossFading;

        public bool enabled
        {
            get { return this.groupEnabled; }
            set { this.groupEnabled = value; }
        }

        public int lodCount
        {
            get { return this.lods.Length; }
        }

        public LOD[] GetLODs()
        {
            LOD[] copy = new LOD[this.lods.Length];
            for (int i = 0; i < copy.Length; i++)
            {
                copy[i] = this.lods[i];
                copy[i].renderers = this.lods[i].renderers != null ? (Renderer[])this.lods[i].renderers.Clone() : new Renderer[0];
            }
            return copy;
        }

        public void SetLODs(LOD[] newLods)
        {
            if (newLods == null)
            {
                throw new ArgumentNullException("lods");
            }
            this.lods = new LOD[newLods.Length];
            for (int i = 0; i < newLods.Length; i++)
            {
                this.lods[i] = newLods[i];
                this.lods[i].renderers = newLods[i].renderers != null ? (Renderer[])newLods[i].renderers.Clone() : new Renderer[0];
            }
        }

        // Nothing is drawn, so there is no level to force.
        public void ForceLOD(int index)
        {
        }

        // Fits reference point and size to the world bounds of the group's renderers.
        public void RecalculateBounds()
        {
            bool any = false;
            Bounds b = new Bounds();
            foreach (LOD lod in this.lods)
            {
                if (lod.renderers == null)
                {
                    continue;
                }
                foreach (Renderer r in lod.renderers)
                {
                    if (r == null)
                    {
                        continue;
                    }
                    if (!any)
                    {
                        b = r.bounds;
                        any = true;
                    }
                    else
                    {
                        b.Encapsulate(r.bounds);
                    }
                }
            }
            if (!any)
            {
                return;
            }
            this.localReferencePoint = this.transform.InverseTransformPoint(b.center);
            Vector3 s = b.size;
            this.size = Mathf.Max(s.x, Mathf.Max(s.y, s.z));
        }
    }
}
