/*
 * Holds one biome's terrain settings as an editor asset: the skin, the road materials, the splat
 * textures, the object generators and the splat generators. OnValidate sends each generator, the
 * splat textures and every nested splat setting through the Validate methods. Those methods treat
 * zero or null values as unset and fill in defaults, clamp ranges, and resize the per-mask Splat
 * arrays to match maskNames. Generators and settings are structs, so each Validate method returns
 * a corrected copy and the caller must store it back. CleanBiome strips the generator lists and
 * loose textures, and a static helper maps a skin to its design mask name.
 */
using System.Collections.Generic;
using System.Linq;
using ZENVORIA.Collections;
using UnityEngine;

public class Biome : ScriptableObject
{
    /// <summary>
    /// There are 17 mask labels, and their order sets which Splat index each one labels; for
    /// example, index 15 becomes "Deep Water Mask". Adding or removing a label resizes every
    /// generator's splat array on the next validation.
    /// </summary>
    public string[] maskNames = { "Water", "Design1", "Design2", "Design3", "Road", "Polish0", "Polish1", "Polish2",  "Polish3", "Polish4", "Polish5", "Polish6", "Polish7", "HeightControl",  "Clear",   "Deep Water" ,"Impassable"};


    public BIOMESKIN biomeSkin;

    public float baseHeight;
    public string timeStamp;
    [Tooltip("Should be the string of the design mask def like DesignMaskMarsh.")]
    public string customDesignMaskName;

    public List<string> includeTags = new List<string>();
    public List<string> excludeTags = new List<string>();
    public TagSet requiredMoodTags = new TagSet(BattleTech.Data.BattletechConstants.MoodTags);
    [Space(20)]
    public bool waterIsIce;
    /// <summary>
    /// CleanBiome sets this to true, and nothing in this class sets it back to false.
    /// </summary>
    public bool isCleaned;
    public List<PrototypeGenerator> generators = new List<PrototypeGenerator>();
    public List<PrototypeGenerator> secondaryGenerators = new List<PrototypeGenerator>();
    [Space(20)]

    public Material oneLaneRoad;
    public Material twoLaneRoad;

    /// <summary>
    /// The parameterless struct constructor leaves every array here null, so ValidateSplatTextures
    /// is what first gives them their eight slots.
    /// </summary>
    public SplatTextures splatTextures = new SplatTextures();
    public List<SplatGenerator> splatGenerators = new List<SplatGenerator>();

    public static readonly string[] biomeKeyword = new string[] {
        "_BIOME_HIGHLAND", "_BIOME_LOWLAND", "_BIOME_DESERT", "_BIOME_BADLAND", "_BIOME_COSTAL", "_BIOME_LUNAR",
        "_BIOME_MARTIAN", "_BIOME_POLAR", "_BIOME_TUNDRA" };

    public static string biomePath = "Assets/Environment/Biomes/";

    /// <summary>
    /// Drops the road material references when Unity destroys this asset.
    /// </summary>
    private void OnDestroy()
    {
        oneLaneRoad = null;
        twoLaneRoad = null;
    }

    /// <summary>
    /// Empties all three generator lists and marks the biome as cleaned; the splat textures struct
    /// itself is kept.
    /// </summary>
    public void CleanBiome()
    {
        generators.Clear();
        secondaryGenerators.Clear();
        splatGenerators.Clear();
        // The loose per-layer textures are replaced by eight empty slots only when a packed
        // Texture2DArray of that kind exists, so a biome without packed arrays keeps its source
        // textures.
        if (splatTextures.albedoArray != null) splatTextures.albedoTextures = new Texture2D[8];
        if (splatTextures.normalArray != null) splatTextures.normalTextures = new Texture2D[8];
        if (splatTextures.heightArray != null) splatTextures.heightTextures = new Texture2D[8];
        isCleaned = true;
    }

    /// <summary>
    /// Any RoadModel value other than the two lane types falls through the switch and returns null,
    /// and either material field may itself be null.
    /// </summary>
    public Material GetRoadMaterial(BattleTech.RoadModel roadModel)
    {
        Material returnMaterial = null;
        switch (roadModel)
        {
            case BattleTech.RoadModel.OneLaneRoad:
                {
                    returnMaterial = oneLaneRoad;
                    break;
                }
            case BattleTech.RoadModel.TwoLaneRoad:
                {
                    returnMaterial = twoLaneRoad;
                    break;
                }
        }
        return returnMaterial;
    }

    #region Validation
    /// <summary>
    /// Unity calls this in the editor when the asset loads or a value changes in the inspector.
    /// Each generator is a struct, so the indexed assignment stores the corrected copy; without it,
    /// changes to value fields would be lost.
    /// </summary>
    public void OnValidate()
    {
        for (int i = 0; i < generators.Count; i++)
        {
            generators[i] = ValidateGenerator(generators[i]);
        }
        for (int i = 0; i < secondaryGenerators.Count; i++)
        {
            secondaryGenerators[i] = ValidateGenerator(secondaryGenerators[i]);
        }
        splatTextures = ValidateSplatTextures(splatTextures);
        for (int i = 0; i < splatGenerators.Count; i++)
        {
            for (int n = 0; n < splatGenerators[i].splatSettings.Count; n++)
            {
                // splatGenerators[i] yields a copy of the SplatGenerator struct, but splatSettings
                // is a list reference, so this write still lands in the stored list.
                splatGenerators[i].splatSettings[n] = ValidateSplatSettings(splatGenerators[i].splatSettings[n]);
            }
        }
    }

    /// <summary>
    /// Works on a copy and returns it, so the caller must assign the result back. Zero is treated
    /// as unset throughout, which means a designer cannot keep a literal zero in maxGenerated,
    /// maskCutoff, maxHeight, slopeMax, kernel size or scale fields.
    /// </summary>
    public PrototypeGenerator ValidateGenerator(PrototypeGenerator generator)
    {
        // On the first pass the type is derived from the older bool flags: detail wins over
        // prefab, and if neither is set the type is tree. enumSet then stops this step from
        // running again.
        if (!generator.enumSet)
        {
            if (generator.isDetailGenerator)
            {
                generator.generatorType = GeneratorType.detail;
            }
            else
                if (generator.isPrefabGenerator)
            {
                generator.generatorType = GeneratorType.prefab;
            }
            else
            {
                generator.generatorType = GeneratorType.tree;
            }

            generator.enumSet = true;
        }


        // From here on the enum decides, and the hidden flags are overwritten to match it; for
        // example, type prefab gives isPrefabGenerator true and isDetailGenerator false, while
        // tree clears both.
        if (generator.generatorType == GeneratorType.detail)
        {
            generator.isDetailGenerator = true;
            generator.isPrefabGenerator = false;
        }
        else if (generator.generatorType == GeneratorType.prefab)
        {
            generator.isPrefabGenerator = true;
            generator.isDetailGenerator = false;
        }
        else if (generator.generatorType != GeneratorType.detail && generator.generatorType != GeneratorType.prefab)
        {
            generator.isPrefabGenerator = false;
            generator.isDetailGenerator = false;
        }


        // Only an exact zero is replaced, so a negative count passes through unchanged.
        if (generator.maxGenerated == 0)
        {
            generator.maxGenerated = 1;
        }

        // Clamps the weight to the 0 to 1 range, so 1.3 becomes 1.0 and -0.2 becomes 0.0.
        if ((generator.RandomWeight < 0.0f) || (generator.RandomWeight > 1.0f))
        {
            if (generator.RandomWeight > 1.0f) { generator.RandomWeight = 1.0f; }
            else if (generator.RandomWeight < 0.0f) { generator.RandomWeight = 0.0f; }
        }

        if (generator.maskCutoff == 0.0f)
        {
            generator.maskCutoff = 0.9f;
        }

        //Object name is now the grass name including the misc_, so lets parse that.
        if (generator.detailObjects.Count > 0)
        {
            for (int i = 0; i < generator.detailObjects.Count; i++)
            {
                // DetailObject is a struct, so this copy is edited and then written back into the
                // list at the end of the loop.
                DetailObject temp = generator.detailObjects[i];
                if(temp.detailObject != null)
                {
                    // Keeps only the second underscore-separated part, so "misc_fern" gives "fern"
                    // and "misc_tall_fern" gives "tall"; a name with no underscore is kept whole.
                    string s = temp.detailObject.name;
                    string[] parts = s.Split('_');
                    temp.name = parts.Length > 1 ? parts[1] : s;
                }
                // Zero sizes get the same defaults as the DetailObject constructor.
                if (temp.noiseSpread == 0.0f) { temp.noiseSpread = 0.5f; }
                if (temp.minWidth == 0.0f) { temp.minWidth = 0.2f; }
                if (temp.maxWidth == 0.0f) { temp.maxWidth = 1.5f; }
                if (temp.minHeight == 0.0f) { temp.minHeight = 0.2f; }
                if (temp.maxHeight == 0.0f) { temp.maxHeight = 1.5f; }
                // Opaque black counts as unset and becomes white, so neither color can be stored
                // as black.
                if (temp.dryColor == new Color(0, 0, 0)) { temp.dryColor = new Color(1, 1, 1); }
                if (temp.healthyColor == new Color(0, 0, 0)) { temp.healthyColor = new Color(1, 1, 1);}
                generator.detailObjects[i] = temp;
            }

           
        }


        // A null array becomes one default Splat per mask label, with null names and val false;
        // the names are filled in below.
        if (generator.splats == null) { generator.splats = new Splat[maskNames.Length]; }
        // Pads with new Splats or trims from the end until the length equals maskNames.Length; for
        // example, 15 entries grow to 17 and 20 shrink to 17. The surviving entries keep their val
        // flags by position.
        if (generator.splats.Length != maskNames.Length)
        {
            List<Splat> tempList = generator.splats.ToList();
            if (tempList.Count < maskNames.Length)
            {
                for (int i = tempList.Count; i < maskNames.Length; i++)
                {
                    tempList.Add(new Splat());
                }
            }
            if (tempList.Count > maskNames.Length)
            {
                for (int i = tempList.Count; i > maskNames.Length; i--)
                {
                    tempList.RemoveAt(i - 1);
                }
            }
            generator.splats = tempList.ToArray();
        }
        // Every entry is relabeled by index on each pass. The val flags stay by position, so
        // reordering maskNames attaches the existing flags to different masks.
        for (int i = 0; i < generator.splats.Length; i++)
        {
            if (generator.splats[i].name != maskNames[i] + " Mask")
                generator.splats[i].name = maskNames[i] + " Mask";
        }

        // A missing curve, or one with no keys, becomes a flat curve of 1.0 from 0 to 1.
        if (generator.slopeCurve == null || generator.slopeCurve.keys.Length == 0)
        { generator.slopeCurve = new AnimationCurve(new Keyframe(0.0f, 1.0f), new Keyframe(1.0f, 1.0f)); }

        // A zero maxHeight becomes 10000; minHeight is left as it is.
        if (generator.maxHeight == 0.0f)
        { generator.maxHeight = 10000.0f; }
        if (generator.slopeMin < 0.0f)
        { generator.slopeMin = 0.0f; }
        // Slopes are kept within 0 to 90 degrees, and a zero maximum also becomes 90.
        if (generator.slopeMax > 90.0f || generator.slopeMax == 0.0f)
        { generator.slopeMax = 90.0f; }

        // A zero kernel size becomes 10, and zero width or height scales become 1.
        if (generator.objectKernelSize == 0.0f)
        { generator.objectKernelSize = 10.0f; }

        if (generator.widthScaleMin == 0.0f)
        { generator.widthScaleMin = 1.0f; }
        if (generator.widthScaleMax == 0.0f)
        { generator.widthScaleMax = 1.0f; }

        if (generator.heightScaleMin == 0.0f)
        { generator.heightScaleMin = 1.0f; }
        if (generator.heightScaleMax == 0.0f)
        { generator.heightScaleMax = 1.0f; }

        return generator;
    }

    /// <summary>
    /// Maps UNDEFINED to generic and returns every other skin unchanged.
    /// </summary>
    public BIOMESKIN ValidateBiomeSkin(BIOMESKIN biomeskin)
    {
        if (biomeskin == BIOMESKIN.UNDEFINED) { biomeskin = BIOMESKIN.generic; }
        return biomeskin;
    }

    /// <summary>
    /// A texture array that is null or shorter than 8 is replaced by a fresh eight-slot array,
    /// which discards its entries; a longer array is kept. Returns the corrected copy.
    /// </summary>
    public SplatTextures ValidateSplatTextures(SplatTextures splatTextures)
    {
        if (splatTextures.albedoTextures == null || splatTextures.albedoTextures.Length < 8)
        {
            splatTextures.albedoTextures = new Texture2D[8];
        }

        if (splatTextures.normalTextures == null || splatTextures.normalTextures.Length < 8)
        {
            splatTextures.normalTextures = new Texture2D[8];
        }

        if (splatTextures.heightTextures == null || splatTextures.heightTextures.Length < 8)
        {
            splatTextures.heightTextures = new Texture2D[8];
        }

        // heightRange must have exactly 8 entries; any other length, such as 9, is reset to eight
        // values of 1.0.
        if (splatTextures.heightRange == null || splatTextures.heightRange.Length != 8)
        {
            splatTextures.heightRange = new float[] { 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.0f };
        }
        return splatTextures;
    }

    /// <summary>
    /// Follows the same resize-and-rename pattern as the generator version, but uses the fixed
    /// SplatSettings.NUMBER_OF_SPLATS count rather than maskNames.Length, and returns the corrected
    /// copy.
    /// </summary>
    public SplatSettings ValidateSplatSettings(SplatSettings settings)
    {
        int NUMBER_OF_SPLATS = SplatSettings.NUMBER_OF_SPLATS;
        if (settings.splats == null) { settings.splats = new Splat[NUMBER_OF_SPLATS]; }
        // This also runs when maskNames has a different count even though splats is already 17
        // long; in that case neither branch changes the list, and it is only copied back.
        if (settings.splats.Length != NUMBER_OF_SPLATS || maskNames.Length != NUMBER_OF_SPLATS)
        {
            List<Splat> tempList = settings.splats.ToList();
            if (tempList.Count < NUMBER_OF_SPLATS)
            {
                // The padding runs up to NUMBER_OF_SPLATS + 1, so 10 entries grow to 18, and the
                // trim below then cuts them back to 17.
                for (int i = tempList.Count; i < NUMBER_OF_SPLATS + 1; i++)
                {
                    tempList.Add(new Splat());
                }
            }
            if (tempList.Count > NUMBER_OF_SPLATS)
            {
                for (int i = tempList.Count; i > NUMBER_OF_SPLATS; i--)
                {
                    tempList.RemoveAt(i - 1);
                }
            }
            settings.splats = tempList.ToArray();
        }
        // Only indices present in both arrays are named, so if maskNames were shorter, the extra
        // entries would keep their old names.
        for (int i = 0; i < settings.splats.Length && i < maskNames.Length; i++)
        {
            if (settings.splats[i].name != (maskNames[i] + " Mask"))
                settings.splats[i].name = maskNames[i] + " Mask";
        }

        // These are the same curve, height and slope defaults as for generators; the blend fields
        // and mask scales are not checked.
        if (settings.slopeCurve == null || settings.slopeCurve.keys.Length == 0)
        { settings.slopeCurve = new AnimationCurve(new Keyframe(0.0f, 1.0f), new Keyframe(1.0f, 1.0f)); }

        if (settings.maxHeight == 0.0f)
        { settings.maxHeight = 10000.0f; }
        if (settings.slopeMin < 0.0f)
        { settings.slopeMin = 0.0f; }
        if (settings.slopeMax > 90.0f || settings.slopeMax == 0.0f)
        { settings.slopeMax = 90.0f; }

        return settings;
    }
    #endregion

    public static Biome EDITORONLY_LoadBiomeFromBiomeSkin(BIOMESKIN biomeSkin)
    {
        Biome returnBiome = null;

        return returnBiome;
    }

    /// <summary>
    /// Returns the design mask def name for a skin; UNDEFINED, generic and any value not listed all
    /// give "DesignMaskNoEffect". customDesignMaskName is a separate field and is not read here.
    /// </summary>
    public static string GetDesignMaskNameFromBiomeSkin(BIOMESKIN biomeSkin)
    {
        switch (biomeSkin)
        {
            case BIOMESKIN.UNDEFINED:
            case BIOMESKIN.generic:
                return "DesignMaskNoEffect";

            case BIOMESKIN.highlandsFall:
                return "DesignMaskBiomeHighlandsFall";
            case BIOMESKIN.highlandsSpring:
                return "DesignMaskBiomeHighlandsSpring";
            case BIOMESKIN.lowlandsFall:
                return "DesignMaskBiomeLowlandsFall";
            case BIOMESKIN.lowlandsSpring:
                return "DesignMaskBiomeLowlandsSpring";
            case BIOMESKIN.desertParched:
                return "DesignMaskBiomeDesertParched";
            case BIOMESKIN.badlandsParched:
                return "DesignMaskBiomeBadlandsParched";
            case BIOMESKIN.lowlandsCoastal:
                return "DesignMaskBiomeLowlandsCoastal";
            case BIOMESKIN.lunarVacuum:
                return "DesignMaskBiomeLunarVacuum";
            case BIOMESKIN.martianVacuum:
                return "DesignMaskBiomeMartianVacuum";
            case BIOMESKIN.polarFrozen:
                return "DesignMaskBiomePolarFrozen";
            case BIOMESKIN.tundraFrozen:
                return "DesignMaskBiomeTundraFrozen";

            default:
                return "DesignMaskNoEffect";
        }
    }

    /// <summary>
    /// Stored per biome in SplatTextures.overlayEffect.
    /// </summary>
    public enum Overlay
    {
        None,
        Moss,
        Sand,
    }


    /// <summary>
    /// The values are explicit, so renumbering an entry would change which skin a stored integer
    /// means.
    /// </summary>
    [System.Serializable]
    [BattleTech.Serialization.SerializableEnum("BiomeSkin")]
    public enum BIOMESKIN
    {
        UNDEFINED = 0,
        generic = 1,

        highlandsSpring = 2,
        highlandsFall = 3,
        lowlandsSpring = 4,
        lowlandsFall = 5,
        desertParched = 6,
        badlandsParched = 7,

        lowlandsCoastal = 8,
        lunarVacuum = 9,
        martianVacuum = 10,
        polarFrozen = 11,
        tundraFrozen = 12
    }

    [System.Serializable]
    public struct BiomeSkin
    {
        public BIOMESKIN biomeskin;
        public BiomeSkin(string n)
        {
            biomeskin = BIOMESKIN.generic;
        }
    }

    #region Splat Structs
    /// <summary>
    /// One entry per mask label: name is rewritten by validation, and val is the per-mask flag that
    /// validation never touches.
    /// </summary>
    [System.Serializable]
    public struct Splat
    {
        public string name;
        public bool val;


        public Splat(string n)
        {
            name = n;
            val = false;
        }
    }


    [System.Serializable]
    public struct SplatTextures
    {
        public string currentBiomeSkin; //Since the Enum/ String conversion is not always working, I need to make a fallback.
        public string biomeSuffix;
        public Texture2D[] albedoTextures;
        public Texture2D[] normalTextures;
        public Texture2D[] heightTextures;
        public Texture2DArray albedoArray;
        public Texture2DArray normalArray;
        public Texture2DArray heightArray;
        public Texture2DArray normalArrayDXT5;
        public Texture2DArray heightArrayDXT5;
        public Texture2D detailAlbedo;
        public Texture2D detailMetallic;
        public Texture2D detailNormal;
        /// <summary>
        /// Limits the inspector slider to the indices 0 through 7.
        /// </summary>
        [Range(0, 7)]
        public int dirtRoadLayer;
        [Range(0, 1)]
        public float heightBlend;
        [Range(0, 1)]
        public float mossAmount;
        /// <summary>
        /// In the inspector the range applies to each element of the array.
        /// </summary>
        [Range(0, 1)]
        public float[] heightRange;
        [SerializeField]
        public Overlay overlayEffect;
        public Texture2D mossAlbedo;
        public Texture2D mossNormal;
        public Texture2D windTexture;
        public Color windColor;
        public Texture2D emissiveTexture;
        public Color footstepVFXColor;

        /// <summary>
        /// Gives the full default set; the Biome field initializer uses the parameterless form
        /// instead, so these values apply only where this constructor is called.
        /// </summary>
        public SplatTextures(string n)
        {
            currentBiomeSkin = "UNDEFINED";
            biomeSuffix = "_undefined";
            albedoTextures = new Texture2D[8];
            normalTextures = new Texture2D[8];
            heightTextures = new Texture2D[8];
            albedoArray = null;
            normalArray = null;
            heightArray = null;
            normalArrayDXT5 = null;
            heightArrayDXT5 = null;
            detailAlbedo = null;
            detailMetallic = null;
            detailNormal = null;
            dirtRoadLayer = 0;
            heightBlend = 0.5f;
            mossAmount = 0.5f;
            heightRange = new float[] { 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.0f, 1.0f };
            overlayEffect = Overlay.None;
            mossAlbedo = null;
            mossNormal = null;
            footstepVFXColor = Color.gray;
            windTexture = null;
            windColor = new Color(1.0f, 1.0f, 1.0f, 0.0f);
            emissiveTexture = null;
        }
    }
    #endregion

    #region Generator{
    /// <summary>
    /// This is a value type, so list and array indexers return copies; edits must be assigned back,
    /// as OnValidate does.
    /// </summary>
    [System.Serializable]
    public struct PrototypeGenerator
    {
        public string name;
        public bool enumSet;

        public GeneratorType generatorType;
        public bool isEnabled;
        [HideInInspector]
        public bool isDetailGenerator;
        [HideInInspector]
        public bool isPrefabGenerator;

        public List<string> includeTags;
        public List<string> excludeTags;

        // Source Populations - can be GameObject or Detail
        public List<GameObject> prefabs;
        public List<DetailObject> detailObjects;

        // Dependent Generators
        public List<string> generators;
        public int maxGenerated;

        // Masks for retrieving coordinates
        public Splat[] splats;
        public bool respectDesignSplats;
        public bool invertSplats;
        public Texture2D mask; // Full resolution mask
        public float maskScale; // Mask scale.  Pixel to world unit scaling
        public bool invertMask; // invert the full resolution mask.  flips transparent/opaque
        public float maskCutoff; // mask cutoff.  Threshold for determining opaque/transparent

        // Spacing
        public float objectKernelSize;

        public float RandomWeight; // Random weight.  1.0 = include, 0.0f = exclude

        // Height/Slope Controls for spawns
        public float minHeight;
        public float maxHeight;
        public AnimationCurve slopeCurve;
        public float slopeMin;
        public float slopeMax;

        // useful for altering sizes of prefabs at spawn time
        public bool nonUniformScale;
        public float widthScaleMin;
        public float widthScaleMax;
        public float heightScaleMin;
        public float heightScaleMax;

        /// <summary>
        /// These defaults match what ValidateGenerator fills in for unset values, except that
        /// splats is sized with a literal 17 rather than maskNames.Length.
        /// </summary>
        public PrototypeGenerator(string n)
        {
            name = n;
            enumSet = false;
            generatorType = GeneratorType.tree;
            isEnabled = true;
            isDetailGenerator = false;
            isPrefabGenerator = false;
            generators = new List<string>();
            maxGenerated = 1;
            RandomWeight = 1.0f;
            includeTags = new List<string>();
            excludeTags = new List<string>();
            minHeight = 0.0f;
            maxHeight = 10000.0f;
            slopeCurve = new AnimationCurve(new Keyframe(0.0f, 1.0f), new Keyframe(1.0f, 1.0f));
            slopeMin = 0.0f;
            slopeMax = 90.0f;
            prefabs = new List<GameObject>();
            detailObjects = new List<DetailObject>();
            splats = new Splat[17];
            respectDesignSplats = false;
            invertSplats = false;
            mask = null;
            maskScale = 2048.0f;
            invertMask = false;
            maskCutoff = 0.90f;
            objectKernelSize = 10.0f;
            widthScaleMin = 1.0f;
            widthScaleMax = 1.0f;
            heightScaleMin = 1.0f;
            heightScaleMax = 1.0f;
            nonUniformScale = false;
        }
    }

    [System.Serializable]
    public struct DetailObject
    {
        public string name;
        public GameObject detailObject;
        public float noiseSpread;
        public float minWidth;
        public float maxWidth;
        public float minHeight;
        public float maxHeight;
        public Color dryColor;
        public Color healthyColor;

        /// <summary>
        /// These defaults match the values ValidateGenerator fills in for zero sizes and black
        /// colors.
        /// </summary>
        public DetailObject(string n)
        {
            name = n;
            detailObject = null;
            noiseSpread = 0.5f;
            minWidth = 0.2f;
            maxWidth = 1.5f;
            minHeight = 0.2f;
            maxHeight = 1.5f;
            dryColor = new Color(1, 1, 1);
            healthyColor = new Color(1, 1, 1);
        }
    }

    /// <summary>
    /// The numbering starts at 1, so a zero-initialized generator has no named type; that is why
    /// ValidateGenerator derives it on the first pass while enumSet is false.
    /// </summary>
    public enum GeneratorType
    {
        tree = 1,
        detail = 2,
        prefab = 3
    }

    #endregion

    #region Splat
    /// <summary>
    /// A named group of splat settings; OnValidate validates each entry of the list in place.
    /// </summary>
    [System.Serializable]
    public struct SplatGenerator
    {
        public string name;
        public List<SplatSettings> splatSettings;
        public SplatGenerator(string n)
        {
            name = n;
            splatSettings = new List<SplatSettings>();
        }
    }

    public class MaskAndPixels
    {
        public Texture2D mask;
        public Color[] pixels;
    }

    [System.Serializable]
    public struct SplatSettings
    {
        public string name;
        public int index;
        public bool isExclusive;

        public float minHeightBlend;
        public float minHeight;
        public float maxHeight;
        public float maxHeightBlend;
        public AnimationCurve slopeCurve;
        public float slopeBlendMin;
        public float slopeMin;
        public float slopeMax;
        public float slopeBlendMax;

        /// <summary>
        /// All settings entries get mask names only while this equals maskNames.Length, which is
        /// currently 17.
        /// </summary>
        public static readonly int NUMBER_OF_SPLATS = 17;
        public Splat[] splats;
        public bool invertSplats;

        public Texture2D patternMask;
        public float patternMaskScale;
        public bool invertPatternMask;

        public Texture2D blendMask;
        public float blendMaskScale;
        public bool invertBlendMask;

        public SplatSettings(string n)
        {
            name = n;
            index = 0;
            isExclusive = false;
            minHeightBlend = 0.0f;
            minHeight = 0.0f;
            maxHeight = 10000.0f;
            maxHeightBlend = 10000.0f;
            slopeCurve = new AnimationCurve(new Keyframe(0.0f, 1.0f), new Keyframe(1.0f, 1.0f));
            slopeBlendMin = 0.0f;
            slopeMin = 0.0f;
            slopeMax = 90.0f;
            slopeBlendMax = 90.0f;
            splats = new Splat[17];
            invertSplats = false;
            patternMask = null;
            patternMaskScale = 2048.0f;
            invertPatternMask = false;
            blendMask = null;
            blendMaskScale = 2048.0f;
            invertBlendMask = false;
        }
    }
    #endregion
}
