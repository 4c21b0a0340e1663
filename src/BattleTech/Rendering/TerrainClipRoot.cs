/*
 * Builds and drives a clipmap terrain made of a center mesh and a stack of ring levels. Start
 * clones the ring prototype into clipLevels levels with doubling scale, assigns materials by
 * quality, and adds shadow-only caster children. It then replaces every child mesh with a rebuilt
 * copy. Each frame, Update clears the cached camera focus and adds or removes a dust material
 * based on the biome's wind texture; TerrainClipLevel then reads cameraFocus in LateUpdate to snap
 * its position. OnDestroy frees the meshes and materials this component created.
 */
using UnityEngine;
using UnityEngine.Rendering;

using System.Collections.Generic;


namespace BattleTech.Rendering
{
    public class TerrainClipRoot : MonoBehaviour
    {
        /// <summary>
        /// Start sizes clipObjects from this value and every ring loop uses it, so it must not
        /// change after Start.
        /// </summary>
        [Range(1, 10)]
        public int clipLevels = 7;

        public GameObject centerLevel;
        public GameObject clipLevelPrototype;

        /// <summary>
        /// Index 0 is the prototype itself; each later entry is cloned from the one before, with x
        /// and z scale doubled.
        /// </summary>
        GameObject[] clipObjects;

        /// <summary>
        /// Maps each original mesh to its rebuilt copy, so filters that share a mesh also share one
        /// copy. The copies belong to this component and are destroyed in OnDestroy.
        /// </summary>
        Dictionary<Mesh, Mesh> meshDict = new Dictionary<Mesh, Mesh>();

        private static class Uniforms
        {
            /// <summary>
            /// Property IDs are looked up once, not on every SetDustSettings call.
            /// </summary>
            internal static readonly int _WindTexture = Shader.PropertyToID("_WindTexture");
            internal static readonly int _WindColor = Shader.PropertyToID("_WindColor");
        }
        int _quality = 2;

        public int Quality {
            get {
                return _quality;
            }
            // Nothing clamps the value: 0 or below takes the low branches, and 2 or above the high
            // ones.
            set {
                _quality = value;
                // Materials and global keywords are reapplied at once on every assignment.
                SetMaterials();
            }
        }

        bool SupportsTesselation {
            get {
                // 50 means shader model 5.0; Metal devices are excluded even when they report it.
                return SystemInfo.graphicsShaderLevel >= 50 && SystemInfo.graphicsDeviceType != UnityEngine.Rendering.GraphicsDeviceType.Metal;
            }
        }

        /// <summary>
        /// Keys are centerLevel and each clip object; values are their renderers, gathered by
        /// FillDictionary.
        /// </summary>
        Dictionary<GameObject, Renderer[]> renderDictionary;

        Texture2D terrainHeight;
        /// <summary>
        /// Overwritten in Start from terrainTextures when it is assigned, each with a 1m margin.
        /// </summary>
        float lowPoint = 2048.0f;
        /// <summary>
        /// Without terrainTextures these defaults remain, so rebuilt meshes get y = 2048 on even
        /// vertices and y = 0 on odd ones.
        /// </summary>
        float highPoint = 0.0f;
        /// <summary>
        /// Set once cameraFocus has been computed this frame; Update clears it.
        /// </summary>
        bool cameraCheck = false;

        Camera _mainCamera;

        Camera mainCamera {
            get {
                // A cached camera that has been disabled is dropped, so Camera.main is fetched
                // again.
                if (_mainCamera != null && !_mainCamera.isActiveAndEnabled)
                {
                    _mainCamera = null;
                }
                if (_mainCamera == null)
                {
                    _mainCamera = Camera.main;
                }
                return _mainCamera; }
        }

        /// <summary>
        /// Upper limit, in metres along the view ray, for how far cameraFocus may sit from the
        /// camera.
        /// </summary>
        public float distanceAhead = 128.0f;

        TerrainGenerator _terrainGenerator;

        TerrainGenerator terrainGenerator {
            get
            {
                if (_terrainGenerator == null)
                {
                    // Looked up once on the active Unity terrain and then cached.
                    _terrainGenerator = Terrain.activeTerrain.GetComponent<TerrainGenerator>();
                }
                return _terrainGenerator;
            }
        }

        /// <summary>
        /// Set in Start from the active terrain; when present, MatTransitionLevel returns 0.
        /// </summary>
        TerrainTextureContainer textureContainer;

        public TerrainTextures terrainTextures;

        Material _materialCloseTess;

        Material materialCloseTess
        {
            get
            {
                if (_materialCloseTess == null)
                {
                    // The tessellated variant is used only for the center level.
                    _materialCloseTess = new Material(Shader.Find("NewTerrain/TerrainHighTess"));
                    _materialCloseTess.enableInstancing = true;
                }
                return _materialCloseTess;
            }
        }

        Material _materialClose;

        Material materialClose {
            get {
                if (_materialClose == null) {
                   _materialClose = new Material(Shader.Find("NewTerrain/TerrainHigh"));
                    _materialClose.enableInstancing = true;
                }
                return _materialClose; }
        }

        Material _materialMiddle;

        Material materialMiddle {
            get {
                if (_materialMiddle == null) {
                    _materialMiddle = new Material(Shader.Find("NewTerrain/TerrainMedium"));
                    _materialMiddle.enableInstancing = true;
                }
                return _materialMiddle; }
        }

        

        Material _materialFar;

        Material materialFar {
            get {
                if (_materialFar == null) {
                    _materialFar = new Material(Shader.Find("NewTerrain/TerrainLow"));
                    _materialFar.enableInstancing = true;
                }
                return _materialFar; }
        }

        Material _materialShadow;

        Material materialShadow {
            get {
                if (_materialShadow == null)
                {
                    // Same shader as materialFar, but a separate instance, so render queue 1000
                    // applies only to the shadow casters.
                    _materialShadow = new Material(Shader.Find("NewTerrain/TerrainLow"));
                    _materialShadow.enableInstancing = true;
                    _materialShadow.renderQueue = 1000;
                }
                return _materialShadow; }
        }

        Material _dustMaterial;

        Material dustMaterial {
            get {
                if (_dustMaterial == null) {

                    
                    // Added as a second material on every level while the biome has a wind
                    // texture.
                    _dustMaterial = new Material(Shader.Find("Hidden/BT-NewTerrain-Dust"));
                    _dustMaterial.enableInstancing = true;
                }
                return _dustMaterial; }
        }

        Material _depthPrepass;

        public Material depthPrepass {
            get {
                if (_depthPrepass == null) {
                    _depthPrepass = new Material(Shader.Find("NewTerrain/Terrain-Prepass"));
                    // Instancing is off here, unlike the other materials; TerrainDepthPass fetches
                    // this material for its prepass.
                    _depthPrepass.enableInstancing = false;

                }

                return _depthPrepass;
            }
        }

        /// <summary>
        /// Ring index that gets materialMiddle: lower rings get materialClose, higher ones
        /// materialFar. For example, Quality 2 with no texture container gives rings 0–1 close,
        /// ring 2 middle and 3–6 far; with a container, ring 0 is middle and the rest far.
        /// </summary>
        public int MatTransitionLevel
        {
            get
            {
                if(textureContainer != null)
                {
                    return 0;
                }
                else if(Quality >= 2)
                {
                    //Close near, Mid far, low further
                    return 2;
                }
                else if(Quality == 1)
                {
                    return 1;
                }
                else
                {
                    return 1;
                }
            }
        }

        Vector3 _cameraFocus;

        public Vector3 cameraFocus
        {
            get
            {
                if (mainCamera == null)
                {
                    // With no main camera the focus is the world origin, so every TerrainClipLevel
                    // snaps around it.
                    return Vector3.zero;
                }
                else
                {
                    // Computed at most once per frame; later reads return the cached value until
                    // Update clears cameraCheck.
                    if (!cameraCheck)
                    {
                        //Need to also look in terrain layer because low LOD uses wireframe, and ignores depth testing
                        Vector3 rayPos;
                        RaycastHit hit;
                        // A 5000 m ray that tests only the Terrain layer.
                        if (Physics.Raycast(mainCamera.transform.position, mainCamera.transform.forward, out hit, 5000f, 1 << LayerMask.NameToLayer("Terrain")))
                        {
                            rayPos = hit.point;
                        }
                        else
                        {
                            // With no hit, a point 1000 m ahead stands in for the hit.
                            rayPos = mainCamera.transform.position + mainCamera.transform.forward * 1000.0f;
                        }
                        Vector3 lookVector = rayPos - mainCamera.transform.position;
                        float hitDist = lookVector.magnitude;
                        // Example: a terrain hit 300 m away is clamped to 128, so the focus is 128
                        // m along the view direction; a hit at 50 m stays at 50 m.
                        hitDist = Mathf.Min(hitDist, distanceAhead);
                        _cameraFocus = mainCamera.transform.position + lookVector.normalized * hitDist;
                        cameraCheck = true;
                    }
                    return _cameraFocus;
                }
            }
        }

        void FillDictionary() {
            if(renderDictionary == null) {
                renderDictionary = new Dictionary<GameObject, Renderer[]>();
            }

            // Cleared before refilling, because Add throws on a key that is already present.
            renderDictionary.Clear();
            // The center level collects every Renderer type; the rings below collect only
            // MeshRenderers.
            Renderer[] centerRenderers = centerLevel.GetComponentsInChildren<Renderer>();
            renderDictionary.Add(centerLevel, centerRenderers);

            for (int i = 0; i < clipLevels; i++) {
                Renderer[] rends = clipObjects[i].GetComponentsInChildren<MeshRenderer>();

                renderDictionary.Add(clipObjects[i], rends);
            }
        }

        void SetMaterials() {
            if(materialClose == null) {
                Debug.LogError("materialClose is null!");
                return;
            }
            if(materialMiddle == null) {
                Debug.LogError("materialMiddle is null!");
                return;
            }
            if(materialFar == null) {
                Debug.LogError("materialFar is null!");
                return;
            }
            if(renderDictionary == null) {
                // The dictionary is built lazily on the first call and reused after that.
                FillDictionary();
            }

            // Only the center level can get the tessellated material, and only at Quality 2 or
            // above with tessellation support.
            Material highMat = SupportsTesselation && Quality >= 2 ? materialCloseTess : materialClose;
            
            if(Quality >= 2)
            {
                // These keywords are global, so exactly one of the three terrain tiers is active
                // for all shaders.
                Shader.EnableKeyword("_TERRAIN_HIGH");
                Shader.DisableKeyword("_TERRAIN_MED");
                Shader.DisableKeyword("_TERRAIN_LOW");
            }
            else if(Quality == 1)
            {
                Shader.DisableKeyword("_TERRAIN_HIGH");
                Shader.EnableKeyword("_TERRAIN_MED");
                Shader.DisableKeyword("_TERRAIN_LOW");
            }
            else
            {
                Shader.DisableKeyword("_TERRAIN_HIGH");
                Shader.DisableKeyword("_TERRAIN_MED");
                Shader.EnableKeyword("_TERRAIN_LOW");
            }

            //Set materials for center mesh
            Renderer[] renderersCenter = renderDictionary[centerLevel];
            foreach(Renderer r in renderersCenter)
            {
                r.sharedMaterial = highMat;

                r.lightProbeUsage = LightProbeUsage.Off;
            }

            for(int i = 0; i < clipLevels; i++)
            {
                //Set materials for rings
                Renderer[] renderers = renderDictionary[clipObjects[i]];
                
                Material mat;
                // MatTransitionLevel is read again on each pass, so it follows the current Quality
                // and texture container.
                if(i < MatTransitionLevel)
                {
                    mat = materialClose;
                }
                else if(i == MatTransitionLevel)
                {
                    mat = materialMiddle;
                }
                else
                {
                    mat = materialFar;
                }

                foreach (Renderer r in renderers)
                {
                    r.sharedMaterial = mat;

                    r.lightProbeUsage = LightProbeUsage.Off;
                }
            }
        }

        /// <summary>
        /// Only ring levels are affected; the center level keeps its own shadow settings.
        /// </summary>
        void SetShadowCasting() {
            for(int i = 0; i < clipLevels; i++) {
                Renderer[] rends = renderDictionary[clipObjects[i]];
                
                foreach(Renderer rend in rends) {
                    rend.shadowCastingMode = ShadowCastingMode.Off;

                    // Each ring renderer gets a child at the same local transform that draws the
                    // same mesh, but casts shadows only.
                    GameObject shadowPlane = new GameObject(rend.gameObject.name + "_ShadowCaster");

                    shadowPlane.transform.SetParent(rend.transform);

                    shadowPlane.transform.localPosition = Vector3.zero;
                    shadowPlane.transform.localRotation = Quaternion.identity;
                    shadowPlane.transform.localScale = Vector3.one;

                    MeshFilter mFilter = shadowPlane.AddComponent<MeshFilter>();
                    // The caster starts on the original mesh. Start's rebuild then finds this
                    // filter too and swaps it to the same rebuilt copy as its parent.
                    mFilter.sharedMesh = rend.GetComponent<MeshFilter>().sharedMesh;

                    MeshRenderer mRenderer = shadowPlane.AddComponent<MeshRenderer>();
                    mRenderer.sharedMaterial = materialShadow;
                    mRenderer.shadowCastingMode = ShadowCastingMode.ShadowsOnly;
                    mRenderer.motionVectorGenerationMode = MotionVectorGenerationMode.Camera;
                    mRenderer.lightProbeUsage = LightProbeUsage.Off;
                }
            }
        }

        /// <summary>
        /// Keeps each renderer's current first material and adds dustMaterial as the second. The
        /// shadow-caster children are not in renderDictionary, so they never get dust.
        /// </summary>
        void SetSecondMaterial() {
            //Second material on all clipmaps and center level
            foreach (KeyValuePair<GameObject, Renderer[]> pair in renderDictionary) {
                Renderer[] rends = pair.Value;
                
                foreach(Renderer rend in rends) {
                    Material firstMat = rend.sharedMaterial;

                    //Set a second material
                    rend.sharedMaterials = new Material[2] { firstMat, dustMaterial };
                }
            }
        }

        void RemoveSecondMaterial() {
            //Second material on all clipmaps and center level
            foreach (KeyValuePair<GameObject, Renderer[]> pair in renderDictionary) {
                Renderer[] rends = pair.Value;
                
                foreach(Renderer rend in rends) {
                    Material[] mats = rend.sharedMaterials;

                    // Only the first material is kept, which drops the dust material again.
                    rend.sharedMaterials = new Material[1] { mats[0] };
                }

            }
        }
        
        //Updates the dust settings, which may be changed by texture containers, or changed by switching maps
        void SetDustSettings()
        {
            // Runs every frame, so a biome change takes effect on the next Update.
            if (terrainGenerator.biome.splatTextures.windTexture != null)
            {
                Shader.SetGlobalTexture(Uniforms._WindTexture, terrainGenerator.biome.splatTextures.windTexture);
                Shader.SetGlobalColor(Uniforms._WindColor, terrainGenerator.biome.splatTextures.windColor);
                // hasDust makes sure the material arrays are rebuilt only when dust turns on or
                // off, not every frame.
                if (!hasDust)
                {
                    SetSecondMaterial();
                    hasDust = true;
                }
            }
            else
            {
                if (hasDust)
                {
                    RemoveSecondMaterial();
                    hasDust = false;
                }
                
            }
        }
        bool hasDust;
        bool hasStarted;
        /// <summary>
        /// Order matters here: clones must exist before SetMaterials fills renderDictionary, and
        /// caster children must exist before the mesh rebuild so their filters are swapped too.
        /// </summary>
        void Start() {
            if (clipLevelPrototype != null) {
                clipObjects = new GameObject[clipLevels];
                clipObjects[0] = clipLevelPrototype;
                GameObject prototype = clipLevelPrototype;

                for (int i = 1; i < clipLevels; i++) {
                    GameObject go = Instantiate(prototype);
                    go.transform.localScale = new Vector3(go.transform.localScale.x * 2.0f, 1.0f, go.transform.localScale.z * 2.0f);
                    
                    TerrainClipLevel level = go.GetComponent<TerrainClipLevel>();
                    // The snap step in TerrainClipLevel doubles per level. With a prototype value
                    // of 1, level 3 snaps to an 8 m grid.
                    level.vertexPerMeter *= 2.0f;
    
                    go.name = clipLevelPrototype.name + "_" + i;
                    // Parented under this root, so TerrainClipLevel finds this component as
                    // clipRoot and uses its cameraFocus.
                    go.transform.parent = transform;
                    prototype = go;
                    clipObjects[i] = go;
                }
            }

            textureContainer = Terrain.activeTerrain.GetComponent<TerrainTextureContainer>();
            SetMaterials();
            SetShadowCasting();

            if(terrainTextures != null)
            {
                terrainTextures.Init();
                Debug.Log(terrainTextures.lowPoint + ", " + terrainTextures.highPoint);
            }
            
            // Hides Unity's own heightmap rendering; SwitchTerrain turns it back on.
            Terrain.activeTerrain.drawHeightmap = false;
            MeshFilter[] mFilters = GetComponentsInChildren<MeshFilter>();
            if(terrainTextures != null)
            {
                lowPoint = terrainTextures.lowPoint - 1.0f;
                highPoint = terrainTextures.highPoint + 1.0f;
            }
            
            foreach (MeshFilter filter in mFilters) {
                // A mesh shared by several filters is rebuilt once and then reused.
                if(!meshDict.TryGetValue(filter.sharedMesh, out Mesh mesh)) {
                    Mesh sharedMesh = filter.sharedMesh;
                    mesh = new Mesh();
                    List<Vector3> verts = new List<Vector3>(sharedMesh.vertexCount);
                    List<Color> colors = new List<Color>(sharedMesh.vertexCount);
                    List<int> ind = new List<int>();
                    sharedMesh.GetVertices(verts);

                    sharedMesh.GetIndices(ind, 0);
                    sharedMesh.GetColors(colors);
                    for(int i = 0; i < verts.Count; i++) {
                        Vector3 vert = verts[i];
                        // Even-index vertices go to lowPoint and odd-index vertices to highPoint.
                        if(i % 2 == 0) {
                            vert.y = lowPoint;
                        } else {
                            vert.y = highPoint;
                        }
                        verts[i] = vert;
                    }
                    // Meshes without "Center" in their name get green 1 and blue 0, keeping red,
                    // with alpha 1.
                    if(!sharedMesh.name.Contains("Center")) {
                        for(int i = 0; i < colors.Count; i++) {
                            colors[i] = new Color(colors[i].r, 1.0f, 0);
                        }
                    }

                    mesh.SetVertices(verts);
                    mesh.SetColors(colors);
                    // Only submesh 0 is copied. Bounds are computed here from the stretched
                    // low/high heights.
                    mesh.SetTriangles(ind, 0, true);

                    //The wireframe needs a flat mesh, otherwise you can't see it beneath the terrain

                    for(int i = 0; i < verts.Count; i++) {
                        Vector3 vert = verts[i];
                        vert.y = 0f;
                        verts[i] = vert;
                    }

                    // The flattened positions replace the stretched ones in the rebuilt mesh.
                    mesh.SetVertices(verts);

                    meshDict.Add(sharedMesh, mesh);
                }
            
                // Every filter, including the shadow casters, now points at the rebuilt copy and
                // no longer at the original.
                filter.sharedMesh = mesh;
            }
            hasStarted = true;
        }

        void Update() {

            if (hasStarted)
            {
                // Skipped until Start has built renderDictionary, which SetDustSettings depends
                // on.
                SetDustSettings();
            }
            // Lets the next cameraFocus read, from TerrainClipLevel's LateUpdate, compute a fresh
            // focus for this frame.
            cameraCheck = false;
        }

        //Destroy all created Meshes
        void OnDestroy() {
            // Only the rebuilt copies are destroyed; the original meshes used as keys are left
            // alone.
            foreach(KeyValuePair<Mesh, Mesh> keyValue in meshDict) {
                DestroyImmediate(keyValue.Value);
            }
            
            meshDict.Clear();

            // Backing fields are checked so that no material is created just to be destroyed.
            if (_materialClose != null)
            {
                DestroyImmediate(_materialClose);
                _materialClose = null;
            }

            if (_materialMiddle != null)
            {
                DestroyImmediate(_materialMiddle);
                _materialMiddle = null;
            }

            if (_materialFar != null)
            {
                DestroyImmediate(_materialFar);
                _materialFar = null;
            }

            if (_dustMaterial != null)
            {
                DestroyImmediate(_dustMaterial);
                _dustMaterial = null;
            }

            if (_materialShadow != null)
            {
                DestroyImmediate(_materialShadow);
                _materialShadow = null;
            }

            if (_depthPrepass != null)
            {
                DestroyImmediate(_depthPrepass);
                _depthPrepass = null;
            }
        }

        public void SwitchTerrain() {
            int clidBeg = transform.childCount;

            // Children are copied into an array first, and each one's active state is then
            // flipped.
            GameObject[] arr = new GameObject[clidBeg];

            for (int i = 0; i < clidBeg; i++) {
                arr[i] = transform.GetChild(i).gameObject;
            }

            foreach (GameObject go in arr) {
                go.SetActive(!go.activeSelf);
            }

            // Flips the Unity heightmap as well, so two calls restore the original state.
            Terrain.activeTerrain.drawHeightmap = !Terrain.activeTerrain.drawHeightmap;
        }
    }
}
