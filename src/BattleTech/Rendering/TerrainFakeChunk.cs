/*
 * Prepares chunk meshes for TerrainFakeChunkManager. On Awake, each child MeshFilter's mesh is
 * swapped for an extended copy with widened vertical bounds, cached per source mesh in a static
 * dictionary that all instances share. The object then registers with the first manager found.
 * ConformMesh drapes a private copy of a filter's mesh onto the active terrain; those copies are
 * kept in meshList and destroyed in OnDestroy.
 */
using System.Collections.Generic;
using UnityEngine;

namespace BattleTech.Rendering {

    public class TerrainFakeChunk : MonoBehaviour {

        /// <summary>
        /// Keyed by source mesh, so every chunk using the same mesh shares one copy; the shown code
        /// never removes entries.
        /// </summary>
        static Dictionary<Mesh, Mesh> meshDict =
            new Dictionary<Mesh, Mesh>();


        private List<Mesh> meshList = new List<Mesh>();

        /// <summary>
        /// Copies positions, normals and submesh 0 indices only. Bounds are then forced to centre y
        /// 1024 with extent 1024, spanning y 0 to 2048 whatever the real heights, while x and z
        /// keep their computed values.
        /// </summary>
        private Mesh GetExtendedMesh(Mesh oldMesh) {

            Mesh newMesh;
            if (!meshDict.TryGetValue(oldMesh, out newMesh)) {

                List<Vector3> oldVerts =
                    new List<Vector3>(oldMesh.vertexCount);
                List<Vector3> oldNormals =
                    new List<Vector3>(oldMesh.vertexCount);
                oldMesh.GetVertices(oldVerts);
                oldMesh.GetNormals(oldNormals);
                int[] oldIndices = oldMesh.GetIndices(0);

                newMesh = new Mesh();
                newMesh.SetVertices(oldVerts);
                newMesh.SetNormals(oldNormals);
                newMesh.SetIndices(oldIndices, MeshTopology.Triangles, 0);
                newMesh.RecalculateBounds();
                var bounds = newMesh.bounds;
                bounds.center = new Vector3(bounds.center.x, 1024f, bounds.center.z);
                bounds.extents = new Vector3(
                    bounds.extents.x,
					1024f,
                    bounds.extents.z
                );
                newMesh.bounds = bounds;
                meshDict.Add(oldMesh, newMesh);
            }
            return newMesh;
        }

        /// <summary>
        /// Clones the mesh, sets each vertex 2 units below the active terrain's height at its world
        /// position, recalculates normals, then moves each vertex 1 unit against its new normal.
        /// Example: terrain height 30 gives y 28, and with an untransformed filter on flat ground
        /// the vertex ends at 27.
        /// </summary>
        private Mesh ConformMesh(MeshFilter filter) {

            Mesh mesh = Instantiate(filter.sharedMesh);
            mesh.hideFlags = HideFlags.DontSave;
            meshList.Add(mesh);

            Terrain terrain = Terrain.activeTerrain;
            List<Vector3> oldVerts = new List<Vector3>();
            mesh.GetVertices(oldVerts);
            List<Vector3> newTerrainVerts = new List<Vector3>(oldVerts.Count);
            List<Vector3> newVerts = new List<Vector3>(oldVerts.Count);
            List<Vector3> normals = new List<Vector3>(oldVerts.Count);
            foreach(Vector3 oldVert in oldVerts) {

                Vector3 modified = filter.transform.TransformPoint(oldVert);
                modified.y =
                    terrain.SampleHeight(modified) - 2.0f;
                newTerrainVerts.Add(
                    filter.transform.InverseTransformPoint(modified)
                );
            }

            mesh.SetVertices(newTerrainVerts);
            mesh.RecalculateNormals();
            mesh.GetNormals(normals);

            for (int i = 0; i < oldVerts.Count; i++) {
                newVerts.Add(newTerrainVerts[i] - normals[i] * 1f);
            }

            mesh.SetVertices(newVerts);
            mesh.RecalculateBounds();

            return mesh;
        }

        /// <summary>
        /// A chunk that wakes before any manager exists is never registered.
        /// </summary>
        private void Awake() {
            MeshFilter[] filters =
                GetComponentsInChildren<MeshFilter>();

            foreach (var filter in filters) {

                filter.sharedMesh =
                    GetExtendedMesh(filter.sharedMesh);

            }

            TerrainFakeChunkManager manager =
                FindObjectOfType<TerrainFakeChunkManager>();
            if (manager != null) {
                manager.Add(gameObject);
            }
        }

        void OnDestroy() {

            foreach(Mesh mesh in meshList) {
                DestroyImmediate(mesh);
            }

        }
    }
}
