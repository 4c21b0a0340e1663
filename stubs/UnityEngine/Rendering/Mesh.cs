// Stand-in for the engine's Mesh (UnityEngine): vertex streams, sub-mesh indices, bounds and normal recalculation.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Mesh : Object
    {
        private struct SubMesh
        {
            public int[] indices;
            public MeshTopology topology;
        }

        private Vector3[] meshVertices = new Vector3[0];
        private Vector3[] meshNormals = new Vector3[0];
        private Vector4[] meshTangents = new Vector4[0];
        private Color[] meshColors = new Color[0];
        private readonly Vector4[][] meshUVs = new Vector4[8][];
        private BoneWeight[] meshBoneWeights = new BoneWeight[0];
        private Matrix4x4[] meshBindposes = new Matrix4x4[0];
        private List<SubMesh> subMeshes = new List<SubMesh> { new SubMesh { indices = new int[0], topology = MeshTopology.Triangles } };
        private Bounds meshBounds;

        // The filter that made this mesh as its own copy through MeshFilter.mesh.
        internal MeshFilter instanceOwner;

        public bool isReadable
        {
            get { return true; }
        }

        public int vertexCount
        {
            get { return this.meshVertices.Length; }
        }

        public Bounds bounds
        {
            get { return this.meshBounds; }
            set { this.meshBounds = value; }
        }

        public int subMeshCount
        {
            get { return this.subMeshes.Count; }
            set
            {
                int count = Math.Max(0, value);
                while (this.subMeshes.Count > count)
                {
                    this.subMeshes.RemoveAt(this.subMeshes.Count - 1);
                }
                while (this.subMeshes.Count < count)
                {
                    this.subMeshes.Add(new SubMesh { indices = new int[0], topology = MeshTopology.Triangles });
                }
            }
        }

        public Vector3[] vertices
        {
            get { return (Vector3[])this.meshVertices.Clone(); }
            set
            {
                this.meshVertices = value != null ? (Vector3[])value.Clone() : new Vector3[0];
                this.RecalculateBounds();
            }
        }

        public Vector3[] normals
        {
            get { return (Vector3[])this.meshNormals.Clone(); }
            set { this.meshNormals = value != null ? (Vector3[])value.Clone() : new Vector3[0]; }
        }

        public Vector4[] tangents
        {
            get { return (Vector4[])this.meshTangents.Clone(); }
            set { this.meshTangents = value != null ? (Vector4[])value.Clone() : new Vector4[0]; }
        }

        public Color[] colors
        {
            get { return (Color[])this.meshColors.Clone(); }
            set { this.meshColors = value != null ? (Color[])value.Clone() : new Color[0]; }
        }

        public Color32[] colors32
        {
            get
            {
                Color32[] result = new Color32[this.meshColors.Length];
                for (int i = 0; i < result.Length; i++)
                {
                    result[i] = this.meshColors[i];
                }
                return result;
            }
            set
            {
                this.meshColors = new Color[value != null ? value.Length : 0];
                for (int i = 0; i < this.meshColors.Length; i++)
                {
                    this.meshColors[i] = value[i];
                }
            }
        }

        public Vector2[] uv { get { return this.GetUV2(0); } set { this.SetUV2(0, value); } }
        public Vector2[] uv2 { get { return this.GetUV2(1); } set { this.SetUV2(1, value); } }
        public Vector2[] uv3 { get { return this.GetUV2(2); } set { this.SetUV2(2, value); } }
        public Vector2[] uv4 { get { return this.GetUV2(3); } set { this.SetUV2(3, value); } }

        private Vector2[] GetUV2(int channel)
        {
            Vector4[] src = this.meshUVs[channel];
            if (src == null)
            {
                return new Vector2[0];
            }
            Vector2[] result = new Vector2[src.Length];
            for (int i = 0; i < src.Length; i++)
            {
                result[i] = new Vector2(src[i].x, src[i].y);
            }
            return result;
        }

        private void SetUV2(int channel, Vector2[] value)
        {
            if (value == null)
            {
                this.meshUVs[channel] = null;
                return;
            }
            Vector4[] dst = new Vector4[value.Length];
            for (int i = 0; i < value.Length; i++)
            {
                dst[i] = new Vector4(value[i].x, value[i].y, 0f, 0f);
            }
            this.meshUVs[channel] = dst;
        }

        public BoneWeight[] boneWeights
        {
            get { return (BoneWeight[])this.meshBoneWeights.Clone(); }
            set { this.meshBoneWeights = value != null ? (BoneWeight[])value.Clone() : new BoneWeight[0]; }
        }

        public Matrix4x4[] bindposes
        {
            get { return (Matrix4x4[])this.meshBindposes.Clone(); }
            set { this.meshBindposes = value != null ? (Matrix4x4[])value.Clone() : new Matrix4x4[0]; }
        }

        public int[] triangles
        {
            get
            {
                List<int> all = new List<int>();
                foreach (SubMesh s in this.subMeshes)
                {
                    if (s.topology == MeshTopology.Triangles)
                    {
                        all.AddRange(s.indices);
                    }
                }
                return all.ToArray();
            }
            set
            {
                this.subMeshes = new List<SubMesh> { new SubMesh { indices = value != null ? (int[])value.Clone() : new int[0], topology = MeshTopology.Triangles } };
                this.RecalculateBounds();
            }
        }

        public void Clear()
        {
            this.Clear(true);
        }

        /// <summary>
        /// keepVertexLayout is ignored in this stub, unlike Unity, where true keeps the existing
        /// vertex attribute layout after clearing.
        /// </summary>
        public void Clear(bool keepVertexLayout)
        {
            this.meshVertices = new Vector3[0];
            this.meshNormals = new Vector3[0];
            this.meshTangents = new Vector4[0];
            this.meshColors = new Color[0];
            for (int i = 0; i < this.meshUVs.Length; i++)
            {
                this.meshUVs[i] = null;
            }
            this.meshBoneWeights = new BoneWeight[0];
            this.subMeshes = new List<SubMesh> { new SubMesh { indices = new int[0], topology = MeshTopology.Triangles } };
            this.meshBounds = new Bounds();
        }

        public void SetVertices(List<Vector3> inVertices)
        {
            this.meshVertices = inVertices.ToArray();
            this.RecalculateBounds();
        }

        public void GetVertices(List<Vector3> result)
        {
            result.Clear();
            result.AddRange(this.meshVertices);
        }

        public void SetNormals(List<Vector3> inNormals)
        {
            this.meshNormals = inNormals.ToArray();
        }

        public void GetNormals(List<Vector3> result)
        {
            result.Clear();
            result.AddRange(this.meshNormals);
        }

        public void SetTangents(List<Vector4> inTangents)
        {
            this.meshTangents = inTangents.ToArray();
        }

        public void GetTangents(List<Vector4> result)
        {
            result.Clear();
            result.AddRange(this.meshTangents);
        }

        public void SetColors(List<Color> inColors)
        {
            this.meshColors = inColors.ToArray();
        }

        public void SetColors(List<Color32> inColors)
        {
            this.colors32 = inColors.ToArray();
        }

        public void GetColors(List<Color> result)
        {
            result.Clear();
            result.AddRange(this.meshColors);
        }

        public void GetColors(List<Color32> result)
        {
            result.Clear();
            result.AddRange(this.colors32);
        }

        public void SetUVs(int channel, List<Vector2> uvs)
        {
            Vector4[] dst = new Vector4[uvs.Count];
            for (int i = 0; i < dst.Length; i++)
            {
                dst[i] = new Vector4(uvs[i].x, uvs[i].y, 0f, 0f);
            }
            this.meshUVs[channel] = dst;
        }

        public void SetUVs(int channel, List<Vector3> uvs)
        {
            Vector4[] dst = new Vector4[uvs.Count];
            for (int i = 0; i < dst.Length; i++)
            {
                dst[i] = new Vector4(uvs[i].x, uvs[i].y, uvs[i].z, 0f);
            }
            this.meshUVs[channel] = dst;
        }

        public void SetUVs(int channel, List<Vector4> uvs)
        {
            this.meshUVs[channel] = uvs.ToArray();
        }

        public void GetUVs(int channel, List<Vector2> uvs)
        {
            uvs.Clear();
            Vector4[] src = this.meshUVs[channel];
            if (src != null)
            {
                foreach (Vector4 v in src)
                {
                    uvs.Add(new Vector2(v.x, v.y));
                }
            }
        }

        public void GetUVs(int channel, List<Vector3> uvs)
        {
            uvs.Clear();
            Vector4[] src = this.meshUVs[channel];
            if (src != null)
            {
                foreach (Vector4 v in src)
                {
                    uvs.Add(new Vector3(v.x, v.y, v.z));
                }
            }
        }

        public void GetUVs(int channel, List<Vector4> uvs)
        {
            uvs.Clear();
            Vector4[] src = this.meshUVs[channel];
            if (src != null)
            {
                uvs.AddRange(src);
            }
        }

        private void CheckSubMesh(int submesh)
        {
            if (submesh < 0 || submesh >= this.subMeshes.Count)
            {
                throw new IndexOutOfRangeException("Mesh: sub-mesh index " + submesh + " out of range (subMeshCount " + this.subMeshes.Count + ")");
            }
        }

        public int[] GetTriangles(int submesh)
        {
            this.CheckSubMesh(submesh);
            SubMesh s = this.subMeshes[submesh];
            return s.topology == MeshTopology.Triangles ? (int[])s.indices.Clone() : new int[0];
        }

        public void GetTriangles(List<int> triangles, int submesh)
        {
            triangles.Clear();
            triangles.AddRange(this.GetTriangles(submesh));
        }

        public void SetTriangles(int[] triangles, int submesh)
        {
            this.SetIndices(triangles, MeshTopology.Triangles, submesh, true);
        }

        public void SetTriangles(int[] triangles, int submesh, bool calculateBounds)
        {
            this.SetIndices(triangles, MeshTopology.Triangles, submesh, calculateBounds);
        }

        public void SetTriangles(List<int> triangles, int submesh)
        {
            this.SetIndices(triangles.ToArray(), MeshTopology.Triangles, submesh, true);
        }

        public void SetTriangles(List<int> triangles, int submesh, bool calculateBounds)
        {
            this.SetIndices(triangles.ToArray(), MeshTopology.Triangles, submesh, calculateBounds);
        }

        public void SetIndices(int[] indices, MeshTopology topology, int submesh)
        {
            this.SetIndices(indices, topology, submesh, true);
        }

        public void SetIndices(int[] indices, MeshTopology topology, int submesh, bool calculateBounds)
        {
            // An index past the last sub-mesh grows subMeshCount in this stub, unlike Unity, which
            // needs subMeshCount set beforehand and reports an out-of-bounds sub-mesh error
            // instead.
            if (submesh >= this.subMeshes.Count)
            {
                this.subMeshCount = submesh + 1;
            }
            this.CheckSubMesh(submesh);
            foreach (int index in indices)
            {
                if (index < 0 || index >= this.meshVertices.Length)
                {
                    throw new ArgumentException("Mesh: index " + index + " references a vertex out of range (" + this.meshVertices.Length + " vertices)");
                }
            }
            this.subMeshes[submesh] = new SubMesh { indices = (int[])indices.Clone(), topology = topology };
            if (calculateBounds)
            {
                this.RecalculateBounds();
            }
        }

        public int[] GetIndices(int submesh)
        {
            this.CheckSubMesh(submesh);
            return (int[])this.subMeshes[submesh].indices.Clone();
        }

        public void GetIndices(List<int> indices, int submesh)
        {
            indices.Clear();
            indices.AddRange(this.GetIndices(submesh));
        }

        public uint GetIndexCount(int submesh)
        {
            this.CheckSubMesh(submesh);
            return (uint)this.subMeshes[submesh].indices.Length;
        }

        public MeshTopology GetTopology(int submesh)
        {
            this.CheckSubMesh(submesh);
            return this.subMeshes[submesh].topology;
        }

        public void RecalculateBounds()
        {
            if (this.meshVertices.Length == 0)
            {
                this.meshBounds = new Bounds();
                return;
            }
            Vector3 min = this.meshVertices[0];
            Vector3 max = min;
            foreach (Vector3 v in this.meshVertices)
            {
                min = Vector3.Min(min, v);
                max = Vector3.Max(max, v);
            }
            this.meshBounds = new Bounds((min + max) * 0.5f, max - min);
        }

        // Area-weighted face normals summed per vertex (vertices are not welded, as in the engine).
        public void RecalculateNormals()
        {
            Vector3[] result = new Vector3[this.meshVertices.Length];
            foreach (SubMesh s in this.subMeshes)
            {
                if (s.topology != MeshTopology.Triangles)
                {
                    continue;
                }
                for (int i = 0; i + 2 < s.indices.Length; i += 3)
                {
                    int a = s.indices[i], b = s.indices[i + 1], c = s.indices[i + 2];
                    Vector3 n = Vector3.Cross(this.meshVertices[b] - this.meshVertices[a], this.meshVertices[c] - this.meshVertices[a]);
                    result[a] += n;
                    result[b] += n;
                    result[c] += n;
                }
            }
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = result[i].normalized;
            }
            this.meshNormals = result;
        }

        // Tangents from the first uv channel, per triangle, orthogonalised against the normals.
        public void RecalculateTangents()
        {
            int n = this.meshVertices.Length;
            Vector4[] uv0 = this.meshUVs[0];
            Vector3[] tan = new Vector3[n];
            Vector3[] bit = new Vector3[n];
            if (uv0 != null && uv0.Length == n)
            {
                foreach (SubMesh s in this.subMeshes)
                {
                    if (s.topology != MeshTopology.Triangles)
                    {
                        continue;
                    }
                    for (int i = 0; i + 2 < s.indices.Length; i += 3)
                    {
                        int a = s.indices[i], b = s.indices[i + 1], c = s.indices[i + 2];
                        Vector3 e1 = this.meshVertices[b] - this.meshVertices[a];
                        Vector3 e2 = this.meshVertices[c] - this.meshVertices[a];
                        float s1 = uv0[b].x - uv0[a].x, t1 = uv0[b].y - uv0[a].y;
                        float s2 = uv0[c].x - uv0[a].x, t2 = uv0[c].y - uv0[a].y;
                        float det = s1 * t2 - s2 * t1;
                        float r = Math.Abs(det) > 1e-12f ? 1f / det : 0f;
                        Vector3 sdir = (e1 * t2 - e2 * t1) * r;
                        Vector3 tdir = (e2 * s1 - e1 * s2) * r;
                        tan[a] += sdir; tan[b] += sdir; tan[c] += sdir;
                        bit[a] += tdir; bit[b] += tdir; bit[c] += tdir;
                    }
                }
            }
            Vector4[] result = new Vector4[n];
            for (int i = 0; i < n; i++)
            {
                Vector3 normal = i < this.meshNormals.Length ? this.meshNormals[i] : Vector3.up;
                Vector3 t = (tan[i] - normal * Vector3.Dot(normal, tan[i])).normalized;
                float w = Vector3.Dot(Vector3.Cross(normal, tan[i]), bit[i]) < 0f ? -1f : 1f;
                result[i] = new Vector4(t.x, t.y, t.z, w);
            }
            this.meshTangents = result;
        }

        internal override Object CloneObject()
        {
            return this.CloneMesh();
        }

        internal Mesh CloneMesh()
        {
            Mesh copy = new Mesh();
            copy.name = this.name;
            copy.meshVertices = (Vector3[])this.meshVertices.Clone();
            copy.meshNormals = (Vector3[])this.meshNormals.Clone();
            copy.meshTangents = (Vector4[])this.meshTangents.Clone();
            copy.meshColors = (Color[])this.meshColors.Clone();
            for (int i = 0; i < this.meshUVs.Length; i++)
            {
                copy.meshUVs[i] = this.meshUVs[i] != null ? (Vector4[])this.meshUVs[i].Clone() : null;
            }
            copy.meshBoneWeights = (BoneWeight[])this.meshBoneWeights.Clone();
            copy.meshBindposes = (Matrix4x4[])this.meshBindposes.Clone();
            copy.subMeshes = new List<SubMesh>(this.subMeshes);
            copy.meshBounds = this.meshBounds;
            return copy;
        }

        /// <summary>
        /// Does nothing in this stub, so the data stays on the CPU side and isReadable stays true,
        /// unlike Unity, which uploads the mesh to the GPU and, when markNoLongerReadable is true,
        /// frees the CPU copy so the mesh is no longer readable.
        /// </summary>
        public void UploadMeshData(bool markNoLongerReadable)
        {
        }

        /// <summary>
        /// Has no effect in this stub, unlike Unity, where it marks the mesh for frequent updates
        /// so its buffers are set up for that.
        /// </summary>
        public void MarkDynamic()
        {
        }
    }

    public struct BoneWeight
    {
        public int boneIndex0;
        public int boneIndex1;
        public int boneIndex2;
        public int boneIndex3;
        public float weight0;
        public float weight1;
        public float weight2;
        public float weight3;
    }
}
