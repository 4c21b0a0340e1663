/*
 * Immutable value describing one chassis location: its hardpoints, tonnage, inventory slot count,
 * front and rear armor limits and internal structure. Every field is marked for save-game
 * serialization through attributes, and this type has no hand-written stream code of its own.
 */
using BattleTech.Serialization;

namespace BattleTech {
	[SerializableContract("LocationDef")]
    public struct LocationDef {
		[SerializableMember(SerializationTarget.SaveGame)]
        public readonly ChassisLocations Location;

        [SerializableMember(SerializationTarget.SaveGame)]
        public readonly HardpointDef[] Hardpoints;

        [SerializableMember(SerializationTarget.SaveGame)]
        public readonly float Tonnage;

        [SerializableMember(SerializationTarget.SaveGame)]
        public readonly int InventorySlots;

        [SerializableMember(SerializationTarget.SaveGame)]
        public readonly float MaxArmor;

        [SerializableMember(SerializationTarget.SaveGame)]
        public readonly float MaxRearArmor;

        [SerializableMember(SerializationTarget.SaveGame)]
        public readonly float InternalStructure;

        /// <summary>
        /// Stores the given array reference as it is, so the caller and this value share one array.
        /// Only Hardpoints and Location are required; the other values default to zero.
        /// </summary>
        public LocationDef(
            HardpointDef[] Hardpoints,
            ChassisLocations Location,
            float Tonnage = 0.0f,
            int InventorySlots = 0,
            float MaxArmor = 0.0f,
            float MaxRearArmor = 0.0f,
            float InternalStructure = 0.0f) {
            this.Hardpoints = Hardpoints;
            this.Location = Location;
            this.Tonnage = Tonnage;
            this.InventorySlots = InventorySlots;
            this.MaxArmor = MaxArmor;
            this.MaxRearArmor = MaxRearArmor;
            this.InternalStructure = InternalStructure;
        }

        /// <summary>
        /// Builds a new hardpoint array element by element, so the copy does not share its array
        /// with the source; a null array stays null.
        /// </summary>
        public LocationDef(LocationDef def) {
            if (def.Hardpoints != null) {
                Hardpoints = new HardpointDef[def.Hardpoints.Length];
                for (int i = 0; i < def.Hardpoints.Length; i++) {
                    Hardpoints[i] = new HardpointDef(def.Hardpoints[i].WeaponMount, def.Hardpoints[i].Omni);
                }
            }
            else {
                Hardpoints = null;
            }

            Location = def.Location;
            Tonnage = def.Tonnage;
            InventorySlots = def.InventorySlots;
            MaxArmor = def.MaxArmor;
            MaxRearArmor = def.MaxRearArmor;
            InternalStructure = def.InternalStructure;
        }


        /// <summary>
        /// Returns one summary line followed by one line per hardpoint; with null or empty
        /// Hardpoints, only the summary line is returned.
        /// </summary>
        public override string ToString() {
            string hardpointText = string.Empty;
            if (Hardpoints != null) {
                for (int i = 0; i < Hardpoints.Length; i++) {
                    hardpointText += "\n" + Hardpoints[i].ToString();
                }
            }

            return string.Format(
                "[LocationDef: Location{0}, Tonnage{1}, InventorySlots{2}, MaxArmor{3}, MaxRearArmor{4}, InternalStructure{5}]",
                Location, Tonnage, InventorySlots, MaxArmor, MaxRearArmor, InternalStructure) +
                hardpointText;
        }

    }
}
