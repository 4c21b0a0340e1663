/*
 * Defines a jump jet component: a MechComponentDef with a jump capacity and a mech tonnage range,
 * all set at construction. The base receives the jump-jet component kind, the functionality type
 * and the "JumpJet" string. It reads and writes JSON through the shared serialization utility.
 * After loading, a missing effect list is normalized to an empty array. Its template shows a full
 * sample placement.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BattleTech
{
	public class JumpJetDef: MechComponentDef, ZENVORIA.Util.IJsonTemplated
    {
		public JumpJetDef()
		{
		}

        /// <summary>
        /// Minimum and maximum tonnage are stored exactly as given; nothing here compares them or
        /// checks them against the component's own tonnage.
        /// </summary>
        public JumpJetDef(float jumpCapacity, float minTonnage, float maxTonnage,
            EffectData[] effectData, ZENVORIA.Collections.TagSet componentTags,
            DescriptionDef description = null,
            string BonusValueA = "", string BonusValueB = "",
            int inventorySize = 1, float tonnage = 1f,
            ChassisLocations allowedLocations = ChassisLocations.All,
            ChassisLocations disallowedLocations = ChassisLocations.None) 
            : base(ComponentType.JumpJet, MechComponentType.Functionality, effectData, componentTags, description, BonusValueA, BonusValueB, "JumpJet", inventorySize, tonnage, allowedLocations, disallowedLocations, false)
        {
            this.JumpCapacity = jumpCapacity;
            this.MinTonnage = minTonnage;
            this.MaxTonnage = maxTonnage;
        }

        /// <summary>
        /// The private setters mean these three values change only through this constructor or
        /// FromJSON.
        /// </summary>
        public float JumpCapacity { get; private set; }
        public float MinTonnage { get; private set; }
        public float MaxTonnage { get; private set; }

        public string ToJSON()
        {
            return ZENVORIA.Util.JSONSerializationUtility.ToJSON<JumpJetDef>(this);
        }

        public void FromJSON(string json)
        {
            ZENVORIA.Util.JSONSerializationUtility.FromJSON<JumpJetDef>(this, json);

            // Replaces a null effect list with an empty array, so code reading status effects
            // after a load never sees null.
            if (this.statusEffects == null)
            {
                this.statusEffects = new EffectData[0];
            }
        }

        public string GenerateJSONTemplate()
        {

            // The template shows a tonnage range of 0 to 100. It is allowed in the three torsos
            // and both legs and disallowed in the head and both arms. Effects, tags and
            // description are empty objects rather than nulls.
            return ZENVORIA.Util.JSONSerializationUtility.ToJSON<JumpJetDef>(
                           new JumpJetDef(1f, 0f, 100f, 
                               new EffectData[0], new ZENVORIA.Collections.TagSet(), new DescriptionDef(), 
                               string.Empty, string.Empty,1, 1f, ChassisLocations.LeftTorso | ChassisLocations.CenterTorso | ChassisLocations.RightTorso
                               | ChassisLocations.LeftLeg | ChassisLocations.RightLeg, ChassisLocations.Head | ChassisLocations.LeftArm | ChassisLocations.RightArm));
        }
    }
}
