// Stand-in for the engine's MaterialPropertyBlock (UnityEngine): per-renderer property overrides stored and read back.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class MaterialPropertyBlock
    {
        internal readonly PropertyStore properties = new PropertyStore();

        public bool isEmpty
        {
            get { return this.properties.IsEmpty; }
        }

        public void Clear()
        {
            this.properties.Clear();
        }

        public void SetFloat(string name, float value) { this.properties.SetFloat(Shader.PropertyToID(name), value); }
        public void SetFloat(int nameID, float value) { this.properties.SetFloat(nameID, value); }
        public float GetFloat(string name) { return this.properties.GetFloat(Shader.PropertyToID(name)); }
        public float GetFloat(int nameID) { return this.properties.GetFloat(nameID); }

        public void SetInt(string name, int value) { this.properties.SetInt(Shader.PropertyToID(name), value); }
        public void SetInt(int nameID, int value) { this.properties.SetInt(nameID, value); }
        public int GetInt(string name) { return this.properties.GetInt(Shader.PropertyToID(name)); }
        public int GetInt(int nameID) { return this.properties.GetInt(nameID); }

        public void SetColor(string name, Color value) { this.properties.SetColor(Shader.PropertyToID(name), value); }
        public void SetColor(int nameID, Color value) { this.properties.SetColor(nameID, value); }
        public Color GetColor(string name) { return this.properties.GetColor(Shader.PropertyToID(name)); }
        public Color GetColor(int nameID) { return this.properties.GetColor(nameID); }

        public void SetVector(string name, Vector4 value) { this.properties.vectors[Shader.PropertyToID(name)] = value; }
        public void SetVector(int nameID, Vector4 value) { this.properties.vectors[nameID] = value; }
        public Vector4 GetVector(string name) { return this.properties.GetVector(Shader.PropertyToID(name)); }
        public Vector4 GetVector(int nameID) { return this.properties.GetVector(nameID); }

        public void SetMatrix(string name, Matrix4x4 value) { this.properties.matrices[Shader.PropertyToID(name)] = value; }
        public void SetMatrix(int nameID, Matrix4x4 value) { this.properties.matrices[nameID] = value; }
        public Matrix4x4 GetMatrix(string name) { return this.properties.GetMatrix(Shader.PropertyToID(name)); }
        public Matrix4x4 GetMatrix(int nameID) { return this.properties.GetMatrix(nameID); }

        public void SetTexture(string name, Texture value) { this.properties.textures[Shader.PropertyToID(name)] = value; }
        public void SetTexture(int nameID, Texture value) { this.properties.textures[nameID] = value; }
        public Texture GetTexture(string name) { return this.properties.GetTexture(Shader.PropertyToID(name)); }
        public Texture GetTexture(int nameID) { return this.properties.GetTexture(nameID); }

        public void SetBuffer(string name, ComputeBuffer value) { this.properties.buffers[Shader.PropertyToID(name)] = value; }
        public void SetBuffer(int nameID, ComputeBuffer value) { this.properties.buffers[nameID] = value; }

        /// <summary>
        /// Each call replaces the stored array at its new length; in Unity a property block keeps
        /// the length from the first set, and longer arrays set later are cut to it.
        /// </summary>
        public void SetFloatArray(string name, float[] values) { this.properties.floatArrays[Shader.PropertyToID(name)] = (float[])values.Clone(); }
        public void SetFloatArray(int nameID, float[] values) { this.properties.floatArrays[nameID] = (float[])values.Clone(); }
        public void SetFloatArray(string name, List<float> values) { this.properties.floatArrays[Shader.PropertyToID(name)] = values.ToArray(); }
        public void SetFloatArray(int nameID, List<float> values) { this.properties.floatArrays[nameID] = values.ToArray(); }
        public float[] GetFloatArray(string name) { return this.properties.GetFloatArray(Shader.PropertyToID(name)); }
        public float[] GetFloatArray(int nameID) { return this.properties.GetFloatArray(nameID); }

        public void SetVectorArray(string name, Vector4[] values) { this.properties.vectorArrays[Shader.PropertyToID(name)] = (Vector4[])values.Clone(); }
        public void SetVectorArray(int nameID, Vector4[] values) { this.properties.vectorArrays[nameID] = (Vector4[])values.Clone(); }
        public void SetVectorArray(string name, List<Vector4> values) { this.properties.vectorArrays[Shader.PropertyToID(name)] = values.ToArray(); }
        public void SetVectorArray(int nameID, List<Vector4> values) { this.properties.vectorArrays[nameID] = values.ToArray(); }
        public Vector4[] GetVectorArray(string name) { return this.properties.GetVectorArray(Shader.PropertyToID(name)); }
        public Vector4[] GetVectorArray(int nameID) { return this.properties.GetVectorArray(nameID); }

        public void SetMatrixArray(string name, Matrix4x4[] values) { this.properties.matrixArrays[Shader.PropertyToID(name)] = (Matrix4x4[])values.Clone(); }
        public void SetMatrixArray(int nameID, Matrix4x4[] values) { this.properties.matrixArrays[nameID] = (Matrix4x4[])values.Clone(); }
        public void SetMatrixArray(string name, List<Matrix4x4> values) { this.properties.matrixArrays[Shader.PropertyToID(name)] = values.ToArray(); }
        public void SetMatrixArray(int nameID, List<Matrix4x4> values) { this.properties.matrixArrays[nameID] = values.ToArray(); }
        public Matrix4x4[] GetMatrixArray(string name) { return this.properties.GetMatrixArray(Shader.PropertyToID(name)); }
        public Matrix4x4[] GetMatrixArray(int nameID) { return this.properties.GetMatrixArray(nameID); }
    }
}
