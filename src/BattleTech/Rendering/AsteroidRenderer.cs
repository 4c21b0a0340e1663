using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;

namespace BattleTech.Rendering
{
    /// <summary>
    /// Draws asteroidMesh once for every vertex of every child MeshFilter's mesh, with each
    /// vertex's color setting the rotation and size of its instance.
    /// </summary>
    public class AsteroidRenderer : MonoBehaviour
    {
        public Mesh asteroidMesh;
        public Material asteroidMaterial;

        private MeshFilter[] filters;
        private int instanceCount;

        /// <summary>
        /// Holds batches of at most 1023 matrices, the most one Graphics.DrawMeshInstanced call
        /// accepts. UpdateMatricies rebuilds them and Update draws them every frame.
        /// </summary>
        private List<Matrix4x4[]> asteroidMatricies = new List<Matrix4x4[]>();

        public float scale = 1f;

        private void UpdateMatricies(bool force)
        {
            if (this.transform.hasChanged == false && force == false)
            {
                // Don't bother updating matricies if we haven't changed.
                return;
            }

            // Child filters are gathered only once, so later calls reuse this cached array.
            if (filters == null || filters.Length == 0)
            {
                instanceCount = 0;
                filters = this.GetComponentsInChildren<MeshFilter>(true);
                for (int i = 0; i < filters.Length; i++)
                {
                    instanceCount += filters[i].sharedMesh.vertexCount;
                }
            }

            if(asteroidMatricies == null)
            {
                asteroidMatricies = new List<Matrix4x4[]>();
            }
            asteroidMatricies.Clear();

            int count = 0;
            List<Matrix4x4> instances = new List<Matrix4x4>(1023);

            for(int i = 0; i < filters.Length; i++)
            {
                var list = new List<Vector3>();
                var colors = new List<Color>();

                filters[i].sharedMesh.GetVertices(list);
                // colors[j] is read for every vertex, so each mesh needs one color per vertex.
                filters[i].sharedMesh.GetColors(colors);

                var tr = filters[i].transform;
                for(int j = 0; j < list.Count; j++)
                {
                    // A full batch is stored before the next matrix is added. For example, 2500
                    // vertices give batches of 1023, 1023 and 454.
                    if(count == 1023)
                    {
                        asteroidMatricies.Add(instances.ToArray());
                        instances.Clear();
                        count = 0;
                    }

                    Vector3 pos = tr.TransformPoint(list[j]);
                    // Color r, g and b in the range 0 to 1 map to Euler angles from 0 to 360
                    // degrees.
                    Quaternion quat = Quaternion.Euler(colors[j].r * 360f, colors[j].g * 360f, colors[j].b * 360f);
                    // Alpha sets a uniform size from 0.25 to 2, times scale. For example, a=0.5
                    // gives 1.125*scale.
                    float colorScale = Mathf.Lerp(0.25f, 2f, colors[j].a) * scale;
                    Vector3 vScale = new Vector3(colorScale, colorScale, colorScale);
                    instances.Add(Matrix4x4.TRS(pos, quat, vScale));

                    count++;
                }
            }

            // Stores the last partial batch.
            if(count != 0)
            {
                asteroidMatricies.Add(instances.ToArray());
            }

            // Only this object's own transform flag is checked, so later frames skip the rebuild
            // until it moves.
            this.transform.hasChanged = false;
        }

        private void Update()
        {
            // Update matricies in case anything changed
            UpdateMatricies(false);

            foreach (var matArray in asteroidMatricies)
            {
                // Draws submesh 0 on the "Space" layer, casting and receiving shadows.
                Graphics.DrawMeshInstanced(asteroidMesh, 0, asteroidMaterial, matArray, matArray.Length, null, ShadowCastingMode.On, true, LayerMask.NameToLayer("Space"));
            }
        }

        private void OnValidate()
        {
            // on script reload or inspector update, tag every asteroid again for updating
            if (Application.isPlaying)
            {
                // Forcing the rebuild skips the hasChanged check, so inspector changes such as
                // scale take effect at once.
                UpdateMatricies(true);
            }
        }
    }
}
