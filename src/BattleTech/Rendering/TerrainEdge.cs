using UnityEngine;
using System.Collections.Generic;
namespace BattleTech.Rendering {
    [ExecuteInEditMode]
	public class TerrainEdge : MonoBehaviour {
		/// <summary>
		/// Set when the edges were generated outside play mode; OnDisable then keeps the serialized
		/// meshes and objects instead of destroying them.
		/// </summary>
		[SerializeField] private bool builtInEditor;

		[SerializeField] private Mesh terrainMesh;
		[SerializeField] private Mesh terrainMeshFlipped;
        private Terrain _thisTerrain;
		private Material _fakeMaterial;

		[SerializeField] private Mesh underMesh;
		[SerializeField] private GameObject underGo;
		
		/// <summary>
		/// Filled in a fixed order: the eight terrain pieces, then eight water copies when water
		/// exists. edgeRenderers reads only indexes 0 to 7.
		/// </summary>
		[SerializeField] private List<GameObject> edgeObjects = new List<GameObject>(8);
		/// <summary>
		/// Sentinel start value so any real vertex height replaces it; GenerateMesh resets it each
		/// run and lowers the result by one for the under plane.
		/// </summary>
		private float lowestPoint = 10000f;
		[SerializeField] private GameObject edgeParent;

		public Texture2D terrainAlbedo;
		public Texture2D terrainNormal;
		public Texture2D terrainHeight;
		public TerrainClipRoot clipRoot;

		private Renderer[] _edgeRenderers;


		public bool BuiltInEditor { get { return builtInEditor; } }
		/// <summary>
		/// Cached GetComponent lookup, queried again whenever the cache compares equal to null,
		/// which includes a destroyed component.
		/// </summary>
		private Terrain thisTerrain {
			get
			{
				if (_thisTerrain == null) {
                    _thisTerrain = GetComponent<Terrain>();
				}
                return _thisTerrain;
			}
		}

		/// <summary>
		/// Created on first use from the hidden distant-terrain shader and shared by every edge
		/// copy through sharedMaterial, since they all clone Top; OnDisable destroys it.
		/// </summary>
		private Material fakeMaterial {
			get {
				if (_fakeMaterial == null) {
					_fakeMaterial = new Material(Shader.Find("Hidden/BT-DistantTerrain"));
				}
				return _fakeMaterial;
			}
		}

		/// <summary>
		/// Built lazily from the first eight edge objects, and only once at least eight exist;
		/// until then it returns null. RebuildEdges and OnDisable clear the cache so it is rebuilt
		/// from new objects.
		/// </summary>
		public Renderer[] edgeRenderers {
			get
			{
				if (_edgeRenderers == null && edgeObjects != null && edgeObjects.Count >= 8) {
					_edgeRenderers = new Renderer[8];
					for (int i = 0; i < 8; i++) {
						_edgeRenderers[i] = edgeObjects[i].GetComponent<Renderer>();
					}
				}
				return _edgeRenderers;
			}
		}


		private void SafeDestroy(Object obj) {
			Object.Destroy(obj);
		}
		
		/// <summary>
		/// Each lookup uses GameObject.Find, which returns only active objects, so inactive objects
		/// with these names are left in place.
		/// </summary>
		private void DestroyOldEdges() {
			// This should only be executed while the game is playing because when the terrain changes,
			// this component should be updated immediately, and old-assed close fakes should be deleted
			if (!Application.isPlaying) {
				return;
			}

            GameObject oldEdge = GameObject.Find("envMdlTerr_distantTerrian_n");
            if (oldEdge != null) {
                SafeDestroy(oldEdge);
            }
            oldEdge = GameObject.Find("envMdlTerr_distantTerrian_ne");
            if (oldEdge != null) {
                SafeDestroy(oldEdge);
            }
            oldEdge = GameObject.Find("envMdlTerr_distantTerrian_nw");
            if (oldEdge != null) {
                SafeDestroy(oldEdge);
            }
            oldEdge = GameObject.Find("envMdlTerr_distantTerrian_sw");
            if (oldEdge != null) {
                SafeDestroy(oldEdge);
            }
            oldEdge = GameObject.Find("envMdlTerr_distantTerrian_s");
            if (oldEdge != null) {
                SafeDestroy(oldEdge);
            }
            oldEdge = GameObject.Find("envMdlTerr_distantTerrian_se");
            if (oldEdge != null) {
                SafeDestroy(oldEdge);
            }
            oldEdge = GameObject.Find("envMdlTerr_distantTerrian_w");
            if (oldEdge != null) {
                SafeDestroy(oldEdge);
            }
            oldEdge = GameObject.Find("envMdlTerr_distantTerrian_e");
            if (oldEdge != null) {
                SafeDestroy(oldEdge);
            }
        }

        /// <summary>
        /// Reads every eighth heightmap sample. A side of 1025 samples gives (1024/8)+1 = 129
        /// vertices, 16641 vertices in all and 128*128*6 = 98304 indices. Returns without touching
        /// any mesh when no Terrain is attached.
        /// </summary>
        private void GenerateMesh() {
            // gets the terrain component.
            if (thisTerrain == null) {
                return;
            }
            
            TerrainData td = thisTerrain.terrainData;
            Vector3 tp = thisTerrain.transform.position;
            int width = td.heightmapWidth;
            int length = td.heightmapHeight;
            Vector3 scale = td.size;

            // vertex density, lower number = more vertices & polys
			int interval = 8; // Must be a factor of (1024^2 - 1) e.g. 2, 3, 4, 8 ...
            // Turns per-sample spacing into per-vertex spacing: with size.x 1024 and width 1025,
            // each step is 1024/1024*8 = 8 units. y stays the full terrain height because
            // GetHeights returns normalized 0..1 values.
            scale = new Vector3((scale.x/(width-1))*interval, scale.y, (scale.z/(length-1))*interval);
            // Uses the original sample counts, so after the reduction below a vertex at x = 128
            // maps to 128*8/1024 = 1, and the UVs span 0..1.
            Vector2 uvScale = new Vector2(1.0f / (width - 1), 1.0f/(length - 1));

			// grab the heightmap of the terrain
			float[,] heightMap = td.GetHeights(0, 0, width, length);

			// Integer division drops leftover samples when (width-1) is not a multiple of
			// interval.
			width = ((width-1) / interval)+1;
			length = ((length-1) / interval)+1;

			// here's our mesh arrays, made large for this phase.
			Vector3[] vertices = new Vector3[width * length];
            Vector2[] uvs = new Vector2[width * length];
            int[] indices = new int[(width-1) * (length-1) * 6];


			lowestPoint = 10000.0f;
            // setup the vertices and uvs
			for (int z = 0; z < length; z++)
			{
				for (int x = 0; x < width; x++)
				{
					// The grid's z index drives world -x and its x index drives world z; the
					// terrain position is added last, so vertices are already in world space.
					vertices[z*width+x] = Vector3.Scale(scale, new Vector3(-z, heightMap[x*interval,z*interval], x)) + tp;
					uvs[z*width+x] = Vector2.Scale(new Vector2(x*interval,z*interval), uvScale);
					lowestPoint = Mathf.Min(lowestPoint, vertices[z*width+x].y);
				}
			}

			// setup the indices
			int currentIndex = 0;
			// Each cell emits two triangles from its four corners, pairing row r with row r+1; the
			// index math assumes rows are width vertices apart.
			for (int x = 0; x < length - 1; x++)
			{
				for (int z = 0; z < width - 1; z++)
				{
					indices[currentIndex++] = x*width+z;
					indices[currentIndex++] = (x+1)*width+z;
					indices[currentIndex++] = x*width+z+1;
	
					indices[currentIndex++] = (x+1)*width+z;
					indices[currentIndex++] = (x+1)*width+z+1;
					indices[currentIndex++] = x*width+z+1;
				}
			}

			terrainMesh = new Mesh();
			terrainMesh.name = "Terrain Edge Mesh";
			terrainMesh.vertices  = vertices;
			terrainMesh.uv        = uvs;
			terrainMesh.SetIndices(indices, MeshTopology.Triangles, 0);
            terrainMesh.RecalculateNormals();
            terrainMesh.RecalculateBounds();

            Vector3[] fvertices = vertices;

			terrainMeshFlipped = new Mesh();
            terrainMeshFlipped.name = "Terrain Edge Flipped Mesh";
            fvertices = vertices;

			// Negating x mirrors the grid across the x = 0 plane. A mirror turns triangles inside
			// out, which the index swap below undoes.
			for (int i = 0; i < fvertices.Length; i++)
				fvertices [i].x = -(fvertices [i].x);

			terrainMeshFlipped.vertices  = fvertices;
			terrainMeshFlipped.uv        = uvs;

			// Switch triangle directions around
			
			for (int i = 0; i < indices.Length; i+=3)
			{
				int tempi1 = indices[i];
				indices[i] = indices[i + 1];
				indices[i + 1] = tempi1;
				
			}
			terrainMeshFlipped.SetIndices(indices, MeshTopology.Triangles, 0);

            terrainMeshFlipped.RecalculateNormals();
            terrainMeshFlipped.RecalculateBounds();

			// Puts the plane one unit below the lowest edge vertex.
			lowestPoint--;
			underMesh = new Mesh();
			underMesh.name = "Under Terrain Mesh";
			// Fixed 6144-unit square centred on the world origin, whatever the terrain size.
			Vector3[] undervertices = new Vector3[] {
				new Vector3(3072, lowestPoint, -3072),
				new Vector3(3072, lowestPoint, 3072),
				new Vector3(-3072, lowestPoint, 3072),
				new Vector3(-3072, lowestPoint, -3072)
			};
			int[] underindices = new int[] {
				2, 1, 0,
				2, 0, 3
			};
			underMesh.vertices = undervertices;
			// The final true makes SetIndices recalculate bounds from these four vertices.
			underMesh.SetIndices(underindices, MeshTopology.Triangles, 0, true);
            underMesh.RecalculateNormals();

        }

		private void PopulateEdges() {
			// terrain size/width  , its square so its not an issue
			float scale = thisTerrain.terrainData.size.x;

			GameObject Top = new GameObject();
			Top.name = "Terrain Edge Top";
			MeshFilter TopMeshFilter = Top.AddComponent<MeshFilter> ();
			MeshRenderer TopMeshRenderer = Top.AddComponent<MeshRenderer> ();
			TopMeshFilter.sharedMesh = terrainMesh;
			TopMeshRenderer.sharedMaterial = fakeMaterial;
			TopMeshRenderer.shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
			TopMeshRenderer.lightProbeUsage = UnityEngine.Rendering.LightProbeUsage.Off;
			

			// Each copy clones Top, so it inherits the shared mesh, fake material and renderer
			// settings. Only its name and transform change, plus the mesh for the four corners.
			GameObject Bottom = Object.Instantiate(Top);
			Bottom.name = "Terrain Edge Bottom";
			// Mesh vertices already include the terrain position, so these transforms only shift
			// copies. With size 1024, Bottom sits at x 2048.
			Bottom.transform.position = new Vector3(scale * 2, 0, 0);
			
			
			
			GameObject Right = Object.Instantiate(Top);
			Right.name = "Terrain Edge Right";
			Right.transform.position = new Vector3(-scale, 0, scale);
			// The 180-degree yaw turns the copy around the vertical axis; the four corner pieces
			// combine it with the mirrored mesh.
			Right.transform.rotation = Quaternion.Euler(0, 180, 0);
			
			
			GameObject Left = Object.Instantiate(Top);
			Left.name = "Terrain Edge Left";
			Left.transform.position = new Vector3(-scale, 0, -scale);
			Left.transform.rotation = Quaternion.Euler(0, 180, 0);
			
			
			GameObject TopLeft = Object.Instantiate(Top);
			TopLeft.name = "Terrain Edge Top Left";
			TopLeft.transform.position = new Vector3(0, 0, -scale);
			TopLeft.transform.rotation = Quaternion.Euler(0, 180, 0);
			TopLeft.transform.localScale = new Vector3(1, 1, 1);
			TopLeft.GetComponent<MeshFilter>().sharedMesh = terrainMeshFlipped;
			
			GameObject TopRight = Object.Instantiate(Top);
			TopRight.name = "Terrain Edge Top Right";
			TopRight.transform.position = new Vector3(0, 0, scale);
			TopRight.transform.rotation = Quaternion.Euler(0, 180, 0);
			TopRight.transform.localScale = new Vector3(1, 1, 1);
			TopRight.GetComponent<MeshFilter>().sharedMesh = terrainMeshFlipped;
			
			GameObject BotRight = Object.Instantiate(Top);
			BotRight.name = "Terrain Edge Bottom Right";
			BotRight.transform.position = new Vector3(scale * 2, 0, scale);
			BotRight.transform.rotation = Quaternion.Euler(0, 180, 0);
			BotRight.transform.localScale = new Vector3(1, 1, 1);
			BotRight.GetComponent<MeshFilter>().sharedMesh = terrainMeshFlipped;
			
			GameObject BotLeft = Object.Instantiate(Top);
			BotLeft.name = "Terrain Edge Bottom Left";
			BotLeft.transform.position = new Vector3(scale * 2, 0, -scale);
			BotLeft.transform.rotation = Quaternion.Euler(0, 180, 0);
			BotLeft.transform.localScale = new Vector3(1, 1, 1);
			BotLeft.GetComponent<MeshFilter>().sharedMesh = terrainMeshFlipped;

			// OnDisable sets the list to null, so a later OnEnable can arrive here without one.
			if (edgeObjects == null) {
				edgeObjects = new List<GameObject>(8);
			}
			edgeObjects.Add(Top);
			edgeObjects.Add(Bottom);
			edgeObjects.Add(Right);
			edgeObjects.Add(Left);
			edgeObjects.Add(TopLeft);
			edgeObjects.Add(TopRight);
			edgeObjects.Add(BotRight);
			edgeObjects.Add(BotLeft);

            // Without an object of this name the method stops here. The eight terrain pieces then
            // stay at the scene root, and DestroyOldEdges is not reached.
            GameObject Water = GameObject.Find("Parent_Water");
            if(Water == null)
            {
                return;
            }
            GameObject WaterTop = Object.Instantiate(Water);
            WaterTop.name = "Water Edge Top";
            // Detaches the clone from any parent so the positions set below are world positions.
            WaterTop.transform.SetParent(null);
            // A negative scale axis mirrors each water copy; the ±2048 offsets are fixed and do
            // not follow the terrain size.
            WaterTop.transform.localScale = new Vector3(1, 1, -1);
            WaterTop.transform.position = new Vector3(0, 0, 2048);
            //remove collisiondetection
            Collider[] colliders = WaterTop.GetComponentsInChildren<Collider>();
            foreach (Collider col in colliders)
            {
                Object.DestroyImmediate(col);
            }
            ObstructionGameLogic[] obstructions = WaterTop.GetComponentsInChildren<ObstructionGameLogic>();
            foreach (ObstructionGameLogic logic in obstructions)
            {
                Object.DestroyImmediate(logic);
            }
            // DestroyImmediate removed the colliders and ObstructionGameLogic from WaterTop at
            // once, so every clone made from it below already lacks them.
            GameObject WaterBottom = Object.Instantiate(WaterTop);
            WaterBottom.name = "Water Edge Bottom";
            WaterBottom.transform.SetParent(null);
            WaterBottom.transform.localScale = new Vector3(1, 1, -1);
            WaterBottom.transform.position = new Vector3(0, 0, -2048);
            GameObject WaterLeft = Object.Instantiate(WaterTop);
            WaterLeft.name = "Water Edge Left";
            WaterLeft.transform.SetParent(null);
            WaterLeft.transform.localScale = new Vector3(-1, 1, 1);
            WaterLeft.transform.position = new Vector3(2048, 0, 0);
            GameObject WaterRight = Object.Instantiate(WaterTop);
            WaterRight.name = "Water Edge Right";
            WaterRight.transform.SetParent(null);
            WaterRight.transform.localScale = new Vector3(-1, 1, 1);
            WaterRight.transform.position = new Vector3(-2048, 0, 0);
            GameObject WaterTopLeft = Object.Instantiate(WaterTop);
            WaterTopLeft.name = "Water Edge Top Left";
            WaterTopLeft.transform.SetParent(null);
            WaterTopLeft.transform.localScale = new Vector3(-1, 1, -1);
            WaterTopLeft.transform.position = new Vector3(2048, 0, 2048);
            GameObject WaterTopRight = Object.Instantiate(WaterTop);
            WaterTopRight.name = "Water Edge Top Right";
            WaterTopRight.transform.SetParent(null);
            WaterTopRight.transform.localScale = new Vector3(-1, 1, -1);
            WaterTopRight.transform.position = new Vector3(-2048, 0, 2048);
            GameObject WaterBottomRight = Object.Instantiate(WaterTop);
            WaterBottomRight.name = "Water Edge Bottom Right";
            WaterBottomRight.transform.SetParent(null);
            WaterBottomRight.transform.localScale = new Vector3(-1, 1, -1);
            WaterBottomRight.transform.position = new Vector3(-2048, 0, -2048);
            GameObject WaterBottomLeft = Object.Instantiate(WaterTop);
            WaterBottomLeft.name = "Water Edge Bottom Left";
            WaterBottomLeft.transform.SetParent(null);
            WaterBottomLeft.transform.localScale = new Vector3(-1, 1, -1);
            WaterBottomLeft.transform.position = new Vector3(2048, 0, -2048);
            edgeObjects.Add(WaterTop);
            edgeObjects.Add(WaterBottom);
            edgeObjects.Add(WaterLeft);
            edgeObjects.Add(WaterRight);
            edgeObjects.Add(WaterTopLeft);
            edgeObjects.Add(WaterTopRight);
            edgeObjects.Add(WaterBottomRight);
            edgeObjects.Add(WaterBottomLeft);

			// Parentify
			if (edgeParent == null) {
				edgeParent = new GameObject("Terrain Edge");
			}
			// Parents every entry, water included, under one root, which is reused across rebuilds
			// while it still exists.
			foreach (GameObject edgeGO in edgeObjects) {
				edgeGO.transform.parent = edgeParent.transform;
			}

			// Runs after the new set exists; outside play mode it does nothing.
			DestroyOldEdges();
		}

		private void GenerateTerrainTextures() {
		}

        /// <summary>
        /// Destroys the current edge objects and clears the renderer cache before regenerating, so
        /// edgeRenderers reads the new objects.
        /// </summary>
        public void RebuildEdges() {
			for (int i = 0; i < edgeObjects.Count; i++) {
				Object.DestroyImmediate(edgeObjects[i]);
			}
			edgeObjects.Clear();
			_edgeRenderers = null;
			GenerateMesh();
			PopulateEdges();
			GenerateTerrainTextures();
		}

		/// <summary>
		/// Generates only when nothing was serialized. In edit mode it also marks the set as built
		/// in the editor, so OnDisable keeps it.
		/// </summary>
		void OnEnable() {
			// Restore meshes and everything
			if (edgeObjects == null || edgeObjects.Count == 0) {
				// not serialized
				GenerateMesh();
				PopulateEdges();
				if (!Application.isPlaying) {
					builtInEditor = true;
				}
			}

			// A new clip root is instantiated from Resources on every enable, and OnDisable
			// destroys it.
			var clipRootGo = Object.Instantiate(Resources.Load<GameObject>("Internal/TerrainClipRoot64"));
            clipRoot = clipRootGo.GetComponent<TerrainClipRoot>();

            // The local copy shadows the field. Each of the first eight renderers is then given an
            // empty material array, leaving it with no materials.
            var _edgeRenderers = edgeRenderers;
			var mats = new Material[0];

			foreach (var edgeGO in _edgeRenderers) {
				edgeGO.sharedMaterials = mats;
			}

		}

		/// <summary>
		/// The clip root is destroyed in every case; the rest is skipped for editor-built sets so
		/// their serialized data survives. Otherwise the meshes, material and edge objects are
		/// destroyed, and edgeObjects is set to null so the next OnEnable regenerates.
		/// </summary>
		void OnDisable() {

			if (clipRoot != null) {
				Object.DestroyImmediate(clipRoot.gameObject);
				clipRoot = null;
			}

			if (builtInEditor) {
				return;
			}
			
			if (terrainMesh != null) {
				Object.DestroyImmediate(terrainMesh);
				terrainMesh = null;
			}
			if (terrainMeshFlipped != null) {
				Object.DestroyImmediate(terrainMeshFlipped);
				terrainMeshFlipped = null;
			}
			if (underMesh != null) {
				Object.DestroyImmediate(underMesh);
				underMesh = null;
			}
			if (underGo != null) {
				Object.DestroyImmediate(underGo);
				underGo = null;
			}

			if (_fakeMaterial != null) {
				Object.DestroyImmediate(_fakeMaterial);
				_fakeMaterial = null;
			}

			if (edgeObjects != null) {
				for (int i = 0; i < edgeObjects.Count; i++) {
					Object.DestroyImmediate(edgeObjects[i]);
				}
				edgeObjects.Clear();
				edgeObjects = null;
				_edgeRenderers = null;
			}
		}
	}
}
