/*
 * Defines a heat sink component: a MechComponentDef fixed to the heat-sink kinds, plus one
 * dissipation value set at construction. It reads and writes JSON through the shared serialization
 * utility. After loading, a missing effect list is turned into an empty array. It can also produce
 * a sample JSON template built from fixed values.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BattleTech
{
	public class HeatSinkDef: MechComponentDef, ZENVORIA.Util.IJsonTemplated
    {
		public HeatSinkDef()
		{
		}

        /// <summary>
        /// Only the dissipation value is kept here. Everything else goes to the base with both
        /// kinds fixed to heat sink and an empty string as the extra string argument.
        /// </summary>
        public HeatSinkDef(float dissipation,
            EffectData[] effectData, ZENVORIA.Collections.TagSet componentTags,
            DescriptionDef description = null, 
            string BonusValueA = "", string BonusValueB = "", 
            int inventorySize = 1, float tonnage = 1f, 
            ChassisLocations allowedLocations = ChassisLocations.All, ChassisLocations disallowedLocations = ChassisLocations.None) 
            : base(ComponentType.HeatSink, MechComponentType.Heatsink, effectData, componentTags, description, BonusValueA, BonusValueB, string.Empty, inventorySize, tonnage, allowedLocations, disallowedLocations, false)
        {
            this.DissipationCapacity = dissipation;
        }

        /// <summary>
        /// The setter is private, so after construction this changes only when FromJSON fills it.
        /// </summary>
        public float DissipationCapacity { get; private set; }

        public string ToJSON()
        {
            return ZENVORIA.Util.JSONSerializationUtility.ToJSON<HeatSinkDef>(this);
        }

        public void FromJSON(string json)
        {
            ZENVORIA.Util.JSONSerializationUtility.FromJSON<HeatSinkDef>(this, json);

            // Lets callers loop over status effects after loading even when the JSON left them out
            // or set them to null.
            if (this.statusEffects == null)
            {
                this.statusEffects = new EffectData[0];
            }
        }

        public string GenerateJSONTemplate()
        {

            // The template uses dissipation 1, size 1 and tonnage 1, with null effects, tags and
            // description.
            return ZENVORIA.Util.JSONSerializationUtility.ToJSON<HeatSinkDef>(
                           new HeatSinkDef(1f, null, null, null, string.Empty, string.Empty,
                               1, 1f));
        }
    }
}
