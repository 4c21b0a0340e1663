/*
 * Builds a flat grid mesh over a water plane's renderer bounds and hangs it on a new child object
 * with the plane's material and a WaterRenderer. GenerateWaterMesh can run again, replacing the
 * previous grid, and hides the plane's own renderer. Revert undoes this, shows the plane renderer
 * again, moves the plane to this object's parent and destroys this object.
 */
using UnityEngine;

namespace BattleTech.Rendering
{
    /// <summary>
    /// Groups a water plane and builds the water surface mesh for it: a grid over the plane's
    /// bounds at the plane's height (cellSize apart), drawn with the plane's material. Revert
    /// removes the mesh and the group, giving the plane back to its old parent.
    /// </summary>
    public class WaterGenerator : MonoBehaviour
    {
        public GameObject waterPlane;

        public float cellSize = 4f;

        private GameObject generated;

        public void GenerateWaterMesh()
        {
            if (this.waterPlane == null)
            {
                return;
            }
            if (this.generated != null)
            {
                // A previous grid is destroyed first so regenerating does not stack copies.
                UnityEngine.Object.DestroyImmediate(this.generated);
            }
            Renderer planeRenderer = this.waterPlane.GetComponentInChildren<Renderer>();
            // Without a renderer the bounds are zero-sized at the plane's position, which still
            // yields one degenerate cell.
            Bounds bounds = planeRenderer != null ? planeRenderer.bounds : new Bounds(this.waterPlane.transform.position, Vector3.zero);
            // Cell counts round up and are at least one, and the vertices are then spread evenly,
            // so no cell is larger than cellSize: a 10-unit width with cellSize 4 gives 3 cells of
            // about 3.33.
            int cellsX = Mathf.Max(1, Mathf.CeilToInt(bounds.size.x / this.cellSize));
            int cellsZ = Mathf.Max(1, Mathf.CeilToInt(bounds.size.z / this.cellSize));
            Vector3[] vertices = new Vector3[(cellsX + 1) * (cellsZ + 1)];
            Vector2[] uv = new Vector2[vertices.Length];
            float y = this.waterPlane.transform.position.y;
            for (int z = 0; z <= cellsZ; z++)
            {
                for (int x = 0; x <= cellsX; x++)
                {
                    // Vertices are stored row by row along x, with cellsX + 1 vertices in each
                    // row.
                    int index = z * (cellsX + 1) + x;
                    float u = (float)x / cellsX;
                    float v = (float)z / cellsZ;
                    vertices[index] = new Vector3(bounds.min.x + u * bounds.size.x, y, bounds.min.z + v * bounds.size.z);
                    uv[index] = new Vector2(u, v);
                }
            }
            int[] triangles = new int[cellsX * cellsZ * 6];
            int t = 0;
            for (int z = 0; z < cellsZ; z++)
            {
                for (int x = 0; x < cellsX; x++)
                {
                    int i0 = z * (cellsX + 1) + x;
                    int i1 = i0 + 1;
                    int i2 = i0 + cellsX + 1;
                    int i3 = i2 + 1;
                    // i0 and i1 are neighbours along x, and i2 and i3 are the same pair one row on
                    // in z; this winding makes RecalculateNormals point the surface up.
                    triangles[t++] = i0;
                    triangles[t++] = i2;
                    triangles[t++] = i1;
                    triangles[t++] = i1;
                    triangles[t++] = i2;
                    triangles[t++] = i3;
                }
            }
            Mesh mesh = new Mesh();
            mesh.name = this.waterPlane.name + "_water";
            mesh.vertices = vertices;
            mesh.uv = uv;
            mesh.triangles = triangles;
            mesh.RecalculateNormals();
            mesh.RecalculateBounds();
            this.generated = new GameObject(mesh.name);
            this.generated.layer = base.gameObject.layer;
            this.generated.transform.SetParent(base.transform, false);
            this.generated.AddComponent<MeshFilter>().sharedMesh = mesh;
            MeshRenderer meshRenderer = this.generated.AddComponent<MeshRenderer>();
            if (planeRenderer != null)
            {
                meshRenderer.sharedMaterial = planeRenderer.sharedMaterial;
                // The plane's renderer is hidden so only the grid draws; Revert turns it back on.
                planeRenderer.enabled = false;
            }
            this.generated.AddComponent<WaterRenderer>();
        }

        public void Revert()
        {
            if (this.generated != null)
            {
                UnityEngine.Object.DestroyImmediate(this.generated);
                this.generated = null;
            }
            if (this.waterPlane != null)
            {
                Renderer planeRenderer = this.waterPlane.GetComponentInChildren<Renderer>();
                if (planeRenderer != null)
                {
                    planeRenderer.enabled = true;
                }
                // The plane is moved out before this object is destroyed, so it is not destroyed
                // with it if it is a child; true keeps its world pose.
                this.waterPlane.transform.SetParent(base.transform.parent, true);
            }
            UnityEngine.Object.DestroyImmediate(base.gameObject);
        }
    }
}
