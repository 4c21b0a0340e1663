// Stand-in for the engine's CommandBuffer and RenderTargetIdentifier (UnityEngine.Rendering): a recorded list of commands; global-property commands take effect when executed.
using System;
using System.Collections.Generic;

namespace UnityEngine.Rendering
{
    public struct RenderTargetIdentifier
    {
        private readonly BuiltinRenderTextureType type;
        private readonly int nameID;
        private readonly Texture texture;

        public RenderTargetIdentifier(BuiltinRenderTextureType type)
        {
            this.type = type;
            this.nameID = -1;
            this.texture = null;
        }

        public RenderTargetIdentifier(int nameID)
        {
            this.type = BuiltinRenderTextureType.None;
            this.nameID = nameID;
            this.texture = null;
        }

        public RenderTargetIdentifier(string name)
            : this(Shader.PropertyToID(name))
        {
        }

        public RenderTargetIdentifier(Texture tex)
        {
            this.type = BuiltinRenderTextureType.None;
            this.nameID = -1;
            this.texture = tex;
        }

        internal Texture Texture
        {
            get { return this.texture; }
        }

        public static implicit operator RenderTargetIdentifier(BuiltinRenderTextureType type) { return new RenderTargetIdentifier(type); }
        public static implicit operator RenderTargetIdentifier(int nameID) { return new RenderTargetIdentifier(nameID); }
        public static implicit operator RenderTargetIdentifier(string name) { return new RenderTargetIdentifier(name); }
        public static implicit operator RenderTargetIdentifier(Texture tex) { return new RenderTargetIdentifier(tex); }
        public static implicit operator RenderTargetIdentifier(RenderTexture tex) { return new RenderTargetIdentifier(tex); }

        public override string ToString()
        {
            return string.Format("Type {0} NameID {1} Texture {2}", this.type, this.nameID, this.texture != null ? this.texture.name : "null");
        }
    }

    public class CommandBuffer : IDisposable
    {
        private readonly List<string> commands = new List<string>();
        private readonly List<Action> globalWrites = new List<Action>();

        public string name = string.Empty;

        /// <summary>
        /// Reports a fixed 16 bytes per recorded command, not the size of any encoded command data
        /// as Unity does.
        /// </summary>
        public int sizeInBytes
        {
            get { return this.commands.Count * 16; }
        }

        public void Clear()
        {
            this.commands.Clear();
            this.globalWrites.Clear();
        }

        public void Dispose()
        {
            this.Clear();
        }

        public void Release()
        {
            this.Clear();
        }

        // Runs the recorded global property writes (the only commands with an effect without a GPU).
        internal void Execute()
        {
            foreach (Action a in this.globalWrites)
            {
                a();
            }
        }

        private void Record(string command)
        {
            this.commands.Add(command);
        }

        private void RecordGlobal(string command, Action write)
        {
            this.commands.Add(command);
            this.globalWrites.Add(write);
        }

        /// <summary>
        /// Clear, render-target, temporary-texture, blit, draw and matrix commands are only
        /// recorded by name here and do nothing when the buffer runs, unlike Unity, which carries
        /// them out on the GPU.
        /// </summary>
        public void ClearRenderTarget(bool clearDepth, bool clearColor, Color backgroundColor)
        {
            this.Record("ClearRenderTarget");
        }

        public void ClearRenderTarget(bool clearDepth, bool clearColor, Color backgroundColor, float depth)
        {
            this.Record("ClearRenderTarget");
        }

        public void SetRenderTarget(RenderTargetIdentifier rt)
        {
            this.Record("SetRenderTarget");
        }

        public void SetRenderTarget(RenderTargetIdentifier color, RenderTargetIdentifier depth)
        {
            this.Record("SetRenderTarget");
        }

        public void GetTemporaryRT(int nameID, int width, int height)
        {
            this.Record("GetTemporaryRT");
        }

        public void GetTemporaryRT(int nameID, int width, int height, int depthBuffer, FilterMode filter)
        {
            this.Record("GetTemporaryRT");
        }

        public void GetTemporaryRT(int nameID, int width, int height, int depthBuffer, FilterMode filter, RenderTextureFormat format)
        {
            this.Record("GetTemporaryRT");
        }

        public void GetTemporaryRT(int nameID, int width, int height, int depthBuffer, FilterMode filter, RenderTextureFormat format, RenderTextureReadWrite readWrite)
        {
            this.Record("GetTemporaryRT");
        }

        public void ReleaseTemporaryRT(int nameID)
        {
            this.Record("ReleaseTemporaryRT");
        }

        public void Blit(Texture source, RenderTargetIdentifier dest)
        {
            this.Record("Blit");
        }

        public void Blit(Texture source, RenderTargetIdentifier dest, Material mat)
        {
            this.Record("Blit");
        }

        public void Blit(Texture source, RenderTargetIdentifier dest, Material mat, int pass)
        {
            this.Record("Blit");
        }

        public void Blit(RenderTargetIdentifier source, RenderTargetIdentifier dest)
        {
            this.Record("Blit");
        }

        public void Blit(RenderTargetIdentifier source, RenderTargetIdentifier dest, Material mat)
        {
            this.Record("Blit");
        }

        public void Blit(RenderTargetIdentifier source, RenderTargetIdentifier dest, Material mat, int pass)
        {
            this.Record("Blit");
        }

        public void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material)
        {
            this.DrawMesh(mesh, matrix, material, 0, -1, null);
        }

        public void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int submeshIndex)
        {
            this.DrawMesh(mesh, matrix, material, submeshIndex, -1, null);
        }

        public void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int submeshIndex, int shaderPass)
        {
            this.DrawMesh(mesh, matrix, material, submeshIndex, shaderPass, null);
        }

        public void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int submeshIndex, int shaderPass, MaterialPropertyBlock properties)
        {
            if (mesh == null)
            {
                throw new ArgumentNullException("mesh");
            }
            this.Record("DrawMesh");
        }

        public void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, int shaderPass, Matrix4x4[] matrices)
        {
            this.Record("DrawMeshInstanced");
        }

        public void DrawMeshInstanced(Mesh mesh, int submeshIndex, Material material, int shaderPass, Matrix4x4[] matrices, int count, MaterialPropertyBlock properties)
        {
            this.Record("DrawMeshInstanced");
        }

        public void DrawMeshInstancedIndirect(Mesh mesh, int submeshIndex, Material material, int shaderPass, ComputeBuffer bufferWithArgs)
        {
            this.Record("DrawMeshInstancedIndirect");
        }

        public void DrawMeshInstancedIndirect(Mesh mesh, int submeshIndex, Material material, int shaderPass, ComputeBuffer bufferWithArgs, int argsOffset)
        {
            this.Record("DrawMeshInstancedIndirect");
        }

        public void DrawMeshInstancedIndirect(Mesh mesh, int submeshIndex, Material material, int shaderPass, ComputeBuffer bufferWithArgs, int argsOffset, MaterialPropertyBlock properties)
        {
            this.Record("DrawMeshInstancedIndirect");
        }

        public void DrawRenderer(Renderer renderer, Material material)
        {
            this.DrawRenderer(renderer, material, 0, -1);
        }

        public void DrawRenderer(Renderer renderer, Material material, int submeshIndex)
        {
            this.DrawRenderer(renderer, material, submeshIndex, -1);
        }

        public void DrawRenderer(Renderer renderer, Material material, int submeshIndex, int shaderPass)
        {
            if (renderer == null)
            {
                throw new ArgumentNullException("renderer");
            }
            this.Record("DrawRenderer");
        }

        public void SetViewProjectionMatrices(Matrix4x4 view, Matrix4x4 proj)
        {
            this.Record("SetViewProjectionMatrices");
        }

        public void SetGlobalFloat(string name, float value) { this.SetGlobalFloat(Shader.PropertyToID(name), value); }
        public void SetGlobalFloat(int nameID, float value) { this.RecordGlobal("SetGlobalFloat", () => Shader.SetGlobalFloat(nameID, value)); }
        public void SetGlobalInt(string name, int value) { this.SetGlobalInt(Shader.PropertyToID(name), value); }
        public void SetGlobalInt(int nameID, int value) { this.RecordGlobal("SetGlobalInt", () => Shader.SetGlobalInt(nameID, value)); }
        public void SetGlobalColor(string name, Color value) { this.SetGlobalColor(Shader.PropertyToID(name), value); }
        public void SetGlobalColor(int nameID, Color value) { this.RecordGlobal("SetGlobalColor", () => Shader.SetGlobalColor(nameID, value)); }
        public void SetGlobalVector(string name, Vector4 value) { this.SetGlobalVector(Shader.PropertyToID(name), value); }
        public void SetGlobalVector(int nameID, Vector4 value) { this.RecordGlobal("SetGlobalVector", () => Shader.SetGlobalVector(nameID, value)); }
        public void SetGlobalMatrix(string name, Matrix4x4 value) { this.SetGlobalMatrix(Shader.PropertyToID(name), value); }
        public void SetGlobalMatrix(int nameID, Matrix4x4 value) { this.RecordGlobal("SetGlobalMatrix", () => Shader.SetGlobalMatrix(nameID, value)); }
        public void SetGlobalFloatArray(string name, float[] values) { this.SetGlobalFloatArray(Shader.PropertyToID(name), values); }
        public void SetGlobalFloatArray(int nameID, float[] values)
        {
            float[] copy = (float[])values.Clone();
            this.RecordGlobal("SetGlobalFloatArray", () => Shader.SetGlobalFloatArray(nameID, copy));
        }

        public void SetGlobalTexture(string name, RenderTargetIdentifier value) { this.SetGlobalTexture(Shader.PropertyToID(name), value); }
        /// <summary>
        /// Only an identifier made from a Texture carries one here, so a name, property ID or
        /// built-in type sets the global texture to null when executed, unlike Unity, which binds
        /// that render target.
        /// </summary>
        public void SetGlobalTexture(int nameID, RenderTargetIdentifier value)
        {
            Texture tex = value.Texture;
            this.RecordGlobal("SetGlobalTexture", () => Shader.SetGlobalTexture(nameID, tex));
        }

        public void EnableShaderKeyword(string keyword) { this.RecordGlobal("EnableShaderKeyword", () => Shader.EnableKeyword(keyword)); }
        public void DisableShaderKeyword(string keyword) { this.RecordGlobal("DisableShaderKeyword", () => Shader.DisableKeyword(keyword)); }
    }
}
