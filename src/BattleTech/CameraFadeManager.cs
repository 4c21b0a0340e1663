using System.Collections.Generic;
using UnityEngine;

namespace BattleTech
{
    /// <summary>
    /// Fades out buildings that come between the camera and the ground close to it: each group (a
    /// building's LOD group and its renderers) fades to transparent while the camera is within
    /// fadeDistance times the group's size of it, and back in when the camera leaves. The fade is
    /// written to the renderers' property blocks.
    /// </summary>
    public class CameraFadeManager : MonoBehaviour
    {
        private static readonly int FadeID = Shader.PropertyToID("_Fade");

        public class FadeGroup
        {
            public LODGroup lodGroup;

            public List<Renderer> renderers = new List<Renderer>();

            /// <summary>
            /// 1 fully drawn, 0 faded out.
            /// </summary>
            public float alpha = 1f;

            public FadeGroup(LODGroup lodGroup, Renderer[] renderers)
            {
                this.lodGroup = lodGroup;
                if (renderers != null)
                {
                    this.renderers.AddRange(renderers);
                }
            }

            public void AddRenderer(Renderer renderer)
            {
                if (renderer != null && !this.renderers.Contains(renderer))
                {
                    this.renderers.Add(renderer);
                }
            }

            public Vector3 Center
            {
                get { return this.lodGroup.transform.TransformPoint(this.lodGroup.localReferencePoint); }
            }
        }

        public static CameraFadeManager Instance { get; private set; }

        /// <summary>
        /// A group fades once the camera is within this many of its sizes.
        /// </summary>
        public float fadeDistance = 1.5f;

        /// <summary>
        /// Alpha change per second.
        /// </summary>
        public float fadeSpeed = 2f;

        public float minimumAlpha = 0.2f;

        public Camera fadeCamera;

        private readonly List<FadeGroup> groups = new List<FadeGroup>();

        private MaterialPropertyBlock block;

        public List<FadeGroup> Groups
        {
            get { return this.groups; }
        }

        private void Awake()
        {
            Instance = this;
        }

        private void OnDestroy()
        {
            if (Instance == this)
            {
                Instance = null;
            }
        }

        /// <summary>
        /// A new group, or null without a LOD group to measure it by.
        /// </summary>
        public FadeGroup Add(LODGroup lodGroup, Renderer[] renderers)
        {
            if (lodGroup == null)
            {
                return null;
            }
            FadeGroup group = new FadeGroup(lodGroup, renderers);
            this.groups.Add(group);
            return group;
        }

        public void Remove(FadeGroup group)
        {
            this.groups.Remove(group);
        }

        private void LateUpdate()
        {
            Camera camera = this.fadeCamera != null ? this.fadeCamera : Camera.main;
            if (camera == null)
            {
                return;
            }
            if (this.block == null)
            {
                this.block = new MaterialPropertyBlock();
            }
            Vector3 cameraPosition = camera.transform.position;
            float step = this.fadeSpeed * Time.deltaTime;
            for (int i = this.groups.Count - 1; i >= 0; i--)
            {
                FadeGroup group = this.groups[i];
                if (group.lodGroup == null)
                {
                    this.groups.RemoveAt(i);
                    continue;
                }
                float near = group.lodGroup.size * this.fadeDistance;
                float target = Vector3.Distance(cameraPosition, group.Center) < near ? this.minimumAlpha : 1f;
                float alpha = Mathf.MoveTowards(group.alpha, target, step);
                if (Mathf.Approximately(alpha, group.alpha))
                {
                    continue;
                }
                group.alpha = alpha;
                for (int r = 0; r < group.renderers.Count; r++)
                {
                    Renderer renderer = group.renderers[r];
                    if (renderer == null)
                    {
                        continue;
                    }
                    renderer.GetPropertyBlock(this.block);
                    this.block.SetFloat(FadeID, alpha);
                    renderer.SetPropertyBlock(this.block);
                }
            }
        }
    }
}
