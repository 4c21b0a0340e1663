// Stand-in for the engine's Material (UnityEngine): shader reference, properties and keywords stored and read back.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        internal PropertyStore properties = new PropertyStore();
        private Dictionary<int, Vector2> textureScales = new Dictionary<int, Vector2>();
        private Dictionary<int, Vector2> textureOffsets = new Dictionary<int, Vector2>();
        private HashSet<string> keywords = new HashSet<string>();
        private int rawRenderQueue = -1;

        public Shader shader;
        public bool enableInstancing;
        public bool doubleSidedGI;
        public MaterialGlobalIlluminationFlags globalIlluminationFlags;

        // The renderer that made this material as its own instance through Renderer.material.
        internal Renderer instanceOwner;

        public Material(Shader shader)
        {
            this.shader = shader;
            this.name = shader != null ? shader.name : string.Empty;
        }

        public Material(Material source)
        {
            this.shader = source.shader;
            this.name = source.name;
            this.CopyPropertiesFromMaterial(source);
        }

        // Instantiate(material) gives a copy with its own property storage.
        internal override Object CloneObject()
        {
            Material clone = (Material)base.CloneObject();
            clone.properties = new PropertyStore();
            clone.textureScales = new Dictionary<int, Vector2>();
            clone.textureOffsets = new Dictionary<int, Vector2>();
            clone.keywords = new HashSet<string>();
            clone.instanceOwner = null;
            clone.CopyPropertiesFromMaterial(this);
            return clone;
        }

        public string[] shaderKeywords
        {
            get { return new List<string>(this.keywords).ToArray(); }
            set
            {
                this.keywords.Clear();
                if (value != null)
                {
                    foreach (string k in value)
                    {
                        this.keywords.Add(k);
                    }
                }
            }
        }

        /// <summary>
        /// An unset queue (-1) reads as 2000 in this stub whatever the shader, unlike Unity, which
        /// falls back to the render queue of the material's shader.
        /// </summary>
        public int renderQueue
        {
            get { return this.rawRenderQueue >= 0 ? this.rawRenderQueue : 2000; }
            set { this.rawRenderQueue = value; }
        }

        /// <summary>
        /// Fixed at one in this stub for any shader, unlike Unity, which reports the number of
        /// passes in the material's shader.
        /// </summary>
        public int passCount
        {
            get { return 1; }
        }

        public Color color
        {
            get { return this.GetColor("_Color"); }
            set { this.SetColor("_Color", value); }
        }

        public Texture mainTexture
        {
            get { return this.GetTexture("_MainTex"); }
            set { this.SetTexture("_MainTex", value); }
        }

        public Vector2 mainTextureScale
        {
            get { return this.GetTextureScale("_MainTex"); }
            set { this.SetTextureScale("_MainTex", value); }
        }

        public Vector2 mainTextureOffset
        {
            get { return this.GetTextureOffset("_MainTex"); }
            set { this.SetTextureOffset("_MainTex", value); }
        }

        public void CopyPropertiesFromMaterial(Material mat)
        {
            this.properties.CopyFrom(mat.properties);
            this.textureScales.Clear();
            foreach (var kv in mat.textureScales) this.textureScales[kv.Key] = kv.Value;
            this.textureOffsets.Clear();
            foreach (var kv in mat.textureOffsets) this.textureOffsets[kv.Key] = kv.Value;
            this.keywords.Clear();
            foreach (string k in mat.keywords) this.keywords.Add(k);
            this.rawRenderQueue = mat.rawRenderQueue;
            this.enableInstancing = mat.enableInstancing;
        }

        /// <summary>
        /// True in this stub only once a value has been set under that name, unlike Unity, which
        /// checks whether the material's shader declares the property.
        /// </summary>
        public bool HasProperty(string name) { return this.properties.Has(Shader.PropertyToID(name)); }
        public bool HasProperty(int nameID) { return this.properties.Has(nameID); }

        public void EnableKeyword(string keyword) { this.keywords.Add(keyword); }
        public void DisableKeyword(string keyword) { this.keywords.Remove(keyword); }
        public bool IsKeywordEnabled(string keyword) { return this.keywords.Contains(keyword); }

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

        public void SetFloatArray(string name, float[] values) { this.properties.floatArrays[Shader.PropertyToID(name)] = (float[])values.Clone(); }
        public void SetFloatArray(int nameID, float[] values) { this.properties.floatArrays[nameID] = (float[])values.Clone(); }
        public void SetFloatArray(string name, List<float> values) { this.properties.floatArrays[Shader.PropertyToID(name)] = values.ToArray(); }
        public float[] GetFloatArray(string name) { return this.properties.GetFloatArray(Shader.PropertyToID(name)); }
        public float[] GetFloatArray(int nameID) { return this.properties.GetFloatArray(nameID); }
        public void SetVectorArray(string name, Vector4[] values) { this.properties.vectorArrays[Shader.PropertyToID(name)] = (Vector4[])values.Clone(); }
        public void SetVectorArray(int nameID, Vector4[] values) { this.properties.vectorArrays[nameID] = (Vector4[])values.Clone(); }
        public void SetVectorArray(string name, List<Vector4> values) { this.properties.vectorArrays[Shader.PropertyToID(name)] = values.ToArray(); }
        public Vector4[] GetVectorArray(string name) { return this.properties.GetVectorArray(Shader.PropertyToID(name)); }
        public void SetMatrixArray(string name, Matrix4x4[] values) { this.properties.matrixArrays[Shader.PropertyToID(name)] = (Matrix4x4[])values.Clone(); }
        public void SetMatrixArray(int nameID, Matrix4x4[] values) { this.properties.matrixArrays[nameID] = (Matrix4x4[])values.Clone(); }
        public Matrix4x4[] GetMatrixArray(string name) { return this.properties.GetMatrixArray(Shader.PropertyToID(name)); }

        public void SetTextureScale(string name, Vector2 value) { this.textureScales[Shader.PropertyToID(name)] = value; }
        public void SetTextureScale(int nameID, Vector2 value) { this.textureScales[nameID] = value; }
        public Vector2 GetTextureScale(string name) { return this.GetTextureScale(Shader.PropertyToID(name)); }
        public Vector2 GetTextureScale(int nameID)
        {
            Vector2 v;
            return this.textureScales.TryGetValue(nameID, out v) ? v : new Vector2(1f, 1f);
        }

        public void SetTextureOffset(string name, Vector2 value) { this.textureOffsets[Shader.PropertyToID(name)] = value; }
        public void SetTextureOffset(int nameID, Vector2 value) { this.textureOffsets[nameID] = value; }
        public Vector2 GetTextureOffset(string name) { return this.GetTextureOffset(Shader.PropertyToID(name)); }
        public Vector2 GetTextureOffset(int nameID)
        {
            Vector2 v;
            return this.textureOffsets.TryGetValue(nameID, out v) ? v : new Vector2(0f, 0f);
        }

        /// <summary>
        /// Only checks the index against the fixed pass count in this stub, so only pass 0 gives
        /// true, and nothing is activated, unlike Unity, which activates the pass for immediate
        /// drawing.
        /// </summary>
        public bool SetPass(int pass)
        {
            return pass >= 0 && pass < this.passCount;
        }
    }

    [System.Flags]
    public enum MaterialGlobalIlluminationFlags
    {
        None = 0,
        RealtimeEmissive = 1,
        BakedEmissive = 2,
        EmissiveIsBlack = 4,
        AnyEmissive = 3,
    }
}
