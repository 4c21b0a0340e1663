/*
 * Six public fields describe one chassis location, and the copy constructor passes all six of them
 * through the full constructor. Save writes them as one int and five floats, Load reads them back
 * in the same order, and Size reports that same layout. Mech.InitStats reads AssignedArmor and
 * AssignedRearArmor as a location's starting armor before scaling it.
 */
using BattleTech.Serialization;
using ZENVORIA.Util;

namespace BattleTech
{
    /// <summary>
    /// One location of a configured mech: the armor assigned to it and what remains of armor and
    /// internal structure.
    /// </summary>
    [SerializableContract("LocationLoadoutDef")]
    public class LocationLoadoutDef : ISaveable
    {
        public LocationLoadoutDef()
        {
        }

        public LocationLoadoutDef(ChassisLocations location, float assignedArmor, float assignedRearArmor, float currentArmor, float currentRearArmor, float currentInternalStructure)
        {
            this.Location = location;
            this.AssignedArmor = assignedArmor;
            this.AssignedRearArmor = assignedRearArmor;
            this.CurrentArmor = currentArmor;
            this.CurrentRearArmor = currentRearArmor;
            this.CurrentInternalStructure = currentInternalStructure;
        }

        public LocationLoadoutDef(LocationLoadoutDef other)
            : this(other.Location, other.AssignedArmor, other.AssignedRearArmor, other.CurrentArmor, other.CurrentRearArmor, other.CurrentInternalStructure)
        {
        }

        [SerializableMember(SerializationTarget.SaveGame)]
        public ChassisLocations Location;
        [SerializableMember(SerializationTarget.SaveGame)]
        public float AssignedArmor;
        [SerializableMember(SerializationTarget.SaveGame)]
        public float AssignedRearArmor;
        [SerializableMember(SerializationTarget.SaveGame)]
        public float CurrentArmor;
        [SerializableMember(SerializationTarget.SaveGame)]
        public float CurrentRearArmor;
        [SerializableMember(SerializationTarget.SaveGame)]
        public float CurrentInternalStructure;

        public int Size()
        {
            // One int for the location and five floats, matching the six values Save writes; if a
            // field is added to the stream, this count must change with it.
            return ZENVORIA.Util.Serialization.STORAGE_SPACE_INT + ZENVORIA.Util.Serialization.STORAGE_SPACE_FLOAT * 5;
        }

        public bool ShouldSave()
        {
            return true;
        }

        public void Save(SerializationStream stream)
        {
            // The location goes out as its int value, and Load casts it back. Any change to the
            // order of these writes must be made in Load as well.
            stream.PutInt((int)this.Location);
            stream.PutFloat(this.AssignedArmor);
            stream.PutFloat(this.AssignedRearArmor);
            stream.PutFloat(this.CurrentArmor);
            stream.PutFloat(this.CurrentRearArmor);
            stream.PutFloat(this.CurrentInternalStructure);
        }

        public void Load(SerializationStream stream)
        {
            // Reads in exactly the order Save writes, so each float lands in the field it came
            // from.
            this.Location = (ChassisLocations)stream.GetInt();
            this.AssignedArmor = stream.GetFloat();
            this.AssignedRearArmor = stream.GetFloat();
            this.CurrentArmor = stream.GetFloat();
            this.CurrentRearArmor = stream.GetFloat();
            this.CurrentInternalStructure = stream.GetFloat();
        }

        public void LoadComplete()
        {
        }
    }
}
