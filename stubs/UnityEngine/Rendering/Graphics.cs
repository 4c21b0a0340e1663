// Stand-in for the engine's Graphics and GL (UnityEngine): draw calls are accepted and checked, nothing is drawn; command buffers run their global writes.
using System;
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public static class Graphics
    {
        public static RenderTexture activeColorBuffer
        {
            get { return RenderTexture.active; }
        }

        /// <summary>
        /// Empty body, as are the other Blit overloads: dest keeps its contents and
        /// RenderTexture.active is unchanged, while Unity copies source into dest through the
        /// material's shader when one is given and leaves dest as the active render target.
        /// </summary>
        public static void Blit(Texture source, RenderTexture dest)
        {
        }

        public static void Blit(Texture source, RenderTexture dest, Material mat)
        {
        }

        public static void Blit(Texture source, RenderTexture dest, Material mat, int pass)
        {
        }

        public static void Blit(Texture source, Material mat)
        {
        }

        public static void Blit(Texture source, Material mat, int pass)
        {
        }

        public static void SetRenderTarget(RenderTexture rt)
        {
            RenderTexture.active = rt;
        }

        public static void ExecuteCommandBuffer(CommandBuffer buffer)
        {
            if (buffer == null)
            {
                throw new ArgumentNullException("buffer");
            }
            buffer.Execute();
        }

        private static void CheckMesh(Mesh mesh, Material material)
        {
            if (mesh == null)
            {
                throw new ArgumentNullException("mesh");
            }
            if (material == null)
            {
                throw new ArgumentNullException("material");
            }
        }

        public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer)
        {
            CheckMesh(mesh, material);
        }

        public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera)
        {
            CheckMesh(mesh, material);
        }

        public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera, int submeshIndex)
        {
            CheckMesh(mesh, material);
        }

        public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera, int submeshIndex, MaterialPropertyBlock properties)
        {
            CheckMesh(mesh, material);
        }

        public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera, int submeshIndex, MaterialPropertyBlock properties, bool castShadows, bool receiveShadows, bool useLightProbes)
        {
            CheckMesh(mesh, material);
        }

        public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera, int submeshIndex, MaterialPropertyBlock properties, ShadowCastingMode castShadows, bool receiveShadows, Transform probeAnchor, bool useLightProbes)
        {
            CheckMesh(mesh, material);
        }

        public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Material material, int layer)
        {
            CheckMesh(mesh, material);
        }

        public static void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, Matrix4x4[] matrices, int count = -1, MaterialPropertyBlock properties = null, ShadowCastingMode castShadows = ShadowCastingMode.On, bool receiveShadows = true, int layer = 0, Camera camera = null)
        {
            CheckInstanced(mesh, material, count < 0 ? matrices.Length : count);
        }

        public static void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, List<Matrix4x4> matrices, MaterialPropertyBlock properties = null, ShadowCastingMode castShadows = ShadowCastingMode.On, bool receiveShadows = true, int layer = 0, Camera camera = null)
        {
            CheckInstanced(mesh, material, matrices.Count);
        }

        private static void CheckInstanced(Mesh mesh, Material material, int count)
        {
            CheckMesh(mesh, material);
            if (count > 1023)
            {
                throw new ArgumentOutOfRangeException("count", "Count must be in the range of 0 to 1023.");
            }
        }

        public static void DrawMeshInstancedIndirect(Mesh mesh, int submeshIndex, Material material, Bounds bounds, ComputeBuffer bufferWithArgs, int argsOffset = 0, MaterialPropertyBlock properties = null, ShadowCastingMode castShadows = ShadowCastingMode.On, bool receiveShadows = true, int layer = 0, Camera camera = null)
        {
            CheckMesh(mesh, material);
            if (bufferWithArgs == null)
            {
                throw new ArgumentNullException("bufferWithArgs");
            }
        }
    }

    public static class GL
    {
        public static bool sRGBWrite;
        public static bool invertCulling;
        public static bool wireframe;

        // The stand-in's device uses the engine's own (OpenGL-style) convention, so the projection is unchanged.
        public static Matrix4x4 GetGPUProjectionMatrix(Matrix4x4 proj, bool renderIntoTexture)
        {
            return proj;
        }

        /// <summary>
        /// Empty body: nothing is cleared, unlike Unity, which clears the active render target.
        /// </summary>
        public static void Clear(bool clearDepth, bool clearColor, Color backgroundColor)
        {
        }

        public static void Clear(bool clearDepth, bool clearColor, Color backgroundColor, float depth)
        {
        }

        /// <summary>
        /// Empty body: no matrices are saved, unlike Unity, which saves the model, view and
        /// projection matrices for PopMatrix to restore.
        /// </summary>
        public static void PushMatrix()
        {
        }

        public static void PopMatrix()
        {
        }

        public static void Flush()
        {
        }

        public static void IssuePluginEvent(IntPtr callback, int eventID)
        {
        }
    }
}
