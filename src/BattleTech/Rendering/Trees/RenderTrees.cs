using UnityEngine;

namespace BattleTech.Rendering.Trees
{
    /// <summary>
    /// Settings and per-frame state shared by all tree quad trees: what is drawn (geometry,
    /// imposters, shadows, combined meshes, compute buffers), the thresholds for each path, the
    /// sun whose shadow buffers take the tree shadows, the current camera's frustum planes and
    /// the root of the imposter objects.
    /// </summary>
    public static class RenderTrees
    {
        public static bool g_drawGeometryTrees = true;

        public static bool g_drawImposters = true;

        public static bool g_enableShadows = true;

        public static bool g_useCommandBufferShadows = false;

        public static bool g_useCombinedMesh = true;

        public static bool g_useComputeBuffers = true;

        public static int g_minimumInstances = 8;

        public static int g_minimumCombinedVertexCount = 2000;

        public static float g_shadowCastingDistance = 0f;

        public static BTSunlight sunlight;

        public static Plane[] CameraPlanes = new Plane[6];

        private static Transform imposterRoot;

        public static Transform ImposterRoot
        {
            get
            {
                if (imposterRoot == null)
                {
                    imposterRoot = new GameObject("Tree Imposters").transform;
                }
                return imposterRoot;
            }
        }

        /// <summary>
        /// The frustum of the camera the trees are drawn for.
        /// </summary>
        public static void SetCamera(Camera camera)
        {
            CameraPlanes = GeometryUtility.CalculateFrustumPlanes(camera);
        }
    }
}
