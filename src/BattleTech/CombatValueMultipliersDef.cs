/*
 * Holds armor and structure multipliers per weight class (light, medium, heavy, assault) and for
 * vehicles, plus a global damage multiplier and a mech scale multiplier, all unchecked floats.
 */
namespace BattleTech
{
    public struct CombatValueMultipliersDef
    {
        public float ArmorMultiplierLight;
        public float StructureMultiplierLight;
        public float ArmorMultiplierMedium;
        public float StructureMultiplierMedium;
        public float ArmorMultiplierHeavy;
        public float StructureMultiplierHeavy;
        public float ArmorMultiplierAssault;
        public float StructureMultiplierAssault;
        public float ArmorMultiplierVehicle;
        public float StructureMultiplierVehicle;
        public float GlobalDamageMultiplier;
        public float TEST_MechScaleMultiplier;
    }
}
