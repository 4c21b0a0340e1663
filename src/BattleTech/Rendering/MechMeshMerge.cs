/*
 * Merges a mech's single-material skinned parts into at most two skinned meshes, so the model
 * draws through two renderers instead of one per part. GenerateCache runs from the first
 * BuildCombinedMesh. It bakes each eligible part into a CombineInfo, swaps in instanced damage
 * materials, records bones and bind poses, and hides the source renderers. BuildCombinedMesh joins
 * the cached parts that are still active into combinedMesh0 and combinedMesh1, and on the first
 * build writes a height gradient into the green vertex channel. OnEnable creates the two renderer
 * objects, RefreshCombinedMesh rebuilds after changes, and OnDestroy frees what was created.
 */
using System.Collections.Generic;
using BattleTech;
using BattleTech.Rendering.UI;
using UnityEngine;

namespace BattleTech.Rendering
{
    /// <summary>
    /// The cache is regenerated whenever meshBoneDict is null or empty, so a visible object with no
    /// mergeable parts runs GenerateCache again on every build.
    /// </summary>
    public class MechMeshMerge : MonoBehaviour
    {
        /// <summary>
        /// Property ids are resolved once through Shader.PropertyToID so the SetTexture calls skip
        /// a string lookup; the SetTextureScale calls below still pass the name as a string.
        /// </summary>
        public static class Uniforms
        {
            public static readonly int _DamageAlbedoMap = Shader.PropertyToID("_DamageAlbedoMap");
            public static readonly int _DamageNormalMap = Shader.PropertyToID("_DamageNormalMap");
        }

        /// <summary>
        /// One source part baked into the space given by its transform at cache time, rigidly bound
        /// to a single bone. Its attributes are kept as arrays so BuildCombinedMesh can append them
        /// without reading back from a mesh.
        /// </summary>
        internal class CombineInfo
        {
            /// <summary>
            /// Index into boneList, and so also into bindPoses and the combined renderers' bones
            /// array, because all three are filled in the same order.
            /// </summary>
            internal int boneIndex;

            internal Mesh originalMesh;

            internal Mesh newMesh;

            /// <summary>
            /// Captured once in the constructor; the vertices are not re-baked if the part moves
            /// later.
            /// </summary>
            internal Matrix4x4 localToWorldMatrix;

            /// <summary>
            /// 0 when the part's material name contains "base", otherwise 1. It selects the submesh
            /// that receives the part's triangles.
            /// </summary>
            internal int materialIndex;

            internal Vector3[] verts;

            internal Vector3[] normals;

            internal Vector4[] tangents;

            internal Vector2[] uvs;

            internal BoneWeight[] boneWeights;

            /// <summary>
            /// White for normal parts and all zero for parts whose mesh name contains "dmg". The
            /// green channel is later overwritten by SetColorForHeight.
            /// </summary>
            internal Color[] colors;

            internal int[] triangles;

            /// <summary>
            /// These static lists are shared by every construction and refilled each time. Their
            /// contents are copied out with ToArray before the constructor returns, so the next
            /// part can reuse them.
            /// </summary>
            private static List<Vector3> tempVerts = new List<Vector3>();

            private static List<Vector3> tempNormals = new List<Vector3>();

            private static List<Vector4> tempTangents = new List<Vector4>();

            private static List<Color> tempColor = new List<Color>();

            private static List<Vector3> origVerts = new List<Vector3>();

            private static List<Vector3> origNormals = new List<Vector3>();

            private static List<Vector4> origTangents = new List<Vector4>();

            private static List<Vector2> origUV = new List<Vector2>();

            private static List<int> origTris = new List<int>();

            private static List<Vector3> scratchVector3 = new List<Vector3>();

            private static List<Vector4> scratchVector4 = new List<Vector4>();

            private static List<Vector2> scratchVector2 = new List<Vector2>();

            private static List<int> scratchInt = new List<int>();

            private static List<Color> scratchColor = new List<Color>();

            private static List<BoneWeight> scratchBoneWeights = new List<BoneWeight>();

            /// <summary>
            /// Reads only submesh 0 and UV channel 0 of the source mesh. The mesh needs a normal
            /// and a tangent for each vertex, because the vertex loop indexes all three lists with
            /// the same i. Example: a translation of (2,0,0) turns a vertex at (0,1,0) into
            /// (2,1,0), while normals and tangents go through MultiplyVector and are not
            /// translated.
            /// </summary>
            internal CombineInfo(Mesh mesh, int index, Matrix4x4 trs, int matIndex)
            {
                originalMesh = mesh;
                boneIndex = index;
                materialIndex = matIndex;
                // Every vertex gets boneIndex0 = index and weight0 = 1. The other weight slots
                // keep their zero defaults, so the whole part moves rigidly with one bone.
                BoneWeight[] vertexWeights = new BoneWeight[originalMesh.vertexCount];
                tempVerts.Clear();
                tempNormals.Clear();
                tempTangents.Clear();
                tempColor.Clear();
                originalMesh.GetVertices(origVerts);
                originalMesh.GetNormals(origNormals);
                originalMesh.GetTangents(origTangents);
                originalMesh.GetUVs(0, origUV);
                originalMesh.GetTriangles(origTris, 0);
                // The match ignores case because the name is lowered first, so "Arm_DMG" and
                // "arm_dmg" both count as damage meshes.
                bool isDamageMesh = mesh.name.ToLower().Contains("dmg");
                int i = 0;
                for (int count = origVerts.Count; i < count; i++)
                {
                    vertexWeights[i].boneIndex0 = index;
                    vertexWeights[i].weight0 = 1f;
                    tempVerts.Add(trs.MultiplyPoint3x4(origVerts[i]));
                    tempNormals.Add(trs.MultiplyVector(origNormals[i]));
                    Vector3 tangent = trs.MultiplyVector((Vector3)origTangents[i]);
                    // Only xyz is transformed. w keeps the source sign, which carries the tangent
                    // handedness.
                    tempTangents.Add(new Vector4(tangent.x, tangent.y, tangent.z, origTangents[i].w));
                    tempColor.Add((!isDamageMesh) ? new Color(1f, 1f, 1f, 1f) : new Color(0f, 0f, 0f, 0f));
                }
                // This per-part mesh goes into meshList, and OnDestroy destroys it through
                // meshBoneDict.
                newMesh = new Mesh();
                newMesh.SetVertices(tempVerts);
                newMesh.SetNormals(tempNormals);
                newMesh.SetTangents(tempTangents);
                newMesh.boneWeights = vertexWeights;
                newMesh.SetColors(tempColor);
                newMesh.SetUVs(0, origUV);
                localToWorldMatrix = trs;
                // Bounds are recalculated from the baked vertices.
                newMesh.SetTriangles(origTris, 0, true);
                newMesh.name = originalMesh.name + "_combinePrep";
                // These copies matter because the static lists are cleared and refilled by the
                // next construction.
                verts = tempVerts.ToArray();
                normals = tempNormals.ToArray();
                tangents = tempTangents.ToArray();
                boneWeights = vertexWeights;
                colors = tempColor.ToArray();
                uvs = origUV.ToArray();
                triangles = origTris.ToArray();
            }

            /// <summary>
            /// Sets green to (y - bottom) / size for each baked vertex. With bottom -1 and size 4,
            /// a vertex at y 1 gets green 0.5. Red, blue and alpha keep their values.
            /// </summary>
            internal void SetColorForHeight(float bottom, float size)
            {
                for (int i = 0; i < colors.Length; i++)
                {
                    Color color = colors[i];
                    color.g = (verts[i].y - bottom) / size;
                    colors[i] = color;
                }
                // Writes the colors back so the per-part mesh matches the cached array.
                newMesh.colors = colors;
            }
        }

        /// <summary>
        /// Maps each merged source renderer to its baked part. Renderers missing from this map are
        /// skipped by BuildCombinedMesh.
        /// </summary>
        private Dictionary<SkinnedMeshRenderer, CombineInfo> meshBoneDict;

        /// <summary>
        /// Distinct root bones in the order they are first seen. This list becomes the bones array
        /// of both combined renderers.
        /// </summary>
        private List<Transform> boneList;

        /// <summary>
        /// One bind pose per entry of boneList, added at the same time as its bone.
        /// </summary>
        private List<Matrix4x4> bindPoses;

        /// <summary>
        /// The highest material slot plus one among eligible parts, so it is 1 or 2, and it sets
        /// subMeshCount. It is raised before the Rigidbody check, so parts skipped for having a
        /// Rigidbody still count.
        /// </summary>
        private int materialCount;

        private Material explodeWeaponMaterial;

        public List<Mesh> meshList;

        private SkinnedMeshRenderer mainSkinRenderer0;

        private SkinnedMeshRenderer mainSkinRenderer1;

        private Mesh combinedMesh0;

        private Mesh combinedMesh1;

        /// <summary>
        /// Slot 0 holds the copy made for "base" materials and slot 1 the copy for all others.
        /// Every merged part in a slot shares that copy.
        /// </summary>
        private Material[] mechMaterial = new Material[2];

        /// <summary>
        /// Copies of mechMaterial with _DAMAGED and _DAMAGEDFULL enabled. They are used only on the
        /// MeshRenderers handled in GenerateCache.
        /// </summary>
        private Material[] explodeMechMaterial = new Material[2];

        /// <summary>
        /// -1 works as a "not measured" marker. The height pass runs only while both bottom and
        /// size are negative, and a measured size is never negative, so the gradient is computed at
        /// most once per component.
        /// </summary>
        private float bottom = -1f;

        private float size = -1f;

        private GameObject newMeshRoot0;

        private GameObject newMeshRoot1;

        private GameObject visibleObject;

        private SkinnedMeshRenderer[] _childrenRenderers;

        /// <summary>
        /// Fetched on first use, inactive children included, and never refreshed, so renderers
        /// added later are not merged. The order of this array decides how parts are split between
        /// the two combined meshes.
        /// </summary>
        private SkinnedMeshRenderer[] childrenRenderers
        {
            get
            {
                if (_childrenRenderers == null)
                {
                    _childrenRenderers = visibleObject.GetComponentsInChildren<SkinnedMeshRenderer>(true);
                }
                return _childrenRenderers;
            }
        }

        private UICreep uiCreep;

        private PropertyBlockManager blockManager;

        /// <summary>
        /// Static lists shared by every MechMeshMerge instance. BuildCombinedMesh clears them at
        /// its start, between the two halves and at its end.
        /// </summary>
        private static List<Vector3> combineVerts = new List<Vector3>();

        private static List<Vector3> combineNormals = new List<Vector3>();

        private static List<Vector4> combineTangents = new List<Vector4>();

        private static List<Vector2> combineUVs = new List<Vector2>();

        private static List<BoneWeight> combineWeights = new List<BoneWeight>();

        private static List<int> combineIndicies = new List<int>();

        private static List<int> combineIndicies1 = new List<int>();

        private static List<Color> combineColors = new List<Color>();

        private static Texture2D _damageAlbedo;

        private static Texture2D _damageNormal;

        /// <summary>
        /// Loaded from Resources on first use and shared by all instances. It is loaded again if
        /// the cached texture compares equal to null.
        /// </summary>
        public static Texture2D damageAlbedo
        {
            get
            {
                if (_damageAlbedo == null)
                {
                    _damageAlbedo = Resources.Load<Texture2D>("Textures/mech_tiling_dmg_alb");
                }
                return _damageAlbedo;
            }
        }

        public static Texture2D damageNormal
        {
            get
            {
                if (_damageNormal == null)
                {
                    _damageNormal = Resources.Load<Texture2D>("Textures/mech_tiling_dmg_nrm");
                }
                return _damageNormal;
            }
        }

        /// <summary>
        /// Filters the renderers, then bakes each remaining one. Renderers with several materials,
        /// no mesh, a material whose name contains "weapons", or a parent with a Rigidbody are left
        /// as they are. Each accepted part gets its slot's shared material, registers its root
        /// bone, becomes a CombineInfo and has its renderer disabled. Afterwards every MeshRenderer
        /// receives exploded-damage materials.
        /// </summary>
        private void GenerateCache()
        {
            meshBoneDict = new Dictionary<SkinnedMeshRenderer, CombineInfo>();
            boneList = new List<Transform>();
            // This local is computed but never read later in the method.
            Matrix4x4 worldToLocalMatrix = visibleObject.transform.worldToLocalMatrix;
            meshList = new List<Mesh>();
            bindPoses = new List<Matrix4x4>();
            int i = 0;
            for (int rendererCount = childrenRenderers.Length; i < rendererCount; i++)
            {
                if (childrenRenderers[i].sharedMaterials.Length > 1 || childrenRenderers[i].sharedMesh == null)
                {
                    continue;
                }
                Material sharedMaterial = childrenRenderers[i].sharedMaterial;
                if (sharedMaterial.name.Contains("weapons"))
                {
                    continue;
                }
                // A material name containing "base" maps to slot 0; any other name maps to slot 1.
                int materialSlot = (!sharedMaterial.name.Contains("base")) ? 1 : 0;
                materialCount = Mathf.Max(materialCount, materialSlot + 1);
                Rigidbody parentRigidbody = childrenRenderers[i].transform.parent.GetComponent<Rigidbody>();
                if (parentRigidbody != null)
                {
                    continue;
                }
                // The first accepted renderer in a slot supplies the template material. Later
                // parts in that slot use the same copy even if their own material differed.
                if (mechMaterial[materialSlot] == null)
                {
                    mechMaterial[materialSlot] = UnityEngine.Object.Instantiate(sharedMaterial);
                    mechMaterial[materialSlot].SetTexture(MechMeshMerge.Uniforms._DamageAlbedoMap, damageAlbedo);
                    // The damage albedo is tiled six times across the UVs. RefreshCombinedMesh
                    // sets the same values again.
                    mechMaterial[materialSlot].SetTextureScale("_DamageAlbedoMap", new Vector2(6f, 6f));
                    mechMaterial[materialSlot].SetTexture(MechMeshMerge.Uniforms._DamageNormalMap, damageNormal);
                }
                childrenRenderers[i].sharedMaterial = mechMaterial[materialSlot];
                Transform rootBone = childrenRenderers[i].rootBone.gameObject.transform;
                // IndexOf is a linear search. After the Add, the index is Count - 1.
                int boneIndex = boneList.IndexOf(rootBone);
                if (boneIndex == -1)
                {
                    boneList.Add(rootBone);
                    boneIndex = boneList.IndexOf(rootBone);
                    // Applied to a vertex v, this gives bindposes[0] * (worldToLocal * v). The
                    // baked world-space vertices are first returned to the renderer's local space,
                    // and then the mesh's own first bind pose applies. Only the first renderer
                    // that uses a given bone records it.
                    bindPoses.Add(childrenRenderers[i].sharedMesh.bindposes[0] * childrenRenderers[i].transform.worldToLocalMatrix);
                }
                CombineInfo combineInfo = new CombineInfo(childrenRenderers[i].sharedMesh, boneIndex, childrenRenderers[i].transform.localToWorldMatrix, materialSlot);
                meshList.Add(combineInfo.newMesh);
                meshBoneDict.Add(childrenRenderers[i], combineInfo);
                // Only the renderer is disabled and its GameObject stays, so BuildCombinedMesh can
                // still test activeInHierarchy for that part.
                childrenRenderers[i].enabled = false;
            }
            // The copies are made after the damage textures have been set on mechMaterial, so they
            // inherit those textures.
            for (int j = 0; j < mechMaterial.Length; j++)
            {
                if (mechMaterial[j] != null)
                {
                    explodeMechMaterial[j] = UnityEngine.Object.Instantiate(mechMaterial[j]);
                    explodeMechMaterial[j].EnableKeyword("_DAMAGED");
                    explodeMechMaterial[j].EnableKeyword("_DAMAGEDFULL");
                }
            }
            // Every slot of every MeshRenderer is replaced, inactive ones included. Weapon slots
            // share one exploded copy, and the other slots take explodeMechMaterial by the same
            // "base" rule. A slot whose mech material was never created gets null.
            foreach (MeshRenderer meshRenderer in visibleObject.GetComponentsInChildren<MeshRenderer>(true))
            {
                Material[] sharedMaterials = meshRenderer.sharedMaterials;
                Material[] explodeMaterials = new Material[sharedMaterials.Length];
                for (int l = 0; l < explodeMaterials.Length; l++)
                {
                    if (sharedMaterials[l].name.Contains("weapons"))
                    {
                        if (explodeWeaponMaterial == null)
                        {
                            explodeWeaponMaterial = UnityEngine.Object.Instantiate(sharedMaterials[l]);
                            explodeWeaponMaterial.SetTexture(MechMeshMerge.Uniforms._DamageAlbedoMap, damageAlbedo);
                            explodeWeaponMaterial.SetTextureScale("_DamageAlbedoMap", new Vector2(6f, 6f));
                            explodeWeaponMaterial.SetTexture(MechMeshMerge.Uniforms._DamageNormalMap, damageNormal);
                            explodeWeaponMaterial.EnableKeyword("_DAMAGED");
                            explodeWeaponMaterial.EnableKeyword("_DAMAGEDFULL");
                        }
                        explodeMaterials[l] = explodeWeaponMaterial;
                        continue;
                    }
                    int materialSlot = (!sharedMaterials[l].name.Contains("base")) ? 1 : 0;
                    explodeMaterials[l] = explodeMechMaterial[materialSlot];
                }
                meshRenderer.sharedMaterials = explodeMaterials;
            }
        }

        /// <summary>
        /// Rebuilds both combined meshes from the cached arrays. It never reads the previous
        /// combined meshes, because UploadMeshData(true) drops their CPU-side data.
        /// </summary>
        private void BuildCombinedMesh()
        {
            if (meshBoneDict == null || meshBoneDict.Count == 0)
            {
                GenerateCache();
            }
            int vertexOffset = 0;
            combineVerts.Clear();
            combineNormals.Clear();
            combineTangents.Clear();
            combineUVs.Clear();
            combineWeights.Clear();
            combineIndicies.Clear();
            combineIndicies1.Clear();
            combineColors.Clear();
            int rendererIndex = 0;
            // Parts are split between the two combined meshes by their position in
            // childrenRenderers, not by material. The first half by index goes to combinedMesh0,
            // and the second loop continues rendererIndex from where this one stops. With 7
            // renderers, indexes 0–2 go to mesh 0 and 3–6 to mesh 1. Parts whose object is
            // inactive are skipped, so destroyed parts drop out on the next build.
            for (; rendererIndex < childrenRenderers.Length / 2; rendererIndex++)
            {
                // TryGetValue also drops renderers that GenerateCache filtered out, such as weapon
                // parts and parts under a Rigidbody.
                if (!childrenRenderers[rendererIndex].gameObject.activeInHierarchy || !meshBoneDict.TryGetValue(childrenRenderers[rendererIndex], out CombineInfo combineInfo))
                {
                    continue;
                }
                // All attributes are appended in the same order, so position i in every list
                // refers to the same vertex.
                combineVerts.AddRange(combineInfo.verts);
                combineNormals.AddRange(combineInfo.normals);
                combineTangents.AddRange(combineInfo.tangents);
                combineUVs.AddRange(combineInfo.uvs);
                combineWeights.AddRange(combineInfo.boneWeights);
                combineColors.AddRange(combineInfo.colors);
                // The triangles go to submesh 0 or 1 by material slot. Vertices are shared by both
                // submeshes.
                if (combineInfo.materialIndex == 0)
                {
                    int i = 0;
                    int triangleCount = combineInfo.triangles.Length;
                    while (i < triangleCount)
                    {
                        // The offset shifts local indexes into the joined buffer. If the first
                        // kept part has 100 vertices, index 5 of the second part becomes 105.
                        combineIndicies.Add(combineInfo.triangles[i] + vertexOffset);
                        i++;
                    }
                }
                else
                {
                    int j = 0;
                    int triangleCount = combineInfo.triangles.Length;
                    while (j < triangleCount)
                    {
                        combineIndicies1.Add(combineInfo.triangles[j] + vertexOffset);
                        j++;
                    }
                }
                // Equals verts.Length, because newMesh was built from the same list.
                vertexOffset += combineInfo.newMesh.vertexCount;
            }
            // The previous mesh is destroyed before being replaced. A renderer still refers to it
            // until RefreshCombinedMesh or OnEnable assigns the new one.
            if (combinedMesh0 != null)
            {
                UnityEngine.Object.DestroyImmediate(combinedMesh0);
                combinedMesh0 = null;
            }
            // If no active part fell in this half, combinedMesh0 stays null and the callers
            // disable renderer 0.
            if (combineVerts.Count > 0)
            {
                combinedMesh0 = new Mesh();
                // subMeshCount is set before the triangles so that submesh 1 exists when it is
                // written. It is only written when slot-1 parts exist, and those always make
                // materialCount 2.
                combinedMesh0.subMeshCount = materialCount;
                combinedMesh0.SetVertices(combineVerts);
                combinedMesh0.SetTangents(combineTangents);
                combinedMesh0.SetUVs(0, combineUVs);
                combinedMesh0.boneWeights = combineWeights.ToArray();
                combinedMesh0.SetTriangles(combineIndicies, 0, true);
                if (combineIndicies1.Count > 0)
                {
                    combinedMesh0.SetTriangles(combineIndicies1, 1, true);
                }
                combinedMesh0.SetNormals(combineNormals);
                combinedMesh0.SetColors(combineColors);
                // Both meshes get the full bind-pose list so their bone indexes match the shared
                // bones array.
                combinedMesh0.bindposes = bindPoses.ToArray();
            }
            // Cleared so the second half starts from empty lists.
            combineVerts.Clear();
            combineNormals.Clear();
            combineTangents.Clear();
            combineUVs.Clear();
            combineWeights.Clear();
            combineIndicies.Clear();
            combineIndicies1.Clear();
            combineColors.Clear();
            // The second combined mesh starts its own vertex buffer, so the index offset restarts
            // at 0. rendererIndex is deliberately not reset.
            vertexOffset = 0;
            for (; rendererIndex < childrenRenderers.Length; rendererIndex++)
            {
                if (!childrenRenderers[rendererIndex].gameObject.activeInHierarchy || !meshBoneDict.TryGetValue(childrenRenderers[rendererIndex], out CombineInfo combineInfo))
                {
                    continue;
                }
                combineVerts.AddRange(combineInfo.verts);
                combineNormals.AddRange(combineInfo.normals);
                combineTangents.AddRange(combineInfo.tangents);
                combineUVs.AddRange(combineInfo.uvs);
                combineWeights.AddRange(combineInfo.boneWeights);
                combineColors.AddRange(combineInfo.colors);
                if (combineInfo.materialIndex == 0)
                {
                    int k = 0;
                    int triangleCount = combineInfo.triangles.Length;
                    while (k < triangleCount)
                    {
                        combineIndicies.Add(combineInfo.triangles[k] + vertexOffset);
                        k++;
                    }
                }
                else
                {
                    int l = 0;
                    int triangleCount = combineInfo.triangles.Length;
                    while (l < triangleCount)
                    {
                        combineIndicies1.Add(combineInfo.triangles[l] + vertexOffset);
                        l++;
                    }
                }
                vertexOffset += combineInfo.newMesh.vertexCount;
            }
            if (combinedMesh1 != null)
            {
                UnityEngine.Object.DestroyImmediate(combinedMesh1);
                combinedMesh1 = null;
            }
            // As with mesh 0, an empty second half leaves combinedMesh1 null.
            if (combineVerts.Count != 0)
            {
                combinedMesh1 = new Mesh();
                combinedMesh1.subMeshCount = materialCount;
                combinedMesh1.SetVertices(combineVerts);
                combinedMesh1.SetTangents(combineTangents);
                combinedMesh1.SetUVs(0, combineUVs);
                combinedMesh1.boneWeights = combineWeights.ToArray();
                combinedMesh1.SetTriangles(combineIndicies, 0, true);
                if (combineIndicies1.Count > 0)
                {
                    combinedMesh1.SetTriangles(combineIndicies1, 1, true);
                }
                combinedMesh1.SetNormals(combineNormals);
                combinedMesh1.SetColors(combineColors);
                combinedMesh1.bindposes = bindPoses.ToArray();
            }
            // Runs on the first build that produces a mesh. The gradient spans the union of both
            // meshes in baked world coordinates.
            if (bottom < 0f && size < 0f && (combinedMesh0 != null || combinedMesh1 != null))
            {
                Bounds bounds = (combinedMesh0 != null) ? combinedMesh0.bounds : combinedMesh1.bounds;
                if (combinedMesh1 != null)
                {
                    bounds.Encapsulate(combinedMesh1.bounds);
                }
                // This is the lowest y of the bounds. With center y 2 and extents y 3, bottom is
                // -1 and size is 6.
                bottom = bounds.center.y - bounds.extents.y;
                size = bounds.size.y;
                // Every cached part is updated, inactive ones included, so later rebuilds already
                // carry the gradient in their colors.
                foreach (KeyValuePair<SkinnedMeshRenderer, CombineInfo> entry in meshBoneDict)
                {
                    entry.Value.SetColorForHeight(bottom, size);
                }
                if (combinedMesh0 != null)
                {
                    // These meshes were built from colors taken before the update, so their green
                    // is recomputed with the same formula from their own vertices.
                    combinedMesh0.GetVertices(combineVerts);
                    combinedMesh0.GetColors(combineColors);
                    int m = 0;
                    for (int count = combineVerts.Count; m < count; m++)
                    {
                        Color color = combineColors[m];
                        color.g = (combineVerts[m].y - bottom) / size;
                        combineColors[m] = color;
                    }
                    combinedMesh0.SetColors(combineColors);
                    // Marks the mesh no longer readable and frees its CPU copy. This is why
                    // rebuilds take their data from the CombineInfo arrays.
                    combinedMesh0.UploadMeshData(true);
                }
                if (combinedMesh1 != null)
                {
                    combinedMesh1.GetVertices(combineVerts);
                    combinedMesh1.GetColors(combineColors);
                    int n = 0;
                    for (int count = combineVerts.Count; n < count; n++)
                    {
                        Color color = combineColors[n];
                        color.g = (combineVerts[n].y - bottom) / size;
                        combineColors[n] = color;
                    }
                    combinedMesh1.SetColors(combineColors);
                    combinedMesh1.UploadMeshData(true);
                }
            }
            else
            {
                // Later builds skip the height pass because the cached colors already hold the
                // gradient.
                if (combinedMesh0 != null)
                {
                    combinedMesh0.UploadMeshData(true);
                }
                if (combinedMesh1 != null)
                {
                    combinedMesh1.UploadMeshData(true);
                }
            }
            combineVerts.Clear();
            combineNormals.Clear();
            combineTangents.Clear();
            combineUVs.Clear();
            combineWeights.Clear();
            combineIndicies.Clear();
            combineIndicies1.Clear();
            combineColors.Clear();
        }

        /// <summary>
        /// Requires an earlier OnEnable, which creates mainSkinRenderer0 and mainSkinRenderer1. It
        /// binds the rebuilt meshes, reapplies the damage textures and refreshes the UICreep and
        /// PropertyBlockManager caches. When damaged is true it enables _DAMAGED on the merged
        /// materials. Nothing here disables that keyword again.
        /// </summary>
        public void RefreshCombinedMesh(bool damaged)
        {
            BuildCombinedMesh();
            if (combinedMesh0 != null)
            {
                mainSkinRenderer0.sharedMesh = combinedMesh0;
                mainSkinRenderer0.enabled = true;
            }
            else
            {
                mainSkinRenderer0.enabled = false;
            }
            if (combinedMesh1 != null)
            {
                mainSkinRenderer1.sharedMesh = combinedMesh1;
                mainSkinRenderer1.enabled = true;
            }
            else
            {
                mainSkinRenderer1.enabled = false;
            }
            for (int i = 0; i < mechMaterial.Length; i++)
            {
                if (mechMaterial[i] != null)
                {
                    mechMaterial[i].SetTexture(MechMeshMerge.Uniforms._DamageAlbedoMap, damageAlbedo);
                    mechMaterial[i].SetTextureScale("_DamageAlbedoMap", new Vector2(6f, 6f));
                    mechMaterial[i].SetTexture(MechMeshMerge.Uniforms._DamageNormalMap, damageNormal);
                }
            }
            // Runs after the meshes and renderer states change so that the UI and property-block
            // caches pick up the new renderers and meshes.
            if (uiCreep != null)
            {
                uiCreep.RefreshCache();
            }
            if (blockManager != null)
            {
                blockManager.UpdateCache();
            }
            if (damaged)
            {
                for (int j = 0; j < mechMaterial.Length; j++)
                {
                    if (mechMaterial[j] != null)
                    {
                        mechMaterial[j].EnableKeyword("_DAMAGED");
                    }
                }
            }
        }

        /// <summary>
        /// The visible object comes from MechRepresentation when present, otherwise from this
        /// GameObject. Building first fills boneList and materialCount, which the new renderers
        /// need. The two child objects are created only once; later enables just rebind the meshes.
        /// </summary>
        private void OnEnable()
        {
            MechRepresentation representation = GetComponent<MechRepresentation>();
            if (representation != null)
            {
                visibleObject = representation.VisibleObject;
            }
            else
            {
                visibleObject = base.gameObject;
            }
            uiCreep = visibleObject.GetComponentInParent<UICreep>();
            blockManager = visibleObject.GetComponentInParent<PropertyBlockManager>();
            BuildCombinedMesh();
            if (newMeshRoot0 == null)
            {
                newMeshRoot0 = new GameObject();
                newMeshRoot0.name = "mesh_combined_0";
                newMeshRoot0.transform.parent = visibleObject.transform;
                mainSkinRenderer0 = newMeshRoot0.AddComponent<SkinnedMeshRenderer>();
                // The bones array is copied from boneList when the renderer is created and is not
                // updated later.
                mainSkinRenderer0.bones = boneList.ToArray();
                // With one slot only mechMaterial[0] is assigned, since the second array entry was
                // never created.
                if (materialCount == 1)
                {
                    mainSkinRenderer0.sharedMaterial = mechMaterial[0];
                }
                else
                {
                    mainSkinRenderer0.sharedMaterials = mechMaterial;
                }
                if (combinedMesh0 != null)
                {
                    mainSkinRenderer0.sharedMesh = combinedMesh0;
                }
                else
                {
                    mainSkinRenderer0.enabled = false;
                }
            }
            else
            {
                // On later enables the rebuilt mesh, or null, is bound, and the renderer stays on
                // only if a mesh exists.
                mainSkinRenderer0.sharedMesh = combinedMesh0;
                mainSkinRenderer0.enabled = combinedMesh0 != null;
            }
            if (newMeshRoot1 == null)
            {
                newMeshRoot1 = new GameObject();
                newMeshRoot1.name = "mesh_combined_1";
                newMeshRoot1.transform.parent = visibleObject.transform;
                mainSkinRenderer1 = newMeshRoot1.AddComponent<SkinnedMeshRenderer>();
                mainSkinRenderer1.bones = boneList.ToArray();
                if (materialCount == 1)
                {
                    mainSkinRenderer1.sharedMaterial = mechMaterial[0];
                }
                else
                {
                    mainSkinRenderer1.sharedMaterials = mechMaterial;
                }
                if (combinedMesh1 != null)
                {
                    mainSkinRenderer1.sharedMesh = combinedMesh1;
                }
                else
                {
                    mainSkinRenderer1.enabled = false;
                }
            }
            else
            {
                mainSkinRenderer1.sharedMesh = combinedMesh1;
                mainSkinRenderer1.enabled = combinedMesh1 != null;
            }
            if (uiCreep != null)
            {
                uiCreep.RefreshCache();
            }
            if (blockManager != null)
            {
                blockManager.UpdateCache();
            }
        }

        /// <summary>
        /// Frees the meshes and material instances created by this component. The two child
        /// GameObjects are not destroyed and the source renderers are not re-enabled; only these
        /// references are dropped.
        /// </summary>
        private void OnDestroy()
        {
            if (combinedMesh0 != null)
            {
                UnityEngine.Object.DestroyImmediate(combinedMesh0);
                combinedMesh0 = null;
            }
            if (combinedMesh1 != null)
            {
                UnityEngine.Object.DestroyImmediate(combinedMesh1);
                combinedMesh1 = null;
            }
            if (meshBoneDict != null)
            {
                // originalMesh belongs to the source renderer, so only the reference is cleared,
                // while the per-part mesh made in CombineInfo is destroyed.
                foreach (KeyValuePair<SkinnedMeshRenderer, CombineInfo> entry in meshBoneDict)
                {
                    entry.Value.originalMesh = null;
                    UnityEngine.Object.DestroyImmediate(entry.Value.newMesh);
                }
                meshBoneDict.Clear();
            }
            for (int i = 0; i < mechMaterial.Length; i++)
            {
                if (mechMaterial != null)
                {
                    UnityEngine.Object.DestroyImmediate(mechMaterial[i]);
                    mechMaterial[i] = null;
                }
            }
            for (int j = 0; j < explodeMechMaterial.Length; j++)
            {
                if (explodeMechMaterial != null)
                {
                    UnityEngine.Object.DestroyImmediate(explodeMechMaterial[j]);
                    explodeMechMaterial[j] = null;
                }
            }
            // The weapon copy is shared by every weapon MeshRenderer slot, so it is destroyed once
            // here.
            if (explodeWeaponMaterial != null)
            {
                UnityEngine.Object.DestroyImmediate(explodeWeaponMaterial);
                explodeWeaponMaterial = null;
            }
            newMeshRoot0 = null;
            newMeshRoot1 = null;
            visibleObject = null;
        }
    }
}
