/*
 * Applies heraldry to a mech's renderers. Paint colors go through a PropertyBlockManager as shader
 * properties, and the emblem is baked on the GPU into a texture that is passed the same way.
 * Setting paintScheme pushes the pattern texture and the three swatches at once, and setting
 * emblemScheme rebakes. The bake gathers the active mech-shader skinned meshes and records a
 * command buffer that draws each mesh through every enabled decal into a render texture; the
 * result is read back into a compressed Texture2D and handed to the property block. ApplyHeraldry
 * sets both schemes, and OnEnable and OnValidate repeat the bake and paint steps.
 */
using System.Collections.Generic;
using ZENVORIA.Collections;
using UnityEngine;
using UnityEngine.Rendering;
using Debug = UnityEngine.Debug;
namespace BattleTech.Rendering.MechCustomization
{
    [ExecuteInEditMode]
    public class MechCustomization : MonoBehaviour
    {
        #region attribute
        /// <summary>
        /// Shader lookups are cached statically and retried whenever the cached value is null,
        /// including after a Shader.Find that found nothing.
        /// </summary>
        private static Shader _mechShader;
        private static Shader _bakingShader;
        private static Shader mechShader
        {
            get
            {
                if(_mechShader == null)
                {
                    _mechShader = Shader.Find("BattleTech Mech Standard");
                }
                return _mechShader;
            }
        }
        private static Shader bakingShader
        {
            get
            {
                if (_bakingShader == null)
                {
                    _bakingShader = Shader.Find("Hidden/BT-DecalBake");
                }
                return _bakingShader;
            }
        }
        
        /// <summary>
        /// A per-instance material built from the bake shader on first use and destroyed in
        /// OnDestroy.
        /// </summary>
        private Material _bakingMaterial;
        private Material bakingMaterial
        {
            get
            {
                if (_bakingMaterial == null)
                {
                    _bakingMaterial = new Material(bakingShader);
                }
                return _bakingMaterial;
            }
        }
        
        [System.Serializable]
        public class EmblemSetting
        {
            public EmblemSetting()
            {
                decal0 = true;
                decal1 = false;
                decal2 = false;
                decal3 = false;
                decal4 = false;
                decal5 = false;
            }
            [SerializeField]
            public bool decal0;
            [SerializeField]
            public bool decal1;
            [SerializeField]
            public bool decal2;
            [SerializeField]
            public bool decal3;
            [SerializeField]
            public bool decal4;
            [SerializeField]
            public bool decal5;
        }
        /// <summary>
        /// Indexed by MechEmblemScheme.slot in BuildCommandBuffer, so its six entries line up with
        /// the six slot values.
        /// </summary>
        [SerializeField]
        EmblemSetting[] emblemSettings = new EmblemSetting[6];

        private MechPaintScheme _paintScheme;
        public MechPaintScheme paintScheme
        {
            get { return _paintScheme; }
            // Assigning a scheme immediately pushes its colors and pattern to the renderers.
            set
            {
                _paintScheme = value;
                SetPaintColors();
            }
        }

        private MechEmblemScheme _emblemScheme;

        public MechEmblemScheme emblemScheme
        {
            get { return _emblemScheme; }
            // Assigning a scheme immediately rebakes the emblem texture.
            set
            {
                _emblemScheme = value;
                BakeEmblem();
            } 
        }

        /// <summary>
        /// Exists only during BakeEmblem, which creates it, draws into it, reads it back and
        /// destroys it within one call.
        /// </summary>
        RenderTexture bakingRT;
        /// <summary>
        /// Taken from the first matching renderer in RefreshCache and kept afterwards; its size
        /// sets the size of the baked emblem.
        /// </summary>
        private Texture2D baseAlbedoTex;
        private Texture2D emblemTex;
        private Texture2D emblemSDF;

        /// <summary>
        /// Parallel lists: entry i of meshList is drawn at the world transform of entry i of
        /// transformList.
        /// </summary>
        List<Mesh> meshList = new List<Mesh>();
        private List<Transform> transformList = new List<Transform>();

        private PropertyBlockManager _propertyBlock;
        /// <summary>
        /// Looks for a manager on this object or its children, and adds one to this object only
        /// when none exists.
        /// </summary>
        private PropertyBlockManager propertyBlock
        {
            get
            {
                if (_propertyBlock == null)
                {
                    _propertyBlock = GetComponentInChildren<PropertyBlockManager>();
                    if (_propertyBlock == null)
                    {
                        _propertyBlock = gameObject.AddComponent<PropertyBlockManager>();
                    }
                }
                
                return _propertyBlock;
            }
        }

        public Texture2D[] paintPatterns;
        public Texture2D[] backerPatterns;
        /// <summary>
        /// Both counts report 0 when their array is unset.
        /// </summary>
        public int NumPatterns
        {
            get
            {
                if (paintPatterns == null)
                    return 0;

                return paintPatterns.Length;
            }
        }

        public int NumBackerPatterns
        {
            get
            {
                if (backerPatterns == null)
                    return 0;

                return backerPatterns.Length;
            }
        }
        public int patternIndex;
        public bool backerPattern;


        /// <summary>
        /// Each setting is null until first written. After that it is kept and mutated, so the
        /// manager holds one setting per shader property.
        /// </summary>
        PropertyBlockManager.PropertySetting emblemTexProp;

        PropertyBlockManager.PropertySetting paintSchemeTexProp;
        PropertyBlockManager.PropertySetting paint0ColorProp;
        PropertyBlockManager.PropertySetting paint1ColorProp;
        PropertyBlockManager.PropertySetting paint2ColorProp;
        PropertyBlockManager.PropertySetting paint0SmoothnessProp;
        PropertyBlockManager.PropertySetting paint1SmoothnessProp;
        PropertyBlockManager.PropertySetting paint2SmoothnessProp;
        PropertyBlockManager.PropertySetting paint0MetallicProp;
        PropertyBlockManager.PropertySetting paint1MetallicProp;
        PropertyBlockManager.PropertySetting paint2MetallicProp;

        /// <summary>
        /// Creates and registers the setting on first use. Later calls only change its value and
        /// leave the caller to ask the manager to reapply, as SetPaintColors does once at the end.
        /// </summary>
        void SetParameter(ref PropertyBlockManager.PropertySetting prop,string name, Color value)
        {
            if (prop == null)
            {
                prop = new PropertyBlockManager.PropertySetting(name, value);
                propertyBlock.AddProperty(ref prop);
            }
            else
            {
                prop.PropertyColor = value;
            }
        }
        void SetParameter(ref PropertyBlockManager.PropertySetting prop, string name, Texture2D tex)
        {
            if (prop == null)
            {
                prop = new PropertyBlockManager.PropertySetting(name, tex);
                propertyBlock.AddProperty(ref prop);
            }
            else
            {
                prop.PropertyTexture = tex;
            }
        }
        void SetParameter(ref PropertyBlockManager.PropertySetting prop, string name, float value)
        {
            if (prop == null)
            {
                prop = new PropertyBlockManager.PropertySetting(name, value);
                propertyBlock.AddProperty(ref prop);
            }
            else
            {
                prop.PropertyFloat = value;
            }
        }

        private void SetPaintColors()
        {
            if (paintScheme == null)
            {
                LogError("SetPaintColors", "paintScheme is null");
                return;
            }

            // The layer getters load default swatches when a layer is unset, so this returns
            // early, without logging, only when those defaults cannot be loaded either.
            if (paintScheme.paintLayer0 == null || paintScheme.paintLayer1 == null || paintScheme.paintLayer2 == null)
            {
                return;
            }
            
            if (paintScheme.paintSchemeTex == null)
            {
                LogError("SetPaintColors", "paintScheme.paintSchemeTex is null");
                return;
            }
            if (paintScheme.paintSchemeTex != null)
            {
                SetParameter(ref paintSchemeTexProp, "_PaintScheme", paintScheme.paintSchemeTex);
            }

            // Layer 0 maps to the shader properties ending in 1, layer 1 to those ending in 2, and
            // layer 2 to those ending in 3.
            if (paintScheme.paintLayer0.paintLayer != null)
            {
                SetParameter(ref paint0ColorProp, "_PaintColor1", paintScheme.paintLayer0.paintLayer.paintColor);
                SetParameter(ref paint0SmoothnessProp, "_PaintSmoothness1", paintScheme.paintLayer0.paintLayer.paintSmoothness);
                SetParameter(ref paint0MetallicProp, "_PaintMetal1", paintScheme.paintLayer0.paintLayer.paintMetallic);
            }
            if (paintScheme.paintLayer1.paintLayer != null)
            {
                SetParameter(ref paint1ColorProp, "_PaintColor2", paintScheme.paintLayer1.paintLayer.paintColor);
                SetParameter(ref paint1SmoothnessProp, "_PaintSmoothness2", paintScheme.paintLayer1.paintLayer.paintSmoothness);
                SetParameter(ref paint1MetallicProp, "_PaintMetal2", paintScheme.paintLayer1.paintLayer.paintMetallic);
            }
            if (paintScheme.paintLayer2.paintLayer != null)
            {
                SetParameter(ref paint2ColorProp, "_PaintColor3", paintScheme.paintLayer2.paintLayer.paintColor);
                SetParameter(ref paint2SmoothnessProp, "_PaintSmoothness3", paintScheme.paintLayer2.paintLayer.paintSmoothness);
                SetParameter(ref paint2MetallicProp, "_PaintMetal3", paintScheme.paintLayer2.paintLayer.paintMetallic);
            }

            // A single update after all values are written, so the manager reapplies them
            // together.
            propertyBlock.UpdateProperties();
        }

        CommandBuffer bakingCommandBuffer;

        #region emblem baking
        public BTDecal decal0, decal1, decal2, decal3, decal4, decal5;

        /// <summary>
        /// Records the bake for BakeEmblem to execute. The buffer is cleared first, so an early
        /// return leaves an empty buffer that draws nothing.
        /// </summary>
        void BuildCommandBuffer()
        {
            if (bakingCommandBuffer == null)
            {
                bakingCommandBuffer = new CommandBuffer();
                bakingCommandBuffer.name = "Baking Command Buffer";
            }

            bakingCommandBuffer.Clear();

            if (emblemScheme == null || emblemScheme.emblemTex0 == null)
                return;

            // Clears only color, to transparent black, so texels that no decal covers end up with
            // zero alpha.
            bakingCommandBuffer.SetRenderTarget(bakingRT);
            bakingCommandBuffer.ClearRenderTarget(false, true, new Color(0, 0, 0, 0));
            bakingMaterial.SetTexture("_MainTex", emblemScheme.emblemTex0);
            // The scheme's slot chooses which decals this emblem is projected through.
            EmblemSetting emblemRight = emblemSettings[(int) emblemScheme.slot];

            // The command buffer keeps its order, so each SetGlobalMatrix applies to the draws
            // recorded after it until the next decal's matrix replaces it. Example: with decal0
            // and decal2 enabled and three meshes, the buffer holds matrix 0, three draws, matrix
            // 2, then three more draws.
            for(int i = 0; i < 6; i++)
            {
                bool applyDecal = false;
                switch (i)
                {
                    case 0:
                        if (emblemRight.decal0 && decal0 != null)
                        {
                            bakingCommandBuffer.SetGlobalMatrix(Shader.PropertyToID("_WorldToDecal"), decal0.worldToLocalMatrix);
                            applyDecal = true;
                        }
                        break;
                    case 1:
                        if (emblemRight.decal1 && decal1 != null)
                        {
                            bakingCommandBuffer.SetGlobalMatrix(Shader.PropertyToID("_WorldToDecal"), decal1.worldToLocalMatrix);
                            applyDecal = true;
                        }
                        break;
                    case 2:
                        if (emblemRight.decal2 && decal2 != null)
                        {
                            bakingCommandBuffer.SetGlobalMatrix(Shader.PropertyToID("_WorldToDecal"), decal2.worldToLocalMatrix);
                            applyDecal = true;
                        }
                        break;
                    case 3:
                        if (emblemRight.decal3 && decal3 != null)
                        {
                            bakingCommandBuffer.SetGlobalMatrix(Shader.PropertyToID("_WorldToDecal"), decal3.worldToLocalMatrix);
                            applyDecal = true;
                        }
                        break;
                    case 4:
                        if (emblemRight.decal4 && decal4 != null)
                        {
                            bakingCommandBuffer.SetGlobalMatrix(Shader.PropertyToID("_WorldToDecal"), decal4.worldToLocalMatrix);
                            applyDecal = true;
                        }
                        break;
                    case 5:
                        if (emblemRight.decal5 && decal5 != null)
                        {
                            bakingCommandBuffer.SetGlobalMatrix(Shader.PropertyToID("_WorldToDecal"), decal5.worldToLocalMatrix);
                            applyDecal = true;
                        }
                        break;
                }

                if (applyDecal == false)
                    continue;
                for (int mesh = 0; mesh < meshList.Count; mesh++)
                {
                    var m = meshList[mesh];
                    var t = transformList[mesh];

                    // Uses the transform's world position, rotation and lossy scale at the time
                    // the buffer is built, so the bake reflects the current pose.
                    var m4 = Matrix4x4.TRS(t.position, t.rotation, t.lossyScale);
                    if (m != null)
                    {

                        // Draws submesh 0 with shader pass 0 of the bake material.
                        bakingCommandBuffer.DrawMesh(m, m4, bakingMaterial, 0, 0);
                    }
                }
            }
        }
        /// <summary>
        /// Returns false without baking when no base albedo was found or no emblem scheme is set,
        /// and returns true after replacing the emblem texture.
        /// </summary>
        public bool BakeEmblem()
        {
            // Rebuilds the mesh lists first, so the bake uses the renderers that are active now.
            RefreshCache();

            if (baseAlbedoTex == null)
                return false;

            if (emblemScheme == null)
                return false;

            int width = baseAlbedoTex.width;
            int height = baseAlbedoTex.height;

            // Destroys the previous emblem texture, then creates a replacement with a mip chain at
            // the size of the albedo.
            DestroyImmediate(emblemTex);
            emblemTex = new Texture2D(width, height, TextureFormat.ARGB32, true, false);
            emblemTex.name = baseAlbedoTex.name + "_emblem";

            bakingRT = new RenderTexture(width, height, 0, RenderTextureFormat.ARGB32, RenderTextureReadWrite.Linear)
            {
                name = "Emblem Bake RT: " + width + "x" + height,
                useMipMap = true,
                autoGenerateMips = true
            };
            bakingRT.Create();

            BuildCommandBuffer();
            // Runs immediately, so the render texture holds the result before ReadPixels reads
            // from it.
            Graphics.ExecuteCommandBuffer(bakingCommandBuffer);
            
            // ReadPixels copies from whichever render texture is active, so it is set before
            // reading and reset to null afterwards.
            RenderTexture.active = bakingRT;

            emblemTex.ReadPixels(new Rect(0, 0, width, height), 0, 0);
            // Regenerates the mip levels from the read pixels and keeps the texture readable,
            // which Compress needs.
            emblemTex.Apply(true, false);
            emblemTex.Compress(true);


            RenderTexture.active = null;
            bakingRT.Release();
            DestroyImmediate(bakingRT);
            bakingRT = null;

            // The first bake registers the emblem setting with the manager; later bakes swap in
            // the new texture and ask the manager to reapply.
            if (emblemTexProp == null)
            {
                emblemTexProp = new PropertyBlockManager.PropertySetting("_EmblemMap",emblemTex);
                propertyBlock.AddProperty(ref emblemTexProp);
            }
            else
            {
                emblemTexProp.PropertyTexture = emblemTex;
                propertyBlock.UpdateProperties();
            }
            
            return true;
        }
#endregion
        #endregion
        /// <summary>
        /// Rebuilds both lists from scratch on each call. It takes only active skinned renderers
        /// whose first material uses the mech shader and whose material name does not contain
        /// "weapons".
        /// </summary>
        void RefreshCache()
        {
            SkinnedMeshRenderer[] renderers = GetComponentsInChildren<SkinnedMeshRenderer>();
            meshList = new List<Mesh>();
            transformList = new List<Transform>();

            foreach (SkinnedMeshRenderer smr in renderers)
            {
                var material = smr.sharedMaterials[0];
                if (material != null && material.shader == mechShader && smr.gameObject.activeInHierarchy)
                {
                    if (!material.name.Contains("weapons"))
                    {
                        // Only the first qualifying renderer's albedo is taken, and later
                        // refreshes do not clear it.
                        if (baseAlbedoTex == null)
                        {
                            baseAlbedoTex = (Texture2D)smr.sharedMaterials[0].GetTexture("_MainTex");
                        }
                        meshList.Add(smr.sharedMesh);
                        transformList.Add(smr.transform);
                    }
                }
            }
        }

        /// <summary>
        /// A negative index selects a black pattern. An index past the end is logged and clamped to
        /// the last pattern, so with four patterns index 7 becomes 3. Only the scheme's stored
        /// texture changes here; renderers pick it up the next time SetPaintColors runs.
        /// </summary>
        public void SetPatternIndex(int index)
        {
            if (index < 0)
            {
                paintScheme.SetPatternTexture(Texture2D.blackTexture);
            }
            else
            {
                if (index >= NumPatterns)
                {
                    LogError("SetPatternIndex", "Tried to set a pattern that doesn't exist");
                    index = NumPatterns - 1;
                }
                paintScheme.SetPatternTexture(paintPatterns[index]);
            }
        }

        /// <summary>
        /// Needs a non-empty paintPatterns array. The pattern whose texture name equals
        /// paintTextureId is used, and null entries are logged and skipped.
        /// </summary>
        public void ApplyHeraldry(HeraldryDef heraldryDef,string paintTextureId = null)
        {

            if (heraldryDef == null)
            {
                LogError("ApplyHeraldry", "Tried to apply null heraldry to " + this.name);
                return;
            }
            if (paintPatterns == null)
            {
                LogError("ApplyHeraldry", "This unit has null paintPatterns " + this.name);
                return;
            }
            if (paintPatterns.Length == 0)
            {
                LogError("ApplyHeraldry", "This unit has a 0 length paintPatterns array " + this.name);
                return;
            }

            Texture2D paintPattern = null;
            foreach (var pp in paintPatterns)
            {
                if (pp == null)
                {
                    LogError("ApplyHeraldry", "Texture2d was null in paintPatterns for " + this.name);
                    continue;
                }
                if(pp.name == paintTextureId)
                {
                    paintPattern = pp;
                    break;
                }
            }
            

            // When no name matches, including when paintTextureId is null, a pattern is picked at
            // random. Random.Range with integer bounds excludes the upper bound, so the index
            // stays inside the array.
            if (paintPattern == null)
            {
                if (paintPatterns != null && paintPatterns.Length > 0)
                {
                    int randomPattern = Random.Range(0, paintPatterns.Length);
                    paintPattern = paintPatterns[randomPattern];
                }
                else
                {
                    LogError("ApplyHeraldry", "Eck didn't think this could happen. Defaulting to paint tex that exists on prefab.");
                    if (paintScheme != null && paintScheme.paintSchemeTex != null)
                    {
                        paintPattern = paintScheme.paintSchemeTex;
                    }
                    else
                    {
                        LogError("ApplyHeraldry", "No paint scheme on prefab.");
                    }
                }

                if (paintPattern == null)
                {
                    LogError("ApplyHeraldry", "Could not find a paint pattern, defaulting to a black texture.");
                    paintPattern = Texture2D.blackTexture;
                }
            }
            
            // Each setter runs its own update, so this line repaints immediately and the next line
            // rebakes.
            paintScheme = new MechPaintScheme(paintPattern,
                heraldryDef.PrimaryMechColor,
                heraldryDef.SecondaryMechColor,
                heraldryDef.TertiaryMechColor);

           
            // Heraldry emblems always use slot first, which reads emblemSettings[0].
            emblemScheme = new MechEmblemScheme(heraldryDef.TextureLogo,MechEmblemScheme.EmblemSetting.first); 
        }
        
        private void OnEnable()
        {

            // In play mode the decal objects are hidden, but BuildCommandBuffer still reads their
            // world-to-local matrices.
            if (Application.isPlaying)
            {
                if (decal0)
                    decal0.gameObject.SetActive(false);
                
                if (decal1)
                    decal1.gameObject.SetActive(false);
                
                if (decal2)
                    decal2.gameObject.SetActive(false);
                
                if (decal3)
                    decal3.gameObject.SetActive(false);
                
                if (decal4)
                    decal4.gameObject.SetActive(false);
                
                if (decal5)
                    decal5.gameObject.SetActive(false);
            }

            // Rebuilds the cache when any part looks stale, such as an empty list or two lists of
            // different lengths.
            if (baseAlbedoTex == null || meshList == null || meshList.Count == 0 || transformList == null || transformList.Count == 0 || meshList.Count != transformList.Count)
            {
                RefreshCache();
            }

            // The bake runs before painting, and each step returns early when its own scheme is
            // missing.
            BakeEmblem();

            if (paintScheme != null)
            {
                SetPaintColors();
            }
        }

        /// <summary>
        /// Frees the two objects this component created itself: the bake material and the emblem
        /// texture.
        /// </summary>
        void OnDestroy()
        {
            if (_bakingMaterial != null)
            {
                DestroyImmediate(_bakingMaterial);
                _bakingMaterial = null;
            }
            if (emblemTex != null)
            {
                DestroyImmediate(emblemTex);
                emblemTex = null;
            }
        }

        void OnValidate()
        {
            // In the editor outside play mode only the paint is reapplied; rebaking happens only
            // while playing.
            if (Application.isPlaying)
            {
                BakeEmblem();
            }
            if (paintScheme != null)
            {
                SetPaintColors();
            }
        }

        /// <summary>
        /// Example output: "Heraldry [MyMech] - SetPaintColors - paintScheme is null".
        /// </summary>
        public void LogError(string functionName, string text)
        {
            string output = "Heraldry [" + name + "] - " + functionName + " - " + text;
            UnityEngine.Debug.LogError(output);
        }
    }
}
