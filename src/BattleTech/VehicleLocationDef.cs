/*
 * Vehicle counterpart of a chassis location, holding hardpoints, tonnage, slots, armor and
 * structure with no rear armor, and with a hand-written stream form. Save writes the location
 * name, the hardpoint count, each hardpoint, then tonnage, slots, armor and structure. Load reads
 * the same sequence and Size sums the space for it, so all three must change together.
 */
using BattleTech;
using BattleTech.Serialization;
using ZENVORIA.Util;
using System;
using System.Text;
using UnityEngine;

namespace BattleTech {
    public struct VehicleLocationDef : ISaveable {
        public readonly VehicleChassisLocations Location;
        public readonly HardpointDef[] Hardpoints;
        public readonly float Tonnage;
        public readonly int InventorySlots;
        public readonly float MaxArmor;
        public readonly float InternalStructure;

        public VehicleLocationDef(
            HardpointDef[] Hardpoints,
            VehicleChassisLocations Location,
            float Tonnage = 0.0f,
            int InventorySlots = 0,
            float MaxArmor = 0.0f,
            float InternalStructure = 0.0f) {
            this.Hardpoints = Hardpoints;
            this.Location = Location;
            this.Tonnage = Tonnage;
            this.InventorySlots = InventorySlots;
            this.MaxArmor = MaxArmor;
            this.InternalStructure = InternalStructure;
        }

        public override string ToString() {
            string hardpointText = string.Empty;
            if (Hardpoints != null) {
                for (int i = 0; i < Hardpoints.Length; i++) {
                    hardpointText += "\n" + Hardpoints[i].ToString();
                }
            }

            return string.Format(
                "[LocationDef: Location{0}, Tonnage{1}, InventorySlots{2}, Armor{3}, InternalStructure{4}]",
                Location, Tonnage, InventorySlots, MaxArmor, InternalStructure) +
                hardpointText;
        }

        /// <summary>
        /// The first int is the hardpoint count that Save writes; the final four terms stand for
        /// Tonnage, InventorySlots, MaxArmor and InternalStructure in write order. Size and Save
        /// both dereference Hardpoints, so it must be non-null.
        /// </summary>
        public int Size() {
            int size = ZENVORIA.Util.Serialization.StorageSpaceString(Location.ToString());
            size += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT;
            for (int i = 0; i < Hardpoints.Length; i++) {
                size += Hardpoints[i].Size();
            }
            size += ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT + ZENVORIA.Util.Serialization.STORAGE_SPACE_INT + ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT + ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT;
            return size;
        }

        public bool ShouldSave() {
            return true;
        }

        public void Save(SerializationStream stream) {
            stream.PutString(Location.ToString());
            stream.PutInt(Hardpoints.Length);
            for (int i = 0; i < Hardpoints.Length; i++) {
                Hardpoints[i].Save(stream);
            }
            stream.PutFloat(Tonnage);
            stream.PutInt(InventorySlots);
            stream.PutFloat(MaxArmor);
            stream.PutFloat(InternalStructure);
        }

        /// <summary>
        /// Enum.Parse throws when the stored location name is not defined, which ends the load
        /// before any field changes. C# evaluates constructor arguments left to right, so the four
        /// trailing reads take Tonnage, InventorySlots, MaxArmor and InternalStructure in the same
        /// order Save wrote them. The struct is then replaced whole through 'this =' because its
        /// fields are readonly.
        /// </summary>
        public void Load(SerializationStream stream) {
            //Location
            VehicleChassisLocations location = (VehicleChassisLocations)System.Enum.Parse(typeof(VehicleChassisLocations), stream.GetString());

            //Hardpoints
            int hardpointsLen = stream.GetInt();
            HardpointDef[] hardpoints = new HardpointDef[hardpointsLen];
            for (int i = 0; i < hardpointsLen; i++) {
                // Each element is reset to a default and then loaded in place; calling Load on an
                // array element acts on the stored struct, not on a copy.
                hardpoints[i] = new HardpointDef();
                hardpoints[i].Load(stream);
            }

            //Other values
            this = new VehicleLocationDef(hardpoints,
                location,
                stream.GetFloat(),
                stream.GetInt(),
                stream.GetFloat(),
                stream.GetFloat());
        }

        public void LoadComplete() {
        }
    }
}
