using System;

namespace BattleTech
{
    /// <summary>
    /// A change to one statistic: its name, the operation and the value (as text, read with the
    /// type modType names), applied to the target itself or to its weapons or ammunition boxes
    /// matching the given category, type or sub-type.
    /// </summary>
    [Serializable]
    public class StatisticEffectData
    {
        public enum TargetCollection
        {
            NotSet,
            Weapon,
            AmmoBox,
            Pilot
        }

        public bool appliesEachTick;
        public bool effectsPersistAfterDestruction;
        public string statName = string.Empty;
        public StatCollection.StatOperation operation = StatCollection.StatOperation.Set;
        public string modValue = "0";
        public string modType = "System.Single";
        public string additionalRules = string.Empty;
        public TargetCollection targetCollection = TargetCollection.NotSet;
        public WeaponCategory targetWeaponCategory;
        public WeaponType targetWeaponType;
        public WeaponSubType targetWeaponSubType = WeaponSubType.NotSet;
        public AmmoCategory targetAmmoCategory;

        public StatisticEffectData()
        {
        }

        public StatisticEffectData Copy()
        {
            return (StatisticEffectData)this.MemberwiseClone();
        }
    }
}
