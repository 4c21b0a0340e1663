// Stand-in for the engine's Renderer (UnityEngine): materials (shared vs per-renderer instances), property block, world bounds, render flags.
using UnityEngine.Rendering;

namespace UnityEngine
{
    public class Renderer : Component
    {
        private bool rendererEnabled = true;
        private Material[] materialArray = new Material[0];
        private readonly MaterialPropertyBlock propertyBlock = new MaterialPropertyBlock();

        public ShadowCastingMode shadowCastingMode = ShadowCastingMode.On;
        public bool receiveShadows = true;
        public LightProbeUsage lightProbeUsage = LightProbeUsage.BlendProbes;
        public ReflectionProbeUsage reflectionProbeUsage = ReflectionProbeUsage.BlendProbes;
        public MotionVectorGenerationMode motionVectorGenerationMode = MotionVectorGenerationMode.Object;
        public Transform probeAnchor;
        public int sortingOrder;
        public int sortingLayerID;
        public string sortingLayerName = "Default";
        public int lightmapIndex = -1;
        public Vector4 lightmapScaleOffset = new Vector4(1f, 1f, 0f, 0f);
        public bool allowOcclusionWhenDynamic = true;
        internal bool staticBatched;

        public bool enabled
        {
            get { return this.rendererEnabled; }
            set { this.rendererEnabled = value; }
        }

        public bool isPartOfStaticBatch
        {
            get { return this.staticBatched; }
        }

        public Material sharedMaterial
        {
            get { return this.materialArray.Length > 0 ? this.materialArray[0] : null; }
            set
            {
                if (this.materialArray.Length == 0)
                {
                    this.materialArray = new Material[1];
                }
                this.materialArray[0] = value;
            }
        }

        public Material[] sharedMaterials
        {
            get { return (Material[])this.materialArray.Clone(); }
            set { this.materialArray = value != null ? (Material[])value.Clone() : new Material[0]; }
        }

        // Reading material makes the renderer's own copy of its shared material once, as the engine does.
        public Material material
        {
            get
            {
                if (this.materialArray.Length == 0)
                {
                    return null;
                }
                this.materialArray[0] = this.Instanced(this.materialArray[0]);
                return this.materialArray[0];
            }
            set { this.sharedMaterial = value; }
        }

        public Material[] materials
        {
            get
            {
                for (int i = 0; i < this.materialArray.Length; i++)
                {
                    this.materialArray[i] = this.Instanced(this.materialArray[i]);
                }
                return (Material[])this.materialArray.Clone();
            }
            set { this.sharedMaterials = value; }
        }

        private Material Instanced(Material m)
        {
            if (m == null || m.instanceOwner == this)
            {
                return m;
            }
            Material copy = new Material(m);
            copy.name = m.name + " (Instance)";
            copy.instanceOwner = this;
            return copy;
        }

        public void SetPropertyBlock(MaterialPropertyBlock properties)
        {
            if (properties == null)
            {
                this.propertyBlock.Clear();
                return;
            }
            this.propertyBlock.properties.CopyFrom(properties.properties);
        }

        public void GetPropertyBlock(MaterialPropertyBlock dest)
        {
            dest.properties.CopyFrom(this.propertyBlock.properties);
        }

        public bool HasPropertyBlock()
        {
            return !this.propertyBlock.isEmpty;
        }

        public virtual Bounds bounds
        {
            get
            {
                Mesh mesh = this.LocalMesh();
                if (mesh == null)
                {
                    return new Bounds(this.transform.position, Vector3.zero);
                }
                return TransformBounds(this.transform, mesh.bounds);
            }
        }

        internal virtual Mesh LocalMesh()
        {
            return null;
        }

        // The world-space box around a local box carried through a transform (the eight corners).
        internal static Bounds TransformBounds(Transform t, Bounds local)
        {
            Vector3 c = local.center;
            Vector3 e = local.extents;
            Bounds result = new Bounds(t.TransformPoint(c), Vector3.zero);
            for (int i = 0; i < 8; i++)
            {
                Vector3 corner = new Vector3(
                    c.x + ((i & 1) != 0 ? e.x : -e.x),
                    c.y + ((i & 2) != 0 ? e.y : -e.y),
                    c.z + ((i & 4) != 0 ? e.z : -e.z));
                result.Encapsulate(t.TransformPoint(corner));
            }
            return result;
        }

        // Visible when enabled on an active object and inside the view of an enabled camera.
        public bool isVisible
        {
            // isVisible tests the renderer's bounds against each camera's frustum and culling mask
            // when read, while Unity's reports whether any camera actually rendered the renderer,
            // including shadow and scene-view rendering.
            get
            {
                if (!this.rendererEnabled || this.gameObject == null || !this.gameObject.activeInHierarchy)
                {
                    return false;
                }
                Bounds b = this.bounds;
                foreach (Camera cam in Camera.allCameras)
                {
                    if ((cam.cullingMask & (1 << this.gameObject.layer)) != 0 && GeometryUtility.TestPlanesAABB(GeometryUtility.CalculateFrustumPlanes(cam), b))
                    {
                        return true;
                    }
                }
                return false;
            }
        }
    }

    public class MeshRenderer : Renderer
    {
        public Mesh additionalVertexStreams;

        internal override Mesh LocalMesh()
        {
            MeshFilter filter = this.GetComponent<MeshFilter>();
            return filter != null ? filter.sharedMesh : null;
        }
    }

    public sealed class MeshFilter : Component
    {
        public Mesh sharedMesh;

        // Reading mesh gives this filter its own copy of the shared mesh once, as the engine does.
        public Mesh mesh
        {
            get
            {
                if (this.sharedMesh != null && this.sharedMesh.instanceOwner != this)
                {
                    Mesh copy = this.sharedMesh.CloneMesh();
                    copy.name = this.sharedMesh.name + " Instance";
                    copy.instanceOwner = this;
                    this.sharedMesh = copy;
                }
                return this.sharedMesh;
            }
            set
            {
                this.sharedMesh = value;
                if (value != null)
                {
                    value.instanceOwner = this;
                }
            }
        }
    }

    public class SkinnedMeshRenderer : Renderer
    {
        private Bounds? explicitLocalBounds;

        public Mesh sharedMesh;
        public Transform[] bones = new Transform[0];
        public Transform rootBone;
        public SkinQuality quality = SkinQuality.Auto;
        public bool updateWhenOffscreen;
        public bool skinnedMotionVectors = true;

        public Bounds localBounds
        {
            get
            {
                if (this.explicitLocalBounds.HasValue)
                {
                    return this.explicitLocalBounds.Value;
                }
                return this.sharedMesh != null ? this.sharedMesh.bounds : new Bounds();
            }
            set { this.explicitLocalBounds = value; }
        }

        public override Bounds bounds
        {
            get { return TransformBounds(this.rootBone != null ? this.rootBone : this.transform, this.localBounds); }
        }

        /// <summary>
        /// BakeMesh copies the shared mesh's data as it stands, with no bone or blend-shape
        /// deformation, while Unity's bakes the current skinned pose into the given mesh.
        /// </summary>
        public void BakeMesh(Mesh mesh)
        {
            if (this.sharedMesh == null)
            {
                mesh.Clear();
                return;
            }
            mesh.Clear();
            mesh.vertices = this.sharedMesh.vertices;
            mesh.normals = this.sharedMesh.normals;
            mesh.tangents = this.sharedMesh.tangents;
            mesh.colors = this.sharedMesh.colors;
            mesh.uv = this.sharedMesh.uv;
            mesh.subMeshCount = this.sharedMesh.subMeshCount;
            for (int i = 0; i < this.sharedMesh.subMeshCount; i++)
            {
                mesh.SetIndices(this.sharedMesh.GetIndices(i), this.sharedMesh.GetTopology(i), i);
            }
        }
    }

    public sealed class LineRenderer : Renderer
    {
        // A new line has two points, (0, 0, 0) and (0, 0, 1), as the engine's does.
        private Vector3[] positions = new Vector3[] { Vector3.zero, new Vector3(0f, 0f, 1f) };

        public Color startColor = Color.white;
        public Color endColor = Color.white;
        public float startWidth = 1f;
        public float endWidth = 1f;
        public bool useWorldSpace = true;
        public bool loop;
        public float widthMultiplier = 1f;

        public int positionCount
        {
            get { return this.positions.Length; }
            set { System.Array.Resize(ref this.positions, System.Math.Max(0, value)); }
        }

        public void SetPosition(int index, Vector3 position)
        {
            if (index < 0 || index >= this.positions.Length)
            {
                throw new System.IndexOutOfRangeException("LineRenderer.SetPosition: index " + index + " out of bounds (positionCount " + this.positions.Length + ")");
            }
            this.positions[index] = position;
        }

        public Vector3 GetPosition(int index)
        {
            return this.positions[index];
        }

        public void SetPositions(Vector3[] newPositions)
        {
            int n = System.Math.Min(newPositions.Length, this.positions.Length);
            System.Array.Copy(newPositions, this.positions, n);
        }

        public int GetPositions(Vector3[] result)
        {
            int n = System.Math.Min(result.Length, this.positions.Length);
            System.Array.Copy(this.positions, result, n);
            return n;
        }

        public override Bounds bounds
        {
            // These bounds enclose only the line's points, with no room for the line's width,
            // while Unity's bounds also take the width into account.
            get
            {
                if (this.positions.Length == 0)
                {
                    return new Bounds(this.transform.position, Vector3.zero);
                }
                Vector3 first = this.useWorldSpace ? this.positions[0] : this.transform.TransformPoint(this.positions[0]);
                Bounds b = new Bounds(first, Vector3.zero);
                foreach (Vector3 p in this.positions)
                {
                    b.Encapsulate(this.useWorldSpace ? p : this.transform.TransformPoint(p));
                }
                return b;
            }
        }
    }

    public sealed class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;
        public bool flipX;
        public bool flipY;

        public override Bounds bounds
        {
            get { return this.sprite != null ? TransformBounds(this.transform, this.sprite.bounds) : new Bounds(this.transform.position, Vector3.zero); }
        }
    }
}
