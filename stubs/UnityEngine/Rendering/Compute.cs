// Stand-in for the engine's ComputeBuffer and ComputeShader (UnityEngine): data holders; kernels never run.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class ComputeBuffer : IDisposable
    {
        private Array data;
        private bool released;

        public ComputeBuffer(int count, int stride)
            : this(count, stride, ComputeBufferType.Default)
        {
        }

        public ComputeBuffer(int count, int stride, ComputeBufferType type)
        {
            if (count <= 0)
            {
                throw new ArgumentException("Attempting to create a zero length compute buffer", "count");
            }
            this.count = count;
            this.stride = stride;
            this.type = type;
        }

        public int count { get; private set; }

        public int stride { get; private set; }

        public ComputeBufferType type { get; private set; }

        public bool IsValid()
        {
            return !this.released;
        }

        public void SetData(Array source)
        {
            if (this.released)
            {
                throw new InvalidOperationException("ComputeBuffer has been released");
            }
            this.data = (Array)source.Clone();
        }

        public void SetData<T>(List<T> source)
        {
            this.SetData(source.ToArray());
        }

        public void GetData(Array destination)
        {
            if (this.data == null)
            {
                return;
            }
            Array.Copy(this.data, destination, Math.Min(this.data.Length, destination.Length));
        }

        public void Release()
        {
            this.released = true;
            this.data = null;
        }

        public void Dispose()
        {
            this.Release();
        }
    }

    public sealed class ComputeShader : Object
    {
        private readonly List<string> kernels = new List<string>();
        private readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();

        /// <summary>
        /// An unknown name is added and given the next index, so this never fails and HasKernel
        /// turns true afterwards, unlike Unity, where the kernels come only from the compiled
        /// shader.
        /// </summary>
        public int FindKernel(string name)
        {
            int index = this.kernels.IndexOf(name);
            if (index < 0)
            {
                this.kernels.Add(name);
                index = this.kernels.Count - 1;
            }
            return index;
        }

        public bool HasKernel(string name)
        {
            return this.kernels.Contains(name);
        }

        public void SetTexture(int kernelIndex, string name, Texture texture)
        {
            this.textures[kernelIndex + ":" + name] = texture;
        }

        public void SetTexture(int kernelIndex, int nameID, Texture texture)
        {
            this.textures[kernelIndex + ":" + nameID] = texture;
        }

        public void SetTextureFromGlobal(int kernelIndex, string name, string globalTextureName)
        {
            this.SetTexture(kernelIndex, name, Shader.GetGlobalTexture(globalTextureName));
        }

        public void SetTextureFromGlobal(int kernelIndex, int nameID, int globalTextureNameID)
        {
            this.SetTexture(kernelIndex, nameID, Shader.GetGlobalTexture(globalTextureNameID));
        }

        /// <summary>
        /// Empty body: the value is dropped, while Unity sets it on the shader for later
        /// dispatches; SetInt, SetVector and SetBuffer below do the same.
        /// </summary>
        public void SetFloat(string name, float value)
        {
        }

        public void SetInt(string name, int value)
        {
        }

        public void SetVector(string name, Vector4 value)
        {
        }

        public void SetBuffer(int kernelIndex, string name, ComputeBuffer buffer)
        {
        }

        /// <summary>
        /// No kernel runs, so buffers and bound textures keep their contents, unlike Unity, which
        /// runs the kernel on the GPU.
        /// </summary>
        public void Dispatch(int kernelIndex, int threadGroupsX, int threadGroupsY, int threadGroupsZ)
        {
            if (kernelIndex < 0 || kernelIndex >= this.kernels.Count)
            {
                throw new ArgumentException("Kernel index (" + kernelIndex + ") out of range");
            }
        }
    }

    public static class StaticBatchingUtility
    {
        // No batching happens; the renderers under the root are marked as batched, as the engine reports them.
        public static void Combine(GameObject staticBatchRoot)
        {
            if (staticBatchRoot == null)
            {
                return;
            }
            foreach (MeshRenderer r in staticBatchRoot.GetComponentsInChildren<MeshRenderer>())
            {
                r.staticBatched = true;
            }
        }

        public static void Combine(GameObject[] gos, GameObject staticBatchRoot)
        {
            foreach (GameObject go in gos)
            {
                if (go == null)
                {
                    continue;
                }
                MeshRenderer r = go.GetComponent<MeshRenderer>();
                if (r != null)
                {
                    r.staticBatched = true;
                }
            }
        }
    }
}
