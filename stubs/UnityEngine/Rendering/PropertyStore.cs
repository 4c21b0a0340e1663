// Stand-in helper for the engine's (UnityEngine) shader property storage, shared by Material, MaterialPropertyBlock and Shader globals.
using System.Collections.Generic;

namespace UnityEngine
{
    internal sealed class PropertyStore
    {
        internal readonly Dictionary<int, float> floats = new Dictionary<int, float>();
        internal readonly Dictionary<int, int> ints = new Dictionary<int, int>();
        internal readonly Dictionary<int, Vector4> vectors = new Dictionary<int, Vector4>();
        internal readonly Dictionary<int, Matrix4x4> matrices = new Dictionary<int, Matrix4x4>();
        internal readonly Dictionary<int, Texture> textures = new Dictionary<int, Texture>();
        internal readonly Dictionary<int, float[]> floatArrays = new Dictionary<int, float[]>();
        internal readonly Dictionary<int, Vector4[]> vectorArrays = new Dictionary<int, Vector4[]>();
        internal readonly Dictionary<int, Matrix4x4[]> matrixArrays = new Dictionary<int, Matrix4x4[]>();
        internal readonly Dictionary<int, ComputeBuffer> buffers = new Dictionary<int, ComputeBuffer>();

        internal bool IsEmpty
        {
            get
            {
                return this.floats.Count == 0 && this.ints.Count == 0 && this.vectors.Count == 0 && this.matrices.Count == 0
                    && this.textures.Count == 0 && this.floatArrays.Count == 0 && this.vectorArrays.Count == 0
                    && this.matrixArrays.Count == 0 && this.buffers.Count == 0;
            }
        }

        internal bool Has(int id)
        {
            return this.floats.ContainsKey(id) || this.ints.ContainsKey(id) || this.vectors.ContainsKey(id) || this.matrices.ContainsKey(id)
                || this.textures.ContainsKey(id) || this.floatArrays.ContainsKey(id) || this.vectorArrays.ContainsKey(id)
                || this.matrixArrays.ContainsKey(id) || this.buffers.ContainsKey(id);
        }

        internal void Clear()
        {
            this.floats.Clear();
            this.ints.Clear();
            this.vectors.Clear();
            this.matrices.Clear();
            this.textures.Clear();
            this.floatArrays.Clear();
            this.vectorArrays.Clear();
            this.matrixArrays.Clear();
            this.buffers.Clear();
        }

        internal void CopyFrom(PropertyStore other)
        {
            this.Clear();
            foreach (var kv in other.floats) this.floats[kv.Key] = kv.Value;
            foreach (var kv in other.ints) this.ints[kv.Key] = kv.Value;
            foreach (var kv in other.vectors) this.vectors[kv.Key] = kv.Value;
            foreach (var kv in other.matrices) this.matrices[kv.Key] = kv.Value;
            foreach (var kv in other.textures) this.textures[kv.Key] = kv.Value;
            foreach (var kv in other.floatArrays) this.floatArrays[kv.Key] = (float[])kv.Value.Clone();
            foreach (var kv in other.vectorArrays) this.vectorArrays[kv.Key] = (Vector4[])kv.Value.Clone();
            foreach (var kv in other.matrixArrays) this.matrixArrays[kv.Key] = (Matrix4x4[])kv.Value.Clone();
            foreach (var kv in other.buffers) this.buffers[kv.Key] = kv.Value;
        }

        internal float GetFloat(int id)
        {
            float f;
            if (this.floats.TryGetValue(id, out f))
            {
                return f;
            }
            int i;
            return this.ints.TryGetValue(id, out i) ? i : 0f;
        }

        internal void SetFloat(int id, float value)
        {
            this.floats[id] = value;
            this.ints.Remove(id);
        }

        internal int GetInt(int id)
        {
            int i;
            if (this.ints.TryGetValue(id, out i))
            {
                return i;
            }
            float f;
            return this.floats.TryGetValue(id, out f) ? (int)f : 0;
        }

        internal void SetInt(int id, int value)
        {
            this.ints[id] = value;
            this.floats.Remove(id);
        }

        internal Vector4 GetVector(int id)
        {
            Vector4 v;
            return this.vectors.TryGetValue(id, out v) ? v : new Vector4(0f, 0f, 0f, 0f);
        }

        internal Color GetColor(int id)
        {
            Vector4 v = this.GetVector(id);
            return new Color(v.x, v.y, v.z, v.w);
        }

        internal void SetColor(int id, Color c)
        {
            this.vectors[id] = new Vector4(c.r, c.g, c.b, c.a);
        }

        internal Matrix4x4 GetMatrix(int id)
        {
            Matrix4x4 m;
            return this.matrices.TryGetValue(id, out m) ? m : Matrix4x4.identity;
        }

        internal Texture GetTexture(int id)
        {
            Texture t;
            return this.textures.TryGetValue(id, out t) ? t : null;
        }

        internal float[] GetFloatArray(int id)
        {
            float[] a;
            return this.floatArrays.TryGetValue(id, out a) ? (float[])a.Clone() : null;
        }

        internal Vector4[] GetVectorArray(int id)
        {
            Vector4[] a;
            return this.vectorArrays.TryGetValue(id, out a) ? (Vector4[])a.Clone() : null;
        }

        internal Matrix4x4[] GetMatrixArray(int id)
        {
            Matrix4x4[] a;
            return this.matrixArrays.TryGetValue(id, out a) ? (Matrix4x4[])a.Clone() : null;
        }
    }
}
