/*
 * Holds def id lists by kind and round-trips itself through JSONSerializationUtility. FromJSON
 * fills this same instance in place, while GenerateJSONTemplate serializes a freshly constructed
 * instance.
 */
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// Parts and mechs the mech lab offers in skirmish mode: def ids by kind.
    /// </summary>
    public class MechLabIncludeDef : IJsonTemplated
    {
        public MechLabIncludeDef()
        {
        }

        public DescriptionDef Description { get; private set; }
        public string[] WeaponDefIds;
        public string[] AmmunitionBoxDefIds;
        public string[] HeatSinkDefIds;
        public string[] JumpJetDefIds;
        public string[] UpgradeDefIds;
        public string[] MechDefIds;

        public string ToJSON()
        {
            return JSONSerializationUtility.ToJSON<MechLabIncludeDef>(this);
        }

        public void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON<MechLabIncludeDef>(this, json);
        }

        public string GenerateJSONTemplate()
        {
            // The template is built from a new object rather than this one, so it shows unset
            // fields and never this instance's loaded ids.
            return JSONSerializationUtility.ToJSON<MechLabIncludeDef>(new MechLabIncludeDef());
        }
    }
}
