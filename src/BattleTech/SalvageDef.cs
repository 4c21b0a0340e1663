using BattleTech.Serialization;

namespace BattleTech
{
    /// <summary>
    /// One item of salvage offered or taken after a contract: what it is (Type, and for components
    /// ComponentType and the resolved MechComponentDef), its description (Id is the def id), how
    /// many (Count), whether it was guaranteed to the player or came damaged, and the reward it
    /// belongs to. The salvage and inventory lists sort it by GetSalvageSortVal.
    /// </summary>
    [SerializableContract("SalvageDef")]
    public class SalvageDef : IGuid
    {
        [SerializableEnum("SalvageDef.SalvageType")]
        public enum SalvageType
        {
            NOT_SET,
            COMPONENT,
            MECH_PART,
            CHASSIS,
            MECH
        }

        [SerializableMember(SerializationTarget.SaveGame)]
        public SalvageType Type;

        [SerializableMember(SerializationTarget.SaveGame)]
        public ComponentType ComponentType;

        [SerializableMember(SerializationTarget.SaveGame)]
        public DescriptionDef Description;

        [SerializableMember(SerializationTarget.SaveGame)]
        public int Count;

        [SerializableMember(SerializationTarget.SaveGame)]
        public bool Guaranteed;

        [SerializableMember(SerializationTarget.SaveGame)]
        public bool Damaged;

        [SerializableMember(SerializationTarget.SaveGame)]
        public string RewardID;

        [SerializableMember(SerializationTarget.SaveGame)]
        public int Weight;

        [SerializableMember(SerializationTarget.SaveGame)]
        private string guid;

        /// <summary>The component def for component salvage; resolved from Description.Id, not saved.</summary>
        public MechComponentDef MechComponentDef;

        public SalvageDef()
        {
        }

        public string GUID
        {
            get { return this.guid; }
        }

        public void SetGuid(string newGuid)
        {
            this.guid = newGuid;
        }

        /// <summary>
        /// Sort key for salvage lists, in the shop's order: whole mechs first, then mech parts,
        /// weapons, ammunition and the other components in ComponentType order.
        /// </summary>
        public int GetSalvageSortVal()
        {
            switch (this.Type)
            {
                case SalvageType.MECH:
                case SalvageType.CHASSIS:
                    return 0;
                case SalvageType.MECH_PART:
                    return 1;
            }
            switch (this.ComponentType)
            {
                case ComponentType.MechPart:
                    return 1;
                case ComponentType.Weapon:
                    return 2;
                case ComponentType.AmmunitionBox:
                    return 3;
                default:
                    return 4 + (int)this.ComponentType;
            }
        }

        public override string ToString()
        {
            return string.Format("{0} {1} x{2}{3}", this.Type, this.Description != null ? this.Description.Id : "(no description)", this.Count, this.Damaged ? " damaged" : string.Empty);
        }
    }
}
