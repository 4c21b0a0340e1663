/*
 * Defines an asset type that groups three rubble pile references and four rubble effect references
 * under one damage type and set name. Nested serializable structs keep these references as grouped
 * fields, and OnValidate puts a placeholder into an empty set name.
 */
using UnityEngine;

public class DamageAssetGroup : ScriptableObject
{
    [System.Serializable]
    public struct Name
    {
        public Name(string n)
        {
            this.name = string.Empty;
        }
        public string name;
    }

    [System.Serializable]
    public struct RubblePiles
    {
        public RubblePiles(string n)
        {
            this.pileA = null;
            this.pileB = null;
            this.pileC = null;
        }

        public Object pileA;
        public Object pileB;
        public Object pileC;
    }

    [System.Serializable]
    public struct RubbleVFX
    {
        public RubbleVFX(string n)
        {
            this.collapseEffect = null;
            this.partialdamageSmall = null;
            this.partialdamageMedium = null;
            this.partialdamageLarge = null;
        }

        public Object collapseEffect;
        public Object partialdamageSmall;
        public Object partialdamageMedium;
        public Object partialdamageLarge;

    }


    /// <summary>
    /// Unity calls this in the editor when the asset loads or a value changes in the Inspector, so
    /// an empty set name is replaced straight away.
    /// </summary>
    public void OnValidate()
    {
        if (this.setName.name == string.Empty)
        {
            this.setName.name = "NEEDS NAME";
        }
    }

    public enum DamageType
    {
        UNDEFINED,
        generic,

        smallStone,
        medStone,
        largeStone,

        smallMetal,
        medMetal,
        largeMetal,

        smallMixed,
        medMixed,
        largeMixed,

        smallStoneFire,
        medStoneFire,
        largeStoneFire,

        smallMetalFire,
        medMetalFire,
        largeMetalFire,

        smallMixedFire,
        medMixedFire,
        largeMixedFire,


        giantMixed
    };
    public DamageType type;
    public Name setName;
    /// <summary>
    /// The parameterless struct constructor runs here, not the string one, so every object
    /// reference starts as null.
    /// </summary>
    public RubblePiles rubblePiles = new RubblePiles();
    public RubbleVFX rubbleVFX = new RubbleVFX();

    public string timeStamp;

}
