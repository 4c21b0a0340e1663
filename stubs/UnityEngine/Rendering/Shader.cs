// Stand-in for the engine's Shader (UnityEngine): named shader handles, stable property ids, global properties and keywords.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Shader : Object
    {
        private static readonly Dictionary<string, int> propertyIds = new Dictionary<string, int>();
        private static readonly Dictionary<string, Shader> shaders = new Dictionary<string, Shader>();
        private static readonly HashSet<string> globalKeywords = new HashSet<string>();
        internal static readonly PropertyStore globals = new PropertyStore();

        public int maximumLOD = 0;
        public static int globalMaximumLOD = int.MaxValue;

        private Shader()
        {
        }

        /// <summary>
        /// isSupported is fixed at true here, while Unity's gives false for a shader that can't run
        /// on the current hardware.
        /// </summary>
        public bool isSupported
        {
            get { return true; }
        }

        /// <summary>
        /// Find makes and stores a new shader for any non-empty name it hasn't seen, so it never
        /// gives null for an unknown name, while Unity's returns null when no shader of that name
        /// exists.
        /// </summary>
        public static Shader Find(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            lock (shaders)
            {
                Shader shader;
                if (!shaders.TryGetValue(name, out shader) || shader == null)
                {
                    shader = new Shader();
                    shader.name = name;
                    shaders[name] = shader;
                }
                return shader;
            }
        }

        public static int PropertyToID(string name)
        {
            if (name == null)
            {
                name = string.Empty;
            }
            lock (propertyIds)
            {
                int id;
                if (!propertyIds.TryGetValue(name, out id))
                {
                    id = propertyIds.Count + 1;
                    propertyIds[name] = id;
                }
                return id;
            }
        }

        public static void EnableKeyword(string keyword)
        {
            globalKeywords.Add(keyword);
        }

        public static void DisableKeyword(string keyword)
        {
            globalKeywords.Remove(keyword);
        }

        public static bool IsKeywordEnabled(string keyword)
        {
            return globalKeywords.Contains(keyword);
        }

        public static void SetGlobalFloat(string name, float value) { globals.SetFloat(PropertyToID(name), value); }
        public static void SetGlobalFloat(int nameID, float value) { globals.SetFloat(nameID, value); }
        public static void SetGlobalInt(string name, int value) { globals.SetInt(PropertyToID(name), value); }
        public static void SetGlobalInt(int nameID, int value) { globals.SetInt(nameID, value); }
        public static void SetGlobalColor(string name, Color value) { globals.SetColor(PropertyToID(name), value); }
        public static void SetGlobalColor(int nameID, Color value) { globals.SetColor(nameID, value); }
        public static void SetGlobalVector(string name, Vector4 value) { globals.vectors[PropertyToID(name)] = value; }
        public static void SetGlobalVector(int nameID, Vector4 value) { globals.vectors[nameID] = value; }
        public static void SetGlobalMatrix(string name, Matrix4x4 value) { globals.matrices[PropertyToID(name)] = value; }
        public static void SetGlobalMatrix(int nameID, Matrix4x4 value) { globals.matrices[nameID] = value; }
        public static void SetGlobalTexture(string name, Texture value) { globals.textures[PropertyToID(name)] = value; }
        public static void SetGlobalTexture(int nameID, Texture value) { globals.textures[nameID] = value; }
        public static void SetGlobalFloatArray(string name, float[] values) { globals.floatArrays[PropertyToID(name)] = (float[])values.Clone(); }
        public static void SetGlobalFloatArray(int nameID, float[] values) { globals.floatArrays[nameID] = (float[])values.Clone(); }
        public static void SetGlobalFloatArray(string name, List<float> values) { globals.floatArrays[PropertyToID(name)] = values.ToArray(); }
        public static void SetGlobalFloatArray(int nameID, List<float> values) { globals.floatArrays[nameID] = values.ToArray(); }
        public static void SetGlobalVectorArray(string name, Vector4[] values) { globals.vectorArrays[PropertyToID(name)] = (Vector4[])values.Clone(); }
        public static void SetGlobalVectorArray(int nameID, Vector4[] values) { globals.vectorArrays[nameID] = (Vector4[])values.Clone(); }
        public static void SetGlobalMatrixArray(string name, Matrix4x4[] values) { globals.matrixArrays[PropertyToID(name)] = (Matrix4x4[])values.Clone(); }
        public static void SetGlobalMatrixArray(int nameID, Matrix4x4[] values) { globals.matrixArrays[nameID] = (Matrix4x4[])values.Clone(); }
        public static void SetGlobalBuffer(string name, ComputeBuffer value) { globals.buffers[PropertyToID(name)] = value; }
        public static void SetGlobalBuffer(int nameID, ComputeBuffer value) { globals.buffers[nameID] = value; }

        public static float GetGlobalFloat(string name) { return globals.GetFloat(PropertyToID(name)); }
        public static float GetGlobalFloat(int nameID) { return globals.GetFloat(nameID); }
        public static int GetGlobalInt(string name) { return globals.GetInt(PropertyToID(name)); }
        public static int GetGlobalInt(int nameID) { return globals.GetInt(nameID); }
        public static Color GetGlobalColor(string name) { return globals.GetColor(PropertyToID(name)); }
        public static Color GetGlobalColor(int nameID) { return globals.GetColor(nameID); }
        public static Vector4 GetGlobalVector(string name) { return globals.GetVector(PropertyToID(name)); }
        public static Vector4 GetGlobalVector(int nameID) { return globals.GetVector(nameID); }
        public static Matrix4x4 GetGlobalMatrix(string name) { return globals.GetMatrix(PropertyToID(name)); }
        public static Matrix4x4 GetGlobalMatrix(int nameID) { return globals.GetMatrix(nameID); }
        public static Texture GetGlobalTexture(string name) { return globals.GetTexture(PropertyToID(name)); }
        public static Texture GetGlobalTexture(int nameID) { return globals.GetTexture(nameID); }
        public static float[] GetGlobalFloatArray(string name) { return globals.GetFloatArray(PropertyToID(name)); }
        public static float[] GetGlobalFloatArray(int nameID) { return globals.GetFloatArray(nameID); }
    }
}
